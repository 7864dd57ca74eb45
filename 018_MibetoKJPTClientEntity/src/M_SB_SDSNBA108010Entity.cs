using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of a foreign income schedule, split into kinds of foreign income, the tax paid on it
    /// and the credit. All amounts are strings, and a subtotal is not recalculated when its parts
    /// change.
    /// </summary>
    public class M_SB_SDSNBA108010Entity : BaseEntity
    {
        /// <summary>
        /// 持股日之前的所得 
        /// </summary>
        private string _CCZRSD;
        /// <summary>
        /// 房产股权投资收益 
        /// </summary>
        private string _FZJGYNSD;
        /// <summary>
        /// 国家/地区
        /// </summary>
        private string _GJDQ;
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        private string _GJDQDM;
        /// <summary>
        /// 高新科技地区应享受的所得
        /// </summary>
        private string _GXHLDQYXTZSD;
        /// <summary>
        /// 行次
        /// </summary>
        private string _HC;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 已计算的抵免所得(居间、法定授权) 
        /// </summary>
        private string _JJFDDSDSE;
        /// <summary>
        /// 减去属于被转让境外企业股权项目分摊的合理成本和费用后的余额
        /// </summary>
        private string _JWFZJGTZFTKCDYGCBFY;
        /// <summary>
        /// 境外非支持性抵免所得
        /// </summary>
        private string _JWFZJGYZCNSTZE;
        /// <summary>
        /// 境外所得抵免所得额
        /// </summary>
        private string _JWSDKDMDSDSEXJ;
        /// <summary>
        /// 境外所得通过同一持股链条多层投资继续在境外层面间接缴纳的企业所得税
        /// </summary>
        private string _JWSDTZDXGCPFYZC;
        /// <summary>
        /// 境外所得 
        /// </summary>
        private string _JWSHSDXJ;
        /// <summary>
        /// 减免税所得额 
        /// </summary>
        private string _JWSQSD;
        /// <summary>
        /// 境外已缴纳的所得税额
        /// </summary>
        private string _JWTZNSSD;
        /// <summary>
        /// 利息所得 
        /// </summary>
        private string _LXSD;
        /// <summary>
        /// 其他所得
        /// </summary>
        private string _QTSD;
        /// <summary>
        /// 其他税收优惠所得
        /// </summary>
        private string _TXQSYHSD;
        /// <summary>
        /// 投资转让所得（收入-计税基础-相关税费）
        /// </summary>
        private string _XSSSRRDMSE;
        /// <summary>
        /// 直接缴纳的所得税额
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// 租金所得 
        /// </summary>
        private string _ZJJNDSDSE;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _ZJSD;

        /// <summary>
        /// 持股日之前的所得 
        /// </summary>
        public string CCZRSD
        {
            // The value is stored before the notice is raised, so a listener reading the property
            // inside its handler already sees the new value.
            get { return _CCZRSD; }
            set
            {
                _CCZRSD = value;
                // The string passed here must stay the same as the property name, or bindings on
                // CCZRSD will stop refreshing.
                RaisePropertyChanged("CCZRSD");
            }
        }
        /// <summary>
        /// 房产股权投资收益 
        /// </summary>
        public string FZJGYNSD
        {
            get { return _FZJGYNSD; }
            set
            {
                _FZJGYNSD = value;
                RaisePropertyChanged("FZJGYNSD");
            }
        }
        /// <summary>
        /// 国家/地区
        /// </summary>
        public string GJDQ
        {
            get { return _GJDQ; }
            set
            {
                _GJDQ = value;
                RaisePropertyChanged("GJDQ");
            }
        }
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        public string GJDQDM
        {
            get { return _GJDQDM; }
            set
            {
                _GJDQDM = value;
                RaisePropertyChanged("GJDQDM");
            }
        }
        /// <summary>
        /// 高新科技地区应享受的所得
        /// </summary>
        public string GXHLDQYXTZSD
        {
            get { return _GXHLDQYXTZSD; }
            set
            {
                _GXHLDQYXTZSD = value;
                RaisePropertyChanged("GXHLDQYXTZSD");
            }
        }
        /// <summary>
        /// 行次
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            // A null ID is how a row not yet saved is told apart from a saved one; zero is a
            // separate value.
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 已计算的抵免所得(居间、法定授权) 
        /// </summary>
        public string JJFDDSDSE
        {
            get { return _JJFDDSDSE; }
            set
            {
                _JJFDDSDSE = value;
                RaisePropertyChanged("JJFDDSDSE");
            }
        }
        /// <summary>
        /// 减去属于被转让境外企业股权项目分摊的合理成本和费用后的余额
        /// </summary>
        public string JWFZJGTZFTKCDYGCBFY
        {
            get { return _JWFZJGTZFTKCDYGCBFY; }
            set
            {
                _JWFZJGTZFTKCDYGCBFY = value;
                RaisePropertyChanged("JWFZJGTZFTKCDYGCBFY");
            }
        }
        /// <summary>
        /// 境外非支持性抵免所得
        /// </summary>
        public string JWFZJGYZCNSTZE
        {
            get { return _JWFZJGYZCNSTZE; }
            set
            {
                _JWFZJGYZCNSTZE = value;
                RaisePropertyChanged("JWFZJGYZCNSTZE");
            }
        }
        /// <summary>
        /// 境外所得抵免所得额
        /// </summary>
        public string JWSDKDMDSDSEXJ
        {
            // Storing a part does not update this subtotal. Whoever changes a part also sets the
            // subtotal.
            get { return _JWSDKDMDSDSEXJ; }
            set
            {
                _JWSDKDMDSDSEXJ = value;
                RaisePropertyChanged("JWSDKDMDSDSEXJ");
            }
        }
        /// <summary>
        /// 境外所得通过同一持股链条多层投资继续在境外层面间接缴纳的企业所得税
        /// </summary>
        public string JWSDTZDXGCPFYZC
        {
            get { return _JWSDTZDXGCPFYZC; }
            set
            {
                _JWSDTZDXGCPFYZC = value;
                RaisePropertyChanged("JWSDTZDXGCPFYZC");
            }
        }
        /// <summary>
        /// 境外所得 
        /// </summary>
        public string JWSHSDXJ
        {
            get { return _JWSHSDXJ; }
            set
            {
                _JWSHSDXJ = value;
                RaisePropertyChanged("JWSHSDXJ");
            }
        }
        /// <summary>
        /// 减免税所得额 
        /// </summary>
        public string JWSQSD
        {
            get { return _JWSQSD; }
            set
            {
                _JWSQSD = value;
                RaisePropertyChanged("JWSQSD");
            }
        }
        /// <summary>
        /// 境外已缴纳的所得税额
        /// </summary>
        public string JWTZNSSD
        {
            get { return _JWTZNSSD; }
            set
            {
                _JWTZNSSD = value;
                RaisePropertyChanged("JWTZNSSD");
            }
        }
        /// <summary>
        /// 利息所得 
        /// </summary>
        public string LXSD
        {
            get { return _LXSD; }
            set
            {
                _LXSD = value;
                RaisePropertyChanged("LXSD");
            }
        }
        /// <summary>
        /// 其他所得
        /// </summary>
        public string QTSD
        {
            get { return _QTSD; }
            set
            {
                _QTSD = value;
                RaisePropertyChanged("QTSD");
            }
        }
        /// <summary>
        /// 其他税收优惠所得
        /// </summary>
        public string TXQSYHSD
        {
            get { return _TXQSYHSD; }
            set
            {
                _TXQSYHSD = value;
                RaisePropertyChanged("TXQSYHSD");
            }
        }
        /// <summary>
        /// 投资转让所得（收入-计税基础-相关税费）
        /// </summary>
        public string XSSSRRDMSE
        {
            get { return _XSSSRRDMSE; }
            set
            {
                _XSSSRRDMSE = value;
                RaisePropertyChanged("XSSSRRDMSE");
            }
        }
        /// <summary>
        /// 直接缴纳的所得税额
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        /// <summary>
        /// 租金所得 
        /// </summary>
        public string ZJJNDSDSE
        {
            get { return _ZJJNDSDSE; }
            set
            {
                _ZJJNDSDSE = value;
                RaisePropertyChanged("ZJJNDSDSE");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string ZJSD
        {
            // ZJSD is only a stored value. The class never adds any fields up, so an empty or
            // non-numeric string is kept as it is.
            get { return _ZJSD; }
            set
            {
                _ZJSD = value;
                RaisePropertyChanged("ZJSD");
            }
        }
        /// <summary>
        /// The empty constructor leaves every field null, so bindings show blanks until values are
        /// set.
        /// </summary>
        public M_SB_SDSNBA108010Entity()
	    {
	    }
    }
}
