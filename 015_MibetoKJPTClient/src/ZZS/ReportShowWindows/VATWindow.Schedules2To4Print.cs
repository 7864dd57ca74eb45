/*
 * Builds the print-preview entries for VAT schedules two, three and four and for the fixed-asset
 * input-tax deduction table. Each method reloads its RDLC template into dReportStream under the
 * template path. It then builds a list of CellEntity values: header text taken from the window's
 * date text blocks and the selected company's QYMC, plus a typed DataTable copied row by row from
 * one or more grids' DataSource lists. It wraps the list in a PrintPreviewEntity, adds it to
 * listReport under a fixed Chinese key, and returns that same dictionary. The methods share
 * dReportStream, the text blocks and App.SelectedQYXX, and do not depend on one another's results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using static Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls;
using System.Windows;
using System.Data.OleDb;
using Mibeto.KJPT.ClientBLL;
namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATWindow : BaseWindow
    {
        /// <summary>
        /// 填充增值税附表二(部分)
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Any exception from parsing, grid access or the final Add reaches the caller through
            // the catch below. Because the listReport.Add call is the last step before the return,
            // a failure leaves listReport without this entry, though dReportStream may already
            // hold the reloaded template.
            try
            {

                // The path is built from the application base directory with backslash separators.
                // The same string is the dReportStream key and the ReportPath stored in the
                // preview entry, so the two stay in step only while both use this variable.
                string printPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_2.rdlc";
                // The template is read from disk on every call. When the path is already a key,
                // its stream is replaced rather than Add being called a second time for that key,
                // so repeated printing refreshes the template.
                if (!dReportStream.ContainsKey(printPath))
                {
                    dReportStream.Add(printPath, PrintCommon.GetRdlc(printPath));
                }
                else
                {
                    dReportStream[printPath] = PrintCommon.GetRdlc(printPath);
                }
                // Collects every value passed to the report. Text cells carry header fields, and
                // ListDT cells carry whole DataTables. ParameterName is the name each value is
                // passed under.
                List<CellEntity> lstCell = new List<CellEntity>();

                #region 表头查询数据组织
                Dictionary<string, List<CellEntity>> dicHeader = dicReportData["TableHeader"] as Dictionary<string, List<CellEntity>>;
                CellEntity becell = new CellEntity();
                // The start date is split into three separate text cells for year, month and day,
                // all with the P_T2_ prefix. The end date is handled the same way further down.
                becell.ParameterName = "P_T2_YEARS";
                becell.CellDataType = DataType.Text;
                // IsNullOrEmpty only guards against blank text. Any non-empty text must parse
                // through Convert.ToDateTime under the current culture, or a FormatException ends
                // the whole method. Each of the six date cells parses the text block again on its
                // own.
                if (!String.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    // Year, Month and Day are converted with plain ToString, so single-digit
                    // months and days come out without a leading zero.
                    becell.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).Year.ToString();
                }
                else
                {
                    // A single space, not an empty string, is the placeholder when there is no
                    // date.
                    becell.CellValue = " ";
                }

                CellEntity becell_1 = new CellEntity();
                becell_1.ParameterName = "P_T2_MONTHS";
                becell_1.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    becell_1.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).Month.ToString();
                }
                else
                {
                    becell_1.CellValue = " ";
                }

                CellEntity becell_2 = new CellEntity();
                becell_2.ParameterName = "P_T2_DATES";
                becell_2.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    becell_2.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).Day.ToString();
                }
                else
                {
                    becell_2.CellValue = " ";
                }

                CellEntity becell_3 = new CellEntity();
                becell_3.ParameterName = "P_T2_YEARE";
                becell_3.CellDataType = DataType.Text;
                // The three end-date cells read TaxPeriodEndBlock, mirroring the start-date cells
                // that read TaxPeriodStartBlock.
                if (!String.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    becell_3.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).Year.ToString();
                }
                else
                {
                    becell_3.CellValue = " ";
                }

                CellEntity becell_4 = new CellEntity();
                becell_4.ParameterName = "P_T2_MONTHE";
                becell_4.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    becell_4.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).Month.ToString();
                }
                else
                {
                    becell_4.CellValue = " ";
                }

                CellEntity becell_5 = new CellEntity();
                becell_5.ParameterName = "P_T2_DATEE";
                becell_5.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    becell_5.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).Day.ToString();
                }

                CellEntity becell_6 = new CellEntity();
                becell_6.ParameterName = "P_T2_NSRMC";
                becell_6.CellDataType = DataType.Text;
                // Only a null name is replaced by a space; an empty QYMC passes through unchanged.
                // App.SelectedQYXX itself is dereferenced with no check.
                if (App.SelectedQYXX.QYMC != null)
                {
                    becell_6.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    becell_6.CellValue = " ";
                }

                // The seven header cells are added in the order they were built, before any table
                // cells.
                lstCell.Add(becell);
                lstCell.Add(becell_1);
                lstCell.Add(becell_2);
                lstCell.Add(becell_3);
                lstCell.Add(becell_4);
                lstCell.Add(becell_5);
                lstCell.Add(becell_6);
                #endregion 表头查询数据组织

                #region 第一项按适用税率征税销售额组织
                // Reads the grid's current DataSource list, so the printout reflects whatever rows
                // the grid holds when printing starts.
                List<VATSchedule2_MX1Entity> lstVATMX1 = mdgVATSchedule2_MX1.DataSource;

                // The typed table comes from dsPrintVAT through the static using. Rows made with
                // NewRow carry its columns, and a string index naming a column the table lacks
                // throws ArgumentException.
                VATDoc2_1DataTable lstVATDoc2_1 = new VATDoc2_1DataTable();
                // An empty grid adds no VATDoc2_1 cell at all, so the report receives only the
                // header cells for this section.
                if (lstVATMX1.Count > 0)
                {
                    foreach (VATSchedule2_MX1Entity mx1 in lstVATMX1)
                    {
                        DataRow vVATDocMX2_1 = lstVATDoc2_1.NewRow();
                        // Entity values are stored as they are, and the DataRow indexer converts
                        // them to each column's type.
                        vVATDocMX2_1["ProjectName"] = mx1.Project;//项目名称
                        vVATDocMX2_1["BarTime"] = mx1.ColumnNumber;//栏次
                        vVATDocMX2_1["AdditionCopy"] = mx1.Copies;//份数
                        vVATDocMX2_1["TheAmount"] = mx1.Money;//金额
                        vVATDocMX2_1["TaxMoney"] = mx1.TaxAmount;//税额
                        lstVATDoc2_1.Rows.Add(vVATDocMX2_1);
                    }

                    // ListDT marks the value as a whole table rather than a single text field.
                    lstCell.Add(new CellEntity { CellValue = lstVATDoc2_1, CellDataType = DataType.ListDT, ParameterName = "VATDoc2_1" });
                }
                #endregion 第一项按适用税率征税销售额组织

                #region 第二项组织

                // The second section fills only three columns, ProjectName, BarTime and TaxMoney,
                // because this entity's rows are mapped without copies or amount.
                List<VATSchedule2_MX2Entity> lstVATMX2 = mdgVATSchedule2_MX2.DataSource;

                VATDoc2_2DataTable lstVATDoc2_2 = new VATDoc2_2DataTable();
                if (lstVATMX2.Count > 0)
                {
                    foreach (VATSchedule2_MX2Entity mx1 in lstVATMX2)
                    {
                        DataRow vVATDocMX2_2 = lstVATDoc2_2.NewRow();
                        vVATDocMX2_2["ProjectName"] = mx1.Project;//项目名称
                        vVATDocMX2_2["BarTime"] = mx1.ColumnNumber;//栏次
                        vVATDocMX2_2["TaxMoney"] = mx1.TaxAmount;//税额
                        lstVATDoc2_2.Rows.Add(vVATDocMX2_2);
                    }
                    lstCell.Add(new CellEntity { CellValue = lstVATDoc2_2, CellDataType = DataType.ListDT, ParameterName = "VATDoc2_2" });
                }
                #endregion 第二项组织

                #region 第三项组织

                // The third section follows the same five-column mapping as the first, into its
                // own table named VATDoc2_3.
                List<VATSchedule2_MX3Entity> lstVATMX3 = mdgVATSchedule2_MX3.DataSource;

                VATDoc2_3DataTable lstVATDoc2_3 = new VATDoc2_3DataTable();
                if (lstVATMX3.Count > 0)
                {
                    foreach (VATSchedule2_MX3Entity mx2 in lstVATMX3)
                    {
                        DataRow VATDoc2_3 = lstVATDoc2_3.NewRow();
                        VATDoc2_3["ProjectName"] = mx2.Project;//项目名称
                        VATDoc2_3["BarTime"] = mx2.ColumnNumber;//栏次
                        VATDoc2_3["AdditionCopy"] = mx2.Copies;//份数
                        VATDoc2_3["TheAmount"] = mx2.Money;//金额
                        VATDoc2_3["TaxMoney"] = mx2.TaxAmount;//税额
                        lstVATDoc2_3.Rows.Add(VATDoc2_3);
                    }
                    lstCell.Add(new CellEntity { CellValue = lstVATDoc2_3, CellDataType = DataType.ListDT, ParameterName = "VATDoc2_3" });
                }
                #endregion 第三项组织

                #region 第四项组织

                // The fourth section also uses the five-column mapping, into VATDoc2_4. Each of
                // the four sections is added only when its own grid has rows.
                List<VATSchedule2_MX4Entity> lstVATMX4 = mdgVATSchedule2_MX4.DataSource;

                VATDoc2_4DataTable lstVATDoc2_4 = new VATDoc2_4DataTable();
                if (lstVATMX4.Count > 0)
                {
                    foreach (VATSchedule2_MX4Entity mx3 in lstVATMX4)
                    {
                        DataRow VATDoc2_4 = lstVATDoc2_4.NewRow();
                        VATDoc2_4["ProjectName"] = mx3.Project;//项目名称
                        VATDoc2_4["BarTime"] = mx3.ColumnNumber;//栏次
                        VATDoc2_4["AdditionCopy"] = mx3.Copies;//份数
                        VATDoc2_4["TheAmount"] = mx3.Money;//金额
                        VATDoc2_4["TaxMoney"] = mx3.TaxAmount;//税额
                        lstVATDoc2_4.Rows.Add(VATDoc2_4);
                    }
                    lstCell.Add(new CellEntity { CellValue = lstVATDoc2_4, CellDataType = DataType.ListDT, ParameterName = "VATDoc2_4" });
                }
                #endregion 第四项组织

                //添加附表2数据
                listReport.Add("附表二", new PrintPreviewEntity { ReportPath = printPath, CellEntities = lstCell, ReportName = "附表二" });

                // Just above, listReport.Add stores the entry under "附表二". Dictionary.Add throws
                // ArgumentException if that key is already present, so a given dictionary can pass
                // through this method only once. The same dictionary instance that came in is
                // returned.
                return listReport;
            }
            catch (Exception ex)
            {
                // The exception is passed on unchanged in type to the caller.
                throw ex;
            }
            finally
            {
            }

        }

        /// <summary>
        /// 填充增值税附表三(部分)
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                // Template path for schedule three; it is reloaded into dReportStream exactly as
                // for schedule two.
                string printPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_3.rdlc";
                if (!dReportStream.ContainsKey(printPath))
                {
                    dReportStream.Add(printPath, PrintCommon.GetRdlc(printPath));
                }
                else
                {
                    dReportStream[printPath] = PrintCommon.GetRdlc(printPath);
                }

                List<CellEntity> lstCell = new List<CellEntity>();

                #region 表头查询数据组织
                Dictionary<string, List<CellEntity>> dicHeader = dicReportData["TableHeader"] as Dictionary<string, List<CellEntity>>;
                CellEntity becell = new CellEntity();
                // Header cells use the P_T3_ prefix but are otherwise built the same way as in
                // schedule two.
                becell.ParameterName = "P_T3_YEARS";
                becell.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    becell.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).Year.ToString();
                }
                else
                {
                    becell.CellValue = " ";
                }

                CellEntity becell_1 = new CellEntity();
                becell_1.ParameterName = "P_T3_MONTHS";
                becell_1.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    becell_1.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).Month.ToString();
                }
                else
                {
                    becell_1.CellValue = " ";
                }

                CellEntity becell_2 = new CellEntity();
                becell_2.ParameterName = "P_T3_DATES";
                becell_2.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    becell_2.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).Day.ToString();
                }
                else
                {
                    becell_2.CellValue = " ";
                }

                CellEntity becell_3 = new CellEntity();
                becell_3.ParameterName = "P_T3_YEARE";
                becell_3.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    becell_3.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).Year.ToString();
                }
                else
                {
                    becell_3.CellValue = " ";
                }

                CellEntity becell_4 = new CellEntity();
                becell_4.ParameterName = "P_T3_MONTHE";
                becell_4.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    becell_4.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).Month.ToString();
                }
                else
                {
                    becell_4.CellValue = " ";
                }

                CellEntity becell_5 = new CellEntity();
                becell_5.ParameterName = "P_T3_DATEE";
                becell_5.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    becell_5.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).Day.ToString();
                }

                CellEntity becell_6 = new CellEntity();
                becell_6.ParameterName = "P_T3_NSRMC";
                becell_6.CellDataType = DataType.Text;
                if (App.SelectedQYXX.QYMC != null)
                {
                    becell_6.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    becell_6.CellValue = " ";
                }

                //获取项目名称标题栏
                CellEntity becell_7 = new CellEntity();
                becell_7.CellDataType = DataType.Text;
                becell_7.ParameterName = "P_FBT";
                // The title cell wraps the grid's title text for arguments (3, 0, false) in
                // full-width parentheses followed by "明细）". For example, a title text of X becomes
                // "（X明细）".
                becell_7.CellValue = "（" + mdgVATSchedule3.GetTitleValue(3, 0, false) + "明细）";

                //获取项目名称标题栏
                CellEntity becell_8 = new CellEntity();
                becell_8.CellDataType = DataType.Text;
                becell_8.ParameterName = "P_XMMC";
                // P_XMMC carries the same title text without the wrapping, and P_XMMCYE below
                // reads the title with a first argument of 2 instead.
                becell_8.CellValue =  mdgVATSchedule3.GetTitleValue(3, 0, false);

                //获取项目名称标题栏
                CellEntity becell_9 = new CellEntity();
                becell_9.CellDataType = DataType.Text;
                becell_9.ParameterName = "P_XMMCYE";
                becell_9.CellValue = mdgVATSchedule3.GetTitleValue(2, 0, false);

                // The three title cells are added ahead of the date and name cells.
                lstCell.Add(becell_7);
                lstCell.Add(becell_8);
                lstCell.Add(becell_9);

                lstCell.Add(becell);
                lstCell.Add(becell_1);
                lstCell.Add(becell_2);
                lstCell.Add(becell_3);
                lstCell.Add(becell_4);
                lstCell.Add(becell_5);
                lstCell.Add(becell_6);
                #endregion 表头查询数据组织


                #region 附表三数据
                // Schedule three has a single grid, and its rows map to the VATDoc3 table.
                List<VATSchedule3Entity> lstVATMX1 = mdgVATSchedule3.DataSource;

                VATDoc3DataTable lstVATDoc3 = new VATDoc3DataTable();
                // With no rows no VATDoc3 cell is added, but the "附表三" entry is still added with
                // its header and title cells.
                if (lstVATMX1.Count > 0)
                {
                    foreach (VATSchedule3Entity mx1 in lstVATMX1)
                    {
                            DataRow vVATDoc3 = lstVATDoc3.NewRow();
                            vVATDoc3["ProjectName"] = mx1.Project;//项目名

                            // Six amount columns are copied straight from the entity, in order:
                            // deduction-free sales, opening balance, current amount, amount to
                            // deduct, amount actually deducted and closing balance.
                            vVATDoc3["NoTaxMoney"] = mx1.DutyFreeSales;//免抵扣销售额
                            vVATDoc3["StartMoney"] = mx1.InitialBalance;//期初余额
                            vVATDoc3["NowMoney"] = mx1.CurrentPeriod;//本期发生额
                            vVATDoc3["NowReduceMoney"] = mx1.ThisAmountShallBeDeducted;//本期应扣除金额
                            vVATDoc3["NowActualMoney"] = mx1.TheActualAmountDeducted;//本期实际扣除金额
                            vVATDoc3["EndMoney"] = mx1.EndingBalance;//期末余额

                            lstVATDoc3.Rows.Add(vVATDoc3);
                    }
                    lstCell.Add(new CellEntity
                    {
                        CellValue = lstVATDoc3,
                        CellDataType = DataType.ListDT,
                        ParameterName = "VATDoc3"
                    });
                }

                //添加附表三数据
                listReport.Add("附表三", new PrintPreviewEntity { ReportPath = printPath, CellEntities = lstCell, ReportName = "附表三" });

                #endregion 附表三数据

                // The entry was added under "附表三" just above, and adding that key a second time to
                // the same dictionary throws.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

        }

        /// <summary>
        /// 填充增值税附表四(部分)
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                // Template path for schedule four, reloaded on every call like the others.
                string printPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_4.rdlc";
                if (!dReportStream.ContainsKey(printPath))
                {
                    dReportStream.Add(printPath, PrintCommon.GetRdlc(printPath));
                }
                else
                {
                    dReportStream[printPath] = PrintCommon.GetRdlc(printPath);
                }
                List<CellEntity> lstCell = new List<CellEntity>();

                #region 表头查询数据组织
                // Header cells carry the P_T4_ prefix. Unlike the other three methods, this one
                // does not read dicReportData.
                CellEntity becell = new CellEntity();
                becell.ParameterName = "P_T4_YEARS";
                becell.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    becell.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).Year.ToString();
                }
                else
                {
                    becell.CellValue = " ";
                }

                CellEntity becell_1 = new CellEntity();
                becell_1.ParameterName = "P_T4_MONTHS";
                becell_1.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    becell_1.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).Month.ToString();
                }
                else
                {
                    becell_1.CellValue = " ";
                }

                CellEntity becell_2 = new CellEntity();
                becell_2.ParameterName = "P_T4_DATES";
                becell_2.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    becell_2.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).Day.ToString();
                }
                else
                {
                    becell_2.CellValue = " ";
                }

                CellEntity becell_3 = new CellEntity();
                becell_3.ParameterName = "P_T4_YEARE";
                becell_3.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    becell_3.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).Year.ToString();
                }
                else
                {
                    becell_3.CellValue = " ";
                }

                CellEntity becell_4 = new CellEntity();
                becell_4.ParameterName = "P_T4_MONTHE";
                becell_4.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    becell_4.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).Month.ToString();
                }
                else
                {
                    becell_4.CellValue = " ";
                }

                CellEntity becell_5 = new CellEntity();
                becell_5.ParameterName = "P_T4_DATEE";
                becell_5.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    becell_5.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).Day.ToString();
                }

                CellEntity becell_6 = new CellEntity();
                becell_6.ParameterName = "P_T4_NSRMC";
                becell_6.CellDataType = DataType.Text;
                if (App.SelectedQYXX.QYMC != null)
                {
                    becell_6.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    becell_6.CellValue = " ";
                }

                lstCell.Add(becell);
                lstCell.Add(becell_1);
                lstCell.Add(becell_2);
                lstCell.Add(becell_3);
                lstCell.Add(becell_4);
                lstCell.Add(becell_5);
                lstCell.Add(becell_6);
                #endregion 表头查询数据组织     
                
                #region  附表四数据
                // Schedule four rows come from its own grid and map to DT_Zzsnssbb4.
                List<VATSchedule4Entity> lstVATMX1 = mdgVATSchedule4.DataSource;

                DT_Zzsnssbb4DataTable lstVATDoc4 = new DT_Zzsnssbb4DataTable();
                if (lstVATMX1.Count > 0)
                {
                    // Sequence numbers are generated here rather than read from the entity. For
                    // example, three grid rows get Number 1, 2 and 3 in grid order.
                    int xh = 1;
                    foreach (VATSchedule4Entity mx1 in lstVATMX1)
                    {
                        DataRow vVATDoc4 = lstVATDoc4.NewRow();
                        // Number holds the running counter, and the remaining columns copy the
                        // entity's balances and deduction amounts.
                        vVATDoc4["Number"] = xh;//序号
                        vVATDoc4["Project"] = mx1.Project;//项目名
                        vVATDoc4["StartMoney"] = mx1.InitialBalance;//期初余额
                        vVATDoc4["NowMoney"] = mx1.CurrentPeriod;//本期发生额
                        vVATDoc4["NowReduceMoney"] = mx1.ThisAmountShallBeDeducted;//本期应扣除金额
                        vVATDoc4["NowRealReduceMoney"] = mx1.TheActualAmountDeducted;//本期实际扣除金额
                        vVATDoc4["EndMoney"] = mx1.EndingBalance;//期末余额
                        lstVATDoc4.Rows.Add(vVATDoc4);
                        // Incremented only after the row is added, so the first row keeps 1.
                        xh = xh + 1;
                    }
                    lstCell.Add(new CellEntity
                    {
                        CellValue = lstVATDoc4,
                        CellDataType = DataType.ListDT,
                        ParameterName = "DT_Zzsnssbb4"
                    });
                }
                #endregion 附表四数据
                //添加附表四数据
                listReport.Add("附表四", new PrintPreviewEntity { ReportPath = printPath, CellEntities = lstCell, ReportName = "附表四" });

                // Returns the same dictionary with "附表四" added; a second call on that dictionary
                // throws ArgumentException from Add.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// 固定资产进项税额抵扣情况表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportGdzcjxsedkqk(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                // Template path for the fixed-asset input-tax table; reloaded on every call.
                string printPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGdzcjxsedkqk.rdlc";
                if (!dReportStream.ContainsKey(printPath))
                {
                    dReportStream.Add(printPath, PrintCommon.GetRdlc(printPath));
                }
                else
                {
                    dReportStream[printPath] = PrintCommon.GetRdlc(printPath);
                }

                List<CellEntity> lstCell = new List<CellEntity>();

                #region 表头查询数据组织
                Dictionary<string, List<CellEntity>> dicHeader = dicReportData["TableHeader"] as Dictionary<string, List<CellEntity>>;
                
                // The date cells in this table read FilingDateBlock, not the tax-period blocks,
                // and there is one set of year, month and day rather than a start and an end.
                CellEntity becell_1 = new CellEntity();
                becell_1.ParameterName = "P_TGdzcjxsedkqk_TBRQY";
                becell_1.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(FilingDateBlock.Text))
                {
                    becell_1.CellValue = Convert.ToDateTime(FilingDateBlock.Text).Year.ToString();
                }
                else
                {
                    becell_1.CellValue = " ";
                }

                CellEntity becell_2 = new CellEntity();
                becell_2.ParameterName = "P_TGdzcjxsedkqk_TBRQM";
                becell_2.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(FilingDateBlock.Text))
                {
                    becell_2.CellValue = Convert.ToDateTime(FilingDateBlock.Text).Month.ToString();
                }
                else
                {
                    becell_2.CellValue = " ";
                }

                CellEntity becell_3 = new CellEntity();
                becell_3.ParameterName = "P_TGdzcjxsedkqk_TBRQD";
                becell_3.CellDataType = DataType.Text;
                if (!String.IsNullOrEmpty(FilingDateBlock.Text))
                {
                    becell_3.CellValue = Convert.ToDateTime(FilingDateBlock.Text).Day.ToString();
                }
                else
                {
                    becell_3.CellValue = " ";
                }

                CellEntity becell_4 = new CellEntity();
                becell_4.ParameterName = "P_TGdzcjxsedkqk_NSRMC";
                becell_4.CellDataType = DataType.Text;
                // Same null-only fallback to a single space as in the schedule methods.
                if (App.SelectedQYXX.QYMC != null)
                {
                    becell_4.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    becell_4.CellValue = " ";
                }

                //报表标题
                CellEntity becell_5 = new CellEntity();
                becell_5.CellDataType = DataType.Text;
                becell_5.ParameterName = "P_BT";
                // The title and the project-name header are fixed strings here, not values read
                // from a grid.
                becell_5.CellValue = "固定资产进项税额抵扣情况表";

                //获取项目名称标题栏
                CellEntity becell_6 = new CellEntity();
                becell_6.CellDataType = DataType.Text;
                becell_6.ParameterName = "P_XMMC";
                becell_6.CellValue = "当期申报抵扣的固定资产进项税额累计";

                // The title cell goes first, then the filing-date cells, the company name and the
                // project-name header.
                lstCell.Add(becell_5);
                lstCell.Add(becell_1);
                lstCell.Add(becell_2);
                lstCell.Add(becell_3);
                lstCell.Add(becell_4);
                lstCell.Add(becell_6);
                #endregion 表头查询数据组织

                #region 固定资产进项税额抵扣情况表数据
                // Each grid row supplies a project name and two amount strings, which become one
                // table row each.
                List<VATFixedAssetsEntity> lstVATFixedAssetsEntity = mdgVATFixedAssets.DataSource;

                DT_GdzcjxsdcqkbDataTable lstGdzcjxsdcqkb = new DT_GdzcjxsdcqkbDataTable();
                // With an empty grid neither detail rows nor the total row are produced, and no
                // DT_Gdzcjxsdcqkb cell is added.
                if (lstVATFixedAssetsEntity.Count > 0)
                {
                    foreach (VATFixedAssetsEntity mx1 in lstVATFixedAssetsEntity)
                    {
                            DataRow vVATDoc3 = lstGdzcjxsdcqkb.NewRow();
                            vVATDoc3["ProjectName"] = mx1.Project;//项目名
                            vVATDoc3["NowMoney"] = mx1.InputTax;//本期进项税额
                            vVATDoc3["TotalMoney"] = mx1.InputTaxTotal;//进项税额累计

                            lstGdzcjxsdcqkb.Rows.Add(vVATDoc3);
                    }

                    #region 合计行
                    // A total row labelled "合计" is appended after all detail rows, so it always
                    // prints last.
                    DataRow vVATDoc4 = lstGdzcjxsdcqkb.NewRow();
                    vVATDoc4["ProjectName"] = "合计";//项目名
                    // An empty InputTax counts as 0, and any other text must parse as a double or
                    // a FormatException is thrown. The sum is formatted with "N2" under the
                    // current culture. For example, "100", "" and "23.456" add up to 123.456,
                    // which becomes "123.46".
                    vVATDoc4["NowMoney"] = lstVATFixedAssetsEntity.Sum(p => Convert.ToDouble( string.IsNullOrEmpty(p.InputTax)?0:Convert.ToDouble( p.InputTax))).ToString("N2");//本期进项税额
                    // The cumulative column is totalled the same way from InputTaxTotal. Detail
                    // rows keep their original strings, while the total is reformatted to two
                    // decimals.
                    vVATDoc4["TotalMoney"] = lstVATFixedAssetsEntity.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTaxTotal) ? 0 : Convert.ToDouble(p.InputTaxTotal))).ToString("N2");//进项税额累计
                    lstGdzcjxsdcqkb.Rows.Add(vVATDoc4);
                    #endregion

                    // The table, including its total row, is passed under the name
                    // DT_Gdzcjxsdcqkb.
                    lstCell.Add(new CellEntity
                    {
                        CellValue = lstGdzcjxsdcqkb,
                        CellDataType = DataType.ListDT,
                        ParameterName = "DT_Gdzcjxsdcqkb"
                    });
                }

                //添加固定资产进项税额抵扣情况表
                listReport.Add("固定资产进项税额抵扣情况表", new PrintPreviewEntity { ReportPath = printPath, CellEntities = lstCell, ReportName = "固定资产进项税额抵扣情况表" });
                #endregion 固定资产进项税额抵扣情况表数据

                // Returns the same dictionary with the "固定资产进项税额抵扣情况表" entry added; that key can
                // be added to a given dictionary only once.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

        }
    }
}
