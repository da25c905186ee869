/*
 * Abstract base for database managers: it keeps the connection string given at construction and
 * leaves listing databases, matching a database against license details, and reporting system
 * types to subclasses.
 */
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager.Interface;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager
{
    abstract class Cl_DatabaseManagerBase : I_DatabaseManager
    {

        /// <summary>
        /// Readonly, so only the constructor sets it; subclasses can read it but never replace it.
        /// </summary>
        protected readonly String vrcConnectionString;

        public Cl_DatabaseManagerBase(String vrpConnectionString)
        {
            this.vrcConnectionString = vrpConnectionString;
        }

        public abstract IEnumerable<ClE_Database> GetDatabases(IEnumerable<I_LicenseDetails> vrpLicenseTypes);

        public abstract IEnumerable<I_LicenseDetails> CheckSystemType(String vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes);

        public abstract IEnumerable<elmeTia.Utilities.MultiSystem.Utilities.E_SystemType> SystemTypes { get; }
    }
}
