/*
 * Updates the seller memo text and flag on one trade through the gateway's trade memo update
 * request, using the seller's session key. It returns false when the response reports an error.
 */
using System;
using Top.Api.Request;
using Top.Api;
using Top.Api.Domain;
using Top.Api.Response;
using DAL;
namespace DALFactory
{
    public class Memo
    {
        /// <summary>
        /// 修改交易备注昵称
        /// </summary>
        public bool ModifyMemo(string appkey, string appscret, string sessionkey, Int64 tid, string memo, int selflag)
        {
            bool flag = true;
            ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", appkey, appscret);

            Top.Api.Request.TradeMemoUpdateRequest memorequed = new Top.Api.Request.TradeMemoUpdateRequest();
            memorequed.Tid = tid;
            memorequed.Memo = memo;
            memorequed.Flag = selflag;
            memorequed.Reset = false;

            // Only the response's error flag is checked. An exception thrown by Execute reaches
            // the caller rather than producing false.
            Top.Api.Response.TradeMemoUpdateResponse memoresponse = client.Execute(memorequed, sessionkey);
             if (memoresponse.IsError)
             {
                flag = false;
             } 
            return flag;
        }
    }
}
