/*
 * Pulls a shop's sold trades that changed within a time range from the Taobao open platform
 * gateway, page by page. Each API trade becomes a Model.Trade, which is appended to a list the
 * caller supplies. IncrementalTradingDetailInformation pages forward until the gateway reports no
 * next page, carrying stored cost data over and deleting the stored row.
 * GetNewIncrementalTradingDetailInformation splits the range into 12-hour windows, pages each
 * window backwards and skips trades already collected. Both paths fetch stored logistics for a
 * whole page at once and fill receiver fields through TradeLogisticsWithDt. Failures are logged
 * with the shop id, and the shared successful field becomes the batch result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using Model;
using System.Web;
using System.Data;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace DALFactory
{
    public class GetNewHisMainIncremental
    {
        /// <summary>
        /// Shared result flag that both batch fetch methods return. They set it to false when they
        /// give up on a page, and nothing in this class sets it back to true.
        /// </summary>
        private bool successful = true;
        /// <summary>
        /// 批量获取增量主订单
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="startTime"></param>
        ///  <param name="endTime"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        public bool IncrementalTradingDetailInformation(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Trade> list,string con)
        {
            // Delegates unchanged, so converted trades end up in list and the return value is the
            // successful flag.
            return GetIncrementalTradingDetailInformation(appKey, appsecret, session, startTime, endTime, shopid, list,con);
        }
        /// <summary>
        /// 批量获取增量主订单
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        protected bool GetIncrementalTradingDetailInformation(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid,List<Trade> trad_list,string con)
        {
            // Page number sent to the gateway. It starts at 1 and goes up by one after each page
            // that did not end the loop.
            long i = 1;
            // One connection serves the whole run and is handed to the per-page conversion, which
            // reads and deletes stored trade rows through it.
            SqlConnection con1 = new SqlConnection(con);
            con1.Open();            
            while (true)//循环开始，分页处理
            {
                // A fresh client and request are built for every page; only PageNo differs between
                // iterations.
                ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);//创建ITopClient对象
                TradesSoldIncrementGetRequest req = new TradesSoldIncrementGetRequest();//创建请求对象
                // The field list includes the receiver fields, because TradeLogisticsWithDt falls
                // back to the API trade's receiver values when no stored row matches.
                req.Fields = "buyer_alipay_no,seller_nick, buyer_nick, title, type, created, tid, seller_rate,seller_can_rate, buyer_rate,can_rate, status, payment, discount_fee, adjust_fee, post_fee, total_fee, pay_time, end_time, modified, consign_time, buyer_obtain_point_fee, point_fee, real_point_fee, received_payment, pic_path, num_iid, num, price, cod_fee, cod_status, shipping_type, receiver_name, receiver_state, receiver_city, receiver_district, receiver_address, receiver_zip, receiver_mobile, receiver_phone,seller_flag,alipay_id,alipay_no,is_lgtype,is_force_wlb,is_brand_sale,buyer_area,has_buyer_message, credit_card_fee, lg_aging_type, lg_aging, step_trade_status,step_paid_fee,mark_desc,has_yfx,yfx_fee,yfx_id,yfx_type,trade_source,send_time,is_daixiao,is_wt,is_part_consign,zero_purchase,trade_from,alipay_id,alipay_no,post_fee,has_yfx,yfx_fee,credit_card_fee";//设置需返回的字段列表
                req.StartModified = startTime;//修改时间开始
                req.EndModified = endTime;//修改时间结束
                req.PageNo = i;//页码
                req.PageSize = 50;//每页记录行数
                // Asks for a has-next flag, and the stop test below reads response.HasNext.
                req.UseHasNext = true;//返回是否有下一页标志
                try
                {
                    TradesSoldIncrementGetResponse response = client.Execute(req, session);//创建响应对象,请求方法
                    // An error response is retried up to five more times, one second apart. The
                    // for loop leaves j below 5 only through its break, so j == 5 means every
                    // retry failed. The run is then marked failed and paging stops, and pages
                    // already added stay in the list.
                    if (response.IsError)
                    {
                        int j = 0;
                        for (j = 0; j < 5; j++)
                        {
                            System.Threading.Thread.Sleep(1000);//休眠1秒
                            response = client.Execute(req, session);//创建响应对象,请求方法
                            if (!response.IsError)
                            {
                                break;
                            }
                        }
                        if (j == 5)
                        {
                            successful = false;
                            break;
                        }
                    }
                    // Converts every trade on the page. A trade that throws during conversion is
                    // logged and left out, and the rest of the page is still added.
                    trad_list.AddRange(IncrementalTradingDetailInformationModel(response, con1, shopid,appKey, appsecret, session,con));
                    // An empty page or HasNext false ends paging with successful untouched.
                    // Example: with 120 changed trades and 50 per page, the loop asks for pages 1,
                    // 2 and 3 and stops when page 3's response carries HasNext false.
                    if (response.Trades.Count < 1 || response.HasNext == false)
                    {
                        con1.Close();
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the gateway call or from conversion is recorded under the
                    // shop id, marks the run failed and stops paging; trades from earlier pages
                    // stay in the list.
                    DAL.ErrorRecord rec = new DAL.ErrorRecord();
                    rec.InsertError(ex.Message, "批量获取增量主订单", shopid);
                    successful = false;
                    con1.Close();
                    break;
                }
                i++;
            }
            // Reached after every break as well. Calling Close on a SqlConnection that is already
            // closed does not throw, so the earlier Close calls do not conflict with this one.
            con1.Close();
            return successful;
        }
        /// <summary>
        /// 增量订单数据处理
        /// </summary>
        /// <param name="response"></param>
        /// <param name="connection"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        protected List<Trade> IncrementalTradingDetailInformationModel(TradesSoldIncrementGetResponse response, SqlConnection connection, long shopid, string appkey, string appsecret, string sessionkey,string con)
        {
            // Holds the stored logistics rows for the whole page. It stays null when the page has
            // no trades, which TradeLogisticsWithDt handles by falling back to API values.
            DataSet dt = null;
            string tid = "";
            if (response.Trades.Count > 0)
            {
                // Builds a parenthesised, comma-separated tid list: each tid is appended with a
                // trailing comma, the last comma is removed, then ")" closes it. Example: tids 101
                // and 102 give "(101,102)".
                tid = "(";
                for (int j = 0; j < response.Trades.Count; j++)
                {
                    tid = tid+response.Trades[j].Tid.ToString() + ",";
                }
                if (tid.Length > 1)
                {
                    tid = tid.Remove(tid.Length - 1);
                }
                tid = tid + ")";
                DAL.QueryInformation tr1_Data = new DAL.QueryInformation();
                // One query fetches logistics for every trade on the page, so the loop below does
                // not query logistics trade by trade.
                dt = tr1_Data.GetMyLogic(tid, shopid,con);
            }
            List<Trade> list = new List<Trade>();
            // Each trade is handled in its own try block, so one failing trade is logged and
            // skipped while the others still reach the list.
            foreach (Top.Api.Domain.Trade trad in response.Trades)
            {
                try
                {
                    DAL.QueryInformation tr_data = new DAL.QueryInformation();
                    Trade tr = new Model.Trade();
                    // The stored row is read first, so its cost, profit, weight and postage can be
                    // carried into the new record. It is deleted only once that record is built, so
                    // a trade that fails below keeps its stored row.
                    DataSet ds = tr_data.QueryTrade(trad.Tid.ToString(), shopid, connection);
                    tr.tid = trad.Tid.ToString();
                    tr.shopid = shopid;
                    // orderstype is set to 1 here, the same value the other conversion path uses.
                    tr.orderstype = 1;
                    tr.seller_nick = trad.SellerNick;
                    // A missing Alipay number becomes the string "0", whereas a missing buyer
                    // Alipay number below becomes an empty string.
                    if (trad.AlipayNo != null)
                    {
                        tr.alipay_no = trad.AlipayNo;
                    }
                    else
                    {
                        tr.alipay_no = "0";
                    }
                    if (trad.BuyerAlipayNo == null)
                    {
                        tr.buyer_alipay_no = "";
                    }
                    else
                    {
                        tr.buyer_alipay_no = trad.BuyerAlipayNo;
                    }
                    // Timestamps are parsed only when present; a missing one leaves that field as
                    // construction left it. DateTime.Parse follows the current culture, and text
                    // it cannot read throws into the per-trade catch.
                    if (trad.Created != null && !trad.Created.Equals(""))
                    {
                        tr.created = DateTime.Parse(trad.Created);
                    }
                    if (trad.PayTime != null && !trad.PayTime.Equals(""))
                    {
                        tr.pay_time = DateTime.Parse(trad.PayTime);
                    }
                    if (trad.ConsignTime != null && !trad.ConsignTime.Equals(""))
                    {
                        tr.consign_time = DateTime.Parse(trad.ConsignTime);
                    }
                    if (trad.EndTime != null && !trad.EndTime.Equals(""))
                    {
                        tr.end_time = DateTime.Parse(trad.EndTime);
                    }
                    if (trad.Modified != null && !trad.Modified.Equals(""))
                    {
                        tr.modified = DateTime.Parse(trad.Modified);
                    }
                    tr.status = trad.Status;
                    // Money fields arrive as strings. Null or empty gives 0; anything else goes
                    // through double.Parse, which throws on unreadable text and so drops the trade
                    // through the catch.
                    if (trad.TotalFee == null || trad.TotalFee == "")
                    {
                        tr.total_fee = 0;
                    }
                    else
                    {
                        tr.total_fee = double.Parse(trad.TotalFee);
                    }
                    if (trad.PostFee == null || trad.PostFee.Equals(""))
                    {
                        tr.post_fee = 0;
                    }
                    else
                    {
                        tr.post_fee = double.Parse(trad.PostFee);
                    }
                    if (trad.Payment == null || trad.Payment.Equals(""))
                    {
                        tr.payment = 0;
                    }
                    else
                    {
                        tr.payment = double.Parse(trad.Payment);
                    }
                    if (trad.CreditCardFee == null || trad.CreditCardFee.Equals(""))
                    {
                        tr.credit_card_fee = 0;
                    }
                    else
                    {
                        tr.credit_card_fee = double.Parse(trad.CreditCardFee);
                    }
                    if (trad.ReceivedPayment == null || trad.ReceivedPayment.Equals(""))
                    {
                        tr.received_payment = 0;
                    }
                    else
                    {
                        tr.received_payment = double.Parse(trad.ReceivedPayment);
                    }
                    // Cost, profit, weight and postage are copied from the first stored row. With
                    // ds null they are set to 0; with ds present but holding no rows they are not
                    // assigned here.
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Each column goes through ToString and then double.Parse. A DBNull
                            // value turns into an empty string, on which double.Parse throws,
                            // sending this trade to the catch.
                            tr.CostPrice = double.Parse(ds.Tables[0].Rows[0]["CostPrice"].ToString());
                            tr.Profits = double.Parse(ds.Tables[0].Rows[0]["Profits"].ToString());
                            tr.Weight = double.Parse(ds.Tables[0].Rows[0]["Weight"].ToString());
                            tr.post_payment = double.Parse(ds.Tables[0].Rows[0]["Post_Payment"].ToString());
                        }
                    }
                    else
                    {
                        tr.CostPrice = 0;
                        tr.Profits = 0;
                        tr.Weight = 0;
                        tr.post_payment = 0;
                    }
                    tr.shipping_type = trad.ShippingType;
                    tr.has_yfx = trad.HasYfx;
                    if (trad.YfxFee == null || trad.YfxFee.Equals(""))
                    {
                        tr.yfx_fee = 0;
                    }
                    else
                    {
                        tr.yfx_fee = double.Parse(trad.YfxFee);
                    }
                    tr.buyer_nick = trad.BuyerNick;
                    tr.buyer_memo = trad.BuyerMemo;
                    
                    //物流信息赋值在方法中进行
                    string ex_status = "WAIT_BUYER_PAY,WAIT_SELLER_SEND_GOODS,SELLER_CONSIGNED_PART";
                    // Trades in these three statuses get buyer message and seller memo from a
                    // separate full-info call. Membership is a substring test on the comma-joined
                    // text, and a null status makes Contains throw into the catch.
                    if (ex_status.Contains(trad.Status))
                    {
                        List<Trade> t = new List<Trade>();
                        // UpdateSingleTrade adds at most one Trade to t. If it fails or adds
                        // nothing, buyer_message and seller_memo stay unassigned.
                        if (UpdateSingleTrade(t, appkey, appsecret, sessionkey, shopid, trad.Tid, con))
                        {
                            if (t != null && t.Count > 0)
                            {
                                tr.buyer_message = t[0].buyer_message;
                                tr.seller_memo = t[0].seller_memo;
                            }
                        }
                    }
                    else
                    {
                        // For every other status, message and memo come straight from the
                        // increment response.
                        tr.buyer_message = trad.BuyerMessage;
                        tr.seller_memo = trad.SellerMemo;
                    }
                    // Receiver and courier fields come from the matching row in dt when there is
                    // one, otherwise from the API trade. This path ignores the returned flag.
                    TradeLogisticsWithDt(tr, dt, trad);
                    tr.buyer_area = trad.BuyerArea;
                    tr.trade_from = trad.TradeFrom;
                    tr.discount_fee = trad.DiscountFee.ToString();
                    //扩充字段
                    tr.seller_rate = trad.SellerRate;
                    tr.buyer_rate = trad.BuyerRate;
                    tr.point_fee = trad.PointFee;
                    tr.Real_point_fee = trad.RealPointFee;
                    tr.Seller_flag = trad.SellerFlag;
                    tr.Num_iid = trad.NumIid;
                    tr.Yfx_type = trad.YfxType;
                    // AdjustFee and CommissionFee are only checked for null. An empty string
                    // therefore reaches double.Parse, which throws, and the trade is logged and
                    // skipped.
                    if (trad.AdjustFee != null)
                    {
                        tr.Adjust_fee = double.Parse(trad.AdjustFee);
                    }
                    else
                    {
                        tr.Adjust_fee = 0;
                    }
                    tr.Buyer_obtain_point_fee = trad.BuyerObtainPointFee;
                    if (trad.CommissionFee != null)
                    {
                        tr.Commission_fee = double.Parse(trad.CommissionFee);
                    }
                    else
                    {
                        tr.Commission_fee = 0;
                    }
                    tr.Seller_can_rate = trad.SellerCanRate;
                    tr_data.DeleteTrade(trad.Tid.ToString(), shopid, connection);
                    list.Add(tr);
                }
                catch (Exception ex)
                {
                    // Logs under a different label from the page-level catch, with the shop id.
                    // The loop then continues with the next trade.
                    DAL.ErrorRecord rec = new DAL.ErrorRecord();
                    rec.InsertError(ex.Message, "主订单增量记录1", shopid);
                }
            }
            return list;
        }
        /// <summary>
        /// 物流信息相关设置
        /// </summary>
        /// <param name="tr"></param>
        /// <param name="shopid"></param>
        /// <param name="con"></param>
        protected void TradeLogistics(Trade tr, long shopid, SqlConnection con, Top.Api.Domain.Trade trad)
        {
            // Queries stored logistics for a single tid over the open connection it is given.
            // TradeLogisticsWithDt instead searches rows already fetched for a whole page.
            DAL.QueryInformation tr1_Data = new DAL.QueryInformation();
            DataSet dt = tr1_Data.GetLogistics(tr.tid, shopid, con);
            if (dt != null)
            {
                if (dt.Tables[0].Rows.Count > 0)
                {
                    // The first row is used. Name and address have single quotes doubled, the
                    // escape form of a SQL string literal.
                    tr.receiver_name = dt.Tables[0].Rows[0]["Receiver_name"].ToString().Replace("'", "''");
                    tr.receiver_state = dt.Tables[0].Rows[0]["Receiver_state"].ToString();
                    tr.receiver_city = dt.Tables[0].Rows[0]["Receiver_city"].ToString();
                    tr.receiver_district = dt.Tables[0].Rows[0]["Receiver_district"].ToString();
                    tr.receiver_address = (dt.Tables[0].Rows[0]["Receiver_address"].ToString()).Replace("'", "''");
                    tr.receiver_mobile = dt.Tables[0].Rows[0]["Receiver_mobile"].ToString();
                    tr.Receiver_phone = dt.Tables[0].Rows[0]["Receiver_phone"].ToString();
                    if (dt.Tables[0].Rows[0]["Out_sid"] != null)
                    {
                        tr.Out_sid = dt.Tables[0].Rows[0]["Out_sid"].ToString();
                    }
                    tr.Company_name = dt.Tables[0].Rows[0]["Company_name"].ToString();
                }
                else
                {
                    // With no stored row, or no result at all, receiver fields come from the API
                    // trade; phone and company become empty and Out_sid null. A null ReceiverName
                    // or ReceiverAddress makes Replace throw.
                    tr.receiver_name = trad.ReceiverName.Replace("'", "''");
                    tr.receiver_state = trad.ReceiverState;
                    tr.receiver_city = trad.ReceiverCity;
                    tr.receiver_district = trad.ReceiverDistrict;
                    tr.receiver_address = (trad.ReceiverAddress).Replace("'", "''");
                    tr.receiver_mobile = trad.ReceiverMobile;
                    tr.Receiver_phone = "";
                    tr.Out_sid = null;
                    tr.Company_name = "";
                }
            }
            else
            {
                tr.receiver_name = trad.ReceiverName.Replace("'", "''");
                tr.receiver_state = trad.ReceiverState;
                tr.receiver_city = trad.ReceiverCity;
                tr.receiver_district = trad.ReceiverDistrict;
                tr.receiver_address = (trad.ReceiverAddress).Replace("'", "''");
                tr.receiver_mobile = trad.ReceiverMobile;
                tr.Receiver_phone = "";
                tr.Out_sid = null;
                tr.Company_name = "";
            }
        }
        /// <summary>
        /// 物流信息相关设置
        /// </summary>
        /// <param name="tr"></param>
        /// <param name="dt"></param>
        /// <param name="trad"></param>
        /// <returns></returns>
        protected bool TradeLogisticsWithDt(Trade tr, DataSet dt, Top.Api.Domain.Trade trad)
        {
            // Returns true only when the matching stored row has a non-empty Out_sid.
            // IncrementalNewTradingDetailInformationModel treats false as the cue to ask the
            // gateway for tracking data.
            bool ishavePost = false;
            
            //订单与快递一一对应 修改
            if (dt != null && dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                bool ishave = false;
                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    if (tr.tid.Equals(dt.Tables[0].Rows[i]["Tid"].ToString()))
                    {
                        tr.receiver_name = dt.Tables[0].Rows[i]["Receiver_name"].ToString().Replace("'", "''");
                        tr.receiver_state = dt.Tables[0].Rows[i]["Receiver_state"].ToString();
                        tr.receiver_city = dt.Tables[0].Rows[i]["Receiver_city"].ToString();
                        tr.receiver_district = dt.Tables[0].Rows[i]["Receiver_district"].ToString();
                        tr.receiver_address = (dt.Tables[0].Rows[i]["Receiver_address"].ToString()).Replace("'", "''");
                        tr.receiver_mobile = dt.Tables[0].Rows[i]["Receiver_mobile"].ToString();
                        tr.Receiver_phone = dt.Tables[0].Rows[i]["Receiver_phone"].ToString();
                        // An empty Out_sid leaves tr.Out_sid unassigned and the result false,
                        // although the other fields still come from the row.
                        if (dt.Tables[0].Rows[i]["Out_sid"] != null && !dt.Tables[0].Rows[i]["Out_sid"].ToString().Equals(""))
                        {
                            tr.Out_sid = dt.Tables[0].Rows[i]["Out_sid"].ToString();
                            ishavePost = true;
                        }
                        tr.Company_name = dt.Tables[0].Rows[i]["Company_name"].ToString();
                        ishave = true;
                        break;
                    }
                }
                // With no row for this tid, the same API-trade fallback applies as when dt is null
                // or empty.
                if (!ishave)
                {
                    tr.receiver_name = trad.ReceiverName.Replace("'", "''");
                    tr.receiver_state = trad.ReceiverState;
                    tr.receiver_city = trad.ReceiverCity;
                    tr.receiver_district = trad.ReceiverDistrict;
                    tr.receiver_address = (trad.ReceiverAddress).Replace("'", "''");
                    tr.receiver_mobile = trad.ReceiverMobile;
                    tr.Receiver_phone = "";
                    tr.Out_sid = null;
                    tr.Company_name = "";
                }
            }
            else
            {
                tr.receiver_name = trad.ReceiverName.Replace("'", "''");
                tr.receiver_state = trad.ReceiverState;
                tr.receiver_city = trad.ReceiverCity;
                tr.receiver_district = trad.ReceiverDistrict;
                tr.receiver_address = (trad.ReceiverAddress).Replace("'", "''");
                tr.receiver_mobile = trad.ReceiverMobile;
                tr.Receiver_phone = "";
                tr.Out_sid = null;
                tr.Company_name = "";
            }
            return ishavePost;
        }

        /// <summary>
        /// 获取单笔较为详细说明内容 留言 备注等
        /// </summary>
        /// <returns></returns>
        public bool UpdateSingleTrade(List<Trade> list, string appKey, string appsecret, string session, long shopid,long tid,string con)
        {
            // Opens its own connection on every call. The finally block closes it on every return
            // path, including the exception path.
            SqlConnection con1 = new SqlConnection(con);
            con1.Open();
            ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);
            TradeFullinfoGetRequest req = new TradeFullinfoGetRequest();
            // Requests one trade by tid. Of the result, only buyer nick, buyer message, buyer memo
            // and seller memo are kept.
            req.Fields = "seller_memo,buyer_message,seller_nick, buyer_nick, title, type, created, tid, seller_rate,seller_can_rate, buyer_rate,can_rate, status, payment, discount_fee, adjust_fee, post_fee, total_fee, pay_time, end_time, modified, consign_time, buyer_obtain_point_fee, point_fee, real_point_fee, received_payment, pic_path, num_iid, num, price, cod_fee, cod_status, shipping_type, receiver_name, receiver_state, receiver_city, receiver_district, receiver_address, receiver_zip, receiver_mobile, receiver_phone,seller_flag,alipay_id,alipay_no,is_lgtype,is_force_wlb,is_brand_sale,buyer_area,has_buyer_message, credit_card_fee, lg_aging_type, lg_aging, step_trade_status,step_paid_fee,mark_desc,has_yfx,yfx_fee,yfx_id,yfx_type,trade_source,send_time,is_daixiao,is_wt,is_part_consign,zero_purchase,trade_from,alipay_id,alipay_no,post_fee,has_yfx,yfx_fee,credit_card_fee";
            req.Tid = tid;
            
            try
            {
                TradeFullinfoGetResponse response = client.Execute(req, session);
                // Follows the paging loop's retry rule: up to five retries one second apart. j ==
                // 5 means all failed, so the method returns false without adding anything.
                if (response.IsError)
                {
                    int j = 0;
                    for (j = 0; j < 5; j++)
                    {
                        System.Threading.Thread.Sleep(1000);//休眠1秒
                        response = client.Execute(req, session);//创建响应对象,请求方法
                        if (!response.IsError)
                        {
                            break;
                        }
                    }
                    if (j == 5)
                    {
                        return false;
                    }
                    // After a successful retry the retried response is converted. Either path adds
                    // at most one Trade to the caller's list.
                    list.AddRange(IncrementalTradingSingleDetailInformationModel(response, con1, shopid,con));
                    return true;
                }
                list.AddRange(IncrementalTradingSingleDetailInformationModel(response, con1, shopid, con));
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from the call or the conversion are logged under the shop id and
                // returned as false. The caller then keeps its own message and memo values.
                DAL.ErrorRecord rec = new DAL.ErrorRecord();
                rec.InsertError(ex.Message, "更新增量订单信息", shopid);
                return false;
            }
            finally
            {
                con1.Close();
            }
        }
       
        /// <summary>
        /// 获取单笔较为详细内容处理
        /// </summary>
        /// <param name="response"></param>
        /// <param name="connection"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        protected List<Trade> IncrementalTradingSingleDetailInformationModel(TradeFullinfoGetResponse response, SqlConnection connection, long shopid,string con)
        {
            try
            {
                List<Trade> list = new List<Trade>();
                // response.Trade is read directly; if it is null, the next line throws and control
                // goes to the catch.
                Top.Api.Domain.Trade trad = response.Trade;
                // Sets only identity and the four note fields. Callers copy buyer_message and
                // seller_memo out of this record.
                Trade tr = new Model.Trade();
                tr.tid = trad.Tid.ToString();
                tr.shopid = shopid;
                tr.buyer_nick = trad.BuyerNick;
                tr.buyer_message = trad.BuyerMessage;
                tr.buyer_memo = trad.BuyerMemo;
                tr.seller_memo = trad.SellerMemo;
                list.Add(tr);
                return list;
            }
            catch (Exception ex)
            {
                DAL.ErrorRecord rec = new DAL.ErrorRecord();
                rec.InsertError(ex.Message, "主订单增量记录2", shopid);
                // Returns null after logging, so the caller's AddRange throws and
                // UpdateSingleTrade returns false.
                return null;
            }        
        }
        /// <summary>
        /// 未下载物流信息物流
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="shopid"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool GetNewIncrementalTradingDetailInformation(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Trade> trad_list, string con)
        {
            // One connection serves the whole range and is passed down to the page conversion
            // method.
            SqlConnection con1 = new SqlConnection(con);
            con1.Open();
            DateTime _starttime;
            DateTime _endTime;
            // Walks the range backwards from endTime in 12-hour steps until endTime is no longer
            // later than startTime.
            while ((endTime - startTime).TotalMinutes > 0)
            {
                _starttime = new DateTime();
                _endTime = new DateTime();
                // Example: a range from 08:00 one day to 08:00 the next gives a first window from
                // 19:57 to 08:00. The second window runs from 07:57 to 20:00 on the first day, and
                // then the loop stops. Each start is pulled back three minutes, so neighbouring
                // windows overlap and the duplicate check later drops repeats.
                if ((endTime - startTime).TotalHours >= 12)
                {
                    _endTime = endTime;
                    _starttime = _endTime.AddHours(-12).AddMinutes(-3);
                }
                else
                {
                    _endTime = endTime;
                    _starttime = startTime.AddMinutes(-3);
                }
                // Moves endTime back 12 hours after each window, so the next pass covers the
                // earlier part of the range.
                endTime = endTime.AddHours(-12);
                // i is the page to fetch and then the count of pages left. j counts requests so
                // the first one in each window can be singled out. c holds the gateway's total
                // result count.
                long i = 1;
                long j = 1;
                long c = 0;//记录订单总数量
                //以下循环一定会执行
                while (i >= 1)
                {
                    ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);//创建ITopClient对象
                    TradesSoldIncrementGetRequest req = new TradesSoldIncrementGetRequest();//创建请求对象
                    req.Fields = "buyer_alipay_no,seller_nick, buyer_nick, title, type, created, tid, seller_rate,buyer_flag, buyer_rate, status, payment, adjust_fee, post_fee, total_fee, pay_time, end_time, modified, consign_time, buyer_obtain_point_fee, point_fee, real_point_fee, received_payment, commission_fee, buyer_memo, seller_memo, alipay_no,alipay_id,buyer_message, pic_path, num_iid, num, price, buyer_alipay_no, receiver_name, receiver_state, receiver_city, receiver_district, receiver_address, receiver_zip, receiver_mobile, receiver_phone,seller_flag, seller_alipay_no, seller_mobile, seller_phone, seller_name, seller_email, available_confirm_fee, has_post_fee, timeout_action_time, snapshot_url, cod_fee, cod_status, shipping_type, trade_memo, is_3D,buyer_email,buyer_area, trade_from,is_lgtype,is_force_wlb,is_brand_sale,buyer_cod_fee,discount_fee,seller_cod_fee,express_agency_fee,invoice_name,service_orders,credit_cardfee,step_trade_status,step_paid_fee,mark_desc,has_yfx,yfx_fee,yfx_id,yfx_type,trade_source,buyer_memo,buyer_flag,eticket_ext,send_time, is_daixiao,is_part_consign, arrive_interval, arrive_cut_time, consign_interval,zero_purchase,alipay_point,pcc_af,has_buyer_message,seller_flag,seller_can_rate";//设置需返回的字段列表
                    req.StartModified = _starttime;//修改时间开始
                    req.EndModified = _endTime;//修改时间结束
                    req.PageNo = i;//页码
                    req.PageSize = 100;//每页记录行数
                    // With has-next off, the response carries TotalResults, which the first
                    // request of each window reads.
                    req.UseHasNext = false;//返回是否有下一页标志
                    TradesSoldIncrementGetResponse response = null;
                    // The first request of a window (page 1) serves only to read TotalResults; its
                    // trades are not converted in this branch.
                    if (j == 1)
                    {
                        j++;
                        response = client.Execute(req, session);//创建响应对象,请求方法
                        if (response.IsError)
                        {
                            int s = 0;
                            for (s = 0; s < 10; s++)
                            {
                                System.Threading.Thread.Sleep(1000);//休眠1秒
                                response = client.Execute(req, session);//创建响应对象,请求方法
                                if (!response.IsError)
                                {
                                    break;
                                }
                            }
                            // All ten retries failed, so this window's paging stops with
                            // successful false. The outer while still moves on to the next,
                            // earlier window.
                            if (s == 10)
                            {
                                successful = false;
                                break;
                            }
                        }
                        // Turns the total into a page counter, rounding up by 50. Example: c = 120
                        // gives 120 % 50 = 20, so i = 120 / 50 + 1 = 3; c = 100 gives i = 2. A
                        // total of 0 gives i = 0, and the window ends without further requests.
                        c = response.TotalResults;
                        if (c % 50 == 0)
                        {
                            i = c / 50;
                        }
                        else
                        {
                            i = c / 50 + 1;
                        }

                    }
                    else
                    {
                        try
                        {
                            // Later requests fetch page i and then decrement it, so pages are
                            // taken from the highest number down to 1. In the example above that
                            // is pages 3, 2 and 1.
                            j++;
                            response = client.Execute(req, session);//创建响应对象,请求方法
                            if (response.IsError)
                            {
                                int s = 0;
                                for (s = 0; s < 10; s++)
                                {
                                    System.Threading.Thread.Sleep(1000);//休眠1秒
                                    response = client.Execute(req, session);//创建响应对象,请求方法
                                    if (!response.IsError)
                                    {
                                        break;
                                    }
                                }
                                if (s == 10)
                                {
                                    successful = false;
                                    break;
                                }
                            }
                            // trad_list is also passed in, so the conversion can skip trades
                            // already collected, such as those returned again in the overlap
                            // between windows.
                            trad_list.AddRange(IncrementalNewTradingDetailInformationModel(response, con1, shopid, trad_list, appKey, appsecret, session,con));
                            i--;
                        }
                        catch (Exception ex)
                        {
                            // An exception records the error, marks failure and ends this window's
                            // paging. The outer loop still goes on to the next window.
                            DAL.ErrorRecord rec = new DAL.ErrorRecord();
                            rec.InsertError(ex.Message, "批量获取增量主订单", shopid);
                            successful = false;
                            con1.Close();
                            break;
                        }
                    }
                    // Checked after every request. A false flag, including one set before this
                    // call on the same instance, stops the window after its current request.
                    if (!successful)
                    {
                        break;
                    }
                }
            }
            con1.Close();
            return successful;
        }
        /// <summary>
        /// 没有insert物流
        /// </summary>
        /// <param name="response"></param>
        /// <param name="connection"></param>
        /// <param name="shopid"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        protected List<Trade> IncrementalNewTradingDetailInformationModel(TradesSoldIncrementGetResponse response, SqlConnection connection, long shopid, List<Trade> list_all, string appkey, string appsert, string session,string con)
        {            
            // Same page-wide logistics lookup as the other conversion: the tids are joined into
            // "(101,102)" form and fetched with one GetMyLogic call. dt stays null for an empty
            // page.
            DataSet dt = null;
            string tid = "";
            if (response.Trades.Count > 0)
            {
                tid = "(";
                for (int j = 0; j < response.Trades.Count; j++)
                {
                    tid = tid + response.Trades[j].Tid.ToString() + ",";
                }
                if (tid.Length > 1)
                {
                    tid = tid.Remove(tid.Length - 1);
                }
                tid = tid + ")";
                DAL.QueryInformation tr1_Data = new DAL.QueryInformation();
                dt = tr1_Data.GetMyLogic(tid, shopid, con);
            }
            List<Trade> list = new List<Trade>();
            // Walks from the last trade on the page to the first, so the returned list is in
            // reverse page order.
            for (int i = response.Trades.Count - 1; i >= 0; i--)
            {
                try
                {
                    Top.Api.Domain.Trade trad = response.Trades[i];
                    //获取已经存在的主订单
                    bool ishave = false;
                    // Scans everything the caller has collected so far. A tid that is already
                    // present is skipped, which keeps repeats from overlapping windows out of the
                    // result.
                    foreach (Trade a in list_all)
                    {
                        if (a.tid.Equals(trad.Tid.ToString()))
                        {
                            ishave = true;
                            break;
                        }
                    }
                    if (ishave)
                    {
                        continue;
                    }
                    Trade tr = new Model.Trade();
                    tr.tid = trad.Tid.ToString();
                    tr.shopid = shopid;
                    tr.orderstype = 1;
                    tr.seller_nick = trad.SellerNick;
                    if (trad.AlipayNo != null)
                    {
                        tr.alipay_no = trad.AlipayNo;
                    }
                    else
                    {
                        tr.alipay_no = "0";
                    }
                    if (trad.BuyerAlipayNo == null)
                    {
                        tr.buyer_alipay_no = "";
                    }
                    else
                    {
                        tr.buyer_alipay_no = trad.BuyerAlipayNo;
                    }
                    // Unlike the other conversion path, a missing timestamp is set to a fixed
                    // default date parsed from a constant instead of being left unassigned.
                    if (trad.Created == null || trad.Created.Equals(""))
                    {
                        tr.created = DateTime.Parse("1990-01-01 00:00:00");
                    }
                    else
                    {
                        tr.created = DateTime.Parse(trad.Created);
                    }
                    if (trad.PayTime == null || trad.PayTime.Equals(""))
                    {
                        tr.pay_time = DateTime.Parse("1990-01-01 00:00:00");
                    }
                    else
                    {
                        tr.pay_time = DateTime.Parse(trad.PayTime);
                    }
                    if (trad.ConsignTime == null || trad.ConsignTime.Equals(""))
                    {
                        tr.consign_time = DateTime.Parse("1990-01-01 00:00:00");
                    }
                    else
                    {
                        tr.consign_time = DateTime.Parse(trad.ConsignTime);
                    }
                    if (trad.EndTime == null || trad.EndTime.Equals(""))
                    {
                        tr.end_time = DateTime.Parse("1990-01-01 00:00:00");
                    }
                    else
                    {
                        tr.end_time = DateTime.Parse(trad.EndTime);
                    }
                    if (trad.Modified == null || trad.Modified.Equals(""))
                    {
                        tr.modified = DateTime.Parse("1990-01-01 00:00:00");
                    }
                    else
                    {
                        tr.modified = DateTime.Parse(trad.Modified);
                    }
                    tr.status = trad.Status;
                    if (trad.TotalFee == null || trad.TotalFee == "")
                    {
                        tr.total_fee = 0;
                    }
                    else
                    {
                        tr.total_fee = double.Parse(trad.TotalFee);
                    }
                    if (trad.PostFee == null || trad.PostFee.Equals(""))
                    {
                        tr.post_fee = 0;
                    }
                    else
                    {
                        tr.post_fee = double.Parse(trad.PostFee);
                    }
                    if (trad.Payment == null || trad.Payment.Equals(""))
                    {
                        tr.payment = 0;
                    }
                    else
                    {
                        tr.payment = double.Parse(trad.Payment);
                    }
                    if (trad.CreditCardFee == null || trad.CreditCardFee.Equals(""))
                    {
                        tr.credit_card_fee = 0;
                    }
                    else
                    {
                        tr.credit_card_fee = double.Parse(trad.CreditCardFee);
                    }
                    if (trad.ReceivedPayment == null || trad.ReceivedPayment.Equals(""))
                    {
                        tr.received_payment = 0;
                    }
                    else
                    {
                        tr.received_payment = double.Parse(trad.ReceivedPayment);
                    }
                    // No stored trade row is read on this path, so cost, profit, weight and
                    // postage are set to 0, and no stored row is deleted.
                    tr.CostPrice = 0;
                    tr.Profits = 0;
                    tr.Weight = 0;
                    tr.post_payment = 0;
                    tr.shipping_type = trad.ShippingType;
                    tr.has_yfx = trad.HasYfx;
                    if (trad.YfxFee == null || trad.YfxFee.Equals(""))
                    {
                        tr.yfx_fee = 0;
                    }
                    else
                    {
                        tr.yfx_fee = double.Parse(trad.YfxFee);
                    }
                    tr.buyer_nick = trad.BuyerNick;
                    // Message and memo fields start as empty strings. Only the waiting-status call
                    // below may replace them, and it turns nulls back into empty strings.
                    tr.buyer_message = "";
                    tr.buyer_memo = "";
                    tr.seller_memo = "";

                    //物流信息赋值在方法中进行
                    if (!TradeLogisticsWithDt(tr, dt, trad))
                    {
                        string str = "WAIT_BUYER_CONFIRM_GOODS,TRADE_FINISHED";
                        if (str.Contains(tr.status))
                        {
                            // GetPostInfo returns an object with empty strings when the lookup
                            // fails, so in that case both fields end up as empty strings, not
                            // null.
                            Model.Logistics log = GetPostInfo(appkey, appsert, session, long.Parse(tr.tid));
                            if (log.out_sid != null && !log.out_sid.Equals(""))
                            {
                                tr.Out_sid = log.out_sid;
                            }
                            else
                            {
                                tr.Out_sid = "";
                            }
                            if (log.company_name != null && !log.company_name.Equals(""))
                            {
                                tr.Company_name = log.company_name;
                            }
                            else
                            {
                                tr.Company_name = "";
                            }
                            DAL.SetLogicInformation setLogic = new DAL.SetLogicInformation();
                            setLogic.UpdateLogic(shopid, long.Parse(tr.tid), con, tr.Company_name, tr.Out_sid);
                        }
                    }                    
                    tr.buyer_area = trad.BuyerArea;
                    tr.trade_from = trad.TradeFrom;
                    tr.discount_fee = trad.DiscountFee.ToString();
                    string status_ex = "WAIT_BUYER_PAY,WAIT_SELLER_SEND_GOODS,SELLER_CONSIGNED_PART";
                    // Same substring test on the three waiting statuses as the other path. Each
                    // qualifying trade costs one extra full-info request on top of the page
                    // request.
                    if (status_ex.Contains(trad.Status))
                    {
                        List<Trade> t = new List<Trade>();
                        if (UpdateSingleTrade(t, appkey, appsert, session, shopid, trad.Tid, con))
                        {
                            if (t != null && t.Count > 0)
                            {
                                tr.buyer_message = t[0].buyer_message;
                                tr.seller_memo = t[0].seller_memo;
                                if (tr.buyer_message == null)
                                {
                                    tr.buyer_message = "";
                                }
                                if (tr.seller_memo == null)
                                {
                                    tr.seller_memo = "";
                                }
                            }
                        }
                    }
                    else
                    {
                        tr.buyer_message = "";
                        tr.seller_memo = "";
                    }

                    //扩充字段
                    tr.seller_rate = trad.SellerRate;
                    tr.buyer_rate = trad.BuyerRate;
                    tr.point_fee = trad.PointFee;
                    tr.Real_point_fee = trad.RealPointFee;
                    tr.Seller_flag = trad.SellerFlag;
                    tr.Num_iid = trad.NumIid;
                    tr.Yfx_type = trad.YfxType;
                    if (trad.AdjustFee != null)
                    {
                        tr.Adjust_fee = double.Parse(trad.AdjustFee);
                    }
                    else
                    {
                        tr.Adjust_fee = 0;
                    }
                    tr.Buyer_obtain_point_fee = trad.BuyerObtainPointFee;
                    if (trad.CommissionFee != null)
                    {
                        tr.Commission_fee = double.Parse(trad.CommissionFee);
                    }
                    else
                    {
                        tr.Commission_fee = 0;
                    }
                    tr.Seller_can_rate = trad.SellerCanRate;
                    list.Add(tr);
                }
                catch (Exception ex)
                {
                    DAL.ErrorRecord rec = new DAL.ErrorRecord();
                    rec.InsertError(ex.Message, "主订单增量记录1", shopid);
                }
            }
            return list;
        }

        /// <summary>
        /// 获取物流公司与物流单号
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="tid"></param>
        /// <returns></returns>
        private Logistics GetPostInfo(string appKey, string appsecret, string session, long tid)
        {
            // Both fields start as empty strings and any exception is swallowed, so callers get a
            // non-null Logistics; an error response also leaves the empty values.
            Logistics Post = new Logistics();
            Post.out_sid = "";
            Post.company_name = "";
            try
            {
                ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);//创建ITopClient对象
                LogisticsOrdersDetailGetRequest req = new LogisticsOrdersDetailGetRequest();//创建请求对象
                req.Fields = "tid,out_sid,company_name";//设置需返回的字段列表
                req.Tid = tid;
                LogisticsOrdersDetailGetResponse response = client.Execute(req, session);//创建响应对象,请求方法
                if (!response.IsError)
                {
                    // Called only for a non-error response; it may leave the empty defaults in
                    // place.
                    GetSinglePost(Post, response);
                }
            }
            catch (Exception)
            {

            }
            return Post;
        }
        /// <summary>
        /// 判断是否有物流信息
        /// </summary>
        /// <param name="log"></param>
        /// <param name="response"></param>
        private void GetSinglePost(Logistics log, LogisticsOrdersDetailGetResponse response)
        {
            // Uses only the first shipping record, whose company name and tracking number
            // overwrite the empty defaults. A null Shippings throws, and GetPostInfo's empty catch
            // absorbs it.
            if (response.Shippings.Count > 0)
            {
                log.company_name = response.Shippings[0].CompanyName;
                log.out_sid = response.Shippings[0].OutSid;
            }
        }
    }
}
