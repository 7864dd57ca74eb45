/*
 * Loads and sets up the general-taxpayer VAT report screen in the background, and drives its
 * pop-up menu. The constructor starts a BackgroundWorker whose DoWork first shows a loading window
 * on the UI thread. It then reads the filing period for the selected enterprise, fetches the
 * report base data and loads the "VATGeneralTaxpayer" templates off the UI thread. Finally it
 * marshals back to the UI thread to set up, draw, fill and show the report grids.
 * RunWorkerCompleted closes the loading window, and the menu handlers open the popup and highlight
 * the hovered entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.UserControlOperate;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 增值税一般纳税人
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : UserControl
    {
        #region 字段

        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        private string _CZWDBH;

        /// <summary>
        /// 填表状态
        /// </summary>
        private string _TBZT;

        /// <summary>
        /// Loading window created inside DoWork through the dispatcher and closed either by the
        /// outer error handler or by RunWorkerCompleted.
        /// </summary>
        private LoadlingWindow ldwindow;

        /// <summary>
        /// 纳税人类别代码
        /// </summary>
        private string SZLBDM;
        /// <summary>
        /// 是否属于免抵退税政策的先进制造业企业的标识
        /// </summary>
        private string ISFWSKQY;

        /// <summary>
        /// 混合计税方式的纳税人独立非独立机构货物资产转移免税项目计税标识
        /// </summary>
        private string HZJNZG;

        /// <summary>
        /// 财政专项资金和国债项目专项票特殊处理完成情况
        /// </summary>
        private string YZSKDFPBZ;

        /// <summary>
        /// 是否为风电企业
        /// </summary>
        private string FZFGDFPYZL;

        /// <summary>
        /// 是否属于原增值税大中型电力工业企业所得税抵减政策（纳税人标识）
        /// </summary>
        private string ZCDTLZG;

        /// <summary>
        /// 附表五金税表本期进项加计抵减额
        /// </summary>
        private string ZB_28_YBHW;

        /// <summary>
        /// 附表五即征即退表本期进项加计抵减额
        /// </summary>
        private string ZB_28_JZJT = "0.00";

        /// <summary>
        /// 当前是否为免抵退税政策的先进制造业
        /// </summary>
        private string isQYFDQ;

        /// <summary>
        /// Recreated on every load in DoWork and handed to the base-data fetch together with the
        /// filing period.
        /// </summary>
        private VATBasicDataEntity vatBasicData;
        private bool isValue = false;
        /// <summary>
        /// 开户银行信息
        /// </summary>
        private List<KHYHXXEntity> listKHYH;

        #region 报表项目对象
        private ReportDataGrid<VATFixedAssetsEntity> rdgVATFixedAssets;
        private ReportDataGrid<VATRefinedOilSalesToSaveEntity> rdgVATRefinedOilSalesToSave;
        private ReportDataGrid<VATSchedule1Entity> rdgVATSchedule1;
        private ReportDataGrid<VATSchedule2_MX1Entity> rdgVATSchedule2_MX1;
        private ReportDataGrid<VATSchedule2_MX2Entity> rdgVATSchedule2_MX2;
        private ReportDataGrid<VATSchedule2_MX3Entity> rdgVATSchedule2_MX3;
        private ReportDataGrid<VATSchedule2_MX4Entity> rdgVATSchedule2_MX4;
        private ReportDataGrid<VATSchedule3Entity> rdgVATSchedule3;
        private ReportDataGrid<VATSchedule4Entity> rdgVATSchedule4;
        private ReportDataGrid<VATScheduleMasterEntity> rdgVATScheduleMaster;
        private ReportDataGrid<VATTaxableDeduction_MX1Entity> rdgVATTaxableDeduction_MX1;
        private ReportDataGrid<VATTaxableDeduction_MX2Entity> rdgVATTaxableDeduction_MX2;
        private ReportDataGrid<VATTaxableDeduction_MX3Entity> rdgVATTaxableDeduction_MX3;
        private ReportDataGrid<VATTheCustomsDutyOnEntity> rdgVATTheCustomsDutyOn;
        private ReportDataGrid<VATTransportInvoiceDeductionEntity> rdgVATTransportInvoiceDeduction;
        private ReportDataGrid<VATProductSalesStatisticsEntity> rdgVATProductSalesStatistics;
        private ReportDataGrid<VATJSMSSBB_MX1Entity> rdgVATJSMSSBB_MX1;
        private ReportDataGrid<VATJSMSSBB_MX2Entity> rdgVATJSMSSBB_MX2;
        private ReportDataGrid<VATJSMSSBB_MX3Entity> rdgVATJSMSSBB_MX3;
        private ReportDataGrid<VATDXQYFZJG_MX1Entity> rdgVATDXQYFZJG_MX1;
        private ReportDataGrid<VATDXQYFZJG_MX2Entity> rdgVATDXQYFZJG_MX2;
        private ReportDataGrid<VATHZNSQY_FZJGXXEntity> rdgVATHZNSQY_FZJGXX;
        #endregion
        /// <summary>
        /// Form-type code used as the inner key of App.EnterpriseReportStatusList to find this
        /// report's filing period.
        /// </summary>
        private string str_ZZS_PZZLDM = "BDA0610606";
        /// <summary>
        /// Filing period start and end; they hold default DateTime values until DoWork reads them
        /// from the status list.
        /// </summary>
        private DateTime dtSBSSQ_Q = new DateTime();
        private DateTime dtSBSSQ_Z = new DateTime();

        /// <summary>
        /// 初始化主表银行存放字典,用于向报表存放银行数据
        /// </summary>
        private Dictionary<string, string> InitdicForMS = new Dictionary<string, string>();
        /// <summary>
        /// 初始化主表银行存放字典,用于向报表存放银行数据
        /// </summary>
        private Dictionary<string, string> InitdicForJS = new Dictionary<string, string>();
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeComponent runs before the worker starts because the worker's UI-thread
        /// callbacks read controls such as tbSSKSSJ and the report grids. The catch here only
        /// covers setup; errors raised inside the worker are handled in DoWork itself.
        /// </summary>
        public VATReportForGeneralTaxpayer()
        {
            try
            {
                InitializeComponent();

                BackgroundWorker loadReportWorker = new BackgroundWorker();
                loadReportWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                loadReportWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                loadReportWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every step that creates or touches WPF objects goes
        /// through Dispatcher.Invoke. Invoke blocks until the delegate finishes, which keeps the
        /// steps in order: show loading window, fetch data, then build the report.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The loading window is shown synchronously before the slow base-data fetch so the
                // user sees progress while this thread waits on the interface.
                this.Dispatcher.Invoke(
                    new Action(
                        () =>
                        {
                            try
                            {
                            
                                ldwindow = new LoadlingWindow("正在提取您在国税系统的基础数据，请稍候……");
                                ldwindow.Topmost = true;
                                ldwindow.Show();
                            }
                            catch (Exception ex)
                            {
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            }
                        })
                );

                // Both indexers throw KeyNotFoundException when the enterprise tax number or form
                // code is absent. A period string that cannot be parsed makes Convert.ToDateTime
                // throw. Either error falls to the outer catch, which closes the tab.
                dtSBSSQ_Q = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQQ);
                dtSBSSQ_Z = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQZ);

                vatBasicData = new VATBasicDataEntity();
                listKHYH = new List<KHYHXXEntity>();
                #region 调用接口读取报表基础数据
                // The only call that fetches base data; it runs here on the background thread so
                // the UI stays responsive.
                VATReportBaseDataEntity reportBaseData = GetReportBaseData.GetVATReportBaseData(App.SelectedQYXX.QYBZZD_1, dtSBSSQ_Q, dtSBSSQ_Z, vatBasicData);

                // Only a return code of "100" lets loading continue. Any other code shows the
                // returned message and closes the tab, and returning lets RunWorkerCompleted close
                // the loading window.
                if (!reportBaseData.returnCode.Equals("100"))
                {
                    this.Dispatcher.Invoke(
                       new Action(
                           () =>
                           {
                               Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, reportBaseData.returnMessage);
                               Common.CloseTabItemByUserControl(this);
                           })
                   );
                    return;
                }
                #endregion

                #region 界面锁定选择验证
                //属于列表的参照菜单

                UC_SB_BBMBBLL ucSbbbmbbll = new UC_SB_BBMBBLL();

                // Template lookup is filtered by the MBLB category of this report.
                UC_SB_BBMBEntity ucbbBbb = new UC_SB_BBMBEntity { MBLB = "VATGeneralTaxpayer" };

                List<UC_SB_BBMBEntity> ucBbmbEntities = ucSbbbmbbll.ScreenUC_SB_BBMB(ucbbBbb);

                // Templates are keyed by their name MBMC. When names repeat, the first template
                // listed wins. A null result from the lookup leaves the dictionary empty rather
                // than failing.
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (ucBbmbEntities != null)
                {
                    foreach (UC_SB_BBMBEntity template in ucBbmbEntities)
                    {
                        if (!dTemplate.ContainsKey(template.MBMC))
                        {
                            dTemplate.Add(template.MBMC, template);
                        }
                    }
                }
                #endregion

                // Declared outside the lambda so the UI-thread delegate can assign them; the
                // DateTime.Now and null starting values are overwritten before use.
                Dictionary<string, object> reportDictionary = null;
                DateTime SSKSSJ = DateTime.Now;
                DateTime SSJSSJ = DateTime.Now;
                string QYSH = null;

                #region 报表初始化
                


                // The whole report build runs in one dispatcher call because it creates and
                // changes grid controls, which must happen on the UI thread.
                this.Dispatcher.Invoke(
                    new Action(
                        () =>
                        {
                            try
                            {
                                // These base-data flags and the bank list are copied into fields
                                // before Initialization and DrawReport run.
                                SZLBDM = reportBaseData.SZLBDM;
                                ISFWSKQY = reportBaseData.ISFWSKQY;
                                HZJNZG = reportBaseData.HZJNZG;
                                listKHYH = reportBaseData.listYHXX;
                                YZSKDFPBZ = reportBaseData.YZSKDFPBZ;
                                FZFGDFPYZL = reportBaseData.FZFGDFPYZL;
                                ZCDTLZG = reportBaseData.ZCDTLZG;                           
                                //初始化报表项目对象
                                Initialization();
                                // The period is read back from the text boxes after
                                // Initialization. Text that is not a valid date throws here and is
                                // handled by the catch below.
                                SSKSSJ = Convert.ToDateTime(this.tbSSKSSJ.Text);
                                SSJSSJ = Convert.ToDateTime(this.tbSSJSSJ.Text);
                                QYSH = App.SelectedQYXX.QYSH;
                                // The fill status and the document number come back through the
                                // ref parameters; ChangeButtonStatus later reads _TBZT.
                                reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSSJ, SSJSSJ, QYSH, reportBaseData, dTemplate);
                           
                                List<string> ReportMessage = new List<string>();

                                // Messages gathered while writing base data are passed on to
                                // ReportShow.
                                WriteReportBasicData(reportDictionary, reportBaseData, ref ReportMessage);
                       
                                //报表界面展示
                                if (reportDictionary != null) ReportShow(reportDictionary, ReportMessage, reportBaseData.SZLBDM);

                                //改变按钮状态                            
                                ChangeButtonStatus(_TBZT);

                                #region 如果是大中型电力工业企业显示附表一说明
                                // Read-only and visibility settings are applied after the grids
                                // are filled and shown, so that display does not reset them.
                                this.SetFB1MessageAndReadOnly(this.rdgVATSchedule1);
                                //设置明细项目为只读
                                this.SetFB4ReadOnly(this.rdgVATSchedule4);
                                //收入类型标识设置为可写
                                this.rdgVATScheduleMaster.SetCellIsReadOnly("4", "36", false);
                                //设置报表中的列是否显示
                                SetProductSalesStatisticsVisibility();

                                this.rdgVATFixedAssets.Refresh();
                                #endregion

                            }
                            catch (Exception ex)
                            {
                                // This catch already runs on the UI thread, so the nested Invoke
                                // executes at once. Errors caught here do not reach the outer
                                // catch, which means the loading window is left for
                                // RunWorkerCompleted to close.
                                this.Dispatcher.Invoke(
                                    new Action(
                                        () =>
                                        {
                                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                            Common.CloseTabItemByUserControl(this);
                                        }));
                            }
                        })
                         );
              
                #endregion
  
            }
            catch (Exception ex)
            {
                // Handles failures on the background thread, such as a missing status entry or a
                // failed fetch. It closes the loading window, reports the error and removes the
                // tab from the UI thread.
                this.Dispatcher.Invoke(
                    new Action(
                        () =>
                        {
                            ldwindow.Close();
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            Common.CloseTabItemByUserControl(this);
                        }));
            }

        }

        /// <summary>
        /// Raised on the UI thread after DoWork returns by any path: normal end, early return on a
        /// bad return code, or either catch. This makes it the common place to dismiss the loading
        /// window.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Opens the ppMenu popup that holds the menu entries styled by MenuItem_MouseMove.
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }


        /// <summary>
        /// Expects the sender to be a StackPanel whose first child is the icon Image and whose
        /// second child is the caption Label. It paints the panel orange and swaps the icon for its
        /// inverted version. For example, a "打印报表" caption switches the icon to iPrintInvert.png.
        /// </summary>
        private void MenuItem_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;
                (sp).Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label lbl = (sp).Children[1] as Label;
                Image iamge = (sp).Children[0] as Image;

                if (iamge != null && lbl != null)
                {
                    // The icon is chosen by matching the caption text exactly. Any other caption
                    // keeps its current icon.
                    switch (lbl.Content.ToString())
                    {
                        case "报税向导":
                            iamge.Source = new System.Windows.Media.Imaging.BitmapImage(
                                new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            iamge.Source = new System.Windows.Media.Imaging.BitmapImage(
                               new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            iamge.Source = new System.Windows.Media.Imaging.BitmapImage(
                               new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            iamge.Source = new System.Windows.Media.Imaging.BitmapImage(
                               new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        case "打印报表":
                            iamge.Source = new System.Windows.Media.Imaging.BitmapImage(
                               new Uri("/Images/iDataGrid/iPrintInvert.png", UriKind.Relative));
                            break;
                        case "导出Excel":
                            iamge.Source = new System.Windows.Media.Imaging.BitmapImage(
                               new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                    }
                }

                // The caption turns white whenever the Label exists, even when there is no Image
                // or the caption matched no case.
                if (lbl != null) (lbl).Foreground =
                    new SolidColorBrush(Colors.White);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
