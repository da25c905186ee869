/*
 * Reads document positions through the stored procedure sp_doc_PositionList and turns each
 * returned row into a ClE_Position, filtered by a position id, a sales document id and a warehouse
 * document id. The two PositionList overloads differ only in who owns the connection. One runs on
 * a connection the caller supplies, and the other opens its own from a connection string and
 * closes it when done. Both build the same three Int input parameters and copy the same columns,
 * skipping any that are DBNull, so a change to the procedure's result set or to the entity has to
 * be made in both row-mapping blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using elmeTia.Document.Entity;

namespace elmeTia.Document.Business
{
    public class ClM_Position
    {
        /// <summary>
        /// Runs the procedure on the caller's connection without opening or closing it, so the
        /// connection must already be open, since SqlCommand.ExecuteReader throws
        /// InvalidOperationException on a closed one. cmd.Transaction is never set, so a connection
        /// with a pending local SqlTransaction also makes ExecuteReader throw.
        /// </summary>
        public IEnumerable<ClE_Position> PositionList(SqlConnection vrpConnection, int vrpPositionId, int vrpSalesDocumentId, int vrpWarehouseDocumentId)
        {
            List<ClE_Position> List = new List<ClE_Position>();
            // Data is reassigned to a fresh object for every row, so each list entry is a separate
            // instance even though the variable is declared outside the loop.
            ClE_Position Data = null;

            using (SqlCommand cmd = new SqlCommand("sp_doc_PositionList"))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // All three filters are always sent as Int values, including 0; nothing here turns
                // 0 into NULL, so what a 0 selects is decided by the procedure.
                SqlParameter par_ob_Id = new SqlParameter("@ob_Id", SqlDbType.Int); par_ob_Id.Direction = ParameterDirection.Input;
                SqlParameter par_ob_DokHanId = new SqlParameter("@ob_DokHanId", SqlDbType.Int); par_ob_DokHanId.Direction = ParameterDirection.Input;
                SqlParameter par_ob_DokMagId = new SqlParameter("@ob_DokMagId", SqlDbType.Int); par_ob_DokMagId.Direction = ParameterDirection.Input;

                cmd.Parameters.Add(par_ob_Id);
                cmd.Parameters.Add(par_ob_DokHanId);
                cmd.Parameters.Add(par_ob_DokMagId);

                cmd.Connection = vrpConnection;

                // The values are set after the parameters are attached, which works because they
                // are only read when ExecuteReader runs.
                par_ob_Id.Value = vrpPositionId;
                par_ob_DokHanId.Value = vrpSalesDocumentId;
                par_ob_DokMagId.Value = vrpWarehouseDocumentId;

                // The using block disposes the reader even if a conversion below throws, which
                // frees the caller's connection for its next command; the partly filled list is
                // then lost with the exception.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        Data = new ClE_Position();

                        // A column is copied only when it is not DBNull, so a NULL leaves the
                        // property at whatever default ClE_Position gives it. Indexing the reader
                        // by a name the result set lacks throws IndexOutOfRangeException, so the
                        // procedure must return every column named here.
                        if (dr["ob_Id"] != DBNull.Value) { Data.Id = Convert.ToInt32(dr["ob_Id"]); }
                        if (dr["ob_DoId"] != DBNull.Value) { Data.DocumentPositionId = Convert.ToInt32(dr["ob_DoId"]); }
                        // Mark is read as a 16-bit value, so a stored number outside
                        // -32768..32767, for example 40000, makes Convert.ToInt16 throw
                        // OverflowException and aborts the whole read.
                        if (dr["ob_Znak"] != DBNull.Value) { Data.Mark = Convert.ToInt16(dr["ob_Znak"]); }
                        if (dr["ob_Status"] != DBNull.Value) { Data.Status = Convert.ToInt32(dr["ob_Status"]); }
                        if (dr["ob_DokHanId"] != DBNull.Value) { Data.SalesDocumentId = Convert.ToInt32(dr["ob_DokHanId"]); }
                        if (dr["ob_DokMagId"] != DBNull.Value) { Data.WarehouseDocumentId = Convert.ToInt32(dr["ob_DokMagId"]); }
                        if (dr["ob_TowId"] != DBNull.Value) { Data.ProductId = Convert.ToInt32(dr["ob_TowId"]); }
                        if (dr["ob_TowRodzaj"] != DBNull.Value) { Data.ProductKindId = Convert.ToInt32(dr["ob_TowRodzaj"]); }
                        if (dr["ob_Opis"] != DBNull.Value) { Data.Description = Convert.ToString(dr["ob_Opis"]); }
                        if (dr["ob_DokHanLp"] != DBNull.Value) { Data.SalesDocumentNo = Convert.ToInt32(dr["ob_DokHanLp"]); }
                        if (dr["ob_DokMagLp"] != DBNull.Value) { Data.WarehouseDocumentNo = Convert.ToInt32(dr["ob_DokMagLp"]); }
                        // Quantities, prices, discount and money values all land in decimal
                        // properties through Convert.ToDecimal; a stored value beyond decimal's
                        // range would throw OverflowException.
                        if (dr["ob_Ilosc"] != DBNull.Value) { Data.Quantity = Convert.ToDecimal(dr["ob_Ilosc"]); }
                        if (dr["ob_IloscMag"] != DBNull.Value) { Data.WarehouseQuantity = Convert.ToDecimal(dr["ob_IloscMag"]); }
                        if (dr["ob_Jm"] != DBNull.Value) { Data.UoM = Convert.ToString(dr["ob_Jm"]); }
                        if (dr["ob_CenaMag"] != DBNull.Value) { Data.WarehousePrice = Convert.ToDecimal(dr["ob_CenaMag"]); }
                        if (dr["ob_CenaWaluta"] != DBNull.Value) { Data.CurrencyPrice = Convert.ToDecimal(dr["ob_CenaWaluta"]); }
                        if (dr["ob_CenaNetto"] != DBNull.Value) { Data.NetPrice = Convert.ToDecimal(dr["ob_CenaNetto"]); }
                        if (dr["ob_CenaBrutto"] != DBNull.Value) { Data.GrossPrice = Convert.ToDecimal(dr["ob_CenaBrutto"]); }
                        if (dr["ob_Rabat"] != DBNull.Value) { Data.Discount = Convert.ToDecimal(dr["ob_Rabat"]); }
                        if (dr["ob_WartMag"] != DBNull.Value) { Data.WarehouseValue = Convert.ToDecimal(dr["ob_WartMag"]); }
                        if (dr["ob_WartNetto"] != DBNull.Value) { Data.NetValue = Convert.ToDecimal(dr["ob_WartNetto"]); }
                        if (dr["ob_WartVat"] != DBNull.Value) { Data.VatValue = Convert.ToDecimal(dr["ob_WartVat"]); }
                        if (dr["ob_WartBrutto"] != DBNull.Value) { Data.GrossValue = Convert.ToDecimal(dr["ob_WartBrutto"]); }
                        if (dr["ob_VatId"] != DBNull.Value) { Data.VatId = Convert.ToInt32(dr["ob_VatId"]); }
                        if (dr["ob_VatProc"] != DBNull.Value) { Data.VatPercent = Convert.ToDecimal(dr["ob_VatProc"]); }
                        // Term takes the DateTime as Convert.ToDateTime returns it, with no
                        // time-zone adjustment applied here.
                        if (dr["ob_Termin"] != DBNull.Value) { Data.Term = Convert.ToDateTime(dr["ob_Termin"]); }
                        if (dr["ob_MagId"] != DBNull.Value) { Data.WarehouseId = Convert.ToInt32(dr["ob_MagId"]); }
                        if (dr["ob_NumerSeryjny"] != DBNull.Value) { Data.SerialNumber = Convert.ToString(dr["ob_NumerSeryjny"]); }
						if (dr["ob_KategoriaId"] != DBNull.Value) { Data.CategoryId = Convert.ToInt32(dr["ob_KategoriaId"]); }

                        List.Add(Data);
                    }
                    dr.Close();
                }
            }

            // The list is fully built before returning, so callers can enumerate it after the
            // connection has moved on to other commands; with no matching rows it is empty, never
            // null.
            return List;
        }

        /// <summary>
        /// Runs the same query and mapping as the overload above, but owns its connection: it opens
        /// a new SqlConnection from the string, and the using block closes it on return or on any
        /// exception.
        /// </summary>
        public IEnumerable<ClE_Position> PositionList(string vrpConnectionString, int vrpPositionId, int vrpSalesDocumentId, int vrpWarehouseDocumentId)
        {
            List<ClE_Position> List = new List<ClE_Position>();
            ClE_Position Data = null;
            SqlCommand cmd = new SqlCommand("sp_doc_PositionList");
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter par_ob_Id = new SqlParameter("@ob_Id", SqlDbType.Int); par_ob_Id.Direction = ParameterDirection.Input;
            SqlParameter par_ob_DokHanId = new SqlParameter("@ob_DokHanId", SqlDbType.Int); par_ob_DokHanId.Direction = ParameterDirection.Input;
            SqlParameter par_ob_DokMagId = new SqlParameter("@ob_DokMagId", SqlDbType.Int); par_ob_DokMagId.Direction = ParameterDirection.Input;

            cmd.Parameters.Add(par_ob_Id);
            cmd.Parameters.Add(par_ob_DokHanId);
            cmd.Parameters.Add(par_ob_DokMagId);

            using (SqlConnection cnn = new SqlConnection(vrpConnectionString))
            {
                cmd.Connection = cnn;
                // Opening is required before ExecuteReader; the command was built before the
                // connection existed and is bound to it just before this call.
                cnn.Open();

                par_ob_Id.Value = vrpPositionId;
                par_ob_DokHanId.Value = vrpSalesDocumentId;
                par_ob_DokMagId.Value = vrpWarehouseDocumentId;

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        Data = new ClE_Position();

                        // NULL columns are skipped here just as in the other overload, so the
                        // defaults from ClE_Position stand for them.
                        if (dr["ob_Id"] != DBNull.Value) { Data.Id = Convert.ToInt32(dr["ob_Id"]); }
                        if (dr["ob_DoId"] != DBNull.Value) { Data.DocumentPositionId = Convert.ToInt32(dr["ob_DoId"]); }
                        if (dr["ob_Znak"] != DBNull.Value) { Data.Mark = Convert.ToInt16(dr["ob_Znak"]); }
                        if (dr["ob_Status"] != DBNull.Value) { Data.Status = Convert.ToInt32(dr["ob_Status"]); }
                        if (dr["ob_DokHanId"] != DBNull.Value) { Data.SalesDocumentId = Convert.ToInt32(dr["ob_DokHanId"]); }
                        if (dr["ob_DokMagId"] != DBNull.Value) { Data.WarehouseDocumentId = Convert.ToInt32(dr["ob_DokMagId"]); }
                        if (dr["ob_TowId"] != DBNull.Value) { Data.ProductId = Convert.ToInt32(dr["ob_TowId"]); }
                        if (dr["ob_TowRodzaj"] != DBNull.Value) { Data.ProductKindId = Convert.ToInt32(dr["ob_TowRodzaj"]); }
                        if (dr["ob_Opis"] != DBNull.Value) { Data.Description = Convert.ToString(dr["ob_Opis"]); }
                        if (dr["ob_DokHanLp"] != DBNull.Value) { Data.SalesDocumentNo = Convert.ToInt32(dr["ob_DokHanLp"]); }
                        if (dr["ob_DokMagLp"] != DBNull.Value) { Data.WarehouseDocumentNo = Convert.ToInt32(dr["ob_DokMagLp"]); }
                        if (dr["ob_Ilosc"] != DBNull.Value) { Data.Quantity = Convert.ToDecimal(dr["ob_Ilosc"]); }
                        if (dr["ob_IloscMag"] != DBNull.Value) { Data.WarehouseQuantity = Convert.ToDecimal(dr["ob_IloscMag"]); }
                        if (dr["ob_Jm"] != DBNull.Value) { Data.UoM = Convert.ToString(dr["ob_Jm"]); }
                        if (dr["ob_CenaMag"] != DBNull.Value) { Data.WarehousePrice = Convert.ToDecimal(dr["ob_CenaMag"]); }
                        if (dr["ob_CenaWaluta"] != DBNull.Value) { Data.CurrencyPrice = Convert.ToDecimal(dr["ob_CenaWaluta"]); }
                        if (dr["ob_CenaNetto"] != DBNull.Value) { Data.NetPrice = Convert.ToDecimal(dr["ob_CenaNetto"]); }
                        if (dr["ob_CenaBrutto"] != DBNull.Value) { Data.GrossPrice = Convert.ToDecimal(dr["ob_CenaBrutto"]); }
                        if (dr["ob_Rabat"] != DBNull.Value) { Data.Discount = Convert.ToDecimal(dr["ob_Rabat"]); }
                        if (dr["ob_WartMag"] != DBNull.Value) { Data.WarehouseValue = Convert.ToDecimal(dr["ob_WartMag"]); }
                        if (dr["ob_WartNetto"] != DBNull.Value) { Data.NetValue = Convert.ToDecimal(dr["ob_WartNetto"]); }
                        if (dr["ob_WartVat"] != DBNull.Value) { Data.VatValue = Convert.ToDecimal(dr["ob_WartVat"]); }
                        if (dr["ob_WartBrutto"] != DBNull.Value) { Data.GrossValue = Convert.ToDecimal(dr["ob_WartBrutto"]); }
                        if (dr["ob_VatId"] != DBNull.Value) { Data.VatId = Convert.ToInt32(dr["ob_VatId"]); }
                        if (dr["ob_VatProc"] != DBNull.Value) { Data.VatPercent = Convert.ToDecimal(dr["ob_VatProc"]); }
                        if (dr["ob_Termin"] != DBNull.Value) { Data.Term = Convert.ToDateTime(dr["ob_Termin"]); }
                        if (dr["ob_MagId"] != DBNull.Value) { Data.WarehouseId = Convert.ToInt32(dr["ob_MagId"]); }
                        if (dr["ob_NumerSeryjny"] != DBNull.Value) { Data.SerialNumber = Convert.ToString(dr["ob_NumerSeryjny"]); }
						if (dr["ob_KategoriaId"] != DBNull.Value) { Data.CategoryId = Convert.ToInt32(dr["ob_KategoriaId"]); }

                        List.Add(Data);
                    }
                    dr.Close();
                }
            }

            // Returned after the using block has closed the connection, which works because every
            // row has already been copied into the list.
            return List;
        }
    }
}
