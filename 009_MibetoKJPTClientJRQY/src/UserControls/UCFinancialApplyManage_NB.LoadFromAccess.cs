/*
 * Builds the set of report grids for one filing. It picks a fixed group of financial statements
 * from the category code CWBBLB_DM and fills each one from stored rows. Every statement goes
 * through the same steps: a business-layer Screen call fetches the saved rows filtered by _CZWDBH,
 * ReportHelper.GetTemplate returns a row list for the template content held in dTemplate, the
 * stored values are laid over that list by position, and ReportHelper.GenerateForm wraps the list
 * in a ReportDataGrid. Each grid goes into the returned dictionary under the same key used to look
 * up its template. The shared ReportHelper.dLoadingReports collection is emptied before any
 * statement is processed, and two small-enterprise forms change their form name on IsUpdateReport.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.JRQY;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {

        #region 小企业、一般企业、银行类、保险类、证券类行业报表初始数据
        /// <summary>
        /// Returns a dictionary from template key to a ReportDataGrid&lt;T&gt;, typed as object, so
        /// a caller must know which entity type goes with each key before it casts. IsReadOnly is
        /// passed unchanged to every GenerateForm call. dTemplate must hold an entry for every key
        /// the chosen case reads, or its indexer throws KeyNotFoundException partway through the
        /// case. An exception discards the whole result, so a caller gets either every grid for the
        /// category or none. A category code that no case matches gives an empty dictionary, not
        /// null.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Declared outside the try but assigned and returned only inside it. Every path either
            // returns this dictionary or leaves through the catch by throwing, so the compiler's
            // definite-assignment rule is met.
            Dictionary<string, object> dResult;
            try
            {
                // Emptied before any template is fetched or grid generated, so whatever an earlier
                // load left in this shared collection does not carry into this one. The clear
                // happens even when the category code matches no case. If the method then fails,
                // the collection stays cleared rather than returning to its earlier contents.
                ReportHelper.dLoadingReports.Clear();
                // A new dictionary on each call, so grids from an earlier load are never mixed in.
                // Within any one case every key is added only once, so Add never meets a
                // duplicate. Adding a second statement under a key already used in the same case
                // would throw ArgumentException and lose the whole result.
                dResult = new Dictionary<string, object>();
                // Exact, case-sensitive string match on the category code. A null or unknown code
                // matches no case, and with no default branch it falls straight through to the
                // return with an empty dictionary. No exception is raised for an unknown or null
                // code.
                switch (CWBBLB_DM)
                {
                    // Small-enterprise group with three grids: balance sheet, profit statement and
                    // cash-flow statement, built in that order. When no exception occurs, the
                    // returned dictionary holds exactly those three keys for this code.
                    case "ZL1001003":
                        // The filter entity sets only CZWDBH, so the rows returned are the stored
                        // balance-sheet rows for that filing number. The result may be null, and
                        // the loop below checks for that. An empty list is handled the same way as
                        // null because the loop body never runs.
                        List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> xqy_zcfzb = new UC_SB_JRQYCWBB_XQY_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_XQY_ZCFZB(new UC_SB_JRQYCWBB_XQY_ZCFZBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        // The template list fixes which rows the grid will have. The overlay loop
                        // writes into it by index, so it must have at least as many rows as the
                        // query returned. For example, a 30-row template and 32 stored rows would
                        // throw ArgumentOutOfRangeException at m = 30 and discard the whole
                        // result.
                        List<SmallEnterprisesZCFZBEntity> smallenterpriseszcfzb_Template = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);
                        // When the query returns null, every template row keeps the values
                        // GetTemplate gave it, and no row has its BES set to FROMDB. GenerateForm
                        // still runs, so the grid is shown either way, with or without stored
                        // data.
                        if (xqy_zcfzb != null)
                        {
                            // Rows are paired by position only, never by a key or a row number, so
                            // the stored rows must arrive in the same order as the template rows.
                            // Worked case: with 30 template rows and 12 stored rows, rows 0 to 11
                            // receive stored values and FROMDB, and rows 12 to 29 keep their
                            // template values and their original BES.
                            for (int m = 0; m < xqy_zcfzb.Count; m++)
                            {
                                // ZJ is copied only when it is neither null nor empty. A stored
                                // row with a blank ZJ keeps the ZJ that came with the template
                                // row.
                                if (!string.IsNullOrEmpty(xqy_zcfzb[m].ZJ))
                                {
                                    smallenterpriseszcfzb_Template[m].ZJ = xqy_zcfzb[m].ZJ;
                                }
                                // Each amount is copied only when the stored value is not null, so
                                // a null in storage never blanks out a template value. A stored
                                // zero is not null, so it does overwrite. This null-skip rule is
                                // used by every overlay loop in the method.
                                if (xqy_zcfzb[m].QMYE1 != null)
                                {
                                    smallenterpriseszcfzb_Template[m].QMYE1 = xqy_zcfzb[m].QMYE1;
                                }
                                if (xqy_zcfzb[m].NCYE1 != null)
                                {
                                    smallenterpriseszcfzb_Template[m].NCYE1 = xqy_zcfzb[m].NCYE1;
                                }
                                if (xqy_zcfzb[m].QMYE2 != null)
                                {
                                    smallenterpriseszcfzb_Template[m].QMYE2 = xqy_zcfzb[m].QMYE2;
                                }
                                if (xqy_zcfzb[m].NCYE2 != null)
                                {
                                    smallenterpriseszcfzb_Template[m].NCYE2 = xqy_zcfzb[m].NCYE2;
                                }
                                // Set for every row index the loop reaches, even when the stored
                                // row had no non-null field and nothing was copied. Template rows
                                // beyond the stored count keep the state GetTemplate gave them.
                                smallenterpriseszcfzb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // The first and third arguments match the GetTemplate call, the fourth is
                        // the filled list, and the fifth is IsReadOnly. The second argument is a
                        // form name. Here it equals the template key, but in other calls it
                        // differs from the key while the dictionary key stays the template key.
                        ReportDataGrid<SmallEnterprisesZCFZBEntity> dgSmallEnterprisesZCFZB = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, smallenterpriseszcfzb_Template, IsReadOnly);
                        dResult.Add("SmallEnterprisesZCFZB", dgSmallEnterprisesZCFZB);

                        #region 小企业（新会计准则）利润表
                        // Profit statement for the small-enterprise group. Same fetch-and-overlay
                        // steps as the balance sheet, but only two amount fields, BNLJJE and BYJE,
                        // are carried over besides ZJ.
                        List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> xqy_lrbyb = new UC_SB_JRQYCWBB_XQY_LRB_YBBLL().ScreenUC_SB_JRQYCWBB_XQY_LRB_YB(new UC_SB_JRQYCWBB_XQY_LRB_YBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<SmallEnterprisesLRBYBEntity> smallenterpriseslrbyb_Template = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);
                        if (xqy_lrbyb != null)
                        {
                            // The loop counter is k here rather than m. The index still pairs
                            // stored row k with template row k, and the same bounds rule applies.
                            for (int k = 0; k < xqy_lrbyb.Count; k++)
                            {
                                if (!string.IsNullOrEmpty(xqy_lrbyb[k].ZJ))
                                {
                                    smallenterpriseslrbyb_Template[k].ZJ = xqy_lrbyb[k].ZJ;
                                }
                                // Both amount fields use the null-skip rule, so a stored row can
                                // fill one column and leave the other at its template value.
                                if (xqy_lrbyb[k].BNLJJE != null)
                                {
                                    smallenterpriseslrbyb_Template[k].BNLJJE = xqy_lrbyb[k].BNLJJE;
                                }
                                if (xqy_lrbyb[k].BYJE != null)
                                {
                                    smallenterpriseslrbyb_Template[k].BYJE = xqy_lrbyb[k].BYJE;
                                }
                                smallenterpriseslrbyb_Template[k].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // Only GenerateForm's second argument depends on IsUpdateReport. The
                        // template key, the template content and the filled list are the same in
                        // both branches, and the result goes under "SmallEnterprisesLRBYB" either
                        // way, so callers look up one key whatever the flag.
                        if (IsUpdateReport)//2014上报更正
                        {
                            // Form name "SmallEnterprisesLRBYJBSBGZ" is used when IsUpdateReport
                            // is true.
                            ReportDataGrid<SmallEnterprisesLRBYBEntity> dgSmallEnterprisesLRBYBGByB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYJBSBGZ", dTemplate["SmallEnterprisesLRBYB"].MBNR, smallenterpriseslrbyb_Template, IsReadOnly);
                            dResult.Add("SmallEnterprisesLRBYB", dgSmallEnterprisesLRBYBGByB);
                        }
                        else
                        {
                            // Form name "SmallEnterprisesLRBNB" is used when IsUpdateReport is
                            // false. Apart from that name, this call matches the true branch
                            // argument for argument.
                            ReportDataGrid<SmallEnterprisesLRBYBEntity> dgSmallEnterprisesLRBYBGByA = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBYB"].MBNR, smallenterpriseslrbyb_Template, IsReadOnly);
                            dResult.Add("SmallEnterprisesLRBYB", dgSmallEnterprisesLRBYBGByA);
                        }
                        #endregion

                        #region 小企业（新会计准则）现金流量表
                        // Cash-flow statement for the small-enterprise group. It carries the same
                        // two amount fields as the profit statement, BNLJJE and BYJE, so the
                        // overlay loop has the same shape as the profit loop above.
                        List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> xqy_xjllbyb = new UC_SB_JRQYCWBB_XQY_XJLLB_YBBLL().ScreenUC_SB_JRQYCWBB_XQY_XJLLB_YB(new UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        // The template key "SmallEnterprisesXJLLBYB" is also the dictionary key
                        // used in both IsUpdateReport branches below.
                        List<SmallEnterprisesXJLLBYBEntity> smallenterprisesxjllbyb_Template = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);
                        if (xqy_xjllbyb != null)
                        {
                            for (int m = 0; m < xqy_xjllbyb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(xqy_xjllbyb[m].ZJ))
                                {
                                    smallenterprisesxjllbyb_Template[m].ZJ = xqy_xjllbyb[m].ZJ;
                                }
                                if (xqy_xjllbyb[m].BNLJJE != null)
                                {
                                    smallenterprisesxjllbyb_Template[m].BNLJJE = xqy_xjllbyb[m].BNLJJE;
                                }
                                if (xqy_xjllbyb[m].BYJE != null)
                                {
                                    smallenterprisesxjllbyb_Template[m].BYJE = xqy_xjllbyb[m].BYJE;
                                }
                                smallenterprisesxjllbyb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // Same flag-driven choice as the profit statement. Form name
                        // "SmallEnterprisesXJLLBYJBSBGZ" is used when IsUpdateReport is true and
                        // "SmallEnterprisesXJLLBNB" when it is false, with everything else
                        // identical.
                        if (IsUpdateReport)//2014上报更正
                        {
                            ReportDataGrid<SmallEnterprisesXJLLBYBEntity> dgSmallEnterprisesXJLLBYBGZ = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYJBSBGZ", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, smallenterprisesxjllbyb_Template, IsReadOnly);
                            dResult.Add("SmallEnterprisesXJLLBYB", dgSmallEnterprisesXJLLBYBGZ);
                        }
                        else
                        {
                            ReportDataGrid<SmallEnterprisesXJLLBYBEntity> dgSmallEnterprisesXJLLBYBFGZ = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, smallenterprisesxjllbyb_Template, IsReadOnly);
                            dResult.Add("SmallEnterprisesXJLLBYB", dgSmallEnterprisesXJLLBYBFGZ);
                        }
                        #endregion

                        // Leaves the small-enterprise case with three grids added. Without this
                        // break the code would not compile, since C# forbids falling into the next
                        // case.
                        break;

                    #region 一般企业（新会计准则）资产负债表
                    // General-enterprise group with four grids: balance sheet, profit statement,
                    // cash-flow statement and owner's-equity statement. The balance-sheet and
                    // profit templates use keys ending in _NEW, while the form names passed to
                    // GenerateForm for them differ from those keys.
                    case "ZL1001001":
                        // Same filter shape as every other fetch: only CZWDBH is set on a fresh
                        // filter entity.
                        List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> ybqy_zcfzb = new UC_SB_JRQYCWBB_YBQY_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_YBQY_ZCFZB(new UC_SB_JRQYCWBB_YBQY_ZCFZBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        // "GeneralCorporateZCFZB_NEW" is used for the dTemplate lookup, for
                        // GetTemplate and later as the dictionary key. Renaming it in one place
                        // only would either throw KeyNotFoundException or leave callers unable to
                        // find the grid.
                        List<GeneralCorporateZCFZBEntity> generalcorporatezcfzb_Template = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR);
                        if (ybqy_zcfzb != null)
                        {
                            // Same five-field overlay as the small-enterprise balance sheet: ZJ,
                            // QMYE1, NCYE1, QMYE2 and NCYE2. The property names are the same on
                            // both sides.
                            for (int m = 0; m < ybqy_zcfzb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(ybqy_zcfzb[m].ZJ))
                                {
                                    generalcorporatezcfzb_Template[m].ZJ = ybqy_zcfzb[m].ZJ;
                                }
                                if (ybqy_zcfzb[m].QMYE1 != null)
                                {
                                    generalcorporatezcfzb_Template[m].QMYE1 = ybqy_zcfzb[m].QMYE1;
                                }
                                if (ybqy_zcfzb[m].NCYE1 != null)
                                {
                                    generalcorporatezcfzb_Template[m].NCYE1 = ybqy_zcfzb[m].NCYE1;
                                }
                                if (ybqy_zcfzb[m].QMYE2 != null)
                                {
                                    generalcorporatezcfzb_Template[m].QMYE2 = ybqy_zcfzb[m].QMYE2;
                                }
                                if (ybqy_zcfzb[m].NCYE2 != null)
                                {
                                    generalcorporatezcfzb_Template[m].NCYE2 = ybqy_zcfzb[m].NCYE2;
                                }
                                generalcorporatezcfzb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // The grid is built with form name "GeneralCorporateZCFZB" but stored
                        // under "GeneralCorporateZCFZB_NEW". Callers must look it up by the
                        // template key, not by the form name.
                        ReportDataGrid<GeneralCorporateZCFZBEntity> dgYBQYZCFZB = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, generalcorporatezcfzb_Template, IsReadOnly);
                        dResult.Add("GeneralCorporateZCFZB_NEW", dgYBQYZCFZB);
                        #endregion

                        #region 一般企业（新会计准则）利润表
                        // Profit statement for the general-enterprise group, carrying BQJE and
                        // SQJE besides ZJ.
                        List<UC_SB_JRQYCWBB_YBQY_LRBEntity> ybqy_lrb = new UC_SB_JRQYCWBB_YBQY_LRBBLL().ScreenUC_SB_JRQYCWBB_YBQY_LRB(new UC_SB_JRQYCWBB_YBQY_LRBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<GeneralCorporateLRBEntity> generalcorporatelrb_Template = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR);
                        if (ybqy_lrb != null)
                        {
                            for (int k = 0; k < ybqy_lrb.Count; k++)
                            {
                                if (!string.IsNullOrEmpty(ybqy_lrb[k].ZJ))
                                {
                                    generalcorporatelrb_Template[k].ZJ = ybqy_lrb[k].ZJ;
                                }
                                // BQJE and SQJE each use the null-skip rule, so a stored row with
                                // only one amount leaves the other column at its template value.
                                if (ybqy_lrb[k].BQJE != null)
                                {
                                    generalcorporatelrb_Template[k].BQJE = ybqy_lrb[k].BQJE;
                                }
                                if (ybqy_lrb[k].SQJE != null)
                                {
                                    generalcorporatelrb_Template[k].SQJE = ybqy_lrb[k].SQJE;
                                }
                                generalcorporatelrb_Template[k].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // Built with form name "GeneralCorporateLRBNEW" and stored under
                        // "GeneralCorporateLRB_NEW".
                        ReportDataGrid<GeneralCorporateLRBEntity> dgGeneralCorporateLRBNEW = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, generalcorporatelrb_Template, IsReadOnly);
                        dResult.Add("GeneralCorporateLRB_NEW", dgGeneralCorporateLRBNEW);
                        #endregion

                        #region 一般企业（新会计准则）现金流量表
                        // Cash-flow statement for the general-enterprise group. It carries BQJE
                        // and SNJE, not the SQJE used by the profit statement just above, so
                        // copying that loop here would need the field names changed.
                        List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> ybqy_xjllbyb = new UC_SB_JRQYCWBB_YBQY_XJLLBBLL().ScreenUC_SB_JRQYCWBB_YBQY_XJLLB(new UC_SB_JRQYCWBB_YBQY_XJLLBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        // This template key has no _NEW suffix. dTemplate must therefore hold
                        // "GeneralCorporateXJLLB" alongside the two _NEW keys for this case to
                        // succeed.
                        List<GeneralCorporateXJLLBEntity> generalcorporatexjllb_Template = ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);
                        if (ybqy_xjllbyb != null)
                        {
                            for (int k = 0; k < ybqy_xjllbyb.Count; k++)
                            {
                                if (!string.IsNullOrEmpty(ybqy_xjllbyb[k].ZJ))
                                {
                                    generalcorporatexjllb_Template[k].ZJ = ybqy_xjllbyb[k].ZJ;
                                }
                                if (ybqy_xjllbyb[k].BQJE != null)
                                {
                                    generalcorporatexjllb_Template[k].BQJE = ybqy_xjllbyb[k].BQJE;
                                }
                                if (ybqy_xjllbyb[k].SNJE != null)
                                {
                                    generalcorporatexjllb_Template[k].SNJE = ybqy_xjllbyb[k].SNJE;
                                }
                                generalcorporatexjllb_Template[k].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // Here the form name and the key are the same. The grid is held in a local
                        // variable first because several cell-formatting calls follow before it is
                        // added to the result.
                        ReportDataGrid<GeneralCorporateXJLLBEntity> dgGeneralCorporateXJLLB = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, generalcorporatexjllb_Template, IsReadOnly);
                        // These calls need the grid built by GenerateForm, so they must come after
                        // it. Three cells sharing the "38" address are centred, and two of them
                        // also get a transparent background. Any other cell formatting for this
                        // statement would have to be added at this point, before the grid is added
                        // to dResult.
                        dgGeneralCorporateXJLLB.SetCellAlignment("1", "38", TextAlignment.Center);
                        dgGeneralCorporateXJLLB.SetCellAlignment("3", "38", TextAlignment.Center);
                        dgGeneralCorporateXJLLB.SetCellAlignment("4", "38", TextAlignment.Center);
                        dgGeneralCorporateXJLLB.SetCellBackground("3", "38", Colors.Transparent);
                        dgGeneralCorporateXJLLB.SetCellBackground("4", "38", Colors.Transparent);
                        dResult.Add("GeneralCorporateXJLLB", dgGeneralCorporateXJLLB);
                        #endregion

                        #region (一般企业)所有者权益变动表
                        // Owner's-equity statement for the general-enterprise group. It has the
                        // widest overlay in this case, with fourteen amount fields in seven BNJE_
                        // and SNJE_ pairs. The names are identical on both sides, so each line
                        // copies a field to its namesake.
                        List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> ybqy_syzqybdb = new UC_SB_JRQYCWBB_YBQY_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_YBQY_SYZQYBDB(new UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        // The template entity and key both carry the _NB suffix, unlike the
                        // balance sheet and profit templates in this case, which use _NEW.
                        List<GeneralCorporateSYZQYBDB_NBEntity> generalcorporatesyzqybdb_Template = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR);
                        if (ybqy_syzqybdb != null)
                        {
                            for (int k = 0; k < ybqy_syzqybdb.Count; k++)
                            {
                                if (!string.IsNullOrEmpty(ybqy_syzqybdb[k].ZJ))
                                {
                                    generalcorporatesyzqybdb_Template[k].ZJ = ybqy_syzqybdb[k].ZJ;
                                }
                                // The BNJE_ fields are copied first, then the SNJE_ fields. The
                                // QTZHSY pair comes last, after the totals. Each assignment is
                                // independent and conditional, so the order has no effect on the
                                // result.
                                if (ybqy_syzqybdb[k].BNJE_SSZB != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].BNJE_SSZB = ybqy_syzqybdb[k].BNJE_SSZB;
                                }
                                if (ybqy_syzqybdb[k].BNJE_ZBGJ != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].BNJE_ZBGJ = ybqy_syzqybdb[k].BNJE_ZBGJ;
                                }
                                if (ybqy_syzqybdb[k].BNJE_JKCG != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].BNJE_JKCG = ybqy_syzqybdb[k].BNJE_JKCG;
                                }
                                if (ybqy_syzqybdb[k].BNJE_YYGJ != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].BNJE_YYGJ = ybqy_syzqybdb[k].BNJE_YYGJ;
                                }
                                if (ybqy_syzqybdb[k].BNJE_WFPLR != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].BNJE_WFPLR = ybqy_syzqybdb[k].BNJE_WFPLR;
                                }
                                if (ybqy_syzqybdb[k].BNJE_SYZQYHJ != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].BNJE_SYZQYHJ = ybqy_syzqybdb[k].BNJE_SYZQYHJ;
                                }
                                if (ybqy_syzqybdb[k].SNJE_SSZB != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].SNJE_SSZB = ybqy_syzqybdb[k].SNJE_SSZB;
                                }
                                if (ybqy_syzqybdb[k].SNJE_ZBGJ != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].SNJE_ZBGJ = ybqy_syzqybdb[k].SNJE_ZBGJ;
                                }
                                if (ybqy_syzqybdb[k].SNJE_JKCG != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].SNJE_JKCG = ybqy_syzqybdb[k].SNJE_JKCG;
                                }
                                if (ybqy_syzqybdb[k].SNJE_YYGJ != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].SNJE_YYGJ = ybqy_syzqybdb[k].SNJE_YYGJ;
                                }
                                if (ybqy_syzqybdb[k].SNJE_WFPLR != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].SNJE_WFPLR = ybqy_syzqybdb[k].SNJE_WFPLR;
                                }
                                if (ybqy_syzqybdb[k].SNJE_SYZQYHJ != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].SNJE_SYZQYHJ = ybqy_syzqybdb[k].SNJE_SYZQYHJ;
                                }
                                // Same null-skip rule as every other field. Stored data that lacks
                                // this pair leaves the template's QTZHSY columns untouched.
                                if (ybqy_syzqybdb[k].BNJE_QTZHSY != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].BNJE_QTZHSY = ybqy_syzqybdb[k].BNJE_QTZHSY;
                                }
                                if (ybqy_syzqybdb[k].SNJE_QTZHSY != null)
                                {
                                    generalcorporatesyzqybdb_Template[k].SNJE_QTZHSY = ybqy_syzqybdb[k].SNJE_QTZHSY;
                                }
                                // As elsewhere, FROMDB is set even if all fourteen stored amounts
                                // and ZJ were null.
                                generalcorporatesyzqybdb_Template[k].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // The form name and the dictionary key are both
                        // "GeneralCorporateSYZQYBDB_NB".
                        ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> dgGeneralCorporateSYZQYBDB_NB = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, generalcorporatesyzqybdb_Template, IsReadOnly);
                        dResult.Add("GeneralCorporateSYZQYBDB_NB", dgGeneralCorporateSYZQYBDB_NB);
                        #endregion

                        // Leaves the general-enterprise case with four grids added.
                        break;

                    #region 银行利润表
                    // Bank group with four grids: profit statement, owner's-equity statement,
                    // cash-flow statement and balance sheet. Each fetch uses only the CZWDBH
                    // filter.
                    case "ZL1001036":
                        List<UC_SB_JRQYCWBB_YHL_LRBEntity> yhl_lrb = new UC_SB_JRQYCWBB_YHL_LRBBLL().ScreenUC_SB_JRQYCWBB_YHL_LRB(new UC_SB_JRQYCWBB_YHL_LRBEntity()
                        {
                            CZWDBH = _CZWDBH,
                        });
                        // The template list must be at least as long as the stored row list, as
                        // with every overlay in this method.
                        List<BankLRBEntity> banklrb_Template = ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);
                        if (yhl_lrb != null)
                        {
                            // Four amount fields are carried over: BQJE, SNJE, BQJE1 and SNJE1.
                            // The names are the same on both sides. The insurance and securities
                            // profit statements use the same layout.
                            for (int m = 0; m < yhl_lrb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(yhl_lrb[m].ZJ))
                                {
                                    banklrb_Template[m].ZJ = yhl_lrb[m].ZJ;
                                }
                                if (yhl_lrb[m].BQJE != null)
                                {
                                    banklrb_Template[m].BQJE = yhl_lrb[m].BQJE;
                                }
                                if (yhl_lrb[m].SNJE != null)
                                {
                                    banklrb_Template[m].SNJE = yhl_lrb[m].SNJE;
                                }
                                if (yhl_lrb[m].BQJE1 != null)
                                {
                                    banklrb_Template[m].BQJE1 = yhl_lrb[m].BQJE1;
                                }
                                if (yhl_lrb[m].SNJE1 != null)
                                {
                                    banklrb_Template[m].SNJE1 = yhl_lrb[m].SNJE1;
                                }
                                banklrb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // The form name and the key are both "BankLRB".
                        ReportDataGrid<BankLRBEntity> dgBankLRB = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, banklrb_Template, IsReadOnly);
                        dResult.Add("BankLRB", dgBankLRB);
                        #endregion

                        #region (银行)所有者权益变动表
                        // Bank owner's-equity statement. Unlike the general-enterprise version,
                        // the stored entity and the template entity use different property names.
                        // Stored names put the column part before the period part, for example
                        // SSZB_BNJE, while the template puts the period first and inserts MGS,
                        // giving BNJE_MGS_SSZB. Renaming a property on either side means changing
                        // the matching line here.
                        List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> yhl_syzqybdb = new UC_SB_JRQYCWBB_YHL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_YHL_SYZQYBDB(new UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<BankSYZQYBDBEntity> banksyzqybdb_Template = ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
                        if (yhl_syzqybdb != null)
                        {
                            for (int m = 0; m < yhl_syzqybdb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(yhl_syzqybdb[m].ZJ))
                                {
                                    banksyzqybdb_Template[m].ZJ = yhl_syzqybdb[m].ZJ;
                                }
                                // This first block handles the nine BNJE fields. SSZB, ZBGJ, JKCG,
                                // YYGJ, YBFXZB, WFPLR and QT go into BNJE_MGS_ properties, and
                                // SSGDQY goes into BNJE_SSGDQY without MGS.
                                if (yhl_syzqybdb[m].SSZB_BNJE != null)
                                {
                                    banksyzqybdb_Template[m].BNJE_MGS_SSZB = yhl_syzqybdb[m].SSZB_BNJE;
                                }
                                if (yhl_syzqybdb[m].ZBGJ_BNJE != null)
                                {
                                    banksyzqybdb_Template[m].BNJE_MGS_ZBGJ = yhl_syzqybdb[m].ZBGJ_BNJE;
                                }
                                if (yhl_syzqybdb[m].JKCG_BNJE != null)
                                {
                                    banksyzqybdb_Template[m].BNJE_MGS_JKCG = yhl_syzqybdb[m].JKCG_BNJE;
                                }
                                if (yhl_syzqybdb[m].YYGJ_BNJE != null)
                                {
                                    banksyzqybdb_Template[m].BNJE_MGS_YYGJ = yhl_syzqybdb[m].YYGJ_BNJE;
                                }
                                if (yhl_syzqybdb[m].YBFXZB_BNJE != null)
                                {
                                    banksyzqybdb_Template[m].BNJE_MGS_YBFXZB = yhl_syzqybdb[m].YBFXZB_BNJE;
                                }
                                if (yhl_syzqybdb[m].WFPLR_BNJE != null)
                                {
                                    banksyzqybdb_Template[m].BNJE_MGS_WFPLR = yhl_syzqybdb[m].WFPLR_BNJE;
                                }
                                if (yhl_syzqybdb[m].QT_BNJE != null)
                                {
                                    banksyzqybdb_Template[m].BNJE_MGS_QT = yhl_syzqybdb[m].QT_BNJE;
                                }
                                if (yhl_syzqybdb[m].SSGDQY_BNJE != null)
                                {
                                    banksyzqybdb_Template[m].BNJE_SSGDQY = yhl_syzqybdb[m].SSGDQY_BNJE;
                                }
                                // The stored total SSZQYHJ_BNJE goes into BNJE_SYZQYHJ. The middle
                                // of the name also changes here, not just its order.
                                if (yhl_syzqybdb[m].SSZQYHJ_BNJE != null)
                                {
                                    banksyzqybdb_Template[m].BNJE_SYZQYHJ = yhl_syzqybdb[m].SSZQYHJ_BNJE;
                                }

                                // This block mirrors the one above for the nine SNJE fields, with
                                // the same renaming: MGS for the first seven, none for SSGDQY, and
                                // SSZQYHJ becoming SYZQYHJ.
                                if (yhl_syzqybdb[m].SSZB_SNJE != null)
                                {
                                    banksyzqybdb_Template[m].SNJE_MGS_SSZB = yhl_syzqybdb[m].SSZB_SNJE;
                                }
                                if (yhl_syzqybdb[m].ZBGJ_SNJE != null)
                                {
                                    banksyzqybdb_Template[m].SNJE_MGS_ZBGJ = yhl_syzqybdb[m].ZBGJ_SNJE;
                                }
                                if (yhl_syzqybdb[m].JKCG_SNJE != null)
                                {
                                    banksyzqybdb_Template[m].SNJE_MGS_JKCG = yhl_syzqybdb[m].JKCG_SNJE;
                                }
                                if (yhl_syzqybdb[m].YYGJ_SNJE != null)
                                {
                                    banksyzqybdb_Template[m].SNJE_MGS_YYGJ = yhl_syzqybdb[m].YYGJ_SNJE;
                                }
                                if (yhl_syzqybdb[m].YBFXZB_SNJE != null)
                                {
                                    banksyzqybdb_Template[m].SNJE_MGS_YBFXZB = yhl_syzqybdb[m].YBFXZB_SNJE;
                                }
                                if (yhl_syzqybdb[m].WFPLR_SNJE != null)
                                {
                                    banksyzqybdb_Template[m].SNJE_MGS_WFPLR = yhl_syzqybdb[m].WFPLR_SNJE;
                                }
                                if (yhl_syzqybdb[m].QT_SNJE != null)
                                {
                                    banksyzqybdb_Template[m].SNJE_MGS_QT = yhl_syzqybdb[m].QT_SNJE;
                                }
                                if (yhl_syzqybdb[m].SSGDQY_SNJE != null)
                                {
                                    banksyzqybdb_Template[m].SNJE_SSGDQY = yhl_syzqybdb[m].SSGDQY_SNJE;
                                }
                                if (yhl_syzqybdb[m].SSZQYHJ_SNJE != null)
                                {
                                    banksyzqybdb_Template[m].SNJE_SYZQYHJ = yhl_syzqybdb[m].SSZQYHJ_SNJE;
                                }
                                // Set once the eighteen conditional copies are done, whether or
                                // not any of them applied.
                                banksyzqybdb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        ReportDataGrid<BankSYZQYBDBEntity> dgBankSYZQYBDB = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, banksyzqybdb_Template, IsReadOnly);
                        dResult.Add("BankSYZQYBDB", dgBankSYZQYBDB);
                        #endregion

                        #region 银行现金流量表
                        // Bank cash-flow statement, using the same four amount fields and the same
                        // names as the bank profit statement.
                        List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> yhl_xjllb = new UC_SB_JRQYCWBB_YHL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_YHL_XJLLB(new UC_SB_JRQYCWBB_YHL_XJLLBEntity()
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<BankXJLLBEntity> bankxjllb_Template = ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);
                        if (yhl_xjllb != null)
                        {
                            for (int m = 0; m < yhl_xjllb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(yhl_xjllb[m].ZJ))
                                {
                                    bankxjllb_Template[m].ZJ = yhl_xjllb[m].ZJ;
                                }
                                if (yhl_xjllb[m].BQJE != null)
                                {
                                    bankxjllb_Template[m].BQJE = yhl_xjllb[m].BQJE;
                                }
                                if (yhl_xjllb[m].SNJE != null)
                                {
                                    bankxjllb_Template[m].SNJE = yhl_xjllb[m].SNJE;
                                }
                                if (yhl_xjllb[m].BQJE1 != null)
                                {
                                    bankxjllb_Template[m].BQJE1 = yhl_xjllb[m].BQJE1;
                                }
                                if (yhl_xjllb[m].SNJE1 != null)
                                {
                                    bankxjllb_Template[m].SNJE1 = yhl_xjllb[m].SNJE1;
                                }
                                bankxjllb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // The form name and the key are both "BankXJLLB".
                        ReportDataGrid<BankXJLLBEntity> dgBankXJLLB = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, bankxjllb_Template, IsReadOnly);
                        dResult.Add("BankXJLLB", dgBankXJLLB);
                        #endregion

                        #region 银行资产负债表
                        // Bank balance sheet. The stored entity uses NCYE and QMYE names, while
                        // the template uses NCS and NMS. NCYE1 maps to NCS1, QMYE1 to NMS1, and
                        // the same for suffix 2. The small-enterprise and general-enterprise
                        // balance sheets keep the NCYE and QMYE names on both sides.
                        List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> yhl_zcfzb = new UC_SB_JRQYCWBB_YHL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_YHL_ZCFZB(new UC_SB_JRQYCWBB_YHL_ZCFZBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<BankZCFZBEntity> bankzcfzb_Template = ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);
                        if (yhl_zcfzb != null)
                        {
                            for (int m = 0; m < yhl_zcfzb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(yhl_zcfzb[m].ZJ))
                                {
                                    bankzcfzb_Template[m].ZJ = yhl_zcfzb[m].ZJ;
                                }
                                // NCYE is copied before QMYE in this mapping, the reverse of the
                                // small-enterprise order. Because the assignments are independent,
                                // the order changes nothing.
                                if (yhl_zcfzb[m].NCYE1 != null)
                                {
                                    bankzcfzb_Template[m].NCS1 = yhl_zcfzb[m].NCYE1;
                                }
                                if (yhl_zcfzb[m].QMYE1 != null)
                                {
                                    bankzcfzb_Template[m].NMS1 = yhl_zcfzb[m].QMYE1;
                                }
                                if (yhl_zcfzb[m].NCYE2 != null)
                                {
                                    bankzcfzb_Template[m].NCS2 = yhl_zcfzb[m].NCYE2;
                                }
                                if (yhl_zcfzb[m].QMYE2 != null)
                                {
                                    bankzcfzb_Template[m].NMS2 = yhl_zcfzb[m].QMYE2;
                                }
                                bankzcfzb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // The form name and the key are both "BankZCFZB".
                        ReportDataGrid<BankZCFZBEntity> dgBankZCFZB = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, bankzcfzb_Template, IsReadOnly);
                        dResult.Add("BankZCFZB", dgBankZCFZB);
                        #endregion

                        // Leaves the bank case with four grids added.
                        break;

                    #region 保险利润表
                    // Insurance group with the same four statements as the bank group. Each
                    // statement has the same fields and the same renaming as its bank counterpart,
                    // with only the entity types, templates and keys changed to the insurance
                    // ones.
                    case "ZL1001038":
                        List<UC_SB_JRQYCWBB_BXL_LRBEntity> bxl_lrb = new UC_SB_JRQYCWBB_BXL_LRBBLL().ScreenUC_SB_JRQYCWBB_BXL_LRB(new UC_SB_JRQYCWBB_BXL_LRBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        // The template key "InsuranceLRB" is also the form name and the dictionary
                        // key.
                        List<InsuranceLRBEntity> insurancelrb_Template = ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);
                        if (bxl_lrb != null)
                        {
                            // Four amount fields are carried over, as in the bank profit
                            // statement: BQJE, SNJE, BQJE1 and SNJE1.
                            for (int m = 0; m < bxl_lrb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(bxl_lrb[m].ZJ))
                                {
                                    insurancelrb_Template[m].ZJ = bxl_lrb[m].ZJ;
                                }
                                if (bxl_lrb[m].BQJE != null)
                                {
                                    insurancelrb_Template[m].BQJE = bxl_lrb[m].BQJE;
                                }
                                if (bxl_lrb[m].SNJE != null)
                                {
                                    insurancelrb_Template[m].SNJE = bxl_lrb[m].SNJE;
                                }
                                if (bxl_lrb[m].BQJE1 != null)
                                {
                                    insurancelrb_Template[m].BQJE1 = bxl_lrb[m].BQJE1;
                                }
                                if (bxl_lrb[m].SNJE1 != null)
                                {
                                    insurancelrb_Template[m].SNJE1 = bxl_lrb[m].SNJE1;
                                }
                                insurancelrb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        ReportDataGrid<InsuranceLRBEntity> dgInsuranceLRB = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, insurancelrb_Template, IsReadOnly);
                        dResult.Add("InsuranceLRB", dgInsuranceLRB);
                        #endregion

                        #region 保险所有者权益变动表
                        // Insurance owner's-equity statement. It uses the same eighteen-field
                        // mapping as the bank statement: column-then-period stored names go into
                        // period-first template names with MGS, except SSGDQY and the total, which
                        // becomes SYZQYHJ.
                        List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> bxl_syzqybdb = new UC_SB_JRQYCWBB_BXL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_BXL_SYZQYBDB(new UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<InsuranceSYZQYBDBEntity> insurancesyzqybdb_Template = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
                        if (bxl_syzqybdb != null)
                        {
                            for (int m = 0; m < bxl_syzqybdb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(bxl_syzqybdb[m].ZJ))
                                {
                                    insurancesyzqybdb_Template[m].ZJ = bxl_syzqybdb[m].ZJ;
                                }
                                if (bxl_syzqybdb[m].SSZB_BNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].BNJE_MGS_SSZB = bxl_syzqybdb[m].SSZB_BNJE;
                                }
                                if (bxl_syzqybdb[m].ZBGJ_BNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].BNJE_MGS_ZBGJ = bxl_syzqybdb[m].ZBGJ_BNJE;
                                }
                                if (bxl_syzqybdb[m].JKCG_BNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].BNJE_MGS_JKCG = bxl_syzqybdb[m].JKCG_BNJE;
                                }
                                if (bxl_syzqybdb[m].YYGJ_BNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].BNJE_MGS_YYGJ = bxl_syzqybdb[m].YYGJ_BNJE;
                                }
                                if (bxl_syzqybdb[m].YBFXZB_BNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].BNJE_MGS_YBFXZB = bxl_syzqybdb[m].YBFXZB_BNJE;
                                }
                                if (bxl_syzqybdb[m].WFPLR_BNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].BNJE_MGS_WFPLR = bxl_syzqybdb[m].WFPLR_BNJE;
                                }
                                if (bxl_syzqybdb[m].QT_BNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].BNJE_MGS_QT = bxl_syzqybdb[m].QT_BNJE;
                                }
                                if (bxl_syzqybdb[m].SSGDQY_BNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].BNJE_SSGDQY = bxl_syzqybdb[m].SSGDQY_BNJE;
                                }
                                if (bxl_syzqybdb[m].SSZQYHJ_BNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].BNJE_SYZQYHJ = bxl_syzqybdb[m].SSZQYHJ_BNJE;
                                }
                                if (bxl_syzqybdb[m].SSZB_SNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].SNJE_MGS_SSZB = bxl_syzqybdb[m].SSZB_SNJE;
                                }
                                if (bxl_syzqybdb[m].ZBGJ_SNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].SNJE_MGS_ZBGJ = bxl_syzqybdb[m].ZBGJ_SNJE;
                                }
                                if (bxl_syzqybdb[m].JKCG_SNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].SNJE_MGS_JKCG = bxl_syzqybdb[m].JKCG_SNJE;
                                }
                                if (bxl_syzqybdb[m].YYGJ_SNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].SNJE_MGS_YYGJ = bxl_syzqybdb[m].YYGJ_SNJE;
                                }
                                if (bxl_syzqybdb[m].YBFXZB_SNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].SNJE_MGS_YBFXZB = bxl_syzqybdb[m].YBFXZB_SNJE;
                                }
                                if (bxl_syzqybdb[m].WFPLR_SNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].SNJE_MGS_WFPLR = bxl_syzqybdb[m].WFPLR_SNJE;
                                }
                                if (bxl_syzqybdb[m].QT_SNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].SNJE_MGS_QT = bxl_syzqybdb[m].QT_SNJE;
                                }
                                if (bxl_syzqybdb[m].SSGDQY_SNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].SNJE_SSGDQY = bxl_syzqybdb[m].SSGDQY_SNJE;
                                }
                                if (bxl_syzqybdb[m].SSZQYHJ_SNJE != null)
                                {
                                    insurancesyzqybdb_Template[m].SNJE_SYZQYHJ = bxl_syzqybdb[m].SSZQYHJ_SNJE;
                                }
                                // Set after all eighteen conditional copies, regardless of whether
                                // any applied.
                                insurancesyzqybdb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        ReportDataGrid<InsuranceSYZQYBDBEntity> dgInsuranceSYZQYBDB = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, insurancesyzqybdb_Template, IsReadOnly);
                        dResult.Add("InsuranceSYZQYBDB", dgInsuranceSYZQYBDB);
                        #endregion

                        #region 保险现金流量表
                        // Insurance cash-flow statement, using the same four amount fields as the
                        // insurance profit statement.
                        List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> bxl_xjllb = new UC_SB_JRQYCWBB_BXL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_BXL_XJLLB(new UC_SB_JRQYCWBB_BXL_XJLLBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<InsuranceXJLLBEntity> insurancexjllb_Template = ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);
                        if (bxl_xjllb != null)
                        {
                            for (int m = 0; m < bxl_xjllb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(bxl_xjllb[m].ZJ))
                                {
                                    insurancexjllb_Template[m].ZJ = bxl_xjllb[m].ZJ;
                                }
                                if (bxl_xjllb[m].BQJE != null)
                                {
                                    insurancexjllb_Template[m].BQJE = bxl_xjllb[m].BQJE;
                                }
                                if (bxl_xjllb[m].SNJE != null)
                                {
                                    insurancexjllb_Template[m].SNJE = bxl_xjllb[m].SNJE;
                                }
                                if (bxl_xjllb[m].BQJE1 != null)
                                {
                                    insurancexjllb_Template[m].BQJE1 = bxl_xjllb[m].BQJE1;
                                }
                                if (bxl_xjllb[m].SNJE1 != null)
                                {
                                    insurancexjllb_Template[m].SNJE1 = bxl_xjllb[m].SNJE1;
                                }
                                insurancexjllb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        ReportDataGrid<InsuranceXJLLBEntity> dgInsuranceXJLLB = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, insurancexjllb_Template, IsReadOnly);
                        dResult.Add("InsuranceXJLLB", dgInsuranceXJLLB);
                        #endregion

                        #region 保险资产负债表
                        // Insurance balance sheet, with the same NCYE-to-NCS and QMYE-to-NMS
                        // renaming as the bank balance sheet.
                        List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> bxl_zcfzb = new UC_SB_JRQYCWBB_BXL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_BXL_ZCFZB(new UC_SB_JRQYCWBB_BXL_ZCFZBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<InsuranceZCFZBEntity> insurancezcfzb_Template = ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);
                        if (bxl_zcfzb != null)
                        {
                            for (int m = 0; m < bxl_zcfzb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(bxl_zcfzb[m].ZJ))
                                {
                                    insurancezcfzb_Template[m].ZJ = bxl_zcfzb[m].ZJ;
                                }
                                if (bxl_zcfzb[m].NCYE1 != null)
                                {
                                    insurancezcfzb_Template[m].NCS1 = bxl_zcfzb[m].NCYE1;
                                }
                                if (bxl_zcfzb[m].QMYE1 != null)
                                {
                                    insurancezcfzb_Template[m].NMS1 = bxl_zcfzb[m].QMYE1;
                                }
                                if (bxl_zcfzb[m].NCYE2 != null)
                                {
                                    insurancezcfzb_Template[m].NCS2 = bxl_zcfzb[m].NCYE2;
                                }
                                if (bxl_zcfzb[m].QMYE2 != null)
                                {
                                    insurancezcfzb_Template[m].NMS2 = bxl_zcfzb[m].QMYE2;
                                }
                                insurancezcfzb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // The form name and the key are both "InsuranceZCFZB".
                        ReportDataGrid<InsuranceZCFZBEntity> dgInsuranceZCFZB = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, insurancezcfzb_Template, IsReadOnly);
                        dResult.Add("InsuranceZCFZB", dgInsuranceZCFZB);
                        #endregion

                        // Leaves the insurance case with four grids added.
                        break;

                    #region 证券利润表
                    // Securities group with four grids. The profit, equity and cash-flow
                    // statements follow the bank layouts. The balance sheet is the exception: it
                    // keeps the stored property names, as shown below.
                    case "ZL1001037":
                        List<UC_SB_JRQYCWBB_ZQL_LRBEntity> zql_lrb = new UC_SB_JRQYCWBB_ZQL_LRBBLL().ScreenUC_SB_JRQYCWBB_ZQL_LRB(new UC_SB_JRQYCWBB_ZQL_LRBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<SecurityLRBEntity> securitylrb_Template = ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);
                        // Same four amount fields as the bank profit statement: BQJE, SNJE, BQJE1
                        // and SNJE1.
                        if (zql_lrb != null)
                        {
                            for (int m = 0; m < zql_lrb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(zql_lrb[m].ZJ))
                                {
                                    securitylrb_Template[m].ZJ = zql_lrb[m].ZJ;
                                }
                                if (zql_lrb[m].BQJE != null)
                                {
                                    securitylrb_Template[m].BQJE = zql_lrb[m].BQJE;
                                }
                                if (zql_lrb[m].SNJE != null)
                                {
                                    securitylrb_Template[m].SNJE = zql_lrb[m].SNJE;
                                }
                                if (zql_lrb[m].BQJE1 != null)
                                {
                                    securitylrb_Template[m].BQJE1 = zql_lrb[m].BQJE1;
                                }
                                if (zql_lrb[m].SNJE1 != null)
                                {
                                    securitylrb_Template[m].SNJE1 = zql_lrb[m].SNJE1;
                                }
                                securitylrb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        ReportDataGrid<SecurityLRBEntity> dgSecurityLRB = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, securitylrb_Template, IsReadOnly);
                        dResult.Add("SecurityLRB", dgSecurityLRB);
                        #endregion

                        #region 证券所有者权益变动表
                        // Securities owner's-equity statement, with the same eighteen-field
                        // renaming as the bank and insurance versions.
                        List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> zql_syzqybdb = new UC_SB_JRQYCWBB_ZQL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_ZQL_SYZQYBDB(new UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<SecuritySYZQYBDBEntity> securitysyzqybdb_Template = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
                        if (zql_syzqybdb != null)
                        {
                            for (int m = 0; m < zql_syzqybdb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(zql_syzqybdb[m].ZJ))
                                {
                                    securitysyzqybdb_Template[m].ZJ = zql_syzqybdb[m].ZJ;
                                }
                                if (zql_syzqybdb[m].SSZB_BNJE != null)
                                {
                                    securitysyzqybdb_Template[m].BNJE_MGS_SSZB = zql_syzqybdb[m].SSZB_BNJE;
                                }
                                if (zql_syzqybdb[m].ZBGJ_BNJE != null)
                                {
                                    securitysyzqybdb_Template[m].BNJE_MGS_ZBGJ = zql_syzqybdb[m].ZBGJ_BNJE;
                                }
                                if (zql_syzqybdb[m].JKCG_BNJE != null)
                                {
                                    securitysyzqybdb_Template[m].BNJE_MGS_JKCG = zql_syzqybdb[m].JKCG_BNJE;
                                }
                                if (zql_syzqybdb[m].YYGJ_BNJE != null)
                                {
                                    securitysyzqybdb_Template[m].BNJE_MGS_YYGJ = zql_syzqybdb[m].YYGJ_BNJE;
                                }
                                if (zql_syzqybdb[m].YBFXZB_BNJE != null)
                                {
                                    securitysyzqybdb_Template[m].BNJE_MGS_YBFXZB = zql_syzqybdb[m].YBFXZB_BNJE;
                                }
                                if (zql_syzqybdb[m].WFPLR_BNJE != null)
                                {
                                    securitysyzqybdb_Template[m].BNJE_MGS_WFPLR = zql_syzqybdb[m].WFPLR_BNJE;
                                }
                                if (zql_syzqybdb[m].QT_BNJE != null)
                                {
                                    securitysyzqybdb_Template[m].BNJE_MGS_QT = zql_syzqybdb[m].QT_BNJE;
                                }
                                if (zql_syzqybdb[m].SSGDQY_BNJE != null)
                                {
                                    securitysyzqybdb_Template[m].BNJE_SSGDQY = zql_syzqybdb[m].SSGDQY_BNJE;
                                }
                                if (zql_syzqybdb[m].SSZQYHJ_BNJE != null)
                                {
                                    securitysyzqybdb_Template[m].BNJE_SYZQYHJ = zql_syzqybdb[m].SSZQYHJ_BNJE;
                                }
                                if (zql_syzqybdb[m].SSZB_SNJE != null)
                                {
                                    securitysyzqybdb_Template[m].SNJE_MGS_SSZB = zql_syzqybdb[m].SSZB_SNJE;
                                }
                                if (zql_syzqybdb[m].ZBGJ_SNJE != null)
                                {
                                    securitysyzqybdb_Template[m].SNJE_MGS_ZBGJ = zql_syzqybdb[m].ZBGJ_SNJE;
                                }
                                if (zql_syzqybdb[m].JKCG_SNJE != null)
                                {
                                    securitysyzqybdb_Template[m].SNJE_MGS_JKCG = zql_syzqybdb[m].JKCG_SNJE;
                                }
                                if (zql_syzqybdb[m].YYGJ_SNJE != null)
                                {
                                    securitysyzqybdb_Template[m].SNJE_MGS_YYGJ = zql_syzqybdb[m].YYGJ_SNJE;
                                }
                                if (zql_syzqybdb[m].YBFXZB_SNJE != null)
                                {
                                    securitysyzqybdb_Template[m].SNJE_MGS_YBFXZB = zql_syzqybdb[m].YBFXZB_SNJE;
                                }
                                if (zql_syzqybdb[m].WFPLR_SNJE != null)
                                {
                                    securitysyzqybdb_Template[m].SNJE_MGS_WFPLR = zql_syzqybdb[m].WFPLR_SNJE;
                                }
                                if (zql_syzqybdb[m].QT_SNJE != null)
                                {
                                    securitysyzqybdb_Template[m].SNJE_MGS_QT = zql_syzqybdb[m].QT_SNJE;
                                }
                                if (zql_syzqybdb[m].SSGDQY_SNJE != null)
                                {
                                    securitysyzqybdb_Template[m].SNJE_SSGDQY = zql_syzqybdb[m].SSGDQY_SNJE;
                                }
                                if (zql_syzqybdb[m].SSZQYHJ_SNJE != null)
                                {
                                    securitysyzqybdb_Template[m].SNJE_SYZQYHJ = zql_syzqybdb[m].SSZQYHJ_SNJE;
                                }
                                securitysyzqybdb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        ReportDataGrid<SecuritySYZQYBDBEntity> dgSecuritySYZQYBDB = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, securitysyzqybdb_Template, IsReadOnly);
                        dResult.Add("SecuritySYZQYBDB", dgSecuritySYZQYBDB);
                        #endregion

                        #region 证券现金流量表
                        // Securities cash-flow statement, with the same four amount fields as the
                        // securities profit statement.
                        List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> zql_xjllb = new UC_SB_JRQYCWBB_ZQL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_ZQL_XJLLB(new UC_SB_JRQYCWBB_ZQL_XJLLBEntity
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<SecurityXJLLBEntity> securityxjllb_Template = ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
                        if (zql_xjllb != null)
                        {
                            for (int m = 0; m < zql_xjllb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(zql_xjllb[m].ZJ))
                                {
                                    securityxjllb_Template[m].ZJ = zql_xjllb[m].ZJ;
                                }
                                if (zql_xjllb[m].BQJE != null)
                                {
                                    securityxjllb_Template[m].BQJE = zql_xjllb[m].BQJE;
                                }
                                if (zql_xjllb[m].SNJE != null)
                                {
                                    securityxjllb_Template[m].SNJE = zql_xjllb[m].SNJE;
                                }
                                if (zql_xjllb[m].BQJE1 != null)
                                {
                                    securityxjllb_Template[m].BQJE1 = zql_xjllb[m].BQJE1;
                                }
                                if (zql_xjllb[m].SNJE1 != null)
                                {
                                    securityxjllb_Template[m].SNJE1 = zql_xjllb[m].SNJE1;
                                }
                                securityxjllb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        ReportDataGrid<SecurityXJLLBEntity> dgSecurityXJLLB = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, securityxjllb_Template, IsReadOnly);
                        dResult.Add("SecurityXJLLB", dgSecurityXJLLB);
                        #endregion

                        #region 证券资产负债表
                        // Securities balance sheet. Unlike the bank and insurance balance sheets,
                        // it copies QMYE1, NCYE1, QMYE2 and NCYE2 into properties with the same
                        // names, as the small-enterprise and general-enterprise versions do.
                        List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> zql_zcfzb = new UC_SB_JRQYCWBB_ZQL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_ZQL_ZCFZB(new UC_SB_JRQYCWBB_ZQL_ZCFZBEntity()
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<SecurityZCFZBEntity> securityzcfzb_Template = ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);
                        if (zql_zcfzb != null)
                        {
                            for (int m = 0; m < zql_zcfzb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(zql_zcfzb[m].ZJ))
                                {
                                    securityzcfzb_Template[m].ZJ = zql_zcfzb[m].ZJ;
                                }
                                if (zql_zcfzb[m].QMYE1 != null)
                                {
                                    securityzcfzb_Template[m].QMYE1 = zql_zcfzb[m].QMYE1;
                                }
                                if (zql_zcfzb[m].NCYE1 != null)
                                {
                                    securityzcfzb_Template[m].NCYE1 = zql_zcfzb[m].NCYE1;
                                }
                                if (zql_zcfzb[m].QMYE2 != null)
                                {
                                    securityzcfzb_Template[m].QMYE2 = zql_zcfzb[m].QMYE2;
                                }
                                if (zql_zcfzb[m].NCYE2 != null)
                                {
                                    securityzcfzb_Template[m].NCYE2 = zql_zcfzb[m].NCYE2;
                                }
                                securityzcfzb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        // The form name and the key are both "SecurityZCFZB".
                        ReportDataGrid<SecurityZCFZBEntity> dgSecurityZCFZB = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, securityzcfzb_Template, IsReadOnly);
                        dResult.Add("SecurityZCFZB", dgSecurityZCFZB);
                        #endregion

                        // Leaves the securities case with four grids added.
                        break;

                    #region 担保利润分配表
                    // Guarantee group with three grids: profit-distribution statement,
                    // owner's-equity statement and balance sheet. No cash-flow statement is built
                    // for this code.
                    case "ZL1001039":
                        List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> dbl_lrjlrfpb = new UC_SB_JRQYCWBB_DBL_LRJLRFPBBLL().ScreenUC_SB_JRQYCWBB_DBL_LRJLRFPB(new UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity()
                        {
                            CZWDBH = _CZWDBH,
                        });
                        // The template list must cover at least as many rows as the stored query
                        // returned, since the loop below indexes it by position.
                        List<GuaranteeLRJLRFPBEntity> guaranteelrjlrfpb_Template = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);
                        if (dbl_lrjlrfpb != null)
                        {
                            for (int m = 0; m < dbl_lrjlrfpb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(dbl_lrjlrfpb[m].ZJ))
                                {
                                    guaranteelrjlrfpb_Template[m].ZJ = dbl_lrjlrfpb[m].ZJ;
                                }
                                // SNS1, BNS1, SNS2 and BNS2 use the same names on both sides and
                                // follow the null-skip rule.
                                if (dbl_lrjlrfpb[m].SNS1 != null)
                                {
                                    guaranteelrjlrfpb_Template[m].SNS1 = dbl_lrjlrfpb[m].SNS1;
                                }
                                if (dbl_lrjlrfpb[m].BNS1 != null)
                                {
                                    guaranteelrjlrfpb_Template[m].BNS1 = dbl_lrjlrfpb[m].BNS1;
                                }
                                if (dbl_lrjlrfpb[m].SNS2 != null)
                                {
                                    guaranteelrjlrfpb_Template[m].SNS2 = dbl_lrjlrfpb[m].SNS2;
                                }
                                if (dbl_lrjlrfpb[m].BNS2 != null)
                                {
                                    guaranteelrjlrfpb_Template[m].BNS2 = dbl_lrjlrfpb[m].BNS2;
                                }
                                guaranteelrjlrfpb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        ReportDataGrid<GuaranteeLRJLRFPBEntity> dgGuaranteeLRJLRFPB = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, guaranteelrjlrfpb_Template, IsReadOnly);
                        dResult.Add("GuaranteeLRJLRFPB", dgGuaranteeLRJLRFPB);
                        #endregion

                        #region 担保所有者权益变动
                        // Guarantee owner's-equity statement, carrying only JE1 and JE2 besides
                        // ZJ. It is much narrower than the other categories' equity statements.
                        List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> dbl_syzqyzjbdb = new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBBLL().ScreenUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity()
                        {
                            CZWDBH = _CZWDBH,
                        });
                        // The key "GuaranteeSYZQYZJBDB" is used for the lookup, the template, the
                        // form name and the dictionary key.
                        List<GuaranteeSYZQYZJBDBEntity> guaranteesyzqyzjbdb_Template = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);

                        if (dbl_syzqyzjbdb != null)
                        {
                            for (int m = 0; m < dbl_syzqyzjbdb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(dbl_syzqyzjbdb[m].ZJ))
                                {
                                    guaranteesyzqyzjbdb_Template[m].ZJ = dbl_syzqyzjbdb[m].ZJ;
                                }
                                if (dbl_syzqyzjbdb[m].JE1 != null)
                                {
                                    guaranteesyzqyzjbdb_Template[m].JE1 = dbl_syzqyzjbdb[m].JE1;
                                }
                                if (dbl_syzqyzjbdb[m].JE2 != null)
                                {
                                    guaranteesyzqyzjbdb_Template[m].JE2 = dbl_syzqyzjbdb[m].JE2;
                                }
                                guaranteesyzqyzjbdb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        ReportDataGrid<GuaranteeSYZQYZJBDBEntity> dgGuaranteeSYZQYZJBDB = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, guaranteesyzqyzjbdb_Template, IsReadOnly);
                        dResult.Add("GuaranteeSYZQYZJBDB", dgGuaranteeSYZQYZJBDB);
                        #endregion

                        #region 担保资产负债表
                        // Guarantee balance sheet. The stored entity already uses NCS and NMS
                        // names, so each field copies to its namesake with no renaming, unlike the
                        // bank and insurance balance sheets.
                        List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> dbl_zcfzb = new UC_SB_JRQYCWBB_DBL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_DBL_ZCFZB(new UC_SB_JRQYCWBB_DBL_ZCFZBEntity()
                        {
                            CZWDBH = _CZWDBH,
                        });
                        List<GuaranteeZCFZBEntity> guaranteezcfzb_Template = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);
                        if (dbl_zcfzb != null)
                        {
                            for (int m = 0; m < dbl_zcfzb.Count; m++)
                            {
                                if (!string.IsNullOrEmpty(dbl_zcfzb[m].ZJ))
                                {
                                    guaranteezcfzb_Template[m].ZJ = dbl_zcfzb[m].ZJ;
                                }
                                if (dbl_zcfzb[m].NCS1 != null)
                                {
                                    guaranteezcfzb_Template[m].NCS1 = dbl_zcfzb[m].NCS1;
                                }
                                if (dbl_zcfzb[m].NMS1 != null)
                                {
                                    guaranteezcfzb_Template[m].NMS1 = dbl_zcfzb[m].NMS1;
                                }
                                if (dbl_zcfzb[m].NCS2 != null)
                                {
                                    guaranteezcfzb_Template[m].NCS2 = dbl_zcfzb[m].NCS2;
                                }
                                if (dbl_zcfzb[m].NMS2 != null)
                                {
                                    guaranteezcfzb_Template[m].NMS2 = dbl_zcfzb[m].NMS2;
                                }
                                // As in every overlay, FROMDB marks each row index the loop
                                // reached, regardless of how many amounts were copied.
                                guaranteezcfzb_Template[m].BES = BaseEntity.BaseEntityState.FROMDB;
                            }
                        }
                        ReportDataGrid<GuaranteeZCFZBEntity> dgGuaranteeZCFZB = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, guaranteezcfzb_Template, IsReadOnly);
                        dResult.Add("GuaranteeZCFZB", dgGuaranteeZCFZB);
                        #endregion
                        // Leaves the guarantee case with three grids added.
                        break;
                }
                // The number of entries follows the category code: three for ZL1001003 and
                // ZL1001039, four for ZL1001001, ZL1001036, ZL1001038 and ZL1001037, and zero for
                // any other code.
                return dResult;
            }
            catch (Exception ex)
            {
                // Any failure, from a Screen query, a missing dTemplate key, GetTemplate,
                // GenerateForm or a row index beyond the template, ends up here. The exception is
                // passed to the caller and the partly filled dictionary is dropped.
                // ReportHelper.dLoadingReports stays cleared.
                throw ex;
            }
        }
        #endregion
    }
}
