using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientEntity
{	/// <summary>
	/// 进入资产负债表实体
	/// </summary>
	public class UC_SB_JRQYCWBB_ZCFZBEntity:BaseEntity
	{
		#region Model
		/// <summary>
		/// Items on this sheet are identified only by the free-text labels XM1 and
		/// XM2. This class has no item codes.
		/// </summary>
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _NCYE1;
		private string _NCYE2;
		private string _QMYE1;
		private string _QMYE2;
		private string _XM1;
		private string _XM2;
		private string _ZJ;
		/// <summary>
		/// 操作位点编号
		/// </summary>
		public string CZWDBH
		{
			// The notified name must match the property name exactly, or bindings miss the change.
			set{ _CZWDBH=value;this.RaisePropertyChanged( "CZWDBH" );}
			get{return _CZWDBH;}
		}
		/// <summary>
		/// 操作位点序号
		/// </summary>
		public int? CZWDXH
		{
			// Null means no sequence has been set.
			set{ _CZWDXH=value;this.RaisePropertyChanged( "CZWDXH" );}
			get{return _CZWDXH;}
		}
		/// <summary>
		/// 年初余额1
		/// </summary>
		public string NCYE1
		{
			set{ _NCYE1=value;this.RaisePropertyChanged( "NCYE1" );}
			get{return _NCYE1;}
		}
		/// <summary>
		/// 年初余额2
		/// </summary>
		public string NCYE2
		{
			set{ _NCYE2=value;this.RaisePropertyChanged( "NCYE2" );}
			get{return _NCYE2;}
		}
		/// <summary>
		/// 期末余额1
		/// </summary>
		public string QMYE1
		{
			set{ _QMYE1=value;this.RaisePropertyChanged( "QMYE1" );}
			get{return _QMYE1;}
		}
		/// <summary>
		/// 期末余额2
		/// </summary>
		public string QMYE2
		{
			set{ _QMYE2=value;this.RaisePropertyChanged( "QMYE2" );}
			get{return _QMYE2;}
		}
		/// <summary>
		/// 项目1
		/// </summary>
		public string XM1
		{
			// Label 1 goes with NCYE1 and QMYE1, and label 2 with the balances suffixed
			// 2. The class itself does not enforce this pairing.
			set{ _XM1=value;this.RaisePropertyChanged( "XM1" );}
			get{return _XM1;}
		}
		/// <summary>
		/// 项目2
		/// </summary>
		public string XM2
		{
			set{ _XM2=value;this.RaisePropertyChanged( "XM2" );}
			get{return _XM2;}
		}
		/// <summary>
		/// 原币总计
		/// </summary>
		public string ZJ
		{
			// ZJ is stored as assigned and is not derived from the balances.
			set{ _ZJ=value;this.RaisePropertyChanged( "ZJ" );}
			get{return _ZJ;}
		}
		#endregion Model

	}
}
