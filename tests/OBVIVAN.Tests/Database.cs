/*
 * Sets up one shared test database for the xUnit "Database" collection. It starts the database
 * tooling, drops any existing database with the chosen name, runs the services script with that
 * name in OBVIVAN_DB, and then points the program's connection and configuration at it. Each
 * script must exit with code zero, or construction throws and the collection's tests fail.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace OBVIVAN.Tests
{
    /// <summary>
    /// A fresh database OBVIVAN_TEST built from 002_OBVIVAN/Scripts, reached the way the program
    /// reaches its own: SqlClient through the SQL Server stand-in on 127.0.0.1:1433.
    /// </summary>
    public class DatabaseFixture
    {
        /// <summary>OBVIVAN_TEST, or the name in OBVIVAN_TEST_DB.</summary>
        public static readonly string Name = Environment.GetEnvironmentVariable("OBVIVAN_TEST_DB") ?? "OBVIVAN_TEST";

        public DatabaseFixture()
        {
            // Climbs five directories from the build output, so the test binaries must sit five
            // levels below the repository root that holds tools/.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            string data = Environment.GetEnvironmentVariable("OBVIVAN_DATA") ?? Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".obvivan");
            // Because of &&, the drop runs only if db-up.sh succeeds, and Run throws if the bash
            // command as a whole exits non-zero.
            Run("bash", "-c \"'" + root + "/tools/db-up.sh' >/dev/null && mariadb --protocol=socket -S '" + data + "/mariadb.sock' -uroot -e 'DROP DATABASE IF EXISTS " + Name + "'\"");
            var services = new ProcessStartInfo("bash", "'" + root + "/tools/services-up.sh'") { UseShellExecute = false };
            // Per-process environment variables can only be set because UseShellExecute is false.
            services.EnvironmentVariables["OBVIVAN_DB"] = Name;
            Run(services);
            new CPOSConnection("Data Source=127.0.0.1,1433;Initial Catalog=" + Name + ";User ID=obvivan;Password=obvivan;Connect Timeout=30");
            new CPOSConfig(new CUser { UserID = 0, UserName = "SYSTEM" });
        }

        static void Run(string file, string arguments)
        {
            Run(new ProcessStartInfo(file, arguments) { UseShellExecute = false });
        }

        static void Run(ProcessStartInfo start)
        {
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                if (process.ExitCode != 0) throw new InvalidOperationException(start.FileName + " " + start.Arguments + " failed: " + process.ExitCode);
            }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
