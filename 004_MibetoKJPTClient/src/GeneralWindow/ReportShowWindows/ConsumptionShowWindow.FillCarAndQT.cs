/*
 * Builds print-preview definitions for the consumption tax declaration forms: the car main table,
 * its two attachments, and the other-consumption main table. Each method reads the window's header
 * labels and one grid's DataSource and turns them into a list of CellEntity objects. These are
 * named scalar parameters plus one typed DataTable that serves as the report's row data. It then
 * adds a PrintPreviewEntity to the dictionary it was given, under a fixed key, and returns that
 * same dictionary. Because every key is fixed, each method can add its report only once per
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption;
using System.Data;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        #region 小汽车
        /// <summary>
        /// 小汽车申报表主表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCAR_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The first two header labels are converted with ToString, so a null Content there
                // throws. The period and fill-date labels store their Content object as is,
                // without conversion.
                List<CellEntity> listCellEntity = new List<CellEntity>();
                CellEntity ce1 = new CellEntity();
                ce1.ParameterName = "rpNSRSBH";
                ce1.CellDataType = DataType.String;
                ce1.CellValue = lbXQC_ZB_NSRSBH.Content.ToString();

                CellEntity ce2 = new CellEntity();
                ce2.ParameterName = "rpNSRMC";
                ce2.CellDataType = DataType.String;
                ce2.CellValue = lbXQC_ZB_NSRMC.Content.ToString();

                CellEntity ce3 = new CellEntity();
                ce3.ParameterName = "rpSKSSQ";
                ce3.CellDataType = DataType.String;
                ce3.CellValue = lbXQC_ZB_SKSSQ.Content;

                CellEntity ce4 = new CellEntity();
                ce4.ParameterName = "rpTBRQ";
                ce4.CellDataType = DataType.String;
                ce4.CellValue = lbXQC_ZB_TBRQ.Content;

                listCellEntity.Add(ce1);
                listCellEntity.Add(ce2);
                listCellEntity.Add(ce3);
                listCellEntity.Add(ce4);

                // Grid rows are split by position. Indexes 0–8 become detail rows of the typed
                // table. Every row from index 9 on appends the seven scalar parameters instead of
                // a row.
                List<SedanCarZBEntity> listZB = mdgSedanCarZB.DataSource;
                CarXFSNSSBBDataTableDataTable dtZB = new CarXFSNSSBBDataTableDataTable();

                for (int i = 0; i < listZB.Count; i++)
                {
                    if (i < 9)
                    {
                        DataRow dr = dtZB.NewRow();
                        dr["Program"] = listZB[i].Project;
                        dr["DESL"] = listZB[i].DESL;
                        dr["BLSL"] = listZB[i].BLSLS;
                        dr["XSSL"] = listZB[i].XSSL;
                        dr["XSE"] = listZB[i].XSE;
                        dr["YNSE"] = listZB[i].YNSE;
                        dtZB.Rows.Add(dr);
                    }
                    else
                    {
                        // j runs from 1 to 7, so X_1..X_7 are read from grid row "2" at columns
                        // 9..15. For example, j=3 gives X_3 from column "11". This block runs once
                        // for each row at index 9 or later, so each such row appends all seven
                        // names again.
                        for (int j = 1; j <= 7 ; j++)
                        {
                            CellEntity ce = new CellEntity();
                            ce.ParameterName = "X_" + j.ToString();
                            ce.CellDataType = DataType.String;
                            // ToString is called on the GetCellValue result, so a null result
                            // throws here.
                            ce.CellValue = mdgSedanCarZB.GetCellValue("2", (8 + j).ToString(), true).ToString();
                            // A null value, or one that is the same object as the empty literal,
                            // is replaced by a single space.
                            if (ce.CellValue == null || (object)ce.CellValue == (object)"")
                            {
                                ce.CellValue = " ";
                            }
                            listCellEntity.Add(ce);
                        }
                    }
                }
                // The table is wrapped in a DataSet and read back as Tables[0], which is the same
                // dtZB instance. It is passed as the "CarXFSNSSBB" data source.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtZB);
                listCellEntity.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.DataTable,
                    ParameterName = "CarXFSNSSBB"
                });

                // Dictionary.Add throws ArgumentException if this key is already present. Since
                // Add is the last step, nothing is added when any earlier step fails.
                listReport.Add("消费税纳税申报表小汽车主表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_XQC_XFSNSSBB.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "消费税纳税申报表小汽车主表"
                });
                // The caller's dictionary instance is returned, so several fill methods can be
                // chained on it.
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure propagates to the caller; the report is not added.
                throw ex;
            }
        }

        /// <summary>
        /// 小汽车附表1
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCAR_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // This builds the same four rp-prefixed header parameters as the main table, read
                // from attachment 1's own labels.
                List<CellEntity> listCellEntity = new List<CellEntity>();
                CellEntity ce1 = new CellEntity();
                ce1.ParameterName = "rpNSRSBH";
                ce1.CellDataType = DataType.String;
                ce1.CellValue = lbXQC_FB1_NSRSBH.Content.ToString();

                CellEntity ce2 = new CellEntity();
                ce2.ParameterName = "rpNSRMC";
                ce2.CellDataType = DataType.String;
                ce2.CellValue = lbXQC_FB1_NSRMC.Content.ToString();

                CellEntity ce3 = new CellEntity();
                ce3.ParameterName = "rpSKSSQ";
                ce3.CellDataType = DataType.String;
                ce3.CellValue = lbXQC_FB1_SKSSQ.Content;

                CellEntity ce4 = new CellEntity();
                ce4.ParameterName = "rpTBRQ";
                ce4.CellDataType = DataType.String;
                ce4.CellValue = lbXQC_FB1_TBRQ.Content;

                listCellEntity.Add(ce1);
                listCellEntity.Add(ce2);
                listCellEntity.Add(ce3);
                listCellEntity.Add(ce4);

                List<SedanCarFB1Entity> listFB = mdgSedanCarFB1.DataSource;

                CarDataTable1DataTable dtFB = new CarDataTable1DataTable();

                // Every row is copied except the one whose Project is exactly "适用税率". The seven
                // CYC properties map to Car1..Car7 in the order written, followed by ZQXSYKC and
                // the HJ total.
                foreach (SedanCarFB1Entity carFB in listFB)
                {
                    if (carFB.Project != "适用税率")
                    {
                        DataRow dr = dtFB.NewRow();
                        dr["Program"] = carFB.Project;
                        dr["Car1"] = carFB.CYC10;
                        dr["Car2"] = carFB.CYC10_15;
                        dr["Car3"] = carFB.CYC15_20;
                        dr["Car4"] = carFB.CYC20_25;
                        dr["Car5"] = carFB.CYC25_30;
                        dr["Car6"] = carFB.CYC30_40;
                        dr["Car7"] = carFB.CYC40;
                        dr["ZQXSYKC"] = carFB.ZQXSYKC;
                        dr["HJ"] = carFB.HJ;
                        dtFB.Rows.Add(dr);
                    }
                }

                // Unlike the main table, dtFB is passed directly as the "CarDataTable1" source,
                // without a DataSet wrapper.
                listCellEntity.Add(new CellEntity()
                {
                    CellValue = dtFB,
                    CellDataType = DataType.DataTable,
                    ParameterName = "CarDataTable1"
                });

                // This fixed key makes a second call with the same dictionary throw
                // ArgumentException.
                listReport.Add("小汽车附表1:本期代收代缴税款计算表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_XQC_BQDKDJSKJSB.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "小汽车附表1:本期代收代缴税款计算表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Exceptions reach the caller, and the dictionary is left without this report.
                throw ex;
            }
        }

        /// <summary>
        /// 小汽车附表2
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCAR_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The header parameters come from attachment 2's labels, with the same rp-prefixed
                // names and the same handling of ToString and raw Content.
                List<CellEntity> listCellEntity = new List<CellEntity>();
                CellEntity ce1 = new CellEntity();
                ce1.ParameterName = "rpNSRSBH";
                ce1.CellDataType = DataType.String;
                ce1.CellValue = lbXQC_FB2_NSRSBH.Content.ToString();

                CellEntity ce2 = new CellEntity();
                ce2.ParameterName = "rpNSRMC";
                ce2.CellDataType = DataType.String;
                ce2.CellValue = lbXQC_FB2_NSRMC.Content.ToString();

                CellEntity ce3 = new CellEntity();
                ce3.ParameterName = "rpSKSSQ";
                ce3.CellDataType = DataType.String;
                ce3.CellValue = lbXQC_FB2_SKSSQ.Content;

                CellEntity ce4 = new CellEntity();
                ce4.ParameterName = "rpTBRQ";
                ce4.CellDataType = DataType.String;
                ce4.CellValue = lbXQC_FB2_TBRQ.Content;

                listCellEntity.Add(ce1);
                listCellEntity.Add(ce2);
                listCellEntity.Add(ce3);
                listCellEntity.Add(ce4);

                List<SedanCarFB2Entity> listFB2 = mdgSedanCarFB2.DataSource;

                CarDataTable2DataTable dtFB = new CarDataTable2DataTable();
                // All rows are copied with no filter. This table has no HJ column, unlike
                // attachment 1.
                foreach (SedanCarFB2Entity carFB in listFB2)
                {
                    DataRow dr = dtFB.NewRow();
                    dr["Program"] = carFB.Project;
                    dr["Car1"] = carFB.CYC10;
                    dr["Car2"] = carFB.CYC10_15;
                    dr["Car3"] = carFB.CYC15_20;
                    dr["Car4"] = carFB.CYC20_25;
                    dr["Car5"] = carFB.CYC25_30;
                    dr["Car6"] = carFB.CYC30_40;
                    dr["Car7"] = carFB.CYC40;
                    dr["ZQXSYKC"] = carFB.ZQXSYKC;
                    dtFB.Rows.Add(dr);
                }

                // The rows are exposed to the report as "CarDataTable2".
                listCellEntity.Add(new CellEntity()
                {
                    CellValue = dtFB,
                    CellDataType = DataType.DataTable,
                    ParameterName = "CarDataTable2"
                });

                // Adding under an existing key throws, so this attachment can be filled only once
                // per dictionary.
                listReport.Add("小汽车附表2:生产经营情况表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_XQC_SCJYQKB.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "小汽车附表2:生产经营情况表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Failures are rethrown, and nothing is added to the dictionary.
                throw ex;
            }
        }
        #endregion 小汽车

        #region 其他消费
        /// <summary>
        /// 其他消费
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillQT_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Header parameter names here carry no rp prefix, unlike the car reports.
                List<CellEntity> listCellEntity = new List<CellEntity>();
                CellEntity ce1 = new CellEntity();
                ce1.ParameterName = "NSRSBH";
                ce1.CellDataType = DataType.String;
                ce1.CellValue = lbQT_ZB_NSRSBH.Content.ToString();

                CellEntity ce2 = new CellEntity();
                ce2.ParameterName = "NSRMC";
                ce2.CellDataType = DataType.String;
                ce2.CellValue = lbQT_ZB_NSRMC.Content.ToString();

                CellEntity ce3 = new CellEntity();
                ce3.ParameterName = "SKSSQ";
                ce3.CellDataType = DataType.String;
                ce3.CellValue = lbQT_ZB_SKSSQ.Content;

                CellEntity ce4 = new CellEntity();
                ce4.ParameterName = "TBRQ";
                ce4.CellDataType = DataType.String;
                ce4.CellValue = lbQT_ZB_TBRQ.Content;

                listCellEntity.Add(ce1);
                listCellEntity.Add(ce2);
                listCellEntity.Add(ce3);
                listCellEntity.Add(ce4);

                object zspmxx = dicReportData["listZSPMXX"];
                OthersConsunptionDataTableZBDataTable dtOthers = new OthersConsunptionDataTableZBDataTable();
                // Only the first 20 grid rows are candidates for detail rows. A row is kept when
                // its ZSPMDM is a key in dZSPMXX or its Project is "合计", so rows whose code is
                // missing from dZSPMXX are dropped. The DataSource needs at least 27 rows, because
                // indexes up to 26 are read below.
                for (int i = 0; i < 20; i++)
                {
                    if (dZSPMXX.ContainsKey(mdgQTZB.DataSource[i].ZSPMDM) || mdgQTZB.DataSource[i].Project == "合计")
                    {
                        DataRow dr = dtOthers.NewRow();
                        dr["Program"] = mdgQTZB.DataSource[i].Project;
                        // The DESL column is filled from the DZSL property here, while the car
                        // main table uses DESL.
                        dr["DESL"] = mdgQTZB.DataSource[i].DZSL;
                        dr["BLSL"] = mdgQTZB.DataSource[i].BLSLS;
                        dr["XSSL"] = mdgQTZB.DataSource[i].XSSL;
                        dr["XSE"] = mdgQTZB.DataSource[i].XSE;
                        dr["YNSE"] = mdgQTZB.DataSource[i].YNSE;
                        dtOthers.Rows.Add(dr);
                    }
                }

                // Rows 20–26 become scalars named by j-19: row 20 gives X_1 and row 26 gives X_7.
                // Each takes that row's DZSL value.
                for (int j = 20; j < 27; j++)
                {
                    CellEntity ce = new CellEntity();
                    ce.ParameterName = "X_" + (j - 19);
                    ce.CellDataType = DataType.String;
                    ce.CellValue = (mdgQTZB.DataSource[j].DZSL);
                    // Only null is replaced by a single space here; an empty value is kept as is.
                    if (ce.CellValue == null)
                    {
                        ce.CellValue = " ";
                    }
                    listCellEntity.Add(ce);
                }

                // The filtered rows go to the report as "othersConsunptionDataTable".
                listCellEntity.Add(new CellEntity()
                {
                    CellValue = dtOthers,
                    CellDataType = DataType.DataTable,
                    ParameterName = "othersConsunptionDataTable"
                });

                // The fixed key means this report can be added only once to a given dictionary.
                listReport.Add("消费税纳税申报表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_XFSNSSBB.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "消费税纳税申报表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any exception, including an index out of range on a short DataSource,
                // propagates, and no report is added.
                throw ex;
            }
        }
        #endregion 其他消费
    }
}
