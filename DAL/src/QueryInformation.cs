/*
 * Reads and deletes one shop's rows in the OrdersList, TradeList and PostList tables. A trade id
 * narrows the rows when it is non-empty, and for OrdersList a sub-order id narrows them further.
 * Each method chooses its SQL text from which ids are empty, then builds a command on the caller's
 * connection through CreateCommand. Query methods fill a DataSet through Query and delete methods
 * run ExecuteNonQuery. Failures are logged through ErrorRecord with the SQL text and shop id, and
 * the caller gets null or 0 instead of an exception. GetMyLogic is the exception to this pattern:
 * it opens and closes its own connection from a connection string.
 */
using System;
using System.Data;
using SQLHelper;
using System.Data.SqlClient;
using Model;

namespace DAL
{
    public class QueryInformation
    {
        /// <summary>
        /// The filter depends on which ids are empty. An empty Tid returns every OrdersList row of
        /// the shop and ignores Oid. A set Tid with an empty Oid matches the whole trade, and both
        /// set match one sub-order. Any failure returns null, so callers must tell that apart from
        /// an empty DataSet.
        /// </summary>
        public DataSet QueryTradeDetail(string Tid, string Oid, Int64 shopid, SqlConnection connection)
        {
            string sql = "";
            // A null Tid is not equal to "", so it takes a filtered branch, and CreateCommand
            // binds @Tid to DBNull for it.
            if (Tid == "")
            {
                // The shop id is formatted straight into the text, while the ids go in as
                // parameters.
                sql = string.Format("select * from OrdersList where ShopId={0}", shopid);
            }
            else if (Oid == "")
            {
                sql = string.Format("select * from OrdersList where Tid=@Tid and ShopId={0}", shopid);
            }
            else
            {
                sql = string.Format("select * from OrdersList where Tid=@Tid and Oid=@Oid and ShopId={0}", shopid);
            }
            try
            {
                // The using disposes the command after the DataSet is filled; the connection stays
                // with the caller.
                using (SqlCommand command = CreateCommand(sql, connection, Tid, Oid))
                {
                    return Query(command);
                }
            }
            catch (Exception ex)
            {
                // The logged SQL holds the @Tid and @Oid placeholders rather than their values,
                // and the exception is not rethrown.
                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, sql, shopid);
                return null;
            }

        }
        /// <summary>
        /// Follows the same pattern as QueryTradeDetail on TradeList, using the trade id only.
        /// Tid.Equals is called before the try, so a null Tid throws to the caller instead of being
        /// logged.
        /// </summary>
        public DataSet QueryTrade(string Tid, Int64 shopid, SqlConnection connection)
        {
            string sql = "";
            if (Tid.Equals(""))
            {
                sql = string.Format("select * from TradeList where ShopId={0}", shopid);
            }
            else
            {
                sql = string.Format("select * from TradeList where Tid=@Tid and ShopId={0}", shopid);
            }
            try
            {
                // Passing null for Oid makes CreateCommand bind @Oid to DBNull, and none of these
                // SQL texts refer to it.
                using (SqlCommand command = CreateCommand(sql, connection, Tid, null))
                {
                    return Query(command);
                }
            }
            catch (Exception ex)
            {
                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, sql, shopid);
                return null;
            }
        }
        /// <summary>
        /// An empty Tid deletes every TradeList row of the shop. ExecuteNonQuery needs the
        /// connection already open. The result is the affected row count, or 0 on failure, so 0
        /// does not separate "nothing matched" from an error.
        /// </summary>
        public Int64 DeleteTrade(string Tid, Int64 shopid, SqlConnection connection)
        {
            string sql = "";
            if (Tid == "")
            {
                sql = string.Format("delete from TradeList where ShopId={0}", shopid);
            }
            else
            {
                sql = string.Format("delete from TradeList where Tid=@Tid and ShopId={0}", shopid);
            }

            try
            {
                using (SqlCommand command = CreateCommand(sql, connection, Tid, null))
                {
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
        /// Uses QueryTradeDetail's three filters to delete from OrdersList. An empty Tid clears all
        /// of the shop's sub-orders, an empty Oid clears one trade's, and otherwise a single
        /// sub-order is removed.
        /// </summary>
        public Int64 DeleteTradedetail(string Tid, string Oid, Int64 shopid, SqlConnection connection)
        {

            string sql = "";
            if (Tid == "")
            {
                sql = string.Format("delete from OrdersList where ShopId={0}", shopid);
            }
            else if (Oid == "")
            {
                sql = string.Format("delete from OrdersList where Tid=@Tid and ShopId={0}", shopid);
            }
            else
            {
                sql = string.Format("delete from OrdersList where Tid=@Tid and Oid=@Oid and ShopId={0}", shopid);
            }
            try
            {
                using (SqlCommand command = CreateCommand(sql, connection, Tid, Oid))
                {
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
        /// Reads the shop's PostList rows, or one trade's rows when Tid is non-empty, and returns
        /// null on failure.
        /// </summary>
        public DataSet GetLogistics(string Tid, Int64 shopid, SqlConnection connection)
        {
            string sql = "";

            if (Tid == "")
            {
                sql = string.Format("select * from PostList where ShopId={0}", shopid);
            }
            else
            {
                sql = string.Format("select * from PostList where Tid=@Tid and ShopId={0}", shopid);
            }

            try
            {
                using (SqlCommand command = CreateCommand(sql, connection, Tid, null))
                {
                    return Query(command);
                }
            }
            catch (System.Exception ex)
            {
                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, sql, shopid);
                return null;
            }

        }

        /// <summary>
        /// sqls is appended right after "in", so it must already be a parenthesized list. For
        /// example, "(1001,1002)" gives "... and Tid in(1001,1002)". The method returns null when
        /// the open or the query fails, after logging.
        /// </summary>
        public DataSet GetMyLogic(string sqls, long shopid, string con)
        {
            string sql = "select Tid,Receiver_name,Receiver_state,Receiver_city,Receiver_district,Receiver_address,Receiver_mobile,Receiver_phone,Out_sid,Company_name from PostList" +
                             " where shopid=" + shopid + " and Tid in" + sqls;

            // The method owns this connection. It opens inside the try so an open failure is
            // logged too, and it is closed afterwards whether or not the query succeeded.
            SqlConnection connection = new SqlConnection(con);
            DataSet ds = null;
            try
            {
                connection.Open();
                 ds = Sqlserver.Query(sql, connection);
            }
            catch (Exception ex)
            {
                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, sql, shopid);

            }
            connection.Close();
            return ds;
        }

        private static SqlCommand CreateCommand(string sql, SqlConnection connection, string Tid, string Oid)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            command.Parameters.AddWithValue("@Tid", (object)Tid ?? DBNull.Value);
            command.Parameters.AddWithValue("@Oid", (object)Oid ?? DBNull.Value);
            return command;
        }

        /// <summary>
        /// Fill opens the command's connection if it is closed and restores that state afterwards,
        /// so this works either way. Only the adapter is disposed here.
        /// </summary>
        private static DataSet Query(SqlCommand command)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

    }
}
