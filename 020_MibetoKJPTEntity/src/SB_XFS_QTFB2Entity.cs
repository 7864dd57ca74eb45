/*
 * Carries one row of report figures in the layout of SB_XFS_QTFB1Entity, with two differences: it
 * has a single BBXMMC name column, and HJ is a String instead of a decimal. Every property is a
 * plain wrapper over a private field. The setter stores the value and then calls the inherited
 * RaisePropertyChanged with the property's name. Only the properties are marked DataMember, so a
 * DataContractSerializer sends them and skips the fields.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// With DataContract on the class, a member reaches the serialized form only if it has
    /// DataMember. Element names follow the property names, and because no Order is given they are
    /// written alphabetically after BaseEntity's members.
    /// </summary>
    [DataContract]
    public class SB_XFS_QTFB2Entity : BaseEntity
    {
        private String _ZJ;
        private String _CZWDBH;
        /// <summary>
        /// CZWDXH is a nullable Int16 holding -32768 to 32767, or null when unset.
        /// </summary>
        private Nullable<Int16> _CZWDXH;
        private String _BBXMBM;
        /// <summary>
        /// A single name column here, where SB_XFS_QTFB1Entity splits it into BBXMMC1 and BBXMMC2.
        /// </summary>
        private String _BBXMMC;
        /// <summary>
        /// The decimal columns are nullable, so an empty cell stays null instead of zero. Adding
        /// them with the lifted + operator gives null as soon as one operand is null, for example 3
        /// + null is null.
        /// </summary>
        private Nullable<Decimal> _HZP;
        private Nullable<Decimal> _JYSS;
        private Nullable<Decimal> _GZSS10;
        private Nullable<Decimal> _BPYH;
        private Nullable<Decimal> _QCLT;
        private Nullable<Decimal> _MTC250YX;
        private Nullable<Decimal> _MTC250YS;
        private Nullable<Decimal> _GRFQJQJ;
        private Nullable<Decimal> _GDSB;
        private Nullable<Decimal> _YT;
        private Nullable<Decimal> _MZYCXKZ;
        private Nullable<Decimal> _SMDB;
        private Nullable<Decimal> _XJT;
        private Nullable<Decimal> _NT;
        private Nullable<Decimal> _XQSSJZBYS;
        private Nullable<Decimal> _JYHBJSS;
        private Nullable<Decimal> _GZSS5;
        private Nullable<Decimal> _GDHFHFP;
        private Nullable<Decimal> _ZWXLT;
        /// <summary>
        /// HJ is typed String here, so it takes any text and is serialized as a string element.
        /// Code that needs it as a number must parse it, and decimal.Parse throws on null or
        /// non-numeric text.
        /// </summary>
        private String _HJ;

        /// <summary>
        /// Lower-case backing fields without the underscore, used by CHFXQC, CHFSYC and CHFZQXSYKC.
        /// </summary>
        private string chfxqc;
        private string chfsyc;
        private string chfzqxsykc;

        /// <summary>
        /// Setters never compare old and new values, so every assignment calls
        /// RaisePropertyChanged, even with an unchanged value.
        /// </summary>
        [DataMember]
        public String ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        [DataMember]
        public String CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        [DataMember]
        public Nullable<Int16> CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        [DataMember]
        public String BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        [DataMember]
        public String BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        [DataMember]
        public Nullable<Decimal> HZP
        {
            get { return _HZP; }
            set { _HZP = value; RaisePropertyChanged("HZP"); }
        }
        [DataMember]
        public Nullable<Decimal> JYSS
        {
            get { return _JYSS; }
            set { _JYSS = value; RaisePropertyChanged("JYSS"); }
        }
        [DataMember]
        public Nullable<Decimal> GZSS10
        {
            get { return _GZSS10; }
            set { _GZSS10 = value; RaisePropertyChanged("GZSS10"); }
        }
        [DataMember]
        public Nullable<Decimal> BPYH
        {
            get { return _BPYH; }
            set { _BPYH = value; RaisePropertyChanged("BPYH"); }
        }
        [DataMember]
        public Nullable<Decimal> QCLT
        {
            get { return _QCLT; }
            set { _QCLT = value; RaisePropertyChanged("QCLT"); }
        }
        [DataMember]
        public Nullable<Decimal> MTC250YX
        {
            get { return _MTC250YX; }
            set { _MTC250YX = value; RaisePropertyChanged("MTC250YX"); }
        }
        [DataMember]
        public Nullable<Decimal> MTC250YS
        {
            get { return _MTC250YS; }
            set { _MTC250YS = value; RaisePropertyChanged("MTC250YS"); }
        }
        [DataMember]
        public Nullable<Decimal> GRFQJQJ
        {
            get { return _GRFQJQJ; }
            set { _GRFQJQJ = value; RaisePropertyChanged("GRFQJQJ"); }
        }
        [DataMember]
        public Nullable<Decimal> GDSB
        {
            get { return _GDSB; }
            set { _GDSB = value; RaisePropertyChanged("GDSB"); }
        }
        [DataMember]
        public Nullable<Decimal> YT
        {
            get { return _YT; }
            set { _YT = value; RaisePropertyChanged("YT"); }
        }
        [DataMember]
        public Nullable<Decimal> MZYCXKZ
        {
            get { return _MZYCXKZ; }
            set { _MZYCXKZ = value; RaisePropertyChanged("MZYCXKZ"); }
        }
        [DataMember]
        public Nullable<Decimal> SMDB
        {
            get { return _SMDB; }
            set { _SMDB = value; RaisePropertyChanged("SMDB"); }
        }
        [DataMember]
        public Nullable<Decimal> XJT
        {
            get { return _XJT; }
            set { _XJT = value; RaisePropertyChanged("XJT"); }
        }
        [DataMember]
        public Nullable<Decimal> NT
        {
            get { return _NT; }
            set { _NT = value; RaisePropertyChanged("NT"); }
        }
        [DataMember]
        public Nullable<Decimal> XQSSJZBYS
        {
            get { return _XQSSJZBYS; }
            set { _XQSSJZBYS = value; RaisePropertyChanged("XQSSJZBYS"); }
        }
        [DataMember]
        public Nullable<Decimal> JYHBJSS
        {
            get { return _JYHBJSS; }
            set { _JYHBJSS = value; RaisePropertyChanged("JYHBJSS"); }
        }
        [DataMember]
        public Nullable<Decimal> GZSS5
        {
            get { return _GZSS5; }
            set { _GZSS5 = value; RaisePropertyChanged("GZSS5"); }
        }
        [DataMember]
        public Nullable<Decimal> GDHFHFP
        {
            get { return _GDHFHFP; }
            set { _GDHFHFP = value; RaisePropertyChanged("GDHFHFP"); }
        }
        [DataMember]
        public Nullable<Decimal> ZWXLT
        {
            get { return _ZWXLT; }
            set { _ZWXLT = value; RaisePropertyChanged("ZWXLT"); }
        }
        [DataMember]
        public String HJ
        {
            get { return _HJ; }
            // The literal name passed here must match the property name; it is not derived from
            // the property.
            set { _HJ = value; RaisePropertyChanged("HJ"); }
        }

        /// <summary>
        /// These text properties store whatever they are given, including null or empty text,
        /// without any check.
        /// </summary>
        [DataMember]
        public string CHFXQC
        {
            get
            {
                return chfxqc;
            }

            set
            {
                chfxqc = value; RaisePropertyChanged("CHFXQC");
            }
        }
        [DataMember]
        public string CHFSYC
        {
            get
            {
                return chfsyc;
            }

            set
            {
                chfsyc = value; RaisePropertyChanged("CHFSYC");
            }
        }
        [DataMember]
        public string CHFZQXSYKC
        {
            get
            {
                return chfzqxsykc;
            }

            set
            {
                // Storing comes first and notifying second, so anything reacting to the
                // notification reads the value just set.
                chfzqxsykc = value; RaisePropertyChanged("CHFZQXSYKC");
            }
        }
    }
}
