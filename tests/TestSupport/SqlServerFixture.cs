using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GARLELIA.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built with the solution; nothing is built here)
    /// on a free port of 127.0.0.1 with a fresh data file, running the schema scripts of a folder
    /// (by default 001_GARLELIABrarorex/Database when it exists; a subclass may pass another folder or null),
    /// and stops it on Dispose.
    /// </summary>
    public class SqlServerFixture : IDisposable
    {
        private readonly Process process;
        private readonly StringBuilder log = new StringBuilder();
        public readonly int Port;
        public readonly string DataFile;
        public readonly string ConnectionString;

        public SqlServerFixture() : this(DefaultSchema()) { }

        protected SqlServerFixture(string schemaFolder)
        {
            string dll = StandIn();
            Port = FreePort();
            DataFile = Path.Combine(Path.GetTempPath(), "garlelia-" + Guid.NewGuid().ToString("N") + ".db");
            var info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + Port + " \"" + DataFile + "\"" + (schemaFolder != null ? " \"" + schemaFolder + "\"" : ""))
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
            };
            info.EnvironmentVariables["SQLSERVER_STANDIN_PARENT"] = Process.GetCurrentProcess().Id.ToString();
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            for (DateTime end = DateTime.Now.AddSeconds(60); ; Thread.Sleep(100))
            {
                if (process.HasExited || DateTime.Now > end)
                    throw new InvalidOperationException("The SQL Server stand-in did not start: " + Log);
                try { using (var c = new TcpClient()) { c.Connect(IPAddress.Loopback, Port); break; } }
                catch (SocketException) { }
            }
            ConnectionString = "Data Source=127.0.0.1," + Port + ";Initial Catalog=GARLELIA;User ID=sa;Password=standin;";
        }

        private SqlCommand Command(SqlConnection connection, string sql, object[] values)
        {
            var command = new SqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        /// <summary>Runs a T-SQL batch with the values as @p0, @p1 ...; returns the rows it changed.</summary>
        public int Execute(string sql, params object[] values)
        {
            using (var c = new SqlConnection(ConnectionString)) { c.Open(); return Command(c, sql, values).ExecuteNonQuery(); }
        }

        /// <summary>The first result set of a T-SQL batch with the values as @p0, @p1 ...</summary>
        public DataTable Query(string sql, params object[] values)
        {
            var ds = new DataSet();
            using (var c = new SqlConnection(ConnectionString)) new SqlDataAdapter(Command(c, sql, values)).Fill(ds);
            return ds.Tables[0];
        }

        /// <summary>The first value a T-SQL batch selects.</summary>
        public object Scalar(string sql, params object[] values)
        {
            using (var c = new SqlConnection(ConnectionString)) { c.Open(); return Command(c, sql, values).ExecuteScalar(); }
        }

        /// <summary>Runs an INSERT and returns the identity it made.</summary>
        public decimal Insert(string sql, params object[] values)
        {
            return Convert.ToDecimal(Scalar(sql + "; SELECT SCOPE_IDENTITY()", values));
        }

        /// <summary>What the stand-in printed (its schema script errors among them).</summary>
        public string Log { get { lock (log) return log.ToString(); } }

        public static string RepoRoot()
        {
            for (var d = new DirectoryInfo(TestFolder()); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "GARLELIA.slnx"))) return d.FullName;
            throw new InvalidOperationException("GARLELIA.slnx not found above " + TestFolder());
        }

        /// <summary>The test assembly's folder (the runner may run it in its own application domain or not).</summary>
        private static string TestFolder()
        {
            return Path.GetDirectoryName(typeof(SqlServerFixture).Assembly.Location);
        }

        private static string DefaultSchema()
        {
            string d = Path.Combine(RepoRoot(), "001_GARLELIABrarorex", "Database");
            return Directory.Exists(d) ? d : null;
        }

        private static string StandIn()
        {
            string first = TestFolder().Contains("Debug") ? "Debug" : "Release";
            foreach (string config in new[] { first, first == "Debug" ? "Release" : "Debug" })
            {
                string dll = Path.Combine(RepoRoot(), "stubs", "SqlServer", "bin", config, "net10.0", "SqlServer.dll");
                if (File.Exists(dll)) return dll;
            }
            throw new FileNotFoundException("Build the solution first: stubs/SqlServer/bin/<Config>/net10.0/SqlServer.dll is missing.");
        }

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            try { if (!process.HasExited) { process.Kill(); process.WaitForExit(5000); } } catch (InvalidOperationException) { }
            try { File.Delete(DataFile); } catch (IOException) { }
        }
    }
}
