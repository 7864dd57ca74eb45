/*
 * Holds the enterprise restructuring report header as nineteen text-only bindable properties:
 * taxpayer and contact fields, two year fields, two type fields and five numbered condition
 * fields, two of which have companions. Each setter writes the backing field first and then calls
 * the inherited RaisePropertyChanged with the property's name, so a listener that reads the
 * property during the notification sees the new value. The class has no logic of its own; any
 * parsing, validation or totals happen in the code that fills or reads it.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SB_SDSNBA_CZ_CLBGEntity:实体类(属性赋值)，企业重组情况报告（重组基本信息、纳税人在重组中的身份、特殊性税务处理条件）；申报资料中各项均按文本存放
    /// </summary>
    public class M_SB_SDSNBA_CZ_CLBGEntity : BaseEntity
    {
        /// <summary>
        /// Every literal passed to RaisePropertyChanged equals its property name exactly; when
        /// renaming a property, change the literal with it.
        /// </summary>
        private string _NSRMC;
        public string NSRMC { set { _NSRMC = value; RaisePropertyChanged("NSRMC"); } get { return _NSRMC; } }
        private string _NSRSBH;
        public string NSRSBH { set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); } get { return _NSRSBH; } }
        private string _DWDZ;
        public string DWDZ { set { _DWDZ = value; RaisePropertyChanged("DWDZ"); } get { return _DWDZ; } }
        private string _CWFZR;
        public string CWFZR { set { _CWFZR = value; RaisePropertyChanged("CWFZR"); } get { return _CWFZR; } }
        private string _ZGSWJGBM;
        public string ZGSWJGBM { set { _ZGSWJGBM = value; RaisePropertyChanged("ZGSWJGBM"); } get { return _ZGSWJGBM; } }
        private string _ZGSWJG;
        public string ZGSWJG { set { _ZGSWJG = value; RaisePropertyChanged("ZGSWJG"); } get { return _ZGSWJG; } }
        private string _LXDH;
        public string LXDH { set { _LXDH = value; RaisePropertyChanged("LXDH"); } get { return _LXDH; } }
        private string _CZR;
        public string CZR { set { _CZR = value; RaisePropertyChanged("CZR"); } get { return _CZR; } }
        /// <summary>
        /// The start and end year values are independent strings here; nothing in this class
        /// relates or converts them.
        /// </summary>
        private string _CZYWKSND;
        public string CZYWKSND { set { _CZYWKSND = value; RaisePropertyChanged("CZYWKSND"); } get { return _CZYWKSND; } }
        private string _CZYWWCND;
        public string CZYWWCND { set { _CZYWWCND = value; RaisePropertyChanged("CZYWWCND"); } get { return _CZYWWCND; } }
        private string _DSFLX;
        public string DSFLX { set { _DSFLX = value; RaisePropertyChanged("DSFLX"); } get { return _DSFLX; } }
        private string _CZJYLX;
        public string CZJYLX { set { _CZJYLX = value; RaisePropertyChanged("CZJYLX"); } get { return _CZJYLX; } }
        /// <summary>
        /// TSXSWCL_1 to TSXSWCL_5 are numbered in sequence; only _2 and _5 have an _BL companion
        /// property, placed directly after each.
        /// </summary>
        private string _TSXSWCL_1;
        public string TSXSWCL_1 { set { _TSXSWCL_1 = value; RaisePropertyChanged("TSXSWCL_1"); } get { return _TSXSWCL_1; } }
        private string _TSXSWCL_2;
        public string TSXSWCL_2 { set { _TSXSWCL_2 = value; RaisePropertyChanged("TSXSWCL_2"); } get { return _TSXSWCL_2; } }
        private string _TSXSWCL_2_BL;
        public string TSXSWCL_2_BL { set { _TSXSWCL_2_BL = value; RaisePropertyChanged("TSXSWCL_2_BL"); } get { return _TSXSWCL_2_BL; } }
        private string _TSXSWCL_3;
        public string TSXSWCL_3 { set { _TSXSWCL_3 = value; RaisePropertyChanged("TSXSWCL_3"); } get { return _TSXSWCL_3; } }
        private string _TSXSWCL_4;
        public string TSXSWCL_4 { set { _TSXSWCL_4 = value; RaisePropertyChanged("TSXSWCL_4"); } get { return _TSXSWCL_4; } }
        private string _TSXSWCL_5;
        public string TSXSWCL_5 { set { _TSXSWCL_5 = value; RaisePropertyChanged("TSXSWCL_5"); } get { return _TSXSWCL_5; } }
        private string _TSXSWCL_5_BL;
        public string TSXSWCL_5_BL { set { _TSXSWCL_5_BL = value; RaisePropertyChanged("TSXSWCL_5_BL"); } get { return _TSXSWCL_5_BL; } }
    }
}
