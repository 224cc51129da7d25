/*
 * Holds one UserService row as a mutable, serializable object whose properties store and return
 * assigned values unchanged.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表UserServices的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class UserService
	{
		public UserService()
		{}
		#region Model
		private int _id;
		private int? _userid;
		private int? _usertype;
		/// <summary>
		/// typeId is a non-nullable int, so it reads as 0 until set, while the neighbouring userId,
		/// userType and serviceType are nullable and start null.
		/// </summary>
		private int _typeid;
		private string _typename;
		private int? _servicetype;
		private DateTime? _servicestarttime;
		/// <summary>
		/// serviceTime is an int? rather than a date, and nothing here derives serviceEndTime from
		/// serviceStartTime and serviceTime; all three are set independently.
		/// </summary>
		private int? _servicetime;
		private DateTime? _serviceendtime;
		private DateTime? _createdate;
		private DateTime? _updatetime;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? userId
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public int? userType
		{
			set{ _usertype=value;}
			get{return _usertype;}
		}
		public int typeId
		{
			set{ _typeid=value;}
			get{return _typeid;}
		}
		public string typeName
		{
			set{ _typename=value;}
			get{return _typename;}
		}
		public int? serviceType
		{
			set{ _servicetype=value;}
			get{return _servicetype;}
		}
		public DateTime? serviceStartTime
		{
			set{ _servicestarttime=value;}
			get{return _servicestarttime;}
		}
		public int? serviceTime
		{
			set{ _servicetime=value;}
			get{return _servicetime;}
		}
		public DateTime? serviceEndTime
		{
			set{ _serviceendtime=value;}
			get{return _serviceendtime;}
		}
		public DateTime? CreateDate
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}
		public DateTime? updateTime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
		#endregion Model

	}
}
