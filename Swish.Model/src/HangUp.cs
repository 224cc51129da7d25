/*
 * Holds one hang-up record and, unlike most entities here, gives many fields starting values. The
 * counters and amounts start at zero, the hang-up and connect states at 0, and all four timestamps
 * at the local clock time when the object is built. Every property otherwise stores and returns
 * its field unchanged, with no check on ranges or on the order of the times.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类HangUp
	/// </summary>
	[Serializable]
	public partial class HangUp
	{
        /// <summary>
        /// Field initializers run on every construction, so each new instance takes fresh
        /// DateTime.Now values. They are read one after another in declaration order, so StartTime,
        /// EndTime, AddTime and UpdateTime can differ by a few ticks.
        /// </summary>
        public HangUp() { }
        #region Model
        private int _id;
        /// <summary>
        /// UserId, No, Ip and Area have no initializer and start null.
        /// </summary>
        private int? _userid;
        private string _no;
        private string _ip;
        private string _area;
        /// <summary>
        /// UseNum and ReportNum start at 0, and UpperLimitAmount and Speed at 0M. A new record
        /// reads zero rather than null for them, though each can still be set to null.
        /// </summary>
        private int? _usenum = 0;
        private int? _reportnum = 0;
        private decimal? _upperlimitamount = 0M;
        private decimal? _speed = 0M;
        /// <summary>
        /// _onlinestate has no initializer, so OnLineState starts null while HangupState and
        /// ConnectState start at 0. A test such as OnLineState == 0 is false on a new object.
        /// </summary>
        private int? _onlinestate;
        private int? _hangupstate = 0;
        private int? _connectstate = 0;
        /// <summary>
        /// Because _starttime is read before _endtime, EndTime - StartTime on a fresh object is
        /// zero or a few ticks, not a real duration, until callers set both.
        /// </summary>
        private DateTime? _starttime = DateTime.Now;
        private DateTime? _endtime = DateTime.Now;
        /// <summary>
        /// Creater and CreaterType are the only id-like fields besides UserId with no initializer,
        /// and they start null.
        /// </summary>
        private int? _creater;
        private int? _creatertype;
        private DateTime? _addtime = DateTime.Now;
        private DateTime? _updatetime = DateTime.Now;
        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// Userid
        /// </summary>
        public int? UserId
        {
            set { _userid = value; }
            get { return _userid; }
        }
        /// <summary>
        /// No
        /// </summary>
        public string No
        {
            set { _no = value; }
            get { return _no; }
        }
        /// <summary>
        /// Ip
        /// </summary>
        public string Ip
        {
            set { _ip = value; }
            get { return _ip; }
        }
        /// <summary>
        /// Area
        /// </summary>
        public string Area
        {
            set { _area = value; }
            get { return _area; }
        }
        /// <summary>
        /// 使用次数
        /// </summary>
        public int? UseNum
        {
            set { _usenum = value; }
            get { return _usenum; }
        }
        /// <summary>
        /// ReportNum
        /// </summary>
        public int? ReportNum
        {
            set { _reportnum = value; }
            get { return _reportnum; }
        }
        /// <summary>
        /// UpperLimitAmount
        /// </summary>
        public decimal? UpperLimitAmount
        {
            set { _upperlimitamount = value; }
            get { return _upperlimitamount; }
        }
        /// <summary>
        /// Speed
        /// </summary>
        public decimal? Speed
        {
            set { _speed = value; }
            get { return _speed; }
        }
        /// <summary>
        /// 在线状态
        /// </summary>
        public int? OnLineState
        {
            set { _onlinestate = value; }
            get { return _onlinestate; }
        }
        /// <summary>
        /// HangupState
        /// </summary>
        public int? HangupState
        {
            set { _hangupstate = value; }
            get { return _hangupstate; }
        }
        /// <summary>
        /// 连接状态
        /// </summary>
        public int? ConnectState
        {
            set { _connectstate = value; }
            get { return _connectstate; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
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
