using elmeTia.Controls.SelectDatabase.Entity;
using System;
using System.Collections.Generic;

namespace elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager.Interface
{
    /// <summary>
    /// Menedżer listujący bazy danych (podmioty) jednego serwera.
    /// </summary>
    internal interface I_DatabaseManager
    {
        IEnumerable<ClE_Database> GetDatabases(IEnumerable<I_LicenseDetails> vrpLicenseTypes);

        IEnumerable<I_LicenseDetails> CheckSystemType(String vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes);

        IEnumerable<elmeTia.Utilities.MultiSystem.Utilities.E_SystemType> SystemTypes { get; }
    }

    /// <summary>
    /// Licencja, którą może obsługiwać baza danych.
    /// </summary>
    internal interface I_LicenseDetails
    {
    }
}
