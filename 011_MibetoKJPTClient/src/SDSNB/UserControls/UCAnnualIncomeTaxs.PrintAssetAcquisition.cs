/*
 * Builds print-preview entries for the asset-acquisition report (企业重组所得税特殊性税务处理报告表(资产收购)) from the
 * data held in this.ReorgWindow.SaveNBSDS. Each method fills typed DataTables from a
 * dsAnnualIncomeTax schema: one header row, then two sets of paired detail rows. It wraps the
 * tables as CellEntity parameters, calls AddRdlcToMemoryStream with the report file path, and adds
 * a PrintPreviewEntity to the caller's dictionary, which it also returns. The two methods differ
 * only in the .rdlc file used and in one extra table that the second method fills from
 * listSB_SDSNBA_CZ_ZCSG_SR1.
 */
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
    using Mibeto.KJPT.Client.SDSNB.PrintWindow;
    using Mibeto.KJPT.Client.Server;
    using Mibeto.KJPT.ClientEntity;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Controls;
    using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// Fills the header table and two detail tables, then registers Nb_qyczsdsclzcsg.rdlc under
        /// the report title. The SSQQ and SSQZ parameters are not read in this body.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_qyczsdsclzcsg(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Collects the named DataTable parameters that go into the PrintPreviewEntity at the
            // end.
            List<CellEntity> list = new List<CellEntity>();
            dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable table = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable();
            dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable table2 = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable();
            // Although this is a TaxProjectList table, it is filled with the same columns as
            // table2 and handed over under the LIST_SR parameter name.
            dsAnnualIncomeTax.TaxProjectListDataTable table3 = new dsAnnualIncomeTax.TaxProjectListDataTable();
            try
            {
                // Only the first header entity is printed, and an empty list throws here. The
                // exception passes through the catch block and reaches the caller, so nothing is
                // added to listReport.
                MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity entity = this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT[0];
                System.Data.DataRow row = table.NewRow();
                row["ZCZFMC"] = entity.ZCZRFMC;
                row["ZCZRFNSSBH"] = entity.ZCZRFSH;
                row["ZCZRFGYJZ"] = entity.ZCZRFQBJZ;
                row["ZCSRFMC"] = entity.ZCSRFMC;
                row["ZCSRFNSSBH"] = entity.ZCSRFSH;
                row["ZCSGJYZFZE"] = entity.ZCSGZFZE;
                row["ZCZRFSZRZCGYJZ"] = entity.ZCZRFGYJZ;
                row["ZCSRFSSSWJG"] = entity.ZCSRFSWJG;
                row["GQZFE"] = entity.GQZFE;
                row["ZCZRFSSZGSWJG"] = entity.ZCZRFSWJG;
                // The lifted comparison is false for null, so null, zero and negative ratios print
                // as an empty cell. For example, 0.35 prints as "0.35" and 0 prints as "".
                row["SZRZCBL"] = ((entity.ZCZB > 0.0) && entity.ZCZB.HasValue) ? entity.ZCZB.ToString() : "";
                row["GQZFJEBL"] = ((entity.ZFZB > 0.0) && entity.ZFZB.HasValue) ? entity.ZFZB.ToString() : "";
                row["FGQZFE"] = entity.FGQZFE;
                short? sFCZZCSG = entity.SFCZZCSG;
                // This condition is true only when SFCZZCSG has the value 0. Null or any nonzero
                // value falls to the else branch and ticks the first box.
                if ((sFCZZCSG.GetValueOrDefault() != 0) ? false : sFCZZCSG.HasValue)
                {
                    row["SFCZZCSG"] = "□是  ☑否";
                }
                else
                {
                    row["SFCZZCSG"] = "☑是  □否";
                }
                row["YHYZXNX"] = entity.YHYZXNX;
                row["YHSYNX"] = entity.YHSYNX;
                table.Rows.Add(row);
                // Row by row, the transferred-asset list (ZR) and the XM list are printed side by
                // side on the same table2 rows.
                List<MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity> list2 = this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR.ToList<MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity>();
                List<MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity> list3 = this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM.ToList<MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity>();
                if ((list2 != null) || (list3 != null))
                {
                    int num = (list2 != null) ? list2.Count : 0;
                    int num2 = (list3 != null) ? list3.Count : 0;
                    // The row count is the longer of the two lists. With 3 ZR items and 1 XM item,
                    // 3 rows are made, and rows 2 and 3 leave the SJ columns unset.
                    int num3 = (num > num2) ? num : num2;
                    for (int i = 0; i < num3; i++)
                    {
                        System.Data.DataRow row2 = table2.NewRow();
                        // The index guard lets the shorter list stop early without going out of
                        // range, leaving its columns DBNull on the remaining rows.
                        if ((list2 != null) && (i < list2.Count))
                        {
                            row2["XMMC"] = list2[i].XMMC;
                            row2["GYJZ"] = list2[i].GYJZ;
                            row2["ZMJZ"] = list2[i].ZMJZ;
                            row2["YJSJC"] = list2[i].YJSJC;
                            // The ZRSDHSS value goes into the SDSS column.
                            row2["SDSS"] = list2[i].ZRSDHSS;
                        }
                        if ((list3 != null) && (i < list3.Count))
                        {
                            row2["SJXMMC"] = list3[i].XMMC;
                            row2["SJGYJZ"] = list3[i].GYJZ;
                            row2["SJJSJC"] = list3[i].JSJC;
                        }
                        table2.Rows.Add(row2);
                    }
                }
                // The SR and MX lists pair up the same way to fill table3. On these entities the
                // value columns are read from YJSJZ and JSJZ.
                List<MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity> list4 = this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR.ToList<MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity>();
                List<MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity> list5 = this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX.ToList<MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity>();
                if ((list4 != null) || (list5 != null))
                {
                    int num4 = (list4 != null) ? list4.Count : 0;
                    int num5 = (list5 != null) ? list5.Count : 0;
                    // Same max-of-two rule as table2: the longer list sets the row count.
                    int num6 = (num4 > num5) ? num4 : num5;
                    for (int j = 0; j < num6; j++)
                    {
                        System.Data.DataRow row3 = table3.NewRow();
                        if ((list4 != null) && (j < list4.Count))
                        {
                            row3["XMMC"] = list4[j].XMMC;
                            row3["GYJZ"] = list4[j].GYJZ;
                            row3["ZMJZ"] = list4[j].ZMJZ;
                            // The YJSJZ property maps to the YJSJC column, so one report column
                            // serves both entity shapes.
                            row3["YJSJC"] = list4[j].YJSJZ;
                            row3["SDSS"] = list4[j].ZRSDHSS;
                        }
                        if ((list5 != null) && (j < list5.Count))
                        {
                            row3["SJXMMC"] = list5[j].XMMC;
                            row3["SJGYJZ"] = list5[j].GYJZ;
                            row3["SJJSJC"] = list5[j].JSJZ;
                        }
                        table3.Rows.Add(row3);
                    }
                }
                // The ParameterName strings are the names under which the report receives each
                // table. Renaming one would leave that part of the report unfilled.
                list.Add(new CellEntity { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_TITLE" });
                list.Add(new CellEntity { CellValue = table2, CellDataType = DataType.DataTable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR" });
                list.Add(new CellEntity { CellValue = table3, CellDataType = DataType.DataTable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR" });
                // The path is built from the application base directory, so the .rdlc must be
                // deployed under PrintWindow\SDSNBRdlc\AnnualIncomeTax.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Nb_qyczsdsclzcsg.rdlc";
                // This runs before the entry is added, with the same path that is stored in
                // ReportPath.
                AddRdlcToMemoryStream(reportPath);
                // Dictionary.Add throws if the title key already exists. Both methods in this
                // class use the same key, so calling both on one dictionary throws on the second
                // call.
                listReport.Add("企业重组所得税特殊性税务处理报告表(资产收购)", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = list, ReportName = "企业重组所得税特殊性税务处理报告表(资产收购)" });
            }
            catch (Exception exception)
            {
                // The exception is rethrown unchanged in type, so any failure above leaves
                // listReport without this entry.
                throw exception;
            }
            return listReport;
        }

        /// <summary>
        /// Same steps as FillNb_qyczsdsclzcsg, plus a fourth table filled from
        /// listSB_SDSNBA_CZ_ZCSG_SR1. The result is registered with Nb_qyczsdsclzcsg_2.rdlc under
        /// the same title key.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_qyczsdsclzcsg_2(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            List<CellEntity> list = new List<CellEntity>();
            dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable table = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable();
            dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable table2 = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable();
            dsAnnualIncomeTax.TaxProjectListDataTable table3 = new dsAnnualIncomeTax.TaxProjectListDataTable();
            // This table receives the SR1 entities, one row each, with no pairing against another
            // list.
            dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2DataTable table4 = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2DataTable();
            try
            {
                MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity entity = this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT[0];
                System.Data.DataRow row = table.NewRow();
                row["ZCZFMC"] = entity.ZCZRFMC;
                row["ZCZRFNSSBH"] = entity.ZCZRFSH;
                row["ZCZRFGYJZ"] = entity.ZCZRFQBJZ;
                row["ZCSRFMC"] = entity.ZCSRFMC;
                row["ZCSRFNSSBH"] = entity.ZCSRFSH;
                row["ZCSGJYZFZE"] = entity.ZCSGZFZE;
                row["ZCZRFSZRZCGYJZ"] = entity.ZCZRFGYJZ;
                row["ZCSRFSSSWJG"] = entity.ZCSRFSWJG;
                row["GQZFE"] = entity.GQZFE;
                row["ZCZRFSSZGSWJG"] = entity.ZCZRFSWJG;
                row["SZRZCBL"] = ((entity.ZCZB > 0.0) && entity.ZCZB.HasValue) ? entity.ZCZB.ToString() : "";
                row["GQZFJEBL"] = ((entity.ZFZB > 0.0) && entity.ZFZB.HasValue) ? entity.ZFZB.ToString() : "";
                row["FGQZFE"] = entity.FGQZFE;
                short? sFCZZCSG = entity.SFCZZCSG;
                // As in the first method, only a value of exactly 0 ticks the second box. Null is
                // treated like a nonzero value.
                if ((sFCZZCSG.GetValueOrDefault() != 0) ? false : sFCZZCSG.HasValue)
                {
                    row["SFCZZCSG"] = "□是  ☑否";
                }
                else
                {
                    row["SFCZZCSG"] = "☑是  □否";
                }
                row["YHYZXNX"] = entity.YHYZXNX;
                row["YHSYNX"] = entity.YHSYNX;
                table.Rows.Add(row);
                List<MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity> list2 = this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR.ToList<MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity>();
                List<MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity> list3 = this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM.ToList<MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity>();
                if ((list2 != null) || (list3 != null))
                {
                    int num = (list2 != null) ? list2.Count : 0;
                    int num2 = (list3 != null) ? list3.Count : 0;
                    // The row count is the larger of the ZR and XM list counts, and unmatched
                    // cells stay DBNull.
                    int num3 = (num > num2) ? num : num2;
                    for (int i = 0; i < num3; i++)
                    {
                        System.Data.DataRow row2 = table2.NewRow();
                        if ((list2 != null) && (i < list2.Count))
                        {
                            row2["XMMC"] = list2[i].XMMC;
                            row2["GYJZ"] = list2[i].GYJZ;
                            row2["ZMJZ"] = list2[i].ZMJZ;
                            row2["YJSJC"] = list2[i].YJSJC;
                            row2["SDSS"] = list2[i].ZRSDHSS;
                        }
                        if ((list3 != null) && (i < list3.Count))
                        {
                            row2["SJXMMC"] = list3[i].XMMC;
                            row2["SJGYJZ"] = list3[i].GYJZ;
                            row2["SJJSJC"] = list3[i].JSJC;
                        }
                        table2.Rows.Add(row2);
                    }
                }
                List<MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity> list4 = this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR.ToList<MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity>();
                List<MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity> list5 = this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX.ToList<MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity>();
                if ((list4 != null) || (list5 != null))
                {
                    int num4 = (list4 != null) ? list4.Count : 0;
                    int num5 = (list5 != null) ? list5.Count : 0;
                    // The row count is the larger of the SR and MX list counts, as in the first
                    // method.
                    int num6 = (num4 > num5) ? num4 : num5;
                    for (int j = 0; j < num6; j++)
                    {
                        System.Data.DataRow row3 = table3.NewRow();
                        if ((list4 != null) && (j < list4.Count))
                        {
                            row3["XMMC"] = list4[j].XMMC;
                            row3["GYJZ"] = list4[j].GYJZ;
                            row3["ZMJZ"] = list4[j].ZMJZ;
                            row3["YJSJC"] = list4[j].YJSJZ;
                            row3["SDSS"] = list4[j].ZRSDHSS;
                        }
                        if ((list5 != null) && (j < list5.Count))
                        {
                            row3["SJXMMC"] = list5[j].XMMC;
                            row3["SJGYJZ"] = list5[j].GYJZ;
                            row3["SJJSJC"] = list5[j].JSJZ;
                        }
                        table3.Rows.Add(row3);
                    }
                }
                // Foreach over a null SR1 list would throw, and that exception reaches the caller
                // through the catch below.
                foreach (MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity entity2 in this.ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1)
                {
                    System.Data.DataRow row4 = table4.NewRow();
                    row4["XMMC"] = entity2.XMMC;
                    row4["GYJZ"] = entity2.GYJZ;
                    row4["ZMJZ"] = entity2.ZMJZ;
                    // The YJSJZ property goes into the YJSJC column, matching how table3 maps SR
                    // entities.
                    row4["YJSJC"] = entity2.YJSJZ;
                    row4["SDSS"] = entity2.ZRSDHSS;
                    table4.Rows.Add(row4);
                }
                // table4 is added to a new DataSet, and set.Tables[0] refers to that same table4
                // object. The cell value is therefore the table filled above, not a copy.
                System.Data.DataSet set = new System.Data.DataSet();
                set.Tables.Add(table4);
                // The LIST_SR_2 table is added first. Lookup by ParameterName does not depend on
                // where an entry sits in the list.
                list.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set.Tables[0], ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2" });
                list.Add(new CellEntity { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_TITLE" });
                list.Add(new CellEntity { CellValue = table2, CellDataType = DataType.DataTable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR" });
                list.Add(new CellEntity { CellValue = table3, CellDataType = DataType.DataTable, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR" });
                // Only the report file name differs from the first method. Its layout must expect
                // the extra LIST_SR_2 parameter.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Nb_qyczsdsclzcsg_2.rdlc";
                AddRdlcToMemoryStream(reportPath);
                // The title key matches the one in FillNb_qyczsdsclzcsg, so only one of the two
                // entries can be in the same dictionary.
                listReport.Add("企业重组所得税特殊性税务处理报告表(资产收购)", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = list, ReportName = "企业重组所得税特殊性税务处理报告表(资产收购)" });
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return listReport;
        }
    }
}
