/*
 * Holds one row with Project, the two amount strings NCZMYE and QMZMYE, and ZJ, keyed by a
 * nullable ID. Each setter writes its field and then raises a notice under its own name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class NotionsYFZGXCMXBEntity : BaseEntity
    {
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// NCZMYE and QMZMYE are stored separately, so a change to one leaves the other, and its
        /// notice, untouched.
        /// </summary>
        private string _NCZMYE;
        public string NCZMYE
        {
            get { return _NCZMYE; }
            set { _NCZMYE = value; RaisePropertyChanged("NCZMYE"); }
        }

        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }

        private string _QMZMYE;
        public string QMZMYE
        {
            get { return _QMZMYE; }
            set { _QMZMYE = value; RaisePropertyChanged("QMZMYE"); }
        }

        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
