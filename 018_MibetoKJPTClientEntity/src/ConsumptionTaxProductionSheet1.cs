/*
 * ConsumptionTaxProductionSheet1 is a record with no TaxItemCode, unlike the per-item sheet
 * classes. Its String members form a Consignment group of four, a NonTaxable/Purchase group of
 * five, an Import group of four, and one collection total. Nothing here derives one member from
 * another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 消费税 - 应税消费品抵扣计算 - 本期准予扣除的外购应税消费品已纳税额计算表（FB1）
    /// </summary>
    public class ConsumptionTaxProductionSheet1
    {
        public string OpeningConsignmentTaxPayable { get; set; }

        public string CurrentConsignmentTaxPayable { get; set; }

        public string ClosingConsignmentTaxPayable { get; set; }

        public string CurrentInventoryConsignmentTaxPayable { get; set; }

        public string OpeningNonTaxableQuantity { get; set; }

        /// <summary>
        /// 当期购进应税消费品数量
        /// </summary>
        public string CurrentPurchaseQuantity { get; set; }

        public string ClosingNonTaxableQuantity { get; set; }

        public string CurrentInventoryTaxableQuantity { get; set; }

        public string CurrentInventoryNonTaxableTax { get; set; }

        /// <summary>
        /// The Import group is declared in the order opening, current-inventory, current, closing,
        /// which differs from the Consignment group above. Code that walks members by position
        /// cannot assume the two groups share a sequence.
        /// </summary>
        public string OpeningImportTaxPayable { get; set; }

        public string CurrentInventoryImportTaxPayable { get; set; }

        public string CurrentImportTaxPayable { get; set; }

        public string ClosingImportTaxPayable { get; set; }

        /// <summary>
        /// 表外：账载本期准予扣除的外购应税消费品已纳税款合计
        /// </summary>
        public string CurrentInventoryCollectionTotal { get; set; }
    }
}
