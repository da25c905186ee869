/*
 * Presenter for the scenario lookup shown by Cl_SalesChanceScenarioLookUpEdit. It has one
 * Scenariusz column over Name, with Name as display text and Id as value. Every load creates a new
 * ClM_SalesChance and replaces the view's whole data source.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Document.Business;
using elmeTia.Document.Entity;

namespace elmeTia.Document.SalesChance.Presenter
{
    public class ClP_SalesChanceScenarioLookUp : ClP_BaseLookUp<ClE_SalesChanceScenario>
    {
        public ClP_SalesChanceScenarioLookUp(I_BaseList<ClE_SalesChanceScenario> vrpView)
            : base(vrpView)
        {
            AddColumn(GetProperty<String>(e => e.Name), "Scenariusz");
        }

        public override void LoadDataSource()
        {
            ClM_SalesChance vrlSalesChance = new ClM_SalesChance();
            // Calls SalesChanceScenarioLoad with 0 and materializes the result with ToList before
            // binding it to the view.
            vrcView.DataSource = vrlSalesChance.SalesChanceScenarioLoad(0).ToList();
        }

        protected override System.Reflection.PropertyInfo DisplayMember
        {
            get { return GetProperty<string>(e => e.Name); }
        }

        protected override System.Reflection.PropertyInfo ValueMember
        {
            get { return GetProperty<int>(e => e.Id); }
        }

        protected override String NullText
        {
            get { return "Wybierz scenariusz"; }
        }
    }
}
