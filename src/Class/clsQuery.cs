/*
 * Runs SQL Server statements with their values bound as parameters. Each call opens its own
 * dbConnection and closes it afterwards. Select fills a DataTable; Execute, Insert and Update
 * return the count of affected rows. The params overloads name the values p0, p1, … in order, so
 * the SQL text must use @p0, @p1 in the same order. Insert and Update build their SQL from the
 * dictionary's keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Restaurant.Class
{
    /// <summary>
    /// Statements whose values travel as parameters: @p0, @p1, ... in order for Select/Execute;
    /// Insert/Update name each parameter after its column.
    /// </summary>
    static class clsQuery
    {
        /// <summary>
        /// A null value is bound as DBNull, so SQL Server receives NULL. AddWithValue infers each
        /// parameter's type from its value.
        /// </summary>
        static SqlCommand Command(dbConnection conn, string sql, IEnumerable<KeyValuePair<string, object>> args)
        {
            SqlCommand cmd = new SqlCommand(sql, conn.GetConnect());
            foreach (var a in args)
                cmd.Parameters.AddWithValue("@" + a.Key, a.Value ?? DBNull.Value);
            return cmd;
        }

        static IEnumerable<KeyValuePair<string, object>> Numbered(object[] values)
        {
            // For example, values ("Tea", 5) become p0="Tea" and p1=5, which match @p0 and @p1.
            return values.Select((v, i) => new KeyValuePair<string, object>("p" + i, v));
        }

        public static DataTable Select(string sql, params object[] values)
        {
            return Select(sql, Numbered(values));
        }

        /// <summary>Each parameter named after its key.</summary>
        public static DataTable Select(string sql, IEnumerable<KeyValuePair<string, object>> args)
        {
            dbConnection conn = new dbConnection();
            DataTable dt = new DataTable();
            new SqlDataAdapter(Command(conn, sql, args)).Fill(dt);
            conn.CloseConnection();
            return dt;
        }

        public static int Execute(string sql, params object[] values)
        {
            dbConnection conn = new dbConnection();
            int n = Command(conn, sql, Numbered(values)).ExecuteNonQuery();
            conn.CloseConnection();
            return n;
        }

        public static int Insert(string table, Dictionary<string, object> row)
        {
            dbConnection conn = new dbConnection();
            // Row {Name:"Tea", Rate:10} for tblItem gives INSERT INTO [tblItem] ([Name],[Rate])
            // VALUES (@Name,@Rate). Each key must work both as a column name and as a parameter
            // name.
            string sql = "INSERT INTO [" + table + "] (" + string.Join(",", row.Keys.Select(k => "[" + k + "]")) + ") VALUES (" + string.Join(",", row.Keys.Select(k => "@" + k)) + ")";
            int n = Command(conn, sql, row).ExecuteNonQuery();
            conn.CloseConnection();
            return n;
        }

        public static int Update(string table, Dictionary<string, object> row, string keyColumn, object key)
        {
            dbConnection conn = new dbConnection();
            // Update("tblItem", {Rate:12}, "ItemId", 3) gives UPDATE [tblItem] SET [Rate]=@Rate
            // WHERE [ItemId]=@Key_ with @Key_=3. The row itself must not contain a key named Key_.
            string sql = "UPDATE [" + table + "] SET " + string.Join(",", row.Keys.Select(k => "[" + k + "]=@" + k)) + " WHERE [" + keyColumn + "]=@Key_";
            int n = Command(conn, sql, row.Concat(new[] { new KeyValuePair<string, object>("Key_", key) })).ExecuteNonQuery();
            conn.CloseConnection();
            return n;
        }
    }
}
