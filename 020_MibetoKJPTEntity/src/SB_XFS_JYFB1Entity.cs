/*
 * Holds a record of five key members, four further strings, three decimal? values and a BZ note.
 * All of them are DataMember properties over private fields. Reading a property returns its field
 * unchanged. Setting one stores the value and then calls RaisePropertyChanged with the property
 * name. No setter looks at any other member, so the class neither compares prices with sales
 * figures nor keeps any two members consistent. It accepts values in any order and in any
 * combination, including all null.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_JYFB1Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _JYLX;
		/// <summary>
		/// Because JYTBZSPTM is a string, any leading zeros or non-digit characters are kept
		/// exactly as assigned.
		/// </summary>
		private string _JYTBZSPTM;
		private string _JYPHGG;
		private string _JYLB;
		/// <summary>
		/// XEJG is not compared with the sales figures. With XSSL 10 and
		/// XSE 1200, the average of 120 is accepted even against a ceiling of 100. Dividing
		/// by a zero quantity throws DivideByZeroException, and dividing by a null quantity gives
		/// null.
		/// </summary>
		private decimal? _XEJG;
		private decimal? _XSSL;
		private decimal? _XSE;
		private string _BZ;

        /// <summary>
        /// Every setter assigns its field before calling RaisePropertyChanged, so a handler that
        /// reads back the property already sees the new value. Swapping those two lines would hand
        /// handlers the old value.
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
        /// <summary>
        /// JYLX and JYLB accept any string, including null or empty. Nothing
        /// checks them against a list of allowed values.
        /// </summary>
        [DataMember]
        public string JYLX
        {
            get { return this._JYLX;}
            set
            {
                this._JYLX = value;
                RaisePropertyChanged("JYLX");
            }
        }
        [DataMember]
        public string JYTBZSPTM
        {
            get { return this._JYTBZSPTM;}
            set
            {
                this._JYTBZSPTM = value;
                RaisePropertyChanged("JYTBZSPTM");
            }
        }
        [DataMember]
        public string JYPHGG
        {
            get { return this._JYPHGG;}
            set
            {
                this._JYPHGG = value;
                RaisePropertyChanged("JYPHGG");
            }
        }
        [DataMember]
        public string JYLB
        {
            get { return this._JYLB;}
            set
            {
                this._JYLB = value;
                RaisePropertyChanged("JYLB");
            }
        }
        [DataMember]
        public decimal? XEJG
        {
            get { return this._XEJG;}
            set
            {
                this._XEJG = value;
                RaisePropertyChanged("XEJG");
            }
        }
        /// <summary>
        /// XSSL is decimal?, so fractional quantities such as 2.5 are accepted. Nothing restricts
        /// it to whole or positive numbers.
        /// </summary>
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
        /// BZ accepts null or empty. Null is written as a nil element.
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
