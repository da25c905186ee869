/*
 * Pairs a definable document's abbreviation with the Id that
 * ClM_DefinableDocument.GetDefinableDocumentId returns for it, looked up once during construction.
 */
namespace elmeTia.Document.Business
{
    public class Cl_DefinableDocument
    {
        private ClM_DefinableDocument vrcManager;

        public string Abbreviation { get; internal set; }
        public int Id { get; internal set; }


        public Cl_DefinableDocument(string vrpAbbreviation)
        {
            Abbreviation = vrpAbbreviation;

            vrcManager = new ClM_DefinableDocument();
            Id = vrcManager.GetDefinableDocumentId(vrpAbbreviation);
        }
    }
}
