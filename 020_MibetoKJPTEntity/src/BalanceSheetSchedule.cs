/*
 * Carries one row of a two-sided schedule as a serializable, change-notifying object: three
 * identifying members, then two parallel groups (suffix 1 and suffix 2), each holding a string
 * code, a string name and two nullable decimal amounts. Each public property reads and writes only
 * its own private field. On every set it passes its own name as a literal to RaisePropertyChanged,
 * inherited from BaseEntity. Because every property carries [DataMember] with no Name or Order,
 * DataContractSerializer writes them under their property names in alphabetical order within this
 * class: BBXMBM1, BBXMBM2, BBXMMC1, BBXMMC2, CZWDBH, CZWDXH, NCS1, NCS2, NMS1, NMS2, ZJ.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_DBL_ZCFZBEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_DBL_ZCFZBEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        /// <summary>
        /// Backing fields start as null and are not serialized themselves, only through the
        /// matching public properties, whose setters run again when the object is deserialized.
        /// </summary>
        private string _ZJ;
        private string _CZWDBH;
        /// <summary>
        /// This is a short?, so it holds -32768 to 32767 or null; an int cast to short in an
        /// unchecked context wraps, e.g. 40000 becomes -25536.
        /// </summary>
        private short? _CZWDXH;
        private string _BBXMBM1;
        private string _BBXMMC1;
        private decimal? _NCS1;
        private decimal? _NMS1;
        private string _BBXMBM2;
        private string _BBXMMC2;
        private decimal? _NCS2;
        private decimal? _NMS2;

      
		[DataMember]
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                // There is no equality check, so assigning the value already held still calls
                // RaisePropertyChanged.
                _ZJ=value;
                // The name is a string literal, so renaming the property leaves this argument
                // stale unless it is edited by hand.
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
        /// 年初数
        /// </summary>
		[DataMember]
        public decimal? NCS1
        {
            get
            {
                // Null and 0m are distinct here; lifted arithmetic such as NCS1 + NCS2 yields null
                // when either side is null.
                return _NCS1;
            }
            set
            {
                _NCS1=value;
                RaisePropertyChanged("NCS1");
            }
        }
        /// <summary>
        /// 年末数
        /// </summary>
		[DataMember]
        public decimal? NMS1
        {
            get
            {
                return _NMS1;
            }
            set
            {
                _NMS1=value;
                RaisePropertyChanged("NMS1");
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
            // The second group is independent of the first: setting BBXMBM2 leaves BBXMBM1 and
            // both group-1 amounts unchanged, and no setter checks that a code has a matching
            // name.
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
        /// 年初数
        /// </summary>
		[DataMember]
        public decimal? NCS2
        {
            get
            {
                return _NCS2;
            }
            set
            {
                _NCS2=value;
                RaisePropertyChanged("NCS2");
            }
        }
        /// <summary>
        /// 年末数
        /// </summary>
		[DataMember]
        public decimal? NMS2
        {
            get
            {
                return _NMS2;
            }
            set
            {
                _NMS2=value;
                RaisePropertyChanged("NMS2");
            }
        }

        #endregion
        #endregion
    }
}
