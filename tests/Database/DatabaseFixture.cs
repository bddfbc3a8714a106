using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;

namespace talleNia.Tests.Database
{
    /// <summary>Test classes marked [Collection("Database")] share one running database.</summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }

    /// <summary>
    /// The database as the program sees it: MariaDB behind the SQL Server stand-in on 127.0.0.1
    /// (port TALLENIA_TDS_PORT, default 1433). Uses the one already running (as .ci/run starts it),
    /// else starts one with a freshly loaded database (stubs/SqlServer/start.sh reset, in the folder
    /// TALLENIA_DB_DIR or /tmp/talleNia-tests-db) and stops it again at the end.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        private readonly bool started;

        public string ConnectionString { get; }
        public string OleDbConnectionString => "Provider=SQLOLEDB;" + ConnectionString;

        public DatabaseFixture()
        {
            int port = int.Parse(Environment.GetEnvironmentVariable("TALLENIA_TDS_PORT") ?? "1433");
            ConnectionString = "Data Source=127.0.0.1," + port + ";Initial Catalog=talleNia;User ID=sa;Password=talleNia;Encrypt=false";
            if (Listening(port)) return;
            Script("reset");
            started = true;
        }

        public void Dispose()
        {
            if (started) Script("stop");
        }

        private static bool Listening(int port)
        {
            try
            {
                using (var c = new TcpClient()) { c.Connect("127.0.0.1", port); return true; }
            }
            catch (SocketException) { return false; }
        }

        private static void Script(string argument)
        {
            string dir = Path.GetDirectoryName(typeof(DatabaseFixture).Assembly.Location);
            while (dir != null && !File.Exists(Path.Combine(dir, "stubs/SqlServer/start.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            if (dir == null) throw new InvalidOperationException("stubs/SqlServer/start.sh not found above " + Path.GetDirectoryName(typeof(DatabaseFixture).Assembly.Location));
            var info = new ProcessStartInfo("bash", "stubs/SqlServer/start.sh " + argument)
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            if (Environment.GetEnvironmentVariable("TALLENIA_DB_DIR") == null)
                info.EnvironmentVariables["TALLENIA_DB_DIR"] = "/tmp/talleNia-tests-db";
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("start.sh " + argument + " failed: " + output);
            }
        }
    }
}
