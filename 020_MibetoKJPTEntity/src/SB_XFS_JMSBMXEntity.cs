/*
 * Records one entry with five key members, a code and name pair held as strings, three decimal?
 * values and two double? values. Every property is a DataMember over a private field. Each setter
 * stores the value and then calls RaisePropertyChanged with the property's name. No setter reads
 * or updates another member. Because decimal and double are mixed, any arithmetic across them
 * needs explicit conversions, done outside this class.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_JMSBMXEntity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _JMXZDM;
		private string _JMXMMC;
		private decimal? _JMJE;
		/// <summary>
		/// SYSL_CJDL is double? while JMJE and JMSL are decimal?, and C# has no implicit conversion
		/// between the two. Combining them needs an explicit cast. Casting to decimal a double that
		/// is NaN, infinity or beyond decimal's range throws OverflowException.
		/// </summary>
		private double? _SYSL_CJDL;
		private decimal? _JMSL;
		/// <summary>
		/// double stores binary fractions, so a value such as 0.1 is not held exactly. Compare
		/// SYSL_CLDL against a tolerance rather than with ==.
		/// </summary>
		private double? _SYSL_CLDL;
		private decimal? _JMSE;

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
        /// JMXZDM and JMXMMC are set separately. Nothing here keeps the name
        /// matching the code.
        /// </summary>
        [DataMember]
        public string JMXZDM
        {
            get { return this._JMXZDM;}
            set
            {
                this._JMXZDM = value;
                RaisePropertyChanged("JMXZDM");
            }
        }
        [DataMember]
        public string JMXMMC
        {
            get { return this._JMXMMC;}
            set
            {
                this._JMXMMC = value;
                RaisePropertyChanged("JMXMMC");
            }
        }
        /// <summary>
        /// Null and zero are different states here. JMJE null means unset, while 0m is a stored
        /// value; HasValue tells them apart.
        /// </summary>
        [DataMember]
        public decimal? JMJE
        {
            get { return this._JMJE;}
            set
            {
                this._JMJE = value;
                RaisePropertyChanged("JMJE");
            }
        }
        [DataMember]
        public double? SYSL_CJDL
        {
            get { return this._SYSL_CJDL;}
            set
            {
                this._SYSL_CJDL = value;
                RaisePropertyChanged("SYSL_CJDL");
            }
        }
        [DataMember]
        public decimal? JMSL
        {
            get { return this._JMSL;}
            set
            {
                this._JMSL = value;
                RaisePropertyChanged("JMSL");
            }
        }
        [DataMember]
        public double? SYSL_CLDL
        {
            get { return this._SYSL_CLDL;}
            set
            {
                this._SYSL_CLDL = value;
                RaisePropertyChanged("SYSL_CLDL");
            }
        }
        /// <summary>
        /// JMSE is stored as set. Changing JMJE, JMSL or either SYSL_ value does
        /// not update it.
        /// </summary>
        [DataMember]
        public decimal? JMSE
        {
            get { return this._JMSE;}
            set
            {
                this._JMSE = value;
                RaisePropertyChanged("JMSE");
            }
        }
	}
}
