/*
 * Models one line of a breakdown table as a BaseEntity subclass with twelve string properties and
 * a nullable int CZWDXH. Each setter stores its value before calling RaisePropertyChanged with the
 * property's name. It mirrors the MSXMMX1 entity property for property, except that it carries XM
 * where MSXMMX1 carries MSXZDM and MSXZMC. Mapping code between the two must handle that column
 * separately.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  小规模企业营改增纳税申请表减免税明细表-减免税项目2
     */
    public class UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity : BaseEntity
    {
        #region Field

        /// <summary>
        /// BBXMBM and BBXMMC are set independently; neither setter touches the other field.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// The property is named BY1, not BY, which matches the MSXMMX1 entity.
        /// </summary>
        private string _BY1;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is typed int?, so null, zero and negative values all pass through the setter
        /// without checks.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// JXSE, KCHMSXSE, MSE, MZXSE and SJKCJE are all strings. This type neither computes nor
        /// enforces any arithmetic relation among them.
        /// </summary>
        private string _JXSE;
        private string _KCHMSXSE;
        private string _LC;
        private string _MSE;
        private string _MZXSE;
        private string _SJKCJE;
        /// <summary>
        /// XM is plain text. Assigning it raises the change call for XM only, and no other property
        /// is recomputed.
        /// </summary>
        private string _XM;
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
        public string JXSE
        {
            get
            {
                return _JXSE;
            }
            set
            {
                _JXSE = value;
                this.RaisePropertyChanged("JXSE");
            }
        }
        public string KCHMSXSE
        {
            get
            {
                return _KCHMSXSE;
            }
            set
            {
                _KCHMSXSE = value;
                this.RaisePropertyChanged("KCHMSXSE");
            }
        }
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
        public string MSE
        {
            get
            {
                return _MSE;
            }
            set
            {
                _MSE = value;
                this.RaisePropertyChanged("MSE");
            }
        }
        public string MZXSE
        {
            get
            {
                return _MZXSE;
            }
            set
            {
                _MZXSE = value;
                this.RaisePropertyChanged("MZXSE");
            }
        }
        public string SJKCJE
        {
            get
            {
                return _SJKCJE;
            }
            set
            {
                _SJKCJE = value;
                this.RaisePropertyChanged("SJKCJE");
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
        /// An instance starts with all properties null. Fill it through the setters, each of which
        /// raises its own change call in the order the caller assigns them.
        /// </summary>
        public UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity() { }

        #endregion 构造函数
    }
}
