/*
 * Carries one row of a single-column statement: three identifying members, a string code and name,
 * and two nullable decimal amounts BNLJJE and BYJE. Each property reads and writes one private
 * field. Each setter then calls RaisePropertyChanged, inherited from BaseEntity, with the property
 * name as a literal. With no Order given, DataContractSerializer writes these alphabetically:
 * BBXMBM, BBXMMC, BNLJJE, BYJE, CZWDBH, CZWDXH, ZJ.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_XQY_LRB_NBEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_XQY_LRB_NBEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        private string _ZJ;
        private string _CZWDBH;
        private short? _CZWDXH;
        private string _BBXMBM;
        private string _BBXMMC;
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
                // The value is stored as is; ZJ is neither validated nor required, so it stays
                // null until assigned.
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
                // No range or uniqueness check is made beyond what short? allows.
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
                // Code and name have separate setters, so between two sets the row can hold a new
                // code with the old name.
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
                // This is not recomputed from BYJE or anything else; it changes only when assigned
                // here directly.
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
            set
            {
                // Setting the monthly amount does not change BNLJJE.
                _BYJE=value;
                RaisePropertyChanged("BYJE");
            }
        }

        #endregion
        #endregion
    }
}
