/*
 * A plain shipment holder with no behaviour. Its receiver fields parallel those on Trade, and any
 * unset DateTime member reads as DateTime.MinValue.
 */
using System;

namespace Model
{
	/// <summary>
	/// Shipment record for one order, keyed by tid.
	/// </summary>
	public  class Logistics
	{
	    /// <summary>
	    /// This is a long, while Trade.tid is a string, so linking a shipment to its order header
	    /// means converting one side.
	    /// </summary>
	    public long tid { get; set; }
        public string order_code { get; set; }
        public long shopid { get; set; }
        public int PostType { get; set; }
		public string seller_nick { get; set; }
		public string buyer_nick { get; set; }
		public string receiver_name { get; set; }
		public string receiver_mobile { get; set; }
		public string receiver_phone { get; set; }
		public string receiver_state { get; set; }
		public string receiver_city { get; set; }
		public string receiver_district { get; set; }
		public string receiver_address { get; set; }
		public string type { get; set; }
		public string freight_payer { get; set; }
		public string company_name { get; set; }
		public string out_sid { get; set; }
		public DateTime posttime { get; set; }
		public DateTime modified { get; set; }
		public double weight { get; set; }
		public double price { get; set; }
		public string postmemo { get; set; }
		public string buyer_message { get; set; }
		public string seller_memo { get; set; }
	}
}
