namespace elmeTia.Document.Price.Entity
{
    /// <summary>
    /// Price level asked for from the list procedure; Any (0) asks for every level, any other
    /// value is the id of one level.
    /// </summary>
    public enum E_PriceLevel
    {
        Any = 0,
    }
}
