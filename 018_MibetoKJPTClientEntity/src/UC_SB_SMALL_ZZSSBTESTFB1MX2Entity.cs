/*
 * Stores one row of string cells plus a nullable int CZWDXH as a BaseEntity subclass. Each setter
 * assigns its field before calling RaisePropertyChanged with the property name. Its eight
 * properties match UC_SB_SMALL_ZZSSBTESTFB1MX4Entity exactly. They also match
 * UC_SB_SMALL_ZZSSBFB1MXEntity, apart from that type's extra XM.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  雏形定标小规模纳税人增值税纳税申报表－TEST附表1明细表2	
     */
    public class UC_SB_SMALL_ZZSSBTESTFB1MX2Entity : BaseEntity
    {
        #region Field

        /// <summary>
        /// BHSXSE and HSXSE are separate strings. Neither setter derives or refreshes the other, so
        /// callers must assign both.
        /// </summary>
        private string _BHSXSE;
        private string _BQKCE;
        private string _BY;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is the only int? property; it defaults to null and accepts any integer.
        /// </summary>
        private int? _CZWDXH;
        private string _HSXSE;
        /// <summary>
        /// QBHSSR is stored as given. The type does no sum or check against the other amount
        /// fields.
        /// </summary>
        private string _QBHSSR;
        private string _ZJ;
        #endregion Field

        #region Property

        public string BHSXSE
        {
            get
            {
                return _BHSXSE;
            }
            set
            {
                _BHSXSE = value;
                this.RaisePropertyChanged("BHSXSE");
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
        public string HSXSE
        {
            get
            {
                return _HSXSE;
            }
            set
            {
                _HSXSE = value;
                this.RaisePropertyChanged("HSXSE");
            }
        }
        public string QBHSSR
        {
            get
            {
                return _QBHSSR;
            }
            set
            {
                _QBHSSR = value;
                this.RaisePropertyChanged("QBHSSR");
            }
        }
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
        /// Construction assigns nothing, so all properties start null, and no change call is made
        /// before the first setter runs.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTFB1MX2Entity() { }

        #endregion 构造函数
    }
}
