using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107014
    /// </summary>
    public class UC_SB_SDSNBA107014Entity : BaseEntity
    {
        /// <summary>
        /// 本表项目编码
        /// </summary>
        private string _ReportItemCode;
        /// <summary>
        /// Each setter stores the value and then raises a change notice under the property's own
        /// name, passed as a string literal. If a property is renamed, its literal must be renamed
        /// with it, or bound screens stop refreshing without any error.
        /// </summary>
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set
            {
                // The notice is raised even when the new value equals the old one, so assigning
                // the same value still makes bound screens refresh.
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

        private string _CurrentYearPrepaidAmount;
        /// <summary>
        /// Amounts in this record are held as text and are never parsed or checked here. Null,
        /// empty or non-numeric input is stored as given, so any arithmetic on these fields must
        /// handle text that does not parse.
        /// </summary>
        public string CurrentYearPrepaidAmount
        {
            get { return _CurrentYearPrepaidAmount; }
            set
            {
                _CurrentYearPrepaidAmount = value;
                RaisePropertyChanged("CurrentYearPrepaidAmount");
            }
        }

        private string _CurrentYearPrepaidReliefAmount;
        /// <summary>
        /// Like the other amounts, this one is never summed or compared with its neighbours inside
        /// the record. Any totals across these fields must be kept by the code that fills them.
        /// </summary>
        public string CurrentYearPrepaidReliefAmount
        {
            get { return _CurrentYearPrepaidReliefAmount; }
            set
            {
                _CurrentYearPrepaidReliefAmount = value;
                RaisePropertyChanged("CurrentYearPrepaidReliefAmount");
            }
        }

        /// <summary>
        /// 本年研发费用加计扣除额归集
        /// </summary>
        private string _CurrentYearPrepaidDeductionEstimate;
        public string CurrentYearPrepaidDeductionEstimate
        {
            get { return _CurrentYearPrepaidDeductionEstimate; }
            set
            {
                _CurrentYearPrepaidDeductionEstimate = value;
                RaisePropertyChanged("CurrentYearPrepaidDeductionEstimate");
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
        /// <summary>
        /// This is the only nullable number in the record. Null is a separate state from zero, and
        /// both raise the same change notice.
        /// </summary>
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
        /// <summary>
        /// The update time is kept as text in whatever format the caller supplies. Ordering records
        /// by this field compares strings, not times.
        /// </summary>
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
        /// <summary>
        /// The row number is text, so sorting on it is by characters. For example, "10" sorts
        /// before "9" unless the values are padded.
        /// </summary>
        public string RowNo
        {
            get { return _RowNo; }
            set
            {
                _RowNo = value;
                RaisePropertyChanged("RowNo");
            }
        }

        private string _ThisYearRemainingAmount;
        public string ThisYearRemainingAmount
        {
            get { return _ThisYearRemainingAmount; }
            set
            {
                _ThisYearRemainingAmount = value;
                RaisePropertyChanged("ThisYearRemainingAmount");
            }
        }

        private string _ThisYearPrepaidDeductionAmount;
        public string ThisYearPrepaidDeductionAmount
        {
            get { return _ThisYearPrepaidDeductionAmount; }
            set
            {
                _ThisYearPrepaidDeductionAmount = value;
                RaisePropertyChanged("ThisYearPrepaidDeductionAmount");
            }
        }

        private string _AccruedDeductionEstimate;
        public string AccruedDeductionEstimate
        {
            get { return _AccruedDeductionEstimate; }
            set
            {
                _AccruedDeductionEstimate = value;
                RaisePropertyChanged("AccruedDeductionEstimate");
            }
        }

        private string _UndeductibleDevelopmentCostAmount;
        public string UndeductibleDevelopmentCostAmount
        {
            get { return _UndeductibleDevelopmentCostAmount; }
            set
            {
                _UndeductibleDevelopmentCostAmount = value;
                RaisePropertyChanged("UndeductibleDevelopmentCostAmount");
            }
        }

        private string _CurrentYearReliefDetailAmount;
        public string CurrentYearReliefDetailAmount
        {
            get { return _CurrentYearReliefDetailAmount; }
            set
            {
                _CurrentYearReliefDetailAmount = value;
                RaisePropertyChanged("CurrentYearReliefDetailAmount");
            }
        }

        /// <summary>
        /// 年度研发费用归集
        /// </summary>
        private string _AnnualPrepaidEstimate;
        /// <summary>
        /// The setter writes only this field. No derived field in the record is recomputed when it
        /// changes.
        /// </summary>
        public string AnnualPrepaidEstimate
        {
            get { return _AnnualPrepaidEstimate; }
            set
            {
                _AnnualPrepaidEstimate = value;
                RaisePropertyChanged("AnnualPrepaidEstimate");
            }
        }

        private string _TaxableAdjustmentExpense;
        public string TaxableAdjustmentExpense
        {
            get { return _TaxableAdjustmentExpense; }
            set
            {
                _TaxableAdjustmentExpense = value;
                RaisePropertyChanged("TaxableAdjustmentExpense");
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

        private string _PrepaidRecognitionPeriodExpense;
        public string PrepaidRecognitionPeriodExpense
        {
            get { return _PrepaidRecognitionPeriodExpense; }
            set
            {
                _PrepaidRecognitionPeriodExpense = value;
                RaisePropertyChanged("PrepaidRecognitionPeriodExpense");
            }
        }

        private string _PrepaidRecoveryExpense;
        public string PrepaidRecoveryExpense
        {
            get { return _PrepaidRecoveryExpense; }
            set
            {
                _PrepaidRecoveryExpense = value;
                RaisePropertyChanged("PrepaidRecoveryExpense");
            }
        }

        /// <summary>
        /// 研发项目
        /// </summary>
        private string _PrepaidItemName;
        public string PrepaidItemName
        {
            get { return _PrepaidItemName; }
            set
            {
                _PrepaidItemName = value;
                RaisePropertyChanged("PrepaidItemName");
            }
        }

        private string _PriorYearReliefAmount;
        public string PriorYearReliefAmount
        {
            get { return _PriorYearReliefAmount; }
            set
            {
                _PriorYearReliefAmount = value;
                RaisePropertyChanged("PriorYearReliefAmount");
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        /// <summary>
        /// The remark accepts any text, including null. It is stored without trimming or a length
        /// check.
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

        private string _PreviousOutlayRecoveryExpense;
        public string PreviousOutlayRecoveryExpense
        {
            get { return _PreviousOutlayRecoveryExpense; }
            set
            {
                _PreviousOutlayRecoveryExpense = value;
                RaisePropertyChanged("PreviousOutlayRecoveryExpense");
            }
        }

        private string _OtherReserveAdjustmentExpense;
        public string OtherReserveAdjustmentExpense
        {
            get { return _OtherReserveAdjustmentExpense; }
            set
            {
                _OtherReserveAdjustmentExpense = value;
                RaisePropertyChanged("OtherReserveAdjustmentExpense");
            }
        }

        private string _AdvancePaymentReliefDetail;
        public string AdvancePaymentReliefDetail
        {
            get { return _AdvancePaymentReliefDetail; }
            set
            {
                _AdvancePaymentReliefDetail = value;
                RaisePropertyChanged("AdvancePaymentReliefDetail");
            }
        }

        private string _AdvancePaymentDeductionOutlay;
        public string AdvancePaymentDeductionOutlay
        {
            get { return _AdvancePaymentDeductionOutlay; }
            set
            {
                _AdvancePaymentDeductionOutlay = value;
                RaisePropertyChanged("AdvancePaymentDeductionOutlay");
            }
        }

        private string _OtherIncomeRecognitionExpense;
        public string OtherIncomeRecognitionExpense
        {
            get { return _OtherIncomeRecognitionExpense; }
            set
            {
                _OtherIncomeRecognitionExpense = value;
                RaisePropertyChanged("OtherIncomeRecognitionExpense");
            }
        }
    }
}
