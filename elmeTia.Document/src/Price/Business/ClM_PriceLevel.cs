/*
 * Reads price levels through the stored procedure sp_doc_DocumentPriceLevelList and returns them
 * as ClE_PriceLevel objects. Three overloads chain down to the one taking a SqlConnection. The
 * first passes the shared Cl_Connection.Connection on, the string overload opens its own
 * connection, and the last runs the query on whatever open connection it is given.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Document.Price.Entity;
using elmeTia.Utilities;

namespace elmeTia.Document.Price.Business
{
    public class ClM_PriceLevel
    {
        public IEnumerable<ClE_PriceLevel> PriceLevelList(E_PriceLevel vrpPriceLevel = E_PriceLevel.Any)
        {
            return PriceLevelList( Cl_Connection.Connection, vrpPriceLevel );
        }

        public IEnumerable<ClE_PriceLevel> PriceLevelList( string vrpConnectionString, E_PriceLevel vrpPriceLevel = E_PriceLevel.Any  )
        {
            // The list is fully built before return, so disposing the connection here leaves the
            // result usable.
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlConnection.Open();
                return PriceLevelList(vrlConnection, vrpPriceLevel);
            }
        }

        public IEnumerable<ClE_PriceLevel> PriceLevelList(SqlConnection vrpConnection, E_PriceLevel vrpPriceLevel = E_PriceLevel.Any)
        {
            List<ClE_PriceLevel> vrlPriceLevels = new List<ClE_PriceLevel>();
            ClE_PriceLevel vrlPriceLevel = null;

            SqlCommand vrlSqlCommand = new SqlCommand("sp_doc_DocumentPriceLevelList") { CommandType = System.Data.CommandType.StoredProcedure };
            SqlParameter vrlParameter = new SqlParameter("@Id", System.Data.SqlDbType.Int) { Direction = System.Data.ParameterDirection.Input };
            vrlSqlCommand.Parameters.Add(vrlParameter);
            vrlSqlCommand.Connection = vrpConnection;
            // The enum's integer value goes into @Id, so a cast, undefined E_PriceLevel is sent as
            // it is.
            vrlParameter.Value = (int) vrpPriceLevel;

            using (SqlDataReader vrlDataReader = vrlSqlCommand.ExecuteReader())
            {
                while(vrlDataReader.Read())
                {
                    vrlPriceLevel = new ClE_PriceLevel();

                    // NULL columns leave Id at 0 and Name at null.
                    if (vrlDataReader["Id"] != DBNull.Value)
                        vrlPriceLevel.Id = Convert.ToInt32(vrlDataReader["Id"]);
                    if (vrlDataReader["Name"] != DBNull.Value)
                        vrlPriceLevel.Name = Convert.ToString(vrlDataReader["Name"]);

                    vrlPriceLevels.Add(vrlPriceLevel);
                }
                vrlDataReader.Close();
            }
            return vrlPriceLevels;
        }
    }
}
