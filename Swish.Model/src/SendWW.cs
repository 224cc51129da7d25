/*
 * Holds one record pairing a wwId string with an optional UserId and an IsUse flag, plus two
 * timestamps. Each property stores and returns its field unchanged, and a new instance reads id 0,
 * IsUse false and null elsewhere.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类SendWW
	/// </summary>
	[Serializable]
	public partial class SendWW
	{
        public SendWW() { }
        #region Model
        private int _id;
        /// <summary>
        /// wwId is a free string with no uniqueness or format kept here.
        /// </summary>
        private string _wwid;
        private int? _userid;
        /// <summary>
        /// _isuse is a non-nullable bool starting false, and nothing in this class sets it.
        /// </summary>
        private bool _isuse;
        /// <summary>
        /// AddTime and UpdateTime start null.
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
        /// wwId
        /// </summary>
        public string wwId
        {
            set { _wwid = value; }
            get { return _wwid; }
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
