/*
 * Presenter for the scenario stage lookup, whose list depends on the ScenarioId of its view.
 * Cl_SalesChanceScenarioStageLookUpEdit calls LoadDataSource from its ScenarioId setter, so every
 * scenario change reloads the stages here. The View property gives typed access to that id through
 * vrcView. Name is shown and Id is the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Document.Business;
using elmeTia.Document.Entity;
using elmeTia.Document.SalesChance.Interface;

namespace elmeTia.Document.SalesChance.Presenter
{
    public class ClP_SalesChanceScenarioStageLookUp : ClP_BaseLookUp<ClE_SalesChanceScenarioStage>
    {
        public ClP_SalesChanceScenarioStageLookUp(I_SalesChanceScenarioStage vrpView)
            : base(vrpView)
        {
            AddColumn(GetProperty<String>(e => e.Name), "Etap");
        }

        /// <summary>
        /// With ScenarioId 0 nothing is loaded and the list is emptied.
        /// </summary>
        public override void LoadDataSource()
        {
            if (View.ScenarioId != 0)
            {
                ClM_SalesChance vrlSalesChance = new ClM_SalesChance();
                // The scenario id goes as the second argument, with 0 as the first.
                View.DataSource = vrlSalesChance.SalesChanceScenarioStageLoad(0, View.ScenarioId).ToList();
            }
            else
            {
                View.DataSource = new List<ClE_SalesChanceScenarioStage>();
            }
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
            get { return "Wybierz etap scenariusza"; }
        }

        /// <summary>
        /// Casts with as, so it yields null when vrcView does not implement
        /// I_SalesChanceScenarioStage, and LoadDataSource would then throw.
        /// </summary>
        private I_SalesChanceScenarioStage View
        {
            get { return vrcView as I_SalesChanceScenarioStage; }
        }
    }
}
