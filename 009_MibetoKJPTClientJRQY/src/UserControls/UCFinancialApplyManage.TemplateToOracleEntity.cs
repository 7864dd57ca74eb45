/*
 * Turns the rows held in the report grids of this control into server entity lists, one list per
 * report table, and returns them in a dictionary keyed by fixed strings. The CWBB_DM field picks
 * the branch, and each of the six case codes selects one set of grids: small, general, bank,
 * insurance, securities or guarantee. Each row is copied the same way. The caller's CZWDBH is
 * stamped on it, ZJ and the trimmed item codes and names are carried over, the row ID becomes a
 * 16-bit CZWDXH, amount cells are filtered and mostly converted to decimal, and BES passes through
 * ToProxyState. Any failure ends the whole call through the catch block.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// 金融企业报表共享业务处理
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// 根据报表模板获取报表数据,并生成实体,放入字典中返回    
        /// </summary>
        /// <param name="CZWDBH">申请表业务主键</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // A fresh dictionary is built on every call, so lists from an earlier call never leak
            // into this one. When CWBB_DM matches none of the six case labels, the switch adds
            // nothing and this empty dictionary is returned.
            Dictionary<string, object> Result = new Dictionary<string, object>();
            // The try covers all six branches. An exception from a grid read, a Trim or a number
            // conversion leaves the method before the return, so a caller gets either the full set
            // of lists for the chosen branch or an exception, never a half-filled dictionary.
            try
            {
                // CWBB_DM is read from the instance at call time rather than passed in, so it must
                // already hold the code matching the grids the user filled. If a grid that is read
                // without a null check is null, reading its DataSource throws and the catch sends
                // that on to the caller.
                switch (CWBBLB_DM)
                {
                    //小企业
                    case "ZL1001003":
                        // Each report table gets its own typed list, filled in the order the
                        // grid's DataSource yields rows. CZWDXH comes from each row's own ID, not
                        // from its position in the list.
                        List<SB_JRQYCWBB_XQY_ZCFZBEntity> SmallEnterprisesZCFZBReportOracleEntityList = new List<SB_JRQYCWBB_XQY_ZCFZBEntity>();
                        // The declared loop variable type makes foreach convert every DataSource
                        // element to SmallEnterprisesZCFZBEntity, so the grid must be bound to
                        // rows of that type. This grid has no null check, so it must exist
                        // whenever the small-enterprise code is selected.
                        foreach (SmallEnterprisesZCFZBEntity item in rdgSmallEnterprisesZCFZB.DataSource)
                        {
                            // One new entity is made per grid row and none is shared, so the
                            // assignments below affect only this row's record.
                            SB_JRQYCWBB_XQY_ZCFZBEntity entity = new SB_JRQYCWBB_XQY_ZCFZBEntity();
                            // The CZWDBH argument is written to every entity of every table in
                            // every branch, which ties all returned rows to one application. A
                            // null or empty argument is copied as it is, with no check.
                            entity.CZWDBH = CZWDBH;
                            // ZJ is carried over from the grid row unchanged, so whatever value
                            // the row held when it was loaded goes back with the entity.
                            entity.ZJ = item.ZJ;
                            // This balance-sheet table has two items per row. The left item is
                            // BBXMBM1/BBXMMC1 with QMYE1 and NCYE1, the right item is
                            // BBXMBM2/BBXMMC2 with QMYE2 and NCYE2, and each is filled from its
                            // own grid fields.
                            entity.BBXMBM1 = item.Field1;
                            // Trim removes leading and trailing white space from the displayed
                            // name, so "  Cash  " is stored as "Cash". A null Asset throws
                            // NullReferenceException here and aborts the whole conversion.
                            entity.BBXMMC1 = item.Asset.Trim();
                            // Convert.ToInt16 turns the row ID into a signed 16-bit number. An ID
                            // outside -32768 to 32767, such as 40000, throws OverflowException and
                            // no dictionary is returned.
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // An amount is converted only when the cell holds text that is not the
                            // "——" placeholder. For an empty cell or the placeholder, the entity
                            // field is left untouched and keeps whatever default its type gives
                            // it.
                            if (!string.IsNullOrEmpty(item.QMYE1) && !item.QMYE1.Equals("——"))
                            {
                                // Convert.ToDecimal parses the text with the current culture, so
                                // "1500.25" gives 1500.25 where the decimal separator is a point.
                                // A cell of spaces only passes the check above and then throws
                                // FormatException, as does any other non-numeric text.
                                entity.QMYE1 = Convert.ToDecimal(item.QMYE1);
                            }
                            // Worked row: QMYE1 "1500.25", NCYE1 "——", QMYE2 "" and NCYE2 "300"
                            // yield QMYE1 = 1500.25 and NCYE2 = 300. NCYE1 and QMYE2 stay at their
                            // defaults.
                            if (!string.IsNullOrEmpty(item.NCYE1) && !item.NCYE1.Equals("——"))
                            {
                                entity.NCYE1 = Convert.ToDecimal(item.NCYE1);
                            }
                            // The right item's code and name come from Field2 and GDQY, so the two
                            // sides of one grid row can describe two different items.
                            entity.BBXMBM2 = item.Field2;
                            // As with the left name, a null GDQY throws on Trim and ends the whole
                            // call.
                            entity.BBXMMC2 = item.GDQY.Trim();
                            if (!string.IsNullOrEmpty(item.QMYE2) && !item.QMYE2.Equals("——"))
                            {
                                entity.QMYE2 = Convert.ToDecimal(item.QMYE2);
                            }
                            if (!string.IsNullOrEmpty(item.NCYE2) && !item.NCYE2.Equals("——"))
                            {
                                entity.NCYE2 = Convert.ToDecimal(item.NCYE2);
                            }
                            // The row's BES is passed through ToProxyState, and the entity stores
                            // that result rather than the row's own value. Every table in every
                            // branch does this.
                            entity.BES = item.BES.ToProxyState();
                            SmallEnterprisesZCFZBReportOracleEntityList.Add(entity);
                        }
                        // Callers find each list only by its key string, so keys must match
                        // exactly. This branch can add SmallEnterprisesZCFZB,
                        // SmallEnterprisesLRBYB, SmallEnterprisesLRBNB, SmallEnterprisesXJLLBYB
                        // and SmallEnterprisesXJLLBNB.
                        Result.Add("SmallEnterprisesZCFZB", SmallEnterprisesZCFZBReportOracleEntityList);

                        // The LRB YB and LRB NB tables share one row shape: a single item code and
                        // name plus the two amounts BNLJJE and BYJE.
                        List<SB_JRQYCWBB_XQY_LRB_YBEntity> SmallEnterprisesLRB_YBReportOracleEntityList = new List<SB_JRQYCWBB_XQY_LRB_YBEntity>();
                        // This grid is read without a null check. Unlike the NB and cash-flow
                        // grids that follow, it must exist whenever this branch runs.
                        foreach (SmallEnterprisesLRBYBEntity item in rdgSmallEnterprisesLRB_YB.DataSource)
                        {
                            SB_JRQYCWBB_XQY_LRB_YBEntity entity = new SB_JRQYCWBB_XQY_LRB_YBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            // Field and Project give the one item of a single-column table. A null
                            // Project throws on Trim.
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // BNLJJE and BYJE are tested and converted independently. A row with
                            // "——" in BNLJJE and "80" in BYJE produces an entity with BYJE = 80
                            // and BNLJJE at its default.
                            if (!string.IsNullOrEmpty(item.BNLJJE) && !item.BNLJJE.Equals("——"))
                            {
                                entity.BNLJJE = Convert.ToDecimal(item.BNLJJE);
                            }
                            if (!string.IsNullOrEmpty(item.BYJE) && !item.BYJE.Equals("——"))
                            {
                                entity.BYJE = Convert.ToDecimal(item.BYJE);
                            }
                            entity.BES = item.BES.ToProxyState();
                            SmallEnterprisesLRB_YBReportOracleEntityList.Add(entity);
                        }
                        // The key has no underscore even though the grid and entity names do, so
                        // readers must ask for SmallEnterprisesLRBYB.
                        Result.Add("SmallEnterprisesLRBYB", SmallEnterprisesLRB_YBReportOracleEntityList);

                        // The list is created before the null check but added to Result only
                        // inside it. When rdgSmallEnterprisesLRB_NB is null, the
                        // SmallEnterprisesLRBNB key is absent from the dictionary rather than
                        // mapped to an empty list.
                        List<SB_JRQYCWBB_XQY_LRB_NBEntity> SmallEnterprisesLRB_NBReportOracleEntityList = new List<SB_JRQYCWBB_XQY_LRB_NBEntity>();
                        // The test is on the grid field itself, not on its DataSource. A grid that
                        // exists but has a null DataSource still throws in the foreach below.
                        if (rdgSmallEnterprisesLRB_NB != null)
                        {
                            // The mapping is the same as for the LRB YB table above. Only the row
                            // type and the entity type differ.
                            foreach (SmallEnterprisesLRBNBEntity item in rdgSmallEnterprisesLRB_NB.DataSource)
                            {
                                SB_JRQYCWBB_XQY_LRB_NBEntity entity = new SB_JRQYCWBB_XQY_LRB_NBEntity();
                                entity.CZWDBH = CZWDBH;
                                entity.ZJ = item.ZJ;
                                entity.BBXMBM = item.Field;
                                entity.BBXMMC = item.Project.Trim();
                                entity.CZWDXH = Convert.ToInt16(item.ID);
                                if (!string.IsNullOrEmpty(item.BNLJJE) && !item.BNLJJE.Equals("——"))
                                {
                                    entity.BNLJJE = Convert.ToDecimal(item.BNLJJE);
                                }
                                if (!string.IsNullOrEmpty(item.BYJE) && !item.BYJE.Equals("——"))
                                {
                                    entity.BYJE = Convert.ToDecimal(item.BYJE);
                                }
                                entity.BES = item.BES.ToProxyState();
                                SmallEnterprisesLRB_NBReportOracleEntityList.Add(entity);
                            }
                            Result.Add("SmallEnterprisesLRBNB", SmallEnterprisesLRB_NBReportOracleEntityList);
                        }
                        
                        // For the XJLLB YB table, the Add sits after the null check's closing
                        // brace, so SmallEnterprisesXJLLBYB is present even when
                        // rdgSmallEnterprisesXJLLB_YB is null, mapped to an empty list. A reader
                        // can rely on this key but must test for the two NB keys before using
                        // them.
                        List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> SmallEnterprisesXJLLB_YBReportOracleEntityList = new List<SB_JRQYCWBB_XQY_XJLLB_YBEntity>();
                        if (rdgSmallEnterprisesXJLLB_YB != null)
                        {
                            // The rows have the same shape as the LRB tables: one item plus BNLJJE
                            // and BYJE, each converted only when it holds real text.
                            foreach (SmallEnterprisesXJLLBYBEntity item in rdgSmallEnterprisesXJLLB_YB.DataSource)
                            {
                                SB_JRQYCWBB_XQY_XJLLB_YBEntity entity = new SB_JRQYCWBB_XQY_XJLLB_YBEntity();
                                entity.CZWDBH = CZWDBH;
                                entity.ZJ = item.ZJ;
                                entity.BBXMBM = item.Field;
                                entity.BBXMMC = item.Project.Trim();
                                entity.CZWDXH = Convert.ToInt16(item.ID);
                                if (!string.IsNullOrEmpty(item.BNLJJE) && !item.BNLJJE.Equals("——"))
                                {
                                    entity.BNLJJE = Convert.ToDecimal(item.BNLJJE);
                                }
                                if (!string.IsNullOrEmpty(item.BYJE) && !item.BYJE.Equals("——"))
                                {
                                    entity.BYJE = Convert.ToDecimal(item.BYJE);
                                }
                                entity.BES = item.BES.ToProxyState();
                                SmallEnterprisesXJLLB_YBReportOracleEntityList.Add(entity);
                            }
                        }
                        // Reached whether or not the grid exists, which is why this key is always
                        // in the result for this branch.
                        Result.Add("SmallEnterprisesXJLLBYB", SmallEnterprisesXJLLB_YBReportOracleEntityList);

                        // The XJLLB NB table follows the LRB NB pattern: when the grid is null, no
                        // rows and no key are produced.
                        List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> SmallEnterprisesXJLLB_NBReportOracleEntityList = new List<SB_JRQYCWBB_XQY_XJLLB_NBEntity>();
                        if (rdgSmallEnterprisesXJLLB_NB != null)
                        {
                            foreach (SmallEnterprisesXJLLBNBEntity item in rdgSmallEnterprisesXJLLB_NB.DataSource)
                            {
                                SB_JRQYCWBB_XQY_XJLLB_NBEntity entity = new SB_JRQYCWBB_XQY_XJLLB_NBEntity();
                                entity.CZWDBH = CZWDBH;
                                entity.ZJ = item.ZJ;
                                entity.BBXMBM = item.Field;
                                entity.BBXMMC = item.Project.Trim();
                                entity.CZWDXH = Convert.ToInt16(item.ID);
                                if (!string.IsNullOrEmpty(item.BNLJJE) && !item.BNLJJE.Equals("——"))
                                {
                                    entity.BNLJJE = Convert.ToDecimal(item.BNLJJE);
                                }
                                if (!string.IsNullOrEmpty(item.BYJE) && !item.BYJE.Equals("——"))
                                {
                                    entity.BYJE = Convert.ToDecimal(item.BYJE);
                                }
                                entity.BES = item.BES.ToProxyState();
                                SmallEnterprisesXJLLB_NBReportOracleEntityList.Add(entity);
                            }
                            // Inside the null check, so SmallEnterprisesXJLLBNB appears only when
                            // the grid exists.
                            Result.Add("SmallEnterprisesXJLLBNB", SmallEnterprisesXJLLB_NBReportOracleEntityList);
                        }
                        // The small-enterprise branch ends with three to five entries. ZCFZB,
                        // LRBYB and XJLLBYB are always added, and each of the two NB keys is added
                        // only when its grid is present.
                        break;
                    //一般企业
                    case "ZL1001001":

                        // The general-enterprise branch reads four grids, none of them
                        // null-checked, so all four must be bound. It always produces exactly four
                        // entries.
                        List<SB_JRQYCWBB_YBQY_ZCFZBEntity> GeneralCorporateZCFZBReportOracleEntityList = new List<SB_JRQYCWBB_YBQY_ZCFZBEntity>();
                        // Same two-sided balance-sheet shape as the small-enterprise ZCFZB, with
                        // Asset naming the left item and GDQY the right one.
                        foreach (GeneralCorporateZCFZBEntity item in rdgGeneralCorporateZCFZB.DataSource)
                        {
                            SB_JRQYCWBB_YBQY_ZCFZBEntity entity = new SB_JRQYCWBB_YBQY_ZCFZBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Asset.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // The left and right amount pairs are filtered one cell at a time. A
                            // row with only its right-hand side filled still yields an entity
                            // whose left amounts stay at their defaults.
                            if (!string.IsNullOrEmpty(item.QMYE1) && !item.QMYE1.Equals("——"))
                            {
                                entity.QMYE1 = Convert.ToDecimal(item.QMYE1);
                            }
                            if (!string.IsNullOrEmpty(item.NCYE1) && !item.NCYE1.Equals("——"))
                            {
                                entity.NCYE1 = Convert.ToDecimal(item.NCYE1);
                            }
                            entity.BBXMBM2 = item.Field2;
                            entity.BBXMMC2 = item.GDQY.Trim();
                            if (!string.IsNullOrEmpty(item.QMYE2) && !item.QMYE2.Equals("——"))
                            {
                                entity.QMYE2 = Convert.ToDecimal(item.QMYE2);
                            }
                            if (!string.IsNullOrEmpty(item.NCYE2) && !item.NCYE2.Equals("——"))
                            {
                                entity.NCYE2 = Convert.ToDecimal(item.NCYE2);
                            }
                            entity.BES = item.BES.ToProxyState();
                            GeneralCorporateZCFZBReportOracleEntityList.Add(entity);
                        }
                        // This key and GeneralCorporateLRB_NEW carry a _NEW suffix, while
                        // GeneralCorporateXJLLB and GeneralCorporateSYZQYBDB do not. Each string
                        // has to be kept exactly as written for lookups to succeed.
                        Result.Add("GeneralCorporateZCFZB_NEW", GeneralCorporateZCFZBReportOracleEntityList);

                        // The income table of this category uses BQJE and SQJE as its two amounts,
                        // rather than the BNLJJE/BYJE pair of the small-enterprise income tables.
                        List<SB_JRQYCWBB_YBQY_LRBEntity> GeneralCorporateLRBReportOracleEntityList = new List<SB_JRQYCWBB_YBQY_LRBEntity>();
                        foreach (GeneralCorporateLRBEntity item in rdgGeneralCorporateLRB.DataSource)
                        {
                            SB_JRQYCWBB_YBQY_LRBEntity entity = new SB_JRQYCWBB_YBQY_LRBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // Worked row: BQJE "2,000" and SQJE "" under a culture whose group
                            // separator is a comma gives BQJE = 2000, while SQJE keeps its
                            // default.
                            if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("——"))
                            {
                                entity.BQJE = Convert.ToDecimal(item.BQJE);
                            }
                            if (!string.IsNullOrEmpty(item.SQJE) && !item.SQJE.Equals("——"))
                            {
                                entity.SQJE = Convert.ToDecimal(item.SQJE);
                            }
                            entity.BES = item.BES.ToProxyState();
                            GeneralCorporateLRBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("GeneralCorporateLRB_NEW", GeneralCorporateLRBReportOracleEntityList);

                        // The cash-flow table of this category carries BQJE and SNJE for a single
                        // item per row.
                        List<SB_JRQYCWBB_YBQY_XJLLBEntity> GeneralCorporateXJLLBReportOracleEntityList = new List<SB_JRQYCWBB_YBQY_XJLLBEntity>();
                        foreach (GeneralCorporateXJLLBEntity item in rdgGeneralCorporateXJLLB.DataSource)
                        {
                            SB_JRQYCWBB_YBQY_XJLLBEntity entity = new SB_JRQYCWBB_YBQY_XJLLBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // Unlike the other amounts in this method, BQJE and SNJE here are
                            // assigned straight from the row without a Convert.ToDecimal call. The
                            // filter still skips empty cells and the placeholder, but no numeric
                            // parsing happens, so non-numeric text raises no FormatException at
                            // this point.
                            if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("——"))
                            {
                                entity.BQJE = item.BQJE;
                            }
                            if (!string.IsNullOrEmpty(item.SNJE) && !item.SNJE.Equals("——"))
                            {
                                entity.SNJE = item.SNJE;
                            }
                            entity.BES = item.BES.ToProxyState();
                            GeneralCorporateXJLLBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("GeneralCorporateXJLLB", GeneralCorporateXJLLBReportOracleEntityList);


                        // The grid is rdgGeneralCorporateSYZQYBDBNB and its rows are
                        // GeneralCorporateSYZQYBDB_NBEntity, but the list and key carry no NB
                        // marker. It is the only equity-change table of this branch.
                        List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> GeneralCorporateSYZQYBDBReportOracleEntityList = new List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity>();
                        // Each row holds fourteen amounts: six with the BNJE_ prefix, six with
                        // SNJE_, and a QTZHSY amount for each prefix. On the entity every one
                        // keeps the same name it has on the row.
                        foreach (GeneralCorporateSYZQYBDB_NBEntity item in rdgGeneralCorporateSYZQYBDBNB.DataSource)
                        {
                            SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity = new SB_JRQYCWBB_YBQY_SYZQYBDBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // Every amount is checked on its own. A row with only BNJE_SYZQYHJ =
                            // "500" filled produces an entity in which just that field is 500 and
                            // the other thirteen stay at their defaults.
                            if (!string.IsNullOrEmpty(item.BNJE_SSZB) && !item.BNJE_SSZB.Equals("——"))
                            {
                                entity.BNJE_SSZB = Convert.ToDecimal(item.BNJE_SSZB);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_ZBGJ) && !item.BNJE_ZBGJ.Equals("——"))
                            {
                                entity.BNJE_ZBGJ = Convert.ToDecimal(item.BNJE_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_JKCG) && !item.BNJE_JKCG.Equals("——"))
                            {
                                entity.BNJE_JKCG = Convert.ToDecimal(item.BNJE_JKCG);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_YYGJ) && !item.BNJE_YYGJ.Equals("——"))
                            {
                                entity.BNJE_YYGJ = Convert.ToDecimal(item.BNJE_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_WFPLR) && !item.BNJE_WFPLR.Equals("——"))
                            {
                                entity.BNJE_WFPLR = Convert.ToDecimal(item.BNJE_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_SYZQYHJ) && !item.BNJE_SYZQYHJ.Equals("——"))
                            {
                                entity.BNJE_SYZQYHJ = Convert.ToDecimal(item.BNJE_SYZQYHJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_SSZB) && !item.SNJE_SSZB.Equals("——"))
                            {
                                entity.SNJE_SSZB = Convert.ToDecimal(item.SNJE_SSZB);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_ZBGJ) && !item.SNJE_ZBGJ.Equals("——"))
                            {
                                entity.SNJE_ZBGJ = Convert.ToDecimal(item.SNJE_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_JKCG) && !item.SNJE_JKCG.Equals("——"))
                            {
                                entity.SNJE_JKCG = Convert.ToDecimal(item.SNJE_JKCG);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_YYGJ) && !item.SNJE_YYGJ.Equals("——"))
                            {
                                entity.SNJE_YYGJ = Convert.ToDecimal(item.SNJE_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_WFPLR) && !item.SNJE_WFPLR.Equals("——"))
                            {
                                entity.SNJE_WFPLR = Convert.ToDecimal(item.SNJE_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_SYZQYHJ) && !item.SNJE_SYZQYHJ.Equals("——"))
                            {
                                entity.SNJE_SYZQYHJ = Convert.ToDecimal(item.SNJE_SYZQYHJ);
                            }
                            // The QTZHSY pair is set after the SNJE fields. The order has no
                            // effect, since each statement writes a separate property from a
                            // separate cell.
                            if (!string.IsNullOrEmpty(item.BNJE_QTZHSY) && !item.BNJE_QTZHSY.Equals("——"))
                            {
                                entity.BNJE_QTZHSY = Convert.ToDecimal(item.BNJE_QTZHSY);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_QTZHSY) && !item.SNJE_QTZHSY.Equals("——"))
                            {
                                entity.SNJE_QTZHSY = Convert.ToDecimal(item.SNJE_QTZHSY);
                            }
                            entity.BES = item.BES.ToProxyState();
                            GeneralCorporateSYZQYBDBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("GeneralCorporateSYZQYBDB", GeneralCorporateSYZQYBDBReportOracleEntityList);
                        // The general branch ends with four keys: GeneralCorporateZCFZB_NEW,
                        // GeneralCorporateLRB_NEW, GeneralCorporateXJLLB and
                        // GeneralCorporateSYZQYBDB.
                        break;
                    //银行类企业
                    case "ZL1001036":

                        // The bank branch reads four grids without null checks, in the order LRB,
                        // SYZQYBDB, XJLLB, ZCFZB, and adds one key per grid.
                        List<SB_JRQYCWBB_YHL_LRBEntity> BankLRBReportOracleEntityList = new List<SB_JRQYCWBB_YHL_LRBEntity>();
                        // Bank LRB rows carry two items: Field/Project and Field1/Project1. Their
                        // four amounts are BQJE and SNJE for the first item and BQJE1 and SNJE1
                        // for the second.
                        foreach (BankLRBEntity item in rdgBankLRB.DataSource)
                        {
                            SB_JRQYCWBB_YHL_LRBEntity entity = new SB_JRQYCWBB_YHL_LRBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            // Both Project and Project1 are trimmed, so a null in either one
                            // throws and ends the call, even when the row's other item is
                            // complete.
                            entity.BBXMMC = item.Project.Trim();
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("——"))
                            {
                                entity.BQJE = Convert.ToDecimal(item.BQJE);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE) && !item.SNJE.Equals("——"))
                            {
                                entity.SNJE = Convert.ToDecimal(item.SNJE);
                            }
                            if (!string.IsNullOrEmpty(item.BQJE1) && !item.BQJE1.Equals("——"))
                            {
                                entity.BQJE1 = Convert.ToDecimal(item.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE1) && !item.SNJE1.Equals("——"))
                            {
                                entity.SNJE1 = Convert.ToDecimal(item.SNJE1);
                            }
                            entity.BES = item.BES.ToProxyState();
                            BankLRBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("BankLRB", BankLRBReportOracleEntityList);

                        // In the equity-change tables of the bank, insurance and securities
                        // branches, entity names differ from row names. For example, BNJE_MGS_SSZB
                        // goes to SSZB_BNJE and BNJE_SSGDQY goes to SSGDQY_BNJE, so a new column
                        // needs its own explicit mapping line.
                        List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> BankSYZQYBDBReportOracleEntityList = new List<SB_JRQYCWBB_YHL_SYZQYBDBEntity>();
                        foreach (BankSYZQYBDBEntity item in rdgBankSYZQYBDB.DataSource)
                        {
                            SB_JRQYCWBB_YHL_SYZQYBDBEntity entity = new SB_JRQYCWBB_YHL_SYZQYBDBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // Each row has nine amounts per group: SSZB, ZBGJ, JKCG, YYGJ, YBFXZB,
                            // WFPLR and QT under MGS, plus SSGDQY and SYZQYHJ. That makes eighteen
                            // in all, each filtered and converted independently.
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_SSZB) && !item.BNJE_MGS_SSZB.Equals("——"))
                            {
                                entity.SSZB_BNJE = Convert.ToDecimal(item.BNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ) && !item.BNJE_MGS_ZBGJ.Equals("——"))
                            {
                                entity.ZBGJ_BNJE = Convert.ToDecimal(item.BNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_JKCG) && !item.BNJE_MGS_JKCG.Equals("——"))
                            {
                                entity.JKCG_BNJE = Convert.ToDecimal(item.BNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_YYGJ) && !item.BNJE_MGS_YYGJ.Equals("——"))
                            {
                                entity.YYGJ_BNJE = Convert.ToDecimal(item.BNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB) && !item.BNJE_MGS_YBFXZB.Equals("——"))
                            {
                                entity.YBFXZB_BNJE = Convert.ToDecimal(item.BNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_WFPLR) && !item.BNJE_MGS_WFPLR.Equals("——"))
                            {
                                entity.WFPLR_BNJE = Convert.ToDecimal(item.BNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_QT) && !item.BNJE_MGS_QT.Equals("——"))
                            {
                                entity.QT_BNJE = Convert.ToDecimal(item.BNJE_MGS_QT);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_SSGDQY) && !item.BNJE_SSGDQY.Equals("——"))
                            {
                                entity.SSGDQY_BNJE = Convert.ToDecimal(item.BNJE_SSGDQY);
                            }
                            // The row's SYZQYHJ is written to the entity's SSZQYHJ. Both spellings
                            // are needed exactly as they stand, and the same pairing recurs in the
                            // insurance and securities tables.
                            if (!string.IsNullOrEmpty(item.BNJE_SYZQYHJ) && !item.BNJE_SYZQYHJ.Equals("——"))
                            {
                                entity.SSZQYHJ_BNJE = Convert.ToDecimal(item.BNJE_SYZQYHJ);
                            }
                            // The SNJE group repeats the same nine mappings, writing the _SNJE
                            // fields of the entity instead of the _BNJE ones.
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_SSZB) && !item.SNJE_MGS_SSZB.Equals("——"))
                            {
                                entity.SSZB_SNJE = Convert.ToDecimal(item.SNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ) && !item.SNJE_MGS_ZBGJ.Equals("——"))
                            {
                                entity.ZBGJ_SNJE = Convert.ToDecimal(item.SNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_JKCG) && !item.SNJE_MGS_JKCG.Equals("——"))
                            {
                                entity.JKCG_SNJE = Convert.ToDecimal(item.SNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_YYGJ) && !item.SNJE_MGS_YYGJ.Equals("——"))
                            {
                                entity.YYGJ_SNJE = Convert.ToDecimal(item.SNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB) && !item.SNJE_MGS_YBFXZB.Equals("——"))
                            {
                                entity.YBFXZB_SNJE = Convert.ToDecimal(item.SNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_WFPLR) && !item.SNJE_MGS_WFPLR.Equals("——"))
                            {
                                entity.WFPLR_SNJE = Convert.ToDecimal(item.SNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_QT) && !item.SNJE_MGS_QT.Equals("——"))
                            {
                                entity.QT_SNJE = Convert.ToDecimal(item.SNJE_MGS_QT);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_SSGDQY) && !item.SNJE_SSGDQY.Equals("——"))
                            {
                                entity.SSGDQY_SNJE = Convert.ToDecimal(item.SNJE_SSGDQY);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_SYZQYHJ) && !item.SNJE_SYZQYHJ.Equals("——"))
                            {
                                entity.SSZQYHJ_SNJE = Convert.ToDecimal(item.SNJE_SYZQYHJ);
                            }
                            entity.BES = item.BES.ToProxyState();
                            BankSYZQYBDBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("BankSYZQYBDB", BankSYZQYBDBReportOracleEntityList);

                        // Bank XJLLB mirrors bank LRB: two items per row, with BQJE and SNJE for
                        // the first and BQJE1 and SNJE1 for the second.
                        List<SB_JRQYCWBB_YHL_XJLLBEntity> BankXJLLBReportOracleEntityList = new List<SB_JRQYCWBB_YHL_XJLLBEntity>();
                        foreach (BankXJLLBEntity item in rdgBankXJLLB.DataSource)
                        {
                            SB_JRQYCWBB_YHL_XJLLBEntity entity = new SB_JRQYCWBB_YHL_XJLLBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("——"))
                            {
                                entity.BQJE = Convert.ToDecimal(item.BQJE);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE) && !item.SNJE.Equals("——"))
                            {
                                entity.SNJE = Convert.ToDecimal(item.SNJE);
                            }
                            if (!string.IsNullOrEmpty(item.BQJE1) && !item.BQJE1.Equals("——"))
                            {
                                entity.BQJE1 = Convert.ToDecimal(item.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE1) && !item.SNJE1.Equals("——"))
                            {
                                entity.SNJE1 = Convert.ToDecimal(item.SNJE1);
                            }
                            entity.BES = item.BES.ToProxyState();
                            BankXJLLBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("BankXJLLB", BankXJLLBReportOracleEntityList);

                        // The bank balance sheet has no Field/Project pair, only the numbered
                        // pairs 1 and 2, so both names come from Project1 and Project2.
                        List<SB_JRQYCWBB_YHL_ZCFZBEntity> BankZCFZBReportOracleEntityList = new List<SB_JRQYCWBB_YHL_ZCFZBEntity>();
                        foreach (BankZCFZBEntity item in rdgBankZCFZB.DataSource)
                        {
                            SB_JRQYCWBB_YHL_ZCFZBEntity entity = new SB_JRQYCWBB_YHL_ZCFZBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // The row columns NMS1 and NCS1 are written to the entity's QMYE1 and
                            // NCYE1, and NMS2/NCS2 go to QMYE2/NCYE2. A row with NMS1 "90" and
                            // NCS1 "——" gives QMYE1 = 90 and leaves NCYE1 unset.
                            if (!string.IsNullOrEmpty(item.NMS1) && !item.NMS1.Equals("——"))
                            {
                                entity.QMYE1 = Convert.ToDecimal(item.NMS1);
                            }
                            if (!string.IsNullOrEmpty(item.NCS1) && !item.NCS1.Equals("——"))
                            {
                                entity.NCYE1 = Convert.ToDecimal(item.NCS1);
                            }
                            entity.BBXMBM2 = item.Field2;
                            entity.BBXMMC2 = item.Project2.Trim();
                            if (!string.IsNullOrEmpty(item.NMS2) && !item.NMS2.Equals("——"))
                            {
                                entity.QMYE2 = Convert.ToDecimal(item.NMS2);
                            }
                            if (!string.IsNullOrEmpty(item.NCS2) && !item.NCS2.Equals("——"))
                            {
                                entity.NCYE2 = Convert.ToDecimal(item.NCS2);
                            }
                            entity.BES = item.BES.ToProxyState();
                            BankZCFZBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("BankZCFZB", BankZCFZBReportOracleEntityList);
                        // The bank branch ends with four keys: BankLRB, BankSYZQYBDB, BankXJLLB
                        // and BankZCFZB.
                        break;
                    //保险类企业
                    case "ZL1001038":

                        // The insurance branch follows the bank branch table for table, using BXL
                        // entities and Insurance grids, and none of its four grids is
                        // null-checked. Its keys are InsuranceLRB, InsuranceSYZQYBDB,
                        // InsuranceXJLLB and InsuranceZCFZB.
                        List<SB_JRQYCWBB_BXL_LRBEntity> InsuranceLRBReportOracleEntityList = new List<SB_JRQYCWBB_BXL_LRBEntity>();
                        foreach (InsuranceLRBEntity item in rdgInsuranceLRB.DataSource)
                        {
                            SB_JRQYCWBB_BXL_LRBEntity entity = new SB_JRQYCWBB_BXL_LRBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // A row with "——" in both BQJE and SNJE leaves the first item's
                            // amounts unset, while the second item's amounts below can still be
                            // filled.
                            if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("——"))
                            {
                                entity.BQJE = Convert.ToDecimal(item.BQJE);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE) && !item.SNJE.Equals("——"))
                            {
                                entity.SNJE = Convert.ToDecimal(item.SNJE);
                            }
                            // The right-hand current amount is written to BQJE1, kept apart from
                            // the left-hand amount written to BQJE just above.
                            if (!string.IsNullOrEmpty(item.BQJE1) && !item.BQJE1.Equals("——"))
                            {
                                entity.BQJE1 = Convert.ToDecimal(item.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE1) && !item.SNJE1.Equals("——"))
                            {
                                entity.SNJE1 = Convert.ToDecimal(item.SNJE1);
                            }
                            entity.BES = item.BES.ToProxyState();
                            InsuranceLRBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("InsuranceLRB", InsuranceLRBReportOracleEntityList);

                        // Same eighteen-amount mapping and the same SYZQYHJ-to-SSZQYHJ rename as
                        // the bank equity-change table; only the row and entity types differ.
                        List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> InsuranceSYZQYBDBReportOracleEntityList = new List<SB_JRQYCWBB_BXL_SYZQYBDBEntity>();
                        foreach (InsuranceSYZQYBDBEntity item in rdgInsuranceSYZQYBDB.DataSource)
                        {
                            SB_JRQYCWBB_BXL_SYZQYBDBEntity entity = new SB_JRQYCWBB_BXL_SYZQYBDBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // The MGS part of the row name is dropped on the entity side, so the
                            // equity-change fields of all three branches share the pattern
                            // column_BNJE or column_SNJE.
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_SSZB) && !item.BNJE_MGS_SSZB.Equals("——"))
                            {
                                entity.SSZB_BNJE = Convert.ToDecimal(item.BNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ) && !item.BNJE_MGS_ZBGJ.Equals("——"))
                            {
                                entity.ZBGJ_BNJE = Convert.ToDecimal(item.BNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_JKCG) && !item.BNJE_MGS_JKCG.Equals("——"))
                            {
                                entity.JKCG_BNJE = Convert.ToDecimal(item.BNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_YYGJ) && !item.BNJE_MGS_YYGJ.Equals("——"))
                            {
                                entity.YYGJ_BNJE = Convert.ToDecimal(item.BNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB) && !item.BNJE_MGS_YBFXZB.Equals("——"))
                            {
                                entity.YBFXZB_BNJE = Convert.ToDecimal(item.BNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_WFPLR) && !item.BNJE_MGS_WFPLR.Equals("——"))
                            {
                                entity.WFPLR_BNJE = Convert.ToDecimal(item.BNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_QT) && !item.BNJE_MGS_QT.Equals("——"))
                            {
                                entity.QT_BNJE = Convert.ToDecimal(item.BNJE_MGS_QT);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_SSGDQY) && !item.BNJE_SSGDQY.Equals("——"))
                            {
                                entity.SSGDQY_BNJE = Convert.ToDecimal(item.BNJE_SSGDQY);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_SYZQYHJ) && !item.BNJE_SYZQYHJ.Equals("——"))
                            {
                                entity.SSZQYHJ_BNJE = Convert.ToDecimal(item.BNJE_SYZQYHJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_SSZB) && !item.SNJE_MGS_SSZB.Equals("——"))
                            {
                                entity.SSZB_SNJE = Convert.ToDecimal(item.SNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ) && !item.SNJE_MGS_ZBGJ.Equals("——"))
                            {
                                entity.ZBGJ_SNJE = Convert.ToDecimal(item.SNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_JKCG) && !item.SNJE_MGS_JKCG.Equals("——"))
                            {
                                entity.JKCG_SNJE = Convert.ToDecimal(item.SNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_YYGJ) && !item.SNJE_MGS_YYGJ.Equals("——"))
                            {
                                entity.YYGJ_SNJE = Convert.ToDecimal(item.SNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB) && !item.SNJE_MGS_YBFXZB.Equals("——"))
                            {
                                entity.YBFXZB_SNJE = Convert.ToDecimal(item.SNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_WFPLR) && !item.SNJE_MGS_WFPLR.Equals("——"))
                            {
                                entity.WFPLR_SNJE = Convert.ToDecimal(item.SNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_QT) && !item.SNJE_MGS_QT.Equals("——"))
                            {
                                entity.QT_SNJE = Convert.ToDecimal(item.SNJE_MGS_QT);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_SSGDQY) && !item.SNJE_SSGDQY.Equals("——"))
                            {
                                entity.SSGDQY_SNJE = Convert.ToDecimal(item.SNJE_SSGDQY);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_SYZQYHJ) && !item.SNJE_SYZQYHJ.Equals("——"))
                            {
                                entity.SSZQYHJ_SNJE = Convert.ToDecimal(item.SNJE_SYZQYHJ);
                            }
                            entity.BES = item.BES.ToProxyState();
                            InsuranceSYZQYBDBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("InsuranceSYZQYBDB", InsuranceSYZQYBDBReportOracleEntityList);

                        // The insurance cash-flow table has the same two-item shape as insurance
                        // LRB, with amounts BQJE, SNJE, BQJE1 and SNJE1.
                        List<SB_JRQYCWBB_BXL_XJLLBEntity> InsuranceXJLLBReportOracleEntityList = new List<SB_JRQYCWBB_BXL_XJLLBEntity>();
                        foreach (InsuranceXJLLBEntity item in rdgInsuranceXJLLB.DataSource)
                        {
                            SB_JRQYCWBB_BXL_XJLLBEntity entity = new SB_JRQYCWBB_BXL_XJLLBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("——"))
                            {
                                entity.BQJE = Convert.ToDecimal(item.BQJE);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE) && !item.SNJE.Equals("——"))
                            {
                                entity.SNJE = Convert.ToDecimal(item.SNJE);
                            }
                            if (!string.IsNullOrEmpty(item.BQJE1) && !item.BQJE1.Equals("——"))
                            {
                                entity.BQJE1 = Convert.ToDecimal(item.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE1) && !item.SNJE1.Equals("——"))
                            {
                                entity.SNJE1 = Convert.ToDecimal(item.SNJE1);
                            }
                            entity.BES = item.BES.ToProxyState();
                            InsuranceXJLLBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("InsuranceXJLLB", InsuranceXJLLBReportOracleEntityList);

                        // As with the bank balance sheet, NMS cells map to QMYE fields and NCS
                        // cells map to NCYE fields, side by side.
                        List<SB_JRQYCWBB_BXL_ZCFZBEntity> InsuranceZCFZBReportOracleEntityList = new List<SB_JRQYCWBB_BXL_ZCFZBEntity>();
                        foreach (InsuranceZCFZBEntity item in rdgInsuranceZCFZB.DataSource)
                        {
                            SB_JRQYCWBB_BXL_ZCFZBEntity entity = new SB_JRQYCWBB_BXL_ZCFZBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            if (!string.IsNullOrEmpty(item.NMS1) && !item.NMS1.Equals("——"))
                            {
                                entity.QMYE1 = Convert.ToDecimal(item.NMS1);
                            }
                            if (!string.IsNullOrEmpty(item.NCS1) && !item.NCS1.Equals("——"))
                            {
                                entity.NCYE1 = Convert.ToDecimal(item.NCS1);
                            }
                            entity.BBXMBM2 = item.Field2;
                            entity.BBXMMC2 = item.Project2.Trim();
                            if (!string.IsNullOrEmpty(item.NMS2) && !item.NMS2.Equals("——"))
                            {
                                entity.QMYE2 = Convert.ToDecimal(item.NMS2);
                            }
                            if (!string.IsNullOrEmpty(item.NCS2) && !item.NCS2.Equals("——"))
                            {
                                entity.NCYE2 = Convert.ToDecimal(item.NCS2);
                            }
                            entity.BES = item.BES.ToProxyState();
                            InsuranceZCFZBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("InsuranceZCFZB", InsuranceZCFZBReportOracleEntityList);
                        // Insurance branch complete, with exactly four keys added.
                        break;
                    //证券类企业
                    case "ZL1001037":

                        // The securities branch matches the insurance branch for LRB, SYZQYBDB and
                        // XJLLB, using ZQL entities and Security grids, and none of its four grids
                        // is null-checked.
                        List<SB_JRQYCWBB_ZQL_LRBEntity> SecurityLRBReportOracleEntityList = new List<SB_JRQYCWBB_ZQL_LRBEntity>();
                        foreach (SecurityLRBEntity item in rdgSecurityLRB.DataSource)
                        {
                            SB_JRQYCWBB_ZQL_LRBEntity entity = new SB_JRQYCWBB_ZQL_LRBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("——"))
                            {
                                entity.BQJE = Convert.ToDecimal(item.BQJE);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE) && !item.SNJE.Equals("——"))
                            {
                                entity.SNJE = Convert.ToDecimal(item.SNJE);
                            }
                            if (!string.IsNullOrEmpty(item.BQJE1) && !item.BQJE1.Equals("——"))
                            {
                                entity.BQJE1 = Convert.ToDecimal(item.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE1) && !item.SNJE1.Equals("——"))
                            {
                                entity.SNJE1 = Convert.ToDecimal(item.SNJE1);
                            }
                            entity.BES = item.BES.ToProxyState();
                            SecurityLRBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("SecurityLRB", SecurityLRBReportOracleEntityList);

                        // Eighteen independent amount conversions with the MGS prefix dropped and
                        // SYZQYHJ renamed to SSZQYHJ, exactly as in the bank and insurance
                        // equity-change tables.
                        List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> SecuritySYZQYBDBReportOracleEntityList = new List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity>();
                        foreach (SecuritySYZQYBDBEntity item in rdgSecuritySYZQYBDB.DataSource)
                        {
                            SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity = new SB_JRQYCWBB_ZQL_SYZQYBDBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_SSZB) && !item.BNJE_MGS_SSZB.Equals("——"))
                            {
                                entity.SSZB_BNJE = Convert.ToDecimal(item.BNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ) && !item.BNJE_MGS_ZBGJ.Equals("——"))
                            {
                                entity.ZBGJ_BNJE = Convert.ToDecimal(item.BNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_JKCG) && !item.BNJE_MGS_JKCG.Equals("——"))
                            {
                                entity.JKCG_BNJE = Convert.ToDecimal(item.BNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_YYGJ) && !item.BNJE_MGS_YYGJ.Equals("——"))
                            {
                                entity.YYGJ_BNJE = Convert.ToDecimal(item.BNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB) && !item.BNJE_MGS_YBFXZB.Equals("——"))
                            {
                                entity.YBFXZB_BNJE = Convert.ToDecimal(item.BNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_WFPLR) && !item.BNJE_MGS_WFPLR.Equals("——"))
                            {
                                entity.WFPLR_BNJE = Convert.ToDecimal(item.BNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_MGS_QT) && !item.BNJE_MGS_QT.Equals("——"))
                            {
                                entity.QT_BNJE = Convert.ToDecimal(item.BNJE_MGS_QT);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_SSGDQY) && !item.BNJE_SSGDQY.Equals("——"))
                            {
                                entity.SSGDQY_BNJE = Convert.ToDecimal(item.BNJE_SSGDQY);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_SYZQYHJ) && !item.BNJE_SYZQYHJ.Equals("——"))
                            {
                                entity.SSZQYHJ_BNJE = Convert.ToDecimal(item.BNJE_SYZQYHJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_SSZB) && !item.SNJE_MGS_SSZB.Equals("——"))
                            {
                                entity.SSZB_SNJE = Convert.ToDecimal(item.SNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ) && !item.SNJE_MGS_ZBGJ.Equals("——"))
                            {
                                entity.ZBGJ_SNJE = Convert.ToDecimal(item.SNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_JKCG) && !item.SNJE_MGS_JKCG.Equals("——"))
                            {
                                entity.JKCG_SNJE = Convert.ToDecimal(item.SNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_YYGJ) && !item.SNJE_MGS_YYGJ.Equals("——"))
                            {
                                entity.YYGJ_SNJE = Convert.ToDecimal(item.SNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB) && !item.SNJE_MGS_YBFXZB.Equals("——"))
                            {
                                entity.YBFXZB_SNJE = Convert.ToDecimal(item.SNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_WFPLR) && !item.SNJE_MGS_WFPLR.Equals("——"))
                            {
                                entity.WFPLR_SNJE = Convert.ToDecimal(item.SNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_MGS_QT) && !item.SNJE_MGS_QT.Equals("——"))
                            {
                                entity.QT_SNJE = Convert.ToDecimal(item.SNJE_MGS_QT);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_SSGDQY) && !item.SNJE_SSGDQY.Equals("——"))
                            {
                                entity.SSGDQY_SNJE = Convert.ToDecimal(item.SNJE_SSGDQY);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_SYZQYHJ) && !item.SNJE_SYZQYHJ.Equals("——"))
                            {
                                entity.SSZQYHJ_SNJE = Convert.ToDecimal(item.SNJE_SYZQYHJ);
                            }
                            entity.BES = item.BES.ToProxyState();
                            SecuritySYZQYBDBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("SecuritySYZQYBDB", SecuritySYZQYBDBReportOracleEntityList);

                        // The securities cash-flow table again has two items per row, with
                        // BQJE/SNJE for the first item and BQJE1/SNJE1 for the second.
                        List<SB_JRQYCWBB_ZQL_XJLLBEntity> SecurityXJLLBReportOracleEntityList = new List<SB_JRQYCWBB_ZQL_XJLLBEntity>();
                        foreach (SecurityXJLLBEntity item in rdgSecurityXJLLB.DataSource)
                        {
                            SB_JRQYCWBB_ZQL_XJLLBEntity entity = new SB_JRQYCWBB_ZQL_XJLLBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM = item.Field;
                            entity.BBXMMC = item.Project.Trim();
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("——"))
                            {
                                entity.BQJE = Convert.ToDecimal(item.BQJE);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE) && !item.SNJE.Equals("——"))
                            {
                                entity.SNJE = Convert.ToDecimal(item.SNJE);
                            }
                            if (!string.IsNullOrEmpty(item.BQJE1) && !item.BQJE1.Equals("——"))
                            {
                                entity.BQJE1 = Convert.ToDecimal(item.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE1) && !item.SNJE1.Equals("——"))
                            {
                                entity.SNJE1 = Convert.ToDecimal(item.SNJE1);
                            }
                            entity.BES = item.BES.ToProxyState();
                            SecurityXJLLBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("SecurityXJLLB", SecurityXJLLBReportOracleEntityList);

                        // The securities balance-sheet rows already use the QMYE and NCYE names,
                        // so their amounts map name for name, unlike the bank and insurance ones.
                        // The item names still come from Project1 and Project2.
                        List<SB_JRQYCWBB_ZQL_ZCFZBEntity> SecurityZCFZBReportOracleEntityList = new List<SB_JRQYCWBB_ZQL_ZCFZBEntity>();
                        foreach (SecurityZCFZBEntity item in rdgSecurityZCFZB.DataSource)
                        {
                            SB_JRQYCWBB_ZQL_ZCFZBEntity entity = new SB_JRQYCWBB_ZQL_ZCFZBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            if (!string.IsNullOrEmpty(item.QMYE1) && !item.QMYE1.Equals("——"))
                            {
                                entity.QMYE1 = Convert.ToDecimal(item.QMYE1);
                            }
                            if (!string.IsNullOrEmpty(item.NCYE1) && !item.NCYE1.Equals("——"))
                            {
                                entity.NCYE1 = Convert.ToDecimal(item.NCYE1);
                            }
                            entity.BBXMBM2 = item.Field2;
                            entity.BBXMMC2 = item.Project2.Trim();
                            if (!string.IsNullOrEmpty(item.QMYE2) && !item.QMYE2.Equals("——"))
                            {
                                entity.QMYE2 = Convert.ToDecimal(item.QMYE2);
                            }
                            if (!string.IsNullOrEmpty(item.NCYE2) && !item.NCYE2.Equals("——"))
                            {
                                entity.NCYE2 = Convert.ToDecimal(item.NCYE2);
                            }
                            entity.BES = item.BES.ToProxyState();
                            SecurityZCFZBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("SecurityZCFZB", SecurityZCFZBReportOracleEntityList);
                        // Securities branch complete with SecurityLRB, SecuritySYZQYBDB,
                        // SecurityXJLLB and SecurityZCFZB.
                        break;
                    //担保类企业
                    case "ZL1001039":

                        // The guarantee branch has three tables rather than four, none
                        // null-checked: LRJLRFPB, SYZQYZJBDB and ZCFZB. The local list name ends
                        // in NewEntityList, but its key is plain GuaranteeLRJLRFPB.
                        List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> GuaranteeLRJLRFPBNewEntityList = new List<SB_JRQYCWBB_DBL_LRJLRFPBEntity>();
                        foreach (GuaranteeLRJLRFPBEntity item in rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            SB_JRQYCWBB_DBL_LRJLRFPBEntity entity = new SB_JRQYCWBB_DBL_LRJLRFPBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            // These rows hold SNS and BNS amounts for each side and store them
                            // under the same names. SNS is tested before BNS, but the two
                            // conversions are independent.
                            if (!string.IsNullOrEmpty(item.SNS1) && !item.SNS1.Equals("——"))
                            {
                                entity.SNS1 = Convert.ToDecimal(item.SNS1);
                            }
                            if (!string.IsNullOrEmpty(item.BNS1) && !item.BNS1.Equals("——"))
                            {
                                entity.BNS1 = Convert.ToDecimal(item.BNS1);
                            }
                            entity.BBXMBM2 = item.Field2;
                            entity.BBXMMC2 = item.Project2.Trim();
                            if (!string.IsNullOrEmpty(item.SNS2) && !item.SNS2.Equals("——"))
                            {
                                entity.SNS2 = Convert.ToDecimal(item.SNS2);
                            }
                            if (!string.IsNullOrEmpty(item.BNS2) && !item.BNS2.Equals("——"))
                            {
                                entity.BNS2 = Convert.ToDecimal(item.BNS2);
                            }
                            entity.BES = item.BES.ToProxyState();
                            GuaranteeLRJLRFPBNewEntityList.Add(entity);
                        }
                        Result.Add("GuaranteeLRJLRFPB", GuaranteeLRJLRFPBNewEntityList);

                        // Each side of this table has a single amount, JE1 for the left item and
                        // JE2 for the right, so a row converts at most two cells.
                        List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> GuaranteeSYZQYZJBDBEntityList = new List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>();
                        foreach (GuaranteeSYZQYZJBDBEntity item in rdgGuaranteeSYZQYZJBDB.DataSource)
                        {
                            SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity = new SB_JRQYCWBB_DBL_SYZQYZJBDBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            if (!string.IsNullOrEmpty(item.JE1) && !item.JE1.Equals("——"))
                            {
                                entity.JE1 = Convert.ToDecimal(item.JE1);
                            }
                            entity.BBXMBM2 = item.Field2;
                            entity.BBXMMC2 = item.Project2.Trim();
                            if (!string.IsNullOrEmpty(item.JE2) && !item.JE2.Equals("——"))
                            {
                                entity.JE2 = Convert.ToDecimal(item.JE2);
                            }
                            entity.BES = item.BES.ToProxyState();
                            GuaranteeSYZQYZJBDBEntityList.Add(entity);
                        }
                        Result.Add("GuaranteeSYZQYZJBDB", GuaranteeSYZQYZJBDBEntityList);

                        // Unlike the bank and insurance balance sheets, the guarantee entity keeps
                        // the row's NCS and NMS names instead of renaming them to NCYE and QMYE.
                        List<SB_JRQYCWBB_DBL_ZCFZBEntity> GuaranteeZCFZBReportOracleEntityList = new List<SB_JRQYCWBB_DBL_ZCFZBEntity>();
                        foreach (GuaranteeZCFZBEntity item in rdgGuaranteeZCFZB.DataSource)
                        {
                            SB_JRQYCWBB_DBL_ZCFZBEntity entity = new SB_JRQYCWBB_DBL_ZCFZBEntity();
                            entity.CZWDBH = CZWDBH;
                            entity.ZJ = item.ZJ;
                            entity.BBXMBM1 = item.Field1;
                            entity.BBXMMC1 = item.Project1.Trim();
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                            if (!string.IsNullOrEmpty(item.NCS1) && !item.NCS1.Equals("——"))
                            {
                                entity.NCS1 = Convert.ToDecimal(item.NCS1);
                            }
                            if (!string.IsNullOrEmpty(item.NMS1) && !item.NMS1.Equals("——"))
                            {
                                entity.NMS1 = Convert.ToDecimal(item.NMS1);
                            }
                            entity.BBXMBM2 = item.Field2;
                            entity.BBXMMC2 = item.Project2.Trim();
                            if (!string.IsNullOrEmpty(item.NCS2) && !item.NCS2.Equals("——"))
                            {
                                entity.NCS2 = Convert.ToDecimal(item.NCS2);
                            }
                            if (!string.IsNullOrEmpty(item.NMS2) && !item.NMS2.Equals("——"))
                            {
                                entity.NMS2 = Convert.ToDecimal(item.NMS2);
                            }
                            entity.BES = item.BES.ToProxyState();
                            GuaranteeZCFZBReportOracleEntityList.Add(entity);
                        }
                        Result.Add("GuaranteeZCFZB", GuaranteeZCFZBReportOracleEntityList);

                        // The guarantee branch ends with three keys: GuaranteeLRJLRFPB,
                        // GuaranteeSYZQYZJBDB and GuaranteeZCFZB.
                        break;
                }
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so a failure in any branch reaches the
                // caller and the Result built so far is discarded.
                throw ex;
            }
            // Reached only when every row of the chosen branch converted. The values are typed
            // lists stored as object, so a reader must cast each one back, for example
            // Result["BankLRB"] as List<SB_JRQYCWBB_YHL_LRBEntity>.
            return Result;
        }
    }
}
