/*
 * Deletes taxpayer company records on the server, given taxpayer IDs either typed as a
 * semicolon-separated list or read from one column of an imported Excel sheet. Importing reads
 * every sheet with NPOI into a DataTable whose columns are named by letter. Each table is shown in
 * a read-only DataGrid on its own tab, and the grid is registered under a name built from the
 * sheet name. Both delete paths remove duplicate IDs, look each one up through the
 * registration-query service, and pass the entities that come back to DELETEQYXX. IDs the service
 * does not answer with code 100 are listed in the final message. The Excel path finds its grid
 * again by the same name rule used at import, so an import has to run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs.YHXXManager
{
    public partial class UCDELUSER : UserControl
    {
        /// <summary>
        /// Connection string that GetExcelSheetNames hands to OleDbConnection; nothing in this
        /// control assigns it after construction.
        /// </summary>
        string strConn = "";
        public UCDELUSER()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks a workbook, then rebuilds the tab control with one tab per sheet and fills
        /// cbSheetName with the sheet names. The .xlsx and .xls branches differ only in the NPOI
        /// workbook class and in how the tab header is trimmed.
        /// </summary>
        private void btnImportExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string FileName = "";
                System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
                dialog.Filter = "Excel|*.xls;*.xlsx";
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FileName = dialog.FileName;
                }
                // Cancelling the dialog leaves FileName empty, so the current tabs and sheet list
                // stay untouched.
                if (string.IsNullOrEmpty(FileName))
                {
                    return;
                }

                #region 导入EXCEL
                FileInfo fileInfo = new FileInfo(FileName);
                // The branches below compare the extension exactly, so a name ending in an
                // upper-case extension matches neither branch and nothing is imported.
                string ext = System.IO.Path.GetExtension(fileInfo.FullName);
                NPOI.XSSF.UserModel.XSSFWorkbook hssfworkbook = null;
                NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook1 = null;
                StringBuilder builder2 = new StringBuilder();
                DataSet ds = new DataSet();

                // st holds up to 100 column names indexed by cell position. Only 58 can be filled
                // because of the letter cap below. A data row whose LastCellNum exceeds 100 would
                // index past the array, and that exception ends the import in the catch at the
                // bottom.
                string[] st = new string[100];
                List<string> lsSheetNAme = new List<string>();
                if (ext == ".xlsx") //2007
                {
                    hssfworkbook = new NPOI.XSSF.UserModel.XSSFWorkbook(File.OpenRead(FileName));
                    // Old grid names are unregistered before the tabs are cleared. Without this,
                    // importing the same workbook again would try to register names that are
                    // already in use.
                    foreach (TabItem ti in tcEnterpriseDutyParagraph.Items)
                    {
                        this.UnregisterName(ti.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                    }
                    tcEnterpriseDutyParagraph.Items.Clear();
                    lsSheetNAme.Clear();
                    // ds starts empty for this import, so table j in ds is always the DataTable
                    // built for sheet j.
                    for (int j = 0; j < hssfworkbook.NumberOfSheets; j++)
                    {
                        NPOI.SS.UserModel.ISheet wb = hssfworkbook.GetSheetAt(j);
                        DataTable dt = new DataTable();
                        // The loop runs from index 0 up to LastRowNum, and null rows are
                        // skipped, so rows after blank rows are still read.
                        for (int i = 0; i <= wb.LastRowNum; i++)
                        {
                            // t starts one below the ASCII code of 'A', and each header cell adds
                            // one. A three-cell header therefore yields columns "A", "B" and "C".
                            // After "Z" come the ASCII punctuation characters 91–96 and then "a"
                            // to "z". The 122 cap stops at "z", so header cells past the 58th get
                            // no column.
                            int t = 64;
                            NPOI.SS.UserModel.IRow row = wb.GetRow(i);
                            if (row != null)
                            {
                                // The header row is also copied into dt as an ordinary data row
                                // below, so it shows in the grid and is read as a value by the
                                // Excel delete path. If row 0 is missing, dt gets no columns and
                                // every later row is added empty.
                                if (i == 0) //第一行为表头
                                {
                                    for (int q = 0; q < row.LastCellNum; q++)
                                    {
                                        t = t + 1;
                                        if (t <= 122)
                                        {
                                            ASCIIEncoding ss = new ASCIIEncoding();
                                            byte[] ss2 = new byte[] { (byte)t };
                                            DataColumn c = new DataColumn();
                                            string tss = ss.GetString(ss2);
                                            c.ColumnName = tss;
                                            dt.Columns.Add(c);
                                            // st maps a cell index to its column name and is
                                            // shared by every sheet. A sheet with a narrower
                                            // header keeps the names left over from an earlier,
                                            // wider sheet; cells under them are skipped below,
                                            // as dt has no such column.
                                            st[q] = tss;
                                        }
                                    }
                                }
                                // Each cell goes to the column named for its position, as text
                                // from NPOI's ToString. Cells beyond the header width are dropped.
                                DataRow row2 = dt.NewRow();
                                for (int j2 = 0; j2 < row.LastCellNum; j2++)
                                {
                                    NPOI.SS.UserModel.ICell cell = row.GetCell(j2);
                                    if (cell != null && st[j2] != null && dt.Columns.Contains(st[j2]))
                                    {
                                        row2[st[j2]] = cell.ToString();
                                    }
                                }
                                // Only existing rows are added, so a DataTable row index differs
                                // from the sheet row number once blank rows occur.
                                dt.Rows.Add(row2);
                            }
                        }
                        TabItem tis = new TabItem();
                        // The tab header, the combo entry and the grid name all come from the
                        // sheet name.
                        tis.Header = hssfworkbook.GetSheetName(j);
                        lsSheetNAme.Add(hssfworkbook.GetSheetName(j));
                        DataGrid dg = new DataGrid();
                        // The grid name is the sheet name with "$" and spaces removed.
                        // UnregisterName above and FindName in btnDEL_EXLECL_Click must apply this
                        // same rule. If two sheets reduce to the same name, or WPF rejects the
                        // name, RegisterName throws. The import then stops in the catch, and the
                        // tabs added so far stay shown.
                        dg.Name = hssfworkbook.GetSheetName(j).Replace("$", "").Trim().Replace(" ", "");
                        this.RegisterName(dg.Name, dg);
                        dg.IsReadOnly = true;
                        ds.Tables.Add(dt);
                        dg.ItemsSource = ds.Tables[j].DefaultView;
                        tis.Content = dg;
                        tcEnterpriseDutyParagraph.Items.Add(tis);

                    }
                    // Selects the first sheet's tab when the workbook had any sheets.
                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }
                    // cbSheetName's string values are what btnDEL_EXLECL_Click turns back into
                    // grid names with the rule above.
                    cbSheetName.ItemsSource = lsSheetNAme;
                }

                // Same procedure for the older binary format, read with HSSFWorkbook.
                if (ext == ".xls") //2003
                {
                    hssfworkbook1 = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(FileName));
                    foreach (TabItem ti in tcEnterpriseDutyParagraph.Items)
                    {
                        this.UnregisterName(ti.Header.ToString().Replace("$", "").Trim().Replace(" ", ""));
                    }
                    tcEnterpriseDutyParagraph.Items.Clear();
                    lsSheetNAme.Clear();
                    for (int j1 = 0; j1 < hssfworkbook1.NumberOfSheets; j1++)
                    {
                        NPOI.SS.UserModel.ISheet wb = hssfworkbook1.GetSheetAt(j1);
                        DataTable dt = new DataTable();
                        for (int i = 0; i <= wb.LastRowNum; i++)
                        {
                            int t = 64;
                            NPOI.SS.UserModel.IRow row = wb.GetRow(i);
                            // The column names come from the first row only when it exists, as in
                            // the .xlsx branch.
                            if (i == 0 && row != null) //第一行为表头
                            {
                                for (int q = 0; q < row.LastCellNum; q++)
                                {
                                    t = t + 1;
                                    if (t <= 122)
                                    {
                                        ASCIIEncoding ss = new ASCIIEncoding();
                                        byte[] ss2 = new byte[] { (byte)t };
                                        DataColumn c = new DataColumn();
                                        string tss = ss.GetString(ss2);
                                        c.ColumnName = tss;
                                        dt.Columns.Add(c);
                                        st[q] = tss;
                                    }
                                }
                            }
                            // Every existing row, header included, becomes a DataTable row, with
                            // cells placed by the shared st mapping.
                            if (row != null)
                            {
                                DataRow row2 = dt.NewRow();
                                for (int j2 = 0; j2 < row.LastCellNum; j2++)
                                {
                                    NPOI.SS.UserModel.ICell cell = row.GetCell(j2);
                                    if (cell != null && st[j2] != null && dt.Columns.Contains(st[j2]))
                                    {
                                        row2[st[j2]] = cell.ToString();
                                    }
                                }
                                dt.Rows.Add(row2);
                            }
                        }
                        TabItem tis = new TabItem();
                        // Here the header is trimmed but the combo entry is not. The grid-name
                        // rule trims and strips all spaces anyway, so unregistering and FindName
                        // still produce the same name.
                        tis.Header = hssfworkbook1.GetSheetName(j1).Trim();
                        lsSheetNAme.Add(hssfworkbook1.GetSheetName(j1));
                        DataGrid dg = new DataGrid();
                        dg.Name = hssfworkbook1.GetSheetName(j1).Replace("$", "").Trim().Replace(" ", "");
                        this.RegisterName(dg.Name, dg);
                        dg.IsReadOnly = true;
                        ds.Tables.Add(dt);
                        dg.ItemsSource = ds.Tables[j1].DefaultView;
                        tis.Content = dg;
                        tcEnterpriseDutyParagraph.Items.Add(tis);
                    }
                    if (tcEnterpriseDutyParagraph.Items.Count > 0)
                    {
                        tcEnterpriseDutyParagraph.SelectedIndex = 0;
                    }
                    cbSheetName.ItemsSource = lsSheetNAme;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure is reported here, such as an unreadable file, a workbook NPOI cannot
                // open, or a rejected grid name. Tabs already cleared are not restored.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Opens an OleDb connection with strConn and returns the TABLE_NAME of every row in the
        /// provider's table schema, in the order the provider lists them.
        /// </summary>
        private List<string> GetExcelSheetNames()
        {
            System.Data.OleDb.OleDbConnection objConn = null;
            List<string> array = new List<string>();
            try
            {
                // 创建链接对象. 
                objConn = new System.Data.OleDb.OleDbConnection(strConn);
                // 打开. 
                objConn.Open();
                // Get the data table containg the schema 
                DataTable dt = objConn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
             
                List<string> listSheet = new List<string>();
                foreach (DataRow dr in dt.Rows)
                {                    
                    listSheet.Add(dr["TABLE_NAME"].ToString());
                }

                List<string> listSheetName = listSheet;
                return listSheetName;
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                // The finally block closes and disposes the connection both after the return and
                // when opening or reading fails. Those exceptions still reach the caller.
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                }
            }
        }

        /// <summary>
        /// Looks up one taxpayer ID through the registration-query service and maps the answer onto
        /// a new US_QYXXEntity. An ID without a code-100 answer is appended to listNullQYXX and
        /// null is returned, so a caller can collect failures across many lookups.
        /// </summary>
        private US_QYXXEntity GetQYXX(string QYSH, ref List<string> listNullQYXX)
        {
            try
            {
                string returnCode = "";
                //查询登记信息
                string postXmlString = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                        "<taxML comment=\"查询企业登记信息请求报文\">" +
                        "   <business>" +
                        "       <nsrsbh>" + QYSH + "</nsrsbh>" +
                        "   </business>" +
                        "</taxML>";
                // The first argument is the service code for the registration query. The reply is
                // XML text that must have a taxML/business element.
                string returnXmlString = Common.doServiceForNew("HXZG.DJ.CXNSRXXBYNSRSBH", postXmlString);
                System.Xml.XmlDocument returnDoc = new System.Xml.XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced by
                // the reply.
                returnDoc.XmlResolver = null;
                returnDoc.LoadXml(returnXmlString);
                // If the reply lacks taxML/business, this is null and the loop below throws. That
                // exception is passed on to the button handler's catch.
                System.Xml.XmlNode business = returnDoc.SelectSingleNode("taxML/business");
                //获取返回参数
                //返回参数
                foreach (System.Xml.XmlNode n in business.ChildNodes)
                {
                    if (n.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        switch (n.Name)
                        {
                            case "returnCode"://返回代码
                                returnCode = n.InnerText;
                                break;
                            case "returnMessage"://返回说明
                                string aa = n.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                //成功
                if (returnCode.Equals("100"))
                {

                    US_QYXXEntity qyxx = new US_QYXXEntity();
                    //获取企业登记信息
                    System.Xml.XmlNode returnData = returnDoc.SelectSingleNode("taxML/business/returnData");
                    //循环企业登记信息
                    foreach (System.Xml.XmlNode n in returnData.ChildNodes)
                    {
                        if (n.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Each known element name fills one entity property, and unknown
                            // elements are ignored. If an element repeats, its last value wins.
                            // Properties with no matching element keep whatever the new entity
                            // holds.
                            switch (n.Name)
                            {
                                case "djxh"://登记序号
                                    qyxx.QYBZZD_1 = n.InnerText;
                                    break;
                                case "nsrsbh"://纳税人识别号
                                    qyxx.QYSH = n.InnerText;
                                    break;
                                case "nsrmc"://纳税人名称
                                    qyxx.QYMC = n.InnerText;
                                    break;
                                case "fddbrxm"://法定代表人姓名
                                    qyxx.QYFRDB = n.InnerText;
                                    break;
                                case "zcdz"://注册地址
                                    qyxx.QYZCDZ = n.InnerText;
                                    break;
                                case "scjydz"://生产经营地址
                                    qyxx.LXDZ = n.InnerText;
                                    break;
                                case "fddbryddh"://法定代表人移动电话
                                    qyxx.LXDH = n.InnerText;
                                    break;
                                case "zgswjg_dm"://主管税务机关代码
                                    qyxx.SWJGBM = n.InnerText;
                                    break;
                                case "zgswjgmc"://主管税务机关名称
                                    qyxx.SWJGMC = n.InnerText;
                                    break;
                                case "hy_dm"://行业代码
                                    qyxx.HYLXBM = n.InnerText;
                                    break;
                                case "hymc"://行业名称
                                    qyxx.HYLXMC = n.InnerText;
                                    break;
                                case "djzclx_dm"://登记注册类型代码
                                    qyxx.DJLXBM = n.InnerText;
                                    break;
                                case "djzclxmc"://登记注册类型名称
                                    qyxx.DJLXMC = n.InnerText;
                                    break;
                                case "kjzdzz_dm"://会计制度类型代码
                                    qyxx.SYKJZDDM = n.InnerText;
                                    break;
                                case "kjzdzzmc"://会计制度类型名称
                                    qyxx.SYKJZDMC = n.InnerText;
                                    break;
                                case "yhzh"://银行账号
                                    qyxx.YHZH = n.InnerText;
                                    break;
                                case "yhmc"://开户银行名称
                                    qyxx.KHYHMC = n.InnerText;
                                    break;
                                case "nsrzt_dm"://纳税人状态代码
                                    qyxx.NSRZT = n.InnerText;
                                    break;
                                case "nsrzt_mc"://纳税人状态名称
                                    qyxx.NSRZTSM = n.InnerText;
                                    break;
                                case "jdxz_dm"://街道乡镇代码
                                    qyxx.BYZD_1 = n.InnerText;
                                    break;
                                case "xzqhsz_dm"://区域代码
                                    qyxx.BYZD_2 = n.InnerText;
                                    break;
                                case "sfxyh"://是否协议户
                                    qyxx.BYZD_3 = n.InnerText;
                                    break;
                                case "djrq"://登记日期
                                    qyxx.BYZD_4 = n.InnerText;
                                    break;
                                case "isfwskqy"://是否委托扣缴单位
                                    // Empty text leaves ISFWSKQY untouched, and other text is
                                    // stored trimmed. Most other fields are copied untrimmed.
                                    if (string.IsNullOrEmpty(n.InnerText))
                                    {
                                    }
                                    else
                                    {
                                        qyxx.ISFWSKQY = n.InnerText.Trim();
                                    }
                                    break;
                                case "isbwjfkk"://是否被委托扣缴单位
                                    // Same empty-skip and trim rule as above, stored in QYBZZD_2.
                                    if (string.IsNullOrEmpty(n.InnerText))
                                    {
                                    }
                                    else
                                    {
                                        qyxx.QYBZZD_2 = n.InnerText.Trim();
                                    }
                                    break;
                                case "isfdqybnsr"://是否定期定额征收
                                    qyxx.QYBZZD_4 = n.InnerText;
                                    break;
                                case "fjmqybz"://非居民企业类别
                                    qyxx.QYBZZD_3 = n.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    return qyxx;
                }
                else
                {
                    // The ID is recorded in the form it was looked up, so the final message shows
                    // exactly what was read or typed.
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
        /// Same request, response parsing and field mapping as the overload above. A miss is
        /// reported at once in a message box, with the ID, instead of being collected in a list.
        /// </summary>
        private US_QYXXEntity GetQYXX(string QYSH)
        {
            try
            {
                string returnCode = "";
                //查询登记信息
                string postXmlString = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                        "<taxML comment=\"查询企业登记信息请求报文\">" +
                        "   <business>" +
                        "       <nsrsbh>" + QYSH + "</nsrsbh>" +
                        "   </business>" +
                        "</taxML>";
                string returnXmlString = Common.doServiceForNew("HXZG.DJ.CXNSRXXBYNSRSBH", postXmlString);
                System.Xml.XmlDocument returnDoc = new System.Xml.XmlDocument();
                returnDoc.XmlResolver = null;
                returnDoc.LoadXml(returnXmlString);
                System.Xml.XmlNode business = returnDoc.SelectSingleNode("taxML/business");
                //获取返回参数
                //返回参数
                foreach (System.Xml.XmlNode n in business.ChildNodes)
                {
                    if (n.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        switch (n.Name)
                        {
                            case "returnCode"://返回代码
                                returnCode = n.InnerText;
                                break;
                            case "returnMessage"://返回说明
                                string aa = n.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                //成功
                if (returnCode.Equals("100"))
                {

                    US_QYXXEntity qyxx = new US_QYXXEntity();
                    //获取企业登记信息
                    System.Xml.XmlNode returnData = returnDoc.SelectSingleNode("taxML/business/returnData");
                    //循环企业登记信息
                    foreach (System.Xml.XmlNode n in returnData.ChildNodes)
                    {
                        if (n.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            switch (n.Name)
                            {
                                case "djxh"://登记序号
                                    qyxx.QYBZZD_1 = n.InnerText;
                                    break;
                                case "nsrsbh"://纳税人识别号
                                    qyxx.QYSH = n.InnerText;
                                    break;
                                case "nsrmc"://纳税人名称
                                    qyxx.QYMC = n.InnerText;
                                    break;
                                case "fddbrxm"://法定代表人姓名
                                    qyxx.QYFRDB = n.InnerText;
                                    break;
                                case "zcdz"://注册地址
                                    qyxx.QYZCDZ = n.InnerText;
                                    break;
                                case "scjydz"://生产经营地址
                                    qyxx.LXDZ = n.InnerText;
                                    break;
                                case "fddbryddh"://法定代表人移动电话
                                    qyxx.LXDH = n.InnerText;
                                    break;
                                case "zgswjg_dm"://主管税务机关代码
                                    qyxx.SWJGBM = n.InnerText;
                                    break;
                                case "zgswjgmc"://主管税务机关名称
                                    qyxx.SWJGMC = n.InnerText;
                                    break;
                                case "hy_dm"://行业代码
                                    qyxx.HYLXBM = n.InnerText;
                                    break;
                                case "hymc"://行业名称
                                    qyxx.HYLXMC = n.InnerText;
                                    break;
                                case "djzclx_dm"://登记注册类型代码
                                    qyxx.DJLXBM = n.InnerText;
                                    break;
                                case "djzclxmc"://登记注册类型名称
                                    qyxx.DJLXMC = n.InnerText;
                                    break;
                                case "kjzdzz_dm"://会计制度类型代码
                                    qyxx.SYKJZDDM = n.InnerText;
                                    break;
                                case "kjzdzzmc"://会计制度类型名称
                                    qyxx.SYKJZDMC = n.InnerText;
                                    break;
                                case "yhzh"://银行账号
                                    qyxx.YHZH = n.InnerText;
                                    break;
                                case "yhmc"://开户银行名称
                                    qyxx.KHYHMC = n.InnerText;
                                    break;
                                case "nsrzt_dm"://纳税人状态代码
                                    qyxx.NSRZT = n.InnerText;
                                    break;
                                case "nsrzt_mc"://纳税人状态名称
                                    qyxx.NSRZTSM = n.InnerText;
                                    break;
                                case "jdxz_dm"://街道乡镇代码
                                    qyxx.BYZD_1 = n.InnerText;
                                    break;
                                case "xzqhsz_dm"://区域代码
                                    qyxx.BYZD_2 = n.InnerText;
                                    break;
                                case "sfxyh"://是否协议户
                                    qyxx.BYZD_3 = n.InnerText;
                                    break;
                                case "djrq"://登记日期
                                    qyxx.BYZD_4 = n.InnerText;
                                    break;
                                case "isfwskqy"://是否委托扣缴单位
                                    if (string.IsNullOrEmpty(n.InnerText))
                                    {
                                    }
                                    else
                                    {
                                        qyxx.ISFWSKQY = n.InnerText.Trim();
                                    }
                                    break;
                                case "isbwjfkk"://是否被委托扣缴单位
                                    if (string.IsNullOrEmpty(n.InnerText))
                                    {
                                    }
                                    else
                                    {
                                        qyxx.QYBZZD_2 = n.InnerText.Trim();
                                    }
                                    break;
                                case "isfdqybnsr"://是否定期定额征收
                                    qyxx.QYBZZD_4 = n.InnerText;
                                    break;
                                case "fjmqybz"://非居民企业类别
                                    qyxx.QYBZZD_3 = n.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    return qyxx;
                }
                else
                {
                    // The message names the ID, and the caller receives null.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "税号：" + QYSH + "没有获取到对应的企业信息！");
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the companies whose IDs are typed into txtInputNumber, separated by semicolons.
        /// All found entities go to the server in a single call.
        /// </summary>
        private void btnDEL_Click(object sender, RoutedEventArgs e)
        {
            // The loading window is created before the confirmation but shown only after it, so
            // answering No returns without ever showing it.
            LoadlingWindow loding = new LoadlingWindow("数据删除中…");
            try
            {
                if (Common.ShowConfirmMesssgeBoxMibeto("数据删除！请确认是否继续执行。") == MibetoMessageResult.No)
                {
                    return;
                }
                loding.Show();
                loding.Topmost = true;
                List<US_QYXXEntity> lsQYXX = new List<US_QYXXEntity>();
                UserManagementEntity um = new UserManagementEntity();
                US_QYJSGXGLEntity jsgxgl = new US_QYJSGXGLEntity();
                US_QYXXEntity qyxx = new US_QYXXEntity();
                string st = "";
                List<string> LSWLQY = new List<string>();
                string Nsrsbh = txtInputNumber.Text;
                // There is no trimming. For example, "A;B;A;" splits into "A", "B", "A" and "",
                // and after de-duplication "A", "B" and the empty string are each looked up.
                string[] sNsrsbh = Nsrsbh.Split(';');
                int iLength = sNsrsbh.Length;

                List<string> LS = new List<string>();
                for (int g = 0; g < iLength; g++)
                {
                    LS.Add(sNsrsbh[g]);
                }
                //去重保证输入的数据不出错(移除重复的元素)
                LS = LS.Distinct().ToList();

                foreach (var k in LS)
                {

                    // Each ID costs one service call. If any lookup throws, the catch below
                    // reports failure and nothing is deleted.
                    US_QYXXEntity q = GetQYXX(k, ref LSWLQY);
                    if (q != null)
                    {
                        lsQYXX.Add(q);
                    }
                }
                // When no ID resolved, a plain failure is shown and the misses in LSWLQY are not
                // listed.
                if (lsQYXX.Count == 0)
                {
                    loding.Close();
                    Common.ShowMesssgeBoxMibeto("数据删除失败！");
                    return;
                }

                bool b = false;
                // One DELETEQYXX call carries every found entity, together with the logged-in user
                // and App.YhglGUID. The client is disposed as soon as the call returns.
                using (MibetoServiceClient csc = Common.GenerateMibetoServiceClient())
                {
                    b = csc.DELETEQYXX(App.loginResultEntity.userEntity, lsQYXX.ToArray(), App.YhglGUID);
                }
                loding.Close();

                // When the server returns false, the loading window closes and no message follows.
                if (b)      //true
                {
                    // The misses are joined one per line. For example, misses X and Y give "X",
                    // newline, "Y", newline, which is appended to the partial-success message.
                    foreach (var s in LSWLQY)
                    {
                        st = st + s + Environment.NewLine;
                    }
                    if (!string.IsNullOrEmpty(st))
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "除以下税号外删除成功！" + Environment.NewLine + st);
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("数据删除成功。");
                    }
                }
            }
            catch (Exception)
            {
                // Any exception closes the loading window before the failure message, so it never
                // stays open on top.
                loding.Close();
                Common.ShowMesssgeBoxMibeto("数据删除失败！");
            }
        }

        /// <summary>
        /// Deletes the companies whose IDs are in one column of the imported sheet chosen in
        /// cbSheetName. Entities are sent to the server in batches of 100.
        /// </summary>
        private void btnDEL_EXLECL_Click(object sender, RoutedEventArgs e)
        {
            LoadlingWindow loding = new LoadlingWindow("数据删除中…"); try
            {
                if (Common.ShowConfirmMesssgeBoxMibeto("数据删除！请确认是否继续执行。") == MibetoMessageResult.No)
                {
                    return;
                }
                loding.Show();
                loding.Topmost = true;
                // These checks run after the loading window is shown, so each early exit closes it
                // first.
                if (cbSheetName.SelectedIndex == -1)
                {
                    loding.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "请选择企业税号所在Excel的Sheet名称");
                    return;
                }
                if (string.IsNullOrEmpty(txtColumnNumber.Text.Trim()))
                {
                    loding.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "请输入企业税号所在Sheet的列号，从1开始");
                    return;
                }
                List<string> listNullQYXX = new List<string>();
                // The column number is 1-based. For example, "3" becomes index 2, the column the
                // import named "C". Non-numeric text, or a number outside the table's columns,
                // throws and ends in the catch with the failure message.
                int iColumn = Convert.ToInt32(txtColumnNumber.Text) - 1;
                List<US_QYXXEntity> lsQYXX = new List<US_QYXXEntity>();
                // The grid is found again by applying the import's name rule to the selected sheet
                // name. If no grid has that name, the cast yields null and the next access throws
                // into the catch.
                DataView dv = (this.FindName(cbSheetName.SelectedValue.ToString().Replace("$", "").Trim().Replace(" ", "")) as DataGrid).ItemsSource as DataView;
                List<string> listSbh = new List<string>();
                // Reading dv.Table walks the rows in import order, ignoring any sorting done in
                // the grid. The header row is included, so its text is looked up like any ID. An
                // empty cell reads as an empty string.
                for (int i = 0; i < dv.Table.Rows.Count; i++)
                {
                    listSbh.Add(dv.Table.Rows[i][iColumn].ToString());
                }
                //去重保证输入的数据不出错(移除重复的元素)
                listSbh = listSbh.Distinct().ToList();
                foreach (string Nsrsbh in listSbh)
                {
                    // Failed lookups gather in listNullQYXX and are listed in the final message.
                    US_QYXXEntity qyxx = GetQYXX(Nsrsbh, ref listNullQYXX);
                    if (qyxx != null)
                    {
                        lsQYXX.Add(qyxx);
                    }
                }
                // As in btnDEL_Click, when nothing resolved only a plain failure is shown.
                if (lsQYXX.Count == 0)
                {
                    loding.Close();
                    Common.ShowMesssgeBoxMibeto("数据删除失败！");
                    return;
                }

                // b starts true so the batches can be combined with && into one overall result.
                bool b = true;
                {
                    // lsQYXX1 holds the batch being filled.
                    List<US_QYXXEntity> lsQYXX1 = new List<US_QYXXEntity>();
                    {
                        int iIndex = 0;
                        {
                            string st = "";
                            // The misses are joined one per line before any deletion, for the
                            // messages at the end.
                            foreach (var s in listNullQYXX)
                            {               //集合内容==>换行输出st变量（最后）
                                st = st + s + Environment.NewLine;

                            }
                            // For example, 250 entities are sent as 100 at the 100th, another 100
                            // at the 200th, and the remaining 50 after the loop. With exactly 200,
                            // both calls happen inside the loop and the final batch is empty.
                            foreach (var qyxx in lsQYXX)//分批删除数据
                            {
                                iIndex++;
                                // Sends a batch whenever the running count reaches a multiple of
                                // 100.
                                lsQYXX1.Add(qyxx); if (iIndex % 100 == 0)
                                {
                                    using (MibetoServiceClient csc = Common.GenerateMibetoServiceClient())
                                    {
                                        // Each call's result is combined into b, so a failed
                                        // earlier batch is kept. Batches that were already sent
                                        // stay deleted even if a later call throws.
                                        b = csc.DELETEQYXX(App.loginResultEntity.userEntity, lsQYXX1.ToArray(), App.YhglGUID) && b;
                                    }
                                    // Clearing after each send keeps a batch from going to the
                                    // server twice.
                                    lsQYXX1.Clear();
                                }
                            }
                            // This sends the batch left over after the last full 100. Its result
                            // and the earlier batches' decide whether the success message is shown.
                            if (lsQYXX1 != null && lsQYXX1.Count > 0)
                            {
                                using (MibetoServiceClient csc = Common.GenerateMibetoServiceClient())
                                {
                                    b = csc.DELETEQYXX(App.loginResultEntity.userEntity, lsQYXX1.ToArray(), App.YhglGUID) && b;
                                }
                                // The loading window closes only after the last batch, so it stays
                                // up across all calls.
                                loding.Close();

                                // If any batch returned false, the window closes and no message is
                                // shown.
                                if (b)
                                {
                                    if (!string.IsNullOrEmpty(st))
                                    {
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "除以下税号外删除成功！" + Environment.NewLine + st);
                                    }
                                    else
                                    {
                                        Common.ShowMesssgeBoxMibeto("数据删除成功。");
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the count was an exact multiple of 100, so every
                                // batch was sent inside the loop.
                                loding.Close();
                                if (b)
                                {
                                    if (!string.IsNullOrEmpty(st))
                                    {
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "除以下税号外删除成功！" + Environment.NewLine + st);
                                    }
                                    else
                                    {
                                        Common.ShowMesssgeBoxMibeto("数据删除成功。");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Batches sent before an exception are not undone, yet the message reports failure
                // for the whole run.
                loding.Close();
                Common.ShowMesssgeBoxMibeto("数据删除失败！");
            }
        }
    }
}
