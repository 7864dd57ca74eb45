using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Master-table form of the related-enterprise record. It adds an Id and the chain-ratio fields
    /// but has no Updater or UpdateTime.
    /// </summary>
    public class RelatedEnterpriseTransactionMasterEntity : BaseEntity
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

        /// <summary>
        /// Nullable, so null means the row has no identifier yet.
        /// </summary>
        private System.Nullable<Int32> _Id;
        public System.Nullable<Int32> Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this.RaisePropertyChanged("Id");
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

        private System.String _BorrowPurchaseQuantityChainRatio;
        public System.String BorrowPurchaseQuantityChainRatio
        {
            get { return this._BorrowPurchaseQuantityChainRatio; }
            set
            {
                this._BorrowPurchaseQuantityChainRatio = value;
                this.RaisePropertyChanged("BorrowPurchaseQuantityChainRatio");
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

        private System.String _CapitalPurchaseQuantityChainRatio;
        public System.String CapitalPurchaseQuantityChainRatio
        {
            get { return this._CapitalPurchaseQuantityChainRatio; }
            set
            {
                this._CapitalPurchaseQuantityChainRatio = value;
                this.RaisePropertyChanged("CapitalPurchaseQuantityChainRatio");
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
    }
}
