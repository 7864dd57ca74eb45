/*
 * Holds one row of eight text cells, L1 to L8, with ZJ and an int ID. Every setter writes its
 * backing field before calling RaisePropertyChanged with the property name, and no property
 * depends on another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class NMZY_ZCFZBEntity : BaseEntity
    {
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// A new row reads ID 0 until it is set, because the field is a plain int.
        /// </summary>
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        /// <summary>
        /// Cells take any string, including null or non-numeric text, with no parsing or trimming.
        /// </summary>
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
            set { _L7 = value; RaisePropertyChanged("L7"); }
        }
        /// <summary>
        /// L8 is the last cell. Reading a cell that was never set returns null.
        /// </summary>
        private string _L8;
        public string L8
        {
            get { return _L8; }
            set { _L8 = value; RaisePropertyChanged("L8"); }
        }
    }
}
