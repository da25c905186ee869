namespace elmeTia.Utilities
{
    /// <summary>
    /// Nazwa modułu programu wyświetlana użytkownikowi.
    /// </summary>
    public interface I_ProgramName
    {
        /// <summary>
        /// Nazwa modułu.
        /// </summary>
        string ProgramName { get; }
    }
}
