/*
 * Holds one row as a bindable object: an Int32 ID, text columns L1 to L3 and a text ZJ. Each
 * setter stores its value and then calls RaisePropertyChanged with the property name, so every
 * assignment is reported in that order.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class ZXXXKJ_CZBZSRZCBEntity : BaseEntity
    {
        private Int32 _ID;
        /// <summary>
        /// ID is a non-nullable Int32, so an unset ID reads 0.
        /// </summary>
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
        public String L1
        {
            get { return this._L1; }
            set
            {
                // Null or non-numeric text is stored as given; nothing here parses L1.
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

        /// <summary>
        /// ZJ is set independently; no setter recomputes it from L1 to L3.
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
