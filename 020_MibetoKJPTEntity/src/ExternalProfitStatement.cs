/*
 * Carries one row of a single-column statement: three identifying members, a string code and name,
 * and two nullable decimal amounts, each exposed as a [DataMember] property over a private field.
 * Every setter stores the value and then calls RaisePropertyChanged, inherited from BaseEntity,
 * with the property name as a literal. Nothing links the two amounts to each other.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_XQY_LRB_YBEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_XQY_LRB_YBEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// This has the same fields as SB_JRQYCWBB_XQY_LRB_NBEntity: monthly and year-to-date amounts
        /// per report item.
        /// </summary>
        private string _ZJ;
        private string _CZWDBH;
        private short? _CZWDXH;
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// This field is kept apart from _BYJE, and neither setter reads the other field: with
        /// BNLJJE at 120, changing BYJE from 10 to 15 leaves BNLJJE at 120, not 125.
        /// </summary>
        private decimal? _BNLJJE;
        private decimal? _BYJE;

      
		[DataMember]
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ=value;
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
                _CZWDBH=value;
                RaisePropertyChanged("CZWDBH");
            }
        }
		[DataMember]
        public short? CZWDXH
        {
            get
            {
                return _CZWDXH;
            }
            set
            {
                _CZWDXH=value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        /// <summary>
        /// 本报项目编码
        /// </summary>
		[DataMember]
        public string BBXMBM
        {
            get
            {
                return _BBXMBM;
            }
            // Code and name are set by separate calls that each raise their own notification, so
            // between the two calls the object holds the new code with the old name.
            set
            {
                _BBXMBM=value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        /// <summary>
        /// 本报项目名称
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
                _BBXMMC=value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        /// <summary>
        /// 本年累计金额
        /// </summary>
		[DataMember]
        public decimal? BNLJJE
        {
            get
            {
                return _BNLJJE;
            }
            set
            {
                _BNLJJE=value;
                RaisePropertyChanged("BNLJJE");
            }
        }
        /// <summary>
        /// 本月金额
        /// </summary>
		[DataMember]
        public decimal? BYJE
        {
            get
            {
                return _BYJE;
            }
            // Setting the same value again still makes the call, since no comparison is made.
            set
            {
                _BYJE=value;
                RaisePropertyChanged("BYJE");
            }
        }

        #endregion
        #endregion
    }
}
