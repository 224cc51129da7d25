/*
 * Holds one configuration record. It has a user and type id, a pay flag, four series of decimal?
 * amounts numbered 0 to 4 (UseMoney, UseGold, Money and AgentMoney), UseMoneyReturn,
 * UseGoldReturn, and creator and timestamp data. The numbered members are separate fields, not an
 * array, so code that picks one by number must map it to a property itself; for example, number 2
 * in the UseGold series is UseGold2. Every property stores and returns its field unchanged, and a
 * new instance reads Id 0, IsPay false and null for the rest.
 */
using System;
namespace Swish.Model
{
	/// <summary>
	/// 实体类UserConfig
	/// </summary>
	[Serializable]
	public partial class UserConfig
	{
        /// <summary>
        /// No field has an initializer, so all 20 numbered amounts and both Return amounts start
        /// null.
        /// </summary>
        public UserConfig() { }
        #region Model
        private int _id;
        /// <summary>
        /// UserId and TypeId are nullable ints with no range kept here.
        /// </summary>
        private int? _userid;
        private int? _typeid;
        /// <summary>
        /// _ispay is a non-nullable bool, so IsPay starts false and has no unset state.
        /// </summary>
        private bool _ispay;
        /// <summary>
        /// UseMoneyReturn and UseGoldReturn are standalone amounts, and nothing here derives them
        /// from the numbered fields.
        /// </summary>
        private decimal? _usemoneyreturn;
        /// <summary>
        /// The five UseMoney fields are independent. Nothing keeps them ordered or sums them, so
        /// UseMoney0 may exceed UseMoney4, and any one may be null while the others hold values.
        /// </summary>
        private decimal? _usemoney0;
        private decimal? _usemoney1;
        private decimal? _usemoney2;
        private decimal? _usemoney3;
        private decimal? _usemoney4;
        /// <summary>
        /// The UseGold series follows the same pattern: five unrelated decimal? values, each null
        /// until assigned.
        /// </summary>
        private decimal? _usegoldreturn;
        private decimal? _usegold0;
        private decimal? _usegold1;
        private decimal? _usegold2;
        private decimal? _usegold3;
        private decimal? _usegold4;
        /// <summary>
        /// The Money series holds five more independent amounts; Money1 is not tied to UseMoney1 by
        /// anything in this class.
        /// </summary>
        private decimal? _money0;
        private decimal? _money1;
        private decimal? _money2;
        private decimal? _money3;
        private decimal? _money4;
        /// <summary>
        /// The AgentMoney series is likewise separate from Money with the same number; for example,
        /// setting Money3 leaves AgentMoney3 unchanged.
        /// </summary>
        private decimal? _agentmoney0;
        private decimal? _agentmoney1;
        private decimal? _agentmoney2;
        private decimal? _agentmoney3;
        private decimal? _agentmoney4;
        /// <summary>
        /// Creator and CreatorType start null.
        /// </summary>
        private int? _creator;
        private int? _creatortype;
        /// <summary>
        /// AddTime and UpdateTime start null and are not stamped when amounts change.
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
        /// UserId
        /// </summary>
        public int? UserId
        {
            set { _userid = value; }
            get { return _userid; }
        }
        /// <summary>
        /// TypeId
        /// </summary>
        public int? TypeId
        {
            set { _typeid = value; }
            get { return _typeid; }
        }
        /// <summary>
        /// IsPay
        /// </summary>
        public bool IsPay
        {
            set { _ispay = value; }
            get { return _ispay; }
        }
        /// <summary>
        /// UseMoneyReturn
        /// </summary>
        public decimal? UseMoneyReturn
        {
            set { _usemoneyreturn = value; }
            get { return _usemoneyreturn; }
        }
        /// <summary>
        /// UseMoney0
        /// </summary>
        public decimal? UseMoney0
        {
            set { _usemoney0 = value; }
            get { return _usemoney0; }
        }
        /// <summary>
        /// UseMoney1
        /// </summary>
        public decimal? UseMoney1
        {
            set { _usemoney1 = value; }
            get { return _usemoney1; }
        }
        /// <summary>
        /// UseMoney2
        /// </summary>
        public decimal? UseMoney2
        {
            set { _usemoney2 = value; }
            get { return _usemoney2; }
        }
        /// <summary>
        /// UseMoney3
        /// </summary>
        public decimal? UseMoney3
        {
            set { _usemoney3 = value; }
            get { return _usemoney3; }
        }
        /// <summary>
        /// UseMoney4
        /// </summary>
        public decimal? UseMoney4
        {
            set { _usemoney4 = value; }
            get { return _usemoney4; }
        }
        /// <summary>
        /// UseGoldReturn
        /// </summary>
        public decimal? UseGoldReturn
        {
            set { _usegoldreturn = value; }
            get { return _usegoldreturn; }
        }
        /// <summary>
        /// UseGold0
        /// </summary>
        public decimal? UseGold0
        {
            set { _usegold0 = value; }
            get { return _usegold0; }
        }
        /// <summary>
        /// UseGold1
        /// </summary>
        public decimal? UseGold1
        {
            set { _usegold1 = value; }
            get { return _usegold1; }
        }
        /// <summary>
        /// UseGold2
        /// </summary>
        public decimal? UseGold2
        {
            set { _usegold2 = value; }
            get { return _usegold2; }
        }
        /// <summary>
        /// UseGold3
        /// </summary>
        public decimal? UseGold3
        {
            set { _usegold3 = value; }
            get { return _usegold3; }
        }
        /// <summary>
        /// UseGold4
        /// </summary>
        public decimal? UseGold4
        {
            set { _usegold4 = value; }
            get { return _usegold4; }
        }
        /// <summary>
        /// Money0
        /// </summary>
        public decimal? Money0
        {
            set { _money0 = value; }
            get { return _money0; }
        }
        /// <summary>
        /// Money1
        /// </summary>
        public decimal? Money1
        {
            set { _money1 = value; }
            get { return _money1; }
        }
        /// <summary>
        /// Money2
        /// </summary>
        public decimal? Money2
        {
            set { _money2 = value; }
            get { return _money2; }
        }
        /// <summary>
        /// Money3
        /// </summary>
        public decimal? Money3
        {
            set { _money3 = value; }
            get { return _money3; }
        }
        /// <summary>
        /// Money4
        /// </summary>
        public decimal? Money4
        {
            set { _money4 = value; }
            get { return _money4; }
        }
        /// <summary>
        /// AgentMoney0
        /// </summary>
        public decimal? AgentMoney0
        {
            set { _agentmoney0 = value; }
            get { return _agentmoney0; }
        }
        /// <summary>
        /// AgentMoney1
        /// </summary>
        public decimal? AgentMoney1
        {
            set { _agentmoney1 = value; }
            get { return _agentmoney1; }
        }
        /// <summary>
        /// AgentMoney2
        /// </summary>
        public decimal? AgentMoney2
        {
            set { _agentmoney2 = value; }
            get { return _agentmoney2; }
        }
        /// <summary>
        /// AgentMoney3
        /// </summary>
        public decimal? AgentMoney3
        {
            set { _agentmoney3 = value; }
            get { return _agentmoney3; }
        }
        /// <summary>
        /// AgentMoney4
        /// </summary>
        public decimal? AgentMoney4
        {
            set { _agentmoney4 = value; }
            get { return _agentmoney4; }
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
