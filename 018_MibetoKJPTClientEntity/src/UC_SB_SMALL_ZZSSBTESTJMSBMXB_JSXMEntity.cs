/*
 * Models one line of a breakdown table as a BaseEntity subclass with thirteen string properties
 * and a nullable int CZWDXH. On every assignment, each setter stores its value and then calls
 * RaisePropertyChanged with a literal equal to the property name. It combines names used elsewhere
 * in this document. BBXMBM, BBXMMC, BY1 and LC appear as in the MSXMMX entities; BQFSE, BQSJDJSE,
 * BQYDJSE, QCYE and QMYE appear as in UC_SB_SMALL_ZZSSBFB4Entity. JSXZDM and JSXZMC are its own.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  雏形定标小规模纳税人增值税纳税申报表－TEST减免税明细表　
     */
    public class UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity : BaseEntity
    {
        #region Field

        /// <summary>
        /// BBXMBM and BBXMMC are assigned separately; neither setter fills in or validates the
        /// other.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// BQFSE, BQSJDJSE and BQYDJSE hold text, so any arithmetic between them happens outside
        /// this type.
        /// </summary>
        private string _BQFSE;
        private string _BQSJDJSE;
        private string _BQYDJSE;
        /// <summary>
        /// The property is named BY1 here, as in the MSXMMX entities, and not BY as in
        /// UC_SB_SMALL_ZZSSBFB4Entity.
        /// </summary>
        private string _BY1;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is the only int? property and starts as null.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// JSXZDM and JSXZMC appear only in this entity in this document. They are independent
        /// strings with no lookup between them.
        /// </summary>
        private string _JSXZDM;
        private string _JSXZMC;
        private string _LC;
        /// <summary>
        /// QCYE and QMYE carry no computed relation, and each setter raises only its own change
        /// call.
        /// </summary>
        private string _QCYE;
        private string _QMYE;
        private string _ZJ;
        #endregion Field

        #region Property

        public string BBXMBM
        {
            get
            {
                return _BBXMBM;
            }
            set
            {
                _BBXMBM = value;
                this.RaisePropertyChanged("BBXMBM");
            }
        }
        public string BBXMMC
        {
            get
            {
                return _BBXMMC;
            }
            set
            {
                _BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }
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
        public string BY1
        {
            get
            {
                return _BY1;
            }
            set
            {
                _BY1 = value;
                this.RaisePropertyChanged("BY1");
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
        public string JSXZDM
        {
            get
            {
                return _JSXZDM;
            }
            set
            {
                _JSXZDM = value;
                this.RaisePropertyChanged("JSXZDM");
            }
        }
        public string JSXZMC
        {
            get
            {
                return _JSXZMC;
            }
            set
            {
                _JSXZMC = value;
                this.RaisePropertyChanged("JSXZMC");
            }
        }
        /// <summary>
        /// LC is stored as a string. Any ordering by it through string comparison is textual, so
        /// "10" sorts before "2".
        /// </summary>
        public string LC
        {
            get
            {
                return _LC;
            }
            set
            {
                _LC = value;
                this.RaisePropertyChanged("LC");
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
        /// Nothing runs at construction, so all fourteen properties read null until assigned.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity() { }

        #endregion 构造函数
    }
}
