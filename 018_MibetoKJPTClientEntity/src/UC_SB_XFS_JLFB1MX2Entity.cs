/*
 * Holds one detail-table row: fixed quantity DESL, unit price DJ, HM, KPRQ and SL, beside the
 * usual item code and name, operating-site number, sequence and ZJ. Its members match
 * UC_SB_XFS_JLFB1MX3Entity exactly, yet it is a separate type. Rows of one cannot go into a list
 * of the other without copying each property.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
	[Serializable]
    [DataContract]
    public class UC_SB_XFS_JLFB1MX2Entity : BaseEntity
	{
        #region Model
         	         
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		/// <summary>
		/// A null sequence means the row has no position.
		/// </summary>
		private int? _CZWDXH;
		private string _DESL;
		/// <summary>
		/// The price is stored as text, and nothing here multiplies DJ by DESL or SL.
		/// </summary>
		private string _DJ;
		private string _HM;
		/// <summary>
		/// KPRQ is a string, unlike the DateTime dates on the cover entity. No date parsing or
		/// range check happens, and whatever format the caller uses is stored as is.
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
		public string ZJ
		{
			get { return _ZJ; }
			set { _ZJ = value; RaisePropertyChanged("ZJ"); }
		}
		#endregion
	}
}
