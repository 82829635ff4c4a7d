// Stand-in for System.Data.OleDb with the Access engine (Microsoft.ACE.OLEDB.12.0) behind it,
// which does not exist here (Mono's own OleDb throws NotImplementedException). Only the members
// the program calls, over SQLite through Mono.Data.Sqlite. The database file named by the
// connection string is created from InterestSubventionDB.sql (beside the program) when missing;
// each command's Jet SQL is rewritten by JetSql; results come back typed as Jet types them.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public void Open()
        {
            if (Sqlite != null) throw new InvalidOperationException("The connection is already open.");
            string file = DataSourceOf(ConnectionString);
            bool create = !File.Exists(file);
            JetSql.RegisterFunctions();
            var c = new SqliteConnection("Data Source=" + file + ";Default Timeout=30");
            c.Open();
            if (create)
            {
                // CodeBase: where the program lies, also when the test runner runs a shadow copy of it.
                string script = Path.Combine(Path.GetDirectoryName(new Uri(typeof(OleDbConnection).Assembly.CodeBase).LocalPath), "InterestSubventionDB.sql");
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(script);
                    cmd.ExecuteNonQuery();
                }
            }
            Sqlite = c;
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose() { Close(); }

        /// <summary>The file that "Data Source=" names, |DataDirectory| resolved.</summary>
        internal static string DataSourceOf(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0 || !part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase)) continue;
                string path = part.Substring(eq + 1).Trim();
                if (path.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                {
                    string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                    path = Path.Combine(dir, path.Substring("|DataDirectory|".Length).TrimStart('\\', '/'));
                }
                return path.Replace('\\', Path.DirectorySeparatorChar);
            }
            throw new ArgumentException("The connection string names no Data Source.");
        }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var p = new OleDbParameter { ParameterName = parameterName, Value = value };
            Add(p);
            return p;
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { CommandType = CommandType.Text; }
        public OleDbCommand(string cmdText) : this() { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText) { Connection = connection; }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get { return parameters; } }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand c = Prepare()) return c.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            OleDbDataReader r = ExecuteReader();
            return r.Read() ? r[0] : null;
        }

        public OleDbDataReader ExecuteReader()
        {
            using (SqliteCommand c = Prepare())
            using (SqliteDataReader r = c.ExecuteReader())
                return new OleDbDataReader(Connection, r);
        }

        /// <summary>CommandBehavior.CloseConnection: closing the reader closes its connection.</summary>
        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            OleDbDataReader reader = ExecuteReader();
            // Only CloseConnection is acted on. Flags such as SchemaOnly or SingleRow are ignored
            // and every row is still read, unlike OleDbCommand, which applies them.
            reader.CloseConnection = behavior == CommandBehavior.CloseConnection;
            return reader;
        }

        public void Dispose() { }

        /// <summary>The SQLite command of the rewritten SQL, the OleDb values bound by position.</summary>
        private SqliteCommand Prepare()
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            string jet = CommandType == CommandType.StoredProcedure ? JetSql.SavedQuery(Connection.Sqlite, CommandText) : CommandText;
            int count;
            SqliteCommand c = Connection.Sqlite.CreateCommand();
            c.CommandText = JetSql.Rewrite(jet, out count);
            if (parameters.Count < count) throw new InvalidOperationException("No value given for one or more required parameters.");
            for (int i = 0; i < count; i++)
                c.Parameters.Add(new SqliteParameter("@p" + (i + 1), JetSql.ToSqlite(parameters[i].Value)));
            return c;
        }
    }

    /// <summary>Rows read at once from SQLite, so the connection may run other statements while
    /// the program reads them; values typed as Jet types them (JetSql.ColumnType).</summary>
    public sealed class OleDbDataReader : IDisposable
    {
        private readonly OleDbConnection connection;
        internal readonly string[] Names;
        internal readonly Type[] Types;
        internal readonly List<object[]> Rows = new List<object[]>();
        private int current = -1;
        private bool closed;
        internal bool CloseConnection;

        internal OleDbDataReader(OleDbConnection connection, SqliteDataReader r)
        {
            this.connection = connection;
            int n = r.FieldCount;
            Names = new string[n];
            Types = new Type[n];
            string[] declared = new string[n];
            for (int i = 0; i < n; i++) { Names[i] = r.GetName(i); declared[i] = r.GetDataTypeName(i); }
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = r.GetValue(i);
                Rows.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                Types[i] = JetSql.ColumnType(declared[i], Rows, i);
                foreach (object[] row in Rows)
                    if (!(row[i] is DBNull) && row[i].GetType() != Types[i])
                        row[i] = Convert.ChangeType(row[i], Types[i], CultureInfo.InvariantCulture);
            }
        }

        public int FieldCount { get { return Names.Length; } }
        public bool HasRows { get { return Rows.Count > 0; } }

        public bool Read()
        {
            if (closed || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
            return ++current < Rows.Count;
        }

        public object this[int ordinal] { get { return Rows[current][ordinal]; } }

        public object this[string name]
        {
            get
            {
                for (int i = 0; i < Names.Length; i++)
                    if (string.Equals(Names[i], name, StringComparison.OrdinalIgnoreCase)) return Rows[current][i];
                throw new IndexOutOfRangeException(name);
            }
        }

        public void Close() { closed = true; if (CloseConnection) connection.Close(); }
        public void Dispose() { Close(); }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand command;
        private readonly string connectionString;

        public OleDbDataAdapter(OleDbCommand selectCommand) { command = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) { command = new OleDbCommand(selectCommandText, selectConnection); }
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            command = new OleDbCommand(selectCommandText);
            connectionString = selectConnectionString;
        }

        public int Fill(DataSet dataSet) { return Fill(dataSet, "Table"); }

        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable table = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
            return Fill(table);
        }

        /// <summary>Opens and closes the connection itself when it is closed, as ADO.NET does.</summary>
        public int Fill(DataTable dataTable)
        {
            OleDbConnection own = connectionString != null ? command.Connection = new OleDbConnection(connectionString) : null;
            bool open = command.Connection.State == ConnectionState.Closed;
            if (open) command.Connection.Open();
            try
            {
                OleDbDataReader r = command.ExecuteReader();
                var columns = new DataColumn[r.FieldCount];
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string name = r.Names[i];
                    columns[i] = dataTable.Columns.Contains(name) && Array.IndexOf(columns, dataTable.Columns[name]) < 0
                        ? dataTable.Columns[name] : dataTable.Columns.Add(UniqueName(dataTable, name), r.Types[i]);
                }
                dataTable.BeginLoadData();
                foreach (object[] row in r.Rows)
                {
                    DataRow dr = dataTable.NewRow();
                    for (int i = 0; i < columns.Length; i++) dr[columns[i]] = row[i];
                    dataTable.Rows.Add(dr);
                }
                dataTable.EndLoadData();
                dataTable.AcceptChanges();
                return r.Rows.Count;
            }
            finally
            {
                if (open) command.Connection.Close();
                if (own != null) command.Connection = null;
            }
        }

        // A repeated column name gets a number, as DbDataAdapter names it (TestAmount2, TestAmount21).
        private static string UniqueName(DataTable table, string name)
        {
            if (!table.Columns.Contains(name)) return name;
            int n = 1;
            while (table.Columns.Contains(name + n)) n++;
            return name + n;
        }
    }
}
