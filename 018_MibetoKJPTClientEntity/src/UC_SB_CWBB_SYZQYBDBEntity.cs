/*
 * Holds one row with nine paired figures: each prefix (JKCG, QT, SSGDQY, SSZB, SSZQYHJ, WFPLR,
 * YBFXZB, YYGJ, ZBGJ) has a _BNJE and a _SNJE string, together with HC, XM, ZJ, CZWDBH and the
 * nullable CZWDXH. It matches UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity property for property, except that
 * HC and XM stand where that class has BBXMBM and BBXMMC. Each setter assigns without any check
 * and then calls RaisePropertyChanged with its own name, so no property depends on another.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_CWBB_SYZQYBDBEntity : BaseEntity
	{
		public string CZWDBH
		{
			get
			{
				return this._CZWDBH;
			}
			set
			{
				// The field is written before the notification is raised, so a listener reading
				// CZWDBH inside the handler already sees the new value.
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
		/// HC is a string, so values sort and compare as text. For example, a row with HC "10"
		/// orders before one with "9" under ordinal string comparison.
		/// </summary>
		public string HC
		{
			get
			{
				return this._HC;
			}
			set
			{
				this._HC = value;
				this.RaisePropertyChanged("HC");
			}
		}
		/// <summary>
		/// JKCG_BNJE and JKCG_SNJE are separate values, and assigning one leaves the other as it
		/// was. The same holds for each of the other eight prefixes.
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
		/// SSZQYHJ_BNJE is an ordinary stored string. Nothing here adds up the other _BNJE columns
		/// to fill it, so keeping it consistent with them is up to whoever sets it.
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
		/// <summary>
		/// XM takes any text, including null or an empty string, and is never trimmed or checked.
		/// </summary>
		public string XM
		{
			get
			{
				return this._XM;
			}
			set
			{
				this._XM = value;
				this.RaisePropertyChanged("XM");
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
		/// No constructor is declared, so a new instance starts with every string null and CZWDXH
		/// null.
		/// </summary>
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _HC;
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
		private string _XM;
		private string _YBFXZB_BNJE;
		private string _YBFXZB_SNJE;
		private string _YYGJ_BNJE;
		private string _YYGJ_SNJE;
		private string _ZBGJ_BNJE;
		private string _ZBGJ_SNJE;
		private string _ZJ;
	}
}
