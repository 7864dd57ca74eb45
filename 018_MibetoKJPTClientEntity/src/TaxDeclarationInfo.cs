using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Declaration record made only of strings. Amounts, rates, period bounds and flags all need
    /// parsing before any calculation.
    /// </summary>
    public class TaxDeclarationInfo
    {
        ///<Summary>
        /// 纳税申报信息
        ///</Summary>

        public String TaxItemCode { get; set; }

        public String TaxSubitemCode { get; set; }

        public String TaxCategoryCode { get; set; }

        public String IndustryCode { get; set; }

        public String TaxpayerTypeCode { get; set; }

        public String CollectionMethodCode { get; set; }


        public String PaymentDeadlineCode { get; set; }

        public String DeclarationDeadlineCode { get; set; }

        public String PaymentDeadline { get; set; }

        public String PreferentialTypeCode { get; set; }

        public String PayableTotal { get; set; }

        public String TaxPeriodStart { get; set; }


        public String TaxPeriodEnd { get; set; }


        public String RegistrationTypeCode { get; set; }

        public String UnitSubordinationCode { get; set; }

        public String TaxCollectionModeCode { get; set; }

        public String SalesRevenue { get; set; }

        public String TaxBasisAmount { get; set; }

        public String DeclarationDeadline { get; set; }

        /// <summary>
        /// 申报信息增值税增加的税率字段
        /// </summary>
        public String TaxRate { get; set; }

        /// <summary>
        /// 申报信息增值税增加的征收税率（申报时不存储，读取是重新计算赋值）
        /// </summary>
        public String CombinedTaxRate { get; set; }

        public String TaxAmount { get; set; }

        public String ssglyDm { get; set; }

        public String TaxAuthorityCode { get; set; }

        public String SubordinateTaxOfficeCode { get; set; }

        public String TaxOfficeCode { get; set; }

        /// <summary>
        /// PayableTax1, PayableTax and ShouldPayTax are separate fields; keep each mapped to its
        /// own source.
        /// </summary>
        public String PayableTax1 { get; set; }

        public String ReducedTaxAmount { get; set; }


        public String PayableTax { get; set; }


        public String ShouldPayTax { get; set; }


        public String ConfirmedPayableBalance { get; set; }

        public String CombinedUnifiedDeductionBalance { get; set; }

        public String ProjectNumber { get; set; }

        public String AccountingRegistrationNumber { get; set; }

        public String RecognitionTaxUuid { get; set; }

        public String RecognitionVoucherUuid { get; set; }

        public String VoidDeclarationFlag { get; set; }

        public String ReceivableDebtOpening { get; set; }

        public String SalesDebtOpening { get; set; }

        public String LevyNatureCode { get; set; }

        public String ConfirmedRatio { get; set; }

        public String ConfirmedTaxAmount { get; set; }

        public String ComprehensiveTaxBase { get; set; }

        public String TaxRate1 { get; set; }

        public String NotYetDueFlag { get; set; }

        public String CalculationFlag1 { get; set; }

        public String ReceivableAdjustment { get; set; }

        public String ReceivableAmount { get; set; }

        public String DeductibleAmount { get; set; }

        public String IsFixedAssetDeclaration { get; set; }

        public String HistoricalDeclarationFlag { get; set; }

        public String RecognitionValidStart { get; set; }


        public String RecognitionValidEnd { get; set; }

    }

    /// <summary>
    /// Holds only the accounting standard code for the annual return.
    /// </summary>
    public class CorporateIncomeTaxAnnualBaseInfo2014
    {
        public String UseAccountingStandardTotalCode { get; set; }
    }
}
