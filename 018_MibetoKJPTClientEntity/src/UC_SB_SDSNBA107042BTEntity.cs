using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107042 表头
    /// </summary>
    public class UC_SB_SDSNBA107042BTEntity : BaseEntity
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

        private string _CatalogueProductionEnterpriseNo;
        /// <summary>
        /// The certificate and registration numbers are plain text, accepted as given without any
        /// format check.
        /// </summary>
        public string CatalogueProductionEnterpriseNo
        {
            get { return _CatalogueProductionEnterpriseNo; }
            set
            {
                _CatalogueProductionEnterpriseNo = value;
                RaisePropertyChanged("CatalogueProductionEnterpriseNo");
            }
        }

        private string _CatalogueEnterpriseCertificateNo;
        public string CatalogueEnterpriseCertificateNo
        {
            get { return _CatalogueEnterpriseCertificateNo; }
            set
            {
                _CatalogueEnterpriseCertificateNo = value;
                RaisePropertyChanged("CatalogueEnterpriseCertificateNo");
            }
        }

        private string _SoftwareEnterpriseCertificateNo;
        public string SoftwareEnterpriseCertificateNo
        {
            get { return _SoftwareEnterpriseCertificateNo; }
            set
            {
                _SoftwareEnterpriseCertificateNo = value;
                RaisePropertyChanged("SoftwareEnterpriseCertificateNo");
            }
        }

        private string _EnterpriseRegistrationDate;
        /// <summary>
        /// The registration date is text and is not parsed. An invalid date is stored without
        /// error.
        /// </summary>
        public string EnterpriseRegistrationDate
        {
            get { return _EnterpriseRegistrationDate; }
            set
            {
                _EnterpriseRegistrationDate = value;
                RaisePropertyChanged("EnterpriseRegistrationDate");
            }
        }

        private string _SoftwareProductRegistrationNo;
        public string SoftwareProductRegistrationNo
        {
            get { return _SoftwareProductRegistrationNo; }
            set
            {
                _SoftwareProductRegistrationNo = value;
                RaisePropertyChanged("SoftwareProductRegistrationNo");
            }
        }

        private string _SoftwareEnterpriseAccreditationNo;
        public string SoftwareEnterpriseAccreditationNo
        {
            get { return _SoftwareEnterpriseAccreditationNo; }
            set
            {
                _SoftwareEnterpriseAccreditationNo = value;
                RaisePropertyChanged("SoftwareEnterpriseAccreditationNo");
            }
        }

        private string _SoftwareEnterpriseCertificateIssueDate;
        /// <summary>
        /// The issue date is independent of the registration date. No ordering between the two is
        /// enforced here.
        /// </summary>
        public string SoftwareEnterpriseCertificateIssueDate
        {
            get { return _SoftwareEnterpriseCertificateIssueDate; }
            set
            {
                _SoftwareEnterpriseCertificateIssueDate = value;
                RaisePropertyChanged("SoftwareEnterpriseCertificateIssueDate");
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
