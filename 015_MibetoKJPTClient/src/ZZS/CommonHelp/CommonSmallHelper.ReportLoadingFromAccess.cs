/*
 * Builds the editable grids for a small-taxpayer VAT return and its relief schedules, returning
 * them in a dictionary keyed by template name. It first stores the document number and status in
 * the static FinanceInitData and clears ReportHelper's loaded-report cache. Each of the eight
 * sections then follows the same path: query stored rows for that document through the section's
 * BLL class, build a row list from the template content in dTemplate, copy over each stored value
 * that is present, and hand the rows to ReportHelper.GenerateForm to produce a ReportDataGrid. The
 * three relief-item sections can hold any number of rows, so they pad the template list to the
 * stored row count. Two of them also rebind after adjusting rows and buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientBLL;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.CommonHelp;

namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    /// <summary>
    /// 加载报表公共帮助类
    /// </summary>
    public static partial class CommonSmallHelper
    {

        #region 加载本地报表所有报表控件
        /// <summary>
        ///  加载本地报表所有报表控件(从数据库中加载数据)
        /// </summary>
        /// <param name="IsReadOnly">IsReadOnly=true，不可修改 false可修改</param>
        /// <returns>所有报表控件集合</returns>
        public static Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string CZWDBH, string tbzt)
        {
            try
            {
                // Must be set before any query below, because every query filter reads
                // FinanceInitData.CZWDBH rather than the parameter. Being static, it stays set for
                // later code after this method returns, even if loading fails partway.
                FinanceInitData.CZWDBH = CZWDBH;
                // Stored for other code that reads FinanceInitData.TBZT; nothing in this method
                // reads it again.
                FinanceInitData.TBZT = tbzt;
                //清除静态变量
                ReportHelper.dLoadingReports.Clear();

                #region 定义变量
                // Result map: key is the template name, value is a ReportDataGrid<T> boxed as
                // object, so callers must cast back to the matching entity type. Each key is added
                // once; Dictionary.Add would throw on a repeated key.
                Dictionary<string, object> temp = new Dictionary<string, object>();
                #endregion

                #region 附表一小规模（减免版）
                #region 小规模纳税人减免增值税优惠明细表

                #region 主表
                // Stored rows for the main table of this document; the filter entity sets only
                // CZWDBH. A null result leaves the template rows unchanged.
                List<UC_SB_SMALL_ZZSSBTESTZBEntity> ucSMALLZZSSBTESTZBEntityList = new UC_SB_SMALL_ZZSSBTESTZBBLL().ScreenUC_SB_SMALL_ZZSSBTESTZB(new UC_SB_SMALL_ZZSSBTESTZBEntity { CZWDBH = FinanceInitData.CZWDBH });
                // Template rows parsed from the stored template content. The dTemplate indexer
                // throws KeyNotFoundException if the caller did not supply this key, and the same
                // holds for every section below.
                List<M_SMALL_ZZSSBTESTZBEntity> SMALLZZSSBTESTZBEntityList = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR);

                // Without stored rows, the grid is built from the untouched template, as for a new
                // document.
                if (ucSMALLZZSSBTESTZBEntityList != null)
                {
                    // Rows are matched by position, stored row i onto template row i, so the
                    // template must have at least as many rows as the query returns; this section
                    // adds no rows. Example: 2 stored rows over a 4-row template fill rows 0 and
                    // 1, and rows 2 and 3 keep template text and their original BES.
                    for (int i = 0; i < ucSMALLZZSSBTESTZBEntityList.Count; i++)
                    {
                        // A stored ZJ is copied only when non-empty, so a blank key never replaces
                        // one already set in the template.
                        if (!string.IsNullOrEmpty(ucSMALLZZSSBTESTZBEntityList[i].ZJ)) SMALLZZSSBTESTZBEntityList[i].ZJ = ucSMALLZZSSBTESTZBEntityList[i].ZJ;
                        // Amount fields are copied as strings via ToString, since the template
                        // entity holds text for display; a null amount leaves the template's value
                        // in place.
                        if (ucSMALLZZSSBTESTZBEntityList[i].BQHWJLW != null) SMALLZZSSBTESTZBEntityList[i].BQHWJLW = ucSMALLZZSSBTESTZBEntityList[i].BQHWJLW.ToString();
                        if (ucSMALLZZSSBTESTZBEntityList[i].BQBDCHWXZC != null) SMALLZZSSBTESTZBEntityList[i].BQBDCHWXZC = ucSMALLZZSSBTESTZBEntityList[i].BQBDCHWXZC.ToString();
                        if (ucSMALLZZSSBTESTZBEntityList[i].BNHWJLW != null) SMALLZZSSBTESTZBEntityList[i].BNHWJLW = ucSMALLZZSSBTESTZBEntityList[i].BNHWJLW.ToString();
                        if (ucSMALLZZSSBTESTZBEntityList[i].BNBDCHWXZC != null) SMALLZZSSBTESTZBEntityList[i].BNBDCHWXZC = ucSMALLZZSSBTESTZBEntityList[i].BNBDCHWXZC.ToString();
                        // CZWDXH and LC are copied as they are, with no conversion, when not null.
                        if (ucSMALLZZSSBTESTZBEntityList[i].CZWDXH != null)
                        {
                            SMALLZZSSBTESTZBEntityList[i].CZWDXH = ucSMALLZZSSBTESTZBEntityList[i].CZWDXH;
                        }
                        if (ucSMALLZZSSBTESTZBEntityList[i].LC != null)
                        {
                            SMALLZZSSBTESTZBEntityList[i].LC = ucSMALLZZSSBTESTZBEntityList[i].LC;
                        }

                        // Item text is taken from storage only when present, so labels defined in
                        // the template remain for rows where the stored value is null.
                        if (ucSMALLZZSSBTESTZBEntityList[i].XM1 != null) SMALLZZSSBTESTZBEntityList[i].XM1 = ucSMALLZZSSBTESTZBEntityList[i].XM1;
                        if (ucSMALLZZSSBTESTZBEntityList[i].XM2 != null) SMALLZZSSBTESTZBEntityList[i].XM2 = ucSMALLZZSSBTESTZBEntityList[i].XM2;
                        // Each overlaid row is flagged Update so a later save treats it as an
                        // existing record; template rows past the stored count keep their original
                        // state.
                        SMALLZZSSBTESTZBEntityList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // The first name selects the template, the second is passed as the grid's own
                // name; the final flag makes the whole grid non-editable when IsReadOnly is true.
                ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rMSMALLZZSSBTESTZBDataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, SMALLZZSSBTESTZBEntityList, IsReadOnly);
                // Merges the block from column 1 row 0 through column 2 row 1, two columns by two
                // rows, into one cell. This has to come after GenerateForm, which creates the
                // cells.
                rMSMALLZZSSBTESTZBDataGrid.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                // Sets font size 11 on the cell addressed by the two string coordinates passed
                // here.
                rMSMALLZZSSBTESTZBDataGrid.SetCellFontSize("3", "17", 11);
                // Only the finished grid is stored; the row list stays reachable through the
                // grid's data source.
                temp.Add("M_SMALL_ZZSSBTESTZB", rMSMALLZZSSBTESTZBDataGrid);
                #endregion

                #region 附表一1-免税
                // Same load pattern as the main table, for schedule section 1; stored rows again
                // overlay template rows by position without padding.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> ucMSMALLZZSSBTESTFB1MX1EntityList = new UC_SB_SMALL_ZZSSBTESTFB1MX1BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX1(new UC_SB_SMALL_ZZSSBTESTFB1MX1Entity { CZWDBH = FinanceInitData.CZWDBH });
                // Template row count sets the maximum number of stored rows this section can take.
                List<M_SMALL_ZZSSBTESTFB1MX1Entity> MSMALLZZSSBTESTFB1MX1EntityList = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR);
                // Null means no stored data; the grid then shows template values only.
                if (ucMSMALLZZSSBTESTFB1MX1EntityList != null)
                {
                    for (int i = 0; i < ucMSMALLZZSSBTESTFB1MX1EntityList.Count; i++)
                    {
                        if (ucMSMALLZZSSBTESTFB1MX1EntityList[i].BQFSE != null) MSMALLZZSSBTESTFB1MX1EntityList[i].BQFSE = ucMSMALLZZSSBTESTFB1MX1EntityList[i].BQFSE.ToString();
                        if (ucMSMALLZZSSBTESTFB1MX1EntityList[i].BQKCE != null) MSMALLZZSSBTESTFB1MX1EntityList[i].BQKCE = ucMSMALLZZSSBTESTFB1MX1EntityList[i].BQKCE.ToString();
                        if (ucMSMALLZZSSBTESTFB1MX1EntityList[i].QCYE != null) MSMALLZZSSBTESTFB1MX1EntityList[i].QCYE = ucMSMALLZZSSBTESTFB1MX1EntityList[i].QCYE.ToString();
                        if (ucMSMALLZZSSBTESTFB1MX1EntityList[i].QMYE != null) MSMALLZZSSBTESTFB1MX1EntityList[i].QMYE = ucMSMALLZZSSBTESTFB1MX1EntityList[i].QMYE.ToString();
                        // Four amounts are converted with ToString before the copy; ZJ is copied
                        // only when non-empty.
                        if (!string.IsNullOrEmpty(ucMSMALLZZSSBTESTFB1MX1EntityList[i].ZJ)) MSMALLZZSSBTESTFB1MX1EntityList[i].ZJ = ucMSMALLZZSSBTESTFB1MX1EntityList[i].ZJ;

                        // Flags the row as existing data for the save step.
                        MSMALLZZSSBTESTFB1MX1EntityList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Grid built directly from the merged list with no extra cell formatting.
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rMSMALLZZSSBTESTFB1MX1DataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, MSMALLZZSSBTESTFB1MX1EntityList, IsReadOnly);
                // Added under the same template key used for the lookup above.
                temp.Add("M_SMALL_ZZSSBTESTFB1MX1", rMSMALLZZSSBTESTFB1MX1DataGrid);
                #endregion

                #region 附表一2-即征即退
                // Section 2 rows, loaded with the same document filter and overlaid by position.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity> ucMSMALLZZSSBTESTFB1MX2EntityList = new UC_SB_SMALL_ZZSSBTESTFB1MX2BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX2(new UC_SB_SMALL_ZZSSBTESTFB1MX2Entity { CZWDBH = FinanceInitData.CZWDBH });
                List<M_SMALL_ZZSSBTESTFB1MX2Entity> MSMALLZZSSBTESTFB1MX2EntityList = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR);
                if (ucMSMALLZZSSBTESTFB1MX2EntityList != null)
                {
                    for (int i = 0; i < ucMSMALLZZSSBTESTFB1MX2EntityList.Count; i++)
                    {
                        // Each of the four amounts overwrites the template cell only when the
                        // stored value is not null.
                        if (ucMSMALLZZSSBTESTFB1MX2EntityList[i].BHSXSE != null) MSMALLZZSSBTESTFB1MX2EntityList[i].BHSXSE = ucMSMALLZZSSBTESTFB1MX2EntityList[i].BHSXSE.ToString();
                        if (ucMSMALLZZSSBTESTFB1MX2EntityList[i].BQKCE != null) MSMALLZZSSBTESTFB1MX2EntityList[i].BQKCE = ucMSMALLZZSSBTESTFB1MX2EntityList[i].BQKCE.ToString();
                        if (ucMSMALLZZSSBTESTFB1MX2EntityList[i].HSXSE != null) MSMALLZZSSBTESTFB1MX2EntityList[i].HSXSE = ucMSMALLZZSSBTESTFB1MX2EntityList[i].HSXSE.ToString();
                        if (ucMSMALLZZSSBTESTFB1MX2EntityList[i].QBHSSR != null) MSMALLZZSSBTESTFB1MX2EntityList[i].QBHSSR = ucMSMALLZZSSBTESTFB1MX2EntityList[i].QBHSSR.ToString();
                        if (!string.IsNullOrEmpty(ucMSMALLZZSSBTESTFB1MX2EntityList[i].ZJ)) MSMALLZZSSBTESTFB1MX2EntityList[i].ZJ = ucMSMALLZZSSBTESTFB1MX2EntityList[i].ZJ;

                        MSMALLZZSSBTESTFB1MX2EntityList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Built from the merged list under the section's template key.
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> rMSMALLZZSZZSSBTESTFB1MX2DataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, MSMALLZZSSBTESTFB1MX2EntityList, IsReadOnly);
                temp.Add("M_SMALL_ZZSSBTESTFB1MX2", rMSMALLZZSZZSSBTESTFB1MX2DataGrid);
                #endregion

                #region 附表一3-其他

                // Section 3 repeats the section 1 field set: two amounts, opening and closing
                // balances, and ZJ.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> ucMSMALLZZSSBTESTFB1MX3EntityList = new UC_SB_SMALL_ZZSSBTESTFB1MX3BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX3(new UC_SB_SMALL_ZZSSBTESTFB1MX3Entity { CZWDBH = FinanceInitData.CZWDBH });
                List<M_SMALL_ZZSSBTESTFB1MX3Entity> MSMALLZZSSBTESTFB1MX3EntityList = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR);
                if (ucMSMALLZZSSBTESTFB1MX3EntityList != null)
                {
                    for (int i = 0; i < ucMSMALLZZSSBTESTFB1MX3EntityList.Count; i++)
                    {
                        if (ucMSMALLZZSSBTESTFB1MX3EntityList[i].BQFSE != null) MSMALLZZSSBTESTFB1MX3EntityList[i].BQFSE = ucMSMALLZZSSBTESTFB1MX3EntityList[i].BQFSE.ToString();
                        if (ucMSMALLZZSSBTESTFB1MX3EntityList[i].BQKCE != null) MSMALLZZSSBTESTFB1MX3EntityList[i].BQKCE = ucMSMALLZZSSBTESTFB1MX3EntityList[i].BQKCE.ToString();
                        if (ucMSMALLZZSSBTESTFB1MX3EntityList[i].QCYE != null) MSMALLZZSSBTESTFB1MX3EntityList[i].QCYE = ucMSMALLZZSSBTESTFB1MX3EntityList[i].QCYE.ToString();
                        if (ucMSMALLZZSSBTESTFB1MX3EntityList[i].QMYE != null) MSMALLZZSSBTESTFB1MX3EntityList[i].QMYE = ucMSMALLZZSSBTESTFB1MX3EntityList[i].QMYE.ToString();
                        if (!string.IsNullOrEmpty(ucMSMALLZZSSBTESTFB1MX3EntityList[i].ZJ)) MSMALLZZSSBTESTFB1MX3EntityList[i].ZJ = ucMSMALLZZSSBTESTFB1MX3EntityList[i].ZJ;

                        MSMALLZZSSBTESTFB1MX3EntityList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Built as usual; editability follows IsReadOnly until the next line changes one
                // cell.
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rMSMALLZZSSBTESTFB1MX3DataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, MSMALLZZSSBTESTFB1MX3EntityList, IsReadOnly);
                // The cell at "1,0" is locked whatever IsReadOnly is, so even an editable grid
                // keeps it read-only.
                rMSMALLZZSSBTESTFB1MX3DataGrid.SetCellIsReadOnly("1,0", true);
                // Added after the cell lock so callers get the grid already locked.
                temp.Add("M_SMALL_ZZSSBTESTFB1MX3", rMSMALLZZSSBTESTFB1MX3DataGrid);
                #endregion

                #region 附表一4-项目
                // Section 4 has the same field set as section 2.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity> ucMSMALLZZSSBTESTFB1MX4EntityList = new UC_SB_SMALL_ZZSSBTESTFB1MX4BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX4(new UC_SB_SMALL_ZZSSBTESTFB1MX4Entity { CZWDBH = FinanceInitData.CZWDBH });
                List<M_SMALL_ZZSSBTESTFB1MX4Entity> MSMALLZZSSBTESTFB1MX4EntityList = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR);

                if (ucMSMALLZZSSBTESTFB1MX4EntityList != null)
                {
                    for (int i = 0; i < ucMSMALLZZSSBTESTFB1MX4EntityList.Count; i++)
                    {
                        // Convert.ToString is used here instead of ToString; for the non-null
                        // values that pass the check both give the same text.
                        if (ucMSMALLZZSSBTESTFB1MX4EntityList[i].BHSXSE != null) MSMALLZZSSBTESTFB1MX4EntityList[i].BHSXSE = Convert.ToString(ucMSMALLZZSSBTESTFB1MX4EntityList[i].BHSXSE);
                        if (ucMSMALLZZSSBTESTFB1MX4EntityList[i].BQKCE != null) MSMALLZZSSBTESTFB1MX4EntityList[i].BQKCE = Convert.ToString(ucMSMALLZZSSBTESTFB1MX4EntityList[i].BQKCE);
                        if (ucMSMALLZZSSBTESTFB1MX4EntityList[i].HSXSE != null) MSMALLZZSSBTESTFB1MX4EntityList[i].HSXSE = Convert.ToString(ucMSMALLZZSSBTESTFB1MX4EntityList[i].HSXSE);
                        if (ucMSMALLZZSSBTESTFB1MX4EntityList[i].QBHSSR != null) MSMALLZZSSBTESTFB1MX4EntityList[i].QBHSSR = Convert.ToString(ucMSMALLZZSSBTESTFB1MX4EntityList[i].QBHSSR);
                        if (!string.IsNullOrEmpty(ucMSMALLZZSSBTESTFB1MX4EntityList[i].ZJ)) MSMALLZZSSBTESTFB1MX4EntityList[i].ZJ = ucMSMALLZZSSBTESTFB1MX4EntityList[i].ZJ;

                        MSMALLZZSSBTESTFB1MX4EntityList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Built and stored like section 2, with no cell formatting.
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> rMSMALLZZSSBTESTFB1MX4DataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, MSMALLZZSSBTESTFB1MX4EntityList, IsReadOnly);
                temp.Add("M_SMALL_ZZSSBTESTFB1MX4", rMSMALLZZSSBTESTFB1MX4DataGrid);
                #endregion

                #endregion
                #endregion

                #region 附表二(减免版)
                #region 小规模纳税人减免增值税优惠明细表（第二部分）

                #region 附表一-减税项目
                // Reduction items for this document; the count is variable, unlike the fixed-row
                // sections above.
                List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL().ScreenUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity { CZWDBH = FinanceInitData.CZWDBH });
                // The template may hold fewer rows than stored items, which the padding below
                // handles.
                List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> MSMALLZZSSBTESTJMSBMXBJSXMList = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR);

                // Padding and overlay run only when a result exists; a null result is handled
                // after the grid is built.
                if (UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList != null)
                {
                    // Appends blank entities until the list is as long as the stored rows, so
                    // index i is always valid below. Example: a 3-row template and 5 stored rows
                    // gets 2 blank rows, then rows 0 to 4 are filled. A template longer than the
                    // result is never trimmed.
                    while (MSMALLZZSSBTESTJMSBMXBJSXMList.Count < UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList.Count)
                    {
                        MSMALLZZSSBTESTJMSBMXBJSXMList.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity());
                    }
                    // Here every field is a string, so each copy is guarded with IsNullOrEmpty and
                    // no conversion is done.
                    for (int i = 0; i < UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList.Count; i++)
                    {
                        // Empty strings are skipped as well as nulls, so a blank stored amount
                        // keeps the template's text.
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].BQFSE)) MSMALLZZSSBTESTJMSBMXBJSXMList[i].BQFSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].BQFSE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].BQSJDJSE)) MSMALLZZSSBTESTJMSBMXBJSXMList[i].BQSJDJSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].BQSJDJSE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].BQYDJSE)) MSMALLZZSSBTESTJMSBMXBJSXMList[i].BQYDJSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].BQYDJSE;
                        if (UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].CZWDXH != null)
                        {
                            // The stored sequence number goes into ID as an integer;
                            // Convert.ToInt32 throws FormatException for non-numeric text and
                            // aborts the whole load.
                            MSMALLZZSSBTESTJMSBMXBJSXMList[i].ID = Convert.ToInt32(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].JSXZDM)) MSMALLZZSSBTESTJMSBMXBJSXMList[i].JSXZDM = UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].JSXZDM;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].JSXZMC)) MSMALLZZSSBTESTJMSBMXBJSXMList[i].JSXZMC = UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].JSXZMC;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].LC)) MSMALLZZSSBTESTJMSBMXBJSXMList[i].LC = UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].LC;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].QCYE)) MSMALLZZSSBTESTJMSBMXBJSXMList[i].QCYE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].QCYE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].QMYE)) MSMALLZZSSBTESTJMSBMXBJSXMList[i].QMYE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].QMYE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].ZJ)) MSMALLZZSSBTESTJMSBMXBJSXMList[i].ZJ = UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList[i].ZJ;
                        // Padded rows are flagged Update too, since each now holds a stored
                        // record.
                        MSMALLZZSSBTESTJMSBMXBJSXMList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Grid built from the padded and merged list.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rMSMALLZZSSBTESTJMSBMXBJSXMDataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, MSMALLZZSSBTESTJMSBMXBJSXMList, IsReadOnly);
                // With no stored result, the template rows are removed from the grid, so an empty
                // document shows an empty list rather than placeholder rows.
                if (UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList == null)
                {
                    rMSMALLZZSSBTESTJMSBMXBJSXMDataGrid.DataSource.Clear();
                }
                // PeriodStatus is read from the static FinanceInitData; value 1 hides the add and
                // delete buttons so rows can't be added or removed.
                if (FinanceInitData.PeriodStatus == 1)
                {
                    rMSMALLZZSSBTESTJMSBMXBJSXMDataGrid.isAddAndDeleteButton = false;
                }

                // Rebinds to the grid's own data source so the cleared rows and the button setting
                // above take effect in the displayed grid.
                rMSMALLZZSSBTESTJMSBMXBJSXMDataGrid.DataBinding(rMSMALLZZSSBTESTJMSBMXBJSXMDataGrid.DataSource);
                // Stored only after the rebind, so callers get the final state.
                temp.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", rMSMALLZZSSBTESTJMSBMXBJSXMDataGrid);
                #endregion

                #region 附表二-免税项目
                // Exemption items, loaded through the MSXMMX1 BLL whose names lack TEST; the rows
                // still map onto the TEST template entity.
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL().ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1(new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity { CZWDBH = FinanceInitData.CZWDBH });
                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> MSMALLZZSSBTESTJMSBMXBMSXMMX1List = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR);

                if (UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList != null)
                {
                    // Same padding as the reduction items: blank rows are added until the template
                    // list matches the stored count.
                    while (MSMALLZZSSBTESTJMSBMXBMSXMMX1List.Count < UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList.Count)
                    {
                        MSMALLZZSSBTESTJMSBMXBMSXMMX1List.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity());
                    }
                    for (int i = 0; i < UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList.Count; i++)
                    {
                        // ID is set from CZWDXH only when it is not null; otherwise the row keeps
                        // the template's ID.
                        if (UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].CZWDXH != null)
                        {
                            MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].ID = Convert.ToInt32(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].MSXZDM)) MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].MSXZDM = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].MSXZDM;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].MSXZMC)) MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].MSXZMC = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].MSXZMC;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].KCHMSXSE)) MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].KCHMSXSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].KCHMSXSE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].LC)) MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].LC = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].LC;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].MSE)) MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].MSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].MSE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].JXSE)) MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].JXSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].JXSE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].SJKCJE)) MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].SJKCJE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].SJKCJE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].MZXSE)) MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].MZXSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].MZXSE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].ZJ)) MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].ZJ = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList[i].ZJ;
                        MSMALLZZSSBTESTJMSBMXBMSXMMX1List[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Grid built from the padded list before the null check and button change below.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> rMSMALLZZSSBTESTJMSBMXBMSXMMX1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, MSMALLZZSSBTESTJMSBMXBMSXMMX1List, IsReadOnly);
                // Clears template rows when nothing was stored, as in the reduction section.
                if (UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1EntityList == null)
                {
                    rMSMALLZZSSBTESTJMSBMXBMSXMMX1.DataSource.Clear();
                }
                // Hides add and delete when PeriodStatus is 1.
                if (FinanceInitData.PeriodStatus == 1)
                {
                    rMSMALLZZSSBTESTJMSBMXBMSXMMX1.isAddAndDeleteButton = false;
                }
                // Rebinding applies the two changes above to the display.
                rMSMALLZZSSBTESTJMSBMXBMSXMMX1.DataBinding(rMSMALLZZSSBTESTJMSBMXBMSXMMX1.DataSource);
                temp.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", rMSMALLZZSSBTESTJMSBMXBMSXMMX1);
                #endregion

                #region 附表二-免税项目-出口免税
                // Export exemption items, padded and overlaid like the other two relief sections.
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL().ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2(new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity { CZWDBH = FinanceInitData.CZWDBH });
                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR);

                if (UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList != null)
                {
                    // Pads the template list so every stored row has a slot.
                    while (MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList.Count < UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList.Count)
                    {
                        MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity());
                    }
                    for (int i = 0; i < UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList.Count; i++)
                    {
                        if (UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].CZWDXH != null)
                        {
                            MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList[i].ID = Convert.ToInt32(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].CZWDXH);
                        }
                        // Each text field is copied only when non-empty; ID is converted from
                        // CZWDXH as in the sections above.
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].XM)) MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList[i].XM = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].XM;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].KCHMSXSE)) MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList[i].KCHMSXSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].KCHMSXSE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].MSE)) MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList[i].MSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].MSE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].MZXSE)) MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList[i].MZXSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].MZXSE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].SJKCJE)) MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList[i].SJKCJE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].SJKCJE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].MZXSE)) MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList[i].MZXSE = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].MZXSE;
                        if (!string.IsNullOrEmpty(UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].ZJ)) MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList[i].ZJ = UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2EntityList[i].ZJ;
                        MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }
                // Built from the merged list and stored as is, with no clear, button change or
                // rebind afterwards.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> rMSMALLZZSSBTESTJMSBMXBMSXMMX2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, MSMALLZZSSBTESTJMSBMXBMSXMMX2EntityList, IsReadOnly);
                // Last entry; the map now holds eight grids.
                temp.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", rMSMALLZZSSBTESTJMSBMXBMSXMMX2);
                #endregion

                #endregion
                #endregion

                // The returned grids carry no link to dTemplate beyond the template text read
                // while they were built.
                return temp;
            }
            catch (Exception ex)
            {
                // Any query, conversion, template lookup or grid failure aborts the whole load and
                // reaches the caller, so no partial dictionary is returned; the static values set
                // at the start stay changed.
                throw ex;
            }
        }
        #endregion
    }
}
