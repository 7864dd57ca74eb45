/*
 * Holds one row whose figures come in nine prefix pairs: JKCG, QT, SSGDQY, SSZB, SSZQYHJ, WFPLR,
 * YBFXZB, YYGJ and ZBGJ each have a _BNJE and a _SNJE string, alongside BBXMBM, BBXMMC, ZJ and the
 * nullable CZWDXH. UC_SB_CWBB_SYZQYBDBEntity has the same nine pairs, with HC and XM where this
 * class has BBXMBM and BBXMMC, but the two types share no base besides BaseEntity. Every setter
 * writes its backing field and then calls RaisePropertyChanged with the name as a literal. Nothing
 * checks or parses the amounts.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity : BaseEntity
	{
		public string BBXMBM
		{
			get
			{
				return this._BBXMBM;
			}
			set
			{
				this._BBXMBM = value;
				this.RaisePropertyChanged("BBXMBM");
			}
		}
		public string BBXMMC
		{
			get
			{
				return this._BBXMMC;
			}
			set
			{
				this._BBXMMC = value;
				this.RaisePropertyChanged("BBXMMC");
			}
		}
		public string CZWDBH
		{
			get
			{
				return this._CZWDBH;
			}
			set
			{
				this._CZWDBH = value;
				this.RaisePropertyChanged("CZWDBH");
			}
		}
		public int? CZWDXH
		{
			get
			{
				return this._CZWDXH;
			}
			set
			{
				this._CZWDXH = value;
				this.RaisePropertyChanged("CZWDXH");
			}
		}
		/// <summary>
		/// Each prefix's _BNJE and _SNJE properties have separate fields, so setting JKCG_BNJE
		/// never changes JKCG_SNJE.
		/// </summary>
		public string JKCG_BNJE
		{
			get
			{
				return this._JKCG_BNJE;
			}
			set
			{
				this._JKCG_BNJE = value;
				this.RaisePropertyChanged("JKCG_BNJE");
			}
		}
		public string JKCG_SNJE
		{
			get
			{
				return this._JKCG_SNJE;
			}
			set
			{
				this._JKCG_SNJE = value;
				this.RaisePropertyChanged("JKCG_SNJE");
			}
		}
		public string QT_BNJE
		{
			get
			{
				return this._QT_BNJE;
			}
			set
			{
				this._QT_BNJE = value;
				this.RaisePropertyChanged("QT_BNJE");
			}
		}
		public string QT_SNJE
		{
			get
			{
				return this._QT_SNJE;
			}
			set
			{
				this._QT_SNJE = value;
				this.RaisePropertyChanged("QT_SNJE");
			}
		}
		public string SSGDQY_BNJE
		{
			get
			{
				return this._SSGDQY_BNJE;
			}
			set
			{
				this._SSGDQY_BNJE = value;
				this.RaisePropertyChanged("SSGDQY_BNJE");
			}
		}
		public string SSGDQY_SNJE
		{
			get
			{
				return this._SSGDQY_SNJE;
			}
			set
			{
				this._SSGDQY_SNJE = value;
				this.RaisePropertyChanged("SSGDQY_SNJE");
			}
		}
		public string SSZB_BNJE
		{
			get
			{
				return this._SSZB_BNJE;
			}
			set
			{
				this._SSZB_BNJE = value;
				this.RaisePropertyChanged("SSZB_BNJE");
			}
		}
		public string SSZB_SNJE
		{
			get
			{
				return this._SSZB_SNJE;
			}
			set
			{
				this._SSZB_SNJE = value;
				this.RaisePropertyChanged("SSZB_SNJE");
			}
		}
		/// <summary>
		/// SSZQYHJ_BNJE is stored like every other column. Nothing here sums the other _BNJE values
		/// into it, so it can disagree with them unless the caller keeps it in step.
		/// </summary>
		public string SSZQYHJ_BNJE
		{
			get
			{
				return this._SSZQYHJ_BNJE;
			}
			set
			{
				this._SSZQYHJ_BNJE = value;
				this.RaisePropertyChanged("SSZQYHJ_BNJE");
			}
		}
		/// <summary>
		/// The same holds for SSZQYHJ_SNJE against the other _SNJE values.
		/// </summary>
		public string SSZQYHJ_SNJE
		{
			get
			{
				return this._SSZQYHJ_SNJE;
			}
			set
			{
				this._SSZQYHJ_SNJE = value;
				this.RaisePropertyChanged("SSZQYHJ_SNJE");
			}
		}
		public string WFPLR_BNJE
		{
			get
			{
				return this._WFPLR_BNJE;
			}
			set
			{
				this._WFPLR_BNJE = value;
				this.RaisePropertyChanged("WFPLR_BNJE");
			}
		}
		public string WFPLR_SNJE
		{
			get
			{
				return this._WFPLR_SNJE;
			}
			set
			{
				this._WFPLR_SNJE = value;
				this.RaisePropertyChanged("WFPLR_SNJE");
			}
		}
		public string YBFXZB_BNJE
		{
			get
			{
				return this._YBFXZB_BNJE;
			}
			set
			{
				this._YBFXZB_BNJE = value;
				this.RaisePropertyChanged("YBFXZB_BNJE");
			}
		}
		public string YBFXZB_SNJE
		{
			get
			{
				return this._YBFXZB_SNJE;
			}
			set
			{
				this._YBFXZB_SNJE = value;
				this.RaisePropertyChanged("YBFXZB_SNJE");
			}
		}
		public string YYGJ_BNJE
		{
			get
			{
				return this._YYGJ_BNJE;
			}
			set
			{
				this._YYGJ_BNJE = value;
				this.RaisePropertyChanged("YYGJ_BNJE");
			}
		}
		public string YYGJ_SNJE
		{
			get
			{
				return this._YYGJ_SNJE;
			}
			set
			{
				this._YYGJ_SNJE = value;
				this.RaisePropertyChanged("YYGJ_SNJE");
			}
		}
		public string ZBGJ_BNJE
		{
			get
			{
				return this._ZBGJ_BNJE;
			}
			set
			{
				this._ZBGJ_BNJE = value;
				this.RaisePropertyChanged("ZBGJ_BNJE");
			}
		}
		public string ZBGJ_SNJE
		{
			get
			{
				return this._ZBGJ_SNJE;
			}
			set
			{
				this._ZBGJ_SNJE = value;
				this.RaisePropertyChanged("ZBGJ_SNJE");
			}
		}
		public string ZJ
		{
			get
			{
				return this._ZJ;
			}
			set
			{
				this._ZJ = value;
				this.RaisePropertyChanged("ZJ");
			}
		}
		/// <summary>
		/// Fields are declared in alphabetical order by name, which puts each _BNJE field directly
		/// before its _SNJE twin. A new prefix pair needs both fields and two properties, each with
		/// a matching literal for RaisePropertyChanged.
		/// </summary>
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _JKCG_BNJE;
		private string _JKCG_SNJE;
		private string _QT_BNJE;
		private string _QT_SNJE;
		private string _SSGDQY_BNJE;
		private string _SSGDQY_SNJE;
		private string _SSZB_BNJE;
		private string _SSZB_SNJE;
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
	}
}
