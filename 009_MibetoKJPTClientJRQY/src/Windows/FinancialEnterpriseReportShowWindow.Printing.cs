/*
 * Builds the print preview for the financial report set on screen and opens a print window for it.
 * PrintLoading picks the report family from _reportType and passes one dictionary through a chain
 * of fill calls; each call adds PrintPreviewEntity entries keyed by report name. For type
 * ZL1001024 it uses the four local builders, one per visible tab. Each local builder takes header
 * strings from labels, copies grid rows into a typed DataTable, loads its rdlc template into the
 * shared dReportStream through AddRdlcToMemoryStream, and adds its entry. Every entry then gets
 * the enterprise name and a status marker before the dictionary and dReportStream go to one of two
 * print windows.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.Extractor;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.Extractor;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Security.Cryptography;

namespace Mibeto.KJPT.Client.JRQY.Windows
{
    public partial class FinancialEnterpriseReportShowWindow : BaseWindow
    {
        private void PrintLoading()
        {
            try
            {
                // Report previews keyed by report display name. The local builders add with
                // Dictionary.Add, so two builders using the same key in one run would throw
                // ArgumentException.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                // formCode is reassigned before every fill call. Each call must follow the
                // assignment meant for it, or a report is built with the previous report's form
                // code.
                FinancePrintReportClassEntity formCode = new FinancePrintReportClassEntity();
                // Unmatched report types, and "07", leave the dictionary empty. The code still
                // runs the enterprise-name loop, the status tagging and the print window with no
                // report entries.
                switch (_reportType)
                {
                    case "ZL1001003":
                        formCode = FinancePrintReportClassEntity.ZCFZB;
                        // Each ReportPrintClass call takes the current dictionary and returns the
                        // one the next step uses. The result is assigned back to listReport, so
                        // the three calls build a chain in this fixed order.
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillPeanutsZCFZB(listReport, formCode, mdgSmallEnterprisesZCFZBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.LRB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillPeanutsLRBYB(listReport, formCode, mdgSmallEnterprisesLRBYBEntity, _lrrq, _SSKSSJ, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.XJLLB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillPeanutsXJLLBYB(listReport, formCode, mdgSmallEnterprisesXJLLBYBEntity, _lrrq, _SSKSSJ, _ZZRQ, dReportStream);
                        break;
                    case "ZL1001001":
                        formCode = FinancePrintReportClassEntity.ZCFZB2007;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillGeneralZCFZB(listReport, formCode, mdgGeneralCorporateZCFZBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.LRB2007;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillGeneralLRB(listReport, formCode, mdgGeneralCorporateLRBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.XJLLB2007;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillGeneralXJLLB(listReport, formCode, mdgGeneralCorporateXJLLBEntity, _lrrq, _ZZRQ, dReportStream);
                        // The statement of changes in equity is added only when dicReportData
                        // holds one of two keys. The plain key is checked first and wins when both
                        // are present. With neither key, only the three core reports are produced.
                        if (dicReportData.ContainsKey("GeneralCorporateSYZQYBDB"))
                        {
                            formCode = FinancePrintReportClassEntity.SYZQYBDB;
                            listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillGeneralSYZQYBDB(listReport, formCode, mdgGeneralCorporateSYZQYBDBEntity, _lrrq, _ZZRQ, dReportStream);
                        }
                        else if (dicReportData.ContainsKey("GeneralCorporateSYZQYBDB_NB"))
                        {
                            formCode = FinancePrintReportClassEntity.SYZQYBDB;
                            // The _NB variant goes through FillGeneralSYZQYBDB1 with its own grid
                            // entity, but it reuses the same SYZQYBDB form code as the branch
                            // above.
                            listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillGeneralSYZQYBDB1(listReport, formCode                                
                                
                                , mdgGeneralCorporateSYZQYBDBNBEntity, _lrrq, _ZZRQ, dReportStream);
                        }
                        break;
                    case "ZL1001036"://银行
                        // The bank, insurance and securities branches each produce four reports:
                        // balance sheet, income, cash flow and equity changes. The guarantee
                        // branch below produces three.
                        formCode = FinancePrintReportClassEntity.FinanceBankZCFZBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillBankZCFZB(listReport, formCode, mdgFinBZCFZBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceBankLRBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillBankLRB(listReport, formCode, mdgFinBLRBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceBankXJLLBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillBankXJLLB(listReport, formCode, mdgFinBXJLLBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceBankSYZQYBDBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillBankSYZQYBDB(listReport, formCode, mdgFinBSYZQYBDBEntity, _lrrq, _ZZRQ, dReportStream);
                        break;
                    case "ZL1001038"://保险
                        formCode = FinancePrintReportClassEntity.FinanceInsuranceZCFZBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillInsuranceZCFZB(listReport, formCode, mdgFinIZCFZBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceInsuranceLRBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillInsuranceLRB(listReport, formCode, mdgFinILRBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceInsuranceXJLLBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillInsuranceXJLLB(listReport, formCode, mdgFinIXJLLBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceInsuranceSYZQYBDBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillInsuranceSYZQYBDB(listReport, formCode, mdgFinISYZQYBDBEntity, _lrrq, _ZZRQ, dReportStream);
                        break;
                    case "ZL1001037"://证券
                        formCode = FinancePrintReportClassEntity.FinanceSecurityZCFZBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillSecurityZCFZB(listReport, formCode, mdgFinSZCFZBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceSecurityLRBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillSecurityLRB(listReport, formCode, mdgFinSLRBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceSecurityXJLLBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillSecurityXJLLB(listReport, formCode, mdgFinSXJLLBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceSecuritySYZQYBDBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillSecuritySYZQYBDB(listReport, formCode, mdgFinSSYZQYBDBEntity, _lrrq, _ZZRQ, dReportStream);
                        break;
                    case "ZL1001039"://担保
                        // The guarantee set uses a profit and profit distribution form and an
                        // equity/capital change form in place of the separate income and cash flow
                        // pair.
                        formCode = FinancePrintReportClassEntity.FinanceGuaranteeZCFZBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillGuaranteeZCFZB(listReport, formCode, mdgFinGZCFZBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceGuaranteeLRJLRFPBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillGuaranteeLRJLRFPB(listReport, formCode, mdgFinGLRJLRFPBEntity, _lrrq, _ZZRQ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinanceGuaranteeSYZQYZJBDBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.FillGuaranteeSYZQYZJBDB(listReport, formCode, mdgFinGSYZQYZJBDBEntity, _lrrq, _ZZRQ, dReportStream);
                        break;
                    case "07":
                        break;
                    case "ZL1001002":
                        formCode = FinancePrintReportClassEntity.FinancialStatement2005ZCFZB;
                        // These dates are parsed from the labels of the 2005 statements.
                        // Convert.ToDateTime throws FormatException when a label's text is not a
                        // date, and gives DateTime.MinValue when the content is null. Only the
                        // equity report in this branch uses the _lrrq and _ZZRQ fields instead.
                        DateTime lrrqSExcel = Convert.ToDateTime(lbZCFZB_CWBB2005_LRRQ.Content);
                        DateTime bbrqExcel = Convert.ToDateTime(lbZCFZB_CWBB2005_BBRQ.Content);
                        DateTime sskssjExcel = _SSKSSJ;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.Fill2005CWBBZCFZBYSB(listReport, formCode, mdgFinancialStatement2005ZCFZBEntity, lrrqSExcel, bbrqExcel, sskssjExcel, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinancialStatement2005SYBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.Fill2005CWBBSYBYSB(listReport, formCode, mdgFinancialStatement2005SYBEntity, Convert.ToDateTime(lbSYB_CWBB2005_LRRQ.Content), Convert.ToDateTime(lbSYB_CWBB2005_BBRQ.Content), _SSKSSJ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinancialStatement2005XJLLBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.Fill2005CWBBXJLLBYSB(listReport, formCode, mdgFinancialStatement2005XJLLBEntity, Convert.ToDateTime(lbXJLLB_CWBB2005_LRRQ.Content), Convert.ToDateTime(lbXJLLB_CWBB2005_BBRQ.Content), _SSKSSJ, dReportStream);
                        formCode = FinancePrintReportClassEntity.FinancialStatement2005SYZQYBYSB;
                        listReport = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.Fill2005CWBBSYZQYBSB(listReport, formCode, mdgFinancial2005SYZQYB, _lrrq, _SSKSSJ, _ZZRQ, dReportStream);
                        break;
                    case "ZL1001024":
                        // The four tabs are checked independently, so any mix of visible tabs
                        // yields that many reports. They are added in this fixed order, and each
                        // builder uses its own key, so no key collides.
                        if ((tiZCFZB_SYDW.Visibility == System.Windows.Visibility.Visible))
                        {
                            listReport = FilltiZCFZB(listReport);
                        }
                        if ((tiSRZC_YBW_SYDW.Visibility == System.Windows.Visibility.Visible))
                        {
                            listReport = FilltiSRZC_YB(listReport);
                        }

                        if ((tiSRZC_YBW_SYDWNB.Visibility == System.Windows.Visibility.Visible))
                        {
                            listReport = FilltiSRZC_NB(listReport);
                        }

                        if ((tiCZBZSRZCB_SYDW.Visibility == System.Windows.Visibility.Visible))
                        {
                            listReport = FilltiCZBZSRZCB(listReport);
                        }
                        break;
                    default:
                        break;
                }

                // Every entry, including those returned by ReportPrintClass, gets one more string
                // parameter, P_BZDW, holding the selected enterprise's name. This is separate from
                // the "Bzdw" parameter the local builders take from labels. A null
                // App.SelectedQYXX makes this throw before any window opens.
                foreach (var item in listReport)
                {
                    item.Value.CellEntities.Add(new CellEntity()
                    {
                        CellDataType = DataType.StringType,
                        ParameterName = "P_BZDW",
                        CellValue = App.SelectedQYXX.QYMC
                    });
                }

                // Tags all entries with the submitted status "已申报". The dictionary returned by
                // PrintAddSBZT replaces listReport, so only that result reaches the print window.
                listReport = Common.PrintAddSBZT(listReport, "已申报");

                // IsNew chooses which print window to open. Both windows receive the same report
                // dictionary and the dReportStream cache that AddRdlcToMemoryStream filled for the
                // local builders. ShowDialog blocks until the window closes.
                if (!IsNew)
                {
                    ReportPrintWindow print = new ReportPrintWindow(listReport, dReportStream);
                    print.ShowDialog();
                }
                else
                {
                    ReportPrintWindow2 print = new ReportPrintWindow2(listReport, dReportStream);
                    print.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure here reaches the caller, including a date parse error, a missing
                // label value or a duplicate report key. In that case no window is shown.
                throw ex;
            }
        }

        /// <summary>
        /// 资产负债表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the business unit balance sheet preview from the mdgBussinessUnitZCFZB grid
            // rows and the balance sheet tab's labels. It returns the same dictionary it was
            // given, with one entry added.
            try
            {
                // 添加报表参数
                List<BussinessUnitZCFZBEntity> data = mdgBussinessUnitZCFZB.DataSource;
                // String parameters go into this list first. The DataTable cell named "DataSet" is
                // appended after the row loop.
                List<CellEntity> cellEntities = new List<CellEntity>();
                // The typed table supplies the column names used below (Zj, Id, Zc, Zcqmye,
                // Zcncye, Fzhjzc, Qyqmye, Qyncye). Each grid row becomes one DataRow in the same
                // order.
                Mibeto.KJPT.Client.JRQY.PrintWindow.dsFinancel.DataTable_RP_CWBB_ZCFZBDataTable dtPrint = new PrintWindow.dsFinancel.DataTable_RP_CWBB_ZCFZBDataTable();

                CellEntity paramSssj = new CellEntity();
                CellEntity paramLrsj = new CellEntity();
                CellEntity paramBbsj = new CellEntity();
                CellEntity paramBzdw = new CellEntity();

                paramSssj.ParameterName = "Sssj";
                paramLrsj.ParameterName = "Lrsj";
                paramBbsj.ParameterName = "Bbsj";
                paramBzdw.ParameterName = "Bzdw";

                paramSssj.CellDataType = DataType.StringType;
                paramLrsj.CellDataType = DataType.StringType;
                paramBbsj.CellDataType = DataType.StringType;
                paramBzdw.CellDataType = DataType.StringType;

                // Sssj is given the label's Content object as is, while the other three call
                // ToString. A null Content on the date or unit labels throws
                // NullReferenceException, but on lbSSQZ1 it does not.
                paramSssj.CellValue = this.lbSSQZ1.Content;
                paramLrsj.CellValue = this.lbZCFZB_LRRQ.Content.ToString();
                // Lrsj and Bbsj both take the entry-date label, so the report receives the same
                // text for both parameters.
                paramBbsj.CellValue = this.lbZCFZB_LRRQ.Content.ToString();
                paramBzdw.CellValue = this.lbZCFZB_BZDW.Content.ToString();

                cellEntities.Add(paramSssj);
                cellEntities.Add(paramLrsj);
                cellEntities.Add(paramBbsj);
                cellEntities.Add(paramBzdw);

                // 添加报表主体
                for (int i = 0; i < data.Count; i++)
                {
                    //空八格
                    if (data[i].L1 != null && data[i].L1 != "" && data[i].L1.Contains("\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0"))
                    {
                        // Runs only when L1 contains eight consecutive non-breaking spaces. Trim
                        // strips leading and trailing whitespace, including U+00A0, and five
                        // ordinary spaces are prefixed. For example, eight U+00A0 followed by an
                        // item name becomes five spaces plus the name. The new text is written
                        // back to data[i].
                        string str1 = data[i].L1.Trim().ToString();
                        data[i].L1 = "     " + str1;
                    }
                    if (data[i].L4 != null && data[i].L4 != "" && data[i].L4.Contains("\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0"))
                    {
                        // Same indentation rewrite for the liabilities and equity label column L4.
                        string str2 = data[i].L4.Trim().ToString();
                        data[i].L4 = "     " + str2;
                    }

                    // Which columns are filled depends only on the row index, so the layout
                    // assumes the grid keeps a fixed row order. Row 0 gets only the two label
                    // columns. Row 11 and rows 22 to 27 leave out the asset balances L2 and L3.
                    // Rows 12 and 17 leave out the equity balances L5 and L6. All other rows copy
                    // every column.
                    if (i == 0)
                    {
                        // Row 0 carries only Zj, Id and the two item names. Its balance columns
                        // are not set, so the report shows no figures on that row.
                        DataRow dr1 = dtPrint.NewRow();
                        dr1["Zj"] = data[i].ZJ;
                        dr1["Id"] = data[i].ID;
                        dr1["Zc"] = data[i].L1;
                        dr1["Fzhjzc"] = data[i].L4;
                        dtPrint.Rows.Add(dr1);
                    }
                    else if (i == 11)
                    {
                        // Row 11 fills the equity side but not the asset balances Zcqmye and
                        // Zcncye.
                        DataRow dr1 = dtPrint.NewRow();
                        dr1["Zj"] = data[i].ZJ;
                        dr1["Id"] = data[i].ID;
                        dr1["Zc"] = data[i].L1;
                        dr1["Fzhjzc"] = data[i].L4;
                        dr1["Qyqmye"] = data[i].L5;
                        dr1["Qyncye"] = data[i].L6;
                        dtPrint.Rows.Add(dr1);
                    }
                    else if (i == 12 || i == 17)
                    {
                        // Rows 12 and 17 fill the asset side and the liabilities label but not
                        // Qyqmye or Qyncye.
                        DataRow dr1 = dtPrint.NewRow();
                        dr1["Zj"] = data[i].ZJ;
                        dr1["Id"] = data[i].ID;
                        dr1["Zc"] = data[i].L1;
                        dr1["Zcqmye"] = data[i].L2;
                        dr1["Zcncye"] = data[i].L3;
                        dr1["Fzhjzc"] = data[i].L4;
                        dtPrint.Rows.Add(dr1);
                    }
                    else if (i > 21 && i < 28)
                    {
                        // The bounds are exclusive: i = 22 through 27 land here, while i = 21 and
                        // i = 28 fall to the full copy below. For example, i = 25 sets Zc, Fzhjzc,
                        // Qyqmye and Qyncye and leaves the asset balances unset.
                        DataRow dr1 = dtPrint.NewRow();
                        dr1["Zj"] = data[i].ZJ;
                        dr1["Id"] = data[i].ID;
                        dr1["Zc"] = data[i].L1;
                        dr1["Fzhjzc"] = data[i].L4;
                        dr1["Qyqmye"] = data[i].L5;
                        dr1["Qyncye"] = data[i].L6;
                        dtPrint.Rows.Add(dr1);
                    }
                    else
                    {
                        // Default case: all six data columns are copied, L1 to L6, mapped to Zc,
                        // Zcqmye, Zcncye, Fzhjzc, Qyqmye, Qyncye.
                        DataRow dr1 = dtPrint.NewRow();
                        dr1["Zj"] = data[i].ZJ;
                        dr1["Id"] = data[i].ID;
                        dr1["Zc"] = data[i].L1;
                        dr1["Zcqmye"] = data[i].L2;
                        dr1["Zcncye"] = data[i].L3;
                        dr1["Fzhjzc"] = data[i].L4;
                        dr1["Qyqmye"] = data[i].L5;
                        dr1["Qyncye"] = data[i].L6;
                        dtPrint.Rows.Add(dr1);
                    }
                }

                // The table is placed in a new DataSet, and Tables[0] is that same dtPrint
                // instance. The cell below therefore carries the filled rows, not a copy.
                DataSet dsPrint = new DataSet();
                dsPrint.Tables.Add(dtPrint);
                // The row data travels as a DataTableType cell named "DataSet", alongside the four
                // string parameters.
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = dsPrint.Tables[0],
                    ParameterName = "DataSet"
                });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory +
                                        @"PrintWindow\FinanceReports\RP_CWBB_ZCFZB.rdlc";
                // Reads the template into dReportStream under its full path before the entry is
                // added. The print window receives the same dReportStream, so the template content
                // is there when the preview is shown.
                AddRdlcToMemoryStream(reportPath);
                // The display name is both the dictionary key and ReportName. Adding it a second
                // time to the same dictionary throws ArgumentException.
                listReport.Add("资产负债表", new PrintPreviewEntity
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = "资产负债表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///  收入支出月表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiSRZC_YB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Monthly income and expenditure report. Every grid row is copied straight across
                // as ZJ, ID and L1 to L3, with no index-based layout and no space rewriting, in
                // contrast to the balance sheet builder.
                List<BussinessUnitSRZCYBEntity> data = mdgBussinessUnitSRZCYB.DataSource;
                List<CellEntity> cellEntities = new List<CellEntity>();
                Mibeto.KJPT.Client.JRQY.PrintWindow.dsFinancel.DataTable_RP_CWBB_SRZCDataTable dtPrint = new PrintWindow.dsFinancel.DataTable_RP_CWBB_SRZCDataTable();

                CellEntity paramSssj = new CellEntity();
                CellEntity paramLrsj = new CellEntity();
                CellEntity paramBbsj = new CellEntity();
                CellEntity paramBzdw = new CellEntity();

                paramSssj.ParameterName = "Sssj";
                paramLrsj.ParameterName = "Lrsj";
                paramBbsj.ParameterName = "Bbsj";
                paramBzdw.ParameterName = "Bzdw";

                paramSssj.CellDataType = DataType.StringType;
                paramLrsj.CellDataType = DataType.StringType;
                paramBbsj.CellDataType = DataType.StringType;
                paramBzdw.CellDataType = DataType.StringType;

                // Header values come from this tab's own labels (lbSSQZ2, lbSRZC_YB_*). Lrsj and
                // Bbsj again share the entry-date label.
                paramSssj.CellValue = this.lbSSQZ2.Content;
                paramLrsj.CellValue = this.lbSRZC_YB_LRRQ.Content.ToString();
                paramBbsj.CellValue = this.lbSRZC_YB_LRRQ.Content.ToString();
                paramBzdw.CellValue = this.lbSRZC_YB_BZDW.Content.ToString();

                cellEntities.Add(paramSssj);
                cellEntities.Add(paramLrsj);
                cellEntities.Add(paramBbsj);
                cellEntities.Add(paramBzdw);

                for (int i = 0; i < data.Count; i++)
                {
                    DataRow dr1 = dtPrint.NewRow();
                    dr1["Zj"] = data[i].ZJ;
                    dr1["Id"] = data[i].ID;
                    dr1["L1"] = data[i].L1;
                    dr1["L2"] = data[i].L2;
                    dr1["L3"] = data[i].L3;
                    dtPrint.Rows.Add(dr1);
                }

                // The same pattern as the balance sheet: the table is wrapped in a DataSet and
                // handed over as the "DataSet" cell.
                DataSet dsPrint = new DataSet();
                dsPrint.Tables.Add(dtPrint);
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = dsPrint.Tables[0],
                    ParameterName = "DataSet"
                });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory +
                                        @"PrintWindow\FinanceReports\RP_CWBB_SRZC_YB.rdlc";
                // The monthly template path is cached under its own key, separate from the annual
                // template used below.
                AddRdlcToMemoryStream(reportPath);
                // The key "收入支出_月报" is distinct from the annual key, so both tabs can be visible
                // and printed in the same run.
                listReport.Add("收入支出_月报", new PrintPreviewEntity
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = "收入支出_月报"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 收入支出年报
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiSRZC_NB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Annual income and expenditure report. It reads the annual grid but uses the same
                // row entity and the same SRZC DataTable type as the monthly builder. Only the
                // grid, the labels and the rdlc template differ.
                List<BussinessUnitSRZCYBEntity> data = mdgBussinessUnitSRZCNB.DataSource;
                List<CellEntity> cellEntities = new List<CellEntity>();
                Mibeto.KJPT.Client.JRQY.PrintWindow.dsFinancel.DataTable_RP_CWBB_SRZCDataTable dtPrint = new PrintWindow.dsFinancel.DataTable_RP_CWBB_SRZCDataTable();

                CellEntity paramSssj = new CellEntity();
                CellEntity paramLrsj = new CellEntity();
                CellEntity paramBbsj = new CellEntity();
                CellEntity paramBzdw = new CellEntity();

                paramSssj.ParameterName = "Sssj";
                paramLrsj.ParameterName = "Lrsj";
                paramBbsj.ParameterName = "Bbsj";
                paramBzdw.ParameterName = "Bzdw";

                paramSssj.CellDataType = DataType.StringType;
                paramLrsj.CellDataType = DataType.StringType;
                paramBbsj.CellDataType = DataType.StringType;
                paramBzdw.CellDataType = DataType.StringType;

                // Header values come from the annual tab's labels: lbSSQZ3 and the lbSRZC_NB_*
                // labels.
                paramSssj.CellValue = this.lbSSQZ3.Content;
                paramLrsj.CellValue = this.lbSRZC_NB_LRRQ.Content.ToString();
                paramBbsj.CellValue = this.lbSRZC_NB_LRRQ.Content.ToString();
                paramBzdw.CellValue = this.lbSRZC_NB_BZDW.Content.ToString();

                cellEntities.Add(paramSssj);
                cellEntities.Add(paramLrsj);
                cellEntities.Add(paramBbsj);
                cellEntities.Add(paramBzdw);

                for (int i = 0; i < data.Count; i++)
                {
                    DataRow dr1 = dtPrint.NewRow();
                    dr1["Zj"] = data[i].ZJ;
                    dr1["Id"] = data[i].ID;
                    dr1["L1"] = data[i].L1;
                    dr1["L2"] = data[i].L2;
                    dr1["L3"] = data[i].L3;
                    dtPrint.Rows.Add(dr1);
                }

                DataSet dsPrint = new DataSet();
                dsPrint.Tables.Add(dtPrint);
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = dsPrint.Tables[0],
                    ParameterName = "DataSet"
                });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory +
                                        @"PrintWindow\FinanceReports\RP_CWBB_SRZC_NB.rdlc";
                // Caches the annual template under its path before adding the "收入支出_年报" entry.
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("收入支出_年报", new PrintPreviewEntity
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = "收入支出_年报"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 财政补助收入支出表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiCZBZSRZCB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Fiscal subsidy income and expenditure report. Each grid row is copied one to
                // one, but the columns are renamed for the report's table.
                List<BussinessUnitSRZCCZBZEntity> data = mdgBussinessUnitSRZCCZBZ.DataSource;
                List<CellEntity> cellEntities = new List<CellEntity>();
                Mibeto.KJPT.Client.JRQY.PrintWindow.dsFinancel.DataTable_RP_CWBB_CZBZSRZCBDataTable dtPrint = new PrintWindow.dsFinancel.DataTable_RP_CWBB_CZBZSRZCBDataTable();

                CellEntity paramSssj = new CellEntity();
                CellEntity paramLrsj = new CellEntity();
                CellEntity paramBbsj = new CellEntity();
                CellEntity paramBzdw = new CellEntity();

                paramSssj.ParameterName = "Sssj";
                paramLrsj.ParameterName = "Lrsj";
                paramBbsj.ParameterName = "Bbsj";
                paramBzdw.ParameterName = "Bzdw";

                paramSssj.CellDataType = DataType.StringType;
                paramLrsj.CellDataType = DataType.StringType;
                paramBbsj.CellDataType = DataType.StringType;
                paramBzdw.CellDataType = DataType.StringType;

                // Header values come from this tab's labels (lbSSQZ4, lbCZBZSRZCB_*). Lrsj and
                // Bbsj share the entry-date label, as in the other builders.
                paramSssj.CellValue = this.lbSSQZ4.Content;
                paramLrsj.CellValue = this.lbCZBZSRZCB_LRRQ.Content.ToString();
                paramBbsj.CellValue = this.lbCZBZSRZCB_LRRQ.Content.ToString();
                paramBzdw.CellValue = this.lbCZBZSRZCB_BZDW.Content.ToString();

                cellEntities.Add(paramSssj);
                cellEntities.Add(paramLrsj);
                cellEntities.Add(paramBbsj);
                cellEntities.Add(paramBzdw);

                for (int i = 0; i < data.Count; i++)
                {
                    DataRow dr1 = dtPrint.NewRow();
                    dr1["Zj"] = data[i].ZJ;
                    dr1["Id"] = data[i].ID;
                    // The item label L1 goes to Xm, L2 to Bns and L3 to Sns. The grid's column
                    // order decides which figure lands in each report column.
                    dr1["Xm"] = data[i].L1;
                    dr1["Bns"] = data[i].L2;
                    dr1["Sns"] = data[i].L3;
                    dtPrint.Rows.Add(dr1);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dtPrint);
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = ds.Tables[0],
                    ParameterName = "DataSet"
                });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory +
                                        @"PrintWindow\FinanceReports\RP_CWBB_CZBZSRZCB.rdlc";
                // Caches the fiscal subsidy template under its path. This builder is last in the
                // ZL1001024 branch, so its entry ends up after the others.
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("财政补助收入支出表", new PrintPreviewEntity
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = "财政补助收入支出表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the rdlc template at ReportPath through PrintCommon.GetRdlc and stores it in
        /// dReportStream, keyed by that path. A new path is added. A path already present is
        /// reloaded and overwritten, so the stored content is read fresh on every call rather than
        /// reused. Exceptions from GetRdlc, such as a missing file, propagate to the caller, and no
        /// entry is added or changed when the read fails.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // The ContainsKey check keeps Add from throwing on the second and later loads of
                // the same template, for example when the same report is printed again from this
                // window.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch
            {
                throw;
            }
        }
        
    }
}
