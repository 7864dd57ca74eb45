/*
 * Shows the 2015 class A quarterly income tax prepayment return and its optional schedules in
 * tabs, and turns the same data into print previews and an Excel workbook. The constructor
 * collapses each optional tab whose key is missing from the report-data dictionary. It then loads
 * layout templates and header fields, and builds one ReportDataGrid per visible tab, keeping each
 * in a field. Printing and export walk the tabs again and touch only those whose Visibility is
 * Visible, so a collapsed tab's grid field, still null, is never read. The static SBRQ, compared
 * with a hard-coded cut-off date, picks which fixed-asset layout and which .xls template are used.
 */
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsEWM;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientSystemVariable;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;


namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    public partial class SDSA2015ShowWindow : BaseWindow
    {
        /// <summary>
        /// Copied from the header's ZJGMC while loading, and printed by Fill2014SDS_MX as rpZJGMC.
        /// Because it is static, every open instance of this window shares it, and the window
        /// loaded last decides what the others print.
        /// </summary>
        public static string zjgmc = null;
        bool IsFZJG = false;

        /// <summary>
        /// Report data handed in by the caller; the constructor replaces the field's initial empty
        /// dictionary with it. Keys read here are TableHeader, XWBZ, QuarterlyReportA2014,
        /// IncomeTaxAllocationTable2014MX1 and MX2, QuarterlyReportA2015FB1 to FB3, and
        /// JMQYCGWGQYXXBGB_BT with MX1 to MX4. TableHeader and QuarterlyReportA2014 are indexed
        /// without a ContainsKey test, so they must always be present. The other keys decide which
        /// tabs stay visible.
        /// </summary>
        Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// Code tables keyed by name. Fill2015SDS_A_MX2 iterates its SDSALDHYDM entry, so that
        /// entry has to exist before that builder runs, or the indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, Dictionary<string, string>> dicSDSACSFL = new Dictionary<string, Dictionary<string, string>>();
        Dictionary<string, string> dicAll = new Dictionary<string, string>();

        /// <summary>
        /// Grids built by ReportShow, one per schedule. Each field stays null when its tab is
        /// collapsed, which is why every print and export branch tests the matching tab's
        /// Visibility before it reads the field.
        /// </summary>
        ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> mdgIncomeTaxAllocationTable2014MX1Entity;
        ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> mdgIncomeTaxAllocationTable2014MX2Entity;
        /// <summary>
        /// Despite the 2015 in its name, this field holds the grid of QuarterlyReportA2014Entity
        /// rows shown on the main tab. Fill2015SDS_A splits its rows into the four print tables,
        /// and the export copies its BNJE and LJJE values.
        /// </summary>
        ReportDataGrid<QuarterlyReportA2014Entity> mdgQuarterlyReportA2015Entity;
        ReportDataGrid<QuarterlyReportA2015FB1Entity> mdgQuarterlyReportA2015FB1Entity;
        ReportDataGrid<QuarterlyReportA2015FB2Entity> mdgQuarterlyReportA2015FB2Entity;
        ReportDataGrid<QuarterlyReportA2015FB3Entity> mdgQuarterlyReportA2015FB3Entity;
        /// <summary>
        /// Assigned in ReportShow only when the foreign shareholding tab is visible. ReportJMQYBGB
        /// and the export both drop entries whose BES is delete before using DataSource.
        /// </summary>
        ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> rdgJMQYCGWGQYXXBGB_MX1;
        ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> rdgJMQYCGWGQYXXBGB_MX2;
        ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> rdgJMQYCGWGQYXXBGB_MX3;
        ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> rdgJMQYCGWGQYXXBGB_MX4;
        /// <summary>
        /// Parsed from the header's SBRQ in ReportFormLoading. PrintLoading and
        /// ExportExcelIncomeTaxA compare it with the hard-coded cut-off date. A value strictly
        /// earlier selects the row-per-entity fixed-asset layout and the first .xls template. That
        /// date or later selects the fixed 14 by 17 cell layout and the other .xls template. It is
        /// static, so a second window overwrites it.
        /// </summary>
        public static DateTime SBRQ;

        /// <summary>
        /// Layout templates of category IncomeTaxAFor2015, keyed by MBMC. Dictionary.Add throws on
        /// a repeated MBMC. ReportShow indexes this dictionary by fixed names, so every template
        /// that a visible tab needs must be in the query result, or KeyNotFoundException stops
        /// loading.
        /// </summary>
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_dicReportData"></param>
        public SDSA2015ShowWindow(Dictionary<string, object> _dicReportData)
        {
            // InitializeComponent has to run first, because SetVisAndHid and ReportFormLoading
            // both set properties on named XAML controls that only exist after it.
            InitializeComponent();

            this.dicReportData = _dicReportData;
            // Tab visibility must be settled before ReportFormLoading, because ReportShow decides
            // which grids to build by reading those same Visibility values. Swapping these two
            // calls would build grids for schedules that have no data.
            SetVisAndHid();
            ReportFormLoading();
            dicAll =  Common.BindingDictionary("JMXMLX_SDS");
        }

        //操作前端对象显示
        void SetVisAndHid()
        {
            // Only the presence of a key is tested. A key that maps to null or to an empty list
            // keeps its tab visible, and ReportShow will still build that tab's grid. The main tab
            // tiQuarterlyReportA2014 is never collapsed here.
            try
            {
                // Both allocation schedules share one tab, and only the MX1 key is checked.
                // ReportShow then also indexes IncomeTaxAllocationTable2014MX2, so that key must
                // be present whenever MX1 is.
                if (!this.dicReportData.ContainsKey("IncomeTaxAllocationTable2014MX1"))
                {
                    tiIncomeTaxAllocationTable2014MX.Visibility = System.Windows.Visibility.Collapsed;
                }

                if (!this.dicReportData.ContainsKey("QuarterlyReportA2015FB1"))
                {
                    tiQuarterlyReportA2015FB1.Visibility = System.Windows.Visibility.Collapsed;
                }
                if (!this.dicReportData.ContainsKey("QuarterlyReportA2015FB2"))
                {
                    tiQuarterlyReportA2015FB2.Visibility = System.Windows.Visibility.Collapsed;
                }
                if (!this.dicReportData.ContainsKey("QuarterlyReportA2015FB3"))
                {
                    tiQuarterlyReportA2015FB3.Visibility = System.Windows.Visibility.Collapsed;
                }
                // The foreign shareholding tab depends on the JMQYCGWGQYXXBGB_BT key alone. Once
                // it is visible, ReportShow also indexes the JMQYCGWGQYXXBGB_MX1 to MX4 keys and
                // the templates of the same names, so all of these must be present too.
                if (!this.dicReportData.ContainsKey("JMQYCGWGQYXXBGB_BT"))
                {
                    tiM_SB_JMQYCGWGQYXXBGB.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its stack intact. The constructor
                // does not catch it, so any failure here escapes to whoever creates the window.
                throw;
            }
        }

        //报表装载
        void ReportFormLoading()
        {
            try
            {
                // The as-cast gives null if TableHeader holds another type. The property reads
                // further down would then throw NullReferenceException.
                UC_TableHeaderEntity ucHeader = this.dicReportData["TableHeader"] as UC_TableHeaderEntity;
                // Fetches every layout template registered under MBLB IncomeTaxAFor2015. The
                // filter is an entity with only that one property set.
                List<UC_SB_BBMBEntity> mbList = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity
                                                        {
                                                            MBLB = "IncomeTaxAFor2015"
                                                        });
                // If the template query returns null, nothing else loads. The header boxes stay
                // empty, no grid is built, and every grid field stays null while the tabs are
                // still visible.
                if (mbList != null)
                {
                    foreach (UC_SB_BBMBEntity item in mbList)
                    {
                        // The template name MBMC becomes the key. ReportShow looks up names such
                        // as IncomeTaxA_ZB and IncomeTaxA_FB1 in this dictionary.
                        this.dTemplate.Add(item.MBMC, item);
                    }

                    Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                    ucHeader = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                    tbQYSDS_YJD_A_2014_NSRSBH.Text = ucHeader.QYSH;
                    tbQYSDS_YJD_A_2014_NSRMC.Text = ucHeader.QYMC;
                    txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = ucHeader.ZJGMC;
                    zjgmc = ucHeader.ZJGMC;
                    // Convert.ToDateTime returns DateTime.MinValue for a null input. That value
                    // compares earlier than the cut-off, so a missing SBRQ selects the earlier
                    // layouts.
                    SBRQ = Convert.ToDateTime(ucHeader.SBRQ);

                    // Start and end dates are each formatted as yyyy年MM月dd日 and joined with 至. The
                    // resulting text is reused: PrintLoading passes it to every builder, and the
                    // export writes it into the main sheet header and the suggested file name.
                    tbQYSDS_YJD_A_2014_SKSSQ.Text = Convert.ToDateTime(ucHeader.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(ucHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    // += appends to whatever the label already shows from XAML. ReportJMQYBGB and
                    // the export copy the label's full content, prefix included.
                    lbSSRQ.Content += Convert.ToDateTime(ucHeader.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(ucHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    // The start and end are also kept in separate boxes. The allocation sheet in
                    // the export rebuilds its period line from these two boxes.
                    tbSSKSSJZ.Text = Convert.ToDateTime(ucHeader.SSSQQ).ToString("yyyy年MM月dd日");
                    tbSSJSSJZ.Text = Convert.ToDateTime(ucHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    // XWBZ is optional. A value equal to "Y" checks ISXXWLQY, and any other value
                    // checks NOTXXWLQY. A missing key leaves both unchecked, which the export
                    // writes as two empty boxes. Fill2015SDS_A applies the same rule to the
                    // printed checkboxes.
                    if (dicReportData.ContainsKey("XWBZ"))
                    {
                        if (dicReportData["XWBZ"].Equals("Y"))
                        {
                            ISXXWLQY.IsChecked = true;
                        }
                        else
                        {
                            NOTXXWLQY.IsChecked = true;
                        }
                    }

                    // reportDictionary is local and starts empty. Only the grid fields that
                    // ReportShow assigns outlive loading.
                    ReportShow(reportDictionary);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 报表显示
        void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                // ReportHelper.dLoadingReports is static state of ReportHelper. It is cleared
                // before this window's GenerateForm calls run.
                ReportHelper.dLoadingReports.Clear();
                //所得税A类2014
                List<QuarterlyReportA2014Entity> listQuarterlyReportA2015Entity = dicReportData["QuarterlyReportA2014"] as List<QuarterlyReportA2014Entity>;
                // The main grid is built from the IncomeTaxA_ZB template and the
                // QuarterlyReportA2014 rows. The list is passed as returned by the as-cast, so the
                // key must hold a List<QuarterlyReportA2014Entity>. If it holds any other type,
                // GenerateForm receives null.
                ReportDataGrid<QuarterlyReportA2014Entity> rdgQuarterlyReportA2015Entity = ReportHelper.GenerateForm<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", "IncomeTaxAZB", dTemplate["IncomeTaxA_ZB"].MBNR, listQuarterlyReportA2015Entity, true);
                // GridPointEntity names the column and row explicitly. Row 0, columns 2 to 3 are
                // merged with false. Column 2 is merged over rows 27 to 30 and over rows 31 to 32,
                // both with true.
                rdgQuarterlyReportA2015Entity.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                rdgQuarterlyReportA2015Entity.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 27 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 30 }, true);
                rdgQuarterlyReportA2015Entity.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 31 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 32 }, true);
                rdgQuarterlyReportA2015Entity.SetCellAlignment("2", "26", TextAlignment.Center);
                rdgQuarterlyReportA2015Entity.SetCellAlignment("2", "27", TextAlignment.Center);
                rdgQuarterlyReportA2015Entity.SetCellAlignment("2", "31", TextAlignment.Center);
                rdgQuarterlyReportA2015Entity.SetCellFontWeight("2", "0", FontWeights.Bold);
                rdgQuarterlyReportA2015Entity.SetCellFontWeight("2", "17", FontWeights.Bold);
                rdgQuarterlyReportA2015Entity.SetCellFontWeight("2", "24", FontWeights.Bold);
                rdgQuarterlyReportA2015Entity.SetCellFontWeight("2", "26", FontWeights.Bold);
                // Each grid goes into reportDictionary and is read straight back with an as-cast
                // into its field. The round trip only changes the static type of the reference;
                // the object is the same.
                reportDictionary.Add("QuarterlyReportA2014", rdgQuarterlyReportA2015Entity);

                mdgQuarterlyReportA2015Entity = reportDictionary["QuarterlyReportA2014"] as ReportDataGrid<QuarterlyReportA2014Entity>;
                // The grid becomes a child of gQuarterlyReportA2014 in row 1.
                SetReportPanel<QuarterlyReportA2014Entity>(gQuarterlyReportA2014, 1, mdgQuarterlyReportA2015Entity);
                //所得税A类附表一(一)2015
                if (tiIncomeTaxAllocationTable2014MX.Visibility == System.Windows.Visibility.Visible)
                {
                    List<IncomeTaxAllocationTable2014MX1Entity> listIncomeTaxAllocationTable2014MX1Entity = dicReportData["IncomeTaxAllocationTable2014MX1"] as List<IncomeTaxAllocationTable2014MX1Entity>;
                    ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> rdgIncomeTaxAllocationTable2014MX1Entity = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", "IncomeTaxAFZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR, listIncomeTaxAllocationTable2014MX1Entity, true);

                    reportDictionary.Add("IncomeTaxAllocationTable2014MX1", rdgIncomeTaxAllocationTable2014MX1Entity);
                    mdgIncomeTaxAllocationTable2014MX1Entity = reportDictionary["IncomeTaxAllocationTable2014MX1"] as ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity>;
                    SetReportPanel<IncomeTaxAllocationTable2014MX1Entity>(gIncomeTaxAllocationTable2014MX, 1, mdgIncomeTaxAllocationTable2014MX1Entity);

                    //所得税A类附表一(二)2015
                    List<IncomeTaxAllocationTable2014MX2Entity> listIncomeTaxAllocationTable2014MX2Entity = dicReportData["IncomeTaxAllocationTable2014MX2"] as List<IncomeTaxAllocationTable2014MX2Entity>;
                    ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> rdgIncomeTaxAllocationTable2014MX2Entity = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", "IncomeTaxAFZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR, listIncomeTaxAllocationTable2014MX2Entity, true);
                    // isAddAndDeleteButton is set after GenerateForm has already bound the rows,
                    // and the grid is then bound again from its own DataSource. The four foreign
                    // shareholding grids below use the same order of steps.
                    rdgIncomeTaxAllocationTable2014MX2Entity.isAddAndDeleteButton = false;
                    rdgIncomeTaxAllocationTable2014MX2Entity.DataBinding(rdgIncomeTaxAllocationTable2014MX2Entity.DataSource);

                    reportDictionary.Add("IncomeTaxAllocationTable2014MX2", rdgIncomeTaxAllocationTable2014MX2Entity);

                    mdgIncomeTaxAllocationTable2014MX2Entity = reportDictionary["IncomeTaxAllocationTable2014MX2"] as ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity>;
                    SetReportPanel<IncomeTaxAllocationTable2014MX2Entity>(gIncomeTaxAllocationTable2014MX, 2, mdgIncomeTaxAllocationTable2014MX2Entity);
                }
                //所得税A类附表二(一)2015
                if (tiQuarterlyReportA2015FB1.Visibility == System.Windows.Visibility.Visible)
                {
                    List<QuarterlyReportA2015FB1Entity> listQuarterlyReportA2015FB1Entity = dicReportData["QuarterlyReportA2015FB1"] as List<QuarterlyReportA2015FB1Entity>;
                    ReportDataGrid<QuarterlyReportA2015FB1Entity> rdgQuarterlyReportA2015FB1Entity = ReportHelper.GenerateForm<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", "IncomeTaxAFB1", dTemplate["IncomeTaxA_FB1"].MBNR, listQuarterlyReportA2015FB1Entity, true);
                    // Merges row 0, columns 2 to 3 of the FB1 grid, as for the main grid.
                    rdgQuarterlyReportA2015FB1Entity.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                    reportDictionary.Add("QuarterlyReportA2015FB1", rdgQuarterlyReportA2015FB1Entity);

                    mdgQuarterlyReportA2015FB1Entity = reportDictionary["QuarterlyReportA2015FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;
                    SetReportPanel<QuarterlyReportA2015FB1Entity>(gQuarterlyReportA2015FB1, 1, mdgQuarterlyReportA2015FB1Entity);
                }
                //所得税A类附表二(二)2015
                if (tiQuarterlyReportA2015FB2.Visibility == System.Windows.Visibility.Visible)
                {
                    List<QuarterlyReportA2015FB2Entity> listQuarterlyReportA2015FB2Entity = dicReportData["QuarterlyReportA2015FB2"] as List<QuarterlyReportA2015FB2Entity>;
                    ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2Entity = ReportHelper.GenerateForm<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", "IncomeTaxAFB2", dTemplate["IncomeTaxA_FB2"].MBNR, listQuarterlyReportA2015FB2Entity, true);
                    // For the FB2 grid, the block from column 1, row 0 to column 2, row 3 is
                    // merged. The header cell at column 0, row 0 gets the text 行次.
                    rdgQuarterlyReportA2015FB2Entity.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 3 }, false);
                    rdgQuarterlyReportA2015FB2Entity.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                    reportDictionary.Add("QuarterlyReportA2015FB2", rdgQuarterlyReportA2015FB2Entity);

                    mdgQuarterlyReportA2015FB2Entity = reportDictionary["QuarterlyReportA2015FB2"] as ReportDataGrid<QuarterlyReportA2015FB2Entity>;
                    SetReportPanel<QuarterlyReportA2015FB2Entity>(gQuarterlyReportA2015FB2, 1, mdgQuarterlyReportA2015FB2Entity);
                }
                //所得税A类附表三2015
                if (tiQuarterlyReportA2015FB3.Visibility == System.Windows.Visibility.Visible)
                {
                    List<QuarterlyReportA2015FB3Entity> listQuarterlyReportA2015FB3Entity = dicReportData["QuarterlyReportA2015FB3"] as List<QuarterlyReportA2015FB3Entity>;
                    // The FB3 grid comes from template IncomeTaxA_FB3 and gets the same row 0
                    // merge of columns 2 to 3.
                    ReportDataGrid<QuarterlyReportA2015FB3Entity> rdgQuarterlyReportA2015FB3Entity = ReportHelper.GenerateForm<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", "IncomeTaxAFB3", dTemplate["IncomeTaxA_FB3"].MBNR, listQuarterlyReportA2015FB3Entity, true);
                    rdgQuarterlyReportA2015FB3Entity.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                    reportDictionary.Add("QuarterlyReportA2015FB3", rdgQuarterlyReportA2015FB3Entity);

                    mdgQuarterlyReportA2015FB3Entity = reportDictionary["QuarterlyReportA2015FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;
                    SetReportPanel<QuarterlyReportA2015FB3Entity>(gQuarterlyReportA2015FB3, 1, mdgQuarterlyReportA2015FB3Entity);
                }
                //居民企业参股外国企业信息报告表            
                if (tiM_SB_JMQYCGWGQYXXBGB.Visibility == System.Windows.Visibility.Visible)
                {
                    // The header entity is cast from JMQYCGWGQYXXBGB_BT. Company name and number
                    // come from App.SelectedQYXX, not from TableHeader. txtWGQYMC_WW and txtCLD_WW
                    // are not set here, yet printing and export read their current text.
                    UC_SB_JMQYCGWGQYXXBGB_BTEntity ucJMQY = this.dicReportData["JMQYCGWGQYXXBGB_BT"] as UC_SB_JMQYCGWGQYXXBGB_BTEntity;
                    txtQYMC.Text = App.SelectedQYXX.QYMC;
                    txtQYSH.Text = App.SelectedQYXX.QYSH;
                    txtWGQYMC.Text = ucJMQY.WGQYMC;
                    txtWGQYSH.Text = ucJMQY.SZGNSRSBH;
                    txtCLD.Text = ucJMQY.CLD;
                    txtZYYWLX.Text = ucJMQY.ZYYWLX;
                    txtBGRCGBL.Text = ucJMQY.BGRCGBL;

                    // All four detail grids are built the same way, with add and delete buttons
                    // turned off. Each one needs both its data key and a template named
                    // JMQYCGWGQYXXBGB_MX1 to MX4.
                    List<JMQYCGWGQYXXBGB_MX1Entity> listJMQYCGWGQYXXBGB_MX1Entity = dicReportData["JMQYCGWGQYXXBGB_MX1"] as List<JMQYCGWGQYXXBGB_MX1Entity>;
                    ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> rdgJMQYCGWGQYXXBGB_MX1 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", "JMQYCGWGQYXXBGBMX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR, listJMQYCGWGQYXXBGB_MX1Entity, true);
                    rdgJMQYCGWGQYXXBGB_MX1.isAddAndDeleteButton = false;
                    rdgJMQYCGWGQYXXBGB_MX1.DataBinding(rdgJMQYCGWGQYXXBGB_MX1.DataSource);
                    reportDictionary.Add("JMQYCGWGQYXXBGB_MX1", rdgJMQYCGWGQYXXBGB_MX1);

                    List<JMQYCGWGQYXXBGB_MX2Entity> listJMQYCGWGQYXXBGB_MX2Entity = dicReportData["JMQYCGWGQYXXBGB_MX2"] as List<JMQYCGWGQYXXBGB_MX2Entity>;
                    ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> rdgJMQYCGWGQYXXBGB_MX2 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", "JMQYCGWGQYXXBGBMX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR, listJMQYCGWGQYXXBGB_MX2Entity, true);
                    rdgJMQYCGWGQYXXBGB_MX2.isAddAndDeleteButton = false;
                    rdgJMQYCGWGQYXXBGB_MX2.DataBinding(rdgJMQYCGWGQYXXBGB_MX2.DataSource);
                    reportDictionary.Add("JMQYCGWGQYXXBGB_MX2", rdgJMQYCGWGQYXXBGB_MX2);

                    List<JMQYCGWGQYXXBGB_MX3Entity> listJMQYCGWGQYXXBGB_MX3Entity = dicReportData["JMQYCGWGQYXXBGB_MX3"] as List<JMQYCGWGQYXXBGB_MX3Entity>;
                    ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> rdgJMQYCGWGQYXXBGB_MX3 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", "JMQYCGWGQYXXBGBMX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR, listJMQYCGWGQYXXBGB_MX3Entity, true);
                    rdgJMQYCGWGQYXXBGB_MX3.isAddAndDeleteButton = false;
                    rdgJMQYCGWGQYXXBGB_MX3.DataBinding(rdgJMQYCGWGQYXXBGB_MX3.DataSource);
                    reportDictionary.Add("JMQYCGWGQYXXBGB_MX3", rdgJMQYCGWGQYXXBGB_MX3);

                    List<JMQYCGWGQYXXBGB_MX4Entity> listJMQYCGWGQYXXBGB_MX4Entity = dicReportData["JMQYCGWGQYXXBGB_MX4"] as List<JMQYCGWGQYXXBGB_MX4Entity>;
                    ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> rdgJMQYCGWGQYXXBGB_MX4 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", "JMQYCGWGQYXXBGBMX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR, listJMQYCGWGQYXXBGB_MX4Entity, true);
                    rdgJMQYCGWGQYXXBGB_MX4.isAddAndDeleteButton = false;
                    rdgJMQYCGWGQYXXBGB_MX4.DataBinding(rdgJMQYCGWGQYXXBGB_MX4.DataSource);
                    reportDictionary.Add("JMQYCGWGQYXXBGB_MX4", rdgJMQYCGWGQYXXBGB_MX4);

                    // The this. prefix is required. The locals declared above have the same names
                    // as the fields and shadow them inside this block. ReportJMQYBGB and the
                    // export read the fields later.
                    this.rdgJMQYCGWGQYXXBGB_MX1 = reportDictionary["JMQYCGWGQYXXBGB_MX1"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity>;
                    // The four grids are placed in rows 9, 11, 14 and 16 of gdJMQYCGWGQYBGB. The
                    // rows between them belong to the XAML layout.
                    SetReportPanel<JMQYCGWGQYXXBGB_MX1Entity>(gdJMQYCGWGQYBGB, 9, this.rdgJMQYCGWGQYXXBGB_MX1);

                    this.rdgJMQYCGWGQYXXBGB_MX2 = reportDictionary["JMQYCGWGQYXXBGB_MX2"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity>;
                    SetReportPanel<JMQYCGWGQYXXBGB_MX2Entity>(gdJMQYCGWGQYBGB, 11, this.rdgJMQYCGWGQYXXBGB_MX2);

                    this.rdgJMQYCGWGQYXXBGB_MX3 = reportDictionary["JMQYCGWGQYXXBGB_MX3"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity>;
                    SetReportPanel<JMQYCGWGQYXXBGB_MX3Entity>(gdJMQYCGWGQYBGB, 14, this.rdgJMQYCGWGQYXXBGB_MX3);

                    this.rdgJMQYCGWGQYXXBGB_MX4 = reportDictionary["JMQYCGWGQYXXBGB_MX4"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity>;
                    SetReportPanel<JMQYCGWGQYXXBGB_MX4Entity>(gdJMQYCGWGQYBGB, 16, this.rdgJMQYCGWGQYXXBGB_MX4);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 报表容器
        /// <summary>
        /// 添加报表
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Grid.SetRow sets the attached Row property before the child is added, and the
                // column keeps its default. A WPF element can have only one logical parent, so
                // passing a grid already placed elsewhere makes Children.Add throw.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 最小化窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 最大化按钮按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    // The button style follows the window state: MaxWindowButtonStyle while
                    // maximized, NomarlWindowButtonStyle otherwise. FindResource throws if the key
                    // is missing, and the catch below shows that as an error box.
                    this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //增加双击最大化和还原功能
        private int IntervalTime;
        /// <summary>
        /// Detects a double click on the title by hand. IntervalTime counts presses. Each press
        /// starts a new 300 ms DispatcherTimer whose tick stops it and sets the count back to 0. A
        /// press that makes the count even toggles maximized and normal and resets the count. For
        /// example, press one sets the count to 1, and press two within 300 ms makes it 2, so the
        /// window toggles. If press two comes later, the first timer has already set the count to
        /// 0, so press two counts as 1 again.
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.IntervalTime = this.IntervalTime + 1;
                DispatcherTimer timerD = new DispatcherTimer();
                timerD.Interval = new TimeSpan(0, 0, 0, 0, 300);//间隔时间为300毫秒
                timerD.Tick += (s, e1) =>
                {
                    timerD.IsEnabled = false;
                    this.IntervalTime = 0;
                };
                timerD.IsEnabled = true;
                // The count is even only on the second press of a pair. Stopping this press's
                // timer and zeroing the count makes the next press start a new pair.
                if (this.IntervalTime % 2 == 0)
                {
                    timerD.IsEnabled = false;
                    this.IntervalTime = 0;
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                        this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 导出
        /// <summary>
        /// 导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested name includes the period text. An empty or null path means no file
                // was chosen, and nothing is written.
                string savePath = Common.ExcelGetSavePath("所得税季报A类（" + tbQYSDS_YJD_A_2014_SKSSQ.Text + "）");
                if (!string.IsNullOrEmpty(savePath))
                {
                    // The export runs synchronously in the click handler. The success box appears
                    // only if ExportExcelIncomeTaxA returns; any exception goes to the catch,
                    // which shows the error instead.
                    ExportExcelIncomeTaxA(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示",
                        MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了", });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 导出打印
        /// <summary>
        /// 导出打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PrintLoading rethrows whatever it hits. A failure while building print data
                // therefore ends in this handler's error box, and no preview opens.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        void PrintLoading()
        {
            try
            {
                // Maps report title to print definition. Dictionary.Add throws on a repeated
                // title, so each branch must add a distinct key. The two fixed-asset builders
                // share one title, which works because only one of them runs per call.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                //所得税季报A类（2015）
                if (tiQuarterlyReportA2014.Visibility == System.Windows.Visibility.Visible)
                {
                    // Each builder adds one entry to the dictionary it receives and returns that
                    // same instance, so the reassignment hands back the same object.
                    listReport = Fill2015SDS_A(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                }
                //所得税季报A类附表一
                if (tiIncomeTaxAllocationTable2014MX.Visibility == System.Windows.Visibility.Visible)
                {
                    listReport = Fill2014SDS_MX(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                }
                #region
                //不征税收入和税基类减免应纳税所得额明细表
                if (tiQuarterlyReportA2015FB1.Visibility == System.Windows.Visibility.Visible)
                {
                    listReport = Fill2015SDS_A_MX1(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                }

                //固定资产加速折旧（扣除）明细表
                if (tiQuarterlyReportA2015FB2.Visibility == System.Windows.Visibility.Visible)
                {
                    // CompareTo below 0 means SBRQ is strictly before the cut-off date. In that
                    // case Fill2015SDS_A_MX2_After prints one table row per grid entry. On or
                    // after the cut-off, Fill2015SDS_A_FB2_JS prints the fixed 14 by 17 parameter
                    // layout.
                    if (SBRQ.CompareTo(Convert.ToDateTime("2015-12-04")) < 0)
                    {
                        listReport = Fill2015SDS_A_MX2_After(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                    }
                    else
                    {
                        listReport = Fill2015SDS_A_FB2_JS(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                    }
                }

                //减免所得税额明细表
                if (tiQuarterlyReportA2015FB3.Visibility == System.Windows.Visibility.Visible)
                {
                    listReport = Fill2015SDS_A_MX3(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                }
                #endregion
                //居民企业参股外国企业信息报告表
                if (tiM_SB_JMQYCGWGQYXXBGB.Visibility == System.Windows.Visibility.Visible)
                {
                    // Builds the foreign shareholding report from the four detail grids and the
                    // text boxes on its tab.
                    listReport = ReportJMQYBGB(listReport);
                }

                ReportPrintWindow reportPrintWindow = new ReportPrintWindow(listReport);
                // ShowDialog blocks until the preview window is closed.
                reportPrintWindow.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the print data for the later fixed-asset layout. It adds two caption strings,
        /// then one string parameter for each cell of a 14 row by 17 column block, then a DataEWM
        /// dataset. DataSource needs at least nine entries for the captions, and the grid needs 14
        /// rows and 19 columns for the loop.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB2_JS(Dictionary<string, PrintPreviewEntity> listReport, string p)
        {
            List<CellEntity> listCell = new List<CellEntity>();
            #region 2016SDSA_MX2头部副表
            CellEntity tempXM1 = new CellEntity();
            tempXM1.ParameterName = "XM1";
            tempXM1.CellDataType = DataType.String;
            // XM1 and XM2 are the item texts of DataSource entries 1 and 8, counting from zero.
            // For the same layout, the export writes these two texts into column 1 of sheet rows 7
            // and 14.
            tempXM1.CellValue = mdgQuarterlyReportA2015FB2Entity.DataSource[1].XM;
            listCell.Add(tempXM1);
            CellEntity tempXM2 = new CellEntity();
            tempXM2.ParameterName = "XM2";
            tempXM2.CellDataType = DataType.String;
            tempXM2.CellValue = mdgQuarterlyReportA2015FB2Entity.DataSource[8].XM;
            listCell.Add(tempXM2);
            #endregion
            #region 2016SDSA_MX2内容

            {
                // Parameter rp_i_j reads grid column j+2 and row i-1. So rp_1_1 is column 3 of row
                // 0, and rp_14_17 is column 19 of row 13. The 1-based names cover columns 3 to 19
                // and rows 0 to 13. ToString on a null cell value throws NullReferenceException.
                for (int i = 1; i <= 14; i++)
                {
                    for (int j = 1; j <= 17; j++)
                    {
                        CellEntity tempMx2 = new CellEntity();
                        tempMx2.ParameterName = "rp_" + i + "_" + j;
                        tempMx2.CellDataType = DataType.String;
                        tempMx2.CellValue = mdgQuarterlyReportA2015FB2Entity.GetCellValue((j + 2).ToString(), (i - 1).ToString(), true).ToString();
                        listCell.Add(tempMx2);
                    }
                }
            }
            {
                MemoryStream stEWM = new MemoryStream();
                // The report also expects a DataEWM dataset: a one-row EWMDataTable whose DataEWM
                // column holds the stream's byte array.
                EWMDataTable dtEWM1 = new EWMDataTable();
                DataRow rowEWM = dtEWM1.NewRow();
                rowEWM["DataEWM"] = stEWM.ToArray();
                dtEWM1.Rows.Add(rowEWM);
                listCell.Add(new CellEntity { CellValue = dtEWM1, CellDataType = DataType.Dataset, ParameterName = "DataEWM" });
            }
            // Uses the same title as the entry from Fill2015SDS_A_MX2_After but a different .rdlc,
            // 2016_SDSA_MX2 instead of 2015_SDS_A_MX2.
            listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2016_SDSA_MX2.rdlc", CellEntities = listCell, ReportName = "固定资产加速折旧(扣除)明细表" });
            #endregion
            return listReport;
        }

        /// <summary>
        /// Builds the five datasets of the foreign shareholding report: one header row from the
        /// text boxes and one table each for MX1 to MX4. Entries whose BES is delete are dropped
        /// first, so they appear in neither print nor export. The field grids must already exist,
        /// which ReportShow ensures whenever this tab is visible.
        /// </summary>
        Dictionary<string, PrintPreviewEntity> ReportJMQYBGB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            List<CellEntity> listCell = new List<CellEntity>();
            List<JMQYCGWGQYXXBGB_MX1Entity> mx1 = rdgJMQYCGWGQYXXBGB_MX1.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
            List<JMQYCGWGQYXXBGB_MX2Entity> mx2 = rdgJMQYCGWGQYXXBGB_MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
            List<JMQYCGWGQYXXBGB_MX3Entity> mx3 = rdgJMQYCGWGQYXXBGB_MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
            List<JMQYCGWGQYXXBGB_MX4Entity> mx4 = rdgJMQYCGWGQYXXBGB_MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();


            #region 封装打印报表所需的数据
            DT_JMQYCGWGQYXXBGB_BTDataTable dtJMQYBT = new DT_JMQYCGWGQYXXBGB_BTDataTable();
            DT_JMQYCGWGQYXXBGB_MX1DataTable dtMx1 = new DT_JMQYCGWGQYXXBGB_MX1DataTable();
            DT_JMQYCGWGQYXXBGB_MX2DataTable dtMx2 = new DT_JMQYCGWGQYXXBGB_MX2DataTable();
            DT_JMQYCGWGQYXXBGB_MX3DataTable dtMx3 = new DT_JMQYCGWGQYXXBGB_MX3DataTable();
            DT_JMQYCGWGQYXXBGB_MX4DataTable dtMx4 = new DT_JMQYCGWGQYXXBGB_MX4DataTable();

            //表头
            DataRow dRow1 = dtJMQYBT.NewRow();
            // SSRQ receives the full content of the period label, including its XAML prefix.
            dRow1["SSRQ"] = lbSSRQ.Content.ToString();
            // Text box values are trimmed. The company name and number here are what ReportShow
            // copied from App.SelectedQYXX.
            dRow1["QYMC"] = this.txtQYMC.Text.Trim();
            dRow1["NSRSBH"] = this.txtQYSH.Text.Trim();
            dRow1["WGQYMC"] = this.txtWGQYMC.Text.Trim();
            dRow1["SZGNSRSBH"] = this.txtWGQYSH.Text.Trim();
            dRow1["CLD"] = this.txtCLD.Text.Trim();
            dRow1["ZYYWLX"] = this.txtZYYWLX.Text.Trim();
            dRow1["BGRCGBL"] = this.txtBGRCGBL.Text.Trim();
            // The two _WW boxes are not set by ReportShow, so their current text is printed as it
            // stands.
            dRow1["WGQYMC_WW"] = this.txtWGQYMC_WW.Text.Trim();
            dRow1["CLD_WW"] = this.txtCLD_WW.Text.Trim();
            dtJMQYBT.Rows.Add(dRow1);

            // A detail column is written only when its source text is non-empty; otherwise it
            // stays DBNull. Dates are rewritten as yyyy年MM月dd日, and Convert.ToDateTime throws on
            // text it cannot parse as a date.
            foreach (var item in mx1)
            {
                DataRow dRow = dtMx1.NewRow();
                if (!string.IsNullOrEmpty(item.CGGDMC)) dRow["CGGDMC"] = item.CGGDMC;
                if (!string.IsNullOrEmpty(item.CGGDMC_WW)) dRow["CGGDMC_WW"] = item.CGGDMC_WW;
                if (!string.IsNullOrEmpty(item.JZDHCLD)) dRow["JZDHCLD"] = item.JZDHCLD;
                if (!string.IsNullOrEmpty(item.JZDHCLD_WW)) dRow["JZDHCLD_WW"] = item.JZDHCLD_WW;
                // Coded columns test the Key property but write the Value property, so a row with
                // a chosen code prints that code's display text.
                if (!string.IsNullOrEmpty(item.CGLXKey)) dRow["CGLX"] = item.CGLXValue;
                if (!string.IsNullOrEmpty(item.CGBL)) dRow["CGBL"] = item.CGBL;
                if (!string.IsNullOrEmpty(item.QSRQ)) dRow["QSRQ"] = Convert.ToDateTime(item.QSRQ).ToString("yyyy年MM月dd日");
                dtMx1.Rows.Add(dRow);
            }

            foreach (var item in mx2)
            {
                DataRow dRow = dtMx2.NewRow();
                if (!string.IsNullOrEmpty(item.ZGJMGRXM)) dRow["ZGJMGRXM"] = item.ZGJMGRXM;
                if (!string.IsNullOrEmpty(item.ZGJNCZD)) dRow["ZGJNCZD"] = item.ZGJNCZD;
                if (!string.IsNullOrEmpty(item.ZJZLValue)) dRow["ZJZL"] = item.ZJZLValue;
                if (!string.IsNullOrEmpty(item.SFSBH)) dRow["SFSBH"] = item.SFSBH;
                if (!string.IsNullOrEmpty(item.ZW)) dRow["ZW"] = item.ZW;
                // The tenure range is written only when both ends are present, as a single string
                // of the form start至end. If either end is missing, the RZQZRQ column stays empty.
                if (!string.IsNullOrEmpty(item.RZRQ_Q) && !string.IsNullOrEmpty(item.RZRQ_Z))
                {
                    dRow["RZQZRQ"] = Convert.ToDateTime(item.RZRQ_Q).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(item.RZRQ_Z).ToString("yyyy年MM月dd日");
                }
                dtMx2.Rows.Add(dRow);
            }

            foreach (var item in mx3)
            {
                DataRow dRow = dtMx3.NewRow();
                // As with MX1, the key decides whether the column is set, and the display Value is
                // what gets written.
                if (!string.IsNullOrEmpty(item.BSGGFLXKey)) dRow["BSGGFLX"] = item.BSGGFLXValue;
                if (!string.IsNullOrEmpty(item.JYRQ)) dRow["JYRQ"] = Convert.ToDateTime(item.JYRQ).ToString("yyyy年MM月dd日");
                if (!string.IsNullOrEmpty(item.SGFS)) dRow["SGFS"] = item.SGFS;
                if (!string.IsNullOrEmpty(item.SGQCGFE)) dRow["SGQCGFE"] = item.SGQCGFE;
                if (!string.IsNullOrEmpty(item.SGHCGFE)) dRow["SGHCGFE"] = item.SGHCGFE;
                dtMx3.Rows.Add(dRow);
            }

            foreach (var item in mx4)
            {
                DataRow dRow = dtMx4.NewRow();
                if (!string.IsNullOrEmpty(item.BCZGFLXKey)) dRow["BCZGFLX"] = item.BCZGFLXValue;
                if (!string.IsNullOrEmpty(item.CZRQ)) dRow["CZRQ"] = Convert.ToDateTime(item.CZRQ).ToString("yyyy年MM月dd日");
                if (!string.IsNullOrEmpty(item.CZFS)) dRow["CZFS"] = item.CZFS;
                if (!string.IsNullOrEmpty(item.CZQCGFE)) dRow["CZQCGFE"] = item.CZQCGFE;
                if (!string.IsNullOrEmpty(item.CZHCGFE)) dRow["CZHCGFE"] = item.CZHCGFE;
                dtMx4.Rows.Add(dRow);
            }

            // Each table is put into its own DataSet, and ds.Tables[0] is that same table. A
            // DataTable can belong to only one DataSet, so one of these tables cannot be added to
            // another DataSet later.
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            DataSet ds3 = new DataSet();
            DataSet ds4 = new DataSet();
            DataSet ds5 = new DataSet();

            ds1.Tables.Add(dtJMQYBT);
            ds2.Tables.Add(dtMx1);
            ds3.Tables.Add(dtMx2);
            ds4.Tables.Add(dtMx3);
            ds5.Tables.Add(dtMx4);

            listCell.Add(new CellEntity { CellDataType = DataType.Dataset, CellValue = ds1.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_BT" });
            listCell.Add(new CellEntity { CellDataType = DataType.Dataset, CellValue = ds2.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX1" });
            listCell.Add(new CellEntity { CellDataType = DataType.Dataset, CellValue = ds3.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX2" });
            listCell.Add(new CellEntity { CellDataType = DataType.Dataset, CellValue = ds4.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX3" });
            listCell.Add(new CellEntity { CellDataType = DataType.Dataset, CellValue = ds5.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX4" });
            #endregion

            // The title and ReportName are the same string. PrintLoading only calls this builder
            // when the foreign shareholding tab is visible.
            listReport.Add("居民企业参股外国企业信息报告表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDSReports.Rp_JMQYCGWGQYXXBGB.rdlc", CellEntities = listCell, ReportName = "居民企业参股外国企业信息报告表" });

            return listReport;
        }

        /// <summary>
        /// Builds the branch allocation print: period and head-office name as string parameters,
        /// the MX1 head-office rows, then the MX2 branch rows followed by a totals row. The caption
        /// 分支机构情况 is spread vertically down the branch rows, and how it is split depends on the
        /// number of branches.
        /// </summary>
        Dictionary<string, PrintPreviewEntity> Fill2014SDS_MX(Dictionary<string, PrintPreviewEntity> listReport, string SKSSQ)
        {
            try
            {
                #region 所得税A报表附表一明细表打印
                List<CellEntity> listCell = new List<CellEntity>();
                CellEntity tempDate = new CellEntity();
                tempDate.CellDataType = DataType.String;
                tempDate.ParameterName = "rpSKSSQJ";
                // A null period prints as a single space rather than as nothing.
                if (SKSSQ != null)
                    tempDate.CellValue = SKSSQ;
                else tempDate.CellValue = " ";
                listCell.Add(tempDate);

                CellEntity tempZJGMC = new CellEntity();
                tempZJGMC.CellDataType = DataType.String;
                tempZJGMC.ParameterName = "rpZJGMC";
                // The test looks at the selected company's QYMC, but the value printed is zjgmc
                // from the header. With no selected company, or an empty QYMC, a single space is
                // printed.
                if (App.SelectedQYXX != null && (!string.IsNullOrEmpty(App.SelectedQYXX.QYMC)))
                    tempZJGMC.CellValue = zjgmc;
                else tempZJGMC.CellValue = " ";
                listCell.Add(tempZJGMC);

                List<IncomeTaxAllocationTable2014MX1Entity> listMX1 = mdgIncomeTaxAllocationTable2014MX1Entity.DataSource;

                DataTable2014_MX1DataTable dsFInance1 = new DataTable2014_MX1DataTable();
                // Each MX1 entry maps to one row of SDS2014_MX1. The Count test only skips a loop
                // that would not run anyway.
                if (listMX1.Count > 0)
                {
                    foreach (var item in listMX1)
                    {
                        DataRow dRow1 = dsFInance1.NewRow();
                        dRow1["ZJGNSRSBH"] = item.ZJGNSRSBH;
                        dRow1["ZJGFTSDSE"] = item.ZJGFTSDSE;
                        dRow1["ZJGCZJZFPSDSE"] = item.ZJGCZJZFPSDSE;
                        dRow1["YNSDSE"] = item.YNSDSE;
                        dRow1["FZJGFTSDSE"] = item.FZJGFTSDSE;
                        dsFInance1.Rows.Add(dRow1);
                    }
                }
                listCell.Add(new CellEntity { CellValue = dsFInance1, CellDataType = DataType.Dataset, ParameterName = "SDS2014_MX1" });

                List<IncomeTaxAllocationTable2014MX2Entity> listMX2 = mdgIncomeTaxAllocationTable2014MX2Entity.DataSource;

                DataTable2014_MX2DataTable dsFInance2 = new DataTable2014_MX2DataTable();
                // The block runs for any list, an empty one included, so the totals row is always
                // added.
                if (listMX2.Count >= 0)
                {
                    // With no branch rows there is nothing to spread the caption over. The caption
                    // is sent instead as two string parameters, ZFJG with 分支机构 and QK with 情况.
                    if (listMX2.Count == 0)
                    {
                        CellEntity tempZFJG = new CellEntity();
                        tempZFJG.CellDataType = DataType.String;
                        tempZFJG.ParameterName = "ZFJG";
                        tempZFJG.CellValue = "分支机构";
                        listCell.Add(tempZFJG);
                        CellEntity tempQK = new CellEntity();
                        tempQK.CellDataType = DataType.String;
                        tempQK.ParameterName = "QK";
                        tempQK.CellValue = "情况";
                        listCell.Add(tempQK);
                    }
                    for (int i = 0; i < listMX2.Count; i++)
                    {
                        DataRow dRow2 = dsFInance2.NewRow();
                        // Caption placement by branch count n. n=1 puts the whole caption in the
                        // single row. n=2 splits it into 分支机 and 构情况. n=3 gives rows 0 to 2 the
                        // texts 情况, 分支 and 机构. n=4 and n=5 leave row 0 empty and put 分支, 机构 and 情况
                        // in rows 1 to 3, so with five branches row 4 stays empty too.
                        switch (listMX2.Count)
                        {
                            case 1:
                                dRow2["FZJGQk"] = "分支机构情况";
                                break;
                            case 2:
                                if (i == 0)
                                {
                                    dRow2["FZJGQk"] = "分支机";
                                }
                                if (i == 1)
                                {
                                    dRow2["fzjgqk"] = "构情况";
                                }
                                break;
                            case 3:
                                if (i == 0)
                                {
                                    dRow2["FZJGQk"] = "情况";
                                }
                                if (i == 1)
                                {
                                    dRow2["FZJGQk"] = "分支";
                                }
                                if (i == 2)
                                {
                                    dRow2["FZJGQk"] = "机构";
                                }
                                break;
                            case 4:
                                if (i == 1)
                                {
                                    dRow2["FZJGQk"] = "分支";
                                }
                                if (i == 2)
                                {
                                    dRow2["FZJGQk"] = "机构";
                                }
                                if (i == 3)
                                {
                                    dRow2["FZJGQk"] = "情况";
                                }
                                break;
                            case 5:
                                if (i == 1)
                                {
                                    dRow2["FZJGQk"] = "分支";
                                }
                                if (i == 2)
                                {
                                    dRow2["FZJGQk"] = "机构";
                                }
                                if (i == 3)
                                {
                                    dRow2["FZJGQk"] = "情况";
                                }
                                break;
                            // For n of 6 or more, one character goes into each row, centred on n/2
                            // with integer division: rows n/2-3 to n/2+2 get 分, 支, 机, 构, 情 and 况.
                            // For n=6, n/2 is 3, so rows 0 to 5 are all used. For n=10, n/2 is 5,
                            // so rows 2 to 7 carry the caption and rows 0, 1, 8 and 9 stay empty.
                            default:
                                if (i == listMX2.Count / 2 - 3)
                                {
                                    dRow2["FZJGQk"] = "分";
                                }
                                else if (i == listMX2.Count / 2 - 2)
                                {
                                    dRow2["FZJGQk"] = "支";
                                }
                                else if (i == listMX2.Count / 2 - 1)
                                {
                                    dRow2["FZJGQk"] = "机";
                                }
                                else if (i == listMX2.Count / 2)
                                {
                                    dRow2["FZJGQk"] = "构";
                                }
                                else if (i == listMX2.Count / 2 + 1)
                                {
                                    dRow2["FZJGQk"] = "情";
                                }
                                else if (i == listMX2.Count / 2 + 2)
                                {
                                    dRow2["FZJGQk"] = "况";
                                }
                                break;
                        }
                        // XH is the 1-based position in the list, not a stored number. The ZGXQ
                        // property feeds the ZGXC column.
                        dRow2["XH"] = (i + 1).ToString();
                        dRow2["FPBL"] = listMX2[i].FPBL;
                        dRow2["FPSDSE"] = listMX2[i].FPSDSE;
                        dRow2["FZJG_MC"] = listMX2[i].FZJGMC;
                        dRow2["FZJG_NSRSBH"] = listMX2[i].FZJGNSRSBH;
                        dRow2["YYSR"] = listMX2[i].YYSR;
                        dRow2["ZCZE"] = listMX2[i].ZCZE;
                        dRow2["ZGXC"] = listMX2[i].ZGXQ;
                        dRow2["XSDFJMFD"] = listMX2[i].XSDFJMFD;
                        dRow2["XSDFJMJE"] = listMX2[i].XSDFJMJE;
                        dsFInance2.Rows.Add(dRow2);
                    }
                    //附表一(二)合计行
                    DataRow dRow = dsFInance2.NewRow();
                    dRow["XH"] = "合计";
                    dRow["FZJG_NSRSBH"] = "-";
                    dRow["FZJG_MC"] = "-";
                    dRow["XSDFJMFD"] = "-";
                    dRow["XSDFJMJE"] = "-";
                    dRow["FPBL"] = listMX2.Sum(p => Convert.ToDouble(p.FPBL == "" ? "0" : p.FPBL)).ToString("0.000000");
                    dRow["FPSDSE"] = listMX2.Sum(p => Convert.ToDouble(p.FPSDSE == "" ? "0" : p.FPSDSE)).ToString("N2");
                    dRow["YYSR"] = listMX2.Sum(p => Convert.ToDouble(p.YYSR == "" ? "0" : p.YYSR)).ToString("N2");
                    dRow["ZCZE"] = listMX2.Sum(p => Convert.ToDouble(p.ZCZE == "" ? "0" : p.ZCZE)).ToString("N2");
                    dRow["ZGXC"] = listMX2.Sum(p => Convert.ToDouble(p.ZGXQ == "" ? "0" : p.ZGXQ)).ToString("N2");
                    dsFInance2.Rows.Add(dRow);
                }
                listCell.Add(new CellEntity { CellValue = dsFInance2, CellDataType = DataType.Dataset, ParameterName = "SDS2014_MX2" });

                // Whenever the allocation tab is visible, the entry carries two datasets,
                // SDS2014_MX1 and SDS2014_MX2. It also carries the two caption parameters when
                // there are no branches.
                listReport.Add("中华人民共和国企业所得税汇总纳税分支机构所得税分配表(2014年版)", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDSReports.2014SDS_ZFJG_MX.rdlc", CellEntities = listCell, ReportName = "中华人民共和国企业所得税汇总纳税分支机构所得税分配表(2014年版)" });
                #endregion

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Splits the main grid's entries, by 1-based position, into four tables for the
        /// 2015SDS_A_Y report. Positions 2 to 17 go to SDS2015A_1, 19 to 24 to SDS2015A_2, 26 to
        /// SDS2015A_3, and 28 to 34 to SDS2015A_4. Positions 1, 18, 25 and 27, and anything past
        /// 34, are not printed as rows.
        /// </summary>
        Dictionary<string, PrintPreviewEntity> Fill2015SDS_A(Dictionary<string, PrintPreviewEntity> listReport, string SKSSQ)
        {
            try
            {
                #region
                List<CellEntity> listCell = new List<CellEntity>();
                CellEntity tempDate = new CellEntity();
                tempDate.CellDataType = DataType.String;
                tempDate.ParameterName = "rpSKSSQJ";
                if (SKSSQ != null) tempDate.CellValue = SKSSQ;
                else tempDate.CellValue = " ";
                listCell.Add(tempDate);
                CellEntity tempNSRSBH = new CellEntity();
                tempNSRSBH.CellDataType = DataType.String;
                tempNSRSBH.ParameterName = "rpNSRSBH";
                // Company number and name are taken from App.SelectedQYXX, not from the
                // TableHeader shown on screen. Each falls back to a single space when it is empty
                // or no company is selected.
                if (App.SelectedQYXX != null && (!string.IsNullOrEmpty(App.SelectedQYXX.QYSH)))
                    tempNSRSBH.CellValue = App.SelectedQYXX.QYSH;
                else tempNSRSBH.CellValue = " ";
                listCell.Add(tempNSRSBH);
                CellEntity tempNSRMC = new CellEntity();
                tempNSRMC.CellDataType = DataType.String;
                tempNSRMC.ParameterName = "rpNSRMC";
                if (App.SelectedQYXX != null && (!string.IsNullOrEmpty(App.SelectedQYXX.QYMC)))
                    tempNSRMC.CellValue = App.SelectedQYXX.QYMC;
                else tempNSRMC.CellValue = " ";
                listCell.Add(tempNSRMC);

                DataTable2014A_1DataTable dtMX1 = new DataTable2014A_1DataTable();
                DataTable2014A_2DataTable dtMX2 = new DataTable2014A_2DataTable();
                DataTable2014A_3DataTable dtMX3 = new DataTable2014A_3DataTable();
                DataTable2014A_4DataTable dtMX4 = new DataTable2014A_4DataTable();
                // indexRow1 starts at 1, so it equals the 1-based position of item in DataSource.
                // It goes up once per item whether or not the item was printed.
                int indexRow1 = 1;
                foreach (var item in mdgQuarterlyReportA2015Entity.DataSource)
                {
                    // The first three tables take Program from Project1, while the fourth table
                    // below takes Program from Project2.
                    if (indexRow1 >= 2 && indexRow1 <= 17)
                    {
                        DataRow tempMx1 = dtMX1.NewRow();
                        tempMx1["Program"] = item.Project1;
                        tempMx1["Row"] = item.Field;
                        tempMx1["BQJE"] = item.BNJE;
                        tempMx1["LJJE"] = item.LJJE;
                        dtMX1.Rows.Add(tempMx1);
                    }
                    if (indexRow1 >= 19 && indexRow1 <= 24)
                    {
                        DataRow tempMx2 = dtMX2.NewRow();
                        tempMx2["Program"] = item.Project1;
                        tempMx2["Row"] = item.Field;
                        tempMx2["BQJE"] = item.BNJE;
                        tempMx2["LJJE"] = item.LJJE;
                        dtMX2.Rows.Add(tempMx2);
                    }
                    if (indexRow1 == 26)
                    {
                        DataRow tempMx3 = dtMX3.NewRow();
                        tempMx3["Program"] = item.Project1;
                        tempMx3["Row"] = item.Field;
                        tempMx3["BQJE"] = item.BNJE;
                        tempMx3["LJJE"] = item.LJJE;
                        dtMX3.Rows.Add(tempMx3);
                    }
                    // The fourth table joins two blocks, positions 28 to 31 and 32 to 34. Only
                    // position 31 gets the group caption 总机构 in Program1, and only position 32
                    // gets 分支机构; the other rows leave Program1 empty.
                    if (indexRow1 >= 28 && indexRow1 <= 31)
                    {
                        DataRow tempMx4 = dtMX4.NewRow();
                        tempMx4["Program"] = item.Project2;
                        if (indexRow1 == 31)
                        {
                            tempMx4["Program1"] = "总机构";
                        }
                        tempMx4["Row"] = item.Field;
                        tempMx4["BQJE"] = item.BNJE;
                        tempMx4["LJJE"] = item.LJJE;
                        dtMX4.Rows.Add(tempMx4);
                    }
                    if (indexRow1 >= 32 && indexRow1 <= 34)
                    {
                        DataRow tempMx4 = dtMX4.NewRow();
                        tempMx4["Program"] = item.Project2;
                        if (indexRow1 == 32)
                        {
                            tempMx4["Program1"] = "分支机构";
                        }
                        tempMx4["Row"] = item.Field;
                        tempMx4["BQJE"] = item.BNJE;
                        tempMx4["LJJE"] = item.LJJE;
                        dtMX4.Rows.Add(tempMx4);
                    }
                    indexRow1++;
                }
                CellEntity tempRpYES = new CellEntity();
                tempRpYES.ParameterName = "rpYes";
                tempRpYES.CellDataType = DataType.String;
                CellEntity tempRpNO = new CellEntity();
                tempRpNO.ParameterName = "rpNO";
                tempRpNO.CellDataType = DataType.String;
                // The checkbox glyphs follow the same rule as on screen. XWBZ equal to "Y" marks
                // rpYes, any other value marks rpNO, and a missing key prints two empty boxes.
                if (dicReportData.ContainsKey("XWBZ"))
                {
                    if (dicReportData["XWBZ"].Equals("Y"))
                    {
                        tempRpYES.CellValue = "☑";
                        tempRpNO.CellValue = "□";
                    }
                    else
                    {
                        tempRpNO.CellValue = "☑";
                        tempRpYES.CellValue = "□";
                    }
                }
                else
                {
                    tempRpNO.CellValue = "□";
                    tempRpYES.CellValue = "□";
                }
                listCell.Add(tempRpYES);
                listCell.Add(tempRpNO);
                // The four tables go in as dataset parameters SDS2015A_1 to SDS2015A_4, after the
                // string and checkbox parameters.
                listCell.Add(new CellEntity { CellValue = dtMX1, CellDataType = DataType.Dataset, ParameterName = "SDS2015A_1" });
                listCell.Add(new CellEntity { CellValue = dtMX2, CellDataType = DataType.Dataset, ParameterName = "SDS2015A_2" });
                listCell.Add(new CellEntity { CellValue = dtMX3, CellDataType = DataType.Dataset, ParameterName = "SDS2015A_3" });
                listCell.Add(new CellEntity { CellValue = dtMX4, CellDataType = DataType.Dataset, ParameterName = "SDS2015A_4" });
                listReport.Add("中华人民共和国企业所得税月(季)度预缴纳税申报表(A类，2015年版)", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015SDS_A_Y.rdlc", CellEntities = listCell, ReportName = "中华人民共和国企业所得税月(季)度预缴纳税申报表(A类，2015年版)" });
                #endregion

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies every FB1 entry into a four-column table. Entries with ID 12, 13, 18, 28, 29, 32,
        /// 33 or 34 print their item text followed by | and JMXZDM. The export applies the same
        /// rule to the same IDs, so print and Excel agree.
        /// </summary>
        Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_MX1(Dictionary<string, PrintPreviewEntity> listReport, string SKSSQ)
        {
            try
            {
                #region
                List<CellEntity> listCell = new List<CellEntity>();

                DataTable2014A_1DataTable dtMX1 = new DataTable2014A_1DataTable();
                foreach (var item in mdgQuarterlyReportA2015FB1Entity.DataSource)
                {
                    DataRow tempMx1 = dtMX1.NewRow();
                    tempMx1["ROW"] = item.HC;
                    if (item.ID == 12 || item.ID == 13 || item.ID == 28 || item.ID == 29 || item.ID == 18 || item.ID == 32 || item.ID == 33 || item.ID == 34)
                        tempMx1["Program"] = item.XM + "|" + item.JMXZDM;
                    else
                        tempMx1["Program"] = item.XM;
                    tempMx1["BQJE"] = item.BQJE;
                    tempMx1["LJJE"] = item.LJJE;
                    dtMX1.Rows.Add(tempMx1);
                }
                DataSet ds2 = new DataSet();
                // The table is wrapped in a DataSet and handed over as Tables[0], which is the
                // same dtMX1 instance.
                ds2.Tables.Add(dtMX1);

                listCell.Add(new CellEntity { CellValue = ds2.Tables[0], CellDataType = DataType.Dataset, ParameterName = "DATASDS_MX1" });

                listReport.Add("不征税收入和税基类减免应纳税所得额明细表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015_SDS_A_Y_MX1.rdlc", CellEntities = listCell, ReportName = "不征税收入和税基类减免应纳税所得额明细表" });
                #endregion
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
      
        /// <summary>
        /// Maps FB2 grid entries, by 0-based position, into the 2015_SDS_A_MX2 table. Chosen
        /// positions become rows with fixed captions and line numbers. Position 1 expands into one
        /// row for each entry of dicSDSACSFL["SDSALDHYDM"], and position 9 becomes the sum of
        /// positions 9 and 10. Positions without a case produce no row.
        /// </summary>
        Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_MX2(Dictionary<string, PrintPreviewEntity> listReport, string SKSSQ)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();
                int indexRowNO = 0;
                DataTable2015_SDS_A_Y_GDZCDataTable dtMX2 = new DataTable2015_SDS_A_Y_GDZCDataTable();
                foreach (var item in mdgQuarterlyReportA2015FB2Entity.DataSource)
                {
                    DataRow tempMx2 = dtMX2.NewRow();
                    bool temp = false;
                    // Position to printed line number: 0 keeps item.HC, 4 becomes 8, 7 becomes 9,
                    // 8 becomes 10, 9 becomes 11, 11 becomes 12 and 14 becomes 13. Positions 2, 3,
                    // 5, 6, 10, 12 and 13 are skipped.
                    switch (indexRowNO)
                    {
                        case 1:
                            // The text in grid column 3, row 2 decides which code-table entry
                            // receives position 1's amounts. Every other entry gets a blank row
                            // from IninNullRowNameFor2015SDS_A_FB2. Line numbers count up from 2
                            // in the code table's enumeration order.
                            string name = mdgQuarterlyReportA2015FB2Entity.GetCellValue("3", "2", false);
                            int indexRowNOIn2 = 2;
                            foreach (KeyValuePair<string, string> itemK in dicSDSACSFL["SDSALDHYDM"])
                            {
                                if (itemK.Value == name)
                                    dtMX2.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dtMX2.NewRow(), name, indexRowNOIn2.ToString(), item));
                                else
                                    dtMX2.Rows.Add(IninNullRowNameFor2015SDS_A_FB2(dtMX2.NewRow(), itemK.Value, indexRowNOIn2.ToString()));
                                indexRowNOIn2++;
                            }
                            break;
                        case 0:
                            temp = true;
                            dtMX2.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dtMX2.NewRow(), "一、重要行业固定资产", item.HC.ToString(), item));
                            break;
                        case 4:
                            temp = true;
                            dtMX2.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dtMX2.NewRow(), "二、其他行业研发设备", "8", item));
                            break;
                        case 7:
                            temp = true;
                            dtMX2.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dtMX2.NewRow(), item.XM, "9", item));
                            break;
                        case 8:
                            temp = true;
                            dtMX2.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dtMX2.NewRow(), "   （一）单位价值不超过100万元的研发仪器、设备", "10", item));
                            break;
                        case 9:
                            // Position 9 is printed as a synthetic entity built from grid rows 9
                            // and 10, columns 5 to 21. Columns 5 to 7 print *, and the other
                            // columns print the sum formatted with N. For example, 1200 and 300
                            // give 1500.00 with the culture's group separator. double.Parse throws
                            // on an empty or non-numeric cell.
                            QuarterlyReportA2015FB2Entity temp10 = new QuarterlyReportA2015FB2Entity();

                            for (int i = 5; i <= 21; i++)
                            {
                                double value1 = double.Parse(mdgQuarterlyReportA2015FB2Entity.GetCellValue(i.ToString(), indexRowNO.ToString(), false));
                                double value2 = double.Parse(mdgQuarterlyReportA2015FB2Entity.GetCellValue(i.ToString(), (indexRowNO + 1).ToString(), false));
                                string temp11 = (value1 + value2).ToString("N");
                                switch (i)
                                {
                                    case 5:
                                        temp10.FWJZWYZ = "*"; break;
                                    case 6:
                                        temp10.FWJZWBQZJE = "*"; break;
                                    case 7:
                                        temp10.FWJZWLJZJE = "*"; break;
                                    case 8:
                                        temp10.JQSBHQTGDZCYZ = temp11; break;
                                    case 9:
                                        temp10.JQSBHQTGDZCBQZJE = temp11; break;
                                    case 10:
                                        temp10.JQSBHQTGDZCLJZJE = temp11; break;
                                    case 11:
                                        temp10.HJYZ = temp11; break;
                                    case 12:
                                        temp10.HJBQZJEKJZJE = temp11; break;
                                    case 13:
                                        temp10.HJBQZJEZCZJE = temp11; break;
                                    case 14:
                                        temp10.HJBQZJESSJSZJE = temp11; break;
                                    case 15:
                                        temp10.HJBQZJENSTZE = temp11; break;
                                    case 16:
                                        temp10.HJBQZJEJSZJYHTJE = temp11; break;
                                    case 17:
                                        temp10.HJLJZJEKJZJE = temp11; break;
                                    case 18:
                                        temp10.HJLJZJEZCZJE = temp11; break;
                                    case 19:
                                        temp10.HJLJZJESSJSZJE = temp11; break;
                                    case 20:
                                        temp10.HJLJZJENSTZE = temp11; break;
                                    case 21:
                                        temp10.HJLJZJEJSZJTJE = temp11; break;
                                }
                            }
                            temp = true;
                            dtMX2.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dtMX2.NewRow(), "   其中：六大行业小型微利企业研发和生产经营共用的仪器、设备", "11", temp10));
                            break;
                        case 11:
                            temp = true;
                            dtMX2.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dtMX2.NewRow(), "   （二）单位价值不超过5000元的固定资产", "12", item));
                            break;
                        case 14:
                            temp = true;
                            dtMX2.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dtMX2.NewRow(), item.XM, "13", item));
                            break;
                        default:
                            break;
                    }
                    // indexRowNO moves on for every entry, including those that produce no row, so
                    // the case labels always refer to raw DataSource positions.
                    indexRowNO++;
                }

                #region
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(dtMX2);

                listCell.Add(new CellEntity { CellValue = ds2.Tables[0], CellDataType = DataType.Dataset, ParameterName = "Data2015_GDZC" });
                #endregion

                // The title is shared with the other fixed-asset builders, so only one of them may
                // add to a given dictionary.
                listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015_SDS_A_MX2.rdlc", CellEntities = listCell, ReportName = "固定资产加速折旧(扣除)明细表" });

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Copies every FB3 entry into a table of the same four-column shape used for FB1, with no
        /// ID-based text changes.
        /// </summary>
        Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_MX3(Dictionary<string, PrintPreviewEntity> listReport, string SKSSQ)
        {
            try
            {
                #region
                List<CellEntity> listCell = new List<CellEntity>();

                DataTable2014A_1DataTable dtMX3 = new DataTable2014A_1DataTable();
                foreach (var item in mdgQuarterlyReportA2015FB3Entity.DataSource)
                {
                    DataRow tempMx3 = dtMX3.NewRow();

                    tempMx3["ROW"] = item.HC;
                    tempMx3["Program"] = item.XM;
                    tempMx3["BQJE"] = item.BQJE;
                    tempMx3["LJJE"] = item.LJJE;
                    dtMX3.Rows.Add(tempMx3);
                }
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(dtMX3);

                listCell.Add(new CellEntity { CellValue = ds2.Tables[0], CellDataType = DataType.Dataset, ParameterName = "DATASDS_MX3" });

                listReport.Add("减免所得税额明细表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015_SDS_A_Y_MX3.rdlc", CellEntities = listCell, ReportName = "减免所得税额明细表" });
                #endregion
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies one FB2 entity's 17 amount properties into the GDZC table row under fixed column
        /// names, together with the given caption and line number. The row is returned still
        /// detached, and the caller adds it to the table.
        /// </summary>
        private static DataRow InitValueRowNameFor2015SDS_A_FB2(DataRow tempMx2, string ProjectName, string HC, QuarterlyReportA2015FB2Entity item)
        {
            tempMx2["Project"] = ProjectName;
            tempMx2["HC"] = HC;
            tempMx2["JZ_YZ"] = item.FWJZWYZ;
            tempMx2["JZ_BQZJ"] = item.FWJZWBQZJE;
            tempMx2["JZ_LJZJ"] = item.FWJZWLJZJE;
            tempMx2["JQSB_YZ"] = item.JQSBHQTGDZCYZ;
            tempMx2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE;
            tempMx2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
            tempMx2["HJ_YZ"] = item.HJYZ;
            tempMx2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE;
            tempMx2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE;
            tempMx2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE;
            tempMx2["BQZJE_NATZE"] = item.HJBQZJENSTZE;
            tempMx2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
            tempMx2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE;
            tempMx2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE;
            tempMx2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE;
            tempMx2["LJZJE_NSTZE"] = item.HJLJZJENSTZE;
            tempMx2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
            return tempMx2;
        }

        /// <summary>
        /// Used when SBRQ is before the cut-off. Every FB2 grid entry becomes one table row in
        /// DataSource order. HC is numbered 1, 2, 3 and so on by position rather than taken from
        /// the entity, and Project is the entity's XM. The unused parameter matches the signature
        /// of the other builders.
        /// </summary>
        Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_MX2_After(Dictionary<string, PrintPreviewEntity> listReport, string p)
        {
            try
            {

                List<CellEntity> listCell = new List<CellEntity>();
                int indexRowNO = 1;
                DataTable2015_SDS_A_Y_GDZCDataTable dtMX2 = new DataTable2015_SDS_A_Y_GDZCDataTable();
                foreach (var item in mdgQuarterlyReportA2015FB2Entity.DataSource)
                {
                    DataRow tempMx2 = dtMX2.NewRow();
                    tempMx2["HC"] = indexRowNO.ToString();
                    tempMx2["Project"] = item.XM;
                    tempMx2["JZ_YZ"] = item.FWJZWYZ;
                    tempMx2["JZ_BQZJ"] = item.FWJZWBQZJE;
                    tempMx2["JZ_LJZJ"] = item.FWJZWLJZJE;
                    tempMx2["JQSB_YZ"] = item.JQSBHQTGDZCYZ;
                    tempMx2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE;
                    tempMx2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
                    tempMx2["HJ_YZ"] = item.HJYZ;
                    tempMx2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE;
                    tempMx2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE;
                    tempMx2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE;
                    tempMx2["BQZJE_NATZE"] = item.HJBQZJENSTZE;
                    tempMx2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
                    tempMx2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE;
                    tempMx2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE;
                    tempMx2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE;
                    tempMx2["LJZJE_NSTZE"] = item.HJLJZJENSTZE;
                    tempMx2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
                    dtMX2.Rows.Add(tempMx2);
                    indexRowNO++;
                }

                #region
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(dtMX2);

                listCell.Add(new CellEntity { CellValue = ds2.Tables[0], CellDataType = DataType.Dataset, ParameterName = "Data2015_GDZC" });
                #endregion

                listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015_SDS_A_MX2.rdlc", CellEntities = listCell, ReportName = "固定资产加速折旧(扣除)明细表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Blank counterpart of InitValueRowNameFor2015SDS_A_FB2: it sets the caption and line
        /// number and puts an empty string, not DBNull, into all 17 amount columns.
        /// </summary>
        private static DataRow IninNullRowNameFor2015SDS_A_FB2(DataRow tempMx2, string ProjectName, string HC)
        { 
            var nullStr = "";
            tempMx2["Project"] = ProjectName;
            tempMx2["HC"] = HC;
            tempMx2["JZ_YZ"] = nullStr;
            tempMx2["JZ_BQZJ"] = nullStr;
            tempMx2["JZ_LJZJ"] = nullStr;
            tempMx2["JQSB_YZ"] = nullStr;
            tempMx2["JQSB_BQZJ"] = nullStr;
            tempMx2["JQSB_LJZJ"] = nullStr;
            tempMx2["HJ_YZ"] = nullStr;
            tempMx2["BQZJE_KJZJE"] = nullStr;
            tempMx2["BQZJE_ZCZJE"] = nullStr;
            tempMx2["BQZJE_SSJSZJE"] = nullStr;
            tempMx2["BQZJE_NATZE"] = nullStr;
            tempMx2["BQZJE_JSZJYHTJE"] = nullStr;
            tempMx2["LJZJE_KJZJE"] = nullStr;
            tempMx2["LJZJE_ZCZJE"] = nullStr;
            tempMx2["LJZJE_SSJSZJE"] = nullStr;
            tempMx2["LJZJE_NSTZE"] = nullStr;
            tempMx2["LJEJE_JSZJYHTJE"] = nullStr;
            return tempMx2;
        }
        #endregion

        #region 导出Excel
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <returns></returns>
        void ExportExcelIncomeTaxA(string savePath)
        {
            try
            {
                // The save path's extension picks the workbook type: .xls opens an HSSF template
                // and .xlsx an XSSF one. The Common helpers that take both workbook variables act
                // on whichever one is non-null.
                string extension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook hssfWorkbook = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet sheet = null;
                ISheet hjSheet = null;
                ISheet fjSheet = null;
                string templetPath = "";
                DateTime SSRQ = SBRQ;
                DateTime re = Convert.ToDateTime("2015-12-04");
                // t below 0 means SBRQ is before the cut-off. Only .xls has two templates. .xlsx
                // always opens the first one, whose fixed-asset sheet uses the row-per-entity
                // layout, which is why the fixed-asset section below also checks xssfworkbook.
                int t = SSRQ.CompareTo(re);
                switch (extension)
                {
                    case ".xls": if (t < 0)
                        {
                            templetPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\所得税A类（季报，2015）导出模板.xls";
                        }
                        else { templetPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\所得税A类金三（季报，2015）导出模板.xls"; }
                        hssfWorkbook = Common.ExcelOpen_97_2003(templetPath); break;
                    case ".xlsx": templetPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\所得税A类（季报，2015）导出模板.xlsx"; xssfworkbook = Common.ExcelOpen_2007(templetPath); break;
                    default: break;
                }

                // sheet is reset before each lookup, so that when no workbook was opened it is
                // null rather than the previous section's sheet.
                sheet = null;
                if (hssfWorkbook != null)
                {
                    // Each section looks up its sheet by name, fills it when its tab is visible,
                    // and otherwise removes it from the workbook. The saved file therefore holds
                    // only the schedules present on screen.
                    sheet = hssfWorkbook.GetSheet("企业所得税月(季)度预缴纳税申报表(A类，2015年版)");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("企业所得税月(季)度预缴纳税申报表(A类，2015年版)");
                }
                if (tiQuarterlyReportA2014.Visibility == System.Windows.Visibility.Visible)
                {
                    // NPOI's GetRow returns null for a row the template does not define, while
                    // CREATE_NULL_AS_BLANK only covers missing cells. Every row written here must
                    // therefore already exist in the template.
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间：" + tbQYSDS_YJD_A_2014_SKSSQ.Text);
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + tbQYSDS_YJD_A_2014_NSRSBH.Text);
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称:" + tbQYSDS_YJD_A_2014_NSRMC.Text);

                    // Grid entry i goes to sheet row i+6, with BNJE in column 5 and LJJE in column
                    // 6. For example, 34 entries fill rows 6 to 39.
                    for (int i = 0; i < mdgQuarterlyReportA2015Entity.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015Entity.DataSource[i].BNJE);
                        sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015Entity.DataSource[i].LJJE);
                    }

                    // Row 39, column 0 gets the small-enterprise line: two empty boxes when
                    // neither radio button is checked, otherwise ☑ on the checked one. IsChecked
                    // is bool?, hence the explicit comparisons with true and false.
                    if (ISXXWLQY.IsChecked == false && NOTXXWLQY.IsChecked == false)
                    {
                        sheet.GetRow(39).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业：    是 □      否 □");
                    }
                    if (ISXXWLQY.IsChecked == true)
                    {
                        sheet.GetRow(39).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业：     是 ☑      否 □");
                    }
                    if (NOTXXWLQY.IsChecked == true)
                    {
                        sheet.GetRow(39).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业：     是 □      否 ☑");
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfworkbook, sheet);
                }
                #region
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2015年版)");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2015年版)");
                }
                if (tiIncomeTaxAllocationTable2014MX.Visibility == System.Windows.Visibility.Visible)
                {
                    // The allocation sheet's period line is rebuilt from the separate start and
                    // end boxes, and the head-office name comes from the text box filled from
                    // ZJGMC.
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间：" + tbSSKSSJZ.Text + "至" + tbSSJSSJZ.Text);
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("总机构名称：" + txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text);

                    // Entries whose BES is delete are dropped here. The resulting count drives the
                    // branch loop and the position of the totals row, while the cell values are
                    // read from the grid's DataSource by the same index.
                    List<IncomeTaxAllocationTable2014MX2Entity> list2014MX2Entity = mdgIncomeTaxAllocationTable2014MX2Entity.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.delete).ToList();

                    // Head-office rows start at sheet row 5, with ZJGNSRSBH in column 0, YNSDSE in
                    // 2, ZJGFTSDSE in 3, ZJGCZJZFPSDSE in 5 and FZJGFTSDSE in 7.
                    for (int i = 0; i < mdgIncomeTaxAllocationTable2014MX1Entity.DataSource.Count; i++)
                    {

                        sheet.GetRow(i + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX1Entity.DataSource[i].ZJGNSRSBH);
                        sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX1Entity.DataSource[i].YNSDSE);
                        sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX1Entity.DataSource[i].ZJGFTSDSE);
                        sheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX1Entity.DataSource[i].ZJGCZJZFPSDSE);
                        sheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX1Entity.DataSource[i].FZJGFTSDSE);
                    }
                    for (int i = 0; i < list2014MX2Entity.Count; i++)
                    {
                        // The template provides the first branch row at sheet row 8. From the
                        // second branch on, Common.ExcelAddRow is called for row i+8 with 8 before
                        // writing. With three branches, rows 8, 9 and 10 are filled.
                        if (i != 0)
                        {
                            Common.ExcelAddRow(sheet, i + 8, 8);
                        }
                        sheet.GetRow(i + 8).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue((i + 1).ToString());
                        sheet.GetRow(i + 8).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.DataSource[i].FZJGNSRSBH);
                        sheet.GetRow(i + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.DataSource[i].FZJGMC);
                        sheet.GetRow(i + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.DataSource[i].YYSR);
                        sheet.GetRow(i + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.DataSource[i].ZGXQ);
                        sheet.GetRow(i + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.DataSource[i].ZCZE);
                        sheet.GetRow(i + 8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.DataSource[i].FPBL);
                        sheet.GetRow(i + 8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.DataSource[i].XSDFJMFD);
                        sheet.GetRow(i + 8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.DataSource[i].XSDFJMJE);
                        sheet.GetRow(i + 8).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.DataSource[i].FPSDSE);
                    }
                    // The totals row comes right after the last branch; with three branches, index
                    // is 11. Its values come from the grid's footer cells, columns 2 to 9 of
                    // footer row 0, and are not recomputed from the entries.
                    int index = list2014MX2Entity.Count + 8;
                    Common.ExcelAddRow(sheet, index, 8);

                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    sheet.GetRow(index).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("-");
                    sheet.GetRow(index).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("2", "0", false));
                    sheet.GetRow(index).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("3", "0", false));
                    sheet.GetRow(index).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("4", "0", false));
                    sheet.GetRow(index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("5", "0", false));
                    sheet.GetRow(index).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("6", "0", false));
                    sheet.GetRow(index).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("7", "0", false));
                    sheet.GetRow(index).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("8", "0", false));
                    sheet.GetRow(index).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("9", "0", false));

                    // The 附加 sheet holds four note lines. Rows 0 to 2 are copied below the totals
                    // as two-part lines: cell 0 of the note row goes into merged columns 0 to 4,
                    // and cell 4 goes into merged columns 5 to 9. GetCell without a policy returns
                    // null for a missing cell, so those note cells must exist.
                    fjSheet = null;
                    if (hssfWorkbook != null)
                    {
                        fjSheet = hssfWorkbook.GetSheet("附加");
                    }
                    if (xssfworkbook != null)
                    {
                        fjSheet = xssfworkbook.GetSheet("附加");
                    }
                    //hj1
                    index = index + 1;
                    Common.ExcelAddRow(sheet, index, 1);
                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(0).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfWorkbook, xssfworkbook, sheet, index, 0, index, 4, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(0).GetCell(4).ToString());
                    Common.ExcelMergeCells(hssfWorkbook, xssfworkbook, sheet, index, 5, index, 9, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    // The new cells copy BorderRight from sheet row 5, column 3, a head-office
                    // data cell. NPOI cell styles are shared objects, so changing a border here
                    // also changes every other cell that uses the same style. Only the third note
                    // line also gets bottom borders.
                    sheet.GetRow(index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderLeft = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    //hj2
                    index = index + 1;
                    Common.ExcelAddRow(sheet, index, 1);
                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(1).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfWorkbook, xssfworkbook, sheet, index, 0, index, 4, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(1).GetCell(4).ToString());
                    Common.ExcelMergeCells(hssfWorkbook, xssfworkbook, sheet, index, 5, index, 9, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderLeft = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    //hj3
                    index = index + 1;
                    Common.ExcelAddRow(sheet, index, 1);
                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(2).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfWorkbook, xssfworkbook, sheet, index, 0, index, 4, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(2).GetCell(4).ToString());
                    Common.ExcelMergeCells(hssfWorkbook, xssfworkbook, sheet, index, 5, index, 9, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderLeft = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderBottom = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderBottom = sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    //hj4
                    index = index + 1;
                    Common.ExcelAddRow(sheet, index, 1);
                    // The fourth note goes alone into column 9 of its own row, with no merge and
                    // no border changes.
                    sheet.GetRow(index).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(3).GetCell(0).ToString());
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfworkbook, sheet);
                }
                #endregion
                #region
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("不征税收入和税基类减免应纳税所得额明细表");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("不征税收入和税基类减免应纳税所得额明细表");
                }
                if (tiQuarterlyReportA2015FB1.Visibility == System.Windows.Visibility.Visible)
                {
                    // FB1 entry i goes to sheet row i+3, with BQJE in column 2 and LJJE in column
                    // 3.
                    for (int i = 0; i < mdgQuarterlyReportA2015FB1Entity.DataSource.Count; i++)
                    {

                        // For the eight IDs that carry a reduction code, the template's own item
                        // text in column 1 is kept and | plus JMXZDM is appended, matching
                        // Fill2015SDS_A_MX1.
                        if (mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 12 || mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 13 || mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 28 || mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 29 || mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 18 || mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 32 || mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 33 || mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 34)
                        {
                            sheet.GetRow(i + 3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet.GetRow(i + 3).Cells[1].ToString() + "|" + mdgQuarterlyReportA2015FB1Entity.DataSource[i].JMXZDM);
                        }
                        sheet.GetRow(i + 3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB1Entity.DataSource[i].BQJE);
                        sheet.GetRow(i + 3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB1Entity.DataSource[i].LJJE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfworkbook, sheet);
                }
                #endregion
                #region
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("固定资产加速折旧(扣除)明细表");

                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("固定资产加速折旧(扣除)明细表");
                }
                if (tiQuarterlyReportA2015FB2.Visibility == System.Windows.Visibility.Visible)
                {
                    // Row-per-entity layout, used before the cut-off or for any .xlsx: the 17
                    // amount properties go into columns 2 to 18, starting at sheet row 6.
                    if (t < 0 || xssfworkbook != null)
                    {
                        if (tiQuarterlyReportA2015FB2.Visibility == System.Windows.Visibility.Visible)
                        {
                            for (int i = 0; i < mdgQuarterlyReportA2015FB2Entity.DataSource.Count; i++)
                            {
                                sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWYZ);
                                sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWBQZJE);
                                sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWLJZJE);
                                sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCYZ);
                                sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCBQZJE);
                                sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCLJZJE);
                                sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJYZ);
                                sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEKJZJE);
                                sheet.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEZCZJE);
                                sheet.GetRow(i + 6).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJESSJSZJE);
                                sheet.GetRow(i + 6).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJENSTZE);
                                sheet.GetRow(i + 6).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEJSZJYHTJE);
                                sheet.GetRow(i + 6).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEKJZJE);
                                sheet.GetRow(i + 6).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEZCZJE);
                                sheet.GetRow(i + 6).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJESSJSZJE);
                                sheet.GetRow(i + 6).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJENSTZE);
                                sheet.GetRow(i + 6).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEJSZJTJE);
                            }
                        }
                        else
                        {
                            Common.ExcelRemoveSheet(hssfWorkbook, xssfworkbook, sheet);
                        }
                    }
                    else
                    {
                        if (tiQuarterlyReportA2015FB2.Visibility == System.Windows.Visibility.Visible)
                        {
                            // The later .xls layout writes the item texts of entries 1 and 8 into
                            // column 1 of rows 7 and 14, as Fill2015SDS_A_FB2_JS does for print.
                            // It also shifts every amount one column right, into columns 3 to 19.
                            sheet.GetRow(7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[1].XM);
                            sheet.GetRow(14).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[8].XM);

                            for (int i = 0; i < mdgQuarterlyReportA2015FB2Entity.DataSource.Count; i++)
                            {
                                sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWYZ);
                                sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWBQZJE);
                                sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWLJZJE);
                                sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCYZ);
                                sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCBQZJE);
                                sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCLJZJE);
                                sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJYZ);
                                sheet.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEKJZJE);
                                sheet.GetRow(i + 6).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEZCZJE);
                                sheet.GetRow(i + 6).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJESSJSZJE);
                                sheet.GetRow(i + 6).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJENSTZE);
                                sheet.GetRow(i + 6).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEJSZJYHTJE);
                                sheet.GetRow(i + 6).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEKJZJE);
                                sheet.GetRow(i + 6).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEZCZJE);
                                sheet.GetRow(i + 6).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJESSJSZJE);
                                sheet.GetRow(i + 6).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJENSTZE);
                                sheet.GetRow(i + 6).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEJSZJTJE);
                            }
                        }
                        else
                        {
                            Common.ExcelRemoveSheet(hssfWorkbook, xssfworkbook, sheet);
                        }
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfworkbook, sheet);
                }
                #endregion
                #region
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("减免所得税额明细表");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("减免所得税额明细表");
                }
                if (tiQuarterlyReportA2015FB3.Visibility == System.Windows.Visibility.Visible)
                {
                    // FB3 entry i goes to sheet row i+3, with BQJE in column 2 and LJJE in column
                    // 3, the same placement as FB1.
                    for (int i = 0; i < mdgQuarterlyReportA2015FB3Entity.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB3Entity.DataSource[i].BQJE);
                        sheet.GetRow(i + 3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB3Entity.DataSource[i].LJJE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfworkbook, sheet);
                }
                #endregion
                #region 居民企业参股外国企业信息报告表              
                // Looks up both the report sheet and 格式模版, whose rows 9 to 30 supply row styles
                // and fixed texts. These lookups run whether or not the tab is visible, and the
                // final removal after this region uses the fjSheet set here.
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("居民企业参股外国企业信息报告表");
                    fjSheet = hssfWorkbook.GetSheet("格式模版");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("居民企业参股外国企业信息报告表");
                    fjSheet = xssfworkbook.GetSheet("格式模版");
                }
                if (tiM_SB_JMQYCGWGQYXXBGB.Visibility == System.Windows.Visibility.Visible)
                {
                    // rowSheet is the next free sheet row and moves down section by section. Each
                    // detail list is followed by the next section's heading rows copied from 格式模版.
                    // For example, with 2 MX1, 1 MX2 and no MX3 or MX4 entries: MX1 fills rows 10
                    // and 11, headings 12 and 13, MX2 row 14, headings 15 to 17, MX3 headings 18
                    // and 19, and the footer rows 20 to 30.
                    int rowSheet = 10;
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbSSRQ.Content.ToString());
                    // Company name and number again come from App.SelectedQYXX, matching what the
                    // tab shows.
                    sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                    sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                    sheet.GetRow(5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtWGQYMC.Text.Trim());
                    sheet.GetRow(5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtCLD.Text.Trim());
                    sheet.GetRow(6).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtWGQYMC_WW.Text.Trim());
                    sheet.GetRow(6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtCLD_WW.Text.Trim());
                    sheet.GetRow(7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtWGQYSH.Text.Trim());
                    sheet.GetRow(7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZYYWLX.Text.Trim());
                    sheet.GetRow(7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtBGRCGBL.Text.Trim());

                    List<JMQYCGWGQYXXBGB_MX1Entity> mx1 = rdgJMQYCGWGQYXXBGB_MX1.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.delete).ToList();
                    List<JMQYCGWGQYXXBGB_MX2Entity> mx2 = rdgJMQYCGWGQYXXBGB_MX2.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.delete).ToList();
                    List<JMQYCGWGQYXXBGB_MX3Entity> mx3 = rdgJMQYCGWGQYXXBGB_MX3.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.delete).ToList();
                    List<JMQYCGWGQYXXBGB_MX4Entity> mx4 = rdgJMQYCGWGQYXXBGB_MX4.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.delete).ToList();

                    for (int i = 0; i < mx1.Count; i++)
                    {
                        // The local ExcelAddRow recreates the row and copies height and cell
                        // styles from 格式模版 row 9, so each data row gets the same look however many
                        // there are. The values are written afterwards.
                        ExcelAddRow(sheet, rowSheet + i, fjSheet.GetRow(9));
                        sheet.GetRow(i + rowSheet).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx1[i].CGGDMC);
                        sheet.GetRow(i + rowSheet).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx1[i].CGGDMC_WW);
                        sheet.GetRow(i + rowSheet).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx1[i].JZDHCLD);
                        sheet.GetRow(i + rowSheet).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx1[i].JZDHCLD_WW);
                        sheet.GetRow(i + rowSheet).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx1[i].CGLXValue);
                        sheet.GetRow(i + rowSheet).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx1[i].CGBL);
                        // The date is written only when present, formatted as yyyy年MM月dd日;
                        // Convert.ToDateTime throws on text it cannot parse.
                        if (!string.IsNullOrEmpty(mx1[i].QSRQ)) sheet.GetRow(i + rowSheet).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToDateTime(mx1[i].QSRQ).ToString("yyyy年MM月dd日"));
                    }

                    rowSheet = rowSheet + mx1.Count;
                    ExcelAddRow(sheet, rowSheet, fjSheet.GetRow(10));
                    ExcelAddRow(sheet, rowSheet + 1, fjSheet.GetRow(11));
                    // The first heading row spans columns 0 to 6. In the column-heading row below
                    // it, columns 5 and 6 are merged.
                    ExcelMergeCells(sheet, rowSheet, rowSheet, 0, 6);
                    ExcelMergeCells(sheet, rowSheet + 1, rowSheet + 1, 5, 6);
                    // Fixed texts are copied from the same 格式模版 rows that supply the styles.
                    // StringCellValue throws for a cell that does not hold text, so those template
                    // cells must contain strings.
                    sheet.GetRow(rowSheet).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(10).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(11).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(11).Cells[1].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(11).Cells[2].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(11).Cells[3].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(11).Cells[4].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(11).Cells[5].StringCellValue);
                    rowSheet = rowSheet + 2;

                    for (int i = 0; i < mx2.Count; i++)
                    {
                        ExcelAddRow(sheet, rowSheet + i, fjSheet.GetRow(12));
                        string RZRQ_Q = "";
                        string RZRQ_Z = "";
                        // These dates use yyyy/MM/dd, unlike the yyyy年MM月dd日 used in print. A
                        // missing end leaves just the start followed by 至, and a missing start
                        // leaves 至 followed by the end.
                        if (!string.IsNullOrEmpty(mx2[i].RZRQ_Q)) RZRQ_Q = Convert.ToDateTime(mx2[i].RZRQ_Q).ToString("yyyy/MM/dd");
                        if (!string.IsNullOrEmpty(mx2[i].RZRQ_Z)) RZRQ_Z = Convert.ToDateTime(mx2[i].RZRQ_Z).ToString("yyyy/MM/dd");
                        // Each tenure row merges columns 5 and 6 to hold the date range.
                        ExcelMergeCells(sheet, rowSheet + i, rowSheet + i, 5, 6);
                        sheet.GetRow(i + rowSheet).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2[i].ZGJMGRXM);
                        sheet.GetRow(i + rowSheet).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2[i].ZGJNCZD);
                        sheet.GetRow(i + rowSheet).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2[i].ZJZLValue);
                        sheet.GetRow(i + rowSheet).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2[i].SFSBH);
                        sheet.GetRow(i + rowSheet).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2[i].ZW);
                        sheet.GetRow(i + rowSheet).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(RZRQ_Q + "至" + RZRQ_Z);
                    }

                    rowSheet = rowSheet + mx2.Count;
                    // Three heading rows precede the MX3 list. The first two span columns 0 to 6,
                    // and the third merges columns 3 to 4 and 5 to 6.
                    ExcelAddRow(sheet, rowSheet, fjSheet.GetRow(13));
                    ExcelMergeCells(sheet, rowSheet, rowSheet, 0, 6);
                    ExcelAddRow(sheet, rowSheet + 1, fjSheet.GetRow(14));
                    ExcelMergeCells(sheet, rowSheet + 1, rowSheet + 1, 0, 6);
                    ExcelAddRow(sheet, rowSheet + 2, fjSheet.GetRow(15));
                    ExcelMergeCells(sheet, rowSheet + 2, rowSheet + 2, 3, 4);
                    ExcelMergeCells(sheet, rowSheet + 2, rowSheet + 2, 5, 6);
                    sheet.GetRow(rowSheet).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(13).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(14).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(15).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(15).Cells[1].StringCellValue);
                    sheet.GetRow(rowSheet + 2).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(15).Cells[2].StringCellValue);
                    sheet.GetRow(rowSheet + 2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(15).Cells[3].StringCellValue);
                    sheet.GetRow(rowSheet + 2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(15).Cells[5].StringCellValue);
                    rowSheet = rowSheet + 3;

                    for (int i = 0; i < mx3.Count; i++)
                    {
                        // Each MX3 row uses the style of 格式模版 row 16 and merges columns 3 to 4 and
                        // 5 to 6. The two share amounts are written into columns 3 and 5, the left
                        // cell of each merged span.
                        ExcelAddRow(sheet, i + rowSheet, fjSheet.GetRow(16));
                        ExcelMergeCells(sheet, rowSheet + i, rowSheet + i, 3, 4);
                        ExcelMergeCells(sheet, rowSheet + i, rowSheet + i, 5, 6);
                        sheet.GetRow(i + rowSheet).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx3[i].BSGGFLXValue);
                        if (!string.IsNullOrEmpty(mx3[i].JYRQ)) sheet.GetRow(i + rowSheet).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToDateTime(mx3[i].JYRQ).ToString("yyyy年MM月dd日"));
                        sheet.GetRow(i + rowSheet).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx3[i].SGFS);
                        sheet.GetRow(i + rowSheet).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx3[i].SGQCGFE);
                        sheet.GetRow(i + rowSheet).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx3[i].SGHCGFE);
                    }

                    rowSheet = rowSheet + mx3.Count;
                    // Two heading rows precede the MX4 list, laid out like the MX3 headings but
                    // without the middle row.
                    ExcelAddRow(sheet, rowSheet, fjSheet.GetRow(17));
                    ExcelAddRow(sheet, rowSheet + 1, fjSheet.GetRow(18));
                    ExcelMergeCells(sheet, rowSheet, rowSheet, 0, 6);
                    ExcelMergeCells(sheet, rowSheet + 1, rowSheet + 1, 3, 4);
                    ExcelMergeCells(sheet, rowSheet + 1, rowSheet + 1, 5, 6);
                    sheet.GetRow(rowSheet).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(17).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(18).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(18).Cells[1].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(18).Cells[2].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(18).Cells[3].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(18).Cells[5].StringCellValue);
                    rowSheet = rowSheet + 2;

                    for (int i = 0; i < mx4.Count; i++)
                    {
                        // MX4 rows copy the layout of the MX3 rows, using 格式模版 row 19 as their
                        // style source.
                        ExcelAddRow(sheet, i + rowSheet, fjSheet.GetRow(19));
                        ExcelMergeCells(sheet, rowSheet + i, rowSheet + i, 3, 4);
                        ExcelMergeCells(sheet, rowSheet + i, rowSheet + i, 5, 6);
                        sheet.GetRow(i + rowSheet).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx4[i].BCZGFLXValue);
                        if (!string.IsNullOrEmpty(mx4[i].CZRQ)) sheet.GetRow(i + rowSheet).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToDateTime(mx4[i].CZRQ).ToString("yyyy年MM月dd日"));
                        sheet.GetRow(i + rowSheet).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx4[i].CZFS);
                        sheet.GetRow(i + rowSheet).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx4[i].CZQCGFE);
                        sheet.GetRow(i + rowSheet).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx4[i].CZHCGFE);
                    }

                    rowSheet = rowSheet + mx4.Count;
                    // Eleven footer rows are copied from 格式模版 rows 20 to 30. Footer row 7 spans
                    // columns 0 to 6, and every other footer row is split into columns 0 to 4 and
                    // 5 to 6.
                    for (int i = 0; i < 11; i++)
                    {
                        ExcelAddRow(sheet, rowSheet + i, fjSheet.GetRow(20 + i));
                        if (i == 7)
                        {
                            ExcelMergeCells(sheet, rowSheet + i, rowSheet + i, 0, 6);
                        }
                        else
                        {
                            ExcelMergeCells(sheet, rowSheet + i, rowSheet + i, 0, 4);
                            ExcelMergeCells(sheet, rowSheet + i, rowSheet + i, 5, 6);
                        }
                    }
                    // Text is copied only from template rows 20, 21, 23, 25, 27, 28 and 30. The
                    // other footer rows keep only their style and height.
                    sheet.GetRow(rowSheet).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(20).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(21).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(23).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(23).Cells[5].StringCellValue);
                    sheet.GetRow(rowSheet + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(25).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(25).Cells[5].StringCellValue);
                    sheet.GetRow(rowSheet + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(27).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 8).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(28).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(28).Cells[5].StringCellValue);
                    sheet.GetRow(rowSheet + 10).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(30).Cells[0].StringCellValue);
                    sheet.GetRow(rowSheet + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fjSheet.GetRow(30).Cells[5].StringCellValue);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfworkbook, sheet);
                }
                #endregion
                // fjSheet now refers to 格式模版, looked up above whenever a workbook was opened, so
                // this removes that helper sheet before the file is written.
                Common.ExcelRemoveSheet(hssfWorkbook, xssfworkbook, fjSheet);
                // Sheet 0 is selected and protection applied before ExcelSave, because changes
                // made after the save would not reach the file on disk.
                Common.ExcelSetSelectedSheetIndex(hssfWorkbook, xssfworkbook, 0);
                Common.ExcelSetProtect(hssfWorkbook, xssfworkbook);
                Common.ExcelSave(hssfWorkbook, xssfworkbook, savePath);
            }
            catch (Exception)
            {

                throw;
            }
        }

        //添加行，增加一个复制行的属性
        private IRow ExcelAddRow(ISheet sheet, int row, IRow oldRow)
        {
            try
            {
                // sheet.CreateRow replaces any row already at that index, so the target starts
                // empty. Only the height and each cell's style are copied, not the values. Cell i
                // of the new row takes the style of the i-th physical cell of oldRow. The style
                // objects are shared with the template cells, which works because both sheets
                // belong to the same workbook.
                IRow currentRow = sheet.CreateRow(row);
                currentRow.Height = oldRow.Height;
                for (int i = 0; i < oldRow.Cells.Count; i++)
                {
                    ICell newCell = currentRow.GetCell(i, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    newCell.CellStyle = oldRow.Cells[i].CellStyle;
                }
                return currentRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static void ExcelMergeCells(ISheet sheet, int row1, int row2, int com1, int com2)
        {
            try
            {
                // CellRangeAddress takes first row, last row, first column, last column, all
                // zero-based and inclusive. So the arguments r, r, 5, 6 merge two cells of a
                // single row.
                CellRangeAddress range = new CellRangeAddress(row1, row2, com1, com2);
                sheet.AddMergedRegion(range);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        void NoteChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2)
        {
            // Writes an empty string into columns 2 to 18 of sheet rows 6 onward, one row for each
            // FB2 grid entry.
            for (int i = 0; i < rdgQuarterlyReportA2015FB2.DataSource.Count; i++)
            {
                sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
            }
        }

        void YESeChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> mdgQuarterlyReportA2015FB2Entity, int row, int num)
        {
            // Copies the 17 amount properties of FB2 entry row into columns 2 to 18 of sheet row
            // num, in the same column order as the row-per-entity export.
            sheet.GetRow(num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWYZ);
            sheet.GetRow(num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWBQZJE);
            sheet.GetRow(num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWLJZJE);
            sheet.GetRow(num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ);
            sheet.GetRow(num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE);
            sheet.GetRow(num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE);
            sheet.GetRow(num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ);
            sheet.GetRow(num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE);
            sheet.GetRow(num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE);
            sheet.GetRow(num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE);
            sheet.GetRow(num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE);
            sheet.GetRow(num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE);
            sheet.GetRow(num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE);
            sheet.GetRow(num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE);
            sheet.GetRow(num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE);
            sheet.GetRow(num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE);
            sheet.GetRow(num).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE);
        }

        void AddeChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> mdgQuarterlyReportA2015FB2Entity, int row, int num)
        {
            // Writes into sheet row num the sums of FB2 entries row and row+1 for columns 5 to 18,
            // formatted as 0.00. Columns 2 to 4 copy entry row's own values unchanged. An empty
            // string or * counts as 0; for example, 1200 and * give 1200.00.
            string temp = "";
            double value1 = 0;
            double value2 = 0;
            // value1 and value2 carry over from one column pair to the next. The first two tests
            // in each group reset them to 0 for empty or * text, and the next two parse real
            // numbers, so a stale value never leaks into the next sum.
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCYZ == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCYZ == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCYZ != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCYZ != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCYZ);
            double jqsb = value1 + value2;
            temp = jqsb.ToString("0.00");
            sheet.GetRow(num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWYZ);
            sheet.GetRow(num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWBQZJE);
            sheet.GetRow(num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWLJZJE);
            sheet.GetRow(num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCBQZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCBQZJE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCBQZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCBQZJE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCBQZJE);
            double bqzj = value1 + value2;
            temp = bqzj.ToString("0.00");
            sheet.GetRow(num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCLJZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCLJZJE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCLJZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCLJZJE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCLJZJE);
            double ljzj = value1 + value2;
            temp = ljzj.ToString("0.00");
            sheet.GetRow(num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJYZ == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJYZ == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJYZ != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJYZ != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJYZ);
            double hjyz = value1 + value2;
            temp = hjyz.ToString("0.00");
            sheet.GetRow(num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEKJZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEKJZJE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEKJZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEKJZJE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEKJZJE);
            double kjzj = value1 + value2;
            temp = kjzj.ToString("0.00");
            sheet.GetRow(num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEZCZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEZCZJE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEZCZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEZCZJE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEZCZJE);
            double zczj = value1 + value2;
            temp = zczj.ToString("0.00");
            sheet.GetRow(num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJESSJSZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJESSJSZJE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJESSJSZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJESSJSZJE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJESSJSZJE);
            double sszj = value1 + value2;
            temp = sszj.ToString("0.00");
            sheet.GetRow(num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJENSTZE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJENSTZE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJENSTZE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJENSTZE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJENSTZE);
            double nszj = value1 + value2;
            temp = nszj.ToString("0.00");
            sheet.GetRow(num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEJSZJYHTJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEJSZJYHTJE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEJSZJYHTJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEJSZJYHTJE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEJSZJYHTJE);
            double jsyhtz = value1 + value2;
            temp = jsyhtz.ToString("0.00");
            sheet.GetRow(num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEKJZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEKJZJE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEKJZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEKJZJE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEKJZJE);
            double ljkjz = value1 + value2;
            temp = ljkjz.ToString("0.00");
            sheet.GetRow(num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEZCZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEZCZJE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEZCZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEZCZJE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEZCZJE);
            double ljzcz = value1 + value2;
            temp = ljzcz.ToString("0.00");
            sheet.GetRow(num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJESSJSZJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJESSJSZJE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJESSJSZJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJESSJSZJE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJESSJSZJE);
            double ljsszj = value1 + value2;
            temp = ljsszj.ToString("0.00");
            sheet.GetRow(num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJENSTZE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJENSTZE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJENSTZE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJENSTZE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJENSTZE);
            double ljnsz = value1 + value2;
            temp = ljnsz.ToString("0.00");
            sheet.GetRow(num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE == "*") value1 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEJSZJTJE == "" || this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEJSZJTJE == "*") value2 = 0;
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE != "*") value1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE);
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEJSZJTJE != "" && this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEJSZJTJE != "*") value2 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEJSZJTJE);
            double ljjsjkz = value1 + value2;
            temp = ljjsjkz.ToString("0.00");
            sheet.GetRow(num).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp);
        }
    }
}
