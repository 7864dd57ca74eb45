using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Each dictionary maps a key to one row type for one statement layout; every one stays null
    /// unless the data supplies that statement, so check before lookup.
    /// </summary>
    public class FinancialBaseDataEntity
    {
        /// <summary>
        /// The kind of key the dictionaries use is not defined here; lookups must use exactly the
        /// key text the data supplies.
        /// </summary>
        public Dictionary<string, FinancialBalanceSheetEntity> dZCFZB_CWBB { get; set; }
        public Dictionary<string, BalanceSheet> dZCFZB { get; set; }
        public Dictionary<string, BalanceSheetSupplement> dZCFZBBWXM { get; set; }
        public Dictionary<string, IncomeStatement> dLRB { get; set; }
        /// <summary>
        /// The small-enterprise income and cash-flow statements share IncomeCashFlowEntity, one for
        /// monthly and one for annual data.
        /// </summary>
        public Dictionary<string, IncomeCashFlowEntity> dLRB_YB_XQY { get; set; }
        public Dictionary<string, IncomeCashFlowEntity> dLRB_NB_XQY { get; set; }
        public Dictionary<string, RetainedProfitAllocation> dLRJLRFPB { get; set; }
        public Dictionary<string, CashFlowStatement> dXJLLB { get; set; }
        public Dictionary<string, IncomeCashFlowEntity> dXJLLB_YB_XQY { get; set; }
        public Dictionary<string, IncomeCashFlowEntity> dXJLLB_NB_XQY { get; set; }
        public Dictionary<string, OwnersEquityChangeEntity> dSYZQYBDB { get; set; }
        public Dictionary<string, OwnersEquityRatioEntity> dSYZQYBDB_DBL { get; set; }
        public Dictionary<string, OwnersEquityDetailEntity> dSYZQYBDB_FJRL { get; set; }
        //保险专业公司
        public Dictionary<string, CWBB_GY_4L> BXZJGS_ZCFZB { get; set; }
        public Dictionary<string, CWBB_GY_4L> BXZJGS_LRB { get; set; }
        //商业银行
        public Dictionary<string, SYYH_ZCFZB> SYYH_ZCFZB { get; set; }
        public Dictionary<string, SYYH_LRB> SYYH_LRB { get; set; }
        public Dictionary<string, SYYH_XJLLB> SYYH_XJLLB { get; set; }
        public Dictionary<string, SYYH_SYZQYBDB> SYYH_SYZQYBDB { get; set; }
        //证券公司
        public Dictionary<string, ZXXX_ZCFZB> ZXXX_ZCFZB { get; set; }
        public Dictionary<string, ZXXX_SRZCB_YB> ZXXX_SRZCB_YB { get; set; }
        public Dictionary<string, ZXXX_SRZCB_NB> ZXXX_SRZCB_NB { get; set; }
        public Dictionary<string, ZXXX_CZBZSRZCB> ZXXX_CZBZSRZCB { get; set; }
        //证券公司改原准则后
        public Dictionary<string, ZQGS_ZCFZB> ZQGS_ZCFZB { get; set; }
        public Dictionary<string, ZQGS_LRB> ZQGS_LRB { get; set; }
        public Dictionary<string, ZQGS_XJLLB> ZQGS_XJLLB { get; set; }
        public Dictionary<string, ZQGS_SYZQYB> ZQGS_SYZQYB { get; set; }

        public String returnCode { get; set; }       // 返回码
        public String returnMessage { get; set; }    // 返回信息

    }


    /// <summary>
    /// Across the statement row types, the same idea appears in both English and pinyin names, for
    /// example CurrentAmount next to SNJE; keep the names as they are, because they must match the
    /// data keys.
    /// </summary>
    public class BalanceSheet
    {
        public string RowNumber { set; get; }
        public string OpeningBalance { set; get; }
        /// <summary>
        /// All amounts are text; an empty string needs its own handling before parsing.
        /// </summary>
        public string NCYE { set; get; }
    }
    public class BalanceSheetSupplement
    {
        public string HC { set; get; }
        public string SQQM { set; get; }
        public string BQQM { set; get; }
    }
    public class FinancialBalanceSheetEntity
    {
        public string HC { set; get; }
        public string ZCNMYE { set; get; }
        public string ZCNCYE { set; get; }
        public string QYNMYE { set; get; }
        public string QYNCYE { set; get; }
    }
    public class IncomeStatement
    {
        public string CurrentAmount { set; get; }
        public string SNJE { set; get; }
        public string BYS { set; get; }
        public string BNLJS { set; get; }
        public string SNSJS { set; get; }
        public string XM { set; get; }
    }

    public class CashFlowStatement
    {
        public string CurrentAmount { set; get; }
        public string SNJE { set; get; }
        public string JE { set; get; }
        public string BNLJJE { set; get; }
        public string BYJE { set; get; }
    }
    public class IncomeCashFlowEntity
    {
        public string BNLJJE { set; get; }
        public string BYJE { set; get; }
    }
    public class RetainedProfitAllocation
    {
        public string SNS { set; get; }
        public string BNS { set; get; }
    }
    /// <summary>
    /// The dictionaries above do not use FinancialReport2005, IncomeTaxItem, IncomTaxB2015,
    /// VatSalesForm2010 or IncomeTaxBranchEntity.
    /// </summary>
    public class FinancialReport2005
    {
        public string ERMHXH { set; get; }
        public string Project { set; get; }
        public string Row { set; get; }
        public string Sum_1 { set; get; }
        public string Sum_2 { set; get; }
        public string Sum_3 { set; get; }
        public string Sum_4 { set; get; }
    }
    public class IncomeTaxItem
    {
        public string RowNumber { set; get; }
        public string Amount { set; get; }
    }
    public class IncomTaxB2015
    {
        public string RowNumber { set; get; }
        /// <summary>
        /// CumulativeAmount comes from financial statement data, per the comment on it.
        /// </summary>
        public string CumulativeAmount { set; get; }//这个字段对应的是财务报表数据列表
        public string CYRS { set; get; }
        public string TotalAssets { set; get; }
        public string IndustryCode { set; get; }
        public string GJXZHJZHY { set; get; }
    }

    public class  VatSalesForm2010
    {
        public string VATSaleroom { set; get; }
        public string VATSalesTax { set; get; }
        public string OtherSaleroom { set; get; }
        public string OtherSalesTax { set; get; }
        public string NoSaleroom { set; get; }
        public string NoSalesTax { set; get; }
        public string CheckSaleroom { set; get; }
        public string CheckSalesTax { set; get; }
        public string TotalSaleroom { set; get; }
        public string TotalSalesTax { set; get; }
        public string TotalLeviedInTotal { set; get; }
        public string ActualAmount { set; get; }
        public string AfterSaleroom { set; get; }
        public string AfterSalesTax { set; get; }
        public string TaxRate { set; get; }
    }
    public class IncomeTaxBranchEntity
    {
        public string FZJGNSRSBH { set; get; }
        public string FZJGMC { set; get; }
        public string YYSR { set; get; }
        public string ZGXQ { set; get; }
        public string ZCZE { set; get; }
        public string FPBL { set; get; }
        public string FPSDSE { set; get; }
    }

    /// <summary>
    /// The first nine properties are this-year amounts (BNJE) and the last nine their last-year
    /// (SNJE) counterparts; a column added to one group needs a twin in the other.
    /// </summary>
    public class OwnersEquityChangeEntity
    {
        public string BNJE_MGS_SSZB { set; get; }
        public string BNJE_MGS_ZBGJ { set; get; }
        public string BNJE_MGS_JKCG { set; get; }
        public string BNJE_MGS_YYGJ { set; get; }
        public string BNJE_MGS_YBFXZB { set; get; }
        public string BNJE_MGS_WFPLR { set; get; }
        public string BNJE_MGS_QT { set; get; }
        public string BNJE_SSGDQY { set; get; }
        public string BNJE_SYZQYHJ { set; get; }

        public string SNJE_MGS_SSZB { set; get; }
        public string SNJE_MGS_ZBGJ { set; get; }
        public string SNJE_MGS_JKCG { set; get; }
        public string SNJE_MGS_YYGJ { set; get; }
        public string SNJE_MGS_YBFXZB { set; get; }
        public string SNJE_MGS_WFPLR { set; get; }
        public string SNJE_MGS_QT { set; get; }
        public string SNJE_SSGDQY { set; get; }
        public string SNJE_SYZQYHJ { set; get; }
    }

    public class OwnersEquityRatioEntity
    {
        public string Amount { set; get; }
    }
    /// <summary>
    /// This year has BNJE_QTZHSY and no SNJE twin, so the two groups are not symmetric.
    /// </summary>
    public class OwnersEquityDetailEntity
    {

        public string BNJE_SSZB { set; get; }
        public string BNJE_ZBGJ { set; get; }
        public string BNJE_JKCG { set; get; }
        public string BNJE_YYGJ { set; get; }
        public string BNJE_WFPLR { set; get; }
        public string BNJE_SYZQYHJ { set; get; }

        public string BNJE_QTZHSY { set; get; }
        public string SNJE_SSZB { set; get; }
        public string SNJE_ZBGJ { set; get; }
        public string SNJE_JKCG { set; get; }
        public string SNJE_YYGJ { set; get; }
        public string SNJE_WFPLR { set; get; }
        public string SNJE_SYZQYHJ { set; get; }
    }
}
