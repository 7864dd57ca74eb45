using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// A second balance sheet row layout with six lines, an identifier and a total.
    /// </summary>
    public class BalanceSheetEntity2 : BaseEntity
    {
        private Int32 _ID;
        public Int32 Identifier
        {
            get { return this._ID; }
            set
            {
                this._ID = value;
                this.RaisePropertyChanged("Identifier");
            }
        }
        /// <summary>
        /// Line values are unvalidated strings; null and empty are kept as given.
        /// </summary>
        private String _L1;
        public String Line1
        {
            get { return this._L1; }
            set
            {
                this._L1 = value;
                this.RaisePropertyChanged("Line1");
            }
        }

        private String _L2;
        public String Line2
        {
            get { return this._L2; }
            set
            {
                this._L2 = value;
                // Each setter notifies even when the value is unchanged.
                this.RaisePropertyChanged("Line2");
            }
        }

        private String _L3;
        public String Line3
        {
            get { return this._L3; }
            set
            {
                this._L3 = value;
                this.RaisePropertyChanged("Line3");
            }
        }

        private String _L4;
        public String Line4
        {
            get { return this._L4; }
            set
            {
                this._L4 = value;
                this.RaisePropertyChanged("Line4");
            }
        }

        private String _L5;
        public String Line5
        {
            get { return this._L5; }
            set
            {
                this._L5 = value;
                this.RaisePropertyChanged("Line5");
            }
        }

        private String _L6;
        public String Line6
        {
            get { return this._L6; }
            set
            {
                this._L6 = value;
                this.RaisePropertyChanged("Line6");
            }
        }


        /// <summary>
        /// Total is independent of Line1 to Line6; nothing here keeps them in step.
        /// </summary>
        private String zj;
        public String Total
        {
            get { return this.zj; }
            set
            {
                this.zj = value;
                this.RaisePropertyChanged("Total");
            }
        }
    }
}
