/*
 * Dataset holding the lookup lists of the settings window. Each table is created up front with the
 * columns that controls bind to, and each adapter below fills a table from one stored procedure. A
 * table and its adapter are paired only by the caller, e.g. new
 * poziomyCenTableAdapter().Fill(ds.poziomyCen). Fill adds any result column the table lacks, so
 * the declared columns mainly fix names and types before any data arrives.
 */
using System.Data;

namespace Serwis
{
    /// <summary>
    /// Listy okna ustawień: każda tabela nosi nazwę swojej listy i ma kolumny, z którymi wiążą się kontrolki.
    /// </summary>
    public class SerwisDataSet : DataSet
    {
        public SerwisDataSet()
        {
            DataSetName = "SerwisDataSet";
            Tables.Add(new DataTable("zzse_sp_GrupaKontrahentowLista_Pobierz") { Columns = { new DataColumn("grk_Id", typeof(int)), new DataColumn("grk_Nazwa") } });
            Tables.Add(new DataTable("zzse_sp_GrupaTowarowLista_Pobierz") { Columns = { new DataColumn("grt_Id", typeof(int)), new DataColumn("grt_Nazwa") } });
            // The product-feature table reuses the product-group column names grt_Id and
            // grt_Nazwa.
            Tables.Add(new DataTable("zzse_sp_CechyTowarowLista_Pobierz") { Columns = { new DataColumn("grt_Id", typeof(int)), new DataColumn("grt_Nazwa") } });
            // This table and the next one share the same mag_Id and mag_Nazwa columns but are
            // filled by different procedures.
            Tables.Add(new DataTable("zzse_sp_MagazynyPobierz") { Columns = { new DataColumn("mag_Id", typeof(int)), new DataColumn("mag_Nazwa") } });
            Tables.Add(new DataTable("zzse_sp_Magazyn_Lista") { Columns = { new DataColumn("mag_Id", typeof(int)), new DataColumn("mag_Nazwa") } });
            // MagazynSerwisowy adds the ms_domyslny flag as bool and spells its name column
            // mag_nazwa in lower case. None of the adapters below names this table or a procedure
            // for it.
            Tables.Add(new DataTable("MagazynSerwisowy") { Columns = { new DataColumn("mag_Id", typeof(int)), new DataColumn("mag_nazwa"), new DataColumn("ms_domyslny", typeof(bool)) } });
            Tables.Add(new DataTable("zzse_sp_WysylkaZewWyborUslugi_Lista") { Columns = { new DataColumn("tw_Id", typeof(int)), new DataColumn("tw_Nazwa") } });
            // The table is named poziomyCen, while its adapter runs zzse_sp_PoziomyCen_Lista.
            Tables.Add(new DataTable("poziomyCen") { Columns = { new DataColumn("id", typeof(int)), new DataColumn("nazwa") } });
            Tables.Add(new DataTable("zzse_sp_Priorytet_Lista") { Columns = { new DataColumn("pr_id", typeof(int)), new DataColumn("pr_nazwa") } });
            Tables.Add(new DataTable("zzse_sp_GwarancjePolaWlasne") { Columns = { new DataColumn("pw_Id", typeof(int)), new DataColumn("pw_Nazwa") } });
            // Serwisanci declares no columns, so its first Fill takes every column and type from
            // what zzse_sp_Serwisanci_Lista returns.
            Tables.Add(new DataTable("Serwisanci"));
            // se_createddate is typed as DateTime; the other two columns are strings.
            Tables.Add(new DataTable("Sesje") { Columns = { new DataColumn("se_usname"), new DataColumn("se_machinename"), new DataColumn("se_createddate", typeof(System.DateTime)) } });
        }

        /// <summary>
        /// Each property looks its table up by name, so it returns null if the name in the
        /// constructor is changed without it.
        /// </summary>
        public DataTable zzse_sp_GrupaKontrahentowLista_Pobierz { get { return Tables["zzse_sp_GrupaKontrahentowLista_Pobierz"]; } }
        public DataTable zzse_sp_GrupaTowarowLista_Pobierz { get { return Tables["zzse_sp_GrupaTowarowLista_Pobierz"]; } }
        public DataTable zzse_sp_CechyTowarowLista_Pobierz { get { return Tables["zzse_sp_CechyTowarowLista_Pobierz"]; } }
        public DataTable zzse_sp_MagazynyPobierz { get { return Tables["zzse_sp_MagazynyPobierz"]; } }
        public DataTable zzse_sp_Magazyn_Lista { get { return Tables["zzse_sp_Magazyn_Lista"]; } }
        public DataTable MagazynSerwisowy { get { return Tables["MagazynSerwisowy"]; } }
        public DataTable zzse_sp_WysylkaZewWyborUslugi_Lista { get { return Tables["zzse_sp_WysylkaZewWyborUslugi_Lista"]; } }
        public DataTable poziomyCen { get { return Tables["poziomyCen"]; } }
        public DataTable zzse_sp_Priorytet_Lista { get { return Tables["zzse_sp_Priorytet_Lista"]; } }
        public DataTable zzse_sp_GwarancjePolaWlasne { get { return Tables["zzse_sp_GwarancjePolaWlasne"]; } }
        public DataTable Serwisanci { get { return Tables["Serwisanci"]; } }
        public DataTable Sesje { get { return Tables["Sesje"]; } }
    }
}

namespace Serwis.SerwisDataSetTableAdapters
{
    /// <summary>
    /// Each adapter only passes its procedure name to Cl_ProcedureTableAdapter. With
    /// ClearBeforeFill left true, filling the same table twice replaces its rows rather than
    /// appending to them.
    /// </summary>
    public class zzse_sp_GrupaKontrahentowLista_PobierzTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_GrupaKontrahentowLista_PobierzTableAdapter() : base("zzse_sp_GrupaKontrahentowLista_Pobierz") { } }
    public class zzse_sp_GrupaTowarowLista_PobierzTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_GrupaTowarowLista_PobierzTableAdapter() : base("zzse_sp_GrupaTowarowLista_Pobierz") { } }
    public class zzse_sp_CechyTowarowLista_PobierzTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_CechyTowarowLista_PobierzTableAdapter() : base("zzse_sp_CechyTowarowLista_Pobierz") { } }
    public class zzse_sp_MagazynyPobierzTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_MagazynyPobierzTableAdapter() : base("zzse_sp_MagazynyPobierz") { } }
    public class zzse_sp_Magazyn_ListaTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_Magazyn_ListaTableAdapter() : base("zzse_sp_Magazyn_Lista") { } }
    public class zzse_sp_WysylkaZewWyborUslugi_ListaTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_WysylkaZewWyborUslugi_ListaTableAdapter() : base("zzse_sp_WysylkaZewWyborUslugi_Lista") { } }
    public class poziomyCenTableAdapter : Cl_ProcedureTableAdapter { public poziomyCenTableAdapter() : base("zzse_sp_PoziomyCen_Lista") { } }
    public class zzse_sp_Priorytet_ListaTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_Priorytet_ListaTableAdapter() : base("zzse_sp_Priorytet_Lista") { } }
    public class zzse_sp_GwarancjePolaWlasneTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_GwarancjePolaWlasneTableAdapter() : base("zzse_sp_GwarancjePolaWlasne") { } }
    public class zzse_sp_Serwisanci_ListaTableAdapter : Cl_ProcedureTableAdapter { public zzse_sp_Serwisanci_ListaTableAdapter() : base("zzse_sp_Serwisanci_Lista") { } }
    public class SesjeTableAdapter : Cl_ProcedureTableAdapter { public SesjeTableAdapter() : base("zzse_sp_Sesje_Lista") { } }
}
