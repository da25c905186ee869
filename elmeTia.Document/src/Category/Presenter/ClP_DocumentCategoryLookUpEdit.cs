using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Document.Category.Business;
using elmeTia.Document.Category.Entity;
using elmeTia.Document.Utilities;

namespace elmeTia.Document.Category.Presenter
{
    /// <summary>
    /// Klasa do obsługi listy/combobox'a z kategoriami dokumentów
    /// </summary>
    public class ClP_DocumentCategoryLookUpEdit : ClP_BaseLookUp<ClE_DocCategory>
    {
        /// <summary>
        /// Konstruktor klasy. Konfiguruje listę kategorii dokumentów
        /// </summary>
        /// <param name="vrpView">Lista/combobox do obsłuzenia</param>
        public ClP_DocumentCategoryLookUpEdit(I_BaseList<ClE_DocCategory> vrpView) : base(vrpView)
        {
            // One column with the category name.
            AddColumn(GetProperty<String>(e=>e.Name), "Kategoria dokumentu");
        }

        /// <summary>
        /// Always asks for category type MM (2); other types are never listed by this picker.
        /// </summary>
        public override void LoadDataSource()
        {
            vrcView.DataSource =
                new ClM_DocumentCategory().DocumentCategoryList((int)E_Type.MM).ToList();
        }

        protected override PropertyInfo DisplayMember
        {
            get { return GetProperty<String>(p => p.Name); }
        }

        protected override PropertyInfo ValueMember
        {
            get { return GetProperty<Int32>(p => p.Id); }
        }

        protected override string NullText { get { return "Wybierz kategorię"; } }
    }
}
