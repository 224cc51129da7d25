/*
 * Holds one log entry: a name, a time, a type, a body and a module string. Each property stores
 * and returns its field unchanged. The time is the one member that always has a value, because it
 * is a non-nullable DateTime set when the object is built.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类Log
	/// </summary>
	[Serializable]
	public partial class Log
	{
        /// <summary>
        /// Construction runs the _logtime initializer, so each new instance reads logTime as the
        /// local time of its creation.
        /// </summary>
        public Log() { }
        #region Model
        private int _id;
        private string _name;
        /// <summary>
        /// Unless overwritten, logTime records when the object was built, not when the entry is
        /// saved; it can never be null, unlike the nullable times in the other entities.
        /// </summary>
        private DateTime _logtime=DateTime.Now;
        /// <summary>
        /// logType, contents and referModule are free strings with no set of allowed values kept
        /// here.
        /// </summary>
        private string _logtype;
        private string _contents;
        private string _refermodule;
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
        /// LogTime
        /// </summary>
        public DateTime logTime
        {
            set { _logtime = value; }
            get { return _logtime; }
        }
        /// <summary>
        /// LogType
        /// </summary>
        public string logType
        {
            set { _logtype = value; }
            get { return _logtype; }
        }
        /// <summary>
        /// Contents
        /// </summary>
        public string contents
        {
            set { _contents = value; }
            get { return _contents; }
        }
        /// <summary>
        /// ReferModule
        /// </summary>
        public string referModule
        {
            set { _refermodule = value; }
            get { return _refermodule; }
        }
        #endregion Model

	}
}
