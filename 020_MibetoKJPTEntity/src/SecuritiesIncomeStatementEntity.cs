/*
 * Represents one row of a report with two parallel item groups as a serializable data contract.
 * The first group is BBXMBM, BBXMMC, BQJE and SNJE with no suffix, and the second is a matching
 * group suffixed 1. ZJ, CZWDBH and the optional Int16 CZWDXH describe the row itself. Each
 * property setter assigns its private field, then calls RaisePropertyChanged from BaseEntity with
 * the property's own name.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// No Order is set, so DataContractSerializer writes the members alphabetically and the groups
    /// interleave: BBXMBM, BBXMBM1, BBXMMC, BBXMMC1, BQJE, BQJE1, CZWDBH, CZWDXH, SNJE, SNJE1, ZJ.
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_ZQL_LRBEntity : BaseEntity
    {
        #region private field

        private string _ZJ;
        private string _CZWDBH;
        private Nullable<Int16> _CZWDXH;
        private string _BBXMBM;
        private string _BBXMMC;
        private Nullable<decimal> _BQJE;
        private Nullable<decimal> _SNJE;
        /// <summary>
        /// The second group's names end in 1 while the first group's have no suffix, so BBXMBM
        /// pairs with BBXMBM1.
        /// </summary>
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
                // Casting an int to reach this setter wraps silently when unchecked: (short)40000
                // becomes -25536. Negative values are kept as given.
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
                // Code and name are independent members; nothing verifies that BBXMMC belongs to
                // BBXMBM.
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
                // An absent amount stays null rather than 0, and lifted arithmetic carries it
                // through, so 200m + null is null.
                _BQJE = value;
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
                _SNJE = value;
                // The setter compares nothing before calling RaisePropertyChanged, so reassigning
                // an unchanged SNJE still calls it.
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
            set
            {
                _BQJE1 = value;
                // BQJE1 is stored independently; no value in one group is derived from the other.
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
                // DataContractSerializer assigns through these setters when reading, so
                // deserializing a row calls RaisePropertyChanged once per member it reads.
                RaisePropertyChanged("SNJE1");
            }
        }
    }
}
