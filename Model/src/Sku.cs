using System;

namespace Model
{
    /// <summary>
    /// SKU表
    /// </summary>
	public class Sku
	{
        /// <summary>
        /// 店铺ID
        /// </summary>
	    public long shopid { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
	    public string num_iid { get; set; }
        /// <summary>
        /// SKUID
        /// </summary>
		public string sku_id { get; set; }
        /// <summary>
        /// 商家编码
        /// </summary>
		public string outer_id { get; set; }
        /// <summary>
        /// 售价
        /// </summary>
		public double price { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        public double costPrice { get; set; }
        /// <summary>
        /// 下架数量
        /// </summary>
		public long quantity { get; set; }
        /// <summary>
        /// 库存
        /// </summary>
		public long stock { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
		public int weight { get; set; }
        /// <summary>
        /// 属性名，格式是“销售属性1：值1；销售属性2：值2…”
        /// </summary>
		public string properties_name { get; set; }
        /// <summary>
        /// SKu详细规格ID
        /// </summary>
		public long Sku_spec_id { get; set; }
        /// <summary>
        /// SKU的销售属性组合字符串
        /// </summary>
		public string Properties { get; set; }
        /// <summary>
        /// SKU创建时间 
        /// </summary>
		public DateTime Created { get; set; }
        /// <summary>
        /// SKU修改时间，精确到秒
        /// </summary>
		public DateTime Modified { get; set; }
        /// <summary>
        /// 条形码
        /// </summary>
		public long Barcode { get; set; }
        /// <summary>
        /// 商品DI
        /// </summary>
		public long cid { get; set; }
	}
}
