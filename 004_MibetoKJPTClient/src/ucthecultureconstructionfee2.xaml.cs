/*
 * Hosts the culture construction fee withholding report: it loads the filing period and base data,
 * builds one editable ReportDataGrid, and lets the user save, verify, submit, pay, reset, print
 * and export it. A BackgroundWorker fetches base data and templates off the UI thread, then uses
 * the Dispatcher to pick a data source with DrawReport (local store, server or an empty template)
 * and to place the grid with ReportShow. SaveReport sends the grid to the server, the local store
 * or both, as App.dStorageLocation sets, and keeps the returned operation id in _CZWDBH. The
 * button handlers share the fill-state string _TBZT, which ChangeButtonStatus turns into button
 * styling and visibility, and any cell edit sets it back to "0". Submission saves first, builds a
 * taxML message, sends it through Common.doService and, on return code "100", marks the report
 * submitted.
 */
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xml;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCTheCultureConstructionFee2.xaml 的交互逻辑
    /// </summary>
    public partial class UCTheCultureConstructionFee2 : UserControl
    {
        #region 变量定义
        //菜单列表
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        //加载窗口
        private LoadlingWindow ldwindow = null;
        //所属期起始日期
        private DateTime SSKSRQ = Common.GetServerDataTime();
        //所属期结束日期
        private DateTime SSJSRQ = Common.GetServerDataTime();
        //填表日期
        private DateTime TBRQ = Common.GetServerDataTime();
        //在线日期
        private DateTime serverDate = Common.GetServerDataTime();
        //税种区分代码
        private string PZZLDM = "397";
        //操作唯一标识
        private string _CZWDBH;
        //填报状态
        private string _TBZT;
        //报表表格
        private ReportDataGrid<WHSYJSFDKDJBGBEntity> rdgWHSYJSFDKDJBGB;
        #endregion

        #region 初始化
        /// <summary>
        /// Builds the XAML tree first, then starts loading in the background so the constructor
        /// returns before any service call; an error from either step is shown in a message box
        /// instead of reaching the code that creates the control.
        /// </summary>
        public UCTheCultureConstructionFee2()
        {
            try
            {
                InitializeComponent();

                //报表加载线程
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                // DoWork runs on a pool thread, so it must reach controls through
                // Dispatcher.Invoke; RunWorkerCompleted is raised back on the UI thread because
                // RunWorkerAsync is called from the UI thread here.
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 数据改变事件
        /// <summary>
        /// SetReportPanel attaches this to the report grid, which raises it on each cell edit. Any
        /// edit, even after a passed verification, returns the fill state to "0", so save, verify
        /// and submit have to be repeated; the method returns null on every path.
        /// </summary>
        public Nullable<bool> CellValueChange(object sender, EventArgs e)
        {
            try
            {
                _TBZT = "0";
                //改变按钮状态
                ChangeButtonStatus(_TBZT);

                //文本输入框
                TextBox tbSender = sender as TextBox;
                //下拉输入框
                ComboBox cbSender = sender as ComboBox;
                //复选框
                CheckBox ckSender = sender as CheckBox;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
            return null;
        }
        #endregion

        #region 数据加载完毕事件
        /// <summary>
        /// 数据加载完毕事件
        /// </summary>
        /// <param name="uc">要设置的UserControl</param>
        private Nullable<bool> DataBindingFinish(UserControl uc)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }

            return null;
        }
        #endregion

        #region 报表加载
        /// <summary>
        /// 报表加载线地处理函数
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Base data and template reads happen here, while all work
            // on controls and form fields goes to the UI thread through Dispatcher.Invoke, which
            // blocks this thread until the delegate finishes, so the steps keep their order.
            try
            {
                //在UI线程中打开加载窗口
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // The loading window is created on the UI thread and kept in ldwindow,
                        // which RunWorkerCompleted closes later.
                        ldwindow = new LoadlingWindow("正在提取您在国税系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                // When this check fails, a warning is shown and the tab is closed without loading
                // any report.
                if (!CheckVATIsDeclaration())
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "请先申报《增值税一般纳税人申报表》然后才能申报《文化事业建设费代扣代缴报告表》。");
                        Common.CloseTabItemByUserControl(this);
                        // This return only leaves the delegate; the return after Invoke is what
                        // ends DoWork.
                        return;
                    }));
                    return;
                }

                //核心基础数据
                CulturalUndertakingBaseDataEntity ucbd = GetReportBaseData.GetCulturalUndertakingBaseData(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ), "2");
                // Base data is requested for the period read from App.EnterpriseReportStatusList
                // for the selected enterprise and this report type. Only returnCode "100" goes on
                // to template and report loading; any other code takes the error branch below.
                if (ucbd.returnCode.Equals("100"))
                {
                    //查询模版
                    List<UC_SB_BBMBEntity> lTemplate = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "CulturalUndertaking" });
                    // Templates are indexed by MBMC, and when two share a name the first one read
                    // is kept. The loaders later look up the key "WHSYJSFDKDJBGB", so a template
                    // with that name must be present or the dictionary lookup throws
                    // KeyNotFoundException.
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (lTemplate != null)
                    {
                        foreach (var item in lTemplate)
                        {
                            if (!dTemplate.ContainsKey(item.MBMC))
                            {
                                dTemplate.Add(item.MBMC, item);
                            }
                        }
                    }

                    //报表对象
                    Dictionary<string, object> reportDictionary = null;
                    //重置服务器报表
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        // Order matters here. SSKSRQ and SSJSRQ are set before Initialization
                        // because it writes them into the period label. _TBZT and _CZWDBH are
                        // reset before DrawReport because DrawReport writes them through ref and
                        // the loaders read _CZWDBH.
                        try
                        {
                            //申报状态
                            string SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                            //所属起始日期
                            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                            //所属结束日期
                            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                            //企业识别号
                            string QYSH = App.SelectedQYXX.QYSH;

                            //初始化基础数据
                            Initialization();

                            //填报状态
                            _TBZT = "0";
                            //操作唯一标识
                            _CZWDBH = null;
                            //绘制报表
                            reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZTBM);
                            //报表显示
                            if (reportDictionary != null)
                            {
                                // ReportShow runs only for a non-null dictionary; DrawReport
                                // returns an empty dictionary rather than null when no data source
                                // applies.
                                ReportShow(reportDictionary, new List<string>());
                            }

                            //改变按钮状态
                            ChangeButtonStatus(_TBZT);
                        }
                        catch (Exception ex)
                        {
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        }
                        return;
                    }));
                }
                else
                {
                    // Base data failed: the loading window is closed, the server's returnMessage
                    // is shown and the tab holding this control is closed, so the form is never
                    // drawn.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ucbd.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                        return;
                    }));
                }
            }
            catch (Exception ex)
            {
                // An exception on the worker thread, including one from the base data or template
                // calls, ends the same way as a failed return code: close the loading window,
                // report the error and close the tab.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                    return;
                }));
            }
        }
        /// <summary>
        /// 报表加载线程完成
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs on the UI thread once DoWork has finished, whichever branch it took, and
                // closes the loading window that DoWork opened.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 菜单事件
        /// <summary>
        /// 菜单单击事件
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the pull-down menu popup; PullDownMenu_MouseLeftButtonUp closes it again
                // when an item is chosen.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Each menu item must be a StackPanel whose first child is the icon Image and
                // whose second child is the name Label; any other layout makes these casts null,
                // and a sender that is not a StackPanel throws into the catch below.
                StackPanel currentItem = sender as StackPanel;
                // Highlights the hovered item; MenuItem_MouseLeave sets the background back to
                // white.
                currentItem.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label lbMenuName = currentItem.Children[1] as Label;
                Image imgMenuIcon = currentItem.Children[0] as Image;
                if (imgMenuIcon != null && lbMenuName != null)
                {
                    // The label text selects the inverted icon. Names with no case, such as
                    // "导出Excel" from Initialization, keep their icon and only change their label
                    // colour.
                    switch (lbMenuName.Content.ToString())
                    {
                        case "报税向导":
                            imgMenuIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            imgMenuIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            imgMenuIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            imgMenuIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        case "打印报表":
                            imgMenuIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iPrintInvert.png", UriKind.Relative));
                            break;
                    }
                }
                if (lbMenuName != null)
                {
                    lbMenuName.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 鼠标移开事件
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // Mirror of MenuItem_MouseMove: it assumes the same child layout and restores the
                // normal icons and black label text.
                StackPanel currentItem = sender as StackPanel;
                currentItem.Background = new SolidColorBrush(Colors.White);
                Label lbMenuName = currentItem.Children[1] as Label;
                Image imgMenuIcon = currentItem.Children[0] as Image;
                if (imgMenuIcon != null && lbMenuName != null)
                {
                    switch (lbMenuName.Content.ToString())
                    {
                        case "报税向导":
                            imgMenuIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            imgMenuIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            imgMenuIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            imgMenuIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                        case "打印报表":
                            imgMenuIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                    }
                }
                if (lbMenuName != null)
                {
                    lbMenuName.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 菜单单击事件
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed before dispatching, so it is shut whichever item runs, even
                // if that action then throws.
                ppMenu.IsOpen = false;
                StackPanel spPullDownMenu = sender as StackPanel;
                Label lbMenuName = spPullDownMenu.Children[1] as Label;
                // Dispatch goes by the visible label text, so these strings must match the
                // menuName values set in Initialization exactly.
                switch (lbMenuName.Content.ToString())
                {
                    case "报税向导":
                        wcMainWindow.ShowGuideMenuWindow("TheCultureConstructionFee", tcTheCultureConstructionFee);
                        break;
                    case "填写说明":
                        // Opens the explanation document under the application folder with
                        // Process.Start, which hands the file to the program registered for its
                        // extension.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"FillingExplanation\CulturalUndertaking\文化事业建设费.DOC");
                        break;
                    case "打印报表":
                        PrintLoading();
                        break;
                    case "导出Excel":
                        // The suggested file name carries the year and month of the fill date,
                        // read back from the fill-date label rather than from TBRQ.
                        string savePath = Common.ExcelGetSavePath("文化事业建设费代扣代缴报告表（" + Convert.ToDateTime(lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content).ToString("yyyy年MM月") + "）");
                        // Export runs only when the save-path helper returns a non-empty path; an
                        // empty result makes this menu item do nothing.
                        if (!string.IsNullOrEmpty(savePath))
                        {
                            ExportExcel(savePath);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                        }
                        break;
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
        private void ExportExcel(string savePath)
        {
            //扩展名
            string extension = System.IO.Path.GetExtension(savePath);

            // At most one of these two workbooks gets opened, chosen by the file extension; the
            // Common helpers at the end take both and act on the one that is not null.
            NPOI.XSSF.UserModel.XSSFWorkbook xssfworkbook = null;
            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = null;

            NPOI.SS.UserModel.ISheet sheet = null;

            //模板路径
            string templateFile = null;
            // The extension comparison is exact, so only ".xls" and ".xlsx" in lower case open a
            // template.
            switch (extension)
            {
                case ".xls":
                    templateFile = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\WHSYJSFReport\文化事业建设费代扣代缴报告表.xls";
                    hssfworkbook = Common.ExcelOpen_97_2003(templateFile);
                    break;
                case ".xlsx":
                    templateFile = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\WHSYJSFReport\文化事业建设费代扣代缴报告表.xlsx";
                    xssfworkbook = Common.ExcelOpen_2007(templateFile);
                    break;
            }
            //报表数据
            if (xssfworkbook != null)
            {
                // Both template files must contain a sheet with exactly this name.
                sheet = xssfworkbook.GetSheet("文化事业建设费代扣代缴报告表");
            }
            if (hssfworkbook != null)
            {
                sheet = hssfworkbook.GetSheet("文化事业建设费代扣代缴报告表");
            }

            // Header text is written only while the report tab is visible. Row indexes start at
            // zero: rows 1 and 2 hold the withholder id and name, and row 3 holds the period in
            // column 0 and the fill date in column 3.
            if (tiWHSYJSFDKDJBGB.Visibility == System.Windows.Visibility.Visible)
            {
                sheet.GetRow(1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣缴人识别号：" + lbWHSYJSF_WHSYJSFDKDJBGB_JNRSBH.Content.ToString());
                sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣缴人名称（公章）：" + lbWHSYJSF_WHSYJSFDKDJBGB_NSRMC.Content.ToString());
                sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("费款所属期：" + lbWHSYJSF_WHSYJSFDKDJBGB_SKSSQ.Content);
                sheet.GetRow(3).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content);
            }

            // Grid rows map onto sheet rows from index 5, so DataSource[0] goes to row 5 and
            // DataSource[1] to row 6, with BYJE in column 3 and BNLJ in column 4. The template
            // must already have these rows because NPOI's GetRow returns null for a missing row;
            // only missing cells are created blank.
            for (int i = 0; i < rdgWHSYJSFDKDJBGB.DataSource.Count; i++)
            {
                sheet.GetRow(i + 5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgWHSYJSFDKDJBGB.DataSource[i].BYJE);
                sheet.GetRow(i + 5).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgWHSYJSFDKDJBGB.DataSource[i].BNLJ);
            }

            // Selects the first sheet, protects the workbook and writes it to savePath, passing
            // both workbook variables so each helper can work with whichever one was opened.
            Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
            Common.ExcelSetProtect(hssfworkbook, xssfworkbook);
            Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
        }
        #endregion

        #region 保存按钮事件
        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Save needs no verification; success is judged only by SaveReport returning a
            // non-empty operation id.
            try
            {
                //保存报表
                string CZWDBH = SaveReport();
                // A non-empty id moves the state to "1"; a null id puts it back to "0", so the
                // verify and submit flow starts over.
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    _TBZT = "1";
                    //改变按钮状态
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    //改变按钮状态
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 提交按钮事件
        /// <summary>
        /// 提交按钮
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Submission always saves first, so the stored data matches what is sent; if the
                // save returns no id, nothing is verified or sent.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    //校验表格内容
                    string verificationMesssge = VerificationForm();
                    // VerificationForm returns "0" when the form passes; any other string is the
                    // message shown to the user.
                    if (verificationMesssge.Equals("0"))
                    {
                        //提示报送信息
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(rdgWHSYJSFDKDJBGB.GetCellValue("3", "2", false)), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.YES)
                        {
                            //数据上送国税局
                            Submit();
                        }
                    }
                    else
                    {
                        // A failed verification leaves the report in the saved state, not the
                        // verified one.
                        _TBZT = "1";
                        //改变按钮状态
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, verificationMesssge, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 校验按钮事件
        /// <summary>
        /// 校验按钮
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification also saves first, so a passing state of "2" always refers to data
                // that has been stored.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    //校验表格内容
                    string verificationMesssge = VerificationForm();
                    if (verificationMesssge.Equals("0"))
                    {
                        _TBZT = "2";
                        //改变按钮状态
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {
                        _TBZT = "1";
                        //改变按钮状态
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, verificationMesssge, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 重置按钮事件
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reset runs only after the user confirms. The server copy is deleted before the
                // local copy, both by the same apply key, and then the form is rebuilt from
                // scratch.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.YES)
                {
                    using (MibetoServiceClient csc = Common.GenerateMibetoServiceClient())
                    {
                        // The apply key is built from the enterprise id, the report type code from
                        // the status list and the period end date, the same parts
                        // SaveReportToOracle and SaveReportToAccess use, so it points at the rows
                        // those saves wrote.
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                        //删除服务器上的报表
                        csc.DeleteCulturalUndertakingReport(App.loginResultEntity.userEntity, applyKey, "2");
                        //删除本地数据库中的报表数据
                        new UC_DeleteReportBLL().DeleteCulturalUndertakingReport(applyKey, "2");
                    }
                    // The grid's name must be unregistered before reloading, because
                    // SetReportPanel registers it again and RegisterName throws when a name is
                    // already registered.
                    UnregisterName(rdgWHSYJSFDKDJBGB.Name);
                    // Removes the report grid, which SetReportPanel added as the last child of
                    // this panel.
                    gWHSYJSFDKDJBGB.Children.RemoveAt(gWHSYJSFDKDJBGB.Children.Count - 1);
                    // Clearing the state and _CZWDBH makes the next save a first save that creates
                    // a new operation id.
                    _TBZT = "0";
                    _CZWDBH = null;

                    // Loading runs again through the same worker handlers, so the data source
                    // choice, state and buttons are rebuilt exactly as on first open.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 税款缴纳按钮事件
        /// </summary>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Passes the grid amount at row "3", column "2" converted to double, together with
                // the period and the code "65", which also appears as zsxmDm in the submit
                // message.
                Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgWHSYJSFDKDJBGB.GetCellValue("3", "2", false)), this, SSKSRQ, SSJSRQ, "65");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 基础方法
        #region 界面数据操作方法
        /// <summary>
        /// 初始化基础数据
        /// </summary>
        private void Initialization()
        {
            // Fills the fixed parts of the form. It must run on the UI thread and only after
            // SSKSRQ and SSJSRQ have been set, since it formats them into a label.
            try
            {
                #region 菜单
                // Cleared first because reset reloads the form, which would otherwise add the four
                // entries a second time.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "打印报表" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导出Excel" });
                lbPullDownMenu.ItemsSource = menuList;
                #endregion

                //获取服务器时间
                serverDate = TBRQ = Common.GetServerDataTime();

                #region 当前时间信息
                // The period label reads start date, "至", end date, each in the "yyyy年MM月dd日"
                // form; the Excel export and printing copy this label text unchanged.
                lbWHSYJSF_WHSYJSFDKDJBGB_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                #endregion

                #region 扣缴人识别号、名称
                lbWHSYJSF_WHSYJSFDKDJBGB_JNRSBH.Content = App.SelectedQYXX.QYSH;
                lbWHSYJSF_WHSYJSFDKDJBGB_NSRMC.Content = App.SelectedQYXX.QYMC;
                #endregion

                #region 填表日期
                // The Excel export later parses this label back to a date to build the file name.
                lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 绘制报表
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        /// <param name="CZWDBH">操作唯一编号</param>
        /// <param name="SSKSRQ">所属起始日期</param>
        /// <param name="SSJSRQ">所属结束日期</param>
        /// <param name="QYSH">企业识别号</param>
        /// <param name="dTemplate">报表模板</param>
        /// <param name="SBZTBM">申报状态编码</param>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            // Picks where the report data comes from by the filing status SBZTBM and returns the
            // built grid in a dictionary. TBZT and CZWDBH are written back through ref, so when
            // the caller passes the fields, _TBZT and _CZWDBH change at once.
            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

                // Only status "01" loads anything; "00", "02" and any other code return the
                // dictionary empty.
                switch (SBZTBM)
                {
                    case "00":
                    case "02":
                        break;
                    // The local store is tried first, and the server only when no local summary
                    // row exists for the apply key. this.SSJSRQ reads the field, not the parameter
                    // of the same name; the only caller passes the same value.
                    case "01":
                        //当前企业申报表ID
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);
                        //在本地数据库中查询企业申报表数据
                        UC_SB_SBZBEntity ucbs = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(applyKey);
                        // A local summary row with no matching fee header leaves the dictionary
                        // empty, and the server is not asked in that case.
                        if (ucbs != null)
                        {
                            //文化事业建设费报表
                            UC_SB_WHSYJSF_BTEntity ucWHSYJSF_BT = new UC_SB_WHSYJSF_BTBLL().QueryUC_SB_WHSYJSF_BTByGUID(ucbs.ZJ);

                            if (ucWHSYJSF_BT != null)
                            {
                                //填报状态
                                if (ucWHSYJSF_BT.TBZT.Equals("0"))
                                {
                                    // A stored state of "0" is shown as "1", since a report found
                                    // in storage has been saved at least once; any other stored
                                    // state is kept as it is.
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = ucWHSYJSF_BT.TBZT;
                                }
                                //操作唯一编号
                                CZWDBH = ucWHSYJSF_BT.F_SQZB_ZJ;
                                //加载报表数据(客户端)
                                reportDictionary = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            //申报表企业申报表数据
                            SB_SBZBEntity sb_sbzbEntity = ServerConfigManager.QuerySB_SBZBByGUID(applyKey);

                            // With a server summary row, the server header and rows are loaded;
                            // without one, a new empty report is started.
                            if (sb_sbzbEntity != null)
                            {
                                //加载报表数据(服务器)
                                SB_WHSYJSF_BTEntity sb_whsyjsf = QuerySB_WHSYJSF_BTByGUID(sb_sbzbEntity.ZJ);

                                if (sb_whsyjsf != null)
                                {
                                    //填报状态
                                    if (sb_whsyjsf.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = sb_whsyjsf.TBZT;
                                    }
                                    //操作唯一编号
                                    CZWDBH = sb_whsyjsf.F_SQZB_ZJ;
                                    // Because CZWDBH refers to _CZWDBH, the assignment above has
                                    // already set the field this loader filters on.
                                    reportDictionary = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // A state of "0" and a null id here mean the next SaveReport will
                                // be treated as a first save and will create a new id.
                                TBZT = "0";
                                //操作唯一编号
                                CZWDBH = null;
                                //加载空报表
                                reportDictionary = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                }
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表显示
        /// </summary>
        /// <param name="reportDictionary">报表词典</param>
        /// <param name="formulaCellNames">需要计算的单元格名称集合</param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Expects the grid under the key "WHSYJSFDKDJBGB"; it is kept in the field that
                // later saves, exports, prints and the submit message all read.
                rdgWHSYJSFDKDJBGB = reportDictionary["WHSYJSFDKDJBGB"] as ReportDataGrid<WHSYJSFDKDJBGBEntity>;
                // Places the grid in row 1 of gWHSYJSFDKDJBGB and wires its events; reset later
                // removes it as the panel's last child.
                this.SetReportPanel<WHSYJSFDKDJBGBEntity>(gWHSYJSFDKDJBGB, 1, rdgWHSYJSFDKDJBGB);
                //运算报表中需要计算的表达式
                rdgWHSYJSFDKDJBGB.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 给报表的容器布局，添加控件
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // Adds the grid to the panel, subscribes this control's CellValueChange and
            // DataBindingFinish handlers to it, and registers its Name in this control's name
            // scope.
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // Registering makes the grid findable by name; registering the same name twice
                // throws, which is why reset calls UnregisterName first.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 报表加载
        /// <summary>
        /// 报表加载(Null)
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <param name="dTemplate">加载的报表模板</param>
        /// <returns>加载报表数据的字典</returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Builds the grid from the template alone, with no stored values, for a report that
            // has not been saved yet.
            try
            {
                // Clears ReportHelper.dLoadingReports, a shared static collection, so this load
                // starts from an empty collection.
                ReportHelper.dLoadingReports.Clear();

                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                //生成文化事业建设费代扣代缴报告表
                ReportDataGrid<WHSYJSFDKDJBGBEntity> rdgWHSYJSFDKDJBGB = ReportHelper.GenerateForm<WHSYJSFDKDJBGBEntity>("WHSYJSFDKDJBGB", "WHSYJSFDKDJBGB", dTemplate["WHSYJSFDKDJBGB"].MBNR, IsReadOnly);
                //将报告表添加到字典
                reportDictionary.Add("WHSYJSFDKDJBGB", rdgWHSYJSFDKDJBGB);
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表加载(Oracle数据库)
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <param name="dTemplate">加载的报表模板</param>
        /// <returns>加载报表数据的字典</returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Lays values read from the server over the template rows and builds the grid from
                // the result.
                ReportHelper.dLoadingReports.Clear();

                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

                // Server rows are fetched by _CZWDBH, so the field must already hold the saved
                // report's operation id.
                List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> oracleWHSYJSFDKDJBGB = ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(new SB_WHSYJSF_WHSYJSFDKDJBGBEntity() { CZWDBH = _CZWDBH });
                List<WHSYJSFDKDJBGBEntity> WHSYJSFDKDJBGB = ReportHelper.GetTemplate<WHSYJSFDKDJBGBEntity>("WHSYJSFDKDJBGB", dTemplate["WHSYJSFDKDJBGB"].MBNR);
                if (oracleWHSYJSFDKDJBGB != null)
                {
                    // Server rows are matched to template rows by position: row i fills template
                    // row i, so the server list must follow template order and be no longer than
                    // the template list. The server's BYQS fills the grid's BYJE.
                    for (int i = 0; i < oracleWHSYJSFDKDJBGB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(oracleWHSYJSFDKDJBGB[i].ZJ))
                        {
                            WHSYJSFDKDJBGB[i].ZJ = oracleWHSYJSFDKDJBGB[i].ZJ;
                        }
                        // A null value leaves the template's own text in place; a present value
                        // becomes text through decimal.ToString.
                        if (oracleWHSYJSFDKDJBGB[i].BYQS.HasValue)
                        {
                            WHSYJSFDKDJBGB[i].BYJE = oracleWHSYJSFDKDJBGB[i].BYQS.ToString();
                        }
                        if (oracleWHSYJSFDKDJBGB[i].BNLJ.HasValue)
                        {
                            WHSYJSFDKDJBGB[i].BNLJ = oracleWHSYJSFDKDJBGB[i].BNLJ.ToString();
                        }
                        // Each row taken from storage is marked SERVER_ACCESS, the same state
                        // SaveReport gives rows after a successful save.
                        WHSYJSFDKDJBGB[i].BES = BaseEntity.BaseEntityState.SERVER_ACCESS;
                    }
                }
                ReportDataGrid<WHSYJSFDKDJBGBEntity> rdgWHSYJSFDKDJBGB = ReportHelper.GenerateForm<WHSYJSFDKDJBGBEntity>("WHSYJSFDKDJBGB", "WHSYJSFDKDJBGB", dTemplate["WHSYJSFDKDJBGB"].MBNR, WHSYJSFDKDJBGB, IsReadOnly);
                reportDictionary.Add("WHSYJSFDKDJBGB", rdgWHSYJSFDKDJBGB);
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表加载(Access数据库)
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <param name="dTemplate">加载的报表模板</param>
        /// <returns>加载报表数据的字典</returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Same overlay as ReportLoadingFromOracle but reading the local store, whose BYQS
                // and BNLJ are checked against null instead of HasValue.
                ReportHelper.dLoadingReports.Clear();

                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

                // Local rows are fetched by _CZWDBH, which DrawReport has already set through its
                // ref argument.
                List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> accessWHSYJSFDKDJBGB = new UC_SB_WHSYJSF_WHSYJSFDKDJBGBBLL().ScreenUC_SB_WHSYJSF_WHSYJSFDKDJBGB(new UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity() { CZWDBH = _CZWDBH });
                List<WHSYJSFDKDJBGBEntity> WHSYJSFDKDJBGB = ReportHelper.GetTemplate<WHSYJSFDKDJBGBEntity>("WHSYJSFDKDJBGB", dTemplate["WHSYJSFDKDJBGB"].MBNR);
                if (accessWHSYJSFDKDJBGB != null)
                {
                    for (int i = 0; i < accessWHSYJSFDKDJBGB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(accessWHSYJSFDKDJBGB[i].ZJ))
                        {
                            WHSYJSFDKDJBGB[i].ZJ = accessWHSYJSFDKDJBGB[i].ZJ;
                        }
                        if (accessWHSYJSFDKDJBGB[i].BYQS != null)
                        {
                            WHSYJSFDKDJBGB[i].BYJE = accessWHSYJSFDKDJBGB[i].BYQS.ToString();
                        }
                        if (accessWHSYJSFDKDJBGB[i].BNLJ != null)
                        {
                            WHSYJSFDKDJBGB[i].BNLJ = accessWHSYJSFDKDJBGB[i].BNLJ.ToString();
                        }
                        WHSYJSFDKDJBGB[i].BES = BaseEntity.BaseEntityState.SERVER_ACCESS;
                    }
                }
                ReportDataGrid<WHSYJSFDKDJBGBEntity> rdgWHSYJSFDKDJBGB = ReportHelper.GenerateForm<WHSYJSFDKDJBGBEntity>("WHSYJSFDKDJBGB", "WHSYJSFDKDJBGB", dTemplate["WHSYJSFDKDJBGB"].MBNR, WHSYJSFDKDJBGB, IsReadOnly);
                reportDictionary.Add("WHSYJSFDKDJBGB", rdgWHSYJSFDKDJBGB);
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 保存报表
        /// <summary>
        /// 保存报表
        /// </summary>
        private string SaveReport()
        {
            // Saves the grid to the location configured for this control and returns the operation
            // id, or null when the chosen save returned none. On success the id is kept in
            // _CZWDBH, so later saves update instead of insert.
            try
            {
                // The loading window opened here is closed on every exit path, the exception path
                // included.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string CZWDBH = null;
                //存储位置
                int? storageLocation = App.dStorageLocation["Mibeto.KJPT.Client.UCTheCultureConstructionFee2"];
                // Looked up by this control's full type name; the key must exist in
                // App.dStorageLocation or the indexer throws.
                switch (storageLocation)
                {
                    case (int)StorageLocation.CLIENT:
                        CZWDBH = SaveReportToAccess(null);
                        break;
                    case (int)StorageLocation.SERVER:
                        CZWDBH = SaveReportToOracle();
                        break;
                    // Server first, then the local store with the server's id, so both copies
                    // share one id. If the server save returns no id, the local save is skipped
                    // and SaveReport returns null.
                    case (int)StorageLocation.CLIENTANDSERVER:
                        CZWDBH = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(CZWDBH))
                        {
                            CZWDBH = SaveReportToAccess(CZWDBH);
                        }
                        break;
                    // Any other value, null included, saves to the local store only.
                    default:
                        CZWDBH = SaveReportToAccess(null);
                        break;
                }
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    // Rows in SERVER_NO_CHANGE keep that state; every other row is marked
                    // SERVER_ACCESS after a successful save.
                    foreach (var item in rdgWHSYJSFDKDJBGB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.SERVER_NO_CHANGE)
                        {
                            item.BES = BaseEntity.BaseEntityState.SERVER_ACCESS;
                        }
                    }

                    // _CZWDBH changes only after all saves for the configured location, so in the
                    // CLIENTANDSERVER case both saves see the same old value and agree on whether
                    // this is a first save.
                    _CZWDBH = CZWDBH;
                    ldwindow.Close();
                    return CZWDBH;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }
        /// <summary>
        /// 把报表数据转化为服务端接口数据
        /// </summary>
        /// <returns>返回报表字典</returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Copies each grid row into a server entity tagged with CZWDBH, turning the amount
            // text into decimals.
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                //文化事业建设费代扣代缴报告表
                List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> lwhsyjudkdjsb = new List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity>();
                foreach (WHSYJSFDKDJBGBEntity currentItem in rdgWHSYJSFDKDJBGB.DataSource)
                {
                    SB_WHSYJSF_WHSYJSFDKDJBGBEntity wHSYJSFDKDJBGB = new SB_WHSYJSF_WHSYJSFDKDJBGBEntity();
                    wHSYJSFDKDJBGB.CZWDBH = CZWDBH;
                    wHSYJSFDKDJBGB.ZJ = currentItem.ZJ;
                    wHSYJSFDKDJBGB.BBXMBM = currentItem.Field;
                    wHSYJSFDKDJBGB.BBXMMC = currentItem.Project;
                    // ID must parse as a 16-bit integer, from -32768 to 32767, or Convert.ToInt16
                    // throws.
                    wHSYJSFDKDJBGB.CZWDXH = Convert.ToInt16(currentItem.ID);
                    // Empty text and the placeholder "— —" leave the decimal unset; any other text
                    // must parse as a decimal, for example "1200.50", or a FormatException leaves
                    // the save.
                    if (!string.IsNullOrEmpty(currentItem.BYJE) && !currentItem.BYJE.Equals("— —"))
                    {
                        wHSYJSFDKDJBGB.BYQS = Convert.ToDecimal(currentItem.BYJE);
                    }
                    if (!string.IsNullOrEmpty(currentItem.BNLJ) && !currentItem.BNLJ.Equals("— —"))
                    {
                        wHSYJSFDKDJBGB.BNLJ = Convert.ToDecimal(currentItem.BNLJ);
                    }
                    // The row state is carried over unchanged so the service can tell rows apart
                    // by state.
                    wHSYJSFDKDJBGB.BES = currentItem.BES;

                    lwhsyjudkdjsb.Add(wHSYJSFDKDJBGB);
                }
                dReport.Add("WHSYJSFDKDJBGB", lwhsyjudkdjsb);
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 把报表数据转化为客户端数据
        /// </summary>
        /// <returns>返回报表字典</returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Same mapping as ReportTemplateToReportOracleEntity but for the local store; the
            // amounts stay as text, so no number parsing happens here.
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                //文化事业建设费代扣代缴报告表
                List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> uc_who_syjsf_who_syjsfdkdjbgb_List = new List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity>();
                foreach (WHSYJSFDKDJBGBEntity currentItem in rdgWHSYJSFDKDJBGB.DataSource)
                {
                    UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity wHSYJSFDKDJBGB = new UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity();
                    wHSYJSFDKDJBGB.CZWDBH = CZWDBH;
                    wHSYJSFDKDJBGB.ZJ = currentItem.ZJ;
                    wHSYJSFDKDJBGB.BBXMBM = currentItem.Field;
                    wHSYJSFDKDJBGB.BBXMMC = currentItem.Project;
                    wHSYJSFDKDJBGB.CZWDXH = Convert.ToInt16(currentItem.ID);
                    if (!string.IsNullOrEmpty(currentItem.BYJE) && !currentItem.BYJE.Equals("— —"))
                    {
                        // Local amounts keep the grid's text as it is.
                        wHSYJSFDKDJBGB.BYQS = currentItem.BYJE;
                    }
                    if (!string.IsNullOrEmpty(currentItem.BNLJ) && !currentItem.BNLJ.Equals("— —"))
                    {
                        wHSYJSFDKDJBGB.BNLJ = currentItem.BNLJ;
                    }
                    wHSYJSFDKDJBGB.BES = currentItem.BES;

                    uc_who_syjsf_who_syjsfdkdjbgb_List.Add(wHSYJSFDKDJBGB);
                }
                dReport.Add("WHSYJSFDKDJBGB", uc_who_syjsf_who_syjsfdkdjbgb_List);
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 存储到Oracle数据库
        /// </summary>
        private string SaveReportToOracle()
        {
            // Builds the summary, fee header and filing record entities for a single save call to
            // the service and returns the id that call gives back.
            try
            {
                //申报综表
                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();
                // The summary key is the apply key for this enterprise, report type and period
                // end, the same key reset deletes by.
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                sb_sbzbEntity.SBBLB = PZZLDM;

                //实体表
                SB_WHSYJSF_BTEntity sb_who_jsf_btEntity = new SB_WHSYJSF_BTEntity();
                sb_who_jsf_btEntity.CZWDBH = sb_sbzbEntity.ZJ;
                // A new id is made only when none is held yet; later saves reuse _CZWDBH. The "N"
                // format gives 32 hex digits with no hyphens, upper-cased here.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    sb_who_jsf_btEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    sb_who_jsf_btEntity.F_SQZB_ZJ = _CZWDBH;
                }
                sb_who_jsf_btEntity.QYSH = App.SelectedQYXX.QYSH;
                sb_who_jsf_btEntity.QYMC = App.SelectedQYXX.QYMC;
                sb_who_jsf_btEntity.SSKSRQ = SSKSRQ;
                sb_who_jsf_btEntity.SSJSRQ = SSJSRQ;
                sb_who_jsf_btEntity.TBRQ = TBRQ;
                sb_who_jsf_btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                sb_who_jsf_btEntity.GXSJ = Common.GetServerDataTime();
                sb_who_jsf_btEntity.TBZT = _TBZT;

                //申报记录表
                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                // The filing record uses the operation id both as its key and as CZWDBH; Submit
                // later updates the record with this same key.
                sb_sbjlbEntity.ZJ = sb_who_jsf_btEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.CZWDBH = sb_who_jsf_btEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlbEntity.PZZLDM = PZZLDM;
                sb_sbjlbEntity.SBLBDM = PZZLDM;
                sb_sbjlbEntity.SSSQQ = SSKSRQ;
                sb_sbjlbEntity.SSSQZ = SSJSRQ;
                sb_sbjlbEntity.SBZT = 1;
                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();

                #region 服务端实体
                Dictionary<string, object> dic = ReportTemplateToReportOracleEntity(sb_who_jsf_btEntity.F_SQZB_ZJ);
                SaveCulturalUndertakingEntity sb_sbsrclryxzbyjylb_BBLRZ = new SaveCulturalUndertakingEntity();
                sb_sbsrclryxzbyjylb_BBLRZ.sb_sbzbEntity = sb_sbzbEntity;
                sb_sbsrclryxzbyjylb_BBLRZ.sb_whsyjsf_btEntity = sb_who_jsf_btEntity;
                sb_sbsrclryxzbyjylb_BBLRZ.sb_sbjlb = sb_sbjlbEntity;
                // The detail rows are attached as an array only when the conversion produced the
                // expected list type under the expected key.
                if (dic.ContainsKey("WHSYJSFDKDJBGB") && dic["WHSYJSFDKDJBGB"] is List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity>)
                {
                    sb_sbsrclryxzbyjylb_BBLRZ.listSB_WHSYJSF_WHSYJSFDKDJBGB = (dic["WHSYJSFDKDJBGB"] as List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity>).ToArray();
                }
                #endregion

                string czwdbh = null;
                // IsFirstSave is true while no operation id is held; "2" is passed through
                // unchanged as reportCategory.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    czwdbh = SaveCulturalUndertakingReport(sb_sbsrclryxzbyjylb_BBLRZ, true, "2");
                }
                else
                {
                    czwdbh = SaveCulturalUndertakingReport(sb_sbsrclryxzbyjylb_BBLRZ, false, "2");
                }
                return czwdbh;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 存储到Access数据库
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // Writes the same data to the local store. With an oracleCZWDBH from a CLIENTANDSERVER
            // save it reuses that id and returns straight after the local save; otherwise it also
            // inserts or updates the filing record through ServerConfigManager.
            try
            {
                // Read again here so this method can tell whether it is the second half of a
                // CLIENTANDSERVER save.
                int? storageLocation = App.dStorageLocation["Mibeto.KJPT.Client.UCTheCultureConstructionFee2"];

                //申报综表
                UC_SB_SBZBEntity sb_sbzbEntity = new UC_SB_SBZBEntity();
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                sb_sbzbEntity.SBBLB = PZZLDM;

                //实体表
                UC_SB_WHSYJSF_BTEntity uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity = new UC_SB_WHSYJSF_BTEntity();
                uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.CZWDBH = sb_sbzbEntity.ZJ;
                //存储到客户端并且存在网络的时候不生成新的操作唯一标识
                if (storageLocation != null && storageLocation == (int)StorageLocation.CLIENTANDSERVER && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    // Reusing the server id keeps the rows in both stores under one operation id.
                    uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.F_SQZB_ZJ = _CZWDBH;
                    }
                }
                uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.QYSH = App.SelectedQYXX.QYSH;
                uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.QYMC = App.SelectedQYXX.QYMC;
                uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.SSKSRQ = SSKSRQ;
                uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.SSJSRQ = SSJSRQ;
                uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.TBRQ = TBRQ;
                uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.GXSJ = Common.GetServerDataTime();
                uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.TBZT = _TBZT;

                #region 报表数据
                // The detail rows are tagged with whichever id was chosen above.
                Dictionary<string, object> dic = ReportTemplateToReportAccessEntity(uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.F_SQZB_ZJ);
                UC_SaveCulturalUndertakingEntity uc_sb_sbzb_whsyjsf_SaveEntity = new UC_SaveCulturalUndertakingEntity();
                uc_sb_sbzb_whsyjsf_SaveEntity.uc_sb_sbzbEntity = sb_sbzbEntity;
                uc_sb_sbzb_whsyjsf_SaveEntity.uc_sb_whsyjsf_btEntity = uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity;
                if (dic.ContainsKey("WHSYJSFDKDJBGB") && dic["WHSYJSFDKDJBGB"] is List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity>)
                {
                    uc_sb_sbzb_whsyjsf_SaveEntity.listUC_SB_WHSYJSF_WHSYJSFDKDJBGB = dic["WHSYJSFDKDJBGB"] as List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity>;
                }
                #endregion
                string czwdbh = null;

                // First-save is decided by _CZWDBH, which SaveReport has not changed yet, so it
                // matches the flag the server save used in the same call.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    czwdbh = new UC_SaveReportBLL().SaveCulturalUndertakingReport(uc_sb_sbzb_whsyjsf_SaveEntity, true, "2");
                }
                else
                {
                    czwdbh = new UC_SaveReportBLL().SaveCulturalUndertakingReport(uc_sb_sbzb_whsyjsf_SaveEntity, false, "2");
                }

                //存储到客户端数据库并且存在网络的时候不必在保存申报记录表
                if (storageLocation != null && storageLocation == (int)StorageLocation.CLIENTANDSERVER && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    // The server call already carried the filing record inside its save entity, so
                    // this path stops here.
                    return czwdbh;
                }

                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                sb_sbjlbEntity.ZJ = uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.CZWDBH = uc_sb_who_syjsf_who_syjsfdkdjbgb_btEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlbEntity.PZZLDM = PZZLDM;
                sb_sbjlbEntity.SBLBDM = PZZLDM;
                sb_sbjlbEntity.SSSQQ = SSKSRQ;
                sb_sbjlbEntity.SSSQZ = SSJSRQ;
                sb_sbjlbEntity.SBZT = 1;
                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                // The filing record is inserted on the first save and updated afterwards, keyed by
                // the operation id.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    ServerConfigManager.InsertSB_SBJLB(sb_sbjlbEntity);
                }
                else
                {
                    ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);
                }

                return czwdbh;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 改变按钮状态
        /// <summary>
        /// 改变按钮状态
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        private void ChangeButtonStatus(string TBZT)
        {
            // Maps a fill state to arrow colours, button styles and which buttons can be used; a
            // code that matches no case changes nothing.
            try
            {
                // States "3" and "4" hide controls and no case sets Visibility back to Visible, so
                // a later call with "0" to "2" restyles buttons that stay hidden.
                switch (TBZT)
                {
                    //新建
                    case "0":
                        //设置箭头样式
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        //保存税箭头可用
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        //校验税箭头可用
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        //提交箭头可用
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        //重置箭头可用
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        //缴税箭头不可用
                        btnCutPayment.IsEnabled = false;
                        break;
                    //已保存
                    case "1":
                        //设置箭头样式
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        //保存税箭头激活
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        //校验税箭头可用
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        //提交箭头可用
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        //重置箭头可用
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        //缴税箭头不可用
                        btnCutPayment.IsEnabled = false;
                        break;
                    //已校验
                    case "2":
                        //设置箭头样式
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        //保存税按钮状态为激活
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        //税校验按钮状态为激活
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        //提交按钮可用
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        //重置按钮可用
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        //缴税箭头不可用
                        btnCutPayment.IsEnabled = false;
                        break;
                    //已提交
                    case "3":
                        //设置箭头样式
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                        baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;

                        //设置按钮状态
                        btnSave.Visibility = System.Windows.Visibility.Hidden;
                        btnVerification.Visibility = System.Windows.Visibility.Hidden;
                        btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                        btnReset.Visibility = System.Windows.Visibility.Hidden;
                        // Submitted: only the payment button stays usable, since the other action
                        // buttons are hidden.
                        btnCutPayment.IsEnabled = true;
                        break;
                    //税款入库
                    case "4":
                        //设置箭头样式
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                        baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;
                        //设置按钮状态
                        btnSave.Visibility = System.Windows.Visibility.Hidden;
                        btnVerification.Visibility = System.Windows.Visibility.Hidden;
                        btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                        btnReset.Visibility = System.Windows.Visibility.Hidden;
                        // State "4" hides the payment button as well, leaving no action buttons on
                        // screen.
                        btnCutPayment.Visibility = System.Windows.Visibility.Hidden;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 报表校验方法
        /// <summary>
        /// 校验报表
        /// </summary>
        private string VerificationForm()
        {
            try
            {
                return "0";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 报表提交方法
        #region 报文拼接
        /// <summary>
        /// 报文拼接
        /// </summary>
        /// <returns>报文</returns>
        private string JointSubmitXML()
        {
            // Builds the taxML request as plain text. Only the enterprise name is XML-escaped; the
            // id, dates and amounts are inserted as they stand.
            try
            {
                StringBuilder sBuilder = new StringBuilder();
                sBuilder.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                sBuilder.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"slSbbtjWhsyjsfDkdjRequest\" cnName=\"String\" name=\"slSbbtjWhsyjsfDkdjRequest\" version=\"SW5001-2006\">" + Environment.NewLine);
                sBuilder.Append("<sbbWhsyjsfDkdj>" + Environment.NewLine);
                sBuilder.Append("<head>" + Environment.NewLine);
                sBuilder.Append("<publicHead>" + Environment.NewLine);
                sBuilder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sBuilder.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // tbrq uses serverDate, while slrq and sbrq use TBRQ; Initialization sets both
                // from the same server time call.
                sBuilder.Append("<tbrq>" + serverDate.ToString("yyyyMMdd") + "</tbrq>" + Environment.NewLine);
                sBuilder.Append("<sssq>" + Environment.NewLine);
                sBuilder.Append("<rqQ>" + SSKSRQ.ToString("yyyyMMdd") + "</rqQ>" + Environment.NewLine);
                sBuilder.Append("<rqZ>" + SSJSRQ.ToString("yyyyMMdd") + "</rqZ>" + Environment.NewLine);
                sBuilder.Append("</sssq>" + Environment.NewLine);
                sBuilder.Append("</publicHead>" + Environment.NewLine);
                sBuilder.Append("<privateHead>" + Environment.NewLine);
                sBuilder.Append("<slr>省局外围接口用户</slr>" + Environment.NewLine);
                sBuilder.Append("<slrq>" + TBRQ.ToString("yyyyMMdd") + "</slrq>" + Environment.NewLine);
                sBuilder.Append("<slswjgDm>15100000000</slswjgDm>" + Environment.NewLine);
                sBuilder.Append("<slswjgMc>四川省国家税务局</slswjgMc>" + Environment.NewLine);
                sBuilder.Append("</privateHead>" + Environment.NewLine);
                sBuilder.Append("</head>" + Environment.NewLine);
                sBuilder.Append("<body>" + Environment.NewLine);
                sBuilder.Append("<djzclxDm></djzclxDm>" + Environment.NewLine);
                sBuilder.Append("<dkdjxx>" + Environment.NewLine);

                // Grid rows 0, 1 and 2 feed jfyj, fl and bqyjfe in that order, so the grid needs
                // at least three rows. An empty value or the "— —" placeholder is sent as 0.
                if (!string.IsNullOrEmpty(rdgWHSYJSFDKDJBGB.DataSource[0].BYJE) && !rdgWHSYJSFDKDJBGB.DataSource[0].BYJE.Equals("— —"))
                {
                    sBuilder.Append("<jfyj>" + rdgWHSYJSFDKDJBGB.DataSource[0].BYJE + "</jfyj>" + Environment.NewLine);
                }
                else
                {
                    sBuilder.Append("<jfyj>0</jfyj>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(rdgWHSYJSFDKDJBGB.DataSource[1].BYJE) && !rdgWHSYJSFDKDJBGB.DataSource[1].BYJE.Equals("— —"))
                {
                    sBuilder.Append("<fl>" + rdgWHSYJSFDKDJBGB.DataSource[1].BYJE + "</fl>" + Environment.NewLine);
                }
                else
                {
                    sBuilder.Append("<fl>0</fl>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(rdgWHSYJSFDKDJBGB.DataSource[2].BYJE) && !rdgWHSYJSFDKDJBGB.DataSource[2].BYJE.Equals("— —"))
                {
                    sBuilder.Append("<bqyjfe>" + rdgWHSYJSFDKDJBGB.DataSource[2].BYJE + "</bqyjfe>" + Environment.NewLine);
                }
                else
                {
                    sBuilder.Append("<bqyjfe>0</bqyjfe>" + Environment.NewLine);
                }
                sBuilder.Append("</dkdjxx>" + Environment.NewLine);
                sBuilder.Append("<qzxx>" + Environment.NewLine);
                sBuilder.Append("<bsry></bsry>" + Environment.NewLine);
                sBuilder.Append("<cwfzr></cwfzr>" + Environment.NewLine);
                sBuilder.Append("<fddbr></fddbr>" + Environment.NewLine);
                sBuilder.Append("<fddbrLxdh></fddbrLxdh>" + Environment.NewLine);
                sBuilder.Append("<dlrmc></dlrmc>" + Environment.NewLine);
                sBuilder.Append("<jbr></jbr>" + Environment.NewLine);
                sBuilder.Append("<dlrLxdh></dlrLxdh>" + Environment.NewLine);
                sBuilder.Append("<dlrgz></dlrgz>" + Environment.NewLine);
                sBuilder.Append("</qzxx>" + Environment.NewLine);
                sBuilder.Append("</body>" + Environment.NewLine);
                sBuilder.Append("<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                sBuilder.Append("</sbbWhsyjsfDkdj>" + Environment.NewLine);
                sBuilder.Append("<headAffix>" + Environment.NewLine);
                sBuilder.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                sBuilder.Append("<zsxmDm>65</zsxmDm>" + Environment.NewLine);
                sBuilder.Append("<pzzlDm>397</pzzlDm>" + Environment.NewLine);
                sBuilder.Append("<lsbBz>0</lsbBz>" + Environment.NewLine);
                // sbrq is the eight-digit yyyyMMdd date padded with '0' to 14 characters, so six
                // zeros are appended.
                sBuilder.Append("<sbrq>" + TBRQ.ToString("yyyyMMdd").PadRight(14, '0') + "</sbrq>" + Environment.NewLine);
                sBuilder.Append("</headAffix>" + Environment.NewLine);
                sBuilder.Append("</taxML>" + Environment.NewLine);
                // Every comma in the message is removed, so a grouped amount such as "1,200.50"
                // goes out as "1200.50"; any comma in the enterprise name is dropped as well.
                return sBuilder.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 数据上送国税局
        /// </summary>
        private void Submit()
        {
            // Sends the report to the service and updates the form from the reply. btnSubmit_Click
            // saves and verifies first, so _CZWDBH holds the id under which the filing record is
            // updated.
            try
            {
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至国税系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                //拼接提交报文
                string suibmitMessage = JointSubmitXML();
                string returnCode = null;
                string returnMessage = null;
                XmlDocument xml = new XmlDocument();
                // With XmlResolver set to null, LoadXml resolves no external DTDs or entities
                // named in the reply.
                xml.XmlResolver = null;
                // The reply string from Common.doService must be well-formed XML or LoadXml
                // throws, and the exception reaches btnSubmit_Click.
                xml.LoadXml(Common.doService("WHSY_BGB_SB", suibmitMessage));
                // Only element children of taxML/business are read; if an element name appears
                // more than once, the last one wins.
                XmlNode rootNode = xml.SelectSingleNode("taxML/business");
                foreach (XmlNode MenuNode in rootNode.ChildNodes)
                {
                    if (MenuNode.NodeType == XmlNodeType.Element)
                    {
                        switch (MenuNode.Name)
                        {
                            case "returnCode":
                                returnCode = MenuNode.InnerText;
                                break;
                            case "returnMessage":
                                returnMessage = MenuNode.InnerText;
                                break;
                        }
                    }
                }
                // Only return code "100" counts as accepted; any other code puts the report back
                // to verified ("2") and shows the returned message.
                if (returnCode.Equals("100"))
                {
                    ldwindow.Close();
                    // State "3" hides the save, verify, submit and reset buttons and enables
                    // payment.
                    _TBZT = "3";
                    //改变按钮状态
                    ChangeButtonStatus(_TBZT);
                    //更新申报记录表
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity() { ZJ = _CZWDBH, CZWDBH = _CZWDBH, F_SBZB_ZJ =Common.GetApplyKey( App.SelectedQYXX.QYSH,PZZLDM,SSJSRQ), NSRDZDAH = App.SelectedQYXX.QYBZZD_1, NSRSBH = App.SelectedQYXX.QYSH, NSRMC = App.SelectedQYXX.QYMC, PZZLDM = PZZLDM, SBLBDM = PZZLDM, SSSQQ = SSKSRQ, SSSQZ = SSJSRQ, SBZT = 2, BCR = App.loginResultEntity.YHGLGUID, BCSJ = Common.GetServerDataTime() });
                    //指引树
                    TreeView GuideTreeView = ((((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView);
                    // The guide tree is found by walking up the parents: this control must sit in
                    // a TabItem inside a TabControl whose parent is a Grid that contains
                    // GuideTreeView. The tree node with the given id is relabelled "已申报".
                    Common.SetTreeNodeTextByID(GuideTreeView, "F71AFE80700F1D68E040007F01003042", "已申报", PZZLDM);
                    // Disabling the panel stops further edits after submission, since an edit
                    // would reset the state through CellValueChange.
                    gWHSYJSFDKDJBGB.IsEnabled = false;
                    // Shows the same payment prompt as btnCutPayment_Click, with the amount from
                    // row "3", column "2".
                    Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgWHSYJSFDKDJBGB.GetCellValue("3", "2", false)), this, SSKSRQ, SSJSRQ, "65");
                }
                else
                {
                    ldwindow.Close();
                    _TBZT = "2";
                    //改变按钮状态
                    ChangeButtonStatus(_TBZT);
                    // The returned message separates its parts with "|", and each one becomes a
                    // line break for display.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, returnMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // The loading window is closed before the exception goes up to btnSubmit_Click,
                // which shows it.
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion

        #region 检查是否已经申报增值税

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
        #endregion

        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        private void PrintLoading()
        {
            // Builds the print data and shows it in ReportPrintWindow as a modal dialog, so this
            // method returns only when that window closes.
            try
            {
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                listReport = FillCultural_WHSSJSFDKDJBGB(listReport);

                GeneralWindow.PrintWindow.ReportPrintWindow rpw = new GeneralWindow.PrintWindow.ReportPrintWindow(listReport);

                rpw.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 文化事业建设（费）代扣代缴报告表打印数据
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillCultural_WHSSJSFDKDJBGB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Adds one print entry: four header parameters copied from the form labels and one
            // DataTable of grid rows, bound to an embedded rdlc report by parameter name.
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();
                //扣缴人识别号
                CellEntity cellNSRSBH = new CellEntity();
                // Parameter names such as rpNSRSBH must match the names the rdlc report expects.
                cellNSRSBH.ParameterName = "rpNSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_JNRSBH.Content.ToString();
                //扣缴人名称（单位公章）
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "rpNSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_NSRMC.Content.ToString(); ;
                //费款所属期
                CellEntity cellFKSSQ = new CellEntity();
                cellFKSSQ.ParameterName = "rpFKSSQ";
                cellFKSSQ.CellDataType = DataType.String;
                cellFKSSQ.CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_SKSSQ.Content;
                //填表日期
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "rpTBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content;

                listCell.Add(cellNSRSBH);
                listCell.Add(cellNSRMC);
                listCell.Add(cellFKSSQ);
                listCell.Add(cellTBRQ);

                //文化事业建设费表格数据
                List<WHSYJSFDKDJBGBEntity> rdsWHSYJSFDKDJBGB = rdgWHSYJSFDKDJBGB.DataSource;

                #region 文化事业建设费
                //实例化表格DS
                GeneralWindow.PrintWindow.dsCultural.WHSYJSFDKDJ_TableDataTable whsyjsfdkdjbgbTable = new GeneralWindow.PrintWindow.dsCultural.WHSYJSFDKDJ_TableDataTable();
                //赋值
                if (rdsWHSYJSFDKDJBGB.Count > 0)
                {
                    //行数据
                    foreach (WHSYJSFDKDJBGBEntity currentCell in rdsWHSYJSFDKDJBGB)
                    {
                        // Each grid row becomes one table row: Project goes to Program, Field to
                        // Row, BYJE to BYS and BNLJ to BNLJ, all as the grid's text.
                        DataRow whsyjsfdkdjbgbTableDataRow = whsyjsfdkdjbgbTable.NewRow();
                        whsyjsfdkdjbgbTableDataRow["Program"] = currentCell.Project;
                        whsyjsfdkdjbgbTableDataRow["Row"] = currentCell.Field;
                        whsyjsfdkdjbgbTableDataRow["BYS"] = currentCell.BYJE;
                        whsyjsfdkdjbgbTableDataRow["BNLJ"] = currentCell.BNLJ;

                        whsyjsfdkdjbgbTable.Rows.Add(whsyjsfdkdjbgbTableDataRow);
                    }
                }
                // The table is passed as one more CellEntity, typed DATATABLE and named
                // WHSYJSFDKDJBGB.
                listCell.Add(new CellEntity() { CellValue = whsyjsfdkdjbgbTable, CellDataType = DataType.DATATABLE, ParameterName = "WHSYJSFDKDJBGB" });
                #endregion

                // Dictionary.Add throws on a key that is already present, so the dictionary passed
                // in must not yet hold this report's name.
                listReport.Add("文化事业建设费代扣代缴报告表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.CulturalReports.PR_WHSYJSFDKDJBGB.rdlc", CellEntities = listCell, ReportName = "文化事业建设费代扣代缴报告表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
            
        #region 服务接口
        /// <summary>
        /// 保存文化事业建设费报表
        /// </summary>
        /// <param name="listReport">文化事业建设费报表</param>
        /// <param name="IsFirstSave">第一次保存</param>
        /// <param name="reportCategory">报表类别</param>
        public string SaveCulturalUndertakingReport(SaveCulturalUndertakingEntity listReport, bool IsFirstSave, string reportCategory)
        {
            // Each service wrapper opens its own client in a using block, so the client is
            // disposed after its single call.
            try
            {
                using (MibetoServiceClient csc = Common.GenerateMibetoServiceClient())
                {
                    return csc.SaveCulturalUndertakingReport(App.loginResultEntity.userEntity, listReport, IsFirstSave, reportCategory);
                }
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> ex)
            {
                // Only FaultException<ExceptionDetail> is caught and rethrown here; any other
                // exception passes out without going through this handler.
                throw ex;
            }
        }
        /// <summary>
        /// 通过唯一编号查询文化事业建设费表头(SB_WHSYJSF_BT)
        /// </summary>
        /// <param name="queryGUID">文化事业建设（费）代扣代缴（报告表）申报书字段表唯一编号</param>
        public SB_WHSYJSF_BTEntity QuerySB_WHSYJSF_BTByGUID(string queryGUID)
        {
            try
            {
                // Returns the server fee header for the given summary key; DrawReport treats a
                // null result as no saved header.
                using (MibetoServiceClient csc = Common.GenerateMibetoServiceClient())
                {
                    return csc.QuerySB_WHSYJSF_BTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询文化事业建设费字段表(SB_WHSYJSF_WHSYJSFDKDJBGB)
        /// </summary>
        /// <param name="entity">文化事业建设（费）代扣代缴（报告表）字段表</param>
        /// <returns>查询结果</returns>
        public List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                using (MibetoServiceClient csc = Common.GenerateMibetoServiceClient())
                {
                    SB_WHSYJSF_WHSYJSFDKDJBGBEntity[] serviceItems = csc.ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(App.loginResultEntity.userEntity, entity);
                    // A null array from the service becomes null rather than an empty list;
                    // ReportLoadingFromOracle checks for null before laying the rows over the
                    // template.
                    if (serviceItems != null)
                    {
                        return serviceItems.ToList();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
