using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One branch row of the tax allocation. The ratio, the allocated tax and the three factors are
    /// all stored as text and never checked against one another.
    /// </summary>
    public class M_SB_SDSNBA109010MX2Entity : BaseEntity
    {
        /// <summary>
        /// 分配比例
        /// </summary>
        private string _InvoiceRatio;
        /// <summary>
        /// 分配所得税额
        /// </summary>
        private string _InvoiceTax;
        /// <summary>
        /// 分支机构名称
        /// </summary>
        private string _BranchName;
        /// <summary>
        /// 分支机构纳税人识别号
        /// </summary>
        private string _BranchTaxpayerNumber;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 营业收入
        /// </summary>
        private string _BusinessRevenue;
        /// <summary>
        /// 资产总额
        /// </summary>
        private string _TotalAssets;
        /// <summary>
        /// 职工薪酬
        /// </summary>
        private string _EmployeeCount;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _Total;
        /// <summary>
        /// These three fields have no summaries, and nothing in the class fills them in.
        /// </summary>
        private string _BranchRegistrationNumber;
        private string _BranchTaxAuthorityCode;
        private string _BranchTypeCategory;

        /// <summary>
        /// 分配比例
        /// </summary>
        public string InvoiceRatio
        {
            // The ratio is not worked out from revenue, wages and assets here. A caller that
            // changes a factor has to set the ratio again.
            get { return _InvoiceRatio; }
            set
            {
                _InvoiceRatio = value;
                RaisePropertyChanged("InvoiceRatio");
            }
        }
        /// <summary>
        /// 分配所得税额
        /// </summary>
        public string InvoiceTax
        {
            // This is not derived from the ratio either. For example, a ratio of 0.4 on 1000 of
            // tax means 400 is written here by the caller.
            get { return _InvoiceTax; }
            set
            {
                _InvoiceTax = value;
                RaisePropertyChanged("InvoiceTax");
            }
        }
        /// <summary>
        /// 分支机构名称
        /// </summary>
        public string BranchName
        {
            get { return _BranchName; }
            set
            {
                _BranchName = value;
                RaisePropertyChanged("BranchName");
            }
        }
        /// <summary>
        /// 分支机构纳税人识别号
        /// </summary>
        public string BranchTaxpayerNumber
        {
            get { return _BranchTaxpayerNumber; }
            set
            {
                _BranchTaxpayerNumber = value;
                RaisePropertyChanged("BranchTaxpayerNumber");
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
        /// 营业收入
        /// </summary>
        public string BusinessRevenue
        {
            get { return _BusinessRevenue; }
            set
            {
                _BusinessRevenue = value;
                RaisePropertyChanged("BusinessRevenue");
            }
        }
        /// <summary>
        /// 资产总额
        /// </summary>
        public string TotalAssets
        {
            get { return _TotalAssets; }
            set
            {
                _TotalAssets = value;
                RaisePropertyChanged("TotalAssets");
            }
        }
        /// <summary>
        /// 职工薪酬
        /// </summary>
        public string EmployeeCount
        {
            // The summary calls this wages even though the name says count; treat it as an amount.
            get { return _EmployeeCount; }
            set
            {
                _EmployeeCount = value;
                RaisePropertyChanged("EmployeeCount");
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
        /// <summary>
        /// Raises its notice like the rest of the setters, so it can be bound the same way.
        /// </summary>
        public string BranchRegistrationNumber
        {
            get { return _BranchRegistrationNumber; }
            set
            {
                _BranchRegistrationNumber = value;
                RaisePropertyChanged("BranchRegistrationNumber");
            }
        }
        public string BranchTaxAuthorityCode
        {
            get { return _BranchTaxAuthorityCode; }
            set
            {
                _BranchTaxAuthorityCode = value;
                RaisePropertyChanged("BranchTaxAuthorityCode");
            }
        }
        /// <summary>
        /// A free string with no list of allowed values enforced in this class.
        /// </summary>
        public string BranchTypeCategory
        {
            get { return _BranchTypeCategory; }
            set
            {
                _BranchTypeCategory = value;
                RaisePropertyChanged("BranchTypeCategory");
            }
        }
    }
}
