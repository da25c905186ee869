namespace elmeTia.Document.Utilities
{
    /// <summary>
    /// Subtype of a document, as the raw number in ClE_Document.Subtype; No (0) is a document
    /// without subtype.
    /// </summary>
    public enum E_SubType
    {
        No = 0,
        A = 1,
        V = 2,
        K = 3,
    }
}
