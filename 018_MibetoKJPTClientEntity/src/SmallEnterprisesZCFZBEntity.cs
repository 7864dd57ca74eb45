/*
 * Holds one row of eight text cells (Asset, GDQY, Field1, Field2 and the amount strings NCYE1,
 * NCYE2, QMYE1 and QMYE2), plus ZJ, keyed by a nullable ID. Each setter stores its value and then
 * raises a notice under its own property name. No cell updates another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class SmallEnterprisesZCFZBEntity : BaseEntity
    {
        /// <summary>
        /// Asset is plain text, and null or empty values are stored as given.
        /// </summary>
        private string _Asset;
        public string Asset
        {
            get { return _Asset; }
            set { _Asset = value; RaisePropertyChanged("Asset"); }
        }

        /// <summary>
        /// Field _Field1 is published as Field1. The notification uses the property name, not
        /// the field name.
        /// </summary>
        private string _Field1;
        public string Field1
        {
            get { return _Field1; }
            set { _Field1 = value; RaisePropertyChanged("Field1"); }
        }

        private string _Field2;
        public string Field2
        {
            get { return _Field2; }
            set { _Field2 = value; RaisePropertyChanged("Field2"); }
        }

        /// <summary>
        /// GDQY is independent of Asset: setting one neither changes nor notifies the other.
        /// </summary>
        private string _GDQY;
        public string GDQY
        {
            get { return _GDQY; }
            set { _GDQY = value; RaisePropertyChanged("GDQY"); }
        }
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// NCYE1 and NCYE2 are separate strings. Setting NCYE1 to "500" stores "500" and raises
        /// "NCYE1" only.
        /// </summary>
        private string _NCYE1;
        public string NCYE1
        {
            get { return _NCYE1; }
            set { _NCYE1 = value; RaisePropertyChanged("NCYE1"); }
        }

        private string _NCYE2;
        public string NCYE2
        {
            get { return _NCYE2; }
            set { _NCYE2 = value; RaisePropertyChanged("NCYE2"); }
        }

        /// <summary>
        /// QMYE1 and QMYE2 are stored amounts and are not derived from the NCYE cells.
        /// </summary>
        private string _QMYE1;
        public string QMYE1
        {
            get { return _QMYE1; }
            set { _QMYE1 = value; RaisePropertyChanged("QMYE1"); }
        }

        private string _QMYE2;
        public string QMYE2
        {
            get { return _QMYE2; }
            set { _QMYE2 = value; RaisePropertyChanged("QMYE2"); }
        }
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
