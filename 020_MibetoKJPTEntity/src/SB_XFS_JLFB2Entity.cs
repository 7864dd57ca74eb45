using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Each row holds stored amount cells beside the shared key fields. None of the amounts is
    /// computed from another one.
    /// </summary>
    [DataContract]
    public class SB_XFS_JLFB2Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		/// <summary>
		/// A new row has every amount null, not zero. Sums over rows must handle null, because
		/// (decimal?)5 + null gives null.
		/// </summary>
		private decimal? _LSBJ;
		private decimal? _SLBJ;
		private decimal? _PJ220;
		private decimal? _PJ250;
		private decimal? _HJ;
		private decimal? _QTJ;
		private decimal? _JJ;
		/// <summary>
		/// _HEJI is a string while every other amount is decimal?. Nothing in this class builds it
		/// from HJ, JJ or the tax amounts. Whatever sets it keeps it consistent with
		/// them and chooses its format.
		/// </summary>
		private string _HEJI;

        [DataMember]
        public string ZJ
        {
            get { return this._ZJ;}
            set
            {
                this._ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        [DataMember]
        public string CZWDBH
        {
            get { return this._CZWDBH;}
            set
            {
                this._CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        [DataMember]
        public Int16? CZWDXH
        {
            get { return this._CZWDXH;}
            set
            {
                this._CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        [DataMember]
        public string BBXMBM
        {
            get { return this._BBXMBM;}
            set
            {
                this._BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        [DataMember]
        public string BBXMMC
        {
            get { return this._BBXMMC;}
            set
            {
                this._BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        [DataMember]
        public decimal? LSBJ
        {
            get { return this._LSBJ;}
            set
            {
                this._LSBJ = value;
                RaisePropertyChanged("LSBJ");
            }
        }
        [DataMember]
        public decimal? SLBJ
        {
            get { return this._SLBJ;}
            set
            {
                this._SLBJ = value;
                RaisePropertyChanged("SLBJ");
            }
        }
        [DataMember]
        public decimal? PJ220
        {
            get { return this._PJ220;}
            set
            {
                this._PJ220 = value;
                RaisePropertyChanged("PJ220");
            }
        }
        [DataMember]
        public decimal? PJ250
        {
            get { return this._PJ250;}
            set
            {
                this._PJ250 = value;
                RaisePropertyChanged("PJ250");
            }
        }
        /// <summary>
        /// HJ is stored as set. Assigning PJ220 or PJ250 does not update it and
        /// does not raise "HJ".
        /// </summary>
        [DataMember]
        public decimal? HJ
        {
            get { return this._HJ;}
            set
            {
                this._HJ = value;
                RaisePropertyChanged("HJ");
            }
        }
        [DataMember]
        public decimal? QTJ
        {
            get { return this._QTJ;}
            set
            {
                this._QTJ = value;
                RaisePropertyChanged("QTJ");
            }
        }
        [DataMember]
        public decimal? JJ
        {
            get { return this._JJ;}
            set
            {
                this._JJ = value;
                RaisePropertyChanged("JJ");
            }
        }
        /// <summary>
        /// The notification uses the property name "HEJI", not the field name. Bindings match
        /// on the property name.
        /// </summary>
        [DataMember]
        public string HEJI
        {
            get { return this._HEJI;}
            set
            {
                this._HEJI = value;
                RaisePropertyChanged("HEJI");
            }
        }
	}
}
