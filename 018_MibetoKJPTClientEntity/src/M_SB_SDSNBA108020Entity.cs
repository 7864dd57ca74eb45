using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of the carry-forward schedule. The prior-year and current-year fields each stand for
    /// one year back, and the names ending in Quarter do not match the years in their summaries. Go
    /// by the summaries, not the suffix.
    /// </summary>
    public class M_SB_SDSNBA108020Entity : BaseEntity
    {
        /// <summary>
        /// 本年分生的境外所得实缴税额
        /// </summary>
        private string _CurrentYearNonTaxIncome;
        /// <summary>
        /// 本年发生的股息红利权益性投资所得
        /// </summary>
        private string _CurrentYearTaxIncome;
        /// <summary>
        /// 本年发生的股息红利权益性投资所得
        /// </summary>
        private string _CurrentYearTargetNonTax;
        /// <summary>
        /// 本年度所得
        /// </summary>
        private string _CurrentYearTargetTax;
        /// <summary>
        /// 国家/地区
        /// </summary>
        private string _CountryRegion;
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        private string _CountryRegionCode;
        /// <summary>
        /// 行次
        /// </summary>
        private string _LineNumber;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（本年）
        /// </summary>
        private string _PriorYearBalance;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（2年以上）
        /// </summary>
        private string _PriorYearTargetNonTax;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（2年）
        /// </summary>
        private string _PriorYearSecondQuarter;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（5年以上）
        /// </summary>
        private string _PriorYearThirdQuarter;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（4年）
        /// </summary>
        private string _PriorYearFourthQuarter;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（1年）
        /// </summary>
        private string _PriorYearFirstQuarter;
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额
        /// </summary>
        private string _PriorYearSubtotal;
        /// <summary>
        /// 以前年度最低税负结转可抵免所得额
        /// </summary>
        private string _CurrentYearDeductionTarget;
        /// <summary>
        /// 前年（前2年）
        /// </summary>
        private string _CurrentYearSecondQuarter;
        /// <summary>
        /// 前5年以上
        /// </summary>
        private string _CurrentYearThirdQuarter;
        /// <summary>
        /// 前3年
        /// </summary>
        private string _CurrentYearFourthQuarter;
        /// <summary>
        /// 前4年
        /// </summary>
        private string _CurrentYearFifthQuarter;
        /// <summary>
        /// 前1年
        /// </summary>
        private string _CurrentYearFirstQuarter;
        /// <summary>
        /// 以前年度最低税负结转可抵免所得额
        /// </summary>
        private string _CurrentYearSubtotal;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _Total;

        /// <summary>
        /// 本年分生的境外所得实缴税额
        /// </summary>
        public string CurrentYearNonTaxIncome
        {
            get { return _CurrentYearNonTaxIncome; }
            set
            {
                _CurrentYearNonTaxIncome = value;
                RaisePropertyChanged("CurrentYearNonTaxIncome");
            }
        }
        /// <summary>
        /// 本年发生的股息红利权益性投资所得
        /// </summary>
        public string CurrentYearTaxIncome
        {
            // These two fields carry the same summary text, but they are distinct properties bound
            // separately.
            get { return _CurrentYearTaxIncome; }
            set
            {
                _CurrentYearTaxIncome = value;
                RaisePropertyChanged("CurrentYearTaxIncome");
            }
        }
        /// <summary>
        /// 本年发生的股息红利权益性投资所得
        /// </summary>
        public string CurrentYearTargetNonTax
        {
            get { return _CurrentYearTargetNonTax; }
            set
            {
                _CurrentYearTargetNonTax = value;
                RaisePropertyChanged("CurrentYearTargetNonTax");
            }
        }
        /// <summary>
        /// 本年度所得
        /// </summary>
        public string CurrentYearTargetTax
        {
            get { return _CurrentYearTargetTax; }
            set
            {
                _CurrentYearTargetTax = value;
                RaisePropertyChanged("CurrentYearTargetTax");
            }
        }
        /// <summary>
        /// 国家/地区
        /// </summary>
        public string CountryRegion
        {
            get { return _CountryRegion; }
            set
            {
                _CountryRegion = value;
                RaisePropertyChanged("CountryRegion");
            }
        }
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        public string CountryRegionCode
        {
            get { return _CountryRegionCode; }
            set
            {
                _CountryRegionCode = value;
                RaisePropertyChanged("CountryRegionCode");
            }
        }
        /// <summary>
        /// 行次
        /// </summary>
        public string LineNumber
        {
            get { return _LineNumber; }
            set
            {
                _LineNumber = value;
                RaisePropertyChanged("LineNumber");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            // Nullable so that an unsaved row can have no key.
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（本年）
        /// </summary>
        public string PriorYearBalance
        {
            get { return _PriorYearBalance; }
            set
            {
                _PriorYearBalance = value;
                RaisePropertyChanged("PriorYearBalance");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（2年以上）
        /// </summary>
        public string PriorYearTargetNonTax
        {
            get { return _PriorYearTargetNonTax; }
            set
            {
                _PriorYearTargetNonTax = value;
                RaisePropertyChanged("PriorYearTargetNonTax");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（2年）
        /// </summary>
        public string PriorYearSecondQuarter
        {
            get { return _PriorYearSecondQuarter; }
            set
            {
                _PriorYearSecondQuarter = value;
                RaisePropertyChanged("PriorYearSecondQuarter");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（5年以上）
        /// </summary>
        public string PriorYearThirdQuarter
        {
            // The summary puts this field at five years or more, not three, even though its name
            // says ThirdQuarter.
            get { return _PriorYearThirdQuarter; }
            set
            {
                _PriorYearThirdQuarter = value;
                RaisePropertyChanged("PriorYearThirdQuarter");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（4年）
        /// </summary>
        public string PriorYearFourthQuarter
        {
            get { return _PriorYearFourthQuarter; }
            set
            {
                _PriorYearFourthQuarter = value;
                RaisePropertyChanged("PriorYearFourthQuarter");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额（1年）
        /// </summary>
        public string PriorYearFirstQuarter
        {
            get { return _PriorYearFirstQuarter; }
            set
            {
                _PriorYearFirstQuarter = value;
                RaisePropertyChanged("PriorYearFirstQuarter");
            }
        }
        /// <summary>
        /// 尚未转入可抵免年度的其他境外投资所得税额
        /// </summary>
        public string PriorYearSubtotal
        {
            // The subtotal is never derived from the yearly fields. For example, yearly parts of
            // 10, 20 and 30 need 60 written here by the caller.
            get { return _PriorYearSubtotal; }
            set
            {
                _PriorYearSubtotal = value;
                RaisePropertyChanged("PriorYearSubtotal");
            }
        }
        /// <summary>
        /// 以前年度最低税负结转可抵免所得额
        /// </summary>
        public string CurrentYearDeductionTarget
        {
            get { return _CurrentYearDeductionTarget; }
            set
            {
                _CurrentYearDeductionTarget = value;
                RaisePropertyChanged("CurrentYearDeductionTarget");
            }
        }
        /// <summary>
        /// 前年（前2年）
        /// </summary>
        public string CurrentYearSecondQuarter
        {
            get { return _CurrentYearSecondQuarter; }
            set
            {
                _CurrentYearSecondQuarter = value;
                RaisePropertyChanged("CurrentYearSecondQuarter");
            }
        }
        /// <summary>
        /// 前5年以上
        /// </summary>
        public string CurrentYearThirdQuarter
        {
            // This one also covers five years or more, despite the name ThirdQuarter; the fourth
            // name holds the third year and the fifth name holds the fourth.
            get { return _CurrentYearThirdQuarter; }
            set
            {
                _CurrentYearThirdQuarter = value;
                RaisePropertyChanged("CurrentYearThirdQuarter");
            }
        }
        /// <summary>
        /// 前3年
        /// </summary>
        public string CurrentYearFourthQuarter
        {
            get { return _CurrentYearFourthQuarter; }
            set
            {
                _CurrentYearFourthQuarter = value;
                RaisePropertyChanged("CurrentYearFourthQuarter");
            }
        }
        /// <summary>
        /// 前4年
        /// </summary>
        public string CurrentYearFifthQuarter
        {
            get { return _CurrentYearFifthQuarter; }
            set
            {
                _CurrentYearFifthQuarter = value;
                RaisePropertyChanged("CurrentYearFifthQuarter");
            }
        }
        /// <summary>
        /// 前1年
        /// </summary>
        public string CurrentYearFirstQuarter
        {
            get { return _CurrentYearFirstQuarter; }
            set
            {
                _CurrentYearFirstQuarter = value;
                RaisePropertyChanged("CurrentYearFirstQuarter");
            }
        }
        /// <summary>
        /// 以前年度最低税负结转可抵免所得额
        /// </summary>
        public string CurrentYearSubtotal
        {
            // Like the prior-year subtotal, it is only stored; this class does no summing.
            get { return _CurrentYearSubtotal; }
            set
            {
                _CurrentYearSubtotal = value;
                RaisePropertyChanged("CurrentYearSubtotal");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string Total
        {
            get { return _Total; }
            set
            {
                _Total = value;
                RaisePropertyChanged("Total");
            }
        }
    }
}
