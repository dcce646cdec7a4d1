using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Talretec.DBUtility
{
    /// <summary>
    /// SQL Server 数据库访问帮助类，连接字符串取自配置文件的 SQLServer 项
    /// </summary>
    public static class SqlServerDBHelper
    {
        private static readonly string connString = ConfigurationManager.ConnectionStrings["SQLServer"].ConnectionString;

        /// <summary>
        /// 执行增删改命令，返回受影响的行数
        /// </summary>
        public static int ExecuteCommand(string sql, params SqlParameter[] values)
        {
            using (SqlConnection connection = new SqlConnection(connString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(values);
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回打开的数据读取器；关闭读取器即关闭连接
        /// </summary>
        public static SqlDataReader GetReader(string sql)
        {
            SqlConnection connection = new SqlConnection(connString);
            SqlCommand command = new SqlCommand(sql, connection);
            connection.Open();
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
