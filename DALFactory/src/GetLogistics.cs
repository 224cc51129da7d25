/*
 * Fetches logistics orders from the TOP logistics APIs, imports them from text rows, and marks
 * orders as sent. LogisticsInformation pages through the orders created in a time window, 100 per
 * page with up to ten retries for a failed page. It maps each shipping into the caller's list, and
 * the instance's successful flag carries any failure. GetSingleLogicTable looks up one order by
 * tid with its own mapper, GetImportLogistics reads comma-separated rows by fixed column
 * positions, and SendGoods submits an offline send. A record that fails to map is logged and
 * skipped, so a true result can still leave records out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Top.Api.Response;
using Top.Api.Request;

namespace DALFactory
{
    public class GetLogistics
    {
        /// <summary>
        /// Cleared when any page uses up its retries or fails, and never set back to true for this instance.
        /// </summary>
        bool successful = true;

        /// <summary>
        /// Passes straight through to the paged fetch. The result reflects every earlier failure on
        /// this instance as well as this call.
        /// </summary>
        public bool LogisticsInformation(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Model.Logistics> list, string IsDelivery)
        {

            return GetLogisticsInformation(appKey, appsecret, session, startTime, endTime, shopid, list, IsDelivery);

        }

        /// <summary>
        /// 查出物流信息
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="shopid"></param>
        /// <param name="list"></param>
        /// <param name="IsDelivery"></param>
        protected bool GetLogisticsInformation(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Model.Logistics> list, string IsDelivery)
        {
            // Pages start at 1. The loop has no page cap and ends only on a short page, an error
            // that outlasts its retries, or an exception.
            long i = 1;
            while (true)
            {
                Top.Api.ITopClient client = new Top.Api.DefaultTopClient("https://gw.api.taobao.com/router/rest", //沙箱环境应用调用地址: http://gw.api.tbsandbox.com/router/rest
                                                appKey,
                                                appsecret);

                Top.Api.Request.LogisticsOrdersDetailGetRequest req = new LogisticsOrdersDetailGetRequest();
                req.Fields = "tid,order_code,seller_nick,buyer_nick,item_title,receiver_location,status,type,company_name,created,modified,is_quick_cod_order,sub_tids,is_split,receiver_name,receiver_phone,receiver_mobile,out_sid,modified,freight_payer";
                req.PageNo = i;
                req.PageSize = 100L;
                // IsDelivery is passed unchanged as the seller-confirm filter, and startTime and
                // endTime bound the order creation time.
                req.SellerConfirm = IsDelivery;
                req.StartCreated = startTime;
                req.EndCreated = endTime;
                try
                {

                    Top.Api.Response.LogisticsOrdersDetailGetResponse response = client.Execute(req, session);
                    if (response.IsError)
                    {
                        int k = 0;
                        // Up to ten retries, one second apart, so a failing page can hold the
                        // caller for about ten seconds.
                        for (k = 0; k < 10; k++)
                        {
                            System.Threading.Thread.Sleep(1000);
                            response = client.Execute(req, session);
                            if (!response.IsError)
                            {
                                break;
                            }

                        }
                        // k equals 10 only when every retry failed. The loop stops, the records
                        // already added stay in the caller's list, and successful is cleared.
                        if (k == 10)
                        {
                            successful = false;
                            break;
                        }
                    }

                    // Records go straight into the caller's list page by page, so a later failure
                    // does not remove earlier pages.
                    list.AddRange(GetLogisticsModel(response, shopid));
                    // A page with fewer than 100 shippings is treated as the last. With exactly
                    // 100 on the final page, one more request returns fewer and ends the loop.
                    if (response.Shippings.Count < 100)
                    {
                        break;
                    }

                }
                catch (Exception ex)
                {
                    DAL.ErrorRecord error = new DAL.ErrorRecord();
                    error.InsertError(ex.Message, "抓取批量物流信息",shopid);
                    successful = false;
                    break;
                }
                i++;
            }
            return successful;

        }

        //解析物流
        protected List<Model.Logistics> GetLogisticsModel(Top.Api.Response.LogisticsOrdersDetailGetResponse response, long shopid)
        {
            // Maps each shipping to a Model.Logistics with PostType 1 and zeroed weight, price and
            // memo. Escaped fields have single quotes doubled, so "O'Neil" becomes "O''Neil".
            List<Model.Logistics> list = new List<Model.Logistics>();
            foreach (Top.Api.Domain.Shipping shipping in response.Shippings)
            {
                try
                {
                    Model.Logistics log = new Model.Logistics();
                    log.tid = shipping.Tid;
                    log.order_code = shipping.OrderCode;
                    log.shopid = shopid;
                    log.PostType = 1;
                    log.seller_nick = shipping.SellerNick;
                    log.buyer_nick = shipping.BuyerNick.Replace("'", "''");
                    log.receiver_name = shipping.ReceiverName.Replace("'", "''");

                    log.receiver_mobile = shipping.ReceiverMobile;
                    log.receiver_phone = shipping.ReceiverPhone;
                    // A shipping without Location throws here. It is logged and left out, and the
                    // rest of the page continues.
                    log.receiver_state = shipping.Location.State;
                    log.receiver_city = shipping.Location.City;
                    log.receiver_district = shipping.Location.District;
                    log.receiver_address = shipping.Location.Address.Replace("'", "''");
                    log.type = shipping.Type;
                    log.freight_payer = shipping.FreightPayer;
                    log.company_name = shipping.CompanyName;
                    // Empty create and modify times fall back to 1990-01-01 00:00:00. The
                    // single-order mapper leaves them unset instead.
                    if (shipping.Created == null || shipping.Created.Equals(""))
                    {
                        log.posttime = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        log.posttime = DateTime.Parse(shipping.Created);
                    }
                    if (shipping.Modified == null || shipping.Modified.Equals(""))
                    {
                        log.modified = DateTime.Parse("1990-1-1 00:00:00");
                    }
                    else
                    {
                        log.modified = DateTime.Parse(shipping.Modified);
                    }

                    log.weight = 0.00;
                    log.price = 0.00;
                    log.postmemo = "";
                    // A missing out_sid is stored as an empty string. The single-order mapper
                    // keeps null.
                    log.out_sid = shipping.OutSid == null ? "" : shipping.OutSid;
                    list.Add(log);
                }
                catch (Exception ex)
                {
                    DAL.ErrorRecord error = new DAL.ErrorRecord();
                    error.InsertError(ex.Message, "物流记录1",shopid);
                }
            }
            return list;
        }

        /// <summary>
        /// 根据单个订单抓取物流信息
        /// </summary>
        /// <param name="log"></param>
        /// <param name="appKey"></param>
        /// <param name="appsecret"></param>
        /// <param name="session"></param>
        /// <param name="shopid"></param>
        /// <param name="tid"></param>
        /// <returns></returns>
        public bool GetSingleLogicTable(List<Model.Logistics> log, string appKey, string appsecret, string session, long shopid, long tid)
        {
            // Looks up one order by tid and returns true once a non-error response is parsed,
            // false after ten failed retries or an exception. It does not touch the successful
            // field.
            Top.Api.ITopClient client = new Top.Api.DefaultTopClient("https://gw.api.taobao.com/router/rest", //沙箱环境应用调用地址: http://gw.api.tbsandbox.com/router/rest
                                            appKey,
                                            appsecret);

            Top.Api.Request.LogisticsOrdersDetailGetRequest req = new LogisticsOrdersDetailGetRequest();
            // The field list names every value the parser copies: receiver names and phones,
            // out_sid and freight_payer as well.
            req.Fields = "tid,order_code,seller_nick,buyer_nick,item_title,receiver_location,status,type,company_name,created,modified,is_quick_cod_order,sub_tids,is_split,receiver_name,receiver_phone,receiver_mobile,out_sid,freight_payer";
            // Filters by this one tid, with seller-confirm fixed to "yes" and a page size of 1, so
            // at most one shipping comes back.
            req.Tid = tid;
            req.SellerConfirm = "yes";
            req.PageNo = 1;
            req.PageSize = 1;
            try
            {

                Top.Api.Response.LogisticsOrdersDetailGetResponse response = client.Execute(req, session);
                if (response.IsError)
                {
                    int k = 0;
                    for (k = 0; k < 10; k++)
                    {
                        System.Threading.Thread.Sleep(1000);
                        response = client.Execute(req, session);
                        if (!response.IsError)
                        {
                            break;
                        }
                    }
                    if (k == 10)
                    {
                        return false;
                    }

                    // Reached only when a retry succeeded, so the records parsed here come from
                    // the retried response.
                    log.AddRange(GetLogisticsSingleModel(response, shopid));
                    return true;
                }

                log.AddRange(GetLogisticsSingleModel(response, shopid));
                return true;
            }
            catch (Exception ex)
            {
                DAL.ErrorRecord error = new DAL.ErrorRecord();

                error.InsertError(ex.Message, "抓取单个物流记录",shopid);
                return false;
            }

        }

        //解析物流
        protected List<Model.Logistics> GetLogisticsSingleModel(Top.Api.Response.LogisticsOrdersDetailGetResponse response, long shopid)
        {
            // Differs from GetLogisticsModel in which nicks are escaped: here the seller nick is
            // doubled and the buyer nick is kept raw. Out_sid and empty times are also left as
            // they come.
            List<Model.Logistics> list = new List<Model.Logistics>();
            foreach (Top.Api.Domain.Shipping shipping in response.Shippings)
            {
                try
                {
                    Model.Logistics log = new Model.Logistics();
                    log.tid = shipping.Tid;
                    log.order_code = shipping.OrderCode;
                    log.shopid = shopid;
                    log.PostType = 1;
                    log.seller_nick = shipping.SellerNick.Replace("'", "''");
                    log.buyer_nick = shipping.BuyerNick;
                    log.receiver_name = shipping.ReceiverName.Replace("'", "''");
                    log.receiver_mobile = shipping.ReceiverMobile;
                    log.receiver_phone = shipping.ReceiverPhone;
                    log.receiver_state = shipping.Location.State;
                    log.receiver_city = shipping.Location.City;
                    log.receiver_district = shipping.Location.District;
                    log.receiver_address = shipping.Location.Address.Replace("'", "''");
                    log.type = shipping.Type;
                    log.freight_payer = shipping.FreightPayer;
                    log.company_name = shipping.CompanyName;
                    log.out_sid = shipping.OutSid;
                    // With no create time, posttime keeps whatever default the model gives it
                    // rather than the 1990 date.
                    if (shipping.Created != null && !shipping.Created.Equals(""))
                    {
                        log.posttime = DateTime.Parse(shipping.Created);
                    }
                    if (shipping.Modified != null && !shipping.Modified.Equals(""))
                    {
                        log.modified = DateTime.Parse(shipping.Modified);
                    }
                    log.weight = 0.00;
                    log.price = 0.00;
                    log.postmemo = "";
                    list.Add(log);
                }
                catch (Exception ex)
                {
                    DAL.ErrorRecord error = new DAL.ErrorRecord();
                    error.InsertError(ex.Message, "物流记录1",shopid);
                }
            }
            return list;
        }

        //导入物流
        public List<Model.Logistics> GetImportLogistics(List<string> list, long shopid, string con)
        {
            // Turns text rows into logistics records by fixed column positions. A row that throws
            // is logged with the row text itself as context and skipped.
            List<Model.Logistics> loglist = new List<Model.Logistics>();
            foreach (string l in list)
            {
                try
                {
                    // Splits on the commas outside quotes, so a quoted address or message may hold commas.
                    string[] loglistcol = System.Text.RegularExpressions.Regex.Split(l, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
                    Model.Logistics log = new Model.Logistics();
                    // Column 0 holds the order tid. Quotes are removed before parsing, so
                    // "\"123\"" becomes 123, and a non-numeric value throws and skips the row.
                    log.tid = long.Parse(loglistcol[0].Replace("\"", ""));
                    // Column 21 fills both order_code and out_sid with the "No:" prefix removed,
                    // so "No:456" becomes "456". A row with fewer than 24 columns throws an index
                    // error here.
                    log.order_code = loglistcol[21].Replace("\"", "").Replace("No:", "");
                    log.shopid = shopid;
                    log.buyer_nick = loglistcol[1].Replace("\"", "");
                    log.company_name = loglistcol[22].Replace("\"", "");
                    log.out_sid = loglistcol[21].Replace("\"", "").Replace("No:", "");
                    log.buyer_message = loglistcol[11].Replace("\"", "");
                    // The seller memo, phone and mobile have single quotes removed, while the name
                    // and address have them doubled.
                    log.seller_memo = loglistcol[23].Replace("\"", "").Replace("'","");
                    string address = loglistcol[13].Replace("\"", "");
                    log.receiver_name = loglistcol[12].Replace("\"", "").Replace("'", "''");
                    // The address is split on single spaces. Only an address of exactly four
                    // parts, such as "A B C D", fills state, city, district and street; any other
                    // count leaves all four unset.
                    string[] add = address.Split(' ');
                    if (add.Length == 4)
                    {
                        log.receiver_state = add[0];
                        log.receiver_city = add[1];
                        log.receiver_district = add[2];
                        log.receiver_address = add[3].Replace("'", "''");
                    }
                    log.receiver_phone = loglistcol[15].Replace("\"", "").Replace("'", "");
                    log.receiver_mobile = loglistcol[16].Replace("\"", "").Replace("'", "");
                    loglist.Add(log);
                }
                catch (Exception ex)
                {
                    DAL.ErrorRecord error = new DAL.ErrorRecord();
                    error.InsertError(ex.Message, l, shopid);
                }
            }
            return loglist;
        }


        /// <summary>
        /// 无需物流发货
        /// </summary>
        /// <param name="tid"></param>
        /// <returns></returns>
        public bool SendGoods(string appKey, string appsecret, string session, long tid, string out_sid, string company_code)
        {
            // Sends an offline-delivery request for the order with the given tracking number and
            // company code. There is no try/catch here, so a client exception reaches the caller.
            Top.Api.ITopClient client = new Top.Api.DefaultTopClient("https://gw.api.taobao.com/router/rest", //沙箱环境应用调用地址: http://gw.api.tbsandbox.com/router/rest
                                               appKey,
                                               appsecret);

            Top.Api.Request.LogisticsOfflineSendRequest req = new LogisticsOfflineSendRequest();
            req.Tid = tid;
            req.OutSid = out_sid;
            req.CompanyCode = company_code;
            Top.Api.Response.LogisticsOfflineSendResponse response = client.Execute(req, session);
            bool b = false;
            if (response.IsError)
            {
                b = false;
            }
            else
            {
                // Without an error, the result is the success flag inside the returned shipping,
                // which can still be false.
                b = response.Shipping.IsSuccess;
            }
            return b;
        }
    }
}
