/*
 * Holds one registration code record. It has a name and pass, a power level, registration and
 * expiry times, contact strings and two timestamps. Each property stores and returns its field
 * unchanged. Power is the one member with a starting value, so a new instance reads id 0, power 0
 * and null elsewhere.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类RegistrationCode
	/// </summary>
	[Serializable]
	public partial class RegistrationCode
	{
        /// <summary>
        /// Construction runs only the _power initializer.
        /// </summary>
        public RegistrationCode() { }
        #region Model
        private int _id;
        private string _name;
        /// <summary>
        /// _pass is stored exactly as assigned, unlike Admin.pass, so callers get back whatever
        /// form they put in.
        /// </summary>
        private string _pass;
        /// <summary>
        /// power starts at 0, not null, so power.HasValue is true on a new object.
        /// </summary>
        private int? _power=0;
        /// <summary>
        /// regTime and overtime are independent nullable times with no ordering enforced. A test
        /// such as overtime &lt; DateTime.Now is false when overtime is null.
        /// </summary>
        private DateTime? _regtime;
        private DateTime? _overtime;
        /// <summary>
        /// userName, phone, QQ and email are free strings with no format check here.
        /// </summary>
        private string _username;
        private string _phone;
        private string _qq;
        private string _email;
        /// <summary>
        /// Addtime and updateTime start null and are never stamped by this class.
        /// </summary>
        private DateTime? _addtime;
        private DateTime? _updatetime;
        /// <summary>
        /// id
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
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
        /// pass
        /// </summary>
        public string pass
        {
            set { _pass = value; }
            get { return _pass; }
        }
        /// <summary>
        /// power
        /// </summary>
        public int? power
        {
            set { _power = value; }
            get { return _power; }
        }
        /// <summary>
        /// regTime
        /// </summary>
        public DateTime? regTime
        {
            set { _regtime = value; }
            get { return _regtime; }
        }
        /// <summary>
        /// overtime
        /// </summary>
        public DateTime? overtime
        {
            set { _overtime = value; }
            get { return _overtime; }
        }
        /// <summary>
        /// userName
        /// </summary>
        public string userName
        {
            set { _username = value; }
            get { return _username; }
        }
        /// <summary>
        /// phone
        /// </summary>
        public string phone
        {
            set { _phone = value; }
            get { return _phone; }
        }
        /// <summary>
        /// QQ
        /// </summary>
        public string QQ
        {
            set { _qq = value; }
            get { return _qq; }
        }
        /// <summary>
        /// email
        /// </summary>
        public string email
        {
            set { _email = value; }
            get { return _email; }
        }
        /// <summary>
        /// Addtime
        /// </summary>
        public DateTime? Addtime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        /// <summary>
        /// updateTime
        /// </summary>
        public DateTime? updateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        #endregion Model

	}
}
