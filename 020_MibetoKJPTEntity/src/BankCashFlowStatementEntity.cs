/*
 * Carries one row of a report with two side-by-side item groups as a serializable data contract.
 * The first group is BBXMBM, BBXMBM, BQJE and SNJE with no suffix, and the second has the same
 * fields suffixed 1. ZJ, CZWDBH and the optional Int16 CZWDXH belong to the row. Every setter
 * assigns its private field and then calls the inherited RaisePropertyChanged with the property's
 * own name.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// No Order is set, so DataContractSerializer orders these members alphabetically: BBXMBM,
    /// BBXMBM1, BBXMMC, BBXMMC1, BQJE, BQJE1, CZWDBH, CZWDXH, SNJE, SNJE1, ZJ.
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_YHL_XJLLBEntity : BaseEntity
    {
        #region private field

        private string _ZJ;
        private string _CZWDBH;
        private Nullable<Int16> _CZWDXH;
        /// <summary>
        /// The first group has no numeric suffix and the second ends in 1. Code that maps columns
        /// by name must therefore use BBXMBM and BBXMBM1, not 1 and 2.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private Nullable<decimal> _BQJE;
        private Nullable<decimal> _SNJE;
        private string _BBXMBM1;
        private string _BBXMMC1;
        private Nullable<decimal> _BQJE1;
        private Nullable<decimal> _SNJE1;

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
            // CZWDXH is an Int16 capped at 32767. Null means no position was assigned.
            get
            {
                return _CZWDXH;
            }
            set
            {
                // Int16 accepts -32768 to 32767. Casting an int such as 40000 in an unchecked
                // context yields -25536, which is stored without complaint.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 报表项目编码
        /// </summary>
        [DataMember]
        public string BBXMBM
        {
            get
            {
                return _BBXMBM;
            }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        [DataMember]
        public string BBXMMC
        {
            get
            {
                return _BBXMMC;
            }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }

        /// <summary>
        /// 本期金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> BQJE
        {
            get
            {
                return _BQJE;
            }
            set
            {
                _BQJE = value;
                // Passing "BQJE" as a literal ties the RaisePropertyChanged call to the property's
                // current name, so a rename must update both.
                RaisePropertyChanged("BQJE");
            }
        }

        /// <summary>
        /// 上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SNJE
        {
            get
            {
                return _SNJE;
            }
            set
            {
                // A null amount is kept apart from 0. With EmitDefaultValue at its default, it is
                // still written, as a nil element.
                _SNJE = value;
                RaisePropertyChanged("SNJE");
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
        /// 本期金额1
        /// </summary>
        [DataMember]
        public Nullable<decimal> BQJE1
        {
            get
            {
                return _BQJE1;
            }
            // Amounts in the two groups are stored independently; BQJE1 is not derived from BQJE.
            set
            {
                _BQJE1 = value;
                RaisePropertyChanged("BQJE1");
            }
        }

        /// <summary>
        /// 上年金额1
        /// </summary>
        [DataMember]
        public Nullable<decimal> SNJE1
        {
            get
            {
                return _SNJE1;
            }
            set
            {
                _SNJE1 = value;
                // No equality check comes before RaisePropertyChanged, so reassigning an unchanged
                // amount still calls it.
                RaisePropertyChanged("SNJE1");
            }
        }
    }
}
