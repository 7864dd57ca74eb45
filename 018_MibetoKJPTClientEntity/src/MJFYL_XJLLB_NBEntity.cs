namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row of a grid with three text cells plus a category. Every setter raises a change
    /// notification under the public property name, so a binding path must use "L1", never the
    /// field name "_L1".
    /// </summary>
    public class MJFYL_XJLLB_NBEntity : BaseEntity
    {
        /// <summary>
        /// Plain int, so a new row reads 0 until ID is assigned, and 0 cannot be told apart
        /// from a real id of 0.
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

        /// <summary>
        /// The field zj backs ZJ; the notification string must stay "ZJ" or the bound
        /// cell stops refreshing.
        /// </summary>
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }

    /// <summary>
    /// Row with nine text cells. Setters notify even when the new value equals the old one, so
    /// assigning the same value still triggers a refresh.
    /// </summary>
    public class MJFYL_YWHDBEntity : BaseEntity
    {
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
        private string _L8;
        public string L8
        {
            get { return _L8; }
            set { _L8 = value; RaisePropertyChanged("L8"); }
        }
        private string _L9;
        public string L9
        {
            get { return _L9; }
            set { _L9 = value; RaisePropertyChanged("L9"); }
        }
        /// <summary>
        /// ZJ holds text like the cells, so anything that groups rows by it compares strings,
        /// and a null ZJ is allowed.
        /// </summary>
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }

    /// <summary>
    /// Row with eight text cells. Amounts are kept as strings, so sums or comparisons must parse
    /// them first, and empty or null cells have to be handled by the caller.
    /// </summary>
    public class MJFYL_ZCFZBEntity : BaseEntity
    {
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
        private string _L8;
        public string L8
        {
            get { return _L8; }
            set { _L8 = value; RaisePropertyChanged("L8"); }
        }
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
