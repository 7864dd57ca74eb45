/*
 * Holds one detail-table row: fixed quantity DESL, unit price DJ, HM, KPRQ and SL, beside item
 * code and name, operating-site number, sequence and ZJ. It is member-for-member the same as
 * UC_SB_XFS_JLFB1MX2Entity but a distinct type, so code that fills both must set each one
 * separately. Every setter stores its value and then calls RaisePropertyChanged with its literal
 * name.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
	[Serializable]
    [DataContract]
    public class UC_SB_XFS_JLFB1MX3Entity : BaseEntity
	{
        #region Model
         	         
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		/// <summary>
		/// Nullable, so an unnumbered row keeps null instead of 0.
		/// </summary>
		private int? _CZWDXH;
		private string _DESL;
		private string _DJ;
		private string _HM;
		/// <summary>
		/// KPRQ is plain text, not a DateTime, so an invalid or empty date is accepted unchanged.
		/// </summary>
		private string _KPRQ;
		private string _SL;
		private string _ZJ;
		/// <summary>
		/// 报表项目编码
		/// </summary>
		public string BBXMBM
		{
			get { return _BBXMBM; }
			set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
		}
		/// <summary>
		/// 报表项目名称
		/// </summary>
		public string BBXMMC
		{
			get { return _BBXMMC; }
			set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
		}
		/// <summary>
		/// 操作位点编号
		/// </summary>
			public string CZWDBH
		{
            get { return _CZWDBH; }
			set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
		}
		/// <summary>
		/// 操作位点序号
		/// </summary>
			public int? CZWDXH
		{
            get { return _CZWDXH; }
			set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
		}
		/// <summary>
		/// 定额数量
		/// </summary>
		public string DESL
		{
			get { return _DESL; }
			set { _DESL = value; RaisePropertyChanged("DESL"); }
		}
		/// <summary>
		/// 单价
		/// </summary>
		public string DJ
		{
			get { return _DJ; }
			set { _DJ = value; RaisePropertyChanged("DJ"); }
		}
		public string HM
		{
			get { return _HM; }
			set { _HM = value; RaisePropertyChanged("HM"); }
		}
		public string KPRQ
		{
			get { return _KPRQ; }
			set { _KPRQ = value; RaisePropertyChanged("KPRQ"); }
		}
		public string SL
		{
			get { return _SL; }
			set { _SL = value; RaisePropertyChanged("SL"); }
		}
		/// <summary>
		/// Like every setter here, this raises the change call even when the new value equals the
		/// old one.
		/// </summary>
		public string ZJ
		{
			get { return _ZJ; }
			set { _ZJ = value; RaisePropertyChanged("ZJ"); }
		}
		#endregion
	}
}
