/*
 * Loads an Excel workbook into read-only grids, one tab per sheet, and turns the rows of a chosen
 * sheet into message records that are inserted or updated through ServerConfigManager. The import
 * handler reads .xlsx or .xls with NPOI, names each grid column by a letter, and registers each
 * grid under a cleaned sheet name. GetListMessage later finds that grid again by applying the same
 * cleaning to the sheet chosen in cbSheetName. The text boxes hold the column letters that map
 * sheet columns to record fields, so the Excel import must run before insert or update can find a
 * sheet. A separate delete handler calls the remote service, and GetExcelSheetNames reads sheet
 * names through OLE DB using strConn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using NPOI.HSSF.UserModel;
using System.IO;
using Microsoft.Win32;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientDAL;
using System.Data.Common;

namespace Mibeto.KJPT.Client.UserControls.MessageUC
{
    /// <summary>
    /// MessageUC.xaml 的交互逻辑
    /// </summary>
    public partial class MessageUC : UserControl
    {
        FileStream fs;
        IWorkbook workbook;
        /// <summary>
        /// Connection string for the OLE DB connection opened in GetExcelSheetNames.
        /// </summary>
        string strConn = "";
        public MessageUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick an Excel file, rebuilds the tab control with one read-only DataGrid
        /// per sheet, and fills cbSheetName with the sheet names; any exception is shown through
        /// the system error box instead of escaping the handler.
        /// </summary>
        private void btnImportExcel_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                String pathFile = "";
                System.Windows.Forms.OpenFileDialog op1 = new System.Windows.Forms.OpenFileDialog();
                op1.Filter = "Excel|*.xls;*.xlsx";
                if (op1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    pathFile = op1.FileName;
                }
                // Cancelling the dialog leaves pathFile empty, so the handler ends without
                // touching the current tabs.
                if (string.IsNullOrEmpty(pathFile))
                {
                    return;
                }
                var filepath = pathFile;
                FileInfo file = new FileInfo(filepath);
                // The extension is compared exactly against ".xlsx" and ".xls" below; any other
                // value, including a differently cased one, matches neither branch and nothing is
                // loaded.
                String fileType = System.IO.Path.GetExtension(file.FullName);
                XSSFWorkbook xssfworkbook = null;
                HSSFWorkbook hssfworkbook = null;
                StringBuilder strContent = new StringBuilder();
                DataSet excelSheets = new DataSet();
                // Maps a cell index to the letter column name created from the first row; it holds
                // up to 100 entries and is reused by every sheet in the loop.
                String[] s = new String[100];
                List<string> lstSheetName = new List<string>();

                //通过方式读取Excel
                if (fileType == ".xlsx")
                {
                    xssfworkbook = new XSSFWorkbook(System.IO.File.OpenRead(pathFile));
                    //清空DataGrid

                    foreach (TabItem item in tcEnterpriseDutyParagraph.Items)
                    {
                        // Each grid was registered under its sheet name with "$" and spaces
                        // removed, so the same cleaning of the tab header finds the name to
                        // unregister; without this, registering a grid with the same name on the
                        // next import would fail because the name is already taken in this
                        // control's name scope.
                        this.UnregisterName(item.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                    }
                    tcEnterpriseDutyParagraph.Items.Clear();
                    lstSheetName.Clear();

                    for (int i = 0; i < xssfworkbook.NumberOfSheets; i++)
                    {
                        ISheet sheet = xssfworkbook.GetSheetAt(i);
                        System.Data.DataTable table = new System.Data.DataTable();
                        for (int row = 0; row < sheet.PhysicalNumberOfRows; row++)
                        {
                            // col starts one below the code of 'A' and is raised before each use,
                            // so the first cell becomes column "A", the second "B", and so on.
                            int col = (int)Convert.ToChar("A") - 1;
                            IRow r = sheet.GetRow(row);
                            if (r != null)
                            {
                                // Only the first row builds the columns, one per cell up to its
                                // LastCellNum, which in NPOI is the last cell index plus one: a
                                // first row with three cells gives columns A, B and C.
                                if (row == 0) //填充列头
                                {
                                    for (int j = 0; j < r.LastCellNum; j++)
                                    {
                                        col++;
                                        // Names continue past 'Z' through the characters up to
                                        // lower-case 'z', so at most 58 columns are created; cells
                                        // beyond that are not given a name here.
                                        if (col <= Convert.ToInt16(Convert.ToChar("z")))
                                        {
                                            ASCIIEncoding asciiEncoding = new ASCIIEncoding();//字符编码
                                            byte[] byteArray = new byte[] { (byte)col };//字符数组
                                            DataColumn dc = new DataColumn();
                                            string cellValue = asciiEncoding.GetString(byteArray);//将指定的字节数组的每个元素的Unicode字符解码成一个字符串
                                            dc.ColumnName = cellValue;//添加列名
                                            table.Columns.Add(dc);

                                            s[j] = cellValue;
                                        }
                                    }

                                }
                                // The first row is also added as a data row, so each table's row 0
                                // holds the sheet's header text; GetListMessage starts reading at
                                // row 1 for this reason.
                                DataRow dr = table.NewRow();
                                for (int j = 0; j < r.LastCellNum; j++)
                                {
                                    ICell cell = r.GetCell(j);//获取对应的cell值
                                    if (cell != null)
                                    {
                                        // Cells without a mapped column name are skipped, and
                                        // empty or missing cells leave the field unset.
                                        if (s[j] != null)
                                        {
                                            dr[s[j]] = cell.ToString();
                                        }
                                    }
                                }
                                table.Rows.Add(dr);//把行依次放入datatable中
                            }
                        }
                        TabItem tabitem = new TabItem();
                        // The tab shows the sheet name as is, while the grid name below has "$"
                        // and spaces stripped and is what FindName later looks up.
                        tabitem.Header = xssfworkbook.GetSheetName(i); //这里主要跟上面code跟列值对应用的
                        lstSheetName.Add(xssfworkbook.GetSheetName(i));
                        DataGrid grid = new DataGrid();
                        grid.Name = xssfworkbook.GetSheetName(i).Replace("$", "").Trim().Replace(" ", ""); ;//这里给DataGrid起一个名字，不然的话等下打开其它文件的时候要一个一个的区分名称  
                        // Registering the name is what lets GetListMessage reach this grid through
                        // FindName.
                        this.RegisterName(grid.Name, grid);
                        grid.IsReadOnly = true;
                        excelSheets.Tables.Add(table);//添加一个表
                        // excelSheets is created fresh for each import, so Tables[i] is the table
                        // just added for sheet i.
                        grid.ItemsSource = excelSheets.Tables[i].DefaultView;//还是为数据集赋值，有几个datatable就是几个Items
                        tabitem.Content = grid;//根据选中的tab添加内容
                        tcEnterpriseDutyParagraph.Items.Add(tabitem);//增加一个tab

                    }
                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }
                    // The combo box gets the raw sheet names; GetListMessage applies the same
                    // cleaning before looking up the grid.
                    cbSheetName.ItemsSource = lstSheetName;
                }
                // Same steps as the .xlsx branch, with HSSFWorkbook for the older binary format.
                if (fileType == ".xls")
                {
                    hssfworkbook = new HSSFWorkbook(System.IO.File.OpenRead(pathFile));
                    foreach (TabItem item in tcEnterpriseDutyParagraph.Items)
                    {
                        this.UnregisterName(item.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                    }
                    tcEnterpriseDutyParagraph.Items.Clear();
                    lstSheetName.Clear();
                    for (int i = 0; i < hssfworkbook.NumberOfSheets; i++)
                    {
                        ISheet sheet = hssfworkbook.GetSheetAt(i);
                        System.Data.DataTable table = new System.Data.DataTable();
                        for (int row = 0; row < sheet.PhysicalNumberOfRows; row++)
                        {

                            int col = (int)Convert.ToChar("A") - 1;
                            IRow r = sheet.GetRow(row);
                            // Here the header check and the data-row check are separate, with the
                            // same effect: a missing first row creates no columns.
                            if (row == 0 && r != null)  //填充列头
                            {
                                for (int j = 0; j < r.LastCellNum; j++)
                                {
                                    col++;

                                    if (col <= Convert.ToInt16(Convert.ToChar("z")))
                                    {
                                        ASCIIEncoding asciiEncoding = new ASCIIEncoding();//字符编码
                                        byte[] byteArray = new byte[] { (byte)col };//字符数组
                                        DataColumn dc = new DataColumn();
                                        string cellValue = asciiEncoding.GetString(byteArray);//将指定的字节数组的每个元素的Unicode字符解码成一个字符串
                                        dc.ColumnName = cellValue;//添加列名
                                        table.Columns.Add(dc);

                                        s[j] = cellValue;
                                    }
                                }

                            }
                            if (r != null)
                            {
                                DataRow dr = table.NewRow();
                                for (int j = 0; j < r.LastCellNum; j++)
                                {
                                    ICell cell = r.GetCell(j);//获取对应的cell值
                                    if (cell != null)
                                    {
                                        if (s[j] != null)
                                        {
                                            dr[s[j]] = cell.ToString();
                                        }
                                    }
                                }
                                table.Rows.Add(dr);//把行依次放入datatable中
                            }
                        }
                        TabItem tabitem = new TabItem();
                        // Unlike the .xlsx branch, the header is trimmed; the unregister step
                        // cleans it again anyway, so the names still match.
                        tabitem.Header = hssfworkbook.GetSheetName(i).Trim(); //这里主要跟上面code跟列值对应用的

                        lstSheetName.Add(hssfworkbook.GetSheetName(i));

                        DataGrid grid = new DataGrid();
                        grid.Name = hssfworkbook.GetSheetName(i).Replace("$", "").Trim().Replace(" ", ""); ;//这里给DataGrid起一个名字，不然的话等下打开其它文件的时候要一个一个的区分名称  
                        this.RegisterName(grid.Name, grid);
                        grid.IsReadOnly = true;
                        excelSheets.Tables.Add(table);//添加一个表
                        grid.ItemsSource = excelSheets.Tables[i].DefaultView;//还是为数据集赋值，有几个datatable就是几个Items
                        tabitem.Content = grid;//根据选中的tab添加内容
                        tcEnterpriseDutyParagraph.Items.Add(tabitem);//增加一个tab

                    }

                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }
                    cbSheetName.ItemsSource = lstSheetName;


                }


            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }


        }

        /// <summary>
        /// Opens an OLE DB connection with strConn, reads the Tables schema and returns each
        /// TABLE_NAME in the schema's row order; the connection is closed and disposed in finally
        /// whether or not reading succeeds, and errors are rethrown to the caller.
        /// </summary>
        private List<string> GetExcelSheetNames()
        {
            OleDbConnection connection = null;
            try
            {
                connection = new OleDbConnection(strConn);
                connection.Open();

                // Get the data table containin the schema
                DataTable dt = connection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);

                List<string> arrayListName = new List<string>();

                foreach (DataRow item in dt.Rows)
                {
                    arrayListName.Add(item["TABLE_NAME"].ToString());
                }
                return arrayListName;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, shows a loading window, and asks the remote service through
        /// DELETEQYXX to delete the entries in lstUS_QYXXEntity for the logged-in user.
        /// </summary>
        private void btnDEL_Click(object sender, RoutedEventArgs e)
        {
            LoadlingWindow wxz = new LoadlingWindow("数据删除中…");
            try
            {

                // Declining returns before the loading window is shown, so it needs no closing.
                if (Common.ShowConfirmMesssgeBoxMibeto("数据删除！请确认是否继续执行。") == MibetoMessageResult.NO)
                {
                    return;
                }
                wxz.Show();
                wxz.Topmost = true;

                List<US_QYXXEntity> lstUS_QYXXEntity = new List<US_QYXXEntity>();
                UserManagementEntity userManagementEntity = new UserManagementEntity();
                US_QYJSGXGLEntity m_US_QYJSGXGLEntity = new US_QYJSGXGLEntity();
                US_QYXXEntity m_US_QYXXEntity = new US_QYXXEntity();

                string strQYMC = "";
                List<string> lstString = new List<string>();

                bool boolFlg = false;
                // The using block disposes the service client once the call returns.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    boolFlg = client.DELETEQYXX(App.loginResultEntity.userEntity, lstUS_QYXXEntity.ToArray(), App.YhglGUID);
                }
                wxz.Close();
                // A false result closes the loading window and shows nothing.
                if (boolFlg)
                {
                    // Entries in lstString are listed one per line as exceptions to the success
                    // message; when there are none, the plain success message appears.
                    foreach (string item in lstString)
                    {
                        strQYMC = strQYMC + item + Environment.NewLine;
                    }
                    if (!string.IsNullOrEmpty(strQYMC))
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "除以下税号外删除成功！" + Environment.NewLine + strQYMC);
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("数据删除成功。");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, in the service call or elsewhere, closes the loading window and
                // shows a generic failure message without details.
                wxz.Close();
                Common.ShowMesssgeBoxMibeto("数据删除失败！");
            }
        }

        /// <summary>
        /// Inserts one message record per data row of the selected sheet, using the column letters
        /// typed in the text boxes to pick each field.
        /// </summary>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            LoadlingWindow wxz = new LoadlingWindow("消息导入中...");
            try
            {

                // Missing column letters only trigger a warning; continuing leaves the matching
                // fields unset in every record.
                if (string.IsNullOrEmpty(tbSSGN.Text) || string.IsNullOrEmpty(tbSSBB.Text)
                     || string.IsNullOrEmpty(tbXXBM.Text) || string.IsNullOrEmpty(tbXXSM.Text) || string.IsNullOrEmpty(tbXXZX.Text))
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("插入消息信息不全，是否继续？") == MibetoMessageResult.NO)
                    {
                        return;
                    }
                }
                wxz.Show();
                wxz.Topmost = true;


                // Without a selected sheet there is no grid for GetListMessage to read.
                if (cbSheetName.SelectedIndex == -1)
                {
                    wxz.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }

                List<SB_XXGLEntity> lstSB_XXGLEntity = new List<SB_XXGLEntity>();

                lstSB_XXGLEntity = GetListMessage();

                // Null means GetListMessage already showed an invalid-code message, so nothing is
                // inserted.
                if (lstSB_XXGLEntity == null)
                {
                    wxz.Close();
                    return;
                }

                foreach (var m_SB_XXGLEntity in lstSB_XXGLEntity)
                {
                    // Each code is checked just before its own insert, so on a duplicate the loop
                    // stops but records inserted earlier in the loop remain.
                    SB_XXGLEntity returnemtity = ServerConfigManager.QuerySB_XXGLByXXBM(m_SB_XXGLEntity.XXBM);

                    if (returnemtity != null)
                    {
                        Common.ShowMesssgeBoxMibeto("消息编码已存在(消息编码唯一)：" + returnemtity.XXBM);
                        wxz.Close();
                        return;
                    }

                    ServerConfigManager.InsertSB_XXGL(m_SB_XXGLEntity);
                }
                wxz.Close();
                Common.ShowMesssgeBoxMibeto("消息导入完成！");

            }
            catch (Exception ex)
            {
                wxz.Close();
                // Errors, including those rethrown by GetListMessage, are shown as their message
                // text after the loading window is closed.
                Common.ShowMesssgeBoxMibeto(ex.Message);

            }
        }
        /// <summary>
        /// Same flow as btnImport_Click but updates records; the code column is required here, with
        /// no confirm-and-continue path.
        /// </summary>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            LoadlingWindow wxz = new LoadlingWindow("消息更新中...");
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
                    if (Common.ShowConfirmMesssgeBoxMibeto("插入消息信息不全，是否继续？") == MibetoMessageResult.NO)
                    {
                        return;
                    }
                }
                wxz.Show();
                wxz.Topmost = true;


                if (cbSheetName.SelectedIndex == -1)
                {
                    wxz.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }

                List<SB_XXGLEntity> lstSB_XXGLEntity = new List<SB_XXGLEntity>();

                lstSB_XXGLEntity = GetListMessage();
                if (lstSB_XXGLEntity == null)
                {
                    wxz.Close();
                    return;
                }

                foreach (var m_SB_XXGLEntity in lstSB_XXGLEntity)
                {
                    // GetListMessage gives each entity a new ZJ; clearing it means that generated
                    // value is not passed to UpdateSB_XXGL.
                    m_SB_XXGLEntity.ZJ = null;
                    ServerConfigManager.UpdateSB_XXGL(m_SB_XXGLEntity);
                }
                wxz.Close();
                Common.ShowMesssgeBoxMibeto("消息更新完成！");

            }
            catch (Exception ex)
            {
                wxz.Close();
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Turns each data row of the grid named after the selected sheet into an SB_XXGLEntity;
        /// returns null after showing a message when a code is not 8 characters, and lets other
        /// exceptions reach the caller.
        /// </summary>
        public List<SB_XXGLEntity> GetListMessage()
        {
            try
            {
                // The sheet name gets the same cleaning used when the grid was registered; if no
                // grid has that name, the cast yields null and the next line throws.
                DataView m_DataView = (this.FindName(cbSheetName.SelectedValue.ToString().Replace("$", "").Trim().Replace(" ", "")) as DataGrid).ItemsSource as DataView;
                int rows = m_DataView.Table.Rows.Count;//行数
                int columns = m_DataView.Table.Columns.Count;//列数
                List<SB_XXGLEntity> lstSB_XXGLEntity = new List<SB_XXGLEntity>();
                // Starts at 1 because row 0 of each table is the sheet's first row, added during
                // import.
                for (int i = 1; i < rows; i++)
                {
                    SB_XXGLEntity tmEntity = new SB_XXGLEntity();
                    // Format "N" gives 32 hex digits without hyphens, upper-cased here.
                    tmEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    tmEntity.QYBZ = 1;//启用
                    tmEntity.GXR = "d885d0f1935e47b5adf34e412fd9dc83";
                    tmEntity.GXSJ = DateTime.Now;

                    for (int j = 0; j < columns; j++)//遍历一行中所有单元格
                    {
                        string strColumns = m_DataView.Table.Columns[j].ColumnName;

                        // Column names are single characters and Equals is case-sensitive, so "b"
                        // selects the 34th column, not "B"; when two boxes hold the same letter,
                        // only the first matching branch in this chain receives the value.
                        if (strColumns.Equals(tbXXBM.Text)) //对应 消息编码
                        {
                            tmEntity.XXBM = m_DataView.Table.Rows[i][j].ToString();
                            // An empty code only skips the length check and parsing; the other
                            // columns are still read and the entity is still added with an empty
                            // code.
                            if (string.IsNullOrEmpty(tmEntity.XXBM))
                            {
                                continue;
                            }
                            // In an 8-character code the third character becomes XXLX and the
                            // fourth XXDJ, so "01230000" gives XXLX 2 and XXDJ 3; a non-digit
                            // there makes Convert.ToInt16 throw, which the callers report.
                            if (tmEntity.XXBM.Length == 8)
                            {
                                string strXXLX = tmEntity.XXBM.Substring(2, 1);//消息类型
                                tmEntity.XXLX = Convert.ToInt16(strXXLX);

                                string strXXDJ = tmEntity.XXBM.Substring(3, 1);
                                tmEntity.XXDJ = Convert.ToInt16(strXXDJ);
                                continue;
                            }
                            else
                            {
                                // A wrong-length code aborts the whole batch: returning null makes
                                // both callers stop before saving anything from this call.
                                Common.ShowMesssgeBoxMibeto("无效编码(消息编码暂时固定为8位)：" + tmEntity.XXBM);
                                return null;
                            }
                        }
                        else if (strColumns.Equals(tbSSGN.Text))
                        {
                            tmEntity.SSGN = m_DataView.Table.Rows[i][j].ToString();
                        }
                        else if (strColumns.Equals(tbSSBB.Text))
                        {
                            tmEntity.SSBB = m_DataView.Table.Rows[i][j].ToString();
                        }
                        else if (strColumns.Equals(tbXXSM.Text))
                        {
                            tmEntity.XXSM = m_DataView.Table.Rows[i][j].ToString();
                        }
                        else if (strColumns.Equals(tbXXZX.Text))
                        {
                            // The tbXXZX column fills ZSXX.
                            tmEntity.ZSXX = m_DataView.Table.Rows[i][j].ToString();
                        }
                    }
                    lstSB_XXGLEntity.Add(tmEntity);
                }

                return lstSB_XXGLEntity;
            }
            catch (Exception ex)
            {

                // The bare throw passes the exception on unchanged for the calling handler to
                // display.
                throw;
            }
        }


    }
}
