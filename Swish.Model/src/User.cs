/*
 * Holds one User row as a mutable, serializable object; properties are plain accessors over
 * private fields, and several fields carry construction-time defaults so a new instance is not
 * entirely empty.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表User的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class User
	{
		public User()
		{}
		#region Model
		private int _id;
		private string _no;
		private string _name;
		private string _pass;
		/// <summary>
		/// UserId is a separate nullable value from Id; nothing in this class links the two.
		/// </summary>
		private int? _userid;
		private string _photo;
		private string _sex;
		/// <summary>
		/// TypeId, SwishType, Creator and CreatorType start at 0 rather than null, so an unassigned
		/// value cannot be told from an explicit 0.
		/// </summary>
		private int? _typeid=0;
		private string _identity;
		private string _address;
		private string _phone;
		private string _passquestion;
		private string _passanswer;
		private string _fax;
		private string _post;
		/// <summary>
		/// Forbid, Audit and SwishOpen are plain bools and start false; the explicit false
		/// initializers match the bool default.
		/// </summary>
		private bool _forbid=false;
		private string _email;
		private string _msn;
		private string _qq;
		private string _remark;
		private bool _audit;
		private int? _swishtype=0;
        private bool _swishopen = false;
        /// <summary>
        /// The service and SwishOpen timestamps are nullable with no initializer; no ordering
        /// between ServiceStartTime, ServiceTime and ServiceEndTime is enforced here.
        /// </summary>
        private DateTime? _swishopentime;
        private DateTime? _servicestarttime;
		/// <summary>
		/// ServiceTime is a DateTime? here, whereas UserService.serviceTime is an int?, so values
		/// cannot be assigned between the two directly.
		/// </summary>
		private DateTime? _servicetime;
        private DateTime? _serviceendtime;
		/// <summary>
		/// Money, Gold and Bond are decimal?, so a balance never set reads as null, and arithmetic
		/// on a null balance yields null, not the other operand.
		/// </summary>
		private decimal? _money;
		private decimal? _gold;
		private decimal? _bond;
		private int? _creator=0;
		private int? _creatortype=0;
		/// <summary>
		/// AddTime starts null while UpdateTime and LastLoginTime take DateTime.Now, the local
		/// clock, at construction, so a freshly built User already reports an update and login time
		/// equal to its creation moment.
		/// </summary>
		private DateTime? _addtime;
		private DateTime? _updatetime=DateTime.Now;
		/// <summary>
		/// LoginState has no initializer and starts null.
		/// </summary>
		private int? _loginstate;
		private DateTime? _lastlogintime=DateTime.Now;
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
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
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
		public string Photo
		{
			set{ _photo=value;}
			get{return _photo;}
		}
		public string Sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		public int? TypeId
		{
			set{ _typeid=value;}
			get{return _typeid;}
		}
		public string Identity
		{
			set{ _identity=value;}
			get{return _identity;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string Phone
		{
			set{ _phone=value;}
			get{return _phone;}
		}
		public string PassQuestion
		{
			set{ _passquestion=value;}
			get{return _passquestion;}
		}
		public string PassAnswer
		{
			set{ _passanswer=value;}
			get{return _passanswer;}
		}
		public string Fax
		{
			set{ _fax=value;}
			get{return _fax;}
		}
		public string Post
		{
			set{ _post=value;}
			get{return _post;}
		}
		public bool Forbid
		{
			set{ _forbid=value;}
			get{return _forbid;}
		}
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		public string MSN
		{
			set{ _msn=value;}
			get{return _msn;}
		}
		public string QQ
		{
			set{ _qq=value;}
			get{return _qq;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public bool Audit
		{
			set{ _audit=value;}
			get{return _audit;}
		}
		public int? SwishType
		{
			set{ _swishtype=value;}
			get{return _swishtype;}
		}
        public bool SwishOpen
		{
            set { _swishopen = value; }
            get { return _swishopen; }
		}
        public DateTime? SwishOpenTime
		{
            set { _swishopentime = value; }
            get { return _swishopentime; }
		}
        public DateTime? ServiceStartTime
		{
            set { _servicestarttime = value; }
            get { return _servicestarttime; }
		}
		public DateTime? ServiceTime
		{
			set{ _servicetime=value;}
			get{return _servicetime;}
		}
        public DateTime? ServiceEndTime
		{
            set { _serviceendtime = value; }
            get { return _serviceendtime; }
		}
		public decimal? Money
		{
			set{ _money=value;}
			get{return _money;}
		}
		public decimal? Gold
		{
			set{ _gold=value;}
			get{return _gold;}
		}
		public decimal? Bond
		{
			set{ _bond=value;}
			get{return _bond;}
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
		public int? LoginState
		{
			set{ _loginstate=value;}
			get{return _loginstate;}
		}
		public DateTime? LastLoginTime
		{
			set{ _lastlogintime=value;}
			get{return _lastlogintime;}
		}
		#endregion Model

	}
}
