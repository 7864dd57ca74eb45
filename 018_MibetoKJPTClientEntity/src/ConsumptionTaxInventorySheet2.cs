/*
 * ConsumptionTaxInventorySheet2 is an eight-string row record with no logic. Its members match
 * ConsumptionTaxMeasureSheet3 and ConsumptionTaxOtherSheet4 name for name and in the same order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class ConsumptionTaxInventorySheet2
    {
        public string TaxItemCode { get; set; }//商品代码

        public string TaxableConsumptionItemName { get; set; }//应税消费品名称

        public string ProductionQuantity { get; set; }//生产数量

        public string SalesQuantity { get; set; }

        public string ConsignmentProcessingSalesQuantity { get; set; }//委托加工收回

        public string ConsignmentProcessingSalesAmount { get; set; }//委托加工收回

        public string RetailSalesQuantity { get; set; }//出口免税

        public string RetailSalesAmount { get; set; }//出口免税
    }
}
