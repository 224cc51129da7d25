/*
 * Keeps the TradeList table of a shop database in step with Trade objects: it inserts trades,
 * updates them with a bulk-insert fallback, deletes them, and patches logistics fields, status,
 * print flags and seller memos. Trade lists are unescaped in place, turned into a DataTable by
 * ListToTable, and each cell is bound to a parameter by ordinal, so Columns must follow the
 * declaration order of Trade's public properties. The list methods open one connection per call
 * and run one statement per item. They log each failure through ErrorRecord, carry on, and return
 * the summed affected rows.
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
    public class SetHisMainInformation
    {
        /// <summary>
        /// TradeList 的列，与 Model.Trade 公有属性的声明顺序一致（ListToTable 的列序号）
        /// </summary>
        private static readonly string[] Columns = {
            "Tid", "ShopId", "OrdersType", "Seller_nick", "Alipay_no", "Buyer_alipay_no", "Created", "Pay_time", "Consign_time", "End_time",
            "Modified", "Status", "Total_fee", "Post_fee", "Payment", "Credit_card_fee", "Received_payment", "CostPrice", "Profits", "Post_Payment",
            "Weight", "Shipping_type", "Has_yfx", "Yfx_fee", "Buyer_nick", "Buyer_message", "Buyer_memo", "Seller_memo", "Receiver_name", "Receiver_state",
            "Receiver_city", "Receiver_district", "Receiver_address", "Receiver_mobile", "Buyer_area", "Trade_from", "Discount_fee", "Seller_rate", "Buyer_rate", "Point_fee",
            "Real_point_fee", "Seller_flag", "Receiver_phone", "Num_iid", "Yfx_type", "Adjust_fee", "Buyer_obtain_point_fee", "Commission_fee", "Seller_can_rate", "Company_name",
            "Out_sid" };

        /// <summary>
        /// 修改时保留的本地数据（成本、差价、重量、货到付款服务费）
        /// </summary>
        private const string KeepColumns = ",Tid,ShopId,CostPrice,Profits,Post_Payment,Weight,";

        /// <summary>
        /// 插入主订单
        /// </summary>
        public Int64 GetTradingList(List<Trade> list, string con, int sellerflag)
        {
            Int64 result = 0;
            // Unescape changes the caller's Trade objects in place before conversion.
            DataTable dt = new ListToTable().ListToDataTable(Unescape(list));
            // With the columns above this gives insert into TradeList(Tid,ShopId,...)
            // values(@Tid,@ShopId,...), one placeholder per column.
            string sql = "insert into TradeList(" + string.Join(",", Columns) + ") values(@" + string.Join(",@", Columns) + ")";

            SqlConnection connection = new SqlConnection(con);
            // Opened outside the try, so a connection failure reaches the caller instead of being
            // logged.
            connection.Open();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    using (SqlCommand command = new SqlCommand(sql, connection))
                    {
                        for (int j = 0; j < Columns.Length; j++)
                        {
                            command.Parameters.AddWithValue("@" + Columns[j], dt.Rows[i][j]);
                        }
                        result += command.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    ErrorRecord errorRecord = new ErrorRecord();
                    // list[i] is the source of dt.Rows[i] because ListToDataTable adds one row per
                    // item in list order; a failed row is logged and the loop moves on.
                    errorRecord.InsertError(ex.Message, sql, list[i].shopid);
                }
            }
            connection.Close();
            return result;
        }

        /// <summary>
        /// 修改主订单，不存在的批量插入；成本、差价、重量、货到付款服务费及打印标记保持不变，
        /// sellerflag 不为 0 时卖家备注和旗帜也保持本地的值
        /// </summary>
        public Int64 UpdateTradeList(List<Trade> list, string con, int sellerflag)
        {
            Int64 result = 0;
            Int64 changeResult = 0;
            // Collects the tids whose update touched no row as an SQL IN list, e.g. "(101,102)".
            string SQL = "(";
            List<Trade> tradeInsert = new List<Trade>();
            List<Trade> tradeInfo = new List<Trade>();
            long Shopid = 0;
            // With a nonzero sellerflag, Seller_memo and Seller_flag join the kept names, so the
            // local memo and flag survive the update.
            string keep = sellerflag == 0 ? KeepColumns : KeepColumns + "Seller_memo,Seller_flag,";

            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TradeList set ");
            // Builds the SET list from every column that is not kept; with sellerflag 0 it skips
            // Tid, ShopId, CostPrice, Profits, Post_Payment and Weight.
            for (int j = 0; j < Columns.Length; j++)
            {
                if (!keep.Contains("," + Columns[j] + ","))
                    strSql.Append(Columns[j] + "=@" + Columns[j] + ",");
            }
            strSql.Remove(strSql.Length - 1, 1);
            strSql.Append(" where Tid=@Tid and ShopId=@ShopId");

            DataTable dt = new ListToTable().ListToDataTable(Unescape(list));
            SqlConnection connection = new SqlConnection(con);
            connection.Open();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Trade trade = list[i];
                try
                {
                    using (SqlCommand command = new SqlCommand(strSql.ToString(), connection))
                    {
                        for (int j = 0; j < Columns.Length; j++)
                        {
                            // Only columns named in the statement get parameters: the SET columns,
                            // plus Tid and ShopId at ordinals 0 and 1, which the WHERE clause
                            // needs even though they are kept.
                            if (!keep.Contains("," + Columns[j] + ",") || j < 2)
                                command.Parameters.AddWithValue("@" + Columns[j], dt.Rows[i][j]);
                        }
                        changeResult = command.ExecuteNonQuery();
                    }

                    //判断修改的行数，为0则说明该数据不存在，需要插入新数据
                    if (changeResult <= 0)
                    {
                        // Shopid ends as the shop of the last unmatched trade, and the lookup
                        // below filters on that single shop, so a call should carry trades of one
                        // shop.
                        tradeInfo.Add(trade);
                        Shopid = trade.shopid;
                        // long.Parse throws on a non-numeric tid; the catch below then logs it
                        // like a failed update.
                        SQL += long.Parse(trade.tid) + ",";
                    }
                    result += changeResult;
                }
                catch (Exception ex)
                {
                    ErrorRecord errorRecord = new ErrorRecord();
                    errorRecord.InsertError(ex.Message, strSql.ToString(), trade.shopid);
                }
            }
            connection.Close();

            // Removes the trailing comma, e.g. "(101,102," becomes "(101,102)"; with no tid added
            // it stays "(" and closes as "()".
            if (SQL.Length > 1)
            {
                SQL = SQL.Remove(SQL.Length - 1);
            }
            SQL = SQL + ")";

            try
            {
                if (tradeInfo.Count > 0)
                {
                    // Checks which unmatched trades are in fact present for this shop;
                    // GetPrintInfo returns null on failure, and then every unmatched trade is
                    // queued for insert.
                    DataSet dsMain = this.GetPrintInfo(con, " Tid in" + SQL + " and ShopId=" + Shopid);
                    foreach (Trade trade in tradeInfo)
                    {
                        bool isExit = false;
                        if (dsMain != null && dsMain.Tables.Count > 0)
                        {
                            for (int i = 0; i < dsMain.Tables[0].Rows.Count; i++)
                            {
                                // Compares tids as text, so the stored Tid must format back
                                // exactly as the trade's tid string.
                                if (trade.tid.Equals(dsMain.Tables[0].Rows[i]["Tid"].ToString()))
                                {
                                    isExit = true;
                                    break;
                                }
                            }
                        }
                        if (!isExit)
                        {
                            tradeInsert.Add(trade);//获取需要插入的数据
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
            }

            if (tradeInsert.Count > 0)
            {
                // tradeInsert holds the same Trade objects already unescaped above, so they go
                // straight to ListToDataTable; SetAllData logs its own failure.
                this.SetAllData(new ListToTable().ListToDataTable(tradeInsert), con);//插入数据
            }
            // Counts updated rows only; bulk-inserted trades are not added.
            return result;
        }

        /// <summary>
        /// 导入的物流信息写入主订单
        /// </summary>
        public Int64 UpdateLogicImportInfo(List<Logistics> list, long shopid, string con)
        {
            Int64 result = 0;
            SqlConnection connection = new SqlConnection(con);
            connection.Open();
            // Shares one connection for every record; each UpdateLogic call logs and absorbs its
            // own failure, returning 0, so the loop always finishes.
            foreach (Logistics logistics in list)
            {
                result += UpdateLogic(logistics, shopid, connection);
            }
            connection.Close();
            return result;
        }

        public Int64 UpdateLogicSingleInfo(List<Logistics> list, long shopid, string tid, string con)
        {
            Int64 result = 0;
            SqlConnection connection = new SqlConnection(con);
            connection.Open();
            foreach (Logistics logistics in list)
            {
                // Applies only the records whose tid, formatted as text, equals the given tid; no
                // match leaves the result 0.
                if (logistics.tid.ToString().Equals(tid))
                {
                    result += UpdateLogic(logistics, shopid, connection);
                }
            }
            connection.Close();
            return result;
        }

        private Int64 UpdateLogic(Logistics logistics, long shopid, SqlConnection connection)
        {
            // Tid and ShopId are written into the text and the other eleven values go in as
            // parameters; columns not named here, such as costs and status, keep their values.
            string sql = "update TradeList set Company_name=@Company_name,Out_sid=@Out_sid,Receiver_name=@Receiver_name,Receiver_state=@Receiver_state," +
                "Receiver_city=@Receiver_city,Receiver_district=@Receiver_district,Receiver_address=@Receiver_address,Receiver_mobile=@Receiver_mobile," +
                "Receiver_phone=@Receiver_phone,Buyer_message=@Buyer_message,Seller_memo=@Seller_memo where Tid=" + logistics.tid + " and ShopId=" + shopid;
            try
            {
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@Company_name", Value(logistics.company_name));
                    command.Parameters.AddWithValue("@Out_sid", Value(logistics.out_sid));
                    // Unescapes only the name and address, the same two fields the Trade path
                    // unescapes.
                    command.Parameters.AddWithValue("@Receiver_name", Value(Unescape(logistics.receiver_name)));
                    command.Parameters.AddWithValue("@Receiver_state", Value(logistics.receiver_state));
                    command.Parameters.AddWithValue("@Receiver_city", Value(logistics.receiver_city));
                    command.Parameters.AddWithValue("@Receiver_district", Value(logistics.receiver_district));
                    command.Parameters.AddWithValue("@Receiver_address", Value(Unescape(logistics.receiver_address)));
                    command.Parameters.AddWithValue("@Receiver_mobile", Value(logistics.receiver_mobile));
                    command.Parameters.AddWithValue("@Receiver_phone", Value(logistics.receiver_phone));
                    command.Parameters.AddWithValue("@Buyer_message", Value(logistics.buyer_message));
                    command.Parameters.AddWithValue("@Seller_memo", Value(logistics.seller_memo));
                    // Returns the affected row count, which is 0 when no TradeList row matches the
                    // tid and shop.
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
        /// 删除在专卖店删除的主订单
        /// </summary>
        public Int64 DeleteMainTrade(List<Trade> list, string con)
        {
            Int64 result = 0;
            SqlConnection connection = new SqlConnection(con);
            connection.Open();
            foreach (Trade trade in list)
            {
                // Each trade carries its own shopid, so one call can remove rows of several shops.
                string sql = "delete from TradeList where Tid=@Tid and ShopId=" + trade.shopid;
                try
                {
                    using (SqlCommand command = new SqlCommand(sql, connection))
                    {
                        command.Parameters.AddWithValue("@Tid", Value(trade.tid));
                        result += command.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    ErrorRecord errorRecord = new ErrorRecord();
                    errorRecord.InsertError(ex.Message, sql, trade.shopid);
                }
            }
            connection.Close();
            return result;
        }

        /// <summary>
        /// 查询日志化仓储该主订单是否存在
        /// </summary>
        public DataSet GetPrintInfo(string con, string SQL)
        {
            DataSet ds = null;
            SqlConnection sqlconnection = new SqlConnection(con);
            // SQL is a raw WHERE fragment appended as is, such as " Tid in(101,102) and ShopId=5"
            // from UpdateTradeList.
            string sql = "select * from TradeList where " + SQL;
            try
            {
                sqlconnection.Open();
                ds = Sqlserver.Query(sql, sqlconnection);
            }
            catch (System.Exception ex)
            {
                ErrorRecord error = new ErrorRecord();
                // A failure is logged with shop 0 and leaves ds null for the caller to check.
                error.InsertError(ex.Message, sql, 0);
            }
            sqlconnection.Close();
            return ds;
        }

        public Int64 UpdateTradeStatus(string con, long shopid, long tid, string status)
        {
            // Changes only Status; tid and shopid are numbers placed in the text, and the status
            // goes through the shared Execute helper.
            return Execute(con, "update TradeList set Status=@Status where Tid=" + tid + " and ShopId=" + shopid, shopid, "@Status", status);
        }

        /// <summary>
        /// 修改打印状态，filename 为列名（KDD_IsPrint 快递单，FHD_IsPrint 发货清单）
        /// </summary>
        public Int64 UpdateTradePrintStatus(long shopid, string filename, List<string> tid, string con, int IsSend)
        {
            Int64 result = 0;
            if (tid.Count > 0)
            {
                string SQL = "(";
                foreach (var item in tid)
                {
                    long tidValue;
                    // Drops non-numeric tids, e.g. "101","x","102" gives "(101,102)"; if all are
                    // dropped the list is "()", the statement fails, and Execute logs it and
                    // returns 0.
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
                // filename goes into the text as the column name, so it must be an existing
                // TradeList column; IsSend is bound as @IsSend.
                result = Execute(con, "update TradeList set " + filename + "=@IsSend where Tid in" + SQL + " and ShopId=" + shopid, shopid, "@IsSend", IsSend);
            }
            return result;
        }

        public Int64 UpdateMemo(string tid, long shopid, string memo, int sellerflag, string con)
        {
            Int64 result = 0;
            SqlConnection sqlconnection = new SqlConnection(con);
            // Overwrites only the seller memo and flag, the two columns UpdateTradeList keeps when
            // sellerflag is nonzero.
            string sql = "update TradeList set Seller_memo=@Seller_memo,Seller_flag=@Seller_flag where Tid=@Tid and ShopId=" + shopid;
            try
            {
                sqlconnection.Open();
                using (SqlCommand command = new SqlCommand(sql, sqlconnection))
                {
                    command.Parameters.AddWithValue("@Seller_memo", Value(memo));
                    command.Parameters.AddWithValue("@Seller_flag", sellerflag);
                    command.Parameters.AddWithValue("@Tid", Value(tid));
                    result = command.ExecuteNonQuery();
                }
            }
            catch (System.Exception ex)
            {
                ErrorRecord error = new ErrorRecord();
                error.InsertError(ex.Message, sql, shopid);
            }
            sqlconnection.Close();
            return result;
        }

        /// <summary>
        /// 批量导入主订单信息
        /// </summary>
        public bool SetAllData(DataTable dt, string con)
        {
            try
            {
                SqlBulkCopy TradeInformation = new SqlBulkCopy(con);
                TradeInformation.BulkCopyTimeout = 15000;
                TradeInformation.DestinationTableName = "TradeList";
                // Source column i maps to Columns[i], so dt must come from ListToDataTable over
                // Trade; source columns past the last mapping are not copied.
                for (int i = 0; i < Columns.Length; i++)
                {
                    TradeInformation.ColumnMappings.Add(i, Columns[i]);
                }
                TradeInformation.WriteToServer(dt);
                TradeInformation.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged with a fixed description in place of SQL text and shop 0,
                // and false is returned.
                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, "批量导入主订单时", 0);
                return false;
            }
        }

        /// <summary>
        /// 时间段内卖家未评价的订单（sqls 为附加条件，可为空）
        /// </summary>
        public DataSet GetMyEvalOrder(string startTime, string endTime, long shopid, string con, string sqls)
        {
            DataSet ds = null;
            SqlConnection sqlconnection = new SqlConnection(con);
            // Selects the shop's trades with Seller_rate 0 whose End_time lies within both bounds
            // inclusive; sqls follows the last condition, so it must be empty or start with its
            // own keyword, such as and.
            string sql = "select * from TradeList where ShopId=" + shopid + " and Seller_rate=0 and End_time>=@StartTime and End_time<=@EndTime " + sqls;
            try
            {
                sqlconnection.Open();
                using (SqlCommand command = new SqlCommand(sql, sqlconnection))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    // DateTime.Parse follows the current culture and throws on bad input; that is
                    // caught and logged, and ds stays null.
                    command.Parameters.AddWithValue("@StartTime", DateTime.Parse(startTime));
                    command.Parameters.AddWithValue("@EndTime", DateTime.Parse(endTime));
                    ds = new DataSet();
                    adapter.Fill(ds);
                }
            }
            catch (System.Exception ex)
            {
                ErrorRecord error = new ErrorRecord();
                error.InsertError(ex.Message, sql, shopid);
            }
            sqlconnection.Close();
            return ds;
        }

        private static Int64 Execute(string con, string sql, long shopid, string name, object value)
        {
            // Runs one statement with one parameter on its own connection and returns the affected
            // rows, or 0 after logging a failure.
            Int64 result = 0;
            SqlConnection sqlconnection = new SqlConnection(con);
            try
            {
                sqlconnection.Open();
                using (SqlCommand command = new SqlCommand(sql, sqlconnection))
                {
                    command.Parameters.AddWithValue(name, Value(value));
                    result = command.ExecuteNonQuery();
                }
            }
            catch (System.Exception ex)
            {
                ErrorRecord error = new ErrorRecord();
                error.InsertError(ex.Message, sql, shopid);
            }
            sqlconnection.Close();
            return result;
        }

        /// <summary>
        /// 收货人姓名和地址在 DALFactory 已转义单引号，按参数写入前还原
        /// </summary>
        private static List<Trade> Unescape(List<Trade> list)
        {
            // Changes each Trade in place and returns the same list, so the caller's objects hold
            // the unescaped text afterwards.
            foreach (Trade trade in list)
            {
                trade.receiver_name = Unescape(trade.receiver_name);
                trade.receiver_address = Unescape(trade.receiver_address);
            }
            return list;
        }

        internal static string Unescape(string value)
        {
            // Turns each doubled quote back into one, e.g. a''b becomes a'b; null stays null.
            return value == null ? null : value.Replace("''", "'");
        }

        internal static object Value(object value)
        {
            // A parameter whose value is null is not sent, so null is replaced by DBNull to write
            // SQL NULL.
            return value ?? DBNull.Value;
        }
    }
}
