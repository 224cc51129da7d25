/*
 * Holds one Coupon row as a mutable, serializable object; properties are direct pass-throughs to
 * private fields with no validation.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表Coupon的实体类	 
	/// </summary>
	[System.SerializableAttribute()]
	public class Coupon
	{
		public Coupon()
		{
		}
		#region Model
		private int _id;
		private string _name;
		private decimal? _condition;
		/// <summary>
		/// CouponId is a decimal? rather than an integer type, so it can carry identifiers far
		/// beyond the int range; SwishList.CouponId uses the same type, so values copy between them
		/// without conversion.
		/// </summary>
		private decimal? _couponid;
		private string _createchannel;
		/// <summary>
		/// CreatTime and EndTime are separate nullable values from AddTime and UpdateTime; nothing
		/// here checks that EndTime falls after CreatTime.
		/// </summary>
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
