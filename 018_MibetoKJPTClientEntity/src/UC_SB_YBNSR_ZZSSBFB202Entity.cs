using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Input tax reversal row per branch, with a single text amount.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB202Entity : BaseEntity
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
        /// Stored as entered, with no sign or numeric check, so a blank or a negative value passes
        /// through to the view.
        /// </summary>
        private string _ReversalTaxAmount;
        /// <summary>
        /// 进项转出税额
        /// </summary>				
        public string ReversalTaxAmount
        {
            get { return _ReversalTaxAmount; }
            set { _ReversalTaxAmount = value; this.RaisePropertyChanged("ReversalTaxAmount"); }
        }
    }
}
