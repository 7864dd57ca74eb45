using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Exemption detail row per branch. Values are stored as entered and each assignment raises a
    /// change notice for bound screens.
    /// </summary>
    public class ReliefDetailTwoEntity : BaseEntity
    {




        private string _BranchCode;


        public string BranchCode
        {
            get { return _BranchCode; }
            set
            {
                _BranchCode = value;
                RaisePropertyChanged("BranchCode");
            }
        }



        private Nullable<int> _BranchSerial;


        public Nullable<int> BranchSerial
        {
            get { return _BranchSerial; }
            set
            {
                _BranchSerial = value;
                RaisePropertyChanged("BranchSerial");
            }
        }



        /// <summary>
        /// The deducted sales, actual deduction and exemption amounts are strings and are not
        /// recalculated from one another when one of them changes.
        /// </summary>
        private string _DeductibleExemptSalesAmount;


        /// <summary>
        ///《金税盘采集数据》   《扣除后含税（免税）销售额》
        /// </summary>
        public string DeductibleExemptSalesAmount
        {
            get { return _DeductibleExemptSalesAmount; }
            set
            {
                _DeductibleExemptSalesAmount = value;
                RaisePropertyChanged("DeductibleExemptSalesAmount");
            }
        }


        private string _ActualDeductionAmount;
        /// <summary>
        ///《金税盘采集数据》   《实际扣除金额》
        /// </summary>
        public string ActualDeductionAmount
        {
            get { return _ActualDeductionAmount; }
            set
            {
                _ActualDeductionAmount = value;
                RaisePropertyChanged("ActualDeductionAmount");
            }
        }


        /// <summary>
        /// Name kept as it stands; bindings use this exact string.
        /// </summary>
        private string _JXSE;
        public string JXSE
        {
            get { return _JXSE; }
            set
            {
                _JXSE = value;
                RaisePropertyChanged("JXSE");
            }
        }


        private string _ExemptSalesAmount;
        /// <summary>
        ///《金税盘采集数据》   《免征增值税项目销售额》
        /// </summary>
        public string ExemptSalesAmount
        {
            get { return _ExemptSalesAmount; }
            set
            {
                _ExemptSalesAmount = value;
                RaisePropertyChanged("ExemptSalesAmount");
            }
        }
        private string _ExemptionAmount;
        /// <summary>
        ///《金税盘采集数据》   《免税额》
        /// </summary>
        public string ExemptionAmount
        {
            get { return _ExemptionAmount; }
            set
            {
                _ExemptionAmount = value;
                RaisePropertyChanged("ExemptionAmount");
            }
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
        private string _ReliefNatureName;
        /// <summary>
        /// 减税性质名称
        /// </summary>				
        public string ReliefNatureName
        {
            get { return _ReliefNatureName; }
            set { _ReliefNatureName = value; this.RaisePropertyChanged("ReliefNatureName"); }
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
        private string _ReliefNatureCode;
        /// <summary>
        /// 减税性质-本体.代码
        /// </summary>				
        public string ReliefNatureCode
        {
            get { return _ReliefNatureCode; }
            set { _ReliefNatureCode = value; this.RaisePropertyChanged("ReliefNatureCode"); }
        }
        /// <summary>
        /// Text line number; ordering by it is lexical, not numeric.
        /// </summary>
        private string _LineNumber;
        public string LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; this.RaisePropertyChanged("LineNumber"); }
        }
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; this.RaisePropertyChanged("Remark"); }
        }
    }
}
