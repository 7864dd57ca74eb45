/*
 * Carries one row of a three-amount reconciliation: three identifying members, a string code and
 * name, and the nullable decimals QMZMYE, QMSJ and QMZMYEYQMSJDCE. Every property is a plain
 * [DataMember] wrapper over one private field. Its setter stores the value and then calls
 * RaisePropertyChanged, inherited from BaseEntity, with its literal name. The third amount is a
 * stored member like the others, so callers supply all three, and each is notified only for its
 * own set.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_XQYFZ_CHPLEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_XQYFZ_CHPLEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        private string _ZJ;
        private string _CZWDBH;
        private short? _CZWDXH;
        private string _BBXMBM;
        private string _BBXMMC;
        private decimal? _QMZMYE;
        private decimal? _QMSJ;
        private decimal? _QMZMYEYQMSJDCE;

      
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
                // Any string, including null, is stored; renaming the property changes its
                // serialized name, so older data would leave it null.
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
                // This is null until assigned; an int cast in an unchecked context wraps above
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
                // Changing this does not recompute QMZMYEYQMSJDCE, and no notification
                // is raised for the difference.
                _QMZMYE=value;
                RaisePropertyChanged("QMZMYE");
            }
        }
        /// <summary>
        /// 期末市价
        /// </summary>
		[DataMember]
        public decimal? QMSJ
        {
            get
            {
                return _QMSJ;
            }
            set
            {
                // This is independent of QMZMYE. Either may be null on its own.
                _QMSJ=value;
                RaisePropertyChanged("QMSJ");
            }
        }
        /// <summary>
        /// 期末账面余额与期末市价的差额
        /// </summary>
		[DataMember]
        public decimal? QMZMYEYQMSJDCE
        {
            get
            {
                return _QMZMYEYQMSJDCE;
            }
            set
            {
                // The value is assigned as given, so it can differ from QMZMYE - QMSJ: with QMZMYE
                // at 100 and QMSJ at 80, it keeps its last value unless 20 is set here. Lifted
                // subtraction by a caller gives null if either side is null.
                _QMZMYEYQMSJDCE=value;
                RaisePropertyChanged("QMZMYEYQMSJDCE");
            }
        }

        #endregion
        #endregion
    }
}
