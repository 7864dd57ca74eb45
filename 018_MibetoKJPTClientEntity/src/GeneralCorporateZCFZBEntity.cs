/*
 * Holds ten values: Asset, GDQY, ZJ, a nullable int ID, and two numbered sets of Field, NCYE and
 * QMYE, all strings. Each setter stores its value and then calls the inherited
 * RaisePropertyChanged with the property's name. No setter updates another property.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class GeneralCorporateZCFZBEntity : BaseEntity
    {
        private string _Asset;

        /// <summary>
        /// Asset and GDQY carry no number, so each is a single column outside the numbered sets.
        /// </summary>
        public string Asset
        {
            get { return _Asset; }
            set { _Asset = value; RaisePropertyChanged("Asset"); }
        }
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
        private Nullable<int> _ID;

        /// <summary>
        /// ID is Nullable&lt;int&gt; and starts as null.
        /// </summary>
        public Nullable<int> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// Bindings must use "NCYE1" and "NCYE2" exactly. They pair with Field1/QMYE1 and
        /// Field2/QMYE2 respectively.
        /// </summary>
        private string _NCYE1;

        public string NCYE1
        {
            get { return _NCYE1; }
            set { _NCYE1 = value; RaisePropertyChanged("NCYE1"); }
        }
        private string _NCYE2;

        public string NCYE2
        {
            get { return _NCYE2; }
            set { _NCYE2 = value; RaisePropertyChanged("NCYE2"); }
        }
        private string _QMYE1;

        /// <summary>
        /// FinancialStatement2005ZCFZBEntity names its numbered amounts NCS and NMS instead of NCYE
        /// and QMYE. Copying between the two classes by name matches only Asset, Field1, Field2,
        /// GDQY, ID and ZJ.
        /// </summary>
        public string QMYE1
        {
            get { return _QMYE1; }
            set { _QMYE1 = value; RaisePropertyChanged("QMYE1"); }
        }
        private string _QMYE2;

        public string QMYE2
        {
            get { return _QMYE2; }
            set { _QMYE2 = value; RaisePropertyChanged("QMYE2"); }
        }
        private string zj;

        public string ZJ
        {
            get { return zj; }
            // ZJ closes the class. A null value is stored and announced like any other.
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
