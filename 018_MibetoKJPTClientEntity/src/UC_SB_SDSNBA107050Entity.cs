using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107050
    /// </summary>
    public class UC_SB_SDSNBA107050Entity : BaseEntity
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

        private string _CurrentYearTaxPayableReduction;
        /// <summary>
        /// The reduction, deductible and actual amounts are set separately. No relation among them,
        /// such as a cap of one by another, is enforced here.
        /// </summary>
        public string CurrentYearTaxPayableReduction
        {
            get { return _CurrentYearTaxPayableReduction; }
            set
            {
                _CurrentYearTaxPayableReduction = value;
                RaisePropertyChanged("CurrentYearTaxPayableReduction");
            }
        }

        private string _CurrentYearDeductibleTax;
        public string CurrentYearDeductibleTax
        {
            get { return _CurrentYearDeductibleTax; }
            set
            {
                _CurrentYearDeductibleTax = value;
                RaisePropertyChanged("CurrentYearDeductibleTax");
            }
        }

        private string _CurrentYearActualReducedTax;
        /// <summary>
        /// The actual reduced tax is not computed from the other amounts. A caller must set it, and
        /// keep it current when they change.
        /// </summary>
        public string CurrentYearActualReducedTax
        {
            get { return _CurrentYearActualReducedTax; }
            set
            {
                _CurrentYearActualReducedTax = value;
                RaisePropertyChanged("CurrentYearActualReducedTax");
            }
        }

        private string _CurrentYearPreferentialAdjustment;
        public string CurrentYearPreferentialAdjustment
        {
            get { return _CurrentYearPreferentialAdjustment; }
            set
            {
                _CurrentYearPreferentialAdjustment = value;
                RaisePropertyChanged("CurrentYearPreferentialAdjustment");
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

        private string _AccountingPreferentialReductionTax;
        public string AccountingPreferentialReductionTax
        {
            get { return _AccountingPreferentialReductionTax; }
            set
            {
                _AccountingPreferentialReductionTax = value;
                RaisePropertyChanged("AccountingPreferentialReductionTax");
            }
        }

        /// <summary>
        /// 年度
        /// </summary>
        private string _Year;
        /// <summary>
        /// The year is text with no range or format check.
        /// </summary>
        public string Year
        {
            get { return _Year; }
            set
            {
                _Year = value;
                RaisePropertyChanged("Year");
            }
        }

        /// <summary>
        /// 前二年度
        /// </summary>
        private string _SecondYearAmount;
        /// <summary>
        /// The earlier-year amounts are held in separate fields, one for each of the first to fifth
        /// prior years. Their declaration order here does not follow the year order.
        /// </summary>
        public string SecondYearAmount
        {
            get { return _SecondYearAmount; }
            set
            {
                _SecondYearAmount = value;
                RaisePropertyChanged("SecondYearAmount");
            }
        }

        /// <summary>
        /// 前三年度
        /// </summary>
        private string _ThirdYearAmount;
        public string ThirdYearAmount
        {
            get { return _ThirdYearAmount; }
            set
            {
                _ThirdYearAmount = value;
                RaisePropertyChanged("ThirdYearAmount");
            }
        }

        /// <summary>
        /// 前四年度
        /// </summary>
        private string _FourthYearAmount;
        public string FourthYearAmount
        {
            get { return _FourthYearAmount; }
            set
            {
                _FourthYearAmount = value;
                RaisePropertyChanged("FourthYearAmount");
            }
        }

        /// <summary>
        /// 前五年度
        /// </summary>
        private string _FifthYearAmount;
        public string FifthYearAmount
        {
            get { return _FifthYearAmount; }
            set
            {
                _FifthYearAmount = value;
                RaisePropertyChanged("FifthYearAmount");
            }
        }

        /// <summary>
        /// 前一年度
        /// </summary>
        private string _FirstYearAmount;
        /// <summary>
        /// The first prior year is declared after the fifth. Anything that walks the properties in
        /// declaration order would see the years out of sequence.
        /// </summary>
        public string FirstYearAmount
        {
            get { return _FirstYearAmount; }
            set
            {
                _FirstYearAmount = value;
                RaisePropertyChanged("FirstYearAmount");
            }
        }

        /// <summary>
        /// 小计
        /// </summary>
        private string _Subtotal;
        /// <summary>
        /// The subtotal is not recalculated when any yearly amount changes. For example, setting
        /// the first year to "100" and the second to "50" leaves the subtotal as whatever was last
        /// assigned, not "150".
        /// </summary>
        public string Subtotal
        {
            get { return _Subtotal; }
            set
            {
                _Subtotal = value;
                RaisePropertyChanged("Subtotal");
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
