/*
 * Returns the ClientVersion row with the latest UpdateTime; the single table is empty when there
 * are no versions.
 */
using System.Data;

namespace DAL
{
    /// <summary>
    /// 中心库：最新的客户端版本
    /// </summary>
    public class UpdateVersion
    {
        public DataSet GetLastVersion()
        {
            return CentralDb.Query("select top 1 * from ClientVersion order by UpdateTime desc", 0);
        }
    }
}
