/*
 * Turns the rows held in this control's grids and input controls into DataTables for two annual
 * income-tax print reports, and registers each report in a dictionary the caller supplies, keyed
 * by report title. Both methods skip grid entities whose BES state is Deleted. Each fills typed
 * tables from dsAnnualIncomeTax, wraps every table as a DataSet-typed CellEntity under a parameter
 * name, and adds one PrintPreviewEntity that points at an rdlc path. The dictionary passed in is
 * changed and also returned. Because Dictionary.Add is used, each report can be registered only
 * once per dictionary.
 */
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Effects;
using System.Linq;
using Microsoft.Win32;
using Mibeto.KJPT.Client.GeneralWindow;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        /// <summary>
        /// FillNb_fhbxzctzdynstzb
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_fhbxzctzdynstzb(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Builds one table for the non-monetary asset investment deferral report. It has
                // one detail row per grid entity plus a final total row, and all of it goes into a
                // single CellEntity.
                List<CellEntity> cellEntities = new List<CellEntity>();
                dsAnnualIncomeTax.NB_FHBZCTZDYNSDataTable dtNB_FHBZCTZDYNS = new dsAnnualIncomeTax.NB_FHBZCTZDYNSDataTable();
                // Deleted rows are dropped, but the grid's order is kept, so the HC numbering
                // below follows the order the user sees in the grid.
                List<M_SB_SDSNBA_CZ_TZMXBEntity> list = rdgM_SB_SDSNBA_CZ_TZMXB.DataSource.Where(q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();

                // These are running totals, one for each summed column, and only the total row
                // after the loop reads them.
                decimal dyqrsdsjeSUM = 0;
                decimal gyjzSUM = 0;
                decimal zmjzSUM = 0;
                decimal jsjcSUM = 0;
                decimal bnzzjeSUM = 0;
                decimal fhbxzctzrsdSUM = 0;
                decimal fqjyqrssdeSUM = 0;
                decimal bnssjeSUM = 0;
                decimal qsindSUM = 0;
                decimal qsandSUM = 0;
                decimal qerSUM = 0;
                decimal qyindSUM = 0;
                decimal bnSUM = 0;

                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dtNB_FHBZCTZDYNS.NewRow();
                    // HC is a 1-based line number; for three entities the rows get 1, 2 and 3. The
                    // total row puts the label 合计： in this same column.
                    dr["HC"] = i + 1;
                    dr["QYMC"] = list[i].QYMC;
                    dr["NSRSBH"] = list[i].NSRSBH;
                    dr["ZGSWJG"] = list[i].ZGSWJG;
                    dr["ISGLQY"] = list[i].SFGLQYValue;
                    dr["GYJZ"] = list[i].GYJZ;
                    dr["ZMJZ"] = list[i].ZMJZ;
                    dr["JSJC"] = list[i].JSJC;
                    dr["FHBXZCZRSXND"] = list[i].ZCZRSRSXND;
                    dr["BNZZJE"] = list[i].BNZZJE;
                    dr["FHBXZCZRSD"] = list[i].FHBXZCZRSD;
                    dr["FQQRSSSDNX"] = list[i].FQQRSSSDNX;
                    dr["FQJYQRSSSDE"] = list[i].FQJYQRSSSDE;
                    dr["BNSSJE"] = list[i].BNSSJE;
                    dr["QSIND"] = list[i].QSIND;
                    dr["QSANND"] = list[i].QSANND;
                    dr["QERND"] = list[i].QERND;
                    dr["QYIND"] = list[i].QYIND;
                    dr["BN"] = list[i].BN;
                    dr["ZJHNDDYQRSDSSJE"] = list[i].DYQRSDSJE;
                    // The period, taxpayer ID and name are copied onto every row, the total row
                    // too, from the header controls. If a control's Content is null, ToString
                    // throws here.
                    dr["SSND"] = lbQYSDS_FHBTZDYNSTZB_SKSSQ.Content.ToString();
                    dr["NSRSBHTI"] = txtQYSDS_FHBTZDYNSTZB_NSRSBH.Content.ToString();
                    dr["NSRMC"] = txtQYSDS_FHBTZDYNSTZB_NSRMC.Content.ToString();

                    // Convert.ToDecimal turns a null amount into 0, so an empty cell adds nothing:
                    // amounts 100, null and 50 give a total of 150. The amount is added to the
                    // total even though the row itself is only stored a few lines later.
                    dyqrsdsjeSUM = dyqrsdsjeSUM + Convert.ToDecimal(list[i].DYQRSDSJE);
                    gyjzSUM = gyjzSUM + Convert.ToDecimal(list[i].GYJZ);
                    zmjzSUM = zmjzSUM + Convert.ToDecimal(list[i].ZMJZ);
                    jsjcSUM = jsjcSUM + Convert.ToDecimal(list[i].JSJC);
                    bnzzjeSUM = bnzzjeSUM + Convert.ToDecimal(list[i].BNZZJE);
                    fhbxzctzrsdSUM = fhbxzctzrsdSUM + Convert.ToDecimal(list[i].FHBXZCZRSD);
                    fqjyqrssdeSUM = fqjyqrssdeSUM + Convert.ToDecimal(list[i].FQJYQRSSSDE);
                    bnssjeSUM = bnssjeSUM + Convert.ToDecimal(list[i].BNSSJE);
                    qsindSUM = qsindSUM + Convert.ToDecimal(list[i].QSIND);
                    qsandSUM = qsandSUM + Convert.ToDecimal(list[i].QSANND);
                    qerSUM = qerSUM + Convert.ToDecimal(list[i].QERND);
                    qyindSUM = qyindSUM + Convert.ToDecimal(list[i].QYIND);
                    bnSUM = bnSUM + Convert.ToDecimal(list[i].BN);

                    dtNB_FHBZCTZDYNS.Rows.Add(dr);
                }

                // The total row is always added, even when the list is empty. In that case the
                // table holds only this row, and every total is "0".
                DataRow drSUM = dtNB_FHBZCTZDYNS.NewRow();
                drSUM["HC"] = "合计：";
                // Text columns that make no sense to add up get "--" instead of a value.
                drSUM["QYMC"] = "--";
                drSUM["NSRSBH"] = "--";
                drSUM["ZGSWJG"] = "--";
                drSUM["ISGLQY"] = "--";
                drSUM["GYJZ"] = gyjzSUM.ToString();
                drSUM["ZMJZ"] = zmjzSUM.ToString();
                drSUM["JSJC"] = jsjcSUM.ToString();
                // The two year-count columns are also set to "--" because no totals were kept for
                // them.
                drSUM["FHBXZCZRSXND"] = "--";
                drSUM["BNZZJE"] = bnzzjeSUM.ToString();
                drSUM["FHBXZCZRSD"] = fhbxzctzrsdSUM.ToString();
                drSUM["FQQRSSSDNX"] = "--";
                drSUM["FQJYQRSSSDE"] = fqjyqrssdeSUM.ToString();
                drSUM["BNSSJE"] = bnssjeSUM.ToString();
                drSUM["QSIND"] = qsindSUM.ToString();
                drSUM["QSANND"] = qsandSUM.ToString();
                drSUM["QERND"] = qerSUM.ToString();
                drSUM["QYIND"] = qyindSUM.ToString();
                drSUM["BN"] = bnSUM.ToString();
                drSUM["ZJHNDDYQRSDSSJE"] = dyqrsdsjeSUM.ToString();
                drSUM["SSND"] = lbQYSDS_FHBTZDYNSTZB_SKSSQ.Content.ToString();
                drSUM["NSRSBHTI"] = txtQYSDS_FHBTZDYNSTZB_NSRSBH.Content.ToString();
                drSUM["NSRMC"] = txtQYSDS_FHBTZDYNSTZB_NSRMC.Content.ToString();
                dtNB_FHBZCTZDYNS.Rows.Add(drSUM);

                DataSet dsNB_FHBZCTZDYNS = new DataSet();
                dsNB_FHBZCTZDYNS.Tables.Add(dtNB_FHBZCTZDYNS);
                // The table is handed over as CellValue under the name NB_FHBZCTZDYNS, which the
                // report at ReportPath is given along with it.
                cellEntities.Add(new CellEntity { CellDataType = ClientEntity.DataType.DataSet, CellValue = dsNB_FHBZCTZDYNS.Tables[0], ParameterName = "NB_FHBZCTZDYNS" });
                // Dictionary.Add throws ArgumentException if this title is already a key, so
                // running this method twice on the same dictionary fails.
                listReport.Add("非货币性资产投资递延纳税调整明细表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Nb_fhbxzctzdynstzb.rdlc", CellEntities = cellEntities, ReportName = "非货币性资产投资递延纳税调整明细表" });
                return listReport;
            }
            catch (Exception ee)
            {
                // Any failure, such as a Content.ToString on null or a failed conversion, goes
                // back to the caller, and nothing is added to listReport.
                throw ee;
            }
        }

        /// <summary>
        /// 居民企业资产（股权）划转特殊性税务处理申报表(NB_JMQYZCHZ)
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_Jmqyzchztsxswclsb(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Fills six tables for the asset (equity) transfer report. TITLE is a single
                // header row, LIST1 lists the shareholders, and LIST2 holds the accounting
                // entries. BLANK1 to BLANK3 are label columns whose row counts follow the entry
                // lists, and the six CellEntities are added in that order.
                List<CellEntity> cellEntities = new List<CellEntity>();
                dsAnnualIncomeTax.NB_JMQYZCHZ_TITLEDataTable dtNB_JMQYZCHZ_TITLE = new dsAnnualIncomeTax.NB_JMQYZCHZ_TITLEDataTable();
                dsAnnualIncomeTax.NB_JMQYZCHZ_LIST1DataTable dtNB_JMQYZCHZ_LIST1 = new dsAnnualIncomeTax.NB_JMQYZCHZ_LIST1DataTable();
                dsAnnualIncomeTax.NB_JMQYZCHZ_LIST2DataTable dtNB_JMQYZCHZ_LIST2 = new dsAnnualIncomeTax.NB_JMQYZCHZ_LIST2DataTable();
                dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK1DataTable dtNB_JMQYZCHZ_Blank1 = new dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK1DataTable();
                dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK2DataTable dtNB_JMQYZCHZ_Blank2 = new dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK2DataTable();
                dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK3DataTable dtNB_JMQYZCHZ_Blank3 = new dsAnnualIncomeTax.NB_JMQYZCHZ_BLANK3DataTable();
                // The header row is read straight from form controls, so it shows whatever is on
                // screen at print time, saved or not.
                DataRow drTitle = dtNB_JMQYZCHZ_TITLE.NewRow();
                drTitle["HCFQYMC"] = lb_HCFQYMC.Text; 
                drTitle["HCFNSRSBH"] = txtSBH_HCF.Text;             
                drTitle["HRFQYMC"] = lb_HRFQYMC.Text;
                drTitle["HRFNSRSBH"] = txtSBH_HRF.Text;              
                drTitle["ZGSWJGMCHC"] = lb_HCFZGSWJG.Text;             
                drTitle["ZGSWJGMCHR"] = lb_HRFZGSWJG.Text;
                drTitle["QYMC"] = txtQYSDS_JMQYZCHZTSXSWCLB_NSRMC.Content.ToString();            
                drTitle["NSRSBH"] = txtQYSDS_JMQYZCHZTSXSWCLB_NSRSBH.Content.ToString();           
                drTitle["QTSMQK"] = "申报企业其他需说明的情况：" + txtQK.Text;              
                drTitle["BHZZCZMJZ"] = txtZMJZ.Text;            
                drTitle["BHZZCJSJC"] = txtJSJC.Text;            
                drTitle["ZHWCR"] =  "划转完成日" + dpHZWCR.Text;            
                // IsChecked is a nullable bool. Comparing it with == true sends both null and
                // false to the second relationship text; the same holds for the parent-company
                // choice below.
                drTitle["GXYI"] = rbGX1.IsChecked == true ? "关系:100%直接控制的母子公司" : "受同一或相同多家居民企业100%直接控制";            
                drTitle["MGS"] = "母公司是:" + (rbHCF.IsChecked == true ? "●划出方" : "●划入方");           
                drTitle["KGQSSJ"] ="100%控股起始时间:" +  dpKGQSSJ.Text;
                dtNB_JMQYZCHZ_TITLE.Rows.Add(drTitle);
                DataSet dsNB_JMQYZCHZ_TITLE = new DataSet();
                dsNB_JMQYZCHZ_TITLE.Tables.Add(dtNB_JMQYZCHZ_TITLE);
                cellEntities.Add(new CellEntity { CellDataType = ClientEntity.DataType.DataSet, CellValue = dsNB_JMQYZCHZ_TITLE.Tables[0], ParameterName = "NB_JMQYZCHZ_TITLE" });

                // LIST1 gets one row per shareholder entity that is not Deleted. The two BLANK
                // columns are set to empty strings rather than left unset.
                List<M_SB_SDSNBA_CZ_ZCHZ_GXEntity> listZCHZ_GX = rdgM_SB_SDSNBA_CZ_ZCHZ_GX.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                foreach (M_SB_SDSNBA_CZ_ZCHZ_GXEntity listZCHZ_GX_NEW in listZCHZ_GX)
                {
                    DataRow drListZCHZ_GX_NEW = dtNB_JMQYZCHZ_LIST1.NewRow();
                    drListZCHZ_GX_NEW["BLANK1"] = "";
                    drListZCHZ_GX_NEW["BLANK2"] = "";
                    drListZCHZ_GX_NEW["GDMC"] = listZCHZ_GX_NEW.GDMC;
                    drListZCHZ_GX_NEW["CGBLHC"] = listZCHZ_GX_NEW.HCCGBL;
                    // A start date is written only when the text is neither null nor empty;
                    // otherwise the column stays unset. Convert.ToDateTime uses the current
                    // culture and throws on text it cannot parse. The "/" in the format is
                    // replaced by the culture's date separator.
                    if (listZCHZ_GX_NEW.HCCGSJ_Q != null && listZCHZ_GX_NEW.HCCGSJ_Q != string.Empty)
                    {
                        drListZCHZ_GX_NEW["CGQSSJHC"] = Convert.ToDateTime(listZCHZ_GX_NEW.HCCGSJ_Q).ToString("yyyy/MM/dd");
                    }
                    drListZCHZ_GX_NEW["CGBLHR"] = listZCHZ_GX_NEW.HRCGBL;
                    if (listZCHZ_GX_NEW.HRCGSJ_Q != null && listZCHZ_GX_NEW.HRCGSJ_Q != string.Empty)
                    {
                        drListZCHZ_GX_NEW["CGQSSJHR"] = Convert.ToDateTime(listZCHZ_GX_NEW.HRCGSJ_Q).ToString("yyyy/MM/dd");
                    }
                    dtNB_JMQYZCHZ_LIST1.Rows.Add(drListZCHZ_GX_NEW);
                }
                DataSet dsNB_JMQYZCHZ_LIST1 = new DataSet();
                dsNB_JMQYZCHZ_LIST1.Tables.Add(dtNB_JMQYZCHZ_LIST1);
                cellEntities.Add(new CellEntity { CellDataType = ClientEntity.DataType.DataSet, CellValue = dsNB_JMQYZCHZ_LIST1.Tables[0], ParameterName = "NB_JMQYZCHZ_LIST1" });

                // LIST2 is filled in four passes, always in this order: transferring party debit,
                // transferring party credit, receiving party debit, then receiving party credit.
                // The transferring and receiving lists are read once here.
                List<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> listZCHZ_HCF = rdgM_SB_SDSNBA_CZ_ZCHZ_HCF.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                List<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> listZCHZ_HRF = rdgM_SB_SDSNBA_CZ_ZCHZ_HRF.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                // ishead tracks whether the current debit block has placed its "借" label yet;
                // ishead_new does the same for the "贷" label of the credit block. Only the first
                // row of a block carries the label.
                bool ishead = false;
                bool ishead_new = false;
                for (int i = 0; i < listZCHZ_HCF.Count; i++)
                {
                    // Every row whose value is not "贷" goes into the debit pass, including rows
                    // with an empty or null value.
                    if (listZCHZ_HCF[i].GDMCValue != "贷")
                    {
                        DataRow drListZCHZ_HCF = dtNB_JMQYZCHZ_LIST2.NewRow();
                        if (!ishead)
                        {
                            // Find searches the whole list. The first debit-pass row is labelled
                            // "借" only if some row really is "借"; when the pass only has empty or
                            // null rows, the label stays blank.
                            if (listZCHZ_HCF.Find(a => a.GDMCValue == "借") != null)
                            {
                                drListZCHZ_HCF["MANNER"] = "借";
                            }
                            else
                            {
                                drListZCHZ_HCF["MANNER"] = string.Empty;
                            }
                            ishead = true;
                        }
                        else
                        {
                            drListZCHZ_HCF["MANNER"] = string.Empty;
                        }
                        drListZCHZ_HCF["KJKM"] = listZCHZ_HCF[i].KJKM;
                        drListZCHZ_HCF["JE"] = listZCHZ_HCF[i].JINE;
                        drListZCHZ_HCF["ZCJSJC"] = listZCHZ_HCF[i].ZCJSJC;
                        dtNB_JMQYZCHZ_LIST2.Rows.Add(drListZCHZ_HCF);
                    }
                }

                // Clearing ishead here lets the receiving party's debit pass give its own first
                // row the "借" label. Without this, that label would be missing, since ishead is
                // already true from the pass above.
                ishead = false;
                for (int i = 0; i < listZCHZ_HCF.Count; i++)
                {
                    // The credit pass takes rows whose value is not "借" and not empty or null. A
                    // row with a value other than "借" or "贷" matches both this test and the debit
                    // test, so it is written twice.
                    if (listZCHZ_HCF[i].GDMCValue != "借" && listZCHZ_HCF[i].GDMCValue != string.Empty && listZCHZ_HCF[i].GDMCValue != null)
                    {
                        DataRow drListZCHZ_HCF = dtNB_JMQYZCHZ_LIST2.NewRow();
                        if (!ishead_new)
                        {
                            drListZCHZ_HCF["MANNER"] = "贷";
                            ishead_new = true;
                        }
                        else
                        {
                            drListZCHZ_HCF["MANNER"] = string.Empty;
                        }
                        drListZCHZ_HCF["KJKM"] = listZCHZ_HCF[i].KJKM;
                        drListZCHZ_HCF["JE"] = listZCHZ_HCF[i].JINE;
                        drListZCHZ_HCF["ZCJSJC"] = listZCHZ_HCF[i].ZCJSJC;
                        dtNB_JMQYZCHZ_LIST2.Rows.Add(drListZCHZ_HCF);
                    }
                }
                // Clearing ishead_new lets the receiving party's credit pass start its own "贷"
                // label. Without it, the flag would still be true from the transferring party's
                // credit pass.
                ishead_new = false;
                // This is the same debit pass as for the transferring party, run over the
                // receiving party's list. Its Find only looks at the receiving party's rows.
                for (int i = 0; i < listZCHZ_HRF.Count; i++)
                {
                    if (listZCHZ_HRF[i].GDMCValue != "贷")
                    {
                        DataRow drListZCHZ_HRF = dtNB_JMQYZCHZ_LIST2.NewRow();
                        if (!ishead)
                        {
                            if (listZCHZ_HRF.Find(a => a.GDMCValue == "借") != null)
                            {
                                drListZCHZ_HRF["MANNER"] = "借";
                            }
                            else
                            {
                                drListZCHZ_HRF["MANNER"] = string.Empty;
                            }
                            ishead = true;
                        }
                        else
                        {
                            drListZCHZ_HRF["MANNER"] = string.Empty;
                        }
                        drListZCHZ_HRF["KJKM"] = listZCHZ_HRF[i].KJKM;
                        drListZCHZ_HRF["JE"] = listZCHZ_HRF[i].JINE;
                        drListZCHZ_HRF["ZCJSJC"] = listZCHZ_HRF[i].ZCJSJC;
                        dtNB_JMQYZCHZ_LIST2.Rows.Add(drListZCHZ_HRF);
                    }
                }
                for (int i = 0; i < listZCHZ_HRF.Count; i++)
                {
                    if (listZCHZ_HRF[i].GDMCValue != "借" && listZCHZ_HRF[i].GDMCValue != string.Empty && listZCHZ_HRF[i].GDMCValue != null)
                    {
                        DataRow drListZCHZ_HRF = dtNB_JMQYZCHZ_LIST2.NewRow();
                        if (!ishead_new)
                        {
                            drListZCHZ_HRF["MANNER"] = "贷";
                            ishead_new = true;
                        }
                        else
                        {
                            drListZCHZ_HRF["MANNER"] = string.Empty;
                        }
                        drListZCHZ_HRF["KJKM"] = listZCHZ_HRF[i].KJKM;
                        drListZCHZ_HRF["JE"] = listZCHZ_HRF[i].JINE;
                        drListZCHZ_HRF["ZCJSJC"] = listZCHZ_HRF[i].ZCJSJC;
                        dtNB_JMQYZCHZ_LIST2.Rows.Add(drListZCHZ_HRF);
                    }
                }
                DataSet dsNB_JMQYZCHZ_LIST2 = new DataSet();
                dsNB_JMQYZCHZ_LIST2.Tables.Add(dtNB_JMQYZCHZ_LIST2);
                cellEntities.Add(new CellEntity { CellDataType = ClientEntity.DataType.DataSet, CellValue = dsNB_JMQYZCHZ_LIST2.Tables[0], ParameterName = "NB_JMQYZCHZ_LIST2" });

                // BLANK1 gets one row for each entity on both sides. Only one row carries "会计处理".
                // Its index is computed with the transferring-side count halved before the
                // receiving-side count is added. For example, with 2 receiving and 3 transferring
                // rows: 2 + 1.5 = 3.5, rounded up to 4, minus 1 gives index 3 of rows 0 to 4. The
                // index always falls inside the loop, because rounding up half the transferring
                // count never exceeds that count.
                for (int i = 0; i < listZCHZ_HRF.Count + listZCHZ_HCF.Count; i++)
			    {
                    DataRow drNB_JMQYZCHZ_Blank1 = dtNB_JMQYZCHZ_Blank1.NewRow();
                    if (i == (int)Math.Ceiling(listZCHZ_HRF.Count + listZCHZ_HCF.Count * 1d / 2.0) - 1)
                    {
                       drNB_JMQYZCHZ_Blank1["BLANK"] = "会计处理";
                    }
                    else
                    {
                        drNB_JMQYZCHZ_Blank1["BLANK"] = string.Empty;
                    }
                     dtNB_JMQYZCHZ_Blank1.Rows.Add(drNB_JMQYZCHZ_Blank1);
			    }
                DataSet dsNB_JMQYZCHZ_Blank1 = new DataSet();
                dsNB_JMQYZCHZ_Blank1.Tables.Add(dtNB_JMQYZCHZ_Blank1);
                cellEntities.Add(new CellEntity { CellDataType = ClientEntity.DataType.DataSet, CellValue = dsNB_JMQYZCHZ_Blank1.Tables[0], ParameterName = "NB_JMQYZCHZ_BLANK1" });

                // BLANK2 gets one row for each transferring-side entity, with "划出方" only on the
                // first. If the list is empty, the table has no rows.
                for (int i = 0; i < listZCHZ_HCF.Count ; i++)
			    {
                    DataRow drNB_JMQYZCHZ_Blank2 = dtNB_JMQYZCHZ_Blank2.NewRow();
                    if (i == 0)
                    {
                       drNB_JMQYZCHZ_Blank2["BLANK"] = "划出方";
                    }
                    else
                    {
                        drNB_JMQYZCHZ_Blank2["BLANK"] = string.Empty;
                    }
                     dtNB_JMQYZCHZ_Blank2.Rows.Add(drNB_JMQYZCHZ_Blank2);
			    }
                DataSet dsNB_JMQYZCHZ_Blank2 = new DataSet();
                dsNB_JMQYZCHZ_Blank2.Tables.Add(dtNB_JMQYZCHZ_Blank2);
                cellEntities.Add(new CellEntity { CellDataType = ClientEntity.DataType.DataSet, CellValue = dsNB_JMQYZCHZ_Blank2.Tables[0], ParameterName = "NB_JMQYZCHZ_BLANK2" });

                 // BLANK3 does the same for the receiving side, labelling the first of its rows
                 // "划入方".
                 for (int i = 0; i < listZCHZ_HRF.Count ; i++)
			    {
                    DataRow drNB_JMQYZCHZ_Blank3 = dtNB_JMQYZCHZ_Blank3.NewRow();
                    if (i == 0)
                    {
                       drNB_JMQYZCHZ_Blank3["BLANK"] = "划入方";
                    }
                    else
                    {
                        drNB_JMQYZCHZ_Blank3["BLANK"] = string.Empty;
                    }
                     dtNB_JMQYZCHZ_Blank3.Rows.Add(drNB_JMQYZCHZ_Blank3);
			    }
                DataSet dsNB_JMQYZCHZ_Blank3 = new DataSet();
                dsNB_JMQYZCHZ_Blank3.Tables.Add(dtNB_JMQYZCHZ_Blank3);
                cellEntities.Add(new CellEntity { CellDataType = ClientEntity.DataType.DataSet, CellValue = dsNB_JMQYZCHZ_Blank3.Tables[0], ParameterName = "NB_JMQYZCHZ_BLANK3" });

                // The title is added with Dictionary.Add, so a second call with the same
                // dictionary throws. All six CellEntities go in under this one report.
                listReport.Add("居民企业资产（股权）划转特殊性税务处理申报表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Nb_Jmqyzchztsxswclsb.rdlc", CellEntities = cellEntities, ReportName = "居民企业资产（股权）划转特殊性税务处理申报表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
