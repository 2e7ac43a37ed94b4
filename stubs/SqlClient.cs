// Stand-in for Microsoft SQL Server's System.Data.SqlClient, which does not run here: only the
// members that the apps call, handing on to SQLite. "Initial Catalog=NAME" opens App_Data/NAME.db.
using System.Collections;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public SqlConnection(string connectionString)
        {
            var settings = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // Only the Initial Catalog key is read, and it picks a local SQLite file; the server,
            // credentials and any other keys are ignored, unlike SqlClient, which connects to the
            // named server.
            Sqlite = new SqliteConnection("Data Source=|DataDirectory|/" + settings["Initial Catalog"] + ".db");
        }

        public SqlCommand CreateCommand() { return new SqlCommand(null, this); }

        public void Open() { Sqlite.Open(); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public class SqlCommand : IDisposable
    {
        private readonly SqliteCommand sqlite;

        public SqlCommand(string commandText, SqlConnection connection)
        {
            sqlite = new SqliteCommand(commandText, connection.Sqlite);
            Parameters = new SqlParameterCollection(sqlite.Parameters);
        }

        public string CommandText { get { return sqlite.CommandText; } set { sqlite.CommandText = value; } }

        public SqlParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return sqlite.ExecuteNonQuery(); }

        public SqlDataReader ExecuteReader() { return new SqlDataReader(sqlite.ExecuteReader()); }

        public void Dispose() { sqlite.Dispose(); }
    }

    public class SqlParameterCollection
    {
        private readonly SqliteParameterCollection sqlite;

        internal SqlParameterCollection(SqliteParameterCollection sqlite) { this.sqlite = sqlite; }

        public DbParameter AddWithValue(string name, object value) { return sqlite.AddWithValue(name, value); }

        // SQLite stores each value with its own type, so the declared SQL Server type is not needed.
        public DbParameter Add(string name, SqlDbType type) { return sqlite.AddWithValue(name, null); }
    }

    public class SqlDataReader : IEnumerable, IDisposable
    {
        private readonly DbDataReader sqlite;

        internal SqlDataReader(DbDataReader sqlite) { this.sqlite = sqlite; }

        public IEnumerator GetEnumerator() { return sqlite.GetEnumerator(); }

        public void Dispose() { sqlite.Dispose(); }
    }
}
