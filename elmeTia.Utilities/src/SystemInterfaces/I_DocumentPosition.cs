using System;
using elmeTia.SystemInterfaces.Collection;
using elmeTia.SystemInterfaces.ObjectField;
using elmeTia.SystemInterfaces.OwnField;

namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// One line of a document of the host system, as the line wrappers expose it.
    /// </summary>
    public interface I_DocumentPosition
    {
        int Id { get; }
        int SystemProductId { get; }
        string UoM { get; set; }
        decimal Quantity { get; set; }
        decimal Price { get; set; }
        string Description { get; set; }
        bool IsDisposableService { get; }
        string DisposableServiceName { get; }
        int No { get; }
        decimal Discount { get; set; }
        int NetId { get; set; }
        DateTime Term { get; set; }
        decimal MeasureQuantity { get; set; }
        Cl_BaseCollection<I_OwnField> OwnFields { get; }
        I_ObjectField PositionField { get; }

        /// <summary>
        /// Określa czy w zarejestrowaniu linii uczestniczyły pola własne.
        /// </summary>
        bool LineOwnFieldsWasSet { get; set; }
    }
}
