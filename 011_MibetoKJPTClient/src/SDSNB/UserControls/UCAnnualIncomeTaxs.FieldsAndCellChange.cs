/*
 * Handles edits in a multi-sheet annual income tax report control and keeps dependent cells in
 * step across its grids. The constructors build the UI, load the node list and set the risk-check
 * flag from a server configuration query. They then start a background worker that loads the
 * reports, so data may not be ready when construction returns. CellValueChange takes the edited
 * TextBox's name, splits it into column, row and report name, and runs the matching cross-cell
 * calculations and read-only rules. A108000PerformFormula gathers formula cell keys from the
 * 108030, 108020 and 108010 grids and then runs them against the 108000 summary grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 参数

        #region 字段

        private bool IshljReport = true;

        /// <summary>
        /// 是否需要重置A000000表
        /// </summary>
        private bool IsNeedResetReport = true;

        private bool isHeaderAddNeeded = true;

        /// <summary>
        /// 行业编码
        /// </summary>
        private string industryCode = "";

        /// <summary>
        /// Created by the field initializer, so every control instance builds this window when it
        /// is constructed, whether or not it is ever shown.
        /// </summary>
        private QYCZWindow ReorgWindow = new QYCZWindow();

        private int CYRS_GY = 100;

        private int AssetLimitIndustrial = 3000;

        private int CYRS_FGY = 80;

        private int AssetLimitNonIndustrial = 1000;

        /// <summary>
        /// 30万年应纳所得额
        /// </summary>
        private int NDYNSDSE = 300000;

        private string enterpriseTypeCode = "";

        /// <summary>
        /// 报错字典
        /// </summary>
        private List<nodeInformation> listTableNode = new List<nodeInformation>();

        /// <summary>
        /// 保存之前check值
        /// </summary>
        private List<Mibeto.KJPT.ClientEntity.ReportFormsEntity.CzSaveReportEntity> listCzSaveReport = new List<Mibeto.KJPT.ClientEntity.ReportFormsEntity.CzSaveReportEntity>();

        /// <summary>
        /// 行业代码
        /// </summary>
        private Dictionary<string, string> dicHYDM = new Dictionary<string, string>();

        /// <summary>
        /// 初始化字典
        /// </summary>
        private Dictionary<string, string> Initdic = new Dictionary<string, string>();

        /// <summary>
        /// 初始化GLLXdic
        /// </summary>
        private Dictionary<string, string> InitGLLXdic = new Dictionary<string, string>();

        /// <summary>
        /// 主菜单列表
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<DataGridMenuEntity> menuList = new System.Collections.ObjectModel.ObservableCollection<DataGridMenuEntity>();

        private string voucherTypeCode = "BDA0610688";

        private Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008BTEntity NDGLB008BT = new Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008BTEntity();

        private Mibeto.KJPT.Client.Server.MibetoService.SB_SKWGQYXXBGB_BTEntity SKWGQYXXBGBBT = new Mibeto.KJPT.Client.Server.MibetoService.SB_SKWGQYXXBGB_BTEntity();

        private string isSummaryTaxBranch = "";

        /// <summary>
        /// 行业明细
        /// </summary>
        private Dictionary<string, string> industryDetails = new Dictionary<string, string>();

        /// <summary>
        /// Filled by Common.GJDQDMMC() during field initialization, which runs before any
        /// constructor body.
        /// </summary>
        private Dictionary<string, string> dicGJZD = Common.GJDQDMMC();

        /// <summary>
        /// 调增原因
        /// </summary>
        private Dictionary<string, string> adjustmentReasons = new Dictionary<string, string>();

        private Dictionary<string, string> economicNatureMap = new Dictionary<string, string>();

        private Dictionary<string, string> dicOldChecked = new Dictionary<string, string>();

        private Dictionary<string, string> dicNewChecked = new Dictionary<string, string>();

        private Dictionary<string, string> preferentialItems = new Dictionary<string, string>();

        private System.Collections.Generic.Dictionary<string, System.IO.MemoryStream> dReportStream = new System.Collections.Generic.Dictionary<string, System.IO.MemoryStream>();

        #endregion 字段

        #endregion 参数

        #region 构造

        /// <summary>
        /// InitializeComponent must run first so the named controls exist before SetToolTip and
        /// SelecBind use them. GetListNode's result replaces the empty list set by the field
        /// initializer.
        /// </summary>
        public UCAnnualIncomeTaxs()
        {
            InitializeComponent();
            SetToolTip();
            SelecBind();
            listTableNode = GetListNode();

            // Risk checking is switched on only when the query returns at least one row; a null or
            // empty result leaves IsRiskCheck unchanged.
            List<US_CSGLEntity> riskConfig = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD0977ZX312112SD", QYBZ = 1 });
            if (riskConfig != null && riskConfig.Count > 0)
            {
                IsRiskCheck = true;
            }

            // Loading runs on a BackgroundWorker so the constructor returns at once. When the
            // control is built on the UI thread, the completion handler runs back on that thread.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += ReportLoadingWorker_DoWork;
            worker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Unlike the default constructor, this one does not call SelecBind. When state is false,
        /// both menus keep the visibility set in XAML.
        /// </summary>
        public UCAnnualIncomeTaxs(bool state)
        {
            InitializeComponent();
            SetToolTip();
            listTableNode = GetListNode();

            List<US_CSGLEntity> riskConfig = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD0977ZX312112SD", QYBZ = 1 });
            if (riskConfig != null && riskConfig.Count > 0)
            {
                IsRiskCheck = true;
            }

            if (state)
            {
                Menu_Def.Visibility = Visibility.Collapsed;
                Menu_Ora.Visibility = Visibility.Visible;
            }

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += ReportLoadingWorker_DoWork;
            worker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        #endregion 构造

        #region 单元格变化

        /// <summary>
        /// Always returns null, both on success and after an error. An exception from any step is
        /// shown in a message box and swallowed, so one failing calculation stops the rest for that
        /// edit.
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit resets the report status to "0" and refreshes the buttons before the
                // sender is checked, so this happens even when the sender is not a TextBox.
                reportStatus = "0";
                ChangeButtonStatus(reportStatus);

                TextBox textBox = sender as TextBox;
                if (textBox != null)
                {
                    // Expects names shaped like "prefix_col_row_report". For example,
                    // "x_3_17_MSB2016SDSNBA107030" gives column "3", row "17". A name with fewer
                    // than four parts throws, and the catch below reports it.
                    string[] nameParts = textBox.Name.Split('_');
                    string rowIndex = nameParts[2];
                    string colIndex = nameParts[1];
                    string reportName = nameParts[3];

                    // In MX1 only edits to column 5 trigger the recalculation; in MX2 any cell
                    // does. A non-numeric column text makes Convert.ToInt32 throw.
                    if ((reportName == "MSBSDSNBA109010MX1" && Convert.ToInt32(colIndex) == 5) || reportName == "MSBSDSNBA109010MX2")
                    {
                        A109010Formal();
                    }

                    if (reportName.Equals("MSBSDSNBA103000"))
                    {
                        SetA103000IsReadOnly();
                    }

                    if (reportName.Equals("MSB2016SDSNBA107030"))
                    {
                        // Adds the JE amounts at DataSource positions 7 and 14 and writes the sum
                        // to column 3, row 17 in N2 format. Commas are stripped before parsing,
                        // and empty text counts as 0. For example, "1,200.50" plus "300" gives
                        // "1,500.50".
                        double amountRow8 = 0d;
                        string amountRow8Text = rdgM_SB_2016SDSNBA107030.DataSource[7].JE;
                        if (!string.IsNullOrEmpty(amountRow8Text))
                        {
                            amountRow8 = double.Parse(amountRow8Text.Replace(",", ""));
                        }

                        double amountRow15 = 0d;
                        string amountRow15Text = rdgM_SB_2016SDSNBA107030.DataSource[14].JE;
                        if (!string.IsNullOrEmpty(amountRow15Text))
                        {
                            amountRow15 = double.Parse(amountRow15Text.Replace(",", ""));
                        }

                        rdgM_SB_2016SDSNBA107030.SetCellValue(Math.Round(amountRow8 + amountRow15, 2).ToString("N2"), "3", "17", true, true);
                    }

                    if (reportName.Equals("MSBSDSNBA105060"))
                    {
                        // Writes column 0 minus column 1 of row 3 into column 2, rounded to two
                        // places. For example, 1000.456 minus 200 gives 800.46.
                        double accountAmount = StrToDoubleTableValue(rdgM_SB_SDSNBA105060.GetCellValue("3", "0", false));
                        double taxAmount = StrToDoubleTableValue(rdgM_SB_SDSNBA105060.GetCellValue("3", "1", false));
                        double difference = Math.Round(accountAmount - taxAmount, 2);
                        rdgM_SB_SDSNBA105060.SetCellValue(difference.ToString(), "3", "2", true, true);
                    }

                    if (reportName.Equals("MSB2016SDSNBA107040"))
                    {
                        // Rows 15–17 and 19–21 follow the line-number rules below. The else branch
                        // skips rows 5, 6, 10, 14–21, 25, 28 and 40–43. For example, an edit on
                        // row 12 re-runs SetA107040IsReadOnly, while edits on rows 14, 18 or 41 do
                        // nothing.
                        int row = int.Parse(rowIndex);
                        if ((row >= 15 && row <= 17) || (row >= 19 && row <= 21))
                        {
                            // "9.1" is tested before "10", so a line number containing "9.1" takes
                            // the first branch even if it also contains "10".
                            if (GridA107040.DataSource[row].HC.IndexOf("9.1") != -1)
                            {
                                SetA107040_9_10IsReadOnly(row.ToString(), "3", 15, 15);
                                SetA107040_9_10IsReadOnly(row.ToString(), "3", 19, 21);
                            }
                            else if (GridA107040.DataSource[row].HC.IndexOf("10") != -1)
                            {
                                SetA107040_9_10IsReadOnly(row.ToString(), "3", 15, 15);
                            }
                        }
                        else if (row != 5 && row != 6 && row != 10
                            && (row <= 13 || row >= 22)
                            && row != 25 && row != 28
                            && (row <= 39 || row > 43))
                        {
                            SetA107040IsReadOnly();
                        }
                    }

                    if (reportName.Equals("MSBSDSNBA107042"))
                    {
                        // Copies column 4, row 36 of A107042 into column 3 of A107040: into row 31
                        // when IsJCDL is set and into row 35 when IsRJ is set. With both flags
                        // set, both rows receive the value.
                        if (rowIndex == "36" && colIndex == "4" && IsJCDL)
                        {
                            string circuitValue = GridA107042.GetCellValue("4", "36", false);
                            GridA107040.SetCellValue(circuitValue, "3", "31", false, false);
                        }
                        if (rowIndex == "36" && colIndex == "4" && IsRJ)
                        {
                            string softwareValue = GridA107042.GetCellValue("4", "36", false);
                            GridA107040.SetCellValue(softwareValue, "3", "35", false, false);
                        }
                    }

                    if (reportName.Equals("MSBSDSNBA107042") && rowIndex == "36" && colIndex == "4" && IsRJ)
                    {
                        string softwareValue = GridA107042.GetCellValue("4", "36", false);
                        GridA107040.SetCellValue(softwareValue, "3", "35", false, false);
                    }

                    // Writes 70% of column 3, row 1 into row 3. For example, 1000 gives 700. Plain
                    // ToString() is used here, so the value has no thousands separators, unlike
                    // the N2 value written to row 17.
                    if (reportName.Equals("MSB2016SDSNBA107030") && colIndex == "3" && rowIndex == "1")
                    {
                        double investment = StrToDoubleTableValue(rdgM_SB_2016SDSNBA107030.GetCellValue("3", "1", false));
                        double deductible = Math.Round(investment * 0.7, 2);
                        rdgM_SB_2016SDSNBA107030.SetCellValue(deductible.ToString(), "3", "3", true, true);
                    }

                    // Any column 0 edit in this report writes the fixed values "1" and "2" into
                    // column 0, rows 0 and 1 of A107014.
                    if (reportName.Equals("MSBSDSNBAYFXMKJKCYJKFFYQKGJB2") && colIndex.Equals("0"))
                    {
                        rdgM_SB_SDSNBA107014.SetCellValue("1", "0", "0", false, false, ReportHelper.Location.None);
                        rdgM_SB_SDSNBA107014.SetCellValue("2", "0", "1", false, false, ReportHelper.Location.None);
                    }

                    if (reportName.Equals("MSBSDSNBA107020") || reportName.Equals("MSBSDSNBA100000"))
                    {
                        // Sets main-grid column 4, row 19 to the smaller of the A107020 column 9,
                        // row 39 limit and main-grid column 4, row 18. If either value is zero or
                        // negative, it writes "0". For example, a limit of 5000 and income of 3000
                        // give 3000, while a limit of -1 gives 0.
                        double deductionLimit = (double)Common.ChangeCellqTONumericForCommon(rdgM_SB_SDSNBA107020.GetCellValue("9", "39", false));
                        double taxableIncome = (double)Common.ChangeCellqTONumericForCommon(ReportGrid.GetCellValue("4", "18", false));
                        if (deductionLimit <= 0d || taxableIncome <= 0d)
                        {
                            ReportGrid.SetCellValue("0", "4", "19", false, true);
                        }
                        else
                        {
                            double deduction = deductionLimit;
                            if (deductionLimit > taxableIncome)
                            {
                                deduction = taxableIncome;
                            }
                            ReportGrid.SetCellValue(deduction.ToString(), "4", "19", false, true);
                        }
                    }

                    if (reportName.Equals("MSBSDSNBA108010"))
                    {
                        if (colIndex.Equals("16") || colIndex.Equals("17"))
                        {
                            // Columns 16 and 17 of A108010 keep only the value without a minus
                            // sign; every "-" is removed from the text.
                            if (textBox.Text.IndexOf("-") != -1)
                            {
                                textBox.Text = textBox.Text.Replace("-", "");
                            }
                        }
                    }

                    if (reportName.Equals("MSBSDSNBA103000"))
                    {
                        if (rowIndex.Equals("9") || rowIndex.Equals("23"))
                        {
                            // When column 3 of rows 9 and 23 are both zero, A107010 column 3, row
                            // 3 is locked and forced to 0; otherwise it is unlocked and keeps its
                            // value. Empty text makes double.Parse throw, which the catch reports.
                            if (double.Parse(rdgM_SB_SDSNBA103000.GetCellValue("3", "9", false)) == 0d && double.Parse(rdgM_SB_SDSNBA103000.GetCellValue("3", "23", false)) == 0d)
                            {
                                rdgM_SB_SDSNBA107010.SetCellIsReadOnly("3", "3", true);
                                rdgM_SB_SDSNBA107010.SetCellValue("0", "3", "3", true, true);
                            }
                            else
                            {
                                rdgM_SB_SDSNBA107010.SetCellIsReadOnly("3", "3", false);
                            }
                        }
                    }

                    if (reportName.Equals("MSBSDSNBAYFXMKJKCYJKFFYQKGJB2") && colIndex.Equals("2"))
                    {
                        // Edits to column 2 of this report trigger Getjs.
                        Getjs();
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// Scans columns 3 to 9 of rows 12 up to Count − 2, so a grid with 20 rows checks rows 12
        /// to 18. Values are rounded to two places first, so 0.004 counts as zero. The break only
        /// leaves the inner loop, but once the result is true it stays true. Parse errors are not
        /// caught here.
        /// </summary>
        public bool CheckOfA107020_13_19HIsHasValue()
        {
            bool hasValue = false;
            for (int row = 12; row < rdgM_SB_SDSNBA107020.DataSource.Count() - 1; row++)
            {
                for (int col = 3; col < 10; col++)
                {
                    double value = Math.Round(double.Parse(rdgM_SB_SDSNBA107020.GetCellValue(col.ToString(), row.ToString(), false)), 2);
                    if (value > 0d)
                    {
                        hasValue = true;
                        break;
                    }
                }
            }
            return hasValue;
        }

        /// <summary>
        /// Mirrors the chief accountant name into tbkjzgmc as it is typed.
        /// </summary>
        private void A000000KJZGXM_textChanged(object sender, TextChangedEventArgs e)
        {
            tbkjzgmc.Text = ChiefAccountantBox.Text;
        }

        /// <summary>
        /// Mirrors the legal representative name into LegalRepresentativeText as it is typed.
        /// </summary>
        private void A000000FDDBR_textChanged(object sender, TextChangedEventArgs e)
        {
            LegalRepresentativeText.Text = LegalRepresentativeBox.Text;
        }

        /// <summary>
        /// Does nothing for report names other than these four. The detail grids are processed in
        /// the order 108030, 108020, 108010, and then the 108000 summary.
        /// </summary>
        private void A108000PerformFormula(string reportname)
        {
            if (reportname.Equals("MSBSDSNBA108000") || reportname.Equals("MSBSDSNBA108010") || reportname.Equals("MSBSDSNBA108020") || reportname.Equals("MSBSDSNBA108030"))
            {
                // Keys take the form "col_row_report". Row indices count only rows that are not
                // marked Deleted, so they are positions within that filtered list.
                List<string> formulaCells = new List<string>();

                List<M_SB_SDSNBA108030Entity> rows108030 = rdgM_SB_SDSNBA108030.DataSource
                    .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted)
                    .ToList();
                if (rows108030.Count > 0)
                {
                    for (int index = 0; index < rows108030.Count; index++)
                    {
                        formulaCells.Add("13_" + index + "_MSBSDSNBA108030");
                    }
                    // At this point the list holds only 108030 keys. Each detail grid runs its
                    // formulas only when it is the edited report, but its keys still collect for
                    // the 108000 run below.
                    if (reportname.Equals("MSBSDSNBA108030"))
                    {
                        rdgM_SB_SDSNBA108030.PerformFormula(formulaCells);
                    }
                }

                List<M_SB_SDSNBA108020Entity> rows108020 = rdgM_SB_SDSNBA108020.DataSource
                    .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted)
                    .ToList();
                if (rows108020.Count > 0)
                {
                    for (int index = 0; index < rows108020.Count; index++)
                    {
                        formulaCells.Add("4_" + index + "_MSBSDSNBA108020");
                        formulaCells.Add("13_" + index + "_MSBSDSNBA108020");
                    }
                    // Because the list is shared, 108020 also receives the 108030 keys gathered
                    // above.
                    if (reportname.Equals("MSBSDSNBA108020"))
                    {
                        rdgM_SB_SDSNBA108020.PerformFormula(formulaCells);
                    }
                }

                List<M_SB_SDSNBA108010Entity> rows108010 = rdgM_SB_SDSNBA108010.DataSource
                    .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted)
                    .ToList();
                if (rows108010.Count > 0)
                {
                    for (int index = 0; index < rows108010.Count; index++)
                    {
                        formulaCells.Add("13_" + index + "_MSBSDSNBA108010");
                        formulaCells.Add("14_" + index + "_MSBSDSNBA108010");
                        formulaCells.Add("18_" + index + "_MSBSDSNBA108010");
                    }
                    // Because the list is shared, 108010 receives the keys of all three detail
                    // grids.
                    if (reportname.Equals("MSBSDSNBA108010"))
                    {
                        rdgM_SB_SDSNBA108010.PerformFormula(formulaCells);
                    }
                }

                int count108000 = GridA108000.DataSource
                    .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted)
                    .ToList()
                    .Count;
                for (int row = 0; row < count108000; row++)
                {
                    // Writes "0" into columns 2, 3, 4 and 10 of each live 108000 row. The string
                    // SetCellValue returns is added as a formula key.
                    formulaCells.Add(GridA108000.SetCellValue("0", "2", row.ToString(), false, true));
                    formulaCells.Add(GridA108000.SetCellValue("0", "3", row.ToString(), false, true));
                    formulaCells.Add(GridA108000.SetCellValue("0", "4", row.ToString(), false, true));
                    formulaCells.Add(GridA108000.SetCellValue("0", "10", row.ToString(), false, true));
                }

                if (formulaCells.Count > 0)
                {
                    // Duplicates are removed through a HashSet, so each key reaches PerformFormula
                    // once.
                    formulaCells = new HashSet<string>(formulaCells).ToList();
                    GridA108000.PerformFormula(formulaCells);
                }
            }
        }

        #endregion 单元格变化
    }
}
