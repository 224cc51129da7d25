namespace Model
{
    /// <summary>
    /// 评价部分
    /// </summary>
	public class Eval
	{
        /// <summary>
        /// 店铺Id
        /// </summary>
	    public long shopid { get; set; }
        /// <summary>
        /// 交易ID
        /// </summary>
	    public long tid { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>
		public long oid { get; set; }
        /// <summary>
        /// 买家昵称
        /// </summary>
		public string buyernick { get; set; }
        /// <summary>
        /// 卖家昵称
        /// </summary>
		public string sellernick { get; set; }
        /// <summary>
        /// 评价等级
        /// </summary>
		public string result { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
		public string item_title { get; set; }
        /// <summary>
        /// 评价内容
        /// </summary>
		public string content { get; set; }
        /// <summary>
        /// 评价时间
        /// </summary>
		public string created { get; set; }
	}
}
