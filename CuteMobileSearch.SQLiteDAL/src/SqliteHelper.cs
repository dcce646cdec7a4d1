using System.Configuration;
using System.Data;
using System.Data.SQLite;

namespace Talretec.DBUtility
{
    /// <summary>
    /// SQLite 数据库访问帮助类，连接字符串取自配置文件的 SQLite 项
    /// </summary>
    public static class SqliteHelper
    {
        private static readonly string connString = ConfigurationManager.ConnectionStrings["SQLite"].ConnectionString;

        /// <summary>
        /// 执行增删改命令，返回受影响的行数
        /// </summary>
        public static int ExecuteCommand(string sql, params SQLiteParameter[] values)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connString))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                command.Parameters.AddRange(values);
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回打开的数据读取器；关闭读取器即关闭连接
        /// </summary>
        public static SQLiteDataReader GetReader(string sql)
        {
            SQLiteConnection connection = new SQLiteConnection(connString);
            SQLiteCommand command = new SQLiteCommand(sql, connection);
            connection.Open();
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
