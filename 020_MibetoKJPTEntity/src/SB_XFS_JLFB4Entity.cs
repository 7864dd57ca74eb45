/*
 * Holds a record that mixes text and prices. It has five key members, three strings (PM, GG and
 * BZ) and two decimal? prices (CCJG and HDXFSZDJSJG). Every property is a DataMember backed by a
 * private field. Every setter stores the value before calling RaisePropertyChanged with its
 * property name. No member checks length, format or range, so empty strings, negative prices and
 * nulls all pass through unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_JLFB4Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		/// <summary>
		/// PM and GG are stored exactly as given, with no trimming or case change. " AB" and "AB"
		/// therefore stay different values.
		/// </summary>
		private string _PM;
		private string _GG;
		private decimal? _CCJG;
		private decimal? _HDXFSZDJSJG;
		private string _BZ;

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
        public string PM
        {
            get { return this._PM;}
            set
            {
                this._PM = value;
                RaisePropertyChanged("PM");
            }
        }
        [DataMember]
        public string GG
        {
            get { return this._GG;}
            set
            {
                this._GG = value;
                RaisePropertyChanged("GG");
            }
        }
        /// <summary>
        /// decimal keeps trailing zeros in its scale. For example, 12.50m and 12.5m compare equal
        /// but format as "12.50" and "12.5".
        /// </summary>
        [DataMember]
        public decimal? CCJG
        {
            get { return this._CCJG;}
            set
            {
                this._CCJG = value;
                RaisePropertyChanged("CCJG");
            }
        }
        /// <summary>
        /// HDXFSZDJSJG and CCJG are independent. This class enforces no order between
        /// them, so a row can have a factory price above the maximum retail price.
        /// </summary>
        [DataMember]
        public decimal? HDXFSZDJSJG
        {
            get { return this._HDXFSZDJSJG;}
            set
            {
                this._HDXFSZDJSJG = value;
                RaisePropertyChanged("HDXFSZDJSJG");
            }
        }
        /// <summary>
        /// BZ accepts null or empty. Both serialize, and null is written as a nil element.
        /// </summary>
        [DataMember]
        public string BZ
        {
            get { return this._BZ;}
            set
            {
                this._BZ = value;
                RaisePropertyChanged("BZ");
            }
        }
	}
}
