namespace Mibeto.KJPT.ClientEntity
{
    #region 企业所得税A类年度纳税申报表（A类，2014年版）A107050表结构
    /// <summary>
    /// One year row of the carry-forward ledger, keyed by the integer row number. Every other value
    /// is a string.
    /// </summary>
    public class AnnualTaxAdjustmentBaseData
    {
        public int RowNumber { get; set; }            
        public string Year { get; set; }      
        public string CurrentYear { get; set; }         
        public string CurrentYearEnterpriseTaxPayable { get; set; }     
        public string CurrentYearTaxableRevenueTotal { get; set; }  
        public string CurrentYearDeductibleTaxAmount { get; set; }    
        /// <summary>
        /// Year0 through Year4 are separate positional slots, so code that loops over them must
        /// keep their order matched to the years they stand for.
        /// </summary>
        public string PriorYearDeductionYear0 { get; set; }  
        public string PriorYearDeductionYear1 { get; set; }
        public string PriorYearDeductionYear2 { get; set; }
        public string PriorYearDeductionYear3 { get; set; }  
        public string PriorYearDeductionYear4 { get; set; }  
        public string PriorYearDeductionSubtotal { get; set; }   
        public string CurrentYearActualDeductionAmount { get; set; }  
        public string CurrentYearActualDeductionTotal { get; set; }   
        public string CarryForwardTotalAmount { get; set; } 
        public string CurrentYearTaxableTotalAdjustment { get; set; }          
        public string CurrentYearTaxableBalanceAdjustment { get; set; }   
        public string CurrentYearTaxableSafeHarbourAdjustment { get; set; } 

        public string CarryForwardDeductionAmount { get; set; }                     
    }
    #endregion
}
