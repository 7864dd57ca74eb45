/*
 * Builds print-preview data for three annual income tax schedules from the grids and input
 * controls of the UCAnnualIncomeTaxs control. Each method copies rows into typed DataTables from
 * dsAnnualIncomeTax and wraps each table in a CellEntity whose ParameterName names it for the
 * report. It then passes the RDLC file path, under the application base directory, to
 * AddRdlcToMemoryStream. Finally it adds a PrintPreviewEntity to the caller's dictionary under a
 * fixed title key. The same dictionary is returned, so the methods can be chained on one instance,
 * but each key can be added only once.
 */
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// A109010 打印数据
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA109010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Fills three tables for the A109010 report: head-office rows from taxCreditGrid,
            // branch rows from rdgM_SB_SDSNBA109010MX2, and one totals row whose figures come from
            // that branch grid's footer.
            try
            {
                List<CellEntity> listCE = new List<CellEntity>();

                // The head-office list is used as the grid holds it, with no BES filter applied
                // here; the branch list on the next line keeps only rows not marked Delete.
                List<M_SB_SDSNBA109010MX1Entity> gridc9source = taxCreditGrid.DataSource;
                List<M_SB_SDSNBA109010MX2Entity> gridc7source = rdgM_SB_SDSNBA109010MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                //表1 --列表信息
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A109010MX1DataTableDataTable table1 = new PrintWindow.dsAnnualIncomeTax.A109010MX1DataTableDataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A109010MX2DataTableDataTable table2 = new PrintWindow.dsAnnualIncomeTax.A109010MX2DataTableDataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A109010HJDataTableDataTable tablehj = new PrintWindow.dsAnnualIncomeTax.A109010HJDataTableDataTable();

                // One table1 row per head-office entry, in grid order, with values copied as they
                // are; an empty list leaves table1 with no rows.
                for (int i = 0; i < gridc9source.Count; i++)
                {
                    DataRow newrow_1 = table1.NewRow();
                    newrow_1["ZJGNSRSBH"] = gridc9source[i].ZJGNSRSBH;
                    newrow_1["YNSDSE"] = gridc9source[i].YNSDSE;
                    newrow_1["ZJGFTSDSE"] = gridc9source[i].ZJGFTSDSE;
                    newrow_1["ZJGCZJZFPSDSE"] = gridc9source[i].ZJGCZJZFPSDSE;
                    newrow_1["FJZGFTSDSE"] = gridc9source[i].FJZGFTSDSE;
                    table1.Rows.Add(newrow_1);
                }

                // With no live branch rows the branch table still gets one row, carrying only the
                // section label and empty strings, so it is never passed on empty. With one or
                // more branches this block is skipped and only the loop below adds rows.
                if (gridc7source.Count == 0)
                {
                    DataRow newrow_2 = table2.NewRow();
                    newrow_2["BYZD"] = "分支机构情况";
                    newrow_2["FZJGNSRSBH"] = "";
                    newrow_2["FZJGMC"] = "";
                    newrow_2["YYSR"] = "";
                    newrow_2["ZGXC"] = "";
                    newrow_2["ZCZE"] = "";
                    newrow_2["FPBL"] = "";
                    newrow_2["FPSDSE"] = "";
                    table2.Rows.Add(newrow_2);
                }
                // One row per remaining branch entity, in grid order, each repeating the same BYZD
                // label text as the placeholder row above.
                for (int i = 0; i < gridc7source.Count; i++)
                {
                    DataRow newrow_2 = table2.NewRow();
                    newrow_2["BYZD"] = "分支机构情况";
                    newrow_2["FZJGNSRSBH"] = gridc7source[i].FZJGNSRSBH;
                    newrow_2["FZJGMC"] = gridc7source[i].FZJGMC;
                    newrow_2["YYSR"] = gridc7source[i].YYSR;
                    newrow_2["ZGXC"] = gridc7source[i].ZGXC;
                    newrow_2["ZCZE"] = gridc7source[i].ZCZE;
                    newrow_2["FPBL"] = gridc7source[i].FPBL;
                    newrow_2["FPSDSE"] = gridc7source[i].FPSDSE;
                    table2.Rows.Add(newrow_2);
                }

                #region 合计行 gridc7
                DataRow newrow_hj = tablehj.NewRow();
                // Totals are not summed from gridc7source but read from the branch grid's footer,
                // columns 3 to 7, with the other two arguments fixed. ToString throws
                // NullReferenceException if a footer call returns null.
                newrow_hj["YYSRHJ"] = rdgM_SB_SDSNBA109010MX2.GetFooterCellValue("3", "0", true).ToString();
                newrow_hj["ZGXCHJ"] = rdgM_SB_SDSNBA109010MX2.GetFooterCellValue("4", "0", true).ToString();
                newrow_hj["ZCZEHJ"] = rdgM_SB_SDSNBA109010MX2.GetFooterCellValue("5", "0", true).ToString();
                newrow_hj["BLHJ"] = rdgM_SB_SDSNBA109010MX2.GetFooterCellValue("6", "0", true).ToString();
                newrow_hj["FPSDEHJ"] = rdgM_SB_SDSNBA109010MX2.GetFooterCellValue("7", "0", true).ToString();
                // The period label and taxpayer name come from on-screen controls, so the totals
                // row also carries the header text; the label's Content must be non-null here or
                // ToString throws.
                newrow_hj["SKSSQJ"] = lbQYSDS_A109010_SKSSQ.Content.ToString();
                newrow_hj["ZJGMC"] = this.TaxpayerNameText.Text.Trim().ToString();
                tablehj.Rows.Add(newrow_hj);
                #endregion

                // Each table goes into its own DataSet and is read back through Tables[0], which
                // is the same table object that was just added.
                DataSet dataset1 = new DataSet();
                DataSet dataset2 = new DataSet();
                DataSet datasethj = new DataSet();

                dataset1.Tables.Add(table1);
                dataset2.Tables.Add(table2);
                datasethj.Tables.Add(tablehj);
                listCE.Add(new CellEntity() { CellDataType = ClientEntity.DataType.DataTable, CellValue = dataset1.Tables[0], ParameterName = "A109010MX1DataTable" });
                listCE.Add(new CellEntity() { CellDataType = ClientEntity.DataType.DataTable, CellValue = dataset2.Tables[0], ParameterName = "A109010MX2DataTable" });
                listCE.Add(new CellEntity() { CellDataType = ClientEntity.DataType.DataTable, CellValue = datasethj.Tables[0], ParameterName = "A109010HJDataTable" });

                // The same path string is handed to AddRdlcToMemoryStream and stored as
                // ReportPath, so both refer to one file.
                string filename = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A109010.rdlc";
                this.AddRdlcToMemoryStream(filename);
                // Dictionary.Add throws ArgumentException if the A109010 key is already present,
                // so this method can run at most once per dictionary. The caller's dictionary is
                // changed in place and then returned.
                listReport.Add("A109010", new PrintPreviewEntity() { ReportPath = filename, CellEntities = listCE, ReportName = "A109010" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 非货币性资产投资递延纳税调整明细表 国标
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_fhbxzctzdynstzb(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Builds one table for the non-monetary asset investment deferral report: a numbered
            // row per entry not marked Delete, followed by a totals row.
            try
            {
                List<CellEntity> listCE = new List<CellEntity>();
                //表1 --列表信息
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_FHBZCTZDYNSDataTable tbNB_FHBZCTZDYNSDataTable = new PrintWindow.dsAnnualIncomeTax.NB_FHBZCTZDYNSDataTable();
                List<M_SB_SDSNBA_CZ_TZMXBEntity> gridSource = rdgM_SB_SDSNBA_CZ_TZMXB.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                // Thirteen running totals, one per summed column, each starting at zero and fed by
                // the loop below; they are written only to the totals row.
                decimal zjdycjsspdjjsdse = new decimal(0);
                decimal gyjz = new decimal(0);
                decimal zmjz = new decimal(0);
                decimal jsjc = new decimal(0);
                decimal bnzzje = new decimal(0);
                decimal fhbxzc = new decimal(0);
                decimal fqjyzctssje = new decimal(0);
                decimal bnssje = new decimal(0);
                decimal qs = new decimal(0);
                decimal qsa = new decimal(0);
                decimal qe = new decimal(0);
                decimal qy = new decimal(0);
                decimal bn = new decimal(0);

                for (int i = 0; i < gridSource.Count; i++)
                {
                    DataRow newRow1 = tbNB_FHBZCTZDYNSDataTable.NewRow();
                    // HC is a 1-based row number. With three entries the rows get 1, 2 and 3, and
                    // the totals row then takes the text 合计： instead of a number.
                    newRow1["HC"] = i + 1;
                    newRow1["QYMC"] = gridSource[i].QYMC;
                    newRow1["NSRSBH"] = gridSource[i].NSRSBH;
                    newRow1["ZGSWJG"] = gridSource[i].ZGSWJG;
                    newRow1["ISGLQY"] = gridSource[i].SFGLQYValue;
                    newRow1["GYJZ"] = gridSource[i].GYJZ;
                    newRow1["ZMJZ"] = gridSource[i].ZMJZ;
                    newRow1["JSJC"] = gridSource[i].JSJC;
                    newRow1["FHBXZCZRSXND"] = gridSource[i].ZCZRSRSXND;
                    newRow1["BNZZJE"] = gridSource[i].BNZZJE;
                    newRow1["FHBXZCZRSD"] = gridSource[i].FHBXZCZRSD;
                    newRow1["FQQRSSSDNX"] = gridSource[i].FQQRSSSDNX;
                    newRow1["FQJYQRSSSDE"] = gridSource[i].FQJYQRSSSDE;
                    newRow1["BNSSJE"] = gridSource[i].BNSSJE;
                    newRow1["QSIND"] = gridSource[i].QSIND;
                    newRow1["QSANND"] = gridSource[i].QSANND;
                    newRow1["QERND"] = gridSource[i].QERND;
                    newRow1["QYIND"] = gridSource[i].QYIND;
                    newRow1["BN"] = gridSource[i].BN;
                    newRow1["ZJHNDDYQRSDSSJE"] = gridSource[i].DYQRSDSJE;
                    // The period and taxpayer fields come from header controls and are copied onto
                    // every detail row and again onto the totals row.
                    newRow1["SSND"] = lbQYSDS_FHBTZDYNSTZB_SKSSQ.Content.ToString();
                    newRow1["NSRSBHTI"] = txtQYSDS_FHBTZDYNSTZB_NSRSBH.Content.ToString();
                    newRow1["NSRMC"] = txtQYSDS_FHBTZDYNSTZB_NSRMC.Content.ToString();

                    // Convert.ToDecimal turns a null value into 0, so an empty cell adds nothing
                    // to the sum. If a property holds text that is not a number, it throws
                    // FormatException, which aborts the whole report.
                    zjdycjsspdjjsdse += Convert.ToDecimal(gridSource[i].DYQRSDSJE);
                    gyjz += Convert.ToDecimal(gridSource[i].GYJZ);
                    zmjz += Convert.ToDecimal(gridSource[i].ZMJZ);
                    jsjc += Convert.ToDecimal(gridSource[i].JSJC);
                    bnzzje += Convert.ToDecimal(gridSource[i].BNZZJE);
                    fhbxzc += Convert.ToDecimal(gridSource[i].FHBXZCZRSD);
                    fqjyzctssje += Convert.ToDecimal(gridSource[i].FQJYQRSSSDE);
                    bnssje += Convert.ToDecimal(gridSource[i].BNSSJE);
                    qs += Convert.ToDecimal(gridSource[i].QSIND);
                    qsa += Convert.ToDecimal(gridSource[i].QSANND);
                    qe += Convert.ToDecimal(gridSource[i].QERND);
                    qy += Convert.ToDecimal(gridSource[i].QYIND);
                    bn += Convert.ToDecimal(gridSource[i].BN);
                    tbNB_FHBZCTZDYNSDataTable.Rows.Add(newRow1);
                }

                // The totals row is added last, after every detail row. Identity and year columns
                // get -- because they are not summed, and each summed column gets its accumulator
                // as text. For example, GYJZ values 100.5 and 200 print as 300.5 in the current
                // culture's decimal format. With no entries the table holds only this row, with
                // every sum 0.
                DataRow newRow = tbNB_FHBZCTZDYNSDataTable.NewRow();
                newRow["HC"] = "合计：";
                newRow["QYMC"] = "--";
                newRow["NSRSBH"] = "--";
                newRow["ZGSWJG"] = "--";
                newRow["ISGLQY"] = "--";
                newRow["GYJZ"] = gyjz.ToString();
                newRow["ZMJZ"] = zmjz.ToString();
                newRow["JSJC"] = jsjc.ToString();
                newRow["FHBXZCZRSXND"] = "--";
                newRow["BNZZJE"] = bnzzje.ToString();
                newRow["FHBXZCZRSD"] = fhbxzc.ToString();
                newRow["FQQRSSSDNX"] = "--";
                newRow["FQJYQRSSSDE"] = fqjyzctssje.ToString();
                newRow["BNSSJE"] = bnssje.ToString();
                newRow["QSIND"] = qs.ToString();
                newRow["QSANND"] = qsa.ToString();
                newRow["QERND"] = qe.ToString();
                newRow["QYIND"] = qy.ToString();
                newRow["BN"] = bn.ToString();
                newRow["ZJHNDDYQRSDSSJE"] = zjdycjsspdjjsdse.ToString();
                newRow["SSND"] = lbQYSDS_FHBTZDYNSTZB_SKSSQ.Content.ToString();
                newRow["NSRSBHTI"] = txtQYSDS_FHBTZDYNSTZB_NSRSBH.Content.ToString();
                newRow["NSRMC"] = txtQYSDS_FHBTZDYNSTZB_NSRMC.Content.ToString();
                tbNB_FHBZCTZDYNSDataTable.Rows.Add(newRow);

                DataSet dataset1 = new DataSet();
                dataset1.Tables.Add(tbNB_FHBZCTZDYNSDataTable);
                // Only one table is registered for this report, under the parameter name
                // NB_FHBZCTZDYNS.
                listCE.Add(new CellEntity() { CellDataType = ClientEntity.DataType.DataTable, CellValue = dataset1.Tables[0], ParameterName = "NB_FHBZCTZDYNS" });
                string filename = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Nb_fhbxzctzdynstzb.rdlc";
                this.AddRdlcToMemoryStream(filename);
                // Keyed by the report title; adding the same title to one dictionary twice throws
                // ArgumentException.
                listReport.Add("非货币性资产投资递延纳税调整明细表", new PrintPreviewEntity() { ReportPath = filename, CellEntities = listCE ,ReportName = "非货币性资产投资递延纳税调整明细表"});
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 居民企业资产（股权）划转特殊性税务处理申报表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_Jmqyzchztsxswclsb(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Builds six tables for the asset transfer report: a one-row title block, a
            // shareholder list, an accounting-entry list for both parties, and three label tables
            // whose row counts follow the two entry lists.
            try
            {
                List<CellEntity> listCE = new List<CellEntity>();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_TITLEDataTable tbNB_JMQYZCHZ_TITLEDataTable = new PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_TITLEDataTable();
                // The title table holds exactly one row, built from the form's text boxes, labels
                // and buttons. Several fields get a fixed Chinese prefix before the entered text.
                DataRow tbNB_JMQYZCHZ_TITLEDataTableRow = tbNB_JMQYZCHZ_TITLEDataTable.NewRow();
                tbNB_JMQYZCHZ_TITLEDataTableRow["HCFQYMC"] = this.lb_HCFQYMC.Text;
                tbNB_JMQYZCHZ_TITLEDataTableRow["HCFNSRSBH"] = this.txtSBH_HCF.Text;
                tbNB_JMQYZCHZ_TITLEDataTableRow["HRFQYMC"] = this.lb_HRFQYMC.Text;
                tbNB_JMQYZCHZ_TITLEDataTableRow["HRFNSRSBH"] = this.txtSBH_HRF.Text;
                tbNB_JMQYZCHZ_TITLEDataTableRow["ZGSWJGMCHC"] = this.lb_HCFZGSWJG.Text;
                tbNB_JMQYZCHZ_TITLEDataTableRow["ZGSWJGMCHR"] = this.lb_HRFZGSWJG.Text;
                tbNB_JMQYZCHZ_TITLEDataTableRow["QYMC"] = this.txtQYSDS_JMQYZCHZTSXSWCLB_NSRMC.Content.ToString();
                tbNB_JMQYZCHZ_TITLEDataTableRow["NSRSBH"] = this.txtQYSDS_JMQYZCHZTSXSWCLB_NSRSBH.Content.ToString();
                tbNB_JMQYZCHZ_TITLEDataTableRow["QTSMQK"] = "申报企业其他需说明的情况："+this.txtQK.Text;

                tbNB_JMQYZCHZ_TITLEDataTableRow["BHZZCZMJZ"] = this.txtZMJZ.Text;
                tbNB_JMQYZCHZ_TITLEDataTableRow["BHZZCJSJC"] = this.txtJSJC.Text;
                tbNB_JMQYZCHZ_TITLEDataTableRow["ZHWCR"] = "划转完成日" + this.dpHZWCR.Text;
                // IsChecked is a nullable bool, so an unchecked button and an indeterminate one
                // both fall to the second wording. The same rule picks ●划入方 on the next line.
                tbNB_JMQYZCHZ_TITLEDataTableRow["GXYI"] = this.rbGroupYes.IsChecked == true ? "关系:100%直接控制的母子公司" : "受同一或相同多家居民企业100%直接控制";
                tbNB_JMQYZCHZ_TITLEDataTableRow["MGS"] = "母公司是:" + (this.rbHighTechFirst.IsChecked == true ? "●划出方" : "●划入方");
                tbNB_JMQYZCHZ_TITLEDataTableRow["KGQSSJ"] = "100%控股起始时间:" + this.dpStartDate.Text;

                tbNB_JMQYZCHZ_TITLEDataTable.Rows.Add(tbNB_JMQYZCHZ_TITLEDataTableRow);
                DataSet dsTile = new DataSet();
                dsTile.Tables.Add(tbNB_JMQYZCHZ_TITLEDataTable);
                listCE.Add(new CellEntity() { CellDataType = ClientEntity.DataType.DataTable, CellValue = dsTile.Tables[0], ParameterName = "NB_JMQYZCHZ_TITLE" });


                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_LIST1DataTable tbNB_JMQYZCHZ_LIST1 = new PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_LIST1DataTable();
                // One LIST1 row per shareholder entity not marked Delete, in grid order; BLANK1
                // and BLANK2 are always empty strings.
                List<M_SB_SDSNBA_CZ_ZCHZ_GXEntity> grdM_SB_SDSNBA_CZ_ZCHZ_GXEntitys = this.assetSummaryGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                foreach (M_SB_SDSNBA_CZ_ZCHZ_GXEntity el in grdM_SB_SDSNBA_CZ_ZCHZ_GXEntitys)
                {
                    DataRow trList1Row = tbNB_JMQYZCHZ_LIST1.NewRow();
                    trList1Row["BLANK1"] = "";
                    trList1Row["BLANK2"] = "";
                    trList1Row["GDMC"] = el.GDMC;
                    trList1Row["CGBLHC"] = el.HCCGBL;
                    // Each date column is set only when its stored text is non-empty and is
                    // otherwise left unset. Convert.ToDateTime parses with the current culture and
                    // throws FormatException on text it can't read. The / in yyyy/MM/dd is
                    // replaced by the culture's date separator.
                    if (!string.IsNullOrEmpty(el.HCCGSJ_Q))
                    {
                        trList1Row["CGQSSJHC"] = Convert.ToDateTime(el.HCCGSJ_Q).ToString("yyyy/MM/dd");
                    }

                    trList1Row["CGBLHR"] = el.HRCGBL;
                    if (!string.IsNullOrEmpty(el.HRCGSJ_Q))
                    {
                        trList1Row["CGQSSJHR"] = Convert.ToDateTime(el.HRCGSJ_Q).ToString("yyyy/MM/dd");
                    }
                    tbNB_JMQYZCHZ_LIST1.Rows.Add(trList1Row);
                }

                DataSet dsList1 = new DataSet();
                dsList1.Tables.Add(tbNB_JMQYZCHZ_LIST1);
                listCE.Add(new CellEntity() { CellDataType = ClientEntity.DataType.DataTable, CellValue = dsList1.Tables[0], ParameterName = "NB_JMQYZCHZ_LIST1" });

                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_LIST2DataTable tbNB_JMQYZCHZ_LIST2 = new PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_LIST2DataTable();
                // Both entry lists drop rows marked Delete. LIST2 is filled in four passes in a
                // fixed order: HCF debit rows, HCF credit rows, HRF debit rows, then HRF credit
                // rows. For example, HCF values A=借, B=贷, C=借 and HRF values D=借, E=贷 give rows A,
                // C, B, D, E, labelled 借, blank, 贷, 借, 贷.
                List<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys = this.rdgM_SB_SDSNBA_CZ_ZCHZ_HCF.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys = this.rdgM_SB_SDSNBA_CZ_ZCHZ_HRF.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // These flags record whether the current debit or credit block has already printed
                // its label, so only the first row of each block carries 借 or 贷.
                bool isJinhc = false;
                bool isDaihc = false;
                for (int i = 0; i < grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys.Count; i++)
                {
                    // The debit pass takes every row whose GDMCValue is not 贷, which includes rows
                    // whose value is empty or null.
                    if (grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys[i].GDMCValue != "贷")
                    {
                        DataRow trList2Row = tbNB_JMQYZCHZ_LIST2.NewRow();
                        if (!isJinhc)
                        {
                            // The first debit row is labelled 借 only if some row in the list holds
                            // exactly 借. A list whose debit-pass rows are all blank prints no
                            // label at all.
                            if (grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys.Find(a => a.GDMCValue == "借") != null)
                            {
                                trList2Row["MANNER"] = "借";
                            }
                            else
                            {
                                trList2Row["MANNER"] = string.Empty;
                            }
                            isJinhc = true;
                        }
                        else
                        {
                            trList2Row["MANNER"] = string.Empty;
                        }
                        trList2Row["KJKM"] = grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys[i].KJKM;
                        trList2Row["JE"] = grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys[i].JINE;
                        trList2Row["ZCJSJC"] = grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys[i].ZCJSJC;
                        tbNB_JMQYZCHZ_LIST2.Rows.Add(trList2Row);
                    }
                }
                // Resetting isJinhc here leaves the credit pass below unaffected, since that pass
                // only reads isDaihc. The reset lets the HRF debit pass further down label its own
                // first row.
                isJinhc = false;
                for (int i = 0; i < grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys.Count; i++)
                {
                    // The credit pass takes rows whose value is set and is not 借, so 贷 rows land
                    // here while blank or null rows stay in the debit pass only.
                    if (grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys[i].GDMCValue != "借" && grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys[i].GDMCValue != string.Empty && grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys[i].GDMCValue != null)
                    {
                        DataRow trList2Row = tbNB_JMQYZCHZ_LIST2.NewRow();
                        if (!isDaihc)
                        {
                            trList2Row["MANNER"] = "贷";
                            isDaihc = true;
                        }
                        else
                        {
                            trList2Row["MANNER"] = string.Empty;
                        }
                        trList2Row["KJKM"] = grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys[i].KJKM;
                        trList2Row["JE"] = grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys[i].JINE;
                        trList2Row["ZCJSJC"] = grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys[i].ZCJSJC;
                        tbNB_JMQYZCHZ_LIST2.Rows.Add(trList2Row);
                    }
                }

                // isDaihc is reset so the HRF credit block gets its own 贷 label, just as isJinhc
                // was reset for the HRF debit block.
                isDaihc = false;
                for (int i = 0; i < grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys.Count; i++)
                {
                    if (grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys[i].GDMCValue != "贷")
                    {
                        DataRow trList2Row = tbNB_JMQYZCHZ_LIST2.NewRow();
                        if (!isJinhc)
                        {
                            // Find searches only the HRF list, so whether this block's first row
                            // shows 借 depends on HRF values alone.
                            if (grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys.Find(a => a.GDMCValue == "借") != null)
                            {
                                trList2Row["MANNER"] = "借";
                            }
                            else
                            {
                                trList2Row["MANNER"] = string.Empty;
                            }
                            isJinhc = true;
                        }
                        else
                        {
                            trList2Row["MANNER"] = string.Empty;
                        }
                        trList2Row["KJKM"] = grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys[i].KJKM;
                        trList2Row["JE"] = grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys[i].JINE;
                        trList2Row["ZCJSJC"] = grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys[i].ZCJSJC;
                        tbNB_JMQYZCHZ_LIST2.Rows.Add(trList2Row);
                    }
                }

                // Same credit rule as the HCF pass, applied to HRF rows; these rows are appended
                // after all HCF rows.
                for (int i = 0; i < grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys.Count; i++)
                {
                    if (grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys[i].GDMCValue != "借" && grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys[i].GDMCValue != string.Empty && grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys[i].GDMCValue != null)
                    {
                        DataRow trList2Row = tbNB_JMQYZCHZ_LIST2.NewRow();
                        if (!isDaihc)
                        {
                            trList2Row["MANNER"] = "贷";
                            isDaihc = true;
                        }
                        else
                        {
                            trList2Row["MANNER"] = string.Empty;
                        }
                        trList2Row["KJKM"] = grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys[i].KJKM;
                        trList2Row["JE"] = grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys[i].JINE;
                        trList2Row["ZCJSJC"] = grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys[i].ZCJSJC;
                        tbNB_JMQYZCHZ_LIST2.Rows.Add(trList2Row);
                    }
                }
                DataSet dsList2 = new DataSet();
                dsList2.Tables.Add(tbNB_JMQYZCHZ_LIST2);
                listCE.Add(new CellEntity() { CellDataType = ClientEntity.DataType.DataTable, CellValue = dsList2.Tables[0], ParameterName = "NB_JMQYZCHZ_LIST2" });


                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK1DataTable tbNB_JMQYZCHZ_BLANK1 = new PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK1DataTable();
                // BLANK1 gets one row per HCF and HRF entity combined and writes 会计处理 only at
                // index ceil(n/2)-1. With n = 5 that is ceil(2.5) - 1 = 2, the third row; with n =
                // 4 it is index 1, and with n = 0 no rows are added.
                for (int i = 0; i < (grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys.Count + grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys.Count); i++)
                {
                    DataRow trblank1Row = tbNB_JMQYZCHZ_BLANK1.NewRow();
                    if (i == (int)Math.Ceiling((grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys.Count + grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys.Count) * 1.0 / 2) - 1)
                    {
                        trblank1Row["BLANK"] = "会计处理";
                    }
                    else
                    {
                        trblank1Row["BLANK"] = string.Empty;
                    }
                    tbNB_JMQYZCHZ_BLANK1.Rows.Add(trblank1Row);
                }
                DataSet dsblank1 = new DataSet();
                dsblank1.Tables.Add(tbNB_JMQYZCHZ_BLANK1);
                listCE.Add(new CellEntity() { CellDataType = ClientEntity.DataType.DataTable, CellValue = dsblank1.Tables[0], ParameterName = "NB_JMQYZCHZ_BLANK1" });

                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK2DataTable tbNB_JMQYZCHZ_BLANK2 = new PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK2DataTable();
                // BLANK2 has one row per HCF entity, with 划出方 in the first row only; an empty HCF
                // list gives an empty table.
                for (int i = 0; i < grdM_SB_SDSNBA_CZ_ZCHZ_HCFEntitys.Count; i++)
                {
                    DataRow trblank2Row = tbNB_JMQYZCHZ_BLANK2.NewRow();
                    if (i == 0)
                    {
                        trblank2Row["BLANK"] = "划出方";
                    }
                    else
                    {
                        trblank2Row["BLANK"] = string.Empty;
                    }
                    tbNB_JMQYZCHZ_BLANK2.Rows.Add(trblank2Row);
                }
                DataSet dsblank2 = new DataSet();
                dsblank2.Tables.Add(tbNB_JMQYZCHZ_BLANK2);
                listCE.Add(new CellEntity() { CellDataType = ClientEntity.DataType.DataTable, CellValue = dsblank2.Tables[0], ParameterName = "NB_JMQYZCHZ_BLANK2" });

                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK3DataTable tbNB_JMQYZCHZ_BLANK3 = new PrintWindow.dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK3DataTable();
                // BLANK3 does the same for the HRF list, with 划入方 in its first row only.
                for (int i = 0; i < grdM_SB_SDSNBA_CZ_ZCHZ_HRFEntitys.Count; i++)
                {
                    DataRow trblank3Row = tbNB_JMQYZCHZ_BLANK3.NewRow();
                    if (i == 0)
                    {
                        trblank3Row["BLANK"] = "划入方";
                    }
                    else
                    {
                        trblank3Row["BLANK"] = string.Empty;
                    }
                    tbNB_JMQYZCHZ_BLANK3.Rows.Add(trblank3Row);
                }
                DataSet dsblank3 = new DataSet();
                dsblank3.Tables.Add(tbNB_JMQYZCHZ_BLANK3);
                listCE.Add(new CellEntity() { CellDataType = ClientEntity.DataType.DataTable, CellValue = dsblank3.Tables[0], ParameterName = "NB_JMQYZCHZ_BLANK3" });

                // Path handling and the title key follow the same pattern as the other two
                // methods, so this title too can be added to a dictionary only once.
                string filePath = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Nb_Jmqyzchztsxswclsb.rdlc";
                this.AddRdlcToMemoryStream(filePath);
                listReport.Add("居民企业资产（股权）划转特殊性税务处理申报表", new PrintPreviewEntity() { ReportPath = filePath, CellEntities = listCE ,ReportName = "居民企业资产（股权）划转特殊性税务处理申报表"});

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
