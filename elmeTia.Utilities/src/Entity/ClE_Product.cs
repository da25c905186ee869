namespace elmeTia.Product.Entity
{
    /// <summary>
    /// Product of the product module; documents only name it (a line's Product).
    /// </summary>
    public class ClE_Product
    {
    }
}
