/*
 * Reads the newest ClientVersion row for a client type, ordered by UpdateTime; failures are logged
 * with shop 0.
 */
using System.Data;

namespace DAL
{
    /// <summary>
    /// 中心库：某类客户端的最新版本
    /// </summary>
    public class ClientUpdate
    {
        public DataSet GetLastVersion(int type)
        {
            return CentralDb.Query("select top 1 * from ClientVersion where ClientType=@ClientType order by UpdateTime desc", 0, "@ClientType", type);
        }
    }
}
