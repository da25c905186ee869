using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace elmeTia.Controls.Administration.View
{
    /// <summary>
    /// Okno bazowe administracji: zakładki ustawień (tabSettings) oraz przyciski Zapisz i Anuluj.
    /// Okno pochodne dodaje swoje zakładki i zapisuje ustawienia w SaveSettings. Skalowanie do czcionki
    /// (AutoScaleMode) ustawia okno pochodne, aby kontrolki tego okna nie były skalowane dwa razy.
    /// </summary>
    public partial class Frm_BaseAdministration : XtraForm
    {
        /// <summary>
        /// Konstruktor okna.
        /// </summary>
        public Frm_BaseAdministration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zapisuje ustawienia okna. Zwraca false, gdy okno ma pozostać otwarte.
        /// </summary>
        public virtual bool SaveSettings()
        {
            return true;
        }

        /// <summary>
        /// Zapisuje ustawienia i zamyka okno.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!SaveSettings())
                return;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Zamyka okno bez zapisu.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
