/*
 * Holds one translation language as plain properties: a byte id, symbol, name, and Protected and
 * Active flags.
 */
namespace elmeTia.Translation.Entity
{
    /// <summary>
    /// Język tłumaczeń.
    /// </summary>
    public class ClE_Language
    {
        public byte Id { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public bool Protected { get; set; }
        public bool Active { get; set; }
    }
}
