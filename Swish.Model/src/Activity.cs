/*
 * Holds one activity record as a serializable set of values, where each public property reads and
 * writes one private field and does nothing else. No property checks, converts or links to
 * another, so every rule about these values lives in the callers. Most members are nullable, so
 * null means "not set" and is distinct from zero. Only EndPageNo and UseId start with a value, so
 * a new instance reads EndPageNo 1 and UseId 0. PersonLimitCount, Creator, CreatorType and every
 * date, string and decimal member start null, and IsSend starts false.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类Activity
	/// </summary>
	[Serializable]
	public partial class Activity
	{
        /// <summary>
        /// The empty constructor leaves every field at its initializer or type default. Because the
        /// class is partial, other parts can add members, but they can't declare a second
        /// parameterless constructor.
        /// </summary>
        public Activity() { }
        #region Model
        /// <summary>
        /// _id is a plain int, so an instance that was never assigned an id reads 0 rather than
        /// null, unlike the nullable fields below.
        /// </summary>
        private int _id;
        private string _name;
        /// <summary>
        /// ActivityId, AppliedCount, CouponId and TotalCount use decimal?, which keeps whole
        /// numbers of up to 28 digits exact; null stays separate from 0, and 0 + null gives null.
        /// </summary>
        private decimal? _activityid;
        private string _activityurl;
        private decimal? _appliedcount;
        private decimal? _couponid;
        private string _createuser;
        /// <summary>
        /// EndPageNo starts at 1 and UseId at 0, while PersonLimitCount starts null. A HasValue
        /// test on a fresh object is therefore true for these two and false for PersonLimitCount.
        /// </summary>
        private int? _endpageno=1;
        private int? _useid=0;
        private int? _personlimitcount;
        private string _status;
        private decimal? _totalcount;
        /// <summary>
        /// Creator and CreatorType have no initializer and start null; nothing in this class fills
        /// them.
        /// </summary>
        private int? _creator;
        private int? _creatortype;
        /// <summary>
        /// The date fields start null, and nothing in this class stamps AddTime or UpdateTime when
        /// a value changes.
        /// </summary>
        private DateTime? _Swishtime;
        private DateTime? _addtime;
        private DateTime? _updatetime;
        /// <summary>
        /// _issend is a non-nullable bool, so IsSend has no unknown state; the explicit false
        /// equals the type default.
        /// </summary>
        private bool _issend=false;
        /// <summary>
        /// id
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// name
        /// </summary>
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// ActivityId
        /// </summary>
        public decimal? ActivityId
        {
            set { _activityid = value; }
            get { return _activityid; }
        }
        /// <summary>
        /// ActivityUrl
        /// </summary>
        public string ActivityUrl
        {
            set { _activityurl = value; }
            get { return _activityurl; }
        }
        /// <summary>
        /// AppliedCount
        /// </summary>
        public decimal? AppliedCount
        {
            set { _appliedcount = value; }
            get { return _appliedcount; }
        }
        /// <summary>
        /// CouponId
        /// </summary>
        public decimal? CouponId
        {
            set { _couponid = value; }
            get { return _couponid; }
        }
        /// <summary>
        /// CreateUser
        /// </summary>
        public string CreateUser
        {
            set { _createuser = value; }
            get { return _createuser; }
        }
        /// <summary>
        /// EndPageNo
        /// </summary>
        public int? EndPageNo
        {
            set { _endpageno = value; }
            get { return _endpageno; }
        }
        /// <summary>
        /// UseId
        /// </summary>
        public int? UseId
        {
            set { _useid = value; }
            get { return _useid; }
        }
        /// <summary>
        /// PersonLimitCount
        /// </summary>
        public int? PersonLimitCount
        {
            set { _personlimitcount = value; }
            get { return _personlimitcount; }
        }
        /// <summary>
        /// Status
        /// </summary>
        public string Status
        {
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// TotalCount
        /// </summary>
        public decimal? TotalCount
        {
            set { _totalcount = value; }
            get { return _totalcount; }
        }
        /// <summary>
        /// IsSend
        /// </summary>
        public bool IsSend
        {
            set { _issend = value; }
            get { return _issend; }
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
        /// SwishTime
        /// </summary>
        public DateTime? SwishTime
        {
            set { _Swishtime = value; }
            get { return _Swishtime; }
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
