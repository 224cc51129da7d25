/*
 * Holds one Use row as a mutable, serializable object; each property is a direct accessor over a
 * private field with no checks, defaults or derived values.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表Use的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class Use
	{
		public Use()
		{}
		#region Model
		/// <summary>
		/// No field has an initializer, so a new instance has Id 0 and every other member null.
		/// </summary>
		private int _id;
		private int? _userid;
		private string _no;
		private string _ip;
		private string _area;
		private int? _usenum;
		private int? _reportnum;
		/// <summary>
		/// UpperLimitAmount and Speed are decimal?, so they keep fractional values and null stays
		/// distinct from 0.
		/// </summary>
		private decimal? _upperlimitamount;
		private decimal? _speed;
		private int? _onlinestate;
		private int? _connectstate;
		/// <summary>
		/// StartTime and EndTime are independent; nothing here keeps EndTime after StartTime.
		/// </summary>
		private DateTime? _starttime;
		private DateTime? _endtime;
		/// <summary>
		/// The creator members here are named Creater and CreaterType, so code that maps by
		/// property name must use these spellings, not the Creator names used by the other
		/// entities.
		/// </summary>
		private int? _creater;
		private int? _creatertype;
		private DateTime? _addtime;
		private DateTime? _updatetime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? UserId
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public string No
		{
			set{ _no=value;}
			get{return _no;}
		}
		public string Ip
		{
			set{ _ip=value;}
			get{return _ip;}
		}
		public string Area
		{
			set{ _area=value;}
			get{return _area;}
		}
		public int? UseNum
		{
			set{ _usenum=value;}
			get{return _usenum;}
		}
		public int? ReportNum
		{
			set{ _reportnum=value;}
			get{return _reportnum;}
		}
		public decimal? UpperLimitAmount
		{
			set{ _upperlimitamount=value;}
			get{return _upperlimitamount;}
		}
		public decimal? Speed
		{
			set{ _speed=value;}
			get{return _speed;}
		}
		public int? OnLineState
		{
			set{ _onlinestate=value;}
			get{return _onlinestate;}
		}
		public int? ConnectState
		{
			set{ _connectstate=value;}
			get{return _connectstate;}
		}
		public DateTime? StartTime
		{
			set{ _starttime=value;}
			get{return _starttime;}
		}
		public DateTime? EndTime
		{
			set{ _endtime=value;}
			get{return _endtime;}
		}
		public int? Creater
		{
			set{ _creater=value;}
			get{return _creater;}
		}
		public int? CreaterType
		{
			set{ _creatertype=value;}
			get{return _creatertype;}
		}
		public DateTime? AddTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		public DateTime? UpdateTime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
		#endregion Model

	}
}
