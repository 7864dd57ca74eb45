/*
 * Builds the product-oil consumption tax report control and its pull-down menu. The constructor
 * starts a BackgroundWorker. Its DoWork shows a loading window on the UI thread, fetches the
 * consumption tax base data for the current taxpayer and period on the worker thread, then goes
 * back to the UI thread to draw the report, write the base data into it and set the button state.
 * RunWorkerCompleted closes the loading window, and a failed fetch also closes the tab. Cell edits
 * reset the shared _TBZT state to "0", double-clicks are passed to XFSCommon with the JMSBMX grid,
 * and the menu handlers swap icons on hover and dispatch clicks by label text.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCProductOil.xaml 的交互逻辑
    /// </summary>
    public partial class UCProductOil : UserControl
    {
        /// <summary>
        /// Set to null before DrawReport, which may fill it through its ref parameter.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// Progress state shared across the partial class. It is set to "0" on load and after
        /// edits, "1" after a save and "2" after a passing check, and is passed to
        /// ChangeButtonStatus each time.
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// Created on the UI thread inside DoWork; closed by RunWorkerCompleted and by both failure
        /// paths in DoWork.
        /// </summary>
        private LoadlingWindow ldwindow;
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        private DateTime TBRQ;
        /// <summary>
        /// SSKSRQ and SSJSRQ are filled on the UI thread during loading from SBSSQQ and SBSSQZ.
        /// They are later used by the payment button and the Excel file name.
        /// </summary>
        private DateTime SSKSRQ;
        private DateTime SSJSRQ;
        /// <summary>
        /// Second key into App.EnterpriseReportStatusList after the taxpayer id QYSH; the report
        /// status and the period bounds are read from that entry.
        /// </summary>
        private string PZZLDM = "293003";
        /// <summary>
        /// Replaced by the dictionary from the base data right after the fetch, before returnCode
        /// is checked.
        /// </summary>
        private Dictionary<string, ZSPMXX> dZSPMXX = new Dictionary<string, ZSPMXX>();
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// The payment and submit buttons read DZSL from index 30 of this grid's DataSource.
        /// </summary>
        private ReportDataGrid<ProductOilZBEntity> rdgProductOilZB;
        private ReportDataGrid<ProductOilFB1Entity> rdgProductOilFB1;
        private ReportDataGrid<ProductOilFB2Entity> rdgProductOilFB2;
        private ReportDataGrid<ProductOilFB3Entity> rdgProductOilFB3;
        /// <summary>
        /// Typed with LiquorJMSBMXEntity. It is the grid handed to XFSCommon.CellMouseDoubleClick
        /// for every double-click.
        /// </summary>
        private ReportDataGrid<LiquorJMSBMXEntity> rdgProductOilJMSBMX;

        private string JMSBMXModelName = "ProductOilJMSBMX";

        public UCProductOil()
        {
            this.InitializeComponent();
            // The constructor returns before any data is loaded; drawing happens later through
            // Dispatcher.Invoke calls made from the worker thread.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            // BackgroundWorker raises RunWorkerCompleted on the thread that started it, here the
            // UI thread, so closing the WPF loading window is allowed there.
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        #region 点击"单元格"时外观处理
        /// <summary>
        /// 点击"单元格"时外观处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit clears earlier save or check results by dropping the state to "0". The
                // method returns null on both paths.
                _TBZT = "0";
                ChangeButtonStatus("0");
                TextBox originalSourceTextBox = sender as TextBox;
                ComboBox originalSourceComboBox = sender as ComboBox;
                CheckBox originalSourceCheckBox = sender as CheckBox;

                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region 点击"单元格"（双击）时外观处理
        /// <summary>
        /// 点击"单元格"（双击）时外观处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The JMSBMX grid is passed whichever cell raised the event; exceptions are shown
                // and turned into a null result.
                return XFSCommon.CellMouseDoubleClick(sender, e, rdgProductOilJMSBMX);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The loading window is a WPF window, so it is created on the UI thread. Invoke
                // blocks the worker until the window is shown, so it is visible before the fetch
                // starts.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        this.ldwindow = new LoadlingWindow("正在提取您在国税系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                // The fetch runs on the worker thread. A missing status entry or an unparsable
                // date throws here and ends in the outer catch, which closes the tab.
                ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity = GetReportBaseData.GetConsumptionTaxBaseData(
                    App.SelectedQYXX.QYSH,
                    Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ),
                    Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ),
                    MibetoConstumptionTaxType.UCProductOil);
                dZSPMXX = consumptionTaxBaseDataEntity.dZSPMXX;
                    // Only returnCode "100" continues; any other code shows returnMessage and
                    // closes the tab.
                    if (consumptionTaxBaseDataEntity.returnCode.Equals("100"))
                    {
                        // Templates are read on the worker thread. Keyed by MBMC, the first
                        // template with a given name wins, and a null list gives an empty
                        // dictionary.
                        List<UC_SB_BBMBEntity> UC_SB_BBMBEntityList = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "ConsumptionTax" });
                        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                        if (UC_SB_BBMBEntityList != null)
                        {
                            foreach (UC_SB_BBMBEntity uc_sb_bbmbentity in UC_SB_BBMBEntityList)
                            {
                                if (!dTemplate.ContainsKey(uc_sb_bbmbentity.MBMC))
                                {
                                    dTemplate.Add(uc_sb_bbmbentity.MBMC, uc_sb_bbmbentity);
                                }
                            }
                        }
                        Dictionary<string, object> reportDictionary = null;
                        // This block has its own catch, so UI-thread exceptions are shown but do
                        // not close the tab. The loading window is still closed later by
                        // RunWorkerCompleted.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                string strReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                                SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                                SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                                string strNSRSBH = App.SelectedQYXX.QYSH;
                                // Initialization must run before DrawReport. The final
                                // ChangeButtonStatus uses whatever _TBZT value DrawReport left
                                // through its ref parameter.
                                Initialization();
                                _TBZT = "0";
                                _CZWDBH = null;
                                reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, strNSRSBH, dTemplate, strReportStatus);
                                List<string> htReportNameList = new List<string>();
                                // WriteReportBasicData fills htReportNameList, which ReportShow
                                // then receives; it is called even when reportDictionary is null.
                                WriteReportBasicData(reportDictionary, consumptionTaxBaseDataEntity, ref htReportNameList);
                                // When DrawReport returns null, only ReportShow is skipped;
                                // row/column setup and the button state still run.
                                if (reportDictionary != null) ReportShow(reportDictionary, htReportNameList);
                                SetReportAvailableRowOrColumn();
                                ChangeButtonStatus(_TBZT);
                            }
                            catch (Exception ex)
                            {
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            }
                        }));
                    }
                else
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        // This path closes the loading window itself before closing the tab;
                        // RunWorkerCompleted calls Close again afterwards.
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, consumptionTaxBaseDataEntity.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions from the worker-thread steps: the base-data fetch, the
                // status-list lookups and the template query.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs after DoWork on every path, including those that have already closed the
                // window.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only opens the popup; hover and click on its items are handled by the three
                // handlers below.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Expects a StackPanel with the Image at child 0 and the Label at child 1; any
                // other sender ends in the catch. The icon is swapped to its Invert variant by
                // exact label text, and labels with no case keep their icon but still turn white.
                StackPanel stackPanel = sender as StackPanel;
                stackPanel.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label label = stackPanel.Children[1] as Label;
                Image image = stackPanel.Children[0] as Image;
                if (image != null && label != null)
                {
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        case "打印报表":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrintInvert.png", UriKind.Relative));
                            break;
                        case "导出Excel":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                    }
                }
                if (label != null)
                    label.Foreground = new SolidColorBrush(Colors.White);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel stackPanel = sender as StackPanel;
                // Reverses the hover: white background, the normal icon for the label and black
                // text.
                stackPanel.Background = new SolidColorBrush(Colors.White);
                Label label = stackPanel.Children[1] as Label;
                Image image = stackPanel.Children[0] as Image;
                if (image != null && label != null)
                {
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                        case "打印报表":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                        case "导出Excel":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                    }
                }
                if (label != null)
                    label.Foreground = new SolidColorBrush(Colors.Black);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 点击了下拉菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed first, so it is hidden even if the chosen action throws.
                // Labels with no case here, such as 数据导入 and 手工申报, only close the popup.
                ppMenu.IsOpen = false;
                StackPanel stackPanel = sender as StackPanel;
                Label label = stackPanel.Children[1] as Label;
                switch (label.Content.ToString())
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("ConsumptionTax", tcConsumptionTaxProductOil);
                        break;
                    case "填写说明":
                        // The file path is built from the application base directory; any
                        // exception from Process.Start ends in the catch.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\ConsumptionTax\\成品油消费税纳税申报表.DOC");
                        break;
                    case "打印报表":
                        PrintLoading();
                        break;
                    case "导出Excel":
                        // The suggested file name carries the year and month of SSKSRQ in the
                        // yyyy年MM月 format.
                        string strFileFullPath = Common.ExcelGetSavePath("消费税成品油（" + SSKSRQ.ToString("yyyy年MM月") + "）");
                        // A null or empty path skips both the export and the success message.
                        if (!string.IsNullOrEmpty(strFileFullPath))
                        {
                            ExportExcelConsumptionTaxCPY(strFileFullPath);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示",
                                MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
