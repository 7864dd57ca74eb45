/*
 * Turns the on-screen data of attached table 3 into a print-preview entry. FillQT_FB3 copies four
 * header labels into named text cells. It then builds a typed DataTable row by row from the
 * mdgQTFB2 grid, filling only the columns whose code appears in the shared
 * dicReportData["listZSPMXX"] list, and adds everything to listReport under one fixed report name.
 * Finally it stores a rebuilt report definition for the same RDLC path in the shared dReportStream
 * dictionary via QT_AutoColumnWidth, which reads that same list, so the filled columns and the
 * sized columns follow the same codes.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.XFS.PrintWindow;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {

        #region QT_FB3 附表3:本期代收代缴税额计算表

        /// <summary>
        /// Returns the dictionary it was given, with one entry added. Calling it twice on one
        /// dictionary throws at the Add below, because Dictionary.Add rejects an existing key.
        /// dicReportData must already hold a List&lt;ZSPMXX&gt; under "listZSPMXX", or the lookup
        /// throws or yields null.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillQT_FB3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Collects the report parameters in the order they are added; the data-table cell
                // is appended after the four header cells.
                List<CellEntity> listCell = new List<CellEntity>();

                CellEntity cellQT_FB3_NSRSBH = new CellEntity();//纳税人识别码
                cellQT_FB3_NSRSBH.ParameterName = "NSRSBH";
                cellQT_FB3_NSRSBH.CellDataType = DataType.String;
                // NSRSBH and NSRMC go through ToString, so a null label Content fails here, while
                // SKSSQ and TBRQ below pass the raw Content object to the report.
                cellQT_FB3_NSRSBH.CellValue =lbQT_FB3_NSRSBH.Content.ToString();
                CellEntity cellQT_FB3_NSRMC = new CellEntity();//纳税人名称
                cellQT_FB3_NSRMC.ParameterName = "NSRMC";
                cellQT_FB3_NSRMC.CellDataType = DataType.String;
                cellQT_FB3_NSRMC.CellValue = lbQT_FB3_NSRMC.Content.ToString();
                CellEntity cellQT_FB3_SKSSQ = new CellEntity();//税款所属日期
                cellQT_FB3_SKSSQ.ParameterName = "SKSSQ";
                cellQT_FB3_SKSSQ.CellDataType = DataType.String;
                cellQT_FB3_SKSSQ.CellValue = lbQT_FB3_SKSSQ.Content;
                CellEntity cellQT_FB3_TBRQ = new CellEntity();//填表日期
                cellQT_FB3_TBRQ.ParameterName = "TBRQ";
                cellQT_FB3_TBRQ.CellDataType = DataType.String;
                cellQT_FB3_TBRQ.CellValue = lbQT_FB3_TBRQ.Content;

                listCell.Add(cellQT_FB3_NSRSBH);
                listCell.Add(cellQT_FB3_NSRMC);
                listCell.Add(cellQT_FB3_SKSSQ);
                listCell.Add(cellQT_FB3_TBRQ);
                // The same list drives QT_AutoColumnWidth, so which columns get values here and
                // which columns get widths there stay in step.
                List<ZSPMXX> listZSPMxx = dicReportData["listZSPMXX"] as List<ZSPMXX>;
                dsConsumption.OthersConsunptionDataTableB2DataTable dataSourceOthersB2 = new dsConsumption.OthersConsunptionDataTableB2DataTable();
                // One output row per grid row, in grid order; the row count comes from the grid,
                // not from the code list.
                for (int i = 0; i < mdgQTFB2.DataSource.Count; i++)
                {
                    DataRow dr = dataSourceOthersB2.NewRow();
                    dr["Program"] = mdgQTFB2.DataSource[i].Project;
                    // Each block fills one column only when its code is present in listZSPMxx;
                    // otherwise the column stays unset. An empty or null grid value is written as
                    // "0.00". For example, with only codes "101020300" and "0502", a row gets HZP
                    // and JYSS plus Program and HJ, and nothing else. A few property and column
                    // names differ (GRFQJQJ to GEFQJQJ, MZYCXKZ to MZXYCXKZ, GZSS5 to GZJS5,
                    // GDHFHFP to GTFFFP), and the block order matches the column offsets in
                    // QT_AutoColumnWidth.
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101020300")).Count() > 0)
                    {
                        dr["HZP"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].HZP) ? mdgQTFB2.DataSource[i].HZP : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("0502")).Count() > 0)
                    {
                        dr["JYSS"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].JYSS) ? mdgQTFB2.DataSource[i].JYSS : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101020499")).Count() > 0)
                    {
                        dr["GZSS10"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].GZSS10) ? mdgQTFB2.DataSource[i].GZSS10 : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101020500")).Count() > 0)
                    {
                        dr["BPYH"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].BPYH) ? mdgQTFB2.DataSource[i].BPYH : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101020799")).Count() > 0)
                    {
                        dr["QCLT"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].QCLT) ? mdgQTFB2.DataSource[i].QCLT : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101020801")).Count() > 0)
                    {
                        dr["MTC250YX"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].MTC250YX) ? mdgQTFB2.DataSource[i].MTC250YX : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101020802")).Count() > 0)
                    {
                        dr["MTC250YS"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].MTC250YS) ? mdgQTFB2.DataSource[i].MTC250YS : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101021100")).Count() > 0)
                    {
                        dr["GEFQJQJ"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].GRFQJQJ) ? mdgQTFB2.DataSource[i].GRFQJQJ : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101021200")).Count() > 0)
                    {
                        dr["GDSB"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].GDSB) ? mdgQTFB2.DataSource[i].GDSB : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101021300")).Count() > 0)
                    {
                        dr["YT"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].YT) ? mdgQTFB2.DataSource[i].YT : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101021400")).Count() > 0)
                    {
                        dr["MZXYCXKZ"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].MZYCXKZ) ? mdgQTFB2.DataSource[i].MZYCXKZ : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101021500")).Count() > 0)
                    {
                        dr["SMDB"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].SMDB) ? mdgQTFB2.DataSource[i].SMDB : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101020702")).Count() > 0)
                    {
                        dr["XJT"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].XJT) ? mdgQTFB2.DataSource[i].XJT : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101020703")).Count() > 0)
                    {
                        dr["NT"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].NT) ? mdgQTFB2.DataSource[i].NT : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("0505")).Count() > 0)
                    {
                        dr["XQSSJZBYS"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].XQSSJZBYS) ? mdgQTFB2.DataSource[i].XQSSJZBYS : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101020401")).Count() > 0)
                    {
                        dr["JYHBJSS"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].JYHBJSS) ? mdgQTFB2.DataSource[i].JYHBJSS : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("0503")).Count() > 0)
                    {
                        dr["GZJS5"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].GZSS5) ? mdgQTFB2.DataSource[i].GZSS5 : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("0302")).Count() > 0)
                    {
                        dr["GTFFFP"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].GDHFHFP) ? mdgQTFB2.DataSource[i].GDHFHFP : "0.00";
                    }
                    if (listZSPMxx.Where(p => p.ZSPMDM.Equals("101020701")).Count() > 0)
                    {
                        dr["ZWXLT"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].ZWXLT) ? mdgQTFB2.DataSource[i].ZWXLT : "0.00";
                    }

                    // HJ is written for every row regardless of the code list, with the same
                    // "0.00" default.
                    dr["HJ"] = !string.IsNullOrEmpty(mdgQTFB2.DataSource[i].HJ) ? mdgQTFB2.DataSource[i].HJ :"0.00";
                    dataSourceOthersB2.Rows.Add(dr);
                }
                // The whole table is passed as one data-table cell named
                // OthersConsunptionDataTableB2, next to the four header cells.
                listCell.Add(new CellEntity()
                {
                    CellValue = dataSourceOthersB2,
                    CellDataType = DataType.DataTable,
                    ParameterName = "OthersConsunptionDataTableB2"
                });

                // The display name is both the dictionary key and ReportName; the ReportPath
                // string is also the key used for dReportStream below.
                listReport.Add("其他应税消费品附表3:本期代收代缴税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQDKDJSKJSB.rdlc",
                    CellEntities = listCell,
                    ReportName = "其他应税消费品附表3:本期代收代缴税额计算表"
                });

                //如果此附表的流不存在，那么就重新生成一个
                if (!dReportStream.ContainsKey("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQDKDJSKJSB.rdlc"))
                {
                    // The width-adjusted definition is rebuilt on every call rather than cached,
                    // so a code list that changed since the last call is reflected; the branch
                    // only chooses between adding a new key and overwriting the old stream.
                    dReportStream.Add("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQDKDJSKJSB.rdlc", QT_AutoColumnWidth("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQDKDJSKJSB.rdlc"));
                }
                else
                {
                    dReportStream["Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQDKDJSKJSB.rdlc"] = QT_AutoColumnWidth("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQDKDJSKJSB.rdlc");
                }
                // The caller's dictionary object is returned, not a copy.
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
