/*
 * Holds one APIConfig row as a mutable, serializable object whose public properties each read and
 * write a single private field with no validation, conversion or change notification, so any value
 * a caller assigns comes back unchanged.
 */
using System;

namespace Swish.Model
{
    /// <summary>
    /// 数据表APIConfig的实体类
    /// </summary>
    [Serializable]
    public class APIConfig
    {
        #region Model
        /// <summary>
        /// No constructor is declared and no field has an initializer, so a new instance starts
        /// with id 0, every string null, every nullable field null and _isuse false.
        /// </summary>
        private int _id;
        private string _name;
        private int? _type;
        private string _url;
        private string _appkey;
        private string _appsecret;
        private string _sessionkey;
        private string _spm;
        private string _remark;
        /// <summary>
        /// As a plain bool, _isuse cannot express an unset state: a row built without assigning
        /// isUse reads as false.
        /// </summary>
        private bool _isuse;
        private int? _creator;
        private int? _creatortype;
        private DateTime? _addtime;
        private DateTime? _updatetime;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }
        public int? type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string url
        {
            set { _url = value; }
            get { return _url; }
        }
        public string appkey
        {
            set { _appkey = value; }
            get { return _appkey; }
        }
        public string appsecret
        {
            set { _appsecret = value; }
            get { return _appsecret; }
        }
        /// <summary>
        /// Property and field names differ only in case here; because the class is [Serializable],
        /// binary serialization records the private field names, so renaming a field changes the
        /// serialized form even if the property name stays the same.
        /// </summary>
        public string sessionKey
        {
            set { _sessionkey = value; }
            get { return _sessionkey; }
        }
        public string SPM
        {
            set { _spm = value; }
            get { return _spm; }
        }
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public bool isUse
        {
            set { _isuse = value; }
            get { return _isuse; }
        }
        public int? creator
        {
            set { _creator = value; }
            get { return _creator; }
        }
        public int? creatorType
        {
            set { _creatortype = value; }
            get { return _creatortype; }
        }
        public DateTime? addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        public DateTime? updateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        #endregion Model

    }
}
