/*
 * Carries one row of a comparison statement: three identifying members, a single string label XM1,
 * and two nullable decimal amounts SNS and BNS. Each property wraps one private field. Its setter
 * stores the value and then calls RaisePropertyChanged, inherited from BaseEntity, with the
 * property name.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_SRZCEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_SRZCEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        private string _ZJ;
        private string _CZWDBH;
        private short? _CZWDXH;
        /// <summary>
        /// This is the only text member besides the identifiers, and nothing requires it to be
        /// non-null.
        /// </summary>
        private string _XM1;
        private decimal? _SNS;
        private decimal? _BNS;

      
		[DataMember]
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                // The notification is raised on every set, even when the value already equals _ZJ.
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
        /// 项目
        /// </summary>
		[DataMember]
        public string XM1
        {
            get
            {
                return _XM1;
            }
            set
            {
                _XM1=value;
                RaisePropertyChanged("XM1");
            }
        }
        /// <summary>
        /// 上年数
        /// </summary>
		[DataMember]
        public decimal? SNS
        {
            get
            {
                return _SNS;
            }
            set
            {
                // SNS and BNS are independent: with SNS at 80 and BNS at 100, nothing stores the
                // change of 20, and either may be null on its own.
                _SNS=value;
                RaisePropertyChanged("SNS");
            }
        }
        /// <summary>
        /// 本年数
        /// </summary>
		[DataMember]
        public decimal? BNS
        {
            get
            {
                return _BNS;
            }
            set
            {
                _BNS=value;
                RaisePropertyChanged("BNS");
            }
        }

        #endregion
        #endregion
    }
}
