/*
 * Models one row of a report table. BBXMBM and BBXMMC identify the row, CZWDBH and CZWDXH hold the
 * operating-site number and its sequence, HJ carries the total, and CY, QY, RHY, RLY, SNY and ZJ
 * are further text columns. Every setter stores its value and then calls RaisePropertyChanged with
 * the property's literal name.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
	[Serializable]
    [DataContract]
    public class UC_SB_XFS_CPYFB1Entity : BaseEntity
	{
        #region Model
         	         
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CY;
		private string _CZWDBH;
		/// <summary>
		/// The sequence is nullable, so a row with no sequence holds null instead of 0.
		/// </summary>
		private int? _CZWDXH;
		/// <summary>
		/// HJ is stored text, not computed from the other columns, and an empty or non-numeric
		/// value is kept exactly as set.
		/// </summary>
		private string _HJ;
		private string _QY;
		private string _RHY;
		private string _RLY;
		private string _SNY;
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
		/// This column and the later ones lack doc comments but follow the same store-then-notify
		/// pattern as the documented ones.
		/// </summary>
		public string CY
		{
			get { return _CY; }
			set { _CY = value; RaisePropertyChanged("CY"); }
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
		public string HJ
		{
			get { return _HJ; }
			set { _HJ = value; RaisePropertyChanged("HJ"); }
		}
		public string QY
		{
			get { return _QY; }
			set { _QY = value; RaisePropertyChanged("QY"); }
		}
		public string RHY
		{
			get { return _RHY; }
			set { _RHY = value; RaisePropertyChanged("RHY"); }
		}
		public string RLY
		{
			get { return _RLY; }
			set { _RLY = value; RaisePropertyChanged("RLY"); }
		}
		public string SNY
		{
			get { return _SNY; }
			set { _SNY = value; RaisePropertyChanged("SNY"); }
		}
		public string ZJ
		{
			get { return _ZJ; }
			set { _ZJ = value; RaisePropertyChanged("ZJ"); }
		}
		#endregion
	}
}
