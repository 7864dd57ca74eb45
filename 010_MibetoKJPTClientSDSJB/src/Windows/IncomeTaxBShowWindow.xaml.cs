/*
 * Shows a filed B-class enterprise income tax return, and can print it or export it to Excel. The
 * caller passes a dictionary of report data, the tax period and a small-profit flag; nothing is
 * shown until the window's Loaded event runs. On load, the header fields and radio buttons are
 * filled and a ReportDataGrid is built from a template and placed on the panel. Print turns the
 * grid rows and header fields into named parameters and tables for an rdlc report. Export writes
 * the same values into a bundled Excel template using NPOI. Both print and export read
 * mdgInComTaxReportB, so they depend on loading having finished.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Data;
using Mibeto.KJPT.Client.SDSJB.PrintWindow;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.SDSJB.Windows
{
    /// <summary>
    /// 企业所得税月（季）度预缴和年度纳税申报表（B类，2015年版）查看：IncomeTaxBShowWindow.xaml的交互逻辑
    /// </summary>
    public partial class IncomeTaxBShowWindow : BaseWindow
    {
        /// <summary>
        /// Holds report definition streams keyed by rdlc file path. AddRdlcToMemoryStream fills it,
        /// and the whole dictionary is handed to the print window together with the report list.
        /// </summary>
        private Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();
        /// <summary>
        /// Supplied by the caller. The keys read are "TableHeader", "BDA0610779" and
        /// "IncomTaxB2015". If the dictionary is null, Loaded skips all report loading.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// Templates keyed by MBMC, filled in ReportFormLoading. ReportShow looks up the
        /// "IncomTaxB2015" entry. Dictionary.Add throws if two templates share an MBMC.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        private string SSSQ_Q;
        private string SSSQ_Z;
        /// <summary>
        /// "Y" checks the yes radio and any other non-null value checks the no radio. Null leaves
        /// both small-profit radios unchecked.
        /// </summary>
        private string stIsXWLQY;
        /// <summary>
        /// Set in ReportShow. Print and export read its DataSource, so they need a completed load.
        /// </summary>
        private ReportDataGrid<InComTaxReportBEntity> mdgInComTaxReportB;
        /// <summary>
        /// When true, printing opens ReportPrintWindow2; otherwise it opens ReportPrintWindow.
        /// </summary>
        private bool IsNew;
        public IncomeTaxBShowWindow(Dictionary<string, object> ReturnDictionary, string SSSQ_Q, string SSSQ_Z, string stIsXWLQY, bool temp = false)
        {
            // The constructor only stores its arguments. The UI is filled later, in
            // BaseWindow_Loaded.
            InitializeComponent();
            this.dicReportData = ReturnDictionary;
            this.SSSQ_Q = SSSQ_Q;
            this.SSSQ_Z = SSSQ_Z;
            this.stIsXWLQY = stIsXWLQY;
            IsNew = temp;
        }

        //设置网格
        private void SetReportPanel<T1>(Grid panel, int rowNumber, ReportDataGrid<InComTaxReportBEntity> reportDataGrid)
        {
            try
            {
                // The Grid.Row attached property is set before the control is added, so the grid
                // appears directly in the intended row of the panel.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PrintLoading rethrows any failure, so the catch below records the failure
                // instead of success.
                PrintLoading();

                // ShowDialog blocks, so this success record is written only after the print window
                // closes.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印",
                    App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {

                // Failures are logged with the exception message and then shown, as export does.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印",
                    App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void PrintLoading()
        {
            try
            {
                // Collects report name to preview entry. Fill2015SDS_B adds exactly one entry
                // here.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                FinancePrintReportClassEntity financeReportClass = new FinancePrintReportClassEntity();
                financeReportClass = FinancePrintReportClassEntity.企业所得税年度纳税申报表_A_类_2015_IncomeTaxA;
                listReport = Fill2015SDS_B(listReport, financeReportClass);
                // Stamps every entry with the status "已申报" before it is shown.
                listReport = Common.PrintAddSBZT(listReport, "已申报");
                if (!IsNew)
                {
                    // Receives the same stream dictionary that Fill2015SDS_B just refreshed
                    // through AddRdlcToMemoryStream.
                    ReportPrintWindow rw = new ReportPrintWindow(listReport, dReportStream);
                    rw.ShowDialog();
                }
                else
                {
                    ReportPrintWindow2 rw = new ReportPrintWindow2(listReport, dReportStream);
                    rw.ShowDialog();
                }
            }
            catch (Exception)
            {

                throw;
            }

        }

        #region 中华人民共和国企业所得税月（季）度预缴和年度纳税申报表（B类，2015年版）
        //2015年B类
        private Dictionary<string, PrintPreviewEntity> Fill2015SDS_B(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass)
        {
            try
            {
                // Each CellEntity pairs a ParameterName used by the rdlc report with a value.
                // DataType.String holds text and DataType.Table holds a DataTable.
                List<CellEntity> listCell = new List<CellEntity>();
                #region 报表
                //是否属于小微企业
                CellEntity cell3 = new CellEntity();
                cell3.CellDataType = DataType.String;
                cell3.ParameterName = "rpISYES";
                //是否属于小微企业
                CellEntity cell4 = new CellEntity();
                cell4.CellDataType = DataType.String;
                cell4.ParameterName = "rpISNO";
                //是否属于国家限制和禁止行业
                CellEntity cell5 = new CellEntity();
                cell5.CellDataType = DataType.String;
                cell5.ParameterName = "rpY";
                //是否属于国家限制和禁止行业
                CellEntity cell6 = new CellEntity();
                cell6.CellDataType = DataType.String;
                cell6.ParameterName = "rpN";
                //所属行业
                CellEntity cell7 = new CellEntity();
                cell7.CellDataType = DataType.String;
                cell7.ParameterName = "rpSSHY";
                cell7.CellValue = txtSSHY.Text.Trim();
                //从业人数
                CellEntity cell8 = new CellEntity();
                cell8.CellDataType = DataType.String;
                cell8.ParameterName = "rpCYRS";
                cell8.CellValue = txtCYRS.Text.Trim();
                //资产总额
                CellEntity cell9 = new CellEntity();
                cell9.CellDataType = DataType.String;
                cell9.ParameterName = "rpZCZE";
                cell9.CellValue = txtZCZE.Text.Trim();
                // The small-profit pair has three outcomes. Neither radio checked leaves both
                // boxes empty; otherwise the checked radio's box gets ☑ and the other gets □.
                if (rbIs_XWLQY.IsChecked == false && rbNo_XWLQY.IsChecked == false)
                {
                    cell3.CellValue = "□";
                    cell4.CellValue = "□";
                }
                else if (rbIs_XWLQY.IsChecked == true)
                {
                    cell3.CellValue = "☑";
                    cell4.CellValue = "□";
                }
                else if (rbNo_XWLQY.IsChecked == true)
                {
                    cell4.CellValue = "☑";
                    cell3.CellValue = "□";
                }
                // Unlike the small-profit pair, this pair has no "both empty" case. Any state
                // other than the yes radio checked prints the "no" box ticked.
                if (rbIs_JZHY.IsChecked == true)
                {
                    cell5.CellValue = "☑";
                    cell6.CellValue = "□";
                }
                else
                {
                    cell5.CellValue = "□";
                    cell6.CellValue = "☑";
                }

                listCell.Add(cell3);
                listCell.Add(cell4);
                listCell.Add(cell5);
                listCell.Add(cell6);
                listCell.Add(cell7);
                listCell.Add(cell8);
                listCell.Add(cell9);

                //税款所属期间
                CellEntity cell10 = new CellEntity();
                cell10.CellDataType = DataType.String;
                cell10.ParameterName = "rpSKSSQJ";
                // Joins the two displayed period dates with "至", for example
                // "2015年01月01日至2015年03月31日".
                cell10.CellValue = this.tbSSKSSJ.Text + "至" + this.tbSSJSSJ.Text;
                //纳税人识别号
                CellEntity cell11 = new CellEntity();
                cell11.CellDataType = DataType.String;
                cell11.ParameterName = "rpNSRSBH";
                cell11.CellValue = this.txtNSRSBH.Text;
                //纳税人名称
                CellEntity cell12 = new CellEntity();
                cell12.CellDataType = DataType.String;
                cell12.ParameterName = "rpNSRMC";
                cell12.CellValue = this.tbNSRXM.Text;

                listCell.Add(cell12);
                listCell.Add(cell11);
                listCell.Add(cell10);
                #endregion

                #region 2015年企业所得税月（季）度预缴和年度纳税申报表（B类）
                // Rows are routed by their position in this list, not by their HC value, so the
                // template's row order decides where each line prints.
                List<InComTaxReportBEntity> cellInfoList = mdgInComTaxReportB.DataSource;
                dsSDSJB.DataTable2014BDataTable addRows20 = new dsSDSJB.DataTable2014BDataTable();
                dsSDSJB.DataTable2014B1DataTable addRows4 = new dsSDSJB.DataTable2014B1DataTable();
                dsSDSJB.DataTable2014B2DataTable addRows7 = new dsSDSJB.DataTable2014B2DataTable();

                // count is the 1-based position of each row. Rows 1–14 go to addRows4, rows 15–20
                // to addRows7, and row 22 alone to addRows20. Row 21 and any row after 22 are not
                // copied. For example, a 22-row source gives tables of 14, 6 and 1 rows.
                int count = 1;
                if (cellInfoList.Count > 0)
                {
                    foreach (InComTaxReportBEntity report in cellInfoList)
                    {
                        if (count <= 14 && count >= 1)
                        {
                            DataRow dRow = addRows4.NewRow();
                            dRow["Row"] = report.HC;
                            dRow["Project"] = report.XM3;
                            dRow["LJJE"] = report.LJJE;

                            // Inside this block the condition holds only when count is 6. The
                            // count 13 check below is a separate if, not an else-if.
                            if (count >= 1 && count <= 11 && count == 6)
                            {
                                dRow["HDYNSSDSE"] = "按收入总额核定应纳税所得额";
                            } if (count == 13)
                            {
                                dRow["HDYNSSDSE"] = "按成本费用核定应纳税所得额";
                            }
                            // Rows 3 through 11 each get one character in YNSDSEDJS, so the
                            // nine-character label reads downward across consecutive rows of that
                            // column.
                            switch (count)
                            {
                                case 3:
                                    dRow["YNSDSEDJS"] = "应";
                                    break;
                                case 4:
                                    dRow["YNSDSEDJS"] = "纳";
                                    break;
                                case 5:
                                    dRow["YNSDSEDJS"] = "税";
                                    break;
                                case 6:
                                    dRow["YNSDSEDJS"] = "所";
                                    break;
                                case 7:
                                    dRow["YNSDSEDJS"] = "得";
                                    break;
                                case 8:
                                    dRow["YNSDSEDJS"] = "额";
                                    break;
                                case 9:
                                    dRow["YNSDSEDJS"] = "的";
                                    break;
                                case 10:
                                    dRow["YNSDSEDJS"] = "计";
                                    break;
                                case 11:
                                    dRow["YNSDSEDJS"] = "算";
                                    break;
                                default:
                                    break;
                            }
                            addRows4.Rows.Add(dRow);
                        }
                        if (count >= 15 && count <= 20)
                        {
                            DataRow dRow = addRows7.NewRow();
                            dRow["Row"] = report.HC;
                            dRow["Project"] = report.XM3;
                            dRow["LJJE"] = report.LJJE;
                            // Rows 15 and 19 carry section labels in YNSDSEDJS. The other rows in
                            // this range leave that column unset.
                            if (count == 15)
                            {
                                dRow["YNSDSEDJS"] = "应纳税所得额的计算";
                            }
                            if (count == 19)
                            {
                                dRow["YNSDSEDJS"] = "应补（退）所得税额的计算";
                            }
                            addRows7.Rows.Add(dRow);
                        }
                        if (count == 22)//月（季）度平均计算
                        {
                            DataRow dRow = addRows20.NewRow();
                            dRow["Row"] = report.HC;
                            // Unlike the other two tables, this row takes its project text from
                            // XM1 instead of XM3.
                            dRow["Project"] = report.XM1;
                            dRow["LJJE"] = report.LJJE;
                            addRows20.Rows.Add(dRow);
                        }
                        count = count + 1;
                    }
                }
                // These ParameterName values must match the dataset names the rdlc report expects,
                // or the tables will not bind.
                listCell.Add(new CellEntity { CellValue = addRows20, CellDataType = DataType.Table, ParameterName = "Data2015_SDS_B_2" });
                listCell.Add(new CellEntity { CellValue = addRows4, CellDataType = DataType.Table, ParameterName = "Data2015_SDS_B" });
                listCell.Add(new CellEntity { CellValue = addRows7, CellDataType = DataType.Table, ParameterName = "Data2015_SDS_B_1" });

                //所属行业
                CellEntity cell30 = new CellEntity();
                cell30.CellDataType = DataType.String;
                cell30.ParameterName = "rpSSHY";
                cell30.CellValue = this.txtSSHY.Text;
                //资产总额
                CellEntity cell31 = new CellEntity();
                cell31.CellDataType = DataType.String;
                cell31.ParameterName = "rpZCZE";
                cell31.CellValue = this.txtZCZE.Text;
                //从业人数
                CellEntity cell32 = new CellEntity();
                cell32.CellDataType = DataType.String;
                cell32.ParameterName = "rpCYRS";
                cell32.CellValue = this.txtCYRS.Text;
                listCell.Add(cell30);
                listCell.Add(cell31);
                listCell.Add(cell32);
                #endregion

                // The path is resolved against the application base directory, so the rdlc file
                // must ship beside the executable.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDS_2015Report\\2015_SDS_B_Y.rdlc";
                // Reloads the definition on every print, so the stream handed to the print window
                // always reflects the file currently on disk.
                AddRdlcToMemoryStream(ReportPath);
                // The key equals ReportName. Dictionary.Add throws if the key already exists, but
                // PrintLoading passes a fresh dictionary on each call.
                listReport.Add("中华人民共和国企业所得税月（季）度和年度纳税申报表（B类，2015年版）"
                      , new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = listCell, ReportName = "中华人民共和国企业所得税月（季）度和年度纳税申报表（B类，2015年版）" }
                      );
                return listReport;
            }
            catch (Exception)
            {

                throw;
            }

        }
        #endregion

        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Either branch stores a newly read stream, so there is at most one entry per path
                // and it is replaced on each call.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    //读取信息
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    //重新读取信息
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取打印matrix报表流信息
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        private System.IO.MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // Reads an embedded manifest resource by name, so reportName must be the
                // resource's full manifest name, not a file path.
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stream = asm.GetManifestResourceStream(reportName);

                System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                xml.Load(stream);
                // Round-tripping through XmlDocument re-encodes the definition as UTF-8 bytes held
                // in memory, independent of the resource stream.
                return new System.IO.MemoryStream(Encoding.UTF8.GetBytes(xml.InnerXml));
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string savePath = null;
                // The suggested file name includes the displayed period. An empty result skips the
                // export, but the success record below is still written.
                savePath = Common.ExcelGetSavePath("中华人民共和国企业所得税月（季）度预缴和年度纳税申报表（B类，2015年版）（" + tbSSKSSJ.Text + "至" + tbSSJSSJ.Text + "）");
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcelIncomeTaxB(savePath);
                    // Shown only after ExportExcelIncomeTaxB returns, which is after the file has
                    // been saved.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage() { okMessage = "知道了" });
                }

                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出",
                    App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {

                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出",
                    App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #region 最小化窗口
        /// <summary>
        /// 绑定窗口最小化的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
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
        /// 绑定窗口关闭的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗口最大化处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // 判断当前窗口状态设置窗口显示状态
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    // Swapping the style keeps the button's appearance matched to the new window
                    // state. The title-bar double-click handler repeats the same logic.
                    this.btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    this.btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        #region 窗口加载事件
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Keeps the window in front while the report loads. The catch resets Topmost too,
                // so a failure does not leave the window pinned.
                this.Topmost = true;
                if (dicReportData != null)
                {
                    ReportFormLoading();
                }
                this.Topmost = false;
            }
            catch (Exception ex)
            {
                this.Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 报表加载
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // Provides the period dates, tax number and company name. A missing "TableHeader"
                // key throws and is reported by the Loaded handler.
                UC_TableHeaderEntity tableHeader = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                //判断 模版列表是否为空
                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_SDSNJBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "IncomTaxB2015" });
                if (listTemplate != null)
                {
                    //加载报表
                    foreach (UC_SB_BBMBEntity mbentity in listTemplate)
                    {
                        dTemplate.Add(mbentity.MBMC, mbentity);
                    }
                    // Starts empty; ReportShow adds the generated grid to it.
                    Dictionary<string, object> tmpdicReportData = new Dictionary<string, object>();
                    // Any string Convert.ToDateTime accepts works here; for example, "2015-03-31"
                    // is shown as "2015年03月31日".
                    tbSSKSSJ.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                    tbSSJSSJ.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    // Sets the default "no" for the restricted-industry question. The BDA0610779
                    // entity below may switch it to yes.
                    this.rbNo_JZHY.IsChecked = true;
                    txtNSRSBH.Text = tableHeader.QYSH;
                    tbNSRXM.Text = tableHeader.QYMC;
                    if (stIsXWLQY != null)
                    {
                        if (stIsXWLQY.Equals("Y"))
                        {
                            this.rbIs_XWLQY.IsChecked = true;
                        }
                        else
                        {
                            this.rbNo_XWLQY.IsChecked = true;
                        }
                    }
                    // Headcount, assets, industry and the restricted-industry answer come only
                    // from this entry. Without it, those fields keep their defaults.
                    if (dicReportData.ContainsKey("BDA0610779"))
                    {
                        IncomTaxB2015 NSSDSEntity = dicReportData["BDA0610779"] as IncomTaxB2015;
                        txtCYRS.Text = NSSDSEntity.CYRS;
                        txtZCZE.Text = NSSDSEntity.ZCZE;
                        // Only codes "1" and "9" set the industry text. Any other HYDM leaves the
                        // field unchanged.
                        if (NSSDSEntity.HYDM == "1")
                        {
                            txtSSHY.Text = "工业企业";
                        } if (NSSDSEntity.HYDM == "9")
                        {
                            txtSSHY.Text = "其他企业";
                        }
                        // Values other than "N" or "Y" leave the radios as set above, that is,
                        // "no" checked.
                        if (NSSDSEntity.GJXZHJZHY == "N")
                        {
                            rbIs_JZHY.IsChecked = false;
                            rbNo_JZHY.IsChecked = true;
                        }
                        else if (NSSDSEntity.GJXZHJZHY == "Y")
                        {
                            rbIs_JZHY.IsChecked = true;
                            rbNo_JZHY.IsChecked = false;
                        }
                        // Repeats the null case explicitly, so that with no flag neither
                        // small-profit radio is checked.
                        if (stIsXWLQY == null)
                        {
                            rbIs_XWLQY.IsChecked = false;
                            rbNo_XWLQY.IsChecked = false;
                        }
                    }
                    ReportShow(tmpdicReportData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表信息
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                #region 表头
                // Clears the helper's shared collection before a new form is generated from it.
                ReportHelper.dLoadingReports.Clear();
                List<InComTaxReportBEntity> data18 = new List<InComTaxReportBEntity>();
                data18 = dicReportData["IncomTaxB2015"] as List<InComTaxReportBEntity>;
                // Builds the grid from the template content MBNR and the row list. A missing
                // "IncomTaxB2015" template throws KeyNotFoundException here.
                ReportDataGrid<InComTaxReportBEntity> mData18 = ReportHelper.GenerateForm<InComTaxReportBEntity>("IncomTaxB2015", "IncomTaxB2015", dTemplate["IncomTaxB2015"].MBNR, data18, true);
                // Merges columns 1 to 5 of row 1 into one title cell, then left-aligns that title.
                mData18.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 1 }, false);
                mData18.SetTitleCellAlignment("1", "1", TextAlignment.Left);
                reportDictionary.Add("IncomTaxB2015", mData18);
                #endregion

                // Reads back the grid just stored, which makes it the shared field that print and
                // export use.
                mdgInComTaxReportB = reportDictionary["IncomTaxB2015"] as ReportDataGrid<InComTaxReportBEntity>;
                SetReportPanel<InComTaxReportBEntity>(gInComTaxReportB, 4, mdgInComTaxReportB);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private void ExportExcelIncomeTaxB(string savePath)
        {
            try
            {
                //生成excel表格
                string houZhui = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook workbook2003 = null;
                XSSFWorkbook workbook2007 = null;
                ISheet sheet = null;
                string wjlj = "";
                switch (houZhui)
                {
                    case ".xls":
                        wjlj = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\所得税B类（季报，2015）导出模板.xls";
                        workbook2003 = Common.ExcelOpen_97_2003(wjlj);
                        break;
                    case ".xlsx":
                        wjlj = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\所得税B类（季报，2015）导出模板.xlsx";
                        workbook2007 = Common.ExcelOpen_2007(wjlj);
                        break;
                    default:
                        break;
                }
                // At most one workbook is non-null, so sheet comes from whichever format was
                // opened.
                sheet = null;
                if (workbook2003 != null)
                {
                    sheet = workbook2003.GetSheet("企业所得税月（季）度预缴和年度纳税申报表（B类，2015年版）");
                }
                if (workbook2007 != null)
                {
                    sheet = workbook2007.GetSheet("企业所得税月（季）度预缴和年度纳税申报表（B类，2015年版）");
                }
                // The sheet is filled only while the report tab is visible. Otherwise it is
                // removed from the workbook before saving.
                if (tiInComTaxReportB.Visibility == Visibility.Visible)
                {
                    // NPOI row and cell indexes are zero-based. CREATE_NULL_AS_BLANK creates a
                    // missing cell in an existing row instead of returning null.
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间： " + tbSSKSSJ.Text + "至" + tbSSJSSJ.Text);
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + txtNSRSBH.Text);
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称:  " + tbNSRXM.Text);
                    // Data row i goes to sheet row 7+i, column 4. For example, the first value
                    // lands in Excel row 8, column E, and the values fill consecutive rows in grid
                    // order.
                    for (int i = 0; i < mdgInComTaxReportB.DataSource.Count; i++)
                    {
                        sheet.GetRow(7 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgInComTaxReportB.DataSource[i].LJJE);
                    }
                    // Uses the same three-way choice as printing, but writes the whole label and
                    // both boxes into one cell.
                    if (rbIs_XWLQY.IsChecked == false && rbNo_XWLQY.IsChecked == false)
                    {
                        sheet.GetRow(29).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业:   是 □    否 □");
                    }
                    else if (rbIs_XWLQY.IsChecked == true)
                    {
                        sheet.GetRow(29).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业:   是 ☑    否 □");
                    }
                    else if (rbNo_XWLQY.IsChecked == true)
                    {
                        sheet.GetRow(29).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业:   是 □    否 ☑ ");
                    }

                    sheet.GetRow(30).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("所属行业：　" + txtSSHY.Text);
                    sheet.GetRow(31).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("资产总额（万元）：　" + txtZCZE.Text);
                    sheet.GetRow(30).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("从业人数：　" + txtCYRS.Text);
                    // Here, both radios unchecked shows both boxes empty. Printing shows "no"
                    // ticked in that case.
                    if (rbIs_JZHY.IsChecked == false && rbNo_JZHY.IsChecked == false)
                    {
                        sheet.GetRow(31).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家限制和禁止行业:是 □    否 □");
                    }
                    else if (rbIs_JZHY.IsChecked == true)
                    {
                        sheet.GetRow(31).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家限制和禁止行业:是 ☑    否 □");
                    }
                    else if (rbNo_JZHY.IsChecked == true)
                    {
                        sheet.GetRow(31).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家限制和禁止行业:是 □    否 ☑ ");
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook2003, workbook2007, sheet);
                }
                //设置sheet表为可见
                Common.ExcelSetSheetStat(workbook2003, workbook2007, "已申报");
                //设置第一张表选中状态
                Common.ExcelSetSelectedSheetIndex(workbook2003, workbook2007, 0);
                //添加保护
                Common.ExcelSetProtect(workbook2003, workbook2007);
                //保存
                Common.ExcelSave(workbook2003, workbook2007, savePath);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Counts title-bar clicks. A 300 ms timer resets it, and an even count is treated as a
        /// double-click.
        /// </summary>
        private int IntervalTime = 0; 
        private void gTitle_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Example: the first click sets the count to 1 and starts a timer. A second click
                // within 300 ms makes it 2, which is even, so the window toggles and the count
                // resets. If the timer fires first, the count returns to 0 and the next click
                // counts as 1 again.
                IntervalTime = IntervalTime + 1;
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();//创建计时器对象
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);//设置每次达到间隔所用的时间（1000毫秒=1秒）。
                timer.Tick += (s, e1) => { timer.IsEnabled = false; IntervalTime = 0; };
                timer.IsEnabled = true;
                if (IntervalTime % 2 == 0)//当快速双击，事件触发两次
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    // 判断当前窗口状态设置窗口显示状态
                    if (this.WindowState != WindowState.Maximized)
                    {
                        this.WindowState = WindowState.Maximized;
                        this.btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = WindowState.Normal;
                        this.btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
