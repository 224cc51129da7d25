/*
 * Reads and writes a user's print settings as PrintInfo rows in the central database, with a Flag
 * number telling each kind apart. The save methods pass the key column "UserId", the user id, a
 * number and the value to CentralDb helpers. The readers filter on the same numbers: 6 for the off
 * position and 7 for the post-company list. Two methods put a caller-built condition after
 * "where", and one runs a whole statement supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL
{
    /// <summary>
    /// 中心库：用户共享的打印设置（PrintInfo 中 UserId 的行，标记同 GetShopList）
    /// </summary>
    public class SharePrint
    {
        public Int64 UpdatenOut_sid(long userid, string out_sid, string company)
        {
            // Passes 3 along with the company, so the last out_sid is kept per user and per
            // company.
            return CentralDb.SaveSetting("UserId", userid, 3, company, "LastOut_Sid", out_sid);
        }

        public Int64 DeleteLocation(string company, long userid)
        {
            // Removes only Flag=2 rows, the number UpdateLocation passes, so the company's other
            // settings stay.
            return CentralDb.Execute("delete from PrintInfo where UserId=@UserId and PostCompany=@PostCompany and Flag=2", 0, "@UserId", userid, "@PostCompany", company);
        }

        public Int64 UpdateLocation(string company, string textbox, int x, int y, long userid, int height, int length, string defaultString, string Font_Name, float Font_size)
        {
            // Font_size is turned into text using the current culture, so 10.5 may be stored as
            // "10,5" on a machine that uses comma decimals.
            return CentralDb.InsertLocation("UserId", userid, 2, company, textbox, x, y, height, length, defaultString, Font_Name, Font_size.ToString());
        }

        public DataSet GetAllPost_code(string append)
        {
            // append must be a complete condition, for example "UserId=5 and Flag=2", because it
            // follows "where" as written.
            return CentralDb.Query("select * from PrintInfo where " + append, 0);
        }

        public Int64 InsertTabIndex(long userid, int index)
        {
            return CentralDb.SaveSetting("UserId", userid, 5, null, "DefaultIndex", index);
        }

        public Int64 Update_ImageUrl(long userid, string company, string imageUrl)
        {
            return CentralDb.SaveSetting("UserId", userid, 4, company, "BackImageUrl", imageUrl);   // imageUrl 为底图文件名
        }

        public Int64 DeleteFromPrintInfo(string sql)
        {
            return CentralDb.Execute("delete from PrintInfo where " + sql, 0);
        }

        public Int64 UpdateOffPosition(long userid, string position, string company)
        {
            // Passes 6, the same number GetOffPosition filters Flag on, so what is saved here is
            // what that method reads back.
            return CentralDb.SaveSetting("UserId", userid, 6, company, "DeFaultText", position);
        }

        public DataSet GetOffPosition(long userid)
        {
            return CentralDb.Query("select * from PrintInfo where UserId=@UserId and Flag=6", 0, "@UserId", userid);
        }

        public DataSet GetMyConfigPostCompany(long userid)
        {
            // Ordering by DefaultIndex returns the companies in their stored index order.
            return CentralDb.Query("select * from PrintInfo where UserId=@UserId and Flag=7 order by DefaultIndex", 0, "@UserId", userid);
        }

        public Int64 SetMyConfigPostCompany(long userid, List<string> company)
        {
            return CentralDb.SetPostCompany("UserId", userid, company);
        }

        /// <summary>
        /// 执行调用方给出的语句
        /// </summary>
        public Int64 InsertMessage(string sqls)
        {
            return CentralDb.Execute(sqls, 0);
        }
    }
}
