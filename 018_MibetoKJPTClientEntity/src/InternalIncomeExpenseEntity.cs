using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of the internal income and expense statement, with nine line values, an identifier
    /// and a total.
    /// </summary>
    public class InternalIncomeExpenseEntity : BaseEntity
    {
        /// <summary>
        /// Identifier is a non-nullable Int32 that defaults to 0.
        /// </summary>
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
        /// Every line value is free text; parsing and validation must happen elsewhere before
        /// arithmetic.
        /// </summary>
        private String _L1;
        public String Line1
        {
            get { return this._L1; }
            set
            {
                this._L1 = value;
                // Each setter raises a notification even when the new value equals the old one.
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
        private String _L7;
        public String Line7
        {
            get { return this._L7; }
            set
            {
                this._L7 = value;
                this.RaisePropertyChanged("Line7");
            }
        }
        private String _L8;
        public String Line8
        {
            get { return this._L8; }
            set
            {
                this._L8 = value;
                this.RaisePropertyChanged("Line8");
            }
        }

        private String _L9;
        public String Line9
        {
            get { return this._L9; }
            set
            {
                this._L9 = value;
                this.RaisePropertyChanged("Line9");
            }
        }

        /// <summary>
        /// Total is not derived from Line1 through Line9 here, so callers must keep it consistent
        /// themselves.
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
