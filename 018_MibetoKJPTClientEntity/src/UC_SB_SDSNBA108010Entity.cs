/*
 * Carries one row of another form with the same pattern: string-backed properties plus the
 * nullable int CZWDXH, each setter writing its private field and then passing its own name to the
 * inherited RaisePropertyChanged. The properties are independent, and nothing in the class sums,
 * compares or checks the amounts it holds, so keeping fields consistent with one another is up to
 * the caller. A fresh instance has every value null until it is assigned.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{

    public class UC_SB_SDSNBA108010Entity : BaseEntity
        
    {

        /// <summary>
        /// The fields are listed in alphabetical order of their names, and each is changed only
        /// through its own property's setter, which keeps every change paired with a change call.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CCZRSD;
        private string _CZWDBH;
        /// <summary>
        /// Only this field is not a string; null stands for no number and is kept apart from 0.
        /// </summary>
        private System.Nullable<int> _CZWDXH;
        private string _FZJGYNSD;
        private string _GJDQ;
        private string _GXHLDQYXTZSD;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JJFDDSDSE;
        private string _JWFZJGTZFTKCDYGCBFY;
        private string _JWFZJGYZCNSTZE;
        private string _JWSDKDMDSDSEXJ;
        private string _JWSDTZDXGCPFYZC;
        private string _JWSHSDXJ;
        private string _JWSQSD;
        private string _JWTZNSSD;
        private string _LXSD;
        private string _QTSD;
        private string _TXQSYHSD;
        private string _XM;
        private string _XSSSRRDMSE;
        private string _ZJ;
        private string _ZJJNDSDSE;
        private string _ZJSD;

        /// <summary>
        /// 表样项目编码
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // Setters here never check whether the value really changed, so assigning the same
            // code twice raises two change calls.
            set
            {
                this._BBXMBM = value;
                // Writing the field first means a handler reacting to "BBXMBM" reads the updated
                // value through the getter.
                this.RaisePropertyChanged("BBXMBM");
            }
        }

        /// <summary>
        /// 表式项目名称
        /// </summary>
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                this._BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }

        public string CCZRSD
        {
            get { return _CCZRSD; }
            set
            {
                this._CCZRSD = value;
                // The literal must stay identical to the property name; since it is not produced
                // by nameof, a typo or a rename here compiles fine yet announces a name no
                // property has.
                this.RaisePropertyChanged("CCZRSD");
            }
        }

        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                this._CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        public System.Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                // Assigning null here is stored and announced just like a number, so a cleared
                // value also produces a change call with "CZWDXH".
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        public string FZJGYNSD
        {
            get { return _FZJGYNSD; }
            set
            {
                this._FZJGYNSD = value;
                this.RaisePropertyChanged("FZJGYNSD");
            }
        }

        /// <summary>
        /// 国家（地区）
        /// </summary>
        public string GJDQ
        {
            get { return _GJDQ; }
            set
            {
                this._GJDQ = value;
                this.RaisePropertyChanged("GJDQ");
            }
        }

        public string GXHLDQYXTZSD
        {
            get { return _GXHLDQYXTZSD; }
            set
            {
                this._GXHLDQYXTZSD = value;
                this.RaisePropertyChanged("GXHLDQYXTZSD");
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        public string GXR
        {
            get { return _GXR; }
            set
            {
                this._GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                this._GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }

        public string HC
        {
            get { return _HC; }
            set
            {
                this._HC = value;
                this.RaisePropertyChanged("HC");
            }
        }

        public string JJFDDSDSE
        {
            get { return _JJFDDSDSE; }
            set
            {
                this._JJFDDSDSE = value;
                this.RaisePropertyChanged("JJFDDSDSE");
            }
        }

        public string JWFZJGTZFTKCDYGCBFY
        {
            // JWFZJGTZFTKCDYGCBFY and JWFZJGYZCNSTZE share the JWFZJG prefix but have separate
            // fields and separate names in their change calls; setting one never alters the other.
            get { return _JWFZJGTZFTKCDYGCBFY; }
            set
            {
                this._JWFZJGTZFTKCDYGCBFY = value;
                this.RaisePropertyChanged("JWFZJGTZFTKCDYGCBFY");
            }
        }

        public string JWFZJGYZCNSTZE
        {
            get { return _JWFZJGYZCNSTZE; }
            set
            {
                this._JWFZJGYZCNSTZE = value;
                this.RaisePropertyChanged("JWFZJGYZCNSTZE");
            }
        }

        /// <summary>
        /// 境外所得可抵免的所得税额小计
        /// </summary>
        public string JWSDKDMDSDSEXJ
        {
            // JWSDKDMDSDSEXJ is a stored value like the rest; assigning other amounts of the row
            // leaves it untouched until it is set itself.
            get { return _JWSDKDMDSDSEXJ; }
            set
            {
                this._JWSDKDMDSDSEXJ = value;
                this.RaisePropertyChanged("JWSDKDMDSDSEXJ");
            }
        }

        public string JWSDTZDXGCPFYZC
        {
            get { return _JWSDTZDXGCPFYZC; }
            set
            {
                this._JWSDTZDXGCPFYZC = value;
                this.RaisePropertyChanged("JWSDTZDXGCPFYZC");
            }
        }

        public string JWSHSDXJ
        {
            get { return _JWSHSDXJ; }
            set
            {
                this._JWSHSDXJ = value;
                this.RaisePropertyChanged("JWSHSDXJ");
            }
        }

        public string JWSQSD
        {
            get { return _JWSQSD; }
            set
            {
                this._JWSQSD = value;
                // Each amount setter follows the same two steps with no early return, so even an
                // assignment of null or of the current value ends in a change call.
                this.RaisePropertyChanged("JWSQSD");
            }
        }

        public string JWTZNSSD
        {
            get { return _JWTZNSSD; }
            set
            {
                this._JWTZNSSD = value;
                this.RaisePropertyChanged("JWTZNSSD");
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
                // Text is kept exactly as given, so "1,000" and "1000" remain two different stored
                // values; no normalising or number parsing happens here.
                this._LXSD = value;
                this.RaisePropertyChanged("LXSD");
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
                this._QTSD = value;
                this.RaisePropertyChanged("QTSD");
            }
        }

        public string TXQSYHSD
        {
            get { return _TXQSYHSD; }
            set
            {
                this._TXQSYHSD = value;
                this.RaisePropertyChanged("TXQSYHSD");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public string XM
        {
            get { return _XM; }
            set
            {
                this._XM = value;
                this.RaisePropertyChanged("XM");
            }
        }

        public string XSSSRRDMSE
        {
            get { return _XSSSRRDMSE; }
            set
            {
                this._XSSSRRDMSE = value;
                // XSSSRRDMSE accepts null and empty text alike and passes either through to the
                // getter unchanged.
                this.RaisePropertyChanged("XSSSRRDMSE");
            }
        }

        /// <summary>
        /// ZJ is a plain stored value. Assigning any of the amounts above does not recompute it.
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

        public string ZJJNDSDSE
        {
            get { return _ZJJNDSDSE; }
            set
            {
                this._ZJJNDSDSE = value;
                // ZJJNDSDSE and ZJSD are stored independently of each other; setting ZJSD to "500"
                // leaves ZJJNDSDSE holding whatever it held before.
                this.RaisePropertyChanged("ZJJNDSDSE");
            }
        }

        public string ZJSD
        {
            get { return _ZJSD; }
            set
            {
                this._ZJSD = value;
                this.RaisePropertyChanged("ZJSD");
            }
        }

        /// <summary>
        /// No field is initialised and no change call is raised during construction, so every
        /// property, CZWDXH included, reads null on a new instance.
        /// </summary>
        public UC_SB_SDSNBA108010Entity()
        {

        }

    }

}
