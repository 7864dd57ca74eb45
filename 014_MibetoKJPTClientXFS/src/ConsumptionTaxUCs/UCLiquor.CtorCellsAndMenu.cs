/*
 * Builds the liquor consumption-tax form and handles its cell events and toolbar menu. The
 * constructor starts a BackgroundWorker. Its DoWork fetches base data and report templates off the
 * UI thread. It then uses Dispatcher.Invoke to draw the grids, write the basic data, apply row and
 * column availability and set the buttons, and RunWorkerCompleted closes the loading window. A
 * failure while loading shows an error and closes the form's tab. Editing a cell resets the fill
 * status _TBZT to "0", so the report must be saved again. The menu handlers swap icons on hover
 * and act on each entry according to its label text.
 */
using Mibeto.KJPT.Client.Commons;
namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Threading;
    using Mibeto.KJPT.ClientBLL;
    using Mibeto.KJPT.ClientEntity;
    using Microsoft.Win32;
    using FrameworkElement = System.Windows.FrameworkElement;
    using LineSegment = System.Windows.Media.LineSegment;
    using PathFigure = System.Windows.Media.PathFigure;

    /// <summary>
    /// 消费税 酒类
    /// </summary>        
    public partial class UCLiquor : UserControl
    {
        #region 定义字段
        /// <summary>
        /// Filled by DrawReport through a ref parameter and reset to null just before that call.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// Shared with the button handlers: "0" unsaved or edited, "1" saved, "2" verified.
        /// DrawReport sets its starting value when the form loads.
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// Created on the UI thread inside DoWork. It is closed by RunWorkerCompleted and also by
        /// the load-failure paths.
        /// </summary>
        private LoadlingWindow ldwindow;

        private DateTime TBRQ;                                 //填表日期
        private DateTime SSKSRQ;                               //税所有期起
        private DateTime SSJSRQ;                               //税所有期止

        //数据表格
        private ReportDataGrid<LiquorZBEntity>        rdgLiquorZB;
        /// <summary>
        /// rdgLiquorZB is read by the submit and payment buttons. rdgLiquorJMSBMX is passed to the
        /// double-click handler and to the import mapping.
        /// </summary>
        private ReportDataGrid<LiquorFB1MX1Entity>     rdgLiquorFB1MX1;
        private ReportDataGrid<LiquorFB1MX2Entity>     rdgLiquorFB1MX2;
        private ReportDataGrid<LiquorFB2Entity>        rdgLiquorFB2;
        private ReportDataGrid<LiquorFB3Entity>        rdgLiquorFB3;
        private ReportDataGrid<LiquorFB4Entity>        rdgLiquorFB4;
        private ReportDataGrid<LiquorJMSBMXEntity>     rdgLiquorJMSBMX;

        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();//工具栏按钮

        /// <summary>
        /// Key of this form's entry in App.EnterpriseReportStatusList for each taxpayer. It is also
        /// passed to the template download.
        /// </summary>
        private string PZZLDM = "293002";//凭证种类代码
        private string JMSBMXModelName = "LiquorJMSBMX";//减免税表名

        /// <summary>
        /// Replaced by the base-data response's dictionary on a successful load. It is used when
        /// mapping imported rows into rdgLiquorJMSBMX.
        /// </summary>
        private Dictionary<string, ZSPMXX> dZSPMXX = new Dictionary<string, ZSPMXX>();//征收品目信息
        #endregion
        #region 构造函数
        /// <summary>
        /// RunWorkerAsync is called here on the UI thread, so RunWorkerCompleted is raised back on
        /// that thread. DoWork itself must use the Dispatcher to touch any control.
        /// </summary>
        public UCLiquor()
        {
            InitializeComponent();
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += ReportLoadingWorker_DoWork;
            worker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }
        #endregion
        #region 公用方法

        #region 单元格数值改变
        /// <summary>
        /// 单元格数值改变时触发
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                _TBZT = "0";//修改单元格内容后，设置填报状态为未填充
                ChangeButtonStatus("0");
                var txb = sender as TextBox;
                var cob = sender as ComboBox;
                var cbx = sender as CheckBox;

                // Null is returned on every path, after success or after an error.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region 单元格双击方法
        /// <summary>
        /// 单元格双击方法
        /// </summary>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // An exception here yields null instead of a result from XFSCommon.
                return XFSCommon.CellMouseDoubleClick(sender, e, rdgLiquorJMSBMX);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion      

        #region 报表基础数据加载
        /// <summary>
        /// 报表基础数据加载
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                #region 加载提示框
                // Invoke is synchronous, so the loading window is already shown before the slow
                // fetch below starts. An error while opening it is shown but does not stop the
                // load.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在国税系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception er)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(er);
                    }
                }));
                #endregion              
                //获取消费税-酒类报表基础数据
                ConsumptionTaxBaseDataEntity returnEntity = GetReportBaseData.GetConsumptionTaxBaseData(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ), MibetoConstumptionTaxType.UCLiquor);
                // The fetch uses the period start and end stored for this taxpayer under PZZLDM.
                // "100" is the only return code handled as success.
                if (returnEntity.returnCode.Equals("100"))
                {
                    dZSPMXX = returnEntity.dZSPMXX;//征收品目信息
                    //获取报表模板
                    List<UC_SB_BBMBEntity> listUserTemplate = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "ConsumptionTax" });
                    // Templates are keyed by MBMC. If two share a name, the first in the list is
                    // kept, and a null list leaves the dictionary empty.
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (listUserTemplate != null)
                    {
                        foreach (var model in listUserTemplate)
                        {
                            if (!dTemplate.ContainsKey(model.MBMC))
                            {
                                dTemplate.Add(model.MBMC, model);
                            }
                        }
                    }

                    // Assigned inside the synchronous Invoke below, so it is set once Invoke
                    // returns.
                    Dictionary<string, Object> reportDictionary = null;
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            string sbzt = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                            // The period bounds are stored in fields for the payment button and
                            // the export file name.
                            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                            string QYSH = App.SelectedQYXX.QYSH;

                            // Initialization runs before DrawReport. _TBZT and _CZWDBH are reset
                            // so DrawReport's ref outputs start from known values.
                            Initialization();
                            _TBZT = "0";
                            _CZWDBH = null;
                            reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, sbzt);
                            List<string> listDataGridButtonState = new List<string>();
                            // WriteReportBasicData is called even if the dictionary is null. The
                            // button states it fills are used only when ReportShow runs.
                            WriteReportBasicData(reportDictionary, returnEntity, ref listDataGridButtonState);
                            if (reportDictionary != null)
                            {
                                ReportShow(reportDictionary, listDataGridButtonState);
                            }
                            #region 根据可用行、可用列失能表格
                            // Row and column availability from the base data is applied after the
                            // grids are shown.
                            SetReportAvailableRowOrColumn(returnEntity);
                            #endregion

                            tiLiquorFB3.Visibility = Visibility.Visible;
                            #region 根据未填报状态失能按钮
                            // Buttons are set last, from the value DrawReport left in _TBZT.
                            ChangeButtonStatus(_TBZT);
                            #endregion

                        }
                        catch (Exception er)
                        {
                            // A drawing error closes the tab. The loading window is left to
                            // RunWorkerCompleted.
                            Common.ShowSystemErrorMesssgeBoxMibeto(er);
                            Common.CloseTabItemByUserControl(this);
                        }
                    }));
                }
                else
                {
                    // For any code other than "100", returnMessage is shown and the tab is closed
                    // without drawing.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        //提示错误信息
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, returnEntity.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Errors from the fetch or the status lookups are reported on the UI thread, and
                // the tab is closed.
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
                // Runs once DoWork returns, whatever the outcome of the load.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #endregion

        #region 事件方法

        #region 点击工具栏按钮事件
        /// <summary>
        /// 点击工具栏按钮事件
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 菜单上移事件
        /// <summary>
        /// 菜单上移事件
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Expects a StackPanel whose first child is an Image and second a Label. Any other
                // sender throws and is reported by the catch.
                StackPanel panel = sender as StackPanel;
                panel.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label label = panel.Children[1] as Label;
                Image image = panel.Children[0] as Image;
                if (image != null && label != null)
                {
                    // The label text selects the inverted icon. An entry not listed keeps its icon
                    // but still gets white text.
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
                {
                    label.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 菜单离开事件
        /// <summary>
        /// 菜单离开事件
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel panel = sender as StackPanel;
                // Undoes the hover: white background, normal icon and black text.
                panel.Background = new SolidColorBrush(Colors.White);
                Label label = panel.Children[1] as Label;
                Image image = panel.Children[0] as Image;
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
                {
                    label.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 点击菜单弹出菜单事件

        /// <summary>
        /// 点击菜单弹出菜单事件
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed first, before any window or dialog the chosen entry opens.
                ppMenu.IsOpen = false;
                StackPanel panel = sender as StackPanel;
                Label label = panel.Children[1] as Label;

                switch (label.Content.ToString())
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("ConsumptionTax", tcConsumptionTaxLiquor);
                        break;
                    case "填写说明":
                        // Opens the explanation document from the application's base folder
                        // through the shell.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\ConsumptionTax\\酒类消费税纳税申报表.DOC");
                        break;
                    case "打印报表":
                        PrintLoading();
                        break;
                    case "导出Excel":
                        // The file name contains the period start formatted as year and month. An
                        // empty path means no location was chosen, and nothing is exported.
                        string selectedPath = Common.ExcelGetSavePath("消费税酒类（" + SSKSRQ.ToString("yyyy年MM月") + "）");
                        if (!string.IsNullOrEmpty(selectedPath))
                        {
                            ExportExcelIncomeTaxJL(selectedPath);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                        }
                        break;
                    case "数据导入":
                        // ReportInPut tells of a successful import itself for this form.
                        ReportInPutClass.ReportInPut(this.Name, this.dicReport, "");
                        // Imported relief rows are mapped against dZSPMXX only when that grid has
                        // rows. The main grid's linked formulas are recomputed after the import
                        // either way.
                        if (rdgLiquorJMSBMX != null && rdgLiquorJMSBMX.DataSource.Count > 0)
                        {
                            ReportInPutClass.reportDataGrid_InPut(rdgLiquorJMSBMX, dZSPMXX);
                        }
                        this.rdgLiquorZB.RepeatComputationalFormulaGLBB();
                        break;
                    case "模板下载":
                        ReportInPutClass.TemplateFileDownLoad(this.PZZLDM);
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #endregion
    }
}
