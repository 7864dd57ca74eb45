/*
 * Builds the print-preview data for two annual corporate income tax reorganization reports: the
 * asset-acquisition report and the equity-acquisition report. Each method reads saved entity
 * arrays from CZQY.SaveNBSDS and, for the equity report, some radio buttons on CZQY. It copies
 * those values into typed DataTables from dsAnnualIncomeTax and wraps each table in a CellEntity
 * tagged with a ParameterName. It then adds a PrintPreviewEntity, keyed by the report title, to
 * the dictionary the caller passes in and returns that same dictionary. Neither method reads SSQQ
 * or SSQZ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.PublicClass;
using Microsoft.Win32;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.CaiWuZhangTaoWinodw;
using Mibeto.KJPT.Client.CommonWindow.AlertWindow;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTaxTableAdapters;
using static Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax;
using Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs;
namespace Mibeto.KJPT.Client
{
    public partial class UCAnnualIncomeTax : UserControl
    {
        /// <summary>
        /// Fills the asset-acquisition report with three tables. The first is a one-row header
        /// taken from the first ZCSG_BT entity. The other two are detail tables for the transferor
        /// and transferee sides, and each pairs two lists index by index.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_qyczsdsclzcsg(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listEntity = new List<CellEntity>();
                NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable tableT = new NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable();
                NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable tableZr = new NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable();
                NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SRDataTable tableSr = new NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SRDataTable();
                // Index 0 is read with no count check, so an empty header collection throws here
                // before any table is built.
                var entityBT = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT[0];
                // NewRow only creates a detached row with the table's schema; it becomes part of
                // tableT only when added below.
                DataRow dr = tableT.NewRow();
                #region 填table的表头
                dr["ZCZFMC"] = entityBT.ZCZRFMC;
                dr["ZCZRFNSSBH"] = entityBT.ZCZRFSH;
                dr["ZCZRFGYJZ"] = entityBT.ZCZRFQBJZ;
                dr["ZCSRFMC"] = entityBT.ZCSRFMC;
                dr["ZCSRFNSSBH"] = entityBT.ZCSRFSH;
                dr["ZCSGJYZFZE"] = entityBT.ZCSGZFZE;
                dr["ZCZRFSZRZCGYJZ"] = entityBT.ZCZRFGYJZ;
                dr["ZCSRFSSSWJG"] = entityBT.ZCSRFSWJG;
                dr["GQZFE"] = entityBT.GQZFE;
                dr["ZCZRFSSZGSWJG"] = entityBT.ZCZRFSWJG;
                // The two ratios print only when positive, because ?? 0 maps null to 0. Example:
                // ZCZB 0.35 prints "0.35", while 0 or null prints an empty string.
                dr["SZRZCBL"] = (entityBT.ZCZB ?? 0) > 0 ? entityBT.ZCZB.ToString() : "";
                dr["GQZFJEBL"] = (entityBT.ZFZB ?? 0) > 0 ? entityBT.ZFZB.ToString() : "";
                dr["FGQZFE"] = entityBT.FGQZFE;
                // "否" is ticked only when the flag is non-null and equal to zero. Null or any
                // nonzero value falls to the else branch and ticks "是", so a missing flag prints
                // as "☑是  □否".
                if ((entityBT.SFCZZCSG ?? 0) == 0 && entityBT.SFCZZCSG != null)
                {
                    dr["SFCZZCSG"] = "□是  ☑否";
                }
                else
                {
                    dr["SFCZZCSG"] = "☑是  □否";
                }
                dr["YHYZXNX"] = entityBT.YHYZXNX;
                dr["YHSYNX"] = entityBT.YHSYNX;

                tableT.Rows.Add(dr);

                #endregion
                #region 填充转让方----转让股权（资产）企业情况单位

                // Transferor items (ZR) and the assets actually obtained (XM) share rows. Row i
                // takes item i from each list, so the table gets max(count) rows and the shorter
                // list leaves its columns unset. Example: 3 ZR items and 1 XM item give 3 rows,
                // with the SJ* columns filled only on the first row.
                var listZr = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR.ToList();
                var listXm = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM.ToList();
                if (listZr != null || listXm != null)
                {
                    var maxz = listZr != null ? listZr.Count : 0;
                    var maxx = listXm != null ? listXm.Count : 0;
                    var maxc = maxz > maxx ? maxz : maxx;
                    for (int i = 0; i < maxc; i++)
                    {
                        DataRow dr1 = tableZr.NewRow();
                        if (listZr != null && i < listZr.Count)
                        {
                            dr1["XMMC"] = listZr[i].XMMC;
                            dr1["GYJZ"] = listZr[i].GYJZ;
                            dr1["ZMJZ"] = listZr[i].ZMJZ;
                            dr1["YJSJC"] = listZr[i].YJSJC;
                            // The source property ZRSDHSS feeds the SDSS column.
                            dr1["SDSS"] = listZr[i].ZRSDHSS;
                        }
                        if (listXm != null && i < listXm.Count)
                        {
                            dr1["SJXMMC"] = listXm[i].XMMC;
                            dr1["SJGYJZ"] = listXm[i].GYJZ;
                            dr1["SJJSJC"] = listXm[i].JSJC;
                        }
                        tableZr.Rows.Add(dr1);
                    }
                }


                #endregion
                #region 填充受让方----受让股权（资产）企业情况单位
                // The transferee side uses the same pairing, SR with MX. Here the source
                // properties are named YJSJZ and JSJZ, and they feed the YJSJC and SJJSJC columns.
                var listSr = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR.ToList();
                var listMX = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX.ToList();
                if (listSr != null || listMX != null)
                {
                    var maxz = listSr != null ? listSr.Count : 0;
                    var maxx = listMX != null ? listMX.Count : 0;
                    var maxc = maxz > maxx ? maxz : maxx;
                    for (int i = 0; i < maxc; i++)
                    {
                        DataRow dr1 = tableSr.NewRow();
                        if (listSr != null && i < listSr.Count)
                        {
                            dr1["XMMC"] = listSr[i].XMMC;
                            dr1["GYJZ"] = listSr[i].GYJZ;
                            dr1["ZMJZ"] = listSr[i].ZMJZ;
                            dr1["YJSJC"] = listSr[i].YJSJZ;
                            dr1["SDSS"] = listSr[i].ZRSDHSS;
                        }
                        if (listMX != null && i < listMX.Count)
                        {
                            dr1["SJXMMC"] = listMX[i].XMMC;
                            dr1["SJGYJZ"] = listMX[i].GYJZ;
                            dr1["SJJSJC"] = listMX[i].JSJZ;
                        }
                        tableSr.Rows.Add(dr1);
                    }
                }

                #endregion

                // The ParameterName strings repeat the DataTable names and identify each table
                // within CellEntities. All three are passed as Bytable cell values.
                listEntity.Add(new CellEntity() { CellValue = tableT, CellDataType = DataType.Bytable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_TITLE" });
                listEntity.Add(new CellEntity() { CellValue = tableZr, CellDataType = DataType.Bytable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR" });
                listEntity.Add(new CellEntity() { CellValue = tableSr, CellDataType = DataType.Bytable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR" });

                // Dictionary.Add throws ArgumentException if this title key is already present, so
                // this method can run only once per dictionary. The key and ReportName carry the
                // same title.
                listReport.Add("企业重组所得税特殊性税务处理报告表(资产收购)", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Nb_qyczsdsclzcsg.rdlc",
                    CellEntities = listEntity,
                    ReportName = "企业重组所得税特殊性税务处理报告表(资产收购)"
                });
                return listReport;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// 企业重组所得税特殊性税务处理报告表 股权收购
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillNb_Gqsgbgb(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Builds five tables for the equity-acquisition report: a header row, one row per
            // transferor, per-transferor item blocks, a fixed five-row payment breakdown, and a
            // list copied as-is.
            try
            {
                List<CellEntity> listEntity = new List<CellEntity>();
                NB_GQSGBGB_TITLE1DataTable dtTitle1 = new NB_GQSGBGB_TITLE1DataTable();
                NB_GQSGBGB_LIST1DataTable dtTitle2 = new NB_GQSGBGB_LIST1DataTable();//股权转让方明细行数模板
                NB_GQSGBGB_LIST2DataTable dtTitle3 = new NB_GQSGBGB_LIST2DataTable();//股权转让方明细行数模板
                NB_GQSGBGB_LIST3DataTable dtTitle4 = new NB_GQSGBGB_LIST3DataTable();
                NB_GQSGBGB_LIST4DataTable dtTitle5 = new NB_GQSGBGB_LIST4DataTable();
                var list = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT;
                SB_SDSNBA_CZ_GQSG_BTEntity entity = null;
                if(list != null)
                {
                    // Only the first header entity is used.
                    entity = list[0];
                }
               
                DataRow dr1 = dtTitle1.NewRow();
                // The taxpayer name comes from the first CLBG entity, not from the GQSG header.
                dr1["DataColumn1"] = this.CZQY.SaveNBSDS.listSB_SDSNBA_CZ_CLBG[0].NSRMC;
                dr1["BSGQYMC"] = entity.BSGQYMC;
                dr1["GQSGFMC"] = entity.GQSGFMC;
                dr1["BSGNSSBH"] = entity.BSGQYSH;
                dr1["GQSGFNSSBH"] = entity.GQSGFSH;
                dr1["BSGQYSWJG"] = entity.BSGQYSWJG;
                dr1["GQSGFSWJG"] = entity.GQSGFSWJG;
                dr1["GQSGFZBL"] = entity.GQSGFGQBL;
                dr1["GQSGFZFJEBL"] = entity.GQSGFZEBL;
                dr1["GQSGJEZFZE"] = entity.GQSGZFZE;
                dr1["FGQZFE"] = entity.FGQZFE;
                // Both dates are formatted as yyyy/MM/dd. In a custom .NET format string, "/" is
                // replaced by the current culture's date separator.
                dr1["GQZRHTSXR"] = Convert.ToDateTime(entity.SXR).ToString("yyyy/MM/dd");
                dr1["GQSGFBGDJR"] = Convert.ToDateTime(entity.BGDJR).ToString("yyyy/MM/dd");
                // These four values come from the live radio buttons on CZQY, not from saved data.
                // Each answer fills two fields, so "是" and "否" render as separate boxes.
                // IsChecked.Value requires IsChecked to be non-null.
                dr1["ZRFISGLQY1"] = CZQY.rb_yes_Zr.IsChecked.Value ? "☑是" : "□是";
                dr1["ZRFISGLQY2"] = CZQY.rb_no_zr.IsChecked.Value ? "☑否" : "□否";
                dr1["BSGQYZCJCSFBB1"] = CZQY.rb_yes.IsChecked.Value ? "☑是" : "□是";
                dr1["BSGQYZCJCSFBB2"] = CZQY.rb_no.IsChecked.Value ? "☑否" : "□否";
                dtTitle1.Rows.Add(dr1);
                // Each table goes into its own DataSet, and Tables[0] hands back that same
                // DataTable instance. A DataTable can belong to only one DataSet at a time.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtTitle1);

                listEntity.Add(new CellEntity() { CellDataType = DataType.Bytable, CellValue = ds.Tables[0], ParameterName = "NB_GQSGBGB_TITLE1" });
                var list1 = CZQY.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR;
                // i numbers the transferors from 1 in the row captions. For example, the second
                // item produces "股权转让方2（被收购企业的股东）名称".
                int i = 1;
                foreach (var item in list1)
                {
                    DataRow dr_list1 = dtTitle2.NewRow();
                    dr_list1["GQZRFTITLE"] = "股权转让方" + i + "（被收购企业的股东）名称";
                    dr_list1["GQZRFNSHTITLE"] = "股权转让方" + i + "（被收购企业的股东）纳税识别号";
                    dr_list1["ZRQYZQBBLTI"] = "转让被收购企业股权占被收购企业全部股权的比例" + i;
                    dr_list1["SWJGTITLE"] = "股权转让方" + i + "所属主管税务机关（全称）";
                    dr_list1["GQZRFMC"] = item.NSRMC;
                    dr_list1["GQZRFNSSBH"] = item.NSRSBH;
                    dr_list1["SWJG"] = item.ZGSWJG;
                    dr_list1["SDSS"] = item.SDHSS;
                    dr_list1["ZRQYZQBBL"] = item.BL;

                    dtTitle2.Rows.Add(dr_list1);
                    i++;
                }
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(dtTitle2);
                listEntity.Add(new CellEntity() { CellDataType = DataType.Bytable, CellValue = ds1.Tables[0], ParameterName = "NB_GQSGBGB_LIST1" });

                // A null detail array becomes an empty array so the Where filters below still run.
                var listSB = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX ?? new SB_SDSNBA_CZ_GQSG_XMMXEntity[] { };
                var listSA = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC ?? new SB_SDSNBA_CZ_GQSG_GQZCEntity[] { };
                // Detail items are matched to each transferor by NSRSBH, not by position, and a
                // transferor with no matching items gets no block. Example: j = 0 with 2 XMMX and
                // 3 GQZC matches yields one caption row plus 3 data rows, and the third data row
                // has empty XMMC through YJSJC.
                for (int j = 0; j < list1.Length; j++)
                {
                    string sbh = list1[j].NSRSBH;
                    var listSub = listSB.Where(item => item.NSRSBH == sbh).ToArray();
                    var listSag = listSA.Where(item => item.NSRSBH == sbh).ToArray();
                    int max = (listSub.Length > listSag.Length ? listSub.Length : listSag.Length);
                    if (max != 0)
                    {
                        #region//添加表头
                        // The caption row is stored as ordinary data, repeating the column
                        // headings for each block. Its number j + 1 follows list1 order, so it
                        // matches the numbering used in LIST1. Data rows leave GQZRFMC unset.
                        DataRow dr_list2 = dtTitle3.NewRow();
                        dr_list2["GQZRFMC"] = "股权转让方" + (j + 1);
                        dr_list2["XMMC"] = "项目名称";
                        dr_list2["GYJZ"] = "公允价值";
                        dr_list2["ZMJZ"] = "账面价值";
                        dr_list2["YJSJC"] = "原计税基础";
                        dr_list2["SJXMMC"] = "实际取得股权及其他资产－项目名称";
                        dr_list2["SJGYJZ"] = "实际取得股权及其他资产－公允价值";
                        dr_list2["SJJSJC"] = "实际取得股权及其他资产－计税基础";
                        dtTitle3.Rows.Add(dr_list2);

                        #endregion
                        for (int k = 0; k < max; k++)
                        {
                            DataRow dr_list3 = dtTitle3.NewRow();
                            // Whichever side runs out first is padded with empty strings so both
                            // halves of the row stay aligned.
                            if (listSub.Length <= k)
                            {
                                dr_list3["XMMC"] = string.Empty;
                                dr_list3["GYJZ"] = string.Empty;
                                dr_list3["ZMJZ"] = string.Empty;
                                dr_list3["YJSJC"] = string.Empty;
                            }
                            else
                            {
                                dr_list3["XMMC"] = listSub[k].XMMC;
                                dr_list3["GYJZ"] = listSub[k].GYJZ;
                                dr_list3["ZMJZ"] = listSub[k].ZMJZ;
                                dr_list3["YJSJC"] = listSub[k].YJSJC;
                            }
                            if (listSag.Length <= k)
                            {
                                dr_list3["SJXMMC"] = string.Empty;
                                dr_list3["SJGYJZ"] = string.Empty;
                                dr_list3["SJJSJC"] = string.Empty;
                            }
                            else
                            {
                                dr_list3["SJXMMC"] = listSag[k].XMMC;
                                dr_list3["SJGYJZ"] = listSag[k].GYJZ;
                                dr_list3["SJJSJC"] = listSag[k].JSJC;


                            }

                            dtTitle3.Rows.Add(dr_list3);
                        }
                    }

                }
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(dtTitle3);
                listEntity.Add(new CellEntity() { CellDataType = DataType.Bytable, CellValue = ds2.Tables[0], ParameterName = "NB_GQSGBGB_LIST2" });


                var listgq = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG;
                // Rows are looked up by exact XMMC text, including the leading full-width spaces.
                // First throws InvalidOperationException if nothing matches, so these literals
                // must equal the saved labels exactly. Trim strips the ideographic spaces for
                // display, since String.Trim removes Unicode whitespace.
                var gq = listgq.Where(g => g.XMMC == "　　①非股权支付额").First();
                DataRow dr_list4 = dtTitle5.NewRow();
                // TITLE gets one character per row, and across the five rows these characters
                // spell 股权收购方 down the side. Reordering or dropping a row breaks that label.
                dr_list4["TITLE"] = "股";
                dr_list4["GYJZ"] = gq.GYJZ;
                dr_list4["XMMC"] = gq.XMMC.Trim();
                dr_list4["YJSJC"] = gq.YJSJC;
                dr_list4["ZMJZ"] = gq.ZMJZ;
                dtTitle5.Rows.Add(dr_list4);





                gq = listgq.Where(g => g.XMMC == "　　②股权支付额").First();
                dr_list4 = dtTitle5.NewRow();
                dr_list4["TITLE"] = "权";
                dr_list4["GYJZ"] = gq.GYJZ;
                dr_list4["XMMC"] = gq.XMMC.Trim();
                dr_list4["YJSJC"] = gq.YJSJC;
                dr_list4["ZMJZ"] = gq.ZMJZ;
                dtTitle5.Rows.Add(dr_list4);


                // The two "其中" rows break down the equity payment above them.
                gq = listgq.Where(g => g.XMMC == "　　　　其中:(1)本企业股权").First();

                dr_list4 = dtTitle5.NewRow();
                dr_list4["TITLE"] = "收";
                dr_list4["GYJZ"] = gq.GYJZ;
                dr_list4["XMMC"] = gq.XMMC.Trim();
                dr_list4["YJSJC"] = gq.YJSJC;
                dr_list4["ZMJZ"] = gq.ZMJZ;
                dtTitle5.Rows.Add(dr_list4);




                gq = listgq.Where(g => g.XMMC == "　　　　其中:(2)其控股企业股权").First();
                dr_list4 = dtTitle5.NewRow();
                dr_list4["TITLE"] = "购";
                dr_list4["GYJZ"] = gq.GYJZ;
                dr_list4["XMMC"] = gq.XMMC.Trim();
                dr_list4["YJSJC"] = gq.YJSJC;
                dr_list4["ZMJZ"] = gq.ZMJZ;
                dtTitle5.Rows.Add(dr_list4);

                // The total row is the fifth and last row, carrying the 方 character.
                gq = listgq.Where(g => g.XMMC == "合计（①+②）").First();
                dr_list4 = dtTitle5.NewRow();
                dr_list4["TITLE"] = "方";
                dr_list4["GYJZ"] = gq.GYJZ;
                dr_list4["XMMC"] = gq.XMMC.Trim();

                dr_list4["YJSJC"] = gq.YJSJC;
                dr_list4["ZMJZ"] = gq.ZMJZ;
                dtTitle5.Rows.Add(dr_list4);

                DataSet ds4 = new DataSet();
                ds4.Tables.Add(dtTitle5);
                listEntity.Add(new CellEntity() { CellDataType = DataType.Bytable, CellValue = ds4.Tables[0], ParameterName = "NB_GQSGBGB_LIST4" });

                // The GQSG1 entries are copied in their stored order with no filtering or padding.
                var listTable = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1;
                foreach (var item in listTable)
                {
                    DataRow dr_list5 = dtTitle4.NewRow();
                    dr_list5["XMMC"] = item.XMMC;
                    dr_list5["GYJZ"] = item.GYJZ;
                    dr_list5["ZMJZ"] = item.ZMJZ;
                    dr_list5["YJSJC"] = item.YJSJC;
                    dtTitle4.Rows.Add(dr_list5);
                }
                DataSet ds3 = new DataSet();
                ds3.Tables.Add(dtTitle4);
                // LIST3 is appended after LIST4, so CellEntities ends up ordered TITLE1, LIST1,
                // LIST2, LIST4, LIST3.
                listEntity.Add(new CellEntity() { CellDataType = DataType.Bytable, CellValue = ds3.Tables[0], ParameterName = "NB_GQSGBGB_LIST3" });




                // As in the asset report, a second call with the same dictionary throws because
                // this key already exists.
                listReport.Add("企业重组所得税特殊性税务处理报告表(股权收购)", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Nb_Gqsgbgb.rdlc",
                    CellEntities = listEntity,
                    ReportName = "企业重组所得税特殊性税务处理报告表(股权收购)"
                });
                return listReport;
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception and keeps its stack trace.
                throw;
            }
        }
    }
}
