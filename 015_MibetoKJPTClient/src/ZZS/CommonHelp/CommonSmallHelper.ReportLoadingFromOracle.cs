/*
 * Loads one saved small-enterprise report set for the operation document CZWDBH and turns each of
 * its seven tables into a form, returning them keyed by table name. For each table it queries the
 * saved rows with a ScreenSB_* call, parses that table's template from dTemplate, copies non-null
 * saved values onto the template rows by position, marks those rows for update, and builds the
 * form with ReportHelper.GenerateForm. It clears ReportHelper.dLoadingReports first and stores
 * CZWDBH and tbzt in FinanceInitData, whose CZWDBH every later query reads. The three detail
 * tables (5, 5.1, 5.2) grow their templates to fit the saved rows.
 */
namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.Client.Server.MibetoService;

    /// <summary>
    /// 小微企业通用方法类
    /// </summary>
    public static partial class CommonSmallHelper
    {
        /// <summary>
        /// 加载小微企业报表
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <param name="dTemplate">模板集合</param>
        /// <param name="CZWDBH">操作单编号</param>
        /// <param name="tbzt">填报状态</param>
        public static Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string CZWDBH, string tbzt)
        {
            // Any exception from a query, template lookup or form build leaves the try block, so
            // the caller never receives a partly filled dictionary.
            try
            {
                //清除上一次加载的数据
                ReportHelper.dLoadingReports.Clear();

                // The result maps each template key to the form built for it; seven entries are
                // added, one per region, in the order the regions run.
                Dictionary<string, object> d = new Dictionary<string, object>();
                // FinanceInitData is set here, not just read, so these values remain set after the
                // method returns or fails.
                FinanceInitData.CZWDBH = CZWDBH;
                FinanceInitData.TBZT = tbzt;

                #region M_SMALL_ZZSSBTESTZB主表
                // The query filter has only CZWDBH set, so the main table is fetched by CZWDBH
                // alone.
                var listIn = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity()
                {
                    CZWDBH = FinanceInitData.CZWDBH
                };
                // A null result skips filling, and the form is then built from the untouched
                // template rows.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity> ZB = CommonSmallHelper.ScreenSB_SMALL_ZZSSBTESTZB(listIn);
                // dTemplate must hold every key this method reads; a missing key makes the
                // dictionary indexer throw KeyNotFoundException and aborts the whole load.
                var dEntity = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR);
                if (ZB != null)
                {
                    //模板填充
                    ZB = ZB.OrderBy(t => t.CZWDXH).ToList();
                    // Records are matched to template rows by index only, so the template must
                    // have at least ZB.Count rows; an extra record makes dEntity[i] throw
                    // ArgumentOutOfRangeException.
                    for (int i = 0; i < ZB.Count; i++)
                    {
                        // Each field is copied only when the saved value is non-null, so a null
                        // leaves the template's own default in that cell instead of blanking it.
                        if (ZB[i].BNHWJLW != null)
                        {
                            // Numeric values are written as strings because the template entity
                            // holds them as text.
                            dEntity[i].BNHWJLW = Convert.ToString(ZB[i].BNHWJLW);
                        }
                        if (ZB[i].BNBDCHWXZC != null)
                        {
                            dEntity[i].BNBDCHWXZC = Convert.ToString(ZB[i].BNBDCHWXZC);
                        }
                        if (ZB[i].BQHWJLW != null)
                        {
                            dEntity[i].BQHWJLW = Convert.ToString(ZB[i].BQHWJLW);
                        }
                        if (ZB[i].BQBDCHWXZC != null)
                        {
                            dEntity[i].BQBDCHWXZC = Convert.ToString(ZB[i].BQBDCHWXZC);
                        }
                        // For text fields the test is IsNullOrEmpty, so an empty saved string also
                        // keeps the template value.
                        if (!string.IsNullOrEmpty(ZB[i].LC))
                        {
                            dEntity[i].LC = ZB[i].LC;
                        }
                        if (!string.IsNullOrEmpty(ZB[i].XM1))
                        {
                            dEntity[i].XM1 = ZB[i].XM1;
                        }
                        if (!string.IsNullOrEmpty(ZB[i].XM2))
                        {
                            dEntity[i].XM2 = ZB[i].XM2;
                        }
                        if (!string.IsNullOrEmpty(ZB[i].ZJ))
                        {
                            dEntity[i].ZJ = ZB[i].ZJ;
                        }
                        // Only rows that received a saved record are marked Update; surplus
                        // template rows keep the state GetTemplate gave them.
                        dEntity[i].BES = M_SMALL_ZZSSBTESTZBEntity.BaseEntityState.Update;
                    }
                }
                // The form is built after filling, so it shows saved values over template
                // defaults; IsReadOnly is passed through to every form built below.
                var gdZB = ReportHelper.GenerateForm("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, dEntity, IsReadOnly);
                // The merge and font calls use fixed grid coordinates from the template layout and
                // must run after GenerateForm, which creates the grid they act on.
                gdZB.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                gdZB.SetCellFontSize("3", "17", 11);
                // Adding to d rather than returning early lets every table load in one pass; the
                // keys are distinct, so Add does not throw on a duplicate.
                d.Add("M_SMALL_ZZSSBTESTZB", gdZB);
                #endregion

                #region M_SMALL_ZZSSBTESTFB1MX1表合计税款计算表1
                // Unlike the main table and the tables below, these records are not sorted, so
                // they fill template rows in whatever order the query returns them.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity> FB1MX1 = CommonSmallHelper.ScreenSB_SMALL_ZZSSBTESTFB1MX1(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity() { CZWDBH = FinanceInitData.CZWDBH });
                // Like the main table, this table is not grown; the template needs at least
                // FB1MX1.Count rows or the indexer throws.
                var dEntity1 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR);
                if (FB1MX1 != null)
                {
                    for (int i = 0; i < FB1MX1.Count; i++)
                    {
                        if (FB1MX1[i].BQFSE != null)
                        {
                            // ToString here and Convert.ToString elsewhere give the same text for
                            // a non-null value, and the null check above rules out the null case.
                            dEntity1[i].BQFSE = FB1MX1[i].BQFSE.ToString();
                        }
                        if (FB1MX1[i].BQKCE != null)
                        {
                            dEntity1[i].BQKCE = FB1MX1[i].BQKCE.ToString();
                        }
                        if (FB1MX1[i].QCYE != null)
                        {
                            dEntity1[i].QCYE = FB1MX1[i].QCYE.ToString();
                        }
                        if (FB1MX1[i].QMYE != null)
                        {
                            dEntity1[i].QMYE = FB1MX1[i].QMYE.ToString();
                        }
                        if (!string.IsNullOrEmpty(FB1MX1[i].ZJ))
                        {
                            dEntity1[i].ZJ = FB1MX1[i].ZJ;
                        }
                        // Marked Update like the main table, so only rows that got saved data are
                        // flagged.
                        dEntity1[i].BES = M_SMALL_ZZSSBTESTFB1MX1Entity.BaseEntityState.Update;
                    }
                }
                // Each form gets its own template key and control name, in the same pattern as the
                // main table.
                var gdFB1MX1 = ReportHelper.GenerateForm("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, dEntity1, IsReadOnly);
                // The cell addressed as "1,0" is set read-only whatever IsReadOnly was passed;
                // table 3 gets the same call, while tables 2 and 4 do not.
                gdFB1MX1.SetCellIsReadOnly("1,0", true);
                d.Add("M_SMALL_ZZSSBTESTFB1MX1", gdFB1MX1);
                #endregion

                #region M_SMALL_ZZSSBTESTFB1MX2表合计税款计算表2
                // Same load pattern as table 1, with no sorting and no growth of the template.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity> FB1MX2 = CommonSmallHelper.ScreenSB_SMALL_ZZSSBTESTFB1MX2(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity() { CZWDBH = FinanceInitData.CZWDBH });
                var dEntity2 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR);
                if (FB1MX2 != null)
                {
                    // Index matching again requires the template to have at least FB1MX2.Count
                    // rows.
                    for (int i = 0; i < FB1MX2.Count; i++)
                    {
                        if (FB1MX2[i].BHSXSE != null)
                        {
                            dEntity2[i].BHSXSE = FB1MX2[i].BHSXSE.ToString();
                        }
                        if (FB1MX2[i].BQKCE != null)
                        {
                            dEntity2[i].BQKCE = FB1MX2[i].BQKCE.ToString();
                        }
                        if (FB1MX2[i].HSXSE != null)
                        {
                            dEntity2[i].HSXSE = FB1MX2[i].HSXSE.ToString();
                        }
                        if (FB1MX2[i].QBHSSR != null)
                        {
                            dEntity2[i].QBHSSR = FB1MX2[i].QBHSSR.ToString();
                        }
                        if (!string.IsNullOrEmpty(FB1MX2[i].ZJ))
                        {
                            dEntity2[i].ZJ = FB1MX2[i].ZJ;
                        }
                        dEntity2[i].BES = M_SMALL_ZZSSBTESTFB1MX2Entity.BaseEntityState.Update;
                    }
                }
                // Built with no cell tweaks, so its editability comes only from IsReadOnly and the
                // template.
                var gdFB1MX2 = ReportHelper.GenerateForm("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, dEntity2, IsReadOnly);
                d.Add("M_SMALL_ZZSSBTESTFB1MX2", gdFB1MX2);
                #endregion

                #region M_SMALL_ZZSSBTESTFB1MX3表合计税款计算表3
                // Same query and fill pattern as table 1, over the same value fields.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity> FB1MX3 = CommonSmallHelper.ScreenSB_SMALL_ZZSSBTESTFB1MX3(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity() { CZWDBH = FinanceInitData.CZWDBH });
                var dEntity3 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR);
                if (FB1MX3 != null)
                {
                    for (int i = 0; i < FB1MX3.Count; i++)
                    {
                        if (FB1MX3[i].BQFSE != null)
                        {
                            dEntity3[i].BQFSE = FB1MX3[i].BQFSE.ToString();
                        }
                        if (FB1MX3[i].BQKCE != null)
                        {
                            dEntity3[i].BQKCE = FB1MX3[i].BQKCE.ToString();
                        }
                        if (FB1MX3[i].QCYE != null)
                        {
                            dEntity3[i].QCYE = FB1MX3[i].QCYE.ToString();
                        }
                        if (FB1MX3[i].QMYE != null)
                        {
                            dEntity3[i].QMYE = FB1MX3[i].QMYE.ToString();
                        }
                        if (!string.IsNullOrEmpty(FB1MX3[i].ZJ))
                        {
                            dEntity3[i].ZJ = FB1MX3[i].ZJ;
                        }
                        dEntity3[i].BES = M_SMALL_ZZSSBTESTFB1MX3Entity.BaseEntityState.Update;
                    }
                }
                // Built the same way as table 1, then given the same read-only cell below.
                var gdFB1MX3 = ReportHelper.GenerateForm("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, dEntity3, IsReadOnly);
                // Locks the same "1,0" cell as table 1, again regardless of IsReadOnly.
                gdFB1MX3.SetCellIsReadOnly("1,0", true);
                d.Add("M_SMALL_ZZSSBTESTFB1MX3", gdFB1MX3);
                #endregion

                #region M_SMALL_ZZSSBTESTFB1MX4表合计税款计算表4
                // Same pattern as table 2; the values are converted with Convert.ToString, which
                // gives the same text as ToString for these non-null values.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity> FB1MX4 = CommonSmallHelper.ScreenSB_SMALL_ZZSSBTESTFB1MX4(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity() { CZWDBH = FinanceInitData.CZWDBH });
                var dEntity4 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR);
                if (FB1MX4 != null)
                {
                    for (int i = 0; i < FB1MX4.Count; i++)
                    {
                        if (FB1MX4[i].BHSXSE != null)
                        {
                            // Copied only when non-null, so template defaults survive missing
                            // values.
                            dEntity4[i].BHSXSE = Convert.ToString(FB1MX4[i].BHSXSE);
                        }
                        if (FB1MX4[i].BQKCE != null)
                        {
                            dEntity4[i].BQKCE = Convert.ToString(FB1MX4[i].BQKCE);
                        }
                        if (FB1MX4[i].HSXSE != null)
                        {
                            dEntity4[i].HSXSE = Convert.ToString(FB1MX4[i].HSXSE);
                        }
                        if (FB1MX4[i].QBHSSR != null)
                        {
                            dEntity4[i].QBHSSR = Convert.ToString(FB1MX4[i].QBHSSR);
                        }
                        if (!string.IsNullOrEmpty(FB1MX4[i].ZJ))
                        {
                            dEntity4[i].ZJ = FB1MX4[i].ZJ;
                        }
                        dEntity4[i].BES = M_SMALL_ZZSSBTESTFB1MX4Entity.BaseEntityState.Update;
                    }
                }
                // Added with no extra grid settings, like table 2.
                var gdFB1MX4 = ReportHelper.GenerateForm("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, dEntity4, IsReadOnly);
                d.Add("M_SMALL_ZZSSBTESTFB1MX4", gdFB1MX4);
                #endregion

                #region M_SMALL_ZZSSBTESTJMSBMXB_JSXM减免税明细附表5
                // The detail table below differs from the earlier ones: its rows are sorted, the
                // template grows to fit, and the grid rows are cleared when there is no saved
                // data.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> JSXM = CommonSmallHelper.ScreenSB_ZZSSBTESTJMSBMXB_JSXM(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity() { CZWDBH = FinanceInitData.CZWDBH });
                // The template supplies the starting rows; the loop below may append to this list,
                // so it is used as a growable list.
                var dEntityJSXM = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR);
                if (JSXM != null)
                {
                    //排序
                    JSXM = JSXM.OrderBy(p => p.CZWDXH).ToList();
                    //模板中绑定数据与行数
                    while (dEntityJSXM.Count < JSXM.Count)
                    {
                        // Appending blank entities makes the template at least as long as the
                        // data: with 3 template rows and 5 records, 2 blank rows are added and
                        // indexes 0–4 all exist; with 5 template rows and 2 records, nothing is
                        // added and rows 2–4 keep template values.
                        dEntityJSXM.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity());
                    }
                    //填充模板数据
                    for (int i = 0; i < JSXM.Count; i++)
                    {
                        if (JSXM[i].BQFSE != null)
                        {
                            dEntityJSXM[i].BQFSE = Convert.ToString(JSXM[i].BQFSE);
                        }
                        if (JSXM[i].BQSJDJSE != null)
                        {
                            dEntityJSXM[i].BQSJDJSE = Convert.ToString(JSXM[i].BQSJDJSE);
                        }
                        if (JSXM[i].BQYDJSE != null)
                        {
                            dEntityJSXM[i].BQYDJSE = Convert.ToString(JSXM[i].BQYDJSE);
                        }
                        // ID is taken from CZWDXH only when it has a value; otherwise the row
                        // keeps the ID from the template or the default of a new entity.
                        if (JSXM[i].CZWDXH.HasValue == true)
                        {
                            dEntityJSXM[i].ID = Convert.ToInt32(JSXM[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(JSXM[i].JSXZDM))
                        {
                            dEntityJSXM[i].JSXZDM = JSXM[i].JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(JSXM[i].JSXZMC))
                        {
                            dEntityJSXM[i].JSXZMC = JSXM[i].JSXZMC;
                        }
                        // LC is tested only for null here, so an empty saved string still
                        // overwrites the template value, unlike the IsNullOrEmpty checks on the
                        // text fields around it.
                        if (JSXM[i].LC != null)
                        {
                            dEntityJSXM[i].LC = JSXM[i].LC;
                        }
                        if (JSXM[i].QCYE != null)
                        {
                            dEntityJSXM[i].QCYE = Convert.ToString(JSXM[i].QCYE);
                        }
                        if (JSXM[i].QMYE != null)
                        {
                            dEntityJSXM[i].QMYE = Convert.ToString(JSXM[i].QMYE);
                        }
                        if (!string.IsNullOrEmpty(JSXM[i].ZJ))
                        {
                            dEntityJSXM[i].ZJ = JSXM[i].ZJ;
                        }
                        // Appended rows are marked Update as well, so every row that got saved
                        // data carries the same state.
                        dEntityJSXM[i].BES = M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity.BaseEntityState.Update;
                    }
                }
                // Built from the grown and filled list; the steps below change the grid after it
                // exists.
                var gdJSXM = ReportHelper.GenerateForm("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, dEntityJSXM, IsReadOnly);
                // With PeriodStatus equal to 1 the add and delete buttons are hidden, so the user
                // cannot change the row count; this is done for tables 5 and 5.1 only.
                if (FinanceInitData.PeriodStatus == 1)
                {
                    //控制按钮不显示
                    gdJSXM.isAddAndDeleteButton = false;

                }
                //清空行
                if (JSXM == null)
                {
                    // Only a null query result clears the rows; an empty but non-null list skips
                    // the fill, keeps the template rows, and leaves the grid as built.
                    gdJSXM.DataSource.Clear();
                }
                // Rebinding makes the grid show its current DataSource, including the cleared
                // state set just above.
                gdJSXM.DataBinding(gdJSXM.DataSource);
                d.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", gdJSXM);
                #endregion

                #region M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1免税明细附表5.1
                // Same grow, fill, button and clear pattern as table 5, for its own fields.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> MSMX1 = CommonSmallHelper.ScreenSB_ZZSSBJMSBMXB_MSXMMX1(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity() { CZWDBH = FinanceInitData.CZWDBH });
                var dEntityMSMX1 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR);
                if (MSMX1 != null)
                {
                    //排序
                    MSMX1 = MSMX1.OrderBy(p => p.CZWDXH).ToList();
                    //模板中绑定数据与行数
                    while (dEntityMSMX1.Count < MSMX1.Count)
                    {
                        // Blank entities are appended until the template has as many rows as there
                        // are records, so each sorted record has a row at its index.
                        dEntityMSMX1.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity());
                    }
                    //填充模板数据
                    for (int i = 0; i < MSMX1.Count; i++)
                    {
                        if (MSMX1[i].CZWDXH.HasValue == true)
                        {
                            // As in table 5, ID comes from CZWDXH when it has a value and
                            // otherwise stays as the template set it.
                            dEntityMSMX1[i].ID = Convert.ToInt32(MSMX1[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(MSMX1[i].MSXZDM))
                        {
                            dEntityMSMX1[i].MSXZDM = MSMX1[i].MSXZDM;
                        }
                        if (!string.IsNullOrEmpty(MSMX1[i].MSXZMC))
                        {
                            dEntityMSMX1[i].MSXZMC = MSMX1[i].MSXZMC;
                        }
                        if (MSMX1[i].KCHMSXSE != null)
                        {
                            dEntityMSMX1[i].KCHMSXSE = Convert.ToString(MSMX1[i].KCHMSXSE);
                        }
                        if (!string.IsNullOrEmpty(MSMX1[i].LC))
                        {
                            dEntityMSMX1[i].LC = MSMX1[i].LC;
                        }
                        if (MSMX1[i].MSE != null)
                        {
                            dEntityMSMX1[i].MSE = Convert.ToString(MSMX1[i].MSE);
                        }
                        if (MSMX1[i].JXSE != null)
                        {
                            dEntityMSMX1[i].JXSE = Convert.ToString(MSMX1[i].JXSE);
                        }
                        if (MSMX1[i].MSE != null)
                        {
                            dEntityMSMX1[i].MSE = Convert.ToString(MSMX1[i].MSE);
                        }
                        if (MSMX1[i].SJKCJE != null)
                        {
                            dEntityMSMX1[i].SJKCJE = Convert.ToString(MSMX1[i].SJKCJE);
                        }
                        if (MSMX1[i].MZXSE != null)
                        {
                            dEntityMSMX1[i].MZXSE = Convert.ToString(MSMX1[i].MZXSE);
                        }
                        if (!string.IsNullOrEmpty(MSMX1[i].ZJ))
                        {
                            dEntityMSMX1[i].ZJ = MSMX1[i].ZJ;
                        }
                        dEntityMSMX1[i].BES = M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.BaseEntityState.Update;
                    }
                }
                // Built before the button and clear steps, which then change this grid.
                var gdMSMX1 = ReportHelper.GenerateForm("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, dEntityMSMX1, IsReadOnly);
                if (FinanceInitData.PeriodStatus == 1)
                {
                    //控制按钮不显示
                    gdMSMX1.isAddAndDeleteButton = false;
                }
                //清空行
                if (MSMX1 == null)
                {
                    // As in table 5, only a null result empties the grid; a non-null empty list
                    // keeps the template rows.
                    gdMSMX1.DataSource.Clear();
                }
                gdMSMX1.DataBinding(gdMSMX1.DataSource);
                d.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", gdMSMX1);
                #endregion

                #region M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2免税明细附表5.2
                // Besides CZWDBH the query also filters on a fixed BY1 value, so only saved rows
                // carrying that BY1 come back for this table.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> MSMX2 = CommonSmallHelper.ScreenSB_ZZSSBJMSBMXB_MSXMMX2(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity() { CZWDBH = FinanceInitData.CZWDBH, BY1 = "免税项目明细" });
                var dEntityMSMX2 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR);
                // Sorted and grown like tables 5 and 5.1, but after building no button, clear or
                // rebind step follows.
                if (MSMX2 != null)
                {
                    //排序
                    MSMX2 = MSMX2.OrderBy(p => p.CZWDXH).ToList();
                    //模板中绑定数据与行数
                    while (dEntityMSMX2.Count < MSMX2.Count)
                    {
                        // Appends blank rows until every sorted record has a template row at its
                        // index.
                        dEntityMSMX2.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity());
                    }
                    //填充模板数据
                    for (int i = 0; i < MSMX2.Count; i++)
                    {
                        if (MSMX2[i].CZWDXH.HasValue == true)
                        {
                            dEntityMSMX2[i].ID = Convert.ToInt32(MSMX2[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(MSMX2[i].XM))
                        {
                            dEntityMSMX2[i].XM = MSMX2[i].XM;
                        }
                        if (MSMX2[i].KCHMSXSE != null)
                        {
                            dEntityMSMX2[i].KCHMSXSE = Convert.ToString(MSMX2[i].KCHMSXSE);
                        }
                        if (MSMX2[i].MSE != null)
                        {
                            dEntityMSMX2[i].MSE = Convert.ToString(MSMX2[i].MSE);
                        }
                        if (MSMX2[i].JXSE != null)
                        {
                            dEntityMSMX2[i].JXSE = Convert.ToString(MSMX2[i].JXSE);
                        }
                        if (MSMX2[i].SJKCJE != null)
                        {
                            dEntityMSMX2[i].SJKCJE = Convert.ToString(MSMX2[i].SJKCJE);
                        }
                        if (MSMX2[i].MZXSE != null)
                        {
                            dEntityMSMX2[i].MZXSE = Convert.ToString(MSMX2[i].MZXSE);
                        }
                        if (!string.IsNullOrEmpty(MSMX2[i].ZJ))
                        {
                            dEntityMSMX2[i].ZJ = MSMX2[i].ZJ;
                        }
                        dEntityMSMX2[i].BES = M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.BaseEntityState.Update;
                    }
                }
                // Built straight from the filled list; with a null result the template rows stay
                // and the add and delete buttons keep their default state.
                var gdMSMX2 = ReportHelper.GenerateForm("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, dEntityMSMX2, IsReadOnly);
                d.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", gdMSMX2);
                #endregion

                // Reached only if all seven regions succeed, so the dictionary then holds all
                // seven forms.
                return d;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception, so the caller sees the failure and gets no
                // dictionary, while the cleared dLoadingReports and the values set in
                // FinanceInitData stay as they are.
                throw ex;
            }
        }
    }
}
