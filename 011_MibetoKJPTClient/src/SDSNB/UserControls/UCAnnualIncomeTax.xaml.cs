/*
 * Builds the print-preview data for five annual income tax schedules: A107040, A107041, A107042,
 * A107050 and A108000. Each method reads the rows behind one grid on this control, along with some
 * text boxes and radio buttons, and copies them into typed DataTables from dsAnnualIncomeTax. It
 * wraps each table in a CellEntity named after a report parameter, passes the matching RDLC path
 * to AddRdlcToMemoryStream, and adds a PrintPreviewEntity to the caller's dictionary under the
 * schedule code. The same dictionary is returned, so calls can be chained, but each schedule code
 * can be added only once. None of these methods reads SSQQ or SSQZ.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 打印相关 ***2016-10-31

        /// <summary>
        /// Copies every grid row from index 0 to the end into one table with HC, XM and JE, and
        /// registers it under the key "A107040". Dictionary.Add throws ArgumentException if that
        /// key is already in listReport.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107040(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The grid's own list is used as is, with no row skipped. If DataSource is null,
                // Count throws, and the catch below rethrows the exception.
                List<M_SB_2016SDSNBA107040Entity> lstA107040Datas = this.GridA107040.DataSource;

                dsAnnualIncomeTax.A107040DataTableDataTable dtA107040 = new dsAnnualIncomeTax.A107040DataTableDataTable();

                for (int i = 0; i < lstA107040Datas.Count; i++)
                {
                    DataRow row1 = dtA107040.NewRow();
                    row1["HC"] = lstA107040Datas[i].HC;
                    // Only the returned string is stored in the row; the entity's XM is never
                    // reassigned, so the grid text stays as it was.
                    row1["XM"] = this.ShrinkSpacesLevel2(lstA107040Datas[i].XM);
                    row1["JE"] = lstA107040Datas[i].JE;
                    dtA107040.Rows.Add(row1);
                }
                // A fresh DataSet holds the table, and Tables[0] below hands back that same
                // dtA107040 object as the report parameter value.
                DataSet dsA107040 = new DataSet();
                dsA107040.Tables.Add(dtA107040);

                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107040.Tables[0], ParameterName = "A107040DataTable" });

                // The report file is looked up beside the executable, under
                // PrintWindow\SDSNBRdlc\AnnualIncomeTax, using Windows backslash separators.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A107040.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                listReport.Add("A107040", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A107040" });

                return listReport;
            }
            catch (Exception ex)
            {
                // Every exception reaches the caller; throw ex restarts the stack trace in this
                // method.
                throw ex;
            }
        }

        /// <summary>
        /// Turns six radio buttons into checkbox glyphs and copies the grid rows between the first
        /// and last into a table labelled by indicator band. It then builds a one-row table of
        /// enterprise details that includes the NR value of grid row 25. Both tables are registered
        /// under "A107041".
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107041(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The checked glyph marks the selected radio button and the empty box marks the
                // other one in the printed form.
                string sel = "☑";
                string cel = "□";

                // IsChecked is a nullable bool, so only true gives the checked glyph; false and
                // null both give the empty box. The glyph is written into the control's own Tag
                // and stays there after printing.
                if (this.RadioDisasterReliefYes.IsChecked == true)
                    this.RadioDisasterReliefYes.Tag = sel;
                else
                    this.RadioDisasterReliefYes.Tag = cel;
                if (this.RadioDisasterReliefNo.IsChecked == true)
                    this.RadioDisasterReliefNo.Tag = sel;
                else
                    this.RadioDisasterReliefNo.Tag = cel;
                if (this.RadioPovertyReliefYes.IsChecked == true)
                    this.RadioPovertyReliefYes.Tag = sel;
                else
                    this.RadioPovertyReliefYes.Tag = cel;
                if (this.RadioPovertyReliefNo.IsChecked == true)
                    this.RadioPovertyReliefNo.Tag = sel;
                else
                    this.RadioPovertyReliefNo.Tag = cel;
                if (this.RadioDonationYes.IsChecked == true)
                    this.RadioDonationYes.Tag = sel;
                else
                    this.RadioDonationYes.Tag = cel;
                if (this.RadioDonationNo.IsChecked == true)
                    this.RadioDonationNo.Tag = sel;
                else
                    this.RadioDonationNo.Tag = cel;

                List<M_SB_SDSNBA107041Entity> lstA107041Datas = this.GridA107041.DataSource;

                dsAnnualIncomeTax.A107041DataTableDataTable dtA107041 = new dsAnnualIncomeTax.A107041DataTableDataTable();

                dsAnnualIncomeTax.A107041MXDataTableDataTable dtA107041MX = new dsAnnualIncomeTax.A107041MXDataTableDataTable();

                // Starts at 1 and stops before Count - 1, so the first and last grid rows are left
                // out. For example, with Count 27 the loop copies indices 1 through 25.
                for (int i = 1; i < lstA107041Datas.Count - 1; i++)
                {
                    // The spacing changes below are written straight into the grid entity. The
                    // original text is kept here and put back right after the row is filled, so
                    // only the printed copy is shortened.
                    string originalXM = lstA107041Datas[i].XM;
                    // Checks the longest space run first, and only one branch runs per row. Order
                    // matters: a 15-space run also contains 7 spaces, and replacing 7 with 4 would
                    // give 4+4+1 = 9 spaces instead of 10. A null XM throws here.
                    if (lstA107041Datas[i].XM.IndexOf("               ") >= 0)
                    {
                        lstA107041Datas[i].XM = lstA107041Datas[i].XM.Replace("               ", "          ");
                    }
                    else if (lstA107041Datas[i].XM.IndexOf("             ") >= 0)
                    {
                        lstA107041Datas[i].XM = lstA107041Datas[i].XM.Replace("             ", "       ");
                    }
                    else if (lstA107041Datas[i].XM.IndexOf("       ") >= 0)
                    {
                        lstA107041Datas[i].XM = lstA107041Datas[i].XM.Replace("       ", "    ");
                    }
                    DataRow row1 = dtA107041.NewRow();
                    row1["HC"] = lstA107041Datas[i].HC;
                    // Indices 1–5 are labelled income indicators, 6–10 personnel indicators and
                    // 11–24 R&D expense indicators. Any other index, such as 25, leaves ZB unset,
                    // so it stays DBNull.
                    if (1 <= i && i <= 5)
                    {
                        row1["ZB"] = "收入指标";
                    }
                    if (6 <= i && i <= 10)
                    {
                        row1["ZB"] = "人员指标";
                    }
                    if (11 <= i && i <= 24)
                    {
                        row1["ZB"] = "研究开发费用指标";
                    }

                    row1["XM"] = lstA107041Datas[i].XM;
                    lstA107041Datas[i].XM = originalXM;
                    row1["NR"] = lstA107041Datas[i].NR;
                    dtA107041.Rows.Add(row1);
                }
                // A single detail row carries the certificate number, start date and source text,
                // all trimmed, plus the six glyph tags.
                DataRow row2 = dtA107041MX.NewRow();
                row2["JBXX_1"] = this.EnterpriseCertificateNoBox.Text.Trim().ToString();
                row2["JBXX_2"] = this.EnterpriseCertificateStartDate.Text.Trim().ToString();
                row2["JBXX_3"] = this.EnterpriseSourceTextBox.Text.Trim().ToString();
                row2["JBXX_4"] = this.RadioDisasterReliefYes.Tag;
                row2["JBXX_5"] = this.RadioDisasterReliefNo.Tag;
                row2["JBXX_6"] = this.RadioPovertyReliefYes.Tag;
                row2["JBXX_7"] = this.RadioPovertyReliefNo.Tag;
                row2["JBXX_8"] = this.RadioDonationYes.Tag;
                row2["JBXX_9"] = this.RadioDonationNo.Tag;
                // Grid row 25 is read by fixed index, so the list needs at least 26 entries or an
                // ArgumentOutOfRangeException is thrown.
                row2["JBXX_10"] = lstA107041Datas[25].NR;
                dtA107041MX.Rows.Add(row2);

                // Each table goes into its own DataSet and is passed to the report separately,
                // under its own parameter name.
                DataSet dsA107041 = new DataSet();
                DataSet dsA107041MX = new DataSet();
                dsA107041.Tables.Add(dtA107041);
                dsA107041MX.Tables.Add(dtA107041MX);

                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107041.Tables[0], ParameterName = "A107041DataTable" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107041MX.Tables[0], ParameterName = "A107041MXDataTable" });
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A107041.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                listReport.Add("A107041", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A107041" });


                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds three tables for "A107042": MX1 from grid indices 1 to Count - 13, MX2 from index
        /// 26 to Count - 2, and MX3 as one row of enterprise details plus the NR value of row 36.
        /// For example, with Count 38, MX1 takes indices 1–25 and MX2 takes 26–36.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107042(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                List<M_SB_SDSNBA107042Entity> lstA107042Datas = this.GridA107042.DataSource;

                dsAnnualIncomeTax.A107042MX1DataTableDataTable dtA107042MX1 = new dsAnnualIncomeTax.A107042MX1DataTableDataTable();

                dsAnnualIncomeTax.A107042MX2DataTableDataTable dtA107042MX2 = new dsAnnualIncomeTax.A107042MX2DataTableDataTable();

                dsAnnualIncomeTax.A107042MX3DataTableDataTable dtA107042MX3 = new dsAnnualIncomeTax.A107042MX3DataTableDataTable();

                // The upper bound is Count - 12, so the last twelve grid rows are not part of MX1.
                for (int i = 1; i < lstA107042Datas.Count - 12; i++)
                {
                    string originalXM = lstA107042Datas[i].XM;
                    // A 16-space run becomes 8; otherwise any 7-space run becomes 4. The longer
                    // run is tested first for the same reason as in A107041, and the original text
                    // is restored after copying.
                    if (lstA107042Datas[i].XM.IndexOf("                ") >= 0)
                    {
                        lstA107042Datas[i].XM = lstA107042Datas[i].XM.Replace("                ", "        ");
                    }
                    else if (lstA107042Datas[i].XM.IndexOf("       ") >= 0)
                    {
                        lstA107042Datas[i].XM = lstA107042Datas[i].XM.Replace("       ", "    ");
                    }


                    DataRow row1 = dtA107042MX1.NewRow();
                    row1["HC"] = lstA107042Datas[i].HC;
                    // ZB starts as an empty string, and only the rows listed below get a label. HC
                    // is compared as an exact string, so "8" matches but "08" or " 8" would not.
                    row1["ZB"] = "";
                    if (lstA107042Datas[i].HC == "8".ToString())
                    {
                        // The side label is spread across single rows. Row 8 carries "personnel",
                        // rows 9, 20 and 29 carry "indicator", row 19 "income", and rows 26, 27
                        // and 28 carry the three parts of "R&D expense".
                        row1["ZB"] = "人员";
                    }
                    if (lstA107042Datas[i].HC == "9".ToString() ||
                        lstA107042Datas[i].HC == "20".ToString() ||
                        lstA107042Datas[i].HC == "29".ToString())
                    {
                        row1["ZB"] = "指标";
                    }
                    if (lstA107042Datas[i].HC == "19".ToString())
                    {
                        row1["ZB"] = "收入";
                    }
                    if (lstA107042Datas[i].HC == "26".ToString())
                    {
                        row1["ZB"] = "研究";
                    }
                    if (lstA107042Datas[i].HC == "27".ToString())
                    {
                        row1["ZB"] = "开发";
                    }
                    if (lstA107042Datas[i].HC == "28".ToString())
                    {
                        row1["ZB"] = "费用";
                    }
                    row1["XM"] = lstA107042Datas[i].XM;
                    lstA107042Datas[i].XM = originalXM;
                    row1["NR"] = lstA107042Datas[i].NR;
                    dtA107042MX1.Rows.Add(row1);
                }
                // This loop starts at fixed index 26, whatever bound the first loop used, and
                // stops before the last grid row.
                for (int i = 26; i < lstA107042Datas.Count - 1; i++)
                {
                    string originalXM = lstA107042Datas[i].XM;
                    if (lstA107042Datas[i].XM.IndexOf("                ") >= 0)
                    {
                        lstA107042Datas[i].XM = lstA107042Datas[i].XM.Replace("                ", "        ");
                    }
                    else if (lstA107042Datas[i].XM.IndexOf("       ") >= 0)
                    {
                        lstA107042Datas[i].XM = lstA107042Datas[i].XM.Replace("       ", "    ");
                    }

                    DataRow row1 = dtA107042MX2.NewRow();
                    row1["HC"] = lstA107042Datas[i].HC;
                    row1["ZB"] = "";
                    // Only HC 32, 36, 39 and 40 get a label here: personnel indicator, income
                    // indicator, R&D, and funding indicator. Every other row keeps the empty
                    // string.
                    if (lstA107042Datas[i].HC == "32".ToString())
                    {
                        row1["ZB"] = "人员指标";
                    }
                    if (lstA107042Datas[i].HC == "36".ToString())
                    {
                        row1["ZB"] = "收入指标";
                    }
                    if (lstA107042Datas[i].HC == "39".ToString())
                    {
                        row1["ZB"] = "研究开发";
                    }
                    if (lstA107042Datas[i].HC == "40".ToString())
                    {
                        row1["ZB"] = "经费指标";
                    }
                    row1["XM"] = lstA107042Datas[i].XM;
                    lstA107042Datas[i].XM = originalXM;
                    row1["NR"] = lstA107042Datas[i].NR;
                    dtA107042MX2.Rows.Add(row1);
                }
                DataRow row2 = dtA107042MX3.NewRow();
                // Both dates are stored trimmed, and text that is blank after trimming is stored
                // as an empty string.
                if (EffectiveDateText.Text.Trim() != null && EffectiveDateText.Text.Trim() != "")
                {
                    row2["QYJBXX_1"] = this.EffectiveDateText.Text.Trim().ToString();
                }
                else
                {
                    row2["QYJBXX_1"] = "";
                }
                if (EnterpriseCertificateDate.Text.Trim() != null && EnterpriseCertificateDate.Text.Trim() != "")
                {
                    row2["QYJBXX_2"] = this.EnterpriseCertificateDate.Text.Trim().ToString();
                }
                else
                {
                    row2["QYJBXX_2"] = "";
                }
                // The recognition and record numbers are stored trimmed and exactly as typed; no
                // format is checked.
                row2["QYJBXX_3"] = this.EnterpriseRecognitionNoBox.Text.Trim().ToString();
                row2["QYJBXX_4"] = this.ProductRecordNoBox.Text.Trim().ToString();
                row2["QYJBXX_5"] = this.SoftwareRecognitionNoBox.Text.Trim().ToString();
                row2["QYJBXX_6"] = this.IntegratedCircuitEnterpriseBox.Text.Trim().ToString();
                row2["QYJBXX_7"] = this.IntegratedCircuitRecognitionNoBox.Text.Trim().ToString();
                // The reduction amount is read from grid row 36 by fixed index, so the list must
                // hold at least 37 entries.
                row2["JMSJE"] = lstA107042Datas[36].NR;
                dtA107042MX3.Rows.Add(row2);

                DataSet dsA107042MX1 = new DataSet();
                DataSet dsA107042MX2 = new DataSet();
                DataSet dsA107042MX3 = new DataSet();
                dsA107042MX1.Tables.Add(dtA107042MX1);
                dsA107042MX2.Tables.Add(dtA107042MX2);
                dsA107042MX3.Tables.Add(dtA107042MX3);

                // The parameter names here must match the dataset names the RDLC file expects, or
                // the report will not receive these tables.
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107042MX1.Tables[0], ParameterName = "A107042MX1DataTable" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107042MX2.Tables[0], ParameterName = "A107042MX2DataTable" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107042MX3.Tables[0], ParameterName = "A107042MX3DataTable" });

                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A107042.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                listReport.Add("A107042", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A107042" });

                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies all grid rows except the last five into the main table. It then takes two summary
        /// values from rows 6 and 7 and three QYIND values from rows 8–10 into two one-row tables,
        /// and registers all three tables under "A107050".
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107050(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                List<M_SB_SDSNBA107050Entity> lstA107050Datas = this.GridA107050.DataSource;

                dsAnnualIncomeTax.A107050DataTableDataTable dtA107050 = new dsAnnualIncomeTax.A107050DataTableDataTable();

                dsAnnualIncomeTax.A107050HJDataTableDataTable dtA107050HJ = new dsAnnualIncomeTax.A107050HJDataTableDataTable();

                dsAnnualIncomeTax.A107050HJ2DataTableDataTable dtA107050HJ2 = new dsAnnualIncomeTax.A107050HJ2DataTableDataTable();

                // For example, with Count 11 the loop copies indices 0–5, and indices 6–10 are
                // read only by the summary tables below. With fewer than 11 rows, the fixed
                // indices below throw.
                for (int i = 0; i < lstA107050Datas.Count - 5; i++)
                {
                    DataRow row1 = dtA107050.NewRow();
                    row1["HC"] = lstA107050Datas[i].HC;
                    row1["XM"] = lstA107050Datas[i].XM;
                    row1["ND"] = lstA107050Datas[i].ND;
                    row1["BNDMQYNSE"] = lstA107050Datas[i].BNDMQYNSE;
                    row1["BNYYDMDZYSBTZE"] = lstA107050Datas[i].BNYYDMDZYSBTZE;
                    row1["BNKDMSE"] = lstA107050Datas[i].BNKDMSE;
                    row1["QWUND"] = lstA107050Datas[i].QWUND;
                    row1["QSIND"] = lstA107050Datas[i].QSIND;
                    row1["QSANND"] = lstA107050Datas[i].QSANND;
                    row1["QERND"] = lstA107050Datas[i].QERND;
                    row1["QYIND"] = lstA107050Datas[i].QYIND;
                    row1["XJ"] = lstA107050Datas[i].XJ;
                    row1["BNSJDMDGNDSE"] = lstA107050Datas[i].BNSJDMDGNDSE;
                    row1["KJZYHNDDMDSE"] = lstA107050Datas[i].KJZYHNDDMDSE;
                    dtA107050.Rows.Add(row1);
                }

                DataRow row2 = dtA107050HJ.NewRow();
                // Row 6 supplies only its BNSJDMDGNDSE column and row 7 only its KJZYHNDDMDSE
                // column, as the two totals.
                row2["SJDMHJ"] = lstA107050Datas[6].BNSJDMDGNDSE;
                row2["NDDMHJ"] = lstA107050Datas[7].KJZYHNDDMDSE;
                dtA107050HJ.Rows.Add(row2);

                DataRow row3 = dtA107050HJ2.NewRow();
                // Rows 8, 9 and 10 each contribute their QYIND column, stored as three separate
                // investment amounts.
                row3["HJBHTZE"] = lstA107050Datas[8].QYIND;
                row3["JSZYTZE"] = lstA107050Datas[9].QYIND;
                row3["AQSCTZE"] = lstA107050Datas[10].QYIND;
                dtA107050HJ2.Rows.Add(row3);


                DataSet dsA107050 = new DataSet();
                DataSet dsA107050HJ = new DataSet();
                DataSet dsA107050HJ2 = new DataSet();

                dsA107050.Tables.Add(dtA107050);
                dsA107050HJ.Tables.Add(dtA107050HJ);
                dsA107050HJ2.Tables.Add(dtA107050HJ2);

                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107050.Tables[0], ParameterName = "A107050DataTable" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107050HJ.Tables[0], ParameterName = "A107050HJDataTable" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107050HJ2.Tables[0], ParameterName = "A107050HJ2DataTable" });
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A107050.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                listReport.Add("A107050", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A107050" });

                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Prints the A108000 grid without rows marked DELETE, numbered from 1, and adds one extra
        /// totals row whose values come from the grid footer. Registers the table under "A108000".
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA108000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Rows marked for deletion stay in the grid's DataSource but are left out here.
                // The filtered list holds the same entity objects.
                List<M_SB_SDSNBA108000Entity> lstA108000Datas = this.GridA108000.DataSource.Where(q => (q.BES != BaseEntity.BaseEntityState.DELETE)).ToList<M_SB_SDSNBA108000Entity>();

                dsAnnualIncomeTax.A108000DataTableDataTable dtA108000 = new dsAnnualIncomeTax.A108000DataTableDataTable();

                // Runs Count + 1 times. The extra pass builds the totals row. With no remaining
                // rows, only the totals row is produced.
                for (int i = 0; i < lstA108000Datas.Count + 1; i++)
                {
                    DataRow row = dtA108000.NewRow();
                    if (i < lstA108000Datas.Count)
                    {
                        // HC is renumbered in sequence instead of being read from the entity. For
                        // example, three remaining rows get HC 1, 2 and 3.
                        row["HC"] = i + 1;
                        row["GJDQ"] = lstA108000Datas[i].GJDQ;
                        row["QWSQSD"] = lstA108000Datas[i].QWSQSD;
                        row["QWNSTZHSD"] = lstA108000Datas[i].QWNSTZHSD;
                        row["MBQWQYNDKS"] = lstA108000Datas[i].MBQWQYNDKS;
                        row["JWYNSSDE"] = lstA108000Datas[i].JWYNSSDE;
                        row["DJQLKS"] = lstA108000Datas[i].DJQLKS;
                        row["DJQLKSDJWYNSSDE"] = lstA108000Datas[i].DJQLKSDJWYNSSDE;
                        // The rate column is filled from SLValue, not from a property named SL.
                        row["SL"] = lstA108000Datas[i].SLValue;
                        row["QWSDYNSE"] = lstA108000Datas[i].QWSDYNSE;
                        row["QWSDKDMSE"] = lstA108000Datas[i].QWSDKDMSE;
                        row["QWSDDMXE"] = lstA108000Datas[i].QWSDDMXE;
                        row["BNKDMQWSDSE"] = lstA108000Datas[i].BNKDMQWSDSE;
                        row["WCGJWSDSDMXEDYE"] = lstA108000Datas[i].WCGJWSDSDMXEDYE;
                        row["BNKDMYQNDWDMJWSDSE"] = lstA108000Datas[i].BNKDMYQNDWDMJWSDSE;
                        row["ADY12D5DSJSLJSDDME"] = lstA108000Datas[i].ADY12D5DSJSLJSDDME;
                        row["A12D5JSDDME"] = lstA108000Datas[i].A12D5JSDDME;
                        row["A25JSDDME"] = lstA108000Datas[i].A25JSDDME;
                        row["XJ"] = lstA108000Datas[i].XJ;
                        row["JWSDDMSDSEDHJ"] = lstA108000Datas[i].JWSDDMSDSEDHJ;
                    }
                    else
                    {
                        // The totals row continues the numbering, so with three data rows it gets
                        // HC 4 and the label "合计" (total).
                        row["HC"] = i + 1;
                        row["GJDQ"] = "合计";
                        // The footer is read one column at a time, by keys "2" to "19" in the same
                        // order as the fields above. The totals therefore show what the grid
                        // footer shows, not a sum over the filtered list.
                        row["QWSQSD"] = this.GridA108000.GetFooterCellValue("2", "0", true).ToString();
                        row["QWNSTZHSD"] = this.GridA108000.GetFooterCellValue("3", "0", true).ToString();
                        row["MBQWQYNDKS"] = this.GridA108000.GetFooterCellValue("4", "0", true).ToString();
                        row["JWYNSSDE"] = this.GridA108000.GetFooterCellValue("5", "0", true).ToString();
                        row["DJQLKS"] = this.GridA108000.GetFooterCellValue("6", "0", true).ToString();
                        row["DJQLKSDJWYNSSDE"] = this.GridA108000.GetFooterCellValue("7", "0", true).ToString();
                        row["SL"] = this.GridA108000.GetFooterCellValue("8", "0", true).ToString();
                        row["QWSDYNSE"] = this.GridA108000.GetFooterCellValue("9", "0", true).ToString();
                        row["QWSDKDMSE"] = this.GridA108000.GetFooterCellValue("10", "0", true).ToString();
                        row["QWSDDMXE"] = this.GridA108000.GetFooterCellValue("11", "0", true).ToString();
                        row["BNKDMQWSDSE"] = this.GridA108000.GetFooterCellValue("12", "0", true).ToString();
                        row["WCGJWSDSDMXEDYE"] = this.GridA108000.GetFooterCellValue("13", "0", true).ToString();
                        row["BNKDMYQNDWDMJWSDSE"] = this.GridA108000.GetFooterCellValue("14", "0", true).ToString();
                        row["ADY12D5DSJSLJSDDME"] = this.GridA108000.GetFooterCellValue("15", "0", true).ToString();
                        row["A12D5JSDDME"] = this.GridA108000.GetFooterCellValue("16", "0", true).ToString();
                        row["A25JSDDME"] = this.GridA108000.GetFooterCellValue("17", "0", true).ToString();
                        row["XJ"] = this.GridA108000.GetFooterCellValue("18", "0", true).ToString();
                        row["JWSDDMSDSEDHJ"] = this.GridA108000.GetFooterCellValue("19", "0", true).ToString();
                    }
                    dtA108000.Rows.Add(row);
                }

                // As in the other methods, the table is placed in a DataSet and passed to the
                // report as Tables[0].
                DataSet dsA108000 = new DataSet();

                dsA108000.Tables.Add(dtA108000);

                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA108000.Tables[0], ParameterName = "A108000DataTable" });

                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A108000.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // Like the other schedules, the key here is the schedule code. Dictionary.Add
                // throws ArgumentException if "A108000" is already present.
                listReport.Add("A108000", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A108000" });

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
