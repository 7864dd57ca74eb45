/*
 * Carries one row of a two-sided schedule: three identifying members plus two parallel groups,
 * suffix 1 and suffix 2, each with a string code, a string name and two nullable decimal amounts.
 * Each property reads and writes only its own private field. Every setter then calls
 * RaisePropertyChanged, inherited from BaseEntity, with the literal property name, whether or not
 * the value changed. DataContractSerializer takes the [DataMember] property names as element names
 * and, with no Order, sorts them: BBXMBM1, BBXMBM2, BBXMMC1, BBXMMC2, BNS1, BNS2, CZWDBH, CZWDXH,
 * SNS1, SNS2, ZJ.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_DBL_LRJLRFPBEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_DBL_LRJLRFPBEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// Private fields default to null and are serialized only through their properties, whose
        /// setters run again on deserialization.
        /// </summary>
        private string _ZJ;
        private string _CZWDBH;
        private short? _CZWDXH;
        private string _BBXMBM1;
        private string _BBXMMC1;
        private decimal? _SNS1;
        private decimal? _BNS1;
        private string _BBXMBM2;
        private string _BBXMMC2;
        private decimal? _SNS2;
        private decimal? _BNS2;

      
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
        public string BBXMBM1
        {
            get
            {
                return _BBXMBM1;
            }
            set
            {
                _BBXMBM1=value;
                RaisePropertyChanged("BBXMBM1");
            }
        }
        /// <summary>
        /// 本报项目名称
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
                _BBXMMC1=value;
                RaisePropertyChanged("BBXMMC1");
            }
        }
        /// <summary>
        /// 上年数
        /// </summary>
		[DataMember]
        public decimal? SNS1
        {
            get
            {
                return _SNS1;
            }
            set
            {
                // SNS1 and BNS1 are independent: with SNS1 at 80 and BNS1 at 100, no change of 20
                // is stored, and nothing ties either to SNS2 or BNS2.
                _SNS1=value;
                RaisePropertyChanged("SNS1");
            }
        }
        /// <summary>
        /// 本年数
        /// </summary>
		[DataMember]
        public decimal? BNS1
        {
            get
            {
                return _BNS1;
            }
            set
            {
                _BNS1=value;
                RaisePropertyChanged("BNS1");
            }
        }
        /// <summary>
        /// 本报项目编码2
        /// </summary>
		[DataMember]
        public string BBXMBM2
        {
            get
            {
                return _BBXMBM2;
            }
            set
            {
                // The second group has its own code and name; nothing requires group 2 to be
                // filled when group 1 is, and nothing checks for a matching name.
                _BBXMBM2=value;
                RaisePropertyChanged("BBXMBM2");
            }
        }
        /// <summary>
        /// 本报项目名称2
        /// </summary>
		[DataMember]
        public string BBXMMC2
        {
            get
            {
                return _BBXMMC2;
            }
            set
            {
                _BBXMMC2=value;
                RaisePropertyChanged("BBXMMC2");
            }
        }
        /// <summary>
        /// 上年数
        /// </summary>
		[DataMember]
        public decimal? SNS2
        {
            get
            {
                return _SNS2;
            }
            set
            {
                _SNS2=value;
                RaisePropertyChanged("SNS2");
            }
        }
        /// <summary>
        /// 本年数
        /// </summary>
		[DataMember]
        public decimal? BNS2
        {
            get
            {
                return _BNS2;
            }
            set
            {
                // Lifted arithmetic over these, e.g. BNS1 + BNS2, gives null if either is null, so
                // a caller treating null as 0m must do so explicitly.
                _BNS2=value;
                RaisePropertyChanged("BNS2");
            }
        }

        #endregion
        #endregion
    }
}
