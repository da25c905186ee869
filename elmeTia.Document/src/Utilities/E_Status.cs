namespace elmeTia.Document.Utilities
{
    /// <summary>
    /// Status of a document, as the raw number in ClE_Document.Status; the code names no value
    /// of it yet.
    /// </summary>
    public enum E_Status
    {
    }
}
