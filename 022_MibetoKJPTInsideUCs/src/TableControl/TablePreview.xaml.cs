/*
 * Code-behind for a WPF panel that edits report template settings through ServerConfigManager in
 * four areas: a previewed report template, its body items, header merge cells, and values for
 * dynamic drop-down lists. The constructor fills the tax-type, function and body-style combo
 * boxes, and selection handlers then narrow each dependent combo box from the previous choice.
 * Prveiw_Click loads a TableControlEntity into the Table field and renders it with ReportHelper.
 * btSave_Click writes column, table and read-only-cell edits into that in-memory Table,
 * btReLoad_Click renders from it, and Update_Click sends it, so a preview must come before save,
 * refresh or update. The other areas query lists into data grids, open editing dialogs, and query
 * again after each dialog or delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    /// <summary>
    /// TablePreview.xaml 的交互逻辑
    /// </summary>
    public partial class TablePreview
    {
        /// <summary>
        /// This field is set by Prveiw_Click and btReLoad_Click, so it refers to the grid from
        /// the last preview or refresh.
        /// </summary>
        ReportDataGrid<SB_MBBEntity> MBB;
        /// <summary>
        /// Template loaded by Prveiw_Click through TableControlScreenTable; it stays null until a
        /// preview runs. btSave_Click edits it in memory, btReLoad_Click renders from it and
        /// Update_Click sends it, so all three work on the last previewed template plus any saved
        /// edits. cbLH_SelectionChanged and cbSustainingControl_SelectionChanged also read it.
        /// </summary>
        TableControlEntity Table;

        /// <summary>
        /// Report key (ZJ) to display text for the merge-cell area. It is replaced with a new
        /// dictionary on each cbHBSSGN selection change, and that same instance is bound to
        /// cbHBSSBB and handed to MergeCellsWindow when a merge cell is added.
        /// </summary>
        Dictionary<string, string> dicMergeCellsresult = new Dictionary<string, string>();

        /// <summary>
        /// Maps a function key F_GNZJ to its PZZLDM code. BindingDictionary fills it, keeping the
        /// first record for each key. cbSSGN_SelectionChanged and the AddComBoxWindow dialogs use
        /// it to turn the selected function into the code that filters templates.
        /// </summary>
        Dictionary<string, string> dicPzzldmAndGnzj = new Dictionary<string, string>();

        /// <summary>
        /// Body style key of the report from the last merge-tab query or add. It is null until
        /// ScreentableMerageCell or btAddMerageCell_Click finds a body style.
        /// </summary>
        private string F_TBODY_ZJ;

        public TablePreview()
        {
            // InitializeComponent runs first so the named combo boxes exist. BindingDictionary
            // then binds the tax-type and function lists, and tableHeadScreen fills and selects
            // the body-style list used by the body-item area.
            InitializeComponent();
            BindingDictionary();
            tableHeadScreen();
        }

        /// <summary>
        /// 表体属性查询
        /// </summary>
        private void ScreentableItem()
        {
            // The grid is cleared before the query, so an empty or null result leaves it with no
            // source; btBBMB_Click checks for that null to report that nothing was found. The
            // filter value is a body style key, because tableHeadScreen keys cbBBMB by body style
            // ZJ.
            dgDataGrid.ItemsSource = null;
            List<SB_TABLEITEMEntity> sb_tableitemList = ServerConfigManager.ScreenSB_TABLEITEM(
                new SB_TABLEITEMEntity()
                {
                    F_TBODY_ZJ = cbBBMB.SelectedValue.ToString()
                });
            if (sb_tableitemList != null && sb_tableitemList.Count > 0)
            {
                // Rows are shown in ascending HC order; for example, HC values 3, 1, 2 display as
                // 1, 2, 3.
                sb_tableitemList = sb_tableitemList.OrderBy(p => p.HC).ToList();
                dgDataGrid.ItemsSource = sb_tableitemList;
            }
        }

        /// <summary>
        /// 表头合并值 查询
        /// </summary>
        private void ScreentableMerageCell()
        {
            // cbHBSSBB holds template keys (ZJ) from cbHBSSGN_SelectionChanged. Merge cells belong
            // to a body style, so the template key is first turned into its body style.
            if (cbHBSSBB.SelectedIndex == -1)
            {
                Common.ShowMesssgeBoxMibeto("请选择需要查询的报表！");
                return;
            }
            dgHBDYG.ItemsSource = null;

            List<SB_TBODY_STYLEEntity> tbodystyle = ServerConfigManager.ScreenSB_TBODY_STYLE(new SB_TBODY_STYLEEntity
            {
                F_BBMB_ZJ = cbHBSSBB.SelectedValue.ToString()
            });
            if(tbodystyle==null||tbodystyle.Count==0)
            {
                Common.ShowMesssgeBoxMibeto("无数据！");
                return;
            }
            // Only the first body style of the template is used, both as the merge-cell filter and
            // as the remembered F_TBODY_ZJ.
            List<SB_MERGECELLSEntity> mergecellsList = ServerConfigManager.ScreenSB_MERGECELLS(new SB_MERGECELLSEntity
            {
                  F_TBODY_ZJ=tbodystyle[0].ZJ
            });
            // The key is stored even when no merge cells exist, so it reflects the last template
            // whose body style was found.
            F_TBODY_ZJ = tbodystyle[0].ZJ;
            if (mergecellsList != null && mergecellsList.Count > 0)
            {
                dgHBDYG.ItemsSource = mergecellsList;
            }
            else
            {
                Common.ShowMesssgeBoxMibeto("无数据！");
            }
        }
        /// <summary>
        /// 表头初始化
        /// </summary>
        private void tableHeadScreen()
        {
            try
            {
                // Every template is fetched with an empty filter, then one body-style query is
                // made per template, so the number of server calls grows with the template count.
                List<SB_BBMBEntity> sb_cwbbmb = ServerConfigManager.ScreenSB_BBMB(new SB_BBMBEntity());
                if (sb_cwbbmb != null && sb_cwbbmb.Count > 0)
                {
                    Dictionary<string, string> dicBBMB = new Dictionary<string, string>();
                    foreach (SB_BBMBEntity item in sb_cwbbmb)
                    {
                        List<SB_TBODY_STYLEEntity> tbodystyle = ServerConfigManager.ScreenSB_TBODY_STYLE(new SB_TBODY_STYLEEntity
                        {
                            F_BBMB_ZJ = item.ZJ
                        });
                        // Templates without a body style are left out of the list. Each entry is
                        // keyed by the first body style's ZJ and shown as PZZLMC followed by
                        // ITEMNANE in full-width parentheses. A repeated body-style key makes Add
                        // throw, which the catch shows as a system error.
                        if (tbodystyle != null && tbodystyle.Count > 0)
                        {
                            dicBBMB.Add(tbodystyle[0].ZJ, item.PZZLMC + "（" + item.ITEMNANE + "）");
                        }
                    }
                    cbBBMB.ItemsSource = dicBBMB;
                    cbBBMB.DisplayMemberPath = "Value";
                    cbBBMB.SelectedValuePath = "Key";
                    // Selecting the first entry gives ScreentableItem and btAdd_Click a body style
                    // key without any user action. When no templates come back, the combo box
                    // stays unbound.
                    cbBBMB.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 绑定税种及功能下拉框
        /// </summary>
        private void BindingDictionary()
        {
            try
            {
                // Loads enabled (QYBZ = 1) parameter records of one fixed category. Each distinct
                // SCBM becomes a key shown by its SCMC, and later records with an SCBM already
                // seen are skipped.
                List<US_CSGLEntity> sb_cwbbmb = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "CSLX0000000000000000000SBBDSZGL0", QYBZ = 1 });
                Dictionary<string, string> dicPzzlms = new Dictionary<string, string>();
                foreach (US_CSGLEntity item in sb_cwbbmb)
                {
                    if (!dicPzzlms.ContainsKey(item.SCBM))
                    {
                        dicPzzlms.Add(item.SCBM, item.SCMC);
                    }
                }
                // The same dictionary instance feeds both the preview tax-type list and the
                // merge-cell function list.
                cbSSSZ.ItemsSource = dicPzzlms;
                cbSSSZ.DisplayMemberPath = "Value";
                cbSSSZ.SelectedValuePath = "Key";

                // The index is reset before rebinding and set to 0 afterward, so the first tax
                // entry is selected after the source changes. cbHBSSGN_SelectionChanged reads that
                // selection to fill cbHBSSBB.
                cbHBSSGN.SelectedIndex = -1;
                cbHBSSGN.ItemsSource = dicPzzlms;
                cbHBSSGN.DisplayMemberPath = "Value";
                cbHBSSGN.SelectedValuePath = "Key";
                cbHBSSGN.SelectedIndex = 0;
                //combox
                List<SB_SBGNGLEntity> sbgngls = ServerConfigManager.ScreenSB_SBGNGL(new SB_SBGNGLEntity());
                // dicGN and dicPzzldmAndGnzj are filled together under the same F_GNZJ key, so a
                // function shown in cbSSGN has a code to look up in cbSSGN_SelectionChanged. For
                // duplicate F_GNZJ records, only the first one's name and code are kept.
                Dictionary<string, string> dicGN = new Dictionary<string, string>();
                foreach (var item in sbgngls)
                {
                    if (!dicGN.ContainsKey(item.F_GNZJ))
                    {
                        dicGN.Add(item.F_GNZJ, item.GNMC);
                        dicPzzldmAndGnzj.Add(item.F_GNZJ, item.PZZLDM);
                    }
                }
                cbSSGN.ItemsSource = dicGN;
                cbSSGN.DisplayMemberPath = "Value";
                cbSSGN.SelectedValuePath = "Key";
                // The function list starts with no selection, so cbSSBB stays empty until the user
                // picks a function.
                cbSSGN.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // Errors here show only the exception message, and any binding done before the
                // failure stays in place.
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 将生成后的报表网格输出到表格容器
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel">容器：gViewReport</param>
        /// <param name="reportDataGrid">报表对象</param>
        private void SetReportPanel<T>(System.Windows.Controls.Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The grid is placed in the given panel row before it is added; both callers pass
                // row 1.
                System.Windows.Controls.Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Both cell events are subscribed on the grid passed in. Prveiw_Click and
                // btReLoad_Click build a new grid each time, so every rendered grid gets its own
                // handlers.
                reportDataGrid.CellMouseLeftButtonUp += new ReportDataGrid<T>.CellMouseLeftButtonUpHandler(CellMouseLeftButtonUp);
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.FormTheInitialization = false;//控件加载；
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置单元格为只读，通过选取相应的单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool? CellMouseLeftButtonUp(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Controls.TextBox currentTextBox = sender as System.Windows.Controls.TextBox;
                if (currentTextBox != null)
                {
                    // The text box name is split on underscores, and parts 1 and 2 are taken as
                    // column and row. A name such as x_3_5 gives column 3, row 5 and the position
                    // string 3,5; ending in the semicolon that btSave_Click later splits on.
                    string rowNumber = currentTextBox.Name.Split(new char[] { '_' })[2];
                    string colNumber = currentTextBox.Name.Split(new char[] { '_' })[1];
                    string pos = colNumber + "," + rowNumber + ";";

                    //只读状态
                    switch (cbReadOnlySelect.SelectedIndex)
                    {
                        case 0:
                            break;
                        case 1:

                            if (!tbReadNolyCell.Text.Contains(pos))
                                tbReadNolyCell.Text += pos;

                            break;
                        case 2:
                            if (!tbReadNolyCell.Text.Contains(pos))
                                tbReadNolyCell.Text += pos;
                            break;
                    }
                }
                // Returns false in every case where no exception occurs.
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 各种状态值设置

        /// <summary>
        /// 初始化表格配置信息
        /// </summary>
        private void InitTableRule()
        {
            try
            {
                // Column choices come from the template's head and foot styles. Entries with a
                // blank ModelName are skipped, and only the first style per ModelName is kept. The
                // display text is the HeaderName, or the ModelName when HeaderName is null or
                // empty, followed by (列); for example, ModelName A1 with no header shows A1(列).
                Dictionary<string, string> dicLHWork = new Dictionary<string, string>();
                if (Table.ListSB_HEADANDFOOT_STYLE != null)
                {
                    string headName;
                    foreach (SB_HEADANDFOOT_STYLEEntity item in Table.ListSB_HEADANDFOOT_STYLE)
                    {
                        if (!string.IsNullOrWhiteSpace((item.ModelName)))
                        {
                            if (!dicLHWork.ContainsKey(item.ModelName))
                            {
                                headName = item.HeaderName;
                                if (string.IsNullOrEmpty(headName))
                                {
                                    dicLHWork.Add(item.ModelName, item.ModelName + "(列)");
                                }
                                else
                                {
                                    dicLHWork.Add(item.ModelName, headName + "(列)");
                                }
                            }
                        }
                    }
                }
                cbLH.ItemsSource = null;
                cbLH.ItemsSource = dicLHWork;
                cbLH.DisplayMemberPath = "Value";
                cbLH.SelectedValuePath = "Key";
                cbLH.SelectedIndex = -1;

                // The empty first key lets the user pick no control type; TextFormattingValue then
                // offers its default list with all five formats.
                Dictionary<string, string> dicKZWork = new Dictionary<string, string>();
                dicKZWork.Add("", "");
                dicKZWork.Add("TextBox", "TextBox");
                dicKZWork.Add("TextBlock", "TextBlock");
                dicKZWork.Add("ComboBox", "ComboBox");
                dicKZWork.Add("DatePicker", "DatePicker");
                dicKZWork.Add("CheckBox", "CheckBox");
                cbSustainingControl.ItemsSource = null;
                cbSustainingControl.ItemsSource = dicKZWork;
                cbSustainingControl.DisplayMemberPath = "Value";
                cbSustainingControl.SelectedValuePath = "Key";
                cbSustainingControl.SelectedIndex = -1;

                // btSave_Click and CellMouseLeftButtonUp act on the selected index, not the key:
                // index 1 is the true entry (add read-only cells) and index 2 the false entry
                // (remove them). Reordering these entries would change what each index means.
                Dictionary<string, string> dicReadOnlySelectWork = new Dictionary<string, string>();
                dicReadOnlySelectWork.Add("", "无操作");
                dicReadOnlySelectWork.Add("true", "只读选择");
                dicReadOnlySelectWork.Add("false", "只读取消");
                cbReadOnlySelect.ItemsSource = null;
                cbReadOnlySelect.ItemsSource = dicReadOnlySelectWork;
                cbReadOnlySelect.DisplayMemberPath = "Value";
                cbReadOnlySelect.SelectedValuePath = "Key";
                cbReadOnlySelect.SelectedIndex = -1;
                //IsFooterDisplay
                if (Table.ListSB_TBODY_STYLE[0].IsFooterDisplay.Trim() == "True")
                {
                    Dictionary<string, string> dicJSWork = new Dictionary<string, string>();
                    dicJSWork.Add("", "");
                    dicJSWork.Add("Total", "Total");
                    dicJSWork.Add("Count", "Count");
                    dicJSWork.Add("Text", "Text");
                    dicJSWork.Add("Average", "Average");
                    cbFooterCategory.ItemsSource = null;
                    cbFooterCategory.ItemsSource = dicJSWork;
                    cbFooterCategory.DisplayMemberPath = "Value";
                    cbFooterCategory.SelectedValuePath = "Key";
                    cbFooterCategory.SelectedIndex = -1;
                    wpFooterText.Visibility = System.Windows.Visibility.Visible;
                    wpFooterCategory.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    wpFooterText.Visibility = System.Windows.Visibility.Hidden;
                    wpFooterCategory.Visibility = System.Windows.Visibility.Hidden;
                }

            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so Prveiw_Click's catch reports it.
                throw;
            }
        }
        #region 值格式化 在控件种类值选择改变处进行设置
        /// <summary>
        /// 设置值格式化
        /// </summary>
        /// <param name="value"></param>
        private void TextFormattingValue(string value)
        {
            try
            {
                // The format list depends on the control type. DatePicker offers only Date and
                // ComboBox only Text. TextBox and TextBlock offer an empty entry plus four text
                // and number formats. Any other value, including the empty key and CheckBox,
                // offers all five formats with no empty entry.
                Dictionary<string, string> dicGSHZ = new Dictionary<string, string>();
                // Clearing the source first drops the old selection before the new list is built.
                cbTextFormatting.ItemsSource = null;
                switch (value)
                {
                    case "TextBox":
                        dicGSHZ.Add("", "");
                        dicGSHZ.Add("Numerical2", "Numerical2");
                        dicGSHZ.Add("Text", "Text");
                        dicGSHZ.Add("Numerical", "Numerical");
                        dicGSHZ.Add("Numerical0", "Numerical0");
                        break;
                    case "TextBlock":
                        dicGSHZ.Add("", "");
                        dicGSHZ.Add("Numerical2", "Numerical2");
                        dicGSHZ.Add("Text", "Text");
                        dicGSHZ.Add("Numerical", "Numerical");
                        dicGSHZ.Add("Numerical0", "Numerical0");
                        break;
                    case "ComboBox":
                        dicGSHZ.Add("Text", "Text");
                        break;
                    case "DatePicker":
                        dicGSHZ.Add("Date", "Date");
                        break;
                    default:
                        dicGSHZ.Add("Text", "Text");
                        dicGSHZ.Add("Numerical", "Numerical");
                        dicGSHZ.Add("Numerical0", "Numerical0");
                        dicGSHZ.Add("Numerical2", "Numerical2");
                        dicGSHZ.Add("Date", "Date");
                        break;
                }
                //在设置好数据源后对齐和数字格式依附于值格式化的选择
                Dictionary<string, string> dicDQJZ = new Dictionary<string, string>();
                dicDQJZ.Add("", "");
                dicDQJZ.Add("Right", "Right");
                dicDQJZ.Add("Left", "Left");
                dicDQJZ.Add("Center", "Center");
                cbAlignment.ItemsSource = null;
                cbAlignment.ItemsSource = dicDQJZ;
                cbAlignment.DisplayMemberPath = "Value";
                cbAlignment.SelectedValuePath = "Key";
                cbAlignment.SelectedIndex = -1;
                cbTextFormatting.ItemsSource = dicGSHZ;
                cbTextFormatting.DisplayMemberPath = "Value";
                cbTextFormatting.SelectedValuePath = "Key";
                // With the index at -1, SelectedValue is null, so
                // cbTextFormatting_SelectionChanged leaves DecimalDigits untouched at this point.
                cbTextFormatting.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Controls.TextBox sett = sender as System.Windows.Controls.TextBox;
                System.Windows.Controls.ComboBox setc = sender as System.Windows.Controls.ComboBox;
                System.Windows.Controls.CheckBox setk = sender as System.Windows.Controls.CheckBox;
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        private void cbSustainingControl_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                // A null value means the list was just cleared or rebound, and nothing is rebuilt.
                if (cbSustainingControl.SelectedValue != null)
                {
                    TextFormattingValue(cbSustainingControl.SelectedValue.ToString());

                    //IsFooterDisplay
                    if (Table.ListSB_TBODY_STYLE[0].IsFooterDisplay.Trim() == "True")
                    {
                        Dictionary<string, string> dicJSWork = new Dictionary<string, string>();
                        dicJSWork.Add("", "");
                        dicJSWork.Add("Total", "Total");
                        dicJSWork.Add("Count", "Count");
                        dicJSWork.Add("Text", "Text");
                        dicJSWork.Add("Average", "Average");
                        cbFooterCategory.ItemsSource = null;
                        cbFooterCategory.ItemsSource = dicJSWork;
                        cbFooterCategory.DisplayMemberPath = "Value";
                        cbFooterCategory.SelectedValuePath = "Key";
                        cbFooterCategory.SelectedIndex = -1;
                        wpFooterText.Visibility = System.Windows.Visibility.Visible;
                        wpFooterCategory.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        wpFooterText.Visibility = System.Windows.Visibility.Hidden;
                        wpFooterCategory.Visibility = System.Windows.Visibility.Hidden;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void cbTextFormatting_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                if (cbTextFormatting.SelectedValue != null)
                {
                    // Only the exact value Numerical enables the decimal-digits box. Numerical0,
                    // Numerical2 and every other value clear and disable it.
                    if (cbTextFormatting.SelectedValue.ToString() == "Numerical")
                    {
                        DecimalDigits.IsEnabled = true;
                    }
                    else
                    {
                        DecimalDigits.Text = "";
                        DecimalDigits.IsEnabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void cbSSSZ_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                if (cbSSSZ.SelectedValue != null)
                {
                    // Templates are filtered by the chosen tax code (PZZLDM) and keyed by
                    // MODENAME, the key that Prveiw_Click and btdele_Click send on. Display text
                    // uses half-width parentheses.
                    List<SB_BBMBEntity> sb_cwbbmb = ServerConfigManager.ScreenSB_BBMB(
                        new SB_BBMBEntity()
                        {
                            PZZLDM = cbSSSZ.SelectedValue.ToString()
                        });
                    Dictionary<string, string> dicPzzlms = new Dictionary<string, string>();
                    if (sb_cwbbmb != null)
                    {
                        foreach (SB_BBMBEntity item in sb_cwbbmb)
                        {
                            if (!dicPzzlms.ContainsKey(item.MODENAME))
                            {
                                dicPzzlms.Add(item.MODENAME, item.PZZLMC + "(" + item.ITEMNANE + ")");
                            }
                        }
                    }
                    cbbb.ItemsSource = dicPzzlms;
                    cbbb.DisplayMemberPath = "Value";
                    cbbb.SelectedValuePath = "Key";
                    // The report list starts unselected, so Prveiw_Click and btdele_Click refuse
                    // to run until a report is picked.
                    cbbb.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void cbHBSSGN_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                if (cbHBSSGN.SelectedValue != null)
                {
                    List<SB_BBMBEntity> sb_cwbbmb = ServerConfigManager.ScreenSB_BBMB(
                        new SB_BBMBEntity()
                        {
                            PZZLDM = cbHBSSGN.SelectedValue.ToString()
                        });
                    // A new dictionary is created rather than cleared, so a MergeCellsWindow
                    // opened earlier keeps the instance it was given. Entries are keyed by
                    // template ZJ, which ScreentableMerageCell and btAddMerageCell_Click use to
                    // find the body style.
                    dicMergeCellsresult = new Dictionary<string, string>();
                    if (sb_cwbbmb != null)
                    {
                        foreach (SB_BBMBEntity item in sb_cwbbmb)
                        {
                            if (!dicMergeCellsresult.ContainsKey(item.MODENAME))
                            {
                                dicMergeCellsresult.Add(item.ZJ, item.PZZLMC + "(" + item.ITEMNANE + ")");
                            }
                        }
                    }
                    cbHBSSBB.ItemsSource = dicMergeCellsresult;
                    cbHBSSBB.DisplayMemberPath = "Value";
                    cbHBSSBB.SelectedValuePath = "Key";
                    // With cbHBSSBB left unselected, ScreentableMerageCell and
                    // btAddMerageCell_Click ask the user to choose a report first.
                    cbHBSSBB.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        #region
        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Prveiw_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Both the tax type and the report must be chosen; their keys (tax code and
                // MODENAME) select the template to load.
                if (cbSSSZ.SelectedIndex == -1)
                {
                    Common.ShowMesssgeBoxMibeto("所属税种不得为空！");
                    return;
                }
                if (cbbb.SelectedIndex == -1)
                {
                    Common.ShowMesssgeBoxMibeto("报表必选！");
                    return;
                }
                // Old content is removed before the load, so a failed or empty load leaves the
                // panel empty.
                gViewReport.Children.Clear();
                // Table is replaced even when the call returns null. btReLoad_Click and
                // Update_Click then report invalid data instead of using an older template.
                Table = ServerConfigManager.TableControlScreenTable(cbSSSZ.SelectedValue.ToString(), cbbb.SelectedValue.ToString());
                List<TableControlEntity> listReportEntity = new List<TableControlEntity>();
                listReportEntity.Add(Table);
                if (Table != null && Table.ListSB_BBMB != null)
                {
                    // InitTableRule runs before any control is filled, so the column,
                    // control-type, read-only and footer lists match the new template.
                    InitTableRule();
                    tiyl.Header = Table.ListSB_BBMB[0].ITEMNANE;
                    tbCols.Text = Table.ListSB_BBMB[0].Colunms.ToString();
                    tbprojectCols.Text = Table.ListSB_TBODY_STYLE[0].ProjectColumns.ToString();
                    // Each check box is cleared, then set only when its stored flag string equals
                    // the compared text exactly, with no trimming. Unlike btReLoad_Click, this
                    // path does not call the ReportInitClass methods on the new grid.
                    IsAddAndDeleteButton.IsChecked = false;
                    IsSerialNumberDisplay.IsChecked = false;
                    IsFooterDisplay.IsChecked = false;
                    if (Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton == "True ")
                    {
                        IsAddAndDeleteButton.IsChecked = true;
                    }
                    if (Table.ListSB_TBODY_STYLE[0].IsSerialNumberDisplay == "True ")
                    {
                        IsSerialNumberDisplay.IsChecked = true;
                    }
                    if (Table.ListSB_TBODY_STYLE[0].IsFooterDisplay == "True ")
                    {
                        IsFooterDisplay.IsChecked = true;
                    }

                    if (Table.ListSB_TABLEITEM != null)
                    {
                        // The head control is added only when the template has table items; the
                        // generated report grid then goes into row 1 of the same panel.
                        ReportHelper.AddTableHeadControl(gViewReport, Table);
                    }
                    // The report XML is built from the template's MODENAME, from formula XML
                    // generated for a one-item list holding Table, and from Table itself.
                    // ReportHelper.dLoadingReports is cleared before the grid is generated from
                    // that XML.
                    string reportCode = ReportHelper.GenerateXML(Table.ListSB_BBMB[0].MODENAME, ReportHelper.GenerateFormulaXML(listReportEntity), Table);
                    ReportHelper.dLoadingReports.Clear();
                    MBB = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, reportCode, false);
                    SetReportPanel(gViewReport, 1, MBB);
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("无效模板！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btReLoad_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Unlike Prveiw_Click, this makes no call to load the template; it renders the
            // in-memory Table. Edits stored by btSave_Click therefore show here before
            // Update_Click sends them.
            gViewReport.Children.Clear();
            if (Table != null && Table.ListSB_BBMB != null)
            {
                if (Table.ListSB_TABLEITEM != null)
                {
                    ReportHelper.AddTableHeadControl(gViewReport, Table);
                }
                List<TableControlEntity> listReportEntity = new List<TableControlEntity>();
                listReportEntity.Add(Table);
                string reportCode = ReportHelper.GenerateXML(Table.ListSB_BBMB[0].MODENAME, ReportHelper.GenerateFormulaXML(listReportEntity), Table);
                ReportHelper.dLoadingReports.Clear();
                MBB = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, reportCode, false);
                // After the grid is generated, the six ReportInitClass calls run in this order
                // with the template key ZJ, all before the grid is attached to the panel.
                ReportInitClass.ReportHeadMergeCells(Table.ListSB_BBMB[0].ZJ, MBB);
                ReportInitClass.SetCellBorderHidden(Table.ListSB_BBMB[0].ZJ, MBB);
                ReportInitClass.SetValueBold(Table.ListSB_BBMB[0].ZJ, MBB);
                ReportInitClass.SetValueAlignment(Table.ListSB_BBMB[0].ZJ, MBB);
                ReportInitClass.SetValueColors(Table.ListSB_BBMB[0].ZJ, MBB);
                ReportInitClass.SetHeadBold(Table.ListSB_BBMB[0].ZJ, MBB);
                SetReportPanel(gViewReport, 1, MBB);
            }
            else
            {
                Common.ShowMesssgeBoxMibeto("无效模板！");
            }
        }
        #endregion
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btdele_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // The same two selections as in Prveiw_Click identify the template to delete; the
                // in-memory Table and the previewed grid are not touched.
                if (cbSSSZ.SelectedIndex == -1)
                {
                    Common.ShowMesssgeBoxMibeto("所属税种不得为空！");
                    return;
                }
                if (cbbb.SelectedIndex == -1)
                {
                    Common.ShowMesssgeBoxMibeto("报表必选！");
                    return;
                }
                // The current user from App.loginResultEntity is sent with the delete request.
                ServerConfigManager.TableControlDeleteTable(App.loginResultEntity.userEntity, cbSSSZ.SelectedValue.ToString(), cbbb.SelectedValue.ToString());
                Common.ShowErrorMesssgeBoxMibeto("删除成功！");
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        #region 表头列样式
        /// <summary>
        /// 表头的相关的样式修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbLH_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                if (cbLH.SelectedValue != null)
                {
                    // First throws when no style has the chosen ModelName, and the catch then
                    // shows the exception message.
                    SB_HEADANDFOOT_STYLEEntity temp = Table.ListSB_HEADANDFOOT_STYLE.First(p => p.ModelName == cbLH.SelectedValue.ToString());
                    if (temp != null)
                    {
                        HeaderWidth.Text = temp.HeaderWidth.ToString();
                        MaxLength.Text = temp.MaxLength.ToString();
                        DecimalDigits.Text = temp.DECIMALDIGITS.ToString();
                        FooterText.Text = temp.FooterText;
                        // Setting the control type can raise cbSustainingControl_SelectionChanged,
                        // which rebuilds the format, alignment and footer lists and resets their
                        // selections. That is why the footer, format and alignment values are
                        // assigned only after TextFormattingValue has rebuilt the lists; assigned
                        // earlier, they would be lost.
                        cbSustainingControl.SelectedValue = temp.SustainingControl;
                        TextFormattingValue(temp.SustainingControl);
                        cbFooterCategory.SelectedValue = temp.FooterCategory;
                        // Setting the format can raise cbTextFormatting_SelectionChanged, and for
                        // any value other than Numerical that clears the decimal digits just
                        // loaded above.
                        cbTextFormatting.SelectedValue = temp.TextFormatting;
                        cbAlignment.SelectedValue = temp.Alignment;
                    }
                    else
                    {
                        Common.ShowErrorMesssgeBoxMibeto("无效数据！");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 保存临时更改

        /// <summary>
        /// 修改参数保存临时修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btSave_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            
            // val is only the scratch output of the TryParse checks; the stored values are parsed
            // again with short.Parse.
            int val = 0;
            try
            {
                // Column-level fields are written into the chosen head/foot style only when a
                // column is selected in cbLH. The table-level settings further down are saved in
                // either case.
                if (cbLH.SelectedValue != null)
                {
                    SB_HEADANDFOOT_STYLEEntity temp = Table.ListSB_HEADANDFOOT_STYLE.First(p => p.ModelName == cbLH.SelectedValue.ToString());
                    if (temp != null)
                    {
                        // Header width is required: blank text also fails TryParse, which ends the
                        // save before any field is written.
                        if (!int.TryParse(HeaderWidth.Text, out val))
                        {
                            Common.ShowMesssgeBoxMibeto("表头宽度为无效数据,必须为数字！");
                            return;
                        }

                        if (!string.IsNullOrWhiteSpace(HeaderWidth.Text))
                        {
                            temp.HeaderWidth = short.Parse(HeaderWidth.Text);
                        }

                        // Max length and decimal digits are optional. Blank text skips both the
                        // check and the assignment, so the style keeps its old value.
                        if ((!string.IsNullOrWhiteSpace(MaxLength.Text)) && !int.TryParse(MaxLength.Text, out val))
                        {
                            Common.ShowMesssgeBoxMibeto("数据长度为无效数据,必须为数字！");
                            return;
                        }
                        if (!string.IsNullOrWhiteSpace(MaxLength.Text))
                        {
                            temp.MaxLength = short.Parse(MaxLength.Text);
                        }

                        if ((!string.IsNullOrWhiteSpace(DecimalDigits.Text)) && !int.TryParse(DecimalDigits.Text, out val))
                        {
                            Common.ShowMesssgeBoxMibeto("小数位数为无效数据,必须为数字！");
                            return;
                        }
                        if (!string.IsNullOrWhiteSpace(DecimalDigits.Text))
                        {
                            temp.DECIMALDIGITS = short.Parse(DecimalDigits.Text);
                        }

                        // The footer text and category are saved only when the template's flag, as
                        // stored before this save, is True after trimming. The flag itself is
                        // updated from the check box further down, so changing it affects footer
                        // saving from the next save on.
                        if (Table.ListSB_TBODY_STYLE[0].IsFooterDisplay.Trim() == "True")
                        {
                            temp.FooterText = FooterText.Text;
                            if (cbFooterCategory.SelectedValue != null)
                            {
                                temp.FooterCategory = cbFooterCategory.SelectedValue.ToString();
                            }
                        }

                        // Each combo box value is copied only when something is selected; with no
                        // selection, the stored value is kept.
                        if (cbTextFormatting.SelectedValue != null)
                        {
                            temp.TextFormatting = cbTextFormatting.SelectedValue.ToString();
                        }

                        if (cbSustainingControl.SelectedValue != null)
                        {
                            temp.SustainingControl = cbSustainingControl.SelectedValue.ToString();
                        }

                        if (cbAlignment.SelectedValue != null)
                        {
                            temp.Alignment = cbAlignment.SelectedValue.ToString();
                        }
                    }
                }
                // Both table-level counts are checked as integers before any of the table-level
                // values is written.
                if (!string.IsNullOrWhiteSpace(tbCols.Text) && !int.TryParse(tbCols.Text, out val))
                {
                    Common.ShowMesssgeBoxMibeto("报表列数,必须为数字！");
                    return;
                }
                if (!string.IsNullOrWhiteSpace(tbprojectCols.Text) && !int.TryParse(tbprojectCols.Text, out val))
                {
                    Common.ShowMesssgeBoxMibeto("项目列数,必须为数字！");
                    return;
                }
                // The three flags are stored as the text of each nullable check state, True or
                // False when checked or unchecked.
                Table.ListSB_BBMB[0].Colunms = short.Parse(tbCols.Text);
                Table.ListSB_TBODY_STYLE[0].ProjectColumns = short.Parse(tbprojectCols.Text);
                Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton = IsAddAndDeleteButton.IsChecked.ToString();
                Table.ListSB_TBODY_STYLE[0].IsSerialNumberDisplay = IsSerialNumberDisplay.IsChecked.ToString();
                Table.ListSB_TBODY_STYLE[0].IsFooterDisplay = IsFooterDisplay.IsChecked.ToString();
                //保存只读
                if (cbReadOnlySelect.SelectedValue != null && cbReadOnlySelect.SelectedIndex > 0 && !string.IsNullOrWhiteSpace(tbReadNolyCell.Text))
                {
                    List<SB_READNOLYCELLEntity> mats = new List<SB_READNOLYCELLEntity>();
                    // Work starts from a copy of the existing read-only list, and the whole list
                    // is written back to Table at the end.
                    if (Table.ListSB_READNOLYCELL.Count() > 0)
                    {
                        mats = Table.ListSB_READNOLYCELL.ToList();
                    }

                    string[] rols = tbReadNolyCell.Text.Split(new char[] { ';' });
                    if (rols.Count() > 0)
                    {

                        switch (cbReadOnlySelect.SelectedIndex)
                        {
                            case 0:
                                break;
                            case 1:

                                foreach (var item in rols)
                                {
                                    if (!string.IsNullOrWhiteSpace(item))
                                    {
                                        // A position already in the list is not added twice. New
                                        // rows get a 32-character GUID key and the first body
                                        // style's key.
                                        if (mats.Find(p => p.ReadonlyCell == item) == null)
                                        {
                                            mats.Add(new SB_READNOLYCELLEntity()
                                             {
                                                 ZJ = System.Guid.NewGuid().ToString("N"),
                                                 F_TBODY_ZJ = Table.ListSB_TBODY_STYLE[0].ZJ,
                                                 ReadonlyCell = item
                                             });
                                        }
                                    }
                                }
                                break;
                            case 2:
                                foreach (var item in rols)
                                {
                                    if (!string.IsNullOrWhiteSpace(item))
                                    {
                                        // Remove mode deletes the matching entry for each
                                        // position; positions not in the list are ignored.
                                        SB_READNOLYCELLEntity row = mats.Find(p => p.ReadonlyCell == item);
                                        if (row != null)
                                        {
                                            mats.Remove(row);
                                        }
                                    }
                                }
                                break;
                        }
                        Table.ListSB_READNOLYCELL = mats.ToArray();

                    }

                }
                // The edits so far live only on Table: btReLoad_Click shows them and Update_Click
                // sends them.
                Common.ShowMesssgeBoxMibeto("临时保存成功,点击刷新按钮查看修改结果！如确定更新，请点击更新按钮");

                // When add/delete buttons are off, the rows currently in the preview grid are
                // stored on Table and tagged with the template key. MBB here is the grid from the
                // last preview or refresh.
                if (Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton == "False")
                {
                    Table.ListSB_MBB = MBB.DataSource.ToArray();
                    // Each copied row gets the template key ZJ, so the rows are tied to this
                    // template when Table is sent.
                    for (int i = 0; i < Table.ListSB_MBB.Count(); i++)
                    {
                        Table.ListSB_MBB[i].F_BBMB_ZJ = Table.ListSB_BBMB[0].ZJ;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }

        }

        #endregion
        /// <summary>
        /// 更新到数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Update_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Table is sent as a whole, with the current user, through TableControlAddTable.
                // It holds the previewed template plus any edits stored by btSave_Click.
                if (Table != null)
                {
                    List<TableControlEntity> listReportEntity = new List<TableControlEntity>();
                    listReportEntity.Add(Table);
                    ServerConfigManager.TableControlAddTable(App.loginResultEntity.userEntity, Table);
                    Common.ShowMesssgeBoxMibeto("更新成功!");
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("无效数据!");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 表体属性 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btBBBTDel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                var entity = dgDataGrid.SelectedItem as SB_TABLEITEMEntity;
                if (entity != null)
                {
                    // The item is deleted by the selected row's key, and the list is queried again
                    // so the grid matches the stored data.
                    ServerConfigManager.DeleteSB_TABLEITEM(entity.ZJ);
                    Common.ShowMesssgeBoxMibeto("删除成功！");
                    ScreentableItem();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("无选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btUpdate_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                var entity = dgDataGrid.SelectedItem as SB_TABLEITEMEntity;
                if (entity != null)
                {
                    // The dialog edits the selected entity. Success is reported and the list
                    // reloaded only when IsCloseWindow is false after the dialog closes.
                    TableItemWindow win = new TableItemWindow(entity);
                    win.ShowDialog();
                    if (!win.IsCloseWindow)
                    {
                        Common.ShowMesssgeBoxMibeto("编辑成功！");
                        ScreentableItem();
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("无选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 表体属性查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btBBMB_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // ScreentableItem leaves ItemsSource null when no rows are found, which is the
                // case reported here.
                ScreentableItem();
                if (dgDataGrid.ItemsSource == null)
                {
                    Common.ShowErrorMesssgeBoxMibeto("未查询到数据");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 表体属性添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // The new item is tied to the body style selected in cbBBMB.
                TableItemWindow win = new TableItemWindow(cbBBMB.SelectedValue.ToString());
                win.ShowDialog();
                if (!win.IsCloseWindow)
                {
                    Common.ShowMesssgeBoxMibeto("添加成功！");
                    ScreentableItem();
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 合并值查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btHBValue_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {

                // Any error from the query is shown here as a message.
                ScreentableMerageCell();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }

        }

        /// <summary>
        /// 表头合并值 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAddMerageCell_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (cbHBSSBB.SelectedIndex == -1)
                {
                    Common.ShowMesssgeBoxMibeto("请选择需要新增的报表！");
                    return;
                }
                // F_TBODY_ZJ is taken from the body style of the current cbHBSSBB selection.
                List<SB_TBODY_STYLEEntity> tbodystyle = ServerConfigManager.ScreenSB_TBODY_STYLE(new SB_TBODY_STYLEEntity
                {
                    F_BBMB_ZJ = cbHBSSBB.SelectedValue.ToString()
                });
                if (tbodystyle == null || tbodystyle.Count == 0)
                {
                    Common.ShowMesssgeBoxMibeto("无数据！");
                    return;
                }
                // The stored key is refreshed before the dialog opens, so the window gets the body
                // style of the current report even if the merge list was last queried for another
                // one. After the dialog closes, the list is queried again however the dialog was
                // closed.
                F_TBODY_ZJ = tbodystyle[0].ZJ;
                MergeCellsWindow win = new MergeCellsWindow(dicMergeCellsresult,this.F_TBODY_ZJ);
                win.ShowDialog();
                ScreentableMerageCell();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btUpdateMergeCells_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Nothing happens when no merge row is selected. Otherwise the row is edited in
                // the dialog, and the list is queried again for the current cbHBSSBB selection.
                var entity = dgHBDYG.SelectedItem as SB_MERGECELLSEntity;
                if (entity != null)
                {
                    MergeCellsWindow win = new MergeCellsWindow(entity);
                    win.ShowDialog();
                    ScreentableMerageCell();
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btDelMergeCells_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Deletes the selected merge cell by key and queries the list again; with no
                // selection it does nothing.
                var entity = dgHBDYG.SelectedItem as SB_MERGECELLSEntity;
                if (entity != null)
                {
                    ServerConfigManager.DeleteSB_MERGECELLS(entity.ZJ);
                    Common.ShowMesssgeBoxMibeto("删除成功！");
                    ScreentableMerageCell();
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }


        /// <summary>
        ///  动态控件列表值查询 改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSSGN_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                if (cbSSGN.SelectedValue != null)
                {
                    // The function key is translated to its PZZLDM code through dicPzzldmAndGnzj
                    // before templates are queried. A key absent from the map throws, and the
                    // catch shows the message. Reports are keyed by MODENAME.
                    List<SB_BBMBEntity> sb_cwbbmb = ServerConfigManager.ScreenSB_BBMB(
                        new SB_BBMBEntity()
                        {
                            PZZLDM = dicPzzldmAndGnzj[cbSSGN.SelectedValue.ToString()]
                        });
                    Dictionary<string, string> dicPzzlms = new Dictionary<string, string>();
                    foreach (SB_BBMBEntity item in sb_cwbbmb)
                    {
                        if (!dicPzzlms.ContainsKey(item.MODENAME))
                        {
                            dicPzzlms.Add(item.MODENAME, item.PZZLMC + "(" + item.ITEMNANE + ")");
                        }
                    }
                    cbSSBB.ItemsSource = dicPzzlms;
                    cbSSBB.DisplayMemberPath = "Value";
                    cbSSBB.SelectedValuePath = "Key";
                    // The first report is selected, so btScreenComboxValue_Click can query without
                    // another pick.
                    cbSSBB.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 动态下拉列表查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btScreenComboxValue_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Values are filtered by the report MODENAME in SCSJ and by the function key in
                // SCBYSJ; both selections are required.
                if (cbSSGN.SelectedIndex != -1 && cbSSBB.SelectedIndex != -1)
                {
                    List<US_CSGLEntity> list = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                      {
                          SCSJ = cbSSBB.SelectedValue.ToString(),
                          SCBYSJ = cbSSGN.SelectedValue.ToString()
                      });
                    // An empty or null result clears the grid instead of leaving the previous
                    // query's rows.
                    if (list != null && list.Count > 0)
                    {
                        dgCombox.ItemsSource = list;
                    }
                    else
                    {
                        dgCombox.ItemsSource = null;
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("请选条件！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }


        /// <summary>
        /// 动态下拉列表  值新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAddComboxValue_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                AddComBoxWindow win = null;
                // With both selections made, the dialog gets the current function and report as
                // well; otherwise it gets only the function list and the code map.
                if (cbSSGN.SelectedIndex != -1 && cbSSBB.SelectedIndex != -1)
                {
                    win = new AddComBoxWindow(cbSSGN.ItemsSource as Dictionary<string, string>, cbSSBB.ItemsSource as Dictionary<string, string>, dicPzzldmAndGnzj, cbSSGN.SelectedValue.ToString(), cbSSBB.SelectedValue.ToString());
                }
                else
                {
                    win = new AddComBoxWindow(cbSSGN.ItemsSource as Dictionary<string, string>, dicPzzldmAndGnzj);
                }
                win.ShowDialog();

                // The list is queried again after the dialog closes. That handler does not use its
                // sender or event args, so null is passed for both.
                btScreenComboxValue_Click(null, null);
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 动态下拉列表  值编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbUpdate_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // The selected row is passed as is; with no selection, the dialog gets null.
                AddComBoxWindow win = new AddComBoxWindow(dgCombox.SelectedItem as US_CSGLEntity, cbSSGN.ItemsSource as Dictionary<string, string>,
                    cbSSBB.ItemsSource as Dictionary<string, string>, dicPzzldmAndGnzj);
                win.ShowDialog();
                btScreenComboxValue_Click(null, null);
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 动态下拉列表 值删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBBBTDel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // With no row selected, the cast gives null and reading ZJ throws, which the catch
                // reports. A positive return count counts as success and triggers a new query.
                if (ServerConfigManager.DeleteUS_CSGL((dgCombox.SelectedItem as US_CSGLEntity).ZJ) > 0)
                {
                    Common.ShowMesssgeBoxMibeto("删除成功！");
                    btScreenComboxValue_Click(null, null);
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("删除失败！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
    }
}
