// Stand-in for System.Data.Sql.SqlDataSourceEnumerator, which Mono does not implement. Compiled
// into the program, it takes the place of Mono's: it asks the SQL Server Browser service on this
// machine (UDP 1434, or the port in SQLSTANDIN_BROWSER_PORT) for its instances and lists them.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace System.Data.Sql
{
    public sealed class SqlDataSourceEnumerator
    {
        private static readonly SqlDataSourceEnumerator instance = new SqlDataSourceEnumerator();

        public static SqlDataSourceEnumerator Instance { get { return instance; } }

        public DataTable GetDataSources()
        {
            DataTable table = new DataTable("SqlDataSources");
            table.Columns.Add("ServerName");
            table.Columns.Add("InstanceName");
            table.Columns.Add("IsClustered");
            table.Columns.Add("Version");
            string port = Environment.GetEnvironmentVariable("SQLSTANDIN_BROWSER_PORT");
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                udp.Client.ReceiveTimeout = 1000;
                IPEndPoint browser = new IPEndPoint(IPAddress.Loopback, string.IsNullOrEmpty(port) ? 1434 : int.Parse(port));
                udp.Send(new byte[] { 0x03 }, 1, browser);
                byte[] answer;
                try
                {
                    answer = udp.Receive(ref browser);
                }
                catch (SocketException)
                {
                    return table;
                }
                // SVR_RESP: 0x05, a two-byte length, then "key;value;...;;" for each instance.
                if (answer.Length < 3 || answer[0] != 0x05)
                {
                    return table;
                }
                string text = Encoding.ASCII.GetString(answer, 3, answer.Length - 3);
                foreach (string server in text.Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = server.Split(';');
                    DataRow row = table.NewRow();
                    for (int i = 0; i + 1 < parts.Length; i += 2)
                    {
                        if (table.Columns.Contains(parts[i]))
                        {
                            row[parts[i]] = parts[i + 1];
                        }
                    }
                    table.Rows.Add(row);
                }
            }
            return table;
        }
    }
}
