/*
 * Holds one video record: a name, the raw bytes of the file, an optional OperationId, and creator
 * and timestamp fields. It has the same shape as Image, with VideoFile in place of ImageFile.
 * Every property stores and returns its field unchanged, and a new instance reads Id 0 and null
 * for every other member.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类Video
	/// </summary>
	[Serializable]
	public partial class Video
	{
        /// <summary>
        /// No initializers are present, so VideoFile stays null until bytes are assigned.
        /// </summary>
        public Video() { }
        #region Model
        private int _id;
        private string _name;
        /// <summary>
        /// VideoFile keeps the array reference it is given, not a copy. Changes to that array after
        /// assignment show through the getter, and writes into the array the getter returns change
        /// this object's data.
        /// </summary>
        private byte[] _videofile;
        /// <summary>
        /// OperationId is a nullable int; null means no operation id is set, and nothing here
        /// checks that the id exists.
        /// </summary>
        private int? _operationid;
        /// <summary>
        /// Creator, CreatorType and both timestamps start null and are not stamped by this class.
        /// </summary>
        private int? _creator;
        private int? _creatortype;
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
        /// VideoFile
        /// </summary>
        public byte[] VideoFile
        {
            set { _videofile = value; }
            get { return _videofile; }
        }
        /// <summary>
        /// OperationId
        /// </summary>
        public int? OperationId
        {
            set { _operationid = value; }
            get { return _operationid; }
        }
        /// <summary>
        /// Creator
        /// </summary>
        public int? Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }
        /// <summary>
        /// CreatorType
        /// </summary>
        public int? CreatorType
        {
            set { _creatortype = value; }
            get { return _creatortype; }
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
