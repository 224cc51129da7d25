/*
 * Holds one SwishList row as a mutable, serializable object; its string members hold request
 * details such as referrer, user agent and host address, and every property stores and returns
 * values without checks.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表SwishList的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class SwishList
	{
		public SwishList()
		{}
		#region Model
		private int _id;
		private string _name;
		private string _taobaono;
		private string _weburl;
		private string _urlreferrer;
		private string _webtitle;
		/// <summary>
		/// UserAgent, UserHostAddress and UserHostName are plain strings of any length; this class
		/// does not trim or truncate them.
		/// </summary>
		private string _useragent;
		private string _userhostaddress;
		private string _userhostname;
		private string _ipaddress;
		/// <summary>
		/// CouponId shares the decimal? type of Coupon.CouponId, so values move between the two
		/// without conversion.
		/// </summary>
		private decimal? _couponid;
		/// <summary>
		/// count is an int?, so an unset count reads as null, and adding to it while null yields
		/// null rather than a number.
		/// </summary>
		private int? _count;
		private int? _creator;
		private int? _creatortype;
		private DateTime? _addtime;
		private DateTime? _updatetime;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string taobaoNo
		{
			set{ _taobaono=value;}
			get{return _taobaono;}
		}
		public string webUrl
		{
			set{ _weburl=value;}
			get{return _weburl;}
		}
		public string UrlReferrer
		{
			set{ _urlreferrer=value;}
			get{return _urlreferrer;}
		}
		public string WebTitle
		{
			set{ _webtitle=value;}
			get{return _webtitle;}
		}
		public string UserAgent
		{
			set{ _useragent=value;}
			get{return _useragent;}
		}
		public string UserHostAddress
		{
			set{ _userhostaddress=value;}
			get{return _userhostaddress;}
		}
		public string UserHostName
		{
			set{ _userhostname=value;}
			get{return _userhostname;}
		}
		public string IpAddress
		{
			set{ _ipaddress=value;}
			get{return _ipaddress;}
		}
		public decimal? CouponId
		{
			set{ _couponid=value;}
			get{return _couponid;}
		}
		public int? count
		{
			set{ _count=value;}
			get{return _count;}
		}
		public int? creator
		{
			set{ _creator=value;}
			get{return _creator;}
		}
		public int? creatorType
		{
			set{ _creatortype=value;}
			get{return _creatortype;}
		}
		public DateTime? addtime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		public DateTime? updatetime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
		#endregion Model

	}
}
