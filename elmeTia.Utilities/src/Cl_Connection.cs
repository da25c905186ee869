using System.Data.SqlClient;

namespace elmeTia.Utilities
{
    /// <summary>
    /// Połączenie z bazą danych wspólne dla całego programu.
    /// </summary>
    public static class Cl_Connection
    {
        /// <summary>
        /// Otwarte połączenie SQL, ustawiane przy starcie programu.
        /// </summary>
        public static SqlConnection Connection { get; set; }
    }
}
