// Stand-in for Microsoft SQL Server for this project: entry point. Listens for TDS on
// 127.0.0.1:<port> (default 1433) and answers SQL Server Browser requests on UDP 127.0.0.1:<browser port>
// (default 1434). Statements are translated from T-SQL and run on PostgreSQL through Npgsql.
//
//   SqlServerStandIn [--port N] [--browser-port N] [--pg "Npgsql connection string"]
//   env: SQLSTANDIN_PORT, SQLSTANDIN_BROWSER_PORT, SQLSTANDIN_PG (connection string),
//        SQLSTANDIN_PGHOST / SQLSTANDIN_PGPORT / SQLSTANDIN_PGUSER, SQLSTANDIN_LOG=1 (trace)
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlStandIn;

public static class Program
{
    public static async Task<int> Main(string[] args)
    {
        string Env(string n, string d) => Environment.GetEnvironmentVariable(n) is { Length: > 0 } v ? v : d;
        int port = int.Parse(Env("SQLSTANDIN_PORT", "1433"));
        int bport = int.Parse(Env("SQLSTANDIN_BROWSER_PORT", "1434"));
        string pg = Env("SQLSTANDIN_PG", $"Host={Env("SQLSTANDIN_PGHOST", "127.0.0.1")};Port={Env("SQLSTANDIN_PGPORT", "54330")};Username={Env("SQLSTANDIN_PGUSER", "postgres")};Database=sqlstandin");
        for (int i = 0; i + 1 < args.Length; i++)
        {
            if (args[i] == "--port") port = int.Parse(args[++i]);
            else if (args[i] == "--browser-port") bport = int.Parse(args[++i]);
            else if (args[i] == "--pg") pg = args[++i];
        }
        try { Pg.Init(pg); }
        catch (Exception e) { Console.Error.WriteLine("sqlstandin: cannot prepare PostgreSQL (" + pg + "): " + e.Message); return 2; }

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        listener.Start(512);
        if (bport > 0) _ = Task.Run(() => Browser(bport, port));
        Console.WriteLine($"sqlstandin: listening on 127.0.0.1:{port} (browser udp {bport})");
        while (true)
        {
            var c = await listener.AcceptTcpClientAsync();
            c.NoDelay = true;
            _ = Task.Run(() => new Session(c).Run());
        }
    }

    /// <summary>SQL Server Browser (MC-SQLR): CLNT_BCAST_EX / CLNT_UCAST_EX / CLNT_UCAST_INST get an SVR_RESP.</summary>
    // A named instance: SqlClient's managed network layer refuses the default instance's name.
    static readonly string Instance = Environment.GetEnvironmentVariable("SQLSTANDIN_INSTANCE") is { Length: > 0 } v ? v : "SQLEXPRESS";

    static async Task Browser(int bport, int tdsPort)
    {
        try
        {
            using var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, bport));
            while (true)
            {
                var m = await u.ReceiveAsync();
                if (m.Buffer.Length < 1 || m.Buffer[0] is not (2 or 3 or 4)) continue;
                if (m.Buffer[0] == 4)
                {
                    string inst = Encoding.ASCII.GetString(m.Buffer, 1, m.Buffer.Length - 1).TrimEnd('\0');
                    if (!inst.Equals(Instance, StringComparison.OrdinalIgnoreCase)) continue;
                }
                string s = $"ServerName;127.0.0.1;InstanceName;{Instance};IsClustered;No;Version;15.0.2000.5;tcp;{tdsPort};;";
                var body = Encoding.ASCII.GetBytes(s);
                var resp = new byte[3 + body.Length];
                resp[0] = 5; resp[1] = (byte)body.Length; resp[2] = (byte)(body.Length >> 8);
                body.CopyTo(resp, 3);
                await u.SendAsync(resp, resp.Length, m.RemoteEndPoint);
            }
        }
        catch (Exception e) { Console.Error.WriteLine("sqlstandin: browser listener on udp " + bport + " stopped: " + e.Message); }
    }
}
