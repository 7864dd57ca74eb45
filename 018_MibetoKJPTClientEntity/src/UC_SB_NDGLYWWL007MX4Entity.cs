namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Detail row model for the fourth financing table. Its fields match the other detail row
    /// models one for one, so changes must be copied across to keep them aligned.
    /// </summary>
    public class UC_SB_NDGLYWWL007MX4Entity:BaseEntity
    {
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // There is no equality check, so assigning the same value still raises a change
            // notice.
            set { _ReportItemCode = value;
            // The notice name must equal the property name, or bound screens miss the change.
            RaisePropertyChanged("ReportItemCode");
            }
        }
        private string _ReportItemName;
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value;
            RaisePropertyChanged("ReportItemName");
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value;
            RaisePropertyChanged("Remark");
            }
        }
        private string _CellCode;
        public string CellCode
        {
            get { return _CellCode; }
            set { _CellCode = value;
            RaisePropertyChanged("CellCode");
            }
        }
        private int? _CellIndex;
        /// <summary>
        /// A null CellIndex means unset, which is not the same as 0.
        /// </summary>
        public int? CellIndex
        {
            get { return _CellIndex; }
            set { _CellIndex = value;
            RaisePropertyChanged("CellIndex");
            }
        }
        private string _Amount;
        /// <summary>
        /// Amount is free text. Nothing validates or parses it, and null or empty input is stored
        /// as given.
        /// </summary>
        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value;
            RaisePropertyChanged("Amount");
            }
        }
        private string _AmountRatio;
        /// <summary>
        /// AmountRatio is not computed from Amount. It keeps whatever value was last assigned.
        /// </summary>
        public string AmountRatio
        {
            get { return _AmountRatio; }
            set { _AmountRatio = value;
            RaisePropertyChanged("AmountRatio");
            }
        }
        private string _CounterpartyName;
        public string CounterpartyName
        {
            get { return _CounterpartyName; }
            set { _CounterpartyName = value;
            RaisePropertyChanged("CounterpartyName");
            }
        }
        private string _CurrentBalance;
        public string CurrentBalance
        {
            get { return _CurrentBalance; }
            set { _CurrentBalance = value;
            RaisePropertyChanged("CurrentBalance");
            }
        }
        /// <summary>
        /// 国家地区
        /// </summary>
        private string _CountryRegion;
        public string CountryRegion
        {
            get { return _CountryRegion; }
            set { _CountryRegion = value;
            RaisePropertyChanged("CountryRegion");
            }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        private string _UpdatedBy;
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value;
            RaisePropertyChanged("UpdatedBy");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        private string _UpdatedTime;
        public string UpdatedTime
        {
            get { return _UpdatedTime; }
            set { _UpdatedTime = value;
            RaisePropertyChanged("UpdatedTime");
            }
        }
        /// <summary>
        /// 行次
        /// </summary>
        private string _RowNo;
        public string RowNo
        {
            get { return _RowNo; }
            set { _RowNo = value;
            RaisePropertyChanged("RowNo");
            }
        }
        /// <summary>
        /// 境外关联方名称
        /// </summary>
        private string _OverseasRelatedName;
        public string OverseasRelatedName
        {
            get { return _OverseasRelatedName; }
            set { _OverseasRelatedName = value;
            RaisePropertyChanged("OverseasRelatedName");
            }
        }
        private string _InterestRate;
        /// <summary>
        /// The rate is text with no fixed scale. Whether "5" or "0.05" is given is up to the
        /// caller.
        /// </summary>
        public string InterestRate
        {
            get { return _InterestRate; }
            set { _InterestRate = value;
            RaisePropertyChanged("InterestRate");
            }
        }
        /// <summary>
        /// 融出金额
        /// </summary>
        private string _LendAmount;
        public string LendAmount
        {
            get { return _LendAmount; }
            set { _LendAmount = value;
            RaisePropertyChanged("LendAmount");
            }
        }
        /// <summary>
        /// 融入金额
        /// </summary>
        private string _BorrowAmount;
        public string BorrowAmount
        {
            get { return _BorrowAmount; }
            set { _BorrowAmount = value;
            RaisePropertyChanged("BorrowAmount");
            }
        }
        private string _FinancingStartDate;
        /// <summary>
        /// Start and end dates are independent text values. Nothing checks that the start date
        /// comes before the end date.
        /// </summary>
        public string FinancingStartDate
        {
            get { return _FinancingStartDate; }
            set { _FinancingStartDate = value;
            RaisePropertyChanged("FinancingStartDate");
            }
        }
        private string _FinancingEndDate;
        public string FinancingEndDate
        {
            get { return _FinancingEndDate; }
            set { _FinancingEndDate = value;
            RaisePropertyChanged("FinancingEndDate");
            }
        }
        /// <summary>
        /// 计提利息收入
        /// </summary>
        private string _AccruedInterestIncome;
        public string AccruedInterestIncome
        {
            get { return _AccruedInterestIncome; }
            set { _AccruedInterestIncome = value;
            RaisePropertyChanged("AccruedInterestIncome");
            }
        }
        /// <summary>
        /// 计提利息支出
        /// </summary>
        private string _AccruedInterestExpense;
        public string AccruedInterestExpense
        {
            get { return _AccruedInterestExpense; }
            set { _AccruedInterestExpense = value;
            RaisePropertyChanged("AccruedInterestExpense");
            }
        }
        private string _Subtotal;
        /// <summary>
        /// Subtotal is stored as assigned and does not sum the row amounts.
        /// </summary>
        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value;
            RaisePropertyChanged("Subtotal");
            }
        }
    }
}
