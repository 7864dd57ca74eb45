/*
 * Shows one report record in an editable window and writes the user's edits back into the same
 * entity when saved. The constructor stores the lookup dictionaries, the industry node list and
 * the entity, and sets the cell tooltips. The Loaded handler then fills the controls through
 * ReportShow and only afterwards switches on change tracking, so filling the form is never counted
 * as an edit. Double-clicking a selectable cell opens a modal picker (a list for country and note
 * cells, a tree for the industry cell) and writes the choice into the text box as code|name text.
 * Saving copies every control back into ReportEntity, records in BZ whether anything was edited
 * after loading, and closes the window.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.GLYWWL.ReportShowWindows
{
    /// <summary>
    /// 境外关联信息窗口的交互逻辑 
    /// </summary>
    public partial class GlbbReportWindow : BaseWindow
    {
        //用于数据判断变更
        bool IsLoadingOver = false;
        /// <summary>
        /// Set to true by the change handlers, but only once IsLoadingOver is true, that is after
        /// the Loaded handler has filled the form; btnSave_Click turns it into the BZ flag.
        /// </summary>
        bool IsChange = false;
        /// <summary>
        /// Node list handed to the industry tree picker in SSHYCell_MouseDoubleClick; the
        /// constructor replaces it with the caller's list.
        /// </summary>
        public List<TreeNodeEntity> ListTreeNodeSSHY;

        //增加鼠标双击事件记录
        int MouseDownTimes = 0;

        //编号
    public string Row;
    public string Colum;
        //备注集合
        public Dictionary<string, string> NoteDictionary = new Dictionary<string, string>();
    //国家（地区）集合
    public Dictionary<string, string> CountryDictionary = new Dictionary<string, string>();
    //关联交易信息
    public M_SB_GN2016_JWGLXXEntity ReportEntity = new M_SB_GN2016_JWGLXXEntity();
    /// <summary>
    /// Stores the caller's objects in the fields in place of the default instances, so the pickers
    /// and the save step work on what the caller passed; a null entity makes SetCellToolTip throw
    /// here, because no field is null-checked before it is read.
    /// </summary>
    public GlbbReportWindow(Dictionary<string, string> dicBZS, List<TreeNodeEntity> ListTreeNodeSSHYS, Dictionary<string, string> dicGJZDS, M_SB_GN2016_JWGLXXEntity dicG112000S)
        {
            InitializeComponent();
            NoteDictionary = dicBZS;
            ListTreeNodeSSHY = ListTreeNodeSSHYS;
            CountryDictionary = dicGJZDS;
            ReportEntity = dicG112000S;
            // Keeps change tracking off until BaseWindow_Loaded has copied the entity into the
            // controls, so the TextChanged and Checked events raised while filling are ignored.
            IsLoadingOver = false;

            // Tooltips refer to controls created by InitializeComponent, so this call has to come
            // after it; the controls' text is filled later, in the Loaded handler.
            SetCellToolTip();
        }
        #region 设置单元格ToolTip信息
    /// <summary>
    /// 设置所有单元格ToolTip信息
    /// </summary>
        private void SetCellToolTip()
        {
            try
            {
                // Each selectable cell gets its stored value as tooltip, or the double-click
                // prompt when the value is null or empty; the pickers put back the same prompt
                // when a selection is cleared, so both paths stay consistent.
                if (ReportEntity.ZCDZGJDQ == null || ReportEntity.ZCDZGJDQ == "")
                {
                    AssetCountryBox.ToolTip = "请双击单元格选择";
                }
                else
                {
                    AssetCountryBox.ToolTip = ReportEntity.ZCDZGJDQ;
                }
                if (ReportEntity.JYDZGJDQ == null || ReportEntity.JYDZGJDQ == "")
                {
                    BusinessCountryBox.ToolTip = "请双击单元格选择";
                }
                else
                {
                    BusinessCountryBox.ToolTip = ReportEntity.JYDZGJDQ;
                }
                if (ReportEntity.ZCZBBZ == null || ReportEntity.ZCZBBZ == "")
                {
                    AssetCapitalNoteBox.ToolTip = "请双击单元格选择";
                }
                else
                {
                    AssetCapitalNoteBox.ToolTip = ReportEntity.ZCZBBZ;
                }
                if (ReportEntity.TZZEBZ == null || ReportEntity.TZZEBZ == "")
                {
                    InvestNoteBox.ToolTip = "请双击单元格选择";
                }
                else
                {
                    InvestNoteBox.ToolTip = ReportEntity.TZZEBZ;
                }
                if (ReportEntity.SSHY == null || ReportEntity.SSHY == "")
                {
                    txtSSHYG112000.ToolTip = "请双击单元格选择";
                }
                else
                {
                    txtSSHYG112000.ToolTip = ReportEntity.SSHY;
                }
                if (ReportEntity.JZBWB == null || ReportEntity.JZBWB == "")
                {
                    BookkeepingCurrencyBox.ToolTip = "请双击单元格选择";
                }
                else
                {
                    BookkeepingCurrencyBox.ToolTip = ReportEntity.JZBWB;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 税源报表报告数据显示
    /// <summary>
    /// 税源报表报告数据显示
    /// </summary>
        private void ReportShow(M_SB_GN2016_JWGLXXEntity reportDictionary)
        {
            try
            {
                M_SB_GN2016_JWGLXXEntity model = reportDictionary;
                TaxpayerNameBox.Text = model.NSRMC;
                TaxpayerIdBox.Text = model.NSRSBH;
                AssetCountryBox.Text = model.ZCDZGJDQ;
                BusinessCountryBox.Text = model.JYDZGJDQ;
                BusinessScopeBox.Text = model.YYFW;
                ResidenceNameBox.Text = model.SZMC;
                ActualTaxBox.Text = model.SJSF;
                AssetCapitalNoteBox.Text = model.ZCZBBZ;
                AssetCapitalAmountBox.Text = model.ZCZBJE;
                InvestNoteBox.Text = model.TZZEBZ;
                txtTZZEJE.Text = model.TZZEJE;
                txtSSYH.Text = model.SSYH;
                txtSSHYG112000.Text = model.SSHY;
                // The date pickers receive the stored text as is and parse it themselves; nothing
                // here checks the format.
                StartDatePicker.Text = model.QSRQ;
                EndDatePicker.Text = model.JZRQ;
                // Flags are stored as strings: "0" checks the Yes button, any other non-empty
                // value checks No, and null or empty leaves both buttons unchecked. btnSave_Click
                // applies the reverse mapping, writing "0", "1" or null.
                if (!string.IsNullOrEmpty(model.DLFr))
                {
                    if (model.DLFr == "0")
                        this.LegalRepYesRadio.IsChecked = true;
                    else
                        this.LegalRepNoRadio.IsChecked = true;
                }
                LegalRepresentativeBox.Text = model.FDDBR;
                if (!string.IsNullOrEmpty(model.DLHS))
                {
                    if (model.DLHS == "0")
                        this.AgentAccountingYesRadio.IsChecked = true;
                    else
                        this.AgentAccountingNoRadio.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(model.BZGBCWBB))
                {
                    if (model.BZGBCWBB == "0")
                        this.FinancialReportYesRadio.IsChecked = true;
                    else
                        this.FinancialReportNoRadio.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(model.SSGS))
                {
                    if (model.SSGS == "0")
                        this.ListedCompanyYesRadio.IsChecked = true;
                    else
                        this.ListedCompanyNoRadio.IsChecked = true;
                }
                StockCodeBox.Text = model.SSGPDM;
                ExchangeBox.Text = model.SSJYS;
                BookkeepingCurrencyBox.Text = model.JZBWB;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 双击窗体，窗体最大，双击最大化录入窗体
        /// <summary>
        /// Toggles between maximized and normal and swaps btnMaxNormalWindow's style to match the
        /// new state, the same steps as MaxOrNormalWindow_Click.
        /// </summary>
        private void Window_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
                 
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 双击标题栏，标题栏最大
        //双击标题栏，标题栏最大
        private void gTitle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Detects a double click by counting presses: each press starts its own 300 ms
                // timer whose tick resets the count to 0. For example, a press at 0 ms makes the
                // count 1; a second press at 200 ms makes it 2 and toggles the window. If the
                // second press comes at 400 ms instead, the first timer has already reset the
                // count, so it becomes 1 again and nothing happens.
                MouseDownTimes = MouseDownTimes + 1;
                var service = new System.Windows.Threading.DispatcherTimer();
                service.Interval = new TimeSpan(0, 0, 0, 0, 300);
                service.Tick += (s, e1) =>
                {
                    ((System.Windows.Threading.DispatcherTimer)(s)).IsEnabled = false;
                    MouseDownTimes = 0;
                };
                service.IsEnabled = true;
                // An even count means two presses arrived within one timer period; the current
                // press's timer is stopped and the count is cleared so the next press starts a new
                // pair.
                if (MouseDownTimes % 2 == 0)
                {
                    service.IsEnabled = false;
                    MouseDownTimes = 0;
                    this.WindowState = this.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region 保存事件
    /// <summary>
    /// 保存事件
    /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Text boxes are copied back without validation or trimming, so whatever the box
                // holds, including the code|name strings written by the pickers, goes into the
                // entity.
                ReportEntity.NSRMC = TaxpayerNameBox.Text;
                ReportEntity.NSRSBH = TaxpayerIdBox.Text;
                ReportEntity.ZCDZGJDQ = AssetCountryBox.Text;
                ReportEntity.JYDZGJDQ = BusinessCountryBox.Text;
                ReportEntity.YYFW = BusinessScopeBox.Text;
                ReportEntity.SZMC = ResidenceNameBox.Text;
                ReportEntity.SJSF = ActualTaxBox.Text;
                ReportEntity.ZCZBBZ = AssetCapitalNoteBox.Text;
                ReportEntity.ZCZBJE = AssetCapitalAmountBox.Text;
                ReportEntity.TZZEBZ = InvestNoteBox.Text;
                ReportEntity.TZZEJE = txtTZZEJE.Text;
                ReportEntity.SSYH = txtSSYH.Text;
                ReportEntity.SSHY = txtSSHYG112000.Text;
                ReportEntity.QSRQ = StartDatePicker.Text;
                ReportEntity.JZRQ = EndDatePicker.Text;
                // Each Yes/No pair maps to "0" for Yes and "1" for No; with neither button checked
                // the field is set to null rather than keeping its previous value.
                if (this.LegalRepYesRadio.IsChecked == true)
                    ReportEntity.DLFr = "0";
                else if (this.LegalRepNoRadio.IsChecked == true)
                    ReportEntity.DLFr = "1";
                else
                    ReportEntity.DLFr = null;
                ReportEntity.FDDBR = LegalRepresentativeBox.Text;
                if (this.AgentAccountingYesRadio.IsChecked == true)
                    ReportEntity.DLHS = "0";
                else if (this.AgentAccountingNoRadio.IsChecked == true)
                    ReportEntity.DLHS = "1";
                else
                    ReportEntity.DLHS = null;
                if (this.FinancialReportYesRadio.IsChecked == true)
                    ReportEntity.BZGBCWBB = "0";
                else if (this.FinancialReportNoRadio.IsChecked == true)
                    ReportEntity.BZGBCWBB = "1";
                else
                    ReportEntity.BZGBCWBB = null;
                if (this.ListedCompanyYesRadio.IsChecked == true)
                    ReportEntity.SSGS = "0";
                else if (this.ListedCompanyNoRadio.IsChecked == true)
                    ReportEntity.SSGS = "1";
                else
                    ReportEntity.SSGS = null;
                ReportEntity.SSGPDM = StockCodeBox.Text;
                ReportEntity.SSJYS = ExchangeBox.Text;
                ReportEntity.JZBWB = BookkeepingCurrencyBox.Text;

                // BZ is "0" when any tracked control changed after loading and "1" otherwise;
                // opening the window and saving without touching anything gives "1".
                ReportEntity.BZ = IsChange ? "0" : "1";
                // Only this path writes into ReportEntity before closing; CloseWindow_Click closes
                // without copying anything, so the entity keeps the values it had when loaded.
                this.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 数据改变事件
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // ReportShow checks radio buttons during Loaded while this flag is still false, so
                // those programmatic checks do not mark the form as changed.
                if (IsLoadingOver)
                {
                    IsChange = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Shared by the text boxes; text set by ReportShow is ignored, while typing, or a picker
        /// writing into a box after loading, marks the form as changed.
        /// </summary>
        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (IsLoadingOver)
                {
                    IsChange = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Same guard as the other change handlers, applied to date selection changes.
        /// </summary>
        private void SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (IsLoadingOver)
            {
                IsChange = true;
            }
        }
        #endregion
        #region 窗体Loaded事件
    /// <summary>
    /// 窗体Loaded事件
    /// </summary>
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The order matters: filling first and setting IsLoadingOver afterwards keeps the
                // fill's own change events from setting IsChange.
                ReportShow(ReportEntity);
                IsLoadingOver = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 地区单元格双击选择事件
    /// <summary>
    /// 地区单元格双击选择事件
    /// </summary>
        public void Cell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (sender is TextBox)
                {
                    SDSGLBXZWindow glbxz = null;
                    // The picker gets the country dictionary and the box's current text;
                    // ShowDialog blocks until the picker window closes.
                    glbxz = new SDSGLBXZWindow(1, CountryDictionary, (sender as TextBox).Text, "glbbnew");
                    glbxz.ShowDialog();
                    // The picker's choice is read from Common after the dialog has returned, not
                    // from the picker window itself.
                    Dictionary<string, string> dicResult = Mibeto.KJPT.Client.Commons.Common.SDSNBTSZD();

                    // A null result leaves the box unchanged; an empty dictionary clears the box
                    // and restores the prompt; otherwise only the first entry is used, written as
                    // key|value and mirrored into the tooltip.
                    if (dicResult != null)
                    {
                        if (dicResult.Count > 0)
                        {
                            (sender as TextBox).Text = dicResult.First().Key + "|" + dicResult.First().Value;
                            (sender as TextBox).ToolTip = (sender as TextBox).Text;

                        }
                        else
                        {
                            (sender as TextBox).Text = "";
                            (sender as TextBox).ToolTip = "请双击单元格选择";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 所属行业双击单元格选择事件
    /// <summary>
    /// 所属行业双击单元格选择事件
    /// </summary>
        public void SSHYCell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
         {
            try
            {
                if (sender is TextBox)
                {
                    string TreeNodeRootName = "所属行业";
                    string TreeNodeListTitile = "所属行业的选择";

                    // Opens the tree picker over ListTreeNodeSSHY, passing the box's current text
                    // with "|" as separator, and returns the chosen nodes as a list.
                    List<TreeNodeEntity> dicResult = Common.MibetoShowTree(TreeNodeRootName, TreeNodeListTitile, ListTreeNodeSSHY, new MessageConfig()
                    {
                        ChoiceContent = (sender as TextBox).Text,
                        Spilt = "|"
                    }, new TreeFuntionConfig()
                    {
                        IsExpandedSearchNode = true,
                        TNSC = TreeNodeShowConfig.NameDotID,
                        CTNC = CheckTreeNodeConfig.OnlyleafNode
                    });
                    // A null or empty list clears the box and restores the prompt; there is no
                    // case that leaves the text unchanged, unlike the list pickers.
                    if (dicResult != null && dicResult.Count > 0)
                    {
                        string CHAOUT = "";
                        // Joins the nodes as ID|Name separated by commas and then cuts off the
                        // trailing comma; for example, nodes (A01, x) and (B02, y) give
                        // "A01|x,B02|y,", which becomes "A01|x,B02|y".
                        for (int i = 0; i < dicResult.Count; i++)
                        {
                            CHAOUT = CHAOUT + dicResult[i].TreeNodeID + "|" + dicResult[i].TreeNodeName + ",";
                            
                        }
                        (sender as TextBox).Text = CHAOUT.Substring(0, CHAOUT.Length - 1);
                        (sender as TextBox).ToolTip = (sender as TextBox).Text;


                    }
                    else
                    {
                        (sender as TextBox).Text = "";
                        (sender as TextBox).ToolTip = "请双击单元格选择";
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 备注单元格双击事件
    /// <summary>
    /// 备注单元格双击事件
    /// </summary>
        public void BZCell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (sender is TextBox)
                {
                    SDSGLBXZWindow glbxz = null;
                    // Same flow as Cell_MouseDoubleClick, but the picker lists NoteDictionary
                    // instead of the country dictionary.
                    glbxz = new SDSGLBXZWindow(1, NoteDictionary, (sender as TextBox).Text, "glbbnew");
                    glbxz.ShowDialog();

                    // Null leaves the note box as it is, an empty result clears it, and otherwise
                    // the first entry is written as key|value.
                    Dictionary<string, string> dicResult = Mibeto.KJPT.Client.Commons.Common.SDSNBTSZD();

                    if (dicResult != null)
                    {
                        if (dicResult.Count > 0)
                        {
                            (sender as TextBox).Text = dicResult.First().Key + "|" + dicResult.First().Value;
                            (sender as TextBox).ToolTip = (sender as TextBox).Text;
                        }
                        else
                        {
                            (sender as TextBox).Text = "";
                            (sender as TextBox).ToolTip = "请双击单元格选择";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 样式按扭点击事件
        //最小化窗体
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Minimizing changes only the window state; the form's contents and tracking flags
                // are untouched.
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //最大化或回复窗体
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same toggle as Window_MouseDoubleClick, keeping the button style in line with
                // the window state.
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //关闭窗体
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closes without copying the controls into ReportEntity, so edits made in the
                // window are not kept.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
