/*
 * Builds print-preview entries for two supplementary schedules of the consumption tax return from
 * this window's header labels and grids. Each Fill method collects header cells for the taxpayer
 * ID, name, tax period and fill date, copies the grid rows into a typed DataTable, and passes that
 * table as an Object cell. It then adds a PrintPreviewEntity, keyed by the report title, to the
 * caller's dictionary and returns that same dictionary. FillQT_FB1 also reads listZSPMXX from
 * dicReportData to decide which item columns to fill, and it refreshes the dReportStream entry for
 * its report path through QT_AutoColumnWidth. Both methods add with Dictionary.Add, so running
 * either twice on one dictionary throws, and any exception reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientBLL.ReportBLL;
using Mibeto.KJPT.Common;
using Microsoft.Reporting.WinForms;
using Microsoft.Practices.Prism.Regions;
using System.Data;
using System.Windows.Controls.Primitives;
using AboutAnyCode;
using Mibeto.KJPT.Client.ReportBLL;
using Mibeto.KJPT.Client.HelperClass;
using Mibeto.KJPT.Client.Base;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Common.Utils;
using System.IO.Compression;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Services;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// 新消费税附表填写
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        /// <summary>
        /// 其他附表1
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillQT_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Declared before the try, so the cell list lives for the whole method; a new list is
            // built on every call.
            List<CellEntity> listCell = new List<CellEntity>();
            try
            {
                #region 表头
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                // ToString on the label's Content throws if Content is null; the period and date
                // cells below store Content as an object without converting it.
                cellNSRSBH.CellValue = this.lbQT_FB1_NSRSBH.Content.ToString();
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = this.lbQT_FB1_NSRMC.Content.ToString();
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = this.lbQT_FB1_SKSSQ.Content;
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = this.lbQT_FB1_TBRQ.Content;

                listCell.Add(cellNSRSBH);
                listCell.Add(cellNSRMC);
                listCell.Add(cellSKSSQ);
                listCell.Add(cellTBRQ);
                #endregion
                // The indexer throws if dicReportData has no "listZSPMXX" key. If the value is not
                // a List<ZSPMXX>, the as-cast yields null and the first Where call below throws.
                List<ZSPMXX> listZSPMXX = dicReportData["listZSPMXX"] as List<ZSPMXX>;
                OthersConsunptionDataTableB1DataTable ocb1dt = new OthersConsunptionDataTableB1DataTable();
                // The table gets one row per grid row, in the grid's order.
                for (int i = 0; i < this.mdgQTFB1.DataSource.Count; i++)
                {
                    DataRow dr = ocb1dt.NewRow();
                    // The switch splits two long captions into pieces, one per row. Rows 0–3 carry
                    // the entrusted-processing caption and rows 4–8 the purchased-goods caption,
                    // so the stacked XM cells read as one vertical label. Rows after index 8 keep
                    // XM unset.
                    switch (i)
                    {
                        case 0:
                            dr["XM"] = "当期准予扣除";
                            break;
                        case 1:
                            dr["XM"] = "的委托加工应";
                            break;
                        case 2:
                            dr["XM"] = "税消费品已纳";
                            break;
                        case 3:
                            dr["XM"] = "税额计算";
                            break;
                        case 4:
                            dr["XM"] = "当期准予";
                            break;
                        case 5:
                            dr["XM"] = "扣除的外";
                            break;
                        case 6:
                            dr["XM"] = "购应税消";
                            break;
                        case 7:
                            dr["XM"] = "费品已纳";
                            break;
                        case 8:
                            dr["XM"] = "税款计算";
                            break;
                    }
                    // Project2 from the grid row becomes the line-item text beside the caption
                    // fragment.
                    dr["Program"] = this.mdgQTFB1.DataSource[i].Project2;
                    // Each item column is filled only when listZSPMXX holds an entry with the
                    // matching ZSPMDM code; otherwise the column stays unset in this row. The list
                    // is scanned again for every code on every row.
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101020300")).Count() > 0)
                    {
                        // An empty or null grid value becomes "0.00" and any other text is copied
                        // as is. For example, "" gives "0.00" and "12.50" stays "12.50".
                        dr["HZP"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].HZP) ? this.mdgQTFB1.DataSource[i].HZP : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("0502")).Count() > 0)
                    {
                        dr["JYSS"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].JYSS) ? this.mdgQTFB1.DataSource[i].JYSS : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101020499")).Count() > 0)
                    {
                        dr["GZSS10"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].GZSS10) ? this.mdgQTFB1.DataSource[i].GZSS10 : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101020500")).Count() > 0)
                    {
                        dr["BPYH"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].BPYH) ? this.mdgQTFB1.DataSource[i].BPYH : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101020799")).Count() > 0)
                    {
                        dr["QCLT"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].QCLT) ? this.mdgQTFB1.DataSource[i].QCLT : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101020801")).Count() > 0)
                    {
                        dr["MTC250YX"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].MTC250YX) ? this.mdgQTFB1.DataSource[i].MTC250YX : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101020802")).Count() > 0)
                    {
                        dr["MTC250YS"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].MTC250YS) ? this.mdgQTFB1.DataSource[i].MTC250YS : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101021100")).Count() > 0)
                    {
                        // The grid property names do not all match the table column names. Here
                        // GRFQJQJ feeds GEFQJQJ, and the same holds below for MZYCXKZ to MZXYCXKZ,
                        // GZSS5 to GZJS5 and GDHFHFP to GTFFFP.
                        dr["GEFQJQJ"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].GRFQJQJ) ? this.mdgQTFB1.DataSource[i].GRFQJQJ : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101021200")).Count() > 0)
                    {
                        dr["GDSB"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].GDSB) ? this.mdgQTFB1.DataSource[i].GDSB : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101021300")).Count() > 0)
                    {
                        dr["YT"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].YT) ? this.mdgQTFB1.DataSource[i].YT : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101021400")).Count() > 0)
                    {
                        dr["MZXYCXKZ"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].MZYCXKZ) ? this.mdgQTFB1.DataSource[i].MZYCXKZ : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101021500")).Count() > 0)
                    {
                        dr["SMDB"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].SMDB) ? this.mdgQTFB1.DataSource[i].SMDB : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101020702")).Count() > 0)
                    {
                        dr["XJT"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].XJT) ? this.mdgQTFB1.DataSource[i].XJT : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101020703")).Count() > 0)
                    {
                        dr["NT"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].NT) ? this.mdgQTFB1.DataSource[i].NT : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("0505")).Count() > 0)
                    {
                        dr["XQSSJZBYS"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].XQSSJZBYS) ? this.mdgQTFB1.DataSource[i].XQSSJZBYS : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101020401")).Count() > 0)
                    {
                        dr["JYHBJSS"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].JYHBJSS) ? this.mdgQTFB1.DataSource[i].JYHBJSS : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("0503")).Count() > 0)
                    {
                        dr["GZJS5"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].GZSS5) ? this.mdgQTFB1.DataSource[i].GZSS5 : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("0302")).Count() > 0)
                    {
                        dr["GTFFFP"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].GDHFHFP) ? this.mdgQTFB1.DataSource[i].GDHFHFP : "0.00";
                    }
                    if (listZSPMXX.Where(p => p.ZSPMDM.Equals("101020701")).Count() > 0)
                    {
                        dr["ZWXLT"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].ZWXLT) ? this.mdgQTFB1.DataSource[i].ZWXLT : "0.00";
                    }

                    // The total column is filled on every row, whatever the code list holds, with
                    // the same "0.00" default.
                    dr["HJ"] = !string.IsNullOrEmpty(this.mdgQTFB1.DataSource[i].HJ) ? this.mdgQTFB1.DataSource[i].HJ : "0.00";//合计
                    ocb1dt.Rows.Add(dr);
                }

                // The filled table is added after the four header cells and travels to the report
                // as one Object cell named OthersConsunptionDataTableB1.
                listCell.Add(new CellEntity { CellValue = ocb1dt, CellDataType = DataType.Object, ParameterName = "OthersConsunptionDataTableB1" });
                // The title is both the dictionary key and ReportName. ReportPath names the
                // embedded rdlc resource the preview loads.
                listReport.Add("其他应税消费品附表1:本期准予扣除税额计算表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQZYKCSEJSB.rdlc", CellEntities = listCell, ReportName = "其他应税消费品附表1:本期准予扣除税额计算表" });
                #region 自动设置列宽
                // dReportStream is keyed by report resource path. The entry is added when absent
                // and overwritten when present, so the newest QT_AutoColumnWidth result always
                // replaces an older one.
                if (!this.dReportStream.ContainsKey("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQZYKCSEJSB.rdlc"))
                {
                    this.dReportStream.Add("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQZYKCSEJSB.rdlc", this.QT_AutoColumnWidth("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQZYKCSEJSB.rdlc"));
                }
                else
                {
                    this.dReportStream["Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQZYKCSEJSB.rdlc"] = this.QT_AutoColumnWidth("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQZYKCSEJSB.rdlc");
                }
                #endregion
            }
            catch (Exception ex) { throw ex; }

            // The mutated input dictionary is returned, so callers can chain several Fill methods
            // on one collection.
            return listReport;
        }


        /// <summary>
        /// 其他附表2
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillQT_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 表头

                // Here the cell list is created inside the try, but it holds the same four header
                // parameters as schedule 1.
                List<CellEntity> listCell = new List<CellEntity>();
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                // As in schedule 1, the taxpayer ID and name go through ToString while the period
                // and date are stored as raw Content.
                cellNSRSBH.CellValue = this.lbQT_FB2_NSRSBH.Content.ToString();
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = this.lbQT_FB2_NSRMC.Content.ToString();
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = this.lbQT_FB2_SKSSQ.Content;
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = this.lbQT_FB2_TBRQ.Content;

                listCell.Add(cellNSRSBH);
                listCell.Add(cellNSRMC);
                listCell.Add(cellSKSSQ);
                listCell.Add(cellTBRQ);
                #endregion

                // This schedule is filled from the mdgQTFB3 grid into the B3 table type.
                OthersConsunptionDataTableB3DataTable ocb3dt = new OthersConsunptionDataTableB3DataTable();
                // Every grid row becomes one detail row, in grid order, before the total row is
                // appended.
                for (int i = 0; i < this.mdgQTFB3.DataSource.Count; i++)
                {
                    DataRow dr = ocb3dt.NewRow();
                    // Values are copied without the "0.00" default used in schedule 1, so empty
                    // grid cells stay empty in the report.
                    dr["YSXFPMC"] = this.mdgQTFB3.DataSource[i].ProjectValue;
                    dr["PZZL"] = this.mdgQTFB3.DataSource[i].PZZL;
                    dr["PZHM"] = this.mdgQTFB3.DataSource[i].PZHM;
                    dr["KPRQ"] = this.mdgQTFB3.DataSource[i].KPRQ;
                    // The grid's SLS property feeds the table's SL column.
                    dr["SL"] = this.mdgQTFB3.DataSource[i].SLS;
                    dr["JE"] = this.mdgQTFB3.DataSource[i].JE;
                    dr["SYSL"] = this.mdgQTFB3.DataSource[i].SYSL;
                    dr["XFSE"] = this.mdgQTFB3.DataSource[i].XFSE;
                    ocb3dt.Rows.Add(dr);
                }

                //合计行
                DataRow drFooter = ocb3dt.NewRow();
                // The total row is added after all detail rows, so it prints last. Its name,
                // quantity, amount and tax cells come from the grid footer through
                // GetFooterCellValue with column indexes "0", "5", "6" and "8".
                drFooter["YSXFPMC"] = this.mdgQTFB3.GetFooterCellValue("0", "0", false);
                // Voucher type, number and issue date have no total, so they get a dash
                // placeholder.
                drFooter["PZZL"] = "——";
                drFooter["PZHM"] = "——";
                drFooter["KPRQ"] = "——";
                drFooter["SL"] = this.mdgQTFB3.GetFooterCellValue("5", "0", false);
                drFooter["JE"] = this.mdgQTFB3.GetFooterCellValue("6", "0", false);
                // The applicable rate column also gets a dash rather than a summed value.
                drFooter["SYSL"] = "——";
                drFooter["XFSE"] = this.mdgQTFB3.GetFooterCellValue("8", "0", false);
                // The footer row is part of the same table, so the report receives the details and
                // the total together.
                ocb3dt.Rows.Add(drFooter);

                // The table is passed under the name OthersConsunptionDataTableB3, after the
                // header cells.
                listCell.Add(new CellEntity { CellValue = ocb3dt, CellDataType = DataType.Object, ParameterName = "OthersConsunptionDataTableB3" });
                // Unlike schedule 1, this method leaves dReportStream alone, so no column-width
                // stream is refreshed for this report path.
                listReport.Add("其他应税消费品附表2:准予扣除消费税凭证明细表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_ZYKCXFSPZMXB.rdlc", CellEntities = listCell, ReportName = "其他应税消费品附表2:准予扣除消费税凭证明细表" });
            }
            catch (Exception ex)
            {
                // Any failure while reading labels or grids is passed on, so the caller never gets
                // a partly added entry from this method.
                throw ex;
            }
            // The same dictionary instance is returned, now holding the schedule 2 entry.
            return listReport;
        }


    }
}
