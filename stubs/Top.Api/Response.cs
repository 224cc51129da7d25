// Stand-in for the Taobao open platform SDK (Top.Api): the responses the program reads (lists never null).
using System.Collections.Generic;
using Top.Api.Domain;

namespace Top.Api.Response
{
    public class TmcUserPermitResponse : TopResponse { public bool IsSuccess { get; set; } }
    public class TraderateAddResponse : TopResponse { }
    public class TraderatesGetResponse : TopResponse { public List<TradeRate> TradeRates { get; set; } = new List<TradeRate>(); }
    public class TimeGetResponse : TopResponse { public string Time { get; set; } }
    public class TradeMemoUpdateResponse : TopResponse { }

    public class TradesSoldGetResponse : TopResponse
    {
        public List<Trade> Trades { get; set; } = new List<Trade>();
        public bool HasNext { get; set; }
        public long TotalResults { get; set; }
    }

    public class TradesSoldIncrementGetResponse : TopResponse
    {
        public List<Trade> Trades { get; set; } = new List<Trade>();
        public bool HasNext { get; set; }
        public long TotalResults { get; set; }
    }

    public class TradeFullinfoGetResponse : TopResponse { public Trade Trade { get; set; } }
    public class LogisticsOrdersDetailGetResponse : TopResponse { public List<Shipping> Shippings { get; set; } = new List<Shipping>(); }
    public class LogisticsOfflineSendResponse : TopResponse { public Shipping Shipping { get; set; } }
    public class ItemsOnsaleGetResponse : TopResponse { public List<Item> Items { get; set; } = new List<Item>(); }
    public class ItemsInventoryGetResponse : TopResponse { public List<Item> Items { get; set; } = new List<Item>(); }
    public class ItemsListGetResponse : TopResponse { public List<Item> Items { get; set; } = new List<Item>(); }
    public class UmpPromotionGetResponse : TopResponse { public PromotionDisplayTop Promotions { get; set; } = new PromotionDisplayTop(); }
    public class ItemSkusGetResponse : TopResponse { public List<Sku> Skus { get; set; } = new List<Sku>(); }
    public class ItempropvaluesGetResponse : TopResponse { public List<PropValue> PropValues { get; set; } = new List<PropValue>(); }
    public class ItemGetResponse : TopResponse { public Item Item { get; set; } }
}
