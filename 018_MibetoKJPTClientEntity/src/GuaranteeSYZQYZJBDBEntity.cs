/*
 * Models one report row as a BaseEntity with string columns in 1/2 pairs (Field, JE, Project),
 * plus ZJ and a nullable integer ID. Each setter writes its backing field and then notifies
 * through RaisePropertyChanged under the property's name. No setter checks whether the value has
 * changed.
 */
namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// GuaranteeSYZQYZJBDBEntity
    /// </summary>
    public class GuaranteeSYZQYZJBDBEntity : BaseEntity
    {
        /// <summary>
        /// Backs ZJ. The setter passes "ZJ", so this field's name is never handed to
        /// RaisePropertyChanged.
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
        private string _JE1;
        /// <summary>
        /// JE1 and JE2 are independent: setting one neither copies into the other nor raises the
        /// other's name.
        /// </summary>
        public string JE1
        {
            get { return _JE1; }
            set { _JE1 = value; RaisePropertyChanged("JE1"); }
        }
        private string _JE2;
        public string JE2
        {
            get { return _JE2; }
            set { _JE2 = value; RaisePropertyChanged("JE2"); }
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
    }
    #endregion
}
