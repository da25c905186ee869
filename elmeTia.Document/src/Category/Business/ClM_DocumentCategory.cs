/*
 * Reads document categories through the stored procedure sp_doc_CategoryList and returns them as
 * ClE_DocCategory objects. The parameterless overload passes the shared Cl_Connection.Connection
 * to the overload that takes a SqlConnection, and that overload does all the work. It binds the
 * type to @cat_type, runs the reader and maps each row into a new entity. The connection it
 * receives must already be open, because ExecuteReader is called on it directly and nothing here
 * opens it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Document.Category.Entity;
using elmeTia.Utilities;

namespace elmeTia.Document.Category.Business
{
    public class ClM_DocumentCategory
    {
        public IEnumerable<ClE_DocCategory> DocumentCategoryList(Int32 vrpType = 0)
        {
            return DocumentCategoryList(Cl_Connection.Connection, vrpType);
        }

        public IEnumerable<ClE_DocCategory> DocumentCategoryList(SqlConnection vrpConnection, Int32 vrpType = 0)
        {
            List<ClE_DocCategory> vrlDocumentCategoryList = new List<ClE_DocCategory>();
            ClE_DocCategory vrlDocumentCategory = null;

            SqlCommand vrlSqlCommand = new SqlCommand("sp_doc_CategoryList") { CommandType = System.Data.CommandType.StoredProcedure };

            SqlParameter vrlParameter = new SqlParameter("@cat_type", System.Data.SqlDbType.Int) { Direction = System.Data.ParameterDirection.Input };
            vrlSqlCommand.Parameters.Add(vrlParameter);

            vrlSqlCommand.Connection = vrpConnection;

            vrlParameter.Value = vrpType;

            using (SqlDataReader vrlSqlDataReader = vrlSqlCommand.ExecuteReader())
            {
                while (vrlSqlDataReader.Read())
                {
                    vrlDocumentCategory = new ClE_DocCategory();

                    // A NULL column leaves the property at its default: 0 for Id and Type, null
                    // for the strings. A column missing from the result set makes the reader's
                    // indexer throw.
                    if (vrlSqlDataReader["kat_Id"] != DBNull.Value)
                        vrlDocumentCategory.Id = Convert.ToInt32(vrlSqlDataReader["kat_Id"]);
                    if (vrlSqlDataReader["kat_Nazwa"] != DBNull.Value)
                        vrlDocumentCategory.Name = Convert.ToString(vrlSqlDataReader["kat_Nazwa"]);
                    if (vrlSqlDataReader["kat_Podtytul"] != DBNull.Value)
                        vrlDocumentCategory.SubName = Convert.ToString(vrlSqlDataReader["kat_Podtytul"]);
                    if (vrlSqlDataReader["kat_Typ"] != DBNull.Value)
                        vrlDocumentCategory.Type = Convert.ToInt32(vrlSqlDataReader["kat_Typ"]);

                    vrlDocumentCategoryList.Add(vrlDocumentCategory);
                }

                vrlSqlDataReader.Close();
            }


            return vrlDocumentCategoryList;
        }

    }
}
