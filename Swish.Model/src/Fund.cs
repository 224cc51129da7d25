/*
 * Holds one fund record: a user and type id, a money amount, remark, pass code and order number,
 * plus creator and timestamp fields. Each property stores and returns its private field as given,
 * so a new instance reads Id 0 and null everywhere else.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类Fund
	/// </summary>
	[Serializable]
	public partial class Fund
	{
        /// <summary>
        /// No field has an initializer, so construction sets nothing beyond the type defaults.
        /// </summary>
        public Fund() { }
        #region Model
        private int _id;
        /// <summary>
        /// UserId and TypeId are nullable ints with no range kept here; null is distinct from 0.
        /// </summary>
        private int? _userid;
        private string _name;
        private int? _typeid;
        /// <summary>
        /// Money is decimal?, so amounts keep exact decimal digits. A lifted sum with an unset
        /// record yields null, for example 5m + null gives null, so totals over several Fund
        /// objects return null unless unset amounts are skipped or replaced.
        /// </summary>
        private decimal? _money;
        private string _remark;
        /// <summary>
        /// PassCode and Order_no are plain strings with no format or uniqueness check here.
        /// </summary>
        private string _passcode;
        private string _order_no;
        /// <summary>
        /// Creator, CreatorType, AddTime and UpdateTime start null, and nothing here stamps them.
        /// </summary>
        private int? _creator;
        private int? _creatortype;
        private DateTime? _addtime;
        private DateTime? _updatetime;
        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// UserId
        /// </summary>
        public int? UserId
        {
            set { _userid = value; }
            get { return _userid; }
        }
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// TypeId
        /// </summary>
        public int? TypeId
        {
            set { _typeid = value; }
            get { return _typeid; }
        }
        /// <summary>
        /// Money
        /// </summary>
        public decimal? Money
        {
            set { _money = value; }
            get { return _money; }
        }
        /// <summary>
        /// Remark
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// PassCode
        /// </summary>
        public string PassCode
        {
            set { _passcode = value; }
            get { return _passcode; }
        }
        /// <summary>
        /// Order_no
        /// </summary>
        public string Order_no
        {
            set { _order_no = value; }
            get { return _order_no; }
        }
        /// <summary>
        /// Creator
        /// </summary>
        public int? Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }
        /// <summary>
        /// CreatorType
        /// </summary>
        public int? CreatorType
        {
            set { _creatortype = value; }
            get { return _creatortype; }
        }
        /// <summary>
        /// AddTime
        /// </summary>
        public DateTime? AddTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        /// <summary>
        /// UpdateTime
        /// </summary>
        public DateTime? UpdateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        #endregion Model

	}
}
