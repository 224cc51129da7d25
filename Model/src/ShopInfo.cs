/*
 * Holds one shop's account, authorization window, service period and notification settings as
 * plain auto-properties. Nothing here validates the fields or relates them to each other, so any
 * consistency between them, such as a start time coming before an end time, is left to callers.
 */
using System;

namespace Model
{
	/// <summary>
	/// Per-shop account and service settings.
	/// </summary>
	public class ShopInfo
	{
	    public string shopname { get; set; }
		public long shopid { get; set; }
        public int shopType { get; set; }
		public long userid { get; set; }
		public string appkey { get; set; }
		public string app_secret { get; set; }
		public string sessionkey { get; set; }
		/// <summary>
		/// Switches such as allowauth, Is_Syn and the Send members are int rather than bool, so any
		/// number is accepted and this class gives no meaning to any value.
		/// </summary>
		public int allowauth { get; set; }
		public DateTime AuthorizeTime { get; set; }
		public DateTime ExpiredTime { get; set; }
		public DateTime ServiceStartTime { get; set; }
		public DateTime ServiceEndTime { get; set; }
		public DateTime LastServiceTime { get; set; }
        public DateTime LastInitGoodTime { get; set; }
		public int ServiceMeal { get; set; }
		public string TBAccount { get; set; }
		public string TBPassword { get; set; }
		public string ShopUrl { get; set; }
		public string EnvalString { get; set; }
		public string TradeConnection { get; set; }
		public int ServerId { get; set; }
		public int Is_Syn { get; set; }
		public int LastLocation { get; set; }
		public int SellerFlag { get; set; }
		public int GradGoods { get; set; }
		public int BuyerSendSMS { get; set; }
		public int SellerSendMail { get; set; }
		public int SellerSendSMS { get; set; }
		public string SellerRecivePhone { get; set; }
		public string SellerReciveMail { get; set; }
		public string DefenseContent { get; set; }
	}
}
