/*
 * Shows batch history records for a set of selected enterprises on two tabs, declarations (type 0)
 * and payments (type 1), and exports the listed rows to Excel. The constructor stores the
 * enterprise list, opens the matching tab, fills the date fields with defaults based on server
 * time and binds the dropdowns. A query click collects the enterprise tax IDs, shows a loading
 * window and runs QueryHistory on a worker thread. That thread reads the filters through the
 * Dispatcher, calls the service, filters, sorts and numbers the records, then sets the grid's
 * ItemsSource. Export reads that ItemsSource back and writes it into a copy of a template sheet
 * with NPOI, so it only works after a query has filled the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using System.Threading;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement.GeneralWindows
{
    /// <summary>
    /// HistoryWindow.xaml 的交互逻辑
    /// </summary>
    public partial class HistoryWindow : BaseWindow
    {
        /// <summary>
        /// Replaced on each query click. QueryHistory closes whichever instance the field holds
        /// when it finishes, so the UI thread and the worker thread share this field.
        /// </summary>
        private ReportLoadingWindow Load = new ReportLoadingWindow();//请稍后窗体
        /// <summary>
        /// Supplies the QYSH values sent to the history service. It stays empty with the
        /// parameterless constructor, and then the query sends null instead of an ID list.
        /// </summary>
        List<US_QYXXEntity> ListQyxx = new List<US_QYXXEntity>();//当前选定的所有企业
        /// <summary>
        /// Leaves the enterprise list empty and skips all filter setup, so the date fields and
        /// dropdowns are not filled.
        /// </summary>
        public HistoryWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 参数构造
        /// </summary>
        /// <param name="_ListQyxxtemp">当前选定的所有企业</param>
        /// <param name="type">类型，默认为0，如果是1从缴款进入</param>
        public HistoryWindow(List<US_QYXXEntity> _ListQyxxtemp, int type)
        {
            // Any failure here, such as reading server time or loading dropdown configuration, is
            // rethrown to the code that opens the window.
            try
            {
                InitializeComponent();
                // The list is kept by reference and read again on every query click.
                ListQyxx = _ListQyxxtemp;
                //根据进入的类别切换到相对应的Tab
                if (type == 0)
                {
                    // Type 0 opens the declaration tab.
                    tbPanel.SelectedIndex = 0;
                }
                else
                {
                    // Every nonzero type opens the payment tab, not only 1.
                    tbPanel.SelectedIndex = 1;
                }
                #region 查询条件绑定

                //绑定申报的查询条件
                string startsb = Common.GetServerDataTime().AddDays(-2).ToString("yyyy-MM-dd") + " 00:00";
                // The default declaration range runs from 00:00 two days before the server date to
                // 23:59 of the server date. For example, if the server date is day D, the range is
                // D-2 00:00 through D 23:59.
                string endsb = Common.GetServerDataTime().ToString("yyyy-MM-dd") + " 23:59";


                SBStartTime.Text = startsb;
                SBEndTime.Text = endsb;
                // The format matches the "yyyy-MM-dd HH:mm" text set above, so QueryHistory can
                // parse the picker text back with DateTime.Parse.
                DatePickerDateFormat.SetDateFormat(SBStartTime, "yyyy-MM-dd HH:mm");
                DatePickerDateFormat.SetDateFormat(SBEndTime, "yyyy-MM-dd HH:mm");

                //绑定缴款的查询条件
                JKStartTime.Text = Common.GetServerDataTime().ToString("yyyy-MM");
                // The payment tab only gets a month-level start value. JKEndTime is not set here,
                // and QueryHistory sends its raw text as the end.
                DatePickerCalendar.SetIsMonthYear(JKStartTime, true);
                DatePickerDateFormat.SetDateFormat(JKStartTime, "yyyy-MM");
                //绑定下拉框
                BatchPaymentInit();
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButton_Click(object sender, RoutedEventArgs e)
        {
            // Accepts any Button as the sender and reads its Name.
            Button btn = sender as Button;
            // The tab is chosen by button name: a name containing "btnSBQuery" gives 0, and any
            // other name gives 1. Renaming buttons in XAML therefore changes which tab is queried.
            int type = btn.Name.Contains("btnSBQuery") ? 0 : 1;

            // Builds the tax ID list from every selected enterprise, in list order.
            var qyshList = new List<string>(); ;
            //从企业列表构建查询条件
            foreach (var item in ListQyxx)
            {
                qyshList.Add(item.QYSH);
            }
            // A new loading window is shown without blocking, so the UI thread stays free for the
            // worker's Dispatcher.Invoke calls.
            Load = new ReportLoadingWindow("正在查询记录，请稍后");
            Load.Show();

            // The service call runs off the UI thread. QueryHistory reaches every control only
            // through Dispatcher.Invoke.
            Thread t = new Thread(() =>
            {
                // An empty enterprise list is sent as null rather than as an empty array.
                QueryHistory(qyshList != null && qyshList.Count > 0 ? qyshList.ToArray() : null, type);
            });
            // A background thread does not keep the process alive after the last foreground thread
            // ends.
            t.IsBackground = true;
            t.Start();


        }
        private void OutPut_Click(object sender, RoutedEventArgs e)
        {
            // Same name-based rule as the query click.
            Button btnname = sender as Button;
            // A name containing "btnSBOutPut" exports declarations; any other name exports
            // payments.
            int type = btnname.Name.Contains("btnSBOutPut") ? 0 : 1;
            if (type == 0)
            {
                // Items.Count is 0 before any query and after a query that found nothing, because
                // QueryHistory clears ItemsSource first and only sets it again when records
                // remain.
                if (SBDataGrid.Items.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.辅助工具软件_弹出消息框, "没有要导出的数据！", "温馨提示");
                    return;
                }
            }
            else
            {
                if (JKDataGrid.Items.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.辅助工具软件_弹出消息框, "没有要导出的数据！", "温馨提示");
                    return;
                }
            }
            try
            {
                // OutputExcel handles its own errors and shows its own message. This statistics
                // record is written once it returns.
                OutputExcel(type);
                // Records a usage statistic whose text names the tab and the outcome, against the
                // QYSH of App.SelectedQYXX.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>历史记录查询>" + (type == 0 ? "批量0申报" : "批量缴款") + ">点击导出EXCEL>成功", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                // A "failed" statistic is written only when OutputExcel itself lets an exception
                // escape.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>历史记录查询>" + (type == 0 ? "批量0申报" : "批量缴款") + ">点击导出EXCEL>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                // Rethrows the original exception with its stack intact.
                throw;
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 拖动标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdTitle_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // WPF's DragMove throws InvalidOperationException unless the left mouse button is
            // down.
            this.DragMove();
        }

        /// <summary>
        /// 最小化窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception is shown in a message box instead of propagating.
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.辅助工具软件_弹出消息框, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 最大化还原窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMaxWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Toggles the window: any state other than Maximized becomes Maximized, and
                // Maximized becomes Normal.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.辅助工具软件_弹出消息框, ex.Message, "错误");
            }
        }

        #region 事件
        private void BtnEnter_OnMouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void BtnLeave_OnMouseLeave(object sender, MouseEventArgs e)
        {
        }
        #endregion



        #region 绑定批量申报、批量缴款的查询条件
        /// <summary>
        /// 批量申报、批量缴款查询条件的初始化
        /// </summary>
        private void BatchPaymentInit()
        {
            //绑定征收项目
            Dictionary<string, string> ZSXMDic = new Dictionary<string, string>();
            // The empty key is the "all items" choice. QueryHistory passes it to the service as
            // the item code.
            ZSXMDic.Add("", "全部征收项目");
            // Loads enabled (QYBZ = 1) configuration rows under a fixed key. The payment dropdown
            // below uses a different key.
            List<US_CSGLEntity> CSGLLists = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332A13189", QYBZ = 1 });
            if (CSGLLists != null && CSGLLists.Count > 0)
            {
                foreach (var item in CSGLLists)
                {
                    // Any code containing "10109" is stored under the key "10109" exactly.
                    // Dictionary.Add throws ArgumentException on a repeated key, so two such rows,
                    // or a repeated SCBM, stop the initialisation.
                    if (item.SCBM.Contains("10109"))
                    {
                        ZSXMDic.Add("10109", item.SCMC);
                    }
                    else
                    {
                        ZSXMDic.Add(item.SCBM, item.SCMC);
                    }
                }
            }
            // The dropdown shows the dictionary value and returns the key as SelectedValue. Index
            // 0 is the "all" entry, whose key is empty.
            cmbSBZSXMMC.ItemsSource = ZSXMDic;
            cmbSBZSXMMC.DisplayMemberPath = "Value";
            cmbSBZSXMMC.SelectedValuePath = "Key";
            cmbSBZSXMMC.SelectedIndex = 0;

            // Same construction as the declaration dropdown, filled from the payment configuration
            // key.
            Dictionary<string, string> ZSXMDic1 = new Dictionary<string, string>();
            ZSXMDic1.Add("", "全部征收项目");
            CSGLLists = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332A13190", QYBZ = 1 });
            if (CSGLLists != null && CSGLLists.Count > 0)
            {
                foreach (var item in CSGLLists)
                {
                    if (item.SCBM.Contains("10109"))
                    {
                        // Same "10109" rule and repeated-key behaviour as above.
                        ZSXMDic1.Add("10109", item.SCMC);
                    }
                    else
                    {
                        ZSXMDic1.Add(item.SCBM, item.SCMC);
                    }
                }
            }
            // Bound the same way, so SelectedValue is the item code or an empty string.
            cmbJKZSXMMC.ItemsSource = ZSXMDic1;
            cmbJKZSXMMC.DisplayMemberPath = "Value";
            cmbJKZSXMMC.SelectedValuePath = "Key";
            cmbJKZSXMMC.SelectedIndex = 0;

            //绑定申报结果
            Dictionary<string, string> sbjg = new Dictionary<string, string>();
            // Keys "1" and "0" are later converted with Convert.ToInt32 and compared to ISSUCCESS.
            // The empty key turns the result filter off.
            sbjg.Add("", "全部申报结果");
            sbjg.Add("1", "成功");
            sbjg.Add("0", "失败");
            cmbSBSBJG.ItemsSource = sbjg;
            cmbSBSBJG.DisplayMemberPath = "Value";
            cmbSBSBJG.SelectedValuePath = "Key";
            cmbSBSBJG.SelectedIndex = 0;

            //绑定缴款结果
            Dictionary<string, string> jkjg = new Dictionary<string, string>();
            // Payment results reuse the same keys and the same ISSUCCESS comparison, labelled as
            // paid and unpaid.
            jkjg.Add("", "全部缴款结果");
            jkjg.Add("1", "已缴款");
            jkjg.Add("0", "未缴款");
            cmbJKJKJG.ItemsSource = jkjg;
            cmbJKJKJG.DisplayMemberPath = "Value";
            cmbJKJKJG.SelectedValuePath = "Key";
            cmbJKJKJG.SelectedIndex = 0;
        }

        /// <summary>
        /// 更改按钮的禁用状态
        /// </summary>
        /// <param name="temp"></param>
        private void ChangeButtonEnabled(bool temp)
        {
            // Sets both query buttons to the same enabled state.
            btnSBQuery.IsEnabled = temp;
            btnJKQuery.IsEnabled = temp;
        }

        /// <summary>
        /// 根据查询条件查询
        /// </summary>
        /// <param name="qyshList">当前企业识别号</param>
        /// <param name="type">批量申报与批量缴款</param>
        private void QueryHistory(string[] qyshList, int type)
        {
            try
            {
                // These locals are filled inside Dispatcher.Invoke. Invoke is synchronous, so they
                // are set before the service call below reads them.
                string start = "";
                string end = "";
                string lsh = "";
                string zsxmdm = "";
                string sbjg = "";
                this.Dispatcher.Invoke(new Action(() =>
                {

                    // Clearing the grid first means a failed or empty query leaves it empty, and
                    // export then refuses to run.
                    if (type == 0)
                    {
                        SBDataGrid.ItemsSource = null;
                        // The picker text is parsed and reformatted. Text that cannot be parsed
                        // throws FormatException, which the catch shows as an error.
                        start = DateTime.Parse(SBStartTime.Text).ToString("yyyy-MM-dd HH:mm");
                        end = DateTime.Parse(SBEndTime.Text).ToString("yyyy-MM-dd HH:mm");
                        lsh = txtSBLSH.Text;
                        // The dictionary key of the selected dropdown entry; an empty string means
                        // all items.
                        zsxmdm = cmbSBZSXMMC.SelectedValue.ToString();
                        sbjg = cmbSBSBJG.SelectedValue.ToString();

                    }
                    else
                    {
                        JKDataGrid.ItemsSource = null;
                        // Payments send only a month, such as "yyyy-MM", as the start, and the raw
                        // end-picker text as the end.
                        start = DateTime.Parse(JKStartTime.Text).ToString("yyyy-MM");
                        end = JKEndTime.Text;
                        lsh = txtJKLSH.Text;
                        zsxmdm = cmbJKZSXMMC.SelectedValue.ToString();
                        sbjg = cmbJKJKJG.SelectedValue.ToString();

                    }
                }));
                // Starts empty, so no response or an empty response leads to the "no data"
                // message.
                List<US_BatchHistoryRecordEntity> resultList = new List<US_BatchHistoryRecordEntity>();
                using (MibetoServiceClient client = new MibetoServiceClient())
                {

                    // The service gets the tax IDs (or null), the type, the range, the serial
                    // number, the item code and the user ID. The result filter is not sent; it is
                    // applied locally below.
                    var QueryResult = client.QueryUS_BatchHistoryRecordByQYSH(qyshList, type, start, end, lsh, zsxmdm, Common.OrangeUserID);
                    if (QueryResult != null && QueryResult.Length > 0)
                    {
                        resultList = QueryResult.ToList();

                        #region 按照申报结果筛选

                        // For example, "1" keeps only records with ISSUCCESS == 1, and "0" keeps
                        // only those with ISSUCCESS == 0.
                        if (!string.IsNullOrWhiteSpace(sbjg))
                        {
                            resultList = resultList.FindAll(p => p.ISSUCCESS == Convert.ToInt32(sbjg));
                        }

                        #endregion
                        // Reading the text boxes needs the UI thread. Because Invoke is
                        // synchronous, the reassigned resultList is visible after this call
                        // returns.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            #region 按照企业名称或企业税号筛选
                            if (type == 0)
                            {

                                if (!string.IsNullOrWhiteSpace(txtSBQYSH.Text))
                                {
                                    // Case-insensitive substring match on either the tax ID or the
                                    // name. For example, "ab" keeps a record whose NSRSBH contains
                                    // "AB".
                                    resultList = resultList.FindAll(p => p.NSRSBH.ToLower().Contains(txtSBQYSH.Text.ToLower()) || p.NSRMC.ToLower().Contains(txtSBQYSH.Text.ToLower()));
                                }

                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(txtJKQYSH.Text))
                                {
                                    // Same rule, using the payment tab's search box.
                                    resultList = resultList.FindAll(p => p.NSRSBH.ToLower().Contains(txtJKQYSH.Text.ToLower()) || p.NSRMC.ToLower().Contains(txtJKQYSH.Text.ToLower()));
                                }
                            }
                            #endregion


                        }));
                    }
                }

                // No records after the service call and both filters leads to the "no data"
                // message, and the grid stays cleared.
                if (resultList != null && resultList.Count > 0)
                {
                    #region 时间排序（降序）
                    // Records are ordered by BYZD1 descending; BYZD1 is also shown as the
                    // operation-time column CZSJ.
                    resultList = resultList.OrderByDescending(p => p.BYZD1).ToList();
                    #endregion
                    #region 查询

                    List<GridInfoEntity> GridInfo = new List<GridInfoEntity>();
                    // Row numbers start at 1 and follow the sorted order; three records become
                    // "1", "2", "3".
                    int index = 1;
                    foreach (var item in resultList)
                    {
                        // JG is "失败" only when ISSUCCESS is 0, and "成功" for any other value. CZR
                        // is the current user's name, not a field of the record. Tag keeps the
                        // source record.
                        GridInfo.Add(new GridInfoEntity()
                        {
                            ID = index.ToString(),
                            CZSJ = item.BYZD1,
                            LSH = item.BYZD3,
                            QYSH = item.NSRSBH,
                            QYMC = item.NSRMC,
                            JG = item.ISSUCCESS == 0 ? "失败" : "成功",
                            BZ = item.BYZD2,
                            CZR = Common.OrangeUserName,
                            SZ = item.ZSXM_MC,
                            Tag = item
                        });

                        index++;
                    }
                    // Grid binding must happen on the UI thread. The list set here is what
                    // OutputExcel later casts back.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        if (type == 0)
                        {
                            SBDataGrid.ItemsSource = GridInfo;
                        }
                        else
                        {
                            JKDataGrid.ItemsSource = GridInfo;
                        }
                    }));
                    #endregion
                }
                else
                {
                    // Shows the "no data" message on the UI thread.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.辅助工具软件_弹出消息框, "没有查到相关数据", "温馨提示");
                    }));
                }
            }
            catch (Exception ex)
            {
                // Errors from parsing, the service or filtering are shown on the UI thread and not
                // rethrown.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.辅助工具软件_弹出消息框, ex.Message, "错误");
                }));

            }
            finally
            {
                // Closes the loading window on every path, success, empty or error, using the
                // instance Load holds at that moment.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Load.Close();
                }));

            }
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="type"></param>
        private void OutputExcel(int type)
        {
            try
            {
                string strTitle = "";
                string excelname = "";
                if (type == 0)
                {
                    // The suggested file name adds the server time down to the minute. excelname
                    // becomes both the sheet name and the merged heading.
                    strTitle = "批量0申报历史记录" + Common.GetServerDataTime().ToString("yyyyMMddHHmm");
                    excelname = "批量0申报历史记录";
                }
                else
                {
                    strTitle = "批量缴款历史记录" + Common.GetServerDataTime().ToString("yyyyMMddHHmm");
                    excelname = "批量缴款历史记录";

                }
                // An empty or whitespace path skips the export with no message.
                string strPath = Common.ExcelGetSavePath(strTitle);
                if (!(string.IsNullOrWhiteSpace(strPath)))
                {
                    HSSFWorkbook old_workbook = null;
                    XSSFWorkbook xssfworkbook = null;
                    ISheet sheet = null;
                    ICellStyle style = null;
                    ICellStyle styleh = null;
                    IFont headfont = null;
                    IFont font = null;
                    ICellStyle boardstyle = null;
                    // The extension picks the template and workbook type: ".xls" uses the HSSF
                    // template and ".xlsx" the XSSF one. Any other extension leaves every style
                    // object null, so the style setup below throws and the catch reports failure.
                    switch (Path.GetExtension(strPath))
                    {
                        case ".xls":
                            old_workbook = Common.ExcelOpen_97_2003(AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\GYReport\导出模板.xls");
                            // CloneSheet appends the copy at index 1, which is renamed, filled,
                            // selected and saved. The template at index 0 is hidden afterwards.
                            sheet = old_workbook.CloneSheet(0);
                            old_workbook.SetSheetName(1, excelname);
                            style = old_workbook.CreateCellStyle();
                            font = old_workbook.CreateFont();
                            styleh = old_workbook.CreateCellStyle();
                            headfont = old_workbook.CreateFont();
                            boardstyle = old_workbook.CreateCellStyle();
                            break;
                        case ".xlsx":
                            // Same steps for the 2007 format template.
                            xssfworkbook = Common.ExcelOpen_2007(AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\GYReport\导出模板.xlsx");
                            sheet = xssfworkbook.CloneSheet(0);
                            xssfworkbook.SetSheetName(1, excelname);
                            style = xssfworkbook.CreateCellStyle();
                            font = xssfworkbook.CreateFont();
                            styleh = xssfworkbook.CreateCellStyle();
                            headfont = xssfworkbook.CreateFont();
                            boardstyle = xssfworkbook.CreateCellStyle();
                            break;
                    }


                    // headfont is the 18-point font used only by boardstyle for the title cell.
                    headfont.Boldweight = short.MaxValue;
                    headfont.FontHeightInPoints = 18;
                    boardstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    boardstyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                    boardstyle.BorderBottom = BorderStyle.Thin;
                    boardstyle.BorderLeft = BorderStyle.Thin;
                    boardstyle.BorderRight = BorderStyle.Thin;
                    boardstyle.BorderTop = BorderStyle.Thin;
                    boardstyle.WrapText = true;
                    boardstyle.SetFont(headfont);
                    // font is the bold font used by style for the column header row.
                    font.Boldweight = short.MaxValue;
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    style.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                    style.BorderBottom = BorderStyle.Thin;
                    style.BorderLeft = BorderStyle.Thin;
                    style.BorderRight = BorderStyle.Thin;
                    style.BorderTop = BorderStyle.Thin;
                    style.WrapText = true;
                    style.SetFont(font);
                    // styleh is for data cells. It has no font of its own and, unlike the other
                    // two styles, is not centred horizontally.
                    styleh.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                    styleh.BorderBottom = BorderStyle.Thin;
                    styleh.BorderLeft = BorderStyle.Thin;
                    styleh.BorderRight = BorderStyle.Thin;
                    styleh.BorderTop = BorderStyle.Thin;
                    styleh.WrapText = true;
                    #region 写标题
                    // The title row gets eight cells merged across columns 0 to 7. The value and
                    // the style go only on the first cell, which shows across the merge.
                    sheet.CreateRow(0);
                    sheet.GetRow(0).CreateCell(0);
                    sheet.GetRow(0).CreateCell(1);
                    sheet.GetRow(0).CreateCell(2);
                    sheet.GetRow(0).CreateCell(3);
                    sheet.GetRow(0).CreateCell(4);
                    sheet.GetRow(0).CreateCell(5);
                    sheet.GetRow(0).CreateCell(6);
                    sheet.GetRow(0).CreateCell(7);
                    sheet.GetRow(0).GetCell(0).SetCellValue(excelname);
                    sheet.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 0, 0, 7));
                    sheet.GetRow(0).GetCell(0).CellStyle = boardstyle;

                    // The header row uses the same eight columns. Only columns 5 and 6 change
                    // wording between declaration and payment exports.
                    sheet.CreateRow(1);
                    sheet.GetRow(1).CreateCell(0);
                    sheet.GetRow(1).CreateCell(1);
                    sheet.GetRow(1).CreateCell(2);
                    sheet.GetRow(1).CreateCell(3);
                    sheet.GetRow(1).CreateCell(4);
                    sheet.GetRow(1).CreateCell(5);
                    sheet.GetRow(1).CreateCell(6);
                    sheet.GetRow(1).CreateCell(7);
                    sheet.GetRow(1).GetCell(0).SetCellValue("序号");
                    sheet.GetRow(1).GetCell(1).SetCellValue("征收项目");
                    sheet.GetRow(1).GetCell(2).SetCellValue("企业名称");
                    sheet.GetRow(1).GetCell(3).SetCellValue("企业税号");
                    sheet.GetRow(1).GetCell(4).SetCellValue("操作人");
                    if (type == 0)
                    {
                        sheet.GetRow(1).GetCell(5).SetCellValue("申报日期");
                        sheet.GetRow(1).GetCell(6).SetCellValue("申报结果");
                    }
                    else
                    {
                        sheet.GetRow(1).GetCell(5).SetCellValue("缴款日期");
                        sheet.GetRow(1).GetCell(6).SetCellValue("缴款结果");
                    }
                    sheet.GetRow(1).GetCell(7).SetCellValue("失败原因");

                    // Every header cell gets the bordered, centred, bold style.
                    sheet.GetRow(1).GetCell(0).CellStyle = style;
                    sheet.GetRow(1).GetCell(1).CellStyle = style;
                    sheet.GetRow(1).GetCell(2).CellStyle = style;
                    sheet.GetRow(1).GetCell(3).CellStyle = style;
                    sheet.GetRow(1).GetCell(4).CellStyle = style;
                    sheet.GetRow(1).GetCell(5).CellStyle = style;
                    sheet.GetRow(1).GetCell(6).CellStyle = style;
                    sheet.GetRow(1).GetCell(7).CellStyle = style;

                    // NPOI column width is in 1/256 of a character, so 10 * 128 is about 5
                    // characters and 100 * 128 about 50.
                    sheet.SetColumnWidth(0, 10 * 128);
                    sheet.SetColumnWidth(1, 30 * 128);
                    sheet.SetColumnWidth(2, 40 * 128);
                    sheet.SetColumnWidth(3, 40 * 128);
                    sheet.SetColumnWidth(4, 30 * 128);
                    sheet.SetColumnWidth(5, 40 * 128);
                    sheet.SetColumnWidth(6, 20 * 128);
                    sheet.SetColumnWidth(7, 100 * 128);
                    #endregion
                    // The rows come from the current grid source, so the export holds exactly the
                    // filtered, sorted and numbered records of the last successful query on that
                    // tab.
                    var ret = ((type == 0 ? SBDataGrid.ItemsSource : JKDataGrid.ItemsSource) as List<GridInfoEntity>);

                    // Data row i goes to sheet row i + 2, below the title and header rows; the
                    // first record lands on row 2.
                    for (int i = 0; i < ret.Count; i++)
                    {
                        sheet.CreateRow(i + 2);
                        // All eight cells are created first and then styled, so every data cell
                        // has borders even when its value is empty.
                        for (int j = 0; j < 8; j++)
                        {
                            sheet.GetRow(i + 2).CreateCell(j);
                        }
                        for (int j = 0; j < 8; j++)
                        {
                            sheet.GetRow(i + 2).GetCell(j).CellStyle = styleh;
                        }
                        // Row height is in twips (1/20 point), so 40 * 16 = 640 gives a 32-point
                        // row.
                        sheet.GetRow(i + 2).Height = 40 * 16;
                        sheet.GetRow(i + 2).GetCell(0).SetCellValue(ret[i].ID);
                        sheet.GetRow(i + 2).GetCell(1).SetCellValue(ret[i].SZ);
                        sheet.GetRow(i + 2).GetCell(2).SetCellValue(ret[i].QYMC);
                        sheet.GetRow(i + 2).GetCell(3).SetCellValue(ret[i].QYSH);
                        sheet.GetRow(i + 2).GetCell(4).SetCellValue(ret[i].CZR);
                        sheet.GetRow(i + 2).GetCell(5).SetCellValue(ret[i].CZSJ);
                        sheet.GetRow(i + 2).GetCell(6).SetCellValue(ret[i].JG);
                        sheet.GetRow(i + 2).GetCell(7).SetCellValue(ret[i].BZ);
                    }

                    // Hides the template sheet in whichever workbook was opened.
                    if (old_workbook != null)
                    {
                        old_workbook.SetSheetHidden(0, true);
                    }
                    else
                    {
                        xssfworkbook.SetSheetHidden(0, true);
                    }

                    // The Common helpers take both workbook variables; one of them is always null
                    // here. Sheet 1, the filled copy, is selected and saved to the chosen path.
                    Common.ExcelSetSelectedSheetIndex(old_workbook, xssfworkbook, 1);
                    Common.ExcelSave(old_workbook, xssfworkbook, strPath);
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.辅助工具软件_弹出消息框, "导出Excel成功。", "温馨提示");
                }
            }
            catch (Exception ex)
            {
                // Export errors are reported in a message box and are not rethrown to
                // OutPut_Click.
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.辅助工具软件_弹出消息框, "导出Excel失败," + ex.Message, "错误");
            }
        }
        #endregion

    }
}
