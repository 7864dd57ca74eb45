namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row of a grid with three text cells plus a category. Every setter raises a change
    /// notification under the public property name, so a binding path must use "Line1", never the
    /// field name "_L1".
    /// </summary>
    public class MJFYL_XJLLB_NBEntity : BaseEntity
    {
        /// <summary>
        /// Plain int, so a new row reads 0 until RecordId is assigned, and 0 cannot be told apart
        /// from a real id of 0.
        /// </summary>
        private int _ID;
        public int RecordId
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("RecordId"); }
        }

        private string _L1;
        public string Line1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("Line1"); }
        }
        private string _L2;
        public string Line2
        {
            get { return _L2; }
            set { _L2 = value; RaisePropertyChanged("Line2"); }
        }

        private string _L3;
        public string Line3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("Line3"); }
        }

        /// <summary>
        /// The field zj backs Category; the notification string must stay "Category" or the bound
        /// cell stops refreshing.
        /// </summary>
        private string zj;
        public string Category
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("Category"); }
        }
    }

    /// <summary>
    /// Row with nine text cells. Setters notify even when the new value equals the old one, so
    /// assigning the same value still triggers a refresh.
    /// </summary>
    public class MJFYL_YWHDBEntity : BaseEntity
    {
        private int _ID;
        public int RecordId
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("RecordId"); }
        }

        private string _L1;
        public string Line1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("Line1"); }
        }
        private string _L2;
        public string Line2
        {
            get { return _L2; }
            set { _L2 = value; RaisePropertyChanged("Line2"); }
        }

        private string _L3;
        public string Line3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("Line3"); }
        }

        private string _L4;
        public string Line4
        {
            get { return _L4; }
            set { _L4 = value; RaisePropertyChanged("Line4"); }
        }
        private string _L5;
        public string Line5
        {
            get { return _L5; }
            set { _L5 = value; RaisePropertyChanged("Line5"); }
        }
        private string _L6;
        public string Line6
        {
            get { return _L6; }
            set { _L6 = value; RaisePropertyChanged("Line6"); }
        }
        private string _L7;
        public string Line7
        {
            get { return _L7; }
            set { _L7 = value; RaisePropertyChanged("Line7"); }
        }
        private string _L8;
        public string Line8
        {
            get { return _L8; }
            set { _L8 = value; RaisePropertyChanged("Line8"); }
        }
        private string _L9;
        public string Line9
        {
            get { return _L9; }
            set { _L9 = value; RaisePropertyChanged("Line9"); }
        }
        /// <summary>
        /// Category holds text like the cells, so anything that groups rows by it compares strings,
        /// and a null Category is allowed.
        /// </summary>
        private string zj;
        public string Category
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("Category"); }
        }
    }

    /// <summary>
    /// Row with eight text cells. Amounts are kept as strings, so sums or comparisons must parse
    /// them first, and empty or null cells have to be handled by the caller.
    /// </summary>
    public class MJFYL_ZCFZBEntity : BaseEntity
    {
        private int _ID;
        public int RecordId
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("RecordId"); }
        }

        private string _L1;
        public string Line1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("Line1"); }
        }
        private string _L2;
        public string Line2
        {
            get { return _L2; }
            set { _L2 = value; RaisePropertyChanged("Line2"); }
        }

        private string _L3;
        public string Line3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("Line3"); }
        }

        private string _L4;
        public string Line4
        {
            get { return _L4; }
            set { _L4 = value; RaisePropertyChanged("Line4"); }
        }
        private string _L5;
        public string Line5
        {
            get { return _L5; }
            set { _L5 = value; RaisePropertyChanged("Line5"); }
        }
        private string _L6;
        public string Line6
        {
            get { return _L6; }
            set { _L6 = value; RaisePropertyChanged("Line6"); }
        }
        private string _L7;
        public string Line7
        {
            get { return _L7; }
            set { _L7 = value; RaisePropertyChanged("Line7"); }
        }
        private string _L8;
        public string Line8
        {
            get { return _L8; }
            set { _L8 = value; RaisePropertyChanged("Line8"); }
        }
        private string zj;
        public string Category
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("Category"); }
        }
    }
}
