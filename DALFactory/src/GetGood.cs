/*
 * Downloads a shop's goods from the TOP item APIs and maps each item into a Model.Commondity
 * record. CommodityInformation runs three paged inventory queries, one per banner, and then the
 * paged on-sale query, appending every mapped item to the caller's list. Each page loop retries a
 * failed call and clears the shared Successful flag when it gives up or throws. The three parsers
 * copy item fields with the same defaults and quote doubling and differ mainly in the status they
 * set. Each parser calls GetCXPrice, which costs one more API call per item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;


namespace DALFactory
{
    /// <summary>
    /// Keeps failure state in a field, so use a new instance for each shop run; otherwise one
    /// failed run makes every later CommodityInformation call on the instance return false.
    /// </summary>
    public class GetGood
    {
        /// <summary>
        /// Set to false when any page loop uses up its retries or throws. It is never set back to
        /// true, so one failed page makes every later result from this instance false.
        /// </summary>
        private bool Successful = true;

        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="shopid"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool CommodityInformation(string appKey, string appsecret, string session, long shopid, List<Model.Commondity> list)
        {
            //获取下架商品
            list.AddRange(GetCommodityInformation(appKey, appsecret, session, "for_shelved", shopid));
            //获取违规下架商品
            list.AddRange(GetCommodityInformation(appKey, appsecret, session, "violation_off_shelf", shopid));
            //获取完全卖出商品
            list.AddRange(GetCommodityInformation(appKey, appsecret, session, "sold_out", shopid));
            //获取上架商品
            list.AddRange(GetSaleComList(appKey, appsecret, session, shopid));
            // True only if no page loop ran out of retries or threw. Items from the pages already
            // fetched remain in the list either way.
            return Successful;
        }
        //解析商品对象
        protected List<Model.Commondity> GetCommInformation(Top.Api.Response.ItemsInventoryGetResponse res, string banner, long shopid, string appKey, string appsecret, string session)
        {
            // Maps one inventory page into records for the banner it was fetched with. Items that
            // fail to map are logged and left out, so the result can be shorter than res.Items.
            List<Model.Commondity> list = new List<Model.Commondity>();
            foreach (Top.Api.Domain.Item item in res.Items)
            {
                try
                {
                    Model.Commondity com = new Model.Commondity();
                    com.num_iid = item.NumIid.ToString();
                    // Makes a promotion-price request for every item, so a 200-item page costs 200
                    // extra calls. The price is kept as a string, "0.00" when there is none.
                    com.YHPrice = GetCXPrice(appKey, appsecret, session, item.NumIid);
                    // An empty or missing outer id is stored as "0", not as null or empty.
                    if (item.OuterId == null || item.OuterId.Equals(""))
                    {
                        com.outer_id = "0";
                    }
                    else
                    {
                        com.outer_id = item.OuterId;
                    }
                    com.ShopId = shopid;
                    com.GoodsType = 0;
                    com.cid = item.Cid;
                    if (item.SellerCids == null || item.SellerCids.Equals(""))
                    {
                        com.seller_cids = "0";
                    }
                    else
                    {
                        // Trims the outer commas of the shop category ids. ",12,34," becomes
                        // "12,34".
                        com.seller_cids = item.SellerCids.Trim(',');
                    }

                    com.props = item.Props;
                    // Doubles each single quote, so "it's" becomes "it''s". Nick and title are
                    // stored in this escaped form.
                    com.nick = item.Nick.Replace("'", "''");
                    com.title = item.Title;
                    com.title = com.title.Replace("'", "''");
                    com.ShortTitle = item.SubTitle;
                    com.pic_url = item.PicUrl;
                    // Missing times fall back to 1990-01-01 00:00:00. DateTime.Parse uses the
                    // current culture, and a string it cannot read throws, which drops the item
                    // into the catch below.
                    if (item.ListTime == null || item.ListTime.Equals(""))
                    {
                        com.list_time = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        com.list_time = DateTime.Parse(item.ListTime);
                    }
                    if (item.DelistTime == null || item.DelistTime.Equals(""))
                    {
                        com.delist_time = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        com.delist_time = DateTime.Parse(item.DelistTime);
                    }
                    if (item.Modified == null || item.Modified.Equals(""))
                    {
                        com.modified = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        com.modified = DateTime.Parse(item.Modified);
                    }
                    com.has_showcase = item.HasShowcase;
                    if (item.Price == null || item.Price.Equals(""))
                    {
                        com.price = 0.00;
                    }
                    else
                    {
                        com.price = Convert.ToDouble(item.Price);
                    }
                    com.Costprice = 0.00;
                    com.num = item.Num;
                    com.Stock = 0;
                    if (item.ItemWeight == null || item.ItemWeight.Equals(""))
                    {
                        com.Weight = 0.00;
                    }
                    else
                    {
                        // The weight is multiplied by 1000, so a weight of "0.5" is stored as 500.
                        com.Weight = Convert.ToDouble(item.ItemWeight)*1000;
                    }
                    com.approve_status = item.ApproveStatus;
                    com.is_virtual = item.IsVirtual;
                    // Sets the stock status from the banner. "for_shelved" and
                    // "violation_off_shelf" both give "Stock", and "sold_out" gives "Full". Any
                    // other banner leaves Goods_status unset.
                    if (banner.Equals("for_shelved"))
                    {
                        com.Goods_status = "Stock"; 
                    }
                    else if (banner.Equals("sold_out"))
                    {
                        com.Goods_status = "Full";
                    }
                    else if (banner.Equals("violation_off_shelf"))
                    {
                        com.Goods_status = "Stock"; 
                    }
                    
                    list.Add(com);
                }
                catch (Exception ex)
                {
                    // Logs the exception message with the shop id and goes on with the next item,
                    // so one bad item does not lose the page.
                    DAL.ErrorRecord error = new DAL.ErrorRecord();
                    error.InsertError(ex.Message, "商品信息抓取1",shopid);
                }
            }
            return list;
        }

        //解析商品对象
        protected List<Model.Commondity> GetSaleCommInformation(Top.Api.Response.ItemsOnsaleGetResponse res, long shopid, string appKey, string appsecret, string session)
        {
            List<Model.Commondity> list = new List<Model.Commondity>();
            // Same mapping as the inventory parser, but every item is marked "Sale", because this
            // response holds only on-sale goods.
            foreach (Top.Api.Domain.Item item in res.Items)
            {
                try
                {
                    Model.Commondity com = new Model.Commondity();
                    com.num_iid = item.NumIid.ToString();
                    com.YHPrice = GetCXPrice(appKey, appsecret, session, item.NumIid);
                    if (item.OuterId == null || item.OuterId.Equals(""))
                    {
                        com.outer_id = "0";
                    }
                    else
                    {
                        com.outer_id = item.OuterId;
                    }
                    com.ShopId = shopid;
                    com.GoodsType = 0;
                    com.cid = item.Cid;
                    if (item.SellerCids == null || item.SellerCids.Equals(""))
                    {
                        com.seller_cids = "0";
                    }
                    else
                    {
                        com.seller_cids = item.SellerCids.Trim(',');
                    }

                    com.props = item.Props;
                    com.nick = item.Nick;
                    com.nick = com.nick.Replace("'", "''");
                        
                    com.title = item.Title;
                    com.title = com.title.Replace("'", "''");
                    com.ShortTitle = item.SubTitle;
                   
                    com.pic_url = item.PicUrl;
                    if (item.ListTime == null || item.ListTime.Equals(""))
                    {
                        com.list_time = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        com.list_time = DateTime.Parse(item.ListTime);
                    }
                    if (item.DelistTime == null || item.DelistTime.Equals(""))
                    {
                        com.delist_time = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        com.delist_time = DateTime.Parse(item.DelistTime);
                    }
                    if (item.Modified == null || item.Modified.Equals(""))
                    {
                        com.modified = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        com.modified = DateTime.Parse(item.Modified);
                    }
                    com.has_showcase = item.HasShowcase;
                    if (item.Price == null || item.Price.Equals(""))
                    {
                        com.price = 0.00;
                    }
                    else
                    {
                        com.price = Convert.ToDouble(item.Price);
                    }
                    com.Costprice = 0.00;
                    com.num = item.Num;
                    com.Stock = 0;
                    if (item.ItemWeight == null || item.ItemWeight.Equals(""))
                    {
                        com.Weight = 0.00;
                    }
                    else
                    {
                        com.Weight = Convert.ToDouble(item.ItemWeight)*1000;
                    }
                    com.approve_status = item.ApproveStatus;
                    com.is_virtual = item.IsVirtual;
                    com.Goods_status = "Sale";
                    list.Add(com);
                }
                catch (Exception ex)
                {
                    DAL.ErrorRecord error = new DAL.ErrorRecord();
                    error.InsertError(ex.Message, "商品信息抓取2", shopid);
                }
            }
            return list;
        }

        //上架商品列表
        protected List<Model.Commondity> GetSaleComList(string appKey, string appsecret, string session, long shopid)
        {
            // Pages through on-sale goods 200 at a time, starting at page 1. It stops on an empty
            // page, after page 100, after five failed retries, or on an exception.
            List<Model.Commondity> list = new List<Model.Commondity>();
            long i = 1;
            while (true)
            {
                // A new client is built for each page. It holds nothing from earlier pages.
                Top.Api.ITopClient client = new Top.Api.DefaultTopClient("https://gw.api.taobao.com/router/rest", //沙箱环境应用调用地址: "http://gw.api.tbsandbox.com/router/rest"
                                           appKey,
                                           appsecret);

                Top.Api.Request.ItemsOnsaleGetRequest req = new Top.Api.Request.ItemsOnsaleGetRequest();
                // This field list names the values the parser reads. If a new field is mapped, it
                // must also be added here or it comes back empty.
                req.Fields = "approve_status,num_iid,title,nick,type,cid,pic_url,num,props,valid_thru,list_time,price,has_discount,has_invoice,has_warranty,has_showcase,modified,delist_time,postage_id,seller_cids,outer_id";
                req.PageNo = i;
                req.PageSize = 200L;
                
                try
                {
                    Top.Api.Response.ItemsOnsaleGetResponse response = client.Execute(req, session);
                    // An error response is retried up to five times, one second apart, so one page
                    // can cost six calls and about five seconds.
                    if (response.IsError)
                    {
                        int k = 0;
                        for (k = 0; k < 5; k++)
                        {
                            System.Threading.Thread.Sleep(1000);
                            response = client.Execute(req, session);
                            if (!response.IsError)
                            {
                                break;
                            }
                        }
                        // k reaches 5 only when no retry succeeded. The loop then ends with
                        // Successful cleared, and the pages fetched so far are still returned.
                        if (k == 5)
                        {
                            Successful = false;
                            break;
                        }
                    }

                    // A page is mapped before the empty-page check, so the empty last page adds
                    // nothing but still goes through the parser.
                    list.AddRange(GetSaleCommInformation(response, shopid, appKey, appsecret, session));
                    if (response.Items.Count <= 0)
                    {
                        break;
                    }
                    // Caps the walk at 100 pages, which is at most 20,000 items at 200 per page.
                    // Goods beyond that are not fetched and Successful stays true.
                    if (i >= 100)
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    DAL.ErrorRecord error = new DAL.ErrorRecord();
                    error.InsertError(ex.Message, "抓取上架商品",shopid);
                    // An exception ends the loop. Items from earlier pages are kept, and Successful
                    // is cleared.
                    Successful = false;
                    break;
                }
                // The page number advances only after a page has been mapped. Every exit from the
                // loop is by break.
                i++;
            }
            return list;
        }

        /// <summary>
        /// Pages through inventory goods for one banner, 200 per page. It uses the same retry,
        /// failure and 100-page rules as the on-sale loop.
        /// </summary>
        protected List<Model.Commondity> GetCommodityInformation(string appKey, string appsecret, string session, string banner, long shopid)
        {
            long i = 1;
            List<Model.Commondity> list = new List<Model.Commondity>();
            while (true)
            {
                Top.Api.ITopClient client = new Top.Api.DefaultTopClient("https://gw.api.taobao.com/router/rest",
                                               appKey,
                                               appsecret);

                Top.Api.Request.ItemsInventoryGetRequest req = new Top.Api.Request.ItemsInventoryGetRequest();
                // The spaces after some commas in this field list are sent exactly as written.
                req.Fields = "approve_status,num_iid,title,nick,type,cid,pic_url,num,props,valid_thru, list_time,price,has_discount,has_invoice,has_warranty,has_showcase, modified,delist_time,postage_id,seller_cids,outer_id";
                req.PageNo = i;
                req.PageSize = 200L;
                // The banner picks which inventory goods the gateway returns, and
                // GetCommInformation uses it again to set Goods_status.
                req.Banner = banner;
                try
                {
                    Top.Api.Response.ItemsInventoryGetResponse response = client.Execute(req, session);
                    if (response.IsError)
                    {
                        int k = 0;
                        // As in the on-sale loop, up to 5 retries, one second apart.
                        for (k = 0; k < 5; k++)
                        {
                            System.Threading.Thread.Sleep(1000);
                            response = client.Execute(req, session);
                            if (!response.IsError)
                            {
                                break;
                            }
                        }
                        if (k == 5)
                        {
                            Successful = false;
                            break;
                        }
                    }

                    list.AddRange(GetCommInformation(response, banner, shopid, appKey, appsecret, session));
                    // This loop ends on any page with fewer than 100 items. For example, a page of
                    // 150 ends it even though a full page holds 200.
                    if (response.Items.Count < 100)
                    {
                        break;
                    }
                    // The same 100-page cap as the on-sale loop.
                    if (i >= 100)
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    DAL.ErrorRecord error = new DAL.ErrorRecord();
                    error.InsertError(ex.Message, "抓取商品信息3",shopid);
                    Successful = false;
                    break;
                }
                i++;
            }
            return list;
        }

        /// <summary>
        /// Fetches one item by its numeric id, appends its mapped record to the list, and returns
        /// false on an error response or an exception. It does not retry and does not touch
        /// Successful.
        /// </summary>
        public bool GetNewSingleGood(List<Model.Commondity> list, long shopid, long num_iid, string appKey, string appsecret, string session)
        {
            Top.Api.ITopClient client = new Top.Api.DefaultTopClient("https://gw.api.taobao.com/router/rest", //沙箱环境应用调用地址: "http://gw.api.tbsandbox.com/router/rest"
                                             appKey,
                                             appsecret);

            Top.Api.Request.ItemsListGetRequest req = new Top.Api.Request.ItemsListGetRequest();
            req.Fields = "approve_status,num_iid,title,nick,type,cid,pic_url,num,props,valid_thru, list_time,price,has_discount,has_invoice,has_warranty,has_showcase, modified,delist_time,postage_id,seller_cids,outer_id";
            // NumIids takes a string, so the single id is sent as its decimal text.
            req.NumIids = num_iid.ToString();

            try
            {
                Top.Api.Response.ItemsListGetResponse response = client.Execute(req, session);

                // Items are parsed and appended before IsError is checked, so the list is already
                // extended when the method returns.
                list.AddRange(GetSaleSingleCommInformation(response, shopid, appKey, appsecret, session));
                if (response.IsError)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                DAL.ErrorRecord error = new DAL.ErrorRecord();

                error.InsertError(ex.Message, "抓取单个商品信息1",shopid);
                return false;
            }

        }

        //解析单个商品对象
        protected List<Model.Commondity> GetSaleSingleCommInformation(Top.Api.Response.ItemsListGetResponse res, long shopid, string appKey, string appsecret, string session)
        {
            // Same mapping as the other two parsers, for the list response used by
            // GetNewSingleGood.
            List<Model.Commondity> list = new List<Model.Commondity>();
            foreach (Top.Api.Domain.Item item in res.Items)
            {
                try
                {
                    Model.Commondity com = new Model.Commondity();
                    com.num_iid = item.NumIid.ToString();
                    com.YHPrice = GetCXPrice(appKey, appsecret, session, item.NumIid);
                    if (item.OuterId == null || item.OuterId.Equals(""))
                    {
                        com.outer_id = "0";
                    }
                    else
                    {
                        com.outer_id = item.OuterId;
                    }
                    com.ShopId = shopid;
                    com.GoodsType = 0;
                    com.cid = item.Cid;
                    if (item.SellerCids == null || item.SellerCids.Equals(""))
                    {
                        com.seller_cids = "0";
                    }
                    else
                    {
                        com.seller_cids = item.SellerCids.Trim(',');
                    }

                    com.props = item.Props;
                    com.nick = item.Nick;
                     com.nick = com.nick.Replace("'", "''");
                    com.title = item.Title;
                    com.title = com.title.Replace("'", "''");
                    com.ShortTitle = item.SubTitle;
                    com.pic_url = item.PicUrl;
                    if (item.ListTime == null || item.ListTime.Equals(""))
                    {
                        com.list_time = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        com.list_time = DateTime.Parse(item.ListTime);
                    }
                    if (item.DelistTime == null || item.DelistTime.Equals(""))
                    {
                        com.delist_time = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        com.delist_time = DateTime.Parse(item.DelistTime);
                    }
                    if (item.Modified == null || item.Modified.Equals(""))
                    {
                        com.modified = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        com.modified = DateTime.Parse(item.Modified);
                    }
                    com.has_showcase = item.HasShowcase;
                    if (item.Price == null || item.Price.Equals(""))
                    {
                        com.price = 0.00;
                    }
                    else
                    {
                        com.price = Convert.ToDouble(item.Price);
                    }
                    com.Costprice = 0.00;
                    com.num = item.Num;
                    com.Stock = 0;
                    if (item.ItemWeight == null || item.ItemWeight.Equals(""))
                    {
                        com.Weight = 0.00;
                    }
                    else
                    {
                        com.Weight = Convert.ToDouble(item.ItemWeight)*1000;
                    }
                    com.approve_status = item.ApproveStatus;
                    com.is_virtual = item.IsVirtual;
                    // A single fetched item gets an empty status, because no banner or on-sale
                    // query tells which state it is in.
                    com.Goods_status = "";
                    list.Add(com);

                }
                catch (Exception ex)
                {
                    DAL.ErrorRecord error = new DAL.ErrorRecord();
                    error.InsertError(ex.Message, "商品信息抓取3",shopid);
                }
            }
            return list;
        }


        /// <summary>
        /// 获取淘宝促销价
        /// </summary>
        /// <returns></returns>
        private string GetCXPrice(string appKey, string appsecret, string session, long num_iid)
        {

            // Builds its own client for each call, so the promotion lookup shares nothing with the
            // page loops.
            Top.Api.ITopClient client = new Top.Api.DefaultTopClient("https://gw.api.taobao.com/router/rest", //沙箱环境应用调用地址: "http://gw.api.tbsandbox.com/router/rest"
                                               appKey,
                                               appsecret);
            Top.Api.Request.UmpPromotionGetRequest req = new Top.Api.Request.UmpPromotionGetRequest();
            // Looks up promotions for the one item id.
            req.ItemId = num_iid;
            try
            {
                Top.Api.Response.UmpPromotionGetResponse response = client.Execute(req, session);

                // Only the first promotion is read; any later ones are ignored.
                if (response.Promotions.PromotionInItem.Count > 0)
                {
                    // A null or empty promo price on the first promotion is reported as "0.00",
                    // the same as having no promotion.
                    if (response.Promotions.PromotionInItem[0].ItemPromoPrice != null && !response.Promotions.PromotionInItem[0].ItemPromoPrice.Equals(""))
                    {
                        return response.Promotions.PromotionInItem[0].ItemPromoPrice;
                    }
                    else
                    {
                        return "0.00";
                    }
                }
                else
                {
                    return "0.00";
                }
            }
            catch (Exception)
            {
                // Any failure, including a missing Promotions object, yields "0.00" without being
                // logged, so callers cannot tell it apart from a real lack of a promotion.
                return "0.00";
            }
        }
    }
}
