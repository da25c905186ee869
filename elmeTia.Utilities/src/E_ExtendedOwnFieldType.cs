namespace elmeTia.Dictionary.ExtendedOwnField.Utilities
{
    /// <summary>
    /// Typ obiektu, do którego należą pola własne rozszerzone.
    /// </summary>
    public enum E_ExtendedOwnFieldType
    {
        Product = -14,
    }
}
