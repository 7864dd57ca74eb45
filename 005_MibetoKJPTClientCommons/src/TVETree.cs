/*
 * Bindable pair of a header string and a TreeViewItem; each setter stores the value and calls
 * RaisePropertyChanged with the property's name so bound controls refresh.
 */
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls;


namespace Mibeto.KJPT.Client.Commons
{
    public class TVETree : BaseEntity
    {
        private string _TreeHeader;
        public string TreeHeader
        {
            get { return _TreeHeader; }
            set
            {
                _TreeHeader = value;
                this.RaisePropertyChanged("TreeHeader");
            }
        }

        private TreeViewItem _TVI;
        public TreeViewItem TVI
        {
            get { return _TVI; }
            set
            {
                _TVI = value;
                this.RaisePropertyChanged("TVI");
            }
        }
    }
}
