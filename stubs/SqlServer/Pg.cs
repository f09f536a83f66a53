// Stand-in for Microsoft SQL Server for this project: the PostgreSQL side. One PG database
// ("sqlstandin") holds one schema per SQL Server database, plus helper functions, operators and
// INFORMATION_SCHEMA / sys views in public, ss_information_schema and ss_sys.
using System.Collections.Concurrent;
using System.Text;
using Npgsql;

namespace SqlStandIn;

public static class Pg
{
    public static NpgsqlDataSource Source;
    public static readonly ConcurrentDictionary<string, string> Names = new();

    public static void Init(string baseConn)
    {
        var b = new NpgsqlConnectionStringBuilder(baseConn);
        string dbName = string.IsNullOrEmpty(b.Database) ? "sqlstandin" : b.Database;
        b.Database = "postgres"; b.Pooling = false;
        for (int attempt = 0; ; attempt++)
        {
            try
            {
                using var c = new NpgsqlConnection(b.ConnectionString); c.Open();
                using var q = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname=@d", c); q.Parameters.AddWithValue("d", dbName);
                if (q.ExecuteScalar() == null)
                    new NpgsqlCommand("CREATE DATABASE " + Tsql.Q(dbName) + " TEMPLATE template0 ENCODING 'UTF8'", c).ExecuteNonQuery();
                break;
            }
            catch (Exception) when (attempt < 30) { Thread.Sleep(500); }
        }
        b.Database = dbName; b.Pooling = true;
        if (b.MaxPoolSize == 100) b.MaxPoolSize = 16;
        b.IncludeErrorDetail = true; b.CommandTimeout = 0; b.NoResetOnClose = false;
        using (var c = new NpgsqlConnection(b.ConnectionString + ";Pooling=false"))
        {
            c.Open();
            foreach (var sql in Bootstrap())
                try { new NpgsqlCommand(sql, c).ExecuteNonQuery(); }
                catch (PostgresException e) { throw new Exception(e.MessageText + " in: " + sql); }
            using var r = new NpgsqlCommand("SELECT lname, name FROM public.ss_names", c).ExecuteReader();
            while (r.Read()) Names[r.GetString(0)] = r.GetString(1);
        }
        Source = NpgsqlDataSource.Create(b.ConnectionString);   // after CREATE EXTENSION citext, so its type is known
    }

    public static void RememberNames(NpgsqlConnection c, IEnumerable<string> names)
    {
        foreach (var n in names)
        {
            if (string.IsNullOrEmpty(n)) continue;
            var l = n.ToLowerInvariant();
            if (Names.ContainsKey(l)) continue;
            Names[l] = n;
            using var q = new NpgsqlCommand("INSERT INTO public.ss_names VALUES (@l,@n) ON CONFLICT DO NOTHING", c);
            q.Parameters.AddWithValue("l", l); q.Parameters.AddWithValue("n", n); q.ExecuteNonQuery();
        }
    }

    static IEnumerable<string> Bootstrap()
    {
        yield return "CREATE EXTENSION IF NOT EXISTS citext";
        yield return "CREATE TABLE IF NOT EXISTS public.ss_databases(lname text PRIMARY KEY, name text NOT NULL)";
        yield return "CREATE TABLE IF NOT EXISTS public.ss_names(lname text PRIMARY KEY, name text NOT NULL)";
        yield return "CREATE TABLE IF NOT EXISTS public.ss_procs(db text, name text, params text, body text, PRIMARY KEY(db, name))";
        foreach (var d in new[] { "master", "tempdb", "model", "msdb" })
        {
            yield return $"INSERT INTO public.ss_databases VALUES ('{d}','{d}') ON CONFLICT DO NOTHING";
            yield return $"CREATE SCHEMA IF NOT EXISTS {d}";
        }
        foreach (var n in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE", "COLUMN_NAME", "ORDINAL_POSITION", "COLUMN_DEFAULT", "IS_NULLABLE", "DATA_TYPE", "CHARACTER_MAXIMUM_LENGTH", "NUMERIC_PRECISION", "NUMERIC_SCALE" })
            yield return $"INSERT INTO public.ss_names VALUES ('{n.ToLowerInvariant()}','{n}') ON CONFLICT DO NOTHING";
        // SQL Server converts int <-> bit on assignment
        yield return "UPDATE pg_cast SET castcontext='a' WHERE castsource='integer'::regtype AND casttarget='boolean'::regtype";
        yield return "UPDATE pg_cast SET castcontext='a' WHERE castsource='boolean'::regtype AND casttarget='integer'::regtype";
        yield return "SET search_path TO public";
        yield return @"CREATE OR REPLACE FUNCTION public.len(text) RETURNS int LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim($1))::int $$";
        // Doubles the UTF-8 byte count, so it equals SQL Server's nvarchar DATALENGTH only for
        // ASCII text: 'é' gives 4 here and 2 there. Varchar values, one byte per character in SQL
        // Server, also come out doubled.
        yield return @"CREATE OR REPLACE FUNCTION public.datalength(text) RETURNS int LANGUAGE sql IMMUTABLE AS $$ SELECT (octet_length($1::text)*2)::int $$";
        // The start may be one past the end, so stuff('abc',4,0,'x') gives 'abcx', whereas SQL
        // Server returns NULL for a start beyond the string's length.
        yield return @"CREATE OR REPLACE FUNCTION public.stuff(text,int,int,text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
            SELECT CASE WHEN $1 IS NULL OR $2 < 1 OR $2 > length($1) + 1 THEN NULL ELSE overlay($1 placing coalesce($4,'') from $2 for $3) END $$";
        yield return @"CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql STABLE AS $$ SELECT localtimestamp(3) $$";
        yield return @"CREATE OR REPLACE FUNCTION public.charindex(text,text,int DEFAULT 1) RETURNS int LANGUAGE sql IMMUTABLE AS $$
            SELECT CASE WHEN strpos(lower(substr($2, greatest($3,1))), lower($1)) = 0 THEN 0 ELSE strpos(lower(substr($2, greatest($3,1))), lower($1)) + greatest($3,1) - 1 END $$";
        yield return @"CREATE OR REPLACE FUNCTION public.year(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$ SELECT extract(year from $1)::int $$";
        yield return @"CREATE OR REPLACE FUNCTION public.month(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$ SELECT extract(month from $1)::int $$";
        yield return @"CREATE OR REPLACE FUNCTION public.day(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$ SELECT extract(day from $1)::int $$";
        yield return @"CREATE OR REPLACE FUNCTION public.ss_lastval() RETURNS numeric LANGUAGE plpgsql AS $$ BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END $$";
        yield return @"CREATE OR REPLACE FUNCTION public.db_name() RETURNS text LANGUAGE sql STABLE AS $$ SELECT name FROM public.ss_databases WHERE lname = current_schema() $$";
        // The second argument, the object type, is ignored, so any table or view of that name
        // gives its oid; SQL Server returns NULL when the object is of another type.
        yield return @"CREATE OR REPLACE FUNCTION public.object_id(text, text DEFAULT NULL) RETURNS int LANGUAGE sql STABLE AS $$
            SELECT to_regclass(lower(regexp_replace(replace(replace($1,'[',''),']',''), '^(.*\.)?(dbo\.)', '\1')))::oid::int $$";
        yield return @"CREATE OR REPLACE FUNCTION public.ss_textcat(text,text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT $1 || $2 $$";
        yield return @"DO $$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname='+' AND oprleft='text'::regtype AND oprright='text'::regtype) THEN
            CREATE OPERATOR public.+ (LEFTARG=text, RIGHTARG=text, FUNCTION=public.ss_textcat); END IF; END $$";
        var ops = new[] { ("=", "eq"), ("<>", "ne"), ("<", "lt"), (">", "gt"), ("<=", "le"), (">=", "ge") };
        var pairs = new[] {
            ("citext","integer","$1::text::numeric","$2"), ("integer","citext","$1","$2::text::numeric"),
            ("citext","bigint","$1::text::numeric","$2"), ("bigint","citext","$1","$2::text::numeric"),
            ("citext","numeric","$1::text::numeric","$2"), ("numeric","citext","$1","$2::text::numeric"),
            ("boolean","integer","$1::int","$2"), ("integer","boolean","$1","$2::int") };
        foreach (var (op, nm) in ops)
            foreach (var (l, r, le, re) in pairs)
            {
                string fn = $"public.ss_{nm}_{l[..3]}_{r[..3]}";
                yield return $"CREATE OR REPLACE FUNCTION {fn}({l},{r}) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT {le} {op} {re} $$";
                yield return $"DO $$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname='{op}' AND oprleft='{l}'::regtype AND oprright='{r}'::regtype) THEN " +
                             $"CREATE OPERATOR public.{op} (LEFTARG={l}, RIGHTARG={r}, FUNCTION={fn}); END IF; END $$";
            }
        // The default style writes a zero-padded day and hour ('Jan 05 2021 03:04PM') where SQL
        // Server pads them with spaces ('Jan  5 2021  3:04PM'). Style 126 always shows
        // milliseconds, which SQL Server leaves out when they are zero.
        yield return @"CREATE OR REPLACE FUNCTION public.ss_cstr(timestamp, int) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT to_char($1, CASE $2
            WHEN 1 THEN 'MM/DD/YY' WHEN 101 THEN 'MM/DD/YYYY' WHEN 2 THEN 'YY.MM.DD' WHEN 102 THEN 'YYYY.MM.DD' WHEN 3 THEN 'DD/MM/YY' WHEN 103 THEN 'DD/MM/YYYY'
            WHEN 4 THEN 'DD.MM.YY' WHEN 104 THEN 'DD.MM.YYYY' WHEN 5 THEN 'DD-MM-YY' WHEN 105 THEN 'DD-MM-YYYY' WHEN 6 THEN 'DD Mon YY' WHEN 106 THEN 'DD Mon YYYY'
            WHEN 7 THEN 'Mon DD, YY' WHEN 107 THEN 'Mon DD, YYYY' WHEN 8 THEN 'HH24:MI:SS' WHEN 108 THEN 'HH24:MI:SS' WHEN 10 THEN 'MM-DD-YY' WHEN 110 THEN 'MM-DD-YYYY'
            WHEN 11 THEN 'YY/MM/DD' WHEN 111 THEN 'YYYY/MM/DD' WHEN 12 THEN 'YYMMDD' WHEN 112 THEN 'YYYYMMDD' WHEN 13 THEN 'DD Mon YYYY HH24:MI:SS:MS' WHEN 113 THEN 'DD Mon YYYY HH24:MI:SS:MS'
            WHEN 14 THEN 'HH24:MI:SS:MS' WHEN 114 THEN 'HH24:MI:SS:MS' WHEN 20 THEN 'YYYY-MM-DD HH24:MI:SS' WHEN 120 THEN 'YYYY-MM-DD HH24:MI:SS'
            WHEN 21 THEN 'YYYY-MM-DD HH24:MI:SS.MS' WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS' WHEN 23 THEN 'YYYY-MM-DD' WHEN 126 THEN 'YYYY-MM-DD""T""HH24:MI:SS.MS'
            WHEN 9 THEN 'Mon DD YYYY HH12:MI:SS:MSAM' WHEN 109 THEN 'Mon DD YYYY HH12:MI:SS:MSAM' ELSE 'Mon DD YYYY HH12:MIAM' END) $$";
        yield return @"CREATE OR REPLACE FUNCTION public.ss_cstr(date, int) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN $2 < 0 THEN to_char($1,'YYYY-MM-DD') ELSE public.ss_cstr($1::timestamp, $2) END $$";
        yield return @"CREATE OR REPLACE FUNCTION public.ss_cstr(time, int) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN $2 IN (8,108) THEN to_char('2000-01-01'::date + $1,'HH24:MI:SS') ELSE to_char('2000-01-01'::date + $1,'HH24:MI:SS.US') || '0' END $$";
        yield return @"CREATE OR REPLACE FUNCTION public.ss_cstr(boolean, int) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN $1 THEN '1' ELSE '0' END $$";
        // For double precision this returns PostgreSQL's full text form, whereas SQL Server's
        // default float style keeps at most six digits: 3.14159265 gives '3.14159' there.
        foreach (var ty in new[] { "text", "integer", "bigint", "numeric", "double precision", "uuid" })
            yield return $"CREATE OR REPLACE FUNCTION public.ss_cstr({ty}, int) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT $1::text $$";
        yield return @"CREATE OR REPLACE FUNCTION public.ss_cdate(text, int) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT CASE
            WHEN $2 IN (3,103,4,104,5,105) THEN to_timestamp($1, 'DD-MM-YYYY HH24:MI:SS')::timestamp
            WHEN $2 IN (112,12) THEN to_timestamp($1, 'YYYYMMDD')::timestamp ELSE $1::timestamp END $$";
        yield return @"CREATE OR REPLACE FUNCTION public.ss_part(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT CASE lower($1)
            WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter' WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month'
            WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'dy' THEN 'day' WHEN 'y' THEN 'day' WHEN 'dayofyear' THEN 'day' WHEN 'dw' THEN 'day' WHEN 'weekday' THEN 'day'
            WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week' WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute' WHEN 'ss' THEN 'second' WHEN 's' THEN 'second'
            WHEN 'ms' THEN 'millisecond' ELSE lower($1) END $$";
        yield return @"CREATE OR REPLACE FUNCTION public.ss_dateadd(text, numeric, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
            SELECT CASE public.ss_part($1) WHEN 'quarter' THEN $3 + ($2*3) * interval '1 month' WHEN 'millisecond' THEN $3 + $2 * interval '1 millisecond'
            ELSE $3 + $2 * ('1 ' || public.ss_part($1))::interval END $$";
        yield return @"CREATE OR REPLACE FUNCTION public.ss_datediff(text, timestamp, timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$
            SELECT (CASE public.ss_part($1)
              WHEN 'year' THEN extract(year from $3) - extract(year from $2)
              WHEN 'quarter' THEN (extract(year from $3) - extract(year from $2))*4 + extract(quarter from $3) - extract(quarter from $2)
              WHEN 'month' THEN (extract(year from $3) - extract(year from $2))*12 + extract(month from $3) - extract(month from $2)
              WHEN 'day' THEN $3::date - $2::date
              WHEN 'week' THEN (($3::date - extract(dow from $3)::int) - ($2::date - extract(dow from $2)::int)) / 7
              WHEN 'hour' THEN extract(epoch from date_trunc('hour',$3) - date_trunc('hour',$2)) / 3600
              WHEN 'minute' THEN extract(epoch from date_trunc('minute',$3) - date_trunc('minute',$2)) / 60
              WHEN 'second' THEN extract(epoch from date_trunc('second',$3) - date_trunc('second',$2))
              ELSE extract(epoch from $3 - $2) * 1000 END)::int $$";
        // dw is fixed at Sunday = 1 and ignores SET DATEFIRST. wk falls through to PostgreSQL's
        // ISO week, so 2021-01-01 gives 53 here but 1 in SQL Server, where the week holding 1
        // January is always week 1.
        yield return @"CREATE OR REPLACE FUNCTION public.ss_datepart(text, timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$
            SELECT CASE WHEN lower($1) IN ('dw','weekday') THEN extract(dow from $2)::int + 1 WHEN lower($1) IN ('dy','y','dayofyear') THEN extract(doy from $2)::int
            ELSE date_part(public.ss_part($1), $2)::int END $$";
        yield return @"CREATE OR REPLACE FUNCTION public.ss_datename(text, timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
            SELECT CASE WHEN public.ss_part($1) = 'month' THEN to_char($2,'FMMonth') WHEN lower($1) IN ('dw','weekday') THEN to_char($2,'FMDay')
            ELSE public.ss_datepart($1,$2)::text END $$";
        yield return "CREATE SCHEMA IF NOT EXISTS ss_information_schema";
        yield return "CREATE SCHEMA IF NOT EXISTS ss_sys";
        yield return @"CREATE OR REPLACE VIEW ss_information_schema.tables AS
            SELECT d.name::citext AS table_catalog, 'dbo'::citext AS table_schema, coalesce(nm.name, c.relname)::citext AS table_name,
                   (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE TABLE' END)::citext AS table_type
            FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace LEFT JOIN public.ss_databases d ON d.lname = n.nspname
                 LEFT JOIN public.ss_names nm ON nm.lname = c.relname
            WHERE n.nspname = current_schema() AND c.relkind IN ('r','v','p','m','f')";
        // NUMERIC_PRECISION and NUMERIC_SCALE are filled only for numeric and int columns, whereas
        // SQL Server also reports a precision for bigint (19), smallint (5) and float (53).
        yield return @"CREATE OR REPLACE VIEW ss_information_schema.columns AS
            SELECT d.name::citext AS table_catalog, 'dbo'::citext AS table_schema, coalesce(nt.name, c.table_name)::citext AS table_name,
                   coalesce(na.name, c.column_name)::citext AS column_name, c.ordinal_position::int AS ordinal_position, c.column_default::citext AS column_default,
                   c.is_nullable::citext AS is_nullable,
                   (CASE c.udt_name WHEN 'int4' THEN 'int' WHEN 'int8' THEN 'bigint' WHEN 'int2' THEN 'smallint' WHEN 'bool' THEN 'bit' WHEN 'numeric' THEN 'decimal'
                     WHEN 'timestamp' THEN 'datetime' WHEN 'float8' THEN 'float' WHEN 'float4' THEN 'real' WHEN 'citext' THEN 'nvarchar' WHEN 'text' THEN 'nvarchar'
                     WHEN 'varchar' THEN 'nvarchar' WHEN 'bytea' THEN 'varbinary' WHEN 'uuid' THEN 'uniqueidentifier' ELSE c.udt_name END)::citext AS data_type,
                   (CASE WHEN c.udt_name IN ('citext','text','varchar','bpchar') THEN coalesce(c.character_maximum_length, 4000) END)::int AS character_maximum_length,
                   (CASE WHEN c.udt_name = 'numeric' THEN c.numeric_precision WHEN c.udt_name = 'int4' THEN 10 END)::int AS numeric_precision,
                   (CASE WHEN c.udt_name IN ('numeric','int4') THEN coalesce(c.numeric_scale, 0) END)::int AS numeric_scale
            FROM information_schema.columns c LEFT JOIN public.ss_databases d ON d.lname = c.table_schema
                 LEFT JOIN public.ss_names nt ON nt.lname = c.table_name LEFT JOIN public.ss_names na ON na.lname = c.column_name
            WHERE c.table_schema = current_schema()";
        // Databases are numbered by name, so the four system databases come out as master 1, model
        // 2, msdb 3, tempdb 4, and user databases can shift them. SQL Server fixes tempdb at 2 and
        // model at 3.
        yield return @"CREATE OR REPLACE VIEW ss_sys.databases AS SELECT name::citext AS name, (row_number() over (order by lname))::int AS database_id FROM public.ss_databases";
        yield return @"CREATE OR REPLACE VIEW ss_sys.tables AS SELECT coalesce(nm.name, c.relname)::citext AS name, c.oid::int AS object_id, 1 AS schema_id, 'U'::citext AS type
            FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace LEFT JOIN public.ss_names nm ON nm.lname = c.relname
            WHERE n.nspname = current_schema() AND c.relkind IN ('r','p')";
        // Lists only user tables, whereas SQL Server's sys.objects also holds views, procedures,
        // constraints and other schema-scoped objects.
        yield return @"CREATE OR REPLACE VIEW ss_sys.objects AS SELECT name, object_id, schema_id, type FROM ss_sys.tables";
        yield return @"CREATE OR REPLACE VIEW ss_sys.columns AS SELECT a.attrelid::int AS object_id, coalesce(nm.name, a.attname)::citext AS name, a.attnum::int AS column_id
            FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace LEFT JOIN public.ss_names nm ON nm.lname = a.attname
            WHERE n.nspname = current_schema() AND a.attnum > 0 AND NOT a.attisdropped";
    }
}

/// <summary>A result set read from PostgreSQL, typed for TDS.</summary>
public sealed class ResultSet
{
    public string[] Names; public Type[] Clr; public string[] PgType; public int[] Prec, Scale;
    public List<object[]> Rows = new();
    byte[] kind; int[] len;   // TDS type and length chosen per column

    public static ResultSet Read(NpgsqlDataReader r, Func<string, string> nameOf, bool fmtOnly)
    {
        int n = r.FieldCount; var rs = new ResultSet { Names = new string[n], Clr = new Type[n], PgType = new string[n], Prec = new int[n], Scale = new int[n] };
        var schema = r.GetColumnSchema();
        for (int i = 0; i < n; i++)
        {
            rs.Names[i] = nameOf(r.GetName(i)); rs.Clr[i] = r.GetFieldType(i); rs.PgType[i] = r.GetDataTypeName(i);
            rs.Prec[i] = schema[i].NumericPrecision ?? -1; rs.Scale[i] = schema[i].NumericScale ?? -1;
        }
        if (fmtOnly) return rs;
        while (r.Read())
        {
            var row = new object[n];
            for (int i = 0; i < n; i++)
            {
                if (r.IsDBNull(i)) { row[i] = null; continue; }
                try { row[i] = r.GetValue(i); }
                catch (Exception) when (rs.Clr[i] == typeof(decimal)) { row[i] = (decimal)r.GetFieldValue<double>(i); }
                if (row[i] is DateOnly d) row[i] = d.ToDateTime(TimeOnly.MinValue);
                if (row[i] is TimeOnly to) row[i] = to.ToTimeSpan();
            }
            rs.Rows.Add(row);
        }
        return rs;
    }

    // TDS type codes used for results
    const byte INTN = 0x26, BITN = 0x68, DECN = 0x6A, FLTN = 0x6D, DTN = 0x6F, DATEN = 0x28, TIMEN = 0x29, NVAR = 0xE7, VARBIN = 0xA5;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    /// <summary>
    /// Without TDS 7.3 a date column is described as datetime, whereas SQL Server sends date to
    /// such clients as nvarchar(10).
    /// </summary>
    void Decide(bool v72, bool v73)
    {
        int n = Names.Length; kind = new byte[n]; len = new int[n];
        for (int i = 0; i < n; i++)
        {
            var t = Clr[i]; string pg = PgType[i] ?? "";
            // A bigint column whose values all fit in 32 bits, or that has no rows, is described
            // as a 4-byte int, where SQL Server would keep bigint.
            if (t == typeof(int)) { kind[i] = INTN; len[i] = 4; }
            else if (t == typeof(short) || t == typeof(byte)) { kind[i] = INTN; len[i] = 2; }
            else if (t == typeof(long)) { kind[i] = INTN; len[i] = Rows.All(r => r[i] == null || ((long)r[i] >= int.MinValue && (long)r[i] <= int.MaxValue)) ? 4 : 8; }
            else if (t == typeof(bool)) { kind[i] = BITN; len[i] = 1; }
            else if (t == typeof(decimal))
            {
                kind[i] = DECN; len[i] = 17;
                if (Scale[i] < 0 || Prec[i] <= 0)
                {
                    int sc = 0; foreach (var r in Rows) if (r[i] is decimal dv) sc = Math.Max(sc, dv.Scale);
                    Scale[i] = Math.Min(sc, 20); Prec[i] = 38;
                }
                if (Prec[i] > 38) Prec[i] = 38;
                if (Scale[i] > Prec[i]) Scale[i] = Prec[i];
            }
            else if (t == typeof(double)) { kind[i] = FLTN; len[i] = 8; }
            else if (t == typeof(float)) { kind[i] = FLTN; len[i] = 4; }
            else if (t == typeof(DateTime) || t == typeof(DateOnly) || t == typeof(DateTimeOffset))
            { kind[i] = (pg == "date" && v73) ? DATEN : DTN; len[i] = 8; }
            else if ((t == typeof(TimeSpan) || t == typeof(TimeOnly)) && v73 && pg.StartsWith("time")) { kind[i] = TIMEN; len[i] = 5; }
            else if (t == typeof(byte[])) { kind[i] = VARBIN; len[i] = Rows.Any(r => r[i] is byte[] b && b.Length > 8000) && v72 ? 0xFFFF : 8000; }
            else { kind[i] = NVAR; len[i] = v72 && Rows.Any(r => r[i] != null && Str(r[i]).Length > 4000) ? 0xFFFF : 8000; }
        }
    }

    static string Str(object v) => v switch
    {
        string s => s,
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        TimeSpan ts => ts.ToString(@"hh\:mm\:ss\.fffffff"),
        bool b => b ? "1" : "0",
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        Array a => "{" + string.Join(",", a.Cast<object>()) + "}",
        _ => v.ToString()
    };

    public void WriteMeta(W w, bool v72, bool v73)
    {
        Decide(v72, v73);
        w.U8(0x81); w.U16(Names.Length);
        for (int i = 0; i < Names.Length; i++)
        {
            if (v72) w.U32(0); else w.U16(0);
            w.U16(0x0001 | 0x0008);
            w.U8(kind[i]);
            switch (kind[i])
            {
                case INTN: case BITN: case FLTN: case DTN: w.U8(len[i]); break;
                case DECN: w.U8(17); w.U8(Prec[i]); w.U8(Scale[i]); break;
                case DATEN: break;
                case TIMEN: w.U8(7); break;
                case NVAR: w.U16(len[i]); w.Bytes(Collation); break;
                case VARBIN: w.U16(len[i]); break;
            }
            w.BVar(Names[i]);
        }
    }

    public void WriteRows(W w)
    {
        foreach (var row in Rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < row.Length; i++) WriteValue(w, i, row[i]);
        }
    }

    static readonly DateTime D1900 = new(1900, 1, 1);

    void WriteValue(W w, int i, object v)
    {
        byte k = kind[i];
        if (v == null)
        {
            if (k == NVAR || k == VARBIN) { if (len[i] == 0xFFFF) w.U64(ulong.MaxValue); else w.U16(0xFFFF); }
            else w.U8(0);
            return;
        }
        switch (k)
        {
            case INTN:
                long lv = Convert.ToInt64(v);
                w.U8(len[i]); if (len[i] == 2) w.U16((int)lv); else if (len[i] == 4) w.I32((int)lv); else w.U64((ulong)lv); break;
            case BITN: w.U8(1); w.U8((bool)v ? 1 : 0); break;
            case FLTN:
                if (len[i] == 4) { w.U8(4); w.U32((uint)BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); }
                else { w.U8(8); w.U64((ulong)BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); }
                break;
            case DECN:
                {
                    decimal d = (decimal)v; int[] bits = decimal.GetBits(d); int sc = (bits[3] >> 16) & 0xFF; bool neg = bits[3] < 0;
                    var m = new System.Numerics.BigInteger((uint)bits[0]) | (new System.Numerics.BigInteger((uint)bits[1]) << 32) | (new System.Numerics.BigInteger((uint)bits[2]) << 64);
                    if (Scale[i] >= sc) m *= System.Numerics.BigInteger.Pow(10, Scale[i] - sc);
                    else m = System.Numerics.BigInteger.Divide(m + 5 * System.Numerics.BigInteger.Pow(10, sc - Scale[i] - 1), System.Numerics.BigInteger.Pow(10, sc - Scale[i]));
                    var mb = m.ToByteArray(isUnsigned: true, isBigEndian: false);
                    w.U8(17); w.U8(neg && !m.IsZero ? 0 : 1);
                    var buf = new byte[16]; Array.Copy(mb, buf, Math.Min(16, mb.Length)); w.Bytes(buf);
                    break;
                }
            case DTN:
                {
                    DateTime dt = v is DateTimeOffset o ? o.LocalDateTime : (DateTime)v;
                    // Dates before 1753 become 1753-01-01 instead of failing, since SQL Server's
                    // datetime cannot hold them.
                    if (dt.Year < 1753) dt = new DateTime(1753, 1, 1);
                    int days = (int)(dt.Date - D1900).TotalDays;
                    long t300 = (long)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0));
                    if (t300 >= 25920000) { days++; t300 = 0; }
                    w.U8(8); w.I32(days); w.U32((uint)t300); break;
                }
            case DATEN:
                {
                    int days = (int)(((DateTime)v).Date - DateTime.MinValue).TotalDays;
                    w.U8(3); w.U8(days & 0xFF); w.U8((days >> 8) & 0xFF); w.U8((days >> 16) & 0xFF); break;
                }
            case TIMEN:
                {
                    long tk = v is TimeSpan ts ? ts.Ticks : ((TimeOnly)v).Ticks;
                    w.U8(5); for (int b = 0; b < 5; b++) w.U8((int)((tk >> (8 * b)) & 0xFF)); break;
                }
            case VARBIN:
                {
                    var b = (byte[])v;
                    if (len[i] == 0xFFFF) { w.U64((ulong)b.Length); if (b.Length > 0) { w.U32((uint)b.Length); w.Bytes(b); } w.U32(0); }
                    else { w.U16(Math.Min(b.Length, 8000)); w.M.Write(b, 0, Math.Min(b.Length, 8000)); }
                    break;
                }
            default:
                {
                    var bytes = Encoding.Unicode.GetBytes(Str(v));
                    // Text over 4000 characters goes out as nvarchar(max) only to TDS 7.2 clients.
                    // Older clients get it cut to 8000 bytes, as they do binary over 8000, where
                    // SQL Server would send ntext or image.
                    if (len[i] == 0xFFFF) { w.U64((ulong)bytes.Length); if (bytes.Length > 0) { w.U32((uint)bytes.Length); w.Bytes(bytes); } w.U32(0); }
                    else { int n = Math.Min(bytes.Length, 8000); w.U16(n); w.M.Write(bytes, 0, n); }
                    break;
                }
        }
    }
}
