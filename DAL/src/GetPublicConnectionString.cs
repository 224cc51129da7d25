/*
 * Lists every trade-database server with its id, name and connection string; errors are logged
 * with shop 0.
 */
using System.Data;

namespace DAL
{
    /// <summary>
    /// 中心库：交易库服务器（ShopInfo.ServerId 对应的连接串）
    /// </summary>
    public class GetPublicConnectionString
    {
        public DataSet GetConnection()
        {
            return CentralDb.Query("select ServerId,ServerName,ConnectionString from TradeServer", 0);
        }
    }
}
