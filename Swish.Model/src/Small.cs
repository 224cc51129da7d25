/*
 * Holds one Small row as a mutable, serializable object; each property returns exactly what was
 * last assigned to its field.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表Small的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class Small
	{
		public Small()
		{}
		#region Model
		/// <summary>
		/// No field has an initializer, so Id starts at 0 and No, Pass, UserId, State and the
		/// creator and time fields start null.
		/// </summary>
		private int _id;
		private string _no;
		private string _pass;
		private int? _userid;
		/// <summary>
		/// State is nullable, so an unset state reads as null rather than 0.
		/// </summary>
		private int? _state;
		private int? _creator;
		private int? _creatortype;
		private DateTime? _addtime;
		private DateTime? _updatetime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string No
		{
			set{ _no=value;}
			get{return _no;}
		}
		public string Pass
		{
			set{ _pass=value;}
			get{return _pass;}
		}
		public int? UserId
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public int? State
		{
			set{ _state=value;}
			get{return _state;}
		}
		public int? Creator
		{
			set{ _creator=value;}
			get{return _creator;}
		}
		public int? CreatorType
		{
			set{ _creatortype=value;}
			get{return _creatortype;}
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
