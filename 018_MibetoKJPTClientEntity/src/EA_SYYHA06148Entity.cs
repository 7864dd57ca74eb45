/*
 * Holds nineteen string values: ZJ, ID and L1 through L17. Each property keeps its value in a
 * private field. Its setter stores the new value and then passes the property's own name, as a
 * string literal, to RaisePropertyChanged, which is inherited from BaseEntity. No property
 * computes, checks or converts anything, so every value is kept exactly as given, including null
 * or empty text.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class EA_SYYHA06148Entity : BaseEntity
    {
        private string zj;

        public string ZJ
        {
            get { return zj; }
            // The field is assigned before RaisePropertyChanged is called, so ZJ already returns
            // the new value during that call. No equality check comes first, so assigning the same
            // value twice raises two notices.
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
        private string _ID;

        /// <summary>
        /// ID is a string here, so it starts as null rather than 0, and nothing parses or checks it
        /// as a number.
        /// </summary>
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
        /// <summary>
        /// The declarations go L1, then L10 through L17, then L2 through L9. That is string order,
        /// not number order, so a column's place in the file tells nothing about its number.
        /// </summary>
        private string _L10;

        public string L10
        {
            get { return _L10; }
            // The name passed here is a literal, so renaming the property does not change it; the
            // string has to be updated by hand to keep matching the property.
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
            // L9 is the last property declared, even though L17 is the highest number.
            set { _L9 = value; RaisePropertyChanged("L9"); }
        }
    }

}
