/*
 * Builds the whole control in code: a root grid holds two menu bars, a pull-down popup and a tab
 * with the income tax report grid. The default bar and the "_Ora" bar share the same click
 * handlers, and the "_Ora" bar adds a zero-declaration button; gray arrows sit between the save,
 * verify, submit and payment steps. In the report grid, the header row comes first, then quarterly
 * and annual sections that start collapsed. The radio handler keeps the two industry buttons
 * exclusive and resets _TBZT, and hb sets the report settings once from the control's Name.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Mibeto.KJPT.ClientEntity;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using System.Linq.Expressions;
using System.Security.Cryptography;
using NPOI.SS.UserModel;
using NPOI.Util;
using Microsoft.Expression.Shapes;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxB.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxB : UserControl
    {
        internal WrapPanel Menu_Def, Menu_Ora;
        internal Button btnSave, btnVerification, btnSubmit, btnCutPayment, btnReset, btnOutPut, btnPrint, btnMenu;
        internal Button btnSave_Ora, btnVerification_Ora, btnSubmit_Ora, btnCutPayment_Ora, btnReset_Ora, ZeroSubmit_Ora, btnOutPut_Ora, btnPrint_Ora, btnMenu_Ora;
        /// <summary>
        /// Each arrow sits between two workflow buttons in its menu bar, in the order save, verify,
        /// submit, deduct.
        /// </summary>
        internal BlockArrow baSaveAndVerification, babtnVerificationAndSubmit, baSubmitAndCutPayment;
        internal BlockArrow baSaveAndVerification_Ora, babtnVerificationAndSubmit_Ora, baSubmitAndCutPayment_Ora;
        internal ListBox lbPullDownMenu;
        internal Popup ppMenu;
        internal TabItem tiInComTaxReportB;
        internal Grid gInComTaxReportB;
        internal TextBlock tbSSKSSJ, tbSSJSSJ, txtNSRSBH, tbNSRXM;
        /// <summary>
        /// These borders wrap the read-only annual fields so they show a light gray background.
        /// </summary>
        internal Border bdJB, bdNB, bdSSHY, bdCYRS, bdZCZE, bdIsYes, bdIsNo;
        internal RadioButton rbIs_XWLQY, rbNo_XWLQY, rbIs_JZHY, rbNo_JZHY;
        internal TextBox txtSSHY;
        internal NumBox txtCYRS;
        internal DecimalBox txtZCZE;

        /// <summary>
        /// 界面布局
        /// </summary>
        public void InitializeComponent()
        {
            NameScope.SetNameScope(this, new NameScope());
            Grid root = new Grid();
            root.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });

            #region 菜单
            StackPanel menuPanel = new StackPanel();

            Menu_Def = new WrapPanel();
            btnSave = CreateMenuButton("保存", btnSave_Click);
            baSaveAndVerification = CreateBlockArrow();
            btnVerification = CreateMenuButton("校验", btnVerification_Click);
            babtnVerificationAndSubmit = CreateBlockArrow();
            btnSubmit = CreateMenuButton("申报", btnSubmit_Click);
            baSubmitAndCutPayment = CreateBlockArrow();
            btnCutPayment = CreateMenuButton("扣款", btnCutPayment_Click);
            btnReset = CreateMenuButton("重置", btnReset_Click);
            btnOutPut = CreateMenuButton("导出", btnOutPut_Click);
            btnPrint = CreateMenuButton("打印", btnPrint_Click);
            btnMenu = CreateMenuButton("更多", btnMenu_Click);
            Menu_Def.Children.Add(btnSave);
            Menu_Def.Children.Add(baSaveAndVerification);
            Menu_Def.Children.Add(btnVerification);
            Menu_Def.Children.Add(babtnVerificationAndSubmit);
            Menu_Def.Children.Add(btnSubmit);
            Menu_Def.Children.Add(baSubmitAndCutPayment);
            Menu_Def.Children.Add(btnCutPayment);
            Menu_Def.Children.Add(btnReset);
            Menu_Def.Children.Add(btnOutPut);
            Menu_Def.Children.Add(btnPrint);
            Menu_Def.Children.Add(btnMenu);
            menuPanel.Children.Add(Menu_Def);

            Menu_Ora = new WrapPanel();
            btnSave_Ora = CreateMenuButton("保存", btnSave_Click);
            baSaveAndVerification_Ora = CreateBlockArrow();
            btnVerification_Ora = CreateMenuButton("校验", btnVerification_Click);
            babtnVerificationAndSubmit_Ora = CreateBlockArrow();
            btnSubmit_Ora = CreateMenuButton("申报", btnSubmit_Click);
            baSubmitAndCutPayment_Ora = CreateBlockArrow();
            btnCutPayment_Ora = CreateMenuButton("扣款", btnCutPayment_Click);
            btnReset_Ora = CreateMenuButton("重置", btnReset_Click);
            ZeroSubmit_Ora = CreateMenuButton("零申报", BtnZeroSubmit_Click);
            btnOutPut_Ora = CreateMenuButton("导出", btnOutPut_Click);
            btnPrint_Ora = CreateMenuButton("打印", btnPrint_Click);
            btnMenu_Ora = CreateMenuButton("更多", btnMenu_Click);
            btnMenu_Ora.Name = "btnMenu_Ora";
            Menu_Ora.Children.Add(btnSave_Ora);
            Menu_Ora.Children.Add(baSaveAndVerification_Ora);
            Menu_Ora.Children.Add(btnVerification_Ora);
            Menu_Ora.Children.Add(babtnVerificationAndSubmit_Ora);
            Menu_Ora.Children.Add(btnSubmit_Ora);
            Menu_Ora.Children.Add(baSubmitAndCutPayment_Ora);
            Menu_Ora.Children.Add(btnCutPayment_Ora);
            Menu_Ora.Children.Add(btnReset_Ora);
            Menu_Ora.Children.Add(ZeroSubmit_Ora);
            Menu_Ora.Children.Add(btnOutPut_Ora);
            Menu_Ora.Children.Add(btnPrint_Ora);
            Menu_Ora.Children.Add(btnMenu_Ora);
            menuPanel.Children.Add(Menu_Ora);

            Grid.SetRow(menuPanel, 0);
            root.Children.Add(menuPanel);

            lbPullDownMenu = new ListBox();
            FrameworkElementFactory menuItem = new FrameworkElementFactory(typeof(StackPanel));
            menuItem.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            menuItem.AddHandler(UIElement.MouseMoveEvent, new MouseEventHandler(MenuItem_MouseMove));
            menuItem.AddHandler(UIElement.MouseLeaveEvent, new MouseEventHandler(MenuItem_MouseLeave));
            menuItem.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(PullDownMenu_MouseLeftButtonUp));
            FrameworkElementFactory menuImage = new FrameworkElementFactory(typeof(Image));
            menuImage.SetValue(Image.HeightProperty, 24.0);
            menuImage.SetValue(Image.WidthProperty, 24.0);
            menuImage.SetBinding(Image.SourceProperty, new Binding("imgPath"));
            FrameworkElementFactory menuLabel = new FrameworkElementFactory(typeof(Label));
            menuLabel.SetBinding(Label.ContentProperty, new Binding("menuName"));
            menuItem.AppendChild(menuImage);
            menuItem.AppendChild(menuLabel);
            lbPullDownMenu.ItemTemplate = new DataTemplate() { VisualTree = menuItem };

            ppMenu = new Popup();
            ppMenu.StaysOpen = false;
            ppMenu.Placement = PlacementMode.Bottom;
            ppMenu.Child = lbPullDownMenu;
            root.Children.Add(ppMenu);
            #endregion

            #region 报表
            TabControl tabControl = new TabControl();
            tiInComTaxReportB = new TabItem() { Header = "所得税申报表（B类）" };
            gInComTaxReportB = new Grid();
            gInComTaxReportB.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            gInComTaxReportB.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            gInComTaxReportB.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            gInComTaxReportB.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });

            WrapPanel header = new WrapPanel() { Margin = new Thickness(5) };
            tbSSKSSJ = new TextBlock();
            tbSSJSSJ = new TextBlock();
            txtNSRSBH = new TextBlock();
            tbNSRXM = new TextBlock();
            header.Children.Add(new TextBlock() { Text = "税款所属期间：" });
            header.Children.Add(tbSSKSSJ);
            header.Children.Add(new TextBlock() { Text = " 至 " });
            header.Children.Add(tbSSJSSJ);
            header.Children.Add(new TextBlock() { Text = "    纳税人识别号：" });
            header.Children.Add(txtNSRSBH);
            header.Children.Add(new TextBlock() { Text = "    纳税人名称：" });
            header.Children.Add(tbNSRXM);
            Grid.SetRow(header, 0);
            gInComTaxReportB.Children.Add(header);

            //季报
            bdJB = new Border() { Visibility = Visibility.Collapsed, Margin = new Thickness(5) };
            StackPanel jbPanel = new StackPanel() { Orientation = Orientation.Horizontal };
            rbIs_XWLQY = new RadioButton() { Content = "是", Margin = new Thickness(5, 0, 5, 0) };
            rbNo_XWLQY = new RadioButton() { Content = "否", Margin = new Thickness(5, 0, 5, 0) };
            jbPanel.Children.Add(new TextBlock() { Text = "小型微利企业：" });
            jbPanel.Children.Add(rbIs_XWLQY);
            jbPanel.Children.Add(rbNo_XWLQY);
            bdJB.Child = jbPanel;
            Grid.SetRow(bdJB, 1);
            gInComTaxReportB.Children.Add(bdJB);

            //年报
            bdNB = new Border() { Visibility = Visibility.Collapsed, Margin = new Thickness(5) };
            WrapPanel nbPanel = new WrapPanel();

            txtSSHY = new TextBox() { Width = 120, IsReadOnly = true };
            bdSSHY = new Border() { Background = Brushes.LightGray, Child = txtSSHY };
            nbPanel.Children.Add(new TextBlock() { Text = "所属行业：", VerticalAlignment = System.Windows.VerticalAlignment.Center });
            nbPanel.Children.Add(bdSSHY);

            txtCYRS = new NumBox();
            txtCYRS.Width = 80;
            txtCYRS.IsReadOnly = true;
            txtCYRS.TextChanged += Text_TextChanged;
            bdCYRS = new Border() { Background = Brushes.LightGray, Child = txtCYRS };
            nbPanel.Children.Add(new TextBlock() { Text = "  从业人数：", VerticalAlignment = System.Windows.VerticalAlignment.Center });
            nbPanel.Children.Add(bdCYRS);

            txtZCZE = new DecimalBox();
            txtZCZE.Width = 120;
            txtZCZE.IsReadOnly = true;
            txtZCZE.TextChanged += Text_TextChanged;
            bdZCZE = new Border() { Background = Brushes.LightGray, Child = txtZCZE };
            nbPanel.Children.Add(new TextBlock() { Text = "  资产总额（万元）：", VerticalAlignment = System.Windows.VerticalAlignment.Center });
            nbPanel.Children.Add(bdZCZE);

            rbIs_JZHY = new RadioButton() { Name = "rbIs_JZHY", Content = "是", IsEnabled = false, Margin = new Thickness(5, 0, 5, 0) };
            rbIs_JZHY.Checked += IsChecked_Click;
            bdIsYes = new Border() { Background = Brushes.LightGray, Child = rbIs_JZHY };
            rbNo_JZHY = new RadioButton() { Name = "rbNo_JZHY", Content = "否", IsEnabled = false, Margin = new Thickness(5, 0, 5, 0) };
            rbNo_JZHY.Checked += IsChecked_Click;
            bdIsNo = new Border() { Background = Brushes.LightGray, Child = rbNo_JZHY };
            nbPanel.Children.Add(new TextBlock() { Text = "  国家限制和禁止行业：", VerticalAlignment = System.Windows.VerticalAlignment.Center });
            nbPanel.Children.Add(bdIsYes);
            nbPanel.Children.Add(bdIsNo);

            bdNB.Child = nbPanel;
            Grid.SetRow(bdNB, 2);
            gInComTaxReportB.Children.Add(bdNB);

            tiInComTaxReportB.Content = new ScrollViewer { HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto, Content = gInComTaxReportB };
            tabControl.Items.Add(tiInComTaxReportB);
            Grid.SetRow(tabControl, 1);
            root.Children.Add(tabControl);
            #endregion

            Content = root;
        }

        /// <summary>
        /// Gives each menu button a 2-pixel margin and attaches the click handler, so both menu
        /// bars can pass the same handler.
        /// </summary>
        private Button CreateMenuButton(string content, RoutedEventHandler click)
        {
            Button button = new Button();
            button.Content = content;
            button.Margin = new Thickness(2);
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Makes the 16 by 10 gray, vertically centred arrow placed between workflow buttons.
        /// </summary>
        private BlockArrow CreateBlockArrow()
        {
            BlockArrow arrow = new BlockArrow();
            arrow.Width = 16;
            arrow.Height = 10;
            arrow.Fill = Brushes.Gray;
            arrow.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            return arrow;
        }

        #region 按钮/Combobox事件
        /// <summary>
        /// 选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsChecked_Click(object sender, RoutedEventArgs e)
        {
            // rbIs_JZHY and rbNo_JZHY sit in separate borders and have no GroupName, so WPF does
            // not group them; this handler unchecks the other one by hand.
            try
            {
                RadioButton control = sender as RadioButton;
                if (control == rbIs_JZHY)
                {
                    if ((bool)control.IsChecked)
                    {
                        rbNo_JZHY.IsChecked = false;
                    }
                }
                if (control == rbNo_JZHY)
                {
                    if ((bool)control.IsChecked)
                    {
                        rbIs_JZHY.IsChecked = false;
                    }
                }
                // Any change to this choice sets _TBZT back to "0" and sends the same status to
                // ChangeButtonStatus.
                _TBZT = "0";
                ChangeButtonStatus("0");
            }
            catch (Exception ex)
            {

                throw ex;
            }      
        }


        private void txtZCZE_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox control = sender as TextBox;
            // Non-empty text must parse as a decimal, or Convert.ToDecimal throws; with comma
            // grouping, "1234.5" becomes "1,234.50".
            if (control.Text != "")
            {
                control.Text = Convert.ToDecimal(control.Text).ToString("N2");
            }
        }
        #endregion

        private void hb()
        {
            // Runs only while str_SDSB_PZZLDM is still null, so the first call fixes the settings
            // and later calls do nothing.
            if (this.str_SDSB_PZZLDM == null)
            {
                switch (Name)
                {
                    case "F71AFE80700F1D68E040007F02005039":
                        strTZNR = "网上申报>纳税申报>所得税年报>打开";
                        str_SDSB_PZZLDM = "BDA0610779";
                        strTreeNodeID = Common.newTabItemTreeNodeID;
                        isYearReport = true;
                        // Reads the first enabled record (QYBZ=1) for this key; if it has a
                        // non-empty SCSJ, int.Parse stores it in BNLJYNSSDESX, and non-numeric
                        // text throws.
                        List<US_CSGLEntity> result_Date = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211JBB",QYBZ=1 });
                        if (result_Date != null && result_Date.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(result_Date[0].SCSJ))
                            {
                                BNLJYNSSDESX = int.Parse(result_Date[0].SCSJ);
                            }
                        }
                        break;
                    // Same setup as the annual case, but with the monthly/quarterly code,
                    // isYearReport false and a different lookup key.
                    case "F71AFE80700F1D68E040007F01003039":
                        strTZNR = "网上申报>纳税申报>所得税月季报>打开";
                        str_SDSB_PZZLDM = "BDA0610764";
                        strTreeNodeID = Common.newTabItemTreeNodeID;
                        isYearReport = false;
                        List<US_CSGLEntity> result_Date1 = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211NBB", QYBZ = 1 });
                        if (result_Date1 != null && result_Date1.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(result_Date1[0].SCSJ))
                            {
                                BNLJYNSSDESX = int.Parse(result_Date1[0].SCSJ);
                            }
                        }
                        break;
                }
            }
        }
    }
}
