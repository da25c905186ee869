/*
 * Dataset with one table of repair types, with nt_id as int and nt_nazwa as text. The adapter
 * below fills it through the stored procedure of the same name.
 */
using System.Data;
using Serwis;

namespace Service.Repair
{
    /// <summary>
    /// Listy napraw: rodzaje napraw.
    /// </summary>
    public class NaprawyDataSet : DataSet
    {
        public NaprawyDataSet()
        {
            DataSetName = "NaprawyDataSet";
            // nt_nazwa is given no type, so it becomes a string column.
            Tables.Add(new DataTable("zzse_sp_NaprawaTypy_Lista") { Columns = { new DataColumn("nt_id", typeof(int)), new DataColumn("nt_nazwa") } });
        }

        public DataTable zzse_sp_NaprawaTypy_Lista { get { return Tables["zzse_sp_NaprawaTypy_Lista"]; } }
    }
}

namespace Service.Repair.NaprawyDataSetTableAdapters
{
    public class zzse_sp_NaprawaTypy_ListaTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_NaprawaTypy_ListaTableAdapter() : base("zzse_sp_NaprawaTypy_Lista") { } }
}
