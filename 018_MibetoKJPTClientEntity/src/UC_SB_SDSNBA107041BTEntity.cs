using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107041 表头
    /// </summary>
    public class UC_SB_SDSNBA107041BTEntity : BaseEntity
    {
        /// <summary>
        /// 本表项目编码
        /// </summary>
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set
            {
                _ReportItemCode = value;
                RaisePropertyChanged("ReportItemCode");
            }
        }

        /// <summary>
        /// 本表项目名称
        /// </summary>
        private string _ReportItemName;
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set
            {
                _ReportItemName = value;
                RaisePropertyChanged("ReportItemName");
            }
        }

        private string _ProductServiceUsePublicFacilityFlag;
        /// <summary>
        /// The flag fields are text, and no set of allowed values is enforced. Any string, or null,
        /// is accepted and raises the notice.
        /// </summary>
        public string ProductServiceUsePublicFacilityFlag
        {
            get { return _ProductServiceUsePublicFacilityFlag; }
            set
            {
                _ProductServiceUsePublicFacilityFlag = value;
                RaisePropertyChanged("ProductServiceUsePublicFacilityFlag");
            }
        }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        private string _OperatorOrgCode;
        public string OperatorOrgCode
        {
            get { return _OperatorOrgCode; }
            set
            {
                _OperatorOrgCode = value;
                RaisePropertyChanged("OperatorOrgCode");
            }
        }

        /// <summary>
        /// 网点序号
        /// </summary>
        private Nullable<int> _OperatorOrgSeq;
        public Nullable<int> OperatorOrgSeq
        {
            get { return _OperatorOrgSeq; }
            set
            {
                _OperatorOrgSeq = value;
                RaisePropertyChanged("OperatorOrgSeq");
            }
        }

        /// <summary>
        /// 高新技术企业证书编号
        /// </summary>
        private string _HighTechCertificateNo;
        public string HighTechCertificateNo
        {
            get { return _HighTechCertificateNo; }
            set
            {
                _HighTechCertificateNo = value;
                RaisePropertyChanged("HighTechCertificateNo");
            }
        }

        /// <summary>
        /// 高新技术企业证书取得时间
        /// </summary>
        private string _HighTechCertificateIssueDate;
        /// <summary>
        /// The issue date is text in the caller's format and is not parsed. Comparing dates needs
        /// parsing elsewhere.
        /// </summary>
        public string HighTechCertificateIssueDate
        {
            get { return _HighTechCertificateIssueDate; }
            set
            {
                _HighTechCertificateIssueDate = value;
                RaisePropertyChanged("HighTechCertificateIssueDate");
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        private string _UpdatedBy;
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set
            {
                _UpdatedBy = value;
                RaisePropertyChanged("UpdatedBy");
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private string _UpdatedAt;
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set
            {
                _UpdatedAt = value;
                RaisePropertyChanged("UpdatedAt");
            }
        }

        /// <summary>
        /// 行次
        /// </summary>
        private string _RowNo;
        public string RowNo
        {
            get { return _RowNo; }
            set
            {
                _RowNo = value;
                RaisePropertyChanged("RowNo");
            }
        }

        private string _SafetyQualityEngineeringFlag;
        /// <summary>
        /// This flag is independent of the other flags. Setting one never clears or changes
        /// another.
        /// </summary>
        public string SafetyQualityEngineeringFlag
        {
            get { return _SafetyQualityEngineeringFlag; }
            set
            {
                _SafetyQualityEngineeringFlag = value;
                RaisePropertyChanged("SafetyQualityEngineeringFlag");
            }
        }

        private string _ExclusiveBenefitFlag;
        public string ExclusiveBenefitFlag
        {
            get { return _ExclusiveBenefitFlag; }
            set
            {
                _ExclusiveBenefitFlag = value;
                RaisePropertyChanged("ExclusiveBenefitFlag");
            }
        }

        private string _EnvironmentalProtectionFlag;
        public string EnvironmentalProtectionFlag
        {
            get { return _EnvironmentalProtectionFlag; }
            set
            {
                _EnvironmentalProtectionFlag = value;
                RaisePropertyChanged("EnvironmentalProtectionFlag");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        private string _ItemName;
        /// <summary>
        /// The header record also carries item and row fields, each of which raises its own notice.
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

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        /// <summary>
        /// The notice string must match the property name exactly, or bound screens miss the
        /// change.
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set
            {
                _Remark = value;
                RaisePropertyChanged("Remark");
            }
        }
    }
}
