/*
 * Holds one record of ten nullable values for data-contract serialization and change notification,
 * with no logic beyond storage. Each public property reads its private field. On set, it stores
 * the value first and then calls RaisePropertyChanged with the property's own name, so a handler
 * that reads the property back already sees the new value. Nothing validates, rounds or derives a
 * value. SL, DJ and DESL are kept independent of one another, and any product or total of them
 * must be worked out and assigned by the caller.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_JLFB1MX2Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		/// <summary>
		/// Int16? holds -32768 to 32767. Assigning an int such as 40000 needs an explicit cast,
		/// which wraps in an unchecked context and throws OverflowException in a checked one.
		/// </summary>
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _HM;
		private DateTime? _KPRQ;
		private decimal? _SL;
		private decimal? _DJ;
		private decimal? _DESL;

        [DataMember]
        public string ZJ
        {
            get { return this._ZJ;}
            // There is no equality check, so assigning the value already held still calls
            // RaisePropertyChanged. The same holds for every setter below.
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
        public string HM
        {
            get { return this._HM;}
            set
            {
                this._HM = value;
                RaisePropertyChanged("HM");
            }
        }
        [DataMember]
        public DateTime? KPRQ
        {
            get { return this._KPRQ;}
            set
            {
                this._KPRQ = value;
                RaisePropertyChanged("KPRQ");
            }
        }
        [DataMember]
        public decimal? SL
        {
            get { return this._SL;}
            set
            {
                this._SL = value;
                RaisePropertyChanged("SL");
            }
        }
        [DataMember]
        public decimal? DJ
        {
            get { return this._DJ;}
            set
            {
                this._DJ = value;
                RaisePropertyChanged("DJ");
            }
        }
        [DataMember]
        public decimal? DESL
        {
            get { return this._DESL;}
            set
            {
                this._DESL = value;
                RaisePropertyChanged("DESL");
            }
        }
	}
}
