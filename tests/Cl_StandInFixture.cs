using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using elmeTia.Utilities;
using Xunit;

namespace elmeTia.Tests
{
    /// <summary>
    /// Runs the SQL Server stand-in (stubs/SqlServer) on a free loopback port with a new database
    /// file for one test run, and opens the program's connection to it.
    /// </summary>
    public class Cl_StandInFixture : IDisposable
    {
        private readonly Process vrcServer;
        private readonly string vrcDatabaseFile;

        public string ConnectionString { get; }

        public SqlConnection Connection { get; }

        public Cl_StandInFixture()
        {
            string vrlServer = FindServer();
            TcpListener vrlListener = new TcpListener(IPAddress.Loopback, 0);
            vrlListener.Start();
            int vrlPort = ((IPEndPoint)vrlListener.LocalEndpoint).Port;
            vrlListener.Stop();
            vrcDatabaseFile = Path.Combine(Path.GetTempPath(), "elmeTia_" + Guid.NewGuid().ToString("N") + ".db");
            string vrlDotnet = Environment.GetEnvironmentVariable("DOTNET_HOST_PATH");
            vrcServer = Process.Start(new ProcessStartInfo(string.IsNullOrEmpty(vrlDotnet) ? "dotnet" : vrlDotnet, "\"" + vrlServer + "\" " + vrlPort + " \"" + vrcDatabaseFile + "\"") { UseShellExecute = false });
            for (DateTime vrlEnd = DateTime.Now.AddSeconds(60); ; Thread.Sleep(100))
            {
                if (vrcServer.HasExited) throw new InvalidOperationException("The SQL Server stand-in stopped with code " + vrcServer.ExitCode + ".");
                if (DateTime.Now > vrlEnd) throw new TimeoutException("The SQL Server stand-in does not accept connections on port " + vrlPort + ".");
                try
                {
                    using (TcpClient vrlClient = new TcpClient()) vrlClient.Connect(IPAddress.Loopback, vrlPort);
                    break;
                }
                catch (SocketException) { }
            }
            ConnectionString = "Data Source=127.0.0.1," + vrlPort + ";Initial Catalog=Serwis;User ID=sa;Password=x;Encrypt=false";
            Connection = new SqlConnection(ConnectionString);
            Connection.Open();
            Cl_Connection.Connection = Connection;
            Cl_ProgramProperties.User = new ClE_User { Id = 1, FullName = "Test Użytkownik" };
        }

        /// <summary>
        /// Runs a SQL batch on the open connection; returns the number of rows it changed.
        /// </summary>
        public int Execute(string vrpSql)
        {
            using (SqlCommand vrlCommand = new SqlCommand(vrpSql, Connection)) return vrlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs a SQL batch and returns the first column of its first row.
        /// </summary>
        public object Scalar(string vrpSql)
        {
            using (SqlCommand vrlCommand = new SqlCommand(vrpSql, Connection)) return vrlCommand.ExecuteScalar();
        }

        public void Dispose()
        {
            Connection.Dispose();
            SqlConnection.ClearAllPools();
            if (!vrcServer.HasExited) vrcServer.Kill();
            vrcServer.WaitForExit();
            foreach (string vrlSuffix in new[] { "", "-wal", "-shm" }) File.Delete(vrcDatabaseFile + vrlSuffix);
        }

        /// <summary>
        /// The built stand-in, looked for from the test assembly's folder up to the repository root.
        /// </summary>
        private static string FindServer()
        {
            string vrlBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            string vrlConfiguration = new DirectoryInfo(vrlBase).Parent?.Name ?? "Debug";
            for (DirectoryInfo vrlFolder = new DirectoryInfo(vrlBase); vrlFolder != null; vrlFolder = vrlFolder.Parent)
                foreach (string vrlName in new[] { vrlConfiguration, "Debug" })
                {
                    string vrlFile = Path.Combine(vrlFolder.FullName, "stubs", "SqlServer", "bin", vrlName, "net10.0", "SqlServerStandIn.dll");
                    if (File.Exists(vrlFile)) return vrlFile;
                }
            throw new FileNotFoundException("SqlServerStandIn.dll is not built (dotnet build stubs/SqlServer/SqlServerStandIn.csproj).");
        }
    }

    /// <summary>
    /// Test classes marked [Collection("Database")] share the one running stand-in.
    /// </summary>
    [CollectionDefinition("Database")]
    public class Cl_StandInCollection : ICollectionFixture<Cl_StandInFixture>
    {
    }
}
