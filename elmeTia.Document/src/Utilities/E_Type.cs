namespace elmeTia.Document.Utilities
{
    /// <summary>
    /// Base type of a document, as the raw number in ClE_Document.Type and
    /// ClE_DefinableDocument.DocumentType; NoType (0) also asks for every type. MM is 2: the document
    /// category lookup lists type 2 and the settings window offers it for transfers.
    /// </summary>
    public enum E_Type
    {
        NoType = 0,
        FZ = 1,
        FS = 5,
        KFZ = 3,
        KFS = 4,
        MM = 2,
        PZ = 6,
        WZ = 7,
        PW = 8,
        RW = 9,
        ZW = 10,
        ZD = 11,
        ZK = 12,
        PA = 13,
        IW = 14,
    }
}
