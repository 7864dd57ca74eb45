/*
 * Holds one row with the text ZLJG, the amount strings NCZMYE and QMZMYE, and ZJ, keyed by a
 * nullable ID. Each setter writes its field and then raises a change notice named after the
 * property.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// This row has no Project column. ClassificationResult is the only text descriptor besides
    /// ZJ.
    /// </summary>
    public class NotionsYSZKAZLJGPLEntity : BaseEntity
    {
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _NCZMYE;
        public string NCZMYE
        {
            get { return _NCZMYE; }
            set { _NCZMYE = value; RaisePropertyChanged("NCZMYE"); }
        }

        private string _QMZMYE;
        public string QMZMYE
        {
            get { return _QMZMYE; }
            set { _QMZMYE = value; RaisePropertyChanged("QMZMYE"); }
        }

        /// <summary>
        /// Setting ZLJG passes "ZLJG" to RaisePropertyChanged, so anything listening for this cell
        /// must match that name.
        /// </summary>
        private string _ZLJG;
        public string ZLJG
        {
            get { return _ZLJG; }
            set { _ZLJG = value; RaisePropertyChanged("ZLJG"); }
        }
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
