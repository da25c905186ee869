/*
 * Internal presenter for the sales chance lookup. It shows a single Name column, with Name as
 * display text and Id as value. LoadDataSource fetches with a fresh ClM_SalesChance on every call.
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
    internal class ClP_SalesChanceLookUp : ClP_BaseLookUp<ClE_SalesChance>
    {
        public ClP_SalesChanceLookUp(I_BaseList<ClE_SalesChance> vrpView)
            : base(vrpView)
        {
            AddColumn(GetProperty<String>(e => e.Name), "Szansa sprzedaży");
        }

        public override void LoadDataSource()
        {
            ClM_SalesChance vrlSalesChance = new ClM_SalesChance();
            // The argument 0 is passed as it is, and ToList copies the result into a List so the
            // view binds to a materialized collection.
            vrcView.DataSource = vrlSalesChance.SalesChanceLoad(0).ToList();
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
            get { return "Wybierz szansę sprzedaży"; }
        }
    }
}
