/*
 * Shows one tax declaration record as a set of editable report grids, lets the user edit, reset
 * and save them, and sets a return value for the caller. Window_Loaded and the reset button start
 * a BackgroundWorker whose work is marshalled back to the UI thread, where ReportLoading fetches
 * the templates for the window's Name, works out the report code, tax period and fill status, and
 * builds one tab per template group. Cell data comes either from the static XmlDocument through
 * ReportLonding or from stored data. Every grid is registered in dicLondingReports, the state
 * shared by the editing handlers, verification, saving and the return step.
 */
using CSharpDevelopmentTool.Office.Excel;
using Mibeto.KJPT.Exceptions;
using ICSharpCode.SharpZipLib.GZip;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Win32;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportResidentWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReportResidentWindow : BaseWindow
    {
        /// <summary>
        /// 报表状态
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// 来源
        /// </summary>
        private string _LondingFrom;
        /// <summary>
        /// 所属税款起始日期
        /// </summary>
        private DateTime dtSSKSRQ;
        /// <summary>
        /// 所属税款结束日期
        /// </summary>
        private DateTime dtSSJSRQ;
        /// <summary>
        /// 报表种类代码
        /// </summary>
        private string _PZZLDM;
        /// <summary>
        /// 加载窗体
        /// </summary>
        private LoadlingWindow load = null;
        /// <summary>
        /// 公式
        /// </summary>
        string strFormualXML;
        //return 状态
        public object RetValue;
        /// <summary>
        /// 申报主表GUID
        /// </summary>
        public string CZWDBH;
        /// <summary>
        /// 加载成功后的报表
        /// </summary>
        Dictionary<string, Dictionary<object, object>> dicLondingReports = new Dictionary<string, Dictionary<object, object>>();
        /// <summary>
        /// 加载后的报表实体
        /// </summary>
        Dictionary<object, object> dicLondiedReports = new Dictionary<object, object>();
        /// <summary>
        /// 报表combox数据
        /// </summary>
        private Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData = null;
        /// <summary>
        /// 重组类型
        /// </summary>
        public ReCombineType Type = ReCombineType.defult;
        /// <summary>
        /// 返回的数据
        /// </summary>
        private SB_MBBEntity CombineData;
        /// <summary>
        /// 数据xml对象
        /// </summary>
        private static XmlDocument _xd;
        /// <summary>
        /// 行号
        /// </summary>
        private string _row = "";

        /// <summary>
        /// Sets no record key, no combine data and no XML source. Because _xd is static, this
        /// constructor leaves in place whatever document an earlier instance stored there, and
        /// ReportDataGridCreate picks its loading path from that value.
        /// </summary>
        public ReportResidentWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sbmb">申报主表实体</param>
        /// <param name="_Type">重组类型</param>
        /// <param name="title">标题</param>
        /// <param name="xd">数据xml对象</param>
        /// <param name="row">行号</param>
        public ReportResidentWindow(SB_MBBEntity sbmb, ReCombineType _Type, string title, XmlDocument xd = null, string row = "")
        {
            InitializeComponent();
            // The record's ZJ becomes CZWDBH, the key used to look up the stored summary, to
            // delete stored data on reset and to save the grids.
            CZWDBH = sbmb.ZJ;
            // Kept for the return step after saving, where it is passed to
            // ReportResidentClass.ReturnCompany together with the loaded grids.
            CombineData = sbmb;
            Type = _Type;
            // The title text also selects the window Name in Window_Loaded, so it must be set
            // here, before the Loaded event fires.
            tbTitle.Text = title;
            // _xd is static, so this assignment replaces the document for every instance of this
            // window. When it is null (the default), ReportDataGridCreate loads stored data
            // through ReportLondingClass instead of reading the XML.
            _xd = xd;
            // Compared as a string with a zero-based counter of child nodes in ReportLonding. For
            // example, "0" picks the first child of the XML node, and the default "" matches no
            // counter, so no values are copied from the XML.
            _row = row;
        }

        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The body runs on a worker thread, but everything that touches controls is sent
            // through Dispatcher.Invoke. The worker thread only blocks until the UI thread has
            // finished loading.
            try
            {
                // Both report caches are cleared first, so a reload started by the reset button
                // rebuilds every grid instead of adding to the old ones.
                ReportHelper.dLoadingReports.Clear();
                dicLondingReports.Clear();
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // The loading window is created on the UI thread and stored in the shared
                    // field load. RunWorkerCompleted closes it later.
                    load = new LoadlingWindow("正在加载报表，请稍候……");
                    load.Topmost = true;
                    load.Show();
                    // Runs before ReportLoading because it is given the window Name, which
                    // Window_Loaded may have just replaced based on the title.
                    ReportInitClass.GetChangeReportControl(this.Name);
                    ReportLoading();
                }));
            }
            catch (Exception ex)
            {
                // On failure the message is shown and both the loading window and this window are
                // closed, so the user never sees a half-built report.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                    load.Close();
                    Close();
                }));
            }
        }
        
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs after DoWork returns, which on the success path means all grids are built.
                // Any error raised while closing is shown instead of being passed on.
                load.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The loading window opens before verification and is closed on every exit path below:
            // failed verification, success and exception.
            load = new LoadlingWindow("正在保存报表，请稍候……");
            load.Topmost = true;
            load.Show();
            try
            {
                // A non-null result from verification stops the save. The loading window is closed
                // and nothing is written, and RetValue stays unset.
                var result = ReportResidentClass.Verification(dicLondingReports, Name);
                if (result != null)
                {
                    load.Close();
                    return;
                }

                // Saving runs only after verification passes. It writes every grid registered in
                // dicLondingReports under the record key CZWDBH.
                ReportResidentClass.SaveReport(CZWDBH, dicLondingReports);

                // The return step runs only after SaveReport has returned without throwing. It
                // receives the grids, the original record, the window Name and the combine type.
                ReportResidentClass.ReturnCompany(dicLondingReports, CombineData, Name, Type);

                // 100 is the value a caller can read from RetValue after the window closes. It is
                // not set if verification fails or an exception occurs.
                RetValue = 100;
                // The report window is closed before the loading window. If either save step
                // throws, control goes to the catch, which closes the loading window and leaves
                // this window open.
                Close();
                load.Close();
            }
            catch (Exception ex)
            {
                load.Close();
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only an explicit YES from the confirmation dialog clears anything. Any other
                // answer leaves both the screen and the stored data unchanged.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.YES)
                {
                    // The shared loading cache is cleared before the deletes, so nothing from the
                    // old grids remains after the reload.
                    ReportHelper.dLoadingReports.Clear();

                    // The service client is disposed when the using block ends, after both deletes
                    // have run.
                    using (var client = Common.GenerateMibetoServiceClient())
                    {

                        // Removes the stored statement data for this record on the server, keyed
                        // by the logged-in user and CZWDBH.
                        client.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, CZWDBH);
                        // Removes the locally stored copy for the same key. If either delete
                        // throws, the reload below never starts.
                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(CZWDBH);
                    }
                    // Reuses the same worker setup as Window_Loaded. The grids are rebuilt from
                    // the now-empty stored data, and their fill status is recomputed in
                    // ReportLoading.
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    worker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the window state changes. The maximize button style is left as it is.
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Toggles between Maximized and Normal. The button style is swapped each time so
                // its look matches the new state.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    // FindResource throws if the style key is missing. The catch below shows that
                    // error instead of letting it propagate.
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

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing does not save or set RetValue, so a caller sees it unset when the window
                // is closed this way.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 页面一加载就执行此方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window Name is chosen from the title text. Name is the key used to fetch
                // templates, combo data, verification and the save target. If neither title
                // fragment matches, Name keeps the value it had before.
                if (tbTitle.Text.Contains("居民企业资产（股权）划转特殊性税务处理申报表"))
                {
                    // Name is used as a key (F_GNZJ) in ReportLoading, so it must be set before
                    // the worker starts.
                    this.Name = "S8905d7373a194c3cbac2d988d72d8fd";
                }
                else if (tbTitle.Text.Contains("受控外国企业信息报告表"))
                {
                    this.Name = "S0c51f07b1e124e778a25b94ba09a2e6";
                }
                // Loading is started only after Name is settled, because
                // ReportLoadingWorker_DoWork and ReportLoading both read it.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 添加报表信息到报表区面板
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row index comes from ReportDataGridInit, which passes i + 1 for the i-th
                // template, so the first grid goes into row 1 of the tab grid.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // All four grid events are routed to this window's handlers. Each event then runs
                // its handler, which reads and changes the shared dicLondingReports.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                reportDataGrid.CellMouseLeftButtonUp += CellMouseLeftButtonUp;
                reportDataGrid.DeleteOrAddRow += DeleteOrAddRow;
                // Set only after the grid is in the panel and its handlers are attached.
                reportDataGrid.FormTheInitialization = false;
            }
            catch (Exception ex)
            {
                // Rethrows to ReportDataGridInit, which rethrows to ReportLoading, which closes
                // the loading window and passes the error up to DoWork's catch.
                throw ex;
            }
        }

        private bool? DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                // Only an added row, with combo data already loaded, gets extra handling. A
                // delete, or an add before ReportInitComboxData has run, simply returns true.
                if (ReportComboxData != null && deleteoradd == "Add")
                {
                    // The grid and its template are both looked up by report name in
                    // dicLondingReports, so the name must match a loaded template.
                    var dReportDataGrid = ReportInitClass.ReportDataGridByReportName(dicLondingReports, reportname);
                    var Berichtsmuster = ReportInitClass.ReportTemplateByReportName(dicLondingReports, reportname);

                    // Dropdown items are reapplied to the grid only when combo data exists for
                    // this report name, so the new row gets the same choices as the existing rows.
                    if (ReportComboxData.ContainsKey(reportname))
                    {
                        ReportInitClass.ReportCombox(ReportComboxData[reportname], dReportDataGrid);
                    }

                    // Runs the row checks for the newly added row against its template.
                    ReportRecombineClass.RecombinVerificationAddRow(dReportDataGrid, Berichtsmuster, reportname);
                }

                // True lets the grid carry on. False is returned only when an exception was caught
                // and shown.
                return true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return false;
            }
        }

        /// <summary>
        /// 单元格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // When the helper reports a change, the report is marked unsaved ("0") and the
                // buttons are set to that state.
                if (CellMouseDoubleClickClass.CellMouseDoubleClick(sender, dicLondingReports, Name))
                {
                    _TBZT = "0";
                    ChangeButtonStatus("0");
                }

                // Returns null both when nothing changed and after a caught exception.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// 单元格左键抬起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private bool? CellMouseLeftButtonUp(object sender, EventArgs e)
        {
            try
            {
                // Cell control names are '_'-separated. Segment 1 is the position, segment 2 the
                // row key and segment 3 the template key, the same layout CellValueChange parses.
                TextBox txt = sender as TextBox;
                if (txt != null)
                {
                    // A name with fewer than four segments makes Split(...)[n] throw
                    // IndexOutOfRangeException, which the catch rethrows to the grid.
                    string ZT = txt.Name.Split('_')[2];
                    string WZ = txt.Name.Split('_')[1];
                    string MBZJ = txt.Name.Split('_')[3];
                }
                // Returns false for every sender once the name has been parsed.
                return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// 修改事件
        /// </summary>
        /// <param name="sender">单元格控件，名称中含位置、主体、模板主键</param>
        /// <param name="e"></param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Every edit marks the report unsaved ("0") before any checks, which enables Save
                // and shows the reset button.
                _TBZT = "0";
                ChangeButtonStatus("0");
                string ZT = "";
                string WZ = "";
                string MBZJ = "";
                string CellValue = "";
                bool isGmQy = false;

                // The name segments give WZ = segment 1, ZT = segment 2 and MBZJ = segment 3. For
                // example, "t_4_3_K" gives WZ "4", ZT "3" and MBZJ "K". These three values plus
                // CellValue are what the final call receives.
                TextBox txtValue = sender as TextBox;
                if (txtValue != null)
                {
                    ZT = txtValue.Name.Split('_')[2];
                    WZ = txtValue.Name.Split('_')[1];
                    MBZJ = txtValue.Name.Split('_')[3];
                    CellValue = txtValue.Text.ToString();

                    // Numeric cleaning applies only to cells of this one template key. Cells of
                    // other templates pass their text on unchanged.
                    if (MBZJ.Equals("S706194768aa4ad597cdf0fa920f7ce5"))
                    {
                        // The numeric cells are ZT 3 with WZ 4, and ZT 7 to 12 with WZ 2 or 4. For
                        // anything other than ZT "3" with WZ "4", ZT must parse as an integer, or
                        // Convert.ToInt32 throws and the catch shows the error.
                        if ((ZT.Equals("3") && WZ.Equals("4")) || (Convert.ToInt32(ZT) >= 7 && Convert.ToInt32(ZT) <= 12 && (WZ.Equals("2") || WZ.Equals("4"))))
                        {
                            // Turns off the input method editor for this text box, so the cell
                            // takes plain keyboard input for its numeric text.
                            System.Windows.Input.InputMethod.SetIsInputMethodEnabled(txtValue, false);

                            double number = 0;
                            // Text that already parses as a number is kept and only gets the
                            // two-decimal formatting on focus loss. Text that fails to parse is
                            // cleaned below.
                            bool bNewMath = Double.TryParse(CellValue, out number);
                            if (!bNewMath)
                            {
                                // Text of length 0 or 1 that is not "-" is cleared. This keeps a
                                // lone minus sign so the user can keep typing a negative number,
                                // and it turns a single letter into "".
                                if (CellValue.Length == 1 || CellValue.Length == 0)
                                {
                                    if (!CellValue.Equals("-"))
                                    {
                                        CellValue = "";
                                        txtValue.Text = CellValue;
                                    }
                                    if (CellValue.Equals("."))
                                    {
                                        CellValue = "0.";
                                        txtValue.Text = CellValue;
                                    }
                                }
                                else
                                {
                                    // When the text contains '-' and the caret sits right after
                                    // the first character, everything before the first '-' is
                                    // dropped. For example, "1-2" with the caret at 1 becomes
                                    // "-2".
                                    if (CellValue.Contains("-") && txtValue.SelectionStart == 1)
                                    {
                                        CellValue = CellValue.Substring(CellValue.IndexOf('-'));
                                    }
                                    // Collects the indexes to delete: every '.' after the first
                                    // one, and every character that is not a single digit, except
                                    // a '-' at index 0. For example, "1.2.a" marks indexes 3 and 4
                                    // and becomes "1.2".
                                    bool exsistPoint = false;
                                    List<int> removeIndex = new List<int>();
                                    for (int i = 0; i < CellValue.Length; i++)
                                    {
                                        if (CellValue[i].Equals('.'))
                                        {
                                            if (exsistPoint)
                                            {
                                                removeIndex.Add(i);
                                            }
                                            exsistPoint = true;
                                        }
                                        else
                                        {
                                            if (!CellValue[i].Equals('-') || i != 0)
                                            {
                                                if (!double.TryParse(CellValue[i].ToString(), out number))
                                                {
                                                    removeIndex.Add(i);
                                                }
                                            }
                                        }
                                    }
                                    // Deletes from the highest index down, so removing one
                                    // character does not shift the positions still waiting to be
                                    // removed.
                                    for (int i = removeIndex.Count - 1; i >= 0; i--)
                                    {
                                        CellValue = CellValue.Remove(removeIndex[i], 1);
                                    }
                                    txtValue.Text = CellValue;
                                }
                                // Moves the caret to the end of the cleaned text, so further
                                // typing appends after it.
                                txtValue.Select(txtValue.Text.Length, 1);
                            }
                            else
                            {
                                // Removing the handler before adding it keeps a single LostFocus
                                // subscription. Without this, each valid edit would attach one
                                // more copy.
                                txtValue.LostFocus -= textbox_LostFocus;
                                txtValue.LostFocus += textbox_LostFocus;
                            }
                        }
                    }
                }

                DatePicker dpValue = sender as DatePicker;
                if (dpValue != null)
                {
                    // A date cell only contributes its position and template key to the final call
                    // below. The selected date is formatted as yyyy-MM-dd, with "" when no date is
                    // chosen.
                    ZT = dpValue.Name.Split('_')[2];
                    WZ = dpValue.Name.Split('_')[1];
                    MBZJ = dpValue.Name.Split('_')[3];
                    var st = (dpValue.SelectedDate == null ? "" : dpValue.SelectedDate.Value.ToString("yyyy-MM-dd"));
                }
                ComboBox cbValue = sender as ComboBox;
                // Runs only when an item is selected. The item must be a KeyValuePair<string,
                // string>, or the casts below throw and the catch shows the error.
                if (cbValue != null&&cbValue.SelectedItem!=null)
                {
                    // The pair's Value becomes the cell value written to the current row, while
                    // its Key drives the dependent cells that follow the dropdown.
                    string info = ((KeyValuePair<string, string>)cbValue.SelectedItem).Value;
                    string infoKey = ((KeyValuePair<string, string>)cbValue.SelectedItem).Key;

                    ZT = cbValue.Name.Split('_')[2];
                    WZ = cbValue.Name.Split('_')[1];
                    MBZJ = cbValue.Name.Split('_')[3];
                    CellValue = info;
                    // The combo's Tag is read as the row entity. It is null when the Tag holds
                    // something else, and that null is passed on to ReportComboxValue.
                    SB_MBBEntity sb_mbb = cbValue.Tag as SB_MBBEntity;
                    //当前行改变
                    CellValueChangeClass.ComboxCellValueChange(dicLondingReports, MBZJ, ZT, WZ, CellValue);
                    //下拉框后面单元格改变
                    CellValueChangeClass.ComboxChangeCellList(dicLondingReports, MBZJ, ZT, WZ, infoKey);
                    //控制下拉框的后面单元格是否显示
                    ReportInitClass.ReportComboxValue<SB_MBBEntity>("L" + cbValue.Name.Split('_')[1], info,sb_mbb);
                }

                CheckBox cbxChecked = sender as CheckBox;
                if (cbxChecked != null)
                {
                    // A checkbox's value is passed on as "True" or "False" (an empty string when
                    // IsChecked is null).
                    ZT = cbxChecked.Name.Split('_')[2];
                    WZ = cbxChecked.Name.Split('_')[1];
                    MBZJ = cbxChecked.Name.Split('_')[3];
                    CellValue = cbxChecked.IsChecked.ToString();

                    // The event args must be RoutedEventArgs, and IsChecked must not be null, or
                    // the casts throw. The helper gets the routed event's name, and a true result
                    // means the box may not be left unchecked.
                    isGmQy = CellValueChangeClass.NoUnChecked((bool)cbxChecked.IsChecked, ZT, WZ, MBZJ, ((RoutedEventArgs)e).RoutedEvent.Name, dicLondingReports);

                    if (isGmQy)
                    {
                        // Forces the box back to checked when the helper refuses the uncheck.
                        // CellValue keeps the value read before this reset.
                        cbxChecked.IsChecked = true;
                    }

                    if (cbxChecked.IsChecked == true)//选中
                    {
                        // Only a checked box triggers the country handling, which also receives
                        // the combo data loaded in ReportLoading.
                        CellValueChangeClass.DistinguishCountry(MBZJ, WZ, (bool)cbxChecked.IsChecked, dicLondingReports, ReportComboxData);
                    }
                }

                //数据校验、关联计算
                ReportResidentClass.CellValueChange(_PZZLDM, Name, dicLondingReports, ZT, WZ, MBZJ, CellValue);
                // Always returns null. For senders of any other control type, ZT, WZ, MBZJ and
                // CellValue reach the call above as empty strings.
                return null;
            }

            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// 失去焦点时将数值格式化为两位小数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textbox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            double value;
            // Only text that parses as a double is reformatted. Anything else is left exactly as
            // typed.
            if (txt != null && double.TryParse(txt.Text, out value))
            {
                // "N2" uses the current culture and adds group separators. In a culture with ','
                // grouping and '.' decimals, 1234.5 becomes "1,234.50".
                txt.Text = value.ToString("N2");
            }
        }
        /// <summary>
        /// 修改所有按钮状态
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // "0" (not yet filled) and "1" (temporarily saved) both enable Save but give it
                // different styles. Only "0" shows the reset button. Any other status leaves the
                // buttons as they are.
                switch (TBZT)
                {
                    //未填报
                    case "0":
                        this.btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;
                    //临时保存
                    case "1":
                        this.btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller, such as CellValueChange, whose catch shows the error.
                throw ex;
            }
        }

        #region 加载报表
        /// <summary>
        /// 加载报表
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                // Cleared again here because a group is skipped when its first template's ZJ is
                // already registered. Old entries would stop every group from being rebuilt.
                dicLondingReports.Clear();
                // The caller already runs on the UI thread through Dispatcher.Invoke, so this
                // nested Invoke runs its body right away.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // The template list is stored in a static field of ReportResidentClass.
                    // Verification, saving, cell changes and CompanyInit all run after this load
                    // has filled it.
                    ReportResidentClass.ListCompanyMode = ServerConfigManager.ScreenTableSubmitable(new SB_SBGNGLEntity() { F_GNZJ = Name, QYBZ = "1" }, false);

                    //报表CBO信息初始化
                    ReportComboxData = ReportInitClass.ReportInitComboxData(Name);

                    // With no templates, an error message is shown, this lambda returns, and no
                    // tabs are built.
                    if (ReportResidentClass.ListCompanyMode != null && ReportResidentClass.ListCompanyMode.Count > 0)
                    {
                        //设置报表种类代码与报表模板中存储的不一致时，特殊处理
                        this._PZZLDM = ReportInitClass.SetPZZLDM(Name,ReportResidentClass.ListCompanyMode[0].ListSB_BBMB[0].PZZLDM);

                        //判断报表是否存在
                        if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(_PZZLDM))
                        {
                            return;
                        }

                        //判断从税种页面到申报主表获取报表状态与税款所属日期

                        dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ);
                        dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ);
                        //默认处理
                        _TBZT = "0";
                        // By default the report counts as unfilled ("0") and the source flag is
                        // empty. Both change only when a stored summary and its header record are
                        // found below.
                        _LondingFrom = "";
                        // Looks up the stored summary by CZWDBH, then the header record by that
                        // summary's ZJ.
                        var result = ServerConfigManager.QuerySB_SBZBByGUID(CZWDBH);
                        if (result != null)
                        {
                            var bt = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(result.ZJ);
                            if (bt != null)
                            {
                                // A stored status of "0" is raised to "1", so ChangeButtonStatus
                                // uses the temporarily saved style. Any other stored value is used
                                // as it is.
                                if (bt.TBZT.Equals("0"))
                                {
                                    this._TBZT = "1";
                                }
                                else
                                {
                                    this._TBZT = bt.TBZT;
                                }
                                // Once the header record is found, _LondingFrom becomes "1", and
                                // this flag is passed to ReportLondingClass.ReportLonding for
                                // every template.
                                _LondingFrom = "1";
                            }
                        }
                        //报表目录初始化
                        if (!ReportInitClass.ReportInitCheck(_PZZLDM))
                        {
                            // When the directory check fails, the window closes and nothing
                            // further is built.
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                Close();
                            }));
                            return;
                        }

                    }
                    else
                    {
                        Common.ShowErrorMesssgeBoxMibeto("申报税种异常！");
                        return;
                    }
                    // The button state is set from the status worked out above before any tab is
                    // built.
                    ChangeButtonStatus(_TBZT);

                    // Removes tabs from an earlier load, so a reset does not duplicate them.
                    tabReport.Items.Clear();

                    if (ReportResidentClass.ListCompanyMode != null && ReportResidentClass.ListCompanyMode.Count > 0)
                    {
                        //公式解析
                        strFormualXML = ReportHelper.GenerateFormulaXML(ReportResidentClass.ListCompanyMode);

                        // Templates sharing a BBXH form one tab, ordered by ID. ReportDataGridInit
                        // registers every member, so the ContainsKey check skips members of a
                        // group already built. For example, A(BBXH 1, ID 2), B(BBXH 1, ID 1) and
                        // C(BBXH 2) give the tabs [B, A] and [C].
                        foreach (var Table in ReportResidentClass.ListCompanyMode)
                        {
                            if (Table.ListSB_BBMB == null || Table.ListSB_BBMB.Count() == 0 || dicLondingReports.ContainsKey(Table.ListSB_BBMB[0].ZJ))
                            {
                                continue;
                            }
                            //显示报表数据时根据BBXH顺序显示
                            var newTable = ReportResidentClass.ListCompanyMode.Where(p => p.ListSB_BBMB != null && p.ListSB_BBMB.Count() > 0 && p.ListSB_BBMB[0].BBXH == Table.ListSB_BBMB[0].BBXH).ToList();
                            newTable = newTable.OrderBy(p => p.ListSB_BBMB[0].ID).ToList();

                            //报表DataGird初始化
                            ReportDataGridInit(newTable);
                        }

                        // Runs only after every tab and grid is registered, since it reads the
                        // whole dicLondingReports.
                        ReportResidentClass.CompanyInit(dicLondingReports, Type, Name);

                        // Selects the first tab once all tabs have been added.
                        tabReport.SelectedIndex = 0;
                    }
                }));
            }
            catch (Exception ex)
            {
                // Closes the loading window before rethrowing, because the catch in DoWork shows
                // the message and closes the windows.
                load.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 报表DataGird初始化
        /// </summary>
        private void ReportDataGridInit(List<TableControlEntity> ListTable)
        {
            try
            {
                // Each tab gets one ScrollViewer and one Grid. The tab's title text comes from the
                // first template's ITEMNANE, and the template count is passed along with it.
                ScrollViewer scrollViewer = new ScrollViewer();
                Grid grid = new Grid();
                TabItem tabItem = ReportHelper.ReportTabItemInit(scrollViewer, grid, Resources, ListTable[0].ListSB_BBMB[0].ITEMNANE, ListTable.Count);
                //税款所属日期设置在第二行
                if (ListTable[0].ListSB_TABLEITEM != null)
                {
                    // The header uses the period dates and report code worked out in
                    // ReportLoading, so those fields must be set before this method runs.
                    ReportHelper.AddTableHeadControl(grid, ListTable[0], null, new UC_JRQYCWGYXXFKEntity { SSSQQ = dtSSKSRQ.ToString("yyyy-MM-dd"), SSSQZ = dtSSJSRQ.ToString("yyyy-MM-dd"), CWBBLBDM = _PZZLDM }, null);
                }
                for (int i = 0; i < ListTable.Count; i++)
                {
                    // The templates arrive in ID order, so the i-th grid goes into row i + 1 below
                    // the header.
                    ReportDataGrid<SB_MBBEntity> reportDataGrid = ReportDataGridCreate(ListTable[i]);

                    SetReportPanel(grid, i + 1, reportDataGrid);

                    // Each styling step below is looked up by the template's ZJ, so they apply
                    // only to templates that have settings stored under that key.
                    ReportInitClass.ReportHeadMergeCells(ListTable[i].ListSB_BBMB[0].ZJ,reportDataGrid);
                    ReportInitClass.SetCellBorderHidden(ListTable[i].ListSB_BBMB[0].ZJ, reportDataGrid);

                    ReportInitClass.SetValueBold(ListTable[i].ListSB_BBMB[0].ZJ, reportDataGrid);
                    ReportInitClass.SetHeadBold(ListTable[i].ListSB_BBMB[0].ZJ, reportDataGrid);
                    ReportInitClass.SetValueAlignment(ListTable[i].ListSB_BBMB[0].ZJ, reportDataGrid);
                    ReportInitClass.SetValueColors(ListTable[i].ListSB_BBMB[0].ZJ, reportDataGrid);
                    ReportInitClass.SetTitleCellAlignment(ListTable[i].ListSB_BBMB[0].ZJ, reportDataGrid);
                    ReportInitClass.SetDatePickerCalendarIsYear(ListTable[i].ListSB_BBMB[0].ZJ, reportDataGrid);
                    ReportInitClass.SetDatePickerCalendarIsMonthYear(ListTable[i].ListSB_BBMB[0].ZJ, reportDataGrid);

                    // Each entry maps the template entity to its grid and is keyed by the template
                    // ZJ. Dictionary.Add throws ArgumentException if that ZJ is already
                    // registered.
                    Dictionary<object, object> dReport = new Dictionary<object, object>();
                    dReport.Add(ListTable[i].ListSB_BBMB[0], reportDataGrid);
                    dicLondingReports.Add(ListTable[i].ListSB_BBMB[0].ZJ, dReport);
                }

                // The tab is added only after all of its grids have been built and registered.
                tabReport.Items.Add(tabItem);
                ReportInitClass.ReportFreshUI();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表DataGird初始化
        /// </summary>
        /// <param name="Table">报表模板</param>
        /// <returns>创建完成的Grid</returns>
        private ReportDataGrid<SB_MBBEntity> ReportDataGridCreate(TableControlEntity Table)
        {
            try
            {
                ReportDataGrid<SB_MBBEntity> reportDataGrid;

                //重组后的数据
                string strDataXml = ReportHelper.GenerateXML(Table.ListSB_BBMB[0].MODENAME, strFormualXML, Table);

                // The template rows created here are filled in place by one of the two loaders
                // below.
                List<SB_MBBEntity> ListReport = ReportHelper.GetTemplate<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, strDataXml);
                //报表数据加载
                if (_xd != null)
                {
                    ReportLonding(ListReport, _row, Table.ListSB_BBMB[0].ZJ);
                }
                else
                {
                    ReportLondingClass.ReportLonding(ListReport, Table.ListSB_BBMB[0], CZWDBH, _LondingFrom);
                }
                //填充报表CBO数据
                if (ReportComboxData != null && ReportComboxData.ContainsKey(Table.ListSB_BBMB[0].MODENAME))
                {
                    ReportInitClass.ListCombox(ReportComboxData[Table.ListSB_BBMB[0].MODENAME], ListReport, Table.ListSB_BBMB[0].MODENAME);
                }

                //新增或删除的报表单独处理
                if (Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True") && ListReport[0].ZJ == null && _xd == null)
                {
                    //创建一行空白行，后期需要将行删掉，这样新增时不会少一行
                    reportDataGrid = ReportHelper.GenerateForm(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, strDataXml, ListReport, false);
                    // Clearing the data source and binding it again leaves the grid with no rows.
                    reportDataGrid.DataSource.Clear();
                    reportDataGrid.DataBinding(reportDataGrid.DataSource);
                }
                else
                {

                    reportDataGrid = ReportHelper.GenerateForm(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, strDataXml, ListReport, false);
                }

                // The caller places this grid in the tab and registers it under the template ZJ.
                return reportDataGrid;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 非居民加载报表数据
        /// </summary>
        /// <param name="ListReport">报表数据</param>
        /// <param name="row">行号</param>
        /// <param name="ZJ">主键</param>
        /// <returns>报表数据</returns>
        public static List<SB_MBBEntity> ReportLonding(List<SB_MBBEntity> ListReport, string row, string ZJ)
        {
            // Reads the static _xd, so a document must have been set through the constructor.
            // SelectSingleNode returns null when the path is missing, and each case below then
            // leaves ListReport unchanged.
            XmlNode _NodeList = _xd.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/jmqyzcgqhztsxswclsbb");

            int inow = 0;
            int inow2 = 0;
            int inow3 = 0;
            int inow4 = 0;
            int inow5 = 0;
            int inow6 = 0;
            int inow8 = 0;
            int inow9 = 0;
            
            // The template ZJ picks which XML fields go into which rows and columns. An unlisted
            // ZJ returns ListReport unchanged.
            switch (ZJ)
            {
                //划转主体情况
                case "c4038b6352774c0ebfe4ad1334104c36":
                    if (_NodeList != null && _NodeList.ChildNodes.Count > 0)
                    {
                        // The counter goes up once for every child of the node, whatever its name
                        // or type. Values are copied only from the child whose counter, as a
                        // string, equals row. For example, row "1" uses the second child.
                        inow = 0;
                        foreach (XmlNode _node in _NodeList.ChildNodes)
                        {
                            if (_node.Name == "tsxswclsbbbd")
                            {
                                foreach (XmlNode _node01 in _node.ChildNodes)
                                {
                                    foreach (XmlNode _node1 in _node01.ChildNodes)
                                    {
                                        // Scans the grandchildren of each matching child. Each
                                        // element's name decides the target, and fixed rows 0 to 3
                                        // are filled, so ListReport needs at least four entries or
                                        // an index error follows.
                                        if (_node1.NodeType == XmlNodeType.Element && inow.ToString() == row)
                                        {
                                            switch (_node1.Name)
                                            {
                                                //行1内容从xml获取
                                                case "nsrmc":
                                                    ListReport[0].L2 = _node1.InnerText;
                                                    break;
                                                case "nsrsbh":
                                                    ListReport[0].L5 = _node1.InnerText;
                                                    break;
                                                case "hcfnsrsbh":
                                                    ListReport[1].L2 = _node1.InnerText;
                                                    break;
                                                case "hcfqymc":
                                                    ListReport[1].L4 = _node1.InnerText;
                                                    break;
                                                case "hcfzgswjgmc":
                                                    ListReport[1].L6 = _node1.InnerText;
                                                    break;
                                                case "hrfnsrsbh":
                                                    ListReport[2].L2 = _node1.InnerText;
                                                    break;
                                                case "hrfqymc":
                                                    ListReport[2].L4 = _node1.InnerText;
                                                    break;
                                                case "hrfzgswjgmc":
                                                    ListReport[2].L6 = _node1.InnerText;
                                                    break;
                                                case "sbqyqtxsmdqk":
                                                    ListReport[3].L2 = _node1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            inow++;
                        }
                    }
                    break;
                //划转交易带价格形式填报
                case "462fccf5c52c4e2488ec45b806b7013f":
                    if (_NodeList != null && _NodeList.ChildNodes.Count > 0)
                    {
                        inow2 = 0;
                        foreach (XmlNode _node in _NodeList.ChildNodes)
                        {
                            if (_node.Name == "tsxswclsbbbd")
                            {
                                foreach (XmlNode _node01 in _node.ChildNodes)
                                {
                                    foreach (XmlNode _node1 in _node01.ChildNodes)
                                    {
                                        if (_node1.NodeType == XmlNodeType.Element && inow2.ToString() == row)
                                        {
                                            switch (_node1.Name)
                                            {
                                                //行1内容从xml获取
                                                case "hzsfgx":
                                                    // A code of "1" sets L2 to "True" and "2" sets L3 to
                                                    // "True". Any other code leaves both columns
                                                    // unchanged.
                                                    if (_node1.InnerText == "1")
                                                        ListReport[0].L2 = "True";
                                                    else if (_node1.InnerText == "2")
                                                        ListReport[0].L3 = "True";
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            inow2++;
                        }
                    }
                    break;
                //划转交易带价格形式填报
                case "e5ea55d1cd30486cb0c5d682a5071f1b":
                    if (_NodeList != null && _NodeList.ChildNodes.Count > 0)
                    {
                        inow3 = 0;
                        foreach (XmlNode _node in _NodeList.ChildNodes)
                        {
                            if (_node.Name == "tsxswclsbbbd")
                            {
                                foreach (XmlNode _node01 in _node.ChildNodes)
                                {
                                    foreach (XmlNode _node1 in _node01.ChildNodes)
                                    {
                                        if (_node1.NodeType == XmlNodeType.Element && inow3.ToString() == row)
                                        {
                                            switch (_node1.Name)
                                            {
                                                //行1内容从xml获取
                                                case "hzwcr":
                                                    // This case fills only row 0, columns L2, L4 and L6,
                                                    // from three named elements.
                                                    ListReport[0].L2 = _node1.InnerText;
                                                    break;
                                                //交易基本情况
                                                case "bhzzcgqzmjz":
                                                    ListReport[0].L4 = _node1.InnerText;
                                                    break;
                                                case "bhzzcgqjsjc":
                                                    ListReport[0].L6 = _node1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            inow3++;
                        }
                    }
                    break;
                //交易情况
                case "92e95f2a65d84ba18f48e1eaa8ee8b94":
                    if (_NodeList != null && _NodeList.ChildNodes.Count > 0)
                    {
                        inow4 = 0;
                        foreach (XmlNode _node in _NodeList.ChildNodes)
                        {
                            if (_node.Name == "tsxswclsbbbd")
                            {
                                foreach (XmlNode _node01 in _node.ChildNodes)
                                {
                                    foreach (XmlNode _node1 in _node01.ChildNodes)
                                    {
                                        if (_node1.NodeType == XmlNodeType.Element && inow4.ToString() == row)
                                        {
                                            switch (_node1.Name)
                                            {
                                                //行1内容从xml获取
                                                case "mgs":
                                                    // Same code mapping as the earlier case, into L3 and
                                                    // L4 instead: "1" sets L3 and "2" sets L4.
                                                    if (_node1.InnerText == "1")
                                                        ListReport[0].L3 = "True";
                                                    else if (_node1.InnerText == "2")
                                                        ListReport[0].L4 = "True";
                                                    break;
                                                case "kgqssj":
                                                    ListReport[0].L6 = _node1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            inow4++;
                        }
                    }
                    break;
                //非应股股权支付情况
                case "ffd40d01f6054acca37ebb543636b2ff":
                    if (_NodeList != null && _NodeList.ChildNodes.Count > 0)
                    {
                        inow5 = 0;
                        foreach (XmlNode _node in _NodeList.ChildNodes)
                        {
                            if (_node.Name == "tsxswclsbbbd")
                            {
                                foreach (XmlNode _node01 in _node.ChildNodes)
                                {
                                    if (_node01.Name == "fzsfwgxTwostbGrid")
                                    {
                                        inow6 = 0;
                                        // When the grid holds more child nodes than ListReport has
                                        // entries, blank entries are appended before filling.
                                        while (ListReport.Count < _node01.ChildNodes.Count)
                                        {
                                            ListReport.Add(new SB_MBBEntity());
                                        }
                                        foreach (XmlNode _node1 in _node01.ChildNodes)
                                        {
                                            if (_node1.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode _node2 in _node1.ChildNodes)
                                                {

                                                    // Every item in the grid of the matching child is
                                                    // copied, and inow6 selects the row. For example, a
                                                    // grid with three item elements and a one-entry list
                                                    // gets two blank entries appended, then rows 0 to 2
                                                    // are filled.
                                                    if (_node2.NodeType == XmlNodeType.Element && inow5.ToString() == row)
                                                    {
                                                        switch (_node2.Name)
                                                        {
                                                            //行11内容从xml对应父节点中获取
                                                            case "gdmc":
                                                                ListReport[inow6].L1 = _node2.InnerText;
                                                                break;
                                                            case "cgbl":
                                                                ListReport[inow6].L2 = _node2.InnerText;
                                                                break;
                                                            case "hcfcgqssj":
                                                                ListReport[inow6].L3 = _node2.InnerText;
                                                                break;
                                                            case "hrfcgbl":
                                                                ListReport[inow6].L4 = _node2.InnerText;
                                                                break;
                                                            case "hrfcgqssj":
                                                                ListReport[inow6].L5 = _node2.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }

                                                }
                                                // Moves to the next row only after an element item,
                                                // so whitespace or comment nodes between items do
                                                // not leave gaps.
                                                inow6++;
                                            }
                                        }
                                    }
                                }
                            }
                            // Counted once for each child of the node, as in the other cases, and
                            // compared with row above.
                            inow5++;
                        }
                    }
                    break;
                //会计处理 划出方
                case "9ab5457dd3c64a5a86491e2935f740dc":
                    if (_NodeList != null && _NodeList.ChildNodes.Count > 0)
                    {
                        // The same grid handling as the shareholder case, applied to the
                        // transferring side's accounting grid, with inow9 as the row index.
                        inow8 = 0;
                        foreach (XmlNode _node in _NodeList.ChildNodes)
                        {
                            if (_node.Name == "tsxswclsbbbd")
                            {
                                foreach (XmlNode _node01 in _node.ChildNodes)
                                {
                                    if (_node01.Name == "kjclhcfGrid")
                                    {
                                        inow9 = 0;
                                        // As in the shareholder grid, blank entries are appended
                                        // while the grid has more child nodes than ListReport has
                                        // entries.
                                        while (ListReport.Count < _node01.ChildNodes.Count)
                                        {
                                            ListReport.Add(new SB_MBBEntity());
                                        }
                                        foreach (XmlNode _node1 in _node01.ChildNodes)
                                        {
                                            if (_node1.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode _node2 in _node1.ChildNodes)
                                                {
                                                    if (_node2.NodeType == XmlNodeType.Element && inow8.ToString() == row)
                                                    {
                                                        switch (_node2.Name)
                                                        {
                                                            //行11内容从xml对应父节点中获取
                                                            case "jdfs":
                                                                // A code of "0" writes "借" into L1 and "1" writes
                                                                // "贷". Any other code leaves L1 as it was.
                                                                if (_node2.InnerText == "0")
                                                                    ListReport[inow9].L1 = "借";
                                                                else if (_node2.InnerText == "1")
                                                                    ListReport[inow9].L1 = "贷";
                                                                break;
                                                            case "kjkm":
                                                                ListReport[inow9].L2 = _node2.InnerText;
                                                                break;
                                                            case "je":
                                                                ListReport[inow9].L3 = _node2.InnerText;
                                                                break;
                                                            case "zcgqjsjc":
                                                                ListReport[inow9].L4 = _node2.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }

                                                }
                                                inow9++;
                                            }
                                        }
                                    }
                                }
                            }
                            inow8++;
                        }
                    }
                    break;
                //会计处理 划入方
                case "3b9c31956b17497399a63557ab860ad5":
                    if (_NodeList != null && _NodeList.ChildNodes.Count > 0)
                    {
                        // Same as the transferring side's case but for the receiving side's grid.
                        // inow8 and inow9 are reset here because they are shared with the previous
                        // case.
                        inow8 = 0;
                        foreach (XmlNode _node in _NodeList.ChildNodes)
                        {
                            if (_node.Name == "tsxswclsbbbd")
                            {
                                foreach (XmlNode _node01 in _node.ChildNodes)
                                {
                                    if (_node01.Name == "kjclhrfGrid")
                                    {
                                        inow9 = 0;
                                        // The list is padded to the grid's child count before the
                                        // row index can reach past its end.
                                        while (ListReport.Count < _node01.ChildNodes.Count)
                                        {
                                            ListReport.Add(new SB_MBBEntity());
                                        }
                                        foreach (XmlNode _node1 in _node01.ChildNodes)
                                        {
                                            if (_node1.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode _node2 in _node1.ChildNodes)
                                                {
                                                    if (_node2.NodeType == XmlNodeType.Element && inow8.ToString() == row)
                                                    {
                                                        switch (_node2.Name)
                                                        {
                                                            //行11内容从xml对应父节点中获取
                                                            case "jdfs":
                                                                // Uses the same code mapping as the transferring
                                                                // side: "0" writes "借" and "1" writes "贷".
                                                                if (_node2.InnerText == "0")
                                                                    ListReport[inow9].L1 = "借";
                                                                else if (_node2.InnerText == "1")
                                                                    ListReport[inow9].L1 = "贷";
                                                                break;
                                                            case "kjkm":
                                                                ListReport[inow9].L2 = _node2.InnerText;
                                                                break;
                                                            case "je":
                                                                ListReport[inow9].L3 = _node2.InnerText;
                                                                break;
                                                            case "zcgqjsjc":
                                                                ListReport[inow9].L4 = _node2.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }

                                                }
                                                inow9++;
                                            }
                                        }
                                    }
                                }
                            }
                            // Counted once for each child of the node, so row picks one child by
                            // its position.
                            inow8++;
                        }
                    }
                    break;
            }
            // Returns the same list it received, changed in place. Entries appended for grid rows
            // stay in the caller's list.
            return ListReport;
        }
        #endregion

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnOutOut_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
