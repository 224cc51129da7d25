/*
 * Writes OrdersList sub-order rows from lists of TradeDetail objects. It covers row-by-row
 * inserts, updates that fall back to inserts, deletes, status and rating updates, and a bulk copy.
 * UpdateOrderList runs the main flow: it updates each item by Oid and ShopId and collects those
 * that matched no row. It rechecks them through GetPrintChildInfo and passes the ones still
 * missing to SetAllData as a table built by ListToTable. The list methods share one connection for
 * the whole list and log each failed row through ErrorRecord without stopping. String fields are
 * bound as parameters through Text, while ids, amounts and dates are written into the SQL text.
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
    public class SetHisChildInformation
    {
        /// <summary>
        /// Inserts each TradeDetail as one OrdersList row and returns the sum of affected rows, so
        /// a list of 3 with one failing row returns 2. The connection is opened outside any try, so
        /// an open failure reaches the caller.
        /// </summary>
        public Int64 GetTradeDetail(List<TradeDetail> list, string con)
        {
            Int64 result = 0;

            SqlConnection connection = new SqlConnection(con);
            connection.Open();

            foreach (TradeDetail tradeDetail in list)
            {
                // A new builder for each item keeps the logged SQL limited to the row that failed.
                StringBuilder strSql = new StringBuilder();

                try
                {
                    strSql.Append("INSERT INTO OrdersList(Tid,Oid,ShopId,Seller_nick,Created,Num_iid,Sku_id,Outer_iid,Outer_sku_id,Title,Pic_path,Price,CostPrice,Num,Weight,Total_fee,Payment,Discount_fee,Adjust_fee,Sku_properties_name,Refund_id,Item_meal_id,Item_meal_name,Status,Refund_statue,Buyer_rate,Seller_rate) values(");
                    // Numeric fields are appended as literals in their string form. They must
                    // follow the exact order of the column list above, because the values are
                    // positional.
                    strSql.Append(tradeDetail.tid + ",");
                    strSql.Append(tradeDetail.oid + ",");
                    strSql.Append(tradeDetail.shopid + ",");
                    strSql.Append("@Seller_nick,");
                    // A Created value at or before the 1991-09-09 threshold, such as a default
                    // DateTime, is stored as the fixed literal '1990-1-1 00:00:00' instead.
                    if (tradeDetail.created.CompareTo(DateTime.Parse("1991-09-09 00:00:00")) > 0)
                    {
                        strSql.Append("'" + tradeDetail.created.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                    else
                        strSql.Append("'1990-1-1 00:00:00',");
                    strSql.Append(tradeDetail.num_iid + ",");
                    strSql.Append(tradeDetail.sku_id + ",");
                    strSql.Append("@Outer_iid,");
                    strSql.Append("@Outer_sku_id,");
                    // tradeDetail is the caller's own list object, so the stripped title is also
                    // visible to the caller after this method returns.
                    tradeDetail.title=tradeDetail.title.Replace("'", "");//针对标题含有单引号

                    strSql.Append("@Title,");
                    strSql.Append("@Pic_path,");
                    strSql.Append(tradeDetail.price + ",");
                    strSql.Append(tradeDetail.CostPrice + ",");
                    strSql.Append(tradeDetail.num + ",");
                    strSql.Append(tradeDetail.weight + ",");
                    strSql.Append(tradeDetail.total_fee + ",");
                    strSql.Append(tradeDetail.payment + ",");
                    strSql.Append(tradeDetail.discount_fee + ",");
                    strSql.Append(tradeDetail.adjust_fee + ",");
                    strSql.Append("@Sku_properties_name,");
                    strSql.Append(tradeDetail.refund_id + ",");
                    strSql.Append(tradeDetail.item_meal_id + ",");
                    strSql.Append("@Item_meal_name,");
                    strSql.Append("@Status,");
                    strSql.Append("@Refund_statue,");
                    strSql.Append("@Buyer_rate,");
                    strSql.Append("@Seller_rate)");
                    // The command is disposed for each row, while the shared connection stays open
                    // for the next item.
                    using (SqlCommand command = new SqlCommand(strSql.ToString(), connection))
                    {
                        command.Parameters.AddWithValue("@Seller_nick", Text(tradeDetail.seller_nick));
                        command.Parameters.AddWithValue("@Outer_iid", Text(tradeDetail.out_iid));
                        command.Parameters.AddWithValue("@Outer_sku_id", Text(tradeDetail.out_sku_id));
                        command.Parameters.AddWithValue("@Title", Text(tradeDetail.title));
                        command.Parameters.AddWithValue("@Pic_path", Text(tradeDetail.pic_path));
                        command.Parameters.AddWithValue("@Sku_properties_name", Text(tradeDetail.sku_properties_name));
                        command.Parameters.AddWithValue("@Item_meal_name", Text(tradeDetail.item_meal_name));
                        command.Parameters.AddWithValue("@Status", Text(tradeDetail.status));
                        command.Parameters.AddWithValue("@Refund_statue", Text(tradeDetail.refund_status));
                        command.Parameters.AddWithValue("@Buyer_rate", Text(tradeDetail.buyer_rate));
                        command.Parameters.AddWithValue("@Seller_rate", Text(tradeDetail.seller_rate));
                        // Each successful single-row insert adds its affected count, normally 1.
                        result += command.ExecuteNonQuery();
                    }

                }
                catch (Exception ex)
                {
                    // The failure is logged with this row's SQL and shop id, and the loop
                    // continues, so one bad row does not stop the rest.
                    ErrorRecord errorRecord = new ErrorRecord();
                    errorRecord.InsertError(ex.Message, strSql.ToString(), tradeDetail.shopid);
                }

            }

            // The connection is closed only after every item has been tried.
            connection.Close();

            return result;
        }

        /// <summary>
        /// 修改日志化仓储子订单
        /// </summary>
        /// <param name="list"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public Int64 UpdateOrderList(List<TradeDetail> list, string con)
        {
            // result sums only rows updated in place; rows later inserted through SetAllData are
            // not counted.
            Int64 result = 0;
            Int64 changeResult = 0;
            // SQL collects the Oids of unmatched items as a parenthesized list, starting with "("
            // and closed after the loop.
            string SQL = "(";
            // detailInfo holds items whose update changed nothing, and detailInsert keeps those
            // the recheck confirms are absent.
            List<TradeDetail> detailInsert = new List<TradeDetail>();
            List<TradeDetail> detailInfo = new List<TradeDetail>();
            // Shopid ends up as the shop id of the last unmatched item and scopes the follow-up
            // lookup.
            long Shopid = 0;

            SqlConnection connection = new SqlConnection(con);
            connection.Open();

            foreach (TradeDetail tradeDetail in list)
            {
                StringBuilder strSql = new StringBuilder();

                try
                {
                    //标题和卖家昵称在 DALFactory 已转义单引号，按参数和批量写入前还原
                    tradeDetail.title = tradeDetail.title == null ? null : tradeDetail.title.Replace("''", "'");
                    // Null stays null here, and Text later binds it as an empty string.
                    tradeDetail.seller_nick = tradeDetail.seller_nick == null ? null : tradeDetail.seller_nick.Replace("''", "'");
                    strSql.Append("update OrdersList set ");
                    strSql.Append("Seller_nick=@Seller_nick,");
                    // Dates before 1999-09-09 become SQL NULL here, which is a different threshold
                    // and outcome from the insert in GetTradeDetail.
                    if (tradeDetail.created.CompareTo(DateTime.Parse("1999-09-09 00:00:00")) < 0)
                        strSql.Append("Created=null,");
                    else
                        strSql.Append("Created='" + tradeDetail.created.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    strSql.Append("Num_iid=" + tradeDetail.num_iid + ",");
                    strSql.Append("Sku_id=" + tradeDetail.sku_id + ",");
                    strSql.Append("Outer_iid=@Outer_iid,");
                    strSql.Append("Outer_sku_id=@Outer_sku_id,");
                    strSql.Append("Title=@Title,");
                    strSql.Append("Pic_path=@Pic_path,");
                    strSql.Append("Price=" + tradeDetail.price + ",");
                    strSql.Append("Num=" + tradeDetail.num + ",");
                    strSql.Append("Total_fee=" + tradeDetail.total_fee + ",");
                    strSql.Append("Payment=" + tradeDetail.payment + ",");
                    strSql.Append("Discount_fee=" + tradeDetail.discount_fee + ",");
                    strSql.Append("Adjust_fee=" + tradeDetail.adjust_fee + ",");
                    strSql.Append("Sku_properties_name=@Sku_properties_name,");
                    strSql.Append("Refund_id=" + tradeDetail.refund_id + ",");
                    strSql.Append("Item_meal_id=" + tradeDetail.item_meal_id + ",");
                    strSql.Append("Item_meal_name=@Item_meal_name,");
                    strSql.Append("Status=@Status,");
                    strSql.Append("Buyer_rate=@Buyer_rate,");
                    strSql.Append("Seller_rate=@Seller_rate,");
                    strSql.Append("Refund_statue=@Refund_statue ");
                    // Rows are matched by Oid and ShopId only. Tid, CostPrice and Weight are not
                    // in the SET list, so their stored values stay.
                    strSql.Append("where Oid=" + tradeDetail.oid + " and ShopId=" + tradeDetail.shopid + "");

                    using (SqlCommand command = new SqlCommand(strSql.ToString(), connection))
                    {
                        command.Parameters.AddWithValue("@Seller_nick", Text(tradeDetail.seller_nick));
                        command.Parameters.AddWithValue("@Outer_iid", Text(tradeDetail.out_iid));
                        command.Parameters.AddWithValue("@Outer_sku_id", Text(tradeDetail.out_sku_id));
                        command.Parameters.AddWithValue("@Title", Text(tradeDetail.title));
                        command.Parameters.AddWithValue("@Pic_path", Text(tradeDetail.pic_path));
                        command.Parameters.AddWithValue("@Sku_properties_name", Text(tradeDetail.sku_properties_name));
                        command.Parameters.AddWithValue("@Item_meal_name", Text(tradeDetail.item_meal_name));
                        command.Parameters.AddWithValue("@Status", Text(tradeDetail.status));
                        command.Parameters.AddWithValue("@Buyer_rate", Text(tradeDetail.buyer_rate));
                        command.Parameters.AddWithValue("@Seller_rate", Text(tradeDetail.seller_rate));
                        command.Parameters.AddWithValue("@Refund_statue", Text(tradeDetail.refund_status));
                        // changeResult is overwritten for every item, so the check below always
                        // sees the current row's count.
                        changeResult = command.ExecuteNonQuery();
                    }

                    //判断修改的行数，为0则说明该数据不存在，需要插入新数据
                    if (changeResult <= 0)
                    {
                        // Example: if updates for Oids 11, 12 and 13 match only 12, then
                        // detailInfo holds 11 and 13 and SQL is "(11,13,".
                        detailInfo.Add(tradeDetail);
                        Shopid = tradeDetail.shopid;
                        SQL += tradeDetail.oid + ",";//构造SQL语句
                    }

                    // Failed items never reach this line, so they add nothing to result.
                    result += changeResult;
                }
                catch (Exception ex)
                {
                    ErrorRecord errorRecord = new ErrorRecord();
                    errorRecord.InsertError(ex.Message, strSql.ToString(), tradeDetail.shopid);
                }

            }


            // The connection is closed before the follow-up because GetPrintChildInfo and
            // SetAllData open their own from con.
            connection.Close();

            // Drops the trailing comma, so "(11,13," becomes "(11,13)" once the next line adds the
            // bracket. With no unmatched items it stays "()", which is unused because detailInfo
            // is then empty.
            if (SQL.Length > 1)
            {
                SQL = SQL.Remove(SQL.Length - 1);
            }
            SQL = SQL + ")";

            try
            {
                if (detailInfo.Count > 0)
                {
                    // Builds a condition such as " Oid in(11,13) and ShopId=5" to find which
                    // unmatched Oids already have rows, so those are not bulk-inserted again.
                    DataSet dsChild = this.GetPrintChildInfo(con, " Oid in" + SQL + " and ShopId=" + Shopid);
                    // A null or empty result sends every unmatched item to the insert list.
                    // GetPrintChildInfo returns null when it fails, so a failed lookup also lands
                    // in that branch.
                    if ((dsChild != null) && (dsChild.Tables.Count > 0) && (dsChild.Tables[0].Rows.Count > 0))
                    {
                        foreach (TradeDetail detail in detailInfo)
                        {
                            bool isExit = false;

                            for (int i = 0; i < dsChild.Tables[0].Rows.Count; i++)
                            {
                                // Oids are compared as strings against each row's Oid column,
                                // using a linear scan per item.
                                if (detail.oid.ToString().Equals(dsChild.Tables[0].Rows[i]["Oid"].ToString()))
                                {
                                    isExit = true;
                                    break;
                                }
                            }

                            if (!isExit)
                            {
                                detailInsert.Add(detail);//获取需要插入的数据                            
                            }
                        }
                    }
                    else
                    {
                        // No existing rows came back, so all unmatched items are inserted.
                        detailInsert.AddRange(detailInfo);
                    }

                }
            }
            catch (System.Exception ex)
            {
            }



            // Only confirmed-missing items are bulk-inserted. ListToTable's column order must
            // match the index mappings in SetAllData.
            if (detailInsert.Count > 0)
            {
                this.SetAllData(new ListToTable().ListToDataTable(detailInsert), con);//插入数据
            }


            return result;

        }

        /// <summary>
        /// 删除在专卖店删除的子订单信息，在日志化仓储中也删除
        /// </summary>
        /// <returns></returns>
        public Int64 DeleteChildTrade(List<TradeDetail> list, string con)
        {
            // Each item deletes by Oid and ShopId, and result sums the affected rows, so an Oid
            // that is already gone adds 0.
            Int64 result = 0;

            SqlConnection connection = new SqlConnection(con);
            connection.Open();
            foreach (TradeDetail tradeDetail in list)
            {
                string sql = "";
                try
                {
                    // The Oid and shop id are written into the text, and Sqlserver.ExecuteSql runs
                    // it on the shared open connection.
                    sql = "delete from OrdersList where Oid=" + tradeDetail.oid + " and ShopId=" + tradeDetail.shopid + "";
                    result += Sqlserver.ExecuteSql(sql.ToString(), connection);
                }
                catch (Exception ex)
                {
                    ErrorRecord errorRecord = new ErrorRecord();
                    errorRecord.InsertError(ex.Message, sql.ToString(), tradeDetail.shopid);
                }
            }
            connection.Close();
            return result;
        }

        /// <summary>
        /// 查询日志化仓储该子订单是否存在
        /// </summary>
        /// <param name="con"></param>
        /// <param name="SQL"></param>
        /// <returns></returns>
        public DataSet GetPrintChildInfo(string con, string SQL)
        {

            // SQL is a raw condition placed after "where", such as the Oid list built in
            // UpdateOrderList. A failed open or query is logged with shop id 0 and returns null.
            DataSet ds = null;
            SqlConnection sqlconnection = new SqlConnection(con);
            string sql = "select * from OrdersList where " + SQL;
            try
            {
                sqlconnection.Open();
                ds = Sqlserver.Query(sql, sqlconnection);

            }
            catch (System.Exception ex)
            {
                ErrorRecord error = new ErrorRecord();
                error.InsertError(ex.Message, sql.ToString(), 0);
            }
            sqlconnection.Close();
            return ds;
        }

        /// <summary>
        /// Sets Status on every OrdersList row of the given trade and shop and returns the number
        /// of rows changed. It returns 0 when the command throws, and that error is not logged. The
        /// open is outside the try, so a connection failure reaches the caller.
        /// </summary>
        public Int64 UpdateDetailStatus(string con, long shopid, long tid, string status)
        {
            Int64 result = 0;

            SqlConnection sqlconnection = new SqlConnection(con);
            sqlconnection.Open();
            string sql;

            sql = "update OrdersList set Status=@Status where tid=" + tid + " and shopid=" + shopid + "";
            try
            {
                using (SqlCommand command = new SqlCommand(sql, sqlconnection))
                {
                    command.Parameters.AddWithValue("@Status", Text(status));
                    result = command.ExecuteNonQuery();
                }
            }
            catch (System.Exception ex)
            {
                result = 0;
            }
            sqlconnection.Close();
            return result;
        }

        /// <summary>
        /// 批量导入子订单信息
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool SetAllData(DataTable dt, string con)
        {
            // Copies the whole DataTable into OrdersList in one bulk operation and returns true,
            // or false after logging.
            SqlBulkCopy OrderSkuInformation = null;
            try
            {
                OrderSkuInformation = new SqlBulkCopy(con);
                // BulkCopyTimeout is measured in seconds.
                OrderSkuInformation.BulkCopyTimeout = 	15000;
                OrderSkuInformation.DestinationTableName = "OrdersList";
                // Mappings go by source column index, so the DataTable's column order decides
                // which value lands in which OrdersList column.
                OrderSkuInformation.ColumnMappings.Add(0, "Tid");
                OrderSkuInformation.ColumnMappings.Add(1, "Oid");
                OrderSkuInformation.ColumnMappings.Add(2, "ShopId");
                OrderSkuInformation.ColumnMappings.Add(3, "OrdersType");
                OrderSkuInformation.ColumnMappings.Add(4, "Seller_nick");
                OrderSkuInformation.ColumnMappings.Add(5, "Created");
                OrderSkuInformation.ColumnMappings.Add(6, "Num_iid");
                OrderSkuInformation.ColumnMappings.Add(7, "Sku_id");
                OrderSkuInformation.ColumnMappings.Add(8, "Outer_iid");
                OrderSkuInformation.ColumnMappings.Add(9, "Outer_sku_id");
                OrderSkuInformation.ColumnMappings.Add(10, "Title");
                OrderSkuInformation.ColumnMappings.Add(11, "Pic_path");
                OrderSkuInformation.ColumnMappings.Add(12, "Price");
                OrderSkuInformation.ColumnMappings.Add(13, "CostPrice");
                OrderSkuInformation.ColumnMappings.Add(14, "Profits");
                OrderSkuInformation.ColumnMappings.Add(15, "Num");
                OrderSkuInformation.ColumnMappings.Add(16, "Weight");
                OrderSkuInformation.ColumnMappings.Add(17, "Total_fee");
                OrderSkuInformation.ColumnMappings.Add(18, "Payment");
                OrderSkuInformation.ColumnMappings.Add(19, "Discount_fee");
                OrderSkuInformation.ColumnMappings.Add(20, "Adjust_fee");
                OrderSkuInformation.ColumnMappings.Add(21, "Sku_properties_name");
                OrderSkuInformation.ColumnMappings.Add(22, "Refund_id");
                OrderSkuInformation.ColumnMappings.Add(23, "Item_meal_id");
                OrderSkuInformation.ColumnMappings.Add(24, "Item_meal_name");
                OrderSkuInformation.ColumnMappings.Add(25, "Status");
                OrderSkuInformation.ColumnMappings.Add(26, "Refund_statue");
                // Source column 27 has no mapping, so whatever it holds is not written; the
                // mappings resume at index 28.
                OrderSkuInformation.ColumnMappings.Add(28, "Buyer_rate");
                OrderSkuInformation.ColumnMappings.Add(29, "Seller_rate");
                OrderSkuInformation.WriteToServer(dt);
                OrderSkuInformation.Close();
                return true;
            }
            catch (Exception ex)
            {
                ErrorRecord errorRecord = new ErrorRecord();
                // The log gets a fixed description instead of SQL, because no statement text
                // exists for a bulk copy.
                errorRecord.InsertError(ex.Message, "批量导入子订单时", 0);
                if (OrderSkuInformation != null) OrderSkuInformation.Close();
                return false;
            }
        }

        /// <summary>
        /// Sets Seller_rate to 1 on the listed sub-orders of the shop. Only strings that parse as
        /// long join the list, so ["5","x","7"] gives "(5,7)". If none parse, the text ends up as
        /// "in()", the command fails, and 0 is returned. An empty list returns 0 without touching
        /// the database.
        /// </summary>
        public Int64 UpdateEval(long shopid,List<string> oid, string con)
        {
            Int64 result = 0;

            if (oid.Count > 0)
            {
                string SQL = "(";
                foreach (var item in oid)
                {
                    long oidValue;
                    if (long.TryParse(item, out oidValue))
                    {
                        SQL += oidValue + ",";
                    }
                }
                if (SQL.Length > 1)
                {
                    SQL = SQL.Remove(SQL.Length - 1);
                }
                SQL = SQL + ")";
                SqlConnection sqlconnection = new SqlConnection(con);
                sqlconnection.Open();
                string sql;
                sql = "update OrdersList set Seller_rate=1 where  Oid in" + SQL + " and shopid=" + shopid;               
                try
                {
                    result = Sqlserver.ExecuteSql(sql, sqlconnection);
                }
                catch (System.Exception ex)
                {
                    result = 0;
                }
                sqlconnection.Close();
            }
            return result;
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string and other values into their string
        /// form, so these parameters never carry DBNull.
        /// </summary>
        private static object Text(object value)
        {
            return Convert.ToString(value);
        }

    }
}
