/*
 * xUnit tests that run a create, insert, update, delete and query sequence through each database
 * class and check that one row, 2 and 王五, remains. Each test sets the PassValue field it depends
 * on before constructing the class, and it uses a new temp file so that no table survives from an
 * earlier run. The user test deletes user.mdb instead. A failing statement must reach the caller
 * as a DbException.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Xunit;
namespace MINERO {
    //PassValue 是静态的，所以这些测试都在一个类里，不并行
    public class DatabaseTests
    {
        //新文件的路径
        private static string NewFile()
        {
            // A fresh GUID per call names a file that does not exist yet.
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".mdb");
        }

        //建表、加两行、改一行、删一行，查回剩下的一行
        private static void Run(Action<string> add, Action<string> update, Action<string> del, Func<string, DataTable> query)
        {
            add("CREATE TABLE 学生 (编号 INTEGER, 姓名 VARCHAR(20))");
            add("INSERT INTO 学生 VALUES (1, '张三')");
            add("INSERT INTO 学生 VALUES (2, '李四')");
            update("UPDATE 学生 SET 姓名 = '王五' WHERE 编号 = 2");
            del("DELETE FROM 学生 WHERE 编号 = 1");
            DataTable table = query("SELECT 编号, 姓名 FROM 学生");
            Assert.Single(table.Rows);
            // Convert.ToInt32 is needed because the column may come back as a boxed long, which
            // Assert.Equal would not treat as equal to the int 2.
            Assert.Equal(2, Convert.ToInt32(table.Rows[0]["编号"]));
            Assert.Equal("王五", table.Rows[0]["姓名"]);
        }

        [Fact]
        public void Database_OpensPassValuePath()
        {
            PassValue.Path = NewFile();
            Database db = new Database();
            Run(db.Add, db.Update, db.Del, db.Query);
            Assert.True(File.Exists(PassValue.Path));
        }

        [Fact]
        public void Database_tiku_OpensPassValue题库()
        {
            PassValue.题库 = NewFile();
            PassValue.DataMima = "mima";
            Database_tiku db = new Database_tiku();
            Run(db.Add, db.Update, db.Del, db.Query);
            Assert.True(File.Exists(PassValue.题库));
        }

        [Fact]
        public void Database_user_OpensUserMdbInProgramFolder()
        {
            string user = System.IO.Path.Combine(AppContext.BaseDirectory, "user.mdb");
            File.Delete(user);
            Database_user db = new Database_user();
            Run(db.Add, db.Update, db.Del, db.Query);
            Assert.True(File.Exists(user));
        }

        [Fact]
        public void BadStatement_ReachesCaller()
        {
            PassValue.Path = NewFile();
            Database db = new Database();
            // ThrowsAny also accepts any subclass of DbException, so the test does not depend on
            // the provider's exception type.
            Assert.ThrowsAny<DbException>(() => db.Query("SELECT * FROM 没有的表"));
            Assert.ThrowsAny<DbException>(() => db.Add("INSERT INTO 没有的表 VALUES (1)"));
        }
    }

}
