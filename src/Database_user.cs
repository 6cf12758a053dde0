/*
 * Runs SQL text against user.mdb in the application's base directory through the Jet OLE DB
 * provider. Unlike the other database helpers, this one takes its path from the running program's
 * location rather than from PassValue. Every method creates, uses and closes its own connection,
 * so the calls are independent of each other. Query returns rows in a DataTable, and Add, Update
 * and Del are the same non-query routine under three names.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
namespace MINERO {
    public class Database_user
    {
        
        //定义数据库连接对象
        private string sConnectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + AppDomain.CurrentDomain.SetupInformation.ApplicationBase+ "\\user.mdb" + ";jet OleDB:Database Password=<USER_DB_PASSWORD>";

        public DbConnection Connection;

        //执行查询，返回一个DataTable
        public DataTable Query(string sSQL)
        {
            //定义OleDb
            DbConnection objConnection = new OleDbConnection(sConnectString);
            DbCommand objCommand = new OleDbCommand();
            objCommand.Connection = objConnection;
            objCommand.CommandType = CommandType.Text;
            objCommand.CommandText = sSQL;
            DbDataAdapter myAdapter = new OleDbDataAdapter();
            myAdapter.SelectCommand = objCommand;
            DataTable objDataTable = new DataTable();
            myAdapter.Fill(objDataTable);
            objConnection.Close();
            return objDataTable;

        }

        //执行添加
        public void Add(string sSQL)
        {
            //定义OleDb
            DbConnection objConnection = new OleDbConnection(sConnectString);
            objConnection.Open();
            DbCommand objCommand = new OleDbCommand();
            objCommand.Connection = objConnection;
            objCommand.CommandType = CommandType.Text;
            objCommand.CommandText = sSQL;
            // The statement text is executed exactly as given, so callers must supply a complete
            // statement with any values already written into it. The count of affected rows is
            // discarded.
            objCommand.ExecuteNonQuery();
            objConnection.Close();


        }
        //执行修改
        public void Update(string sSQL)
        {
            DbConnection objConnection = new OleDbConnection(sConnectString);
            objConnection.Open();
            DbCommand objCommand = new OleDbCommand();
            objCommand.Connection = objConnection;
            objCommand.CommandType = CommandType.Text;
            objCommand.CommandText = sSQL;
            objCommand.ExecuteNonQuery();
            objConnection.Close();
        }

        //执行删除
        public void Del(string sSQL)
        {
            DbConnection objConnection = new OleDbConnection(sConnectString);
            objConnection.Open();
            DbCommand objCommand = new OleDbCommand();
            objCommand.Connection = objConnection;
            objCommand.CommandType = CommandType.Text;
            objCommand.CommandText = sSQL;
            objCommand.ExecuteNonQuery();
            objConnection.Close();
        }

    }

}
