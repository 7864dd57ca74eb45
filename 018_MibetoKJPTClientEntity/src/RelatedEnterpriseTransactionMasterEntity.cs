/*
 * Bindable record derived from BaseEntity. Each setter stores the value and then calls
 * RaisePropertyChanged with the property's name, with no equality check first. ID is a nullable
 * int and every other value is a string, including both chain-ratio fields. Nothing here derives
 * those ratios from the JJ- or ZJ-prefixed amounts. Unlike UC_SB_CYSKWGQYDZGJMGDCGXXEntity, this
 * type has no CZWDBH or CZWDXH, so copying a row from that type leaves those values behind.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Master-table form of the related-enterprise record. It adds an ID and the chain-ratio fields
    /// but has no Updater or UpdateTime.
    /// </summary>
    public class M_CYSKWGQYDZGJMGDCGXXEntity : BaseEntity
    {
        /// <summary>
        /// Shares CGBL, CGSL, GDMC and the JJ-/ZJ-prefixed fields by name with
        /// UC_SB_CYSKWGQYDZGJMGDCGXXEntity, so copying by name pairs them even though they are
        /// declared in a different order here.
        /// </summary>
        private System.String _CGBL;
        public System.String CGBL
        {
            get { return this._CGBL; }
            set
            {
                this._CGBL = value;
                this.RaisePropertyChanged("CGBL");
            }
        }

        private System.String _CGSL;
        public System.String CGSL
        {
            get { return this._CGSL; }
            set
            {
                this._CGSL = value;
                this.RaisePropertyChanged("CGSL");
            }
        }

        private System.String _GDMC;
        public System.String GDMC
        {
            get { return this._GDMC; }
            set
            {
                this._GDMC = value;
                this.RaisePropertyChanged("GDMC");
            }
        }

        /// <summary>
        /// Nullable, so a new instance reads null here until assigned, which is distinct from 0.
        /// </summary>
        private System.Nullable<Int32> _ID;
        public System.Nullable<Int32> ID
        {
            get { return this._ID; }
            set
            {
                this._ID = value;
                this.RaisePropertyChanged("ID");
            }
        }

        private System.String _JJCGBL;
        public System.String JJCGBL
        {
            get { return this._JJCGBL; }
            set
            {
                this._JJCGBL = value;
                this.RaisePropertyChanged("JJCGBL");
            }
        }

        private System.String _JJCGSL;
        public System.String JJCGSL
        {
            get { return this._JJCGSL; }
            set
            {
                this._JJCGSL = value;
                this.RaisePropertyChanged("JJCGSL");
            }
        }

        /// <summary>
        /// Stored exactly as set. Changing JJCGSL doesn't update this value or raise a notification
        /// for it, so a caller that recomputes the ratio must assign it too.
        /// </summary>
        private System.String _BorrowPurchaseQuantityChainRatio;
        public System.String BorrowPurchaseQuantityChainRatio
        {
            get { return this._BorrowPurchaseQuantityChainRatio; }
            set
            {
                this._BorrowPurchaseQuantityChainRatio = value;
                this.RaisePropertyChanged("BorrowPurchaseQuantityChainRatio");
            }
        }

        private System.String _JJJSSJ;
        public System.String JJJSSJ
        {
            get { return this._JJJSSJ; }
            set
            {
                this._JJJSSJ = value;
                this.RaisePropertyChanged("JJJSSJ");
            }
        }

        private System.String _JJKSSJ;
        public System.String JJKSSJ
        {
            get { return this._JJKSSJ; }
            set
            {
                this._JJKSSJ = value;
                this.RaisePropertyChanged("JJKSSJ");
            }
        }

        private System.String _ZJCGBL;
        public System.String ZJCGBL
        {
            get { return this._ZJCGBL; }
            set
            {
                this._ZJCGBL = value;
                this.RaisePropertyChanged("ZJCGBL");
            }
        }

        private System.String _ZJCGSL;
        public System.String ZJCGSL
        {
            get { return this._ZJCGSL; }
            set
            {
                this._ZJCGSL = value;
                this.RaisePropertyChanged("ZJCGSL");
            }
        }

        /// <summary>
        /// Like the borrow ratio, this is independent of ZJCGSL just above it; neither setter
        /// touches the other.
        /// </summary>
        private System.String _CapitalPurchaseQuantityChainRatio;
        public System.String CapitalPurchaseQuantityChainRatio
        {
            get { return this._CapitalPurchaseQuantityChainRatio; }
            set
            {
                this._CapitalPurchaseQuantityChainRatio = value;
                this.RaisePropertyChanged("CapitalPurchaseQuantityChainRatio");
            }
        }

        private System.String _ZJJSSJ;
        public System.String ZJJSSJ
        {
            get { return this._ZJJSSJ; }
            set
            {
                this._ZJJSSJ = value;
                this.RaisePropertyChanged("ZJJSSJ");
            }
        }

        private System.String _ZJKSSJ;
        public System.String ZJKSSJ
        {
            get { return this._ZJKSSJ; }
            set
            {
                this._ZJKSSJ = value;
                this.RaisePropertyChanged("ZJKSSJ");
            }
        }

        /// <summary>
        /// ID and ZJ are both present and set independently; nothing in this class keeps them in
        /// step.
        /// </summary>
        private System.String _ZJ;
        public System.String ZJ
        {
            get { return this._ZJ; }
            set
            {
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
