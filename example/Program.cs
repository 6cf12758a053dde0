/*
 * Runs the same create, insert, update, delete and query sequence against three database classes
 * and prints the rows that are left. Main first points PassValue at main.mdb and tiku.mdb in the
 * working directory and sets the password. It then deletes those files and the user.mdb beside the
 * program, so the CREATE TABLE in Run does not find a table left over from an earlier run. Each
 * class is constructed only after PassValue is set.
 */
using System;
using System.Data;
using System.IO;
namespace MINERO {
    class Program
    {
        static void Main()
        {
            //主数据库和题库放在当前文件夹，每次从新文件开始
            PassValue.Path = System.IO.Path.GetFullPath("main.mdb");
            PassValue.题库 = System.IO.Path.GetFullPath("tiku.mdb");
            PassValue.DataMima = "mima";
            // File.Delete does not throw when the file is missing, so a first run works too.
            File.Delete(PassValue.Path);
            File.Delete(PassValue.题库);
            File.Delete(System.IO.Path.Combine(AppContext.BaseDirectory, "user.mdb"));

            Database db = new Database();
            Run("Database", db.Add, db.Update, db.Del, db.Query);
            Database_tiku tiku = new Database_tiku();
            Run("Database_tiku", tiku.Add, tiku.Update, tiku.Del, tiku.Query);
            Database_user user = new Database_user();
            Run("Database_user", user.Add, user.Update, user.Del, user.Query);
        }

        //建表、加两行、改一行、删一行，打印剩下的行
        static void Run(string name, Action<string> add, Action<string> update, Action<string> del, Func<string, DataTable> query)
        {
            add("CREATE TABLE 学生 (编号 INTEGER, 姓名 VARCHAR(20))");
            add("INSERT INTO 学生 VALUES (1, '张三')");
            add("INSERT INTO 学生 VALUES (2, '李四')");
            update("UPDATE 学生 SET 姓名 = '王五' WHERE 编号 = 2");
            del("DELETE FROM 学生 WHERE 编号 = 1");
            // The output is one line per class: for example, "Database: 2 王五", because row 1 is
            // deleted and row 2 renamed.
            foreach (DataRow row in query("SELECT 编号, 姓名 FROM 学生").Rows)
            {
                Console.WriteLine(name + ": " + row["编号"] + " " + row["姓名"]);
            }
        }
    }

}
