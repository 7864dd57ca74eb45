/*
 * Holds the cover data of one filing: operating site, the cover-table key, who updated it and
 * when, company name and code, tax-period start and end, fill date and filing state. Each setter
 * stores into its private field and then calls RaisePropertyChanged with the property name written
 * as a string literal. Renaming a property therefore also means editing that literal.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
	[Serializable]
    [DataContract]
    public class UC_SB_XFS_BTEntity : BaseEntity
	{
        #region Model
         	         
		/// <summary>
		/// Because of [Serializable], field-based serializers capture these private fields rather
		/// than the public properties.
		/// </summary>
		private string _CZWDBH;
		private string _F_SQZB_ZJ;
		private string _GXR;
		/// <summary>
		/// The four DateTime fields are value types, so an unset date reads as DateTime.MinValue,
		/// not null. Code that must tell "not entered" apart has to test for that value.
		/// </summary>
		private DateTime _GXSJ;
		private string _QYMC;
		private string _QYSH;
		private DateTime _SSJSRQ;
		private DateTime _SSKSRQ;
		private DateTime _TBRQ;
		/// <summary>
		/// This is a plain string, and the setter accepts any text, so the state codes listed on
		/// TBZT are not enforced here.
		/// </summary>
		private string _TBZT;
		/// <summary>
		/// 操作位点编号
		/// </summary>
			public string CZWDBH
		{
            get { return _CZWDBH; }
			// There is no equality check, so assigning the current value again still calls
			// RaisePropertyChanged.
			set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
		}
		/// <summary>
		/// 封面表主键
		/// </summary>
			public string F_SQZB_ZJ
		{
            get { return _F_SQZB_ZJ; }
			set { _F_SQZB_ZJ = value; RaisePropertyChanged("F_SQZB_ZJ"); }
		}
		/// <summary>
		/// 更新人
		/// </summary>
		public string GXR
		{
			get { return _GXR; }
			set { _GXR = value; RaisePropertyChanged("GXR"); }
		}
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime GXSJ
		{
			get { return _GXSJ; }
			set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
		}
		/// <summary>
		/// 企业名称
		/// </summary>
		public string QYMC
		{
			get { return _QYMC; }
			set { _QYMC = value; RaisePropertyChanged("QYMC"); }
		}
		/// <summary>
		/// 企业识别码
		/// </summary>
		public string QYSH
		{
			get { return _QYSH; }
			set { _QYSH = value; RaisePropertyChanged("QYSH"); }
		}
		/// <summary>
		/// 税款所属结束日期
		/// </summary>
		public DateTime SSJSRQ
		{
			get { return _SSJSRQ; }
			set { _SSJSRQ = value; RaisePropertyChanged("SSJSRQ"); }
		}
		/// <summary>
		/// 税款所属开始日期
		/// </summary>
		public DateTime SSKSRQ
		{
			get { return _SSKSRQ; }
			set { _SSKSRQ = value; RaisePropertyChanged("SSKSRQ"); }
		}
		/// <summary>
		/// 填表日期
		/// </summary>
		public DateTime TBRQ
		{
			get { return _TBRQ; }
			set { _TBRQ = value; RaisePropertyChanged("TBRQ"); }
		}
		/// <summary>
		/// 填报状态 1-草稿，2-已申报,'3'无税（零）申报
		/// </summary>
		public string TBZT
		{
			get { return _TBZT; }
			set { _TBZT = value; RaisePropertyChanged("TBZT"); }
		}
		#endregion
	}
}
