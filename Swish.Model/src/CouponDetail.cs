/*
 * Holds one coupon detail record as serializable private fields, each exposed by a get/set
 * property that stores and returns the value unchanged. There is no validation and no starting
 * value beyond the type defaults.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类CouponDetail
	/// </summary>
	[Serializable]
	public partial class CouponDetail
	{
        /// <summary>
        /// A new instance reads id 0 and null for every other member.
        /// </summary>
        public CouponDetail() { }
        #region Model
        private int _id;
        private string _name;
        /// <summary>
        /// couponId and CouponNumber are decimal?, exact for whole numbers of up to 28 digits, with
        /// null kept apart from 0.
        /// </summary>
        private decimal? _couponid;
        /// <summary>
        /// buyerNick and channel are free strings, with no length or format kept here.
        /// </summary>
        private string _buyernick;
        private string _channel;
        private decimal? _couponnumber;
        /// <summary>
        /// State is a free string, and nothing here limits which values it takes or how it changes.
        /// </summary>
        private string _state;
        /// <summary>
        /// creator, creatorType and both timestamps start null and are never filled by this class.
        /// </summary>
        private int? _creator;
        private int? _creatortype;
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
        /// couponId
        /// </summary>
        public decimal? couponId
        {
            set { _couponid = value; }
            get { return _couponid; }
        }
        /// <summary>
        /// buyerNick
        /// </summary>
        public string buyerNick
        {
            set { _buyernick = value; }
            get { return _buyernick; }
        }
        /// <summary>
        /// channel
        /// </summary>
        public string channel
        {
            set { _channel = value; }
            get { return _channel; }
        }
        /// <summary>
        /// CouponNumber
        /// </summary>
        public decimal? CouponNumber
        {
            set { _couponnumber = value; }
            get { return _couponnumber; }
        }
        /// <summary>
        /// State
        /// </summary>
        public string State
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// creator
        /// </summary>
        public int? creator
        {
            set { _creator = value; }
            get { return _creator; }
        }
        /// <summary>
        /// creatorType
        /// </summary>
        public int? creatorType
        {
            set { _creatortype = value; }
            get { return _creatortype; }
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
