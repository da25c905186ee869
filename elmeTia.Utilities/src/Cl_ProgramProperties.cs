namespace elmeTia.Utilities
{
    /// <summary>
    /// Właściwości bieżącego uruchomienia programu.
    /// </summary>
    public static class Cl_ProgramProperties
    {
        /// <summary>
        /// Zalogowany użytkownik programu.
        /// </summary>
        public static ClE_User User { get; set; }
    }

    /// <summary>
    /// Użytkownik programu.
    /// </summary>
    public class ClE_User
    {
        public int Id { get; set; }
        public string FullName { get; set; }
    }
}
