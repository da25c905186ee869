/*
 * Presenter for the definable document lookup. The constructor adds a Symbol column, then a Nazwa
 * column. LoadDataSource fills the view from ClM_DefinableDocument.DocumentDefinableLoad, using
 * the type that the view reports. The selected item shows its Name and yields its Id as the value.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Document.Business;
using elmeTia.Document.DefinableDocument.Entity;
using elmeTia.Document.DefinableDocument.Interface;

namespace elmeTia.Document.DefinableDocument.Presenter
{
    public class ClP_DefinableDocumentLookup : ClP_BaseLookUp<ClE_DefinableDocument>
    {
        public ClP_DefinableDocumentLookup(I_BaseList<ClE_DefinableDocument> vrpDefinableDocumentLookup) : base(vrpDefinableDocumentLookup)
        {
            AddColumn(GetProperty<String>(e => e.Symbol), "Symbol");
            AddColumn(GetProperty<String>(e => e.Name), "Nazwa");
        }


        public override void LoadDataSource()
        {
            var vrlDefinableDocument = new ClM_DefinableDocument();
            // The view is cast with as, so it must implement I_DefinableDocumentLookup or this
            // line throws NullReferenceException. Rows with Id 0 are dropped before the list is
            // materialized.
            vrcView.DataSource =
                vrlDefinableDocument.DocumentDefinableLoad(
                        (vrcView as I_DefinableDocumentLookup).DocumentDefinableType)
                    .Where(w => w.Id != 0)
                    .ToList();
        }


        protected override PropertyInfo DisplayMember
        {
            get { return GetProperty<String>(e => e.Name); }
        }

        protected override PropertyInfo ValueMember
        {
            get { return GetProperty<int>(e => e.Id); }
        }

        protected override String NullText
        {
            get { return "Wybierz dokument definiowalny"; }
        }
    }
}
