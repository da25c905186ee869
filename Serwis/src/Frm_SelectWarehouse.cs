using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Service.Administration
{
    /// <summary>
    /// Okno wyboru magazynu dodawanego do listy magazynów serwisowych.
    /// </summary>
    public partial class Frm_SelectWarehouse : XtraForm
    {
        /// <summary>
        /// Konstruktor okna: magazyny do wyboru (co najmniej jeden wiersz z kolumnami mag_Id i mag_Nazwa); wybrany jest pierwszy.
        /// </summary>
        public Frm_SelectWarehouse(BindingSource vrpWarehouses)
        {
            InitializeComponent();
            lueWarehouse.Properties.DataSource = vrpWarehouses;
            lueWarehouse.EditValue = ((DataRowView)vrpWarehouses[0])["mag_Id"];
        }

        /// <summary>
        /// Identyfikator wybranego magazynu.
        /// </summary>
        public int WarehouseId
        {
            get { return (int)lueWarehouse.EditValue; }
        }
    }
}
