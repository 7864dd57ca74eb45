/*
 * Holds one row of a record laid out as two side-by-side columns: each pair such as
 * BBXMBM1/BBXMBM2, BBXMMC1/BBXMMC2 and NMS1/NMS2 keeps two separate backing fields, so writing one
 * side never changes the other. Each setter stores the value and then calls RaisePropertyChanged,
 * inherited from BaseEntity, with the property's name. Nothing is validated or converted, so null,
 * empty or non-numeric text is kept exactly as assigned.
 */
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity : BaseEntity
	{
		public string BBXMBM1
		{
			get
			{
				return this._BBXMBM1;
			}
			set
			{
				this._BBXMBM1 = value;
				// The property name is passed as a string literal, so renaming BBXMBM1 without
				// editing this text would report a name that no longer matches any property.
				this.RaisePropertyChanged("BBXMBM1");
			}
		}
		public string BBXMBM2
		{
			get
			{
				return this._BBXMBM2;
			}
			set
			{
				this._BBXMBM2 = value;
				this.RaisePropertyChanged("BBXMBM2");
			}
		}
		public string BBXMMC1
		{
			get
			{
				return this._BBXMMC1;
			}
			set
			{
				this._BBXMMC1 = value;
				this.RaisePropertyChanged("BBXMMC1");
			}
		}
		public string BBXMMC2
		{
			get
			{
				return this._BBXMMC2;
			}
			set
			{
				this._BBXMMC2 = value;
				this.RaisePropertyChanged("BBXMMC2");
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
		public string NCS1
		{
			get
			{
				return this._NCS1;
			}
			set
			{
				this._NCS1 = value;
				this.RaisePropertyChanged("NCS1");
			}
		}
		/// <summary>
		/// The Secondary figure belongs to the second item column on the row. It is unaffected by
		/// NCS1.
		/// </summary>
		public string NCS2
		{
			get
			{
				return this._NCS2;
			}
			set
			{
				this._NCS2 = value;
				this.RaisePropertyChanged("NCS2");
			}
		}
		public string NMS1
		{
			get
			{
				return this._NMS1;
			}
			set
			{
				this._NMS1 = value;
				this.RaisePropertyChanged("NMS1");
			}
		}
		public string NMS2
		{
			get
			{
				return this._NMS2;
			}
			set
			{
				this._NMS2 = value;
				this.RaisePropertyChanged("NMS2");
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
		private string _BBXMBM1;
		private string _BBXMBM2;
		private string _BBXMMC1;
		private string _BBXMMC2;
		private string _CZWDBH;
		/// <summary>
		/// A nullable int, so CZWDXH reads null until a value is assigned, not 0.
		/// </summary>
		private int? _CZWDXH;
		private string _NCS1;
		private string _NCS2;
		private string _NMS1;
		private string _NMS2;
		private string _ZJ;
	}
}
