/*
 * Handles the service calls and the print preview for the small-scale taxpayer VAT declaration
 * control. Each service method opens a new MibetoServiceClient, sends the logged-in user from
 * App.loginResultEntity with the caller's arguments, and disposes the client when the call
 * returns; the Screen methods also turn the returned array into a list. Printing starts in
 * btnPrint_Click, which runs PrintLoading. PrintLoading asks one builder per visible tab to add a
 * PrintPreviewEntity to a dictionary, and each builder also loads its RDLC layout into the shared
 * dReportStream field, keyed by file path. The dictionary and dReportStream then go together to a
 * modal ReportPrintWindow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.ServiceModel;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using System.Data;
using System.Xml;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVAT : UserControl
    {

        #region 服务调用

        /// <summary>
        /// 保存小规模纳税人增值税申报表上的相应信息；若数据已存在更新数据库；
        /// </summary>
        public string SaveSMALLVATReport(SaveSMALLVATReportEntity listReport,bool isFirstSave)
        {
            try
            {
                // Each call creates its own client, and the using block disposes it, so no
                // connection is kept open between service calls.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // isFirstSave goes to the service unchanged. The summary says existing data is
                    // updated rather than inserted again, and that choice is made on the service
                    // side; the returned string is whatever the service reports.
                    return client.SaveSMALLVATReport(App.loginResultEntity.userEntity, listReport,isFirstSave);
                }
            }
            catch (Exception ex)
            {
                // No local handling: any failure, including a communication error, goes back to
                // the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 删除小规模纳税人增值税相关信息 电子数据与数据库数据
        /// </summary>
        /// <param name="SBZBZJ">申报主表主键</param>
        /// <returns>返回操作结果</returns>
        public Boolean DeleteSMALLVATReport(string SBZBZJ)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // SBZBZJ is the main declaration table key, as the parameter doc says. The
                    // summary says both the electronic data and the database rows are deleted, and
                    // the Boolean result comes from the service as it is.
                    return client.DeleteSMALLVATReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks the service for the reduction-item rows that match the filter entity. It returns
        /// null when the service returns null and a list otherwise, which may be empty, so callers
        /// must check for null as well as for Count == 0.
        /// </summary>
        public List<SB_SMALL_ZZSJMMXB_JMXMEntity> ScreenSB_SMALL_ZZSJMMXB_JMXM(SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SMALL_ZZSJMMXB_JMXMEntity[] aimEntitys = client.ScreenSB_SMALL_ZZSJMMXB_JMXM(App.loginResultEntity.userEntity, entity);
                    // A null array is passed on as null, not turned into an empty list, so a
                    // missing result and an empty result stay different for the caller.
                    if (aimEntitys != null)
                    {
                        return aimEntitys.ToList<SB_SMALL_ZZSJMMXB_JMXMEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same query-then-list pattern as the reduction-item query, here for the exempt-item rows
        /// of the reduction detail table. The result may be null.
        /// </summary>
        public List<SB_SMALL_ZZSJMMXB_MSXMEntity> ScreenSB_SMALL_ZZSJMMXB_MSXM(SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SMALL_ZZSJMMXB_MSXMEntity[] aimEntitys = client.ScreenSB_SMALL_ZZSJMMXB_MSXM(App.loginResultEntity.userEntity, entity);
                    if (aimEntitys != null)
                    {
                        return aimEntitys.ToList<SB_SMALL_ZZSJMMXB_MSXMEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern for the header records of the declaration. A null service result gives
        /// null, and an empty array gives an empty list.
        /// </summary>
        public List<SB_SMALL_ZZSSBBTEntity> ScreenSB_SMALL_ZZSSBBT(SB_SMALL_ZZSSBBTEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SMALL_ZZSSBBTEntity[] aimEntitys = client.ScreenSB_SMALL_ZZSSBBT(App.loginResultEntity.userEntity, entity);
                    if (aimEntitys != null)
                    {
                        return aimEntitys.ToList<SB_SMALL_ZZSSBBTEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern for schedule one records. The caller receives null when the service returns
        /// null.
        /// </summary>
        public List<SB_SMALL_ZZSSBFB1Entity> ScreenSB_SMALL_ZZSSBFB1(SB_SMALL_ZZSSBFB1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SMALL_ZZSSBFB1Entity[] aimEntitys = client.ScreenSB_SMALL_ZZSSBFB1(App.loginResultEntity.userEntity, entity);
                    if (aimEntitys != null)
                    {
                        return aimEntitys.ToList<SB_SMALL_ZZSSBFB1Entity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern for the main table records. The filter entity goes to the service without
        /// being checked here.
        /// </summary>
        public List<SB_SMALL_ZZSSBZBEntity> ScreenSB_SMALL_ZZSSBZB(SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SMALL_ZZSSBZBEntity[] aimEntitys = client.ScreenSB_SMALL_ZZSSBZB(App.loginResultEntity.userEntity, entity);
                    if (aimEntitys != null)
                    {
                        return aimEntitys.ToList<SB_SMALL_ZZSSBZBEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches one header record by GUID. Unlike the Screen methods there is no array-to-list
        /// step; the service's return value, null included, goes straight to the caller.
        /// </summary>
        public SB_SMALL_ZZSSBBTEntity QuerySB_SMALL_ZZSSBBTByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.QuerySB_SMALL_ZZSSBBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same query-then-list pattern for the first detail section of schedule one. A null result
        /// passes through as null.
        /// </summary>
        public List<SB_SMALL_ZZSSBFB1MXEntity> ScreenSB_SMALL_ZZSSBFB1MX(SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SMALL_ZZSSBFB1MXEntity[] aimEntitys = client.ScreenSB_SMALL_ZZSSBFB1MX(App.loginResultEntity.userEntity, entity);
                    if (aimEntitys != null)
                    {
                        return aimEntitys.ToList<SB_SMALL_ZZSSBFB1MXEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern for the second detail section of schedule one.
        /// </summary>
        public List<SB_SMALL_ZZSSBFB1MX2Entity> ScreenSB_SMALL_ZZSSBFB1MX2(SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SMALL_ZZSSBFB1MX2Entity[] aimEntitys = client.ScreenSB_SMALL_ZZSSBFB1MX2(App.loginResultEntity.userEntity, entity);
                    if (aimEntitys != null)
                    {
                        return aimEntitys.ToList<SB_SMALL_ZZSSBFB1MX2Entity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern for the third detail section of schedule one.
        /// </summary>
        public List<SB_SMALL_ZZSSBFB1MX3Entity> ScreenSB_SMALL_ZZSSBFB1MX3(SB_SMALL_ZZSSBFB1MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SMALL_ZZSSBFB1MX3Entity[] aimEntitys = client.ScreenSB_SMALL_ZZSSBFB1MX3(App.loginResultEntity.userEntity, entity);
                    if (aimEntitys != null)
                    {
                        return aimEntitys.ToList<SB_SMALL_ZZSSBFB1MX3Entity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 按钮事件（保存/输出/打印/关闭）
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Any error raised while the report data is built or the window is opened is caught here
        /// and shown through Common.ShowSystemErrorMesssgeBoxMibeto, so it does not leave the event
        /// handler.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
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
        /// Builds the set of reports to preview from the tabs that are visible now, then opens the
        /// print window modally. When no tab is visible, the window still opens, with an empty
        /// dictionary.
        /// </summary>
        private void PrintLoading()
        {
            try
            {

                // A new dictionary for each print, so the fixed keys added by the builders ("主表",
                // "附表一", "减免税申报明细表") appear only once. Dictionary.Add would throw on a repeated
                // key.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                // Tab visibility alone decides which reports are included; a hidden tab's grid is
                // never read. Each builder adds to the same dictionary and hands it back.
                if (tiSmallVATZB.Visibility == Visibility.Visible)
                {
                    listReport = PrintSmallScale_ZB(listReport);
                }
                if (tiSmallVATFB1.Visibility == Visibility.Visible)
                {
                    listReport = PrintSmallScale_FB1(listReport);
                }
                if (tiSmallVATJMMXB.Visibility == Visibility.Visible)
                {
                    listReport = PrintSmallScale_JMSSBMXB(listReport);
                }

                // dReportStream is a field, not a local, so it holds the layouts loaded by this
                // print along with any loaded by earlier prints under other paths.
                ReportPrintWindow printWindow = new ReportPrintWindow(listReport, dReportStream);

                // ShowDialog blocks until the preview window closes.
                printWindow.ShowDialog();
            }
            catch (Exception ex)
            {

                // The error goes up to btnPrint_Click, which shows the message box.
                throw ex;
            }
            
        }
        #endregion
        
        #region 打印
        //reportName为嵌入式资源名，如aaa.rdlc
        MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // Reads an embedded resource from the running assembly by its manifest name.
                // GetManifestResourceStream returns null when no resource has that name, and the
                // Load call then fails.
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Stream streamReport = a.GetManifestResourceStream(reportName);

                XmlDocument doc = new XmlDocument();
                // With no resolver, the XML loader does not fetch external references such as DTDs
                // while it parses the layout.
                doc.XmlResolver = null;
                doc.Load(streamReport);

                // The parsed XML is written out again as UTF-8 bytes into a new MemoryStream,
                // which starts at position 0 and can be read from the beginning.
                MemoryStream m = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(doc.InnerXml));

                return m;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 打印rdlc文件加到MemoryStream
        /// </summary>
        /// <param name="ReportPath">选中的富文本报表路径</param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // dReportStream is keyed by the full RDLC path. The first time a path is seen, a
                // new entry is added.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    // For a path already present, the stored stream is replaced, so a second print
                    // neither throws on a duplicate key nor reuses the stream that an earlier
                    // preview already read.
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }


        /// <summary>
        /// 主表打印
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The report gets four string parameters (period, fill date, taxpayer ID and name)
                // and one data table. Each ParameterName has to match the name expected by
                // ReportVAT_Small_ZB.rdlc.
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.TypeString;
                cell.ParameterName = "SKSSQ";
                // The period is the start and end dates, each formatted as a four-digit year and
                // two-digit month and day with Chinese unit characters, joined by "至".
                cell.CellValue = taxPeriodStart.ToString("yyyy年MM月dd日") + "至" + taxPeriodEnd.ToString("yyyy年MM月dd日");  //税款所属期
                cellEntities.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.TypeString;
                cell.ParameterName = "TBRQ";
                cell.CellValue = TBRQ.ToString("yyyy年MM月dd日"); //填报日期
                cellEntities.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.TypeString;
                cell.ParameterName = "NSRSBH";
                // Taxpayer ID and name come from the company chosen at application level in
                // App.SelectedQYXX, not from the grid.
                cell.CellValue = App.SelectedQYXX.QYSH;//纳税人识别号
                cellEntities.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.TypeString;
                cell.ParameterName = "NSRMC";
                cell.CellValue = App.SelectedQYXX.QYMC;//纳税人名称
                cellEntities.Add(cell);

                dsPrintVAT.VAT_Small_ZBDataTable dt = new dsPrintVAT.VAT_Small_ZBDataTable();
                // Each grid row becomes one report row, in grid order. The foreach casts every
                // DataSource element to M_SMALL_ZZSSBZBEntity.
                foreach (M_SMALL_ZZSSBZBEntity item in rdgM_SMALL_ZZSSBZB.DataSource)
                {
                    DataRow dr = dt.NewRow();
                    // XM1 is always printed blank, and only XM2 carries the item text.
                    dr["XM1"] = "";
                    dr["XM2"] = item.XM2;
                    dr["LC"] = item.LC;
                    // The grid's goods-and-labour and services fields map to differently named
                    // report columns: the YSHWJLW fields go to HWJLW and the YSFW fields go to
                    // FWBDCHWXZC, for both the current-period and year-to-date columns.
                    dr["BQS_HWJLW"] = item.BQS_YSHWJLW;
                    dr["BQS_FWBDCHWXZC"] = item.BQS_YSFW;
                    dr["BNLJ_HWJLW"] = item.BNLJ_YSHWJLW;
                    dr["BNLJ_FWBDCHWXZC"] = item.BNLJ_YSFW;
                    dt.Rows.Add(dr);
                }
                // The table is passed as a TypeDataTable cell named VAT_Small_ZB, which has to
                // match the dataset name in the RDLC layout.
                cellEntities.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.TypeDataTable, ParameterName = "VAT_Small_ZB" });
                // The layout is read from a path under the application base directory, not from an
                // embedded resource. The same path string is used as the dReportStream key and as
                // ReportPath.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_Small_ZB.rdlc";

                AddRdlcToMemoryStream(rdlcPath);
                // The "主表" key and ReportName identify this report in the preview window. Calling
                // the builder twice on one dictionary would throw on the duplicate key.
                listReport.Add("主表", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "主表" });

                return listReport;
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }
        /// <summary>
        /// 附表1
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Only three string parameters are set here: period, fill date and name. No
                // taxpayer ID is passed, unlike the main table.
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.TypeString;
                cell.ParameterName = "SKSSQ";
                cell.CellValue = taxPeriodStart.ToString("yyyy年MM月dd日") + "至" + taxPeriodEnd.ToString("yyyy年MM月dd日");//税款所属期
                cellEntities.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.TypeString;
                cell.ParameterName = "TBRQ";
                cell.CellValue = TBRQ.ToString("yyyy年MM月dd日"); //填报日期
                cellEntities.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.TypeString;
                cell.ParameterName = "NSRMC";
                cell.CellValue = App.SelectedQYXX.QYMC;    //销售方名称
                cellEntities.Add(cell);
                dsPrintVAT.VAT_Small_FB1DataTable dt = new dsPrintVAT.VAT_Small_FB1DataTable();
                DataRow dr = dt.NewRow();
                // All four detail grids are read at index 0 only, so each must hold at least one
                // row, or the indexer throws and the error reaches the print handler.
                dr["MX1_QCYE"] = rdgM_SMALL_ZZSSBFB1.DataSource[0].QCYE;
                dr["MX1_BQFSE"] = rdgM_SMALL_ZZSSBFB1.DataSource[0].BQFSE;
                dr["MX1_BQKCE"] = rdgM_SMALL_ZZSSBFB1.DataSource[0].BQKCE;
                dr["MX1_QMYE"] = rdgM_SMALL_ZZSSBFB1.DataSource[0].QMYE;
                // The four grids are packed side by side into one report row, their columns told
                // apart by the MX1 to MX4 prefixes.
                dr["MX2_QBHSSR"] = rdgM_SMALL_ZZSSBFB1MX.DataSource[0].QBHSSR;
                dr["MX2_BQKCE"] = rdgM_SMALL_ZZSSBFB1MX.DataSource[0].BQKCE;
                dr["MX2_HSXSE"] = rdgM_SMALL_ZZSSBFB1MX.DataSource[0].HSXSE;
                dr["MX2_BHSXSE"] = rdgM_SMALL_ZZSSBFB1MX.DataSource[0].BHSXSE;
                // MX3 takes the balance-style fields (opening, incurred, deducted, closing) like
                // MX1, while MX2 and MX4 take the income-style fields.
                dr["MX3_QCYE"] = rdgM_SMALL_ZZSSBFB1MX2.DataSource[0].QCYE;
                dr["MX3_BQFSE"] = rdgM_SMALL_ZZSSBFB1MX2.DataSource[0].BQFSE;
                dr["MX3_BQKCE"] = rdgM_SMALL_ZZSSBFB1MX2.DataSource[0].BQKCE;
                dr["MX3_QMYE"] = rdgM_SMALL_ZZSSBFB1MX2.DataSource[0].QMYE;
                dr["MX4_QBHSSR"] = rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].QBHSSR;
                dr["MX4_BQKCE"] = rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].BQKCE;
                dr["MX4_HSXSE"] = rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].HSXSE;
                dr["MX4_BHSXSE"] = rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].BHSXSE;
                // The FB1 table always holds exactly one row.
                dt.Rows.Add(dr);
                cellEntities.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.TypeDataTable, ParameterName = "VAT_Small_FB1" });

                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_Small_FB1.rdlc";

                AddRdlcToMemoryStream(rdlcPath);

                // Registered as "附表一". The RDLC path used as ReportPath is the same key
                // AddRdlcToMemoryStream stored the stream under.
                listReport.Add("附表一", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "附表一" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        /// <summary>
        /// 减免税申报明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_JMSSBMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                cell = new CellEntity();
                cell.CellDataType = DataType.TypeString;
                cell.ParameterName = "NSRMC";
                // This report takes only the taxpayer name and the period; no fill date and no
                // taxpayer ID are passed.
                cell.CellValue = App.SelectedQYXX.QYMC;//纳税人名称
                cellEntities.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.TypeString;
                cell.ParameterName = "SKSSQ";
                cell.CellValue = taxPeriodStart.ToString("yyyy年MM月dd日") + "至" + taxPeriodEnd.ToString("yyyy年MM月dd日");//税款所属期
                cellEntities.Add(cell);

                dsPrintVAT.VAT_Small_JMSSBMX_JSXMDataTable dtJMSSBMX_JSXM = new dsPrintVAT.VAT_Small_JMSSBMX_JSXMDataTable();
                // Every row of the reduction grid becomes one report row, numbered from 1 in grid
                // order.
                for (int i = 0; i < reductionDetailGrid.DataSource.Count; i++)
                {
                    //减税项目
                    DataRow dr = dtJMSSBMX_JSXM.NewRow();
                    // The code column shows "code;name", for example code X and name Y give "X;Y".
                    // It is left blank when the code is null or empty, even if a name is present.
                    if (string.IsNullOrEmpty(reductionDetailGrid.DataSource[i].JMXZDM))
                        dr["DMJMC"] = "";
                    else
                        dr["DMJMC"] = reductionDetailGrid.DataSource[i].JMXZDM + ";" + reductionDetailGrid.DataSource[i].JMXZMC;
                    // LC is 1-based: the first grid row prints as 1.
                    dr["LC"] = i + 1;
                    dr["Column1"] = reductionDetailGrid.DataSource[i].QCYE;
                    dr["Column2"] = reductionDetailGrid.DataSource[i].BQFSE;
                    dr["Column3"] = reductionDetailGrid.DataSource[i].BQYDJSE;
                    dr["Column4"] = reductionDetailGrid.DataSource[i].BQSJDJSE;
                    dr["Column5"] = reductionDetailGrid.DataSource[i].QMYE;
                    dtJMSSBMX_JSXM.Rows.Add(dr);
                }
                dsPrintVAT.VAT_Small_JMSSBMX_MSXMDataTable dtJMSSBMX_MSXM = new dsPrintVAT.VAT_Small_JMSSBMX_MSXMDataTable();
                 //免税项目
                DataRow drMSXM = dtJMSSBMX_MSXM.NewRow();
                // The three fixed exempt rows are printed in the order grid index 2, then 0, then
                // 1, with LC 1, 2 and 3. The exempt grid must therefore hold at least three rows.
                drMSXM["DMJMC"] = exemptItemGrid.DataSource[2].XM;
                drMSXM["LC"] = 1;
                drMSXM["Column1"] = exemptItemGrid.DataSource[2].MZZZSXMXSE;
                drMSXM["Column2"] = exemptItemGrid.DataSource[2].MSXSEKCXMBQSJKCJE;
                drMSXM["Column3"] = exemptItemGrid.DataSource[2].KCHMSXSE;
                drMSXM["Column4"] = exemptItemGrid.DataSource[2].MSXSEDYDJXSE;
                drMSXM["Column5"] = exemptItemGrid.DataSource[2].MSE;
                dtJMSSBMX_MSXM.Rows.Add(drMSXM);

                // Second fixed row, taken from grid index 0.
                drMSXM = dtJMSSBMX_MSXM.NewRow();
                drMSXM["DMJMC"] = exemptItemGrid.DataSource[0].XM;
                drMSXM["LC"] = 2;
                drMSXM["Column1"] = exemptItemGrid.DataSource[0].MZZZSXMXSE;
                drMSXM["Column2"] = exemptItemGrid.DataSource[0].MSXSEKCXMBQSJKCJE;
                drMSXM["Column3"] = exemptItemGrid.DataSource[0].KCHMSXSE;
                drMSXM["Column4"] = exemptItemGrid.DataSource[0].MSXSEDYDJXSE;
                drMSXM["Column5"] = exemptItemGrid.DataSource[0].MSE;
                dtJMSSBMX_MSXM.Rows.Add(drMSXM);

                // Third fixed row, taken from grid index 1.
                drMSXM = dtJMSSBMX_MSXM.NewRow();
                drMSXM["DMJMC"] = exemptItemGrid.DataSource[1].XM;
                drMSXM["LC"] = 3;
                drMSXM["Column1"] = exemptItemGrid.DataSource[1].MZZZSXMXSE;
                drMSXM["Column2"] = exemptItemGrid.DataSource[1].MSXSEKCXMBQSJKCJE;
                drMSXM["Column3"] = exemptItemGrid.DataSource[1].KCHMSXSE;
                drMSXM["Column4"] = exemptItemGrid.DataSource[1].MSXSEDYDJXSE;
                drMSXM["Column5"] = exemptItemGrid.DataSource[1].MSE;
                dtJMSSBMX_MSXM.Rows.Add(drMSXM);
                // After the three fixed rows, each row of the exempt-item grid is added with the
                // same "code;name" rule as the reduction rows.
                for (int i = 0; i < rdgM_SMALL_ZZSJMMXB_MSXM.DataSource.Count; i++)
                {
                    drMSXM = dtJMSSBMX_MSXM.NewRow();
                    if (string.IsNullOrEmpty(rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].JMXZDM))
                        drMSXM["DMJMC"] = "";
                    else
                        drMSXM["DMJMC"] = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].JMXZDM + ";" + rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].JMXZMC;
                    drMSXM["LC"] = i + 3;
                    drMSXM["Column1"] = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].MZZZSXMXSE;
                    drMSXM["Column2"] = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].MSXSEKCXMBQSJKCJE;
                    drMSXM["Column3"] = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].KCHMSXSE;
                    drMSXM["Column4"] = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].MSXSEDYDJXSE;
                    drMSXM["Column5"] = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[i].MSE;
                    dtJMSSBMX_MSXM.Rows.Add(drMSXM);
                }
                
                // Two data tables go to one report. Their ParameterName values are the dataset
                // names the RDLC layout binds to and must match it exactly.
                cellEntities.Add(new CellEntity() { CellValue = dtJMSSBMX_JSXM, CellDataType = DataType.TypeDataTable, ParameterName = "VAT_Small_JMSSBMX_JSXM" });
                cellEntities.Add(new CellEntity() { CellValue = dtJMSSBMX_MSXM, CellDataType = DataType.TypeDataTable, ParameterName = "VAT_Small_JMSSBBMX_MSXM" });

                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_Small_JMSSBMXB.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // The result is registered under "减免税申报明细表" and returned, so PrintLoading can pass
                // it on as the final report in the dictionary.
                listReport.Add("减免税申报明细表", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "减免税申报明细表" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion
        
    }
}
