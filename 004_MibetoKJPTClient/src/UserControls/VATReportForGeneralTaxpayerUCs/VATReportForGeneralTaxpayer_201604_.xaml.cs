/*
 * A WPF user control that loads and shows a general-taxpayer VAT return for the enterprise
 * currently selected in App. The constructor starts a BackgroundWorker. Its DoWork handler shows a
 * topmost loading window, reads the filing period from the enterprise's status entry and fetches
 * base data through GetReportBaseData. On return code "100" it marshals onto the UI thread and
 * runs these steps in order: copy flags into fields, Initialization, DrawReport,
 * WriteReportBasicData, ReportShow, then button and read-only setup. Any other code, or an
 * exception, shows a message and closes the tab; RunWorkerCompleted closes the loading window. The
 * file also opens the popup menu and swaps hover icons on its items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsPrintTableTableAdapters;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.ClientBLL.BasicDataBLL;
using Mibeto.KJPT.ClientBLL.KSBLL;
using Mibeto.KJPT.ClientBLL.VATReportForGeneralTaxpayerBLL;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// VATReportForGeneralTaxpayer_201604_.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        /// <summary>
        /// 定义菜单集合
        /// </summary>
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// Form code used as the inner key of App.EnterpriseReportStatusList when DoWork reads the
        /// filing period.
        /// </summary>
        string str_ZZS_PZZLDM = "BDA0610606";
        /// <summary>
        /// Filing period start; it holds DateTime.MinValue until DoWork assigns it.
        /// </summary>
        DateTime dtSBSSQ_Q = new DateTime();
        DateTime dtSBSSQ_Z = new DateTime();

        #region 全局变量
        /// <summary>
        /// Passed by ref into DrawReport, so its value after loading is whatever DrawReport leaves
        /// there.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// Also passed by ref into DrawReport; ChangeButtonStatus then reads the value DrawReport
        /// produced.
        /// </summary>
        private string _TBZT; //填报状态
        /// <summary>
        /// Shared between DoWork, which creates it on the UI thread, and RunWorkerCompleted, which
        /// closes it.
        /// </summary>
        LoadlingWindow ldwindow;
        /// <summary>
        /// This field and the five below are copied from the fetched base data on the UI thread
        /// before Initialization runs.
        /// </summary>
        string SZLBDM;
        string ISFWSKQY;
        string HZJNZG;
        string YZSKDFPBZ;
        string FZFGDFPYZL;
        string ZCDTLZG;
        /// <summary>
        /// Text value that starts as "0.00".
        /// </summary>
        string ZB_28_JZJT = "0.00";
        string ZB_28_YBHW;

        string isQYFDQ;

        /// <summary>
        /// Replaced with a fresh instance in DoWork and passed to GetVATReportBaseData along with
        /// the period.
        /// </summary>
        VATBasicDataEntity vatBasicData;
        bool isValue;
        /// <summary>
        /// Starts as an empty list in DoWork and is then replaced by the base data's listYHXX.
        /// </summary>
        List<KHYHXXEntity> listKHYH;
        //主表
        ReportDataGrid<VATScheduleMasterEntity> rdgVATScheduleMaster;

        /// <summary>
        /// Refreshed as the last step of a successful load.
        /// </summary>
        ReportDataGrid<VATFixedAssetsEntity> rdgVATFixedAssets;
        ReportDataGrid<VATRefinedOilSalesToSaveEntity> rdgVATRefinedOilSalesToSave;
        //增值税纳税申报表附列资料(一)
        ReportDataGrid<VATSchedule1Entity> rdgVATSchedule1;
        //增值税纳税申报表附列资料(二)
        ReportDataGrid<VATSchedule2_MX1Entity> rdgVATSchedule2_MX1;
        ReportDataGrid<VATSchedule2_MX2Entity> rdgVATSchedule2_MX2;
        ReportDataGrid<VATSchedule2_MX3Entity> rdgVATSchedule2_MX3;
        ReportDataGrid<VATSchedule2_MX4Entity> rdgVATSchedule2_MX4;
        //增值税纳税申报表附列资料(三)
        ReportDataGrid<VATSchedule3Entity> rdgVATSchedule3;
        //增值税纳税申报表附列资料(四)
        ReportDataGrid<VATSchedule4Entity> rdgVATSchedule4;

        ReportDataGrid<VATTaxableDeduction_MX1Entity> rdgVATTaxableDeduction_MX1;
        ReportDataGrid<VATTaxableDeduction_MX2Entity> rdgVATTaxableDeduction_MX2;
        ReportDataGrid<VATTaxableDeduction_MX3Entity> rdgVATTaxableDeduction_MX3;

        /// <summary>
        /// 运输发票抵扣清单
        /// </summary>
        ReportDataGrid<VATTransportInvoiceDeductionEntity> rdgVATTransportInvoiceDeduction;
        /// <summary>
        /// 海关进口增值税专用缴款书抵扣清单
        /// </summary>
        ReportDataGrid<VATTheCustomsDutyOnEntity> rdgVATTheCustomsDutyOn;
        /// <summary>
        /// 部分产品销售统计表
        /// </summary>
        ReportDataGrid<VATProductSalesStatisticsEntity> rdgVATProductSalesStatistics;

        /// <summary>
        /// 增值税减免税申报明细表MX1
        /// </summary>
        ReportDataGrid<VATJSMSSBB_MX1Entity> rdgVATJSMSSBB_MX1;
        /// <summary>
        /// 增值税减免税申报明细表MX2
        /// </summary>
        ReportDataGrid<VATJSMSSBB_MX2Entity> rdgVATJSMSSBB_MX2;
        /// <summary>
        /// 增值税减免税申报明细表MX3
        /// </summary>
        ReportDataGrid<VATJSMSSBB_MX3Entity> rdgVATJSMSSBB_MX3;

        /// <summary>
        /// 电信企业分支机构汇总纳税信息MX1
        /// </summary>
        ReportDataGrid<VATDXQYFZJG_MX1Entity> rdgVATDXQYFZJG_MX1;
        /// <summary>
        /// 电信企业分支机构汇总纳税信息MX2
        /// </summary>
        ReportDataGrid<VATDXQYFZJG_MX2Entity> rdgVATDXQYFZJG_MX2;
        
        /// <summary>
        /// 本期抵扣进项税额结构明细表
        /// </summary>
        ReportDataGrid<VATBQDKJXSEJGMXBEntity> rdgVATBQDKJXSEJGMXB;
        /// <summary>
        /// 铁路建设基金纳税申报表
        /// </summary>
        ReportDataGrid<VATTLJSJJNSSBBEntity> rdgVATTLJSJJNSSBB;
        /// <summary> 
        /// 汇总纳税企业分支机构信息
        /// </summary>
        ReportDataGrid<VATHZNSQY_FZJGXXEntity> rdgVATHZNSQY_FZJGXX;

        Dictionary<string, string> InitdicForMS = new Dictionary<string, string>();

        Dictionary<string, string> InitdicForJS = new Dictionary<string, string>();

        #endregion

        /// <summary>
        /// Returns as soon as the worker is started; all data loading happens asynchronously
        /// afterwards.
        /// </summary>
        public VATReportForGeneralTaxpayer_201604_()
        {
            try
            {
              

                // Must run before the worker starts, because DoWork reads named elements such as
                // tbSSKSSJ and tbSSJSSJ.
                InitializeComponent();

                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);

                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // Because the worker is started from the UI thread, RunWorkerCompleted is raised
                // back on that thread.
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception exp)
            {
                // An error here is only reported; unlike the DoWork failures, it does not close
                // the tab.
                Common.ShowSystemErrorMesssgeBoxMibeto(exp);
            }
        }

        /// <summary>   
        /// 在后台执行的操作  
        /// </summary>  
        void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a pool thread, so every UI access below goes through
            // Dispatcher.Invoke, which blocks until the UI action finishes.
            try
            {
                // Synchronous Invoke guarantees the loading window is visible before the slow
                // fetch starts.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在国税系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception exp)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(exp);
                    }

                }));

                // Two-level lookup: the outer key is the enterprise tax id QYSH and the inner key
                // is the form code. A missing key throws, and the outer catch then closes the
                // loading window and the tab.
                dtSBSSQ_Q = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQQ);
                dtSBSSQ_Z = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQZ);
                vatBasicData = new VATBasicDataEntity();
                listKHYH = new List<KHYHXXEntity>();
                // Fetches the enterprise's base data for the period; the returned entity carries
                // returnCode, returnMessage and the flags copied below.
                VATReportBaseDataEntity vatReportBaseDataEntity = GetReportBaseData.GetVATReportBaseData(App.SelectedQYXX.QYBZZD_1,
                    dtSBSSQ_Q,
                    dtSBSSQ_Z,
                   vatBasicData);
                // Only "100" continues loading. Any other code shows returnMessage and closes the
                // tab.
                if (vatReportBaseDataEntity.returnCode.Equals("100"))
                {
                    //获取模板名称
                    List<UC_SB_BBMBEntity> listUngradedUC_SB_BBMB = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "VATGeneralTaxpayer" });
                    //创建字典保存模板名称和模板有无远端数据信息
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    //遍历获取到的模板
                    if (listUngradedUC_SB_BBMB != null)
                    {
                        // Builds a lookup keyed by MBMC. If two templates share an MBMC, the first
                        // one is kept and the second is skipped, so Add never throws on
                        // duplicates.
                        foreach (UC_SB_BBMBEntity UC_SB_BBMBEntity in listUngradedUC_SB_BBMB)
                        {
                            if (!dTemplate.ContainsKey(UC_SB_BBMBEntity.MBMC))
                            {
                                dTemplate.Add(UC_SB_BBMBEntity.MBMC, UC_SB_BBMBEntity);
                            }
                        }
                    }
                    // These locals are declared outside the lambda so the values it assigns are
                    // captured. The DateTime.Now defaults are replaced by the parsed text box
                    // values.
                    Dictionary<string, object> reportDictionary = null;
                    DateTime SSKSSJ = DateTime.Now; //税所初始时间
                    DateTime SSJSSJ = DateTime.Now; //税所结束时间
                    String QYSH = null;             //企业税号
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            SZLBDM = vatReportBaseDataEntity.SZLBDM;
                            ISFWSKQY = vatReportBaseDataEntity.ISFWSKQY;
                            HZJNZG = vatReportBaseDataEntity.HZJNZG;
                            listKHYH = vatReportBaseDataEntity.listYHXX;
                            YZSKDFPBZ = vatReportBaseDataEntity.YZSKDFPBZ;
                            FZFGDFPYZL = vatReportBaseDataEntity.FZFGDFPYZL;
                            ZCDTLZG = vatReportBaseDataEntity.ZCDTLZG;
                            // The flag fields above are assigned first, so their values are
                            // already set when Initialization and the later drawing steps run.
                            Initialization();
                            // Parses the period text boxes; text that is not a date throws
                            // FormatException, and the inner catch reports it and closes the tab.
                            SSKSSJ = Convert.ToDateTime(this.tbSSKSSJ.Text);
                            SSJSSJ = Convert.ToDateTime(this.tbSSJSSJ.Text);
                            QYSH = App.SelectedQYXX.QYSH;
                            //（模板与远端数据比较之后）返回主窗体要填充的填报状态，和控件变为可编辑时的控件名称。
                            reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSSJ, SSJSSJ, QYSH, vatReportBaseDataEntity, dTemplate);
                            List<string> lstHXRZList = new List<string>();
                            // Runs even when reportDictionary is null, and fills lstHXRZList
                            // through ref for ReportShow to use.
                            WriteReportBasicData(reportDictionary, vatReportBaseDataEntity, ref lstHXRZList);
                            if (reportDictionary != null)
                            {
                                // Skipped when DrawReport returned null, but the button and
                                // read-only steps below still run.
                                ReportShow(reportDictionary, lstHXRZList, vatReportBaseDataEntity.SZLBDM);
                            }

                            ChangeButtonStatus(_TBZT);
                            //加载带入的附列资料1
                            SetFB1MessageAndReadOnly(rdgVATSchedule1);
                            //加载带入的附列资料4
                            SetFB4ReadOnly(rdgVATSchedule4);
                            // Unlocks the master-grid cell addressed by "4" and "36" after the
                            // schedule read-only settings are applied.
                            rdgVATScheduleMaster.SetCellIsReadOnly("4", "36", false);
                            SetProductSalesStatisticsVisibility();
                            //更新固定资产
                            rdgVATFixedAssets.Refresh();

                        }
                        catch (Exception exp)
                        {
                            // Already on the UI thread here, so this Invoke runs synchronously.
                            // The exception does not escape, so RunWorkerCompleted still closes
                            // the loading window.
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                Common.ShowSystemErrorMesssgeBoxMibeto(exp);
                                Common.CloseTabItemByUserControl(this);
                            }));
                        }

                    }));



                }
                else
                {
                    // Failure path for a non-"100" code: the server message is shown and this
                    // control's tab is closed.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, vatReportBaseDataEntity.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Reached for errors outside the UI block, such as a failed status lookup or date
                // conversion, or a failed fetch.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>  
        /// 后台操作已完成，操作UI  
        /// </summary>  
        void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                // Runs after DoWork finishes on every path, so the loading window is removed
                // whether the load succeeded or not.
                ldwindow.Close();

            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 显示下拉菜单
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the popup that holds the menu items handled by MenuItem_MouseMove.
                ppMenu.IsOpen = true;
            }
            catch (Exception exp)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(exp);
            }
        }

        /// <summary>
        /// 菜单项鼠标移动
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Expects each menu item to be a StackPanel whose child 0 is the icon Image and
                // child 1 is the caption Label. Other layouts make the "as" casts return null.
                StackPanel sCurMenuItemlast = sender as StackPanel;
                // Highlight colour given as an ARGB hex string and converted by
                // ReportHelper.ToColor.
                sCurMenuItemlast.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label curMenuItem = sCurMenuItemlast.Children[1] as Label;
                Image curImage = sCurMenuItemlast.Children[0] as Image;

                if (curImage != null && curMenuItem != null)
                {
                    // Chooses the inverted icon by caption text. For example, "打印报表" loads
                    // iPrintInvert.png, while captions not listed keep their current image.
                    switch (curMenuItem.Content.ToString())
                    {
                        case "报税向导":
                            curImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            curImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            curImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            curImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        case "打印报表":
                            curImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrintInvert.png", UriKind.Relative));
                            break;
                        case "导出Excel":
                            curImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                    }
                }
                // The caption turns white even when the icon could not be found.
                if (curMenuItem != null) curMenuItem.Foreground = new SolidColorBrush(Colors.White);
            }
            catch (Exception exp)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exp);
            }
        }
    }
}
