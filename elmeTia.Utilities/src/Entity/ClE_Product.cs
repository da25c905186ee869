namespace elmeTia.Product.Entity
{
    /// <summary>
    /// Product of the product module; the document part only names it (a line's Product).
    /// </summary>
    public class ClE_Product
    {
    }
}
