using System.ComponentModel;
using System.Windows.Forms;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Document.Entity;
using elmeTia.Document.SalesChance.Presenter;


namespace elmeTia.Document.SalesChance.View
{
    /// <summary>
    /// Kontrolka wyboru szansy sprzedaży
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_SalesChanceLookUpEdit : Cl_BaseLookUpEdit<ClE_SalesChance>
    {
        /// <summary>
        /// The base lookup calls this to get the presenter that fills and configures the list;
        /// every row comes from the sales-chance load with id 0.
        /// </summary>
        protected override ClP_BaseLookUp<ClE_SalesChance> CreatePresenter()
        {
            return new ClP_SalesChanceLookUp(this);
        }

        #region składowe klasy generowane przez projektanta

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wymagana metoda wsparcia projektanta - nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
