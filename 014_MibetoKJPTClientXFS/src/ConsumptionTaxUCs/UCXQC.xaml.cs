/*
 * Exports the car consumption-tax declaration shown on this control into an Excel template, builds
 * the print-preview data for the same forms, and handles the Save, Submit and Verify buttons. The
 * export path fills the template sheet by sheet from the grids' DataSource lists and the header
 * labels, and removes each sheet whose tab is hidden before protecting and saving the workbook.
 * The print path gathers one PrintPreviewEntity per form into a dictionary and caches each RDLC
 * layout in the shared dReportStream dictionary, which is then handed to the preview window
 * together with the entities. The buttons always call SaveReport before VerificationForm, and they
 * record the result in _TBZT, which ChangeButtonStatus uses to set the button states.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using Mibeto.KJPT.Client.XFS.PrintWindow;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCXQC.xaml 的交互逻辑
    /// </summary>
    public partial class UCXQC : UserControl
    {
        #region 导出到Excel
        /// <summary>
        /// 导出到Excel
        /// </summary>
        /// <param name="savePath">保存路径</param>
        private void ExportExcelIncomeTaxXQC(string savePath)
        {
            try
            {
                // The extension picks the matching template and workbook type. The comparison is
                // case-sensitive, so ".XLS" matches neither case, and any other extension leaves
                // both workbooks null.
                string Extension = System.IO.Path.GetExtension(savePath);
                // Exactly one of xls and xlsx is non-null after the switch. The Common helpers
                // below receive both and work on whichever one is set.
                HSSFWorkbook xls = null;
                XSSFWorkbook xlsx = null;
                ISheet sheet = null;
                string templatePath = "";
                switch (Extension)
                {
                    case ".xls":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税小汽车导出模板.xls";

                        // The template is opened from the application's base directory, and the
                        // new data is written into that copy before it is saved to savePath.
                        xls = Common.ExcelOpen_97_2003(templatePath);

                        break;

                    case ".xlsx":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税小汽车导出模板.xlsx";
                        xlsx = Common.ExcelOpen_2007(templatePath);
                        break;
                }
                #region 赋值
                // The sheet is looked up by name in whichever workbook exists. If both workbooks
                // are null, sheet stays null and the first GetRow call throws, and the exception
                // reaches the caller through the catch block.
                sheet = null;
                if (xls != null)
                {
                    sheet = xls.GetSheet("小汽车消费税纳税申报表");
                }
                if (xlsx != null)
                {
                    sheet = xlsx.GetSheet("小汽车消费税纳税申报表");
                }
                // Only a visible main-form tab is exported. Otherwise its sheet is removed, so the
                // saved file contains only the forms the user can see.
                if (this.tiXQCZB.Visibility == Visibility.Visible)
                {
                    // The header cells are fixed template positions: row 2 column 0 holds the tax
                    // period, row 3 holds the taxpayer ID (column 5) and name (column 0), and row
                    // 4 holds the fill date. CREATE_NULL_AS_BLANK creates a missing cell so that
                    // SetCellValue always has a target, but the row itself must already exist in
                    // the template.
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"税款所属期：" + this.lbXQC_ZB_SKSSQ.Content);
                    #region 主表赋值
                    sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"纳税人识别号:" + this.lbXQC_ZB_NSRSBH.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"纳税人名称（公章）： " + this.lbXQC_ZB_NSRMC.Content.ToString());
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"填表日期：" + this.lbXQC_ZB_TBRQ.Content.ToString());
                    for (int i = 0; i < this.rdgXQCZB.DataSource.Count; i++)
                    {
                        // The first nine grid rows fill sales volume, sales amount and tax payable
                        // in columns 4 to 6, starting at sheet row 7 (i = 0 goes to row 7, i = 8
                        // goes to row 15). From index 9 on, each row becomes a merged span over
                        // columns 0 to 4 that holds only its DESL text, so i = 9 fills the merged
                        // cells of row 16.
                        if (i < 9)
                        {
                            sheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCZB.DataSource[i].XSSL);
                            sheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCZB.DataSource[i].XSE);
                            sheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCZB.DataSource[i].YNSE);
                        }
                        else
                        {
                            Common.ExcelMergeCellsAndSetCellValue(xls, sheet, i + 7, i + 7, 0, 4, this.rdgXQCZB.DataSource[i].DESL, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        }
                    }
                    #endregion
                }
                else
                {
                    // If the tab is hidden, the sheet is removed and no values are written to it.
                    Common.ExcelRemoveSheet(xls, xlsx, sheet);
                }

                sheet = null;
                if (xls != null)
                {
                    sheet = xls.GetSheet("本期代收代缴税额计算表");
                }
                if (xlsx != null)
                {
                    sheet = xlsx.GetSheet("本期代收代缴税额计算表");
                }

                // The first schedule uses a different header layout: the taxpayer ID goes in
                // column 8 instead of column 5.
                if (this.tiXQCFB1.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"税款所属期：" + this.lbXQC_FB1_SKSSQ.Content);
                    #region 附表1赋值
                    sheet.GetRow(3).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"纳税人识别号:" + this.lbXQC_FB1_NSRSBH.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"纳税人名称（公章）： " + this.lbXQC_FB1_NSRMC.Content.ToString());
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"填表日期：" + this.lbXQC_FB1_TBRQ.Content.ToString());
                    // Each grid row i goes to sheet row i + 6, and its nine values go to columns 2
                    // to 10: seven engine-size columns, then ZQXSYKC and then HJ. For example, i =
                    // 0 fills row 6.
                    for (int i = 0; i < this.rdgXQCFB1.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB1.DataSource[i].CYC10);
                        sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB1.DataSource[i].CYC10_15);
                        sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB1.DataSource[i].CYC15_20);
                        sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB1.DataSource[i].CYC20_25);
                        sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB1.DataSource[i].CYC25_30);
                        sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB1.DataSource[i].CYC30_40);
                        sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB1.DataSource[i].CYC40);
                        sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB1.DataSource[i].ZQXSYKC);
                        sheet.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB1.DataSource[i].HJ);
                    }
                    #endregion
                }
                else
                {
                    Common.ExcelRemoveSheet(xls, xlsx, sheet);
                }

                sheet = null;
                if (xls != null)
                {
                    sheet = xls.GetSheet("生产经营情况表");
                }
                if (xlsx != null)
                {
                    sheet = xlsx.GetSheet("生产经营情况表");
                }

                if (this.tiXQCFB2.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"税款所属期：" + this.lbXQC_FB2_SKSSQ.Content);
                    #region 附表2赋值
                    sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"纳税人识别号:" + this.lbXQC_FB2_NSRSBH.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"纳税人名称（公章）： " + this.lbXQC_FB2_NSRMC.Content.ToString());
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"填表日期：" + this.lbXQC_FB2_TBRQ.Content.ToString());
                    // The second schedule uses the same layout as the first, but it has no HJ
                    // column, so only columns 2 to 9 are written.
                    for (int i = 0; i < this.rdgXQCFB2.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB2.DataSource[i].CYC10);
                        sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB2.DataSource[i].CYC10_15);
                        sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB2.DataSource[i].CYC15_20);
                        sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB2.DataSource[i].CYC20_25);
                        sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB2.DataSource[i].CYC25_30);
                        sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB2.DataSource[i].CYC30_40);
                        sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB2.DataSource[i].CYC40);
                        sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgXQCFB2.DataSource[i].ZQXSYKC);
                    }
                    #endregion
                }
                else
                {
                    Common.ExcelRemoveSheet(xls, xlsx, sheet);
                }

                // The deduction-detail form is written by XFSCommon.GetXFSExcel using the same
                // workbooks, the grid, the tab and the four header texts read here. Unlike the
                // other three forms, nothing is removed here when this tab is hidden.
                if (this.tiXQCJMSBMX.Visibility == Visibility.Visible)
                {
                    string lbSKSSQContent = this.lbXQC_JMSBMX_SKSSQ.Content.ToString();
                    string lbTBRQContent = this.lbXQC_JMSBMX_TBRQ.Content.ToString();
                    string lbNSRSBHContent = this.lbXQC_JMSBMX_NSRSBH.Content.ToString();
                    string lbNSRMCContent = this.lbXQC_JMSBMX_NSRMC.Content.ToString();
                    XFSCommon.GetXFSExcel(xls, xlsx, sheet, rdgXQCJMSBMX, tiXQCJMSBMX, lbSKSSQContent, lbNSRMCContent, lbNSRSBHContent, lbTBRQContent);
                }

                //设置sheet表状态
                Common.ExcelSetSheetStat(xls, xlsx, varReportStatus.SBZT_MC);
                //设置打开的指定工作表
                Common.ExcelSetSelectedSheetIndex(xls, xlsx, 0);
                //工作簿写入保护
                Common.ExcelSetProtect(xls, xlsx);

                Common.ExcelSave(xls, xlsx, savePath);
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region 打印
      
        /// <summary>
        /// Stores the RDLC layout for ReportPath in dReportStream, which is keyed by path. An
        /// existing entry is overwritten rather than added again, because Dictionary.Add would
        /// throw on a duplicate key when the preview is opened more than once. The layout is loaded
        /// by PrintCommon.GetRdlc, not by the local GetRdlc below.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {

            try
            {
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Reads an embedded resource of the executing assembly by manifest name, parses it as XML,
        /// and returns its InnerXml re-encoded as UTF-8. The returned MemoryStream is built from a
        /// byte array, so it starts at position 0 and can be read directly.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {

                Assembly asm = Assembly.GetExecutingAssembly();

                //读取报表路径
                System.IO.Stream stream = asm.GetManifestResourceStream(reportName);

                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                ///加载报表文档

                xmlDoc.Load(stream);

                MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlDoc.InnerXml));
                return ms;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // The forms are added in a fixed order (main form, schedule 1, optional schedule
                // 2, deduction detail), and every Fill method returns the same dictionary it
                // receives. Each Fill method uses its own key, so none of the Add calls collide.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                ///小汽车
                listReport = FillCAR_ZB(listReport);
                listReport = FillCAR_FB1(listReport);
                // Schedule 2 is printed only when its tab is visible. The main form, schedule 1
                // and the deduction detail are added whatever their tab visibility.
                if (this.tiXQCFB2.Visibility == Visibility.Visible)
                {
                    listReport = FillCAR_FB2(listReport);
                }
                listReport = FillCAR_BQJMSE(listReport);

                // The declaration status comes from App.EnterpriseReportStatusList, indexed first
                // by the selected enterprise's QYSH and then by PZZLDM. Both keys must already be
                // present, or the indexer throws before the preview opens.
                listReport = Common.PrintAddSBZT(listReport, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_MC);
                
                // The preview window receives both the entities and dReportStream. The RDLC
                // streams it needs must be cached by the Fill calls before this point.
                ReportPrintWindow printWindows = new ReportPrintWindow(listReport, dReportStream);
                printWindows.ShowDialog();

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 本期准许扣减税额明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCAR_BQJMSE(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                // The four header texts and the deduction grid are passed to XFSCommon.GetXFSDY,
                // which adds its own entry to listReport and uses dReportStream for its layout.
                string lbSKSSQContent = this.lbXQC_JMSBMX_SKSSQ.Content.ToString();
                string lbTBRQContent = this.lbXQC_JMSBMX_TBRQ.Content.ToString();
                string lbNSRSBHContent = this.lbXQC_JMSBMX_NSRSBH.Content.ToString();
                string lbNSRMCContent = this.lbXQC_JMSBMX_NSRMC.Content.ToString();

                return XFSCommon.GetXFSDY(listReport,
                   rdgXQCJMSBMX,
                    lbSKSSQContent,
                    lbNSRMCContent,
                    lbNSRSBHContent,
                    lbTBRQContent, dReportStream);
            }
            catch (Exception)
            {

                throw;
            }

        }
       
        /// <summary>
        /// 小汽车主表打印
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCAR_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The four header values become report parameters named rpNSRSBH, rpNSRMC, rpSKSSQ
                // and rpTBRQ. The tax period and fill date are stored as the label Content object
                // itself, while the other two are converted with ToString.
                List<CellEntity> listCellEntity = new List<CellEntity>();
                CellEntity CellEntityNSRSBH = new CellEntity();
                CellEntityNSRSBH.ParameterName = "rpNSRSBH";
                CellEntityNSRSBH.CellDataType = DataType.STRING;
                CellEntityNSRSBH.CellValue = this.lbXQC_ZB_NSRSBH.Content.ToString();

                CellEntity CellEntityNSRMC = new CellEntity();
                CellEntityNSRMC.ParameterName = "rpNSRMC";
                CellEntityNSRMC.CellDataType = DataType.STRING;
                CellEntityNSRMC.CellValue = this.lbXQC_ZB_NSRMC.Content.ToString();

                CellEntity CellEntitySKSSQ = new CellEntity();
                CellEntitySKSSQ.ParameterName = "rpSKSSQ";
                CellEntitySKSSQ.CellDataType = DataType.STRING;
                CellEntitySKSSQ.CellValue = this.lbXQC_ZB_SKSSQ.Content;

                CellEntity CellEntityTBRQ = new CellEntity();
                CellEntityTBRQ.ParameterName = "rpTBRQ";
                CellEntityTBRQ.CellDataType = DataType.STRING;
                CellEntityTBRQ.CellValue = this.lbXQC_ZB_TBRQ.Content;

                listCellEntity.Add(CellEntityNSRSBH);
                listCellEntity.Add(CellEntityNSRMC);
                listCellEntity.Add(CellEntitySKSSQ);
                listCellEntity.Add(CellEntityTBRQ);

                // The cast requires the grid's DataSource to actually be a List<SedanCarZBEntity>.
                // If it is any other list type, an InvalidCastException is thrown.
                List<SedanCarZBEntity> listSedan = (List<SedanCarZBEntity>)this.rdgXQCZB.DataSource;
                dsConsumption.CarXFSNSSBBDataTableDataTable dt = new dsConsumption.CarXFSNSSBBDataTableDataTable();
                for (int i = 0; i < listSedan.Count; i++)
                {
                    // Rows 0 to 8 become data-table rows with item, rate, volume, amount and tax
                    // columns. These match the nine rows written to Excel rows 7 to 15 by the
                    // export.
                    if (i < 9)
                    {
                        var row = dt.NewRow();
                        row["Program"] = listSedan[i].Project;
                        row["DESL"] = listSedan[i].DESL;
                        row["BLSL"] = listSedan[i].BLSLS;
                        row["XSSL"] = listSedan[i].XSSL;
                        row["XSE"] = listSedan[i].XSE;
                        row["YNSE"] = listSedan[i].YNSE;
                        dt.Rows.Add(row);
                    }
                    else
                    {
                        // For every list index from 9 on, seven string parameters X_1 to X_7 are
                        // read from grid row "2", columns "9" to "15" (j = 1 reads column "9", j =
                        // 7 reads column "15").
                        for (int j = 1; j <= 7; j++)
                        {
                            CellEntity CellEntity = new CellEntity();
                            CellEntity.ParameterName = "X_" + j.ToString();
                            CellEntity.CellDataType = DataType.STRING;
                            CellEntity.CellValue = this.rdgXQCZB.GetCellValue("2", (8 + j).ToString(), true).ToString();
                            // An empty or null value is replaced with a single space before the
                            // parameter is added.
                            if (CellEntity.CellValue == null || CellEntity.CellValue == "")
                            {
                                CellEntity.CellValue = " ";
                            }
                            listCellEntity.Add(CellEntity);
                        }
                    }
                }
                // The table is placed in a DataSet and then passed on as ds.Tables[0], which is
                // the same dt instance, under the data-source name CarXFSNSSBB.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                listCellEntity.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "CarXFSNSSBB"
                });



                // The layout path must point to an existing RDLC file under PrintWindow\XFS_XQC in
                // the base directory. The same string is both the cache key in dReportStream and
                // the ReportPath of the entity, so the two stay linked.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_XQC\\RP_XQC_XFSNSSBB.rdlc";
                AddRdlcToMemoryStream(ReportPath);


                listReport.Add("消费税纳税申报表小汽车主表", new PrintPreviewEntity()
                {
                    ReportPath = ReportPath,
                    CellEntities = listCellEntity,
                    ReportName = "消费税纳税申报表小汽车主表"
                });



                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 打印小汽车附表1
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCAR_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();
                CellEntity CellEntityNSRSBH = new CellEntity();
                CellEntityNSRSBH.ParameterName = "rpNSRSBH";
                CellEntityNSRSBH.CellDataType = DataType.STRING;
                CellEntityNSRSBH.CellValue = this.lbXQC_FB1_NSRSBH.Content.ToString();

                CellEntity CellEntityNSRMC = new CellEntity();
                CellEntityNSRMC.ParameterName = "rpNSRMC";
                CellEntityNSRMC.CellDataType = DataType.STRING;
                CellEntityNSRMC.CellValue = this.lbXQC_FB1_NSRMC.Content.ToString();

                CellEntity CellEntitySKSSQ = new CellEntity();
                CellEntitySKSSQ.ParameterName = "rpSKSSQ";
                CellEntitySKSSQ.CellDataType = DataType.STRING;
                CellEntitySKSSQ.CellValue = this.lbXQC_FB1_SKSSQ.Content;

                CellEntity CellEntityTBRQ = new CellEntity();
                CellEntityTBRQ.ParameterName = "rpTBRQ";
                CellEntityTBRQ.CellDataType = DataType.STRING;
                CellEntityTBRQ.CellValue = this.lbXQC_FB1_TBRQ.Content;

                listCellEntity.Add(CellEntityNSRSBH);
                listCellEntity.Add(CellEntityNSRMC);
                listCellEntity.Add(CellEntitySKSSQ);
                listCellEntity.Add(CellEntityTBRQ);

                List<SedanCarFB1Entity> listSedan = (List<SedanCarFB1Entity>)this.rdgXQCFB1.DataSource;
                dsConsumption.CarDataTable1DataTable dt = new dsConsumption.CarDataTable1DataTable();
                // Rows whose Project equals the 适用税率 label are left out of the printed table, and
                // every other row keeps its order. Engine-size columns CYC10 to CYC40 map to Car1
                // to Car7.
                foreach (SedanCarFB1Entity sedan in listSedan)
                {
                    if (sedan.Project != "适用税率")
                    {
                        var row = dt.NewRow();
                        row["Program"] = sedan.Project;
                        row["Car1"] = sedan.CYC10;
                        row["Car2"] = sedan.CYC10_15;
                        row["Car3"] = sedan.CYC15_20;
                        row["Car4"] = sedan.CYC20_25;
                        row["Car5"] = sedan.CYC25_30;
                        row["Car6"] = sedan.CYC30_40;
                        row["Car7"] = sedan.CYC40;
                        row["ZQXSYKC"] = sedan.ZQXSYKC;
                        row["HJ"] = sedan.HJ;
                        dt.Rows.Add(row);
                    }
                }
                // Here the table is passed directly, without a DataSet, under the data-source name
                // CarDataTable1.
                listCellEntity.Add(new CellEntity()
                {
                    CellValue = dt,
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "CarDataTable1"
                });


                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_XQC\\RP_XQC_BQDKDJSKJSB.rdlc";
                AddRdlcToMemoryStream(ReportPath);


                listReport.Add("小汽车附表1:本期代收代缴税款计算表", new PrintPreviewEntity()
                {
                    ReportPath = ReportPath,
                    CellEntities = listCellEntity,
                    ReportName = "小汽车附表1:本期代收代缴税款计算表"
                });



                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// 打印小汽车附表2
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCAR_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();
                CellEntity CellEntityNSRSBH = new CellEntity();
                CellEntityNSRSBH.ParameterName = "rpNSRSBH";
                CellEntityNSRSBH.CellDataType = DataType.STRING;
                CellEntityNSRSBH.CellValue = this.lbXQC_FB2_NSRSBH.Content.ToString();

                CellEntity CellEntityNSRMC = new CellEntity();
                CellEntityNSRMC.ParameterName = "rpNSRMC";
                CellEntityNSRMC.CellDataType = DataType.STRING;
                CellEntityNSRMC.CellValue = this.lbXQC_FB2_NSRMC.Content.ToString();

                CellEntity CellEntitySKSSQ = new CellEntity();
                CellEntitySKSSQ.ParameterName = "rpSKSSQ";
                CellEntitySKSSQ.CellDataType = DataType.STRING;
                CellEntitySKSSQ.CellValue = this.lbXQC_FB2_SKSSQ.Content;

                CellEntity CellEntityTBRQ = new CellEntity();
                CellEntityTBRQ.ParameterName = "rpTBRQ";
                CellEntityTBRQ.CellDataType = DataType.STRING;
                CellEntityTBRQ.CellValue = this.lbXQC_FB2_TBRQ.Content;

                listCellEntity.Add(CellEntityNSRSBH);
                listCellEntity.Add(CellEntityNSRMC);
                listCellEntity.Add(CellEntitySKSSQ);
                listCellEntity.Add(CellEntityTBRQ);

                List<SedanCarFB2Entity> listSedan = (List<SedanCarFB2Entity>)this.rdgXQCFB2.DataSource;
                dsConsumption.CarDataTable2DataTable dt = new dsConsumption.CarDataTable2DataTable();
                // Every schedule-2 row is copied, without any filter, and there is no HJ column.
                foreach (SedanCarFB2Entity sedan in listSedan)
                {
                    var row = dt.NewRow();
                    row["Program"] = sedan.Project;
                    row["Car1"] = sedan.CYC10;
                    row["Car2"] = sedan.CYC10_15;
                    row["Car3"] = sedan.CYC15_20;
                    row["Car4"] = sedan.CYC20_25;
                    row["Car5"] = sedan.CYC25_30;
                    row["Car6"] = sedan.CYC30_40;
                    row["Car7"] = sedan.CYC40;
                    row["ZQXSYKC"] = sedan.ZQXSYKC;
                    dt.Rows.Add(row);
                }
                listCellEntity.Add(new CellEntity()
                {
                    CellValue = dt,
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "CarDataTable2"
                });



                // The path string also serves as the dReportStream key, so it must be identical to
                // the path in the entity below.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_XQC\\PR_XQC_SCJYQKB.rdlc";
                AddRdlcToMemoryStream(ReportPath);


                listReport.Add("小汽车附表2:生产经营情况表", new PrintPreviewEntity()
                {
                    ReportPath = ReportPath,
                    CellEntities = listCellEntity,
                    ReportName = "小汽车附表2:生产经营情况表"
                });



                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A non-empty SaveReport result is treated as success. This branch sets _TBZT to
                // "1" and logs "true", and an empty or null result leads to _TBZT "0" and a
                // failure record.
                string error = SaveReport();
                if (!string.IsNullOrEmpty(error))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);

                    // Every branch, including the exception handler, sends a statistics record
                    // under the same action path with the enterprise's QYSH. Only the success flag
                    // and the message differ.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "false", "保存失败");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with their message and shown in the system-error dialog
                // instead of being rethrown from the handler.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The amount shown in the confirmation dialog is DESL of grid row 14, read before
                // saving. A grid with fewer than 15 rows throws here, so the exception handler
                // logs and shows the error and nothing is saved.
                string bqyssje = rdgXQCZB.DataSource[14].DESL;
                // Submit first saves and then verifies. Saving must succeed (non-empty result)
                // before VerificationForm runs, so verification always checks the stored data.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    // A XXDM of "0" means verification passed. Submit then runs only after the
                    // user answers Yes, and choosing No leaves _TBZT and the button states
                    // unchanged.
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION,
                            ReportCommon.YHSumbitInfomation(bqyssje),
                            "提示", MibetoMessageButtonType.YESNO, new ButtonMessage()
                            {
                                yesMessage = "是",
                                noMessage = "否"
                            }) == MibetoMessageResult.YES)
                        {
                            Submit();
                        }
                    }
                    else
                    {
                        // A failed verification during submit sets the saved-but-unverified state
                        // "1", logs the verification message, and shows it with the field
                        // reference in XXBM.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", messageEntity.XXNR);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ERROR, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXBM);
                    }
                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING,
                        "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification also saves first. Passing sets _TBZT to "2", the state reached only
                // through this button, and failing sets it to "1". Unlike Save and Submit, this
                // handler writes no statistics record.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);

                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ERROR, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXBM);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING,
                        "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
