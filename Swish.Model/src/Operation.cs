/*
 * Holds one operation record. It has ids for a user, a use and a HangUp row, a start and end time,
 * text for class name, order number, small number and comment, a comment time, a product id and
 * price, a pay flag, spend amounts in money and gold, a state number and creator data. Each
 * property stores and returns its field unchanged. Nothing checks that EndTime follows StartTime,
 * that amounts are non-negative or that State is in any range. A new instance reads Id 0, IsPay
 * false and null everywhere else.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类Operation
	/// </summary>
	[Serializable]
	public partial class Operation
	{
        /// <summary>
        /// With no initializers, construction leaves every member at its type default.
        /// </summary>
        public Operation() { }
        #region Model
        private int _id;
        /// <summary>
        /// UserId, UseId and HangUpId are nullable ints; HangUpId holds an int like HangUp.Id, and
        /// null means none is set.
        /// </summary>
        private int? _userid;
        private int? _useid;
        private int? _hangupid;
        /// <summary>
        /// StartTime and EndTime are independent, and a span such as EndTime - StartTime is null
        /// whenever either is unset.
        /// </summary>
        private DateTime? _starttime;
        private DateTime? _endtime;
        /// <summary>
        /// ClassName, OrderNo and SmallNo are free strings with no format or uniqueness check here.
        /// </summary>
        private string _classname;
        private string _orderno;
        private string _smallno;
        private string _comment;
        /// <summary>
        /// CommentTime is separate from Comment, and setting one does not set the other.
        /// </summary>
        private DateTime? _commenttime;
        /// <summary>
        /// ProductId is decimal?, exact for whole numbers up to 28 digits; ProductPrice keeps exact
        /// decimal digits.
        /// </summary>
        private decimal? _productid;
        private decimal? _productprice;
        /// <summary>
        /// _ispay is a non-nullable bool starting false, so IsPay has no unset state.
        /// </summary>
        private bool _ispay;
        /// <summary>
        /// UseMoney and UseGold are not derived from ProductPrice here; each holds whatever the
        /// caller assigns, null included.
        /// </summary>
        private decimal? _usemoney;
        private decimal? _usegold;
        /// <summary>
        /// State is a nullable int with no range kept here, so a new record reads null rather than
        /// 0.
        /// </summary>
        private int? _state;
        /// <summary>
        /// Creater, CreaterType and both timestamps start null and are not stamped by this class.
        /// </summary>
        private int? _creater;
        private int? _creatertype;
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
        /// UseId
        /// </summary>
        public int? UseId
        {
            set { _useid = value; }
            get { return _useid; }
        }
        /// <summary>
        /// HangUpId
        /// </summary>
        public int? HangUpId
        {
            set { _hangupid = value; }
            get { return _hangupid; }
        }
        /// <summary>
        /// StartTime
        /// </summary>
        public DateTime? StartTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        /// <summary>
        /// EndTime
        /// </summary>
        public DateTime? EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        /// <summary>
        /// ClassName
        /// </summary>
        public string ClassName
        {
            set { _classname = value; }
            get { return _classname; }
        }
        /// <summary>
        /// OrderNo
        /// </summary>
        public string OrderNo
        {
            set { _orderno = value; }
            get { return _orderno; }
        }
        /// <summary>
        /// SmallNo
        /// </summary>
        public string SmallNo
        {
            set { _smallno = value; }
            get { return _smallno; }
        }
        /// <summary>
        /// Comment
        /// </summary>
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
        /// <summary>
        /// CommentTime
        /// </summary>
        public DateTime? CommentTime
        {
            set { _commenttime = value; }
            get { return _commenttime; }
        }
        /// <summary>
        /// ProductId
        /// </summary>
        public decimal? ProductId
        {
            set { _productid = value; }
            get { return _productid; }
        }
        /// <summary>
        /// ProductPrice
        /// </summary>
        public decimal? ProductPrice
        {
            set { _productprice = value; }
            get { return _productprice; }
        }
        /// <summary>
        /// IsPay
        /// </summary>
        public bool IsPay
        {
            set { _ispay = value; }
            get { return _ispay; }
        }
        /// <summary>
        /// UseMoney
        /// </summary>
        public decimal? UseMoney
        {
            set { _usemoney = value; }
            get { return _usemoney; }
        }
        /// <summary>
        /// UseGold
        /// </summary>
        public decimal? UseGold
        {
            set { _usegold = value; }
            get { return _usegold; }
        }
        /// <summary>
        /// State
        /// </summary>
        public int? State
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// Creater
        /// </summary>
        public int? Creater
        {
            set { _creater = value; }
            get { return _creater; }
        }
        /// <summary>
        /// CreaterType
        /// </summary>
        public int? CreaterType
        {
            set { _creatertype = value; }
            get { return _creatertype; }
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
