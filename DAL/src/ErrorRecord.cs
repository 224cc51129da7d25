/*
 * Writes one error row to the central ErrorLog table, stamped with the database server's current
 * time.
 */
using System;
using System.Data.SqlClient;
using SQLHelper;

namespace DAL
{
    public class ErrorRecord
    {
        /// <summary>
        /// 记录错误日志（中心库），自身出错时不抛出
        /// </summary>
        public long InsertError(string message, string sql, long shopid)
        {
            // Uses its own connection rather than CentralDb, which logs through this class, so a
            // failure here is swallowed instead of being logged again. Returns the rows inserted,
            // or 0 on failure.
            long result = 0;
            try
            {
                using (SqlConnection connection = new SqlConnection(Sqlserver.ConnectionString))
                using (SqlCommand command = new SqlCommand("insert into ErrorLog(Message,Sql,ShopId,CreateTime) values(@Message,@Sql,@ShopId,getdate())", connection))
                {
                    command.Parameters.AddWithValue("@Message", (object)message ?? DBNull.Value);
                    command.Parameters.AddWithValue("@Sql", (object)sql ?? DBNull.Value);
                    command.Parameters.AddWithValue("@ShopId", shopid);
                    connection.Open();
                    result = command.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
