/*
 * Loads a user-chosen Excel workbook into one read-only DataGrid per sheet, then reads values from
 * one column of a chosen sheet, or from a ";"-separated text box, looks each one up through an XML
 * query service, and sends the found US_QYXXEntity records to the remote service client. The
 * import handler rebuilds the tab control and the sheet combo box. It also registers each grid
 * under its sheet name with "$" and spaces removed. The Excel-based save handlers find the grid
 * again through FindName with the same name transformation, so an import must run before them. Two
 * save handlers send every found record in one call; the two forced ones ask for confirmation,
 * send one record per call, advance a progress bar and list the numbers that failed lookup or
 * save. All lookups go through GetQYXX, whose two overloads differ only in how an unmatched number
 * is reported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Microsoft.Practices.Prism.Commands;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
 
namespace Mibeto.KJPT.InsideUCs.QYXXManager
{
    /// <summary>
    /// UCCompanyBussinessManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCCompanyBussinessManage : UserControl
    {
        /// <summary>
        /// Read only by GetExcelSheetNames as its OleDb connection string; it starts empty.
        /// </summary>
        private string strConn = "";
        System.Windows.Threading.DispatcherTimer t = new System.Windows.Threading.DispatcherTimer();
        public UCCompanyBussinessManage()
        {
            // Builds the XAML-defined controls (tab control, sheet combo box, text boxes, progress
            // bar) that every handler below reads, so it must run before any of them.
            InitializeComponent();
        }

        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportExcel_Click(object sender, System.Windows.RoutedEventArgs e)
        {

            // Any exception while loading, such as a file that cannot be opened or a RegisterName
            // clash, is shown by the system error box; tabs already rebuilt before the failure
            // stay as they are.
            try
            {
                string filePath = "";
                System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.Filter = "Excel|*.xls;*.xlsx";
                // On Cancel filePath stays empty and the handler returns without touching the
                // current tabs.
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filePath = openFileDialog.FileName;
                }
                if (string.IsNullOrEmpty(filePath))
                {
                    return;
                }
                string strFilePath = filePath;

                System.IO.FileInfo file = new System.IO.FileInfo(strFilePath);
                // GetExtension keeps the dot and the comparisons below are case-sensitive, so
                // "book.xlsx" takes the first branch while "BOOK.XLSX" matches neither branch and
                // nothing is loaded.
                string ext = System.IO.Path.GetExtension(file.FullName); //获取扩展名

                // Only one of the two workbooks is created per click, chosen by the extension;
                // both branches then run the same sheet-to-table steps.
                XSSFWorkbook workbook = null;
                HSSFWorkbook workbook2003 = null;
                StringBuilder strEx = new StringBuilder();

                //新建一个DataSet用于逐行读取缓存Excel中的数据 [不引用OLE也可读出Excel相关信息]
                System.Data.DataSet dataSet = new System.Data.DataSet();
                // This array is shared by every sheet and is cleared at the start of each sheet,
                // so only the current sheet's first row supplies column names. A first row wider
                // than 100 cells throws when index 100 is reached.
                string[] datasetColumnStr = new string[100];
                //请先获取Excel中的所有Sheet名称
                List<string> lstTitleName = new List<string>();
                // .xlsx files are read with NPOI's XSSF reader.
                if (ext == ".xlsx")
                {
                    //导入Excel程序集：【NPOI2.0版本】
                    workbook = new XSSFWorkbook(System.IO.File.OpenRead(filePath));

                    //Excel的Sheet
                    foreach (TabItem item in tcEnterpriseDutyParagraph.Items)
                    {
                        // Names must be unregistered before Items.Clear, because the old tabs'
                        // header text is the only record of the names registered by the previous
                        // load; a name left registered makes RegisterName throw when a sheet with
                        // that name is loaded again.
                        UnregisterName(item.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                    }
                    tcEnterpriseDutyParagraph.Items.Clear();
                    lstTitleName.Clear();
                    // Each sheet becomes one DataTable added to the fresh dataSet in sheet order,
                    // so table index s matches sheet index s when the grid is bound below.
                    for (int s = 0; s < workbook.NumberOfSheets; s++)
                    {
                        ISheet sheet = workbook.GetSheetAt(s);
                        System.Data.DataTable dataTable = new System.Data.DataTable();
                        Array.Clear(datasetColumnStr, 0, datasetColumnStr.Length);
                        // LastRowNum is the index of the last row that exists, so rows after gaps
                        // are still read. GetRow returns null for a gap, and such rows are skipped.
                        for (int i = 0; i <= sheet.LastRowNum; i++)
                        {
                            // asciiChar is incremented before it is used, so the first column gets
                            // code 65, the ASCII code of "A".
                            int asciiChar = 64;
                            IRow row = sheet.GetRow(i);
                            if (row != null)
                            {
                                //逐行创建Excel第一行的第一列名列名缓存到数据表的每一列内
                                if (i == 0)
                                {
                                    // LastCellNum is one past the last cell index, so j covers
                                    // every cell position in the first row. Codes 65 to 122 give
                                    // "A".."Z", then "[", "\", "]", "^", "_", "`", then "a".."z":
                                    // 58 names in all. A first row with 3 cells yields columns A,
                                    // B, C. Cells past the 58th get no column and are left out of
                                    // every row.
                                    for (int j = 0; j < row.LastCellNum; j++)
                                    {
                                        asciiChar = asciiChar + 1;
                                        if (asciiChar <= 122)
                                        {
                                            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                                            // A one-byte array decoded as ASCII turns the code
                                            // into a one-character string.
                                            byte[] byteArray = new byte[] { (byte)asciiChar };
                                            System.Data.DataColumn dataTableColumn = new System.Data.DataColumn();
                                            string columnStr = asciiEncoding.GetString(byteArray);
                                            dataTableColumn.ColumnName = columnStr;
                                            dataTable.Columns.Add(dataTableColumn);
                                            // datasetColumnStr maps cell position j to its column
                                            // name; the row-filling loop looks cells up through
                                            // it, never by header text.
                                            datasetColumnStr[j] = columnStr;
                                        }
                                    }
                                }

                                //创建一个行记录，并将Excel内容写到DataTable里
                                System.Data.DataRow dataRow = dataTable.NewRow();
                                for (int j = 0; j < row.LastCellNum; j++)
                                {
                                    // GetCell returns null for a blank position; such cells, and
                                    // cells with no column name, leave that field as DBNull.
                                    ICell cell = row.GetCell(j);
                                    if (cell != null && datasetColumnStr[j] != null)
                                    {
                                        // Every value is stored as the string from
                                        // cell.ToString(), so all columns hold text.
                                        dataRow[datasetColumnStr[j]] = cell.ToString();
                                    }
                                }

                                //处理完后，加入DataTable
                                dataTable.Rows.Add(dataRow);
                            }
                        }
                        //生成新的Tab页
                        TabItem tabItem = new TabItem();
                        // The tab header keeps the raw sheet name. The grid name below is that
                        // name with "$" and spaces removed, the same transformation used by the
                        // unregister loop and by FindName in the save handlers; for example, sheet
                        // "Sheet 1$" is registered as "Sheet1".
                        tabItem.Header = workbook.GetSheetName(s);
                        // lstTitleName feeds cbSheetName, whose selected value the save handlers
                        // turn back into the grid name.
                        lstTitleName.Add(workbook.GetSheetName(s));
                        DataGrid dataGrid = new DataGrid();
                        // Name must be a valid WPF element name, so a sheet name that starts with
                        // a digit makes this assignment throw into the outer catch.
                        dataGrid.Name = workbook.GetSheetName(s).Replace("$", "").Trim().Replace(" ", "");
                        // RegisterName makes the grid reachable through FindName in this control's
                        // name scope; two sheets whose names become equal after stripping make it
                        // throw.
                        RegisterName(dataGrid.Name, dataGrid);
                        dataGrid.IsReadOnly = true;
                        dataSet.Tables.Add(dataTable);
                        // Binding the DefaultView lets the save handlers cast ItemsSource back to
                        // DataView and reach the whole table through dv.Table.
                        dataGrid.ItemsSource = dataSet.Tables[s].DefaultView;
                        tabItem.Content = dataGrid;
                        tcEnterpriseDutyParagraph.Items.Add(tabItem);
                    }

                    //如果至少存在Excel中的一页，请选择首页为默认页
                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        // Selecting tab 0 shows the first sheet right after loading.
                        tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }
                    cbSheetName.ItemsSource = lstTitleName;
                }
                // .xls files use NPOI's HSSF reader; the steps mirror the .xlsx branch.
                if (ext == ".xls")
                {
                    //导入Excel程序集：【NPOI2.0版本】
                    workbook2003 = new HSSFWorkbook(System.IO.File.OpenRead(filePath));
                    //Excel的Sheet
                    foreach (TabItem item in tcEnterpriseDutyParagraph.Items)
                    {
                        UnregisterName(item.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                    }
                    tcEnterpriseDutyParagraph.Items.Clear();
                    lstTitleName.Clear();
                    for (int s = 0; s < workbook2003.NumberOfSheets; s++)
                    {
                        ISheet sheet = workbook2003.GetSheetAt(s);
                        System.Data.DataTable dataTable = new System.Data.DataTable();
                        Array.Clear(datasetColumnStr, 0, datasetColumnStr.Length);
                        // As above, rows up to LastRowNum are visited and null rows are skipped.
                        for (int i = 0; i <= sheet.LastRowNum; i++)
                        {
                            int asciiChar = 64;
                            IRow row = sheet.GetRow(i);
                            //逐行创建Excel第一行的第一列名列名缓存到数据表的每一列内
                            if (i == 0 && row != null)
                            {
                                for (int j = 0; j < row.LastCellNum; j++)
                                {
                                    asciiChar = asciiChar + 1;
                                    if (asciiChar <= 122)
                                    {
                                        System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                                        byte[] byteArray = new byte[] { (byte)asciiChar };
                                        System.Data.DataColumn dataTableColumn = new System.Data.DataColumn();
                                        string columnStr = asciiEncoding.GetString(byteArray);
                                        dataTableColumn.ColumnName = columnStr;
                                        dataTable.Columns.Add(dataTableColumn);
                                        datasetColumnStr[j] = columnStr;
                                    }
                                }
                            }
                            //创建一个行记录，并将Excel内容写到DataTable里
                            if (row != null)
                            {
                                System.Data.DataRow dataRow = dataTable.NewRow();
                                for (int j = 0; j < row.LastCellNum; j++)
                                {
                                    ICell cell = row.GetCell(j);
                                    if (cell != null && datasetColumnStr[j] != null)
                                    {
                                        dataRow[datasetColumnStr[j]] = cell.ToString();
                                    }
                                }
                                //处理完后，加入DataTable
                                dataTable.Rows.Add(dataRow);
                            }
                        }
                        //生成新的Tab页
                        TabItem tabItem = new TabItem();
                        // The header is trimmed here while lstTitleName gets the untrimmed name;
                        // both reduce to the same grid name because spaces are stripped.
                        tabItem.Header = workbook2003.GetSheetName(s).Trim();
                        lstTitleName.Add(workbook2003.GetSheetName(s));
                        DataGrid dataGrid = new DataGrid();
                        dataGrid.Name = workbook2003.GetSheetName(s).Replace("$", "").Trim().Replace(" ", "");
                        RegisterName(dataGrid.Name, dataGrid);
                        dataGrid.IsReadOnly = true;
                        dataSet.Tables.Add(dataTable);
                        dataGrid.ItemsSource = dataSet.Tables[s].DefaultView;
                        tabItem.Content = dataGrid;
                        tcEnterpriseDutyParagraph.Items.Add(tabItem);
                    }

                    //如果至少存在Excel中的一页，请选择首页为默认页
                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }
                    cbSheetName.ItemsSource = lstTitleName;
                }
            }
            catch (Exception ex)
            {
                // Reports the exception through the shared system error box; nothing is rethrown.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertSST_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Batch save from the chosen sheet: reads the chosen column of its grid, looks up each
            // distinct value once, and sends all found records in a single InsertAndUpdateQYXX
            // call. The loading window is created before try so that every exit path, the catch
            // included, can close it.
            LoadlingWindow loadlingWindow = new LoadlingWindow("数据导入中…");
            try
            {
                loadlingWindow.Show();
                loadlingWindow.Topmost = true;
                // Both inputs are checked after the window is shown, so each early return closes
                // it first.
                if (cbSheetName.SelectedIndex == -1)
                {
                    loadlingWindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }
                if (string.IsNullOrEmpty(txtColumnNumber.Text.Trim()))
                {
                    loadlingWindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "请输入企业税号所在Sheet的列号，从1开始");
                    return;
                }
                List<string> listNullQYXX = new List<string>();
                // The text box holds a 1-based column number: "3" gives index 2, the column named
                // "C". Non-numeric text, "0", or a number past the table's column count throws on
                // parse or on the first row read, and ends in the catch.
                int iColumnNumber = Convert.ToInt32(txtColumnNumber.Text) - 1;
                List<US_QYXXEntity> list_US_QYXXEntity = new List<US_QYXXEntity>();
                // The selected sheet name is stripped as in RegisterName so FindName returns that
                // sheet's grid; if no such grid exists the "as" cast gives null and the property
                // access throws into the catch.
                DataView dv = (DataView)(FindName(cbSheetName.SelectedValue.ToString().Replace("$", "").Trim().Replace(" ", "")) as System.Windows.Controls.DataGrid).ItemsSource;
                List<string> str_list = new List<string>();
                for (int i = 0; i < dv.Table.Rows.Count; i++)
                {
                    // DBNull cells become "" here, and the header row is read too, so its text is
                    // also looked up. Values are not trimmed in this handler.
                    str_list.Add(dv.Table.Rows[i][iColumnNumber].ToString());
                }
                // Distinct removes exact duplicates only, so "abc" and "abc " are looked up
                // separately.
                str_list = (from item in str_list select item).Distinct().ToList();
                foreach (string item in str_list)
                {
                    // Numbers the service does not return as found are added to listNullQYXX and
                    // yield null; an exception from a lookup ends the whole handler in the catch.
                    US_QYXXEntity qyxx = GetQYXX(item, ref listNullQYXX);
                    if (qyxx != null)
                    {
                        list_US_QYXXEntity.Add(qyxx);
                    }
                }
                //判断是否取到QYXX数据，如没有，直接结束。
                if (list_US_QYXXEntity.Count == 0)
                {
                    loadlingWindow.Close();
                    return;
                }
                {
                    // 保存新增的企业信息，不更新原有的企业信息
                    Boolean blResult = false;
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // One call carries every found record; if it returns false the window
                        // closes and no message is shown.
                        blResult = client.InsertAndUpdateQYXX(App.loginResultEntity.userEntity, list_US_QYXXEntity.ToArray(), App.YhglGUID);
                    }
                    loadlingWindow.Close();
                    if (blResult)
                    {
                        // On success, numbers that were not found are listed one per line after
                        // the partial-success message.
                        if (listNullQYXX.Count == 0)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "导入数据并生成帐号成功。");
                        }
                        else
                        {
                            string strshuhao = "";
                            foreach (string item in listNullQYXX)
                            {
                                strshuhao = strshuhao + item + Environment.NewLine;
                            }
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "除以下税号外导入成功！" + strshuhao);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as a bad column number, a missing grid, or a lookup or service
                // error, ends here with one generic message.
                loadlingWindow.Close();
                Common.ShowMesssgeBoxMibeto("数据导入失败！");
            }
        }
        /// <summary>
        /// 强制建立账号保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertSST_PowCopy_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Forced save from the chosen sheet: after confirmation, each distinct trimmed value
            // of the column is looked up and sent alone through InsertAndUpdateQYXXWithPower, so
            // one failing number does not stop the rest.
            LoadlingWindow loadlingWindow = new LoadlingWindow("数据导入中…");
            string strTS = null;
            try
            {
                // 强制建立账号，如果账号存在，先删除，要求需要客户确认
                if (Common.ShowConfirmMesssgeBoxMibeto("强制建立账号，如果已经存在的账号将被删除！请确认是否继续执行。") == MibetoMessageResult.Cancel)
                {
                    return;
                }

                loadlingWindow.Show();
                loadlingWindow.Topmost = true;
                if (cbSheetName.SelectedIndex == -1)
                {
                    loadlingWindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }
                if (string.IsNullOrEmpty(txtColumnNumber.Text.Trim()))
                {
                    loadlingWindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "请输入企业税号所在Sheet的列号，从1开始");
                    return;
                }
                List<string> listNullQYXX = new List<string>();
                List<string> listQYSHsuccess = new List<string>();
                int iColumnNumber = Convert.ToInt32(txtColumnNumber.Text) - 1;
                // 创建一个list 对象，并重复利用这个对象。
                List<US_QYXXEntity> list_US_QYXXEntity = new List<US_QYXXEntity>();
                // blflag turns true once any lookup succeeds; at the end it chooses between the
                // generic failure message and the per-number report.
                Boolean blflag = false;
                DataView dv = (DataView)(FindName(cbSheetName.SelectedValue.ToString().Replace("$", "").Trim().Replace(" ", "")) as System.Windows.Controls.DataGrid).ItemsSource;
                bool blResult = false;
                List<string> str_list = new List<string>();
                for (int i = 0; i < dv.Table.Rows.Count; i++)
                {
                    // Values are trimmed before Distinct here, so "abc" and "abc " count as one
                    // number.
                    str_list.Add(dv.Table.Rows[i][iColumnNumber].ToString().Trim());
                }
                // Wraps pbZXJD.SetValue so the progress value can be passed through the dispatcher
                // with Background priority.
                UpdateProgressBarDelegate updProgress = new UpdateProgressBarDelegate(pbZXJD.SetValue);

                str_list = (from item in str_list select item).Distinct().ToList();
                //*****进度条
                int InertIngNUM = 0;
                // Maximum is the count of distinct values, so the bar measures numbers processed.
                pbZXJD.Maximum = str_list.Count;
                pbZXJD.Value = 0;
                foreach (string item in str_list)
                {

                    try
                    {
                        InertIngNUM++;
                        // The value sent is InertIngNUM + 1. For 3 numbers, the first pass sets 2,
                        // the second 3, and the third 4, which the ProgressBar coerces down to its
                        // Maximum of 3.
                        this.Dispatcher.Invoke(updProgress, System.Windows.Threading.DispatcherPriority.Background, new object[] { System.Windows.Controls.ProgressBar.ValueProperty, Convert.ToDouble(InertIngNUM + 1) });
                        // Dispatcher.Invoke runs the lambda before returning, so it reads the
                        // current InertIngNUM, for example "执行进度：2/3".
                        this.Dispatcher.Invoke(new Action(() => tbZXJD.Text = "执行进度：" + InertIngNUM + "/" + str_list.Count));

                        // 获取税号所对应的企业信息
                        US_QYXXEntity qyxx = GetQYXX(item, ref listNullQYXX);
                        if (qyxx != null)
                        {
                            if (!blflag)
                            {
                                blflag = true;
                            }
                            // The list normally holds just this record, because it is cleared
                            // after each call, so list_US_QYXXEntity[0] below is the record just
                            // sent.
                            list_US_QYXXEntity.Add(qyxx);

                            // If this call throws, the catch records item and the Clear is
                            // skipped, so that entity stays in the list and goes out again with
                            // the next found record.
                            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                            {
                                blResult = client.InsertAndUpdateQYXXWithPower(App.loginResultEntity.userEntity, list_US_QYXXEntity.ToArray(), App.YhglGUID);
                            }
                            // 记录失败的编码到list内
                            if (!blResult)
                            {
                                // The number recorded comes from the lookup reply's QYSH, not from
                                // the sheet text in item.
                                listQYSHsuccess.Add(list_US_QYXXEntity[0].QYSH);
                            }

                            // list 执行成功后，清空
                            list_US_QYXXEntity.Clear();
                        }
                    }
                    catch
                    {
                        // Any exception for one number, from the lookup or the service, records
                        // the raw item and moves on to the next.
                        listQYSHsuccess.Add(item);
                    }


                }

                // Closed once the loop is done, before either message is shown.
                loadlingWindow.Close();

                // If no lookup succeeded, the generic failure message is shown even when the
                // numbers were only not found.
                if (!blflag)
                {
                    Common.ShowMesssgeBoxMibeto("数据导入失败！");
                    return;
                }

                string strshuhao = "";
                foreach (var item in listNullQYXX)
                {
                    strshuhao = strshuhao + item + Environment.NewLine;
                }
                // strsuccess starts as null; concatenation treats null as empty, and IsNullOrEmpty
                // below covers both null and "".
                string strsuccess = null;
                foreach (var item in listQYSHsuccess)
                {
                    strsuccess = strsuccess + item + Environment.NewLine;
                }

                // Not-found numbers come first, then numbers whose save returned false or threw,
                // all under one partial-success heading.
                if (!string.IsNullOrEmpty(strshuhao) || !string.IsNullOrEmpty(strsuccess))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "除以下税号外导入成功！" + Environment.NewLine + strshuhao + strsuccess);
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("导入数据并生成帐号成功。");
                }
            }
            catch (Exception)
            {
                loadlingWindow.Close();
                // Reached for failures outside the per-number loop, such as a bad column number or
                // a missing grid.
                Common.ShowMesssgeBoxMibeto("数据导入失败！" + Environment.NewLine + strTS);
            }
        }

        /// <summary>
        /// 自定义录入保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertSST_Click_user(object sender, System.Windows.RoutedEventArgs e)
        {
            // Batch save from typed input: txtInputNumber holds numbers separated by ";". Each
            // distinct one goes through the GetQYXX overload that shows a message box per number
            // not found, and all found records go out in one InsertAndUpdateQYXXAndBCWZAndQymc
            // call together with UPWHERE and UPDNAME.
            LoadlingWindow loadlingWindow = new LoadlingWindow("数据导入中…");
            try
            {
                loadlingWindow.Show();
                loadlingWindow.Topmost = true;
                List<US_QYXXEntity> list_US_QYXXEntity = new List<US_QYXXEntity>();
                UserManagementEntity um = new UserManagementEntity();
                US_QYJSGXGLEntity qyjs = new US_QYJSGXGLEntity();
                US_QYXXEntity qyxx = new US_QYXXEntity();
                string sterIds = this.txtInputNumber.Text;
                string bcwz = this.InputNumber.Text;
                // Segments are not trimmed, so "a; b" looks up "a" and " b", and a trailing ";"
                // adds an empty segment that is looked up as well.
                string[] strIds = sterIds.Split(';');
                int datalength = strIds.Length;
                // UPDNAME is 1 unless DLMC is checked, in which case it is 0; it is passed to the
                // service as is.
                int UPDNAME = 1;
                // UPWHERE defaults to 3; InputNumber may set it to 1, 2 or 3, the choices listed
                // in the hint message.
                Int16 UPWHERE = 3;
                List<string> str_list = new List<string>();
                for (int i = 0; i < datalength; i++)
                {
                    str_list.Add(strIds[i]);
                }
                str_list = (from item in str_list select item).Distinct().ToList();
                foreach (string item in str_list)
                {
                    // Each number not found raises its own blocking message box during this loop,
                    // so 5 missing numbers mean 5 boxes before the save.
                    US_QYXXEntity qyxxed = GetQYXX(item);
                    if (qyxxed != null)
                    {
                        list_US_QYXXEntity.Add(qyxxed);
                    }
                }
                //判断是否取到QYXX数据，如没有，直接结束。
                if (list_US_QYXXEntity.Count == 0)
                {
                    loadlingWindow.Close();
                    return;
                }
                // These checks run only after every lookup. The cast throws if IsChecked is null,
                // which a three-state CheckBox allows, and the catch then reports it.
                if ((bool)DLMC.IsChecked)
                {
                    UPDNAME = 0;
                }
                // Empty input keeps 3. Any text other than exactly "1", "2" or "3" (so " 2" as
                // well) shows the hint, but the save still runs with 3 because there is no return.
                if (InputNumber.Text != "")
                {
                    if (bcwz == "1" || bcwz == "2" || bcwz == "3")
                    {
                        UPWHERE = Convert.ToInt16(bcwz);
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "（请选择以下条件  1:只保存到本地Access数据库中，2：只保存到服务端Oracle数据库中，3：同时保存到本地Access数据库与服务端0racle数据库中）");
                    }
                }
                {
                    /// 保存新增的企业信息，不更新原有的企业信息
                    Boolean blResult = false;
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        blResult = client.InsertAndUpdateQYXXAndBCWZAndQymc(App.loginResultEntity.userEntity, list_US_QYXXEntity.ToArray(), App.YhglGUID, UPWHERE, UPDNAME);
                    }
                    loadlingWindow.Close();
                    // If the call returns false, the window closes and no message is shown.
                    if (blResult)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "导入数据并生成帐号成功。");
                    }
                }

            }
            catch (Exception ex)
            {
                loadlingWindow.Close();
                // Shows the exception itself through the system error box, unlike the Excel
                // handlers' generic text.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 强制建立账号保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertSST_PowCopy_Click_user(object sender, System.Windows.RoutedEventArgs e)
        {
            // Forced save from typed input: after confirmation, each trimmed, distinct number is
            // looked up and sent alone through InsertAndUpdateQYXXWithPower, with the same
            // progress display and failure report as the Excel forced save.
            LoadlingWindow loadlingWindow = new LoadlingWindow("数据导入中…");
            try
            {
                /// 强制建立账号，如果账号存在，先删除，要求需要客户确认
                if (Common.ShowConfirmMesssgeBoxMibeto("强制建立账号，如果已经存在的账号将被删除！请确认是否继续执行。") == MibetoMessageResult.Cancel)
                {
                    return;
                }
                List<string> listNullQYXX = new List<string>();
                List<string> listQYSHsuccess = new List<string>();
                List<US_QYXXEntity> list_US_QYXXEntity = new List<US_QYXXEntity>();
                UserManagementEntity um = new UserManagementEntity();
                US_QYJSGXGLEntity qyjs = new US_QYJSGXGLEntity();
                US_QYXXEntity qyxx = new US_QYXXEntity();
                string sterIds = this.txtInputNumber.Text;
                string bcwz = this.InputNumber.Text;
                string[] strIds = sterIds.Split(';');
                int datalength = strIds.Length;
                Boolean blflag = false;
                Boolean blResult = false;
                int UPDNAME = 1;
                Int16 UPWHERE = 3;
                // As in the batch typed-input save, a null IsChecked makes this cast throw into
                // the catch.
                if ((bool)DLMC.IsChecked)
                {
                    UPDNAME = 0;
                }
                if (InputNumber.Text != "")
                {
                    if (bcwz == "1" || bcwz == "2" || bcwz == "3")
                    {
                        UPWHERE = Convert.ToInt16(bcwz);
                    }
                    else
                    {
                        // The hint is shown and processing continues with UPWHERE at 3.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "（请选择以下条件  1:只保存到本地Access数据库中，2：只保存到服务端Oracle数据库中，3：同时保存到本地Access数据库与服务端0racle数据库中）");
                    }
                }

                UpdateProgressBarDelegate updProgress = new UpdateProgressBarDelegate(pbZXJD.SetValue);

                List<string> str_list = new List<string>();
                for (int i = 0; i < datalength; i++)
                {
                    // Trimming turns "a; b" into "a" and "b", but an empty segment, such as one
                    // from a trailing ";", still becomes "" and is looked up.
                    str_list.Add(strIds[i].Trim());
                }
                str_list = (from item in str_list select item).Distinct().ToList();

                int InertIngNUM = 0;
                pbZXJD.Maximum = str_list.Count;
                pbZXJD.Value = 0;
                foreach (string item in str_list)
                {
                    try
                    {
                        InertIngNUM++;
                        // Same progress arithmetic as the Excel forced save: value InertIngNUM +
                        // 1, coerced to Maximum on the last pass.
                        this.Dispatcher.Invoke(updProgress, System.Windows.Threading.DispatcherPriority.Background, new object[] { System.Windows.Controls.ProgressBar.ValueProperty, Convert.ToDouble(InertIngNUM + 1) });
                        this.Dispatcher.Invoke(new Action(() => tbZXJD.Text = "执行进度：" + InertIngNUM + "/" + str_list.Count));

                        // This overload collects not-found numbers silently for the final report
                        // instead of showing a box per number.
                        US_QYXXEntity qyxxsw = GetQYXX(item, ref listNullQYXX);
                        if (qyxxsw != null)
                        {
                            if (!blflag)
                            {
                                blflag = true;
                            }
                            list_US_QYXXEntity.Add(qyxxsw);
                            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                            {
                                blResult = client.InsertAndUpdateQYXXWithPower(App.loginResultEntity.userEntity, list_US_QYXXEntity.ToArray(), App.YhglGUID);
                            }
                            if (!blResult)
                            {
                                // The recorded number is the reply's QYSH of the record just sent.
                                listQYSHsuccess.Add(list_US_QYXXEntity[0].QYSH);
                            }
                            list_US_QYXXEntity.Clear();
                        }
                    }
                    catch
                    {
                        // Records the raw typed number when its lookup or save throws, then
                        // continues.
                        listQYSHsuccess.Add(item);
                    }
                }
                // No lookup succeeded, so only the generic failure message appears.
                if (!blflag)
                {
                    Common.ShowMesssgeBoxMibeto("数据导入失败！");
                    return;
                }
                string strshuhao = "";
                foreach (var item in listNullQYXX)
                {
                    strshuhao = strshuhao + item + Environment.NewLine;
                }
                string strsuccess = null;
                foreach (var item in listQYSHsuccess)
                {
                    strsuccess = strsuccess + item + Environment.NewLine;
                }


                // Not-found numbers and failed saves are listed together under the partial-success
                // heading.
                if (!string.IsNullOrEmpty(strshuhao) || !string.IsNullOrEmpty(strsuccess))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "除以下税号外导入成功！" + Environment.NewLine + strshuhao + strsuccess);
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("导入数据并生成帐号成功。");
                }

            }
            catch (Exception)
            {
                // Only failures outside the per-number loop reach here.
                Common.ShowMesssgeBoxMibeto("数据导入失败！");
            }
        }

        /// <summary>
        /// 获取Excel的Sheet名称
        /// </summary>
        /// <returns></returns>
        private List<string> GetExcelSheetNames()
        {
            // Opens an OleDb connection with strConn and returns the TABLE_NAME of each row in the
            // provider's table schema, in the order the provider returns them.
            System.Data.OleDb.OleDbConnection objConn = null;
            System.Data.DataTable dt = null;
            List<string> titleName = null;

            try
            {
                //连接字符串
                objConn = new System.Data.OleDb.OleDbConnection(strConn);
                objConn.Open();

                //获取数据架构
                dt = objConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                List<string> lstTitleName = new List<string>();
                foreach (DataRow item in dt.Rows)
                {
                    lstTitleName.Add(item["TABLE_NAME"].ToString());
                }
                titleName = lstTitleName;
                return titleName;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //关闭连接
                if (objConn != null)
                {
                    // The finally block runs on both return and throw; objConn is null only if
                    // constructing the connection itself threw.
                    objConn.Close();
                    objConn.Dispose();
                }
            }
        }

        /// <summary>
        /// 通过税号取企业信息
        /// </summary>
        /// <param name="QYSH"></param>
        /// <returns></returns>
        private US_QYXXEntity GetQYXX(string QYSH, ref List<string> listNullQYXX)
        {
            // Sends one lookup request and maps the reply into a new US_QYXXEntity. A returnCode
            // of "100" is the only reply treated as found; any other code, or none, adds QYSH to
            // listNullQYXX and returns null. Service and XML errors propagate to the caller.
            try
            {
                string result = "";

                // SecurityElement.Escape replaces &, <, >, " and ' with entities, so text from a
                // cell or text box keeps the request well formed.
                string strXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<taxML comment=\"查询企业登记信息请求报文\">" +
                "   <business>" +
                "       <nsrsbh>" + System.Security.SecurityElement.Escape(QYSH) + "</nsrsbh>" +
                "   </business>" +
                "</taxML>";
                // 调用接口服务
                string curStrXML = Common.doServiceForNew("HXZG.DJ.CXNSRXXBYNSRSBH", strXML);
                XmlDocument doc = new XmlDocument();
                // With XmlResolver set to null, LoadXml does not resolve external DTDs or entities
                // named in the reply.
                doc.XmlResolver = null;
                doc.LoadXml(curStrXML);
                // A reply without taxML/business leaves nodes null, and the loop below then throws
                // a NullReferenceException to the caller.
                XmlNode nodes = doc.SelectSingleNode("taxML/business");
                //遍历所有子节点
                foreach (XmlNode xn in nodes.ChildNodes)
                {
                    // Only element children are read, so text and comment nodes are skipped; if
                    // returnCode appears twice, the last one wins.
                    if (xn.NodeType == XmlNodeType.Element) // 指定该节点是元素节点
                    {
                        switch (xn.Name)
                        {
                            case "returnCode":
                                result = xn.InnerText;
                                break;
                            case "returnMessage":
                                // The message text is read but not kept.
                                string strReturnMessage = xn.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }

                // result stays "" when there is no returnCode element, so that case counts as not
                // found.
                if (result.Equals("100"))
                {
                    US_QYXXEntity sw_qyEntity = new US_QYXXEntity();
                    // A found reply without returnData makes nodes_data null, and the loop throws.
                    XmlNode nodes_data = doc.SelectSingleNode("taxML/business/returnData");

                    // Each known element name sets one property; unknown names are ignored, and
                    // properties with no matching element keep the entity's defaults.
                    foreach (XmlNode xn in nodes_data.ChildNodes)
                    {
                        if (xn.NodeType == XmlNodeType.Element) // 指定该节点是元素节点
                        {
                            switch (xn.Name)
                            {
                                case "djxh":
                                    sw_qyEntity.QYBZZD_1 = xn.InnerText;
                                    break;
                                case "nsrsbh":
                                    // QYSH is taken from the reply, not from the QYSH argument.
                                    sw_qyEntity.QYSH = xn.InnerText;
                                    break;
                                case "nsrmc":
                                    sw_qyEntity.QYMC = xn.InnerText;
                                    break;
                                case "fddbrxm":
                                    sw_qyEntity.QYFRDB = xn.InnerText;
                                    break;
                                case "zcdz":
                                    sw_qyEntity.QYZCDZ = xn.InnerText;
                                    break;
                                case "scjydz":
                                    sw_qyEntity.LXDZ = xn.InnerText;
                                    break;
                                case "fddbryddh":
                                    sw_qyEntity.LXDH = xn.InnerText;
                                    break;
                                case "zgswjg_dm":       //主管税务机关代码
                                    sw_qyEntity.SWJGBM = xn.InnerText;
                                    break;
                                case "zgswjgmc":         //主管税务机关名称
                                    sw_qyEntity.SWJGMC = xn.InnerText;
                                    break;
                                case "hy_dm":     // 行业种类代码
                                    sw_qyEntity.HYLXBM = xn.InnerText;
                                    break;
                                case "hymc":     // 行业名称
                                    sw_qyEntity.HYLXMC = xn.InnerText;
                                    break;
                                case "djzclx_dm":     // 登记注册类型代码
                                    sw_qyEntity.DJLXBM = xn.InnerText;
                                    break;
                                case "djzclxmc":     // 登记注册类型名称
                                    sw_qyEntity.DJLXMC = xn.InnerText;
                                    break;
                                case "kjzdzz_dm":     // 会计制度代码
                                    sw_qyEntity.SYKJZDDM = xn.InnerText;
                                    break;
                                case "kjzdzzmc":     // 会计制度名称
                                    sw_qyEntity.SYKJZDMC = xn.InnerText;
                                    break;
                                case "yhzh":    // 开户银行账号
                                    sw_qyEntity.YHZH = xn.InnerText;
                                    break;
                                case "yhmc":     // 开户银行名称
                                    sw_qyEntity.KHYHMC = xn.InnerText;
                                    break;
                                case "nsrzt_dm":     // 纳税人状态代码
                                    sw_qyEntity.NSRZT = xn.InnerText;
                                    break;
                                case "nsrzt_mc":     // 纳税人状态名称
                                    sw_qyEntity.NSRZTSM = xn.InnerText;
                                    break;
                                case "jdxz_dm":    // 街道乡镇代码
                                    sw_qyEntity.BYZD_1 = xn.InnerText;
                                    break;
                                case "xzqhsz_dm":
                                    sw_qyEntity.BYZD_2 = xn.InnerText;
                                    break;
                                case "sfxyh":
                                    sw_qyEntity.BYZD_3 = xn.InnerText;
                                    break;
                                case "djrq":
                                    sw_qyEntity.BYZD_4 = xn.InnerText;
                                    break;
                                case "isfwskqy":    // 是否委托扣款企业
                                    // These two flags are trimmed and set only when the text is
                                    // non-empty, so an empty element leaves the property at its
                                    // default; the other fields take the raw text, empty text
                                    // included.
                                    if (!String.IsNullOrEmpty(xn.InnerText))
                                    {
                                        sw_qyEntity.ISFWSKQY = xn.InnerText.Trim();
                                    }
                                    break;
                                case "isbwjfkk":    // 是否本委缴费扣款
                                    if (!String.IsNullOrEmpty(xn.InnerText))
                                    {
                                        sw_qyEntity.QYBZZD_2 = xn.InnerText.Trim();
                                    }
                                    break;
                                case "isfdqybnsr":
                                    sw_qyEntity.QYBZZD_4 = xn.InnerText;
                                    break;
                                case "fjmqybz":
                                    sw_qyEntity.QYBZZD_3 = xn.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    return sw_qyEntity;
                }
                else
                {
                    listNullQYXX.Add(QYSH);
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Every exception goes back to the caller; the forced-save loops catch it per
                // number, while the batch saves end the whole handler.
                throw ex;
            }
        }

        /// <summary>
        /// 通过税号取企业信息
        /// </summary>
        /// <param name="QYSH"></param>
        /// <returns></returns>
        private US_QYXXEntity GetQYXX(string QYSH)
        {
            // Same request, parsing and field mapping as the overload above; the only difference
            // is that a number not found is reported at once in a message box instead of being
            // added to a list.
            try
            {
                string result = "";

                string strXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                    "<taxML comment=\"查询企业登记信息请求报文\">" +
                    "   <business>" +
                    "       <nsrsbh>" + System.Security.SecurityElement.Escape(QYSH) + "</nsrsbh>" +
                    "   </business>" +
                    "</taxML>";

                // 调用接口服务
                string curStrXML = Common.doServiceForNew("HXZG.DJ.CXNSRXXBYNSRSBH", strXML);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(curStrXML);
                XmlNode nodes = doc.SelectSingleNode("taxML/business");
                //遍历所有子节点
                foreach (XmlNode xn in nodes.ChildNodes)
                {
                    if (xn.NodeType == XmlNodeType.Element) // 指定该节点是元素节点
                    {
                        switch (xn.Name)
                        {
                            case "returnCode":
                                result = xn.InnerText;
                                break;
                            case "returnMessage":
                                string strReturnMessage = xn.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }



                if (result.Equals("100"))
                {
                    US_QYXXEntity sw_qyEntity = new US_QYXXEntity();
                    XmlNode nodes_data = doc.SelectSingleNode("taxML/business/returnData");

                    foreach (XmlNode xn in nodes_data.ChildNodes)
                    {
                        if (xn.NodeType == XmlNodeType.Element) // 指定该节点是元素节点
                        {
                            switch (xn.Name)
                            {
                                case "djxh":
                                    sw_qyEntity.QYBZZD_1 = xn.InnerText;
                                    break;
                                case "nsrsbh":
                                    sw_qyEntity.QYSH = xn.InnerText;
                                    break;
                                case "nsrmc":
                                    sw_qyEntity.QYMC = xn.InnerText;
                                    break;
                                case "fddbrxm":
                                    sw_qyEntity.QYFRDB = xn.InnerText;
                                    break;
                                case "zcdz":
                                    sw_qyEntity.QYZCDZ = xn.InnerText;
                                    break;
                                case "scjydz":
                                    sw_qyEntity.LXDZ = xn.InnerText;
                                    break;
                                case "fddbryddh":
                                    sw_qyEntity.LXDH = xn.InnerText;
                                    break;
                                case "zgswjg_dm":       //主管税务机关代码
                                    sw_qyEntity.SWJGBM = xn.InnerText;
                                    break;
                                case "zgswjgmc":         //主管税务机关名称
                                    sw_qyEntity.SWJGMC = xn.InnerText;
                                    break;
                                case "hy_dm":     // 行业种类代码
                                    sw_qyEntity.HYLXBM = xn.InnerText;
                                    break;
                                case "hymc":     // 行业名称
                                    sw_qyEntity.HYLXMC = xn.InnerText;
                                    break;
                                case "djzclx_dm":     // 登记注册类型代码
                                    sw_qyEntity.DJLXBM = xn.InnerText;
                                    break;
                                case "djzclxmc":     // 登记注册类型名称
                                    sw_qyEntity.DJLXMC = xn.InnerText;
                                    break;
                                case "kjzdzz_dm":     // 会计制度代码
                                    sw_qyEntity.SYKJZDDM = xn.InnerText;
                                    break;
                                case "kjzdzzmc":     // 会计制度名称
                                    sw_qyEntity.SYKJZDMC = xn.InnerText;
                                    break;
                                case "yhzh":    // 开户银行账号
                                    sw_qyEntity.YHZH = xn.InnerText;
                                    break;
                                case "yhmc":     // 开户银行名称
                                    sw_qyEntity.KHYHMC = xn.InnerText;
                                    break;
                                case "nsrzt_dm":     // 纳税人状态代码
                                    sw_qyEntity.NSRZT = xn.InnerText;
                                    break;
                                case "nsrzt_mc":     // 纳税人状态名称
                                    sw_qyEntity.NSRZTSM = xn.InnerText;
                                    break;
                                case "jdxz_dm":    // 街道乡镇代码
                                    sw_qyEntity.BYZD_1 = xn.InnerText;
                                    break;
                                case "xzqhsz_dm":
                                    sw_qyEntity.BYZD_2 = xn.InnerText;
                                    break;
                                case "sfxyh":
                                    sw_qyEntity.BYZD_3 = xn.InnerText;
                                    break;
                                case "djrq":
                                    sw_qyEntity.BYZD_4 = xn.InnerText;
                                    break;
                                case "isfwskqy":    // 是否委托扣款企业
                                    if (!String.IsNullOrEmpty(xn.InnerText))
                                    {
                                        sw_qyEntity.ISFWSKQY = xn.InnerText.Trim();
                                    }
                                    break;
                                case "isbwjfkk":    // 是否本委缴费扣款
                                    if (!String.IsNullOrEmpty(xn.InnerText))
                                    {
                                        sw_qyEntity.QYBZZD_2 = xn.InnerText.Trim();
                                    }
                                    break;
                                case "isfdqybnsr":
                                    sw_qyEntity.QYBZZD_4 = xn.InnerText;
                                    break;
                                case "fjmqybz":
                                    sw_qyEntity.QYBZZD_3 = xn.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    return sw_qyEntity;
                }
                else
                {
                    // Runs once per missing number and blocks until the user closes the box.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "税号：" + QYSH + "没有获取到对应的企业信息！");
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The signature matches DependencyObject.SetValue(DependencyProperty, object), so
        /// pbZXJD.SetValue can be wrapped and called through Dispatcher.Invoke with a property and
        /// value.
        /// </summary>
        delegate void UpdateProgressBarDelegate(System.Windows.DependencyProperty dp, Object value); //定义委托
    }
}
