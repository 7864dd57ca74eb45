/*
 * Holds one row keyed by NSRSBH and NSRMC, with FPBL, FPSE and XSSR columns for the YBHWLW_ and
 * YSFW_ groups and a set of ZJG_ columns. Every value is text except the int ID. Each setter
 * stores its value and then calls the inherited RaisePropertyChanged with the property's name. No
 * setter parses, validates or recalculates anything, and setting the same value twice still makes
 * the call twice. No column is derived from another in this class, so every value the row needs
 * must be set explicitly.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 增值税分支机构汇总预缴分支机构信息
    /// </summary>
    public class VATHZNSQY_FZJGXXEntity: BaseEntity
    {
        #region 私有变量
        /// <summary>
        /// An int, so a row never given an ID reads 0.
        /// </summary>
        private int _ID;
        private string _NSRMC;
        private string _NSRSBH;
        /// <summary>
        /// The YBHWLW_ and YSFW_ groups each have FPBL, FPSE and XSSR columns in a plain form and
        /// in a second form marked JZJT or JXJT; every one of these is a separate field.
        /// </summary>
        private string _YBHWLW_FPBL;
        private string _YBHWLW_FPSE;
        private string _YBHWLW_JZJTFPBL;
        private string _YBHWLW_JZJTFPSE;
        private string _YBHWLW_JZJTXSSR;
        private string _YBHWLW_XSSR;
        private string _YSFW_FPBL;
        private string _YSFW_FPSE;
        private string _YSFW_JXJTFPBL;
        private string _YSFW_JXJTFPSE;
        private string _YSFW_JXJTXSSR;
        private string _YSFW_XSSR;
        private string _ZJ;
        private string _ZJG_YBHWLW_XSSR;
        private string _ZJG_YBHWLW_JZJTXSSR;
        private string _ZJG_YSFW_JZJTXSSR;
        private string _ZJG_YSFW_XSSR;
        /// <summary>
        /// Stored as supplied; the class does not add up the YBHWLW_FPBL or YSFW_FPBL values of any
        /// rows to produce it.
        /// </summary>
        private string _ZJGNSRFPBLZ;
        /// <summary>
        /// These two are exposed as ZJG_ZJGXSHJ and ZJG_YBTSE, whose names carry a ZJG_ prefix the
        /// fields lack; the change names raised match the property names, not the field names.
        /// </summary>
        private string _ZJGXSHJ;
        private string _YBTSE;
        #endregion

        public int ID
        {
            get {
                return _ID;
            }
            set {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string NSRMC
        {
            get { return _NSRMC; }
            set {
                _NSRMC = value;
                RaisePropertyChanged("NSRMC");
            }
        }

        /// <summary>
        /// 纳税人税号
        /// </summary>
        public string NSRSBH
        {
            // Kept as text, so letters and leading zeros are preserved; no length or character
            // check is made.
            get { return _NSRSBH; }
            set {
                _NSRSBH = value;
                RaisePropertyChanged("NSRSBH");
            }
        }

        /// <summary>
        /// 一般货物劳务_分配比例
        /// </summary>
        public string YBHWLW_FPBL
        {
            // Setting this does not recompute YBHWLW_FPSE, and no range is enforced, so a negative
            // value, a value above 1, or text such as "abc" is stored as given.
            get { return _YBHWLW_FPBL; }
            set {
                _YBHWLW_FPBL = value;
                RaisePropertyChanged("YBHWLW_FPBL");
            }
        }

        /// <summary>
        /// 一般货物劳务_分配税额
        /// </summary>
        public string YBHWLW_FPSE
        {
            get { return _YBHWLW_FPSE; }
            set {
                _YBHWLW_FPSE = value;
                RaisePropertyChanged("YBHWLW_FPSE");
            }
        }

        /// <summary>
        /// The JZJT columns are independent of the plain ones: setting YBHWLW_JZJTFPBL leaves
        /// YBHWLW_FPBL unchanged.
        /// </summary>
        public string YBHWLW_JZJTFPBL
        {
            get { return _YBHWLW_JZJTFPBL; }
            set {
                _YBHWLW_JZJTFPBL = value;
                RaisePropertyChanged("YBHWLW_JZJTFPBL");
            }
        }

        public string YBHWLW_JZJTFPSE
        {
            get { return _YBHWLW_JZJTFPSE; }
            set {
                _YBHWLW_JZJTFPSE = value;
                RaisePropertyChanged("YBHWLW_JZJTFPSE");
            }
        }

        public string YBHWLW_JZJTXSSR
        {
            get { return _YBHWLW_JZJTXSSR; }
            set {
                _YBHWLW_JZJTXSSR = value;
                RaisePropertyChanged("YBHWLW_JZJTXSSR");
            }
        }

        /// <summary>
        /// 一般货物劳务_销售收入
        /// </summary>
        public string YBHWLW_XSSR
        {
            get { return _YBHWLW_XSSR; }
            set {
                _YBHWLW_XSSR = value;
                RaisePropertyChanged("YBHWLW_XSSR");
            }
        }

        /// <summary>
        /// 运输服务_分配比例
        /// </summary>
        public string YSFW_FPBL
        {
            get { return _YSFW_FPBL; }
            set {
                _YSFW_FPBL = value;
                RaisePropertyChanged("YSFW_FPBL");
            }
        }

        /// <summary>
        /// 运输服务_分配税额
        /// </summary>
        public string YSFW_FPSE
        {
            get { return _YSFW_FPSE; }
            set {
                _YSFW_FPSE = value;
                RaisePropertyChanged("YSFW_FPSE");
            }
        }

        /// <summary>
        /// This group spells its variant JXJT where the YBHWLW_ group uses JZJT, so code that
        /// builds property names by swapping the prefix must use the spelling each group actually
        /// has: "YSFW_JZJTFPBL" would name no property.
        /// </summary>
        public string YSFW_JXJTFPBL
        {
            get { return _YSFW_JXJTFPBL; }
            set {
                _YSFW_JXJTFPBL = value;
                RaisePropertyChanged("YSFW_JXJTFPBL");
            }
        }

        public string YSFW_JXJTFPSE
        {
            get { return _YSFW_JXJTFPSE; }
            set {
                _YSFW_JXJTFPSE = value;
                RaisePropertyChanged("YSFW_JXJTFPSE");
            }
        }

        public string YSFW_JXJTXSSR
        {
            get { return _YSFW_JXJTXSSR; }
            set {
                _YSFW_JXJTXSSR = value;
                RaisePropertyChanged("YSFW_JXJTXSSR");
            }
        }

        /// <summary>
        /// 运输服务_销售收入
        /// </summary>
        public string YSFW_XSSR
        {
            get { return _YSFW_XSSR; }
            set {
                _YSFW_XSSR = value;
                RaisePropertyChanged("YSFW_XSSR");
            }
        }

        public string ZJ
        {
            get { return _ZJ; }
            set {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// 总机构_一般货物劳务_销售收入
        /// </summary>
        public string ZJG_YBHWLW_XSSR
        {
            // Nothing here totals XSSR values from other rows into the ZJG_ columns; they are set
            // directly like every other field.
            get { return _ZJG_YBHWLW_XSSR; }
            set {
                _ZJG_YBHWLW_XSSR = value;
                RaisePropertyChanged("ZJG_YBHWLW_XSSR");
            }
        }

        public string ZJG_YBHWLW_JZJTXSSR
        {
            get { return _ZJG_YBHWLW_JZJTXSSR; }
            set {
                _ZJG_YBHWLW_JZJTXSSR = value;
                RaisePropertyChanged("ZJG_YBHWLW_JZJTXSSR");
            }
        }

        public string ZJG_YSFW_JZJTXSSR
        {
            get { return _ZJG_YSFW_JZJTXSSR; }
            set {
                _ZJG_YSFW_JZJTXSSR = value;
                RaisePropertyChanged("ZJG_YSFW_JZJTXSSR");
            }
        }

        /// <summary>
        /// 总机构_运输服务_销售收入
        /// </summary>
        public string ZJG_YSFW_XSSR
        {
            get { return _ZJG_YSFW_XSSR; }
            set {
                _ZJG_YSFW_XSSR = value;
                RaisePropertyChanged("ZJG_YSFW_XSSR");
            }
        }

        /// <summary>
        /// 总机构_纳税人分支机构分配比例之和
        /// </summary>
        public string ZJGNSRFPBLZ
        {
            get { return _ZJGNSRFPBLZ; }
            set {
                _ZJGNSRFPBLZ = value;
                RaisePropertyChanged("ZJGNSRFPBLZ");
            }
        }

        /// <summary>
        /// 总机构销售收入合计
        /// </summary>
        public string ZJG_ZJGXSHJ
        {
            // Not computed from ZJG_YBHWLW_XSSR and ZJG_YSFW_XSSR; a caller that changes either
            // must set this total again.
            get { return _ZJGXSHJ; }
            set {
                _ZJGXSHJ = value;
                RaisePropertyChanged("ZJG_ZJGXSHJ");
            }
        }

        public string ZJG_YBTSE
        {
            // Stored as set; it is not derived from any FPSE column in this class.
            get { return _YBTSE; }
            set {
                _YBTSE = value;
                RaisePropertyChanged("ZJG_YBTSE");
            }
        }
    }
}
