/*
 * Looks up and lists definable documents in SQL Server. Each query has two overloads: one takes a
 * connection, and the other passes the shared Cl_Connection.Connection to it. Neither overload
 * opens or closes the connection, so the caller owns its state. Each call builds a new
 * stored-procedure command, binds one typed input parameter and reads the result into plain values
 * or entities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Document.DefinableDocument.Entity;
using elmeTia.Document.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Document.Business
{
    /// <summary>
    /// Reads user-defined documents through the sp_doc_GetDefinableDocumentId and
    /// sp_doc_DocumentDefinableLoad stored procedures.
    /// </summary>
    public class ClM_DefinableDocument
    {
        public int GetDefinableDocumentId(string vrpAbbreviation)
        {
            // Uses the program-wide connection set at startup; if it is null or closed, the call
            // into the other overload fails.
            return GetDefinableDocumentId(Cl_Connection.Connection, vrpAbbreviation);
        }

        /// <summary>
        /// The connection must already be open. Returns 0 when no definable document has the
        /// abbreviation.
        /// </summary>
        public int GetDefinableDocumentId(SqlConnection vrpConnection, string vrpAbbreviation)
        {
            using (SqlCommand vrlSqlCommand = new SqlCommand("sp_doc_GetDefinableDocumentId") { CommandType = CommandType.StoredProcedure })
            {
                SqlParameter vrlParameter = new SqlParameter("@dd_Symbol", SqlDbType.NVarChar, 50) { Direction = ParameterDirection.Input };
                vrlSqlCommand.Parameters.Add(vrlParameter);
                vrlSqlCommand.Connection = vrpConnection;
                // A parameter whose Value is a C# null is not sent at all, so a null abbreviation
                // is mapped to DBNull and reaches the procedure as SQL NULL.
                vrlParameter.Value = (object)vrpAbbreviation ?? DBNull.Value;

                object vrlId = vrlSqlCommand.ExecuteScalar();
                // ExecuteScalar returns null when the procedure yields no row and DBNull when the
                // first column is NULL; both cases become 0, so an unknown abbreviation gives 0
                // rather than an exception.
                return vrlId != null && vrlId != DBNull.Value ? Convert.ToInt32(vrlId) : 0;
            }
        }

        /// <summary>
        /// Passes the shared program connection to the overload below.
        /// </summary>
        public IEnumerable<ClE_DefinableDocument> DocumentDefinableLoad(E_Type vrpType = E_Type.NoType)
        {
            return DocumentDefinableLoad(Cl_Connection.Connection, vrpType);
        }

        /// <summary>
        /// The connection must already be open. NoType is sent as 0 and lists the definable
        /// documents of every type.
        /// </summary>
        public IEnumerable<ClE_DefinableDocument> DocumentDefinableLoad(SqlConnection vrpConnection, E_Type vrpType = E_Type.NoType)
        {
            List<ClE_DefinableDocument> vrlList = new List<ClE_DefinableDocument>();

            using (SqlCommand vrlSqlCommand = new SqlCommand("sp_doc_DocumentDefinableLoad") { CommandType = CommandType.StoredProcedure })
            {
                SqlParameter vrlParameter = new SqlParameter("@dd_Typ", SqlDbType.Int) { Direction = ParameterDirection.Input };
                vrlSqlCommand.Parameters.Add(vrlParameter);
                vrlSqlCommand.Connection = vrpConnection;
                // The enum goes out as its raw number, e.g. E_Type.FS is sent as 5 and NoType as
                // 0.
                vrlParameter.Value = (int)vrpType;

                using (SqlDataReader vrlDataReader = vrlSqlCommand.ExecuteReader())
                {
                    while (vrlDataReader.Read())
                    {
                        ClE_DefinableDocument vrlDocument = new ClE_DefinableDocument();

                        // Each column is checked for DBNull before it is converted, so a NULL
                        // column leaves that property at the value a new entity starts with,
                        // instead of making Convert throw.
                        if (vrlDataReader["dd_Id"] != DBNull.Value) { vrlDocument.Id = Convert.ToInt32(vrlDataReader["dd_Id"]); }
                        if (vrlDataReader["dd_Nazwa"] != DBNull.Value) { vrlDocument.Name = Convert.ToString(vrlDataReader["dd_Nazwa"]); }
                        if (vrlDataReader["dd_Symbol"] != DBNull.Value) { vrlDocument.Symbol = Convert.ToString(vrlDataReader["dd_Symbol"]); }
                        if (vrlDataReader["dd_Typ"] != DBNull.Value) { vrlDocument.DocumentType = Convert.ToInt32(vrlDataReader["dd_Typ"]); }
                        if (vrlDataReader["dd_Podtyp"] != DBNull.Value) { vrlDocument.DocumentSubType = Convert.ToInt32(vrlDataReader["dd_Podtyp"]); }

                        vrlList.Add(vrlDocument);
                    }
                    vrlDataReader.Close();
                }
            }

            // All rows are read before the method returns, so the reader and command are already
            // disposed; no rows gives an empty list, not null.
            return vrlList;
        }
    }
}
