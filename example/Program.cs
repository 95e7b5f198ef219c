/*
 * Runs data.database against its default connection: creates table t, inserts one row, prints what
 * each of four read methods returns, then drops t.
 */
using System;

class Program
{
    static void Main()
    {
        data.database db = new data.database();
        db.executesql("create table t (id int)");
        db.executesql("insert into t values (1)");
        var rs = db.readsql("select id from t");
        // Read moves the reader onto the first row, which rs["id"] needs.
        rs.Read();
        Console.WriteLine("pdsql, readsql, adaptersql, tj: {0} {1} {2} {3}", db.pdsql("select id from t"), rs["id"],
            db.adaptersql("select id from t").Tables[0].Rows.Count, db.tj("select count(*) from t"));
        rs.Close();
        db.executesql("drop table t");
    }
}
