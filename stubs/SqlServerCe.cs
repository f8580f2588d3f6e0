// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which is not served here: the classes
// the monitor calls, handing the work on to SQLite through Mono.Data.Sqlite. The project's SQL is
// passed through; only SQL CE's identity columns and @@IDENTITY are mapped to SQLite's forms.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void CreateDatabase()
        {
            SqliteConnection.CreateFile(new SqliteConnectionStringBuilder(connectionString).DataSource);
        }
    }

    public sealed class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection connection;

        public SqlCeConnection(string connectionString)
        {
            connection = new SqliteConnection(connectionString);
        }

        public void Open() { connection.Open(); }

        public void Close() { connection.Close(); }

        public void Dispose() { connection.Dispose(); }
    }

    public sealed class SqlCeParameter
    {
        /// <summary>
        /// SQLite takes the type from the value, so dbType is not kept.
        /// </summary>
        public SqlCeParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; }

        public object Value { get; set; }
    }

    public sealed class SqlCeParameterCollection
    {
        internal readonly Collections.Generic.List<SqlCeParameter> items = new Collections.Generic.List<SqlCeParameter>();

        public SqlCeParameter Add(SqlCeParameter value)
        {
            items.Add(value);
            return value;
        }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        private readonly string commandText;
        private readonly SqlCeConnection connection;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
        }

        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteScalar();
        }

        public void Dispose() { }

        private SqliteCommand ToSqlite()
        {
            string text = Regex.Replace(commandText, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            SqliteCommand command = new SqliteCommand(text, connection.connection);
            foreach (SqlCeParameter parameter in Parameters.items)
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            return command;
        }
    }
}
