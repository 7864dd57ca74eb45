/*
 * Holds one line of VAT schedule two (input tax details) as text columns, where each column's
 * summary names several figures but the property is a single string. Setters store the text and
 * then call the inherited RaisePropertyChanged with the property name, without parsing or
 * validating. The layout of the figures inside each string is whatever the writer used.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 增值税纳税申报表附列资料（二）（本期进项税额明细）对应的表结构
    /// </summary>
    public class VATTaxableDeduction_MX3Entity : BaseEntity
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
                this.RaisePropertyChanged("ZJ");
            }
        }
        /// <summary>
        /// Stands for the line number of the schedule; as a double, whole line numbers compare
        /// exactly.
        /// </summary>
        private double id;
        /// <summary>
        /// 序号主键唯一标识：对应行次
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

        private string shouldtaxcredits;
        /// <summary>
        /// 应征增值税项目 【份数 金额 税额】
        /// </summary>
        public string ShouldTaxCredits
        {
            get
            {
                return this.shouldtaxcredits;
            }
            set
            {
                this.shouldtaxcredits = value;
                this.RaisePropertyChanged("ShouldTaxCredits");
            }
        }
        /// <summary>
        /// Its summary names a count and an amount but no tax figure, unlike the taxable column, so
        /// anything splitting this string should expect two parts, not three.
        /// </summary>
        private string notaxcredits;
        /// <summary>
        /// 不征增值税项目【份数 金额】
        /// </summary>
        public string NoTaxCredits
        {
            get
            {
                return this.notaxcredits;
            }
            set
            {
                this.notaxcredits = value;
                this.RaisePropertyChanged("NoTaxCredits");
            }
        }
        /// <summary>
        /// Subtotal is stored, not computed from ShouldTaxCredits and NoTaxCredits, so changing
        /// either of those leaves it unchanged until the caller sets it again.
        /// </summary>
        private string subtotal;
        /// <summary>
        /// 合计  【份数 金额 税额】
        /// </summary>
        public string Subtotal
        {
            get
            {
                return this.subtotal;
            }
            set
            {
                this.subtotal = value;
                this.RaisePropertyChanged("Subtotal");
            }
        }
        private string declaretotaxcuts;
        /// <summary>
        /// 申报抵扣的项目【份数 金额 税额】
        /// </summary>
        public string DeclareToTaxCuts
        {
            get
            {
                return this.declaretotaxcuts;
            }
            set
            {
                this.declaretotaxcuts = value;
                this.RaisePropertyChanged("DeclareToTaxCuts");
            }
        }
        /// <summary>
        /// Separate from NoTaxCredits; setting one does not copy into or adjust the other.
        /// </summary>
        private string currentperiodnotaxcredits;
        /// <summary>
        /// 本期不征增值税项目【份数 金额】
        /// </summary>
        public string CurrentPeriodNoTaxCredits
        {
            get
            {
                return this.currentperiodnotaxcredits;
            }
            set
            {
                this.currentperiodnotaxcredits = value;
                this.RaisePropertyChanged("CurrentPeriodNoTaxCredits");
            }
        }
    }
}
