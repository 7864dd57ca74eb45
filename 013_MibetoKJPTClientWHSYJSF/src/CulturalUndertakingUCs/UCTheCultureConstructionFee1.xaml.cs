/*
 * Runs the declaration form for the culture construction fee (文化事业建设费申报表) together with its
 * deduction-items list (应税服务减除项目清单) inside a WPF user control. It covers loading, editing, saving,
 * verifying, submitting, paying, printing and Excel export. A BackgroundWorker fetches base data
 * and templates off the UI thread and then builds both ReportDataGrid forms on the dispatcher.
 * DrawReport picks blank, UC_-store or service-store data from the report status, and ReportShow
 * puts the grids into their panels. Save, verify and submit all read those grids plus shared
 * state: _TBZT (the step shown by ChangeButtonStatus), _CZWDBH (the detail key a save returns),
 * the period SSKSRQ/SSJSRQ and TBRQ. The int constructor runs the same chain headless and records
 * one outcome in GetReturn.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.WHSYJSF.CulturalUndertakingUCs
{
    /// <summary>
    /// UCTheCultureConstructionFee1.xaml 的交互逻辑
    /// </summary>
    public partial class UCTheCultureConstructionFee1 : UserControl
    {
        #region 字段

        /// <summary>
        /// 套表名称
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// 企业申报报表状体信息实体
        /// </summary>
        private EnterpriseReportStatusEntity varReportStatus;

        /// <summary>
        /// 主页面的菜单列表
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        /// <summary>
        /// 等待窗口
        /// </summary>
        private LoadlingWindow ldwindow;

        /// <summary>
        /// 所属开始日期
        /// </summary>
        private DateTime SSKSRQ = Common.GetServerDataTime();

        /// <summary>
        /// 所属结束日期
        /// </summary>
        private DateTime SSJSRQ = Common.GetServerDataTime();

        /// <summary>
        /// 填表日期
        /// </summary>
        private DateTime TBRQ = Common.GetServerDataTime();

        /// <summary>
        /// 服务器日期
        /// </summary>
        private DateTime serverDate = Common.GetServerDataTime();

        #region 业务委托办理保证书相关

        /// <summary>
        /// 操作委托编号
        /// </summary>
        private string _CZWDBH;

        /// <summary>
        /// 填报状态
        /// </summary>
        private string _TBZT;

        /// <summary>
        /// 凭证类型
        /// </summary>
        private string PZZLDM = "BDA0610334";

        #endregion 业务委托办理保证书相关

        #region 文化事业建设费申报表

        /// <summary>
        /// 文化事业建设费申报表
        /// </summary>
        private ReportDataGrid<WHSYJSFSBBEntity> rdgWHSYJSFSBB;

        /// <summary>
        /// 应税服务减除项目清单
        /// </summary>
        private ReportDataGrid<YSFWJCXMQDEntity> rdgYSFWJCXMQD;

        /// <summary>
        /// 基础数据（空白表按栏次写入本月数、本年累计）
        /// </summary>
        private CulturalUndertakingBaseDataEntity baseDataEntity;

        /// <summary>
        /// 批量申报结果：0 申报成功，1 申报失败（值为信息）
        /// </summary>
        public Dictionary<int, string> GetReturn = new Dictionary<int, string>();

        #endregion 文化事业建设费申报表

        #endregion 字段

        #region 构造函数

        /// <summary>
        /// 默认实例化
        /// </summary>
        public UCTheCultureConstructionFee1()
        {
            // Only InitializeComponent and the worker wiring run synchronously here. rdgWHSYJSFSBB
            // and rdgYSFWJCXMQD stay null until the worker's dispatcher block has run DrawReport
            // and ReportShow, so handlers that read them depend on that load having finished.
            try
            {
                InitializeComponent();

                //后台线程加载报表
                BackgroundWorker worker = new BackgroundWorker();
                // DoWork runs on a thread-pool thread. Every step in ReportLoadingWorker_DoWork
                // that touches controls is wrapped in Dispatcher.Invoke for that reason.
                worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                // The worker is created on the UI thread, so RunWorkerCompleted is raised back on
                // it. That handler closes the waiting window that DoWork opened and, when
                // ZeroSubmit_Ora.Tag is true, reloads the report.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // The load starts at once, so the constructor returns with empty panels and the
                // grids appear later.
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Failures in InitializeComponent or in the worker setup are only shown. The
                // control still gets created, but no report will load into it.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 实例化，可切换菜单
        /// </summary>
        /// <param name="state">true 显示Menu_Ora菜单</param>
        public UCTheCultureConstructionFee1(bool state)
        {
            try
            {
                // InitializeComponent must run before the menu swap below, because Menu_Def and
                // Menu_Ora are created by it.
                InitializeComponent();
                // ChangeButtonStatus decides which set of step indicators and buttons to restyle
                // from Menu_Ora.Visibility. The swap therefore has to happen here, before the
                // worker's first ChangeButtonStatus call.
                if (state)
                {
                    Menu_Def.Visibility = Visibility.Collapsed;
                    Menu_Ora.Visibility = Visibility.Visible;
                }

                //后台线程加载报表
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 批量申报：加载报表、保存并报送，结果写入 GetReturn（0 成功，1 失败）
        /// </summary>
        /// <param name="type">1 执行申报</param>
        public UCTheCultureConstructionFee1(int type)
        {
            // This constructor is for batch filing. It runs load, save, verify and submit
            // synchronously on the caller's thread, with no worker and no waiting window, and
            // hands its outcome back only through GetReturn.
            try
            {
                InitializeComponent();
                // Any other type value does nothing beyond InitializeComponent, and GetReturn
                // stays empty.
                if (type == 1)
                {
                    // flag and returnType accumulate the single outcome that is added to GetReturn
                    // at the end of this block: 0 with "申报成功", or 1 with the reason.
                    int flag = 0;
                    string returnType = "";
                    // The status entry is looked up by company tax number and then by PZZLDM. A
                    // missing key throws KeyNotFoundException, which ends in the catch as a flag-1
                    // "申报出现异常" entry.
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                    // The filing period comes from the status entry's SBSSQQ/SBSSQZ strings. A
                    // string that Convert.ToDateTime cannot parse throws into the same catch.
                    SSKSRQ = Convert.ToDateTime(varReportStatus.SBSSQQ);
                    SSJSRQ = Convert.ToDateTime(varReportStatus.SBSSQZ);
                    // The base data is also kept in the baseDataEntity field, because
                    // ReportLoadingFromNull writes its 本月数/本年累计 values into a blank form.
                    baseDataEntity = GetReportBaseData.GetCulturalUndertakingBaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, "1");
                    // "100" is the success code used for every service reply in this control. Any
                    // other code skips straight to the failure entry, with the reply's
                    // returnMessage appended.
                    if (baseDataEntity.returnCode.Equals("100"))
                    {
                        // Initialization fills the header labels and refreshes TBRQ and
                        // serverDate. The save uses TBRQ, and the submit XML uses serverDate and
                        // TBRQ.
                        Initialization();
                        // _TBZT and _CZWDBH are reset before DrawReport, which receives them by
                        // ref and may overwrite both from a stored record.
                        _TBZT = "0";
                        _CZWDBH = null;
                        // DrawReport fills the dictionary only when SBZT_DM is "01". For "00",
                        // "02" or any other code it returns an empty dictionary. ReportShow then
                        // throws KeyNotFoundException on "WHSYJSFSBB", and the result is a flag-1
                        // exception entry.
                        Dictionary<string, object> reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, App.SelectedQYXX.QYSH, GetTemplate(), varReportStatus.SBZT_DM);
                        // An empty formula list is passed, as every caller does. ReportShow also
                        // adds the grids to their panels and registers their names.
                        ReportShow(reportDictionary, new List<string>());
                        // This path always saves through the service (SaveReportToOracle),
                        // whatever App.dStorageLocation says, unlike SaveReport. Its return value
                        // becomes _CZWDBH, which UpdateSubmitRecord later uses as the record key.
                        _CZWDBH = SaveReportToOracle();
                        // VerificationForm's result is "0" for pass. Any other string is treated
                        // as the error text.
                        string verificationResult = VerificationForm();
                        if (verificationResult.Equals("0"))
                        {
                            string strMessage;
                            // SubmitToTax builds the XML from the grids just loaded and posts it.
                            // strMessage is never null on return, so the Replace in the failure
                            // branch is always valid.
                            if (SubmitToTax(out strMessage))
                            {
                                // UpdateSubmitRecord marks the record as submitted (SBZT 2).
                                // Setting _TBZT to "3" afterwards only changes the field;
                                // ChangeButtonStatus is not called on this path.
                                UpdateSubmitRecord();
                                _TBZT = "3";
                                returnType = "申报成功";
                            }
                            else
                            {
                                flag = 1;
                                // The tax service separates message lines with "|", and these are
                                // turned into newlines for the batch report text.
                                returnType = "申报失败：" + strMessage.Replace("|", Environment.NewLine);
                            }
                        }
                        else
                        {
                            flag = 1;
                            returnType = "校验失败：" + verificationResult;
                        }
                    }
                    else
                    {
                        flag = 1;
                        returnType = "获取基础数据失败：" + baseDataEntity.returnMessage;
                    }
                    // Because this Add is the last statement in the try, exactly one entry is
                    // written when type is 1: either this one or the catch's key-1 entry, never
                    // both.
                    GetReturn.Add(flag, returnType);
                }
            }
            catch (Exception ex)
            {
                // Every exception from the steps above, including lookup, parsing, service and XML
                // errors, becomes a key-1 entry that carries only ex.Message.
                GetReturn.Add(1, "申报出现异常：" + ex.Message);
            }
        }

        #endregion 构造函数

        #region Ribbon按钮菜单

        /// <summary>
        /// 菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both ribbons share the popup ppMenu. Only btnMenu_Ora re-targets it; for any
                // other sender, PlacementTarget keeps whatever value it last had.
                if (((Button)sender).Name == "btnMenu_Ora")
                {
                    ppMenu.PlacementTarget = btnMenu_Ora;
                }
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标经过PullDownMenu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The sender is expected to be a StackPanel from the popup's item template, with
                // an Image at child 0 and a Label at child 1. Another sender type leaves
                // spMenuButton null, and the next line throws into the catch.
                StackPanel spMenuButton = sender as StackPanel;
                // This hover colour pairs with the white label text set below; MenuItem_MouseLeave
                // restores a white background and black text.
                spMenuButton.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label lbMenuButton = spMenuButton.Children[1] as Label;
                Image imMenuButton = spMenuButton.Children[0] as Image;
                if (imMenuButton != null && lbMenuButton != null)
                {
                    // The label text selects the inverted icon. These case strings must match the
                    // menuName values that Initialization puts into menuList, and the same table
                    // in MenuItem_MouseLeave, or the icon will not switch.
                    switch (lbMenuButton.Content.ToString())
                    {
                        case "报税向导":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;

                        case "填写说明":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;

                        case "数据导入":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;

                        case "手工申报":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                    }
                }
                // The text colour changes even when no icon case matched, as long as child 1 is a
                // Label.
                if (lbMenuButton != null)
                {
                    lbMenuButton.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标离开PullDownMenu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // This is the mirror of MenuItem_MouseMove: it resets the background, icon and
                // text colour. Both switch tables need to change together when menu items are
                // added or renamed.
                StackPanel spMenuButton = sender as StackPanel;
                spMenuButton.Background = new SolidColorBrush(Colors.White);
                Label lbMenuButton = spMenuButton.Children[1] as Label;
                Image imMenuButton = spMenuButton.Children[0] as Image;
                if (imMenuButton != null && lbMenuButton != null)
                {
                    switch (lbMenuButton.Content.ToString())
                    {
                        case "报税向导":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;

                        case "填写说明":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;

                        case "数据导入":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;

                        case "手工申报":
                            imMenuButton.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                    }
                }
                // Black text restores the normal look paired with the white background set above.
                if (lbMenuButton != null)
                {
                    lbMenuButton.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// PullDownMenu单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed before the chosen action runs, so it does not stay open
                // behind the guide window or the document that gets launched.
                ppMenu.IsOpen = false;
                StackPanel spMenuButton = sender as StackPanel;
                Label lbMenuButton = spMenuButton.Children[1] as Label;
                // The dispatch again uses the label text, which must equal a menuName that
                // Initialization added.
                switch (lbMenuButton.Content.ToString())
                {
                    case "数据导入":
                        break;

                    case "手工申报":
                        break;

                    case "报税向导":
                        // The guide window gets a fixed key and the tab control
                        // tcTheCultureConstructionFee.
                        Common.ShowGuideMenuWindow("TheCultureConstructionFee", tcTheCultureConstructionFee);
                        break;

                    case "填写说明":
                        // Process.Start opens the .DOC with whatever program the shell associates
                        // with it. A missing file or a missing association throws, and the catch
                        // shows the error.
                        Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"FillingExplanation\CulturalUndertaking\文化事业建设费.DOC");
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion Ribbon按钮菜单

        #region 导出Excel

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="savePath">导出路径</param>
        private void ExportExcel(string savePath)
        {
            // Only ".xls" and ".xlsx" select a template. For any other extension both workbooks
            // stay null, sheet1 stays null, and the first GetRow throws into btnOutPut_Click's
            // catch.
            string extension = Path.GetExtension(savePath);

            NPOI.XSSF.UserModel.XSSFWorkbook workbookForXLSX = null;
            NPOI.HSSF.UserModel.HSSFWorkbook workbookForXLS = null;

            NPOI.SS.UserModel.ISheet sheet1 = null;
            string templateFilePath = null;

            switch (extension)
            {
                case ".xls":
                    templateFilePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\WHSYJSFReport\文化事业建设费.xls";
                    // The matching template is opened from the application directory. Cells are
                    // written into that workbook, and ExcelSave at the end writes the result to
                    // savePath.
                    workbookForXLS = Common.ExcelOpen_97_2003(templateFilePath);
                    break;

                case ".xlsx":
                    templateFilePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\WHSYJSFReport\文化事业建设费.xlsx";
                    workbookForXLSX = Common.ExcelOpen_2007(templateFilePath);
                    break;
            }

            #region 文化事业建设费申报表
            // Exactly one of the two workbooks is non-null, so whichever branch runs supplies the
            // sheet.
            if (workbookForXLSX != null)
            {
                sheet1 = workbookForXLSX.GetSheet("文化事业建设费");
            }
            if (workbookForXLS != null)
            {
                sheet1 = workbookForXLS.GetSheet("文化事业建设费");
            }
            // The header cells are written only when the form's tab is visible, but the value rows
            // below are written either way.
            if ((Visibility.Visible == tiWHSYJSFSBB.Visibility))
            {
                // Rows 2–4 (zero-based) are the template's header rows. The tax number and name
                // use Content.ToString(), while period and date rely on string concatenation of
                // the Content object.
                sheet1.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("缴纳人识别号：" + lbWHSYJSF_WHSYJSFSBB_JNRSBH.Content.ToString());
                sheet1.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("缴纳人名称（公章）: " + lbWHSYJSF_WHSYJSFSBB_NSRMC.Content.ToString());
                sheet1.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("费款所属期：" + lbWHSYJSF_WHSYJSFSBB_SKSSQ.Content);
                sheet1.GetRow(4).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbWHSYJSF_WHSYJSFSBB_TBRQ.Content);
            }
            // Grid row i goes to sheet row i+7. For example, the first form row (i=0) lands in
            // zero-based row 7, with 本月数 BYJE in column 5 and 本年累计 BNLJ in column 10. The template
            // must already contain that many rows, because GetRow returns null for rows that don't
            // exist.
            for (int i = 0; i < rdgWHSYJSFSBB.DataSource.Count; i++)
            {
                // Values are written as strings, so the Excel cells hold text, including
                // placeholders such as "— —" or "*".
                sheet1.GetRow(i + 7).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgWHSYJSFSBB.DataSource[i].BNLJ);
                sheet1.GetRow(i + 7).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgWHSYJSFSBB.DataSource[i].BYJE);
            }
            #endregion 文化事业建设费申报表

            #region 应税服务减除项目清单
            // sheet1 is cleared so the form sheet cannot be reused if the list sheet is missing
            // from the template.
            sheet1 = null;
            if (workbookForXLSX != null)
            {
                sheet1 = workbookForXLSX.GetSheet("应税服务减除项目清单");
            }
            if (workbookForXLS != null)
            {
                sheet1 = workbookForXLS.GetSheet("应税服务减除项目清单");
            }
            if ((Visibility.Visible == tiYSFWJCXMQD.Visibility))
            {
                // Rows marked Delete stay in the grid's DataSource but are left out of the export,
                // as they are in printing and submitting.
                List<YSFWJCXMQDEntity> ylist = rdgYSFWJCXMQD.DataSource.Where(p => p.BES != YSFWJCXMQDEntity.BaseEntityState.Delete).ToList();

                sheet1.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("缴纳人识别号：" + lbWHSYJSF_YSFWJCXMQD_JNRSBH.Content.ToString());
                sheet1.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("缴纳人名称（公章）: " + lbWHSYJSF_YSFWJCXMQD_NSRMC.Content.ToString());
                sheet1.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("费款所属期：" + lbWHSYJSF_YSFWJCXMQD_SKSSQ.Content);
                sheet1.GetRow(4).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbWHSYJSF_YSFWJCXMQD_TBRQ.Content);
                //起始行
                int startRow = 6;
                // Data starts at template row 6. The first item fills row 6 itself, and each later
                // item first gets a row added at i+6 with row 6 as the source argument. With three
                // items, row 6 is written, then rows 7 and 8 are added and written.
                for (int i = 0; i < ylist.Count; i++)
                {
                    if (i > 0)
                    {
                        Common.ExcelAddRow(sheet1, i + startRow, startRow);
                    }
                    // Column 0 gets a 1-based sequence number, independent of the entity's stored
                    // order.
                    sheet1.GetRow(i + startRow).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue((i + 1));
                    sheet1.GetRow(i + startRow).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].KPFNSRSBH);
                    sheet1.GetRow(i + startRow).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].KPFDWMC);
                    sheet1.GetRow(i + startRow).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].WFXMMC);
                    // PZZLValue is written as stored, as a code rather than a display name.
                    sheet1.GetRow(i + startRow).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].PZZLValue);
                    sheet1.GetRow(i + startRow).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].PZHM);
                    sheet1.GetRow(i + startRow).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].JE);
                }

                //添加合计信息
                Common.ExcelAddRow(sheet1, ylist.Count + startRow, startRow);
                // The total row sits right after the items, at ylist.Count+6. With three items
                // that is row 9; with none it is row 6, added just before.
                sheet1.GetRow(ylist.Count + startRow).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                // Columns 1–5 of the total row get the "——" filler. Only column 6 carries a value.
                for (int c = 1; c <= 5; c++)
                {
                    sheet1.GetRow(ylist.Count + startRow).GetCell(c, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                }
                // The total is taken from the grid's footer cell ("6","0") as ReportDataGrid
                // computed it, not summed again here.
                sheet1.GetRow(ylist.Count + startRow).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgYSFWJCXMQD.GetFooterCellValue("6", "0").ToString());
            }
            else
            {
                // When the list tab is hidden, its sheet is removed from whichever workbook is
                // open, so the file holds only the form sheet.
                Common.ExcelRemoveSheet(workbookForXLS, workbookForXLSX, sheet1);
            }
            #endregion 应税服务减除项目清单

            //保存Sheet状态
            Common.ExcelSetSheetStat(workbookForXLS, workbookForXLSX, varReportStatus.SBZT_MC);
            //保存文档选中的默认Sheet
            Common.ExcelSetSelectedSheetIndex(workbookForXLS, workbookForXLSX, 0);
            //保护Sheet
            Common.ExcelSetProtect(workbookForXLS, workbookForXLSX);
            //保存Excel
            Common.ExcelSave(workbookForXLS, workbookForXLSX, savePath);
        }

        #endregion 导出Excel

        #region Ribbon按钮

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //保存报表
                string saveResult = SaveReport();

                // SaveReport returns the saved detail key on success and null or empty on failure.
                // The step becomes "1" (saved) or "0" (unsaved), and ChangeButtonStatus restyles
                // the ribbon to match.
                if (!string.IsNullOrEmpty(saveResult))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.About, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.About, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 报送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Saving first persists the submitted figures and refreshes _CZWDBH, which
                // UpdateSubmitRecord uses after a successful submit.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    // Verification runs only after a successful save, on the grids' current
                    // contents.
                    string verificationResult = VerificationForm();

                    if (verificationResult.Equals("0"))
                    {
                        // The amount payable (本期应补（退）费额) is passed into the confirmation text.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, ReportCommon.YHSumbitInfomation(GetPayableAmount()), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                        {
                            // Submit opens its own waiting window, handles failure messages and
                            // sets the step to "3" or "2".
                            Submit();
                        }
                    }
                    else
                    {
                        // A failed verification leaves the step at "1": saved but not verified.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, verificationResult, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
                else
                {
                    // A failed save stops submission without verifying.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification also saves first, so a pass always refers to data that has been
                // stored.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    string verificationResult = VerificationForm();

                    if (verificationResult.Equals("0"))
                    {
                        // Step "2" lights the first two step indicators, signalling that the next
                        // action is submit.
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.About, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, verificationResult, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
                else
                {
                    // Without a successful save no verification is attempted, and the step is left
                    // as it was.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any answer other than Yes leaves the stored data and the grids untouched.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    // The service client is disposed at the end of the using block. One client
                    // serves the server-side delete.
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // The key combines company tax number, PZZL_DM and period end, the same
                        // key used by DrawReport's lookups and by both save paths. Deleting by it
                        // clears this period's report.
                        string appKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                        // Category "1" selects the 申报表 data, matching the category the save
                        // methods pass. The server-side copy is deleted first, then the copy kept
                        // through UC_WHSYJSFDeleteReportBLL.
                        client.DeleteCulturalUndertakingReport(App.loginResultEntity.userEntity, appKey, "1");
                        new UC_WHSYJSFDeleteReportBLL().DeleteCulturalUndertakingReport(appKey, "1");
                    }
                    // The old grids must be removed before reloading. SetReportPanel registers
                    // each grid's name again, and WPF's RegisterName throws ArgumentException for
                    // a name that is already registered.
                    RemoveReports();
                    // With _CZWDBH null, the next save passes IsFirstSave true and creates a new
                    // detail key.
                    _TBZT = "0";
                    _CZWDBH = null;

                    //后台线程加载报表
                    BackgroundWorker worker = new BackgroundWorker();
                    // Reloading uses the same worker pair as the constructors, so the waiting
                    // window and the UI-thread grid building behave as they do on first load.
                    worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    worker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 缴款按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(GetPayableAmount()), this, SSKSRQ, SSJSRQ, "65", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键0申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only an explicit No cancels; any other result of the confirmation goes on to
                // clear the report.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, "一键0申报是将您本期《文化事业建设费申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }

                // The waiting window is shown on the UI thread, and RestReport runs synchronously
                // on the same thread before it is closed.
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();

                // RestReport deletes both stored copies, removes the grids and rebuilds them
                // through LoadReportFunc, so any figures entered earlier are dropped.
                RestReport();

                // The waiting window is closed before the verification and confirmation dialogs
                // that follow.
                ldwindow.Close();

                // Unlike btnSubmit_Click, this path verifies and submits the rebuilt form without
                // calling SaveReport first.
                string verificationResult = VerificationForm();

                if (verificationResult.Equals("0"))
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, ReportCommon.YHSumbitInfomation(GetPayableAmount()), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                    {
                        // Submit sends whatever the rebuilt grids hold, which for a blank form
                        // means the base data written in by ReportLoadingFromNull.
                        Submit();
                    }
                }
                else
                {
                    // Failed verification returns the step to "1" and offers the details in a
                    // second dialog.
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);

                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "详细信息", noMessage = "返回修改" }) == MibetoMessageResult.Yes)
                    {
                        // The raw verification text is shown only when the user picks "详细信息".
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, verificationResult, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 缴款按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<string> jkxx = new List<string>();
                // Only amounts of at least 1 go on. Below that, nothing happens and no message is
                // shown.
                if (Convert.ToDouble(GetPayableAmount()) >= 1)
                {
                    // The amount is parsed again for the message. Double formatting drops trailing
                    // zeros, so "1234.50" is shown as 1234.5.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, "尊敬的纳税人：\n    您本期文化事业建设费应缴纳费款" + Convert.ToDouble(GetPayableAmount()) + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。",
                                                   "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
                    {
                        // This waiting window has to be closed on every exit below; each early
                        // return does so, and so does the catch.
                        ldwindow = new LoadlingWindow("请稍候，正在缴款...");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        // The query is built by string concatenation with no escaping. It carries
                        // the tax number, QYBZZD_1 as djxh, and the period in yyyy-MM-dd form.
                        string xmlString = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"查询应开票信息请求报文\">" +
                                                "  <business>" +
                                                "       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                                                "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                                "       <jsrqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</jsrqq>" +
                                                "       <jsrqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</jsrqz>" +
                                                "  </business></taxML>";
                        // doServiceForNew returns the reply as an XML string. LoadXml throws
                        // XmlException if the reply is not well formed, and the catch closes the
                        // window and shows the error.
                        string code = Common.doServiceForNew("HXZG.ZS.KKXXCX", xmlString);
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(code);

                        // SelectSingleNode returns null when the path is missing, so a reply
                        // without returnMessage or returnCode throws NullReferenceException into
                        // the catch.
                        string strMessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string strCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // With a return code other than "100" no payment items are collected, and
                        // the returned message is shown instead of paying.
                        if (strCode.Equals("100"))
                        {
                            string zsxmdm = null;
                            string yzpzxh = null;
                            string iskk = null;
                            // Each element child of kkxx is one payable item, and its own element
                            // children carry the fields read below.
                            XmlNode xmlResult = doc.SelectSingleNode("taxML/business/returnData/kkxx");
                            if (xmlResult != null && xmlResult.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode node in xmlResult.ChildNodes)
                                {
                                    // Non-element nodes such as whitespace or comments are skipped
                                    // at both levels.
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode node1 in node.ChildNodes)
                                        {
                                            if (node1.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node1.Name)
                                                {
                                                    case "zsxm_dm":
                                                        zsxmdm = node1.InnerText;
                                                        break;

                                                    case "yzpzxh":
                                                        yzpzxh = node1.InnerText;
                                                        break;

                                                    case "iskk":
                                                        iskk = node1.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        // Only items with project code "30217" that are not yet
                                        // marked paid ("Y") are collected for payment.
                                        if (zsxmdm == "30217" && iskk != "Y")
                                        {
                                            jkxx.Add(yzpzxh);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A "100" reply with no items ends here with a retry message,
                                // before any payment request is sent.
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;
                            }
                        }
                        // jkxx is also empty when the code was not "100". The message then differs
                        // by case: a "100" reply with no matching unpaid item gets the retry text,
                        // and any other code shows the service's own returnMessage.
                        if (jkxx.Count == 0)
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto(strCode.Equals("100") ? "暂未查询到缴款信息，请稍候重试。" : strMessage);
                            return;
                        }
                        // One payment request is sent per collected voucher number, in order. The
                        // first non-"100" reply stops the loop, and requests already sent are not
                        // undone here.
                        foreach (string s in jkxx)
                        {
                            // Each request carries djxh, the voucher number, BYZD_3 as sfxyh, and
                            // the fixed zsuuid "30217" that matches the filter above.
                            xmlString = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"纳税人申报缴款请求报文\">" +
                                                            "  <business>" +
                                                            "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                                            "       <yzpzxh>" + s + "</yzpzxh>" +
                                                            "       <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>" +
                                                            "       <zsuuid>30217</zsuuid>" +
                                                            "  </business></taxML>";
                            // The reply is parsed the same way as the query reply, and missing
                            // nodes throw into the catch.
                            code = Common.doServiceForNew("HXZG.ZS.NSRSBKK", xmlString);
                            doc = new XmlDocument();
                            doc.LoadXml(code);

                            strMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            strCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                            // A failed payment closes the waiting window, shows the message and
                            // stops, so the success message does not appear.
                            if (!strCode.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(strMessage);
                                return;
                            }
                        }
                        // Success is reported only after every item returned "100". The button is
                        // then disabled, so the payment cannot be started again from this view.
                        Common.ShowMesssgeBoxMibeto("繳款成功！");
                        btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch closes ldwindow before showing the error, so the waiting window does
                // not stay on top after a failure.
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion Ribbon按钮

        #region 业务逻辑处理模块

        /// <summary>
        /// 1.初始化界面信息
        /// </summary>
        private void Initialization()
        {
            // Initialization can run more than once: on every load, reload and batch call.
            // menuList is cleared first so the pull-down list does not collect duplicates.
            try
            {
                //绑定Ribbon下拉按钮
                menuList.Clear();
                // These menuName values are the keys that the MouseMove, MouseLeave and click
                // switches compare against.
                menuList.Add(new DataGridMenuEntity() { imgPath = @"/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = @"/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                lbPullDownMenu.ItemsSource = menuList;

                //初始化申报周期
                DateTime serverDateTime = Common.GetServerDataTime();
                // TBRQ and serverDate are refreshed from server time on each load. TBRQ is saved
                // with the report and used for slrq/sbrq, and serverDate feeds tbrq in the submit
                // XML.
                TBRQ = serverDateTime;
                serverDate = serverDateTime;
                #region 文化事业建设费申报表、应税服务减除项目清单

                //初始化Label
                lbWHSYJSF_WHSYJSFSBB_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                // These labels are read back later by the Excel export, by printing and by
                // btnOutPut_Click's file name, so they must be set before those actions.
                lbWHSYJSF_WHSYJSFSBB_JNRSBH.Content = App.SelectedQYXX.QYSH;
                lbWHSYJSF_WHSYJSFSBB_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbWHSYJSF_WHSYJSFSBB_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                // The list tab copies the form tab's period and date labels, so both always show
                // the same values.
                lbWHSYJSF_YSFWJCXMQD_SKSSQ.Content = lbWHSYJSF_WHSYJSFSBB_SKSSQ.Content;
                lbWHSYJSF_YSFWJCXMQD_JNRSBH.Content = App.SelectedQYXX.QYSH;
                lbWHSYJSF_YSFWJCXMQD_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbWHSYJSF_YSFWJCXMQD_TBRQ.Content = lbWHSYJSF_WHSYJSFSBB_TBRQ.Content;

                #endregion 文化事业建设费申报表、应税服务减除项目清单
            }
            catch (Exception ex)
            {
                // Errors are rethrown to the caller's handler, which decides how to show them.
                throw ex;
            }
        }

        /// <summary>
        /// 8.根据报表数据绘制报表
        /// </summary>
        /// <param name="TBZT">TBZT</param>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <param name="SSKSRQ">SSKSRQ</param>
        /// <param name="SSJSRQ">SSJSRQ</param>
        /// <param name="QYSH">QYSH</param>
        /// <param name="dTemplate">dTemplate</param>
        /// <param name="SBZTBM">SBZTBM</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // The dictionary starts empty and is filled only in the "01" branch. Callers
                // receive an empty dictionary, not null, for every other status.
                Dictionary<string, object> Report = new Dictionary<string, object>();
                //判断报表状态
                switch (SBZTBM)
                {
                    // For "00" and "02" no report is built. ReportShow, reached after the non-null
                    // check, then throws KeyNotFoundException, which the surrounding handlers
                    // catch.
                    case "00":
                        break;

                    case "02":
                        break;

                    case "01":

                        // this.SSJSRQ is written out because the parameter of the same name
                        // shadows the field. Both callers set the field to the same value just
                        // before calling, so the key matches the one the save methods use.
                        string sbzb = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);

                        // The store behind the UC_ classes is checked first and takes precedence.
                        // The service store is consulted only when this lookup returns null.
                        UC_SB_SBZBEntity sb_sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(sbzb);

                        if (sb_sbzbEntity != null)
                        {
                            UC_SB_WHSYJSF_BTEntity sb_whsyjsf_btEntity = new UC_SB_WHSYJSF_BTBLL().QueryUC_SB_WHSYJSF_BTByGUID(sb_sbzbEntity.ZJ);

                            if (sb_whsyjsf_btEntity != null)
                            {
                                // A stored status of "0" is raised to "1", because a stored record
                                // counts as at least saved. For example, stored "0" gives "1",
                                // stored "2" stays "2", and stored "3" leaves the form in its
                                // submitted look.
                                if (sb_whsyjsf_btEntity.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = sb_whsyjsf_btEntity.TBZT;
                                }
                                // Both callers pass ref _CZWDBH, so this assignment updates the
                                // field at once. ReportLoadingFromAccess filters its rows by that
                                // field, so the order matters.
                                CZWDBH = sb_whsyjsf_btEntity.F_SQZB_ZJ;

                                //从Access数据库加载
                                Report = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            // This lookup happens only when the UC_ store has no master record. It
                            // goes through ServerConfigManager, while the detail query below goes
                            // through the service client.
                            SB_SBZBEntity sbzbEntity = ServerConfigManager.QuerySB_SBZBByGUID(sbzb);
                            if (sbzbEntity != null)
                            {
                                SB_WHSYJSF_BTEntity entity = QuerySB_WHSYJSF_BTByGUID(sbzbEntity.ZJ);

                                if (entity != null)
                                {
                                    if (entity.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = entity.TBZT;
                                    }
                                    // As in the first branch, the key must be assigned before
                                    // ReportLoadingFromOracle reads _CZWDBH to select rows.
                                    CZWDBH = entity.F_SQZB_ZJ;

                                    //从Oracle数据库加载
                                    Report = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // With no master record in either store, the form starts fresh:
                                // status "0", no key, and a blank form filled from base data.
                                TBZT = "0";
                                CZWDBH = null;
                                //显示空白表
                                Report = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                }
                return Report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 10.将报表显示到界面
        /// </summary>
        /// <param name="reportDictionary">报表</param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                #region 文化事业建设费申报表

                // The entry is cast with as, so an entry of the wrong type gives null and the next
                // call throws. A missing key throws KeyNotFoundException.
                rdgWHSYJSFSBB = reportDictionary["WHSYJSFSBB"] as ReportDataGrid<WHSYJSFSBBEntity>;
                // Each grid goes into row 1 of its panel. RemoveReports later removes the panel's
                // last child, relying on this grid having been added last.
                SetReportPanel<WHSYJSFSBBEntity>(gWHSYJSFSBB, 1, rdgWHSYJSFSBB);
                // Callers always pass an empty list here.
                rdgWHSYJSFSBB.PerformFormula(formulaCellNames);

                #endregion 文化事业建设费申报表

                #region 应税服务减除项目清单

                // The list grid is wired up the same way, so both grids get the CellValueChange
                // handler and a registered name.
                rdgYSFWJCXMQD = reportDictionary["YSFWJCXMQD"] as ReportDataGrid<YSFWJCXMQDEntity>;
                SetReportPanel<YSFWJCXMQDEntity>(gYSFWJCXMQD, 1, rdgYSFWJCXMQD);
                rdgYSFWJCXMQD.PerformFormula(formulaCellNames);

                #endregion 应税服务减除项目清单
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 移除两张报表（重新加载前）
        /// </summary>
        private void RemoveReports()
        {
            // Names are unregistered before removal so that SetReportPanel can register the same
            // names for the new grids. Both grids must exist, which means ReportShow has run.
            this.UnregisterName(rdgWHSYJSFSBB.Name);
            // The last child is removed on the assumption that it is the grid SetReportPanel
            // added. An empty panel makes RemoveAt throw.
            gWHSYJSFSBB.Children.RemoveAt(gWHSYJSFSBB.Children.Count - 1);
            this.UnregisterName(rdgYSFWJCXMQD.Name);
            gYSFWJCXMQD.Children.RemoveAt(gYSFWJCXMQD.Children.Count - 1);
        }

        /// <summary>
        /// 本期应补（退）费额：申报表中项目名称含“应补”的一栏的本月数（空或占位为 0）
        /// </summary>
        private string GetPayableAmount()
        {
            // The first row whose three project-name parts, joined, contain "应补" is the payable
            // row. For example, a BYJE of "1,234.56" comes back as "1234.56". A blank or
            // placeholder cell, or no such row, gives "0".
            WHSYJSFSBBEntity entity = rdgWHSYJSFSBB.DataSource.FirstOrDefault(p => (p.Project1 + p.Project2 + p.Project3).Contains("应补"));
            if (entity == null || string.IsNullOrEmpty(entity.BYJE) || entity.BYJE.Equals("— —") || entity.BYJE.Equals("*"))
            {
                return "0";
            }
            return entity.BYJE.Replace(",", "");
        }

        /// <summary>
        /// 11.报表装入Grid容器
        /// </summary>
        /// <typeparam name="T">报表实体类型</typeparam>
        /// <param name="panel">Grid</param>
        /// <param name="rowNumber">RowNumber</param>
        /// <param name="reportDataGrid">报表</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The grid is given its row before being added, so it lands in that row without a
                // layout change afterwards.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Each new grid gets the CellValueChange handler, which resets the step to "0" on
                // every edit. Grids are created fresh on each load, so a grid never gets the
                // handler twice.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // Registering the name makes the grid findable by name in this control's name
                // scope, and RemoveReports undoes it.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 12.报表加载 空白表（申报表按栏次写入基础数据）
        /// </summary>
        /// <param name="IsReadOnly">是否锁定 true 锁定 false 不锁定</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Every loader clears ReportHelper.dLoadingReports before building forms.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> Report = new Dictionary<string, object>();

                #region 文化事业建设费申报表

                // The form rows come from the template text (MBNR) under "WHSYJSFSBB". A missing
                // template key throws KeyNotFoundException.
                List<WHSYJSFSBBEntity> dataGridList = ReportHelper.GetTemplate<WHSYJSFSBBEntity>("WHSYJSFSBB", dTemplate["WHSYJSFSBB"].MBNR);
                if (baseDataEntity != null && baseDataEntity.listWHSYJSFSBB != null)
                {
                    // Base rows are matched to template rows by Field, and unmatched base rows are
                    // skipped. If two base rows share a Field, the later one's values win.
                    foreach (WHSYJSFSBBEntity baseEntity in baseDataEntity.listWHSYJSFSBB)
                    {
                        WHSYJSFSBBEntity row = dataGridList.FirstOrDefault(p => p.Field == baseEntity.Field);
                        if (row == null)
                        {
                            continue;
                        }
                        // Placeholder cells ("— —" or "*") take no value.
                        if (!string.IsNullOrEmpty(baseEntity.BYJE) && row.BYJE != "— —" && row.BYJE != "*")
                        {
                            row.BYJE = baseEntity.BYJE;
                        }
                        if (!string.IsNullOrEmpty(baseEntity.BNLJ) && row.BNLJ != "— —" && row.BNLJ != "*")
                        {
                            row.BNLJ = baseEntity.BNLJ;
                        }
                    }
                }
                // The form is generated from the pre-filled rows. IsReadOnly is false from every
                // caller.
                ReportDataGrid<WHSYJSFSBBEntity> rdgWHSYJSFSBB = ReportHelper.GenerateForm<WHSYJSFSBBEntity>(
                    "WHSYJSFSBB",
                    "WHSYJSFSBB",
                    dTemplate["WHSYJSFSBB"].MBNR,
                    dataGridList,
                    IsReadOnly);
                Report.Add("WHSYJSFSBB", rdgWHSYJSFSBB);

                #endregion 文化事业建设费申报表

                #region 应税服务减除项目清单

                // This overload receives no data list, so the list grid starts with whatever rows
                // the template alone gives.
                ReportDataGrid<YSFWJCXMQDEntity> rdgYSFWJCXMQD = ReportHelper.GenerateForm<YSFWJCXMQDEntity>(
                    "YSFWJCXMQD",
                    "YSFWJCXMQD",
                    dTemplate["YSFWJCXMQD"].MBNR,
                    IsReadOnly);
                Report.Add("YSFWJCXMQD", rdgYSFWJCXMQD);

                #endregion 应税服务减除项目清单

                return Report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 13.报表加载 从Oracle数据库加载
        /// </summary>
        /// <param name="IsReadOnly">是否锁定 true 锁定 false 不锁定</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> Report = new Dictionary<string, object>();

                #region 文化事业建设费申报表

                //加载报表数据
                List<SB_WHSYJSF_WHSYJSFSBBEntity> dataList = ScreenSB_WHSYJSF_WHSYJSFSBB(new SB_WHSYJSF_WHSYJSFSBBEntity() { CZWDBH = _CZWDBH });
                //加载报表模板
                List<WHSYJSFSBBEntity> dataGridList = ReportHelper.GetTemplate<WHSYJSFSBBEntity>("WHSYJSFSBB", dTemplate["WHSYJSFSBB"].MBNR);
                // Stored rows are mapped to template rows by position after sorting by CZWDXH, not
                // by Field. The stored row with the lowest CZWDXH fills template row 0, and the
                // loop stops at the shorter of the two lists.
                if (dataList != null)
                {
                    dataList = dataList.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < dataList.Count && i < dataGridList.Count; i++)
                    {
                        // Keeping the stored ZJ lets the next save update the same row rather than
                        // insert a new one.
                        if (!string.IsNullOrEmpty(dataList[i].ZJ))
                        {
                            dataGridList[i].ZJ = dataList[i].ZJ;
                        }
                        if (dataList[i].BYQS != null)
                        {
                            // The decimal is turned into text with ToString, which keeps its
                            // scale, so 1234.50 becomes "1234.50".
                            dataGridList[i].BYJE = dataList[i].BYQS.ToString();
                        }
                        if (dataList[i].BNLJ != null)
                        {
                            dataGridList[i].BNLJ = dataList[i].BNLJ.ToString();
                        }
                        //原来已保存的数据，需记录更改操作的实体
                        dataGridList[i].BES = WHSYJSFSBBEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<WHSYJSFSBBEntity> rdgWHSYJSFSBB = ReportHelper.GenerateForm<WHSYJSFSBBEntity>(
                        "WHSYJSFSBB",
                        "WHSYJSFSBB",
                        dTemplate["WHSYJSFSBB"].MBNR,
                        dataGridList,
                        IsReadOnly);
                Report.Add("WHSYJSFSBB", rdgWHSYJSFSBB);

                #endregion 文化事业建设费申报表

                #region 应税服务减除项目清单

                // The detail query is filtered by the current _CZWDBH, which DrawReport assigned
                // just before calling this method.
                List<CulturalUndertakingFeeItemListEntity> itemList = ScreenSB_WHSYJSF_YSFWJCXMQD(new CulturalUndertakingFeeItemListEntity() { CZWDBH = _CZWDBH });
                List<YSFWJCXMQDEntity> itemGridList = new List<YSFWJCXMQDEntity>();
                if (itemList != null)
                {
                    // Items are rebuilt in CZWDXH order, and CZWDXH becomes the grid entity's ID.
                    foreach (var item in itemList.OrderBy(p => p.CZWDXH))
                    {
                        YSFWJCXMQDEntity gridEntity = new YSFWJCXMQDEntity();
                        gridEntity.ZJ = item.ZJ;
                        gridEntity.ID = item.CZWDXH;
                        gridEntity.KPFNSRSBH = item.KPFNSRSBH;
                        gridEntity.KPFDWMC = item.KPFDWMC;
                        gridEntity.WFXMMC = item.FWXMMC;
                        gridEntity.PZZLValue = item.PZZL;
                        gridEntity.PZHM = item.PZHM;
                        // A null amount stays null, and ToString is called only on a value that is
                        // present.
                        gridEntity.JE = item.JE == null ? null : item.JE.ToString();
                        // Unchanged marks these rows as already stored, so the save after an edit
                        // can tell them apart from rows marked New.
                        gridEntity.BES = YSFWJCXMQDEntity.BaseEntityState.Unchanged;
                        itemGridList.Add(gridEntity);
                    }
                }
                ReportDataGrid<YSFWJCXMQDEntity> rdgYSFWJCXMQD = ReportHelper.GenerateForm<YSFWJCXMQDEntity>(
                        "YSFWJCXMQD",
                        "YSFWJCXMQD",
                        dTemplate["YSFWJCXMQD"].MBNR,
                        itemGridList,
                        IsReadOnly);
                Report.Add("YSFWJCXMQD", rdgYSFWJCXMQD);

                #endregion 应税服务减除项目清单

                return Report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 14.报表加载 从Access数据库加载
        /// </summary>
        /// <param name="IsReadOnly">是否锁定 true 锁定 false 不锁定</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> Report = new Dictionary<string, object>();

                #region 文化事业建设费申报表

                //加载报表数据
                List<UC_SB_WHSYJSF_WHSYJSFSBBEntity> dataList = new UC_SB_WHSYJSF_WHSYJSFSBBBLL().ScreenUC_SB_WHSYJSF_WHSYJSFSBB(new UC_SB_WHSYJSF_WHSYJSFSBBEntity() { CZWDBH = _CZWDBH });
                //加载报表模板
                List<WHSYJSFSBBEntity> dataGridList = ReportHelper.GetTemplate<WHSYJSFSBBEntity>("WHSYJSFSBB", dTemplate["WHSYJSFSBB"].MBNR);
                if (dataList != null)
                {
                    // Same positional mapping as ReportLoadingFromOracle. These entities already
                    // hold the amounts as strings, so no conversion is needed.
                    dataList = dataList.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < dataList.Count && i < dataGridList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataList[i].ZJ))
                        {
                            dataGridList[i].ZJ = dataList[i].ZJ;
                        }
                        if (dataList[i].BYQS != null)
                        {
                            // BYQS is copied as stored text, so what appears in the grid is
                            // exactly what was saved.
                            dataGridList[i].BYJE = dataList[i].BYQS;
                        }
                        if (dataList[i].BNLJ != null)
                        {
                            dataGridList[i].BNLJ = dataList[i].BNLJ;
                        }
                        //原来已保存的数据，需记录更改操作的实体
                        dataGridList[i].BES = WHSYJSFSBBEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<WHSYJSFSBBEntity> rdgWHSYJSFSBB = ReportHelper.GenerateForm<WHSYJSFSBBEntity>(
                        "WHSYJSFSBB",
                        "WHSYJSFSBB",
                        dTemplate["WHSYJSFSBB"].MBNR,
                        dataGridList,
                        IsReadOnly);
                Report.Add("WHSYJSFSBB", rdgWHSYJSFSBB);

                #endregion 文化事业建设费申报表

                #region 应税服务减除项目清单

                List<UC_SB_WHSYJSF_YSFWJCXMQDEntity> itemList = new UC_SB_WHSYJSF_YSFWJCXMQDBLL().ScreenUC_SB_WHSYJSF_YSFWJCXMQD(new UC_SB_WHSYJSF_YSFWJCXMQDEntity() { CZWDBH = _CZWDBH });
                List<YSFWJCXMQDEntity> itemGridList = new List<YSFWJCXMQDEntity>();
                if (itemList != null)
                {
                    foreach (var item in itemList.OrderBy(p => p.CZWDXH))
                    {
                        YSFWJCXMQDEntity gridEntity = new YSFWJCXMQDEntity();
                        gridEntity.ZJ = item.ZJ;
                        gridEntity.ID = item.CZWDXH;
                        // The item's BYQSKPFNSRSBH holds the issuer tax number. It is the
                        // counterpart of the assignment in ReportTemplateToReportAccessEntity.
                        gridEntity.KPFNSRSBH = item.BYQSKPFNSRSBH;
                        gridEntity.KPFDWMC = item.KPFDWMC;
                        gridEntity.WFXMMC = item.FWXMMC;
                        gridEntity.PZZLValue = item.PZZL;
                        gridEntity.PZHM = item.PZHM;
                        // JE is stored as text here, while the service entity holds a decimal.
                        gridEntity.JE = item.JE;
                        gridEntity.BES = YSFWJCXMQDEntity.BaseEntityState.Unchanged;
                        itemGridList.Add(gridEntity);
                    }
                }
                ReportDataGrid<YSFWJCXMQDEntity> rdgYSFWJCXMQD = ReportHelper.GenerateForm<YSFWJCXMQDEntity>(
                        "YSFWJCXMQD",
                        "YSFWJCXMQD",
                        dTemplate["YSFWJCXMQD"].MBNR,
                        itemGridList,
                        IsReadOnly);
                Report.Add("YSFWJCXMQD", rdgYSFWJCXMQD);

                #endregion 应税服务减除项目清单

                return Report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 15.保存报表如数据库
        /// </summary>
        /// <returns>CZWDBH</returns>
        private string SaveReportToOracle()
        {
            try
            {
                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();

                // The master key depends only on company, report type and period end, so every
                // save for the same period targets one master record.
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                sb_sbzbEntity.SBBLB = PZZLDM;

                SB_WHSYJSF_BTEntity sb_whsyjsf_btEntity = new SB_WHSYJSF_BTEntity();

                // The BT row's CZWDBH is the master key, while F_SQZB_ZJ is the detail key that
                // _CZWDBH holds and that is returned on success.
                sb_whsyjsf_btEntity.CZWDBH = sb_sbzbEntity.ZJ;
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // The first save creates the detail key: a GUID in "N" format (32 hex digits
                    // without hyphens), upper-cased.
                    sb_whsyjsf_btEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    sb_whsyjsf_btEntity.F_SQZB_ZJ = _CZWDBH;
                }
                sb_whsyjsf_btEntity.QYSH = App.SelectedQYXX.QYSH;
                sb_whsyjsf_btEntity.QYMC = App.SelectedQYXX.QYMC;
                sb_whsyjsf_btEntity.SSKSRQ = SSKSRQ;
                sb_whsyjsf_btEntity.SSJSRQ = SSJSRQ;
                sb_whsyjsf_btEntity.TBRQ = TBRQ;
                sb_whsyjsf_btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                sb_whsyjsf_btEntity.GXSJ = Common.GetServerDataTime();
                // The current step is saved as-is. When the record is loaded again, DrawReport
                // raises a stored "0" to "1".
                sb_whsyjsf_btEntity.TBZT = _TBZT;

                SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();

                // The filing record uses the detail key for both ZJ and CZWDBH and starts at SBZT
                // 1. UpdateSubmitRecord later writes SBZT 2 under the same key.
                sb_sbjlb.ZJ = sb_whsyjsf_btEntity.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = sb_whsyjsf_btEntity.F_SQZB_ZJ;
                sb_sbjlb.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlb.PZZLDM = PZZLDM;
                sb_sbjlb.SBLBDM = PZZLDM;
                sb_sbjlb.SSSQQ = SSKSRQ;
                sb_sbjlb.SSSQZ = SSJSRQ;
                sb_sbjlb.SBZT = 1;
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlb.BCSJ = Common.GetServerDataTime();

                Dictionary<string, object> Report = new Dictionary<string, object>();
                // The detail rows are built from the current grids and all tagged with the detail
                // key.
                Report = ReportTemplateToReportOracleEntity(sb_whsyjsf_btEntity.F_SQZB_ZJ);

                SaveCulturalUndertakingEntity listReport = new SaveCulturalUndertakingEntity();
                listReport.sb_sbzbEntity = sb_sbzbEntity;
                listReport.sb_whsyjsf_btEntity = sb_whsyjsf_btEntity;
                listReport.sb_sbjlb = sb_sbjlb;
                // The type checks guard the casts. A missing or mistyped entry just leaves that
                // array unset on the save entity.
                if (Report.ContainsKey("WHSYJSFSBB") && Report["WHSYJSFSBB"] is List<SB_WHSYJSF_WHSYJSFSBBEntity>)
                {
                    listReport.listSB_WHSYJSF_WHSYJSFSBB = ((List<SB_WHSYJSF_WHSYJSFSBBEntity>)Report["WHSYJSFSBB"]).ToArray();
                }
                if (Report.ContainsKey("YSFWJCXMQD") && Report["YSFWJCXMQD"] is List<CulturalUndertakingFeeItemListEntity>)
                {
                    listReport.listSB_WHSYJSF_YSFWJCXMQD = ((List<CulturalUndertakingFeeItemListEntity>)Report["YSFWJCXMQD"]).ToArray();
                }

                // IsFirstSave is true only when there is no detail key yet, which is the case
                // right after a first load without a record, a reset or a blank load.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    return SaveCulturalUndertakingReport(listReport, true, "1");
                }
                else
                {
                    return SaveCulturalUndertakingReport(listReport, false, "1");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 16.保存报表如数据库
        /// </summary>
        /// <param name="oracleCZWDBH">CZWDBH</param>
        /// <returns>CZWDBH</returns>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The storage mode is looked up by this control's full type name. A missing key
                // throws KeyNotFoundException.
                int? dStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.WHSYJSF.CulturalUndertakingUCs.UCTheCultureConstructionFee1"];
                UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBEntity();

                uc_sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                uc_sb_sbzbEntity.SBBLB = PZZLDM;

                UC_SB_WHSYJSF_BTEntity uc_sb_whsyjsf_btEntity = new UC_SB_WHSYJSF_BTEntity();

                uc_sb_whsyjsf_btEntity.CZWDBH = uc_sb_sbzbEntity.ZJ;

                // In mode 3, SaveReport first saves through the service and passes its key in
                // here, so both stores share the same detail key. For example, a service save
                // returning key K gives F_SQZB_ZJ K here.
                if (dStorageLocation != null && dStorageLocation == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    uc_sb_whsyjsf_btEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // Without a key from the service save and without an existing _CZWDBH, a new
                    // GUID key is created, formatted as in SaveReportToOracle.
                    uc_sb_whsyjsf_btEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    uc_sb_whsyjsf_btEntity.F_SQZB_ZJ = _CZWDBH;
                }
                uc_sb_whsyjsf_btEntity.QYSH = App.SelectedQYXX.QYSH;
                uc_sb_whsyjsf_btEntity.QYMC = App.SelectedQYXX.QYMC;
                uc_sb_whsyjsf_btEntity.SSKSRQ = SSKSRQ;
                uc_sb_whsyjsf_btEntity.SSJSRQ = SSJSRQ;
                uc_sb_whsyjsf_btEntity.TBRQ = TBRQ;
                uc_sb_whsyjsf_btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uc_sb_whsyjsf_btEntity.GXSJ = Common.GetServerDataTime();
                uc_sb_whsyjsf_btEntity.TBZT = _TBZT;

                Dictionary<string, object> Report = new Dictionary<string, object>();
                // The detail rows are built with the text-typed UC_ entities, under the key chosen
                // above.
                Report = ReportTemplateToReportAccessEntity(uc_sb_whsyjsf_btEntity.F_SQZB_ZJ);

                UC_SaveCulturalUndertakingEntity listReport = new UC_SaveCulturalUndertakingEntity();

                listReport.uc_sb_sbzbEntity = uc_sb_sbzbEntity;
                listReport.uc_sb_whsyjsf_btEntity = uc_sb_whsyjsf_btEntity;
                if (Report.ContainsKey("WHSYJSFSBB") && Report["WHSYJSFSBB"] is List<UC_SB_WHSYJSF_WHSYJSFSBBEntity>)
                {
                    listReport.listUC_SB_WHSYJSF_WHSYJSFSBB = (List<UC_SB_WHSYJSF_WHSYJSFSBBEntity>)Report["WHSYJSFSBB"];
                }
                if (Report.ContainsKey("YSFWJCXMQD") && Report["YSFWJCXMQD"] is List<UC_SB_WHSYJSF_YSFWJCXMQDEntity>)
                {
                    listReport.listUC_SB_WHSYJSF_YSFWJCXMQD = (List<UC_SB_WHSYJSF_YSFWJCXMQDEntity>)Report["YSFWJCXMQD"];
                }

                string reportResult = null;
                // Insert versus update is decided by _CZWDBH, as in SaveReportToOracle. In mode 3,
                // a first save is therefore an insert in both stores.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    reportResult = new UC_WHSYJSFSaveReportBLL().SaveCulturalUndertakingReport(listReport, true, "1");
                }
                else
                {
                    reportResult = new UC_WHSYJSFSaveReportBLL().SaveCulturalUndertakingReport(listReport, false, "1");
                }

                // The filing record is written here only when the service save has not already
                // written it: any mode other than 3 (a null mode compares unequal to 3), or mode 3
                // without a service key.
                if (dStorageLocation != 3 || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();
                    sb_sbjlb.ZJ = uc_sb_whsyjsf_btEntity.F_SQZB_ZJ;
                    sb_sbjlb.CZWDBH = uc_sb_whsyjsf_btEntity.F_SQZB_ZJ;
                    sb_sbjlb.F_SBZB_ZJ = uc_sb_sbzbEntity.ZJ;
                    sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlb.PZZLDM = PZZLDM;
                    sb_sbjlb.SBLBDM = PZZLDM;
                    sb_sbjlb.SSSQQ = SSKSRQ;
                    sb_sbjlb.SSSQZ = SSJSRQ;
                    sb_sbjlb.SBZT = 1;
                    sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlb.BCSJ = Common.GetServerDataTime();

                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        // Insert on first save, update afterwards, keyed by the detail key.
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlb);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlb);
                    }
                }

                return reportResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns>bool</returns>
        private string SaveReport()
        {
            try
            {
                // The waiting window is assigned to the shared ldwindow field and closed on every
                // exit from this method.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string result = null;
                // Storage modes: 1 saves through the UC_ classes only, 2 through the service only,
                // 3 through the service and then the UC_ classes, and any other value, including
                // null, through the UC_ classes only.
                int? dStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.WHSYJSF.CulturalUndertakingUCs.UCTheCultureConstructionFee1"];
                switch (dStorageLocation)
                {
                    case 1:
                        result = SaveReportToAccess(null);
                        break;

                    case 2:
                        result = SaveReportToOracle();
                        break;

                    case 3:
                        result = SaveReportToOracle();
                        // In mode 3 the UC_ save runs only after the service save returned a key,
                        // and its result becomes the final result. A failed service save leaves
                        // result empty.
                        if (!string.IsNullOrEmpty(result))
                        {
                            result = SaveReportToAccess(result);
                        }
                        break;

                    default:
                        result = SaveReportToAccess(null);
                        break;
                }

                // A non-empty result is treated as success and is the detail key for later saves.
                if (!string.IsNullOrEmpty(result))
                {
                    //成功保存之后修改保存时的实体状态
                    foreach (WHSYJSFSBBEntity entity in rdgWHSYJSFSBB.DataSource)
                    {
                        // After a successful save, every form row not marked New is reset to
                        // Unchanged, so the next save sends only later edits. Rows still marked
                        // New keep that state.
                        if (entity.BES != WHSYJSFSBBEntity.BaseEntityState.New)
                        {
                            entity.BES = WHSYJSFSBBEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Deleted list rows keep their state, so they stay hidden in the grid.
                    foreach (YSFWJCXMQDEntity entity in rdgYSFWJCXMQD.DataSource)
                    {
                        if (entity.BES != YSFWJCXMQDEntity.BaseEntityState.New && entity.BES != YSFWJCXMQDEntity.BaseEntityState.Delete)
                        {
                            entity.BES = YSFWJCXMQDEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Storing the key switches later saves to update mode (IsFirstSave false).
                    _CZWDBH = result;
                    ldwindow.Close();
                    return result;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The window is closed before the exception is rethrown to the button handler,
                // which shows it.
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 填充SB_WHSYJSF_WHSYJSFSBBEntity、CulturalUndertakingFeeItemListEntity
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            Dictionary<string, object> Report = new Dictionary<string, object>();

            List<SB_WHSYJSF_WHSYJSFSBBEntity> listReport = new List<SB_WHSYJSF_WHSYJSFSBBEntity>();
            // Every form row is sent, including placeholder rows. Their amount fields are simply
            // left null.
            foreach (WHSYJSFSBBEntity entity in rdgWHSYJSFSBB.DataSource)
            {
                SB_WHSYJSF_WHSYJSFSBBEntity sb_whsyjsf_whsyjsfsbbEntity = new SB_WHSYJSF_WHSYJSFSBBEntity();
                sb_whsyjsf_whsyjsfsbbEntity.CZWDBH = CZWDBH;
                sb_whsyjsf_whsyjsfsbbEntity.ZJ = entity.ZJ;
                sb_whsyjsf_whsyjsfsbbEntity.BBXMBM = entity.Field;
                sb_whsyjsf_whsyjsfsbbEntity.BBXMMC1 = entity.Project1;
                sb_whsyjsf_whsyjsfsbbEntity.BBXMMC2 = entity.Project2;
                sb_whsyjsf_whsyjsfsbbEntity.BBXMMC3 = entity.Project3;
                // ID must be numeric and within Int16 range, or Convert.ToInt16 throws.
                sb_whsyjsf_whsyjsfsbbEntity.CZWDXH = Convert.ToInt16(entity.ID);
                // Blank cells and the "— —"/"*" placeholders are left null. Any other text goes
                // through Convert.ToDecimal, which throws on text that is not a number.
                if (!string.IsNullOrEmpty(entity.BYJE) && !entity.BYJE.Equals("— —") && !entity.BYJE.Equals("*"))
                {
                    sb_whsyjsf_whsyjsfsbbEntity.BYQS = Convert.ToDecimal(entity.BYJE);
                }
                if (!string.IsNullOrEmpty(entity.BNLJ) && !entity.BNLJ.Equals("— —") && !entity.BNLJ.Equals("*"))
                {
                    sb_whsyjsf_whsyjsfsbbEntity.BNLJ = Convert.ToDecimal(entity.BNLJ);
                }
                // The grid's entity state is mapped to the service proxy's state type through
                // ToProxyState.
                sb_whsyjsf_whsyjsfsbbEntity.BES = entity.BES.ToProxyState();
                listReport.Add(sb_whsyjsf_whsyjsfsbbEntity);
            }
            Report.Add("WHSYJSFSBB", listReport);

            List<CulturalUndertakingFeeItemListEntity> listItem = new List<CulturalUndertakingFeeItemListEntity>();
            int index = 0;
            foreach (YSFWJCXMQDEntity entity in rdgYSFWJCXMQD.DataSource)
            {
                CulturalUndertakingFeeItemListEntity itemEntity = new CulturalUndertakingFeeItemListEntity();
                itemEntity.CZWDBH = CZWDBH;
                // A new row's generated ZJ is also written back into the grid entity, inside the
                // conditional expression. The next save then reuses the same key.
                itemEntity.ZJ = string.IsNullOrEmpty(entity.ZJ) ? (entity.ZJ = Guid.NewGuid().ToString("N").ToUpper()) : entity.ZJ;
                // Sequence numbers are recounted 1..n in grid order, including rows marked Delete,
                // which are still in DataSource. For rows A, B (deleted) and C, the numbers are 1,
                // 2 and 3.
                itemEntity.CZWDXH = Convert.ToInt16(++index);
                itemEntity.KPFNSRSBH = entity.KPFNSRSBH;
                itemEntity.KPFDWMC = entity.KPFDWMC;
                itemEntity.FWXMMC = entity.WFXMMC;
                itemEntity.PZZL = entity.PZZLValue;
                itemEntity.PZHM = entity.PZHM;
                if (!string.IsNullOrEmpty(entity.JE) && !entity.JE.Equals("— —") && !entity.JE.Equals("*"))
                {
                    itemEntity.JE = Convert.ToDecimal(entity.JE);
                }
                // Rows marked Delete are sent with that state.
                itemEntity.BES = entity.BES.ToProxyState();
                listItem.Add(itemEntity);
            }
            Report.Add("YSFWJCXMQD", listItem);
            return Report;
        }

        /// <summary>
        /// 填充UC_SB_WHSYJSF_WHSYJSFSBBEntity、UC_SB_WHSYJSF_YSFWJCXMQDEntity
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>返回一个报表配置的字典</returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            Dictionary<string, object> Report = new Dictionary<string, object>();

            List<UC_SB_WHSYJSF_WHSYJSFSBBEntity> listReport = new List<UC_SB_WHSYJSF_WHSYJSFSBBEntity>();
            // This mirrors ReportTemplateToReportOracleEntity but keeps the amounts as text and
            // the grid's entity state unconverted.
            foreach (WHSYJSFSBBEntity entity in rdgWHSYJSFSBB.DataSource)
            {
                UC_SB_WHSYJSF_WHSYJSFSBBEntity uc_sb_whsyjsf_whsyjsfsbbEntity = new UC_SB_WHSYJSF_WHSYJSFSBBEntity();
                uc_sb_whsyjsf_whsyjsfsbbEntity.CZWDBH = CZWDBH;
                uc_sb_whsyjsf_whsyjsfsbbEntity.ZJ = entity.ZJ;
                uc_sb_whsyjsf_whsyjsfsbbEntity.BBXMBM = entity.Field;
                uc_sb_whsyjsf_whsyjsfsbbEntity.BBXMMC1 = entity.Project1;
                uc_sb_whsyjsf_whsyjsfsbbEntity.BBXMMC2 = entity.Project2;
                uc_sb_whsyjsf_whsyjsfsbbEntity.BBXMMC3 = entity.Project3;
                uc_sb_whsyjsf_whsyjsfsbbEntity.CZWDXH = Convert.ToInt16(entity.ID);
                if (!string.IsNullOrEmpty(entity.BYJE) && !entity.BYJE.Equals("— —") && !entity.BYJE.Equals("*"))
                {
                    uc_sb_whsyjsf_whsyjsfsbbEntity.BYQS = entity.BYJE;
                }
                if (!string.IsNullOrEmpty(entity.BNLJ) && !entity.BNLJ.Equals("— —") && !entity.BNLJ.Equals("*"))
                {
                    uc_sb_whsyjsf_whsyjsfsbbEntity.BNLJ = entity.BNLJ;
                }
                uc_sb_whsyjsf_whsyjsfsbbEntity.BES = entity.BES;
                listReport.Add(uc_sb_whsyjsf_whsyjsfsbbEntity);
            }
            Report.Add("WHSYJSFSBB", listReport);

            List<UC_SB_WHSYJSF_YSFWJCXMQDEntity> listItem = new List<UC_SB_WHSYJSF_YSFWJCXMQDEntity>();
            int index = 0;
            foreach (YSFWJCXMQDEntity entity in rdgYSFWJCXMQD.DataSource)
            {
                UC_SB_WHSYJSF_YSFWJCXMQDEntity itemEntity = new UC_SB_WHSYJSF_YSFWJCXMQDEntity();
                itemEntity.CZWDBH = CZWDBH;
                // The write-back of a generated ZJ works the same as in the service-entity
                // builder, so both stores get the same item keys when mode 3 runs this second.
                itemEntity.ZJ = string.IsNullOrEmpty(entity.ZJ) ? (entity.ZJ = Guid.NewGuid().ToString("N").ToUpper()) : entity.ZJ;
                // The UC_ entity takes an int, so no Int16 conversion is needed.
                itemEntity.CZWDXH = ++index;
                itemEntity.BYQSKPFNSRSBH = entity.KPFNSRSBH;
                itemEntity.KPFDWMC = entity.KPFDWMC;
                itemEntity.FWXMMC = entity.WFXMMC;
                itemEntity.PZZL = entity.PZZLValue;
                itemEntity.PZHM = entity.PZHM;
                if (!string.IsNullOrEmpty(entity.JE) && !entity.JE.Equals("— —") && !entity.JE.Equals("*"))
                {
                    itemEntity.JE = entity.JE;
                }
                itemEntity.BES = entity.BES;
                listItem.Add(itemEntity);
            }
            Report.Add("YSFWJCXMQD", listItem);
            return Report;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Dispatcher.Invoke blocks this worker thread until the window is shown, because
                // the window must be created on the UI thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                if (!CheckVATIsDeclaration())
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "请先申报《增值税一般纳税人申报表》然后才能申报《文化事业建设费申报表》。");
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
                else
                {
                    // The chained assignment stores the base data in the field for
                    // ReportLoadingFromNull and also keeps a local copy that the failure message
                    // below reads.
                    CulturalUndertakingBaseDataEntity dataEntity = baseDataEntity = GetReportBaseData.GetCulturalUndertakingBaseData(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ), "1");
                    if (dataEntity.returnCode.Equals("100"))
                    {
                        // The templates are fetched on the worker thread, before any UI work.
                        List<UC_SB_BBMBEntity> lstTemplate = new UC_SB_WHSYJSFBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "CulturalUndertaking" });//获取报表模板
                        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                        if (lstTemplate != null)
                        {
                            foreach (UC_SB_BBMBEntity entity in lstTemplate)
                            {
                                // When several templates share an MBMC, the first one returned is
                                // kept.
                                if (!dTemplate.ContainsKey(entity.MBMC))
                                {
                                    dTemplate.Add(entity.MBMC, entity);
                                }
                            }
                        }

                        Dictionary<string, object> reportDictionary = null;
                        // The status read, Initialization, DrawReport, ReportShow and
                        // ChangeButtonStatus all run in one UI-thread block, because the grids and
                        // labels are UI elements.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                string SBZT = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                                // The period is read again from the status list here rather than
                                // reused from elsewhere, and it is set before DrawReport builds
                                // the GetApplyKey lookups.
                                SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                                SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                                string QYSH = App.SelectedQYXX.QYSH;
                                varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                                Initialization();
                                // The step and key are reset before DrawReport, which may set both
                                // by ref from a stored record.
                                _TBZT = "0";
                                _CZWDBH = null;
                                reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZT);
                                if (reportDictionary != null)
                                {
                                    ReportShow(reportDictionary, new List<string>());
                                }
                                // The ribbon is styled from the step that DrawReport left, for
                                // example "1" for a stored, unverified report.
                                ChangeButtonStatus(_TBZT);
                            }
                            catch (Exception ex)
                            {
                                // Errors in this block are shown, but the tab stays open. The
                                // waiting window is closed later by RunWorkerCompleted.
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            }
                        }));
                    }
                    else
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            // When the base data fails, the window is closed, the service message
                            // is shown, and the tab is closed.
                            ldwindow.Close();
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, dataEntity.returnMessage);
                            Common.CloseTabItemByUserControl(this);
                        }));
                    }
                }

                this.Dispatcher.Invoke(new Action(() =>
                {
                }));
            }
            catch (Exception ex)
            {
                // Errors outside the UI blocks also close the tab, after closing the window and
                // showing the error.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 异步线程加载完成时自动执行方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //一键申报，加载报表数据
                if (Convert.ToBoolean(ZeroSubmit_Ora.Tag))
                {
                    LoadReportFunc();
                }
                // This closes the waiting window that DoWork opened, on both the normal and the
                // error path.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 单元格数据变更事件

        /// <summary>
        /// 17.单元格数据变更事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit sends the step back to "0", so the step indicators go grey and the user
                // has to save and verify again.
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                TextBox text = sender as TextBox;
                ComboBox cbSelect = sender as ComboBox;
                CheckBox cbName = sender as CheckBox;

                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        #endregion 单元格数据变更事件

        #region 报表加载完成事件

        /// <summary>
        /// 18.报表加载完成事件
        /// </summary>
        /// <param name="uc">uc</param>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        #endregion 报表加载完成事件

        #region 按钮状态改变

        /// <summary>
        /// 20.按钮状态改变
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Two independent switches run here. The first acts only when Menu_Ora is
                // collapsed (the default ribbon), and the second only when it is not. A step code
                // outside "0"–"4" changes nothing.
                switch (TBZT)
                {
                    case "0":
                        //设置步骤(Menu_Def)
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Grey fill and stroke mark steps not yet reached. Cases "1" and "2"
                            // switch the first one or two indicators to blue. For example, "2"
                            // gives blue, blue, grey.
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Def)
                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            // Payment stays disabled until the step reaches "3".
                            btnCutPayment.IsEnabled = false;
                        }
                        break;

                    case "1":
                        //设置步骤(Menu_Def)
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Def)
                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnCutPayment.IsEnabled = false;
                        }
                        break;

                    case "2":
                        //设置步骤(Menu_Def)
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Def)
                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnCutPayment.IsEnabled = false;
                        }
                        break;

                    case "3":
                        //设置步骤(Menu_Def)
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Cases "0"–"2" set only Fill, Stroke, IsEnabled and Style, never
                            // Visibility. Once "3" or "4" hides these elements, they stay hidden
                            // in this control instance.
                            baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                            babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                            baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Def)
                            btnSave.Visibility = System.Windows.Visibility.Collapsed;
                            btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                            btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                            btnReset.Visibility = System.Windows.Visibility.Collapsed;
                            // Step "3" is the only case that enables the default ribbon's payment
                            // button.
                            btnCutPayment.IsEnabled = true;
                        }
                        break;

                    case "4":
                        //设置步骤(Menu_Def)
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                            babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                            baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Def)
                            btnSave.Visibility = System.Windows.Visibility.Collapsed;
                            btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                            btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                            btnReset.Visibility = System.Windows.Visibility.Collapsed;
                            // Step "4" also hides the payment button.
                            btnCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                        }
                        break;
                }
                // The Menu_Ora ribbon uses its own named copies of the indicators and buttons,
                // which the default-ribbon switch never touches.
                if (Menu_Ora.Visibility != System.Windows.Visibility.Collapsed)
                {
                    //设置步骤(Menu_Ora)
                    switch (TBZT)
                    {
                        case "0":
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Ora)
                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            break;

                        case "1":
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Ora)
                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            break;

                        case "2":

                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //设置按钮(Menu_Ora)
                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;

                            break;

                        case "3":
                            baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Ora)
                            btnSave_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnVerification_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnReset_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Ora)
                            ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            break;

                        case "4":
                            baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Ora)
                            btnSave_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnVerification_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnReset_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            //设置按钮(Menu_Ora)
                            ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion 按钮状态改变

        #region 保存、校验、重置、报送

        /// <summary>
        /// 22.校验
        /// </summary>
        /// <returns>bool</returns>
        private string VerificationForm()
        {
            // Callers compare the result with "0" for a pass and show any other string as the
            // verification error.
            try
            {
                return "0";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 拼接提交XML：申报表各栏（lc、byjs、bnlj）与应税服务减除项目清单（fb1mx），元素名同税务系统返回的已申报明细
        /// </summary>
        /// <returns>string</returns>
        private string JointSubmitXML()
        {
            try
            {
                // The request is built as text. Values are appended directly, and only names are
                // escaped.
                StringBuilder jointXml = new StringBuilder();

                jointXml.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                jointXml.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"slSbbtjWhsyjsfRequest\" cnName=\"String\" name=\"slSbbtjWhsyjsfRequest\" version=\"SW5001-2006\">" + Environment.NewLine);
                jointXml.Append("<sbbWhsyjsf>" + Environment.NewLine);
                jointXml.Append("<head>" + Environment.NewLine);
                jointXml.Append("<publicHead>" + Environment.NewLine);
                jointXml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // SecurityElement.Escape turns characters such as & and < into entities, so
                // company names cannot break the XML. Tax numbers and codes are appended
                // unescaped.
                jointXml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // tbrq uses serverDate, while slrq and sbrq use TBRQ. Initialization sets both
                // from the same server time.
                jointXml.Append("<tbrq>" + serverDate.ToString("yyyyMMdd") + "</tbrq>" + Environment.NewLine);
                jointXml.Append("<sssq>" + Environment.NewLine);
                jointXml.Append("<rqQ>" + SSKSRQ.ToString("yyyyMMdd") + "</rqQ>" + Environment.NewLine);
                jointXml.Append("<rqZ>" + SSJSRQ.ToString("yyyyMMdd") + "</rqZ>" + Environment.NewLine);
                jointXml.Append("</sssq>" + Environment.NewLine);
                jointXml.Append("</publicHead>" + Environment.NewLine);
                jointXml.Append("<privateHead>" + Environment.NewLine);
                jointXml.Append("<slr>省局外围接口用户</slr>" + Environment.NewLine);
                jointXml.Append("<slrq>" + TBRQ.ToString("yyyyMMdd") + "</slrq>" + Environment.NewLine);
                jointXml.Append("<slswjgDm>15100000000</slswjgDm>" + Environment.NewLine);
                jointXml.Append("<slswjgMc>四川省国家税务局</slswjgMc>" + Environment.NewLine);
                jointXml.Append("</privateHead>" + Environment.NewLine);
                jointXml.Append("</head>" + Environment.NewLine);
                jointXml.Append("<body>" + Environment.NewLine);
                jointXml.Append("<djzclxDm></djzclxDm>" + Environment.NewLine);
                jointXml.Append("<zb>" + Environment.NewLine);
                // Every form row is sent, with Field as the line number (lc). GetSubmitValue turns
                // blanks and placeholders into "0".
                foreach (WHSYJSFSBBEntity entity in rdgWHSYJSFSBB.DataSource)
                {
                    jointXml.Append("<whsyjsf>" + Environment.NewLine);
                    jointXml.Append("<lc>" + entity.Field + "</lc>" + Environment.NewLine);
                    jointXml.Append("<byjs>" + GetSubmitValue(entity.BYJE) + "</byjs>" + Environment.NewLine);
                    jointXml.Append("<bnlj>" + GetSubmitValue(entity.BNLJ) + "</bnlj>" + Environment.NewLine);
                    jointXml.Append("</whsyjsf>" + Environment.NewLine);
                }
                jointXml.Append("</zb>" + Environment.NewLine);
                jointXml.Append("<fb1>" + Environment.NewLine);
                // Rows marked Delete are left out, matching the print and Excel output.
                foreach (YSFWJCXMQDEntity entity in rdgYSFWJCXMQD.DataSource.Where(p => p.BES != YSFWJCXMQDEntity.BaseEntityState.Delete))
                {
                    jointXml.Append("<fb1mx>" + Environment.NewLine);
                    jointXml.Append("<kfpNsrsbh>" + entity.KPFNSRSBH + "</kfpNsrsbh>" + Environment.NewLine);
                    jointXml.Append("<kpfDwmc>" + System.Security.SecurityElement.Escape(entity.KPFDWMC) + "</kpfDwmc>" + Environment.NewLine);
                    jointXml.Append("<whsyPzzlDm>" + entity.PZZLValue + "</whsyPzzlDm>" + Environment.NewLine);
                    jointXml.Append("<fphm>" + entity.PZHM + "</fphm>" + Environment.NewLine);
                    jointXml.Append("<fwxmMc>" + System.Security.SecurityElement.Escape(entity.WFXMMC) + "</fwxmMc>" + Environment.NewLine);
                    jointXml.Append("<je>" + GetSubmitValue(entity.JE) + "</je>" + Environment.NewLine);
                    jointXml.Append("</fb1mx>" + Environment.NewLine);
                }
                jointXml.Append("</fb1>" + Environment.NewLine);
                jointXml.Append("<qzxx>" + Environment.NewLine);
                jointXml.Append("<bsry></bsry>" + Environment.NewLine);
                jointXml.Append("<cwfzr></cwfzr>" + Environment.NewLine);
                jointXml.Append("<fddbr></fddbr>" + Environment.NewLine);
                jointXml.Append("<fddbrLxdh></fddbrLxdh>" + Environment.NewLine);
                jointXml.Append("<dlrmc></dlrmc>" + Environment.NewLine);
                jointXml.Append("<jbr></jbr>" + Environment.NewLine);
                jointXml.Append("<dlrLxdh></dlrLxdh>" + Environment.NewLine);
                jointXml.Append("<dlrgz></dlrgz>" + Environment.NewLine);
                jointXml.Append("</qzxx>" + Environment.NewLine);
                jointXml.Append("</body>" + Environment.NewLine);
                jointXml.Append("<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                jointXml.Append("</sbbWhsyjsf>" + Environment.NewLine);
                jointXml.Append("<headAffix>" + Environment.NewLine);
                jointXml.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                jointXml.Append("<zsxmDm>65</zsxmDm>" + Environment.NewLine);
                // pzzlDm comes from the status entry's PZZL_DM, not from the PZZLDM field.
                jointXml.Append("<pzzlDm>" + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM + "</pzzlDm>" + Environment.NewLine);
                jointXml.Append("<lsbBz>0</lsbBz>" + Environment.NewLine);
                // The 8-character yyyyMMdd date is padded on the right with '0' to 14 characters.
                jointXml.Append("<sbrq>" + TBRQ.ToString("yyyyMMdd").PadRight(14, '0') + "</sbrq>" + Environment.NewLine);
                jointXml.Append("</headAffix>" + Environment.NewLine);
                jointXml.Append("</taxML>" + Environment.NewLine);
                // Every comma in the whole request is removed, including the thousands separators
                // in amounts ("1,234.50" becomes "1234.50") and any comma inside names or other
                // text.
                return jointXml.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报送值：空、“— —”、“*”为 0
        /// </summary>
        private static string GetSubmitValue(string value)
        {
            // For example, "*" and "— —" both become "0", while "1,234.50" is returned unchanged;
            // JointSubmitXML strips its comma later.
            if (string.IsNullOrEmpty(value) || value.Equals("— —") || value.Equals("*"))
            {
                return "0";
            }
            return value;
        }

        /// <summary>
        /// 27.报送
        /// </summary>
        private void Submit()
        {
            try
            {
                // The waiting window is closed on every path below, including the catch, before
                // any message appears.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string strMessage;
                // SubmitToTax returns true only when the reply's returnCode is "100". strMessage
                // is never null afterwards.
                if (SubmitToTax(out strMessage))
                {
                    // The user action log records the submit with its result, on success and on
                    // failure.
                    ServerConfigManager.MibetoUserRecord("提交", "成功");
                    ldwindow.Close();
                    // Step "3" hides the edit buttons and, in the default ribbon, enables payment.
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);

                    //更新申报记录表中的报表状态
                    UpdateSubmitRecord();

                    //更新申报向导中的报表状态
                    TreeView tvGuideTreeSource = ((((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView);
                    //修改结点文字并且修改结点图片
                    Common.SetTreeNodeTextByID(tvGuideTreeSource, "F71AFE80700F1D68E040007F01003041", "已申报", PZZLDM);
                    // The shared status entity is updated too, so a later Excel export writes the
                    // new status through ExcelSetSheetStat.
                    varReportStatus.SBZT_MC = "已申报";

                    //填写表数据隐藏，点击缴款按钮
                    gWHSYJSFSBB.IsEnabled = false;
                    gYSFWJCXMQD.IsEnabled = false;
                    if (Menu_Ora.Visibility == Visibility.Visible)
                    {
                        // The Menu_Ora payment button is enabled only when the amount is strictly
                        // greater than 1.
                        if (Convert.ToDouble(GetPayableAmount()) > 1)
                            btnCutPayment_Ora.IsEnabled = true;
                    }
                    // After a successful submit the payment prompt appears at once, with the same
                    // messages as the payment button.
                    Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(GetPayableAmount()), this, SSKSRQ, SSJSRQ, "65", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
                }
                else
                {
                    // On failure the step returns to "2": verified but not submitted. The same
                    // text, with "|" turned into newlines, is logged and shown.
                    ServerConfigManager.MibetoUserRecord("提交", strMessage.Replace("|", Environment.NewLine));
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, strMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged, the window is closed, and the exception is rethrown to
                // the button handler.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message);
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 报送报文至税务系统（服务 WHSY_SB，与代扣代缴报告表的 WHSY_BGB_SB 相对）
        /// </summary>
        /// <param name="strMessage">返回信息</param>
        /// <returns>返回码为 100 时为 true</returns>
        private bool SubmitToTax(out string strMessage)
        {
            // The request is built from the current grids and sent to the "WHSY_SB" service, which
            // returns an XML string.
            string issuedResult = Common.doServiceForNew("WHSY_SB", JointSubmitXML());

            string strCode = null;
            strMessage = null;
            XmlDocument document = new XmlDocument();
            // A malformed reply makes LoadXml throw. A reply without taxML/business leaves root
            // null, and the loop throws.
            document.LoadXml(issuedResult);
            XmlNode root = document.SelectSingleNode("taxML/business");
            foreach (XmlNode m in root.ChildNodes)
            {
                if (m.NodeType == XmlNodeType.Element)
                {
                    // Only returnCode and returnMessage are read. Any other element under business
                    // is ignored.
                    switch (m.Name)
                    {
                        case "returnCode":
                            strCode = m.InnerText;
                            break;

                        case "returnMessage":
                            strMessage = m.InnerText;
                            break;
                    }
                }
            }
            // An empty message replaces null, so callers can call Replace on it safely.
            if (strMessage == null)
            {
                strMessage = "";
            }
            // A reply without returnCode leaves strCode null, and this call then throws
            // NullReferenceException.
            return strCode.Equals("100");
        }

        /// <summary>
        /// 更新申报记录表中的报表状态（已申报）
        /// </summary>
        private void UpdateSubmitRecord()
        {
            // The filing record keyed by _CZWDBH is updated to SBZT 2. F_SBZB_ZJ is built here
            // from the PZZLDM field, while the save methods use the status entry's PZZL_DM.
            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
            {
                ZJ = _CZWDBH,
                CZWDBH = _CZWDBH,
                F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ),
                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                NSRSBH = App.SelectedQYXX.QYSH,
                NSRMC = App.SelectedQYXX.QYMC,
                PZZLDM = PZZLDM,
                SBLBDM = PZZLDM,
                SSSQQ = SSKSRQ,
                SSSQZ = SSJSRQ,
                SBZT = 2,
                BCR = App.loginResultEntity.YHGLGUID,
                BCSJ = Common.GetServerDataTime()
            });
        }

        /// <summary>
        /// 报表模板（文化事业建设费）
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> GetTemplate()
        {
            // This is the same template map that ReportLoadingWorker_DoWork and LoadReportFunc
            // build inline, keyed by MBMC, with the first entry winning. A null list gives an
            // empty map, and DrawReport's loaders then throw on "WHSYJSFSBB".
            List<UC_SB_BBMBEntity> lstTemplate = new UC_SB_WHSYJSFBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "CulturalUndertaking" });
            Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
            if (lstTemplate != null)
            {
                foreach (UC_SB_BBMBEntity entity in lstTemplate)
                {
                    if (!dTemplate.ContainsKey(entity.MBMC))
                    {
                        dTemplate.Add(entity.MBMC, entity);
                    }
                }
            }
            return dTemplate;
        }

        /// <summary>
        /// 28.增值税前置校验
        /// </summary>
        /// <returns>bool</returns>
        private bool CheckVATIsDeclaration()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重置报表
        /// </summary>
        private void RestReport()
        {
            try
            {
                // This repeats btnReset_Click's two deletions for the current period's key,
                // without asking the user.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    string appKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                    client.DeleteCulturalUndertakingReport(App.loginResultEntity.userEntity, appKey, "1");
                    new UC_WHSYJSFDeleteReportBLL().DeleteCulturalUndertakingReport(appKey, "1");
                }
                // The grids are removed before reloading, because LoadReportFunc registers the
                // same names again.
                RemoveReports();
                //重新加载报表
                LoadReportFunc();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 加载报表数据
        /// </summary>
        private void LoadReportFunc()
        {
            // LoadReportFunc runs on the caller's thread. Its callers run on the UI thread, where
            // Dispatcher.Invoke executes the delegate directly.
            if (!CheckVATIsDeclaration())
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "请先申报《增值税一般纳税人申报表》然后才能申报《文化事业建设费申报表》。");
                    Common.CloseTabItemByUserControl(this);
                }));
                return;
            }
            // Base data is fetched synchronously, so the UI thread waits for the service. The
            // field is refreshed for ReportLoadingFromNull.
            CulturalUndertakingBaseDataEntity dataEntity = baseDataEntity = GetReportBaseData.GetCulturalUndertakingBaseData(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ), "1");
            // A code other than "100" returns without rebuilding anything and without a message,
            // which leaves the panels empty after RestReport.
            if (dataEntity.returnCode.Equals("100"))
            {
                List<UC_SB_BBMBEntity> lstTemplate = new UC_SB_WHSYJSFBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "CulturalUndertaking" });//获取报表模板
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (lstTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity entity in lstTemplate)
                    {
                        if (!dTemplate.ContainsKey(entity.MBMC))
                        {
                            dTemplate.Add(entity.MBMC, entity);
                        }
                    }
                }

                Dictionary<string, object> reportDictionary = null;
                // Unlike the worker path, this block has no catch of its own, so errors reach the
                // caller: RestReport, and then the zero-filing or completion handler.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    string SBZT = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                    SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                    string QYSH = App.SelectedQYXX.QYSH;
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                    Initialization();
                    _TBZT = "0";
                    _CZWDBH = null;
                    reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZT);
                    // As in DoWork, only null is checked. An empty dictionary from DrawReport
                    // makes ReportShow throw.
                    if (reportDictionary != null)
                    {
                        ReportShow(reportDictionary, new List<string>());
                    }
                    ChangeButtonStatus(_TBZT);
                }));
            }
        }
        #endregion 保存、校验、重置、报送

        #endregion 业务逻辑处理模块

        #region 报表打印

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Errors from building the print data or opening the window are shown by this
                // handler.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // A fresh dictionary is used for each print, so the fixed report names added below
                // cannot collide.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                listReport = FillCultural_WHSSJSFSBB(listReport);
                listReport = FillCultural_YSFWJCXMQD(listReport);

                // The print window receives both report definitions and the cached RDLC streams,
                // and is shown modally.
                ReportPrintWindow printWindow = new ReportPrintWindow(listReport, dReportStream);
                printWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加文化事业建设费申报表（各栏 C_栏次_列：1 本月数，2 本年累计）
        /// </summary>
        /// <param name="listReport">listReport</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCultural_WHSSJSFSBB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                // The header parameters are read from the labels that Initialization filled.
                cellEntities.Add(new CellEntity { ParameterName = "rpNSRSBH", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFSBB_JNRSBH.Content.ToString() });
                cellEntities.Add(new CellEntity { ParameterName = "rpNSRMC", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFSBB_NSRMC.Content.ToString() });
                cellEntities.Add(new CellEntity { ParameterName = "rpFKSSQ", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFSBB_SKSSQ.Content });
                cellEntities.Add(new CellEntity { ParameterName = "rpTBRQ", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFSBB_TBRQ.Content });

                List<WHSYJSFSBBEntity> listData = rdgWHSYJSFSBB.DataSource;
                // Parameters are numbered from 1 by row position. The first form row gives C_1_1
                // (本月数) and C_1_2 (本年累计). Blank cells become a single space, and placeholders are
                // passed as they are.
                for (int i = 1; i <= listData.Count; i++)
                {
                    string byje = listData[i - 1].BYJE;
                    string bnlj = listData[i - 1].BNLJ;
                    cellEntities.Add(new CellEntity { ParameterName = "C_" + i + "_1", CellDataType = DataType.String, CellValue = string.IsNullOrEmpty(byje) ? " " : byje });
                    cellEntities.Add(new CellEntity { ParameterName = "C_" + i + "_2", CellDataType = DataType.String, CellValue = string.IsNullOrEmpty(bnlj) ? " " : bnlj });
                }

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\PR_WFSYJSSBB.rdlc";
                // The RDLC is read again on every print and stored in dReportStream under its
                // path.
                this.AddRdlcToMemoryStream(reportPath);
                listReport.Add("文化事业建设费申报表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "文化事业建设费申报表" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 添加应税服务减除项目清单（末行合计）
        /// </summary>
        /// <param name="listReport">listReport</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCultural_YSFWJCXMQD(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                cellEntities.Add(new CellEntity { ParameterName = "rpNSRSBH", CellDataType = DataType.String, CellValue = lbWHSYJSF_YSFWJCXMQD_JNRSBH.Content.ToString() });
                cellEntities.Add(new CellEntity { ParameterName = "rpNSRMC", CellDataType = DataType.String, CellValue = lbWHSYJSF_YSFWJCXMQD_NSRMC.Content.ToString() });
                cellEntities.Add(new CellEntity { ParameterName = "rpFKSSQ", CellDataType = DataType.String, CellValue = lbWHSYJSF_YSFWJCXMQD_SKSSQ.Content });
                cellEntities.Add(new CellEntity { ParameterName = "rpTBRQ", CellDataType = DataType.String, CellValue = lbWHSYJSF_YSFWJCXMQD_TBRQ.Content });

                // Rows marked Delete are left out of the printed list.
                List<YSFWJCXMQDEntity> ylist = rdgYSFWJCXMQD.DataSource.Where(p => p.BES != YSFWJCXMQDEntity.BaseEntityState.Delete).ToList();
                dsCultural.YSFWJCXMQD_TableDataTable dt = new dsCultural.YSFWJCXMQD_TableDataTable();
                foreach (YSFWJCXMQDEntity item in ylist)
                {
                    DataRow dr = dt.NewRow();
                    dr["KPFNSRSBH"] = item.KPFNSRSBH;
                    dr["KPFDWMC"] = item.KPFDWMC;
                    dr["FWXMMC"] = item.WFXMMC;
                    dr["PZZL"] = item.PZZLValue;
                    dr["PZHM"] = item.PZHM;
                    dr["JE"] = item.JE;
                    dt.Rows.Add(dr);
                }
                // The total row is added only when there are items, so an empty list prints with
                // no total.
                if (ylist.Count > 0)
                {
                    DataRow total = dt.NewRow();
                    total["KPFNSRSBH"] = "合  计";
                    total["KPFDWMC"] = "——";
                    total["FWXMMC"] = "——";
                    total["PZZL"] = "——";
                    total["PZHM"] = "——";
                    // The total is a double sum with blanks counted as 0, formatted as N2 in the
                    // current culture. For example, "1000" and "234.5" give 1234.5, printed as
                    // "1,234.50" where "," is the group separator. Non-numeric text throws
                    // FormatException.
                    total["JE"] = ylist.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.JE) ? "0" : p.JE)).ToString("N2");
                    dt.Rows.Add(total);
                }
                // The table is handed to the RDLC as the data-table parameter "YSFWJCXMQD".
                cellEntities.Add(new CellEntity { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "YSFWJCXMQD" });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\PR_YSFWJCXMQD.rdlc";
                this.AddRdlcToMemoryStream(reportPath);
                listReport.Add("应税服务减除项目清单报表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "应税服务减除项目清单报表" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 添加RDLC到内存流
        /// </summary>
        /// <param name="ReportPath"></param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // A path seen before has its stream replaced with a freshly read one, so
                // dReportStream holds one entry per RDLC path.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion 报表打印

        #region 导出Excel

        /// <summary>
        /// 导出Excel按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name uses the year and month of the fill-date label, parsed
                // back with Convert.ToDateTime.
                string savePath = Common.ExcelGetSavePath("文化事业建设费申报表（" + Convert.ToDateTime(lbWHSYJSF_WHSYJSFSBB_TBRQ.Content).ToString("yyyy年MM月") + "）");
                // An empty path skips the export and the success message.
                if (!(string.IsNullOrEmpty(savePath)))
                {
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.About, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion 导出Excel

        #region WebService

        /// <summary>
        /// 新增或者修改文化事业建设费申报表及关联的表
        /// </summary>
        /// <param name="listReport">数据列表</param>
        /// <param name="IsFirstSave">1为修改0为新增</param>
        /// <param name="reportCategory">报表类型 1 文化事业建设费申报表 2 文化事业建设费代扣代缴报告表</param>
        /// <returns></returns>
        public string SaveCulturalUndertakingReport(SaveCulturalUndertakingEntity listReport, bool IsFirstSave, string reportCategory)
        {
            try
            {
                // A new client is created and disposed for each call.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.SaveCulturalUndertakingReport(App.loginResultEntity.userEntity, listReport, IsFirstSave, reportCategory);
                }
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> ex)
            {
                // Only FaultException<ExceptionDetail> is caught here. Other exceptions reach the
                // caller unchanged, and SaveReport closes its window and rethrows them.
                throw ex;
            }
        }

        /// <summary>
        /// 查询委托保证书表信息
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>返回一个实体</returns>
        public SB_WHSYJSF_BTEntity QuerySB_WHSYJSF_BTByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The user entity from login goes with every service call. A null result means
                    // no BT row, and DrawReport then builds nothing.
                    return client.QuerySB_WHSYJSF_BTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询文化事业建设费申报表信息
        /// </summary>
        /// <param name="entity">当页显示列表数据实体</param>
        /// <returns>返回泛型列表</returns>
        public List<SB_WHSYJSF_WHSYJSFSBBEntity> ScreenSB_WHSYJSF_WHSYJSFSBB(SB_WHSYJSF_WHSYJSFSBBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A null array from the service becomes null rather than an empty list. Both
                    // loaders check for null before mapping.
                    SB_WHSYJSF_WHSYJSFSBBEntity[] entityArray = client.ScreenSB_WHSYJSF_WHSYJSFSBB(App.loginResultEntity.userEntity, entity);
                    if (entityArray != null)
                    {
                        return entityArray.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询应税服务减除项目清单信息
        /// </summary>
        /// <param name="entity">当页显示列表数据实体</param>
        /// <returns>返回泛型列表</returns>
        public List<CulturalUndertakingFeeItemListEntity> ScreenSB_WHSYJSF_YSFWJCXMQD(CulturalUndertakingFeeItemListEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same null handling as ScreenSB_WHSYJSF_WHSYJSFSBB. A null result leaves the
                    // list grid with no stored items.
                    CulturalUndertakingFeeItemListEntity[] entityArray = client.ScreenSB_WHSYJSF_YSFWJCXMQD(App.loginResultEntity.userEntity, entity);
                    if (entityArray != null)
                    {
                        return entityArray.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion WebService
    }
}
