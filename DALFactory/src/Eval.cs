/*
 * Posts a seller's rating for a trade through the Taobao TOP API and reads a buyer's rating back
 * into a Model.Eval object. Each call builds its own DefaultTopClient from the app key and secret
 * and runs its request under the given session. The two methods share only the success flag.
 */
using System;
using System.Data.SqlClient;
using Model;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;

namespace DALFactory
{
	public class Eval
	{
        /// <summary>
        /// Holds the outcome of the latest call. Every path in both methods overwrites it before
        /// returning it, so its initial value is never returned.
        /// </summary>
        private Boolean IsSuccesful = true;
        /// <summary>
        /// 打分接口
        /// </summary>
        public Boolean TakeEval(String appKey, String appsecret, String session, Int64 tid, Int64 oid, String message, String result)
        {
            ITopClient topClient = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);
            TraderateAddRequest req = new TraderateAddRequest();
            req.Tid = tid;
            req.Oid = oid;
            req.Result = result;
            req.Role = "seller";
            req.Content = message;
            req.Anony = false;
            // The rating is sent as the seller and not anonymously, and result is passed through
            // unchanged.
            TraderateAddResponse rsp = topClient.Execute(req, session);
            // Any error response yields false, and no error detail is kept.
            if (!rsp.IsError)
            {
                IsSuccesful = true;
            }
            else
            {
                IsSuccesful = false;
            }
            return IsSuccesful;
        }
        /// <summary>
        /// 查询买家发给你的评价内容
        /// </summary>
        public Boolean GetEval(String appKey, String appsecret, String session, Int64 tid, Int64 oid,Model.Eval ev) 
        {
            ITopClient topClient = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appKey, appsecret);
            TraderatesGetRequest req = new TraderatesGetRequest();
            req.Fields = "tid,oid,role,nick,result,created,rated_nick,item_title,item_price,content,reply,num_iid";
            req.RateType = "get";
            // With RateType "get", these select rates received from the buyer.
            req.Role = "buyer";
            // The rate is looked up by its trade id.
            req.Tid = tid;
            TraderatesGetResponse rsp = topClient.Execute(req, session);
            if (rsp.IsError)
            {
                IsSuccesful = false;
            }
            else if (rsp.TradeRates.Count>0)
            {
                // Only the first returned rate is copied. ev must be non-null because it is filled
                // in place, and callers read the rating from it.
                ev.tid = rsp.TradeRates[0].Tid;
                ev.oid = rsp.TradeRates[0].Oid;
                ev.buyernick = rsp.TradeRates[0].Nick;
                ev.sellernick = rsp.TradeRates[0].RatedNick;
                ev.result = rsp.TradeRates[0].Result;
                ev.item_title = rsp.TradeRates[0].ItemTitle;
                ev.content = rsp.TradeRates[0].Content;
                ev.created = rsp.TradeRates[0].Created;
                IsSuccesful = true;
            }
            else
            {
                // An empty rate list counts as failure, the same as an error response.
                IsSuccesful = false;
            }
            return IsSuccesful;
        }
	}
}
