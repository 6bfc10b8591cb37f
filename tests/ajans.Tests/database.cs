using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace ajans.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a fresh database file, at the port of the tests'
    /// App.config, for every test of the collection; each test empties the data first.
    /// </summary>
    public class database : IDisposable
    {
        Process server;

        public database()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root);
            string file = Path.Combine(Path.GetTempPath(), "ajans-tests-" + Guid.NewGuid().ToString("N") + ".db");
            string config = Path.Combine(root, "tests", "ajans.Tests", "App.config");
            string schema = Path.Combine(root, "src", "ajans", "ajans.sql");
            string dll = Path.Combine(root, "stubs", "sqlserver", "bin", "Debug", "net10.0", "sqlserver.dll");
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" \"{config}\" \"{file}\" \"{schema}\"") { UseShellExecute = false });
            for (int i = 0; ; i++)
            {
                try { new TcpClient("127.0.0.1", 14331).Close(); break; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }
            }
        }

        /// <summary>
        /// Empties every table as "delete all information" does, and seeds the first run.
        /// </summary>
        public static void clear()
        {
            new report().DeleteAllInformation();
            form_login.seed();
            new present().UpdateCountNull();
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    [CollectionDefinition("database")]
    public class database_collection : ICollectionFixture<database>
    {
    }
}
