/*
 * Holds nine string values: ZJ, ID and L1 through L7. Each sits in a private field behind a
 * property whose setter stores the value and then calls the inherited RaisePropertyChanged with
 * that property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class EA_SYYHC00125Entity : BaseEntity
    {
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
        private string _ID;

        public string ID
        {
            get { return _ID; }
            // ID is a string, so it starts as null and accepts any text.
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
        private string _L5;

        public string L5
        {
            get { return _L5; }
            set { _L5 = value; RaisePropertyChanged("L5"); }
        }
        private string _L6;

        public string L6
        {
            get { return _L6; }
            set { _L6 = value; RaisePropertyChanged("L6"); }
        }
        private string _L7;

        public string L7
        {
            get { return _L7; }
            // Unlike in EA_SYYHA06148Entity, the L columns here are declared in number order, from
            // L1 to L7.
            set { _L7 = value; RaisePropertyChanged("L7"); }
        }
    }
}
