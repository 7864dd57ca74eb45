/*
 * Holds six string values: ZJ, ID and L1 through L4. Each sits behind a property whose setter
 * stores the value and then calls the inherited RaisePropertyChanged with the property's own name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class EA_SYYHC00126Entity : BaseEntity
    {
        private string zj;

        public string ZJ
        {
            get { return zj; }
            // No equality check comes first, so assigning the same ZJ twice raises two notices.
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
        private string _ID;

        public string ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _L1;

        public string L1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("L1"); }
        }
        private string _L2;

        public string L2
        {
            get { return _L2; }
            set { _L2 = value; RaisePropertyChanged("L2"); }
        }
        private string _L3;

        public string L3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("L3"); }
        }
        private string _L4;

        public string L4
        {
            get { return _L4; }
            set { _L4 = value; RaisePropertyChanged("L4"); }
        }
    }
}
