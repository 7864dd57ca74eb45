/*
 * Bindable single-column row holding ID, ZJ, Item, CurrentTermEnd and PreviousTermEnd; each setter
 * stores its value and then raises RaisePropertyChanged with the property's name.
 */
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_TableBody_ZCFZBBWXMEntity
    /// </summary>
    public class UC_TableBodyZCFZBBWXMEntity : BaseEntity
    {
        public UC_TableBodyZCFZBBWXMEntity()
        { }

        #region Model
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        /// <summary>
        /// CurrentTermEnd stays a string; empty, null or non-numeric text is accepted, so parsing
        /// belongs to the caller.
        /// </summary>
        private string _CurrentTermEnd;
        /// <summary>
        /// CurrentTermEnd
        /// </summary>
        public string CurrentTermEnd
        {
            get { return _CurrentTermEnd; }
            set
            {
                _CurrentTermEnd = value;
                this.RaisePropertyChanged("CurrentTermEnd");
            }
        }
        /// <summary>
        /// ID is a plain int defaulting to 0, unlike the nullable ID used in VATYJSKBEntity.
        /// </summary>
        private int _ID;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                this.RaisePropertyChanged("ID");
            }
        }
        private string _Item;
        /// <summary>
        /// Item
        /// </summary>
        public string Item
        {
            get { return _Item; }
            set
            {
                _Item = value;
                this.RaisePropertyChanged("Item");
            }
        }
        /// <summary>
        /// PreviousTermEnd is stored as text and never derived from or checked against
        /// CurrentTermEnd.
        /// </summary>
        private string _PreviousTermEnd;
        /// <summary>
        /// PreviousTermEnd
        /// </summary>
        public string PreviousTermEnd
        {
            get { return _PreviousTermEnd; }
            set
            {
                _PreviousTermEnd = value;
                this.RaisePropertyChanged("PreviousTermEnd");
            }
        }

        #endregion Model
    }
}
