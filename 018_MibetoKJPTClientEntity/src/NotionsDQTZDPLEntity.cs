/*
 * Holds one row with Project, the amounts QMSJ and QMZMYE, the stored cell QMZMYEYQMSJDCE and ZJ,
 * keyed by a nullable ID. Setters assign the field and then call RaisePropertyChanged with the
 * property name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class NotionsDQTZDPLEntity : BaseEntity
    {
        /// <summary>
        /// ID is int?, so null marks a row with no ID and 0 stays a distinct value.
        /// </summary>
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }

        /// <summary>
        /// QMZMYEYQMSJDCE is a separate stored cell. Editing either amount does not raise
        /// a notification for it.
        /// </summary>
        private string _QMSJ;
        public string QMSJ
        {
            get { return _QMSJ; }
            set { _QMSJ = value; RaisePropertyChanged("QMSJ"); }
        }
        private string _QMZMYE;
        public string QMZMYE
        {
            get { return _QMZMYE; }
            set { _QMZMYE = value; RaisePropertyChanged("QMZMYE"); }
        }
        private string _QMZMYEYQMSJDCE;
        public string QMZMYEYQMSJDCE
        {
            get { return _QMZMYEYQMSJDCE; }
            set { _QMZMYEYQMSJDCE = value; RaisePropertyChanged("QMZMYEYQMSJDCE"); }
        }
        /// <summary>
        /// Setting ZJ notifies only "ZJ", and the other cells of the row are left unchanged.
        /// </summary>
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
