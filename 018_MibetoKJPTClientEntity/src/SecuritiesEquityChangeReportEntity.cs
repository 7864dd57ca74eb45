/*
 * Holds one securities-industry record of the statement of changes in equity, with the same
 * twenty-three property names and types as the bank equity class. These are BBXMBM, BBXMMC,
 * CZWDBH, CZWDXH, nine amount columns each split into _BNJE and _SNJE, and ZJ. Each setter writes
 * its private field and then calls the inherited RaisePropertyChanged with its own name. The
 * setters are independent, so the order of assignment does not matter.
 */
using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientEntity
{	/// <summary>
	/// 进入权益变动表(证券)实体
	/// </summary>
	public class UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity:BaseEntity
	{
		#region Model
		/// <summary>
		/// Fields start as null, so an instance that is never populated reports null for every
		/// code, name and amount.
		/// </summary>
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		/// <summary>
		/// This is a nullable int, so assigning null stores null and is not coerced to zero.
		/// </summary>
		private int? _CZWDXH;
		/// <summary>
		/// The column_period naming (JKCG_BNJE, JKCG_SNJE) is spelled the same as in the bank
		/// equity class. It is the reverse of the BNJE_ prefix form used by the general-enterprise
		/// equity class.
		/// </summary>
		private string _JKCG_BNJE;
		private string _JKCG_SNJE;
		private string _QT_BNJE;
		private string _QT_SNJE;
		private string _SSGDQY_BNJE;
		private string _SSGDQY_SNJE;
		private string _SSZB_BNJE;
		private string _SSZB_SNJE;
		/// <summary>
		/// SSZQYHJ_BNJE and SSZQYHJ_SNJE are plain stored strings, and no code here sums the other
		/// columns into them.
		/// </summary>
		private string _SSZQYHJ_BNJE;
		private string _SSZQYHJ_SNJE;
		private string _WFPLR_BNJE;
		private string _WFPLR_SNJE;
		private string _YBFXZB_BNJE;
		private string _YBFXZB_SNJE;
		private string _YYGJ_BNJE;
		private string _YYGJ_SNJE;
		private string _ZBGJ_BNJE;
		private string _ZBGJ_SNJE;
		private string _ZJ;
		/// <summary>
		/// 报表项目编码
		/// </summary>
		public string BBXMBM
		{
			// The field is assigned before RaisePropertyChanged, so anything that call reaches
			// sees the new BBXMBM. No comparison is made, so setting the same value twice makes
			// the call twice.
			set{ _BBXMBM=value;this.RaisePropertyChanged( "BBXMBM" );}
			get{return _BBXMBM;}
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
		/// 吸收投资资本金额(本年)
		/// </summary>
		public string JKCG_BNJE
		{
			set{ _JKCG_BNJE=value;this.RaisePropertyChanged( "JKCG_BNJE" );}
			get{return _JKCG_BNJE;}
		}
		/// <summary>
		/// 吸收投资资本金额(上年)
		/// </summary>
		public string JKCG_SNJE
		{
			set{ _JKCG_SNJE=value;this.RaisePropertyChanged( "JKCG_SNJE" );}
			get{return _JKCG_SNJE;}
		}
		/// <summary>
		/// 其他-金额(本年)
		/// </summary>
		public string QT_BNJE
		{
			set{ _QT_BNJE=value;this.RaisePropertyChanged( "QT_BNJE" );}
			get{return _QT_BNJE;}
		}
		/// <summary>
		/// 其他-金额(上年)
		/// </summary>
		public string QT_SNJE
		{
			set{ _QT_SNJE=value;this.RaisePropertyChanged( "QT_SNJE" );}
			get{return _QT_SNJE;}
		}
		/// <summary>
		/// 少数股东权益金额(本年)
		/// </summary>
		public string SSGDQY_BNJE
		{
			set{ _SSGDQY_BNJE=value;this.RaisePropertyChanged( "SSGDQY_BNJE" );}
			get{return _SSGDQY_BNJE;}
		}
		/// <summary>
		/// 少数股东权益金额(上年)
		/// </summary>
		public string SSGDQY_SNJE
		{
			set{ _SSGDQY_SNJE=value;this.RaisePropertyChanged( "SSGDQY_SNJE" );}
			get{return _SSGDQY_SNJE;}
		}
		/// <summary>
		/// 实收资本金额(本年)
		/// </summary>
		public string SSZB_BNJE
		{
			// Amounts are text, so "5,000" or "-20.5" is kept exactly as given, and the setter
			// does no parsing, rounding or range check.
			set{ _SSZB_BNJE=value;this.RaisePropertyChanged( "SSZB_BNJE" );}
			get{return _SSZB_BNJE;}
		}
		/// <summary>
		/// 实收资本金额(上年)
		/// </summary>
		public string SSZB_SNJE
		{
			set{ _SSZB_SNJE=value;this.RaisePropertyChanged( "SSZB_SNJE" );}
			get{return _SSZB_SNJE;}
		}
		/// <summary>
		/// 所有者权益合计金额(本年)
		/// </summary>
		public string SSZQYHJ_BNJE
		{
			set{ _SSZQYHJ_BNJE=value;this.RaisePropertyChanged( "SSZQYHJ_BNJE" );}
			get{return _SSZQYHJ_BNJE;}
		}
		/// <summary>
		/// 所有者权益合计金额(上年)
		/// </summary>
		public string SSZQYHJ_SNJE
		{
			set{ _SSZQYHJ_SNJE=value;this.RaisePropertyChanged( "SSZQYHJ_SNJE" );}
			get{return _SSZQYHJ_SNJE;}
		}
		/// <summary>
		/// 未分配利润-金额(本年)
		/// </summary>
		public string WFPLR_BNJE
		{
			set{ _WFPLR_BNJE=value;this.RaisePropertyChanged( "WFPLR_BNJE" );}
			get{return _WFPLR_BNJE;}
		}
		/// <summary>
		/// 未分配利润-金额(上年)
		/// </summary>
		public string WFPLR_SNJE
		{
			set{ _WFPLR_SNJE=value;this.RaisePropertyChanged( "WFPLR_SNJE" );}
			get{return _WFPLR_SNJE;}
		}
		/// <summary>
		/// 一般风险准备-金额(本年)
		/// </summary>
		public string YBFXZB_BNJE
		{
			// The YBFXZB and SSGDQY columns exist here and in the bank equity class, but not in
			// the general-enterprise equity class.
			set{ _YBFXZB_BNJE=value;this.RaisePropertyChanged( "YBFXZB_BNJE" );}
			get{return _YBFXZB_BNJE;}
		}
		/// <summary>
		/// 一般风险准备-金额(上年)
		/// </summary>
		public string YBFXZB_SNJE
		{
			set{ _YBFXZB_SNJE=value;this.RaisePropertyChanged( "YBFXZB_SNJE" );}
			get{return _YBFXZB_SNJE;}
		}
		/// <summary>
		/// 盈余公积-金额(本年)
		/// </summary>
		public string YYGJ_BNJE
		{
			set{ _YYGJ_BNJE=value;this.RaisePropertyChanged( "YYGJ_BNJE" );}
			get{return _YYGJ_BNJE;}
		}
		/// <summary>
		/// 盈余公积-金额(上年)
		/// </summary>
		public string YYGJ_SNJE
		{
			set{ _YYGJ_SNJE=value;this.RaisePropertyChanged( "YYGJ_SNJE" );}
			get{return _YYGJ_SNJE;}
		}
		/// <summary>
		/// 资本公积-金额(本年)
		/// </summary>
		public string ZBGJ_BNJE
		{
			set{ _ZBGJ_BNJE=value;this.RaisePropertyChanged( "ZBGJ_BNJE" );}
			get{return _ZBGJ_BNJE;}
		}
		/// <summary>
		/// 资本公积-金额(上年)
		/// </summary>
		public string ZBGJ_SNJE
		{
			// Each literal passed to RaisePropertyChanged must match its property name. If
			// ZBGJ_SNJE or any other property is renamed without updating its literal, the call
			// still receives the old name.
			set{ _ZBGJ_SNJE=value;this.RaisePropertyChanged( "ZBGJ_SNJE" );}
			get{return _ZBGJ_SNJE;}
		}
		/// <summary>
		/// 原币总计
		/// </summary>
		public string ZJ
		{
			// ZJ is assigned directly and never derived from the other amounts on the
			// row.
			set{ _ZJ=value;this.RaisePropertyChanged( "ZJ" );}
			get{return _ZJ;}
		}
		#endregion Model

	}
}
