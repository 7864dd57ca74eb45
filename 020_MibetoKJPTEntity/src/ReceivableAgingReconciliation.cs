/*
 * Carries one row of a two-balance table: three identifying members, a string code and name, and
 * the nullable decimals QMZMYE and NCZMYE, each a [DataMember] property over a private field. Each
 * setter writes only its own field and then calls RaisePropertyChanged, inherited from BaseEntity,
 * with its literal name. The two balances are therefore set and notified separately, and neither
 * is derived from the other.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity : BaseEntity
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
                // The value is stored as given, with no check for null or for duplicates across
                // rows.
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
                // Only a short in the range -32768 to 32767, or null, can be stored.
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
                // No total or movement is kept: QMZMYE at 300 and NCZMYE at 250 leave the change
                // of 50 to callers, and lifted subtraction gives null if either is null.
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
                // Setting the same value again still makes the call.
                _NCZMYE=value;
                RaisePropertyChanged("NCZMYE");
            }
        }

        #endregion
        #endregion
    }
}
