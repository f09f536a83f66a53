// Stand-in for Microsoft SQL Server for this project: stored procedures, EXEC, BACKUP/RESTORE
// DATABASE (own dump format, see README.md) and bulk load (INSERT BULK + BulkLoad message).
using System.Text;
using Npgsql;

namespace SqlStandIn;

public sealed partial class Session
{
    sealed class BulkTarget { public string Table; public List<string> Cols = new(); }

    // ------------------------------------------------------------------ procedures
    void CreateProc(List<T> t)
    {
        int i = 2; var nameToks = new List<T>();
        while (i < t.Count && (t[i].IsId || t[i].IsOp("."))) nameToks.Add(t[i++]);
        // Only the last identifier becomes the key, stored per database without a schema, so a
        // schema-qualified name and the bare name are one procedure here, unlike SQL Server, which
        // keeps procedures per schema.
        string name = nameToks.Where(z => z.IsId).Last().L;
        int asIdx = i; while (asIdx < t.Count && !t[asIdx].IsW("AS")) asIdx++;
        if (asIdx + 1 >= t.Count) throw new TsqlError(102, "Incorrect syntax near 'AS'.");
        string ps = asIdx > i ? batchText.Substring(t[i].Pos, t[asIdx].Pos - t[i].Pos) : "";
        // The body is stored as raw text and is not checked until EXEC runs it, whereas SQL Server
        // reports syntax errors at CREATE time.
        string body = batchText.Substring(t[asIdx + 1].Pos);
        bool alter = t[0].IsW("ALTER");
        // An ALTER of a procedure that does not exist updates no row and still reports success
        // here, whereas SQL Server raises an error.
        using var q = new NpgsqlCommand(alter ? "UPDATE public.ss_procs SET params=@p, body=@b WHERE db=@d AND name=@n"
            : "INSERT INTO public.ss_procs VALUES (@d,@n,@p,@b)", Conn());
        q.Parameters.AddWithValue("d", db.ToLowerInvariant()); q.Parameters.AddWithValue("n", name);
        q.Parameters.AddWithValue("p", ps); q.Parameters.AddWithValue("b", body);
        try { q.ExecuteNonQuery(); }
        catch (PostgresException e) when (e.SqlState == "23505") { throw new TsqlError(2714, $"There is already an object named '{name}' in the database."); }
        Done(DoneTok, 0, 0, null);
    }

    void ExecStmt(List<T> t)
    {
        int i = 1;
        // The return-status variable in EXEC @r = proc is skipped and never assigned, unlike SQL
        // Server.
        if (i + 1 < t.Count && t[i].K == K.Var && t[i + 1].IsOp("=")) i += 2;
        if (i < t.Count && t[i].IsOp("("))
        {   // EXEC('sql')
            int c = Tsql.Match(t, i); var parts = Tsql.SplitTop(t, i + 1, c, "+");
            // Only string literals are joined, and a variable in the concatenation adds an empty
            // string here, while SQL Server's EXEC accepts variables there.
            RunBatch(string.Concat(parts.Select(p => p.Count == 1 && p[0].K == K.Str ? p[0].S : "")), null); return;
        }
        var nameToks = new List<T>();
        while (i < t.Count && (t[i].IsId || t[i].IsOp("."))) nameToks.Add(t[i++]);
        if (nameToks.Count == 0) throw new TsqlError(102, "Incorrect syntax near 'EXEC'.");
        var args = new List<(string, T)>();
        foreach (var a in Tsql.SplitTop(t, i, t.Count))
        {
            if (a.Count == 0) continue;
            string pn = ""; int k = 0;
            if (a.Count > 2 && a[0].K == K.Var && a[1].IsOp("=")) { pn = a[0].S; k = 2; }
            // OUTPUT is dropped, so the caller's variables are never written back, unlike SQL
            // Server.
            var v = a.GetRange(k, a.Count - k).Where(z => !z.IsW("OUTPUT") && !z.IsW("OUT")).ToList();
            T lit = v.Count == 1 ? (v[0].IsW("NULL") ? new T(K.Raw, "NULL") : v[0]) : new T(K.Raw, Tsql.Render(v));
            args.Add((pn, lit));
        }
        CallProcT(nameToks.Where(z => z.IsId).Last().L, args);
    }

    void CallProc(string proc, List<(string name, object val)> ps) =>
        CallProcT(Tsql.NormalizeNames(Tsql.Tokenize(proc)).Where(z => z.IsId).LastOrDefault()?.L ?? proc.ToLowerInvariant(),
                  ps.Select(p => (p.name, Literal(p.val))).ToList());

    void CallProcT(string name, List<(string name, T lit)> args)
    {
        bool wasProc = inProc; inProc = true;
        try
        {
            if (name == "sp_executesql")
            {
                var vars = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
                // The parameter-definition string in the second argument is not parsed, and values
                // are bound by name only with no type checks, unlike SQL Server's sp_executesql.
                for (int i = 2; i < args.Count; i++) vars[args[i].name] = args[i].lit;
                RunBatch(args.Count > 0 ? args[0].lit.S : "", vars); return;
            }
            if (name is "sp_tablecollations_100" or "sp_tablecollations_90" or "sp_tablecollations") { TableCollations(args[0].lit.S); return; }
            string body = null, ps = null;
            using (var q = new NpgsqlCommand("SELECT params, body FROM public.ss_procs WHERE db=@d AND name=@n", Conn()))
            {
                q.Parameters.AddWithValue("d", db.ToLowerInvariant()); q.Parameters.AddWithValue("n", name);
                using var r = q.ExecuteReader();
                if (r.Read()) { ps = r.GetString(0); body = r.GetString(1); }
            }
            if (body == null)
            {
                var n = Scalar($"SELECT count(*) FROM pg_proc p JOIN pg_namespace s ON s.oid = p.pronamespace WHERE p.proname = {Tsql.Lit(name)} AND s.nspname IN ({Tsql.Lit(db.ToLowerInvariant())}, 'public')");
                if (Convert.ToInt64(n) == 0) throw new TsqlError(2812, $"Could not find stored procedure '{name}'.");
                var call = new List<T> { new T(K.Word, "SELECT"), new T(K.Op, "*"), new T(K.Word, "FROM"), new T(K.QId, name), new T(K.Op, "(") };
                for (int i = 0; i < args.Count; i++) { if (i > 0) call.Add(new T(K.Op, ",")); call.Add(args[i].lit); }
                call.Add(new T(K.Op, ")"));
                Generic(call); return;
            }
            var bound = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
            var decl = Tsql.Tokenize(ps);
            if (decl.Count > 0 && decl[0].IsOp("(") && decl[^1].IsOp(")")) decl = decl.GetRange(1, decl.Count - 2);
            int pos = 0;
            // Arguments beyond the declared parameters are ignored here, whereas SQL Server raises
            // an error for too many arguments.
            foreach (var d in Tsql.SplitTop(decl, 0, decl.Count))
            {
                if (d.Count == 0 || d[0].K != K.Var) continue;
                string pn = d[0].S; T val = null;
                var named = args.FirstOrDefault(a => string.Equals(a.name, pn, StringComparison.OrdinalIgnoreCase));
                if (named.lit != null) val = named.lit;
                else if (pos < args.Count && args[pos].name == "") val = args[pos].lit;
                pos++;
                if (val == null)
                {
                    int eq = d.FindIndex(z => z.IsOp("="));
                    if (eq < 0) throw new TsqlError(201, $"Procedure or function '{name}' expects parameter '{pn}', which was not supplied.");
                    val = d[eq + 1].IsW("NULL") ? new T(K.Raw, "NULL") : d[eq + 1];
                }
                bound[pn] = val;
            }
            RunBatch(body, bound);
        }
        finally { inProc = wasProc; }
    }

    void TableCollations(string table)
    {
        var tt = Tsql.NormalizeNames(Tsql.Tokenize(table));
        string rel = Tsql.Render(tt).TrimStart('.', ' ');
        // The collation name is fixed for text-like columns and tds_collation_100 is always null,
        // whereas SQL Server reports each column's real collation.
        Generic(new List<T> { new T(K.Raw, $"SELECT a.attnum::int AS colid, a.attname::text AS name, NULL::bytea AS tds_collation_100, " +
            $"(CASE WHEN a.atttypid IN ('citext'::regtype,'text'::regtype,'varchar'::regtype) THEN 'SQL_Latin1_General_CP1_CI_AS' END) AS collation_name " +
            $"FROM pg_attribute a WHERE a.attrelid = to_regclass({Tsql.Lit(rel)}) AND a.attnum > 0 AND NOT a.attisdropped ORDER BY a.attnum") });
    }

    // ------------------------------------------------------------------ bulk load
    void InsertBulk(List<T> t)
    {
        int i = t[1].IsW("ASYNC") ? 3 : 2;
        var tt = Tsql.NormalizeNames(t.GetRange(i, t.Count - i));
        int j = 0; while (j < tt.Count && (tt[j].IsId || tt[j].IsOp("."))) j++;
        bulk = new BulkTarget { Table = Tsql.Render(tt, 0, j) };
        if (j < tt.Count && tt[j].IsOp("("))
        {
            int c = Tsql.Match(tt, j);
            foreach (var col in Tsql.SplitTop(tt, j + 1, c)) if (col.Count > 0) bulk.Cols.Add(Tsql.Render(col, 0, 1));
        }
        Done(0xFD, 0, 0, null);
    }

    void BulkLoad(byte[] d)
    {
        if (bulk == null) throw new TsqlError(4804, "INSERT BULK must precede the bulk load data.");
        var r = new R(d); var tis = new List<TypeInfo>(); var names = new List<string>(); long n = 0;
        var rows = new List<string>();
        void Flush()
        {
            if (rows.Count == 0) return;
            var cols = bulk.Cols.Count == names.Count ? bulk.Cols : names.Select(Tsql.Q).ToList();
            string sql = $"INSERT INTO {bulk.Table} ({string.Join(",", cols)}) VALUES {string.Join(",", rows)}";
            n += new NpgsqlCommand(sql, Conn()).ExecuteNonQuery(); rows.Clear();
        }
        while (!r.End)
        {
            byte tok = r.U8();
            if (tok == 0x81)
            {
                int cnt = r.U16();
                for (int i = 0; i < cnt; i++)
                {
                    if (v72) r.U32(); else r.U16();
                    r.U16(); var ti = TypeInfo.Read(r);
                    if (ti.Type is 0x22 or 0x23 or 0x63) { int parts = v72 ? r.U8() : 1; for (int p = 0; p < parts; p++) r.UsVar(); }
                    tis.Add(ti); names.Add(r.BVar());
                }
            }
            else if (tok == 0xD1 || tok == 0xD2)
            {
                byte[] nullmap = tok == 0xD2 ? r.Bytes((tis.Count + 7) / 8) : null;
                var vals = new List<string>();
                for (int i = 0; i < tis.Count; i++)
                {
                    bool isNull = nullmap != null && (nullmap[i / 8] & (1 << (i % 8))) != 0;
                    object v = isNull ? null : tis[i].ReadValue(r, inRow: true);
                    vals.Add(Tsql.Render(new List<T> { Literal(v) }));
                }
                rows.Add("(" + string.Join(",", vals) + ")");
                if (rows.Count >= 500) Flush();
            }
            else if (tok == 0xFD || tok == 0xFE || tok == 0xFF) break;
            else throw new TsqlError(4815, $"Unexpected token 0x{tok:X2} in bulk load data.");
        }
        Flush(); bulk = null; lastRows = n;
        Done(0xFD, 0, 0xC3, n);
    }

    // ------------------------------------------------------------------ BACKUP / RESTORE
    /// <summary>Maps a Windows path from the client: drive letter dropped, '\' -> '/'; SQLSTANDIN_DISK_ROOT is put in front of absolute paths.</summary>
    public static string MapPath(string p)
    {
        p = p.Trim();
        if (p.Length >= 2 && char.IsLetter(p[0]) && p[1] == ':') p = p.Substring(2);
        p = p.Replace('\\', '/');
        string root = Environment.GetEnvironmentVariable("SQLSTANDIN_DISK_ROOT");
        if (p.StartsWith("/") && !string.IsNullOrEmpty(root)) p = root.TrimEnd('/') + p;
        return Path.GetFullPath(p);
    }

    static string DiskPath(List<T> t)
    {
        // Only a DISK = 'literal' device is accepted here, whereas SQL Server also takes a
        // variable.
        for (int i = 0; i + 2 < t.Count; i++)
            if (t[i].IsW("DISK") && t[i + 1].IsOp("=") && t[i + 2].K == K.Str) return MapPath(t[i + 2].S);
        throw new TsqlError(3201, "Cannot open backup device. Only DISK = 'file' is supported.");
    }

    void Backup(List<T> t)
    {
        // BACKUP LOG and other forms do nothing and still report success here.
        if (t.Count < 3 || !t[1].IsW("DATABASE")) { Done(DoneTok, 0, 0, null); return; }
        string name = LookupDb(t[2].S) ?? throw new TsqlError(911, $"Database '{t[2].S}' does not exist. Make sure that the name is entered correctly.");
        string file = DiskPath(t), schema = name.ToLowerInvariant();
        Directory.CreateDirectory(Path.GetDirectoryName(file)!);
        var c = Conn();
        using (var fw = new StreamWriter(file, false, new UTF8Encoding(false)) { NewLine = "\n" })
        {
            fw.WriteLine("SQLSTANDIN-BACKUP 1"); fw.WriteLine("DATABASE\t" + name);
            var tables = new List<string>();
            // Only tables with their columns, primary and unique constraints, identity positions
            // and rows, plus stored procedures, are written. Defaults, indexes, check and
            // foreign-key constraints, views and functions are left out, unlike a SQL Server
            // backup.
            using (var q = new NpgsqlCommand("SELECT c.relname FROM pg_class c JOIN pg_namespace n ON n.oid=c.relnamespace WHERE n.nspname=@s AND c.relkind='r' ORDER BY c.oid", c))
            { q.Parameters.AddWithValue("s", schema); using var r = q.ExecuteReader(); while (r.Read()) tables.Add(r.GetString(0)); }
            foreach (var tb in tables)
            {
                string rel = Schema(name) + "." + Tsql.Q(tb);
                fw.WriteLine("TABLE\t" + tb);
                var idcols = new List<string>();
                using (var r = new NpgsqlCommand($"SELECT attname, format_type(atttypid, atttypmod), attnotnull, attidentity::text FROM pg_attribute WHERE attrelid = {Tsql.Lit(rel)}::regclass AND attnum > 0 AND NOT attisdropped ORDER BY attnum", c).ExecuteReader())
                    while (r.Read())
                    {
                        fw.WriteLine($"COL\t{r.GetString(0)}\t{r.GetString(1)}\t{(r.GetBoolean(2) ? 1 : 0)}\t{r.GetString(3)}");
                        if (r.GetString(3) != "") idcols.Add(r.GetString(0));
                    }
                using (var r = new NpgsqlCommand($"SELECT pg_get_constraintdef(oid) FROM pg_constraint WHERE conrelid = {Tsql.Lit(rel)}::regclass AND contype IN ('p','u')", c).ExecuteReader())
                    while (r.Read()) fw.WriteLine("CONS\t" + r.GetString(0));
                foreach (var col in idcols)
                {
                    string seq = (string)Scalar($"SELECT pg_get_serial_sequence({Tsql.Lit(rel)}, {Tsql.Lit(col)})", c);
                    using var r = new NpgsqlCommand($"SELECT last_value, is_called FROM {seq}", c).ExecuteReader();
                    if (r.Read()) fw.WriteLine($"SEQ\t{col}\t{r.GetInt64(0)}\t{(r.GetBoolean(1) ? 1 : 0)}");
                }
                fw.WriteLine("DATA");
                using (var rd = c.BeginTextExport($"COPY {rel} TO STDOUT"))
                {
                    var buf = new char[65536]; int k;
                    while ((k = rd.Read(buf, 0, buf.Length)) > 0) fw.Write(buf, 0, k);
                }
                fw.WriteLine("\\.");
            }
            using (var q = new NpgsqlCommand("SELECT name, params, body FROM public.ss_procs WHERE db=@d", c))
            {
                q.Parameters.AddWithValue("d", schema); using var r = q.ExecuteReader();
                while (r.Read()) fw.WriteLine($"PROC\t{r.GetString(0)}\t{B64(r.GetString(1))}\t{B64(r.GetString(2))}");
            }
            fw.WriteLine("END");
        }
        Error(4035, $"Processed the database '{name}' to '{file}'. BACKUP DATABASE successfully processed.", 0, 0xAB);
        Done(DoneTok, 0, 0, null);
    }

    static string B64(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
    static string UnB64(string s) => Encoding.UTF8.GetString(Convert.FromBase64String(s));

    void Restore(List<T> t)
    {
        if (t.Count < 2) throw new TsqlError(102, "Incorrect syntax near 'RESTORE'.");
        string file = DiskPath(t);
        if (!File.Exists(file)) throw new TsqlError(3201, $"Cannot open backup device '{file}'. Operating system error 2(The system cannot find the file specified.).");
        using var fr = new StreamReader(file, Encoding.UTF8);
        if (fr.ReadLine() != "SQLSTANDIN-BACKUP 1") throw new TsqlError(3241, "The media family on device '" + file + "' is incorrectly formed.");
        string srcName = (fr.ReadLine() ?? "").Split('\t').Last();
        string kind = t[1].L;
        if (kind is "filelistonly" or "headeronly" or "verifyonly" or "labelonly")
        {
            // FILELISTONLY and HEADERONLY return a fixed result with a few columns and zero sizes,
            // far fewer than SQL Server. VERIFYONLY and LABELONLY only check the first line and
            // return no result.
            string sel = kind == "filelistonly"
                ? $"SELECT {Tsql.Lit(srcName)} AS \"LogicalName\", {Tsql.Lit(srcName + ".mdf")} AS \"PhysicalName\", 'D' AS \"Type\", 'PRIMARY' AS \"FileGroupName\", 0::numeric(20,0) AS \"Size\", 1::bigint AS \"FileId\" " +
                  $"UNION ALL SELECT {Tsql.Lit(srcName + "_log")}, {Tsql.Lit(srcName + "_log.ldf")}, 'L', NULL, 0, 2"
                : kind == "headeronly" ? $"SELECT {Tsql.Lit(srcName)} AS \"DatabaseName\", 1::smallint AS \"BackupType\", 15::int AS \"SoftwareVersionMajor\", {Tsql.Lit(srcName)} AS \"BackupName\""
                : null;
            if (sel != null) Generic(new List<T> { new T(K.Raw, sel) }); else Done(DoneTok, 0, 0, null);
            return;
        }
        if (!t[1].IsW("DATABASE")) { Done(DoneTok, 0, 0, null); return; }
        string name = t[2].S;
        bool replace = t.Any(z => z.IsW("REPLACE"));
        var c = Conn();
        string existing = LookupDb(name);
        if (existing != null)
        {
            if (!replace && !existing.Equals(srcName, StringComparison.OrdinalIgnoreCase))
                throw new TsqlError(3154, $"The backup set holds a backup of a database other than the existing '{existing}' database.");
            DropDb(c, existing); name = existing;
        }
        CreateDb(c, name);
        string sch = Schema(name);
        string line; string table = null; var cols = new List<string>(); var cons = new List<string>(); var seqs = new List<string[]>();
        while ((line = fr.ReadLine()) != null && line != "END")
        {
            var f = line.Split('\t');
            switch (f[0])
            {
                case "TABLE": table = sch + "." + Tsql.Q(f[1]); cols.Clear(); cons.Clear(); seqs.Clear(); break;
                case "COL":
                    cols.Add(Tsql.Q(f[1]) + " " + f[2] + (f[3] == "1" ? " NOT NULL" : "") + (f[4] == "d" ? " GENERATED BY DEFAULT AS IDENTITY" : f[4] == "a" ? " GENERATED ALWAYS AS IDENTITY" : ""));
                    break;
                case "CONS": cons.Add(line.Substring(5)); break;
                case "SEQ": seqs.Add(f); break;
                case "DATA":
                    new NpgsqlCommand($"CREATE TABLE {table} ({string.Join(", ", cols.Concat(cons))})", c).ExecuteNonQuery();
                    using (var wr = c.BeginTextImport($"COPY {table} FROM STDIN"))
                        while ((line = fr.ReadLine()) != null && line != "\\.") { wr.Write(line); wr.Write('\n'); }
                    foreach (var s in seqs)
                        new NpgsqlCommand($"SELECT setval(pg_get_serial_sequence({Tsql.Lit(table)}, {Tsql.Lit(s[1])}), {long.Parse(s[2])}, {(s[3] == "1" ? "true" : "false")})", c).ExecuteNonQuery();
                    break;
                case "PROC":
                    using (var q = new NpgsqlCommand("INSERT INTO public.ss_procs VALUES (@d,@n,@p,@b) ON CONFLICT DO NOTHING", c))
                    {
                        q.Parameters.AddWithValue("d", name.ToLowerInvariant()); q.Parameters.AddWithValue("n", f[1]);
                        q.Parameters.AddWithValue("p", UnB64(f[2])); q.Parameters.AddWithValue("b", UnB64(f[3])); q.ExecuteNonQuery();
                    }
                    break;
            }
        }
        Error(4035, $"RESTORE DATABASE successfully processed '{name}' from '{file}'.", 0, 0xAB);
        Done(DoneTok, 0, 0, null);
    }
}
