namespace Mibeto.KJPT.ClientEntity
{
    #region 企业所得税A类年度纳税申报表（A类，2014年版）A107050表结构
    /// <summary>
    /// One year row of the carry-forward ledger, keyed by the integer row number. Every other value
    /// is a string.
    /// </summary>
    public class A107050JCSJ
    {
        public int hc { get; set; }            
        public string nd { get; set; }      
        public string CurrentYear { get; set; }         
        public string bndmqynse { get; set; }     
        public string bnyxdmdzysbtze { get; set; }  
        public string bnkdmse { get; set; }    
        /// <summary>
        /// yqndydmeqwund through yqndydmeqyind are separate positional slots, so code that loops over them must
        /// keep their order matched to the years they stand for.
        /// </summary>
        public string yqndydmeqwund { get; set; }  
        public string yqndydmeqsind { get; set; }
        public string yqndydmeqsannd { get; set; }
        public string yqndydmeqernd { get; set; }  
        public string yqndydmeqyind { get; set; }  
        public string yqndydmexj { get; set; }   
        public string bnsjdmdgndse { get; set; }  
        public string bndsjdmsehj { get; set; }   
        public string kjzyhnddmdsehj { get; set; } 
        public string bnyxdmdhjbhzysbtze { get; set; }          
        public string bnyxdmjejsdzysbtze { get; set; }   
        public string bnyxdmdaqsczysbtze { get; set; } 

        public string kjzyhnddmdse { get; set; }                     
    }
    #endregion
}
