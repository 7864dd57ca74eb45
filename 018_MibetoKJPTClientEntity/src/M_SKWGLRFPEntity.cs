/*
 * Bindable record built on BaseEntity. Each setter writes its backing field first and then calls
 * RaisePropertyChanged with the property's own name as a literal, so renaming a property means
 * changing that string too. No setter compares old and new values, so assigning the same value
 * again still makes the call.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SKWGLRFPEntity : BaseEntity
    {
        private System.Nullable<Int32> _ID;

        /// <summary>
        /// Nullable, so an unassigned ID reads as null rather than 0, and HasValue tells the two
        /// apart.
        /// </summary>
        public System.Nullable<Int32> ID
        {
            get { return this._ID; }
            set
            {
                this._ID = value;
                this.RaisePropertyChanged("ID");
            }
        }

        private System.String _WB1;
        public System.String WB1
        {
            get { return this._WB1; }
            set
            {
                this._WB1 = value;
                this.RaisePropertyChanged("WB1");
            }
        }

        private System.String _WB2;
        public System.String WB2
        {
            get { return this._WB2; }
            set
            {
                this._WB2 = value;
                this.RaisePropertyChanged("WB2");
            }
        }

        private System.String _WZ1;
        public System.String WZ1
        {
            get { return this._WZ1; }
            set
            {
                this._WZ1 = value;
                this.RaisePropertyChanged("WZ1");
            }
        }

        private System.String _WZ2;
        public System.String WZ2
        {
            get { return this._WZ2; }
            set
            {
                this._WZ2 = value;
                this.RaisePropertyChanged("WZ2");
            }
        }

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
