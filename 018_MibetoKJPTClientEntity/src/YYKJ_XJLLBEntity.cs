/*
 * Holds one row of three text cells with ZJ and an int ID. Every setter assigns its backing field
 * before calling RaisePropertyChanged with the property name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class YYKJ_XJLLBEntity : BaseEntity
    {
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ID is a plain int, so it reads 0 until it is assigned.
        /// </summary>
        private int _ID;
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
