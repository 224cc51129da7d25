// Stand-in for the Taobao open platform SDK (Top.Api): the domain objects the program reads.
using System.Collections.Generic;

namespace Top.Api.Domain
{
    public class Order
    {
        public long Oid { get; set; }
        public long NumIid { get; set; }
        public long Num { get; set; }
        public long RefundId { get; set; }
        public long ItemMealId { get; set; }
        public string OuterIid { get; set; }
        public string OuterSkuId { get; set; }
        public string Title { get; set; }
        public string PicPath { get; set; }
        public string Price { get; set; }
        public string TotalFee { get; set; }
        public string Payment { get; set; }
        public string DiscountFee { get; set; }
        public string AdjustFee { get; set; }
        public string SkuPropertiesName { get; set; }
        public string ItemMealName { get; set; }
        public string Status { get; set; }
        public string RefundStatus { get; set; }
        public bool SellerRate { get; set; }
        public bool BuyerRate { get; set; }
    }

    public class Trade
    {
        public long Tid { get; set; }
        public long AlipayId { get; set; }
        public long PointFee { get; set; }
        public long RealPointFee { get; set; }
        public long SellerFlag { get; set; }
        public long NumIid { get; set; }
        public long BuyerObtainPointFee { get; set; }
        public bool HasYfx { get; set; }
        public bool SellerRate { get; set; }
        public bool BuyerRate { get; set; }
        public bool SellerCanRate { get; set; }
        public string SellerNick { get; set; }
        public string AlipayNo { get; set; }
        public string BuyerAlipayNo { get; set; }
        public string Created { get; set; }
        public string PayTime { get; set; }
        public string ConsignTime { get; set; }
        public string EndTime { get; set; }
        public string Modified { get; set; }
        public string Status { get; set; }
        public string TotalFee { get; set; }
        public string PostFee { get; set; }
        public string Payment { get; set; }
        public string CreditCardFee { get; set; }
        public string ReceivedPayment { get; set; }
        public string ShippingType { get; set; }
        public string YfxFee { get; set; }
        public string BuyerNick { get; set; }
        public string BuyerMessage { get; set; }
        public string BuyerMemo { get; set; }
        public string SellerMemo { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverState { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverDistrict { get; set; }
        public string ReceiverAddress { get; set; }
        public string ReceiverMobile { get; set; }
        public string BuyerArea { get; set; }
        public string TradeFrom { get; set; }
        public string DiscountFee { get; set; }
        public string YfxType { get; set; }
        public string AdjustFee { get; set; }
        public string CommissionFee { get; set; }
        /// <summary>
        /// Orders starts as an empty list in this stub, so it is never null; in the SDK a domain
        /// list is null when the response carries none.
        /// </summary>
        public List<Order> Orders { get; set; } = new List<Order>();
    }

    public class Location
    {
        public string State { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string Address { get; set; }
    }

    public class Shipping
    {
        public long Tid { get; set; }
        public bool IsSuccess { get; set; }
        public Location Location { get; set; } = new Location();
        public string OrderCode { get; set; }
        public string SellerNick { get; set; }
        public string BuyerNick { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverMobile { get; set; }
        public string ReceiverPhone { get; set; }
        public string Type { get; set; }
        public string FreightPayer { get; set; }
        public string CompanyName { get; set; }
        public string Created { get; set; }
        public string Modified { get; set; }
        public string OutSid { get; set; }
    }

    public class Item
    {
        public long NumIid { get; set; }
        public long Cid { get; set; }
        public long Num { get; set; }
        public bool HasShowcase { get; set; }
        public bool IsVirtual { get; set; }
        public string OuterId { get; set; }
        public string SellerCids { get; set; }
        public string Props { get; set; }
        public string Nick { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string PicUrl { get; set; }
        public string ListTime { get; set; }
        public string DelistTime { get; set; }
        public string Modified { get; set; }
        public string Price { get; set; }
        public string ItemWeight { get; set; }
        public string ApproveStatus { get; set; }
        public string PropertyAlias { get; set; }
    }

    public class Sku
    {
        public long SkuId { get; set; }
        public long Quantity { get; set; }
        public long SkuSpecId { get; set; }
        public string OuterId { get; set; }
        public string Price { get; set; }
        public string Properties { get; set; }
        public string PropertiesName { get; set; }
        public string Created { get; set; }
        public string Modified { get; set; }
        public string Barcode { get; set; }
    }

    public class PropValue
    {
        public long Pid { get; set; }
        public long Vid { get; set; }
        public string PropName { get; set; }
        public string NameAlias { get; set; }
    }

    public class TradeRate
    {
        public long Tid { get; set; }
        public long Oid { get; set; }
        public string Nick { get; set; }
        public string RatedNick { get; set; }
        public string Result { get; set; }
        public string ItemTitle { get; set; }
        public string Content { get; set; }
        public string Created { get; set; }
    }

    public class PromotionInItem
    {
        public string ItemPromoPrice { get; set; }
    }

    public class PromotionDisplayTop
    {
        public List<PromotionInItem> PromotionInItem { get; set; } = new List<PromotionInItem>();
    }
}
