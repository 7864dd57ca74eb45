/*
 * Row item with a check flag, a table name and a remark; each setter stores the value and passes
 * the property name to RaisePropertyChanged, even when the value is unchanged.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class MBTableEntity : BaseEntity
    {
        private bool ischecked;
        public bool IsChecked
        {
            get { return ischecked; }
            set
            { ischecked = value;
            RaisePropertyChanged("IsChecked");
            }
        }

        private string tablename;
        public string TableName
        {
            get { return tablename; }
            // Nothing trims or validates the name before storing it.
            set {
                tablename = value;
                RaisePropertyChanged("TableName");
            }
        }

        private string remark;
        public string Remark
        {
            get { return remark; }
            set {
                remark = value;
                RaisePropertyChanged("Remark");
            }
        }
    }
}
