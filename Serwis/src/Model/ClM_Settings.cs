/*
 * Reads and saves program settings as name and value pairs through stored procedures. Reading
 * returns one entity per row. Saving passes each setting to sp_set_SettingSave inside one
 * transaction on the given connection. The parameterless overloads use Cl_Connection.Connection,
 * and each save sends the Id of Cl_ProgramProperties.User; Program sets both before the settings
 * window opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Serwis.Administration.Entity;
using elmeTia.Utilities;

namespace Serwis.Administration.Model
{
    /// <summary>
    /// Odczyt i zapis ustawień programu (procedury sp_set_*); każda operacja ma wersję
    /// z jawnym połączeniem i wersję korzystającą ze wspólnego połączenia Cl_Connection.
    /// </summary>
    public class ClM_Settings
    {
        public List<ClE_Setting> GetSettingList()
        {
            return GetSettingList(Cl_Connection.Connection);
        }

        /// <summary>
        /// Zwraca wszystkie zapisane ustawienia; ustawienia nigdy nie zapisane nie występują na liście.
        /// </summary>
        public List<ClE_Setting> GetSettingList(SqlConnection vrpConnection)
        {
            List<ClE_Setting> vrlSettingList = new List<ClE_Setting>();
            ClE_Setting vrlSetting = null;
            SqlCommand vrlCommand = new SqlCommand("sp_set_SettingList");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            vrlCommand.Connection = vrpConnection;
            using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
            {
                while (vrlReader.Read())
                {
                    // A NULL name or value leaves that property unassigned on the new entity, so
                    // callers can receive a setting without a value.
                    vrlSetting = new ClE_Setting();
                    if (vrlReader["set_Name"] != DBNull.Value) vrlSetting.Name = Convert.ToString(vrlReader["set_Name"]);
                    if (vrlReader["set_Value"] != DBNull.Value) vrlSetting.Value = Convert.ToString(vrlReader["set_Value"]);
                    vrlSettingList.Add(vrlSetting);
                }
                vrlReader.Close();
            }
            return vrlSettingList;
        }

        /// <summary>
        /// Zapisuje wartość ustawienia (dodaje je, gdy nie było zapisane), oznaczając je bieżącym użytkownikiem.
        /// </summary>
        public void SaveSetting(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_Setting vrpSetting)
        {
            SqlCommand vrlCommand = new SqlCommand("sp_set_SettingSave");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            // The sizes 100 and 4000 cap what is transmitted, because SqlClient cuts a longer
            // input string to the parameter's Size.
            SqlParameter vrlName = new SqlParameter("@set_Name", SqlDbType.NVarChar, 100); vrlName.Direction = ParameterDirection.Input;
            SqlParameter vrlValue = new SqlParameter("@set_Value", SqlDbType.NVarChar, 4000); vrlValue.Direction = ParameterDirection.Input;
            SqlParameter vrlUserId = new SqlParameter("@us_id", SqlDbType.Int); vrlUserId.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(vrlName);
            vrlCommand.Parameters.Add(vrlValue);
            vrlCommand.Parameters.Add(vrlUserId);
            vrlCommand.Connection = vrpConnection;
            // This is the caller's transaction, which a command needs on a connection that has a
            // pending local transaction.
            vrlCommand.Transaction = vrpTransaction;
            vrlName.Value = vrpSetting.Name;
            // A parameter whose Value is null is not sent at all, so a null value is turned into
            // DBNull to send SQL NULL instead.
            vrlValue.Value = (object)vrpSetting.Value ?? DBNull.Value;
            // Requires Cl_ProgramProperties.User to be set; Program builds it from the UserId app
            // setting.
            vrlUserId.Value = Cl_ProgramProperties.User.Id;
            vrlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Zapisuje ustawienia w jednej transakcji: błąd zapisu któregokolwiek wycofuje wszystkie.
        /// </summary>
        public void SaveSettings(SqlConnection vrpConnection, IEnumerable<ClE_Setting> vrpSettings)
        {
            // If a save throws, Commit never runs and disposing the transaction rolls back the
            // settings already saved in this call. An empty sequence commits an empty transaction.
            using (SqlTransaction vrlTransaction = vrpConnection.BeginTransaction())
            {
                foreach (ClE_Setting vrlSetting in vrpSettings)
                    SaveSetting(vrpConnection, vrlTransaction, vrlSetting);
                vrlTransaction.Commit();
            }
        }

        public void SaveSettings(IEnumerable<ClE_Setting> vrpSettings)
        {
            SaveSettings(Cl_Connection.Connection, vrpSettings);
        }
    }
}
