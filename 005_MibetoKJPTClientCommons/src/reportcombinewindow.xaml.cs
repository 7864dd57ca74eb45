/*
 * Builds a window that loads a set of report templates as editable grids, lets the user edit cells
 * with some totals recalculated live, and then validates and saves the combined data under the key
 * CZWDBH. Window_Loaded gives the window a fixed Name and starts a BackgroundWorker. Its DoWork
 * marshals everything to the UI thread, shows a loading window and calls ReportLoading.
 * ReportLoading fetches the template list into the static
 * ReportRecombineClass.ListRecombineCompanyMode and groups the tables by BBXH into tabs;
 * ReportDataGridInit and ReportDataGridCreate build each grid and register it in dicLondingReports
 * under its template ZJ. Grid events route to CellValueChange and the other handlers, which read
 * that dictionary; save and reset both work from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportCombineWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReportCombineWindow : BaseWindow
    {
        /// <summary>
        /// Fill state string. Any edit or effective double-click sets "0", which enables save with
        /// the normal style and shows reset. At load, a stored state of "0" becomes "1" (activated
        /// save style); any other stored value is kept, and values other than "0" or "1" leave the
        /// buttons unchanged.
        /// </summary>
        private String _TBZT;
        /// <summary>
        /// Empty by default; ReportLoading sets it to "1" only when a stored header record exists
        /// for this CZWDBH's SB_SBZB record. It is passed to ReportLondingClass.ReportLonding when
        /// each grid's values are loaded.
        /// </summary>
        private string _LondingFrom;

        /// <summary>
        /// Start and end of the declaration period, read in ReportLoading from
        /// App.EnterpriseReportStatusList for the selected enterprise and _PZZLDM, then written as
        /// yyyy-MM-dd into the table head model in ReportDataGridInit.
        /// </summary>
        private DateTime dtSSKSRQ;
        private DateTime dtSSJSRQ;
        /// <summary>
        /// Set in ReportLoading from the first template of the first table via
        /// ReportInitClass.SetPZZLDM. It is the lookup key into the enterprise status list, goes
        /// into the table head model, and is passed to every ReportRecombineClass.CellValueChange
        /// call.
        /// </summary>
        private String _PZZLDM;
        /// <summary>
        /// 加载页面的数据 Combox类型
        /// key1 :表格名字
        ///   key2:字段的ID，PZWDBH
        ///       Value:key Value
        /// </summary>
        private Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData = null;
        /// <summary>
        /// One shared loading window field, set by the load worker and by save. RunWorkerCompleted
        /// and the save paths close whatever instance the field holds at that moment.
        /// </summary>
        LoadlingWindow load;

        /// <summary>
        /// Generated once per ReportLoading from the whole template list before any grid is built,
        /// because ReportDataGridCreate passes it to ReportHelper.GenerateXML for every table.
        /// </summary>
        private String strFormualXML;
        /// <summary>
        /// Stays null unless a save completes both server calls, which sets it to 100 before
        /// closing, so the opener can tell a saved close from a cancelled one.
        /// </summary>
        public object RetValue = null;
        /// <summary>
        /// Key of the report data being combined. It is used to delete data on reset, as the save
        /// target, when loading stored values into each grid, and to look up the SB_SBZB record.
        /// </summary>
        public String CZWDBH="";


        /// <summary>
        /// Set only by the group summary constructor and otherwise null. On save it is handed to
        /// ReportRecombineClass.ReturnRecombineCompany together with the filled grids.
        /// </summary>
        private Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity CombineData=null;
        /// <summary>
        /// 存储实际填报的数据。KEY为模板编号
        /// KEY:SB_BBMB 模板对象
        /// VALUE:ReportDataGrid
        /// </summary>
        Dictionary<String, Dictionary<object, object>> dicLondingReports = new Dictionary<string, Dictionary<object, object>>();

        /// <summary>
        /// 存储所有合计栏项。KEY为模板编号
        /// KEY:SB_BBMB 模板对象
        /// VALUE:ReportDataGrid
        /// </summary>
        Dictionary<object, object> dicLondiedReports = new Dictionary<object, object>();

        /// <summary>
        /// 企业合并类型
        /// </summary>
        public ReCombineType Type = ReCombineType.defult;

        /// <summary>
        /// Leaves CZWDBH as "", CombineData null and Type at its default.
        /// </summary>
        public ReportCombineWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 企业合并
        /// </summary>
        /// <param name="_CZWDBH"></param>
        /// <param name="_Type"></param>
        public ReportCombineWindow(string _CZWDBH,ReCombineType _Type)
        {
            // Enterprise merge: only the key and the merge type are stored; CombineData stays
            // null.
            InitializeComponent();
            CZWDBH = _CZWDBH;
            Type = _Type;
        }

        /// <summary>
        /// 集团汇总
        /// </summary>
        /// <param name="sbmb">集团合并选中行</param>
        /// <param name="_Type"></param>
        public ReportCombineWindow(Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity sbmb, ReCombineType _Type)
        {
            InitializeComponent();
            // The selected row's ZJ becomes the key, so all loading, reset and save calls address
            // that row's data.
            CZWDBH = sbmb.ZJ;
            CombineData = sbmb;
            Type = _Type;
        }

        /// <summary>
        /// 加载报表Wroker
        /// </summary>
        /// <param name="sender">obj</param>
        /// <param name="e">事件</param>
        void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Both the static ReportHelper.dLoadingReports and this window's grid dictionary
                // are emptied so grids from an earlier load (for example before a reset) do not
                // linger.
                ReportHelper.dLoadingReports.Clear();
                dicLondingReports.Clear();
                // DoWork runs on a pool thread, but all work is marshalled synchronously to the UI
                // thread because it creates windows and controls; the worker thread only waits for
                // Invoke to return.
                Dispatcher.Invoke(new Action(() =>
                        {
                            load = new LoadlingWindow("正在加载报表，请稍候……");
                            load.Topmost = true;
                            load.Show();
                            // Called with the window Name, which Window_Loaded sets before
                            // starting the worker, so this order must be kept.
                            ReportInitClass.GetChangeReportControl(this.Name);
                            ReportLoading();
                        })
                    );
            }
            catch (Exception ex)
            {
                // Exceptions from the invoked block, including ones rethrown by ReportLoading,
                // come back through Dispatcher.Invoke to here. The message is shown and both the
                // loading window and this window are closed.
                this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                        load.Close();
                        this.Close();
                    }), null);

            }
        }

        /// <summary>
        /// 加载报表Workr完成事件
        /// </summary> 
        /// <param name="sender">obj</param>
        /// <param name="e">事件</param>
        void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs after DoWork returns, and DoWork returns only after the synchronous Invoke
                // has built every grid, so the loading window closes once loading is finished.
                load.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">obj</param>
        /// <param name="e">事件</param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Save runs synchronously on the UI thread, so the loading window is shown directly
            // rather than through a worker.
            load = new LoadlingWindow("正在保存报表，请稍候……");
            load.Topmost = true;
            load.Show();
            try
            {
                // Validation runs first. A non-null message stops the save before anything is
                // written, shows its text XXNR and code XXDM, and keeps the window open.
                NewMessageEntity ntError =ReportRecombineClass.RecombinVerification(dicLondingReports);
                if (ntError != null)
                {
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, ntError.XXNR, "校验错误",
                               MibetoMessageButtonType.OK, ntError.XXDM);
                    load.Close();
                    return;
                }
                // The data is saved before it is returned to the company, with CombineData (null
                // unless opened for group summary). If either call throws, the catch closes the
                // loading window, shows the message, and RetValue stays unset.
                ReportRecombineClass.ReportRecombineSave(CZWDBH, dicLondingReports);
                ReportRecombineClass.ReturnRecombineCompany(dicLondingReports, CombineData);
                this.RetValue = 100;
                // This window closes before the loading window, and only on a successful save.
                Close();
                load.Close();
            }
            catch (Exception ex)
            {
                load.Close();
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender">obj</param>
        /// <param name="e">事件</param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers YES to the confirmation.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.YES)
                {
                    // The static report cache is cleared, then stored data for CZWDBH is deleted
                    // on the server through the service client and locally through the BLL; the
                    // using block disposes the client after both calls.
                    ReportHelper.dLoadingReports.Clear();
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        client.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, CZWDBH);
                        UC_CWBBDeleteReportBLL deleteBLL = new UC_CWBBDeleteReportBLL();
                        deleteBLL.GYDeleteFinancialStatementReport(CZWDBH);
                    }
                    // Reloads through a new worker with the same handlers that Window_Loaded uses,
                    // so the grids are rebuilt from scratch after the delete.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 窗口最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Window control handlers in this group show any exception in the system error box
                // instead of letting it escape.
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 单击最大化按钮触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Toggles between maximized and normal and swaps the button style to match the new
                // state.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closes without saving; nothing here asks about unsaved edits.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // A fixed Name is assigned before the worker starts. It is the function key F_GNZJ
                // for the template lookup and is passed to SetPZZLDM, GetChangeReportControl and
                // the cell change helpers.
                this.Name = "S00530a4570cd433fb1635ebeda2ce27";

                // Loading goes through a worker so that Loaded returns at once; DoWork then
                // marshals the real work back to the UI thread.
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted +=
                    new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 报表界面初始化
        /// </summary>
        /// <typeparam name="T">报表实体</typeparam>
        /// <param name="panel">报表所显示的panel容器</param>
        /// <param name="rowNumber">报表行数</param>
        /// <param name="reportDataGrid">报表实体信息</param>
        private void SetReportPanel<T>(System.Windows.Controls.Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // ReportDataGridInit passes i+1 as the row, so the grids of one tab fill rows 1..n
                // of the panel and none of them uses row 0.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Routes the grid's cell change, double-click, mouse-up and add/delete-row events
                // to this window's handlers, which all look up grids in dicLondingReports by
                // report name.
                reportDataGrid.CellValueChange += this.CellValueChange;
                reportDataGrid.CellMouseDoubleClick += this.CellMouseDoubleClick;
                reportDataGrid.CellMouseLeftButtonUp += this.CellMouseLeftButtonUp;
                reportDataGrid.DeleteOrAddRow += this.DeleteOrAddRow;
                reportDataGrid.FormTheInitialization = false;
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller; in these helpers they travel up to
                // DoWork's catch.
                throw ex;
            }
        }

        /// <summary>
        /// 对多行的表格的行进行添加或者删除 后重新计算
        /// </summary>
        /// <param name="reportname">添加/删除所在的表格</param>
        /// <param name="deleteoradd">添加/删除</param>
        /// <returns>bool 成功/失败</returns>
        private bool? DeleteOrAddRow(string reportname, string deleteoradd)
        {
            // Only "Add" does anything; any other value, such as a delete, returns true with no
            // recalculation.
            try
            {
                //添加一行重新赋值
                if (deleteoradd == "Add")
                {                  
                    // The grid and its template are both found by report name in
                    // dicLondingReports.
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> reportControl =
        ReportInitClass.ReportDataGridByReportName(this.dicLondingReports, reportname);
                    SB_BBMBEntity template =
                        ReportInitClass.ReportTemplateByReportName(this.dicLondingReports, reportname);
                    // Combo box data is reapplied to the grid only when data exists for this
                    // report.
                    if (ReportComboxData != null && ReportComboxData.ContainsKey(reportname))
                    {
                        ReportInitClass.ReportCombox(ReportComboxData[reportname], reportControl);
                    }
                    // The add-row verification then runs against the grid and its template.
                    ReportRecombineClass.RecombinVerificationAddRow(reportControl, template, reportname);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Failures are shown and reported to the grid as false.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return false;
            }
        }

        /// <summary>
        /// 鼠标双击事件
        /// </summary>
        /// <param name="sender">报表格对象</param>
        /// <param name="e">总体参数设置</param>
        /// <returns>bool</returns>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The helper reports whether the double-click changed data; only then is the form
                // marked edited. The method always returns null.
                if (CellMouseDoubleClickClass.CellMouseDoubleClick(sender, dicLondingReports, this.Name))
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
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
        /// 鼠标键弹起事件
        /// </summary>
        /// <param name="sender">报表格对象</param>
        /// <param name="e">总体参数设置</param>
        /// <returns>bool</returns>
        private bool? CellMouseLeftButtonUp(object sender, EventArgs e)
        {
            try
            {
                // Cell controls are named as '_'-separated parts: part 1 is the column, part 2 the
                // row, part 3 the report name. For example, "x_3_4_R" gives column "3", row "4"
                // and report "R". This handler always returns false.
                TextBox m_DataBox = sender as System.Windows.Controls.TextBox;
                if (m_DataBox != null)
                {
                    string RowNumer = m_DataBox.Name.Split('_')[2];
                    string ColumNumber = m_DataBox.Name.Split('_')[1];
                    string reportname = m_DataBox.Name.Split('_')[3];
                }

                return false;

            }
            catch (Exception ex)
            {
                // Rethrown to the grid that raised the event.
                throw ex;
            }
        }

        /// <summary>
        /// 值改变事件,处理所有数值发生的动态变化
        /// </summary>
        /// <param name="sender">报表格对象</param>
        /// <param name="e">总体参数设置</param>
        /// <returns>bool</returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any change marks the form as edited and updates the buttons before the sender's
                // type is examined.
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                string RowNumer = "";
                string ColumNumber = "";
                string reportname = "";
                string Text = "";
                bool ret = false;

                {
                    // The sender's type selects which region runs: TextBox, DatePicker, ComboBox
                    // or CheckBox. Each region sets the row, column, report and text strings, and
                    // all paths reach the final value assignment with whatever they set; the
                    // strings stay "" if no type matches.
                    System.Windows.Controls.TextBox m_DataBox = sender as System.Windows.Controls.TextBox;

                     #region 增加对文本型表格Change事件的处理
                    if (m_DataBox != null)
                    {
                        RowNumer = m_DataBox.Name.Split('_')[2];
                        ColumNumber = m_DataBox.Name.Split('_')[1];
                        reportname = m_DataBox.Name.Split('_')[3];
                        Text = m_DataBox.Text.ToString();
                        //20130815增加双精度防止用户非法-------------
                        if (reportname.Equals("S6dbfb567b4a4ad48b6c01652e026f78"))
                        {
                            // Only these four cells of this one report get numeric-only cleaning:
                            // rows 4 and 7, columns 2 and 4.
                            if (RowNumer.Equals("4") && ColumNumber.Equals("2") ||
                            RowNumer.Equals("4") && ColumNumber.Equals("4") ||
                            RowNumer.Equals("7") && ColumNumber.Equals("2") ||
                            RowNumer.Equals("7") && ColumNumber.Equals("4"))
                            {
                                // Turns the input method off for the box so that only plain
                                // characters are typed.
                                InputMethod.SetIsInputMethodEnabled(m_DataBox, false);
                                double doubleValue = 0.0;

                                // Text that already parses as a double is left as is; only
                                // unparseable text is cleaned.
                                bool result = Double.TryParse(Text, out doubleValue);

                                if (!result)
                                {
                                    // With zero or one character, any single character except "-"
                                    // or "." is cleared, and "." becomes "0."; "-" is kept so a
                                    // negative number can be started. For example, "a" becomes ""
                                    // and "." becomes "0.".
                                    if (Text.Length == 1
                                        || Text.Length == 0)
                                    {
                                        if (!Text.Equals("-") && !Text.Equals("."))
                                        {
                                            Text = "";
                                            m_DataBox.Text = Text;
                                        }

                                        if (Text.Equals("."))
                                        {
                                            Text = "0.";
                                            m_DataBox.Text = Text;
                                        }
                                    }
                                    else
                                    {

                                        // If the caret is at 1, the character just typed is at
                                        // index 0. Text before the first '-' is dropped; for
                                        // example, "7-5" becomes "-5".
                                        if (Text.Contains("-"))
                                        {
                                            if (m_DataBox.SelectionStart == 1)
                                            {
                                                Text = Text.Substring(Text.IndexOf('-'));
                                            }
                                        }

                                        // Marks for removal every '.' after the first, and every
                                        // character that is not a digit, except a '-' at index 0.
                                        // For example, "1.2.3a" loses index 3 and index 5, leaving
                                        // "1.23".
                                        bool dot = false;
                                        List<int> delIndex = new List<int>();
                                        for (int i = 0; i < Text.Length; i++)
                                        {
                                            if (Text[i].Equals('.'))
                                            {
                                                if (dot)
                                                {
                                                    delIndex.Add(i);
                                                }
                                                dot = true;

                                            }
                                            else if (Text[i].Equals('-') && i == 0)
                                            { }
                                            else if (!Double.TryParse(Text[i].ToString(), out  doubleValue))
                                            {
                                                delIndex.Add(i);
                                            }
                                        }

                                        // Removes from the highest index down so that earlier
                                        // indices stay valid.
                                        for (int i = delIndex.Count - 1; i >= 0; i--)
                                        {
                                            Text = Text.Remove(delIndex[i], 1);
                                        }
                                        m_DataBox.Text = Text;
                                    }
                                    // Moves the caret to the end after the text was rewritten.
                                    m_DataBox.Select(m_DataBox.Text.Length, 1);
                                }
                            }
                        }

                        // Edits in columns 2 to 5 of either of these two reports recompute a
                        // column total that is written into another report.
                        if (reportname.Equals("Sd6a99a977364c5bbe5c242093a48503") || reportname.Equals("S5003ba91d4c446b853ceebfcc9ffbd5"))
                        {
                            if (ColumNumber.Equals("2") || ColumNumber.Equals("3") || ColumNumber.Equals("4") || ColumNumber.Equals("5"))
                            {
                                //计算利润表合计
                                ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> REFPNL = null;
                                ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> REXML = null;
                                // Each source report has its own target report. The source is
                                // summed and the target receives the total in row index 4.
                                if (reportname.Equals("Sd6a99a977364c5bbe5c242093a48503"))
                                {
                                    //利润表新会准
                                    REXML =
    ReportInitClass.ReportDataGridByReportName(this.dicLondingReports, "Sb8612e940ad4c819075b3d1a92e5c74");//新会准

                                    REFPNL =
ReportInitClass.ReportDataGridByReportName(this.dicLondingReports, "Sd6a99a977364c5bbe5c242093a48503");//2013R2
                                }
                                else
                                {
                                    //利润表小企业会准
                                    REXML =
    ReportInitClass.ReportDataGridByReportName(this.dicLondingReports, "Sc2ed354296f455f97d91a4e16913e04");//新会准

                                    REFPNL =
ReportInitClass.ReportDataGridByReportName(this.dicLondingReports, "S5003ba91d4c446b853ceebfcc9ffbd5");//2013R2
                                }

                                // Nothing is computed unless both grids are loaded in the
                                // dictionary.
                                if (REFPNL != null && REXML != null)
                                {
                                    double totalCOL = 0.0;
                                    int i = 0;
                                    // i advances only for rows not marked P_Delete and is compared
                                    // with the edited cell's row number. That row takes the text
                                    // box's current text instead of the entity's property, and any
                                    // unparseable value adds 0. For example, L2 values "10",
                                    // "abc", "5" with row 1 edited to "7" total 10+7+5=22.
                                    foreach (SB_MBBEntity me in REFPNL.DataSource)
                                    {
                                        double doubleValue = 0.0;
                                        if (me.BES != BaseEntity.BaseEntityState.P_Delete)
                                        {
                                            {
                                                if (i == int.Parse(RowNumer))
                                                {
                                                    Double.TryParse(m_DataBox.Text, out doubleValue);
                                                    totalCOL += doubleValue;
                                                    i++;
                                                }
                                                else
                                                {
                                                    switch (ColumNumber)
                                                    {
                                                        case "2":
                                                            Double.TryParse(me.L2, out doubleValue);
                                                            break;
                                                        case "3":
                                                            Double.TryParse(me.L3, out doubleValue);
                                                            break;
                                                        case "4":
                                                            Double.TryParse(me.L4, out doubleValue);
                                                            break;
                                                        case "5":
                                                            Double.TryParse(me.L5, out doubleValue);
                                                            break;
                                                        default:
                                                            break;

                                                    }
                                                    totalCOL += doubleValue;
                                                    i++;
                                                }
                                            }
                                        }
                                    }

                                    // The total is stored as a string in the edited column of
                                    // target row index 4, so 22.0 becomes "22".
                                    switch (ColumNumber)
                                    {
                                        case "2":
                                            REXML.DataSource[4].L2 = totalCOL.ToString();
                                            break;
                                        case "3":
                                            REXML.DataSource[4].L3 = totalCOL.ToString();
                                            break;
                                        case "4":
                                            REXML.DataSource[4].L4 = totalCOL.ToString();
                                            break;
                                        case "5":
                                            REXML.DataSource[4].L5 = totalCOL.ToString();
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }

                        //20170222增加要求现金流量附表额外需要计算 修改当期金额合计数 为 表4第4列
                        if(reportname.Equals("S5724087113848b0adda8ccf7c06aef1"))
                        {
                            // Only column 4 of this report is summed, using the same row matching
                            // as above. The total goes into column 3 (L3) of row index 1 of the
                            // other report.
                            if(ColumNumber.Equals("4"))
                            {
                                ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> rg =
                                    ReportInitClass.ReportDataGridByReportName(this.dicLondingReports, "S5724087113848b0adda8ccf7c06aef1");
                                ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> rm =
ReportInitClass.ReportDataGridByReportName(this.dicLondingReports, "Sffe5ee393934047bdae53cc75c838cb");
                                if (rg != null && rm != null)
                                {
                                    double totalCOL = 0.0;
                                    int i = 0;
                                    foreach (SB_MBBEntity me in rg.DataSource)
                                    {
                                        double doubleValue = 0.0;
                                        if (me.BES != BaseEntity.BaseEntityState.P_Delete)
                                        {
                                            if (i == int.Parse(RowNumer))
                                            {
                                                Double.TryParse(m_DataBox.Text, out doubleValue);
                                                totalCOL += doubleValue;
                                                i++;
                                            }
                                            else
                                            {
                                                switch (ColumNumber)
                                                {
                                                    case "4":
                                                        Double.TryParse(me.L4, out doubleValue);
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                totalCOL += doubleValue;
                                                i++;
                                            }
                                        }
                                    }
                                    rm.DataSource[1].L3 = totalCOL.ToString();
                                }                                
                            }                         
                        }
                        #endregion
                    }
                }

                #region  日期
                // A date change only reads the name parts; Text stays "" for the final value
                // assignment.
                DatePicker m_DatePicker = sender as DatePicker;
                if (m_DatePicker != null)
                {
                    RowNumer = m_DatePicker.Name.Split('_')[2];
                    ColumNumber = m_DatePicker.Name.Split('_')[1];
                    reportname = m_DatePicker.Name.Split('_')[3];
                    bool hav = m_DatePicker.SelectedDate.HasValue;
                }
                #endregion

                #region 下拉菜单
                // Items are KeyValuePair<string,string>. The Value becomes the cell text and the
                // Key drives the dependent cell list. The entity in Tag receives the value in
                // property "L" plus the column part, so a box named "cb_3_2_R" sets L3.
                ComboBox m_ComboBox = sender as ComboBox;
                if (m_ComboBox != null)
                {
                    if (m_ComboBox.SelectedItem != null)
                    {
                        string string1 = ((KeyValuePair<string, string>)m_ComboBox.SelectedItem).Value;
                        string string2 = ((KeyValuePair<string, string>)m_ComboBox.SelectedItem).Key;

                        RowNumer = m_ComboBox.Name.Split('_')[2];
                        ColumNumber = m_ComboBox.Name.Split('_')[1];
                        reportname = m_ComboBox.Name.Split('_')[3];
                        Text = string1;

                        SB_MBBEntity me = m_ComboBox.Tag as SB_MBBEntity;

                        CellValueChangeClass.ComboxCellValueChange(dicLondingReports, reportname, RowNumer, ColumNumber, Text);
                        CellValueChangeClass.ComboxChangeCellList(dicLondingReports, reportname, RowNumer, ColumNumber, string2);
                        ReportInitClass.ReportComboxValue<SB_MBBEntity>("L" + m_ComboBox.Name.Split('_')[1], string1, me);
                    }
                }
                #endregion

                #region 复选框转Check
                // Text becomes "True" or "False". When NoUnChecked returns true, the box is forced
                // back to checked. Any checked state then goes to DistinguishCountry with the
                // report and column.
                CheckBox m_CheckBox = sender as CheckBox;
                if (m_CheckBox != null)
                {
                    RowNumer = m_CheckBox.Name.Split('_')[2];
                    ColumNumber = m_CheckBox.Name.Split('_')[1];
                    reportname = m_CheckBox.Name.Split('_')[3];
                    Text = m_CheckBox.IsChecked.ToString();
                    ret = CellValueChangeClass.NoUnChecked(m_CheckBox.IsChecked.Value, RowNumer, ColumNumber, reportname, ((RoutedEventArgs)e).RoutedEvent.Name, dicLondingReports);
                    if (ret)
                    {
                        m_CheckBox.IsChecked = true;
                    }
                    if (m_CheckBox.IsChecked == true)
                    {
                        CellValueChangeClass.DistinguishCountry(reportname, ColumNumber, m_CheckBox.IsChecked.Value, dicLondingReports, null);
                    }
                }
                #endregion

                #region 填报赋值 value
// Every sender path ends here, passing _PZZLDM and the window Name together with the row, column,
// report and text that were gathered.
ReportRecombineClass.CellValueChange(_PZZLDM, this.Name, dicLondingReports, RowNumer, ColumNumber, reportname, Text);
                #endregion

                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 改变按钮状态
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // "0" means edited: normal save style and visible reset. "1" means previously
                // filled: activated save style. Any other value leaves the buttons as they are.
                switch (TBZT)
                {
                    case "0":
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    case "1":
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 加载报表
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                // The dictionary is cleared again so that a direct call also starts with no
                // registered grids.
                dicLondingReports.Clear();
                Dispatcher.Invoke(new Action(() =>
                {
                    // The template list is held statically and fetched only while it is null, so
                    // later windows reuse the first list fetched for this function key.
                    if (ReportRecombineClass.ListRecombineCompanyMode == null)
                    {

                        ReportRecombineClass.ListRecombineCompanyMode =
                            ServerConfigManager.ScreenTableSubmitable(
                                new SB_SBGNGLEntity() {F_GNZJ = this.Name, QYBZ = "1"}, false);
                    }
                    if (ReportRecombineClass.ListRecombineCompanyMode != null && ReportRecombineClass.ListRecombineCompanyMode.Count > 0)
                    {
                        // The first template of the first table decides _PZZLDM for the whole
                        // window.
                        _PZZLDM = ReportInitClass.SetPZZLDM(this.Name, ReportRecombineClass.ListRecombineCompanyMode[0].ListSB_BBMB[0].PZZLDM);
                        // If the selected enterprise has no status entry for this code, loading
                        // stops silently: no tabs are built and the buttons are not updated.
                        if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(_PZZLDM))
                        {
                            return;
                        }
                        // Both period bounds are converted with Convert.ToDateTime, so a value in
                        // an unexpected format throws and ends up in DoWork's catch.
                        this.dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ);
                        this.dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ);

                        // Defaults for a fresh form, changed below only when a stored header
                        // record exists.
                        this._TBZT = "0";
                        this._LondingFrom = "";
                        SB_SBZBEntity sbzb = ServerConfigManager.QuerySB_SBZBByGUID(CZWDBH);
                        if (sbzb != null)
                        {
                            var xAppliedbCWTJ = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(sbzb.ZJ);
                            if (xAppliedbCWTJ != null)
                            {
                                if (xAppliedbCWTJ.TBZT.Equals("0"))
                                {
                                    this._TBZT = "1";
                                }
                                else
                                {
                                    this._TBZT = xAppliedbCWTJ.TBZT;
                                }
                                this._LondingFrom = "1";
                            }
                        }
                        // A failed initialization check closes the window. The nested Invoke runs
                        // at once because this code is already on the UI thread.
                        if (!ReportInitClass.ReportInitCheck(_PZZLDM))
                        {
                            Dispatcher.Invoke(new Action(() =>
                            {
                                this.Close();
                            }), null);
                            return;
                        }
                        
                    }
                    else
                    {
                        // An empty or missing template list shows an error and builds no tabs.
                        Common.ShowErrorMesssgeBoxMibeto("申报税种异常！");
                        return;
                    }
                    ChangeButtonStatus(this._TBZT);
                    
                    // Old tabs are removed so that a reload after reset does not duplicate them.
                    this.tabReport.Items.Clear();
                    if (ReportRecombineClass.ListRecombineCompanyMode != null && ReportRecombineClass.ListRecombineCompanyMode.Count > 0)
                    {
                        // The formula XML must exist before ReportDataGridCreate runs for any
                        // table.
                        strFormualXML = ReportHelper.GenerateFormulaXML(ReportRecombineClass.ListRecombineCompanyMode);
                        //高级或中级报表
                        foreach (TableControlEntity Table in ReportRecombineClass.ListRecombineCompanyMode)
                        {
                            if (Table.ListSB_BBMB != null &&
                                Table.ListSB_BBMB.Count() != 0)
                            {
                                // Tables that share a BBXH form one tab, ordered by ID. For
                                // example, A (BBXH 1, ID 2), B (BBXH 1, ID 1) and C (BBXH 2) give
                                // a tab with B then A, and a tab with C. When the loop reaches B,
                                // its ZJ is already registered, so it is skipped.
                                if (!dicLondingReports.ContainsKey(Table.ListSB_BBMB[0].ZJ))
                                {

                                    // Tables with a null or empty ListSB_BBMB are skipped, as
                                    // the check above does.
                                    List<TableControlEntity> ListTable = ReportRecombineClass.ListRecombineCompanyMode.Where(
p => p.ListSB_BBMB != null && p.ListSB_BBMB.Count() != 0 && p.ListSB_BBMB[0].BBXH == Table.ListSB_BBMB[0].BBXH
).ToList();
                                    ListTable = ListTable.OrderBy(p => p.ListSB_BBMB[0].ID).ToList();
                                    this.ReportDataGridInit(ListTable);
                                }
                            }
                        }

                        // Runs only after every grid exists, since it works over the complete
                        // dictionary with the merge type.
                        ReportRecombineClass.RecombineCompanyInit(this.dicLondingReports, this.Type);
                        //默认选中第一个
                        tabReport.SelectedIndex = 0;
                    }
                }), null);
            }
            catch (Exception ex)
            {
                // Rethrown through the outer Dispatcher.Invoke to DoWork's catch, which closes the
                // window.
                throw ex;
            }
        }

        /// <summary>
        /// 报表初始化
        /// </summary>
        /// <param name="ListTable"></param>
        private void ReportDataGridInit(List<TableControlEntity> ListTable)
        {
            try
            {
              {
                // One scroll viewer and one grid panel per tab; the tab header comes from the
                // first table's ITEMNANE and the number of tables.
                ScrollViewer m_ScrollViewer = new ScrollViewer();
                Grid m_GridPanel = new Grid();
                TabItem m_MenuItme = ReportHelper.ReportTabItemInit(m_ScrollViewer, m_GridPanel, this.Resources, ListTable[0].ListSB_BBMB[0].ITEMNANE, ListTable.Count);
                // Head controls are added only when the first table has ListSB_TABLEITEM. The head
                // model carries the period dates and _PZZLDM.
                if (ListTable[0].ListSB_TABLEITEM != null)
                {
                    Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.UC_JRQYCWGYXXFKEntity m_Model = new Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.UC_JRQYCWGYXXFKEntity();
                    m_Model.SSSQQ = dtSSKSRQ.ToString("yyyy-MM-dd");
                    m_Model.SSSQZ = dtSSJSRQ.ToString("yyyy-MM-dd");
                    m_Model.CWBBLBDM = _PZZLDM;



                    ReportHelper.AddTableHeadControl(m_GridPanel, ListTable[0], null, m_Model, null);
                }
                for (int i = 0; i < ListTable.Count; i++)
                {
                  // Each table's grid is created and placed, then the styling calls below apply
                  // merged headers, hidden borders, bold, alignment, colours and date picker
                  // modes, all keyed by the template ZJ.
                  ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> reportDataGrid = this.ReportDataGridCreate(ListTable[i]);
                  this.SetReportPanel<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>(
m_GridPanel,
i+1,
reportDataGrid);

                  ReportInitClass.ReportHeadMergeCells(ListTable[i].ListSB_BBMB[0].ZJ,
                        reportDataGrid);
                    //报表格中隐藏边框属性
                    ReportInitClass.SetCellBorderHidden(ListTable[i].ListSB_BBMB[0].ZJ,
                                            reportDataGrid);
                    ReportInitClass.SetValueBold(ListTable[i].ListSB_BBMB[0].ZJ,
                                            reportDataGrid);
                    ReportInitClass.SetHeadBold(ListTable[i].ListSB_BBMB[0].ZJ,
                        reportDataGrid);

                    ReportInitClass.SetValueAlignment(ListTable[i].ListSB_BBMB[0].ZJ,
                        reportDataGrid);

                    ReportInitClass.SetValueColors(ListTable[i].ListSB_BBMB[0].ZJ,
                        reportDataGrid);

                    ReportInitClass.SetTitleCellAlignment(ListTable[i].ListSB_BBMB[0].ZJ,
                        reportDataGrid);

                    ReportInitClass.SetDatePickerCalendarIsYear(ListTable[i].ListSB_BBMB[0].ZJ,
                        reportDataGrid);

                    ReportInitClass.SetDatePickerCalendarIsMonthYear(ListTable[i].ListSB_BBMB[0].ZJ,
                        reportDataGrid);

                    // Registers the grid under its template ZJ with a single template-to-grid
                    // entry. Dictionary.Add throws on a duplicate ZJ, which the BBXH grouping in
                    // ReportLoading prevents.
                    Dictionary<object, object> dicReport = new Dictionary<object, object>();
                    dicReport.Add(ListTable[i].ListSB_BBMB[0], reportDataGrid);
                    dicLondingReports.Add(ListTable[i].ListSB_BBMB[0].ZJ, dicReport);
                }

                // The tab is added only after all of its grids are placed.
                tabReport.Items.Add(m_MenuItme);
                ReportInitClass.ReportFreshUI();
              }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 对应报表模板生成报表
        /// </summary>
        /// <param name="Table">当前报表格模板</param>
        /// <returns>报表</returns>
        private ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> ReportDataGridCreate(TableControlEntity Table)
        {
            try
            {
                ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> _ReportDataGrid;
                // The layout XML is built from MODENAME, the shared formula XML and the table;
                // template rows are parsed from it, and ReportLonding then fills stored values
                // using CZWDBH and _LondingFrom.
                string XAMLINFO = ReportHelper.GenerateXML(Table.ListSB_BBMB[0].MODENAME, strFormualXML, Table);
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> ListValue = ReportHelper.GetTemplate<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, XAMLINFO);
                ReportLondingClass.ReportLonding(ListValue, Table.ListSB_BBMB[0],CZWDBH,_LondingFrom);
                // Combo lists are filled only when combo data exists for this MODENAME.
                if (ReportComboxData != null && ReportComboxData.ContainsKey(Table.ListSB_BBMB[0].MODENAME))
                {
                    ReportInitClass.ListCombox(ReportComboxData[Table.ListSB_BBMB[0].MODENAME], ListValue, Table.ListSB_BBMB[0].MODENAME);
                }

                // For tables with add/delete buttons whose first row has no ZJ, the grid is built
                // and then its DataSource is cleared and rebound, so it opens with no rows. Other
                // tables keep the loaded rows. Both branches need at least one style entry and at
                // least one template row.
                if (Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True") && ListValue[0].ZJ == null)
                {
                    //20150428修改为模板配置行数表格行数初始值为模板加数据行数为模板行数
                    _ReportDataGrid = ReportHelper.GenerateForm<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, XAMLINFO, ListValue, false);
                    _ReportDataGrid.DataSource.Clear();
                    _ReportDataGrid.DataBinding(_ReportDataGrid.DataSource);
                }
                else
                {
                   _ReportDataGrid = ReportHelper.GenerateForm<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, XAMLINFO, ListValue,false);
                }
                return _ReportDataGrid;
            }
            catch (Exception ex)
            {
                // Rethrown to ReportDataGridInit and on up to DoWork's catch.
                throw ex;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 外部修改边框样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutOut_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
