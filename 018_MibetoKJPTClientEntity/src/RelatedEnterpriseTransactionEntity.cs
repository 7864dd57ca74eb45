using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Record with the purchase, borrow and capital ratios, quantities and time ranges, all stored
    /// as strings. Each setter raises a change notice carrying the property name.
    /// </summary>
    public class RelatedEnterpriseTransactionEntity : BaseEntity
    {
        private System.String _PurchaseRatio;
        public System.String PurchaseRatio
        {
            get { return this._PurchaseRatio; }
            set
            {
                this._PurchaseRatio = value;
                this.RaisePropertyChanged("PurchaseRatio");
            }
        }

        private System.String _PurchaseQuantity;
        public System.String PurchaseQuantity
        {
            get { return this._PurchaseQuantity; }
            set
            {
                this._PurchaseQuantity = value;
                this.RaisePropertyChanged("PurchaseQuantity");
            }
        }

        private System.String _OperationDimensionCode;
        public System.String OperationDimensionCode
        {
            get { return this._OperationDimensionCode; }
            set
            {
                this._OperationDimensionCode = value;
                this.RaisePropertyChanged("OperationDimensionCode");
            }
        }

        /// <summary>
        /// Nullable, so an unset sequence stays null rather than zero.
        /// </summary>
        private System.Nullable<Int32> _OperationDimensionSeq;
        public System.Nullable<Int32> OperationDimensionSeq
        {
            get { return this._OperationDimensionSeq; }
            set
            {
                this._OperationDimensionSeq = value;
                this.RaisePropertyChanged("OperationDimensionSeq");
            }
        }

        private System.String _ShareholderName;
        public System.String ShareholderName
        {
            get { return this._ShareholderName; }
            set
            {
                this._ShareholderName = value;
                this.RaisePropertyChanged("ShareholderName");
            }
        }

        private System.String _Updater;
        public System.String Updater
        {
            get { return this._Updater; }
            set
            {
                this._Updater = value;
                this.RaisePropertyChanged("Updater");
            }
        }

        /// <summary>
        /// Stored as a string here, not a DateTime.
        /// </summary>
        private System.String _UpdateTime;
        public System.String UpdateTime
        {
            get { return this._UpdateTime; }
            set
            {
                this._UpdateTime = value;
                this.RaisePropertyChanged("UpdateTime");
            }
        }

        private System.String _BorrowPurchaseRatio;
        public System.String BorrowPurchaseRatio
        {
            get { return this._BorrowPurchaseRatio; }
            set
            {
                this._BorrowPurchaseRatio = value;
                this.RaisePropertyChanged("BorrowPurchaseRatio");
            }
        }

        private System.String _BorrowPurchaseQuantity;
        public System.String BorrowPurchaseQuantity
        {
            get { return this._BorrowPurchaseQuantity; }
            set
            {
                this._BorrowPurchaseQuantity = value;
                this.RaisePropertyChanged("BorrowPurchaseQuantity");
            }
        }

        private System.String _BorrowEndTime;
        public System.String BorrowEndTime
        {
            get { return this._BorrowEndTime; }
            set
            {
                this._BorrowEndTime = value;
                this.RaisePropertyChanged("BorrowEndTime");
            }
        }

        private System.String _BorrowStartTime;
        public System.String BorrowStartTime
        {
            get { return this._BorrowStartTime; }
            set
            {
                this._BorrowStartTime = value;
                this.RaisePropertyChanged("BorrowStartTime");
            }
        }

        private System.String _RecordId;
        public System.String RecordId
        {
            get { return this._RecordId; }
            set
            {
                this._RecordId = value;
                this.RaisePropertyChanged("RecordId");
            }
        }

        private System.String _CapitalPurchaseRatio;
        public System.String CapitalPurchaseRatio
        {
            get { return this._CapitalPurchaseRatio; }
            set
            {
                this._CapitalPurchaseRatio = value;
                this.RaisePropertyChanged("CapitalPurchaseRatio");
            }
        }

        private System.String _CapitalPurchaseQuantity;
        public System.String CapitalPurchaseQuantity
        {
            get { return this._CapitalPurchaseQuantity; }
            set
            {
                this._CapitalPurchaseQuantity = value;
                this.RaisePropertyChanged("CapitalPurchaseQuantity");
            }
        }

        private System.String _CapitalEndTime;
        public System.String CapitalEndTime
        {
            get { return this._CapitalEndTime; }
            set
            {
                this._CapitalEndTime = value;
                this.RaisePropertyChanged("CapitalEndTime");
            }
        }

        private System.String _CapitalStartTime;
        public System.String CapitalStartTime
        {
            get { return this._CapitalStartTime; }
            set
            {
                this._CapitalStartTime = value;
                this.RaisePropertyChanged("CapitalStartTime");
            }
        }

    }
}
