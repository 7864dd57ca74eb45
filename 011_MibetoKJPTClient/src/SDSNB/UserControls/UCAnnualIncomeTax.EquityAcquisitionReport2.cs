/*
 * Builds the print data for the special tax treatment report on an enterprise reorganization by
 * equity acquisition. It reads the saved filing data and the radio-button state held by
 * ReorgWindow. From these it fills, in order, a one-row title table, a list of equity transferors,
 * an asset table per transferor, a five-row equity payment table and a stock-issue table. Each
 * table is wrapped as a CellEntity under its parameter name. The rdlc template path is passed to
 * AddRdlcToMemoryStream, and one PrintPreviewEntity is added to the caller's dictionary, which is
 * then returned.
 */
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 表单 企业重组所得税特殊性税务处理报告表(股权收购)
        /// <summary>
        /// 企业重组所得税特殊性处理纳税调整表 股权收购
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillEquityAcquisitionReport2(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Collects one CellEntity per table in the order the tables are built, and becomes
                // the CellEntities of the preview entry.
                List<CellEntity> cellEntities = new List<CellEntity>();
                dsAnnualIncomeTax.NB_GQSGBGB_TITLE1DataTable nB_GQSGBGB_TITLE1DataTable = new dsAnnualIncomeTax.NB_GQSGBGB_TITLE1DataTable();
                dsAnnualIncomeTax.NB_GQSGBGB_LIST1DataTable nB_GQSGBGB_LIST1DataTable = new dsAnnualIncomeTax.NB_GQSGBGB_LIST1DataTable();
                dsAnnualIncomeTax.NB_GQSGBGB_LIST2DataTable nB_GQSGBGB_LIST2DataTable = new dsAnnualIncomeTax.NB_GQSGBGB_LIST2DataTable();
                dsAnnualIncomeTax.NB_GQSGBGB_LIST3DataTable nB_GQSGBGB_LIST3DataTable = new dsAnnualIncomeTax.NB_GQSGBGB_LIST3DataTable();
                dsAnnualIncomeTax.NB_GQSGBGB_LIST5DataTable nB_GQSGBGB_LIST5DataTable = new dsAnnualIncomeTax.NB_GQSGBGB_LIST5DataTable();
                // The header list of the equity acquisition record. Only its first element is
                // used, both for the title row and for the payment table further down.
                var GQSG = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT;
                SB_SDSNBA_CZ_GQSG_BTEntity GQSG_One = null;
                if (GQSG != null)
                {
                    GQSG_One = GQSG[0];
                }
                // The single title row combines the taxpayer name from the first CLBG record with
                // the parties, tax IDs, tax authorities, ratios and payment amounts of GQSG_One.
                var row1 = nB_GQSGBGB_TITLE1DataTable.NewRow();
                row1["DataColumn1"] = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG[0].NSRMC;
                row1["BSGQYMC"] = GQSG_One.BSGQYMC;
                row1["GQSGFMC"] = GQSG_One.GQSGFMC;
                row1["BSGNSSBH"] = GQSG_One.BSGQYSH;
                row1["GQSGFNSSBH"] = GQSG_One.GQSGFSH;
                row1["BSGQYSWJG"] = GQSG_One.BSGQYSWJG;
                row1["GQSGFSWJG"] = GQSG_One.GQSGFSWJG;
                row1["GQSGFZBL"] = GQSG_One.GQSGFGQBL;
                row1["GQSGFZFJEBL"] = GQSG_One.GQSGFZEBL;
                row1["GQSGJEZFZE"] = GQSG_One.GQSGZFZE;
                row1["GQZFE"] = GQSG_One.GQZFE;
                row1["FGQZFE"] = GQSG_One.FGQZFE;
                // The value goes through Convert.ToDateTime and is printed as a four-digit year,
                // month and day separated by slashes, whatever form it was stored in.
                row1["GQZRHTSXR"] = Convert.ToDateTime(GQSG_One.SXR).ToString("yyyy/MM/dd");
                row1["GQSGFBGDJR"] = Convert.ToDateTime(GQSG_One.BGDJR).ToString("yyyy/MM/dd");
                // Each yes/no radio pair becomes two text cells, a ticked-box glyph or an
                // empty-box glyph, so the report shows both options with one marked. IsChecked is
                // a nullable bool read through Value.
                row1["ZRFISGLQY1"] = ReorgWindow.rb_yes_Zr.IsChecked.Value ? "☑是" : "□是";
                row1["ZRFISGLQY2"] = ReorgWindow.rb_no_zr.IsChecked.Value ? "☑否" : "□否";
                row1["BSGQYZCJCSFBB1"] = ReorgWindow.rb_yes.IsChecked.Value ? "☑是" : "□是";
                row1["BSGQYZCJCSFBB2"] = ReorgWindow.rb_no.IsChecked.Value ? "☑否" : "□否";
                nB_GQSGBGB_TITLE1DataTable.Rows.Add(row1);
                DataSet nB_GQSGBGB_TITLEDS = new DataSet();
                nB_GQSGBGB_TITLEDS.Tables.Add(nB_GQSGBGB_TITLE1DataTable);
                //Cell和value绑定
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = nB_GQSGBGB_TITLEDS.Tables[0], ParameterName = "NB_GQSGBGB_TITLE1" });
                #endregion

                #region  股权情况  股权转让方
                var SB_SDSNBA_CZ_GQSG_ZRList = ReorgWindow.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR;
                // One-based counter written into the captions, so the first transferor is labelled
                // 股权转让方1, the second 股权转让方2, and so on.
                int GQZRF = 1;
                foreach (var GQZR in SB_SDSNBA_CZ_GQSG_ZRList)
                {
                    var row5 = nB_GQSGBGB_LIST1DataTable.NewRow();
                    // The captions are built per row rather than fixed in the template, so each
                    // transferor block carries its own number.
                    row5["GQZRFTITLE"] = "股权转让方" + GQZRF + "（被收购企业的股东）名称";
                    row5["GQZRFNSHTITLE"] = "股权转让方" + GQZRF + "（被收购企业的股东）纳税识别号";
                    row5["ZRQYZQBBLTI"] = "转让被收购企业股权占被收购企业全部股权的比例%" + GQZRF;
                    row5["SWJGTITLE"] = "股权转让方" + GQZRF + "所属主管税务机关（全称）";
                    row5["GQZRFMC"] = GQZR.NSRMC;
                    row5["GQZRFNSSBH"] = GQZR.NSRSBH;
                    row5["SWJG"] = GQZR.ZGSWJG;
                    row5["ZRQYZQBBL"] = GQZR.BL;
                    nB_GQSGBGB_LIST1DataTable.Rows.Add(row5);
                    GQZRF = GQZRF + 1;
                }
                DataSet nB_GQSGBGB_LIST1DS = new DataSet();
                nB_GQSGBGB_LIST1DS.Tables.Add(nB_GQSGBGB_LIST1DataTable);
                //Cell和value绑定
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = nB_GQSGBGB_LIST1DS.Tables[0], ParameterName = "NB_GQSGBGB_LIST1" });
                #endregion

                #region 8. 被收购企业股权资产情况表
                // Null lists are replaced with empty arrays, so the filters below return no items
                // instead of failing.
                var SB_SDSNBA_CZ_GQSG_XMMX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX ?? new SB_SDSNBA_CZ_GQSG_XMMXEntity[] { };
                var SB_SDSNBA_CZ_GQSG_GQZC = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC ?? new SB_SDSNBA_CZ_GQSG_GQZCEntity[] { };
                // Loops by index so that i + 1 gives the same numbering as the transferor list
                // above.
                for (int i = 0; i < SB_SDSNBA_CZ_GQSG_ZRList.Length; i++)
                {
                    string sbh = SB_SDSNBA_CZ_GQSG_ZRList[i].NSRSBH;
                    // Asset items and acquired-equity items are matched to the transferor by
                    // taxpayer ID (NSRSBH).
                    var array8base = SB_SDSNBA_CZ_GQSG_XMMX.Where(item => item.NSRSBH == sbh).ToArray();
                    var array8gq = SB_SDSNBA_CZ_GQSG_GQZC.Where(item => item.NSRSBH == sbh).ToArray();
                    // The block has as many detail rows as the longer of the two lists. For
                    // example, 3 asset items and 1 acquired item give 3 detail rows, with the
                    // right-hand columns blank in rows 2 and 3.
                    int i_Max = array8base.Length > array8gq.Length ? array8base.Length : array8gq.Length;
                    // A transferor with no items adds nothing, not even a caption row. Numbering
                    // still uses i + 1, so if transferor 2 has no items the printed blocks are
                    // labelled 1 and 3.
                    if (i_Max != 0)
                    {
                        // The column captions are stored as an ordinary data row ahead of each
                        // transferor's details, so the template prints them as part of the table.
                        var row8Title = nB_GQSGBGB_LIST2DataTable.NewRow();
                        row8Title["GQZRFMC"] = "股权转让方" + (i + 1);
                        row8Title["XMMC"] = "项目名称";
                        row8Title["GYJZ"] = "公允价值";
                        row8Title["ZMJZ"] = "账面价值";
                        row8Title["YJSJC"] = "原计税基础";
                        row8Title["SJXMMC"] = "项目名称";
                        row8Title["SJGYJZ"] = "公允价值";
                        row8Title["SJJSJC"] = "计税基础";
                        row8Title["SJQDGQJQTZC"] = "实际取得股权及其他资产";
                        row8Title["SDSS"] = "非股权支付对应的资产转让所得或损失";
                        nB_GQSGBGB_LIST2DataTable.Rows.Add(row8Title);
                        for (int j = 0; j < i_Max; j++)
                        {
                            var row8 = nB_GQSGBGB_LIST2DataTable.NewRow();
                            // Pads the left-hand columns once the asset list has run out.
                            if (array8base.Length <= j)
                            {
                                row8["XMMC"] = string.Empty;	//null会报错
                                row8["GYJZ"] = string.Empty;
                                row8["ZMJZ"] = string.Empty;
                                row8["YJSJC"] = string.Empty;
                                row8["SDSS"] = string.Empty;
                            }
                            else
                            {
                                row8["XMMC"] = array8base[j].XMMC;
                                row8["GYJZ"] = array8base[j].GYJZ;
                                row8["ZMJZ"] = array8base[j].ZMJZ;
                                row8["YJSJC"] = array8base[j].YJSJC;
                                // The gain or loss comes from the transferor record (SDHSS), not
                                // from the item, so it repeats on every row that has an asset
                                // item.
                                row8["SDSS"] = SB_SDSNBA_CZ_GQSG_ZRList[i].SDHSS;
                            }
                            // Pads the right-hand columns once the acquired-equity list has run
                            // out.
                            if (array8gq.Length <= j)
                            {
                                row8["SJXMMC"] = string.Empty;	//null会报错
                                row8["SJGYJZ"] = string.Empty;
                                row8["SJJSJC"] = string.Empty;
                                row8["SJQDGQJQTZC"] = string.Empty;
                            }
                            else
                            {
                                row8["SJXMMC"] = array8gq[j].XMMC;
                                row8["SJGYJZ"] = array8gq[j].GYJZ;
                                row8["SJJSJC"] = array8gq[j].JSJC;
                                // This column always gets a fixed caption rather than an entity
                                // value, on each row that has an acquired item.
                                row8["SJQDGQJQTZC"] = "实际取得股权及其他资产";
                            }
                            nB_GQSGBGB_LIST2DataTable.Rows.Add(row8);
                        }
                    }
                }
                DataSet nB_GQSGBGB_LIST2DS = new DataSet();
                nB_GQSGBGB_LIST2DS.Tables.Add(nB_GQSGBGB_LIST2DataTable);
                //Cell和value绑定
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = nB_GQSGBGB_LIST2DS.Tables[0], ParameterName = "NB_GQSGBGB_LIST2" });
                #endregion

                #region 股权支付情况
                //LIST5
                var SB_SDSNBA_CZ_GQSG_GQSG = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG;
                // Rows are found by exact XMMC text, including the leading U+3000 ideographic
                // spaces used as indentation. First throws InvalidOperationException if no item
                // matches, so the saved item names must match exactly.
                var _12rows = SB_SDSNBA_CZ_GQSG_GQSG.Where(i => i.XMMC == "\u3000\u3000①非股权支付额").First();
                var row5_1 = nB_GQSGBGB_LIST5DataTable.NewRow();
                // The TITLE cells of the five rows spell 股, 权, 收, 购, 方 one character per row,
                // giving a vertical label for the block.
                row5_1["TITLE"] = "股";
                row5_1["GYJZ"] = _12rows.GYJZ;
                // Trim also removes the leading U+3000 characters, because .NET counts them as
                // whitespace, so the printed name has no indentation.
                row5_1["XMMC"] = _12rows.XMMC.Trim();
                row5_1["YJSJC"] = _12rows.YJSJC;
                row5_1["ZMJZ"] = _12rows.ZMJZ;
                // Only this first row carries the transfer gain or loss and the acquired equity's
                // fair value and tax basis, all taken from the header record. The other four rows
                // get empty strings in these columns.
                row5_1["SDSS"] = GQSG_One.ZCZRSDHSS.ToString();
                row5_1["XMMC2"] = "被收购企业股权";
                row5_1["GYJZ2"] = GQSG_One.GYJZ.ToString();
                row5_1["JSJC2"] = GQSG_One.JSJC.ToString();
                nB_GQSGBGB_LIST5DataTable.Rows.Add(row5_1);
                // The equity payment row, looked up in the same exact-match way.
                var Two = SB_SDSNBA_CZ_GQSG_GQSG.Where(i => i.XMMC == "\u3000\u3000②股权支付额").First();
                var row5_2 = nB_GQSGBGB_LIST5DataTable.NewRow();
                row5_2["TITLE"] = "权";
                row5_2["GYJZ"] = Two.GYJZ;
                row5_2["XMMC"] = Two.XMMC.Trim();
                row5_2["YJSJC"] = Two.YJSJC;
                row5_2["ZMJZ"] = Two.ZMJZ;
                row5_2["SDSS"] = "";
                row5_2["XMMC2"] = "";
                row5_2["GYJZ2"] = "";
                row5_2["JSJC2"] = "";
                nB_GQSGBGB_LIST5DataTable.Rows.Add(row5_2);
                // The first sub-item of the equity payment: the acquirer's own equity.
                var three = SB_SDSNBA_CZ_GQSG_GQSG.Where(i => i.XMMC == "\u3000\u3000\u3000\u3000其中:(1)本企业股权").First();
                var row5_3 = nB_GQSGBGB_LIST5DataTable.NewRow();
                row5_3["TITLE"] = "收";
                row5_3["GYJZ"] = three.GYJZ;
                row5_3["XMMC"] = three.XMMC.Trim();
                row5_3["YJSJC"] = three.YJSJC;
                row5_3["ZMJZ"] = three.ZMJZ;
                row5_3["SDSS"] = "";
                row5_3["XMMC2"] = "";
                row5_3["GYJZ2"] = "";
                row5_3["JSJC2"] = "";
                nB_GQSGBGB_LIST5DataTable.Rows.Add(row5_3);
                // The second sub-item: equity of enterprises it controls.
                var four = SB_SDSNBA_CZ_GQSG_GQSG.Where(i => i.XMMC == "\u3000\u3000\u3000\u3000其中:(2)其控股企业股权").First();
                var row5_4 = nB_GQSGBGB_LIST5DataTable.NewRow();
                row5_4["TITLE"] = "购";
                row5_4["GYJZ"] = four.GYJZ;
                row5_4["XMMC"] = four.XMMC.Trim();
                row5_4["YJSJC"] = four.YJSJC;
                row5_4["ZMJZ"] = four.ZMJZ;
                row5_4["SDSS"] = "";
                row5_4["XMMC2"] = "";
                row5_4["GYJZ2"] = "";
                row5_4["JSJC2"] = "";
                nB_GQSGBGB_LIST5DataTable.Rows.Add(row5_4);
                // The total row has no leading indentation, so its lookup text has no U+3000
                // prefix.
                var five = SB_SDSNBA_CZ_GQSG_GQSG.Where(i => i.XMMC == "合计（①+②）").First();
                var row5_5 = nB_GQSGBGB_LIST5DataTable.NewRow();
                row5_5["TITLE"] = "方";
                row5_5["GYJZ"] = five.GYJZ;
                row5_5["XMMC"] = five.XMMC.Trim();
                row5_5["YJSJC"] = five.YJSJC;
                row5_5["ZMJZ"] = five.ZMJZ;
                row5_5["SDSS"] = "";
                row5_5["XMMC2"] = "";
                row5_5["GYJZ2"] = "";
                row5_5["JSJC2"] = "";
                nB_GQSGBGB_LIST5DataTable.Rows.Add(row5_5);
                DataSet nB_GQSGBGB_LIST5DS = new DataSet();
                nB_GQSGBGB_LIST5DS.Tables.Add(nB_GQSGBGB_LIST5DataTable);
                //Cell和value绑定
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = nB_GQSGBGB_LIST5DS.Tables[0], ParameterName = "NB_GQSGBGB_LIST5" });
                #endregion

                #region 发行股票支付情况
                // The stock-issue items are copied row by row as they are. This list gets no
                // empty-array substitution, unlike the asset lists above.
                var SB_SDSNBA_CZ_GQSG_GQSG1 = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1;
                foreach (var item in SB_SDSNBA_CZ_GQSG_GQSG1)
                {
                    var row6 = nB_GQSGBGB_LIST3DataTable.NewRow();
                    row6["XMMC"] = item.XMMC;
                    row6["GYJZ"] = item.GYJZ;
                    row6["ZMJZ"] = item.ZMJZ;
                    row6["YJSJC"] = item.YJSJC;
                    nB_GQSGBGB_LIST3DataTable.Rows.Add(row6);
                }
                DataSet nB_GQSGBGB_LIST3DS = new DataSet();
                nB_GQSGBGB_LIST3DS.Tables.Add(nB_GQSGBGB_LIST3DataTable);
                //Cell和value绑定 
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = nB_GQSGBGB_LIST3DS.Tables[0], ParameterName = "NB_GQSGBGB_LIST3" });
                #endregion

                #region 显示报表导入方式和需要打印的类别
                #region 生成rdlc文件流

                // The template path is built from the application's base directory. The same path
                // is later stored as ReportPath on the preview entry.
                string rdlcpath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Nb_Gqsgbgb_2.rdlc";
                // Passes the template path to AddRdlcToMemoryStream before the preview entry is
                // registered.
                AddRdlcToMemoryStream(rdlcpath);
                #endregion
                // Dictionary.Add throws ArgumentException if this report name is already a key, so
                // the method can add this report only once to a given dictionary.
                listReport.Add("企业重组所得税特殊性税务处理报告表(股权收购)", new PrintPreviewEntity() { ReportPath = rdlcpath, CellEntities = cellEntities, ReportName = "企业重组所得税特殊性税务处理报告表(股权收购)" });
                // Returns the same dictionary instance it was given, now holding this entry.
                return listReport;
                #endregion
            }
            catch (Exception)
            {
                // The bare throw passes any exception to the caller with its original stack trace.
                throw;
            }
        }
    }
}
