#region 程序集说明
/*
 * 金融企业财务报表 UC界面
 */
#endregion

using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.Common;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 交互逻辑，报表管理显示控件
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        #region 报表获取并显示，填报报表、重填报表、入本地库报表、审核报表
       
       
        #region 报表数据
        /// <summary>
        /// 获取报表填报数据，将该数据转换为表格控件
        /// </summary>
        /// <param name="IsReadOnly">显示模式：True，只读; 可填：False</param>
        /// <param name="dTemplate">表格渲染时所需的报表配置文件信息</param>
        /// <returns>报表根据配置信息转换后生成的DataGrid界面控件集合</returns>
        private Dictionary<string, dynamic> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The method runs in one pass. It empties the shared loading registry, then picks the
            // set of sheets for the current report category code. For each sheet it reads the rows
            // saved for the current document number, lays them over a fresh template row list,
            // turns that list into a ReportDataGrid and files it in the result under a fixed key.
            // Callers find the grids by these keys, so renaming a key here breaks any lookup that
            // still uses the old name.
            try
            {
                // ReportHelper.dLoadingReports is state held outside this method. Clearing it
                // before anything else means nothing left from an earlier load survives into this
                // one. It is cleared even when the category code matches no case below and no grid
                // is built.
                ReportHelper.dLoadingReports.Clear();
                // Each case adds keys that differ from one another. Dictionary.Add throws on a
                // repeated key, so a sheet added to a case needs a key not already used in that
                // case. Values are typed dynamic because every grid has a different generic entity
                // type, and the caller must know which type sits under which key.
                Dictionary<string, dynamic> dResult = new Dictionary<string, dynamic>();

                // CWBBLB_DM is a member of this control, and its value alone decides which family
                // of sheets is built. A code with no matching case reaches default, and the method
                // then returns an empty dictionary rather than null.
                switch (CWBBLB_DM)
                {
                    // This code builds five sheets, in this order, under the keys
                    // SmallEnterprisesZCFZB, SmallEnterprisesLRB_YB, SmallEnterprisesLRB_NB,
                    // SmallEnterprisesXJLLB_YB and SmallEnterprisesXJLLB_NB. Only the first key
                    // matches its template name. The other four add an underscore that the
                    // template names do not have, so callers must use the keys exactly as written
                    // here.
                    case "ZL1001003":
                        // The query entity sets only CZWDBH, taken from _CZWDBH, so the returned
                        // rows are the ones saved under the current document number. If the call
                        // returns null, the code below treats it as nothing saved yet and shows
                        // the template as is.
                        List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> screen = new UC_SB_JRQYCWBB_XQY_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_XQY_ZCFZB(new UC_SB_JRQYCWBB_XQY_ZCFZBEntity() { CZWDBH = _CZWDBH });
                        // dTemplate must contain this exact key. A missing key throws
                        // KeyNotFoundException here, which ends the whole load through the catch
                        // below, and grids already built in this call are lost with it.
                        // GetTemplate builds the default row list from that entry's MBNR content.
                        List<SmallEnterprisesZCFZBEntity> templateList_1 = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);
                        // With no saved rows, templateList_1 goes to the grid untouched, so the
                        // sheet opens with its template defaults and the row states GetTemplate
                        // gave them.
                        if (screen != null)
                        {
                            // Saved rows are matched to template rows purely by position: saved
                            // row i overlays template row i. This relies on storage returning rows
                            // in template order, and on screen.Count not being larger than the
                            // template row count. One extra stored row makes templateList_1[i]
                            // throw ArgumentOutOfRangeException. Template rows at or beyond
                            // screen.Count keep their template values.
                            for (int i = 0; i < screen.Count; i++)
                            {
                                // A field is copied only when the stored value is present. A null
                                // amount, or a null or empty ZJ, leaves the template's own value
                                // in place. Example: stored row 2 with QMYE1 = 1200 and NCYE1 null
                                // gives template row 2 QMYE1 = 1200 while it keeps its template
                                // NCYE1.
                                if (!string.IsNullOrEmpty(screen[i].ZJ)) { templateList_1[i].ZJ = screen[i].ZJ; }
                                if (screen[i].QMYE1 != null) { templateList_1[i].QMYE1 = screen[i].QMYE1; }
                                if (screen[i].NCYE1 != null) { templateList_1[i].NCYE1 = screen[i].NCYE1; }
                                if (screen[i].QMYE2 != null) { templateList_1[i].QMYE2 = screen[i].QMYE2; }
                                if (screen[i].NCYE2 != null) { templateList_1[i].NCYE2 = screen[i].NCYE2; }
                                // Every row the loop reaches is marked Modified, even when no
                                // field was copied into it. A row that exists in storage therefore
                                // counts as changed on the template side. Rows the loop does not
                                // reach keep whatever state GetTemplate set.
                                templateList_1[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // GenerateForm receives the sheet name twice, the template content, the
                        // list after the overlay, and IsReadOnly, which controls whether cells can
                        // be edited. The overlay loop must finish before this call, because the
                        // grid is built from the list as it stands at this point.
                        ReportDataGrid<SmallEnterprisesZCFZBEntity> dataGridCWB_Created_1 = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, templateList_1, IsReadOnly);
                        // This first sheet is stored under a key equal to its template name. The
                        // next four sheets in this case are not.
                        dResult.Add("SmallEnterprisesZCFZB", dataGridCWB_Created_1);

                        // The next sheet follows the same query, template, overlay and grid steps,
                        // again filtered by the current document number. It copies only ZJ, BNLJJE
                        // and BYJE.
                        List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> screen_1 = new UC_SB_JRQYCWBB_XQY_LRB_YBBLL().ScreenUC_SB_JRQYCWBB_XQY_LRB_YB(new UC_SB_JRQYCWBB_XQY_LRB_YBEntity() { CZWDBH = _CZWDBH });
                        List<SmallEnterprisesLRBYBEntity> templateList_2 = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);
                        // A null result skips the overlay, and the grid shows only template values
                        // for this sheet.
                        if (screen_1 != null)
                        {
                            // Same positional match as above. A stored row count larger than the
                            // template row count throws, and the exception ends the whole load.
                            for (int i = 0; i < screen_1.Count; i++)
                            {
                                // Field names are the same on both sides for this sheet. Non-null
                                // BNLJJE and BYJE replace the template amounts, and null ones keep
                                // them.
                                if (!string.IsNullOrEmpty(screen_1[i].ZJ)) { templateList_2[i].ZJ = screen_1[i].ZJ; }
                                if (screen_1[i].BNLJJE != null) { templateList_2[i].BNLJJE = screen_1[i].BNLJJE; }
                                if (screen_1[i].BYJE != null) { templateList_2[i].BYJE = screen_1[i].BYJE; }
                                templateList_2[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built from templateList_2 after the overlay, with the same
                        // read-only flag as every other sheet in this call.
                        ReportDataGrid<SmallEnterprisesLRBYBEntity> dataGridCWB_Created_2 = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, templateList_2, IsReadOnly);
                        // The key here is SmallEnterprisesLRB_YB with an underscore, while the
                        // template name passed above has none. Lookups must use the key.
                        dResult.Add("SmallEnterprisesLRB_YB", dataGridCWB_Created_2);

                        // This sheet has the same shape as the previous one, reading BNLJJE and
                        // BYJE, but with its own data class and template entry.
                        List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity> screen_2 = new UC_SB_JRQYCWBB_XQY_LRB_NBBLL().ScreenUC_SB_JRQYCWBB_XQY_LRB_NB(new UC_SB_JRQYCWBB_XQY_LRB_NBEntity() { CZWDBH = _CZWDBH });
                        List<SmallEnterprisesLRBNBEntity> templateList_3 = ReportHelper.GetTemplate<SmallEnterprisesLRBNBEntity>("SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBNB"].MBNR);
                        // With no saved rows, the sheet shows its template unchanged.
                        if (screen_2 != null)
                        {
                            for (int i = 0; i < screen_2.Count; i++)
                            {
                                // Only non-empty ZJ and non-null amounts are copied. Empty stored
                                // fields never clear a template value.
                                if (!string.IsNullOrEmpty(screen_2[i].ZJ)) { templateList_3[i].ZJ = screen_2[i].ZJ; }
                                if (screen_2[i].BNLJJE != null) { templateList_3[i].BNLJJE = screen_2[i].BNLJJE; }
                                if (screen_2[i].BYJE != null) { templateList_3[i].BYJE = screen_2[i].BYJE; }
                                // Rows reached by the loop are marked Modified whether or not they
                                // carried any data.
                                templateList_3[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The template key, the grid name and the dTemplate lookup all use
                        // SmallEnterprisesLRBNB. Only the result key below differs.
                        ReportDataGrid<SmallEnterprisesLRBNBEntity> dataGridCWB_Created_3 = ReportHelper.GenerateForm<SmallEnterprisesLRBNBEntity>("SmallEnterprisesLRBNB", "SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBNB"].MBNR, templateList_3, IsReadOnly);
                        // Stored as SmallEnterprisesLRB_NB, with an underscore.
                        dResult.Add("SmallEnterprisesLRB_NB", dataGridCWB_Created_3);

                        // The next sheet uses the same two amount fields, BNLJJE and BYJE, and the
                        // same positional overlay.
                        List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> screen_3 = new UC_SB_JRQYCWBB_XQY_XJLLB_YBBLL().ScreenUC_SB_JRQYCWBB_XQY_XJLLB_YB(new UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity() { CZWDBH = _CZWDBH });
                        List<SmallEnterprisesXJLLBYBEntity> templateList_4 = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);
                        // A null query result leaves templateList_4 exactly as GetTemplate
                        // returned it.
                        if (screen_3 != null)
                        {
                            for (int i = 0; i < screen_3.Count; i++)
                            {
                                // Example: stored row 0 with BYJE = 300 and BNLJJE null sets
                                // template row 0 BYJE to 300 and keeps its template BNLJJE.
                                if (!string.IsNullOrEmpty(screen_3[i].ZJ)) { templateList_4[i].ZJ = screen_3[i].ZJ; }
                                if (screen_3[i].BNLJJE != null) { templateList_4[i].BNLJJE = screen_3[i].BNLJJE; }
                                if (screen_3[i].BYJE != null) { templateList_4[i].BYJE = screen_3[i].BYJE; }
                                templateList_4[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is created only after all rows are merged, so later changes to
                        // templateList_4 are not part of this build step.
                        ReportDataGrid<SmallEnterprisesXJLLBYBEntity> dataGridCWB_Created_4 = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, templateList_4, IsReadOnly);
                        // Stored under SmallEnterprisesXJLLB_YB, with an underscore the template
                        // name lacks.
                        dResult.Add("SmallEnterprisesXJLLB_YB", dataGridCWB_Created_4);

                        // This is the last sheet of this case, again copying BNLJJE and BYJE.
                        List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> screen_4 = new UC_SB_JRQYCWBB_XQY_XJLLB_NBBLL().ScreenUC_SB_JRQYCWBB_XQY_XJLLB_NB(new UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity() { CZWDBH = _CZWDBH });
                        List<SmallEnterprisesXJLLBNBEntity> templateList_5 = ReportHelper.GetTemplate<SmallEnterprisesXJLLBNBEntity>("SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBNB"].MBNR);
                        // With no saved rows, the template goes through unchanged.
                        if (screen_4 != null)
                        {
                            for (int i = 0; i < screen_4.Count; i++)
                            {
                                // The same rule applies as for the other sheets: a present stored
                                // value wins, and an absent one keeps the template value.
                                if (!string.IsNullOrEmpty(screen_4[i].ZJ)) { templateList_5[i].ZJ = screen_4[i].ZJ; }
                                if (screen_4[i].BNLJJE != null) { templateList_5[i].BNLJJE = screen_4[i].BNLJJE; }
                                if (screen_4[i].BYJE != null) { templateList_5[i].BYJE = screen_4[i].BYJE; }
                                // Each reached row becomes Modified.
                                templateList_5[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built with the shared IsReadOnly flag, like the others.
                        ReportDataGrid<SmallEnterprisesXJLLBNBEntity> dataGridCWB_Created_5 = ReportHelper.GenerateForm<SmallEnterprisesXJLLBNBEntity>("SmallEnterprisesXJLLBNB", "SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBNB"].MBNR, templateList_5, IsReadOnly);
                        // Stored under SmallEnterprisesXJLLB_NB. After this line the case holds
                        // five entries.
                        dResult.Add("SmallEnterprisesXJLLB_NB", dataGridCWB_Created_5);
                        // The case ends here. No sheet from another category is added for this
                        // code.
                        break;

                    // This code builds four sheets: GeneralCorporateZCFZB, GeneralCorporateLRB,
                    // GeneralCorporateXJLLB and GeneralCorporateSYZQYBDB. Each is stored under a
                    // key identical to its template name.
                    case "ZL1001001":
                        // Saved rows are filtered by the current document number, as in every
                        // sheet of this method.
                        List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> screen_5 = new UC_SB_JRQYCWBB_YBQY_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_YBQY_ZCFZB(new UC_SB_JRQYCWBB_YBQY_ZCFZBEntity() { CZWDBH = _CZWDBH });
                        // A missing GeneralCorporateZCFZB entry in dTemplate throws here, and the
                        // whole load fails.
                        List<GeneralCorporateZCFZBEntity> templateList_11 = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR);
                        // A null result means no overlay, and the template values are shown.
                        if (screen_5 != null)
                        {
                            // Rows are matched by position. Storage must not return more rows than
                            // the template defines, or the indexer throws.
                            for (int i = 0; i < screen_5.Count; i++)
                            {
                                // The four balance fields have the same names on both sides here.
                                // A null value keeps the template amount.
                                if (!string.IsNullOrEmpty(screen_5[i].ZJ)) { templateList_11[i].ZJ = screen_5[i].ZJ; }
                                if (screen_5[i].QMYE1 != null) { templateList_11[i].QMYE1 = screen_5[i].QMYE1; }
                                if (screen_5[i].NCYE1 != null) { templateList_11[i].NCYE1 = screen_5[i].NCYE1; }
                                if (screen_5[i].QMYE2 != null) { templateList_11[i].QMYE2 = screen_5[i].QMYE2; }
                                if (screen_5[i].NCYE2 != null) { templateList_11[i].NCYE2 = screen_5[i].NCYE2; }
                                // Every reached row is flagged Modified, even one whose stored
                                // fields were all null.
                                templateList_11[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built after the overlay, with editability set by IsReadOnly.
                        ReportDataGrid<GeneralCorporateZCFZBEntity> dataGridCWB_Created_11 = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR, templateList_11, IsReadOnly);
                        // The key equals the template name.
                        dResult.Add("GeneralCorporateZCFZB", dataGridCWB_Created_11);

                        // This sheet copies BQJE and SQJE. That is a different pair from the cash
                        // sheet below, which uses BQJE and SNJE.
                        List<UC_SB_JRQYCWBB_YBQY_LRBEntity> screen_6 = new UC_SB_JRQYCWBB_YBQY_LRBBLL().ScreenUC_SB_JRQYCWBB_YBQY_LRB(new UC_SB_JRQYCWBB_YBQY_LRBEntity() { CZWDBH = _CZWDBH });
                        List<GeneralCorporateLRBEntity> templateList_12 = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR);
                        // Without saved rows, the template rows are shown unchanged.
                        if (screen_6 != null)
                        {
                            for (int i = 0; i < screen_6.Count; i++)
                            {
                                // A non-empty ZJ and non-null BQJE or SQJE overwrite the template
                                // row. Anything else stays as the template had it.
                                if (!string.IsNullOrEmpty(screen_6[i].ZJ)) { templateList_12[i].ZJ = screen_6[i].ZJ; }
                                if (screen_6[i].BQJE != null) { templateList_12[i].BQJE = screen_6[i].BQJE; }
                                if (screen_6[i].SQJE != null) { templateList_12[i].SQJE = screen_6[i].SQJE; }
                                // Reached rows are marked Modified.
                                templateList_12[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built from the merged list.
                        ReportDataGrid<GeneralCorporateLRBEntity> dataGridCWB_Created_12 = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB", "GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR, templateList_12, IsReadOnly);
                        // The key equals the template name.
                        dResult.Add("GeneralCorporateLRB", dataGridCWB_Created_12);

                        // This sheet copies BQJE and SNJE from storage into fields of the same
                        // names.
                        List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> screen_7 = new UC_SB_JRQYCWBB_YBQY_XJLLBBLL().ScreenUC_SB_JRQYCWBB_YBQY_XJLLB(new UC_SB_JRQYCWBB_YBQY_XJLLBEntity() { CZWDBH = _CZWDBH });
                        List<GeneralCorporateXJLLBEntity> templateList_13 = ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);
                        // A null result skips the overlay.
                        if (screen_7 != null)
                        {
                            for (int i = 0; i < screen_7.Count; i++)
                            {
                                // The same copy-if-present rule applies. Example: stored row 5
                                // with BQJE = 80 and SNJE = 60 sets both on template row 5.
                                if (!string.IsNullOrEmpty(screen_7[i].ZJ)) { templateList_13[i].ZJ = screen_7[i].ZJ; }
                                if (screen_7[i].BQJE != null) { templateList_13[i].BQJE = screen_7[i].BQJE; }
                                if (screen_7[i].SNJE != null) { templateList_13[i].SNJE = screen_7[i].SNJE; }
                                // Each reached row becomes Modified.
                                templateList_13[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // Extra cell formatting follows and acts on this built grid, so it must
                        // come after GenerateForm and before the grid is handed out.
                        ReportDataGrid<GeneralCorporateXJLLBEntity> dataGridCWB_Created_13 = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, templateList_13, IsReadOnly);
                        // Three cells that share the second argument "38" get centered text. The
                        // first argument picks "1", "3" and "4" in turn. Both arguments are passed
                        // as strings.
                        dataGridCWB_Created_13.SetCellAlignment("1", "38", TextAlignment.Center);
                        dataGridCWB_Created_13.SetCellAlignment("3", "38", TextAlignment.Center);
                        dataGridCWB_Created_13.SetCellAlignment("4", "38", TextAlignment.Center);
                        // Of the three centered cells, only "3" and "4" with "38" get a
                        // transparent background. Cell "1" with "38" keeps whatever background
                        // GenerateForm gave it.
                        dataGridCWB_Created_13.SetCellBackground("3", "38", Colors.Transparent);
                        dataGridCWB_Created_13.SetCellBackground("4", "38", Colors.Transparent);
                        // The grid is stored after its formatting, so callers receive it already
                        // adjusted.
                        dResult.Add("GeneralCorporateXJLLB", dataGridCWB_Created_13);

                        // This sheet carries twelve amount fields, six with the BNJE prefix and
                        // six with the SNJE prefix, all copied into fields of the same names.
                        List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> screen_8 = new UC_SB_JRQYCWBB_YBQY_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_YBQY_SYZQYBDB(new UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity() { CZWDBH = _CZWDBH });
                        List<GeneralCorporateSYZQYBDBEntity> templateList_14 = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR);
                        // With no saved rows, the template goes through unchanged.
                        if (screen_8 != null)
                        {
                            // The same positional overlay applies. A stored row count above the
                            // template row count throws.
                            for (int i = 0; i < screen_8.Count; i++)
                            {
                                // Each of the twelve amounts is copied only when non-null, so a
                                // partly filled stored row changes only the filled cells.
                                if (!string.IsNullOrEmpty(screen_8[i].ZJ)) { templateList_14[i].ZJ = screen_8[i].ZJ; }
                                if (screen_8[i].BNJE_SSZB != null) { templateList_14[i].BNJE_SSZB = screen_8[i].BNJE_SSZB; }
                                if (screen_8[i].BNJE_ZBGJ != null) { templateList_14[i].BNJE_ZBGJ = screen_8[i].BNJE_ZBGJ; }
                                if (screen_8[i].BNJE_JKCG != null) { templateList_14[i].BNJE_JKCG = screen_8[i].BNJE_JKCG; }
                                if (screen_8[i].BNJE_YYGJ != null) { templateList_14[i].BNJE_YYGJ = screen_8[i].BNJE_YYGJ; }
                                if (screen_8[i].BNJE_WFPLR != null) { templateList_14[i].BNJE_WFPLR = screen_8[i].BNJE_WFPLR; }
                                if (screen_8[i].BNJE_SYZQYHJ != null) { templateList_14[i].BNJE_SYZQYHJ = screen_8[i].BNJE_SYZQYHJ; }
                                if (screen_8[i].SNJE_SSZB != null) { templateList_14[i].SNJE_SSZB = screen_8[i].SNJE_SSZB; }
                                if (screen_8[i].SNJE_ZBGJ != null) { templateList_14[i].SNJE_ZBGJ = screen_8[i].SNJE_ZBGJ; }
                                if (screen_8[i].SNJE_JKCG != null) { templateList_14[i].SNJE_JKCG = screen_8[i].SNJE_JKCG; }
                                if (screen_8[i].SNJE_YYGJ != null) { templateList_14[i].SNJE_YYGJ = screen_8[i].SNJE_YYGJ; }
                                if (screen_8[i].SNJE_WFPLR != null) { templateList_14[i].SNJE_WFPLR = screen_8[i].SNJE_WFPLR; }
                                if (screen_8[i].SNJE_SYZQYHJ != null) { templateList_14[i].SNJE_SYZQYHJ = screen_8[i].SNJE_SYZQYHJ; }
                                // Reached rows are marked Modified regardless of how many fields
                                // were copied.
                                templateList_14[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built from the merged list.
                        ReportDataGrid<GeneralCorporateSYZQYBDBEntity> dataGridCWB_Created_14 = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", "GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR, templateList_14, IsReadOnly);
                        // This is the last of the four keys for this case.
                        dResult.Add("GeneralCorporateSYZQYBDB", dataGridCWB_Created_14);
                        // The case ends here with four entries.
                        break;

                    // This code builds four sheets, in this order: BankLRB, BankSYZQYBDB,
                    // BankXJLLB and BankZCFZB. Each key equals its template name.
                    case "ZL1001036":
                        // Saved rows for the current document number are read for this sheet.
                        List<UC_SB_JRQYCWBB_YHL_LRBEntity> screen_9 = new UC_SB_JRQYCWBB_YHL_LRBBLL().ScreenUC_SB_JRQYCWBB_YHL_LRB(new UC_SB_JRQYCWBB_YHL_LRBEntity() { CZWDBH = _CZWDBH });
                        List<BankLRBEntity> templateList_21 = ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);
                        // A null result leaves the template rows as they are.
                        if (screen_9 != null)
                        {
                            // Saved row i overlays template row i. Extra stored rows make the
                            // indexer throw.
                            for (int i = 0; i < screen_9.Count; i++)
                            {
                                // Four amounts, BQJE, SNJE, BQJE1 and SNJE1, are copied by
                                // matching names, each only when non-null.
                                if (!string.IsNullOrEmpty(screen_9[i].ZJ)) { templateList_21[i].ZJ = screen_9[i].ZJ; }
                                if (screen_9[i].BQJE != null) { templateList_21[i].BQJE = screen_9[i].BQJE; }
                                if (screen_9[i].SNJE != null) { templateList_21[i].SNJE = screen_9[i].SNJE; }
                                if (screen_9[i].BQJE1 != null) { templateList_21[i].BQJE1 = screen_9[i].BQJE1; }
                                if (screen_9[i].SNJE1 != null) { templateList_21[i].SNJE1 = screen_9[i].SNJE1; }
                                // Reached rows become Modified.
                                templateList_21[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built after the overlay.
                        ReportDataGrid<BankLRBEntity> dataGridCWB_Created_21 = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, templateList_21, IsReadOnly);
                        // The key equals the template name.
                        dResult.Add("BankLRB", dataGridCWB_Created_21);

                        // The stored fields for this sheet use different names from the template
                        // fields, so each assignment below maps one name to another.
                        List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> screen_10 = new UC_SB_JRQYCWBB_YHL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_YHL_SYZQYBDB(new UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity() { CZWDBH = _CZWDBH });
                        List<BankSYZQYBDBEntity> templateList_22 = ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
                        // Without saved rows, no mapping runs.
                        if (screen_10 != null)
                        {
                            // The same positional overlay applies as above.
                            for (int i = 0; i < screen_10.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(screen_10[i].ZJ)) { templateList_22[i].ZJ = screen_10[i].ZJ; }
                                // Stored names put the amount kind last, as in SSZB_BNJE, while
                                // template names put it first and insert MGS, as in BNJE_MGS_SSZB.
                                // Example: a stored SSZB_BNJE of 1000 lands in template
                                // BNJE_MGS_SSZB.
                                if (screen_10[i].SSZB_BNJE != null) { templateList_22[i].BNJE_MGS_SSZB = screen_10[i].SSZB_BNJE; }
                                if (screen_10[i].ZBGJ_BNJE != null) { templateList_22[i].BNJE_MGS_ZBGJ = screen_10[i].ZBGJ_BNJE; }
                                if (screen_10[i].JKCG_BNJE != null) { templateList_22[i].BNJE_MGS_JKCG = screen_10[i].JKCG_BNJE; }
                                if (screen_10[i].YYGJ_BNJE != null) { templateList_22[i].BNJE_MGS_YYGJ = screen_10[i].YYGJ_BNJE; }
                                if (screen_10[i].YBFXZB_BNJE != null) { templateList_22[i].BNJE_MGS_YBFXZB = screen_10[i].YBFXZB_BNJE; }
                                if (screen_10[i].WFPLR_BNJE != null) { templateList_22[i].BNJE_MGS_WFPLR = screen_10[i].WFPLR_BNJE; }
                                if (screen_10[i].QT_BNJE != null) { templateList_22[i].BNJE_MGS_QT = screen_10[i].QT_BNJE; }
                                // The SSGDQY pair maps without the MGS part. Stored SSZQYHJ maps
                                // to template SYZQYHJ, where the letters differ, so a search by
                                // one name will not find the other.
                                if (screen_10[i].SSGDQY_BNJE != null) { templateList_22[i].BNJE_SSGDQY = screen_10[i].SSGDQY_BNJE; }
                                if (screen_10[i].SSZQYHJ_BNJE != null) { templateList_22[i].BNJE_SYZQYHJ = screen_10[i].SSZQYHJ_BNJE; }
                                // The SNJE group repeats the same mapping as the BNJE group above.
                                if (screen_10[i].SSZB_SNJE != null) { templateList_22[i].SNJE_MGS_SSZB = screen_10[i].SSZB_SNJE; }
                                if (screen_10[i].ZBGJ_SNJE != null) { templateList_22[i].SNJE_MGS_ZBGJ = screen_10[i].ZBGJ_SNJE; }
                                if (screen_10[i].JKCG_SNJE != null) { templateList_22[i].SNJE_MGS_JKCG = screen_10[i].JKCG_SNJE; }
                                if (screen_10[i].YYGJ_SNJE != null) { templateList_22[i].SNJE_MGS_YYGJ = screen_10[i].YYGJ_SNJE; }
                                if (screen_10[i].YBFXZB_SNJE != null) { templateList_22[i].SNJE_MGS_YBFXZB = screen_10[i].YBFXZB_SNJE; }
                                if (screen_10[i].WFPLR_SNJE != null) { templateList_22[i].SNJE_MGS_WFPLR = screen_10[i].WFPLR_SNJE; }
                                if (screen_10[i].QT_SNJE != null) { templateList_22[i].SNJE_MGS_QT = screen_10[i].QT_SNJE; }
                                if (screen_10[i].SSGDQY_SNJE != null) { templateList_22[i].SNJE_SSGDQY = screen_10[i].SSGDQY_SNJE; }
                                if (screen_10[i].SSZQYHJ_SNJE != null) { templateList_22[i].SNJE_SYZQYHJ = screen_10[i].SSZQYHJ_SNJE; }
                                // Reached rows are marked Modified.
                                templateList_22[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built from the mapped list.
                        ReportDataGrid<BankSYZQYBDBEntity> dataGridCWB_Created_22 = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, templateList_22, IsReadOnly);
                        // The key equals the template name.
                        dResult.Add("BankSYZQYBDB", dataGridCWB_Created_22);

                        // The cash sheet for this code copies BQJE, SNJE, BQJE1 and SNJE1 under
                        // the same names.
                        List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> screen_11 = new UC_SB_JRQYCWBB_YHL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_YHL_XJLLB(new UC_SB_JRQYCWBB_YHL_XJLLBEntity() { CZWDBH = _CZWDBH });
                        List<BankXJLLBEntity> templateList_23 = ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);
                        // A null result skips the overlay.
                        if (screen_11 != null)
                        {
                            for (int i = 0; i < screen_11.Count; i++)
                            {
                                // Only non-empty or non-null stored values replace template
                                // values.
                                if (!string.IsNullOrEmpty(screen_11[i].ZJ)) { templateList_23[i].ZJ = screen_11[i].ZJ; }
                                if (screen_11[i].BQJE != null) { templateList_23[i].BQJE = screen_11[i].BQJE; }
                                if (screen_11[i].SNJE != null) { templateList_23[i].SNJE = screen_11[i].SNJE; }
                                if (screen_11[i].BQJE1 != null) { templateList_23[i].BQJE1 = screen_11[i].BQJE1; }
                                if (screen_11[i].SNJE1 != null) { templateList_23[i].SNJE1 = screen_11[i].SNJE1; }
                                // Reached rows become Modified.
                                templateList_23[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built after the overlay.
                        ReportDataGrid<BankXJLLBEntity> dataGridCWB_Created_23 = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, templateList_23, IsReadOnly);
                        // The key equals the template name.
                        dResult.Add("BankXJLLB", dataGridCWB_Created_23);

                        // This sheet reads stored NCYE and QMYE fields but writes them to template
                        // fields named NCS and NMS.
                        List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> screen_12 = new UC_SB_JRQYCWBB_YHL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_YHL_ZCFZB(new UC_SB_JRQYCWBB_YHL_ZCFZBEntity() { CZWDBH = _CZWDBH });
                        List<BankZCFZBEntity> templateList_24 = ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);
                        // Without saved rows, the template is shown unchanged.
                        if (screen_12 != null)
                        {
                            // Rows are matched by position.
                            for (int i = 0; i < screen_12.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(screen_12[i].ZJ)) { templateList_24[i].ZJ = screen_12[i].ZJ; }
                                // The mapping is NCYE1 to NCS1 and QMYE1 to NMS1, then the same
                                // for index 2. Example: a stored QMYE2 of 450 ends up in template
                                // NMS2. Swapping these pairs would show opening and closing
                                // columns in the wrong places.
                                if (screen_12[i].NCYE1 != null) { templateList_24[i].NCS1 = screen_12[i].NCYE1; }
                                if (screen_12[i].QMYE1 != null) { templateList_24[i].NMS1 = screen_12[i].QMYE1; }
                                if (screen_12[i].NCYE2 != null) { templateList_24[i].NCS2 = screen_12[i].NCYE2; }
                                if (screen_12[i].QMYE2 != null) { templateList_24[i].NMS2 = screen_12[i].QMYE2; }
                                // Reached rows are marked Modified.
                                templateList_24[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built from the mapped list.
                        ReportDataGrid<BankZCFZBEntity> dataGridCWB_Created_24 = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, templateList_24, IsReadOnly);
                        // This is the fourth and last key for this code.
                        dResult.Add("BankZCFZB", dataGridCWB_Created_24);
                        break;

                    // This code builds InsuranceLRB, InsuranceSYZQYBDB, InsuranceXJLLB and
                    // InsuranceZCFZB. The field handling matches the bank case one-for-one,
                    // including the renamed fields.
                    case "ZL1001038":
                        // Saved rows are filtered by the current document number.
                        List<UC_SB_JRQYCWBB_BXL_LRBEntity> screen_13 = new UC_SB_JRQYCWBB_BXL_LRBBLL().ScreenUC_SB_JRQYCWBB_BXL_LRB(new UC_SB_JRQYCWBB_BXL_LRBEntity() { CZWDBH = _CZWDBH });
                        List<InsuranceLRBEntity> templateList_31 = ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);
                        // A null result leaves template values.
                        if (screen_13 != null)
                        {
                            for (int i = 0; i < screen_13.Count; i++)
                            {
                                // The four amounts keep the same names on both sides.
                                if (!string.IsNullOrEmpty(screen_13[i].ZJ)) { templateList_31[i].ZJ = screen_13[i].ZJ; }
                                if (screen_13[i].BQJE != null) { templateList_31[i].BQJE = screen_13[i].BQJE; }
                                if (screen_13[i].SNJE != null) { templateList_31[i].SNJE = screen_13[i].SNJE; }
                                if (screen_13[i].BQJE1 != null) { templateList_31[i].BQJE1 = screen_13[i].BQJE1; }
                                if (screen_13[i].SNJE1 != null) { templateList_31[i].SNJE1 = screen_13[i].SNJE1; }
                                // Reached rows become Modified.
                                templateList_31[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built after the overlay.
                        ReportDataGrid<InsuranceLRBEntity> dataGridCWB_Created_31 = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, templateList_31, IsReadOnly);
                        dResult.Add("InsuranceLRB", dataGridCWB_Created_31);

                        // The next sheet uses the same name mapping as the bank SYZQYBDB sheet.
                        List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> screen_14 = new UC_SB_JRQYCWBB_BXL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_BXL_SYZQYBDB(new UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity() { CZWDBH = _CZWDBH });
                        List<InsuranceSYZQYBDBEntity> templateList_32 = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
                        // Without saved rows, no mapping runs.
                        if (screen_14 != null)
                        {
                            for (int i = 0; i < screen_14.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(screen_14[i].ZJ)) { templateList_32[i].ZJ = screen_14[i].ZJ; }
                                // The stored X_BNJE fields go to template BNJE_MGS_X. SSGDQY and
                                // SSZQYHJ map without MGS, and SSZQYHJ becomes SYZQYHJ.
                                if (screen_14[i].SSZB_BNJE != null) { templateList_32[i].BNJE_MGS_SSZB = screen_14[i].SSZB_BNJE; }
                                if (screen_14[i].ZBGJ_BNJE != null) { templateList_32[i].BNJE_MGS_ZBGJ = screen_14[i].ZBGJ_BNJE; }
                                if (screen_14[i].JKCG_BNJE != null) { templateList_32[i].BNJE_MGS_JKCG = screen_14[i].JKCG_BNJE; }
                                if (screen_14[i].YYGJ_BNJE != null) { templateList_32[i].BNJE_MGS_YYGJ = screen_14[i].YYGJ_BNJE; }
                                if (screen_14[i].YBFXZB_BNJE != null) { templateList_32[i].BNJE_MGS_YBFXZB = screen_14[i].YBFXZB_BNJE; }
                                if (screen_14[i].WFPLR_BNJE != null) { templateList_32[i].BNJE_MGS_WFPLR = screen_14[i].WFPLR_BNJE; }
                                if (screen_14[i].QT_BNJE != null) { templateList_32[i].BNJE_MGS_QT = screen_14[i].QT_BNJE; }
                                if (screen_14[i].SSGDQY_BNJE != null) { templateList_32[i].BNJE_SSGDQY = screen_14[i].SSGDQY_BNJE; }
                                if (screen_14[i].SSZQYHJ_BNJE != null) { templateList_32[i].BNJE_SYZQYHJ = screen_14[i].SSZQYHJ_BNJE; }
                                // The SNJE group uses the same mapping scheme as the BNJE group.
                                if (screen_14[i].SSZB_SNJE != null) { templateList_32[i].SNJE_MGS_SSZB = screen_14[i].SSZB_SNJE; }
                                if (screen_14[i].ZBGJ_SNJE != null) { templateList_32[i].SNJE_MGS_ZBGJ = screen_14[i].ZBGJ_SNJE; }
                                if (screen_14[i].JKCG_SNJE != null) { templateList_32[i].SNJE_MGS_JKCG = screen_14[i].JKCG_SNJE; }
                                if (screen_14[i].YYGJ_SNJE != null) { templateList_32[i].SNJE_MGS_YYGJ = screen_14[i].YYGJ_SNJE; }
                                if (screen_14[i].YBFXZB_SNJE != null) { templateList_32[i].SNJE_MGS_YBFXZB = screen_14[i].YBFXZB_SNJE; }
                                if (screen_14[i].WFPLR_SNJE != null) { templateList_32[i].SNJE_MGS_WFPLR = screen_14[i].WFPLR_SNJE; }
                                if (screen_14[i].QT_SNJE != null) { templateList_32[i].SNJE_MGS_QT = screen_14[i].QT_SNJE; }
                                if (screen_14[i].SSGDQY_SNJE != null) { templateList_32[i].SNJE_SSGDQY = screen_14[i].SSGDQY_SNJE; }
                                if (screen_14[i].SSZQYHJ_SNJE != null) { templateList_32[i].SNJE_SYZQYHJ = screen_14[i].SSZQYHJ_SNJE; }
                                // Reached rows are marked Modified.
                                templateList_32[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built from the mapped list.
                        ReportDataGrid<InsuranceSYZQYBDBEntity> dataGridCWB_Created_32 = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, templateList_32, IsReadOnly);
                        dResult.Add("InsuranceSYZQYBDB", dataGridCWB_Created_32);

                        // The cash sheet copies four amounts under identical names.
                        List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> screen_15 = new UC_SB_JRQYCWBB_BXL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_BXL_XJLLB(new UC_SB_JRQYCWBB_BXL_XJLLBEntity() { CZWDBH = _CZWDBH });
                        List<InsuranceXJLLBEntity> templateList_33 = ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);
                        // A null result skips the overlay.
                        if (screen_15 != null)
                        {
                            for (int i = 0; i < screen_15.Count; i++)
                            {
                                // The copy-if-present rule applies to every field.
                                if (!string.IsNullOrEmpty(screen_15[i].ZJ)) { templateList_33[i].ZJ = screen_15[i].ZJ; }
                                if (screen_15[i].BQJE != null) { templateList_33[i].BQJE = screen_15[i].BQJE; }
                                if (screen_15[i].SNJE != null) { templateList_33[i].SNJE = screen_15[i].SNJE; }
                                if (screen_15[i].BQJE1 != null) { templateList_33[i].BQJE1 = screen_15[i].BQJE1; }
                                if (screen_15[i].SNJE1 != null) { templateList_33[i].SNJE1 = screen_15[i].SNJE1; }
                                templateList_33[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built after the overlay.
                        ReportDataGrid<InsuranceXJLLBEntity> dataGridCWB_Created_33 = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, templateList_33, IsReadOnly);
                        dResult.Add("InsuranceXJLLB", dataGridCWB_Created_33);

                        // As in the bank case, stored NCYE and QMYE fields map to template NCS and
                        // NMS fields.
                        List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> screen_16 = new UC_SB_JRQYCWBB_BXL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_BXL_ZCFZB(new UC_SB_JRQYCWBB_BXL_ZCFZBEntity() { CZWDBH = _CZWDBH });
                        List<InsuranceZCFZBEntity> templateList_34 = ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);
                        // Without saved rows, the template is shown unchanged.
                        if (screen_16 != null)
                        {
                            for (int i = 0; i < screen_16.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(screen_16[i].ZJ)) { templateList_34[i].ZJ = screen_16[i].ZJ; }
                                // NCYE goes to NCS and QMYE goes to NMS, for both index 1 and
                                // index 2.
                                if (screen_16[i].NCYE1 != null) { templateList_34[i].NCS1 = screen_16[i].NCYE1; }
                                if (screen_16[i].QMYE1 != null) { templateList_34[i].NMS1 = screen_16[i].QMYE1; }
                                if (screen_16[i].NCYE2 != null) { templateList_34[i].NCS2 = screen_16[i].NCYE2; }
                                if (screen_16[i].QMYE2 != null) { templateList_34[i].NMS2 = screen_16[i].QMYE2; }
                                // Reached rows become Modified.
                                templateList_34[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built from the mapped list.
                        ReportDataGrid<InsuranceZCFZBEntity> dataGridCWB_Created_34 = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, templateList_34, IsReadOnly);
                        dResult.Add("InsuranceZCFZB", dataGridCWB_Created_34);
                        // The case ends here with four entries.
                        break;

                    // This code builds SecurityLRB, SecuritySYZQYBDB, SecurityXJLLB and
                    // SecurityZCFZB. It follows the bank mapping except in the balance sheet,
                    // where the names match on both sides.
                    case "ZL1001037":
                        // Saved rows are filtered by the current document number.
                        List<UC_SB_JRQYCWBB_ZQL_LRBEntity> screen_17 = new UC_SB_JRQYCWBB_ZQL_LRBBLL().ScreenUC_SB_JRQYCWBB_ZQL_LRB(new UC_SB_JRQYCWBB_ZQL_LRBEntity() { CZWDBH = _CZWDBH });
                        List<SecurityLRBEntity> templateList_41 = ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);
                        // A null result leaves template values.
                        if (screen_17 != null)
                        {
                            for (int i = 0; i < screen_17.Count; i++)
                            {
                                // Four amounts are copied by matching names, each only when
                                // non-null.
                                if (!string.IsNullOrEmpty(screen_17[i].ZJ)) { templateList_41[i].ZJ = screen_17[i].ZJ; }
                                if (screen_17[i].BQJE != null) { templateList_41[i].BQJE = screen_17[i].BQJE; }
                                if (screen_17[i].SNJE != null) { templateList_41[i].SNJE = screen_17[i].SNJE; }
                                if (screen_17[i].BQJE1 != null) { templateList_41[i].BQJE1 = screen_17[i].BQJE1; }
                                if (screen_17[i].SNJE1 != null) { templateList_41[i].SNJE1 = screen_17[i].SNJE1; }
                                // Reached rows are marked Modified.
                                templateList_41[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built after the overlay.
                        ReportDataGrid<SecurityLRBEntity> dataGridCWB_Created_41 = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, templateList_41, IsReadOnly);
                        dResult.Add("SecurityLRB", dataGridCWB_Created_41);

                        // This sheet uses the same renamed-field mapping as the bank and insurance
                        // SYZQYBDB sheets.
                        List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> screen_18 = new UC_SB_JRQYCWBB_ZQL_SYZQYBDBBLL().ScreenUC_SB_JRQYCWBB_ZQL_SYZQYBDB(new UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity() { CZWDBH = _CZWDBH });
                        List<SecuritySYZQYBDBEntity> templateList_42 = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
                        // Without saved rows, no mapping runs.
                        if (screen_18 != null)
                        {
                            for (int i = 0; i < screen_18.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(screen_18[i].ZJ)) { templateList_42[i].ZJ = screen_18[i].ZJ; }
                                // Each stored X_BNJE or X_SNJE value is copied into the template
                                // field BNJE_MGS_X or SNJE_MGS_X, except for SSGDQY and SYZQYHJ.
                                if (screen_18[i].SSZB_BNJE != null) { templateList_42[i].BNJE_MGS_SSZB = screen_18[i].SSZB_BNJE; }
                                if (screen_18[i].ZBGJ_BNJE != null) { templateList_42[i].BNJE_MGS_ZBGJ = screen_18[i].ZBGJ_BNJE; }
                                if (screen_18[i].JKCG_BNJE != null) { templateList_42[i].BNJE_MGS_JKCG = screen_18[i].JKCG_BNJE; }
                                if (screen_18[i].YYGJ_BNJE != null) { templateList_42[i].BNJE_MGS_YYGJ = screen_18[i].YYGJ_BNJE; }
                                if (screen_18[i].YBFXZB_BNJE != null) { templateList_42[i].BNJE_MGS_YBFXZB = screen_18[i].YBFXZB_BNJE; }
                                if (screen_18[i].WFPLR_BNJE != null) { templateList_42[i].BNJE_MGS_WFPLR = screen_18[i].WFPLR_BNJE; }
                                if (screen_18[i].QT_BNJE != null) { templateList_42[i].BNJE_MGS_QT = screen_18[i].QT_BNJE; }
                                if (screen_18[i].SSGDQY_BNJE != null) { templateList_42[i].BNJE_SSGDQY = screen_18[i].SSGDQY_BNJE; }
                                if (screen_18[i].SSZQYHJ_BNJE != null) { templateList_42[i].BNJE_SYZQYHJ = screen_18[i].SSZQYHJ_BNJE; }
                                if (screen_18[i].SSZB_SNJE != null) { templateList_42[i].SNJE_MGS_SSZB = screen_18[i].SSZB_SNJE; }
                                if (screen_18[i].ZBGJ_SNJE != null) { templateList_42[i].SNJE_MGS_ZBGJ = screen_18[i].ZBGJ_SNJE; }
                                if (screen_18[i].JKCG_SNJE != null) { templateList_42[i].SNJE_MGS_JKCG = screen_18[i].JKCG_SNJE; }
                                if (screen_18[i].YYGJ_SNJE != null) { templateList_42[i].SNJE_MGS_YYGJ = screen_18[i].YYGJ_SNJE; }
                                if (screen_18[i].YBFXZB_SNJE != null) { templateList_42[i].SNJE_MGS_YBFXZB = screen_18[i].YBFXZB_SNJE; }
                                if (screen_18[i].WFPLR_SNJE != null) { templateList_42[i].SNJE_MGS_WFPLR = screen_18[i].WFPLR_SNJE; }
                                if (screen_18[i].QT_SNJE != null) { templateList_42[i].SNJE_MGS_QT = screen_18[i].QT_SNJE; }
                                if (screen_18[i].SSGDQY_SNJE != null) { templateList_42[i].SNJE_SSGDQY = screen_18[i].SSGDQY_SNJE; }
                                if (screen_18[i].SSZQYHJ_SNJE != null) { templateList_42[i].SNJE_SYZQYHJ = screen_18[i].SSZQYHJ_SNJE; }
                                // Reached rows become Modified.
                                templateList_42[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built from the mapped list.
                        ReportDataGrid<SecuritySYZQYBDBEntity> dataGridCWB_Created_42 = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, templateList_42, IsReadOnly);
                        dResult.Add("SecuritySYZQYBDB", dataGridCWB_Created_42);

                        // The cash sheet copies four amounts under identical names.
                        List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> screen_19 = new UC_SB_JRQYCWBB_ZQL_XJLLBBLL().ScreenUC_SB_JRQYCWBB_ZQL_XJLLB(new UC_SB_JRQYCWBB_ZQL_XJLLBEntity() { CZWDBH = _CZWDBH });
                        List<SecurityXJLLBEntity> templateList_43 = ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
                        // A null result skips the overlay.
                        if (screen_19 != null)
                        {
                            for (int i = 0; i < screen_19.Count; i++)
                            {
                                // The copy-if-present rule applies.
                                if (!string.IsNullOrEmpty(screen_19[i].ZJ)) { templateList_43[i].ZJ = screen_19[i].ZJ; }
                                if (screen_19[i].BQJE != null) { templateList_43[i].BQJE = screen_19[i].BQJE; }
                                if (screen_19[i].SNJE != null) { templateList_43[i].SNJE = screen_19[i].SNJE; }
                                if (screen_19[i].BQJE1 != null) { templateList_43[i].BQJE1 = screen_19[i].BQJE1; }
                                if (screen_19[i].SNJE1 != null) { templateList_43[i].SNJE1 = screen_19[i].SNJE1; }
                                templateList_43[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built after the overlay.
                        ReportDataGrid<SecurityXJLLBEntity> dataGridCWB_Created_43 = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, templateList_43, IsReadOnly);
                        dResult.Add("SecurityXJLLB", dataGridCWB_Created_43);

                        // Unlike the bank and insurance cases, this balance sheet's template uses
                        // QMYE and NCYE names, so no renaming happens here.
                        List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> screen_20 = new UC_SB_JRQYCWBB_ZQL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_ZQL_ZCFZB(new UC_SB_JRQYCWBB_ZQL_ZCFZBEntity() { CZWDBH = _CZWDBH });
                        List<SecurityZCFZBEntity> templateList_44 = ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);
                        // Without saved rows, the template is shown unchanged.
                        if (screen_20 != null)
                        {
                            for (int i = 0; i < screen_20.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(screen_20[i].ZJ)) { templateList_44[i].ZJ = screen_20[i].ZJ; }
                                // The four balance fields are copied under matching names.
                                if (screen_20[i].QMYE1 != null) { templateList_44[i].QMYE1 = screen_20[i].QMYE1; }
                                if (screen_20[i].NCYE1 != null) { templateList_44[i].NCYE1 = screen_20[i].NCYE1; }
                                if (screen_20[i].QMYE2 != null) { templateList_44[i].QMYE2 = screen_20[i].QMYE2; }
                                if (screen_20[i].NCYE2 != null) { templateList_44[i].NCYE2 = screen_20[i].NCYE2; }
                                // Reached rows are marked Modified.
                                templateList_44[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built from the merged list.
                        ReportDataGrid<SecurityZCFZBEntity> dataGridCWB_Created_44 = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, templateList_44, IsReadOnly);
                        dResult.Add("SecurityZCFZB", dataGridCWB_Created_44);
                        // The case ends here with four entries.
                        break;

                    // This code builds three sheets: GuaranteeLRJLRFPB, GuaranteeSYZQYZJBDB and
                    // GuaranteeZCFZB. Each key equals its template name.
                    case "ZL1001039":
                        // Saved rows are filtered by the current document number.
                        List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> screen_21 = new UC_SB_JRQYCWBB_DBL_LRJLRFPBBLL().ScreenUC_SB_JRQYCWBB_DBL_LRJLRFPB(new UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity() { CZWDBH = _CZWDBH });
                        List<GuaranteeLRJLRFPBEntity> templateList_51 = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);
                        // A null result leaves template values.
                        if (screen_21 != null)
                        {
                            // Rows are matched by position. Extra stored rows make the indexer
                            // throw.
                            for (int i = 0; i < screen_21.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(screen_21[i].ZJ)) { templateList_51[i].ZJ = screen_21[i].ZJ; }
                                // SNS1, BNS1, SNS2 and BNS2 keep the same names on both sides.
                                if (screen_21[i].SNS1 != null) { templateList_51[i].SNS1 = screen_21[i].SNS1; }
                                if (screen_21[i].BNS1 != null) { templateList_51[i].BNS1 = screen_21[i].BNS1; }
                                if (screen_21[i].SNS2 != null) { templateList_51[i].SNS2 = screen_21[i].SNS2; }
                                if (screen_21[i].BNS2 != null) { templateList_51[i].BNS2 = screen_21[i].BNS2; }
                                // Reached rows become Modified.
                                templateList_51[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built after the overlay.
                        ReportDataGrid<GuaranteeLRJLRFPBEntity> dataGridCWB_Created_51 = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, templateList_51, IsReadOnly);
                        dResult.Add("GuaranteeLRJLRFPB", dataGridCWB_Created_51);

                        // This sheet carries only two amounts, JE1 and JE2.
                        List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> screen_22 = new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBBLL().ScreenUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity() { CZWDBH = _CZWDBH });
                        List<GuaranteeSYZQYZJBDBEntity> templateList_52 = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);
                        // Without saved rows, the template is shown unchanged.
                        if (screen_22 != null)
                        {
                            for (int i = 0; i < screen_22.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(screen_22[i].ZJ)) { templateList_52[i].ZJ = screen_22[i].ZJ; }
                                // Example: stored row 3 with JE1 = 70 and JE2 null sets template
                                // row 3 JE1 to 70 and keeps its template JE2.
                                if (screen_22[i].JE1 != null) { templateList_52[i].JE1 = screen_22[i].JE1; }
                                if (screen_22[i].JE2 != null)  { templateList_52[i].JE2 = screen_22[i].JE2; }
                                // Reached rows are marked Modified.
                                templateList_52[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built from the merged list.
                        ReportDataGrid<GuaranteeSYZQYZJBDBEntity> dataGridCWB_Created_52 = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, templateList_52, IsReadOnly);
                        dResult.Add("GuaranteeSYZQYZJBDB", dataGridCWB_Created_52);

                        // Here the stored balance fields are already named NCS and NMS, so they
                        // copy straight across, unlike the bank and insurance balance sheets.
                        List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> screen_23 = new UC_SB_JRQYCWBB_DBL_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_DBL_ZCFZB(new UC_SB_JRQYCWBB_DBL_ZCFZBEntity() { CZWDBH = _CZWDBH });
                        List<GuaranteeZCFZBEntity> templateList_53 = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);
                        // A null result skips the overlay.
                        if (screen_23 != null)
                        {
                            for (int i = 0; i < screen_23.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(screen_23[i].ZJ)) { templateList_53[i].ZJ = screen_23[i].ZJ; }
                                // Each non-null NCS or NMS value replaces the template value of
                                // the same name.
                                if (screen_23[i].NCS1 != null) { templateList_53[i].NCS1 = screen_23[i].NCS1; }
                                if (screen_23[i].NMS1 != null) { templateList_53[i].NMS1 = screen_23[i].NMS1; }
                                if (screen_23[i].NCS2 != null) { templateList_53[i].NCS2 = screen_23[i].NCS2; }
                                if (screen_23[i].NMS2 != null) { templateList_53[i].NMS2 = screen_23[i].NMS2; }
                                // Reached rows become Modified.
                                templateList_53[i].BES = ClientEntity.BaseEntity.BaseEntityState.Modified;
                            }
                        }
                        // The grid is built after the overlay.
                        ReportDataGrid<GuaranteeZCFZBEntity> dataGridCWB_Created_53 = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, templateList_53, IsReadOnly);
                        // This is the third and last key for this code.
                        dResult.Add("GuaranteeZCFZB", dataGridCWB_Created_53);
                        break;
                    // Any other category code lands here and adds no sheets, so the caller
                    // receives an empty dictionary.
                    default:
                        break;
                }
                // The dictionary holds only the grids of the matched case. For the formatted cash
                // sheet, the cell adjustments have already been applied.
                return dResult;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing template key, an index past the template rows or
                // a query error, goes to the caller. The partly filled dictionary is not returned.
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
