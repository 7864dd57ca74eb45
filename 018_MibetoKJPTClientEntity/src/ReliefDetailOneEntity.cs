using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One relief detail row keyed by branch code and serial. Every setter raises a change notice
    /// with the property name as a literal, so renaming a property means updating that string as
    /// well.
    /// </summary>
    public class ReliefDetailOneEntity : BaseEntity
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
        /// Opening balance, current amount and closing balance are all free text; no balance
        /// equation between them is enforced in this record.
        /// </summary>
        private string _OpeningBalance;


        /// <summary>
        ///《金税盘采集数据》   《期初余额》
        /// </summary>
        public string OpeningBalance
        {
            get { return _OpeningBalance; }
            set
            {
                _OpeningBalance = value;
                RaisePropertyChanged("OpeningBalance");
            }
        }



        private string _CurrentPeriodAmount;


        /// <summary>
        ///《金税盘采集数据》   《本期发生额》
        /// </summary>
        public string CurrentPeriodAmount
        {
            get { return _CurrentPeriodAmount; }
            set
            {
                _CurrentPeriodAmount = value;
                RaisePropertyChanged("CurrentPeriodAmount");
            }
        }



        private string _CurrentPeriodCarriedForwardTax;


        public string CurrentPeriodCarriedForwardTax
        {
            get { return _CurrentPeriodCarriedForwardTax; }
            set
            {
                _CurrentPeriodCarriedForwardTax = value;
                RaisePropertyChanged("CurrentPeriodCarriedForwardTax");
            }
        }



        private string _CurrentPeriodDeductedTax;


        public string CurrentPeriodDeductedTax
        {
            get { return _CurrentPeriodDeductedTax; }
            set
            {
                _CurrentPeriodDeductedTax = value;
                RaisePropertyChanged("CurrentPeriodDeductedTax");
            }
        }



        private string _ClosingBalance;


        /// <summary>
        ///《金税盘采集数据》   《期末余额》
        /// </summary>
        public string ClosingBalance
        {
            get { return _ClosingBalance; }
            set
            {
                _ClosingBalance = value;
                RaisePropertyChanged("ClosingBalance");
            }
        }
        /// <summary>
        /// Setters from here on use this.RaisePropertyChanged, which behaves the same as the plain
        /// calls above.
        /// </summary>
        private string _ReportItemName;
        /// <summary>
        /// 报表项目名称
        /// </summary>				
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; this.RaisePropertyChanged("ReportItemName"); }
        }
        private string _ReliefNatureName;
        /// <summary>
        /// 减税性质名称
        /// </summary>				
        public string ReliefNatureName
        {
            get { return _ReliefNatureName; }
            set { _ReliefNatureName = value; this.RaisePropertyChanged("ReliefNatureName"); }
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
        private string _ReliefNatureCode;
        /// <summary>
        /// 减税性质-本体.代码
        /// </summary>				
        public string ReliefNatureCode
        {
            get { return _ReliefNatureCode; }
            set { _ReliefNatureCode = value; this.RaisePropertyChanged("ReliefNatureCode"); }
        }
        /// <summary>
        /// Line number is held as text, so sorting on it is by string order, where "10" comes
        /// before "2".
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
