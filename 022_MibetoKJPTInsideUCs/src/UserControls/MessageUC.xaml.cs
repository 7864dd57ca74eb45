/*
 * Loads a user-chosen Excel workbook into one read-only grid per sheet, then turns the rows of a
 * chosen sheet into message entities that are inserted or updated through ServerConfigManager.
 * btnImportExcel_Click must run first: it fills the tab control, registers each grid under a
 * cleaned sheet name and fills cbSheetName with the sheet names. GetListMessage finds the selected
 * sheet's grid again through FindName and maps its columns to entity fields, using the column
 * letters typed into the text boxes. btnImport_Click and btnUpdate_Click both depend on that
 * mapping, while btnDEL_Click only calls the remote service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.IO;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.InsideUCs.UserControls
{
    /// <summary>
    /// MessageUC.xaml 的交互逻辑
    /// </summary>
    public partial class MessageUC : UserControl
    {
        FileStream fs;
        IWorkbook workbook;

        public MessageUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 连接字符串
        /// </summary>
        string strConn = "";
        /// <summary>
        /// Rebuilds the whole tab control from the chosen file. Each sheet becomes a DataTable
        /// whose columns are named by letters, shown in a DataGrid that is registered by name so
        /// GetListMessage can find it later.
        /// </summary>
        private void btnImportExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                string filePath = "";
                // Cancelling the dialog leaves filePath empty, so the method returns before any
                // existing tabs are touched.
                System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                ofd.Filter = "Excel|*.xls;*.xlsx";
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filePath = @ofd.FileName;
                }
                if (string.IsNullOrEmpty(filePath))
                {
                    return;
                }
                string strExeclFilePath = filePath;
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(strExeclFilePath);
                // Only ".xlsx" and ".xls" are handled, and the comparison is case-sensitive. Any
                // other extension matches neither branch and leaves the current view as it was.
                string extension = System.IO.Path.GetExtension(fileInfo.FullName);

                #region 2007或03
                XSSFWorkbook xssfworkbook = null;
                HSSFWorkbook hssfworkbook = null;
                #endregion

                DataSet dsExeclFile = new DataSet();

                // Maps a cell index to the column name made for it. A null entry means that cell
                // has no column and its value is dropped. The array is cleared for each sheet so
                // names from the previous sheet do not carry over.
                string[] sttt = new string[100];
                List<string> shellList = new List<string>();
                if (extension == ".xlsx")//2007
                {
                    xssfworkbook = new XSSFWorkbook(System.IO.File.OpenRead(filePath));
                    // The grids from the previous load are still registered under names built the
                    // same way from their headers. They are unregistered before the tabs are
                    // cleared, because RegisterName below would throw for a name that is already
                    // taken when the same file is loaded again.
                    foreach (TabItem tbi in this.tcEnterpriseDutyParagraph.Items)
                    {
                        this.UnregisterName(tbi.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                    }
                    this.tcEnterpriseDutyParagraph.Items.Clear();
                    shellList.Clear();
                    // Each sheet produces one DataTable, one DataGrid and one TabItem, and its
                    // name goes into shellList for the combo box.
                    for (int i = 0; i < xssfworkbook.NumberOfSheets; i++)
                    {
                        ISheet sheet = xssfworkbook.GetSheetAt(i);
                        DataTable dataTable = new DataTable();
                        Array.Clear(sttt, 0, sttt.Length);
                        for (int rowIndex = 0; rowIndex <= sheet.LastRowNum; rowIndex++)
                        {
                            // Column names are single ASCII characters counted up from 64. Cell
                            // index 0 becomes 65 'A' and index 25 becomes 'Z'. Index 26 becomes 91
                            // '[', so names keep going through the punctuation between 'Z' and
                            // 'a'.
                            int assii = 64;
                            IRow row = sheet.GetRow(rowIndex);
                            if (row != null)
                            {
                                // Only the first physical row decides the columns. Cells in later
                                // rows beyond that width stay unnamed.
                                if (rowIndex == 0)
                                {
                                    for (int cellIndex = 0; cellIndex < row.LastCellNum; cellIndex++)
                                    {
                                        assii++;
                                        // The cutoff at 122 ('z') limits a sheet to 58 columns,
                                        // cell indexes 0 to 57. Wider cells get no column and
                                        // their sttt entry stays null.
                                        if (assii <= 122)
                                        {
                                            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();//Ascii转换成字符  
                                            byte[] byteArray = new byte[] { (byte)assii };
                                            DataColumn col = new DataColumn();

                                            string ColumnName = asciiEncoding.GetString(byteArray);
                                            col.ColumnName = ColumnName;
                                            dataTable.Columns.Add(col);
                                            sttt[cellIndex] = ColumnName;
                                        }
                                    }
                                }
                                // Every non-null row becomes a DataRow, the first row included.
                                // This is why GetListMessage starts its row loop at 1. Null rows
                                // are skipped, so DataTable row numbers can differ from sheet row
                                // numbers.
                                DataRow dr = dataTable.NewRow();
                                for (int cellIndex = 0; cellIndex < row.LastCellNum; cellIndex++)
                                {

                                    ICell cell = row.GetCell(cellIndex);
                                    // Cells with no column from row 0 are skipped, as are missing
                                    // cells. Those fields of the DataRow stay DBNull, which
                                    // GetListMessage later reads as an empty string.
                                    if (cell != null && sttt[cellIndex] != null)
                                    {
                                        dr[sttt[cellIndex]] = cell.ToString();
                                    }
                                }
                                dataTable.Rows.Add(dr);
                            }
                        }
                        TabItem tbtem = new TabItem();
                        tbtem.Header = xssfworkbook.GetSheetName(i);
                        shellList.Add(xssfworkbook.GetSheetName(i));
                        DataGrid dgd = new System.Windows.Controls.DataGrid();
                        // The sheet name has "$" and spaces removed and is trimmed, the same way
                        // GetListMessage and the unregister loop clean it. The Name setter throws
                        // if the result is not a valid element name, and RegisterName throws if
                        // two sheets clean to the same name. Both cases end in the catch below.
                        dgd.Name = xssfworkbook.GetSheetName(i).Replace("$", "").Trim().Replace(" ", "");
                        this.RegisterName(dgd.Name, dgd);
                        dgd.IsReadOnly = true;
                        dsExeclFile.Tables.Add(dataTable);
                        // Exactly one table is added per sheet, so Tables[i] is the table just
                        // built.
                        dgd.ItemsSource = dsExeclFile.Tables[i].DefaultView;
                        tbtem.Content = dgd;
                        this.tcEnterpriseDutyParagraph.Items.Add(tbtem);
                    }
                    if (this.tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        this.tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }
                    // The combo box gets the raw sheet names. The selected value is cleaned again
                    // when the grid is looked up.
                    this.cbSheetName.ItemsSource = shellList;
                }

                // Does the same work for the older binary format. Row 0 builds the columns in its
                // own step before the shared row copy, and the tab header is the trimmed sheet
                // name.
                if (extension == ".xls") //2003
                {
                    hssfworkbook = new HSSFWorkbook(System.IO.File.OpenRead(filePath));
                    foreach (TabItem tbi in this.tcEnterpriseDutyParagraph.Items)
                    {
                        this.UnregisterName(tbi.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                    }
                    this.tcEnterpriseDutyParagraph.Items.Clear();
                    shellList.Clear();
                    for (int i = 0; i < hssfworkbook.NumberOfSheets; i++)
                    {
                        ISheet sheet = hssfworkbook.GetSheetAt(i);
                        DataTable dataTable = new DataTable();
                        Array.Clear(sttt, 0, sttt.Length);
                        for (int rowIndex = 0; rowIndex <= sheet.LastRowNum; rowIndex++)
                        {
                            int assii = 64;
                            IRow row = sheet.GetRow(rowIndex);
                            if (rowIndex == 0 && row != null)
                            {
                                for (int cellIndex = 0; cellIndex < row.LastCellNum; cellIndex++)
                                {
                                    assii++;
                                    if (assii <= 122)
                                    {
                                        System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();//Ascii转换成字符  
                                        byte[] byteArray = new byte[] { (byte)assii };
                                        DataColumn col = new DataColumn();

                                        string ColumnName = asciiEncoding.GetString(byteArray);
                                        col.ColumnName = ColumnName;
                                        dataTable.Columns.Add(col);
                                        sttt[cellIndex] = ColumnName;
                                    }
                                }
                            }
                            if (row != null)
                            {
                                DataRow dr = dataTable.NewRow();
                                for (int cellIndex = 0; cellIndex < row.LastCellNum; cellIndex++)
                                {
                                    ICell cell = row.GetCell(cellIndex);
                                    if (cell != null && sttt[cellIndex] != null)
                                    {
                                        dr[sttt[cellIndex]] = cell.ToString();
                                    }
                                }
                                dataTable.Rows.Add(dr);
                            }
                        }
                        TabItem tbtem = new TabItem();
                        // The header is trimmed here, but the unregister loop trims anyway, so its
                        // cleaned name still matches the grid name.
                        tbtem.Header = hssfworkbook.GetSheetName(i).Trim();
                        shellList.Add(hssfworkbook.GetSheetName(i));
                        DataGrid dgd = new System.Windows.Controls.DataGrid();
                        dgd.Name = hssfworkbook.GetSheetName(i).Replace("$", "").Trim().Replace(" ", "");
                        this.RegisterName(dgd.Name, dgd);
                        dgd.IsReadOnly = true;
                        dsExeclFile.Tables.Add(dataTable);
                        dgd.ItemsSource = dsExeclFile.Tables[i].DefaultView;
                        tbtem.Content = dgd;
                        this.tcEnterpriseDutyParagraph.Items.Add(tbtem);
                    }
                    if (this.tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        this.tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }
                    this.cbSheetName.ItemsSource = shellList;
                }
            }
            catch (Exception ec)
            {
                // Any failure, such as an unreadable file or a name clash, ends here. Tabs and
                // registrations built before the failure stay in place.
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ec);
            }
        }


        /// <summary>
        /// Opens an OLE DB connection with strConn and lists the table entries of its schema, which
        /// for an Excel source are the sheet names. Errors are passed on to the caller.
        /// </summary>
        private List<string> GetExcelSheetNames()
        {
            OleDbConnection con = null;
            try
            {

                using (con = new OleDbConnection(strConn))
                {
                    con.Open();
                    // With null restrictions, GetOleDbSchemaTable returns one row per table, and
                    // TABLE_NAME holds each name.
                    DataTable dt = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    List<string> excelSheets = new List<string>();
                    foreach (DataRow row in dt.Rows)
                    {
                        excelSheets.Add(row["TABLE_NAME"].ToString());
                    }
                    return excelSheets;
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }
            finally
            {
                if (con != null)
                {
                    con.Close();//关闭
                    con.Dispose();//释放
                }
            }
        }

        /// <summary>
        /// 数据删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDEL_Click(object sender, RoutedEventArgs e)
        {
            // Asks for confirmation, then calls the remote delete service with the logged-in user,
            // the entity list and the module GUID from App, and reports the outcome.
            LoadlingWindow loading = new LoadlingWindow("数据删除中…");
            try
            {
                // The confirmation comes before the loading window is shown, so answering NO
                // returns without any window to close.
                if (Mibeto.KJPT.Client.Commons.Common.ShowConfirmMesssgeBoxMibeto("数据删除！请确认是否继续执行。") == MibetoMessageResult.NO)
                {
                    return;
                }
                loading.Show();
                loading.Topmost = true;
                List<US_QYXXEntity> userList = new List<US_QYXXEntity>();
                string allMesss = "";
                List<string> sbEmailMessage = new List<string>();
                bool deleteState = false;
                // The using block disposes the service client once the call returns.
                using (MibetoServiceClient client = Mibeto.KJPT.Client.Commons.Common.GenerateMibetoServiceClient())
                {
                    deleteState = client.DELETEQYXX(Mibeto.KJPT.Client.Commons.App.loginResultEntity.userEntity, userList.ToArray(), Mibeto.KJPT.Client.Commons.App.YhglGUID);
                }
                loading.Close();
                // When the service returns false, no message is shown at all.
                if (deleteState == true)
                {
                    // Each collected message is joined onto its own line. A non-empty result
                    // switches to the partial-success message.
                    foreach (string strMe in sbEmailMessage)
                    {
                        allMesss = allMesss + strMe + Environment.NewLine;
                    }
                    if (!string.IsNullOrEmpty(allMesss))
                    {
                        Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "除以下税号外删除成功！" + Environment.NewLine + allMesss);
                    }
                    else
                    {
                        Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto("数据删除成功。");
                    }
                }
            }
            catch (Exception uu)
            {
                // Any exception closes the loading window and shows a general failure message
                // without the exception's details.
                loading.Close();
                Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto("数据删除失败！");
            }
        }

        /// <summary>
        /// 消息插入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            // Builds entities from the selected sheet and inserts each one, stopping at the first
            // message code that already exists.
            LoadlingWindow loading = new LoadlingWindow("消息导入中...");
            try
            {
                // An empty text box means that field's column is never matched in GetListMessage
                // and stays unset. The user can choose to go on anyway.
                if (string.IsNullOrEmpty(this.tbSSGN.Text) || string.IsNullOrEmpty(this.tbSSBB.Text) || string.IsNullOrEmpty(this.tbXXBM.Text) || string.IsNullOrEmpty(this.tbXXSM.Text) || string.IsNullOrEmpty(this.tbXXZX.Text))
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("插入消息信息不全，是否继续？") == MibetoMessageResult.NO)
                    {
                        return;
                    }
                }
                loading.Show();
                loading.Topmost = true;
                // No sheet selected means GetListMessage has no grid to read, so the loading
                // window is closed and the user is asked to pick one.
                if (this.cbSheetName.SelectedIndex == -1)
                {
                    loading.Close();
                    Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }
                List<SB_XXGLEntity> messageL = new List<SB_XXGLEntity>();
                // GetListMessage returns null after it has already shown an invalid-code message.
                // No row is written in that case, because the whole list is built before any
                // insert.
                messageL = GetListMessage();
                if (messageL == null)
                {
                    loading.Close();
                    return;
                }
                // Each entity is checked by its code and then inserted, one at a time. If a
                // duplicate code stops the loop, entities inserted before it stay in the store.
                foreach (SB_XXGLEntity entity in messageL)
                {
                    SB_XXGLEntity entityHHHHHH = ServerConfigManager.QuerySB_XXGLByXXBM(entity.XXBM);
                    if (entityHHHHHH != null)
                    {
                        Common.ShowMesssgeBoxMibeto("消息编码已存在(消息编码唯一)：" + entityHHHHHH.XXBM);
                        loading.Close();
                        return;
                    }
                    ServerConfigManager.InsertSB_XXGL(entity);
                }
                loading.Close();
                Common.ShowMesssgeBoxMibeto("消息导入完成！");
            }
            catch (Exception uuu)
            {
                // Exceptions from GetListMessage, including a failed digit conversion, are shown
                // with their own message text.
                loading.Close();
                Common.ShowMesssgeBoxMibeto(uuu.Message);
            }
        }

        /// <summary>
        /// 消息更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            // Builds entities from the selected sheet in the same way as btnImport_Click and
            // passes each one to UpdateSB_XXGL.
            LoadlingWindow loading = new LoadlingWindow("消息更新中...");
            try
            {
                // The message code column is required here, while import only asks for
                // confirmation when it is missing.
                if (string.IsNullOrEmpty(this.tbXXBM.Text))
                {
                    Common.ShowMesssgeBoxMibeto("消息编码不能为空！");
                    return;
                }
                if (string.IsNullOrEmpty(this.tbSSGN.Text) || string.IsNullOrEmpty(this.tbSSBB.Text) || string.IsNullOrEmpty(this.tbXXSM.Text) || string.IsNullOrEmpty(this.tbXXZX.Text))
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("插入消息信息不全，是否继续？") == MibetoMessageResult.NO)
                    {
                        return;
                    }
                }
                loading.Show();
                loading.Topmost = true;
                if (this.cbSheetName.SelectedIndex == -1)
                {
                    loading.Close();
                    Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }
                List<SB_XXGLEntity> messageL = new List<SB_XXGLEntity>();
                messageL = GetListMessage();
                if (messageL == null)
                {
                    loading.Close();
                    return;
                }
                foreach (SB_XXGLEntity entity in messageL)
                {
                    // Clears the new key that GetListMessage gave every entity, so no newly made
                    // ZJ value is sent with the update.
                    entity.ZJ = null;
                    ServerConfigManager.UpdateSB_XXGL(entity);
                }
                loading.Close();
                Common.ShowMesssgeBoxMibeto("消息更新完成！");
            }
            catch (Exception uu)
            {
                loading.Close();
                Common.ShowMesssgeBoxMibeto(uu.Message);
            }
        }

        /// <summary>
        /// 获取消息集合
        /// QYBZ             (1.启用)
        ///GXR              (系统管理员d885d0f1935e47b5adf34e412fd9dc83)
        ///GXSJ            (系统时间)
        ///XXBM            (消息编码 第3位消息类型2简单提醒3交互式消息  第4位消息等级
        ///                     @"[营]\d{3}" 或 @"[收]\d{3}"(岗位)
        ///                    消息内容参数<param field="PH" />、<param field="QYMC" />
        ///                     证书-签名验证不成功<param field="QYMC" />
        ///                     证书-过期未更新<param field="QYMC" />安<param field="QYMC" />
        ///                 )
        ///XXLX           (1简单提醒2交互式消息)
        ///XXDJ             (1是最低级；5是最高级)
        ///SSGN           (所属功能[sheet表名固定为一个表格])
        ///SSBB            (数据库版本)
        ///XXSM           (消息说明1单步采集、2开票数据采集、3开票数据查询、4一致性检测、5税务数据合并、6汇总纳税申报、7企业所得税预缴申报、9电子报表制作、11行政二维码管理、12打印发票、13远程抄报、14消息管理、15税管员帐户管理、16法人跨省开票授权、17法人帐户授权管理、18发票用途确认表创建、19企业所得税年度纳税申报、20数据初始化、21数据右键工具、22单一版申报、23更新服务器授权信息、24企业资料维护、25丢包文件查询 )
        ///                                                                                   26下游企业申报管理 27下游企业申报管理 28核定确认申报 29核定确认申报 30小微申报 31企业版开票员帐户授权PN
        ///ZSXX           (显示信息 )
        /// </summary>
        /// <returns></returns>
        public List<SB_XXGLEntity> GetListMessage()
        {
            try
            {
                // Finds the grid registered for the selected sheet by cleaning the raw sheet name
                // exactly as btnImportExcel_Click did. The grid's DataView gives the sheet's
                // DataTable.
                System.Data.DataView dv = (this.FindName(this.cbSheetName.SelectedValue.ToString().Replace("$", "").Trim().Replace(" ", "")) as DataGrid).ItemsSource as System.Data.DataView;

                int rows = dv.Table.Rows.Count;
                int colums = dv.Table.Columns.Count;
                List<SB_XXGLEntity> messageL = new List<SB_XXGLEntity>();
                // Row 0 is the sheet's first row, which is taken as the header and skipped.
                for (int i = 1; i < rows; i++)
                {
                    SB_XXGLEntity messageE = new SB_XXGLEntity();
                    // Every entity gets a new 32-character upper-case GUID as ZJ, enable flag 1,
                    // the current time, and the fixed GXR value set on the next line.
                    messageE.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    messageE.QYBZ = 1;
                    messageE.GXR = "d885d0f1935e47b5adf34e412fd9dc83";
                    messageE.GXSJ = DateTime.Now;
                    //消息集合
                    for (int j = 0; j < colums; j++)
                    {
                        //excel表头集合
                        string strMe = dv.Table.Columns[j].ColumnName;
                        //消息编码
                        if (strMe.Equals(this.tbXXBM.Text))
                        {
                            // Column names are the generated letters, so each text box must hold a
                            // column letter such as "A". For example, with tbXXBM set to "B", the
                            // second column is read as the message code. This check runs before
                            // the others, so a column picked as the code is never used for another
                            // field.
                            messageE.XXBM = dv.Table.Rows[i][j].ToString();
                            if (string.IsNullOrEmpty(messageE.XXBM))
                            {
                                // An empty code cell skips the rest of the checks for this column
                                // only. The other fields of the row are still read, and the entity
                                // is still added with no code.
                                continue;
                            }
                            // A valid code is exactly 8 characters long. Its third character gives
                            // XXLX and its fourth gives XXDJ. For example, "AB23xxxx" gives type 2
                            // and level 3. A non-digit there makes Convert.ToInt16 throw, which
                            // goes up to the calling handler.
                            if (messageE.XXBM.Length == 8)
                            {
                                //消息类型
                                string  XXLX = messageE.XXBM.Substring(2, 1);
                                messageE.XXLX = Convert.ToInt16(XXLX);
                                //消息等级
                                string  XXDJ = messageE.XXBM.Substring(3, 1);
                                messageE.XXDJ = Convert.ToInt16(XXDJ);
                                continue;
                            }
                            else
                            {
                                // One wrong-length code in any row throws away the whole list. The
                                // caller gets null and writes nothing.
                                Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto("无效编码(消息编码暂时固定为8位)：" + messageE.XXBM);
                                return null;
                            }

                        }
                        //所属功能
                        if (strMe.Equals(this.tbSSGN.Text))
                        {
                            // The checks form an else-if chain, so each column fills at most one
                            // of these four fields.
                            messageE.SSGN = dv.Table.Rows[i][j].ToString();
                        }
                        //版本号
                        else if (strMe.Equals(this.tbSSBB.Text))
                        {
                            messageE.SSBB = dv.Table.Rows[i][j].ToString();
                        }
                        //消息说明
                        else if (strMe.Equals(this.tbXXSM.Text))
                        {
                            messageE.XXSM = dv.Table.Rows[i][j].ToString();
                        }
                        //显示信息
                        else if (strMe.Equals(this.tbXXZX.Text))
                        {
                            messageE.ZSXX = dv.Table.Rows[i][j].ToString();
                        }
                    }
                    // Entities are added even when some mapped fields were never set.
                    messageL.Add(messageE);
                }
                return messageL;
            }
            catch (Exception)
            {
                // Exceptions such as a missing grid or a bad conversion are rethrown to the
                // calling button handler, which shows them.
                throw;
            }
        }
    }
}
