/*
 * Dataset with one table of order stages, with ez_id as int and ez_nazwa as text. The adapter
 * below fills it through the stored procedure of the same name.
 */
using System.Data;
using Serwis;

namespace Service.Order
{
    /// <summary>
    /// Listy zleceń: etapy zleceń.
    /// </summary>
    public class zleceniaDataSet : DataSet
    {
        public zleceniaDataSet()
        {
            DataSetName = "zleceniaDataSet";
            Tables.Add(new DataTable("zzse_sp_ZlecenieEtapy_Lista") { Columns = { new DataColumn("ez_id", typeof(int)), new DataColumn("ez_nazwa") } });
        }

        public DataTable zzse_sp_ZlecenieEtapy_Lista { get { return Tables["zzse_sp_ZlecenieEtapy_Lista"]; } }
    }
}

namespace Service.Order.zleceniaDataSetTableAdapters
{
    /// <summary>
    /// The adapter is not bound to the table, so the caller must pass zzse_sp_ZlecenieEtapy_Lista
    /// to Fill.
    /// </summary>
    public class zzse_sp_ZlecenieEtapy_ListaTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_ZlecenieEtapy_ListaTableAdapter() : base("zzse_sp_ZlecenieEtapy_Lista") { } }
}
