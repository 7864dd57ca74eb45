using Microsoft.Expression.Shapes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    public partial class UCSmokeApply : UserControl
    {
        public void InitializeComponent()
        {
            DockPanel root = new DockPanel();

            Menu_Def = new WrapPanel();
            btnSave = CreateButton(btnSave_Click);
            baSaveAndVerification = new BlockArrow();
            btnVerification = CreateButton(btnVerification_Click);
            babtnVerificationAndSubmit = new BlockArrow();
            btnSubmit = CreateButton(btnSubmit_Click);
            baSubmitAndCutPayment = new BlockArrow();
            btnCutPayment = CreateButton(btnCutPayment_Click);
            btnReset = CreateButton(btnReset_Click);
            btnOutPut = CreateButton(btnOutPut_Click);
            btnPrint = CreateButton(btnPrint_Click);
            btnMenu = CreateButton(btnMenu_Click);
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
            btnSave_Ora = CreateButton(btnSave_Click);
            baSaveAndVerification_Ora = new BlockArrow();
            btnVerification_Ora = CreateButton(btnVerification_Click);
            babtnVerificationAndSubmit_Ora = new BlockArrow();
            btnSubmit_Ora = CreateButton(btnSubmit_Click);
            baSubmitAndCutPayment_Ora = new BlockArrow();
            btnCutPayment_Ora = CreateButton(btnCutPayment_Click);
            btnReset_Ora = CreateButton(btnReset_Click);
            ZeroSubmit_Ora = CreateButton(BtnZeroSubmit_Click);
            btnOutPut_Ora = CreateButton(btnOutPut_Click);
            btnPrint_Ora = CreateButton(btnPrint_Click);
            btnMenu_Ora = CreateButton(btnMenu_Click);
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

            FrameworkElementFactory menuItemFactory = new FrameworkElementFactory(typeof(StackPanel));
            menuItemFactory.AddHandler(UIElement.MouseMoveEvent, new MouseEventHandler(MenuItem_MouseMove));
            menuItemFactory.AddHandler(UIElement.MouseLeaveEvent, new MouseEventHandler(MenuItem_MouseLeave));
            menuItemFactory.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(PullDownMenu_MouseLeftButtonUp));
            lbPullDownMenu = new ListBox();
            lbPullDownMenu.ItemTemplate = new DataTemplate { VisualTree = menuItemFactory };
            ppMenu = new Popup();
            ppMenu.Child = lbPullDownMenu;

            tcConsumptionTaxSedanSmoke = new TabControl();

            gSedanSmokeZB = new Grid();
            tbSedanSmoke_ZB_NSRMC = new TextBlock();
            tbSedanSmoke_ZB_SKSSQ = new TextBlock();
            tbSedanSmoke_ZB_NSRSBH = new TextBlock();
            tbSedanSmoke_ZB_TBRQ = new TextBlock();
            tiSedanSmokeZB = CreateTabItem(gSedanSmokeZB, tbSedanSmoke_ZB_NSRMC, tbSedanSmoke_ZB_SKSSQ, tbSedanSmoke_ZB_NSRSBH, tbSedanSmoke_ZB_TBRQ);

            gSedanSmokeFB1 = new Grid();
            tbSedanSmoke_FB1_NSRMC = new TextBlock();
            tbSedanSmoke_FB1_SKSSQ = new TextBlock();
            tbSedanSmoke_FB1_NSRSBH = new TextBlock();
            tbSedanSmoke_FB1_TBRQ = new TextBlock();
            tiSedanSmokeFB1 = CreateTabItem(gSedanSmokeFB1, tbSedanSmoke_FB1_NSRMC, tbSedanSmoke_FB1_SKSSQ, tbSedanSmoke_FB1_NSRSBH, tbSedanSmoke_FB1_TBRQ);

            gSedanSmokeFB2 = new Grid();
            tbSedanSmoke_FB2_NSRMC = new TextBlock();
            tbSedanSmoke_FB2_SKSSQ = new TextBlock();
            tbSedanSmoke_FB2_NSRSBH = new TextBlock();
            tbSedanSmoke_FB2_TBRQ = new TextBlock();
            tiSedanSmokeFB2 = CreateTabItem(gSedanSmokeFB2, tbSedanSmoke_FB2_NSRMC, tbSedanSmoke_FB2_SKSSQ, tbSedanSmoke_FB2_NSRSBH, tbSedanSmoke_FB2_TBRQ);

            gSedanSmokeFB3 = new Grid();
            tbSedanSmoke_FB3_NSRMC = new TextBlock();
            tbSedanSmoke_FB3_SKSSQ = new TextBlock();
            tbSedanSmoke_FB3_NSRSBH = new TextBlock();
            tbSedanSmoke_FB3_TBRQ = new TextBlock();
            tiSedanSmokeFB3 = CreateTabItem(gSedanSmokeFB3, tbSedanSmoke_FB3_NSRMC, tbSedanSmoke_FB3_SKSSQ, tbSedanSmoke_FB3_NSRSBH, tbSedanSmoke_FB3_TBRQ);

            gSmokeJMSBMX = new Grid();
            lbSmoke_JMSBMX_NSRMC = new Label();
            lbSmoke_JMSBMX_SKSSQ = new Label();
            lbSmoke_JMSBMX_NSRSBH = new Label();
            lbSmoke_JMSBMX_TBRQ = new Label();
            tiSmokeJMSBMX = CreateTabItem(gSmokeJMSBMX, lbSmoke_JMSBMX_NSRMC, lbSmoke_JMSBMX_SKSSQ, lbSmoke_JMSBMX_NSRSBH, lbSmoke_JMSBMX_TBRQ);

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

        /// <summary>
        /// Both bars reuse these handlers, so paired buttons act identically.
        /// </summary>
        private Button CreateButton(RoutedEventHandler click)
        {
            Button button = new Button();
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Children get no row or column, so they all overlap in the grid's first cell.
        /// </summary>
        private TabItem CreateTabItem(Grid grid, params UIElement[] children)
        {
            foreach (UIElement child in children)
            {
                grid.Children.Add(child);
            }
            TabItem tabItem = new TabItem();
            tabItem.Content = grid;
            return tabItem;
        }
    }
}
