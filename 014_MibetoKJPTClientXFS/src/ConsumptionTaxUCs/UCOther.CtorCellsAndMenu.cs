/*
 * Runs the consumption-tax report screen for "other" goods. The constructor starts a background
 * worker that fetches base data for the selected company and period. That worker then builds,
 * fills and shows the report grids on the UI thread and sets the buttons from the resulting fill
 * status. CellValueChange recomputes the tax amount of an attachment-3 (QTFB3) row when a driving
 * text cell or the goods combo box changes, and it does the writing through SetrdgQTFB3XFSEValue.
 * CellMouseDoubleClick passes double-clicks to a shared helper for the relief detail grid. The
 * menu handlers open the popup and swap item icons and colours on hover.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using System.ServiceModel;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Reporting.WinForms;

using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using Cell = NPOI.SS.UserModel.CellType;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;
using VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment;
using System.Windows.Media.Effects;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCOther.xaml 的交互逻辑
    /// </summary>
    public partial class UCOther : UserControl
    {
        #region 字段
        /// <summary>
        /// 操作代码
        /// </summary>
        private string _CZWDBH;

        /// <summary>
        /// 填报状态
        /// </summary>
        private string _TBZT;

        /// <summary>
        /// Loading dialog. It is created on the UI thread at the start of
        /// ReportLoadingWorker_DoWork and closed by RunWorkerCompleted and by the failure paths in
        /// DoWork, so it is null until the worker has begun.
        /// </summary>
        LoadlingWindow ldwindow = null;

        /// <summary>
        /// 填表日期（当月最后一天）
        /// </summary>
        private DateTime TBRQ;

        /// <summary>
        /// 税款所属开始日期
        /// </summary>
        private DateTime SSKSRQ;

        /// <summary>
        /// 税款所属结束日期
        /// </summary>
        private DateTime SSJSRQ;

        /// <summary>
        /// 装饰品类别下拉框
        /// </summary>
        private Boolean IsCombox = false;

        /// <summary>
        /// Report grids. CellValueChange and SetrdgQTFB3XFSEValue index rdgQTFB3.DataSource by a
        /// row number parsed from a cell name. FillQT_FB4 reads rdgQTFB4.DataSource, and
        /// CellMouseDoubleClick hands rdgOtherJMSBMX to the shared helper.
        /// </summary>
        private ReportDataGrid<QTZBEntity> rdgQTZB;
        private ReportDataGrid<QTFB1Entity> rdgQTFB1;
        private ReportDataGrid<QTFB2Entity> rdgQTFB2;
        private ReportDataGrid<QTFB3Entity> rdgQTFB3;
        private ReportDataGrid<QTFB4Entity> rdgQTFB4;
        private ReportDataGrid<LiquorJMSBMXEntity> rdgOtherJMSBMX;
        #endregion

        /// <summary>
        /// 菜单项
        /// </summary>
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// 凭证种类代码
        /// </summary>
        private String PZZLDM = "293005";

        /// <summary>
        /// 存储ZSPMXX(征收品目信息)
        /// </summary>
        private Dictionary<string, ZSPMXX> dZSPMXX = new Dictionary<string, ZSPMXX>();

        /// <summary>
        /// 报表导出，ReportViewer控件导出Excel
        /// </summary>
        Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();

        #region 凭证种类
        /// <summary>
        /// 凭证种类
        /// </summary>
        private Dictionary<string, String> _dicPZZL = new Dictionary<string, String>();
        #endregion

        /// <summary>
        /// 进项税额表JMSBMX中用来区分明细的列名
        /// </summary>
        string JMSBMXModelName = "OtherJMSBMX";

        #region 构造函数
        public UCOther()
        {
            // InitializeComponent runs before the worker starts, so the named controls that the
            // loading code touches on the UI thread already exist.
            InitializeComponent();

            #region 凭证种类
            // Maps single-character voucher type codes to display names; each key may appear only
            // once, since a repeated Add would throw.
            _dicPZZL.Add("1", "增值税专用发票（含销货清单）");
            _dicPZZL.Add("2", "代扣代收税款凭证");
            _dicPZZL.Add("3", "海关进口消费税专用缴款书");
            _dicPZZL.Add("9", "其他");
            #endregion

            // Loading runs off the UI thread. DoWork does the fetch and marshals every UI step
            // through Dispatcher.Invoke, and RunWorkerCompleted closes the loading window. The
            // worker is only a local, so nothing else holds it to cancel or restart it.
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
            ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
            ReportLoadingWorker.RunWorkerAsync();
        }
        #endregion

        #region CellValueChange（单元格的值发生变化触发计算）
        /// <summary>
        /// Returns null on every path. The sender's name is split on '_', with index 1 the column,
        /// index 2 the row and index 3 the table.
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit first resets the fill status to "0" and refreshes the buttons with it,
                // before any table-specific recalculation.
                _TBZT = "0";
                ChangeButtonStatus("0");

                #region TextBox内容变化时

                TextBox txt = sender as TextBox;
                if (txt != null)
                {
                    // Example: a name such as "t_6_2_QTFB3" gives table "QTFB3" here, then row "2"
                    // and column "6" below.
                    String column = (sender as TextBox).Name.Split('_')[3];
                    //装饰品类别选择“55%卤素灯”时，“征收品目适用税率”自动带出，并将“消费生额”乘以适用税率填入“应纳税额”列。
                    if (column.Equals("QTFB3") && IsCombox == false)
                    {
                        String row = (sender as TextBox).Name.Split('_')[2];
                        String col = (sender as TextBox).Name.Split('_')[1];

                        // Rows at or beyond the data count are ignored; with 3 rows, row "3" is
                        // skipped.
                        if (rdgQTFB3.DataSource.Count > int.Parse(row))
                        {
                            String clorcj = rdgQTFB3.DataSource[int.Parse(row)].ISCJOrCL;
                            double dSYSL = 0;
                            // An empty stored rate leaves dSYSL at 0, so the row's amount becomes
                            // 0.00.
                            if (!string.IsNullOrEmpty(rdgQTFB3.DataSource[int.Parse(row)].SYSL))
                            {
                                dSYSL = double.Parse(rdgQTFB3.DataSource[int.Parse(row)].SYSL);
                            }
                            // The row's stored mode decides which column drives the amount: in
                            // "CJ" mode only column 6 edits recompute it, and in "CL" mode only
                            // column 5 edits do. The call passes the other column number, which
                            // SetrdgQTFB3XFSEValue turns back into this edited column when it
                            // unlocks a cell.
                            if (clorcj != null && clorcj.Equals("CJ") && col == "6")
                            {
                                SetrdgQTFB3XFSEValue(row, "5", dSYSL, (sender as TextBox).Text, "CJ");
                            }
                            else if (clorcj != null && clorcj.Equals("CL") && col == "5")
                            {
                                SetrdgQTFB3XFSEValue(row, "6", dSYSL, (sender as TextBox).Text, "CL");
                            }
                        }
                    }
                }
                #endregion

                #region ComboxBox选中时

                ComboBox cbb = sender as ComboBox;
                if (cbb != null)
                {
                    string column = (sender as ComboBox).Name.Split('_')[3];

                    //装饰品类别选择“55%卤素灯”时，“征收品目适用税率”自动带出，并将“消费生额”乘以适用税率填入“应纳税额”列。
                    if (column.Equals("QTFB3"))
                    {
                        // Set before any write to QTFB3 and cleared on both normal exits, so the
                        // TextBox branch stays off only for the duration of this update.
                        IsCombox = true;
                        if (rdgQTFB3.DataSource.Count > 0)
                        {
                            // A cleared selection resets the flag and ends the handling here.
                            if (cbb.SelectedValue == null)
                            {
                                IsCombox = false;
                                return null;
                            }
                            // The selected value is a key into dZSPMXX, which is filled by
                            // ReportLoadingWorker_DoWork. A value missing from it throws, and the
                            // catch below reports the error.
                            ZSPMXX zZSPMXXEntity = dZSPMXX[cbb.SelectedValue.ToString()];
                            string row = (sender as ComboBox).Name.Split('_')[2];
                            double slsD = 0;
                            // A non-zero BLSL puts the row in "CJ" mode, computed from column 5 as
                            // SLS × BLSL. A non-zero DESL then puts it in "CL" mode as SLS × DESL.
                            // If both are non-zero the second call wins: with SLS "200" and DESL
                            // 0.5 the row ends in "CL" mode with XFSE 100.00.
                            slsD = double.Parse(zZSPMXXEntity.BLSL);
                            if (slsD != 0)
                            {
                                SetrdgQTFB3XFSEValue(row, "5", slsD, rdgQTFB3.DataSource[int.Parse(row)].SLS, "CJ");
                            }
                            slsD = double.Parse(zZSPMXXEntity.DESL);
                            if (slsD != 0)
                            {
                                SetrdgQTFB3XFSEValue(row, "6", slsD, rdgQTFB3.DataSource[int.Parse(row)].SLS, "CL");
                            }
                        }
                        IsCombox = false;
                    }
                }

                #endregion

                #region CheckBox选中时

                CheckBox cbt = sender as CheckBox;


                #endregion
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of propagating to the grid that raised
                // the event.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }

        /// <summary>
        ///  设置QTFB3表中指定行的消费生额
        /// </summary>
        /// <param name="row">指定行</param>
        /// <param name="col">指定列
        /// 成本输入为6，产量为5
        ///</param>
        /// <param name="dSYSL">适用税率</param>
        private void SetrdgQTFB3XFSEValue(string row, string col, double dSYSL, string val, string CLORCJ)
        {
            try
            {
                double dValue = 0;
                // An empty input counts as 0; non-numeric input throws to the caller.
                if (!string.IsNullOrEmpty(val))
                {
                    dValue = double.Parse(val);
                }
                // XFSE is value × rate, rounded to two places and formatted with "N2", which adds
                // group separators. For example, val "12345.6" with rate 0.1 gives "1,234.56".
                rdgQTFB3.DataSource[int.Parse(row)].XFSE = Math.Round(dValue * dSYSL, 2).ToString("N2");
                rdgQTFB3.DataSource[int.Parse(row)].ISCJOrCL = CLORCJ;
                // The rate is stored with six decimals, so 0.15 becomes "0.150000", which the
                // TextBox branch of CellValueChange parses back later.
                rdgQTFB3.DataSource[int.Parse(row)].SYSL = dSYSL.ToString("N6");
                // SetCellIsReadOnly is called with false for column col − 1 in "CL" mode and col +
                // 1 otherwise. So col "6" with "CL" gives "5", and col "5" with "CJ" gives "6".
                if (CLORCJ.Equals("CL"))
                {
                    rdgQTFB3.SetCellIsReadOnly((int.Parse(col) - 1).ToString(), row, false);
                }
                else
                {
                    rdgQTFB3.SetCellIsReadOnly((int.Parse(col) + 1).ToString(), row, false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region CellMouseDoubleClick（在明细表单元格按鼠标左键，如果其本身无值，自动汇总上一级单元格的值）
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                #region 其他应税消费品减免税明细表
                // The helper's result is returned unchanged; null comes back only when an
                // exception is caught.
                return XFSCommon.CellMouseDoubleClick(sender, e, rdgOtherJMSBMX);
                #endregion
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }
        #endregion

        #region 加载报表

        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Dispatcher.Invoke blocks this worker thread until the window is shown, so the
                // dialog is up before the slow fetch starts.
                this.Dispatcher.Invoke(new Action(() =>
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
                }));

                //获取基础数据
                ConsumptionTaxBaseDataEntity ctbDataEntity = GetReportBaseData.GetConsumptionTaxBaseData(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ),MibetoConstumptionTaxType.UCOther);

                // The fetch uses the period start and end stored in EnterpriseReportStatusList
                // under the company tax ID and PZZLDM. Its product dictionary is kept even when
                // the fetch reports failure, and "100" is the only return code that goes on to
                // build the report.
                dZSPMXX = ctbDataEntity.dZSPMXX;
                if (ctbDataEntity.returnCode.Equals("100"))
                {
                    //获取报表配置
                    List<UC_SB_BBMBEntity> bBMBlList = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity()
                    {
                        MBLB = "ConsumptionTax"
                    });

                    //将报表配置list类转为Dictionary类
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    // Turns the template list into a lookup by MBMC. For duplicate names only the
                    // first entry is kept, and a null list leaves the lookup empty.
                    if (bBMBlList != null)
                    {
                        foreach (var zURE in bBMBlList)
                        {
                            if (!dTemplate.ContainsKey(zURE.MBMC))
                            {
                                dTemplate.Add(zURE.MBMC, zURE);
                            }
                        }
                    }

                    Dictionary<string, object> reportDictionary = null;

                    // All control work happens inside this one Invoke, in this order: shared
                    // product data, period dates, Initialization, DrawReport, writing base data,
                    // display, row and column availability, then the buttons. The buttons use the
                    // status that DrawReport returned through ref.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            // QTFB3Entity.dZSPMXX is set through the type name, so every QTFB3 row
                            // shares the same product dictionary as this control.
                            QTFB3Entity.dZSPMXX = ctbDataEntity.dZSPMXX;
                            dZSPMXX = ctbDataEntity.dZSPMXX;

                            String zt = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;

                            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);

                            String QYSH = App.SelectedQYXX.QYSH;


                            Initialization();

                            // Status and operation number are reset before DrawReport, so values
                            // from an earlier load are never passed in.
                            _TBZT = "0";
                            _CZWDBH = null;

                            reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, zt);


                            List<String> proStyle = new List<string>();

                            //将报表基础数据写入到报表中
                            WriteReportBasicData(reportDictionary, ctbDataEntity, ref proStyle);

                            // Display is skipped when DrawReport returns null, but the
                            // availability and button steps after it still run.
                            if (reportDictionary != null)
                            {
                                //将报表数据显示到报表界面
                                ReportShow(reportDictionary,proStyle);
                            }

                            SetReportAvailableRowOrColumn();
                            tiQTFB4.Visibility = Visibility.Visible;
                            ChangeButtonStatus(_TBZT);
                        }
                        catch (Exception ex)
                        {
                            // Any failure while building shows the error and closes the tab.
                            // RunWorkerCompleted closes the loading window afterwards.
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            Common.CloseTabItemByUserControl(this);
                        }
                    }));
                }
                else
                {
                    // A code other than "100" shows the returned message and closes the tab
                    // without building anything.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ctbDataEntity.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                // A failure in the fetch itself ends the same way as a bad return code.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork returns by any path and closes the loading window,
        /// whether or not loading succeeded.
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
        #endregion

        /// <summary>
        /// 菜单设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the popup menu, whose items use the hover handlers below.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标移入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // Expects a StackPanel with the Image as its first child and the Label as its
                // second. The label text picks the inverted icon, and unknown texts keep the
                // current image.
                StackPanel sP = sender as StackPanel;
                // "#FFFFAF03" is an opaque orange highlight.
                sP.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label lab = sP.Children[1] as Label;
                Image img = sP.Children[0] as Image;
                if (img != null && lab != null)
                {
                    //设置图片
                    switch (lab.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        case "打印报表":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrintInvert.png", UriKind.Relative));
                            break;
                        case "导出Excel":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                // The label colour changes even when there is no image child.
                if (lab != null)
                {
                    lab.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 鼠标移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // Reverses MenuItem_MouseMove: a white background, the normal icon chosen by the
                // same label texts, and black text.
                StackPanel sP = sender as StackPanel;
                sP.Background = new SolidColorBrush(Colors.White);
                Label lab = sP.Children[1] as Label;
                Image img = sP.Children[0] as Image;
                if (img != null && lab != null)
                {
                    //设置图片
                    switch (lab.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                        case "打印报表":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                        case "导出Excel":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                if (lab != null)
                {
                    lab.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
