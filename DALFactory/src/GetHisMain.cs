/*
 * Fetches sold trades from the Top API gateway and turns each one into a Model.Trade, which is
 * appended to a list the caller supplies. TradingInformation pages through trades created in a
 * time window, 100 per page. For each page it runs one database query for stored logistics rows
 * that covers every tid on the page. In initial-shop mode it also fetches the full record of each
 * unpaid or unshipped trade through UpdateSingleTrade, which reads the stored cost figures and
 * deletes the stored row first. GetSingleTrade fetches one trade without any database access.
 * Failures are written through ErrorRecord under a per-step tag instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Top.Api;
using System.Data;
using DAL;
using System.Data.SqlClient;
using Top.Api.Request;
using Top.Api.Response;
using Top.Api.Domain;
using Model;
using Trade = Model.Trade;
namespace DALFactory
{
   /// <summary>
   /// Apart from the successful flag, nothing is kept between calls: each method builds its own Top
   /// client, and the methods that need SQL connections open them from the connection string they
   /// are given.
   /// </summary>
   public class GetHisMain
    {
        /// <summary>
        /// This flag is the overall result of the paging loop. It starts true and is only ever set
        /// to false, so once one call fails, later calls on the same instance also report false.
        /// </summary>
        bool successful = true;
        //获取淘宝商店主订单信息列表

        public bool TradingInformation(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Trade> list, string con, int IsInitShop)
        {
            // The public entry point just forwards every argument to the paging routine. Trades
            // are appended to the caller's list even when the result is false, so a partial run
            // still leaves earlier pages in that list.
            return GetTradingInformation(appKey, appsecret, session, startTime, endTime, shopid, list, con, IsInitShop);

        }

        /// <summary>
        /// The loop asks for one page per pass and increments pageno until the response says there
        /// is no next page. The connection opened below is closed on each of the three exits: last
        /// page reached, retries exhausted, or an exception.
        /// </summary>
        protected bool GetTradingInformation(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Trade> trad_list, string con, int IsInitShop)
        {
            SqlConnection connection = new SqlConnection(con);
            connection.Open();
            long pageno = 1;

            while (true)
            {
                // A new client is built on each pass. It uses the fixed REST router and the app
                // key and secret; the session is passed separately with each Execute call.
                ITopClient client = new DefaultTopClient("https://gw.api.taobao.com/router/rest", appKey, appsecret);
                TradesSoldGetRequest Treq = new TradesSoldGetRequest();
                // The fields listed here are the ones the gateway fills on each trade. Any Trade
                // property that TradingModel reads but that is missing from this list comes back
                // empty or null.
                Treq.Fields = "seller_nick, buyer_nick, title, type, created, tid, seller_rate,buyer_flag, buyer_rate, status, payment, adjust_fee, post_fee, total_fee, pay_time, end_time, modified, consign_time, buyer_obtain_point_fee, point_fee, real_point_fee, received_payment, commission_fee, buyer_memo, seller_memo, alipay_no,alipay_id,buyer_message, pic_path, num_iid, num, price, buyer_alipay_no, receiver_name, receiver_state, receiver_city, receiver_district, receiver_address, receiver_zip, receiver_mobile, receiver_phone,seller_flag, seller_alipay_no, seller_mobile, seller_phone, seller_name, seller_email, available_confirm_fee, has_post_fee, timeout_action_time, snapshot_url, cod_fee, cod_status, shipping_type, trade_memo, is_3D,buyer_email,buyer_area, trade_from,is_lgtype,is_force_wlb,is_brand_sale,buyer_cod_fee,discount_fee,seller_cod_fee,express_agency_fee,invoice_name,service_orders,credit_cardfee,step_trade_status,step_paid_fee,mark_desc,has_yfx,yfx_fee,yfx_id,yfx_type,trade_source,buyer_memo,buyer_flag,eticket_ext,send_time, is_daixiao,is_part_consign, arrive_interval, arrive_cut_time, consign_interval,zero_purchase,alipay_point,pcc_af,has_buyer_message,seller_flag,seller_can_rate";
                Treq.PageNo = pageno;
                // With UseHasNext set, the response carries a HasNext flag instead of a total
                // count. The loop relies on that flag to stop, so pageno only needs to grow by one
                // per page.
                Treq.PageSize = 100;
                Treq.UseHasNext = true;
                // The window is on creation time, so trades created outside [startTime, endTime]
                // are never fetched, however recently they were modified.
                Treq.StartCreated = startTime;
                Treq.EndCreated = endTime;
                try
                {
                    TradesSoldGetResponse response = client.Execute(Treq, session);

                    // On an error response the same request is retried up to five times, one
                    // second apart. The loop breaks as soon as one retry succeeds.
                    if (response.IsError)
                    {
                        int i = 0;
                        for (i = 0; i < 5; i++)
                        {
                            System.Threading.Thread.Sleep(1000);
                            response = client.Execute(Treq, session);
                            if (!response.IsError)
                                break;

                        }
                        // The loop variable reaches 5 only if every retry failed, because a break
                        // leaves it below 5. For example, success on the third retry leaves i = 2
                        // and processing continues.
                        if (i == 5)
                        {
                            // Giving up here ends the whole run. Pages already mapped stay in
                            // trad_list, but the method returns false.
                            successful = false;
                            connection.Close();
                            break;
                        }
                    }

                    #region 填写model
                    //填写model
                    trad_list.AddRange(TradingModel(response, connection, shopid, appKey, appsecret, session, con, IsInitShop));


                    // This exit is taken only after the current page has been mapped and appended,
                    // so the final page is never skipped.
                    if (!response.HasNext)
                    {
                        connection.Close();
                        break;
                    }


                }
                catch (Exception ee)
                {
                    // Any exception while fetching or mapping a page is logged under the
                    // main-order fetch tag and stops paging. Per-trade errors inside TradingModel
                    // are caught there and never reach this handler.
                    ErrorRecord er = new ErrorRecord();
                    er.InsertError(ee.Message, "主订单抓取", shopid);
                    successful = false;
                    connection.Close();
                    break;
                }

                    #endregion
                // This step is reached only after a successful page that reported HasNext, so no
                // page number is skipped or repeated.
                pageno++;
            }

            // The shared field is returned rather than a local flag, so an earlier failure on this
            // instance is reflected here too.
            return successful;
        }

        //根据tid匹配物流信息

        protected bool TradeLogisticsWithDt(Trade tr, DataSet dt, Top.Api.Domain.Trade trad)
        {
            // The result becomes true only when a stored row with this tid is found and its
            // Out_sid column is read. Every fallback path leaves it false.
            bool flag = false;
            // Stored logistics rows are used only when the query actually returned rows. Otherwise
            // the receiver fields come from the API trade in the else branch below.
            if (dt != null && dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                // judge records whether any row matched this trade's tid. Rows for other tids on
                // the same page are skipped, because the dataset covers the whole page.
                bool judge = false;
                //开始if
                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    //开始if
                    if (tr.tid.Equals(dt.Tables[0].Rows[i]["Tid"].ToString()))
                    {
                        // Single quotes in names and addresses are doubled, the escaping used for
                        // SQL string literals. The same step is applied on every path that sets
                        // these two fields.
                        tr.receiver_name = dt.Tables[0].Rows[i]["Receiver_name"].ToString().Replace("'", "''");
                        tr.receiver_state = dt.Tables[0].Rows[i]["Receiver_state"].ToString();
                        tr.receiver_city = dt.Tables[0].Rows[i]["Receiver_city"].ToString();
                        tr.receiver_district = dt.Tables[0].Rows[i]["Receiver_district"].ToString();
                        tr.receiver_address = dt.Tables[0].Rows[i]["Receiver_address"].ToString().Replace("'", "''");
                        tr.receiver_mobile = dt.Tables[0].Rows[i]["Receiver_mobile"].ToString();
                        tr.Receiver_phone = dt.Tables[0].Rows[i]["Receiver_phone"].ToString();
                        if (dt.Tables[0].Rows[i]["Out_sid"] != null)
                        {
                            tr.Out_sid = dt.Tables[0].Rows[i]["Out_sid"].ToString();
                            flag = true;
                        }
                        tr.Company_name = dt.Tables[0].Rows[i]["Company_name"].ToString();
                        judge = true;
                        // The first row with a matching Tid wins, so if the query returned
                        // duplicate rows for one tid, the later ones are ignored.
                        break;
                    }
                    //结束if
                }

                //开始if
                if (!judge)
                {
                    // When no stored row matches, the address comes from the API trade. Phone and
                    // company are set to empty strings and Out_sid to null.
                    tr.receiver_name = trad.ReceiverName.Replace("'", "''");
                    tr.receiver_state = trad.ReceiverState;
                    tr.receiver_city = trad.ReceiverCity;
                    tr.receiver_district = trad.ReceiverDistrict;
                    tr.receiver_address = trad.ReceiverAddress.Replace("'", "''");
                    tr.receiver_mobile = trad.ReceiverMobile;
                    tr.Receiver_phone = "";
                    tr.Out_sid = null;
                    tr.Company_name = "";
                }
                //结束if
            }
            else
            {
                // This is the same fallback as above, used when the page query returned nothing or
                // no tables at all.
                tr.receiver_name = trad.ReceiverName.Replace("'", "''");
                tr.receiver_state = trad.ReceiverState;
                tr.receiver_city = trad.ReceiverCity;
                tr.receiver_district = trad.ReceiverDistrict;
                tr.receiver_address = trad.ReceiverAddress.Replace("'", "''");
                tr.receiver_mobile = trad.ReceiverMobile;
                tr.Receiver_phone = "";
                tr.Out_sid = null;
                tr.Company_name = "";
            }
            // TradingModel calls this method without using the returned value.
            return flag;
        }

        //将返回的订单集合填充Model

        protected List<Trade> TradingModel(TradesSoldGetResponse response, SqlConnection connection, long shopid, string appKey, string appsecret, string session, string con, int IsInitShop)
        {

            //开始查询所属淘宝订单物流信息
            DataSet Data = null;

            // tidString becomes a parenthesised, comma-separated list of every tid on the page. It
            // is sent in a single query so the page does not need one lookup per trade.
            string tidString;
            int i;
            //开始if
            if (response.Trades.Count > 0)
            {
                // For example, tids 11 and 22 build "(11," then "(11,22,". The trailing comma is
                // removed and ")" is added, giving "(11,22)".
                tidString = "(";

                for (i = 0; i < response.Trades.Count; i++)
                {
                    tidString = tidString + response.Trades[i].Tid.ToString() + ",";
                }
                // The method only gets here when the page has at least one trade, so at least one
                // digit and a comma were appended and the length is always above 1.
                if (tidString.Length > 1)
                {
                    tidString = tidString.Remove(tidString.Length - 1);
                }
                tidString += ")";
                // The lookup uses the connection string rather than the open connection that was
                // passed in. When the page is empty, Data stays null and every trade falls back to
                // the API address.
                Data = new QueryInformation().GetMyLogic(tidString, shopid,con);
            }
            //结束if
            //查询结束

            List<Trade> list = new List<Trade>();

            //开始循环
            foreach (var tr in response.Trades)
            {
                // Each trade is mapped in its own try block. A parse failure or other exception
                // logs that one trade and moves on to the next, and the failed trade is not added
                // to the list.
                try
                {
                    Trade trad = new Trade();
                    trad.tid = tr.Tid.ToString();
                    trad.shopid = shopid;
                    trad.orderstype = 1;//主订单
                    trad.seller_nick = tr.SellerNick;

                    //开始if
                    if (tr.AlipayNo != null)
                    {
                        // A missing Alipay number is stored as the string "0" rather than null.
                        trad.alipay_no = tr.AlipayNo;

                    }
                    else
                    {
                        trad.alipay_no = "0";
                    }
                    //结束if

                    trad.buyer_alipay_no = tr.AlipayId.ToString();

                    //开始if
                    if (tr.Created == null || tr.Created.Equals(""))
                    {
                        // An empty or null creation time becomes a fixed default date. Non-empty
                        // values go through DateTime.Parse under the current culture, and an
                        // unreadable value throws and drops the trade.
                        trad.created = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        trad.created = DateTime.Parse(tr.Created);
                    }
                    //结束if

                    //开始if
                    if (tr.PayTime == null || tr.PayTime.Equals(""))
                    {
                        // Pay, consign, end and modified times follow the same rule: a fixed
                        // default date when empty, and DateTime.Parse otherwise.
                        trad.pay_time = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        trad.pay_time = DateTime.Parse(tr.PayTime);
                    }
                    //结束if

                    //开始if
                    if (tr.ConsignTime == null || tr.ConsignTime.Equals(""))
                    {
                        trad.consign_time = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        trad.consign_time = DateTime.Parse(tr.ConsignTime);
                    }
                    //结束if

                    //开始if
                    if (tr.EndTime == null || tr.EndTime.Equals(""))
                    {
                        trad.end_time = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        trad.end_time = DateTime.Parse(tr.EndTime);
                    }
                    //结束if

                    //开始if
                    if (tr.Modified == null || tr.Modified.Equals(""))
                    {
                        trad.modified = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        trad.modified = DateTime.Parse(tr.Modified);
                    }
                    //结束if

                    trad.status = tr.Status;

                    //开始if
                    if (tr.TotalFee == null || tr.TotalFee == "")
                    {
                        // Each fee string maps null or empty to 0 and otherwise goes through
                        // Double.Parse under the current culture. For example, "12.50" becomes
                        // 12.5, while text that cannot be parsed throws and the trade is skipped.
                        trad.total_fee = 0;
                    }
                    else
                    {
                        trad.total_fee = Double.Parse(tr.TotalFee);
                    }
                    //结束if

                    //开始if
                    if (tr.PostFee == null || tr.PostFee.Equals(""))
                    {
                        trad.post_fee = 0;
                    }
                    else
                    {
                        trad.post_fee = Double.Parse(tr.PostFee);
                    }
                    //结束if

                    //开始if
                    if (tr.Payment == null || tr.Payment.Equals(""))
                    {
                        trad.payment = 0;
                    }
                    else
                    {
                        trad.payment = Double.Parse(tr.Payment);
                    }
                    //结束if

                    //开始if
                    if (tr.CreditCardFee == null || tr.CreditCardFee.Equals(""))
                    {
                        trad.credit_card_fee = 0;
                    }
                    else
                    {
                        trad.credit_card_fee = Double.Parse(tr.CreditCardFee);
                    }
                    //结束if

                    //开始if
                    if (tr.ReceivedPayment == null || tr.ReceivedPayment.Equals(""))
                    {
                        trad.received_payment = 0;
                    }
                    else
                    {
                        trad.received_payment = Double.Parse(tr.ReceivedPayment);
                    }
                    //结束if

                    trad.CostPrice = 0;//主订单成本，q后期通过订单计算得来
                    trad.Profits = 0;// 暂时无用字段，后期计算得
                    trad.post_payment = 0;//其他费用 目前系统用到的其他费用有指派配送员费用 保险费用 CC代还手续费 ; 其他费用= 邮费+ 保险费用 + CC代还手续费
                    // Cost, profit, other charges and weight all start at zero here.
                    // UpdateSingleTrade instead carries the first three and the weight over from
                    // the stored row.
                    trad.Weight = 0;
                    trad.shipping_type = tr.ShippingType;
                    trad.has_yfx = tr.HasYfx;

                    //开始if
                    if (tr.YfxFee == null || tr.YfxFee.Equals(""))
                    {
                        trad.yfx_fee = 0;
                    }
                    else
                    {
                        trad.yfx_fee = Double.Parse(tr.YfxFee);
                    }
                    //结束if

                    trad.buyer_nick = tr.BuyerNick;


                    // The status check is a substring test on this comma-joined text, so any
                    // status that appears inside it matches. A null status makes Contains throw,
                    // and the trade is then logged and skipped.
                    string validateStatus = "WAIT_BUYER_PAY,WAIT_SELLER_SEND_GOODS,SELLER_CONSIGNED_PART";
                    //开始if
                    if (validateStatus.Contains(tr.Status) && IsInitShop == 1)
                    {

                        // In initial-shop mode, each trade in one of these statuses causes an
                        // extra full-record request. That request opens its own connection and
                        // deletes the trade's stored row before rebuilding it into root.
                        List<Trade> root = new List<Trade>();

                        //开始if
                        if (UpdateSingleTrade(root, appKey, appsecret, session, shopid, tr.Tid, con))
                        {
                            //开始if
                            if (root != null && root.Count > 0)
                            {
                                //开始if
                                if (root[0].buyer_message != null)
                                {
                                    // The buyer message comes from the full record, because it is
                                    // read from root[0] rather than from the paged response.
                                    trad.buyer_message = root[0].buyer_message;
                                     
                                    //开始if
                                    if (trad.buyer_message != null)
                                    {
                                        trad.buyer_message.Replace("'", "''");
                                    }
                                    //结束if
                                }
                                else
                                {
                                    // If the full record has no buyer message, the field is set to
                                    // an empty string instead of null.
                                    trad.buyer_message = "";
                                }
                                //结束if

                                //开始if
                                if (root[0].seller_memo != null)
                                {
                                    trad.seller_memo = root[0].seller_memo;
                                    trad.seller_memo.Replace("'", "''");
                                }
                                else
                                {
                                    // The same rule applies to the seller memo. When
                                    // UpdateSingleTrade returns false, neither field is set on
                                    // this path, and both keep whatever default Trade gives them.
                                    trad.seller_memo = "";
                                }
                                //结束if
                            }
                            //结束if

                        }
                        //结束if
                    }
                    else
                    {
                        // For other statuses, or when not in initial-shop mode, both text fields
                        // are set to empty strings without any extra request.
                        trad.buyer_message = "";
                        trad.seller_memo = "";
                    }
                    //结束if

                    #region 物流信息

                    TradeLogisticsWithDt(trad, Data, tr);

                    #endregion

                    // The remaining fields are copied as they are. Only the receiver block above
                    // depends on the page-wide logistics dataset.
                    trad.buyer_area = tr.BuyerArea;
                    trad.trade_from = tr.TradeFrom;
                    // DiscountFee is kept as text through ToString rather than parsed to a number
                    // like the other fees.
                    trad.discount_fee = tr.DiscountFee.ToString();
                    trad.seller_rate = tr.SellerRate;
                    trad.buyer_rate = tr.BuyerRate;
                    trad.point_fee = tr.PointFee;
                    trad.Real_point_fee = tr.RealPointFee;
                    trad.Seller_flag = tr.SellerFlag;
                    trad.Num_iid = tr.NumIid;
                    trad.Yfx_type = tr.YfxType;

                    //开始if
                    if (tr.AdjustFee != null)
                    {
                        // Unlike the fee checks above, only null maps to 0 here. An empty string
                        // reaches Double.Parse, which throws a FormatException, and the catch
                        // below skips this trade.
                        trad.Adjust_fee = Double.Parse(tr.AdjustFee);
                    }
                    else
                    {
                        trad.Adjust_fee = 0;
                    }
                    //结束if
                    trad.Buyer_obtain_point_fee = tr.BuyerObtainPointFee;

                    //开始if
                    if (tr.CommissionFee != null)
                    {
                        // Commission follows the same rule: null gives 0, and any other value must
                        // parse as a double.
                        trad.Commission_fee = Double.Parse(tr.CommissionFee);
                    }
                    else
                    {
                        trad.Commission_fee = 0;
                    }
                    //结束if

                    trad.Seller_can_rate = tr.SellerCanRate;

                    // A trade is added only after every field above has been set without throwing,
                    // so the list never holds a half-mapped trade.
                    list.Add(trad);



                }
                catch (Exception ee)
                {
                    // The error is logged under its own tag with the shop id, and the loop carries
                    // on with the next trade.
                    ErrorRecord er = new ErrorRecord();
                    er.InsertError(ee.Message, "主订单记录1", shopid);
                }
            }
            //结束循环

            return list;
        }


        //更新单个的淘宝申请订单的信息

        public bool UpdateSingleTrade(List<Trade> list, string appKey, string appsecret, string session, long shopid, long tid, string con)
        {
            // This connection is passed to the mapping method and closed in the finally block,
            // whichever way the method exits.
            SqlConnection connection = new SqlConnection(con);
            connection.Open();
            ITopClient client = new DefaultTopClient("https://gw.api.taobao.com/router/rest", appKey, appsecret);
            TradeFullinfoGetRequest Treq = new TradeFullinfoGetRequest();
            // This field list starts with seller_memo and buyer_message, which TradingModel reads
            // from the result. Unlike GetSingleTrade's list, it does not ask for commission_fee.
            Treq.Fields = "seller_memo,buyer_message,seller_nick, buyer_nick, title, type, created, tid, seller_rate,seller_can_rate,";
            Treq.Fields += " buyer_rate,can_rate, status, payment, discount_fee, adjust_fee, post_fee, total_fee, pay_time, end_time, modified,";
            Treq.Fields += " consign_time, buyer_obtain_point_fee, point_fee, real_point_fee, received_payment, pic_path, num_iid, num, price,";
            Treq.Fields += " cod_fee, cod_status, shipping_type, receiver_name, receiver_state, receiver_city, receiver_district, receiver_address,";
            Treq.Fields += " receiver_zip, receiver_mobile, receiver_phone,seller_flag,alipay_id,alipay_no,is_lgtype,is_force_wlb,is_brand_sale,";
            Treq.Fields += "buyer_area,has_buyer_message, credit_card_fee, lg_aging_type, lg_aging, step_trade_status,step_paid_fee,mark_desc,";
            Treq.Fields += "has_yfx,yfx_fee,yfx_id,yfx_type,trade_source,send_time,is_daixiao,is_wt,is_part_consign,zero_purchase,trade_from,";
            Treq.Fields += "alipay_id,alipay_no,post_fee,has_yfx,yfx_fee,credit_card_fee";
            Treq.Tid = tid;
            try
            {
                TradeFullinfoGetResponse response = client.Execute(Treq, session);
                // The retry rule is the same as in the paging loop: up to five more attempts, one
                // second apart. The attempt counter reaches 5 only when none of them succeeded.
                if (response.IsError)
                {
                    int i = 0;
                    for (i = 0; i < 5; i++)
                    {
                        System.Threading.Thread.Sleep(1000);
                        response = client.Execute(Treq, session);
                        if (!response.IsError)
                            break;
                    }
                    if (i == 5)
                    {
                        // If every retry fails, the method returns false and leaves the list
                        // unchanged.
                        return false;
                    }
                    // A response that succeeded after retries is mapped in the same way as one
                    // that succeeded at once, and the result is appended to the caller's list.
                    list.AddRange(IncrementalTradingSingleDetailInformationModel(response, connection, shopid,con));
                    return true;
                }
                list.AddRange(IncrementalTradingSingleDetailInformationModel(response, connection, shopid, con));
                return true;
            }
            catch (Exception ee)
            {
                // Any exception, including one raised during mapping, is logged under the
                // incremental-update tag and turned into a false result.
                ErrorRecord er = new ErrorRecord();
                er.InsertError(ee.Message, "更新增量订单信息", shopid);
                return false;
            }
            finally
            {
                connection.Close();
            }
        }


        /// <summary>
        /// 将返回来的增量淘宝申请订单的对象填充对象
        /// </summary>
        /// <param name="response"></param>
        /// <param name="connection"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        protected List<Trade> IncrementalTradingSingleDetailInformationModel(TradeFullinfoGetResponse response, SqlConnection connection, long shopid,string con)
        {
            // The stored row for this tid is read first, then deleted, and the trade is rebuilt
            // from the API record plus the stored cost figures. The rebuilt trade is only
            // returned; this method does not write it back.
            try
            {
                //开始if
                if (connection.State == ConnectionState.Closed)
                {
                    connection = null;
                    connection = new SqlConnection(con);
                    connection.Open();
                }
                //结束if

                List<Trade> list = new List<Trade>();
                Top.Api.Domain.Trade tr = response.Trade;
                QueryInformation quer = new QueryInformation();
                Trade trad = new Trade();


                //开始查询所属淘宝订单
                DataSet Data = quer.QueryTrade(tr.Tid.ToString(), shopid, connection);

                //开始if
                if (connection.State == ConnectionState.Closed)
                {
                    // The connection state is checked again before the delete and reopened the
                    // same way if it is closed.
                    connection = null;
                    connection = new SqlConnection(con);
                    connection.Open();
                }
                //结束if

                quer.DeleteTrade(tr.Tid.ToString(), shopid, connection);

                trad.tid = tr.Tid.ToString();
                trad.shopid = shopid;
                trad.orderstype = 1;//主订单
                trad.seller_nick = tr.SellerNick;

                //开始if
                if (tr.AlipayNo != null)
                {
                    trad.alipay_no = tr.AlipayNo;
                }
                else
                {
                    trad.alipay_no = "0";
                }
                //结束if


                trad.buyer_alipay_no = tr.AlipayId.ToString();

                //开始if
                if (tr.Created != null && !tr.Created.Equals(""))
                {
                    // Unlike TradingModel, empty timestamps here are left unassigned rather than
                    // set to a fixed default date.
                    trad.created = DateTime.Parse(tr.Created);
                }
                //结束if

                //开始if
                if (tr.PayTime != null && !tr.PayTime.Equals(""))
                {
                    trad.pay_time = DateTime.Parse(tr.PayTime);
                }
                //结束if

                //开始if
                if (tr.ConsignTime != null && !tr.ConsignTime.Equals(""))
                {
                    trad.consign_time = DateTime.Parse(tr.ConsignTime);
                }
                //结束if

                //开始if
                if (tr.EndTime != null && !tr.EndTime.Equals(""))
                {
                    trad.end_time = DateTime.Parse(tr.EndTime);
                }
                //结束if

                //开始if
                if (tr.Modified != null && !tr.Modified.Equals(""))
                {
                    trad.modified = DateTime.Parse(tr.Modified);
                }
                //结束if

                trad.status = tr.Status;

                //开始if
                if (tr.TotalFee == null || tr.TotalFee == "")
                {
                    trad.total_fee = 0;
                }
                else
                {
                    // The fee strings follow the same rule as in TradingModel: null or empty gives
                    // 0, and anything else must parse as a double.
                    trad.total_fee = Double.Parse(tr.TotalFee);
                }

                //开始if
                if (tr.PostFee == null || tr.PostFee.Equals(""))
                {
                    trad.post_fee = 0;
                }
                else
                {
                    trad.post_fee = Double.Parse(tr.PostFee);
                }
                //结束if

                //开始if
                if (tr.Payment == null || tr.Payment.Equals(""))
                {
                    trad.payment = 0;
                }
                else
                {
                    trad.payment = Double.Parse(tr.Payment);
                }
                //结束if

                //开始if
                if (tr.CreditCardFee == null || tr.CreditCardFee.Equals(""))
                {
                    trad.credit_card_fee = 0;
                }
                else
                {
                    trad.credit_card_fee = Double.Parse(tr.CreditCardFee);
                }
                //结束if

                //开始if
                if (tr.ReceivedPayment == null || tr.ReceivedPayment.Equals(""))
                {
                    trad.received_payment = 0;
                }
                else
                {
                    trad.received_payment = Double.Parse(tr.ReceivedPayment);
                }
                //结束if

                //开始if
                if (Data != null)
                {
                    //开始if

                    if (Data.Tables[0].Rows.Count > 0)
                    {
                        trad.CostPrice = Double.Parse(Data.Tables[0].Rows[0]["CostPrice"].ToString());
                        trad.Profits = Double.Parse(Data.Tables[0].Rows[0]["Profits"].ToString());
                        trad.Weight = Double.Parse(Data.Tables[0].Rows[0]["Weight"].ToString());
                        trad.post_payment = Double.Parse(Data.Tables[0].Rows[0]["Post_Payment"].ToString());
                    }

                }
                else
                {
                    trad.CostPrice = 0;
                    trad.Profits = 0;
                    trad.Weight = 0;
                    trad.post_payment = 0;
                }
                //结束if

                trad.shipping_type = tr.ShippingType;
                trad.has_yfx = tr.HasYfx;

                //开始if
                if (tr.YfxFee == null || tr.YfxFee.Equals(""))
                {
                    trad.yfx_fee = 0;
                }
                else
                {
                    trad.yfx_fee = Double.Parse(tr.YfxFee);
                }
                //结束if

                trad.buyer_nick = tr.BuyerNick;
                // The buyer message, buyer memo and seller memo are copied raw from the full
                // record, with no empty-string default.
                trad.buyer_message = tr.BuyerMessage;
                trad.buyer_memo = tr.BuyerMemo;
                trad.seller_memo = tr.SellerMemo;
                // The receiver fields come from a per-tid logistics query on the open connection,
                // with the API address used as a fallback.
                TradeLogistics(trad, shopid, connection, tr);
                trad.buyer_area = tr.BuyerArea;
                trad.trade_from = tr.TradeFrom;
                trad.discount_fee = tr.DiscountFee.ToString();
                trad.seller_rate = tr.SellerRate;
                trad.buyer_rate = tr.BuyerRate;
                trad.point_fee = tr.PointFee;
                trad.Real_point_fee = tr.RealPointFee;
                trad.Seller_flag = tr.SellerFlag;
                trad.Num_iid = tr.NumIid;
                trad.Yfx_type = tr.YfxType;

                //开始if
                if (tr.AdjustFee != null)
                {
                    trad.Adjust_fee = Double.Parse(tr.AdjustFee);
                }
                else
                {
                    trad.Adjust_fee = 0;
                }
                //结束if

                trad.Buyer_obtain_point_fee = tr.BuyerObtainPointFee;

                //开始if
                if (tr.CommissionFee != null)
                {
                    trad.Commission_fee = Double.Parse(tr.CommissionFee);
                }
                else
                {
                    trad.Commission_fee = 0;
                }
                //结束if

                trad.Seller_can_rate = tr.SellerCanRate;

                // The list always holds exactly one trade on success.
                list.Add(trad);

                return list;
            }
            catch (Exception ee)
            {
                ErrorRecord er = new ErrorRecord();
                er.InsertError(ee.Message, "主订单增量记录2", shopid);
                // On any exception the method returns null instead of a list.
                return null;
            }
        }
        //查询物流


        protected void TradeLogistics(Trade tr, long shopid, SqlConnection con, Top.Api.Domain.Trade trad)
        {
            // This overload looks up the stored logistics for a single tid and copies the first
            // row it finds onto the trade.
            QueryInformation qu = new QueryInformation();
            string tid = tr.tid;
            DataSet dt = qu.GetLogistics(tid, shopid, con);

            //开始if
            if (dt != null)
            {
                //开始if
                if (dt.Tables[0].Rows.Count > 0)
                {
                    // Only row 0 is used; any further rows returned for the same tid are ignored.
                    tr.receiver_name = dt.Tables[0].Rows[0]["Receiver_name"].ToString().Replace("'", "''");
                    tr.receiver_state = dt.Tables[0].Rows[0]["Receiver_state"].ToString();
                    tr.receiver_city = dt.Tables[0].Rows[0]["Receiver_city"].ToString();
                    tr.receiver_district = dt.Tables[0].Rows[0]["Receiver_district"].ToString();
                    tr.receiver_address = dt.Tables[0].Rows[0]["Receiver_address"].ToString().Replace("'", "''");
                    tr.receiver_mobile = dt.Tables[0].Rows[0]["Receiver_mobile"].ToString();
                    tr.Receiver_phone = dt.Tables[0].Rows[0]["Receiver_phone"].ToString();

                    //开始if
                    if (dt.Tables[0].Rows[0]["Out_sid"] != null)
                    {
                        // A matched row gives a string Out_sid, set to empty when the column check
                        // fails. The fallback branches below set it to null instead.
                        tr.Out_sid = dt.Tables[0].Rows[0]["Out_sid"].ToString();
                    }
                    else
                    {
                        tr.Out_sid = "";
                    }
                    //结束if

                    tr.Company_name = dt.Tables[0].Rows[0]["Company_name"].ToString();
                }
                    //结束if
                else
                {
                    // With no stored row, the address comes from the API trade, and the phone and
                    // company fields are set to empty strings.
                    tr.receiver_name = trad.ReceiverName.Replace("'", "''");
                    tr.receiver_state = trad.ReceiverState;
                    tr.receiver_city = trad.ReceiverCity;
                    tr.receiver_district = trad.ReceiverDistrict;
                    tr.receiver_address = trad.ReceiverAddress.Replace("'", "''");
                    tr.receiver_mobile = trad.ReceiverMobile;
                    tr.Receiver_phone = "";
                    tr.Out_sid = null;
                    tr.Company_name = "";
                }
                //结束if
            }
            else
            {
                // This is the same fallback, used when the logistics query returned no dataset at
                // all.
                tr.receiver_name = trad.ReceiverName.Replace("'", "''");
                tr.receiver_state = trad.ReceiverState;
                tr.receiver_city = trad.ReceiverCity;
                tr.receiver_district = trad.ReceiverDistrict;
                tr.receiver_address = trad.ReceiverAddress.Replace("'", "''");
                tr.receiver_mobile = trad.ReceiverMobile;
                tr.Receiver_phone = "";
                tr.Out_sid = null;
                tr.Company_name = "";
            }
            //结束if
        }

        //匹配物流
        protected void TradeLogistics(Trade tr, List<Logistics> list, Top.Api.Domain.Trade trad)
        {
            // This overload matches against a list that was already loaded, usually one built by
            // the overload further down. flag records whether any entry had this trade's tid.
            bool flag = false;

            //开始循环
            foreach (Logistics li in list)
            {
                //开始if
                if (li.tid == long.Parse(tr.tid))
                {
                    // The trade's tid string is parsed to a long on each comparison, so a
                    // non-numeric tid throws here, and the exception is not caught in this method.
                    flag = true;
                    tr.receiver_name = li.receiver_name.Replace("'", "''");
                    tr.receiver_state = li.receiver_state;
                    tr.receiver_city = li.receiver_city;
                    tr.receiver_district = li.receiver_district;
                    tr.receiver_address = li.receiver_address.Replace("'", "''");
                    tr.receiver_mobile = li.receiver_mobile.ToString();
                    tr.Receiver_phone = li.receiver_phone;

                    //开始if
                    if (li.out_sid != null)
                    {
                        tr.Out_sid = li.out_sid;
                    }
                    else
                    {
                        tr.Out_sid = "";
                    }
                    //结束if

                    tr.Company_name = li.company_name;
                    // The first matching entry wins. Since the loading overload appends every row,
                    // later entries with the same tid are never used.
                    break;
                }
                //结束if
            }
            //结束循环

            //开始if
            if (!flag)
            {
                // When no entry matches, the receiver fields fall back to the API trade, with
                // Out_sid null and phone and company empty.
                tr.receiver_name = trad.ReceiverName.Replace("'", "''");
                tr.receiver_state = trad.ReceiverState;
                tr.receiver_city = trad.ReceiverCity;
                tr.receiver_district = trad.ReceiverDistrict;
                tr.receiver_address = trad.ReceiverAddress.Replace("'", "''");
                tr.receiver_mobile = trad.ReceiverMobile;
                tr.Receiver_phone = "";
                tr.Out_sid = null;
                tr.Company_name = "";
            }
            //结束if
        }
        //查询物流存储过程


        protected void TradeLogistics(long shopid, SqlConnection con, List<Logistics> list)
        {
            // This overload appends one Logistics entry to the caller's list for each row the
            // query returns, and does not remove duplicates.
            QueryInformation qu = new QueryInformation();

            // An empty tid is passed here, unlike the per-trade overload, which passes one tid.
            DataSet dt = qu.GetLogistics("", shopid, con);
            //开始if
            if (dt != null)
            {
                //开始if
                if (dt.Tables.Count > 0)
                {
                    //开始if
                    if (dt.Tables[0].Rows.Count > 0)
                    {
                        //循环
                        for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                        {
                            Logistics lot = new Logistics();
                            // Each Tid is parsed to a long. A value that does not parse throws out
                            // of this method, and entries already appended stay in the list.
                            lot.tid = long.Parse(dt.Tables[0].Rows[i]["Tid"].ToString());
                            // Quote doubling is applied when loading here, so the matching
                            // overload above applies it again when copying the name and address.
                            lot.receiver_name = dt.Tables[0].Rows[i]["Receiver_name"].ToString().Replace("'", "''");
                            lot.receiver_state = dt.Tables[0].Rows[i]["Receiver_state"].ToString();
                            lot.receiver_city = dt.Tables[0].Rows[i]["Receiver_city"].ToString();
                            lot.receiver_district = dt.Tables[0].Rows[i]["Receiver_district"].ToString();
                            lot.receiver_address = dt.Tables[0].Rows[i]["Receiver_address"].ToString().Replace("'", "''");
                            lot.receiver_mobile = dt.Tables[0].Rows[i]["Receiver_mobile"].ToString();
                            lot.receiver_phone = dt.Tables[0].Rows[i]["Receiver_phone"].ToString();

                            //开始if
                            if (dt.Tables[0].Rows[i]["Out_sid"] != null)
                            {
                                lot.out_sid = dt.Tables[0].Rows[i]["Out_sid"].ToString();
                            }
                            else
                            {
                                lot.out_sid = "";
                            }
                            //结束if

                            lot.company_name = dt.Tables[0].Rows[i]["Company_name"].ToString();

                            // Rows are appended in the order the dataset returns them, and that
                            // order decides which entry wins when two share a tid.
                            list.Add(lot);
                        }
                        //结束循环
                    }
                    //结束if
                  
                }
                //结束if
              
            }
            //结束if
       
        }
        //获取单笔订单信息

        public bool GetSingleTrade(List<Trade> list, string appKey, string appsecret, string session, long shopid, long tid)
        {
            // A single trade is fetched here, with no database access and no logistics lookup; the
            // receiver fields are left unassigned.
            ITopClient client = new DefaultTopClient("https://gw.api.taobao.com/router/rest", appKey, appsecret);
            TradeFullinfoGetRequest Treq = new TradeFullinfoGetRequest();
            // This field list is the same as the one in UpdateSingleTrade, minus the two memo
            // fields at the start and plus commission_fee at the end.
            Treq.Fields = "seller_nick, buyer_nick, title, type, created, tid, seller_rate,seller_can_rate,";
            Treq.Fields += " buyer_rate,can_rate, status, payment, discount_fee, adjust_fee, post_fee, total_fee, pay_time, end_time, modified,";
            Treq.Fields += " consign_time, buyer_obtain_point_fee, point_fee, real_point_fee, received_payment, pic_path, num_iid, num, price,";
            Treq.Fields += " cod_fee, cod_status, shipping_type, receiver_name, receiver_state, receiver_city, receiver_district, receiver_address,";
            Treq.Fields += " receiver_zip, receiver_mobile, receiver_phone,seller_flag,alipay_id,alipay_no,is_lgtype,is_force_wlb,is_brand_sale,";
            Treq.Fields += "buyer_area,has_buyer_message, credit_card_fee, lg_aging_type, lg_aging, step_trade_status,step_paid_fee,mark_desc,";
            Treq.Fields += "has_yfx,yfx_fee,yfx_id,yfx_type,trade_source,send_time,is_daixiao,is_wt,is_part_consign,zero_purchase,trade_from,";
            Treq.Fields += "alipay_id,alipay_no,post_fee,has_yfx,yfx_fee,credit_card_fee,commission_fee";
            Treq.Tid = tid;
            try
            {
                // Only one request is made here, with no retry loop. An error response makes the
                // method return false.
                TradeFullinfoGetResponse response = client.Execute(Treq, session);
                list.AddRange(TradingSingleModel(response, shopid));
                if (response.IsError)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ee)
            {
                // An exception is logged under the single-fetch tag and the method returns false.
                ErrorRecord er = new ErrorRecord();
                er.InsertError(ee.Message, "抓取单个主订单", shopid);
                return false;
            }
        }

        //将返回来的淘宝申请订单的对象填充对象

        protected List<Trade> TradingSingleModel(TradeFullinfoGetResponse response, long shopid)
        {
            // This mapping matches the incremental one, except that it has no stored-row lookup
            // and takes post_payment from the post fee.
            try
            {
                List<Trade> list = new List<Trade>();
                Top.Api.Domain.Trade tr = response.Trade;
                Trade trad = new Trade();
                trad.tid = tr.Tid.ToString();
                trad.shopid = shopid;
                trad.orderstype = 1;//主订单
                trad.seller_nick = tr.SellerNick;

                //开始if
                if (tr.AlipayNo != null)
                {
                    trad.alipay_no = tr.AlipayNo;
                }
                else
                {
                    trad.alipay_no = "0";
                }
                //结束if


                trad.buyer_alipay_no = tr.AlipayId.ToString();

                //开始if
                if (tr.Created != null && !tr.Created.Equals(""))
                {
                    // Empty timestamps are left unassigned, as in the incremental mapping.
                    trad.created = DateTime.Parse(tr.Created);
                }
                //结束if

                //开始if
                if (tr.PayTime != null && !tr.PayTime.Equals(""))
                {
                    trad.pay_time = DateTime.Parse(tr.PayTime);
                }
                //结束if

                //开始if
                if (tr.ConsignTime != null && !tr.ConsignTime.Equals(""))
                {
                    trad.consign_time = DateTime.Parse(tr.ConsignTime);

                }
                //结束if

                //开始if
                if (tr.EndTime != null && !tr.EndTime.Equals(""))
                {
                    trad.end_time = DateTime.Parse(tr.EndTime);

                }
                //结束if

                //开始if
                if (tr.Modified != null && !tr.Modified.Equals(""))
                {
                    trad.modified = DateTime.Parse(tr.Modified);
                }
                //结束if

                trad.status = tr.Status;

                //开始if
                if (tr.TotalFee == null || tr.TotalFee == "")
                {
                    trad.total_fee = 0;
                }
                else
                {
                    // Fees use the usual rule: null or empty gives 0, and any other value goes
                    // through Double.Parse.
                    trad.total_fee = Double.Parse(tr.TotalFee);
                }
                //结束if

                //开始if
                if (tr.PostFee == null || tr.PostFee.Equals(""))
                {
                    trad.post_fee = 0;
                }
                else
                {
                    trad.post_fee = Double.Parse(tr.PostFee);

                }
                //结束if

                //开始if
                if (tr.Payment == null || tr.Payment.Equals(""))
                {
                    trad.payment = 0;
                }
                else
                {
                    trad.payment = Double.Parse(tr.Payment);
                }
                //结束if

                //开始if
                if (tr.CreditCardFee == null || tr.CreditCardFee.Equals(""))
                {
                    trad.credit_card_fee = 0;
                }
                else
                {
                    trad.credit_card_fee = Double.Parse(tr.CreditCardFee);
                }
                //结束if

                //开始if
                if (tr.ReceivedPayment == null || tr.ReceivedPayment.Equals(""))
                {
                    trad.received_payment = 0;
                }
                else
                {
                    trad.received_payment = Double.Parse(tr.ReceivedPayment);
                }
                //结束if

                trad.CostPrice = 0;//主订单成本，q后期通过订单计算得来
                trad.Profits = 0;// 暂时无用字段，后期计算得

                //开始if
                if (tr.PostFee == null || tr.PostFee.Equals(""))
                {
                    trad.post_payment = 0;
                }
                else
                {
                    trad.post_payment = Double.Parse(tr.PostFee);
                }
                //结束if

                trad.Weight = 0;
                trad.shipping_type = tr.ShippingType;
                trad.has_yfx = tr.HasYfx;

                //开始if
                if (tr.YfxFee == null || tr.YfxFee.Equals(""))
                {
                    trad.yfx_fee = 0;
                }
                else
                {
                    trad.yfx_fee = Double.Parse(tr.YfxFee);
                }
                //结束if
                trad.buyer_nick = tr.BuyerNick;
                // The buyer message, buyer memo and seller memo are copied raw from the full
                // record.
                trad.buyer_message = tr.BuyerMessage;
                trad.buyer_memo = tr.BuyerMemo;
                trad.seller_memo = tr.SellerMemo;
                trad.buyer_area = tr.BuyerArea;
                trad.trade_from = tr.TradeFrom;
                trad.discount_fee = tr.DiscountFee.ToString();
                trad.seller_rate = tr.SellerRate;
                trad.buyer_rate = tr.BuyerRate;
                trad.point_fee = tr.PointFee;
                trad.Real_point_fee = tr.RealPointFee;
                trad.Seller_flag = tr.SellerFlag;
                trad.Num_iid = tr.NumIid;
                trad.Yfx_type = tr.YfxType;
                // AdjustFee is parsed with no null check on this path. A null or empty value makes
                // Double.Parse throw, and the method returns null through the catch.
                trad.Adjust_fee = Double.Parse(tr.AdjustFee);
                trad.Buyer_obtain_point_fee = tr.BuyerObtainPointFee;

                //开始if
                if (tr.CommissionFee != null)
                {
                    // Commission maps null to 0. This path's field list requests commission_fee,
                    // so the value can be present.
                    trad.Commission_fee = Double.Parse(tr.CommissionFee);
                }
                else
                {
                    trad.Commission_fee = 0;
                }
                //结束if

                trad.Seller_can_rate = tr.SellerCanRate;

                // On success the list holds exactly this one trade.
                list.Add(trad);
                return list;
            }
            catch (Exception ee)
            {
                ErrorRecord er = new ErrorRecord();
                er.InsertError(ee.Message, "主订单记录2", shopid);
                // On any exception the method logs the error under its own tag and returns null
                // instead of a list.
                return null;
            }
        }
    }
}
