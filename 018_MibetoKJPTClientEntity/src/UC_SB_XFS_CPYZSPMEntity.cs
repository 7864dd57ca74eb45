/*
 * Describes one taxed item: code ZSPMDM and name ZSPMMC, a fixed quantity DESL with its unit
 * DESL_JLDW, plus LHorHH, SL and ZJ. Unlike the row types beside it, it has no BBXMBM, BBXMMC or
 * CZWDXH, so it carries no row position. Each setter stores its value and then calls
 * RaisePropertyChanged with the literal property name.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
	[Serializable]
    [DataContract]
    public class UC_SB_XFS_CPYZSPMEntity : BaseEntity
	{
        #region Model
         	         
		private string _CZWDBH;
		private string _DESL;
		/// <summary>
		/// The unit is kept apart from the quantity, so DESL holds only the number as text and the
		/// two must be read together.
		/// </summary>
		private string _DESL_JLDW;
		private string _LHorHH;
		private string _SL;
		private string _ZJ;
		private string _ZSPMDM;
		private string _ZSPMMC;
		/// <summary>
		/// 操作位点编号
		/// </summary>
			public string CZWDBH
		{
            get { return _CZWDBH; }
			set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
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
		/// 定额数量计量单位
		/// </summary>
		public string DESL_JLDW
		{
			get { return _DESL_JLDW; }
			set { _DESL_JLDW = value; RaisePropertyChanged("DESL_JLDW"); }
		}
		public string LHorHH
		{
			get { return _LHorHH; }
			set { _LHorHH = value; RaisePropertyChanged("LHorHH"); }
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
		public string ZSPMDM
		{
			get { return _ZSPMDM; }
			set { _ZSPMDM = value; RaisePropertyChanged("ZSPMDM"); }
		}
		public string ZSPMMC
		{
			get { return _ZSPMMC; }
			set { _ZSPMMC = value; RaisePropertyChanged("ZSPMMC"); }
		}
		#endregion
	}
}
