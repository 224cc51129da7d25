/*
 * Holds one Report row as a mutable, serializable object; properties are plain accessors over
 * private fields.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表Report的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class Report
	{
        public Report()
        { }
        #region Model
        /// <summary>
        /// With no initializers, a new instance has Id 0 and all other members null, including
        /// State and TypeId.
        /// </summary>
        private int _id;
        private string _name;
        private int? _userid;
        /// <summary>
        /// SmallNo and UserId are independent values; nothing here ties the number to a Small row
        /// or a user.
        /// </summary>
        private string _smallno;
        private int? _typeid;
        private string _remark;
        /// <summary>
        /// State is an int?, so null marks a report whose state was never set, distinct from any
        /// numeric state.
        /// </summary>
        private int? _state;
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
			set{ _name=value;}
			get{return _name;}
		}
		public int? UserId
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public string SmallNo
		{
			set{ _smallno=value;}
			get{return _smallno;}
		}
        public int? TypeId
		{
            set { _typeid = value; }
            get { return _typeid; }
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
        public int? State
		{
            set { _state = value; }
            get { return _state; }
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
