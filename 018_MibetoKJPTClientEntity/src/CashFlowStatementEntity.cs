namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row of a cash-flow statement. Every value, amounts included, is held as text, so any
    /// arithmetic has to parse it first and decide what to do with empty or non-numeric input.
    /// </summary>
    public class CashFlowStatementEntity : BaseEntity
    {
        private string _ItemCode;
        public string ItemCode
        {
            get { return this._ItemCode; }
            // Each setter raises the change notice on every assignment, even when the value is
            // unchanged. The string passed must match the property name exactly, or bound views
            // will not refresh.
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

        private string _CurrentAmount;
        public string CurrentAmount
        {
            get { return this._CurrentAmount; }
            set { this._CurrentAmount = value; RaisePropertyChanged("CurrentAmount"); }
        }

        private string _CurrentAmountAlt;
        public string CurrentAmountAlt
        {
            get { return this._CurrentAmountAlt; }
            set { this._CurrentAmountAlt = value; RaisePropertyChanged("CurrentAmountAlt"); }
        }

        private string _ColumnCode;
        public string ColumnCode
        {
            get { return this._ColumnCode; }
            set { this._ColumnCode = value; RaisePropertyChanged("ColumnCode"); }
        }

        /// <summary>
        /// Nullable, so a row with no column number stays null rather than reading as 0.
        /// </summary>
        private int? _ColumnNo;
        public int? ColumnNo
        {
            get { return this._ColumnNo; }
            set { this._ColumnNo = value; RaisePropertyChanged("ColumnNo"); }
        }

        private string _SNJE;
        public string SNJE
        {
            get { return this._SNJE; }
            set { this._SNJE = value; RaisePropertyChanged("SNJE"); }
        }

        private string _SNJE1;
        public string SNJE1
        {
            get { return this._SNJE1; }
            set { this._SNJE1 = value; RaisePropertyChanged("SNJE1"); }
        }

        private string _Remark;
        public string Remark
        {
            get { return this._Remark; }
            set { this._Remark = value; RaisePropertyChanged("Remark"); }
        }

    }
}
