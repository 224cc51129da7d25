/*
 * Holds one WhiteList row as a mutable, serializable object; properties pass values straight to
 * their fields.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表WhiteList的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class WhiteList
	{
		public WhiteList()
		{}
		#region Model
		private int _id;
		private string _wwid;
		private int? _userid;
		/// <summary>
		/// IsUse is a plain bool, so it reads as false until set.
		/// </summary>
		private bool _isuse;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string wwID
		{
			set{ _wwid=value;}
			get{return _wwid;}
		}
		public int? UserId
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public bool IsUse
		{
			set{ _isuse=value;}
			get{return _isuse;}
		}
		#endregion Model

	}
}
