/*
 * Lookup editor listing the extended own fields of the object type held in ObjectType; it acts as
 * its own I_ProductOwnField view for the presenter built in CreatePresenter, and changing the type
 * makes that presenter reload the list.
 */
using System.ComponentModel;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using Serwis.Controls.ProductOwnFieldLookUpEdit.Entity;
using Serwis.Controls.ProductOwnFieldLookUpEdit.Interface;
using Serwis.Controls.ProductOwnFieldLookUpEdit.Presenter;

namespace Serwis.Controls.ProductOwnFieldLookUpEdit.View.View
{
    /// <summary>
    /// Kontrolka wyboru pola własnego rozszerzonego obiektów typu ObjectType.
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_ProductOwnFieldLookUpEdit : Cl_BaseLookUpEdit<ClE_ProductOwnField>, I_ProductOwnField
    {
        /// <summary>
        /// Defaults to Product, so a control whose ObjectType is never set lists product fields.
        /// </summary>
        private E_ExtendedOwnFieldType vrcObjectType = E_ExtendedOwnFieldType.Product;

        /// <summary>
        /// Typ obiektu, którego pola własne są na liście; zmiana wczytuje listę od nowa.
        /// </summary>
        [Browsable(true), Category("elmeTia"), Description("Typ obiektu, którego pola własne są na liście.")]
        public E_ExtendedOwnFieldType ObjectType
        {
            get { return vrcObjectType; }
            set
            {
                vrcObjectType = value;
                // The field is assigned first, so any read of ObjectType during the reload already
                // returns the new type; the reload runs on every assignment, even with an
                // unchanged value.
                vrcPresenter.LoadDataSource();
            }
        }

        protected override ClP_BaseLookUp<ClE_ProductOwnField> CreatePresenter()
        {
            // The presenter receives this control as its view.
            return new ClP_ProductOwnFieldLookUpEdit(this);
        }
    }
}
