/*
 * EnterpriseBasicInfoForm2018 is a flat property bag of Strings with no behaviour. It opens with a
 * few short lower-case members, then groups accounting-basis flags, tax-treatment choices, a
 * report start and end, restructuring amounts with their totals, and agent details. Every member
 * is null on a new instance until a caller assigns it.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class EnterpriseBasicInfoForm2018
    {
        public String qygdhjtzbl { get; set; }

        public String sshyDm { get; set; }

        public String cyrs { get; set; }

        public String qygdhjqyxtzsyje { get; set; }

        public String zcze { get; set; }

        public String kdqjyqylxDm { get; set; }
        /// <summary>
        /// 就地预缴比例
        /// </summary>
        public String jdyjbl { get; set; }

        /// <summary>
        /// ForeignInvestmentBusinessFlag, IsForeignBranchAccounting and the accounting-standard
        /// members are Strings rather than bools. Null, an empty string and any flag value are
        /// therefore all distinct states to the code that reads them.
        /// </summary>
        public String ForeignInvestmentBusinessFlag { get; set; }

        public String EnterpriseAccountingStandard { get; set; }

        public String SmallEnterpriseAccountingStandard { get; set; }

        public String PublicInstitutionAccountingStandard { get; set; }

        public String ForeignBranchDirectAccountingBasis { get; set; }

        public String IntermediaryAccountingBasis { get; set; }

        public String DomesticEquityAccountingBasis { get; set; }

        public String OtherAccountingBasis { get; set; }

        public String IsForeignBranchAccounting { get; set; }

        public String EquityTransferTaxTreatment { get; set; }

        public String NonMonetaryAssetTaxTreatment { get; set; }

        public String ReceivedDividendTaxTreatment { get; set; }

        public String EnterpriseRestructuringTaxTreatment { get; set; }

        /// <summary>
        /// ReportStartDate and ReportEndDate are Strings, not DateTime, so no format or ordering is
        /// enforced. A start later than the end is stored as given.
        /// </summary>
        public String ReportStartDate { get; set; }

        public String ReportEndDate { get; set; }

        public String LegalFormType { get; set; }

        public String DebtRestructuringDebtorAmount { get; set; }

        public String DebtRestructuringCreditorAmount { get; set; }

        /// <summary>
        /// Each …Total member, such as DebtRestructuringTotal, is stored independently. Nothing
        /// here sums the members before it, so a total can disagree with its parts.
        /// </summary>
        public String DebtRestructuringTotal { get; set; }

        public String EquityAcquisitionTargetEnterprise { get; set; }

        public String EquityAcquisitionTransferor { get; set; }

        public String EquityAcquisitionAcquirer { get; set; }

        public String EquityAcquisitionTotal { get; set; }

        public String AssetAcquisitionTransferor { get; set; }

        public String AssetAcquisitionAcquirer { get; set; }

        public String AssetAcquisitionTotal { get; set; }

        public String MergerNonSurvivingShareholder { get; set; }

        public String MergerNonSurvivingEnterprise { get; set; }

        public String MergerSurvivingEnterprise { get; set; }

        public String MergerTotal { get; set; }

        public String DivisionNonSplitShareholder { get; set; }

        /// <summary>
        /// fenl_bflqy and fenl_flqy keep their short names inside the Division group, between
        /// DivisionNonSplitShareholder and DivisionTotal.
        /// </summary>
        public String fenl_bflqy { get; set; }

        public String fenl_flqy { get; set; }

        public String DivisionTotal { get; set; }

        public String RelatedPartyTransactionStatus { get; set; }

        public String PreliminaryProfitRatio { get; set; }

        public String AgentHandler { get; set; }

        public String AgentIdCardNumber { get; set; }

    }
}
