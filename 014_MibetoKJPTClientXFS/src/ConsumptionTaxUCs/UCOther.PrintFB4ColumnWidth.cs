/*
 * Builds the print-preview entry for attachment 4 and prepares a resized copy of its report
 * layout. FillQT_FB4 collects four header values from labels and a typed DataTable with one row
 * per rdgQTFB4 row. It fills only the columns whose product code is in dZSPMXX and then registers
 * the report in the caller's dictionary. AutoColumnWidth loads the report definition from an
 * embedded resource and spreads a fixed total width evenly over the product columns present. It
 * returns the edited XML as a stream, which FillQT_FB4 stores in dReportStream under the resource
 * name.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Client.XFS.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using System.IO;
using System.Reflection;
using NPOI.HSSF.UserModel;
using System.Windows;
using System.Xml;
using System.Text;
using System.Linq;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 其他应税消费品界面
    /// </summary>
    public partial class UCOther
    {
        #region 填充其他应税消费品附表4数据
        /// <summary>
        /// 填充附表4
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillQT_FB4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 加载填充
                // Header parameters are sent as text. SKSSQ and TBRQ take the label content object
                // as it is, while NSRSBH and NSRMC call ToString on it, which throws if that
                // content is null.
                List<CellEntity> cellEntities = new List<CellEntity>();


                CellEntity NSRSBH = new CellEntity();
                NSRSBH.ParameterName = "NSRSBH";
                NSRSBH.CellDataType = DataType.DT_TEXT;
                NSRSBH.CellValue = lbQT_FB4_NSRSBH.Content.ToString();

                CellEntity NSRMC = new CellEntity();
                NSRMC.ParameterName = "NSRMC";
                NSRMC.CellDataType = DataType.DT_TEXT;
                NSRMC.CellValue = lbQT_FB4_NSRMC.Content.ToString();

                CellEntity SKSSQ = new CellEntity();
                SKSSQ.ParameterName = "SKSSQ";
                SKSSQ.CellDataType = DataType.DT_TEXT;
                SKSSQ.CellValue = lbQT_FB4_SKSSQ.Content;

                CellEntity TBRQ = new CellEntity();
                TBRQ.ParameterName = "TBRQ";
                TBRQ.CellDataType = DataType.DT_TEXT;
                TBRQ.CellValue = lbQT_FB4_TBRQ.Content;

                cellEntities.Add(NSRSBH);
                cellEntities.Add(NSRMC);
                cellEntities.Add(SKSSQ);
                cellEntities.Add(TBRQ);

                // Typed table from the dsConsumption dataset; its column names must match the keys
                // written below.
                var DT = new dsConsumption.OthersConsunptionDataTableB4DataTable();

                // One table row is made per grid row, in grid order. An empty grid yields an empty
                // table, but the report is still registered.
                for (int i = 0; i < rdgQTFB4.DataSource.Count; i++)
                {
                    DataRow DR = DT.NewRow();
                    DR["Program"] = rdgQTFB4.DataSource[i].Project;

                    // Each product column is written only when its code is in dZSPMXX, and an
                    // empty grid value is written as "0.00". Columns for absent codes keep the
                    // value a new row starts with. The codes match, in the same order, the switch
                    // in AutoColumnWidth that sizes these columns.
                    if (dZSPMXX.ContainsKey("101020300"))
                    {
                        DR["HZP"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].HZP) ? rdgQTFB4.DataSource[i].HZP : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("0502"))
                    {
                        DR["JYSS"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].JYSS) ? rdgQTFB4.DataSource[i].JYSS : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101020499"))
                    {
                        DR["GZSS10"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].GZSS10) ? rdgQTFB4.DataSource[i].GZSS10 : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101020500"))
                    {
                        DR["BPYH"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].BPYH) ? rdgQTFB4.DataSource[i].BPYH : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101020799"))
                    {
                        DR["QCLT"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].QCLT) ? rdgQTFB4.DataSource[i].QCLT : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101020801"))
                    {
                        DR["MTC250YX"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].MTC250YX) ? rdgQTFB4.DataSource[i].MTC250YX : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101020802"))
                    {
                        DR["MTC250YS"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].MTC250YS) ? rdgQTFB4.DataSource[i].MTC250YS : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101021100"))
                    {
                        DR["GEFQJQJ"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].GRFQJQJ) ? rdgQTFB4.DataSource[i].GRFQJQJ : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101021200"))
                    {
                        DR["GDSB"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].GDSB) ? rdgQTFB4.DataSource[i].GDSB : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101021300"))
                    {
                        DR["YT"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].YT) ? rdgQTFB4.DataSource[i].YT : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101021400"))
                    {
                        DR["MZXYCXKZ"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].MZYCXKZ) ? rdgQTFB4.DataSource[i].MZYCXKZ : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101021500"))
                    {
                        DR["SMDB"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].SMDB) ? rdgQTFB4.DataSource[i].SMDB : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101020702"))
                    {
                        DR["XJT"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].XJT) ? rdgQTFB4.DataSource[i].XJT : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101020703"))
                    {
                        DR["NT"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].NT) ? rdgQTFB4.DataSource[i].NT : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("0505"))
                    {
                        DR["XQSSJZBYS"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].XQSSJZBYS) ? rdgQTFB4.DataSource[i].XQSSJZBYS : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101020401"))
                    {
                        DR["JYHBJSS"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].JYHBJSS) ? rdgQTFB4.DataSource[i].JYHBJSS : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("0503"))
                    {
                        DR["GZJS5"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].GZSS5) ? rdgQTFB4.DataSource[i].GZSS5 : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("0302"))
                    {
                        DR["GTFFFP"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].GDHFHFP) ? rdgQTFB4.DataSource[i].GDHFHFP : "0.00";
                    }

                    if (dZSPMXX.ContainsKey("101020701"))
                    {
                        DR["ZWXLT"] = !string.IsNullOrEmpty(rdgQTFB4.DataSource[i].ZWXLT) ? rdgQTFB4.DataSource[i].ZWXLT : "0.00";
                    }


                    DT.Rows.Add(DR);
                }

                // The table is sent as one more cell entity of dataset type, under the dataset
                // name the report definition uses.
                cellEntities.Add(new CellEntity
                {
                    CellValue = DT,
                    CellDataType = DataType.DT_DATASET,
                    ParameterName = "OthersConsunptionDataTableB4"
                });

                #endregion

                // Dictionary.Add throws if listReport already holds this report name, so each call
                // needs a dictionary without it.
                listReport.Add("其他应税消费品附表4:生产经营情况表", new PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "其他应税消费品附表4:生产经营情况表",
                });

                // The resized layout is added or replaced under the resource name, so repeated
                // calls keep only the latest stream, rebuilt from the current dZSPMXX.
                if (!dReportStream.ContainsKey("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc"))
                {
                    dReportStream.Add("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc",
                        AutoColumnWidth("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc"));
                }
                else
                {
                    dReportStream["Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc"] =
                        AutoColumnWidth("Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc");
                }

                // Returns the same dictionary it was given, now holding the new entry.
                return listReport;
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        #endregion

        /// <summary>
        /// 自动调整列宽
        /// </summary>
        /// <param name="reportName">报表Resources路径</param>
        /// <returns></returns>
        private MemoryStream AutoColumnWidth(string reportName)
        {
            try
            {
                // PositionPoint is the layout index of the first product column, and TotalWidth is
                // the centimetres shared by all product columns. A report name not in the switch
                // leaves both at 0, so every width becomes "0cm".
                int PositionPoint = 0;
                int I = 0;
                double TotalWidth = 0;
                Assembly Ass = Assembly.GetExecutingAssembly();
                // The layout is read from this assembly's embedded resource named reportName.
                Stream reportStream = Ass.GetManifestResourceStream(reportName);
                XmlDocument Doc = new XmlDocument();
                Doc.Load(reportStream);

                // A fixed path of child indexes reaches the node whose children hold the column
                // widths edited below. The path depends on the element order of the resource, so
                // changing that file's structure moves it.
                XmlNode Node = Doc.ChildNodes[1].ChildNodes[0].ChildNodes[0].ChildNodes[6].ChildNodes[0].ChildNodes[0];

                switch (reportName)
                {
                    case "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQZYKCSEJSB.rdlc":
                        PositionPoint = 2;
                        TotalWidth = 17.3;
                        break;
                    case "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_BQDKDJSKJSB.rdlc":
                        PositionPoint = 1;
                        TotalWidth = 19.8;
                        break;
                    case "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_SCJYQKB.rdlc":
                        PositionPoint = 1;
                        TotalWidth = 21.4;
                        break;
                }

                // Each code in dZSPMXX sets one column, at PositionPoint plus the code's fixed
                // offset from 0 to 18. A code not in the switch keeps the previous I, so it
                // rewrites that same column again (index 0 on the first pass).
                foreach (KeyValuePair<string, ZSPMXX> pair in dZSPMXX)
                {
                    switch (pair.Key)
                    {
                        case "101020300":
                            I = PositionPoint;
                            break;
                        case "0502":
                            I = PositionPoint + 1;
                            break;
                        case "101020499":
                            I = PositionPoint + 2;
                            break;
                        case "101020500":
                            I = PositionPoint + 3;
                            break;
                        case "101020799":
                            I = PositionPoint + 4;
                            break;
                        case "101020801":
                            I = PositionPoint + 5;
                            break;
                        case "101020802":
                            I = PositionPoint + 6;
                            break;
                        case "101021100":
                            I = PositionPoint + 7;
                            break;
                        case "101021200":
                            I = PositionPoint + 8;
                            break;
                        case "101021300":
                            I = PositionPoint + 9;
                            break;
                        case "101021400":
                            I = PositionPoint + 10;
                            break;
                        case "101021500":
                            I = PositionPoint + 11;
                            break;
                        case "101020702":
                            I = PositionPoint + 12;
                            break;
                        case "101020703":
                            I = PositionPoint + 13;
                            break;
                        case "0505":
                            I = PositionPoint + 14;
                            break;
                        case "101020401":
                            I = PositionPoint + 15;
                            break;
                        case "0503":
                            I = PositionPoint + 16;
                            break;
                        case "0302":
                            I = PositionPoint + 17;
                            break;
                        case "101020701":
                            I = PositionPoint + 18;
                            break;
                    }

                    // Each present column gets TotalWidth divided by the number of codes, written
                    // into its first child. For example, RP_QT_SCJYQKB with 4 codes gives 21.4 / 4
                    // = 5.35cm. Columns for absent codes keep their width from the resource.
                    Node.ChildNodes[I].ChildNodes[0].InnerText = (TotalWidth / dZSPMXX.Count) + "cm";
                }

                // The edited XML is re-encoded as UTF-8 into a new stream positioned at 0.
                MemoryStream reportPrint = new MemoryStream(Encoding.UTF8.GetBytes(Doc.InnerXml));

                return reportPrint;

            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
