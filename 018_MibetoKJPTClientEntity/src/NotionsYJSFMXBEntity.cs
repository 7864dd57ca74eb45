/*
 * Holds one row with Project, the amount strings QCZMYE and QMZMYE, and ZJ, keyed by a nullable
 * ID. Every setter stores the value first and then passes its property name to
 * RaisePropertyChanged.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class NotionsYJSFMXBEntity : BaseEntity
    {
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
        /// QCZMYE takes text as entered, so "0", an empty string and null are all kept as given.
        /// </summary>
        private string _QCZMYE;
        public string QCZMYE
        {
            get { return _QCZMYE; }
            set { _QCZMYE = value; RaisePropertyChanged("QCZMYE"); }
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
