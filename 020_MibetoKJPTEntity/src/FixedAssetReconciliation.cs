/*
 * Carries one row of a three-amount reconciliation: three identifying members, a string code and
 * name, and three nullable decimal amounts YJ, LJZJ and QMZMJZ. Each property stores only into its
 * own private field and then calls RaisePropertyChanged, inherited from BaseEntity, with its
 * literal name. The three amounts are therefore set and notified one at a time, and no setter
 * derives one amount from the others. All members are [DataMember] without Name or Order, so their
 * serialized names equal the property names.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_XQYFZ_GDZCPLEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_XQYFZ_GDZCPLEntity : BaseEntity
    {
        #region Model  
        #region 字段  


        private string _ZJ;
        private string _CZWDBH;
        /// <summary>
        /// This is null until assigned; because it is a short, an int above 32767 cast in an
        /// unchecked context wraps to a negative value.
        /// </summary>
        private short? _CZWDXH;
        private string _BBXMBM;
        private string _BBXMMC;
        private decimal? _YJ;
        private decimal? _LJZJ;
        private decimal? _QMZMJZ;

      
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
        /// 原价
        /// </summary>
		[DataMember]
        public decimal? YJ
        {
            get
            {
                return _YJ;
            }
            set
            {
                // Changing this does not update QMZMJZ.
                _YJ=value;
                RaisePropertyChanged("YJ");
            }
        }
        /// <summary>
        /// 累计折旧（累计摊销）
        /// </summary>
		[DataMember]
        public decimal? LJZJ
        {
            get
            {
                return _LJZJ;
            }
            set
            {
                // Like YJ, this leaves QMZMJZ as it was: with YJ at 500 and LJZJ set to 200,
                // QMZMJZ keeps its last assigned value rather than becoming 300.
                _LJZJ=value;
                RaisePropertyChanged("LJZJ");
            }
        }
        /// <summary>
        /// 期末账面价值
        /// </summary>
		[DataMember]
        public decimal? QMZMJZ
        {
            get
            {
                return _QMZMJZ;
            }
            set
            {
                // The value is stored exactly as given, so it can disagree with YJ minus LJZJ, and
                // null is kept as null, not 0m.
                _QMZMJZ=value;
                RaisePropertyChanged("QMZMJZ");
            }
        }

        #endregion
        #endregion
    }
}
