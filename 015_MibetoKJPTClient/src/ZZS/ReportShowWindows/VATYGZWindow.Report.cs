/*
 * Builds the print-preview data for two reports of the VATYGZWindow form, each a report definition
 * file plus a list of data tables. Each method stores the definition under its path in the shared
 * dReportStream dictionary, copies the form's text fields and the non-deleted rows of its grids
 * into typed tables from dsPrintVAT, and wraps each table in a CellEntity named for a report data
 * source. The CellEntity list, the report path and a fixed name are stored as a PrintPreviewEntity
 * under that fixed name in the caller's dictionary, which is returned. Because of that key, each
 * method can run only once for a given dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    public partial class VATYGZWindow
    {
        /// <summary>
        /// 预览用数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillVATDLQYZZSXXSEHJXSECDD(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                // The .rdlc path is built from the application's base directory, so the file must
                // sit under PrintWindow\RDLCReports beside the executable. The same string is the
                // dReportStream key and the ReportPath of the entry added at the end.
                string reFile = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportDlqyzzsnscdd.rdlc";

                // Adds the definition on first use and overwrites it on later calls, so the stored
                // stream always comes from this call's GetRdlc.
                if (!dReportStream.ContainsKey(reFile))
                {
                    dReportStream.Add(reFile, PrintCommon.GetRdlc(reFile));
                }
                else
                {
                    dReportStream[reFile] = PrintCommon.GetRdlc(reFile);
                }

                //初始化打印数据
                List<CellEntity> cellEntitys = new List<CellEntity>();
                // One title table and three detail tables. Each is filled below and then passed to
                // the report as a separate CellEntity.
                var vw_VATDLQYZZSXXSEJXSECDD_TITLE = new dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_TITLEDataTable();
                var vw_VATDLQYZZSXXSEJXSECDD_LIST1 = new dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_LIST1DataTable();
                var vw_VATDLQYZZSXXSEJXSECDD_LIST2 = new dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_LIST2DataTable();
                var vw_VATDLQYZZSXXSEJXSECDD_LIST3 = new dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_LIST3DataTable();

                #region drTitle
                // The title table gets exactly one row, taken from the form's text boxes at the
                // moment of the call. Empty boxes give empty strings, not missing rows.
                DataRow drTitle = vw_VATDLQYZZSXXSEJXSECDD_TITLE.NewRow();
                drTitle["NSRDJH"] = this.tbNSRDJSH.Text;
                drTitle["SSDLJT"] = this.tbSSDLJT.Text;
                drTitle["NSRMC"] = this.txtdlnsrmc.Text;
                drTitle["FDDBRXM"] = this.txtdlfddbr.Text;
                drTitle["YYDZ"] = this.txtdlyydz.Text;
                drTitle["DHHM"] = this.txtdldhhm.Text;
                drTitle["QYLX"] = this.txtqylx.Text;
                drTitle["KHYHJZH"] = this.txtdlkhyhjmc.Text;
                vw_VATDLQYZZSXXSEJXSECDD_TITLE.Rows.Add(drTitle);
                // Each table goes into its own new DataSet, and ds1.Tables[0] is that same table,
                // so CellValue refers to the filled table.
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(vw_VATDLQYZZSXXSEJXSECDD_TITLE);
                cellEntitys.Add(new CellEntity
                {
                    CellDataType = DataType.TaxSB,
                    CellValue = ds1.Tables[0],
                    ParameterName = "DT_DLQYZZSXXSEJXSECDD_TITLE"
                });
                #endregion

                #region list1
                // Rows marked with the Delete state are dropped and the grid order is kept. If
                // every row is deleted or the grid is empty, the table stays empty but is still
                // passed to the report.
                List<VATDLQY_CDD_MX1Entity> temp1 = mdgVATDLQY_CDD_MX1.DataSource.Where((VATDLQY_CDD_MX1Entity p) => { return p.BES != BaseEntity.BaseEntityState.Delete; }).ToList();
                for (int j = 0; j < temp1.Count; j++)
                {
                    DataRow drList1 = vw_VATDLQYZZSXXSEJXSECDD_LIST1.NewRow();
                    // Each grid entity becomes one row, with its properties copied column by
                    // column. The column names must match those in the typed table, or the indexer
                    // throws.
                    drList1["BZSDJWFY"] = temp1[j].BZSDJWFY;
                    drList1["DESLFYZL"] = temp1[j].DESLFYZL;
                    drList1["DJ"] = temp1[j].DJ;
                    drList1["ID"] = temp1[j].ID;
                    drList1["SDSR"] = temp1[j].SDSR;
                    drList1["XSDL"] = temp1[j].XSDL;
                    drList1["YSJWFY"] = temp1[j].YSJWFY;


                    vw_VATDLQYZZSXXSEJXSECDD_LIST1.Rows.Add(drList1);


                }

                // The ParameterName given below is the name under which the report looks up this
                // table.
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(vw_VATDLQYZZSXXSEJXSECDD_LIST1);
                cellEntitys.Add(new CellEntity
                {
                    CellDataType = DataType.TaxSB,
                    CellValue = ds2.Tables[0],
                    ParameterName = "DT_DLQYZZSXXSEJXSECDD_LIST1"
                });

                #endregion

                #region list2

                // Same pattern as list1: drop the deleted entities of the second grid, then copy
                // six properties per row.
                List<VATDLQY_CDD_MX2Entity> temp2 = mdgVATDLQY_CDD_MX2.DataSource.Where((VATDLQY_CDD_MX2Entity p) => { return p.BES != BaseEntity.BaseEntityState.Delete; }).ToList();
                for (int j = 0; j < temp2.Count; j++)
                {
                    DataRow drList2 = vw_VATDLQYZZSXXSEJXSECDD_LIST2.NewRow();
                    drList2["BQFSJX"] = temp2[j].BQFSJX;
                    drList2["BQSJDKJX"] = temp2[j].BQSJDKJX;
                    drList2["FZCSS"] = temp2[j].FZCSS;
                    drList2["ID"] = temp2[j].ID;
                    drList2["MSHWY"] = temp2[j].MSHWY;
                    drList2["ZR"] = temp2[j].ZR;

                    vw_VATDLQYZZSXXSEJXSECDD_LIST2.Rows.Add(drList2);


                }

                DataSet ds3 = new DataSet();
                ds3.Tables.Add(vw_VATDLQYZZSXXSEJXSECDD_LIST2);
                cellEntitys.Add(new CellEntity
                {
                    CellDataType = DataType.TaxSB,
                    CellValue = ds3.Tables[0],
                    ParameterName = "DT_DLQYZZSXXSEJXSECDD_LIST2"
                });

                #endregion

                #region list3

                // The third grid works the same way, with five columns per row.
                List<VATDLQY_CDD_MX3Entity> temp3 = mdgVATDLQY_CDD_MX3.DataSource.Where((VATDLQY_CDD_MX3Entity p) => { return p.BES != BaseEntity.BaseEntityState.Delete; }).ToList();
                for (int j = 0; j < temp3.Count; j++)
                {
                    DataRow drList3 = vw_VATDLQYZZSXXSEJXSECDD_LIST3.NewRow();
                    drList3["BNLJJNZZS"] = temp3[j].BNLJJNZZS;
                    drList3["BQQJZZS"] = temp3[j].BQQJZZS;
                    drList3["BQYJZZS"] = temp3[j].BQYJZZS;
                    drList3["BQYJZZSHBCSK"] = temp3[j].BQYJZZSHBCSK;
                    drList3["ID"] = temp3[j].ID;

                    vw_VATDLQYZZSXXSEJXSECDD_LIST3.Rows.Add(drList3);


                }

                DataSet ds4 = new DataSet();
                ds4.Tables.Add(vw_VATDLQYZZSXXSEJXSECDD_LIST3);
                cellEntitys.Add(new CellEntity
                {
                    CellDataType = DataType.TaxSB,
                    CellValue = ds4.Tables[0],
                    ParameterName = "DT_DLQYZZSXXSEJXSECDD_LIST3"
                });

                #endregion

                // Dictionary.Add throws ArgumentException if this key is already present, so a
                // dictionary that already holds this report's entry makes the call fail.
                listReport.Add("电力企业增值税销项税额和进项税额传递单", new PrintPreviewEntity { ReportPath = reFile, CellEntities = cellEntitys, ReportName = "电力企业增值税销项税额和进项税额传递单" });
                return listReport;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 预览用数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportHznsqyzzsfpb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                // Second report, which has a different definition file. The cache handling and the
                // output entry follow the same pattern as the method above.
                string reFile = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_HZNSQYZZSFPB.rdlc";

                if (!dReportStream.ContainsKey(reFile))
                {
                    dReportStream.Add(reFile, PrintCommon.GetRdlc(reFile));
                }
                else
                {
                    dReportStream[reFile] = PrintCommon.GetRdlc(reFile);
                }

                //初始化打印数据
                List<CellEntity> cellEntitys = new List<CellEntity>();

                #region dtZJGXX
                // The three rows of this table use six positional columns in label/value pairs:
                // columns 0, 2 and 4 take a label's Content (an object), and 1, 3 and 5 take the
                // matching text. A column order that differs from the typed table's would put
                // values in the wrong cells without an error.
                DataTable dtZJGXX = new dsPrintVAT.PR_HZNQYZZSFPB_ZJGXXDataTable();
                DataRow drZJGXX = dtZJGXX.NewRow();
                drZJGXX[0] = this.LableZJG_NSRMC.Content;
                drZJGXX[1] = this.txtZJG_NSRMC.Text;
                drZJGXX[2] = this.LableZJG_YYDZ.Content;
                drZJGXX[3] = this.txtZJG_YYDZ.Text;
                drZJGXX[4] = this.LableZJG_LXDH.Content;
                drZJGXX[5] = this.txtZJG_LXDH.Text;
                dtZJGXX.Rows.Add(drZJGXX);
                drZJGXX = dtZJGXX.NewRow();
                drZJGXX[0] = this.Lable_FDDBR.Content;
                drZJGXX[1] = this.txtZJG_FDDBRMC.Text;
                drZJGXX[2] = this.Lable_KHYH.Content;
                // The combo box's Text is used rather than a selected item, so whatever is shown,
                // even typed text, is what prints.
                drZJGXX[3] = this.cmbKHYH.Text;
                drZJGXX[4] = this.Lable_YHZH.Content;
                drZJGXX[5] = this.txtZJG_YHZH.Text;
                dtZJGXX.Rows.Add(drZJGXX);
                drZJGXX = dtZJGXX.NewRow();
                drZJGXX[0] = this.Lable_ZJGNSRSBH.Content;
                drZJGXX[1] = this.txtZJG_NSRSBH.Text;
                drZJGXX[2] = this.Lable_YBTSE.Content;
                drZJGXX[3] = this.txtZJG_YBTSE.Text;
                drZJGXX[4] = this.Lable_ZJGXSEHJ.Content;
                drZJGXX[5] = this.txtZJG_XSEHJ.Text;
                dtZJGXX.Rows.Add(drZJGXX);

                #endregion

                #region dtZJGXX1
                // A single row of two columns: one label caption and its value.
                DataTable dtZJGXX1 = new dsPrintVAT.PR_HZNQYZZSFPB_ZJGXX1DataTable();
                DataRow drZJGXX1 = dtZJGXX1.NewRow();
                drZJGXX1[0] = this.txtZJG_NSRGDFPBLNAME.Content;
                drZJGXX1[1] = this.txtZJG_NSRGDFPBL.Text;
                dtZJGXX1.Rows.Add(drZJGXX1);
                #endregion

                #region dtZJGXX2
                // Uses the same table type as dtZJGXX but a separate instance, so the report gets
                // a second table of that layout, here with four label/value rows.
                DataTable dtZJGXX2 = new dsPrintVAT.PR_HZNQYZZSFPB_ZJGXXDataTable();
                DataRow drZJGXX2 = dtZJGXX2.NewRow();
                drZJGXX2[0] = this.Lable_ZJGYBHWJLWXSSR.Content;
                drZJGXX2[1] = this.txtZJG_YBHWLW_XSSR.Text;
                drZJGXX2[2] = this.Lable_ZJGYBHWJLWBL.Content;
                drZJGXX2[3] = this.txtZJG_YBHWLW_FPBL.Text;
                drZJGXX2[4] = this.Lable_ZJGYBHWJLWFPSE.Content;
                drZJGXX2[5] = this.txtZJG_YBHWLW_FPSE.Text;
                dtZJGXX2.Rows.Add(drZJGXX2);
                drZJGXX2 = dtZJGXX2.NewRow();
                drZJGXX2[0] = this.Lable_ZJGYBHWJLWJZJTXSSR.Content;
                drZJGXX2[1] = this.txtZJG_YBHWLW_JZJTXSSR.Text;
                drZJGXX2[2] = this.Lable_zjgybhwjlwjzjtfpbl.Content;
                drZJGXX2[3] = this.txtZJG_YBHWLW_JZJTFPBL.Text;
                drZJGXX2[4] = this.Lable_zjgybhwjlwjzjtfpse.Content;
                drZJGXX2[5] = this.txtZJG_YBHWLW_JZJTFPSE.Text;
                dtZJGXX2.Rows.Add(drZJGXX2);
                drZJGXX2 = dtZJGXX2.NewRow();
                drZJGXX2[0] = this.Lable_ZJGYSFWXSSR.Content;
                drZJGXX2[1] = this.txtZJG_YSFW_XSSR.Text;
                drZJGXX2[2] = this.Lable_ZJGYSFWFPBL.Content;
                drZJGXX2[3] = this.txtZJG_YSFW_FPBL.Text;
                drZJGXX2[4] = this.Lable_ZJGYSFWFPSE.Content;
                drZJGXX2[5] = this.txtZJG_YSFW_FPSE.Text;
                dtZJGXX2.Rows.Add(drZJGXX2);
                drZJGXX2 = dtZJGXX2.NewRow();
                drZJGXX2[0] = this.Lable_ZJGYSFWJZJTXSSR.Content;
                drZJGXX2[1] = this.txtZJG_YSFW_JZJTXSSR.Text;
                drZJGXX2[2] = this.Lable_ZJGYSFWJZJTFPBL.Content;
                drZJGXX2[3] = this.txtZJG_YSFW_JZJTFPBL.Text;
                drZJGXX2[4] = this.Lable_ZJGYSFWJZJTFPSE.Content;
                drZJGXX2[5] = this.txtZJG_YSFW_JZJTFPSE.Text;
                dtZJGXX2.Rows.Add(drZJGXX2);
                #endregion

                #region FZJGXSSRQK
                // Only the entities of the detail grid whose state is not Delete are listed, in
                // grid order.
                List<VATHZNSQY_FZJGXXEntity> tempFZZJG = mdgVATHZNSQY_FZJGXX.DataSource.Where((VATHZNSQY_FZJGXXEntity p) => { return p.BES != BaseEntity.BaseEntityState.Delete; }).ToList();
                Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.PR_HZNQYZZSFPB_FZJGXSSRQKDataTable dtFZJGXSSR = new Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.PR_HZNQYZZSFPB_FZJGXSSRQKDataTable();
                for (var i = 0; i < tempFZZJG.Count; i++)
                {
                    DataRow temp = dtFZJGXSSR.NewRow();
                    // XH gets the entity's ID, not the loop index, so the numbering follows the
                    // stored IDs and can skip numbers.
                    temp["XH"] = tempFZZJG[i].ID;
                    temp["NSRSBH"] = tempFZZJG[i].NSRSBH;
                    temp["NSRMC"] = tempFZZJG[i].NSRMC;
                    temp["FZJGYBHWJLW_XSSR"] = tempFZZJG[i].YBHWLW_XSSR;
                    temp["FZJGYBHWJLW_FPBL"] = tempFZZJG[i].YBHWLW_FPBL;
                    temp["FZJGYBHWJLW_FPSE"] = tempFZZJG[i].YBHWLW_FPSE;
                    temp["FZJGYBHWJLWJZJT_XSSR"] = tempFZZJG[i].YBHWLW_JZJTXSSR;
                    temp["FZJGYBHWJLWJZJT_FPBL"] = tempFZZJG[i].YBHWLW_JZJTFPBL;
                    temp["FZJGYBHWJLWJZJT_FPSE"] = tempFZZJG[i].YBHWLW_JZJTFPSE;
                    temp["FZJGYSFW_XSSR"] = tempFZZJG[i].YSFW_XSSR;
                    temp["FZJGYSFW_FPBL"] = tempFZZJG[i].YSFW_FPBL;
                    temp["FZJGYSFW_FPSE"] = tempFZZJG[i].YSFW_FPSE;
                    temp["FZJGYSFWJZJT_XSSR"] = tempFZZJG[i].YSFW_JXJTXSSR;
                    temp["FZJGYSFWJZJT_FPBL"] = tempFZZJG[i].YSFW_JXJTFPBL;
                    temp["FZJGYSFWJZJT_FPSE"] = tempFZZJG[i].YSFW_JXJTFPSE;
                    dtFZJGXSSR.Rows.Add(temp);
                }
                // After the detail rows comes one extra row, added even when there are no details.
                // Its first three columns hold fixed text, and its twelve amount columns come from
                // the grid footer.
                DataRow hjTemp = dtFZJGXSSR.NewRow();
                hjTemp["XH"] = "合计";
                hjTemp["NSRSBH"] = "一 一";
                hjTemp["NSRMC"] = "一 一";
                // The totals are read from the grid footer, not summed from tempFZZJG, so they
                // match whatever the footer shows. The first argument runs from "3" to "14" in the
                // same order as the twelve amount columns assigned here.
                hjTemp["FZJGYBHWJLW_XSSR"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("3", "0", false);
                hjTemp["FZJGYBHWJLW_FPBL"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("4", "0", false);
                hjTemp["FZJGYBHWJLW_FPSE"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("5", "0", false);
                hjTemp["FZJGYBHWJLWJZJT_XSSR"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("6", "0", false);
                hjTemp["FZJGYBHWJLWJZJT_FPBL"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("7", "0", false);
                hjTemp["FZJGYBHWJLWJZJT_FPSE"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("8", "0", false);
                hjTemp["FZJGYSFW_XSSR"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("9", "0", false);
                hjTemp["FZJGYSFW_FPBL"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("10", "0", false);
                hjTemp["FZJGYSFW_FPSE"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("11", "0", false);
                hjTemp["FZJGYSFWJZJT_XSSR"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("12", "0", false);
                hjTemp["FZJGYSFWJZJT_FPBL"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("13", "0", false);
                hjTemp["FZJGYSFWJZJT_FPSE"] = mdgVATHZNSQY_FZJGXX.GetFooterCellValue("14", "0", false);

                dtFZJGXSSR.Rows.Add(hjTemp);
                #endregion

                // As in the first method, each of the first three tables is placed in its own
                // DataSet, and Tables[0] of each is handed on below.
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(dtZJGXX);

                DataSet ds2 = new DataSet();
                ds2.Tables.Add(dtZJGXX1);

                DataSet ds3 = new DataSet();
                ds3.Tables.Add(dtZJGXX2);


                cellEntitys.Add(new CellEntity
                  {
                      CellDataType = DataType.TaxSB,
                      CellValue = ds1.Tables[0],
                      ParameterName = "DT_HZNQYZZSFPB_ZJGXX"
                  });
                cellEntitys.Add(new CellEntity
                    {
                        CellDataType = DataType.TaxSB,
                        CellValue = ds2.Tables[0],
                        ParameterName = "DT_HZNQYZZSFPB_ZJGXX1"
                    });
                cellEntitys.Add(new CellEntity
                {
                    CellDataType = DataType.TaxSB,
                    CellValue = ds3.Tables[0],
                    ParameterName = "DT_HZNQYZZSFPB_ZJGXX2"
                });
                // The detail table is passed directly, not through a DataSet. It holds the detail
                // rows followed by the trailing row built from the footer.
                cellEntitys.Add(new CellEntity
                {
                    CellValue = dtFZJGXSSR,
                    CellDataType = DataType.TaxSB,
                    ParameterName = "DT_HZNQYZZSFPB_FZJGXSSRQK"
                    });
                // As above, Add throws if this name is already a key, and the same dictionary
                // instance is returned, so calls can be chained.
                listReport.Add("汇总纳税企业增值税分配表", new PrintPreviewEntity { ReportPath = reFile, CellEntities = cellEntitys, ReportName = "汇总纳税企业增值税分配表" });
                return listReport;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
