/*
 * Holds one row as a bindable object with an Int32 ID, nine text columns L1 to L9 and a text ZJ,
 * the same member set and pattern as ZXXXKJ_SRZCB_YBEntity. Each setter writes the backing field
 * first and then calls RaisePropertyChanged with the exact property name, so listeners that read
 * the property from their handler see the new value. Nothing validates, converts or links the
 * columns.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class ZXXXKJ_SRZCB_NBEntity : BaseEntity
    {
        /// <summary>
        /// ID is a non-nullable Int32 that defaults to 0.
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
        /// L1 takes text as given, so null, empty and non-numeric values are all accepted.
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
                // The string passed must be L7 exactly. A copied setter that kept another column's
                // name would report the wrong property, and this one would change without notice.
                this._L7 = value;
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
                // Every assignment notifies, even when the value is unchanged, because the setter
                // does not compare.
                this._L9 = value;
                this.RaisePropertyChanged("L9");
            }
        }

        /// <summary>
        /// ZJ is not derived from L1 through L9 here, so callers must keep it consistent
        /// themselves.
        /// </summary>
        private String zj;
        public String ZJ
        {
            get { return this.zj; }
            set
            {
                // Storing before notifying keeps handlers from reading a stale ZJ.
                this.zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }



    }
}
