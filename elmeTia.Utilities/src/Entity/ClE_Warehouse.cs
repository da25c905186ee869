namespace elmeTia.Warehouse.Entity
{
    /// <summary>
    /// Warehouse of the warehouse module; the document part only names it (a document's
    /// warehouse).
    /// </summary>
    public class ClE_Warehouse
    {
    }
}
