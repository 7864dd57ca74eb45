/*
 * Represents one row as a BaseEntity subclass with eleven properties: ten strings, plus CZWDXH as
 * a nullable int. Each setter assigns its field, then calls RaisePropertyChanged with a literal
 * equal to the property's name. A renamed property therefore needs its literal renamed too, or the
 * old name is what gets reported.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  小规模企业营改增纳增值税预缴税款表
     */
    public class UC_SB_SMALL_ZZSSBFB4Entity : BaseEntity
    {
        #region Field

        /// <summary>
        /// BQFSE and the other amount-like properties accept any string. No conversion to a number
        /// happens in this type, so totals and comparisons belong to the caller.
        /// </summary>
        private string _BQFSE;
        private string _BQSJDJSE;
        private string _BQYDJSE;
        private string _BY;
        private string _CZWDBH;
        private int? _CZWDXH;
        /// <summary>
        /// QCYE and QMYE are separate fields with no computed link between them. Setting one never
        /// updates the other or raises its change call.
        /// </summary>
        private string _QCYE;
        private string _QMYE;
        /// <summary>
        /// XH is a string, while CZWDXH is int?. The two are independent, and nothing here keeps
        /// them in step.
        /// </summary>
        private string _XH;
        private string _XM;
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
        public string BQSJDJSE
        {
            get
            {
                return _BQSJDJSE;
            }
            set
            {
                _BQSJDJSE = value;
                this.RaisePropertyChanged("BQSJDJSE");
            }
        }
        public string BQYDJSE
        {
            get
            {
                return _BQYDJSE;
            }
            set
            {
                _BQYDJSE = value;
                this.RaisePropertyChanged("BQYDJSE");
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
        public string XH
        {
            get
            {
                return _XH;
            }
            set
            {
                _XH = value;
                this.RaisePropertyChanged("XH");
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
        /// A parameterless construction gives a row whose strings and CZWDXH are all null. No
        /// change call fires until a setter is used.
        /// </summary>
        public UC_SB_SMALL_ZZSSBFB4Entity() { }

        #endregion 构造函数
    }
}
