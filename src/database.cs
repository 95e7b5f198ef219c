/*
 * Runs SQL text against a Jet/Access database file in the data folder under the application's
 * startup path, and each method opens its own connection from the lj string. Non-query, scalar and
 * DataSet calls close the connection before returning. readsql instead hands an open reader to the
 * caller, and closing that reader also closes the connection.
 */
using System.Data.OleDb;
using System.Data;

namespace data
{
    public class database
    {
        public void executesql(string sqlstring)
        {
            OleDbConnection conn = new OleDbConnection(lj);
            OleDbCommand cmd = new OleDbCommand(sqlstring, conn);
            conn.Open();
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows, so
        /// callers can test whether a record exists.
        /// </summary>
        public object pdsql(string sqlstring)//用于判断是否有记录
        {
            OleDbConnection conn = new OleDbConnection(lj);
            OleDbCommand cmd = new OleDbCommand(sqlstring, conn);
            conn.Open();
            try
            {
                return cmd.ExecuteScalar();
            }
            finally
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
            }
        }
        public OleDbDataReader readsql(string sqlstring)
        {
            OleDbConnection conn = new OleDbConnection(lj);
            OleDbCommand cmd = new OleDbCommand(sqlstring, conn);
            conn.Open();
            try
            {
                // CloseConnection ties the connection's lifetime to the reader, because this
                // method returns before the caller reads anything.
                OleDbDataReader rs = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return rs;
            }
            catch
            {
                // On failure no reader exists to close the connection, so it is closed here before
                // rethrowing.
                conn.Close();
                throw;
            }
            
        }
        public DataSet adaptersql(string sqlstring)
        {

            OleDbConnection conn = new OleDbConnection(lj);
            OleDbDataAdapter ad = new OleDbDataAdapter(sqlstring,conn);
            DataSet rs = new DataSet();
            // Fill opens the closed connection itself and closes it again when done.
            ad.Fill(rs);
            conn.Close();
            conn.Dispose();
            ad.Dispose();
            return rs;
        }
        public string lj = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Windows.Forms.Application.StartupPath + "\\data\\jkbao.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
        public string tj(string sql)
        {
            OleDbConnection conn = new OleDbConnection(lj);
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            conn.Open();
            try
            {
                // ToString throws when the scalar is null (no rows), unlike pdsql, which returns
                // the null as it is.
                return cmd.ExecuteScalar().ToString();
            }
            finally
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
            }
        }
    }
}
