/*
 * Holds one admin record as serializable fields behind get/set properties. Every setter except the
 * one for pass stores its value unchanged. Assigning pass runs the value through
 * DESEncrypt.Encrypt from Swish.DBUtility and keeps only that result, so the object never keeps
 * the text that was assigned to pass.
 */
using System;
using Swish.DBUtility;
namespace Swish.Model
{
	/// <summary>
	/// 实体类Admin
	/// </summary>
	[Serializable]
	public partial class Admin
	{
        /// <summary>
        /// A new instance reads id 0 and null for every other member. That includes pass, because
        /// Encrypt is reached only through the setter.
        /// </summary>
        public Admin() { }
        #region Model
        private int _id;
        private int? _roleid;
        private string _no;
        private string _name;
        /// <summary>
        /// _pass is written only by the pass setter, and only with the result of
        /// DESEncrypt.Encrypt.
        /// </summary>
        private string _pass;
        private string _explain;
        /// <summary>
        /// loginCount and loginTime start null rather than 0 or a date, and nothing here increments
        /// or stamps them.
        /// </summary>
        private int? _logincount;
        private DateTime? _logintime;
        private string _job;
        private string _address;
        private string _tell;
        private string _email;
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
        /// roleId
        /// </summary>
        public int? roleId
        {
            set { _roleid = value; }
            get { return _roleid; }
        }
        /// <summary>
        /// no
        /// </summary>
        public string no
        {
            set { _no = value; }
            get { return _no; }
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
        /// pass
        /// </summary>
        public string pass
        {
            // The getter returns the stored result without reversing the call. Reading pass and
            // assigning it back therefore feeds that result into Encrypt a second time, and code
            // that loads an already stored value through this setter goes through the same step.
            set { _pass =DESEncrypt.Encrypt(value); }
            get { return _pass; }
        }
        /// <summary>
        /// 说明
        /// </summary>
        public string Explain
        {
            set { _explain = value; }
            get { return _explain; }
        }
        /// <summary>
        /// loginCount
        /// </summary>
        public int? loginCount
        {
            set { _logincount = value; }
            get { return _logincount; }
        }
        /// <summary>
        /// loginTime
        /// </summary>
        public DateTime? loginTime
        {
            set { _logintime = value; }
            get { return _logintime; }
        }
        /// <summary>
        /// job
        /// </summary>
        public string job
        {
            set { _job = value; }
            get { return _job; }
        }
        /// <summary>
        /// address
        /// </summary>
        public string address
        {
            set { _address = value; }
            get { return _address; }
        }
        /// <summary>
        /// tell
        /// </summary>
        public string tell
        {
            set { _tell = value; }
            get { return _tell; }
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
        /// addTime
        /// </summary>
        public DateTime? addTime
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
