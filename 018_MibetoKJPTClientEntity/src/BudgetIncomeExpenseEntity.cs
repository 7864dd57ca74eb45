using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of the budget income and expense statement; same shape as the internal statement
    /// with nine lines and a total.
    /// </summary>
    public class BudgetIncomeExpenseEntity : BaseEntity
    {
        /// <summary>
        /// Identifier defaults to 0 because it is a non-nullable Int32.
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
        /// Line values are strings and accept null, empty or non-numeric text without complaint.
        /// </summary>
        private String _L1;
        public String Line1
        {
            get { return this._L1; }
            set
            {
                this._L1 = value;
                // The notified name must stay identical to the property name for WPF bindings to
                // update.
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
        /// Total is stored, not computed, so changing a line does not refresh it.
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
