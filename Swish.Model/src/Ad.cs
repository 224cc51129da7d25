/*
 * Holds one Ad row as a mutable, serializable object; properties pass values straight to and from
 * private fields, and a few fields carry defaults set at construction.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表Ad的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class Ad
	{
		public Ad()
		{}
		#region Model
		private int _id;
		private string _name;
		private string _typeid;
		private string _mapaddress;
		private string _remark;
		private int? _adminid;
		private bool _lock;
		private string _url;
		private string _keyword;
		/// <summary>
		/// creator and creatorTypeId start at 0 rather than null, so callers cannot tell an
		/// unassigned creator from an explicit 0.
		/// </summary>
		private int? _creator=0;
		private int? _creatortypeid=0;
		/// <summary>
		/// Both timestamps take DateTime.Now, the local clock, when the object is created;
		/// updateTime is a non-nullable DateTime while addTime is nullable, so only addTime can
		/// later be cleared to null.
		/// </summary>
		private DateTime _updatetime=DateTime.Now;
		private DateTime? _addtime=DateTime.Now;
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
		public string typeId
		{
			set{ _typeid=value;}
			get{return _typeid;}
		}
		public string mapAddress
		{
			set{ _mapaddress=value;}
			get{return _mapaddress;}
		}
		public string remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public int? adminId
		{
			set{ _adminid=value;}
			get{return _adminid;}
		}
		public bool Lock
		{
			set{ _lock=value;}
			get{return _lock;}
		}
		public string url
		{
			set{ _url=value;}
			get{return _url;}
		}
		public string keyWord
		{
			set{ _keyword=value;}
			get{return _keyword;}
		}
		public int? creator
		{
			set{ _creator=value;}
			get{return _creator;}
		}
		public int? creatorTypeId
		{
			set{ _creatortypeid=value;}
			get{return _creatortypeid;}
		}
		public DateTime updateTime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
		public DateTime? addTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		#endregion Model

	}
}
