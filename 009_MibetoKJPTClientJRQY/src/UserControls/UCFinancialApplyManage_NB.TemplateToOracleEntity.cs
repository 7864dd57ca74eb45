/*
 * Turns the rows bound to this control's report grids into lists of service entities, one list per
 * statement, and returns them in a dictionary keyed by fixed statement names. The instance value
 * CWBBLB_DM chooses which group of grids is read: ZL1001003, ZL1001001, ZL1001036, ZL1001038,
 * ZL1001037 or ZL1001039. Within a group, each grid row becomes one entity row. That row gets the
 * document number CZWDBH, the grid row's ZJ, the item codes with trimmed names, CZWDXH taken from
 * the row ID, the amount columns, and the row state BES through ToProxyState. An amount cell that
 * is empty or holds the placeholder "——" is skipped, and every other amount cell must parse, so
 * one bad cell aborts the whole conversion. Callers read the result by key and cast each value
 * back to its concrete list type.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ServiceModel;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        /// <summary>
        /// Builds the whole dictionary for one document. Every row it produces gets the same
        /// CZWDBH. Which keys appear depends on CWBBLB_DM and, in the small and general enterprise
        /// groups, on whether each grid exists. A code that matches no case returns an empty
        /// dictionary, not null, so callers should test for keys instead of counting on a fixed
        /// set.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Values are stored as object because each statement has its own entity type. A
            // consumer must cast back to the exact list type for the key it reads, for example
            // "BankLRB" to List<SB_JRQYCWBB_YHL_LRBEntity>. A wrong cast fails at the consumer,
            // not here.
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // Conversion errors can come from a bad number, an ID out of range, a null item name
            // or a wrongly typed grid item. Any of these leaves this block, so the half-filled
            // dictionary is never returned. Callers get either every list for the group or an
            // exception.
            try
            {
                // CWBBLB_DM is read from instance state, not from a parameter, so it must already
                // hold the current statement category before this method is called. Each case ends
                // with break, so only one group is ever converted per call.
                switch (CWBBLB_DM)
                {
                    // This group builds up to five lists: the balance-sheet layout, then the
                    // monthly and annual profit layouts, then the monthly and annual cash-flow
                    // layouts. Each one depends only on its grid reference being non-null. A null
                    // grid leaves its key out of the dictionary instead of adding an empty list.
                    case "ZL1001003":
                        #region
                        // The list is created before the null test but added to the dictionary
                        // only inside it. With no grid, "SmallEnterprisesZCFZB" is absent
                        // altogether, and a consumer that indexes the dictionary directly would
                        // get KeyNotFoundException.
                        List<SB_JRQYCWBB_XQY_ZCFZBEntity> dtZCFZB_Xqy = new List<SB_JRQYCWBB_XQY_ZCFZBEntity>();
                        // Only the grid reference is tested in this group. Its DataSource is
                        // enumerated straight away, so the grid must have a bound source by the
                        // time this runs.
                        if (rdgSmallEnterprisesZCFZB != null)
                        {
                            // The foreach with an explicit element type casts each item. A
                            // DataSource item that is not a SmallEnterprisesZCFZBEntity throws
                            // InvalidCastException and stops the conversion.
                            foreach (SmallEnterprisesZCFZBEntity ent in rdgSmallEnterprisesZCFZB.DataSource)
                            {
                                // One target row is made per grid row, in grid order, with no
                                // filtering. A line whose amounts are all empty or "——" still
                                // produces a row that carries its code, name and ID.
                                SB_JRQYCWBB_XQY_ZCFZBEntity row = new SB_JRQYCWBB_XQY_ZCFZBEntity();

                                // The same document number goes on every row of every list built
                                // in this call. That number is what groups the rows of all the
                                // statements under one document.
                                row.CZWDBH = CZWDBH;
                                // ZJ is copied exactly as the grid row holds it. No value is
                                // generated or checked here, so a row that had no ZJ goes out
                                // without one.
                                row.ZJ = ent.ZJ;
                                // Field1 and Asset describe the left-hand item of the grid line,
                                // while Field2 and GDQY below describe the right-hand item. Both
                                // items end up in the same target row.
                                row.BBXMBM1 = ent.Field1;
                                // Trim removes surrounding whitespace, so "  Cash  " is stored as
                                // "Cash". Asset must not be null, because calling Trim on null
                                // throws NullReferenceException and aborts the whole dictionary.
                                row.BBXMMC1 = ent.Asset.Trim();
                                // ID becomes the row's sequence number as a 16-bit integer. An ID
                                // of 12 gives 12. A value outside -32768 to 32767 throws
                                // OverflowException, so IDs must stay within that range.
                                row.CZWDXH = Convert.ToInt16(ent.ID);
                                // This is the skip rule used for every amount column. A null or
                                // empty cell, or exactly "——", leaves QMYE1 at whatever the new
                                // entity holds by default. Anything else must parse as a decimal:
                                // "1500.25" gives 1500.25m, "——" is skipped, and "n/a" throws
                                // FormatException. The comparison is exact, so " ——" with a space
                                // is not skipped and fails to parse.
                                if (!string.IsNullOrEmpty(ent.QMYE1) && !ent.QMYE1.Equals("——"))
                                {
                                    // Convert.ToDecimal(string) parses with the current thread
                                    // culture. The decimal separator the grid shows must therefore
                                    // match that culture, or the value is misread or rejected.
                                    row.QMYE1 = Convert.ToDecimal(ent.QMYE1);
                                }
                                // Each amount column is tested on its own. An empty QMYE1 does not
                                // stop NCYE1 from being set, so a row may carry any mix of filled
                                // and unset amounts.
                                if (!string.IsNullOrEmpty(ent.NCYE1) && !ent.NCYE1.Equals("——"))
                                {
                                    row.NCYE1 = Convert.ToDecimal(ent.NCYE1);
                                }
                                // This is the right-hand half of the same grid line. It keeps its
                                // own code, name and two amounts, so one target row holds two
                                // statement items side by side.
                                row.BBXMBM2 = ent.Field2;
                                // GDQY is trimmed like Asset and must be non-null for the same
                                // reason. A blank right-hand side must reach this line as an empty
                                // string, not null.
                                row.BBXMMC2 = ent.GDQY.Trim();
                                if (!string.IsNullOrEmpty(ent.QMYE2) && !ent.QMYE2.Equals("——"))
                                {
                                    row.QMYE2 = Convert.ToDecimal(ent.QMYE2);
                                }
                                if (!string.IsNullOrEmpty(ent.NCYE2) && !ent.NCYE2.Equals("——"))
                                {
                                    row.NCYE2 = Convert.ToDecimal(ent.NCYE2);
                                }
                                // The grid row's BES goes through ToProxyState into the target
                                // row, so each produced row carries the state its source row had.
                                // No row is added or dropped here on the basis of that state.
                                row.BES = ent.BES.ToProxyState();
                                dtZCFZB_Xqy.Add(row);
                            }
                            // The consumer looks lists up by this exact literal key. Renaming it
                            // here without changing the reader would silently lose the list,
                            // because a missing key is not an error in this method.
                            dic.Add("SmallEnterprisesZCFZB", dtZCFZB_Xqy);
                        }
                        
                        //小企业利润表-月报
                        List<SB_JRQYCWBB_XQY_LRB_YBEntity> listLRBYB_Xqy = new List<SB_JRQYCWBB_XQY_LRB_YBEntity>();
                        // The monthly profit layout puts one item per grid line (Field with
                        // Project) and has two amounts, BNLJJE and BYJE. It has no second item
                        // pair as the balance-sheet layout does.
                        if (rdgSmallEnterprisesLRB_YB != null)
                        {
                            // Each DataSource item must be a SmallEnterprisesLRBYBEntity, because
                            // the foreach casts it. As in this whole group, DataSource itself is
                            // not tested for null before it is enumerated.
                            foreach (SmallEnterprisesLRBYBEntity ent in rdgSmallEnterprisesLRB_YB.DataSource)
                            {
                                // A fresh entity is made for every grid row. Fields that are not
                                // assigned below, such as a skipped amount, keep the default that
                                // the entity type gives them.
                                SB_JRQYCWBB_XQY_LRB_YBEntity row = new SB_JRQYCWBB_XQY_LRB_YBEntity();
                                row.CZWDBH = CZWDBH;
                                row.ZJ = ent.ZJ;
                                row.BBXMBM = ent.Field;
                                // Project must be non-null so that Trim can run. A null item name
                                // here throws and stops the whole conversion, not just this list.
                                row.BBXMMC = ent.Project.Trim();
                                // Same Int16 rule as the balance sheet: an ID outside -32768 to
                                // 32767 throws OverflowException.
                                row.CZWDXH = Convert.ToInt16(ent.ID);

                                // BNLJJE and BYJE follow the shared skip-or-parse rule. For
                                // example, BNLJJE "0" is stored as 0m, which is different from an
                                // empty cell that leaves the field unset.
                                if (!string.IsNullOrEmpty(ent.BNLJJE) && !ent.BNLJJE.Equals("——"))
                                {
                                    row.BNLJJE = Convert.ToDecimal(ent.BNLJJE);
                                }
                                if (!string.IsNullOrEmpty(ent.BYJE) && !ent.BYJE.Equals("——"))
                                {
                                    row.BYJE = Convert.ToDecimal(ent.BYJE);
                                }
                                

                                // The row state is carried over before the row is added, so it is
                                // part of the entity that the caller receives.
                                row.BES = ent.BES.ToProxyState();

                                listLRBYB_Xqy.Add(row);
                            }
                            // The key has no underscore before "YB", unlike the grid name
                            // rdgSmallEnterprisesLRB_YB. Readers must use "SmallEnterprisesLRBYB"
                            // exactly as written.
                            dic.Add("SmallEnterprisesLRBYB", listLRBYB_Xqy);
                        }
                        //小企业利润表-年报
                        List<SB_JRQYCWBB_XQY_LRB_NBEntity> listLRBNB_Xqy = new List<SB_JRQYCWBB_XQY_LRB_NBEntity>();
                        // The annual profit layout is mapped column for column like the monthly
                        // one, but into its own entity type and key. A change to one mapping is
                        // not picked up by the other and has to be made in both places.
                        if (rdgSmallEnterprisesLRB_NB != null)
                        {
                            // Items must be SmallEnterprisesLRBNBEntity. A grid bound to the
                            // monthly entity type would throw InvalidCastException here even
                            // though its columns have the same names.
                            foreach (SmallEnterprisesLRBNBEntity ent in rdgSmallEnterprisesLRB_NB.DataSource)
                            {
                                SB_JRQYCWBB_XQY_LRB_NBEntity row = new SB_JRQYCWBB_XQY_LRB_NBEntity();
                                row.CZWDBH = CZWDBH;
                                row.ZJ = ent.ZJ;

                                row.BBXMBM = ent.Field;
                                // Project is trimmed and must be non-null. This is the same rule
                                // that applies to every name column in this method.
                                row.BBXMMC = ent.Project.Trim();
                                row.CZWDXH = Convert.ToInt16(ent.ID);

                                // BNLJJE and BYJE are parsed independently with the shared rule.
                                // Skipped cells stay unset rather than being zeroed.
                                if (!string.IsNullOrEmpty(ent.BNLJJE) && !ent.BNLJJE.Equals("——"))
                                {
                                    row.BNLJJE = Convert.ToDecimal(ent.BNLJJE);
                                }
                                if (!string.IsNullOrEmpty(ent.BYJE)&& !ent.BYJE.Equals("——"))
                                {
                                    row.BYJE = Convert.ToDecimal(ent.BYJE);
                                }

                                row.BES = ent.BES.ToProxyState();

                                listLRBNB_Xqy.Add(row);
                            }
                            // A missing annual grid leaves "SmallEnterprisesLRBNB" absent even
                            // when the monthly list was added, so the two keys are independent of
                            // each other.
                            dic.Add("SmallEnterprisesLRBNB", listLRBNB_Xqy);
                        }

                        //小企业现金流量表-月报
                        List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> listXJLLBYB_Xqy = new List<SB_JRQYCWBB_XQY_XJLLB_YBEntity>();
                        // The monthly cash-flow layout uses the same single-item shape and the
                        // same BNLJJE and BYJE amounts as the profit layouts. It goes into
                        // SB_JRQYCWBB_XQY_XJLLB_YBEntity.
                        if (rdgSmallEnterprisesXJLLB_YB != null)
                        {
                            // The cast to SmallEnterprisesXJLLBYBEntity applies to every item. The
                            // grid reference is the only thing guarded here.
                            foreach (SmallEnterprisesXJLLBYBEntity ent in rdgSmallEnterprisesXJLLB_YB.DataSource)
                            {
                                SB_JRQYCWBB_XQY_XJLLB_YBEntity row = new SB_JRQYCWBB_XQY_XJLLB_YBEntity();
                                row.CZWDBH = CZWDBH;
                                row.ZJ = ent.ZJ;

                                row.BBXMBM = ent.Field;
                                row.BBXMMC = ent.Project.Trim();
                                // The sequence number comes from ID and has the same Int16 limits.
                                // Rows keep grid order in the list no matter what values ID holds.
                                row.CZWDXH = Convert.ToInt16(ent.ID);

                                // Amounts use the shared rule: "250" gives 250m, while "" and "——"
                                // leave the field unset.
                                if (!string.IsNullOrEmpty(ent.BNLJJE) && !ent.BNLJJE.Equals("——"))
                                {
                                    row.BNLJJE = Convert.ToDecimal(ent.BNLJJE);
                                }
                                if (!string.IsNullOrEmpty(ent.BYJE) && !ent.BYJE.Equals("——"))
                                {
                                    row.BYJE = Convert.ToDecimal(ent.BYJE);
                                }

                                row.BES = ent.BES.ToProxyState();

                                listXJLLBYB_Xqy.Add(row);
                            }
                            // Key "SmallEnterprisesXJLLBYB" is added only when the monthly
                            // cash-flow grid exists.
                            dic.Add("SmallEnterprisesXJLLBYB", listXJLLBYB_Xqy);
                        }
                        //小企业现金流量表-年报
                        List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> listXJLLBNB_Xqy = new List<SB_JRQYCWBB_XQY_XJLLB_NBEntity>();
                        // The annual cash-flow layout mirrors the monthly one exactly apart from
                        // its entity types and key. It is the last list in this group.
                        if (rdgSmallEnterprisesXJLLB_NB != null)
                        {
                            // Items must be SmallEnterprisesXJLLBNBEntity, and the cast is checked
                            // for each element.
                            foreach (SmallEnterprisesXJLLBNBEntity ent in rdgSmallEnterprisesXJLLB_NB.DataSource)
                            {
                                SB_JRQYCWBB_XQY_XJLLB_NBEntity row = new SB_JRQYCWBB_XQY_XJLLB_NBEntity();
                                row.CZWDBH = CZWDBH;
                                row.ZJ = ent.ZJ;

                                row.BBXMBM = ent.Field;
                                row.BBXMMC = ent.Project.Trim();
                                row.CZWDXH = Convert.ToInt16(ent.ID);

                                // Each amount is tested and parsed separately. A FormatException
                                // on this row discards everything already built in earlier lists
                                // too, because the exception escapes the method.
                                if (!string.IsNullOrEmpty(ent.BNLJJE) && !ent.BNLJJE.Equals("——"))
                                {
                                    row.BNLJJE = Convert.ToDecimal(ent.BNLJJE);
                                }
                                if (!string.IsNullOrEmpty(ent.BYJE) && !ent.BYJE.Equals("——"))
                                {
                                    row.BYJE = Convert.ToDecimal(ent.BYJE);
                                }


                                row.BES = ent.BES.ToProxyState();

                                listXJLLBNB_Xqy.Add(row);
                            }
                            // At this point the dictionary holds between zero and five entries,
                            // depending on which grids exist.
                            dic.Add("SmallEnterprisesXJLLBNB", listXJLLBNB_Xqy);
                        }
                        #endregion
                        // Break stops here, so no other group's grids are touched. Those grids may
                        // be null while this category is active.
                        break;
                    // This group builds up to four lists. Here both the grid and its DataSource
                    // must be non-null, and if either is missing that key is left out. Each list
                    // is created only inside the double guard.
                    case "ZL1001001":
                        #region
                        //2014新增一般工商企业资产负债表
                        if (rdgGeneralCorporateZCFZB != null)
                        {
                            // The extra DataSource test means a grid that exists but has nothing
                            // bound produces no key, instead of reaching the enumeration below.
                            if (rdgGeneralCorporateZCFZB.DataSource != null)
                            {
                                List<SB_JRQYCWBB_YBQY_ZCFZBEntity> dtZCFZB_Ybqy_new = new List<SB_JRQYCWBB_YBQY_ZCFZBEntity>();
                                // Each item is cast to GeneralCorporateZCFZBEntity. The two-pair
                                // layout is the same as the small-enterprise balance sheet, but it
                                // uses different entity types.
                                foreach (GeneralCorporateZCFZBEntity ent in rdgGeneralCorporateZCFZB.DataSource)
                                {
                                    SB_JRQYCWBB_YBQY_ZCFZBEntity row = new SB_JRQYCWBB_YBQY_ZCFZBEntity();

                                    row.CZWDBH = CZWDBH;
                                    row.ZJ = ent.ZJ;

                                    // The left-hand pair is Field1 with Asset and the right-hand
                                    // pair is Field2 with GDQY, which is the same column naming as
                                    // the small-enterprise grid.
                                    row.BBXMBM1 = ent.Field1;
                                    row.BBXMMC1 = ent.Asset.Trim();
                                    // The ID is converted to Int16 under the same range rule. The
                                    // value is used only as the row's sequence number.
                                    row.CZWDXH = Convert.ToInt16(ent.ID);
                                    // The four amounts QMYE1, NCYE1, QMYE2 and NCYE2 each use the
                                    // shared rule on their own, so a half-empty line still yields
                                    // a row.
                                    if (!string.IsNullOrEmpty(ent.QMYE1) && !ent.QMYE1.Equals("——"))
                                    {
                                        row.QMYE1 = Convert.ToDecimal(ent.QMYE1);
                                    }
                                    if (!string.IsNullOrEmpty(ent.NCYE1) && !ent.NCYE1.Equals("——"))
                                    {
                                        row.NCYE1 = Convert.ToDecimal(ent.NCYE1);
                                    }
                                    row.BBXMBM2 = ent.Field2;
                                    row.BBXMMC2 = ent.GDQY.Trim();
                                    if (!string.IsNullOrEmpty(ent.QMYE2) && !ent.QMYE2.Equals("——"))
                                    {
                                        row.QMYE2 = Convert.ToDecimal(ent.QMYE2);
                                    }
                                    if (!string.IsNullOrEmpty(ent.NCYE2) && !ent.NCYE2.Equals("——"))
                                    {
                                        row.NCYE2 = Convert.ToDecimal(ent.NCYE2);
                                    }

                                    // The row state is copied through ToProxyState, as in every
                                    // list this method builds.
                                    row.BES = ent.BES.ToProxyState();

                                    dtZCFZB_Ybqy_new.Add(row);
                                }
                                // The key carries a "_NEW" suffix. The general-enterprise
                                // cash-flow and owners' equity lists below do not, so each literal
                                // has to be matched exactly.
                                dic.Add("GeneralCorporateZCFZB_NEW", dtZCFZB_Ybqy_new);
                            }
                        }

                        //2014新增一般工商企业利润表
                        if (rdgGeneralCorporateLRB != null)
                        {
                            // The profit grid needs both the grid and its DataSource to be
                            // non-null before its list is built.
                            if (rdgGeneralCorporateLRB.DataSource != null)
                            {
                                List<SB_JRQYCWBB_YBQY_LRBEntity> listLRB_YBqy_new = new List<SB_JRQYCWBB_YBQY_LRBEntity>();
                                // Each item is cast to GeneralCorporateLRBEntity. This layout has
                                // one item per line and two amounts, BQJE and SQJE.
                                foreach (GeneralCorporateLRBEntity ent in rdgGeneralCorporateLRB.DataSource)
                                {
                                    SB_JRQYCWBB_YBQY_LRBEntity row = new SB_JRQYCWBB_YBQY_LRBEntity();
                                    row.CZWDBH = CZWDBH ;
                                    row.ZJ = ent.ZJ;
                                    row.BBXMBM = ent.Field;
                                    // Project must be non-null for Trim to run. Surrounding spaces
                                    // in names are removed before they are stored.
                                    row.BBXMMC = ent.Project.Trim();
                                    row.CZWDXH = Convert.ToInt16(ent.ID);

                                    // BQJE and SQJE are parsed with the current culture. For
                                    // example "-30.5" becomes -30.5m, because a leading minus sign
                                    // is accepted.
                                    if (!string.IsNullOrEmpty(ent.BQJE)&& !ent.BQJE.Equals("——"))
                                    {
                                        row.BQJE = Convert.ToDecimal(ent.BQJE);
                                    }
                                    if (!string.IsNullOrEmpty(ent.SQJE) && !ent.SQJE.Equals("——"))
                                    {
                                        row.SQJE = Convert.ToDecimal(ent.SQJE);
                                    }
                                    row.BES = ent.BES.ToProxyState();

                                    listLRB_YBqy_new.Add(row);
                                }
                                // Key "GeneralCorporateLRB_NEW" is present only when both guards
                                // passed.
                                dic.Add("GeneralCorporateLRB_NEW", listLRB_YBqy_new);
                            }
                        }
                        //2014新增一般工商企业现金流量表
                        if (rdgGeneralCorporateXJLLB != null)
                        {
                            // The cash-flow grid is guarded the same way, by both the grid and its
                            // DataSource.
                            if (rdgGeneralCorporateXJLLB.DataSource != null)
                            {
                                List<SB_JRQYCWBB_YBQY_XJLLBEntity> listXJLLB_Ybqy = new List<SB_JRQYCWBB_YBQY_XJLLBEntity>();

                                // Each item is cast to GeneralCorporateXJLLBEntity. Rows keep grid
                                // order.
                                foreach (GeneralCorporateXJLLBEntity ent in rdgGeneralCorporateXJLLB.DataSource)
                                {
                                    SB_JRQYCWBB_YBQY_XJLLBEntity row = new SB_JRQYCWBB_YBQY_XJLLBEntity();
                                    row.CZWDBH = CZWDBH;
                                    row.ZJ = ent.ZJ;
                                    row.BBXMBM = ent.Field;
                                    row.BBXMMC = ent.Project.Trim();
                                    row.CZWDXH = Convert.ToInt16(ent.ID);

                                    // Unlike every other amount in this method, BQJE and SNJE are
                                    // assigned here without Convert.ToDecimal. The source value
                                    // goes across as it is, so these two columns never raise
                                    // FormatException in this method, though the empty and "——"
                                    // filter still applies.
                                    if (!string.IsNullOrEmpty(ent.BQJE) && !ent.BQJE.Equals("——"))
                                    {
                                        row.BQJE = ent.BQJE;
                                    }
                                    if (!string.IsNullOrEmpty(ent.SNJE) && !ent.SNJE.Equals("——"))
                                    {
                                        row.SNJE = ent.SNJE;
                                    }

                                    row.BES = ent.BES.ToProxyState();
                                    listXJLLB_Ybqy.Add(row);
                                }
                                // This key has no "_NEW" suffix, unlike the other two
                                // general-enterprise lists before it.
                                dic.Add("GeneralCorporateXJLLB", listXJLLB_Ybqy);
                            }
                        }
                        //2014新增一般工商企业所有者权益变动表年报
                        if (rdgGeneralCorporateSYZQYBDBNB != null)
                        {
                            // The annual owners'-equity grid is guarded by both the grid and its
                            // DataSource.
                            if (rdgGeneralCorporateSYZQYBDBNB.DataSource != null)
                            {
                                List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> dt_SYZQBDB_NB = new List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity>();

                                // Each item is cast to GeneralCorporateSYZQYBDB_NBEntity. The
                                // target type SB_JRQYCWBB_YBQY_SYZQYBDBEntity has no NB marker in
                                // its name.
                                foreach (GeneralCorporateSYZQYBDB_NBEntity ent in rdgGeneralCorporateSYZQYBDBNB.DataSource)
                                {
                                    SB_JRQYCWBB_YBQY_SYZQYBDBEntity row = new SB_JRQYCWBB_YBQY_SYZQYBDBEntity();
                                    row.CZWDBH = CZWDBH;
                                    row.ZJ = ent.ZJ;
                                    row.BBXMBM = ent.Field;
                                    row.BBXMMC = ent.Project.Trim();
                                    // One item per line, with fourteen amount columns: six BNJE_
                                    // columns, six matching SNJE_ columns, and a BNJE_QTZHSY and
                                    // SNJE_QTZHSY pair that is handled last. Each one is checked
                                    // and parsed by itself.
                                    row.CZWDXH = Convert.ToInt16(ent.ID);
                                    // The BNJE_ columns map one to one onto target fields of the
                                    // same name. For example BNJE_SSZB "100" gives 100m, and a
                                    // "——" cell leaves that field unset.
                                    if (!string.IsNullOrEmpty(ent.BNJE_SSZB)&& !ent.BNJE_SSZB.Equals("——"))
                                    {
                                        row.BNJE_SSZB = Convert.ToDecimal(ent.BNJE_SSZB);
                                    }
                                    if (!string.IsNullOrEmpty(ent.BNJE_ZBGJ) && !ent.BNJE_ZBGJ.Equals("——"))
                                    {
                                        row.BNJE_ZBGJ = Convert.ToDecimal(ent.BNJE_ZBGJ);
                                    }
                                    if (!string.IsNullOrEmpty(ent.BNJE_JKCG) && !ent.BNJE_JKCG.Equals("——"))
                                    {
                                        row.BNJE_JKCG = Convert.ToDecimal(ent.BNJE_JKCG);
                                    }
                                    if (!string.IsNullOrEmpty(ent.BNJE_YYGJ) && !ent.BNJE_YYGJ.Equals("——"))
                                    {
                                        row.BNJE_YYGJ = Convert.ToDecimal(ent.BNJE_YYGJ);
                                    }
                                    if (!string.IsNullOrEmpty(ent.BNJE_WFPLR) && !ent.BNJE_WFPLR.Equals("——"))
                                    {
                                        row.BNJE_WFPLR = Convert.ToDecimal(ent.BNJE_WFPLR);
                                    }
                                    if (!string.IsNullOrEmpty(ent.BNJE_SYZQYHJ) && !ent.BNJE_SYZQYHJ.Equals("——"))
                                    {
                                        row.BNJE_SYZQYHJ = Convert.ToDecimal(ent.BNJE_SYZQYHJ);
                                    }
                                    // The SNJE_ columns repeat the same six names with the SNJE_
                                    // prefix, and map onto identically named target fields.
                                    if (!string.IsNullOrEmpty(ent.SNJE_SSZB) && !ent.SNJE_SSZB.Equals("——"))
                                    {
                                        row.SNJE_SSZB = Convert.ToDecimal(ent.SNJE_SSZB);
                                    }
                                    if (!string.IsNullOrEmpty(ent.SNJE_ZBGJ) && !ent.SNJE_ZBGJ.Equals("——"))
                                    {
                                        row.SNJE_ZBGJ = Convert.ToDecimal(ent.SNJE_ZBGJ);
                                    }
                                    if (!string.IsNullOrEmpty(ent.SNJE_JKCG)&& !ent.SNJE_JKCG.Equals("——"))
                                    {
                                        row.SNJE_JKCG = Convert.ToDecimal(ent.SNJE_JKCG);
                                    }
                                    if (!string.IsNullOrEmpty(ent.SNJE_YYGJ) && !ent.SNJE_YYGJ.Equals("——"))
                                    {
                                        row.SNJE_YYGJ = Convert.ToDecimal(ent.SNJE_YYGJ);
                                    }
                                    if (!string.IsNullOrEmpty(ent.SNJE_WFPLR) && !ent.SNJE_WFPLR.Equals("——"))
                                    {
                                        row.SNJE_WFPLR = Convert.ToDecimal(ent.SNJE_WFPLR);
                                    }
                                    if (!string.IsNullOrEmpty(ent.SNJE_SYZQYHJ) && !ent.SNJE_SYZQYHJ.Equals("——"))
                                    {
                                        row.SNJE_SYZQYHJ = Convert.ToDecimal(ent.SNJE_SYZQYHJ);
                                    }
                                    // The QTZHSY pair sits after the other twelve columns, but
                                    // because every column is independent, its position does not
                                    // change the result.
                                    if (!string.IsNullOrEmpty(ent.BNJE_QTZHSY) && !ent.BNJE_QTZHSY.Equals("——"))
                                    {
                                        row.BNJE_QTZHSY = Convert.ToDecimal(ent.BNJE_QTZHSY);
                                    }
                                    if (!string.IsNullOrEmpty(ent.SNJE_QTZHSY) && !ent.SNJE_QTZHSY.Equals("——"))
                                    {
                                        row.SNJE_QTZHSY = Convert.ToDecimal(ent.SNJE_QTZHSY);
                                    }
                                    row.BES = ent.BES.ToProxyState();

                                    dt_SYZQBDB_NB.Add(row);
                                }
                                // The key "GeneralCorporateSYZQYBDB" drops the "NB" that the grid
                                // name has.
                                dic.Add("GeneralCorporateSYZQYBDB", dt_SYZQBDB_NB);
                            }
                        }
                        #endregion
                        // The general-enterprise group ends with zero to four keys.
                        break;
                    // The bank group builds four lists unconditionally. The grids rdgBankLRB,
                    // rdgBankSYZQYBDB, rdgBankXJLLB and rdgBankZCFZB, and their DataSources, are
                    // dereferenced directly, so all of them must be created and bound before this
                    // category is converted. This group always yields exactly four keys when it
                    // succeeds.
                    case "ZL1001036":
                        #region
                        List<SB_JRQYCWBB_YHL_LRBEntity> dtLRB_Yhl = new List<SB_JRQYCWBB_YHL_LRBEntity>();

                        // Each item is cast to BankLRBEntity. A null grid or DataSource throws
                        // before any bank list is added.
                        foreach (BankLRBEntity ent in rdgBankLRB.DataSource)
                        {
                            SB_JRQYCWBB_YHL_LRBEntity row = new SB_JRQYCWBB_YHL_LRBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;

                            // Each line carries two items, Field with Project and Field1 with
                            // Project1, and both names are trimmed. That makes both name columns
                            // required to be non-null, even on a line whose second half is blank.
                            row.BBXMBM = ent.Field;
                            row.BBXMMC = ent.Project.Trim();
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);

                            // There are four amounts, BQJE, SNJE, BQJE1 and SNJE1, each under the
                            // shared rule. The "1" columns belong to the second item on the line.
                            if (!string.IsNullOrEmpty(ent.BQJE) && !ent.BQJE.Equals("——"))
                            {
                                row.BQJE = Convert.ToDecimal(ent.BQJE);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE) && !ent.SNJE.Equals("——"))
                            {
                                row.SNJE = Convert.ToDecimal(ent.SNJE);
                            }
                            if (!string.IsNullOrEmpty(ent.BQJE1) && !ent.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = Convert.ToDecimal(ent.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE1) && !ent.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = Convert.ToDecimal(ent.SNJE1);
                            }
                            row.BES = ent.BES.ToProxyState();

                            dtLRB_Yhl.Add(row);
                        }
                        // "BankLRB" is added right after its loop, so a failure in a later bank
                        // list still discards it, because the dictionary is never returned.
                        dic.Add("BankLRB", dtLRB_Yhl);

                        List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> dt_SYZQBDB_Yhl = new List<SB_JRQYCWBB_YHL_SYZQYBDBEntity>();

                        // Each item is cast to BankSYZQYBDBEntity. This layout has one item per
                        // line and eighteen amounts.
                        foreach (BankSYZQYBDBEntity ent in rdgBankSYZQYBDB.DataSource)
                        {
                            SB_JRQYCWBB_YHL_SYZQYBDBEntity row = new SB_JRQYCWBB_YHL_SYZQYBDBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM = ent.Field;
                            row.BBXMMC = ent.Project.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);
                            // Source and target names differ here. BNJE_MGS_SSZB is stored in
                            // SSZB_BNJE, so the prefix of the source name becomes a suffix of the
                            // target name. The same pattern holds for ZBGJ, JKCG, YYGJ, YBFXZB,
                            // WFPLR and QT.
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_SSZB) && !ent.BNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_BNJE = Convert.ToDecimal(ent.BNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_ZBGJ) && !ent.BNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_BNJE = Convert.ToDecimal(ent.BNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_JKCG)&& !ent.BNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_BNJE = Convert.ToDecimal(ent.BNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_YYGJ) && !ent.BNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_BNJE = Convert.ToDecimal(ent.BNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_YBFXZB) && !ent.BNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_BNJE = Convert.ToDecimal(ent.BNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_WFPLR) && !ent.BNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_BNJE = Convert.ToDecimal(ent.BNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_QT) && !ent.BNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_BNJE = Convert.ToDecimal(ent.BNJE_MGS_QT);
                            }
                            // BNJE_SSGDQY has no MGS segment and maps to SSGDQY_BNJE.
                            if (!string.IsNullOrEmpty(ent.BNJE_SSGDQY) && !ent.BNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_BNJE = Convert.ToDecimal(ent.BNJE_SSGDQY);
                            }
                            // The total column BNJE_SYZQYHJ is stored in SSZQYHJ_BNJE. The target
                            // spelling is not the same as the source, and mapping code must use it
                            // as written.
                            if (!string.IsNullOrEmpty(ent.BNJE_SYZQYHJ) && !ent.BNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_BNJE = Convert.ToDecimal(ent.BNJE_SYZQYHJ);
                            }
                            // The SNJE_ half repeats the nine mappings into the _SNJE target
                            // fields, in the same order and with the same renaming.
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_SSZB) && !ent.SNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_SNJE = Convert.ToDecimal(ent.SNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_ZBGJ) && !ent.SNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_SNJE = Convert.ToDecimal(ent.SNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_JKCG) && !ent.SNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_SNJE = Convert.ToDecimal(ent.SNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_YYGJ) && !ent.SNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_SNJE = Convert.ToDecimal(ent.SNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_YBFXZB)&& !ent.SNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_SNJE = Convert.ToDecimal(ent.SNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_WFPLR) && !ent.SNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_SNJE = Convert.ToDecimal(ent.SNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_QT) && !ent.SNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_SNJE = Convert.ToDecimal(ent.SNJE_MGS_QT);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_SSGDQY) && !ent.SNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_SNJE = Convert.ToDecimal(ent.SNJE_SSGDQY);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_SYZQYHJ) && !ent.SNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_SNJE = Convert.ToDecimal(ent.SNJE_SYZQYHJ);
                            }
                            row.BES = ent.BES.ToProxyState();

                            dt_SYZQBDB_Yhl.Add(row);
                        }
                         // The owners'-equity list is stored under "BankSYZQYBDB".
                         dic.Add("BankSYZQYBDB", dt_SYZQBDB_Yhl);

                        List<SB_JRQYCWBB_YHL_XJLLBEntity> listXJLLB_Yhl = new List<SB_JRQYCWBB_YHL_XJLLBEntity>();

                        // Each item is cast to BankXJLLBEntity. The layout matches the bank profit
                        // grid: two items per line and four amounts.
                        foreach (BankXJLLBEntity ent in rdgBankXJLLB.DataSource)
                        {
                            SB_JRQYCWBB_YHL_XJLLBEntity row = new SB_JRQYCWBB_YHL_XJLLBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM = ent.Field;
                            // Project and Project1 are both trimmed and must both be non-null.
                            row.BBXMMC = ent.Project.Trim();
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);


                            // BQJE, SNJE, BQJE1 and SNJE1 are parsed independently, so a blank
                            // second item simply leaves its two fields unset.
                            if (!string.IsNullOrEmpty(ent.BQJE) && !ent.BQJE.Equals("——"))
                            {
                                row.BQJE = Convert.ToDecimal(ent.BQJE);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE) && !ent.SNJE.Equals("——"))
                            {
                                row.SNJE = Convert.ToDecimal(ent.SNJE);
                            }
                            if (!string.IsNullOrEmpty(ent.BQJE1) && !ent.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = Convert.ToDecimal(ent.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE1) && !ent.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = Convert.ToDecimal(ent.SNJE1);
                            }
                            row.BES = ent.BES.ToProxyState();

                            listXJLLB_Yhl.Add(row);
                        }
                         // The cash-flow list is stored under "BankXJLLB".
                         dic.Add("BankXJLLB", listXJLLB_Yhl);

                        List<SB_JRQYCWBB_YHL_ZCFZBEntity> dtZCFZB_Yhl = new List<SB_JRQYCWBB_YHL_ZCFZBEntity>();

                        // Each item is cast to BankZCFZBEntity. Each line has two items, each with
                        // two balances.
                        foreach (BankZCFZBEntity ent in rdgBankZCFZB.DataSource)
                        {
                            SB_JRQYCWBB_YHL_ZCFZBEntity row = new SB_JRQYCWBB_YHL_ZCFZBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            // Only the names Project1 and Project2 are trimmed. Field1 and Field2
                            // are copied unchanged.
                            row.CZWDXH = Convert.ToInt16(ent.ID);

                            // The grid's NMS1 and NCS1 go into the target's QMYE1 and NCYE1, and
                            // NMS2 and NCS2 below go into QMYE2 and NCYE2. For example, NMS1 "80"
                            // sets QMYE1 to 80m.
                            if (!string.IsNullOrEmpty(ent.NMS1) && !ent.NMS1.Equals("——"))
                            {
                                row.QMYE1 = Convert.ToDecimal(ent.NMS1);
                            }
                            if (!string.IsNullOrEmpty(ent.NCS1) && !ent.NCS1.Equals("——"))
                            {
                                row.NCYE1 = Convert.ToDecimal(ent.NCS1);
                            }
                            row.BBXMBM2 = ent.Field2;
                            row.BBXMMC2 = ent.Project2.Trim();
                            if (!string.IsNullOrEmpty(ent.NMS2) && !ent.NMS2.Equals("——"))
                            {
                                row.QMYE2 = Convert.ToDecimal(ent.NMS2);
                            }
                            if (!string.IsNullOrEmpty(ent.NCS2) && !ent.NCS2.Equals("——"))
                            {
                                row.NCYE2 = Convert.ToDecimal(ent.NCS2);
                            }

                            row.BES = ent.BES.ToProxyState();

                            dtZCFZB_Yhl.Add(row);
                        }
                        // The bank group finishes with exactly four keys: BankLRB, BankSYZQYBDB,
                        // BankXJLLB and BankZCFZB.
                        dic.Add("BankZCFZB", dtZCFZB_Yhl);
                        #endregion
                        // Break keeps the insurance and securities grids untouched while the bank
                        // category is active.
                        break;
                    // The insurance group has the same four layouts and mappings as the bank
                    // group, read from the rdgInsurance grids into SB_JRQYCWBB_BXL entity types.
                    // All four grids and their DataSources must be set before this runs.
                    case "ZL1001038":
                        #region
                        List<SB_JRQYCWBB_BXL_LRBEntity> dtIC_LRB = new List<SB_JRQYCWBB_BXL_LRBEntity>();

                        // Each item is cast to InsuranceLRBEntity. A null grid or source throws
                        // NullReferenceException before any insurance key exists.
                        foreach (InsuranceLRBEntity ent in rdgInsuranceLRB.DataSource)
                        {
                            SB_JRQYCWBB_BXL_LRBEntity row = new SB_JRQYCWBB_BXL_LRBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM = ent.Field;
                            row.BBXMMC = ent.Project.Trim();
                            // The second item on the line, Field1 with Project1, goes into the
                            // same row. Project1 must be non-null for Trim.
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);

                            // The four amounts follow the shared rule, where empty or "——" means
                            // unset and anything else must be a decimal in the current culture.
                            if (!string.IsNullOrEmpty(ent.BQJE) && !ent.BQJE.Equals("——"))
                            {
                                row.BQJE = Convert.ToDecimal(ent.BQJE);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE) && !ent.SNJE.Equals("——"))
                            {
                                row.SNJE = Convert.ToDecimal(ent.SNJE);
                            }
                            if (!string.IsNullOrEmpty(ent.BQJE1) && !ent.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = Convert.ToDecimal(ent.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE1) && !ent.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = Convert.ToDecimal(ent.SNJE1);
                            }
                            row.BES = ent.BES.ToProxyState();

                            dtIC_LRB.Add(row);
                        }
                        // The profit list is stored under "InsuranceLRB".
                        dic.Add("InsuranceLRB", dtIC_LRB);

                        List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> dt_SYZQBDB_IC = new List<SB_JRQYCWBB_BXL_SYZQYBDBEntity>();

                        // Each item is cast to InsuranceSYZQYBDBEntity. It uses the same
                        // eighteen-column renaming as the bank owners'-equity table.
                        foreach (InsuranceSYZQYBDBEntity ent in rdgInsuranceSYZQYBDB.DataSource)
                        {
                            SB_JRQYCWBB_BXL_SYZQYBDBEntity row = new SB_JRQYCWBB_BXL_SYZQYBDBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM = ent.Field;
                            row.BBXMMC = ent.Project.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);
                            // BNJE_MGS_* columns go into *_BNJE fields and SNJE_MGS_* columns into
                            // *_SNJE fields. The total is stored in the SSZQYHJ spelling, exactly
                            // as in the bank branch.
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_SSZB) && !ent.BNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_BNJE = Convert.ToDecimal(ent.BNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_ZBGJ) && !ent.BNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_BNJE = Convert.ToDecimal(ent.BNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_JKCG) && !ent.BNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_BNJE = Convert.ToDecimal(ent.BNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_YYGJ) && !ent.BNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_BNJE = Convert.ToDecimal(ent.BNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_YBFXZB) && !ent.BNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_BNJE = Convert.ToDecimal(ent.BNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_WFPLR)&& !ent.BNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_BNJE = Convert.ToDecimal(ent.BNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_QT) && !ent.BNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_BNJE = Convert.ToDecimal(ent.BNJE_MGS_QT);
                            }
                            // The SSGDQY and total columns have no MGS segment in the source. They
                            // still follow the same target naming.
                            if (!string.IsNullOrEmpty(ent.BNJE_SSGDQY) && !ent.BNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_BNJE = Convert.ToDecimal(ent.BNJE_SSGDQY);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_SYZQYHJ) && !ent.BNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_BNJE = Convert.ToDecimal(ent.BNJE_SYZQYHJ);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_SSZB) && !ent.SNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_SNJE = Convert.ToDecimal(ent.SNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_ZBGJ) && !ent.SNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_SNJE = Convert.ToDecimal(ent.SNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_JKCG) && !ent.SNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_SNJE = Convert.ToDecimal(ent.SNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_YYGJ) && !ent.SNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_SNJE = Convert.ToDecimal(ent.SNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_YBFXZB) && !ent.SNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_SNJE = Convert.ToDecimal(ent.SNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_WFPLR) && !ent.SNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_SNJE = Convert.ToDecimal(ent.SNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_QT) && !ent.SNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_SNJE = Convert.ToDecimal(ent.SNJE_MGS_QT);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_SSGDQY) && !ent.SNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_SNJE = Convert.ToDecimal(ent.SNJE_SSGDQY);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_SYZQYHJ) && !ent.SNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_SNJE = Convert.ToDecimal(ent.SNJE_SYZQYHJ);
                            }
                            row.BES = ent.BES.ToProxyState();

                            dt_SYZQBDB_IC.Add(row);
                        }
                        // The owners'-equity list is stored under "InsuranceSYZQYBDB".
                        dic.Add("InsuranceSYZQYBDB", dt_SYZQBDB_IC);

                        List<SB_JRQYCWBB_BXL_XJLLBEntity> listXJLLB_IC = new List<SB_JRQYCWBB_BXL_XJLLBEntity>();

                        // Each item is cast to InsuranceXJLLBEntity, with two items per line and
                        // four amounts.
                        foreach (InsuranceXJLLBEntity ent in rdgInsuranceXJLLB.DataSource)
                        {
                            SB_JRQYCWBB_BXL_XJLLBEntity row = new SB_JRQYCWBB_BXL_XJLLBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM = ent.Field;
                            row.BBXMMC = ent.Project.Trim();
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);
 
                            if (!string.IsNullOrEmpty(ent.BQJE) && !ent.BQJE.Equals("——"))
                            {
                                row.BQJE = Convert.ToDecimal(ent.BQJE);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE) && !ent.SNJE.Equals("——"))
                            {
                                row.SNJE = Convert.ToDecimal(ent.SNJE);
                            }
                            if (!string.IsNullOrEmpty(ent.BQJE1) && !ent.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = Convert.ToDecimal(ent.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE1) && !ent.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = Convert.ToDecimal(ent.SNJE1);
                            }

                            row.BES = ent.BES.ToProxyState();

                            listXJLLB_IC.Add(row);
                        }
                        // The cash-flow list is stored under "InsuranceXJLLB".
                        dic.Add("InsuranceXJLLB", listXJLLB_IC);

                        List<SB_JRQYCWBB_BXL_ZCFZBEntity> dtZCFZB_IC = new List<SB_JRQYCWBB_BXL_ZCFZBEntity>();

                        // Each item is cast to InsuranceZCFZBEntity. NMS and NCS source columns go
                        // into QMYE and NCYE targets, as in the bank balance sheet.
                        foreach (InsuranceZCFZBEntity ent in rdgInsuranceZCFZB.DataSource)
                        {
                            SB_JRQYCWBB_BXL_ZCFZBEntity row = new SB_JRQYCWBB_BXL_ZCFZBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);

                            if (!string.IsNullOrEmpty(ent.NMS1) && !ent.NMS1.Equals("——"))
                            {
                                row.QMYE1 = Convert.ToDecimal(ent.NMS1);
                            }
                            if (!string.IsNullOrEmpty(ent.NCS1) && !ent.NCS1.Equals("——"))
                            {
                                row.NCYE1 = Convert.ToDecimal(ent.NCS1);
                            }
                            row.BBXMBM2 = ent.Field2;
                            row.BBXMMC2 = ent.Project2.Trim();
                            if (!string.IsNullOrEmpty(ent.NMS2) && !ent.NMS2.Equals("——"))
                            {
                                row.QMYE2 = Convert.ToDecimal(ent.NMS2);
                            }
                            if (!string.IsNullOrEmpty(ent.NCS2) && !ent.NCS2.Equals("——"))
                            {
                                row.NCYE2 = Convert.ToDecimal(ent.NCS2);
                            }
                            row.BES = ent.BES.ToProxyState();

                            dtZCFZB_IC.Add(row);
                        }
                        // Stored under "InsuranceZCFZB", which completes the four insurance keys.
                        dic.Add("InsuranceZCFZB", dtZCFZB_IC);
                        #endregion
                        break;
                    // The securities group builds the same four lists from the rdgSecurity grids
                    // into SB_JRQYCWBB_ZQL types. Like the bank and insurance groups, its grids
                    // are not null-checked. It appears after ZL1001038 in the switch, but the
                    // order of case labels does not affect which one runs.
                    case "ZL1001037":
                        #region

                        List<SB_JRQYCWBB_ZQL_LRBEntity> dtLRB_zqs = new List<SB_JRQYCWBB_ZQL_LRBEntity>();

                        // Each item is cast to SecurityLRBEntity. The layout is two items per line
                        // with four amounts.
                        foreach (SecurityLRBEntity ent in rdgSecurityLRB.DataSource)
                        {
                            SB_JRQYCWBB_ZQL_LRBEntity row = new SB_JRQYCWBB_ZQL_LRBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM = ent.Field;
                            row.BBXMMC = ent.Project.Trim();
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);

                            // Each of the four amounts is tested and parsed separately. A single
                            // unparsable cell aborts the whole call.
                            if (!string.IsNullOrEmpty(ent.BQJE) && !ent.BQJE.Equals("——"))
                            {
                                row.BQJE = Convert.ToDecimal(ent.BQJE);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE) && !ent.SNJE.Equals("——"))
                            {
                                row.SNJE = Convert.ToDecimal(ent.SNJE);
                            }
                            if (!string.IsNullOrEmpty(ent.BQJE1) && !ent.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = Convert.ToDecimal(ent.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE1) && !ent.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = Convert.ToDecimal(ent.SNJE1);
                            }
                            row.BES = ent.BES.ToProxyState();

                            dtLRB_zqs.Add(row);
                        }
                        // The profit list is stored under "SecurityLRB".
                        dic.Add("SecurityLRB", dtLRB_zqs);

                        List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> dt_SYZQBDB_zqs = new List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity>();

                        // Each item is cast to SecuritySYZQYBDBEntity. It has the same eighteen
                        // source columns and renamed targets as the bank and insurance
                        // owners'-equity tables.
                        foreach (SecuritySYZQYBDBEntity ent in rdgSecuritySYZQYBDB.DataSource)
                        {
                            SB_JRQYCWBB_ZQL_SYZQYBDBEntity row = new SB_JRQYCWBB_ZQL_SYZQYBDBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM = ent.Field;
                            row.BBXMMC = ent.Project.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);
                            // For example, BNJE_MGS_YBFXZB "12" becomes YBFXZB_BNJE = 12m, and an
                            // empty SNJE_MGS_YBFXZB leaves YBFXZB_SNJE unset.
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_SSZB) && !ent.BNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_BNJE = Convert.ToDecimal(ent.BNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_ZBGJ) && !ent.BNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_BNJE = Convert.ToDecimal(ent.BNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_JKCG) && !ent.BNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_BNJE = Convert.ToDecimal(ent.BNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_YYGJ) && !ent.BNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_BNJE = Convert.ToDecimal(ent.BNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_YBFXZB) && !ent.BNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_BNJE = Convert.ToDecimal(ent.BNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_WFPLR) && !ent.BNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_BNJE = Convert.ToDecimal(ent.BNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_MGS_QT) && !ent.BNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_BNJE = Convert.ToDecimal(ent.BNJE_MGS_QT);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_SSGDQY) && !ent.BNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_BNJE = Convert.ToDecimal(ent.BNJE_SSGDQY);
                            }
                            if (!string.IsNullOrEmpty(ent.BNJE_SYZQYHJ) && !ent.BNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_BNJE = Convert.ToDecimal(ent.BNJE_SYZQYHJ);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_SSZB) && !ent.SNJE_MGS_SSZB.Equals("——"))
                            {
                                row.SSZB_SNJE = Convert.ToDecimal(ent.SNJE_MGS_SSZB);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_ZBGJ) && !ent.SNJE_MGS_ZBGJ.Equals("——"))
                            {
                                row.ZBGJ_SNJE = Convert.ToDecimal(ent.SNJE_MGS_ZBGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_JKCG) && !ent.SNJE_MGS_JKCG.Equals("——"))
                            {
                                row.JKCG_SNJE = Convert.ToDecimal(ent.SNJE_MGS_JKCG);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_YYGJ) && !ent.SNJE_MGS_YYGJ.Equals("——"))
                            {
                                row.YYGJ_SNJE = Convert.ToDecimal(ent.SNJE_MGS_YYGJ);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_YBFXZB) && !ent.SNJE_MGS_YBFXZB.Equals("——"))
                            {
                                row.YBFXZB_SNJE = Convert.ToDecimal(ent.SNJE_MGS_YBFXZB);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_WFPLR) && !ent.SNJE_MGS_WFPLR.Equals("——"))
                            {
                                row.WFPLR_SNJE = Convert.ToDecimal(ent.SNJE_MGS_WFPLR);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_MGS_QT) && !ent.SNJE_MGS_QT.Equals("——"))
                            {
                                row.QT_SNJE = Convert.ToDecimal(ent.SNJE_MGS_QT);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_SSGDQY) && !ent.SNJE_SSGDQY.Equals("——"))
                            {
                                row.SSGDQY_SNJE = Convert.ToDecimal(ent.SNJE_SSGDQY);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE_SYZQYHJ) && !ent.SNJE_SYZQYHJ.Equals("——"))
                            {
                                row.SSZQYHJ_SNJE = Convert.ToDecimal(ent.SNJE_SYZQYHJ);
                            }
                            row.BES = ent.BES.ToProxyState();

                            dt_SYZQBDB_zqs.Add(row);
                        }
                        // The owners'-equity list is stored under "SecuritySYZQYBDB".
                        dic.Add("SecuritySYZQYBDB", dt_SYZQBDB_zqs);
                        List<SB_JRQYCWBB_ZQL_XJLLBEntity> listXJLL_zqs = new List<SB_JRQYCWBB_ZQL_XJLLBEntity>();
                        // Each item is cast to SecurityXJLLBEntity, with two items per line.
                        foreach (SecurityXJLLBEntity ent in rdgSecurityXJLLB.DataSource)
                        {
                            SB_JRQYCWBB_ZQL_XJLLBEntity row = new SB_JRQYCWBB_ZQL_XJLLBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM = ent.Field;
                            row.BBXMMC = ent.Project.Trim();
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);

                            if (!string.IsNullOrEmpty(ent.BQJE) && !ent.BQJE.Equals("——"))
                            {
                                row.BQJE = Convert.ToDecimal(ent.BQJE);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE) && !ent.SNJE.Equals("——"))
                            {
                                row.SNJE = Convert.ToDecimal(ent.SNJE);
                            }
                            if (!string.IsNullOrEmpty(ent.BQJE1) && !ent.BQJE1.Equals("——"))
                            {
                                row.BQJE1 = Convert.ToDecimal(ent.BQJE1);
                            }
                            if (!string.IsNullOrEmpty(ent.SNJE1) && !ent.SNJE1.Equals("——"))
                            {
                                row.SNJE1 = Convert.ToDecimal(ent.SNJE1);
                            }
                            row.BES = ent.BES.ToProxyState();

                            listXJLL_zqs.Add(row);
                        }
                        // The cash-flow list is stored under "SecurityXJLLB".
                        dic.Add("SecurityXJLLB", listXJLL_zqs);

                        List<SB_JRQYCWBB_ZQL_ZCFZBEntity> dtZCFZB_zqs = new List<SB_JRQYCWBB_ZQL_ZCFZBEntity>();

                        // Each item is cast to SecurityZCFZBEntity.
                        foreach (SecurityZCFZBEntity ent in rdgSecurityZCFZB.DataSource)
                        {
                            SB_JRQYCWBB_ZQL_ZCFZBEntity row = new SB_JRQYCWBB_ZQL_ZCFZBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);

                            // Unlike the bank and insurance balance sheets, this grid already
                            // names its balances QMYE1, NCYE1, QMYE2 and NCYE2, so source and
                            // target names match.
                            if (!string.IsNullOrEmpty(ent.QMYE1) && !ent.QMYE1.Equals("——"))
                            {
                                row.QMYE1 = Convert.ToDecimal(ent.QMYE1);
                            }
                            if (!string.IsNullOrEmpty(ent.NCYE1) && !ent.NCYE1.Equals("——"))
                            {
                                row.NCYE1 = Convert.ToDecimal(ent.NCYE1);
                            }
                            row.BBXMBM2 = ent.Field2;
                            row.BBXMMC2 = ent.Project2.Trim();
                            if (!string.IsNullOrEmpty(ent.QMYE2) && !ent.QMYE2.Equals("——"))
                            {
                                row.QMYE2 = Convert.ToDecimal(ent.QMYE2);
                            }
                            if (!string.IsNullOrEmpty(ent.NCYE2) && !ent.NCYE2.Equals("——"))
                            {
                                row.NCYE2 = Convert.ToDecimal(ent.NCYE2);
                            }
                            row.BES = ent.BES.ToProxyState();

                            dtZCFZB_zqs.Add(row);
                        }
                        // Stored under "SecurityZCFZB", which completes the securities group's
                        // four keys.
                        dic.Add("SecurityZCFZB", dtZCFZB_zqs);

                        #endregion
                        break;
                    // The guarantee group builds three lists, not four. Its grids
                    // rdgGuaranteeLRJLRFPB, rdgGuaranteeSYZQYZJBDB and rdgGuaranteeZCFZB are
                    // dereferenced without null checks and must be bound first.
                    case "ZL1001039":
                        #region
                        List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> listLRDB_dbl = new List<SB_JRQYCWBB_DBL_LRJLRFPBEntity>();

                        // Each item is cast to GuaranteeLRJLRFPBEntity. Each line holds two items.
                        foreach (GuaranteeLRJLRFPBEntity ent in rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            SB_JRQYCWBB_DBL_LRJLRFPBEntity row = new SB_JRQYCWBB_DBL_LRJLRFPBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);
                            // SNS1, BNS1, SNS2 and BNS2 keep the same names in the target. Each is
                            // parsed only when it is non-empty and not "——".
                            if (!string.IsNullOrEmpty(ent.SNS1) && !ent.SNS1.Equals("——"))
                            {
                                row.SNS1 = Convert.ToDecimal(ent.SNS1);
                            }

                            if (!string.IsNullOrEmpty(ent.BNS1) && !ent.BNS1.Equals("——"))
                            {
                                row.BNS1 = Convert.ToDecimal(ent.BNS1);
                            }
                            
                            // The right-hand item is Field2 with Project2. Project2 must be
                            // non-null for Trim even when that side of the line is blank.
                            row.BBXMBM2 = ent.Field2;
                            row.BBXMMC2 = ent.Project2.Trim();
                            if (!string.IsNullOrEmpty(ent.SNS2) && !ent.SNS2.Equals("——"))
                            {
                                row.SNS2 = Convert.ToDecimal(ent.SNS2);
                            }
                            if (!string.IsNullOrEmpty(ent.BNS2) && !ent.BNS2.Equals("——"))
                            {
                                row.BNS2 = Convert.ToDecimal(ent.BNS2);
                            }
                                    
                            row.BES = ent.BES.ToProxyState();

                            listLRDB_dbl.Add(row);
                        }
                        // Stored under "GuaranteeLRJLRFPB".
                        dic.Add("GuaranteeLRJLRFPB", listLRDB_dbl);

                        List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> dt_SYZQZJBDB_dbl = new List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>();

                        // Each item is cast to GuaranteeSYZQYZJBDBEntity. Each line has two items
                        // but only one amount per item, JE1 and JE2.
                        foreach (GuaranteeSYZQYZJBDBEntity ent in rdgGuaranteeSYZQYZJBDB.DataSource)
                        {
                            SB_JRQYCWBB_DBL_SYZQYZJBDBEntity row = new SB_JRQYCWBB_DBL_SYZQYZJBDBEntity();
                            row.CZWDBH = CZWDBH ;
                            row.ZJ =ent.ZJ;
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);
                            // JE1 is parsed with the current culture. For example "3000" gives
                            // 3000m, and "——" leaves it unset.
                            if (!string.IsNullOrEmpty(ent.JE1) && !ent.JE1.Equals("——"))
                            {
                                row.JE1 = Convert.ToDecimal(ent.JE1);
                            }
                            row.BBXMBM2 = ent.Field2;
                            row.BBXMMC2 = ent.Project2.Trim();
                            // JE2 is checked independently of JE1.
                            if (!string.IsNullOrEmpty(ent.JE2) && !ent.JE2.Equals("——"))
                            {
                                row.JE2 = Convert.ToDecimal(ent.JE2);
                            }
                            row.BES = ent.BES.ToProxyState();

                            dt_SYZQZJBDB_dbl.Add(row);
                        }
                        // Stored under "GuaranteeSYZQYZJBDB".
                        dic.Add("GuaranteeSYZQYZJBDB", dt_SYZQZJBDB_dbl);

                        List<SB_JRQYCWBB_DBL_ZCFZBEntity> dtZCFZB_dbl = new List<SB_JRQYCWBB_DBL_ZCFZBEntity>();

                        // Each item is cast to GuaranteeZCFZBEntity. Unlike the bank and insurance
                        // balance sheets, the NCS and NMS names are kept in the target fields
                        // instead of being renamed.
                        foreach (GuaranteeZCFZBEntity ent in rdgGuaranteeZCFZB.DataSource)
                        {
                            SB_JRQYCWBB_DBL_ZCFZBEntity row = new SB_JRQYCWBB_DBL_ZCFZBEntity();
                            row.CZWDBH = CZWDBH;
                            row.ZJ = ent.ZJ;
                            row.BBXMBM1 = ent.Field1;
                            row.BBXMMC1 = ent.Project1.Trim();
                            row.CZWDXH = Convert.ToInt16(ent.ID);
                            // NCS1 is handled before NMS1 here, but the two are independent, so
                            // the order has no effect on the row.
                            if (!string.IsNullOrEmpty(ent.NCS1) && !ent.NCS1.Equals("——"))
                            {
                                row.NCS1 = Convert.ToDecimal(ent.NCS1);
                            }
                            if (!string.IsNullOrEmpty(ent.NMS1) && !ent.NMS1.Equals("——"))
                            {
                                row.NMS1 = Convert.ToDecimal(ent.NMS1);
                            }
                            row.BBXMBM2 = ent.Field2;
                            row.BBXMMC2 = ent.Project2.Trim();
                            if (!string.IsNullOrEmpty(ent.NCS2) && !ent.NCS2.Equals("——"))
                            {
                                row.NCS2 = Convert.ToDecimal(ent.NCS2);
                            }
                            if (!string.IsNullOrEmpty(ent.NMS2) && !ent.NMS2.Equals("——"))
                            {
                                row.NMS2 = Convert.ToDecimal(ent.NMS2);
                            }

                            row.BES = ent.BES.ToProxyState();

                            dtZCFZB_dbl.Add(row);
                        }
                        // Stored under "GuaranteeZCFZB", so this group yields exactly three keys
                        // when it succeeds.
                        dic.Add("GuaranteeZCFZB", dtZCFZB_dbl);
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                // The caught exception goes straight on to the caller. Nothing is logged or
                // recovered here, and the dictionary built so far is dropped.
                throw ex;
            }
            // Reached only when no exception occurred. For an unmatched CWBBLB_DM the dictionary
            // is empty, and for the small and general enterprise groups it may hold fewer keys
            // than that group can produce.
            return dic;
        }
    }
}
