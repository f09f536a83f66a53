// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Smo, .ConnectionInfo), which
// cannot be had here. Only the members this program calls; SqlRestore sends RESTORE DATABASE to
// the server named in the ServerConnection over SqlClient.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public ServerConnection(string serverInstance, string userName, string password)
        {
            ServerInstance = serverInstance;
            Login = userName;
            Password = password;
        }

        public string ServerInstance { get; private set; }
        public string Login { get; private set; }
        public string Password { get; private set; }

        public string ConnectionString
        {
            get { return "Data Source=" + ServerInstance + ";Initial Catalog=master;User Id=" + Login + ";Password=" + Password + ";Pooling=False"; }
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    public enum RestoreActionType { Database, Files, Log }

    public enum DeviceType { LogicalDevice, Tape, File, Pipe, VirtualDevice }

    public class PercentCompleteEventArgs : EventArgs
    {
        public int Percent { get; set; }
    }

    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext { get; private set; }
    }

    public class RelocateFile
    {
        public RelocateFile(string logicalFileName, string physicalFileName)
        {
            LogicalFileName = logicalFileName;
            PhysicalFileName = physicalFileName;
        }

        public string LogicalFileName { get; set; }
        public string PhysicalFileName { get; set; }
    }

    public class BackupDeviceList : List<string>
    {
        /// <summary>
        /// The device type is ignored, and every device is later read as a disk file, whereas SMO
        /// emits the clause that matches the given type.
        /// </summary>
        public void AddDevice(string name, DeviceType deviceType)
        {
            Add(name);
        }
    }

    public class Restore
    {
        private readonly List<RelocateFile> relocateFiles = new List<RelocateFile>();
        private readonly BackupDeviceList devices = new BackupDeviceList();

        public List<RelocateFile> RelocateFiles { get { return relocateFiles; } }
        public BackupDeviceList Devices { get { return devices; } }
        public string Database { get; set; }
        public RestoreActionType Action { get; set; }
        public bool ReplaceDatabase { get; set; }

        /// <summary>
        /// Action is never read, so Log still builds RESTORE DATABASE, and only the first device is
        /// used; SMO would restore a log for Log and name every device.
        /// </summary>
        public void SqlRestore(Server srv)
        {
            List<string> options = new List<string>();
            foreach (RelocateFile file in relocateFiles)
            {
                options.Add("MOVE '" + file.LogicalFileName.Replace("'", "''") + "' TO '" + file.PhysicalFileName.Replace("'", "''") + "'");
            }
            if (ReplaceDatabase)
            {
                options.Add("REPLACE");
            }
            string sql = "RESTORE DATABASE [" + Database + "] FROM DISK = '" + devices[0].Replace("'", "''") + "'";
            if (options.Count > 0)
            {
                sql += " WITH " + string.Join(", ", options.ToArray());
            }
            using (SqlConnection cn = new SqlConnection(srv.ConnectionContext.ConnectionString))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand(sql, cn);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
