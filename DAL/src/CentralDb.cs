/*
 * Central-database helper used by the DAL classes. Execute and Query open a fresh connection per
 * call and bind parameters given as alternating name and value. On any exception they log the
 * message and SQL through ErrorRecord and return 0 or an empty one-table DataSet instead of
 * throwing. SaveSetting, InsertLocation and SetPostCompany build the PrintInfo statements for
 * print settings on top of them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// 中心库的执行和查询（参数按 名称,值 成对传入），出错时记录错误日志
    /// </summary>
    internal static class CentralDb
    {
        /// <summary>
        /// Returns the number of rows affected, or 0 after a logged failure, so a failure looks the
        /// same as a statement that matched nothing.
        /// </summary>
        internal static Int64 Execute(string sql, long shopid, params object[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Sqlserver.ConnectionString))
                using (SqlCommand command = Command(sql, connection, parameters))
                {
                    connection.Open();
                    return command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, sql, shopid);
                return 0;
            }
        }

        /// <summary>
        /// 返回含一个表的 DataSet，出错时表为空
        /// </summary>
        internal static DataSet Query(string sql, long shopid, params object[] parameters)
        {
            DataSet ds = new DataSet();
            try
            {
                using (SqlConnection connection = new SqlConnection(Sqlserver.ConnectionString))
                using (SqlCommand command = Command(sql, connection, parameters))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(ds);
                }
            }
            catch (Exception ex)
            {
                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, sql, shopid);
                // Replaced with a single empty table, so callers that index Tables[0] still work
                // after a failure.
                ds = new DataSet();
                ds.Tables.Add();
            }
            return ds;
        }

        /// <summary>
        /// 打印设置的一行（店铺 key=ShopId 或用户 key=UserId）：修改，不存在则插入
        /// </summary>
        internal static Int64 SaveSetting(string key, long id, int flag, string company, string column, object value)
        {
            // key and flag go into the SQL text; id, value and company are parameters. Example:
            // key "ShopId", flag 4, a company and column "BackImageUrl" give "update PrintInfo set
            // BackImageUrl=@Value where ShopId=@Id and Flag=4 and PostCompany=@PostCompany".
            string where = " where " + key + "=@Id and Flag=" + flag + (company == null ? "" : " and PostCompany=@PostCompany");
            object[] parameters = company == null
                ? new object[] { "@Id", id, "@Value", value }
                : new object[] { "@Id", id, "@Value", value, "@PostCompany", company };
            Int64 result = Execute("update PrintInfo set " + column + "=@Value" + where, id, parameters);
            // Zero rows updated means no row exists yet, so one is inserted; an update that failed
            // also returns 0 and leads to an insert attempt.
            if (result == 0)
            {
                result = Execute("insert into PrintInfo(" + key + ",Flag," + column + (company == null ? ") values(@Id," + flag + ",@Value)" : ",PostCompany) values(@Id," + flag + ",@Value,@PostCompany)"), id, parameters);
            }
            return result;
        }

        /// <summary>
        /// 插入一个控件的位置（Flag 1 发货清单，2 快递单）
        /// </summary>
        internal static Int64 InsertLocation(string key, long id, int flag, string company, string textbox, int x, int y, int height, int length, string defaultString, string fontName, string fontSize)
        {
            // Always inserts, so replacing a layout needs the matching delete first; otherwise the
            // old rows remain alongside the new ones.
            string sql = "insert into PrintInfo(" + key + ",Flag,PostCompany,TextBoxName,PointX,PointY,Height,Length,DeFaultText,Font,FontSize) values(@Id," + flag + ",@PostCompany,@TextBoxName,@PointX,@PointY,@Height,@Length,@DeFaultText,@Font,@FontSize)";
            return Execute(sql, id, "@Id", id, "@PostCompany", company, "@TextBoxName", textbox, "@PointX", x, "@PointY", y,
                "@Height", height, "@Length", length, "@DeFaultText", defaultString, "@Font", fontName, "@FontSize", fontSize);
        }

        /// <summary>
        /// 已选快递按顺序保存（Flag 7，DefaultIndex 为顺序）
        /// </summary>
        internal static Int64 SetPostCompany(string key, long id, System.Collections.Generic.List<string> company)
        {
            // Clears the old selection so the list is rewritten with DefaultIndex 0 to n-1. The
            // result counts only inserted rows, so an empty list returns 0.
            Execute("delete from PrintInfo where " + key + "=@Id and Flag=7", id, "@Id", id);
            Int64 result = 0;
            for (int i = 0; i < company.Count; i++)
            {
                result += Execute("insert into PrintInfo(" + key + ",Flag,PostCompany,DefaultIndex) values(@Id,7,@PostCompany,@DefaultIndex)", id, "@Id", id, "@PostCompany", company[i], "@DefaultIndex", i);
            }
            return result;
        }

        private static SqlCommand Command(string sql, SqlConnection connection, object[] parameters)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            // Reads the array in pairs; a trailing name without a value is ignored, and a null
            // value is sent as DBNull.
            for (int i = 0; i + 1 < parameters.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            }
            return command;
        }
    }
}
