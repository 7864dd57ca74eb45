/*
 * Holds one row of twelve text cells, L1 to L12, plus ZJ and an int ID. Each setter stores the
 * value in its field and then passes the matching property name to RaisePropertyChanged from
 * BaseEntity. A listener that reads the property during that call therefore already sees the new
 * value. No setter checks its input or touches another property.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row with twelve cells. The declaration order (L1, Line10, Line11, Line12, Line2 and so
    /// on) does not affect binding; only the names passed to RaisePropertyChanged matter.
    /// </summary>
    public class NMZY_CYQYBDBEntity : BaseEntity
    {
        /// <summary>
        /// ZJ is stored as text like the cells and may be null. Setting it notifies only "ZJ".
        /// </summary>
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ID is a non-nullable int here, so an unsaved row reads 0, unlike the Notions rows,
        /// which use int?.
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
        /// <summary>
        /// Each cell reports its own name. For example, setting L10 to "5" stores "5" and raises
        /// "L10".
        /// </summary>
        private string _L10;
        public string L10
        {
            get { return _L10; }
            set { _L10 = value; RaisePropertyChanged("L10"); }
        }
        private string _L11;
        public string L11
        {
            get { return _L11; }
            set { _L11 = value; RaisePropertyChanged("L11"); }
        }
        private string _L12;
        public string L12
        {
            get { return _L12; }
            set { _L12 = value; RaisePropertyChanged("L12"); }
        }
        /// <summary>
        /// A wrong string in any RaisePropertyChanged call would still update the field but report
        /// a different property name.
        /// </summary>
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
        /// <summary>
        /// Setters do not compare against the old value, so writing the same string twice calls
        /// RaisePropertyChanged twice.
        /// </summary>
        private string _L9;
        public string L9
        {
            get { return _L9; }
            set { _L9 = value; RaisePropertyChanged("L9"); }
        }
    }
}
