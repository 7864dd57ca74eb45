/*
 * Holds one report-table row with two total columns, HEJI and HJ, and the text columns JJ, LSBJ,
 * PJ220, PJ250, QTJ, SLBJ and ZJ. These sit beside the item code and name, operating-site number
 * and sequence. Each setter stores its value and then calls RaisePropertyChanged with the
 * property's literal name. UC_SB_XFS_JLFB3Entity has the same members except HEJI.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
	[Serializable]
    [DataContract]
    public class UC_SB_XFS_JLFB2Entity : BaseEntity
	{
        #region Model
         	         
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		/// <summary>
		/// A nullable sequence, where null means no row position was given.
		/// </summary>
		private int? _CZWDXH;
		/// <summary>
		/// HEJI and HJ carry the same doc comment 合计, yet they are separate fields. Setting one
		/// leaves the other untouched, so code showing a total must know which of the two it reads.
		/// </summary>
		private string _HEJI;
		private string _HJ;
		/// <summary>
		/// Every column is text, so neither total is computed from JJ through SLBJ here. A caller
		/// that changes a column must update the totals itself.
		/// </summary>
		private string _JJ;
		private string _LSBJ;
		private string _PJ220;
		private string _PJ250;
		private string _QTJ;
		private string _SLBJ;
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
		/// 合计
		/// </summary>
		public string HEJI
		{
			get { return _HEJI; }
			set { _HEJI = value; RaisePropertyChanged("HEJI"); }
		}
		/// <summary>
		/// 合计
		/// </summary>
		public string HJ
		{
			get { return _HJ; }
			set { _HJ = value; RaisePropertyChanged("HJ"); }
		}
		public string JJ
		{
			get { return _JJ; }
			set { _JJ = value; RaisePropertyChanged("JJ"); }
		}
		public string LSBJ
		{
			get { return _LSBJ; }
			set { _LSBJ = value; RaisePropertyChanged("LSBJ"); }
		}
		public string PJ220
		{
			get { return _PJ220; }
			set { _PJ220 = value; RaisePropertyChanged("PJ220"); }
		}
		public string PJ250
		{
			get { return _PJ250; }
			set { _PJ250 = value; RaisePropertyChanged("PJ250"); }
		}
		public string QTJ
		{
			get { return _QTJ; }
			set { _QTJ = value; RaisePropertyChanged("QTJ"); }
		}
		public string SLBJ
		{
			get { return _SLBJ; }
			set { _SLBJ = value; RaisePropertyChanged("SLBJ"); }
		}
		public string ZJ
		{
			get { return _ZJ; }
			set { _ZJ = value; RaisePropertyChanged("ZJ"); }
		}
		#endregion
	}
}
