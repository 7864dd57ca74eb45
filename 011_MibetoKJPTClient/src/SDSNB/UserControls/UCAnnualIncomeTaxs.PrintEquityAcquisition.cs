/*
 * Builds the print data for the equity-acquisition special tax treatment report table from the
 * reorganization window's saved return (ReorgWindow.SaveNBSDS) and its radio buttons.
 * FillEquityAcquisitionReport fills five typed data tables in turn: header, transferor list,
 * per-transferor asset detail, payment summary and a further item list. Each table goes into its
 * own DataSet and is recorded as a CellEntity named by the dataset parameter the RDLC expects. The
 * method then passes the report path to AddRdlcToMemoryStream and adds a PrintPreviewEntity under
 * a fixed title to the caller's dictionary, which it returns.
 */
using static Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax;
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TabItemP = System.Collections.Generic.Dictionary<System.Windows.Controls.TabItem, System.Collections.Generic.List<object>>;


namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// Adds one entry to listReport and returns that same instance. Dictionary.Add throws on a
        /// duplicate key, so the dictionary must not already hold this report's title.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillEquityAcquisitionReport(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Collects one data source per report dataset. The ParameterName on each entry is
                // what binds a table to the RDLC, so it must match the dataset names in
                // Nb_Gqsgbgb.rdlc exactly.
                List<CellEntity> cellEntities = new List<CellEntity>();

                #region 抬头表
                NB_GQSGBGB_TITLE1DataTable nB_GQSGBGB_TITLE1DataTable = new NB_GQSGBGB_TITLE1DataTable();
                SB_SDSNBA_CZ_GQSG_BTEntity gQSG_BTEntity = null;
                // Only the first header entry is used. If the list is null, gQSG_BTEntity stays
                // null and the header fields below are left blank.
                var GQSG_BTEntity = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT;
                if (GQSG_BTEntity != null)
                {
                    // A non-null but empty list still fails here, because index 0 is read without
                    // a length check.
                    gQSG_BTEntity = GQSG_BTEntity[0];
                }
                DataRow nrow11 = nB_GQSGBGB_TITLE1DataTable.NewRow();
                // Needs a non-null, non-empty listSB_SDSNBA_CZ_CLBG. Otherwise the exception
                // propagates to the caller through the catch below.
                nrow11["DataColumn1"] = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG[0].NSRMC;
                if (gQSG_BTEntity != null)
                {
                    nrow11["BSGQYMC"] = gQSG_BTEntity.BSGQYMC;
                    nrow11["GQSGFMC"] = gQSG_BTEntity.GQSGFMC;
                    nrow11["BSGNSSBH"] = gQSG_BTEntity.BSGQYSH;
                    nrow11["GQSGFNSSBH"] = gQSG_BTEntity.GQSGFSH;
                    nrow11["BSGQYSWJG"] = gQSG_BTEntity.BSGQYSWJG;
                    nrow11["GQSGFSWJG"] = gQSG_BTEntity.GQSGFSWJG;
                    nrow11["GQSGFZBL"] = gQSG_BTEntity.GQSGFGQBL;
                    nrow11["GQSGFZFJEBL"] = gQSG_BTEntity.GQSGFZEBL;
                    nrow11["GQSGJEZFZE"] = gQSG_BTEntity.GQSGZFZE;
                    nrow11["GQZFE"] = gQSG_BTEntity.GQZFE;
                    nrow11["FGQZFE"] = gQSG_BTEntity.FGQZFE;
                    // Convert.ToDateTime parses the stored value. In the custom format the '/' is
                    // replaced by the current culture's date separator.
                    nrow11["GQZRHTSXR"] = Convert.ToDateTime(gQSG_BTEntity.SXR).ToString("yyyy/MM/dd");
                    nrow11["GQSGFBGDJR"] = Convert.ToDateTime(gQSG_BTEntity.BGDJR).ToString("yyyy/MM/dd");
                }
                // Each yes/no radio pair prints as two separate strings, with a ticked box on the
                // checked one. IsChecked.Value throws if a button is in the indeterminate (null)
                // state.
                nrow11["ZRFISGLQY1"] = ReorgWindow.rb_yes_Zr.IsChecked.Value ? "☑是" : "□是";
                nrow11["ZRFISGLQY2"] = ReorgWindow.rb_no_zr.IsChecked.Value ? "☑否" : "□否";
                nrow11["BSGQYZCJCSFBB1"] = ReorgWindow.rb_yes.IsChecked.Value ? "☑是" : "□是";
                nrow11["BSGQYZCJCSFBB2"] = ReorgWindow.rb_no.IsChecked.Value ? "☑否" : "□否";
                nB_GQSGBGB_TITLE1DataTable.Rows.Add(nrow11);
                DataSet nds11 = new DataSet();
                nds11.Tables.Add((DataTable)nB_GQSGBGB_TITLE1DataTable);
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DT_DataSource, CellValue = nds11.Tables[0], ParameterName = "NB_GQSGBGB_TITLE1" });
                #endregion

                #region 股权明细
                var sb_sdsnba_cz_gqsg_list = ReorgWindow.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR;
                NB_GQSGBGB_LIST1DataTable nB_GQSGBGB_LIST1DataTable = new NB_GQSGBGB_LIST1DataTable();
                // One-based counter written into the row labels; for example, the second
                // transferor gets "股权转让方2…". LIST2 below uses nindex + 1 for the same numbering.
                int no_1 = 1;
                // The transferor array is enumerated without a null check, so a missing list
                // throws here.
                foreach (var model_1 in sb_sdsnba_cz_gqsg_list)
                {
                    DataRow nrow = nB_GQSGBGB_LIST1DataTable.NewRow();
                    nrow["GQZRFTITLE"] = "股权转让方" + no_1 + "（被收购企业的股东）名称";
                    nrow["GQZRFNSHTITLE"] = "股权转让方" + no_1 + "（被收购企业的股东）纳税识别号";
                    nrow["ZRQYZQBBLTI"] = "转让被收购企业股权占被收购企业全部股权的比例%" + no_1;
                    nrow["SWJGTITLE"] = "股权转让方" + no_1 + "所属主管税务机关（全称）";
                    nrow["GQZRFMC"] = model_1.NSRMC;
                    nrow["GQZRFNSSBH"] = model_1.NSRSBH;
                    nrow["SWJG"] = model_1.ZGSWJG;
                    nrow["SDSS"] = model_1.SDHSS;
                    nrow["ZRQYZQBBL"] = model_1.BL;
                    nB_GQSGBGB_LIST1DataTable.Rows.Add(nrow);
                    no_1++;
                }
                DataSet nds1 = new DataSet();
                nds1.Tables.Add((DataTable)nB_GQSGBGB_LIST1DataTable);
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DT_DataSource, CellValue = nds1.Tables[0], ParameterName = "NB_GQSGBGB_LIST1" });

                NB_GQSGBGB_LIST2DataTable nB_GQSGBGB_LIST2DataTable = new NB_GQSGBGB_LIST2DataTable();
                // Missing detail lists fall back to empty arrays, so a transferor without details
                // just produces no LIST2 rows instead of failing.
                var listSB_SDSNBA_CZ_GQSG_XMMX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX ?? new SB_SDSNBA_CZ_GQSG_XMMXEntity[0];
                var listSB_SDSNBA_CZ_GQSG_GQZC = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC ?? new SB_SDSNBA_CZ_GQSG_GQZCEntity[0];
                for (int nindex = 0; nindex < sb_sdsnba_cz_gqsg_list.Length; nindex++)
                {
                    string nsrsbh = sb_sdsnba_cz_gqsg_list[nindex].NSRSBH;
                    // Details are matched to a transferor by exact NSRSBH equality. Two
                    // transferors sharing an identifier would each get the same detail rows.
                    var XMMX = listSB_SDSNBA_CZ_GQSG_XMMX.Where(item => item.NSRSBH == nsrsbh).ToArray();
                    var GQZC = listSB_SDSNBA_CZ_GQSG_GQZC.Where(item => item.NSRSBH == nsrsbh).ToArray();
                    // Each transferor's block is as long as the longer of its two lists. Example:
                    // 3 XMMX items and 1 GQZC item give a caption row plus 3 data rows, and rows 2
                    // and 3 leave the SJ columns empty.
                    int rowCount = XMMX.Length > GQZC.Length ? XMMX.Length : GQZC.Length;
                    // Transferors with no matching details get no caption row either, so the
                    // printed numbering can skip, e.g. 1 then 3.
                    if (rowCount != 0)
                    {
                        // Caption row: the column headings are stored as data values, so they
                        // print once at the top of each transferor's block.
                        DataRow nrow7 = nB_GQSGBGB_LIST2DataTable.NewRow();
                        nrow7["GQZRFMC"] = "股权转让方" + (nindex + 1);
                        nrow7["XMMC"] = "项目名称";
                        nrow7["GYJZ"] = "公允价值";
                        nrow7["ZMJZ"] = "账面价值";
                        nrow7["YJSJC"] = "原计税基础";
                        nrow7["SJXMMC"] = "实际取得股权及其他资产－项目名称";
                        nrow7["SJGYJZ"] = "实际取得股权及其他资产－公允价值";
                        nrow7["SJJSJC"] = "实际取得股权及其他资产－计税基础";
                        nB_GQSGBGB_LIST2DataTable.Rows.Add(nrow7);

                        for (int xm = 0; xm < rowCount; xm++)
                        {
                            DataRow nrow8 = nB_GQSGBGB_LIST2DataTable.NewRow();
                            // Padding the shorter side with empty strings keeps each row's left
                            // (transferred assets) and right (received assets) columns aligned by
                            // index.
                            if (XMMX.Length <= xm)
                            {
                                nrow8["XMMC"] = string.Empty;
                                nrow8["GYJZ"] = string.Empty;
                                nrow8["ZMJZ"] = string.Empty;
                                nrow8["YJSJC"] = string.Empty;
                            }
                            else
                            {
                                nrow8["XMMC"] = XMMX[xm].XMMC;
                                nrow8["GYJZ"] = XMMX[xm].GYJZ;
                                nrow8["ZMJZ"] = XMMX[xm].ZMJZ;
                                nrow8["YJSJC"] = XMMX[xm].YJSJC;
                            }
                            if (GQZC.Length <= xm)
                            {
                                nrow8["SJXMMC"] = string.Empty;
                                nrow8["SJGYJZ"] = string.Empty;
                                nrow8["SJJSJC"] = string.Empty;
                            }
                            else
                            {
                                nrow8["SJXMMC"] = GQZC[xm].XMMC;
                                nrow8["SJGYJZ"] = GQZC[xm].GYJZ;
                                nrow8["SJJSJC"] = GQZC[xm].JSJC;
                            }
                            nB_GQSGBGB_LIST2DataTable.Rows.Add(nrow8);
                        }
                    }
                }
                DataSet nds2 = new DataSet();
                nds2.Tables.Add((DataTable)nB_GQSGBGB_LIST2DataTable);
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DT_DataSource, CellValue = nds2.Tables[0], ParameterName = "NB_GQSGBGB_LIST2" });

                var listSB_SDSNBA_CZ_GQSG_GQSG = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG;
                // Each summary row is looked up by its exact XMMC text, including the leading
                // full-width spaces. First() throws InvalidOperationException if the text is
                // absent, and a null list throws too.
                var ze1 = listSB_SDSNBA_CZ_GQSG_GQSG.Where(i => i.XMMC== "　　①非股权支付额").First();
                NB_GQSGBGB_LIST4DataTable nB_GQSGBGB_LIST4DataTable = new NB_GQSGBGB_LIST4DataTable();
                DataRow nrow6 = nB_GQSGBGB_LIST4DataTable.NewRow();
                
                // The TITLE cells hold one character per row, so the five rows together spell
                // 股权收购方 down the side. Row order is fixed by the order of these lookups, not by
                // the order of the source list.
                nrow6["TITLE"] = "股";
                nrow6["GYJZ"] = ze1.GYJZ;
                // Trim removes the leading full-width spaces, since U+3000 counts as white space,
                // so the printed item name has no indentation.
                nrow6["XMMC"] = ze1.XMMC.Trim();
                nrow6["YJSJC"] = ze1.YJSJC;
                nrow6["ZMJZ"] = ze1.ZMJZ;
                nB_GQSGBGB_LIST4DataTable.Rows.Add(nrow6);

                var ze2 = listSB_SDSNBA_CZ_GQSG_GQSG.Where(i => i.XMMC == "　　②股权支付额").First();
                nrow6 = nB_GQSGBGB_LIST4DataTable.NewRow();
                nrow6["TITLE"] = "权";
                nrow6["GYJZ"] = ze2.GYJZ;
                nrow6["XMMC"] = ze2.XMMC.Trim();
                nrow6["YJSJC"] = ze2.YJSJC;
                nrow6["ZMJZ"] = ze2.ZMJZ;
                nB_GQSGBGB_LIST4DataTable.Rows.Add(nrow6);

                var ze3 = listSB_SDSNBA_CZ_GQSG_GQSG.Where(i => i.XMMC == "　　　　其中:(1)本企业股权").First();
                nrow6 = nB_GQSGBGB_LIST4DataTable.NewRow();
                nrow6["TITLE"] = "收";
                nrow6["GYJZ"] = ze3.GYJZ;
                nrow6["XMMC"] = ze3.XMMC.Trim();
                nrow6["YJSJC"] = ze3.YJSJC;
                nrow6["ZMJZ"] = ze3.ZMJZ;
                nB_GQSGBGB_LIST4DataTable.Rows.Add(nrow6);

                var ze4 = listSB_SDSNBA_CZ_GQSG_GQSG.Where(i => i.XMMC == "　　　　其中:(2)其控股企业股权").First();
                nrow6 = nB_GQSGBGB_LIST4DataTable.NewRow();
                nrow6["TITLE"] = "购";
                nrow6["GYJZ"] = ze4.GYJZ;
                nrow6["XMMC"] = ze4.XMMC.Trim();
                nrow6["YJSJC"] = ze4.YJSJC;
                nrow6["ZMJZ"] = ze4.ZMJZ;
                nB_GQSGBGB_LIST4DataTable.Rows.Add(nrow6);

                // The total row's text has no leading spaces, unlike the four rows above it.
                var ze5 = listSB_SDSNBA_CZ_GQSG_GQSG.Where(i => i.XMMC == "合计（①+②）").First();
                nrow6 = nB_GQSGBGB_LIST4DataTable.NewRow();
                nrow6["TITLE"] = "方";
                nrow6["GYJZ"] = ze5.GYJZ;
                nrow6["XMMC"] = ze5.XMMC.Trim();
                nrow6["YJSJC"] = ze5.YJSJC;
                nrow6["ZMJZ"] = ze5.ZMJZ;
                nB_GQSGBGB_LIST4DataTable.Rows.Add(nrow6);

                DataSet nds4 = new DataSet();
                nds4.Tables.Add((DataTable)nB_GQSGBGB_LIST4DataTable);
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DT_DataSource, CellValue = nds4.Tables[0], ParameterName = "NB_GQSGBGB_LIST4" });

                var sb_sdsnba_cz_gqsg_gqsg_list1 = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1;
                NB_GQSGBGB_LIST3DataTable nB_GQSGBGB_LIST3DataTable = new NB_GQSGBGB_LIST3DataTable();
                // LIST3 copies every item of listSB_SDSNBA_CZ_GQSG_GQSG1 in source order, with no
                // filtering or numbering.
                foreach (var model in sb_sdsnba_cz_gqsg_gqsg_list1)
                {
                    DataRow nrow5 = nB_GQSGBGB_LIST3DataTable.NewRow();
                    nrow5["XMMC"] = model.XMMC;
                    nrow5["GYJZ"] = model.GYJZ;
                    nrow5["ZMJZ"] = model.ZMJZ;
                    nrow5["YJSJC"] = model.YJSJC;
                    
                    nB_GQSGBGB_LIST3DataTable.Rows.Add(nrow5);
                }
                DataSet nds3 = new DataSet();
                nds3.Tables.Add((DataTable)nB_GQSGBGB_LIST3DataTable);
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DT_DataSource, CellValue = nds3.Tables[0], ParameterName = "NB_GQSGBGB_LIST3" });
                #endregion
                // The path is built from the application's base directory with Windows separators,
                // so the report definition must be deployed under
                // PrintWindow\SDSNBRdlc\AnnualIncomeTax.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Nb_Gqsgbgb.rdlc";
                AddRdlcToMemoryStream(reportPath);
                // The same title is both the dictionary key and the ReportName shown in the
                // preview.
                listReport.Add("企业重组所得税特殊性税务处理报告表(股权收购)", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "企业重组所得税特殊性税务处理报告表(股权收购)" });
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so callers see the
                // exception as if there were no try block.
                throw;
            }
            // Reached only when every section succeeded. On any failure the caller gets the
            // exception, and listReport is left without this entry.
            return listReport;
        }
    }
}
