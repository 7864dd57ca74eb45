using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of the fiscal grant statement, with three line values and a total.
    /// </summary>
    public class FiscalGrantStatementEntity : BaseEntity
    {
        private Int32 _ID;
        public Int32 Identifier
        {
            get { return this._ID; }
            set
            {
                this._ID = value;
                // Notification names are literal strings; renaming a property without this text
                // silently breaks binding.
                this.RaisePropertyChanged("Identifier");
            }
        }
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

        /// <summary>
        /// Total is set independently; no setter recomputes it from Line1 to Line3.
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
