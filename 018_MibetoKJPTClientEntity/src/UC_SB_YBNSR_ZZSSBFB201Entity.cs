using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Deduction schedule row identified by report item code and branch. It carries the declared
    /// deduction method, tax and sales as text.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB201Entity : BaseEntity
    {
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; this.RaisePropertyChanged("Remark"); }
        }
        private string _ReportItemCode;
        /// <summary>
        /// 报表项目-本体.报表项目编码
        /// </summary>				
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; this.RaisePropertyChanged("ReportItemCode"); }
        }
        private string _ReportItemName;
        /// <summary>
        /// 报表项目名称
        /// </summary>				
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; this.RaisePropertyChanged("ReportItemName"); }
        }
        private string _BranchCode;
        /// <summary>
        /// 操作网点编号
        /// </summary>				
        public string BranchCode
        {
            get { return _BranchCode; }
            set { _BranchCode = value; this.RaisePropertyChanged("BranchCode"); }
        }
        private Nullable<int> _BranchSerial;
        /// <summary>
        /// 操作网点序号
        /// </summary>				
        public Nullable<int> BranchSerial
        {
            get { return _BranchSerial; }
            set { _BranchSerial = value; this.RaisePropertyChanged("BranchSerial"); }
        }
        /// <summary>
        /// Method code stored unchecked; any code the view expects must be supplied by the caller.
        /// </summary>
        private string _PrepaidDeductionMethod;
        /// <summary>
        /// 申报抵扣方式
        /// </summary>				
        public string PrepaidDeductionMethod
        {
            get { return _PrepaidDeductionMethod; }
            set { _PrepaidDeductionMethod = value; this.RaisePropertyChanged("PrepaidDeductionMethod"); }
        }
        private string _PrepaidDeductionTax;
        /// <summary>
        /// 申报抵扣税额
        /// </summary>				
        public string PrepaidDeductionTax
        {
            get { return _PrepaidDeductionTax; }
            set { _PrepaidDeductionTax = value; this.RaisePropertyChanged("PrepaidDeductionTax"); }
        }
        private string _PrepaidDeductionSales;
        /// <summary>
        /// 申报抵扣销售额
        /// </summary>				
        public string PrepaidDeductionSales
        {
            get { return _PrepaidDeductionSales; }
            set { _PrepaidDeductionSales = value; this.RaisePropertyChanged("PrepaidDeductionSales"); }
        }
    }
}
