/*
 * Lets a user pick a submission function and load its report templates into tabs, then browse,
 * add, edit or delete the calculation formulas stored for a chosen report. The constructor fills
 * the organization combo and the function combo from server queries. Choosing an organization
 * fills cbBBMC, DicSZBB and the MODENAME-to-ZJ map DicBBMBZJ, and choosing a report there lists
 * its formulas in dgSbFormual ordered by row. btLoadReport_Click fetches the tables for the
 * selected function and builds the formula XML and combo data once, then ReportListInit puts each
 * BBXH group into its own tab. A cell click on any built grid reaches CellMouseLeftButtonUp, which
 * forwards the clicked control to whichever formula or validation-rule window is open.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.InsideUCs.TableControl {
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.Server.MibetoService;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;

    /// <summary>
    /// 报表管理控件
    /// </summary>
    public partial class UCFormulaManager : System.Windows.Controls.UserControl {
        /// <summary>
        /// Replaced by cbSSSZ_SelectionChanged with the MODENAME-to-display-name map of the chosen
        /// organization, and passed to ReportFormualWindow when adding or editing; it stays empty
        /// until that handler has run.
        /// </summary>
        Dictionary<string, string> DicSZBB = new Dictionary<string, string>();
        /// <summary>
        /// 报表模板列表
        /// </summary>
        private List<TableControlEntity> ListTable;
        /// <summary>
        /// 添加报表计算公式窗口
        /// </summary>
        private ReportFormualAddWindow RFaddWindows;
        /// <summary>
        /// 添加报表校验规则窗口
        /// </summary>
        private AddVerificationRules VerificationRule;
        /// <summary>
        /// 数据库中获取到的计算公式XML
        /// </summary>
        string strFormualXML;
        /// <summary>
        /// 报表数据
        /// </summary>
        Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData;
        /// <summary>
        /// 主报表对应id
        /// </summary>
        Dictionary<string, string> DicBBMBZJ = new Dictionary<string, string>();
        /// <summary>
        /// 判断报表是否已加载
        /// </summary>
        Dictionary<string, string> ReportLoaded = new Dictionary<string, string>();
        public UCFormulaManager() {
            this.InitializeComponent();
            // ComboBoxInit sets ItemsSource on combos created by InitializeComponent, so these two
            // calls must stay in this order.
            ComboBoxInit();
        }

        /// <summary>
        /// 机构ComBox初始化
        /// </summary>
        private void ComboBoxInit() {
            try {
                // The result list is walked directly, so a null return throws and is reported by
                // the catch below rather than stopping construction.
                List<US_CSGLEntity> us_csgllist1 = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "CSLX0000000000000000000SBBDSZGL0", QYBZ = 1 });//获取申报机构
                Dictionary<string, string> dictionary1 = new Dictionary<string, string>();
                foreach (var item in us_csgllist1) {
                    // Only the first SCMC seen for each SCBM is kept, because Dictionary.Add would
                    // throw on a repeated key.
                    if (!dictionary1.ContainsKey(item.SCBM)) {
                        dictionary1.Add(item.SCBM, item.SCMC);
                    }
                }
                // Binding a Dictionary makes each item a KeyValuePair, so the combo shows Value
                // while SelectedValue yields the Key, here the SCBM code.
                cbSSSZ.ItemsSource = dictionary1;
                cbSSSZ.DisplayMemberPath = "Value";
                cbSSSZ.SelectedValuePath = "Key";
                cbSSSZ.SelectedIndex = 0;

                // The function list is queried with an empty filter entity and keyed by F_GNZJ,
                // the value later sent as the filter when loading reports.
                List<SB_SBGNGLEntity> sbgnlist = ServerConfigManager.ScreenSB_SBGNGL(new SB_SBGNGLEntity() { });
                Dictionary<string, string> dictionary4 = new Dictionary<string, string>();
                foreach (var item in sbgnlist) {
                    if (!dictionary4.ContainsKey(item.F_GNZJ)) {
                        dictionary4.Add(item.F_GNZJ, item.GNMC);
                    }
                }
                cbSubmitedFunction.ItemsSource = dictionary4;
                cbSubmitedFunction.DisplayMemberPath = "Value";
                cbSubmitedFunction.SelectedValuePath = "Key";
                // No function starts selected, so btLoadReport_Click's SelectedValue.ToString()
                // throws until the user picks one, and that handler's catch shows the message.
                cbSubmitedFunction.SelectedIndex = -1;
            }
            catch (Exception ex) {
                // A failure here shows a message box, and the control still appears with whatever
                // combos were filled before the failure.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 设置报表放置区域
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid) {
            try {
                // Callers pass row numbers starting at 1, so each grid lands in its own row of the
                // shared panel.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // This subscription is the only route by which cell clicks on a generated grid
                // reach CellMouseLeftButtonUp; it is added once per grid.
                reportDataGrid.CellMouseLeftButtonUp += new ReportDataGrid<T>.CellMouseLeftButtonUpHandler(CellMouseLeftButtonUp);
                reportDataGrid.FormTheInitialization = false;
            }
            catch (Exception ex) {
                // Errors go back to the caller, whose catch shows them in a message box.
                throw ex;
            }
        }

        /// <summary>
        /// The parameter hides the ListTable field, so only the passed group is built here. Every
        /// table needs at least one ListSB_BBMB entry, since each step reads ListSB_BBMB[0];
        /// btLoadReport_Click only passes tables that have one.
        /// </summary>
        private void ReportListInit(List<TableControlEntity> ListTable) {
            try {
                ScrollViewer ScrollViewer = new ScrollViewer();
                Grid ReportPanel = new Grid(); ;
                // One tab holds the whole group; its title uses the first table's ITEMNANE
                // together with the table count.
                var reportTabItem = ReportHelper.ReportTabItemInit(ScrollViewer, ReportPanel, this.Resources,
                                                ListTable[0].ListSB_BBMB[0].ITEMNANE, ListTable.Count
                                                );
                for (int i = 0; i < ListTable.Count; i++) {
                    #region 添加表数据
                    //把公式加载到对应表上
                    string xmlstr = ReportHelper.GenerateXML(ListTable[i].ListSB_BBMB[0].MODENAME, strFormualXML, ListTable[i]);
                    //形成模板列表
                    List<SB_MBBEntity> ModelTemplate = ReportHelper.GetTemplate<SB_MBBEntity>(ListTable[i].ListSB_BBMB[0].MODENAME, xmlstr);

                    //下拉框赋值
                    if (ReportComboxData != null && ReportComboxData.ContainsKey(ListTable[i].ListSB_BBMB[0].MODENAME)) {
                        ReportInitClass.ListCombox(ReportComboxData[ListTable[i].ListSB_BBMB[0].MODENAME], ModelTemplate);
                    }
                    var ReportDataGrid = ReportHelper.GenerateForm<SB_MBBEntity>(
                                        ListTable[i].ListSB_BBMB[0].MODENAME,
                                        ListTable[i].ListSB_BBMB[0].MODENAME,
                                        xmlstr, ModelTemplate, false);

                    // The template ZJ drives the merge, border, bold, alignment and color passes,
                    // all applied before the grid is placed in the panel.
                    ReportInitClass.ReportHeadMergeCells(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);
                    ReportInitClass.SetCellBorderHidden(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);
                    ReportInitClass.SetValueBold(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);
                    ReportInitClass.SetHeadBold(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);
                    ReportInitClass.SetValueAlignment(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);
                    ReportInitClass.SetValueColors(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);
                    // Recording the MODENAME here lets btLoadReport_Click skip the other tables of
                    // this group instead of building a second tab for them.
                    if (!ReportLoaded.ContainsKey(ListTable[i].ListSB_BBMB[0].MODENAME)) {
                        ReportLoaded.Add(ListTable[i].ListSB_BBMB[0].MODENAME, ListTable[i].ListSB_BBMB[0].MODENAME);
                    }
                    // Row i + 1 keeps the caller's ID order; for example three tables go to rows
                    // 1, 2 and 3.
                    SetReportPanel(ReportPanel, i + 1, ReportDataGrid);
                    #endregion
                }
                // The head control comes from the first table of the group only, and only when
                // that table has ListSB_TABLEITEM.
                if (ListTable[0].ListSB_TABLEITEM != null) {
                    ReportHelper.AddTableHeadControl(ReportPanel,
                               ListTable[0], null, null);
                }
                tabReport.Items.Add(reportTabItem);
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }



        /// <summary>
        /// 报表加载初始化
        /// </summary>
        private void ReportInit(TableControlEntity Table) {
            // Builds a one-table tab like ReportListInit does, but skips the styling passes and
            // does not record the MODENAME in ReportLoaded.
            try {
                #region 添加表数据
                //把公式加载到对应表上
                string xmlstr = ReportHelper.GenerateXML(Table.ListSB_BBMB[0].MODENAME, strFormualXML, Table);
                //形成模板列表
                List<SB_MBBEntity> ModelTemplate = ReportHelper.GetTemplate<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, xmlstr);
                //下拉框赋值
                if (ReportComboxData != null && ReportComboxData.ContainsKey(Table.ListSB_BBMB[0].MODENAME)) {
                    ReportInitClass.ListCombox(ReportComboxData[Table.ListSB_BBMB[0].MODENAME], ModelTemplate);
                }
                var ReportDataGrid = ReportHelper.GenerateForm<SB_MBBEntity>(
                                    Table.ListSB_BBMB[0].MODENAME,
                                    Table.ListSB_BBMB[0].MODENAME,
                                    xmlstr, ModelTemplate, false);
                ScrollViewer ScrollViewer = new ScrollViewer();
                Grid ReportPanel = new Grid();
                // The single grid goes in row 1 of a fresh panel.
                SetReportPanel(ReportPanel, 1, ReportDataGrid);
                // The title here comes from ITEMNANE alone, without a table count.
                var reportTabItem = ReportHelper.ReportTabItemInit(ScrollViewer, ReportPanel, this.Resources,
                                                Table.ListSB_BBMB[0].ITEMNANE
                                                );
                if (Table.ListSB_TABLEITEM != null) {
                    ReportHelper.AddTableHeadControl(ReportPanel,
                         Table, null, null);
                }
                tabReport.Items.Add(reportTabItem);
                #endregion
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 成功报表加载初始化
        /// </summary>
        private void ReportChoiceInit() {
            try {
                // Does nothing unless a function is selected.
                if (cbSubmitedFunction.SelectedValue != null) {
                    List<SB_SBGNGLEntity> ListSBGN = ServerConfigManager.ScreenSB_SBGNGL(
                                    new SB_SBGNGLEntity() { F_GNZJ = cbSubmitedFunction.SelectedValue.ToString() });
                    if (ListSBGN != null && ListSBGN.Count > 0) {
                        Dictionary<string, string> DicResult = new Dictionary<string, string>();
                        Dictionary<string, string> DicReport = new Dictionary<string, string>();
                        DicResult.Add("", "全部报表");
                        foreach (var item in ListSBGN) {
                            // DicResult holds every key of DicReport plus the first entry added
                            // above, so this check also stops DicReport.Add from meeting a
                            // repeated F_MBZJ.
                            if (!DicResult.ContainsKey(item.F_MBZJ)) {
                                DicReport.Add(item.F_MBZJ, item.GNMC.Trim());
                                DicResult.Add(item.F_MBZJ, item.GNMC.Trim());
                            }
                        }
                    }
                    // Overwrites the ListTable field with the tables for the selected function.
                    ListTable = ServerConfigManager.ScreenTableSubmitable(
                        new SB_SBGNGLEntity() {
                            F_GNZJ = cbSubmitedFunction.SelectedValue.ToString()
                        });
                }
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 报表单元格点击弹出窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private bool? CellMouseLeftButtonUp(object sender, EventArgs e) {
            try {
                // Each window receives the click only while it is loaded, and both receive it when
                // both are open.
                if (RFaddWindows != null && RFaddWindows.IsLoaded) {
                    RFaddWindows.FormualShow(sender);
                }
                if (VerificationRule != null && VerificationRule.IsLoaded) {
                    VerificationRule.FormualShow(sender);
                }
                TextBox textBox = sender as TextBox;
                if (textBox != null) {
                    // The name is split on underscores and parts 1, 2 and 3 are read; for example
                    // "a_b_c_d" gives ID "b", QydcID "c" and UserName "d". A name with fewer than
                    // four parts throws, and the exception is rethrown.
                    string QydcID = textBox.Name.Split('_')[2];
                    string ID = textBox.Name.Split('_')[1];
                    string UserName = textBox.Name.Split('_')[3];
                }
                // Returns false on every path that does not throw.
                return false;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 加载报表按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btLoadReport_Click(object sender, RoutedEventArgs e) {
            try {
                // Clears the old tabs and closes any open formula or validation window, so no
                // window is left receiving clicks from grids that are about to be rebuilt.
                tabReport.Items.Clear();
                if (RFaddWindows != null) {
                    RFaddWindows.Close();
                }
                if (VerificationRule != null) {
                    VerificationRule.Close();
                }

                // ReportLoaded is reset so every group is built again. DicBBMBZJ is not cleared
                // and only gains MODENAMEs it lacks, so an existing key keeps its first ZJ.
                ReportLoaded.Clear();
                ListTable = ServerConfigManager.ScreenTableSubmitable(
    new SB_SBGNGLEntity() { F_GNZJ = cbSubmitedFunction.SelectedValue.ToString() });
                if (ListTable != null && ListTable.Count > 0) {
                    // The formula XML and combo data are built once for the whole list, before any
                    // tab, because ReportListInit reads both.
                    strFormualXML = ReportHelper.GenerateFormulaXML(ListTable);
                    ReportComboxData = ReportInitClass.ReportInitComboxData(
                        cbSubmitedFunction.SelectedValue.ToString());
                    foreach (var Table in ListTable) {
                        if (Table.ListSB_BBMB != null && Table.ListSB_BBMB.Count() != 0) {
                            // Skips any table whose MODENAME an earlier group already placed.
                            if (!ReportLoaded.ContainsKey(Table.ListSB_BBMB[0].MODENAME)) {
                                if (!DicBBMBZJ.ContainsKey(Table.ListSB_BBMB[0].MODENAME)) {
                                    DicBBMBZJ.Add(Table.ListSB_BBMB[0].MODENAME,
                                                  Table.ListSB_BBMB[0].ZJ);
                                }

                                // Collects every table sharing the current table's BBXH, the
                                // current one included. For example, tables with BBXH 5 and IDs 3,
                                // 1 and 2 end up in one tab in the order 1, 2, 3.
                                var LL = from k in ListTable where k.ListSB_BBMB != null && k.ListSB_BBMB.Count() != 0 && k.ListSB_BBMB[0].BBXH == Table.ListSB_BBMB[0].BBXH select k;
                                List<TableControlEntity> ListX = LL.ToList();
                                ListX = ListX.OrderBy(p => p.ListSB_BBMB[0].ID).ToList();
                                ReportListInit(ListX);
                            }
                        }
                    }
                    tabReport.SelectedIndex = 0;
                }
                else {
                    // Reached only when the server returns no tables for the function.
                    Common.ShowErrorMesssgeBoxMibeto("无效报表！");
                }
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void cbSubmitedFunction_SelectionChanged(object sender, SelectionChangedEventArgs e) {
        }

        /// <summary>
        /// 筛选计算公式
        /// </summary>
        private void ScreenFormual() {
            try {
                if (cbBBMC.SelectedValue != null) {
                    // Clearing first means an empty result leaves the grid blank rather than
                    // showing the previous report's formulas.
                    dgSbFormual.ItemsSource = null;
                    List<SB_FORMULAEntity> ListSBF = ServerConfigManager.ScreenSB_FORMULA(
                        new SB_FORMULAEntity() { UserControlName = cbBBMC.SelectedValue.ToString() });
                    if (ListSBF != null && ListSBF.Count > 0) {
                        // Rows are listed in ascending Row order, so formulas appear top to bottom
                        // as laid out in the report.
                        ListSBF = ListSBF.OrderBy(p => p.Row).ToList();
                        dgSbFormual.ItemsSource = ListSBF;
                    }
                    else {
                        Common.ShowMesssgeBoxMibeto("该报表无计算公式！");
                    }
                    // The row and column filter boxes are emptied so they match the unfiltered
                    // list now shown.
                    mBh.Text = "";
                    mBl.Text = "";
                }
            }
            catch (Exception ex) {
                // Rethrown so each caller's own catch shows the message.
                throw ex;
            }
        }

        /// <summary>
        /// 修改申报报表，加载报表计划公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBBMC_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            try {
                // A null SelectedValue is ignored by ScreenFormual, for example after
                // cbSSSZ_SelectionChanged resets the index to -1.
                ScreenFormual();
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 查询报表计划公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtScreenFormalue_Click(object sender, RoutedEventArgs e) {
            try {
                // Requires both an organization and a report; otherwise the click has no effect.
                if (cbSSSZ.SelectedIndex != -1 && cbBBMC.SelectedIndex != -1) {
                    dgSbFormual.ItemsSource = null;
                    SB_FORMULAEntity Formual = new SB_FORMULAEntity();
                    Formual.UserControlName = cbBBMC.SelectedValue.ToString();
                    // An empty box leaves Row or Column unset, so the query filters by report
                    // alone. int.Parse throws on text that is not a whole number, and the catch
                    // shows the message.
                    if (!String.IsNullOrEmpty(mBh.Text)) {
                        Formual.Row = int.Parse(mBh.Text);
                    }
                    if (!String.IsNullOrEmpty(mBl.Text)) {
                        Formual.Column = int.Parse(mBl.Text);
                    }
                    List<SB_FORMULAEntity> ListSBF = ServerConfigManager.ScreenSB_FORMULA(Formual);
                    if (ListSBF != null && ListSBF.Count > 0) {
                        ListSBF = ListSBF.OrderBy(p => p.Row).ToList();
                        dgSbFormual.ItemsSource = ListSBF;
                    }
                }
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btRest_Click(object sender, RoutedEventArgs e) {
            mBh.Text = "";
            mBl.Text = "";
            // The handler ignores its arguments, so nulls are enough to rerun the query with
            // cleared filters.
            BtScreenFormalue_Click(null, null);
        }

        /// <summary>
        /// 修改所属设置，加载对应报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSSSZ_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            try {
                // A null SelectedValue makes ToString throw, and the catch reports it.
                List<SB_BBMBEntity> us_sblxlist = ServerConfigManager.ScreenSB_BBMB(new SB_BBMBEntity() { PZZLDM = cbSSSZ.SelectedValue.ToString() });
                Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
                foreach (var item in us_sblxlist) {
                    // The first row for each MODENAME sets the display text; for example PZZLMC
                    // "A" with ITEMNANE "B" shows as "A(B)".
                    if (!dictionary2.ContainsKey(item.MODENAME)) {
                        dictionary2.Add(item.MODENAME, item.PZZLMC + "(" + item.ITEMNANE + ")");
                    }
                    // Registers each template's ZJ once; btUpdate_Click indexes this map by the
                    // selected MODENAME, and every listed report gets an entry here.
                    if (!DicBBMBZJ.ContainsKey(item.MODENAME)) {
                        DicBBMBZJ.Add(item.MODENAME, item.ZJ);
                    }
                }
                cbBBMC.ItemsSource = dictionary2;
                cbBBMC.DisplayMemberPath = "Value";
                cbBBMC.SelectedValuePath = "Key";
                // Starting with no report selected means formulas load only after the user picks
                // one.
                cbBBMC.SelectedIndex = -1;
                DicSZBB = dictionary2;
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 删除报表计划公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btdel_Click(object sender, RoutedEventArgs e) {
            try {
                SB_FORMULAEntity Formula = dgSbFormual.SelectedItem as SB_FORMULAEntity;
                if (Formula != null) {
                    if (Common.ShowMesssgeBoxMibeto(Client.Commons.MibetoMessageType.Confirmation,
                        "请确认是否删除该公式", "提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }
                        ) == MibetoMessageResult.Yes) {
                        // The formula is deleted by its ZJ, and the list is then reloaded for the
                        // current report.
                        ServerConfigManager.DeleteSB_FORMULA(Formula.ZJ);
                        ScreenFormual();
                        Common.ShowMesssgeBoxMibeto("删除成功！");
                    }
                }
                else {
                    Common.ShowMesssgeBoxMibeto("无选中项！");
                }
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 修改报表计划公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btUpdate_Click(object sender, RoutedEventArgs e) {
            try {
                SB_FORMULAEntity Formula = dgSbFormual.SelectedItem as SB_FORMULAEntity;
                if (Formula != null) {
                    // The editor receives the selected formula, its report's MODENAME and that
                    // report's ZJ from DicBBMBZJ.
                    ReportFormualWindow RFW = new ReportFormualWindow(DicSZBB, Formula, cbBBMC.SelectedValue.ToString(), DicBBMBZJ[cbBBMC.SelectedValue.ToString()]);
                    RFW.ShowDialog();
                    // Nothing is saved when IsCloseWindow is true.
                    if (!RFW.IsCloseWindow) {
                        // An edit must keep the same row, column and UserControlName; a result
                        // aimed at another cell is refused instead of saved.
                        if (Formula.Column != RFW.Fac.Formual.Column || Formula.Row != RFW.Fac.Formual.Row || Formula.UserControlName != RFW.Fac.Formual.UserControlName) {
                            Common.ShowMesssgeBoxMibeto("编辑结果与选择编辑的公式不符！");
                        }
                        else {
                            // Edits go through the same insert call as new formulas, together with
                            // the formula's cell list.
                            ServerConfigManager.InsertSB_FORMULAAndFORMULACell(RFW.Fac.Formual,
                               RFW.Fac.ListFormualCell.ToList());
                            ScreenFormual();
                            Common.ShowMesssgeBoxMibeto("保存成功！");
                        }
                    }
                }
                else {
                    Common.ShowMesssgeBoxMibeto("无选中项！");
                }
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 新增报表计划公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtInsertFormalue_Click(object sender, RoutedEventArgs e) {
            try {
                if (cbBBMC.SelectedValue != null) {
                    // Unlike editing, the add window gets the whole DicSZBB and DicBBMBZJ maps and
                    // no current formula.
                    ReportFormualWindow RFW = new ReportFormualWindow(DicSZBB, DicBBMBZJ);
                    RFW.ShowDialog();
                    if (!RFW.IsCloseWindow) {
                        // Duplicates are checked only against the list now in the grid. For
                        // example, a new formula for row 3, column 2 of the listed report is
                        // refused if one already targets that cell, and the check is skipped when
                        // the grid holds no list.
                        List<SB_FORMULAEntity> ListSbf = dgSbFormual.ItemsSource as List<SB_FORMULAEntity>;
                        if (ListSbf != null) {
                            if (ListSbf.Find(p => p.Column == RFW.Fac.Formual.Column
                                && p.Row == RFW.Fac.Formual.Row
                                && p.UserControlName == RFW.Fac.Formual.UserControlName) != null) {
                                Common.ShowMesssgeBoxMibeto("该目标单元格已存在计算公式！");
                                return;
                            }
                        }
                        ServerConfigManager.InsertSB_FORMULAAndFORMULACell(RFW.Fac.Formual,
                           RFW.Fac.ListFormualCell.ToList());
                        ScreenFormual();
                        Common.ShowMesssgeBoxMibeto("保存成功！");
                    }
                }
                else {
                    Common.ShowMesssgeBoxMibeto("无选中项！");
                }
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }


        /// <summary>
        /// 打开报表计算公式窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdFormual_Click(object sender, RoutedEventArgs e) {
            try {
                // Opens only after reports are loaded, since the window works with clicks on their
                // cells.
                if (tabReport.Items != null && tabReport.Items.Count > 0) {
                    // A new window is made on each click, and the field keeps only the latest one,
                    // so CellMouseLeftButtonUp forwards clicks to that window only.
                    RFaddWindows = new ReportFormualAddWindow(DicBBMBZJ);
                    RFaddWindows.Topmost = true;
                    RFaddWindows.Show();
                }
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 打开报表校验规则窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdVerification_Click(object sender, RoutedEventArgs e) {
            try {
                if (tabReport.Items != null && tabReport.Items.Count > 0) {
                    // Re-queries the selected function so the window gets current template and
                    // function names.
                    List<SB_SBGNGLEntity> ListSBGN = ServerConfigManager.ScreenSB_SBGNGL(
         new SB_SBGNGLEntity() { F_GNZJ = cbSubmitedFunction.SelectedValue.ToString() });
                    
                    Dictionary<string, string> DicResult = new Dictionary<string, string>();
                    Dictionary<string, string> DicGN = new Dictionary<string, string>();
                    if (ListSBGN != null && ListSBGN.Count > 0) {
                        foreach (var item in ListSBGN) {
                            // The first BBMC per F_MBZJ and the first GNMC per F_GNZJ are kept,
                            // trimmed.
                            if (!DicResult.ContainsKey(item.F_MBZJ)) {
                                DicResult.Add(item.F_MBZJ, item.BBMC.Trim());
                            }
                            if (!DicGN.ContainsKey(item.F_GNZJ)) {
                                DicGN.Add(item.F_GNZJ, item.GNMC.Trim());
                            }
                        }
                    }
                    // DicResult holds the F_MBZJ to BBMC map. It is handed to the validation
                    // window only.
                    VerificationRule = new AddVerificationRules(DicGN, DicResult);
                    // Topmost keeps the rule window above this control while the user clicks
                    // report cells.
                    VerificationRule.Topmost = true;
                    VerificationRule.Show();
                }
            }
            catch (Exception ex) {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        ///不允许输入字符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBl_PreviewKeyDown(object sender, KeyEventArgs e) {
            // Any key pressed with Shift is blocked, because Shift with a top-row digit produces a
            // symbol instead of a number.
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != 0) {
                e.Handled = true;
                return;
            }
            // Allows only top-row digits, keypad digits, Delete, Backspace, Tab and Enter; for
            // example "A", arrow keys and Ctrl+V are all marked handled and never reach the box.
            if ((e.Key < System.Windows.Input.Key.D0 || e.Key > System.Windows.Input.Key.D9)
             && (e.Key < System.Windows.Input.Key.NumPad0 || e.Key > System.Windows.Input.Key.NumPad9)
             && e.Key != System.Windows.Input.Key.Delete && e.Key != System.Windows.Input.Key.Back && e.Key != System.Windows.Input.Key.Tab && e.Key != Key.Return) {
                e.Handled = true;
            }
        }
    }

}
