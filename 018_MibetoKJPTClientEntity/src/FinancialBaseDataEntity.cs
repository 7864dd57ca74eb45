/*
 * Collects the financial-statement data of one reply as string-keyed dictionaries, one per
 * statement, each mapping a key to a row object whose columns are all strings. Every dictionary
 * property starts as null. A consumer must null-check the map and then look up its key, because
 * indexing a missing key throws KeyNotFoundException while TryGetValue just returns false. The row
 * classes declared after the container give the columns those maps hold, and several maps share
 * one row class.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class FinancialBaseDataEntity
    {
        /// <summary>
        /// dZCFZB_CWBB, dZCFZB and dZCFZBBWXM are three separate maps with different row types. A
        /// key found in one says nothing about whether it exists in the others.
        /// </summary>
        public Dictionary<string, CWBBZCFZB> dZCFZB_CWBB { get; set; }
        public Dictionary<string, ZCFZB> dZCFZB { get; set; }
        public Dictionary<string, ZCFZBBWXM> dZCFZBBWXM { get; set; }
        public Dictionary<string, LRB> dLRB { get; set; }
        /// <summary>
        /// The small-enterprise income and cash-flow statements share LRB_XJLLB, one for
        /// monthly and one for annual data.
        /// </summary>
        public Dictionary<string, LRB_XJLLB> dLRB_YB_XQY { get; set; }
        /// <summary>
        /// Uses the same row type as dLRB_YB_XQY, yet it is a distinct dictionary, so setting one
        /// leaves the other null.
        /// </summary>
        public Dictionary<string, LRB_XJLLB> dLRB_NB_XQY { get; set; }
        public Dictionary<string, LRJLRFPB> dLRJLRFPB { get; set; }
        public Dictionary<string, XJLLB> dXJLLB { get; set; }
        /// <summary>
        /// dXJLLB_YB_XQY and dXJLLB_NB_XQY also use LRB_XJLLB. All four of these maps therefore
        /// hold rows with only BNLJJE and BYJE, and a row's statement and period can be told only
        /// from the map it came from, not from its type.
        /// </summary>
        public Dictionary<string, LRB_XJLLB> dXJLLB_YB_XQY { get; set; }
        public Dictionary<string, LRB_XJLLB> dXJLLB_NB_XQY { get; set; }
        /// <summary>
        /// Three maps with three different row types. SYZQYBDB_DBL rows carry a single JE column.
        /// </summary>
        public Dictionary<string, SYZQYBDB> dSYZQYBDB { get; set; }
        public Dictionary<string, SYZQYBDB_DBL> dSYZQYBDB_DBL { get; set; }
        public Dictionary<string, SYZQYBDB_FJRL> dSYZQYBDB_FJRL { get; set; }
        //保险专业公司
        public Dictionary<string, CWBB_GY_4L> BXZJGS_ZCFZB { get; set; }
        /// <summary>
        /// BXZJGS_ZCFZB and BXZJGS_LRB share the row type CWBB_GY_4L, so rows of both maps have the
        /// same shape and only the map tells them apart.
        /// </summary>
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
    /// Across the statement row types the property names must match the data keys.
    /// </summary>
    public class ZCFZB
    {
        /// <summary>
        /// HC is stored inside the row as text. It is a separate value from the dictionary key, and
        /// nothing here keeps the two equal.
        /// </summary>
        public string HC { set; get; }
        public string NMYE { set; get; }
        public string NCYE { set; get; }
    }
    public class ZCFZBBWXM
    {
        public string HC { set; get; }
        public string SQQM { set; get; }
        public string BQQM { set; get; }
    }
    /// <summary>
    /// Two pairs of balance columns, ZCNMYE/ZCNCYE and QYNMYE/QYNCYE, each set independently.
    /// </summary>
    public class CWBBZCFZB
    {
        public string HC { set; get; }
        public string ZCNMYE { set; get; }
        public string ZCNCYE { set; get; }
        public string QYNMYE { set; get; }
        public string QYNCYE { set; get; }
    }
    /// <summary>
    /// Six string columns, including XM as row text. Nothing here says which of BQJE/SNJE or
    /// BYS/BNLJS/SNSJS a given row fills.
    /// </summary>
    public class LRB
    {
        public string BQJE { set; get; }
        public string SNJE { set; get; }
        public string BYS { set; get; }
        public string BNLJS { set; get; }
        public string SNSJS { set; get; }
        public string XM { set; get; }
    }

    /// <summary>
    /// Shares BQJE and SNJE with LRB and BNLJJE and BYJE with LRB_XJLLB. A name-based copy into
    /// either class therefore carries only those shared columns.
    /// </summary>
    public class XJLLB
    {
        public string BQJE { set; get; }
        public string SNJE { set; get; }
        public string JE { set; get; }
        public string BNLJJE { set; get; }
        public string BYJE { set; get; }
    }
    public class LRB_XJLLB
    {
        public string BNLJJE { set; get; }
        public string BYJE { set; get; }
    }
    /// <summary>
    /// Two string columns, SNS and BNS, each independent of the other.
    /// </summary>
    public class LRJLRFPB
    {
        public string SNS { set; get; }
        public string BNS { set; get; }
    }
    /// <summary>
    /// The dictionaries above do not use CWBB2005, IncomeTaxItem, IncomTaxB2015,
    /// VatSalesForm2010 or IncomeTaxBranchEntity.
    /// </summary>
    public class CWBB2005
    {
        /// <summary>
        /// Row and Project are text, and Sum_1 to Sum_4 are four fixed string columns with no sum
        /// computed here.
        /// </summary>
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
        /// <summary>
        /// A row number and an amount, both strings.
        /// </summary>
        public string RowNumber { set; get; }
        public string Amount { set; get; }
    }
    public class IncomTaxB2015
    {
        public string HC { set; get; }
        /// <summary>
        /// LJJE comes from financial statement data, per the comment on it.
        /// </summary>
        public string LJJE { set; get; }//这个字段对应的是财务报表数据列表
        public string CYRS { set; get; }
        public string ZCZE { set; get; }
        public string HYDM { set; get; }
        public string GJXZHJZHY { set; get; }
    }

    /// <summary>
    /// Sales and tax are stored as Saleroom/SalesTax pairs. TotalSaleroom and TotalSalesTax are
    /// plain stored values that this class never derives from the other pairs, so the code that
    /// fills a row must keep them in step.
    /// </summary>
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
        /// <summary>
        /// FPBL and FPSDSE are stored as given. Nothing here computes one from the other or from
        /// YYSR, ZGXQ and ZCZE.
        /// </summary>
        public string FZJGNSRSBH { set; get; }
        public string FZJGMC { set; get; }
        public string YYSR { set; get; }
        public string ZGXQ { set; get; }
        public string ZCZE { set; get; }
        public string FPBL { set; get; }
        public string FPSDSE { set; get; }
    }

    public class SYZQYBDB
    {
        /// <summary>
        /// The BNJE_ and SNJE_ groups mirror each other column for column, nine each, so a row
        /// carries both figures for every column.
        /// </summary>
        public string BNJE_MGS_SSZB { set; get; }
        public string BNJE_MGS_ZBGJ { set; get; }
        public string BNJE_MGS_JKCG { set; get; }
        public string BNJE_MGS_YYGJ { set; get; }
        public string BNJE_MGS_YBFXZB { set; get; }
        public string BNJE_MGS_WFPLR { set; get; }
        public string BNJE_MGS_QT { set; get; }
        public string BNJE_SSGDQY { set; get; }
        /// <summary>
        /// A stored total. Nothing in this class sums it from the BNJE_ columns above.
        /// </summary>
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

    public class SYZQYBDB_DBL
    {
        /// <summary>
        /// The whole row is one string amount.
        /// </summary>
        public string JE { set; get; }
    }
    public class SYZQYBDB_FJRL
    {

        /// <summary>
        /// Seven BNJE_ columns are paired with six SNJE_ columns.
        /// </summary>
        public string BNJE_SSZB { set; get; }
        public string BNJE_ZBGJ { set; get; }
        public string BNJE_JKCG { set; get; }
        public string BNJE_YYGJ { set; get; }
        public string BNJE_WFPLR { set; get; }
        public string BNJE_SYZQYHJ { set; get; }

        /// <summary>
        /// BNJE_QTZHSY has no SNJE_ counterpart in this class, so no matching SNJE_ value can be
        /// stored for it.
        /// </summary>
        public string BNJE_QTZHSY { set; get; }
        public string SNJE_SSZB { set; get; }
        public string SNJE_ZBGJ { set; get; }
        public string SNJE_JKCG { set; get; }
        public string SNJE_YYGJ { set; get; }
        public string SNJE_WFPLR { set; get; }
        public string SNJE_SYZQYHJ { set; get; }
    }
}
