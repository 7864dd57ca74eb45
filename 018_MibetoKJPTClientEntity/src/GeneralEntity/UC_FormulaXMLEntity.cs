/*
 * Holds six strings for a formula cell, BZ, Tooltip, Row, Column, UserControlName and
 * HiddenAttributeName, and each setter stores the value and then calls the inherited
 * RaisePropertyChanged with the property's name. No check compares old and new values, so
 * assigning the same value again still makes the call. Row and Column are text, not numbers.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
    public class UC_formulaXMLEntity : BaseEntity
    {
        private string _BZ;
        public string BZ
        {
            get { return _BZ; }
            set
            {
                _BZ = value;
                // The string literal must match the property name; renaming the property without
                // updating it leaves the call with a stale name.
                RaisePropertyChanged("BZ");
            }
        }
        private string _Tooltip;
        public string Tooltip
        {
            get { return _Tooltip; }
            set
            {
                _Tooltip = value;
                RaisePropertyChanged("Tooltip");
            }
        }

        private string _Row;
        public string Row
        {
            get { return _Row; }
            set
            {
                _Row = value;
                RaisePropertyChanged("Row");
            }
        }

        private string _Column;
        public string Column
        {
            get { return _Column; }
            set
            {
                _Column = value;
                RaisePropertyChanged("Column");
            }
        }

        private string _UserControlName;
        public string UserControlName
        {
            get { return _UserControlName; }
            set
            {
                _UserControlName = value;
                RaisePropertyChanged("UserControlName");
            }
        }
        private string _HiddenAttributeName;
        public string HiddenAttributeName
        {
            get { return _HiddenAttributeName; }
            set
            {
                _HiddenAttributeName = value;
                RaisePropertyChanged("HiddenAttributeName");
            }
        }

    }
}
