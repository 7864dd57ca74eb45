/*
 * Stores one row of an equity-change report as a serializable data contract. The row holds an item
 * code and name, followed by nine amount columns that each appear in a _BNJE form and a _SNJE
 * form, which the field comments tie to this year and the previous year. ZJ, CZWDBH and an
 * optional Int16 CZWDXH complete the row. All properties are [DataMember] wrappers over private
 * fields whose setters assign the field and then call the inherited RaisePropertyChanged. No
 * column is computed from another and no value is checked.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// DataMember carries no Order or Name, so members serialize under their property names in
    /// alphabetical order. This places BBXMBM and BBXMMC first, pairs JKCG_BNJE with JKCG_SNJE, and
    /// ends with ZJ.
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_ZQL_SYZQYBDBEntity : BaseEntity
    {
        #region private field

        private string _ZJ;
        private string _CZWDBH;
        /// <summary>
        /// Null means the row carries no sequence value. A set value must fit Int16, -32768 to
        /// 32767.
        /// </summary>
        private Nullable<Int16> _CZWDXH;
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// Columns appear in the same order in both year sets, so SSZB_BNJE at the start of one set
        /// corresponds to SSZB_SNJE at the start of the other.
        /// </summary>
        private Nullable<decimal> _SSZB_BNJE;
        private Nullable<decimal> _ZBGJ_BNJE;
        private Nullable<decimal> _JKCG_BNJE;
        private Nullable<decimal> _YYGJ_BNJE;
        private Nullable<decimal> _YBFXZB_BNJE;
        private Nullable<decimal> _WFPLR_BNJE;
        private Nullable<decimal> _QT_BNJE;
        private Nullable<decimal> _SSGDQY_BNJE;
        /// <summary>
        /// The total columns SSZQYHJ_BNJE and SSZQYHJ_SNJE are plain stored values; nothing here
        /// sums the other eight columns into them.
        /// </summary>
        private Nullable<decimal> _SSZQYHJ_BNJE;
        private Nullable<decimal> _SSZB_SNJE;
        private Nullable<decimal> _ZBGJ_SNJE;
        private Nullable<decimal> _JKCG_SNJE;
        private Nullable<decimal> _YYGJ_SNJE;
        private Nullable<decimal> _YBFXZB_SNJE;
        private Nullable<decimal> _WFPLR_SNJE;
        private Nullable<decimal> _QT_SNJE;
        private Nullable<decimal> _SSGDQY_SNJE;
        private Nullable<decimal> _SSZQYHJ_SNJE;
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
                // ZJ is taken as given; empty or repeated values are not rejected here.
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
                // The setter writes CZWDBH without trimming or validation, then calls
                // RaisePropertyChanged.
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
            // CZWDXH is an Int16 capped at 32767. Null leaves the row without a position.
            get
            {
                return _CZWDXH;
            }
            set
            {
                // An int needs an explicit cast to reach this setter. Unchecked, (short)40000
                // wraps to -25536 and is stored.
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
                // Code and name are separate members; nothing checks that BBXMMC names the item
                // that BBXMBM codes.
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }

        /// <summary>
        /// 实收资本本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SSZB_BNJE
        {
            get
            {
                return _SSZB_BNJE;
            }
            set
            {
                // Any decimal is accepted, including negatives and values with many decimal
                // places; the setter does no rounding.
                _SSZB_BNJE = value;
                // The name is a literal, so renaming SSZB_BNJE without editing this string makes
                // RaisePropertyChanged refer to a property that no longer exists.
                RaisePropertyChanged("SSZB_BNJE");
            }
        }

        /// <summary>
        /// 资本公积本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> ZBGJ_BNJE
        {
            get
            {
                return _ZBGJ_BNJE;
            }
            set
            {
                _ZBGJ_BNJE = value;
                RaisePropertyChanged("ZBGJ_BNJE");
            }
        }

        /// <summary>
        /// 库存股本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> JKCG_BNJE
        {
            get
            {
                return _JKCG_BNJE;
            }
            set
            {
                // A null amount remains null. Lifted arithmetic such as 80m + null gives null, so
                // sums across these columns need a rule for missing values.
                _JKCG_BNJE = value;
                RaisePropertyChanged("JKCG_BNJE");
            }
        }

        /// <summary>
        /// 盈余公积本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> YYGJ_BNJE
        {
            get
            {
                return _YYGJ_BNJE;
            }
            set
            {
                _YYGJ_BNJE = value;
                RaisePropertyChanged("YYGJ_BNJE");
            }
        }

        /// <summary>
        /// 一般风险准备本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> YBFXZB_BNJE
        {
            get
            {
                return _YBFXZB_BNJE;
            }
            set
            {
                _YBFXZB_BNJE = value;
                // Assignment comes before the RaisePropertyChanged call, so anything it triggers
                // that reads YBFXZB_BNJE sees the new value.
                RaisePropertyChanged("YBFXZB_BNJE");
            }
        }

        /// <summary>
        /// 未分配利润本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> WFPLR_BNJE
        {
            get
            {
                return _WFPLR_BNJE;
            }
            set
            {
                _WFPLR_BNJE = value;
                RaisePropertyChanged("WFPLR_BNJE");
            }
        }

        /// <summary>
        /// 其他本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> QT_BNJE
        {
            get
            {
                return _QT_BNJE;
            }
            set
            {
                _QT_BNJE = value;
                RaisePropertyChanged("QT_BNJE");
            }
        }

        /// <summary>
        /// 少数股东权益本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SSGDQY_BNJE
        {
            get
            {
                return _SSGDQY_BNJE;
            }
            set
            {
                // SSGDQY_BNJE is not added into SSZQYHJ_BNJE by this setter or any other.
                _SSGDQY_BNJE = value;
                RaisePropertyChanged("SSGDQY_BNJE");
            }
        }

        /// <summary>
        /// 所有者权益合计本年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SSZQYHJ_BNJE
        {
            get
            {
                return _SSZQYHJ_BNJE;
            }
            set
            {
                // The setter compares nothing before calling RaisePropertyChanged, so assigning
                // the same total again still calls it.
                _SSZQYHJ_BNJE = value;
                RaisePropertyChanged("SSZQYHJ_BNJE");
            }
        }

        /// <summary>
        /// 实收资本上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SSZB_SNJE
        {
            get
            {
                return _SSZB_SNJE;
            }
            set
            {
                // Each _SNJE property mirrors its _BNJE counterpart, so code that copies one year
                // into the other can pair properties by prefix.
                _SSZB_SNJE = value;
                RaisePropertyChanged("SSZB_SNJE");
            }
        }

        /// <summary>
        /// 资本公积上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> ZBGJ_SNJE
        {
            get
            {
                return _ZBGJ_SNJE;
            }
            set
            {
                _ZBGJ_SNJE = value;
                RaisePropertyChanged("ZBGJ_SNJE");
            }
        }

        /// <summary>
        /// 库存股上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> JKCG_SNJE
        {
            get
            {
                return _JKCG_SNJE;
            }
            set
            {
                _JKCG_SNJE = value;
                RaisePropertyChanged("JKCG_SNJE");
            }
        }

        /// <summary>
        /// 盈余公积上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> YYGJ_SNJE
        {
            get
            {
                return _YYGJ_SNJE;
            }
            set
            {
                _YYGJ_SNJE = value;
                RaisePropertyChanged("YYGJ_SNJE");
            }
        }

        /// <summary>
        /// 一般风险准备上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> YBFXZB_SNJE
        {
            get
            {
                return _YBFXZB_SNJE;
            }
            set
            {
                _YBFXZB_SNJE = value;
                RaisePropertyChanged("YBFXZB_SNJE");
            }
        }

        /// <summary>
        /// 未分配利润上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> WFPLR_SNJE
        {
            // The getter returns the stored field directly; before any assignment this is null.
            get
            {
                return _WFPLR_SNJE;
            }
            set
            {
                _WFPLR_SNJE = value;
                RaisePropertyChanged("WFPLR_SNJE");
            }
        }

        /// <summary>
        /// 其他上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> QT_SNJE
        {
            get
            {
                return _QT_SNJE;
            }
            set
            {
                _QT_SNJE = value;
                RaisePropertyChanged("QT_SNJE");
            }
        }

        /// <summary>
        /// 少数股东权益上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SSGDQY_SNJE
        {
            get
            {
                return _SSGDQY_SNJE;
            }
            set
            {
                // With EmitDefaultValue at its default, null amounts are still written, as nil
                // elements, so the reader can still tell a missing amount from zero.
                _SSGDQY_SNJE = value;
                RaisePropertyChanged("SSGDQY_SNJE");
            }
        }

        /// <summary>
        /// 所有者权益合计上年金额
        /// </summary>
        [DataMember]
        public Nullable<decimal> SSZQYHJ_SNJE
        {
            get
            {
                return _SSZQYHJ_SNJE;
            }
            set
            {
                // This setter also runs during DataContractSerializer deserialization, so reading
                // a row calls RaisePropertyChanged for every member present.
                _SSZQYHJ_SNJE = value;
                // New columns follow the same pattern: a field, a [DataMember] property, and a
                // setter that passes the exact property name.
                RaisePropertyChanged("SSZQYHJ_SNJE");
            }
        }
    }
}
