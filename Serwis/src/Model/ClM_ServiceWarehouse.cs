/*
 * Reads and rewrites the list of service warehouses through stored procedures. Each operation has
 * an overload taking a connection and one that passes the shared Cl_Connection.Connection, which
 * Program opens at startup. SaveServiceWarehouses clears the list and then saves each given
 * warehouse inside one transaction, so either all of these calls take effect or none does.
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
    /// Odczyt i zapis listy magazynów serwisowych (procedury sp_ms_*); każda operacja ma wersję
    /// z jawnym połączeniem i wersję korzystającą ze wspólnego połączenia Cl_Connection.
    /// </summary>
    public class ClM_ServiceWarehouse
    {
        public List<ClE_ServiceWarehouse> ServiceWarehouseList()
        {
            // Needs Cl_Connection.Connection to be set and open, as Program does before any window
            // is shown.
            return ServiceWarehouseList(Cl_Connection.Connection);
        }

        /// <summary>
        /// Zwraca magazyny serwisowe z ich nazwami.
        /// </summary>
        public List<ClE_ServiceWarehouse> ServiceWarehouseList(SqlConnection vrpConnection)
        {
            List<ClE_ServiceWarehouse> vrlWarehouseList = new List<ClE_ServiceWarehouse>();
            ClE_ServiceWarehouse vrlWarehouse = null;
            SqlCommand vrlCommand = new SqlCommand("sp_ms_ServiceWarehouseList");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            vrlCommand.Connection = vrpConnection;
            // The using block disposes the reader even if a conversion throws, so the connection
            // is free for its next command.
            using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
            {
                while (vrlReader.Read())
                {
                    // Each row gets its own entity. A NULL column leaves that property as the new
                    // entity holds it; for example, a NULL ms_domyslny leaves IsDefault
                    // unassigned.
                    vrlWarehouse = new ClE_ServiceWarehouse();
                    if (vrlReader["mag_Id"] != DBNull.Value) vrlWarehouse.WarehouseId = Convert.ToInt32(vrlReader["mag_Id"]);
                    if (vrlReader["mag_nazwa"] != DBNull.Value) vrlWarehouse.Name = Convert.ToString(vrlReader["mag_nazwa"]);
                    if (vrlReader["ms_domyslny"] != DBNull.Value) vrlWarehouse.IsDefault = Convert.ToBoolean(vrlReader["ms_domyslny"]);
                    vrlWarehouseList.Add(vrlWarehouse);
                }
                vrlReader.Close();
            }
            return vrlWarehouseList;
        }

        /// <summary>
        /// Usuwa wszystkie magazyny z listy magazynów serwisowych.
        /// </summary>
        public void ServiceWarehouseClear(SqlConnection vrpConnection, SqlTransaction vrpTransaction)
        {
            SqlCommand vrlCommand = new SqlCommand("sp_ms_ServiceWarehouseClear");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            vrlCommand.Connection = vrpConnection;
            // The transaction must be set here, because SqlClient rejects a command on a
            // connection with a pending local transaction unless the command carries that
            // transaction.
            vrlCommand.Transaction = vrpTransaction;
            vrlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Zapisuje magazyn na liście magazynów serwisowych wraz ze znacznikiem magazynu domyślnego.
        /// </summary>
        public void ServiceWarehouseSave(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_ServiceWarehouse vrpWarehouse)
        {
            SqlCommand vrlCommand = new SqlCommand("sp_ms_ServiceWarehouseSave");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter vrlWarehouseId = new SqlParameter("@mag_Id", SqlDbType.Int); vrlWarehouseId.Direction = ParameterDirection.Input;
            SqlParameter vrlDefault = new SqlParameter("@ms_domyslny", SqlDbType.Bit); vrlDefault.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(vrlWarehouseId);
            vrlCommand.Parameters.Add(vrlDefault);
            vrlCommand.Connection = vrpConnection;
            vrlCommand.Transaction = vrpTransaction;
            // Only the id and the default flag are sent. The name that ServiceWarehouseList reads
            // is not saved.
            vrlWarehouseId.Value = vrpWarehouse.WarehouseId;
            vrlDefault.Value = vrpWarehouse.IsDefault;
            vrlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Zastępuje listę magazynów serwisowych podaną listą w jednej transakcji: błąd zapisu wycofuje całość.
        /// </summary>
        public void SaveServiceWarehouses(SqlConnection vrpConnection, IEnumerable<ClE_ServiceWarehouse> vrpWarehouses)
        {
            // If any call below throws, Commit is skipped and disposing the uncommitted
            // transaction rolls it back, undoing the clear as well. With three warehouses, a
            // failure on the second leaves the list as it was before Clear.
            using (SqlTransaction vrlTransaction = vrpConnection.BeginTransaction())
            {
                // Clear runs first so that warehouses missing from the new list are dropped. An
                // empty sequence therefore commits just the clear.
                ServiceWarehouseClear(vrpConnection, vrlTransaction);
                foreach (ClE_ServiceWarehouse vrlWarehouse in vrpWarehouses)
                    ServiceWarehouseSave(vrpConnection, vrlTransaction, vrlWarehouse);
                vrlTransaction.Commit();
            }
        }

        public void SaveServiceWarehouses(IEnumerable<ClE_ServiceWarehouse> vrpWarehouses)
        {
            SaveServiceWarehouses(Cl_Connection.Connection, vrpWarehouses);
        }
    }
}
