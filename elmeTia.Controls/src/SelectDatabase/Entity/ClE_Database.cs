namespace elmeTia.Controls.SelectDatabase.Entity
{
    /// <summary>
    /// Baza danych (podmiot) na serwerze, zwracana przez menedżer baz danych.
    /// </summary>
    internal class ClE_Database
    {
    }
}
