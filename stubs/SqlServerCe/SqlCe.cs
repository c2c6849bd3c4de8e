// Stand-in for System.Data.SqlServerCe (SQL Server Compact, the handheld's database file), which
// can't be had here: the members the stocktake exchange calls, handing the work on to SQLite
// through Mono.Data.Sqlite, so the file written is a real database that the upload reads back.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;
        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        // Like SQL CE, creating a database over an existing file is an error.
        public void CreateDatabase()
        {
            string file = new SqliteConnectionStringBuilder(connectionString).DataSource;
            if (IO.File.Exists(file)) throw new InvalidOperationException("The database file already exists: " + file);
            SqliteConnection.CreateFile(file);
        }

        public void Dispose() { }
    }

    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;
        public SqlCeConnection(string connectionString) { Inner = new SqliteConnection(connectionString + ";FailIfMissing=True"); }
        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
        public SqlCeCommand CreateCommand() { return new SqlCeCommand(this); }
    }

    public class SqlCeParameter
    {
        public SqlCeParameter(string name, SqlDbType type, int size) { ParameterName = name; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class SqlCeParameterCollection
    {
        internal readonly List<SqlCeParameter> Items = new List<SqlCeParameter>();
        public SqlCeParameter Add(SqlCeParameter p) { Items.Add(p); return p; }

        // A parameter is found by its name with or without the leading @.
        public SqlCeParameter this[string name]
        {
            get { return Items.Find(p => p.ParameterName.TrimStart('@') == name.TrimStart('@')); }
        }
    }

    public class SqlCeCommand
    {
        private readonly SqlCeConnection connection;
        internal SqlCeCommand(SqlCeConnection connection) { this.connection = connection; Parameters = new SqlCeParameterCollection(); }
        public string CommandText { get; set; }
        public SqlCeParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = new SqliteCommand(CommandText, connection.Inner))
            {
                foreach (SqlCeParameter p in Parameters.Items)
                    cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value ?? DBNull.Value));
                return cmd.ExecuteNonQuery();
            }
        }
    }

    public class SqlCeDataAdapter
    {
        private readonly string sql;
        private readonly SqlCeConnection connection;
        public SqlCeDataAdapter(string sql, SqlCeConnection connection) { this.sql = sql; this.connection = connection; }
        public int Fill(DataSet dataSet) { return new SqliteDataAdapter(sql, connection.Inner).Fill(dataSet); }
    }
}
