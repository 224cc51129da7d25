/*
 * Reads the ten newest NewsInfo rows of one type from the central database, newest first, for the
 * news and help listings.
 */
using System.Data;

namespace DAL
{
    /// <summary>
    /// 中心库：新闻（NewsType 1）和帮助（NewsType 2）
    /// </summary>
    public class NewInfor
    {
        public DataSet GetNewList()
        {
            return CentralDb.Query("select top 10 * from NewsInfo where NewsType=1 order by CreateTime desc", 0);
        }

        public DataSet GetHelpList()
        {
            return CentralDb.Query("select top 10 * from NewsInfo where NewsType=2 order by CreateTime desc", 0);
        }
    }
}
