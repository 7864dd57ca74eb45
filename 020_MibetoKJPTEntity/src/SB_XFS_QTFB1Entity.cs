/*
 * Holds one row of report figures as a data-contract object. The row has two text keys, a nullable
 * short number, a code with two text names, twenty nullable decimal columns ending in HJ, and
 * three text columns. Each public property reads or writes its own private field. Each setter
 * stores the value and then calls the inherited RaisePropertyChanged with the property's own name.
 * Only the properties carry DataMember, so a DataContractSerializer reads and writes them and
 * never the fields.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Because the class is marked DataContract, members without DataMember are left out of
    /// serialization. No Order or Name is set, so each element is named after its property and the
    /// members are written in alphabetical order after those of BaseEntity.
    /// </summary>
    [DataContract]
    public class SB_XFS_QTFB1Entity : BaseEntity
    {
        /// <summary>
        /// Backing fields for the properties below. A null in a Nullable field means no value was
        /// set, which is kept apart from zero.
        /// </summary>
        private String _ZJ;
        private String _CZWDBH;
        /// <summary>
        /// Nullable Int16 holds -32768 to 32767. A wider integer needs an explicit cast before it
        /// can be assigned.
        /// </summary>
        private Nullable<Int16> _CZWDXH;
        private String _BBXMBM;
        /// <summary>
        /// This row has two name columns, BBXMMC1 and BBXMMC2, where SB_XFS_QTFB2Entity and
        /// SB_XFS_QTFB4Entity have a single BBXMMC.
        /// </summary>
        private String _BBXMMC1;
        private String _BBXMMC2;
        /// <summary>
        /// Decimal keeps exact base-ten amounts. With the lifted + operator a null column turns a
        /// whole sum null, for example 5 + null gives null rather than 5, so a total over these
        /// columns has to treat null explicitly.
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
        private Nullable<Decimal> _HJ;

        /// <summary>
        /// These three fields use lower-case names without the underscore. They still back CHFXQC,
        /// CHFSYC and CHFZQXSYKC the same way the other fields back their properties.
        /// </summary>
        private string chfxqc;
        private string chfsyc;
        private string chfzqxsykc;

        /// <summary>
        /// The setter makes no equality check, so assigning the same value again still calls
        /// RaisePropertyChanged.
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
        public String BBXMMC1
        {
            get { return _BBXMMC1; }
            set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }
        [DataMember]
        public String BBXMMC2
        {
            get { return _BBXMMC2; }
            set { _BBXMMC2 = value; RaisePropertyChanged("BBXMMC2"); }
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
        public Nullable<Decimal> HJ
        {
            get { return _HJ; }
            // The name string passed to RaisePropertyChanged must be edited by hand along with the
            // property. Renaming HJ without changing it would report the old name.
            set { _HJ = value; RaisePropertyChanged("HJ"); }
        }

        /// <summary>
        /// The string properties accept null and any length. Nothing here trims or checks the text
        /// before storing it and notifying.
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
                // The field is assigned before the notification, so a handler that reads CHFXQC
                // during the call already sees the new value.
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
                chfzqxsykc = value; RaisePropertyChanged("CHFZQXSYKC");
            }
        }
    }
}
