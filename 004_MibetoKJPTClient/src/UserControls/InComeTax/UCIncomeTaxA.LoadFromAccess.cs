/*
 * Builds the ten editable report grids of a quarterly income tax return, and fills the header text
 * boxes of a foreign-equity change form, from the rows saved under the current _CZWDBH. Each grid
 * section follows the same path. A BLL Screen query fetches the saved rows, and
 * ReportHelper.GetTemplate parses that section's template from the MBNR text held in dTemplate.
 * The saved values are then copied onto template rows or into new rows, and
 * ReportHelper.GenerateForm turns the list into a ReportDataGrid that is added to the returned
 * dictionary under the section's WizardStep name. The code reads instance state that must be set
 * before the call: _CZWDBH, the IsFZJG and IsKDQSSZYQY flags, and the dicAll and dicGFLX code
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Documents.DocumentStructures;
using Xceed.Wpf.Toolkit;
using FabTab.Windows;
using System.Windows.Threading;
using Microsoft.Win32;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.Utility;
using System.Net.Security;
using NPOI.XWPF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.Util;
using TaskTimer;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.Client.ReportForms.QYSDSA;

namespace Mibeto.KJPT.Client.UserControls.InComeTax
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        /// <summary>
        /// 填充审计报告表控件（来自 Access 数据库）
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(
            bool IsReadOnly
            , Dictionary<string, UC_SB_BBMBEntity> dTemplate
            )
        {
            // All ten sections run inside one try, in a fixed order. An exception from a query, a
            // dTemplate or code-dictionary lookup, a positional index or a grid build stops every
            // later section.
            try
            {
                // Values are typed object because each section produces a ReportDataGrid with a
                // different row entity type. Keys are added with Dictionary.Add, which throws
                // ArgumentException on a repeated key, so each section name can be added only
                // once.
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // The static collection on ReportHelper is emptied before any GetTemplate or
                // GenerateForm call. Whatever it held from an earlier load is gone before the
                // first section below starts.
                ReportHelper.dLoadingReports.Clear();

                //【主表】数据
                #region
                List<UC_SB_QYSDS_YJD_A_2014Entity> UC_SB_QYSDS_YJD_A_2014_List = new UC_SB_QYSDS_YJD_A_2014BLL().
                    ScreenUC_SB_QYSDS_YJD_A_2014(new UC_SB_QYSDS_YJD_A_2014Entity() { CZWDBH = _CZWDBH });
                // The main-table template comes from the MBNR text stored for the IncomeTaxA_ZB
                // step. If dTemplate has no entry under that name, the indexer throws
                // KeyNotFoundException. The same entry is read again for GenerateForm, so both
                // calls see the same template text.
                List<QuarterlyReportA2014Entity> tbc_Template_List_ZB = ReportHelper.
                    GetTemplate<QuarterlyReportA2014Entity>(WizardStep.IncomeTaxA_ZB.ToString()
                    , dTemplate[WizardStep.IncomeTaxA_ZB.ToString()].MBNR);
                // A null or empty query result skips the copy, so every template row keeps its
                // template values and the grid still shows the blank form.
                if (UC_SB_QYSDS_YJD_A_2014_List != null && UC_SB_QYSDS_YJD_A_2014_List.Count > 0)
                {
                    // Saved rows are matched to template rows by position: saved row i fills
                    // template row i. The query must therefore return rows in the template's
                    // order, and the template must have at least as many rows as the query
                    // returns, or the indexer throws ArgumentOutOfRangeException. Template rows
                    // past the last saved row are not touched, and their BES is left as the
                    // template set it.
                    for (int i = 0; i < UC_SB_QYSDS_YJD_A_2014_List.Count; i++)
                    {
                        // 征集
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2014_List[i].ZJ))
                        {
                            // A null or empty ZJ from storage keeps the template's ZJ rather than
                            // blanking it. Every field in this loop follows the same
                            // keep-when-missing rule, and each is checked on its own.
                            tbc_Template_List_ZB[i].ZJ = UC_SB_QYSDS_YJD_A_2014_List[i].ZJ;
                        }
                        // 本年数
                        if (UC_SB_QYSDS_YJD_A_2014_List[i].BQJE != null)
                        {
                            // The stored BQJE goes into the template's BNJE property, because the
                            // names differ between the storage entity and the grid entity. A
                            // non-null value is converted with ToString, so the grid holds its
                            // text form.
                            tbc_Template_List_ZB[i].BNJE = UC_SB_QYSDS_YJD_A_2014_List[i].BQJE.ToString();
                        }
                        // 累计数
                        if (UC_SB_QYSDS_YJD_A_2014_List[i].LJJE != null)
                        {
                            // LJJE has the same name on both sides and is also turned into text
                            // with ToString.
                            tbc_Template_List_ZB[i].LJJE = UC_SB_QYSDS_YJD_A_2014_List[i].LJJE.ToString();
                        }
                        // 变更状态
                        tbc_Template_List_ZB[i].BES = BaseEntity.BaseEntityState.None;
                    }
                }

                // 返回由数据库数据组成的审计报告表
                ReportDataGrid<QuarterlyReportA2014Entity> tbc_ZB
                    = ReportHelper.GenerateForm(WizardStep.IncomeTaxA_ZB.ToString()
                        , "IncomeTaxAZB", dTemplate[WizardStep.IncomeTaxA_ZB.ToString()].MBNR
                        , tbc_Template_List_ZB, IsReadOnly);
                // This formatting is applied to the generated grid after GenerateForm and uses
                // fixed grid coordinates, so it depends on the template's row layout. This merge
                // joins columns 2 and 3 in row 0 and passes false as the third argument.
                tbc_ZB.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }
                    , new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                // The next two merges run down column 2, over rows 27 through 30 and rows 31
                // through 32. Both pass true as the third argument, unlike the row-0 merge.
                tbc_ZB.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 27 }
                , new GridPointEntity() { ColumnPoint = 2, RowPoint = 30 }, true);
                tbc_ZB.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 31 }
                , new GridPointEntity() { ColumnPoint = 2, RowPoint = 32 }, true);
                // These calls take string pairs rather than GridPointEntity values. The pairs
                // ("2","27") and ("2","31") match the top points of the two column-2 merges, and
                // ("2","26") names the cell just above the first of them.
                tbc_ZB.SetCellAlignment("2", "26", System.Windows.TextAlignment.Center);
                tbc_ZB.SetCellAlignment("2", "27", System.Windows.TextAlignment.Center);
                tbc_ZB.SetCellAlignment("2", "31", System.Windows.TextAlignment.Center);
                // Bold is set on the cells addressed as ("2","0"), ("2","17"), ("2","24") and
                // ("2","26"). The first is the start of the row-0 merge, and the last also
                // receives centered alignment.
                tbc_ZB.SetCellFontWeight("2", "0", FontWeights.Bold);
                tbc_ZB.SetCellFontWeight("2", "17", FontWeights.Bold);
                tbc_ZB.SetCellFontWeight("2", "24", FontWeights.Bold);
                tbc_ZB.SetCellFontWeight("2", "26", FontWeights.Bold);

                // The main-table grid is the first entry added. Its key is the same WizardStep
                // name that was used to look up its template.
                dReports.Add(WizardStep.IncomeTaxA_ZB.ToString(), tbc_ZB);
                #endregion

                //【附表1】数据
                #region
                List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> UC_SB_QYSDS_FZJGSDSFPB_2014_01_List = new UC_SB_QYSDS_FZJGSDSFPB_2014_01BLL().
                    ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_01(new UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity() { CZWDBH = _CZWDBH });
                // The first allocation-table template comes from the IncomeTaxA_FZJGFPBMX1 entry
                // of dTemplate. It is filled by position like the main table, so it too must hold
                // at least as many rows as the query returns.
                List<IncomeTaxAllocationTable2014MX1Entity> tbc_Template_List_FB1MX = ReportHelper.
                    GetTemplate<IncomeTaxAllocationTable2014MX1Entity>(WizardStep.IncomeTaxA_FZJGFPBMX1.ToString()
                    , dTemplate[WizardStep.IncomeTaxA_FZJGFPBMX1.ToString()].MBNR);
                // Inside this block, after the row loop, the head-office name text box is set from
                // the ZJGMC of the first saved row, but only when both IsFZJG and IsKDQSSZYQY are
                // true. The Count check here guarantees that index 0 exists. With no saved rows,
                // the text box keeps whatever text it had before.
                if (UC_SB_QYSDS_FZJGSDSFPB_2014_01_List != null && UC_SB_QYSDS_FZJGSDSFPB_2014_01_List.Count > 0)
                {
                    // The fill is positional, as on the main table: saved row i overwrites
                    // template row i, and the template is never grown here.
                    for (int i = 0; i < UC_SB_QYSDS_FZJGSDSFPB_2014_01_List.Count; i++)
                    {
                        // 征集
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].ZJ))
                        {
                            // Each copy below checks its own field. A saved row with some fields
                            // missing therefore fills only the fields that are present and leaves
                            // the rest at their template values.
                            tbc_Template_List_FB1MX[i].ZJ = UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].ZJ;
                        }
                        // 总机构纳税人识别号
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].ZJGNSRSBH != null)
                        {
                            // ZJGNSRSBH and the tax amounts after it are checked only against
                            // null, not with IsNullOrEmpty as ZJ is, and are converted with
                            // ToString before assignment.
                            tbc_Template_List_FB1MX[i].ZJGNSRSBH = UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].ZJGNSRSBH.ToString();
                        }
                        // 企业应纳所得税额
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].YNSDSE != null)
                        {
                            tbc_Template_List_FB1MX[i].YNSDSE = UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].YNSDSE.ToString();
                        }
                        // 总机构分摊所得税额
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].ZJGFTSDSE != null)
                        {
                            tbc_Template_List_FB1MX[i].ZJGFTSDSE = UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].ZJGFTSDSE.ToString();
                        }
                        // 总机构财政集中分配所得税额
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].ZJGCZJZFPSDSE != null)
                        {
                            tbc_Template_List_FB1MX[i].ZJGCZJZFPSDSE = UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].ZJGCZJZFPSDSE.ToString();
                        }
                        // 分支机构分摊所得税额
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].FZJGFTSDSE != null)
                        {
                            tbc_Template_List_FB1MX[i].FZJGFTSDSE = UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[i].FZJGFTSDSE.ToString();
                        }
                        // 变更状态
                        tbc_Template_List_FB1MX[i].BES = BaseEntity.BaseEntityState.None;
                    }
                    // 总机构名称
                    if (IsFZJG && IsKDQSSZYQY) txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = UC_SB_QYSDS_FZJGSDSFPB_2014_01_List[0].ZJGMC;
                }

                // The grid is built from the template list as it now stands, so every template row
                // reaches the grid, whether it was filled or not. IsReadOnly is passed through
                // unchanged.
                ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> tbc_FB1MX
                    = ReportHelper.GenerateForm(WizardStep.IncomeTaxA_FZJGFPBMX1.ToString()
                        , "IncomeTaxAFZJGFPBMX1", dTemplate[WizardStep.IncomeTaxA_FZJGFPBMX1.ToString()].MBNR
                        , tbc_Template_List_FB1MX, IsReadOnly);
                // The grid is added under IncomeTaxA_FZJGFPBMX1, the same key used to read its
                // template.
                dReports.Add(WizardStep.IncomeTaxA_FZJGFPBMX1.ToString(), tbc_FB1MX);
                #endregion

                //【附表2】数据
                #region
                List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> UC_SB_QYSDS_FZJGSDSFPB_2014_02_List = new UC_SB_QYSDS_FZJGSDSFPB_2014_02BLL().
                    ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_02(new UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity() { CZWDBH = _CZWDBH });

                // Unlike the main table and the first allocation table, this template is grown to
                // fit the saved rows before anything is copied.
                List<IncomeTaxAllocationTable2014MX2Entity> tbc_Template_List_FB2MX = ReportHelper.
                    GetTemplate<IncomeTaxAllocationTable2014MX2Entity>(WizardStep.IncomeTaxA_FZJGFPBMX2.ToString()
                    , dTemplate[WizardStep.IncomeTaxA_FZJGFPBMX2.ToString()].MBNR);
                // Before copying, blank IncomeTaxAllocationTable2014MX2Entity rows are appended
                // until the template has as many rows as the query result. For example, a two-row
                // template with five saved rows gets three blank rows, so every index the loop
                // uses exists. A template longer than the result keeps its extra rows.
                if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List != null && UC_SB_QYSDS_FZJGSDSFPB_2014_02_List.Count > 0)
                {
                    // 如果模板的行数小于数据表的行数，那么增加模板的行数
                    while (tbc_Template_List_FB2MX.Count < UC_SB_QYSDS_FZJGSDSFPB_2014_02_List.Count)
                        tbc_Template_List_FB2MX.Add(new IncomeTaxAllocationTable2014MX2Entity());

                    // Each saved branch row fills the template row at the same position. Appended
                    // blank rows therefore receive only the fields present in their saved row.
                    for (int i = 0; i < UC_SB_QYSDS_FZJGSDSFPB_2014_02_List.Count; i++)
                    {
                        // 征集
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].ZJ))
                        {
                            tbc_Template_List_FB2MX[i].ZJ = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].ZJ;
                        }
                        // 分支机构纳税人识别号
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].FZJGNSRSBH != null)
                        {
                            tbc_Template_List_FB2MX[i].FZJGNSRSBH = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].FZJGNSRSBH.ToString();
                        }
                        // 分支机构名称
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].FZJGMC != null)
                        {
                            tbc_Template_List_FB2MX[i].FZJGMC = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].FZJGMC.ToString();
                        }
                        // 营业收入
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].YYSR != null)
                        {
                            tbc_Template_List_FB2MX[i].YYSR = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].YYSR.ToString();
                        }
                        // 职工薪酬
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].ZGXQ != null)
                        {
                            tbc_Template_List_FB2MX[i].ZGXQ = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].ZGXQ.ToString();
                        }
                        // 资产总额
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].ZCZE != null)
                        {
                            tbc_Template_List_FB2MX[i].ZCZE = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].ZCZE.ToString();
                        }
                        // 分配比例
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].FPBL != null)
                        {
                            // FPBL and the other values in this loop are copied as ToString text
                            // after a null check, in the same way as the other allocation-table
                            // fields.
                            tbc_Template_List_FB2MX[i].FPBL = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].FPBL.ToString();
                        }
                        // 分配税额
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].FPSDSE != null)
                        {
                            tbc_Template_List_FB2MX[i].FPSDSE = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].FPSDSE.ToString();
                        }
                        // 享受的小型微利企业优惠政策减免幅度(%)
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].XSDFJMFD != null)
                        {
                            tbc_Template_List_FB2MX[i].XSDFJMFD = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].XSDFJMFD.ToString();
                        }
                        // 享受的小型微利企业优惠政策减免金额
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].XSDFJMJE != null)
                        {
                            tbc_Template_List_FB2MX[i].XSDFJMJE = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].XSDFJMJE.ToString();
                        }
                        // 享受的小型微利企业优惠政策标识租
                        if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].SFXSDFJM != null)
                        {
                            tbc_Template_List_FB2MX[i].SFXSDFJM = UC_SB_QYSDS_FZJGSDSFPB_2014_02_List[i].SFXSDFJM.ToString();
                        }
                        // 变更状态
                        tbc_Template_List_FB2MX[i].BES = BaseEntity.BaseEntityState.None;
                    }
                }

                ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> tbc_FB2MX
                    = ReportHelper.GenerateForm(WizardStep.IncomeTaxA_FZJGFPBMX2.ToString()
                        , "IncomeTaxAFZJGFPBMX2", dTemplate[WizardStep.IncomeTaxA_FZJGFPBMX2.ToString()].MBNR
                        , tbc_Template_List_FB2MX, IsReadOnly);

                // 如果界面“是汇总纳税成员企业”，那么，不允许代理商删除行
                if (IsFZJG && IsKDQSSZYQY)
                {
                    // When both flags are true, the grid's isAddAndDeleteButton property is set to
                    // false. This branch is checked first, so in that case a null query result
                    // does not clear the grid.
                    tbc_FB2MX.isAddAndDeleteButton = false;
                    // Refresh is called after the property change, on a grid that GenerateForm has
                    // already built.
                    tbc_FB2MX.Refresh();
                }

                // 如果没有从数据库查询到数据，那么删除模板
                else if (UC_SB_QYSDS_FZJGSDSFPB_2014_02_List == null)
                {
                    // Only a null result clears the data source, leaving the grid with no rows. An
                    // empty list is not null, so it does not reach this branch, and its template
                    // rows stay in the grid.
                    tbc_FB2MX.DataSource.Clear();
                    // As in the other branch, Refresh runs after the data source has been changed.
                    tbc_FB2MX.Refresh();
                }

                // The grid is added in every case: with add and delete turned off, cleared, or
                // unchanged.
                dReports.Add(WizardStep.IncomeTaxA_FZJGFPBMX2.ToString(), tbc_FB2MX);
                #endregion

                //【附表3】数据
                #region
                List<UC_SB_QYSDS_YJD_A_2015_FB1Entity> UC_SB_QYSDS_YJD_A_2015_FB1_List = new UC_SB_QYSDS_YJD_A_2015_FB1BLL().
                    ScreenUC_SB_QYSDS_YJD_A_2015_FB1(new UC_SB_QYSDS_YJD_A_2015_FB1Entity() { CZWDBH = _CZWDBH });
                // This template is indexed by position like the main table and is not grown, so
                // the saved rows must not outnumber the template rows.
                List<QuarterlyReportA2015FB1Entity> tbc_Template_List_FB1 = ReportHelper.
                    GetTemplate<QuarterlyReportA2015FB1Entity>(WizardStep.IncomeTaxA_FB1.ToString()
                    , dTemplate[WizardStep.IncomeTaxA_FB1.ToString()].MBNR);
                if (UC_SB_QYSDS_YJD_A_2015_FB1_List != null && UC_SB_QYSDS_YJD_A_2015_FB1_List.Count > 0)
                {
                    // Values in this section are strings on both sides. Each is copied directly,
                    // without ToString, and only when it is non-empty.
                    for (int i = 0; i < UC_SB_QYSDS_YJD_A_2015_FB1_List.Count; i++)
                    {
                        // 征集
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB1_List[i].ZJ))
                        {
                            tbc_Template_List_FB1[i].ZJ = UC_SB_QYSDS_YJD_A_2015_FB1_List[i].ZJ;
                        }
                        // 本期金额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB1_List[i].BQJE))
                        {
                            tbc_Template_List_FB1[i].BQJE = UC_SB_QYSDS_YJD_A_2015_FB1_List[i].BQJE;
                        }
                        // 累计金额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB1_List[i].LJJE))
                        {
                            tbc_Template_List_FB1[i].LJJE = UC_SB_QYSDS_YJD_A_2015_FB1_List[i].LJJE;
                        }
                        // 减免性质代码
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB1_List[i].JMXZDM)
                            && dicAll.ContainsKey(UC_SB_QYSDS_YJD_A_2015_FB1_List[i].JMXZDM))
                        {
                            // A code is shown only when it is a key of dicAll. JMXZDM receives the
                            // dictionary's value for the code, and JMXZ keeps the raw code. For a
                            // code that is missing from dicAll, both fields keep their template
                            // values and the code is not shown.
                            tbc_Template_List_FB1[i].JMXZDM = dicAll[UC_SB_QYSDS_YJD_A_2015_FB1_List[i].JMXZDM];
                            tbc_Template_List_FB1[i].JMXZ = UC_SB_QYSDS_YJD_A_2015_FB1_List[i].JMXZDM;
                        }
                        // 变更状态
                        tbc_Template_List_FB1[i].BES = BaseEntity.BaseEntityState.None;
                    }
                }
                // GenerateForm receives the filled list together with the same template text that
                // was used for GetTemplate.
                ReportDataGrid<QuarterlyReportA2015FB1Entity> tbc_FB1 = ReportHelper.GenerateForm(WizardStep.IncomeTaxA_FB1.ToString()
                    , "IncomeTaxAFB1", dTemplate[WizardStep.IncomeTaxA_FB1.ToString()].MBNR
                    , tbc_Template_List_FB1, IsReadOnly);
                // This is the same row-0 merge of columns 2 and 3 as on the main table, applied
                // after generation.
                tbc_FB1.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }
                    , new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);

                dReports.Add(WizardStep.IncomeTaxA_FB1.ToString(), tbc_FB1);
                #endregion

                //【附表4】的数据
                #region
                List<UC_SB_QYSDS_YJD_A_2015_FB2Entity> UC_SB_QYSDS_YJD_A_2015_FB2_List = new UC_SB_QYSDS_YJD_A_2015_FB2BLL().
                    ScreenUC_SB_QYSDS_YJD_A_2015_FB2(new UC_SB_QYSDS_YJD_A_2015_FB2Entity() { CZWDBH = _CZWDBH });
                // The depreciation template is filled by position and is not grown, so it needs at
                // least as many rows as the saved FB2 data.
                List<QuarterlyReportA2015FB2Entity> tbc_Template_List_FB2 = ReportHelper.
                    GetTemplate<QuarterlyReportA2015FB2Entity>(WizardStep.IncomeTaxA_FB2.ToString()
                    , dTemplate[WizardStep.IncomeTaxA_FB2.ToString()].MBNR);
                if (UC_SB_QYSDS_YJD_A_2015_FB2_List != null && UC_SB_QYSDS_YJD_A_2015_FB2_List.Count > 0)
                {
                    // Every field in this loop is a string that is copied only when non-empty,
                    // each checked on its own.
                    for (int i = 0; i < UC_SB_QYSDS_YJD_A_2015_FB2_List.Count; i++)
                    {
                        // 征集
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].ZJ))
                        {
                            tbc_Template_List_FB2[i].ZJ = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].ZJ;
                        }
                        // 房屋建筑物原值
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].FWJZWYZ))
                        {
                            tbc_Template_List_FB2[i].FWJZWYZ = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].FWJZWYZ;
                        }
                        // 房屋建筑物本期折旧额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].FWJZWBQZJE))
                        {
                            tbc_Template_List_FB2[i].FWJZWBQZJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].FWJZWBQZJE;
                        }
                        // 房屋建筑物累计折旧额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].FWJZWLJZJE))
                        {
                            tbc_Template_List_FB2[i].FWJZWLJZJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].FWJZWLJZJE;
                        }
                        // 机器设备和其他固定资产原值
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].JQSBHQTGDZCYZ))
                        {
                            tbc_Template_List_FB2[i].JQSBHQTGDZCYZ = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].JQSBHQTGDZCYZ;
                        }
                        // 机器设备和其他固定资产本期折旧额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].JQSBHQTGDZCBQZJE))
                        {
                            tbc_Template_List_FB2[i].JQSBHQTGDZCBQZJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].JQSBHQTGDZCBQZJE;
                        }
                        // 机器设备和其他固定资产累计折旧额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].JQSBHQTGDZCLJZJE))
                        {
                            tbc_Template_List_FB2[i].JQSBHQTGDZCLJZJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].JQSBHQTGDZCLJZJE;
                        }
                        // 合计原值
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJYZ))
                        {
                            tbc_Template_List_FB2[i].HJYZ = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJYZ;
                        }
                        // 合计本期折旧额折耗摊销额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJBQZJEKJZJE))
                        {
                            tbc_Template_List_FB2[i].HJBQZJEKJZJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJBQZJEKJZJE;
                        }
                        // 合计本期折旧额折耗摊销纳税调整额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJBQZJEZCZJE))
                        {
                            tbc_Template_List_FB2[i].HJBQZJEZCZJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJBQZJEZCZJE;
                        }
                        // 合计本期折旧额折耗摊销所属减免税项额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJBQZJESSJSZJE))
                        {
                            tbc_Template_List_FB2[i].HJBQZJESSJSZJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJBQZJESSJSZJE;
                        }
                        // 合计本期折旧额折耗摊销纳税调增额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJBQZJENSTZE))
                        {
                            tbc_Template_List_FB2[i].HJBQZJENSTZE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJBQZJENSTZE;
                        }
                        // 合计本期折旧额折耗摊销间歇折旧额或提取额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJBQZJEJSZJYHTJE))
                        {
                            tbc_Template_List_FB2[i].HJBQZJEJSZJYHTJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJBQZJEJSZJYHTJE;
                        }
                        // 合计累计折旧额折耗摊销额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJLJZJEKJZJE))
                        {
                            tbc_Template_List_FB2[i].HJLJZJEKJZJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJLJZJEKJZJE;
                        }
                        // 合计累计折旧额折耗摊销额纳税调整额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJLJZJEZCZJE))
                        {
                            tbc_Template_List_FB2[i].HJLJZJEZCZJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJLJZJEZCZJE;
                        }
                        // 合计累计折旧额折耗摊销额所属减免税项额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJLJZJESSJSZJE))
                        {
                            tbc_Template_List_FB2[i].HJLJZJESSJSZJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJLJZJESSJSZJE;
                        }
                        // 合计累计折旧额折耗摊销额纳税调增额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJLJZJENSTZE))
                        {
                            tbc_Template_List_FB2[i].HJLJZJENSTZE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJLJZJENSTZE;
                        }
                        // 合计累计折旧额折耗摊销间歇折旧额或提取额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJLJZJEJSZJTJE))
                        {
                            tbc_Template_List_FB2[i].HJLJZJEJSZJTJE = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HJLJZJEJSZJTJE;
                        }
                        // 列次
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].LC))
                        {
                            // LC, HC and XM are copied from storage like the amount fields. A
                            // saved row can therefore replace the template's values in these
                            // columns as well.
                            tbc_Template_List_FB2[i].LC = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].LC;
                        }
                        // 行次
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HC))
                        {
                            tbc_Template_List_FB2[i].HC = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].HC;
                        }
                        // 项目
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB2_List[i].XM))
                        {
                            tbc_Template_List_FB2[i].XM = UC_SB_QYSDS_YJD_A_2015_FB2_List[i].XM;
                        }
                        // 变更状态
                        tbc_Template_List_FB2[i].BES = BaseEntity.BaseEntityState.None;
                    }
                }

                // The FB2 grid receives its own formatting after it is generated.
                ReportDataGrid<QuarterlyReportA2015FB2Entity> tbc_FB2 = ReportHelper.
                    GenerateForm(WizardStep.IncomeTaxA_FB2.ToString()
                    , "IncomeTaxAFB2", dTemplate[WizardStep.IncomeTaxA_FB2.ToString()].MBNR
                    , tbc_Template_List_FB2, IsReadOnly);
                // This merge spans columns 1 to 2 and rows 0 to 3, a block two columns wide and
                // four rows high, and passes false as the third argument.
                tbc_FB2.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }
                    , new GridPointEntity() { ColumnPoint = 2, RowPoint = 3 }, false);
                // The text 行次 is written to the cell addressed as ("0","0") with
                // ReportHelper.Location.Header. The call runs after the merge, on the generated
                // grid.
                tbc_FB2.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);

                dReports.Add(WizardStep.IncomeTaxA_FB2.ToString(), tbc_FB2);
                #endregion

                // 【附表5】的数据
                #region
                List<UC_SB_QYSDS_YJD_A_2015_FB3Entity> UC_SB_QYSDS_YJD_A_2015_FB3_List = new UC_SB_QYSDS_YJD_A_2015_FB3BLL().
                    ScreenUC_SB_QYSDS_YJD_A_2015_FB3(new UC_SB_QYSDS_YJD_A_2015_FB3Entity() { CZWDBH = _CZWDBH });
                // The FB3 template is filled by position and is not grown, as in FB1, so it needs
                // at least as many rows as the query returns.
                List<QuarterlyReportA2015FB3Entity> tbc_Template_List_FB3 = ReportHelper.
                    GetTemplate<QuarterlyReportA2015FB3Entity>(WizardStep.IncomeTaxA_FB3.ToString()
                    , dTemplate[WizardStep.IncomeTaxA_FB3.ToString()].MBNR);
                if (UC_SB_QYSDS_YJD_A_2015_FB3_List != null && UC_SB_QYSDS_YJD_A_2015_FB3_List.Count > 0)
                {
                    for (int i = 0; i < UC_SB_QYSDS_YJD_A_2015_FB3_List.Count; i++)
                    {
                        // 征集
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB3_List[i].ZJ))
                        {
                            // The copy rules mirror FB1: string fields are copied only when
                            // non-empty, and rows are matched by position.
                            tbc_Template_List_FB3[i].ZJ = UC_SB_QYSDS_YJD_A_2015_FB3_List[i].ZJ;
                        }
                        // 本期金额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB3_List[i].BQJE))
                        {
                            tbc_Template_List_FB3[i].BQJE = UC_SB_QYSDS_YJD_A_2015_FB3_List[i].BQJE;
                        }
                        // 累计金额
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB3_List[i].LJJE))
                        {
                            tbc_Template_List_FB3[i].LJJE = UC_SB_QYSDS_YJD_A_2015_FB3_List[i].LJJE;
                        }
                        // 减免性质代码
                        if (!string.IsNullOrEmpty(UC_SB_QYSDS_YJD_A_2015_FB3_List[i].JMXZDM))
                        {
                            // 查询的是企业优惠和地方优惠的集合
                            if (UC_SB_QYSDS_YJD_A_2015_FB3_List[i].JMXZDM == "JY企业优惠")
                            {
                                // The literal JY企业优惠 is tested before the dicAll lookup and is
                                // copied unchanged into both JMXZDM and JMXZ, so it needs no
                                // dicAll entry.
                                tbc_Template_List_FB3[i].JMXZDM = "JY企业优惠";
                                tbc_Template_List_FB3[i].JMXZ = "JY企业优惠";
                            }
                            else if (dicAll.ContainsKey(UC_SB_QYSDS_YJD_A_2015_FB3_List[i].JMXZDM))
                            {
                                // Other codes follow the FB1 rule. JMXZDM takes dicAll's value and
                                // JMXZ takes the raw code, and a code absent from dicAll leaves
                                // both fields at their template values.
                                tbc_Template_List_FB3[i].JMXZDM = dicAll[UC_SB_QYSDS_YJD_A_2015_FB3_List[i].JMXZDM];
                                tbc_Template_List_FB3[i].JMXZ = UC_SB_QYSDS_YJD_A_2015_FB3_List[i].JMXZDM;
                            }

                        }
                        // 变更状态
                        tbc_Template_List_FB3[i].BES = BaseEntity.BaseEntityState.None;
                    }
                }

                // This follows the same pattern as FB1: the grid is generated from the filled
                // list, and then columns 2 and 3 of row 0 are merged.
                ReportDataGrid<QuarterlyReportA2015FB3Entity> tbc_FB3 = ReportHelper.
                    GenerateForm(WizardStep.IncomeTaxA_FB3.ToString()
                    , "IncomeTaxAFB3", dTemplate[WizardStep.IncomeTaxA_FB3.ToString()].MBNR
                    , tbc_Template_List_FB3, IsReadOnly);
                tbc_FB3.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 },
                        new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);

                // This is the sixth grid added. The sections after it rebuild their lists from
                // scratch instead of filling template rows.
                dReports.Add(WizardStep.IncomeTaxA_FB3.ToString(), tbc_FB3);
                #endregion

                //【附表6】数据
                #region
                // 清空文本框
                txtWGQYMC.Text = null;      // 外国（地区）名称
                txtWGQYSH.Text = null;      // 构企业纳税人识别号
                txtCLD.Text = null;         // 成立地
                txtZYYWLX.Text = null;      // 主要业务类型
                txtBGRCGBL.Text = null;     // 变更日持有股权比例
                // 查询<企业持有外国股权信息变更表_必填表>数据
                UC_SB_JMQYCGWGQYXXBGB_BTEntity UC_SB_JMQYCGWGQYXXBGB_BT_Entity = new UC_SB_JMQYCGWGQYXXBGB_BTBLL()
                    .QueryUC_SB_JMQYCGWGQYXXBGB_BTByGUID(_CZWDBH);
                // Only the foreign name, foreign tax number, place, business type and
                // holding-ratio boxes are emptied before the query. txtQYSH, txtQYMC, txtWGQYMC_WW
                // and txtCLD_WW are not emptied, so when the entity is null or one of their fields
                // is empty, they keep their earlier text. Each box is written only from a
                // non-empty field.
                if (UC_SB_JMQYCGWGQYXXBGB_BT_Entity != null)
                {
                    // 企业纳税人识别号
                    if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_BT_Entity.NSRSBH))
                        txtQYSH.Text = UC_SB_JMQYCGWGQYXXBGB_BT_Entity.NSRSBH;

                    // 企业名称
                    if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_BT_Entity.QYMC))
                        txtQYMC.Text = UC_SB_JMQYCGWGQYXXBGB_BT_Entity.QYMC;

                    // 外国（地区）名称
                    if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_BT_Entity.WGQYMC))
                        txtWGQYMC.Text = UC_SB_JMQYCGWGQYXXBGB_BT_Entity.WGQYMC;

                    // 外文名称
                    if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_BT_Entity.WGQYMC_WW))
                        txtWGQYMC_WW.Text = UC_SB_JMQYCGWGQYXXBGB_BT_Entity.WGQYMC_WW;

                    // 构企业纳税人识别号
                    if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_BT_Entity.SZGNSRSBH))
                        txtWGQYSH.Text = UC_SB_JMQYCGWGQYXXBGB_BT_Entity.SZGNSRSBH;

                    // 成立地
                    if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_BT_Entity.CLD))
                        txtCLD.Text = UC_SB_JMQYCGWGQYXXBGB_BT_Entity.CLD;

                    // 外文
                    if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_BT_Entity.CLD_WW))
                        txtCLD_WW.Text = UC_SB_JMQYCGWGQYXXBGB_BT_Entity.CLD_WW;

                    // ZYYWLX and BGRCGBL fill two of the boxes that were emptied before the query.
                    // An empty saved value therefore leaves them blank rather than holding text
                    // from an earlier load.
                    if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_BT_Entity.ZYYWLX))
                        txtZYYWLX.Text = UC_SB_JMQYCGWGQYXXBGB_BT_Entity.ZYYWLX;

                    if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_BT_Entity.BGRCGBL))
                        txtBGRCGBL.Text = UC_SB_JMQYCGWGQYXXBGB_BT_Entity.BGRCGBL;

                }

                // 查询<企业持有外国股权信息变更明细>数据
                List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> UC_SB_JMQYCGWGQYXXBGB_MX1_List = new UC_SB_JMQYCGWGQYXXBGB_MX1BLL().
                    ScreenUC_SB_JMQYCGWGQYXXBGB_MX1(new UC_SB_JMQYCGWGQYXXBGB_MX1Entity() { CZWDBH = _CZWDBH });

                // 获取空白模板
                List<JMQYCGWGQYXXBGB_MX1Entity> UC_SB_JMQYCGWGQYXXBGB_MX1_Template_List = ReportHelper.
                    GetTemplate<JMQYCGWGQYXXBGB_MX1Entity>(WizardStep.JMQYCGWGQYXXBGB_MX1.ToString()
                    , dTemplate[WizardStep.JMQYCGWGQYXXBGB_MX1.ToString()].MBNR);

                // 清空以前加载的数据
                UC_SB_JMQYCGWGQYXXBGB_MX1_Template_List.Clear();

                // Unlike the earlier sections, the template list is emptied right after
                // GetTemplate. This grid therefore holds exactly one row per saved row, and no
                // rows when the query returns null or nothing. Only the list object from
                // GetTemplate is reused.
                if (UC_SB_JMQYCGWGQYXXBGB_MX1_List != null && UC_SB_JMQYCGWGQYXXBGB_MX1_List.Count > 0)
                {
                    for (int i = 0; i < UC_SB_JMQYCGWGQYXXBGB_MX1_List.Count; i++)
                    {
                        // Each saved row becomes a fresh entity, so fields missing from storage
                        // keep the entity's defaults rather than template values.
                        JMQYCGWGQYXXBGB_MX1Entity JMQYCGWGQYXXBGB_MX1_Entity = new JMQYCGWGQYXXBGB_MX1Entity();
                        // Every row gets the same dicGFLX dictionary as its CGLXLIST, assigned
                        // before any of the row's own fields.
                        JMQYCGWGQYXXBGB_MX1_Entity.CGLXLIST = dicGFLX;
                        // 持股比例
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CGBL))
                        {
                            JMQYCGWGQYXXBGB_MX1_Entity.CGBL = UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CGBL;
                        }
                        // 持股公司名称
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CGGDMC))
                        {
                            JMQYCGWGQYXXBGB_MX1_Entity.CGGDMC = UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CGGDMC;
                        }
                        // 持股公司外文名称
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CGGDMC_WW))
                        {
                            JMQYCGWGQYXXBGB_MX1_Entity.CGGDMC_WW = UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CGGDMC_WW;
                        }
                        // 持股企业类型

                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CGLX))
                        {
                            // A non-empty CGLX is used as a key of dicGFLX. CGLXKey keeps the
                            // saved code, while CGLXValue and CGLX both take the dictionary's
                            // text. A code absent from dicGFLX throws KeyNotFoundException and
                            // ends the load.
                            JMQYCGWGQYXXBGB_MX1_Entity.CGLXKey = UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CGLX;
                            JMQYCGWGQYXXBGB_MX1_Entity.CGLXValue = dicGFLX[UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CGLX];
                            JMQYCGWGQYXXBGB_MX1_Entity.CGLX = dicGFLX[UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CGLX];
                        }
                        // The stored CZWDXH becomes the row ID only when it has a value, and rows
                        // without it keep the entity's default ID. Convert.ToInt32 throws
                        // OverflowException for a value outside the Int32 range.
                        if (UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CZWDXH.HasValue)
                        {
                            JMQYCGWGQYXXBGB_MX1_Entity.ID = Convert.ToInt32(UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].CZWDXH);
                        }
                        // 境内或境外成立地
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].JZDHCLD))
                        {
                            // JZDHCLD and its _WW counterpart are checked and copied separately,
                            // so one can be filled while the other stays at the entity default.
                            JMQYCGWGQYXXBGB_MX1_Entity.JZDHCLD = UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].JZDHCLD;
                        }

                        // 境内或境外成立地
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].JZDHCLD_WW))
                        {
                            JMQYCGWGQYXXBGB_MX1_Entity.JZDHCLD_WW = UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].JZDHCLD_WW;
                        }

                        // 取得日期
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].QSRQ))
                        {
                            JMQYCGWGQYXXBGB_MX1_Entity.QSRQ = UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].QSRQ;
                        }
                        // 征集
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].ZJ))
                        {
                            JMQYCGWGQYXXBGB_MX1_Entity.ZJ = UC_SB_JMQYCGWGQYXXBGB_MX1_List[i].ZJ;
                        }
                        // 变更状态
                        JMQYCGWGQYXXBGB_MX1_Entity.BES = BaseEntity.BaseEntityState.None;

                        // 添加至模板中
                        UC_SB_JMQYCGWGQYXXBGB_MX1_Template_List.Add(JMQYCGWGQYXXBGB_MX1_Entity);
                    }
                }
                // The grid is generated from the rebuilt list, which may be empty. The template
                // text under the same WizardStep key is still passed to GenerateForm.
                ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> UC_SB_JMQYCGWGQYXXBGB_MX1_dataGrid
                    = ReportHelper.GenerateForm(WizardStep.JMQYCGWGQYXXBGB_MX1.ToString()
                        , "JMQYCGWGQYXXBGBMX1", dTemplate[WizardStep.JMQYCGWGQYXXBGB_MX1.ToString()].MBNR
                        , UC_SB_JMQYCGWGQYXXBGB_MX1_Template_List, IsReadOnly);
                // The grid is added under JMQYCGWGQYXXBGB_MX1, the seventh entry.
                dReports.Add(WizardStep.JMQYCGWGQYXXBGB_MX1.ToString(), UC_SB_JMQYCGWGQYXXBGB_MX1_dataGrid);

                #endregion

                //【附表7】数据
                #region
                List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> UC_SB_JMQYCGWGQYXXBGB_MX2_List = new UC_SB_JMQYCGWGQYXXBGB_MX2BLL().
                    ScreenUC_SB_JMQYCGWGQYXXBGB_MX2(new UC_SB_JMQYCGWGQYXXBGB_MX2Entity() { CZWDBH = _CZWDBH });
                // 加载模板
                List<JMQYCGWGQYXXBGB_MX2Entity> UC_SB_JMQYCGWGQYXXBGB_MX2_Template_List = ReportHelper.
                    GetTemplate<JMQYCGWGQYXXBGB_MX2Entity>(WizardStep.JMQYCGWGQYXXBGB_MX2.ToString()
                    , dTemplate[WizardStep.JMQYCGWGQYXXBGB_MX2.ToString()].MBNR);
                // 清空以前加载的数据
                UC_SB_JMQYCGWGQYXXBGB_MX2_Template_List.Clear();

                // This uses the same rebuild pattern as MX1. The template list was emptied, and
                // each saved row becomes a new JMQYCGWGQYXXBGB_MX2Entity appended in query order.
                if (UC_SB_JMQYCGWGQYXXBGB_MX2_List != null && UC_SB_JMQYCGWGQYXXBGB_MX2_List.Count > 0)
                {
                    for (int i = 0; i < UC_SB_JMQYCGWGQYXXBGB_MX2_List.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX2Entity JMQYCGWGQYXXBGB_MX2_Entity = new JMQYCGWGQYXXBGB_MX2Entity();
                        // The ID comes from CZWDXH when that has a value, using the same Int32
                        // conversion as in MX1, and is set before the other fields.
                        if (UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].CZWDXH.HasValue)
                        {
                            JMQYCGWGQYXXBGB_MX2_Entity.ID = Convert.ToInt32(UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].CZWDXH);
                        }
                        // 任职日期_起
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].RZRQ_Q))
                        {
                            JMQYCGWGQYXXBGB_MX2_Entity.RZRQ_Q = UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].RZRQ_Q;
                        }
                        // 任职日期_止
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].RZRQ_Z))
                        {
                            JMQYCGWGQYXXBGB_MX2_Entity.RZRQ_Z = UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].RZRQ_Z;
                        }
                        // 证件类型代码
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].ZJZL))
                        {
                            // ZJZLKey holds the saved certificate type code, and ZJZLValue is
                            // looked up by reading that key back off the entity. Common.DicZJZL()
                            // is called again for every row that has a code, and a code missing
                            // from the returned dictionary throws KeyNotFoundException.
                            JMQYCGWGQYXXBGB_MX2_Entity.ZJZLKey = UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].ZJZL;
                            JMQYCGWGQYXXBGB_MX2_Entity.ZJZLValue = Common.DicZJZL()[JMQYCGWGQYXXBGB_MX2_Entity.ZJZLKey];
                        }
                        // 身份证件号码
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].SFSBH))
                        {
                            JMQYCGWGQYXXBGB_MX2_Entity.SFSBH = UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].SFSBH;
                        }
                        // 境内居民股权姓名
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].ZGJMGRXM))
                        {
                            JMQYCGWGQYXXBGB_MX2_Entity.ZGJMGRXM = UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].ZGJMGRXM;
                        }
                        // 股权持有地
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].ZGJNCZD))
                        {
                            JMQYCGWGQYXXBGB_MX2_Entity.ZGJNCZD = UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].ZGJNCZD;
                        }
                        // 职务
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].ZW))
                        {
                            JMQYCGWGQYXXBGB_MX2_Entity.ZW = UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].ZW;
                        }
                        // 征集
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].ZJ))
                        {
                            JMQYCGWGQYXXBGB_MX2_Entity.ZJ = UC_SB_JMQYCGWGQYXXBGB_MX2_List[i].ZJ;
                        }
                        // 变更状态
                        JMQYCGWGQYXXBGB_MX2_Entity.BES = BaseEntity.BaseEntityState.None;
                        // 加载进当前模板
                        UC_SB_JMQYCGWGQYXXBGB_MX2_Template_List.Add(JMQYCGWGQYXXBGB_MX2_Entity);
                    }
                }

                // No formatting is applied to the MX2 grid after it is generated.
                ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> UC_SB_JMQYCGWGQYXXBGB_MX2_dataGrid =
                    ReportHelper.GenerateForm(WizardStep.JMQYCGWGQYXXBGB_MX2.ToString()
                        , "JMQYCGWGQYXXBGBMX2", dTemplate[WizardStep.JMQYCGWGQYXXBGB_MX2.ToString()].MBNR
                        , UC_SB_JMQYCGWGQYXXBGB_MX2_Template_List, IsReadOnly);
                dReports.Add(WizardStep.JMQYCGWGQYXXBGB_MX2.ToString(), UC_SB_JMQYCGWGQYXXBGB_MX2_dataGrid);

                #endregion

                //【附表8】数据
                #region
                List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> UC_SB_JMQYCGWGQYXXBGB_MX3_List = new UC_SB_JMQYCGWGQYXXBGB_MX3BLL().
                    ScreenUC_SB_JMQYCGWGQYXXBGB_MX3(new UC_SB_JMQYCGWGQYXXBGB_MX3Entity() { CZWDBH = _CZWDBH });
                // 加载模板
                List<JMQYCGWGQYXXBGB_MX3Entity> UC_SB_JMQYCGWGQYXXBGB_MX3_Template_List = ReportHelper.
                    GetTemplate<JMQYCGWGQYXXBGB_MX3Entity>(WizardStep.JMQYCGWGQYXXBGB_MX3.ToString()
                    , dTemplate[WizardStep.JMQYCGWGQYXXBGB_MX3.ToString()].MBNR);
                // 清空以前加载的数据
                UC_SB_JMQYCGWGQYXXBGB_MX3_Template_List.Clear();

                // MX3 is rebuilt the same way. With no saved rows, the grid receives an empty
                // list.
                if (UC_SB_JMQYCGWGQYXXBGB_MX3_List != null && UC_SB_JMQYCGWGQYXXBGB_MX3_List.Count > 0)
                {
                    for (int i = 0; i < UC_SB_JMQYCGWGQYXXBGB_MX3_List.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX3Entity JMQYCGWGQYXXBGB_MX3_Entity = new JMQYCGWGQYXXBGB_MX3Entity();
                        // BSGGFLXLIST is given the same dicGFLX instance as the MX1 rows, so both
                        // grids read their share-type choices from one object.
                        JMQYCGWGQYXXBGB_MX3_Entity.BSGGFLXLIST = dicGFLX;
                        // 被收购股份类型代码
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].BSGGFLX))
                        {
                            // BSGGFLX follows the CGLX rule. The Key field keeps the code, while
                            // the Value field and BSGGFLX itself take dicGFLX's text, and an
                            // unknown code throws.
                            JMQYCGWGQYXXBGB_MX3_Entity.BSGGFLXKey = UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].BSGGFLX;
                            JMQYCGWGQYXXBGB_MX3_Entity.BSGGFLXValue = dicGFLX[UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].BSGGFLX];
                            JMQYCGWGQYXXBGB_MX3_Entity.BSGGFLX = dicGFLX[UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].BSGGFLX];
                        }
                        // The ID is taken from CZWDXH only when that has a value, as in the other
                        // detail tables.
                        if (UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].CZWDXH.HasValue)
                        {
                            JMQYCGWGQYXXBGB_MX3_Entity.ID = Convert.ToInt32(UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].CZWDXH);
                        }
                        // 交易日期
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].JYRQ))
                        {
                            JMQYCGWGQYXXBGB_MX3_Entity.JYRQ = UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].JYRQ;
                        }
                        // 收购方式
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].SGFS))
                        {
                            JMQYCGWGQYXXBGB_MX3_Entity.SGFS = UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].SGFS;
                        }
                        // 收购后割股份额
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].SGHCGFE))
                        {
                            JMQYCGWGQYXXBGB_MX3_Entity.SGHCGFE = UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].SGHCGFE;
                        }
                        // 收购前割股份额
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].SGQCGFE))
                        {
                            JMQYCGWGQYXXBGB_MX3_Entity.SGQCGFE = UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].SGQCGFE;
                        }
                        // 征集
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].ZJ))
                        {
                            JMQYCGWGQYXXBGB_MX3_Entity.ZJ = UC_SB_JMQYCGWGQYXXBGB_MX3_List[i].ZJ;
                        }
                        // 变更状态
                        JMQYCGWGQYXXBGB_MX3_Entity.BES = BaseEntity.BaseEntityState.None;
                        // 加载进当前模板
                        UC_SB_JMQYCGWGQYXXBGB_MX3_Template_List.Add(JMQYCGWGQYXXBGB_MX3_Entity);
                    }
                }

                // The MX3 grid is generated from the rebuilt list, with no extra formatting.
                ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> UC_SB_JMQYCGWGQYXXBGB_MX3_dataGrid =
                    ReportHelper.GenerateForm(WizardStep.JMQYCGWGQYXXBGB_MX3.ToString()
                        , "JMQYCGWGQYXXBGBMX3", dTemplate[WizardStep.JMQYCGWGQYXXBGB_MX3.ToString()].MBNR
                        , UC_SB_JMQYCGWGQYXXBGB_MX3_Template_List, IsReadOnly);
                dReports.Add(WizardStep.JMQYCGWGQYXXBGB_MX3.ToString(), UC_SB_JMQYCGWGQYXXBGB_MX3_dataGrid);

                #endregion

                //【附表9】数据
                #region
                List<UC_SB_JMQYCGWGQYXXBGB_MX4Entity> UC_SB_JMQYCGWGQYXXBGB_MX4_List = new UC_SB_JMQYCGWGQYXXBGB_MX4BLL().
                    ScreenUC_SB_JMQYCGWGQYXXBGB_MX4(new UC_SB_JMQYCGWGQYXXBGB_MX4Entity() { CZWDBH = _CZWDBH });
                // 加载模板
                List<JMQYCGWGQYXXBGB_MX4Entity> UC_SB_JMQYCGWGQYXXBGB_MX4_Template_List = ReportHelper.
                    GetTemplate<JMQYCGWGQYXXBGB_MX4Entity>(WizardStep.JMQYCGWGQYXXBGB_MX4.ToString()
                    , dTemplate[WizardStep.JMQYCGWGQYXXBGB_MX4.ToString()].MBNR);
                // 清空以前加载的数据
                UC_SB_JMQYCGWGQYXXBGB_MX4_Template_List.Clear();

                // MX4, the last detail table, is rebuilt like MX1 to MX3, one new entity per saved
                // row.
                if (UC_SB_JMQYCGWGQYXXBGB_MX4_List != null && UC_SB_JMQYCGWGQYXXBGB_MX4_List.Count > 0)
                {
                    for (int i = 0; i < UC_SB_JMQYCGWGQYXXBGB_MX4_List.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX4Entity JMQYCGWGQYXXBGB_MX4_Entity = new JMQYCGWGQYXXBGB_MX4Entity();
                        // BCZGFLXLIST also points at dicGFLX, the same dictionary instance that
                        // was given to the MX1 and MX3 rows.
                        JMQYCGWGQYXXBGB_MX4_Entity.BCZGFLXLIST = dicGFLX;
                        // 被处置股份类型
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].BCZGFLX))
                        {
                            // Any non-empty BCZGFLX must be a key of dicGFLX. BCZGFLXKey keeps the
                            // saved code, and the other two fields take the looked-up text. An
                            // unknown code throws KeyNotFoundException and ends the whole load.
                            JMQYCGWGQYXXBGB_MX4_Entity.BCZGFLXKey = UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].BCZGFLX;
                            JMQYCGWGQYXXBGB_MX4_Entity.BCZGFLXValue = dicGFLX[UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].BCZGFLX];
                            JMQYCGWGQYXXBGB_MX4_Entity.BCZGFLX = dicGFLX[UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].BCZGFLX];
                        }
                        // 处置方式
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].CZFS))
                        {
                            // The disposal fields are plain strings, each copied only when
                            // non-empty.
                            JMQYCGWGQYXXBGB_MX4_Entity.CZFS = UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].CZFS;
                        }
                        // 处置后持股份额
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].CZHCGFE))
                        {
                            JMQYCGWGQYXXBGB_MX4_Entity.CZHCGFE = UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].CZHCGFE;
                        }
                        // 处置前持股份额
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].CZQCGFE))
                        {
                            JMQYCGWGQYXXBGB_MX4_Entity.CZQCGFE = UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].CZQCGFE;
                        }
                        // 处置日期
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].CZRQ))
                        {
                            JMQYCGWGQYXXBGB_MX4_Entity.CZRQ = UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].CZRQ;
                        }
                        // ID
                        if (UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].CZWDXH.HasValue)
                        {
                            // CZWDXH becomes the ID only when it has a value, converted with
                            // Convert.ToInt32.
                            JMQYCGWGQYXXBGB_MX4_Entity.ID = Convert.ToInt32(UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].CZWDXH);
                        }
                        // 征集
                        if (!string.IsNullOrEmpty(UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].ZJ))
                        {
                            JMQYCGWGQYXXBGB_MX4_Entity.ZJ = UC_SB_JMQYCGWGQYXXBGB_MX4_List[i].ZJ;
                        }
                        // 变更状态
                        JMQYCGWGQYXXBGB_MX4_Entity.BES = BaseEntity.BaseEntityState.None;
                        // 加载进当前模板
                        UC_SB_JMQYCGWGQYXXBGB_MX4_Template_List.Add(JMQYCGWGQYXXBGB_MX4_Entity);
                    }
                }

                ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> UC_SB_JMQYCGWGQYXXBGB_MX4_dataGrid =
                    ReportHelper.GenerateForm(WizardStep.JMQYCGWGQYXXBGB_MX4.ToString()
                        , "JMQYCGWGQYXXBGBMX4", dTemplate[WizardStep.JMQYCGWGQYXXBGB_MX4.ToString()].MBNR
                        , UC_SB_JMQYCGWGQYXXBGB_MX4_Template_List, IsReadOnly);
                // This is the tenth and final entry, added after the last grid is built with no
                // formatting.
                dReports.Add(WizardStep.JMQYCGWGQYXXBGB_MX4.ToString(), UC_SB_JMQYCGWGQYXXBGB_MX4_dataGrid);
                #endregion

                // On success the dictionary holds ten grids, one per section, each under its
                // WizardStep name. Every section adds its grid even when no saved rows were found.
                return dReports;
            }
            catch (Exception ex)
            {
                // Every failure reaches the caller as an exception, and the dictionary built so
                // far is discarded. Changes already made to the text boxes and to
                // ReportHelper.dLoadingReports are not undone.
                throw ex;
            }
        }

    }
}
