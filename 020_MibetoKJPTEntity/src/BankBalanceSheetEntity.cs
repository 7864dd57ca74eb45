/*
 * Holds one row of a two-sided report as a serializable data contract. Each side pairs a report
 * item code and name with a closing and an opening balance, suffixed 1 and 2. ZJ, CZWDBH and the
 * optional Int16 CZWDXH apply to the row as a whole. Each property setter writes its private field
 * first and then calls the inherited RaisePropertyChanged with the property's name, so anything
 * that call triggers and that reads the property sees the new value.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// No member sets Order, so DataContractSerializer writes them alphabetically and the two sides
    /// interleave on the wire: BBXMBM1, BBXMBM2, BBXMMC1, BBXMMC2, CZWDBH, CZWDXH, NCYE1, NCYE2,
    /// QMYE1, QMYE2, ZJ.
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_YHL_ZCFZBEntity : BaseEntity
    {
        #region private field

        private string _ZJ;
        private string _CZWDBH;
        private Nullable<Int16> _CZWDXH;
        /// <summary>
        /// BBXMBM1 and BBXMBM2 are independent. Nothing ties the two sides of a row to
        /// each other.
        /// </summary>
        private string _BBXMBM1;
        private string _BBXMMC1;
        /// <summary>
        /// A null balance is kept as null and not coerced to 0, so a missing figure can be told
        /// apart from a zero one.
        /// </summary>
        private Nullable<decimal> _QMYE1;
        private Nullable<decimal> _NCYE1;
        private string _BBXMBM2;
        private string _BBXMMC2;
        private Nullable<decimal> _QMYE2;
        private Nullable<decimal> _NCYE2;

        #endregion

        [DataMember]
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        [DataMember]
        public string CZWDBH
        {
            get
            {
                return _CZWDBH;
            }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        [DataMember]
        public Nullable<Int16> CZWDXH
        {
            // CZWDXH is an Int16, limited to 32767 rows. Null leaves the row unordered.
            get
            {
                return _CZWDXH;
            }
            set
            {
                // A caller holding an int must cast it to short. In an unchecked context
                // (short)40000 wraps to -25536 instead of failing, and negative values are stored
                // as given.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 报表项目编码1
        /// </summary>
        [DataMember]
        public string BBXMBM1
        {
            get
            {
                return _BBXMBM1;
            }
            set
            {
                // The code and the name are set separately, and nothing here checks that BBXMMC1
                // matches BBXMBM1.
                _BBXMBM1 = value;
                RaisePropertyChanged("BBXMBM1");
            }
        }

        /// <summary>
        /// 报表项目名称1
        /// </summary>
        [DataMember]
        public string BBXMMC1
        {
            get
            {
                return _BBXMMC1;
            }
            set
            {
                _BBXMMC1 = value;
                RaisePropertyChanged("BBXMMC1");
            }
        }

        /// <summary>
        /// 期末余额1
        /// </summary>
        [DataMember]
        public Nullable<decimal> QMYE1
        {
            get
            {
                return _QMYE1;
            }
            set
            {
                _QMYE1 = value;
                RaisePropertyChanged("QMYE1");
            }
        }

        /// <summary>
        /// 年初余额1
        /// </summary>
        [DataMember]
        public Nullable<decimal> NCYE1
        {
            get
            {
                return _NCYE1;
            }
            set
            {
                _NCYE1 = value;
                // NCYE1 and QMYE1 are unrelated at this level; no difference or movement between
                // them is computed.
                RaisePropertyChanged("NCYE1");
            }
        }

        /// <summary>
        /// 报表项目编码2
        /// </summary>
        [DataMember]
        public string BBXMBM2
        {
            get
            {
                return _BBXMBM2;
            }
            set
            {
                _BBXMBM2 = value;
                RaisePropertyChanged("BBXMBM2");
            }
        }

        /// <summary>
        /// 报表项目名称2
        /// </summary>
        [DataMember]
        public string BBXMMC2
        {
            get
            {
                return _BBXMMC2;
            }
            set
            {
                _BBXMMC2 = value;
                RaisePropertyChanged("BBXMMC2");
            }
        }

        /// <summary>
        /// 期末余额2
        /// </summary>
        [DataMember]
        public Nullable<decimal> QMYE2
        {
            get
            {
                return _QMYE2;
            }
            set
            {
                _QMYE2 = value;
                RaisePropertyChanged("QMYE2");
            }
        }

        /// <summary>
        /// 年初余额2
        /// </summary>
        [DataMember]
        public Nullable<decimal> NCYE2
        {
            get
            {
                return _NCYE2;
            }
            set
            {
                // When DataContractSerializer reads this type it assigns through these setters, so
                // every member it reads also calls RaisePropertyChanged.
                _NCYE2 = value;
                RaisePropertyChanged("NCYE2");
            }
        }
    }
}
