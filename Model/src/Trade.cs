using System;
using System.Collections.Generic;

namespace Model
{
	/// <summary>
	/// Order header; its line items are TradeDetail records and its shipment is a Logistics record.
	/// </summary>
	public  class Trade
	{
	    public string tid { get; set; }//订单号
		/// <summary>
		/// Shop key matching ShopInfo.shopid. Together with tid it ties an order to the account
		/// whose settings apply.
		/// </summary>
		public long shopid { get; set; }
		public int orderstype { get; set; }
		/// <summary>
		/// 卖家登录名
		/// </summary>
	    public string seller_nick { get; set; }

		/// <summary>
		///  卖家支付宝账号
		/// </summary>
	    public string alipay_no{ get; set; }


		/// <summary>
		///  买家支付宝账号
		/// </summary>
	    public string buyer_alipay_no{ get; set; }

		/// <summary>
		///  交易创建时间
		/// </summary>
	    public DateTime created{ get; set; }

		/// <summary>
		///  付款时间
		/// </summary>
	    public DateTime pay_time{ get; set; }

		/// <summary>
		///  卖家发货时间
		/// </summary>
	    public DateTime consign_time{ get; set; }
		/// <summary>
		///  交易结束时间
		/// </summary>
	    public DateTime end_time{ get; set; }
		/// <summary>
		///  交易最近修改时间
		/// </summary>
		public DateTime modified { get; set; }
		/// <summary>
		///  交易状态
		/// </summary>
	    public string status{ get; set; }

		/// <summary>
		///  商品价格
		/// </summary>
	    public double total_fee{ get; set; }

		/// <summary>
		///  邮费
		/// </summary>
	    public double post_fee{ get; set; }

		/// <summary>
		///  实付金额
		/// </summary>
	    public double payment{ get; set; }

		/// <summary>
		///  信用卡支付金额
		/// </summary>
	    public double credit_card_fee{ get; set; }

		/// <summary>
		///  卖家实际收到的支付宝打款金额
		/// </summary>
	    public double received_payment{ get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        public double CostPrice { get; set; }

        /// <summary>
        /// 差价
        /// </summary>
        public double Profits { get; set; }

		/// <summary>
		///  货到付款服务费
		/// </summary>
	    public double post_payment{ get; set; }

		/// <summary>
		///  订单包含邮费的总质量
		/// </summary>
	    public double Weight{ get; set; }

		/// <summary>
		///  物流方式
		/// </summary>
	    public string shipping_type{ get; set; }

		/// <summary>
		///  是否包含运费险
		/// </summary>
	    public bool has_yfx{ get; set; }

		/// <summary>
		///  运费险费用。如果has_yfx为false则fee为0
		/// </summary>
	    public double yfx_fee{ get; set; }

		/// <summary>
		///  买家昵称
		/// </summary>
	    public string buyer_nick{ get; set; }

		/// <summary>
		///  买家留言
		/// </summary>
	    public string buyer_message{ get; set; }

		/// <summary>
		///  买家备注
		/// </summary>
	    public string buyer_memo{ get; set; }

		/// <summary>
		///  卖家备注
		/// </summary>
	    public string seller_memo{ get; set; }

		/// <summary>
		///  收货人姓名
		/// </summary>
	    public string receiver_name{ get; set; }

		/// <summary>
		///  收货人所在省份
		/// </summary>
	    public string receiver_state{ get; set; }

		/// <summary>
		///  收货人所在城市
		/// </summary>
	    public string receiver_city{ get; set; }

		/// <summary>
		///  收货人所在地区
		/// </summary>
	    public string receiver_district{ get; set; }

		/// <summary>
		///  收货人详细地址
		/// </summary>
	    public string receiver_address{ get; set; }

		/// <summary>
		///  收货人手机号
		/// </summary>
	    public string receiver_mobile{ get; set; }

		/// <summary>
		///  买家所在地
		/// </summary>
	    public string buyer_area{ get; set; }

        /// <summary>
        /// 交易来源
        /// </summary>
	    public string trade_from{ get; set; }

		/// <summary>
		///  优惠金额
		/// </summary>
	    public string discount_fee{ get; set; }

		/// <summary>
		///  卖家是否已评价
		/// </summary>
	    public bool seller_rate{ get; set; }

		/// <summary>
		///  买家是否已评价
		/// </summary>
	    public bool buyer_rate{ get; set; }

		/// <summary>
		///  买家使用积分,单位为个，比方100个积分::100
		/// </summary>
	    public long point_fee{ get; set; }

		/// <summary>
		/// 买家实际使用积分。格式为：买家实际使用积分数&积分金额。
		/// </summary>
	    public long Real_point_fee{ get; set; }

		/// <summary>
		///  卖家备忘
		/// </summary>
	    public long Seller_flag{ get; set; }

		/// <summary>
		///  收货人固定电话
		/// </summary>
	    public string Receiver_phone{ get; set; }

		/// <summary>
		///  淘宝商品
		/// </summary>
	    public long Num_iid{ get; set; }

		/// <summary>
		///  运费险服务类型。如果has_yfx为false则type为空
		/// </summary>
	    public string Yfx_type{ get; set; }

		/// <summary>
		///  卖家手工调整金额，精确到2位小数，单位为：元。如：200.07 元。正的表示加价，负的表示减价
		/// </summary>
	    public double Adjust_fee{ get; set; }

		/// <summary>
		///  买家获得积分。购物获得的积分可通过taobao.trade.get.buyer.token.discount获得需要卖家同意。
		/// </summary>
	    public long Buyer_obtain_point_fee{ get; set; }

		/// <summary>
		///  卖家实际收到的支付宝打款金额。如果类型是“B2C”，那么将含有信用卡付款的金额
		/// </summary>
	    public double Commission_fee{ get; set; }

		/// <summary>
		///  是否能评价
		/// </summary>
	    public bool Seller_can_rate{ get; set; }

		/// <summary>
		///  物流公司名称
		/// </summary>
        public string Company_name { get; set; }
        /// <summary>
        /// 物流单号
        /// </summary>
        public string Out_sid { get; set; }
        /// <summary>
        /// 订单明细；合并发货的同一买家其它订单。字段而非属性，ListToTable 不把它们变成列
        /// </summary>
        public List<TradeDetail> detail = new List<TradeDetail>();
        public List<Trade> repeat = new List<Trade>();
	}
}
