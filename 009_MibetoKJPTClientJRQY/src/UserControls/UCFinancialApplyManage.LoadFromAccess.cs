/*
 * Builds the report grids for one category of financial statements, chosen by the control's
 * CWBBLB_DM field, and returns them keyed by template name. For each statement in the chosen
 * category it fetches stored rows for the current _CZWDBH through a BLL Screen call and parses
 * template rows from the matching dTemplate entry's MBNR. It then lays the stored values onto the
 * template rows by position and passes the merged list to ReportHelper.GenerateForm. The method
 * reads shared state: ReportHelper.dLoadingReports, which is emptied first, and the fields
 * CWBBLB_DM, _CZWDBH and IsUpdateReport. Callers get a dictionary of object values and must cast
 * each one back to its ReportDataGrid<T>.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using System.Windows.Resources;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// 金融企业申报-贷款申请管理
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {

        #region 加载企业财务报表数据
        /// <summary>
        /// 企业财务报表通过ACCESS的解密文件获取数据,过滤
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Every step below runs inside this try. A failure at any point, such as a
            // KeyNotFoundException from a dTemplate lookup whose key the caller did not supply,
            // leaves through the catch block. The caller then gets the exception instead of a
            // dictionary that holds only some of the category's grids.
            try
            {
                // Emptied at entry, before any GetTemplate or GenerateForm call in this method.
                // When CWBBLB_DM matches no case, no ReportHelper call follows, so this method
                // leaves the collection empty.
                ReportHelper.dLoadingReports.Clear();
                // The values are ReportDataGrid<T> objects with a different T per key, so they are
                // stored as object. A consumer must know from the key which entity type to cast
                // to. Dictionary.Add throws on a duplicate key, and within each case every key is
                // added exactly once.
                Dictionary<String, Object> dReports = new Dictionary<string, object>();
                #region 财务报表集
                // The switch has no default branch. A code that matches none of the six cases,
                // including null, skips straight to the return and yields an empty dictionary.
                // Every case ends with a break and reads its own fixed set of dTemplate keys, so
                // the caller must supply all of that case's template entries.
                switch (CWBBLB_DM)
                {
                    #region 小企业资产负债表
                    // This case produces three grids, under the keys SmallEnterprisesZCFZB,
                    // SmallEnterprisesLRBYB and SmallEnterprisesXJLLBYB, and needs a dTemplate
                    // entry for each.
                    case "ZL1001003":
                        // The query entity is created with only CZWDBH set, taken from _CZWDBH, so
                        // the stored rows are selected by that value. The result may be null, and
                        // the check below allows for that.
                        List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> lstSmallEnterprisesZCFZBEntity = new UC_SB_JRQYCWBB_XQY_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_XQY_ZCFZB(new UC_SB_JRQYCWBB_XQY_ZCFZBEntity { CZWDBH = _CZWDBH });
                        // The template list decides how many rows the grid has and what they hold
                        // by default. The stored rows only overwrite fields on it. The first
                        // argument is also the dTemplate key and the dictionary key used below.
                        List<SmallEnterprisesZCFZBEntity> EntitySmallEnterprisesZCFZBEntity = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);
                        // When the fetch returns null, the template rows go to GenerateForm
                        // exactly as GetTemplate produced them, with no merged values and no
                        // change to their state.
                        if (lstSmallEnterprisesZCFZBEntity != null)
                        {
                            // Stored rows are matched to template rows by index alone, not by any
                            // key field. The stored list must therefore hold no more rows than the
                            // template list; otherwise the List indexer throws
                            // ArgumentOutOfRangeException and the whole load fails. Example: with
                            // 3 stored rows and 40 template rows, rows 0 to 2 are merged and rows
                            // 3 to 39 stay as the template built them.
                            for (int i = 0; i < lstSmallEnterprisesZCFZBEntity.Count; i++)
                            {
                                // ZJ is copied only when it is neither null nor empty, so a stored
                                // empty string does not wipe the template's value.
                                if (!String.IsNullOrEmpty(lstSmallEnterprisesZCFZBEntity[i].ZJ)) { EntitySmallEnterprisesZCFZBEntity[i].ZJ = lstSmallEnterprisesZCFZBEntity[i].ZJ; }
                                // Each amount is copied only when it is not null, so a missing
                                // stored amount keeps the template's value. Example: if stored row
                                // 2 has QMYE1 null and NCYE1 set to 250, template row 2 keeps its
                                // own QMYE1 and takes 250 as NCYE1.
                                if (lstSmallEnterprisesZCFZBEntity[i].QMYE1 != null) { EntitySmallEnterprisesZCFZBEntity[i].QMYE1 = lstSmallEnterprisesZCFZBEntity[i].QMYE1; }
                                if (lstSmallEnterprisesZCFZBEntity[i].NCYE1 != null) { EntitySmallEnterprisesZCFZBEntity[i].NCYE1 = lstSmallEnterprisesZCFZBEntity[i].NCYE1; }
                                if (lstSmallEnterprisesZCFZBEntity[i].QMYE2 != null) { EntitySmallEnterprisesZCFZBEntity[i].QMYE2 = lstSmallEnterprisesZCFZBEntity[i].QMYE2; }
                                if (lstSmallEnterprisesZCFZBEntity[i].NCYE2 != null) { EntitySmallEnterprisesZCFZBEntity[i].NCYE2 = lstSmallEnterprisesZCFZBEntity[i].NCYE2; }
                                // The row is marked Unchanged after its fields are assigned, so
                                // the merged row starts out unchanged whatever the setters above
                                // did to its state. Only rows whose index is below the stored
                                // count reach this assignment; the remaining template rows keep
                                // the state GetTemplate gave them.
                                EntitySmallEnterprisesZCFZBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        // GenerateForm receives the template name, a second name that is equal
                        // here, the same MBNR text that built the rows, the merged list and
                        // IsReadOnly. Every GenerateForm call in this method gets the same
                        // IsReadOnly value, so one flag governs every grid in the category.
                        ReportDataGrid<SmallEnterprisesZCFZBEntity> SmallEnterprisesZCFZBData = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, EntitySmallEnterprisesZCFZBEntity, IsReadOnly);
                        dReports.Add("SmallEnterprisesZCFZB", SmallEnterprisesZCFZBData);

                        #endregion
                        #region 小企业利润表-月报
                        // This block follows the same fetch, template and merge steps, for the two
                        // amounts BNLJJE and BYJE. The template and dictionary key is
                        // SmallEnterprisesLRBYB.
                        List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> lstSmallEnterprisesLRBYBEntity = new UC_SB_JRQYCWBB_XQY_LRB_YBBLL().ScreenUC_SB_JRQYCWBB_XQY_LRB_YB(new UC_SB_JRQYCWBB_XQY_LRB_YBEntity { CZWDBH = _CZWDBH });
                        List<SmallEnterprisesLRBYBEntity> EntitySmallEnterprisesLRBYBEntity = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);
                        if (lstSmallEnterprisesLRBYBEntity != null)
                        {
                            for (int i = 0; i < lstSmallEnterprisesLRBYBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstSmallEnterprisesLRBYBEntity[i].ZJ)) { EntitySmallEnterprisesLRBYBEntity[i].ZJ = lstSmallEnterprisesLRBYBEntity[i].ZJ; }
                                if (lstSmallEnterprisesLRBYBEntity[i].BNLJJE != null) { EntitySmallEnterprisesLRBYBEntity[i].BNLJJE = lstSmallEnterprisesLRBYBEntity[i].BNLJJE; }
                                if (lstSmallEnterprisesLRBYBEntity[i].BYJE != null) { EntitySmallEnterprisesLRBYBEntity[i].BYJE = lstSmallEnterprisesLRBYBEntity[i].BYJE; }
                                EntitySmallEnterprisesLRBYBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        // IsUpdateReport changes only the second name given to GenerateForm:
                        // SmallEnterprisesLRBYJBSBGZ when true, SmallEnterprisesLRBYB when false.
                        // The template key, the MBNR, the merged list and the dictionary key are
                        // the same in both branches, and only one branch adds, so the key is never
                        // added twice.
                        if (IsUpdateReport)
                        {
                            ReportDataGrid<SmallEnterprisesLRBYBEntity> SmallEnterprisesLRBYBData = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYJBSBGZ", dTemplate["SmallEnterprisesLRBYB"].MBNR, EntitySmallEnterprisesLRBYBEntity, IsReadOnly);
                            dReports.Add("SmallEnterprisesLRBYB", SmallEnterprisesLRBYBData);
                        }
                        else
                        {
                            // In this branch both names are SmallEnterprisesLRBYB, the same
                            // pattern as the balance sheet grid above.
                            ReportDataGrid<SmallEnterprisesLRBYBEntity> DReportData = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, EntitySmallEnterprisesLRBYBEntity, IsReadOnly);
                            dReports.Add("SmallEnterprisesLRBYB", DReportData);
                        }
                        #endregion
                        #region 小企业现金流量表-月报
                        // This block uses the same merge for BNLJJE and BYJE, read from the stored
                        // rows and written to the template rows, keyed by SmallEnterprisesXJLLBYB.
                        List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> lstSmallEnterprisesXJLLBYBEntity = new UC_SB_JRQYCWBB_XQY_XJLLB_YBBLL().ScreenUC_SB_JRQYCWBB_XQY_XJLLB_YB(new UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity { CZWDBH = _CZWDBH });
                        List<SmallEnterprisesXJLLBYBEntity> EntitySmallEnterprisesXJLLBYBEntity = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);
                        if (lstSmallEnterprisesXJLLBYBEntity != null)
                        {
                            for (int i = 0; i < lstSmallEnterprisesXJLLBYBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstSmallEnterprisesXJLLBYBEntity[i].ZJ)) { EntitySmallEnterprisesXJLLBYBEntity[i].ZJ = lstSmallEnterprisesXJLLBYBEntity[i].ZJ; }
                                if (lstSmallEnterprisesXJLLBYBEntity[i].BNLJJE != null) { EntitySmallEnterprisesXJLLBYBEntity[i].BNLJJE = lstSmallEnterprisesXJLLBYBEntity[i].BNLJJE; }
                                if (lstSmallEnterprisesXJLLBYBEntity[i].BYJE != null) { EntitySmallEnterprisesXJLLBYBEntity[i].BYJE = lstSmallEnterprisesXJLLBYBEntity[i].BYJE; }
                                EntitySmallEnterprisesXJLLBYBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        // This uses the same IsUpdateReport choice as the block above. When the
                        // flag is true, the second name becomes SmallEnterprisesXJLLBYJBSBGZ; the
                        // dictionary key stays SmallEnterprisesXJLLBYB either way.
                        if (IsUpdateReport)
                        {
                            ReportDataGrid<SmallEnterprisesXJLLBYBEntity> SmallEnterprisesXJLLBYBData = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYJBSBGZ", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, EntitySmallEnterprisesXJLLBYBEntity, IsReadOnly);
                            dReports.Add("SmallEnterprisesXJLLBYB", SmallEnterprisesXJLLBYBData);
                        }
                        else
                        {
                            ReportDataGrid<SmallEnterprisesXJLLBYBEntity> SmallEnterprisesXJLLBYBData = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, EntitySmallEnterprisesXJLLBYBEntity, IsReadOnly);
                            dReports.Add("SmallEnterprisesXJLLBYB", SmallEnterprisesXJLLBYBData);
                        }
                        #endregion
                        // The three-grid set for this case is complete; the dictionary now holds
                        // exactly three entries.
                        break;
                    #region 一般企业资产负债表
                    // This case produces four grids. Two of its template keys carry a _NEW suffix
                    // (GeneralCorporateZCFZB_NEW and GeneralCorporateLRB_NEW), and the other two
                    // do not (GeneralCorporateXJLLB and GeneralCorporateSYZQYBDB_NB).
                    case "ZL1001001":
                        List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> lstGeneralCorporateZCFZBEntity = new UC_SB_JRQYCWBB_YBQY_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_YBQY_ZCFZB(new UC_SB_JRQYCWBB_YBQY_ZCFZBEntity { CZWDBH = _CZWDBH });
                        // The template, and later the dictionary key, uses the _NEW name, while
                        // the stored rows come from the YBQY balance-sheet BLL. Both sides use the
                        // same field names, QMYE1, NCYE1, QMYE2 and NCYE2.
                        List<GeneralCorporateZCFZBEntity> EntityGeneralCorporateZCFZBEntity = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR);
                        if (lstGeneralCorporateZCFZBEntity != null)
                        {
                            for (int i = 0; i < lstGeneralCorporateZCFZBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstGeneralCorporateZCFZBEntity[i].ZJ)) { EntityGeneralCorporateZCFZBEntity[i].ZJ = lstGeneralCorporateZCFZBEntity[i].ZJ; }
                                // These four amounts are copied with the same null rule as the
                                // other reports. A stored null leaves the template's value in
                                // place.
                                if (lstGeneralCorporateZCFZBEntity[i].QMYE1 != null) { EntityGeneralCorporateZCFZBEntity[i].QMYE1 = lstGeneralCorporateZCFZBEntity[i].QMYE1; }
                                if (lstGeneralCorporateZCFZBEntity[i].NCYE1 != null) { EntityGeneralCorporateZCFZBEntity[i].NCYE1 = lstGeneralCorporateZCFZBEntity[i].NCYE1; }
                                if (lstGeneralCorporateZCFZBEntity[i].QMYE2 != null) { EntityGeneralCorporateZCFZBEntity[i].QMYE2 = lstGeneralCorporateZCFZBEntity[i].QMYE2; }
                                if (lstGeneralCorporateZCFZBEntity[i].NCYE2 != null) { EntityGeneralCorporateZCFZBEntity[i].NCYE2 = lstGeneralCorporateZCFZBEntity[i].NCYE2; }
                                EntityGeneralCorporateZCFZBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        // The two names differ here. GeneralCorporateZCFZB_NEW selects the
                        // template and the key, and GeneralCorporateZCFZB goes to GenerateForm as
                        // the second name. Renaming one string does not rename the other.
                        ReportDataGrid<GeneralCorporateZCFZBEntity> GeneralCorporateZCFZBData = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, EntityGeneralCorporateZCFZBEntity, IsReadOnly);
                        dReports.Add("GeneralCorporateZCFZB_NEW", GeneralCorporateZCFZBData);

                        #endregion
                        #region 一般企业利润表
                        // Profit rows merge two amounts, BQJE and SQJE, using the same positional
                        // pairing and null rules.
                        List<UC_SB_JRQYCWBB_YBQY_LRBEntity> lstGeneralCorporateLRBEntity = new UC_SB_JRQYCWBB_YBQY_LRBBLL().ScreenUC_SB_JRQYCWBB_YBQY_LRB(new UC_SB_JRQYCWBB_YBQY_LRBEntity { CZWDBH = _CZWDBH });
                        List<GeneralCorporateLRBEntity> EntityGeneralCorporateLRBEntity = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR);
                        if (lstGeneralCorporateLRBEntity != null)
                        {
                            for (int i = 0; i < lstGeneralCorporateLRBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstGeneralCorporateLRBEntity[i].ZJ)) { EntityGeneralCorporateLRBEntity[i].ZJ = lstGeneralCorporateLRBEntity[i].ZJ; }
                                if (lstGeneralCorporateLRBEntity[i].BQJE != null) { EntityGeneralCorporateLRBEntity[i].BQJE = lstGeneralCorporateLRBEntity[i].BQJE; }
                                if (lstGeneralCorporateLRBEntity[i].SQJE != null) { EntityGeneralCorporateLRBEntity[i].SQJE = lstGeneralCorporateLRBEntity[i].SQJE; }
                                EntityGeneralCorporateLRBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        // The second name is GeneralCorporateLRBNEW, with no underscore, while the
                        // template and dictionary key is GeneralCorporateLRB_NEW. The two strings
                        // are separate and must be kept apart when either is edited.
                        ReportDataGrid<GeneralCorporateLRBEntity> GeneralCorporateLRBData = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, EntityGeneralCorporateLRBEntity, IsReadOnly);
                        dReports.Add("GeneralCorporateLRB_NEW", GeneralCorporateLRBData);
                        #endregion
                        #region 一般企业现金流量表
                        // Cash-flow rows merge BQJE and SNJE, keyed by GeneralCorporateXJLLB, with
                        // the same rules as above.
                        List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> lstGeneralCorporateXJLLBEntity = new UC_SB_JRQYCWBB_YBQY_XJLLBBLL().ScreenUC_SB_JRQYCWBB_YBQY_XJLLB(new UC_SB_JRQYCWBB_YBQY_XJLLBEntity { CZWDBH = _CZWDBH });
                        List<GeneralCorporateXJLLBEntity> EntityGeneralCorporateXJLLBEntity = ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);
                        if (lstGeneralCorporateXJLLBEntity != null)
                        {
                            for (int i = 0; i < lstGeneralCorporateXJLLBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstGeneralCorporateXJLLBEntity[i].ZJ)) { EntityGeneralCorporateXJLLBEntity[i].ZJ = lstGeneralCorporateXJLLBEntity[i].ZJ; }
                                if (lstGeneralCorporateXJLLBEntity[i].BQJE != null) { EntityGeneralCorporateXJLLBEntity[i].BQJE = lstGeneralCorporateXJLLBEntity[i].BQJE; }
                                if (lstGeneralCorporateXJLLBEntity[i].SNJE != null) { EntityGeneralCorporateXJLLBEntity[i].SNJE = lstGeneralCorporateXJLLBEntity[i].SNJE; }
                                EntityGeneralCorporateXJLLBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }

                        // For this report the grid is kept in a variable and adjusted before it
                        // goes into the dictionary. The stored object therefore already carries
                        // the cell changes below.
                        ReportDataGrid<GeneralCorporateXJLLBEntity> GeneralCorporateXJLLBData = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, EntityGeneralCorporateXJLLBEntity, IsReadOnly);
                        // Three cells that share the second coordinate "38" and have the first
                        // coordinates "1", "3" and "4" are centered. These are the only cell-level
                        // adjustments in this method, so no other grid gets them.
                        GeneralCorporateXJLLBData.SetCellAlignment("1", "38", TextAlignment.Center);
                        GeneralCorporateXJLLBData.SetCellAlignment("3", "38", TextAlignment.Center);
                        GeneralCorporateXJLLBData.SetCellAlignment("4", "38", TextAlignment.Center);
                        // Only the ("3","38") and ("4","38") cells get a transparent background;
                        // ("1","38") is centered but its background is left as GenerateForm set
                        // it.
                        GeneralCorporateXJLLBData.SetCellBackground("3", "38", Colors.Transparent);
                        GeneralCorporateXJLLBData.SetCellBackground("4", "38", Colors.Transparent);
                        dReports.Add("GeneralCorporateXJLLB", GeneralCorporateXJLLBData);
                        #endregion
                        #region 一般企业所有者权益变动表-年报

                        // The stored rows come from an entity type without the _NB suffix, and the
                        // template entity has it. The field names are the same on both sides, so
                        // each value copies straight across.
                        List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> lstGeneralCorporateSYZQYBDBEntity = new UC_SB_JRQYCWBB_YBQY_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_YBQY_SYZQYBDB(new UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity { CZWDBH = _CZWDBH });
                        List<GeneralCorporateSYZQYBDB_NBEntity> EntityGeneralCorporateSYZQYBDB_NBEntity = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR);
                        if (lstGeneralCorporateSYZQYBDBEntity != null)
                        {
                            for (int i = 0; i < lstGeneralCorporateSYZQYBDBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstGeneralCorporateSYZQYBDBEntity[i].ZJ)) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].ZJ = lstGeneralCorporateSYZQYBDBEntity[i].ZJ; }
                                // Fourteen amounts are merged. There are six pairs, each in a
                                // BNJE_ and an SNJE_ form, plus the QTZHSY pair further down. Each
                                // one is copied only when not null, so any mix of filled and empty
                                // stored columns leaves the empty ones at their template values.
                                if (lstGeneralCorporateSYZQYBDBEntity[i].BNJE_SSZB != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].BNJE_SSZB = lstGeneralCorporateSYZQYBDBEntity[i].BNJE_SSZB; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].BNJE_ZBGJ != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].BNJE_ZBGJ = lstGeneralCorporateSYZQYBDBEntity[i].BNJE_ZBGJ; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].BNJE_JKCG != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].BNJE_JKCG = lstGeneralCorporateSYZQYBDBEntity[i].BNJE_JKCG; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].BNJE_YYGJ != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].BNJE_YYGJ = lstGeneralCorporateSYZQYBDBEntity[i].BNJE_YYGJ; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].BNJE_WFPLR != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].BNJE_WFPLR = lstGeneralCorporateSYZQYBDBEntity[i].BNJE_WFPLR; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].BNJE_SYZQYHJ != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].BNJE_SYZQYHJ = lstGeneralCorporateSYZQYBDBEntity[i].BNJE_SYZQYHJ; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].SNJE_SSZB != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].SNJE_SSZB = lstGeneralCorporateSYZQYBDBEntity[i].SNJE_SSZB; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].SNJE_ZBGJ != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].SNJE_ZBGJ = lstGeneralCorporateSYZQYBDBEntity[i].SNJE_ZBGJ; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].SNJE_JKCG != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].SNJE_JKCG = lstGeneralCorporateSYZQYBDBEntity[i].SNJE_JKCG; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].SNJE_YYGJ != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].SNJE_YYGJ = lstGeneralCorporateSYZQYBDBEntity[i].SNJE_YYGJ; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].SNJE_WFPLR != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].SNJE_WFPLR = lstGeneralCorporateSYZQYBDBEntity[i].SNJE_WFPLR; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].SNJE_SYZQYHJ != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].SNJE_SYZQYHJ = lstGeneralCorporateSYZQYBDBEntity[i].SNJE_SYZQYHJ; }
                                // The QTZHSY pair is copied last, but each assignment touches its
                                // own field, so the order of these lines does not affect the
                                // result.
                                if (lstGeneralCorporateSYZQYBDBEntity[i].BNJE_QTZHSY != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].BNJE_QTZHSY = lstGeneralCorporateSYZQYBDBEntity[i].BNJE_QTZHSY; }
                                if (lstGeneralCorporateSYZQYBDBEntity[i].SNJE_QTZHSY != null) { EntityGeneralCorporateSYZQYBDB_NBEntity[i].SNJE_QTZHSY = lstGeneralCorporateSYZQYBDBEntity[i].SNJE_QTZHSY; }
                                // The state reset comes after all fourteen copies, so the row ends
                                // Unchanged no matter which amounts were present.
                                EntityGeneralCorporateSYZQYBDB_NBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        // Both names passed to GenerateForm are GeneralCorporateSYZQYBDB_NB,
                        // matching the template and dictionary key.
                        ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> GeneralCorporateSYZQYBDB_NBData = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, EntityGeneralCorporateSYZQYBDB_NBEntity, IsReadOnly);
                        dReports.Add("GeneralCorporateSYZQYBDB_NB", GeneralCorporateSYZQYBDB_NBData);

                        #endregion
                        // This case ends with four entries in the dictionary, and only the
                        // cash-flow grid among them has cell adjustments.
                        break;
                    #region 贷款银行利润表
                    // This case produces four grids, in the order BankLRB, BankSYZQYBDB, BankXJLLB
                    // and BankZCFZB, and each needs its dTemplate entry.
                    case "ZL1001036":
                        List<UC_SB_JRQYCWBB_YHL_LRBEntity> lstBankLRBEntity = new UC_SB_JRQYCWBB_YHL_LRBBLL().ScreenUC_SB_JRQYCWBB_YHL_LRB(new UC_SB_JRQYCWBB_YHL_LRBEntity { CZWDBH = _CZWDBH });
                        List<BankLRBEntity> EntityBankLRBEntity = ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);
                        if (lstBankLRBEntity != null)
                        {
                            for (int i = 0; i < lstBankLRBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstBankLRBEntity[i].ZJ)) { EntityBankLRBEntity[i].ZJ = lstBankLRBEntity[i].ZJ; }
                                // The profit rows use the same field names on both sides (BQJE,
                                // SNJE, BQJE1, SNJE1), so the merge is a direct copy under the
                                // null rule.
                                if (lstBankLRBEntity[i].BQJE != null) { EntityBankLRBEntity[i].BQJE = lstBankLRBEntity[i].BQJE; }
                                if (lstBankLRBEntity[i].SNJE != null) { EntityBankLRBEntity[i].SNJE = lstBankLRBEntity[i].SNJE; }
                                if (lstBankLRBEntity[i].BQJE1 != null) { EntityBankLRBEntity[i].BQJE1 = lstBankLRBEntity[i].BQJE1; }
                                if (lstBankLRBEntity[i].SNJE1 != null) { EntityBankLRBEntity[i].SNJE1 = lstBankLRBEntity[i].SNJE1; }
                                EntityBankLRBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<BankLRBEntity> BankLRBData = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, EntityBankLRBEntity, IsReadOnly);
                        dReports.Add("BankLRB", BankLRBData);
                        #endregion
                        #region 贷款银行所有者权益变动表
                        List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> lstBankSYZQYBDBEntity = new UC_SB_JRQYCWBB_YHL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_YHL_SYZQYBDB(new UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity { CZWDBH = _CZWDBH });
                        List<BankSYZQYBDBEntity> EntityBankSYZQYBDBEntity = ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
                        if (lstBankSYZQYBDBEntity != null)
                        {
                            for (int i = 0; i < lstBankSYZQYBDBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstBankSYZQYBDBEntity[i].ZJ)) { EntityBankSYZQYBDBEntity[i].ZJ = lstBankSYZQYBDBEntity[i].ZJ; }
                                // Equity rows are renamed while copying. The stored name puts the
                                // item first and the period second, as in SSZB_BNJE, and the
                                // template name puts the period first with an MGS part, as in
                                // BNJE_MGS_SSZB. SSGDQY maps to BNJE_SSGDQY with no MGS part, and
                                // SSZQYHJ_BNJE maps to BNJE_SYZQYHJ. Adding a column means adding
                                // both names to this list.
                                if (lstBankSYZQYBDBEntity[i].SSZB_BNJE != null) { EntityBankSYZQYBDBEntity[i].BNJE_MGS_SSZB = lstBankSYZQYBDBEntity[i].SSZB_BNJE; }
                                if (lstBankSYZQYBDBEntity[i].ZBGJ_BNJE != null) { EntityBankSYZQYBDBEntity[i].BNJE_MGS_ZBGJ = lstBankSYZQYBDBEntity[i].ZBGJ_BNJE; }
                                if (lstBankSYZQYBDBEntity[i].JKCG_BNJE != null) { EntityBankSYZQYBDBEntity[i].BNJE_MGS_JKCG = lstBankSYZQYBDBEntity[i].JKCG_BNJE; }
                                if (lstBankSYZQYBDBEntity[i].YYGJ_BNJE != null) { EntityBankSYZQYBDBEntity[i].BNJE_MGS_YYGJ = lstBankSYZQYBDBEntity[i].YYGJ_BNJE; }
                                if (lstBankSYZQYBDBEntity[i].YBFXZB_BNJE != null) { EntityBankSYZQYBDBEntity[i].BNJE_MGS_YBFXZB = lstBankSYZQYBDBEntity[i].YBFXZB_BNJE; }
                                if (lstBankSYZQYBDBEntity[i].WFPLR_BNJE != null) { EntityBankSYZQYBDBEntity[i].BNJE_MGS_WFPLR = lstBankSYZQYBDBEntity[i].WFPLR_BNJE; }
                                if (lstBankSYZQYBDBEntity[i].QT_BNJE != null) { EntityBankSYZQYBDBEntity[i].BNJE_MGS_QT = lstBankSYZQYBDBEntity[i].QT_BNJE; }
                                if (lstBankSYZQYBDBEntity[i].SSGDQY_BNJE != null) { EntityBankSYZQYBDBEntity[i].BNJE_SSGDQY = lstBankSYZQYBDBEntity[i].SSGDQY_BNJE; }
                                if (lstBankSYZQYBDBEntity[i].SSZQYHJ_BNJE != null) { EntityBankSYZQYBDBEntity[i].BNJE_SYZQYHJ = lstBankSYZQYBDBEntity[i].SSZQYHJ_BNJE; }
                                // The SNJE half repeats the BNJE mapping with the period part
                                // swapped. That makes nine BNJE and nine SNJE assignments,
                                // eighteen in all.
                                if (lstBankSYZQYBDBEntity[i].SSZB_SNJE != null) { EntityBankSYZQYBDBEntity[i].SNJE_MGS_SSZB = lstBankSYZQYBDBEntity[i].SSZB_SNJE; }
                                if (lstBankSYZQYBDBEntity[i].ZBGJ_SNJE != null) { EntityBankSYZQYBDBEntity[i].SNJE_MGS_ZBGJ = lstBankSYZQYBDBEntity[i].ZBGJ_SNJE; }
                                if (lstBankSYZQYBDBEntity[i].JKCG_SNJE != null) { EntityBankSYZQYBDBEntity[i].SNJE_MGS_JKCG = lstBankSYZQYBDBEntity[i].JKCG_SNJE; }
                                if (lstBankSYZQYBDBEntity[i].YYGJ_SNJE != null) { EntityBankSYZQYBDBEntity[i].SNJE_MGS_YYGJ = lstBankSYZQYBDBEntity[i].YYGJ_SNJE; }
                                if (lstBankSYZQYBDBEntity[i].YBFXZB_SNJE != null) { EntityBankSYZQYBDBEntity[i].SNJE_MGS_YBFXZB = lstBankSYZQYBDBEntity[i].YBFXZB_SNJE; }
                                if (lstBankSYZQYBDBEntity[i].WFPLR_SNJE != null) { EntityBankSYZQYBDBEntity[i].SNJE_MGS_WFPLR = lstBankSYZQYBDBEntity[i].WFPLR_SNJE; }
                                if (lstBankSYZQYBDBEntity[i].QT_SNJE != null) { EntityBankSYZQYBDBEntity[i].SNJE_MGS_QT = lstBankSYZQYBDBEntity[i].QT_SNJE; }
                                if (lstBankSYZQYBDBEntity[i].SSGDQY_SNJE != null) { EntityBankSYZQYBDBEntity[i].SNJE_SSGDQY = lstBankSYZQYBDBEntity[i].SSGDQY_SNJE; }
                                if (lstBankSYZQYBDBEntity[i].SSZQYHJ_SNJE != null) { EntityBankSYZQYBDBEntity[i].SNJE_SYZQYHJ = lstBankSYZQYBDBEntity[i].SSZQYHJ_SNJE; }
                                EntityBankSYZQYBDBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        // The equity grid is generated from the renamed fields. Values whose
                        // stored field was null stay as the template set them.
                        ReportDataGrid<BankSYZQYBDBEntity> BankSYZQYBDBData = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, EntityBankSYZQYBDBEntity, IsReadOnly);
                        dReports.Add("BankSYZQYBDB", BankSYZQYBDBData);
                        #endregion
                        #region 贷款银行现金流量表
                        List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> lstBankXJLLBEntity = new UC_SB_JRQYCWBB_YHL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_YHL_XJLLB(new UC_SB_JRQYCWBB_YHL_XJLLBEntity { CZWDBH = _CZWDBH });
                        List<BankXJLLBEntity> EntityBankXJLLBEntity = ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);
                        if (lstBankXJLLBEntity != null)
                        {
                            for (int i = 0; i < lstBankXJLLBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstBankXJLLBEntity[i].ZJ)) { EntityBankXJLLBEntity[i].ZJ = lstBankXJLLBEntity[i].ZJ; }
                                // The cash-flow rows share field names with the stored rows: BQJE,
                                // SNJE, BQJE1 and SNJE1.
                                if (lstBankXJLLBEntity[i].BQJE != null) { EntityBankXJLLBEntity[i].BQJE = lstBankXJLLBEntity[i].BQJE; }
                                if (lstBankXJLLBEntity[i].SNJE != null) { EntityBankXJLLBEntity[i].SNJE = lstBankXJLLBEntity[i].SNJE; }
                                if (lstBankXJLLBEntity[i].BQJE1 != null) { EntityBankXJLLBEntity[i].BQJE1 = lstBankXJLLBEntity[i].BQJE1; }
                                if (lstBankXJLLBEntity[i].SNJE1 != null) { EntityBankXJLLBEntity[i].SNJE1 = lstBankXJLLBEntity[i].SNJE1; }
                                EntityBankXJLLBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<BankXJLLBEntity> BankXJLLBData = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, EntityBankXJLLBEntity, IsReadOnly);
                        dReports.Add("BankXJLLB", BankXJLLBData);
                        #endregion
                        #region 贷款银行资产负债表
                        // The balance sheet is the last grid built for this case. Its stored rows
                        // and template rows use different field names, mapped below.
                        List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> lstBankZCFZBEntity = new UC_SB_JRQYCWBB_YHL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_YHL_ZCFZB(new UC_SB_JRQYCWBB_YHL_ZCFZBEntity { CZWDBH = _CZWDBH });
                        List<BankZCFZBEntity> EntityBankZCFZBEntity = ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);
                        if (lstBankZCFZBEntity != null)
                        {
                            for (int i = 0; i < lstBankZCFZBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstBankZCFZBEntity[i].ZJ)) { EntityBankZCFZBEntity[i].ZJ = lstBankZCFZBEntity[i].ZJ; }
                                // Stored NCYE values go to NCS fields and stored QMYE values go to
                                // NMS fields, for both the 1 and 2 columns. Example: stored row 0
                                // with NCYE1 = 500 and QMYE1 null gives template row 0 NCS1 = 500
                                // and its own NMS1.
                                if (lstBankZCFZBEntity[i].NCYE1 != null) { EntityBankZCFZBEntity[i].NCS1 = lstBankZCFZBEntity[i].NCYE1; }
                                if (lstBankZCFZBEntity[i].QMYE1 != null) { EntityBankZCFZBEntity[i].NMS1 = lstBankZCFZBEntity[i].QMYE1; }
                                if (lstBankZCFZBEntity[i].NCYE2 != null) { EntityBankZCFZBEntity[i].NCS2 = lstBankZCFZBEntity[i].NCYE2; }
                                if (lstBankZCFZBEntity[i].QMYE2 != null) { EntityBankZCFZBEntity[i].NMS2 = lstBankZCFZBEntity[i].QMYE2; }
                                EntityBankZCFZBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<BankZCFZBEntity> BankZCFZBData = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, EntityBankZCFZBEntity, IsReadOnly);
                        dReports.Add("BankZCFZB", BankZCFZBData);
                        #endregion
                        // This case ends with four entries in the dictionary.
                        break;
                    #region 保险公司利润表
                    // This case produces four grids in the same order and with the same field
                    // handling as the loan-bank case: InsuranceLRB, InsuranceSYZQYBDB,
                    // InsuranceXJLLB and InsuranceZCFZB.
                    case "ZL1001038":
                        List<UC_SB_JRQYCWBB_BXL_LRBEntity> lstInsuranceLRBEntity = new UC_SB_JRQYCWBB_BXL_LRBBLL().ScreenUC_SB_JRQYCWBB_BXL_LRB(new UC_SB_JRQYCWBB_BXL_LRBEntity { CZWDBH = _CZWDBH });
                        List<InsuranceLRBEntity> EntityInsuranceLRBEntity = ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);
                        if (lstInsuranceLRBEntity != null)
                        {
                            for (int i = 0; i < lstInsuranceLRBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstInsuranceLRBEntity[i].ZJ)) { EntityInsuranceLRBEntity[i].ZJ = lstInsuranceLRBEntity[i].ZJ; }
                                // The profit rows copy BQJE, SNJE, BQJE1 and SNJE1 under their own
                                // names, each only when not null.
                                if (lstInsuranceLRBEntity[i].BQJE != null) { EntityInsuranceLRBEntity[i].BQJE = lstInsuranceLRBEntity[i].BQJE; }
                                if (lstInsuranceLRBEntity[i].SNJE != null) { EntityInsuranceLRBEntity[i].SNJE = lstInsuranceLRBEntity[i].SNJE; }
                                if (lstInsuranceLRBEntity[i].BQJE1 != null) { EntityInsuranceLRBEntity[i].BQJE1 = lstInsuranceLRBEntity[i].BQJE1; }
                                if (lstInsuranceLRBEntity[i].SNJE1 != null) { EntityInsuranceLRBEntity[i].SNJE1 = lstInsuranceLRBEntity[i].SNJE1; }
                                EntityInsuranceLRBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<InsuranceLRBEntity> InsuranceLRBData = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, EntityInsuranceLRBEntity, IsReadOnly);
                        dReports.Add("InsuranceLRB", InsuranceLRBData);
                        #endregion
                        #region 保险公司所有者权益变动表
                        List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> lstInsuranceSYZQYBDBEntity = new UC_SB_JRQYCWBB_BXL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_BXL_SYZQYBDB(new UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity { CZWDBH = _CZWDBH });
                        List<InsuranceSYZQYBDBEntity> EntityInsuranceSYZQYBDBEntity = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
                        if (lstInsuranceSYZQYBDBEntity != null)
                        {
                            for (int i = 0; i < lstInsuranceSYZQYBDBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstInsuranceSYZQYBDBEntity[i].ZJ)) { EntityInsuranceSYZQYBDBEntity[i].ZJ = lstInsuranceSYZQYBDBEntity[i].ZJ; }
                                // The equity rows use the same item_period to period_MGS_item
                                // renaming as the bank equity merge, including the SSGDQY and
                                // SSZQYHJ exceptions.
                                if (lstInsuranceSYZQYBDBEntity[i].SSZB_BNJE != null) { EntityInsuranceSYZQYBDBEntity[i].BNJE_MGS_SSZB = lstInsuranceSYZQYBDBEntity[i].SSZB_BNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].ZBGJ_BNJE != null) { EntityInsuranceSYZQYBDBEntity[i].BNJE_MGS_ZBGJ = lstInsuranceSYZQYBDBEntity[i].ZBGJ_BNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].JKCG_BNJE != null) { EntityInsuranceSYZQYBDBEntity[i].BNJE_MGS_JKCG = lstInsuranceSYZQYBDBEntity[i].JKCG_BNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].YYGJ_BNJE != null) { EntityInsuranceSYZQYBDBEntity[i].BNJE_MGS_YYGJ = lstInsuranceSYZQYBDBEntity[i].YYGJ_BNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].YBFXZB_BNJE != null) { EntityInsuranceSYZQYBDBEntity[i].BNJE_MGS_YBFXZB = lstInsuranceSYZQYBDBEntity[i].YBFXZB_BNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].WFPLR_BNJE != null) { EntityInsuranceSYZQYBDBEntity[i].BNJE_MGS_WFPLR = lstInsuranceSYZQYBDBEntity[i].WFPLR_BNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].QT_BNJE != null) { EntityInsuranceSYZQYBDBEntity[i].BNJE_MGS_QT = lstInsuranceSYZQYBDBEntity[i].QT_BNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].SSGDQY_BNJE != null) { EntityInsuranceSYZQYBDBEntity[i].BNJE_SSGDQY = lstInsuranceSYZQYBDBEntity[i].SSGDQY_BNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].SSZQYHJ_BNJE != null) { EntityInsuranceSYZQYBDBEntity[i].BNJE_SYZQYHJ = lstInsuranceSYZQYBDBEntity[i].SSZQYHJ_BNJE; }
                                // The SNJE side mirrors the BNJE side, giving eighteen conditional
                                // copies before the row is marked Unchanged.
                                if (lstInsuranceSYZQYBDBEntity[i].SSZB_SNJE != null) { EntityInsuranceSYZQYBDBEntity[i].SNJE_MGS_SSZB = lstInsuranceSYZQYBDBEntity[i].SSZB_SNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].ZBGJ_SNJE != null) { EntityInsuranceSYZQYBDBEntity[i].SNJE_MGS_ZBGJ = lstInsuranceSYZQYBDBEntity[i].ZBGJ_SNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].JKCG_SNJE != null) { EntityInsuranceSYZQYBDBEntity[i].SNJE_MGS_JKCG = lstInsuranceSYZQYBDBEntity[i].JKCG_SNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].YYGJ_SNJE != null) { EntityInsuranceSYZQYBDBEntity[i].SNJE_MGS_YYGJ = lstInsuranceSYZQYBDBEntity[i].YYGJ_SNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].YBFXZB_SNJE != null) { EntityInsuranceSYZQYBDBEntity[i].SNJE_MGS_YBFXZB = lstInsuranceSYZQYBDBEntity[i].YBFXZB_SNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].WFPLR_SNJE != null) { EntityInsuranceSYZQYBDBEntity[i].SNJE_MGS_WFPLR = lstInsuranceSYZQYBDBEntity[i].WFPLR_SNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].QT_SNJE != null) { EntityInsuranceSYZQYBDBEntity[i].SNJE_MGS_QT = lstInsuranceSYZQYBDBEntity[i].QT_SNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].SSGDQY_SNJE != null) { EntityInsuranceSYZQYBDBEntity[i].SNJE_SSGDQY = lstInsuranceSYZQYBDBEntity[i].SSGDQY_SNJE; }
                                if (lstInsuranceSYZQYBDBEntity[i].SSZQYHJ_SNJE != null) { EntityInsuranceSYZQYBDBEntity[i].SNJE_SYZQYHJ = lstInsuranceSYZQYBDBEntity[i].SSZQYHJ_SNJE; }
                                EntityInsuranceSYZQYBDBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<InsuranceSYZQYBDBEntity> InsuranceSYZQYBDBData = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, EntityInsuranceSYZQYBDBEntity, IsReadOnly);
                        dReports.Add("InsuranceSYZQYBDB", InsuranceSYZQYBDBData);
                        #endregion
                        #region 保险公司现金流量表
                        List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> lstInsuranceXJLLBEntity = new UC_SB_JRQYCWBB_BXL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_BXL_XJLLB(new UC_SB_JRQYCWBB_BXL_XJLLBEntity { CZWDBH = _CZWDBH });
                        List<InsuranceXJLLBEntity> EntityInsuranceXJLLBEntity = ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);
                        if (lstInsuranceXJLLBEntity != null)
                        {
                            for (int i = 0; i < lstInsuranceXJLLBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstInsuranceXJLLBEntity[i].ZJ)) { EntityInsuranceXJLLBEntity[i].ZJ = lstInsuranceXJLLBEntity[i].ZJ; }
                                // Cash-flow amounts are copied name for name, with no renaming.
                                if (lstInsuranceXJLLBEntity[i].BQJE != null) { EntityInsuranceXJLLBEntity[i].BQJE = lstInsuranceXJLLBEntity[i].BQJE; }
                                if (lstInsuranceXJLLBEntity[i].SNJE != null) { EntityInsuranceXJLLBEntity[i].SNJE = lstInsuranceXJLLBEntity[i].SNJE; }
                                if (lstInsuranceXJLLBEntity[i].BQJE1 != null) { EntityInsuranceXJLLBEntity[i].BQJE1 = lstInsuranceXJLLBEntity[i].BQJE1; }
                                if (lstInsuranceXJLLBEntity[i].SNJE1 != null) { EntityInsuranceXJLLBEntity[i].SNJE1 = lstInsuranceXJLLBEntity[i].SNJE1; }
                                EntityInsuranceXJLLBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<InsuranceXJLLBEntity> InsuranceXJLLBData = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, EntityInsuranceXJLLBEntity, IsReadOnly);
                        dReports.Add("InsuranceXJLLB", InsuranceXJLLBData);
                        #endregion
                        #region 保险公司资产负债表
                        List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> lstInsuranceZCFZBEntity = new UC_SB_JRQYCWBB_BXL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_BXL_ZCFZB(new UC_SB_JRQYCWBB_BXL_ZCFZBEntity { CZWDBH = _CZWDBH });
                        List<InsuranceZCFZBEntity> EntityInsuranceZCFZBEntity = ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);
                        if (lstInsuranceZCFZBEntity != null)
                        {
                            for (int i = 0; i < lstInsuranceZCFZBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstInsuranceZCFZBEntity[i].ZJ)) { EntityInsuranceZCFZBEntity[i].ZJ = lstInsuranceZCFZBEntity[i].ZJ; }
                                // The same NCYE to NCS and QMYE to NMS translation as the bank
                                // balance sheet applies here.
                                if (lstInsuranceZCFZBEntity[i].NCYE1 != null) { EntityInsuranceZCFZBEntity[i].NCS1 = lstInsuranceZCFZBEntity[i].NCYE1; }
                                if (lstInsuranceZCFZBEntity[i].QMYE1 != null) { EntityInsuranceZCFZBEntity[i].NMS1 = lstInsuranceZCFZBEntity[i].QMYE1; }
                                if (lstInsuranceZCFZBEntity[i].NCYE2 != null) { EntityInsuranceZCFZBEntity[i].NCS2 = lstInsuranceZCFZBEntity[i].NCYE2; }
                                if (lstInsuranceZCFZBEntity[i].QMYE2 != null) { EntityInsuranceZCFZBEntity[i].NMS2 = lstInsuranceZCFZBEntity[i].QMYE2; }
                                EntityInsuranceZCFZBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<InsuranceZCFZBEntity> InsuranceZCFZBData = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, EntityInsuranceZCFZBEntity, IsReadOnly);
                        dReports.Add("InsuranceZCFZB", InsuranceZCFZBData);
                        #endregion
                        // This case ends with four entries in the dictionary.
                        break;
                    #region 证券公司利润表
                    // This case produces four grids: SecurityLRB, SecuritySYZQYBDB, SecurityXJLLB
                    // and SecurityZCFZB.
                    case "ZL1001037":
                        List<UC_SB_JRQYCWBB_ZQL_LRBEntity> lstSecurityLRBEntity = new UC_SB_JRQYCWBB_ZQL_LRBBLL().ScreenUC_SB_JRQYCWBB_ZQL_LRB(new UC_SB_JRQYCWBB_ZQL_LRBEntity { CZWDBH = _CZWDBH });
                        List<SecurityLRBEntity> EntitySecurityLRBEntity = ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);
                        if (lstSecurityLRBEntity != null)
                        {
                            for (int i = 0; i < lstSecurityLRBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstSecurityLRBEntity[i].ZJ)) { EntitySecurityLRBEntity[i].ZJ = lstSecurityLRBEntity[i].ZJ; }
                                // The profit rows copy the four amounts name for name.
                                if (lstSecurityLRBEntity[i].BQJE != null) { EntitySecurityLRBEntity[i].BQJE = lstSecurityLRBEntity[i].BQJE; }
                                if (lstSecurityLRBEntity[i].SNJE != null) { EntitySecurityLRBEntity[i].SNJE = lstSecurityLRBEntity[i].SNJE; }
                                if (lstSecurityLRBEntity[i].BQJE1 != null) { EntitySecurityLRBEntity[i].BQJE1 = lstSecurityLRBEntity[i].BQJE1; }
                                if (lstSecurityLRBEntity[i].SNJE1 != null) { EntitySecurityLRBEntity[i].SNJE1 = lstSecurityLRBEntity[i].SNJE1; }
                                EntitySecurityLRBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<SecurityLRBEntity> SecurityLRBData = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, EntitySecurityLRBEntity, IsReadOnly);
                        dReports.Add("SecurityLRB", SecurityLRBData);
                        #endregion
                        #region 证券公司所有者权益变动表
                        List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> lstSecuritySYZQYBDBEntity = new UC_SB_JRQYCWBB_ZQL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_ZQL_SYZQYBDB(new UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity { CZWDBH = _CZWDBH });
                        List<SecuritySYZQYBDBEntity> EntitySecuritySYZQYBDBEntity = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
                        if (lstSecuritySYZQYBDBEntity != null)
                        {
                            for (int i = 0; i < lstSecuritySYZQYBDBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstSecuritySYZQYBDBEntity[i].ZJ)) { EntitySecuritySYZQYBDBEntity[i].ZJ = lstSecuritySYZQYBDBEntity[i].ZJ; }
                                // The equity rows use the same renaming as the bank and insurance
                                // equity merges.
                                if (lstSecuritySYZQYBDBEntity[i].SSZB_BNJE != null) { EntitySecuritySYZQYBDBEntity[i].BNJE_MGS_SSZB = lstSecuritySYZQYBDBEntity[i].SSZB_BNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].ZBGJ_BNJE != null) { EntitySecuritySYZQYBDBEntity[i].BNJE_MGS_ZBGJ = lstSecuritySYZQYBDBEntity[i].ZBGJ_BNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].JKCG_BNJE != null) { EntitySecuritySYZQYBDBEntity[i].BNJE_MGS_JKCG = lstSecuritySYZQYBDBEntity[i].JKCG_BNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].YYGJ_BNJE != null) { EntitySecuritySYZQYBDBEntity[i].BNJE_MGS_YYGJ = lstSecuritySYZQYBDBEntity[i].YYGJ_BNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].YBFXZB_BNJE != null) { EntitySecuritySYZQYBDBEntity[i].BNJE_MGS_YBFXZB = lstSecuritySYZQYBDBEntity[i].YBFXZB_BNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].WFPLR_BNJE != null) { EntitySecuritySYZQYBDBEntity[i].BNJE_MGS_WFPLR = lstSecuritySYZQYBDBEntity[i].WFPLR_BNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].QT_BNJE != null) { EntitySecuritySYZQYBDBEntity[i].BNJE_MGS_QT = lstSecuritySYZQYBDBEntity[i].QT_BNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].SSGDQY_BNJE != null) { EntitySecuritySYZQYBDBEntity[i].BNJE_SSGDQY = lstSecuritySYZQYBDBEntity[i].SSGDQY_BNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].SSZQYHJ_BNJE != null) { EntitySecuritySYZQYBDBEntity[i].BNJE_SYZQYHJ = lstSecuritySYZQYBDBEntity[i].SSZQYHJ_BNJE; }
                                // Same SNJE mapping as the BNJE side above; the row is marked
                                // Unchanged once all eighteen conditional copies have run.
                                if (lstSecuritySYZQYBDBEntity[i].SSZB_SNJE != null) { EntitySecuritySYZQYBDBEntity[i].SNJE_MGS_SSZB = lstSecuritySYZQYBDBEntity[i].SSZB_SNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].ZBGJ_SNJE != null) { EntitySecuritySYZQYBDBEntity[i].SNJE_MGS_ZBGJ = lstSecuritySYZQYBDBEntity[i].ZBGJ_SNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].JKCG_SNJE != null) { EntitySecuritySYZQYBDBEntity[i].SNJE_MGS_JKCG = lstSecuritySYZQYBDBEntity[i].JKCG_SNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].YYGJ_SNJE != null) { EntitySecuritySYZQYBDBEntity[i].SNJE_MGS_YYGJ = lstSecuritySYZQYBDBEntity[i].YYGJ_SNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].YBFXZB_SNJE != null) { EntitySecuritySYZQYBDBEntity[i].SNJE_MGS_YBFXZB = lstSecuritySYZQYBDBEntity[i].YBFXZB_SNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].WFPLR_SNJE != null) { EntitySecuritySYZQYBDBEntity[i].SNJE_MGS_WFPLR = lstSecuritySYZQYBDBEntity[i].WFPLR_SNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].QT_SNJE != null) { EntitySecuritySYZQYBDBEntity[i].SNJE_MGS_QT = lstSecuritySYZQYBDBEntity[i].QT_SNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].SSGDQY_SNJE != null) { EntitySecuritySYZQYBDBEntity[i].SNJE_SSGDQY = lstSecuritySYZQYBDBEntity[i].SSGDQY_SNJE; }
                                if (lstSecuritySYZQYBDBEntity[i].SSZQYHJ_SNJE != null) { EntitySecuritySYZQYBDBEntity[i].SNJE_SYZQYHJ = lstSecuritySYZQYBDBEntity[i].SSZQYHJ_SNJE; }
                                EntitySecuritySYZQYBDBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<SecuritySYZQYBDBEntity> SecuritySYZQYBDBData = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, EntitySecuritySYZQYBDBEntity, IsReadOnly);
                        dReports.Add("SecuritySYZQYBDB", SecuritySYZQYBDBData);
                        #endregion
                        #region 证券公司现金流量表
                        List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> lstSecurityXJLLBEntity = new UC_SB_JRQYCWBB_ZQL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_ZQL_XJLLB(new UC_SB_JRQYCWBB_ZQL_XJLLBEntity { CZWDBH = _CZWDBH });
                        List<SecurityXJLLBEntity> EntitySecurityXJLLBEntity = ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
                        if (lstSecurityXJLLBEntity != null)
                        {
                            for (int i = 0; i < lstSecurityXJLLBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstSecurityXJLLBEntity[i].ZJ)) { EntitySecurityXJLLBEntity[i].ZJ = lstSecurityXJLLBEntity[i].ZJ; }
                                // Cash-flow amounts are copied name for name.
                                if (lstSecurityXJLLBEntity[i].BQJE != null) { EntitySecurityXJLLBEntity[i].BQJE = lstSecurityXJLLBEntity[i].BQJE; }
                                if (lstSecurityXJLLBEntity[i].SNJE != null) { EntitySecurityXJLLBEntity[i].SNJE = lstSecurityXJLLBEntity[i].SNJE; }
                                if (lstSecurityXJLLBEntity[i].BQJE1 != null) { EntitySecurityXJLLBEntity[i].BQJE1 = lstSecurityXJLLBEntity[i].BQJE1; }
                                if (lstSecurityXJLLBEntity[i].SNJE1 != null) { EntitySecurityXJLLBEntity[i].SNJE1 = lstSecurityXJLLBEntity[i].SNJE1; }
                                EntitySecurityXJLLBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<SecurityXJLLBEntity> SecurityXJLLBData = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, EntitySecurityXJLLBEntity, IsReadOnly);
                        dReports.Add("SecurityXJLLB", SecurityXJLLBData);
                        #endregion
                        #region 证券公司资产负债表
                        List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> lstSecurityZCFZBEntity = new UC_SB_JRQYCWBB_ZQL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_ZQL_ZCFZB(new UC_SB_JRQYCWBB_ZQL_ZCFZBEntity { CZWDBH = _CZWDBH });
                        List<SecurityZCFZBEntity> EntitySecurityZCFZBEntity = ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);
                        if (lstSecurityZCFZBEntity != null)
                        {
                            for (int i = 0; i < lstSecurityZCFZBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstSecurityZCFZBEntity[i].ZJ)) { EntitySecurityZCFZBEntity[i].ZJ = lstSecurityZCFZBEntity[i].ZJ; }
                                // Unlike the bank and insurance balance sheets, this one keeps the
                                // QMYE and NCYE names on the template side, so no NCS or NMS
                                // translation happens here.
                                if (lstSecurityZCFZBEntity[i].QMYE1 != null) { EntitySecurityZCFZBEntity[i].QMYE1 = lstSecurityZCFZBEntity[i].QMYE1; }
                                if (lstSecurityZCFZBEntity[i].NCYE1 != null) { EntitySecurityZCFZBEntity[i].NCYE1 = lstSecurityZCFZBEntity[i].NCYE1; }
                                if (lstSecurityZCFZBEntity[i].QMYE2 != null) { EntitySecurityZCFZBEntity[i].QMYE2 = lstSecurityZCFZBEntity[i].QMYE2; }
                                if (lstSecurityZCFZBEntity[i].NCYE2 != null) { EntitySecurityZCFZBEntity[i].NCYE2 = lstSecurityZCFZBEntity[i].NCYE2; }
                                EntitySecurityZCFZBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<SecurityZCFZBEntity> SecurityZCFZBData = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, EntitySecurityZCFZBEntity, IsReadOnly);
                        dReports.Add("SecurityZCFZB", SecurityZCFZBData);
                        #endregion
                        // This case ends with four entries in the dictionary.
                        break;
                    #region 担保机构利润及利润分配表
                    // This case produces three grids: GuaranteeLRJLRFPB, GuaranteeSYZQYZJBDB and
                    // GuaranteeZCFZB.
                    case "ZL1001039":
                        List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> lstGuaranteeLRJLRFPBEntity = new UC_SB_JRQYCWBB_DBL_LRJLRFPBBLL().ScreenUC_SB_JRQYCWBB_DBL_LRJLRFPB(new UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity { CZWDBH = _CZWDBH });
                        List<GuaranteeLRJLRFPBEntity> EntityGuaranteeLRJLRFPBEntity = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);
                        if (lstGuaranteeLRJLRFPBEntity != null)
                        {
                            for (int i = 0; i < lstGuaranteeLRJLRFPBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstGuaranteeLRJLRFPBEntity[i].ZJ)) { EntityGuaranteeLRJLRFPBEntity[i].ZJ = lstGuaranteeLRJLRFPBEntity[i].ZJ; }
                                // The profit rows merge SNS1, BNS1, SNS2 and BNS2 under identical
                                // names, each only when not null.
                                if (lstGuaranteeLRJLRFPBEntity[i].SNS1 != null) { EntityGuaranteeLRJLRFPBEntity[i].SNS1 = lstGuaranteeLRJLRFPBEntity[i].SNS1; }
                                if (lstGuaranteeLRJLRFPBEntity[i].BNS1 != null) { EntityGuaranteeLRJLRFPBEntity[i].BNS1 = lstGuaranteeLRJLRFPBEntity[i].BNS1; }
                                if (lstGuaranteeLRJLRFPBEntity[i].SNS2 != null) { EntityGuaranteeLRJLRFPBEntity[i].SNS2 = lstGuaranteeLRJLRFPBEntity[i].SNS2; }
                                if (lstGuaranteeLRJLRFPBEntity[i].BNS2 != null) { EntityGuaranteeLRJLRFPBEntity[i].BNS2 = lstGuaranteeLRJLRFPBEntity[i].BNS2; }
                                EntityGuaranteeLRJLRFPBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<GuaranteeLRJLRFPBEntity> GuaranteeLRJLRFPBData = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, EntityGuaranteeLRJLRFPBEntity, IsReadOnly);
                        dReports.Add("GuaranteeLRJLRFPB", GuaranteeLRJLRFPBData);
                        #endregion
                        #region 担保机构所有者权益变动表
                        // Equity rows here carry just two amounts, JE1 and JE2. The template key
                        // adds ZJ to the name used by the other categories.
                        List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> lstGuaranteeSYZQYZJBDBEntity = new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBBLL().ScreenUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity { CZWDBH = _CZWDBH });
                        List<GuaranteeSYZQYZJBDBEntity> EntityGuaranteeSYZQYZJBDBEntity = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);
                        if (lstGuaranteeSYZQYZJBDBEntity != null)
                        {
                            for (int i = 0; i < lstGuaranteeSYZQYZJBDBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstGuaranteeSYZQYZJBDBEntity[i].ZJ)) { EntityGuaranteeSYZQYZJBDBEntity[i].ZJ = lstGuaranteeSYZQYZJBDBEntity[i].ZJ; }
                                // If both stored amounts are null and ZJ is empty, the template
                                // row keeps all its values and is still marked Unchanged.
                                if (lstGuaranteeSYZQYZJBDBEntity[i].JE1 != null) { EntityGuaranteeSYZQYZJBDBEntity[i].JE1 = lstGuaranteeSYZQYZJBDBEntity[i].JE1; }
                                if (lstGuaranteeSYZQYZJBDBEntity[i].JE2 != null) { EntityGuaranteeSYZQYZJBDBEntity[i].JE2 = lstGuaranteeSYZQYZJBDBEntity[i].JE2; }
                                EntityGuaranteeSYZQYZJBDBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<GuaranteeSYZQYZJBDBEntity> GuaranteeSYZQYZJBDBData = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, EntityGuaranteeSYZQYZJBDBEntity, IsReadOnly);
                        dReports.Add("GuaranteeSYZQYZJBDB", GuaranteeSYZQYZJBDBData);
                        #endregion
                        #region 担保机构资产负债表
                        // The balance sheet here stores NCS and NMS fields directly, so no
                        // renaming is needed.
                        List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> lstGuaranteeZCFZBEntity = new UC_SB_JRQYCWBB_DBL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_DBL_ZCFZB(new UC_SB_JRQYCWBB_DBL_ZCFZBEntity { CZWDBH = _CZWDBH });
                        List<GuaranteeZCFZBEntity> EntityGuaranteeZCFZBEntity = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);
                        if (lstGuaranteeZCFZBEntity != null)
                        {
                            for (int i = 0; i < lstGuaranteeZCFZBEntity.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(lstGuaranteeZCFZBEntity[i].ZJ)) { EntityGuaranteeZCFZBEntity[i].ZJ = lstGuaranteeZCFZBEntity[i].ZJ; }
                                // All four amounts copy across under the same name, unlike the
                                // bank and insurance balance sheets, which translate NCYE and
                                // QMYE.
                                if (lstGuaranteeZCFZBEntity[i].NCS1 != null) { EntityGuaranteeZCFZBEntity[i].NCS1 = lstGuaranteeZCFZBEntity[i].NCS1; }
                                if (lstGuaranteeZCFZBEntity[i].NMS1 != null) { EntityGuaranteeZCFZBEntity[i].NMS1 = lstGuaranteeZCFZBEntity[i].NMS1; }
                                if (lstGuaranteeZCFZBEntity[i].NCS2 != null) { EntityGuaranteeZCFZBEntity[i].NCS2 = lstGuaranteeZCFZBEntity[i].NCS2; }
                                if (lstGuaranteeZCFZBEntity[i].NMS2 != null) { EntityGuaranteeZCFZBEntity[i].NMS2 = lstGuaranteeZCFZBEntity[i].NMS2; }
                                EntityGuaranteeZCFZBEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                            }
                        }
                        ReportDataGrid<GuaranteeZCFZBEntity> GuaranteeZCFZBData = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, EntityGuaranteeZCFZBEntity, IsReadOnly);
                        dReports.Add("GuaranteeZCFZB", GuaranteeZCFZBData);
                        #endregion
                        // This case ends with three entries in the dictionary.
                        break;
                }
                #endregion
                // The dictionary holds three, four, four, four, four or three grids for the six
                // cases in order, or none when CWBBLB_DM matched no case.
                return dReports;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so callers see the same exception object
                // that was raised inside the method.
                throw ex;
            }

        }
        #endregion
    }
}
