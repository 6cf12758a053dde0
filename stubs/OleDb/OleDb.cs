//替身：代替 System.Data.OleDb 和 Jet 提供程序，每个 .mdb 文件都存为 SQLite 文件（Microsoft.Data.Sqlite），不检查密码
using System.Data.Common;
using Microsoft.Data.Sqlite;
namespace System.Data.OleDb {
    public class OleDbConnection : SqliteConnection
    {
        public OleDbConnection(string sConnectString) : base(ToSqlite(sConnectString))
        {
        }

        //只取 Data Source，"\" 当作路径分隔符；Provider 和密码不传下去
        private static string ToSqlite(string sConnectString)
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = sConnectString;
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = ((string)jet["Data Source"]).Replace('\\', '/');
            return sqlite.ConnectionString;
        }
    }

    /// <summary>
    /// Only a parameterless constructor exists here, whereas the public OleDbCommand also takes
    /// command text and a connection.
    /// </summary>
    public class OleDbCommand : SqliteCommand
    {
    }

    public class OleDbDataAdapter : DbDataAdapter
    {
    }

}
