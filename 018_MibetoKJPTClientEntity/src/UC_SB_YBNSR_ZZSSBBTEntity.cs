using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Return header record. It has no branch serial, only a branch code, unlike the detail rows.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBBTEntity : BaseEntity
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



        private string _EnterpriseDeclarationNo;


        /// <summary>
        ///《金税盘采集数据》   《企业识别编号》
        /// </summary>
        public string EnterpriseDeclarationNo
        {
            get { return _EnterpriseDeclarationNo; }
            set
            {
                _EnterpriseDeclarationNo = value;
                RaisePropertyChanged("EnterpriseDeclarationNo");
            }
        }



        private string _EnterpriseRegisteredAddress;


        /// <summary>
        ///《金税盘采集数据》   《注册地址》
        /// </summary>
        public string EnterpriseRegisteredAddress
        {
            get { return _EnterpriseRegisteredAddress; }
            set
            {
                _EnterpriseRegisteredAddress = value;
                RaisePropertyChanged("EnterpriseRegisteredAddress");
            }
        }



        private string _IndustryTypeCode;


        /// <summary>
        ///《金税盘采集数据》   《所属行业类型编码》
        /// </summary>
        public string IndustryTypeCode
        {
            get { return _IndustryTypeCode; }
            set
            {
                _IndustryTypeCode = value;
                RaisePropertyChanged("IndustryTypeCode");
            }
        }



        private string _EnterpriseAddress;


        /// <summary>
        ///《金税盘采集数据》   《企业联系地址》
        /// </summary>
        public string EnterpriseAddress
        {
            get { return _EnterpriseAddress; }
            set
            {
                _EnterpriseAddress = value;
                RaisePropertyChanged("EnterpriseAddress");
            }
        }



        private string _EnterpriseLegalRep;


        /// <summary>
        ///《金税盘采集数据》   《企业法定代表人》
        /// </summary>
        public string EnterpriseLegalRep
        {
            get { return _EnterpriseLegalRep; }
            set
            {
                _EnterpriseLegalRep = value;
                RaisePropertyChanged("EnterpriseLegalRep");
            }
        }



        private string _EnterpriseDeclarationName;


        /// <summary>
        ///《金税盘采集数据》   《企业申报名称》
        /// </summary>
        public string EnterpriseDeclarationName
        {
            get { return _EnterpriseDeclarationName; }
            set
            {
                _EnterpriseDeclarationName = value;
                RaisePropertyChanged("EnterpriseDeclarationName");
            }
        }



        private string _EnterpriseDeclarant;


        /// <summary>
        ///《金税盘采集数据》   《企业申报人员》
        /// </summary>
        public string EnterpriseDeclarant
        {
            get { return _EnterpriseDeclarant; }
            set
            {
                _EnterpriseDeclarant = value;
                RaisePropertyChanged("EnterpriseDeclarant");
            }
        }



        private string _EnterpriseBankName;


        /// <summary>
        ///《金税盘采集数据》   《企业开户银行》
        /// </summary>
        public string EnterpriseBankName
        {
            get { return _EnterpriseBankName; }
            set
            {
                _EnterpriseBankName = value;
                RaisePropertyChanged("EnterpriseBankName");
            }
        }



        private string _EnterpriseBankAccount;


        /// <summary>
        ///《金税盘采集数据》   《企业银行账号》
        /// </summary>
        public string EnterpriseBankAccount
        {
            get { return _EnterpriseBankAccount; }
            set
            {
                _EnterpriseBankAccount = value;
                RaisePropertyChanged("EnterpriseBankAccount");
            }
        }



        private string _EnterpriseAccountantName;


        /// <summary>
        ///《金税盘采集数据》   《企业会计名称》
        /// </summary>
        public string EnterpriseAccountantName
        {
            get { return _EnterpriseAccountantName; }
            set
            {
                _EnterpriseAccountantName = value;
                RaisePropertyChanged("EnterpriseAccountantName");
            }
        }



        private string _EnterprisePhone;


        /// <summary>
        ///《金税盘采集数据》   《企业联系电话》
        /// </summary>
        public string EnterprisePhone
        {
            get { return _EnterprisePhone; }
            set
            {
                _EnterprisePhone = value;
                RaisePropertyChanged("EnterprisePhone");
            }
        }



        private string _FilingStatus;


        /// <summary>
        ///《金税盘采集数据》   《填报状态》
        /// </summary>
        public string FilingStatus
        {
            get { return _FilingStatus; }
            set
            {
                _FilingStatus = value;
                RaisePropertyChanged("FilingStatus");
            }
        }


        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// Screens and saves must treat that value as not filled.
        /// </summary>
        private DateTime _ReportDate;

        /// <summary>
        ///《金税盘采集数据》   《报表填表日期》
        /// </summary>
        public DateTime ReportDate
        {
            get { return _ReportDate; }
            set
            {
                _ReportDate = value;
                RaisePropertyChanged("ReportDate");
            }
        }


        /// <summary>
        /// A period in text form kept next to the start and end dates; the two are not
        /// synchronised.
        /// </summary>
        private string _TaxPeriodText;
        /// <summary>
        ///《金税盘采集数据》   《税款所属时期》
        /// </summary>
        public string TaxPeriodText
        {
            get { return _TaxPeriodText; }
            set { _TaxPeriodText = value; this.RaisePropertyChanged("TaxPeriodText"); }
        }
        /// <summary>
        /// Nothing here ensures the start date is on or before the end date.
        /// </summary>
        private DateTime _PeriodStartDate;
        /// <summary>
        ///《企业申报明细表-主表》  《税款起始日期》
        /// </summary>
        public DateTime PeriodStartDate
        {
            get { return _PeriodStartDate; }
            set { _PeriodStartDate = value; this.RaisePropertyChanged("PeriodStartDate"); }
        }
        private DateTime _PeriodEndDate;
        /// <summary>
        ///《企业申报明细表-主表》  《税款终止日期》
        /// </summary>				
        public DateTime PeriodEndDate
        {
            get { return _PeriodEndDate; }
            set { _PeriodEndDate = value; this.RaisePropertyChanged("PeriodEndDate"); }
        }
        private string _RegistrationTypeCode;
        /// <summary>
        /// 登记类型字符-本体.编码
        /// </summary>				
        public string RegistrationTypeCode
        {
            get { return _RegistrationTypeCode; }
            set { _RegistrationTypeCode = value; this.RaisePropertyChanged("RegistrationTypeCode"); }
        }
        private string _UpdatedBy;
        /// <summary>
        /// 更新人
        /// </summary>				
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; this.RaisePropertyChanged("UpdatedBy"); }
        }
        /// <summary>
        /// Set by the caller; assigning here does not stamp the current time.
        /// </summary>
        private DateTime _UpdatedAt;
        /// <summary>
        /// 更新时间
        /// </summary>				
        public DateTime UpdatedAt
        {
            get { return _UpdatedAt; }
            set { _UpdatedAt = value; this.RaisePropertyChanged("UpdatedAt"); }
        }
        private string _AttachmentRemark;
        public string AttachmentRemark
        {
            get { return _AttachmentRemark; }
            set { _AttachmentRemark = value; this.RaisePropertyChanged("AttachmentRemark"); }
        }
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; this.RaisePropertyChanged("Remark"); }
        }
    }
}
