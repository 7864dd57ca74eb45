/*
 * ConsumptionTaxOtherSheet1 is a row carrying TaxItemCode and TaxableConsumptionItemName, then
 * four …ConsignmentPayableTax members, the …Amount members with wgSysl and
 * CurrentInventoryNonTaxableTax, and four total members. All are Strings, and none is computed
 * inside the class.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class ConsumptionTaxOtherSheet1
    {
        public string TaxItemCode { get; set; }//商品代码

        public string TaxableConsumptionItemName { get; set; }//应税消费品名称


        public string OpeningConsignmentPayableTax { get; set; }//期初库存委托加工的应纳消费税款

        public string CurrentConsignmentPayableTax { get; set; }//当期收回委托加工应税消费品已纳消费税款

        public string ClosingConsignmentPayableTax { get; set; }//期末库存委托加工的应纳消费税款

        public string CurrentInventoryConsignmentPayableTax { get; set; }//本期准予抵减的委托加工消费品的已纳消费额

        public string OpeningNonTaxableProductionAmount { get; set; }//期初库存外购烟丝或烟叶的买价

        public string CurrentPurchaseAmount { get; set; }//当期购进外购烟丝或烟叶的买价

        public string ClosingNonTaxableProductionAmount { get; set; }//期末库存外购烟丝或烟叶的买价

        public string wgSysl { get; set; }//外购烟丝的实用税率

        public string CurrentInventoryNonTaxableTax { get; set; }//当期准予抵减的外购应税消费品的已纳消费税款

        public string InventoryCollectionTotal { get; set; }

        /// <summary>
        /// The three Sheet1-prefixed members are plain Strings like the rest. Nothing in this class
        /// ties their values to the item members above.
        /// </summary>
        public string Sheet1InventoryCollectionTotal { get; set; }

        public string Sheet1CurrentInventoryNonTaxableTotal { get; set; }

        public string Sheet1CurrentInventoryConsignmentTotal { get; set; }


    }
}
