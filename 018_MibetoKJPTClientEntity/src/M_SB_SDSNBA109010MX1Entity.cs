using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row for investors or head office in the branch tax allocation. All amounts are text, and
    /// the taxpayer number is kept as given.
    /// </summary>
    public class M_SB_SDSNBA109010MX1Entity : BaseEntity
    {
        /// <summary>
        /// 分配给上海企业所得税额
        /// </summary>
        private string _ShareholderTaxCredit;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 依纳税所得额
        /// </summary>
        private string _PayableTax;
        /// <summary>
        /// 总公司纳税调整额
        /// </summary>
        private string _InvestorTaxPaidDeduction;
        /// <summary>
        /// Unlike its neighbours, this field carries no summary of its own.
        /// </summary>
        private string _InvestorTaxCredit;
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        private string _InvestorTaxpayerNumber;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _Total;

        /// <summary>
        /// 分配给上海企业所得税额
        /// </summary>
        public string ShareholderTaxCredit
        {
            get { return _ShareholderTaxCredit; }
            set
            {
                _ShareholderTaxCredit = value;
                RaisePropertyChanged("ShareholderTaxCredit");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 依纳税所得额
        /// </summary>
        public string PayableTax
        {
            get { return _PayableTax; }
            set
            {
                _PayableTax = value;
                RaisePropertyChanged("PayableTax");
            }
        }
        /// <summary>
        /// 总公司纳税调整额
        /// </summary>
        public string InvestorTaxPaidDeduction
        {
            get { return _InvestorTaxPaidDeduction; }
            set
            {
                _InvestorTaxPaidDeduction = value;
                RaisePropertyChanged("InvestorTaxPaidDeduction");
            }
        }
        /// <summary>
        /// It raises its notice the same way as the others; the name string has to match the
        /// property name exactly.
        /// </summary>
        public string InvestorTaxCredit
        {
            get { return _InvestorTaxCredit; }
            set
            {
                _InvestorTaxCredit = value;
                RaisePropertyChanged("InvestorTaxCredit");
            }
        }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string InvestorTaxpayerNumber
        {
            // A taxpayer number is kept as a string, so leading zeros and letters survive as
            // entered.
            get { return _InvestorTaxpayerNumber; }
            set
            {
                _InvestorTaxpayerNumber = value;
                RaisePropertyChanged("InvestorTaxpayerNumber");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string Total
        {
            // The total is stored and never derived from the other amounts in this row.
            get { return _Total; }
            set
            {
                _Total = value;
                RaisePropertyChanged("Total");
            }
        }
    }
}
