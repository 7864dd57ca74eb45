/*
 * ConsumptionTaxOtherSheet4 mirrors ConsumptionTaxInventorySheet2 and ConsumptionTaxMeasureSheet3
 * member for member. It has eight Strings, no logic, and all of them are null on a new instance.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class ConsumptionTaxOtherSheet4
    {
        ///<summary>
        /// 消费税_消费税_其他应税消费品销售数量
        ///</summary>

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
