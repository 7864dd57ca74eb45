/*
 * A WPF user control for report tables that starts loading its data on a background worker when it
 * is built, and reacts to edits in its grid cells through CellValueChange. That handler reads an
 * edited TextBox's name to find the column, row and table, then applies rules for that table.
 * Depending on the table, it copies values within a grid, sums two rows into a third, or locks and
 * unlocks cells. It can also remove minus signs from the text. The dictionaries, thresholds and
 * cached entities are set by field initializers, which run before the constructor body, so dicGJZD
 * is already filled by Common.GJDQDMMC() when InitializeComponent runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity;
using Mibeto.KJPT.Exceptions;
using Microsoft.Win32;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    ///     UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {

        /// <summary>
        /// 双击表格弹出div框的查看或者编辑的窗口
        /// </summary>
        private CZQYWindow CZQY = new CZQYWindow();


        /// <summary>
        /// 操作区域增加按钮 增加操作区域
        /// </summary>
        private List<CzSaveReportEntity> listCzSaveReport = new List<CzSaveReportEntity>();


        /// <summary>
        /// 行业大类
        /// </summary>
        private Dictionary<string, string> dicHYDM = new Dictionary<string, string>();

        /// <summary>
        /// 右键菜单
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        /// <summary>
        /// 凭证种类代码
        /// </summary>
        private string PZZLDM = "BDA0610688";

        private string isHZNSQYFZJG = "";

        /// <summary>
        /// 行业细类代码集合
        /// </summary>
        private Dictionary<string, string> dicHYMX = new Dictionary<string, string>();
        /*国家地区代码*/
        private Dictionary<string, string> dicGJZD = Common.GJDQDMMC();
        string HYMXDM = "";
        private Dictionary<string, string> dicTZYY = new Dictionary<string, string>();
        private Dictionary<string, string> dicJJXZ = new Dictionary<string, string>();


        /// <summary>
        /// 变化前选择项
        /// </summary>
        private Dictionary<string, string> dicOldChecked = new Dictionary<string, string>();


        /// <summary>
        /// 变化后选择项
        /// </summary>
        private Dictionary<string, string> dicNewChecked = new Dictionary<string, string>();

        //工业从业人数
        int CYRS_GY = 100;

        //工业资产总额
        int ZCZE_GY = 3000;

        //非工业从业人数
        int CYRS_FGY = 80;

        //非工业资产总额
        int ZCZE_FGY = 1000;
        //申报表上的年度应纳税所得额  YWYJ提出修改的
        int NDYNSDSE = 300000;
        //企业类型代码
        string QYLXDM = "";

        /// <summary>
        /// 主表右键菜单
        /// </summary>
        private List<nodeInformation> listTableNode = new List<nodeInformation>();
        private Dictionary<string, string> Initdic =
            new Dictionary<string, string>();

        /// <summary>
        /// 国家、地区类型字典
        /// </summary>
        private Dictionary<string, string> InitGLLXdic =
            new Dictionary<string, string>();

        /// <summary>
        /// 背景色缓存
        /// </summary>
        MibetoService.SB_NDGLYWWL008BTEntity NDGLB008BT = new MibetoService.SB_NDGLYWWL008BTEntity();

        /// <summary>
        /// InitializeComponent must run first so the named grids exist before SetToolTip and
        /// GetListNode use them. Loading then runs in DoWork off the UI thread, so the constructor
        /// returns before the data arrives, and RunWorkerCompleted handles the result afterwards.
        /// </summary>
        public UCAnnualIncomeTax()
        {
            InitializeComponent();
            SetToolTip();
            listTableNode = GetListNode();
            BackgroundWorker reportLoadingWorker = new BackgroundWorker();
            reportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            reportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            // Both handlers are attached before RunWorkerAsync, so the completion event cannot
            // fire with no handler attached.
            reportLoadingWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 行类型改变触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            // Any exception, including a failed number parse or a malformed control name, is
            // caught and shown through Common.ShowSystemErrorMesssgeBoxMibeto instead of reaching
            // the caller.
            try
            {
                // The status becomes "0" and the buttons are updated before any table rule runs,
                // so the button state changes even if a later step throws.
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);

                var tbox = sender as TextBox;
                //文本框
                if (tbox != null)
                {
                    // Control names are read as underscore-separated parts: index 1 is the column,
                    // index 2 the row and index 3 the table. For example,
                    // "t_5_3_MSBSDSNBA109010MX1" gives column "5", row "3" and that table name. A
                    // name with fewer than four parts throws and is caught below.
                    string rowInfo = tbox.Name.Split('_')[2];
                    string columnInfo = tbox.Name.Split('_')[1];
                    string tableName = tbox.Name.Split('_')[3];
                    //跨表取数  109010
                    if (tableName == "MSBSDSNBA109010MX1" && Convert.ToInt32(columnInfo) == 5)
                    {
                        // After column 5 of MX1 changes, each row's column 6 value in MX2 is
                        // written back to itself through SetCellValue with both flags true, so MX2
                        // processes its column 6 again.
                        for (int i = 0; i < rdgM_SB_SDSNBA109010MX2.DataSource.Count; i++)
                        {
                            string value = rdgM_SB_SDSNBA109010MX2.GetCellValue("6", i.ToString(), false);
                            rdgM_SB_SDSNBA109010MX2.SetCellValue(value,"6", i.ToString(), true, true);
                        }
                    }
                    if (tableName.Equals("MSBSDSNBA103000"))
                    {
                        SetA103000IsReadOnly();
                    }
                    if (tableName.Equals("MSB2016SDSNBA107030"))
                    {
                        double sum = 0;
                        // The JE text of DataSource items 7 and 14 is read with commas removed,
                        // and an empty value counts as 0. For example, "1,234.50" and "100" give
                        // 1334.5, which is written as "1,334.50" (N2) to column 3, row 17.
                        string str = this.rdgM_SB_2016SDSNBA107030.DataSource[7].JE;
                        if (!string.IsNullOrEmpty(str))
                        {
                            sum = double.Parse(str.Replace(",", ""));
                        }
                        double sum2 = 0;
                        string str2 = this.rdgM_SB_2016SDSNBA107030.DataSource[14].JE;
                        if (!string.IsNullOrEmpty(str2))
                        {
                            sum2 = double.Parse(str2.Replace(",", ""));
                        }
                        this.rdgM_SB_2016SDSNBA107030.SetCellValue(Math.Round(sum + sum2, 2).ToString("N2"), "3", "17", true, true);
                    }

                    if (tableName.Equals("MSB2016SDSNBA107040"))
                    {
                        //A107040资产加速折旧、摊销（扣除）明细表行次15,16,17,19,20,21有不包含税收折旧（9.1）的则不可修改，没有不可修改
                        int rowIndex = int.Parse(rowInfo);
                        // Because && binds tighter than ||, this matches rows 15 to 17 or rows 19
                        // to 21. HC is checked for "9.1" first and for "10" only when "9.1" is
                        // absent, and each case locks a different set of rows.
                        if (rowIndex >= 15 && rowIndex <= 17 || rowIndex >= 19 && rowIndex <= 21)
                        {
                            if (rdgM_SB_2016SDSNBA107040.DataSource[rowIndex].HC.IndexOf(@"9.1") != -1)
                            {
                                SetA107040_9_10IsReadOnly(rowIndex.ToString(), "3",15,15);
                                SetA107040_9_10IsReadOnly(rowIndex.ToString(), "3", 19, 21);
                            }
                            else if (rdgM_SB_2016SDSNBA107040.DataSource[rowIndex].HC.IndexOf(@"10") != -1)
                            {
                                SetA107040_9_10IsReadOnly(rowIndex.ToString(), "3", 15, 15);
                            }
                        }
                        else if (rowIndex != 5 && rowIndex != 6 && rowIndex != 10 && !(rowIndex > 13 && rowIndex < 22) && rowIndex != 25 && rowIndex != 28 && !(rowIndex > 39 && rowIndex <= 43))
                        {
                            SetA107040IsReadOnly();
                        }
                    }

                    //A101010,A101020,A103000,A105000,A105010
                    if (tableName.Equals("MSBSDSNBA101010")
                        || tableName.Equals("MSBSDSNBA101020") || tableName.Equals("MSBSDSNBA103000")
                        || tableName.Equals("MSBSDSNBA105000")
                        || tableName.Equals("MSBSDSNBA105010"))
                    {
                        // An edit in any of these five tables calls SetA105000_15H_2LCellValue, so
                        // that one cell is refreshed from several source tables.
                        SetA105000_15H_2LCellValue();
                    }
                    if (tableName.Equals("MSBSDSNBA108010"))
                    {
                        // In columns 16 and 17, every "-" is removed from the text, so a typed
                        // "-50" becomes "50".
                        if (columnInfo.Equals("16") || columnInfo.Equals("17"))
                        {
                            if (tbox.Text.IndexOf("-") != -1)
                            {
                                tbox.Text = tbox.Text.Replace("-", "");
                            }
                        }
                    }

                    if (tableName.Equals("MSBSDSNBA103000"))
                    {
                        if (rowInfo.Equals("9") || rowInfo.Equals("23"))
                        {
                            // Both values must parse as numbers, because an empty or non-numeric
                            // cell throws here. When rows 9 and 23 of column 3 are both 0, the
                            // A107010 cell is locked and forced to "0". Otherwise it is unlocked
                            // and keeps its current value.
                            if (
                                double.Parse(rdgM_SB_SDSNBA103000.GetCellValue("3", "9", false)) == 0 &&
                                double.Parse(rdgM_SB_SDSNBA103000.GetCellValue("3", "23", false)) == 0)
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
                }

                var iTextBlok = sender as TextBlock;
                //操作区域的减按钮
                if (iTextBlok != null)
                {
                    string rowInfo = iTextBlok.Name.Split('_')[2];
                    string colInfo = iTextBlok.Name.Split('_')[1];
                    string tableName = iTextBlok.Name.Split('_')[3];
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            // The result is always null, whether the rules succeed or an exception is caught.
            return null;
        }
    }
}
