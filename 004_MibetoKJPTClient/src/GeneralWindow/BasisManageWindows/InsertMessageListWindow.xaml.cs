/*
 * Loads an Excel workbook chosen by the user into one read-only grid per sheet, then turns the
 * rows of a chosen sheet into message records and inserts or updates them through
 * ServerConfigManager. btnImportExcel_Click reads each sheet with NPOI into a DataTable whose
 * columns are named by letters, registers each grid under a name derived from its sheet name, and
 * fills cbSheetName with the sheet names. GetListMessage later finds the grid again by deriving
 * the same name from the selected sheet, and it maps columns to fields by comparing column letters
 * with the text boxes. Import and update both need a workbook to be loaded and a sheet selected
 * first. The other handlers delete through the service client or control the window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.MibetoService;
using System.Windows.Interop;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using System.IO;

namespace Mibeto.KJPT.Client.GeneralWindow.BasisManageWindows
{
    /// <summary>
    /// InsertMessageListWindow.xaml 的交互逻辑
    /// </summary>
    public partial class InsertMessageListWindow : Window
    {
        FileStream fs = null;
        NPOI.SS.UserModel.IWorkbook workbook = null;
        /// <summary>
        /// Connection string that GetExcelSheetNames passes to OleDbConnection.
        /// </summary>
        string strConn = "";

        public InsertMessageListWindow()
        {
            InitializeComponent();
        }

        #region 通知导入
        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Any failure while reading the file ends up in the catch below and is shown by
            // Common.ShowSystemErrorMesssgeBoxMibeto; tabs that were already cleared stay cleared.
            try
            {
                //从文件对话框获取导入的文件路径
                string FileName = "";
                System.Windows.Forms.OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog();
                openFile.Filter = "Excel|*.xls;*.xlsx";
                if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FileName = openFile.FileName;
                }
                else
                {
                    // Cancelling the dialog returns before anything is cleared, so the tabs and
                    // sheet list from an earlier import stay in place.
                    return;
                }
                string filePath = FileName;//Excel的保存路径
                FileInfo fileInfo = new FileInfo(filePath);
                // The extension checks below are exact and case-sensitive, so a file ending in
                // .XLSX matches neither branch and nothing is loaded.
                string ext = Path.GetExtension(fileInfo.FullName);//获取扩展名

                XSSFWorkbook xWorkBook = null;
                HSSFWorkbook hWorkbook = null;
                StringBuilder builder = new StringBuilder();
                DataSet ds = new DataSet();
                // Maps a cell's column index to the letter name of its DataTable column. It is
                // filled from the first row of each sheet, and an entry left null means that cell
                // is dropped.
                string[] coloumname = new string[100];    //此处最大可读100column（列）
                List<string> sheetNames = new List<string>();


                //将指定Excel文件的Worksheet读到DataSet里
                if (ext == ".xlsx")
                {
                    xWorkBook = new XSSFWorkbook(System.IO.File.OpenRead(FileName));

                    // The old grids were registered under names built the same way from their tab
                    // headers. Each one is unregistered before the tabs are removed, so the new
                    // sheets can register their names again.
                    foreach (TabItem t in tcEnterpriseDutyParagraph.Items)
                    {
                        this.UnregisterName(t.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                    }

                    tcEnterpriseDutyParagraph.Items.Clear();
                    sheetNames.Clear();
                    for (int iIndex = 0; iIndex < xWorkBook.NumberOfSheets; iIndex++)
                    {
                        NPOI.SS.UserModel.ISheet sheet = xWorkBook.GetSheetAt(iIndex);
                        DataTable table = new DataTable();
                        // Clearing the map for each sheet keeps one sheet's column names from
                        // carrying over into the next.
                        Array.Clear(coloumname, 0, coloumname.Length);
                        // Rows are fetched by index up to the last row index. Rows that come
                        // back null are skipped, not added as blank rows.
                        for (int rowIndex = 0; rowIndex <= sheet.LastRowNum; rowIndex++)
                        {
                            // Column names come from ASCIIEncoding. The counter starts at 64 and
                            // is incremented before use, so the first cell gives 65, "A", the
                            // second "B", and so on up to 122, "z". Codes 91 to 96 give
                            // punctuation, and cells past the 58th get no column.
                            int tempIndex = 64;
                            NPOI.SS.UserModel.IRow row = sheet.GetRow(rowIndex);
                            if (row != null)
                            {
                                // Only row 0 defines columns, and only when that row exists. If
                                // the first row is empty, every later cell finds a null name and
                                // the table gets blank rows.
                                if (rowIndex == 0)
                                {
                                    for (int i = 0; i < row.LastCellNum; i++)
                                    {
                                        tempIndex++;
                                        if (tempIndex <= 122)
                                        {
                                            ASCIIEncoding ascll = new ASCIIEncoding();
                                            byte[] byteArray = new byte[] { (byte)tempIndex };
                                            DataColumn column = new DataColumn();
                                            string strColounm = ascll.GetString(byteArray);
                                            column.ColumnName = strColounm;
                                            table.Columns.Add(column);
                                            coloumname[i] = strColounm;
                                        }
                                    }
                                }
                                // The header row itself is also stored as the first data row;
                                // GetListMessage skips it by starting at index 1.
                                DataRow dataRow = table.NewRow();
                                for (int j = 0; j < row.LastCellNum; j++)
                                {
                                    NPOI.SS.UserModel.ICell cell = row.GetCell(j);
                                    // Cells beyond the columns created from row 0 have a null name
                                    // and are dropped. Each kept value is stored as the string
                                    // that ICell.ToString returns.
                                    if (cell != null && coloumname[j] != null)
                                    {
                                        dataRow[coloumname[j]] = cell.ToString();
                                    }
                                }
                                // Null rows are skipped, so once a sheet has blank lines the table
                                // row indexes are lower than the sheet row numbers.
                                table.Rows.Add(dataRow);
                            }
                        }
                        TabItem tab = new TabItem();
                        tab.Header = xWorkBook.GetSheetName(iIndex);
                        sheetNames.Add(xWorkBook.GetSheetName(iIndex));
                        DataGrid dataGrid = new DataGrid();
                        // The grid's name is the sheet name with "$" and spaces removed.
                        // GetListMessage and the unregister loop rebuild this same string to find
                        // the grid, so all three places must be changed together.
                        dataGrid.Name = xWorkBook.GetSheetName(iIndex).Replace("$", "").Trim().Replace(" ", "");
                        this.RegisterName(dataGrid.Name, dataGrid);
                        dataGrid.IsReadOnly = true;
                        ds.Tables.Add(table);
                        // ds is new for each import and tables are added in sheet order, so
                        // Tables[iIndex] is the table just built for this sheet.
                        dataGrid.ItemsSource = ds.Tables[iIndex].DefaultView;
                        tab.Content = dataGrid;
                        tcEnterpriseDutyParagraph.Items.Add(tab);
                    }
                    // Selecting the first tab shows the first sheet at once; a workbook without
                    // sheets leaves the control with no tabs.
                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }
                    // The combo box lists the raw sheet names, and its SelectedValue is what
                    // GetListMessage turns back into a grid name.
                    cbSheetName.ItemsSource = sheetNames;
                }
                else if (ext == ".xls")
                {
                    // Same steps as the .xlsx branch, using HSSFWorkbook for the older binary
                    // format. The header test and the null check are split here, with the same
                    // outcome.
                    hWorkbook = new HSSFWorkbook(System.IO.File.OpenRead(FileName));

                    foreach (TabItem t in tcEnterpriseDutyParagraph.Items)
                    {
                        this.UnregisterName(t.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                    }

                    tcEnterpriseDutyParagraph.Items.Clear();
                    sheetNames.Clear();
                    for (int iIndex = 0; iIndex < hWorkbook.NumberOfSheets; iIndex++)
                    {
                        NPOI.SS.UserModel.ISheet sheet = hWorkbook.GetSheetAt(iIndex);
                        DataTable table = new DataTable();
                        Array.Clear(coloumname, 0, coloumname.Length);
                        for (int rowIndex = 0; rowIndex <= sheet.LastRowNum; rowIndex++)
                        {
                            int tempIndex = 64;
                            NPOI.SS.UserModel.IRow row = sheet.GetRow(rowIndex);
                            if (rowIndex == 0 && row != null)
                            {
                                for (int i = 0; i < row.LastCellNum; i++)
                                {
                                    tempIndex++;
                                    if (tempIndex <= 122)
                                    {
                                        ASCIIEncoding ascll = new ASCIIEncoding();
                                        byte[] byteArray = new byte[] { (byte)tempIndex };
                                        DataColumn column = new DataColumn();
                                        string strColounm = ascll.GetString(byteArray);
                                        column.ColumnName = strColounm;
                                        table.Columns.Add(column);
                                        coloumname[i] = strColounm;
                                    }
                                }
                            }
                            if (row != null)
                            {
                                DataRow dataRow = table.NewRow();
                                for (int j = 0; j < row.LastCellNum; j++)
                                {
                                    NPOI.SS.UserModel.ICell cell = row.GetCell(j);
                                    if (cell != null && coloumname[j] != null)
                                    {
                                        dataRow[coloumname[j]] = cell.ToString();
                                    }
                                }
                                table.Rows.Add(dataRow);
                            }
                        }
                        TabItem tab = new TabItem();
                        // The header is trimmed here, which does no harm because the unregister
                        // loop applies its own trimming.
                        tab.Header = hWorkbook.GetSheetName(iIndex).Trim();
                        sheetNames.Add(hWorkbook.GetSheetName(iIndex));
                        DataGrid dataGrid = new DataGrid();
                        dataGrid.Name = hWorkbook.GetSheetName(iIndex).Replace("$", "").Trim().Replace(" ", "");
                        this.RegisterName(dataGrid.Name, dataGrid);
                        dataGrid.IsReadOnly = true;
                        ds.Tables.Add(table);
                        dataGrid.ItemsSource = ds.Tables[iIndex].DefaultView;
                        tab.Content = dataGrid;
                        tcEnterpriseDutyParagraph.Items.Add(tab);
                    }
                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }
                    cbSheetName.ItemsSource = sheetNames;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 获得EXCEL的所有sheet
        /// </summary>
        /// <returns></returns>
        private List<string> GetExcelSheetNames()
        {
            OleDbConnection objConn = null;
            try
            {

                // Reads sheet names from the OLE DB schema table of kind Tables, not through NPOI.
                // The finally block closes and disposes the connection whether or not the read
                // succeeds.
                objConn = new OleDbConnection(strConn);
                objConn.Open();
                DataTable dt = objConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                List<string> excelSheets = new List<string>();
                foreach (DataRow row in dt.Rows)
                {
                    excelSheets.Add(row["TABLE_NAME"].ToString());
                }

                return excelSheets;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                }
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDEL_Click(object sender, RoutedEventArgs e)
        {
            // Created before the try so that both the normal path and the catch can close it.
            LoadlingWindow window = new LoadlingWindow("数据删除中…");
            try
            {
                // Answering NO returns before the loading window is ever shown.
                if (Common.ShowConfirmMesssgeBoxMibeto("数据删除！请确认是否继续执行。") == MibetoMessageResult.NO)
                {
                    return;
                }
                window.Show();
                window.Topmost = true;

                List<US_QYXXEntity> listQy = new List<US_QYXXEntity>();
                UserManagementEntity userEntity = new UserManagementEntity();
                US_QYJSGXGLEntity entityQyJs = new US_QYJSGXGLEntity();
                US_QYXXEntity entityQy = new US_QYXXEntity();
                string tax = "";
                List<string> listTaxMiss = new List<string>();

                bool result = false;
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Sends the logged-in user, the company list and App.YhglGUID to the service.
                    // The client is disposed when the using block ends, before the result is
                    // examined.
                    result = client.DELETEQYXX(App.loginResultEntity.userEntity, listQy.ToArray(), App.YhglGUID);
                }
                window.Close();
                // A false result closes the loading window with no message. On success, any tax
                // numbers in listTaxMiss are joined one per line and listed as exceptions; if
                // there are none, a plain success message is shown.
                if (result)
                {
                    foreach (string t in listTaxMiss)
                    {
                        tax = tax + t + Environment.NewLine;
                    }
                    if (!string.IsNullOrEmpty(tax))
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "除以下税号外删除成功！" + Environment.NewLine + tax);
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("数据删除成功。");
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, from the service call or elsewhere, is reported as a general
                // deletion failure without its details.
                window.Close();
                Common.ShowMesssgeBoxMibeto("数据删除失败！");
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            LoadlingWindow w = new LoadlingWindow("消息导入中...");
            try
            {
                // The five text boxes hold column letters of the loaded sheet, such as "A" or "C".
                // If one is left blank after the user confirms, that field matches no column and
                // stays unfilled.
                if (string.IsNullOrEmpty(tbSSGN.Text) ||
                     string.IsNullOrEmpty(tbSSBB.Text) ||
                     string.IsNullOrEmpty(tbXXBM.Text) ||
                     string.IsNullOrEmpty(tbXXSM.Text) ||
                     string.IsNullOrEmpty(tbXXZX.Text))
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("插入消息信息不全，是否继续？") == MibetoMessageResult.NO)
                    {
                        return;
                    }
                }
                w.Show();
                w.Topmost = true;

                // The sheet check comes after the loading window is shown, so every early return
                // from here on closes the window first.
                if (cbSheetName.SelectedIndex == -1)
                {
                    w.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }

                List<SB_XXGLEntity> listSb_XxglEntity = new List<SB_XXGLEntity>();
                listSb_XxglEntity = GetListMessage();
                // GetListMessage returns null only after it has shown its own message about an
                // invalid code, so nothing more is reported here.
                if (listSb_XxglEntity == null)
                {
                    w.Close();
                    return;
                }
                // Each code is looked up on the server just before its own insert, and the loop
                // stops at the first code that already exists. Records earlier in the list have
                // already been inserted by then and stay in place.
                foreach (SB_XXGLEntity t in listSb_XxglEntity)
                {
                    SB_XXGLEntity entityS;
                    entityS = ServerConfigManager.QuerySB_XXGLByXXBM(t.XXBM);
                    if (entityS != null)
                    {
                        Common.ShowMesssgeBoxMibeto("消息编码已存在(消息编码唯一)：" + entityS.XXBM);
                        w.Close();
                        return;
                    }
                    ServerConfigManager.InsertSB_XXGL(t);
                }
                w.Close();
                Common.ShowMesssgeBoxMibeto("消息导入完成！");
            }
            catch (Exception ex)
            {
                w.Close();
                // Errors such as a non-digit type or level character in a code reach this point
                // and are shown by their message.
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            LoadlingWindow w = new LoadlingWindow("消息更新中...");
            try
            {
                // The code column is required for an update; the other four may be left blank
                // after the user confirms.
                if (string.IsNullOrEmpty(tbXXBM.Text))
                {
                    Common.ShowMesssgeBoxMibeto("消息编码不能为空！");
                    return;
                }
                if (string.IsNullOrEmpty(tbSSGN.Text) ||
                     string.IsNullOrEmpty(tbSSBB.Text) ||                    
                     string.IsNullOrEmpty(tbXXSM.Text) ||
                     string.IsNullOrEmpty(tbXXZX.Text))
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("插入消息信息不全，是否继续？") == MibetoMessageResult.NO)
                    {
                        return;
                    }
                }
                w.Show();
                w.Topmost = true;

                if (cbSheetName.SelectedIndex == -1)
                {
                    w.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }

                List<SB_XXGLEntity> listSb_XxglEntity = new List<SB_XXGLEntity>();
                listSb_XxglEntity = GetListMessage();
                if (listSb_XxglEntity == null)
                {
                    w.Close();
                    return;
                }
                foreach (SB_XXGLEntity t in listSb_XxglEntity)
                {
                    // Drops the key that GetListMessage generated, so the record passed to
                    // UpdateSB_XXGL carries no key value of its own.
                    t.ZJ = null;
                    ServerConfigManager.UpdateSB_XXGL(t);
                }
                w.Close();
                Common.ShowMesssgeBoxMibeto("消息更新完成！");
            }
            catch (Exception ex)
            {
                w.Close();
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        #region 零散方法
        /// <summary>
        /// 获取消息列表
        /// </summary>
        /// <returns></returns>
        public List<SB_XXGLEntity> GetListMessage()
        {
            try
            {
                // Rebuilds the grid name from the selected sheet name exactly as
                // btnImportExcel_Click built it, then reads back the DataView behind that grid.
                // Callers check that a sheet is selected, because SelectedValue is null when
                // nothing is selected.
                DataView dv = (this.FindName(cbSheetName.SelectedValue.ToString().Replace("$", "").Trim().Replace(" ", "")) as DataGrid).ItemsSource as DataView;
                // Row 0 holds the header copied from the sheet, so records start at index 1. A
                // sheet with only a header yields an empty list, not null.
                int QYSHStart = 1;
                int iRows = dv.Table.Rows.Count;
                int iColumns = dv.Table.Columns.Count;
                List<SB_XXGLEntity> listEntity = new List<SB_XXGLEntity>();
                for (int i = QYSHStart; i < iRows; i++)
                {
                    SB_XXGLEntity listSb_XxglEntity = new SB_XXGLEntity();
                    // Whatever the row holds, each record gets a new 32-character uppercase hex
                    // key, QYBZ set to 1, a fixed GXR value and the current time.
                    listSb_XxglEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    listSb_XxglEntity.QYBZ = 1;
                    listSb_XxglEntity.GXR = "d885d0f1935e47b5adf34e412fd9dc83";
                    listSb_XxglEntity.GXSJ = DateTime.Now;
                    for (int j = 0; j < iColumns; j++)
                    {
                        string ss = dv.Table.Columns[j].ColumnName;
                        // Column names are letters, so tbXXBM = "B" maps to the sheet's second
                        // column. The comparison is case-sensitive: a lowercase "b" would select
                        // the 34th column instead.
                        if (ss.Equals(tbXXBM.Text))
                        {
                            listSb_XxglEntity.XXBM = dv.Table.Rows[i][j].ToString();
                            if (string.IsNullOrEmpty(listSb_XxglEntity.XXBM))
                            {
                                // continue only moves on to the next column, so a row with an
                                // empty code is still added, with XXBM empty and XXLX and XXDJ
                                // left unset.
                                continue;
                            }
                            // A code must be exactly 8 characters, and its third and fourth
                            // characters give the type and level. For example, "AB35CDEF" gives
                            // XXLX 3 and XXDJ 5, and a non-digit in either place makes
                            // Convert.ToInt16 throw FormatException.
                            if (listSb_XxglEntity.XXBM.Length == 8)
                            {
                                string tempLx = listSb_XxglEntity.XXBM.Substring(2, 1);
                                listSb_XxglEntity.XXLX = Convert.ToInt16(tempLx);
                                string tempDj = listSb_XxglEntity.XXBM.Substring(3, 1);
                                listSb_XxglEntity.XXDJ = Convert.ToInt16(tempDj);
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto("无效编码(消息编码暂时固定为8位)：" + listSb_XxglEntity.XXBM);
                                // One wrong-length code ends the whole read with null after
                                // showing that code, so no row of the sheet is imported or
                                // updated.
                                return null;
                            }
                        }
                        else if (ss.Equals(tbSSGN.Text))
                        {
                            listSb_XxglEntity.SSGN = dv.Table.Rows[i][j].ToString();
                        }
                        else if (ss.Equals(tbSSBB.Text))
                        {
                            listSb_XxglEntity.SSBB = dv.Table.Rows[i][j].ToString();
                        }
                        else if (ss.Equals(tbXXSM.Text))
                        {
                            listSb_XxglEntity.XXSM = dv.Table.Rows[i][j].ToString();
                        }
                        else if (ss.Equals(tbXXZX.Text))
                        {
                            listSb_XxglEntity.ZSXX = dv.Table.Rows[i][j].ToString();
                        }
                    }
                    listEntity.Add(listSb_XxglEntity);
                }
                return listEntity;
            }
            catch (Exception)
            {
                // Rethrows unchanged so that the calling handler's catch shows the message.
                throw;
            }
        }

        #endregion

        #endregion

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window closes only when the user confirms.
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.YES)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnMinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnMaxWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The button style is swapped together with the state, so the button's look
                // follows whether the window is maximized or normal.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    this.btnMaxWindow.Style = (Style)FindResource("MaxWindowButtonStyle");
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    this.btnMaxWindow.Style = (Style)FindResource("NomarlWindowButtonStyle");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
