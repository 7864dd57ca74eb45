/*
 * Carries one row of a three-amount reconciliation: three identifying members, a string code and
 * name, and the nullable decimals QMZMYE, QMSJ and QMZMYEYQMSJDCE, each a [DataMember] property
 * over a private field. Every setter writes only its own field and then calls
 * RaisePropertyChanged, inherited from BaseEntity, with the property name, so no amount is derived
 * from another.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体类SB_JRQYCWBB_XQYFZ_DQTZDPLEntity 。</summary>
    [DataContract]
    public class SB_JRQYCWBB_XQYFZ_DQTZDPLEntity : BaseEntity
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
                // The literal must stay equal to the property name, and nothing checks it at
                // compile time.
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
                // Setting this leaves QMZMYEYQMSJDCE alone: moving QMZMYE from 100 to 120 with
                // QMSJ at 80 keeps whatever difference was stored, say 20, instead of 40.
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
                // This is independent of QMZMYE, and either can be null without affecting the
                // other.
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
                // The value is stored, not computed; a caller deriving it with lifted subtraction
                // gets null if either amount is null.
                _QMZMYEYQMSJDCE=value;
                RaisePropertyChanged("QMZMYEYQMSJDCE");
            }
        }

        #endregion
        #endregion
    }
}
