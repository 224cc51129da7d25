/*
 * Pulls a shop's sold-trade line items from the Taobao API into TradeDetail objects, appending
 * them to a list the caller passes in. It works either page by page over a created-time window or
 * for a single trade id. Both paths hand each Trade to TradeDetailModel, which maps the trade's
 * Orders one by one. API errors on a page are retried, exceptions are logged through ErrorRecord
 * under the shop id, and the successful field carries the paging outcome back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Model;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using Top.Api.Domain;
using DAL;
using Trade = Top.Api.Domain.Trade;

namespace DALFactory
{
    /// <summary>
    /// Line-item twin of GetHisMain: fetches a shop's sub-orders (TradeDetail) by created time, or those of one
    /// trade, from the sold-trades APIs. Nothing is read from or written to the database here.
    /// </summary>
    public class GetHisChild
    {
        /// <summary>
        /// Set to false only when a page still errors after five retries. Nothing sets it back to
        /// true, so once false it stays false for later calls on the same instance.
        /// </summary>
        bool successful = true;

        /// <summary>
        /// 获取淘宝商店子订单信息列表(按创建时间)
        /// </summary>
        public bool TradeDetailInformation(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<TradeDetail> list)
        {
            // Pages are numbered from 1 and fetched 100 at a time until HasNext is false.
            long pageno = 1;
            while (true)
            {
                ITopClient client = new DefaultTopClient("https://gw.api.taobao.com/router/rest", appKey, appsecret);
                TradesSoldGetRequest Treq = new TradesSoldGetRequest();
                // The order subfields listed here are the only order data TradeDetailModel reads.
                Treq.Fields = "tid,seller_nick,created,orders.oid,orders.num_iid,orders.sku_id,orders.outer_iid,orders.outer_sku_id,orders.title,orders.pic_path,orders.price,orders.num,orders.total_fee,orders.payment,orders.discount_fee,orders.adjust_fee,orders.sku_properties_name,orders.refund_id,orders.item_meal_id,orders.item_meal_name,orders.status,orders.refund_status,orders.buyer_rate,orders.seller_rate";
                Treq.PageNo = pageno;
                Treq.PageSize = 100;
                Treq.UseHasNext = true;
                Treq.StartCreated = startTime;
                Treq.EndCreated = endTime;
                try
                {
                    TradesSoldGetResponse response = client.Execute(Treq, session);
                    if (response.IsError)
                    {
                        // Retries the same page up to five times, one second apart. If all five
                        // fail, i ends at 5 and the loop stops with successful set to false. Pages
                        // already read stay in list, so a failure on page 3 leaves pages 1 and 2.
                        int i = 0;
                        for (i = 0; i < 5; i++)
                        {
                            Thread.Sleep(1000);
                            response = client.Execute(Treq, session);
                            if (!response.IsError)
                                break;
                        }
                        if (i == 5)
                        {
                            successful = false;
                            break;
                        }
                    }
                    // Each trade can add several items, one per order.
                    foreach (Trade tr in response.Trades)
                    {
                        list.AddRange(TradeDetailModel(tr, shopid));
                    }
                    if (!response.HasNext)
                    {
                        break;
                    }
                }
                catch (Exception ee)
                {
                    // An exception logs its message and stops paging without changing successful,
                    // so the method can return true with only the pages read before the exception.
                    ErrorRecord er = new ErrorRecord();
                    er.InsertError(ee.Message, "子订单抓取", shopid);
                    break;
                }
                pageno++;
            }
            return successful;
        }

        /// <summary>
        /// 获取单笔订单的子订单信息
        /// </summary>
        public bool GetSingleChildTrade(List<TradeDetail> list, string appKey, string appsecret, string session, long shopid, long tid)
        {
            ITopClient client = new DefaultTopClient("https://gw.api.taobao.com/router/rest", appKey, appsecret);
            TradeFullinfoGetRequest Treq = new TradeFullinfoGetRequest();
            Treq.Fields = "tid,seller_nick,created,orders";
            Treq.Tid = tid;
            try
            {
                TradeFullinfoGetResponse response = client.Execute(Treq, session);
                if (response.IsError)
                {
                    // An API error returns false without logging anything, unlike the exception
                    // path below.
                    return false;
                }
                list.AddRange(TradeDetailModel(response.Trade, shopid));
                return true;
            }
            catch (Exception ee)
            {
                ErrorRecord er = new ErrorRecord();
                er.InsertError(ee.Message, "抓取单个子订单", shopid);
                return false;
            }
        }

        //将订单的子订单填充Model
        protected List<TradeDetail> TradeDetailModel(Trade item, long shopid)
        {
            // Each order is mapped in its own try, so an order that fails to parse, for instance
            // one with a non-numeric price, is logged and skipped while the others are still
            // returned.
            List<TradeDetail> list = new List<TradeDetail>();
            foreach (Order item2 in item.Orders)
            {
                try
                {
                    TradeDetail query_info = new TradeDetail();
                    query_info.tid = item.Tid;
                    query_info.oid = item2.Oid;//子订单编号
                    query_info.shopid = shopid;
                    query_info.seller_nick = item.SellerNick;//卖家昵称
                    // The created time comes from the trade, so every order in it gets the same
                    // value; it stays at its default when the string is null or empty.
                    if (item.Created != null && !item.Created.Equals(""))
                    {
                        query_info.created = DateTime.Parse(item.Created);//订单创建时间
                    }
                    query_info.num_iid = item2.NumIid;//商品数字ID
                    query_info.out_iid = item2.OuterIid;//商家商品编码
                    query_info.out_sku_id = item2.OuterSkuId;//对应统一单品编码
                    query_info.title = item2.Title;//商品标题 (stored through parameters, so not escaped)
                    query_info.pic_path = item2.PicPath;//商品图片绝对路径
                    // Money arrives as text. Null or empty becomes 0; anything else goes through
                    // double.Parse under the current culture, so "12.50" gives 12.5.
                    query_info.price = (item2.Price == null || item2.Price.Equals("")) ? 0 : double.Parse(item2.Price);//商品价格
                    // Cost price and weight are not in the API data, so they start at 0.
                    query_info.CostPrice = 0;
                    query_info.weight = 0;
                    query_info.num = item2.Num;//购买数量
                    query_info.total_fee = (item2.TotalFee == null || item2.TotalFee.Equals("")) ? 0 : double.Parse(item2.TotalFee);
                    query_info.payment = (item2.Payment == null || item2.Payment.Equals("")) ? 0 : double.Parse(item2.Payment);
                    query_info.discount_fee = (item2.DiscountFee == null || item2.DiscountFee.Equals("")) ? 0 : double.Parse(item2.DiscountFee);
                    query_info.adjust_fee = (item2.AdjustFee == null || item2.AdjustFee.Equals("")) ? 0 : double.Parse(item2.AdjustFee);
                    query_info.sku_properties_name = item2.SkuPropertiesName;//SKU的值
                    query_info.refund_id = item2.RefundId;//退款单号
                    query_info.item_meal_id = item2.ItemMealId;//子订单描述id
                    query_info.item_meal_name = item2.ItemMealName;
                    query_info.status = item2.Status;//子订单状态
                    query_info.refund_status = item2.RefundStatus;//退款状态
                    query_info.buyer_rate = item2.BuyerRate;//买家是否已评价
                    query_info.seller_rate = item2.SellerRate;//卖家是否已评价
                    list.Add(query_info);
                }
                catch (Exception ee)
                {
                    ErrorRecord record = new ErrorRecord();
                    record.InsertError(ee.Message, "子订单记录1", shopid);
                }
            }
            return list;
        }
    }
}
