/*
 * Turns the rows of the stored procedure sp_pw_OwnFieldList into own-field entities for one object
 * type. The one-argument overload uses the shared Cl_Connection.Connection, and the other uses any
 * connection the caller has already opened. Neither overload opens or closes the connection. All
 * rows are read into a list before the method returns, so the reader is finished by the time the
 * caller sees the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.Utilities;
using Serwis.Controls.ProductOwnFieldLookUpEdit.Entity;

namespace Serwis.Controls.ProductOwnFieldLookUpEdit.Business
{
    /// <summary>
    /// Odczyt pól własnych rozszerzonych przez procedurę sp_pw_OwnFieldList.
    /// </summary>
    public class ClM_ProductOwnField
    {
        public IEnumerable<ClE_ProductOwnField> OwnFieldList(E_ExtendedOwnFieldType vrpType)
        {
            return OwnFieldList(Cl_Connection.Connection, vrpType);
        }

        /// <summary>
        /// Pola własne obiektów danego typu. Połączenie musi być otwarte i pozostaje otwarte.
        /// </summary>
        public IEnumerable<ClE_ProductOwnField> OwnFieldList(SqlConnection vrpConnection, E_ExtendedOwnFieldType vrpType)
        {
            List<ClE_ProductOwnField> vrlOwnFieldList = new List<ClE_ProductOwnField>();
            ClE_ProductOwnField vrlOwnField = null;

            SqlCommand vrlSqlCommand = new SqlCommand("sp_pw_OwnFieldList") { CommandType = CommandType.StoredProcedure };
            SqlParameter vrlParameter = new SqlParameter("@pw_type", SqlDbType.Int) { Direction = ParameterDirection.Input };
            vrlSqlCommand.Parameters.Add(vrlParameter);
            vrlSqlCommand.Connection = vrpConnection;
            // The enum is sent as its integer value because the parameter is declared as Int.
            vrlParameter.Value = (int)vrpType;

            using (SqlDataReader vrlSqlDataReader = vrlSqlCommand.ExecuteReader())
            {
                while (vrlSqlDataReader.Read())
                {
                    vrlOwnField = new ClE_ProductOwnField();
                    // A NULL pw_Id leaves Id at 0, and a NULL pw_Nazwa leaves Name null; such rows
                    // are still added to the list.
                    if (vrlSqlDataReader["pw_Id"] != DBNull.Value)
                        vrlOwnField.Id = Convert.ToInt32(vrlSqlDataReader["pw_Id"]);
                    if (vrlSqlDataReader["pw_Nazwa"] != DBNull.Value)
                        vrlOwnField.Name = Convert.ToString(vrlSqlDataReader["pw_Nazwa"]);
                    vrlOwnFieldList.Add(vrlOwnField);
                }
                vrlSqlDataReader.Close();
            }
            // When the procedure returns no rows, the result is an empty list, not null.
            return vrlOwnFieldList;
        }
    }
}
