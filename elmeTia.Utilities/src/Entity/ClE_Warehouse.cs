namespace elmeTia.Warehouse.Entity
{
    /// <summary>
    /// Warehouse of the warehouse module; documents only name it (a document's warehouse).
    /// </summary>
    public class ClE_Warehouse
    {
    }
}
