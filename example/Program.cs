using System;

class Program
{
    static void Main()
    {
        data.database db = new data.database();
        db.executesql("create table t (id int)");
        db.executesql("insert into t values (1)");
        db.executesql("insert into t values (2)");
        Console.WriteLine("pdsql 1: " + db.pdsql("select id from t where id = 1"));
        Console.WriteLine("pdsql 3: " + (db.pdsql("select id from t where id = 3") ?? "null"));
        var rs = db.readsql("select id from t");
        while (rs.Read())
        {
            Console.WriteLine("readsql: " + rs["id"]);
        }
        rs.Close();
        Console.WriteLine("adaptersql: " + db.adaptersql("select id from t").Tables[0].Rows.Count);
        Console.WriteLine("tj: " + db.tj("select count(*) from t"));
        db.executesql("drop table t");
    }
}
