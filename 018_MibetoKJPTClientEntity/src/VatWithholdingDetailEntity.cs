namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row for one report item and tax item. Every setter stores the field first and then
    /// raises PropertyChanged. A handler that reads the property during the event therefore already
    /// sees the new value.
    /// </summary>
    public class VatWithholdingDetailEntity : BaseEntity
    {
        private string _ReportItemCode;
        private string _ReportItemName;
        private string _OperationSiteCode;
        /// <summary>
        /// This is the only non-string field in the class. It is null on a new row and stays null
        /// until a caller sets a sequence number.
        /// </summary>
        private int? _OperationSiteSeq;
        private string _TaxItemCode;
        private string _TaxItemName;
        /// <summary>
        /// The amount and balance fields are plain strings. This class never parses, rounds or
        /// range-checks them, so null, empty or non-numeric text is stored as given. Any arithmetic
        /// on them has to convert them first.
        /// </summary>
        private string _CurrentPeriodOccurred;
        private string _CurrentPeriodDeductedAmount;
        private string _CurrentPeriodBalance;
        private string _CurrentPeriodUndeducted;
        private string _OpeningBalance;
        private string _PayableBalance;
        private string _PayableTaxAmount;
        /// <summary>
        /// The rate is held as text. Nothing here fixes whether it is written as a percentage or a
        /// fraction.
        /// </summary>
        private string _PayableTaxRate;
        private string _ItemCategory;
        private string _ExclusiveTaxAmount;
        private string _RealEstateDeduction;
        private string _TotalTax;
        private string _DeductibleInclusiveAmount;
        /// <summary>
        /// The notification string in this property's setter must keep exactly the same spelling as
        /// the property name, underscores included.
        /// </summary>
        private string _ZZS_KCH_XXSE;
        private string _ZZS_XXSE;
        private string _VatPayableAmount;
        /// <summary>
        /// A free string. No list of allowed settings is enforced by this class.
        /// </summary>
        private string _VatRateSetting;

        public string ReportItemCode
        {
            get
            {
                return this._ReportItemCode;
            }
            set
            {
                // There is no equality check. Assigning the same value again still raises the
                // notification.
                this._ReportItemCode = value;
                // The string must equal the property name exactly. If a property is renamed and
                // this literal is not, bound controls keep showing the old value.
                base.RaisePropertyChanged("ReportItemCode");
            }
        }

        public string ReportItemName
        {
            get
            {
                return this._ReportItemName;
            }
            set
            {
                this._ReportItemName = value;
                base.RaisePropertyChanged("ReportItemName");
            }
        }

        public string OperationSiteCode
        {
            get
            {
                return this._OperationSiteCode;
            }
            set
            {
                this._OperationSiteCode = value;
                base.RaisePropertyChanged("OperationSiteCode");
            }
        }

        public int? OperationSiteSeq
        {
            get
            {
                return this._OperationSiteSeq;
            }
            set
            {
                // Setting null is accepted and still notifies, so a bound control can clear its
                // display.
                this._OperationSiteSeq = value;
                base.RaisePropertyChanged("OperationSiteSeq");
            }
        }

        public string TaxItemCode
        {
            get
            {
                return this._TaxItemCode;
            }
            set
            {
                this._TaxItemCode = value;
                base.RaisePropertyChanged("TaxItemCode");
            }
        }

        public string TaxItemName
        {
            get
            {
                return this._TaxItemName;
            }
            set
            {
                this._TaxItemName = value;
                base.RaisePropertyChanged("TaxItemName");
            }
        }

        public string CurrentPeriodOccurred
        {
            get
            {
                return this._CurrentPeriodOccurred;
            }
            set
            {
                this._CurrentPeriodOccurred = value;
                base.RaisePropertyChanged("CurrentPeriodOccurred");
            }
        }

        public string CurrentPeriodDeductedAmount
        {
            get
            {
                return this._CurrentPeriodDeductedAmount;
            }
            set
            {
                this._CurrentPeriodDeductedAmount = value;
                base.RaisePropertyChanged("CurrentPeriodDeductedAmount");
            }
        }

        public string CurrentPeriodBalance
        {
            get
            {
                return this._CurrentPeriodBalance;
            }
            set
            {
                this._CurrentPeriodBalance = value;
                base.RaisePropertyChanged("CurrentPeriodBalance");
            }
        }

        public string CurrentPeriodUndeducted
        {
            get
            {
                return this._CurrentPeriodUndeducted;
            }
            set
            {
                this._CurrentPeriodUndeducted = value;
                base.RaisePropertyChanged("CurrentPeriodUndeducted");
            }
        }

        public string OpeningBalance
        {
            get
            {
                return this._OpeningBalance;
            }
            set
            {
                this._OpeningBalance = value;
                base.RaisePropertyChanged("OpeningBalance");
            }
        }

        public string PayableBalance
        {
            get
            {
                return this._PayableBalance;
            }
            set
            {
                this._PayableBalance = value;
                base.RaisePropertyChanged("PayableBalance");
            }
        }

        public string PayableTaxAmount
        {
            get
            {
                return this._PayableTaxAmount;
            }
            set
            {
                this._PayableTaxAmount = value;
                base.RaisePropertyChanged("PayableTaxAmount");
            }
        }

        public string PayableTaxRate
        {
            get
            {
                return this._PayableTaxRate;
            }
            set
            {
                this._PayableTaxRate = value;
                base.RaisePropertyChanged("PayableTaxRate");
            }
        }

        public string ItemCategory
        {
            get
            {
                return this._ItemCategory;
            }
            set
            {
                this._ItemCategory = value;
                base.RaisePropertyChanged("ItemCategory");
            }
        }

        public string ExclusiveTaxAmount
        {
            get
            {
                return this._ExclusiveTaxAmount;
            }
            set
            {
                this._ExclusiveTaxAmount = value;
                base.RaisePropertyChanged("ExclusiveTaxAmount");
            }
        }

        public string RealEstateDeduction
        {
            get
            {
                return this._RealEstateDeduction;
            }
            set
            {
                this._RealEstateDeduction = value;
                base.RaisePropertyChanged("RealEstateDeduction");
            }
        }

        public string TotalTax
        {
            get
            {
                return this._TotalTax;
            }
            set
            {
                this._TotalTax = value;
                base.RaisePropertyChanged("TotalTax");
            }
        }

        public string DeductibleInclusiveAmount
        {
            get
            {
                return this._DeductibleInclusiveAmount;
            }
            set
            {
                this._DeductibleInclusiveAmount = value;
                base.RaisePropertyChanged("DeductibleInclusiveAmount");
            }
        }

        public string ZZS_KCH_XXSE
        {
            get
            {
                return this._ZZS_KCH_XXSE;
            }
            set
            {
                this._ZZS_KCH_XXSE = value;
                // This literal must match the property name character for character, or bindings
                // to ZZS_KCH_XXSE will not refresh.
                base.RaisePropertyChanged("ZZS_KCH_XXSE");
            }
        }

        public string ZZS_XXSE
        {
            get
            {
                return this._ZZS_XXSE;
            }
            set
            {
                this._ZZS_XXSE = value;
                base.RaisePropertyChanged("ZZS_XXSE");
            }
        }

        public string VatPayableAmount
        {
            get
            {
                return this._VatPayableAmount;
            }
            set
            {
                this._VatPayableAmount = value;
                base.RaisePropertyChanged("VatPayableAmount");
            }
        }

        public string VatRateSetting
        {
            get
            {
                return this._VatRateSetting;
            }
            set
            {
                this._VatRateSetting = value;
                base.RaisePropertyChanged("VatRateSetting");
            }
        }
    }
}
