/*
 * Stores Logistics records in the PostList table of a shop database. It covers per-record upserts
 * from the interface or an import, company and Out_sid updates, deletes by tid list, and bulk
 * copy. Upsert turns one record into a single DataTable row with ListToTable and binds each cell
 * to the parameter of the same ordinal in Columns, so that array must follow the declaration order
 * of Logistics' public properties. Record failures are logged through ErrorRecord and the loops go
 * on.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Model;
using System.Data;
using System.Data.SqlClient;
using SQLHelper;

namespace DAL
{
    public class SetLogicInformation
    {
        /// <summary>
        /// PostList 的列，与 Model.Logistics 公有属性的声明顺序一致（ListToTable 的列序号）
        /// </summary>
        private static readonly string[] Columns = {
            "Tid", "Order_code", "ShopId", "PostType", "Seller_nick", "Buyer_nick", "Receiver_name", "Receiver_mobile", "Receiver_phone", "Receiver_state",
            "Receiver_city", "Receiver_district", "Receiver_address", "Type", "Freight_payer", "Company_name", "Out_sid", "PostTime", "Modified", "Weight",
            "Price", "PostMemo", "Buyer_message", "Seller_memo" };

        /// <summary>
        /// 保存接口获取的物流信息：存在则修改，不存在则插入
        /// </summary>
        public bool GetShipping(List<Logistics> list, string con)
        {
            bool result = true;
            SqlConnection connection = new SqlConnection(con);
            connection.Open();
            foreach (Logistics logistics in list)
            {
                // Uses each record's own shopid; one failed or unmatched record makes the result
                // false, but the rest are still written.
                if (Upsert(logistics, logistics.shopid, connection) <= 0)
                {
                    result = false;
                }
            }
            connection.Close();
            return result;
        }

        /// <summary>
        /// 写入订单的物流公司和运单号
        /// </summary>
        public Int64 UpdateLogic(long shopid, long tid, string con, string company, string out_sid)
        {
            Int64 result = 0;
            SqlConnection connection = new SqlConnection(con);
            // Touches PostList only; the TradeList copy of these fields is written by
            // SetHisMainInformation.
            string sql = "update PostList set Company_name=@Company_name,Out_sid=@Out_sid where Tid=" + tid + " and ShopId=" + shopid;
            try
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@Company_name", SetHisMainInformation.Value(company));
                    command.Parameters.AddWithValue("@Out_sid", SetHisMainInformation.Value(out_sid));
                    result = command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, sql, shopid);
            }
            connection.Close();
            return result;
        }

        public Int64 UpdateLogicSingleInfo(List<Logistics> list, long shopid, string tid, string con)
        {
            // Keeps the records whose tid, as text, equals tid and upserts them; no match returns
            // 0.
            return UpdateLogicImportInfo(list.FindAll(l => l.tid.ToString().Equals(tid)), shopid, con);
        }

        /// <summary>
        /// 保存导入的物流信息：存在则修改，不存在则插入
        /// </summary>
        public Int64 UpdateLogicImportInfo(List<Logistics> list, long shopid, string con)
        {
            Int64 result = 0;
            SqlConnection connection = new SqlConnection(con);
            connection.Open();
            foreach (Logistics logistics in list)
            {
                // The shopid argument replaces each record's own shopid inside Upsert.
                result += Upsert(logistics, shopid, connection);
            }
            connection.Close();
            return result;
        }

        public Int64 DeleteInportLogic(long shopid, List<string> tid, string con)
        {
            Int64 result = 0;
            if (tid.Count > 0)
            {
                // Uses numeric tids only, e.g. "7","8" gives "(7,8)"; when none parse the list is
                // "()", and the failing delete is logged with result 0.
                string SQL = "(";
                foreach (var item in tid)
                {
                    long tidValue;
                    if (long.TryParse(item, out tidValue))
                    {
                        SQL += tidValue + ",";
                    }
                }
                if (SQL.Length > 1)
                {
                    SQL = SQL.Remove(SQL.Length - 1);
                }
                SQL = SQL + ")";
                SqlConnection sqlconnection = new SqlConnection(con);
                string sql = "delete from PostList where Tid in" + SQL + " and ShopId=" + shopid;
                try
                {
                    sqlconnection.Open();
                    result = Sqlserver.ExecuteSql(sql, sqlconnection);
                }
                catch (System.Exception ex)
                {
                    ErrorRecord errorRecord = new ErrorRecord();
                    errorRecord.InsertError(ex.Message, sql, shopid);
                }
                sqlconnection.Close();
            }
            return result;
        }

        /// <summary>
        /// 批量导入物流信息
        /// </summary>
        public bool SetAllData(DataTable dt, string con)
        {
            try
            {
                SqlBulkCopy PostInformation = new SqlBulkCopy(con);
                PostInformation.BulkCopyTimeout = 15000;
                PostInformation.DestinationTableName = "PostList";
                for (int i = 0; i < Columns.Length; i++)
                {
                    // Source column i maps to PostList column Columns[i], so dt must be built from
                    // Logistics by ListToDataTable.
                    PostInformation.ColumnMappings.Add(i, Columns[i]);
                }
                PostInformation.WriteToServer(dt);
                PostInformation.Close();
                return true;
            }
            catch (Exception ex)
            {
                // A failure is logged with a fixed description and shop 0, and reported as false.
                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, "批量导入物流信息时", 0);
                return false;
            }
        }

        private Int64 Upsert(Logistics logistics, long shopid, SqlConnection connection)
        {
            //姓名、昵称和地址在 DALFactory 已转义单引号，按参数写入前还原
            logistics.shopid = shopid;
            // Unescaping changes the caller's object; shopid is set first so that the built row
            // carries the shop used by both the WHERE clause and the insert.
            logistics.seller_nick = SetHisMainInformation.Unescape(logistics.seller_nick);
            logistics.buyer_nick = SetHisMainInformation.Unescape(logistics.buyer_nick);
            logistics.receiver_name = SetHisMainInformation.Unescape(logistics.receiver_name);
            logistics.receiver_address = SetHisMainInformation.Unescape(logistics.receiver_address);
            // Converting a one-item list gives exactly one row, whose cell j matches Columns[j].
            DataRow row = new ListToTable().ListToDataTable(new List<Logistics> { logistics }).Rows[0];

            StringBuilder strSql = new StringBuilder("update PostList set ");
            // The SET list names every column except Tid and ShopId, which stay in the WHERE
            // clause, so both statements use all 24 parameters.
            for (int j = 0; j < Columns.Length; j++)
            {
                if (j != 0 && j != 2)
                    strSql.Append(Columns[j] + "=@" + Columns[j] + ",");
            }
            strSql.Remove(strSql.Length - 1, 1);
            strSql.Append(" where Tid=@Tid and ShopId=@ShopId");
            string insert = "insert into PostList(" + string.Join(",", Columns) + ") values(@" + string.Join(",@", Columns) + ")";
            try
            {
                Int64 changeResult = Execute(strSql.ToString(), row, connection);
                //修改的行数为0则说明该数据不存在，需要插入新数据
                if (changeResult <= 0)
                {
                    // The insert reuses the same row, and its count, normally 1, becomes the
                    // return value.
                    changeResult = Execute(insert, row, connection);
                }
                return changeResult;
            }
            catch (Exception ex)
            {
                ErrorRecord errorRecord = new ErrorRecord();
                // A failure in either statement is logged with the update text and counts as 0.
                errorRecord.InsertError(ex.Message, strSql.ToString(), shopid);
                return 0;
            }
        }

        private static Int64 Execute(string sql, DataRow row, SqlConnection connection)
        {
            // Binds every column from the row, DBNull included, since both statements reference
            // all 24 names.
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int j = 0; j < Columns.Length; j++)
                {
                    command.Parameters.AddWithValue("@" + Columns[j], row[j]);
                }
                return command.ExecuteNonQuery();
            }
        }
    }
}
