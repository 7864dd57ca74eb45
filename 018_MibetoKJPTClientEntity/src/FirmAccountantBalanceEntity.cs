/*
 * Holds eight values: ZJ, an int ID and the strings L1 through L6. Each sits in a private field
 * behind a property whose setter stores the value and then calls the inherited
 * RaisePropertyChanged with the property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class FirmAccountantBalanceEntity : BaseEntity
    {
        private string zj;

        /// <summary>
        /// The notice string must equal the property name.
        /// </summary>
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
        private int _ID;

        /// <summary>
        /// Unlike in the EA_ classes, ID is an int here, so it reads 0 until set and cannot hold
        /// null or text.
        /// </summary>
        public int ID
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
            // L6 closes the class. The L columns are declared in number order, and each notice
            // carries its own exact name.
            set { _L6 = value; RaisePropertyChanged("L6"); }
        }
    }
}
