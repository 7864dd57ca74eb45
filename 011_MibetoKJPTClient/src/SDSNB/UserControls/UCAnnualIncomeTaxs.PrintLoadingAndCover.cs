/*
 * Adds Excel export and print handling to the annual income tax control. The export handler reads
 * the filing period for the selected taxpayer and voucherTypeCode from
 * App.EnterpriseReportStatusList. It asks Common.ExcelGetSavePath for a target named after the
 * period end and passes the chosen path to StartExportExcel. The print path collects report pages
 * into a dictionary keyed by report name: the cover and three fixed tables first, then one entry
 * per checked form radio button, then the enterprise-info reports when that tab is visible. It
 * then stamps the filing status and opens a modal ReportPrintWindow with dReportStream. Three
 * helpers shorten runs of spaces in text by one tier per call.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Expression.Drawing;
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        //导出Excel
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The period dates come from the status entry indexed first by the selected
                // taxpayer's QYSH and then by voucherTypeCode. Any failure while looking up or
                // converting them lands in the catch below.
                string SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQQ).ToString("yyyy年MM月dd日");
                string SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ).ToString("yyyy年MM月dd日");
                // The period end is formatted with Chinese year, month and day characters, so the
                // suggested file name identifies which period was exported.
                string FilePath = Common.ExcelGetSavePath("企业所得税年报纳税申报表（A类，截止" + SSJSRQ + "）");
                // A null path skips both the export and the success message.
                if (FilePath != null)
                {
                    StartExportExcel(FilePath);
                    // The success box is reached only when StartExportExcel returns without
                    // throwing.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.信息,"导出Excel成功。", "温馨提示", MibetoMessageButtonType.我知道了, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in the system error box and not rethrown, so the click handler
                // always returns normally.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //打印
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // PrintLoading passes its exceptions up, and this catch is where they are
                // displayed.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void PrintLoading()
        {
            try
            {
               

                // Keys are report names. Dictionary.Add throws ArgumentException on a duplicate
                // key, so each filler must add a distinct name and run at most once per printout.
                Dictionary<string, PrintPreviewEntity> _listReport = new Dictionary<string, PrintPreviewEntity>();

                // These four calls run unconditionally, so every printout begins with the cover
                // and these three tables. The period is passed as ToLongDateString text, whose
                // format follows the current thread culture.
                _listReport = FillSDSNBA0000(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                _listReport = FillSDSNBA00000(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                _listReport = FillSDSNBA000000(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                _listReport = FillSDSNBA100000(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());

                // IsChecked is bool?, so comparing it with true treats an indeterminate (null)
                // state the same as unchecked, and that form is left out.
                if (Form101010Radio.IsChecked == true) _listReport = FillSDSNBA101010(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form101020Radio.IsChecked == true) _listReport = FillSDSNBA101020(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form102010Radio.IsChecked == true) _listReport = FillSDSNBA102010(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form102020Radio.IsChecked == true) _listReport = FillSDSNBA102020(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form103000Radio.IsChecked == true) _listReport = FillSDSNBA103000(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form104000Radio.IsChecked == true) _listReport = FillSDSNBA104000(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105000Radio.IsChecked == true) _listReport = FillSDSNBA105000(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105010Radio.IsChecked == true) _listReport = FillSDSNBA105010(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105020Radio.IsChecked == true) _listReport = FillSDSNBA105020(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105030Radio.IsChecked == true) _listReport = FillSDSNBA105030(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105040Radio.IsChecked == true) _listReport = FillSDSNBA105040(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105050Radio.IsChecked == true) _listReport = FillSDSNBA105050(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105060Radio.IsChecked == true) _listReport = FillSDSNBA105060(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105070Radio.IsChecked == true) _listReport = FillSDSNBA105070(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105080Radio.IsChecked == true) _listReport = FillSDSNBA105080(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                // This radio and Form107030Radio route to fillers with the _2016 suffix, so
                // changes to those two forms belong in those methods.
                if (Form105081Radio.IsChecked == true) _listReport = FillSDSNBA105081_2016(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105090Radio.IsChecked == true) _listReport = FillSDSNBA105090(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105091Radio.IsChecked == true) _listReport = FillSDSNBA105091(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105100Radio.IsChecked == true) _listReport = FillSDSNBA105100(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());

                if (Form105110Radio.IsChecked == true) _listReport = FillSDSNBA105110(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form105120Radio.IsChecked == true) _listReport = FillSDSNBA105120(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());


                if (Form106000Radio.IsChecked == true) _listReport = FillSDSNBA106000(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107010Radio.IsChecked == true) _listReport = FillSDSNBA107010(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107011Radio.IsChecked == true) _listReport = FillSDSNBA107011(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107012Radio.IsChecked == true) _listReport = FillSDSNBA107012(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107013Radio.IsChecked == true) _listReport = FillSDSNBA107013(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107014Radio.IsChecked == true) _listReport = FillSDSNBA107014(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107020Radio.IsChecked == true) _listReport = FillSDSNBA107020(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107030Radio.IsChecked == true) _listReport = FillSDSNBA107030_2016(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107040Radio.IsChecked == true) _listReport = FillSDSNBA107040(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107041Radio.IsChecked == true) _listReport = FillSDSNBA107041(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107042Radio.IsChecked == true) _listReport = FillSDSNBA107042(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form107050Radio.IsChecked == true) _listReport = FillSDSNBA107050(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());

                if (Form108000Radio.IsChecked == true) _listReport = FillSDSNBA108000(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form108010Radio.IsChecked == true) _listReport = FillSDSNBA108010(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form108020Radio.IsChecked == true) _listReport = FillSDSNBA108020(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form108030Radio.IsChecked == true) _listReport = FillSDSNBA108030(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form109000Radio.IsChecked == true) _listReport = FillSDSNBA109000(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());
                if (Form109010Radio.IsChecked == true) _listReport = FillSDSNBA109010(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());     
                // The enterprise-info reports are added only when the tab is Visible. Hidden and
                // Collapsed both skip them.
                if (EnterpriseInfoTab.Visibility == System.Windows.Visibility.Visible) _listReport = BuildAnnualIncomeReports(_listReport, taxPeriodStart.ToLongDateString(), taxPeriodEnd.ToLongDateString());

                // PrintAddSBZT runs after all pages are collected, so it receives every selected
                // page together with the status name varReportStatus.SBZT_MC.
                _listReport = Common.PrintAddSBZT(_listReport, varReportStatus.SBZT_MC);

                // ShowDialog blocks until the preview window is closed. The window receives the
                // assembled dictionary together with dReportStream.
                ReportPrintWindow _PrintWindow = new ReportPrintWindow(_listReport,dReportStream);
                _PrintWindow.ShowDialog();

            }
            catch (Exception ex)
            {
                // Exceptions propagate to btnPrint_Click, which shows them to the user.
                throw ex;
            }
        }

      
      
        /// <summary>
        /// Branches are tested from the longest pattern down, because every shorter pattern also
        /// matches inside a longer run, and only the first matching branch is applied.
        /// String.Replace then rewrites all non-overlapping occurrences left to right. For example,
        /// a run one space longer than the first pattern becomes that branch's replacement followed
        /// by one leftover space. Text with no run as long as the last pattern comes back
        /// unchanged, and a null argument throws from IndexOf.
        /// </summary>
        private string Replace(string _XM)
        {
            if (_XM.IndexOf("                         ") >= 0)
            {
                _XM = _XM.Replace("                         ", "              ");
            }
            else if (_XM.IndexOf("                        ") >= 0)
            {
                _XM = _XM.Replace("                        ", "              ");
            }
            else if (_XM.IndexOf("                  ") >= 0)
            {
                _XM = _XM.Replace("                  ", "            ");
            }

            else if (_XM.IndexOf("                 ") >= 0)
            {
                _XM = _XM.Replace("                 ", "          ");
            }

            else if (_XM.IndexOf("                ") >= 0)
            {
                // This pattern and the one before it differ by one space but get the same
                // replacement, so both run widths print equally wide.
                _XM = _XM.Replace("                ", "          ");
            }
            else if (_XM.IndexOf("               ") >= 0)
            {
                _XM = _XM.Replace("               ", "         ");
            }
            else if (_XM.IndexOf("              ") >= 0)
            {
                _XM = _XM.Replace("              ", "        ");
            }
            else if (_XM.IndexOf("             ") >= 0)
            {
                _XM = _XM.Replace("             ", "       ");
            }
            else if (_XM.IndexOf("            ") >= 0)
            {
                _XM = _XM.Replace("            ", "       ");
            }
            else if (_XM.IndexOf("       ") >= 0)
            {
                _XM = _XM.Replace("       ", "    ");
            }
            else if (_XM.IndexOf("     ") >= 0)
            {
                _XM = _XM.Replace("     ", "   ");
            }
            return _XM;
        }
        /// <summary>
        /// Uses the same first-match scheme as Replace with its own tiers and widths. Only the
        /// widest matching pattern is shortened per call.
        /// </summary>
        private string ShrinkSpacesLevel1(string _XM)
        {
            if (_XM.IndexOf("             ") >= 0)
            {
                _XM = _XM.Replace("             ", "        ");
            }
            else if (_XM.IndexOf("            ") >= 0)
            {
                _XM = _XM.Replace("            ", "       ");
            }
            else if (_XM.IndexOf("         ") >= 0)
            {
                _XM = _XM.Replace("         ", "        ");
            }
            else if (_XM.IndexOf("       ") >= 0)
            {
                _XM = _XM.Replace("       ", "       ");
            }
            else if (_XM.IndexOf("     ") >= 0)
            {
                _XM = _XM.Replace("     ", "   ");
            }
            return _XM;
        }

        /// <summary>
        /// Has only two tiers: a long run is shortened if present; otherwise a shorter run is. Text
        /// matching neither pattern is returned as is.
        /// </summary>
        private string ShrinkSpacesLevel2(string _XM)
        {
            if (_XM.IndexOf("             ") >= 0)
            {
                _XM = _XM.Replace("             ", "       ");
            }
            else if (_XM.IndexOf("     ") >= 0)
            {
                _XM = _XM.Replace("     ", "   ");
            }
            return _XM;
        }
        /// <summary>
        /// 封面
        /// </summary>
        /// <param name="listReport">Rdlc数据集合</param>
        /// <param name="SSQQ">所属起期</param>
        /// <param name="SSQZ">所属止期</param>
        /// <returns>Rdlc数据集合</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA0000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // The cover's period text uses a spaced year, month and day format. It is read
                // from the shared report-status entry for the selected taxpayer and
                // voucherTypeCode.
                string sdsksrq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQQ).ToString(" yyyy 年 MM 月 dd 日");    //报表开始日期
                string sdsjsrq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ).ToString(" yyyy 年 MM 月 dd 日");    //报表结束日期     

                List<CellEntity> cellList = new List<CellEntity>();

                // NewRow gives a row with this typed table's schema. Each column name set below
                // must exist in that schema, or the indexer throws.
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.FengMianDataTableDataTable FengMiandt = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.FengMianDataTableDataTable();
                System.Data.DataRow dr = FengMiandt.NewRow();
                // SSSJ holds the whole period as one string, the start date, 至, then the end date.
                dr["SSSJ"] = sdsksrq.ToString() + "至" + sdsjsrq.ToString();
                dr["NSRSBH"] = App.SelectedQYXX.QYSH;
                dr["NSRMC"] = App.SelectedQYXX.QYMC;
                FengMiandt.Rows.Add(dr);

                // A DataTable can belong to only one DataSet. The table is created fresh on each
                // call, so adding it here succeeds, and Tables[0] below is that same table.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(FengMiandt);
                // The cover table is wrapped as a DataTable-typed cell under the parameter name
                // FengMianDataTable.
                cellList.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "FengMianDataTable"
                });

                // The path is built from the application base directory, so the RDLC file has to
                // be present under PrintWindow\SDSNBRdlc\AnnualIncomeTax beside the executable.
                string reportpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_FengMian.rdlc";
                // The path is passed to AddRdlcToMemoryStream before the page entry is registered.
                AddRdlcToMemoryStream(reportpath);
                // Key and ReportName are both 封面. Calling this filler twice on the same dictionary
                // makes Dictionary.Add throw ArgumentException.
                listReport.Add("封面", new PrintPreviewEntity() { ReportPath = reportpath, CellEntities = cellList, ReportName = "封面" });

                // The same dictionary instance that was passed in is returned, so the caller's
                // reassignment keeps pointing at one shared collection.
                return listReport;
            }
            catch (Exception ex)
            {
                // Exceptions propagate to PrintLoading and from there to btnPrint_Click.
                throw ex;
            }
        }
    }
}
