using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表Coupon的实体类	 
	/// </summary>
	[System.SerializableAttribute()]
	public class Coupon
	{
		/// <summary>
		/// Serializable stores the private fields by name, so renaming a backing field here stops
		/// older serialized Coupon data from reading back into it.
		/// </summary>
		public Coupon()
		{
		}
		#region Model
		private int _id;
		private string _name;
		private decimal? _condition;
		/// <summary>
		/// CouponId is decimal?, the same type as SwishList.CouponId, so the two compare without a
		/// cast.
		/// </summary>
		private decimal? _couponid;
		private string _createchannel;
		private DateTime? _creattime;
		private decimal? _denominations;
		private DateTime? _endtime;
		private int? _creator;
		private int? _creatortype;
		private DateTime? _addtime;
		private DateTime? _updatetime;
		public int Id
		{
			set { _id = value; }
			get { return _id; }
		}
		public string Name
		{
			set { _name = value; }
			get { return _name; }
		}
		/// <summary>
		/// Condition and Denominations are decimal?, so arithmetic on an unset one yields null,
		/// e.g. null - 5m is null.
		/// </summary>
		public decimal? Condition
		{
			set { _condition = value; }
			get { return _condition; }
		}
		public decimal? CouponId
		{
			set { _couponid = value; }
			get { return _couponid; }
		}
		public string CreateChannel
		{
			set { _createchannel = value; }
			get { return _createchannel; }
		}
		public DateTime? CreatTime
		{
			set { _creattime = value; }
			get { return _creattime; }
		}
		public decimal? Denominations
		{
			set { _denominations = value; }
			get { return _denominations; }
		}
		public DateTime? EndTime
		{
			set { _endtime = value; }
			get { return _endtime; }
		}
		public int? Creator
		{
			set { _creator = value; }
			get { return _creator; }
		}
		public int? CreatorType
		{
			set { _creatortype = value; }
			get { return _creatortype; }
		}
		public DateTime? AddTime
		{
			set { _addtime = value; }
			get { return _addtime; }
		}
		public DateTime? UpdateTime
		{
			set { _updatetime = value; }
			get { return _updatetime; }
		}
		#endregion Model

	}
}
