/*
 * Loads an Excel workbook chosen by the user into one read-only DataGrid per sheet, then looks up
 * the enterprise tax numbers in a chosen column or typed into a text box and sends the results to
 * the Mibeto service to create accounts. btnImportExcel_Click builds the tabs and registers each
 * grid under a name derived from its sheet name; the Excel import handlers later find that grid
 * with FindName, so both sides must derive the name the same way. Each tax number is looked up
 * through GetQYXX, which sends an XML query and maps the reply into a US_QYXXEntity. The normal
 * handlers send all entities in one service call, while the forced handlers send them one at a
 * time and update a progress bar and text as they go.
 */
using Mibeto.KJPT.Client.MibetoService;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCCompanyBussinessManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCCompanyBussinessManage : UserControl
    {
        FileStream fs = null;

        private IWorkbook workbook;
        /// <summary>
        /// Connection string that GetExcelSheetNames passes to OleDbConnection before reading the
        /// schema table.
        /// </summary>
        string strConn = "";

        private int count;
         /// <summary>
         /// Matches the signature of DependencyObject.SetValue(DependencyProperty, object), so the
         /// forced import handlers can bind pbZXJD.SetValue to it and pass it to Dispatcher.Invoke.
         /// </summary>
         private delegate void UpdateProgressBarDelegate(System.Windows.DependencyProperty dp, Object value);

        System.Windows.Threading.DispatcherTimer t = new System.Windows.Threading.DispatcherTimer();
        public UCCompanyBussinessManage()
        {
            InitializeComponent();
        }

        

        //导入excel表格数据
        private void btnImportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Asks for a workbook, picks the NPOI reader by file extension, and rebuilds
            // tcEnterpriseDutyParagraph from scratch: old grid names are unregistered, all tabs
            // are removed, and one tab per sheet is added with a read-only grid bound to a
            // DataTable. Any exception, such as a file that is locked or not a valid workbook, is
            // caught and shown through Common.ShowSystemErrorMesssgeBoxMibeto.
            try
            {
                #region

                string excelPath = "";
                // A WinForms OpenFileDialog is used here; if the user cancels, excelPath stays
                // empty and the check below returns without changing the current tabs.
                System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
                dialog.Filter = "Excel|*.xls;*.xlsx";
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    excelPath = dialog.FileName;
                }

                #endregion

                if (string.IsNullOrEmpty(excelPath))
                {
                    return;
                }

                string strFileName = excelPath;

                FileInfo fileinfo = new FileInfo(strFileName);
                // The extension is compared exactly, so a file ending in ".XLSX" or ".XLS" matches
                // neither branch and the method ends without loading anything.
                string ReportExtension = Path.GetExtension(fileinfo.FullName);
                XSSFWorkbook xssfworkbook = null;
                HSSFWorkbook hssfworkbook = null;

                #region .xlsx

                if (ReportExtension == ".xlsx")
                {
                        // File.OpenRead returns a stream that XSSFWorkbook reads to load the whole
                        // workbook; the sheets are then read from memory.
                        xssfworkbook = new NPOI.XSSF.UserModel.XSSFWorkbook(File.OpenRead(excelPath));
                     
                    var dataSet = new DataSet();
                    // headstr maps a cell index to the DataTable column name generated for it; a
                    // null entry means that cell index has no column, and its cells are skipped.
                    string[] headstr=new string[100];
                    List<string> list=new List<string>();
                    //sheets初始化
                    foreach (TabItem item in tcEnterpriseDutyParagraph.Items)
                    {
                       // Each grid was registered under its sheet name with "$" and spaces
                       // removed, so the same transformation is applied to the tab header here.
                       // This runs before Items.Clear because the headers come from the tabs, and
                       // it must happen first because RegisterName below throws if the same name
                       // is still registered from an earlier import.
                       UnregisterName(item.Header.ToString().Replace("$", "").Trim().Replace(" ", "")); 
                    }
                    tcEnterpriseDutyParagraph.Items.Clear();
                    list.Clear();
                    //有多少个sheets就存在多少个tabitem
                    for (int j = 0; j < xssfworkbook.NumberOfSheets; j++)
                    {
                        ISheet sheet = xssfworkbook.GetSheetAt(j);

                        DataTable table = new DataTable();

                        for (int i = 0; i < sheet.PhysicalNumberOfRows; i++)
                        {
                            // index is reset for every row but only used on row 0, where it counts
                            // up from 64 so that the first cell becomes ASCII 65.
                            int index = 64;
                            IRow row = sheet.GetRow(i);

                            // Rows that GetRow returns as null are skipped. Row 0 is used both to
                            // create the columns and as an ordinary data row, so the header text
                            // appears as the first grid row and is also read by the import
                            // handlers.
                            if (row != null)
                            {
                                //根据第一行的单元格数生成该sheets的列名
                                if (i == 0)
                                {
                                    // The width of the first row decides how many columns the
                                    // sheet gets. For example, with 3 cells, index becomes 65, 66
                                    // and 67, giving columns "A", "B" and "C", and headstr[0..2]
                                    // holds those names.
                                    for (int cellIndex = 0; cellIndex < row.LastCellNum; cellIndex++)
                                    {
                                        index++;
                                        // Codes run from 65 to 122, so at most 58 columns are
                                        // created. After "Z" (90) the names continue with the
                                        // ASCII characters that follow it and then the lower-case
                                        // letters. Cells past the 58th keep a null headstr entry.
                                        if (index <= 122)
                                        {
                                            //生成ascii码为65开始的列名  
                                            ASCIIEncoding asciiEncoding = new ASCIIEncoding();//字符编码  
                                            byte[] byteArray = new byte[] { (byte)index };//字符转ascii码  
                                            //生成列名
                                            DataColumn column = new DataColumn();
                                            string colums = asciiEncoding.GetString(byteArray);
                                            column.ColumnName = colums;
                                            table.Columns.Add(column);
                                            //保存列名
                                            headstr[cellIndex] = colums;
                                        }

                                    }
                                }
                                //添加该行数据
                                DataRow dataRow = table.NewRow();

                                // Later rows may have more cells than row 0, but only cell indexes
                                // that received a column name in row 0 are copied. Each value is
                                // stored as the cell's ToString() text.
                                for (int cellIndex = 0; cellIndex < row.LastCellNum; cellIndex++)
                                {

                                    ICell cell = row.GetCell(cellIndex);

                                    if (cell != null && headstr[cellIndex] != null)
                                    {
                                        //根据上面所保存的字段对应着添加数据
                                        dataRow[headstr[cellIndex]] = cell.ToString();
                                    }
                                }
                                //添加一行
                                table.Rows.Add(dataRow);

                            }
                        }
                        //添加tabitem
                        TabItem ti = new TabItem();
                        // The tab shows the raw sheet name, and list keeps the raw names for
                        // cbSheetName. The import handlers strip "$" and spaces from the selected
                        // name themselves.
                        ti.Header = xssfworkbook.GetSheetName(j);
                        list.Add(xssfworkbook.GetSheetName(j));
                        //添加datagrid
                        DataGrid dg = new DataGrid();
                        // This name must match what btnInsertSST_Click and
                        // btnInsertSST_PowCopy_Click pass to FindName, which is the same
                        // Replace/Trim/Replace chain applied to the combo box value.
                        dg.Name = xssfworkbook.GetSheetName(j).Replace("$", "").Trim().Replace(" ", "");
                        this.RegisterName(dg.Name, dg);
                        dg.IsReadOnly = true;
                        dataSet.Tables.Add(table);
                        // The grid binds to the DataView of the table just added, which is
                        // dataSet.Tables[j] because tables are added once per sheet in order. The
                        // import handlers read rows back through this ItemsSource.
                        dg.ItemsSource = dataSet.Tables[j].DefaultView;
                        ti.Content = dg;
                        tcEnterpriseDutyParagraph.Items.Add(ti);
                    }
                    // Selects the first sheet's tab when the workbook has at least one sheet.
                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    { tcEnterpriseDutyParagraph.SelectedIndex = 0; }
                    // Replaces the combo box list with this workbook's sheet names, so any earlier
                    // selection refers to the new list.
                    cbSheetName.ItemsSource = list;


                }

                #endregion

                #region .xls

                // Same flow as the .xlsx branch, using HSSFWorkbook for the older binary format.
                // Here the tab header is trimmed, and the first row's cells are read to create
                // columns before the row null check.
                if (ReportExtension == ".xls")
                {
                 hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(excelPath));
                     
                     var dataSet = new DataSet();
                     string[] headstr = new string[100];
                     List<string> list = new List<string>();
                     //sheets初始化
                     foreach (TabItem item in tcEnterpriseDutyParagraph.Items)
                     {
                         UnregisterName(item.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                     }
                     tcEnterpriseDutyParagraph.Items.Clear();
                     list.Clear();
                     //有多少个sheets就存在多少个tabitem
                     for (int j = 0; j < hssfworkbook.NumberOfSheets; j++)
                     {
                         ISheet sheet = hssfworkbook.GetSheetAt(j);

                         DataTable table = new DataTable();

                         for (int i = 0; i < sheet.PhysicalNumberOfRows; i++)
                         {
                             int index = 64;
                             IRow row = sheet.GetRow(i);

                             //根据第一行的单元格数生成该sheets的列名
                             if (i == 0)
                             {
                                 for (int cellIndex = 0; cellIndex < row.LastCellNum; cellIndex++)
                                 {
                                     index++;
                                     if (index <= 122)
                                     {
                                         //生成ascii码为65开始的列名  
                                         ASCIIEncoding asciiEncoding = new ASCIIEncoding();//字符编码  
                                         byte[] byteArray = new byte[] { (byte)index };//字符转ascii码  
                                         //生成列名
                                         DataColumn column = new DataColumn();
                                         string colums = asciiEncoding.GetString(byteArray);
                                         column.ColumnName = colums;
                                         table.Columns.Add(column);
                                         //保存列名
                                         headstr[cellIndex] = colums;
                                     }

                                 }
                             }
                             if (row != null)
                             {
                                 //添加该行数据
                                 DataRow dataRow = table.NewRow();

                                 for (int cellIndex = 0; cellIndex < row.LastCellNum; cellIndex++)
                                 {

                                     ICell cell = row.GetCell(cellIndex);

                                     if (cell != null && headstr[cellIndex] != null)
                                     {
                                         //根据上面所保存的字段对应着添加数据
                                         dataRow[headstr[cellIndex]] = cell.ToString();
                                     }
                                 }
                                 //添加一行
                                 table.Rows.Add(dataRow);
                             }
                         }
                         //添加tabitem
                         TabItem ti = new TabItem();
                         ti.Header = hssfworkbook.GetSheetName(j).Trim();
                         list.Add(hssfworkbook.GetSheetName(j));
                         //添加datagrid
                         DataGrid dg = new DataGrid();
                         dg.Name = hssfworkbook.GetSheetName(j).Replace("$", "").Trim().Replace(" ", "");
                         this.RegisterName(dg.Name, dg);
                         dg.IsReadOnly = true;
                         dataSet.Tables.Add(table);
                         dg.ItemsSource = dataSet.Tables[j].DefaultView;
                         ti.Content = dg;
                         tcEnterpriseDutyParagraph.Items.Add(ti);

                     }
                     if (tcEnterpriseDutyParagraph.Items.Count > 0)
                     { tcEnterpriseDutyParagraph.SelectedIndex = 0; }
                     cbSheetName.ItemsSource = list;
                
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Errors from either branch end up here, so a failure partway through can leave
                // only some sheets' tabs in place.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

       

        /// <summary>
        /// Reads the tax numbers from one column of the chosen sheet's grid, looks each distinct
        /// number up with GetQYXX, and sends every entity that was found to InsertAndUpdateQYXX in
        /// a single call. Numbers that the lookup did not find are listed in the success message.
        /// </summary>
        private void btnInsertSST_Click(object sender, RoutedEventArgs e)
        {
            var loadlingWindow = new LoadlingWindow("数据导入中…");
            try
            {
                //下载企业登记信息  
                loadlingWindow.Show();
                loadlingWindow.Topmost = true;
                // The loading window is shown before validation, so each early return closes it
                // before showing the prompt.
                if (cbSheetName.SelectedIndex == -1)
                {
                    loadlingWindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }

                if (string.IsNullOrEmpty(txtColumnNumber.Text.Trim()))
                {
                    loadlingWindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请输入企业税号所在Sheet的列号，从1开始");
                    return;
                }

                List<string> lisString = new List<string>(); //不存在的企业税号
                // The user enters a 1-based column number, for example "3" gives column index 2
                // ("C"). Text that is not a number makes Convert.ToInt32 throw, and the outer
                // catch shows the generic failure message.
                int qysh = Convert.ToInt32(txtColumnNumber.Text) - 1;
                List<US_QYXXEntity> lisQyxx = new List<US_QYXXEntity>();
                // Finds the grid registered by btnImportExcel_Click using the same name
                // transformation. If no sheet of that name is loaded, FindName returns null and
                // the cast chain throws into the catch.
                DataView dv = (FindName(cbSheetName.SelectedValue.ToString().Replace("$", "").Trim().Replace(" ", "")) as DataGrid).ItemsSource as DataView;
                List<string> lisQyshDis = new List<string>();
                for (int i = 0; i < dv.Table.Rows.Count; i++)
                {
                    // Reads the DataView's underlying table, not the view, so any sorting or
                    // filtering in the grid does not matter. Because row 0 is the sheet's first
                    // row, its text is also looked up. Empty cells give DBNull, whose ToString()
                    // is an empty string.
                    lisQyshDis.Add(dv.Table.Rows[i][qysh].ToString());
                }

                //Excel中企业税号为去重字段
                lisQyshDis = lisQyshDis.Distinct().ToList();
                foreach (var item in lisQyshDis)
                {
                    // Each number makes one synchronous service round trip. Numbers that do not
                    // get return code "100" are added to lisString and yield null.
                    var qyxx = GetQYXX(item, ref lisString);
                    if (qyxx != null)
                    {
                        lisQyxx.Add(qyxx);
                    }

                }
                // If no number was found, the window closes with no message and the service is not
                // called.
                if (lisQyxx.Count == 0)
                {
                    loadlingWindow.Close();
                    return;
                }
                bool bo = false;
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // All found entities go to the service in one call. The boolean it returns
                    // decides whether a success message is shown; false produces no message at
                    // all.
                    bo = client.InsertAndUpdateQYXX(App.loginResultEntity.userEntity, lisQyxx.ToArray(), App.YhglGUID);
                }
                loadlingWindow.Close();
                if (bo)
                {
                    if (lisString.Count == 0)
                    { Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导入数据并生成帐号成功。"); }
                    else
                    {
                        string strString = "";
                        foreach (var item in lisString)
                        {
                            strString += item + Environment.NewLine;
                        }
                        // Lists each tax number that was not found on its own line after the
                        // success text.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "除以下税号外导入成功！" + strString);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, whether from the lookup, the XML parse or the service, ends the
                // whole import with a generic message and no detail.
                loadlingWindow.Close();
                Common.ShowMesssgeBoxMibeto("数据导入失败！");
            }
        }
        /// <summary>
        /// 强制导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertSST_PowCopy_Click(object sender, RoutedEventArgs e)
        {
            // Forced import: after confirmation, each distinct tax number from the chosen column
            // is looked up and, if found, sent alone to InsertAndUpdateQYXXWithPower. Failures are
            // recorded per number, so one bad number does not stop the rest.
            var loadlingWindow = new LoadlingWindow("数据导入中…");
            string errstr = null;
            try
            {
                // The confirmation comes before loadlingWindow.Show, so choosing NO returns with
                // nothing to close.
                if (Common.ShowConfirmMesssgeBoxMibeto("强制建立账号，如果已经存在的账号将被删除！请确认是否继续执行。") == MibetoMessageResult.NO)
                {
                    return;
                }

                //下载企业登记信息  
                loadlingWindow.Show();
                loadlingWindow.Topmost = true;
                if (cbSheetName.SelectedIndex == -1)
                {
                    loadlingWindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }

                if (string.IsNullOrEmpty(txtColumnNumber.Text.Trim()))
                {
                    loadlingWindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请输入企业税号所在Sheet的列号，从1开始");
                    return;
                }

                List<string> lisString = new List<string>(); //不存在的企业税号
                List<string> lisString_2 = new List<string>(); //导入失败的企业税号
                int qysh = Convert.ToInt32(txtColumnNumber.Text) - 1;
                List<US_QYXXEntity> lisQyxx = new List<US_QYXXEntity>();

                bool bo = false;
                bool firstbo = false;

                // Same grid lookup as btnInsertSST_Click; the sheet name must pass through the
                // same transformation used when the grid was registered.
                DataView dv = (FindName(cbSheetName.SelectedValue.ToString().Replace("$", "").Trim().Replace(" ", "")) as System.Windows.Controls.DataGrid).ItemsSource as DataView;
                //保存需要插入的qysh
                List<string> list = new List<string>();
                for (int q = 0; q < dv.Table.Rows.Count; q++)
                {
                    // Unlike the normal import, values are trimmed here before Distinct, so
                    // numbers that differ only in surrounding spaces are looked up once.
                    list.Add(dv.Table.Rows[q][qysh].ToString().Trim());
                }
                // Bound to the progress bar's SetValue so it can be queued through
                // Dispatcher.Invoke with a priority.
                UpdateProgressBarDelegate updatePbDelegate = new UpdateProgressBarDelegate(pbZXJD.SetValue);

                //Excel中企业税号为去重字段
                list = list.Distinct().ToList<string>();
                int InertIngNUM = 0;
                // The bar's range is the count of distinct numbers. For 5 numbers, the third item
                // sets Value to 4 and the text to "3/5"; on the last item the value 6 is above
                // Maximum, and RangeBase coerces it to 5.
                pbZXJD.Maximum = (double)(list.Count);
                pbZXJD.Value = 0;
                foreach (var item in list)
                {
                    try
                    {
                        InertIngNUM = InertIngNUM + 1;
                        // This runs on the UI thread inside a blocking loop. Invoking at
                        // Background priority makes the dispatcher process higher-priority work
                        // first, such as rendering, so the bar and text can repaint between
                        // service calls.
                        this.Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { RangeBase.ValueProperty, Convert.ToDouble(InertIngNUM + 1) });
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            tbZXJD.Text = "执行进度：" + InertIngNUM.ToString() + "/" + list.Count;

                        }));
                        // Each number makes its own lookup; not-found numbers collect in
                        // lisString, while exceptions are handled by the per-item catch below.
                        var qyxx = GetQYXX(item, ref lisString);
                        if (qyxx != null)
                        {
                            // firstbo records that at least one lookup returned an entity. It
                            // decides between the failure message and the summary at the end.
                            if (firstbo == false)
                            { firstbo = true; }

                            // The list holds exactly one entity per call and is cleared
                            // afterwards, so lisQyxx[0] is always the current entity when the call
                            // returns false.
                            lisQyxx.Add(qyxx);
                            using (var client = Common.GenerateMibetoServiceClient())
                            {
                                bo = client.InsertAndUpdateQYXXWithPower(App.loginResultEntity.userEntity, lisQyxx.ToArray(), App.YhglGUID);
                            }
                            if (bo == false)
                            { lisString_2.Add(lisQyxx[0].QYSH); }
                            lisQyxx.Clear();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A thrown lookup or service call marks only this number as failed and
                        // moves on to the next one.
                        lisString_2.Add(item);
                        continue;
                    }
                }
                loadlingWindow.Close();
                // When no lookup succeeded, the generic failure message is shown and the collected
                // not-found numbers are not listed.
                if (firstbo == false)
                {
                    Common.ShowMesssgeBoxMibeto("数据导入失败！");
                    return;
                }
                else
                {
                    string strString = "";
                    foreach (var item in lisString)
                    {
                        strString += item + Environment.NewLine;
                    }
                    // Starting from null is harmless because string concatenation treats null as
                    // empty; IsNullOrEmpty below covers both the null and empty cases.
                    string strString_2 = null;
                    foreach (var item in lisString_2)
                    {
                        strString_2 += item + Environment.NewLine;
                    }
                    if (!string.IsNullOrEmpty(strString) || !string.IsNullOrEmpty(strString_2))
                    {
                        // Not-found numbers are listed first, followed by numbers whose insert
                        // failed or threw, in one message.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "除以下税号外导入成功！" + Environment.NewLine + strString + strString_2);
                    }
                    else { Common.ShowMesssgeBoxMibeto("导入数据并生成帐号成功。"); }
                }
            }
            catch (Exception ex)
            {
                loadlingWindow.Close();
                // errstr is only assigned null in this method, so this shows the generic text
                // followed by a line break.
                Common.ShowMesssgeBoxMibeto("数据导入失败！" + Environment.NewLine + errstr);
            }
        }



        /// <summary>
        /// 按输入的企业税号导入企业信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertSST_Click_user(object sender, RoutedEventArgs e)
        {
            // Takes tax numbers typed into txtInputNumber, separated by ";", looks each one up,
            // and sends all found entities to InsertAndUpdateQYXXAndBCWZAndQymc together with a
            // data-source value and a user-type value.
            var loadlingWindow = new LoadlingWindow("数据导入中…");
            try
            {
                loadlingWindow.Show();
                loadlingWindow.Topmost = true;
                List<US_QYXXEntity> lisQyxx_bla1 = new List<US_QYXXEntity>();

                // Parts are not trimmed, so "a; b" looks up " b" with its leading space. An empty
                // box gives one empty part, which is still looked up.
                string QYSH = txtInputNumber.Text;
                //用；进行切割
                string[] ddtime = QYSH.Split(';');
                //税号的个数
                int len = ddtime.Length;
                // Defaults: YHLX 1 unless DLMC is checked, and SJLY 3 unless InputNumber holds one
                // of the values listed in the prompt.
                int YHLX = 1;
                short SJLY = 3;

                List<string> lisString_3 = new List<string>(); //输入的企业税号

                for (int i = 0; i < len; i++)
                {
                    lisString_3.Add(ddtime[i]);
                }
                lisString_3 = lisString_3.Distinct().ToList();
                foreach (var item in lisString_3)
                {
                    // This overload shows a message box for each number that is not found instead
                    // of collecting them, so several misses mean several modal prompts during the
                    // import.
                    var qyxx = GetQYXX(item);
                    if (qyxx != null)
                    {
                        lisQyxx_bla1.Add(qyxx);
                    }

                }
                // Nothing found: the window closes silently and the service is not called.
                if (lisQyxx_bla1.Count == 0)
                {
                    loadlingWindow.Close();
                    return;
                }

                if (DLMC.IsChecked.Value)
                {
                    YHLX = 0;
                }

                //数据来源不为空时进行校验
                if (this.InputNumber.Text != "")
                {
                    // Any text other than "1", "2" or "3" only shows the prompt; execution
                    // continues and SJLY keeps its default of 3.
                    if (InputNumber.Text != "1" && InputNumber.Text != "2" && InputNumber.Text != "3")
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "（请选择以下条件  1:只保存到本地Access数据库中，2：只保存到服务端Oracle数据库中，3：同时保存到本地Access数据库与服务端0racle数据库中）");
                    }
                    else
                    {
                        SJLY = Convert.ToInt16(InputNumber.Text);
                    }
                }

                bool bo = false;
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The service receives all entities in one call along with SJLY and YHLX. A
                    // false result closes the window with no message.
                    bo = client.InsertAndUpdateQYXXAndBCWZAndQymc(App.loginResultEntity.userEntity, lisQyxx_bla1.ToArray(), App.YhglGUID, SJLY, YHLX);
                }
                loadlingWindow.Close();
                if (bo)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导入数据并生成帐号成功。");

                }
            }
            catch (Exception ex)
            {
                loadlingWindow.Close();
                // Unlike the Excel import handlers, this one shows the exception through the
                // system error box.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 强制导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertSST_PowCopy_Click_user(object sender, RoutedEventArgs e)
        {
            // Forced import for typed tax numbers: the numbers are trimmed and made distinct, then
            // each one is looked up and sent alone to InsertAndUpdateQYXXWithPower, with progress
            // and per-number failures tracked as in btnInsertSST_PowCopy_Click.
            var loadlingWindow = new LoadlingWindow("数据导入中…");
            try
            {
                // Declining the confirmation returns before any work is done.
                if (Common.ShowConfirmMesssgeBoxMibeto("强制建立账号，如果已经存在的账号将被删除！请确认是否继续执行。") == MibetoMessageResult.NO)
                {
                    return;
                }
                List<US_QYXXEntity> lisQyxx_bla1 = new List<US_QYXXEntity>();

                string QYSH = txtInputNumber.Text;
                //用；进行切割
                string[] ddtime = QYSH.Split(';');
                //税号的个数
                int len = ddtime.Length;
                bool bo = false;
                bool firstbo = false;
                List<string> lisString = new List<string>(); //不存在的企业税号
                List<string> lisString_2 = new List<string>(); //导入失败的企业税号

                //数据来源不为空时进行校验
                if (this.InputNumber.Text != "")
                {
                    // InputNumber is only checked here and a prompt is shown for other text; its
                    // value is not passed to the service call in this handler.
                    if (InputNumber.Text != "1" && InputNumber.Text != "2" && InputNumber.Text != "3")
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "（请选择以下条件  1:只保存到本地Access数据库中，2：只保存到服务端Oracle数据库中，3：同时保存到本地Access数据库与服务端0racle数据库中）");
                    }
                }
                List<string> list = new List<string>();
                for (int i = 0; i < len; i++)
                {
                    // Parts are trimmed before Distinct, so "a; a" becomes one lookup.
                    list.Add(ddtime[i].Trim());
                }

                UpdateProgressBarDelegate updatePbDelegate = new UpdateProgressBarDelegate(pbZXJD.SetValue);
                list = list.Distinct().ToList();
                int InertIngNUM = 0;
                pbZXJD.Maximum = (double)(list.Count);
                pbZXJD.Value = 0;
                foreach (var item in list)
                {
                    try
                    {
                        InertIngNUM = InertIngNUM + 1;
                        // Same Background-priority update as in the Excel forced import; for N
                        // numbers the bar is set to one more than the current count, and RangeBase
                        // keeps it at N or below.
                        this.Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { RangeBase.ValueProperty, Convert.ToDouble(InertIngNUM + 1) });
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            tbZXJD.Text = "执行进度：" + InertIngNUM.ToString() + "/" + list.Count;

                        }));
                        // Lookups use the collecting overload, so numbers that are not found
                        // appear in the final summary rather than in separate prompts.
                        var qyxx = GetQYXX(item, ref lisString);
                        if (qyxx != null)
                        {
                            if (firstbo == false)
                            { firstbo = true; }

                            lisQyxx_bla1.Add(qyxx);
                            using (var client = Common.GenerateMibetoServiceClient())
                            {
                                bo = client.InsertAndUpdateQYXXWithPower(App.loginResultEntity.userEntity, lisQyxx_bla1.ToArray(), App.YhglGUID);
                            }
                            // The list holds one entity at a time, so lisQyxx_bla1[0] is the
                            // entity just sent.
                            if (bo == false)
                            { lisString_2.Add(lisQyxx_bla1[0].QYSH); }

                            lisQyxx_bla1.Clear();
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception while handling one number records it as failed and
                        // continues with the next.
                        lisString_2.Add(item);
                        continue;
                    }
                }

                // This handler never calls Show on loadlingWindow, so there is no Close here or in
                // the catch.
                if (firstbo == false)
                {
                    Common.ShowMesssgeBoxMibeto("数据导入失败！");
                    return;
                }
                else
                {
                    string strString = "";
                    foreach (var item in lisString)
                    {
                        strString += item + Environment.NewLine;
                    }
                    string strString_2 = null;
                    foreach (var item in lisString_2)
                    {
                        strString_2 += item + Environment.NewLine;
                    }
                    if (!string.IsNullOrEmpty(strString) || !string.IsNullOrEmpty(strString_2))
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "除以下税号外导入成功！" + Environment.NewLine + strString + strString_2);
                    }
                    else { Common.ShowMesssgeBoxMibeto("导入数据并生成帐号成功。"); }
                }
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-item loop, such as those from the confirmation or the
                // progress-bar setup, end with this generic message.
                Common.ShowMesssgeBoxMibeto("数据导入失败！");
            }
        }

        /// <summary>
        /// 获取Excel的Sheet名称
        /// </summary>
        /// <returns></returns>
        private List<string> GetExcelSheetNames()
        {
            // Opens an OleDb connection with strConn and returns the TABLE_NAME values from the
            // Tables schema rows, one per table the provider reports. The finally block closes and
            // disposes the connection whether the read succeeds or throws.
            System.Data.OleDb.OleDbConnection objConn = null;
            System.Data.DataTable dt = null;
            try
            {
                // 连接字符串
                objConn = new System.Data.OleDb.OleDbConnection(strConn);
                objConn.Open();

                // Passing null restrictions returns every table row the provider reports, not
                // filtered by type or name.
                dt = objConn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                List<string> lisTableName = new List<string>();
                foreach (DataRow dr in dt.Rows)
                {
                    lisTableName.Add(dr["TABLE_NAME"].ToString());

                }

                return lisTableName;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // objConn stays null only if the constructor threw, so the null check keeps the
                // cleanup from throwing a second time.
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                }
            }
        }

        /// <summary>
        /// 获取登记信息
        /// </summary>
        /// <param name="QYSH"></param>
        private US_QYXXEntity GetQYXX(string QYSH, ref List<string> listNullQYXX)
        {
            // Queries enterprise registration data for one tax number through
            // Common.doServiceForNew and, when the reply's returnCode is "100", maps the
            // returnData elements into a new US_QYXXEntity. For any other code the number is
            // appended to listNullQYXX and null is returned. Exceptions are rethrown to the
            // caller.
            try
            {
                string returnCode = "";
                // The request is built by string concatenation with QYSH inserted as is, without
                // XML escaping.
                string parameter = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                            "<taxML comment=\"查询企业登记信息请求报文\">" +
                                                "   <business>" +
                                                    "       <nsrsbh>" + QYSH + "</nsrsbh>" +
                                                "   </business>" +
                                            "</taxML>";

                // The first argument names the remote service to call; the reply is expected as an
                // XML string with a taxML/business element.
                string rtndata = Common.doServiceForNew("HXZG.DJ.CXNSRXXBYNSRSBH", parameter);
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                // With no resolver, LoadXml does not fetch any external DTDs or entities that the
                // reply may reference.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(rtndata);

                string xpath = "taxML/business";
                // If the reply has no taxML/business element, SelectSingleNode returns null and
                // the loop below throws, which reaches the caller.
                System.Xml.XmlNode xmlnode = xmldoc.SelectSingleNode(xpath);

                foreach (System.Xml.XmlNode item in xmlnode.ChildNodes)
                {
                    if (item.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (item.Name == "returnCode")
                        {
                            returnCode = item.InnerText;
                        }
                    }
                }

                // Only the exact text "100" counts as found. A missing returnCode element leaves
                // the empty default, which is treated as not found.
                if (returnCode.Equals("100"))
                {
                    US_QYXXEntity qyEntity = new US_QYXXEntity();
                    xpath = "taxML/business/returnData";
                    xmlnode = xmldoc.SelectSingleNode(xpath);
                    // Child elements whose names are not listed are ignored, and listed elements
                    // that are absent leave the entity's property at its default, so the entity
                    // can be partly filled.
                    foreach (System.Xml.XmlNode item in xmlnode.ChildNodes)
                    {
                        if (item.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            switch (item.Name)
                            {
                                case "djxh":
                                    qyEntity.QYBZZD_1 = item.InnerText;
                                    break;
                                case "nsrsbh":
                                    qyEntity.QYSH = item.InnerText;
                                    break;
                                case "nsrmc":
                                    qyEntity.QYMC = item.InnerText;
                                    break;
                                case "fddbrxm":
                                    qyEntity.QYFRDB = item.InnerText;
                                    break;
                                case "zcdz":
                                    qyEntity.QYZCDZ = item.InnerText;
                                    break;
                                case "scjydz":
                                    qyEntity.LXDZ = item.InnerText;
                                    break;
                                case "fddbryddh":
                                    qyEntity.LXDH = item.InnerText;
                                    break;
                                case "zgswjg_dm":
                                    qyEntity.SWJGBM = item.InnerText;
                                    break;
                                case "zgswjgmc":
                                    qyEntity.SWJGMC = item.InnerText;
                                    break;
                                case "hy_dm":
                                    qyEntity.HYLXBM = item.InnerText;
                                    break;
                                case "hymc":
                                    qyEntity.HYLXMC = item.InnerText;
                                    break;
                                case "djzclx_dm":
                                    qyEntity.DJLXBM = item.InnerText;
                                    break;
                                case "djzclxmc":
                                    qyEntity.DJLXMC = item.InnerText;
                                    break;
                                case "kjzdzz_dm":
                                    qyEntity.SYKJZDDM = item.InnerText;
                                    break;
                                case "kjzdzzmc":
                                    qyEntity.SYKJZDMC = item.InnerText;
                                    break;
                                case "yhzh":
                                    qyEntity.YHZH = item.InnerText;
                                    break;
                                case "yhmc":
                                    qyEntity.KHYHMC = item.InnerText;
                                    break;
                                case "nsrzt_dm":
                                    qyEntity.NSRZT = item.InnerText;
                                    break;
                                case "nsrzt_mc":
                                    qyEntity.NSRZTSM = item.InnerText;
                                    break;
                                case "jdxz_dm":
                                    qyEntity.BYZD_1 = item.InnerText;
                                    break;
                                case "xzqhsz_dm":
                                    qyEntity.BYZD_2 = item.InnerText;
                                    break;
                                case "sfxyh":
                                    qyEntity.BYZD_3 = item.InnerText;
                                    break;
                                case "djrq":
                                    qyEntity.BYZD_4 = item.InnerText;
                                    break;
                                // These two flags are only set when the element has text, and that
                                // text is trimmed; the other fields copy InnerText unchanged,
                                // including an empty string.
                                case "isfwskqy":
                                    if (!string.IsNullOrEmpty(item.InnerText))
                                        qyEntity.ISFWSKQY = item.InnerText.Trim();
                                    break;
                                case "isbwjfkk":
                                    if (!string.IsNullOrEmpty(item.InnerText))
                                        qyEntity.QYBZZD_2 = item.InnerText.Trim();
                                    break;
                                case "isfdqybnsr":
                                    qyEntity.QYBZZD_4 = item.InnerText;
                                    break;
                                case "fjmqybz":
                                    qyEntity.QYBZZD_3 = item.InnerText;
                                    break;
                            }
                        }
                    }

                    return qyEntity;
                }
                else
                {
                    // The caller's list receives the number exactly as it was passed in, so the
                    // summaries show the untrimmed value in the normal Excel import.
                    listNullQYXX.Add(QYSH);
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取登记信息
        /// </summary>
        /// <param name="QYSH"></param>
        private US_QYXXEntity GetQYXX(string QYSH)
        {
            // Same request, parsing and field mapping as the overload above, but a number that is
            // not found is reported at once with a modal message box instead of being added to a
            // list.
            try
            {
                string returnCode = "";
                string parameter = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                            "<taxML comment=\"查询企业登记信息请求报文\">" +
                                                "   <business>" +
                                                    "       <nsrsbh>" + QYSH + "</nsrsbh>" +
                                                "   </business>" +
                                            "</taxML>";

                string rtndata = Common.doServiceForNew("HXZG.DJ.CXNSRXXBYNSRSBH", parameter);
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(rtndata);

                string xpath = "taxML/business";
                System.Xml.XmlNode xmlnode = xmldoc.SelectSingleNode(xpath);

                foreach (System.Xml.XmlNode item in xmlnode.ChildNodes)
                {
                    if (item.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (item.Name == "returnCode")
                        {
                            returnCode = item.InnerText;
                        }
                    }
                }

                if (returnCode.Equals("100"))
                {
                    US_QYXXEntity qyEntity = new US_QYXXEntity();
                    xpath = "taxML/business/returnData";
                    xmlnode = xmldoc.SelectSingleNode(xpath);
                    foreach (System.Xml.XmlNode item in xmlnode.ChildNodes)
                    {
                        if (item.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            switch (item.Name)
                            {
                                case "djxh":
                                    qyEntity.QYBZZD_1 = item.InnerText;
                                    break;
                                case "nsrsbh":
                                    qyEntity.QYSH = item.InnerText;
                                    break;
                                case "nsrmc":
                                    qyEntity.QYMC = item.InnerText;
                                    break;
                                case "fddbrxm":
                                    qyEntity.QYFRDB = item.InnerText;
                                    break;
                                case "zcdz":
                                    qyEntity.QYZCDZ = item.InnerText;
                                    break;
                                case "scjydz":
                                    qyEntity.LXDZ = item.InnerText;
                                    break;
                                case "fddbryddh":
                                    qyEntity.LXDH = item.InnerText;
                                    break;
                                case "zgswjg_dm":
                                    qyEntity.SWJGBM = item.InnerText;
                                    break;
                                case "zgswjgmc":
                                    qyEntity.SWJGMC = item.InnerText;
                                    break;
                                case "hy_dm":
                                    qyEntity.HYLXBM = item.InnerText;
                                    break;
                                case "hymc":
                                    qyEntity.HYLXMC = item.InnerText;
                                    break;
                                case "djzclx_dm":
                                    qyEntity.DJLXBM = item.InnerText;
                                    break;
                                case "djzclxmc":
                                    qyEntity.DJLXMC = item.InnerText;
                                    break;
                                case "kjzdzz_dm":
                                    qyEntity.SYKJZDDM = item.InnerText;
                                    break;
                                case "kjzdzzmc":
                                    qyEntity.SYKJZDMC = item.InnerText;
                                    break;
                                case "yhzh":
                                    qyEntity.YHZH = item.InnerText;
                                    break;
                                case "yhmc":
                                    qyEntity.KHYHMC = item.InnerText;
                                    break;
                                case "nsrzt_dm":
                                    qyEntity.NSRZT = item.InnerText;
                                    break;
                                case "nsrzt_mc":
                                    qyEntity.NSRZTSM = item.InnerText;
                                    break;
                                case "jdxz_dm":
                                    qyEntity.BYZD_1 = item.InnerText;
                                    break;
                                case "xzqhsz_dm":
                                    qyEntity.BYZD_2 = item.InnerText;
                                    break;
                                case "sfxyh":
                                    qyEntity.BYZD_3 = item.InnerText;
                                    break;
                                case "djrq":
                                    qyEntity.BYZD_4 = item.InnerText;
                                    break;
                                case "isfwskqy":
                                    if (!string.IsNullOrEmpty(item.InnerText))
                                        qyEntity.ISFWSKQY = item.InnerText.Trim();
                                    break;
                                case "isbwjfkk":
                                    if (!string.IsNullOrEmpty(item.InnerText))
                                        qyEntity.QYBZZD_2 = item.InnerText.Trim();
                                    break;
                                case "isfdqybnsr":
                                    qyEntity.QYBZZD_4 = item.InnerText;
                                    break;
                                case "fjmqybz":
                                    qyEntity.QYBZZD_3 = item.InnerText;
                                    break;
                            }
                        }
                    }
                    return qyEntity;
                }
                else
                {
                    // The message box blocks until dismissed, and the method then returns null,
                    // which the caller skips.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "税号：" + QYSH + "没有获取到对应的企业信息！");
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
