using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of a balance sheet grid; every setter raises a change notification so bound cells
    /// refresh.
    /// </summary>
    public class YYKJ_ZCFZBEntity : BaseEntity
    {
        private String zj;
        /// <summary>
        /// ZJ is held as text like every line value, so nothing here checks it is numeric or
        /// equals the sum of the lines.
        /// </summary>
        public String ZJ
        {
            get { return this.zj; }
            set
            {
                this.zj = value;
                // The string passed must match the property name exactly, or bindings on ZJ
                // will not refresh.
                this.RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// ID is a plain Int32, so a new row reads 0 until one is assigned.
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

        /// <summary>
        /// Line values are stored as raw strings; null and empty pass through unchanged.
        /// </summary>
        private String _L1;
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
    }
}
