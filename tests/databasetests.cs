/*
 * xUnit tests for data.database's read and write methods. xUnit builds a new class instance for
 * each Fact, so the constructor gives every test its own temp database file with table t holding
 * one row, id 1.
 */
using System;
using Xunit;

public class databasetests
{
    data.database db = new data.database();

    public databasetests()
    {
        // GetTempFileName creates an empty file, and lj points at it before any SQL runs.
        db.lj = "Data Source=" + System.IO.Path.GetTempFileName();
        db.executesql("create table t (id int)");
        db.executesql("insert into t values (1)");
    }

    [Fact]
    public void executesql_updates()
    {
        db.executesql("update t set id = 2");
        Assert.Equal("2", db.tj("select id from t"));
    }

    [Fact]
    public void pdsql_null_for_no_row()
    {
        Assert.Equal(1, db.pdsql("select id from t"));
        Assert.Null(db.pdsql("select id from t where id = 2"));
    }

    [Fact]
    public void readsql_reads()
    {
        var rs = db.readsql("select id from t");
        Assert.True(rs.Read());
        Assert.Equal(1, rs["id"]);
        rs.Close();
    }

    [Fact]
    public void adaptersql_fills()
    {
        Assert.Equal(1, db.adaptersql("select id from t").Tables[0].Rows[0]["id"]);
    }

    [Fact]
    public void tj_counts_and_throws_for_no_row()
    {
        Assert.Equal("1", db.tj("select count(*) from t"));
        // With no row, tj is expected to throw, while pdsql gives null.
        Assert.Throws<NullReferenceException>(() => db.tj("select id from t where id = 2"));
    }
}
