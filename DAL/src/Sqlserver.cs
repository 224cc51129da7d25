/*
 * Supplies the central-database connection string from the application config and runs SQL on a
 * connection the caller owns; neither helper closes or disposes that connection.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace SQLHelper
{
    public static class Sqlserver
    {
        /// <summary>
        /// 中心库连接字符串（程序 .config 的 connectionStrings "BrareZo"）
        /// </summary>
        public static string ConnectionString
        {
            // If the "BrareZo" entry is missing, the indexer returns null and this line throws
            // NullReferenceException.
            get { return ConfigurationManager.ConnectionStrings["BrareZo"].ConnectionString; }
        }

        public static int ExecuteSql(string sql, SqlConnection con)
        {
            using (SqlCommand command = new SqlCommand(sql, con))
            {
                // ExecuteNonQuery needs the connection already open.
                return command.ExecuteNonQuery();
            }
        }

        public static DataSet Query(string sql, SqlConnection con)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, con))
            {
                // Fill opens a closed connection and closes it again, but leaves an already-open
                // connection open.
                adapter.Fill(ds);
            }
            return ds;
        }
    }
}
