using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One balance-sheet row with two side-by-side halves, the suffixes 1 and 2 telling them apart.
    /// Asset and OwnersEquity label the halves, and each half has its own Field, opening and
    /// closing column.
    /// </summary>
    public class FinancialStatement2005ZCFZBEntity : BaseEntity
    {
        private string _Asset;

        public string Asset
        {
            get { return _Asset; }
            set { _Asset = value; RaisePropertyChanged("Asset"); }
        }
        /// <summary>
        /// Field1 goes with NCS1 and NMS1, and Field2 with the "2" columns.
        /// Mixing suffixes when copying values shifts data into the other half.
        /// </summary>
        private string _Field1;

        public string Field1
        {
            get { return _Field1; }
            set { _Field1 = value; RaisePropertyChanged("Field1"); }
        }
        private string _Field2;

        public string Field2
        {
            get { return _Field2; }
            set { _Field2 = value; RaisePropertyChanged("Field2"); }
        }
        private string _GDQY;

        public string GDQY
        {
            get { return _GDQY; }
            set { _GDQY = value; RaisePropertyChanged("GDQY"); }
        }
        /// <summary>
        /// ID is nullable, so rows may exist without one.
        /// </summary>
        private Nullable<int> _ID;

        public Nullable<int> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _NCS1;

        public string NCS1
        {
            get { return _NCS1; }
            set { _NCS1 = value; RaisePropertyChanged("NCS1"); }
        }
        private string _NCS2;

        public string NCS2
        {
            get { return _NCS2; }
            set { _NCS2 = value; RaisePropertyChanged("NCS2"); }
        }
        private string _NMS1;

        public string NMS1
        {
            get { return _NMS1; }
            set { _NMS1 = value; RaisePropertyChanged("NMS1"); }
        }
        private string _NMS2;

        public string NMS2
        {
            get { return _NMS2; }
            set { _NMS2 = value; RaisePropertyChanged("NMS2"); }
        }
        /// <summary>
        /// ZJ is declared last but binds by name, so its position does not matter for
        /// bindings.
        /// </summary>
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
