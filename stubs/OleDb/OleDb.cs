// Stand-in for System.Data.OleDb, which Mono does not implement. Compiled into the program, these
// types take the place of Mono's, with only the members the program calls. A connection to an
// Excel file (Extended Properties 'Excel ...') reads "select * from [Sheet$]" through
// ExcelDataReader; any other data source (the program's Access file) is a SQLite database at that
// path, through Mono.Data.Sqlite, made when missing from the schema file of that name (<name>.sql)
// beside the program.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString;
        private ConnectionState state = ConnectionState.Closed;
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        private string Setting(string key)
        {
            Match m = Regex.Match(connectionString, key + @"\s*=\s*('[^']*'|[^;]*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim('\'', ' ') : "";
        }

        public override string DataSource { get { return Setting("Data Source").Replace('\\', Path.DirectorySeparatorChar); } }
        internal bool IsExcel { get { return Setting("Extended Properties").StartsWith("Excel", StringComparison.OrdinalIgnoreCase); } }
        internal bool HasHeader { get { return !Regex.IsMatch(Setting("Extended Properties"), @"HDR\s*=\s*NO", RegexOptions.IgnoreCase); } }
        public override string Database { get { return ""; } }
        /// <summary>
        /// Fixed at "12.0" whether the connection is open or closed. System.Data.OleDb instead
        /// reads the version from the provider, and throws InvalidOperationException while the
        /// connection is closed.
        /// </summary>
        public override string ServerVersion { get { return "12.0"; } }
        public override ConnectionState State { get { return state; } }

        /// <summary>
        /// Nothing stops a second Open here: it opens a new SQLite connection in place of the
        /// first. System.Data.OleDb throws InvalidOperationException when the connection is already
        /// open.
        /// </summary>
        public override void Open()
        {
            if (!IsExcel)
            {
                bool create = !File.Exists(DataSource);
                Sqlite = new SqliteConnection("Data Source=" + DataSource);
                Sqlite.Open();
                string schema = Path.Combine(Path.GetDirectoryName(typeof(OleDbConnection).Assembly.Location), Path.GetFileNameWithoutExtension(DataSource) + ".sql");
                if (create && File.Exists(schema))
                {
                    using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(schema), Sqlite))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Close();
                Sqlite = null;
            }
            state = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws, so BeginTransaction fails on this stub, whereas the real OleDbConnection
        /// starts a transaction through the provider.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand("", this);
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override string SourceColumn { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override int Size { get; set; }

        public override void ResetDbType()
        {
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = parameterName, Value = value };
            items.Add(p);
            return p;
        }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains((OleDbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((Collections.ICollection)items).CopyTo(array, index); }
        public override Collections.IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf((OleDbParameter)value); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Does nothing in this stub, whereas the real Cancel asks the provider to stop the running
        /// command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing here, whereas the real Prepare asks the provider to compile the command and
        /// throws when the connection is not open.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        private SqliteCommand ToSqlite()
        {
            if (Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");
            }
            SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Sqlite);
            foreach (OleDbParameter p in parameters)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            }
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// For Excel sheets the CommandBehavior is dropped, so flags such as CloseConnection or
        /// SchemaOnly have no effect there, unlike the real reader; the SQLite path passes it on.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            if (Connection.IsExcel)
            {
                return ReadSheet().CreateDataReader();
            }
            return ToSqlite().ExecuteReader(behavior);
        }

        private DataTable ReadSheet()
        {
            Match m = Regex.Match(CommandText, @"from\s+\[([^\]]+)\$\]", RegexOptions.IgnoreCase);
            DataTable table = new DataTable(m.Groups[1].Value);
            using (FileStream stream = File.Open(Connection.DataSource, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Name != m.Groups[1].Value)
                {
                    if (!reader.NextResult())
                    {
                        throw new OleDbException("'" + m.Groups[1].Value + "$' is not a valid name.");
                    }
                }
                bool header = Connection.HasHeader;
                while (reader.Read())
                {
                    if (table.Columns.Count == 0)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            object name = reader.GetValue(i);
                            table.Columns.Add(header && name != null ? name.ToString() : "F" + (i + 1));
                        }
                        if (header)
                        {
                            continue;
                        }
                    }
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount && i < table.Columns.Count; i++)
                    {
                        row[i] = reader.GetValue(i) ?? DBNull.Value;
                    }
                    table.Rows.Add(row);
                }
            }
            return table;
        }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }

    public sealed class OleDbException : DbException
    {
        public OleDbException(string message) : base(message)
        {
        }
    }
}
