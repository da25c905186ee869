/*
 * Loads sales-chance records, their scenarios and scenario stages through three stored procedures,
 * mapping each result row onto ClE_SalesChance, ClE_SalesChanceScenario or
 * ClE_SalesChanceScenarioStage. Each kind has three overloads that chain together. The form
 * without a connection argument passes Cl_Connection.Connection on, and the connection-string form
 * opens its own SqlConnection and delegates to the SqlConnection form. Only the SqlConnection form
 * runs the command and reads rows. That form neither opens nor closes the connection it receives,
 * so whatever reaches it must already be open. Ids default to 0 and are always sent to the
 * procedures as Int values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using elmeTia.Document.Entity;
using elmeTia.Utilities;

namespace elmeTia.Document.Business
{
    public class ClM_SalesChance
    {
        #region SalesChance
        /// <summary>
        /// With the id defaulting to 0, this form hands Cl_Connection.Connection and the id to
        /// another overload and returns that overload's list unchanged.
        /// </summary>
        public IEnumerable<ClE_SalesChance> SalesChanceLoad(int vrpSalesChanceId = 0)
        {
            // Cl_Connection.Connection is a SqlConnection, so the call goes to that overload.
            return SalesChanceLoad(Cl_Connection.Connection, vrpSalesChanceId);
        }

        public IEnumerable<ClE_SalesChance> SalesChanceLoad(SqlConnection vrpConnection, int vrpSalesChanceId = 0)
        {
            List<ClE_SalesChance> List = new List<ClE_SalesChance>();
            // Reassigned to a new entity for each row, so list entries never share an instance.
            ClE_SalesChance Data = null;

            using (SqlCommand cmd = new SqlCommand("sp_doc_SalesChanceLoad"))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter par_tr_id = new SqlParameter("@tr_id", SqlDbType.Int) { Direction = ParameterDirection.Input };

                cmd.Parameters.Add(par_tr_id);

                cmd.Connection = vrpConnection;

                par_tr_id.Value = vrpSalesChanceId;

                // Disposing the reader at the end of the using block releases the caller's
                // connection, which the caller may use for another command straight away.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        Data = new ClE_SalesChance();

                        // Every column is copied only when it is not DBNull, otherwise the
                        // entity's default stays; a column missing from the result set makes the
                        // reader's indexer throw IndexOutOfRangeException, so the procedure must
                        // return all names used here.
                        if (dr["tr_Id"] != DBNull.Value) { Data.Id = Convert.ToInt32(dr["tr_Id"]); }
                        if (dr["tr_IdTransakcji"] != DBNull.Value) { Data.TransactionId = Convert.ToInt32(dr["tr_IdTransakcji"]); }
                        if (dr["tr_Nazwa"] != DBNull.Value) { Data.Name = Convert.ToString(dr["tr_Nazwa"]); }
                        if (dr["tr_Klient"] != DBNull.Value) { Data.CustomerId = Convert.ToInt32(dr["tr_Klient"]); }
                        if (dr["tr_Stan"] != DBNull.Value) { Data.State = Convert.ToInt32(dr["tr_Stan"]); }                        
                        if (dr["tr_Status"] != DBNull.Value) { Data.Status = Convert.ToInt32(dr["tr_Status"]); }
                        if (dr["tr_StatusOpis"] != DBNull.Value) { Data.StatusDescription = Convert.ToString(dr["tr_StatusOpis"]); }
                        if (dr["tr_Scenariusz"] != DBNull.Value) { Data.Scenario = Convert.ToInt32(dr["tr_Scenariusz"]); }
                        if (dr["tr_Etap"] != DBNull.Value) { Data.Stage = Convert.ToInt32(dr["tr_Etap"]); }
                        if (dr["tr_Pozyskana"] != DBNull.Value) { Data.Acquired = Convert.ToInt32(dr["tr_Pozyskana"]); }
                        // Date columns go through Convert.ToDateTime; a NULL date leaves the
                        // property at the entity's default instead of failing.
                        if (dr["tr_DataOtwarcia"] != DBNull.Value) { Data.OpenData = Convert.ToDateTime(dr["tr_DataOtwarcia"]); }
                        if (dr["tr_PlanowanaDataZamkniecia"] != DBNull.Value) { Data.PlannedCloseDate = Convert.ToDateTime(dr["tr_PlanowanaDataZamkniecia"]); }
                        if (dr["tr_DataUtworzenia"] != DBNull.Value) { Data.CreateDate = Convert.ToDateTime(dr["tr_DataUtworzenia"]); }
                        if (dr["tr_Utworzyl"] != DBNull.Value) { Data.CreateUserId = Convert.ToInt32(dr["tr_Utworzyl"]); }
                        if (dr["tr_DataModyfikacji"] != DBNull.Value) { Data.ModificationDate = Convert.ToDateTime(dr["tr_DataModyfikacji"]); }
                        if (dr["tr_Zmodyfikowal"] != DBNull.Value) { Data.ModificationUserId = Convert.ToInt32(dr["tr_Zmodyfikowal"]); }
                        if (dr["tr_DataZamkniecia"] != DBNull.Value) { Data.CloseDate = Convert.ToDateTime(dr["tr_DataZamkniecia"]); }
                        if (dr["tr_Zamknal"] != DBNull.Value) { Data.CloseUserId = Convert.ToInt32(dr["tr_Zamknal"]); }
                        if (dr["tr_MaObsluzyc"] != DBNull.Value) { Data.Attendant = Convert.ToInt32(dr["tr_MaObsluzyc"]); }
                        if (dr["tr_MaObsluzycOdKlienta"] != DBNull.Value) { Data.CustomerSideAttendant = Convert.ToInt32(dr["tr_MaObsluzycOdKlienta"]); }
                        if (dr["tr_Oferta"] != DBNull.Value) { Data.OfferId = Convert.ToInt32(dr["tr_Oferta"]); }
                        // Net, gross and VAT values are read independently, and nothing here
                        // checks that they add up.
                        if (dr["tr_WartoscNetto"] != DBNull.Value) { Data.NetValue = Convert.ToDecimal(dr["tr_WartoscNetto"]); }
                        if (dr["tr_WartoscBrutto"] != DBNull.Value) { Data.GrossValue = Convert.ToDecimal(dr["tr_WartoscBrutto"]); }
                        if (dr["tr_WartoscVat"] != DBNull.Value) { Data.VATValue = Convert.ToDecimal(dr["tr_WartoscVat"]); }
                        if (dr["tr_Waluta"] != DBNull.Value) { Data.Currency = Convert.ToString(dr["tr_Waluta"]); }
        
                        if (dr["tr_DokZamowienie"] != DBNull.Value) { Data.OrderType = Convert.ToInt32(dr["tr_DokZamowienie"]); }
                        if (dr["tr_DokKoncowy"] != DBNull.Value) { Data.EndDocument = Convert.ToInt32(dr["tr_DokKoncowy"]); }
                        if (dr["tr_DokZamowienieId"] != DBNull.Value) { Data.OrderId = Convert.ToInt32(dr["tr_DokZamowienieId"]); }
                        if (dr["tr_DokKoncowyId"] != DBNull.Value) { Data.EndDocumentId = Convert.ToInt32(dr["tr_DokKoncowyId"]); }
                        if (dr["tr_DokZamowienieSymbol"] != DBNull.Value) { Data.OrderSymbol = Convert.ToString(dr["tr_DokZamowienieSymbol"]); }
                        if (dr["tr_DokKoncowySymbol"] != DBNull.Value) { Data.EndDocumentSymbol = Convert.ToString(dr["tr_DokKoncowySymbol"]); }
                        if (dr["tr_Grupa"] != DBNull.Value) { Data.GroupId = Convert.ToInt32(dr["tr_Grupa"]); }
                        if (dr["tr_DlaczegoNieudana"] != DBNull.Value) { Data.TransactionFailedId = Convert.ToInt32(dr["tr_DlaczegoNieudana"]); }
                        // Convert.ToBoolean takes a bit value as it is, and for a numeric column
                        // gives false for 0 and true for any other number, so 2 becomes true.
                        if (dr["tr_WartoscRecznie"] != DBNull.Value) { Data.CustomValue = Convert.ToBoolean(dr["tr_WartoscRecznie"]); }
                        if (dr["tr_WalutaKurs"] != DBNull.Value) { Data.CurrencyExchange = Convert.ToDecimal(dr["tr_WalutaKurs"]); }
                        if (dr["tr_WarunkiDostawy"] != DBNull.Value) { Data.DeliveryConditions = Convert.ToString(dr["tr_WarunkiDostawy"]); }
                        if (dr["tr_WarunkiPlatnosci"] != DBNull.Value) { Data.PaymentConditions = Convert.ToString(dr["tr_WarunkiPlatnosci"]); }
                        if (dr["tr_UwagiDok"] != DBNull.Value) { Data.DocumentNotes = Convert.ToString(dr["tr_UwagiDok"]); }
                        // RealisationDate is kept as text; if the column holds a date type,
                        // Convert.ToString formats it with the current culture, so the string's
                        // layout depends on the thread's culture.
                        if (dr["tr_DataRealizacji"] != DBNull.Value) { Data.RealisationDate = Convert.ToString(dr["tr_DataRealizacji"]); }
        				if (dr["tr_PokazujWKal"] != DBNull.Value) { Data.ShowInCalendar = Convert.ToBoolean(dr["tr_PokazujWKal"]); }
        				if (dr["tr_Kolor"] != DBNull.Value) { Data.Color = Convert.ToString(dr["tr_Kolor"]); }
		        		// PlannedCloseTime is read as an int, separately from the PlannedCloseDate
		        		// DateTime above.
		        		if (dr["tr_PlanowanaGodzinaZamkniecia"] != DBNull.Value) { Data.PlannedCloseTime = Convert.ToInt32(dr["tr_PlanowanaGodzinaZamkniecia"]); }

                        List.Add(Data);
                    }
                    dr.Close();
                }
            }

            return List;
        }

        /// <summary>
        /// Opens a private connection, runs the SqlConnection overload on it, and closes it when
        /// leaving the using block, even if that overload throws.
        /// </summary>
        public IEnumerable<ClE_SalesChance> SalesChanceLoad(string vrpConnectionString, int vrpSalesChanceId = 0)
        {
            List<ClE_SalesChance> List = new List<ClE_SalesChance>();
            
            using (SqlConnection cnn = new SqlConnection(vrpConnectionString))
            {
                cnn.Open();
                // The cast succeeds because the SqlConnection overload builds and returns a
                // List<ClE_SalesChance>; if it returned any other IEnumerable the cast would throw
                // InvalidCastException. The list is complete before the connection closes.
                List = (List<ClE_SalesChance>)SalesChanceLoad(cnn, vrpSalesChanceId);
            }

            return List;
        }
        #endregion SalesChance

        #region SalesChanceScenario
        public IEnumerable<ClE_SalesChanceScenario> SalesChanceScenarioLoad(int vrpSalesChanceScenarioId = 0)
        {
            // Passes Cl_Connection.Connection unchanged; which overload is reached is fixed at
            // compile time by that property's type.
            return SalesChanceScenarioLoad(Cl_Connection.Connection, vrpSalesChanceScenarioId);
        }

        public IEnumerable<ClE_SalesChanceScenario> SalesChanceScenarioLoad(string vrpConnectionString, int vrpSalesChanceScenarioId = 0)
        {
            List<ClE_SalesChanceScenario> List = new List<ClE_SalesChanceScenario>();

            using (SqlConnection cnn = new SqlConnection(vrpConnectionString))
            {
                cnn.Open();
                // This cast relies on the SqlConnection overload returning a List, the same as in
                // SalesChanceLoad.
                List = (List<ClE_SalesChanceScenario>)SalesChanceScenarioLoad(cnn, vrpSalesChanceScenarioId);
            }

            return List;
        }

        public IEnumerable<ClE_SalesChanceScenario> SalesChanceScenarioLoad(SqlConnection vrpConnection, int vrpSalesChanceScenarioId = 0)
        {
            List<ClE_SalesChanceScenario> List = new List<ClE_SalesChanceScenario>();
            ClE_SalesChanceScenario Data = null;

            using (SqlCommand cmd = new SqlCommand("sp_doc_SalesChanceScenarioLoad"))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter par_trc_id = new SqlParameter("@trc_id", SqlDbType.Int) { Direction = ParameterDirection.Input };

                cmd.Parameters.Add(par_trc_id);

                cmd.Connection = vrpConnection;

                par_trc_id.Value = vrpSalesChanceScenarioId;

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        Data = new ClE_SalesChanceScenario();

                        if (dr["trc_Id"] != DBNull.Value) { Data.Id = Convert.ToInt32(dr["trc_Id"]); }
                        if (dr["trc_Nazwa"] != DBNull.Value) { Data.Name = Convert.ToString(dr["trc_Nazwa"]); }

                        List.Add(Data);
                    }
                    dr.Close();
                }
            }

            return List;
        }
        #endregion SalesChanceScenario

        #region SalesChanceScenarioStage
        /// <summary>
        /// Stage id and scenario id are two int filters forwarded in this order; because both are
        /// int, swapping the arguments compiles and filters on the wrong column.
        /// </summary>
        public IEnumerable<ClE_SalesChanceScenarioStage> SalesChanceScenarioStageLoad(int vrpStageId = 0, int vrpScenarioId = 0)
        {
            return SalesChanceScenarioStageLoad(Cl_Connection.Connection, vrpStageId, vrpScenarioId);
        }

        public IEnumerable<ClE_SalesChanceScenarioStage> SalesChanceScenarioStageLoad(string vrpConnectionString, int vrpStageId = 0, int vrpScenarioId = 0)
        {
            List<ClE_SalesChanceScenarioStage> List = new List<ClE_SalesChanceScenarioStage>();

            using (SqlConnection cnn = new SqlConnection(vrpConnectionString))
            {
                cnn.Open();
                List = (List<ClE_SalesChanceScenarioStage>)SalesChanceScenarioStageLoad(cnn, vrpStageId, vrpScenarioId);
            }

            return List;
        }


        public IEnumerable<ClE_SalesChanceScenarioStage> SalesChanceScenarioStageLoad(SqlConnection vrpConnection, int vrpStageId = 0, int vrpScenarioId = 0)
        {
            List<ClE_SalesChanceScenarioStage> List = new List<ClE_SalesChanceScenarioStage>();
            ClE_SalesChanceScenarioStage Data = null;

            using (SqlCommand cmd = new SqlCommand("sp_doc_SalesChanceScenarioStageLoad"))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter par_trd_Id = new SqlParameter("@trd_Id", SqlDbType.Int) { Direction = ParameterDirection.Input };
                SqlParameter par_trd_Scenariusz = new SqlParameter("@trd_Scenariusz", SqlDbType.Int) { Direction = ParameterDirection.Input };

                cmd.Parameters.Add(par_trd_Id);
                cmd.Parameters.Add(par_trd_Scenariusz);

                cmd.Connection = vrpConnection;

                par_trd_Id.Value = vrpStageId;
                par_trd_Scenariusz.Value = vrpScenarioId;

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        Data = new ClE_SalesChanceScenarioStage();

                        if (dr["trd_Id"] != DBNull.Value) { Data.Id = Convert.ToInt32(dr["trd_Id"]); }
                        if (dr["trd_Nazwa"] != DBNull.Value) { Data.Name = Convert.ToString(dr["trd_Nazwa"]); }
                        if (dr["trd_Scenariusz"] != DBNull.Value) { Data.ScenarioId = Convert.ToInt32(dr["trd_Scenariusz"]); }
                        if (dr["trd_Kolejnosc"] != DBNull.Value) { Data.Order = Convert.ToInt32(dr["trd_Kolejnosc"]); }
                        if (dr["trd_ProcentSukcesu"] != DBNull.Value) { Data.SuccessPercent = Convert.ToInt32(dr["trd_ProcentSukcesu"]); }
                        // The two document flags go through Convert.ToBoolean, so a numeric 0
                        // reads as false and any other number as true.
                        if (dr["trd_Zamowienie"] != DBNull.Value) { Data.OrderDocument = Convert.ToBoolean(dr["trd_Zamowienie"]); }
                        if (dr["trd_Koncowy"] != DBNull.Value) { Data.EndDocument = Convert.ToBoolean(dr["trd_Koncowy"]); }

                        List.Add(Data);
                    }
                    dr.Close();
                }
            }

            return List;
        }
        #endregion SalesChanceScenarioStage
    }
}
