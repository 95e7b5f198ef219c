// Stand-in for the Jet OLE DB provider, which Mono lacks: it hands each call to SQLite,
// on the Data Source file, without its password.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite;
        public OleDbConnection(string connectionString)
        {
            sqlite = new SqliteConnection(connectionString.Replace('\\', '/'));
            // Unlike OleDbConnection, this constructor turns every backslash in the string into a
            // slash and creates the Data Source's folder.
            Directory.CreateDirectory(Path.GetDirectoryName(new SqliteConnectionStringBuilder(sqlite.ConnectionString).DataSource));
        }
        public void Open() { sqlite.Open(); }
        public void Close() { sqlite.Close(); }
        public void Dispose() { sqlite.Dispose(); }
    }
    public class OleDbCommand
    {
        SqliteCommand cmd;
        public OleDbCommand(string sql, OleDbConnection conn) { cmd = new SqliteCommand(sql, conn.sqlite); }
        /// <summary>
        /// Returns nothing, unlike OleDbCommand, which returns the affected row count.
        /// </summary>
        public void ExecuteNonQuery() { cmd.ExecuteNonQuery(); }
        public object ExecuteScalar() { return cmd.ExecuteScalar(); }
        public OleDbDataReader ExecuteReader(CommandBehavior behavior) { return new OleDbDataReader(cmd.ExecuteReader(behavior)); }
        public void Dispose() { cmd.Dispose(); }
    }
    public class OleDbDataReader
    {
        SqliteDataReader rs;
        internal OleDbDataReader(SqliteDataReader rs) { this.rs = rs; }
        public bool Read() { return rs.Read(); }
        public object this[string name] { get { return rs[name]; } }
        public void Close() { rs.Close(); }
    }
    public class OleDbDataAdapter
    {
        SqliteDataAdapter ad;
        public OleDbDataAdapter(string sql, OleDbConnection conn) { ad = new SqliteDataAdapter(sql, conn.sqlite); }
        public void Fill(DataSet ds) { ad.Fill(ds); }
        public void Dispose() { ad.Dispose(); }
    }
}
