/*
 * Carries one row of a two-balance detail table: three identifying members, a string code and
 * name, and two nullable decimal balances QMZMYE and NCZMYE. Each property wraps one private
 * field. Its setter stores the value and then calls RaisePropertyChanged, inherited from
 * BaseEntity, with the literal property name, even if the value is unchanged. With no Order on the
 * [DataMember] attributes, serialization writes them alphabetically, so NCZMYE comes before
 * QMZMYE.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        private string _ZJ;
        private string _CZWDBH;
        private short? _CZWDXH;
        private string _BBXMBM;
        private string _BBXMMC;
        private decimal? _QMZMYE;
        private decimal? _NCZMYE;

      
		[DataMember]
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                // The value is stored without validation, so any string or null is accepted.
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
            set
            {
                // Code and name are set by separate calls, each raising its own notification.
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
                // There is no link to NCZMYE: with NCZMYE at 50 and QMZMYE at 70, the movement of
                // 20 is not stored anywhere on this row.
                _QMZMYE=value;
                RaisePropertyChanged("QMZMYE");
            }
        }
        /// <summary>
        /// 年初账面余额
        /// </summary>
		[DataMember]
        public decimal? NCZMYE
        {
            get
            {
                return _NCZMYE;
            }
            set
            {
                // Null is kept distinct from 0m, so a missing balance is not the same as a zero
                // one.
                _NCZMYE=value;
                RaisePropertyChanged("NCZMYE");
            }
        }

        #endregion
        #endregion
    }
}
