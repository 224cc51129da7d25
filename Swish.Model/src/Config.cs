/*
 * Holds one Config row as a mutable, serializable object whose properties store and return exactly
 * what is assigned.
 */
using System;

namespace Swish.Model
{
	/// <summary>
	/// 数据表Config的实体类
	/// </summary>
	[System.SerializableAttribute()]
	public class Config
	{
		public Config()
		{}
		#region Model
		/// <summary>
		/// No field has an initializer, so a fresh instance has Id 0 and every other member null.
		/// </summary>
		private int _id;
		private string _version;
		/// <summary>
		/// VersionTime is nullable and independent of Version; nothing here keeps the two in step.
		/// </summary>
		private DateTime? _versiontime;
		private string _name;
		private string _qq;
		private string _phone;
		private string _tell;
		private string _domainname;
		private decimal? _hangupmoney;
		/// <summary>
		/// MoneyToGold is an int?, so it can hold only whole numbers, whereas HangUpMoney is a
		/// decimal? and keeps fractions.
		/// </summary>
		private int? _moneytogold;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Version
		{
			set{ _version=value;}
			get{return _version;}
		}
		public DateTime? VersionTime
		{
			set{ _versiontime=value;}
			get{return _versiontime;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string QQ
		{
			set{ _qq=value;}
			get{return _qq;}
		}
		public string Phone
		{
			set{ _phone=value;}
			get{return _phone;}
		}
		public string Tell
		{
			set{ _tell=value;}
			get{return _tell;}
		}
		public string DomainName
		{
			set{ _domainname=value;}
			get{return _domainname;}
		}
		public decimal? HangUpMoney
		{
			set{ _hangupmoney=value;}
			get{return _hangupmoney;}
		}
		public int? MoneyToGold
		{
			set{ _moneytogold=value;}
			get{return _moneytogold;}
		}
		#endregion Model

	}
}
