/*
 * Builds the print data for three transfer-form reports of VatReportControl, and every method
 * follows the same sequence. Each one loads the report's RDLC definition into the shared
 * dReportStream cache and collects text-box values as CellEntity items. It then copies the
 * non-deleted grid rows into typed dsPrintVAT tables, wraps each table as a table CellEntity, and
 * adds one PrintPreviewEntity to the caller's dictionary under the report title. Each method
 * returns the dictionary it was given, so several calls can fill one batch. The second form gets
 * computed totals rows, the first gets a fixed-text totals row, and the third gets none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using Mibeto.KJPT.Client.Server;
using System.ServiceModel;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.PrintWindow;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatReportControl
    {
        /// <summary>
        /// Fills the entry for the first transfer form: three string parameters, one detail table
        /// copied from rdgVATHKQY_XXCDD_MX1, and one detail table from rdgVATHKQY_XXCDD_MX2 that
        /// ends in a placeholder totals row.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillVATHKYSQYFZJGCDD(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                // BaseDirectory normally ends with a directory separator, so the relative RDLC
                // path is appended directly; the resulting full path is also the cache key in
                // dReportStream.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportHkysfzjgcdd.rdlc";
                // Dictionary.Add throws on a key that already exists, hence the check; the else
                // branch reloads the file anyway, so the cached definition matches the file on
                // disk at the time of this call.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
                // Collects everything the preview needs: DTString entries carry single values and
                // DTTable entries carry whole DataTables, each identified by its ParameterName.
                List<CellEntity> cellEntitys = new List<CellEntity>();
                dsPrintVAT.DT_HKYSQYFZCDD_TITLEDataTable dtTITLE = new dsPrintVAT.DT_HKYSQYFZCDD_TITLEDataTable();
                dsPrintVAT.DT_HKYSQYFZCDD_LIST1DataTable dtLIST1 = new dsPrintVAT.DT_HKYSQYFZCDD_LIST1DataTable();
                dsPrintVAT.DT_HKYSQYFZCDD_LIST2DataTable dtLIST2 = new dsPrintVAT.DT_HKYSQYFZCDD_LIST2DataTable();

                cellEntitys.Add(new CellEntity { ParameterName = "FZJGMC", CellDataType = DataType.DTString, CellValue = this.tbHKYSQFZJGQZ.Text });//签章
                // Joins the start and end texts with "至" between them, so start "X" and end "Y"
                // give "X至Y"; if both boxes are empty the value is just "至".
                cellEntitys.Add(new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.DTString, CellValue = this.tbHKYSQYSSSSJ_Q.Text + "至" + this.tbHKYSQYSSSSJ_Z.Text });
                cellEntitys.Add(new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.DTString, CellValue = this.tbHKYSQNSRSBH.Text });


                // Rows marked Delete can still sit in the grid's DataSource, so they are filtered
                // out here and never reach the printout; the remaining rows keep their grid order.
                List<VATHKQY_XXCDD_MX1Entity> list1 = this.rdgVATHKQY_XXCDD_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int n = 0; n < list1.Count; n++)
                {
                    // NewRow gives a detached row with the table's schema, and the row only joins
                    // the table at Rows.Add; a column name missing from the schema would throw
                    // ArgumentException.
                    System.Data.DataRow newRow = dtLIST1.NewRow();
                    newRow["BJSE"] = list1[n].BJSE;
                    newRow["BZ"] = list1[n].BZ;
                    newRow["XSE"] = list1[n].XSE;
                    newRow["YJSK"] = list1[n].YJSK;
                    newRow["YZL"] = list1[n].YZL;
                    newRow["ZSXM"] = list1[n].ZSXM;
                   
                    dtLIST1.Rows.Add(newRow);
                }

                // A DataTable can belong to only one DataSet, and these tables are created fresh
                // in each call, so the Add succeeds; ds1.Tables[0] is dtLIST1 itself.
                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1.Tables.Add(dtLIST1);
                cellEntitys.Add(new CellEntity { CellDataType = DataType.DTTable, CellValue = ds1.Tables[0], ParameterName = "DT_HKYSQYFZCDD_LIST1" });

                List<VATHKQY_XXCDD_MX2Entity> list2 = this.rdgVATHKQY_XXCDD_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int n = 0; n < list2.Count; n++)
                {
                    System.Data.DataRow newRow = dtLIST2.NewRow();
                    newRow["BZ"] = list2[n].BZ;
                    newRow["FPDM"] = list2[n].FPDM;
                    newRow["JE"] = list2[n].JE;
                    newRow["JXSE"] = list2[n].JXSE;
                    newRow["RZJHYF"] = list2[n].RZJHYF;
                   
                    dtLIST2.Rows.Add(newRow);
                }
                // This closing row holds fixed text in every column rather than computed sums, so
                // it is added even when list2 is empty.
                System.Data.DataRow newRow1 = dtLIST2.NewRow();
                newRow1["BZ"] = "一 一";
                newRow1["FPDM"] = "合计";
                newRow1["JE"] = "一 一";
                newRow1["JXSE"] = "一 一";
                newRow1["RZJHYF"] = "一 一";

                dtLIST2.Rows.Add(newRow1);


                System.Data.DataSet ds2 = new System.Data.DataSet();
                ds2.Tables.Add(dtLIST2);
                cellEntitys.Add(new CellEntity { CellDataType = DataType.DTTable, CellValue = ds2.Tables[0], ParameterName = "DT_HKYSQYFZCDD_LIST2" });

                // The title is both the dictionary key and ReportName; Dictionary.Add throws if
                // the same form is already in listReport, so each form can be added once per
                // dictionary.
                listReport.Add("航空运输企业分支机构传递单", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = cellEntitys, ReportName = "航空运输企业分支机构传递单" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fills the entry for the second transfer form: two string parameters, a one-row header
        /// table, and two detail tables, each closed by a computed totals row.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillVATHZNQYTYCDD(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportHznsqytycdd.rdlc";
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
                List<CellEntity> cellEntitys = new List<CellEntity>();
                dsPrintVAT.DT_HZNSCDD_TITLEDataTable dtTITLE = new dsPrintVAT.DT_HZNSCDD_TITLEDataTable();
                dsPrintVAT.DT_HZNSCDD_LIST1DataTable dtLIST1 = new dsPrintVAT.DT_HZNSCDD_LIST1DataTable();
                dsPrintVAT.DT_HZNSCDD_LIST2DataTable dtLIST2 = new dsPrintVAT.DT_HZNSCDD_LIST2DataTable();

                // Same "start至end" joining as the period text of the first form, here built from
                // tbHZSSKSSJ and tbHZSSJSSJ.
                cellEntitys.Add(new CellEntity { ParameterName = "SSSJ", CellDataType = DataType.DTString, CellValue = this.tbHZSSKSSJ.Text + "至" + this.tbHZSSJSSJ.Text });
                cellEntitys.Add(new CellEntity { ParameterName = "TBSJ", CellDataType = DataType.DTString, CellValue = this.tbHZTBSJ.Text });



                // The header goes out as a table with exactly one row rather than as separate
                // string parameters.
                System.Data.DataRow newRow = dtTITLE.NewRow();
                newRow["NSRSBH"] = this.tbHZNNSRSBH.Text;
                newRow["NSRMC"] = this.tbHZNNSRMC.Text;
                newRow["FDDBRXM"] = this.tbHZNFDDBRMC.Text;
                newRow["LXDH"] = this.tbHZNLXDH.Text;
                newRow["YYDZ"] = this.tbHZNYYDZ.Text;
                newRow["KHYH"] = this.tbHZNKSYH.Text;
                newRow["YHZH"] = this.tbHZNYHZH.Text;
                newRow["BSRY"] = this.tbHZNBSRY.Text;


                newRow["DHHMBS"] = this.tbHZNDHHM.Text;
                dtTITLE.Rows.Add(newRow);


                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dtTITLE);
                cellEntitys.Add(new CellEntity { CellDataType = DataType.DTTable, CellValue = ds.Tables[0], ParameterName = "DT_HZNSCDD_TITLE" });


                List<VATHZTYCDD_MX1Entity> list1 = this.rdgVATHZTYCDD_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // The first detail table is summed in double, while the second one below uses
                // decimal.
                double sumSDSR = 0.00;
                double sumYNSE = 0.00;
                double sumFPSK = 0.00;
                double sumYJSK = 0.00;
                for (int n = 0; n < list1.Count; n++)
                {
                    System.Data.DataRow newRow11 = dtLIST1.NewRow();
                    // Numbers rows from 1 by list position, so with two rows the IDs are "1" and
                    // "2"; the number is not taken from the entity.
                    newRow11["ID"] = (n + 1).ToString();
                    newRow11["FPSK"] = list1[n].FPSK;
                    newRow11["YJSK"] = list1[n].YJSK;
                    newRow11["YNSE"] = list1[n].YNSE;
                    newRow11["YSXM"] = list1[n].YSXM;
                    newRow11["YSXSSR"] = list1[n].YSXSSR;
                    newRow11["YZL"] = list1[n].YZL;
                    dtLIST1.Rows.Add(newRow11);
                    sumSDSR += Convert.ToDouble(list1[n].YSXSSR);
                    sumYNSE += Convert.ToDouble(list1[n].YNSE);
                    sumFPSK += Convert.ToDouble(list1[n].FPSK);
                    sumYJSK += Convert.ToDouble(list1[n].YJSK);
                }


                // Totals are formatted with group separators and two decimals: YSXSSR values
                // 1000.5 and 2500 sum to 3500.5 and print as "3,500.50"; with an empty list every
                // total prints "0.00".
                System.Data.DataRow newRow1 = dtLIST1.NewRow();
                newRow1["ID"] = "合计";
                newRow1["FPSK"] = sumFPSK.ToString("#,##0.00");
                newRow1["YJSK"] = sumYJSK.ToString("#,##0.00");
                newRow1["YNSE"] = sumYNSE.ToString("#,##0.00");
                newRow1["YSXM"] = "——";
                newRow1["YSXSSR"] = sumSDSR.ToString("#,##0.00");
                // Columns that hold text rather than amounts get a dash placeholder in the totals
                // row.
                newRow1["YZL"] = "——";

                dtLIST1.Rows.Add(newRow1);

                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1.Tables.Add(dtLIST1);
                cellEntitys.Add(new CellEntity { CellDataType = DataType.DTTable, CellValue = ds1.Tables[0], ParameterName = "DT_HZNSCDD_LIST1" });

                List<VATHZTYCDD_MX2Entity> list2 = this.rdgVATHZTYCDD_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // Decimal accumulators avoid binary rounding in these six sums; a null value
                // converts to 0.
                decimal sumBQFSJX = 0.00M;
                decimal sumBQSJDKE = 0.00M;
                decimal sumFZCSS = 0.00M;
                decimal sumMSHWY = 0.00M;
                decimal sumQT = 0.00M;
                decimal sumXJ = 0.00M;
                for (int n = 0; n < list2.Count; n++)
                {
                    System.Data.DataRow newRow22 = dtLIST2.NewRow();
                    newRow22["XH"] = (n + 1).ToString();
                    newRow22["BQFSJX"] = list2[n].BQFSJX;
                    newRow22["BQSJDKE"] = list2[n].BQSJDKE;
                    newRow22["FZCSS"] = list2[n].FZCSS;
                    newRow22["MSHWY"] = list2[n].MSHWY;
                    newRow22["QT"] = list2[n].QT;
                    newRow22["XJ"] = list2[n].XJ;
                    dtLIST2.Rows.Add(newRow22);
                    sumBQFSJX += Convert.ToDecimal(list2[n].BQFSJX);
                    sumBQSJDKE += Convert.ToDecimal(list2[n].BQSJDKE);
                    sumFZCSS += Convert.ToDecimal(list2[n].FZCSS);
                    sumMSHWY += Convert.ToDecimal(list2[n].MSHWY);
                    sumQT += Convert.ToDecimal(list2[n].QT);
                    sumXJ += Convert.ToDecimal(list2[n].XJ);
                }
                // Only the six amount columns and XH are set in this totals row, and XH carries
                // the label in place of a sequence number.
                System.Data.DataRow newRow2 = dtLIST2.NewRow();
                newRow2["BQFSJX"] = sumBQFSJX.ToString("#,##0.00");
                newRow2["BQSJDKE"] = sumBQSJDKE.ToString("#,##0.00");
                newRow2["FZCSS"] = sumFZCSS.ToString("#,##0.00");
                newRow2["MSHWY"] = sumMSHWY.ToString("#,##0.00");
                newRow2["QT"] = sumQT.ToString("#,##0.00");
                newRow2["XJ"] = sumXJ.ToString("#,##0.00");
                newRow2["XH"] = "合计";
                dtLIST2.Rows.Add(newRow2);

                System.Data.DataSet ds2 = new System.Data.DataSet();
                ds2.Tables.Add(dtLIST2);
                cellEntitys.Add(new CellEntity { CellDataType = DataType.DTTable, CellValue = ds2.Tables[0], ParameterName = "DT_HZNSCDD_LIST2" });
                // Added under its own title key, so this form and the first can share one
                // dictionary without colliding.
                listReport.Add("汇总纳税企业通用传递单", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = cellEntitys, ReportName = "汇总纳税企业通用传递单" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fills the entry for the third transfer form: a one-row header table and three detail
        /// tables copied from the MX1, MX2 and MX3 grids, none of them with a totals row.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillVATDLQYZZSXXSEHJXSECDD(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportDlqyzzsnscdd.rdlc";
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
                List<CellEntity> cellEntitys = new List<CellEntity>();
                dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_TITLEDataTable dtTITLE = new dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_TITLEDataTable();
                dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_LIST1DataTable dtLIST1 = new dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_LIST1DataTable();
                dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_LIST2DataTable dtLIST2 = new dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_LIST2DataTable();
                dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_LIST3DataTable dtLIST3 = new dsPrintVAT.DT_DLQYZZSXXSEJXSECDD_LIST3DataTable();
                // Header values come straight from text boxes and the enterprise-type combo box,
                // without validation or formatting.
                System.Data.DataRow newRow = dtTITLE.NewRow();
                newRow["NSRDJH"] = this.tbNSRDJSH.Text;
                newRow["SSDLJT"] = this.GroupNameTextBox.Text;
                newRow["NSRMC"] = this.TextPostalBranchName.Text;
                newRow["FDDBRXM"] = this.txtdlfddbr.Text;
                newRow["YYDZ"] = this.txtdlyydz.Text;
                newRow["DHHM"] = this.txtdldhhm.Text;
                // ComboBox.Text gives the displayed text of the selection, not a selected value.
                newRow["QYLX"] = this.EnterpriseTypeComboBox.Text;
                newRow["KHYHJZH"] = this.txtdlkhyhjmc.Text;
                dtTITLE.Rows.Add(newRow);

                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dtTITLE);
                cellEntitys.Add(new CellEntity { CellDataType = DataType.DTTable, CellValue = ds.Tables[0], ParameterName = "DT_DLQYZZSXXSEJXSECDD_TITLE" });


                // Non-deleted rows are copied as they are, with no sequence numbers and no totals,
                // so an empty grid gives an empty table.
                List<VATDLQY_CDD_MX1Entity> list1 = this.rdgVATDLQY_CDD_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int n = 0; n < list1.Count; n++)
                {
                    System.Data.DataRow newRow1 = dtLIST1.NewRow();
                    newRow1["BZSDJWFY"] = list1[n].BZSDJWFY;
                    newRow1["DESLFYZL"] = list1[n].DESLFYZL;
                    newRow1["DJ"] = list1[n].DJ;
                    newRow1["SDSR"] = list1[n].SDSR;
                    newRow1["XSDL"] = list1[n].XSDL;
                    newRow1["YSJWFY"] = list1[n].YSJWFY;
                    dtLIST1.Rows.Add(newRow1);
                }

                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1.Tables.Add(dtLIST1);
                cellEntitys.Add(new CellEntity { CellDataType = DataType.DTTable, CellValue = ds1.Tables[0], ParameterName = "DT_DLQYZZSXXSEJXSECDD_LIST1" });

                List<VATDLQY_CDD_MX2Entity> list2 = this.rdgVATDLQY_CDD_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int n = 0; n < list2.Count; n++)
                {
                    System.Data.DataRow newRow2 = dtLIST2.NewRow();
                    newRow2["BQFSJX"] = list2[n].BQFSJX;
                    newRow2["BQSJDKJX"] = list2[n].BQSJDKJX;
                    newRow2["FZCSS"] = list2[n].FZCSS;
                    // Unlike the second form, the row ID here is copied from the entity rather
                    // than generated from the list position.
                    newRow2["ID"] = list2[n].ID;
                    newRow2["MSHWY"] = list2[n].MSHWY;
                    newRow2["ZR"] = list2[n].ZR;

                    dtLIST2.Rows.Add(newRow2);
                }

                System.Data.DataSet ds2 = new System.Data.DataSet();
                ds2.Tables.Add(dtLIST2);
                cellEntitys.Add(new CellEntity { CellDataType = DataType.DTTable, CellValue = ds2.Tables[0], ParameterName = "DT_DLQYZZSXXSEJXSECDD_LIST2" });

                List<VATDLQY_CDD_MX3Entity> list3 = this.rdgVATDLQY_CDD_MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int n = 0; n < list3.Count; n++)
                {
                    System.Data.DataRow newRow3 = dtLIST3.NewRow();
                    newRow3["BNLJJNZZS"] = list3[n].BNLJJNZZS;
                    newRow3["BQQJZZS"] = list3[n].BQQJZZS;
                    newRow3["BQYJZZS"] = list3[n].BQYJZZS;
                    newRow3["BQYJZZSHBCSK"] = list3[n].BQYJZZSHBCSK;
                    newRow3["ID"] = list3[n].ID;

                    dtLIST3.Rows.Add(newRow3);
                }
                System.Data.DataSet ds3 = new System.Data.DataSet();
                ds3.Tables.Add(dtLIST3);
                cellEntitys.Add(new CellEntity { CellDataType = DataType.DTTable, CellValue = ds3.Tables[0], ParameterName = "DT_DLQYZZSXXSEJXSECDD_LIST3" });
                // The last step registers this form's title, report path and the five collected
                // parameters, namely the header and three detail tables; a second call with the
                // same dictionary would throw on the duplicate key.
                listReport.Add("电力企业增值税销项税额和进项税额传递单", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = cellEntitys, ReportName = "电力企业增值税销项税额和进项税额传递单" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
