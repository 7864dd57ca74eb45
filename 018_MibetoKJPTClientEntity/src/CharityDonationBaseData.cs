namespace Mibeto.KJPT.ClientEntity
{
    #region 企业所得税A类年度纳税申报表（A类，2014年版）A106000表结构
    /// <summary>
    /// One row of the donation deduction ledger. All amounts are strings, so totals and
    /// carry-forwards must be parsed before they are summed.
    /// </summary>
    public class CharityDonationBaseData
    {
        public int Id { get; set; }            
        public string Year { get; set; }          //年度
        public string ThisYearDonationAmount { get; set; }
        public string NonMonetaryDonationTaxBase { get; set; }
        public string CurrentYearDeductibleAmount { get; set; }
        /// <summary>
        /// The prior-year excess columns are ordered by year offset. Keep that order when mapping,
        /// or amounts shift into the wrong year.
        /// </summary>
        public string PriorYearExcessDeductionCurrentYear { get; set; }
        public string PriorYearExcessDeductionYear2 { get; set; }
        public string PriorYearExcessDeductionYear3 { get; set; }
        public string PriorYearExcessDeductionYear4 { get; set; }
        public string Total { get; set; }            //合计
        public string CurrentYearActualDeductionAmount { get; set; }
        public string CarryForwardToNextYearAmount { get; set; }
    }
    #endregion
}
