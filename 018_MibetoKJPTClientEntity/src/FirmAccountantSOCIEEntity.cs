/*
 * Holds nineteen values: ZJ, an int ID and the strings L1 through L17. Each sits in a private
 * field behind a property whose setter stores the value and then calls the inherited
 * RaisePropertyChanged with the property's name. Its shape matches EA_SYYHA06148Entity, except
 * that ID here is an int and so reads 0 until assigned.
 */
namespace Mibeto.KJPT.ClientEntity
{ 
    public class FirmAccountantSOCIEEntity : BaseEntity
    {
        private string zj;

        public string ZJ
        {
            get { return zj; }
            // The field is set before RaisePropertyChanged runs, so ZJ already returns the new
            // value inside that call. Every assignment raises a notice, whether or not the value
            // changed.
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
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
        private string _L10;

        /// <summary>
        /// The declarations follow string order: L1, then L10 through L17, then L2 through L9. A
        /// column's place in the file therefore does not track its number.
        /// </summary>
        public string L10
        {
            get { return _L10; }
            // The literal "L10" has to match the property name exactly, and renaming the property
            // leaves the string unchanged.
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
        private string _L13;

        public string L13
        {
            get { return _L13; }
            set { _L13 = value; RaisePropertyChanged("L13"); }
        }
        private string _L14;

        public string L14
        {
            get { return _L14; }
            set { _L14 = value; RaisePropertyChanged("L14"); }
        }
        private string _L15;

        public string L15
        {
            get { return _L15; }
            set { _L15 = value; RaisePropertyChanged("L15"); }
        }
        private string _L16;

        public string L16
        {
            get { return _L16; }
            set { _L16 = value; RaisePropertyChanged("L16"); }
        }
        private string _L17;

        public string L17
        {
            get { return _L17; }
            set { _L17 = value; RaisePropertyChanged("L17"); }
        }
        private string _L2;

        /// <summary>
        /// L2 starts the second run of declarations, after L17.
        /// </summary>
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
            // L9 is the last property declared. Null or empty text is stored and announced exactly
            // as given.
            set { _L9 = value; RaisePropertyChanged("L9"); }
        }
    }
}
