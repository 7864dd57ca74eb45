using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Input tax deduction row for one branch: item, amount and tax, all kept as text.
    /// </summary>
    public class InputTaxDeductionDetailEntity : BaseEntity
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



        /// <summary>
        /// Amount and tax amount are independent strings; tax is not derived from amount in this
        /// record.
        /// </summary>
        private string _Amount;


        /// <summary>
        ///《金税盘采集数据》   《金额》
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



        private string _TaxAmount;


        /// <summary>
        ///《金税盘采集数据》   《税额》
        /// </summary>
        public string TaxAmount
        {
            get { return _TaxAmount; }
            set
            {
                _TaxAmount = value;
                RaisePropertyChanged("TaxAmount");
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
        /// 报表项目-本体.报表项目编码
        /// </summary>				
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; this.RaisePropertyChanged("ReportItemCode"); }
        }
        /// <summary>
        /// Lexical ordering applies if rows are sorted by this field.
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
