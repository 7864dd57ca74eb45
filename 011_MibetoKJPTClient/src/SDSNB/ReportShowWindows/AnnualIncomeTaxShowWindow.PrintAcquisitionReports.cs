/*
 * Builds print-preview data for two restructuring income-tax reports, asset acquisition and equity
 * acquisition. The data comes from restructuringWindow.SaveNBSDS and, for equity acquisition, also
 * from four radio buttons on restructuringWindow. Each Fill method copies entity fields into typed
 * dsAnnualIncomeTax DataTables and wraps each table in a CellEntity whose ParameterName repeats
 * the table's type name without the DataTable suffix. It then builds an .rdlc path under the
 * application base directory, passes that path to AddRdlcToMemoryStream, and adds one
 * PrintPreviewEntity to the caller's dictionary under the report's title. Both methods return the
 * dictionary they were given, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// AnnualIncomeTaxShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        #region 企业重组所得税特殊性税务处理报告表(资产收购)

        /// <summary>
        /// 填充问卷样式 企业重组所得税特殊性税务处理报告表(资产收购)
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_qyczsdsclzcsg_2(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Collects one CellEntity per filled table; the finished list becomes the
                // CellEntities of the report entry.
                var WTCellValues = new List<CellEntity>();

                // Four tables: a one-row title table, two two-sided lists and a plain list. The SR
                // list uses the TaxProjectList table type, but rows get the same column names as
                // the ZR list.
                var nbqyczsdszclzcsgTDT = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable();
                var nbqyczsdszclzcsgLISTZRDT = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable();
                var nbqyczsdszclzcsgLISTSRDT = new dsAnnualIncomeTax.TaxProjectListDataTable();

                var nbqyczsdszclzcsgLISTSR2DT = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2DataTable();

                // Only the first asset-acquisition header entity is printed, so the list must hold
                // at least one element or indexing throws.
                var entity = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT[0];
                var drTitle = nbqyczsdszclzcsgTDT.NewRow();
                drTitle["ZCZFMC"] = entity.ZCZRFMC;
                drTitle["ZCZRFNSSBH"] = entity.ZCZRFSH;
                drTitle["ZCZRFGYJZ"] = entity.ZCZRFQBJZ;
                drTitle["ZCSRFMC"] = entity.ZCSRFMC;
                drTitle["ZCSRFNSSBH"] = entity.ZCSRFSH;
                drTitle["ZCSGJYZFZE"] = entity.ZCSGZFZE;

                drTitle["ZCZRFSZRZCGYJZ"] = entity.ZCZRFGYJZ;
                drTitle["ZCSRFSSSWJG"] = entity.ZCSRFSWJG;

                drTitle["GQZFE"] = entity.GQZFE;
                drTitle["ZCZRFSSZGSWJG"] = entity.ZCZRFSWJG;
                // A ratio is printed only when it is positive; null, zero or negative values
                // become an empty string rather than 0.
                drTitle["SZRZCBL"] = entity.ZCZB > 0 && entity.ZCZB != null ? entity.ZCZB + "" : "";
                drTitle["GQZFJEBL"] = entity.ZFZB > 0 && entity.ZFZB != null ? entity.ZFZB + "" : "";
                drTitle["FGQZFE"] = entity.FGQZFE;
                // The checkbox text is built as one string. A value of 0 ticks "否", and any other
                // value ticks "是".
                if (entity.SFCZZCSG == 0)
                {
                    drTitle["SFCZZCSG"] = "□是  ☑否";
                }
                else
                {
                    drTitle["SFCZZCSG"] = "☑是  □否";
                }
                drTitle["YHYZXNX"] = entity.YHYZXNX;
                drTitle["YHSYNX"] = entity.YHSYNX;
                nbqyczsdszclzcsgTDT.Rows.Add(drTitle);

                // ZR items fill the left-hand columns and XM items fill the right-hand SJ columns
                // of the same rows, paired by index.
                var listzr = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR.ToList();
                var listxm = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM.ToList();

                if (listzr != null || listxm != null)
                {
                    var totalcount = listzr == null ? 0 : listzr.Count;
                    var totalcount2 = listxm == null ? 0 : listxm.Count;
                    // The row count is the longer of the two lists. For example, 3 ZR items and 5
                    // XM items give 5 rows, and rows 3 and 4 carry only SJ columns, leaving the
                    // left columns unset.
                    var count = totalcount > totalcount2 ? totalcount : totalcount2;
                    for (int i = 0; i < count; i++)
                    {
                        var newdr = nbqyczsdszclzcsgLISTZRDT.NewRow();
                        if (listzr != null && i < listzr.Count)
                        {
                            // ZR items expose the tax-basis value as YJSJC and the income-tax
                            // value as ZRSDHSS; the latter is written to the SDSS column.
                            newdr["XMMC"] = listzr[i].XMMC;
                            newdr["GYJZ"] = listzr[i].GYJZ;
                            newdr["ZMJZ"] = listzr[i].ZMJZ;
                            newdr["YJSJC"] = listzr[i].YJSJC;
                            newdr["SDSS"] = listzr[i].ZRSDHSS;
                        }
                        if (listxm != null && i < listxm.Count)
                        {
                            newdr["SJXMMC"] = listxm[i].XMMC;
                            newdr["SJGYJZ"] = listxm[i].GYJZ;
                            newdr["SJJSJC"] = listxm[i].JSJC;
                        }
                        nbqyczsdszclzcsgLISTZRDT.Rows.Add(newdr);
                    }
                }
                // Same index pairing as the ZR/XM loop, but SR items fill the left columns and MX
                // items fill the SJ columns.
                var listsr = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR.ToList();
                var listmx = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX.ToList();
                if (listsr != null || listmx != null)
                {
                    var totalcount = listsr == null ? 0 : listsr.Count;
                    var totalcount2 = listmx == null ? 0 : listmx.Count;
                    var count = totalcount > totalcount2 ? totalcount : totalcount2;
                    for (int i = 0; i < count; i++)
                    {
                        var newdr = nbqyczsdszclzcsgLISTSRDT.NewRow();
                        if (listsr != null && i < listsr.Count)
                        {
                            newdr["XMMC"] = listsr[i].XMMC;
                            newdr["GYJZ"] = listsr[i].GYJZ;
                            newdr["ZMJZ"] = listsr[i].ZMJZ;
                            // The source fields here are named YJSJZ and JSJZ, not YJSJC and JSJC
                            // as in the ZR and XM lists, although they go to the same column
                            // names.
                            newdr["YJSJC"] = listsr[i].YJSJZ;
                            newdr["SDSS"] = listsr[i].ZRSDHSS;
                        }
                        if (listmx != null && i < listmx.Count)
                        {
                            newdr["SJXMMC"] = listmx[i].XMMC;
                            newdr["SJGYJZ"] = listmx[i].GYJZ;
                            newdr["SJJSJC"] = listmx[i].JSJZ;
                        }
                        nbqyczsdszclzcsgLISTSRDT.Rows.Add(newdr);
                    }
                }


                // SR1 items are copied one row each, in list order, with no pairing.
                var data = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1;

                // Iterating a null collection throws, so SR1 must be non-null even when it is
                // empty.
                foreach (var item in data)
                {
                    var tabd = nbqyczsdszclzcsgLISTSR2DT.NewRow();
                    tabd["XMMC"] = item.XMMC;
                    tabd["GYJZ"] = item.GYJZ;
                    tabd["ZMJZ"] = item.ZMJZ;
                    tabd["YJSJC"] = item.YJSJZ;
                    tabd["SDSS"] = item.ZRSDHSS;
                    nbqyczsdszclzcsgLISTSR2DT.Rows.Add(tabd);
                }

                // Adding a DataTable to a DataSet makes that DataSet its owner, and a table can
                // belong to only one DataSet. Tables[0] is the same table object, not a copy.
                var myDataSet = new System.Data.DataSet();
                myDataSet.Tables.Add(nbqyczsdszclzcsgLISTSR2DT);
                WTCellValues.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = myDataSet.Tables[0], ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2" });

                // Entries are added in the order SR_2, TITLE, ZR list, SR list. Each is identified
                // by ParameterName rather than position.
                WTCellValues.Add(new CellEntity() { CellValue = nbqyczsdszclzcsgTDT, CellDataType = DataType.DataTable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_TITLE" });

                WTCellValues.Add(new CellEntity() { CellValue = nbqyczsdszclzcsgLISTZRDT, CellDataType = DataType.DataTable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR" });

                WTCellValues.Add(new CellEntity() { CellValue = nbqyczsdszclzcsgLISTSRDT, CellDataType = DataType.DataTable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR" });


                // The path is built by string concatenation on the base directory with Windows
                // separators, so the .rdlc file must be deployed under
                // PrintWindow\SDSNBRdlc\AnnualIncomeTax next to the executable.
                var ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Nb_qyczsdsclzcsg_2.rdlc";

                // The resolved path is passed here before the entry is registered, and the same
                // path string is stored in the entry.
                AddRdlcToMemoryStream(ReportPath);
                // Dictionary.Add throws ArgumentException if this title is already a key, so this
                // method can run only once per dictionary.
                listReport.Add("企业重组所得税特殊性税务处理报告表(资产收购)", new PrintPreviewEntity()
                {
                    ReportPath = ReportPath,
                    CellEntities = WTCellValues,
                    ReportName = "企业重组所得税特殊性税务处理报告表(资产收购)",
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 股权收购

        /// <summary>
        /// Fills five tables for the equity-acquisition report: a title row, a numbered list of
        /// transferors, per-transferor detail blocks, a fixed five-row summary and a free list.
        /// Rows come from SaveNBSDS; the two tick-box pairs come from radio buttons on
        /// restructuringWindow.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_Gqsgbgb(Dictionary<string, PrintPreviewEntity> listReport,
            string SSQQ, string SSQZ)
        {
            try
            {
                var WTCellValues = new List<CellEntity>();
                var datatable = new dsAnnualIncomeTax.NB_GQSGBGB_TITLE1DataTable();
                var datatable1 = new dsAnnualIncomeTax.NB_GQSGBGB_LIST1DataTable();
                var datatable2 = new dsAnnualIncomeTax.NB_GQSGBGB_LIST2DataTable();
                var datatable3 = new dsAnnualIncomeTax.NB_GQSGBGB_LIST3DataTable();
                var datatable4 = new dsAnnualIncomeTax.NB_GQSGBGB_LIST4DataTable();
                // Only the first element of the GQSG_BT list is used for the title row.
                var gqsgbt = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT;
                MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity entity = null;
                if (gqsgbt != null)
                {
                    entity = gqsgbt[0];
                }
                var drTitle = datatable.NewRow();
                // The taxpayer name comes from the first CLBG entity rather than from the GQSG
                // header, so that list must also be non-empty.
                drTitle["DataColumn1"] = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG[0].NSRMC;
                drTitle["BSGQYMC"] = entity.BSGQYMC;
                drTitle["GQSGFMC"] = entity.GQSGFMC;
                drTitle["BSGNSSBH"] = entity.BSGQYSH;
                drTitle["GQSGFNSSBH"] = entity.GQSGFSH;
                drTitle["BSGQYSWJG"] = entity.BSGQYSWJG;
                drTitle["GQSGFSWJG"] = entity.GQSGFSWJG;
                drTitle["GQSGFZBL"] = entity.GQSGFGQBL;
                drTitle["GQSGFZFJEBL"] = entity.GQSGFZEBL;
                drTitle["GQSGJEZFZE"] = entity.GQSGZFZE;
                drTitle["GQZFE"] = entity.GQZFE;
                drTitle["FGQZFE"] = entity.FGQZFE;
                // In a custom .NET format string, "/" is the culture's date separator, so the
                // printed separator depends on the current culture.
                drTitle["GQZRHTSXR"] = Convert.ToDateTime(entity.SXR).ToString("yyyy/MM/dd");
                drTitle["GQSGFBGDJR"] = Convert.ToDateTime(entity.BGDJR).ToString("yyyy/MM/dd");
                // Each radio pair fills two columns, each independently ticked or unticked.
                // IsChecked is a nullable bool, so .Value throws if a button is in the
                // indeterminate state.
                drTitle["ZRFISGLQY1"] = restructuringWindow.rb_yes_Zr.IsChecked.Value ? "☑是" : "□是";
                drTitle["ZRFISGLQY2"] = restructuringWindow.rb_no_zr.IsChecked.Value ? "☑否" : "□否";
                drTitle["BSGQYZCJCSFBB1"] = restructuringWindow.rb_yes.IsChecked.Value ? "☑是" : "□是";
                drTitle["BSGQYZCJCSFBB2"] = restructuringWindow.rb_no.IsChecked.Value ? "☑否" : "□否";
                datatable.Rows.Add(drTitle);
                var myDataSet = new System.Data.DataSet();
                myDataSet.Tables.Add(datatable);
                WTCellValues.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = myDataSet.Tables[0],
                    ParameterName = "NB_GQSGBGB_TITLE1"
                });


                var listzr = restructuringWindow.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR;
                // x1 numbers transferors from 1 in list order and is put into every label of that
                // transferor's row. For example, the second entry gets labels reading "股权转让方2…".
                var x1 = 1;
                foreach (var grid in listzr)
                {
                    var drbody = datatable1.NewRow();
                    drbody["GQZRFTITLE"] = "股权转让方" + x1 + "（被收购企业的股东）名称";
                    drbody["GQZRFNSHTITLE"] = "股权转让方" + x1 + "（被收购企业的股东）纳税识别号";
                    drbody["ZRQYZQBBLTI"] = "转让被收购企业股权占被收购企业全部股权的比例%" + x1;
                    drbody["SWJGTITLE"] = "股权转让方" + x1 + "所属主管税务机关（全称）";
                    drbody["GQZRFMC"] = grid.NSRMC;
                    drbody["GQZRFNSSBH"] = grid.NSRSBH;
                    drbody["SWJG"] = grid.ZGSWJG;
                    drbody["SDSS"] = grid.SDHSS;
                    drbody["ZRQYZQBBL"] = grid.BL;
                    datatable1.Rows.Add(drbody);
                    x1++;
                }
                var myDataSet1 = new System.Data.DataSet();
                myDataSet1.Tables.Add(datatable1);
                WTCellValues.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = myDataSet1.Tables[0],
                    ParameterName = "NB_GQSGBGB_LIST1"
                });


                // Missing detail lists are replaced with empty arrays, so the Where filters below
                // simply find nothing.
                var xmmx = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX ?? new MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity[0];
                var gqzc = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC ?? new MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity[0];


                // Transferor i is numbered i + 1 here, the same numbering x1 gives it in LIST1, so
                // the blocks line up with the transferor rows.
                for (int i = 0; i < listzr.Length; i++)
                {
                    var sbh = listzr[i].NSRSBH;
                    // Detail items are matched to a transferor by exact NSRSBH equality. Items
                    // whose NSRSBH matches no transferor are never printed, and transferors
                    // sharing an NSRSBH each receive the same items.
                    var xmmxNow = xmmx.Where(item => item.NSRSBH == sbh).ToArray();
                    var cnt = xmmxNow.Length;
                    var gqzcNow = gqzc.Where(item => item.NSRSBH == sbh).ToArray();
                    var cnt2 = gqzcNow.Length;
                    // A block has max(cnt, cnt2) data rows. For example, 2 XMMX items and 3 GQZC
                    // items give a header row plus 3 rows, and the third row's left columns are
                    // empty strings.
                    var cnt3 = cnt > cnt2 ? cnt : cnt2;
                    // A transferor with no matching detail gets no block at all, not even its
                    // header row.
                    if (cnt3 != 0)
                    {
                        // The block's first row holds column captions as data, with the transferor
                        // label in GQZRFMC. Data rows leave GQZRFMC unset.
                        var drbody = datatable2.NewRow();
                        drbody["GQZRFMC"] = "股权转让方" + (i + 1);
                        drbody["XMMC"] = "项目名称";
                        drbody["GYJZ"] = "公允价值";
                        drbody["ZMJZ"] = "账面价值";
                        drbody["YJSJC"] = "原计税基础";
                        drbody["SJXMMC"] = "实际取得股权及其他资产－项目名称";
                        drbody["SJGYJZ"] = "实际取得股权及其他资产－公允价值";
                        drbody["SJJSJC"] = "实际取得股权及其他资产－计税基础";
                        datatable2.Rows.Add(drbody);
                        for (int j = 0; j < cnt3; j++)
                        {
                            var drbody2 = datatable2.NewRow();
                            if (xmmxNow.Length > j)
                            {
                                var cell = xmmxNow[j];
                                drbody2["XMMC"] = cell.XMMC;
                                drbody2["GYJZ"] = cell.GYJZ;
                                drbody2["ZMJZ"] = cell.ZMJZ;
                                drbody2["YJSJC"] = cell.YJSJC;
                            }
                            else
                            {
                                drbody2["XMMC"] = string.Empty;
                                drbody2["GYJZ"] = string.Empty;
                                drbody2["ZMJZ"] = string.Empty;
                                drbody2["YJSJC"] = string.Empty;
                            }
                            if (gqzcNow.Length > j)
                            {
                                var cell = gqzcNow[j];
                                drbody2["SJXMMC"] = cell.XMMC;
                                drbody2["SJGYJZ"] = cell.GYJZ;
                                drbody2["SJJSJC"] = cell.JSJC;
                            }
                            else
                            {
                                drbody2["SJXMMC"] = string.Empty;
                                drbody2["SJGYJZ"] = string.Empty;
                                drbody2["SJJSJC"] = string.Empty;
                            }
                            datatable2.Rows.Add(drbody2);
                        }
                    }
                }

                var myDataSet2 = new System.Data.DataSet();
                myDataSet2.Tables.Add(datatable2);
                WTCellValues.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = myDataSet2.Tables[0],
                    ParameterName = "NB_GQSGBGB_LIST2"
                });


                var gqsgs = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG;
                var item1 = gqsgs.Where(i => i.XMMC == "\u3000\u3000①非股权支付额").First();
                var drbody4 = datatable4.NewRow();
                // The single TITLE characters of the five rows, read top to bottom, spell 股权收购方.
                // The rows are therefore added in this fixed order, whatever order the source list
                // has.
                drbody4["TITLE"] = "股";
                drbody4["GYJZ"] = item1.GYJZ;
                // String.Trim removes Unicode whitespace, which includes U+3000, so the printed
                // name loses the indentation used to match it.
                drbody4["XMMC"] = item1.XMMC.Trim();
                drbody4["YJSJC"] = item1.YJSJC;
                drbody4["ZMJZ"] = item1.ZMJZ;
                datatable4.Rows.Add(drbody4);

                var item2 = gqsgs.Where(i => i.XMMC == "\u3000\u3000②股权支付额").First();
                drbody4 = datatable4.NewRow();
                drbody4["TITLE"] = "权";
                drbody4["GYJZ"] = item2.GYJZ;
                drbody4["XMMC"] = item2.XMMC.Trim();
                drbody4["YJSJC"] = item2.YJSJC;
                drbody4["ZMJZ"] = item2.ZMJZ;
                datatable4.Rows.Add(drbody4);

                var item3 = gqsgs.Where(i => i.XMMC == "\u3000\u3000\u3000\u3000其中:(1)本企业股权").First();
                drbody4 = datatable4.NewRow();
                drbody4["TITLE"] = "收";
                drbody4["GYJZ"] = item3.GYJZ;
                drbody4["XMMC"] = item3.XMMC.Trim();
                drbody4["YJSJC"] = item3.YJSJC;
                drbody4["ZMJZ"] = item3.ZMJZ;
                datatable4.Rows.Add(drbody4);

                var item4 = gqsgs.Where(i => i.XMMC == "\u3000\u3000\u3000\u3000其中:(2)其控股企业股权").First();
                drbody4 = datatable4.NewRow();
                drbody4["TITLE"] = "购";
                drbody4["GYJZ"] = item4.GYJZ;
                drbody4["XMMC"] = item4.XMMC.Trim();
                drbody4["YJSJC"] = item4.YJSJC;
                drbody4["ZMJZ"] = item4.ZMJZ;
                datatable4.Rows.Add(drbody4);

                var item5 = gqsgs.Where(i => i.XMMC == "合计（①+②）").First();
                drbody4 = datatable4.NewRow();
                drbody4["TITLE"] = "方";
                drbody4["GYJZ"] = item5.GYJZ;
                drbody4["XMMC"] = item5.XMMC.Trim();
                drbody4["YJSJC"] = item5.YJSJC;
                drbody4["ZMJZ"] = item5.ZMJZ;

                // The total row is added only after all its columns are set, which makes it the
                // fifth and last row.
                datatable4.Rows.Add(drbody4);
                var myDataSet4 = new System.Data.DataSet();
                myDataSet4.Tables.Add(datatable4);
                // LIST4 is registered before LIST3, so the CellEntities order is TITLE1, LIST1,
                // LIST2, LIST4, LIST3.
                WTCellValues.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = myDataSet4.Tables[0],
                    ParameterName = "NB_GQSGBGB_LIST4"
                });

                // GQSG1 rows are copied one row each, in list order; this list must be non-null.
                var gqsg = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1;
                foreach (var grid in gqsg)
                {
                    var drbody3 = datatable3.NewRow();
                    drbody3["XMMC"] = grid.XMMC;
                    drbody3["GYJZ"] = grid.GYJZ;
                    drbody3["ZMJZ"] = grid.ZMJZ;
                    drbody3["YJSJC"] = grid.YJSJC;
                    datatable3.Rows.Add(drbody3);
                }

                var myDataSet3 = new System.Data.DataSet();
                myDataSet3.Tables.Add(datatable3);
                WTCellValues.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = myDataSet3.Tables[0],
                    ParameterName = "NB_GQSGBGB_LIST3"
                });

                var ReportPath = AppDomain.CurrentDomain.BaseDirectory +
                                 "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Nb_Gqsgbgb.rdlc";

                AddRdlcToMemoryStream(ReportPath);
                // The key must not already exist in listReport; Dictionary.Add throws on a
                // repeated title.
                listReport.Add("企业重组所得税特殊性税务处理报告表(股权收购)", new PrintPreviewEntity()
                {
                    ReportPath = ReportPath,
                    CellEntities = WTCellValues,
                    ReportName = "企业重组所得税特殊性税务处理报告表(股权收购)",
                });

                return listReport;
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
            }
        }

        #endregion
    }
}
