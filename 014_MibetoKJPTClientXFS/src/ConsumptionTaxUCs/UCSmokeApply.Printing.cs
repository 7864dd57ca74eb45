/*
 * Builds the printed and exported forms of the tobacco consumption tax return: it locks and merges
 * grid cells, exports to Excel, and assembles one preview entry per report for the print window.
 * PrintLoading calls the Fill methods in a fixed sequence on one new dictionary keyed by report
 * title. Each Fill method adds four header parameters read from the main table's text boxes, plus
 * a DataTable copied from one grid's DataSource. Each one also loads its RDLC template into
 * dReportStream under the template path. That shared dReportStream is then handed to
 * ReportPrintWindow together with the dictionary.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System.IO;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Mibeto.KJPT.Client.XFS.PrintWindow;
using System.Reflection;
using System.Timers;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using NPOI.HSSF.UserModel;
using System.Xml;
using System.Text;
using System.Media;
using System.Data.Odbc;
namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCSmokeApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmokeApply : UserControl
    {
        /// <summary>
        /// 添加下面不可编辑属性
        /// </summary>
        private void SetReportAvailableRowOrColumn()
        {
            // An item code is written into its fixed main-grid row only when dZSPMXX contains that
            // code. If a code is present, the grid must have at least that many rows, or the index
            // throws and the exception is rethrown below.
            try
            {
                if (dZSPMXX.ContainsKey("101020108"))//小汽车
                { this.rdgSedanSmokeZB.DataSource[0].BBXMBM = "101020108"; }

                if (dZSPMXX.ContainsKey("101020101"))//卷烟
                { this.rdgSedanSmokeZB.DataSource[1].BBXMBM = "101020101"; }

                if (dZSPMXX.ContainsKey("101020102")) //雪茄烟
                { this.rdgSedanSmokeZB.DataSource[2].BBXMBM = "101020102"; }

                if (dZSPMXX.ContainsKey("101020104"))//烟丝
                { this.rdgSedanSmokeZB.DataSource[3].BBXMBM = "101020104"; }

                if (dZSPMXX.ContainsKey("101020105"))//卷烟纸
                { this.rdgSedanSmokeZB.DataSource[4].BBXMBM = "101020105"; }

                if (dZSPMXX.ContainsKey("101020107"))
                { this.rdgSedanSmokeZB.DataSource[5].BBXMBM = "101020107"; }
                // The rectangle runs from column 1, row 0 to column 3, row 6. Together with the
                // next two calls, row 6 ends up locked from column 1 through column 6.
                rdgSedanSmokeZB.SetCellIsReadOnly(new GridPointEntity { ColumnPoint = 1,  RowPoint  = 0}, new GridPointEntity {ColumnPoint = 3, RowPoint = 6}, true);//设置单元格只读
                rdgSedanSmokeZB.SetCellIsReadOnly(new GridPointEntity { ColumnPoint = 6,  RowPoint = 0 }, new GridPointEntity { ColumnPoint = 6, RowPoint = 6 }, true);//设置单元格只读
                rdgSedanSmokeZB.SetCellIsReadOnly(new GridPointEntity { ColumnPoint = 4,  RowPoint = 6 }, new GridPointEntity { ColumnPoint = 5, RowPoint = 6 }, true);//设置单元格只读
                // The string overload names column "2" and rows "7" to "13". FillYL_ZB reads these
                // same seven cells as parameters X_1 to X_7.
                rdgSedanSmokeZB.SetCellIsReadOnly("2", "7", true);
                rdgSedanSmokeZB.SetCellIsReadOnly("2", "12", true);
                rdgSedanSmokeZB.SetCellIsReadOnly("2", "8", true);
                rdgSedanSmokeZB.SetCellIsReadOnly("2", "9", true);
                rdgSedanSmokeZB.SetCellIsReadOnly("2", "11", true);
                rdgSedanSmokeZB.SetCellIsReadOnly("2", "10", true);
                rdgSedanSmokeZB.SetCellIsReadOnly("2", "13", true);

                // Only rows 0, 1, 4, 5, 6, 9 and 10 of column 3 are locked, so the other rows in
                // that column stay editable.
                rdgSedanSmokeFB1.SetCellIsReadOnly("3", "0", true);
                rdgSedanSmokeFB1.SetCellIsReadOnly("3", "5", true);
                rdgSedanSmokeFB1.SetCellIsReadOnly("3", "10", true);
                rdgSedanSmokeFB1.SetCellIsReadOnly("3", "4", true);
                rdgSedanSmokeFB1.SetCellIsReadOnly("3", "9", true);
                rdgSedanSmokeFB1.SetCellIsReadOnly("3", "1", true);
                rdgSedanSmokeFB1.SetCellIsReadOnly("3", "6", true);
                // Rows 0, 5 and 10 get columns 1–2 merged. FillYL_FB1 skips rows 0 and 5 when
                // building its tables and reads row 10 as the total HJ.
                rdgSedanSmokeFB1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, true);//合并单元格
                rdgSedanSmokeFB1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 5 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 5 }, true);//合并单元格
                rdgSedanSmokeFB1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 10 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 10 }, true);//合并单元格

                // Locks columns 3 to 6 in rows 4–5, and the next call locks column 7 in every row
                // from 0 to 5.
                rdgSedanSmokeFB2.SetCellIsReadOnly(new GridPointEntity { ColumnPoint = 3, RowPoint = 4 }, new GridPointEntity { ColumnPoint = 6, RowPoint = 5 }, true);//设置单元格只读
                rdgSedanSmokeFB2.SetCellIsReadOnly(new GridPointEntity { ColumnPoint = 7, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 7, RowPoint = 5 }, true);

                // Columns 1 and 2 are merged separately in each of rows 0 through 5, one call per
                // row.
                rdgSedanSmokeFB2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, true);//合并单元格
                rdgSedanSmokeFB2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, true);
                rdgSedanSmokeFB2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 2 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 2 }, true);
                rdgSedanSmokeFB2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 3 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 3 }, true);
                rdgSedanSmokeFB2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 4 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 4 }, true);
                rdgSedanSmokeFB2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 5 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 5 }, true);


                // The reduction detail grid is passed together with the entity that
                // Common.GetPublicXFSEntity builds from that same grid.
                Common.SetJMMXBCJORCL(rdgSmokeJMSBMX, Common.GetPublicXFSEntity(rdgSmokeJMSBMX));
            }
            catch (Exception ex)
            {
                // Any failure in the setup above is passed on to the caller unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            // The suggested file name includes the period start SSKSRQ and end SSJSRQ, both
            // formatted as year, month and day. Errors from the dialog or the export are caught
            // here and shown in the system error box.
            try
            {
                string path = Common.ExcelGetSavePath("消费税烟类纳税申报表（" + SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");//打开选择菜单
                // When the save path comes back null or empty, nothing is exported and no message
                // appears.
                if (!(string.IsNullOrEmpty(path)))
                {
                    ExportExcelIncomeTaxSmoke(path);
                    // The success message is reached only if ExportExcelIncomeTaxSmoke returned
                    // without throwing.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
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
            // PrintLoading rethrows every failure, so this handler is where print errors are
            // finally shown to the user.
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Loads an RDLC template through PrintCommon.GetRdlc and stores it in dReportStream under
        /// its path. The Fill methods call this before adding their entry, so the print window
        /// finds a template stream for every ReportPath it receives.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // A second call with the same path replaces the stored stream instead of adding a
                // duplicate key. Printing twice therefore reloads each template and keeps one
                // entry per path.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads an embedded resource from the executing assembly by its manifest name, parses it
        /// as XML, and returns its InnerXml encoded as UTF-8 in a new stream.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
                // GetManifestResourceStream returns null when no resource has this name, and the
                // Load call below then fails and rethrows.
                System.IO.Stream file = thisExe.GetManifestResourceStream(reportName);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(file);
                // A MemoryStream built from a byte array starts at position 0, so a reader can
                // consume it from the beginning.
                return new MemoryStream(Encoding.UTF8.GetBytes(xmlDoc.InnerXml));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Collects every report into one dictionary, adds the filing status, and opens the preview
        /// dialog. Each Fill method receives the dictionary, adds its entry, and returns it.
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // A fresh dictionary on each print matters because the Fill methods use Add, which
                // throws on a title that is already present.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                #region 加数据到打印集合里
                listReport = FillYL_ZB(listReport);
                listReport = FillYL_FB1(listReport);
                listReport = FillYL_FB2(listReport);
                // Table 3 is printed only while its tab is visible; otherwise no entry or template
                // for it is added.
                if (this.tiSedanSmokeFB3.Visibility == Visibility.Visible)
                {
                    listReport = FillYL_FB3(listReport);
                } listReport = FillYL_BQJMSE(listReport);
                // The status name is looked up first by the selected company's QYSH, then by
                // PZZLDM. A missing key at either level throws before the window opens.
                listReport = Common.PrintAddSBZT(listReport, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_MC);
                #endregion
                // dReportStream is passed alongside the entries, holding the templates loaded by
                // the Fill calls above.
                ReportPrintWindow printWindow = new ReportPrintWindow(listReport, dReportStream);//加载打印预览窗口
                // ShowDialog blocks until the preview window is closed.
                printWindow.ShowDialog();//窗口启动
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 本期减免税额明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillYL_BQJMSE(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The four header values come from this tab's labels rather than the main table's
                // text boxes. Each label's Content must be non-null or ToString throws.
                string SKSSQ = lbSmoke_JMSBMX_SKSSQ.Content.ToString();
                string TBRQ = lbSmoke_JMSBMX_TBRQ.Content.ToString();
                string NSRSBH = lbSmoke_JMSBMX_NSRSBH.Content.ToString();
                string NSRMC = lbSmoke_JMSBMX_NSRMC.Content.ToString();
                // XFSCommon.GetXFSDY builds this report from the reduction detail grid and the
                // header values. It receives the shared dictionary and dReportStream and returns
                // the dictionary.
                return XFSCommon.GetXFSDY(listReport, rdgSmokeJMSBMX, SKSSQ, NSRMC, NSRSBH, TBRQ, dReportStream);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 烟类主表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string,PrintPreviewEntity> FillYL_ZB(Dictionary<string,PrintPreviewEntity> listReport)
        {
            try
            {
                // These four string parameters, NSRSBH, NSRMC, SKSSQ and TBRQ, are built the same
                // way in all three numbered tables.
                List<CellEntity> cells = new List<CellEntity>();
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = tbSedanSmoke_ZB_NSRSBH.Text.ToString();
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = tbSedanSmoke_ZB_NSRMC.Text.ToString();
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = tbSedanSmoke_ZB_SKSSQ.Text;
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = tbSedanSmoke_ZB_TBRQ.Text;
                cells.Add(cellNSRSBH);
                cells.Add(cellNSRMC);
                cells.Add(cellSKSSQ);
                cells.Add(cellTBRQ);
                // The grid's DataSource is used as is, with no filter on row state.
                List<SedanSmokeZBEntity> listZB = rdgSedanSmokeZB.DataSource;
                dsConsumption.DrinkDataTableZBDataTable tableZB = new dsConsumption.DrinkDataTableZBDataTable();
                for (int i = 0; i < listZB.Count; i++)
                {
                    // Only rows 0 to 6 are copied. With ten grid rows the table gets seven; with
                    // four rows it gets four.
                    if (i<7)
                    {
                        var row = tableZB.NewRow();
                        row["Program"] = listZB[i].Project;
                        row["DESL"] = listZB[i].DESL;
                        // The table column BLSL takes the grid property BLSLS.
                        row["BLSL"] = listZB[i].BLSLS;
                        row["XSSL"] = listZB[i].XSSL;
                        row["XSE"] = listZB[i].XSE;
                        row["YNSE"] = listZB[i].YNSE;
                        tableZB.Rows.Add(row);
                    }

                }
                // For i = 1 the cell in row "7" becomes X_1, and for i = 7 the cell in row "13"
                // becomes X_7. These are the column "2" cells locked in
                // SetReportAvailableRowOrColumn.
                for (int i = 1; i <=7; i++)
                {
                    //赋值第一列按行合计
                    CellEntity cellGSBH = new CellEntity();
                    cellGSBH.ParameterName = "X_"+i;
                    cellGSBH.CellDataType = DataType.String;
                    cellGSBH.CellValue = rdgSedanSmokeZB.GetCellValue("2", (6+i).ToString(), true).ToString();
                    // An empty cell value is replaced by one space, so every X_ parameter carries
                    // a non-empty string.
                    if (cellGSBH.CellValue == null || cellGSBH.CellValue == "")
                    {
                        cellGSBH.CellValue = " ";
                    }
                    cells.Add(cellGSBH);
                }
                DataSet dsZB = new DataSet();
                // The table is placed in its own DataSet before being passed on as a single
                // DataTable parameter.
                dsZB.Tables.Add(tableZB);

                cells.Add(new CellEntity { CellValue = dsZB.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableZB" });
                // The same path string is used both as the dReportStream key and as the entry's
                // ReportPath.
                string ReportPathYLZB = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_YL\\PR_YL_ZB.rdlc";
                AddRdlcToMemoryStream(ReportPathYLZB);
                // The report title is both the dictionary key and the ReportName, so Add throws if
                // this method runs twice on one dictionary.
                listReport.Add("消费税纳税申报表烟类主表", new PrintPreviewEntity { ReportPath = ReportPathYLZB, CellEntities = cells, ReportName = "消费税纳税申报表烟类主表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 烟类附表1
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillYL_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The header values are read from the main table's text boxes, so this report
                // shows the same taxpayer and period as the main table.
                List<CellEntity> cells = new List<CellEntity>();
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = tbSedanSmoke_ZB_NSRSBH.Text.ToString();
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = tbSedanSmoke_ZB_NSRMC.Text.ToString();
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = tbSedanSmoke_ZB_SKSSQ.Text;
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = tbSedanSmoke_ZB_TBRQ.Text;
                cells.Add(cellNSRSBH);
                cells.Add(cellNSRMC);
                cells.Add(cellSKSSQ);
                cells.Add(cellTBRQ);
                // The grid rows split into two tables plus one total parameter. The total is added
                // only when the grid has at least eleven rows.
                List<SedanSmokeFB1Entity> listFB1 = rdgSedanSmokeFB1.DataSource;
                dsConsumption.XFS_YL_FB1_1DataTable tableFB1_1 = new dsConsumption.XFS_YL_FB1_1DataTable();
                dsConsumption.XFS_YL_FB1_2DataTable tableFB1_2 = new dsConsumption.XFS_YL_FB1_2DataTable();
                for (int i = 0; i < listFB1.Count; i++)
                {
                    // Rows 1 to 4 go to the first table and rows 6 to 9 to the second. Rows 0 and
                    // 5, the merged rows, are not copied, and neither is any row after 10.
                    if (i < 5&&i>0)
                    {
                        var row = tableFB1_1.NewRow();
                        row["Program"] = listFB1[i].Project;
                        row["Row"] = listFB1[i].HC;
                        row["JE"] = listFB1[i].JE;
                        tableFB1_1.Rows.Add(row);
                    }
                    if (i > 5 && i < 10)
                    {
                        var row = tableFB1_2.NewRow();
                        row["Program"] = listFB1[i].Project;
                        row["Row"] = listFB1[i].HC;
                        row["JE"] = listFB1[i].JE;
                        tableFB1_2.Rows.Add(row);
                    }
                    // Row 10's JE becomes the string parameter HJ instead of a table row. With
                    // eleven rows the result is four rows in each table plus HJ.
                    if (i == 10 )
                    {
                        CellEntity cellNSRSBH1 = new CellEntity();
                        cellNSRSBH1.ParameterName = "HJ";
                        cellNSRSBH1.CellDataType = DataType.String;
                        cellNSRSBH1.CellValue = listFB1[i].JE;
                        cells.Add(cellNSRSBH1);
                    }
                }

                DataSet dsFB1_1 = new DataSet();
                DataSet dsFB1_2 = new DataSet();
                dsFB1_1.Tables.Add(tableFB1_1);
                dsFB1_2.Tables.Add(tableFB1_2);
                // The two tables are passed as XFS_YL_FB1_1 and XFS_YL_FB1_2, each wrapped in its
                // own DataSet first.
                cells.Add(new CellEntity { CellValue = dsFB1_1.Tables[0], CellDataType = DataType.DataTable, ParameterName = "XFS_YL_FB1_1" });
                cells.Add(new CellEntity { CellValue = dsFB1_2.Tables[0], CellDataType = DataType.DataTable, ParameterName = "XFS_YL_FB1_2" });
                string ReportPathYLFB1 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_YL\\PR_YL_FB1.rdlc";
                AddRdlcToMemoryStream(ReportPathYLFB1);
                listReport.Add("烟类附表1:本期准予扣除税额计算表", new PrintPreviewEntity { ReportPath = ReportPathYLFB1, CellEntities = cells, ReportName = "烟类附表1:本期准予扣除税额计算表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 烟类附表2
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillYL_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cells = new List<CellEntity>();
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = tbSedanSmoke_ZB_NSRSBH.Text.ToString();
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = tbSedanSmoke_ZB_NSRMC.Text.ToString();
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = tbSedanSmoke_ZB_SKSSQ.Text;
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = tbSedanSmoke_ZB_TBRQ.Text;
                cells.Add(cellNSRSBH);
                cells.Add(cellNSRMC);
                cells.Add(cellSKSSQ);
                cells.Add(cellTBRQ);
                // Every grid row is copied in order, with no index filter and no row-state check.
                List<SedanSmokeFB2Entity> listFB2 = rdgSedanSmokeFB2.DataSource;
                dsConsumption.XFS_YL_FB2DataTable tableFB2 = new dsConsumption.XFS_YL_FB2DataTable();
                for (int i = 0; i < listFB2.Count; i++)
                {

                    var row = tableFB2.NewRow();
                    row["Program"] = listFB2[i].Project;
                    // JY1 takes JY_56, JY2 takes JY_36, and XJY takes XJS.
                    row["JY1"] = listFB2[i].JY_56;
                    row["JY2"] = listFB2[i].JY_36;
                    row["XJY"] = listFB2[i].XJS;
                    row["YS"] = listFB2[i].YS;
                    row["HJ"] = listFB2[i].HJ;
                    tableFB2.Rows.Add(row);
                }
              

                DataSet dsFB2 = new DataSet();
                dsFB2.Tables.Add(tableFB2);
                cells.Add(new CellEntity { CellValue = dsFB2.Tables[0], CellDataType = DataType.DataTable, ParameterName = "XFS_YL_FB2" });
                string ReportPathYLFB1 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_YL\\PR_YL_FB2.rdlc";
                AddRdlcToMemoryStream(ReportPathYLFB1);
                // This report is registered under its own title with the PR_YL_FB2 template path.
                listReport.Add("烟类附表2:本期代收代缴税款计算表", new PrintPreviewEntity { ReportPath = ReportPathYLFB1, CellEntities = cells, ReportName = "烟类附表2:本期代收代缴税款计算表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 烟类附表3
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillYL_FB3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cells = new List<CellEntity>();
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = tbSedanSmoke_ZB_NSRSBH.Text.ToString();
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = tbSedanSmoke_ZB_NSRMC.Text.ToString();
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = tbSedanSmoke_ZB_SKSSQ.Text;
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = tbSedanSmoke_ZB_TBRQ.Text;
                cells.Add(cellNSRSBH);
                cells.Add(cellNSRMC);
                cells.Add(cellSKSSQ);
                cells.Add(cellTBRQ);
                // Rows whose BES is Delete are dropped before copying, so removed rows never
                // print.
                List<SedanSmokeFB3Entity> listFB3 = rdgSedanSmokeFB3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                dsConsumption.XFS_YL_FBDataTable tableFB3 = new dsConsumption.XFS_YL_FBDataTable();
                for (int i = 0; i < listFB3.Count; i++)
                {

                    var row = tableFB3.NewRow();
                    row["TM"] = listFB3[i].Project;
                    row["GG"] = listFB3[i].Project1;
                    row["CL"] = listFB3[i].CL;
                    row["XL"] = listFB3[i].XL;
                    // JSJG is filled from XFSJSJG, and TM and GG come from Project and Project1.
                    row["JSJG"] = listFB3[i].XFSJSJG;
                    row["XSJG"] = listFB3[i].XSJG;
                    row["TBJG"] = listFB3[i].TBJG;
                    row["XSE"] = listFB3[i].XSE;
                    row["BZ"] = listFB3[i].BZ;
                    tableFB3.Rows.Add(row);
                }
                // A total row is appended even when no data rows remain. Only its XSE holds a
                // value; the other columns show dashes.
                var row2 = tableFB3.NewRow();
                row2["TM"] = "合计";
                row2["GG"] = "——";
                row2["CL"] = "——";
                row2["XL"] = "——";
                row2["XSJG"] = "——";
                row2["TBJG"] = "——";
                row2["JSJG"] = "——";
                // The total sales amount is taken from the grid footer at column "8", row "0",
                // rather than summed from the copied rows.
                row2["XSE"] = rdgSedanSmokeFB3.GetFooterCellValue("8", "0", false);
                row2["BZ"] = "——";
                tableFB3.Rows.Add(row2);
                DataSet dsFB3 = new DataSet();
                dsFB3.Tables.Add(tableFB3);
                cells.Add(new CellEntity { CellValue = dsFB3.Tables[0], CellDataType = DataType.DataTable, ParameterName = "XFS_YL_FB3" });
                string ReportPathYLFB3 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_YL\\PR_YL_FB3.rdlc";
                AddRdlcToMemoryStream(ReportPathYLFB3);
                // Because FillYL_FB3 runs only while its tab is visible, this entry and its
                // template are missing from the print when the tab is hidden.
                listReport.Add("烟类附表3:卷烟销售明细表", new PrintPreviewEntity { ReportPath = ReportPathYLFB3, CellEntities = cells, ReportName = "烟类附表3:卷烟销售明细表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
