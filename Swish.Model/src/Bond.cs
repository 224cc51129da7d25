/*
 * Holds one Bond row as a mutable, serializable object; each property is a plain pass-through to
 * its private field, with no checks or defaults.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表Bond的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class Bond
	{
        /// <summary>
        /// The empty constructor leaves every field at its type default: Id is 0 and all other
        /// members are null.
        /// </summary>
        public Bond()
        { }
        #region Model
        private int _id;
        private int? _userid;
        private string _name;
        private int? _typeid;
        /// <summary>
        /// Money is a nullable decimal, so an absent amount (null) stays distinct from an amount of
        /// 0; arithmetic on it yields null when it is null.
        /// </summary>
        private decimal? _money;
        private string _remark;
        private string _passcode;
        private string _order_no;
        private int? _creator;
        private int? _creatortype;
        private DateTime? _addtime;
        private DateTime? _updatetime;
        /// <summary>
        /// Gold declares the same fields and property names in the same order, so values can be
        /// copied member for member between the two types.
        /// </summary>
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public int? UserId
        {
            set { _userid = value; }
            get { return _userid; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public int? TypeId
        {
            set { _typeid = value; }
            get { return _typeid; }
        }
        public decimal? Money
        {
            set { _money = value; }
            get { return _money; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public string PassCode
        {
            set { _passcode = value; }
            get { return _passcode; }
        }
        public string Order_no
        {
            set { _order_no = value; }
            get { return _order_no; }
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
