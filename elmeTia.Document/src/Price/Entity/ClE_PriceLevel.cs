/*
 * Holds one price level row as mapped by ClM_PriceLevel.
 */
namespace elmeTia.Document.Price.Entity
{
    public class ClE_PriceLevel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
