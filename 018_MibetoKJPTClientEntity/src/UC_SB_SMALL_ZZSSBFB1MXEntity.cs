/*
 * Carries one row of string cells plus a nullable integer CZWDXH as a BaseEntity subclass. Every
 * setter writes its backing field first and then calls RaisePropertyChanged with the property name
 * as a literal. It does this on every assignment, even when the same value is assigned again. Its
 * properties match those of the TEST FB1MX2 and FB1MX4 entities, plus one extra, XM.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  小规模企业营改增纳税申请表附列资料(一) 附表1明细表
     */
    public class UC_SB_SMALL_ZZSSBFB1MXEntity : BaseEntity
    {
        #region Field

        private string _BHSXSE;
        private string _BQKCE;
        private string _BY;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is int? rather than string, so it starts as null and stays null until a caller
        /// assigns a number.
        /// </summary>
        private int? _CZWDXH;
        private string _HSXSE;
        private string _QBHSSR;
        private string _XM;

        private string _ZJ;

        #endregion Field

        #region Property

        /// <summary>
        /// Values such as BHSXSE are kept as raw strings. Nothing here parses, rounds or checks
        /// them, so null, empty or non-numeric text is stored and reported exactly as given.
        /// </summary>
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
        public string XM
        {
            get
            {
                return _XM;
            }
            set
            {
                _XM = value;
                this.RaisePropertyChanged("XM");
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
        /// The empty constructor leaves every string field and CZWDXH null. Callers fill the row
        /// afterwards, and each assignment raises its own change call.
        /// </summary>
        public UC_SB_SMALL_ZZSSBFB1MXEntity() { }

        #endregion 构造函数
    }
}
