/*
 * Builds print-preview entries for attached table 4 (RP_QT_SCJYQKB) and for the PR_YL_ZB and
 * PR_YL_FB1 reports, and rewrites RDLC column widths. FillQT_FB4 mirrors FillQT_FB3: header labels
 * become text cells, and the mdgQTFB4 grid becomes a typed table whose columns are filled only for
 * codes in dicReportData["listZSPMXX"]. QT_AutoColumnWidth then stores a width-adjusted copy of
 * the RDLC in dReportStream. It loads the embedded report, picks a first-column offset and a total
 * width per report, and splits that width evenly across the listed codes. FillYL_ZB and FillYL_FB1
 * copy fixed rows and cells of the rdgSedanSmoke grids and add their report entries without
 * touching dReportStream.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.XFS.PrintWindow;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using FabTab.Framework;
using Microsoft.Practices.Prism.Regions;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;
using System.Reflection;
using System.Xml;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        #region 其他消费品

        #region 报表3:期初期末消费税计算表

        #region 附表2:本期准予抵扣税款计算表

        #region 附表4:生产经营情况表

        /// <summary>
        /// 其他应税消费品附表4:生产经营情况表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillQT_FB4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Collects header cells and one data-table cell for RP_QT_SCJYQKB.rdlc and adds
                // them to listReport under a fixed display name. As with FillQT_FB3, a second call
                // on the same dictionary throws at Dictionary.Add, and dicReportData must hold the
                // List<ZSPMXX> under "listZSPMXX".
                List<CellEntity> ListParameter = new List<CellEntity>();
                //----------------------查询条件------------------------
                var cellnsrsbh = new CellEntity();
                cellnsrsbh.ParameterName = "NSRSBH";
                cellnsrsbh.CellDataType = DataType.文本;
                // NSRSBH and NSRMC are converted with ToString, so a null Content throws here;
                // SKSSQ and TBRQ keep the raw Content object.
                cellnsrsbh.CellValue = this.lbQT_FB4_NSRSBH.Content.ToString();

                var cellnsrmc = new CellEntity();
                cellnsrmc.ParameterName = "NSRMC";
                cellnsrmc.CellDataType = DataType.文本;
                cellnsrmc.CellValue = this.lbQT_FB4_NSRMC.Content.ToString();

                var cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.文本;
                cellSKSSQ.CellValue = this.lbQT_FB4_SKSSQ.Content;

                var cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.文本;
                cellTBRQ.CellValue = this.lbQT_FB4_TBRQ.Content;

                ListParameter.Add(cellnsrsbh);
                ListParameter.Add(cellnsrmc);
                ListParameter.Add(cellSKSSQ);
                ListParameter.Add(cellTBRQ);

                // This is the same list QT_AutoColumnWidth reads later in this method, which keeps
                // the filled columns and the sized columns in step.
                List<ZSPMXX> listzspm = dicReportData["listZSPMXX"] as List<ZSPMXX>;

                // A fresh typed table is made on each call, so rows from earlier calls are not
                // carried over.
                dsConsumption.OthersConsunptionDataTableB4DataTable tableB4 = new dsConsumption.OthersConsunptionDataTableB4DataTable();
                // Rows come from mdgQTFB4 in grid order; each becomes one row of tableB4.
                for (int i = 0; i < this.mdgQTFB4.DataSource.Count; i++)
                {
                    DataRow drB4 = tableB4.NewRow();
                    drB4["Program"] = this.mdgQTFB4.DataSource[i].Project;// 名称
                    // Code checks and defaults follow FillQT_FB3: a column is set only when its
                    // code is listed, and an empty or null value becomes "0.00". The same four
                    // property-to-column name pairs differ here (GRFQJQJ/GEFQJQJ,
                    // MZYCXKZ/MZXYCXKZ, GZSS5/GZJS5, GDHFHFP/GTFFFP).
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101020300")).Count() > 0)
                    {
                        drB4["HZP"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].HZP) ? this.mdgQTFB4.DataSource[i].HZP : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("0502")).Count() > 0)
                    {
                        drB4["JYSS"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].JYSS) ? this.mdgQTFB4.DataSource[i].JYSS : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101020499")).Count() > 0)
                    {
                        drB4["GZSS10"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].GZSS10) ? this.mdgQTFB4.DataSource[i].GZSS10 : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101020500")).Count() > 0)
                    {
                        drB4["BPYH"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].BPYH) ? this.mdgQTFB4.DataSource[i].BPYH : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101020799")).Count() > 0)
                    {
                        drB4["QCLT"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].QCLT) ? this.mdgQTFB4.DataSource[i].QCLT : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101020801")).Count() > 0)
                    {
                        drB4["MTC250YX"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].MTC250YX) ? this.mdgQTFB4.DataSource[i].MTC250YX : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101020802")).Count() > 0)
                    {
                        drB4["MTC250YS"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].MTC250YS) ? this.mdgQTFB4.DataSource[i].MTC250YS : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101021100")).Count() > 0)
                    {
                        drB4["GEFQJQJ"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].GRFQJQJ) ? this.mdgQTFB4.DataSource[i].GRFQJQJ : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101021200")).Count() > 0)
                    {
                        drB4["GDSB"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].GDSB) ? this.mdgQTFB4.DataSource[i].GDSB : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101021300")).Count() > 0)
                    {
                        drB4["YT"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].YT) ? this.mdgQTFB4.DataSource[i].YT : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101021400")).Count() > 0)
                    {
                        drB4["MZXYCXKZ"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].MZYCXKZ) ? this.mdgQTFB4.DataSource[i].MZYCXKZ : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101021500")).Count() > 0)
                    {
                        drB4["SMDB"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].SMDB) ? this.mdgQTFB4.DataSource[i].SMDB : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101020702")).Count() > 0)
                    {
                        drB4["XJT"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].XJT) ? this.mdgQTFB4.DataSource[i].XJT : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101020703")).Count() > 0)
                    {
                        drB4["NT"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].NT) ? this.mdgQTFB4.DataSource[i].NT : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("0505")).Count() > 0)
                    {
                        drB4["XQSSJZBYS"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].XQSSJZBYS) ? this.mdgQTFB4.DataSource[i].XQSSJZBYS : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101020401")).Count() > 0)
                    {
                        drB4["JYHBJSS"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].JYHBJSS) ? this.mdgQTFB4.DataSource[i].JYHBJSS : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("0503")).Count() > 0)
                    {
                        drB4["GZJS5"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].GZSS5) ? this.mdgQTFB4.DataSource[i].GZSS5 : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("0302")).Count() > 0)
                    {
                        drB4["GTFFFP"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].GDHFHFP) ? this.mdgQTFB4.DataSource[i].GDHFHFP : "0.00";
                    }
                    if (listzspm.Where(p => p.ZSPMDM.Equals("101020701")).Count() > 0)
                    {
                        drB4["ZWXLT"] = !String.IsNullOrEmpty(this.mdgQTFB4.DataSource[i].ZWXLT) ? this.mdgQTFB4.DataSource[i].ZWXLT : "0.00";
                    }
                    // Unlike FillQT_FB3, no HJ column is written, so each row holds Program plus
                    // the columns of the listed codes.
                    tableB4.Rows.Add(drB4);
                }

                //=================================================================
                ListParameter.Add(new CellEntity()
                    {
                        CellValue = tableB4,
                        CellDataType = DataType.数据集,
                        ParameterName = "OthersConsunptionDataTableB4"
                    });
                // Key and ReportName are the same string; ReportPath also keys dReportStream
                // below.
                listReport.Add("其他应税消费品附表4:生产经营情况表",
                    new PrintPreviewEntity()
                    {
                        ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc",
                        CellEntities = ListParameter,
                        ReportName = "其他应税消费品附表4:生产经营情况表"
                    });

                #region 重新调整列宽
                // The stream is rebuilt on each call so widths follow the current code list; the
                // branch only decides between Add and overwrite.
                if (!this.dReportStream.ContainsKey("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc"))
                {
                    this.dReportStream.Add("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc", QT_AutoColumnWidth("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc"));
                }
                else
                {
                    this.dReportStream["Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc"] = QT_AutoColumnWidth("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc");
                }
                #endregion

                // Returns the caller's dictionary with the new entry.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自动调整 列宽
        /// </summary>
        /// <param name="reportName">报表名</param>
        /// <returns></returns>
        private System.IO.MemoryStream QT_AutoColumnWidth(string reportName)
        {

            try
            {
                // oneadd is the child index of the first code-driven column and length is the
                // total width in cm shared among the listed codes. Both stay 0 for a report name
                // not in the switch, which makes every adjusted width "0cm".
                int oneadd = 0;
                double length = 0.0;
                // reportName must exactly match a resource embedded in this assembly;
                // GetManifestResourceStream returns null when it does not.
                Assembly assembly = Assembly.GetExecutingAssembly();
                Stream stream = assembly.GetManifestResourceStream(reportName);
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities referenced by
                // the file.
                doc.XmlResolver = null;
                doc.Load(stream);
                switch (reportName)
                {
                    #region 其他应纳消费品
                    // RP_QT_BQZYKCSEJSB starts its code columns at index 2, one position later
                    // than the other two reports.
                    case "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQZYKCSEJSB.rdlc":
                        //附表2
                        oneadd = 2;
                        length = 17.3;
                        break;
                    // Example: for RP_QT_BQDKDJSKJSB with three listed codes, each sized column
                    // becomes 19.8 / 3 = 6.6cm, starting at index 1.
                    case "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQDKDJSKJSB.rdlc":
                        //附表3
                        oneadd = 1;
                        length = 19.8;
                        break;
                    case "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc":
                        //附表4
                        oneadd = 1;
                        length = 21.4;
                        break;
                    #endregion
                }
                // A missing key throws; a value of another type gives null, and the loop below
                // then fails.
                List<ZSPMXX> listzspm = dicReportData["listZSPMXX"] as List<ZSPMXX>;
                // Declared outside the loop, so a code not matched below keeps the previous
                // iteration's index, or 0 on the first pass, and that same column is rewritten
                // again.
                int columnindex = 0;//表格中的指点列

                // Each listed code sets one column; the divisor is the full list count, so codes
                // without a case still shrink every width.
                foreach (ZSPMXX zspmx in listzspm)
                {
                    // Offsets 0 to 18 follow the same code order as the column blocks in
                    // FillQT_FB3 and FillQT_FB4. Example: with oneadd 1, code "101020799" maps to
                    // column 5 and "101020701" to column 19.
                    switch (zspmx.ZSPMDM)
                    {
                        case "101020300":
                            columnindex = oneadd;
                            break;
                        case "0502":
                            columnindex = oneadd + 1;
                            break;
                        case "101020499":
                            columnindex = oneadd + 2;
                            break;
                        case "101020500":
                            columnindex = oneadd + 3;
                            break;
                        case "101020799":
                            columnindex = oneadd + 4;
                            break;
                        case "101020801":
                            columnindex = oneadd + 5;
                            break;
                        case "101020802":
                            columnindex = oneadd + 6;
                            break;
                        case "101021100":
                            columnindex = oneadd + 7;
                            break;
                        case "101021200":
                            columnindex = oneadd + 8;
                            break;
                        case "101021300":
                            columnindex = oneadd + 9;
                            break;
                        case "101021400":
                            columnindex = oneadd + 10;
                            break;
                        case "101021500":
                            columnindex = oneadd + 11;
                            break;
                        case "101020702":
                            columnindex = oneadd + 12;
                            break;
                        case "101020703":
                            columnindex = oneadd + 13;
                            break;
                        case "0505":
                            columnindex = oneadd + 14;
                            break;
                        case "101020401":
                            columnindex = oneadd + 15;
                            break;
                        case "0503":
                            columnindex = oneadd + 16;
                            break;
                        case "0302":
                            columnindex = oneadd + 17;
                            break;
                        case "101020701":
                            columnindex = oneadd + 18;
                            break;
                    }

                    // A fixed path of child positions runs from the document root down to the
                    // header row's column list. It relies on the RDLC's element order; a different
                    // layout gives an index out of range or lands on the wrong node.
                    XmlNode nodeRowHeader = doc.ChildNodes[1].ChildNodes[0].ChildNodes[0].ChildNodes[6].ChildNodes[0].ChildNodes[0].ChildNodes[columnindex];
                    // Sets the column's first child text to the share plus "cm"; for RP_QT_SCJYQKB
                    // with two codes, 21.4 / 2 gives "10.7cm".
                    nodeRowHeader.ChildNodes[0].InnerText = (length / listzspm.Count).ToString() + "cm";
                }

                // The edited XML is serialized back to UTF-8 bytes; a MemoryStream built from a
                // byte array starts at position 0.
                MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(doc.InnerXml));

                return ms;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #endregion
        #endregion
        #endregion

        #region 烟类

        #region 消费税申报表
        /// <summary>
        /// Fills the PR_YL_ZB.rdlc entry: four header cells, a DrinkDataTableZB table from the
        /// first seven rdgSedanSmokeZB rows, and seven text cells X_1 to X_7. No width-adjusted
        /// stream is prepared here.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillYL_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> ListParameter = new List<CellEntity>();
                //----------------------查询条件------------------------
                var cellnsrsbh = new CellEntity();
                cellnsrsbh.ParameterName = "NSRSBH";
                cellnsrsbh.CellDataType = DataType.文本;
                // Unlike the QT methods, all four header cells pass the raw label Content without
                // ToString.
                cellnsrsbh.CellValue = this.lbSedanSmoke_ZB_NSRSBH.Content;               

                var cellnsrmc = new CellEntity();
                cellnsrmc.ParameterName = "NSRMC";
                cellnsrmc.CellDataType = DataType.文本;
                cellnsrmc.CellValue = this.lbSedanSmoke_ZB_NSRMC.Content;

                var cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.文本;
                cellSKSSQ.CellValue = this.lbSedanSmoke_ZB_SKSSQ.Content;

                var cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.文本;
                cellTBRQ.CellValue = this.lbSedanSmoke_ZB_TBRQ.Content;

                ListParameter.Add(cellnsrsbh);
                ListParameter.Add(cellnsrmc);
                ListParameter.Add(cellSKSSQ);
                ListParameter.Add(cellTBRQ);

                // Rows are read from the grid's DataSource list by index; listZB.Count bounds the
                // loop.
                List<SedanSmokeZBEntity> listZB =this.rdgSedanSmokeZB.DataSource;

                dsConsumption.DrinkDataTableZBDataTable tableDrikZB = new  dsConsumption.DrinkDataTableZBDataTable();
                for (int i = 0; i < listZB.Count; i++)
                {
                    #region 卷烟按批发价评税
                    // Only indexes 0 to 6 become table rows; later grid rows are skipped, though
                    // the loop still runs to listZB.Count. A grid with fewer than seven rows
                    // simply yields fewer rows.
                    if (i <= 6)
                    {

                        DataRow dr = tableDrikZB.NewRow();
                        dr["Program"] = listZB[i].Project;                        
                        dr["DESL"] = listZB[i].DESL;
                        dr["BLSL"] = listZB[i].BLSLS;
                        dr["XSSL"] = listZB[i].XSSL;
                        dr["XSE"] = listZB[i].XSE;
                        dr["YNSE"] = listZB[i].YNSE;
                        tableDrikZB.Rows.Add(dr);

                    }
                    #endregion
                }


                // Adds X_1 to X_7, each read from rdgSedanSmokeZB.GetCellValue with first argument
                // "2" and second argument 6 + i, so X_1 takes "7" and X_7 takes "13". ToString on
                // the result means a null cell value throws.
                for (int i = 1; i <= 7; i++)
                {
                    CellEntity cellHSd = new CellEntity();
                    cellHSd.ParameterName = "X_" + i.ToString();
                    cellHSd.CellDataType = DataType.文本;
                    cellHSd.CellValue = this.rdgSedanSmokeZB.GetCellValue("2",(6 + i).ToString(),true).ToString();
                    ListParameter.Add(cellHSd);
                }



                // The table cell goes in after the X_ cells. The report then enters listReport
                // under a fixed name, and a second call on the same dictionary throws at Add.
                ListParameter.Add(new CellEntity()
                {
                    CellValue = tableDrikZB,
                    CellDataType = DataType.数据集,
                    ParameterName = "DrinkDataTableZB"
                });
                //=================================================================
                listReport.Add("消费税纳税申报表",
                    new PrintPreviewEntity()
                    {
                        ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_YL_ZB.rdlc",
                        CellEntities = ListParameter,
                        ReportName = "消费税纳税申报表"
                    });


                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 烟类附表1:本期准予扣除税额计算表
        #region 烟类附表1:本期准予扣除税额计算表
        /// <summary> 
        /// 烟类附表1:本期准予扣除税额计算表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillYL_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Builds the PR_YL_FB1.rdlc entry from fixed positions of
                // rdgSedanSmokeFB1.DataSource. Indexes 1 to 4 form the first table, 6 to 9 the
                // second, and index 10 gives HJ, so the source must hold at least 11 entries;
                // indexes 0 and 5 are not read.
                List<CellEntity> ListParameter = new List<CellEntity>();
                //----------------------查询条件------------------------
                var cellnsrsbh = new CellEntity();
                cellnsrsbh.ParameterName = "NSRSBH";
                cellnsrsbh.CellDataType = DataType.文本;
                // Header cells pass the raw label Content, as in FillYL_ZB.
                cellnsrsbh.CellValue = this.lbSedanSmoke_FB1_NSRSBH.Content;

                var cellnsrmc = new CellEntity();
                cellnsrmc.ParameterName = "NSRMC";
                cellnsrmc.CellDataType = DataType.文本;
                cellnsrmc.CellValue = this.lbSedanSmoke_FB1_NSRMC.Content;

                var cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.文本;
                cellSKSSQ.CellValue = this.lbSedanSmoke_FB1_SKSSQ.Content;

                var cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.文本;
                cellTBRQ.CellValue = this.lbSedanSmoke_FB1_TBRQ.Content;

                ListParameter.Add(cellnsrsbh);
                ListParameter.Add(cellnsrmc);
                ListParameter.Add(cellSKSSQ);
                ListParameter.Add(cellTBRQ);

                List<SedanSmokeFB1Entity> listFB1 = this.rdgSedanSmokeFB1.DataSource;
                //--------------------计算公式--------------------
                dsConsumption.XFS_YL_FB1_1DataTable table = new dsConsumption.XFS_YL_FB1_1DataTable();
                // The loop counter is both the label selector and the source index: i = 3 writes
                // the third fixed label and takes HC and JE from listFB1[3].
                for (int i = 1; i <= 4; i++)
                {
                    DataRow dr = table.NewRow();
                    switch (i)
                    {
                        case 1:
                            dr["Program"] = "期初库存委托加工烟丝已纳税款:";
                            break;
                        case 2:
                            dr["Program"] = "当期收回委托加工烟丝已纳税款:";
                            break;
                        case 3:
                            dr["Program"] = "期末库存委托加工烟丝已纳税款:";
                            break;
                        case 4:
                            dr["Program"] = "当期准予扣除的委托加工烟丝已纳税款:";
                            break;
                    }
                    // HC fills the Row column and JE the JE column; labels come from the switch,
                    // not from the grid.
                    dr["Row"] = listFB1[i].HC;
                    dr["JE"] = listFB1[i].JE;
                    table.Rows.Add(dr);
                }
                // Each table is first added to its own DataSet and then passed as ds.Tables[0],
                // which is the same table object just filled.
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                ListParameter.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.数据集,
                    ParameterName = "XFS_YL_FB1_1"
                });

                dsConsumption.XFS_YL_FB1_2DataTable table2 = new dsConsumption.XFS_YL_FB1_2DataTable();
                // The second block reads indexes 6 to 9; i = 6 writes the first label of this
                // group and takes listFB1[6].
                for (int i = 6; i <= 9; i++)
                {
                    DataRow dr = table2.NewRow();
                    switch (i)
                    {
                        case 6:
                            dr["Program"] = "期初库存外购烟丝买价:";
                            break;
                        case 7:
                            dr["Program"] = "当期购进烟丝买价:";
                            break;
                        case 8:
                            dr["Program"] = "期末库存外购烟丝买价:";
                            break;
                        case 9:
                            dr["Program"] = "当期准予扣除的外购烟丝已纳税款:";
                            break;
                    }
                    dr["Row"] = listFB1[i].HC;
                    dr["JE"] = listFB1[i].JE;
                    table2.Rows.Add(dr);
                }
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(table2);
                ListParameter.Add(new CellEntity()
                {
                    CellValue = ds2.Tables[0],
                    CellDataType = DataType.数据集,
                    ParameterName = "XFS_YL_FB1_2"
                });

                CellEntity cellHJ = new CellEntity();
                cellHJ.ParameterName = "HJ";
                cellHJ.CellDataType = DataType.文本;
                // HJ is read straight from the JE of entry 10, the first index after both blocks,
                // and passed as a text cell.
                cellHJ.CellValue = this.rdgSedanSmokeFB1.DataSource[10].JE;
                ListParameter.Add(cellHJ);
                //=================================================================
                listReport.Add("烟类附表1:本期准予扣除税额计算表",
                    new PrintPreviewEntity()
                    {
                        ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_YL_FB1.rdlc",
                        CellEntities = ListParameter,
                        ReportName = "烟类附表1:本期准予扣除税额计算表"
                    });


                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
