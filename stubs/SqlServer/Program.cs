// Stand-in for Microsoft SQL Server. SQL Server can't be had on these machines, so this small server
// listens on 127.0.0.1, speaks the TDS protocol that System.Data.SqlClient (and LINQ to SQL over it)
// uses, turns the T-SQL it receives into SQLite and runs it through Microsoft.Data.Sqlite.
// It knows no table of any program: everything comes from the schema scripts and the clients.
// Usage: SqlServer <port> <data file> [<schema folder>]   (the folder's *.sql run when the data file is new)
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static readonly string LogFile = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_LOG");
        public static bool Log => LogFile != null;
        public static void Write(string s) { lock (LogFile) System.IO.File.AppendAllText(LogFile, s + "\n"); }

        static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServer <port> <data file> [<schema folder>]");
                return 2;
            }
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Db.Start(args[1], args.Length > 2 ? args[2] : null);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            // started by a test: leave when that process is gone
            if (int.TryParse(Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PARENT"), out int parent))
                new Thread(() => { while (true) { Thread.Sleep(1000); try { if (System.Diagnostics.Process.GetProcessById(parent).HasExited) break; } catch (ArgumentException) { break; } } Environment.Exit(0); }) { IsBackground = true }.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1,{port} (data file {Db.File})");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new Session().Serve(client)) { IsBackground = true }.Start();
            }
        }
    }
}
