/*
 * Represents one report row as a BaseEntity whose columns differ from the other ZCFZB entities:
 * NCYE and QMYE take the place of NCS and NMS, alongside Field, Project, ZJ and a nullable integer
 * ID. The names pair by the suffixes 1 and 2. Each setter writes its field and then calls the
 * inherited RaisePropertyChanged with the property name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// SecurityZCFZBEntity
    /// </summary>
    public class SecurityZCFZBEntity : BaseEntity
    {
        /// <summary>
        /// Stores ZJ. The setter passes "ZJ", so this field name stays internal to the class.
        /// </summary>
        private string rowLabel;

        public string ZJ
        {
            get { return rowLabel; }
            set { rowLabel = value; RaisePropertyChanged("ZJ"); }
        }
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
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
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
        private string _Project1;
        public string Project1
        {
            get { return _Project1; }
            set { _Project1 = value; RaisePropertyChanged("Project1"); }
        }
        private string _Project2;
        public string Project2
        {
            get { return _Project2; }
            set { _Project2 = value; RaisePropertyChanged("Project2"); }
        }
        private string _QMYE1;
        public string QMYE1
        {
            get { return _QMYE1; }
            // Example: QMYE1 = "8,000" keeps the comma, because the string is stored as given, and
            // then raises "QMYE1". QMYE2 is unaffected.
            set { _QMYE1 = value; RaisePropertyChanged("QMYE1"); }
        }
        private string _QMYE2;
        public string QMYE2
        {
            get { return _QMYE2; }
            set { _QMYE2 = value; RaisePropertyChanged("QMYE2"); }
        }
    }
    #endregion
}
