namespace elmeTia.Document.Interface
{
    /// <summary>
    /// Marks an entity that is a document header.
    /// </summary>
    public interface I_EntityDocument
    {
    }
}
