namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row with an int? id, so null means no stored id. All value cells are strings.
    /// </summary>
    public class NotionsGDZCPLEntity : BaseEntity
    {
        private int? _ID;
        public int? RecordId
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("RecordId"); }
        }
        private string _LJZJ;
        public string CumulativeDepreciation
        {
            get { return _LJZJ; }
            set { _LJZJ = value; RaisePropertyChanged("CumulativeDepreciation"); }
        }

        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }

        /// <summary>
        /// ClosingNetValue is stored, not derived. Editing CumulativeDepreciation or Provision does
        /// not update it or notify for it.
        /// </summary>
        private string _QMZMJZ;
        public string ClosingNetValue
        {
            get { return _QMZMJZ; }
            set { _QMZMJZ = value; RaisePropertyChanged("ClosingNetValue"); }
        }
        private string _YJ;
        public string Provision
        {
            get { return _YJ; }
            set { _YJ = value; RaisePropertyChanged("Provision"); }
        }
        private string zj;
        public string Category
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("Category"); }
        }
    }
}
