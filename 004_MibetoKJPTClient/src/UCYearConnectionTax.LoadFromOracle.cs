/*
 * Loads one filing's annual related-party transaction report into the control, using the filing
 * number in _CZWDBH as the only filter set on every query entity. Header queries fill labels,
 * radio buttons and a text box, and each detail query is merged into rows built from its report
 * template and turned into a ReportDataGrid. Every detail table follows the same order: build the
 * query entity, call its Screen method, expand the template from dTemplate, copy the non-empty
 * stored fields onto template rows by index, mark those rows Edit, then call
 * ReportHelper.GenerateForm. The 23 grids are returned keyed by template name, and the shared
 * ReportHelper.dLoadingReports is emptied first.
 */
namespace Mibeto.KJPT.Client
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using Mibeto.KJPT.Client.LogA;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.Client;
    using Mibeto.KJPT.ClientBLL;
    using Mibeto.KJPT.Client.BrushA;
    using Mibeto.KJPT.Exceptions;
    using PML = Mibeto.KJPT.Client.LogA.ProxyManageT;
    using MibetoService = Mibeto.KJPT.Client.MibetoService;
    using XajBll = Mibeto.KJPT.Client.XajBll;
    using System.Windows.Threading;
    using FabTab.Demo;
    using System.Windows.Media.Animation;
    using Microsoft.Win32;
    using Mibeto.KJPT.Client.CustomControl;
    using System.Windows.Markup;
    using System.ServiceModel;
    using BLL;

    using System.Drawing.Printing;
    using System.Collections.Concurrent;
    using System.Linq.Expressions;

    #endregion Namespaces
    /// <summary>
    /// 特殊纳税调整项目年度关联业务往来报告表
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// 加载报表数据并生成各报表表格
        /// </summary>
        /// <param name="IsReadOnly">表格是否只读</param>
        /// <param name="dTemplate">报表模板</param>
        /// <returns>按报表名称索引的报表表格</returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception from a query, a template lookup or grid generation is rethrown to the
            // caller, so a failure at any table abandons the whole load. The grids built up to
            // that point live only in the local dictionary and are never returned, but labels,
            // radio buttons and the text box already set by then keep their new values.
            try
            {
                // Emptied before the first GenerateForm call of this load, so anything left in it
                // from before this call is gone by the time the first grid is generated.
                ReportHelper.dLoadingReports.Clear();
                // Result map from template key to grid. Dictionary.Add throws on a repeated key,
                // so each template key is added exactly once. The order of the Add calls below is
                // also the order in which the queries run and the grids are built.
                Dictionary<string, object> LoadingReports = new Dictionary<string, object>();
                // Header query. The entity serves only as a filter carrying the filing number, and
                // the local variable named CZWDBH is that whole entity, not the number itself.
                MibetoService.SB_NDGLYWWLBTEntity CZWDBH = new MibetoService.SB_NDGLYWWLBTEntity();
                CZWDBH.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWLBTEntity> mSB_NDGLYWWLBT = ScreenSB_NDGLYWWLBT(CZWDBH);
                // Only the first header row is read, and it is indexed without a count check. The
                // query must therefore return a non-null list with at least one row, or the
                // exception leaves through the catch. The values go to the labels as they are, so
                // a null value leaves a label with no content.
                this.lbSSND.Content = mSB_NDGLYWWLBT[0].SSND;
                this.lbNSRMC.Content = mSB_NDGLYWWLBT[0].QYSBMC;
                this.lbNSRSBH.Content = mSB_NDGLYWWLBT[0].QYSBBH;
                this.lbFDDBR.Content = mSB_NDGLYWWLBT[0].FDDBR;
                this.lbLXDF.Content = mSB_NDGLYWWLBT[0].LXDH;
                // The fill date is shown only when present. A null date leaves lbSBRQ with
                // whatever content it had before this call.
                if (mSB_NDGLYWWLBT[0].BBTBRQ != null)
                {
                    // Convert.ToDateTime turns the stored value into a DateTime. The format then
                    // writes a four-digit year, a two-digit month and a two-digit day, each
                    // followed by the Chinese character for year, month or day.
                    this.lbSBRQ.Content = System.Convert.ToDateTime(mSB_NDGLYWWLBT[0].BBTBRQ).ToString("yyyy年MM月dd日");
                }

                // A value of 0 checks rb_ISDWZFKXQK. Any other value, or null, leaves the button
                // as it was, because nothing here ever sets IsChecked to false. The same rule
                // holds for every radio button set from header rows below.
                if (mSB_NDGLYWWLBT[0].CZDWZFKXQK == System.Convert.ToInt16("0") && mSB_NDGLYWWLBT[0].CZDWZFKXQK != null) { this.rb_ISDWZFKXQK.IsChecked = true; }
                // Table 001 query, again filtered only by the filing number. Its rows come back as
                // service entities and are copied field by field onto client-side
                // M_SB_NDGLYWWL001Entity template rows.
                MibetoService.SB_NDGLYWWL001Entity mSB_NDGLYWWL001 = new MibetoService.SB_NDGLYWWL001Entity();
                mSB_NDGLYWWL001.CZWDBH = _CZWDBH;
                // A null list and an empty list behave differently for this table. An empty list
                // runs the copy loop zero times and the grid keeps its template rows, while a null
                // list skips the copy and leads to the grid being emptied after generation.
                List<MibetoService.SB_NDGLYWWL001Entity> dSB_NDGLYWWL001 = ScreenSB_NDGLYWWL001(mSB_NDGLYWWL001);
                // GetTemplate builds this table's starting rows from the template content MBNR
                // stored under the same key. The dTemplate indexer throws KeyNotFoundException
                // when a key is absent, so dTemplate must hold an entry for every template key
                // used in this method.
                List<M_SB_NDGLYWWL001Entity> mListSB_NDGLYWWL001 = ReportHelper.GetTemplate<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR);
                if (dSB_NDGLYWWL001 != null)
                {
                    // This table can grow. Blank rows are appended until the template list is at
                    // least as long as the stored list, so every index the loop uses exists. For
                    // example, a template with 1 row and 3 stored rows gets 2 blank rows, giving
                    // indices 0 to 2. A longer template is never shortened.
                    while (mListSB_NDGLYWWL001.Count < dSB_NDGLYWWL001.Count)
                        mListSB_NDGLYWWL001.Add(new M_SB_NDGLYWWL001Entity());
                    // Stored row i overwrites template row i, so the order returned by the query
                    // is the row order shown in the grid.
                    for (int i = 0; i < dSB_NDGLYWWL001.Count; i++)
                    {
                        // Text fields are copied only when non-empty. A null or empty stored value
                        // keeps whatever the template row already held instead of blanking it.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL001[i].DZ)) { mListSB_NDGLYWWL001[i].DZ = dSB_NDGLYWWL001[i].DZ; }

                        // FDDBR is text with the same non-empty rule. A blank stored value
                        // therefore cannot clear a value preset in the template row.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL001[i].FDDBR)) { mListSB_NDGLYWWL001[i].FDDBR = dSB_NDGLYWWL001[i].FDDBR; }

                        // The stored country or region value is a code. Its display name is looked
                        // up in Initdic, and the row keeps both: the name in GJDQ and a one-entry
                        // map from code to name in dicXZGJDQ.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL001[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL001[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            // Each row gets a new dictionary, so no two rows share one map
                            // instance and changing one row's map leaves the others as they are.
                            dic.Add(dSB_NDGLYWWL001[i].GJDQ, GJDQ);
                            mListSB_NDGLYWWL001[i].GJDQ = GJDQ;
                            mListSB_NDGLYWWL001[i].dicXZGJDQ = dic;
                        }
                        // GLFMC is copied only when non-empty, like the other text columns of this
                        // table.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL001[i].GLFMC)) { mListSB_NDGLYWWL001[i].GLFMC = dSB_NDGLYWWL001[i].GLFMC; }

                        // The relation type goes through two lookups that both take the stored
                        // value unchanged. GetGLLXKeyandValue, given InitGLLXdic, yields the map
                        // put on dicXZGLLX, and Common.GetGLLXValue yields the display text put in
                        // GLGXLX.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL001[i].GLGXLX))
                        {
                            Dictionary<string, string> dicGLGXLX = GetGLLXKeyandValue(dSB_NDGLYWWL001[i].GLGXLX, InitGLLXdic);
                            string GLGXLX = Common.GetGLLXValue(dSB_NDGLYWWL001[i].GLGXLX);
                            mListSB_NDGLYWWL001[i].GLGXLX = GLGXLX;
                            mListSB_NDGLYWWL001[i].dicXZGLLX = dicGLGXLX;
                        }
                        // NSRSBH is text. A missing value keeps the template's own value for that
                        // cell.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL001[i].NSRSBH)) { mListSB_NDGLYWWL001[i].NSRSBH = dSB_NDGLYWWL001[i].NSRSBH; }

                        // ZJ is carried over with the same non-empty rule, so template rows with
                        // no stored counterpart keep the ZJ that GetTemplate gave them.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL001[i].ZJ)) { mListSB_NDGLYWWL001[i].ZJ = dSB_NDGLYWWL001[i].ZJ; }
                        // Every row that received stored data is marked Edit, including blank rows
                        // appended by the padding step, because the loop covers all stored rows.
                        // Template rows past the stored count keep the state GetTemplate gave
                        // them.
                        mListSB_NDGLYWWL001[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                // GenerateForm receives the template key, the same key without underscores, the
                // template content, the filled rows and the read-only flag. It returns the grid
                // for these rows. Every table below uses the same argument shape.
                ReportDataGrid<M_SB_NDGLYWWL001Entity> FsoChartSB_NDGLYWWL001 = ReportHelper.GenerateForm<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001", "MSBNDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR, mListSB_NDGLYWWL001, IsReadOnly);
                // With no stored rows, the grid was generated from template rows alone. It is
                // emptied here so no rows are shown. This step must follow GenerateForm, because
                // the grid does not exist before that call.
                if (dSB_NDGLYWWL001 == null)
                {
                    // Refresh comes after Clear so the grid redraws from its now empty source.
                    FsoChartSB_NDGLYWWL001.DataSource.Clear();
                    FsoChartSB_NDGLYWWL001.Refresh();
                }
                // Stored under the template key, which is the key under which the returned map
                // holds this grid.
                LoadingReports.Add("M_SB_NDGLYWWL001", FsoChartSB_NDGLYWWL001);

                // Header row for table 002. It drives only radio buttons and produces no grid.
                MibetoService.SB_NDGLYWWL002BTEntity mSB_NDGLYWWL002BT = new MibetoService.SB_NDGLYWWL002BTEntity();
                mSB_NDGLYWWL002BT.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL002BTEntity> dSB_NDGLYWWL002BT = ScreenSB_NDGLYWWL002BT(mSB_NDGLYWWL002BT);
                // A non-null list is indexed at 0 without a count check, so an empty list raises
                // an exception instead of skipping this block.
                if (dSB_NDGLYWWL002BT != null)
                {
                    // SFAYQZBLTQZL chooses one button of a pair: 0 checks rb_IsYQZBTQZL and 1
                    // checks rb_NotYQZBTQZL. Any other value leaves both buttons unchanged.
                    if (dSB_NDGLYWWL002BT[0].SFAYQZBLTQZL == System.Convert.ToInt16("0") && dSB_NDGLYWWL002BT[0].SFAYQZBLTQZL != null) { this.rb_IsYQZBTQZL.IsChecked = true; }
                    if (dSB_NDGLYWWL002BT[0].SFAYQZBLTQZL == System.Convert.ToInt16("1") && dSB_NDGLYWWL002BT[0].SFAYQZBLTQZL != null) { this.rb_NotYQZBTQZL.IsChecked = true; }
                    // MCZBTQZL has only one button here. A value of 0 checks rb_BNDMCZBTQZL, and
                    // every other value, including 1, leaves it untouched.
                    if (dSB_NDGLYWWL002BT[0].MCZBTQZL == System.Convert.ToInt16("0") && dSB_NDGLYWWL002BT[0].MCZBTQZL != null) { this.rb_BNDMCZBTQZL.IsChecked = true; }
                    // BNDSFQDCBFTXY follows the same pair rule: 0 checks rb_IsQDCBFTXY and 1
                    // checks rb_NotQDCBFTXY.
                    if (dSB_NDGLYWWL002BT[0].BNDSFQDCBFTXY == System.Convert.ToInt16("0") && dSB_NDGLYWWL002BT[0].BNDSFQDCBFTXY != null) { this.rb_IsQDCBFTXY.IsChecked = true; }
                    if (dSB_NDGLYWWL002BT[0].BNDSFQDCBFTXY == System.Convert.ToInt16("1") && dSB_NDGLYWWL002BT[0].BNDSFQDCBFTXY != null) { this.rb_NotQDCBFTXY.IsChecked = true; }

                }
                // Table 002 detail rows. Unlike table 001, there is no padding step before the
                // copy loop, so the row layout is the fixed set of rows in the template.
                MibetoService.SB_NDGLYWWL002MXEntity mSB_NDGLYWWL002MX = new MibetoService.SB_NDGLYWWL002MXEntity();
                mSB_NDGLYWWL002MX.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL002MXEntity> dSB_NDGLYWWL002MX = ScreenSB_NDGLYWWL002MX(mSB_NDGLYWWL002MX);
                // Despite its name, this list holds the template rows that become the grid's data,
                // not the query entity declared just above.
                List<M_SB_NDGLYWWL002MXEntity> mSB_NDGLYWWL002MX1 = ReportHelper.GetTemplate<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR);
                if (dSB_NDGLYWWL002MX != null)
                {
                    // Stored row i lands on template row i. The template must therefore have at
                    // least as many rows as the query returns, or indexing past its end throws and
                    // aborts the whole load.
                    for (int i = 0; i < dSB_NDGLYWWL002MX.Count; i++)
                    {
                        // Numeric values are kept on the grid row as text. Appending an empty
                        // string gives the value's default string form in the current culture, so
                        // 12.5 becomes "12.5" under a culture with a dot separator. A null value
                        // is skipped and the template's own text stays. Each numeric column below
                        // follows this rule.
                        if (dSB_NDGLYWWL002MX[i].GLJYBL != null)
                        {
                            // A stored 0 is not null, so it becomes "0" and does replace the
                            // template text. Only a missing value leaves the cell as the template
                            // had it.
                            mSB_NDGLYWWL002MX1[i].GLJYBL = dSB_NDGLYWWL002MX[i].GLJYBL + "";
                        }
                        if (dSB_NDGLYWWL002MX[i].GLJYJE != null)
                        {
                            mSB_NDGLYWWL002MX1[i].GLJYJE = dSB_NDGLYWWL002MX[i].GLJYJE + "";
                        }
                        if (dSB_NDGLYWWL002MX[i].JNGLJYBL != null)
                        {
                            mSB_NDGLYWWL002MX1[i].JNGLJYBL = dSB_NDGLYWWL002MX[i].JNGLJYBL + "";
                        }
                        if (dSB_NDGLYWWL002MX[i].JNGLJYBL2 != null)
                        {
                            mSB_NDGLYWWL002MX1[i].JNGLJYBL2 = dSB_NDGLYWWL002MX[i].JNGLJYBL2 + "";
                        }
                        if (dSB_NDGLYWWL002MX[i].JNGLJYJE != null)
                        {
                            mSB_NDGLYWWL002MX1[i].JNGLJYJE = dSB_NDGLYWWL002MX[i].JNGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL002MX[i].JWGLJYBL != null)
                        {
                            mSB_NDGLYWWL002MX1[i].JWGLJYBL = dSB_NDGLYWWL002MX[i].JWGLJYBL + "";
                        }
                        if (dSB_NDGLYWWL002MX[i].JWGLJYBL2 != null)
                        {
                            mSB_NDGLYWWL002MX1[i].JWGLJYBL2 = dSB_NDGLYWWL002MX[i].JWGLJYBL2 + "";
                        }
                        if (dSB_NDGLYWWL002MX[i].JWGLJYJE != null)
                        {
                            mSB_NDGLYWWL002MX1[i].JWGLJYJE = dSB_NDGLYWWL002MX[i].JWGLJYJE + "";
                        }
                        // JYLX is text, so it uses the non-empty test instead of the null test
                        // used for the numeric columns around it.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL002MX[i].JYLX)) { mSB_NDGLYWWL002MX1[i].JYLX = dSB_NDGLYWWL002MX[i].JYLX; }
                        if (dSB_NDGLYWWL002MX[i].JYZJE != null)
                        {
                            mSB_NDGLYWWL002MX1[i].JYZJE = dSB_NDGLYWWL002MX[i].JYZJE + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL002MX[i].ZJ)) { mSB_NDGLYWWL002MX1[i].ZJ = dSB_NDGLYWWL002MX[i].ZJ; }
                        // Set after all fields are copied. Template rows beyond the stored count
                        // are not touched.
                        mSB_NDGLYWWL002MX1[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                // No clearing follows a null result for this table. With nothing stored, the grid
                // shows the template rows as GetTemplate built them.
                ReportDataGrid<M_SB_NDGLYWWL002MXEntity> FsoChartSB_NDGLYWWL002MX = ReportHelper.GenerateForm<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", "MSBNDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR, mSB_NDGLYWWL002MX1, IsReadOnly);
                LoadingReports.Add("M_SB_NDGLYWWL002MX", FsoChartSB_NDGLYWWL002MX);

                // Table 003, part 1. A fixed-row table of two amounts and six item-name columns,
                // copied by index without padding, like table 002.
                MibetoService.SB_NDGLYWWL003MX1Entity mSB_NDGLYWWL003MX1 = new MibetoService.SB_NDGLYWWL003MX1Entity();
                mSB_NDGLYWWL003MX1.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL003MX1Entity> dSB_NDGLYWWL003MX1 = ScreenSB_NDGLYWWL003MX1(mSB_NDGLYWWL003MX1);
                // The variable's suffix is one higher than the table part. MX2 holds part 1's
                // template rows, and the same offset runs through the later parts of tables 003
                // and 004.
                List<M_SB_NDGLYWWL003MX1Entity> mSB_NDGLYWWL003MX2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR);
                if (dSB_NDGLYWWL003MX1 != null)
                {
                    for (int i = 0; i < dSB_NDGLYWWL003MX1.Count; i++)
                    {
                        // JE1 and JE2 are numeric and become text only when present. Cells without
                        // stored amounts keep the template's text.
                        if (dSB_NDGLYWWL003MX1[i].JE1 != null)
                        {
                            mSB_NDGLYWWL003MX2[i].JE1 = dSB_NDGLYWWL003MX1[i].JE1 + "";
                        }
                        if (dSB_NDGLYWWL003MX1[i].JE2 != null)
                        {
                            mSB_NDGLYWWL003MX2[i].JE2 = dSB_NDGLYWWL003MX1[i].JE2 + "";
                        }
                        // The item-name columns XMMC1 to XMMC6 replace the template text only when
                        // the stored text is non-empty. Names preset by the template therefore
                        // survive when the stored row leaves them blank.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX1[i].XMMC1)) { mSB_NDGLYWWL003MX2[i].XMMC1 = dSB_NDGLYWWL003MX1[i].XMMC1; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX1[i].XMMC2)) { mSB_NDGLYWWL003MX2[i].XMMC2 = dSB_NDGLYWWL003MX1[i].XMMC2; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX1[i].XMMC3)) { mSB_NDGLYWWL003MX2[i].XMMC3 = dSB_NDGLYWWL003MX1[i].XMMC3; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX1[i].XMMC4)) { mSB_NDGLYWWL003MX2[i].XMMC4 = dSB_NDGLYWWL003MX1[i].XMMC4; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX1[i].XMMC5)) { mSB_NDGLYWWL003MX2[i].XMMC5 = dSB_NDGLYWWL003MX1[i].XMMC5; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX1[i].XMMC6)) { mSB_NDGLYWWL003MX2[i].XMMC6 = dSB_NDGLYWWL003MX1[i].XMMC6; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX1[i].ZJ)) { mSB_NDGLYWWL003MX2[i].ZJ = dSB_NDGLYWWL003MX1[i].ZJ; }
                        mSB_NDGLYWWL003MX2[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                // Built with no clearing on a null result, like table 002, so the template rows
                // remain when nothing is stored.
                ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> FsoChartSB_NDGLYWWL003MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", "MSBNDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR, mSB_NDGLYWWL003MX2, IsReadOnly);
                LoadingReports.Add("M_SB_NDGLYWWL003MX1", FsoChartSB_NDGLYWWL003MX1);

                // Table 003, part 2. A growable table, padded like table 001 before the copy so
                // that any number of stored rows fits.
                MibetoService.SB_NDGLYWWL003MX2Entity qSB_NDGLYWWL003MX2 = new MibetoService.SB_NDGLYWWL003MX2Entity();
                qSB_NDGLYWWL003MX2.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL003MX2Entity> dSB_NDGLYWWL003MX2 = ScreenSB_NDGLYWWL003MX2(qSB_NDGLYWWL003MX2);
                List<M_SB_NDGLYWWL003MX2Entity> mSB_NDGLYWWL003MX3 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR);
                if (dSB_NDGLYWWL003MX2 != null)
                {
                    // Worked case: a template of 2 rows and 5 stored rows gets 3 blank entities
                    // appended, so indices 0 to 4 all exist and are all filled by the loop.
                    while (mSB_NDGLYWWL003MX3.Count < dSB_NDGLYWWL003MX2.Count)
                        mSB_NDGLYWWL003MX3.Add(new M_SB_NDGLYWWL003MX2Entity());
                    for (int i = 0; i < dSB_NDGLYWWL003MX2.Count; i++)
                    {
                        // LLJG is text. Together with QTMYFS below, it gives the text column of
                        // each of this table's two column groups.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX2[i].LLJG)) { mSB_NDGLYWWL003MX3[i].LLJG = dSB_NDGLYWWL003MX2[i].LLJG; }

                        // The LLJG group and the QTMYFS group each have two amount columns. Both
                        // pairs use the null-then-text rule.
                        if (dSB_NDGLYWWL003MX2[i].LLJGFGLJE != null)
                        {
                            mSB_NDGLYWWL003MX3[i].LLJGFGLJE = dSB_NDGLYWWL003MX2[i].LLJGFGLJE + "";
                        }
                        if (dSB_NDGLYWWL003MX2[i].LLJGGLJE != null)
                        {
                            mSB_NDGLYWWL003MX3[i].LLJGGLJE = dSB_NDGLYWWL003MX2[i].LLJGGLJE + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX2[i].QTMYFS)) { mSB_NDGLYWWL003MX3[i].QTMYFS = dSB_NDGLYWWL003MX2[i].QTMYFS; }

                        if (dSB_NDGLYWWL003MX2[i].QTMYFSFGLJE != null)
                        {
                            mSB_NDGLYWWL003MX3[i].QTMYFSFGLJE = dSB_NDGLYWWL003MX2[i].QTMYFSFGLJE + "";
                        }
                        if (dSB_NDGLYWWL003MX2[i].QTMYFSGLJE != null)
                        {
                            mSB_NDGLYWWL003MX3[i].QTMYFSGLJE = dSB_NDGLYWWL003MX2[i].QTMYFSGLJE + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX2[i].ZJ)) { mSB_NDGLYWWL003MX3[i].ZJ = dSB_NDGLYWWL003MX2[i].ZJ; }
                        // Marked Edit whether the row came from the template or from padding,
                        // since both kinds are reached by the loop.
                        mSB_NDGLYWWL003MX3[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                // This growable table keeps its template rows on a null result, because no
                // clearing follows its GenerateForm call.
                ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> FsoChartSB_NDGLYWWL003MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", "MSBNDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR, mSB_NDGLYWWL003MX3, IsReadOnly);
                LoadingReports.Add("M_SB_NDGLYWWL003MX2", FsoChartSB_NDGLYWWL003MX2);

                // Table 003, part 3. Growable, with a foreign party name in JWGLFFMC, a country
                // code, an amount, a currency text BZ and a pricing method code.
                MibetoService.SB_NDGLYWWL003MX3Entity qSB_NDGLYWWL003MX3 = new MibetoService.SB_NDGLYWWL003MX3Entity();
                qSB_NDGLYWWL003MX3.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL003MX3Entity> dSB_NDGLYWWL003MX3 = ScreenSB_NDGLYWWL003MX3(qSB_NDGLYWWL003MX3);
                List<M_SB_NDGLYWWL003MX3Entity> mSB_NDGLYWWL003MX4 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR);
                if (dSB_NDGLYWWL003MX3 != null)
                {
                    // Padding ensures the loop never indexes past the template list, whatever the
                    // count of stored rows.
                    while (mSB_NDGLYWWL003MX4.Count < dSB_NDGLYWWL003MX3.Count)
                        mSB_NDGLYWWL003MX4.Add(new M_SB_NDGLYWWL003MX3Entity());
                    for (int i = 0; i < dSB_NDGLYWWL003MX3.Count; i++)
                    {
                        // BZ is text here and copied only when non-empty. This differs from table
                        // 007, where BZ feeds CurrencyValue under a null test.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX3[i].BZ)) { mSB_NDGLYWWL003MX4[i].BZ = dSB_NDGLYWWL003MX3[i].BZ; }

                        // Same code-to-name lookup as in table 001, and each row again gets its
                        // own one-entry map.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX3[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL003MX3[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL003MX3[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL003MX4[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL003MX4[i].dicXZGJDQ = dic;
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX3[i].JWGLFFMC)) { mSB_NDGLYWWL003MX4[i].JWGLFFMC = dSB_NDGLYWWL003MX3[i].JWGLFFMC; }

                        if (dSB_NDGLYWWL003MX3[i].JYJE != null)
                        {
                            // The amount becomes text when present. For example, a stored 100
                            // becomes "100".
                            mSB_NDGLYWWL003MX4[i].JYJE = dSB_NDGLYWWL003MX3[i].JYJE + "";
                        }
                        // The pricing method is stored as a small number and shown as text in
                        // PriceFunctionValue: 1 comparable uncontrolled price, 2 resale price, 3
                        // cost plus, 4 transactional net margin, 5 profit split, 6 other. For
                        // example, a DJFF of 3 sets the cost plus text. A value outside 1 to 6
                        // leaves PriceFunctionValue as the template had it, and DJFF itself is
                        // never copied to the row.
                        if (dSB_NDGLYWWL003MX3[i].DJFF != null)
                        {
                            // Each test compares against Convert.ToInt16 of a digit string, which
                            // is just the number 1 to 6. The six tests are independent, and at
                            // most one can match a given value.
                            if (dSB_NDGLYWWL003MX3[i].DJFF == System.Convert.ToInt16("1") && dSB_NDGLYWWL003MX3[i].DJFF != null) { mSB_NDGLYWWL003MX4[i].PriceFunctionValue = "可比非受控价格法"; }
                            if (dSB_NDGLYWWL003MX3[i].DJFF == System.Convert.ToInt16("2") && dSB_NDGLYWWL003MX3[i].DJFF != null) { mSB_NDGLYWWL003MX4[i].PriceFunctionValue = "再销售价格法"; }
                            if (dSB_NDGLYWWL003MX3[i].DJFF == System.Convert.ToInt16("3") && dSB_NDGLYWWL003MX3[i].DJFF != null) { mSB_NDGLYWWL003MX4[i].PriceFunctionValue = "成本加成法"; }
                            if (dSB_NDGLYWWL003MX3[i].DJFF == System.Convert.ToInt16("4") && dSB_NDGLYWWL003MX3[i].DJFF != null) { mSB_NDGLYWWL003MX4[i].PriceFunctionValue = "交易净利润法"; }
                            if (dSB_NDGLYWWL003MX3[i].DJFF == System.Convert.ToInt16("5") && dSB_NDGLYWWL003MX3[i].DJFF != null) { mSB_NDGLYWWL003MX4[i].PriceFunctionValue = "利润分割法"; }
                            if (dSB_NDGLYWWL003MX3[i].DJFF == System.Convert.ToInt16("6") && dSB_NDGLYWWL003MX3[i].DJFF != null) { mSB_NDGLYWWL003MX4[i].PriceFunctionValue = "其他方法"; }
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX3[i].ZJ)) { mSB_NDGLYWWL003MX4[i].ZJ = dSB_NDGLYWWL003MX3[i].ZJ; }
                        mSB_NDGLYWWL003MX4[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> FsoChartSB_NDGLYWWL003MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3", "MSBNDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR, mSB_NDGLYWWL003MX4, IsReadOnly);
                // Here a null result empties the grid after generation, so no template rows are
                // shown. The same holds for parts 4, 5 and 6 of this table.
                if (dSB_NDGLYWWL003MX3 == null)
                {
                    FsoChartSB_NDGLYWWL003MX3.DataSource.Clear();
                    FsoChartSB_NDGLYWWL003MX3.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL003MX3", FsoChartSB_NDGLYWWL003MX3);

                // Table 003, part 4. Handled like part 3, except that the party-name column is
                // FJWGLFFMC instead of JWGLFFMC.
                MibetoService.SB_NDGLYWWL003MX4Entity qSB_NDGLYWWL003MX4 = new MibetoService.SB_NDGLYWWL003MX4Entity();
                qSB_NDGLYWWL003MX4.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL003MX4Entity> dSB_NDGLYWWL003MX4 = ScreenSB_NDGLYWWL003MX4(qSB_NDGLYWWL003MX4);
                List<M_SB_NDGLYWWL003MX4Entity> mSB_NDGLYWWL003MX5 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR);
                if (dSB_NDGLYWWL003MX4 != null)
                {
                    // For example, a template of 3 rows and 1 stored row needs no padding. Only
                    // row 0 is filled and marked Edit, and rows 1 and 2 stay as GetTemplate built
                    // them.
                    while (mSB_NDGLYWWL003MX5.Count < dSB_NDGLYWWL003MX4.Count)
                        mSB_NDGLYWWL003MX5.Add(new M_SB_NDGLYWWL003MX4Entity());
                    for (int i = 0; i < dSB_NDGLYWWL003MX4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX4[i].BZ)) { mSB_NDGLYWWL003MX5[i].BZ = dSB_NDGLYWWL003MX4[i].BZ; }

                        // FJWGLFFMC, this part's name column, is text copied only when non-empty.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX4[i].FJWGLFFMC)) { mSB_NDGLYWWL003MX5[i].FJWGLFFMC = dSB_NDGLYWWL003MX4[i].FJWGLFFMC; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX4[i].GJDQ))
                        {
                            // If the code has no entry in Initdic, the lookup decides what
                            // happens, since the indexer is used directly with no prior check.
                            string GJDQ = Initdic[dSB_NDGLYWWL003MX4[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL003MX4[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL003MX5[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL003MX5[i].dicXZGJDQ = dic;
                        }
                        if (dSB_NDGLYWWL003MX4[i].JYJE != null)
                        {
                            mSB_NDGLYWWL003MX5[i].JYJE = dSB_NDGLYWWL003MX4[i].JYJE + "";
                        }
                        // Same six-way pricing method mapping as part 3. A null DJFF skips the
                        // whole block, so PriceFunctionValue keeps the template value.
                        if (dSB_NDGLYWWL003MX4[i].DJFF != null)
                        {
                            if (dSB_NDGLYWWL003MX4[i].DJFF == System.Convert.ToInt16("1") && dSB_NDGLYWWL003MX4[i].DJFF != null) { mSB_NDGLYWWL003MX5[i].PriceFunctionValue = "可比非受控价格法"; }
                            if (dSB_NDGLYWWL003MX4[i].DJFF == System.Convert.ToInt16("2") && dSB_NDGLYWWL003MX4[i].DJFF != null) { mSB_NDGLYWWL003MX5[i].PriceFunctionValue = "再销售价格法"; }
                            if (dSB_NDGLYWWL003MX4[i].DJFF == System.Convert.ToInt16("3") && dSB_NDGLYWWL003MX4[i].DJFF != null) { mSB_NDGLYWWL003MX5[i].PriceFunctionValue = "成本加成法"; }
                            if (dSB_NDGLYWWL003MX4[i].DJFF == System.Convert.ToInt16("4") && dSB_NDGLYWWL003MX4[i].DJFF != null) { mSB_NDGLYWWL003MX5[i].PriceFunctionValue = "交易净利润法"; }
                            if (dSB_NDGLYWWL003MX4[i].DJFF == System.Convert.ToInt16("5") && dSB_NDGLYWWL003MX4[i].DJFF != null) { mSB_NDGLYWWL003MX5[i].PriceFunctionValue = "利润分割法"; }
                            if (dSB_NDGLYWWL003MX4[i].DJFF == System.Convert.ToInt16("6") && dSB_NDGLYWWL003MX4[i].DJFF != null) { mSB_NDGLYWWL003MX5[i].PriceFunctionValue = "其他方法"; }
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX4[i].ZJ)) { mSB_NDGLYWWL003MX5[i].ZJ = dSB_NDGLYWWL003MX4[i].ZJ; }
                        mSB_NDGLYWWL003MX5[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> FsoChartSB_NDGLYWWL003MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4", "MSBNDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR, mSB_NDGLYWWL003MX5, IsReadOnly);
                // Cleared on a null result, as for part 3.
                if (dSB_NDGLYWWL003MX4 == null)
                {
                    FsoChartSB_NDGLYWWL003MX4.DataSource.Clear();
                    FsoChartSB_NDGLYWWL003MX4.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL003MX4", FsoChartSB_NDGLYWWL003MX4);

                // Table 003, part 5. Field for field the same as part 3, including the JWGLFFMC
                // name column.
                MibetoService.SB_NDGLYWWL003MX5Entity qSB_NDGLYWWL003MX5 = new MibetoService.SB_NDGLYWWL003MX5Entity();
                qSB_NDGLYWWL003MX5.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL003MX5Entity> dSB_NDGLYWWL003MX5 = ScreenSB_NDGLYWWL003MX5(qSB_NDGLYWWL003MX5);
                List<M_SB_NDGLYWWL003MX5Entity> mSB_NDGLYWWL003MX6 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR);
                if (dSB_NDGLYWWL003MX5 != null)
                {
                    // Blank rows appended here receive stored data and the Edit state in the loop
                    // below, like every other row the loop reaches.
                    while (mSB_NDGLYWWL003MX6.Count < dSB_NDGLYWWL003MX5.Count)
                        mSB_NDGLYWWL003MX6.Add(new M_SB_NDGLYWWL003MX5Entity());
                    for (int i = 0; i < dSB_NDGLYWWL003MX5.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX5[i].BZ)) { mSB_NDGLYWWL003MX6[i].BZ = dSB_NDGLYWWL003MX5[i].BZ; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX5[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL003MX5[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL003MX5[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL003MX6[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL003MX6[i].dicXZGJDQ = dic;
                        }
                        // Name column of this part. It is copied only when non-empty, so an empty
                        // stored name does not blank a name preset by the template.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX5[i].JWGLFFMC)) { mSB_NDGLYWWL003MX6[i].JWGLFFMC = dSB_NDGLYWWL003MX5[i].JWGLFFMC; }

                        if (dSB_NDGLYWWL003MX5[i].JYJE != null)
                        {
                            mSB_NDGLYWWL003MX6[i].JYJE = dSB_NDGLYWWL003MX5[i].JYJE + "";
                        }
                        // A code of 0 or 7 matches none of the six tests below and sets nothing.
                        if (dSB_NDGLYWWL003MX5[i].DJFF != null)
                        {
                            if (dSB_NDGLYWWL003MX5[i].DJFF == System.Convert.ToInt16("1") && dSB_NDGLYWWL003MX5[i].DJFF != null) { mSB_NDGLYWWL003MX6[i].PriceFunctionValue = "可比非受控价格法"; }
                            if (dSB_NDGLYWWL003MX5[i].DJFF == System.Convert.ToInt16("2") && dSB_NDGLYWWL003MX5[i].DJFF != null) { mSB_NDGLYWWL003MX6[i].PriceFunctionValue = "再销售价格法"; }
                            if (dSB_NDGLYWWL003MX5[i].DJFF == System.Convert.ToInt16("3") && dSB_NDGLYWWL003MX5[i].DJFF != null) { mSB_NDGLYWWL003MX6[i].PriceFunctionValue = "成本加成法"; }
                            if (dSB_NDGLYWWL003MX5[i].DJFF == System.Convert.ToInt16("4") && dSB_NDGLYWWL003MX5[i].DJFF != null) { mSB_NDGLYWWL003MX6[i].PriceFunctionValue = "交易净利润法"; }
                            if (dSB_NDGLYWWL003MX5[i].DJFF == System.Convert.ToInt16("5") && dSB_NDGLYWWL003MX5[i].DJFF != null) { mSB_NDGLYWWL003MX6[i].PriceFunctionValue = "利润分割法"; }
                            if (dSB_NDGLYWWL003MX5[i].DJFF == System.Convert.ToInt16("6") && dSB_NDGLYWWL003MX5[i].DJFF != null) { mSB_NDGLYWWL003MX6[i].PriceFunctionValue = "其他方法"; }
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX5[i].ZJ)) { mSB_NDGLYWWL003MX6[i].ZJ = dSB_NDGLYWWL003MX5[i].ZJ; }
                        mSB_NDGLYWWL003MX6[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }

                ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> FsoChartSB_NDGLYWWL003MX5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5", "MSBNDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR, mSB_NDGLYWWL003MX6, IsReadOnly);
                // Cleared on a null result, like the other parts of table 003 from part 3 on.
                if (dSB_NDGLYWWL003MX5 == null)
                {
                    FsoChartSB_NDGLYWWL003MX5.DataSource.Clear();
                    FsoChartSB_NDGLYWWL003MX5.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL003MX5", FsoChartSB_NDGLYWWL003MX5);

                // Table 003, part 6. Same layout as part 4, with FJWGLFFMC as the name column.
                MibetoService.SB_NDGLYWWL003MX6Entity qSB_NDGLYWWL003MX6 = new MibetoService.SB_NDGLYWWL003MX6Entity();
                qSB_NDGLYWWL003MX6.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL003MX6Entity> dSB_NDGLYWWL003MX6 = ScreenSB_NDGLYWWL003MX6(qSB_NDGLYWWL003MX6);
                List<M_SB_NDGLYWWL003MX6Entity> mSB_NDGLYWWL003MX7 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR);
                if (dSB_NDGLYWWL003MX6 != null)
                {
                    while (mSB_NDGLYWWL003MX7.Count < dSB_NDGLYWWL003MX6.Count)
                        mSB_NDGLYWWL003MX7.Add(new M_SB_NDGLYWWL003MX6Entity());
                    for (int i = 0; i < dSB_NDGLYWWL003MX6.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX6[i].BZ)) { mSB_NDGLYWWL003MX7[i].BZ = dSB_NDGLYWWL003MX6[i].BZ; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX6[i].FJWGLFFMC)) { mSB_NDGLYWWL003MX7[i].FJWGLFFMC = dSB_NDGLYWWL003MX6[i].FJWGLFFMC; }

                        // If the stored country code is empty, neither GJDQ nor dicXZGJDQ is
                        // touched, and the template row keeps its own values for both.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX6[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL003MX6[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL003MX6[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL003MX7[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL003MX7[i].dicXZGJDQ = dic;
                        }
                        if (dSB_NDGLYWWL003MX6[i].JYJE != null)
                        {
                            mSB_NDGLYWWL003MX7[i].JYJE = dSB_NDGLYWWL003MX6[i].JYJE + "";
                        }
                        if (dSB_NDGLYWWL003MX6[i].DJFF != null)
                        {
                            if (dSB_NDGLYWWL003MX6[i].DJFF == System.Convert.ToInt16("1") && dSB_NDGLYWWL003MX6[i].DJFF != null) { mSB_NDGLYWWL003MX7[i].PriceFunctionValue = "可比非受控价格法"; }
                            if (dSB_NDGLYWWL003MX6[i].DJFF == System.Convert.ToInt16("2") && dSB_NDGLYWWL003MX6[i].DJFF != null) { mSB_NDGLYWWL003MX7[i].PriceFunctionValue = "再销售价格法"; }
                            if (dSB_NDGLYWWL003MX6[i].DJFF == System.Convert.ToInt16("3") && dSB_NDGLYWWL003MX6[i].DJFF != null) { mSB_NDGLYWWL003MX7[i].PriceFunctionValue = "成本加成法"; }
                            if (dSB_NDGLYWWL003MX6[i].DJFF == System.Convert.ToInt16("4") && dSB_NDGLYWWL003MX6[i].DJFF != null) { mSB_NDGLYWWL003MX7[i].PriceFunctionValue = "交易净利润法"; }
                            if (dSB_NDGLYWWL003MX6[i].DJFF == System.Convert.ToInt16("5") && dSB_NDGLYWWL003MX6[i].DJFF != null) { mSB_NDGLYWWL003MX7[i].PriceFunctionValue = "利润分割法"; }
                            if (dSB_NDGLYWWL003MX6[i].DJFF == System.Convert.ToInt16("6") && dSB_NDGLYWWL003MX6[i].DJFF != null) { mSB_NDGLYWWL003MX7[i].PriceFunctionValue = "其他方法"; }
                        }
                        // ZJ is copied when non-empty, and the row is then marked Edit.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL003MX6[i].ZJ)) { mSB_NDGLYWWL003MX7[i].ZJ = dSB_NDGLYWWL003MX6[i].ZJ; }
                        mSB_NDGLYWWL003MX7[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> FsoChartSB_NDGLYWWL003MX6 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6", "MSBNDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR, mSB_NDGLYWWL003MX7, IsReadOnly);
                // Cleared on a null result.
                if (dSB_NDGLYWWL003MX6 == null)
                {
                    FsoChartSB_NDGLYWWL003MX6.DataSource.Clear();
                    FsoChartSB_NDGLYWWL003MX6.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL003MX6", FsoChartSB_NDGLYWWL003MX6);

                // Table 004, part 1. A fixed-row layout with two amounts and six item-name
                // columns, mirroring table 003 part 1 and using the same by-index copy without
                // padding.
                MibetoService.SB_NDGLYWWL004MX1Entity mSB_NDGLYWWL004MX1 = new MibetoService.SB_NDGLYWWL004MX1Entity();
                mSB_NDGLYWWL004MX1.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL004MX1Entity> dSB_NDGLYWWL004MX1 = ScreenSB_NDGLYWWL004MX1(mSB_NDGLYWWL004MX1);
                List<M_SB_NDGLYWWL004MX1Entity> mSB_NDGLYWWL004MX2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR);
                if (dSB_NDGLYWWL004MX1 != null)
                {
                    // Each stored row i needs a matching template row. When there are fewer stored
                    // rows than template rows, the extra template rows are left exactly as built.
                    for (int i = 0; i < dSB_NDGLYWWL004MX1.Count; i++)
                    {
                        if (dSB_NDGLYWWL004MX1[i].JE1 != null)
                        {
                            mSB_NDGLYWWL004MX2[i].JE1 = dSB_NDGLYWWL004MX1[i].JE1 + "";
                        }
                        if (dSB_NDGLYWWL004MX1[i].JE2 != null)
                        {
                            mSB_NDGLYWWL004MX2[i].JE2 = dSB_NDGLYWWL004MX1[i].JE2 + "";
                        }
                        // The item names follow the non-empty rule, so an empty XMMC1 through
                        // XMMC6 keeps the template's preset name.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX1[i].XMMC1)) { mSB_NDGLYWWL004MX2[i].XMMC1 = dSB_NDGLYWWL004MX1[i].XMMC1; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX1[i].XMMC2)) { mSB_NDGLYWWL004MX2[i].XMMC2 = dSB_NDGLYWWL004MX1[i].XMMC2; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX1[i].XMMC3)) { mSB_NDGLYWWL004MX2[i].XMMC3 = dSB_NDGLYWWL004MX1[i].XMMC3; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX1[i].XMMC4)) { mSB_NDGLYWWL004MX2[i].XMMC4 = dSB_NDGLYWWL004MX1[i].XMMC4; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX1[i].XMMC5)) { mSB_NDGLYWWL004MX2[i].XMMC5 = dSB_NDGLYWWL004MX1[i].XMMC5; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX1[i].XMMC6)) { mSB_NDGLYWWL004MX2[i].XMMC6 = dSB_NDGLYWWL004MX1[i].XMMC6; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX1[i].ZJ)) { mSB_NDGLYWWL004MX2[i].ZJ = dSB_NDGLYWWL004MX1[i].ZJ; }
                        mSB_NDGLYWWL004MX2[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                // No clearing on a null result, so the preset template rows are shown when nothing
                // is stored.
                ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> FsoChartSB_NDGLYWWL004MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", "MSBNDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR, mSB_NDGLYWWL004MX2, IsReadOnly);
                LoadingReports.Add("M_SB_NDGLYWWL004MX1", FsoChartSB_NDGLYWWL004MX1);

                // Table 004, part 2. Growable, with the same fields and rules as table 003 part 3.
                MibetoService.SB_NDGLYWWL004MX2Entity qSB_NDGLYWWL004MX2 = new MibetoService.SB_NDGLYWWL004MX2Entity();
                qSB_NDGLYWWL004MX2.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL004MX2Entity> dSB_NDGLYWWL004MX2 = ScreenSB_NDGLYWWL004MX2(qSB_NDGLYWWL004MX2);
                List<M_SB_NDGLYWWL004MX2Entity> mSB_NDGLYWWL004MX3 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR);
                if (dSB_NDGLYWWL004MX2 != null)
                {
                    // Padding step. It only ever adds rows, so the grid never has fewer rows than
                    // the template defines.
                    while (mSB_NDGLYWWL004MX3.Count < dSB_NDGLYWWL004MX2.Count)
                        mSB_NDGLYWWL004MX3.Add(new M_SB_NDGLYWWL004MX2Entity());
                    for (int i = 0; i < dSB_NDGLYWWL004MX2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX2[i].BZ)) { mSB_NDGLYWWL004MX3[i].BZ = dSB_NDGLYWWL004MX2[i].BZ; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX2[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL004MX2[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL004MX2[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL004MX3[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL004MX3[i].dicXZGJDQ = dic;
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX2[i].JWGLFFMC)) { mSB_NDGLYWWL004MX3[i].JWGLFFMC = dSB_NDGLYWWL004MX2[i].JWGLFFMC; }

                        if (dSB_NDGLYWWL004MX2[i].JYJE != null)
                        {
                            mSB_NDGLYWWL004MX3[i].JYJE = dSB_NDGLYWWL004MX2[i].JYJE + "";
                        }
                        // Pricing method codes map to the same six texts as in table 003. An
                        // unknown code leaves the template text.
                        if (dSB_NDGLYWWL004MX2[i].DJFF != null)
                        {
                            if (dSB_NDGLYWWL004MX2[i].DJFF == System.Convert.ToInt16("1") && dSB_NDGLYWWL004MX2[i].DJFF != null) { mSB_NDGLYWWL004MX3[i].PriceFunctionValue = "可比非受控价格法"; }
                            if (dSB_NDGLYWWL004MX2[i].DJFF == System.Convert.ToInt16("2") && dSB_NDGLYWWL004MX2[i].DJFF != null) { mSB_NDGLYWWL004MX3[i].PriceFunctionValue = "再销售价格法"; }
                            if (dSB_NDGLYWWL004MX2[i].DJFF == System.Convert.ToInt16("3") && dSB_NDGLYWWL004MX2[i].DJFF != null) { mSB_NDGLYWWL004MX3[i].PriceFunctionValue = "成本加成法"; }
                            if (dSB_NDGLYWWL004MX2[i].DJFF == System.Convert.ToInt16("4") && dSB_NDGLYWWL004MX2[i].DJFF != null) { mSB_NDGLYWWL004MX3[i].PriceFunctionValue = "交易净利润法"; }
                            if (dSB_NDGLYWWL004MX2[i].DJFF == System.Convert.ToInt16("5") && dSB_NDGLYWWL004MX2[i].DJFF != null) { mSB_NDGLYWWL004MX3[i].PriceFunctionValue = "利润分割法"; }
                            if (dSB_NDGLYWWL004MX2[i].DJFF == System.Convert.ToInt16("6") && dSB_NDGLYWWL004MX2[i].DJFF != null) { mSB_NDGLYWWL004MX3[i].PriceFunctionValue = "其他方法"; }
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX2[i].ZJ)) { mSB_NDGLYWWL004MX3[i].ZJ = dSB_NDGLYWWL004MX2[i].ZJ; }
                        mSB_NDGLYWWL004MX3[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> FsoChartSB_NDGLYWWL004MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2", "MSBNDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR, mSB_NDGLYWWL004MX3, IsReadOnly);
                // Cleared on a null result.
                if (dSB_NDGLYWWL004MX2 == null)
                {
                    FsoChartSB_NDGLYWWL004MX2.DataSource.Clear();
                    FsoChartSB_NDGLYWWL004MX2.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL004MX2", FsoChartSB_NDGLYWWL004MX2);

                // Table 004, part 3. Same layout as table 003 part 4, with the FJWGLFFMC name
                // column.
                MibetoService.SB_NDGLYWWL004MX3Entity qSB_NDGLYWWL004MX3 = new MibetoService.SB_NDGLYWWL004MX3Entity();
                qSB_NDGLYWWL004MX3.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL004MX3Entity> dSB_NDGLYWWL004MX3 = ScreenSB_NDGLYWWL004MX3(qSB_NDGLYWWL004MX3);
                List<M_SB_NDGLYWWL004MX3Entity> mSB_NDGLYWWL004MX4 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR);
                if (dSB_NDGLYWWL004MX3 != null)
                {
                    while (mSB_NDGLYWWL004MX4.Count < dSB_NDGLYWWL004MX3.Count)
                        mSB_NDGLYWWL004MX4.Add(new M_SB_NDGLYWWL004MX3Entity());
                    for (int i = 0; i < dSB_NDGLYWWL004MX3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX3[i].BZ)) { mSB_NDGLYWWL004MX4[i].BZ = dSB_NDGLYWWL004MX3[i].BZ; }

                        // FJWGLFFMC replaces the template's name only when the stored name is
                        // non-empty.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX3[i].FJWGLFFMC)) { mSB_NDGLYWWL004MX4[i].FJWGLFFMC = dSB_NDGLYWWL004MX3[i].FJWGLFFMC; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX3[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL004MX3[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL004MX3[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL004MX4[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL004MX4[i].dicXZGJDQ = dic;
                        }
                        if (dSB_NDGLYWWL004MX3[i].JYJE != null)
                        {
                            mSB_NDGLYWWL004MX4[i].JYJE = dSB_NDGLYWWL004MX3[i].JYJE + "";
                        }
                        if (dSB_NDGLYWWL004MX3[i].DJFF != null)
                        {
                            if (dSB_NDGLYWWL004MX3[i].DJFF == System.Convert.ToInt16("1") && dSB_NDGLYWWL004MX3[i].DJFF != null) { mSB_NDGLYWWL004MX4[i].PriceFunctionValue = "可比非受控价格法"; }
                            if (dSB_NDGLYWWL004MX3[i].DJFF == System.Convert.ToInt16("2") && dSB_NDGLYWWL004MX3[i].DJFF != null) { mSB_NDGLYWWL004MX4[i].PriceFunctionValue = "再销售价格法"; }
                            if (dSB_NDGLYWWL004MX3[i].DJFF == System.Convert.ToInt16("3") && dSB_NDGLYWWL004MX3[i].DJFF != null) { mSB_NDGLYWWL004MX4[i].PriceFunctionValue = "成本加成法"; }
                            if (dSB_NDGLYWWL004MX3[i].DJFF == System.Convert.ToInt16("4") && dSB_NDGLYWWL004MX3[i].DJFF != null) { mSB_NDGLYWWL004MX4[i].PriceFunctionValue = "交易净利润法"; }
                            if (dSB_NDGLYWWL004MX3[i].DJFF == System.Convert.ToInt16("5") && dSB_NDGLYWWL004MX3[i].DJFF != null) { mSB_NDGLYWWL004MX4[i].PriceFunctionValue = "利润分割法"; }
                            if (dSB_NDGLYWWL004MX3[i].DJFF == System.Convert.ToInt16("6") && dSB_NDGLYWWL004MX3[i].DJFF != null) { mSB_NDGLYWWL004MX4[i].PriceFunctionValue = "其他方法"; }
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX3[i].ZJ)) { mSB_NDGLYWWL004MX4[i].ZJ = dSB_NDGLYWWL004MX3[i].ZJ; }
                        mSB_NDGLYWWL004MX4[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> FsoChartSB_NDGLYWWL004MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3", "MSBNDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR, mSB_NDGLYWWL004MX4, IsReadOnly);
                // Cleared on a null result.
                if (dSB_NDGLYWWL004MX3 == null)
                {
                    FsoChartSB_NDGLYWWL004MX3.DataSource.Clear();
                    FsoChartSB_NDGLYWWL004MX3.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL004MX3", FsoChartSB_NDGLYWWL004MX3);

                // Table 004, part 4. Same layout as part 2 of this table, with JWGLFFMC as the
                // name column.
                MibetoService.SB_NDGLYWWL004MX4Entity qSB_NDGLYWWL004MX4 = new MibetoService.SB_NDGLYWWL004MX4Entity();
                qSB_NDGLYWWL004MX4.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL004MX4Entity> dSB_NDGLYWWL004MX4 = ScreenSB_NDGLYWWL004MX4(qSB_NDGLYWWL004MX4);
                List<M_SB_NDGLYWWL004MX4Entity> mSB_NDGLYWWL004MX5 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR);
                if (dSB_NDGLYWWL004MX4 != null)
                {
                    while (mSB_NDGLYWWL004MX5.Count < dSB_NDGLYWWL004MX4.Count)
                        mSB_NDGLYWWL004MX5.Add(new M_SB_NDGLYWWL004MX4Entity());
                    for (int i = 0; i < dSB_NDGLYWWL004MX4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX4[i].BZ)) { mSB_NDGLYWWL004MX5[i].BZ = dSB_NDGLYWWL004MX4[i].BZ; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX4[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL004MX4[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL004MX4[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL004MX5[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL004MX5[i].dicXZGJDQ = dic;
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX4[i].JWGLFFMC)) { mSB_NDGLYWWL004MX5[i].JWGLFFMC = dSB_NDGLYWWL004MX4[i].JWGLFFMC; }

                        if (dSB_NDGLYWWL004MX4[i].JYJE != null)
                        {
                            mSB_NDGLYWWL004MX5[i].JYJE = dSB_NDGLYWWL004MX4[i].JYJE + "";
                        }
                        if (dSB_NDGLYWWL004MX4[i].DJFF != null)
                        {
                            if (dSB_NDGLYWWL004MX4[i].DJFF == System.Convert.ToInt16("1") && dSB_NDGLYWWL004MX4[i].DJFF != null) { mSB_NDGLYWWL004MX5[i].PriceFunctionValue = "可比非受控价格法"; }
                            if (dSB_NDGLYWWL004MX4[i].DJFF == System.Convert.ToInt16("2") && dSB_NDGLYWWL004MX4[i].DJFF != null) { mSB_NDGLYWWL004MX5[i].PriceFunctionValue = "再销售价格法"; }
                            if (dSB_NDGLYWWL004MX4[i].DJFF == System.Convert.ToInt16("3") && dSB_NDGLYWWL004MX4[i].DJFF != null) { mSB_NDGLYWWL004MX5[i].PriceFunctionValue = "成本加成法"; }
                            if (dSB_NDGLYWWL004MX4[i].DJFF == System.Convert.ToInt16("4") && dSB_NDGLYWWL004MX4[i].DJFF != null) { mSB_NDGLYWWL004MX5[i].PriceFunctionValue = "交易净利润法"; }
                            if (dSB_NDGLYWWL004MX4[i].DJFF == System.Convert.ToInt16("5") && dSB_NDGLYWWL004MX4[i].DJFF != null) { mSB_NDGLYWWL004MX5[i].PriceFunctionValue = "利润分割法"; }
                            if (dSB_NDGLYWWL004MX4[i].DJFF == System.Convert.ToInt16("6") && dSB_NDGLYWWL004MX4[i].DJFF != null) { mSB_NDGLYWWL004MX5[i].PriceFunctionValue = "其他方法"; }
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX4[i].ZJ)) { mSB_NDGLYWWL004MX5[i].ZJ = dSB_NDGLYWWL004MX4[i].ZJ; }
                        mSB_NDGLYWWL004MX5[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> FsoChartSB_NDGLYWWL004MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4", "MSBNDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR, mSB_NDGLYWWL004MX5, IsReadOnly);
                // Cleared on a null result.
                if (dSB_NDGLYWWL004MX4 == null)
                {
                    FsoChartSB_NDGLYWWL004MX4.DataSource.Clear();
                    FsoChartSB_NDGLYWWL004MX4.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL004MX4", FsoChartSB_NDGLYWWL004MX4);

                // Table 004, part 5. Same layout as part 3 of this table, with FJWGLFFMC as the
                // name column.
                MibetoService.SB_NDGLYWWL004MX5Entity qSB_NDGLYWWL004MX5 = new MibetoService.SB_NDGLYWWL004MX5Entity();
                qSB_NDGLYWWL004MX5.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL004MX5Entity> dSB_NDGLYWWL004MX5 = ScreenSB_NDGLYWWL004MX5(qSB_NDGLYWWL004MX5);
                List<M_SB_NDGLYWWL004MX5Entity> mSB_NDGLYWWL004MX6 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR);
                if (dSB_NDGLYWWL004MX5 != null)
                {
                    while (mSB_NDGLYWWL004MX6.Count < dSB_NDGLYWWL004MX5.Count)
                        mSB_NDGLYWWL004MX6.Add(new M_SB_NDGLYWWL004MX5Entity());
                    for (int i = 0; i < dSB_NDGLYWWL004MX5.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX5[i].BZ)) { mSB_NDGLYWWL004MX6[i].BZ = dSB_NDGLYWWL004MX5[i].BZ; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX5[i].FJWGLFFMC)) { mSB_NDGLYWWL004MX6[i].FJWGLFFMC = dSB_NDGLYWWL004MX5[i].FJWGLFFMC; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX5[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL004MX5[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL004MX5[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL004MX6[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL004MX6[i].dicXZGJDQ = dic;
                        }
                        if (dSB_NDGLYWWL004MX5[i].JYJE != null)
                        {
                            mSB_NDGLYWWL004MX6[i].JYJE = dSB_NDGLYWWL004MX5[i].JYJE + "";
                        }
                        if (dSB_NDGLYWWL004MX5[i].DJFF != null)
                        {
                            if (dSB_NDGLYWWL004MX5[i].DJFF == System.Convert.ToInt16("1") && dSB_NDGLYWWL004MX5[i].DJFF != null) { mSB_NDGLYWWL004MX6[i].PriceFunctionValue = "可比非受控价格法"; }
                            if (dSB_NDGLYWWL004MX5[i].DJFF == System.Convert.ToInt16("2") && dSB_NDGLYWWL004MX5[i].DJFF != null) { mSB_NDGLYWWL004MX6[i].PriceFunctionValue = "再销售价格法"; }
                            if (dSB_NDGLYWWL004MX5[i].DJFF == System.Convert.ToInt16("3") && dSB_NDGLYWWL004MX5[i].DJFF != null) { mSB_NDGLYWWL004MX6[i].PriceFunctionValue = "成本加成法"; }
                            if (dSB_NDGLYWWL004MX5[i].DJFF == System.Convert.ToInt16("4") && dSB_NDGLYWWL004MX5[i].DJFF != null) { mSB_NDGLYWWL004MX6[i].PriceFunctionValue = "交易净利润法"; }
                            if (dSB_NDGLYWWL004MX5[i].DJFF == System.Convert.ToInt16("5") && dSB_NDGLYWWL004MX5[i].DJFF != null) { mSB_NDGLYWWL004MX6[i].PriceFunctionValue = "利润分割法"; }
                            if (dSB_NDGLYWWL004MX5[i].DJFF == System.Convert.ToInt16("6") && dSB_NDGLYWWL004MX5[i].DJFF != null) { mSB_NDGLYWWL004MX6[i].PriceFunctionValue = "其他方法"; }
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL004MX5[i].ZJ)) { mSB_NDGLYWWL004MX6[i].ZJ = dSB_NDGLYWWL004MX5[i].ZJ; }
                        mSB_NDGLYWWL004MX6[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> FsoChartSB_NDGLYWWL004MX5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5", "MSBNDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR, mSB_NDGLYWWL004MX6, IsReadOnly);
                // Cleared on a null result, the last of table 004's growable parts to follow that
                // rule.
                if (dSB_NDGLYWWL004MX5 == null)
                {
                    FsoChartSB_NDGLYWWL004MX5.DataSource.Clear();
                    FsoChartSB_NDGLYWWL004MX5.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL004MX5", FsoChartSB_NDGLYWWL004MX5);

                // Table 005. A fixed-row layout with two item-name columns, a QZ text column and
                // ten amount columns in a CR group and an SR group. It is copied by index without
                // padding.
                MibetoService.SB_NDGLYWWL005Entity mSB_NDGLYWWL005 = new MibetoService.SB_NDGLYWWL005Entity();
                mSB_NDGLYWWL005.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL005Entity> dSB_NDGLYWWL005 = ScreenSB_NDGLYWWL005(mSB_NDGLYWWL005);
                List<M_SB_NDGLYWWL005Entity> mSB_NDGLYWWL005_2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR);
                if (dSB_NDGLYWWL005 != null)
                {
                    // Each template row i takes stored row i, so the template must have at least
                    // as many rows as the query returns.
                    for (int i = 0; i < dSB_NDGLYWWL005.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL005[i].BBXMMC)) { mSB_NDGLYWWL005_2[i].BBXMMC = dSB_NDGLYWWL005[i].BBXMMC; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL005[i].BBXMMC1)) { mSB_NDGLYWWL005_2[i].BBXMMC1 = dSB_NDGLYWWL005[i].BBXMMC1; }

                        // Each amount is tested on its own. A row with some amounts missing keeps
                        // the template text in those cells and the stored values in the rest.
                        if (dSB_NDGLYWWL005[i].CRJNFGLJYJE != null)
                        {
                            mSB_NDGLYWWL005_2[i].CRJNFGLJYJE = dSB_NDGLYWWL005[i].CRJNFGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL005[i].CRJNGLJYJE != null)
                        {
                            mSB_NDGLYWWL005_2[i].CRJNGLJYJE = dSB_NDGLYWWL005[i].CRJNGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL005[i].CRJWFGLJYJE != null)
                        {
                            mSB_NDGLYWWL005_2[i].CRJWFGLJYJE = dSB_NDGLYWWL005[i].CRJWFGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL005[i].CRJWGLJYJE != null)
                        {
                            mSB_NDGLYWWL005_2[i].CRJWGLJYJE = dSB_NDGLYWWL005[i].CRJWGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL005[i].CRZJYJE != null)
                        {
                            mSB_NDGLYWWL005_2[i].CRZJYJE = dSB_NDGLYWWL005[i].CRZJYJE + "";
                        }
                        // QZ is the only text column among the amounts and uses the non-empty
                        // test.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL005[i].QZ)) { mSB_NDGLYWWL005_2[i].QZ = dSB_NDGLYWWL005[i].QZ; }

                        if (dSB_NDGLYWWL005[i].SRJNFGLJYJE != null)
                        {
                            mSB_NDGLYWWL005_2[i].SRJNFGLJYJE = dSB_NDGLYWWL005[i].SRJNFGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL005[i].SRJNGLJYJE != null)
                        {
                            mSB_NDGLYWWL005_2[i].SRJNGLJYJE = dSB_NDGLYWWL005[i].SRJNGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL005[i].SRJWFGLJYJE != null)
                        {
                            mSB_NDGLYWWL005_2[i].SRJWFGLJYJE = dSB_NDGLYWWL005[i].SRJWFGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL005[i].SRJWGLJYJE != null)
                        {
                            mSB_NDGLYWWL005_2[i].SRJWGLJYJE = dSB_NDGLYWWL005[i].SRJWGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL005[i].SRZJYJE != null)
                        {
                            mSB_NDGLYWWL005_2[i].SRZJYJE = dSB_NDGLYWWL005[i].SRZJYJE + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL005[i].ZJ)) { mSB_NDGLYWWL005_2[i].ZJ = dSB_NDGLYWWL005[i].ZJ; }
                        mSB_NDGLYWWL005_2[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                // No clearing on a null result.
                ReportDataGrid<M_SB_NDGLYWWL005Entity> FsoChartSB_NDGLYWWL005 = ReportHelper.GenerateForm<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", "MSBNDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR, mSB_NDGLYWWL005_2, IsReadOnly);
                LoadingReports.Add("M_SB_NDGLYWWL005", FsoChartSB_NDGLYWWL005);

                // Table 006. Same layout as table 005 without the QZ column, and it is also copied
                // by index without padding.
                MibetoService.SB_NDGLYWWL006Entity mSB_NDGLYWWL006 = new MibetoService.SB_NDGLYWWL006Entity();
                mSB_NDGLYWWL006.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL006Entity> dSB_NDGLYWWL006 = ScreenSB_NDGLYWWL006(mSB_NDGLYWWL006);
                List<M_SB_NDGLYWWL006Entity> mSB_NDGLYWWL006_2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR);
                if (dSB_NDGLYWWL006 != null)
                {
                    for (int i = 0; i < dSB_NDGLYWWL006.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL006[i].BBXMMC)) { mSB_NDGLYWWL006_2[i].BBXMMC = dSB_NDGLYWWL006[i].BBXMMC; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL006[i].BBXMMC1)) { mSB_NDGLYWWL006_2[i].BBXMMC1 = dSB_NDGLYWWL006[i].BBXMMC1; }

                        if (dSB_NDGLYWWL006[i].CRJNFGLJYJE != null)
                        {
                            mSB_NDGLYWWL006_2[i].CRJNFGLJYJE = dSB_NDGLYWWL006[i].CRJNFGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL006[i].CRJNGLJYJE != null)
                        {
                            mSB_NDGLYWWL006_2[i].CRJNGLJYJE = dSB_NDGLYWWL006[i].CRJNGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL006[i].CRJWFGLJYJE != null)
                        {
                            mSB_NDGLYWWL006_2[i].CRJWFGLJYJE = dSB_NDGLYWWL006[i].CRJWFGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL006[i].CRJWGLJYJE != null)
                        {
                            mSB_NDGLYWWL006_2[i].CRJWGLJYJE = dSB_NDGLYWWL006[i].CRJWGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL006[i].CRZJYJE != null)
                        {
                            mSB_NDGLYWWL006_2[i].CRZJYJE = dSB_NDGLYWWL006[i].CRZJYJE + "";
                        }
                        if (dSB_NDGLYWWL006[i].SRJNFGLJYJE != null)
                        {
                            mSB_NDGLYWWL006_2[i].SRJNFGLJYJE = dSB_NDGLYWWL006[i].SRJNFGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL006[i].SRJNGLJYJE != null)
                        {
                            mSB_NDGLYWWL006_2[i].SRJNGLJYJE = dSB_NDGLYWWL006[i].SRJNGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL006[i].SRJWFGLJYJE != null)
                        {
                            mSB_NDGLYWWL006_2[i].SRJWFGLJYJE = dSB_NDGLYWWL006[i].SRJWFGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL006[i].SRJWGLJYJE != null)
                        {
                            mSB_NDGLYWWL006_2[i].SRJWGLJYJE = dSB_NDGLYWWL006[i].SRJWGLJYJE + "";
                        }
                        if (dSB_NDGLYWWL006[i].SRZJYJE != null)
                        {
                            mSB_NDGLYWWL006_2[i].SRZJYJE = dSB_NDGLYWWL006[i].SRZJYJE + "";
                        }
                        // ZJ is copied, and then the row is marked Edit.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL006[i].ZJ)) { mSB_NDGLYWWL006_2[i].ZJ = dSB_NDGLYWWL006[i].ZJ; }
                        mSB_NDGLYWWL006_2[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                // Like table 005, this table is not cleared on a null result.
                ReportDataGrid<M_SB_NDGLYWWL006Entity> FsoChartSB_NDGLYWWL006 = ReportHelper.GenerateForm<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", "MSBNDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR, mSB_NDGLYWWL006_2, IsReadOnly);
                LoadingReports.Add("M_SB_NDGLYWWL006", FsoChartSB_NDGLYWWL006);

                // Header row for table 007. It drives a single text box and produces no grid.
                MibetoService.SB_NDGLYWWL007BTEntity mSB_NDGLYWWL007BT = new MibetoService.SB_NDGLYWWL007BTEntity();
                mSB_NDGLYWWL007BT.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL007BTEntity> dSB_NDGLYWWL007BT = ScreenSB_NDGLYWWL007BT(mSB_NDGLYWWL007BT);
                if (dSB_NDGLYWWL007BT != null)
                {
                    // Only a non-null QYXTZDBL is written, as text. A null leaves the text box's
                    // current text in place. Index 0 is read without a count check, so a non-null
                    // list must hold at least one row.
                    if (dSB_NDGLYWWL007BT[0].QYXTZDBL != null)
                    {
                        this.tb_qycqgljsdzqxtzyqydqyxtzdbl.Text = dSB_NDGLYWWL007BT[0].QYXTZDBL + "";
                    }
                }
                // Table 007, part 1. Growable, with currency, counterparty, country, period and
                // amount columns.
                MibetoService.SB_NDGLYWWL007MX1Entity mSB_NDGLYWWL007MX1 = new MibetoService.SB_NDGLYWWL007MX1Entity();
                mSB_NDGLYWWL007MX1.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL007MX1Entity> dSB_NDGLYWWL007MX1 = ScreenSB_NDGLYWWL007MX1(mSB_NDGLYWWL007MX1);
                List<M_SB_NDGLYWWL007MX1Entity> mSB_NDGLYWWL007BT_2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR);
                if (dSB_NDGLYWWL007MX1 != null)
                {
                    // Padding step. The later parts of this table differ in whether they have it:
                    // parts 1 and 3 do, parts 2 and 4 do not.
                    while (mSB_NDGLYWWL007BT_2.Count < dSB_NDGLYWWL007MX1.Count)
                        mSB_NDGLYWWL007BT_2.Add(new M_SB_NDGLYWWL007MX1Entity());
                    for (int i = 0; i < dSB_NDGLYWWL007MX1.Count; i++)
                    {
                        // The stored BZ goes to CurrencyValue, not to a BZ property. It is tested
                        // for null only, so an empty string is copied too, unlike the text fields
                        // below that use the non-empty test.
                        if (dSB_NDGLYWWL007MX1[i].BZ != null)
                        {
                            mSB_NDGLYWWL007BT_2[i].CurrencyValue = dSB_NDGLYWWL007MX1[i].BZ;
                        }
                        if (dSB_NDGLYWWL007MX1[i].DBF != null)
                        {
                            mSB_NDGLYWWL007BT_2[i].DBF = dSB_NDGLYWWL007MX1[i].DBF + "";
                        }
                        if (dSB_NDGLYWWL007MX1[i].DBFL != null)
                        {
                            mSB_NDGLYWWL007BT_2[i].DBFL = dSB_NDGLYWWL007MX1[i].DBFL + "";
                        }
                        // DBFMC and DQRZ are text columns with the non-empty rule. DBF and DBFL
                        // above are numeric and become text.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX1[i].DBFMC)) { mSB_NDGLYWWL007BT_2[i].DBFMC = dSB_NDGLYWWL007MX1[i].DBFMC; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX1[i].DQRZ)) { mSB_NDGLYWWL007BT_2[i].DQRZ = dSB_NDGLYWWL007MX1[i].DQRZ; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX1[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL007MX1[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL007MX1[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL007BT_2[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL007BT_2[i].dicXZGJDQ = dic;
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX1[i].JWGLFMC)) { mSB_NDGLYWWL007BT_2[i].JWGLFMC = dSB_NDGLYWWL007MX1[i].JWGLFMC; }

                        if (dSB_NDGLYWWL007MX1[i].LL != null)
                        {
                            mSB_NDGLYWWL007BT_2[i].LL = dSB_NDGLYWWL007MX1[i].LL + "";
                        }
                        if (dSB_NDGLYWWL007MX1[i].RCJE != null)
                        {
                            mSB_NDGLYWWL007BT_2[i].RCJE = dSB_NDGLYWWL007MX1[i].RCJE + "";
                        }
                        if (dSB_NDGLYWWL007MX1[i].RRJE != null)
                        {
                            mSB_NDGLYWWL007BT_2[i].RRJE = dSB_NDGLYWWL007MX1[i].RRJE + "";
                        }
                        // The period start and end are converted with Convert.ToDateTime and
                        // formatted as year-month-day with a 24-hour time. A value with no time
                        // part therefore shows 00:00:00.
                        if (dSB_NDGLYWWL007MX1[i].RZQZSJ_Q != null)
                        {
                            mSB_NDGLYWWL007BT_2[i].RZQZSJ_Q = System.Convert.ToDateTime(dSB_NDGLYWWL007MX1[i].RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (dSB_NDGLYWWL007MX1[i].RZQZSJ_Z != null)
                        {
                            mSB_NDGLYWWL007BT_2[i].RZQZSJ_Z = System.Convert.ToDateTime(dSB_NDGLYWWL007MX1[i].RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        // YJLXSR and YJLXZC are amounts and follow the null-then-text rule.
                        if (dSB_NDGLYWWL007MX1[i].YJLXSR != null)
                        {
                            mSB_NDGLYWWL007BT_2[i].YJLXSR = dSB_NDGLYWWL007MX1[i].YJLXSR + "";
                        }
                        if (dSB_NDGLYWWL007MX1[i].YJLXZC != null)
                        {
                            mSB_NDGLYWWL007BT_2[i].YJLXZC = dSB_NDGLYWWL007MX1[i].YJLXZC + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX1[i].ZJ)) { mSB_NDGLYWWL007BT_2[i].ZJ = dSB_NDGLYWWL007MX1[i].ZJ; }
                        mSB_NDGLYWWL007BT_2[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> FsoChartSB_NDGLYWWL007MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1", "MSBNDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR, mSB_NDGLYWWL007BT_2, IsReadOnly);
                // Cleared on a null result.
                if (dSB_NDGLYWWL007MX1 == null)
                {
                    FsoChartSB_NDGLYWWL007MX1.DataSource.Clear();
                    FsoChartSB_NDGLYWWL007MX1.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL007MX1", FsoChartSB_NDGLYWWL007MX1);
                // Table 007, part 2. It has the same fields as part 1 but no padding step, so the
                // stored rows must fit within the template rows. It is still cleared on a null
                // result.
                MibetoService.SB_NDGLYWWL007MX2Entity mSB_NDGLYWWL007MX2 = new MibetoService.SB_NDGLYWWL007MX2Entity();
                mSB_NDGLYWWL007MX2.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL007MX2Entity> dSB_NDGLYWWL007MX2 = ScreenSB_NDGLYWWL007MX2(mSB_NDGLYWWL007MX2);
                List<M_SB_NDGLYWWL007MX2Entity> mSB_NDGLYWWL007BT_3 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR);
                if (dSB_NDGLYWWL007MX2 != null)
                {
                    for (int i = 0; i < dSB_NDGLYWWL007MX2.Count; i++)
                    {
                        // Currency again goes to CurrencyValue with a null test only.
                        if (dSB_NDGLYWWL007MX2[i].BZ != null)
                        {
                            mSB_NDGLYWWL007BT_3[i].CurrencyValue = dSB_NDGLYWWL007MX2[i].BZ;
                        }

                        if (dSB_NDGLYWWL007MX2[i].DBF != null)
                        {
                            mSB_NDGLYWWL007BT_3[i].DBF = dSB_NDGLYWWL007MX2[i].DBF + "";
                        }
                        if (dSB_NDGLYWWL007MX2[i].DBFL != null)
                        {
                            mSB_NDGLYWWL007BT_3[i].DBFL = dSB_NDGLYWWL007MX2[i].DBFL + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX2[i].DBFMC)) { mSB_NDGLYWWL007BT_3[i].DBFMC = dSB_NDGLYWWL007MX2[i].DBFMC; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX2[i].DQRZ)) { mSB_NDGLYWWL007BT_3[i].DQRZ = dSB_NDGLYWWL007MX2[i].DQRZ; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX2[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL007MX2[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL007MX2[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL007BT_3[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL007BT_3[i].dicXZGJDQ = dic;
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX2[i].JWGLFMC)) { mSB_NDGLYWWL007BT_3[i].JWGLFMC = dSB_NDGLYWWL007MX2[i].JWGLFMC; }

                        if (dSB_NDGLYWWL007MX2[i].LL != null)
                        {
                            mSB_NDGLYWWL007BT_3[i].LL = dSB_NDGLYWWL007MX2[i].LL + "";
                        }
                        if (dSB_NDGLYWWL007MX2[i].RCJE != null)
                        {
                            mSB_NDGLYWWL007BT_3[i].RCJE = dSB_NDGLYWWL007MX2[i].RCJE + "";
                        }
                        if (dSB_NDGLYWWL007MX2[i].RRJE != null)
                        {
                            mSB_NDGLYWWL007BT_3[i].RRJE = dSB_NDGLYWWL007MX2[i].RRJE + "";
                        }
                        // Same 24-hour date format as part 1, so both parts show dates the same
                        // way.
                        if (dSB_NDGLYWWL007MX2[i].RZQZSJ_Q != null)
                        {
                            mSB_NDGLYWWL007BT_3[i].RZQZSJ_Q = System.Convert.ToDateTime(dSB_NDGLYWWL007MX2[i].RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (dSB_NDGLYWWL007MX2[i].RZQZSJ_Z != null)
                        {
                            mSB_NDGLYWWL007BT_3[i].RZQZSJ_Z = System.Convert.ToDateTime(dSB_NDGLYWWL007MX2[i].RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (dSB_NDGLYWWL007MX2[i].YJLXSR != null)
                        {
                            mSB_NDGLYWWL007BT_3[i].YJLXSR = dSB_NDGLYWWL007MX2[i].YJLXSR + "";
                        }
                        if (dSB_NDGLYWWL007MX2[i].YJLXZC != null)
                        {
                            mSB_NDGLYWWL007BT_3[i].YJLXZC = dSB_NDGLYWWL007MX2[i].YJLXZC + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX2[i].ZJ)) { mSB_NDGLYWWL007BT_3[i].ZJ = dSB_NDGLYWWL007MX2[i].ZJ; }
                        mSB_NDGLYWWL007BT_3[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> FsoChartSB_NDGLYWWL007MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", "MSBNDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR, mSB_NDGLYWWL007BT_3, IsReadOnly);
                if (dSB_NDGLYWWL007MX2 == null)
                {
                    FsoChartSB_NDGLYWWL007MX2.DataSource.Clear();
                    FsoChartSB_NDGLYWWL007MX2.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL007MX2", FsoChartSB_NDGLYWWL007MX2);
                // Table 007, part 3. Growable, with the same fields and rules as part 1.
                MibetoService.SB_NDGLYWWL007MX3Entity mSB_NDGLYWWL007MX3 = new MibetoService.SB_NDGLYWWL007MX3Entity();
                mSB_NDGLYWWL007MX3.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL007MX3Entity> dSB_NDGLYWWL007MX3 = ScreenSB_NDGLYWWL007MX3(mSB_NDGLYWWL007MX3);
                List<M_SB_NDGLYWWL007MX3Entity> mSB_NDGLYWWL007BT_4 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR);
                if (dSB_NDGLYWWL007MX3 != null)
                {
                    while (mSB_NDGLYWWL007BT_4.Count < dSB_NDGLYWWL007MX3.Count)
                        mSB_NDGLYWWL007BT_4.Add(new M_SB_NDGLYWWL007MX3Entity());
                    for (int i = 0; i < dSB_NDGLYWWL007MX3.Count; i++)
                    {
                        // Null test only, so an empty currency text is still copied into
                        // CurrencyValue.
                        if (dSB_NDGLYWWL007MX3[i].BZ != null)
                        {
                            mSB_NDGLYWWL007BT_4[i].CurrencyValue = dSB_NDGLYWWL007MX3[i].BZ;
                        }

                        if (dSB_NDGLYWWL007MX3[i].DBF != null)
                        {
                            mSB_NDGLYWWL007BT_4[i].DBF = dSB_NDGLYWWL007MX3[i].DBF + "";
                        }
                        if (dSB_NDGLYWWL007MX3[i].DBFL != null)
                        {
                            mSB_NDGLYWWL007BT_4[i].DBFL = dSB_NDGLYWWL007MX3[i].DBFL + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX3[i].DBFMC)) { mSB_NDGLYWWL007BT_4[i].DBFMC = dSB_NDGLYWWL007MX3[i].DBFMC; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX3[i].DQRZ)) { mSB_NDGLYWWL007BT_4[i].DQRZ = dSB_NDGLYWWL007MX3[i].DQRZ; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX3[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL007MX3[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL007MX3[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL007BT_4[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL007BT_4[i].dicXZGJDQ = dic;
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX3[i].JWGLFMC)) { mSB_NDGLYWWL007BT_4[i].JWGLFMC = dSB_NDGLYWWL007MX3[i].JWGLFMC; }

                        if (dSB_NDGLYWWL007MX3[i].LL != null)
                        {
                            mSB_NDGLYWWL007BT_4[i].LL = dSB_NDGLYWWL007MX3[i].LL + "";
                        }
                        if (dSB_NDGLYWWL007MX3[i].RCJE != null)
                        {
                            mSB_NDGLYWWL007BT_4[i].RCJE = dSB_NDGLYWWL007MX3[i].RCJE + "";
                        }
                        if (dSB_NDGLYWWL007MX3[i].RRJE != null)
                        {
                            mSB_NDGLYWWL007BT_4[i].RRJE = dSB_NDGLYWWL007MX3[i].RRJE + "";
                        }
                        if (dSB_NDGLYWWL007MX3[i].RZQZSJ_Q != null)
                        {
                            // Start and end use the same year-month-day and 24-hour format as the
                            // other parts of table 007.
                            mSB_NDGLYWWL007BT_4[i].RZQZSJ_Q = System.Convert.ToDateTime(dSB_NDGLYWWL007MX3[i].RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (dSB_NDGLYWWL007MX3[i].RZQZSJ_Z != null)
                        {
                            mSB_NDGLYWWL007BT_4[i].RZQZSJ_Z = System.Convert.ToDateTime(dSB_NDGLYWWL007MX3[i].RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss"); ;
                        }
                        if (dSB_NDGLYWWL007MX3[i].YJLXSR != null)
                        {
                            mSB_NDGLYWWL007BT_4[i].YJLXSR = dSB_NDGLYWWL007MX3[i].YJLXSR + "";
                        }
                        if (dSB_NDGLYWWL007MX3[i].YJLXZC != null)
                        {
                            mSB_NDGLYWWL007BT_4[i].YJLXZC = dSB_NDGLYWWL007MX3[i].YJLXZC + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX3[i].ZJ)) { mSB_NDGLYWWL007BT_4[i].ZJ = dSB_NDGLYWWL007MX3[i].ZJ; }
                        mSB_NDGLYWWL007BT_4[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> FsoChartSB_NDGLYWWL007MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3", "MSBNDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR, mSB_NDGLYWWL007BT_4, IsReadOnly);
                // Cleared on a null result.
                if (dSB_NDGLYWWL007MX3 == null)
                {
                    FsoChartSB_NDGLYWWL007MX3.DataSource.Clear();
                    FsoChartSB_NDGLYWWL007MX3.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL007MX3", FsoChartSB_NDGLYWWL007MX3);
                // Table 007, part 4. Fixed rows like part 2, yet cleared on a null result.
                MibetoService.SB_NDGLYWWL007MX4Entity mSB_NDGLYWWL007MX4 = new MibetoService.SB_NDGLYWWL007MX4Entity();
                mSB_NDGLYWWL007MX4.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL007MX4Entity> dSB_NDGLYWWL007MX4 = ScreenSB_NDGLYWWL007MX4(mSB_NDGLYWWL007MX4);
                List<M_SB_NDGLYWWL007MX4Entity> mSB_NDGLYWWL007BT_5 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR);
                if (dSB_NDGLYWWL007MX4 != null)
                {
                    for (int i = 0; i < dSB_NDGLYWWL007MX4.Count; i++)
                    {
                        // CurrencyValue rule as in the other parts of this table.
                        if (dSB_NDGLYWWL007MX4[i].BZ != null)
                        {
                            mSB_NDGLYWWL007BT_5[i].CurrencyValue = dSB_NDGLYWWL007MX4[i].BZ;
                        }

                        if (dSB_NDGLYWWL007MX4[i].DBF != null)
                        {
                            mSB_NDGLYWWL007BT_5[i].DBF = dSB_NDGLYWWL007MX4[i].DBF + "";
                        }
                        if (dSB_NDGLYWWL007MX4[i].DBFL != null)
                        {
                            mSB_NDGLYWWL007BT_5[i].DBFL = dSB_NDGLYWWL007MX4[i].DBFL + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX4[i].DBFMC)) { mSB_NDGLYWWL007BT_5[i].DBFMC = dSB_NDGLYWWL007MX4[i].DBFMC; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX4[i].DQRZ)) { mSB_NDGLYWWL007BT_5[i].DQRZ = dSB_NDGLYWWL007MX4[i].DQRZ; }

                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX4[i].GJDQ))
                        {
                            string GJDQ = Initdic[dSB_NDGLYWWL007MX4[i].GJDQ];
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(dSB_NDGLYWWL007MX4[i].GJDQ, GJDQ);
                            mSB_NDGLYWWL007BT_5[i].GJDQ = GJDQ;
                            mSB_NDGLYWWL007BT_5[i].dicXZGJDQ = dic;
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX4[i].JWGLFMC)) { mSB_NDGLYWWL007BT_5[i].JWGLFMC = dSB_NDGLYWWL007MX4[i].JWGLFMC; }

                        if (dSB_NDGLYWWL007MX4[i].LL != null)
                        {
                            mSB_NDGLYWWL007BT_5[i].LL = dSB_NDGLYWWL007MX4[i].LL + "";
                        }
                        if (dSB_NDGLYWWL007MX4[i].RCJE != null)
                        {
                            mSB_NDGLYWWL007BT_5[i].RCJE = dSB_NDGLYWWL007MX4[i].RCJE + "";
                        }
                        if (dSB_NDGLYWWL007MX4[i].RRJE != null)
                        {
                            mSB_NDGLYWWL007BT_5[i].RRJE = dSB_NDGLYWWL007MX4[i].RRJE + "";
                        }
                        if (dSB_NDGLYWWL007MX4[i].RZQZSJ_Q != null)
                        {
                            mSB_NDGLYWWL007BT_5[i].RZQZSJ_Q = System.Convert.ToDateTime(dSB_NDGLYWWL007MX4[i].RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (dSB_NDGLYWWL007MX4[i].RZQZSJ_Z != null)
                        {
                            mSB_NDGLYWWL007BT_5[i].RZQZSJ_Z = System.Convert.ToDateTime(dSB_NDGLYWWL007MX4[i].RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (dSB_NDGLYWWL007MX4[i].YJLXSR != null)
                        {
                            mSB_NDGLYWWL007BT_5[i].YJLXSR = dSB_NDGLYWWL007MX4[i].YJLXSR + "";
                        }
                        if (dSB_NDGLYWWL007MX4[i].YJLXZC != null)
                        {
                            mSB_NDGLYWWL007BT_5[i].YJLXZC = dSB_NDGLYWWL007MX4[i].YJLXZC + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL007MX4[i].ZJ)) { mSB_NDGLYWWL007BT_5[i].ZJ = dSB_NDGLYWWL007MX4[i].ZJ; }
                        mSB_NDGLYWWL007BT_5[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> FsoChartSB_NDGLYWWL007MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", "MSBNDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR, mSB_NDGLYWWL007BT_5, IsReadOnly);
                // Cleared on a null result.
                if (dSB_NDGLYWWL007MX4 == null)
                {
                    FsoChartSB_NDGLYWWL007MX4.DataSource.Clear();
                    FsoChartSB_NDGLYWWL007MX4.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL007MX4", FsoChartSB_NDGLYWWL007MX4);

                // Table 008, share information. Growable, with share kinds, amounts, ratios and
                // period bounds for two sides named GW and QY.
                MibetoService.SB_NDGLYWWL008GFXXEntity mSB_NDGLYWWL008GFXX = new MibetoService.SB_NDGLYWWL008GFXXEntity();
                mSB_NDGLYWWL008GFXX.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL008GFXXEntity> dSB_NDGLYWWL008GFXX = ScreenSB_NDGLYWWL008GFXX(mSB_NDGLYWWL008GFXX);
                List<M_SB_NDGLYWWL008GFXXEntity> mSB_NDGLYWWL008GFXX_2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL008GFXXEntity>("M_SB_NDGLYWWL008GFXX", dTemplate["M_SB_NDGLYWWL008GFXX"].MBNR);

                if (dSB_NDGLYWWL008GFXX != null)
                {
                    while (mSB_NDGLYWWL008GFXX_2.Count < dSB_NDGLYWWL008GFXX.Count)
                        mSB_NDGLYWWL008GFXX_2.Add(new M_SB_NDGLYWWL008GFXXEntity());
                    for (int i = 0; i < dSB_NDGLYWWL008GFXX.Count; i++)
                    {
                        // GWGFZL is converted to text on the row. The QY kind below is instead
                        // assigned directly to OwnerShipTypesValue, with no conversion.
                        if (dSB_NDGLYWWL008GFXX[i].GWGFZL != null)
                        {
                            mSB_NDGLYWWL008GFXX_2[i].GWGFZL = dSB_NDGLYWWL008GFXX[i].GWGFZL + "";
                        }
                        if (dSB_NDGLYWWL008GFXX[i].QYGFZL != null)
                        {
                            mSB_NDGLYWWL008GFXX_2[i].OwnerShipTypesValue = dSB_NDGLYWWL008GFXX[i].QYGFZL;
                        }

                        // QYCGSL and QYGFBL are numeric and become text only when present.
                        if (dSB_NDGLYWWL008GFXX[i].QYCGSL != null)
                        {
                            mSB_NDGLYWWL008GFXX_2[i].QYCGSL = dSB_NDGLYWWL008GFXX[i].QYCGSL + "";
                        }
                        if (dSB_NDGLYWWL008GFXX[i].QYGFBL != null)
                        {
                            mSB_NDGLYWWL008GFXX_2[i].QYGFBL = dSB_NDGLYWWL008GFXX[i].QYGFBL + "";
                        }
                        // The four period bounds are converted by appending an empty string, with
                        // no format string, unlike table 007. The text is the stored value's own
                        // string form, not the fixed year-month-day layout.
                        if (dSB_NDGLYWWL008GFXX[i].GWGFQZSJ_Q != null)
                        {
                            mSB_NDGLYWWL008GFXX_2[i].GWGFQZSJ_Q = dSB_NDGLYWWL008GFXX[i].GWGFQZSJ_Q + "";
                        }
                        if (dSB_NDGLYWWL008GFXX[i].GWGFQZSJ_Z != null)
                        {
                            mSB_NDGLYWWL008GFXX_2[i].GWGFQZSJ_Z = dSB_NDGLYWWL008GFXX[i].GWGFQZSJ_Z + "";
                        }
                        if (dSB_NDGLYWWL008GFXX[i].QYGFQZSJ_Q != null)
                        {
                            mSB_NDGLYWWL008GFXX_2[i].QYGFQZSJ_Q = dSB_NDGLYWWL008GFXX[i].QYGFQZSJ_Q + "";
                        }
                        if (dSB_NDGLYWWL008GFXX[i].QYGFQZSJ_Z != null)
                        {
                            mSB_NDGLYWWL008GFXX_2[i].QYGFQZSJ_Z = dSB_NDGLYWWL008GFXX[i].QYGFQZSJ_Z + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL008GFXX[i].ZJ)) { mSB_NDGLYWWL008GFXX_2[i].ZJ = dSB_NDGLYWWL008GFXX[i].ZJ; }
                        mSB_NDGLYWWL008GFXX_2[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                // The grid is generated first because the cell merges below work on the built
                // grid.
                ReportDataGrid<M_SB_NDGLYWWL008GFXXEntity> FsoChartSB_NDGLYWWL008GFXX = ReportHelper.GenerateForm<M_SB_NDGLYWWL008GFXXEntity>("M_SB_NDGLYWWL008GFXX", "MSBNDGLYWWL008GFXX", dTemplate["M_SB_NDGLYWWL008GFXX"].MBNR, mSB_NDGLYWWL008GFXX_2, IsReadOnly);
                // Row 2 gets two merges: columns 2 and 3, then columns 5 and 6. They run before
                // the null check, so the merges are applied whether or not stored rows exist.
                FsoChartSB_NDGLYWWL008GFXX.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 2 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 2 }, false);
                FsoChartSB_NDGLYWWL008GFXX.MergeCells(new GridPointEntity { ColumnPoint = 5, RowPoint = 2 }, new GridPointEntity { ColumnPoint = 6, RowPoint = 2 }, false);
                // A null result clears the data after the merges have been made.
                if (dSB_NDGLYWWL008GFXX == null)
                {
                    FsoChartSB_NDGLYWWL008GFXX.DataSource.Clear();
                    FsoChartSB_NDGLYWWL008GFXX.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL008GFXX", FsoChartSB_NDGLYWWL008GFXX);

                // Table 009. Fixed rows copied by index without padding, with a yes/no flag, three
                // amounts and an item name.
                MibetoService.SB_NDGLYWWL009Entity mSB_NDGLYWWL009 = new MibetoService.SB_NDGLYWWL009Entity();
                mSB_NDGLYWWL009.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL009Entity> dSB_NDGLYWWL009 = ScreenSB_NDGLYWWL009(mSB_NDGLYWWL009);
                List<M_SB_NDGLYWWL009Entity> mSB_NDGLYWWL009_2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR);
                if (dSB_NDGLYWWL009 != null)
                {
                    for (int i = 0; i < dSB_NDGLYWWL009.Count; i++)
                    {
                        if (dSB_NDGLYWWL009[i].BNDXJWZFKXJE != null)
                        {
                            mSB_NDGLYWWL009_2[i].BNDXJWZFKXJE = dSB_NDGLYWWL009[i].BNDXJWZFKXJE + "";
                        }
                        // SFXSSSXDYH becomes a bool. A value of 1 gives true, and any other
                        // non-null value gives false, so 0 and 2 both give false. A null leaves
                        // the template's value.
                        if (dSB_NDGLYWWL009[i].SFXSSSXDYH != null)
                        {
                            if (dSB_NDGLYWWL009[i].SFXSSSXDYH == System.Convert.ToInt16("1") && dSB_NDGLYWWL009[i].SFXSSSXDYH != null) { mSB_NDGLYWWL009_2[i].SFXSSSXDYH = true; }
                            else { mSB_NDGLYWWL009_2[i].SFXSSSXDYH = false; }
                        }
                        if (dSB_NDGLYWWL009[i].XJWGLQYZFKXJE != null)
                        {
                            mSB_NDGLYWWL009_2[i].XJWGLQYZFKXJE = dSB_NDGLYWWL009[i].XJWGLQYZFKXJE + "";
                        }

                        // XM is the item name text and is copied only when non-empty.
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL009[i].XM)) { mSB_NDGLYWWL009_2[i].XM = dSB_NDGLYWWL009[i].XM; }

                        if (dSB_NDGLYWWL009[i].YKJQYSDSJE != null)
                        {
                            mSB_NDGLYWWL009_2[i].YKJQYSDSJE = dSB_NDGLYWWL009[i].YKJQYSDSJE + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL009[i].ZJ)) { mSB_NDGLYWWL009_2[i].ZJ = dSB_NDGLYWWL009[i].ZJ; }
                        mSB_NDGLYWWL009_2[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                // No clearing on a null result.
                ReportDataGrid<M_SB_NDGLYWWL009Entity> FsoChartSB_NDGLYWWL009 = ReportHelper.GenerateForm<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", "MSBNDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR, mSB_NDGLYWWL009_2, IsReadOnly);
                LoadingReports.Add("M_SB_NDGLYWWL009", FsoChartSB_NDGLYWWL009);

                // Table 009, QZ part. Growable, with the same fields and flag rule as table 009,
                // and cleared on a null result.
                MibetoService.SB_NDGLYWWL009QZEntity mSB_NDGLYWWL009QZ = new MibetoService.SB_NDGLYWWL009QZEntity();
                mSB_NDGLYWWL009QZ.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL009QZEntity> dSB_NDGLYWWL009QZ = ScreenSB_NDGLYWWL009QZ(mSB_NDGLYWWL009QZ);
                List<M_SB_NDGLYWWL009QZEntity> mSB_NDGLYWWL009QZ_2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR);
                if (dSB_NDGLYWWL009QZ != null)
                {
                    while (mSB_NDGLYWWL009QZ_2.Count < dSB_NDGLYWWL009QZ.Count)
                        mSB_NDGLYWWL009QZ_2.Add(new M_SB_NDGLYWWL009QZEntity());
                    for (int i = 0; i < dSB_NDGLYWWL009QZ.Count; i++)
                    {
                        if (dSB_NDGLYWWL009QZ[i].BNDXJWZFKXJE != null)
                        {
                            mSB_NDGLYWWL009QZ_2[i].BNDXJWZFKXJE = dSB_NDGLYWWL009QZ[i].BNDXJWZFKXJE + "";
                        }
                        // Flag rule as in table 009: only 1 maps to true.
                        if (dSB_NDGLYWWL009QZ[i].SFXSSSXDYH != null)
                        {
                            if (dSB_NDGLYWWL009QZ[i].SFXSSSXDYH == System.Convert.ToInt16("1") && dSB_NDGLYWWL009QZ[i].SFXSSSXDYH != null) { mSB_NDGLYWWL009QZ_2[i].SFXSSSXDYH = true; }
                            else { mSB_NDGLYWWL009QZ_2[i].SFXSSSXDYH = false; }
                        }
                        if (dSB_NDGLYWWL009QZ[i].XJWGLQYZFKXJE != null)
                        {
                            mSB_NDGLYWWL009QZ_2[i].XJWGLQYZFKXJE = dSB_NDGLYWWL009QZ[i].XJWGLQYZFKXJE + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL009QZ[i].XM)) { mSB_NDGLYWWL009QZ_2[i].XM = dSB_NDGLYWWL009QZ[i].XM; }

                        if (dSB_NDGLYWWL009QZ[i].YKJQYSDSJE != null)
                        {
                            mSB_NDGLYWWL009QZ_2[i].YKJQYSDSJE = dSB_NDGLYWWL009QZ[i].YKJQYSDSJE + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL009QZ[i].ZJ)) { mSB_NDGLYWWL009QZ_2[i].ZJ = dSB_NDGLYWWL009QZ[i].ZJ; }
                        mSB_NDGLYWWL009QZ_2[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL009QZEntity> FsoChartSB_NDGLYWWL009QZ = ReportHelper.GenerateForm<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ", "MSBNDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR, mSB_NDGLYWWL009QZ_2, IsReadOnly);
                // Cleared on a null result.
                if (dSB_NDGLYWWL009QZ == null)
                {
                    FsoChartSB_NDGLYWWL009QZ.DataSource.Clear();
                    FsoChartSB_NDGLYWWL009QZ.Refresh();
                }
                LoadingReports.Add("M_SB_NDGLYWWL009QZ", FsoChartSB_NDGLYWWL009QZ);

                // Table 009, HJ part. Growable, with the amounts and item name of table 009 but no
                // flag field.
                MibetoService.SB_NDGLYWWL009HJEntity mSB_NDGLYWWL009HJ = new MibetoService.SB_NDGLYWWL009HJEntity();
                mSB_NDGLYWWL009HJ.CZWDBH = _CZWDBH;
                List<MibetoService.SB_NDGLYWWL009HJEntity> dSB_NDGLYWWL009HJ = ScreenSB_NDGLYWWL009HJ(mSB_NDGLYWWL009HJ);
                List<M_SB_NDGLYWWL009HJEntity> mSB_NDGLYWWL009HJ_2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR);
                if (dSB_NDGLYWWL009HJ != null)
                {
                    // Padding step. Blank rows added here are filled and marked Edit in the loop.
                    while (mSB_NDGLYWWL009HJ_2.Count < dSB_NDGLYWWL009HJ.Count)
                        mSB_NDGLYWWL009HJ_2.Add(new M_SB_NDGLYWWL009HJEntity());
                    for (int i = 0; i < dSB_NDGLYWWL009HJ.Count; i++)
                    {
                        if (dSB_NDGLYWWL009HJ[i].BNDXJWZFKXJE != null)
                        {
                            mSB_NDGLYWWL009HJ_2[i].BNDXJWZFKXJE = dSB_NDGLYWWL009HJ[i].BNDXJWZFKXJE + "";
                        }
                        if (dSB_NDGLYWWL009HJ[i].XJWGLQYZFKXJE != null)
                        {
                            mSB_NDGLYWWL009HJ_2[i].XJWGLQYZFKXJE = dSB_NDGLYWWL009HJ[i].XJWGLQYZFKXJE + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL009HJ[i].XM)) { mSB_NDGLYWWL009HJ_2[i].XM = dSB_NDGLYWWL009HJ[i].XM; }

                        if (dSB_NDGLYWWL009HJ[i].YKJQYSDSJE != null)
                        {
                            mSB_NDGLYWWL009HJ_2[i].YKJQYSDSJE = dSB_NDGLYWWL009HJ[i].YKJQYSDSJE + "";
                        }
                        if (!string.IsNullOrEmpty(dSB_NDGLYWWL009HJ[i].ZJ)) { mSB_NDGLYWWL009HJ_2[i].ZJ = dSB_NDGLYWWL009HJ[i].ZJ; }
                        mSB_NDGLYWWL009HJ_2[i].BES = BaseEntity.BaseEntityState.Edit;
                    }
                }
                // Not cleared on a null result, so the template rows stay when nothing is stored.
                ReportDataGrid<M_SB_NDGLYWWL009HJEntity> FsoChartSB_NDGLYWWL009HJ = ReportHelper.GenerateForm<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", "MSBNDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR, mSB_NDGLYWWL009HJ_2, IsReadOnly);
                LoadingReports.Add("M_SB_NDGLYWWL009HJ", FsoChartSB_NDGLYWWL009HJ);
                // Returns the 23 grids, one per detail template key. The header queries for the
                // report, table 002 and table 007 add nothing to this map.
                return LoadingReports;

            }
            catch (Exception ex) { throw ex; }
        }
    }
}
