namespace elmeTia.Document.Utilities
{
    /// <summary>
    /// Status of a document, as the raw number in ClE_Document.Status; no value of it is named.
    /// </summary>
    public enum E_Status
    {
    }
}
