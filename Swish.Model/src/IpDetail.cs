/*
 * Holds one IpDetail row as a mutable, serializable object whose properties pass values to and
 * from private fields unchanged.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表IpDetail的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class IpDetail
	{
		public IpDetail()
		{}
		#region Model
		/// <summary>
		/// Unlike most entities alongside it, this one has no creator or timestamp fields; a new
		/// instance has id 0 and SwishId null.
		/// </summary>
		private int _id;
		private string _name;
		private string _taobaono;
		private string _qqno;
		private int? _Swishid;
		private string _ipaddress;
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
		public string QQNo
		{
			set{ _qqno=value;}
			get{return _qqno;}
		}
		public int? SwishId
		{
			set{ _Swishid=value;}
			get{return _Swishid;}
		}
		public string IpAddress
		{
			set{ _ipaddress=value;}
			get{return _ipaddress;}
		}
		#endregion Model

	}
}
