/*
 * Holds one row with a Project label, three amount strings and ZJ, keyed by a nullable ID. Every
 * setter stores its value and then raises a change notice under its own property name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class NotionsCHPLEntity : BaseEntity
    {
        /// <summary>
        /// ID is int?, so a row not yet given an ID reads null rather than 0.
        /// </summary>
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        /// <summary>
        /// Project is plain text and may be null or empty; nothing here checks it.
        /// </summary>
        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }

        /// <summary>
        /// Amounts are strings, so QMZMYEYQMSJDCE is kept as entered and is not
        /// recomputed when QMSJ or QMZMYE changes.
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
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
