/*
 * Builds print-preview entries for four farm-produce VAT input-tax calculation schedules, and
 * wraps four server screening queries. Each FillReportNCPFB method reloads its RDLC template from
 * an embedded resource into the shared dReportStream dictionary through GetRdlc. It then turns the
 * non-deleted rows of one grid into a typed DataTable, appends a totals row, and adds a
 * PrintPreviewEntity to the caller's dictionary under the report title. Header cells come from
 * App.SelectedQYXX and the period text boxes. The Screen methods each open a service client, send
 * one query and convert the returned array to a list.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.IO;
using System.Xml;
using System.Reflection;
using System.IO.Compression;
using static Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        #region "投入产出法核定农产品增值税进项税额计算表"

        /// <summary>
        /// Fills the input-output method schedule (the region title) from rdgYBNSR_NCPFB2, adds it
        /// to listReport and returns the same dictionary, so several Fill calls can be chained on
        /// one dictionary. Calling it twice on one dictionary throws, because the title key is
        /// added with Add.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportNCPFB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Any failure, such as a FormatException from a non-numeric L9 or a missing resource,
            // reaches the caller through this catch.
            try
            {
                string reportName = @"Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_NCP_FB1.rdlc";
                // The template is read again on every call even when cached, so the stored entry
                // is always a fresh MemoryStream positioned at its start.
                if (!dReportStream.ContainsKey(reportName))
                {
                    dReportStream.Add(reportName, GetRdlc(reportName));
                }
                else
                {
                    dReportStream[reportName] = GetRdlc(reportName);
                }
                List<CellEntity> listCellEntity = new List<CellEntity>();

                CellEntity ce_NSRSBH = new CellEntity();
                ce_NSRSBH.ParameterName = "NSRSBH";
                ce_NSRSBH.CellDataType = DataType.String;
                // NSRSBH and NSRMC come from App.SelectedQYXX, so a company must already be
                // selected before printing.
                ce_NSRSBH.CellValue = App.SelectedQYXX.QYSH;
                CellEntity ce_NSRMC = new CellEntity();
                ce_NSRMC.ParameterName = "NSRMC";
                ce_NSRMC.CellDataType = DataType.String;
                ce_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                CellEntity ce_SKSSQ = new CellEntity();
                ce_SKSSQ.ParameterName = "SKSSQ";
                ce_SKSSQ.CellDataType = DataType.String;
                // SKSSQ is filled only when both period boxes have text; with start "A" and end
                // "B" it becomes "A至B", otherwise its CellValue is left unset.
                if (!string.IsNullOrEmpty(this.PeriodStartTextBox.Text) && !string.IsNullOrEmpty(this.PeriodEndTextBox.Text))
                {
                    ce_SKSSQ.CellValue = this.PeriodStartTextBox.Text + "至" + this.PeriodEndTextBox.Text;
                }
                listCellEntity.Add(ce_NSRMC);
                listCellEntity.Add(ce_SKSSQ);
                listCellEntity.Add(ce_NSRSBH);

                // Rows whose BES is DELETE are still held by the grid but are left out of the
                // printout and out of the totals.
                List<M_SB_YBNSR_ZZS_NCPFB2Entity> list = (from p in this.rdgYBNSR_NCPFB2.DataSource where p.BES != BaseEntity.BaseEntityState.DELETE select p).ToList();
                DT_VAT_NCP_FB1DataTable dt = new DT_VAT_NCP_FB1DataTable();
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // XH is a running number over the kept rows only, starting at 1, so it can
                    // differ from the grid's own row positions.
                    dr["XH"] = (i + 1);
                    dr["CPMC"] = list[i].CPMCValue;
                    dr["HYNCPMC"] = list[i].HYNCPMC;
                    dr["L1"] = list[i].L1;
                    dr["L2"] = list[i].L2;
                    dr["L3"] = list[i].L3;
                    dr["L4"] = list[i].L4;
                    dr["L5"] = list[i].L5;
                    dr["L6"] = list[i].L6;
                    dr["L7"] = list[i].L7;
                    // This column takes L8Key rather than L8, unlike the other numbered columns.
                    dr["L8"] = list[i].L8Key;
                    dr["L9"] = list[i].L9;
                    dt.Rows.Add(dr);
                }

                // Totals row, always added after the data rows, even when the grid is empty; the
                // label "合计" sits in L3 and only L9 carries a sum.
                DataRow dr1 = dt.NewRow();
                dr1["XH"] = "";
                dr1["CPMC"] = "";
                dr1["HYNCPMC"] = "";
                dr1["L1"] = "";
                dr1["L2"] = "";
                dr1["L3"] = "合计";
                dr1["L4"] = "";
                dr1["L5"] = "";
                dr1["L6"] = "";
                dr1["L7"] = "";
                dr1["L8"] = "";
                if (list.Count > 0)
                {
                    // Blank L9 values count as zero; for L9 values "12.5", "" and "3" the sum is
                    // 15.5, formatted by N2 in the current culture as "15.50". Larger sums get
                    // group separators, e.g. "1,234.50".
                    dr1["L9"] = list.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.L9) ? 0.00 : Convert.ToDouble(p.L9))).ToString("N2");
                }
                else
                {
                    // An empty grid prints a fixed "0.00" instead of a computed sum.
                    dr1["L9"] = "0.00";
                }
                dt.Rows.Add(dr1);

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                // The DataTable itself, not the DataSet, is passed as the cell value under the
                // name DS_VAT_NCP_FB1.
                listCellEntity.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.Dataset,
                    ParameterName = @"DS_VAT_NCP_FB1"
                });
                // The dictionary key and ReportName are the same title string.
                listReport.Add("投入产出法核定农产品增值税进项税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = reportName,
                    CellEntities = listCellEntity,
                    ReportName = "投入产出法核定农产品增值税进项税额计算表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region "成本法核定农产品增值税进项税额计算表"

        /// <summary>
        /// 填充成本法核定农产品报表
        /// </summary>
        /// <param name="listReport">返回需要绘制在报表中的数据</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportNCPFB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Same flow as FillReportNCPFB1 for the cost method schedule: cached template,
                // three header cells, one data table with a totals row, and one entry under the
                // title key.
                string reportName = @"Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_NCP_FB2.rdlc";
                if (!dReportStream.ContainsKey(reportName))
                {
                    dReportStream.Add(reportName, GetRdlc(reportName));
                }
                else
                {
                    dReportStream[reportName] = GetRdlc(reportName);
                }
                List<CellEntity> listCellEntity = new List<CellEntity>();

                CellEntity ce_NSRSBH = new CellEntity();
                ce_NSRSBH.ParameterName = "NSRSBH";
                ce_NSRSBH.CellDataType = DataType.String;
                ce_NSRSBH.CellValue = App.SelectedQYXX.QYSH;
                CellEntity ce_NSRMC = new CellEntity();
                ce_NSRMC.ParameterName = "NSRMC";
                ce_NSRMC.CellDataType = DataType.String;
                ce_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                CellEntity ce_SKSSQ = new CellEntity();
                ce_SKSSQ.ParameterName = "SKSSQ";
                ce_SKSSQ.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(this.PeriodStartTextBox.Text) && !string.IsNullOrEmpty(this.PeriodEndTextBox.Text))
                {
                    ce_SKSSQ.CellValue = this.PeriodStartTextBox.Text + "至" + this.PeriodEndTextBox.Text;
                }
                listCellEntity.Add(ce_NSRMC);
                listCellEntity.Add(ce_SKSSQ);
                listCellEntity.Add(ce_NSRSBH);


                // Data for this schedule comes from rdgYBNSR_NCPFB3; grid suffixes run one above
                // report suffixes throughout this file.
                List<M_SB_YBNSR_ZZS_NCPFB3Entity> list = (from p in this.rdgYBNSR_NCPFB3.DataSource where p.BES != BaseEntity.BaseEntityState.DELETE select p).ToList();

                DT_VAT_NCP_FB2DataTable dt = new DT_VAT_NCP_FB2DataTable();
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["XH"] = (i + 1);
                    dr["CPMC"] = list[i].CPMCValue;
                    // L1 is taken from L1Key, while L2 to L4 use their plain values.
                    dr["L1"] = list[i].L1Key;
                    dr["L2"] = list[i].L2;
                    dr["L3"] = list[i].L3;
                    dr["L4"] = list[i].L4;
                    dt.Rows.Add(dr);
                }
                DataRow dr1 = dt.NewRow();
                // Here the "合计" label goes in XH; CPMC, L1 and L3 get "——" and only L2 and L4 are
                // summed.
                dr1["XH"] = "合计";
                if (list.Count > 0)
                {
                    dr1["CPMC"] = "——";
                    dr1["L1"] = "——";
                    dr1["L2"] = list.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.L2) ? 0.00 : Convert.ToDouble(p.L2))).ToString("N2");
                    dr1["L3"] = "——";
                    dr1["L4"] = list.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.L4) ? 0.00 : Convert.ToDouble(p.L4))).ToString("N2");
                }
                else
                {
                    // With no rows the dash columns stay the same and both amount columns show a
                    // fixed "0.00".
                    dr1["CPMC"] = "——";
                    dr1["L1"] = "——";
                    dr1["L2"] = "0.00";
                    dr1["L3"] = "——";
                    dr1["L4"] = "0.00";
                }
                dt.Rows.Add(dr1);
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                listCellEntity.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.Dataset,
                    ParameterName = @"DS_VAT_NCP_FB2"
                });
                listReport.Add("成本法核定农产品增值税进项税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = reportName,
                    CellEntities = listCellEntity,
                    ReportName = "成本法核定农产品增值税进项税额计算表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region "农产品批发市场、农产品零售市场的销售户核定农产品增值税进项税额计算表"

        /// <summary>
        /// 填充购进农产品直接销售核定农产品增值税进项税额计算表报表
        /// </summary>
        /// <param name="listReport">返回需要绘制在报表中的数据</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportNCPFB3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Template for the direct-sale schedule, reloaded into dReportStream on every call
                // just like the other Fill methods.
                string reportName = @"Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_NCP_FB3.rdlc";
                if (!dReportStream.ContainsKey(reportName))
                {
                    dReportStream.Add(reportName, GetRdlc(reportName));
                }
                else
                {
                    dReportStream[reportName] = GetRdlc(reportName);
                }
                List<CellEntity> listCellEntity = new List<CellEntity>();

                CellEntity ce_NSRSBH = new CellEntity();
                ce_NSRSBH.ParameterName = "NSRSBH";
                ce_NSRSBH.CellDataType = DataType.String;
                ce_NSRSBH.CellValue = App.SelectedQYXX.QYSH;
                CellEntity ce_NSRMC = new CellEntity();
                ce_NSRMC.ParameterName = "NSRMC";
                ce_NSRMC.CellDataType = DataType.String;
                ce_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                CellEntity ce_SKSSQ = new CellEntity();
                ce_SKSSQ.ParameterName = "SKSSQ";
                ce_SKSSQ.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(this.PeriodStartTextBox.Text) && !string.IsNullOrEmpty(this.PeriodEndTextBox.Text))
                {
                    ce_SKSSQ.CellValue = this.PeriodStartTextBox.Text + "至" + this.PeriodEndTextBox.Text;
                }
                listCellEntity.Add(ce_NSRMC);
                listCellEntity.Add(ce_SKSSQ);
                listCellEntity.Add(ce_NSRSBH);

                // Built from rdgYBNSR_NCPFB4, skipping rows marked DELETE as in the other
                // schedules.
                List<M_SB_YBNSR_ZZS_NCPFB4Entity> list = (from p in this.rdgYBNSR_NCPFB4.DataSource where p.BES != BaseEntity.BaseEntityState.DELETE select p).ToList();

                DT_VAT_NCP_FB3DataTable dt = new DT_VAT_NCP_FB3DataTable();
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["XH"] = (i + 1);
                    dr["CPMC"] = list[i].CPMCValue;
                    dr["L1"] = list[i].L1;
                    dr["L2"] = list[i].L2;
                    dr["L3"] = list[i].L3;
                    dr["L4"] = list[i].L4;
                    dr["L5"] = list[i].L5;
                    dr["L6"] = list[i].L6;
                    dr["L7"] = list[i].L7;
                    dr["L8"] = list[i].L8;
                    dr["L9"] = list[i].L9;
                    // L10 uses L10Key; all other numbered columns copy the plain property.
                    dr["L10"] = list[i].L10Key;
                    dr["L11"] = list[i].L11;
                    dt.Rows.Add(dr);
                }
                // Totals row: label in L3, L10 set to "——", and only L9 and L11 summed; the
                // remaining columns are blank.
                DataRow dr1 = dt.NewRow();
                dr1["XH"] = "";
                dr1["CPMC"] = "";
                dr1["L1"] = "";
                dr1["L2"] = "";
                dr1["L3"] = "合计";
                dr1["L4"] = "";
                dr1["L5"] = "";
                dr1["L6"] = "";
                dr1["L7"] = "";
                dr1["L8"] = "";
                dr1["L10"] = "——";
                if (list.Count > 0)
                {
                    // Both sums skip blank values; for example L11 values "2", "3.456" give 5.456,
                    // shown as "5.46" after N2 rounding.
                    dr1["L9"] = list.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.L9) ? 0.00 : Convert.ToDouble(p.L9))).ToString("N2");
                    dr1["L11"] = list.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.L11) ? 0.00 : Convert.ToDouble(p.L11))).ToString("N2");
                }
                else
                {
                    dr1["L9"] = "0.00";
                    dr1["L11"] = "0.00";
                }
                dt.Rows.Add(dr1);

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                listCellEntity.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.Dataset,
                    ParameterName = @"DS_VAT_NCP_FB3"
                });
                // The title used as key matches the summary text rather than the region title.
                listReport.Add("购进农产品直接销售核定农产品增值税进项税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = reportName,
                    CellEntities = listCellEntity,
                    ReportName = "购进农产品直接销售核定农产品增值税进项税额计算表"
                });


                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region "购进农产品用于生产经营且不构成货物实体核定农产品增值税进项税额计算表"
        /// <summary>
        /// 填充购进农产品用于生产经营且不构成货物实体核定农产品增值税进项税额计算表报表
        /// </summary>
        /// <param name="listReport">返回需要绘制在报表中的数据</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportNCPFB4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Template for the schedule where produce is used in production without forming
                // the goods themselves.
                string reportName = @"Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_NCP_FB4.rdlc";
                if (!dReportStream.ContainsKey(reportName))
                {
                    dReportStream.Add(reportName, GetRdlc(reportName));
                }
                else
                {
                    dReportStream[reportName] = GetRdlc(reportName);
                }
                List<CellEntity> listCellEntity = new List<CellEntity>();

                CellEntity ce_NSRSBH = new CellEntity();
                ce_NSRSBH.ParameterName = "NSRSBH";
                ce_NSRSBH.CellDataType = DataType.String;
                ce_NSRSBH.CellValue = App.SelectedQYXX.QYSH;
                CellEntity ce_NSRMC = new CellEntity();
                ce_NSRMC.ParameterName = "NSRMC";
                ce_NSRMC.CellDataType = DataType.String;
                ce_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                CellEntity ce_SKSSQ = new CellEntity();
                ce_SKSSQ.ParameterName = "SKSSQ";
                ce_SKSSQ.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(this.PeriodStartTextBox.Text) && !string.IsNullOrEmpty(this.PeriodEndTextBox.Text))
                {
                    ce_SKSSQ.CellValue = this.PeriodStartTextBox.Text + "至" + this.PeriodEndTextBox.Text;
                }
                listCellEntity.Add(ce_NSRMC);
                listCellEntity.Add(ce_SKSSQ);
                listCellEntity.Add(ce_NSRSBH);

                // Built from rdgYBNSR_NCPFB5.
                List<M_SB_YBNSR_ZZS_NCPFB5Entity> list = (from p in this.rdgYBNSR_NCPFB5.DataSource where p.BES != BaseEntity.BaseEntityState.DELETE select p).ToList();

                DT_VAT_NCP_FB4DataTable dt = new DT_VAT_NCP_FB4DataTable();
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["XH"] = (i + 1);
                    dr["CPMC"] = list[i].CPMCValue;
                    dr["HYNCPMC"] = list[i].HYNCPMC;
                    dr["L1"] = list[i].L1;
                    dr["L2"] = list[i].L2;
                    dr["L3"] = list[i].L3;
                    dr["L4"] = list[i].L4;
                    dr["L5"] = list[i].L5;
                    dr["L6"] = list[i].L6;
                    // L7 takes L7Key, and in the totals row L7 becomes "——".
                    dr["L7"] = list[i].L7Key;
                    dr["L8"] = list[i].L8;
                    dt.Rows.Add(dr);
                }

                // Totals row with the label in L1; L6 and L8 are summed separately, each with its
                // own empty-grid fallback to "0.00".
                DataRow dr1 = dt.NewRow();
                dr1["XH"] = "";
                dr1["CPMC"] = "";
                dr1["HYNCPMC"] = "";
                dr1["L1"] = "合计";
                dr1["L2"] = "";
                dr1["L3"] = "";
                dr1["L4"] = "";
                dr1["L5"] = "";
                if (list.Count > 0)
                {
                    // Blank L6 values count as zero; L6 of "1", "2.5" totals "3.50".
                    dr1["L6"] = list.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.L6) ? 0.00 : Convert.ToDouble(p.L6))).ToString("N2");
                }
                else
                {
                    dr1["L6"] = "0.00";
                }
                dr1["L7"] = "——";
                if (list.Count > 0)
                {
                    dr1["L8"] = list.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.L8) ? 0.00 : Convert.ToDouble(p.L8))).ToString("N2");
                }
                else
                {
                    dr1["L8"] = "0.00";
                }
                dt.Rows.Add(dr1);

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                listCellEntity.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.Dataset,
                    ParameterName = @"DS_VAT_NCP_FB4"
                });
                // The dictionary key is the shortened title, and ReportName repeats it exactly.
                listReport.Add("购进农产品用于生产经营且不构成货物实体核定农产品", new PrintPreviewEntity()
                {
                    ReportPath = reportName,
                    CellEntities = listCellEntity,
                    ReportName = "购进农产品用于生产经营且不构成货物实体核定农产品"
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
        /// 从嵌资源中获取rdlc打印模板，并返回stream
        /// </summary>
        /// <param name="reportName">rdlc报表文件名称，包含路径</param>
        /// <returns></returns>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // Templates are looked up in the executing assembly, so reportName must be a full
                // manifest resource name such as the namespace-qualified .rdlc names above.
                Assembly asm = Assembly.GetExecutingAssembly();

                // GetManifestResourceStream returns null for an unknown name, and doc.Load then
                // throws, which reaches the caller through the catch.
                Stream stm = asm.GetManifestResourceStream(reportName);
                XmlDocument doc = new XmlDocument();
                doc.Load(stm);

                // The template is parsed as XML and re-serialized from InnerXml into UTF-8 bytes,
                // so the caller gets an independent in-memory copy of the resource.
                return new MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(doc.InnerXml));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 常规申报一致性校验

        /// <summary>
        /// 征期日期筛查(SB_BBTXXD表)
        /// </summary>
        /// <param name="entity"><征期日期筛查实体/param>
        /// <returns>返回列表</returns>
        public List<SB_BBTXXDEntity> ScreenSB_BBTXXD(SB_BBTXXDEntity entity)
        {
            try
            {
                // A new service client is created per query and disposed by the using block when
                // the method returns.
                using (MibetoServiceClient client = Mibeto.KJPT.Client.Commons.Common.GenerateMibetoServiceClient())
                {
                    // Uses the logged-in user from App.loginResultEntity, whereas the private
                    // Screen methods take the user as a parameter.
                    SB_BBTXXDEntity[] sbbbtxxds = client.ScreenSB_BBTXXD(Commons.App.loginResultEntity.userEntity, entity);
                    client.Abort();
                    // A null array from the service is passed on as null rather than as an empty
                    // list, so callers must check for null.
                    if (sbbbtxxds != null)
                    {
                        return sbbbtxxds.ToList();
                    }
                    else
                    {
                        return null;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 扣款筛查(SB_KKCGHZ表)
        /// </summary>
        /// <param name="entity"><扣款筛查实体/param>
        /// <returns>返回列表</returns>
        private List<SB_KKCGHZEntity> ScreenSB_KKCGHZ(UserManagementEntity userEntity, SB_KKCGHZEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Mibeto.KJPT.Client.Commons.Common.GenerateMibetoServiceClient())
                {
                    // There is no null check here, so a null array from the service surfaces as an
                    // ArgumentNullException from ToList.
                    SB_KKCGHZEntity[] sbkkcghzs = client.ScreenSB_KKCGHZ(userEntity, entity);

                    return sbkkcghzs.ToList();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 申报处理筛查(SB_SBCLCGHZ表)
        /// </summary>
        /// <param name="entity"><申报处理筛查实体/param>
        /// <returns>返回列表</returns>
        private List<SB_SBCLCGHZEntity> ScreenSB_SBCLCGHZ(UserManagementEntity userEntity, SB_SBCLCGHZEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Mibeto.KJPT.Client.Commons.Common.GenerateMibetoServiceClient())
                {
                    // Same pattern as ScreenSB_KKCGHZ: one service call per client, and the result
                    // array is converted to a list without a null check.
                    SB_SBCLCGHZEntity[] sbsbclcghzs = client.ScreenSB_SBCLCGHZ(userEntity, entity);

                    return sbsbclcghzs.ToList();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 申报作废筛查(SB_SBZFCGHZ表)
        /// </summary>
        /// <param name="entity"><申报作废筛查实体/param>
        /// <returns>返回列表</returns>
        private List<SB_SBZFCGHZEntity> ScreenSB_SBZFCGHZ(UserManagementEntity userEntity, SB_SBZFCGHZEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Mibeto.KJPT.Client.Commons.Common.GenerateMibetoServiceClient())
                {
                    // Same pattern again for the SB_SBZFCGHZ query; the user and filter entity are
                    // passed through unchanged.
                    SB_SBZFCGHZEntity[] sbsbzfcghzs = client.ScreenSB_SBZFCGHZ(userEntity, entity);

                    return sbsbzfcghzs.ToList();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
