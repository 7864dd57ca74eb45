using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107020
    /// </summary>
    public class UC_SB_SDSNBA107020Entity : BaseEntity
    {
        /// <summary>
        /// 本表项目编码
        /// </summary>
        private string _ReportItemCode;
        /// <summary>
        /// Every setter in this record raises its notice after the field is written, so a listener
        /// that reads the property sees the new value.
        /// </summary>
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

        private string _ExemptIncomeTax;
        /// <summary>
        /// The exempt income is stored apart from project income, cost and tax. It is not derived
        /// from them here.
        /// </summary>
        public string ExemptIncomeTax
        {
            get { return _ExemptIncomeTax; }
            set
            {
                _ExemptIncomeTax = value;
                RaisePropertyChanged("ExemptIncomeTax");
            }
        }

        /// <summary>
        /// 纳税调整额
        /// </summary>
        private string _TaxAdjustmentAmount;
        public string TaxAdjustmentAmount
        {
            get { return _TaxAdjustmentAmount; }
            set
            {
                _TaxAdjustmentAmount = value;
                RaisePropertyChanged("TaxAdjustmentAmount");
            }
        }

        /// <summary>
        /// 相关税费
        /// </summary>
        private string _RelatedFee;
        /// <summary>
        /// The related fee is one of several amount fields set independently. Editing one never
        /// updates the others.
        /// </summary>
        public string RelatedFee
        {
            get { return _RelatedFee; }
            set
            {
                _RelatedFee = value;
                RaisePropertyChanged("RelatedFee");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        private string _ItemName;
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
        /// 项目成本
        /// </summary>
        private string _ProjectCost;
        /// <summary>
        /// The project cost is text with no numeric check, the same as the other amounts in this
        /// record.
        /// </summary>
        public string ProjectCost
        {
            get { return _ProjectCost; }
            set
            {
                _ProjectCost = value;
                RaisePropertyChanged("ProjectCost");
            }
        }

        /// <summary>
        /// 项目所得税额
        /// </summary>
        private string _ProjectIncomeTax;
        public string ProjectIncomeTax
        {
            get { return _ProjectIncomeTax; }
            set
            {
                _ProjectIncomeTax = value;
                RaisePropertyChanged("ProjectIncomeTax");
            }
        }

        /// <summary>
        /// 项目收入
        /// </summary>
        private string _ProjectIncome;
        public string ProjectIncome
        {
            get { return _ProjectIncome; }
            set
            {
                _ProjectIncome = value;
                RaisePropertyChanged("ProjectIncome");
            }
        }

        /// <summary>
        /// 应分摊期间费用
        /// </summary>
        private string _PrepaidWithdrawalExpense;
        /// <summary>
        /// The notice name must stay identical to the property name, because bindings find the
        /// property by this string.
        /// </summary>
        public string PrepaidWithdrawalExpense
        {
            get { return _PrepaidWithdrawalExpense; }
            set
            {
                _PrepaidWithdrawalExpense = value;
                RaisePropertyChanged("PrepaidWithdrawalExpense");
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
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
