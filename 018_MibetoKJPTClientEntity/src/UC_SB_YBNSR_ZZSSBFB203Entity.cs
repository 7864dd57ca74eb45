using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Deferred deduction row per branch, holding a method, a tax amount and a sales figure.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB203Entity : BaseEntity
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
        private string _DeferredDeductionMethod;
        public string DeferredDeductionMethod
        {
            get { return _DeferredDeductionMethod; }
            set { _DeferredDeductionMethod = value; this.RaisePropertyChanged("DeferredDeductionMethod"); }
        }
        /// <summary>
        /// Name kept as it stands; bindings use this exact string.
        /// </summary>
        private string _DDDKSE;
        public string DDDKSE
        {
            get { return _DDDKSE; }
            set { _DDDKSE = value; this.RaisePropertyChanged("DDDKSE"); }
        }
        private string _DeferredDeductionSales;
        public string DeferredDeductionSales
        {
            get { return _DeferredDeductionSales; }
            set { _DeferredDeductionSales = value; this.RaisePropertyChanged("DeferredDeductionSales"); }
        }
    }
}
