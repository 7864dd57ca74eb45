/*
 * Stores a record with the same ten members and types as SB_XFS_JLFB1MX2Entity. It is a separate
 * class, so a change made to one is not carried to the other. Every member is a DataMember
 * property over a private field. Each setter assigns the field and then calls RaisePropertyChanged
 * with the matching property name. The class performs no checks and computes nothing, so any
 * relation between SL, DJ and DESL has to be kept by whoever assigns them.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_JLFB1MX3Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _HM;
		private DateTime? _KPRQ;
		private decimal? _SL;
		/// <summary>
		/// SL and DJ are nullable, so lifted arithmetic passes null through. For
		/// example, 3m * (decimal?)null gives null, not zero. Check for null before multiplying.
		/// </summary>
		private decimal? _DJ;
		private decimal? _DESL;

        /// <summary>
        /// No DataMember sets a Name, so the serialized element names are the property names.
        /// Renaming a property changes the contract that existing serialized data must match.
        /// </summary>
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
        public string HM
        {
            get { return this._HM;}
            set
            {
                this._HM = value;
                RaisePropertyChanged("HM");
            }
        }
        /// <summary>
        /// KPRQ is a full DateTime?, time of day included. Nothing here strips the time, so two
        /// values on the same calendar day can still compare unequal.
        /// </summary>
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
