/*
 * Carries one row of a single-column table: three identifying members, a string code and name, and
 * two nullable decimal amounts BNJE and SNJE. Each setter stores its value into the matching
 * private field and calls RaisePropertyChanged, inherited from BaseEntity, with the literal
 * property name. Every assignment therefore produces one call, even when the value repeats.
 * Serialized order follows the alphabet: BBXMBM, BBXMMC, BNJE, CZWDBH, CZWDXH, SNJE, ZJ.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_XQYFZ_LRFPBEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_XQYFZ_LRFPBEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        private string _ZJ;
        private string _CZWDBH;
        private short? _CZWDXH;
        private string _BBXMBM;
        private string _BBXMMC;
        private decimal? _BNJE;
        private decimal? _SNJE;

      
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
                // Any short or null is accepted; an int cast in an unchecked context wraps above
                // 32767, e.g. 40000 becomes -25536.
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
            set
            {
                // Renaming this property also renames its serialized element, since no Name is
                // given.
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
        /// 本年金额
        /// </summary>
		[DataMember]
        public decimal? BNJE
        {
            get
            {
                return _BNJE;
            }
            set
            {
                // The value is not checked against SNJE: with BNJE at 100 and SNJE at 80, the
                // difference of 20 exists only if a caller computes it.
                _BNJE=value;
                RaisePropertyChanged("BNJE");
            }
        }
        /// <summary>
        /// 上年金额
        /// </summary>
		[DataMember]
        public decimal? SNJE
        {
            get
            {
                return _SNJE;
            }
            set
            {
                // Null and 0m stay distinct, and negative values are accepted without any check.
                _SNJE=value;
                RaisePropertyChanged("SNJE");
            }
        }

        #endregion
        #endregion
    }
}
