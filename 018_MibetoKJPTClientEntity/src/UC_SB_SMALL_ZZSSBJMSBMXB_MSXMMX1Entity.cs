/*
 * Models one line of a breakdown table as a BaseEntity subclass with thirteen string properties
 * and a nullable int CZWDXH. Setters store the value and then call RaisePropertyChanged with the
 * property name unconditionally, so the call happens even when the assigned text equals the old
 * text. It shares its property names with the MSXMMX2 entity, except that MSXZDM and MSXZMC here
 * stand where MSXMMX2 has XM.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  小规模企业营改增纳税申请表减免税明细表-减免税项目1
     */
    public class UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity : BaseEntity
    {
        #region Field

        /// <summary>
        /// BBXMBM and BBXMMC are two separate strings. Setting one does not fill or check the
        /// other, so keeping them consistent is up to the caller.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// This type names the field BY1, while several other entities in this document use BY.
        /// Code that copies values between them by property name must map the two.
        /// </summary>
        private string _BY1;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is the only non-string field here; as an int? it defaults to null.
        /// </summary>
        private int? _CZWDXH;
        private string _JXSE;
        private string _KCHMSXSE;
        private string _LC;
        /// <summary>
        /// MSE, like the other amount-like strings, is stored verbatim. Both empty text and null
        /// are accepted without complaint.
        /// </summary>
        private string _MSE;
        /// <summary>
        /// Among the entities shown, only this one has MSXZDM and MSXZMC. The setters do not derive
        /// one from the other.
        /// </summary>
        private string _MSXZDM;
        private string _MSXZMC;
        private string _MZXSE;
        private string _SJKCJE;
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
        public string MSXZDM
        {
            get
            {
                return _MSXZDM;
            }
            set
            {
                _MSXZDM = value;
                this.RaisePropertyChanged("MSXZDM");
            }
        }
        public string MSXZMC
        {
            get
            {
                return _MSXZMC;
            }
            set
            {
                _MSXZMC = value;
                this.RaisePropertyChanged("MSXZMC");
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
        /// The constructor does nothing, so every property reads null until assigned. No change
        /// call happens during construction because no setter runs.
        /// </summary>
        public UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity() { }

        #endregion 构造函数
    }
}
