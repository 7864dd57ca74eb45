namespace Mibeto.KJPT.ClientEntity
{
    #region 境外分支机构弥补亏损明细表 表结构
    /// <summary>
    /// Per-country row of prior unrecovered and carried-forward foreign tax. The Year0 to Year4 and
    /// Year1 to Year4 slots are positional and must stay in order.
    /// </summary>
    public class ForeignBranchCreditDetailEntity
    {
        public string gjdq { get; set; }

        public string gjhdqmc { get; set; } //国家（地区）名称

        public string PriorYearUnrecoveredForeignTax { get; set; }

        public string CurrentYearForeignIncomeTax { get; set; }

        public string CurrentYearTaxCreditedAmount { get; set; }

        public string jzhndmbfsjkse { get; set; }

        public string PriorUnrecoveredTaxYear0 { get; set; }

        public string PriorUnrecoveredTaxYear1 { get; set; }

        public string PriorUnrecoveredTaxYear2 { get; set; }

        public string PriorUnrecoveredTaxYear3 { get; set; }

        public string PriorUnrecoveredTaxYear4 { get; set; }

        public string PriorUnrecoveredTaxSubtotal { get; set; }

        public string CurrentYearActualForeignTax { get; set; }

        public string CurrentYearActualCreditedTax { get; set; }

        public string CarryForwardTaxYear1 { get; set; }

        public string CarryForwardTaxYear2 { get; set; }

        public string CarryForwardTaxYear3 { get; set; }

        public string CarryForwardTaxYear4 { get; set; }

        public string CarryForwardTaxCurrentYear { get; set; }

        public string jzhndmbsjksexj { get; set; }

    }

    #endregion
}
