// Stand-in for Microsoft SQL Server for this project: one TDS client session. It holds no
// PostgreSQL connection while idle; each batch borrows one from the pool.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlStandIn;

public sealed partial class Session
{
    static int nextSpid = 51;
    public static bool Verbose = Environment.GetEnvironmentVariable("SQLSTANDIN_LOG") == "1";
    readonly TcpClient client; readonly TdsStream io; readonly int spid;
    bool v72 = true, v73 = true;
    string db = "master";           // current database, as stored
    bool nocount, fmtOnly; long lastRows;
    W w; int lastDone = -1; bool inProc;
    NpgsqlConnection conn;
    string batchText = "";
    BulkTarget bulk;

    public Session(TcpClient c) { client = c; io = new TdsStream(c.GetStream()); spid = Interlocked.Increment(ref nextSpid); }

    static string Schema(string dbName) => Tsql.Q(dbName.ToLowerInvariant());

    public async Task Run()
    {
        try
        {
            while (true)
            {
                var m = await io.ReadMessage(); if (m == null) break;
                var (type, data) = m.Value;
                w = new W(); lastDone = -1;
                switch (type)
                {
                    case 0x12: await io.Send(0x04, PreLogin()); continue;
                    case 0x10: if (!await Login(data)) return; continue;
                    case 0x01: RunGuarded(() => SqlBatch(data)); break;
                    case 0x03: RunGuarded(() => Rpc(data)); break;
                    case 0x07: RunGuarded(() => BulkLoad(data)); break;
                    case 0x06: Done(0xFD, 0x20, 0, null); break;
                    // A transaction manager request gets a plain DONE and starts or ends no
                    // transaction, unlike SQL Server.
                    case 0x0E: Done(0xFD, 0, 0, null); break;
                    default: Error(50000, $"Unsupported TDS message type {type}.", 16); Done(0xFD, 2, 0, null); break;
                }
                if (lastDone < 0) Done(0xFD, 0, 0, null);
                var bytes = w.ToArray(); bytes[lastDone + 1] &= 0xFE;   // final DONE: clear DONE_MORE
                await io.Send(0x04, bytes);
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("session " + spid + ": " + e); }
        finally { ReleaseConn(); client.Dispose(); }
    }

    void RunGuarded(Action a)
    {
        try { a(); }
        catch (TsqlError e) { Error(e.Number, e.Message, 16); Done(inProc ? 0xFF : 0xFD, 3, 0, null); }
        catch (PostgresException e) { var (n, msg) = MapPg(e); Error(n, msg, 16); Done(inProc ? 0xFF : 0xFD, 3, 0, null); }
        catch (Exception e) when (e is not IOException) { Console.Error.WriteLine(e); Error(50000, e.Message, 16); Done(0xFD, 3, 0, null); }
        finally { ReleaseConn(); inProc = false; }
    }

    NpgsqlConnection Conn()
    {
        if (conn != null) return conn;
        // Each batch opens a new pooled connection, and it is released when the batch ends, so no
        // session state survives from one batch to the next as it would on a single SQL Server
        // session.
        conn = Pg.Source.OpenConnection();
        new NpgsqlCommand("SET search_path TO " + Schema(db) + ", public", conn).ExecuteNonQuery();
        return conn;
    }
    void ReleaseConn() { try { conn?.Dispose(); } catch { } conn = null; }

    // ------------------------------------------------------------------ tokens
    void Done(int token, int status, int cmd, long? count)
    {
        if (lastDone >= 0) w.M.GetBuffer()[lastDone + 1] |= 0x01;
        lastDone = w.Len;
        if (count != null && !nocount) status |= 0x10;
        w.U8(token); w.U16(status | 0x01); w.U16(cmd);
        if (v72) w.U64((ulong)(count ?? 0)); else w.U32((uint)(count ?? 0));
    }

    void Error(int number, string msg, int cls, byte token = 0xAA)
    {
        var t = new W();
        t.I32(number); t.U8(1); t.U8(cls); t.UsVar(msg); t.BVar(Environment.MachineName); t.BVar(""); if (v72) t.I32(1); else t.U16(1);
        w.U8(token); w.U16(t.Len); w.Bytes(t.ToArray());
        if (Verbose && token == 0xAA) Console.Error.WriteLine($"[{spid}] error {number}: {msg}");
    }

    void EnvChange(int type, string nv, string ov)
    {
        var t = new W(); t.U8(type); t.BVar(nv); t.BVar(ov);
        w.U8(0xE3); w.U16(t.Len); w.Bytes(t.ToArray());
    }

    static byte[] PreLogin()
    {
        var w = new W();
        // option table: VERSION, ENCRYPTION, INSTOPT, THREADID, MARS, terminator
        int off = 5 * 5 + 1;
        void Opt(int tok, int len) { w.U8(tok); w.M.WriteByte((byte)(off >> 8)); w.M.WriteByte((byte)off); w.M.WriteByte((byte)(len >> 8)); w.M.WriteByte((byte)len); off += len; }
        Opt(0, 6); Opt(1, 1); Opt(2, 1); Opt(3, 4); Opt(4, 1); w.U8(0xFF);
        // The stub reports encryption as not supported and a fixed version, so clients cannot
        // negotiate TLS as they can with SQL Server.
        w.Bytes(new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }); w.U8(2 /* ENCRYPT_NOT_SUP */); w.U8(0); w.U32(0); w.U8(0);
        return w.ToArray();
    }

    async Task<bool> Login(byte[] d)
    {
        var r = new R(d);
        uint ver = BitConverter.ToUInt32(d, 4);
        int pkt = BitConverter.ToInt32(d, 8);
        int major = (int)(ver >> 24);
        // A TDS version outside 7.0 to 7.4 is silently treated as 7.4 rather than rejected.
        if (major is < 0x70 or > 0x74) { ver = 0x74000004; major = 0x74; }
        v72 = major >= 0x72; v73 = major >= 0x73;
        string Field(int at) { int o = BitConverter.ToUInt16(d, at), l = BitConverter.ToUInt16(d, at + 2); return l == 0 ? "" : Encoding.Unicode.GetString(d, o, l * 2); }
        string wantDb = Field(68);
        w = new W(); lastDone = -1;
        if (wantDb == "") wantDb = "master";
        // The login never checks the user name or password; it fails only when the requested
        // database is missing, whereas SQL Server authenticates the login.
        string found = LookupDb(wantDb);
        if (found == null)
        {
            Error(4060, $"Cannot open database \"{wantDb}\" requested by the login. The login failed.", 11);
            Error(18456, $"Login failed for user '{Field(40)}'.", 14);
            Done(0xFD, 2, 0, null);
            var b = w.ToArray(); b[lastDone + 1] &= 0xFE; await io.Send(0x04, b);
            return false;
        }
        db = found;
        if (pkt >= 512 && pkt <= 32767) io.PacketSize = pkt;
        EnvChange(1, db, "master");
        Error(5701, $"Changed database context to '{db}'.", 0, 0xAB);
        { var t = new W(); t.U8(7); t.U8(5); t.Bytes(ResultSet.Collation); t.U8(0); w.U8(0xE3); w.U16(t.Len); w.Bytes(t.ToArray()); }
        EnvChange(2, "us_english", "");
        var la = new W(); la.U8(1);
        la.M.WriteByte((byte)(ver >> 24)); la.M.WriteByte((byte)(ver >> 16)); la.M.WriteByte((byte)(ver >> 8)); la.M.WriteByte((byte)ver);
        la.BVar("Microsoft SQL Server"); la.U8(15); la.U8(0); la.U8(0x07); la.U8(0xD0);
        w.U8(0xAD); w.U16(la.Len); w.Bytes(la.ToArray());
        EnvChange(4, io.PacketSize.ToString(), "4096");
        Done(0xFD, 0, 0, null);
        var bytes = w.ToArray(); bytes[lastDone + 1] &= 0xFE;
        await io.Send(0x04, bytes);
        return true;
    }

    static string LookupDb(string name)
    {
        using var c = Pg.Source.OpenConnection();
        using var q = new NpgsqlCommand("SELECT name FROM public.ss_databases WHERE lname=@l", c);
        q.Parameters.AddWithValue("l", name.ToLowerInvariant());
        return q.ExecuteScalar() as string;
    }

    // ------------------------------------------------------------------ requests
    int SkipHeaders(byte[] d) => v72 && d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void SqlBatch(byte[] d)
    {
        int o = SkipHeaders(d);
        string sql = Encoding.Unicode.GetString(d, o, d.Length - o);
        if (Verbose) Console.Error.WriteLine($"[{spid}] batch: {sql}");
        RunBatch(sql, null);
    }

    void Rpc(byte[] d)
    {
        var r = new R(d, SkipHeaders(d));
        while (!r.End)
        {
            int nl = r.U16(); string proc; int procId = 0;
            if (nl == 0xFFFF) { procId = r.U16(); proc = procId == 10 ? "sp_executesql" : "#" + procId; }
            else proc = r.Uni(nl);
            r.U16(); // option flags
            var ps = new List<(string name, object val, TypeInfo ti)>();
            while (!r.End && r.B[r.P] != 0x80 && r.B[r.P] != 0xFF && r.B[r.P] != 0xFE)
            {
                string pn = r.BVar(); r.U8();
                var ti = TypeInfo.Read(r);
                ps.Add((pn, ti.ReadValue(r), ti));
            }
            if (!r.End) r.U8();
            if (Verbose) Console.Error.WriteLine($"[{spid}] rpc {proc}: " + string.Join(", ", ps.Select(p => p.name + "=" + p.val)));
            inProc = true;
            string pl = proc.ToLowerInvariant();
            if (pl is "sp_executesql" or "sys.sp_executesql" or "dbo.sp_executesql")
            {
                var vars = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
                // sp_executesql skips the parameter-declaration string at index 1 and pastes each
                // remaining value into the text as a literal. Unlike SQL Server, it checks no
                // declared types and returns no OUTPUT values.
                for (int i = 2; i < ps.Count; i++) vars[ps[i].name] = Literal(ps[i].val);
                try { RunBatch(ps.Count > 0 ? ps[0].val as string ?? "" : "", vars); }
                catch (TsqlError e) { Error(e.Number, e.Message, 16); Done(0xFF, 3, 0, null); }
            }
            else
            {
                try { CallProc(proc, ps.Select(p => (p.name, p.val)).ToList()); }
                catch (TsqlError e) { Error(e.Number, e.Message, 16); Done(0xFF, 3, 0, null); }
                catch (PostgresException e) { var (n, msg) = MapPg(e); Error(n, msg, 16); Done(0xFF, 3, 0, null); }
            }
            // The return status is always 0, whereas SQL Server sends the procedure's RETURN
            // value.
            w.U8(0x79); w.I32(0);   // RETURNSTATUS
            Done(0xFE, 0, 0xE0, null);
            inProc = false;
        }
    }

    /// <summary>A value as a T-SQL literal token (RPC parameters, bulk rows).</summary>
    public static T Literal(object v) => v switch
    {
        null => new T(K.Raw, "NULL"),
        string s => new T(K.Str, s),
        bool b => new T(K.Raw, b ? "true" : "false"),
        int or long or short or byte => new T(K.Num, Convert.ToString(v, CultureInfo.InvariantCulture)),
        decimal m => new T(K.Num, m.ToString(CultureInfo.InvariantCulture)),
        double f => new T(K.Raw, "(" + f.ToString("R", CultureInfo.InvariantCulture) + ")::float8"),
        float f => new T(K.Raw, "(" + f.ToString("R", CultureInfo.InvariantCulture) + ")::float4"),
        DateTime dt => new T(K.Raw, "'" + dt.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture) + "'::timestamp"),
        Guid g => new T(K.Raw, "'" + g + "'::uuid"),
        byte[] bs => new T(K.Raw, "'\\x" + Convert.ToHexString(bs) + "'::bytea"),
        _ => new T(K.Str, Convert.ToString(v, CultureInfo.InvariantCulture))
    };

    void RunBatch(string sql, Dictionary<string, T> vars)
    {
        batchText = sql;
        var toks = Tsql.Tokenize(sql);
        if (toks.Count >= 2 && toks[0].IsW("INSERT") && (toks[1].IsW("BULK") || (toks[1].IsW("ASYNC") && toks.Count > 2 && toks[2].IsW("BULK"))))
        { InsertBulk(toks); return; }
        List<Stmt> stmts;
        try { stmts = Tsql.Split(toks); }
        catch (TsqlError e) { Error(e.Number, e.Message, 16); Done(inProc ? 0xFF : 0xFD, 3, 0, null); return; }
        foreach (var s in stmts) Exec(s, vars);
    }

    List<T> Subst(List<T> toks, Dictionary<string, T> vars)
    {
        var r = new List<T>(toks.Count);
        foreach (var t in toks)
        {
            if (t.K != K.Var) { r.Add(t); continue; }
            if (vars != null && vars.TryGetValue(t.S, out var lit)) { r.Add(lit); continue; }
            string sv = t.S.ToLowerInvariant() switch
            {
                "@@trancount" or "@@error" or "@@nestlevel" or "@@options" => "0",
                "@@rowcount" => lastRows.ToString(),
                "@@spid" => spid.ToString(),
                "@@identity" => "ss_lastval()",
                "@@version" => Tsql.Lit("Microsoft SQL Server 2019 (RTM) - 15.0.2000.5 (X64) -- stand-in on PostgreSQL"),
                "@@servername" => Tsql.Lit(Environment.MachineName),
                "@@servicename" => "'MSSQLSERVER'",
                "@@language" => "'us_english'",
                "@@datefirst" => "7",
                "@@max_precision" => "38",
                "@@textsize" => "2147483647",
                _ => null
            };
            if (sv == null) throw new TsqlError(137, $"Must declare the scalar variable \"{t.S}\".");
            r.Add(new T(K.Raw, sv));
        }
        return r;
    }

    int DoneTok => inProc ? 0xFF : 0xFD;

    void Exec(Stmt st, Dictionary<string, T> vars)
    {
        try
        {
            switch (st)
            {
                case BlockStmt b: foreach (var s in b.Body) Exec(s, vars); return;
                case IfStmt i:
                    {
                        var cond = Tsql.Expr(Tsql.NormalizeNames(Subst(i.Cond, vars)));
                        var v = Scalar("SELECT CASE WHEN " + Tsql.Render(cond) + " THEN 1 ELSE 0 END");
                        var branch = Convert.ToInt32(v) == 1 ? i.Then : i.Else;
                        if (branch != null) Exec(branch, vars);
                        return;
                    }
                case SimpleStmt s:
                    bool isProc = s.Toks.Count > 1 && (s.Toks[0].IsW("CREATE") || s.Toks[0].IsW("ALTER")) && (s.Toks[1].IsW("PROC") || s.Toks[1].IsW("PROCEDURE"));
                    Simple(isProc ? s.Toks : Subst(s.Toks, vars), vars); return;
            }
        }
        catch (TsqlError e) { Error(e.Number, e.Message, 16); Done(DoneTok, 2, 0, null); }
        catch (PostgresException e) { var (n, msg) = MapPg(e); Error(n, msg, 16); Done(DoneTok, 2, 0, null); }
    }

    object Scalar(string pgsql, NpgsqlConnection c = null)
    {
        if (Verbose) Console.Error.WriteLine($"[{spid}] pg: {pgsql}");
        using var cmd = new NpgsqlCommand(pgsql, c ?? Conn());
        return cmd.ExecuteScalar();
    }

    void Simple(List<T> t, Dictionary<string, T> vars)
    {
        if (t.Count == 0) return;
        string h = t[0].L, h2 = t.Count > 1 ? t[1].L : "";
        switch (h)
        {
            case "use": Use(t.Count > 1 ? t[1].S : ""); return;
            case "set":
                // Only NOCOUNT and FMTONLY are kept; every other SET option is accepted and
                // ignored, whereas SQL Server applies it to the session.
                if (h2 == "nocount") nocount = t.Count > 2 && t[2].IsW("ON");
                else if (h2 == "fmtonly") fmtOnly = t.Count > 2 && t[2].IsW("ON");
                return;
            // BEGIN, COMMIT, ROLLBACK, SAVE, DBCC, PRINT, GRANT and RAISERROR only get a DONE
            // token here and run nothing: no transaction is opened or ended, PRINT sends no
            // message and RAISERROR raises no error, unlike SQL Server.
            case "begin": case "commit": case "rollback": case "save": case "dbcc": case "print": case "grant": case "raiserror":
                Done(DoneTok, 0, 0, null); return;
            // DECLARE is refused with error 102 in this stub, unlike SQL Server, which supports
            // local variables in a batch.
            case "declare": throw new TsqlError(102, "DECLARE is not supported by this SQL Server stand-in.");
            case "exec": case "execute": ExecStmt(t); return;
            case "backup": Backup(t); return;
            case "restore": Restore(t); return;
        }
        if (h is "create" or "alter" or "drop" && h2 == "database") { DatabaseDdl(t); return; }
        if (h is "create" or "alter" && h2 is "proc" or "procedure") { CreateProc(t); return; }
        if (h == "select" && TrySelectIntoCopy(t)) return;
        Generic(t);
    }

    void Generic(List<T> t)
    {
        var info = new Tsql.Info();
        string pgsql = Tsql.Translate(t, info);
        var c = Conn();
        if (info.AddsIdentity && t[0].IsW("ALTER"))
        {
            var n = Scalar($"SELECT count(*) FROM pg_attribute WHERE attrelid = to_regclass({Tsql.Lit(info.Table)}) AND attidentity <> '' AND NOT attisdropped");
            if (Convert.ToInt64(n) > 0)
                throw new TsqlError(2744, $"Multiple identity columns specified for table '{t[2].S}'. Only one identity column per table is allowed.");
        }
        if (Verbose) Console.Error.WriteLine($"[{spid}] pg: {pgsql}");
        using var cmd = new NpgsqlCommand(pgsql, c);
        bool isSelect = false; long rows = 0;
        using (var rd = cmd.ExecuteReader())
        {
            if (rd.FieldCount > 0)
            {
                isSelect = true;
                var map = NameMap(t);
                var rs = ResultSet.Read(rd, n => ColName(n, map), fmtOnly);
                rs.WriteMeta(w, v72, v73); rs.WriteRows(w); rows = rs.Rows.Count;
            }
            while (rd.NextResult()) { }
            if (!isSelect) rows = rd.RecordsAffected;
        }
        lastRows = Math.Max(rows, 0);
        if (info.DeclaredNames.Count > 0) Pg.RememberNames(c, info.DeclaredNames);
        string k = info.Kind;
        if (isSelect) Done(DoneTok, 0, 0xC1, rows);
        else if (k is "INSERT" or "UPDATE" or "DELETE" or "MERGE" || (k == "SELECT" && rows >= 0))
            Done(DoneTok, 0, k == "DELETE" ? 0xC4 : k == "UPDATE" ? 0xC5 : 0xC3, Math.Max(rows, 0));
        else Done(DoneTok, 0, 0xC6, null);
    }

    static Dictionary<string, string> NameMap(List<T> t)
    {
        var m = new Dictionary<string, string>();
        var fn = new HashSet<string>();
        for (int i = 1; i < t.Count; i++)
            if (t[i].IsId && t[i - 1].IsW("AS")) m[t[i].L] = t[i].S;
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].IsId) continue;
            bool call = i + 1 < t.Count && t[i + 1].IsOp("(") && t[i].K == K.Word;
            if (call) { fn.Add(t[i].L); continue; }
            m.TryAdd(t[i].L, t[i].S);
        }
        foreach (var f in fn) m.TryAdd(f, "");
        m.TryAdd("coalesce", ""); m.TryAdd("string_agg", ""); m.TryAdd("?column?", "");
        return m;
    }

    static string ColName(string pgName, Dictionary<string, string> map)
    {
        if (map.TryGetValue(pgName, out var s)) return s;
        if (Pg.Names.TryGetValue(pgName, out s)) return s;
        return pgName;
    }

    static (int, string) MapPg(PostgresException e)
    {
        var qs = System.Text.RegularExpressions.Regex.Matches(e.MessageText, "\"([^\"]*)\"");
        string q = qs.Count > 0 ? qs[0].Groups[1].Value : "", q2 = qs.Count > 1 ? qs[1].Groups[1].Value : "";
        string Orig(string x) => Pg.Names.TryGetValue(x, out var o) ? o : x;
        if (Verbose) Console.Error.WriteLine("pg error " + e.SqlState + ": " + e.MessageText);
        return e.SqlState switch
        {
            "42P01" => (208, $"Invalid object name '{Orig(q)}'."),
            "42703" => (207, $"Invalid column name '{Orig(q)}'."),
            "42701" => (2705, $"Column names in each table must be unique. Column name '{Orig(q)}' in table '{Orig(e.TableName ?? q2)}' is specified more than once."),
            "42P07" => (2714, $"There is already an object named '{Orig(q)}' in the database."),
            "3F000" => (2760, $"The specified schema name \"{q}\" either does not exist or you do not have permission to use it."),
            "23505" => (2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key. " + e.MessageText),
            "23502" => (515, $"Cannot insert the value NULL into column '{Orig(e.ColumnName ?? q)}', table '{Orig(e.TableName ?? "")}'; column does not allow nulls. INSERT fails."),
            "22P02" => (245, "Conversion failed: " + e.MessageText),
            "22007" or "22008" => (241, "Conversion failed when converting date and/or time from character string."),
            "22012" => (8134, "Divide by zero error encountered."),
            "22001" => (8152, "String or binary data would be truncated."),
            "22003" => (8115, "Arithmetic overflow error: " + e.MessageText),
            "42601" => (102, "Incorrect syntax: " + e.MessageText),
            "42883" => (402, "The data types are incompatible: " + e.MessageText),
            "42804" => (257, "Implicit conversion is not allowed: " + e.MessageText),
            "42702" => (209, $"Ambiguous column name '{Orig(q)}'."),
            "2BP01" or "55006" => (3702, e.MessageText),
            _ => (50000, e.MessageText)
        };
    }

    // ------------------------------------------------------------------ databases
    void Use(string name)
    {
        var found = LookupDb(name) ?? throw new TsqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        string old = db; db = found;
        if (conn != null) new NpgsqlCommand("SET search_path TO " + Schema(db) + ", public", conn).ExecuteNonQuery();
        EnvChange(1, db, old);
        Error(5701, $"Changed database context to '{db}'.", 0, 0xAB);
        Done(DoneTok, 0, 0, null);
    }

    void DatabaseDdl(List<T> t)
    {
        string h = t[0].L; int i = 2;
        bool ifExists = false;
        if (i + 1 < t.Count && t[i].IsW("IF") && t[i + 1].IsW("EXISTS")) { ifExists = true; i += 2; }
        if (i >= t.Count) throw new TsqlError(102, "Incorrect syntax near 'DATABASE'.");
        string name = t[i].S;
        var c = Conn();
        // ALTER DATABASE only checks that the database exists and changes nothing, unlike SQL
        // Server.
        if (h == "create")
        {
            if (LookupDb(name) != null) throw new TsqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
            CreateDb(c, name);
        }
        else if (h == "drop")
        {
            foreach (var item in Tsql.SplitTop(t, i, t.Count))
            {
                if (item.Count == 0) continue;
                string n = item[0].S;
                if (LookupDb(n) == null) { if (ifExists) continue; throw new TsqlError(3701, $"Cannot drop the database '{n}', because it does not exist or you do not have permission."); }
                if (n.Equals(db, StringComparison.OrdinalIgnoreCase)) throw new TsqlError(3702, $"Cannot drop database \"{n}\" because it is currently in use.");
                DropDb(c, n);
            }
        }
        else if (LookupDb(name) == null) throw new TsqlError(5011, $"User does not have permission to alter database '{name}', the database does not exist, or the database is not in a state that allows access checks.");
        Done(DoneTok, 0, 0, null);
    }

    static void CreateDb(NpgsqlConnection c, string name)
    {
        new NpgsqlCommand("CREATE SCHEMA " + Schema(name), c).ExecuteNonQuery();
        using var q = new NpgsqlCommand("INSERT INTO public.ss_databases VALUES (@l,@n)", c);
        q.Parameters.AddWithValue("l", name.ToLowerInvariant()); q.Parameters.AddWithValue("n", name); q.ExecuteNonQuery();
    }

    static void DropDb(NpgsqlConnection c, string name)
    {
        new NpgsqlCommand("DROP SCHEMA IF EXISTS " + Schema(name) + " CASCADE", c).ExecuteNonQuery();
        using var q = new NpgsqlCommand("DELETE FROM public.ss_databases WHERE lname=@l; DELETE FROM public.ss_procs WHERE db=@l", c);
        q.Parameters.AddWithValue("l", name.ToLowerInvariant()); q.ExecuteNonQuery();
    }

    /// <summary>SELECT * INTO new FROM old [WHERE ...]: copies the columns with their IDENTITY property, as SQL Server does.</summary>
    bool TrySelectIntoCopy(List<T> src)
    {
        var t = Tsql.NormalizeNames(src);
        if (t.Count < 5 || !t[1].IsOp("*") || !t[2].IsW("INTO")) return false;
        int f = 3; while (f < t.Count && !t[f].IsW("FROM")) f++;
        if (f >= t.Count) return false;
        int e = f + 1; while (e < t.Count && (t[e].IsId || t[e].IsOp("."))) e++;
        if (e + 1 < t.Count && t[e].IsId) return false;
        for (int k = e; k < t.Count; k++) if (t[k].IsW("JOIN") || t[k].IsOp(",")) return false;
        if (e < t.Count && !t[e].IsW("WHERE")) return false;
        string tgt = Tsql.Render(t, 3, f), from = Tsql.Render(t, f + 1, e);
        string rest = e < t.Count ? Tsql.Render(Tsql.Expr(t.GetRange(e, t.Count - e))) : "";
        var c = Conn();
        if (Verbose) Console.Error.WriteLine($"[{spid}] select-into {from} -> {tgt}");
        new NpgsqlCommand($"CREATE TABLE {tgt} (LIKE {from} INCLUDING IDENTITY)", c).ExecuteNonQuery();
        long n = new NpgsqlCommand($"INSERT INTO {tgt} SELECT * FROM {from} {rest}", c).ExecuteNonQuery();
        var ids = new List<string>();
        using (var r = new NpgsqlCommand($"SELECT attname FROM pg_attribute WHERE attrelid = to_regclass({Tsql.Lit(tgt)}) AND attidentity <> '' AND NOT attisdropped", c).ExecuteReader())
            while (r.Read()) ids.Add(r.GetString(0));
        foreach (var col in ids)
            new NpgsqlCommand($"SELECT setval(pg_get_serial_sequence({Tsql.Lit(tgt)}, {Tsql.Lit(col)}), coalesce(max({Tsql.Q(col)}), 0) + 1, false) FROM {tgt}", c).ExecuteNonQuery();
        lastRows = n;
        Done(DoneTok, 0, 0xC3, n);
        return true;
    }
}
