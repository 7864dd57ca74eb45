/*
 * Builds a set of report grids for one filing, choosing which reports to build from the class code
 * in CWBBLB_DM. For each report it queries stored rows using the control's _CZWDBH value and
 * parses a row template from the matching entry of the supplied template dictionary. It then
 * overlays the stored values onto the template rows by list position and passes the merged rows to
 * ReportHelper.GenerateForm. Each resulting grid is collected in a dictionary keyed by its
 * ReportTemplate name, and that dictionary is returned. The shared ReportHelper.dLoadingReports
 * collection is emptied before any grid is built, so entries left by an earlier call do not remain
 * during this one.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

using System.ServiceModel;
using System.Windows.Threading;

using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

using Mibeto.KJPT.Client.Commons;
using NPOI.SS.Util;
using static Mibeto.KJPT.Client.JRQY.CommonFinanceHelper;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        #region 报表填报

        /// <summary>
        /// Returns one grid per report for the current class code, each stored under a
        /// ReportTemplate name as an object, so callers must cast each value back to the matching
        /// ReportDataGrid&lt;T&gt;. dTemplate must hold an entry for every template name the chosen
        /// case reads; a missing name makes the dictionary indexer throw KeyNotFoundException, and
        /// the half-filled result is never returned. IsReadOnly is passed unchanged to every
        /// GenerateForm call. A class code that matches none of the five cases yields an empty
        /// dictionary, not an error.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception raised while querying, merging or generating is caught only to be
            // thrown again, so it reaches the caller and no partial dictionary comes back.
            try
            {
                // Cleared before the switch, so the shared ReportHelper collection holds no
                // entries from an earlier load, whichever class code this call turns out to have,
                // including one that matches no case.
                ReportHelper.dLoadingReports.Clear();
                // Collects the finished grids. Add is used rather than the indexer, so two reports
                // in one case writing the same key would throw ArgumentException; within each case
                // below every report uses a distinct key.
                Dictionary<string, object> dicResults = new Dictionary<string, object>();
                // Exactly one branch runs per call. The five codes build fixed lists: three grids
                // for ZL1001003, four each for ZL1001001, ZL1001036, ZL1001038 and ZL1001037, and
                // three for ZL1001039. There is no default branch, so an empty, null or unknown
                // code leaves the dictionary empty.
                switch (this.CWBBLB_DM)
                {
                    #region 小企业
                    // Builds the ZCFZB grid first, then the LRB and XJLLB grids, whose second
                    // GenerateForm argument depends on IsUpdateReport.
                    case "ZL1001003":
                        #region 小企业资产负债表
                        {
                            // The query entity is created fresh for this report, and CZWDBH is the
                            // only value set on it here before it is handed to the screen method.
                            SB_JRQYCWBB_XQY_ZCFZBEntity EntityZCFZB = new SB_JRQYCWBB_XQY_ZCFZBEntity();
                            EntityZCFZB.CZWDBH = _CZWDBH;
                            // The screen call runs before the template lookup on the next line, so
                            // when dTemplate lacks the template name the query has already been
                            // made by the time KeyNotFoundException is thrown. A null result is
                            // handled below; an empty list just skips the merge loop.
                            List<SB_JRQYCWBB_XQY_ZCFZBEntity> lstEntityZCFZB = ScreenSB_JRQYCWBB_XQY_ZCFZB(EntityZCFZB);
                            // Template rows are parsed from the MBNR text of the matching
                            // dTemplate entry. These rows, not the stored ones, are what the grid
                            // receives; stored data only overwrites fields on them.
                            List<SmallEnterprisesZCFZBEntity> lstNewEntityZCFZB = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>(ReportTemplate.SmallEnterprisesZCFZB.ToString(), dTemplate[ReportTemplate.SmallEnterprisesZCFZB.ToString()].MBNR);
                            // When the query returns null, no merge happens and the grid is built
                            // from the untouched template rows.
                            if (lstEntityZCFZB != null)
                            {
                                // Rows are matched purely by list position, not by ZJ or any row
                                // code, so stored row i always lands on template row i. The
                                // template list must be at least as long as the stored list: with
                                // 40 template rows and 3 stored rows, rows 0 to 2 are overwritten
                                // and 3 to 39 keep template values; with 41 stored rows, index 40
                                // makes the List indexer throw ArgumentOutOfRangeException.
                                for (int iCount = 0; iCount < lstEntityZCFZB.Count; iCount++)
                                {
                                    // ZJ is copied only when it holds text; a null or empty stored
                                    // ZJ leaves the template row's ZJ as it was.
                                    if (!string.IsNullOrEmpty(lstEntityZCFZB[iCount].ZJ)) lstNewEntityZCFZB[iCount].ZJ = lstEntityZCFZB[iCount].ZJ;
                                    // Each amount is copied only when not null and is turned into
                                    // text with ToString, since the target fields take strings.
                                    // For example, a stored row with QMYE1 = 1500 and NCYE1 = null
                                    // gives the template row the text of 1500 in QMYE1 and leaves
                                    // its template NCYE1 unchanged.
                                    if (lstEntityZCFZB[iCount].QMYE1 != null) lstNewEntityZCFZB[iCount].QMYE1 = lstEntityZCFZB[iCount].QMYE1.ToString();
                                    if (lstEntityZCFZB[iCount].NCYE1 != null) lstNewEntityZCFZB[iCount].NCYE1 = lstEntityZCFZB[iCount].NCYE1.ToString();
                                    if (lstEntityZCFZB[iCount].QMYE2 != null) lstNewEntityZCFZB[iCount].QMYE2 = lstEntityZCFZB[iCount].QMYE2.ToString();
                                    if (lstEntityZCFZB[iCount].NCYE2 != null) lstNewEntityZCFZB[iCount].NCYE2 = lstEntityZCFZB[iCount].NCYE2.ToString();
                                    // Every template row that received a stored row is marked
                                    // NEWFROMDATABASE, even when all its stored amounts were null;
                                    // template rows past the end of the stored list keep whatever
                                    // state GetTemplate gave them.
                                    lstNewEntityZCFZB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // GenerateForm takes the template name and a second name as separate
                            // arguments, then the MBNR text, the merged rows and the read-only
                            // flag. Here both names are SmallEnterprisesZCFZB; several reports
                            // below pass a different second name.
                            ReportDataGrid<SmallEnterprisesZCFZBEntity> dgdZCFZB = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>(ReportTemplate.SmallEnterprisesZCFZB.ToString(), ReportTemplate.SmallEnterprisesZCFZB.ToString(), dTemplate[ReportTemplate.SmallEnterprisesZCFZB.ToString()].MBNR, lstNewEntityZCFZB, IsReadOnly);
                            // The key is the same template name used for the dTemplate lookup, so
                            // callers find each grid by that ReportTemplate name.
                            dicResults.Add(ReportTemplate.SmallEnterprisesZCFZB.ToString(), dgdZCFZB);
                        }
                        #endregion
                        #region 小企业利润表//年报
                        {
                            // Same query, merge and generate sequence as the block above, for the
                            // LRB_YB stored rows of this class.
                            SB_JRQYCWBB_XQY_LRB_YBEntity EntityLRB = new SB_JRQYCWBB_XQY_LRB_YBEntity();
                            EntityLRB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_XQY_LRB_YBEntity> lstEntityLRB = ScreenSB_JRQYCWBB_XQY_LRB_YB(EntityLRB);
                            // Rows come from the SmallEnterprisesLRBYB template, and that same
                            // name must exist in dTemplate.
                            List<SmallEnterprisesLRBYBEntity> lstNewEntityLRB = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>(ReportTemplate.SmallEnterprisesLRBYB.ToString(), dTemplate[ReportTemplate.SmallEnterprisesLRBYB.ToString()].MBNR);
                            if (lstEntityLRB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityLRB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityLRB[iCount].ZJ)) lstNewEntityLRB[iCount].ZJ = lstEntityLRB[iCount].ZJ;
                                    // BNLJJE and BYJE are the only amounts carried over for this
                                    // report; every other field of a template row keeps its
                                    // template value.
                                    if (lstEntityLRB[iCount].BNLJJE != null) lstNewEntityLRB[iCount].BNLJJE = lstEntityLRB[iCount].BNLJJE.ToString();
                                    if (lstEntityLRB[iCount].BYJE != null) lstNewEntityLRB[iCount].BYJE = lstEntityLRB[iCount].BYJE.ToString();
                                    // Marked only for rows reached by the loop, exactly as in the
                                    // ZCFZB block.
                                    lstNewEntityLRB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // IsUpdateReport changes only the second name passed to GenerateForm:
                            // SmallEnterprisesLRBYJBSBGZ when true, SmallEnterprisesLRBNB when
                            // false. Rows, template text and read-only flag are identical in both
                            // branches.
                            if (IsUpdateReport)
                            {
                                // The template name stays SmallEnterprisesLRBYB; only the second
                                // argument is the string literal SmallEnterprisesLRBYJBSBGZ rather
                                // than a ReportTemplate value.
                                ReportDataGrid<SmallEnterprisesLRBYBEntity> dgdLRB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>(ReportTemplate.SmallEnterprisesLRBYB.ToString(), "SmallEnterprisesLRBYJBSBGZ", dTemplate[ReportTemplate.SmallEnterprisesLRBYB.ToString()].MBNR, lstNewEntityLRB, IsReadOnly);
                                dicResults.Add(ReportTemplate.SmallEnterprisesLRBYB.ToString(), dgdLRB);
                            }
                            else
                            {
                                ReportDataGrid<SmallEnterprisesLRBYBEntity> dgdLRB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>(ReportTemplate.SmallEnterprisesLRBYB.ToString(), "SmallEnterprisesLRBNB", dTemplate[ReportTemplate.SmallEnterprisesLRBYB.ToString()].MBNR, lstNewEntityLRB, IsReadOnly);
                                // Both branches store the grid under the SmallEnterprisesLRBYB
                                // key, so a caller reading the dictionary does not need to know
                                // which second name was used.
                                dicResults.Add(ReportTemplate.SmallEnterprisesLRBYB.ToString(), dgdLRB);
                            }
                        }
                        #endregion
                        #region 小企业现金流量表
                        {
                            // XJLLB follows the LRB pattern exactly, with the same BNLJJE and BYJE
                            // fields and the same IsUpdateReport choice of second name.
                            SB_JRQYCWBB_XQY_XJLLB_YBEntity EntityXJLLB = new SB_JRQYCWBB_XQY_XJLLB_YBEntity();
                            EntityXJLLB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> lstEntityXJLLB = ScreenSB_JRQYCWBB_XQY_XJLLB_YB(EntityXJLLB);
                            // Rows are parsed from the SmallEnterprisesXJLLBYB entry of dTemplate.
                            List<SmallEnterprisesXJLLBYBEntity> lstNewEntityXJLLB = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>(ReportTemplate.SmallEnterprisesXJLLBYB.ToString(), dTemplate[ReportTemplate.SmallEnterprisesXJLLBYB.ToString()].MBNR);
                            if (lstEntityXJLLB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityXJLLB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityXJLLB[iCount].ZJ)) lstNewEntityXJLLB[iCount].ZJ = lstEntityXJLLB[iCount].ZJ;
                                    // As with the LRB rows, only BNLJJE and BYJE are overlaid,
                                    // each only when not null.
                                    if (lstEntityXJLLB[iCount].BNLJJE != null) lstNewEntityXJLLB[iCount].BNLJJE = lstEntityXJLLB[iCount].BNLJJE.ToString();
                                    if (lstEntityXJLLB[iCount].BYJE != null) lstNewEntityXJLLB[iCount].BYJE = lstEntityXJLLB[iCount].BYJE.ToString();
                                    lstNewEntityXJLLB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // True selects SmallEnterprisesXJLLBYJBSBGZ and false selects
                            // SmallEnterprisesXJLLBNB as the second argument; both are string
                            // literals, not ReportTemplate values.
                            if (IsUpdateReport)
                            {
                                ReportDataGrid<SmallEnterprisesXJLLBYBEntity> dgdXJLLB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>(ReportTemplate.SmallEnterprisesXJLLBYB.ToString(), "SmallEnterprisesXJLLBYJBSBGZ", dTemplate[ReportTemplate.SmallEnterprisesXJLLBYB.ToString()].MBNR, lstNewEntityXJLLB, IsReadOnly);
                                dicResults.Add(ReportTemplate.SmallEnterprisesXJLLBYB.ToString(), dgdXJLLB);
                            }
                            else
                            {
                                ReportDataGrid<SmallEnterprisesXJLLBYBEntity> dgdXJLLB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>(ReportTemplate.SmallEnterprisesXJLLBYB.ToString(), "SmallEnterprisesXJLLBNB", dTemplate[ReportTemplate.SmallEnterprisesXJLLBYB.ToString()].MBNR, lstNewEntityXJLLB, IsReadOnly);
                                // The key is SmallEnterprisesXJLLBYB in either branch.
                                dicResults.Add(ReportTemplate.SmallEnterprisesXJLLBYB.ToString(), dgdXJLLB);
                            }
                        }
                        #endregion
                        // Ends the ZL1001003 case with three grids in the dictionary.
                        break;
                    #endregion

                    #region 一般企业
                    // Builds ZCFZB, LRB, XJLLB and SYZQYBDB grids in that order. Two of them read
                    // _NEW template entries from dTemplate while passing a differently named
                    // ReportTemplate value as GenerateForm's second argument.
                    case "ZL1001001":
                        #region 一般企业资产负债表 //年报
                        {
                            SB_JRQYCWBB_YBQY_ZCFZBEntity EntityZCFZB = new SB_JRQYCWBB_YBQY_ZCFZBEntity();
                            EntityZCFZB.CZWDBH = _CZWDBH;
                            // Same query step as every other report: a fresh entity with only
                            // CZWDBH set, passed to the screen method for this row type.
                            List<SB_JRQYCWBB_YBQY_ZCFZBEntity> lstEntityZCFZB = ScreenSB_JRQYCWBB_YBQY_ZCFZB(EntityZCFZB);
                            // Rows and template text come from GeneralCorporateZCFZB_NEW, so
                            // dTemplate must contain that key; an entry under
                            // GeneralCorporateZCFZB alone is not read here.
                            List<GeneralCorporateZCFZBEntity> lstNewEntityZCFZB = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>(ReportTemplate.GeneralCorporateZCFZB_NEW.ToString(), dTemplate[ReportTemplate.GeneralCorporateZCFZB_NEW.ToString()].MBNR);
                            if (lstEntityZCFZB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityZCFZB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityZCFZB[iCount].ZJ)) lstNewEntityZCFZB[iCount].ZJ = lstEntityZCFZB[iCount].ZJ;
                                    // The four amount fields keep the same names on both sides
                                    // here; in the bank and insurance balance sheets, by contrast,
                                    // the stored NCYE and QMYE values land in NCS and NMS fields.
                                    if (lstEntityZCFZB[iCount].QMYE1 != null) lstNewEntityZCFZB[iCount].QMYE1 = lstEntityZCFZB[iCount].QMYE1.ToString();
                                    if (lstEntityZCFZB[iCount].NCYE1 != null) lstNewEntityZCFZB[iCount].NCYE1 = lstEntityZCFZB[iCount].NCYE1.ToString();
                                    if (lstEntityZCFZB[iCount].QMYE2 != null) lstNewEntityZCFZB[iCount].QMYE2 = lstEntityZCFZB[iCount].QMYE2.ToString();
                                    if (lstEntityZCFZB[iCount].NCYE2 != null) lstNewEntityZCFZB[iCount].NCYE2 = lstEntityZCFZB[iCount].NCYE2.ToString();
                                    lstNewEntityZCFZB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Callers look this grid up under GeneralCorporateZCFZB_NEW; the plain
                            // GeneralCorporateZCFZB value appears only as GenerateForm's second
                            // argument.
                            ReportDataGrid<GeneralCorporateZCFZBEntity> dgdZCFZB = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>(ReportTemplate.GeneralCorporateZCFZB_NEW.ToString(), ReportTemplate.GeneralCorporateZCFZB.ToString(), dTemplate[ReportTemplate.GeneralCorporateZCFZB_NEW.ToString()].MBNR, lstNewEntityZCFZB, IsReadOnly);
                            dicResults.Add(ReportTemplate.GeneralCorporateZCFZB_NEW.ToString(), dgdZCFZB);
                        }
                        #endregion

                        #region 一般企业利润表 .年报
                        {
                            SB_JRQYCWBB_YBQY_LRBEntity EntityLRB = new SB_JRQYCWBB_YBQY_LRBEntity();
                            EntityLRB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_YBQY_LRBEntity> lstEntityLRB = ScreenSB_JRQYCWBB_YBQY_LRB(EntityLRB);
                            // Rows come from GeneralCorporateLRB_NEW, and only ZJ, BQJE and SQJE
                            // are overlaid from storage.
                            List<GeneralCorporateLRBEntity> lstNewEntityLRB = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>(ReportTemplate.GeneralCorporateLRB_NEW.ToString(), dTemplate[ReportTemplate.GeneralCorporateLRB_NEW.ToString()].MBNR);
                            if (lstEntityLRB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityLRB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityLRB[iCount].ZJ)) lstNewEntityLRB[iCount].ZJ = lstEntityLRB[iCount].ZJ;
                                    // The prior amount on this row type is SQJE, where most other
                                    // LRB blocks in this method use SNJE.
                                    if (lstEntityLRB[iCount].BQJE != null) lstNewEntityLRB[iCount].BQJE = lstEntityLRB[iCount].BQJE.ToString();
                                    if (lstEntityLRB[iCount].SQJE != null) lstNewEntityLRB[iCount].SQJE = lstEntityLRB[iCount].SQJE.ToString();
                                    lstNewEntityLRB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // The second argument is GeneralCorporateLRBNEW, a separate
                            // ReportTemplate value from the GeneralCorporateLRB_NEW used for the
                            // rows, the MBNR text and the key.
                            ReportDataGrid<GeneralCorporateLRBEntity> dgdLRB = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>(ReportTemplate.GeneralCorporateLRB_NEW.ToString(), ReportTemplate.GeneralCorporateLRBNEW.ToString(), dTemplate[ReportTemplate.GeneralCorporateLRB_NEW.ToString()].MBNR, lstNewEntityLRB, IsReadOnly);
                            dicResults.Add(ReportTemplate.GeneralCorporateLRB_NEW.ToString(), dgdLRB);
                        }
                        #endregion

                        #region 一般企业现金流量表 .年报 
                        {
                            SB_JRQYCWBB_YBQY_XJLLBEntity EntityXJLLB = new SB_JRQYCWBB_YBQY_XJLLBEntity();
                            EntityXJLLB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_YBQY_XJLLBEntity> lstEntityXJLLB = ScreenSB_JRQYCWBB_YBQY_XJLLB(EntityXJLLB);
                            // This report uses the plain GeneralCorporateXJLLB template for rows,
                            // second argument and key alike.
                            List<GeneralCorporateXJLLBEntity> lstNewEntityXJLLB = ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>(ReportTemplate.GeneralCorporateXJLLB.ToString(), dTemplate[ReportTemplate.GeneralCorporateXJLLB.ToString()].MBNR);
                            if (lstEntityXJLLB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityXJLLB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityXJLLB[iCount].ZJ)) lstNewEntityXJLLB[iCount].ZJ = lstEntityXJLLB[iCount].ZJ;
                                    // The stored fields are BQJE and SNJE, not the SQJE used in
                                    // the LRB block above; each is copied under its own name.
                                    if (lstEntityXJLLB[iCount].BQJE != null) lstNewEntityXJLLB[iCount].BQJE = lstEntityXJLLB[iCount].BQJE.ToString();
                                    if (lstEntityXJLLB[iCount].SNJE != null) lstNewEntityXJLLB[iCount].SNJE = lstEntityXJLLB[iCount].SNJE.ToString();
                                    lstNewEntityXJLLB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // The grid is kept in a local so cell settings can be applied to it
                            // before it is stored.
                            ReportDataGrid<GeneralCorporateXJLLBEntity> dgdXJLLB = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>(ReportTemplate.GeneralCorporateXJLLB.ToString(), ReportTemplate.GeneralCorporateXJLLB.ToString(), dTemplate[ReportTemplate.GeneralCorporateXJLLB.ToString()].MBNR, lstNewEntityXJLLB, IsReadOnly);
                            // Three cells addressed by the strings "1", "3" and "4" paired with
                            // "38" are centred; how ReportDataGrid reads each string argument is
                            // defined in that class.
                            dgdXJLLB.SetCellAlignment("1", "38", TextAlignment.Center);
                            dgdXJLLB.SetCellAlignment("3", "38", TextAlignment.Center);
                            dgdXJLLB.SetCellAlignment("4", "38", TextAlignment.Center);
                            // Two of the three centred cells also get a transparent background;
                            // the cell addressed by "1" and "38" gets only the alignment change.
                            dgdXJLLB.SetCellBackground("3", "38", Colors.Transparent);
                            dgdXJLLB.SetCellBackground("4", "38", Colors.Transparent);
                          
                            // Stored after the styling calls, so the caller receives the grid with
                            // these cell settings already applied.
                            dicResults.Add(ReportTemplate.GeneralCorporateXJLLB.ToString(), dgdXJLLB);
                        }
                        #endregion

                        #region 一般企业所有者权益变动表_NB   年报
                        {
                            // This block reads the NB template variant, whose row type
                            // GeneralCorporateSYZQYBDB_NBEntity holds a separate BNJE_ and SNJE_
                            // field for each column.
                            SB_JRQYCWBB_YBQY_SYZQYBDBEntity EntitySYZQY = new SB_JRQYCWBB_YBQY_SYZQYBDBEntity();
                            EntitySYZQY.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> lstEntitySYZQY = ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(EntitySYZQY);
                            // dTemplate must contain GeneralCorporateSYZQYBDB_NB; the stored rows
                            // still come from the plain SYZQYBDB screen method.
                            List<GeneralCorporateSYZQYBDB_NBEntity> lstNewEntitySYZQY = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDB_NBEntity>(ReportTemplate.GeneralCorporateSYZQYBDB_NB.ToString(), dTemplate[ReportTemplate.GeneralCorporateSYZQYBDB_NB.ToString()].MBNR);
                            if (lstEntitySYZQY != null)
                            {
                                for (int iCount = 0; iCount < lstEntitySYZQY.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntitySYZQY[iCount].ZJ)) lstNewEntitySYZQY[iCount].ZJ = lstEntitySYZQY[iCount].ZJ;
                                    // Fourteen amounts are overlaid, each under the same name on
                                    // both sides: six BNJE_ columns, the six matching SNJE_
                                    // columns, then the QTZHSY pair. Each is independent, so a
                                    // stored row with only BNJE_SSZB set changes just that one
                                    // column.
                                    if (lstEntitySYZQY[iCount].BNJE_SSZB != null) lstNewEntitySYZQY[iCount].BNJE_SSZB = lstEntitySYZQY[iCount].BNJE_SSZB.ToString();
                                    if (lstEntitySYZQY[iCount].BNJE_ZBGJ != null) lstNewEntitySYZQY[iCount].BNJE_ZBGJ = lstEntitySYZQY[iCount].BNJE_ZBGJ.ToString();
                                    if (lstEntitySYZQY[iCount].BNJE_JKCG != null) lstNewEntitySYZQY[iCount].BNJE_JKCG = lstEntitySYZQY[iCount].BNJE_JKCG.ToString();
                                    if (lstEntitySYZQY[iCount].BNJE_YYGJ != null) lstNewEntitySYZQY[iCount].BNJE_YYGJ = lstEntitySYZQY[iCount].BNJE_YYGJ.ToString();
                                    if (lstEntitySYZQY[iCount].BNJE_WFPLR != null) lstNewEntitySYZQY[iCount].BNJE_WFPLR = lstEntitySYZQY[iCount].BNJE_WFPLR.ToString();
                                    if (lstEntitySYZQY[iCount].BNJE_SYZQYHJ != null) lstNewEntitySYZQY[iCount].BNJE_SYZQYHJ = lstEntitySYZQY[iCount].BNJE_SYZQYHJ.ToString();
                                    if (lstEntitySYZQY[iCount].SNJE_SSZB != null) lstNewEntitySYZQY[iCount].SNJE_SSZB = lstEntitySYZQY[iCount].SNJE_SSZB.ToString();
                                    if (lstEntitySYZQY[iCount].SNJE_ZBGJ != null) lstNewEntitySYZQY[iCount].SNJE_ZBGJ = lstEntitySYZQY[iCount].SNJE_ZBGJ.ToString();
                                    if (lstEntitySYZQY[iCount].SNJE_JKCG != null) lstNewEntitySYZQY[iCount].SNJE_JKCG = lstEntitySYZQY[iCount].SNJE_JKCG.ToString();
                                    if (lstEntitySYZQY[iCount].SNJE_YYGJ != null) lstNewEntitySYZQY[iCount].SNJE_YYGJ = lstEntitySYZQY[iCount].SNJE_YYGJ.ToString();
                                    if (lstEntitySYZQY[iCount].SNJE_WFPLR != null) lstNewEntitySYZQY[iCount].SNJE_WFPLR = lstEntitySYZQY[iCount].SNJE_WFPLR.ToString();
                                    if (lstEntitySYZQY[iCount].SNJE_SYZQYHJ != null) lstNewEntitySYZQY[iCount].SNJE_SYZQYHJ = lstEntitySYZQY[iCount].SNJE_SYZQYHJ.ToString();
                                    // The QTZHSY pair is handled after the other twelve columns;
                                    // order does not matter since each line writes a different
                                    // field.
                                    if (lstEntitySYZQY[iCount].BNJE_QTZHSY != null) lstNewEntitySYZQY[iCount].BNJE_QTZHSY = lstEntitySYZQY[iCount].BNJE_QTZHSY.ToString();
                                    if (lstEntitySYZQY[iCount].SNJE_QTZHSY != null) lstNewEntitySYZQY[iCount].SNJE_QTZHSY = lstEntitySYZQY[iCount].SNJE_QTZHSY.ToString();

                                    // Set after all field copies, as in every other loop in this
                                    // method.
                                    lstNewEntitySYZQY[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Rows, second argument and key all use GeneralCorporateSYZQYBDB_NB.
                            ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> dgdSYZQY = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>(ReportTemplate.GeneralCorporateSYZQYBDB_NB.ToString(), ReportTemplate.GeneralCorporateSYZQYBDB_NB.ToString(), dTemplate[ReportTemplate.GeneralCorporateSYZQYBDB_NB.ToString()].MBNR, lstNewEntitySYZQY, IsReadOnly);
                            dicResults.Add(ReportTemplate.GeneralCorporateSYZQYBDB_NB.ToString(), dgdSYZQY);
                        }
                        #endregion
                        // Ends the ZL1001001 case with four grids.
                        break;
                    #endregion

                    #region 银行
                    // Builds LRB, SYZQYBDB, XJLLB and ZCFZB grids in that order; the order decides
                    // only which query runs first, since callers fetch grids by key.
                    case "ZL1001036":
                        #region 银行利润表 .年报
                        {
                            SB_JRQYCWBB_YHL_LRBEntity EntityLRB = new SB_JRQYCWBB_YHL_LRBEntity();
                            EntityLRB.CZWDBH = _CZWDBH;
                            // Queries the YHL stored rows for LRB, filtered by the same _CZWDBH
                            // value as every other report.
                            List<SB_JRQYCWBB_YHL_LRBEntity> lstEntityLRB = ScreenSB_JRQYCWBB_YHL_LRB(EntityLRB);
                            List<BankLRBEntity> lstNewEntityLRB = ReportHelper.GetTemplate<BankLRBEntity>(ReportTemplate.BankLRB.ToString(), dTemplate[ReportTemplate.BankLRB.ToString()].MBNR);
                            if (lstEntityLRB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityLRB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityLRB[iCount].ZJ)) lstNewEntityLRB[iCount].ZJ = lstEntityLRB[iCount].ZJ;
                                    // Four amounts are copied, BQJE, SNJE and the numbered BQJE1
                                    // and SNJE1, all under the same names on both sides.
                                    if (lstEntityLRB[iCount].BQJE != null) lstNewEntityLRB[iCount].BQJE = lstEntityLRB[iCount].BQJE.ToString();
                                    if (lstEntityLRB[iCount].SNJE != null) lstNewEntityLRB[iCount].SNJE = lstEntityLRB[iCount].SNJE.ToString();
                                    if (lstEntityLRB[iCount].BQJE1 != null) lstNewEntityLRB[iCount].BQJE1 = lstEntityLRB[iCount].BQJE1.ToString();
                                    if (lstEntityLRB[iCount].SNJE1 != null) lstNewEntityLRB[iCount].SNJE1 = lstEntityLRB[iCount].SNJE1.ToString();
                                    lstNewEntityLRB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Both names passed to GenerateForm are BankLRB, as is the key.
                            ReportDataGrid<BankLRBEntity> dgdLRB = ReportHelper.GenerateForm<BankLRBEntity>(ReportTemplate.BankLRB.ToString(), ReportTemplate.BankLRB.ToString(), dTemplate[ReportTemplate.BankLRB.ToString()].MBNR, lstNewEntityLRB, IsReadOnly);
                            dicResults.Add(ReportTemplate.BankLRB.ToString(), dgdLRB);
                        }
                        #endregion

                        #region 银行所有者权益变动表_NB  年报
                        {
                            SB_JRQYCWBB_YHL_SYZQYBDBEntity EntitySYZQY = new SB_JRQYCWBB_YHL_SYZQYBDBEntity();
                            EntitySYZQY.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> lstEntitySYZQY = ScreenSB_JRQYCWBB_YHL_SYZQYBDB(EntitySYZQY);
                            // BankSYZQYBDBEntity names its columns period first (BNJE_MGS_SSZB),
                            // while the stored entity names them item first (SSZB_BNJE), so each
                            // line below maps one name form to the other.
                            List<BankSYZQYBDBEntity> lstNewEntitySYZQY = ReportHelper.GetTemplate<BankSYZQYBDBEntity>(ReportTemplate.BankSYZQYBDB.ToString(), dTemplate[ReportTemplate.BankSYZQYBDB.ToString()].MBNR);
                            if (lstEntitySYZQY != null)
                            {
                                for (int iCount = 0; iCount < lstEntitySYZQY.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntitySYZQY[iCount].ZJ)) lstNewEntitySYZQY[iCount].ZJ = lstEntitySYZQY[iCount].ZJ;
                                    // The pattern: stored X_BNJE goes to BNJE_MGS_X for the seven
                                    // items SSZB, ZBGJ, JKCG, YYGJ, YBFXZB, WFPLR and QT.
                                    if (lstEntitySYZQY[iCount].SSZB_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_SSZB = lstEntitySYZQY[iCount].SSZB_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].ZBGJ_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_ZBGJ = lstEntitySYZQY[iCount].ZBGJ_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].JKCG_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_JKCG = lstEntitySYZQY[iCount].JKCG_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YYGJ_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_YYGJ = lstEntitySYZQY[iCount].YYGJ_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YBFXZB_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_YBFXZB = lstEntitySYZQY[iCount].YBFXZB_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].WFPLR_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_WFPLR = lstEntitySYZQY[iCount].WFPLR_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].QT_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_QT = lstEntitySYZQY[iCount].QT_BNJE.ToString();
                                    // SSGDQY and the total have no MGS part in the target name,
                                    // and the stored SSZQYHJ_BNJE lands in BNJE_SYZQYHJ, so the
                                    // item text differs between the two sides and a search for one
                                    // name will not find the other.
                                    if (lstEntitySYZQY[iCount].SSGDQY_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_SSGDQY = lstEntitySYZQY[iCount].SSGDQY_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].SSZQYHJ_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_SYZQYHJ = lstEntitySYZQY[iCount].SSZQYHJ_BNJE.ToString();
                                    // The SNJE lines repeat the nine BNJE mappings above in the
                                    // same order, giving eighteen amounts in all.
                                    if (lstEntitySYZQY[iCount].SSZB_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_SSZB = lstEntitySYZQY[iCount].SSZB_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].ZBGJ_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_ZBGJ = lstEntitySYZQY[iCount].ZBGJ_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].JKCG_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_JKCG = lstEntitySYZQY[iCount].JKCG_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YYGJ_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_YYGJ = lstEntitySYZQY[iCount].YYGJ_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YBFXZB_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_YBFXZB = lstEntitySYZQY[iCount].YBFXZB_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].WFPLR_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_WFPLR = lstEntitySYZQY[iCount].WFPLR_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].QT_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_QT = lstEntitySYZQY[iCount].QT_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].SSGDQY_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_SSGDQY = lstEntitySYZQY[iCount].SSGDQY_SNJE.ToString();
                                    // As with the BNJE total, stored SSZQYHJ_SNJE maps to
                                    // SNJE_SYZQYHJ.
                                    if (lstEntitySYZQY[iCount].SSZQYHJ_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_SYZQYHJ = lstEntitySYZQY[iCount].SSZQYHJ_SNJE.ToString();
                                    lstNewEntitySYZQY[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Template, second argument and key are all BankSYZQYBDB.
                            ReportDataGrid<BankSYZQYBDBEntity> dgdSYZQY = ReportHelper.GenerateForm<BankSYZQYBDBEntity>(ReportTemplate.BankSYZQYBDB.ToString(), ReportTemplate.BankSYZQYBDB.ToString(), dTemplate[ReportTemplate.BankSYZQYBDB.ToString()].MBNR, lstNewEntitySYZQY, IsReadOnly);
                            dicResults.Add(ReportTemplate.BankSYZQYBDB.ToString(), dgdSYZQY);
                        }
                        #endregion

                        #region 银行现金流量表 年报
                        {
                            SB_JRQYCWBB_YHL_XJLLBEntity EntityXJLLB = new SB_JRQYCWBB_YHL_XJLLBEntity();
                            EntityXJLLB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_YHL_XJLLBEntity> lstEntityXJLLB = ScreenSB_JRQYCWBB_YHL_XJLLB(EntityXJLLB);
                            // Rows come from the BankXJLLB template.
                            List<BankXJLLBEntity> lstNewEntityXJLLB = ReportHelper.GetTemplate<BankXJLLBEntity>(ReportTemplate.BankXJLLB.ToString(), dTemplate[ReportTemplate.BankXJLLB.ToString()].MBNR);
                            if (lstEntityXJLLB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityXJLLB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityXJLLB[iCount].ZJ)) lstNewEntityXJLLB[iCount].ZJ = lstEntityXJLLB[iCount].ZJ;
                                    // Same four-field copy as the bank LRB block: BQJE, SNJE,
                                    // BQJE1 and SNJE1, each only when not null.
                                    if (lstEntityXJLLB[iCount].BQJE != null) lstNewEntityXJLLB[iCount].BQJE = lstEntityXJLLB[iCount].BQJE.ToString();
                                    if (lstEntityXJLLB[iCount].SNJE != null) lstNewEntityXJLLB[iCount].SNJE = lstEntityXJLLB[iCount].SNJE.ToString();
                                    if (lstEntityXJLLB[iCount].BQJE1 != null) lstNewEntityXJLLB[iCount].BQJE1 = lstEntityXJLLB[iCount].BQJE1.ToString();
                                    if (lstEntityXJLLB[iCount].SNJE1 != null) lstNewEntityXJLLB[iCount].SNJE1 = lstEntityXJLLB[iCount].SNJE1.ToString();
                                    lstNewEntityXJLLB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Built and stored under BankXJLLB with no extra cell styling.
                            ReportDataGrid<BankXJLLBEntity> dgdXJLLB = ReportHelper.GenerateForm<BankXJLLBEntity>(ReportTemplate.BankXJLLB.ToString(), ReportTemplate.BankXJLLB.ToString(), dTemplate[ReportTemplate.BankXJLLB.ToString()].MBNR, lstNewEntityXJLLB, IsReadOnly);
                            dicResults.Add(ReportTemplate.BankXJLLB.ToString(), dgdXJLLB);
                        }
                        #endregion

                        #region 银行资产负债表 ．年报
                        {
                            SB_JRQYCWBB_YHL_ZCFZBEntity EntityZCFZB = new SB_JRQYCWBB_YHL_ZCFZBEntity();
                            EntityZCFZB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_YHL_ZCFZBEntity> lstEntityZCFZB = ScreenSB_JRQYCWBB_YHL_ZCFZB(EntityZCFZB);
                            // The bank balance-sheet row type uses NCS and NMS field names while
                            // the stored entity uses NCYE and QMYE.
                            List<BankZCFZBEntity> lstNewEntityZCFZB = ReportHelper.GetTemplate<BankZCFZBEntity>(ReportTemplate.BankZCFZB.ToString(), dTemplate[ReportTemplate.BankZCFZB.ToString()].MBNR);
                            if (lstEntityZCFZB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityZCFZB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityZCFZB[iCount].ZJ)) lstNewEntityZCFZB[iCount].ZJ = lstEntityZCFZB[iCount].ZJ;
                                    // Mapping: NCYE1 to NCS1, QMYE1 to NMS1, NCYE2 to NCS2, QMYE2
                                    // to NMS2. For instance, a stored row with NCYE2 = 800 and
                                    // QMYE2 = null sets only NCS2, to the text of 800.
                                    if (lstEntityZCFZB[iCount].NCYE1 != null) lstNewEntityZCFZB[iCount].NCS1 = lstEntityZCFZB[iCount].NCYE1.ToString();
                                    if (lstEntityZCFZB[iCount].QMYE1 != null) lstNewEntityZCFZB[iCount].NMS1 = lstEntityZCFZB[iCount].QMYE1.ToString();
                                    if (lstEntityZCFZB[iCount].NCYE2 != null) lstNewEntityZCFZB[iCount].NCS2 = lstEntityZCFZB[iCount].NCYE2.ToString();
                                    if (lstEntityZCFZB[iCount].QMYE2 != null) lstNewEntityZCFZB[iCount].NMS2 = lstEntityZCFZB[iCount].QMYE2.ToString();

                                    // Marked even when none of the four amounts was copied.
                                    lstNewEntityZCFZB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // The grid is stored under BankZCFZB, the last of the four keys for
                            // this case.
                            ReportDataGrid<BankZCFZBEntity> dgdZCFZB = ReportHelper.GenerateForm<BankZCFZBEntity>(ReportTemplate.BankZCFZB.ToString(), ReportTemplate.BankZCFZB.ToString(), dTemplate[ReportTemplate.BankZCFZB.ToString()].MBNR, lstNewEntityZCFZB, IsReadOnly);
                            dicResults.Add(ReportTemplate.BankZCFZB.ToString(), dgdZCFZB);
                        }
                        #endregion
                        // Ends the ZL1001036 case with four grids.
                        break;
                    #endregion

                    #region 保险
                    // Mirrors the bank case report for report: same order, same field lists and
                    // the same renamed mappings, but with BXL stored entities and Insurance
                    // templates.
                    case "ZL1001038":
                        #region 保险利润表.
                        {
                            SB_JRQYCWBB_BXL_LRBEntity EntityLRB = new SB_JRQYCWBB_BXL_LRBEntity();
                            EntityLRB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_BXL_LRBEntity> lstEntityLRB = ScreenSB_JRQYCWBB_BXL_LRB(EntityLRB);
                            // Rows come from the InsuranceLRB template, which dTemplate must
                            // contain.
                            List<InsuranceLRBEntity> lstNewEntityLRB = ReportHelper.GetTemplate<InsuranceLRBEntity>(ReportTemplate.InsuranceLRB.ToString(), dTemplate[ReportTemplate.InsuranceLRB.ToString()].MBNR);
                            if (lstEntityLRB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityLRB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityLRB[iCount].ZJ)) lstNewEntityLRB[iCount].ZJ = lstEntityLRB[iCount].ZJ;
                                    // BQJE, SNJE, BQJE1 and SNJE1 are copied under the same names,
                                    // as in the bank LRB block.
                                    if (lstEntityLRB[iCount].BQJE != null) lstNewEntityLRB[iCount].BQJE = lstEntityLRB[iCount].BQJE.ToString();
                                    if (lstEntityLRB[iCount].SNJE != null) lstNewEntityLRB[iCount].SNJE = lstEntityLRB[iCount].SNJE.ToString();
                                    if (lstEntityLRB[iCount].BQJE1 != null) lstNewEntityLRB[iCount].BQJE1 = lstEntityLRB[iCount].BQJE1.ToString();
                                    if (lstEntityLRB[iCount].SNJE1 != null) lstNewEntityLRB[iCount].SNJE1 = lstEntityLRB[iCount].SNJE1.ToString();
                                    lstNewEntityLRB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Both names and the key are InsuranceLRB.
                            ReportDataGrid<InsuranceLRBEntity> dgdLRB = ReportHelper.GenerateForm<InsuranceLRBEntity>(ReportTemplate.InsuranceLRB.ToString(), ReportTemplate.InsuranceLRB.ToString(), dTemplate[ReportTemplate.InsuranceLRB.ToString()].MBNR, lstNewEntityLRB, IsReadOnly);
                            dicResults.Add(ReportTemplate.InsuranceLRB.ToString(), dgdLRB);
                        }
                        #endregion

                        #region 保险所有者权益变动表.
                        {
                            SB_JRQYCWBB_BXL_SYZQYBDBEntity EntitySYZQY = new SB_JRQYCWBB_BXL_SYZQYBDBEntity();
                            EntitySYZQY.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> lstEntitySYZQY = ScreenSB_JRQYCWBB_BXL_SYZQYBDB(EntitySYZQY);
                            // InsuranceSYZQYBDBEntity uses the same period-first column names as
                            // the bank row type.
                            List<InsuranceSYZQYBDBEntity> lstNewEntitySYZQY = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>(ReportTemplate.InsuranceSYZQYBDB.ToString(), dTemplate[ReportTemplate.InsuranceSYZQYBDB.ToString()].MBNR);
                            if (lstEntitySYZQY != null)
                            {
                                for (int iCount = 0; iCount < lstEntitySYZQY.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntitySYZQY[iCount].ZJ)) lstNewEntitySYZQY[iCount].ZJ = lstEntitySYZQY[iCount].ZJ;
                                    // Stored item-first names map to BNJE_MGS_ fields, the same
                                    // renaming as the bank SYZQYBDB block.
                                    if (lstEntitySYZQY[iCount].SSZB_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_SSZB = lstEntitySYZQY[iCount].SSZB_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].ZBGJ_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_ZBGJ = lstEntitySYZQY[iCount].ZBGJ_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].JKCG_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_JKCG = lstEntitySYZQY[iCount].JKCG_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YYGJ_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_YYGJ = lstEntitySYZQY[iCount].YYGJ_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YBFXZB_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_YBFXZB = lstEntitySYZQY[iCount].YBFXZB_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].WFPLR_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_WFPLR = lstEntitySYZQY[iCount].WFPLR_BNJE.ToString();
                                    // Every current-year and prior-year field is copied whenever
                                    // it is not null.
                                    if (lstEntitySYZQY[iCount].QT_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_QT = lstEntitySYZQY[iCount].QT_BNJE.ToString();
                                    // SSGDQY and SSZQYHJ map to BNJE_SSGDQY and BNJE_SYZQYHJ,
                                    // without the MGS part.
                                    if (lstEntitySYZQY[iCount].SSGDQY_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_SSGDQY = lstEntitySYZQY[iCount].SSGDQY_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].SSZQYHJ_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_SYZQYHJ = lstEntitySYZQY[iCount].SSZQYHJ_BNJE.ToString();
                                    // The nine SNJE mappings follow in the same order, eighteen
                                    // amounts in all.
                                    if (lstEntitySYZQY[iCount].SSZB_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_SSZB = lstEntitySYZQY[iCount].SSZB_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].ZBGJ_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_ZBGJ = lstEntitySYZQY[iCount].ZBGJ_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].JKCG_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_JKCG = lstEntitySYZQY[iCount].JKCG_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YYGJ_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_YYGJ = lstEntitySYZQY[iCount].YYGJ_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YBFXZB_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_YBFXZB = lstEntitySYZQY[iCount].YBFXZB_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].WFPLR_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_WFPLR = lstEntitySYZQY[iCount].WFPLR_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].QT_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_QT = lstEntitySYZQY[iCount].QT_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].SSGDQY_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_SSGDQY = lstEntitySYZQY[iCount].SSGDQY_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].SSZQYHJ_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_SYZQYHJ = lstEntitySYZQY[iCount].SSZQYHJ_SNJE.ToString();
                                    lstNewEntitySYZQY[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Stored under InsuranceSYZQYBDB.
                            ReportDataGrid<InsuranceSYZQYBDBEntity> dgdSYZQY = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>(ReportTemplate.InsuranceSYZQYBDB.ToString(), ReportTemplate.InsuranceSYZQYBDB.ToString(), dTemplate[ReportTemplate.InsuranceSYZQYBDB.ToString()].MBNR, lstNewEntitySYZQY, IsReadOnly);
                            dicResults.Add(ReportTemplate.InsuranceSYZQYBDB.ToString(), dgdSYZQY);
                        }
                        #endregion

                        #region 保险现金流量表.
                        {
                            SB_JRQYCWBB_BXL_XJLLBEntity EntityXJLLB = new SB_JRQYCWBB_BXL_XJLLBEntity();
                            EntityXJLLB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_BXL_XJLLBEntity> lstEntityXJLLB = ScreenSB_JRQYCWBB_BXL_XJLLB(EntityXJLLB);
                            // Rows come from the InsuranceXJLLB template.
                            List<InsuranceXJLLBEntity> lstNewEntityXJLLB = ReportHelper.GetTemplate<InsuranceXJLLBEntity>(ReportTemplate.InsuranceXJLLB.ToString(), dTemplate[ReportTemplate.InsuranceXJLLB.ToString()].MBNR);
                            if (lstEntityXJLLB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityXJLLB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityXJLLB[iCount].ZJ)) lstNewEntityXJLLB[iCount].ZJ = lstEntityXJLLB[iCount].ZJ;
                                    // The same four amounts as the bank XJLLB block are copied by
                                    // name.
                                    if (lstEntityXJLLB[iCount].BQJE != null) lstNewEntityXJLLB[iCount].BQJE = lstEntityXJLLB[iCount].BQJE.ToString();
                                    if (lstEntityXJLLB[iCount].SNJE != null) lstNewEntityXJLLB[iCount].SNJE = lstEntityXJLLB[iCount].SNJE.ToString();
                                    if (lstEntityXJLLB[iCount].BQJE1 != null) lstNewEntityXJLLB[iCount].BQJE1 = lstEntityXJLLB[iCount].BQJE1.ToString();
                                    if (lstEntityXJLLB[iCount].SNJE1 != null) lstNewEntityXJLLB[iCount].SNJE1 = lstEntityXJLLB[iCount].SNJE1.ToString();
                                    lstNewEntityXJLLB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Stored under InsuranceXJLLB.
                            ReportDataGrid<InsuranceXJLLBEntity> dgdXJLLB = ReportHelper.GenerateForm<InsuranceXJLLBEntity>(ReportTemplate.InsuranceXJLLB.ToString(), ReportTemplate.InsuranceXJLLB.ToString(), dTemplate[ReportTemplate.InsuranceXJLLB.ToString()].MBNR, lstNewEntityXJLLB, IsReadOnly);
                            dicResults.Add(ReportTemplate.InsuranceXJLLB.ToString(), dgdXJLLB);
                        }
                        #endregion

                        #region 保险资产负债表-年度.
                        {
                            SB_JRQYCWBB_BXL_ZCFZBEntity EntityZCFZB = new SB_JRQYCWBB_BXL_ZCFZBEntity();
                            EntityZCFZB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_BXL_ZCFZBEntity> lstEntityZCFZB = ScreenSB_JRQYCWBB_BXL_ZCFZB(EntityZCFZB);
                            // InsuranceZCFZBEntity, like the bank row type, holds NCS and NMS
                            // fields.
                            List<InsuranceZCFZBEntity> lstNewEntityZCFZB = ReportHelper.GetTemplate<InsuranceZCFZBEntity>(ReportTemplate.InsuranceZCFZB.ToString(), dTemplate[ReportTemplate.InsuranceZCFZB.ToString()].MBNR);
                            if (lstEntityZCFZB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityZCFZB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityZCFZB[iCount].ZJ)) lstNewEntityZCFZB[iCount].ZJ = lstEntityZCFZB[iCount].ZJ;
                                    // Same renaming as the bank balance sheet: NCYE to NCS and
                                    // QMYE to NMS, with the 1 and 2 suffixes kept.
                                    if (lstEntityZCFZB[iCount].NCYE1 != null) lstNewEntityZCFZB[iCount].NCS1 = lstEntityZCFZB[iCount].NCYE1.ToString();
                                    if (lstEntityZCFZB[iCount].QMYE1 != null) lstNewEntityZCFZB[iCount].NMS1 = lstEntityZCFZB[iCount].QMYE1.ToString();
                                    if (lstEntityZCFZB[iCount].NCYE2 != null) lstNewEntityZCFZB[iCount].NCS2 = lstEntityZCFZB[iCount].NCYE2.ToString();
                                    if (lstEntityZCFZB[iCount].QMYE2 != null) lstNewEntityZCFZB[iCount].NMS2 = lstEntityZCFZB[iCount].QMYE2.ToString();

                                    lstNewEntityZCFZB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Stored under InsuranceZCFZB, the last key for this case.
                            ReportDataGrid<InsuranceZCFZBEntity> dgdZCFZB = ReportHelper.GenerateForm<InsuranceZCFZBEntity>(ReportTemplate.InsuranceZCFZB.ToString(), ReportTemplate.InsuranceZCFZB.ToString(), dTemplate[ReportTemplate.InsuranceZCFZB.ToString()].MBNR, lstNewEntityZCFZB, IsReadOnly);
                            dicResults.Add(ReportTemplate.InsuranceZCFZB.ToString(), dgdZCFZB);
                        }
                        #endregion
                        // Ends the ZL1001038 case with four grids.
                        break;
                    #endregion

                    #region 证券
                    // Same four reports and order as the bank and insurance cases, but its balance
                    // sheet keeps NCYE and QMYE names on both sides.
                    case "ZL1001037":
                        #region 证券利润表
                        {
                            SB_JRQYCWBB_ZQL_LRBEntity EntityLRB = new SB_JRQYCWBB_ZQL_LRBEntity();
                            EntityLRB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_ZQL_LRBEntity> lstEntityLRB = ScreenSB_JRQYCWBB_ZQL_LRB(EntityLRB);
                            // Rows come from the SecurityLRB template.
                            List<SecurityLRBEntity> lstNewEntityLRB = ReportHelper.GetTemplate<SecurityLRBEntity>(ReportTemplate.SecurityLRB.ToString(), dTemplate[ReportTemplate.SecurityLRB.ToString()].MBNR);
                            if (lstEntityLRB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityLRB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityLRB[iCount].ZJ)) lstNewEntityLRB[iCount].ZJ = lstEntityLRB[iCount].ZJ;
                                    // BQJE, SNJE, BQJE1 and SNJE1 are copied under the same names.
                                    if (lstEntityLRB[iCount].BQJE != null) lstNewEntityLRB[iCount].BQJE = lstEntityLRB[iCount].BQJE.ToString();
                                    if (lstEntityLRB[iCount].SNJE != null) lstNewEntityLRB[iCount].SNJE = lstEntityLRB[iCount].SNJE.ToString();
                                    if (lstEntityLRB[iCount].BQJE1 != null) lstNewEntityLRB[iCount].BQJE1 = lstEntityLRB[iCount].BQJE1.ToString();
                                    if (lstEntityLRB[iCount].SNJE1 != null) lstNewEntityLRB[iCount].SNJE1 = lstEntityLRB[iCount].SNJE1.ToString();
                                    lstNewEntityLRB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Both names and the key are SecurityLRB.
                            ReportDataGrid<SecurityLRBEntity> dgdLRB = ReportHelper.GenerateForm<SecurityLRBEntity>(ReportTemplate.SecurityLRB.ToString(), ReportTemplate.SecurityLRB.ToString(), dTemplate[ReportTemplate.SecurityLRB.ToString()].MBNR, lstNewEntityLRB, IsReadOnly);
                            dicResults.Add(ReportTemplate.SecurityLRB.ToString(), dgdLRB);
                        }
                        #endregion

                        #region 证券所有者权益变动表
                        {
                            SB_JRQYCWBB_ZQL_SYZQYBDBEntity EntitySYZQY = new SB_JRQYCWBB_ZQL_SYZQYBDBEntity();
                            EntitySYZQY.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> lstEntitySYZQY = ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(EntitySYZQY);
                            // SecuritySYZQYBDBEntity has the period-first column names seen in the
                            // bank and insurance blocks.
                            List<SecuritySYZQYBDBEntity> lstNewEntitySYZQY = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>(ReportTemplate.SecuritySYZQYBDB.ToString(), dTemplate[ReportTemplate.SecuritySYZQYBDB.ToString()].MBNR);
                            if (lstEntitySYZQY != null)
                            {
                                for (int iCount = 0; iCount < lstEntitySYZQY.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntitySYZQY[iCount].ZJ)) lstNewEntitySYZQY[iCount].ZJ = lstEntitySYZQY[iCount].ZJ;
                                    // The same eighteen item-first to period-first mappings as the
                                    // bank and insurance blocks follow.
                                    if (lstEntitySYZQY[iCount].SSZB_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_SSZB = lstEntitySYZQY[iCount].SSZB_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].ZBGJ_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_ZBGJ = lstEntitySYZQY[iCount].ZBGJ_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].JKCG_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_JKCG = lstEntitySYZQY[iCount].JKCG_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YYGJ_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_YYGJ = lstEntitySYZQY[iCount].YYGJ_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YBFXZB_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_YBFXZB = lstEntitySYZQY[iCount].YBFXZB_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].WFPLR_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_WFPLR = lstEntitySYZQY[iCount].WFPLR_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].QT_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_MGS_QT = lstEntitySYZQY[iCount].QT_BNJE.ToString();
                                    // As elsewhere, SSGDQY and SSZQYHJ drop the MGS part in the
                                    // target name.
                                    if (lstEntitySYZQY[iCount].SSGDQY_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_SSGDQY = lstEntitySYZQY[iCount].SSGDQY_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].SSZQYHJ_BNJE != null) lstNewEntitySYZQY[iCount].BNJE_SYZQYHJ = lstEntitySYZQY[iCount].SSZQYHJ_BNJE.ToString();
                                    if (lstEntitySYZQY[iCount].SSZB_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_SSZB = lstEntitySYZQY[iCount].SSZB_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].ZBGJ_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_ZBGJ = lstEntitySYZQY[iCount].ZBGJ_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].JKCG_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_JKCG = lstEntitySYZQY[iCount].JKCG_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YYGJ_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_YYGJ = lstEntitySYZQY[iCount].YYGJ_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].YBFXZB_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_YBFXZB = lstEntitySYZQY[iCount].YBFXZB_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].WFPLR_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_WFPLR = lstEntitySYZQY[iCount].WFPLR_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].QT_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_MGS_QT = lstEntitySYZQY[iCount].QT_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].SSGDQY_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_SSGDQY = lstEntitySYZQY[iCount].SSGDQY_SNJE.ToString();
                                    if (lstEntitySYZQY[iCount].SSZQYHJ_SNJE != null) lstNewEntitySYZQY[iCount].SNJE_SYZQYHJ = lstEntitySYZQY[iCount].SSZQYHJ_SNJE.ToString();
                                    lstNewEntitySYZQY[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Stored under SecuritySYZQYBDB.
                            ReportDataGrid<SecuritySYZQYBDBEntity> dgdSYZQY = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>(ReportTemplate.SecuritySYZQYBDB.ToString(), ReportTemplate.SecuritySYZQYBDB.ToString(), dTemplate[ReportTemplate.SecuritySYZQYBDB.ToString()].MBNR, lstNewEntitySYZQY, IsReadOnly);
                            dicResults.Add(ReportTemplate.SecuritySYZQYBDB.ToString(), dgdSYZQY);
                        }
                        #endregion

                        #region 证券现金流量表
                        {
                            SB_JRQYCWBB_ZQL_XJLLBEntity EntityXJLLB = new SB_JRQYCWBB_ZQL_XJLLBEntity();
                            EntityXJLLB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_ZQL_XJLLBEntity> lstEntityXJLLB = ScreenSB_JRQYCWBB_ZQL_XJLLB(EntityXJLLB);
                            // Rows come from the SecurityXJLLB template.
                            List<SecurityXJLLBEntity> lstNewEntityXJLLB = ReportHelper.GetTemplate<SecurityXJLLBEntity>(ReportTemplate.SecurityXJLLB.ToString(), dTemplate[ReportTemplate.SecurityXJLLB.ToString()].MBNR);
                            if (lstEntityXJLLB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityXJLLB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityXJLLB[iCount].ZJ)) lstNewEntityXJLLB[iCount].ZJ = lstEntityXJLLB[iCount].ZJ;
                                    // The same four amounts as the other XJLLB blocks with
                                    // numbered fields.
                                    if (lstEntityXJLLB[iCount].BQJE != null) lstNewEntityXJLLB[iCount].BQJE = lstEntityXJLLB[iCount].BQJE.ToString();
                                    if (lstEntityXJLLB[iCount].SNJE != null) lstNewEntityXJLLB[iCount].SNJE = lstEntityXJLLB[iCount].SNJE.ToString();
                                    if (lstEntityXJLLB[iCount].BQJE1 != null) lstNewEntityXJLLB[iCount].BQJE1 = lstEntityXJLLB[iCount].BQJE1.ToString();
                                    if (lstEntityXJLLB[iCount].SNJE1 != null) lstNewEntityXJLLB[iCount].SNJE1 = lstEntityXJLLB[iCount].SNJE1.ToString();
                                    lstNewEntityXJLLB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Stored under SecurityXJLLB.
                            ReportDataGrid<SecurityXJLLBEntity> dgdXJLLB = ReportHelper.GenerateForm<SecurityXJLLBEntity>(ReportTemplate.SecurityXJLLB.ToString(), ReportTemplate.SecurityXJLLB.ToString(), dTemplate[ReportTemplate.SecurityXJLLB.ToString()].MBNR, lstNewEntityXJLLB, IsReadOnly);
                            dicResults.Add(ReportTemplate.SecurityXJLLB.ToString(), dgdXJLLB);
                        }
                        #endregion

                        #region 证券资产负债表-年度
                        {
                            SB_JRQYCWBB_ZQL_ZCFZBEntity EntityZCFZB = new SB_JRQYCWBB_ZQL_ZCFZBEntity();
                            EntityZCFZB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_ZQL_ZCFZBEntity> lstEntityZCFZB = ScreenSB_JRQYCWBB_ZQL_ZCFZB(EntityZCFZB);
                            // Rows come from the SecurityZCFZB template.
                            List<SecurityZCFZBEntity> lstNewEntityZCFZB = ReportHelper.GetTemplate<SecurityZCFZBEntity>(ReportTemplate.SecurityZCFZB.ToString(), dTemplate[ReportTemplate.SecurityZCFZB.ToString()].MBNR);
                            if (lstEntityZCFZB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityZCFZB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityZCFZB[iCount].ZJ)) lstNewEntityZCFZB[iCount].ZJ = lstEntityZCFZB[iCount].ZJ;
                                    // Unlike the bank and insurance balance sheets,
                                    // SecurityZCFZBEntity has QMYE1, NCYE1, QMYE2 and NCYE2
                                    // fields, so values keep their names.
                                    if (lstEntityZCFZB[iCount].QMYE1 != null) lstNewEntityZCFZB[iCount].QMYE1 = lstEntityZCFZB[iCount].QMYE1.ToString();
                                    if (lstEntityZCFZB[iCount].NCYE1 != null) lstNewEntityZCFZB[iCount].NCYE1 = lstEntityZCFZB[iCount].NCYE1.ToString();
                                    if (lstEntityZCFZB[iCount].QMYE2 != null) lstNewEntityZCFZB[iCount].QMYE2 = lstEntityZCFZB[iCount].QMYE2.ToString();
                                    if (lstEntityZCFZB[iCount].NCYE2 != null) lstNewEntityZCFZB[iCount].NCYE2 = lstEntityZCFZB[iCount].NCYE2.ToString();
                                    lstNewEntityZCFZB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Stored under SecurityZCFZB, the last key for this case.
                            ReportDataGrid<SecurityZCFZBEntity> dgdZCFZB = ReportHelper.GenerateForm<SecurityZCFZBEntity>(ReportTemplate.SecurityZCFZB.ToString(), ReportTemplate.SecurityZCFZB.ToString(), dTemplate[ReportTemplate.SecurityZCFZB.ToString()].MBNR, lstNewEntityZCFZB, IsReadOnly);
                            dicResults.Add(ReportTemplate.SecurityZCFZB.ToString(), dgdZCFZB);
                        }
                        #endregion
                        // Ends the ZL1001037 case with four grids.
                        break;
                    #endregion

                    #region 担保
                    // Builds LRJLRFPB, SYZQYZJBDB and ZCFZB grids, three in all. These stored
                    // entities use their own field names (SNS/BNS, JE1/JE2, NCS/NMS), each copied
                    // under the same name.
                    case "ZL1001039":
                        #region 担保利润分配表.年报
                        {
                            //担保利润表
                            SB_JRQYCWBB_DBL_LRJLRFPBEntity EntityLRJLRFPB = new SB_JRQYCWBB_DBL_LRJLRFPBEntity();
                            // As in every other block, CZWDBH is the only value set on the query
                            // entity.
                            EntityLRJLRFPB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> lstEntityLRJLRFPB = ScreenSB_JRQYCWBB_DBL_LRJLRFPB(EntityLRJLRFPB);
                            // Rows come from the GuaranteeLRJLRFPB template, which dTemplate must
                            // contain.
                            List<GuaranteeLRJLRFPBEntity> lstNewEntityLRJLRFPB = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>(ReportTemplate.GuaranteeLRJLRFPB.ToString(), dTemplate[ReportTemplate.GuaranteeLRJLRFPB.ToString()].MBNR);
                            if (lstEntityLRJLRFPB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityLRJLRFPB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityLRJLRFPB[iCount].ZJ)) lstNewEntityLRJLRFPB[iCount].ZJ = lstEntityLRJLRFPB[iCount].ZJ;
                                    // SNS1, BNS1, SNS2 and BNS2 are copied across under the same
                                    // names, each only when not null.
                                    if (lstEntityLRJLRFPB[iCount].SNS1 != null) lstNewEntityLRJLRFPB[iCount].SNS1 = lstEntityLRJLRFPB[iCount].SNS1.ToString();
                                    if (lstEntityLRJLRFPB[iCount].BNS1 != null) lstNewEntityLRJLRFPB[iCount].BNS1 = lstEntityLRJLRFPB[iCount].BNS1.ToString();
                                    if (lstEntityLRJLRFPB[iCount].SNS2 != null) lstNewEntityLRJLRFPB[iCount].SNS2 = lstEntityLRJLRFPB[iCount].SNS2.ToString();
                                    if (lstEntityLRJLRFPB[iCount].BNS2 != null) lstNewEntityLRJLRFPB[iCount].BNS2 = lstEntityLRJLRFPB[iCount].BNS2.ToString();
                                    lstNewEntityLRJLRFPB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Both names and the key are GuaranteeLRJLRFPB.
                            ReportDataGrid<GuaranteeLRJLRFPBEntity> dgdLRJLRFPB = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>(ReportTemplate.GuaranteeLRJLRFPB.ToString(), ReportTemplate.GuaranteeLRJLRFPB.ToString(), dTemplate[ReportTemplate.GuaranteeLRJLRFPB.ToString()].MBNR, lstNewEntityLRJLRFPB, IsReadOnly);
                            dicResults.Add(ReportTemplate.GuaranteeLRJLRFPB.ToString(), dgdLRJLRFPB);
                        }
                        #endregion

                        #region 担保所有者权益变动表
                        {
                            //担保所有者权益变动表
                            SB_JRQYCWBB_DBL_SYZQYZJBDBEntity EntitySYZQYZJ = new SB_JRQYCWBB_DBL_SYZQYZJBDBEntity();
                            EntitySYZQYZJ.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> lstEntitySYZQYZJ = ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(EntitySYZQYZJ);
                            // Rows come from the GuaranteeSYZQYZJBDB template.
                            List<GuaranteeSYZQYZJBDBEntity> lstNewEntitySYZQYZJ = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>(ReportTemplate.GuaranteeSYZQYZJBDB.ToString(), dTemplate[ReportTemplate.GuaranteeSYZQYZJBDB.ToString()].MBNR);
                            if (lstEntitySYZQYZJ != null)
                            {
                                for (int iCount = 0; iCount < lstEntitySYZQYZJ.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntitySYZQYZJ[iCount].ZJ)) lstNewEntitySYZQYZJ[iCount].ZJ = lstEntitySYZQYZJ[iCount].ZJ;
                                    // Only two amounts, JE1 and JE2, are overlaid on this report's
                                    // rows.
                                    if (lstEntitySYZQYZJ[iCount].JE1 != null) lstNewEntitySYZQYZJ[iCount].JE1 = lstEntitySYZQYZJ[iCount].JE1.ToString();
                                    if (lstEntitySYZQYZJ[iCount].JE2 != null) lstNewEntitySYZQYZJ[iCount].JE2 = lstEntitySYZQYZJ[iCount].JE2.ToString();
                                    lstNewEntitySYZQYZJ[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Stored under GuaranteeSYZQYZJBDB.
                            ReportDataGrid<GuaranteeSYZQYZJBDBEntity> dgdSYZQYZJBDB = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>(ReportTemplate.GuaranteeSYZQYZJBDB.ToString(), ReportTemplate.GuaranteeSYZQYZJBDB.ToString(), dTemplate[ReportTemplate.GuaranteeSYZQYZJBDB.ToString()].MBNR, lstNewEntitySYZQYZJ, IsReadOnly);
                            dicResults.Add(ReportTemplate.GuaranteeSYZQYZJBDB.ToString(), dgdSYZQYZJBDB);
                        }
                        #endregion

                        #region 担保资产负债表
                        {

                            SB_JRQYCWBB_DBL_ZCFZBEntity EntityZCFZB = new SB_JRQYCWBB_DBL_ZCFZBEntity();
                            EntityZCFZB.CZWDBH = _CZWDBH;
                            List<SB_JRQYCWBB_DBL_ZCFZBEntity> lstEntityZCFZB = ScreenSB_JRQYCWBB_DBL_ZCFZB(EntityZCFZB);
                            // Rows come from the GuaranteeZCFZB template.
                            List<GuaranteeZCFZBEntity> lstNewEntityZCFZB = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>(ReportTemplate.GuaranteeZCFZB.ToString(), dTemplate[ReportTemplate.GuaranteeZCFZB.ToString()].MBNR);
                            if (lstEntityZCFZB != null)
                            {
                                for (int iCount = 0; iCount < lstEntityZCFZB.Count; iCount++)
                                {
                                    if (!string.IsNullOrEmpty(lstEntityZCFZB[iCount].ZJ)) lstNewEntityZCFZB[iCount].ZJ = lstEntityZCFZB[iCount].ZJ;
                                    // The stored entity already uses NCS and NMS names, so no
                                    // renaming is needed here, unlike the bank and insurance
                                    // balance sheets.
                                    if (lstEntityZCFZB[iCount].NCS1 != null) lstNewEntityZCFZB[iCount].NCS1 = lstEntityZCFZB[iCount].NCS1.ToString();
                                    if (lstEntityZCFZB[iCount].NMS1 != null) lstNewEntityZCFZB[iCount].NMS1 = lstEntityZCFZB[iCount].NMS1.ToString();
                                    if (lstEntityZCFZB[iCount].NCS2 != null) lstNewEntityZCFZB[iCount].NCS2 = lstEntityZCFZB[iCount].NCS2.ToString();
                                    if (lstEntityZCFZB[iCount].NMS2 != null) lstNewEntityZCFZB[iCount].NMS2 = lstEntityZCFZB[iCount].NMS2.ToString();
                                    lstNewEntityZCFZB[iCount].BES = ClientEntity.BaseEntity.BaseEntityState.NEWFROMDATABASE;
                                }
                            }
                            // Stored under GuaranteeZCFZB, the last key for this case.
                            ReportDataGrid<GuaranteeZCFZBEntity> dgdZCFZB = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>(ReportTemplate.GuaranteeZCFZB.ToString(), ReportTemplate.GuaranteeZCFZB.ToString(), dTemplate[ReportTemplate.GuaranteeZCFZB.ToString()].MBNR, lstNewEntityZCFZB, IsReadOnly);
                            dicResults.Add(ReportTemplate.GuaranteeZCFZB.ToString(), dgdZCFZB);
                        }
                        #endregion
                        // Ends the ZL1001039 case with three grids.
                        break;
                    #endregion
                }
                // Reached only when every report of the chosen case was built; the dictionary is
                // empty when the code matched no case.
                return dicResults;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; nothing is logged or shown to the user here.
                throw ex;
            }
        }

        #endregion

    }
}
