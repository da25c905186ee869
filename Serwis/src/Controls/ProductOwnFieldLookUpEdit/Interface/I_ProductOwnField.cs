using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using Serwis.Controls.ProductOwnFieldLookUpEdit.Entity;

namespace Serwis.Controls.ProductOwnFieldLookUpEdit.Interface
{
    /// <summary>
    /// Widok listy pól własnych: typ obiektu, którego pola pokazuje.
    /// </summary>
    public interface I_ProductOwnField : I_BaseList<ClE_ProductOwnField>
    {
        E_ExtendedOwnFieldType ObjectType { get; }
    }
}
