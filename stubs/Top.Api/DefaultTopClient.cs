// Stand-in for the Taobao open platform SDK (Top.Api) and for the platform behind it.
// DefaultTopClient does not call the gateway: it answers each request from a platform data file (XML:
// apps, sessions, trades with orders, shippings, items with SKUs, promotions, rates; see
// stubs/SampleData/platform.xml), named by the running program's appSettings key "TopDataFile"
// (relative to the program's folder); the environment variable TOP_DATA_FILE overrides it.
// A wrong app key/secret or session answers IsError; the writes (memo, offline send, rating) update the file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Top.Api.Domain;
using Top.Api.Request;
using Top.Api.Response;

namespace Top.Api
{
    /// <summary>
    /// This stub's response carries only IsError, ErrCode and ErrMsg, all settable; the SDK's
    /// TopResponse also has SubErrCode, SubErrMsg and Body, the raw text of the gateway's reply.
    /// </summary>
    public abstract class TopResponse
    {
        public bool IsError { get; set; }
        public string ErrCode { get; set; }
        public string ErrMsg { get; set; }
    }

    public interface ITopRequest<T> where T : TopResponse
    {
        /// <summary>
        /// Requests in this stub only name their API; the SDK's ITopRequest also has GetParameters
        /// and Validate, which the real client uses to build and check each call before sending it.
        /// </summary>
        string GetApiName();
    }

    public interface ITopClient
    {
        T Execute<T>(ITopRequest<T> request) where T : TopResponse;
        /// <summary>
        /// The SDK's ITopClient also offers an Execute overload that takes a timestamp; this stub
        /// has only these two.
        /// </summary>
        T Execute<T>(ITopRequest<T> request, string session) where T : TopResponse;
    }

    public class DefaultTopClient : ITopClient
    {
        static readonly object FileLock = new object();
        readonly string appKey, appSecret;

        /// <summary>
        /// serverUrl is ignored in this stub, unlike the SDK's client, which sends every request to
        /// that gateway URL.
        /// </summary>
        public DefaultTopClient(string serverUrl, string appKey, string appSecret)
        {
            this.appKey = appKey;
            this.appSecret = appSecret;
        }

        public T Execute<T>(ITopRequest<T> request) where T : TopResponse
        {
            return Execute(request, null);
        }

        /// <summary>
        /// The SDK signs the request with the app secret, posts it to the gateway and parses the
        /// reply; this stub sends nothing over the network. Under one static lock it checks the
        /// key, secret and session against the data file, answers from that file, and saves the
        /// file when Answer reports a write.
        /// </summary>
        public T Execute<T>(ITopRequest<T> request, string session) where T : TopResponse
        {
            T rsp = Activator.CreateInstance<T>();
            lock (FileLock)
            {
                string file = DataFile();
                XDocument doc = XDocument.Load(file);
                XElement root = doc.Root;
                if (!root.Elements("app").Any(a => (string)a.Attribute("key") == appKey && (string)a.Attribute("secret") == appSecret))
                    return Platform.Error(rsp, "25", "Invalid signature");
                string nick = null;
                if (session != null)
                {
                    XElement s = root.Elements("session").FirstOrDefault(e => (string)e.Attribute("key") == session && (string)e.Attribute("app") == appKey);
                    if (s == null)
                        return Platform.Error(rsp, "27", "Invalid session");
                    nick = (string)s.Attribute("nick");
                }
                else if (!(request is TimeGetRequest) && !(request is ItempropvaluesGetRequest))
                    return Platform.Error(rsp, "26", "Missing session");
                if (new Platform(root, nick).Answer(request, rsp))
                    doc.Save(file);
            }
            return rsp;
        }

        static string DataFile()
        {
            string file = Environment.GetEnvironmentVariable("TOP_DATA_FILE");
            if (string.IsNullOrEmpty(file))
                file = ConfigurationManager.AppSettings["TopDataFile"];
            if (string.IsNullOrEmpty(file))
                throw new InvalidOperationException("No platform data file: set appSettings TopDataFile or TOP_DATA_FILE.");
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }
    }

    /// <summary>The platform's answers for one seller (nick), read from and written to the data file's root.</summary>
    class Platform
    {
        readonly XElement root;
        readonly string nick;

        public Platform(XElement root, string nick)
        {
            this.root = root;
            this.nick = nick;
        }

        static string Now { get { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); } }

        public static T Error<T>(T rsp, string code, string msg) where T : TopResponse
        {
            rsp.IsError = true;
            rsp.ErrCode = code;
            rsp.ErrMsg = msg;
            return rsp;
        }

        /// <summary>Fills rsp for request; true when the data changed and the file must be saved.</summary>
        public bool Answer(object request, TopResponse rsp)
        {
            if (request is TimeGetRequest)
                ((TimeGetResponse)rsp).Time = Now;
            else if (request is TmcUserPermitRequest)
                ((TmcUserPermitResponse)rsp).IsSuccess = true;
            else if (request is TradesSoldGetRequest)
            {
                var req = (TradesSoldGetRequest)request;
                var r = (TradesSoldGetResponse)rsp;
                bool hasNext; long total;
                r.Trades = Page(Trades(req.Status).Where(t => In(t, "created", req.StartCreated, req.EndCreated)).OrderByDescending(t => Date(t, "created")),
                    req.PageNo, req.PageSize, out hasNext, out total).Select(ToTrade).ToList();
                r.HasNext = hasNext;
                r.TotalResults = total;
            }
            else if (request is TradesSoldIncrementGetRequest)
            {
                var req = (TradesSoldIncrementGetRequest)request;
                var r = (TradesSoldIncrementGetResponse)rsp;
                bool hasNext; long total;
                r.Trades = Page(Trades(req.Status).Where(t => In(t, "modified", req.StartModified, req.EndModified)).OrderByDescending(t => Date(t, "modified")),
                    req.PageNo, req.PageSize, out hasNext, out total).Select(ToTrade).ToList();
                r.HasNext = hasNext;
                r.TotalResults = total;
            }
            else if (request is TradeFullinfoGetRequest)
            {
                XElement t = Trade(((TradeFullinfoGetRequest)request).Tid);
                if (t == null)
                    Error(rsp, "isv.trade-not-exist", "No such trade");
                else
                    ((TradeFullinfoGetResponse)rsp).Trade = ToTrade(t);
            }
            else if (request is LogisticsOrdersDetailGetRequest)
            {
                var req = (LogisticsOrdersDetailGetRequest)request;
                bool hasNext; long total;
                var all = root.Elements("shipping").Where(s => (string)s.Attribute("seller_nick") == nick
                    && (req.Tid == null || (string)s.Attribute("tid") == req.Tid.ToString())
                    && (string.IsNullOrEmpty(req.SellerConfirm) || (string)s.Attribute("seller_confirm") == req.SellerConfirm)
                    && In(s, "created", req.StartCreated, req.EndCreated)).OrderByDescending(s => Date(s, "created"));
                ((LogisticsOrdersDetailGetResponse)rsp).Shippings = Page(all, req.PageNo, req.PageSize, out hasNext, out total).Select(ToShipping).ToList();
            }
            else if (request is LogisticsOfflineSendRequest)
                return Send((LogisticsOfflineSendRequest)request, (LogisticsOfflineSendResponse)rsp);
            else if (request is TradeMemoUpdateRequest)
            {
                var req = (TradeMemoUpdateRequest)request;
                XElement t = Trade(req.Tid);
                if (t == null)
                {
                    Error(rsp, "isv.trade-not-exist", "No such trade");
                    return false;
                }
                t.SetAttributeValue("seller_memo", req.Reset == true ? "" : req.Memo);
                if (req.Flag != null)
                    t.SetAttributeValue("seller_flag", req.Flag);
                t.SetAttributeValue("modified", Now);
                return true;
            }
            else if (request is TraderateAddRequest)
                return Rate((TraderateAddRequest)request, rsp);
            else if (request is TraderatesGetRequest)
            {
                var req = (TraderatesGetRequest)request;
                string who = req.RateType == "give" ? "nick" : "rated_nick";
                ((TraderatesGetResponse)rsp).TradeRates = root.Elements("rate").Where(e => (string)e.Attribute(who) == nick
                    && (string.IsNullOrEmpty(req.Role) || (string)e.Attribute("role") == req.Role)
                    && (req.Tid == null || (string)e.Attribute("tid") == req.Tid.ToString())).Select(Fill<TradeRate>).ToList();
            }
            else if (request is ItemsOnsaleGetRequest)
            {
                var req = (ItemsOnsaleGetRequest)request;
                bool hasNext; long total;
                ((ItemsOnsaleGetResponse)rsp).Items = Page(Items().Where(i => (string)i.Attribute("approve_status") == "onsale"),
                    req.PageNo, req.PageSize, out hasNext, out total).Select(Fill<Item>).ToList();
            }
            else if (request is ItemsInventoryGetRequest)
            {
                var req = (ItemsInventoryGetRequest)request;
                bool hasNext; long total;
                ((ItemsInventoryGetResponse)rsp).Items = Page(Items().Where(i => (string)i.Attribute("approve_status") == "instock"
                    && (string.IsNullOrEmpty(req.Banner) || (string)i.Attribute("banner") == req.Banner)),
                    req.PageNo, req.PageSize, out hasNext, out total).Select(Fill<Item>).ToList();
            }
            else if (request is ItemsListGetRequest)
                ((ItemsListGetResponse)rsp).Items = Items(((ItemsListGetRequest)request).NumIids).Select(Fill<Item>).ToList();
            else if (request is ItemGetRequest)
            {
                XElement i = Items(((ItemGetRequest)request).NumIid.ToString()).FirstOrDefault();
                if (i == null)
                    Error(rsp, "isv.item-not-exist", "No such item");
                else
                    ((ItemGetResponse)rsp).Item = Fill<Item>(i);
            }
            else if (request is ItemSkusGetRequest)
                ((ItemSkusGetResponse)rsp).Skus = Items(((ItemSkusGetRequest)request).NumIids).SelectMany(i => i.Elements("sku")).Select(Fill<Sku>).ToList();
            else if (request is UmpPromotionGetRequest)
                ((UmpPromotionGetResponse)rsp).Promotions.PromotionInItem = root.Elements("promotion")
                    .Where(p => (string)p.Attribute("num_iid") == ((UmpPromotionGetRequest)request).ItemId.ToString()).Select(Fill<PromotionInItem>).ToList();
            else if (request is ItempropvaluesGetRequest)
                ((ItempropvaluesGetResponse)rsp).PropValues = root.Elements("propvalue")
                    .Where(p => (string)p.Attribute("cid") == ((ItempropvaluesGetRequest)request).Cid.ToString()).Select(Fill<PropValue>).ToList();
            else
                Error(rsp, "22", "Invalid method");
            return false;
        }

        /// <summary>Offline shipping: the trade and its orders go to WAIT_BUYER_CONFIRM_GOODS, the shipping gets the tracking number.</summary>
        bool Send(LogisticsOfflineSendRequest req, LogisticsOfflineSendResponse rsp)
        {
            XElement t = Trade(req.Tid);
            string status = t == null ? null : (string)t.Attribute("status");
            if (status != "WAIT_SELLER_SEND_GOODS" && status != "SELLER_CONSIGNED_PART")
            {
                Error(rsp, "isv.logistics-offline-service-error", "The trade cannot be shipped");
                return false;
            }
            string now = Now;
            foreach (XElement e in t.Elements("order").Concat(new[] { t }))
                e.SetAttributeValue("status", "WAIT_BUYER_CONFIRM_GOODS");
            t.SetAttributeValue("consign_time", now);
            t.SetAttributeValue("modified", now);
            XElement s = root.Elements("shipping").FirstOrDefault(e => (string)e.Attribute("tid") == (string)t.Attribute("tid"));
            if (s == null)
            {
                s = new XElement("shipping", new XAttribute("tid", (string)t.Attribute("tid")), new XAttribute("order_code", "LP" + (string)t.Attribute("tid")),
                    Copy(t, "seller_nick", "seller_nick"), Copy(t, "buyer_nick", "buyer_nick"), Copy(t, "receiver_name", "receiver_name"),
                    Copy(t, "receiver_mobile", "receiver_mobile"), new XAttribute("receiver_phone", ""), new XAttribute("type", "offline"),
                    new XAttribute("freight_payer", "buyer"), new XAttribute("created", now),
                    new XElement("location", Copy(t, "receiver_state", "state"), Copy(t, "receiver_city", "city"),
                        Copy(t, "receiver_district", "district"), Copy(t, "receiver_address", "address")));
                root.Add(s);
            }
            s.SetAttributeValue("out_sid", req.OutSid);
            s.SetAttributeValue("company_name", req.CompanyCode);
            s.SetAttributeValue("seller_confirm", "yes");
            s.SetAttributeValue("modified", now);
            rsp.Shipping = new Shipping { Tid = (long)t.Attribute("tid"), OutSid = req.OutSid, CompanyName = req.CompanyCode, IsSuccess = true };
            return true;
        }

        /// <summary>The seller rates the buyer: a rate is added and the orders (one, or all) get seller_rate.</summary>
        bool Rate(TraderateAddRequest req, TopResponse rsp)
        {
            XElement t = Trade(req.Tid);
            if (t == null)
            {
                Error(rsp, "isv.trade-not-exist", "No such trade");
                return false;
            }
            var orders = t.Elements("order").Where(o => req.Oid == null || (string)o.Attribute("oid") == req.Oid.ToString()).ToList();
            if (orders.Count == 0)
            {
                Error(rsp, "isv.order-not-exist", "No such order");
                return false;
            }
            foreach (XElement o in orders)
            {
                o.SetAttributeValue("seller_rate", "true");
                root.Add(new XElement("rate", Copy(t, "tid", "tid"), Copy(o, "oid", "oid"), new XAttribute("role", req.Role ?? "seller"),
                    new XAttribute("nick", nick), Copy(t, "buyer_nick", "rated_nick"), new XAttribute("result", req.Result ?? ""),
                    Copy(o, "title", "item_title"), new XAttribute("content", req.Content ?? ""), new XAttribute("created", Now)));
            }
            t.SetAttributeValue("seller_rate", "true");
            return true;
        }

        IEnumerable<XElement> Trades(string status)
        {
            return root.Elements("trade").Where(t => (string)t.Attribute("seller_nick") == nick && (string.IsNullOrEmpty(status) || (string)t.Attribute("status") == status));
        }

        XElement Trade(long? tid)
        {
            return Trades(null).FirstOrDefault(t => (string)t.Attribute("tid") == tid.ToString());
        }

        /// <summary>The seller's items, all or those in a comma list of num_iids.</summary>
        IEnumerable<XElement> Items(string numIids = null)
        {
            var ids = (numIids ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
            return root.Elements("item").Where(i => (string)i.Attribute("nick") == nick && (numIids == null || ids.Contains((string)i.Attribute("num_iid"))));
        }

        static List<XElement> Page(IEnumerable<XElement> all, long? pageNo, long? pageSize, out bool hasNext, out long total)
        {
            var list = all.ToList();
            long no = pageNo ?? 1, size = pageSize ?? 40;
            total = list.Count;
            hasNext = no * size < total;
            return list.Skip((int)((no - 1) * size)).Take((int)size).ToList();
        }

        static DateTime Date(XElement e, string name)
        {
            string v = (string)e.Attribute(name);
            return string.IsNullOrEmpty(v) ? DateTime.MinValue : DateTime.Parse(v, CultureInfo.InvariantCulture);
        }

        static bool In(XElement e, string name, DateTime? from, DateTime? to)
        {
            DateTime d = Date(e, name);
            return (from == null || d >= from) && (to == null || d <= to);
        }

        static XAttribute Copy(XElement from, string name, string newName)
        {
            return new XAttribute(newName, (string)from.Attribute(name) ?? "");
        }

        static Domain.Trade ToTrade(XElement t)
        {
            Domain.Trade trade = Fill<Domain.Trade>(t);
            trade.Orders = t.Elements("order").Select(Fill<Order>).ToList();
            return trade;
        }

        static Shipping ToShipping(XElement s)
        {
            Shipping shipping = Fill<Shipping>(s);
            shipping.Location = Fill<Location>(s.Element("location") ?? new XElement("location"));
            return shipping;
        }

        /// <summary>Sets each property from the attribute of the same name in the platform's snake_case (seller_nick → SellerNick).</summary>
        static T Fill<T>(XElement e) where T : new()
        {
            T o = new T();
            foreach (XAttribute a in e.Attributes())
            {
                PropertyInfo p = typeof(T).GetProperty(a.Name.LocalName.Replace("_", ""), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p != null && (p.PropertyType == typeof(string) || p.PropertyType.IsPrimitive))
                    p.SetValue(o, Convert.ChangeType(a.Value, p.PropertyType, CultureInfo.InvariantCulture));
            }
            return o;
        }
    }
}
