/*
 * Holds one report-table row of sales figures: item code and name, operating-site number and
 * sequence, sales amount XSE, sales quantity XSSL and tax payable YNSE, plus BLSLS, DZSL and ZJ
 * columns. Each setter saves its value and then calls RaisePropertyChanged with the property's
 * literal name.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
	[Serializable]
    [DataContract]
    public class UC_SB_XFS_CPYZBEntity : BaseEntity
	{
        #region Model
         	         
		private string _BBXMBM;
		private string _BBXMMC;
		private string _BLSLS;
		private string _CZWDBH;
		/// <summary>
		/// The sequence is nullable, and null means no sequence was assigned.
		/// </summary>
		private int? _CZWDXH;
		private string _DZSL;
		/// <summary>
		/// Amount, quantity and tax are strings, so nothing here checks that YNSE agrees with XSE
		/// or XSSL. A value such as "" or "1,000.00" is kept exactly as set.
		/// </summary>
		private string _XSE;
		private string _XSSL;
		private string _YNSE;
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
		public string BLSLS
		{
			get { return _BLSLS; }
			set { _BLSLS = value; RaisePropertyChanged("BLSLS"); }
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
		public string DZSL
		{
			get { return _DZSL; }
			set { _DZSL = value; RaisePropertyChanged("DZSL"); }
		}
		/// <summary>
		/// 销售额
		/// </summary>
		public string XSE
		{
			get { return _XSE; }
			set { _XSE = value; RaisePropertyChanged("XSE"); }
		}
		/// <summary>
		/// 销售数量
		/// </summary>
		public string XSSL
		{
			get { return _XSSL; }
			set { _XSSL = value; RaisePropertyChanged("XSSL"); }
		}
		/// <summary>
		/// 应纳税额
		/// </summary>
		public string YNSE
		{
			// No setter recomputes another field, so changing XSE or XSSL leaves YNSE as it was.
			get { return _YNSE; }
			set { _YNSE = value; RaisePropertyChanged("YNSE"); }
		}
		public string ZJ
		{
			get { return _ZJ; }
			set { _ZJ = value; RaisePropertyChanged("ZJ"); }
		}
		#endregion
	}
}
