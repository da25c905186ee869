/*
 * Holds one object's text in one language; LanguageId is a byte like ClE_Language.Id, and ObjectId
 * with ObjectType identifies the translated object.
 */
using elmeTia.Utilities;

namespace elmeTia.Translation.Entity
{
    /// <summary>
    /// Tłumaczenie obiektu na jeden język.
    /// </summary>
    public class ClE_Translation
    {
        public int Id { get; set; }
        public int ObjectId { get; set; }
        public byte LanguageId { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public E_ObjectType ObjectType { get; set; }
    }
}
