/*
 * Builds the print data for the controlled foreign company information report from this control's
 * inputs, for print preview. BuildAnnualIncomeReports first caches the RDLC template in the shared
 * dReportStream dictionary through AddRdlcToMemoryStream. It then fills four typed tables: two
 * single-row header tables taken from text boxes and radio buttons, and two detail tables taken
 * from the shareholder and profit grids. It wraps them as data-source CellEntity items, together
 * with one string parameter, and adds a single entry to the caller's dictionary. GetRdlc reads an
 * embedded manifest resource as XML. The tab handler sets the submit button's visibility.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Xml;
using System.Xml.XPath;
using System.Text;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 打印预览、获取数据集、取RDLC
        /// <summary>
        /// Returns the same dictionary it was given, with one more entry. Because Dictionary.Add is
        /// used, calling this again on a dictionary that already holds this report's title throws
        /// ArgumentException. The period text comes from the taxPeriodStart and taxPeriodEnd
        /// fields.
        /// </summary>
        Dictionary<string, PrintPreviewEntity> BuildAnnualIncomeReports(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {

                #region
                string ReportPath1 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\rpSKWGQYXXBGB.rdlc";
                // Loads the template into dReportStream under ReportPath1 before any rows are
                // built, replacing any stream already cached for that path.
                this.AddRdlcToMemoryStream(ReportPath1);
                List<CellEntity> listCell1 = new List<CellEntity>();
                dsAnnualIncomeTax.SKWGQYXXBMX3DataTableDataTable dt3 = new dsAnnualIncomeTax.SKWGQYXXBMX3DataTableDataTable();
                dsAnnualIncomeTax.SKWGQYXXBMX4DataTableDataTable dt4 = new dsAnnualIncomeTax.SKWGQYXXBMX4DataTableDataTable();
                // Each header table gets exactly one row. dr3 holds company and control details,
                // and dr4 holds the remaining check marks and the settlement method.
                DataRow dr3 = dt3.NewRow();
                DataRow dr4 = dt4.NewRow();
                // Both dates use a year, month and day pattern with Chinese unit characters and
                // are joined by 至.
                dr3["rpSKSSQJ"] = taxPeriodStart.ToString("yyyy年MM月dd日")+"至"+taxPeriodEnd.ToString("yyyy年MM月dd日");
                dr3["rpBGRQYMC"] = SKWGQY_BGE_QYMC_ITEM.Text.Trim().ToString();
                dr3["rpBGRNSRSBH"] = SKWGQY_BGE_QYMC_NSRSBH_ITEM.Text.Trim().ToString();
                dr3["rpSKWGQYQYMC"] = ControlledCompanyNameBox.Text.Trim().ToString();
                dr3["rpSKWGQYNSRSBH"] = ControlledCompanyTaxIdBox.Text.Trim().ToString();
                dr3["rpSKWGQYZCDZ"] = ControlledRegisteredAddressBox.Text.Trim().ToString();
                dr3["rpSKWGQYFDDBR"] = SKQYXXX_FDDBR_ITEM.Text.Trim().ToString();
                // An empty establishment date is copied as it is. Any other text goes through
                // Convert.ToDateTime, which throws FormatException on unparseable input, and that
                // exception leaves this method.
                if (!string.IsNullOrEmpty(SKQYXXX_CLSJ_ITEM.Text))
                {
                    dr3["rpSKWGQYCLSJ"] = Convert.ToDateTime(this.SKQYXXX_CLSJ_ITEM.Text).ToString("yyyy年MM月dd日");
                }
                else
                {
                    dr3["rpSKWGQYCLSJ"] = this.SKQYXXX_CLSJ_ITEM.Text.Trim().ToString();
                }
                dr3["rpSKWGQYNSQZND"] = SKQYXXX_NSNDQ_ITEM.Text.Trim().ToString() + "至" + SKQYXXX_NSNDZ_ITEM.Text.Trim().ToString();
                dr3["rpSKWGQYZZBWHB"] = ControlledCurrencyComboBox.Text.Trim().ToString();
                dr3["rpSKWGQYZHRMBFLXY"] = ControlledRmbAmountBox.Text.Trim().ToString();
                dr3["rpZYYWFW"] = this.ControlledBusinessScopeBox.Text.Trim().ToString();
                // IsChecked is a nullable bool, so comparing with true treats null as unchecked.
                // Each radio is printed as a ticked or empty box character.
                if (HoldingRatioYesRadio.IsChecked == true)
                {
                    dr3["rpISCGBL"] = "☑";
                }
                else
                {
                    dr3["rpISCGBL"] = "□";
                }
                if (ControlledByResidentYesRadio.IsChecked == true)
                {
                    dr3["rpISSZKZ"] = "☑";
                }
                else
                {
                    dr3["rpISSZKZ"] = "□";
                }
                if (ReportFlagYesRadio.IsChecked == true)
                {
                    dr4["rpISFDSLGJ"] ="☑";
                }
                else
                {
                    dr4["rpISFDSLGJ"] ="□";
                }
                dr4["rpSZFS"] = this.ControlledSettlementMethodBox.Text.Trim().ToString();
                // The yes and no options each get their own column, so the printed form can show a
                // box for both answers.
                if (rb_NOT.IsChecked == true)
                {
                    dr4["rpNOTFDSLGJ"] = "☑";
                }
                else
                {
                    dr4["rpNOTFDSLGJ"] = "□";
                }
                if (RmbYesRadio.IsChecked == true)
                {
                    dr4["rpISGY500"] = "☑";
                }
                else
                {
                    dr4["rpISGY500"] = "□";
                }
                if (rb_NOTRMB.IsChecked == true)
                {
                    dr4["rpNOTGY500"] = "☑";
                }
                else
                {
                    dr4["rpNOTGY500"] = "□";
                }
                if (EquityTransferYesRadio.IsChecked == true)
                {
                    dr4["rpISJJJYHDSD"] = "☑";
                }
                else
                {
                    dr4["rpISJJJYHDSD"] = "□";
                }
                if (EquityTransferNoRadio.IsChecked == true)
                {
                    dr4["rpNOTJJJYHDSD"] = "☑";
                }
                else
                {
                    dr4["rpNOTJJJYHDSD"] = "□";
                }
                // The remark text is passed untrimmed as the string report parameter rpBZ rather
                // than as a table column.
                CellEntity cell = new CellEntity();
                cell.ParameterName = "rpBZ";
                cell.CellDataType = DataType.String;
                cell.CellValue = SKQYXXX_BZ_ITEM.Text;
                listCell1.Add(cell);
                // Rows are added to their tables only after every column has been set.
                dt3.Rows.Add(dr3);
                dt4.Rows.Add(dr4);
                dsAnnualIncomeTax.DTSKWGQYXXBGBMX1DataTableDataTable dt1 = new dsAnnualIncomeTax.DTSKWGQYXXBGBMX1DataTableDataTable();
                // foreach casts each DataSource element to the shareholder entity type. An element
                // of any other type throws InvalidCastException.
                foreach (M_CYSKWGQYDZGJMGDCGXXEntity item in shareholderGrid.DataSource)
                {
                    DataRow dr1 = dt1.NewRow();
                    dr1["GDMC"] = item.GDMC;
                    dr1["CGSL"] = item.CGSL;
                    dr1["CGBL"] = item.CGBL;
                    dr1["ZJCGSL"] = item.ZJCGSL;
                    dr1["ZJCGBL"] = item.ZJCGBL;
                    string kssj = null;
                    string jssj = null;
                    if (!string.IsNullOrEmpty(item.ZJKSSJ))
                    {
                        kssj = Convert.ToDateTime(item.ZJKSSJ).ToString("yyyy年MM月dd日");
                    }
                    if (!string.IsNullOrEmpty(item.ZJJSSJ))
                    {
                        jssj = Convert.ToDateTime(item.ZJJSSJ).ToString("yyyy年MM月dd日");
                    }
                    // The direct holding period is written only when both ends are present.
                    // Otherwise the column stays DBNull and prints blank.
                    if (!string.IsNullOrEmpty(kssj) && !string.IsNullOrEmpty(jssj))
                    {
                        dr1["ZJCGSJQZ"] = kssj + "至" + jssj;
                    }
                    dr1["JJCGSL"] = item.JJCGSL;
                    dr1["JJCGBL"] = item.JJCGBL;
                    // Both strings are reset so that direct holding dates cannot carry over into
                    // the indirect holding period when the indirect dates are empty.
                    kssj = null;
                    jssj = null;
                    if (!string.IsNullOrEmpty(item.JJKSSJ))
                    {
                        kssj = Convert.ToDateTime(item.JJKSSJ).ToString("yyyy年MM月dd日");
                    }
                    if (!string.IsNullOrEmpty(item.JJJSSJ))
                    {
                        jssj = Convert.ToDateTime(item.JJJSSJ).ToString("yyyy年MM月dd日");
                    }
                    if (!string.IsNullOrEmpty(kssj) && !string.IsNullOrEmpty(jssj))
                    {
                        dr1["JJCGSJQZ"] = kssj + "至" + jssj;
                    }
                    dt1.Rows.Add(dr1);
                }
                
                dsAnnualIncomeTax.DTSKWGQYXXBGBMX2DataTableDataTable dt2 = new dsAnnualIncomeTax.DTSKWGQYXXBGBMX2DataTableDataTable();
                // Each profit grid entity becomes one row holding two item and content pairs,
                // WZ1/WB1 and WZ2/WB2.
                foreach (M_SKWGLRFPEntity item in profitGrid.DataSource)
                {
                    DataRow dr2 = dt2.NewRow();
                    dr2["XM1"] = item.WZ1;
                    dr2["NR1"] = item.WB1;

                    dr2["XM2"] = item.WZ2;
                    dr2["NR2"] = item.WB2;
                    dt2.Rows.Add(dr2);
                }
                // Each table goes into its own DataSet. Tables[0] is then the table just added, so
                // each CellValue is the filled table itself.
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet ds4 = new DataSet();
                ds1.Tables.Add(dt1);
                ds2.Tables.Add(dt2);
                ds3.Tables.Add(dt3);
                ds4.Tables.Add(dt4);
                // The four tables are passed as data sources named DSMX1 to DSMX4, next to the
                // rpBZ string parameter already in listCell1.
                listCell1.Add(new CellEntity { CellDataType = DataType.DataSource, CellValue = ds1.Tables[0], ParameterName = "DSMX1" });
                listCell1.Add(new CellEntity { CellDataType = DataType.DataSource, CellValue = ds2.Tables[0], ParameterName = "DSMX2" });
                listCell1.Add(new CellEntity { CellDataType = DataType.DataSource, CellValue = ds3.Tables[0], ParameterName = "DSMX3" });
                listCell1.Add(new CellEntity { CellDataType = DataType.DataSource, CellValue = ds4.Tables[0], ParameterName = "DSMX4" });
                // The report title serves both as the dictionary key and as ReportName. The entry
                // points at the same path whose template was cached above.
                listReport.Add("受控外国企业信息报告表", new PrintPreviewEntity { ReportPath = ReportPath1, CellEntities = listCell1, ReportName = "受控外国企业信息报告表" });
                #endregion

                return listReport;
            }
            catch (Exception e)
            {

                throw e;
            }
        }
        /// <summary>
        /// Adds the template stream for ReportPath, or replaces it if the path is already cached,
        /// so the latest load from PrintCommon.GetRdlc always wins.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                if (!this.dReportStream.ContainsKey(ReportPath))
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

                // A bare throw rethrows the original exception unchanged to the caller.
                throw;
            }
        }
        /// <summary>
        /// Treats reportName as a manifest resource name in the executing assembly. If no such
        /// resource exists, the stream is null and doc.Load throws.
        /// </summary>
        MemoryStream GetRdlc(string reportName)
        {
            try
            {
                Assembly assem = Assembly.GetExecutingAssembly();
                Stream stream = assem.GetManifestResourceStream(reportName);
                XmlDocument doc = new XmlDocument();
                doc.Load(stream);
                // Returns a new stream positioned at the start that holds the document's XML
                // re-encoded as UTF-8 bytes.
                return new MemoryStream(Encoding.UTF8.GetBytes(doc.InnerXml));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// Runs when the tab selection changes. Either branch leaves btnSubmit visible.
        /// </summary>
        private void tcConsumptionTaxLiquor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                TabControl tab = sender as TabControl;
                if (tab == null) return;
                // Header is an object, so string.Equals(object, object) matches only when the
                // header equals the string A100000. If SelectedItem is not a TabItem, the
                // resulting NullReferenceException is swallowed by the empty catch.
                if (string.Equals((tab.SelectedItem as TabItem).Header, "A100000"))
                {
                    this.btnSubmit.Visibility = System.Windows.Visibility.Visible;

                }
                else
                {
                    this.btnSubmit.Visibility = System.Windows.Visibility.Visible;
                }
            }
            catch
            {
            }
        }
    }
}
