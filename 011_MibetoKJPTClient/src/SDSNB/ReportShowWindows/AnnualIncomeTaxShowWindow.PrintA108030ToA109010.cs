/*
 * Builds print-preview data for four annual income tax report forms inside the window's partial
 * class. Each Fill method reads rows from a grid's DataSource, or for the debt restructuring form
 * from restructuringWindow.SaveNBSDS, and copies them into typed tables from dsAnnualIncomeTax.
 * Each table is wrapped in a DataSet and handed over as a CellEntity of type DataSource, labelled
 * with the ParameterName the report uses. The method then passes the RDLC path to
 * AddRdlcToMemoryStream and adds a PrintPreviewEntity to the caller's dictionary under a fixed
 * key. The same dictionary is returned, so the calls chain, and because Dictionary.Add rejects
 * duplicate keys each method can run only once per dictionary.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.SDSNB.ReportShowWindows;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using Mibeto.KJPT.Client.Commons;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// 企业年度纳税申报表
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        /// <summary>
        /// Produces the A108030 entry: one detail row per grid entity that is not marked DELETED,
        /// followed by a single total row labelled 合计 whose amounts come from the grid footer.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA108030(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> CellEntities = new List<CellEntity>();
                // Dropping DELETED entities first keeps them off the printout and keeps HC
                // numbering contiguous, because HC is derived from the position in this filtered
                // list.
                List<M_SB_SDSNBA108030Entity> temp = mdgM_SB_SDSNBA108030.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                dsAnnualIncomeTax.A108030DataTableDataTable tempA108030DataTable = new dsAnnualIncomeTax.A108030DataTableDataTable();
                // The loop runs Count + 1 times so that the extra last pass (i == Count) writes
                // the total row. For example, with 3 entities, rows HC 1 to 3 hold data and HC 4
                // holds the totals. With no entities, only the total row with HC 1 is written.
                for (int i = 0; i < temp.Count + 1; i++)
                {
                    DataRow dataRow = tempA108030DataTable.NewRow();
                    if (i < temp.Count)
                    {
                        dataRow["HC"] = i + 1;
                        dataRow["GJDQ"] = temp[i].GJDQ;
                        dataRow["QWNJWSDYJSDSWDMSEQWUN"] = temp[i].QWNJWSDYJSDSWDMSEQWUN;
                        dataRow["QWNJWSDYJSDSWDMSEQSIN"] = temp[i].QWNJWSDYJSDSWDMSEQSIN;
                        dataRow["QWNJWSDYJSDSWDMSEQSANN"] = temp[i].QWNJWSDYJSDSWDMSEQSANN;
                        dataRow["QWNJWSDYJSDSWDMSEQERN"] = temp[i].QWNJWSDYJSDSWDMSEQERN;
                        dataRow["QWNJWSDYJSDSWDMSEQYIN"] = temp[i].QWNJWSDYJSDSWDMSEQYIN;
                        dataRow["QWNJWSDYJSDSWDMSEXJ"] = temp[i].QWNJWSDYJSDSWDMSEXJ;
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEQWUN"] = temp[i].BNSJDMYQNDWDMDYQJWYJSDSEQWUN;
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEQSIN"] = temp[i].BNSJDMYQNDWDMDYQJWYJSDSEQSIN;
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEQSANN"] = temp[i].BNSJDMYQNDWDMDYQJWYJSDSEQSANN;
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEQERN"] = temp[i].BNSJDMYQNDWDMDYQJWYJSDSEQERN;
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEQYIN"] = temp[i].BNSJDMYQNDWDMDYQJWYJSDSEQYIN;
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEXJ"] = temp[i].BNSJDMYQNDWDMDYQJWYJSDSEXJ;
                        dataRow["JZYHNDDMDJWSDYJSDSEQSIN"] = temp[i].JZYHNDDMDJWSDYJSDSEQSIN;
                        dataRow["JZYHNDDMDJWSDYJSDSEQSANN"] = temp[i].JZYHNDDMDJWSDYJSDSEQSANN;
                        dataRow["JZYHNDDMDJWSDYJSDSEQYIN"] = temp[i].JZYHNDDMDJWSDYJSDSEQYIN;
                        dataRow["JZYHNDDMDJWSDYJSDSEBN"] = temp[i].JZYHNDDMDJWSDYJSDSEBN;
                        dataRow["JZYHNDDMDJWSDYJSDSEXJ"] = temp[i].JZYHNDDMDJWSDYJSDSEXJ;
                        dataRow["JZYHNDDMDJWSDYJSDSEQERN"] = temp[i].JZYHNDDMDJWSDYJSDSEQERN;
                    }
                    else
                    {
                        dataRow["HC"] = i + 1;
                        dataRow["GJDQ"] = "合计";
                        // Footer amounts are read by grid column index, "2" through "19", and
                        // stored as strings, while detail rows store the entity values as they
                        // are. Changing the order of the grid columns changes which total lands in
                        // which report column.
                        dataRow["QWNJWSDYJSDSWDMSEQWUN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("2", "0", true).ToString();
                        dataRow["QWNJWSDYJSDSWDMSEQSIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("3", "0", true).ToString();
                        dataRow["QWNJWSDYJSDSWDMSEQSANN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("4", "0", true).ToString();
                        dataRow["QWNJWSDYJSDSWDMSEQERN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("5", "0", true).ToString();
                        dataRow["QWNJWSDYJSDSWDMSEQYIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("6", "0", true).ToString();
                        dataRow["QWNJWSDYJSDSWDMSEXJ"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("7", "0", true).ToString();
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEQWUN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("8", "0", true).ToString();
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEQSIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("9", "0", true).ToString();
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEQSANN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("10", "0", true).ToString();
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEQERN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("11", "0", true).ToString();
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEQYIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("12", "0", true).ToString();
                        dataRow["BNSJDMYQNDWDMDYQJWYJSDSEXJ"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("13", "0", true).ToString();
                        dataRow["JZYHNDDMDJWSDYJSDSEQSIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("14", "0", true).ToString();
                        dataRow["JZYHNDDMDJWSDYJSDSEQSANN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("15", "0", true).ToString();
                        dataRow["JZYHNDDMDJWSDYJSDSEQERN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("16", "0", true).ToString();
                        dataRow["JZYHNDDMDJWSDYJSDSEQYIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("17", "0", true).ToString();
                        dataRow["JZYHNDDMDJWSDYJSDSEBN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("18", "0", true).ToString();
                        dataRow["JZYHNDDMDJWSDYJSDSEXJ"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("19", "0", true).ToString();
                    }
                    tempA108030DataTable.Rows.Add(dataRow);
                }

                // The DataSet only carries the table, and the report receives Tables[0], the table
                // just filled.
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(tempA108030DataTable);
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dataSet.Tables[0], ParameterName = "A108030DataTable" }); //A108030DataTable

                // The path is built by plain concatenation, so it depends on BaseDirectory ending
                // with a path separator, which it normally does.
                string strReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A108030.rdlc";
                AddRdlcToMemoryStream(strReportPath);
                // Dictionary.Add throws an ArgumentException if "A108030" is already a key, for
                // example when this method runs twice on the same dictionary.
                listReport.Add("A108030", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = CellEntities, ReportName = "A108030" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Produces the A109000 entry: one row per grid entity, with HC and JE copied unchanged and
        /// the XM text given a narrower indent for print.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA109000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> CellEntities = new List<CellEntity>();
                // Every entity in DataSource is used as it is here, with no filter on BES.
                List<M_SB_SDSNBA109000Entity> temp = mdgM_SB_SDSNBA109000.DataSource;
                dsAnnualIncomeTax.A109000DataTableDataTable tempA109000DataTable = new dsAnnualIncomeTax.A109000DataTableDataTable();

                for (int i = 0; i < temp.Count; i++)
                {
                    string xm = temp[i].XM;
                    // Only the first matching run length is handled, and Replace changes every
                    // occurrence of that run. For example, 14 leading spaces become 9 + 1 = 10. A
                    // text with 6 spaces has no 7-space run, so its 5-space run becomes 3, leaving
                    // 4. A null XM would throw a NullReferenceException here.
                    if (xm.IndexOf("             ") >= 0)
                    {
                        // This assigns to a local copy, so the entity's XM keeps its indent.
                        xm = xm.Replace("             ", "         ");
                    }
                    else if (xm.IndexOf("       ") >= 0)
                    {
                        // Both the 7-space and 5-space cases shrink to the same 3-space indent.
                        xm = xm.Replace("       ", "   ");
                    }
                    else if (xm.IndexOf("     ") >= 0)
                    {
                        xm = xm.Replace("     ", "   ");
                    }
                    DataRow dataRow = tempA109000DataTable.NewRow();
                    // HC comes from the entity rather than from the loop index, so line codes
                    // print exactly as stored.
                    dataRow["HC"] = temp[i].HC;
                    dataRow["XM"] = xm;
                    dataRow["JE"] = temp[i].JE;

                    tempA109000DataTable.Rows.Add(dataRow);
                }
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(tempA109000DataTable);
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dataSet.Tables[0], ParameterName = "A109000DataTable" });

                string strReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A109000.rdlc";
                AddRdlcToMemoryStream(strReportPath);
                listReport.Add("A109000", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = CellEntities, ReportName = "A109000" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Produces the A109010 entry from three tables: MX1 rows for the head office, MX2 rows for
        /// branches (excluding DELETED), and a single HJ row holding the footer totals, the tax
        /// period and the head office name.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA109010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // If the MX1 grid does not exist, the dictionary is returned untouched and no
                // A109010 entry is added. Only MX1 is tested, and the MX2 grid is used below
                // without its own check.
                if (mdgM_SB_SDSNBA109010MX1 == null)
                {
                    return listReport;
                }
                List<CellEntity> CellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA109010MX1Entity> temp1 = mdgM_SB_SDSNBA109010MX1.DataSource;
                // Only branch rows are filtered on BES; MX1 rows are copied as they are.
                List<M_SB_SDSNBA109010MX2Entity> temp2 = mdgM_SB_SDSNBA109010MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.DELETED).ToList();

                dsAnnualIncomeTax.A109010MX1DataTableDataTable tempA1090101DataTable = new dsAnnualIncomeTax.A109010MX1DataTableDataTable();
                dsAnnualIncomeTax.A109010MX2DataTableDataTable tempA1090102DataTable = new dsAnnualIncomeTax.A109010MX2DataTableDataTable();
                dsAnnualIncomeTax.A109010HJDataTableDataTable tempA1090103DataTable = new dsAnnualIncomeTax.A109010HJDataTableDataTable();
                for (int i = 0; i < temp1.Count; i++)
                {
                    DataRow dataRow = tempA1090101DataTable.NewRow();
                    dataRow["ZJGNSRSBH"] = temp1[i].ZJGNSRSBH;
                    dataRow["YNSDSE"] = temp1[i].YNSDSE;
                    dataRow["ZJGFTSDSE"] = temp1[i].ZJGFTSDSE;
                    dataRow["ZJGCZJZFPSDSE"] = temp1[i].ZJGCZJZFPSDSE;
                    dataRow["FJZGFTSDSE"] = temp1[i].FJZGFTSDSE;
                    tempA1090101DataTable.Rows.Add(dataRow);
                }
                if (temp2.Count == 0) //表身为空时添加一行数据用于设置表样
                {
                    DataRow dataRow = tempA1090102DataTable.NewRow();
                    // The placeholder row carries the same BYZD label as real rows, with every
                    // other column set to an empty string instead of left unset.
                    dataRow["BYZD"] = "分支机构情况";
                    dataRow["FZJGNSRSBH"] = "";
                    dataRow["FZJGMC"] = "";
                    dataRow["YYSR"] = "";
                    dataRow["ZGXC"] = "";
                    dataRow["ZCZE"] = "";
                    dataRow["FPBL"] = "";
                    dataRow["FPSDSE"] = "";
                    tempA1090102DataTable.Rows.Add(dataRow);
                }
                for (int i = 0; i < temp2.Count; i++)  //写入表身数据
                {
                    DataRow dataRow = tempA1090102DataTable.NewRow();
                    // BYZD is the same constant on every branch row, so all rows share one label
                    // value.
                    dataRow["BYZD"] = "分支机构情况";
                    dataRow["FZJGNSRSBH"] = temp2[i].FZJGNSRSBH;
                    dataRow["FZJGMC"] = temp2[i].FZJGMC;
                    dataRow["YYSR"] = temp2[i].YYSR;
                    dataRow["ZGXC"] = temp2[i].ZGXC;
                    dataRow["ZCZE"] = temp2[i].ZCZE;
                    dataRow["FPBL"] = temp2[i].FPBL;
                    dataRow["FPSDSE"] = temp2[i].FPSDSE;
                    tempA1090102DataTable.Rows.Add(dataRow);
                }
                DataRow dataRow3 = tempA1090103DataTable.NewRow();        //写入表尾数据
                // Branch totals are read from footer columns "3" to "7" of the MX2 grid and stored
                // as strings. The indices follow that grid's own column layout, not A108030's.
                dataRow3["YYSRHJ"] = mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("3", "0", true).ToString();
                dataRow3["ZGXCHJ"] = mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("4", "0", true).ToString();
                dataRow3["ZCZEHJ"] = mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("5", "0", true).ToString();
                dataRow3["BLHJ"] = mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("6", "0", true).ToString();
                dataRow3["FPSDEHJ"] = mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("7", "0", true).ToString();
                // Content.ToString() throws a NullReferenceException if the label's Content is
                // null. The name text is trimmed before printing.
                dataRow3["SKSSQJ"] = lbQYSDS_A109010_SKSSQ.Content.ToString();  //税款所属期间
                dataRow3["ZJGMC"] = txtQYSDS_A109010_NSRMC.Text.Trim().ToString();     //总机构名称
                tempA1090103DataTable.Rows.Add(dataRow3);

                // Each of the three tables gets its own DataSet and is passed on separately as
                // Tables[0], under the name the report expects for it.
                DataSet dataSet1 = new DataSet();
                DataSet dataSet2 = new DataSet();
                DataSet dataSet3 = new DataSet();
                dataSet1.Tables.Add(tempA1090101DataTable);
                dataSet2.Tables.Add(tempA1090102DataTable);
                dataSet3.Tables.Add(tempA1090103DataTable);
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dataSet1.Tables[0], ParameterName = "A109010MX1DataTable" });
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dataSet2.Tables[0], ParameterName = "A109010MX2DataTable" });
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dataSet3.Tables[0], ParameterName = "A109010HJDataTable" });

                string strReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A109010.rdlc";
                AddRdlcToMemoryStream(strReportPath);
                listReport.Add("A109010", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = CellEntities, ReportName = "A109010" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 企业重组所得税特殊性税务处理报告表(债务重组)
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillNb_qyczsdstsxswclbgb(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Produces the debt restructuring special tax treatment report from
            // restructuringWindow.SaveNBSDS: two party lists and one title row. Unlike the other
            // Fill methods there is no try/catch here, so any exception reaches the caller
            // directly.
            List<CellEntity> CellEntities = new List<CellEntity>();

            // TitleDataTable receives exactly one row (row2), filled from the BT and MX arrays and
            // the two checkboxes.
            dsAnnualIncomeTax.TitleDataTable TitleDataTable = new dsAnnualIncomeTax.TitleDataTable();
            dsAnnualIncomeTax.ListDataTable ListDataTable = new dsAnnualIncomeTax.ListDataTable();
            dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1DataTable ListDataTable1 = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1DataTable();

            SaveAnnualIncomeTaxReportEntity temp = restructuringWindow.SaveNBSDS;
            SB_SDSNBA_CZ_ZWCZ_WQEntity[] SB_SDSNBA_CZ_ZWCZ_WQEntitys = temp.listSB_SDSNBA_CZ_ZWCZ_WQ;
            // An empty array still yields one blank row, with every column set to an empty string.
            // A null array would throw on Length.
            if (SB_SDSNBA_CZ_ZWCZ_WQEntitys.Length == 0)
            {
                DataRow row = ListDataTable.NewRow();
                row["QYMC"] = "";
                row["ZWRMC"] =  string.Empty;
                row["ZWRNSRSBH"] =  string.Empty;
                row["ZWRSSSWJG"] =  string.Empty;
                ListDataTable.Rows.Add(row);
            }
            // QYMC is always written as an empty string; only the debtor name, taxpayer ID and tax
            // authority come from each entity.
            foreach (SB_SDSNBA_CZ_ZWCZ_WQEntity entity in SB_SDSNBA_CZ_ZWCZ_WQEntitys)////表身除债转股方式外债务重组情况
            {
                DataRow row = ListDataTable.NewRow();
                row["QYMC"] = "";
                row["ZWRMC"] = entity.ZWRMC;
                row["ZWRNSRSBH"] = entity.ZWRSBH;
                row["ZWRSSSWJG"] = entity.ZWRSSZGSWJG;
                ListDataTable.Rows.Add(row);
            }

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(ListDataTable);
            CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dataSet.Tables[0], ParameterName = "NB_QYCZSDSTSXSWCLBGBZWCZ_LIST" });



            // The second list reuses the same entity type. Its ZWR* fields are copied into the
            // ZQR* columns of ListDataTable1.
            SB_SDSNBA_CZ_ZWCZ_WQEntity[] SB_SDSNBA_CZ_ZWCZ_WQEntitys1 = temp.listM_SB_SDSNBA_CZ_ZWCZ_ZQ;
            if (SB_SDSNBA_CZ_ZWCZ_WQEntitys1.Length == 0)
            {
                DataRow row = ListDataTable1.NewRow();
                row["ZQRMC"] = string.Empty;
                row["ZQRNSRSBH"] = string.Empty;
                row["ZQRSSSWJG"] = string.Empty;
                ListDataTable1.Rows.Add(row);
            }
            foreach (SB_SDSNBA_CZ_ZWCZ_WQEntity entity in SB_SDSNBA_CZ_ZWCZ_WQEntitys1)
            {
                DataRow row = ListDataTable1.NewRow();
                row["ZQRMC"] = entity.ZWRMC;
                row["ZQRNSRSBH"] = entity.ZWRSBH;
                row["ZQRSSSWJG"] = entity.ZWRSSZGSWJG;
                ListDataTable1.Rows.Add(row);
            }
            // Reassigning dataSet does not affect the table already handed over, because the
            // CellEntity holds the table itself.
            dataSet = new DataSet();
            dataSet.Tables.Add(ListDataTable1);
            CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dataSet.Tables[0], ParameterName = "NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1" });
            SB_SDSNBA_CZ_ZWCZ_MXEntity[] SB_SDSNBA_CZ_ZWCZ_MXEntitys = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX;


            DataRow row2 = TitleDataTable.NewRow();
            // Only the first BT entry's ZMJZ is used. With no BT entries, ZWRCZYWZMJZ stays unset
            // and holds DBNull in the row.
            if (restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT.Length > 0)
            {
                row2["ZWRCZYWZMJZ"] = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT[0].ZMJZ;//债务人重组预期支付的资金
            }
            // IsChecked.Value throws an InvalidOperationException if a checkbox is in the
            // indeterminate (null) state. Each state prints the same caption, preceded by a ticked
            // or an empty box.
            row2["ZWCZFS1"] = restructuringWindow.cbCZSD.IsChecked.Value ? "☑重组所得超过应纳税所得额50%" : "□重组所得超过应纳税所得额50%";//重组所得超过应纳税所得额50%
            row2["ZWCZFS2"] = restructuringWindow.cbZZG.IsChecked.Value ? "☑债转股" : "□债转股";//债转股
            // Each MX entity is matched against fixed item texts in XMMC1, XMMC2 and XMMC3 and
            // fills the matching title columns. When several entities match the same test, the
            // last one wins, and title columns that nothing matches stay DBNull.
            foreach (SB_SDSNBA_CZ_ZWCZ_MXEntity entity in SB_SDSNBA_CZ_ZWCZ_MXEntitys)
            {
                // This test compares XMMC3 without Trim, so the text must match exactly, including
                // any spaces. On this row XMJE1 goes into the name column and XMJE2 is the amount.
                if (entity.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && entity.XMMC3 == "其中：①应付账款计税基础")
                {
                    row2["ZWRMC"] = entity.XMJE1;//纳税人名称
                    row2["YFZJSJC"] = entity.XMJE2;//应付账款计税基础
                }
                // The Trim calls run only after the XMMC1 test passes, because && short-circuits.
                // A null XMMC3 on a matching item throws.
                if (entity.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && entity.XMMC3.Trim() == "②其他应付款计税基础")
                {
                    row2["QTYFKJSJC"] = entity.XMJE2;//其他应付款计税基础
                }
                if (entity.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && entity.XMMC3.Trim() == "③借款计税基础")
                {
                    row2["JKJSJC"] = entity.XMJE2;//借款计税基础
                }
                if (entity.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && entity.XMMC3.Trim() == "④其他债务计税基础")
                {
                    row2["QTZWJSJC"] = entity.XMJE2;//其他债务计税基础
                }
                // As with the payables row, XMJE1 is written to the ZQRMC name column and XMJE2
                // holds the cash amount.
                if (entity.XMMC1 == "除债转股方式外的债务重组" && entity.XMMC3.Trim() == "其中：①现金")
                {
                    row2["ZQRMC"] = entity.XMJE1;//纳税人名称
                    row2["XJ"] = entity.XMJE2;//现金
                }
                if (entity.XMMC1 == "除债转股方式外的债务重组" && entity.XMMC3.Trim() == "②银行存款")
                {
                    row2["YHCK"] = entity.XMJE2;//银行存款
                }
                if (entity.XMMC1 == "除债转股方式外的债务重组" && entity.XMMC3.Trim() == "③非货币资产")
                {
                    row2["FHBZC"] = entity.XMJE2;//非货币资产
                }
                if (entity.XMMC1 == "除债转股方式外的债务重组" && entity.XMMC3.Trim() == "④其他")
                {
                    row2["QT"] = entity.XMJE2;//其他
                }
                // This row is recognised by XMMC2 alone, and only XMJE1 is used.
                if (entity.XMMC1 == "除债转股方式外的债务重组" && entity.XMMC2.Trim() == "债务人债务重组所得（3）=（1）-（2）")
                {

                    row2["ZWRZWCZSD"] = entity.XMJE1;//债务人债务重组所得
                }
                // The income amount (XMJE1) and its percentage share (XMJE2) come from the same MX
                // entity, which must match on all three item texts.
                if (entity.XMMC1 == "除债转股方式外的债务重组" && entity.XMMC2.Trim() == "债务人本年度应纳税所得额" && entity.XMMC3.Trim() == "债务重组所得占本年度应纳税所得额的比重%")
                {
                    row2["ZWRBNDYNSSDE"] = entity.XMJE1;//债务人本年度应纳税所得额
                    row2["ZWCZSDBZ"] = entity.XMJE2;//债务重组所得占本年度应纳税所得额的比重
                }
                // For the debt-to-equity rows, XMJE1 and XMJE2 carry two different fields, so both
                // XMMC2 and XMMC3 must match.
                if (entity.XMMC1 == "债转股方式的债务重组" && entity.XMMC2.Trim() == "债权人债转股后所拥有的股权占债务人全部股权比例%" && entity.XMMC3.Trim() == "债转股取得股权的公允价值（4）")
                {
                    row2["ZQRZZGHBL"] = entity.XMJE1;//债权人债转股后所拥有的股权占债务人全部股权的比例
                    row2["ZZGGYJZ"] = entity.XMJE2;//债转股取得股权的公允价值
                }
                if (entity.XMMC1 == "债转股方式的债务重组" && entity.XMMC2.Trim() == "债权人原债权的计税基础（即股权的计税基础）" && entity.XMMC3.Trim() == "债务人暂不确认的债务重组所得（5）=（1）-（4）")
                {
                    row2["ZQRYZQJSJC"] = entity.XMJE1;//债权人原债权的计税基础
                    row2["ZWRZBQRSD"] = entity.XMJE2;//债务人暂不确认的债务重组所得
                }
            }
            // The title row is added once, after all MX entities have been scanned.
            TitleDataTable.Rows.Add(row2);

            dataSet = new DataSet();
            dataSet.Tables.Add(TitleDataTable);
            CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dataSet.Tables[0], ParameterName = "NB_QYCZSDSTSXSWCLBGBZWCZ_TITLE" });

            string strReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Nb_qyczsdstsxswclbgb.rdlc";
            AddRdlcToMemoryStream(strReportPath);
            // The entry's key and ReportName are both the report's full Chinese title.
            listReport.Add("企业重组所得税特殊性税务处理报告表(债务重组)", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = CellEntities, ReportName = "企业重组所得税特殊性税务处理报告表(债务重组)" });

            return listReport;
        }

    }
}
