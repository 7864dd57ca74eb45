/*
 * Holds one header record: QYMC, QYSH, GXR, TBZT, F_SQZB_ZJ and CZWDBH are strings, while GXSJ,
 * SSKSRQ, SSJSRQ and TBRQ are DateTime values. Each setter stores the value and calls
 * RaisePropertyChanged with the property name.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SB_JRQYCWBBBTEntity : BaseEntity
	{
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
		public string F_SQZB_ZJ
		{
			get
			{
				return this._F_SQZB_ZJ;
			}
			set
			{
				this._F_SQZB_ZJ = value;
				this.RaisePropertyChanged("F_SQZB_ZJ");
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
		/// <summary>
		/// GXSJ is a non-nullable DateTime, so an instance that never had it assigned reports
		/// DateTime.MinValue rather than null. The same applies to SSKSRQ, SSJSRQ and TBRQ.
		/// </summary>
		public DateTime GXSJ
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
		public string QYMC
		{
			get
			{
				return this._QYMC;
			}
			set
			{
				this._QYMC = value;
				this.RaisePropertyChanged("QYMC");
			}
		}
		public string QYSH
		{
			get
			{
				return this._QYSH;
			}
			set
			{
				this._QYSH = value;
				this.RaisePropertyChanged("QYSH");
			}
		}
		/// <summary>
		/// Nothing here enforces that SSKSRQ is on or before SSJSRQ. Callers must
		/// check the order themselves.
		/// </summary>
		public DateTime SSJSRQ
		{
			get
			{
				return this._SSJSRQ;
			}
			set
			{
				this._SSJSRQ = value;
				this.RaisePropertyChanged("SSJSRQ");
			}
		}
		public DateTime SSKSRQ
		{
			get
			{
				return this._SSKSRQ;
			}
			set
			{
				this._SSKSRQ = value;
				this.RaisePropertyChanged("SSKSRQ");
			}
		}
		public DateTime TBRQ
		{
			get
			{
				return this._TBRQ;
			}
			set
			{
				this._TBRQ = value;
				this.RaisePropertyChanged("TBRQ");
			}
		}
		/// <summary>
		/// TBZT accepts any string, and no set of allowed values is enforced here.
		/// </summary>
		public string TBZT
		{
			get
			{
				return this._TBZT;
			}
			set
			{
				this._TBZT = value;
				this.RaisePropertyChanged("TBZT");
			}
		}
		private string _CZWDBH;
		/// <summary>
		/// Unlike the row classes, this one has no CZWDXH field.
		/// </summary>
		private string _F_SQZB_ZJ;
		private string _GXR;
		private DateTime _GXSJ;
		private string _QYMC;
		private string _QYSH;
		private DateTime _SSJSRQ;
		private DateTime _SSKSRQ;
		private DateTime _TBRQ;
		private string _TBZT;
	}
}
