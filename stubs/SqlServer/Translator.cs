// Stand-in for Microsoft SQL Server for this project: T-SQL tokenizer, statement splitter and
// T-SQL -> PostgreSQL rewriter. Identifiers are folded to lower case; each SQL Server database
// is a PostgreSQL schema of the same (lower-case) name.
using System.Text;

namespace SqlStandIn;

public enum K { Word, QId, Str, Num, Var, Op, Raw }

public sealed class T
{
    public K K; public string S; public int Pos;
    public T(K k, string s, int pos = -1) { K = k; S = s; Pos = pos; }
    public bool IsW(string w) => K == K.Word && string.Equals(S, w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => K == K.Op && S == o;
    public bool IsId => K == K.Word || K == K.QId;
    public string L => S.ToLowerInvariant();
    public override string ToString() => S;
}

public class TsqlError : Exception
{
    public int Number;
    public TsqlError(int n, string msg) : base(msg) { Number = n; }
}

public abstract class Stmt { }
public sealed class SimpleStmt : Stmt { public List<T> Toks; public SimpleStmt(List<T> t) { Toks = t; } }
public sealed class IfStmt : Stmt { public List<T> Cond; public Stmt Then, Else; }
public sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }

public static class Tsql
{
    // ---------------------------------------------------------------- tokenizer
    public static List<T> Tokenize(string s)
    {
        var r = new List<T>(); int i = 0, n = s.Length, lastStart = 0;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (r.Count > 0 && r[^1].Pos < 0) r[^1].Pos = lastStart;
            lastStart = i;
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else i++;
                }
                continue;
            }
            if (c == '[')
            {
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == ']') { if (i + 1 < n && s[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new T(K.QId, sb.ToString().TrimEnd())); continue;
            }
            if (c == '"')
            {
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == '"') { if (i + 1 < n && s[i + 1] == '"') { sb.Append('"'); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new T(K.QId, sb.ToString().TrimEnd())); continue;
            }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new T(K.Str, sb.ToString())); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i + 2; i = st; while (i < n && Uri.IsHexDigit(s[i])) i++;
                r.Add(new T(K.Raw, "'\\x" + s.Substring(st, i - st) + "'::bytea")); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i; while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new T(K.Num, s.Substring(st, i - st))); continue;
            }
            if (c == '@')
            {
                int st = i; i++; if (i < n && s[i] == '@') i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                r.Add(new T(K.Var, s.Substring(st, i - st))); continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                int st = i; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                r.Add(new T(K.Word, s.Substring(st, i - st))); continue;
            }
            if (i + 1 < n)
            {
                string two = s.Substring(i, 2);
                if (two is "<>" or "!=" or ">=" or "<=" or "::" or "||" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=")
                {
                    r.Add(new T(K.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two)); i += 2; continue;
                }
            }
            r.Add(new T(K.Op, c.ToString())); i++;
        }
        if (r.Count > 0 && r[^1].Pos < 0) r[^1].Pos = lastStart;
        return r;
    }

    public static string Q(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    public static string Render(List<T> t, int from = 0, int to = -1)
    {
        if (to < 0) to = t.Count;
        var sb = new StringBuilder(); T prev = null;
        for (int i = from; i < to; i++)
        {
            var x = t[i];
            string s = x.K switch { K.Word => x.L, K.QId => Q(x.S), K.Str => Lit(x.S), _ => x.S };
            if (sb.Length > 0 && !x.IsOp(".") && !(prev != null && prev.IsOp("."))) sb.Append(' ');
            sb.Append(s); prev = x;
        }
        return sb.ToString();
    }

    // ---------------------------------------------------------------- statement splitting
    static readonly HashSet<string> StartKw = new(StringComparer.OrdinalIgnoreCase)
    { "SELECT","INSERT","UPDATE","DELETE","CREATE","ALTER","DROP","IF","BEGIN","BACKUP","RESTORE","USE","SET","DECLARE",
      "EXEC","EXECUTE","PRINT","TRUNCATE","WHILE","RETURN","COMMIT","ROLLBACK","GRANT","DBCC","RAISERROR","GO" };

    public static List<Stmt> Split(List<T> t)
    {
        int i = 0; var r = new List<Stmt>();
        while (i < t.Count) { var s = ParseStmt(t, ref i); if (s != null) r.Add(s); }
        return r;
    }

    static Stmt ParseStmt(List<T> t, ref int i)
    {
        while (i < t.Count && (t[i].IsOp(";") || t[i].IsW("GO"))) i++;
        if (i >= t.Count) return null;
        if (t[i].IsW("IF"))
        {
            i++; var st = new IfStmt { Cond = new List<T>() }; int depth = 0;
            while (i < t.Count)
            {
                var x = t[i];
                if (x.IsOp("(")) depth++; else if (x.IsOp(")")) depth--;
                else if (depth == 0 && x.K == K.Word && StartKw.Contains(x.S) && st.Cond.Count > 0) break;
                st.Cond.Add(x); i++;
            }
            st.Then = ParseStmt(t, ref i);
            int j = i; while (j < t.Count && t[j].IsOp(";")) j++;
            if (j < t.Count && t[j].IsW("ELSE")) { i = j + 1; st.Else = ParseStmt(t, ref i); }
            return st;
        }
        if (t[i].IsW("BEGIN") && !(i + 1 < t.Count && (t[i + 1].IsW("TRAN") || t[i + 1].IsW("TRANSACTION") || t[i + 1].IsW("DISTRIBUTED"))))
        {
            if (i + 1 < t.Count && t[i + 1].IsW("TRY")) { }
            i++; var b = new BlockStmt();
            while (i < t.Count && !t[i].IsW("END"))
            {
                var s = ParseStmt(t, ref i); if (s != null) b.Body.Add(s);
                while (i < t.Count && t[i].IsOp(";")) i++;
            }
            i++; return b;
        }
        var cur = new List<T>(); int d = 0, caseDepth = 0; bool sawSelect = false, sawValues = false;
        var head = t[i];
        if ((head.IsW("CREATE") || head.IsW("ALTER")) && i + 1 < t.Count && (t[i + 1].IsW("PROC") || t[i + 1].IsW("PROCEDURE") || t[i + 1].IsW("FUNCTION") || t[i + 1].IsW("TRIGGER") || t[i + 1].IsW("VIEW")))
        {   // the rest of the batch is the body
            while (i < t.Count) cur.Add(t[i++]);
            return new SimpleStmt(cur);
        }
        while (i < t.Count)
        {
            var x = t[i];
            if (x.IsOp("(")) d++;
            else if (x.IsOp(")")) d--;
            else if (x.IsW("CASE")) caseDepth++;
            else if (x.IsW("END") && caseDepth > 0) caseDepth--;
            else if (d <= 0 && caseDepth == 0 && cur.Count > 0)
            {
                if (x.IsOp(";")) { i++; break; }
                if (x.IsW("ELSE") || x.IsW("END")) break;
                if (x.K == K.Word && StartKw.Contains(x.S) && IsBoundary(cur, x, i + 1 < t.Count ? t[i + 1] : null, sawSelect, sawValues)) break;
            }
            if (d == 0 && x.IsW("SELECT")) sawSelect = true;
            if (d == 0 && x.IsW("VALUES")) sawValues = true;
            cur.Add(x); i++;
        }
        return new SimpleStmt(cur);
    }

    static bool IsBoundary(List<T> cur, T x, T next, bool sawSelect, bool sawValues)
    {
        var head = cur[0]; var prev = cur[^1];
        string k = x.S.ToUpperInvariant();
        switch (k)
        {
            case "SELECT":
                if (prev.IsW("UNION") || prev.IsW("ALL") || prev.IsW("EXCEPT") || prev.IsW("INTERSECT") || prev.IsOp("(")) return false;
                if ((head.IsW("INSERT") || head.IsW("WITH")) && !sawSelect && !sawValues) return false;
                if (head.IsW("CREATE") && prev.IsW("AS")) return false;
                return true;
            case "SET":
                return !(head.IsW("UPDATE") || head.IsW("ALTER"));
            case "ALTER":
                return !(next != null && next.IsW("COLUMN"));
            case "DROP":
                return !(head.IsW("ALTER") && next != null && (next.IsW("COLUMN") || next.IsW("CONSTRAINT")));
            case "INSERT": case "UPDATE": case "DELETE":
                if (head.IsW("GRANT") || head.IsW("REVOKE")) return false;
                if (prev.IsW("ON") || prev.IsW("FOR") || prev.IsOp(",")) return false;
                return true;
            case "CREATE":
                return !(prev.IsW("WITH") || prev.IsOp(","));
            case "BACKUP": case "RESTORE":
                return true;
            case "IF":
                return !(prev.K == K.Word && prev.L is "database" or "table" or "column" or "view" or "procedure" or "proc" or "index" or "schema" or "constraint" or "function" or "trigger" or "type" or "sequence" or "user");
            default: return true;
        }
    }

    // ---------------------------------------------------------------- helpers
    public static int Match(List<T> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")")) { d--; if (d == 0) return i; }
        }
        throw new TsqlError(102, "Incorrect syntax near '('.");
    }

    public static List<List<T>> SplitTop(List<T> t, int from, int to, string sep = ",")
    {
        var r = new List<List<T>>(); var cur = new List<T>(); int d = 0;
        for (int i = from; i < to; i++)
        {
            var x = t[i];
            if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--;
            if (d == 0 && x.IsOp(sep)) { r.Add(cur); cur = new List<T>(); continue; }
            cur.Add(x);
        }
        r.Add(cur); return r;
    }

    static T Raw(string s) => new T(K.Raw, s);

    /// <summary>Drop dbo / empty parts from dotted names; INFORMATION_SCHEMA / sys map to the stand-in's views.</summary>
    public static List<T> NormalizeNames(List<T> t)
    {
        var r = new List<T>();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            bool startsName = x.IsId || (x.IsOp(".") && i + 1 < t.Count && t[i + 1].IsOp("."));
            if (!startsName || !(i + 1 < t.Count && t[i + 1].IsOp(".")) || (r.Count > 0 && r[^1].IsOp(".")))
            { r.Add(x); continue; }
            var parts = new List<T>(); int j = i;
            if (x.IsId) { parts.Add(x); j++; }
            while (j < t.Count && t[j].IsOp("."))
            {
                j++;
                if (j < t.Count && (t[j].IsId || t[j].IsOp("*"))) { parts.Add(t[j]); j++; }
                else parts.Add(null);
            }
            i = j - 1;
            var keep = new List<T>();
            for (int p = 0; p < parts.Count; p++)
            {
                var q = parts[p];
                if (p < parts.Count - 1 && (q == null || (q.IsId && q.L == "dbo"))) continue;
                if (q == null) continue;
                keep.Add(q);
            }
            for (int p = 0; p < keep.Count; p++)
            {
                var q = keep[p];
                if (p < keep.Count - 1 && q.IsId && q.L == "information_schema") q = new T(K.Word, "ss_information_schema");
                else if (p < keep.Count - 1 && q.IsId && q.L == "sys") q = new T(K.Word, "ss_sys");
                if (p == 0 && keep.Count == 3 && q.IsId) { } // db.schema-less.table
                if (p > 0) r.Add(new T(K.Op, "."));
                r.Add(q);
            }
        }
        return r;
    }

    // ---------------------------------------------------------------- types
    public static string MapType(List<T> t, ref int i, bool ddl)
    {
        string name = t[i].L; i++;
        var args = new List<string>();
        if (i < t.Count && t[i].IsOp("("))
        {
            int c = Match(t, i);
            foreach (var a in SplitTop(t, i + 1, c)) args.Add(string.Join("", a.Select(z => z.S)).ToLowerInvariant());
            i = c + 1;
        }
        string a0 = args.Count > 0 ? args[0] : null;
        switch (name)
        {
            case "int": case "integer": return "integer";
            case "bigint": return "bigint";
            // SQL Server's tinyint holds only 0 to 255, but here it becomes smallint. Negative
            // values and values up to 32767 are therefore accepted where SQL Server would raise an
            // overflow error.
            case "smallint": case "tinyint": return "smallint";
            case "bit": return "boolean";
            case "decimal": case "numeric": case "dec":
                return "numeric(" + (a0 ?? "18") + "," + (args.Count > 1 ? args[1] : "0") + ")";
            case "money": return "numeric(19,4)";
            case "smallmoney": return "numeric(10,4)";
            case "float": return a0 != null && int.TryParse(a0, out var fp) && fp <= 24 ? "real" : "double precision";
            case "real": return "real";
            case "datetime": case "smalldatetime": return "timestamp(3)";
            case "datetime2": return "timestamp";
            case "datetimeoffset": return "timestamptz";
            case "date": return "date";
            case "time": return "time";
            case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "sysname": case "xml":
                // In DDL every character type becomes citext with no length. The declared length
                // (n) is never enforced and char(n) is not space-padded, whereas SQL Server
                // enforces the length, pads char, and gives a length of 1 when a column
                // declaration omits it.
                if (ddl) return "citext";
                if (a0 == null || a0 == "max" || name is "text" or "ntext" or "xml") return name is "char" or "nchar" ? "varchar(30)" : "text";
                return "varchar(" + a0 + ")";
            case "uniqueidentifier": return "uuid";
            case "varbinary": case "binary": case "image": case "rowversion": case "timestamp": return "bytea";
            default: return name + (args.Count > 0 ? "(" + string.Join(",", args) + ")" : "");
        }
    }

    // ---------------------------------------------------------------- rewrite of one statement
    public sealed class Info
    {
        public string Kind = "";             // SELECT / INSERT / UPDATE / DELETE / DDL ...
        public bool AddsIdentity; public string Table;   // ALTER TABLE ... ADD col IDENTITY
        public List<string> DeclaredNames = new();      // names declared by CREATE/ALTER (original spelling)
    }

    public static string Translate(List<T> src, Info info)
    {
        var t = NormalizeNames(src);
        foreach (var x in t)
            if (x.K == K.Word && (x.L == "true" || x.L == "false")) throw new TsqlError(207, "Invalid column name '" + x.S + "'.");
        if (t.Count > 0) info.Kind = t[0].S.ToUpperInvariant();
        if (t.Count > 1 && t[0].IsW("CREATE") && t[1].IsW("TABLE")) return CreateTable(t, info);
        if (t.Count > 1 && t[0].IsW("ALTER") && t[1].IsW("TABLE")) return AlterTable(t, info);
        if (t.Count > 0 && t[0].IsW("DELETE") && t.Count > 1 && !t[1].IsW("FROM") && !t[1].IsW("TOP")) t.Insert(1, new T(K.Word, "FROM"));
        t = Expr(t);
        return Render(t);
    }

    /// <summary>Rewrites functions, SELECT lists, TOP, FOR XML PATH inside any token list.</summary>
    public static List<T> Expr(List<T> t)
    {
        t = Functions(t);
        t = Selects(t);
        // table hints WITH (NOLOCK)
        for (int i = 0; i + 2 < t.Count; i++)
            if (t[i].IsW("WITH") && t[i + 1].IsOp("(") && t[i + 2].K == K.Word && t[i + 2].L is "nolock" or "readuncommitted" or "rowlock" or "updlock" or "holdlock" or "tablock" or "readcommitted")
            { int c = Match(t, i + 1); t.RemoveRange(i, c - i + 1); i--; }
        // Table hints such as NOLOCK, HOLDLOCK and TABLOCK are deleted here and by the loop above.
        // They have no effect, whereas SQL Server applies them as locking or isolation hints.
        for (int i = 0; i < t.Count; i++)
            if (t[i].IsW("NOLOCK") && i > 0 && t[i - 1].IsOp("(") && i + 1 < t.Count && t[i + 1].IsOp(")")) { t.RemoveRange(i - 1, 3); i--; }
        return t;
    }

    static List<T> Functions(List<T> t)
    {
        var r = new List<T>();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            bool call = x.K == K.Word && i + 1 < t.Count && t[i + 1].IsOp("(") && !(r.Count > 0 && r[^1].IsOp("."));
            if (!call) { r.Add(x); continue; }
            string f = x.L; int c;
            switch (f)
            {
                case "isnull": r.Add(new T(K.Word, "coalesce")); continue;
                case "convert":
                    {
                        c = Match(t, i + 1); var a = SplitTop(t, i + 2, c);
                        int k = 0; var ty = a[0]; string pgt = MapType(ty, ref k, false);
                        string e = Render(Expr(a[1]));
                        int style = a.Count > 2 && a[2].Count == 1 && a[2][0].K == K.Num ? int.Parse(a[2][0].S) : -1;
                        string tn = ty[0].L;
                        if (tn is "varchar" or "nvarchar" or "char" or "nchar")
                        {
                            string s = "ss_cstr(" + e + "," + style + ")";
                            if (pgt.StartsWith("varchar(")) s = "left(" + s + "," + pgt.Substring(8).TrimEnd(')') + ")";
                            r.Add(Raw(s));
                        }
                        else if (pgt.StartsWith("timestamp") && style >= 0) r.Add(Raw("ss_cdate((" + e + ")::text," + style + ")"));
                        else r.Add(Raw("CAST(" + e + " AS " + pgt + ")"));
                        i = c; continue;
                    }
                case "cast":
                    {
                        c = Match(t, i + 1);
                        int asIdx = -1, d = 0;
                        for (int j = i + 2; j < c; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && t[j].IsW("AS")) asIdx = j; }
                        if (asIdx < 0) break;
                        string e = Render(Expr(t.GetRange(i + 2, asIdx - i - 2)));
                        int k = asIdx + 1; string pgt = MapType(t, ref k, false);
                        string tn = t[asIdx + 1].L;
                        if (tn is "varchar" or "nvarchar" or "char" or "nchar") r.Add(Raw("left(ss_cstr(" + e + ",-1)," + (pgt.StartsWith("varchar(") ? pgt.Substring(8).TrimEnd(')') : "30") + ")"));
                        else r.Add(Raw("CAST(" + e + " AS " + pgt + ")"));
                        i = c; continue;
                    }
                case "iif":
                    {
                        c = Match(t, i + 1); var a = SplitTop(t, i + 2, c);
                        r.Add(Raw("(CASE WHEN " + Render(Expr(a[0])) + " THEN " + Render(Expr(a[1])) + " ELSE " + Render(Expr(a[2])) + " END)"));
                        i = c; continue;
                    }
                case "dateadd": case "datediff": case "datepart": case "datename":
                    {
                        c = Match(t, i + 1); var a = SplitTop(t, i + 2, c);
                        string part = Lit(a[0][0].L);
                        var rest = a.Skip(1).Select(z => Render(Expr(z))).ToList();
                        string fn = f == "dateadd" ? "ss_dateadd" : f == "datediff" ? "ss_datediff" : f == "datepart" ? "ss_datepart" : "ss_datename";
                        if (f == "datediff") r.Add(Raw(fn + "(" + part + ",(" + rest[0] + ")::timestamp,(" + rest[1] + ")::timestamp)"));
                        else if (f == "dateadd") r.Add(Raw(fn + "(" + part + "," + rest[0] + ",(" + rest[1] + ")::timestamp)"));
                        else r.Add(Raw(fn + "(" + part + ",(" + rest[0] + ")::timestamp)"));
                        i = c; continue;
                    }
                case "newid": r.Add(new T(K.Word, "gen_random_uuid")); continue;
                // IDENT_CURRENT's table argument is skipped along with its parentheses. Both
                // functions become the same parameterless call, whereas in SQL Server
                // IDENT_CURRENT returns the last identity value generated for the named table in
                // any session and scope.
                case "scope_identity": case "ident_current": r.Add(new T(K.Word, "ss_lastval")); c = Match(t, i + 1); r.Add(Raw("()")); i = c; continue;
                // In SQL Server GETUTCDATE and SYSUTCDATETIME return UTC time, and SYSDATETIME has
                // up to 100-nanosecond precision. Here all three are renamed to the same function
                // as GETDATE.
                case "sysdatetime": case "getutcdate": case "sysutcdatetime": r.Add(new T(K.Word, "getdate")); continue;
            }
            r.Add(x);
        }
        return r;
    }

    static readonly HashSet<string> ListEnd = new(StringComparer.OrdinalIgnoreCase) { "FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "FOR", "OPTION" };

    static List<T> Selects(List<T> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].IsW("SELECT")) continue;
            // scope end: ')' closing the enclosing paren, or end of list
            int end = t.Count, d = 0;
            for (int j = i + 1; j < t.Count; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) { if (d == 0) { end = j; break; } d--; } }
            int p = i + 1;
            if (p < end && (t[p].IsW("DISTINCT") || t[p].IsW("ALL"))) p++;
            string limit = null;
            if (p < end && t[p].IsW("TOP"))
            {
                int q = p + 1;
                if (t[q].IsOp("(")) { int c = Match(t, q); limit = Render(t, q, c + 1); q = c + 1; }
                else { limit = t[q].S; q++; }
                // PERCENT and WITH TIES are consumed and dropped, so TOP 10 PERCENT becomes LIMIT
                // 10 rows and rows tied on the last ORDER BY value are cut off. SQL Server would
                // return ten percent of the rows, and with WITH TIES it would include the ties.
                if (q < end && t[q].IsW("PERCENT")) q++;
                if (q < end && t[q].IsW("WITH") && q + 1 < end && t[q + 1].IsW("TIES")) q += 2;
                t.RemoveRange(p, q - p); end -= q - p;
            }
            // select list
            int le = p; d = 0;
            for (; le < end; le++) { if (t[le].IsOp("(")) d++; else if (t[le].IsOp(")")) d--; else if (d == 0 && t[le].K == K.Word && ListEnd.Contains(t[le].S)) break; }
            var items = SplitTop(t, p, le);
            bool changed = false;
            for (int k = 0; k < items.Count; k++)
            {
                var it = items[k];
                if (it.Count > 2 && (it[0].IsId || it[0].K == K.Str) && it[1].IsOp("="))
                {
                    var alias = it[0].K == K.Str ? new T(K.QId, it[0].S) : it[0];
                    var e = it.GetRange(2, it.Count - 2); e.Add(new T(K.Word, "AS")); e.Add(alias); items[k] = e; changed = true;
                }
                else if (it.Count > 1 && it[^1].K == K.Str && (it.Count < 2 || !it[^2].IsOp("=") && !it[^2].IsOp("+") && !it[^2].IsW("LIKE")))
                {   // 'alias' string literal as column alias
                    if (it.Count > 2 && it[^2].IsW("AS")) { it[^1] = new T(K.QId, it[^1].S); changed = true; }
                }
            }
            // FOR XML PATH('') at the end of this select
            int fx = -1; d = 0;
            for (int j = le; j < end; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && t[j].IsW("FOR") && j + 1 < end && t[j + 1].IsW("XML")) { fx = j; break; } }
            if (fx >= 0)
            {
                t.RemoveRange(fx, end - fx); end = fx;
                // ORDER BY of the subquery goes into the aggregate
                int ob = -1; d = 0;
                for (int j = le; j < end; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && t[j].IsW("ORDER")) { ob = j; break; } }
                string order = "";
                if (ob >= 0) { order = " " + Render(Expr(t.GetRange(ob, end - ob))); t.RemoveRange(ob, end - ob); end = ob; }
                // The select items are concatenated as plain text by string_agg with an empty
                // separator. SQL Server's FOR XML PATH('') escapes characters such as &, < and >
                // as XML entities and wraps any named column in an element, so those results
                // differ here.
                var e = new List<T> { Raw("string_agg((" + Render(Expr(items.SelectMany((z, n) => n == 0 ? z : z).ToList())) + ")::text,''" + order + ")") };
                items = new List<List<T>> { e }; changed = true;
            }
            if (changed)
            {
                var nl = new List<T>();
                for (int k = 0; k < items.Count; k++) { if (k > 0) nl.Add(new T(K.Op, ",")); nl.AddRange(items[k]); }
                t.RemoveRange(p, le - p); t.InsertRange(p, nl); end += nl.Count - (le - p); le = p + nl.Count;
            }
            // ORDER BY: SQL Server sorts NULLs first ascending
            int ord = -1; d = 0;
            for (int j = le; j < end; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && t[j].IsW("ORDER") && j + 1 < end && t[j + 1].IsW("BY")) { ord = j; break; } }
            if (ord >= 0)
            {
                int oe = end; d = 0;
                for (int j = ord + 2; j < end; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && (t[j].IsW("OFFSET") || t[j].IsW("FOR") || t[j].IsW("OPTION") || t[j].IsW("LIMIT"))) { oe = j; break; } }
                var its = SplitTop(t, ord + 2, oe); var nl = new List<T>();
                for (int k = 0; k < its.Count; k++)
                {
                    if (k > 0) nl.Add(new T(K.Op, ","));
                    var it = its[k]; nl.AddRange(it);
                    if (it.Count > 0 && it[^1].IsW("DESC")) nl.Add(Raw("NULLS LAST")); else nl.Add(Raw("NULLS FIRST"));
                }
                t.RemoveRange(ord + 2, oe - ord - 2); t.InsertRange(ord + 2, nl); end += nl.Count - (oe - ord - 2);
            }
            if (limit != null) t.Insert(end, Raw("LIMIT " + limit));
        }
        return t;
    }

    // ---------------------------------------------------------------- DDL
    static readonly HashSet<string> TableCons = new(StringComparer.OrdinalIgnoreCase) { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX" };

    static string CreateTable(List<T> t, Info info)
    {
        info.Kind = "DDL";
        int open = 2; while (open < t.Count && !t[open].IsOp("(")) open++;
        string name = Render(t, 2, open);
        if (open - 1 >= 2) info.DeclaredNames.Add(t[open - 1].S);
        info.Table = name;
        int close = Match(t, open);
        var parts = new List<string>();
        foreach (var item in SplitTop(t, open + 1, close))
        {
            if (item.Count == 0) continue;
            if (TableCons.Contains(item[0].S) && item[0].K == K.Word) parts.Add(TableConstraint(item));
            else parts.Add(ColumnDef(item, info));
        }
        return "CREATE TABLE " + name + " (" + string.Join(", ", parts) + ")";
    }

    static string TableConstraint(List<T> item)
    {
        var r = new List<T>();
        for (int i = 0; i < item.Count; i++)
        {
            var x = item[i];
            // CLUSTERED, NONCLUSTERED, ASC, DESC, WITH (...) index options and ON <filegroup> are
            // stripped from table constraints. Index type, key order and storage placement that
            // SQL Server would honour are not kept.
            if (x.IsW("CLUSTERED") || x.IsW("NONCLUSTERED") || x.IsW("ASC") || x.IsW("DESC")) continue;
            if (x.IsW("WITH") && i + 1 < item.Count && item[i + 1].IsOp("(")) { i = Match(item, i + 1); continue; }
            if (x.IsW("ON") && i + 1 < item.Count && (item[i + 1].IsId)) { i++; continue; }
            r.Add(x);
        }
        return Render(r);
    }

    static string ColumnDef(List<T> item, Info info)
    {
        var sb = new StringBuilder();
        info.DeclaredNames.Add(item[0].S);
        sb.Append(Render(item, 0, 1));
        int i = 1;
        if (i < item.Count && item[i].IsW("AS")) return sb + " " + Render(Expr(item.GetRange(i, item.Count - i))); // computed
        string ty = i < item.Count ? MapType(item, ref i, true) : "citext";
        bool ident = item.Any(z => z.IsW("IDENTITY"));
        if (ident && ty.StartsWith("numeric")) ty = "bigint";
        sb.Append(' ').Append(ty);
        for (; i < item.Count; i++)
        {
            var x = item[i];
            if (x.IsW("IDENTITY"))
            {
                if (i + 1 < item.Count && item[i + 1].IsOp("("))
                {
                    int c = Match(item, i + 1); var a = SplitTop(item, i + 2, c);
                    string seed = Render(a[0]), inc = a.Count > 1 ? Render(a[1]) : "1";
                    sb.Append(" GENERATED BY DEFAULT AS IDENTITY");
                    if (seed != "1" || inc != "1") sb.Append(" (START WITH " + seed + " INCREMENT BY " + inc + ")");
                    i = c;
                }
                else sb.Append(" GENERATED BY DEFAULT AS IDENTITY");
                info.AddsIdentity = true; continue;
            }
            // The COLLATE clause and its collation name are skipped, so a column-level collation
            // has no effect here. In SQL Server it would decide comparison and sort rules for that
            // column.
            if (x.IsW("COLLATE")) { i++; continue; }
            // A named column constraint loses its name. A later statement that refers to that
            // constraint name will not find it, unlike in SQL Server, which records the name.
            if (x.IsW("CONSTRAINT")) { i++; continue; }
            if (x.IsW("CLUSTERED") || x.IsW("NONCLUSTERED") || x.IsW("ROWGUIDCOL") || x.IsW("SPARSE")) continue;
            if (x.IsW("DEFAULT"))
            {
                int j = i + 1; var e = new List<T>();
                if (j >= item.Count) break;
                if (item[j].IsOp("(")) { int c = Match(item, j); e = item.GetRange(j, c - j + 1); j = c + 1; }
                else if ((item[j].IsOp("-") || item[j].IsOp("+")) && j + 1 < item.Count) { e = item.GetRange(j, 2); j += 2; }
                else if (item[j].K == K.Word && j + 1 < item.Count && item[j + 1].IsOp("(")) { int c = Match(item, j + 1); e = item.GetRange(j, c - j + 1); j = c + 1; }
                else { e.Add(item[j]); j++; }
                sb.Append(" DEFAULT ").Append(Render(Expr(e))); i = j - 1; continue;
            }
            sb.Append(' ').Append(Render(Expr(new List<T> { x })));
        }
        return sb.ToString();
    }

    static string AlterTable(List<T> t, Info info)
    {
        info.Kind = "DDL";
        int i = 2; while (i < t.Count && !(t[i].K == K.Word && t[i].L is "add" or "alter" or "drop" or "with" or "nocheck" or "check" or "enable" or "disable")) i++;
        string name = Render(t, 2, i); info.Table = name;
        if (i >= t.Count) throw new TsqlError(102, "Incorrect syntax near '" + (t.Count > 0 ? t[^1].S : "") + "'.");
        if (t[i].IsW("WITH")) i++;
        // ALTER TABLE ... CHECK/NOCHECK CONSTRAINT without ADD becomes a query that returns no
        // rows and changes nothing. SQL Server would enable or disable the constraint, and WITH
        // CHECK would also validate the existing rows.
        if (t[i].IsW("CHECK") || t[i].IsW("NOCHECK")) { if (!t[i + 1].IsW("ADD")) return "SELECT 1 WHERE false"; i++; }
        var op = t[i].L;
        if (op == "add")
        {
            var parts = new List<string>();
            foreach (var item in SplitTop(t, i + 1, t.Count))
            {
                if (item.Count == 0) continue;
                if (item[0].K == K.Word && TableCons.Contains(item[0].S)) parts.Add("ADD " + TableConstraint(item));
                else parts.Add("ADD COLUMN " + ColumnDef(item, info));
            }
            return "ALTER TABLE " + name + " " + string.Join(", ", parts);
        }
        if (op == "alter" && i + 1 < t.Count && t[i + 1].IsW("COLUMN"))
        {
            var col = Render(t, i + 2, i + 3); int k = i + 3; string ty = MapType(t, ref k, true);
            string s = "ALTER TABLE " + name + " ALTER COLUMN " + col + " TYPE " + ty + " USING " + col + "::" + ty;
            for (; k < t.Count; k++)
            {
                if (t[k].IsW("NOT") && k + 1 < t.Count && t[k + 1].IsW("NULL")) { s += ", ALTER COLUMN " + col + " SET NOT NULL"; k++; }
                else if (t[k].IsW("NULL")) s += ", ALTER COLUMN " + col + " DROP NOT NULL";
            }
            return s;
        }
        if (op == "drop")
        {
            int k = i + 1; string what = "COLUMN";
            if (t[k].IsW("COLUMN") || t[k].IsW("CONSTRAINT")) { what = t[k].S.ToUpperInvariant(); k++; }
            bool ifex = false;
            if (k + 1 < t.Count && t[k].IsW("IF") && t[k + 1].IsW("EXISTS")) { ifex = true; k += 2; }
            // A bare comma list after DROP is always treated as columns, and DROP CONSTRAINT names
            // are lower-cased by Render. SQL Server also accepts mixed lists such as DROP
            // CONSTRAINT a, COLUMN b, which are not split by kind here.
            var cols = SplitTop(t, k, t.Count).Where(z => z.Count > 0).Select(z => "DROP " + what + (ifex ? " IF EXISTS " : " ") + Render(z));
            return "ALTER TABLE " + name + " " + string.Join(", ", cols);
        }
        return Render(t);
    }
}
