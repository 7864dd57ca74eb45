/*
 * Shows one set of financial statements in a tabbed window and lets the user print them or export
 * them to Excel; the statement family is picked by the report-type code passed to the constructor.
 * The constructor loads the report templates, builds one ReportDataGrid per statement from the
 * caller's data dictionary, places each grid in its panel, and then shows only the tabs for that
 * family. The grid fields filled during construction are the shared state that PrintLoading and
 * ExportExcel later read back, so both depend on the constructor having finished. The private
 * helpers rethrow errors, and the constructor and the button handlers catch them and show the
 * standard system error box.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Windows.Threading;
using System.Windows.Input;


namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// 三大类财务报表查看窗体
    /// </summary>
    public partial class FinancialEnterpriseReportShowWindow : BaseWindow
    {
        #region 全局变量
        /// <summary>
        /// 双击事件计算器
        /// </summary>
        private int IntervalTime;
        /// <summary>
        /// 模板表格
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// 窗体数据
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();

        /// <summary>
        /// 保险类资产负债表
        /// </summary>
        private ReportDataGrid<InsuranceZCFZBEntity> mdgFinIZCFZBEntity;
        /// <summary>
        /// 保险类利润表
        /// </summary>
        private ReportDataGrid<InsuranceLRBEntity> mdgFinILRBEntity;
        /// <summary>
        /// 保险类现金流量表
        /// </summary>
        private ReportDataGrid<InsuranceXJLLBEntity> mdgFinIXJLLBEntity;
        /// <summary>
        /// 保险类所有者权益变动表
        /// </summary>
        private ReportDataGrid<InsuranceSYZQYBDBEntity> mdgFinISYZQYBDBEntity;
        /// <summary>
        /// 担保类资产负债表
        /// </summary>
        private ReportDataGrid<GuaranteeZCFZBEntity> mdgFinGZCFZBEntity;
        /// <summary>
        /// 担保类利润及利润分配表
        /// </summary>
        private ReportDataGrid<GuaranteeLRJLRFPBEntity> mdgFinGLRJLRFPBEntity;
        /// <summary>
        /// 担保类所有者权益增减变动表
        /// </summary>
        private ReportDataGrid<GuaranteeSYZQYZJBDBEntity> mdgFinGSYZQYZJBDBEntity;
        /// <summary>
        /// 银行类资产负债表
        /// </summary>
        private ReportDataGrid<BankZCFZBEntity> mdgFinBZCFZBEntity;
        /// <summary>
        /// 银行类利润表
        /// </summary>
        private ReportDataGrid<BankLRBEntity> mdgFinBLRBEntity;
        /// <summary>
        /// 银行类现金流量表
        /// </summary>
        private ReportDataGrid<BankXJLLBEntity> mdgFinBXJLLBEntity;
        /// <summary>
        /// 银行类所有者权益变动表
        /// </summary>
        private ReportDataGrid<BankSYZQYBDBEntity> mdgFinBSYZQYBDBEntity;
        /// <summary>
        /// 证券类资产负债表
        /// </summary>
        private ReportDataGrid<SecurityZCFZBEntity> mdgFinSZCFZBEntity;
        /// <summary>
        /// 证券类利润表
        /// </summary>
        private ReportDataGrid<SecurityLRBEntity> mdgFinSLRBEntity;
        /// <summary>
        /// 证券类现金流量表
        /// </summary>
        private ReportDataGrid<SecurityXJLLBEntity> mdgFinSXJLLBEntity;
        /// <summary>
        /// 证券类所有者权益变动表
        /// </summary>
        private ReportDataGrid<SecuritySYZQYBDBEntity> mdgFinSSYZQYBDBEntity;
        /// <summary>
        /// 小企业会计通用报表实体对象-资产负债表
        /// </summary>
        private ReportDataGrid<SmallEnterprisesZCFZBEntity> mdgSmallEnterprisesZCFZBEntity;
        /// <summary>
        /// 小企业会计通用报表实体对象-利润表(年报)
        /// </summary>
        private ReportDataGrid<SmallEnterprisesLRBYBEntity> mdgSmallEnterprisesLRBYBEntity;
        /// <summary>
        /// 小企业会计通用报表实体对象-现金流量表(年报)
        /// </summary>
        private ReportDataGrid<SmallEnterprisesXJLLBYBEntity> mdgSmallEnterprisesXJLLBYBEntity;



        /// <summary>
        /// 一般企业通用报表实体对象-利润表
        /// </summary>
        private ReportDataGrid<GeneralCorporateLRBEntity> mdgGeneralCorporateLRBEntity;
        /// <summary>
        /// 一般企业通用报表实体对象-所有者权益变动表
        /// </summary>
        private ReportDataGrid<GeneralCorporateSYZQYBDBEntity> mdgGeneralCorporateSYZQYBDBEntity;
        /// <summary>
        /// 一般企业通用报表实体对象-现金流量表
        /// </summary>
        private ReportDataGrid<GeneralCorporateXJLLBEntity> mdgGeneralCorporateXJLLBEntity;
        /// <summary>
        /// 一般企业通用报表实体对象-资产负债表
        /// </summary>
        private ReportDataGrid<GeneralCorporateZCFZBEntity> mdgGeneralCorporateZCFZBEntity;


        /// <summary>
        /// 新财务报表-现金流量表
        /// </summary>
        private ReportDataGrid<FinancialStatement2005XJLLBEntity> mdgFinancialStatement2005XJLLBEntity;
        /// <summary>
        /// 新财务报表-利润表
        /// </summary>
        private ReportDataGrid<FinancialStatement2005SYBEntity> mdgFinancialStatement2005SYBEntity;
        /// <summary>
        /// 新财务报表-资产负债表
        /// </summary>
        private ReportDataGrid<FinancialStatement2005ZCFZBEntity> mdgFinancialStatement2005ZCFZBEntity;
        /// <summary>
        /// 新财务报表-所有者权益变动表
        /// </summary>
        private ReportDataGrid<FinancialStatement2005SYZQYBEntity> mdgFinancial2005SYZQYB;
        #endregion
        #region 全局属性

        // 全局属性
        private string _nsrmc;
        /// <summary>
        /// Taken from the constructor's bbsq argument; written into the 报表日期 labels of the
        /// small-enterprise and 2005 layouts, and used as the end of the period range shown and
        /// exported for the 2005 layout.
        /// </summary>
        private DateTime _bbsq;
        /// <summary>
        /// Taken from the constructor's lrrq argument; it is the most widely used date, feeding the
        /// 填报日期-style labels of every family, the print fill calls and the export header cells.
        /// </summary>
        private DateTime _lrrq;
        /// <summary>
        /// Holds the constructor's JZRQ argument; used as the 截止日期 in export headers, inside the
        /// suggested export file name, and as the second date passed to most print fill calls.
        /// </summary>
        private DateTime _ZZRQ;
        /// <summary>
        /// Start of the reporting period; joined with _bbsq as "start 至 end" in the 2005 labels and
        /// the 2005 export headers, and passed as the extra date to the first three 2005 print fill
        /// calls.
        /// </summary>
        private DateTime _SSKSSJ;

        /// <summary>
        /// 报表种类
        /// </summary>
        private string _reportType = "";

        #endregion
        #region 方法
        /// <summary>
        /// 带参数构造
        /// </summary>
        /// <param name="dicReportData"></param>
        /// <param name="reportType"></param>
        /// <param name="nsrmc"></param>
        /// <param name="bbsq"></param>
        /// <param name="lrrq"></param>
        /// <param name="JZRQ"></param>
        /// <param name="SSKSSJ"></param>
        public FinancialEnterpriseReportShowWindow(Dictionary<string, object> dicReportData, string reportType, string nsrmc, DateTime bbsq, DateTime lrrq, DateTime JZRQ, DateTime SSKSSJ)
        {
            // Construction order matters: InitializeComponent must run first because
            // ReportFormLoading adds grids into panels declared in XAML, and every field must be
            // set before ReportFormLoading because ReportShow reads _reportType and dicReportData.
            try
            {
                InitializeComponent();
                // Replaces the empty dictionary from the field initializer with the caller's
                // dictionary, so ReportShow looks its statement lists up in the caller's object
                // under keys such as "BankZCFZB"; a missing key makes ReportShow throw.
                this.dicReportData = dicReportData;
                this._nsrmc = nsrmc;
                this._bbsq = bbsq;
                this._lrrq = lrrq;
                this._ZZRQ = JZRQ;
                this._SSKSSJ = SSKSSJ;
                // _reportType drives every switch in this class: template category, which grids
                // are built, which tabs show, the print fill calls, the export file name and the
                // Excel template.
                this._reportType = reportType;


                // Builds the grids before any tab is shown; SetTabItemVisibility then only toggles
                // visibility and fills header labels, so the grids are already in place when a tab
                // becomes selected.
                ReportFormLoading();
                //设置TabItem是否可见
                SetTabItemVisibility();
            }
            catch (Exception ex)
            {
                // Any failure in loading is reported here and the constructor still returns, so
                // the caller gets a window whose grid fields may still be null for the statements
                // that were not reached.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Handles the window's Loaded event; the only effect kept after it returns is that
            // Topmost ends up false.
            try
            {
                // Topmost is switched on and straight back off within one call, so once the
                // handler finishes the window is not pinned above other windows.
                this.Topmost = true;
                var xx = dicReportData;
                this.Topmost = false;
            }
            catch (Exception ex)
            {
                // Clears Topmost again on the error path too, so a failure in this handler never
                // leaves the window on top before the error box appears.
                this.Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Close is wrapped so any exception raised while closing is reported through the
                // same error box as the other handlers.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Minimizing only changes WindowState; the grids and the fields they fill are
                // kept, so print and export still work after restoring.
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PrintLoading rethrows whatever goes wrong inside it, including a null grid field
                // left by a failed load, and the catch below turns that into the error box.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        /// <summary>
        /// 窗口最大化或回到前一大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Toggles between Maximized and Normal; any state other than Maximized, including
                // Minimized, counts as "not maximized" and goes to Maximized.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    // The button style changes with the state; FindResource throws if the key is
                    // not found, which lands in the catch, and the "as" cast sets the style to
                    // null if the resource is not a Style.
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as System.Windows.Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    // The key "NomarlWindowButtonStyle" must match the resource key exactly as
                    // spelled; a different spelling throws from FindResource and the style is not
                    // changed.
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as System.Windows.Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        /// <summary>
        /// 标题双击最大化或还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Counts presses on the title bar; two presses within the timer window make the
                // count even and trigger the toggle. Example: first press → 1, second press 200 ms
                // later → 2, even, so the window toggles and the count returns to 0.
                IntervalTime++;

                // A new DispatcherTimer is created on every press; each one resets the counter
                // once when it ticks, so a press more than 300 ms after the previous one starts
                // counting again from 1.
                DispatcherTimer dt = new DispatcherTimer();
                // The 300 ms interval is the longest gap between two presses that still counts as
                // a double press here.
                dt.Interval = new TimeSpan(0, 0, 0, 0, 300);
                dt.Tick += (s, e1) =>
                {
                    // Disables the timer inside its own Tick so it fires only once, then clears
                    // the counter so a stray earlier press cannot pair with a much later one.
                    dt.IsEnabled = false;
                    IntervalTime = 0;
                };
                dt.IsEnabled = true;

                // Even means this is the second press of a pair. Example: presses at 0 ms and 500
                // ms give 1, then the first timer's tick at 300 ms resets to 0, and the second
                // press makes 1 again, so no toggle happens.
                if (IntervalTime % 2 == 0)
                {
                    // Stops this press's timer and clears the counter so the next press starts a
                    // fresh pair instead of being counted as the third.
                    dt.IsEnabled = false;
                    IntervalTime = 0;

                    // Same state and style switch as MaxOrNormalWindow_Click, repeated here so the
                    // title bar and the button stay in step.
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as System.Windows.Style;
                    }
                    else
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                        btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as System.Windows.Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Stays null when _reportType matches none of the cases below, which skips the
                // export entirely.
                string fileName = null;

                // Maps the report-type code to a suggested file name; each code here must agree
                // with the codes handled in ReportShow, PrintLoading and ExportExcel.
                switch (_reportType)
                {
                    case "ZL1001003":
                        // The suggested name is a fixed title followed by _ZZRQ formatted as
                        // yyyy年MM月dd日 inside full-width brackets; Common.ExcelGetSavePath returns
                        // the path actually used.
                        fileName = Common.ExcelGetSavePath("2013小企业会计准则类报表（" + this._ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001001":
                        fileName = Common.ExcelGetSavePath("2013一般企业财务报表（" + this._ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001036":
                        fileName = Common.ExcelGetSavePath("金融企业财务报表（银行类）（" + this._ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001038":
                        fileName = Common.ExcelGetSavePath("金融企业财务报表（保险类）（" + this._ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001037":
                        fileName = Common.ExcelGetSavePath("金融企业财务报表（证券类）（" + this._ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001039":
                        fileName = Common.ExcelGetSavePath("金融企业财务报表（担保类）（" + this._ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001002":
                        fileName = Common.ExcelGetSavePath("【2005】版财务报表（" + this._ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;

                }

                // An empty or null path from Common.ExcelGetSavePath, or an unmatched report type,
                // skips both the export and the success message.
                if (!string.IsNullOrEmpty(fileName))
                {
                    // The success message is shown only after ExportExcel returns; if it throws,
                    // the exception skips the message and goes to the catch below.
                    ExportExcel(fileName);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });

                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        #endregion
        #region 方法
        /// <summary>
        /// 报表窗体加载
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // The 2005 layout reads its templates from the "FinancialStatement2005" category,
                // and every other code reads the "JSFinancialEnterprises" category; the template
                // MBMC names must match the keys used in ReportShow.
                if (_reportType == "ZL1001002")
                {
                    // Queries the template table filtered by MBLB through UC_SB_BBMBBLL; each
                    // returned entity is stored by its MBMC name and later supplies the MBNR
                    // content used to build a grid.
                    List<UC_SB_BBMBEntity> dtUCT = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB
                        (new UC_SB_BBMBEntity()
                        {
                            MBLB = "FinancialStatement2005"
                        });

                    // When the query returns null, ReportShow is not called, so no grid is created
                    // and all grid fields stay null for the life of the window.
                    if (dtUCT != null)
                    {
                        foreach (UC_SB_BBMBEntity ucSBBBMBEntity in dtUCT)
                        {
                            // Dictionary.Add throws ArgumentException if two templates share the
                            // same MBMC, and dTemplate is never cleared, so this loading is meant
                            // to run once per window.
                            dTemplate.Add(ucSBBBMBEntity.MBMC, ucSBBBMBEntity);
                        }
                        // A fresh dictionary collects the grids that ReportShow builds; its keys
                        // repeat the template names so the grids can be cast back to their typed
                        // fields.
                        Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                        ReportShow(reportDictionary);
                    }
                }
                else
                {
                    // Same steps as the 2005 branch but with the "JSFinancialEnterprises"
                    // category, which must contain the templates for the small-enterprise,
                    // general, bank, insurance, securities and guarantee families.
                    List<UC_SB_BBMBEntity> dtUCT = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB
                        (new UC_SB_BBMBEntity()
                        {
                            MBLB = "JSFinancialEnterprises"
                        });

                    if (dtUCT != null)
                    {
                        foreach (UC_SB_BBMBEntity ucSBBBMBEntity in dtUCT)
                        {
                            dTemplate.Add(ucSBBBMBEntity.MBMC, ucSBBBMBEntity);
                        }
                        Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                        ReportShow(reportDictionary);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the constructor, where the exception is shown in the error box.
                throw ex;
            }
        }
        /// <summary>
        /// 报表展示设置
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Every grid goes into row 1 of its panel; row 0 presumably holds the header
                // labels, so the grid must be placed in a row the panel defines or it falls back
                // to the nearest one.
                Grid.SetRow(reportDataGrid, rowNumber);
                // Adding the same grid to a second panel would throw because a WPF element can
                // have only one logical parent; each grid here is added once.
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 字段隐藏和显示
        /// </summary>
        private void SetTabItemVisibility()
        {
            try
            {
                #region 1、隐藏【保险类】
                // Every tab is collapsed first, so only the tabs switched back on in the switch
                // below stay visible; an unknown report type leaves all of them hidden.
                this.tiZCFZB_BXL.Visibility = Visibility.Collapsed;
                this.tiLRB_BXL.Visibility = Visibility.Collapsed;
                this.tiXJLLB_BXL.Visibility = Visibility.Collapsed;
                this.tiSYZQYBDB_BXL.Visibility = Visibility.Collapsed;
                #endregion

                #region 2、隐藏【担保类】
                this.tiZCFZB_DBL.Visibility = Visibility.Collapsed;
                this.tiLRJLRFPB_DBL.Visibility = Visibility.Collapsed;
                this.tiSYZQYZJBDB_DBL.Visibility = Visibility.Collapsed;
                #endregion

                #region 3、隐藏【银行类】
                this.tiZCFZB_YHL.Visibility = Visibility.Collapsed;
                this.tiLRB_YHL.Visibility = Visibility.Collapsed;
                this.tiXJLLB_YHL.Visibility = Visibility.Collapsed;
                this.tiSRZQYBDB_YHL.Visibility = Visibility.Collapsed;
                #endregion

                #region 4、隐藏【证券类】
                this.tiZCFZB_ZQL.Visibility = Visibility.Collapsed;
                this.tiLRB_ZQL.Visibility = Visibility.Collapsed;
                this.tiXJLLB_ZQL.Visibility = Visibility.Collapsed;
                this.tiSYZQYBDB_ZQL.Visibility = Visibility.Collapsed;
                #endregion

                #region 5、隐藏【2013小企业会计准则类】
                this.tiZCFZB_XQY.Visibility = Visibility.Collapsed;
                this.tiLRB_YB_XQY.Visibility = Visibility.Collapsed;
                this.tiXJLLB_YB_XQY.Visibility = Visibility.Collapsed;
                #endregion

                #region 6、隐藏【2013一般企业财务报表】
                this.tiLRB_YBQY.Visibility = Visibility.Collapsed;
                this.tiSYZQYBDB_YBQY.Visibility = Visibility.Collapsed;
                this.tiXJLLB_YBQY.Visibility = Visibility.Collapsed;
                this.tiZCFZB_YBQY.Visibility = Visibility.Collapsed;
                #endregion

                #region 7、隐藏附注信息
                this.tiYFZGXCMXB_XQYFZ.Visibility = Visibility.Collapsed;
                this.tiYJSFMXB_XQYFZ.Visibility = Visibility.Collapsed;
                this.tiYSZKAZLJGPL_XQYFZ.Visibility = Visibility.Collapsed;
                this.tiCHPL_XQYFZ.Visibility = Visibility.Collapsed;
                this.tiDQTZDPL_XQYFZ.Visibility = Visibility.Collapsed;
                this.tiGDZCPL_XQYFZ.Visibility = Visibility.Collapsed;
                this.tiLRFPB_XQYFZ.Visibility = Visibility.Collapsed;
                #endregion

                #region 隐藏【2005版报表】
                this.tiXJLLB_CWBB2005.Visibility = Visibility.Collapsed;
                this.tiZCFZB_CWBB2005.Visibility = Visibility.Collapsed;
                this.tiSYB_CWBB2005.Visibility = Visibility.Collapsed;
                this.tiSYZQYB_CWBB2005.Visibility = Visibility.Collapsed;
                #endregion

                // Each case shows the tabs of one family, selects a starting tab and fills the
                // header labels of that family's panels with dates and the company name from
                // App.SelectedQYXX.QYMC.
                switch (_reportType)
                {
                    case "ZL1001003":
                        #region 1、【2013小企业会计准则类报表】
                        // The small-enterprise family shows three tabs: balance sheet, profit
                        // statement and cash-flow statement.
                        this.tiZCFZB_XQY.Visibility = Visibility.Visible;
                        this.tiLRB_YB_XQY.Visibility = Visibility.Visible;
                        this.tiXJLLB_YB_XQY.Visibility = Visibility.Visible;

                        // The cash-flow tab, not the balance sheet, is the one selected when this
                        // family opens.
                        this.tiXJLLB_YB_XQY.IsSelected = true;

                        // Dates use the pattern yyyy年MM月dd日, so year, month and day are
                        // zero-padded to four, two and two digits with 年, 月 and 日 between them.
                        this.lbZCFZB_XQY_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbZCFZB_XQY_BBRQ.Content = this._bbsq.ToString("yyyy年MM月dd日");
                        this.lbZCFZB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        this.lbLRB_YB_XQY_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbLRB_YB_XQY_BBRQ.Content = this._bbsq.ToString("yyyy年MM月dd日");
                        this.lbLRB_YB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        this.lbXJLLB_YB_XQY_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbXJLLB_YB_XQY_BBRQ.Content = this._bbsq.ToString("yyyy年MM月dd日");
                        this.lbXJLLB_YB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        // The BBRQNY labels of all three small-enterprise tabs are filled from
                        // _lrrq, not from _bbsq.
                        this.lbXJLLB_YB_XQY_BBRQNY.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbLRB_YB_XQY_BBRQNY.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbZCFZB_XQY_BBRQNY.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        #endregion
                        break;
                    case "ZL1001001":
                        #region 2、【2013一般企业财务报表】
                        // The general-enterprise family shows four tabs and opens on the balance
                        // sheet.
                        this.tiLRB_YBQY.Visibility = Visibility.Visible;
                        this.tiSYZQYBDB_YBQY.Visibility = Visibility.Visible;
                        this.tiXJLLB_YBQY.Visibility = Visibility.Visible;
                        this.tiZCFZB_YBQY.Visibility = Visibility.Visible;
                        this.tiZCFZB_YBQY.IsSelected = true;

                        // Each general-enterprise tab gets a date label, a second date label and
                        // the company name; all date labels in this family come from _lrrq.
                        this.lbLRB_YBQY_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbLRB_YBQY_BBRQNY.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbLRB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        // The equity-change tab's BBRQ label is also filled from _lrrq, unlike the
                        // small-enterprise BBRQ labels, which use _bbsq.
                        this.lbSYZQYBDB_YBQY_BBRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbSYZQYBDB_YBQY_BBRQNY.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbSYZQYBDB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        this.lbXJLLB_YBQY_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbXJLLB_YBQY_BBRQNY.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbXJLLB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        this.lbZCFZB_YBQY_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbZCFZB_YBQY_BBRQNY.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbZCFZB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        #endregion
                        break;
                    case "ZL1001036":
                        #region 3、【银行类】
                        // The bank family shows four tabs; its owner's-equity tab is named
                        // tiSRZQYBDB_YHL while its label is lbSYZQYBDB_YHL_LRRQ, and both names
                        // must match the XAML as written.
                        this.tiLRB_YHL.Visibility = Visibility.Visible;
                        this.tiSRZQYBDB_YHL.Visibility = Visibility.Visible;
                        this.tiXJLLB_YHL.Visibility = Visibility.Visible;
                        this.tiZCFZB_YHL.Visibility = Visibility.Visible;
                        this.tiZCFZB_YHL.IsSelected = true;

                        // Bank panels get only a date from _lrrq and the company name; this family
                        // has no second date label.
                        this.lbZCFZB_YHL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbZCFZB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.lbLRB_YHL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbLRB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.lbXJLLB_YHL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbXJLLB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.lbSYZQYBDB_YHL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbSYZQYBDB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        #endregion
                        break;
                    case "ZL1001038":
                        #region 4、【保险类】
                        // The insurance family shows four tabs, opens on the balance sheet, and
                        // fills one date and the company name per tab like the bank family.
                        this.tiLRB_BXL.Visibility = Visibility.Visible;
                        this.tiSYZQYBDB_BXL.Visibility = Visibility.Visible;
                        this.tiXJLLB_BXL.Visibility = Visibility.Visible;
                        this.tiZCFZB_BXL.Visibility = Visibility.Visible;
                        this.tiZCFZB_BXL.IsSelected = true;

                        this.lbZCFZB_BXL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbZCFZB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.lbLRB_BXL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbLRB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.lbXJLLB_BXL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbXJLLB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.lbSYZQYBDB_BXL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbSYZQYBDB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        #endregion
                        break;
                    case "ZL1001037":
                        #region 5、【证券类】
                        // The securities family follows the same four-tab pattern and label
                        // filling as the bank and insurance families.
                        this.tiLRB_ZQL.Visibility = Visibility.Visible;
                        this.tiSYZQYBDB_ZQL.Visibility = Visibility.Visible;
                        this.tiXJLLB_ZQL.Visibility = Visibility.Visible;
                        this.tiZCFZB_ZQL.Visibility = Visibility.Visible;
                        this.tiZCFZB_ZQL.IsSelected = true;

                        this.lbZCFZB_ZQL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbZCFZB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.lbLRB_ZQL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbLRB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.lbXJLLB_ZQL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbXJLLB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.lbSYZQYBDB_ZQL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbSYZQYBDB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        #endregion
                        break;
                    case "ZL1001039":
                        #region 6、【担保类】
                        // In the guarantee family the labels are filled before the tabs are made
                        // visible; the order makes no difference because all of it runs before the
                        // window is shown.
                        this.lbZCFZB_DBL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbZCFZB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;
                        // The guarantee profit tab is tiLRJLRFPB_DBL, but its header labels are
                        // named lbLRB_DBL_*; those names must match the XAML as written.
                        this.lbLRB_DBL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbLRB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.lbSYZQYZJBDB_DBL_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        this.lbSYZQYZJBDB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;

                        // The guarantee family has three tabs and no cash-flow statement, matching
                        // the three grids built for it in ReportShow.
                        this.tiLRJLRFPB_DBL.Visibility = Visibility.Visible;
                        this.tiSYZQYZJBDB_DBL.Visibility = Visibility.Visible;
                        this.tiZCFZB_DBL.Visibility = Visibility.Visible;
                        this.tiZCFZB_DBL.IsSelected = true;
                        #endregion
                        break;
                    case "ZL1001002":
                        #region 2005版财务报表
                        // The 2005 tab labels are read back in PrintLoading through
                        // Convert.ToDateTime, so the LRRQ and BBRQ labels here must keep a format
                        // that the current culture can parse back into a date.
                        lbXJLLB_CWBB2005_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        lbXJLLB_CWBB2005_BBRQ.Content = this._bbsq.ToString("yyyy年MM月dd日");
                        lbXJLLB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
                        lbXJLLB_CWBB2005_LRRQNY.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        // The period label joins two dates as "start 至 end", start from _SSKSSJ
                        // and end from _bbsq, each in the yyyy年MM月dd日 pattern.
                        lbXJLLB_CWBB2005_BBRQQZ.Content = this._SSKSSJ.ToString("yyyy年MM月dd日") + " 至 " + this._bbsq.ToString("yyyy年MM月dd日");
                        this.tiXJLLB_CWBB2005.Visibility = Visibility.Visible;
                        // Several IsSelected assignments follow in this case; when the tabs sit in
                        // one TabControl only the last one, tiSYB_CWBB2005, stays selected.
                        this.tiXJLLB_CWBB2005.IsSelected = true;

                        lbZCFZB_CWBB2005_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        lbZCFZB_CWBB2005_BBRQ.Content = this._bbsq.ToString("yyyy年MM月dd日");
                        lbZCFZB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
                        lbZCFZB_CWBB2005_LRRQNY.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        lbZCFZB_CWBB2005_BBRQQZ.Content = this._SSKSSJ.ToString("yyyy年MM月dd日") + " 至 " + this._bbsq.ToString("yyyy年MM月dd日");
                        this.tiZCFZB_CWBB2005.Visibility = Visibility.Visible;
                        this.tiZCFZB_CWBB2005.IsSelected = true;

                        lbSYB_CWBB2005_LRRQ.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        lbSYB_CWBB2005_BBRQ.Content = this._bbsq.ToString("yyyy年MM月dd日");
                        lbSYB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
                        lbSYB_CWBB2005_LRRQNY.Content = this._lrrq.ToString("yyyy年MM月dd日");
                        lbSYB_CWBB2005_BBRQQZ.Content = this._SSKSSJ.ToString("yyyy年MM月dd日") + " 至 " + this._bbsq.ToString("yyyy年MM月dd日");

                        // These two labels use += so the new text is appended after whatever
                        // content the XAML already gives them, instead of replacing it.
                        lbSYZQYB_CWBB2005_LRRQ.Content += this._lrrq.ToString("yyyy年MM月dd日");
                        lbSYZQYB_CWBB2005_SKSSQ.Content += this._SSKSSJ.ToString("yyyy年MM月dd日") + " 至 " + this._bbsq.ToString("yyyy年MM月dd日");
                        this.tiSYZQYB_CWBB2005.Visibility = Visibility.Visible;
                        this.tiSYZQYB_CWBB2005.IsSelected = true;
                        this.tiSYB_CWBB2005.Visibility = Visibility.Visible;
                        // This is the last IsSelected in the case, so the 2005 window opens on
                        // this tab.
                        this.tiSYB_CWBB2005.IsSelected = true;
                        #endregion
                        break;
                    // Unknown codes leave every tab collapsed and no labels filled.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表展示
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                #region 清空对象

                // Clears ReportHelper.dLoadingReports before any grid is generated, so entries
                // from an earlier window do not stay in that shared collection when this window
                // builds its own.
                ReportHelper.dLoadingReports.Clear();

                #endregion
                // Each case builds every grid of one family with the same three steps: read the
                // statement list from dicReportData, generate a grid from the template content,
                // store it in reportDictionary, then cast it back and place it.
                switch (_reportType)
                {
                    // The code ZL1001003 is handled with the SmallEnterprises entity types,
                    // although the region below is labelled 一般企业.
                    case "ZL1001003":
                        #region 一般企业
                        #region 小企业会计通用报表-资产负债表

                        // The indexer throws KeyNotFoundException if the caller did not supply
                        // this key, and the "as" cast yields null instead of throwing when the
                        // value is a list of another type.
                        List<SmallEnterprisesZCFZBEntity> SmallEnterprisesZCFZBEntities
                            = dicReportData["SmallEnterprisesZCFZB"] as List<SmallEnterprisesZCFZBEntity>;

                        // GenerateForm gets the same name twice, the template's MBNR content and
                        // the row list; the template key must be present in dTemplate or the
                        // indexer throws before the grid is built.
                        ReportDataGrid<SmallEnterprisesZCFZBEntity> reportSmallEnterprisesZCFZBEntities
                            = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, SmallEnterprisesZCFZBEntities, true);
                        // reportDictionary.Add throws on a repeated key; each key is added once
                        // per call, and ReportShow runs once per window with a fresh dictionary.
                        reportDictionary.Add("SmallEnterprisesZCFZB", reportSmallEnterprisesZCFZBEntities);
                        #endregion

                        #region 小企业会计通用报表-利润表（年报）
                        List<SmallEnterprisesLRBYBEntity> SmallEnterprisesLRBYBEntities
                            = dicReportData["SmallEnterprisesLRBYB"] as List<SmallEnterprisesLRBYBEntity>;

                        ReportDataGrid<SmallEnterprisesLRBYBEntity> reportSmallEnterprisesLRBYBEntities
                            = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, SmallEnterprisesLRBYBEntities, true);
                        reportDictionary.Add("SmallEnterprisesLRBYB", reportSmallEnterprisesLRBYBEntities);
                        #endregion

                        #region 小企业会计通用报表-现金流量表（年报）
                        List<SmallEnterprisesXJLLBYBEntity> SmallEnterprisesXJLLBYBEntities
                            = dicReportData["SmallEnterprisesXJLLBYB"] as List<SmallEnterprisesXJLLBYBEntity>;

                        ReportDataGrid<SmallEnterprisesXJLLBYBEntity> reportSmallEnterprisesXJLLBYBEntities
                           = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, SmallEnterprisesXJLLBYBEntities, true);
                        reportDictionary.Add("SmallEnterprisesXJLLBYB", reportSmallEnterprisesXJLLBYBEntities);
                        #endregion

                        #region 加载报表

                        // The grid is cast back from reportDictionary into its typed field, and
                        // that field is what PrintLoading and ExportExcel read later.
                        mdgSmallEnterprisesZCFZBEntity = reportDictionary["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>;
                        // Places the grid in row 1 of the balance-sheet panel; the other two grids
                        // go into their own panels the same way.
                        SetReportPanel(gZCFZB_XQY, 1, mdgSmallEnterprisesZCFZBEntity);

                        mdgSmallEnterprisesLRBYBEntity = reportDictionary["SmallEnterprisesLRBYB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                        SetReportPanel(gLRB_YB_XQY, 1, mdgSmallEnterprisesLRBYBEntity);

                        mdgSmallEnterprisesXJLLBYBEntity = reportDictionary["SmallEnterprisesXJLLBYB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                        SetReportPanel(gXJLLB_YB_XQY, 1, mdgSmallEnterprisesXJLLBYBEntity);
                        #endregion

                        #endregion
                        break;
                    case "ZL1001001":
                        #region 一般企业
                        #region 一般企业通用报表-利润表

                        // The general family builds four grids in the order profit, balance sheet,
                        // cash flow and equity change; the build order has no effect on where each
                        // grid is placed.
                        List<GeneralCorporateLRBEntity> generalCorporateLRBEntities
                            = dicReportData["GeneralCorporateLRB"] as List<GeneralCorporateLRBEntity>;

                        ReportDataGrid<GeneralCorporateLRBEntity> reportGeneralCorporateLRBEntities
                            = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB", "GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR, generalCorporateLRBEntities, true);
                        reportDictionary.Add("GeneralCorporateLRB", reportGeneralCorporateLRBEntities);
                        #endregion

                        #region 一般企业通用报表-资产负债表
                        List<GeneralCorporateZCFZBEntity> generalCorporateZCFZBEntities
                            = dicReportData["GeneralCorporateZCFZB"] as List<GeneralCorporateZCFZBEntity>;

                        ReportDataGrid<GeneralCorporateZCFZBEntity> reportGeneralCorporateZCFZBEntities
                           = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR, generalCorporateZCFZBEntities, true);
                        reportDictionary.Add("GeneralCorporateZCFZB", reportGeneralCorporateZCFZBEntities);
                        #endregion

                        #region 一般企业通用报表-现金流量表
                        List<GeneralCorporateXJLLBEntity> generalCorporateXJLLBEntities
                            = dicReportData["GeneralCorporateXJLLB"] as List<GeneralCorporateXJLLBEntity>;

                        ReportDataGrid<GeneralCorporateXJLLBEntity> reportGeneralCorporateXJLLBEntities
                           = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, generalCorporateXJLLBEntities, true);
                        reportDictionary.Add("GeneralCorporateXJLLB", reportGeneralCorporateXJLLBEntities);
                        #endregion

                        #region 一般企业通用报表-所有者权益变动表

                        List<GeneralCorporateSYZQYBDBEntity> generalCorporateSYZQYBDBEntities
                            = dicReportData["GeneralCorporateSYZQYBDB"] as List<GeneralCorporateSYZQYBDBEntity>;

                        ReportDataGrid<GeneralCorporateSYZQYBDBEntity> reportGeneralCorporateSYZQYBDBEntities
                            = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", "GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR, generalCorporateSYZQYBDBEntities, true);
                        reportDictionary.Add("GeneralCorporateSYZQYBDB", reportGeneralCorporateSYZQYBDBEntities);

                        #endregion

                        #region 加载报表

                        // Placement uses a different order from generation; each grid goes to its
                        // own named panel, so order does not matter here.
                        mdgGeneralCorporateZCFZBEntity = reportDictionary["GeneralCorporateZCFZB"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                        SetReportPanel(gZCFZB_YBQY, 1, mdgGeneralCorporateZCFZBEntity);

                        mdgGeneralCorporateLRBEntity = reportDictionary["GeneralCorporateLRB"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                        SetReportPanel(gLRB_YBQY, 1, mdgGeneralCorporateLRBEntity);

                        mdgGeneralCorporateXJLLBEntity = reportDictionary["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>;
                        SetReportPanel(gXJLLB_YBQY, 1, mdgGeneralCorporateXJLLBEntity);

                        mdgGeneralCorporateSYZQYBDBEntity = reportDictionary["GeneralCorporateSYZQYBDB"] as ReportDataGrid<GeneralCorporateSYZQYBDBEntity>;
                        SetReportPanel(gSYZQYBDB_YBQY, 1, mdgGeneralCorporateSYZQYBDBEntity);
                        #endregion

                        #endregion
                        break;
                    case "ZL1001036":
                        #region 银行类
                        #region 资产负债表

                        // The bank family requires the keys BankZCFZB, BankLRB, BankXJLLB and
                        // BankSYZQYBDB in both dicReportData and dTemplate.
                        List<BankZCFZBEntity> BankZCFZBEntities
                            = dicReportData["BankZCFZB"] as List<BankZCFZBEntity>;

                        ReportDataGrid<BankZCFZBEntity> reportBankZCFZBEntities
                            = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, BankZCFZBEntities, true);
                        reportDictionary.Add("BankZCFZB", reportBankZCFZBEntities);
                        #endregion

                        #region 利润表

                        List<BankLRBEntity> BankLRBEntities
                            = dicReportData["BankLRB"] as List<BankLRBEntity>;

                        ReportDataGrid<BankLRBEntity> reportBankLRBEntities
                            = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, BankLRBEntities, true);
                        reportDictionary.Add("BankLRB", reportBankLRBEntities);
                        #endregion
                        #region 现金流列表

                        List<BankXJLLBEntity> BankXJLLBEntities
                            = dicReportData["BankXJLLB"] as List<BankXJLLBEntity>;

                        ReportDataGrid<BankXJLLBEntity> reportBankXJLLBEntities
                           = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, BankXJLLBEntities, true);
                        reportDictionary.Add("BankXJLLB", reportBankXJLLBEntities);
                        #endregion

                        #region 所有者权益变动

                        List<BankSYZQYBDBEntity> BankSYZQYBDBEntities
                            = dicReportData["BankSYZQYBDB"] as List<BankSYZQYBDBEntity>;

                        ReportDataGrid<BankSYZQYBDBEntity> reportBankSYZQYBDBEntities
                            = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, BankSYZQYBDBEntities, true);
                        reportDictionary.Add("BankSYZQYBDB", reportBankSYZQYBDBEntities);

                        #endregion

                        #region 加载报表

                        // The four bank fields set here are the ones ExportExcel reads row by row
                        // through DataSource, so a grid that failed to build leaves its field null
                        // and makes that export throw.
                        mdgFinBZCFZBEntity = reportDictionary["BankZCFZB"] as ReportDataGrid<BankZCFZBEntity>;
                        SetReportPanel(gZCFZB_YHL, 1, mdgFinBZCFZBEntity);

                        mdgFinBLRBEntity = reportDictionary["BankLRB"] as ReportDataGrid<BankLRBEntity>;
                        SetReportPanel(gLRB_YHL, 1, mdgFinBLRBEntity);

                        mdgFinBXJLLBEntity = reportDictionary["BankXJLLB"] as ReportDataGrid<BankXJLLBEntity>;
                        SetReportPanel(gXJLLB_YHL, 1, mdgFinBXJLLBEntity);

                        mdgFinBSYZQYBDBEntity = reportDictionary["BankSYZQYBDB"] as ReportDataGrid<BankSYZQYBDBEntity>;
                        SetReportPanel(gSYZQYBDB_YHL, 1, mdgFinBSYZQYBDBEntity);
                        #endregion
                        #endregion
                        break;
                    case "ZL1001038":
                        #region 保险类
                        #region 保险类

                        // The insurance family requires the keys InsuranceZCFZB, InsuranceLRB,
                        // InsuranceXJLLB and InsuranceSYZQYBDB in both dictionaries.
                        List<InsuranceZCFZBEntity> InsuranceZCFZBEntities
                            = dicReportData["InsuranceZCFZB"] as List<InsuranceZCFZBEntity>;

                        ReportDataGrid<InsuranceZCFZBEntity> reportInsuranceZCFZBEntities
                            = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, InsuranceZCFZBEntities, true);
                        reportDictionary.Add("InsuranceZCFZB", reportInsuranceZCFZBEntities);

                        #endregion

                        #region 保险类利润表

                        List<InsuranceLRBEntity> InsuranceLRBEntities
                            = dicReportData["InsuranceLRB"] as List<InsuranceLRBEntity>;

                        ReportDataGrid<InsuranceLRBEntity> reportInsuranceLRBEntities
                          = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, InsuranceLRBEntities, true);
                        reportDictionary.Add("InsuranceLRB", reportInsuranceLRBEntities);

                        #endregion 保险类利润表

                        #region 保险类现金流表

                        List<InsuranceXJLLBEntity> InsuranceXJLLBEntities
                            = dicReportData["InsuranceXJLLB"] as List<InsuranceXJLLBEntity>;

                        ReportDataGrid<InsuranceXJLLBEntity> reportInsuranceXJLLBEntities
                           = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, InsuranceXJLLBEntities, true);
                        reportDictionary.Add("InsuranceXJLLB", reportInsuranceXJLLBEntities);

                        #endregion

                        #region 保险类所有者权益变动表
                        List<InsuranceSYZQYBDBEntity> InsuranceSYZQYBDBEntities
                            = dicReportData["InsuranceSYZQYBDB"] as List<InsuranceSYZQYBDBEntity>;

                        ReportDataGrid<InsuranceSYZQYBDBEntity> reportInsuranceSYZQYBDBEntities
                            = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, InsuranceSYZQYBDBEntities, true);
                        reportDictionary.Add("InsuranceSYZQYBDB", reportInsuranceSYZQYBDBEntities);
                        #endregion

                        #region 加载报表

                        // Casting back with "as" gives null if the stored object is a grid of
                        // another entity type; the keys and types here pair one to one with the
                        // Add calls above.
                        mdgFinIZCFZBEntity = reportDictionary["InsuranceZCFZB"] as ReportDataGrid<InsuranceZCFZBEntity>;
                        SetReportPanel(gZCFZB_BXL, 1, mdgFinIZCFZBEntity);

                        mdgFinILRBEntity = reportDictionary["InsuranceLRB"] as ReportDataGrid<InsuranceLRBEntity>;
                        SetReportPanel(gLRB_BXL, 1, mdgFinILRBEntity);

                        mdgFinIXJLLBEntity = reportDictionary["InsuranceXJLLB"] as ReportDataGrid<InsuranceXJLLBEntity>;
                        SetReportPanel(gXJLLB_BXL, 1, mdgFinIXJLLBEntity);

                        mdgFinISYZQYBDBEntity = reportDictionary["InsuranceSYZQYBDB"] as ReportDataGrid<InsuranceSYZQYBDBEntity>;
                        SetReportPanel(gSYZQYBDB_BXL, 1, mdgFinISYZQYBDBEntity);
                        #endregion

                        #endregion
                        break;
                    case "ZL1001037":
                        #region 证券类

                        #region 资产负债表

                        // The securities family builds balance sheet, profit, equity change and
                        // then cash flow; all four keys must exist in both dictionaries.
                        List<SecurityZCFZBEntity> SecurityZCFZBEntities
                            = dicReportData["SecurityZCFZB"] as List<SecurityZCFZBEntity>;

                        ReportDataGrid<SecurityZCFZBEntity> reportSecurityZCFZBEntities
                            = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, SecurityZCFZBEntities, true);
                        reportDictionary.Add("SecurityZCFZB", reportSecurityZCFZBEntities);
                        #endregion

                        #region 利润表

                        List<SecurityLRBEntity> SecurityLRBEntities
                            = dicReportData["SecurityLRB"] as List<SecurityLRBEntity>;

                        ReportDataGrid<SecurityLRBEntity> reportSecurityLRBEntities
                            = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, SecurityLRBEntities, true);
                        reportDictionary.Add("SecurityLRB", reportSecurityLRBEntities);
                        #endregion

                        #region 所有者权益变动

                        List<SecuritySYZQYBDBEntity> SecuritySYZQYBDBEntities
                            = dicReportData["SecuritySYZQYBDB"] as List<SecuritySYZQYBDBEntity>;

                        ReportDataGrid<SecuritySYZQYBDBEntity> reportSecuritySYZQYBDBEntities
                            = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, SecuritySYZQYBDBEntities, true);
                        reportDictionary.Add("SecuritySYZQYBDB", reportSecuritySYZQYBDBEntities);

                        #endregion

                        #region 现金流量

                        List<SecurityXJLLBEntity> SecurityXJLLBEntities
                            = dicReportData["SecurityXJLLB"] as List<SecurityXJLLBEntity>;

                        ReportDataGrid<SecurityXJLLBEntity> reportSecurityXJLLBEntities
                           = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, SecurityXJLLBEntities, true);
                        reportDictionary.Add("SecurityXJLLB", reportSecurityXJLLBEntities);

                        #endregion

                        #region 加载

                        mdgFinSZCFZBEntity = reportDictionary["SecurityZCFZB"] as ReportDataGrid<SecurityZCFZBEntity>;
                        SetReportPanel(gZCFZB_ZQL, 1, mdgFinSZCFZBEntity);

                        mdgFinSLRBEntity = reportDictionary["SecurityLRB"] as ReportDataGrid<SecurityLRBEntity>;
                        SetReportPanel(gLRB_ZQL, 1, mdgFinSLRBEntity);

                        mdgFinSXJLLBEntity = reportDictionary["SecurityXJLLB"] as ReportDataGrid<SecurityXJLLBEntity>;
                        SetReportPanel(gXJLLB_ZQL, 1, mdgFinSXJLLBEntity);

                        mdgFinSSYZQYBDBEntity = reportDictionary["SecuritySYZQYBDB"] as ReportDataGrid<SecuritySYZQYBDBEntity>;
                        SetReportPanel(gSYZQYBDB_ZQL, 1, mdgFinSSYZQYBDBEntity);
                        #endregion
                        #endregion
                        break;
                    case "ZL1001039":
                        #region 担保类

                        #region 担保类资产负债表

                        // The guarantee family builds three grids: balance sheet, profit with
                        // profit distribution, and owner's-equity change.
                        List<GuaranteeZCFZBEntity> GuaranteeZCFZBEntities
                            = dicReportData["GuaranteeZCFZB"] as List<GuaranteeZCFZBEntity>;

                        ReportDataGrid<GuaranteeZCFZBEntity> reportGuaranteeZCFZBEntities
                            = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, GuaranteeZCFZBEntities, true);
                        reportDictionary.Add("GuaranteeZCFZB", reportGuaranteeZCFZBEntities);

                        #endregion

                        #region 担保类利润表

                        List<GuaranteeLRJLRFPBEntity> GuaranteeLRJLRFPBEntities
                            = dicReportData["GuaranteeLRJLRFPB"] as List<GuaranteeLRJLRFPBEntity>;

                        ReportDataGrid<GuaranteeLRJLRFPBEntity> reportGuaranteeLRJLRFPBEntities
                          = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, GuaranteeLRJLRFPBEntities, true);
                        reportDictionary.Add("GuaranteeLRJLRFPB", reportGuaranteeLRJLRFPBEntities);

                        #endregion

                        #region 担保类所有者权益变动表

                        List<GuaranteeSYZQYZJBDBEntity> GuaranteeSYZQYZJBDBEntities
                            = dicReportData["GuaranteeSYZQYZJBDB"] as List<GuaranteeSYZQYZJBDBEntity>;

                        ReportDataGrid<GuaranteeSYZQYZJBDBEntity> reportGuaranteeSYZQYZJBDBEntities
                            = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, GuaranteeSYZQYZJBDBEntities, true);
                        reportDictionary.Add("GuaranteeSYZQYZJBDB", reportGuaranteeSYZQYZJBDBEntities);
                        #endregion

                        #region 加载报表

                        // These three guarantee fields are the ones read by the guarantee print
                        // fills and the guarantee export block.
                        mdgFinGZCFZBEntity = reportDictionary["GuaranteeZCFZB"] as ReportDataGrid<GuaranteeZCFZBEntity>;
                        SetReportPanel(gZCFZB_DBL, 1, mdgFinGZCFZBEntity);

                        mdgFinGLRJLRFPBEntity = reportDictionary["GuaranteeLRJLRFPB"] as ReportDataGrid<GuaranteeLRJLRFPBEntity>;
                        SetReportPanel(gLRJLRFPB_DBL, 1, mdgFinGLRJLRFPBEntity);

                        mdgFinGSYZQYZJBDBEntity = reportDictionary["GuaranteeSYZQYZJBDB"] as ReportDataGrid<GuaranteeSYZQYZJBDBEntity>;
                        SetReportPanel(gSYZQYZJBDB_DBL, 1, mdgFinGSYZQYZJBDBEntity);
                        #endregion

                        #endregion
                        break;
                    case "ZL1001002":
                        #region 2005版财务报表
                        // For the 2005 layout each grid is generated and placed right away,
                        // instead of all being generated first and then placed.
                        List<FinancialStatement2005XJLLBEntity> FinancialStatement2005XJLLBEntities
                            = dicReportData["FinancialStatement2005XJLLB"] as List<FinancialStatement2005XJLLBEntity>;

                        ReportDataGrid<FinancialStatement2005XJLLBEntity> reportFinancialStatement2005XJLLBEntities
                            = ReportHelper.GenerateForm<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", "FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR, FinancialStatement2005XJLLBEntities, true);
                        reportDictionary.Add("FinancialStatement2005XJLLB", reportFinancialStatement2005XJLLBEntities);

                        // The cash-flow grid is placed before the other three, and its field must
                        // be set before PrintLoading's first 2005 fill call uses it.
                        mdgFinancialStatement2005XJLLBEntity = reportDictionary["FinancialStatement2005XJLLB"] as ReportDataGrid<FinancialStatement2005XJLLBEntity>;
                        SetReportPanel(gXJLLB_CWBB2005, 1, mdgFinancialStatement2005XJLLBEntity);

                        List<FinancialStatement2005ZCFZBEntity> FinancialStatement2005ZCFZBEntities
                            = dicReportData["FinancialStatement2005ZCFZB"] as List<FinancialStatement2005ZCFZBEntity>;

                        ReportDataGrid<FinancialStatement2005ZCFZBEntity> reportFinancialStatement2005ZCFZBEntities
                            = ReportHelper.GenerateForm<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", "FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR, FinancialStatement2005ZCFZBEntities, true);
                        reportDictionary.Add("FinancialStatement2005ZCFZB", reportFinancialStatement2005ZCFZBEntities);

                        mdgFinancialStatement2005ZCFZBEntity = reportDictionary["FinancialStatement2005ZCFZB"] as ReportDataGrid<FinancialStatement2005ZCFZBEntity>;
                        SetReportPanel(gZCFZB_CWBB2005, 1, mdgFinancialStatement2005ZCFZBEntity);

                        List<FinancialStatement2005SYBEntity> FinancialStatement2005SYBEntities
                            = dicReportData["FinancialStatement2005SYB"] as List<FinancialStatement2005SYBEntity>;

                        ReportDataGrid<FinancialStatement2005SYBEntity> reportFinancialStatement2005SYBEntities
                            = ReportHelper.GenerateForm<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", "FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR, FinancialStatement2005SYBEntities, true);
                        reportDictionary.Add("FinancialStatement2005SYB", reportFinancialStatement2005SYBEntities);

                        mdgFinancialStatement2005SYBEntity = reportDictionary["FinancialStatement2005SYB"] as ReportDataGrid<FinancialStatement2005SYBEntity>;
                        SetReportPanel(gSYB_CWBB2005, 1, mdgFinancialStatement2005SYBEntity);

                        List<FinancialStatement2005SYZQYBEntity> FinancialStatement2005SYZQYBEntities
                            = dicReportData["FinancialStatement2005SYZQYB"] as List<FinancialStatement2005SYZQYBEntity>;

                        ReportDataGrid<FinancialStatement2005SYZQYBEntity> reportFinancialStatement2005SYZQYBEntities
                            = ReportHelper.GenerateForm<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", "FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR, FinancialStatement2005SYZQYBEntities, true);
                        reportDictionary.Add("FinancialStatement2005SYZQYB", reportFinancialStatement2005SYZQYBEntities);

                        // The 2005 equity grid is stored in mdgFinancial2005SYZQYB, which
                        // PrintLoading and ExportExcel use under that name.
                        mdgFinancial2005SYZQYB = reportDictionary["FinancialStatement2005SYZQYB"] as ReportDataGrid<FinancialStatement2005SYZQYBEntity>;
                        SetReportPanel(gSYZQYB_CWBB2005, 1, mdgFinancial2005SYZQYB);
                        #endregion
                        break;
                    // Unknown codes build no grids, so every grid field stays null.
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Rethrows to ReportFormLoading, which rethrows again to the constructor's catch.
                throw ex;
            }
        }
        /// <summary>
        /// 打印前数据组合
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Collects one print page entry per statement; each fill call takes the dictionary
                // built so far and returns it, so the result is reassigned after every call.
                Dictionary<string, PrintPreviewEntity> dicReportToPrint = new Dictionary<string, PrintPreviewEntity>();

                // Only a starting value; every case overwrites it before each fill call, so it
                // matters only for codes outside the switch, where no fill call runs.
                FinancePrintReportClassEntity financePrintReportClassEntity = FinancePrintReportClassEntity.INSURANCE_ZCFZ;
                switch (_reportType)
                {
                    case "ZL1001003":
                        #region 【2013小企业会计准则类】

                        #region 填充【资产负债表】
                        // Each fill call is paired with its own statement kind; ReportPrintClass
                        // gets the kind, the grid holding the rows, and the two dates _lrrq and
                        // _ZZRQ.
                        financePrintReportClassEntity = FinancePrintReportClassEntity.PEANUTS_ZCFZB;
                        // The grid must already hold data from ReportShow; if loading failed the
                        // field is null and is passed on to the fill call as null.
                        dicReportToPrint = ReportPrintClass.FillPeanutsZCFZB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgSmallEnterprisesZCFZBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【利润表-年报】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.PEANUTS_LRBYB;
                        dicReportToPrint = ReportPrintClass.FillPeanutsLRBYB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgSmallEnterprisesLRBYBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【现金流量表-年报】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.PEANUTS_XJLLBYB;
                        dicReportToPrint = ReportPrintClass.FillPeanutsXJLLBYB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgSmallEnterprisesXJLLBYBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion
                        #endregion
                        break;
                    case "ZL1001001":
                        #region 【2013一般企业财务报表】

                        #region 填充【资产负债表】
                        // The general family fills balance sheet, profit, cash flow and equity
                        // change in that order, each with its own GENERAL_ statement kind.
                        financePrintReportClassEntity = FinancePrintReportClassEntity.GENERAL_ZCFZB;
                        dicReportToPrint = ReportPrintClass.FillGeneralZCFZB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgGeneralCorporateZCFZBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【利润表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.GENERAL_LRB;
                        dicReportToPrint = ReportPrintClass.FillGeneralLRB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgGeneralCorporateLRBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【现金流量表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.GENERAL_XJLLB;
                        dicReportToPrint = ReportPrintClass.FillGeneralXJLLB(
                           dicReportToPrint,
                           financePrintReportClassEntity,
                           mdgGeneralCorporateXJLLBEntity,
                           _lrrq,
                           _ZZRQ);
                        #endregion

                        #region 填充【所有者权益变动表】

                        financePrintReportClassEntity = FinancePrintReportClassEntity.GENERAL_SYZQYBDB;
                        dicReportToPrint = ReportPrintClass.FillGeneralSYZQYBDB(
                           dicReportToPrint,
                           financePrintReportClassEntity,
                           mdgGeneralCorporateSYZQYBDBEntity,
                           _lrrq,
                            _ZZRQ);
                        #endregion

                        #endregion
                        break;
                    case "ZL1001036":
                        #region 银行类
                        #region 填充【资产负债表】
                        // The bank family fills its four statements with the BANK_ kinds and the
                        // four bank grid fields.
                        financePrintReportClassEntity = FinancePrintReportClassEntity.BANK_ZCFZB;
                        dicReportToPrint = ReportPrintClass.FillBankZCFZB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinBZCFZBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【利润表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.BANK_LRB;
                        dicReportToPrint = ReportPrintClass.FillBankLRB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinBLRBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【现金流量表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.BANK_XJLLB;
                        dicReportToPrint = ReportPrintClass.FillBankXJLLB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinBXJLLBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【所有者权益变动表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.BANK_SYZQYBDB;
                        dicReportToPrint = ReportPrintClass.FillBankSYZQYBDB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinBSYZQYBDBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #endregion
                        break;
                    case "ZL1001038":
                        #region 保险类
                        #region 填充【资产负债表】
                        // The insurance balance sheet uses INSURANCE_ZCFZ, the same value the
                        // variable started with; the other three insurance kinds are set
                        // explicitly.
                        financePrintReportClassEntity = FinancePrintReportClassEntity.INSURANCE_ZCFZ;
                        dicReportToPrint = ReportPrintClass.FillInsuranceZCFZB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinIZCFZBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【利润表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.INSURANCE_LRB;
                        dicReportToPrint = ReportPrintClass.FillInsuranceLRB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinILRBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【现金流量表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.INSURANCE_XJLLB;
                        dicReportToPrint = ReportPrintClass.FillInsuranceXJLLB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinIXJLLBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【所有者权益变动表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.INSURANCE_SYZQYBDB;
                        dicReportToPrint = ReportPrintClass.FillInsuranceSYZQYBDB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinISYZQYBDBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #endregion
                        break;
                    case "ZL1001037":
                        #region 证券类

                        #region 填充【资产负债表】
                        // The securities family fills four statements in balance sheet, profit,
                        // cash flow and equity order, although ReportShow built them in a
                        // different order.
                        financePrintReportClassEntity = FinancePrintReportClassEntity.SECURITY_ZCFZB;
                        dicReportToPrint = ReportPrintClass.FillSecurityZCFZB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinSZCFZBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【利润表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.SECURITY_LRB;
                        dicReportToPrint = ReportPrintClass.FillSecurityLRB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinSLRBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【现金流量表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.SECURITY_XJLLB;
                        dicReportToPrint = ReportPrintClass.FillSecurityXJLLB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinSXJLLBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【所有者权益变动表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.SECURITY_SYZQYBDB;
                        dicReportToPrint = ReportPrintClass.FillSecuritySYZQYBDB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinSSYZQYBDBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #endregion
                        break;
                    case "ZL1001039":
                        #region 担保类
                        #region 填充【资产负债表】
                        // The guarantee family fills three statements, matching the three
                        // guarantee grids ReportShow builds.
                        financePrintReportClassEntity = FinancePrintReportClassEntity.GUARANTEE_ZCFZB;
                        dicReportToPrint = ReportPrintClass.FillGuaranteeZCFZB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinGZCFZBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【利润表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.GUARANTEE_LRJLRFPB;
                        dicReportToPrint = ReportPrintClass.FillGuaranteeLRJLRFPB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinGLRJLRFPBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #region 填充【所有者权益变动表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity.GUARANTEE_SYZQYZJBDB;
                        dicReportToPrint = ReportPrintClass.FillGuaranteeSYZQYZJBDB(
                            dicReportToPrint,
                            financePrintReportClassEntity,
                            mdgFinGSYZQYZJBDBEntity,
                            _lrrq,
                            _ZZRQ);
                        #endregion

                        #endregion
                        break;
                    case "ZL1001002":
                        #region 2005版财务报表

                        #region 填充【现金流量表】
                        // For the 2005 layout the first three fill calls take their two dates by
                        // parsing the header labels set in SetTabItemVisibility, plus _SSKSSJ as a
                        // third date.
                        financePrintReportClassEntity = FinancePrintReportClassEntity._2005CWBB_XJLLB;
                        // Convert.ToDateTime parses the label text with the current culture; if
                        // the text cannot be parsed it throws FormatException, which reaches the
                        // error box in btnPrint_Click.
                        dicReportToPrint = ReportPrintClass.Fill2005CWBBXJLLBYSB(
                          dicReportToPrint,
                          financePrintReportClassEntity,
                          mdgFinancialStatement2005XJLLBEntity,
                          Convert.ToDateTime(lbXJLLB_CWBB2005_LRRQ.Content),
                          Convert.ToDateTime(lbXJLLB_CWBB2005_BBRQ.Content),
                          _SSKSSJ);
                        #endregion

                        #region 填充【资产负债表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity._2005CWBB_ZCFZB;
                        dicReportToPrint = ReportPrintClass.Fill2005CWBBZCFZBYSB(
                          dicReportToPrint,
                          financePrintReportClassEntity,
                          mdgFinancialStatement2005ZCFZBEntity,
                          Convert.ToDateTime(lbZCFZB_CWBB2005_LRRQ.Content),
                          Convert.ToDateTime(lbZCFZB_CWBB2005_BBRQ.Content),
                          _SSKSSJ);
                        #endregion

                        #region 填充【所有者权益报表】
                        financePrintReportClassEntity = FinancePrintReportClassEntity._2005CWBB_SYB;
                        dicReportToPrint = ReportPrintClass.Fill2005CWBBSYBYSB(
                          dicReportToPrint,
                          financePrintReportClassEntity,
                          mdgFinancialStatement2005SYBEntity,
                          Convert.ToDateTime(lbSYB_CWBB2005_LRRQ.Content),
                          Convert.ToDateTime(lbSYB_CWBB2005_BBRQ.Content),
                          _SSKSSJ);
                        #endregion


                        #region 填充【利润表】
                        // The last 2005 fill uses the equity grid mdgFinancial2005SYZQYB with
                        // _lrrq and _ZZRQ, and does not read labels.
                        financePrintReportClassEntity = FinancePrintReportClassEntity._2005CWBB_SYZQYB;
                        dicReportToPrint = ReportPrintClass.Fill2005CWBBSYZQYBSB(
                          dicReportToPrint,
                          financePrintReportClassEntity,
                          mdgFinancial2005SYZQYB,
                           _lrrq,
                           _ZZRQ);
                        #endregion
                        #endregion
                        break;
                    default:
                        break;
                }

                // After the family fills, every page entry gets a P_BZDW cell holding the company
                // name, so the name parameter is added once per page here instead of inside each
                // fill call.
                foreach (KeyValuePair<string, PrintPreviewEntity> kvp in dicReportToPrint)
                {
                    // CellEntities must already exist on each PrintPreviewEntity returned by the
                    // fill calls, or Add throws NullReferenceException.
                    kvp.Value.CellEntities.Add(new CellEntity
                    {
                        CellDataType = DataType.Varchar,
                        ParameterName = "P_BZDW",
                        CellValue = App.SelectedQYXX.QYMC
                    });
                }

                // ShowDialog blocks until the print window closes, so btnPrint_Click returns only
                // after printing or previewing is done.
                ReportPrintWindow printWindow = new ReportPrintWindow(dicReportToPrint);
                printWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                // Rethrows to btnPrint_Click, which shows the error box.
                throw ex;
            }
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            try
            {
                string checkExtension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook_97_2003 = null;
                XSSFWorkbook xssfworkbook_2007 = null;
                // A single sheet variable is reused for every sheet; each block resets it to null
                // and then looks up the sheet by its exact tab name in the template.
                ISheet sheet = null;


                // Stays empty for unknown codes, in which case the template open below receives an
                // empty path.
                string templatePath = "";
                #region 获取模板
                switch (_reportType)
                {
                    case "ZL1001003":
                        // The template is an .xls file under ExcelTemplate\FinanceReports in the
                        // application's base directory; its file name must match one of these
                        // strings exactly.
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\2013小企业会计准则类报表.xls";
                        break;
                    case "ZL1001001":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\2013一般企业财务报表.xls";
                        break;
                    case "ZL1001036":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\金融企业财务报表（银行类）.xls";
                        break;
                    case "ZL1001038":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\金融企业财务报表（保险类）.xls";
                        break;
                    case "ZL1001037":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\金融企业财务报表（证券类）.xls";
                        break;
                    case "ZL1001039":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\金融企业财务报表（担保类）.xls";
                        break;
                    case "ZL1001002":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\【2005】版财务报表.xls";
                        break;
                }

                // The template is opened as an Excel 97–2003 workbook, and all writes below go
                // into that in-memory copy; the template on disk is not changed because the result
                // is saved to savePath.
                hssfworkbook_97_2003 = Common.ExcelOpen_97_2003(templatePath);
                #endregion
                #region 金融企业财务报表（银行类）
                // Bank export fills four sheets; each is written only when its tab is visible, and
                // SetTabItemVisibility makes all four bank tabs visible for this code.
                if (_reportType == "ZL1001036")
                {
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        // GetSheet returns null when the template has no sheet with this exact
                        // name, and the GetRow call below then throws NullReferenceException.
                        sheet = hssfworkbook_97_2003.GetSheet("资产负债表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("资产负债表");
                    }
                    #region 资产负债表
                    // Writes header rows 2 and 3 and data from row 5; row numbers are zero-based
                    // in NPOI, so row 2 is the third line in Excel.
                    if (tiZCFZB_YHL.Visibility == Visibility.Visible)
                    {
                        // GetRow returns null for a row the template never defined, so rows 2, 3
                        // and every data row must exist in the template; GetCell with
                        // CREATE_NULL_AS_BLANK creates a missing cell instead of returning null.
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));

                        // Data row i1 is written to sheet row i1 + 5. Example: the grid's third
                        // item (i1 = 2) goes to sheet row 7, the eighth Excel row; the template
                        // needs as many prepared rows as the grid has items.
                        for (int i1 = 0; i1 < mdgFinBZCFZBEntity.DataSource.Count; i1++)
                        {
                            // Columns 2 and 3 (C and D) take the left-hand pair NCS1 and NMS1, and
                            // columns 6 and 7 (G and H) take the right-hand pair NCS2 and NMS2.
                            sheet.GetRow(i1 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBZCFZBEntity.DataSource[i1].NCS1);
                            sheet.GetRow(i1 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBZCFZBEntity.DataSource[i1].NMS1);
                            sheet.GetRow(i1 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBZCFZBEntity.DataSource[i1].NCS2);
                            sheet.GetRow(i1 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBZCFZBEntity.DataSource[i1].NMS2);
                        }
                    }
                    #endregion
                    #region 利润表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("利润表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("利润表");
                    }
                    if (tiLRB_YHL.Visibility == Visibility.Visible)
                    {
                        // In the profit sheet the 填报日期 header sits in column 1 of row 3, while in
                        // the balance sheet it sits in column 4.
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i2 = 0; i2 < mdgFinBLRBEntity.DataSource.Count; i2++)
                        {
                            // Profit rows write SNJE and BQJE into columns 2 and 3, and SNJE1 and
                            // BQJE1 into columns 6 and 7.
                            sheet.GetRow(i2 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBLRBEntity.DataSource[i2].SNJE);
                            sheet.GetRow(i2 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBLRBEntity.DataSource[i2].BQJE);
                            sheet.GetRow(i2 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBLRBEntity.DataSource[i2].SNJE1);
                            sheet.GetRow(i2 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBLRBEntity.DataSource[i2].BQJE1);
                        }
                    }
                    #endregion
                    #region 现金流量表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("现金流量表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("现金流量表");
                    }
                    if (tiXJLLB_YHL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i3 = 0; i3 < mdgFinBXJLLBEntity.DataSource.Count; i3++)
                        {
                            // Bank cash-flow rows use the same four-column mapping and row offset
                            // of 5 as the bank profit sheet.
                            sheet.GetRow(i3 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBXJLLBEntity.DataSource[i3].SNJE);
                            sheet.GetRow(i3 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBXJLLBEntity.DataSource[i3].BQJE);
                            sheet.GetRow(i3 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBXJLLBEntity.DataSource[i3].SNJE1);
                            sheet.GetRow(i3 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBXJLLBEntity.DataSource[i3].BQJE1);
                        }
                    }
                    #endregion
                    #region 所有者权益变动表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("所有者权益变动表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("所有者权益变动表");
                    }
                    if (tiSRZQYBDB_YHL.Visibility == Visibility.Visible)
                    {
                        // The equity-change sheet has a deeper header: the 填报日期 goes to column 10
                        // of row 3, and data starts at row 8.
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i4 = 0; i4 < mdgFinBSYZQYBDBEntity.DataSource.Count; i4++)
                        {
                            // Each equity row fills eighteen cells: columns 2–10 take the nine
                            // BNJE_ fields and columns 11–19 take the nine SNJE_ fields, in the
                            // same order within each group.
                            sheet.GetRow(i4 + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].BNJE_MGS_SSZB);
                            sheet.GetRow(i4 + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].BNJE_MGS_ZBGJ);
                            sheet.GetRow(i4 + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].BNJE_MGS_JKCG);
                            sheet.GetRow(i4 + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].BNJE_MGS_YYGJ);
                            sheet.GetRow(i4 + 8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].BNJE_MGS_YBFXZB);
                            sheet.GetRow(i4 + 8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].BNJE_MGS_WFPLR);
                            sheet.GetRow(i4 + 8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].BNJE_MGS_QT);
                            sheet.GetRow(i4 + 8).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].BNJE_SSGDQY);
                            sheet.GetRow(i4 + 8).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].BNJE_SYZQYHJ);
                            sheet.GetRow(i4 + 8).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].SNJE_MGS_SSZB);
                            sheet.GetRow(i4 + 8).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].SNJE_MGS_ZBGJ);
                            sheet.GetRow(i4 + 8).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].SNJE_MGS_JKCG);
                            sheet.GetRow(i4 + 8).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].SNJE_MGS_YYGJ);
                            sheet.GetRow(i4 + 8).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].SNJE_MGS_YBFXZB);
                            sheet.GetRow(i4 + 8).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].SNJE_MGS_WFPLR);
                            sheet.GetRow(i4 + 8).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].SNJE_MGS_QT);
                            sheet.GetRow(i4 + 8).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].SNJE_SSGDQY);
                            sheet.GetRow(i4 + 8).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i4].SNJE_SYZQYHJ);
                        }
                    }
                    #endregion
                }
                #endregion
                #region 保险类
                // The insurance export uses the same sheet names, row offsets and columns as the
                // bank export, only reading the insurance grids and tabs.
                if (_reportType == "ZL1001038")
                {
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("资产负债表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("资产负债表");
                    }
                    #region 资产负债表
                    if (tiZCFZB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));

                        for (int i5 = 0; i5 < mdgFinIZCFZBEntity.DataSource.Count; i5++)
                        {
                            // Insurance balance-sheet rows start at sheet row 5 and use the
                            // NCS1/NMS1/NCS2/NMS2 fields, as in the bank layout.
                            sheet.GetRow(i5 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIZCFZBEntity.DataSource[i5].NCS1);
                            sheet.GetRow(i5 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIZCFZBEntity.DataSource[i5].NMS1);
                            sheet.GetRow(i5 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIZCFZBEntity.DataSource[i5].NCS2);
                            sheet.GetRow(i5 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIZCFZBEntity.DataSource[i5].NMS2);
                        }
                    }
                    #endregion
                    #region 利润表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("利润表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("利润表");
                    }
                    if (tiLRB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i6 = 0; i6 < mdgFinILRBEntity.DataSource.Count; i6++)
                        {
                            sheet.GetRow(i6 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinILRBEntity.DataSource[i6].SNJE);
                            sheet.GetRow(i6 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinILRBEntity.DataSource[i6].BQJE);
                            sheet.GetRow(i6 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinILRBEntity.DataSource[i6].SNJE1);
                            sheet.GetRow(i6 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinILRBEntity.DataSource[i6].BQJE1);
                        }
                    }
                    #endregion
                    #region 现金流量表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("现金流量表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("现金流量表");
                    }
                    if (tiXJLLB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i7 = 0; i7 < mdgFinIXJLLBEntity.DataSource.Count; i7++)
                        {
                            sheet.GetRow(i7 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIXJLLBEntity.DataSource[i7].SNJE);
                            sheet.GetRow(i7 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIXJLLBEntity.DataSource[i7].BQJE);
                            sheet.GetRow(i7 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIXJLLBEntity.DataSource[i7].SNJE1);
                            sheet.GetRow(i7 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIXJLLBEntity.DataSource[i7].BQJE1);
                        }
                    }
                    #endregion
                    #region 所有者权益变动表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("所有者权益变动表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("所有者权益变动表");
                    }
                    if (tiSYZQYBDB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i8 = 0; i8 < mdgFinISYZQYBDBEntity.DataSource.Count; i8++)
                        {
                            // Insurance equity rows start at sheet row 8 and map the BNJE_ and
                            // SNJE_ fields to columns 2–19, as in the bank layout.
                            sheet.GetRow(i8 + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].BNJE_MGS_SSZB);
                            sheet.GetRow(i8 + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].BNJE_MGS_ZBGJ);
                            sheet.GetRow(i8 + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].BNJE_MGS_JKCG);
                            sheet.GetRow(i8 + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].BNJE_MGS_YYGJ);
                            sheet.GetRow(i8 + 8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].BNJE_MGS_YBFXZB);
                            sheet.GetRow(i8 + 8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].BNJE_MGS_WFPLR);
                            sheet.GetRow(i8 + 8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].BNJE_MGS_QT);
                            sheet.GetRow(i8 + 8).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].BNJE_SSGDQY);
                            sheet.GetRow(i8 + 8).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].BNJE_SYZQYHJ);
                            sheet.GetRow(i8 + 8).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].SNJE_MGS_SSZB);
                            sheet.GetRow(i8 + 8).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].SNJE_MGS_ZBGJ);
                            sheet.GetRow(i8 + 8).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].SNJE_MGS_JKCG);
                            sheet.GetRow(i8 + 8).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].SNJE_MGS_YYGJ);
                            sheet.GetRow(i8 + 8).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].SNJE_MGS_YBFXZB);
                            sheet.GetRow(i8 + 8).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].SNJE_MGS_WFPLR);
                            sheet.GetRow(i8 + 8).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].SNJE_MGS_QT);
                            sheet.GetRow(i8 + 8).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].SNJE_SSGDQY);
                            sheet.GetRow(i8 + 8).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i8].SNJE_SYZQYHJ);
                        }
                    }
                    #endregion
                }
                #endregion
                #region 证券类
                // The securities export uses the bank layout except for the balance sheet, whose
                // entity uses NCYE/QMYE field names.
                if (_reportType == "ZL1001037")
                {
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("资产负债表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("资产负债表");
                    }
                    #region 资产负债表
                    if (tiZCFZB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));

                        for (int i9 = 0; i9 < mdgFinSZCFZBEntity.DataSource.Count; i9++)
                        {
                            // Columns 2 and 3 take NCYE1 and QMYE1, and columns 6 and 7 take NCYE2
                            // and QMYE2; the order matches the bank balance sheet's NCS then NMS.
                            sheet.GetRow(i9 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSZCFZBEntity.DataSource[i9].NCYE1);
                            sheet.GetRow(i9 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSZCFZBEntity.DataSource[i9].QMYE1);
                            sheet.GetRow(i9 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSZCFZBEntity.DataSource[i9].NCYE2);
                            sheet.GetRow(i9 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSZCFZBEntity.DataSource[i9].QMYE2);
                        }
                    }
                    #endregion
                    #region 利润表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("利润表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("利润表");
                    }
                    if (tiLRB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i10 = 0; i10 < mdgFinSLRBEntity.DataSource.Count; i10++)
                        {
                            sheet.GetRow(i10 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSLRBEntity.DataSource[i10].SNJE);
                            sheet.GetRow(i10 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSLRBEntity.DataSource[i10].BQJE);
                            sheet.GetRow(i10 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSLRBEntity.DataSource[i10].SNJE1);
                            sheet.GetRow(i10 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSLRBEntity.DataSource[i10].BQJE1);
                        }
                    }
                    #endregion
                    #region 现金流量表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("现金流量表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("现金流量表");
                    }
                    if (tiXJLLB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i11 = 0; i11 < mdgFinSXJLLBEntity.DataSource.Count; i11++)
                        {
                            sheet.GetRow(i11 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSXJLLBEntity.DataSource[i11].SNJE);
                            sheet.GetRow(i11 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSXJLLBEntity.DataSource[i11].BQJE);
                            sheet.GetRow(i11 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSXJLLBEntity.DataSource[i11].SNJE1);
                            sheet.GetRow(i11 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSXJLLBEntity.DataSource[i11].BQJE1);
                        }
                    }
                    #endregion
                    #region 所有者权益变动表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("所有者权益变动表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("所有者权益变动表");
                    }
                    if (tiSYZQYBDB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i12 = 0; i12 < mdgFinSSYZQYBDBEntity.DataSource.Count; i12++)
                        {
                            // Securities equity rows use the same eighteen-column mapping from row
                            // 8 as the bank and insurance equity sheets.
                            sheet.GetRow(i12 + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].BNJE_MGS_SSZB);
                            sheet.GetRow(i12 + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].BNJE_MGS_ZBGJ);
                            sheet.GetRow(i12 + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].BNJE_MGS_JKCG);
                            sheet.GetRow(i12 + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].BNJE_MGS_YYGJ);
                            sheet.GetRow(i12 + 8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].BNJE_MGS_YBFXZB);
                            sheet.GetRow(i12 + 8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].BNJE_MGS_WFPLR);
                            sheet.GetRow(i12 + 8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].BNJE_MGS_QT);
                            sheet.GetRow(i12 + 8).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].BNJE_SSGDQY);
                            sheet.GetRow(i12 + 8).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].BNJE_SYZQYHJ);
                            sheet.GetRow(i12 + 8).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].SNJE_MGS_SSZB);
                            sheet.GetRow(i12 + 8).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].SNJE_MGS_ZBGJ);
                            sheet.GetRow(i12 + 8).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].SNJE_MGS_JKCG);
                            sheet.GetRow(i12 + 8).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].SNJE_MGS_YYGJ);
                            sheet.GetRow(i12 + 8).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].SNJE_MGS_YBFXZB);
                            sheet.GetRow(i12 + 8).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].SNJE_MGS_WFPLR);
                            sheet.GetRow(i12 + 8).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].SNJE_MGS_QT);
                            sheet.GetRow(i12 + 8).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].SNJE_SSGDQY);
                            sheet.GetRow(i12 + 8).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i12].SNJE_SYZQYHJ);
                        }
                    }
                    #endregion
                }
                #endregion
                #region 担保类
                // The guarantee export fills three sheets; its profit and equity sheets differ
                // from the bank layout in header columns and in the fields written.
                if (_reportType == "ZL1001039")
                {
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("资产负债表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("资产负债表");
                    }
                    #region 资产负债表
                    if (tiZCFZB_DBL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));

                        for (int i13 = 0; i13 < mdgFinGZCFZBEntity.DataSource.Count; i13++)
                        {
                            sheet.GetRow(i13 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGZCFZBEntity.DataSource[i13].NCS1);
                            sheet.GetRow(i13 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGZCFZBEntity.DataSource[i13].NMS1);
                            sheet.GetRow(i13 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGZCFZBEntity.DataSource[i13].NCS2);
                            sheet.GetRow(i13 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGZCFZBEntity.DataSource[i13].NMS2);
                        }
                    }
                    #endregion
                    #region 利润表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("利润表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("利润表");
                    }
                    if (tiLRJLRFPB_DBL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // In the guarantee profit sheet the 填报日期 header goes to column 4, as in
                        // the balance sheet, not to column 1 as in the bank profit sheet.
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i14 = 0; i14 < mdgFinGLRJLRFPBEntity.DataSource.Count; i14++)
                        {
                            // Guarantee profit rows write SNS1 and BNS1 to columns 2 and 3, and
                            // SNS2 and BNS2 to columns 6 and 7, from sheet row 5.
                            sheet.GetRow(i14 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGLRJLRFPBEntity.DataSource[i14].SNS1);
                            sheet.GetRow(i14 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGLRJLRFPBEntity.DataSource[i14].BNS1);
                            sheet.GetRow(i14 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGLRJLRFPBEntity.DataSource[i14].SNS2);
                            sheet.GetRow(i14 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGLRJLRFPBEntity.DataSource[i14].BNS2);
                        }
                    }
                    #endregion

                    #region 所有者权益变动表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("所有者权益变动表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("所有者权益变动表");
                    }
                    if (tiSYZQYZJBDB_DBL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);

                        // The guarantee equity sheet puts 填报日期 in column 3 and starts data at row
                        // 5, not at row 8 as in the other financial families.
                        sheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i15 = 0; i15 < mdgFinGSYZQYZJBDBEntity.DataSource.Count; i15++)
                        {
                            // Each guarantee equity row writes only two values: JE1 into column 2
                            // and JE2 into column 5.
                            sheet.GetRow(i15 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGSYZQYZJBDBEntity.DataSource[i15].JE1);
                            sheet.GetRow(i15 + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGSYZQYZJBDBEntity.DataSource[i15].JE2);

                        }
                    }
                    #endregion
                }
                #endregion
                #region 一般企业
                // The small-enterprise export has headers one row higher (rows 1 and 2) and data
                // from row 4; it looks up only in the 97–2003 workbook.
                if (_reportType == "ZL1001003")
                {
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("资产负债表");
                    }
                    #region 资产负债表
                    if (tiZCFZB_XQY.Visibility == Visibility.Visible)
                    {
                        // 截止日期 goes into row 1, and 编制单位 and 填报日期 share row 2, the date in column
                        // 4 for the balance sheet.
                        sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i16 = 0; i16 < mdgSmallEnterprisesZCFZBEntity.DataSource.Count; i16++)
                        {
                            // Balance rows start at sheet row 4; columns 2 and 3 take QMYE1 and
                            // NCYE1, so the end balance comes before the opening balance, unlike
                            // the financial families.
                            sheet.GetRow(i16 + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesZCFZBEntity.DataSource[i16].QMYE1);
                            sheet.GetRow(i16 + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesZCFZBEntity.DataSource[i16].NCYE1);
                            sheet.GetRow(i16 + 4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesZCFZBEntity.DataSource[i16].QMYE2);
                            sheet.GetRow(i16 + 4).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesZCFZBEntity.DataSource[i16].NCYE2);
                        }
                    }
                    #endregion
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("利润表_季报");
                    }
                    #region 利润表_季报
                    // When the profit tab is visible the 利润表_季报 sheet is filled; otherwise the
                    // sheet is removed from the workbook through Common.ExcelRemoveSheet.
                    if (tiLRB_YB_XQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i17 = 0; i17 < mdgSmallEnterprisesLRBYBEntity.DataSource.Count; i17++)
                        {
                            // The 季报 sheet writes BNLJJE into column 2 and BYJE into column 3 from
                            // the shared LRBYB grid.
                            sheet.GetRow(i17 + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesLRBYBEntity.DataSource[i17].BNLJJE);
                            sheet.GetRow(i17 + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesLRBYBEntity.DataSource[i17].BYJE);
                        }
                    }
                    else
                    {
                        //删除季报利润表
                        Common.ExcelRemoveSheet(hssfworkbook_97_2003, xssfworkbook_2007, sheet);
                    }
                    #endregion
                    #region 利润表_年报
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("利润表_年报");
                    }
                    // The 利润表_年报 sheet is filled only when tiLRB_NB_XQY is visible and is removed
                    // otherwise; it reads the same grid as the 季报 sheet.
                    if (tiLRB_NB_XQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i18 = 0; i18 < mdgSmallEnterprisesLRBYBEntity.DataSource.Count; i18++)
                        {
                            // The 年报 sheet writes BNLJJE into column 2 and BNLJJESQ into column 3,
                            // so it differs from the 季报 sheet only in its second column.
                            sheet.GetRow(i18 + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesLRBYBEntity.DataSource[i18].BNLJJE);
                            sheet.GetRow(i18 + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesLRBYBEntity.DataSource[i18].BNLJJESQ);
                        }
                    }
                    else
                    {
                        //删除年报利润表
                        Common.ExcelRemoveSheet(hssfworkbook_97_2003, xssfworkbook_2007, sheet);
                    }
                    sheet = null;
                    #endregion
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("现金流量表_季报");
                    }
                    #region 现金流量表_季报
                    // The cash-flow 季报 sheet follows the same fill-or-remove rule and
                    // tiXJLLB_YB_XQY visibility as the profit 季报 sheet.
                    if (tiXJLLB_YB_XQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i19 = 0; i19 < mdgSmallEnterprisesXJLLBYBEntity.DataSource.Count; i19++)
                        {
                            // Cash-flow 季报 rows write BNLJJE and BYJE into columns 2 and 3 from
                            // sheet row 4.
                            sheet.GetRow(i19 + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesXJLLBYBEntity.DataSource[i19].BNLJJE);
                            sheet.GetRow(i19 + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesXJLLBYBEntity.DataSource[i19].BYJE);
                        }
                    }
                    else
                    {
                        //删除季报现金流量表
                        Common.ExcelRemoveSheet(hssfworkbook_97_2003, xssfworkbook_2007, sheet);
                    }
                    #endregion
                    #region 现金流量表_年报
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("现金流量表_年报");
                    }
                    // The cash-flow 年报 sheet depends on tiXJLLB_NB_XQY and reads BNLJJE and
                    // BNLJJESQ from the same cash-flow grid.
                    if (tiXJLLB_NB_XQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i20 = 0; i20 < mdgSmallEnterprisesXJLLBYBEntity.DataSource.Count; i20++)
                        {
                            sheet.GetRow(i20 + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesXJLLBYBEntity.DataSource[i20].BNLJJE);
                            sheet.GetRow(i20 + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesXJLLBYBEntity.DataSource[i20].BNLJJESQ);
                        }
                    }
                    else
                    {
                        //删除年报现金流量表
                        Common.ExcelRemoveSheet(hssfworkbook_97_2003, xssfworkbook_2007, sheet);
                    }
                    #endregion
                }
                #endregion
                #region 一般企业
                // The general-enterprise export uses the small-enterprise header positions (rows 1
                // and 2, data from row 4) and looks up sheets only in the 97–2003 workbook.
                if (_reportType == "ZL1001001")
                {
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("资产负债表");
                    }
                    #region 资产负债表
                    if (tiZCFZB_YBQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i21 = 0; i21 < mdgGeneralCorporateZCFZBEntity.DataSource.Count; i21++)
                        {
                            // Balance rows write QMYE1, NCYE1, QMYE2 and NCYE2 into columns 2, 3,
                            // 6 and 7.
                            sheet.GetRow(i21 + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i21].QMYE1);
                            sheet.GetRow(i21 + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i21].NCYE1);
                            sheet.GetRow(i21 + 4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i21].QMYE2);
                            sheet.GetRow(i21 + 4).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i21].NCYE2);
                        }
                    }
                    #endregion
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("利润表");
                    }
                    #region 利润表
                    if (tiLRB_YBQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i22 = 0; i22 < mdgGeneralCorporateLRBEntity.DataSource.Count; i22++)
                        {
                            // Profit rows write BQJE to column 2 and SQJE to column 3.
                            sheet.GetRow(i22 + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateLRBEntity.DataSource[i22].BQJE);
                            sheet.GetRow(i22 + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateLRBEntity.DataSource[i22].SQJE);
                        }
                    }
                    #endregion
                    #region 现金流量表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("现金流量表");
                    }
                    if (tiXJLLB_YBQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i23 = 0; i23 < mdgGeneralCorporateXJLLBEntity.DataSource.Count; i23++)
                        {
                            // Cash-flow rows write BQJE to column 2 and SNJE to column 3.
                            sheet.GetRow(i23 + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateXJLLBEntity.DataSource[i23].BQJE);
                            sheet.GetRow(i23 + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateXJLLBEntity.DataSource[i23].SNJE);
                        }
                    }
                    #endregion

                    #region 所有者权益变动表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("所有者权益变动表");
                    }
                    if (tiSYZQYBDB_YBQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this._ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // The equity sheet takes 填报日期 in column 7 of row 2 and starts data at row
                        // 5, one row lower than the other general sheets.
                        sheet.GetRow(2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this._lrrq.ToString("yyyy年MM月dd日"));
                        for (int i24 = 0; i24 < mdgGeneralCorporateSYZQYBDBEntity.DataSource.Count; i24++)
                        {
                            // Each equity row fills twelve cells: columns 2–7 take the six BNJE_
                            // fields and columns 8–13 take the six SNJE_ fields in the same order.
                            sheet.GetRow(i24 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].BNJE_SSZB);
                            sheet.GetRow(i24 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].BNJE_ZBGJ);
                            sheet.GetRow(i24 + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].BNJE_JKCG);
                            sheet.GetRow(i24 + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].BNJE_YYGJ);
                            sheet.GetRow(i24 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].BNJE_WFPLR);
                            sheet.GetRow(i24 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].BNJE_SYZQYHJ);
                            sheet.GetRow(i24 + 5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].SNJE_SSZB);
                            sheet.GetRow(i24 + 5).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].SNJE_ZBGJ);
                            sheet.GetRow(i24 + 5).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].SNJE_JKCG);
                            sheet.GetRow(i24 + 5).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].SNJE_YYGJ);
                            sheet.GetRow(i24 + 5).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].SNJE_WFPLR);
                            sheet.GetRow(i24 + 5).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i24].SNJE_SYZQYHJ);
                        }
                    }
                    #endregion
                }
                #endregion
                #region 2005版财务报表
                // The 2005 export writes a different header: the company's QYSH and QYMC into row
                // 2, then _lrrq, _SSKSSJ and _bbsq as separate cells in row 3, with data from row
                // 5.
                if (_reportType == "ZL1001002")
                {
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("资产负债表");
                    }

                    #region 资产负债表
                    if (tiZCFZB_CWBB2005.Visibility == Visibility.Visible)
                    {
                        // The header cells take raw values without the "截止日期：" style prefixes, so
                        // the template supplies the captions beside them.
                        sheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(App.SelectedQYXX.QYSH);
                        sheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._lrrq.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(_SSKSSJ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._bbsq.ToString("yyyy年MM月dd日"));

                        // The 2005 balance sheet writes six cells per row: Field1, NCS1 and NMS1
                        // in columns 1–3, and Field2, NCS2 and NMS2 in columns 5–7.
                        for (int i25 = 0; i25 < mdgFinancialStatement2005ZCFZBEntity.DataSource.Count; i25++)
                        {
                            sheet.GetRow(i25 + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i25].Field1);
                            sheet.GetRow(i25 + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i25].NCS1);
                            sheet.GetRow(i25 + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i25].NMS1);
                            sheet.GetRow(i25 + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i25].Field2);
                            sheet.GetRow(i25 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i25].NCS2);
                            sheet.GetRow(i25 + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i25].NMS2);
                        }
                    }
                    #endregion
                    #region 利润表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("利润表");
                    }
                    if (xssfworkbook_2007 != null)
                    {
                        sheet = xssfworkbook_2007.GetSheet("利润表");
                    }
                    // The 2005 profit sheet is filled from the SYB grid; its header dates go to
                    // columns 1, 3 and 5 of row 3.
                    if (tiSYB_CWBB2005.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(App.SelectedQYXX.QYSH);
                        sheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(App.SelectedQYXX.QYMC);

                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._lrrq.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._SSKSSJ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._bbsq.ToString("yyyy年MM月dd日"));
                        for (int i26 = 0; i26 < mdgFinancialStatement2005SYBEntity.DataSource.Count; i26++)
                        {
                            // Profit rows write Field to column 4, BYS to column 5 and BNLJS to
                            // column 6, from sheet row 5.
                            sheet.GetRow(i26 + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(mdgFinancialStatement2005SYBEntity.DataSource[i26].Field);
                            sheet.GetRow(i26 + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancialStatement2005SYBEntity.DataSource[i26].BYS);;
                            sheet.GetRow(i26 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancialStatement2005SYBEntity.DataSource[i26].BNLJS);
                        }
                    }
                    #endregion
                    #region 现金流量表(利润表)
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        sheet = hssfworkbook_97_2003.GetSheet("现金流量表");
                    }
                    // The 现金流量表 sheet takes the 2005 cash-flow grid, with the same header layout
                    // as the profit sheet.
                    if (tiXJLLB_CWBB2005.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(App.SelectedQYXX.QYSH);
                        sheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._lrrq.ToString("yyyy年MM月dd日"));

                        sheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._SSKSSJ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._bbsq.ToString("yyyy年MM月dd日"));

                        for (int i27 = 0; i27 < mdgFinancialStatement2005XJLLBEntity.DataSource.Count; i27++)
                        {
                            // Cash-flow rows write only Field into column 4 and JE into column 5.
                            sheet.GetRow(i27 + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancialStatement2005XJLLBEntity.DataSource[i27].Field);
                            sheet.GetRow(i27 + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancialStatement2005XJLLBEntity.DataSource[i27].JE);
                        }
                    }
                    #endregion

                    #region 所有者权益（或股东权益）增减变动表
                    sheet = null;
                    if (hssfworkbook_97_2003 != null)
                    {
                        // The sheet name must match the template's equity-change tab exactly,
                        // including the full-width brackets.
                        sheet = hssfworkbook_97_2003.GetSheet("所有者权益（或股东权益）增减变动表");
                    }
                    if (tiSYZQYB_CWBB2005.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(App.SelectedQYXX.QYSH);
                        // The company name goes to column 4 of row 2 here, as in the balance
                        // sheet, while the profit and cash-flow sheets use column 3.
                        sheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(App.SelectedQYXX.QYMC);

                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._lrrq.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._SSKSSJ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(this._bbsq.ToString("yyyy年MM月dd日"));

                        for (int i28 = 0; i28 < mdgFinancial2005SYZQYB.DataSource.Count; i28++)
                        {
                            // Equity rows write BNS to column 5 and SNS to column 6 from sheet row
                            // 5.
                            sheet.GetRow(i28 + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancial2005SYZQYB.DataSource[i28].BNS);
                            sheet.GetRow(i28 + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(mdgFinancial2005SYZQYB.DataSource[i28].SNS);
                        }
                    }
                    #endregion
                    #endregion
                }

                // After all blocks, sheet 0 is made the selected sheet, the workbook is protected,
                // and only then is it saved to savePath, so the file on disk gets the final state
                // of every sheet.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook_97_2003, xssfworkbook_2007, 0);
                Common.ExcelSetProtect(hssfworkbook_97_2003, xssfworkbook_2007);
                //保存为文件
                Common.ExcelSave(hssfworkbook_97_2003, xssfworkbook_2007, savePath);
            }
            catch (Exception ex)
            {
                // Rethrows to btnExcel_Click, which shows the error box and skips the success
                // message.
                throw ex;
            }
        }
        #endregion
    }
}
