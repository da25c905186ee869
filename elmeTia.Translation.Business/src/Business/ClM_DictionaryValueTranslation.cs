/*
 * Reads, saves and deletes translation rows for dictionary values through stored procedures,
 * mapping each row to a ClE_Translation. The list method reads the rows of one value id. The save
 * method sends one entity and writes the id the procedure returns back into it. The delete method
 * passes only a language id. Every method runs on a connection the caller passes in, which
 * ExecuteReader and ExecuteNonQuery need open. Save and delete also join the caller's transaction,
 * while the list command sets none.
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
    /// Holds no state; ClM_Translation calls these helpers for the dictionary-value object type.
    /// </summary>
    public static class ClM_DictionaryValueTranslation
    {

        /// <summary>
        /// Returns one entity per row of sp_dic_ValueTranslationList for the given value id, in the
        /// order the procedure yields them. No rows gives an empty list, never null.
        /// </summary>
        public static List<ClE_Translation> GetValueTranslationList(SqlConnection vrpConnection, int vrpValueId)
        {
            List<ClE_Translation> vpmTranslationList = new List<ClE_Translation>();
            ClE_Translation vpmtranslation = null;
            SqlCommand vpmCommand = new SqlCommand("sp_dic_ValueTranslationList");
            vpmCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter vpmValueId_Param = new SqlParameter("@xv_id", SqlDbType.Int); vpmValueId_Param.Direction = ParameterDirection.Input;
            vpmCommand.Parameters.Add(vpmValueId_Param);
            vpmCommand.Connection = vrpConnection;
            vpmValueId_Param.Value = vrpValueId;


            using (SqlDataReader vpmReader = vpmCommand.ExecuteReader())
            {
                while (vpmReader.Read())
                {
                    vpmtranslation = new ClE_Translation();
                    // A DBNull column is skipped, so that property keeps whatever default a new
                    // ClE_Translation has.
                    if (vpmReader["xvz_id"] != DBNull.Value) vpmtranslation.Id = Convert.ToInt32(vpmReader["xvz_id"]);
                    if (vpmReader["xvz_xv_id"] != DBNull.Value) vpmtranslation.ObjectId = Convert.ToInt32(vpmReader["xvz_xv_id"]);
                    // Convert.ToByte throws OverflowException if the stored language id is above
                    // 255 or below 0.
                    if (vpmReader["xvz_lng_id"] != DBNull.Value) vpmtranslation.LanguageId = Convert.ToByte(vpmReader["xvz_lng_id"]);
                    if (vpmReader["xvz_symbol"] != DBNull.Value) vpmtranslation.Symbol = Convert.ToString(vpmReader["xvz_symbol"]);
                    if (vpmReader["xvz_name"] != DBNull.Value) vpmtranslation.Name = Convert.ToString(vpmReader["xvz_name"]);
                    if (vpmReader["xvz_desc"] != DBNull.Value) vpmtranslation.Description = Convert.ToString(vpmReader["xvz_desc"]);
                    // The type is set on every row whatever the data holds, which is the value
                    // ClM_Translation switches on.
                    vpmtranslation.ObjectType = E_ObjectType.obc_DictionaryValue_Translation;
                    vpmTranslationList.Add(vpmtranslation);
                }
                vpmReader.Close();
            }
            return vpmTranslationList;
        }

        /// <summary>
        /// Inserts or updates one translation inside the caller's transaction. The entity's Id is
        /// overwritten with the procedure's output afterwards.
        /// </summary>
        public static void SaveValueTranslation(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_Translation vrpTranlation)
        {
            SqlCommand vpmCommand = new SqlCommand("sp_dic_ValueTranslationSave");
            vpmCommand.CommandType = CommandType.StoredProcedure;
            // InputOutput: the entity's current id goes in, and the procedure's id comes back out
            // through the same parameter.
            SqlParameter vpmId = new SqlParameter("@xvz_id", SqlDbType.Int); vpmId.Direction = ParameterDirection.InputOutput;
            SqlParameter vpmValueId = new SqlParameter("@xvz_xv_id", SqlDbType.Int); vpmValueId.Direction = ParameterDirection.Input;
            SqlParameter vpmLanguageId = new SqlParameter("@xvz_lng_id", SqlDbType.TinyInt); vpmLanguageId.Direction = ParameterDirection.Input;
            SqlParameter vpmSymbol = new SqlParameter("@xvz_symbol", SqlDbType.NVarChar, 30); vpmSymbol.Direction = ParameterDirection.Input;
            SqlParameter vpmName = new SqlParameter("@xvz_name", SqlDbType.NVarChar, 100); vpmName.Direction = ParameterDirection.Input;
            SqlParameter vpmDescription = new SqlParameter("@xvz_desc", SqlDbType.NVarChar, 255); vpmDescription.Direction = ParameterDirection.Input;
            SqlParameter vpmEdit = new SqlParameter("@edit", SqlDbType.Bit); vpmEdit.Direction = ParameterDirection.Input;
            SqlParameter vpmUserId = new SqlParameter("@us_id", SqlDbType.Int); vpmUserId.Direction = ParameterDirection.Input;
            SqlParameter vpmUserName = new SqlParameter("@usname", SqlDbType.VarChar, 100); vpmUserName.Direction = ParameterDirection.Input;
            vpmCommand.Parameters.Add(vpmId);
            vpmCommand.Parameters.Add(vpmValueId);
            vpmCommand.Parameters.Add(vpmLanguageId);
            vpmCommand.Parameters.Add(vpmSymbol);
            vpmCommand.Parameters.Add(vpmName);
            vpmCommand.Parameters.Add(vpmDescription);
            vpmCommand.Parameters.Add(vpmEdit);
            vpmCommand.Parameters.Add(vpmUserId);
            vpmCommand.Parameters.Add(vpmUserName);
            vpmCommand.Connection = vrpConnection;
            vpmCommand.Transaction = vrpTransaction;
            vpmId.Value = vrpTranlation.Id;
            vpmSymbol.Value = vrpTranlation.Symbol;
            vpmName.Value = vrpTranlation.Name;
            vpmDescription.Value = vrpTranlation.Description;
            vpmValueId.Value = vrpTranlation.ObjectId;
            vpmLanguageId.Value = vrpTranlation.LanguageId;
            // The edit flag is derived from the id: Id 12 sends 1, while Id 0 or -1 sends 0. An
            // entity not yet stored must therefore carry an id of 0 or less.
            vpmEdit.Value = vrpTranlation.Id > 0;
            // The user id and name come from Cl_ProgramProperties.User rather than from the
            // parameters, so it must be set before a save.
            vpmUserId.Value = Cl_ProgramProperties.User.Id;
            vpmUserName.Value = Cl_ProgramProperties.User.FullName;
            vpmCommand.ExecuteNonQuery();
            // The id returned by the procedure reaches the entity, so a new translation keeps it.
            vrpTranlation.Id = Convert.ToInt32(vpmId.Value);
        }

        /// <summary>
        /// Sends only a language id to sp_dic_ValueTranslationDelete. No value id or translation id
        /// is passed, so the call is scoped by language alone.
        /// </summary>
        public static void DeleteValueTranslation(SqlConnection vrpConnection, SqlTransaction vrpTransaction, int vrpLanguageId)
        {
            SqlCommand vpmCommand = new SqlCommand("sp_dic_ValueTranslationDelete");
            vpmCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter vpmId = new SqlParameter("@lng_Id", SqlDbType.Int); vpmId.Direction = ParameterDirection.Input;
            vpmCommand.Parameters.Add(vpmId);
            vpmCommand.Connection = vrpConnection;
            vpmCommand.Transaction = vrpTransaction;
            vpmId.Value = vrpLanguageId;
            vpmCommand.ExecuteNonQuery();
        }
    }
}
