/*
 * Converts the rows currently bound to the report's data grids into persistence entity lists, one
 * list per financial statement table, and returns them in a dictionary keyed by table name. The
 * category code in CWBBLB_DM picks which group of grids is read: small, general, bank, insurance,
 * securities or guarantee enterprise. Each grid row becomes one entity that receives the document
 * number passed in, its key, item codes and names, a 16-bit sequence number taken from the row ID,
 * and its BES value. Amount cells are copied only when they hold text other than the "——"
 * placeholder, so blank or placeholder cells leave the entity property at its initial value.
 * CWBBLB_DM and the grids' DataSource collections must be filled before the call, and callers must
 * look lists up by the exact key strings used here.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Ink;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.XSSF.UserModel;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    public partial class UCFinancialApplyManage_NB : UserControl
    {

        #region 将数据导入实体对应表格 ReportTemplateToReportAccessEntity 从Excel生成表单实体
        /// <summary>
        /// 从Excel生成表单实体
        /// </summary>
        /// <param name="CZWDBH">操作文档编号</param>
        /// <returns>表单各个表格实体的集合</returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // The whole conversion runs inside this try. Any exception raised while reading a
            // grid, casting a row or narrowing an ID leaves through the catch at the end. The
            // caller then gets no dictionary at all, not a partly filled one.
            try
            {
                //表单中的各个表的集合
                Dictionary<string, object> dicEntity = new Dictionary<string, object>();

                // The switch is an exact, case-sensitive string match on CWBBLB_DM. There is no
                // default branch. A null, empty or unknown code falls through every case, and the
                // method returns an empty dictionary without raising an error. Supporting a new
                // category needs a new case here together with its grids, entity types and keys.
                switch (CWBBLB_DM)               //表单中的财务报别代码（ZL1001003：小型企业;ZL1001001：一般企业;ZL1001036：银行类企业;ZL1001038：保险类企业;ZL1001037：证券类企业;ZL1001039：担保类企业）
                {
                    #region 小型企业

                    // This branch reads five tables: the balance sheet, the monthly and annual
                    // income statements, and the monthly and annual cash flow statements. It is
                    // the only branch that checks each grid reference for null. A null grid is
                    // skipped and its key is simply missing from the result, so code that reads
                    // the small-enterprise keys must handle an absent entry.
                    case "ZL1001003":    //（财务报别—ZL1001003：小型企业）

                        //小型企业：资产负债表
                        List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> reportSmallEnterprisesZCFZB = new List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>();
                        // Only the grid reference is tested here, not its DataSource. A grid whose
                        // DataSource is null would still throw inside the foreach. A grid with an
                        // empty DataSource adds an empty list under its key, which is different
                        // from the key being absent.
                        if (this.rdgSmallEnterprisesZCFZB != null)
                        {
                            // Because the loop variable has an explicit element type, foreach
                            // casts every DataSource item to SmallEnterprisesZCFZBEntity. An item
                            // of any other type throws InvalidCastException and aborts the whole
                            // conversion. Output rows keep the order in which the DataSource
                            // enumerates them.
                            foreach (SmallEnterprisesZCFZBEntity table in this.rdgSmallEnterprisesZCFZB.DataSource)
                            {
                                // A new entity is created for each grid row. The grid row is only
                                // read, never changed, so the grid's displayed data stays as it
                                // was after conversion.
                                UC_SB_JRQYCWBB_XQY_ZCFZBEntity row = new UC_SB_JRQYCWBB_XQY_ZCFZBEntity();

                                // Every row is stamped with the document number the caller passed
                                // in. This links all tables of one submission to the same
                                // document, whatever the grid rows themselves hold.
                                row.CZWDBH = CZWDBH;
                                // ZJ is copied as it is, with no placeholder check. Empty or null
                                // values pass straight through to the entity.
                                row.ZJ = table.ZJ;
                                // The balance sheet row has two halves. The left half's item code
                                // comes from Field1 and its name from Asset, filling the *1
                                // properties of the entity.
                                row.BBXMBM1 = table.Field1;
                                row.BBXMMC1 = table.Asset;
                                // CZWDXH is the row ID narrowed to a 16-bit integer. An ID outside
                                // -32768 to 32767 throws OverflowException. If ID holds text, that
                                // text must parse as a whole number, or FormatException is thrown.
                                // Either exception ends the method for every table, not just this
                                // one.
                                row.CZWDXH = Convert.ToInt16(table.ID);

                                // This is the rule used for every amount cell in this method. The
                                // value is assigned only when the cell has text and that text is
                                // not exactly the "——" placeholder. For example, QMYE1 = "1200.50"
                                // is copied, while QMYE1 = "——", "" or null leaves row.QMYE1 at
                                // its initial value. string.Equals is ordinal, so " ——" with a
                                // leading space would be copied.
                                if (!string.IsNullOrEmpty(table.QMYE1) && !table.QMYE1.Equals("——"))
                                {
                                    row.QMYE1 = table.QMYE1;
                                }
                                // NCYE1 is tested on its own. A placeholder in QMYE1 on the same
                                // row does not stop NCYE1 from being copied, and the reverse also
                                // holds.
                                if (!string.IsNullOrEmpty(table.NCYE1) && !table.NCYE1.Equals("——"))
                                {
                                    row.NCYE1 = table.NCYE1;
                                }

                                // The right half of the same printed line takes its code from
                                // Field2 and its name from GDQY. One entity therefore carries both
                                // halves, and the number of entities equals the number of grid
                                // rows, not the number of items.
                                row.BBXMBM2 = table.Field2;
                                row.BBXMMC2 = table.GDQY;
                                // The right half's period-end amount follows the same
                                // empty-or-placeholder rule as the left half.
                                if (!string.IsNullOrEmpty(table.QMYE2) && !table.QMYE2.Equals("——"))
                                {
                                    row.QMYE2 = table.QMYE2;
                                }
                                // The right half's year-start amount is also filtered on its own.
                                // A row can therefore end up with any mix of the four amounts set.
                                if (!string.IsNullOrEmpty(table.NCYE2) && !table.NCYE2.Equals("——"))
                                {
                                    row.NCYE2 = table.NCYE2;
                                }

                                // BES is copied for every row, with no empty or placeholder check.
                                row.BES = table.BES;

                                // The entity is appended in grid order. The sequence number
                                // travels in CZWDXH, so consumers should not rely on list position
                                // alone.
                                reportSmallEnterprisesZCFZB.Add(row);
                            }
                            //小型企业：资产负债表
                            dicEntity.Add("SmallEnterprisesZCFZB", reportSmallEnterprisesZCFZB);
                        }

                        //小型企业：利润表（月报）
                        List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> reportSmallEnterprisesLRB_YB = new List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>();
                        // The monthly income statement grid is optional in the same way as the
                        // balance sheet. Its list is stored under "SmallEnterprisesLRBYB", spelled
                        // without the underscore that appears in the grid's field name, and
                        // consumers must use that spelling.
                        if (this.rdgSmallEnterprisesLRB_YB != null)
                        {
                            // Each item is cast to SmallEnterprisesLRBYBEntity. Income statement
                            // rows have a single item column, so only one code and name pair and
                            // two amounts are read.
                            foreach (SmallEnterprisesLRBYBEntity table in this.rdgSmallEnterprisesLRB_YB.DataSource)
                            {
                                UC_SB_JRQYCWBB_XQY_LRB_YBEntity row = new UC_SB_JRQYCWBB_XQY_LRB_YBEntity();

                                row.CZWDBH = CZWDBH;
                                row.ZJ = table.ZJ;
                                // In the single-column layout, Field supplies the item code and
                                // Project supplies the item name. The *1 and *2 properties used by
                                // the balance sheets do not appear here.
                                row.BBXMBM = table.Field;
                                row.BBXMMC = table.Project;
                                // The ID is narrowed the same way as in the balance sheet, with
                                // the same -32768 to 32767 limit.
                                row.CZWDXH = Convert.ToInt16(table.ID);

                                // BNLJJE and BYJE are filtered separately. A row where one cell
                                // shows "——" still passes the other amount through.
                                if (!string.IsNullOrEmpty(table.BNLJJE) && !table.BNLJJE.Equals("——"))
                                {
                                    row.BNLJJE = table.BNLJJE;
                                }
                                if (!string.IsNullOrEmpty(table.BYJE) && !table.BYJE.Equals("——"))
                                {
                                    row.BYJE = table.BYJE;
                                }

                                // BES is carried across for every income statement row, with no
                                // filtering.
                                row.BES = table.BES;

                                // One entity is added per grid row, including header-style rows
                                // whose amounts were all placeholders and stayed unset.
                                reportSmallEnterprisesLRB_YB.Add(row);
                            }
                            //小型企业：利润表（月报）
                            dicEntity.Add("SmallEnterprisesLRBYB", reportSmallEnterprisesLRB_YB);
                        }

                        //小型企业：利润表（年报）
                        List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity> reportSmallEnterprisesLRB_NB = new List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>();
                        // The annual income statement uses the same two amount columns, BNLJJE and
                        // BYJE, as the monthly one, but its row and entity types are separate. Its
                        // list goes under "SmallEnterprisesLRBNB". A missing grid leaves that key
                        // out.
                        if (this.rdgSmallEnterprisesLRB_NB != null)
                        {
                            // The annual grid's items must be SmallEnterprisesLRBNBEntity. Monthly
                            // rows bound here by mistake would fail the cast.
                            foreach (SmallEnterprisesLRBNBEntity table in this.rdgSmallEnterprisesLRB_NB.DataSource)
                            {
                                UC_SB_JRQYCWBB_XQY_LRB_NBEntity row = new UC_SB_JRQYCWBB_XQY_LRB_NBEntity();

                                row.CZWDBH = CZWDBH;
                                row.ZJ = table.ZJ;
                                row.BBXMBM = table.Field;
                                row.BBXMMC = table.Project;
                                // The annual table numbers its rows through CZWDXH the same way
                                // the monthly table does.
                                row.CZWDXH = Convert.ToInt16(table.ID);

                                // The annual table applies the same placeholder filter to its
                                // cumulative amount column.
                                if (!string.IsNullOrEmpty(table.BNLJJE) && !table.BNLJJE.Equals("——"))
                                {
                                    row.BNLJJE = table.BNLJJE;
                                }
                                // The second annual amount column is filtered independently of the
                                // first.
                                if (!string.IsNullOrEmpty(table.BYJE) && !table.BYJE.Equals("——"))
                                {
                                    row.BYJE = table.BYJE;
                                }

                                row.BES = table.BES;

                                reportSmallEnterprisesLRB_NB.Add(row);
                            }
                            //小型企业：利润表（年报）
                            dicEntity.Add("SmallEnterprisesLRBNB", reportSmallEnterprisesLRB_NB);
                        }

                        //小型企业：现金流量表（月报）
                        List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> reportSmallEnterprisesXJLLB_YB = new List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>();
                        // The monthly cash flow statement is stored under
                        // "SmallEnterprisesXJLLBYB". It uses the same BNLJJE and BYJE amount pair
                        // as the income statements.
                        if (this.rdgSmallEnterprisesXJLLB_YB != null)
                        {
                            // Items are cast to SmallEnterprisesXJLLBYBEntity. Any other row type
                            // aborts the call.
                            foreach (SmallEnterprisesXJLLBYBEntity table in this.rdgSmallEnterprisesXJLLB_YB.DataSource)
                            {
                                UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity row = new UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity();

                                row.CZWDBH = CZWDBH;
                                row.ZJ = table.ZJ;
                                row.BBXMBM = table.Field;
                                row.BBXMMC = table.Project;
                                // The cash flow row's sequence number is derived from its grid ID
                                // with the same 16-bit limit.
                                row.CZWDXH = Convert.ToInt16(table.ID);

                                // Cash flow amounts follow the same empty-or-"——" rule.
                                if (!string.IsNullOrEmpty(table.BNLJJE) && !table.BNLJJE.Equals("——"))
                                {
                                    row.BNLJJE = table.BNLJJE;
                                }
                                // The second cash flow amount is checked on its own.
                                if (!string.IsNullOrEmpty(table.BYJE) && !table.BYJE.Equals("——"))
                                {
                                    row.BYJE = table.BYJE;
                                }

                                row.BES = table.BES;

                                reportSmallEnterprisesXJLLB_YB.Add(row);
                            }
                            //小型企业：现金流量表（月报）
                            dicEntity.Add("SmallEnterprisesXJLLBYB", reportSmallEnterprisesXJLLB_YB);
                        }

                        //小型企业：现金流量表（年报）
                        List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> reportSmallEnterprisesXJLLB_NB = new List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>();
                        // The annual cash flow statement is stored under
                        // "SmallEnterprisesXJLLBNB". It is the last of the five optional
                        // small-enterprise tables.
                        if (this.rdgSmallEnterprisesXJLLB_NB != null)
                        {
                            // Items must be SmallEnterprisesXJLLBNBEntity.
                            foreach (SmallEnterprisesXJLLBNBEntity table in this.rdgSmallEnterprisesXJLLB_NB.DataSource)
                            {
                                UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity row = new UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity();

                                row.CZWDBH = CZWDBH;
                                row.ZJ = table.ZJ;
                                row.BBXMBM = table.Field;
                                row.BBXMMC = table.Project;
                                row.CZWDXH = Convert.ToInt16(table.ID);

                                // Annual cash flow amounts keep the entity's initial value when a
                                // cell is blank or holds the placeholder.
                                if (!string.IsNullOrEmpty(table.BNLJJE) && !table.BNLJJE.Equals("——"))
                                {
                                    row.BNLJJE = table.BNLJJE;
                                }
                                // The second annual cash flow amount is checked independently.
                                if (!string.IsNullOrEmpty(table.BYJE) && !table.BYJE.Equals("——"))
                                {
                                    row.BYJE = table.BYJE;
                                }

                                row.BES = table.BES;

                                reportSmallEnterprisesXJLLB_NB.Add(row);
                            }
                            //小型企业：现金流量表（年报）
                            dicEntity.Add("SmallEnterprisesXJLLBNB", reportSmallEnterprisesXJLLB_NB);
                        }
                        // This ends the small-enterprise branch. The dictionary holds between zero
                        // and five lists, depending on how many of the grids exist.
                        break;

                    #endregion

                    #region 一般企业

                    // This branch reads four tables with no null checks, so every grid and its
                    // DataSource must exist. Otherwise a NullReferenceException reaches the catch.
                    // The keys are "GeneralCorporateZCFZB_NEW", "GeneralCorporateLRB_NEW",
                    // "GeneralCorporateXJLLB" and "GeneralCorporateSYZQYBDB". Only the first two
                    // carry the _NEW suffix, and consumers must match these strings exactly.
                    case "ZL1001001":    //（财务报别—ZL1001001：一般企业）

                        //一般企业：资产负债表
                        List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> reportGeneralCorporateZCFZB = new List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>();
                        // The general balance sheet has the same two-half layout as the
                        // small-enterprise one: Field1 with Asset on the left, Field2 with GDQY on
                        // the right, and QMYE and NCYE amounts on each side.
                        foreach (GeneralCorporateZCFZBEntity table in this.rdgGeneralCorporateZCFZB.DataSource)
                        {
                            UC_SB_JRQYCWBB_YBQY_ZCFZBEntity row = new UC_SB_JRQYCWBB_YBQY_ZCFZBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Asset;
                            // Row numbering uses the same narrowing to a 16-bit integer, so an ID
                            // above 32767 aborts the call.
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // The left half's period-end amount is copied only when it is real
                            // text.
                            if (!string.IsNullOrEmpty(table.QMYE1) && !table.QMYE1.Equals("——"))
                            {
                                row.QMYE1 = table.QMYE1;
                            }
                            // The left half's year-start amount is filtered independently.
                            if (!string.IsNullOrEmpty(table.NCYE1) && !table.NCYE1.Equals("——"))
                            {
                                row.NCYE1 = table.NCYE1;
                            }

                            row.BBXMBM2 = table.Field2;
                            row.BBXMMC2 = table.GDQY;
                            // The right half's period-end amount follows the same rule.
                            if (!string.IsNullOrEmpty(table.QMYE2) && !table.QMYE2.Equals("——"))
                            {
                                row.QMYE2 = table.QMYE2;
                            }
                            // The right half's year-start amount is the last amount filtered for a
                            // balance sheet row.
                            if (!string.IsNullOrEmpty(table.NCYE2) && !table.NCYE2.Equals("——"))
                            {
                                row.NCYE2 = table.NCYE2;
                            }

                            row.BES = table.BES;

                            reportGeneralCorporateZCFZB.Add(row);
                        }
                        //一般企业：资产负债表
                        dicEntity.Add("GeneralCorporateZCFZB_NEW", reportGeneralCorporateZCFZB);

                        //一般企业：利润表
                        List<UC_SB_JRQYCWBB_YBQY_LRBEntity> reportGeneralCorporateLRB = new List<UC_SB_JRQYCWBB_YBQY_LRBEntity>();
                        // The general income statement uses the single-column layout. Its two
                        // amounts are named BQJE and SQJE.
                        foreach (GeneralCorporateLRBEntity table in this.rdgGeneralCorporateLRB.DataSource)
                        {
                            UC_SB_JRQYCWBB_YBQY_LRBEntity row = new UC_SB_JRQYCWBB_YBQY_LRBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // BQJE is copied only when it is present and not the "——" placeholder.
                            if (!string.IsNullOrEmpty(table.BQJE) && !table.BQJE.Equals("——"))
                            {
                                row.BQJE = table.BQJE;
                            }
                            // SQJE is the income statement's second amount. It is spelled
                            // differently from the cash flow statement's SNJE below, so the two
                            // tables are not interchangeable.
                            if (!string.IsNullOrEmpty(table.SQJE) && !table.SQJE.Equals("——"))
                            {
                                row.SQJE = table.SQJE;
                            }

                            row.BES = table.BES;

                            reportGeneralCorporateLRB.Add(row);
                        }
                        //一般企业：利润表
                        dicEntity.Add("GeneralCorporateLRB_NEW", reportGeneralCorporateLRB);

                        //一般企业：现金流量表
                        List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> reportGeneralCorporateXJLLB = new List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>();
                        // The general cash flow statement is stored under "GeneralCorporateXJLLB".
                        // It pairs BQJE with SNJE.
                        foreach (GeneralCorporateXJLLBEntity table in this.rdgGeneralCorporateXJLLB.DataSource)
                        {
                            UC_SB_JRQYCWBB_YBQY_XJLLBEntity row = new UC_SB_JRQYCWBB_YBQY_XJLLBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // The current-period cash flow amount is filtered like every other
                            // amount.
                            if (!string.IsNullOrEmpty(table.BQJE) && !table.BQJE.Equals("——"))
                            {
                                row.BQJE = table.BQJE;
                            }
                            // SNJE keeps its initial value when the cell is blank or holds the
                            // placeholder.
                            if (!string.IsNullOrEmpty(table.SNJE) && !table.SNJE.Equals("——"))
                            {
                                row.SNJE = table.SNJE;
                            }

                            row.BES = table.BES;

                            reportGeneralCorporateXJLLB.Add(row);
                        }
                        //一般企业：现金流量表
                        dicEntity.Add("GeneralCorporateXJLLB", reportGeneralCorporateXJLLB);

                        //一般企业：所有者权益变动表（年报）
                        List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> reportGeneralCorporateSYZQYBDBNB = new List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>();
                        // The owners' equity changes table reads GeneralCorporateSYZQYBDB_NBEntity
                        // rows but stores them under "GeneralCorporateSYZQYBDB", without an NB
                        // suffix. Each row carries seven equity columns for each of two groups,
                        // BNJE_ and SNJE_, and every column is filtered on its own.
                        foreach (GeneralCorporateSYZQYBDB_NBEntity table in this.rdgGeneralCorporateSYZQYBDBNB.DataSource)
                        {
                            UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity row = new UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // The six BNJE_ columns that follow map one to one onto entity
                            // properties of the same name. For example, BNJE_SSZB = "500" sets
                            // row.BNJE_SSZB = "500", and "——" leaves it unset.
                            if (!string.IsNullOrEmpty(table.BNJE_SSZB) && !table.BNJE_SSZB.Equals("——"))
                            {
                                row.BNJE_SSZB = table.BNJE_SSZB;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_ZBGJ) && !table.BNJE_ZBGJ.Equals("——"))
                            {
                                row.BNJE_ZBGJ = table.BNJE_ZBGJ;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_JKCG) && !table.BNJE_JKCG.Equals("——"))
                            {
                                row.BNJE_JKCG = table.BNJE_JKCG;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_YYGJ) && !table.BNJE_YYGJ.Equals("——"))
                            {
                                row.BNJE_YYGJ = table.BNJE_YYGJ;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_WFPLR) && !table.BNJE_WFPLR.Equals("——"))
                            {
                                row.BNJE_WFPLR = table.BNJE_WFPLR;
                            }
                            // BNJE_SYZQYHJ is copied like any other column. No total is computed
                            // or checked against the other columns here.
                            if (!string.IsNullOrEmpty(table.BNJE_SYZQYHJ) && !table.BNJE_SYZQYHJ.Equals("——"))
                            {
                                row.BNJE_SYZQYHJ = table.BNJE_SYZQYHJ;
                            }

                            // The SNJE_ group mirrors the BNJE_ group column for column, with
                            // identical property names on both sides.
                            if (!string.IsNullOrEmpty(table.SNJE_SSZB) && !table.SNJE_SSZB.Equals("——"))
                            {
                                row.SNJE_SSZB = table.SNJE_SSZB;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_ZBGJ) && !table.SNJE_ZBGJ.Equals("——"))
                            {
                                row.SNJE_ZBGJ = table.SNJE_ZBGJ;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_JKCG) && !table.SNJE_JKCG.Equals("——"))
                            {
                                row.SNJE_JKCG = table.SNJE_JKCG;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_YYGJ) && !table.SNJE_YYGJ.Equals("——"))
                            {
                                row.SNJE_YYGJ = table.SNJE_YYGJ;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_WFPLR) && !table.SNJE_WFPLR.Equals("——"))
                            {
                                row.SNJE_WFPLR = table.SNJE_WFPLR;
                            }
                            // The SNJE_ total is copied as entered, with no arithmetic.
                            if (!string.IsNullOrEmpty(table.SNJE_SYZQYHJ) && !table.SNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SNJE_SYZQYHJ = table.SNJE_SYZQYHJ;
                            }
                            // The QTZHSY columns for both groups are handled after the rest. Each
                            // assignment writes a different property, so the order does not change
                            // the result.
                            if (!string.IsNullOrEmpty(table.BNJE_QTZHSY) && !table.BNJE_QTZHSY.Equals("——"))
                            {
                                row.BNJE_QTZHSY = table.BNJE_QTZHSY;
                            }

                            // The last SNJE_ column follows the same presence-and-placeholder
                            // rule.
                            if (!string.IsNullOrEmpty(table.SNJE_QTZHSY) && !table.SNJE_QTZHSY.Equals("——"))
                            {
                                row.SNJE_QTZHSY = table.SNJE_QTZHSY;
                            }

                            // BES closes each equity row unconditionally, as in every other table.
                            row.BES = table.BES;

                            reportGeneralCorporateSYZQYBDBNB.Add(row);
                        }
                        //一般企业：所有者权益变动表
                        dicEntity.Add("GeneralCorporateSYZQYBDB", reportGeneralCorporateSYZQYBDBNB);
                        // This ends the general-enterprise branch, which always adds all four keys
                        // when it finishes without an exception.
                        break;

                    #endregion

                    #region 银行类企业

                    // This branch reads four tables in this order: income, equity changes, cash
                    // flow and balance sheet. None of the grids is null-checked. The keys are
                    // "BankLRB", "BankSYZQYBDB", "BankXJLLB" and "BankZCFZB".
                    case "ZL1001036":    //银行类企业
                        //银行类企业：利润表
                        List<UC_SB_JRQYCWBB_YHL_LRBEntity> reportBankLRB = new List<UC_SB_JRQYCWBB_YHL_LRBEntity>();
                        // A bank income row holds two item columns side by side. Field with
                        // Project carries BQJE and SNJE, and Field1 with Project1 carries BQJE1
                        // and SNJE1.
                        foreach (BankLRBEntity table in this.rdgBankLRB.DataSource)
                        {
                            UC_SB_JRQYCWBB_YHL_LRBEntity row = new UC_SB_JRQYCWBB_YHL_LRBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            // The second item column's code and name fill the *1 properties. The
                            // first column uses the unsuffixed ones.
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            // The ID is narrowed to Int16 here as in every other table.
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // The first column's current-period amount is filtered.
                            if (!string.IsNullOrEmpty(table.BQJE) && !table.BQJE.Equals("——"))
                            {
                                row.BQJE = table.BQJE;
                            }
                            // The first column's prior-year amount is filtered independently.
                            if (!string.IsNullOrEmpty(table.SNJE) && !table.SNJE.Equals("——"))
                            {
                                row.SNJE = table.SNJE;
                            }
                            // The second column's current-period amount is tested separately, so
                            // the two columns of one row can differ in which values are set.
                            if (!string.IsNullOrEmpty(table.BQJE1) && !table.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = table.BQJE1;
                            }
                            // The second column's prior-year amount closes the four independent
                            // checks for the row.
                            if (!string.IsNullOrEmpty(table.SNJE1) && !table.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = table.SNJE1;
                            }

                            row.BES = table.BES;

                            reportBankLRB.Add(row);
                        }
                        //银行类企业：利润表
                        dicEntity.Add("BankLRB", reportBankLRB);

                        //银行类企业：所有者权益变动表
                        List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> reportBankSYZQYBDB = new List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>();
                        // In the bank equity table, names are rearranged between grid and entity.
                        // A grid column named BNJE_MGS_x is written to x_BNJE, and SNJE_MGS_x to
                        // x_SNJE. For example, BNJE_MGS_SSZB goes to SSZB_BNJE. Unlike the
                        // general-enterprise table, this one has YBFXZB and QT columns and no
                        // QTZHSY.
                        foreach (BankSYZQYBDBEntity table in this.rdgBankSYZQYBDB.DataSource)
                        {
                            UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity row = new UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // The SSZB column for the BNJE group is copied into SSZB_BNJE only
                            // when it has real text.
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_SSZB) && !table.BNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_BNJE = table.BNJE_MGS_SSZB;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_ZBGJ) && !table.BNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_BNJE = table.BNJE_MGS_ZBGJ;
                            }
                            // The JKCG column maps to JKCG_BNJE under the same filter.
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_JKCG) && !table.BNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_BNJE = table.BNJE_MGS_JKCG;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_YYGJ) && !table.BNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_BNJE = table.BNJE_MGS_YYGJ;
                            }
                            // YBFXZB appears only in the bank, insurance and securities equity
                            // tables.
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_YBFXZB) && !table.BNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_BNJE = table.BNJE_MGS_YBFXZB;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_WFPLR) && !table.BNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_BNJE = table.BNJE_MGS_WFPLR;
                            }
                            // The QT column of the BNJE group maps to QT_BNJE.
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_QT) && !table.BNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_BNJE = table.BNJE_MGS_QT;
                            }
                            // BNJE_SSGDQY has no MGS part in its name and maps to SSGDQY_BNJE.
                            if (!string.IsNullOrEmpty(table.BNJE_SSGDQY) && !table.BNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_BNJE = table.BNJE_SSGDQY;
                            }
                            // The total column BNJE_SYZQYHJ is written to a property spelled
                            // SSZQYHJ_BNJE. Keep this exact pairing when editing, because a
                            // matching name does not exist on the entity.
                            if (!string.IsNullOrEmpty(table.BNJE_SYZQYHJ) && !table.BNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_BNJE = table.BNJE_SYZQYHJ;
                            }



                            // The SNJE group repeats the same nine columns, written to the *_SNJE
                            // properties.
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_SSZB) && !table.SNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_SNJE = table.SNJE_MGS_SSZB;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_ZBGJ) && !table.SNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_SNJE = table.SNJE_MGS_ZBGJ;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_JKCG) && !table.SNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_SNJE = table.SNJE_MGS_JKCG;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_YYGJ) && !table.SNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_SNJE = table.SNJE_MGS_YYGJ;
                            }
                            // YBFXZB for the SNJE group maps to YBFXZB_SNJE.
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_YBFXZB) && !table.SNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_SNJE = table.SNJE_MGS_YBFXZB;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_WFPLR) && !table.SNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_SNJE = table.SNJE_MGS_WFPLR;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_QT) && !table.SNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_SNJE = table.SNJE_MGS_QT;
                            }
                            // SNJE_SSGDQY maps to SSGDQY_SNJE under the same rule.
                            if (!string.IsNullOrEmpty(table.SNJE_SSGDQY) && !table.SNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_SNJE = table.SNJE_SSGDQY;
                            }
                            // The SNJE total follows the same SYZQYHJ-to-SSZQYHJ renaming as the
                            // BNJE total above.
                            if (!string.IsNullOrEmpty(table.SNJE_SYZQYHJ) && !table.SNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_SNJE = table.SNJE_SYZQYHJ;
                            }

                            row.BES = table.BES;

                            reportBankSYZQYBDB.Add(row);
                        }
                        //银行类企业：所有者权益变动表
                        dicEntity.Add("BankSYZQYBDB", reportBankSYZQYBDB);

                        //银行类企业：现金流量表
                        List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> reportBankXJLLB = new List<UC_SB_JRQYCWBB_YHL_XJLLBEntity>();
                        // The bank cash flow table has the same two-column shape and the same four
                        // amounts as the bank income table.
                        foreach (BankXJLLBEntity table in this.rdgBankXJLLB.DataSource)
                        {
                            UC_SB_JRQYCWBB_YHL_XJLLBEntity row = new UC_SB_JRQYCWBB_YHL_XJLLBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            // The second column's code and name fill BBXMBM1 and BBXMMC1.
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // Cash flow amounts for the first column are filtered like all others.
                            if (!string.IsNullOrEmpty(table.BQJE) && !table.BQJE.Equals("——"))
                            {
                                row.BQJE = table.BQJE;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE) && !table.SNJE.Equals("——"))
                            {
                                row.SNJE = table.SNJE;
                            }
                            // The second column's amounts are tested independently of the first.
                            if (!string.IsNullOrEmpty(table.BQJE1) && !table.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = table.BQJE1;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE1) && !table.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = table.SNJE1;
                            }

                            row.BES = table.BES;

                            reportBankXJLLB.Add(row);
                        }
                        //银行类企业：现金流量表
                        dicEntity.Add("BankXJLLB", reportBankXJLLB);

                        //银行类企业：资产负债表
                        List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> reportBankZCFZB = new List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>();
                        // For the bank balance sheet, the grid's NMS1/NCS1 and NMS2/NCS2 columns
                        // are stored as QMYE1/NCYE1 and QMYE2/NCYE2. The entity therefore uses the
                        // same property names as the small and general balance sheets. The item
                        // name columns come from Project1 and Project2.
                        foreach (BankZCFZBEntity table in this.rdgBankZCFZB.DataSource)
                        {
                            UC_SB_JRQYCWBB_YHL_ZCFZBEntity row = new UC_SB_JRQYCWBB_YHL_ZCFZBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // NMS1 is written to QMYE1 when present. For example, NMS1 = "3000"
                            // sets row.QMYE1 = "3000".
                            if (!string.IsNullOrEmpty(table.NMS1) && !table.NMS1.Equals("——"))
                            {
                                row.QMYE1 = table.NMS1;
                            }
                            // NCS1 is written to NCYE1 under the same filter.
                            if (!string.IsNullOrEmpty(table.NCS1) && !table.NCS1.Equals("——"))
                            {
                                row.NCYE1 = table.NCS1;
                            }

                            row.BBXMBM2 = table.Field2;
                            row.BBXMMC2 = table.Project2;
                            // On the right half, NMS2 goes to QMYE2.
                            if (!string.IsNullOrEmpty(table.NMS2) && !table.NMS2.Equals("——"))
                            {
                                row.QMYE2 = table.NMS2;
                            }
                            // NCS2 goes to NCYE2, completing the renamed mapping.
                            if (!string.IsNullOrEmpty(table.NCS2) && !table.NCS2.Equals("——"))
                            {
                                row.NCYE2 = table.NCS2;
                            }

                            row.BES = table.BES;

                            reportBankZCFZB.Add(row);
                        }
                        //银行类企业：资产负债表
                        dicEntity.Add("BankZCFZB", reportBankZCFZB);
                        // This ends the bank branch with four lists added.
                        break;

                    #endregion

                    #region 保险类企业

                    // The insurance branch repeats the bank branch table for table, in the same
                    // order and with the same field mappings. Only the grid and entity types
                    // differ, and the keys start with "Insurance".
                    case "ZL1001038":    //保险类企业
                        //保险类企业：利润表
                        List<UC_SB_JRQYCWBB_BXL_LRBEntity> reportInsuranceLRB = new List<UC_SB_JRQYCWBB_BXL_LRBEntity>();
                        // Insurance income rows carry two item columns and four amounts, like the
                        // bank income table.
                        foreach (InsuranceLRBEntity table in this.rdgInsuranceLRB.DataSource)
                        {
                            UC_SB_JRQYCWBB_BXL_LRBEntity row = new UC_SB_JRQYCWBB_BXL_LRBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            // The ID is narrowed to a 16-bit row number with the same overflow
                            // limit.
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            if (!string.IsNullOrEmpty(table.BQJE) && !table.BQJE.Equals("——"))
                            {
                                row.BQJE = table.BQJE;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE) && !table.SNJE.Equals("——"))
                            {
                                row.SNJE = table.SNJE;
                            }
                            // The second column's current amount is filtered separately.
                            if (!string.IsNullOrEmpty(table.BQJE1) && !table.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = table.BQJE1;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE1) && !table.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = table.SNJE1;
                            }

                            row.BES = table.BES;

                            reportInsuranceLRB.Add(row);
                        }
                        //保险类企业：利润表
                        dicEntity.Add("InsuranceLRB", reportInsuranceLRB);

                        //保险类企业：所有者权益变动表
                        List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> reportInsuranceSYZQYBDB = new List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>();
                        // The insurance equity table uses the same BNJE_MGS_x to x_BNJE renaming
                        // as the bank table.
                        foreach (InsuranceSYZQYBDBEntity table in this.rdgInsuranceSYZQYBDB.DataSource)
                        {
                            UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity row = new UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // SSZB for the BNJE group maps to SSZB_BNJE.
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_SSZB) && !table.BNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_BNJE = table.BNJE_MGS_SSZB;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_ZBGJ) && !table.BNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_BNJE = table.BNJE_MGS_ZBGJ;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_JKCG) && !table.BNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_BNJE = table.BNJE_MGS_JKCG;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_YYGJ) && !table.BNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_BNJE = table.BNJE_MGS_YYGJ;
                            }
                            // The YBFXZB column is carried the same way as in the bank table.
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_YBFXZB) && !table.BNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_BNJE = table.BNJE_MGS_YBFXZB;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_WFPLR) && !table.BNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_BNJE = table.BNJE_MGS_WFPLR;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_QT) && !table.BNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_BNJE = table.BNJE_MGS_QT;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_SSGDQY) && !table.BNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_BNJE = table.BNJE_SSGDQY;
                            }
                            // The total is again written to SSZQYHJ_BNJE.
                            if (!string.IsNullOrEmpty(table.BNJE_SYZQYHJ) && !table.BNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_BNJE = table.BNJE_SYZQYHJ;
                            }



                            // The SNJE-group columns follow and map to the *_SNJE properties.
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_SSZB) && !table.SNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_SNJE = table.SNJE_MGS_SSZB;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_ZBGJ) && !table.SNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_SNJE = table.SNJE_MGS_ZBGJ;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_JKCG) && !table.SNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_SNJE = table.SNJE_MGS_JKCG;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_YYGJ) && !table.SNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_SNJE = table.SNJE_MGS_YYGJ;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_YBFXZB) && !table.SNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_SNJE = table.SNJE_MGS_YBFXZB;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_WFPLR) && !table.SNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_SNJE = table.SNJE_MGS_WFPLR;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_QT) && !table.SNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_SNJE = table.SNJE_MGS_QT;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_SSGDQY) && !table.SNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_SNJE = table.SNJE_SSGDQY;
                            }
                            // The SNJE total maps to SSZQYHJ_SNJE, mirroring the BNJE side.
                            if (!string.IsNullOrEmpty(table.SNJE_SYZQYHJ) && !table.SNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_SNJE = table.SNJE_SYZQYHJ;
                            }

                            row.BES = table.BES;

                            reportInsuranceSYZQYBDB.Add(row);
                        }
                        //保险类企业：所有者权益变动表
                        dicEntity.Add("InsuranceSYZQYBDB", reportInsuranceSYZQYBDB);

                        //保险类企业：现金流量表
                        List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> reportInsuranceXJLLB = new List<UC_SB_JRQYCWBB_BXL_XJLLBEntity>();
                        // Insurance cash flow uses the same two-column, four-amount shape.
                        foreach (InsuranceXJLLBEntity table in this.rdgInsuranceXJLLB.DataSource)
                        {
                            UC_SB_JRQYCWBB_BXL_XJLLBEntity row = new UC_SB_JRQYCWBB_BXL_XJLLBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            if (!string.IsNullOrEmpty(table.BQJE) && !table.BQJE.Equals("——"))
                            {
                                row.BQJE = table.BQJE;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE) && !table.SNJE.Equals("——"))
                            {
                                row.SNJE = table.SNJE;
                            }
                            // BQJE1 is filtered independently of BQJE.
                            if (!string.IsNullOrEmpty(table.BQJE1) && !table.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = table.BQJE1;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE1) && !table.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = table.SNJE1;
                            }

                            row.BES = table.BES;

                            reportInsuranceXJLLB.Add(row);
                        }
                        //保险类企业：现金流量表
                        dicEntity.Add("InsuranceXJLLB", reportInsuranceXJLLB);

                        //保险类企业：资产负债表
                        List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> reportInsuranceZCFZB = new List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>();
                        // The insurance balance sheet renames NMS to QMYE and NCS to NCYE, exactly
                        // as the bank one does.
                        foreach (InsuranceZCFZBEntity table in this.rdgInsuranceZCFZB.DataSource)
                        {
                            UC_SB_JRQYCWBB_BXL_ZCFZBEntity row = new UC_SB_JRQYCWBB_BXL_ZCFZBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // NMS1 becomes QMYE1 when present.
                            if (!string.IsNullOrEmpty(table.NMS1) && !table.NMS1.Equals("——"))
                            {
                                row.QMYE1 = table.NMS1;
                            }
                            if (!string.IsNullOrEmpty(table.NCS1) && !table.NCS1.Equals("——"))
                            {
                                row.NCYE1 = table.NCS1;
                            }

                            row.BBXMBM2 = table.Field2;
                            row.BBXMMC2 = table.Project2;
                            // NMS2 becomes QMYE2 on the right half.
                            if (!string.IsNullOrEmpty(table.NMS2) && !table.NMS2.Equals("——"))
                            {
                                row.QMYE2 = table.NMS2;
                            }
                            if (!string.IsNullOrEmpty(table.NCS2) && !table.NCS2.Equals("——"))
                            {
                                row.NCYE2 = table.NCS2;
                            }

                            row.BES = table.BES;

                            reportInsuranceZCFZB.Add(row);
                        }
                        //保险类企业：资产负债表
                        dicEntity.Add("InsuranceZCFZB", reportInsuranceZCFZB);
                        // This ends the insurance branch with four lists added.
                        break;

                    #endregion

                    #region 证券类

                    // The securities branch has the same four tables and keys pattern as the bank
                    // branch, with keys prefixed "Security". Its balance sheet grid already uses
                    // QMYE and NCYE column names, so those values are copied without renaming.
                    case "ZL1001037":    //证券类企业
                        //证券类企业：利润表
                        List<UC_SB_JRQYCWBB_ZQL_LRBEntity> reportSecurityLRB = new List<UC_SB_JRQYCWBB_ZQL_LRBEntity>();
                        // Securities income rows have two item columns with BQJE/SNJE and
                        // BQJE1/SNJE1.
                        foreach (SecurityLRBEntity table in this.rdgSecurityLRB.DataSource)
                        {
                            UC_SB_JRQYCWBB_ZQL_LRBEntity row = new UC_SB_JRQYCWBB_ZQL_LRBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            if (!string.IsNullOrEmpty(table.BQJE) && !table.BQJE.Equals("——"))
                            {
                                row.BQJE = table.BQJE;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE) && !table.SNJE.Equals("——"))
                            {
                                row.SNJE = table.SNJE;
                            }
                            // The second column's amounts are tested separately from the first.
                            if (!string.IsNullOrEmpty(table.BQJE1) && !table.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = table.BQJE1;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE1) && !table.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = table.SNJE1;
                            }

                            row.BES = table.BES;

                            reportSecurityLRB.Add(row);
                        }
                        //证券类企业：利润表
                        dicEntity.Add("SecurityLRB", reportSecurityLRB);

                        //证券类企业：所有者权益变动表
                        List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> reportSecuritySYZQYBDB = new List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>();
                        // Securities equity applies the same MGS renaming and the
                        // SYZQYHJ-to-SSZQYHJ total mapping.
                        foreach (SecuritySYZQYBDBEntity table in this.rdgSecuritySYZQYBDB.DataSource)
                        {
                            UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity row = new UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            if (!string.IsNullOrEmpty(table.BNJE_MGS_SSZB) && !table.BNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_BNJE = table.BNJE_MGS_SSZB;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_ZBGJ) && !table.BNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_BNJE = table.BNJE_MGS_ZBGJ;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_JKCG) && !table.BNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_BNJE = table.BNJE_MGS_JKCG;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_YYGJ) && !table.BNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_BNJE = table.BNJE_MGS_YYGJ;
                            }
                            // YBFXZB for the BNJE group is copied under the standard filter.
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_YBFXZB) && !table.BNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_BNJE = table.BNJE_MGS_YBFXZB;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_WFPLR) && !table.BNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_BNJE = table.BNJE_MGS_WFPLR;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_MGS_QT) && !table.BNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_BNJE = table.BNJE_MGS_QT;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_SSGDQY) && !table.BNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_BNJE = table.BNJE_SSGDQY;
                            }
                            if (!string.IsNullOrEmpty(table.BNJE_SYZQYHJ) && !table.BNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_BNJE = table.BNJE_SYZQYHJ;
                            }



                            // The SNJE group of securities equity begins here.
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_SSZB) && !table.SNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_SNJE = table.SNJE_MGS_SSZB;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_ZBGJ) && !table.SNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_SNJE = table.SNJE_MGS_ZBGJ;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_JKCG) && !table.SNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_SNJE = table.SNJE_MGS_JKCG;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_YYGJ) && !table.SNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_SNJE = table.SNJE_MGS_YYGJ;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_YBFXZB) && !table.SNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_SNJE = table.SNJE_MGS_YBFXZB;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_WFPLR) && !table.SNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_SNJE = table.SNJE_MGS_WFPLR;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_MGS_QT) && !table.SNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_SNJE = table.SNJE_MGS_QT;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE_SSGDQY) && !table.SNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_SNJE = table.SNJE_SSGDQY;
                            }
                            // The SNJE total is written to SSZQYHJ_SNJE.
                            if (!string.IsNullOrEmpty(table.SNJE_SYZQYHJ) && !table.SNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_SNJE = table.SNJE_SYZQYHJ;
                            }

                            row.BES = table.BES;

                            reportSecuritySYZQYBDB.Add(row);
                        }
                        //证券类企业：所有者权益变动表
                        dicEntity.Add("SecuritySYZQYBDB", reportSecuritySYZQYBDB);

                        //证券类企业：现金流量表
                        List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> reportSecurityXJLLB = new List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>();
                        // Securities cash flow has the two-column layout and four independent
                        // amounts.
                        foreach (SecurityXJLLBEntity table in this.rdgSecurityXJLLB.DataSource)
                        {
                            UC_SB_JRQYCWBB_ZQL_XJLLBEntity row = new UC_SB_JRQYCWBB_ZQL_XJLLBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM = table.Field;
                            row.BBXMMC = table.Project;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            if (!string.IsNullOrEmpty(table.BQJE) && !table.BQJE.Equals("——"))
                            {
                                row.BQJE = table.BQJE;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE) && !table.SNJE.Equals("——"))
                            {
                                row.SNJE = table.SNJE;
                            }
                            if (!string.IsNullOrEmpty(table.BQJE1) && !table.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = table.BQJE1;
                            }
                            if (!string.IsNullOrEmpty(table.SNJE1) && !table.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = table.SNJE1;
                            }

                            row.BES = table.BES;

                            reportSecurityXJLLB.Add(row);
                        }
                        //证券类企业：现金流量表
                        dicEntity.Add("SecurityXJLLB", reportSecurityXJLLB);

                        //证券类企业：资产负债表
                        List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> reportSecurityZCFZB = new List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>();
                        // The securities balance sheet reads QMYE1/NCYE1 and QMYE2/NCYE2 directly
                        // from the grid row.
                        foreach (SecurityZCFZBEntity table in this.rdgSecurityZCFZB.DataSource)
                        {
                            UC_SB_JRQYCWBB_ZQL_ZCFZBEntity row = new UC_SB_JRQYCWBB_ZQL_ZCFZBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // The period-end amount of the left half keeps the same name from grid
                            // to entity.
                            if (!string.IsNullOrEmpty(table.QMYE1) && !table.QMYE1.Equals("——"))
                            {
                                row.QMYE1 = table.QMYE1;
                            }
                            if (!string.IsNullOrEmpty(table.NCYE1) && !table.NCYE1.Equals("——"))
                            {
                                row.NCYE1 = table.NCYE1;
                            }

                            row.BBXMBM2 = table.Field2;
                            row.BBXMMC2 = table.Project2;
                            // Right-half amounts also pass through under their own names.
                            if (!string.IsNullOrEmpty(table.QMYE2) && !table.QMYE2.Equals("——"))
                            {
                                row.QMYE2 = table.QMYE2;
                            }
                            if (!string.IsNullOrEmpty(table.NCYE2) && !table.NCYE2.Equals("——"))
                            {
                                row.NCYE2 = table.NCYE2;
                            }

                            row.BES = table.BES;

                            reportSecurityZCFZB.Add(row);
                        }
                        //证券类企业：资产负债表
                        dicEntity.Add("SecurityZCFZB", reportSecurityZCFZB);
                        // This ends the securities branch with four lists added.
                        break;

                    #endregion

                    #region 担保类

                    // The guarantee branch reads three tables: profit and profit distribution,
                    // owners' equity increase, and balance sheet. All three use only the two-half
                    // layout (Field1/Project1 and Field2/Project2), never the single Field/Project
                    // pair. The keys are "GuaranteeLRJLRFPB", "GuaranteeSYZQYZJBDB" and
                    // "GuaranteeZCFZB".
                    case "ZL1001039":    //担保类企业
                        //担保类企业：利润及利润分配表
                        List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> reportGuaranteeLRJLRFPB = new List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>();
                        foreach (GuaranteeLRJLRFPBEntity table in this.rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity row = new UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // The profit table's amounts are SNS1 and BNS1 on the left half, kept
                            // under the same names on the entity.
                            if (!string.IsNullOrEmpty(table.SNS1) && !table.SNS1.Equals("——"))
                            {
                                row.SNS1 = table.SNS1;
                            }
                            if (!string.IsNullOrEmpty(table.BNS1) && !table.BNS1.Equals("——"))
                            {
                                row.BNS1 = table.BNS1;
                            }

                            row.BBXMBM2 = table.Field2;
                            row.BBXMMC2 = table.Project2;
                            // The right half uses SNS2 and BNS2, each filtered independently.
                            if (!string.IsNullOrEmpty(table.SNS2) && !table.SNS2.Equals("——"))
                            {
                                row.SNS2 = table.SNS2;
                            }
                            if (!string.IsNullOrEmpty(table.BNS2) && !table.BNS2.Equals("——"))
                            {
                                row.BNS2 = table.BNS2;
                            }

                            row.BES = table.BES;

                            reportGuaranteeLRJLRFPB.Add(row);
                        }
                        //担保类企业：利润及利润分配表
                        dicEntity.Add("GuaranteeLRJLRFPB", reportGuaranteeLRJLRFPB);

                        //担保类企业：所有者权益增加表
                        List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> reportGuaranteeSYZQYZJBDB = new List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>();
                        // Equity increase rows have only one amount per half, JE1 and JE2.
                        foreach (GuaranteeSYZQYZJBDBEntity table in this.rdgGuaranteeSYZQYZJBDB.DataSource)
                        {
                            UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity row = new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // JE1 is set only when it has real text.
                            if (!string.IsNullOrEmpty(table.JE1) && !table.JE1.Equals("——"))
                            {
                                row.JE1 = table.JE1;
                            }

                            row.BBXMBM2 = table.Field2;
                            row.BBXMMC2 = table.Project2;
                            // JE2 is filtered separately, so either half may stay unset.
                            if (!string.IsNullOrEmpty(table.JE2) && !table.JE2.Equals("——"))
                            {
                                row.JE2 = table.JE2;
                            }

                            row.BES = table.BES;

                            reportGuaranteeSYZQYZJBDB.Add(row);
                        }
                        //担保类企业：所有者权益增加表
                        dicEntity.Add("GuaranteeSYZQYZJBDB", reportGuaranteeSYZQYZJBDB);

                        //担保类企业：资产负债表
                        List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> reportGuaranteeZCFZB = new List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity>();
                        // The guarantee balance sheet keeps the grid's NCS and NMS names on the
                        // entity. This differs from the bank and insurance tables, which map NMS
                        // to QMYE.
                        foreach (GuaranteeZCFZBEntity table in this.rdgGuaranteeZCFZB.DataSource)
                        {
                            UC_SB_JRQYCWBB_DBL_ZCFZBEntity row = new UC_SB_JRQYCWBB_DBL_ZCFZBEntity();

                            row.CZWDBH = CZWDBH;
                            row.ZJ = table.ZJ;
                            row.BBXMBM1 = table.Field1;
                            row.BBXMMC1 = table.Project1;
                            row.CZWDXH = Convert.ToInt16(table.ID);

                            // NCS1 is copied before NMS1. The order does not matter, since each
                            // writes its own property.
                            if (!string.IsNullOrEmpty(table.NCS1) && !table.NCS1.Equals("——"))
                            {
                                row.NCS1 = table.NCS1;
                            }
                            if (!string.IsNullOrEmpty(table.NMS1) && !table.NMS1.Equals("——"))
                            {
                                row.NMS1 = table.NMS1;
                            }

                            row.BBXMBM2 = table.Field2;
                            row.BBXMMC2 = table.Project2;
                            // The right-half year-start and period-end values follow the same
                            // filter.
                            if (!string.IsNullOrEmpty(table.NCS2) && !table.NCS2.Equals("——"))
                            {
                                row.NCS2 = table.NCS2;
                            }
                            if (!string.IsNullOrEmpty(table.NMS2) && !table.NMS2.Equals("——"))
                            {
                                row.NMS2 = table.NMS2;
                            }

                            row.BES = table.BES;

                            reportGuaranteeZCFZB.Add(row);
                        }
                        //担保类企业：资产负债表
                        dicEntity.Add("GuaranteeZCFZB", reportGuaranteeZCFZB);
                        // This ends the guarantee branch with three lists added.
                        break;

                    #endregion
                }

                // The returned dictionary can be empty (unknown or null category), partial (small
                // enterprises with missing grids) or complete for the chosen category.
                return dicEntity;
            }
            catch (Exception ex)
            {
                // Every exception goes to the caller. This catch does no logging or cleanup, and
                // the partly built dictionary is discarded.
                throw ex;
            }
        }
        #endregion
    }
}
