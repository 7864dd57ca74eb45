/*
 * Holds one row of values as a bindable object: an Int32 ID, six text columns L1 to L6 and a text
 * ZJ, built on BaseEntity. Each setter stores the new value and then calls RaisePropertyChanged
 * with the property's own name, so code watching this row learns of every assignment. No setter
 * compares the old and new value, checks content or touches another property.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class ZXXXKJ_ZCFZBEntity : BaseEntity
    {
        private Int32 _ID;
        /// <summary>
        /// ID is a non-nullable Int32, so a row that is never assigned one reads 0 rather than
        /// null.
        /// </summary>
        public Int32 ID
        {
            get { return this._ID; }
            set
            {
                // The field is written before the notification, so a listener that reads ID from
                // its handler sees the new value. Swapping the two lines would hand it the old
                // one.
                this._ID = value;
                this.RaisePropertyChanged("ID");
            }
        }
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


        /// <summary>
        /// ZJ is independent of L1 to L6; nothing here keeps them in step.
        /// </summary>
        private String zj;
        public String ZJ
        {
            get { return this.zj; }
            set
            {
                this.zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
