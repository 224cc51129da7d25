// Stand-in for the Taobao open platform SDK (Top.Api): the requests the program sends.
using System;
using Top.Api.Response;

namespace Top.Api.Request
{
    public class TmcUserPermitRequest : ITopRequest<TmcUserPermitResponse>
    {
        public string Topics { get; set; }
        public string GetApiName() { return "taobao.tmc.user.permit"; }
    }

    public class TraderateAddRequest : ITopRequest<TraderateAddResponse>
    {
        public long? Tid { get; set; }
        public long? Oid { get; set; }
        public string Result { get; set; }
        public string Role { get; set; }
        public string Content { get; set; }
        public bool? Anony { get; set; }
        public string GetApiName() { return "taobao.traderate.add"; }
    }

    public class TraderatesGetRequest : ITopRequest<TraderatesGetResponse>
    {
        public string Fields { get; set; }
        public string RateType { get; set; }
        public string Role { get; set; }
        public long? Tid { get; set; }
        public string GetApiName() { return "taobao.traderates.get"; }
    }

    public class TimeGetRequest : ITopRequest<TimeGetResponse>
    {
        public string GetApiName() { return "taobao.time.get"; }
    }

    public class TradeMemoUpdateRequest : ITopRequest<TradeMemoUpdateResponse>
    {
        public long? Tid { get; set; }
        public string Memo { get; set; }
        public long? Flag { get; set; }
        public bool? Reset { get; set; }
        public string GetApiName() { return "taobao.trade.memo.update"; }
    }

    public class TradesSoldGetRequest : ITopRequest<TradesSoldGetResponse>
    {
        public string Fields { get; set; }
        public long? PageNo { get; set; }
        public long? PageSize { get; set; }
        public bool? UseHasNext { get; set; }
        public DateTime? StartCreated { get; set; }
        public DateTime? EndCreated { get; set; }
        public string Status { get; set; }
        public string GetApiName() { return "taobao.trades.sold.get"; }
    }

    public class TradesSoldIncrementGetRequest : ITopRequest<TradesSoldIncrementGetResponse>
    {
        public string Fields { get; set; }
        public long? PageNo { get; set; }
        public long? PageSize { get; set; }
        public bool? UseHasNext { get; set; }
        public DateTime? StartModified { get; set; }
        public DateTime? EndModified { get; set; }
        public string Status { get; set; }
        public string GetApiName() { return "taobao.trades.sold.increment.get"; }
    }

    public class TradeFullinfoGetRequest : ITopRequest<TradeFullinfoGetResponse>
    {
        public string Fields { get; set; }
        public long? Tid { get; set; }
        public string GetApiName() { return "taobao.trade.fullinfo.get"; }
    }

    public class LogisticsOrdersDetailGetRequest : ITopRequest<LogisticsOrdersDetailGetResponse>
    {
        public string Fields { get; set; }
        public long? PageNo { get; set; }
        public long? PageSize { get; set; }
        public string SellerConfirm { get; set; }
        public DateTime? StartCreated { get; set; }
        public DateTime? EndCreated { get; set; }
        public long? Tid { get; set; }
        public string GetApiName() { return "taobao.logistics.orders.detail.get"; }
    }

    public class LogisticsOfflineSendRequest : ITopRequest<LogisticsOfflineSendResponse>
    {
        public long? Tid { get; set; }
        public string OutSid { get; set; }
        public string CompanyCode { get; set; }
        public string GetApiName() { return "taobao.logistics.offline.send"; }
    }

    public class ItemsOnsaleGetRequest : ITopRequest<ItemsOnsaleGetResponse>
    {
        public string Fields { get; set; }
        public long? PageNo { get; set; }
        public long? PageSize { get; set; }
        public string GetApiName() { return "taobao.items.onsale.get"; }
    }

    public class ItemsInventoryGetRequest : ITopRequest<ItemsInventoryGetResponse>
    {
        public string Fields { get; set; }
        public long? PageNo { get; set; }
        public long? PageSize { get; set; }
        public string Banner { get; set; }
        public string GetApiName() { return "taobao.items.inventory.get"; }
    }

    public class ItemsListGetRequest : ITopRequest<ItemsListGetResponse>
    {
        public string Fields { get; set; }
        public string NumIids { get; set; }
        public string GetApiName() { return "taobao.items.list.get"; }
    }

    public class UmpPromotionGetRequest : ITopRequest<UmpPromotionGetResponse>
    {
        public long? ItemId { get; set; }
        public string GetApiName() { return "taobao.ump.promotion.get"; }
    }

    public class ItemSkusGetRequest : ITopRequest<ItemSkusGetResponse>
    {
        public string Fields { get; set; }
        public string NumIids { get; set; }
        public string GetApiName() { return "taobao.item.skus.get"; }
    }

    public class ItempropvaluesGetRequest : ITopRequest<ItempropvaluesGetResponse>
    {
        public string Fields { get; set; }
        public long? Cid { get; set; }
        public string Pvs { get; set; }
        public string GetApiName() { return "taobao.itempropvalues.get"; }
    }

    public class ItemGetRequest : ITopRequest<ItemGetResponse>
    {
        public string Fields { get; set; }
        public long? NumIid { get; set; }
        public string GetApiName() { return "taobao.item.get"; }
    }
}
