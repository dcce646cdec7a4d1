using System.Configuration;
using System.Data.OleDb;

namespace Talretec.DBUtility
{
    /// <summary>
    /// Access（OleDb）数据库访问帮助类，连接字符串取自配置文件的 Access 项
    /// </summary>
    public static class OleDBHelper
    {
        private static readonly string connString = ConfigurationManager.ConnectionStrings["Access"].ConnectionString;

        // 查询共用的连接，第一次查询时打开
        private static OleDbConnection connection;

        /// <summary>
        /// 执行增删改命令，返回受影响的行数
        /// </summary>
        public static int ExecuteCommand(string sql, params OleDbParameter[] values)
        {
            using (OleDbConnection commandConnection = new OleDbConnection(connString))
            {
                OleDbCommand command = new OleDbCommand(sql, commandConnection);
                command.Parameters.AddRange(values);
                commandConnection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回打开的数据读取器
        /// </summary>
        public static OleDbDataReader GetReader(string sql)
        {
            if (connection == null)
            {
                connection = new OleDbConnection(connString);
                connection.Open();
            }
            return new OleDbCommand(sql, connection).ExecuteReader();
        }
    }
}
