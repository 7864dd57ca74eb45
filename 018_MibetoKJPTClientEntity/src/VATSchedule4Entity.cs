/*
 * Holds one row of VAT return schedule four (tax credit offsets) as a bindable record. Each
 * property keeps its value in a private field; on every set it stores the new value, then calls
 * the inherited RaisePropertyChanged with the property's own name. No setter compares old and new
 * values, validates or parses. Assigning the same value again still makes the call, and every
 * money column accepts any text, including null or empty.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 增值税纳税申报表附列资料（四）（税额抵减情况表）对应的表结构
    /// </summary>
    public class VATSchedule4Entity : BaseEntity
    {
        private string zj;
        public string ZJ
        {
            get
            {
                return this.zj;
            }
            set
            {
                this.zj = value;
                // The call comes after the field is assigned, so the getter already returns the
                // new value when it runs; the string must stay equal to the property name if the
                // property is renamed.
                this.RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// Held as a double, so whole-number row IDs stay exact up to 2^53; it is 0 on a new
        /// instance until the caller sets it.
        /// </summary>
        private double id;
        /// <summary>
        /// 序号：主键唯一标识
        /// </summary>
        public double ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
                this.RaisePropertyChanged("ID");
            }
        }

        private string numericalorder;
        /// <summary>
        /// 序号值
        /// </summary>
        public string NumericalOrder
        {
            get
            {
                return this.numericalorder;
            }
            set
            {
                this.numericalorder = value;
                this.RaisePropertyChanged("NumericalOrder");
            }
        }

        /// <summary>
        /// The codes named in the summary are the same keys that VATTaxableDeduction_MX2Entity adds
        /// to ItemDescriptionList, so keep the two matched when either changes; the setter itself
        /// accepts any text.
        /// </summary>
        private string project;
        /// <summary>
        /// 项目 已抵减增值税税控系统专用设备费用及技术维护费 对应的值 
        /// {1 防伪税控专用设备 2 机动车货运税控设备 3 固定资产处置 4 防伪税控维护费 5 通用机打发票 9 机动车货运维护费}
        /// </summary>
        public string Project
        {
            get
            {
                return this.project;
            }
            set
            {
                this.project = value;
                this.RaisePropertyChanged("Project");
            }
        }

        /// <summary>
        /// Balance and amount columns are strings with no numeric check, so a value like "1,200.50"
        /// or "" is stored as given, and a sum such as opening balance plus current amount must be
        /// parsed by the caller.
        /// </summary>
        private string initialbalance;
        /// <summary>
        /// 期初余额
        /// </summary>
        public string InitialBalance
        {
            get
            {
                return this.initialbalance;
            }
            set
            {
                this.initialbalance = value;
                this.RaisePropertyChanged("InitialBalance");
            }
        }

        private string currentperiod;
        /// <summary>
        /// 本期发生额
        /// </summary>
        public string CurrentPeriod
        {
            get
            {
                return this.currentperiod;
            }
            set
            {
                this.currentperiod = value;
                this.RaisePropertyChanged("CurrentPeriod");
            }
        }

        private string thisamountshallbededucted;
        /// <summary>
        /// 本期应抵减税额
        /// </summary>
        public string ThisAmountShallBeDeducted
        {
            get
            {
                return this.thisamountshallbededucted;
            }
            set
            {
                this.thisamountshallbededucted = value;
                this.RaisePropertyChanged("ThisAmountShallBeDeducted");
            }
        }

        /// <summary>
        /// Nothing here ties the actual deduction to the amount due to be deducted, or computes the
        /// ending balance from the other columns; each column is set on its own.
        /// </summary>
        private string theactualamountdeducted;
        /// <summary>
        /// 本期实际抵减税额
        /// </summary>
        public string TheActualAmountDeducted
        {
            get
            {
                return this.theactualamountdeducted;
            }
            set
            {
                this.theactualamountdeducted = value;
                this.RaisePropertyChanged("TheActualAmountDeducted");
            }
        }

        private string endingbalance;
        /// <summary>
        /// 期末余额
        /// </summary>
        public string EndingBalance
        {
            get
            {
                return this.endingbalance;
            }
            set
            {
                this.endingbalance = value;
                this.RaisePropertyChanged("EndingBalance");
            }
        }
    }
}
