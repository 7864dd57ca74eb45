/*
 * Carries one row of a two-sided schedule in which each side has a string code, a string name and
 * a single nullable decimal amount, alongside three identifying members shared by both sides.
 * Every property wraps one private field. On each set it calls RaisePropertyChanged, inherited
 * from BaseEntity, with its own name, even when the new value equals the old. With no Name or
 * Order on the [DataMember] attributes, DataContractSerializer uses the property names as element
 * names and orders them alphabetically, so JE1 and JE2 follow CZWDXH and precede ZJ.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_DBL_SYZQYZJBDBEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_DBL_SYZQYZJBDBEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        private string _ZJ;
        private string _CZWDBH;
        private short? _CZWDXH;
        private string _BBXMBM1;
        private string _BBXMMC1;
        /// <summary>
        /// Each side has only this one amount, and null stays distinct from 0m.
        /// </summary>
        private decimal? _JE1;
        private string _BBXMBM2;
        private string _BBXMMC2;
        private decimal? _JE2;

      
		[DataMember]
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            // Renaming ZJ also changes its serialized element name, so data written under the old
            // name would leave this null on reading.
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
            // Any short or null is accepted; nothing is checked beyond the type's range of -32768
            // to 32767.
            set
            {
                _CZWDXH=value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        /// <summary>
        /// 项目编码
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
        /// 项目名称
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
        /// 金额
        /// </summary>
		[DataMember]
        public decimal? JE1
        {
            get
            {
                return _JE1;
            }
            set
            {
                // Any decimal is accepted, negative or null, and nothing ties JE1 to JE2.
                _JE1=value;
                RaisePropertyChanged("JE1");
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
        /// 金额
        /// </summary>
		[DataMember]
        public decimal? JE2
        {
            get
            {
                return _JE2;
            }
            set
            {
                _JE2=value;
                RaisePropertyChanged("JE2");
            }
        }

        #endregion
        #endregion
    }
}
