/*
 * Holds six values, BNS, ID, Project, Row, SNS and ZJ. ID is an int and the rest are strings. Each
 * setter stores its value and then calls the inherited RaisePropertyChanged with the property's
 * name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class FinancialStatement2005SYZQYBEntity : BaseEntity
    {
        private string _BNS;

        public string BNS
        {
            get { return _BNS; }
            set { _BNS = value; RaisePropertyChanged("BNS"); }
        }
        private int _ID;

        /// <summary>
        /// ID is a plain int here, so it starts at 0 and can never be null. An unset ID therefore
        /// reads the same as one set to 0.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _Project;

        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }
        private string _Row;

        public string Row
        {
            get { return _Row; }
            set { _Row = value; RaisePropertyChanged("Row"); }
        }
        private string _SNS;

        public string SNS
        {
            get { return _SNS; }
            set { _SNS = value; RaisePropertyChanged("SNS"); }
        }
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

    }
}
