using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of the credit-usage schedule, with five numbered year slots plus a subtotal for each
    /// of three groups. The prior-year group has a Balance field in place of Q5.
    /// </summary>
    public class M_SB_SDSNBA108030Entity : BaseEntity
    {
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _CurrentYearForeignTaxQ2;
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _CurrentYearForeignTaxQ3;
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _CurrentYearForeignTaxQ4;
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _CurrentYearForeignTaxQ5;
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _CurrentYearForeignTaxQ1;
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        private string _CurrentYearForeignTaxSubtotal;
        /// <summary>
        /// 国家/地区
        /// </summary>
        private string _CountryRegion;
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        private string _CountryRegionCode;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _PriorYearForeignTaxBalance;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _PriorYearForeignTaxQ2;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _PriorYearForeignTaxQ3;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _PriorYearForeignTaxQ4;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _PriorYearForeignTaxQ1;
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        private string _PriorYearForeignTaxSubtotal;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _TotalForeignTaxQ2;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _TotalForeignTaxQ3;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _TotalForeignTaxQ4;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _TotalForeignTaxQ5;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _TotalForeignTaxQ1;
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        private string _TotalForeignTaxSubtotal;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _Total;

        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string CurrentYearForeignTaxQ2
        {
            // Q1 to Q5 are year slots and not quarters of the year; the summaries describe
            // carry-over limits per year.
            get { return _CurrentYearForeignTaxQ2; }
            set
            {
                _CurrentYearForeignTaxQ2 = value;
                RaisePropertyChanged("CurrentYearForeignTaxQ2");
            }
        }
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string CurrentYearForeignTaxQ3
        {
            get { return _CurrentYearForeignTaxQ3; }
            set
            {
                _CurrentYearForeignTaxQ3 = value;
                RaisePropertyChanged("CurrentYearForeignTaxQ3");
            }
        }
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string CurrentYearForeignTaxQ4
        {
            get { return _CurrentYearForeignTaxQ4; }
            set
            {
                _CurrentYearForeignTaxQ4 = value;
                RaisePropertyChanged("CurrentYearForeignTaxQ4");
            }
        }
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string CurrentYearForeignTaxQ5
        {
            get { return _CurrentYearForeignTaxQ5; }
            set
            {
                _CurrentYearForeignTaxQ5 = value;
                RaisePropertyChanged("CurrentYearForeignTaxQ5");
            }
        }
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string CurrentYearForeignTaxQ1
        {
            get { return _CurrentYearForeignTaxQ1; }
            set
            {
                _CurrentYearForeignTaxQ1 = value;
                RaisePropertyChanged("CurrentYearForeignTaxQ1");
            }
        }
        /// <summary>
        /// 本年实际抵免境外应纳税所得额的抵免限额
        /// </summary>
        public string CurrentYearForeignTaxSubtotal
        {
            // A stored subtotal only. Q1 to Q5 are never added here, so setting a slot leaves it
            // stale until it is set again.
            get { return _CurrentYearForeignTaxSubtotal; }
            set
            {
                _CurrentYearForeignTaxSubtotal = value;
                RaisePropertyChanged("CurrentYearForeignTaxSubtotal");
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
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            // A null ID marks a row without a stored key.
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string PriorYearForeignTaxBalance
        {
            // This field stands in the slot that Q5 fills in the other two groups, so code that
            // walks the groups by name has to handle it separately.
            get { return _PriorYearForeignTaxBalance; }
            set
            {
                _PriorYearForeignTaxBalance = value;
                RaisePropertyChanged("PriorYearForeignTaxBalance");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string PriorYearForeignTaxQ2
        {
            get { return _PriorYearForeignTaxQ2; }
            set
            {
                _PriorYearForeignTaxQ2 = value;
                RaisePropertyChanged("PriorYearForeignTaxQ2");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string PriorYearForeignTaxQ3
        {
            get { return _PriorYearForeignTaxQ3; }
            set
            {
                _PriorYearForeignTaxQ3 = value;
                RaisePropertyChanged("PriorYearForeignTaxQ3");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string PriorYearForeignTaxQ4
        {
            get { return _PriorYearForeignTaxQ4; }
            set
            {
                _PriorYearForeignTaxQ4 = value;
                RaisePropertyChanged("PriorYearForeignTaxQ4");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string PriorYearForeignTaxQ1
        {
            get { return _PriorYearForeignTaxQ1; }
            set
            {
                _PriorYearForeignTaxQ1 = value;
                RaisePropertyChanged("PriorYearForeignTaxQ1");
            }
        }
        /// <summary>
        /// 境外所得可抵免所得税额和抵免限额中的孰小值的税款
        /// </summary>
        public string PriorYearForeignTaxSubtotal
        {
            get { return _PriorYearForeignTaxSubtotal; }
            set
            {
                _PriorYearForeignTaxSubtotal = value;
                RaisePropertyChanged("PriorYearForeignTaxSubtotal");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string TotalForeignTaxQ2
        {
            get { return _TotalForeignTaxQ2; }
            set
            {
                _TotalForeignTaxQ2 = value;
                RaisePropertyChanged("TotalForeignTaxQ2");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string TotalForeignTaxQ3
        {
            get { return _TotalForeignTaxQ3; }
            set
            {
                _TotalForeignTaxQ3 = value;
                RaisePropertyChanged("TotalForeignTaxQ3");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string TotalForeignTaxQ4
        {
            get { return _TotalForeignTaxQ4; }
            set
            {
                _TotalForeignTaxQ4 = value;
                RaisePropertyChanged("TotalForeignTaxQ4");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string TotalForeignTaxQ5
        {
            get { return _TotalForeignTaxQ5; }
            set
            {
                _TotalForeignTaxQ5 = value;
                RaisePropertyChanged("TotalForeignTaxQ5");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string TotalForeignTaxQ1
        {
            get { return _TotalForeignTaxQ1; }
            set
            {
                _TotalForeignTaxQ1 = value;
                RaisePropertyChanged("TotalForeignTaxQ1");
            }
        }
        /// <summary>
        /// 前五年5年以上的可抵免境外应纳税额的抵免限额
        /// </summary>
        public string TotalForeignTaxSubtotal
        {
            // Not computed from TotalForeignTaxQ1 to Q5. The caller writes it.
            get { return _TotalForeignTaxSubtotal; }
            set
            {
                _TotalForeignTaxSubtotal = value;
                RaisePropertyChanged("TotalForeignTaxSubtotal");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string Total
        {
            // The overall total is a separate stored string, with no link to the three subtotals.
            get { return _Total; }
            set
            {
                _Total = value;
                RaisePropertyChanged("Total");
            }
        }
    }
}
