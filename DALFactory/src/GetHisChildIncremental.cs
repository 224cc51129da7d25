/*
 * Collects sub-order (order line) records for one shop from the Taobao TOP gateway and turns each
 * one into a TradeDetail appended to a list the caller passes in. Records come from one of three
 * sources: trades modified in a time window (paged forward), a single trade id, or a batch mode
 * that cuts a long window into 12-hour slices. The windowed and single-trade paths first read any
 * stored row for the same tid, oid and shop so its cost price and weight carry over, then delete
 * that row, so the caller is left to store the returned records. The batch path reads nothing from
 * the database and drops sub-orders whose oid is already in the list. A failed gateway call is
 * retried up to five times, one second apart, and errors are written through ErrorRecord tagged
 * with the shop id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Threading;
using System.Data;
using Model;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using Top.Api.Domain;
using System.Data.SqlClient;
using DAL;
using Trade = Top.Api.Domain.Trade;

namespace DALFactory
{
    /// <summary>
    /// Apart from the successful field, an instance keeps no state. Each public method opens its
    /// own SqlConnection from the connection string it is given.
    /// </summary>
    public class GetHisChildIncremental
    {
        /// <summary>
        /// Only ever set to false, so once one window or page exhausts its
        /// retries or fails, every later call on the same instance also returns false.
        /// </summary>
        bool successful = true;
        /// <summary>
        /// 抓取增量子订单信息(规定时间内)
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="shopid"></param>
        /// <param name="list"></param>
        /// <param name="con"></param>
        /// <returns></returns>
       public bool IncrementalTradingInformation(string appKey, string  appsecret, string session, DateTime startTime,DateTime endTime,long shopid,List<TradeDetail> list,string con)
        {         
               
            // Public entry point that forwards unchanged to the protected worker. The same list is
            // filled in place and the return value reports whether any page ran out of retries or
            // failed.
            return this.GetIncrementalTradingInformation(appKey, appsecret, session, startTime, endTime, shopid,list,con);

           
        }
        /// <summary>
        /// 抓取增量子订单信息(规定时间内)内部方法
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="shopid"></param>
        /// <param name="trad_list"></param>
       /// <param name="con"></param>
       /// <returns></returns>
        protected bool GetIncrementalTradingInformation(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<TradeDetail> trad_list,string con)
        { 
            // Starts at 1 and goes up by one after each page that neither ends the loop nor
            // throws.
            long PageNo = 1;//当前页码
           
            // One connection is shared by every page's cost lookup and delete. It is closed on
            // the stop, give-up and exception paths below.
            SqlConnection con1 = new SqlConnection(con);
            // The connection is opened before the loop, so if Open fails the exception leaves the
            // method before anything is logged.
            con1.Open();
            while (true)
            {
                
                // A new client is built for every page. Key and secret go to the client, and the
                // session is passed on each Execute.
                ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);

                TradesSoldIncrementGetRequest req = new TradesSoldIncrementGetRequest();
                // This asks for many trade and orders.* attributes. The page builder reads only
                // tid, seller nick and created from the trade, plus the per-order fields.
                req.Fields = "seller_nick, buyer_nick, title, type, created, tid, seller_rate,seller_can_rate, buyer_rate,can_rate, status, payment, discount_fee, adjust_fee, post_fee, total_fee, pay_time, end_time, modified, consign_time, buyer_obtain_point_fee, point_fee, real_point_fee, received_payment, pic_path, num_iid, num, price, cod_fee, cod_status, shipping_type, receiver_name, receiver_state, receiver_city, receiver_district, receiver_address, receiver_zip, receiver_mobile, receiver_phone,seller_flag,alipay_id,alipay_no,is_lgtype,is_force_wlb,is_brand_sale,buyer_area,has_buyer_message, credit_card_fee, lg_aging_type, lg_aging, step_trade_status,step_paid_fee,mark_desc,has_yfx,yfx_fee,yfx_id,yfx_type,trade_source,send_time,is_daixiao,is_wt,is_part_consign,zero_purchase,orders.sku_id,orders.sku_properties_name,orders.num_iid,orders.oid,orders.outer_iid, orders.outer_sku_id,orders.title,orders.refund_id,orders.item_meal_name,orders.discount_fee, orders.adjust_fee,trade_from,orders.title, orders.pic_path, orders.price, orders.num, orders.num_iid, orders.sku_id, orders.refund_status, orders.status, orders.oid, orders.total_fee, orders.payment, orders.discount_fee, orders.adjust_fee, orders.sku_properties_name, orders.item_meal_name, orders.buyer_rate, orders.seller_rate, orders.outer_iid, orders.outer_sku_id, orders.refund_id, orders.seller_type, orders.end_time,orders.order_from,orders.consign_time,orders.shipping_type,orders.logistics_company,orders.invoice_no,orders.is_daixiao,orders.sku_id";
                // The window filters on trade modification time, so a trade created earlier but
                // changed inside the window is still returned.
                req.StartModified = startTime;
                req.EndModified = endTime;
                req.PageNo = PageNo;
                req.PageSize = 50L;
                // With this flag set, the stop test further down relies on HasNext instead of a
                // total count.
                req.UseHasNext = true;
                try
                {

                    TradesSoldIncrementGetResponse response = client.Execute(req, session);

                   
                    // An error response is not thrown. It only sets IsError, so it has to be
                    // checked here before Trades is read.
                    if (response.IsError)
                    {
                        int count = 0;                      
                        // Up to five more attempts, one second apart, so a page can cost six calls
                        // in all. If any retry succeeds, the break leaves count at 0 to 4.
                        for (count = 0; count < 5; count++)
                        {
                            Thread.Sleep(1000);
                            response = client.Execute(req, session);
                            if (!response.IsError)
                            {
                                break;
                            }     
                        }
                       
                        // count reaches 5 only when every retry failed. Because of that, a success
                        // on the last retry (count 4) still goes on to process the page.
                        if (count == 5)
                        {
                            successful = false;
                            con1.Close();
                            break;

                        }
                    }
                                                   
                       
                        // A page's records go into the caller's list as soon as it is processed,
                        // so they stay there even if a later page fails.
                        trad_list.AddRange(this.IncrementalTradingInformationModel(response, con1, shopid));
                   
                  // Paging ends on an empty page or when HasNext is false. If Trades is null,
                  // reading Count throws, and the catch below logs that as a failure.
                  if (response.Trades.Count < 1 || response.HasNext==false)
                    {
                        con1.Close();
                        break;
                    }


                }
                catch (Exception ee)
                {
                   
                    // Any exception ends the whole paging loop, not just this page, and the call
                    // reports failure. Records already added to the list stay there.
                    ErrorRecord record = new ErrorRecord();
                    // Logged under a path-specific tag together with the shop id, so entries from
                    // the three fetch paths can be told apart.
                    record.InsertError(ee.Message, "增量子订单抓取", shopid); 
                    successful = false;
                    con1.Close();
                    break;

                }
                // Only reached after a page that neither stopped nor failed, so each page number
                // is requested once unless retries repeat it.
                PageNo++;
            }
            // The list has already been filled in place. The return value only says whether paging
            // completed.
            return successful;
        }
        /// <summary>
        /// 构建增量子订单返回信息
        /// </summary>
        /// <param name="response"></param>
        /// <param name="connection"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        protected List<TradeDetail> IncrementalTradingInformationModel(TradesSoldIncrementGetResponse response,SqlConnection connection,long shopid)
        {
            
           

            // Holds only this page's records. A sub-order that throws is logged and left out, and
            // the rest of the page goes on.
            List<TradeDetail> list = new List<TradeDetail>();

             // The loop over each trade's Orders is outside the per-order try. A trade with null
             // Orders therefore throws back to the paging loop and ends the whole run.
             foreach (Trade item in response.Trades)
             {
                 foreach (Order item2 in item.Orders)
                 {
                     try
                     {

                         // Both the stored-row lookup and the later delete go through the
                         // connection opened by the paging method.
                         QueryInformation query = new QueryInformation();

                         TradeDetail query_info = new TradeDetail();

                         DataSet ds = new DataSet();

                         // The existing row is read first so that its cost and weight can be
                         // carried into the rebuilt record. It is deleted only once that record is
                         // built, so a sub-order that fails below keeps its stored row.
                         ds = query.QueryTradeDetail(item.Tid.ToString(), item2.Oid.ToString(), shopid, connection);

                         // tid, oid and shopid together are the key used to find and delete the
                         // stored row for this sub-order.
                         query_info.tid = item.Tid;
                         query_info.oid = item2.Oid;//子订单编号
                         query_info.shopid = shopid;

                         // Single quotes are doubled, as in SQL string literals. This is done only
                         // for seller nick and title, and a null seller nick throws, which skips
                         // the sub-order.
                         query_info.seller_nick = item.SellerNick.Replace("'", "''");//卖家昵称
                         // DateTime.Parse uses the current culture. An unparsable value is
                         // swallowed and leaves created at its default instead of dropping the
                         // sub-order.
                         if (item.Created != null && !item.Created.Equals(""))
                         {
                             try
                             {
                                 query_info.created = DateTime.Parse(item.Created);//订单创建时间
                             }
                             catch (Exception) { }
                         }

                         query_info.num_iid = item2.NumIid;//商品数字ID
                         query_info.out_iid = item2.OuterIid;//商家商品编码
                         query_info.out_sku_id = item2.OuterSkuId;//对应统一单品编码
                         query_info.title = item2.Title.Replace("'", "''");//商品标题
                         query_info.pic_path = item2.PicPath;//商品图片绝对路径
                         // Each money field follows the same rule. Null or "" becomes 0, otherwise
                         // double.Parse applies, so "12.50" gives 12.5, while a non-numeric string
                         // throws and the whole sub-order is skipped and logged.
                         if (item2.Price == null || item2.Price.Equals(""))
                         { query_info.price = 0; }//商品价格
                         else
                         {
                             query_info.price = double.Parse(item2.Price);
                         }
                         // If the DataSet has a table but no rows, CostPrice and weight keep the
                         // TradeDetail defaults. The explicit zeroes apply only when the query
                         // returned null.
                         if (ds != null)
                         {
                             if (ds.Tables[0].Rows.Count > 0)
                             {
                                 // A DBNull cell turns into "", and double.Parse throws on that,
                                 // so a stored row with no cost or weight causes the sub-order to
                                 // be skipped.
                                 query_info.CostPrice = double.Parse(ds.Tables[0].Rows[0]["CostPrice"].ToString());
                                 query_info.weight = double.Parse(ds.Tables[0].Rows[0]["Weight"].ToString());
                             }

                         }
                         else
                         {
                             query_info.CostPrice = 0;
                             query_info.weight = 0;
                         }
                         // Quantity is copied as given, with no empty check, unlike the string
                         // money fields.
                         query_info.num = item2.Num;//购买数量 

                         if (item2.TotalFee == null || item2.TotalFee.Equals(""))
                         { query_info.total_fee = 0; }//订单金额(商品总价加运费)
                         else
                         {
                             query_info.total_fee = double.Parse(item2.TotalFee);

                         }

                         if (item2.Payment == null || item2.Payment.Equals(""))
                         { query_info.payment = 0; }//实付金额
                         else
                         {
                             query_info.payment = double.Parse(item2.Payment);

                         }
                         if (item2.DiscountFee == null || item2.DiscountFee.Equals(""))
                         { query_info.discount_fee = 0; }//子订单优惠金额 
                         else
                         {
                             query_info.discount_fee = double.Parse(item2.DiscountFee);

                         }
                         if (item2.AdjustFee == null || item2.AdjustFee.Equals(""))
                         { query_info.adjust_fee = 0; }//订单差价

                         else
                         {
                             query_info.adjust_fee = double.Parse(item2.AdjustFee);

                         }
                         query_info.sku_properties_name = item2.SkuPropertiesName;//SKU的值
                         query_info.refund_id = item2.RefundId;//退款单号
                         query_info.item_meal_id = item2.ItemMealId;//子订单描述id
                         query_info.item_meal_name = item2.ItemMealName;
                         query_info.status = item2.Status;//子订单状态
                         query_info.refund_status = item2.RefundStatus;//退款状态
                         query_info.seller_rate = item2.SellerRate;//卖家是否已评价
                         query_info.buyer_rate = item2.BuyerRate;//买家是否已评价                      

                         // The delete runs before the Add. If it throws, the built record is not
                         // returned and the catch logs the error.
                         query.DeleteTradedetail(item.Tid.ToString(), item2.Oid.ToString(), shopid, connection);
                         list.Add(query_info);





                     }
                     catch (Exception ee)
                     {       
                         // Errors here do not change the successful flag. A page with bad
                         // sub-orders still counts as done.
                         ErrorRecord record = new ErrorRecord();
                         record.InsertError(ee.Message, "子订单增量记录1", shopid);
                     }
                 }

             }
            // Records come back in response order, trade by trade and then order by order within
            // each trade.
            return list;

        }
        /// <summary>
        /// 获取单笔订单的详细信息
        /// </summary>
        /// <param name="list"></param>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="shopid"></param>
        /// <param name="tid"></param>
        /// <param name="con"></param>
        /// <returns></returns>
       public bool GetSingleDetailTrad(List<TradeDetail> list,string appKey, string appsecret, string session,long shopid,long tid,string con)
       {
           // This connection is handed to the builder, which can swap in a fresh one if it finds
           // it closed. Exceptions from Execute are not caught in this method and reach the
           // caller.
           SqlConnection con1 = new SqlConnection(con);
           con1.Open();
           ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);

            TradeFullinfoGetRequest req = new TradeFullinfoGetRequest();
            // Adding orders to the field list is what fills Trade.Orders, which the builder loops
            // over.
            req.Fields = "seller_nick, buyer_nick, title, type, created, tid, seller_rate,seller_can_rate, buyer_rate,can_rate, status, payment, discount_fee, adjust_fee, post_fee, total_fee, pay_time, end_time, modified, consign_time, buyer_obtain_point_fee, point_fee, real_point_fee, received_payment, pic_path, num_iid, num, price, cod_fee, cod_status, shipping_type, receiver_name, receiver_state, receiver_city, receiver_district, receiver_address, receiver_zip, receiver_mobile, receiver_phone,seller_flag,alipay_id,alipay_no,is_lgtype,is_force_wlb,is_brand_sale,buyer_area,has_buyer_message, credit_card_fee, lg_aging_type, lg_aging, step_trade_status,step_paid_fee,mark_desc,has_yfx,yfx_fee,yfx_id,yfx_type,trade_source,send_time,is_daixiao,is_wt,is_part_consign,zero_purchase,trade_from,alipay_id,alipay_no,post_fee,has_yfx,yfx_fee,credit_card_fee"+",orders";
            req.Tid = tid;

            // A single trade is fetched by tid, so there is no paging. The result is at most one
            // trade with all its sub-orders.
            TradeFullinfoGetResponse response = client.Execute(req, session);
            // The error path retries with the same five-attempt, one-second pattern as the paging
            // method.
            if (response.IsError)
           {
               int count=0;
                // Records are added inside the loop on the first successful retry, and the break
                // then leaves count below 5.
                for (count = 0; count < 5; count++)
                {
                  
                    Thread.Sleep(1000);

                    response = client.Execute(req, session);
                    if (!response.IsError)
                    {
                        list.AddRange(IncrementalTradingSingleInformationModel(response, con1, shopid, con));
                                              
                        break;
                    }                                       
                }
                con1.Close();
                // If all five retries fail, false is returned and nothing is added. The instance's
                // successful field is left unchanged on this path.
                if(count==5)
                {
                    return false; 
                }                
                return true;
                           
           }
            // This runs only when the first call succeeded, so the list is filled exactly once per
            // call.
            list.AddRange(IncrementalTradingSingleInformationModel(response, con1, shopid, con));                               
            con1.Close();
            return true;
       }
        /// <summary>
       /// 构建单笔增量订单信息(单笔需要返回所有子订单信息)
       /// </summary>
       /// <param name="response"></param>
       /// <param name="connection"></param>
       /// <param name="shopid"></param>
       /// <param name="con"></param>
       /// <returns></returns>
       protected List<TradeDetail> IncrementalTradingSingleInformationModel(TradeFullinfoGetResponse response,SqlConnection connection,long shopid,string con)
       {
           // Builds one record per sub-order of the single trade. The stored-row lookup, cost and
           // weight carry-over and delete work as in the windowed builder, but a closed connection
           // is reopened here.
           List<TradeDetail> list = new List<TradeDetail>();

                          
               // If the response has no Trade, reading Orders throws outside the per-order try and
               // reaches GetSingleDetailTrad's caller.
               Trade item = response.Trade;

               foreach (Order item2 in item.Orders)
               {
                  
                   try
                   {
                       // The replacement connection goes into this method's own parameter. The
                       // caller's con1 is not reopened, and it is closed on its own after this
                       // returns.
                       if (connection.State == ConnectionState.Closed)
                       {
                           connection = null;
                           connection = new SqlConnection(con);
                           connection.Open();
                       }
                       QueryInformation query = new QueryInformation();

                       TradeDetail query_info = new TradeDetail();

                       DataSet ds = new DataSet();

                       // The same tid, oid and shop key picks the stored row whose cost and weight
                       // are carried over.
                       ds = query.QueryTradeDetail(item.Tid.ToString(), item2.Oid.ToString(), shopid, connection);

                       // The state is checked again after the lookup, so the delete further down
                       // runs on an open connection.
                       if (connection.State == ConnectionState.Closed)
                       {
                           connection = null;
                           connection = new SqlConnection(con);
                           connection.Open();
                       }
                       
                       query_info.tid = item.Tid;
                       query_info.oid = item2.Oid;//子订单编号
                       query_info.shopid = shopid;

                       // As in the windowed builder, quotes in seller nick and title are doubled
                       // and a null seller nick skips the sub-order.
                       query_info.seller_nick = item.SellerNick.Replace("'", "''");//卖家昵称
                       if (item.Created != null && !item.Created.Equals(""))
                       {
                           try
                           {
                               query_info.created = DateTime.Parse(item.Created);//订单创建时间
                           }
                           catch (Exception) { }
                       }

                       query_info.num_iid = item2.NumIid;//商品数字ID
                       query_info.out_iid = item2.OuterIid;//商家商品编码
                       query_info.out_sku_id = item2.OuterSkuId;//对应统一单品编码
                       query_info.title = item2.Title.Replace("'", "''");//商品标题
                       query_info.pic_path = item2.PicPath;//商品图片绝对路径
                       if (item2.Price == null || item2.Price.Equals(""))
                       { query_info.price = 0; }//商品价格
                       else
                       {
                           query_info.price = double.Parse(item2.Price);
                       }
                       // A null DataSet gives zero cost and weight. An empty table leaves the
                       // defaults, and DBNull cells throw and skip the sub-order.
                       if (ds != null)
                       {
                           if (ds.Tables[0].Rows.Count > 0)
                           {
                               query_info.CostPrice = double.Parse(ds.Tables[0].Rows[0]["CostPrice"].ToString());
                               query_info.weight = double.Parse(ds.Tables[0].Rows[0]["Weight"].ToString());
                           }

                       }
                       else
                       {
                           query_info.CostPrice = 0;
                           query_info.weight = 0;
                       }
                       query_info.num = item2.Num;//购买数量 

                       if (item2.TotalFee == null || item2.TotalFee.Equals(""))
                       { query_info.total_fee = 0; }//订单金额(商品总价加运费)
                       else
                       {
                           query_info.total_fee = double.Parse(item2.TotalFee);

                       }
                       
                       if (item2.Payment == null || item2.Payment.Equals(""))
                       { query_info.payment = 0; }//实付金额
                       else
                       {
                           query_info.payment = double.Parse(item2.Payment);

                       }
                       if (item2.DiscountFee == null || item2.DiscountFee.Equals(""))
                       { query_info.discount_fee = 0; }//子订单优惠金额 
                       else
                       {
                           query_info.discount_fee = double.Parse(item2.DiscountFee);

                       }
                       if (item2.AdjustFee == null || item2.AdjustFee.Equals(""))
                       { query_info.adjust_fee = 0; }//订单差价

                       else
                       {
                           query_info.adjust_fee = double.Parse(item2.AdjustFee);

                       }
                       query_info.sku_properties_name = item2.SkuPropertiesName;//SKU的值
                       query_info.refund_id = item2.RefundId;//退款单号
                       query_info.item_meal_id = item2.ItemMealId;//子订单描述id
                       query_info.item_meal_name = item2.ItemMealName;
                       query_info.status = item2.Status;//子订单状态
                       query_info.refund_status = item2.RefundStatus;//退款状态
                       query_info.seller_rate = item2.SellerRate;//卖家是否已评价
                       query_info.buyer_rate = item2.BuyerRate;//买家是否已评价

                       // The stored row goes only once the new record is built, so a sub-order that
                       // fails above keeps it.
                       query.DeleteTradedetail(item.Tid.ToString(), item2.Oid.ToString(), shopid, connection);
                       // Added only after the stored row has been deleted without error.
                       list.Add(query_info);
                   }
                   catch (Exception ee)
                   {
                       // The log tag ends in 2, which sets this path apart from the windowed
                       // builder's tag ending in 1.
                       ErrorRecord record = new ErrorRecord();
                       record.InsertError(ee.Message, "子订单增量记录2", shopid);
                   }
               }
           
           // The list may be shorter than the trade's Orders when some sub-orders failed.
           return list;
       }





        /// <summary>
        /// 批量抓取增量子订单信息(规定时间内)
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="shopid"></param>
        /// <param name="trad_list"></param>
        /// <param name="con"></param>
        /// <returns></returns>
       public bool GetNewIncrementalChildTradingDetailInformation(string appKey, string appsecret, string session, DateTime startTime,DateTime endTime, long shopid, List<TradeDetail> trad_list, string con)
       {
           // A single connection serves the whole batch run. It is handed to the builder, closed
           // in the catch, and closed again at the end.
           SqlConnection con1 = new SqlConnection(con);
           con1.Open();
           // Slices are taken from the end backwards. For 00:00 to 30:00, the windows are 17:57 to
           // 30:00, then 05:57 to 18:00, then the previous day's 23:57 to 06:00, after which
           // endTime falls below startTime and the loop stops.
           while ((endTime - startTime).TotalMinutes > 0)
           {
               DateTime temp_starttime, temp_endtime;
               TimeSpan time = endTime - startTime;

               // A slice covers at most 12 hours plus 3 minutes of overlap with the next, earlier
               // slice.
               if (time.TotalHours >= 12)
               {
                   temp_endtime = endTime;

                   // The 3-minute overlap, plus 3 more minutes added on the request, gives
                   // neighbouring slices about 6 minutes in common. Trades modified near a
                   // boundary are then fetched twice, and the oid check drops the repeat.
                   temp_starttime = temp_endtime.AddHours(-12).AddMinutes(-3);
               }
               else
               {
                   temp_endtime = endTime;

                   // The remainder is shorter than 12 hours, so the slice runs from just before
                   // the overall start to the current end.
                   temp_starttime = startTime.AddMinutes(-3);
               }

               // The end moves back 12 hours after either branch. Once the short branch has run,
               // the window size is zero or negative and the outer loop ends.
               endTime = endTime.AddHours(-12);

               // This becomes the total page count after the first request, and then counts down
               // to 1. The loop stops when it reaches 0.
               long PageNo = 1;//当前页码

               // This is not a page total. It is 1 only before a slice's first request, which
               // marks that request as the counting call.
               long Pagecount = 1;//总页数



               // Pages are read from the last down to the first. For TotalResults of 120, PageNo
               // becomes 3, pages 3, 2 and 1 are fetched, and the loop ends at 0.
               while (PageNo >= 1)
               {

                   ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);

                   TradesSoldIncrementGetRequest req = new TradesSoldIncrementGetRequest();
                   req.Fields = "seller_nick, buyer_nick, title, type, created, tid, seller_rate,seller_can_rate, buyer_rate,can_rate, status, payment, discount_fee, adjust_fee, post_fee, total_fee, pay_time, end_time, modified, consign_time, buyer_obtain_point_fee, point_fee, real_point_fee, received_payment, pic_path, num_iid, num, price, cod_fee, cod_status, shipping_type, receiver_name, receiver_state, receiver_city, receiver_district, receiver_address, receiver_zip, receiver_mobile, receiver_phone,seller_flag,alipay_id,alipay_no,is_lgtype,is_force_wlb,is_brand_sale,buyer_area,has_buyer_message, credit_card_fee, lg_aging_type, lg_aging, step_trade_status,step_paid_fee,mark_desc,has_yfx,yfx_fee,yfx_id,yfx_type,trade_source,send_time,is_daixiao,is_wt,is_part_consign,zero_purchase,orders.sku_id,orders.sku_properties_name,orders.num_iid,orders.oid,orders.outer_iid, orders.outer_sku_id,orders.title,orders.refund_id,orders.item_meal_name,orders.discount_fee, orders.adjust_fee,trade_from,orders.title, orders.pic_path, orders.price, orders.num, orders.num_iid, orders.sku_id, orders.refund_status, orders.status, orders.oid, orders.total_fee, orders.payment, orders.discount_fee, orders.adjust_fee, orders.sku_properties_name, orders.item_meal_name, orders.buyer_rate, orders.seller_rate, orders.outer_iid, orders.outer_sku_id, orders.refund_id, orders.seller_type, orders.end_time,orders.order_from,orders.consign_time,orders.shipping_type,orders.logistics_company,orders.invoice_no,orders.is_daixiao,orders.sku_id" + ",orders";
                   // StartModified is pulled back another 3 minutes here, on top of the offset
                   // already in temp_starttime.
                   req.StartModified = temp_starttime.AddMinutes(-3);
                   req.EndModified = temp_endtime;
                   req.PageNo = PageNo;
                   req.PageSize = 50L;
                   // With HasNext turned off, paging depends on TotalResults, which is read from
                   // the counting response below.
                   req.UseHasNext = false;
                   // The first pass only counts. Its trades are thrown away, and page 1 is
                   // requested again at the end of the countdown.
                   if (Pagecount == 1)
                   {
                       Pagecount++;
                       // This call sits outside the try. An exception from the counting request
                       // leaves the whole method, and the connection is not closed on that path.
                       TradesSoldIncrementGetResponse response = client.Execute(req, session);
                       if (response.IsError)
                       {
                           int count = 0;                           
                           for (count = 0; count < 5; count++)
                           {
                              
                               Thread.Sleep(1000);
                               response = client.Execute(req, session);
                               if (!response.IsError)
                               {
                                   break;
                               }

                           } if (count == 5)
                           {
                               successful = false;
                               break;
                            }
                       }
                       // If TotalResults is 0, PageNo becomes 0 and the slice ends without any
                       // data request.
                       long totalcount = response.TotalResults;

                       // Ceiling division by the page size of 50. So 120 gives 2 + 1 = 3 pages,
                       // while 100 gives exactly 2.
                       if (totalcount % 50 != 0)
                       {
                           PageNo = totalcount / 50 + 1;
                       }
                       else
                       {
                           PageNo = totalcount / 50;
                       }


                   }
                   else
                   {


                       // Only data pages are inside the try. An exception there is logged, the
                       // connection is closed, and the flag is set to false.
                       try
                       {
                           Pagecount++;
                           // Pagecount only needs to be something other than 1 from here on, so
                           // raising it again has no further effect.
                           TradesSoldIncrementGetResponse response = client.Execute(req, session);
                           if (response.IsError)
                           {
                               int count = 0;
                               
                               for (count = 0; count < 5; count++)
                               {
                                   
                                   Thread.Sleep(1000);
                                   response = client.Execute(req, session);
                                   if (!response.IsError)
                                   {
                                       break;
                                   }

                               } if (count == 5)
                               {
                                   successful = false;
                                   // The break leaves only the page loop. The slice loop goes on,
                                   // but since successful is now false, each later slice stops
                                   // after its counting request.
                                   break;
                                }
                           }
                                                     

                              
                               // The caller's list is passed in as the set of known oids. It
                               // includes earlier pages and slices but not records built earlier
                               // in this same call, which are added only by this AddRange.
                               trad_list.AddRange(NewIncrementalTradingSingleInformationModel(response, con1, shopid, con, trad_list, appKey, appsecret, session));
                          
                           // The countdown moves only after a page is processed. A page that fails
                           // and breaks is not retried.
                           PageNo--;

                       }
                       catch (Exception ee)
                       {
                          
                           // This is the batch path's own tag. Sub-order errors inside the builder
                           // are logged separately and do not set the flag.
                           ErrorRecord record = new ErrorRecord();
                           record.InsertError(ee.Message, "批量获取增子订单", shopid);
                           successful = false;
                           con1.Close();
                           break;


                       }
                   }
                   // Any failure on this slice ends its page loop here, including one recorded on
                   // an earlier slice or an earlier call.
                   if(!successful)
                   {
                       break;
                   }
               }
           }
                  
           // Closing a SqlConnection that is already closed is allowed, so the extra close after
           // the catch path does not throw.
           con1.Close();
           // true means every slice counted and read all its pages, with no failure recorded on
           // this instance.
           return successful;
       }
        /// <summary>
       /// 构建单笔增量订单信息(单笔需要返回所有子订单信息)批量
        /// </summary>
       /// <param name="response"></param>
       /// <param name="connection"></param>
       /// <param name="shopid"></param>
       /// <param name="con"></param>
       /// <param name="trade_all"></param>
       /// <param name="appkey"></param>
       /// <param name="appserct"></param>
       /// <param name="session"></param>
       /// <returns></returns>
       protected List<TradeDetail> NewIncrementalTradingSingleInformationModel(TradesSoldIncrementGetResponse response, SqlConnection connection, long shopid, string con, List<TradeDetail> trade_all, string appkey, string appserct, string session)
       {
           // The stored rows are neither read nor deleted here, so the records come only from the
           // response and the list of oids already known.
           List<TradeDetail> list = new List<TradeDetail>();

           // Trades are walked from last to first, so a page's records land in the list in reverse
           // response order.
           for (int i = response.Trades.Count - 1; i >= 0; i--)
           {               
               Trade item = response.Trades[i];

               // As in the other builders, a null Orders on a trade throws outside the per-order
               // try and reaches the page loop's catch.
               foreach (Order item2 in item.Orders)
               {

                   try
                   {
                       //总体解决方案是：检查主系统（主系统）里已存在的子订单（机会来自全量和昨日增量），并删除子订单集合里的子订单
                       bool flag = true;
                       //最长的子订单集合是昨日的和全量的所有子订单集合
                       //最短集合是昨日增量的集合。也就是比较集合
                       foreach (TradeDetail temp in trade_all)
                       {
                           // Matching is on oid alone, with no check of tid or shop. For a list of
                           // n known records, each sub-order costs up to n comparisons.
                           if (temp.oid == item2.Oid)
                           {
                               flag = false;
                               break;

                           }

                       }
                       // A sub-order already in the list is passed over with no log entry and no
                       // change to the stored rows.
                       if (!flag)
                       {
                           continue;
                       }

                       // Everything from here down is built only for an oid not seen before.
                       TradeDetail query_info = new TradeDetail();

                       query_info.tid = item.Tid;
                       query_info.oid = item2.Oid;//子订单编号
                       query_info.shopid = shopid;

                       // The seller nick is copied exactly as received.
                       query_info.seller_nick = item.SellerNick;//卖家昵称
                       if (item.Created != null && !item.Created.Equals(""))
                       {
                           try
                           {
                               query_info.created = DateTime.Parse(item.Created);//订单创建时间
                           }
                           catch (Exception) { }
                       }

                       query_info.num_iid = item2.NumIid;//商品数字ID
                       query_info.out_iid = item2.OuterIid;//商家商品编码
                       query_info.out_sku_id = item2.OuterSkuId;//对应统一单品编码
                       query_info.title = item2.Title.Replace("'", "''");//商品标题
                       query_info.pic_path = item2.PicPath;//商品图片绝对路径
                       if (item2.Price == null || item2.Price.Equals(""))
                       { query_info.price = 0; }//商品价格
                       else
                       {
                           query_info.price = double.Parse(item2.Price);
                       }


                       // No stored row is read on this path, so cost and weight always start at
                       // zero.
                       query_info.CostPrice = 0;
                       query_info.weight = 0;

                       query_info.num = item2.Num;//购买数量 

                       if (item2.TotalFee == null || item2.TotalFee.Equals(""))
                       { query_info.total_fee = 0; }//订单金额(商品总价加运费)
                       else
                       {
                           query_info.total_fee = double.Parse(item2.TotalFee);

                       }
                       if (item2.Payment == null || item2.Payment.Equals(""))
                       { query_info.payment = 0; }//实付金额
                       else
                       {
                           query_info.payment = double.Parse(item2.Payment);

                       }
                       if (item2.DiscountFee == null || item2.DiscountFee.Equals(""))
                       { query_info.discount_fee = 0; }//子订单优惠金额 
                       else
                       {
                           query_info.discount_fee = double.Parse(item2.DiscountFee);

                       }
                       if (item2.AdjustFee == null || item2.AdjustFee.Equals(""))
                       { query_info.adjust_fee = 0; }//订单差价

                       else
                       {
                           query_info.adjust_fee = double.Parse(item2.AdjustFee);

                       }
                       query_info.sku_properties_name = item2.SkuPropertiesName;//SKU的值
                       query_info.refund_id = item2.RefundId;//退款单号
                       query_info.item_meal_id = item2.ItemMealId;//子订单描述id
                       query_info.item_meal_name = item2.ItemMealName;
                       query_info.status = item2.Status;//子订单状态
                       query_info.refund_status = item2.RefundStatus;//退款状态
                       query_info.buyer_rate = item2.BuyerRate;//买家是否已评价
                       query_info.seller_rate = item2.SellerRate;//卖家是否已评价


                       // Once added, the record is seen by later pages through the caller's list,
                       // since the page loop appends this result to it.
                       list.Add(query_info);
                   }
                   catch (Exception ee)
                   {
                       // The tag matches the windowed builder's, so log entries from these two
                       // builders share one name.
                       ErrorRecord record = new ErrorRecord();
                       record.InsertError(ee.Message, "子订单增量记录1", shopid);
                   }
               }

           }
           // An empty page, or one where every oid was already known, yields an empty list, and
           // AddRange then adds nothing.
           return list;
       }

       
    }
}
