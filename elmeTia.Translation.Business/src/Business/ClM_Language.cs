/*
 * Manages the language list through stored procedures: checking a symbol, listing all languages,
 * saving one and deleting one. Most operations have one overload taking an explicit connection and
 * one using the shared Cl_Connection.Connection, which delegates to the first. Save writes the id
 * returned by the procedure back into the ClE_Language. A newly saved language therefore carries
 * its stored id afterwards. Only delete accepts a transaction, and its connection-less overload
 * passes null for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Translation.Entity;
using elmeTia.Utilities;

namespace elmeTia.Translation.Business
{
    /// <summary>
    /// Holds no state; an instance is needed only because the methods are not static.
    /// </summary>
    public class ClM_Language
    {
        public bool CheckLanguageSymbol(SqlConnection vrpConnection, int vrpId, string vrpSymbol)
        {
            SqlCommand vpmCommand = new SqlCommand("sp_lng_LanguageSymbolCheck");
            vpmCommand.CommandType = CommandType.StoredProcedure;
            vpmCommand.Connection = vrpConnection;
            SqlParameter vpmId = new SqlParameter("@lng_id", SqlDbType.Int); vpmId.Direction = ParameterDirection.Input;
            // The symbol parameter holds at most 3 characters, the same size used when saving a
            // language.
            SqlParameter vpmSymbol = new SqlParameter("@symbol", SqlDbType.NVarChar, 3); vpmSymbol.Direction = ParameterDirection.Input;
            SqlParameter vpmReturn = new SqlParameter("@return", SqlDbType.Bit); vpmReturn.Direction = ParameterDirection.Output;
            // Stored procedure parameters are matched by name. Adding them in a different order
            // from their declaration does not change the call.
            vpmCommand.Parameters.Add(vpmSymbol);
            vpmCommand.Parameters.Add(vpmReturn);
            vpmCommand.Parameters.Add(vpmId);
            vpmId.Value = vrpId;
            vpmSymbol.Value = vrpSymbol;
            vpmCommand.ExecuteNonQuery();
            // If the procedure leaves @return unset, its value is DBNull, and Convert.ToBoolean
            // then throws InvalidCastException rather than returning false.
            return Convert.ToBoolean(vpmReturn.Value);
        }

        /// <summary>
        /// Same check, run on the shared Cl_Connection.Connection.
        /// </summary>
        public bool CheckLanguageSymbol(int vrpId, string vrpSymbol)
        {
            return this.CheckLanguageSymbol(Cl_Connection.Connection, vrpId, vrpSymbol);
        }

        public List<ClE_Language> GetLanguageList()
        {
            return GetLanguageList(Cl_Connection.Connection);
        }

        /// <summary>
        /// Builds one ClE_Language per row of sp_lng_LanguageList, and an empty result gives an
        /// empty list. A DBNull column leaves the matching property at its default.
        /// </summary>
        public List<ClE_Language> GetLanguageList(SqlConnection vrpConnection)
        {
            List<ClE_Language> vpmLanguageList = new List<ClE_Language>();
            ClE_Language vpmLanguage = null;
            SqlCommand vpmCommand = new SqlCommand("sp_lng_LanguageList");
            vpmCommand.CommandType = CommandType.StoredProcedure;
            vpmCommand.Connection = vrpConnection;
            using (SqlDataReader vpmReader = vpmCommand.ExecuteReader())
            {
                while (vpmReader.Read())
                {
                    vpmLanguage = new ClE_Language();
                    // The id is read as a byte. A stored id above 255 makes Convert.ToByte throw
                    // OverflowException, which stops the whole list.
                    if (vpmReader["lng_Id"] != DBNull.Value) vpmLanguage.Id = Convert.ToByte(vpmReader["lng_Id"]);
                    if (vpmReader["lng_symbol"] != DBNull.Value) vpmLanguage.Symbol = Convert.ToString(vpmReader["lng_symbol"]);
                    if (vpmReader["lng_name"] != DBNull.Value) vpmLanguage.Name = Convert.ToString(vpmReader["lng_name"]);
                    if (vpmReader["lng_protected"] != DBNull.Value) vpmLanguage.Protected = Convert.ToBoolean(vpmReader["lng_protected"]);
                    if (vpmReader["lng_active"] != DBNull.Value) vpmLanguage.Active = Convert.ToBoolean(vpmReader["lng_active"]);
                    vpmLanguageList.Add(vpmLanguage);
                }
                vpmReader.Close();
            }
            return vpmLanguageList;
        }


        /// <summary>
        /// Inserts or updates one language outside any transaction. The edit flag is true when Id
        /// is above 0: Id 4 sends 1, and Id 0 sends 0. The user id and name sent come from
        /// Cl_ProgramProperties.User.
        /// </summary>
        public void SaveLanguage(SqlConnection vrpConnection, ClE_Language vrpLanguage)
        {
            SqlCommand vpmCommand = new SqlCommand("sp_lng_LanguageSave");
            vpmCommand.CommandType = CommandType.StoredProcedure;
            // InputOutput carries the current id in and the procedure's id back out. The value
            // read back is converted with Convert.ToByte.
            SqlParameter vpmId = new SqlParameter("@lng_id", SqlDbType.Int); vpmId.Direction = ParameterDirection.InputOutput;
            SqlParameter vpmSymbol = new SqlParameter("@lng_symbol", SqlDbType.NVarChar, 3); vpmSymbol.Direction = ParameterDirection.Input;
            SqlParameter vpmName = new SqlParameter("@lng_name", SqlDbType.NVarChar, 100); vpmName.Direction = ParameterDirection.Input;
            SqlParameter vpmProtected = new SqlParameter("@lng_protected", SqlDbType.Bit); vpmProtected.Direction = ParameterDirection.Input;
            SqlParameter vpmActive = new SqlParameter("@lng_active", SqlDbType.Bit); vpmActive.Direction = ParameterDirection.Input;
            SqlParameter vpmEdit = new SqlParameter("@edit", SqlDbType.Bit); vpmEdit.Direction = ParameterDirection.Input;
            SqlParameter vpmUserId = new SqlParameter("@us_id", SqlDbType.Int); vpmUserId.Direction = ParameterDirection.Input;
            SqlParameter vpmUserName = new SqlParameter("@usname", SqlDbType.VarChar, 100); vpmUserName.Direction = ParameterDirection.Input;
            vpmCommand.Parameters.Add(vpmId);
            vpmCommand.Parameters.Add(vpmSymbol);
            vpmCommand.Parameters.Add(vpmName);
            vpmCommand.Parameters.Add(vpmProtected);
            vpmCommand.Parameters.Add(vpmActive);
            vpmCommand.Parameters.Add(vpmEdit);
            vpmCommand.Parameters.Add(vpmUserId);
            vpmCommand.Parameters.Add(vpmUserName);
            vpmCommand.Connection = vrpConnection;
            vpmId.Value = vrpLanguage.Id;
            vpmSymbol.Value = vrpLanguage.Symbol;
            vpmName.Value = vrpLanguage.Name;
            vpmProtected.Value = vrpLanguage.Protected;
            vpmActive.Value = vrpLanguage.Active;
            vpmEdit.Value = vrpLanguage.Id > 0;
            vpmUserId.Value = Cl_ProgramProperties.User.Id;
            vpmUserName.Value = Cl_ProgramProperties.User.FullName;
            vpmCommand.ExecuteNonQuery();
            // The id returned by the procedure reaches the entity, so a new language keeps it.
            vrpLanguage.Id = Convert.ToByte(vpmId.Value);
        }

        public void SaveLanguage(ClE_Language vrpLanguage)
        {
            SaveLanguage(Cl_Connection.Connection, vrpLanguage);
        }

        /// <summary>
        /// Runs sp_lng_LanguageDelete for one id with the given transaction. A null transaction, as
        /// the overload below passes, leaves the command outside any transaction.
        /// </summary>
        public void DeleteLanguage(SqlConnection vrpConnection, SqlTransaction vrpTransaction, int vrpId)
        {
            SqlCommand vpmCommand = new SqlCommand("sp_lng_LanguageDelete");
            vpmCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter vpmId = new SqlParameter("@lng_Id", SqlDbType.Int); vpmId.Direction = ParameterDirection.Input;
            vpmCommand.Parameters.Add(vpmId);
            vpmCommand.Connection = vrpConnection;
            vpmCommand.Transaction = vrpTransaction;
            vpmId.Value = vrpId;
            vpmCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes on the shared connection without a transaction.
        /// </summary>
        public void DeleteLanguage(int vrpId)
        {
            DeleteLanguage(Cl_Connection.Connection, null, vrpId);
        }
    }
}
