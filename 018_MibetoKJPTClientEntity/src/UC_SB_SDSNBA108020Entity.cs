using System;

namespace Mibeto.KJPT.ClientEntity
{

    /// <summary>
    /// Holds one row of this schedule for a bound screen. It keeps separate columns for each prior
    /// year and for the bank years. Each setter stores the value and then notifies the screen, even
    /// when the value has not changed.
    /// </summary>
    public class UC_SB_SDSNBA108020Entity : BaseEntity
        
    {

        private string _ReportItemCode;
        private string _ReportItemName;
        /// <summary>
        /// All amounts are strings and are stored without checking. Empty text, null or text that
        /// is not a number are all accepted as they arrive.
        /// </summary>
        private string _NonFiscalPaidAmount;
        private string _NonFiscalActualAmount;
        private string _TargetYearPaidAmount;
        private string _TargetYearActualAmount;
        private string _LineCode;
        /// <summary>
        /// This is the only typed numeric field in the row, and it may be null when no order has
        /// been given.
        /// </summary>
        private System.Nullable<int> _LineSequence;
        private string _CountryRegion;
        private string _UpdatedBy;
        private string _UpdatedAt;
        private string _RowNumber;
        private string _BankYearAmount;
        private string _BankYearTargetPaid;
        private string _BankYearSecondAmount;
        private string _BankYearThirdAmount;
        private string _BankYearFourthAmount;
        private string _BankYearFirstAmount;
        /// <summary>
        /// This subtotal is not linked to the First through Fourth bank-year amounts. For example,
        /// setting those to 10, 20, 30 and 40 leaves this value as it was, so the caller must
        /// assign 100 itself.
        /// </summary>
        private string _BankYearSubtotal;
        private string _Project;
        private string _PriorYearTaxPaid;
        private string _PriorYearSecond;
        private string _PriorYearThird;
        private string _PriorYearFourth;
        private string _PriorYearFifth;
        private string _PriorYearFirst;
        /// <summary>
        /// The same applies here: the five prior-year fields and this subtotal are independent
        /// values. The caller has to sum the five fields and set this one.
        /// </summary>
        private string _PriorYearSubtotal;
        private string _Total;

        /// <summary>
        /// 表样项目编码
        /// </summary>
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set
            {
                this._ReportItemCode = value;
                // The literal name must stay in step with the property name. A mismatch compiles
                // without error but stops the screen from updating.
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

        public string NonFiscalPaidAmount
        {
            get { return _NonFiscalPaidAmount; }
            set
            {
                this._NonFiscalPaidAmount = value;
                this.RaisePropertyChanged("NonFiscalPaidAmount");
            }
        }

        public string NonFiscalActualAmount
        {
            get { return _NonFiscalActualAmount; }
            set
            {
                this._NonFiscalActualAmount = value;
                this.RaisePropertyChanged("NonFiscalActualAmount");
            }
        }

        public string TargetYearPaidAmount
        {
            get { return _TargetYearPaidAmount; }
            set
            {
                this._TargetYearPaidAmount = value;
                this.RaisePropertyChanged("TargetYearPaidAmount");
            }
        }

        public string TargetYearActualAmount
        {
            get { return _TargetYearActualAmount; }
            set
            {
                this._TargetYearActualAmount = value;
                this.RaisePropertyChanged("TargetYearActualAmount");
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

        public System.Nullable<int> LineSequence
        {
            get { return _LineSequence; }
            set
            {
                this._LineSequence = value;
                this.RaisePropertyChanged("LineSequence");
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

        public string BankYearAmount
        {
            get { return _BankYearAmount; }
            set
            {
                this._BankYearAmount = value;
                this.RaisePropertyChanged("BankYearAmount");
            }
        }

        public string BankYearTargetPaid
        {
            get { return _BankYearTargetPaid; }
            set
            {
                this._BankYearTargetPaid = value;
                this.RaisePropertyChanged("BankYearTargetPaid");
            }
        }

        public string BankYearSecondAmount
        {
            get { return _BankYearSecondAmount; }
            set
            {
                this._BankYearSecondAmount = value;
                this.RaisePropertyChanged("BankYearSecondAmount");
            }
        }

        public string BankYearThirdAmount
        {
            get { return _BankYearThirdAmount; }
            set
            {
                this._BankYearThirdAmount = value;
                this.RaisePropertyChanged("BankYearThirdAmount");
            }
        }

        public string BankYearFourthAmount
        {
            get { return _BankYearFourthAmount; }
            set
            {
                this._BankYearFourthAmount = value;
                this.RaisePropertyChanged("BankYearFourthAmount");
            }
        }

        public string BankYearFirstAmount
        {
            get { return _BankYearFirstAmount; }
            set
            {
                this._BankYearFirstAmount = value;
                this.RaisePropertyChanged("BankYearFirstAmount");
            }
        }

        public string BankYearSubtotal
        {
            get { return _BankYearSubtotal; }
            set
            {
                this._BankYearSubtotal = value;
                this.RaisePropertyChanged("BankYearSubtotal");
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

        public string PriorYearTaxPaid
        {
            get { return _PriorYearTaxPaid; }
            set
            {
                this._PriorYearTaxPaid = value;
                this.RaisePropertyChanged("PriorYearTaxPaid");
            }
        }

        public string PriorYearSecond
        {
            get { return _PriorYearSecond; }
            set
            {
                this._PriorYearSecond = value;
                this.RaisePropertyChanged("PriorYearSecond");
            }
        }

        public string PriorYearThird
        {
            get { return _PriorYearThird; }
            set
            {
                this._PriorYearThird = value;
                this.RaisePropertyChanged("PriorYearThird");
            }
        }

        public string PriorYearFourth
        {
            get { return _PriorYearFourth; }
            set
            {
                this._PriorYearFourth = value;
                this.RaisePropertyChanged("PriorYearFourth");
            }
        }

        public string PriorYearFifth
        {
            get { return _PriorYearFifth; }
            set
            {
                this._PriorYearFifth = value;
                this.RaisePropertyChanged("PriorYearFifth");
            }
        }

        public string PriorYearFirst
        {
            get { return _PriorYearFirst; }
            set
            {
                this._PriorYearFirst = value;
                this.RaisePropertyChanged("PriorYearFirst");
            }
        }

        /// <summary>
        /// 以前年度小计
        /// </summary>
        public string PriorYearSubtotal
        {
            get { return _PriorYearSubtotal; }
            set
            {
                this._PriorYearSubtotal = value;
                this.RaisePropertyChanged("PriorYearSubtotal");
            }
        }

        /// <summary>
        /// Total is stored, never computed, so it changes only when it is assigned.
        /// </summary>
        public string Total
        {
            get { return _Total; }
            set
            {
                this._Total = value;
                this.RaisePropertyChanged("Total");
            }
        }

        /// <summary>
        /// The constructor sets no values, so every field starts as null.
        /// </summary>
        public UC_SB_SDSNBA108020Entity()
        {

        }

    }

}
