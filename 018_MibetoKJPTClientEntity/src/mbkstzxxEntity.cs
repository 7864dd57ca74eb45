namespace Mibeto.KJPT.ClientEntity
{
    #region 境外弥补亏损台账信息 和 弥补亏损台账信息
    /// <summary>
    /// Loss ledger row with ten year slots and ten deduction slots, numbered 0 to 9. Index n in one
    /// set lines up with index n in the other, so keep the two sets in step when adding to or
    /// remapping them.
    /// </summary>
    public class JWMBKSTZXXEntity
    {
        public string djxh { get; set; }

        public string dqnx0 { get; set; }

        public string dqnx1 { get; set; }

        public string dqnx2 { get; set; }

        public string dqnx3 { get; set; }

        public string dqnx4 { get; set; }

        public string dqnx5 { get; set; }

        public string dqnx6 { get; set; }

        public string dqnx7 { get; set; }

        public string dqnx8 { get; set; }

        public string dqnx9 { get; set; }

        public string gjdq { get; set; }

        public string jzyhndmbdfsjkse { get; set; }

        public string jzyhndmbdsjkse { get; set; }

        public string ksje0 { get; set; }

        public string ksje1 { get; set; }

        public string ksje2 { get; set; }

        public string ksje3 { get; set; }

        public string ksje4 { get; set; }

        public string ksje5 { get; set; }

        public string ksje6 { get; set; }

        public string ksje7 { get; set; }

        public string ksje8 { get; set; }

        public string ksje9 { get; set; }

        /// <summary>
        /// The audit and status fields below are plain strings, including the flags and dates, so
        /// tests against them are string comparisons and need the exact stored value.
        /// </summary>
        public string lrrDm { get; set; }

        public string lrrq { get; set; }

        public string sjgsdq { get; set; }

        public string ssnd { get; set; }

        public string uuid { get; set; }

        public string xgrDm { get; set; }

        public string xgrq { get; set; }

        public string yxbz { get; set; }

        public string zfbz1 { get; set; }

        public string zfrq1 { get; set; }

    }

    /// <summary>
    /// Adjustment ledger row. Most amounts come in pairs with an Sn suffix next to the plain name;
    /// keep each pair together when you map or copy them.
    /// </summary>
    public class MBKSTZXXEntity
    {
        public string AdjustmentUuid { get; set; }

        public string RegistrationNumber { get; set; }

        public string VoucherSequence { get; set; }

        public string RowSequence { get; set; }

        public string ItemName { get; set; }

        public string Year { get; set; }

        public string PreviousYearSameTerm { get; set; }

        public string DeductibleHeldAmount { get; set; }

        public string NonMonetaryTaxBase { get; set; }

        public string PriorYearNonMonetaryAccumulated { get; set; }

        public string DeductibleAmount { get; set; }

        public string DeductibleAmountSn { get; set; }

        public string PriorYearTotalDeduction { get; set; }

        public string PriorYearTotalDeductionSn { get; set; }

        public string PriorYearCarryForwardBalance { get; set; }

        public string PriorYearCarryForwardBalanceSn { get; set; }

        /// <summary>
        /// These short-named fields stay as written, since binding depends on the names.
        /// </summary>
        public string flzckse { get; set; }

        public string NonMonetaryEnterpriseTaxAmount { get; set; }

        public string NonMonetaryEnterpriseTaxAmountSn { get; set; }

        public string EnterpriseIncomeTaxTypeCode { get; set; }

        public string CurrentDeductibleAmount { get; set; }

        public string dnkse { get; set; }

        public string CurrentDeductibleAmountZSn { get; set; }

        public string CurrentDeductibleAmountSn { get; set; }

        public string CurrentYearAnnualDeductionAmount { get; set; }

        public string CurrentYearAnnualDeductionAmountSn { get; set; }

        public string CurrentYearOtherDeductionAmount { get; set; }

        public string CurrentYearOtherDeductionAmountSn { get; set; }

        public string CarryForwardUndeductedAmount { get; set; }

        public string CarryForwardUndeductedAmountSn { get; set; }

        public string PriorYearAnnualDeductibleTaxAmount { get; set; }

        public string PriorYearOtherDeductibleTaxAmount { get; set; }

        public string UsedDeductionLimit { get; set; }

        public string CurrentYearDeductionBalance { get; set; }

        public string TargetPriorYearDeductionAmount { get; set; }

        public string CarryForwardToNextYearTotal { get; set; }

        public string AdjustmentReason { get; set; }
    }
    #endregion

}
