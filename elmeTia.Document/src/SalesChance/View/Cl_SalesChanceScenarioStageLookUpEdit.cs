using System.ComponentModel;
using System.Windows.Forms;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Document.Entity;
using elmeTia.Document.SalesChance.Presenter;
using elmeTia.Document.SalesChance.Interface;

namespace elmeTia.Document.SalesChance.View
{
    /// <summary>
    /// Kontrolka wyboru etapu scenariusza szansy sprzedaży
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_SalesChanceScenarioStageLookUpEdit : Cl_BaseLookUpEdit<ClE_SalesChanceScenarioStage>, I_SalesChanceScenarioStage
    {
        /// <summary>
        /// Backing field for ScenarioId; 0 means no scenario has been chosen yet.
        /// </summary>
        private int vrcScenarioId;

        /// <summary>
        /// Właściwość definiująca id scenariusza z którego ma pobierać etapy
        /// </summary>
        [Browsable(true), Category("elmeTia"), Description("Id scenariusza z którego pobrane mają być etapy.")]
        public int ScenarioId
        {
            get { return vrcScenarioId; }
            set
            {
                vrcScenarioId = value;
                // Every change of scenario reloads at once: a non-zero id queries the database for
                // its stages, and zero empties the list.
                vrcPresenter.LoadDataSource();
            }
        }

        /// <summary>
        /// The presenter reads ScenarioId back through I_SalesChanceScenarioStage, so this control
        /// has to implement that interface.
        /// </summary>
        protected override ClP_BaseLookUp<ClE_SalesChanceScenarioStage> CreatePresenter()
        {
            return new ClP_SalesChanceScenarioStageLookUp(this);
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
