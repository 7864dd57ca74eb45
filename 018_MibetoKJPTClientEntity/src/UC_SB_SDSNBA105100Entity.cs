/*
 * Keeps one record's values in properties that signal changes, each setter storing into its
 * private field before calling the inherited RaisePropertyChanged with a lambda naming that
 * property. Only CZWDXH is typed, as a nullable int. The rest, including the TSXSWCL and YBXSWCL
 * groups of three, are strings that nothing here adds up, compares or validates. Members are
 * independent of each other, and GXR and GXSJ change only when set directly.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// State lives only in the private fields, and with no constructor they all begin as null.
    /// </summary>
    public class UC_SB_SDSNBA105100Entity : BaseEntity
    {
        /// <summary>
        /// 行次
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// 行次
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                // CZWDXH accepts null, so a caller can clear it; nothing here turns null into zero
                // or rejects a negative number.
                _CZWDXH = value;
                RaisePropertyChanged(() => this.CZWDXH);
            }
        }

        /// <summary>
        /// 保报项目编码
        /// </summary>
        private string _BBXMBM;
        /// <summary>
        /// 保报项目编码
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                // Setters never compare old and new values, so assigning the same code again still
                // reaches RaisePropertyChanged.
                RaisePropertyChanged(() => this.BBXMBM);
            }
        }

        /// <summary>
        /// 保报项目名称
        /// </summary>
        private string _BBXMMC;
        /// <summary>
        /// 保报项目名称
        /// </summary>
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged(() => this.BBXMMC);
            }
        }

        /// <summary>
        /// 行次业务唯一性校验码
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// 行次业务唯一性校验码
        /// </summary>
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                // CZWDBH is held as a string field; this class neither generates it nor checks
                // that it is unique, and it keeps exactly what it is given.
                RaisePropertyChanged(() => this.CZWDBH);
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        private string _GXR;
        /// <summary>
        /// 更新人
        /// </summary>
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged(() => this.GXR);
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private string _GXSJ;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged(() => this.GXSJ);
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        private string _HC;
        /// <summary>
        /// 序号
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged(() => this.HC);
            }
        }

        /// <summary>
        /// 纳税调整金额
        /// </summary>
        private string _NSTZJE;
        /// <summary>
        /// 纳税调整金额
        /// </summary>
        public string NSTZJE
        {
            get { return _NSTZJE; }
            set
            {
                // NSTZJE keeps its amount as text, so "-500" and "(500)" would be stored as two
                // different strings with no sign handling.
                _NSTZJE = value;
                RaisePropertyChanged(() => this.NSTZJE);
            }
        }

        /// <summary>
        /// TSXSWCLSSJE, TSXSWCLSTZJE and TSXSWCLZZJE share a prefix but are kept apart, and setting
        /// one never updates the other two.
        /// </summary>
        private string _TSXSWCLSSJE;
        public string TSXSWCLSSJE
        {
            get { return _TSXSWCLSSJE; }
            set
            {
                _TSXSWCLSSJE = value;
                RaisePropertyChanged(() => this.TSXSWCLSSJE);
            }
        }

        private string _TSXSWCLSTZJE;
        public string TSXSWCLSTZJE
        {
            get { return _TSXSWCLSTZJE; }
            set
            {
                _TSXSWCLSTZJE = value;
                RaisePropertyChanged(() => this.TSXSWCLSTZJE);
            }
        }

        /// <summary>
        /// If a caller treats any of these as derived from the others, it must compute and assign
        /// that value itself, as no member here derives one.
        /// </summary>
        private string _TSXSWCLZZJE;
        public string TSXSWCLZZJE
        {
            get { return _TSXSWCLZZJE; }
            set
            {
                _TSXSWCLZZJE = value;
                RaisePropertyChanged(() => this.TSXSWCLZZJE);
            }
        }

        private string _XM;
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged(() => this.XM);
            }
        }

        /// <summary>
        /// The YBXSWCL group works the same way: three independent strings, each raised under its
        /// own property name.
        /// </summary>
        private string _YBXSWCLNSTZJE;
        public string YBXSWCLNSTZJE
        {
            get { return _YBXSWCLNSTZJE; }
            set
            {
                _YBXSWCLNSTZJE = value;
                RaisePropertyChanged(() => this.YBXSWCLNSTZJE);
            }
        }

        private string _YBXSWCLSSJE;
        public string YBXSWCLSSJE
        {
            get { return _YBXSWCLSSJE; }
            set
            {
                _YBXSWCLSSJE = value;
                RaisePropertyChanged(() => this.YBXSWCLSSJE);
            }
        }

        private string _YBXSWCLZZJE;
        public string YBXSWCLZZJE
        {
            get { return _YBXSWCLZZJE; }
            set
            {
                _YBXSWCLZZJE = value;
                RaisePropertyChanged(() => this.YBXSWCLZZJE);
            }
        }

        /// <summary>
        /// ZJ closes the class, and like each property here it reads back exactly the text last
        /// set.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged(() => this.ZJ);
            }
        }
    }
}
