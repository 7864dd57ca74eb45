using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row for a tax credit carried across years, with one amount column per year and the
    /// current-year figures.
    /// </summary>
    public class M_SB_SDSNBA107050Entity : BaseEntity
    {
        private string _CurrentYearTaxExemptAmount;

        public string CurrentYearTaxExemptAmount
        {
            get
            {
                return _CurrentYearTaxExemptAmount;
            }

            set
            {
                _CurrentYearTaxExemptAmount = value;
                this.RaisePropertyChanged("CurrentYearTaxExemptAmount");
            }
        }

        private string _CurrentYearDeductibleTax;

        public string CurrentYearDeductibleTax
        {
            get
            {
                return _CurrentYearDeductibleTax;
            }

            set
            {
                _CurrentYearDeductibleTax = value;
                this.RaisePropertyChanged("CurrentYearDeductibleTax");
            }
        }

        /// <summary>
        /// Stored independently. This class does not cap it at CurrentYearTaxExemptAmount or
        /// CurrentYearDeductibleTax.
        /// </summary>
        private string _CurrentYearActualExemptAmount;

        public string CurrentYearActualExemptAmount
        {
            get
            {
                return _CurrentYearActualExemptAmount;
            }

            set
            {
                _CurrentYearActualExemptAmount = value;
                this.RaisePropertyChanged("CurrentYearActualExemptAmount");
            }
        }

        private string _CurrentYearAppliedInvestmentAmount;

        public string CurrentYearAppliedInvestmentAmount
        {
            get
            {
                return _CurrentYearAppliedInvestmentAmount;
            }

            set
            {
                _CurrentYearAppliedInvestmentAmount = value;
                this.RaisePropertyChanged("CurrentYearAppliedInvestmentAmount");
            }
        }

        private string _RowNumber;

        public string RowNumber
        {
            get
            {
                return _RowNumber;
            }

            set
            {
                _RowNumber = value;
                this.RaisePropertyChanged("RowNumber");
            }
        }

        private int? _RecordId;

        public int? RecordId
        {
            get
            {
                return _RecordId;
            }

            set
            {
                _RecordId = value;
                this.RaisePropertyChanged("RecordId");
            }
        }

        private string _AccountedYearDeductibleAmount;

        public string AccountedYearDeductibleAmount
        {
            get
            {
                return _AccountedYearDeductibleAmount;
            }

            set
            {
                _AccountedYearDeductibleAmount = value;
                this.RaisePropertyChanged("AccountedYearDeductibleAmount");
            }
        }

        /// <summary>
        /// The year is kept as text, so no numeric range or format is enforced.
        /// </summary>
        private string _Year;

        public string Year
        {
            get
            {
                return _Year;
            }

            set
            {
                _Year = value;
                this.RaisePropertyChanged("Year");
            }
        }

        /// <summary>
        /// Its notification uses the same short name. Keep the string and the property name
        /// identical, or bindings to it stop updating.
        /// </summary>
        private string _QERND;

        public string QERND
        {
            get
            {
                return _QERND;
            }

            set
            {
                _QERND = value;
                this.RaisePropertyChanged("QERND");
            }
        }

        private string _ThirdYearAmount;

        public string ThirdYearAmount
        {
            get
            {
                return _ThirdYearAmount;
            }

            set
            {
                _ThirdYearAmount = value;
                this.RaisePropertyChanged("ThirdYearAmount");
            }
        }

        private string _QSIND;

        public string QSIND
        {
            get
            {
                return _QSIND;
            }

            set
            {
                _QSIND = value;
                this.RaisePropertyChanged("QSIND");
            }
        }

        private string _QWUND;

        public string QWUND
        {
            get
            {
                return _QWUND;
            }

            set
            {
                _QWUND = value;
                this.RaisePropertyChanged("QWUND");
            }
        }

        private string _QYIND;

        public string QYIND
        {
            get
            {
                return _QYIND;
            }

            set
            {
                _QYIND = value;
                this.RaisePropertyChanged("QYIND");
            }
        }

        /// <summary>
        /// Set from outside. It is not the sum of the year columns, and it does not change when
        /// they do.
        /// </summary>
        private string _SubtotalAmount;

        public string SubtotalAmount
        {
            get
            {
                return _SubtotalAmount;
            }

            set
            {
                _SubtotalAmount = value;
                this.RaisePropertyChanged("SubtotalAmount");
            }
        }

        private string _ItemName;

        public string ItemName
        {
            get
            {
                return _ItemName;
            }

            set
            {
                _ItemName = value;
                this.RaisePropertyChanged("ItemName");
            }
        }

        private string _Remarks;

        public string Remarks
        {
            get
            {
                return _Remarks;
            }

            set
            {
                _Remarks = value;
                this.RaisePropertyChanged("Remarks");
            }
        }


    }
}
