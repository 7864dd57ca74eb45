/*
 * Builds this control's whole visual tree in code and assigns every named field it uses. It
 * creates two toolbars of workflow buttons with step arrows between them, a popup list for the
 * extra menu, and a tab control with five report sheets. Both toolbars call the same click
 * handlers. The second toolbar adds one more button, and it starts collapsed. The payment button
 * in each toolbar starts disabled.
 */
using Mibeto.KJPT.Client.Commons;
using Microsoft.Expression.Shapes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    public partial class UCSmokeApply : UserControl
    {
        /// <summary>
        /// The root DockPanel fills its last child, the tab control, into the space left below the
        /// two top-docked toolbars.
        /// </summary>
        public void InitializeComponent()
        {
            NameScope.SetNameScope(this, new NameScope());
            DockPanel root = new DockPanel();

            Menu_Def = new WrapPanel();
            btnSave = CreateButton("保存", btnSave_Click);
            baSaveAndVerification = CreateArrow();
            btnVerification = CreateButton("校验", btnVerification_Click);
            babtnVerificationAndSubmit = CreateArrow();
            btnSubmit = CreateButton("申报", btnSubmit_Click);
            baSubmitAndCutPayment = CreateArrow();
            btnCutPayment = CreateButton("缴款", btnCutPayment_Click);
            btnReset = CreateButton("重置", btnReset_Click);
            btnOutPut = CreateButton("导出", btnOutPut_Click);
            btnPrint = CreateButton("打印", btnPrint_Click);
            btnMenu = CreateButton("更多", btnMenu_Click);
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

            Menu_Ora = new WrapPanel();
            btnSave_Ora = CreateButton("保存", btnSave_Click);
            baSaveAndVerification_Ora = CreateArrow();
            btnVerification_Ora = CreateButton("校验", btnVerification_Click);
            babtnVerificationAndSubmit_Ora = CreateArrow();
            btnSubmit_Ora = CreateButton("申报", btnSubmit_Click);
            baSubmitAndCutPayment_Ora = CreateArrow();
            btnCutPayment_Ora = CreateButton("缴款", btnCutPayment_Click);
            btnReset_Ora = CreateButton("重置", btnReset_Click);
            ZeroSubmit_Ora = CreateButton("一键0申报", BtnZeroSubmit_Click);
            btnOutPut_Ora = CreateButton("导出", btnOutPut_Click);
            btnPrint_Ora = CreateButton("打印", btnPrint_Click);
            btnMenu_Ora = CreateButton("更多", btnMenu_Click);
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
            Menu_Ora.Visibility = Visibility.Collapsed;
            btnCutPayment.IsEnabled = false;
            btnCutPayment_Ora.IsEnabled = false;

            FrameworkElementFactory menuItemFactory = new FrameworkElementFactory(typeof(StackPanel));
            menuItemFactory.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            menuItemFactory.SetValue(Panel.BackgroundProperty, Brushes.White);
            menuItemFactory.AddHandler(UIElement.MouseMoveEvent, new MouseEventHandler(MenuItem_MouseMove));
            menuItemFactory.AddHandler(UIElement.MouseLeaveEvent, new MouseEventHandler(MenuItem_MouseLeave));
            menuItemFactory.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(PullDownMenu_MouseLeftButtonUp));
            // each entry: its image and its label, which the menu handlers read from the row
            FrameworkElementFactory menuImageFactory = new FrameworkElementFactory(typeof(Image));
            menuImageFactory.SetValue(HeightProperty, 24.0);
            menuImageFactory.SetValue(WidthProperty, 24.0);
            menuImageFactory.SetBinding(Image.SourceProperty, new Binding("imgPath"));
            FrameworkElementFactory menuLabelFactory = new FrameworkElementFactory(typeof(Label));
            menuLabelFactory.SetBinding(ContentProperty, new Binding("menuName"));
            menuItemFactory.AppendChild(menuImageFactory);
            menuItemFactory.AppendChild(menuLabelFactory);
            lbPullDownMenu = new ListBox();
            lbPullDownMenu.ItemTemplate = new DataTemplate { VisualTree = menuItemFactory };
            ppMenu = new Popup();
            ppMenu.StaysOpen = false;
            ppMenu.Child = lbPullDownMenu;

            tcConsumptionTaxSedanSmoke = new TabControl();

            gSedanSmokeZB = new Grid();
            tbSedanSmoke_ZB_NSRMC = new TextBlock();
            tbSedanSmoke_ZB_SKSSQ = new TextBlock();
            tbSedanSmoke_ZB_NSRSBH = new TextBlock();
            tbSedanSmoke_ZB_TBRQ = new TextBlock();
            tiSedanSmokeZB = CreateTabItem("消费税纳税申报表", gSedanSmokeZB, tbSedanSmoke_ZB_NSRMC, tbSedanSmoke_ZB_SKSSQ, tbSedanSmoke_ZB_NSRSBH, tbSedanSmoke_ZB_TBRQ);

            gSedanSmokeFB1 = new Grid();
            tbSedanSmoke_FB1_NSRMC = new TextBlock();
            tbSedanSmoke_FB1_SKSSQ = new TextBlock();
            tbSedanSmoke_FB1_NSRSBH = new TextBlock();
            tbSedanSmoke_FB1_TBRQ = new TextBlock();
            tiSedanSmokeFB1 = CreateTabItem("本期准予扣除税额计算表", gSedanSmokeFB1, tbSedanSmoke_FB1_NSRMC, tbSedanSmoke_FB1_SKSSQ, tbSedanSmoke_FB1_NSRSBH, tbSedanSmoke_FB1_TBRQ);

            gSedanSmokeFB2 = new Grid();
            tbSedanSmoke_FB2_NSRMC = new TextBlock();
            tbSedanSmoke_FB2_SKSSQ = new TextBlock();
            tbSedanSmoke_FB2_NSRSBH = new TextBlock();
            tbSedanSmoke_FB2_TBRQ = new TextBlock();
            tiSedanSmokeFB2 = CreateTabItem("本期代收代缴税款计算表", gSedanSmokeFB2, tbSedanSmoke_FB2_NSRMC, tbSedanSmoke_FB2_SKSSQ, tbSedanSmoke_FB2_NSRSBH, tbSedanSmoke_FB2_TBRQ);

            gSedanSmokeFB3 = new Grid();
            tbSedanSmoke_FB3_NSRMC = new TextBlock();
            tbSedanSmoke_FB3_SKSSQ = new TextBlock();
            tbSedanSmoke_FB3_NSRSBH = new TextBlock();
            tbSedanSmoke_FB3_TBRQ = new TextBlock();
            tiSedanSmokeFB3 = CreateTabItem("卷烟生产企业年度销售明细表", gSedanSmokeFB3, tbSedanSmoke_FB3_NSRMC, tbSedanSmoke_FB3_SKSSQ, tbSedanSmoke_FB3_NSRSBH, tbSedanSmoke_FB3_TBRQ);

            gSmokeJMSBMX = new Grid();
            lbSmoke_JMSBMX_NSRMC = new Label();
            lbSmoke_JMSBMX_SKSSQ = new Label();
            lbSmoke_JMSBMX_NSRSBH = new Label();
            lbSmoke_JMSBMX_TBRQ = new Label();
            tiSmokeJMSBMX = CreateTabItem("本期减（免）税额明细表", gSmokeJMSBMX, lbSmoke_JMSBMX_NSRMC, lbSmoke_JMSBMX_SKSSQ, lbSmoke_JMSBMX_NSRSBH, lbSmoke_JMSBMX_TBRQ);

            tcConsumptionTaxSedanSmoke.Items.Add(tiSedanSmokeZB);
            tcConsumptionTaxSedanSmoke.Items.Add(tiSedanSmokeFB1);
            tcConsumptionTaxSedanSmoke.Items.Add(tiSedanSmokeFB2);
            tcConsumptionTaxSedanSmoke.Items.Add(tiSedanSmokeFB3);
            tcConsumptionTaxSedanSmoke.Items.Add(tiSmokeJMSBMX);

            DockPanel.SetDock(Menu_Def, Dock.Top);
            DockPanel.SetDock(Menu_Ora, Dock.Top);
            root.Children.Add(Menu_Def);
            root.Children.Add(Menu_Ora);
            root.Children.Add(ppMenu);
            root.Children.Add(tcConsumptionTaxSedanSmoke);

            Content = root;
        }

        private Button CreateButton(string text, RoutedEventHandler click)
        {
            Button button = new Button();
            button.Content = text;
            // The style is looked up by key as a dynamic resource reference, so it follows later
            // changes to that resource.
            button.SetResourceReference(StyleProperty, "DataGridTitleButtonNormal");
            button.Click += click;
            return button;
        }

        /// <summary>
        /// A step arrow between two buttons, in the grey that ChangeButtonStatus gives a step not yet reached.
        /// </summary>
        private BlockArrow CreateArrow()
        {
            BlockArrow arrow = new BlockArrow();
            arrow.Width = 20;
            arrow.Height = 12;
            arrow.Margin = new Thickness(3, 0, 3, 0);
            arrow.VerticalAlignment = VerticalAlignment.Center;
            // Both brushes are created for each arrow, so each arrow can be recoloured on its own.
            arrow.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
            arrow.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
            return arrow;
        }

        /// <summary>
        /// A sheet's tab under its title: the grid is the content of a ScrollViewer (the report grid's
        /// code walks up grid, ScrollViewer, TabItem, TabControl), with the header values in row 0 and
        /// the report grid, which SetReportPanel places, in row 1.
        /// </summary>
        private TabItem CreateTabItem(string header, Grid grid, FrameworkElement nsrmc, FrameworkElement skssq, FrameworkElement nsrsbh, FrameworkElement tbrq)
        {
            // The Auto row takes the height of the header panel, and the second row takes the
            // rest.
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition());
            WrapPanel headerPanel = new WrapPanel();
            headerPanel.Margin = new Thickness(5);
            AddHeaderField(headerPanel, "税款所属期：", skssq);
            AddHeaderField(headerPanel, "纳税人识别号:", nsrsbh);
            AddHeaderField(headerPanel, "纳税人名称（公章）:", nsrmc);
            AddHeaderField(headerPanel, "填表日期：", tbrq);
            Grid.SetRow(headerPanel, 0);
            grid.Children.Add(headerPanel);
            ScrollViewer scrollViewer = new ScrollViewer();
            scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            scrollViewer.Content = grid;
            TabItem tabItem = new TabItem();
            tabItem.Header = header;
            tabItem.Content = scrollViewer;
            return tabItem;
        }

        /// <summary>
        /// Each caption goes in just before its value, so the pairs stay in order in the wrap. The
        /// value element is placed in this panel, so it must not already have another parent.
        /// </summary>
        private static void AddHeaderField(WrapPanel headerPanel, string caption, FrameworkElement value)
        {
            TextBlock captionBlock = new TextBlock();
            captionBlock.Text = caption;
            captionBlock.Margin = new Thickness(10, 0, 0, 0);
            captionBlock.VerticalAlignment = VerticalAlignment.Center;
            value.VerticalAlignment = VerticalAlignment.Center;
            headerPanel.Children.Add(captionBlock);
            headerPanel.Children.Add(value);
        }
    }
}
