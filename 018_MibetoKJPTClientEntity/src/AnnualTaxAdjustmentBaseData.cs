namespace Mibeto.KJPT.ClientEntity
{
    #region 企业所得税A类年度纳税申报表（A类，2014年版）A107050表结构
    /// <summary>
    /// One year row of the carry-forward ledger, keyed by the integer row number. Every other value
    /// is a string.
    /// </summary>
    public class AnnualTaxAdjustmentBaseData
    {
        public int hc { get; set; }            
        public string nd { get; set; }      
        public string CurrentYear { get; set; }         
        public string bndmqynse { get; set; }     
        public string bnyxdmdzysbtze { get; set; }  
        public string bnkdmse { get; set; }    
        /// <summary>
        /// Year0 through Year4 are separate positional slots, so code that loops over them must
        /// keep their order matched to the years they stand for.
        /// </summary>
        public string yqndydmeqwund { get; set; }  
        public string yqndydmeqsind { get; set; }
        public string yqndydmeqsannd { get; set; }
        public string yqndydmeqernd { get; set; }  
        public string yqndydmeqyind { get; set; }  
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
