using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Document.DefinableDocument.Entity;
using elmeTia.Document.Utilities;

namespace elmeTia.Document.DefinableDocument.Interface
{
    /// <summary>
    /// View of the definable document lookup: the list and the base type whose documents it shows.
    /// </summary>
    public interface I_DefinableDocumentLookup : I_BaseList<ClE_DefinableDocument>
    {
        /// <summary>
        /// Base type of the listed documents; NoType lists all of them.
        /// </summary>
        E_Type DocumentDefinableType { get; }
    }
}
