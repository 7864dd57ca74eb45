/*
 * Builds the print-preview data for the VAT main return and for two layouts of its first schedule.
 * Each method follows the same path. It loads an RDLC definition from PrintWindow\RDLCReports
 * under the application base directory into the shared dReportStream cache. It then turns the
 * tax-period and filing-date text blocks, the record in App.SelectedQYXX and one data grid into a
 * flat list of named CellEntity report parameters. Finally it adds one PrintPreviewEntity under a
 * fixed report name to the dictionary it was given, and returns that same dictionary. Both
 * schedule methods use the key "附表一", so only one of them can be added to a given dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using TextBox = System.Windows.Controls.TextBox;
namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATWindow : BaseWindow
    {
        #region 私有函数
        /// <summary>
        /// 为报表(增值税报表主表)填充数据
        /// </summary>
        /// <param name="listReport">报表信息</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The full RDLC path is both the key into dReportStream and the ReportPath of the
                // entry added at the end, which ties the preview entry to the cached definition.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT.rdlc";

                // Add-or-replace: on the first call the definition is added, and on later calls
                // the cached entry is overwritten with a fresh read from disk. Either way,
                // dReportStream holds the current file content afterwards.
                if (dReportStream.ContainsKey(reportPath) == false)
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }

                // Collects every parameter for the main report. The names assigned below must
                // match the parameter names defined in ReportVAT.rdlc.
                List<CellEntity> reportDataSource = new List<CellEntity>();

                //税款所属期起
                CellEntity DataFromYear = new CellEntity();
                // The tax-period start is split into three separate year, month and day
                // parameters, each re-parsed from the same text block.
                DataFromYear.ParameterName = "P_FromYear";
                DataFromYear.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodStartBlock.Text))
                {
                    // Convert.ToDateTime parses with the current culture and throws
                    // FormatException on text it cannot read, which the catch below rethrows.
                    // Year, Month and Day are not zero-padded, so "2014-03-05" gives "2014", "3"
                    // and "5".
                    DataFromYear.CellValue = Convert.ToDateTime(this.TaxPeriodStartBlock.Text).Year.ToString();
                }
                else
                {
                    // A single space is stored when the start-date text is empty, instead of
                    // parsing it.
                    DataFromYear.CellValue = " ";
                }

                CellEntity DataFromMonth = new CellEntity();
                DataFromMonth.ParameterName = "P_FromMonth";
                DataFromMonth.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodStartBlock.Text))
                {
                    DataFromMonth.CellValue = Convert.ToDateTime(this.TaxPeriodStartBlock.Text).Month.ToString();
                }
                else
                {
                    DataFromMonth.CellValue = " ";
                }

                CellEntity DataFromDay = new CellEntity();
                DataFromDay.ParameterName = "P_FromDay";
                DataFromDay.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodStartBlock.Text))
                {
                    DataFromDay.CellValue = Convert.ToDateTime(this.TaxPeriodStartBlock.Text).Day.ToString();
                }
                else
                {
                    DataFromDay.CellValue = " ";
                }

                //税款所属期止
                CellEntity DataToYear = new CellEntity();
                DataToYear.ParameterName = "P_ToYear";
                DataToYear.CellDataType = DataType.ChineseCharacter;//中文字符
                // The tax-period end is handled the same way, parsed from TaxPeriodEndBlock into
                // P_ToYear, P_ToMonth and P_ToDay.
                if (!string.IsNullOrEmpty(this.TaxPeriodEndBlock.Text))
                {
                    DataToYear.CellValue = Convert.ToDateTime(this.TaxPeriodEndBlock.Text).Year.ToString();
                }
                else
                {
                    DataToYear.CellValue = " ";
                }

                CellEntity DataToMonth = new CellEntity();
                DataToMonth.ParameterName = "P_ToMonth";
                DataToMonth.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodEndBlock.Text))
                {
                    DataToMonth.CellValue = Convert.ToDateTime(this.TaxPeriodEndBlock.Text).Month.ToString();
                }
                else
                {
                    DataToMonth.CellValue = " ";
                }

                CellEntity DataToDay = new CellEntity();
                DataToDay.ParameterName = "P_ToDay";
                DataToDay.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodEndBlock.Text))
                {
                    DataToDay.CellValue = Convert.ToDateTime(this.TaxPeriodEndBlock.Text).Day.ToString();
                }

                //填表日期
                CellEntity DataFillYear = new CellEntity();
                DataFillYear.ParameterName = "P_FillYear";
                DataFillYear.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.FilingDateBlock.Text))
                {
                    // Only the year part of the filing date gets a leading full-width colon, so a
                    // filing date in 2014 yields "：2014" while the month and day carry no prefix.
                    DataFillYear.CellValue = Convert.ToDateTime(this.FilingDateBlock.Text).Year.ToString();
                    DataFillYear.CellValue = "：" + DataFillYear.CellValue;
                }
                else
                {
                    DataFillYear.CellValue = " ";
                }

                CellEntity DataFillMonth = new CellEntity();
                DataFillMonth.ParameterName = "P_FillMonth";
                DataFillMonth.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.FilingDateBlock.Text))
                {
                    DataFillMonth.CellValue = Convert.ToDateTime(this.FilingDateBlock.Text).Month.ToString();
                }

                CellEntity DataFillDay = new CellEntity();
                DataFillDay.ParameterName = "P_FillDay";
                DataFillDay.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.FilingDateBlock.Text))
                {
                    DataFillDay.CellValue = Convert.ToDateTime(this.FilingDateBlock.Text).Day.ToString();
                }
                else
                {
                    DataFillDay.CellValue = " ";
                }

                //纳税人识别号
                CellEntity DataTaxpayerNum = new CellEntity();
                DataTaxpayerNum.ParameterName = "P_TaxpayerNum";
                DataTaxpayerNum.CellDataType = DataType.ChineseCharacter;//中文字符
                // Taxpayer details come from the static App.SelectedQYXX record, which must be
                // non-null when this runs. Each field that is null is replaced by a single space.
                if (App.SelectedQYXX.QYSH != null)
                {
                    DataTaxpayerNum.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    DataTaxpayerNum.CellValue = " ";
                }

                //纳税人名称
                CellEntity DataTaxpayerName = new CellEntity();
                DataTaxpayerName.ParameterName = "P_TaxpayerName";
                DataTaxpayerName.CellDataType = DataType.ChineseCharacter;//中文字符
                if (App.SelectedQYXX.QYMC != null)
                {
                    DataTaxpayerName.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    DataTaxpayerName.CellValue = " ";
                }

                //纳税人法定代表人姓名
                CellEntity DataTaxpayerPeopleName = new CellEntity();
                DataTaxpayerPeopleName.ParameterName = "P_TaxpayerPeopleName";
                DataTaxpayerPeopleName.CellDataType = DataType.ChineseCharacter;//中文字符
                if (App.SelectedQYXX.QYFRDB != null)
                {
                    DataTaxpayerPeopleName.CellValue = App.SelectedQYXX.QYFRDB;
                }
                else
                {
                    DataTaxpayerPeopleName.CellValue = " ";
                }
                //注册地址
                CellEntity DataRegAddress = new CellEntity();
                DataRegAddress.ParameterName = "P_RegAddress";
                DataRegAddress.CellDataType = DataType.ChineseCharacter;//中文字符
                // The registered address is copied as it is, with no space substitution.
                DataRegAddress.CellValue = App.SelectedQYXX.QYZCDZ;
                //生产经营地址
                CellEntity DataProduceName = new CellEntity();
                DataProduceName.ParameterName = "P_ProduceName";
                DataProduceName.CellDataType = DataType.ChineseCharacter;//中文字符
                if (App.SelectedQYXX.LXDZ != null)
                {
                    DataProduceName.CellValue = App.SelectedQYXX.LXDZ;
                }
                else
                {
                    DataProduceName.CellValue = " ";
                }
                //开户银行及账号
                CellEntity DataBankNum = new CellEntity();
                DataBankNum.ParameterName = "P_BankNum";
                DataBankNum.CellDataType = DataType.ChineseCharacter;//中文字符
                // The bank cell needs both the bank name and the account number. If either is
                // null, the whole cell becomes a space; otherwise it is name plus account in
                // full-width parentheses, for example "X Bank（123）".
                if (App.SelectedQYXX.YHZH != null && App.SelectedQYXX.KHYHMC != null)
                {
                    DataBankNum.CellValue = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                }
                else
                {
                    DataBankNum.CellValue = " ";
                }
                //登记注册类型
                CellEntity DataRegType = new CellEntity();
                DataRegType.ParameterName = "P_RegType";
                DataRegType.CellDataType = DataType.ChineseCharacter;//中文字符
                if (App.SelectedQYXX.DJLXMC != null)
                {
                    DataRegType.CellValue = App.SelectedQYXX.DJLXMC;
                }
                else
                {
                    DataRegType.CellValue = " ";
                }
                //电话
                CellEntity DataPhoneNum = new CellEntity();
                DataPhoneNum.ParameterName = "P_PhoneNum";
                DataPhoneNum.CellDataType = DataType.ChineseCharacter;//中文字符
                if (App.SelectedQYXX.LXDH != null)
                {
                    DataPhoneNum.CellValue = App.SelectedQYXX.LXDH;
                }
                else
                {
                    DataPhoneNum.CellValue = " ";
                }
                //所属行业
                CellEntity DataIndustry = new CellEntity();
                DataIndustry.ParameterName = "P_Industry";
                DataIndustry.CellDataType = DataType.ChineseCharacter;//中文字符
                if (App.SelectedQYXX.HYLXMC != null)
                {
                    DataIndustry.CellValue = App.SelectedQYXX.HYLXMC;
                }
                else
                {
                    DataIndustry.CellValue = " ";
                }
                // These 18 header parameters are added before the grid cells. The report binds
                // them by name, not by position.
                reportDataSource.Add(DataFromYear);
                reportDataSource.Add(DataFromMonth);
                reportDataSource.Add(DataFromDay);
                reportDataSource.Add(DataToYear);
                reportDataSource.Add(DataToMonth);
                reportDataSource.Add(DataToDay);
                reportDataSource.Add(DataFillYear);
                reportDataSource.Add(DataFillMonth);
                reportDataSource.Add(DataFillDay);
                reportDataSource.Add(DataTaxpayerNum);
                reportDataSource.Add(DataTaxpayerName);
                reportDataSource.Add(DataTaxpayerPeopleName);
                reportDataSource.Add(DataRegAddress);
                reportDataSource.Add(DataProduceName);
                reportDataSource.Add(DataBankNum);
                reportDataSource.Add(DataRegType);
                reportDataSource.Add(DataPhoneNum);
                reportDataSource.Add(DataIndustry);

                // Copies the main-schedule grid: 38 rows by columns 4 to 7, giving 152 parameters,
                // or 170 in all with the header. The parameter column equals the grid column, and
                // the grid row is i minus 1, zero-based. For example, i=1, j=4 reads column "4",
                // row "0" into "P_1_4".
                for (int i = 1; i <= 38; i++)
                {
                    for (int j = 4; j <= 7; j++)
                    {
                        CellEntity data = new CellEntity();
                        data.ParameterName = "P_" + i.ToString() + "_" + j.ToString();
                        data.CellDataType = DataType.ChineseCharacter;//中文字符
                        // The first argument is the column number j as text and the second is the
                        // zero-based row as text. The trailing ToString() needs GetCellValue to
                        // return a non-null object for every one of these 152 cells.
                        data.CellValue = this.mdgVATScheduleMaster.GetCellValue(j.ToString(), (i - 1).ToString(), true).ToString();
                        reportDataSource.Add(data);
                    }
                }

                // Dictionary.Add throws ArgumentException if "主表" is already present, so this
                // method can run at most once per dictionary.
                listReport.Add("主表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = reportDataSource,
                    ReportName = "主表",
                });
                return listReport;

            }
            catch (Exception ex)
            {
                // Any failure reaches the caller, whether from file loading, date parsing, grid
                // reading or a duplicate key.
                throw ex;
            }
        }

        /// <summary>
        /// 为报表(增值税附表一)填充数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Loads the schedule-one definition into the same dReportStream cache, using the
                // same add-or-replace step as the main report.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_1.rdlc";

                if (dReportStream.ContainsKey(reportPath) == false)
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                // Collects the parameters for ReportVAT_1.rdlc, whose header names use the P_T1_
                // prefix instead of the main report's names.
                List<CellEntity> reportDataSource = new List<CellEntity>();

                //TableHeader
                object _Flag = dicReportData["TableHeader"];

                //税款所属期起
                CellEntity DataFromYear = new CellEntity();
                // The period start is again split into year, month and day, this time as
                // P_T1_YEARS, P_T1_MONTHS and P_T1_DATES, with a space when the text is empty.
                DataFromYear.ParameterName = "P_T1_YEARS";
                DataFromYear.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodStartBlock.Text))
                {
                    DataFromYear.CellValue = Convert.ToDateTime(this.TaxPeriodStartBlock.Text).Year.ToString();
                }
                else
                {
                    DataFromYear.CellValue = " ";
                }

                CellEntity DataFromMonth = new CellEntity();
                DataFromMonth.ParameterName = "P_T1_MONTHS";
                DataFromMonth.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodStartBlock.Text))
                {
                    DataFromMonth.CellValue = Convert.ToDateTime(this.TaxPeriodStartBlock.Text).Month.ToString();
                }
                else
                {
                    DataFromMonth.CellValue = " ";
                }

                CellEntity DataFromDay = new CellEntity();
                DataFromDay.ParameterName = "P_T1_DATES";
                DataFromDay.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodStartBlock.Text))
                {
                    DataFromDay.CellValue = Convert.ToDateTime(this.TaxPeriodStartBlock.Text).Day.ToString();
                }
                else
                {
                    DataFromDay.CellValue = " ";
                }

                //税款所属期止
                CellEntity DataToYear = new CellEntity();
                // The period end maps to P_T1_YEARE, P_T1_MONTHE and P_T1_DATEE, parsed from
                // TaxPeriodEndBlock.
                DataToYear.ParameterName = "P_T1_YEARE";
                DataToYear.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodEndBlock.Text))
                {
                    DataToYear.CellValue = Convert.ToDateTime(this.TaxPeriodEndBlock.Text).Year.ToString();
                }
                else
                {
                    DataToYear.CellValue = " ";
                }

                CellEntity DataToMonth = new CellEntity();
                DataToMonth.ParameterName = "P_T1_MONTHE";
                DataToMonth.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodEndBlock.Text))
                {
                    DataToMonth.CellValue = Convert.ToDateTime(this.TaxPeriodEndBlock.Text).Month.ToString();
                }
                else
                {
                    DataToMonth.CellValue = " ";
                }

                CellEntity DataToDay = new CellEntity();
                DataToDay.ParameterName = "P_T1_DATEE";
                DataToDay.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodEndBlock.Text))
                {
                    DataToDay.CellValue = Convert.ToDateTime(this.TaxPeriodEndBlock.Text).Day.ToString();
                }
                //纳税人名称
                CellEntity NSRMC = new CellEntity();
                // Only the taxpayer name is carried from App.SelectedQYXX into this schedule's
                // header, replaced by a space when null.
                NSRMC.ParameterName = "P_T1_NSRMC";
                NSRMC.CellDataType = DataType.ChineseCharacter;//中文字符
                if (App.SelectedQYXX.QYMC != null)
                {
                    NSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    NSRMC.CellValue = " ";
                }
 
                // These seven header parameters precede the grid cells.
                reportDataSource.Add(DataFromYear);
                reportDataSource.Add(DataFromMonth);
                reportDataSource.Add(DataFromDay);
                reportDataSource.Add(DataToYear);
                reportDataSource.Add(DataToMonth);
                reportDataSource.Add(DataToDay);
                reportDataSource.Add(NSRMC);

                // Copies 19 rows by columns 5 to 18 of mdgVATSchedule1, giving 266 cells, or 273
                // parameters with the header. As in the main report, the parameter column equals
                // the grid column. For example, i=19, j=18 reads column "18", row "18" into
                // "P_19_18".
                for (int i = 1; i <= 19; i++)
                {
                    for (int j = 5; j <= 18; j++)
                    {
                        CellEntity data = new CellEntity();
                        data.ParameterName = "P_" + i.ToString() + "_" + j.ToString();
                        data.CellDataType = DataType.ChineseCharacter;//中文字符
                        // The ToString() here needs every cell in this range to return a non-null
                        // object from GetCellValue.
                        data.CellValue = this.mdgVATSchedule1.GetCellValue(j.ToString(), (i - 1).ToString(), true).ToString();
                        reportDataSource.Add(data);
                    }
                }

                // Uses the key "附表一", so this entry and the one from FillReportVAT_1_2010 cannot
                // both be added to the same dictionary.
                listReport.Add("附表一", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = reportDataSource,
                    ReportName = "附表一",
                });
                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// “增值税附表一（2014年10月1日版）”填充数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1_2010(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Loads the layout file ReportVAT_1_2014_10_1.rdlc, which has a different cell
                // naming scheme from ReportVAT_1.rdlc but reads the same mdgVATSchedule1 grid.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_1_2014_10_1.rdlc";

                if (dReportStream.ContainsKey(reportPath) == false)
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                // Collects 300 grid parameters plus the seven header parameters. The header names
                // are identical to those of the other schedule layout.
                List<CellEntity> reportDataSource = new List<CellEntity>();

                //税款所属期起
                CellEntity DataFromYear = new CellEntity();
                // The period start, period end and taxpayer name are built exactly as in
                // FillReportVAT_1, including the space placeholders.
                DataFromYear.ParameterName = "P_T1_YEARS";
                DataFromYear.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodStartBlock.Text))
                {
                    DataFromYear.CellValue = Convert.ToDateTime(this.TaxPeriodStartBlock.Text).Year.ToString();
                }
                else
                {
                    DataFromYear.CellValue = " ";
                }

                CellEntity DataFromMonth = new CellEntity();
                DataFromMonth.ParameterName = "P_T1_MONTHS";
                DataFromMonth.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodStartBlock.Text))
                {
                    DataFromMonth.CellValue = Convert.ToDateTime(this.TaxPeriodStartBlock.Text).Month.ToString();
                }
                else
                {
                    DataFromMonth.CellValue = " ";
                }

                CellEntity DataFromDay = new CellEntity();
                DataFromDay.ParameterName = "P_T1_DATES";
                DataFromDay.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodStartBlock.Text))
                {
                    DataFromDay.CellValue = Convert.ToDateTime(this.TaxPeriodStartBlock.Text).Day.ToString();
                }
                else
                {
                    DataFromDay.CellValue = " ";
                }

                //税款所属期止
                CellEntity DataToYear = new CellEntity();
                DataToYear.ParameterName = "P_T1_YEARE";
                DataToYear.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodEndBlock.Text))
                {
                    DataToYear.CellValue = Convert.ToDateTime(this.TaxPeriodEndBlock.Text).Year.ToString();
                }
                else
                {
                    DataToYear.CellValue = " ";
                }

                CellEntity DataToMonth = new CellEntity();
                DataToMonth.ParameterName = "P_T1_MONTHE";
                DataToMonth.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodEndBlock.Text))
                {
                    DataToMonth.CellValue = Convert.ToDateTime(this.TaxPeriodEndBlock.Text).Month.ToString();
                }
                else
                {
                    DataToMonth.CellValue = " ";
                }

                CellEntity DataToDay = new CellEntity();
                DataToDay.ParameterName = "P_T1_DATEE";
                DataToDay.CellDataType = DataType.ChineseCharacter;//中文字符
                if (!string.IsNullOrEmpty(this.TaxPeriodEndBlock.Text))
                {
                    DataToDay.CellValue = Convert.ToDateTime(this.TaxPeriodEndBlock.Text).Day.ToString();
                }
                //纳税人名称
                CellEntity NSRMC = new CellEntity();
                // The taxpayer name is taken from App.SelectedQYXX.QYMC, with a space when null.
                NSRMC.ParameterName = "P_T1_NSRMC";
                NSRMC.CellDataType = DataType.ChineseCharacter;//中文字符
                if (App.SelectedQYXX.QYMC != null)
                {
                    NSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    NSRMC.CellValue = " ";
                }

                reportDataSource.Add(DataFromYear);
                reportDataSource.Add(DataFromMonth);
                reportDataSource.Add(DataFromDay);
                reportDataSource.Add(DataToYear);
                reportDataSource.Add(DataToMonth);
                reportDataSource.Add(DataToDay);
                reportDataSource.Add(NSRMC);

                // n holds the grid column actually read. In both branches below it ends up as the
                // parameter column plus one, so the grid has one more leading column than this
                // layout numbers.
                int n = 1;         //新行号
                // Walks report rows 1 to 21, but rows 13, 14 and 15 are consumed together inside
                // the first branch. After that branch i is 15, and the loop's own increment moves
                // on to 16.
                for (int i = 1; i <= 21; i++)
                {
                    // Row 13 starts a block of three rows that use the wider column range 3 to 18
                    // and carry a letter suffix. All other rows use columns 5 to 18 with no
                    // suffix.
                    if (i == 13)
                    {
                        // This assignment is overwritten before use, because n is set to j+1
                        // inside the loop.
                        n = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity data = new CellEntity();
                            // Row 13 gets suffix "a". For example, j=3 names "P_13_3a" and reads
                            // grid column "4", row "12".
                            data.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "a";
                            data.CellDataType = DataType.ChineseCharacter;//中文字符
                            n = j + 1;
                            // Convert.ToString is used here rather than ToString(), so a null cell
                            // becomes an empty string instead of throwing.
                            data.CellValue = Convert.ToString(this.mdgVATSchedule1.GetCellValue(n.ToString(), (i - 1).ToString(), true));
                            // Makes sure CellValue is never null for these 48 suffixed cells.
                            if (data.CellValue == null)
                            {
                                data.CellValue = "";
                            }
                            reportDataSource.Add(data);
                        }
                        // Advances the outer loop variable by hand so that row 14 is handled here
                        // with suffix "b". This is why the loop never sees i equal to 14.
                        i++;
                        n = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity data = new CellEntity();
                            // Row 14 parameters range from "P_14_3b" to "P_14_18b" and read grid
                            // columns 4 to 19 of row "13".
                            data.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "b";
                            data.CellDataType = DataType.ChineseCharacter;//中文字符
                            n = j + 1;
                            data.CellValue = Convert.ToString(this.mdgVATSchedule1.GetCellValue(n.ToString(), (i - 1).ToString(), true));
                            if (data.CellValue == null)
                            {
                                data.CellValue = "";
                            }
                            reportDataSource.Add(data);
                        }
                        // A second manual advance moves to row 15, suffix "c", read from grid row
                        // "14".
                        i++;
                        n = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity data = new CellEntity();
                            // Row 15 parameters range from "P_15_3c" to "P_15_18c". After this
                            // loop i stays 15 until the for-statement increments it.
                            data.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "c";
                            data.CellDataType = DataType.ChineseCharacter;//中文字符
                            n = j + 1;
                            data.CellValue = Convert.ToString(this.mdgVATSchedule1.GetCellValue(n.ToString(), (i - 1).ToString(), true));
                            if (data.CellValue == null)
                            {
                                data.CellValue = "";
                            }
                            reportDataSource.Add(data);
                        }
                    }
                    else
                    {
                        // Ordinary rows start n at 5 and increment it before each read, so j=5
                        // reads column "6" and j=18 reads column "19". For example, i=1, j=5 fills
                        // "P_1_5" from column "6", row "0".
                        n = 5;
                        for (int j = 5; j <= 18; j++)
                        {
                            CellEntity data = new CellEntity();
                            data.ParameterName = "P_" + i.ToString() + "_" + j.ToString();
                            data.CellDataType = DataType.ChineseCharacter;//中文字符
                            n++;
                            // Unlike the suffixed rows, this ToString() needs a non-null cell.
                            // Rows 1 to 12 and 16 to 21 produce 18 rows of 14 parameters, 252 in
                            // all.
                            data.CellValue = this.mdgVATSchedule1.GetCellValue(n.ToString(), (i - 1).ToString(), true).ToString();
                            reportDataSource.Add(data);
                        }
                    }
                }

                // Registers the entry under the same key "附表一" as FillReportVAT_1, so the report
                // name in the preview is the same for both layouts.
                listReport.Add("附表一", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = reportDataSource,
                    ReportName = "附表一",
                });
                return listReport;

            }
            catch (Exception ex)
            {
                // Exceptions from file loading, date parsing, grid access or a duplicate
                // dictionary key reach the caller.
                throw ex;
            }
        }

        #endregion
    }
}
