/*
 * Builds the print-preview data for the equity-acquisition report. It reads the saved
 * restructuring entities in restructuringWindow.SaveNBSDS and the yes/no radio buttons on that
 * window. It copies them into five typed report tables and adds the finished report to the
 * caller's dictionary. Each table is wrapped as a CellEntity whose ParameterName binds it to a
 * dataset in Nb_Gqsgbgb_2.rdlc, so those names must match the report file, not the local variable
 * names. The window's data must be filled before this runs, because several of its arrays and
 * labelled rows are read as if they are present.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using System.Linq;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        /// <summary>
        /// Fills the title table, the per-transferor tables and the acquirer table in that order,
        /// then adds one entry to listReport and returns the same dictionary. SSQQ and SSQZ are not
        /// read here. Dictionary.Add throws ArgumentException if the report name is already a key,
        /// so each dictionary can take this report only once.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillEquityAcquisitionTaxReport(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Collects one CellEntity per report dataset. The list goes into the
                // PrintPreviewEntity at the end, so every table must be added to it before that
                // point.
                List<CellEntity> cellEntities = new List<CellEntity>();
                dsAnnualIncomeTax.NB_GQSGBGB_TITLE1DataTable BJsGqtzqyzqzcqk = new dsAnnualIncomeTax.NB_GQSGBGB_TITLE1DataTable();
                dsAnnualIncomeTax.NB_GQSGBGB_LIST1DataTable GqzrfxxDtl = new dsAnnualIncomeTax.NB_GQSGBGB_LIST1DataTable();
                dsAnnualIncomeTax.NB_GQSGBGB_LIST2DataTable BsgqyzczcDtl = new dsAnnualIncomeTax.NB_GQSGBGB_LIST2DataTable();
                dsAnnualIncomeTax.NB_GQSGBGB_LIST3DataTable zygqjzDtl = new dsAnnualIncomeTax.NB_GQSGBGB_LIST3DataTable();
                dsAnnualIncomeTax.NB_GQSGBGB_LIST5DataTable ShzyGqsgjdj = new dsAnnualIncomeTax.NB_GQSGBGB_LIST5DataTable();

                // Only the first header entity is used. BTST stays null when the array is null or
                // empty, and then the company, tax and date fields of the title row are left
                // unset.
                SB_SDSNBA_CZ_GQSG_BTEntity[] BT = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT;
                SB_SDSNBA_CZ_GQSG_BTEntity BTST = null;
                if (BT != null && BT.Length > 0)
                    BTST = BT[0];

                DataRow BJsGqtzqyzqzcqkRow = BJsGqtzqyzqzcqk.NewRow();
                // The first CLBG entry supplies the taxpayer name, so that array must hold at
                // least one entry.
                BJsGqtzqyzqzcqkRow["DataColumn1"] = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG[0].NSRMC;
                if (BTST != null)
                {
                    BJsGqtzqyzqzcqkRow["BSGQYMC"] = BTST.BSGQYMC;
                    BJsGqtzqyzqzcqkRow["GQSGFMC"] = BTST.GQSGFMC;
                    BJsGqtzqyzqzcqkRow["BSGNSSBH"] = BTST.BSGQYSH;
                    BJsGqtzqyzqzcqkRow["GQSGFNSSBH"] = BTST.GQSGFSH;
                    BJsGqtzqyzqzcqkRow["BSGQYSWJG"] = BTST.BSGQYSWJG;
                    BJsGqtzqyzqzcqkRow["GQSGFSWJG"] = BTST.GQSGFSWJG;
                    BJsGqtzqyzqzcqkRow["GQSGFZBL"] = BTST.GQSGFGQBL;
                    BJsGqtzqyzqzcqkRow["GQSGFZFJEBL"] = BTST.GQSGFZEBL;
                    BJsGqtzqyzqzcqkRow["GQSGJEZFZE"] = BTST.GQSGZFZE;
                    BJsGqtzqyzqzcqkRow["GQZFE"] = BTST.GQZFE;
                    BJsGqtzqyzqzcqkRow["FGQZFE"] = BTST.FGQZFE;
                    // Both dates go through Convert.ToDateTime and are then written as text in the
                    // form yyyy/MM/dd, so the report receives strings rather than dates.
                    BJsGqtzqyzqzcqkRow["GQZRHTSXR"] = Convert.ToDateTime(BTST.SXR).ToString("yyyy/MM/dd");
                    BJsGqtzqyzqzcqkRow["GQSGFBGDJR"] = Convert.ToDateTime(BTST.BGDJR).ToString("yyyy/MM/dd");
                }
                // Each yes/no answer is printed as a pair of text boxes, and the checked radio
                // button gets the ticked glyph. With rb_yes_Zr checked and rb_no_zr unchecked, the
                // cells read "☑是" and "□否".
                BJsGqtzqyzqzcqkRow["ZRFISGLQY1"] = restructuringWindow.rb_yes_Zr.IsChecked.Value ? "☑是" : "□是";
                BJsGqtzqyzqzcqkRow["ZRFISGLQY2"] = restructuringWindow.rb_no_zr.IsChecked.Value ? "☑否" : "□否";
                BJsGqtzqyzqzcqkRow["BSGQYZCJCSFBB1"] = restructuringWindow.rb_yes.IsChecked.Value ? "☑是" : "□是";
                BJsGqtzqyzqzcqkRow["BSGQYZCJCSFBB2"] = restructuringWindow.rb_no.IsChecked.Value ? "☑否" : "□否";


                BJsGqtzqyzqzcqk.Rows.Add(BJsGqtzqyzqzcqkRow);
                DataSet BJsGqtzqyzqzcqkDataSet = new DataSet();
                BJsGqtzqyzqzcqkDataSet.Tables.Add(BJsGqtzqyzqzcqk);
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = BJsGqtzqyzqzcqkDataSet.Tables[0],
                    ParameterName = "NB_GQSGBGB_TITLE1"
                });

                // Builds one LIST1 row per share transferor, in array order. index starts at 1, so
                // each row's caption text carries a one-based number such as "股权转让方1". The same
                // numbering is used for the LIST2 header rows below.
                SB_SDSNBA_CZ_GQSG_ZREntity[] listZR = restructuringWindow.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR;
                int index = 1;
                foreach (SB_SDSNBA_CZ_GQSG_ZREntity item in listZR)
                {
                    DataRow GqzrfxxDtlRow = GqzrfxxDtl.NewRow();
                    GqzrfxxDtlRow["GQZRFTITLE"] = "股权转让方" + index + "（被收购企业的股东）名称";
                    GqzrfxxDtlRow["GQZRFNSHTITLE"] = "股权转让方" + index + "（被收购企业的股东）纳税识别号";
                    GqzrfxxDtlRow["ZRQYZQBBLTI"] = "转让被收购企业股权占被收购企业全部股权的比例%" + index;
                    GqzrfxxDtlRow["SWJGTITLE"] = "股权转让方" + index + "所属主管税务机关（全称）";
                    GqzrfxxDtlRow["GQZRFMC"] = item.NSRMC;
                    GqzrfxxDtlRow["GQZRFNSSBH"] = item.NSRSBH;
                    GqzrfxxDtlRow["SWJG"] = item.ZGSWJG;
                    // BL is the transferor's share of the acquired company's equity, and it is
                    // shown under the percentage caption set just above.
                    GqzrfxxDtlRow["ZRQYZQBBL"] = item.BL;

                    GqzrfxxDtl.Rows.Add(GqzrfxxDtlRow);
                    index++;
                }

                DataSet GqzrfxxDtlSet = new DataSet();
                GqzrfxxDtlSet.Tables.Add(GqzrfxxDtl);
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = GqzrfxxDtlSet.Tables[0],
                    ParameterName = "NB_GQSGBGB_LIST1"
                });

                // These detail arrays fall back to empty arrays, so a missing list only means no
                // rows are added for it.
                SB_SDSNBA_CZ_GQSG_XMMXEntity[] listXM = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX ?? new SB_SDSNBA_CZ_GQSG_XMMXEntity[0];
                SB_SDSNBA_CZ_GQSG_GQZCEntity[] listZC = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC ?? new SB_SDSNBA_CZ_GQSG_GQZCEntity[0];

                // For each transferor, matches the asset items (XMMX) and the consideration items
                // (GQZC) by the transferor's NSRSBH, then lays the two lists side by side. The
                // number of rows is the longer list's length. Example: 3 asset items and 1
                // consideration item give one caption row plus 3 data rows, and rows 2 and 3 have
                // empty right-hand columns.
                for (int i1 = 0; i1 < listZR.Length; i1++)
                {
                    string sbh = listZR[i1].NSRSBH;
                    SB_SDSNBA_CZ_GQSG_XMMXEntity[] listXM_sub = listXM.Where(item => item.NSRSBH == sbh).ToArray();
                    SB_SDSNBA_CZ_GQSG_GQZCEntity[] listZC_sub = listZC.Where(item => item.NSRSBH == sbh).ToArray();

                    int max = listXM_sub.Length > listZC_sub.Length ? listXM_sub.Length : listZC_sub.Length;

                    // A transferor with no items on either side gets no caption row, so the LIST2
                    // block for it is omitted entirely.
                    if (max == 0) continue;
                    // The caption row repeats the column headings for each transferor block,
                    // because the report prints these blocks one after another inside a single
                    // table.
                    DataRow BsgqyzczcDtlRow = BsgqyzczcDtl.NewRow();
                    BsgqyzczcDtlRow["GQZRFMC"] = "股权转让方" + (i1 + 1);
                    BsgqyzczcDtlRow["XMMC"] = "项目名称";
                    BsgqyzczcDtlRow["GYJZ"] = "公允价值";
                    BsgqyzczcDtlRow["ZMJZ"] = "账面价值";
                    BsgqyzczcDtlRow["YJSJC"] = "原计税基础";
                    BsgqyzczcDtlRow["SJXMMC"] = "项目名称";
                    BsgqyzczcDtlRow["SJGYJZ"] = "公允价值";
                    BsgqyzczcDtlRow["SJJSJC"] = "计税基础";
                    BsgqyzczcDtlRow["SJQDGQJQTZC"] = "实际取得股权及其他资产";
                    BsgqyzczcDtlRow["SDSS"] = "非股权支付对应的资产转让所得或损失";
                    BsgqyzczcDtl.Rows.Add(BsgqyzczcDtlRow);
                    for (int i2 = 0; i2 < max; i2++)
                    {
                        DataRow newRow = BsgqyzczcDtl.NewRow();
                        // Past the end of the shorter list, the cells are filled with empty
                        // strings so the row still prints blank.
                        if (listXM_sub.Length <= i2)
                        {
                            newRow["XMMC"] = string.Empty;
                            newRow["GYJZ"] = string.Empty;
                            newRow["ZMJZ"] = string.Empty;
                            newRow["YJSJC"] = string.Empty;
                            newRow["SDSS"] = string.Empty;
                        }
                        else
                        {
                            newRow["XMMC"] = listXM_sub[i2].XMMC;
                            newRow["GYJZ"] = listXM_sub[i2].GYJZ;
                            newRow["ZMJZ"] = listXM_sub[i2].ZMJZ;
                            newRow["YJSJC"] = listXM_sub[i2].YJSJC;
                            // SDSS holds the transferor-level gain or loss (SDHSS), so the same
                            // value is repeated on every asset row of that transferor.
                            newRow["SDSS"] = listZR[i1].SDHSS;
                        }

                        if (listZC_sub.Length <= i2)
                        {
                            newRow["SJXMMC"] = string.Empty;
                            newRow["SJGYJZ"] = string.Empty;
                            newRow["SJJSJC"] = string.Empty;
                            newRow["SJQDGQJQTZC"] = "";
                        }
                        else
                        {
                            newRow["SJXMMC"] = listZC_sub[i2].XMMC;
                            newRow["SJGYJZ"] = listZC_sub[i2].GYJZ;
                            newRow["SJJSJC"] = listZC_sub[i2].JSJC;
                            BsgqyzczcDtlRow["SJQDGQJQTZC"] = "实际取得股权及其他资产";
                        }
                        BsgqyzczcDtl.Rows.Add(newRow);
                    }
                }

                DataSet BsgqyzczcDtlSet = new DataSet();
                BsgqyzczcDtlSet.Tables.Add(BsgqyzczcDtl);
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = BsgqyzczcDtlSet.Tables[0],
                    ParameterName = "NB_GQSGBGB_LIST2"
                });

                // Picks the acquirer's rows by exact XMMC text, including the leading full-width
                // spaces. First() throws InvalidOperationException if any of the five labels is
                // missing, so all five must exist in listSG.
                SB_SDSNBA_CZ_GQSG_GQSGEntity[] listSG = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG;
                SB_SDSNBA_CZ_GQSG_GQSGEntity s = listSG.Where(i => i.XMMC == "　　①非股权支付额").First();

                DataRow ShzyGqsgjdjRow = ShzyGqsgjdj.NewRow();
                // The TITLE characters of the five rows read "股权收购方" from top to bottom, which
                // forms a vertical label down the side of the table.
                ShzyGqsgjdjRow["TITLE"] = "股";
                ShzyGqsgjdjRow["GYJZ"] = s.GYJZ;
                // Trim also removes the full-width ideographic spaces used for indentation in the
                // stored label, so the printed item name starts flush.
                ShzyGqsgjdjRow["XMMC"] = s.XMMC.Trim();
                ShzyGqsgjdjRow["YJSJC"] = s.YJSJC;
                ShzyGqsgjdjRow["ZMJZ"] = s.ZMJZ;
                // Only the first row carries the transfer gain or loss and the acquired-equity
                // fair value and tax basis from the header entity. On the four later rows these
                // columns are set to empty strings.
                ShzyGqsgjdjRow["SDSS"] = BTST.ZCZRSDHSS.ToString();
                ShzyGqsgjdjRow["XMMC2"] = "被收购企业股权";
                ShzyGqsgjdjRow["GYJZ2"] = BTST.GYJZ.ToString();
                ShzyGqsgjdjRow["JSJC2"] = BTST.JSJC.ToString();
                ShzyGqsgjdj.Rows.Add(ShzyGqsgjdjRow);

                s = listSG.Where(i => i.XMMC == "　　②股权支付额").First();
                ShzyGqsgjdjRow = ShzyGqsgjdj.NewRow();
                ShzyGqsgjdjRow["TITLE"] = "权";
                ShzyGqsgjdjRow["GYJZ"] = s.GYJZ;
                ShzyGqsgjdjRow["XMMC"] = s.XMMC.Trim();
                ShzyGqsgjdjRow["YJSJC"] = s.YJSJC;
                ShzyGqsgjdjRow["ZMJZ"] = s.ZMJZ;
                ShzyGqsgjdjRow["SDSS"] = "";
                ShzyGqsgjdjRow["XMMC2"] = "";
                ShzyGqsgjdjRow["GYJZ2"] = "";
                ShzyGqsgjdjRow["JSJC2"] = "";
                ShzyGqsgjdj.Rows.Add(ShzyGqsgjdjRow);

                s = listSG.Where(i => i.XMMC == "　　　　其中:(1)本企业股权").First();
                ShzyGqsgjdjRow = ShzyGqsgjdj.NewRow();
                ShzyGqsgjdjRow["TITLE"] = "收";
                ShzyGqsgjdjRow["GYJZ"] = s.GYJZ;
                ShzyGqsgjdjRow["XMMC"] = s.XMMC.Trim();
                ShzyGqsgjdjRow["YJSJC"] = s.YJSJC;
                ShzyGqsgjdjRow["ZMJZ"] = s.ZMJZ;
                ShzyGqsgjdjRow["SDSS"] = "";
                ShzyGqsgjdjRow["XMMC2"] = "";
                ShzyGqsgjdjRow["GYJZ2"] = "";
                ShzyGqsgjdjRow["JSJC2"] = "";
                ShzyGqsgjdj.Rows.Add(ShzyGqsgjdjRow);

                s = listSG.Where(i => i.XMMC == "　　　　其中:(2)其控股企业股权").First();
                ShzyGqsgjdjRow = ShzyGqsgjdj.NewRow();
                ShzyGqsgjdjRow["TITLE"] = "购";
                ShzyGqsgjdjRow["GYJZ"] = s.GYJZ;
                ShzyGqsgjdjRow["XMMC"] = s.XMMC.Trim();
                ShzyGqsgjdjRow["YJSJC"] = s.YJSJC;
                ShzyGqsgjdjRow["ZMJZ"] = s.ZMJZ;
                ShzyGqsgjdjRow["SDSS"] = "";
                ShzyGqsgjdjRow["XMMC2"] = "";
                ShzyGqsgjdjRow["GYJZ2"] = "";
                ShzyGqsgjdjRow["JSJC2"] = "";
                ShzyGqsgjdj.Rows.Add(ShzyGqsgjdjRow);

                s = listSG.Where(i => i.XMMC == "合计（①+②）").First();
                ShzyGqsgjdjRow = ShzyGqsgjdj.NewRow();
                ShzyGqsgjdjRow["TITLE"] = "方";
                ShzyGqsgjdjRow["GYJZ"] = s.GYJZ;
                ShzyGqsgjdjRow["XMMC"] = s.XMMC.Trim();
                ShzyGqsgjdjRow["YJSJC"] = s.YJSJC;
                ShzyGqsgjdjRow["ZMJZ"] = s.ZMJZ;
                ShzyGqsgjdjRow["SDSS"] = "";
                ShzyGqsgjdjRow["XMMC2"] = "";
                ShzyGqsgjdjRow["GYJZ2"] = "";
                ShzyGqsgjdjRow["JSJC2"] = "";
                ShzyGqsgjdj.Rows.Add(ShzyGqsgjdjRow);

                DataSet Nb_Gqsgbgb_List3DataSet = new DataSet();
                Nb_Gqsgbgb_List3DataSet.Tables.Add(ShzyGqsgjdj);
                // This DataSet holds the LIST5 table despite its variable name. The ParameterName
                // "NB_GQSGBGB_LIST5" is what binds it in the report.
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = Nb_Gqsgbgb_List3DataSet.Tables[0],
                    ParameterName = "NB_GQSGBGB_LIST5"
                });

                // Each entry of the second acquisition list becomes one LIST3 row in array order.
                // Its XMMC is copied untrimmed, so any indentation in the label is kept in print.
                SB_SDSNBA_CZ_GQSG_GQSGEntity[] listSG1 = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1;

                foreach (var item in listSG1)
                {
                    DataRow zygqjzDtlRow = zygqjzDtl.NewRow();
                    zygqjzDtlRow["XMMC"] = item.XMMC;
                    zygqjzDtlRow["GYJZ"] = item.GYJZ;
                    zygqjzDtlRow["ZMJZ"] = item.ZMJZ;
                    zygqjzDtlRow["YJSJC"] = item.YJSJC;

                    zygqjzDtl.Rows.Add(zygqjzDtlRow);
                }


                DataSet Nb_Gqsgbgb_List1DataSet = new DataSet();
                Nb_Gqsgbgb_List1DataSet.Tables.Add(zygqjzDtl);
                // This DataSet holds the LIST3 table despite its variable name, and it is bound
                // under "NB_GQSGBGB_LIST3".
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = Nb_Gqsgbgb_List1DataSet.Tables[0],
                    ParameterName = "NB_GQSGBGB_LIST3"
                });

                // The report file is located relative to the application's base directory, so the
                // rdlc must be deployed under PrintWindow\SDSNBRdlc\AnnualIncomeTax.
                string ReportPath_Nb_Gqsgbgb_2 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Nb_Gqsgbgb_2.rdlc";

                // The same path goes to AddRdlcToMemoryStream and into the preview entry, so both
                // refer to the same file.
                this.AddRdlcToMemoryStream(ReportPath_Nb_Gqsgbgb_2);
                // The report title serves as both the dictionary key and the ReportName.
                listReport.Add("企业重组所得税特殊性税务处理报告表(股权收购)", new PrintPreviewEntity
                {
                    ReportPath = ReportPath_Nb_Gqsgbgb_2,
                    CellEntities = cellEntities,
                    ReportName = "企业重组所得税特殊性税务处理报告表(股权收购)"
                });
                return listReport;
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace and passes every
                // failure to the caller unchanged.
                throw;
            }
        }
    }
}
