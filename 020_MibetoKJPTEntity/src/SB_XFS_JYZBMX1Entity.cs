/*
 * Stores one record of five key members and five decimal? values, each a DataMember property over
 * a private field. Each setter writes its field and then calls RaisePropertyChanged with the
 * property's name. No setter changes or checks another member, so related values stay as the
 * caller assigned them. Serialization reads and writes them through the same properties.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_JYZBMX1Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		/// <summary>
		/// SYSL here is decimal?, unlike the double? SYSL_ members of SB_XFS_JMSBMXEntity. Values
		/// copied between the two classes need an explicit conversion.
		/// </summary>
		private decimal? _SYSL;
		private decimal? _DESL;
		private decimal? _XSSL;
		private decimal? _XSE;
		private decimal? _YNSE;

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
        public decimal? SYSL
        {
            get { return this._SYSL;}
            set
            {
                this._SYSL = value;
                RaisePropertyChanged("SYSL");
            }
        }
        /// <summary>
        /// SYSL and DESL can both be set on the same record. This class does not pick one over the
        /// other or treat them as exclusive.
        /// </summary>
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
        [DataMember]
        public decimal? XSSL
        {
            get { return this._XSSL;}
            set
            {
                this._XSSL = value;
                RaisePropertyChanged("XSSL");
            }
        }
        [DataMember]
        public decimal? XSE
        {
            get { return this._XSE;}
            set
            {
                this._XSE = value;
                RaisePropertyChanged("XSE");
            }
        }
        /// <summary>
        /// YNSE is not recalculated from XSE, SYSL or DESL. Setting any of those leaves it
        /// and its notification untouched.
        /// </summary>
        [DataMember]
        public decimal? YNSE
        {
            get { return this._YNSE;}
            set
            {
                this._YNSE = value;
                RaisePropertyChanged("YNSE");
            }
        }
	}
}
