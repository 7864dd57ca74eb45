/*
 * Holds one securities-industry income-statement record with two side-by-side item groups. The
 * first is BBXMBM, BBXMMC, BQJE and SNJE, and the second is the same four names suffixed 1,
 * alongside CZWDBH, CZWDXH and ZJ. Each setter stores its field and then calls the inherited
 * RaisePropertyChanged with its name. No setter touches another field, so the two groups are
 * filled independently.
 */
using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientEntity
{	/// <summary>
	/// 进入利润表(证券)实体
	/// </summary>
	public class UC_SB_JRQYCWBB_ZQL_LRBEntity:BaseEntity
	{
		#region Model
		/// <summary>
		/// Fields start as null, and amounts stay text, so "800.00" is stored verbatim and is never
		/// parsed.
		/// </summary>
		private string _BBXMBM;
		private string _BBXMBM1;
		private string _BBXMMC;
		private string _BBXMMC1;
		private string _BQJE;
		private string _BQJE1;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _SNJE;
		private string _SNJE1;
		private string _ZJ;
		/// <summary>
		/// 报表项目编码
		/// </summary>
		public string BBXMBM
		{
			set{ _BBXMBM=value;this.RaisePropertyChanged( "BBXMBM" );}
			get{return _BBXMBM;}
		}
		/// <summary>
		/// 报表项目编码1
		/// </summary>
		public string BBXMBM1
		{
			set{ _BBXMBM1=value;this.RaisePropertyChanged( "BBXMBM1" );}
			get{return _BBXMBM1;}
		}
		/// <summary>
		/// 报表项目名称
		/// </summary>
		public string BBXMMC
		{
			set{ _BBXMMC=value;this.RaisePropertyChanged( "BBXMMC" );}
			get{return _BBXMMC;}
		}
		/// <summary>
		/// 报表项目名称1
		/// </summary>
		public string BBXMMC1
		{
			set{ _BBXMMC1=value;this.RaisePropertyChanged( "BBXMMC1" );}
			get{return _BBXMMC1;}
		}
		/// <summary>
		/// 本期金额
		/// </summary>
		public string BQJE
		{
			// The field is assigned before RaisePropertyChanged, so anything that call reaches
			// reads the new value. No equality check is made, so an unchanged value still triggers
			// the call.
			set{ _BQJE=value;this.RaisePropertyChanged( "BQJE" );}
			get{return _BQJE;}
		}
		/// <summary>
		/// 本期金额1
		/// </summary>
		public string BQJE1
		{
			set{ _BQJE1=value;this.RaisePropertyChanged( "BQJE1" );}
			get{return _BQJE1;}
		}
		/// <summary>
		/// 操作位点编号
		/// </summary>
		public string CZWDBH
		{
			set{ _CZWDBH=value;this.RaisePropertyChanged( "CZWDBH" );}
			get{return _CZWDBH;}
		}
		/// <summary>
		/// 操作位点序号
		/// </summary>
		public int? CZWDXH
		{
			set{ _CZWDXH=value;this.RaisePropertyChanged( "CZWDXH" );}
			get{return _CZWDXH;}
		}
		/// <summary>
		/// 上年金额
		/// </summary>
		public string SNJE
		{
			set{ _SNJE=value;this.RaisePropertyChanged( "SNJE" );}
			get{return _SNJE;}
		}
		/// <summary>
		/// 上年金额1
		/// </summary>
		public string SNJE1
		{
			set{ _SNJE1=value;this.RaisePropertyChanged( "SNJE1" );}
			get{return _SNJE1;}
		}
		/// <summary>
		/// 原币总计
		/// </summary>
		public string ZJ
		{
			// ZJ is stored as assigned and is not computed from BQJE or SNJE.
			set{ _ZJ=value;this.RaisePropertyChanged( "ZJ" );}
			get{return _ZJ;}
		}
		#endregion Model

	}
}
