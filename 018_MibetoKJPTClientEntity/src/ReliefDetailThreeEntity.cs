using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Exemption row that also carries item name and report item code. Setters raise change notices
    /// and never validate.
    /// </summary>
    public class ReliefDetailThreeEntity : BaseEntity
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
        /// Free-text item label; duplicates across rows are not prevented here.
        /// </summary>
        private string _ItemName;


        /// <summary>
        ///《金税盘采集数据》   《项目》
        /// </summary>
        public string ItemName
        {
            get { return _ItemName; }
            set
            {
                _ItemName = value;
                RaisePropertyChanged("ItemName");
            }
        }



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

        private string _ReportItemName;
        /// <summary>
        /// 报表项目名称
        /// </summary>				
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; this.RaisePropertyChanged("ReportItemName"); }
        }
        private string _ReportItemCode;
        /// <summary>
        /// 报表项目编码
        /// </summary>				
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; this.RaisePropertyChanged("ReportItemCode"); }
        }
        private string _ExemptSalesAmount;
        /// <summary>
        /// 免征增值税项目销售额
        /// </summary>				
        public string ExemptSalesAmount
        {
            get { return _ExemptSalesAmount; }
            set { _ExemptSalesAmount = value; this.RaisePropertyChanged("ExemptSalesAmount"); }
        }
        private string _ExemptionAmount;
        /// <summary>
        /// 免税额
        /// </summary>				
        public string ExemptionAmount
        {
            get { return _ExemptionAmount; }
            set { _ExemptionAmount = value; this.RaisePropertyChanged("ExemptionAmount"); }
        }
        /// <summary>
        /// Text line number, so "10" sorts before "2".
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
