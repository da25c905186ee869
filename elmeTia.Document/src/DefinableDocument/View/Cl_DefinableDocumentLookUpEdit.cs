/*
 * Toolbox lookup control for definable documents. It creates a ClP_DefinableDocumentLookup for
 * itself and exposes DocumentDefinableType, which that presenter passes to the loader. Setting the
 * property does not reload the list; the new type takes effect at the next LoadDataSource.
 */
using System.ComponentModel;
using System.Windows.Forms;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Document.DefinableDocument.Entity;
using elmeTia.Document.DefinableDocument.Interface;
using elmeTia.Document.DefinableDocument.Presenter;
using elmeTia.Document.Utilities;

namespace elmeTia.Document.DefinableDocument.View
{
    [ToolboxItem(true)]
    public class Cl_DefinableDocumentLookUpEdit : Cl_BaseLookUpEdit<ClE_DefinableDocument>, I_DefinableDocumentLookup
    {
        /// <summary>
        /// DefaultValue only guides the designer, so the constructor sets NoType to match it.
        /// </summary>
        public Cl_DefinableDocumentLookUpEdit()
        {
            DocumentDefinableType = E_Type.NoType;
        }


        protected override ClP_BaseLookUp<ClE_DefinableDocument> CreatePresenter()
        {
            return new ClP_DefinableDocumentLookup(this);
        }

        [Category("elmeTia"), DefaultValue(typeof(E_Type), "NoType"),
         Description(
             "Ustawiany typ dokumentu definiowalnego, jaki ma się ładować. Domyślnie ładowane są wszystkie typy dokumentó definiowalnych")
        ]
        public E_Type DocumentDefinableType { get; set; }
    }
}
