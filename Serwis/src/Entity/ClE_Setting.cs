namespace Serwis.Administration.Entity
{
    /// <summary>
    /// Ustawienie programu: nazwa (nazwa kontrolki bez przedrostka) i wartość zapisana jako tekst.
    /// </summary>
    public class ClE_Setting
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
