/*
 * A menu entry whose three string properties tell bound views about changes through Prism's
 * NotificationObject: each setter stores the value first and then raises PropertyChanged.
 */
using Microsoft.Practices.Prism.ViewModel;
namespace Mibeto.KJPT.ClientEntity
{
    public class GuideMenuEntity : NotificationObject
    {
        private string _serialNo;
        public string serialNo
        {
            get { return _serialNo; }
            set
            {
                _serialNo = value;
                // This raises the notice even when the value is unchanged, and the name passed
                // must match the property exactly, or bound views will not refresh.
                RaisePropertyChanged("serialNo");
            }
        }

        private string _titleName;
        public string titleName
        {
            get { return _titleName; }
            set
            {
                _titleName = value;
                RaisePropertyChanged("titleName");
            }
        }

        private string _tableItemName;
        public string tableItemName
        {
            get { return _tableItemName; }
            set
            {
                _tableItemName = value;
                RaisePropertyChanged("tableItemName");
            }
        }


    }
}
