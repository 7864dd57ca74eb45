/*
 * ConsumptionTaxMeasureSheet2 has nine String members and no logic. They are identical to those of
 * ConsumptionTaxOtherSheet2, and to ConsumptionTaxInventorySheet1 without its ReportedQuantity.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class ConsumptionTaxMeasureSheet2
    {
        public string TaxItemCode { get; set; }//商品代码

        public string TaxItemName { get; set; }//商品名称

        public string ProductionQuantity { get; set; }

        public string ExFactorySalesPrice { get; set; }//同类产品销售价格（卖出价）

        public string ProductionCost { get; set; }//材料成本（买入价）

        public string ProcessingFee { get; set; }//加工费

        public string CurrentPeriodTaxPayable { get; set; }

        public string CostPlusPrice { get; set; }

        public string CurrentPeriodTaxPayableTotal { get; set; }
    }
}
