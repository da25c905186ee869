namespace elmeTia.Utilities
{
    /// <summary>
    /// Typy obiektów programu.
    /// </summary>
    public enum E_ObjectType
    {
        obc_DictionaryValue_Translation = 1,
        /// <summary>
        /// Ustawienia programu (np. logo na karcie gwarancyjnej).
        /// </summary>
        obc_Settings = 2,
    }
}
