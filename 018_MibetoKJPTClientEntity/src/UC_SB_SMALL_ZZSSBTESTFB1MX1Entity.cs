/*
 * Stores one row of string cells plus a nullable int CZWDXH as a BaseEntity subclass. Each setter
 * assigns its field and then calls RaisePropertyChanged with the property's name. Its eight
 * properties match UC_SB_SMALL_ZZSSBTESTFB1MX3Entity exactly, so code written for one of the two
 * works for the other by the same names.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  雏形定标小规模纳税人增值税纳税申报表－TEST附表1明细表1	
     */
    public class UC_SB_SMALL_ZZSSBTESTFB1MX1Entity : BaseEntity
    {
        #region Field

        /// <summary>
        /// BQFSE and BQKCE are strings. Nothing here computes one from the other or checks that
        /// they hold numbers.
        /// </summary>
        private string _BQFSE;
        private string _BQKCE;
        private string _BY;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is int?, so it reads null until set.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// QCYE and QMYE are independent; this type keeps no relation between them.
        /// </summary>
        private string _QCYE;
        private string _QMYE;
        private string _ZJ;
        #endregion Field

        #region Property

        public string BQFSE
        {
            get
            {
                return _BQFSE;
            }
            set
            {
                _BQFSE = value;
                this.RaisePropertyChanged("BQFSE");
            }
        }
        public string BQKCE
        {
            get
            {
                return _BQKCE;
            }
            set
            {
                _BQKCE = value;
                this.RaisePropertyChanged("BQKCE");
            }
        }
        public string BY
        {
            get
            {
                return _BY;
            }
            set
            {
                _BY = value;
                this.RaisePropertyChanged("BY");
            }
        }
        public string CZWDBH
        {
            get
            {
                return _CZWDBH;
            }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }
        public int? CZWDXH
        {
            get
            {
                return _CZWDXH;
            }
            set
            {
                _CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }
        public string QCYE
        {
            get
            {
                return _QCYE;
            }
            set
            {
                _QCYE = value;
                this.RaisePropertyChanged("QCYE");
            }
        }
        public string QMYE
        {
            get
            {
                return _QMYE;
            }
            set
            {
                _QMYE = value;
                this.RaisePropertyChanged("QMYE");
            }
        }
        /// <summary>
        /// ZJ is a plain string like the rest. Assigning null to it still raises the ZJ change
        /// call.
        /// </summary>
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        #endregion Property

        #region 构造函数

        /// <summary>
        /// The empty constructor leaves all eight properties null.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTFB1MX1Entity() { }

        #endregion 构造函数
    }
}
