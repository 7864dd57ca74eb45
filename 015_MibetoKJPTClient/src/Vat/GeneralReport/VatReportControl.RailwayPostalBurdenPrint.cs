/*
 * Builds print-preview entries for three VAT forms: a railway branch information sheet, a postal
 * branch information sheet and a tax burden analysis detail table. Each method first stores the
 * form's RDLC template in the shared dReportStream dictionary, loaded through PrintCommon.GetRdlc.
 * It then collects header text from the form's text boxes as TextType cells and copies the
 * non-deleted grid rows into typed dsPrintVAT tables, passed as TableType cells. Finally it adds
 * one PrintPreviewEntity to the caller's dictionary under a fixed report name and returns that
 * same dictionary, so the methods can be chained on one dictionary as long as each runs once.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl
    {
        /// <summary>
        /// 填充铁路运输企业分支机构增值税汇总纳税信息采集单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillRailwayReportList(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The template path is built from the application base directory with Windows
                // backslash separators, so the RDLC file must ship in the PrintWindow\RDLCReports
                // folder next to the executable.
                var REPORT_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportTlysqynshzxxcdd.rdlc";
                // dReportStream is keyed by the full template path; an existing entry is
                // overwritten rather than kept, so the template is re-read from disk on every
                // call.
                if (!dReportStream.ContainsKey(REPORT_PATH))
                {
                    dReportStream.Add(REPORT_PATH, Commons.PrintCommon.GetRdlc(REPORT_PATH));
                }
                else
                {
                    dReportStream[REPORT_PATH] = Commons.PrintCommon.GetRdlc(REPORT_PATH);
                }
                // The preview matches each cell to a report parameter or dataset by ParameterName,
                // so these names must match the ones defined in the RDLC template.
                var cellEntities = new List<CellEntity>();

                dsPrintVAT.DT_TLYSQYFZHZSXXCDD_TITLEDataTable DT_TLYSQYFZHZSXXCDD_TITLE = new dsPrintVAT.DT_TLYSQYFZHZSXXCDD_TITLEDataTable();
                dsPrintVAT.DT_TLYSQYFZHZSXXCDD_LIST1DataTable DT_TLYSQYFZHZSXXCDD_LIST1 = new dsPrintVAT.DT_TLYSQYFZHZSXXCDD_LIST1DataTable();
                dsPrintVAT.DT_TLYSQYFZHZSXXCDD_LIST2DataTable DT_TLYSQYFZHZSXXCDD_LIST2 = new dsPrintVAT.DT_TLYSQYFZHZSXXCDD_LIST2DataTable();


                cellEntities.Add(new CellEntity { ParameterName = "FZJGMC", CellDataType = DataType.TextType, CellValue = this.TextRailwayBranchName.Text });
                // The tax period is sent as one string joined by 至, for example start text A and
                // end text B give "A至B"; empty text boxes give just "至".
                cellEntities.Add(new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.TextType, CellValue = this.TextRailwayPeriodStart.Text + "至" + this.TextRailwayPeriodEnd.Text });
                cellEntities.Add(new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.TextType, CellValue = this.TextRailwayTaxpayerId.Text });

                // Rows marked Deleted stay in the grid's DataSource until saved, so they are
                // filtered out here to keep them off the printout; the remaining rows keep their
                // grid order.
                var l1lst = gridRailwayDetail1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                // Each remaining row becomes one detail row; with no rows the table stays empty
                // but is still passed to the report.
                for (int i = 0; i < l1lst.Count; i++)
                {
                    var drow = DT_TLYSQYFZHZSXXCDD_LIST1.NewRow();
                    drow["ZSXM"] = l1lst[i].ZSXM;
                    drow["XSE"] = l1lst[i].XSE;
                    drow["YZL"] = l1lst[i].YZL;
                    drow["YJSE"] = l1lst[i].YJSE;
                    drow["CBXSE"] = l1lst[i].CBXSE;
                    drow["SL"] = l1lst[i].SL;
                    drow["CBSE"] = l1lst[i].CBSE;
                    drow["TLJSJJ"] = l1lst[i].TLJSJJ;
                    DT_TLYSQYFZHZSXXCDD_LIST1.Rows.Add(drow);
                }

                // A DataTable can belong to only one DataSet at a time, so each detail table gets
                // its own new DataSet, and Tables[0] is that same table.
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(DT_TLYSQYFZHZSXXCDD_LIST1);
                cellEntities.Add(new CellEntity { CellDataType = DataType.TableType, CellValue = ds1.Tables[0], ParameterName = "DT_TLYSQYFZHZSXXCDD_LIST1" });



                // The second grid's FPDM value is written into the FPDMJJKSHM column, the name the
                // railway template reads.
                var l2lst = gridRailwayDetail2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                for (int i = 0; i < l2lst.Count; i++)
                {
                    var drow = DT_TLYSQYFZHZSXXCDD_LIST2.NewRow();
                    drow["FPDMJJKSHM"] = l2lst[i].FPDM;
                    drow["JE"] = l2lst[i].JE;
                    drow["JXSE"] = l2lst[i].JXSE;
                    drow["RZJHYF"] = l2lst[i].RZJHYF;
                    drow["BZ"] = l2lst[i].BZ;
                    DT_TLYSQYFZHZSXXCDD_LIST2.Rows.Add(drow);
                }
                //合计行
                System.Data.DataRow drowhj = DT_TLYSQYFZHZSXXCDD_LIST2.NewRow();
                // The closing row carries only the 合计 label and dash placeholders, not computed
                // sums; it is always appended, so the table has one more row than the grid, even
                // when the grid is empty.
                drowhj["FPDMJJKSHM"] = "合计";
                drowhj["JE"] = "－－";
                drowhj["JXSE"] = "－－";
                drowhj["RZJHYF"] = "－－";
                drowhj["BZ"] = "－－";
                DT_TLYSQYFZHZSXXCDD_LIST2.Rows.Add(drowhj);

                DataSet ds2 = new DataSet();
                ds2.Tables.Add(DT_TLYSQYFZHZSXXCDD_LIST2);
                cellEntities.Add(new CellEntity { CellDataType = DataType.TableType, CellValue = ds2.Tables[0], ParameterName = "DT_TLYSQYFZHZSXXCDD_LIST2" });

                // The key equals ReportName; Dictionary.Add throws ArgumentException if this
                // report is already in listReport, which happens if the method runs twice on the
                // same dictionary.
                listReport.Add("铁路运输企业分支机构增值税汇总纳税信息传递单", new PrintPreviewEntity()
                {
                    ReportPath = REPORT_PATH,
                    CellEntities = cellEntities,
                    ReportName = "铁路运输企业分支机构增值税汇总纳税信息传递单"
                });


                // The same dictionary instance passed in is returned, now holding one more entry.
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing template file or a duplicate key, is passed on
                // to the caller, and no entry is added.
                throw ex;
            }

        }

        /// <summary>
        /// 填充邮政法人企业分支机构增值税汇总纳税信息采集单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillPostalReportList(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The postal form uses its own template and its own dsPrintVAT tables, but follows
                // the same registration step as the railway form.
                string REPORT_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportYzqyfzjgnsxxcdd.rdlc";
                if (!dReportStream.ContainsKey(REPORT_PATH))
                {
                    dReportStream.Add(REPORT_PATH, Commons.PrintCommon.GetRdlc(REPORT_PATH));
                }
                else
                {
                    dReportStream[REPORT_PATH] = Commons.PrintCommon.GetRdlc(REPORT_PATH);
                }

                List<CellEntity> keyValueListWord = new List<CellEntity>();

                dsPrintVAT.DT_YZQYFZJGNSXXCDD_TITLEDataTable DT_YZQYFZJGNSXXCDD_TITLE = new dsPrintVAT.DT_YZQYFZJGNSXXCDD_TITLEDataTable();
                dsPrintVAT.DT_YZQYFZJGNSXXCDD_LIST1DataTable DT_YZQYFZJGNSXXCDD_LIST1 = new dsPrintVAT.DT_YZQYFZJGNSXXCDD_LIST1DataTable();
                dsPrintVAT.DT_YZQYFZJGNSXXCDD_LIST2DataTable DT_YZQYFZJGNSXXCDD_LIST2 = new dsPrintVAT.DT_YZQYFZJGNSXXCDD_LIST2DataTable();

                keyValueListWord.Add(new CellEntity { ParameterName = "FZJGMC", CellDataType = DataType.TextType, CellValue = this.TextPostalBranchName.Text });
                // The postal template names the period parameter SJSSQ, not SKSSQ as the railway
                // template does.
                keyValueListWord.Add(new CellEntity { ParameterName = "SJSSQ", CellDataType = DataType.TextType, CellValue = this.TextPostalPeriodStart.Text + "至" + this.TextPostalPeriodEnd.Text });
                keyValueListWord.Add(new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.TextType, CellValue = this.TextPostalTaxpayerId.Text });



                var l1lst = gridPostalDetail1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                // The loop stops before the last non-deleted row, which goes into DBSDWL below
                // instead of the table. For example, four rows put rows 0 to 2 in the table; one
                // row leaves the table empty; zero rows skip the loop, because 0 < -1 is false.
                for (int i = 0; i < l1lst.Count - 1; i++)
                {
                    var drow = DT_YZQYFZJGNSXXCDD_LIST1.NewRow();
                    drow["XSE"] = l1lst[i].XSE;
                    drow["YDK"] = l1lst[i].YDK;
                    drow["YZL"] = l1lst[i].YZL;
                    drow["YJSE"] = l1lst[i].YJSE;
                    drow["CBXSE"] = l1lst[i].CBXSE;
                    drow["SYSL"] = l1lst[i].SYSL;
                    drow["CBSE"] = l1lst[i].CBSE;
                    drow["BZ"] = l1lst[i].BZ;
                    drow["ZSXM"] = l1lst[i].ZSXM;
                    DT_YZQYFZJGNSXXCDD_LIST1.Rows.Add(drow);
                }
                //合计
                keyValueListWord.Add(new CellEntity { ParameterName = "DBSDWL", CellDataType = DataType.TextType, CellValue = l1lst.Count > 0 ? (object)l1lst[l1lst.Count - 1].XSE : string.Empty });

                DataSet ds1 = new DataSet();
                ds1.Tables.Add(DT_YZQYFZJGNSXXCDD_LIST1);
                keyValueListWord.Add(new CellEntity { CellDataType = DataType.TableType, CellValue = ds1.Tables[0], ParameterName = "DT_YZQYFZJGNSXXCDD_LIST1" });


                var l2lst = gridPostalDetail2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                for (int i = 0; i < l2lst.Count; i++)
                {
                    var drow = DT_YZQYFZJGNSXXCDD_LIST2.NewRow();
                    // XH is a 1-based serial number, so the third grid row prints as 3.
                    drow["XH"] = i + 1;
                    drow["PZZL"] = l2lst[i].PZZL;
                    drow["JE"] = l2lst[i].JE;
                    drow["JXSE"] = l2lst[i].JXSE;
                    // The grid field RZYF is written into the RZJHYF column expected by the postal
                    // template.
                    drow["RZJHYF"] = l2lst[i].RZYF;
                    drow["BZ"] = l2lst[i].BZ;
                    DT_YZQYFZJGNSXXCDD_LIST2.Rows.Add(drow);
                }
                //合计行
                System.Data.DataRow drowhj = DT_YZQYFZJGNSXXCDD_LIST2.NewRow();
                // As on the railway form, the closing row holds only the 合计 label in the serial
                // column and dashes elsewhere.
                drowhj["XH"] = "合计";
                drowhj["PZZL"] = "－－";
                drowhj["JE"] = "－－";
                drowhj["JXSE"] = "－－";
                drowhj["RZJHYF"] = "－－";
                drowhj["BZ"] = "－－";
                DT_YZQYFZJGNSXXCDD_LIST2.Rows.Add(drowhj);

                DataSet ds2 = new DataSet();
                ds2.Tables.Add(DT_YZQYFZJGNSXXCDD_LIST2);
                keyValueListWord.Add(new CellEntity { CellDataType = DataType.TableType, CellValue = ds2.Tables[0], ParameterName = "DT_YZQYFZJGNSXXCDD_LIST2" });

                listReport.Add("邮政企业分支机构增值税汇总纳税信息传递单", new PrintPreviewEntity()
                {
                    ReportPath = REPORT_PATH,
                    CellEntities = keyValueListWord,
                    ReportName = "邮政企业分支机构增值税汇总纳税信息传递单"
                });

                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 填充营改增税负分析测算明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReverseTaxBurdenReportList(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string REPORT_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_YGZSFFXCSMXB.rdlc";

                // resultnum is the zero that stands in for any empty or null amount when the
                // totals are summed.
                double resultnum = 0;

                List<CellEntity> keyValueListWord = new List<CellEntity>();
                // The cell variable is reassigned to a new CellEntity before each parameter, so
                // the entries already added to the list are not changed.
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.TextType;
                cell.ParameterName = "P_SKSSQQ";
                cell.CellValue = TextReverseTaxPeriodStart.Text;
                keyValueListWord.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = DataType.TextType;
                cell.ParameterName = "P_SKSSQZ";
                cell.CellValue = TextReverseTaxPeriodEnd.Text;
                keyValueListWord.Add(cell);

                cell = new CellEntity();
                cell.CellDataType = DataType.TextType;
                cell.ParameterName = "P_NSRMC";
                // Label.Content is an object, so whatever the label holds is passed to the report
                // as it is.
                cell.CellValue = LabelReverseTaxpayerName.Content;
                keyValueListWord.Add(cell);

                // Deleted rows are excluded here too, so they appear neither in the detail rows
                // nor in the totals.
                var lst = differenceDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                var dtVATYGZSFFXMXB = new dsPrintVAT.VATYGZSFFXMXBDataTable();


                // Here the totals row is added before the detail rows, so in the table it comes
                // first, unlike the trailing 合计 rows of the two other forms.
                var totalrow = dtVATYGZSFFXMXB.NewRow();//合计行
                totalrow["YSXMMCJDM"] = "合  计";
                totalrow["ZZSSLJYZL"] = "——";
                totalrow["YYSSL"] = "——";
                totalrow["ZZS_BHSXSE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_BHSXSE) ? resultnum : Convert.ToDouble(p.ZZS_BHSXSE))).ToString("N2");
                totalrow["ZZS_XXSE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_XXSE) ? resultnum : Convert.ToDouble(p.ZZS_XXSE))).ToString("N2");
                totalrow["ZZS_JSHJ"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_JSHJ) ? resultnum : Convert.ToDouble(p.ZZS_JSHJ))).ToString("N2");
                totalrow["ZZS_FWBDC"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_FWBDC) ? resultnum : Convert.ToDouble(p.ZZS_FWBDC))).ToString("N2");
                totalrow["ZZS_KCH_HSXSE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_KCH_HSXSE) ? resultnum : Convert.ToDouble(p.ZZS_KCH_HSXSE))).ToString("N2");
                totalrow["ZZS_KCH_XXSE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_KCH_XXSE) ? resultnum : Convert.ToDouble(p.ZZS_KCH_XXSE))).ToString("N2");
                totalrow["ZZS_ZZSYNSE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_ZZSYNSE) ? resultnum : Convert.ToDouble(p.ZZS_ZZSYNSE))).ToString("N2");
                // The business tax columns are summed with the same rule: empty counts as zero,
                // and the sum is shown with two decimals.
                totalrow["YYS_QCYE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_QCYE) ? resultnum : Convert.ToDouble(p.YYS_QCYE))).ToString("N2");
                totalrow["YYS_BQFSE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_BQFSE) ? resultnum : Convert.ToDouble(p.YYS_BQFSE))).ToString("N2");
                totalrow["YYS_BQYKCJE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_BQYKCJE) ? resultnum : Convert.ToDouble(p.YYS_BQYKCJE))).ToString("N2");
                totalrow["YYS_BQSJKCJE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_BQSJKCJE) ? resultnum : Convert.ToDouble(p.YYS_BQSJKCJE))).ToString("N2");
                totalrow["YYS_BQYE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_BQYE) ? resultnum : Convert.ToDouble(p.YYS_BQYE))).ToString("N2");
                totalrow["YYS_YSYYE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_YSYYE) ? resultnum : Convert.ToDouble(p.YYS_YSYYE))).ToString("N2");
                totalrow["YYS_YYSYNSE"] = lst.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_YYSYNSE) ? resultnum : Convert.ToDouble(p.YYS_YYSYNSE))).ToString("N2");
                dtVATYGZSFFXMXB.Rows.Add(totalrow);

                // Detail values are copied as the raw grid strings without reformatting, so they
                // can show a different number format than the N2 totals above.
                for (int i = 0; i < lst.Count; i++)
                {
                    var drow = dtVATYGZSFFXMXB.NewRow();
                    // The item cell joins code and name with a pipe, for example code A01 and name
                    // X give "A01|X".
                    drow["YSXMMCJDM"] = lst[i].YSXMDM + "|" + lst[i].YSXMMC;
                    drow["ZZSSLJYZL"] = lst[i].ZZSSLHZSL;
                    drow["YYSSL"] = lst[i].YYSSL;
                    drow["ZZS_BHSXSE"] = lst[i].ZZS_BHSXSE;
                    drow["ZZS_XXSE"] = lst[i].ZZS_XXSE;
                    drow["ZZS_JSHJ"] = lst[i].ZZS_JSHJ;
                    drow["ZZS_FWBDC"] = lst[i].ZZS_FWBDC;
                    drow["ZZS_KCH_HSXSE"] = lst[i].ZZS_KCH_HSXSE;
                    drow["ZZS_KCH_XXSE"] = lst[i].ZZS_KCH_XXSE;
                    drow["ZZS_ZZSYNSE"] = lst[i].ZZS_ZZSYNSE;
                    drow["YYS_QCYE"] = lst[i].YYS_QCYE;
                    drow["YYS_BQFSE"] = lst[i].YYS_BQFSE;
                    drow["YYS_BQYKCJE"] = lst[i].YYS_BQYKCJE;
                    drow["YYS_BQSJKCJE"] = lst[i].YYS_BQSJKCJE;
                    drow["YYS_BQYE"] = lst[i].YYS_BQYE;
                    drow["YYS_YSYYE"] = lst[i].YYS_YSYYE;
                    drow["YYS_YYSYNSE"] = lst[i].YYS_YYSYNSE;
                    dtVATYGZSFFXMXB.Rows.Add(drow);
                }

                // This table is passed directly as the cell value, without a DataSet wrapper,
                // under the dataset name the template expects.
                keyValueListWord.Add(new CellEntity { CellValue = dtVATYGZSFFXMXB, CellDataType = DataType.TableType, ParameterName = "VATYGZSFFXMXBDataTable" });

                listReport.Add("营改增税负分析测算明细表", new PrintPreviewEntity()
                {
                    ReportPath = REPORT_PATH,
                    CellEntities = keyValueListWord,
                    ReportName = "营改增税负分析测算明细表"
                });

                // Template registration happens after the entry has been added to listReport, so
                // if GetRdlc fails here the caller's dictionary already holds this report.
                if (!dReportStream.ContainsKey(REPORT_PATH))
                {
                    dReportStream.Add(REPORT_PATH, Commons.PrintCommon.GetRdlc(REPORT_PATH));
                }
                else
                {
                    dReportStream[REPORT_PATH] = Commons.PrintCommon.GetRdlc(REPORT_PATH);
                }

                return listReport;
            }
            catch (Exception ex)
            {

                // Failures, including bad numeric text or a duplicate report key, are passed on to
                // the caller.
                throw ex;
            }

        }
    }
}
