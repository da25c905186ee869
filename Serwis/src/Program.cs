/*
 * Opens the database connection named Serwis and publishes it, along with the user from app
 * settings, through static holders. Then it runs the settings window and returns an exit code.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using Service.Administration;
using elmeTia.Utilities;

namespace Serwis
{
    /// <summary>
    /// Start programu: połączenie z bazą i użytkownik z App.config, potem okno ustawień.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SqlConnection vrlConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["Serwis"].ConnectionString);
            try
            {
                // A failed open writes the message to standard error and returns 1 before any
                // window appears.
                vrlConnection.Open();
            }
            catch (SqlException vrlException)
            {
                Console.Error.WriteLine("Nie można połączyć się z bazą danych: " + vrlException.Message);
                return 1;
            }

            // This must run before Application.Run, because the models' parameterless overloads
            // read this connection and saves read the user's Id. A missing UserId converts to 0.
            Cl_Connection.Connection = vrlConnection;
            Cl_ProgramProperties.User = new ClE_User
            {
                Id = Convert.ToInt32(ConfigurationManager.AppSettings["UserId"]),
                FullName = ConfigurationManager.AppSettings["UserFullName"],
            };

            // The connection is disposed once the window's message loop ends, and then the program
            // returns 0.
            using (vrlConnection)
                Application.Run(new Frm_Settings());
            return 0;
        }
    }
}
