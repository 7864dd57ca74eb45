/*
 * Builds print-preview entries for three VAT report forms of this window. Each FillReport method
 * reads the RDLC definition for its report path into the shared dReportStream cache, replacing any
 * earlier entry. It then gathers scalar parameters and typed DataTables from the window's text
 * boxes, from the selected company in App.SelectedQYXX and from the window's grids. Finally it
 * adds one PrintPreviewEntity to the caller's dictionary under the report's display name. The same
 * dictionary is returned, so several calls can collect reports into one preview. Entries go in
 * with Dictionary.Add, so a dictionary that already holds that name makes the call throw
 * ArgumentException, and any exception is rethrown to the caller.
 */
namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.ZZS;
    using Mibeto.KJPT.Client.ZZS.PrintWindow;

    using System.IO;
    using Mibeto.KJPT.ClientBLL;
    using System.ServiceModel;
    using Mibeto.KJPT.ClientEntity;
    using System.Linq;
    using System.Collections.Generic;
    using System;

    using System.Data;
    /// <summary>
    /// VATYGZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATYGZWindow : BaseWindow
    {
        /// <summary>
        /// Fills the ReportVAT_DXQYFZJGZZSHZNSXXCDD preview. Its string cells are the FZJGMC and
        /// NSRSBH text boxes plus a year and a month taken from tbSSKSSJ. Its two detail tables
        /// come from the MX1 and MX2 grids, leaving out every row whose state is Delete.
        /// </summary>
        private Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportDxqifzjgzzshznsxxcdd(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_DXQYFZJGZZSHZNSXXCDD.rdlc";
                // The RDLC is read again on every call, so dReportStream keeps one entry per
                // report path, holding the stream from the latest read.
                if (!this.dReportStream.ContainsKey(reportPath))
                {
                    this.dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    this.dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }

                // Each CellEntity carries one report input: a parameter name, a type tag and the
                // value; string cells come first, tables are appended near the end.
                List<CellEntity> listCells = new List<CellEntity>();

                CellEntity cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "FZJGMC";
                cell.CellValue = this.txtFZJGMC.Text;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "NSRSBH";
                cell.CellValue = this.txtNSRSBH.Text;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "SKSSQYear";
                // SKSSQYear and SQSSQMonth both come from tbSSKSSJ: text "2015-03-01" gives "2015"
                // and "03". Empty text gives empty strings. Text that Convert.ToDateTime cannot
                // parse throws FormatException, so the report is not added.
                if (this.tbSSKSSJ.Text != null && this.tbSSKSSJ.Text != "")
                {
                    cell.CellValue = Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyy");
                }
                else
                {
                    cell.CellValue = "";
                }
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "SQSSQMonth";
                if (this.tbSSKSSJ.Text != null && this.tbSSKSSJ.Text != "")
                {
                    cell.CellValue = Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("MM");
                }
                else
                {
                    cell.CellValue = "";
                }
                listCells.Add(cell);

                // One DataRow per live MX1 entity in grid order; the YSE column is filled from the
                // entity's YSK property.
                List<VATDXQYFZJG_MX1Entity> entity1 = this.mdgVATDXQYFZJG_MX1.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable dt_ZBB = new Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable();
                for (int i = 0; i < entity1.Count; i++)
                {
                    DataRow nRow = dt_ZBB.NewRow();
                    nRow["XM"] = entity1[i].XM;                                  
                    nRow["XSE"] = entity1[i].XSE;                                  
                    nRow["YSE"] = entity1[i].YSK;                       
                    nRow["YZL"] = entity1[i].YZL;
                    nRow["YJSE"] = entity1[i].YJSE;
                   
                    nRow["CBXSE"] = entity1[i].CBXSE;
                    nRow["SYSL"] = entity1[i].SYSL;
                    nRow["CBSE"] = entity1[i].CBSE;                                  
                    nRow["BZ"] = entity1[i].BZ;                             
                    dt_ZBB.Rows.Add(nRow);
                }

                // MX2 rows are filtered the same way; detail rows put the entity ID into XH, while
                // the summary row puts its label there instead.
                List<VATDXQYFZJG_MX2Entity> entity2 = this.mdgVATDXQYFZJG_MX2.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable dt_QDJX = new Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable();
                // An empty MX2 grid still yields exactly one summary row: each Sum over the empty
                // list is 0, so JE, JXSE and SKSBJJSFWF show 0 and the other columns show dashes.
                if (entity2.Count == 0)
                {
                    DataRow nRow = dt_QDJX.NewRow();
                    nRow["XH"] = "合  计";                                                     
                    nRow["PZZL"] = "——";
                    // A blank amount counts as 0 before summing; a null string also converts to 0,
                    // while text that is not a number throws FormatException.
                    nRow["JE"] = entity2.Sum(p => Convert.ToDouble(p.JE == ""? "0" : p.JE));
                    nRow["JXSE"] = entity2.Sum(p => Convert.ToDouble(p.JXSE == "" ? "0" : p.JXSE));
                    nRow["SKSBJJSFWF"] = entity2.Sum(p => Convert.ToDouble(p.SKSBJSFWF == "" ? "0" : p.SKSBJSFWF));                    
                    nRow["RZJHYF"] = "——";                  
                    nRow["BZ"] = "——";
                    dt_QDJX.Rows.Add(nRow);
                }
                for (int i = 0; i < entity2.Count; i++)
                {
                    DataRow nRow = dt_QDJX.NewRow();
                    nRow["XH"] = entity2[i].ID;
                    nRow["PZZL"] = entity2[i].PZZL;
                    nRow["JE"] = entity2[i].JE;
                    nRow["JXSE"] = entity2[i].JXSE;
                    nRow["SKSBJJSFWF"] = entity2[i].SKSBJSFWF;
                    nRow["RZJHYF"] = entity2[i].RZJHYF;
                    nRow["BZ"] = entity2[i].BZ;
                    dt_QDJX.Rows.Add(nRow);
                    // After the last detail row the same summary row is appended, so the summary
                    // always ends the table. For JE values "100", "" and "25.5" the summed JE is
                    // 125.5. The sums are read from the entities, not from the DataRows just
                    // built.
                    if (i == entity2.Count - 1)
                    {
                        DataRow nRow1 = dt_QDJX.NewRow();
                        nRow1["XH"] = "合  计";
                        nRow1["PZZL"] = "——";
                        nRow1["JE"] = entity2.Sum(p => Convert.ToDouble(p.JE == "" ? "0" : p.JE));
                        nRow1["JXSE"] = entity2.Sum(p => Convert.ToDouble(p.JXSE == "" ? "0" : p.JXSE));
                        nRow1["SKSBJJSFWF"] = entity2.Sum(p => Convert.ToDouble(p.SKSBJSFWF == "" ? "0" : p.SKSBJSFWF));
                        nRow1["RZJHYF"] = "——";
                        nRow1["BZ"] = "——";
                        dt_QDJX.Rows.Add(nRow1);
                    }
                }

             

                // Both tables join the four string cells, tagged dtTable and named so each can be
                // told apart from the others.
                listCells.Add(new CellEntity() { CellValue = dt_ZBB, CellDataType = ClientEntity.DataType.dtTable, ParameterName = "DT_DXQYFZJGZZSHZNSXXCDD_YJNZZS" });
                listCells.Add(new CellEntity() { CellValue = dt_QDJX, CellDataType = ClientEntity.DataType.dtTable, ParameterName = "DT_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK" });
               
                // The same text serves as the dictionary key and as ReportName.
                listReport.Add("电信企业分支机构增值税汇总纳税信息传递单", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listCells, ReportName = "电信企业分支机构增值税汇总纳税信息传递单" });


                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the ReportVAT_ZB preview with the tax period range, the fill date, company
        /// details, two column titles from the schedule grid and one row per schedule entity.
        /// </summary>
        private Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportVAT_ZB(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_ZB.rdlc";
                if (!this.dReportStream.ContainsKey(reportPath))
                {
                    this.dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    this.dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }

                List<CellEntity> listCells = new List<CellEntity>();

                CellEntity cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "SKSSSJ";
                // The period is written as start至end, e.g. "2015-01-01至2015-01-31". No check is
                // made, so two empty boxes give just "至".
                cell.CellValue = tbSSKSSJ.Text + "至" + tbSSJSSJ.Text;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "TBRQ";
                cell.CellValue = tbTBSJ.Text;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "QYMC";
                // Company fields are read from App.SelectedQYXX at call time, so the preview shows
                // whichever company is selected at that moment.
                cell.CellValue = App.SelectedQYXX.QYMC;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "SSHY";
                cell.CellValue = App.SelectedQYXX.HYLXMC;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "QYSH";
                cell.CellValue = App.SelectedQYXX.QYSH;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "FRMC";
                cell.CellValue = App.SelectedQYXX.QYFRDB;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "DHHM";
                cell.CellValue = App.SelectedQYXX.LXDH;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "KHYH";
                // The bank name is followed by the account number in full-width parentheses, e.g.
                // name（account）.
                cell.CellValue = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "ZCDZ";
                cell.CellValue = App.SelectedQYXX.QYZCDZ;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "DJLX";
                cell.CellValue = App.SelectedQYXX.DJLXMC;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "JYDZ";
                cell.CellValue = App.SelectedQYXX.LXDZ;
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "P_XM1";
                // P_XM1 and P_XM2 take grid title values at positions (4, 0) and (6, 0), as
                // GetTitleValue reads them with its flag set to true.
                cell.CellValue = mdgVATScheduleMaster.GetTitleValue(4, 0, true);
                listCells.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = ClientEntity.DataType.dtString;
                cell.ParameterName = "P_XM2";
                cell.CellValue = mdgVATScheduleMaster.GetTitleValue(6, 0, true);
                listCells.Add(cell);

                // Unlike the other grids in this file, these rows are not filtered by Delete
                // state: every entity in DataSource becomes a row.
                List<VATScheduleMasterEntity> entities2 = mdgVATScheduleMaster.DataSource;
                Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.DataTableVAT_ZBDataTable dt_ZBB = new Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.DataTableVAT_ZBDataTable();
                if (entities2.Count > 0)
                {
                    foreach (VATScheduleMasterEntity entity in entities2)
                    {
                        DataRow nRow = dt_ZBB.NewRow();
                        nRow["XM_2"] = entity.Project2;
                        nRow["ID"] = entity.ID.ToString();
                        nRow["HC"] = entity.Field;
                        nRow["JE_1"] = entity.OrdinaryMTD;
                        nRow["JE_2"] = entity.OrdinaryYTD;
                        nRow["JE_3"] = entity.IsTheBackMTD;
                        nRow["JE_4"] = entity.IsTheBackYTD;
                        // XM_1 holds one character for IDs 4–6, 16–19 and 30–33, so the
                        // consecutive IDs of each group carry the successive characters of one
                        // caption. Rows with any other ID leave XM_1 unassigned.
                        if (entity.ID == 4)
                        {
                            nRow["XM_1"] = "销";
                        }
                        if (entity.ID == 5)
                        {
                            nRow["XM_1"] = "售";
                        }
                        if (entity.ID == 6)
                        {
                            nRow["XM_1"] = "额";
                        }
                        if (entity.ID == 16)
                        {
                            nRow["XM_1"] = "税";
                        }
                        if (entity.ID == 17)
                        {
                            nRow["XM_1"] = "款";
                        }
                        if (entity.ID == 18)
                        {
                            nRow["XM_1"] = "计";
                        }
                        if (entity.ID == 19)
                        {
                            nRow["XM_1"] = "算";
                        }
                        if (entity.ID == 30)
                        {
                            nRow["XM_1"] = "税";
                        }
                        if (entity.ID == 31)
                        {
                            nRow["XM_1"] = "款";
                        }
                        if (entity.ID == 32)
                        {
                            nRow["XM_1"] = "缴";
                        }
                        if (entity.ID == 33)
                        {
                            nRow["XM_1"] = "纳";
                        }
                        dt_ZBB.Rows.Add(nRow);
                    }
                }

                // The stream is never written, so DataEWM receives an empty byte array; the report
                // still gets an EWM table with exactly one row.
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                Mibeto.KJPT.Client.Commons.PrintWindow.dsEWM.EWMDataTable ewmTable = new Client.Commons.PrintWindow.dsEWM.EWMDataTable();
                DataRow drNew = ewmTable.NewRow();
                drNew["DataEWM"] = ms.ToArray();
                ewmTable.Rows.Add(drNew);
                listCells.Add(new CellEntity() { CellValue = ewmTable, CellDataType = ClientEntity.DataType.dtTable, ParameterName = "DataEWM" });
                listCells.Add(new CellEntity() { CellValue = dt_ZBB, CellDataType = ClientEntity.DataType.dtTable, ParameterName = "DataTableVAT_ZB" });

                listReport.Add("主表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listCells, ReportName = "主表" });


                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the 2015_ZZSJMSSBB.rdlc preview with the company name and period, five footer
        /// totals from the MX1 grid, and three tables from the MX1, MX2 and MX3_MB grids. Their
        /// printed row numbers interleave into one numbering.
        /// </summary>
        private Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportZZSJMSSBMXB(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\2015_ZZSJMSSBB.rdlc";
                if (!this.dReportStream.ContainsKey(reportPath))
                {
                    this.dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    this.dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }

                List<CellEntity> listCells = new List<CellEntity>();
                CellEntity cell = new CellEntity() { ParameterName = "rpNSRMC", CellDataType = ClientEntity.DataType.dtString, CellValue = App.SelectedQYXX.QYMC };
                CellEntity cell2 = new CellEntity() { ParameterName = "rpSKSSQ", CellDataType = ClientEntity.DataType.dtString };
                // rpSKSSQ is set only when both dates are present; otherwise its CellValue stays
                // as CellEntity leaves it.
                if (!string.IsNullOrEmpty(tbSSSJ_Q.Text) && !string.IsNullOrEmpty(tbSSSJ_Z.Text))
                {
                    cell2.CellValue = tbSSSJ_Q.Text + "至" + tbSSSJ_Z.Text;
                }

                listCells.Add(cell);
                listCells.Add(cell2);

                CellEntity cell_hj1 = new CellEntity() { ParameterName = "HJ1", CellDataType = ClientEntity.DataType.dtString };
                // HJ1 to HJ5 take the MX1 footer values of columns "3" to "7" on footer row "0".
                // An empty footer leaves that cell's value unset. Each footer is read twice, once
                // to test it and once to assign it.
                if (!string.IsNullOrEmpty(mdgVATJSMSSBB_MX1.GetFooterCellValue("3", "0", false)))
                {
                    cell_hj1.CellValue = mdgVATJSMSSBB_MX1.GetFooterCellValue("3", "0", false);
                }

                CellEntity cell_hj2 = new CellEntity() { ParameterName = "HJ2", CellDataType = ClientEntity.DataType.dtString };
                if (!string.IsNullOrEmpty(mdgVATJSMSSBB_MX1.GetFooterCellValue("4", "0", false)))
                {
                    cell_hj2.CellValue = mdgVATJSMSSBB_MX1.GetFooterCellValue("4", "0", false);
                }

                CellEntity cell_hj3 = new CellEntity() { ParameterName = "HJ3", CellDataType = ClientEntity.DataType.dtString };
                if (!string.IsNullOrEmpty(mdgVATJSMSSBB_MX1.GetFooterCellValue("5", "0", false)))
                {
                    cell_hj3.CellValue = mdgVATJSMSSBB_MX1.GetFooterCellValue("5", "0", false);
                }

                CellEntity cell_hj4 = new CellEntity() { ParameterName = "HJ4", CellDataType = ClientEntity.DataType.dtString };
                if (!string.IsNullOrEmpty(mdgVATJSMSSBB_MX1.GetFooterCellValue("6", "0", false)))
                {
                    cell_hj4.CellValue = mdgVATJSMSSBB_MX1.GetFooterCellValue("6", "0", false);
                }

                CellEntity cell_hj5 = new CellEntity() { ParameterName = "HJ5", CellDataType = ClientEntity.DataType.dtString };
                if (!string.IsNullOrEmpty(mdgVATJSMSSBB_MX1.GetFooterCellValue("7", "0", false)))
                {
                    cell_hj5.CellValue = mdgVATJSMSSBB_MX1.GetFooterCellValue("7", "0", false);
                }

                listCells.Add(cell_hj1);
                listCells.Add(cell_hj2);
                listCells.Add(cell_hj3);
                listCells.Add(cell_hj4);
                listCells.Add(cell_hj5);

                List<VATJSMSSBB_MX1Entity> entities1 = this.mdgVATJSMSSBB_MX1.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable dt1 = new Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable();
                // k starts at 1 and the printed row is k + 1, so three live MX1 rows are numbered
                // 2, 3 and 4.
                int k = 1;
                for (int i = 0; i < entities1.Count; i++)
                {
                    DataRow nRow = dt1.NewRow();

                    // A null or empty code leaves Project blank; otherwise Project is code;name,
                    // so code A with name B prints "A;B".
                    if (entities1[i].JSXZDM == "" || string.IsNullOrEmpty(entities1[i].JSXZDM))
                    {
                        nRow["Project"] = "";
                    }
                    else
                    {
                        nRow["Project"] = entities1[i].JSXZDM + ";" + entities1[i].JSXZMC;
                    }

                    nRow["Row"] = (k + 1).ToString();
                    nRow["JE1"] = entities1[i].QCYE;
                    nRow["JE2"] = entities1[i].BQFSE;
                    nRow["JE3"] = entities1[i].BQYDJSE;
                    nRow["JE4"] = entities1[i].BQSJDJSE;
                    nRow["JE5"] = entities1[i].QMYE;

                    dt1.Rows.Add(nRow);
                    k = k + 1;
                }


                List<VATJSMSSBB_MX2Entity> entities2 = this.mdgVATJSMSSBB_MX2.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable dt2 = new Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable();
                int xh = 1;
                for (int i = 0; i < entities2.Count; i++)
                {
                    DataRow nRow = dt2.NewRow();
                    if (entities2[i].MSXZDM == "" || string.IsNullOrEmpty(entities2[i].MSXZDM))
                    {
                        nRow["Project"] = "";
                    }
                    else
                    {
                        nRow["Project"] = entities2[i].MSXZDM + ";" + entities2[i].MSXZMC;
                    }
                    // MX2 numbering starts after MX1 and the two MX3 rows. With 3 live MX1 rows,
                    // the first MX2 row is 3 + 3 + 1 = 7, after MX1 rows 2–4 and MX3 rows 5–6.
                    // Deleted MX1 rows do not count.
                    nRow["Row"] = (entities1.Count + 3 + xh).ToString();
                    nRow["JE1"] = entities2[i].MZXSE;
                    nRow["JE2"] = entities2[i].SJKCJE;
                    nRow["JE3"] = entities2[i].KCHMSXSE;
                    nRow["JE4"] = entities2[i].JXSE;
                    nRow["JE5"] = entities2[i].MSE;

                    dt2.Rows.Add(nRow);
                    xh++;
                }

              
                // The MX3 grid is neither filtered by Delete state nor checked for size. The loop
                // below reads indexes 1 and 0 directly, so fewer than two entities throws
                // ArgumentOutOfRangeException.
                List<VATJSMSSBB_MX3_MBEntity> entities3 = this.mdgVATJSMSSBB_MX3_MB.DataSource;
                Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable dt3 = new Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable();
                
                int xh3 = 1;
                // Walks index 1 first and index 0 second, so entities3[1] is added first and gets
                // the lower row number.
                for (int i = 1; i >= 0; i--)
                {
                    DataRow nRow = dt3.NewRow();
                    nRow["Project"] = entities3[i].XM;
                    // Row numbers here use the live MX1 count, entities1.Count, which leaves out
                    // rows marked deleted. With 3 live rows the two rows print as 5 and 6.
                    nRow["Row"] = (entities1.Count + 1 + xh3).ToString();
                    nRow["JE1"] = entities3[i].MZXSE;
                    nRow["JE2"] = entities3[i].SJKCJE;
                    nRow["JE3"] = entities3[i].KCHMSXSE;
                    nRow["JE4"] = entities3[i].JXSE;
                    nRow["JE5"] = entities3[i].MSE;

                    dt3.Rows.Add(nRow);
                    xh3++;
                }
                
                // Each table goes into its own DataSet, and ds1.Tables[0] is dt1 itself, so the
                // cells below hold these same table objects. A DataTable can belong to only one
                // DataSet, so adding one of them to another DataSet would throw ArgumentException.
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();

                ds1.Tables.Add(dt1);
                ds2.Tables.Add(dt2);
                ds3.Tables.Add(dt3);

                listCells.Add(new CellEntity() { CellValue = ds1.Tables[0], CellDataType = ClientEntity.DataType.dtTable, ParameterName = "Data2015_ZZS" });
                listCells.Add(new CellEntity() { CellValue = ds2.Tables[0], CellDataType = ClientEntity.DataType.dtTable, ParameterName = "Data2015_ZZS_MSXM" });


                // dt3 is passed under its own name, Data2015_ZZS_3, even though it uses the same
                // typed table class as the MX1 and MX2 tables.
                listCells.Add(new CellEntity() { CellValue = ds3.Tables[0], CellDataType = ClientEntity.DataType.dtTable, ParameterName = "Data2015_ZZS_3" });

                listReport.Add("增值税减免税申报明细表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listCells, ReportName = "增值税减免税申报明细表" });


                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
