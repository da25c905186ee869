/*
 * Holds one definable document; the lookup presenter shows Symbol and Name and uses Id as value.
 */
namespace elmeTia.Document.DefinableDocument.Entity
{
    public class ClE_DefinableDocument
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public int DocumentType { get; set; }
        public int DocumentSubType { get; set; }
    }
}
