/*
 * Holds one message record: a name, a text field, an optional UserId, a wwId string and an IsUse
 * flag, plus two timestamps. Each property stores and returns its field unchanged, and a new
 * instance reads Id 0, IsUse false and null everywhere else.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类Message
	/// </summary>
	[Serializable]
	public partial class Message
	{
        public Message() { }
        #region Model
        private int _id;
        private string _name;
        /// <summary>
        /// _countent backs Countent and starts null, with no length limit kept here.
        /// </summary>
        private string _countent;
        /// <summary>
        /// UserId is a nullable int, so null is distinct from user 0.
        /// </summary>
        private int? _userid;
        private string _wwid;
        /// <summary>
        /// _isuse is a non-nullable bool that starts false, and nothing here flips it.
        /// </summary>
        private bool _isuse;
        /// <summary>
        /// AddTime and UpdateTime start null and are not stamped by this class.
        /// </summary>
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
        /// Name
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// Countent
        /// </summary>
        public string Countent
        {
            set { _countent = value; }
            get { return _countent; }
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
        /// wwId
        /// </summary>
        public string wwId
        {
            set { _wwid = value; }
            get { return _wwid; }
        }
        /// <summary>
        /// IsUse
        /// </summary>
        public bool IsUse
        {
            set { _isuse = value; }
            get { return _isuse; }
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
