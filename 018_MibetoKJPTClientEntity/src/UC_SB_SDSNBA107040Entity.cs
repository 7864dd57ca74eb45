using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107040
    /// </summary>
    public class UC_SB_SDSNBA107040Entity : BaseEntity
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

        /// <summary>
        /// 金额
        /// </summary>
        private string _Amount;
        /// <summary>
        /// This record holds a single amount column. It is text and is stored unvalidated,
        /// including null or empty values.
        /// </summary>
        public string Amount
        {
            get { return _Amount; }
            set
            {
                _Amount = value;
                RaisePropertyChanged("Amount");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        private string _ItemName;
        /// <summary>
        /// The item name is free text. Nothing here ties it to the row number or the item code.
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
        /// Each setter raises its notice unconditionally, including when the same value is assigned
        /// again.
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
