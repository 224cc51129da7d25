/*
 * Writes shop goods records into the GoodsList table of a SQL Server database and reads them back.
 * The insert and update methods build SQL text for each Commondity, putting numbers, dates and
 * flags inline and leaving nine text fields as named placeholders. The private ExecuteSql fills
 * those placeholders from the same object and runs the command. GetList inserts a batch, while
 * UpdateCommonList first prunes a shop's rows that are not in the incoming list and then updates
 * each item, falling back to GoodQuery and InsertCommon when an update touches nothing. A per-item
 * failure is passed to ErrorRecord and only that item is skipped.
 */
using System;
using System.Text;
using SQLHelper;
using Model;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;

namespace DAL
{
    /// <summary>
    /// Each public method opens its own connection from the connection string it is given, except
    /// InsertCommon, which reuses the caller's open connection.
    /// </summary>
    public class GetComInformation
    {
        //插入 参数 获取商品列表
        public long GetList(List<Commondity> list, string con,int Is_Syn)
        {
            // result sums the rows reported by each insert, so with three items where one throws
            // it ends at 2.
            long result = 0;
            // One connection is opened before the loop and shared by every insert; it reaches the
            // close below because per-item exceptions are caught inside the loop.
            SqlConnection SQLcon = new SqlConnection(con);
            SQLcon.Open();
            foreach (Commondity com in list)
            {
                // A fresh builder for each item keeps the failed statement text available for the
                // error record below.
                StringBuilder sbsql = new StringBuilder();
                try
                {
                    // The values below are appended in this column order, which is the same order
                    // SetAllData maps by ordinal.
                    sbsql.Append("insert into GoodsList(Num_iid,Outer_id,ShopId,GoodsType,Cid,Seller_cids,Props,Nick,Title,ShortTitle,Pic_url,List_time,Delist_time,Modified,Has_showcase,Price,CostPrice,Num,Stock,Weight,Approve_status,Is_virtual,Goods_status,CX_Price) values(");
                    // Numeric fields go inline as their ToString text, while text fields such as
                    // Outer_id are left as placeholders that ExecuteSql binds.
                    sbsql.Append(com.num_iid + ",");
                    sbsql.Append("@Outer_id,");
                    sbsql.Append(com.ShopId + ",");
                    sbsql.Append(com.GoodsType + ",");
                    sbsql.Append(com.cid + ",");
                    sbsql.Append("@Seller_cids,");
                    sbsql.Append("@Props,");
                    sbsql.Append("@Nick,");
                    sbsql.Append("@Title,");
                    sbsql.Append("@ShortTitle,");
                    sbsql.Append("@Pic_url,");
                    // A time at or before the cutoff, such as an unset DateTime.MinValue, is
                    // stored as NULL; a later time becomes a quoted yyyy-MM-dd HH:mm:ss literal.
                    if (com.list_time.CompareTo(DateTime.Parse("1999-01-01 00:00:00")) > 0)
                    {
                        sbsql.Append("'" + com.list_time.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                    else
                    {
                        sbsql.Append("null,");
                    }
                    if (com.delist_time.CompareTo(DateTime.Parse("1999-01-01 00:00:00")) > 0)
                    {
                        sbsql.Append("'" + com.delist_time.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                    else
                    {
                        sbsql.Append("null,");
                    }
                    if (com.modified.CompareTo(DateTime.Parse("1999-01-01 00:00:00")) > 0)
                    {
                        sbsql.Append("'" + com.modified.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                    else
                    {
                        sbsql.Append("null,");
                    }
                    // has_showcase and is_virtual are written as quoted strings of their value.
                    sbsql.Append("'" + com.has_showcase + "',");
                    sbsql.Append(com.price + ",");
                    sbsql.Append(com.Costprice + ",");
                    sbsql.Append(com.num + ",");
                    // When Is_Syn is 0, Stock takes num, so the new row starts with Stock equal to
                    // Num; any other value copies com.Stock.
                    if (Is_Syn==0)//0是拍下 1是付款
                    {
                        sbsql.Append(com.num + ",");
                    }
                    else
                    {
                        sbsql.Append(com.Stock + ",");
                    }
                    sbsql.Append(com.Weight + ",");
                    sbsql.Append("@Approve_status,");
                    sbsql.Append("'" + com.is_virtual + "',");
                    sbsql.Append("@Goods_status,");//22
                    // A null or empty YHPrice stores 0.00 in CX_Price; otherwise its text goes
                    // inline, and either branch closes the values list.
                    if (com.YHPrice==null||com.YHPrice.Equals(""))
                    {
                        sbsql.Append("0.00)");
                    }
                    else
                    {
                        sbsql.Append(com.YHPrice + ")");
                    }
                    // ExecuteSql binds the placeholders from com and returns the affected row
                    // count, normally 1 for an insert.
                    result += ExecuteSql(sbsql.ToString(), SQLcon, com);
                }
                catch (Exception ex)
                {
                    // The failed item is logged with its SQL text and ShopId, then the loop moves
                    // on to the next item.
                    ErrorRecord Record = new ErrorRecord();
                    Record.InsertError(ex.Message, sbsql.ToString(), com.ShopId);
                }
            }
            SQLcon.Close();
            return result;
        }

        //更新商品操作数据到 商品资料表
        public long UpdateCommonList(List<Commondity> list, long shopid,string status,string con,int Is_Syn)
        {
            // This connection serves the prune delete, every update and any fallback insert;
            // GoodQuery opens its own.
            SqlConnection SQLcon = new SqlConnection(con);
            SQLcon.Open();
            // Errors from the prune step are ignored without a log entry, so the update loop runs
            // even if the delete does not.
            try
            {
                // Builds an IN list from the incoming ids, so ids 11 and 12 give "(11,12)" once
                // the trailing comma is removed.
                string str = "(";
                foreach (Commondity com in list)
                {
                    str = str + com.num_iid.ToString() + ",";
                }
                str = str.Remove(str.Length - 1);
                str += ")";
                // Removes this shop's rows whose Num_iid is not in the list, so after the loop the
                // shop's rows match the incoming set.
                string sql = "delete from GoodsList where ShopId="+ shopid + " and Num_iid not in" + str;
                System.Threading.Thread.Sleep(200);
                SQLHelper.Sqlserver.ExecuteSql(sql, SQLcon);
            }
            catch(Exception)
            { }
            
            long result = 0;
            foreach (Commondity com in list)
            {
                StringBuilder sbsql = new StringBuilder();
                try
                {
                    // Only the listed columns are rewritten; Outer_id, ShortTitle, CostPrice,
                    // Stock, Weight and GoodsType keep their stored values.
                    sbsql.Append("update GoodsList set ");
                    sbsql.Append("Seller_cids=@Seller_cids,");
                    sbsql.Append("Props=@Props,");
                    sbsql.Append("Cid=" + com.cid + ",");
                    sbsql.Append("Nick=@Nick,");
                    sbsql.Append("Title=@Title,");
                    sbsql.Append("Pic_url=@Pic_url,");
                    // The same NULL rule as the insert paths applies here, using this method's own
                    // cutoff.
                    if (com.list_time.CompareTo(DateTime.Parse("1999-09-09 00:00:00")) > 0)
                    {
                        sbsql.Append("List_time='" + com.list_time.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                    else
                    {
                        sbsql.Append("List_time=null,");
                    }
                    if (com.delist_time.CompareTo(DateTime.Parse("1999-09-09 00:00:00")) > 0)
                    {
                        sbsql.Append("Delist_time='" + com.delist_time.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                    else
                    {
                        sbsql.Append("Delist_time=null,");
                    }
                    if (com.modified.CompareTo(DateTime.Parse("1999-09-09 00:00:00")) > 0)
                    {
                        sbsql.Append("Modified='" + com.modified.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                    else
                    {
                        sbsql.Append("Modified=null,");
                    }
                    sbsql.Append("Has_showcase='" + com.has_showcase + "',");
                    sbsql.Append("Price=" + com.price + ",");
                    sbsql.Append("Num=" + com.num + ",");
                    
                    sbsql.Append("Approve_status=@Approve_status,");
                    if (status.Equals(""))
                    {
                        sbsql.Append("Is_virtual='" + com.is_virtual + "',");
                        sbsql.Append("Goods_status=@Goods_status,");
                    }
                    else
                    {
                        sbsql.Append("Is_virtual='" + com.is_virtual + "',");
                        sbsql.Append("Goods_status=@Goods_status,");
                    }
                    if (com.YHPrice == null || com.YHPrice.Equals(""))
                    {
                        sbsql.Append("CX_Price=0.00 ");
                    }
                    else
                    {
                        sbsql.Append("CX_Price=" + com.YHPrice + " ");
                    }
                    // The row is matched on both Num_iid and ShopId, so an item with the same id
                    // under another shop is left alone.
                    sbsql.Append("where Num_iid=" + com.num_iid + " and ShopId=" + shopid);
                    long changeResult = ExecuteSql(sbsql.ToString(), SQLcon, com);

                    // An update that touches no rows means the row may be missing. GoodQuery
                    // checks for it, and InsertCommon then adds it on the shared connection; the
                    // insert's own return value is not used.
                    if (changeResult == 0)
                    {
                        string Append = " Num_iid=" + com.num_iid + " and ShopId=" + shopid;
                        DataSet ds = GoodQuery(con, Append);
                        if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                        {
                            InsertCommon(com, SQLcon, Is_Syn);
                        }
                        // Each item counts once either way, so three items with two updated and
                        // one inserted give 1 + 1 + (1 + 0) = 3.
                        result = result + 1;
                    }
                    result = result + changeResult;

                }
                catch (Exception ex)
                {
                    // The failed item is logged with its statement text and ShopId, and the loop
                    // continues with the next item.
                    ErrorRecord Record = new ErrorRecord();
                    Record.InsertError(ex.Message, sbsql.ToString(), com.ShopId);
                }
            }
            SQLcon.Close();
            return result;
        }

        //插入一个对象的参数 到 商品资料表
        public long InsertCommon(Commondity com, SqlConnection connection,int Is_Syn)
        {
            // Builds the same insert as GetList for a single item but runs it on the caller's
            // connection, which must already be open. It returns the affected row count, or 0
            // after logging a failure.
            StringBuilder sbsql = new StringBuilder();
            try
            {
                sbsql.Append("insert into GoodsList(Num_iid,Outer_id,ShopId,GoodsType,Cid,Seller_cids,Props,Nick,Title,ShortTitle,Pic_url,List_time,Delist_time,Modified,Has_showcase,Price,CostPrice,Num,Stock,Weight,Approve_status,Is_virtual,Goods_status,CX_Price) values(");
                sbsql.Append(com.num_iid + ",");
                sbsql.Append("@Outer_id,");
                sbsql.Append(com.ShopId + ",");
                sbsql.Append(com.GoodsType + ",");
                sbsql.Append(com.cid + ",");
                sbsql.Append("@Seller_cids,");
                sbsql.Append("@Props,");
                sbsql.Append("@Nick,");
                sbsql.Append("@Title,");
                sbsql.Append("@ShortTitle,");
                sbsql.Append("@Pic_url,");
                // Times at or before this method's cutoff are stored as NULL, as in GetList.
                if (com.list_time.CompareTo(DateTime.Parse("1991-01-01 00:00:00")) > 0)
                {
                    sbsql.Append("'" + com.list_time.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                }
                else
                {
                    sbsql.Append("null,");
                }
                if (com.delist_time.CompareTo(DateTime.Parse("1991-01-01 00:00:00")) > 0)
                {
                    sbsql.Append("'" + com.delist_time.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                }
                else
                {
                    sbsql.Append("null,");
                }
                if (com.modified.CompareTo(DateTime.Parse("1991-01-01 00:00:00")) > 0)
                {
                    sbsql.Append("'" + com.modified.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                }
                else
                {
                    sbsql.Append("null,");
                }
                sbsql.Append("'" + com.has_showcase + "',");
                sbsql.Append(com.price + ",");//15
                sbsql.Append(com.Costprice + ",");
                sbsql.Append(com.num + ",");
                // The same Stock rule as GetList applies: Is_Syn 0 copies num, and anything else
                // uses com.Stock.
                if (Is_Syn==0)//0是拍下 1是付款
                {
                    sbsql.Append(com.num + ",");
                }
                else
                {
                    sbsql.Append(com.Stock + ",");
                }
                sbsql.Append(com.Weight + ",");
                sbsql.Append("@Approve_status,");
                sbsql.Append("'" + com.is_virtual + "',");
                sbsql.Append("@Goods_status,");//22
                if (com.YHPrice == null || com.YHPrice.Equals(""))
                {
                    sbsql.Append("0.00)");
                }
                else
                {
                    sbsql.Append(com.YHPrice + ")");
                }
                return ExecuteSql(sbsql.ToString(), connection, com);
            }
            catch (Exception ex)
            {
                ErrorRecord Record = new ErrorRecord();
                Record.InsertError(ex.Message, sbsql.ToString(), com.ShopId);
                return 0;
            }
        }

        //从商品资料表中 删除一个数据
        public long DeleteGoods(string num_iid,string con)
        {
            SqlConnection SQLcon = new SqlConnection(con);
            SQLcon.Open();
            // Matches on Num_iid alone, so rows with that id are removed for every shop.
            string sql = "delete from GoodsList where Num_iid=" + num_iid;
            try
            {
                long result= SQLHelper.Sqlserver.ExecuteSql(sql,SQLcon);
                if (SQLcon != null)
                {
                    SQLcon.Close();
                }
                return result;
            }
            catch (Exception ex)
            {
                // On failure the statement is logged with shop id 0, the connection is closed and
                // 0 is returned; on success the row count from SQLHelper is returned.
                ErrorRecord Record = new ErrorRecord();
                Record.InsertError(ex.Message, sql, 0);
                SQLcon.Close();
                return 0;
            }
        }		
		
		
        //查询对应的商品简称
        public List<Commondity> GetGoodTitle(string con, string append)
        {
            // The caller-supplied text follows "where" verbatim, so it must be a complete
            // condition such as "ShopId=5". Each returned Commondity carries only ShortTitle and
            // num_iid, and the list stays empty when nothing matches or the query fails.
            DataSet ds = null;
            List<Commondity> list = new List<Commondity>();
            SqlConnection SQLcon = new SqlConnection(con);
            SQLcon.Open();
            string sql = "select ShortTitle,Num_iid from GoodsList where " + append;
            try
            {
                ds = SQLHelper.Sqlserver.Query(sql, SQLcon);
                if (ds!=null&&ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        Commondity com = new Commondity();
                        com.ShortTitle = ds.Tables[0].Rows[i]["ShortTitle"] == null ? "" : ds.Tables[0].Rows[i]["ShortTitle"].ToString();
                        com.num_iid = ds.Tables[0].Rows[i]["Num_iid"].ToString();
                        list.Add(com);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorRecord Record = new ErrorRecord();
                Record.InsertError(ex.Message, sql.ToString(), 0);
            }
            SQLcon.Close();
            return list;
        }

        /// <summary>
        /// Returns every column of the matching GoodsList rows, or null when the query throws, so
        /// callers must check for null as UpdateCommonList does.
        /// </summary>
        public DataSet GoodQuery(string con, string append)
        {
            DataSet ds = null;
            SqlConnection SQLcon = new SqlConnection(con);
            SQLcon.Open();
            string sql = "select * from GoodsList where " + append;
            try
            {
                ds = SQLHelper.Sqlserver.Query(sql, SQLcon);

            }
            catch (Exception ex)
            {
                ErrorRecord Record = new ErrorRecord();
                Record.InsertError(ex.Message, sql.ToString(), 0);
            }
            SQLcon.Close();
            return ds;
        }

        //批量导入平台商品到GoodsList
        public bool SetAllData(DataTable dt, string con)
        {
            // The DataTable is copied by column position, so its columns 0 to 23 must follow the
            // order mapped below, which is the same order as the insert statements.
            SqlBulkCopy bCopy = null;
            try
            {
                bCopy = new SqlBulkCopy(con);
                // BulkCopyTimeout is measured in seconds.
                bCopy.BulkCopyTimeout = 15000;
                bCopy.DestinationTableName = "GoodsList";
                bCopy.ColumnMappings.Add(0, "Num_iid");
                bCopy.ColumnMappings.Add(1, "Outer_id");
                bCopy.ColumnMappings.Add(2, "ShopId");
                bCopy.ColumnMappings.Add(3, "GoodsType");
                bCopy.ColumnMappings.Add(4, "Cid");
                bCopy.ColumnMappings.Add(5, "Seller_cids");
                bCopy.ColumnMappings.Add(6, "Props");
                bCopy.ColumnMappings.Add(7, "Nick");
                bCopy.ColumnMappings.Add(8, "Title");
                bCopy.ColumnMappings.Add(9, "ShortTitle");
                bCopy.ColumnMappings.Add(10, "Pic_url");
                bCopy.ColumnMappings.Add(11, "List_time");
                bCopy.ColumnMappings.Add(12, "Delist_time");
                bCopy.ColumnMappings.Add(13, "Modified");
                bCopy.ColumnMappings.Add(14, "Has_showcase");
                bCopy.ColumnMappings.Add(15, "Price");
                bCopy.ColumnMappings.Add(16, "CostPrice");
                bCopy.ColumnMappings.Add(17, "Num");
                bCopy.ColumnMappings.Add(18, "Stock");
                bCopy.ColumnMappings.Add(19, "Weight");
                bCopy.ColumnMappings.Add(20, "Approve_status");
                bCopy.ColumnMappings.Add(21, "Is_virtual");
                bCopy.ColumnMappings.Add(22, "Goods_status");
                bCopy.ColumnMappings.Add(23, "CX_Price");
                // Returns true once WriteToServer completes; any failure is logged with a fixed
                // context text and shop id 0, and the method returns false.
                bCopy.WriteToServer(dt);
                bCopy.Close();
                return true;
            }
            catch (Exception ex)
            {
                ErrorRecord Record = new ErrorRecord();
                Record.InsertError(ex.Message,"批量导入主订单时", 0);
                if (bCopy != null) bCopy.Close();
                return false;
            }
        }    

        //文本字段按参数写入；标题和昵称在 DALFactory 已转义单引号，写入前还原
        private static long ExecuteSql(string sql, SqlConnection connection, Commondity com)
        {
            // Binds all nine text placeholders on every call, whichever ones the statement uses,
            // and returns the affected row count from ExecuteNonQuery widened to long.
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@Outer_id", Convert.ToString(com.outer_id));
                command.Parameters.AddWithValue("@Seller_cids", Convert.ToString(com.seller_cids));
                command.Parameters.AddWithValue("@Props", Convert.ToString(com.props));
                // Doubled apostrophes are collapsed back to one, so a nick stored as "it''s" is
                // bound as "it's".
                command.Parameters.AddWithValue("@Nick", Convert.ToString(com.nick).Replace("''", "'"));
                command.Parameters.AddWithValue("@Title", Convert.ToString(com.title).Replace("''", "'"));
                command.Parameters.AddWithValue("@ShortTitle", Convert.ToString(com.ShortTitle));
                command.Parameters.AddWithValue("@Pic_url", Convert.ToString(com.pic_url));
                command.Parameters.AddWithValue("@Approve_status", Convert.ToString(com.approve_status));
                command.Parameters.AddWithValue("@Goods_status", Convert.ToString(com.Goods_status));
                return command.ExecuteNonQuery();
            }
        }
    }
}
