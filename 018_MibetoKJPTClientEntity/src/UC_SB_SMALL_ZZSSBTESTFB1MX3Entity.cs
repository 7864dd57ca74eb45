/*
 * Stores one row of string cells plus a nullable int CZWDXH as a BaseEntity subclass. Each setter
 * writes its backing field first and then calls RaisePropertyChanged with the property's name, so
 * anything reading the property during that call sees the new value. Its properties are the same
 * eight as those of UC_SB_SMALL_ZZSSBTESTFB1MX1Entity.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  雏形定标小规模纳税人增值税纳税申报表－TEST附表1明细表3	
     */
    public class UC_SB_SMALL_ZZSSBTESTFB1MX3Entity : BaseEntity
    {
        #region Field

        /// <summary>
        /// BQFSE is text, so a value such as an empty string is kept as is rather than turned into
        /// zero.
        /// </summary>
        private string _BQFSE;
        private string _BQKCE;
        private string _BY;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is the one nullable int among the eight properties.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// Setting QCYE does not touch QMYE, and the reverse holds too; each setter raises only its
        /// own change call.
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
        /// The literal "ZJ" must match the property name. Renaming ZJ without also changing the
        /// literal would send the old name to RaisePropertyChanged.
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
        /// The constructor leaves every field at its default, which is null.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTFB1MX3Entity() { }

        #endregion 构造函数
    }
}
