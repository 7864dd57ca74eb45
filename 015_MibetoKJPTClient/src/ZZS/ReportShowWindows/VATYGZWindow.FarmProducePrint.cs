/*
 * Builds print-preview inputs for four report layouts from the window's grids. Each
 * FillReportNCPFB method first reloads its embedded report definition through GetRdlc into the
 * shared dReportStream dictionary. It then collects header parameters from App.SelectedQYXX and
 * the two period text boxes, and copies the grid's non-deleted rows into a typed table from
 * dsPrintVAT. After that it appends one summary row holding column sums and adds a
 * PrintPreviewEntity to the caller's dictionary, which it also returns. Because each method
 * returns the dictionary it receives, the four calls can share one dictionary as long as no report
 * key is added twice.
 */
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using System.Data;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Text;
using System.Reflection;
using System.Linq;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATYGZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATYGZWindow : BaseWindow
    {
        #region  报表打印代码

        /// <summary>
        /// Adds the ReportVAT_NCP_FB1 entry, filled from grid rdgYBNSR_NCPFB2. The dictionary
        /// passed in is changed in place and returned. The key is a fixed literal, so a second call
        /// on the same dictionary throws ArgumentException at the final Add.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportNCPFB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string reportPath = "Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_NCP_FB1.rdlc";
                // The definition is read again on every call, so an existing entry is replaced
                // with a newly loaded stream rather than reused.
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, GetRdlc(reportPath));   
                }
                else
                {
                    dReportStream[reportPath] = GetRdlc(reportPath);
                }
                List<CellEntity> listEntities = new List<CellEntity>();

                // Header values come from the selected company held in App and are added
                // unconditionally; the other three methods build the same three-parameter header.
                CellEntity entity3 = new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.System_String, CellValue = App.SelectedQYXX.QYSH };
                CellEntity entity2 = new CellEntity { ParameterName = "NSRMC", CellDataType = DataType.System_String, CellValue = App.SelectedQYXX.QYMC };
                CellEntity entity = new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.System_String };
                // The period parameter gets a value only when both text boxes have text, joined by
                // the separator literal: "A" and "B" give "A至B". If either box is empty, CellValue
                // is left unset.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text) && !string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    entity.CellValue = tbSSKSSJ.Text + "至" + tbSSJSSJ.Text;
                }
                listEntities.Add(entity2);
                listEntities.Add(entity);
                listEntities.Add(entity3);

                #region  新增明细数据

                // Rows in the Delete state are dropped before numbering, so the printed sequence
                // stays contiguous. With three grid rows where the middle one is deleted, the
                // table gets XH 1 and 2.
                List<M_SB_YBNSR_ZZS_NCPFB2Entity> listSource = rdgYBNSR_NCPFB2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<M_SB_YBNSR_ZZS_NCPFB2Entity>();

                dsPrintVAT.DT_VAT_NCP_FB1DataTable dtTable = new dsPrintVAT.DT_VAT_NCP_FB1DataTable();
                for (int i = 0; i < listSource.Count; i++)
                {
                    DataRow drNew = dtTable.NewRow();
                    // XH is the 1-based position among the kept rows, not a value taken from the
                    // entity.
                    drNew["XH"] = i + 1;
                    drNew["CPMC"] = listSource[i].CPMCValue;
                    drNew["HYNCPMC"] = listSource[i].HYNCPMC;
                    drNew["L1"] = listSource[i].L1;
                    drNew["L2"] = listSource[i].L2;
                    drNew["L3"] = listSource[i].L3;
                    drNew["L4"] = listSource[i].L4;
                    drNew["L5"] = listSource[i].L5;
                    drNew["L6"] = listSource[i].L6;
                    drNew["L7"] = listSource[i].L7;
                    // L8 reads the L8Value property, while the neighbouring columns read the plain
                    // properties; keep that pairing when editing the column mapping.
                    drNew["L8"] = listSource[i].L8Value;
                    drNew["L9"] = listSource[i].L9;

                    dtTable.Rows.Add(drNew);
                }
                // One summary row is always appended, even for an empty grid, so the table never
                // has zero rows. Its label sits in L3 and every other text column is blanked.
                DataRow drHJ = dtTable.NewRow();
                drHJ["XH"] = "";
                drHJ["CPMC"] = "";
                drHJ["HYNCPMC"] = "";
                drHJ["L1"] = "";
                drHJ["L2"] = "";
                drHJ["L3"] = "合计";
                drHJ["L4"] = "";
                drHJ["L5"] = "";
                drHJ["L6"] = "";
                drHJ["L7"] = "";
                drHJ["L8"] = "";                
                if (listSource.Count > 0)
                { drHJ["L9"] = listSource.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.L9) ? 0 : Convert.ToDouble(p.L9))).ToString("N2"); }
                else
                { drHJ["L9"] = "0.00"; }
                dtTable.Rows.Add(drHJ);

                // The typed table is attached to a new DataSet, and ds.Tables[0] is that same
                // table instance. It is passed as the report data under the name DS_VAT_NCP_FB1.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtTable);
                listEntities.Add(new CellEntity { CellValue = ds.Tables[0], CellDataType = DataType.System_Data_DataTable, ParameterName = "DS_VAT_NCP_FB1" });

                #endregion

                // The dictionary key and ReportName are the same literal, so the caller can look
                // the entry up by the name shown on the report.
                listReport.Add("投入产出法核定农产品增值税进项税额计算表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = listEntities, ReportName = "投入产出法核定农产品增值税进项税额计算表"});

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same steps as FillReportNCPFB1 but reads grid rdgYBNSR_NCPFB3 and fills
        /// DT_VAT_NCP_FB2, which has five value columns. The parameter table is named
        /// DS_VAT_NCP_FB2 and the entry goes under its own fixed key, which throws on a duplicate
        /// Add.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportNCPFB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string reportPath = "Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_NCP_FB2.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = GetRdlc(reportPath);
                }
                List<CellEntity> listEntities = new List<CellEntity>();

                CellEntity entity3 = new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.System_String, CellValue = App.SelectedQYXX.QYSH };
                CellEntity entity2 = new CellEntity { ParameterName = "NSRMC", CellDataType = DataType.System_String, CellValue = App.SelectedQYXX.QYMC };
                CellEntity entity = new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.System_String };
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text) && !string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    entity.CellValue = tbSSKSSJ.Text + "至" + tbSSJSSJ.Text;
                }
                listEntities.Add(entity2);
                listEntities.Add(entity);
                listEntities.Add(entity3);

                #region  新增明细数据

                // The same Delete filter applies, so XH numbers only the rows that will print.
                List<M_SB_YBNSR_ZZS_NCPFB3Entity> listSource = rdgYBNSR_NCPFB3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<M_SB_YBNSR_ZZS_NCPFB3Entity>();

                dsPrintVAT.DT_VAT_NCP_FB2DataTable dtTable = new dsPrintVAT.DT_VAT_NCP_FB2DataTable();
                for (int i = 0; i < listSource.Count; i++)
                {
                    DataRow drNew = dtTable.NewRow();
                    drNew["XH"] = i + 1;
                    drNew["CPMC"] = listSource[i].CPMCValue;
                    // L1 reads L1Value, while L2 to L4 read the plain properties.
                    drNew["L1"] = listSource[i].L1Value;
                    drNew["L2"] = listSource[i].L2;
                    drNew["L3"] = listSource[i].L3;
                    drNew["L4"] = listSource[i].L4;

                    dtTable.Rows.Add(drNew);
                }
                // This summary row puts its label in XH rather than in a value column. Both
                // branches write the same dash placeholders into CPMC, L1 and L3 and differ only
                // in the two totals.
                DataRow drHJ = dtTable.NewRow();
                drHJ["XH"] = "合计";
                if (listSource.Count > 0)
                {                  
                    drHJ["CPMC"] = "——";
                    drHJ["L1"] = "——";
                    // L2 and L4 are summed separately, with the same empty-as-zero rule. L2 values
                    // "10" and "5.25" give 15.25, written as "15.25".
                    drHJ["L2"] = listSource.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.L2) ? 0 : Convert.ToDouble(p.L2))).ToString("N2");
                    drHJ["L3"] = "——";
                    drHJ["L4"] = listSource.Sum(p=>Convert.ToDouble(string.IsNullOrEmpty(p.L4)?0:Convert.ToDouble(p.L4))).ToString("N2");                    
                }
                else
                {
                    // For an empty grid the totals are written as literal "0.00", so the layout
                    // matches the non-empty case.
                    drHJ["CPMC"] = "——";
                    drHJ["L1"] = "——";
                    drHJ["L2"] = "0.00";
                    drHJ["L3"] = "——";
                    drHJ["L4"] = "0.00";                    
                }
                dtTable.Rows.Add(drHJ);

                DataSet ds = new DataSet();
                ds.Tables.Add(dtTable);
                listEntities.Add(new CellEntity { CellValue = ds.Tables[0], CellDataType = DataType.System_Data_DataTable, ParameterName = "DS_VAT_NCP_FB2" });

                #endregion

                listReport.Add("成本法核定农产品增值税进项税额计算表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = listEntities, ReportName = "成本法核定农产品增值税进项税额计算表"});

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same steps as FillReportNCPFB1 but reads grid rdgYBNSR_NCPFB4 and fills
        /// DT_VAT_NCP_FB3, which has columns L1 to L11. The table is passed under DS_VAT_NCP_FB3.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportNCPFB3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string reportPath = "Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_NCP_FB3.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = GetRdlc(reportPath);
                }
                List<CellEntity> listEntities = new List<CellEntity>();

                CellEntity entity3 = new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.System_String, CellValue = App.SelectedQYXX.QYSH };
                CellEntity entity2 = new CellEntity { ParameterName = "NSRMC", CellDataType = DataType.System_String, CellValue = App.SelectedQYXX.QYMC };
                CellEntity entity = new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.System_String };
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text) && !string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    entity.CellValue = tbSSKSSJ.Text + "至" + tbSSJSSJ.Text;
                }
                listEntities.Add(entity2);
                listEntities.Add(entity);
                listEntities.Add(entity3);

                #region  新增明细数据

                // Rows in the Delete state are left out before the loop, so both the detail rows
                // and the totals cover only kept rows.
                List<M_SB_YBNSR_ZZS_NCPFB4Entity> listSource = rdgYBNSR_NCPFB4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<M_SB_YBNSR_ZZS_NCPFB4Entity>();

                dsPrintVAT.DT_VAT_NCP_FB3DataTable dtTable = new dsPrintVAT.DT_VAT_NCP_FB3DataTable();
                for (int i = 0; i < listSource.Count; i++)
                {
                    DataRow drNew = dtTable.NewRow();
                    drNew["XH"] = i + 1;
                    drNew["CPMC"] = listSource[i].CPMCValue;
                    drNew["L1"] = listSource[i].L1;
                    drNew["L2"] = listSource[i].L2;
                    drNew["L3"] = listSource[i].L3;
                    drNew["L4"] = listSource[i].L4;
                    drNew["L5"] = listSource[i].L5;
                    drNew["L6"] = listSource[i].L6;
                    drNew["L7"] = listSource[i].L7;
                    drNew["L8"] = listSource[i].L8;
                    drNew["L9"] = listSource[i].L9;
                    // Only L10 reads a Value-suffixed property (L10Value); the other L columns
                    // copy the plain properties.
                    drNew["L10"] = listSource[i].L10Value;
                    drNew["L11"] = listSource[i].L11;
                    dtTable.Rows.Add(drNew);
                }
                // The summary label goes in L3 and L10 gets the dash placeholder. L9 and L11 are
                // not set here but are assigned in both branches below.
                DataRow drHJ = dtTable.NewRow();
                drHJ["XH"] = "";
                drHJ["CPMC"] = "";
                drHJ["L1"] = "";
                drHJ["L2"] = "";
                drHJ["L3"] = "合计";
                drHJ["L4"] = "";
                drHJ["L5"] = "";
                drHJ["L6"] = "";
                drHJ["L7"] = "";
                drHJ["L8"] = "";
                drHJ["L10"] = "——";
                if (listSource.Count > 0)
                {                    
                    drHJ["L9"] = listSource.Sum(p=>Convert.ToDouble(string.IsNullOrEmpty(p.L9)?0:Convert.ToDouble(p.L9))).ToString("N2");
                    drHJ["L11"] = listSource.Sum(p=>Convert.ToDouble(string.IsNullOrEmpty(p.L11)?0:Convert.ToDouble(p.L11))).ToString("N2");
                }
                else
                {
                    // With no kept rows, both totals are written as "0.00" rather than computed.
                    drHJ["L9"] = "0.00";
                    drHJ["L11"] = "0.00";
                }
                dtTable.Rows.Add(drHJ);

                DataSet ds = new DataSet();
                ds.Tables.Add(dtTable);
                listEntities.Add(new CellEntity { CellValue = ds.Tables[0], CellDataType = DataType.System_Data_DataTable, ParameterName = "DS_VAT_NCP_FB3" });

                #endregion

                // The key equals ReportName, and Add throws if this report was already added to
                // the same dictionary.
                listReport.Add("购进农产品直接销售核定农产品增值税进项税额计算表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = listEntities, ReportName = "购进农产品直接销售核定农产品增值税进项税额计算表" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same steps as FillReportNCPFB1 but reads grid rdgYBNSR_NCPFB5 and fills
        /// DT_VAT_NCP_FB4 with HYNCPMC and columns L1 to L8. The table is passed under
        /// DS_VAT_NCP_FB4.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportNCPFB4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string reportPath = "Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_NCP_FB4.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = GetRdlc(reportPath);
                }
                List<CellEntity> listEntities = new List<CellEntity>();

                CellEntity entity3 = new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.System_String, CellValue = App.SelectedQYXX.QYSH };
                CellEntity entity2 = new CellEntity { ParameterName = "NSRMC", CellDataType = DataType.System_String, CellValue = App.SelectedQYXX.QYMC };
                CellEntity entity = new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.System_String };
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text) && !string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    entity.CellValue = tbSSKSSJ.Text + "至" + tbSSJSSJ.Text;
                }
                listEntities.Add(entity2);
                listEntities.Add(entity);
                listEntities.Add(entity3);

                #region  新增明细数据

                List<M_SB_YBNSR_ZZS_NCPFB5Entity> listSource = rdgYBNSR_NCPFB5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<M_SB_YBNSR_ZZS_NCPFB5Entity>();

                dsPrintVAT.DT_VAT_NCP_FB4DataTable dtTable = new dsPrintVAT.DT_VAT_NCP_FB4DataTable();
                for (int i = 0; i < listSource.Count; i++)
                {
                    DataRow drNew = dtTable.NewRow();
                    drNew["XH"] = i + 1;
                    drNew["CPMC"] = listSource[i].CPMCValue;
                    drNew["HYNCPMC"] = listSource[i].HYNCPMC;
                    drNew["L1"] = listSource[i].L1;
                    drNew["L2"] = listSource[i].L2;
                    drNew["L3"] = listSource[i].L3;
                    drNew["L4"] = listSource[i].L4;
                    drNew["L5"] = listSource[i].L5;
                    drNew["L6"] = listSource[i].L6;
                    // L7 reads L7Value, while the other L columns copy the plain properties.
                    drNew["L7"] = listSource[i].L7Value;
                    drNew["L8"] = listSource[i].L8;
                    dtTable.Rows.Add(drNew);
                }
                // The summary label sits in L1 here, unlike the FB1 and FB3 tables, which put it
                // in L3.
                DataRow drHJ = dtTable.NewRow();
                drHJ["XH"] = "";
                drHJ["CPMC"] = "";
                drHJ["HYNCPMC"] = "";
                drHJ["L1"] = "合计";
                drHJ["L2"] = "";
                drHJ["L3"] = "";
                drHJ["L4"] = "";
                drHJ["L5"] = "";
                // L6 and L8 are filled by two separate checks of the same count. For an empty grid
                // both become "0.00". L7 between them always gets the dash.
                if (listSource.Count > 0)
                {
                    drHJ["L6"] = listSource.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.L6) ? 0 : Convert.ToDouble(p.L6))).ToString("N2");
                }
                else
                {
                    drHJ["L6"] = "0.00"; 
                }
                    
                drHJ["L7"] = "——";
                if (listSource.Count > 0)
                {                    
                    // The sum uses the same empty-as-zero rule: L8 values "1200" and "34.5" give
                    // 1234.5, which N2 renders with the culture's group separator, for example
                    // "1,234.50".
                    drHJ["L8"] = listSource.Sum(p=>Convert.ToDouble(string.IsNullOrEmpty(p.L8)?0:Convert.ToDouble(p.L8))).ToString("N2");
                }
                else
                {
                    drHJ["L8"] = "0.00";                    
                }                
                dtTable.Rows.Add(drHJ);

                DataSet ds = new DataSet();
                ds.Tables.Add(dtTable);
                listEntities.Add(new CellEntity { CellValue = ds.Tables[0], CellDataType = DataType.System_Data_DataTable, ParameterName = "DS_VAT_NCP_FB4" });

                #endregion

                // The key and ReportName share one literal; a repeated call on the same dictionary
                // throws at this Add.
                listReport.Add("购进农产品用于生产经营且不构成货物实体核定农产品", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = listEntities, ReportName = "购进农产品用于生产经营且不构成货物实体核定农产品" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取Report的Rdlc文件
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // The resource name passed in is the full manifest name, as the reportPath
                // literals show. GetManifestResourceStream returns null when nothing matches, and
                // loading then fails with an exception that is rethrown to the Fill method.
                Assembly thisExe = Assembly.GetExecutingAssembly();
                Stream stream = thisExe.GetManifestResourceStream(reportName);

                //load rdlc
                XmlDocument xmldoc = new XmlDocument();
                // With a null resolver, external references such as DTDs are not fetched while the
                // definition is parsed.
                xmldoc.XmlResolver = null;
                xmldoc.Load(stream);

                // The XML is re-serialized from InnerXml and encoded as UTF-8, so the returned
                // MemoryStream is separate from the resource stream and starts at position 0.
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmldoc.InnerXml));
                return ms;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
