/*
 * Builds the print-preview entries for the three product-oil schedules of the consumption report.
 * Each Fill method reads the header labels and one grid into a list of CellEntity values: strings,
 * plus one DataTable for the table body. It then registers an RDLC template path with
 * AddRdlcToMemoryStream and adds a PrintPreviewEntity, keyed by the report title, to the caller's
 * dictionary, which it returns. Schedules 2 and 3 also read the tax-item list stored in
 * dicReportData under "listZSPMXX". They then replace the template kept in dReportStream with a
 * copy from CPY_AutoColumnWidth whose item columns fit the number of items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using static Mibeto.KJPT.Client.XFS.PrintWindow.dsConsumption;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        #region CPY_FB1 表
        /// <summary>
        /// Adds schedule 1 to listReport and returns that same dictionary. The grid's last row is
        /// read as the totals row: it is left out of the table and its HJ becomes the separate
        /// rpBQZYKCHJ parameter. Because the title is added with Dictionary.Add, calling this twice
        /// on one dictionary throws ArgumentException.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillCPY_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCells = new List<CellEntity>();
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "rpNSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                // Content.ToString() throws NullReferenceException when the label has no content,
                // so the header labels must be filled before this runs.
                cellNSRSBH.CellValue = lbProductOil_FB1_NSRSBH.Content.ToString();

                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "rpNSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbProductOil_FB1_NSRMC.Content.ToString();

                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "rpSKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = lbProductOil_FB1_SKSSQ.Content.ToString();

                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "rpTBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbProductOil_FB1_TBRQ.Content.ToString();

                listCells.Add(cellNSRSBH);
                listCells.Add(cellNSRMC);
                listCells.Add(cellSKSSQ);
                listCells.Add(cellTBRQ);

                // Typed table from the report data set; its column names XM, QY, CY, SNY, RHY, RLY
                // and HJ are the ones written below.
                XFS_CPY_2015_FB1DataTable dt = new XFS_CPY_2015_FB1DataTable();
                //添加F1表格内的子表格
                if (mdgProductOilFB1.DataSource.Count > 0)
                {
                    // Stops one short of Count so the totals row is not copied into the table. For
                    // example, with 5 grid rows, rows 0 to 3 become table rows and row 4 supplies
                    // only the total. A grid with a single row gives an empty table.
                    for (int i = 0; i < mdgProductOilFB1.DataSource.Count - 1; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = mdgProductOilFB1.DataSource[i].Project;
                        dr["QY"] = mdgProductOilFB1.DataSource[i].QY;
                        dr["CY"] = mdgProductOilFB1.DataSource[i].CY;
                        dr["SNY"] = mdgProductOilFB1.DataSource[i].SNY;
                        dr["RHY"] = mdgProductOilFB1.DataSource[i].RHY;
                        dr["RLY"] = mdgProductOilFB1.DataSource[i].RLY;
                        dr["HJ"] = mdgProductOilFB1.DataSource[i].HJ;
                        dt.Rows.Add(dr);
                    }
                }

                //本期准予扣除税额总计（数额）
                CellEntity cellBQZYKCHJ = new CellEntity();
                cellBQZYKCHJ.ParameterName = "rpBQZYKCHJ";
                cellBQZYKCHJ.CellDataType = DataType.String;
                // Reads HJ of the last grid row as the total. With an empty grid the value is left
                // unset.
                if (mdgProductOilFB1.DataSource.Count > 0)
                {
                    cellBQZYKCHJ.CellValue = mdgProductOilFB1.DataSource[mdgProductOilFB1.DataSource.Count - 1].HJ;
                }

                // The table travels in the same list as the string parameters, told apart from
                // them by DataType.Datatable.
                listCells.Add(new CellEntity { CellValue = dt, CellDataType = DataType.Datatable, ParameterName = "XFS_CPY_2015_FB1" });
                listCells.Add(cellBQZYKCHJ);
                // The template path is built from the application's base directory, so the
                // PrintWindow\XFS_CPY folder must sit beside the executable.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_CPY\\PR_CPY_B1.rdlc";
                AddRdlcToMemoryStream(reportPath);
                // The title is both the dictionary key and ReportName, so the two always match for
                // this entry.
                listReport.Add("成品油附表一：本期准予扣除税额计算表", new PrintPreviewEntity()
                     {
                         ReportPath = reportPath,
                         CellEntities = listCells,
                         ReportName = "成品油附表一：本期准予扣除税额计算表"
                     });
                // The dictionary returned is the one passed in, now with one more entry, so the
                // Fill methods can be applied one after another.
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
        #region CPY_FB2 表
        /// <summary>
        /// Adds schedule 2, which has one middle column per tax item in listZSPMXX. Each item gets
        /// a name parameter ZSPMMCn and a rate parameter ZSPMSLn, and each grid row fills ZSPM1 to
        /// ZSPMn. After the entry is added, the template held for this path in dReportStream is
        /// replaced by a copy resized for the item count.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillCPY_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The as cast gives null when the stored value is not a List<ZSPMXX>, and the
                // first use of listZSPM.Count then throws. Callers must store the list under this
                // key before printing.
                List<ZSPMXX> listZSPM = dicReportData["listZSPMXX"] as List<ZSPMXX>;
                List<CellEntity> listCells = new List<CellEntity>();
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                // Unlike schedule 1, these parameter names carry no rp prefix; they must match the
                // names in this template.
                cellNSRSBH.CellValue = lbProductOil_FB2_NSRSBH.Content.ToString();

                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbProductOil_FB2_NSRMC.Content.ToString();

                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = lbProductOil_FB2_SKSSQ.Content.ToString();

                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbProductOil_FB2_TBRQ.Content.ToString();

                listCells.Add(cellNSRSBH);
                listCells.Add(cellNSRMC);
                listCells.Add(cellSKSSQ);
                listCells.Add(cellTBRQ);

                for (int i = 0; i < listZSPM.Count; i++)
                {
                    ZSPMXX z = listZSPM[i];
                    CellEntity cellZSPMMC = new CellEntity();
                    // Numbering starts at 1, so the third item fills ZSPMMC3 and ZSPMSL3.
                    cellZSPMMC.ParameterName = "ZSPMMC" + (i + 1).ToString();
                    cellZSPMMC.CellDataType = DataType.String;
                    cellZSPMMC.CellValue = z.ZSPMMC;
                    listCells.Add(cellZSPMMC);

                    CellEntity cellZSPMSL = new CellEntity();
                    cellZSPMSL.ParameterName = "ZSPMSL" + (i + 1).ToString();
                    cellZSPMSL.CellDataType = DataType.String;
                    if (!string.IsNullOrEmpty(z.DESL) && Convert.ToDouble(z.DESL) != 0)
                    {
                        // N2 formats with the current culture, including group separators; under
                        // en-US a rate of 1234.5 would show as "1,234.50".
                        cellZSPMSL.CellValue = Convert.ToDouble(z.DESL).ToString("N2");
                    }
                    else
                    {
                        cellZSPMSL.CellValue = Convert.ToDouble(z.BLSL).ToString("N2");
                    }
                    listCells.Add(cellZSPMSL);
                }

                // The same table type serves schedules 2 and 3, holding XM, ZSPM1 to ZSPM20 and
                // HJ.
                XFS_CPY_2015_FB2_FB3DataTable dt = new XFS_CPY_2015_FB2_FB3DataTable();
                if (mdgProductOilFB2.DataSource.Count > 0)
                {
                    foreach (ProductOilFB2Entity p in mdgProductOilFB2.DataSource)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = p.Project;

                        // Only the first listZSPM.Count item columns are written, and empty values
                        // become "0.00". With 3 items, ZSPM1 to ZSPM3 get values and ZSPM4 to
                        // ZSPM20 stay DBNull. Items past the twentieth have no column here,
                        // although their name and rate parameters were still added above.
                        if (listZSPM.Count >= 1)
                        {
                            dr["ZSPM1"] = !string.IsNullOrEmpty(p.ZSPM1) ? p.ZSPM1 : "0.00";
                        }
                        if (listZSPM.Count >= 2)
                        {
                            dr["ZSPM2"] = !string.IsNullOrEmpty(p.ZSPM2) ? p.ZSPM2 : "0.00";
                        }
                        if (listZSPM.Count >= 3)
                        {
                            dr["ZSPM3"] = !string.IsNullOrEmpty(p.ZSPM3) ? p.ZSPM3 : "0.00";
                        }
                        if (listZSPM.Count >= 4)
                        {
                            dr["ZSPM4"] = !string.IsNullOrEmpty(p.ZSPM4) ? p.ZSPM4 : "0.00";
                        }
                        if (listZSPM.Count >= 5)
                        {
                            dr["ZSPM5"] = !string.IsNullOrEmpty(p.ZSPM5) ? p.ZSPM5 : "0.00";
                        }
                        if (listZSPM.Count >= 6)
                        {
                            dr["ZSPM6"] = !string.IsNullOrEmpty(p.ZSPM6) ? p.ZSPM6 : "0.00";
                        }
                        if (listZSPM.Count >= 7)
                        {
                            dr["ZSPM7"] = !string.IsNullOrEmpty(p.ZSPM7) ? p.ZSPM7 : "0.00";
                        }
                        if (listZSPM.Count >= 8)
                        {
                            dr["ZSPM8"] = !string.IsNullOrEmpty(p.ZSPM8) ? p.ZSPM8 : "0.00";
                        }
                        if (listZSPM.Count >= 9)
                        {
                            dr["ZSPM9"] = !string.IsNullOrEmpty(p.ZSPM9) ? p.ZSPM9 : "0.00";
                        }
                        if (listZSPM.Count >= 10)
                        {
                            dr["ZSPM10"] = !string.IsNullOrEmpty(p.ZSPM10) ? p.ZSPM10 : "0.00";
                        }
                        if (listZSPM.Count >= 11)
                        {
                            dr["ZSPM11"] = !string.IsNullOrEmpty(p.ZSPM11) ? p.ZSPM11 : "0.00";
                        }
                        if (listZSPM.Count >= 12)
                        {
                            dr["ZSPM12"] = !string.IsNullOrEmpty(p.ZSPM12) ? p.ZSPM12 : "0.00";
                        }
                        if (listZSPM.Count >= 13)
                        {
                            dr["ZSPM13"] = !string.IsNullOrEmpty(p.ZSPM13) ? p.ZSPM13 : "0.00";
                        }
                        if (listZSPM.Count >= 14)
                        {
                            dr["ZSPM14"] = !string.IsNullOrEmpty(p.ZSPM14) ? p.ZSPM14 : "0.00";
                        }
                        if (listZSPM.Count >= 15)
                        {
                            dr["ZSPM15"] = !string.IsNullOrEmpty(p.ZSPM15) ? p.ZSPM15 : "0.00";
                        }
                        if (listZSPM.Count >= 16)
                        {
                            dr["ZSPM16"] = !string.IsNullOrEmpty(p.ZSPM16) ? p.ZSPM16 : "0.00";
                        }
                        if (listZSPM.Count >= 17)
                        {
                            dr["ZSPM17"] = !string.IsNullOrEmpty(p.ZSPM17) ? p.ZSPM17 : "0.00";
                        }
                        if (listZSPM.Count >= 18)
                        {
                            dr["ZSPM18"] = !string.IsNullOrEmpty(p.ZSPM18) ? p.ZSPM18 : "0.00";
                        }
                        if (listZSPM.Count >= 19)
                        {
                            dr["ZSPM19"] = !string.IsNullOrEmpty(p.ZSPM19) ? p.ZSPM19 : "0.00";
                        }
                        if (listZSPM.Count >= 20)
                        {
                            dr["ZSPM20"] = !string.IsNullOrEmpty(p.ZSPM20) ? p.ZSPM20 : "0.00";
                        }

                        // HJ is written for every row whatever the item count, using the same
                        // "0.00" default.
                        dr["HJ"] = !string.IsNullOrEmpty(p.HJ) ? p.HJ : "0.00";
                        dt.Rows.Add(dr);
                    }
                }

                // The table is passed under the name XFS_FB2; schedule 3 uses XFS_FB3 for the same
                // table type.
                listCells.Add(new CellEntity { CellValue = dt, CellDataType = DataType.Datatable, ParameterName = "XFS_FB2" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_CPY\\PR_CPY_B2.rdlc";
                AddRdlcToMemoryStream(reportPath);

                listReport.Add("成品油附表二：本期减（免）税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = listCells,
                    ReportName = "成品油附表二：本期减（免）税额计算表"
                });

                // Runs after AddRdlcToMemoryStream, so CPY_AutoColumnWidth uses the copy held in
                // dReportStream when there is one and the file on disk otherwise. The resized
                // result then takes that slot. The entry is already in listReport at this point,
                // so an exception here leaves it there.
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, CPY_AutoColumnWidth(listZSPM.Count, reportPath));
                }
                else
                {
                    // Resizing keeps the sum of the middle widths whenever the count is above 0.
                    // Starting again from an already resized copy therefore still gives equal
                    // shares: a copy at 4 columns of 7.5cm, re-run for 6, gives 5cm each.
                    dReportStream[reportPath] = CPY_AutoColumnWidth(listZSPM.Count, reportPath);
                }

                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
        #region CPY_FB3 表
        /// <summary>
        /// Builds schedule 3 with the same parameter and column layout as schedule 2. Its rows are
        /// taken from mdgProductOilFB3.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillCPY_FB3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCells = new List<CellEntity>();
                // Same "listZSPMXX" list as schedule 2, so both schedules show the same items in
                // the same order.
                List<ZSPMXX> listZSPM = dicReportData["listZSPMXX"] as List<ZSPMXX>;
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = lbProductOil_FB3_NSRSBH.Content.ToString();

                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbProductOil_FB3_NSRMC.Content.ToString();

                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = lbProductOil_FB3_SKSSQ.Content.ToString();

                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbProductOil_FB3_TBRQ.Content.ToString();

                listCells.Add(cellNSRSBH);
                listCells.Add(cellNSRMC);
                listCells.Add(cellSKSSQ);
                listCells.Add(cellTBRQ);

                for (int i = 0; i < listZSPM.Count; i++)
                {
                    ZSPMXX z = listZSPM[i];
                    CellEntity cellZSPMMC = new CellEntity();
                    cellZSPMMC.ParameterName = "ZSPMMC" + (i + 1).ToString();
                    cellZSPMMC.CellDataType = DataType.String;
                    cellZSPMMC.CellValue = z.ZSPMMC;
                    listCells.Add(cellZSPMMC);

                    CellEntity cellZSPMSL = new CellEntity();
                    cellZSPMSL.ParameterName = "ZSPMSL" + (i + 1).ToString();
                    cellZSPMSL.CellDataType = DataType.String;
                    // Same choice between DESL and BLSL as in schedule 2, but the raw text is
                    // passed without N2 formatting. DESL "2.5" shows as "2.5", and a null BLSL
                    // passes null rather than "0.00".
                    if (!string.IsNullOrEmpty(z.DESL) && Convert.ToDouble(z.DESL) != 0)
                    {
                        cellZSPMSL.CellValue = z.DESL;
                    }
                    else
                    {
                        cellZSPMSL.CellValue = z.BLSL;
                    }
                    listCells.Add(cellZSPMSL);
                }

                XFS_CPY_2015_FB2_FB3DataTable dt = new XFS_CPY_2015_FB2_FB3DataTable();
                // Rows come from the schedule 3 grid.
                if (mdgProductOilFB3.DataSource.Count > 0)
                {
                    foreach (ProductOilFB3Entity p in mdgProductOilFB3.DataSource)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = p.Project;

                        // Same rule as schedule 2: only the first listZSPM.Count item columns are
                        // written, and the rest stay DBNull.
                        if (listZSPM.Count >= 1)
                        {
                            dr["ZSPM1"] = !string.IsNullOrEmpty(p.ZSPM1) ? p.ZSPM1 : "0.00";
                        }
                        if (listZSPM.Count >= 2)
                        {
                            dr["ZSPM2"] = !string.IsNullOrEmpty(p.ZSPM2) ? p.ZSPM2 : "0.00";
                        }
                        if (listZSPM.Count >= 3)
                        {
                            dr["ZSPM3"] = !string.IsNullOrEmpty(p.ZSPM3) ? p.ZSPM3 : "0.00";
                        }
                        if (listZSPM.Count >= 4)
                        {
                            dr["ZSPM4"] = !string.IsNullOrEmpty(p.ZSPM4) ? p.ZSPM4 : "0.00";
                        }
                        if (listZSPM.Count >= 5)
                        {
                            dr["ZSPM5"] = !string.IsNullOrEmpty(p.ZSPM5) ? p.ZSPM5 : "0.00";
                        }
                        if (listZSPM.Count >= 6)
                        {
                            dr["ZSPM6"] = !string.IsNullOrEmpty(p.ZSPM6) ? p.ZSPM6 : "0.00";
                        }
                        if (listZSPM.Count >= 7)
                        {
                            dr["ZSPM7"] = !string.IsNullOrEmpty(p.ZSPM7) ? p.ZSPM7 : "0.00";
                        }
                        if (listZSPM.Count >= 8)
                        {
                            dr["ZSPM8"] = !string.IsNullOrEmpty(p.ZSPM8) ? p.ZSPM8 : "0.00";
                        }
                        if (listZSPM.Count >= 9)
                        {
                            dr["ZSPM9"] = !string.IsNullOrEmpty(p.ZSPM9) ? p.ZSPM9 : "0.00";
                        }
                        if (listZSPM.Count >= 10)
                        {
                            dr["ZSPM10"] = !string.IsNullOrEmpty(p.ZSPM10) ? p.ZSPM10 : "0.00";
                        }
                        if (listZSPM.Count >= 11)
                        {
                            dr["ZSPM11"] = !string.IsNullOrEmpty(p.ZSPM11) ? p.ZSPM11 : "0.00";
                        }
                        if (listZSPM.Count >= 12)
                        {
                            dr["ZSPM12"] = !string.IsNullOrEmpty(p.ZSPM12) ? p.ZSPM12 : "0.00";
                        }
                        if (listZSPM.Count >= 13)
                        {
                            dr["ZSPM13"] = !string.IsNullOrEmpty(p.ZSPM13) ? p.ZSPM13 : "0.00";
                        }
                        if (listZSPM.Count >= 14)
                        {
                            dr["ZSPM14"] = !string.IsNullOrEmpty(p.ZSPM14) ? p.ZSPM14 : "0.00";
                        }
                        if (listZSPM.Count >= 15)
                        {
                            dr["ZSPM15"] = !string.IsNullOrEmpty(p.ZSPM15) ? p.ZSPM15 : "0.00";
                        }
                        if (listZSPM.Count >= 16)
                        {
                            dr["ZSPM16"] = !string.IsNullOrEmpty(p.ZSPM16) ? p.ZSPM16 : "0.00";
                        }
                        if (listZSPM.Count >= 17)
                        {
                            dr["ZSPM17"] = !string.IsNullOrEmpty(p.ZSPM17) ? p.ZSPM17 : "0.00";
                        }
                        if (listZSPM.Count >= 18)
                        {
                            dr["ZSPM18"] = !string.IsNullOrEmpty(p.ZSPM18) ? p.ZSPM18 : "0.00";
                        }
                        if (listZSPM.Count >= 19)
                        {
                            dr["ZSPM19"] = !string.IsNullOrEmpty(p.ZSPM19) ? p.ZSPM19 : "0.00";
                        }
                        if (listZSPM.Count >= 20)
                        {
                            dr["ZSPM20"] = !string.IsNullOrEmpty(p.ZSPM20) ? p.ZSPM20 : "0.00";
                        }

                        dr["HJ"] = !string.IsNullOrEmpty(p.HJ) ? p.HJ : "0.00";
                        dt.Rows.Add(dr);
                    }
                }

                // Named XFS_FB3 so it is kept apart from schedule 2's XFS_FB2 table.
                listCells.Add(new CellEntity { CellValue = dt, CellDataType = DataType.Datatable, ParameterName = "XFS_FB3" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_CPY\\PR_CPY_B3.rdlc";
                AddRdlcToMemoryStream(reportPath);

                listReport.Add("成品油附表三：代收代缴税款报告表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = listCells,
                    ReportName = "成品油附表三：代收代缴税款报告表"
                });
                // Same replacement of the stored template as in schedule 2, done after the entry
                // has been added to listReport.
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, CPY_AutoColumnWidth(listZSPM.Count, reportPath));
                }
                else
                {
                    dReportStream[reportPath] = CPY_AutoColumnWidth(listZSPM.Count, reportPath);
                }
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region  公用方法
        /// <summary>
        /// 成品油报表列宽度自动调整
        /// </summary>
        /// <param name="showColumns">显示有数据的列数</param>
        /// <param name="reportName">报表模板路径</param>
        private MemoryStream CPY_AutoColumnWidth(double showColumns, string reportName)
        {
            //读取报表模板
            try
            {
                // The copy in dReportStream is used first, so changes already made to it are the
                // starting point. Only when it is absent is the .rdlc file read, with
                // FileShare.ReadWrite so the file can be opened while another handle has it open
                // for writing.
                XmlDocument document = new XmlDocument();
                if (dReportStream.ContainsKey(reportName))
                {
                    document.Load(dReportStream[reportName]);
                }
                else
                {
                    using (Stream stream = new FileStream(reportName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        document.Load(stream);
                    }
                }

                //列头
                XmlNode tableColumn = (document.ChildNodes[1] as XmlElement).ChildNodes[0]
                                                                            .ChildNodes[0]
                                                                            .ChildNodes[0]
                                                                            .ChildNodes[0]
                                                                            .ChildNodes[0];
                //将所有列宽度加起来
                double totalWidth = 0;
                // The column node is reached by a fixed path: the document's second child, then
                // five levels of first children. A template with another layout yields a different
                // node, or a null node that throws. The sum covers indexes 1 to Count-2 only, so
                // the first and last columns keep their widths. Widths are text such as "1.5cm";
                // "cm" is stripped and the number is parsed with the current culture.
                for (int i = 1; i < tableColumn.ChildNodes.Count - 1; i++)
                {
                    totalWidth = totalWidth + Convert.ToDouble(tableColumn.ChildNodes[i].ChildNodes[0].InnerText.Replace("cm", "").Trim());
                }

                //根据显示的列数，将列宽度平均分配
                for (int i = 1; i < showColumns + 1; i++)
                {
                    // Gives each of the first showColumns middle columns an equal share of the
                    // total. Example: 20 middle columns of 1.5cm sum to 30, and showColumns 4 sets
                    // columns 1 to 4 to 7.5cm. showColumns must not exceed the number of middle
                    // columns, or ChildNodes[i] is null and this line throws.
                    tableColumn.ChildNodes[i].ChildNodes[0].InnerText = (totalWidth / showColumns).ToString() + "cm";
                }
                // Sets the remaining middle columns to 0cm (columns 5 to 20 in the example), so
                // the table's total width stays the same. When showColumns is 0 neither loop runs
                // and the widths come back unchanged.
                for (int i = (int)showColumns + 1; showColumns > 0 && i < tableColumn.ChildNodes.Count - 1; i++)
                {
                    tableColumn.ChildNodes[i].ChildNodes[0].InnerText = "0cm";
                }

                // Builds a new MemoryStream at position 0 from the edited XML text, separate from
                // the stream the document was loaded from.
                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(document.InnerXml));
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion
    }
}
