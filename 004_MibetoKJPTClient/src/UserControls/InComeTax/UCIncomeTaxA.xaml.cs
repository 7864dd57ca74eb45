/*
 * Builds, loads and displays the grids of one quarterly income tax declaration form, and hands the
 * withholding action to a shared routine. DrawReport acts only when the status code is "01". It
 * looks for a saved declaration first locally, then through the server, and fills the header
 * controls and the ref status values. Data comes from one of three loaders, or blank grids from
 * ReportLoadingFromNull, in a dictionary keyed by grid name. ReportShow reads ten keys from that
 * dictionary, places each grid through SetReportPanel, and then runs the formulas, so the
 * dictionary must be filled before ReportShow is called.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Security.Cryptography.X509Certificates;

using Mibeto.KJPT.Client.Helper;
using Mibeto.KJPT.Common;
using Mibeto.KJPT.Common.Service;
using Mibeto.KJPT.Client.SBZB;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.PDF;
using Mibeto.KJPT.Client.Security;
using Mibeto.KJPT.Client.MibetoService;

namespace Mibeto.KJPT.Client.UserControls.InComeTax
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region 事件
        /// <summary>
        /// 报表_扣缴税款_事件Handler
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            // Any exception from the declaration routine is shown in the system error message box,
            // so none escapes the click handler.
            try
            {
                // Passes the already-paid amount control, this control, the period start and end
                // fields, and the literal "04" as it stands.
                Common.DeclarationAndCutPaymentMessage(ykkse, this, SSKSRQ, SSJSRQ, "04");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 报表
        /// <summary>
        /// TBZT and CZWDBH are outputs through ref. The apply key is built from
        /// App.SelectedQYXX.QYSH and the field this.SSJSRQ, not from the QYSH, SSKSRQ and SSJSRQ
        /// parameters.
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ,
           string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // Starts empty and is returned unchanged when no branch fills it.
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // Only "01" loads anything; for "00", "02" or any other code the result is an
                // empty dictionary and the ref values are left as the caller passed them.
                switch (SBZTBM)
                {
                    case "00":
                        break;
                    case "01":
                        //1.从本地获取IncomeTaxAEntity
                        string strSDSA_ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, this.SSJSRQ);
                        // First lookup is the local declaration master record, keyed by the apply
                        // key.
                        UC_SB_SBZBEntity sbzb = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(strSDSA_ApplyKey);
                        if (sbzb != null)
                        {
                            // The detail row is keyed by the master's ZJ, not by the apply key.
                            UC_SB_QYSDS_YJD_A_2014_BTEntity dSDSA = new UC_SB_QYSDS_YJD_A_2014_BTBLL().QueryUC_SB_QYSDS_YJD_A_2014_BTByGUID(sbzb.ZJ);
                            // If the master exists but this detail row does not, the method
                            // returns an empty dictionary and leaves TBZT and CZWDBH untouched;
                            // the server is not queried in that case.
                            if (dSDSA != null)
                            {
                                // A stored status of "0" is passed back as "1", and any other
                                // value is passed through. Example: stored "0" gives "1", stored
                                // "2" gives "2".
                                if (dSDSA.TBZT.Equals("0"))
                                    TBZT = "1";
                                else
                                    TBZT = dSDSA.TBZT;
                                CZWDBH = dSDSA.CZWDBH;
                                // The head-office name is written straight into the allocation
                                // table's name text box.
                                txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = dSDSA.ZJGMC;
                                // The local entity holds this flag as a string: only "1" checks
                                // the yes button, and any other value, null included, checks the
                                // no button.
                                if (dSDSA.ISXXWLQY == "1")
                                    ISXXWLQY.IsChecked = true;
                                else
                                    NOTXXWLQY.IsChecked = true;
                                // Headcount and total assets are kept as strings only when
                                // present; when null, these fields keep whatever earlier value
                                // they held.
                                if (dSDSA.CYRS != null)
                                    strSaveUserInputcyrs = dSDSA.CYRS.ToString();
                                if (dSDSA.ZCZE != null)
                                    strSaveUserInputzcze = dSDSA.ZCZE.ToString();
                                // Local data is loaded into editable grids (read-only false).
                                reportDictionary = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            // No local master was found, so the same apply key is looked up on the
                            // server.
                            SB_SBZBEntity _sbzb = ServerConfigManager.QuerySB_SBZBByGUID(strSDSA_ApplyKey);
                            if (_sbzb != null)
                            {
                                // The server detail row is also keyed by the master's ZJ.
                                SB_QYSDS_YJD_A_2014_BTEntity dSDSA = QuerySB_QYSDS_YJD_A_2014_BTByGUID(_sbzb.ZJ);
                                if (dSDSA != null)
                                {
                                    // Same status mapping as the local path: "0" becomes "1", and
                                    // other values pass through.
                                    if (dSDSA.TBZT.Equals("0"))
                                        TBZT = "1";

                                    else
                                        TBZT = dSDSA.TBZT;
                                    CZWDBH = dSDSA.CZWDBH;
                                    txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = dSDSA.ZJGMC;
                                    // The server entity holds the flag as a number, so it is
                                    // compared with 1 rather than "1".
                                    if (dSDSA.ISXXWLQY == 1)
                                        ISXXWLQY.IsChecked = true;
                                    else
                                        NOTXXWLQY.IsChecked = true;
                                    if (dSDSA.CYRS != null)
                                        strSaveUserInputcyrs = dSDSA.CYRS.ToString();
                                    if (dSDSA.ZCZE != null)
                                        strSaveUserInputzcze = dSDSA.ZCZE.ToString();
                                    // Server data goes through the Oracle loader, again editable.
                                    reportDictionary = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // Nothing was found locally or on the server: status "0", no
                                // document number, and blank grids built from the templates.
                                TBZT = "0";
                                CZWDBH = null;
                                reportDictionary = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                    case "02":
                        break;
                }
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Exceptions go on to the caller; throw ex makes the reported stack trace start at
                // this line.
                throw ex;
            }
        }

        /// <summary>
        /// Takes each grid out of the dictionary by key and casts it with as, so a grid of the
        /// wrong type becomes null here. A missing key throws. Each grid is placed into its panel
        /// row, shared formula lists are set, and formulas are run.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                #region FB_1 0
                rdgIncomeTaxA_FB1 = reportDictionary["IncomeTaxA_FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;
                this.SetReportPanel<QuarterlyReportA2015FB1Entity>(gIncomeTaxA_FB1, 3, rdgIncomeTaxA_FB1);
                // Marks the cell range "4,29:5,29" of the first attached table read-only after the
                // grid is placed.
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,29:5,29", true);
                #endregion
                #region FB_2 1
                rdgIncomeTaxA_FB2 = reportDictionary["IncomeTaxA_FB2"] as ReportDataGrid<QuarterlyReportA2015FB2Entity>;
                this.SetReportPanel<QuarterlyReportA2015FB2Entity>(gIncomeTaxA_FB2, 3, rdgIncomeTaxA_FB2);
                #endregion
                #region FB_3 2
                rdgIncomeTaxA_FB3 = reportDictionary["IncomeTaxA_FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;
                this.SetReportPanel<QuarterlyReportA2015FB3Entity>(gIncomeTaxA_FB3, 3, rdgIncomeTaxA_FB3);
                #endregion
                
                #region FZJGFPBMX1 3
                rdgIncomeTaxA_FZJGFPBMX1 = reportDictionary["IncomeTaxA_FZJGFPBMX1"] as ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity>;
                // Both allocation grids share the panel gIncomeTaxA_FZJGFPBMX, at rows 4 and 5.
                this.SetReportPanel<IncomeTaxAllocationTable2014MX1Entity>(gIncomeTaxA_FZJGFPBMX, 4, rdgIncomeTaxA_FZJGFPBMX1);
                #endregion
                #region FZJGFPBMX2 4
                rdgIncomeTaxA_FZJGFPBMX2 = reportDictionary["IncomeTaxA_FZJGFPBMX2"] as ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity>;
                this.SetReportPanel<IncomeTaxAllocationTable2014MX2Entity>(gIncomeTaxA_FZJGFPBMX, 5, rdgIncomeTaxA_FZJGFPBMX2);
                #endregion
                
                #region ZB  5
                rdgIncomeTaxA_ZB = reportDictionary["IncomeTaxA_ZB"] as ReportDataGrid<QuarterlyReportA2014Entity>;
                // The main table goes into its own panel at row 5.
                this.SetReportPanel<QuarterlyReportA2014Entity>(gIncomeTaxA_ZB, 5, rdgIncomeTaxA_ZB);
                #endregion
               
                #region MX_2014_JMQYCGWGQYXXBGB_MX1 8
                rdgJMQYCGWGQYXXBGB_MX1 = reportDictionary["JMQYCGWGQYXXBGB_MX1"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity>;
                // The four foreign-enterprise grids are stacked in one panel at rows 9, 11, 14 and
                // 16.
                this.SetReportPanel<JMQYCGWGQYXXBGB_MX1Entity>(gdJMQYCGWGQYBGB, 9, rdgJMQYCGWGQYXXBGB_MX1);
                #endregion
                #region MX_2014_JMQYCGWGQYXXBGB_MX2  9
                rdgJMQYCGWGQYXXBGB_MX2 = reportDictionary["JMQYCGWGQYXXBGB_MX2"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity>;
                this.SetReportPanel<JMQYCGWGQYXXBGB_MX2Entity>(gdJMQYCGWGQYBGB, 11, rdgJMQYCGWGQYXXBGB_MX2);
                #endregion
                #region MX_2014_JMQYCGWGQYXXBGB_MX3  10
                rdgJMQYCGWGQYXXBGB_MX3 = reportDictionary["JMQYCGWGQYXXBGB_MX3"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity>;
                this.SetReportPanel<JMQYCGWGQYXXBGB_MX3Entity>(gdJMQYCGWGQYBGB, 14, rdgJMQYCGWGQYXXBGB_MX3);
                #endregion
                #region MX_2014_JMQYCGWGQYXXBGB_MX4  11
                rdgJMQYCGWGQYXXBGB_MX4 = reportDictionary["JMQYCGWGQYXXBGB_MX4"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity>;
                this.SetReportPanel<JMQYCGWGQYXXBGB_MX4Entity>(gdJMQYCGWGQYBGB, 16, rdgJMQYCGWGQYXXBGB_MX4);
                #endregion

                //隐藏附表2015-增加境外信息报告单的tap页
                if (App.SelectedQYXX.QYBZZD_3 == "Y")
                {
                    // Only the tab is collapsed; its four grids have already been built, placed
                    // and registered above.
                    tiM_SB_JMQYCGWGQYXXBGB.Visibility = Visibility.Collapsed;
                }

                //解决 报表38-39sheet不计算的问题.
                rdgIncomeTaxA_ZB.FormulaList = rdgIncomeTaxA_FZJGFPBMX2.FormulaList;
                rdgIncomeTaxA_FZJGFPBMX1.FormulaList = rdgIncomeTaxA_FZJGFPBMX2.FormulaList;

                // The two allocation grids run their formulas only while their tab is visible. The
                // main table and the three attached tables always run theirs, in the order shown.
                if (tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                {
                    rdgIncomeTaxA_FZJGFPBMX1.PerformFormula(formulaCellNames);
                    rdgIncomeTaxA_FZJGFPBMX2.PerformFormula(formulaCellNames);
                }
                rdgIncomeTaxA_ZB.PerformFormula(formulaCellNames);
                rdgIncomeTaxA_FB1.PerformFormula(formulaCellNames);
                rdgIncomeTaxA_FB2.PerformFormula(formulaCellNames);
                rdgIncomeTaxA_FB3.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the grid's attached row before adding it to the panel, then subscribes the five
        /// grid events to this control's handlers. In WPF, adding an element that already has a
        /// parent, or registering a name already in use in this namescope, throws, so each grid can
        /// pass through here only once.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                reportDataGrid.CellMouseLeftButtonUp += CellMouseLeftButtonUp;
                reportDataGrid.DeleteOrAddRow += DeleteOrAddRow;
                // Clears the grid's initialization flag once it is placed and wired.
                reportDataGrid.FormTheInitialization = false;
                // Registers the grid under its own Name so it can be found by name later.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds every grid of the form from its template contents (MBNR) with no saved data.
        /// dTemplate must hold all ten template keys used below, or the indexer throws
        /// KeyNotFoundException. The returned dictionary uses the same keys that ReportShow reads.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {

                // The shared loading collection on ReportHelper is emptied before any GenerateForm
                // call in this method.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

                #region 汇总纳税分支机构所得税分配表 38

                #region MX_2014_A200000
                // Each grid is generated from a key, a second name and the template text, with
                // IsReadOnly passed through.
                ReportDataGrid<QuarterlyReportA2014Entity> rdgIncomeTaxA_ZB = ReportHelper.GenerateForm<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", "IncomeTaxAZB", dTemplate["IncomeTaxA_ZB"].MBNR, IsReadOnly);
                // Row 0 header: columns 2 and 3 are merged.
                rdgIncomeTaxA_ZB.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 },
                    new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);//合并列头表头
                // Column 2 is merged from row 27 through row 30, and again below from row 31
                // through row 32, with the flag set to true in both cases, unlike the header
                // merge.
                rdgIncomeTaxA_ZB.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 27 },
                   new GridPointEntity { ColumnPoint = 2, RowPoint = 30 }, true);//合并合计列
                rdgIncomeTaxA_ZB.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 31 },
                   new GridPointEntity { ColumnPoint = 2, RowPoint = 32 }, true);
                // Column 2 cells in rows 26, 27 and 31 are centred, and rows 0, 17, 24 and 26 are
                // set bold.
                rdgIncomeTaxA_ZB.SetCellAlignment("2", "26", TextAlignment.Center);
                rdgIncomeTaxA_ZB.SetCellAlignment("2", "27", TextAlignment.Center);
                rdgIncomeTaxA_ZB.SetCellAlignment("2", "31", TextAlignment.Center);
                rdgIncomeTaxA_ZB.SetCellFontWeight("2", "0", FontWeights.Bold);
                rdgIncomeTaxA_ZB.SetCellFontWeight("2", "17", FontWeights.Bold);
                rdgIncomeTaxA_ZB.SetCellFontWeight("2", "24", FontWeights.Bold);
                rdgIncomeTaxA_ZB.SetCellFontWeight("2", "26", FontWeights.Bold);
                reportDictionary.Add("IncomeTaxA_ZB", rdgIncomeTaxA_ZB);

                #endregion

                #region MX_2014_A201020_B
                ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> rdgIncomeTaxA_FZJGFPBMX1 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", "IncomeTaxAFZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR, IsReadOnly);
                reportDictionary.Add("IncomeTaxA_FZJGFPBMX1", rdgIncomeTaxA_FZJGFPBMX1);
                #endregion


                #region MX_2014_A201020
                ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> rdgIncomeTaxA_FZJGFPBMX2 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", "IncomeTaxAFZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR, IsReadOnly);
                // Only when both flags are true are the template rows kept, with the add and
                // delete buttons hidden. Otherwise the template rows are cleared. The grid is
                // refreshed in both cases so the change shows.
                if (IsFZJG && IsKDQSSZYQY)
                {
                    rdgIncomeTaxA_FZJGFPBMX2.isAddAndDeleteButton = false;
                    rdgIncomeTaxA_FZJGFPBMX2.Refresh();
                }
                else
                {
                    rdgIncomeTaxA_FZJGFPBMX2.DataSource.Clear();
                    rdgIncomeTaxA_FZJGFPBMX2.Refresh();
                }
                reportDictionary.Add("IncomeTaxA_FZJGFPBMX2", rdgIncomeTaxA_FZJGFPBMX2);
                #endregion
                #endregion

                #region 一般企业收入明细表 21


                #region MX_2014_A105000
                // First attached table: the header cells in columns 2 and 3 of row 0 are merged.
                ReportDataGrid<QuarterlyReportA2015FB1Entity> rdgIncomeTaxA_FB1 = ReportHelper.GenerateForm<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", "IncomeTaxAFB1", dTemplate["IncomeTaxA_FB1"].MBNR, IsReadOnly);
                rdgIncomeTaxA_FB1.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 },
                    new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                reportDictionary.Add("IncomeTaxA_FB1", rdgIncomeTaxA_FB1);
                #endregion

                #region MX_2014_A107010
                ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgIncomeTaxA_FB2 = ReportHelper.GenerateForm<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", "IncomeTaxAFB2", dTemplate["IncomeTaxA_FB2"].MBNR, IsReadOnly);
                // Columns 1 to 2 across rows 0 to 3 are merged, and the header cell (0,0) is then
                // given the text "行次".
                rdgIncomeTaxA_FB2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 },
                    new GridPointEntity { ColumnPoint = 2, RowPoint = 3 }, false);
                rdgIncomeTaxA_FB2.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDictionary.Add("IncomeTaxA_FB2", rdgIncomeTaxA_FB2);
                #endregion

                #region MX_2014_A107020
                ReportDataGrid<QuarterlyReportA2015FB3Entity> rdgIncomeTaxA_FB3 = ReportHelper.GenerateForm<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", "IncomeTaxAFB3", dTemplate["IncomeTaxA_FB3"].MBNR, IsReadOnly);
                // Third attached table: the same header merge as the first, columns 2 and 3 in row
                // 0.
                rdgIncomeTaxA_FB3.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 },
                    new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                reportDictionary.Add("IncomeTaxA_FB3", rdgIncomeTaxA_FB3);
                #endregion


                #region MX_2014_JMQYCGWGQYXXBGB_MX1

                // Clears the seven foreign-enterprise text boxes so no earlier entry stays on the
                // blank form.
                txtWGQYMC.Text = null;
                txtWGQYMC_WW.Text = null;
                txtWGQYSH.Text = null;
                txtCLD.Text = null;
                txtCLD_WW.Text = null;
                txtZYYWLX.Text = null;
                txtBGRCGBL.Text = null;
                // Rows are read from the template and then cleared, so the grid is generated from
                // the template with an empty row list. The same pattern repeats for the next three
                // grids.
                List<JMQYCGWGQYXXBGB_MX1Entity> ldJMQYCGWGQYXXBGB_MX1 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR);
                ldJMQYCGWGQYXXBGB_MX1.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> rdgJMQYCGWGQYXXBGB_MX1 = ReportHelper.GenerateForm("JMQYCGWGQYXXBGB_MX1", "JMQYCGWGQYXXBGBMX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR, ldJMQYCGWGQYXXBGB_MX1, IsReadOnly);
                reportDictionary.Add("JMQYCGWGQYXXBGB_MX1", rdgJMQYCGWGQYXXBGB_MX1);
                #endregion


                #region MX_2014_JMQYCGWGQYXXBGB_MX2
                // Second foreign-enterprise grid: its template rows are cleared, and the grid
                // starts with no data rows.
                List<JMQYCGWGQYXXBGB_MX2Entity> ldJMQYCGWGQYXXBGB_MX2 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR);
                ldJMQYCGWGQYXXBGB_MX2.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> rdgJMQYCGWGQYXXBGB_MX2 = ReportHelper.GenerateForm("JMQYCGWGQYXXBGB_MX2", "JMQYCGWGQYXXBGBMX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR, ldJMQYCGWGQYXXBGB_MX2, IsReadOnly);
                reportDictionary.Add("JMQYCGWGQYXXBGB_MX2", rdgJMQYCGWGQYXXBGB_MX2);
                #endregion

                #region MX_2014_JMQYCGWGQYXXBGB_MX3
                // Third foreign-enterprise grid, built the same way with an empty row list.
                List<JMQYCGWGQYXXBGB_MX3Entity> ldJMQYCGWGQYXXBGB_MX3 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR);
                ldJMQYCGWGQYXXBGB_MX3.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> rdgJMQYCGWGQYXXBGB_MX3 = ReportHelper.GenerateForm("JMQYCGWGQYXXBGB_MX3", "JMQYCGWGQYXXBGBMX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR, ldJMQYCGWGQYXXBGB_MX3, IsReadOnly);
                reportDictionary.Add("JMQYCGWGQYXXBGB_MX3", rdgJMQYCGWGQYXXBGB_MX3);
                #endregion

                #region MX_2014_JMQYCGWGQYXXBGB_MX4
                // Fourth foreign-enterprise grid, also built from its template with an empty row
                // list.
                List<JMQYCGWGQYXXBGB_MX4Entity> ldJMQYCGWGQYXXBGB_MX4 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR);
                ldJMQYCGWGQYXXBGB_MX4.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> rdgJMQYCGWGQYXXBGB_MX4 = ReportHelper.GenerateForm("JMQYCGWGQYXXBGB_MX4", "JMQYCGWGQYXXBGBMX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR, ldJMQYCGWGQYXXBGB_MX4, IsReadOnly);
                reportDictionary.Add("JMQYCGWGQYXXBGB_MX4", rdgJMQYCGWGQYXXBGB_MX4);
                #endregion

                #endregion



                // Returns ten grids, the same keys ReportShow reads: the main table, two
                // allocation grids, three attached tables and four foreign-enterprise grids.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Errors are rethrown to the caller, as in the other report methods.
                throw ex;
            }
        }



        #endregion
    }
}
