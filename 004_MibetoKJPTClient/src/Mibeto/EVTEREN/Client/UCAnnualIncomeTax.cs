/*
 * Builds print-preview data for six annual income tax schedules (A105091, A105100, A105110,
 * A105120, A106000 and A107010), one private method each. Each method reads the items bound to one
 * or more rdgM_SB_SDSNBA* grids and copies them into typed DataTables from dsAnnualIncomeTax. It
 * wraps each table in a CellEntity with a ParameterName, then adds a PrintPreviewEntity holding
 * those cells and an .rdlc report path to the listReport dictionary under the schedule code. The
 * dictionary passed in is returned. The methods share no state other than the grids they read, so
 * they can run in any order, but each one can add its key only once to a given dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using Mibeto.EVTEREN.ClientEntity;
using Mibeto.EVTEREN.Client.GeneralWindow.PrintWindow;
using System.Data;
namespace Mibeto.EVTEREN.Client
{
    public partial class UCAnnualIncomeTax
    {

        #region 填充数据 A105091 资产折旧、摊销及纳税调整明细表
        /// <summary>
        /// 填充数据 A105091 资产折旧、摊销及纳税调整明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105091(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Builds the A105091 entry from five grids: sections 1–4 come from
                // rdgM_SB_SDSNBA105091MX1 to MX4 and the summary from MX5, and a sixth one-row
                // table carries each section's subtotal line. The HC line numbers are not read
                // from the data; they are computed so that the sections follow one another, each
                // headed by its subtotal line.
                List<CellEntity> lstCELL = new List<CellEntity>();

                // The summary grid's items are used as they are, while the four section lists
                // below leave out items whose BES is Delete, so those items neither print nor move
                // the numbering.
                List<M_SB_SDSNBA105091MX5Entity> listHZ = rdgM_SB_SDSNBA105091MX5.DataSource;
                List<M_SB_SDSNBA105091MX1Entity> list1 = rdgM_SB_SDSNBA105091MX1.DataSource.Where(
                    q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                List<M_SB_SDSNBA105091MX2Entity> list2 = rdgM_SB_SDSNBA105091MX2.DataSource.Where(
                    q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                List<M_SB_SDSNBA105091MX3Entity> list3 = rdgM_SB_SDSNBA105091MX3.DataSource.Where(
                    q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                List<M_SB_SDSNBA105091MX4Entity> list4 = rdgM_SB_SDSNBA105091MX4.DataSource.Where(
                    q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                // Each section gets its own typed table; every column name written below must
                // exist in that table, or the DataRow indexer throws.
                dsAnnualIncomeTax.A105091MX1DataTableDataTable dtTable1 = new dsAnnualIncomeTax.A105091MX1DataTableDataTable();
                dsAnnualIncomeTax.A105091MX2DataTableDataTable dtTable2 = new dsAnnualIncomeTax.A105091MX2DataTableDataTable();
                dsAnnualIncomeTax.A105091MX3DataTableDataTable dtTable3 = new dsAnnualIncomeTax.A105091MX3DataTableDataTable();
                dsAnnualIncomeTax.A105091MX4DataTableDataTable dtTable4 = new dsAnnualIncomeTax.A105091MX4DataTableDataTable();

                dsAnnualIncomeTax.A105091MX5DataTableDataTable dtTable5 = new dsAnnualIncomeTax.A105091MX5DataTableDataTable();
                // dtTable_X receives exactly one row, holding the HC and six amounts of each
                // section's subtotal line.
                dsAnnualIncomeTax.A105091_XJDataTableDataTable dtTable_X = new dsAnnualIncomeTax.A105091_XJDataTableDataTable();

                #region   格式1

                if (list1.Count != 0)
                {
                    for (int i = 0; i < list1.Count; i++)
                    {
                        DataRow dr1 = dtTable1.NewRow();
                        dr1["HC"] = i + 2;
                        dr1["XM"] = list1[i].XM;
                        dr1["ZZJE"] = list1[i].ZZJE;
                        dr1["CZSR"] = list1[i].CZSR;
                        dr1["PCSR"] = list1[i].PCSR;
                        dr1["JSJC"] = list1[i].JSJC;
                        dr1["SSJE"] = list1[i].SSJE;
                        dr1["NSTZJE"] = list1[i].NSTZJE;
                        dtTable1.Rows.Add(dr1);
                    }
                }
                else
                {
                    DataRow drList1 = dtTable1.NewRow();
                    drList1["HC"] = "2";
                    drList1["XM"] = "";
                    drList1["ZZJE"] = ""; 
                    drList1["CZSR"] = "";
                    drList1["PCSR"] = "";
                    drList1["JSJC"] = "";
                    drList1["SSJE"] = "";
                    drList1["NSTZJE"] = "";
                    dtTable1.Rows.Add(drList1);
                }
                #endregion

                #region 格式2
                int list2TH = list1.Count + 2;
                if (list1.Count == 0)
                {
                    list2TH = 3;
                }
                if (list2.Count != 0)
                {
                    for (int j = 0; j < list2.Count; j++)
                    {
                        DataRow dr2 = dtTable2.NewRow();
                        dr2["HC"] = list2TH + 1 + j;
                        dr2["XM"] = list2[j].XM;
                        dr2["ZZJE"] = list2[j].ZZJE;
                        dr2["CZSR"] = list2[j].CZSR;
                        dr2["PCSR"] = list2[j].PCSR;
                        dr2["JSJC"] = list2[j].JSJC;
                        dr2["SSJE"] = list2[j].SSJE;
                        dr2["NSTZJE"] = list2[j].NSTZJE;
                        dtTable2.Rows.Add(dr2);
                    }
                }
                else
                {
                    DataRow drList2 = dtTable2.NewRow();
                    // An empty section 2 still gets one blank row, on the line after its subtotal.
                    drList2["HC"] = list2TH + 1;
                    drList2["XM"] = "";
                    drList2["ZZJE"] = "";
                    drList2["CZSR"] = "";
                    drList2["PCSR"] = "";
                    drList2["JSJC"] = "";
                    drList2["SSJE"] = "";
                    drList2["NSTZJE"] = "";
                    dtTable2.Rows.Add(drList2);
                }
                #endregion

                #region 格式3
                // list3HC is section 3's subtotal line, found by adding section 2's item count
                // plus one to list2TH, e.g. 5 + 2 + 1 = 8; an empty section 2 counts its single
                // blank line as one item, giving list2TH + 2.
                int list3HC = list2TH + list2.Count + 1;
                if (list2.Count == 0)
                {
                    list3HC = list2TH + 2;
                }
                if (list3.Count != 0)
                {
                    for (int j = 0; j < list3.Count; j++)
                    {
                        DataRow dr3 = dtTable3.NewRow();
                        // Section 3 items start on list3HC + 1.
                        dr3["HC"] = list3HC + 1 + j;
                        dr3["XM"] = list3[j].XM;
                        dr3["ZZJE"] = list3[j].ZZJE;
                        dr3["CZSR"] = list3[j].CZSR;
                        dr3["PCSR"] = list3[j].PCSR;
                        dr3["JSJC"] = list3[j].JSJC;
                        dr3["SSJE"] = list3[j].SSJE;
                        dr3["NSTZJE"] = list3[j].NSTZJE;
                        dtTable3.Rows.Add(dr3);
                    }
                }
                else
                {
                    // An empty section 3 still gets one blank row, so the next section's numbering
                    // stays in step.
                    DataRow drList3 = dtTable3.NewRow();
                    drList3["HC"] = list3HC + 1;
                    drList3["XM"] = "";
                    drList3["ZZJE"] = "";
                    drList3["CZSR"] = "";
                    drList3["PCSR"] = "";
                    drList3["JSJC"] = "";
                    drList3["SSJE"] = "";
                    drList3["NSTZJE"] = "";
                    dtTable3.Rows.Add(drList3);
                }
                #endregion

                #region 格式4
                int list4HC = list3HC + list3.Count + 1;
                if (list3.Count == 0)
                {
                    list4HC = list3HC + 2;
                }
                if (list4.Count != 0)
                {
                    for (int j = 0; j < list4.Count; j++)
                    {
                        DataRow dr4 = dtTable4.NewRow();
                        // Section 4 items start on list4HC + 1.
                        dr4["HC"] = list4HC + 1 + j;
                        dr4["XM"] = list4[j].XM;
                        dr4["ZZJE"] = list4[j].ZZJE;
                        dr4["CZSR"] = list4[j].CZSR;
                        dr4["PCSR"] = list4[j].PCSR;
                        dr4["JSJC"] = list4[j].JSJC;
                        dr4["SSJE"] = list4[j].SSJE;
                        dr4["NSTZJE"] = list4[j].NSTZJE;
                        dtTable4.Rows.Add(dr4);
                    }
                }
                else
                {
                    // An empty section 4 still gets one blank row on list4HC + 1.
                    DataRow drList4 = dtTable4.NewRow();
                    drList4["HC"] = list4HC + 1;
                    drList4["XM"] = "";
                    drList4["ZZJE"] = "";
                    drList4["CZSR"] = "";
                    drList4["PCSR"] = "";
                    drList4["JSJC"] = "";
                    drList4["SSJE"] = "";
                    drList4["NSTZJE"] = "";
                    dtTable4.Rows.Add(drList4);
                }
                #endregion

                #region 总计

                int HCHZ = list4HC + list4.Count + 1;
                if (list4.Count == 0)
                {
                    HCHZ = list4HC + 2;
                }
                // Every summary row gets the same HC value, HCHZ. If listHZ is empty, dtTable5
                // stays empty, because no blank row is added here.
                for (int j = 0; j < listHZ.Count; j++)
                {
                    DataRow drHZ = dtTable5.NewRow();
                    drHZ["HC"] = HCHZ;
                    drHZ["XM"] = listHZ[j].XM;
                    drHZ["ZZJE"] = listHZ[j].ZZJE;
                    drHZ["CZSR"] = listHZ[j].CZSR;
                    drHZ["PCSR"] = listHZ[j].PCSR;
                    drHZ["JSJC"] = listHZ[j].JSJC;
                    drHZ["SSJE"] = listHZ[j].SSJE;
                    drHZ["NSTZJE"] = listHZ[j].NSTZJE;
                    dtTable5.Rows.Add(drHZ);
                }

                // The subtotal amounts come from each grid through GetFooterCellValue with keys
                // "2" to "7", in the order ZZJE, CZSR, PCSR, JSJC, SSJE, NSTZJE, and are stored as
                // strings. Section 1's subtotal line is fixed at "1".
                DataRow drnew = dtTable_X.NewRow();
                drnew["XM_1_HC"] = "1";
                drnew["XM_1_ZZJE"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("2", "0", true).ToString();
                drnew["XM_1_CZSR"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("3", "0", true).ToString();
                drnew["XM_1_PCSR"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("4", "0", true).ToString();
                drnew["XM_1_JSJC"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("5", "0", true).ToString();
                drnew["XM_1_SSJE"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("6", "0", true).ToString();
                drnew["XM_1_NSTZJE"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("7", "0", true).ToString();

                // Sections 2–4 use the subtotal line numbers computed above, so the subtotal and
                // item lines stay in step.
                drnew["XM_2_HC"] = list2TH;
                drnew["XM_2_ZZJE"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("2", "0", true).ToString();
                drnew["XM_2_CZSR"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("3", "0", true).ToString();
                drnew["XM_2_PCSR"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("4", "0", true).ToString();
                drnew["XM_2_JSJC"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("5", "0", true).ToString();
                drnew["XM_2_SSJE"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("6", "0", true).ToString();
                drnew["XM_2_NSTZJE"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("7", "0", true).ToString();

                drnew["XM_3_HC"] = list3HC;
                drnew["XM_3_ZZJE"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("2", "0", true).ToString();
                drnew["XM_3_CZSR"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("3", "0", true).ToString();
                drnew["XM_3_PCSR"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("4", "0", true).ToString();
                drnew["XM_3_JSJC"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("5", "0", true).ToString();
                drnew["XM_3_SSJE"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("6", "0", true).ToString();
                drnew["XM_3_NSTZJE"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("7", "0", true).ToString();

                drnew["XM_4_HC"] = list4HC;
                drnew["XM_4_ZZJE"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("2", "0", true).ToString();
                drnew["XM_4_CZSR"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("3", "0", true).ToString();
                drnew["XM_4_PCSR"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("4", "0", true).ToString();
                drnew["XM_4_JSJC"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("5", "0", true).ToString();
                drnew["XM_4_SSJE"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("6", "0", true).ToString();
                drnew["XM_4_NSTZJE"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("7", "0", true).ToString();

                dtTable_X.Rows.Add(drnew);

                // Each table goes into its own DataSet and is read back as Tables[0], which is the
                // table just added; the CellEntity carries that table with DataType.DataSet.
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet ds4 = new DataSet();
                DataSet ds5 = new DataSet();


                ds.Tables.Add(dtTable1);//MX1
                ds1.Tables.Add(dtTable2);//MX2
                ds2.Tables.Add(dtTable3);//MX3
                ds3.Tables.Add(dtTable4);//MX4
                ds4.Tables.Add(dtTable5);//MX5
                ds5.Tables.Add(dtTable_X);//MX1_XJ
                // The six tables are listed in a fixed order, each under a ParameterName that
                // repeats its typed table's name.
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "A105091MX1DataTable" });
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds1.Tables[0], ParameterName = "A105091MX2DataTable" });
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds2.Tables[0], ParameterName = "A105091MX3DataTable" });
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds3.Tables[0], ParameterName = "A105091MX4DataTable" });
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds4.Tables[0], ParameterName = "A105091MX5DataTable" });
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds5.Tables[0], ParameterName = "A105091_XJDataTable" });
                // Dictionary.Add throws ArgumentException if "A105091" is already a key. Because
                // this is the last step, a failure here or earlier leaves listReport without a new
                // entry.
                listReport.Add("A105091", new PrintPreviewEntity()
                {
                    ReportPath =
                        "Mibeto.EVTEREN.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105091.rdlc",
                    CellEntities = lstCELL, ReportName = "A105091"
                });
                // Returns the same dictionary that was passed in, now holding one more entry.
                return listReport;
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure above, such as a missing column or a duplicate key, reaches the
                // caller as the same exception object; nothing is handled here.
                throw ex;
            }

        }
        #endregion

        #region 填充数据 A105100  企业重组及递延纳税事项纳税调整明细表
        /// <summary>
        /// 填充数据 A105100  企业重组及递延纳税事项纳税调整明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105100(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Builds the A105100 entry from rdgM_SB_SDSNBA105100. Each grid item becomes one
                // row, with HC and the seven amount columns copied as stored and only XM changed.
                List<CellEntity> lstCELL = new List<CellEntity>();
                // Items are printed in list order, and their HC values come from the data rather
                // than being computed.
                List<M_SB_SDSNBA105100Entity> list = rdgM_SB_SDSNBA105100.DataSource;

                dsAnnualIncomeTax.A105100DataTableDataTable dtTable = new dsAnnualIncomeTax.A105100DataTableDataTable();

                for (int i = 0; i < list.Count; i++)
                {
                    // XM must not be null, or IndexOf throws. Runs of spaces in XM are shortened,
                    // with the longer run tested first and only one branch taken per item:
                    // 16-space runs become 10, otherwise 7-space runs become 4. Replace changes
                    // every non-overlapping run of that length, so 16 leading spaces become 10.
                    if (list[i].XM.IndexOf("                ") >= 0)
                    {
                        // The shortened text is assigned back to the item's XM and then copied
                        // into the row.
                        list[i].XM = list[i].XM.Replace("                ", "          ");
                    }
                    else if (list[i].XM.IndexOf("       ") >= 0)
                    {
                        list[i].XM = list[i].XM.Replace("       ", "    ");
                    }
                    // The amount columns are copied without conversion.
                    DataRow dr = dtTable.NewRow();
                    dr["HC"] = list[i].HC;
                    dr["XM"] = list[i].XM;
                    dr["ZZJEYBXSWCL"] = list[i].ZZJEYBXSWCL;
                    dr["SSJEYBXSWCL"] = list[i].SSJEYBXSWCL;
                    dr["NSTZJEYBXSWCL"] = list[i].NSTZJEYBXSWCL;
                    dr["ZZJETSXSWCL"] = list[i].ZZJETSXSWCL;
                    dr["SSJETSXSWCL"] = list[i].SSJETSXSWCL;
                    dr["NSTZJETSXSWCL"] =list[i].NSTZJETSXSWCL;
                    dr["NSTZJE"] = list[i].NSTZJE;
                    dtTable.Rows.Add(dr);
                }

                // As in the A105091 method, the table gets its own DataSet and is passed as
                // Tables[0] under "A105100DataTable".
                DataSet ds = new DataSet();
                ds.Tables.Add(dtTable);
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "A105100DataTable" });

                // Throws ArgumentException if "A105100" is already in listReport; nothing is added
                // in that case.
                listReport.Add("A105100", new PrintPreviewEntity()
                {
                    ReportPath =
                        "Mibeto.EVTEREN.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105100.rdlc",
                    CellEntities = lstCELL,ReportName="A105100"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller unchanged in type.
                throw ex;
            }

        }
        #endregion

        #region 填充数据 A105110 广告费和业务宣传费跨年度纳税调整明细表
        /// <summary>
        /// 填充数据 A105110 广告费和业务宣传费跨年度纳税调整明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105110(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Builds the A105110 entry from rdgM_SB_SDSNBA105110, one row per grid item with
                // HC, XM and JE.
                List<CellEntity> lstCELL = new List<CellEntity>();
                List<M_SB_SDSNBA105110Entity> list = rdgM_SB_SDSNBA105110.DataSource;

                dsAnnualIncomeTax.A105110DataTableDataTable dtTable = new dsAnnualIncomeTax.A105110DataTableDataTable();

                for (int i = 0; i < list.Count; i++)
                {
                    // XM must not be null. Four run lengths are tried from longest to shortest
                    // (16→10, 13→7, 7→4, 5→3), and the first one found is the only one applied.
                    // The order matters: if a 13-space run were tested as a 7-run first, it would
                    // become 4 + 6 = 10 spaces instead of 7.
                    if (list[i].XM.IndexOf("                ") >= 0)
                    {
                        // The shortened text is assigned back to the item's XM and then copied
                        // into the row.
                        list[i].XM = list[i].XM.Replace("                ", "          ");
                    }
                    else if (list[i].XM.IndexOf("             ") >= 0)
                    {
                        list[i].XM = list[i].XM.Replace("             ", "       ");
                    }
                    else if (list[i].XM.IndexOf("       ") >= 0)
                    {
                        list[i].XM = list[i].XM.Replace("       ", "    ");
                    }
                    else if (list[i].XM.IndexOf("     ") >= 0)
                    {
                        list[i].XM = list[i].XM.Replace("     ", "   ");
                    }
                    // HC and JE are copied as stored.
                    DataRow dr = dtTable.NewRow();
                    dr["HC"] = list[i].HC;
                    dr["XM"] = list[i].XM;
                    dr["JE"] = list[i].JE;
                    dtTable.Rows.Add(dr);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dtTable);
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "A105110DataTable" });

                // Throws ArgumentException if "A105110" is already a key; the dictionary is then
                // left unchanged.
                listReport.Add("A105110", new PrintPreviewEntity()
                {
                    ReportPath =
                        "Mibeto.EVTEREN.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105110.rdlc",
                    CellEntities = lstCELL,ReportName="A105110"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller unchanged in type.
                throw ex;
            }

        }
        #endregion

        #region 填充数据 A105120  贷款损失准备金纳税调整明细表
        /// <summary>
        /// 填充数据 A105120  贷款损失准备金纳税调整明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105120(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Builds the A105120 entry from rdgM_SB_SDSNBA105120, one row per grid item with
                // HC, XM, ZZJE, SSJE and NSTZJE.
                List<CellEntity> lstCELL = new List<CellEntity>();
                List<M_SB_SDSNBA105120Entity> list = rdgM_SB_SDSNBA105120.DataSource;

                dsAnnualIncomeTax.A105120DataTableDataTable dtTable = new dsAnnualIncomeTax.A105120DataTableDataTable();

                for (int i = 0; i < list.Count; i++)
                {
                    // XM must not be null. Three run lengths are tried from longest to shortest
                    // (25→14, 15→8, 5→3), and only the first match is applied. If a 25-space run
                    // were tested as a 15-run first, it would become 8 + 10 = 18 spaces instead of
                    // 14.
                    if (list[i].XM.IndexOf("                         ") >= 0)
                    {
                        list[i].XM = list[i].XM.Replace("                         ", "              ");
                    }
                    else if (list[i].XM.IndexOf("               ") >= 0)
                    {
                        // A 15-space run with no 25-space run, such as 15 leading spaces, becomes
                        // 8 spaces.
                        list[i].XM = list[i].XM.Replace("               ", "        ");
                    }
                    else if (list[i].XM.IndexOf("     ") >= 0)
                    {
                        list[i].XM = list[i].XM.Replace("     ", "   ");
                    }
                    // The amount columns are copied without conversion.
                    DataRow dr = dtTable.NewRow();
                    dr["HC"] = list[i].HC;
                    dr["XM"] = list[i].XM;
                    dr["ZZJE"] = list[i].ZZJE;
                    dr["SSJE"] = list[i].SSJE;
                    dr["NSTZJE"] = list[i].NSTZJE;
                    dtTable.Rows.Add(dr);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dtTable);
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "A105120DataTable" });

                // Throws ArgumentException if "A105120" is already a key; the dictionary is then
                // left unchanged.
                listReport.Add("A105120", new PrintPreviewEntity()
                {
                    ReportPath =
                        "Mibeto.EVTEREN.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105120.rdlc",
                    CellEntities = lstCELL,ReportName="A105120"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller unchanged in type.
                throw ex;
            }

        }
        #endregion

        #region 填充数据 A106000 企业所得税弥补亏损明细表
        /// <summary>
        /// 填充数据 A106000 企业所得税弥补亏损明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA106000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Builds the A106000 entry from the first seven grid items: items 0–5 become the
                // detail rows, and item 6 supplies only the HC and XM of the total row. The list
                // must hold at least seven items, or the List indexer throws
                // ArgumentOutOfRangeException; items after index 6 are ignored.
                List<CellEntity> lstCELL = new List<CellEntity>();
                List<M_SB_SDSNBA106000Entity> list = rdgM_SB_SDSNBA106000.DataSource;

                dsAnnualIncomeTax.A106000DataTableDataTable dtTable = new dsAnnualIncomeTax.A106000DataTableDataTable();
                dsAnnualIncomeTax.A106000HJDataTableDataTable dtHJTable = new dsAnnualIncomeTax.A106000HJDataTableDataTable();
                // There are exactly six detail rows, with every column copied as stored, including
                // each item's own HJ value.
                for (int i = 0; i < 6; i++)
                {
                     DataRow dr = dtTable.NewRow();
                    dr["HC"] = list[i].HC;
                    dr["XM"] = list[i].XM;
                    dr["ND"] = list[i].ND;
                    dr["NSTZHSD"] = list[i].NSTZHSD;
                    dr["HBFLZRKMBDKSE"] = list[i].HBFLZRKMBDKSE;
                    dr["DNKMBDKSE"] = list[i].DNKMBDKSE;

                    dr["QSIND"] = list[i].QSIND;
                    dr["QSANND"] = list[i].QSANND;
                    dr["QERND"] = list[i].QERND;
                    dr["QYIND"] = list[i].QYIND;

                    dr["HJ"] = list[i].HJ;
                    dr["BNSJMBDYQNDKSE"] = list[i].BNSJMBDYQNDKSE;
                    dr["KJZYHNDMBDKSE"] = list[i].KJZYHNDMBDKSE;
                    dtTable.Rows.Add(dr);
                }

                // The total row takes its line number and label from item 6, but its amount is
                // computed below rather than copied.
                DataRow drTotal = dtHJTable.NewRow();
                drTotal["BYHC"] = list[6].HC;
                drTotal["BYXM"] = list[6].XM;
                // dbHJ sums KJZYHNDMBDKSE over items 1–5 only, leaving out item 0. For example,
                // "100", "", "50.5", "0" and "20" give 170.5.
                double dbHJ = 0;
                for (int i = 1; i < 6; i++)
                {
                    double dbKJZYHNDMBDKSE = 0;
                    string hj = list[i].KJZYHNDMBDKSE;
                    if (hj != "")
                    {
                        dbKJZYHNDMBDKSE = Convert.ToDouble(hj);
                        dbHJ = dbHJ + dbKJZYHNDMBDKSE;
                    }
                }
                
                // The total is stored as a double, while the detail columns keep the item values
                // as copied.
                drTotal["BYHJ"] = dbHJ;
                dtHJTable.Rows.Add(drTotal);

                // The detail and total tables each get their own DataSet and are passed as
                // "A106000DataTable" and "A106000HJDataTable".
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                ds.Tables.Add(dtTable);
                ds1.Tables.Add(dtHJTable);
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "A106000DataTable" });
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds1.Tables[0], ParameterName = "A106000HJDataTable" });
                // Throws ArgumentException if "A106000" is already a key; the dictionary is then
                // left unchanged.
                listReport.Add("A106000", new PrintPreviewEntity()
                {
                    ReportPath =
                        "Mibeto.EVTEREN.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A106000.rdlc",
                    CellEntities = lstCELL,ReportName="A106000"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure, including a too-short list or an unparsable amount, reaches the
                // caller unchanged in type.
                throw ex;
            }

        }
        #endregion

        #region 填充数据 A107010  免税收入、减计收入、加计扣除优惠明细表
        /// <summary>
        /// 填充数据 A107010  免税收入、减计收入、加计扣除优惠明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Builds the A107010 entry from rdgM_SB_SDSNBA107010, one row per grid item with
                // HC, XM and JE.
                List<CellEntity> lstCELL = new List<CellEntity>();
                List<M_SB_SDSNBA107010Entity> list = rdgM_SB_SDSNBA107010.DataSource;

                dsAnnualIncomeTax.A107010DataTableDataTable dtTable = new dsAnnualIncomeTax.A107010DataTableDataTable();

                for (int i = 0; i < list.Count; i++)
                {
                    // XM is passed through Replace_7, and the result is stored back on the item
                    // before being copied into the row.
                    list[i].XM =Replace_7(list[i].XM);
                    DataRow dr = dtTable.NewRow();
                    dr["HC"] = list[i].HC;
                    dr["XM"] = list[i].XM;
                    dr["JE"] = list[i].JE;
                    dtTable.Rows.Add(dr);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dtTable);
                // The table gets its own DataSet and is passed as Tables[0] under
                // "A107010DataTable".
                lstCELL.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "A107010DataTable" });

                // Throws ArgumentException if "A107010" is already a key; the dictionary is then
                // left unchanged.
                listReport.Add("A107010", new PrintPreviewEntity()
                {
                    ReportPath =
                        "Mibeto.EVTEREN.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107010.rdlc",
                    CellEntities = lstCELL,ReportName="A107010"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller unchanged in type.
                throw ex;
            }

        }
        #endregion
    }
}
