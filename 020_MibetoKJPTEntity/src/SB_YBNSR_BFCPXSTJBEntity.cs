/*
 * Describes one serializable row: a key, a text code, an optional short sequence number, an item
 * code and name, and two optional decimal amounts. Each value lives in a private field and changes
 * only through its property. Each setter stores the value and then calls RaisePropertyChanged from
 * BaseEntity with the property name as a literal string. Bound listeners therefore see every
 * assignment, including one that repeats the current value, and the string must be renamed along
 * with its property.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    ///本期成品油销售统计表对象
    /// </summary>
    [DataContract]
    public class SB_YBNSR_BFCPXSTJBEntity : BaseEntity
    {
        #region Model

        private string _ZJ;
        private string _CZWDBH;
        /// <summary>
        /// Nullable, so an unset sequence number stays null instead of becoming 0; the serializer
        /// writes a null here as a nil element rather than leaving it out.
        /// </summary>
        private short? _CZWDXH;
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// XSSL and XSE are nullable decimals, so a missing amount stays distinct from a real zero,
        /// and any code that sums them has to decide how to treat null.
        /// </summary>
        private decimal? _XSSL;
        private decimal? _XSE;
        /// <summary>
        /// 字段信息：主键，税款所属期开始时间+申报执照号+税款所属期结束时间
        /// </summary>		
        [DataMember]
        public string ZJ
        {
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
            get { return _ZJ; }
        }
        /// <summary>
        /// 字段信息：操作位代码
        /// </summary>		
        [DataMember]
        public string CZWDBH
        {
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
            get { return _CZWDBH; }
        }
        /// <summary>
        /// 字段信息：操作位序号
        /// </summary>		
        [DataMember]
        public Nullable<short> CZWDXH
        {
            set
            {
                _CZWDXH = value;
                // Raised after the field is updated, so a handler that reads CZWDXH already sees
                // the new value.
                RaisePropertyChanged("CZWDXH");
            }
            get { return _CZWDXH; }
        }
        /// <summary>
        /// 字段信息：本表项目编码
        /// </summary>		
        [DataMember]
        public string BBXMBM
        {
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
            get { return _BBXMBM; }
        }
        /// <summary>
        /// 字段信息：本表项目名称
        /// </summary>		
        [DataMember]
        public string BBXMMC
        {
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
            get { return _BBXMMC; }
        }
        /// <summary>
        /// 字段信息：销售数量
        /// </summary>		
        [DataMember]
        public Nullable<decimal> XSSL
        {
            set
            {
                _XSSL = value;
                RaisePropertyChanged("XSSL");
            }
            get { return _XSSL; }
        }
        /// <summary>
        /// 字段信息：销售额
        /// </summary>		
        [DataMember]
        public Nullable<decimal> XSE
        {
            set
            {
                _XSE = value;
                RaisePropertyChanged("XSE");
            }
            get { return _XSE; }
        }
        #endregion Model

    }
}
