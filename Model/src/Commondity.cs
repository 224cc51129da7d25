/*
 * A plain data holder for one product, made only of auto-properties with no logic. Unset numeric
 * members read as zero and unset dates as DateTime.MinValue.
 */
using System;

namespace Model
{
	/// <summary>
	/// Product record.
	/// </summary>
	public  class Commondity
	{
	    /// <summary>
	    /// This is a string here, while TradeDetail.num_iid and SkuProperties.num_iid are long, so
	    /// joining on it needs a conversion.
	    /// </summary>
	    public string num_iid { get; set; }
		public string outer_id { get; set; }
	    public long ShopId { get; set; }
		public int GoodsType { get; set; }
		public long cid { get; set; }
		public string seller_cids { get; set; }
		public string props { get; set; }
		public string nick { get; set; }
		public string title { get; set; }
		public string ShortTitle { get; set; }
		public string pic_url { get; set; }
		public DateTime list_time { get; set; }
		public DateTime delist_time { get; set; }
		public DateTime modified { get; set; }
		public bool has_showcase { get; set; }
		public double price { get; set; }
		public double Costprice { get; set; }
		public long num { get; set; }
		public long Stock { get; set; }
		public double Weight { get; set; }
		public string approve_status { get; set; }
		public bool is_virtual { get; set; }
		public string Goods_status { get; set; }
		public string YHPrice { get; set; }

	}
}
