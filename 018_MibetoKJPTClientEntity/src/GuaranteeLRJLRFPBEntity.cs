/*
 * Stores a single report row whose amounts are kept as raw strings. Nothing here parses, trims or
 * validates them, so "1,000.00", an empty string or null are stored and returned exactly as
 * assigned. Every setter assigns its field and then calls the inherited RaisePropertyChanged with
 * the property's name. BNS1/BNS2 and SNS1/SNS2 follow the same 1/2 pairing as Field and Project.
 */
namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// GuaranteeLRJLRFPBEntity
    /// </summary>
    public class GuaranteeLRJLRFPBEntity : BaseEntity
    {
        /// <summary>
        /// Private store for ZJ; its name differs from the property it serves.
        /// </summary>
        private string rowLabel;

        public string ZJ
        {
            get { return rowLabel; }
            set { rowLabel = value; RaisePropertyChanged("ZJ"); }
        }
        private string _BNS1;
        public string BNS1
        {
            get { return _BNS1; }
            // Example: setting BNS1 to "250" puts "250" in _BNS1 and then raises "BNS1". Reading
            // BNS1 afterwards returns "250" unchanged.
            set { _BNS1 = value; RaisePropertyChanged("BNS1"); }
        }
        private string _BNS2;
        public string BNS2
        {
            get { return _BNS2; }
            set { _BNS2 = value; RaisePropertyChanged("BNS2"); }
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
        private string _SNS1;
        public string SNS1
        {
            get { return _SNS1; }
            set { _SNS1 = value; RaisePropertyChanged("SNS1"); }
        }
        private string _SNS2;
        public string SNS2
        {
            get { return _SNS2; }
            set { _SNS2 = value; RaisePropertyChanged("SNS2"); }
        }
    }
    #endregion
}
