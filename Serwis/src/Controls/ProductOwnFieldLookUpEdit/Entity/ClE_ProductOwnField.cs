namespace Serwis.Controls.ProductOwnFieldLookUpEdit.Entity
{
    /// <summary>
    /// Pole własne rozszerzone towaru.
    /// </summary>
    public class ClE_ProductOwnField
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
