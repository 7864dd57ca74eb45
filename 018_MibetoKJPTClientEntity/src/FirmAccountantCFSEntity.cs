/*
 * Holds ZJ, an int ID and the strings L1 through L3. Each sits in a private field behind a
 * property whose setter stores the value and then calls the inherited RaisePropertyChanged with
 * the property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class FirmAccountantCFSEntity : BaseEntity
    {
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }

        private int _ID;

        /// <summary>
        /// Because ID is an int, it reads 0 before it is set.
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
    }
}
