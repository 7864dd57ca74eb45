using System;

namespace Mibeto.KJPT.ClientEntity
{

    /// <summary>
    /// Holds one row of the schedule of amounts carried forward, by year. Setters store the value
    /// and then notify the screen, with no check for an unchanged value.
    /// </summary>
    public class UC_SB_SDSNBA108030Entity : BaseEntity
        
    {

        private string _ReportItemCode;
        private string _ReportItemName;
        /// <summary>
        /// Amounts are strings, so no range or sign is enforced. A negative number, blank text or
        /// any other text is accepted.
        /// </summary>
        private string _CurrentYearDeferredSecond;
        private string _CurrentYearDeferredThird;
        private string _CurrentYearDeferredFourth;
        private string _CurrentYearDeferredFifth;
        private string _CurrentYearDeferredFirst;
        /// <summary>
        /// This subtotal is independent of the First through Fifth current-year fields. If those
        /// are 1, 2, 3, 4 and 5, this field still holds whatever was last assigned until a caller
        /// sets it to 15.
        /// </summary>
        private string _CurrentYearDeferredSubtotal;
        private string _LineCode;
        /// <summary>
        /// A null sequence is allowed and means no position has been assigned to the row.
        /// </summary>
        private System.Nullable<int> _LineSequence;
        private string _CountryRegion;
        private string _UpdatedBy;
        private string _UpdatedAt;
        private string _RowNumber;
        private string _BankYearDeferredCurrent;
        private string _BankYearDeferredSecond;
        private string _BankYearDeferredThird;
        private string _BankYearDeferredFourth;
        private string _BankYearDeferredFirst;
        /// <summary>
        /// The bank-year subtotal is stored on its own as well. Changing a bank-year field does not
        /// update it.
        /// </summary>
        private string _BankYearDeferredSubtotal;
        private string _PriorYearDeferredSecond;
        private string _PriorYearDeferredThird;
        private string _PriorYearDeferredFourth;
        private string _PriorYearDeferredFifth;
        private string _PriorYearDeferredFirst;
        /// <summary>
        /// The prior-year subtotal follows the same rule: the caller must set it after changing any
        /// of the five prior-year fields.
        /// </summary>
        private string _PriorYearDeferredSubtotal;
        private string _Project;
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
                // The name passed here must match the property exactly, or the bound cell keeps
                // showing its old value.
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

        public string CurrentYearDeferredSecond
        {
            get { return _CurrentYearDeferredSecond; }
            set
            {
                this._CurrentYearDeferredSecond = value;
                this.RaisePropertyChanged("CurrentYearDeferredSecond");
            }
        }

        public string CurrentYearDeferredThird
        {
            get { return _CurrentYearDeferredThird; }
            set
            {
                this._CurrentYearDeferredThird = value;
                this.RaisePropertyChanged("CurrentYearDeferredThird");
            }
        }

        public string CurrentYearDeferredFourth
        {
            get { return _CurrentYearDeferredFourth; }
            set
            {
                this._CurrentYearDeferredFourth = value;
                this.RaisePropertyChanged("CurrentYearDeferredFourth");
            }
        }

        public string CurrentYearDeferredFifth
        {
            get { return _CurrentYearDeferredFifth; }
            set
            {
                this._CurrentYearDeferredFifth = value;
                this.RaisePropertyChanged("CurrentYearDeferredFifth");
            }
        }

        public string CurrentYearDeferredFirst
        {
            get { return _CurrentYearDeferredFirst; }
            set
            {
                this._CurrentYearDeferredFirst = value;
                this.RaisePropertyChanged("CurrentYearDeferredFirst");
            }
        }

        public string CurrentYearDeferredSubtotal
        {
            get { return _CurrentYearDeferredSubtotal; }
            set
            {
                this._CurrentYearDeferredSubtotal = value;
                this.RaisePropertyChanged("CurrentYearDeferredSubtotal");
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

        /// <summary>
        /// This field is only set here. Nothing in the class copies it into any of the other
        /// bank-year fields.
        /// </summary>
        public string BankYearDeferredCurrent
        {
            get { return _BankYearDeferredCurrent; }
            set
            {
                this._BankYearDeferredCurrent = value;
                this.RaisePropertyChanged("BankYearDeferredCurrent");
            }
        }

        public string BankYearDeferredSecond
        {
            get { return _BankYearDeferredSecond; }
            set
            {
                this._BankYearDeferredSecond = value;
                this.RaisePropertyChanged("BankYearDeferredSecond");
            }
        }

        public string BankYearDeferredThird
        {
            get { return _BankYearDeferredThird; }
            set
            {
                this._BankYearDeferredThird = value;
                this.RaisePropertyChanged("BankYearDeferredThird");
            }
        }

        public string BankYearDeferredFourth
        {
            get { return _BankYearDeferredFourth; }
            set
            {
                this._BankYearDeferredFourth = value;
                this.RaisePropertyChanged("BankYearDeferredFourth");
            }
        }

        public string BankYearDeferredFirst
        {
            get { return _BankYearDeferredFirst; }
            set
            {
                this._BankYearDeferredFirst = value;
                this.RaisePropertyChanged("BankYearDeferredFirst");
            }
        }

        public string BankYearDeferredSubtotal
        {
            get { return _BankYearDeferredSubtotal; }
            set
            {
                this._BankYearDeferredSubtotal = value;
                this.RaisePropertyChanged("BankYearDeferredSubtotal");
            }
        }

        public string PriorYearDeferredSecond
        {
            get { return _PriorYearDeferredSecond; }
            set
            {
                this._PriorYearDeferredSecond = value;
                this.RaisePropertyChanged("PriorYearDeferredSecond");
            }
        }

        public string PriorYearDeferredThird
        {
            get { return _PriorYearDeferredThird; }
            set
            {
                this._PriorYearDeferredThird = value;
                this.RaisePropertyChanged("PriorYearDeferredThird");
            }
        }

        public string PriorYearDeferredFourth
        {
            get { return _PriorYearDeferredFourth; }
            set
            {
                this._PriorYearDeferredFourth = value;
                this.RaisePropertyChanged("PriorYearDeferredFourth");
            }
        }

        public string PriorYearDeferredFifth
        {
            get { return _PriorYearDeferredFifth; }
            set
            {
                this._PriorYearDeferredFifth = value;
                this.RaisePropertyChanged("PriorYearDeferredFifth");
            }
        }

        public string PriorYearDeferredFirst
        {
            get { return _PriorYearDeferredFirst; }
            set
            {
                this._PriorYearDeferredFirst = value;
                this.RaisePropertyChanged("PriorYearDeferredFirst");
            }
        }

        public string PriorYearDeferredSubtotal
        {
            get { return _PriorYearDeferredSubtotal; }
            set
            {
                this._PriorYearDeferredSubtotal = value;
                this.RaisePropertyChanged("PriorYearDeferredSubtotal");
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

        /// <summary>
        /// Total is a plain stored value, not a sum worked out by the class.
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
        /// The constructor leaves every field null, so a new row has no values until its setters
        /// run.
        /// </summary>
        public UC_SB_SDSNBA108030Entity()
        {

        }

    }

}
