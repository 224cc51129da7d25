/*
 * One line item of an order, kept in Trade.detail. It only holds auto-properties, so total_fee and
 * payment are not derived from price and num here and must be set by the caller.
 */
using System;

namespace Model
{
	public class TradeDetail
	{
	    /// <summary>
	    /// This is a long, while the owning Trade.tid is a string, so matching an item to its
	    /// header needs a conversion.
	    /// </summary>
	    public long tid { get; set; }

	    /// <summary>
	    /// Line-item id, also used by Eval.oid to tie a review to one item.
	    /// </summary>
	    public long oid { get; set; }
		public long shopid { get; set; }
        public long orderType { get; set; }
		public string seller_nick { get; set; }
		public DateTime created { get; set; }
		public long num_iid { get; set; }
        /// <summary>
        /// This is long here but a string on Sku, so looking up a SKU needs a conversion.
        /// </summary>
        public long sku_id { get; set; }
		public string out_iid { get; set; }
		public string out_sku_id { get; set; }
		public string title { get; set; }
		public string pic_path { get; set; }
		public double price { get; set; }
		public double CostPrice { get; set; }
		public double Profits { get; set; }
		public long num { get; set; }
		public double weight { get; set; }
		public double total_fee { get; set; }
		public double payment { get; set; }
		public double discount_fee { get; set; }
		public double adjust_fee { get; set; }
		public string sku_properties_name { get; set; }
		public long refund_id { get; set; }
		public long item_meal_id { get; set; }
		public string item_meal_name { get; set; }
		public string status { get; set; }
		public string refund_status { get; set; }
		public string short_title { get; set; }
		public bool buyer_rate { get; set; }
		public bool seller_rate { get; set; }

	}
}
