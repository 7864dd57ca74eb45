/*
 * Carries one report row as a BaseEntity with nine string properties plus a nullable integer ID.
 * Each setter writes its field first and then calls RaisePropertyChanged, so a handler that reads
 * the property during the call sees the new value. The names pair up by the suffixes 1 and 2:
 * NCS1/NCS2, NMS1/NMS2, Field1/Field2 and Project1/Project2.
 */
namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// BankZCFZBEntity
    /// </summary>
    public class BankZCFZBEntity : BaseEntity
    {
        private string rowLabel;

        public string ZJ
        {
            get { return rowLabel; }
            // Nothing in this code ties the literal "ZJ" to the property, so renaming ZJ means
            // editing this string by hand.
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
            // ID is int? and starts as null. Unlike the string columns it cannot hold text, so a
            // value read from text has to be parsed before it is assigned.
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _NCS1;
        public string NCS1
        {
            get { return _NCS1; }
            set { _NCS1 = value; RaisePropertyChanged("NCS1"); }
        }
        private string _NCS2;
        public string NCS2
        {
            get { return _NCS2; }
            set { _NCS2 = value; RaisePropertyChanged("NCS2"); }
        }
        private string _NMS1;
        public string NMS1
        {
            get { return _NMS1; }
            set { _NMS1 = value; RaisePropertyChanged("NMS1"); }
        }
        private string _NMS2;
        public string NMS2
        {
            get { return _NMS2; }
            set { _NMS2 = value; RaisePropertyChanged("NMS2"); }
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
