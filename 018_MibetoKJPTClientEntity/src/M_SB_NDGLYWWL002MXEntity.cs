/*
 * Carries one record of eleven string values and a nullable integer ID in a BaseEntity subclass
 * that reports each assignment through RaisePropertyChanged. Every value other than ID is kept as
 * text, so this class does no parsing, rounding or range checking, and empty or non-numeric
 * strings are stored exactly as given. Setters assign the backing field before passing the
 * property name to RaisePropertyChanged.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 中间表-年度关联业务往来报告附表--关联交易M_SB_NDGLYWWL002MX
    /// </summary>
    public class M_SB_NDGLYWWL002MXEntity : BaseEntity
    {

        private string _ZJ;

        /// <summary>
        /// GLJYBL, GLJYJE and the JN and JW fields below are separate strings; nothing here
        /// computes one from the others or checks that they agree.
        /// </summary>
        private string _GLJYBL;

        private string _GLJYJE;

        /// <summary>
        /// Nullable&lt;int&gt;, starting null because nothing in this class sets it.
        /// </summary>
        private Nullable<int> _ID;

        private string _JNGLJYBL;

        /// <summary>
        /// JNGLJYBL2 is a distinct field from JNGLJYBL, as JWGLJYBL2 is from JWGLJYBL; writing one
        /// leaves its namesake untouched.
        /// </summary>
        private string _JNGLJYBL2;

        private string _JNGLJYJE;

        private string _JWGLJYBL;

        private string _JWGLJYBL2;

        private string _JWGLJYJE;

        private string _JYLX;

        private string _JYZJE;

        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                // No comparison precedes the assignment, so setting ZJ to its current value still
                // triggers RaisePropertyChanged("ZJ").
                this.RaisePropertyChanged("ZJ");
            }
        }

        public string GLJYBL
        {
            get
            {
                return this._GLJYBL;
            }
            set
            {
                this._GLJYBL = value;
                this.RaisePropertyChanged("GLJYBL");
            }
        }

        public string GLJYJE
        {
            get
            {
                return this._GLJYJE;
            }
            set
            {
                this._GLJYJE = value;
                this.RaisePropertyChanged("GLJYJE");
            }
        }

        public Nullable<int> ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
                this.RaisePropertyChanged("ID");
            }
        }

        public string JNGLJYBL
        {
            get
            {
                return this._JNGLJYBL;
            }
            set
            {
                this._JNGLJYBL = value;
                this.RaisePropertyChanged("JNGLJYBL");
            }
        }

        public string JNGLJYBL2
        {
            get
            {
                return this._JNGLJYBL2;
            }
            set
            {
                this._JNGLJYBL2 = value;
                this.RaisePropertyChanged("JNGLJYBL2");
            }
        }

        public string JNGLJYJE
        {
            get
            {
                return this._JNGLJYJE;
            }
            set
            {
                this._JNGLJYJE = value;
                // If this property is renamed, the "JNGLJYJE" literal has to be changed with it; a
                // mismatch still compiles but reports a different name.
                this.RaisePropertyChanged("JNGLJYJE");
            }
        }

        public string JWGLJYBL
        {
            get
            {
                return this._JWGLJYBL;
            }
            set
            {
                this._JWGLJYBL = value;
                this.RaisePropertyChanged("JWGLJYBL");
            }
        }

        public string JWGLJYBL2
        {
            get
            {
                return this._JWGLJYBL2;
            }
            set
            {
                this._JWGLJYBL2 = value;
                this.RaisePropertyChanged("JWGLJYBL2");
            }
        }

        public string JWGLJYJE
        {
            get
            {
                return this._JWGLJYJE;
            }
            set
            {
                this._JWGLJYJE = value;
                this.RaisePropertyChanged("JWGLJYJE");
            }
        }

        public string JYLX
        {
            get
            {
                return this._JYLX;
            }
            set
            {
                this._JYLX = value;
                this.RaisePropertyChanged("JYLX");
            }
        }

        public string JYZJE
        {
            get
            {
                return this._JYZJE;
            }
            set
            {
                this._JYZJE = value;
                // Null and empty strings pass through this setter like any other value, with no
                // default substituted.
                this.RaisePropertyChanged("JYZJE");
            }
        }
    }
}
