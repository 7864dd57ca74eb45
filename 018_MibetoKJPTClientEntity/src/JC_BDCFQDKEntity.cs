/*
 * Holds one row of four values: ItemCategory, ID, L1 and L2. Each value sits behind a property
 * whose setter stores the value and then passes that property's own name to the base class's
 * RaisePropertyChanged. Nothing is computed or checked.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class JC_BDCFQDKEntity : BaseEntity
    {
        private string _ItemCategory;
        private int _ID;
        private string _L1;
        private string _L2;

        public string ItemCategory
        {
            set
            {
                this._ItemCategory = value;
                base.RaisePropertyChanged("ItemCategory");
            }
            get
            {
                return this._ItemCategory;
            }
        }

        public int ID
        {
            set
            {
                this._ID = value;
                // ID is an int, so a new instance reads 0 here until it is set. The string
                // properties read null until set.
                base.RaisePropertyChanged("ID");
            }
            get
            {
                return this._ID;
            }
        }

        public string L1
        {
            set
            {
                this._L1 = value;
                base.RaisePropertyChanged("L1");
            }
            get
            {
                return this._L1;
            }
        }

        public string L2
        {
            set
            {
                this._L2 = value;
                base.RaisePropertyChanged("L2");
            }
            get
            {
                return this._L2;
            }
        }
    }
}
