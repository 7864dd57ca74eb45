/*
 * Holds one row as a bindable object with an Int32 ID, nine text columns L1 to L9 and a text ZJ,
 * on top of BaseEntity. Every setter takes the same two steps: store the value, then call
 * RaisePropertyChanged with the exact property name. Each assignment therefore produces one
 * notification, even when the value is equal to the old one. The columns are strings, so null,
 * empty or non-numeric text is accepted as given, and any conversion or validation happens outside
 * this class.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class ZXXXKJ_SRZCB_YBEntity : BaseEntity
    {
        /// <summary>
        /// ID defaults to 0 because it is a non-nullable Int32.
        /// </summary>
        private Int32 _ID;
        public Int32 ID
        {
            get { return this._ID; }
            set
            {
                this._ID = value;
                this.RaisePropertyChanged("ID");
            }
        }
        private String _L1;
        /// <summary>
        /// L1 to L9 share one pattern. A new column needs its own backing field, and its setter
        /// needs a name string that matches the property name exactly.
        /// </summary>
        public String L1
        {
            get { return this._L1; }
            set
            {
                this._L1 = value;
                this.RaisePropertyChanged("L1");
            }
        }

        private String _L2;
        public String L2
        {
            get { return this._L2; }
            set
            {
                this._L2 = value;
                this.RaisePropertyChanged("L2");
            }
        }

        private String _L3;
        public String L3
        {
            get { return this._L3; }
            set
            {
                this._L3 = value;
                this.RaisePropertyChanged("L3");
            }
        }

        private String _L4;
        public String L4
        {
            get { return this._L4; }
            set
            {
                this._L4 = value;
                this.RaisePropertyChanged("L4");
            }
        }

        private String _L5;
        public String L5
        {
            get { return this._L5; }
            set
            {
                this._L5 = value;
                this.RaisePropertyChanged("L5");
            }
        }

        private String _L6;
        public String L6
        {
            get { return this._L6; }
            set
            {
                this._L6 = value;
                this.RaisePropertyChanged("L6");
            }
        }
        private String _L7;
        public String L7
        {
            get { return this._L7; }
            set
            {
                this._L7 = value;
                // L7 to L9 exist only in some row shapes. Other rows in this namespace stop at L6,
                // so code copying between them must handle the extra columns.
                this.RaisePropertyChanged("L7");
            }
        }
        private String _L8;
        public String L8
        {
            get { return this._L8; }
            set
            {
                this._L8 = value;
                this.RaisePropertyChanged("L8");
            }
        }

        private String _L9;
        public String L9
        {
            get { return this._L9; }
            set
            {
                this._L9 = value;
                this.RaisePropertyChanged("L9");
            }
        }

        /// <summary>
        /// ZJ is stored, not computed, so changing a line does not refresh it.
        /// </summary>
        private String zj;
        public String ZJ
        {
            get { return this.zj; }
            set
            {
                // Because the value is stored before the notification, handlers that read ZJ see
                // the new text.
                this.zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }


    }
}
