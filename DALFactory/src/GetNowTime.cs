/*
 * Asks the TOP API gateway for its current time with the given app key and secret. If the reply
 * carries no time string, it falls back to the local clock.
 */
using System;
using Top.Api.Request;
using Top.Api;
using Top.Api.Domain;
using Top.Api.Response;
using Model;

namespace DALFactory
{
    public class GetNowTime
    {
        public DateTime GetDate(string appkey,string appsecret)
        {
            ITopClient client = new Top.Api.DefaultTopClient("http://gw.api.taobao.com/router/rest", appkey, appsecret);
            TimeGetRequest req = new TimeGetRequest();
            Top.Api.Response.TimeGetResponse response = client.Execute(req);
            if (response.Time == null || response.Time.Equals(""))
            {
                return DateTime.Now;
            }
            else
            { 
                // DateTime.Parse uses the current culture, and text it cannot read throws here
                // rather than falling back.
                return DateTime.Parse(response.Time);
            }
        }
    }
}
