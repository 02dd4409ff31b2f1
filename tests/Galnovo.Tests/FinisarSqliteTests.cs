using System;
using System.Data;
using System.IO;
using Finisar.SQLite;
using Xunit;

namespace Galnovo.Tests
{
    // The Finisar.SQLite stand-in (stubs/Finisar.SQLite) as program.cs, AwacsBill and SearchPrd use it.
    public class FinisarSqliteTests : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), "finisar-" + Guid.NewGuid().ToString("N") + ".qb");

        public void Dispose() { File.Delete(file); }

        SQLiteConnection Open(bool isNew)
        {
            var con = new SQLiteConnection("Data Source=" + file + ";Version=3;New=" + isNew + ";Compress=True;");
            con.Open();
            return con;
        }

        [Fact]
        public void CommandWithUnusedParametersRuns_NewTrueStartsAgain()
        {
            var con = Open(true);
            var cmd = new SQLiteCommand() { Connection = con };
            var tr = con.BeginTransaction();
            foreach (var sql in new[] { "create table PrjSet(slid integer primary key,sname varchar(30) default '')", "insert into PrjSet(sname)values('A')" })
            {
                cmd.CommandText = sql;
                cmd.Parameters.Add(cmd.CreateParameter());
                cmd.ExecuteNonQuery();
            }
            tr.Commit();
            new SQLiteCommand().ExecuteNonQuery(); // no text: nothing happens
            con.Close();

            var dt = new DataTable();
            new SQLiteDataAdapter("select sname from PrjSet", Open(false)).Fill(dt);
            Assert.Equal("A", dt.Rows[0]["sname"]);
            Assert.ThrowsAny<Exception>(() => new SQLiteDataAdapter("select * from PrjSet", Open(true)).Fill(new DataTable()));
        }

        [Fact]
        public void QuestionMarksBindInOrder()
        {
            var con = Open(true);
            var cmd = new SQLiteCommand("create table allcomp(CompId int,CompName varchar(50))", con);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "Insert into allcomp(CompId,CompName) values(?,?)";
            foreach (var v in new[] { "7", "Seven" })
            {
                var p = cmd.CreateParameter();
                p.Value = v;
                cmd.Parameters.Add(p);
            }
            cmd.ExecuteNonQuery();

            var dt = new DataTable();
            new SQLiteDataAdapter("select CompId,CompName from allcomp", con).Fill(dt);
            Assert.Equal("7|Seven", dt.Rows[0][0] + "|" + dt.Rows[0][1]);
        }

        [Fact]
        public void InsertThenLastRowidInOneFill()
        {
            var con = Open(true);
            new SQLiteCommand("create table InvHead(INVNO varchar(15),sysno integer primary key);insert into InvHead(INVNO)values('A1')", con).ExecuteNonQuery();

            var ds = new DataSet();
            new SQLiteDataAdapter("insert into InvHead(INVNO)values('B2');select last_insert_rowid() as LstId", con).Fill(ds);
            Assert.Equal("2", ds.Tables[0].Rows[0]["LstId"].ToString());
        }
    }
}
