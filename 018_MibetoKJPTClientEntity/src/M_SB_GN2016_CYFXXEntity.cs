/*
 * Holds one record as a bindable object. Each public property returns its private backing field,
 * and each setter writes that field and then calls the inherited RaisePropertyChanged with the
 * property's own name. No member reads or changes another, so the properties can be set in any
 * order and nothing is derived or checked. Most values are kept as plain strings. ID and CZWDXH
 * are nullable ints, and GLGXLXList holds a string-to-string dictionary.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_GN2016_CYFXXEntity : BaseEntity
	{
		private string _CBFTXYMC;
		private string _GJZCDDM;
		/// <summary>
		/// An unset ID reads as null rather than 0.
		/// </summary>
		private int? _ID;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _BZ;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _GJDQ;
		/// <summary>
		/// This field starts as null because the class never creates a dictionary, so callers must
		/// assign one before reading entries. The setter keeps the reference it is given. Later
		/// changes made through that same dictionary therefore show up here, but they trigger no
		/// RaisePropertyChanged call.
		/// </summary>
		private Dictionary<string, string> _GLGXLXList;
		/// <summary>
		/// GLGXLXKey, GLGXLXValue and GLGXLX are separate fields. Setting one never updates the
		/// others or GLGXLXList.
		/// </summary>
		private string _GLGXLXKey;
		private string _GLGXLXValue;
		private string _GLGXLX;
		private string _GXR;
		private string _GXSJ;
		private string _JRZFBZ;
		private string _JRZFJE;
		/// <summary>
		/// _JRZFRMB, _SJFTCBRMB and _TCBCRMB start as an empty string, unlike the other string
		/// fields, which start as null. A fresh object therefore returns "" from these three
		/// getters.
		/// </summary>
		private string _JRZFRMB = "";
		private string _SJFTCBBZ;
		private string _SJFTCBJE;
		private string _SJFTCBRMB = "";
		private string _TCBCBZ;
		private string _TCBCJE;
		private string _TCBCRMB = "";
		private string _XH;
		private string _XYGCYFMC;
		private string _XYQSRQ;
		private string _XYZZRQ;
        private string _ZJ;
		/// <summary>
		/// The constructor sets nothing itself. The field initializers have already given the three
		/// RMB fields their empty-string values.
		/// </summary>
		public M_SB_GN2016_CYFXXEntity()
		{
		}
		public string CBFTXYMC
		{
			get
			{
				return this._CBFTXYMC;
			}
			// The setter writes the field before raising the change, so a handler that reads
			// CBFTXYMC during the call sees the new value. There is no equality check, so
			// assigning the same value again still calls RaisePropertyChanged. Every setter in
			// this class follows the same pattern.
			set
			{
				this._CBFTXYMC = value;
				// This literal must match the property name exactly. If the property is renamed
				// and the literal is not, the call keeps reporting the old name.
				this.RaisePropertyChanged("CBFTXYMC");
			}
		}
		public string GJZCDDM
		{
			get
			{
				return this._GJZCDDM;
			}
			set
			{
				this._GJZCDDM = value;
				this.RaisePropertyChanged("GJZCDDM");
			}
		}
		public int? ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
				this.RaisePropertyChanged("ID");
			}
		}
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
		public string BZ
		{
			get
			{
				return this._BZ;
			}
			set
			{
				this._BZ = value;
				this.RaisePropertyChanged("BZ");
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
		public string GJDQ
		{
			get
			{
				return this._GJDQ;
			}
			set
			{
				this._GJDQ = value;
				this.RaisePropertyChanged("GJDQ");
			}
		}
		/// <summary>
		/// The change is raised only when the property is assigned. Adding entries to or removing
		/// them from the held dictionary makes no call here.
		/// </summary>
		public Dictionary<string, string> GLGXLXList
		{
			get
			{
				return this._GLGXLXList;
			}
			set
			{
				this._GLGXLXList = value;
				this.RaisePropertyChanged("GLGXLXList");
			}
		}
		public string GLGXLXKey
		{
			get
			{
				return this._GLGXLXKey;
			}
			set
			{
				this._GLGXLXKey = value;
				this.RaisePropertyChanged("GLGXLXKey");
			}
		}
		public string GLGXLXValue
		{
			get
			{
				return this._GLGXLXValue;
			}
			set
			{
				this._GLGXLXValue = value;
				this.RaisePropertyChanged("GLGXLXValue");
			}
		}
		public string GLGXLX
		{
			get
			{
				return this._GLGXLX;
			}
			set
			{
				this._GLGXLX = value;
				this.RaisePropertyChanged("GLGXLX");
			}
		}
		public string GXR
		{
			get
			{
				return this._GXR;
			}
			set
			{
				this._GXR = value;
				this.RaisePropertyChanged("GXR");
			}
		}
		public string GXSJ
		{
			get
			{
				return this._GXSJ;
			}
			set
			{
				this._GXSJ = value;
				this.RaisePropertyChanged("GXSJ");
			}
		}
		public string JRZFBZ
		{
			get
			{
				return this._JRZFBZ;
			}
			set
			{
				this._JRZFBZ = value;
				this.RaisePropertyChanged("JRZFBZ");
			}
		}
		/// <summary>
		/// JRZFJE, like SJFTCBJE and TCBCJE, is a string with no parsing or format check. A value
		/// such as "1,000.50" is stored as given, and any arithmetic is left to the caller.
		/// </summary>
		public string JRZFJE
		{
			get
			{
				return this._JRZFJE;
			}
			set
			{
				this._JRZFJE = value;
				this.RaisePropertyChanged("JRZFJE");
			}
		}
		/// <summary>
		/// On a new object this returns "" rather than null, because of the field initializer.
		/// Assigning null afterwards replaces that value.
		/// </summary>
		public string JRZFRMB
		{
			get
			{
				return this._JRZFRMB;
			}
			set
			{
				this._JRZFRMB = value;
				this.RaisePropertyChanged("JRZFRMB");
			}
		}
		public string SJFTCBBZ
		{
			get
			{
				return this._SJFTCBBZ;
			}
			set
			{
				this._SJFTCBBZ = value;
				this.RaisePropertyChanged("SJFTCBBZ");
			}
		}
		public string SJFTCBJE
		{
			get
			{
				return this._SJFTCBJE;
			}
			set
			{
				this._SJFTCBJE = value;
				this.RaisePropertyChanged("SJFTCBJE");
			}
		}
		public string SJFTCBRMB
		{
			get
			{
				return this._SJFTCBRMB;
			}
			set
			{
				this._SJFTCBRMB = value;
				this.RaisePropertyChanged("SJFTCBRMB");
			}
		}
		public string TCBCBZ
		{
			get
			{
				return this._TCBCBZ;
			}
			set
			{
				this._TCBCBZ = value;
				this.RaisePropertyChanged("TCBCBZ");
			}
		}
		public string TCBCJE
		{
			get
			{
				return this._TCBCJE;
			}
			set
			{
				this._TCBCJE = value;
				this.RaisePropertyChanged("TCBCJE");
			}
		}
		public string TCBCRMB
		{
			get
			{
				return this._TCBCRMB;
			}
			set
			{
				this._TCBCRMB = value;
				this.RaisePropertyChanged("TCBCRMB");
			}
		}
		public string XH
		{
			get
			{
				return this._XH;
			}
			set
			{
				this._XH = value;
				this.RaisePropertyChanged("XH");
			}
		}
		public string XYGCYFMC
		{
			get
			{
				return this._XYGCYFMC;
			}
			set
			{
				this._XYGCYFMC = value;
				this.RaisePropertyChanged("XYGCYFMC");
			}
		}
		/// <summary>
		/// XYQSRQ and XYZZRQ are free strings, and nothing here checks their format or that one
		/// comes before the other.
		/// </summary>
		public string XYQSRQ
		{
			get
			{
				return this._XYQSRQ;
			}
			set
			{
				this._XYQSRQ = value;
				this.RaisePropertyChanged("XYQSRQ");
			}
		}
		public string XYZZRQ
		{
			get
			{
				return this._XYZZRQ;
			}
			set
			{
				this._XYZZRQ = value;
				this.RaisePropertyChanged("XYZZRQ");
			}
		}
		/// <summary>
		/// ZJ is a plain string with no uniqueness or format check in this class.
		/// </summary>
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
	}
}
