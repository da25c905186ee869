/*
 * Lookup presenter that fills its view with the own fields of the view's ObjectType. It shows Name
 * in the list and uses Id as the selected value.
 */
using System;
using System.Linq;
using System.Reflection;
using elmeTia.Controls.BaseLookUp.Presenter;
using Serwis.Controls.ProductOwnFieldLookUpEdit.Business;
using Serwis.Controls.ProductOwnFieldLookUpEdit.Entity;
using Serwis.Controls.ProductOwnFieldLookUpEdit.Interface;

namespace Serwis.Controls.ProductOwnFieldLookUpEdit.Presenter
{
    /// <summary>
    /// Lista pól własnych obiektów typu wskazanego przez widok (ObjectType).
    /// </summary>
    public class ClP_ProductOwnFieldLookUpEdit : ClP_BaseLookUp<ClE_ProductOwnField>
    {
        public ClP_ProductOwnFieldLookUpEdit(I_ProductOwnField vrpView) : base(vrpView)
        {
            // The dropdown gets a single column, Name, with the header "Nazwa pola".
            AddColumn(GetProperty<String>(e => e.Name), "Nazwa pola");
        }

        public override void LoadDataSource()
        {
            // The cast expects vrcView to be the I_ProductOwnField given to the constructor. Each
            // call queries the database again and replaces the whole data source.
            vrcView.DataSource = new ClM_ProductOwnField().OwnFieldList(((I_ProductOwnField)vrcView).ObjectType).ToList();
        }

        protected override PropertyInfo DisplayMember
        {
            get { return GetProperty<String>(p => p.Name); }
        }

        protected override PropertyInfo ValueMember
        {
            get { return GetProperty<Int32>(p => p.Id); }
        }

        protected override string NullText { get { return "Wybierz pole"; } }
    }
}
