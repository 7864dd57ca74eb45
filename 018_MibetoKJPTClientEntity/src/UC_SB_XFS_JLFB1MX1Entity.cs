/*
 * Holds one detail-table row whose payload is the free-text field NR. The row is identified by
 * item code and name, placed by operating-site number and sequence, and also carries ZJ. Each
 * setter stores its value and then calls RaisePropertyChanged with the literal property name.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
	[Serializable]
    [DataContract]
    public class UC_SB_XFS_JLFB1MX1Entity : BaseEntity
	{
        #region Model
        
         	         
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		/// <summary>
		/// The sequence is nullable, so an unplaced row holds null.
		/// </summary>
		private int? _CZWDXH;
		/// <summary>
		/// This text has no length or format limit at this level and is null until set.
		/// </summary>
		private string _NR;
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
		/// 内容
		/// </summary>
		public string NR
		{
			get { return _NR; }
			set { _NR = value; RaisePropertyChanged("NR"); }
		}
		public string ZJ
		{
			get { return _ZJ; }
			set { _ZJ = value; RaisePropertyChanged("ZJ"); }
		}
		#endregion
	}
}
