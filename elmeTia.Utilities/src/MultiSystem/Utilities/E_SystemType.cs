namespace elmeTia.Utilities.MultiSystem.Utilities
{
    /// <summary>
    /// Rodzaje systemów, z których bazami danych pracuje program.
    /// </summary>
    public enum E_SystemType
    {
    }
}
