/*
 * Holds one URL record with a name, a urlPass string, an optional useId and three nullable times.
 * Every property stores and returns its field unchanged, so a new instance reads id 0 and null for
 * the rest.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类MyTaobaoUrl
	/// </summary>
	[Serializable]
	public partial class MyTaobaoUrl
	{
        public MyTaobaoUrl() { }
        #region Model
        private int _id;
        private string _name;
        /// <summary>
        /// urlPass is stored exactly as assigned; unlike Admin.pass, no DESEncrypt call runs in its
        /// setter.
        /// </summary>
        private string _urlpass;
        /// <summary>
        /// useId has no initializer and starts null, unlike Activity.UseId, which starts at 0.
        /// </summary>
        private int? _useid;
        /// <summary>
        /// SwishTime, addTime and updateTime start null, and nothing here stamps them.
        /// </summary>
        private DateTime? _Swishtime;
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
        /// name
        /// </summary>
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// urlPass
        /// </summary>
        public string urlPass
        {
            set { _urlpass = value; }
            get { return _urlpass; }
        }
        /// <summary>
        /// useId
        /// </summary>
        public int? useId
        {
            set { _useid = value; }
            get { return _useid; }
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
