namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row of a balance sheet. Amounts are strings and are passed to the view unparsed.
    /// </summary>
    public class BalanceSheetEntity : BaseEntity
    {
        private string _ItemCode;
        public string ItemCode
        {
            get { return this._ItemCode; }
            // Assigning the same value again still raises a notice. Renaming a property means
            // renaming this string too.
            set { this._ItemCode = value; RaisePropertyChanged("ItemCode"); }
        }

        private string _ItemCodeAlt;
        public string ItemCodeAlt
        {
            get { return this._ItemCodeAlt; }
            set { this._ItemCodeAlt = value; RaisePropertyChanged("ItemCodeAlt"); }
        }

        private string _ItemName;
        public string ItemName
        {
            get { return this._ItemName; }
            set { this._ItemName = value; RaisePropertyChanged("ItemName"); }
        }

        private string _ItemNameAlt;
        public string ItemNameAlt
        {
            get { return this._ItemNameAlt; }
            set { this._ItemNameAlt = value; RaisePropertyChanged("ItemNameAlt"); }
        }

        private string _ColumnCode;
        public string ColumnCode
        {
            get { return this._ColumnCode; }
            set { this._ColumnCode = value; RaisePropertyChanged("ColumnCode"); }
        }

        /// <summary>
        /// Null means no column number was set. Do not treat null as 0.
        /// </summary>
        private int? _ColumnNo;
        public int? ColumnNo
        {
            get { return this._ColumnNo; }
            set { this._ColumnNo = value; RaisePropertyChanged("ColumnNo"); }
        }

        private string _NCYE1;
        public string NCYE1
        {
            get { return this._NCYE1; }
            set { this._NCYE1 = value; RaisePropertyChanged("NCYE1"); }
        }

        private string _NCYE2;
        public string NCYE2
        {
            get { return this._NCYE2; }
            set { this._NCYE2 = value; RaisePropertyChanged("NCYE2"); }
        }

        private string _ClosingBalance;
        public string ClosingBalance
        {
            get { return this._ClosingBalance; }
            set { this._ClosingBalance = value; RaisePropertyChanged("ClosingBalance"); }
        }

        private string _ClosingBalanceAlt;
        public string ClosingBalanceAlt
        {
            get { return this._ClosingBalanceAlt; }
            set { this._ClosingBalanceAlt = value; RaisePropertyChanged("ClosingBalanceAlt"); }
        }

        private string _Remark;
        public string Remark
        {
            get { return this._Remark; }
            set { this._Remark = value; RaisePropertyChanged("Remark"); }
        }

    }
}
