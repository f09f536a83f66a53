/*
 * Gives each test file its own SQL Server database, plus helpers to reach it. Setup starts the
 * server once per process through a shell script. For a database new to this run, it drives
 * frmServer, logs in and confirms Update Database. For one made earlier in the run, it rewrites
 * ServerName.ini to point at it and logs the admin in if no admin is signed in. Query, Scalar and
 * Execute run parameterised SQL through the program's own dbConnection, so they reach whichever
 * database the program uses now.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a data folder of this run, sets the database up through
    /// frmServer as a first run does, upgrades it through Settings' "Update Database", and logs in.
    /// </summary>
    public static class Db
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330";
        public static readonly string Server = "127.0.0.1," + Port;
        public const string Database = "Restaurant";
        /// <summary>
        /// Holds the databases already set up in this process; a name found here is switched to
        /// rather than set up again.
        /// </summary>
        private static readonly System.Collections.Generic.HashSet<string> databases = new System.Collections.Generic.HashSet<string>();
        /// <summary>
        /// started keeps a failed start from being retried, and ready stays false after such a
        /// failure, so every later Setup throws.
        /// </summary>
        private static bool ready, started;

        /// <summary>The database the tests and the program use now.</summary>
        public static string Current { get; private set; }

        public static string Root
        {
            get
            {
                string dir = Path.GetDirectoryName(typeof(Db).Assembly.Location);
                // Walks up one directory at a time from the test assembly until one holds a stubs
                // folder.
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }

        public static string StartupPath { get { return Application.StartupPath; } }

        /// <summary>
        /// Makes the test class's own database current (each test file gets one, set up on first
        /// use), as the admin of the setup's company.
        /// </summary>
        public static void Setup([CallerFilePath] string caller = "", string database = null)
        {
            // The name is "Restaurant" plus the calling file's name, so SettingsTests.cs gives
            // RestaurantSettingsTests. Backslashes become slashes first, so a Windows-style path
            // still splits on a non-Windows run.
            database = database ?? Database + Path.GetFileNameWithoutExtension(caller.Replace('\\', '/'));
            // The program reads the .ini without closing it; its reader must be gone before the
            // .ini is written again.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            clsMain.CompanyName = "ServerName";
            clsMain.CompanyStatus = "";
            if (!started)
            {
                started = true;
                StartServer();
            }
            if (!ready)
            {
                throw new Exception("the SQL Server stand-in did not start");
            }
            string ini = Path.Combine(StartupPath, "Resources", "ServerName.ini");
            if (databases.Contains(database))
            {
                // Switching rewrites the .ini in five lines (server, database, user, password and
                // "Server") and clears the user group, so the admin logs in again.
                if (database != Current)
                {
                    File.WriteAllLines(ini, new[] { Server, database, "sa", "sa", "Server" });
                    Current = database;
                    clsMain.GUserGroup = null;
                }
                // Skips the login when the admin is already signed in.
                if (clsMain.GUserGroup != "ADMIN")
                {
                    Ui.Run(() => Login("admin", "admin"));
                }
                return;
            }
            databases.Add(database);
            Current = database;
            // Removes any .ini left from another database before frmServer is filled in.
            if (File.Exists(ini))
            {
                File.Delete(ini);
            }
            Ui.Run(() =>
            {
                frmServer server = new frmServer();
                Ui.Get<ComboBox>(server, "cboServerName").Text = Server;
                Ui.Get<TextBox>(server, "txtDatabase").Text = database;
                Ui.Get<TextBox>(server, "txtUserName").Text = "sa";
                Ui.Get<TextBox>(server, "txtPassword").Text = "sa";
                Ui.Call(server, "btnOK_Click");
                Login("admin", "admin");
                // Confirms "Update Database" with the admin password, so a new database gets the
                // same upgrade the Settings screen runs.
                frmPasswordCheck check = new frmPasswordCheck("Update Database", "", true);
                Ui.Get<TextBox>(check, "txtControlPassword").Text = "admin";
                Ui.Call(check, "btnControlSubmit_Click");
            });
        }

        private static void StartServer()
        {
            // The data folder is named by port, so runs on different ports keep separate data.
            string data = Path.Combine(Path.GetTempPath(), "restaurant-tests-" + Port);
            // The script inherits this variable: the port plus 10000, so 24330 for 14330.
            Environment.SetEnvironmentVariable("SQLSTANDIN_PGPORT", (int.Parse(Port) + 10000).ToString());
            if (Directory.Exists(data))
            {
                // Stops a server left on this folder before deleting it, so each run starts with
                // empty data.
                Script("stop", data);
                Directory.Delete(data, true);
            }
            Directory.CreateDirectory(data);
            Script("start", data);
            // Stops the server when the test process exits.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Script("stop", data);
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono/registry/CurrentUser/control panel/international"));
            ready = true;
        }

        private static void Script(string command, string data)
        {
            string run = Environment.GetEnvironmentVariable("SQLSTANDIN_RUN") ?? Path.Combine(Root, "stubs", "SqlServer", "run.sh");
            ProcessStartInfo info = new ProcessStartInfo("bash", run + " " + command);
            info.UseShellExecute = false;
            info.EnvironmentVariables["SQLSTANDIN_PORT"] = Port;
            info.EnvironmentVariables["SQLSTANDIN_DATA"] = data;
            using (Process p = Process.Start(info))
            {
                p.WaitForExit();
                // Only a failed start throws; a failing stop, such as one with nothing running, is
                // ignored.
                if (p.ExitCode != 0 && command == "start")
                {
                    throw new Exception("the SQL Server stand-in did not start");
                }
            }
        }

        /// <summary>
        /// Opens the main window and logs in through frmLogin as a user does; call inside Ui.Run.
        /// Returns the main window.
        /// </summary>
        public static frmMain Login(string user, string password)
        {
            frmMain main = new frmMain();
            main.Show();
            Ui.DoEvents();
            // Events were pumped after Show, so the login child is among the MDI children by now.
            frmLogin login = (frmLogin)Array.Find(main.MdiChildren, f => f is frmLogin);
            Ui.Get<TextBox>(login, "txtUserName").Text = user;
            Ui.Get<TextBox>(login, "txtPassword").Text = password;
            Ui.Call(login, "btnLogin_Click");
            return main;
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (SqlConnection cn = new dbConnection().GetConnect())
            {
                SqlCommand cmd = new SqlCommand(sql, cn);
                for (int i = 0; i < values.Length; i++)
                {
                    // Parameters are named by position: the first value binds to @p0, the second
                    // to @p1 and so on.
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                DataTable table = new DataTable();
                // Fill opens a closed connection itself and leaves it as it found it.
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            DataTable table = Query(sql, values);
            // Returns null only when no row comes back; SUM over no rows returns one row whose
            // value is DBNull.Value.
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }

        public static int Execute(string sql, params object[] values)
        {
            using (SqlConnection cn = new dbConnection().GetConnect())
            {
                SqlCommand cmd = new SqlCommand(sql, cn);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                // Returns the number of rows affected.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
