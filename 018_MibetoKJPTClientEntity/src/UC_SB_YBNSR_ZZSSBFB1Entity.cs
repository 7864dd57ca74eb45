using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Sales schedule row per branch. Invoice, uninvoiced, adjustment and deduction amounts are
    /// separate strings, and the totals are not computed from them.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB1Entity : BaseEntity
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
        /// The total sales, tax and tax-inclusive figures are stored as given. A change to a
        /// component does not update the total, so whoever edits a part must refresh the total as
        /// well.
        /// </summary>
        private string _TotalSalesAmount;


        /// <summary>
        ///《金税盘采集数据》   《合计_销售额》
        /// </summary>
        public string TotalSalesAmount
        {
            get { return _TotalSalesAmount; }
            set
            {
                _TotalSalesAmount = value;
                RaisePropertyChanged("TotalSalesAmount");
            }
        }



        private string _TotalTaxAmount;


        /// <summary>
        ///《金税盘采集数据》   《合计_税额》
        /// </summary>
        public string TotalTaxAmount
        {
            get { return _TotalTaxAmount; }
            set
            {
                _TotalTaxAmount = value;
                RaisePropertyChanged("TotalTaxAmount");
            }
        }



        private string _TotalTaxInclusive;


        /// <summary>
        ///《金税盘采集数据》   《合计_价税合计》
        /// </summary>
        public string TotalTaxInclusive
        {
            get { return _TotalTaxInclusive; }
            set
            {
                _TotalTaxInclusive = value;
                RaisePropertyChanged("TotalTaxInclusive");
            }
        }



        private string _SpecialInvoiceSalesAmount;


        /// <summary>
        ///《金税盘采集数据》   《开具增值税专用发票_销售额》
        /// </summary>
        public string SpecialInvoiceSalesAmount
        {
            get { return _SpecialInvoiceSalesAmount; }
            set
            {
                _SpecialInvoiceSalesAmount = value;
                RaisePropertyChanged("SpecialInvoiceSalesAmount");
            }
        }



        private string _SpecialInvoiceTaxAmount;


        /// <summary>
        ///《金税盘采集数据》   《开具增值税专用发票_税额》
        /// </summary>
        public string SpecialInvoiceTaxAmount
        {
            get { return _SpecialInvoiceTaxAmount; }
            set
            {
                _SpecialInvoiceTaxAmount = value;
                RaisePropertyChanged("SpecialInvoiceTaxAmount");
            }
        }



        private string _OtherInvoiceSalesAmount;


        /// <summary>
        ///《金税盘采集数据》   《开具其他发票_销售额》
        /// </summary>
        public string OtherInvoiceSalesAmount
        {
            get { return _OtherInvoiceSalesAmount; }
            set
            {
                _OtherInvoiceSalesAmount = value;
                RaisePropertyChanged("OtherInvoiceSalesAmount");
            }
        }



        private string _OtherInvoiceTaxAmount;


        /// <summary>
        ///《金税盘采集数据》   《开具其他发票_税额》
        /// </summary>
        public string OtherInvoiceTaxAmount
        {
            get { return _OtherInvoiceTaxAmount; }
            set
            {
                _OtherInvoiceTaxAmount = value;
                RaisePropertyChanged("OtherInvoiceTaxAmount");
            }
        }



        private string _UnissuedInvoiceSalesAmount;


        /// <summary>
        ///《金税盘采集数据》   《未开具发票_销售额》
        /// </summary>
        public string UnissuedInvoiceSalesAmount
        {
            get { return _UnissuedInvoiceSalesAmount; }
            set
            {
                _UnissuedInvoiceSalesAmount = value;
                RaisePropertyChanged("UnissuedInvoiceSalesAmount");
            }
        }



        private string _UnissuedInvoiceTaxAmount;


        /// <summary>
        ///《金税盘采集数据》   《未开具发票_税额》
        /// </summary>
        public string UnissuedInvoiceTaxAmount
        {
            get { return _UnissuedInvoiceTaxAmount; }
            set
            {
                _UnissuedInvoiceTaxAmount = value;
                RaisePropertyChanged("UnissuedInvoiceTaxAmount");
            }
        }



        /// <summary>
        /// Five report item name fields sit beside one code; each numbered name is set on its own,
        /// and changing one leaves the others untouched.
        /// </summary>
        private string _ReportItemName5;


        /// <summary>
        ///《金税盘采集数据》   《报表项目名称》
        /// </summary>
        public string ReportItemName5
        {
            get { return _ReportItemName5; }
            set
            {
                _ReportItemName5 = value;
                RaisePropertyChanged("ReportItemName5");
            }
        }



        /// <summary>
        /// Deduction amount and the after-deduction sales and tax are not linked here. For example,
        /// 1000 in sales with 200 deducted would give 800 only if the caller computes it.
        /// </summary>
        private string _DeductionAmount;


        /// <summary>
        ///《金税盘采集数据》   《扣除金额》
        /// </summary>
        public string DeductionAmount
        {
            get { return _DeductionAmount; }
            set
            {
                _DeductionAmount = value;
                RaisePropertyChanged("DeductionAmount");
            }
        }



        private string _DeductionSalesAmount;


        /// <summary>
        ///《金税盘采集数据》   《扣除后_销售额》
        /// </summary>
        public string DeductionSalesAmount
        {
            get { return _DeductionSalesAmount; }
            set
            {
                _DeductionSalesAmount = value;
                RaisePropertyChanged("DeductionSalesAmount");
            }
        }



        private string _DeductionTaxAmount;


        /// <summary>
        ///《金税盘采集数据》   《扣除后_税额》
        /// </summary>
        public string DeductionTaxAmount
        {
            get { return _DeductionTaxAmount; }
            set
            {
                _DeductionTaxAmount = value;
                RaisePropertyChanged("DeductionTaxAmount");
            }
        }



        private string _ReportItemName4;


        /// <summary>
        ///《金税盘采集数据》   《报表项目名称》
        /// </summary>
        public string ReportItemName4
        {
            get { return _ReportItemName4; }
            set
            {
                _ReportItemName4 = value;
                RaisePropertyChanged("ReportItemName4");
            }
        }



        private string _TaxAdjustmentSalesAmount;


        /// <summary>
        ///《金税盘采集数据》   《纳税检查调整_销售额》
        /// </summary>
        public string TaxAdjustmentSalesAmount
        {
            get { return _TaxAdjustmentSalesAmount; }
            set
            {
                _TaxAdjustmentSalesAmount = value;
                RaisePropertyChanged("TaxAdjustmentSalesAmount");
            }
        }



        private string _TaxAdjustmentTaxAmount;


        /// <summary>
        ///《金税盘采集数据》   《纳税检查调整_税额》
        /// </summary>
        public string TaxAdjustmentTaxAmount
        {
            get { return _TaxAdjustmentTaxAmount; }
            set
            {
                _TaxAdjustmentTaxAmount = value;
                RaisePropertyChanged("TaxAdjustmentTaxAmount");
            }
        }



        private string _ReportItemName2;


        /// <summary>
        ///《金税盘采集数据》   《报表项目名称》
        /// </summary>
        public string ReportItemName2
        {
            get { return _ReportItemName2; }
            set
            {
                _ReportItemName2 = value;
                RaisePropertyChanged("ReportItemName2");
            }
        }



        private string _ReportItemName1;


        /// <summary>
        ///《金税盘采集数据》   《报表项目名称》
        /// </summary>
        public string ReportItemName1
        {
            get { return _ReportItemName1; }
            set
            {
                _ReportItemName1 = value;
                RaisePropertyChanged("ReportItemName1");
            }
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
        private string _ReportItemName3;
        /// <summary>
        /// 报表项目名称
        /// </summary>				
        public string ReportItemName3
        {
            get { return _ReportItemName3; }
            set { _ReportItemName3 = value; this.RaisePropertyChanged("ReportItemName3"); }
        }
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; this.RaisePropertyChanged("Remark"); }
        }
    }
}
