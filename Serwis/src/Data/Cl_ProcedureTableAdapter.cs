using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities;

namespace Serwis
{
    /// <summary>
    /// Adapter tabeli zbioru danych: wypełnia tabelę wierszami zwracanymi przez swoją procedurę składowaną
    /// (przez wspólne połączenie Cl_Connection).
    /// </summary>
    public abstract class Cl_ProcedureTableAdapter : Component
    {
        private readonly string vrcProcedureName;

        protected Cl_ProcedureTableAdapter(string vrpProcedureName)
        {
            vrcProcedureName = vrpProcedureName;
        }

        /// <summary>
        /// Czy przed wypełnieniem usuwać wiersze tabeli.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        /// <summary>
        /// Wypełnia tabelę wynikiem procedury; kolumn, których tabela nie ma, dodaje. Zwraca liczbę wierszy.
        /// </summary>
        public int Fill(DataTable vrpDataTable)
        {
            SqlCommand vrlCommand = new SqlCommand(vrcProcedureName);
            vrlCommand.CommandType = CommandType.StoredProcedure;
            vrlCommand.Connection = Cl_Connection.Connection;
            if (ClearBeforeFill)
                vrpDataTable.Clear();
            using (SqlDataAdapter vrlAdapter = new SqlDataAdapter(vrlCommand))
                return vrlAdapter.Fill(vrpDataTable);
        }
    }
}
