/*
 * Queries and prints the customs tax payment audit details for the taxpayer shown in lbQYSH and
 * lbQYMC. The constructor sets a default month and category. btnQuery_Click posts a taxpayer-ID
 * and month request through Common.doServiceForNew, and ReportSummaryInfor parses the reply into
 * US_HGMXEntity records. The click handler then splits those records into four category lists and
 * binds the chosen view to dataGrid_HGMX. btnPrint_Click turns each non-empty category list into
 * report tables through the Print_* methods, which also cache report definition streams in
 * dReportStream, and then opens ReportPrintWindow. Only btnQuery_Click writes the category lists
 * and stTime, and printing reads them, so a print reflects the last query rather than the current
 * picker value or combo choice.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;
using System.Reflection;
using System.Linq;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls
{
    /// <summary>


    /// 海关完税缴纳稽核结果


    /// </summary>
    public partial class HGJH_QueryUCs : UserControl
    {
        /// <summary>
        /// The four category lists are rebuilt on each query by substring match on MXLX and kept
        /// for btnPrint_Click. The constructor creates them empty, so printing before any query has
        /// no category to add.
        /// </summary>
        private List<US_HGMXEntity> listXFMX;
        private List<US_HGMXEntity> listYCMX;
        private List<US_HGMXEntity> listZLMX;
        private List<US_HGMXEntity> listCHMX;

        /// <summary>
        /// Keyed by report path. Each print replaces entries but never removes any, so the
        /// dictionary can still hold streams for categories the latest query left empty. The whole
        /// dictionary is handed to ReportPrintWindow.
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();//打印预览窗口所用到的表单流信息字典
        /// <summary>
        /// Month of the last query as yyyyMM. It is set before the service call and reused as SSYF
        /// on every printed report.
        /// </summary>
        string stTime = "";
        public HGJH_QueryUCs()
        {
            try
            {
                InitializeComponent();
                // GetServerDataTime makes the default follow the server clock rather than the
                // local one.
                DateTime cur = Common.GetServerDataTime();
                string month = cur.Month.ToString();
                // The picker defaults to the first day of the month before the server's month.
                // Year and month both come from AddMonths(-1), so a January server date rolls back
                // to the first of the previous year's December.
                DateTime Now = new DateTime(cur.AddMonths(-1).Year, cur.AddMonths(-1).Month, 1);
                dpkEndTime.Text = Now.ToString();
                listXFMX = new List<US_HGMXEntity>();
                listYCMX = new List<US_HGMXEntity>();
                listZLMX = new List<US_HGMXEntity>();
                listCHMX = new List<US_HGMXEntity>();
                this.dataGrid_HGMX.ItemsSource = null;
                // The keys are not read anywhere below. btnQuery_Click compares the displayed
                // Text, so these display strings must stay identical to the literals it tests.
                // Index 0 selects the all-records view.
                Dictionary<string, string> comData = new Dictionary<string, string>() { { "0", "全部明细数据" }, { "1", "相符明细数据" }, { "2", "异常明细数据" }, { "3", "滞留明细数据" },{"4" ,"重号明细数据" }};
                cmbMXLX.ItemsSource = comData;
                cmbMXLX.DisplayMemberPath = "Value";
                cmbMXLX.SelectedIndex = 0;
                // Without a selected taxpayer the labels keep their XAML content, and
                // btnQuery_Click then sends whatever lbQYSH holds as the taxpayer ID.
                if (App.SelectedQYXX != null)
                {
                    lbQYSH.Content = App.SelectedQYXX.QYSH;//纳税人识别号
                    lbQYMC.Content = App.SelectedQYXX.QYMC;//纳税人名称
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere in setup, including the server time call, is shown in a
                // message box and leaves the control only partly initialised.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "已申报概要窗体加载" + ex.ToString());
            }
        }
        //查询
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The taxpayer ID is read from the label, not from App.SelectedQYXX, so it is the
                // value captured when the control was built.
                string stQYSH = lbQYSH.Content.ToString();


                if (dpkEndTime.Text.Trim() != null && dpkEndTime.Text.Trim() != "")
                {

                    // Convert.ToDateTime parses with the current culture, and the result is
                    // formatted as a four-digit year plus a two-digit month; a picker date in the
                    // third month of a year gives that year followed by 03. Text that does not
                    // parse throws into the catch, which leaves stTime and the lists from the
                    // previous query.
                    stTime = Convert.ToDateTime(dpkEndTime.Text.Trim()).ToString("yyyyMM");//查询日期

                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("稽核结果查询时间不能为空！");
                    return;
                }

                // ReportSummaryInfor appends into this caller-owned list and numbers XH in
                // response order. On a service error or a bad reply it shows its own error box and
                // returns, leaving the list empty or holding only the records read before the
                // failure.
                List<US_HGMXEntity> listData = new List<US_HGMXEntity>();
                //从上税获取海关完税缴纳明细数据
                ReportSummaryInfor(stQYSH, stTime, listData);
                // OrderBy is a stable sort, so records keep their response order within each MXLX
                // value. XH is not renumbered here, so if the reply interleaves types, the
                // all-records view can show XH as 1, 3, 2.
                listData = listData.OrderBy(p => p.MXLX).ToList();//对返回集合进行排序按照明细类型排序

                // Matching is by substring, so a type containing none of the four keywords appears
                // only in the all-records view and is never printed. All four lists are rebuilt
                // whatever the combo says, which is what lets printing cover every category.
                listXFMX = listData.Where(p => p.MXLX.Contains("相符")).ToList();//筛选相符明细数据
                listYCMX = listData.Where(p => p.MXLX.Contains("异常")).ToList();//筛选异常明细数据
               listZLMX = listData.Where(p => p.MXLX.Contains("滞留")).ToList();//筛选滞留明细数据
                listCHMX = listData.Where(p => p.MXLX.Contains("重号")).ToList();//筛选重号明细数据

                // Clearing first drops the old binding. If the combo text matches none of the
                // branches below, the grid stays empty.
                this.dataGrid_HGMX.ItemsSource = null;
                // The branch is chosen by comparing the combo's displayed text with the literals
                // set in the constructor.
                if (cmbMXLX.Text.Trim() == "全部明细数据")
                {
                    this.dataGrid_HGMX.ItemsSource = listData;//绑定明细数据
                }
                else if (cmbMXLX.Text.Trim() == "相符明细数据")
                {
                    // Renumbers XH from 1 within the category. These entities are the same objects
                    // as in listData, so this overwrites the response-order numbers; records that
                    // had XH 2 and 5 now show 1 and 2.
                    for (int i = 0; i < listXFMX.Count; i++)
                    {
                        listXFMX[i].XH = (i + 1).ToString();   //序号           
                    }
                    this.dataGrid_HGMX.ItemsSource = listXFMX;//绑定明细数据
                }
                else if (cmbMXLX.Text.Trim() == "异常明细数据")
                {
                    for (int i = 0; i < listYCMX.Count; i++)
                    {
                        listYCMX[i].XH = (i + 1).ToString();   //序号           
                    }
                    this.dataGrid_HGMX.ItemsSource = listYCMX;//绑定明细数据
                }
                else if (cmbMXLX.Text.Trim() == "滞留明细数据")
                {
                    for (int i = 0; i < listZLMX.Count; i++)
                    {
                        listZLMX[i].XH = (i + 1).ToString();   //序号           
                    }
                    this.dataGrid_HGMX.ItemsSource = listZLMX;//绑定明细数据
                }
                else if (cmbMXLX.Text.Trim() == "重号明细数据")
                {
                    for (int i = 0; i < listCHMX.Count; i++)
                    {
                        listCHMX[i].XH = (i + 1).ToString();   //序号           
                    }
                    this.dataGrid_HGMX.ItemsSource = listCHMX;//绑定明细数据
                }
                // This checks the bound view, not listData, so a filter with no matches reports no
                // records even when other categories have data. After a service error, this box
                // follows the error box.
                if (this.dataGrid_HGMX.Items.Count == 0)
                {
                    Common.ShowMesssgeBoxMibeto("对不起，未查询到相关记录！");
                }


            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// 从上税获取海关完税缴纳明细数据
        /// </summary>
        /// <param name="stQYSH"></param>
        /// <param name="stTime"></param>
        /// <param name="listData"></param>

        private void ReportSummaryInfor(string stQYSH, string stTime, List<US_HGMXEntity> listData)
        {
            try
            {

                string ErrorMessage = "";
                // stQYSH and stTime are inserted as raw text, so they must not contain XML markup
                // characters for the request to stay well-formed.
                string strspdata = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                + "<taxML comment=\"海关完税申报明细请求报文\">"
                + "   <business>"
                + "       <nsrsbh>" + stQYSH + "</nsrsbh>"
                + "       <sssq>" + stTime + "</sssq>"
                + "   </business>"
                + "</taxML>";
                // The first argument selects the service interface, and the reply comes back as an
                // XML string that is parsed below.
                string returnxml = Common.doServiceForNew("HXZG.ZZS.HGWSSBMX", strspdata, "Y");//接口编码

                XmlDocument xmldoc = new XmlDocument();
                // Setting XmlResolver to null stops the parser from resolving external resources
                // referenced by the reply.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(returnxml);
                // SelectSingleNode returns null when the path is missing, so a reply without
                // returnMessage or returnCode throws here and is reported by the catch below.
                string returnMessage = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                ErrorMessage = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText);

                // Records are read only when returnCode is exactly "100". Any other code returns
                // with listData unchanged, and returnMessage is never shown to the user.
                if (ErrorMessage.Equals("100"))
                {

                    int n = 1;
                    XmlNode rn1 = xmldoc.SelectSingleNode("taxML/business/returnData");
                    // Each element child of returnData becomes one record, and text, comment and
                    // whitespace nodes are skipped. A reply without returnData throws on
                    // ChildNodes.
                    foreach (XmlNode yjxx in rn1.ChildNodes)
                    {

                        if (yjxx.NodeType == XmlNodeType.Element)
                        {
                            US_HGMXEntity model = new US_HGMXEntity();

                            foreach (XmlNode node in yjxx.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    // A field holding exactly the text null becomes an empty
                                    // string, while values that merely contain null are kept as
                                    // they are. This rewrites the node inside xmldoc, which is
                                    // discarded afterwards.
                                    if (node.InnerText == "null")
                                    {
                                        node.InnerText = node.InnerText.Replace("null", "");
                                    }
                                    // Some element names differ from the property names (jkshm to
                                    // JKSBH, ftrq to TFRQ, bdlxmc to DBLX, dfdkdwshb to
                                    // DFDKDWSBH), and these literals must match the reply exactly.
                                    // Unknown elements are ignored, leaving the property at its
                                    // default.
                                    switch (node.Name)
                                    {
                                        case "jkshm":
                                            model.JKSBH = node.InnerText;
                                            break;
                                        case "dkdwsbh":
                                            model.DKDWSBH = node.InnerText;
                                            break;
                                        case "skje":
                                            model.SKJE = node.InnerText;
                                            break;
                                        case "ftrq":
                                            model.TFRQ = node.InnerText;
                                            break;
                                        case "bdlxmc":
                                            model.DBLX = node.InnerText;
                                            break;
                                        case "jhjgmc":
                                            model.JHJG = node.InnerText;
                                            break;
                                        case "bflxmc":
                                            model.BFLX = node.InnerText;
                                            break;
                                        case "dfskje":
                                            model.DFSKJE = node.InnerText;
                                            break;
                                        case "dftfrq":
                                            model.DFTFRQ = node.InnerText;
                                            break;
                                        case "dfdkdwshb":
                                            model.DFDKDWSBH = node.InnerText;
                                            break;
                                        case "mxlx":
                                            model.MXLX = node.InnerText;
                                            break;

                                    }
                                }


                            }
                            // n counts only element records, so XH runs 1, 2, 3 in response order.
                            model.XH = (n++).ToString();
                            listData.Add(model);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so btnQuery_Click carries on with
                // whatever listData holds.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Built fresh on each click, so each Print_* method adds its fixed key at most
                // once. Entries follow the order 相符, 异常, 滞留, 重号, and only non-empty lists get one.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                //相符明细
                if (listXFMX.Count != 0)
                {
                    //拼接打印参数Print_XFMXSJ
                    listReport = Print_XFMXSJ(listReport, stTime);
                }
                //异常明细
                if (listYCMX.Count != 0)
                {
                    //拼接打印参数Print_YCMXSJ
                    listReport = Print_YCMXSJ(listReport, stTime);
                }
                //滞留明细
                if (listZLMX.Count != 0)
                {
                    //拼接打印参数Print_ZLMXSJ
                    listReport = Print_ZLMXSJ(listReport, stTime);
                }
                //重号明细
                if (listCHMX.Count != 0)
                {
                    //拼接打印参数Print_CHMXSJ
                    listReport = Print_CHMXSJ(listReport, stTime);
                }

                // The guard looks at the grid's current view, not the four lists. An empty
                // filtered view therefore blocks printing even when other categories have data,
                // and a non-empty view prints every category of the last query whatever filter is
                // shown.
                if (this.dataGrid_HGMX.Items.Count != 0)
                {
                    //弹出打印预览窗口
                    ReportPrintWindow win = new ReportPrintWindow(listReport, dReportStream);

                    // listReport can still be empty when the grid holds only records of no known
                    // type. In that case no window opens and no message appears.
                    if (listReport.Count != 0)
                        win.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("当前查询数据为空，无法进入打印预览！");
                }
            }
            catch (Exception ex)
            {
                // This catch also receives the exceptions rethrown by the Print_* methods and
                // AddRdlcToMemoryStream.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        /// <summary>
        /// 打印-相符明细
        /// </summary>
        /// <param name="listReport">打印参数</param>
        /// <param name="stTime">所属月份</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Print_XFMXSJ(Dictionary<string, PrintPreviewEntity> listReport, string stTime)
        {
            try
            {


                // Two tables are built for the report: the category rows, and a one-row header
                // holding month, taxpayer ID and name.
                List<CellEntity> celllist = new List<CellEntity>();

                //海关完税缴纳明细数据
                dsHGJHMX.DataTable_XFMXSJDataTable dtXFMXsj = new dsHGJHMX.DataTable_XFMXSJDataTable();
                dsHGJHMX.DataTable_QYXXDataTable dtQyxx = new dsHGJHMX.DataTable_QYXXDataTable();

                // XH is recomputed from the loop index, so printed numbering runs 1..n in list
                // order whatever XH the entity holds.
                for (int a = 0; a < listXFMX.Count; a++)
                {
                    DataRow xfrow = dtXFMXsj.NewRow();
                    xfrow["XH"] = (a+1).ToString();
                    xfrow["JKSBH"] = listXFMX[a].JKSBH;
                    xfrow["DKDWSBH"] = listXFMX[a].DKDWSBH;
                    xfrow["SKJE"] = listXFMX[a].SKJE;
                    xfrow["TFRQ"] = listXFMX[a].TFRQ;
                    xfrow["DBLX"] = listXFMX[a].DBLX;
                    xfrow["JHJG"] = listXFMX[a].JHJG;
                    xfrow["BFLX"] = listXFMX[a].BFLX;
                    xfrow["DFSKJE"] = listXFMX[a].DFSKJE;
                    xfrow["DFTFRQ"] = listXFMX[a].DFTFRQ;
                    xfrow["DFDKDWSBH"] = listXFMX[a].DFDKDWSBH;
                    dtXFMXsj.Rows.Add(xfrow);
                }
                // SSYF comes from the stTime parameter, which btnPrint_Click passes from the last
                // query. The taxpayer fields are read from the labels at print time.
                DataRow row = dtQyxx.NewRow();
                row["SSYF"] = stTime;
                row["QYSH"] = lbQYSH.Content.ToString();
                row["QYMC"] = lbQYMC.Content.ToString();
                dtQyxx.Rows.Add(row);


                // Each table goes into its own DataSet, and Tables[0] below is that same table.
                // The typed tables are created new on every call, so none already belongs to
                // another DataSet.
                DataSet dsDetail = new DataSet();
                DataSet dsDetail1 = new DataSet();
                dsDetail.Tables.Add(dtXFMXsj);
                dsDetail1.Tables.Add(dtQyxx);

                //组织接口和报表对应的单元格
                celllist.Add(new CellEntity() { CellDataType = DataType.Table, CellValue = dsDetail.Tables[0], ParameterName = "DataTable_XFMXSJ" });
                // The ParameterName strings are the names the tables are passed under, and each
                // must stay paired with its table and with the report path used below.
                celllist.Add(new CellEntity() { CellDataType = DataType.Table, CellValue = dsDetail1.Tables[0], ParameterName = "DataTable_QYXX" });


                //获取打印报表文件路径【拼文件流放到相应路径】
                this.AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_XFMX_PATH);

                // The dictionary key and ReportName equal the combo's display text for this
                // category. Add would throw on a duplicate key, but one click calls this method at
                // most once on a fresh dictionary.
                listReport.Add("相符明细数据", new PrintPreviewEntity() { ReportPath = CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_XFMX_PATH, CellEntities = celllist, ReportName = "相符明细数据" });

                return listReport;
            }
            catch (Exception ex)
            {
                // Failures propagate to btnPrint_Click, which shows them; reports already added
                // are then never previewed.
                throw ex;
            }

        }

        /// <summary>
        /// 打印-异常明细数据
        /// </summary>
        /// <param name="listReport">打印参数</param>
        /// <param name="stTime">所属月份</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Print_YCMXSJ(Dictionary<string, PrintPreviewEntity> listReport, string stTime)
        {
            try
            {


                // Same steps as Print_XFMXSJ, fed from listYCMX and passed under DataTable_YCMXSJ
                // with the YCMX report path.
                List<CellEntity> celllist = new List<CellEntity>();

                //海关完税缴纳明细数据
                dsHGJHMX.DataTable_YCMXSJDataTable dtYCMXsj = new dsHGJHMX.DataTable_YCMXSJDataTable();
                dsHGJHMX.DataTable_QYXXDataTable dtQyxx = new dsHGJHMX.DataTable_QYXXDataTable();

                for (int a = 0; a < listYCMX.Count; a++)
                {
                    DataRow ycrow = dtYCMXsj.NewRow();
                    ycrow["XH"] = (a + 1).ToString();
                    ycrow["JKSBH"] = listYCMX[a].JKSBH;
                    ycrow["DKDWSBH"] = listYCMX[a].DKDWSBH;
                    ycrow["SKJE"] = listYCMX[a].SKJE;
                    ycrow["TFRQ"] = listYCMX[a].TFRQ;
                    ycrow["DBLX"] = listYCMX[a].DBLX;
                    ycrow["JHJG"] = listYCMX[a].JHJG;
                    ycrow["BFLX"] = listYCMX[a].BFLX;
                    ycrow["DFSKJE"] = listYCMX[a].DFSKJE;
                    ycrow["DFTFRQ"] = listYCMX[a].DFTFRQ;
                    ycrow["DFDKDWSBH"] = listYCMX[a].DFDKDWSBH;
                    dtYCMXsj.Rows.Add(ycrow);
                }
                DataRow row = dtQyxx.NewRow();
                row["SSYF"] = stTime;
                row["QYSH"] = lbQYSH.Content.ToString();
                row["QYMC"] = lbQYMC.Content.ToString();
                dtQyxx.Rows.Add(row);


                DataSet dsDetail = new DataSet();
                DataSet dsDetail1 = new DataSet();
                dsDetail.Tables.Add(dtYCMXsj);
                dsDetail1.Tables.Add(dtQyxx);

                //组织接口和报表对应的单元格
                celllist.Add(new CellEntity() { CellDataType = DataType.Table, CellValue = dsDetail.Tables[0], ParameterName = "DataTable_YCMXSJ" });
                celllist.Add(new CellEntity() { CellDataType = DataType.Table, CellValue = dsDetail1.Tables[0], ParameterName = "DataTable_QYXX" });


                //获取打印报表文件路径【拼文件流放到相应路径】
                this.AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_YCMX_PATH);

                listReport.Add("异常明细数据", new PrintPreviewEntity() { ReportPath = CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_YCMX_PATH, CellEntities = celllist, ReportName = "异常明细数据" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 打印-滞留明细数据
        /// </summary>
        /// <param name="listReport">打印参数</param>
        /// <param name="stTime">所属月份</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Print_ZLMXSJ(Dictionary<string, PrintPreviewEntity> listReport,string stTime)
        {
            try
            {


                // Same steps as Print_XFMXSJ, fed from listZLMX and passed under DataTable_ZLMXSJ
                // with the ZLMX report path.
                List<CellEntity> celllist = new List<CellEntity>();

                //海关完税缴纳明细数据
                dsHGJHMX.DataTable_ZLMXSJDataTable dtZLMXsj = new dsHGJHMX.DataTable_ZLMXSJDataTable();
                dsHGJHMX.DataTable_QYXXDataTable dtQyxx = new dsHGJHMX.DataTable_QYXXDataTable();

                for (int a = 0; a < listZLMX.Count; a++)
                {
                    DataRow zlrow = dtZLMXsj.NewRow();
                    zlrow["XH"] = (a + 1).ToString();
                    zlrow["JKSBH"] = listZLMX[a].JKSBH;
                    zlrow["DKDWSBH"] = listZLMX[a].DKDWSBH;
                    zlrow["SKJE"] = listZLMX[a].SKJE;
                    zlrow["TFRQ"] = listZLMX[a].TFRQ;
                    zlrow["DBLX"] = listZLMX[a].DBLX;
                    zlrow["JHJG"] = listZLMX[a].JHJG;
                    zlrow["BFLX"] = listZLMX[a].BFLX;
                    zlrow["DFSKJE"] = listZLMX[a].DFSKJE;
                    zlrow["DFTFRQ"] = listZLMX[a].DFTFRQ;
                    zlrow["DFDKDWSBH"] = listZLMX[a].DFDKDWSBH;
                    dtZLMXsj.Rows.Add(zlrow);
                }
                DataRow row = dtQyxx.NewRow();
                row["SSYF"] = stTime;
                row["QYSH"] = lbQYSH.Content.ToString();
                row["QYMC"] = lbQYMC.Content.ToString();
                dtQyxx.Rows.Add(row);


                DataSet dsDetail = new DataSet();
                DataSet dsDetail1 = new DataSet();
                dsDetail.Tables.Add(dtZLMXsj);
                dsDetail1.Tables.Add(dtQyxx);

                //组织接口和报表对应的单元格
                celllist.Add(new CellEntity() { CellDataType = DataType.Table, CellValue = dsDetail.Tables[0], ParameterName = "DataTable_ZLMXSJ" });
                celllist.Add(new CellEntity() { CellDataType = DataType.Table, CellValue = dsDetail1.Tables[0], ParameterName = "DataTable_QYXX" });


                //获取打印报表文件路径【拼文件流放到相应路径】
                this.AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_ZLMX_PATH);

                listReport.Add("滞留明细数据", new PrintPreviewEntity() { ReportPath = CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_ZLMX_PATH, CellEntities = celllist, ReportName = "滞留明细数据" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 打印-重号明细数据
        /// </summary>
        /// <param name="listReport">打印参数</param>
        /// <param name="stTime">所属月份</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Print_CHMXSJ(Dictionary<string, PrintPreviewEntity> listReport,string stTime)
        {
            try
            {


                // Same steps as Print_XFMXSJ, fed from listCHMX and passed under DataTable_CHMXSJ
                // with the CHMX report path.
                List<CellEntity> celllist = new List<CellEntity>();

                //海关完税缴纳明细数据
                dsHGJHMX.DataTable_CHMXSJDataTable dtCHMXsj = new dsHGJHMX.DataTable_CHMXSJDataTable();
                dsHGJHMX.DataTable_QYXXDataTable dtQyxx = new dsHGJHMX.DataTable_QYXXDataTable();

                for (int a = 0; a < listCHMX.Count; a++)
                {
                    DataRow chrow = dtCHMXsj.NewRow();
                    chrow["XH"] = (a + 1).ToString();
                    chrow["JKSBH"] = listCHMX[a].JKSBH;
                    chrow["DKDWSBH"] = listCHMX[a].DKDWSBH;
                    chrow["SKJE"] = listCHMX[a].SKJE;
                    chrow["TFRQ"] = listCHMX[a].TFRQ;
                    chrow["DBLX"] = listCHMX[a].DBLX;
                    chrow["JHJG"] = listCHMX[a].JHJG;
                    chrow["BFLX"] = listCHMX[a].BFLX;
                    chrow["DFSKJE"] = listCHMX[a].DFSKJE;
                    chrow["DFTFRQ"] = listCHMX[a].DFTFRQ;
                    chrow["DFDKDWSBH"] = listCHMX[a].DFDKDWSBH;
                    dtCHMXsj.Rows.Add(chrow);
                }
                DataRow row = dtQyxx.NewRow();
                row["SSYF"] = stTime;
                row["QYSH"] = lbQYSH.Content.ToString();
                row["QYMC"] = lbQYMC.Content.ToString();
                dtQyxx.Rows.Add(row);


                DataSet dsDetail = new DataSet();
                DataSet dsDetail1 = new DataSet();
                dsDetail.Tables.Add(dtCHMXsj);
                dsDetail1.Tables.Add(dtQyxx);

                //组织接口和报表对应的单元格
                celllist.Add(new CellEntity() { CellDataType = DataType.Table, CellValue = dsDetail.Tables[0], ParameterName = "DataTable_CHMXSJ" });
                celllist.Add(new CellEntity() { CellDataType = DataType.Table, CellValue = dsDetail1.Tables[0], ParameterName = "DataTable_QYXX" });


                //获取打印报表文件路径【拼文件流放到相应路径】
                this.AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_CHMX_PATH);

                listReport.Add("重号明细数据", new PrintPreviewEntity() { ReportPath = CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_CHMX_PATH, CellEntities = celllist, ReportName = "重号明细数据" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Stores the stream returned by PrintCommon.GetRdlc for the path, replacing any stream
        /// from an earlier print. The preview therefore receives the object just loaded, not one
        /// kept from a previous click.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Both branches leave exactly one entry per path holding the newly loaded stream.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    //把读取到的报表流信息填充到字典key=报表路径中
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    //重新取值
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads an embedded resource of this assembly by its manifest name and parses it as XML.
        /// It returns the document's markup re-encoded as UTF-8 in a new MemoryStream positioned at
        /// the start. AddRdlcToMemoryStream calls PrintCommon.GetRdlc, not this method.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {

                #region 指定报表
                Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                //用指定的命名空间获取流实例   Assembly.GetManifestResourceStream 方法：从程序集中加载指定的内存资源。 
                Stream stream = asm.GetManifestResourceStream(reportName);
                XmlDocument xmlDoc = new XmlDocument();
                // GetManifestResourceStream returns null for an unknown resource name, and Load
                // then throws; the exception is rethrown to the caller.
                xmlDoc.Load(stream);
                // InnerXml serialises the parsed document, so the bytes are the parser's rendering
                // of the markup, not a byte copy of the resource.
                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlDoc.InnerXml));
                #endregion

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
