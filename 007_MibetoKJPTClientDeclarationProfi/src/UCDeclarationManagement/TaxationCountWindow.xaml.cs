/*
 * Shows a tax-payment statistics view. The user picks a month, can filter by company name or tax
 * number and by taxpayer type, and a background thread totals each company's payments for that
 * month into a grid and five running-total boxes. Export runs on a second background thread. It
 * clones the template sheet of an NPOI workbook into two sheets: the grid rows for the month, and
 * per-company cumulative totals from each company's BYZD_4 date to the end of the month. Both
 * background paths read controls only through Dispatcher.Invoke and share the static dtstarttime,
 * dtendtime and listTaxation fields and the Load progress window. A query must run before export,
 * because it sets NewListQyxx and fills the grid that export reads.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement
{
    /// <summary>
    /// 税款统计窗体 依赖变量：ListQyxx
    /// </summary>
    public partial class TaxationCountWindow : UserControl
    {
        /// <summary>
        /// Builds the taxpayer-type combo and the month pickers, then uses the app-wide selected
        /// company as the only entry in ListQyxx and records an "opened" event for that company's
        /// QYSH.
        /// </summary>
        public TaxationCountWindow()
        {
            InitializeComponent();
            SetComboBox();
            // ListQyxx is empty at this point, so the selected company becomes its single element;
            // UserControl_Loaded later sorts and initializes it.
            ListQyxx.Add(App.SelectedQYXX);
            Common.ExecuteDataWriteBack("数据统计", "网上申报>税款统计>打开>成功", App.SelectedQYXX.QYSH, "true", null);
        }

        /// <summary>
        /// Batch variant: the caller's list becomes ListQyxx as given, while the open event is
        /// still recorded against App.SelectedQYXX rather than any company in the list.
        /// </summary>
        public TaxationCountWindow(List<US_QYXXEntity> _ListQyxxtemp)
        {
            InitializeComponent();
            SetComboBox();
            this.ListQyxx = _ListQyxxtemp;
            Common.ExecuteDataWriteBack("数据统计", "网上申报>税款统计>打开>成功", App.SelectedQYXX.QYSH, "true", null);

        }

        /// <summary>
        /// Zeroes the five total boxes and starts a query; GetLoading does the filtering, spawns
        /// the worker thread and shows the progress window.
        /// </summary>
        private void BtQuery_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                ZZS_HJ.Text = "0.00";
                SDSNB_HJ.Text = "0.00";
                SDSYJB_HJ.Text = "0.00";
                XFS_HJ.Text = "0.00";
                WHSYJSF_HJ.Text = "0.00";
                GetLoading();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// 纳税人类型下拉列表
        /// </summary>
        public void SetComboBox()
        {
            // The empty key means no type filter; GetLoading treats SelectedIndex 0 as "all", so
            // this entry has to stay first for that check to hold.
            NSRLXMC.Add("", "全部纳税人类型");
            NSRLXMC.Add("3", "一般纳税人");
            NSRLXMC.Add("4", "小规模纳税人");
            NSRLXMC.Add("5", "纯企业所得税纳税人");
            // Items are KeyValuePairs, so the combo shows the Value text and SelectedValue yields
            // the Key string, which GetLoading compares with each company's trimmed QYBZZD_2.
            ComboBoxNSRLX.ItemsSource = NSRLXMC;
            ComboBoxNSRLX.DisplayMemberPath = "Value";
            ComboBoxNSRLX.SelectedValuePath = "Key";
            ComboBoxNSRLX.SelectedIndex = 0;
            // StartTime is switched to month-and-year picking shown as yyyy-MM; DataBinding and
            // export both read the month back from StartTime.Text.
            DatePickerCalendar.SetIsMonthYear(StartTime, true);
            DatePickerDateFormat.SetDateFormat(StartTime, "yyyy-MM");
            // The default month comes from the server's clock, not the local machine's, and fills
            // both the end box and the start picker.
            DateTime dateTimeTemp = Common.GetServerDataTime();
            EndTime.Text = dateTimeTemp.ToString("yyyy-MM");
            StartTime.Text = dateTimeTemp.ToString();
        }


        /// <summary>
        /// NSRLXMC is the combo's data source: type key to display text, filled once by
        /// SetComboBox.
        /// </summary>
        Dictionary<string, string> NSRLXMC = new Dictionary<string, string>();
        /// <summary>
        /// Progress window; GetLoading and the export handler replace it with a new instance each
        /// time, and the worker threads call loading and Close on whichever instance the field
        /// holds when they reach that call.
        /// </summary>
        ReportLoadingWindow Load = new ReportLoadingWindow();
        /// <summary>
        /// These statics are shared by every instance of this control; dtstarttime and dtendtime
        /// carry the query month from the UI thread to the worker threads.
        /// </summary>
        public static DateTime dtstarttime = new DateTime();
        public static DateTime dtendtime = new DateTime();
        public static DateTime NewDatetiem = new DateTime();
        public static DateTime OldDatetiem = new DateTime();

        #region 添加JOIN

        /// <summary>
        /// ListTaxationCount is what the grid shows during and after a query; rows are only ever
        /// added on the UI thread through Dispatcher.Invoke.
        /// </summary>
        ObservableCollection<TaxationCountClass> ListTaxationCount = new ObservableCollection<TaxationCountClass>();
        List<US_QYXXEntity> ListQyxx = new List<US_QYXXEntity>();
        /// <summary>
        /// listTaxation is static and holds the cumulative per-company rows for the second export
        /// sheet; GetLoading and SelectAllPays clear it, and SelectAllPays refills and returns this
        /// same list.
        /// </summary>
        public static List<TaxationCountClass> listTaxation = new List<TaxationCountClass>();
        /// <summary>
        /// NewListQyxx keeps the filtered, sorted company list of the last query so export can
        /// compute cumulative totals for exactly those companies.
        /// </summary>
        public List<US_QYXXEntity> NewListQyxx = new List<US_QYXXEntity>();
        ObservableCollection<EnterpriseReportStatusEntity> ListDeclaration = new ObservableCollection<EnterpriseReportStatusEntity>();
        /// <summary>
        /// 加载企业税款
        /// </summary>
        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // With no companies there is nothing to initialize and the tab stays open.
                if (ListQyxx != null && ListQyxx.Count>0)
                {
                    Common.CompanylistOrderByPinYin(ListQyxx);
                    // Sorts the companies by pinyin and runs batch initialization; any result
                    // other than Success closes this tab instead of leaving a half-initialized
                    // view.
                    BatchDataStaus ListTemp = Common.BatchInfoInit(ListQyxx);
                    if (ListTemp != BatchDataStaus.Success)
                    {
                        Common.CloseTabItemByUserControl(this);
                        return;

                    }
                }
                return;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        private void GetLoading()
        {
            try
            {
                // Every query starts from an empty grid and zero totals, so a query rejected by
                // the checks below leaves nothing from the previous run on screen.
                ListTaxationCount.Clear();
                listTaxation.Clear();
                ZZS_HJ.Text = "0.00";
                SDSNB_HJ.Text = "0.00";
                SDSYJB_HJ.Text = "0.00";
                XFS_HJ.Text = "0.00";
                WHSYJSF_HJ.Text = "0.00";
                ReportDataGrid.ItemsSource = null;
                List<US_QYXXEntity> ListQyxxtemp = new List<US_QYXXEntity>();
                // A blank search box means no name filter and the whole ListQyxx is used.
                if (!string.IsNullOrWhiteSpace(tbqymc.Text))
                {
                    // Substring match on either QYMC or QYSH with the trimmed text, skipping null
                    // fields; typing part of a tax number such as "1234" keeps every company whose
                    // QYSH contains "1234".
                    ListQyxxtemp = ListQyxx.Where(p => (p.QYMC != null && p.QYMC.Contains(tbqymc.Text.Trim())) || (p.QYSH != null && p.QYSH.Contains(tbqymc.Text.Trim()))).ToList();
                    if (ListQyxxtemp == null || ListQyxxtemp.Count == 0)
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message, "您当前输入的企业名称或税号不存在，请核对后再试！", "温馨提示");
                        return;
                    }
                }
                else
                {                             
                    ListQyxxtemp = ListQyxx;
                }
                // A blank start month ends the query silently without a message; text that cannot
                // be parsed throws, and the catch rethrows it.
                if (!string.IsNullOrEmpty(StartTime.Text))
                {
                    DateTime dt = Convert.ToDateTime(StartTime.Text);
                    // Stored in the static field because DataBinding, on the worker thread, builds
                    // its date range and month key from it.
                    dtstarttime = dt;
                }
                else
                {
                    return;
                }
                // Any type other than index 0 keeps only companies whose trimmed QYBZZD_2 equals
                // the selected key, such as "3"; companies with a blank QYBZZD_2 are dropped.
                if (ComboBoxNSRLX.SelectedIndex != 0)
                {
                    ListQyxxtemp = ListQyxxtemp.Where(p =>(!string.IsNullOrWhiteSpace(p.QYBZZD_2))&&(p.QYBZZD_2.Trim() == (ComboBoxNSRLX.SelectedValue as string).Trim())).ToList();
                }
                // Reached when the type filter removes every company, or when ListQyxx itself is
                // empty.
                if (ListQyxxtemp.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message, "亲爱的用户，未查询到缴款数据!", "温馨提示");
                    return;
                }
                // The sorted result replaces the filtered list, so grid order and the ID numbers
                // DataBinding assigns follow the pinyin order.
                ListQyxxtemp=Common.CompanylistOrderByPinYin(ListQyxxtemp);
           
                NewListQyxx = ListQyxxtemp;
                // The totals are computed off the UI thread; DataBinding touches controls only
                // through Dispatcher.Invoke, and the captured ListQyxxtemp is the same list as
                // NewListQyxx.
                Thread thread = new Thread(() =>
                {
                     DataBinding(ListQyxxtemp);
                });
                thread.IsBackground = true;
                thread.Start();

                // The progress window is created and shown after the thread has started; the
                // worker drives its progress and closes it on error.
                this.Load = new ReportLoadingWindow(true);
                Load.Show();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }


    

        #region 填充Datagrid

        /// <summary>
        /// 导出汇总表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ReportOut_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Export requires a previous query that produced at least one row, because sheet
                // one is copied from the grid.
                if (ReportDataGrid.Items.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message, "没有要导出的数据！", "温馨提示");
                    return;
                }
                // The suggested file name is the start month as six digits, year then month,
                // followed by " 税款统计".
                string qzsj = Convert.ToDateTime(StartTime.Text).ToString("yyyyMM");
                string tbname = qzsj + " 税款统计";
                // A blank path leaves nothing to do, so no thread or progress window is started.
                string path = Common.ExcelGetSavePath(tbname);
                if (!string.IsNullOrWhiteSpace(path))
                {
                    
                    // The workbook is built and saved on a background thread; OutPutExcel disables
                    // the query buttons itself and re-enables them when it finishes or fails.
                    Thread thread = new Thread(() => OutPutExcel(path));
                    thread.IsBackground = true;
                    thread.Start();
                    this.Load = new ReportLoadingWindow(true);
                    Load.Show();
                }

            }
            catch (Exception Ex)
            {
                // Exceptions raised here on the UI thread re-enable both buttons before
                // propagating.
                this.BtQuery.IsEnabled = true;
                btnBatchDeclarationList.IsEnabled = true;
                throw Ex;
            }
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="path">文件地址</param>
        private void OutPutExcel(string path)
        {
            string qzsj = "";
            string qzsj1 = "";
            // The start month is read once on the UI thread in two formats for the sheet names,
            // and both buttons are disabled until the success or failure handler below re-enables
            // them.
            this.Dispatcher.Invoke(new Action(() =>
                {
                    this.BtQuery.IsEnabled = false;
                    btnBatchDeclarationList.IsEnabled = false;
                    qzsj = Convert.ToDateTime(this.StartTime.Text).ToString("yyyyMM");
                    qzsj1 = Convert.ToDateTime(this.StartTime.Text).ToString("yy年MM月");
                }));
            try
            {
                // The keys "1" and "2" select the layout in the switch below, and the values
                // become the names of the cloned sheets.
                Dictionary<string, string> Sheets = new Dictionary<string, string>();
                string Sheet_1 = qzsj + "税款统计";
                string Sheet_2 = "截止" + qzsj1+"已缴纳税款合计";
                Sheets.Add("1", Sheet_1);
                Sheets.Add("2", Sheet_2);
                HSSFWorkbook workbook_97_2003 = null;
                XSSFWorkbook workbook_2007 = null;
                ICellStyle cellstyle = null;
                ICellStyle totalcellstyle = null;
                IFont font = null;

                if (string.IsNullOrWhiteSpace(path) == false)
                {
                    // The saved file's extension picks the NPOI format: HSSF for .xls and XSSF for
                    // .xlsx, each loaded from the matching template under ExcelTemplate\GYReport
                    // in the application folder.
                    switch (Path.GetExtension(path))
                    {
                        case ".xls":
                            workbook_97_2003 = Common.ExcelOpen_97_2003(AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate" + @"\" + @"GYReport\导出模板.xls");
                            // One header style, one font and one data style are created per
                            // workbook and shared by both sheets, so settings made for sheet one
                            // carry over to sheet two.
                            cellstyle = workbook_97_2003.CreateCellStyle();
                            font = workbook_97_2003.CreateFont();
                            totalcellstyle = workbook_97_2003.CreateCellStyle();
                            break;
                        case ".xlsx":
                            workbook_2007 = Common.ExcelOpen_2007(AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate" + @"\" + @"GYReport\导出模板.xlsx");
                            cellstyle = workbook_2007.CreateCellStyle();
                            font = workbook_2007.CreateFont();
                            totalcellstyle = workbook_2007.CreateCellStyle();
                            break;
                        default:
                            break;
                    }

                    // Each CloneSheet(0) copies the template sheet and appends it, so with a
                    // one-sheet template the clones land at indexes 1 and 2, which is what
                    // SetSheetName(index, ...) relies on.
                    int index = 1;
                    foreach (var item in Sheets)
                    {
                        ISheet sheet = null;
                        if (workbook_97_2003 != null)
                        {
                            sheet = workbook_97_2003.CloneSheet(0);
                            workbook_97_2003.SetSheetName(index, item.Value);
                            index++;
                        }
                        else
                        {
                            sheet = workbook_2007.CloneSheet(0);
                            workbook_2007.SetSheetName(index, item.Value);
                            index++;
                        }

                        // The key picks the layout: "1" is the month's grid and "2" is the
                        // cumulative totals.
                        switch (item.Key.Trim())
                        {
                            case "1":
                                #region 第一页结算
                                #region 设置列宽
                                // NPOI column widths are in 1/256 of a character, so 1280 is 5
                                // characters, 5120 is 20, 8960 is 35 and 6400 is 25.
                                sheet.SetColumnWidth(0, (int)(1280));
                                sheet.SetColumnWidth(1, (int)(5120));
                                sheet.SetColumnWidth(2, (int)(8960));
                                sheet.SetColumnWidth(3, (int)(4608));
                                sheet.SetColumnWidth(4, (int)(5120));
                                sheet.SetColumnWidth(5, (int)(5120));
                                sheet.SetColumnWidth(6, (int)(5120));
                                sheet.SetColumnWidth(7, (int)(5120));
                                sheet.SetColumnWidth(8, (int)(5120));
                                sheet.SetColumnWidth(9, (int)(6400));
                                #endregion 设置列宽

                                #region 设置标题样式
                                //设置标题样式
                                //标题栏
                                font.Boldweight = short.MaxValue;
                                // The header style is centered both ways, has thin borders on all
                                // four sides, wraps text and uses the bold font.
                                cellstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                                cellstyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                cellstyle.BorderBottom = BorderStyle.Thin;
                                cellstyle.BorderLeft = BorderStyle.Thin;
                                cellstyle.BorderRight = BorderStyle.Thin;
                                cellstyle.BorderTop = BorderStyle.Thin;
                                cellstyle.WrapText = true;
                                cellstyle.SetFont(font);

                                //设置内容行样式
                                totalcellstyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                totalcellstyle.BorderBottom = BorderStyle.Thin;
                                totalcellstyle.BorderLeft = BorderStyle.Thin;
                                totalcellstyle.BorderRight = BorderStyle.Thin;
                                totalcellstyle.BorderTop = BorderStyle.Thin;
                                totalcellstyle.WrapText = true;
                                #endregion 设置标题样式

                                //增加两行
                                for (int i = 0; i < 2; i++)
                                {
                                    // Rows 0 and 1 hold the title and the column headers, so data
                                    // rows start at row 2.
                                    sheet.CreateRow(i);
                                    sheet.GetRow(i).CreateCell(0);
                                    sheet.GetRow(i).CreateCell(1);
                                    sheet.GetRow(i).CreateCell(2);
                                    sheet.GetRow(i).CreateCell(3);
                                    sheet.GetRow(i).CreateCell(4);
                                    sheet.GetRow(i).CreateCell(5);
                                    sheet.GetRow(i).CreateCell(6);
                                    sheet.GetRow(i).CreateCell(7);
                                    sheet.GetRow(i).CreateCell(8);
                                    sheet.GetRow(i).CreateCell(9);
                                }
                                // The title text is built inside a synchronous Dispatcher.Invoke
                                // because it reads StartTime, a control owned by the UI thread.
                                Action actiondd = null;
                                //填写标题
                                this.Dispatcher.Invoke(actiondd = () => { sheet.GetRow(0).GetCell(0).SetCellValue(Convert.ToDateTime(this.StartTime.Text).ToString("yyyyMM") + "税款统计"); });
                                // Row height is in twentieths of a point, so 20 * 30 gives a
                                // 30-point title row.
                                sheet.GetRow(0).Height = (short)(20 * 30);
                                // The title cell is merged across columns 0 to 9 so it spans all
                                // ten data columns.
                                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, 9));
                                sheet.GetRow(1).GetCell(0).SetCellValue("序号");
                                sheet.GetRow(1).GetCell(1).SetCellValue("企业税号");
                                sheet.GetRow(1).GetCell(2).SetCellValue("企业名称");
                                sheet.GetRow(1).GetCell(3).SetCellValue("缴款月份");
                                sheet.GetRow(1).GetCell(4).SetCellValue("增值税");
                                sheet.GetRow(1).GetCell(5).SetCellValue("消费税");
                                sheet.GetRow(1).GetCell(6).SetCellValue("企业所得税（月季报）");
                                sheet.GetRow(1).GetCell(7).SetCellValue("文化事业建设费");
                                sheet.GetRow(1).GetCell(8).SetCellValue("企业所得税（年报）");
                                sheet.GetRow(1).GetCell(9).SetCellValue("合计");
                                
                                sheet.GetRow(0).GetCell(0).CellStyle = cellstyle;
                                for (int i = 0; i < 10; i++)
                                {
                                    sheet.GetRow(1).GetCell(i).CellStyle = cellstyle;
                                }


                                ObservableCollection<TaxationCountClass> Tax = null;
                                // The grid's ItemsSource is the ListTaxationCount collection
                                // filled by DataBinding, so sheet one reproduces the grid rows,
                                // including their ID numbering and order.
                                this.Dispatcher.Invoke(new Action(() => { Tax = this.ReportDataGrid.ItemsSource as ObservableCollection<TaxationCountClass>; }));
                                Action action = null;

                                for (int i = 0; i < Tax.Count; i++)
                                {
                                    sheet.CreateRow(i + 2);
                                    for (int j = 0; j < 10; j++)
                                    {
                                        sheet.GetRow(i + 2).CreateCell(j);
                                    }
                                    // Amounts are written as the row's strings. Column 3 is filled
                                    // inside a synchronous Dispatcher.Invoke, so the captured loop
                                    // variable i still names this row when the lambda runs.
                                    sheet.GetRow(i + 2).GetCell(0).SetCellValue(Tax[i].ID);
                                    sheet.GetRow(i + 2).GetCell(1).SetCellValue(Tax[i].QYSH);
                                    sheet.GetRow(i + 2).GetCell(2).SetCellValue(Tax[i].QYMC);
                                    //填写缴款月份
                                    this.Dispatcher.Invoke(action = () => { sheet.GetRow(i + 2).GetCell(3).SetCellValue(Convert.ToDateTime(this.StartTime.Text).ToString("yyyy-MM")); });
                                    sheet.GetRow(i + 2).GetCell(4).SetCellValue(Tax[i].ZZS);
                                    sheet.GetRow(i + 2).GetCell(5).SetCellValue(Tax[i].XFS);
                                    sheet.GetRow(i + 2).GetCell(6).SetCellValue(Tax[i].SDSYJB);
                                    sheet.GetRow(i + 2).GetCell(7).SetCellValue(Tax[i].WHSYJSF);
                                    sheet.GetRow(i + 2).GetCell(8).SetCellValue(Tax[i].SDSNB);
                                    sheet.GetRow(i + 2).GetCell(9).SetCellValue(Tax[i].HJ);
                                    // Every data cell, including the text columns, gets the
                                    // bordered data style.
                                    sheet.GetRow(i + 2).GetCell(0).CellStyle = totalcellstyle;
                                    sheet.GetRow(i + 2).GetCell(1).CellStyle = totalcellstyle;
                                    sheet.GetRow(i + 2).GetCell(2).CellStyle = totalcellstyle;
                                    sheet.GetRow(i + 2).GetCell(3).CellStyle = totalcellstyle;
                                    sheet.GetRow(i + 2).GetCell(4).CellStyle = totalcellstyle;
                                    sheet.GetRow(i + 2).GetCell(5).CellStyle = totalcellstyle;
                                    sheet.GetRow(i + 2).GetCell(6).CellStyle = totalcellstyle;
                                    sheet.GetRow(i + 2).GetCell(7).CellStyle = totalcellstyle;
                                    sheet.GetRow(i + 2).GetCell(8).CellStyle = totalcellstyle;
                                    sheet.GetRow(i + 2).GetCell(9).CellStyle = totalcellstyle; 
                                }
                                break;
                                #endregion 第一页结算
                            case "2":
                                #region 第二页结算
                                #region 设置列宽
                                // The cumulative sheet has eight columns: the three identity
                                // columns and five per-tax totals.
                                sheet.SetColumnWidth(0, (int)(1280));
                                sheet.SetColumnWidth(1, (int)(5120));
                                sheet.SetColumnWidth(2, (int)(8960));
                                sheet.SetColumnWidth(3, (int)(6400));
                                sheet.SetColumnWidth(4, (int)(6400));
                                sheet.SetColumnWidth(5, (int)(6400));
                                sheet.SetColumnWidth(6, (int)(6400));
                                sheet.SetColumnWidth(7, (int)(6400));
                                #endregion 设置列宽

                                #region 设置标题样式
                                //设置标题样式
                                //标题栏
                                font.Boldweight = short.MaxValue;
                                // The shared style objects get the same settings again; because
                                // they are shared, both sheets end up with identical header and
                                // data styles.
                                cellstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                                cellstyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                cellstyle.BorderBottom = BorderStyle.Thin;
                                cellstyle.BorderLeft = BorderStyle.Thin;
                                cellstyle.BorderRight = BorderStyle.Thin;
                                cellstyle.BorderTop = BorderStyle.Thin;
                                cellstyle.WrapText = true;
                                cellstyle.SetFont(font);

                                //设置内容行样式
                                totalcellstyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                totalcellstyle.BorderBottom = BorderStyle.Thin;
                                totalcellstyle.BorderLeft = BorderStyle.Thin;
                                totalcellstyle.BorderRight = BorderStyle.Thin;
                                totalcellstyle.BorderTop = BorderStyle.Thin;
                                totalcellstyle.WrapText = true;
                                #endregion 设置标题样式

                                //增加两行
                                for (int i = 0; i < 2; i++)
                                {
                                    sheet.CreateRow(i);
                                    sheet.GetRow(i).CreateCell(0);
                                    sheet.GetRow(i).CreateCell(1);
                                    sheet.GetRow(i).CreateCell(2);
                                    sheet.GetRow(i).CreateCell(3);
                                    sheet.GetRow(i).CreateCell(4);
                                    sheet.GetRow(i).CreateCell(5);
                                    sheet.GetRow(i).CreateCell(6);
                                    sheet.GetRow(i).CreateCell(7);
                                }
                                Action actiontitle = null;
                                //填写标题
                                this.Dispatcher.Invoke(actiontitle = () => { sheet.GetRow(0).GetCell(0).SetCellValue("截止" + Convert.ToDateTime(this.StartTime.Text).ToString("yyyy年MM月") + "已缴纳税款合计"); });
                                // The title row gets the same 30-point height and 0-to-9 merge as
                                // sheet one.
                                sheet.GetRow(0).Height = (short)(20 * 30);
                                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, 9));
                                sheet.GetRow(1).GetCell(0).SetCellValue("序号");
                                sheet.GetRow(1).GetCell(1).SetCellValue("企业税号");
                                sheet.GetRow(1).GetCell(2).SetCellValue("企业名称");
                                sheet.GetRow(1).GetCell(3).SetCellValue("增值税合计");
                                sheet.GetRow(1).GetCell(4).SetCellValue("消费税合计");
                                sheet.GetRow(1).GetCell(5).SetCellValue("企业所得税（月季报）合计");
                                sheet.GetRow(1).GetCell(6).SetCellValue("文化事业建设费合计");
                                sheet.GetRow(1).GetCell(7).SetCellValue("企业所得税（年报）合计");

                                sheet.GetRow(0).GetCell(0).CellStyle = cellstyle;
                                for (int i = 0; i < 8; i++)
                                {
                                    sheet.GetRow(1).GetCell(i).CellStyle = cellstyle;
                                }
                                // The cumulative totals are computed now, on this export thread,
                                // through SelectAllPays for NewListQyxx, and the result replaces
                                // the static listTaxation; this also drives the progress window.
                                listTaxation = SelectAllqyxx();
                                if (listTaxation != null && listTaxation.Count > 0)
                                {
                                    // Each returned row becomes sheet row i + 2, below the title
                                    // and headers, in the order the companies were queried.
                                    for (int i = 0; i < listTaxation.Count; i++)
                                    {
                                        sheet.CreateRow(i + 2);
                                        for (int j = 0; j < 10; j++)
                                        {
                                            sheet.GetRow(i + 2).CreateCell(j);
                                        }
                                        // ID here is the position among companies with a non-blank
                                        // BYZD_4, so it can differ from the ID of the same company
                                        // on sheet one.
                                        sheet.GetRow(i + 2).GetCell(0).SetCellValue(listTaxation[i].ID);
                                        sheet.GetRow(i + 2).GetCell(1).SetCellValue(listTaxation[i].QYSH);
                                        sheet.GetRow(i + 2).GetCell(2).SetCellValue(listTaxation[i].QYMC);
                                        sheet.GetRow(i + 2).GetCell(3).SetCellValue(listTaxation[i].ZZS);
                                        sheet.GetRow(i + 2).GetCell(4).SetCellValue(listTaxation[i].XFS);
                                        sheet.GetRow(i + 2).GetCell(5).SetCellValue(listTaxation[i].SDSYJB);
                                        sheet.GetRow(i + 2).GetCell(6).SetCellValue(listTaxation[i].WHSYJSF);
                                        sheet.GetRow(i + 2).GetCell(7).SetCellValue(listTaxation[i].SDSNB);
                                        for (int j = 0; j < 8; j++)
                                        {
                                            sheet.GetRow(i + 2).GetCell(j).CellStyle = totalcellstyle;
                                        }
                                    }
                                }
                                break;
                                #endregion 第二页结算
                            default:
                                break;

                        }
                    }
                    // Hiding the template sheet at index 0 leaves only the two filled clones
                    // visible.
                    if (workbook_97_2003 != null)
                    {
                        workbook_97_2003.SetSheetHidden(0, true);
                    }
                    else
                    {
                        workbook_2007.SetSheetHidden(0, true);
                    }
                    Load.loading(1, 1);
                    // Index 1 is the first clone, so the file opens on the month sheet.
                    Common.ExcelSetSelectedSheetIndex(workbook_97_2003, workbook_2007, 1);
                    Common.ExcelSave(workbook_97_2003, workbook_2007, path);
                }
                // The success message and the button re-enable run on the UI thread, because this
                // method runs on a worker thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message, "导出Excel成功。", "温馨提示");
                    this.BtQuery.IsEnabled = true;
                    btnBatchDeclarationList.IsEnabled = true;
                }));
                // The success write-back runs only after the save and the message. On any
                // exception the failure write-back runs and the error is reported on the UI
                // thread.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款统计>点击>导出EXCEL>成功", App.SelectedQYXX.QYSH, "true", null); 
            }
            catch (Exception Ex)
            {
                // The failure write-back records the exception message before the UI is told, and
                // the progress window is closed on the UI thread.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款统计>点击>导出EXCEL>失败", App.SelectedQYXX.QYSH, "false", Ex.Message);
                this.Dispatcher.Invoke(new Action(() =>
                {
                    this.Load.Close();
                    this.BtQuery.IsEnabled = true;
                    btnBatchDeclarationList.IsEnabled = true;
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message, Ex.Message, "错误");
                }));
            }

        }
        #endregion 填充Datagrid


        /// <summary>
        /// Runs on the worker thread. For each company, Common.TaxTatolCount fills
        /// Common.dicTaxTatolCount for the range from the start month's first day to its last day.
        /// The method then takes the entry keyed first by the company's QYBZZD_1 and then by the
        /// month as yyyyMM, and appends it to the grid along with running totals. Any exception
        /// closes the progress window and shows the message.
        /// </summary>
        public void DataBinding(List<US_QYXXEntity> ListQYXX)
        {
            try
            {

                this.Dispatcher.Invoke(new Action(() =>
                    {
                        // dtendtime is set to the last day of the start month, and the grid is
                        // bound to ListTaxationCount so rows appear as they are added.
                        dtendtime = Common.LastDayOfMonth(DateTime.Parse(StartTime.Text));
                        this.BtQuery.IsEnabled = false;
                        btnBatchDeclarationList.IsEnabled = false;
                        this.ReportDataGrid.ItemsSource = this.ListTaxationCount;
                    }));

                int it = 0;
                // Resets the progress window and pauses 300 ms before the first company is
                // processed.
                Load.loading(0, 100);
                Thread.Sleep(300);

                // qssj is the month key: the start month as six digits, year then month, which
                // matches the inner dictionary's keys.
                string qssj = dtstarttime.ToString("yyyyMM");

                foreach (US_QYXXEntity item in ListQYXX)
                {
                    Common.TaxTatolCount(item, dtstarttime.ToString("yyyy-MM-dd"), dtendtime.ToString("yyyy-MM-dd"));
                    // A company with no entry for this month gets no grid row, but it still counts
                    // toward progress.
                    if (Common.dicTaxTatolCount.ContainsKey(item.QYBZZD_1))
                    {
                        Dictionary<string, TaxationCountClass> DicTxs = Common.dicTaxTatolCount[item.QYBZZD_1];
                        if (DicTxs.ContainsKey(qssj))
                        {
                            TaxationCountClass taxation = DicTxs[qssj];
                            // ID is the next row number, computed before the UI-thread add; the
                            // object comes straight from Common.dicTaxTatolCount, so that stored
                            // entry receives the ID too.
                            taxation.ID = ListTaxationCount.Count + 1;
                            this.Dispatcher.Invoke(new Action(() =>
                              {
                                  ListTaxationCount.Add(taxation);
                                  if (ListTaxationCount != null && ListTaxationCount.Count > 0)
                                  {
                                      this.ReportDataGrid.ScrollIntoView(ListTaxationCount[ListTaxationCount.Count - 1], null);
                                      // Each total is recomputed from its displayed text: parse,
                                      // add the row's amount, round and format with N2. For
                                      // example "1,234.50" plus "10.005" gives 1244.505, rounded
                                      // away from zero to 1244.51 and shown as "1,244.51".
                                      // decimal.Parse accepts the group separators that N2 writes,
                                      // but a row amount that does not parse throws into the
                                      // catch.
                                      ZZS_HJ.Text = (Math.Round(decimal.Parse(ZZS_HJ.Text) + decimal.Parse(taxation.ZZS), 2, MidpointRounding.AwayFromZero)).ToString("N2");
                                      SDSNB_HJ.Text = (Math.Round(decimal.Parse(SDSNB_HJ.Text) + decimal.Parse(taxation.SDSNB), 2, MidpointRounding.AwayFromZero)).ToString("N2");
                                      SDSYJB_HJ.Text = (Math.Round(decimal.Parse(SDSYJB_HJ.Text) + decimal.Parse(taxation.SDSYJB), 2, MidpointRounding.AwayFromZero)).ToString("N2");
                                      XFS_HJ.Text = (Math.Round(decimal.Parse(XFS_HJ.Text) + decimal.Parse(taxation.XFS), 4, MidpointRounding.AwayFromZero)).ToString("N2");
                                      WHSYJSF_HJ.Text = (Math.Round(decimal.Parse(WHSYJSF_HJ.Text) + decimal.Parse(taxation.WHSYJSF), 2, MidpointRounding.AwayFromZero)).ToString("N2");
                                  }
                              }));
                        }
                    }
                    // Progress advances once per company, with or without a row, so it reaches
                    // ListQYXX.Count at the end.
                    Load.loading(it + 1, ListQYXX.Count, 20);
                    it++;
                }
               
                // Fills the progress bar, then re-enables the grid and both buttons on the UI
                // thread.
                Load.loading(1, 1);
                this.Dispatcher.Invoke(new Action(() =>
                  {
                      this.ReportDataGrid.IsEnabled = true;
                      this.BtQuery.IsEnabled = true;
                      btnBatchDeclarationList.IsEnabled = true;
                     
                  }));

            }
            catch (Exception ex)
            {
                // On failure the progress window is closed and the message shown, both on the UI
                // thread.
                this.Dispatcher.Invoke(new Action(() =>
                    {
                        this.Load.Close();
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message, ex.Message, "错误");
                    }));
            }
        }
        /// <summary>
        /// 查询截止所选月份的已缴税款合计
        /// </summary>
        /// <returns></returns>
        public List<TaxationCountClass> SelectAllPays(List<US_QYXXEntity> QYXX)
        {
            try
            {
                // dtendtime is refreshed to the end of the StartTime month only when the box is
                // not blank; otherwise the value left by the last query is used.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    if (!string.IsNullOrWhiteSpace(StartTime.Text))
                    {
                        dtendtime = Common.LastDayOfMonth(DateTime.Parse(StartTime.Text));
                    }
                }));

                // Clears and refills the static listTaxation, so the list returned below is the
                // same shared object.
                listTaxation.Clear();
                int count = 0;
                // Resets the progress window and pauses 300 ms, as DataBinding does.
                Load.loading(0, 100);
                Thread.Sleep(300);
                foreach (var item in QYXX)
                {
                    // BYZD_4 serves as the start date of the cumulative range; companies with a
                    // blank BYZD_4 get no row but still count toward progress.
                    if (!string.IsNullOrWhiteSpace(item.BYZD_4))
                    {
                        Common.TaxTatolCount(item, item.BYZD_4, dtendtime.ToString("yyyy-MM-dd"));
                        // Each tax starts at "0.00" so the first decimal.Parse in the sums below
                        // has a value to add to, and a company with no payments still gets a row
                        // of zeros.
                        TaxationCountClass taxation = new TaxationCountClass();
                        taxation.ZZS = "0.00";
                        taxation.SDSNB = "0.00";
                        taxation.SDSYJB = "0.00";
                        taxation.WHSYJSF = "0.00";
                        taxation.XFS = "0.00";
                        taxation.QYSH = item.QYSH;
                        taxation.QYMC = item.QYMC;

                        // Only the QYBZZD_1 entry that TaxTatolCount has just filled is read;
                        // without that entry the row stays at zero.
                        if (Common.dicTaxTatolCount.ContainsKey(item.QYBZZD_1))
                        {
                            Dictionary<string, TaxationCountClass> DicTxs = Common.dicTaxTatolCount[item.QYBZZD_1];
                            if (DicTxs != null && DicTxs.Count > 0)
                            {
                                foreach (var items in DicTxs)
                                {
                                    // Month keys and the end month are compared as six-digit
                                    // integers, year then month, so every month up to and
                                    // including the end month is summed and later months are
                                    // skipped.
                                    if (!string.IsNullOrWhiteSpace(items.Key) && int.Parse(items.Key) <= int.Parse(dtendtime.ToString("yyyyMM")))
                                    {
                                        // A blank amount is skipped. Each addition is rounded to 2
                                        // places and stored as N2 text, which the next
                                        // decimal.Parse reads back including its group separators.
                                        if (!string.IsNullOrWhiteSpace(items.Value.ZZS))
                                        {
                                            taxation.ZZS = Math.Round(decimal.Parse(taxation.ZZS) + decimal.Parse(items.Value.ZZS), 2, MidpointRounding.AwayFromZero).ToString("N2");
                                        }
                                        if (!string.IsNullOrWhiteSpace(items.Value.SDSNB))
                                        {
                                            taxation.SDSNB = Math.Round(decimal.Parse(taxation.SDSNB) + decimal.Parse(items.Value.SDSNB), 2, MidpointRounding.AwayFromZero).ToString("N2");
                                        }
                                        if (!string.IsNullOrWhiteSpace(items.Value.SDSYJB))
                                        {
                                            taxation.SDSYJB = Math.Round(decimal.Parse(taxation.SDSYJB) + decimal.Parse(items.Value.SDSYJB), 2, MidpointRounding.AwayFromZero).ToString("N2");
                                        }
                                        if (!string.IsNullOrWhiteSpace(items.Value.WHSYJSF))
                                        {
                                            taxation.WHSYJSF = Math.Round(decimal.Parse(taxation.WHSYJSF) + decimal.Parse(items.Value.WHSYJSF), 2, MidpointRounding.AwayFromZero).ToString("N2");
                                        }
                                        if (!string.IsNullOrWhiteSpace(items.Value.XFS))
                                        {
                                            taxation.XFS = Math.Round(decimal.Parse(taxation.XFS) + decimal.Parse(items.Value.XFS), 2, MidpointRounding.AwayFromZero).ToString("N2");
                                        }
                                    }
                                }
                            }
                        }
                        // IDs number only the companies that got a row, starting at 1.
                        taxation.ID = listTaxation.Count + 1;
                        listTaxation.Add(taxation);
                    }
                    Load.loading(count + 1, QYXX.Count, 20);
                    count++;
                }
                    
                return listTaxation;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns an empty list when no query has set NewListQyxx; otherwise it returns the
        /// cumulative rows that SelectAllPays computes for those companies.
        /// </summary>
        public List<TaxationCountClass> SelectAllqyxx()
        {
            try
            {
                List<TaxationCountClass> TaxationCount = new List<TaxationCountClass>();
                if (NewListQyxx != null && NewListQyxx.Count > 0)
                {
                    TaxationCount = SelectAllPays(NewListQyxx);
                }
                return TaxationCount;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion 添加JOIN
    }
}
