/*
 * Loads each sheet of a chosen .xls or .xlsx workbook with NPOI into read-only DataGrids, one tab
 * per sheet, with columns named by letter. It then turns the rows of the sheet picked in
 * cbSheetName into SB_XXGLEntity messages, which are inserted or updated through
 * ServerConfigManager. btnImportExcel_Click must run first: it registers each grid under its
 * normalized sheet name, and GetListMessage finds the grid again by normalizing the selected sheet
 * name the same way. The text boxes hold the column letters that map sheet columns to message
 * fields. Delete, close, minimize and maximize handlers complete the window.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.Collections.Generic;
using NPOI.XSSF.UserModel;
using System.Data;
using Mibeto.KJPT.InsideUCs.GeneralWindow.BasisManageWindows;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.InsideUCs.GeneralWindow.BasisManageWindows
{
    public partial class InsertMessageListWindow : Window
    {
        #region 变量定义

        private FileStream fs;

        private IWorkbook workbook;

        private string strConn = "";

        #endregion

        #region 构造函数

        public InsertMessageListWindow()
        {
            InitializeComponent();
        }

        #endregion

        # region 功能函数

        /// <summary>
        /// Opening a file rebuilds all tabs and the sheet list. Cancelling the dialog returns
        /// before anything is touched, so the current tabs stay as they were, and any load error is
        /// shown through the system error box.
        /// </summary>
        private void btnImportExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                string filePath = "";

                System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

                ofd.Filter = "Excel|*.xls;*.xlsx";

                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filePath = ofd.FileName;
                }

                if (string.IsNullOrEmpty(filePath))
                {
                    return;
                }

                string excelPath = filePath;
                FileInfo file = new FileInfo(excelPath);
                string extension = Path.GetExtension(file.FullName);
                XSSFWorkbook xssfworkbook = null;
                HSSFWorkbook hssfworkbook = null;

                StringBuilder sqlEndWith = new StringBuilder();
                DataSet ds = new DataSet();
                // Maps each column index to the letter name taken from the sheet's first row. It
                // is cleared for every sheet so that names from a previous sheet never carry over
                // into the next one.
                string[] columnNames = new string[100];
                List<string> listSheetName = new List<string>();

                int sheetCount;

                // Only a .xlsx or .xls extension is handled, compared exactly; the two branches do
                // parallel work with the XSSF and HSSF readers.
                if (extension == ".xlsx")
                {
                    xssfworkbook = new XSSFWorkbook(File.OpenRead(filePath));

                    // Names registered by a previous import are removed before the tabs are
                    // cleared, otherwise RegisterName below would throw for a sheet with the same
                    // name. The header is normalized exactly as the grid name was when it was
                    // registered.
                    foreach (TabItem tabItem in tcEnterpriseDutyParagraph.Items)
                    {
                        string name = tabItem.Header.ToString().Replace("$", "").Trim().Replace(" ", "");

                        this.UnregisterName(name);
                    }

                    tcEnterpriseDutyParagraph.Items.Clear();

                    listSheetName.Clear();

                    // Sheets are read in index order, so each DataTable's position in ds matches
                    // its sheet index.
                    for (sheetCount = 0; sheetCount < xssfworkbook.NumberOfSheets; sheetCount++)
                    {
                        //获取sheet表
                        NPOI.SS.UserModel.ISheet sheet = xssfworkbook.GetSheetAt(sheetCount);
                        DataTable dt = new DataTable();
                        Array.Clear(columnNames, 0, columnNames.Length);
                        // Rows that are absent from the sheet (GetRow returns null) are skipped,
                        // so table row indexes can differ from sheet row numbers.
                        for (int i = 0; i <= sheet.LastRowNum; i++)
                        {
                            int asciiNumber = 64;
                            //获取第i行
                            IRow row = sheet.GetRow(i);

                            if (row != null)
                            {
                                // Columns are created only from sheet row 0. If that row is
                                // absent, the table gets no columns and no cell values are stored.
                                if (i == 0)
                                {
                                    for (int j = 0; j < row.LastCellNum; j++)
                                    {
                                        // asciiNumber starts at 64, so the first column becomes 65
                                        // 'A' and the third 67 'C'. The check stops at 'z' (122),
                                        // so at most 58 columns are named, including the
                                        // punctuation characters between 'Z' and 'a'. Cells
                                        // further right are dropped because their columnNames
                                        // entry stays null.
                                        asciiNumber += 1;

                                        if (asciiNumber <= 'z')
                                        {
                                            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                                            byte[] byteArray = new byte[] { (byte)asciiNumber };
                                            DataColumn dc = new DataColumn();
                                            string columnName = asciiEncoding.GetString(byteArray);
                                            dc.ColumnName = columnName;
                                            dt.Columns.Add(dc);
                                            columnNames[j] = columnName;
                                        }
                                    }
                                }
                                // The first row is also added as data, which is why GetListMessage
                                // starts reading at table index 1.
                                DataRow drValue = dt.NewRow();

                                //一行一行读取数据,并把它放在与列名相同的列名中
                                for (int j = 0; j < row.LastCellNum; j++)
                                {
                                    ICell cell = row.GetCell(j);

                                    if (cell != null && columnNames[j] != null)
                                    {
                                        // Every cell is stored as its ToString text, so numbers
                                        // and dates arrive as formatted strings.
                                        drValue[columnNames[j]] = cell.ToString();
                                    }
                                }
                                dt.Rows.Add(drValue);
                            }
                        }

                        TabItem ti = new TabItem();

                        ti.Header = xssfworkbook.GetSheetName(sheetCount);

                        listSheetName.Add(xssfworkbook.GetSheetName(sheetCount));

                        DataGrid dg = new DataGrid();

                        // The grid name drops '$' and spaces before it is registered with
                        // RegisterName. If two sheets normalize to the same name, RegisterName
                        // throws and the import ends in the catch.
                        dg.Name = xssfworkbook.GetSheetName(sheetCount).Replace("$", "").Trim().Replace(" ", "");

                        this.RegisterName(dg.Name, dg);

                        dg.IsReadOnly = true;

                        ds.Tables.Add(dt);

                        // ds.Tables[sheetCount] is the dt just added, because exactly one table is
                        // added per sheet, in order.
                        dg.ItemsSource = ds.Tables[sheetCount].DefaultView;


                        ti.Content = dg;

                        tcEnterpriseDutyParagraph.Items.Add(ti);
                    }
                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }

                    // cbSheetName lists the raw sheet names; GetListMessage normalizes the
                    // selected name to find the matching grid.
                    cbSheetName.ItemsSource = listSheetName;
                }


                // Performs the same steps for the older binary format. Here the header columns are
                // built in their own check, and the tab header is only trimmed, but the
                // unregistration step normalizes it again.
                if (extension == ".xls")
                {
                    hssfworkbook = new HSSFWorkbook(File.OpenRead(filePath));

                    foreach (TabItem tabItem in tcEnterpriseDutyParagraph.Items)
                    {
                        string name = tabItem.Header.ToString().Replace("$", "").Trim().Replace(" ", "");

                        this.UnregisterName(name);
                    }

                    tcEnterpriseDutyParagraph.Items.Clear();

                    listSheetName.Clear();

                    for (sheetCount = 0; sheetCount < hssfworkbook.NumberOfSheets; sheetCount++)
                    {
                        //获取sheet表
                        NPOI.SS.UserModel.ISheet sheet = hssfworkbook.GetSheetAt(sheetCount);
                        DataTable dt = new DataTable();
                        Array.Clear(columnNames, 0, columnNames.Length);
                        for (int i = 0; i <= sheet.LastRowNum; i++)
                        {
                            int asciiNumber = 64;
                            //获取第i行
                            IRow row = sheet.GetRow(i);

                            // Column names still come only from sheet row 0; if it is absent,
                            // later rows add empty DataRows.
                            if (i == 0 && row != null)
                            {
                                //一行一行的把列的名称添加进来
                                for (int j = 0; j < row.LastCellNum; j++)
                                {
                                    asciiNumber += 1;

                                    if (asciiNumber <= 'z')
                                    {
                                        ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                                        byte[] byteArray = new byte[] { (byte)asciiNumber };
                                        DataColumn dc = new DataColumn();
                                        string columnName = asciiEncoding.GetString(byteArray);
                                        dc.ColumnName = columnName;
                                        dt.Columns.Add(dc);
                                        columnNames[j] = columnName;
                                    }
                                }
                            }

                            if (row != null)
                            {
                                DataRow drValue = dt.NewRow();

                                //一行一行读取数据,并把它放在与列名相同的列名中
                                for (int j = 0; j < row.LastCellNum; j++)
                                {
                                    ICell cell = row.GetCell(j);

                                    if (cell != null && columnNames[j] != null)
                                    {
                                        drValue[columnNames[j]] = cell.ToString();
                                    }
                                }
                                dt.Rows.Add(drValue);
                            }
                        }

                        TabItem ti = new TabItem();

                        ti.Header = hssfworkbook.GetSheetName(sheetCount).Trim();

                        listSheetName.Add(hssfworkbook.GetSheetName(sheetCount));

                        DataGrid dg = new DataGrid();

                        dg.Name = hssfworkbook.GetSheetName(sheetCount).Replace("$", "").Trim().Replace(" ", "");

                        this.RegisterName(dg.Name, dg);

                        dg.IsReadOnly = true;

                        ds.Tables.Add(dt);

                        dg.ItemsSource = ds.Tables[sheetCount].DefaultView;

                        ti.Content = dg;

                        tcEnterpriseDutyParagraph.Items.Add(ti);
                    }
                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }

                    cbSheetName.ItemsSource = listSheetName;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Lists the TABLE_NAME of every table in the OLE DB schema of the strConn connection. The
        /// connection is closed and disposed in finally whether or not the query succeeds, and any
        /// exception is rethrown to the caller.
        /// </summary>
        private List<string> GetExcelSheetNames()
        {


            OleDbConnection OleConn = null;

            try
            {
                OleConn = new OleDbConnection(strConn);

                OleConn.Open();

                DataTable sheetsName = OleConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);  //得到所有sheet的名字 

                List<string> sheetNamesList = new List<string>();

                foreach (DataRow row in sheetsName.Rows)
                {
                    sheetNamesList.Add(row["TABLE_NAME"].ToString());
                }

                return sheetNamesList;

            }
            catch (Exception ex)
            {
                throw ex;
            }

            finally
            {
                if (OleConn != null)
                {
                    OleConn.Close();
                    OleConn.Dispose();
                }
            }




        }
        #endregion
        /// <summary>
        /// After confirmation, calls DELETEQYXX for the records in qyList, together with the
        /// logged-in user and App.YhglGUID. A false result closes the loading window without any
        /// message, and any exception shows a generic failure box.
        /// </summary>
        private void btnDEL_Click(object sender, RoutedEventArgs e)
        {
            LoadlingWindow Loadwindow = new LoadlingWindow("数据删除中…");

            try
            {

                if (Common.ShowConfirmMesssgeBoxMibeto("数据删除！请确认是否继续执行。") == MibetoMessageResult.取消)
                {
                    return;
                }

                // The loading window is shown only after the user confirms, so cancelling leaves
                // nothing to close.
                Loadwindow.Show();

                Loadwindow.Topmost = true; 

                List<US_QYXXEntity> qyList = new List<US_QYXXEntity>();

                UserManagementEntity userMangList = new UserManagementEntity();

                US_QYJSGXGLEntity amList = new US_QYJSGXGLEntity();

                US_QYXXEntity QYList = new US_QYXXEntity();

                string error = "";
                List<string> yc = new List<string>();

                bool resultMessage = false;

                using (var clientService = Common.GenerateMibetoServiceClient())
                {
                  
                    resultMessage = clientService.DELETEQYXX(App.loginResultEntity.userEntity, qyList.ToArray(), App.YhglGUID);
                }

             
                Loadwindow.Close();
                if (resultMessage == true)
                {
                    // Entries in yc are joined one per line and reported as the items excluded
                    // from an otherwise successful delete.
                    foreach (string a in yc)
                    {
                        error += a + System.Environment.NewLine;
                    }

                    if (!string.IsNullOrEmpty(error))
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "除以下税号外删除成功！" + System.Environment.NewLine + error);
                        return;
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("数据删除成功。");
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                Loadwindow.Close();
                Common.ShowMesssgeBoxMibeto("数据删除失败！");
                return;
            }
        }

        /// <summary>
        /// Builds messages from the selected sheet and inserts them one by one. Empty column-letter
        /// boxes only trigger a confirmation, but a sheet must be selected.
        /// </summary>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            LoadlingWindow Loadwindow = new LoadlingWindow("消息导入中...");


            try
            {
                if (string.IsNullOrEmpty(tbSSGN.Text) || string.IsNullOrEmpty(tbSSBB.Text) 
                    || string.IsNullOrEmpty(tbXXBM.Text) || string.IsNullOrEmpty(tbXXSM.Text)
                    ||string.IsNullOrEmpty(tbXXZX.Text))
                { 
                    if (Common.ShowConfirmMesssgeBoxMibeto("插入消息信息不全，是否继续？") == MibetoMessageResult.取消)
                    {
                        return;
                    }
                }
                Loadwindow.Show();

                Loadwindow.Topmost = true; 
                // This check runs after the loading window is shown, so each early return closes
                // that window first.
                if (cbSheetName.SelectedIndex == -1)
                {
                    Loadwindow.Close();

                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "请选择企业税号所在Excel的Sheet名称");

                    return;
                }


                List<SB_XXGLEntity> ent = new List<SB_XXGLEntity>();
                ent = GetListMessage();
                // A null list means GetListMessage has already shown its own message, so the
                // method just closes the loading window here.
                if (ent == null)
                {
                    Loadwindow.Close();
                    return;
                }
                // Each code is checked against the server just before its own insert. On the first
                // duplicate the loop stops, and messages earlier in the list have already been
                // inserted.
                foreach (SB_XXGLEntity en in ent)
                {
                    SB_XXGLEntity etn = ServerConfigManager.QuerySB_XXGLByXXBM(en.XXBM);
                    if (etn != null)
                    {
                        Common.ShowMesssgeBoxMibeto("消息编码已存在(消息编码唯一)：" + etn.XXBM);
                        Loadwindow.Close();
                        return;
                    }
                    

                    ServerConfigManager.InsertSB_XXGL(en);   
                }

                Loadwindow.Close();
                Common.ShowMesssgeBoxMibeto("消息导入完成！");
              
            }
            catch (Exception ex)
            {
                Loadwindow.Close();
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Unlike import, the message-code column letter is mandatory here; the other four boxes
        /// only prompt for confirmation when empty.
        /// </summary>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            LoadlingWindow Loadwindow = new LoadlingWindow("消息更新中...");

            try
            {
                if (string.IsNullOrEmpty(tbXXBM.Text))
                {
                    Common.ShowMesssgeBoxMibeto("消息编码不能为空！");  
                    return;
                }
                if (string.IsNullOrEmpty(tbSSGN.Text) || string.IsNullOrEmpty(tbSSBB.Text)
                   || string.IsNullOrEmpty(tbXXSM.Text) || string.IsNullOrEmpty(tbXXZX.Text))
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("插入消息信息不全，是否继续？") == MibetoMessageResult.取消)
                    {
                        return;
                    }
                }
                Loadwindow.Show();

                Loadwindow.Topmost = true; 
                if (cbSheetName.SelectedIndex == -1)
                {
                    Loadwindow.Close();

                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "请选择企业税号所在Excel的Sheet名称");

                    return;
                }


                List<SB_XXGLEntity> ent = new List<SB_XXGLEntity>();
              
                ent = GetListMessage();

                if (ent == null)
                {
                    Loadwindow.Close();
                    return;
                }
                foreach (SB_XXGLEntity en in ent)
                {
                    // GetListMessage gives every entity a fresh ZJ; it is cleared before each
                    // update so the newly generated key is not sent.
                    en.ZJ = null;
                    ServerConfigManager.UpdateSB_XXGL(en);
                }

                Loadwindow.Close();
                Common.ShowMesssgeBoxMibeto("消息更新完成！");
            }
            catch (Exception ex)
            {
                Loadwindow.Close();
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }


        /// <summary>
        /// Builds one entity for each table row after the first. Each column whose letter name
        /// equals the text of one of the boxes fills the matching field, and all other columns are
        /// ignored. Returns null, after showing a message, when a non-empty code is not 8
        /// characters long. An exception is rethrown to the calling handler, which shows its
        /// message.
        /// </summary>
        public List<SB_XXGLEntity> GetListMessage()
        {
            try
            {
                // Throws if no sheet is selected or no grid is registered under the name; the
                // button handlers check SelectedIndex before calling.
                DataView dv = ((this.FindName(cbSheetName.SelectedValue.ToString().Replace("$", "").Trim().Replace(" ", "")) as DataGrid).ItemsSource as DataView);

                int rowCount = dv.Table.Rows.Count;
                int columnCount = dv.Table.Columns.Count;


                List<SB_XXGLEntity> lt = new List<SB_XXGLEntity>();
                for (int i = 1; i < rowCount; i++)
                {
                    SB_XXGLEntity en = new SB_XXGLEntity();
                    // Each row gets a new key of 32 upper-case hex digits, an enabled flag of 1, a
                    // fixed GXR value and the current time.
                    en.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    en.QYBZ = 1;
                    en.GXR = "d885d0f1935e47b5adf34e412fd9dc83";
                    en.GXSJ = DateTime.Now;
                    for (int j = 0; j < columnCount; j++)
                    {
                        string name = dv.Table.Columns[j].ColumnName;

                       
                            // The checks run in the order XXBM, SSGN, SSBB, XXSM, XXZX, and each
                            // match ends with continue. If two boxes name the same column letter,
                            // only the first field in that order receives the value.
                            if (name.Equals(tbXXBM.Text))
                            {
                            en.XXBM = dv.Table.Rows[i][j].ToString();
                                if (!string.IsNullOrEmpty(en.XXBM))
                                {
                                    // Example: code 01230000 gives XXLX 2 and XXDJ 3, taken from
                                    // the characters at index 2 and 3. A non-digit there makes
                                    // Convert.ToInt16 throw. An empty code skips this parsing and
                                    // stays empty.
                                    if (en.XXBM.Length == 8)
                                    {
                                        string xxlx = en.XXBM.Substring(2, 1);
                                        en.XXLX = Convert.ToInt16(xxlx);
                                        string xxdj = en.XXBM.Substring(3, 1);
                                        en.XXDJ = Convert.ToInt16(xxdj);
                                    }
                                    else
                                    {
                                        Common.ShowMesssgeBoxMibeto("无效编码(消息编码暂时固定为8位)：" + en.XXBM);
                                        return null;
                                    }
                                }
                              
                            continue;
                            }                   
                       
                        else if (name.Equals(tbSSGN.Text))
                        {
                            en.SSGN = dv.Table.Rows[i][j].ToString();
                            continue;
                        } if (name.Equals(tbSSBB.Text))
                        {
                            en.SSBB = dv.Table.Rows[i][j].ToString();
                            continue;
                        } if(name.Equals(tbXXSM.Text))
                        {
                            en.XXSM = dv.Table.Rows[i][j].ToString();
                            continue;
                        }if(name.Equals(tbXXZX.Text))
                         {
                             // The XXZX column letter fills the ZSXX field.
                             en.ZSXX = dv.Table.Rows[i][j].ToString();
                            continue;
                         }


                     
                    }
                     
                    // A row is added even when none of its columns matched, leaving those fields
                    // unset.
                    lt.Add(en);
                }

                return lt;

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window closes only on an explicit confirmation; any other answer leaves it
                // open.
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.确认)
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
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Toggles between maximized and normal, swapping the button style so it reflects the new
        /// state.
        /// </summary>
        private void btnMaxWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;

                    btnMaxWindow.Style = (Style)FindResource("MaxWindowButtonStyle");
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;

                    btnMaxWindow.Style = (Style)FindResource("NomarlWindowButtonStyle");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
