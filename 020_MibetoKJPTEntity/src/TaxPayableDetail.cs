/*
 * Carries one row of a two-balance detail table: three identifying members, a string code and
 * name, and the nullable decimals QMZMYE and QCZMYE, each a [DataMember] property over a private
 * field. Every setter stores its value and then calls RaisePropertyChanged, inherited from
 * BaseEntity, with the literal property name, including when the value is unchanged. Without
 * Order, serialization writes the members alphabetically, so QCZMYE precedes QMZMYE.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_XQYFZ_YJSFMXBEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_XQYFZ_YJSFMXBEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        private string _ZJ;
        private string _CZWDBH;
        private short? _CZWDXH;
        private string _BBXMBM;
        private string _BBXMMC;
        private decimal? _QMZMYE;
        private decimal? _QCZMYE;

      
		[DataMember]
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                // There is no validation, so any string or null is accepted and notified.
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
                // An int cast to short in an unchecked context wraps above 32767 before it reaches
                // here, e.g. 40000 becomes -25536.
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
                // Code and name are set separately, so between two sets the row holds a new code
                // with the old name.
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
        /// 期末账面余额
        /// </summary>
		[DataMember]
        public decimal? QMZMYE
        {
            get
            {
                return _QMZMYE;
            }
            set
            {
                // The value is stored as is: with QCZMYE at 40 and QMZMYE at 55, the movement of
                // 15 is not kept here, and null remains distinct from 0m.
                _QMZMYE=value;
                RaisePropertyChanged("QMZMYE");
            }
        }
        /// <summary>
        /// 期初账面余额
        /// </summary>
		[DataMember]
        public decimal? QCZMYE
        {
            get
            {
                return _QCZMYE;
            }
            set
            {
                // This is independent of QMZMYE. Setting one never touches the other.
                _QCZMYE=value;
                RaisePropertyChanged("QCZMYE");
            }
        }

        #endregion
        #endregion
    }
}
