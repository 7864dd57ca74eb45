using System;

namespace Mibeto.KJPT.ClientEntity
{

    /// <summary>
    /// Holds one row of this schedule for a bound screen. Every setter stores the new value first
    /// and then raises a change notification, so a handler that reads the property back sees the
    /// new value. No setter compares the old and new values, so assigning the same value again
    /// still notifies the screen.
    /// </summary>
    public class UC_SB_SDSNBA108000Entity : BaseEntity
        
    {

        /// <summary>
        /// All amount fields are strings, so this class does no parsing or rounding. A null, an
        /// empty string or any non-numeric text is stored as it arrives, and any sum such as a
        /// subtotal or total must be worked out by the caller.
        /// </summary>
        private string _DeductionA12;
        private string _DeductionA25;
        private string _CumulativeDeductionA12;
        private string _ReportItemCode;
        private string _ReportItemName;
        private string _CurrentYearTaxAmount;
        private string _PriorYearTaxAmount;
        private string _LineCode;
        /// <summary>
        /// This is the only nullable integer in the row. Null means no sequence has been set, so
        /// code that sorts or compares rows must handle the missing value itself.
        /// </summary>
        private System.Nullable<int> _LineSequence;
        private string _RegistrationLimit;
        private string _RegistrationLimitTax;
        private string _CountryRegion;
        private string _UpdatedBy;
        private string _UpdatedAt;
        private string _RowNumber;
        private string _OverseasTaxCreditTotal;
        private string _JWYNSSDE;
        private string _TargetPeriodAmount;
        private string _PeriodAdjustmentTax;
        private string _PeriodDeductionAmount;
        private string _PeriodExemptAmount;
        private string _PeriodPayableAmount;
        private string _PeriodPaidTax;
        private string _TaxRate;
        private string _ForeignTaxCreditLimit;
        private string _Subtotal;
        private string _Project;
        private string _Total;

        /// <summary>
        /// Every notification passes the property name as a literal string. If a property is
        /// renamed, its string must change too, or bound controls will quietly stop refreshing.
        /// </summary>
        public string DeductionA12
        {
            get { return _DeductionA12; }
            set
            {
                this._DeductionA12 = value;
                // This string must equal the property name exactly, including case, for the
                // binding to match it.
                this.RaisePropertyChanged("DeductionA12");
            }
        }

        public string DeductionA25
        {
            get { return _DeductionA25; }
            set
            {
                this._DeductionA25 = value;
                this.RaisePropertyChanged("DeductionA25");
            }
        }

        /// <summary>
        /// This property is stored and notified separately from DeductionA12. Setting one does not
        /// update the other.
        /// </summary>
        public string CumulativeDeductionA12
        {
            get { return _CumulativeDeductionA12; }
            set
            {
                this._CumulativeDeductionA12 = value;
                this.RaisePropertyChanged("CumulativeDeductionA12");
            }
        }

        /// <summary>
        /// 表样项目编码
        /// </summary>
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set
            {
                this._ReportItemCode = value;
                this.RaisePropertyChanged("ReportItemCode");
            }
        }

        /// <summary>
        /// 表式项目名称
        /// </summary>
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set
            {
                this._ReportItemName = value;
                this.RaisePropertyChanged("ReportItemName");
            }
        }

        public string CurrentYearTaxAmount
        {
            get { return _CurrentYearTaxAmount; }
            set
            {
                this._CurrentYearTaxAmount = value;
                this.RaisePropertyChanged("CurrentYearTaxAmount");
            }
        }

        public string PriorYearTaxAmount
        {
            get { return _PriorYearTaxAmount; }
            set
            {
                this._PriorYearTaxAmount = value;
                this.RaisePropertyChanged("PriorYearTaxAmount");
            }
        }

        public string LineCode
        {
            get { return _LineCode; }
            set
            {
                this._LineCode = value;
                this.RaisePropertyChanged("LineCode");
            }
        }

        /// <summary>
        /// Assigning null here is valid and raises the notification like any other value.
        /// </summary>
        public System.Nullable<int> LineSequence
        {
            get { return _LineSequence; }
            set
            {
                this._LineSequence = value;
                this.RaisePropertyChanged("LineSequence");
            }
        }

        public string RegistrationLimit
        {
            get { return _RegistrationLimit; }
            set
            {
                this._RegistrationLimit = value;
                this.RaisePropertyChanged("RegistrationLimit");
            }
        }

        public string RegistrationLimitTax
        {
            get { return _RegistrationLimitTax; }
            set
            {
                this._RegistrationLimitTax = value;
                this.RaisePropertyChanged("RegistrationLimitTax");
            }
        }

        /// <summary>
        /// 国家（地区）
        /// </summary>
        public string CountryRegion
        {
            get { return _CountryRegion; }
            set
            {
                this._CountryRegion = value;
                this.RaisePropertyChanged("CountryRegion");
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set
            {
                this._UpdatedBy = value;
                this.RaisePropertyChanged("UpdatedBy");
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set
            {
                this._UpdatedAt = value;
                this.RaisePropertyChanged("UpdatedAt");
            }
        }

        public string RowNumber
        {
            get { return _RowNumber; }
            set
            {
                this._RowNumber = value;
                this.RaisePropertyChanged("RowNumber");
            }
        }

        /// <summary>
        /// The class keeps no link between this total and the per-period amounts. It changes only
        /// when a caller assigns it.
        /// </summary>
        public string OverseasTaxCreditTotal
        {
            get { return _OverseasTaxCreditTotal; }
            set
            {
                this._OverseasTaxCreditTotal = value;
                this.RaisePropertyChanged("OverseasTaxCreditTotal");
            }
        }

        /// <summary>
        /// This behaves like every other string field: the value is stored unchanged and then the
        /// screen is notified.
        /// </summary>
        public string JWYNSSDE
        {
            get { return _JWYNSSDE; }
            set
            {
                this._JWYNSSDE = value;
                this.RaisePropertyChanged("JWYNSSDE");
            }
        }

        public string TargetPeriodAmount
        {
            get { return _TargetPeriodAmount; }
            set
            {
                this._TargetPeriodAmount = value;
                this.RaisePropertyChanged("TargetPeriodAmount");
            }
        }

        public string PeriodAdjustmentTax
        {
            get { return _PeriodAdjustmentTax; }
            set
            {
                this._PeriodAdjustmentTax = value;
                this.RaisePropertyChanged("PeriodAdjustmentTax");
            }
        }

        public string PeriodDeductionAmount
        {
            get { return _PeriodDeductionAmount; }
            set
            {
                this._PeriodDeductionAmount = value;
                this.RaisePropertyChanged("PeriodDeductionAmount");
            }
        }

        public string PeriodExemptAmount
        {
            get { return _PeriodExemptAmount; }
            set
            {
                this._PeriodExemptAmount = value;
                this.RaisePropertyChanged("PeriodExemptAmount");
            }
        }

        public string PeriodPayableAmount
        {
            get { return _PeriodPayableAmount; }
            set
            {
                this._PeriodPayableAmount = value;
                this.RaisePropertyChanged("PeriodPayableAmount");
            }
        }

        public string PeriodPaidTax
        {
            get { return _PeriodPaidTax; }
            set
            {
                this._PeriodPaidTax = value;
                this.RaisePropertyChanged("PeriodPaidTax");
            }
        }

        /// <summary>
        /// 税率
        /// </summary>
        public string TaxRate
        {
            get { return _TaxRate; }
            set
            {
                this._TaxRate = value;
                this.RaisePropertyChanged("TaxRate");
            }
        }

        /// <summary>
        /// This limit is not checked against any tax or credit amount in this class. Any comparison
        /// between them must be made outside it.
        /// </summary>
        public string ForeignTaxCreditLimit
        {
            get { return _ForeignTaxCreditLimit; }
            set
            {
                this._ForeignTaxCreditLimit = value;
                this.RaisePropertyChanged("ForeignTaxCreditLimit");
            }
        }

        /// <summary>
        /// 小计
        /// </summary>
        public string Subtotal
        {
            get { return _Subtotal; }
            set
            {
                this._Subtotal = value;
                this.RaisePropertyChanged("Subtotal");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public string Project
        {
            get { return _Project; }
            set
            {
                this._Project = value;
                this.RaisePropertyChanged("Project");
            }
        }

        public string Total
        {
            // Total, Subtotal and Project are plain stored values. None of them is computed from
            // the other fields of the row.
            get { return _Total; }
            set
            {
                this._Total = value;
                this.RaisePropertyChanged("Total");
            }
        }

        /// <summary>
        /// The constructor sets nothing, so every field starts as null and no notification is
        /// raised until a setter runs.
        /// </summary>
        public UC_SB_SDSNBA108000Entity()
        {

        }

    }

}
