/*
 * Binds the named controls in this user control's XAML to their fields and wires their event
 * handlers while WPF loads the markup. The XAML loader calls IComponentConnector.Connect once per
 * numbered element, passing that element as target, and the switch casts it into the matching
 * field. Elements declared inside a style or template arrive through IStyleConnector.Connect
 * instead. The upper region holds action buttons and a popup pull-down menu, and the rest is a tab
 * control with five tabs, each owning a grid, labels and a date picker.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCYYKJ_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCYYKJ_CWBB : UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        /// <summary>
        /// Each connection id is fixed when the XAML is compiled, so a case number must stay paired
        /// with the element at the same position in the markup. Renumbering or retyping an element
        /// there without matching this switch makes the cast throw InvalidCastException or puts the
        /// object in the wrong field. Every case returns right after its work, so no case falls
        /// through to another.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            int num = connectionId;
            switch (num)
            {
                case 1:
                    this.btnSave = (Button)target;
                    this.btnSave.Click += new RoutedEventHandler(this.btnSave_Click);
                    return;
                case 2:
                    // The two block arrows at ids 2 and 4 are stored in fields but get no event
                    // handlers; only the buttons around them subscribe to Click.
                    this.baSaveAndVerification = (Microsoft.Expression.Shapes.BlockArrow)target;
                    return;
                case 3:
                    this.btnVerification = (Button)target;
                    this.btnVerification.Click += new RoutedEventHandler(this.btnVerification_Click);
                    return;
                case 4:
                    this.babtnVerificationAndSubmit = (Microsoft.Expression.Shapes.BlockArrow)target;
                    return;
                case 5:
                    this.btnSubmit = (Button)target;
                    this.btnSubmit.Click += new RoutedEventHandler(this.btnSubmit_Click);
                    return;
                case 6:
                    this.btnReset = (Button)target;
                    this.btnReset.Click += new RoutedEventHandler(this.btnReset_Click);
                    return;
                case 7:
                    this.btnRepayAKindness = (Button)target;
                    this.btnRepayAKindness.Click += new RoutedEventHandler(this.btnRepayAKindness_Click);
                    return;
                case 8:
                    this.btnOutPut = (Button)target;
                    this.btnOutPut.Click += new RoutedEventHandler(this.btnOutPut_Click);
                    return;
                case 9:
                    this.btnPrint = (Button)target;
                    this.btnPrint.Click += new RoutedEventHandler(this.btnPrint_Click);
                    return;
                case 10:
                    this.btnMenu = (Button)target;
                    this.btnMenu.Click += new RoutedEventHandler(this.btnMenu_Click);
                    return;
                case 11:
                    // The popup and its list box are stored here without handlers. The list box's
                    // menu entries are wired per item through IStyleConnector.Connect with id 13,
                    // which is why 13 is absent from this switch.
                    this.ppMenu = (System.Windows.Controls.Primitives.Popup)target;
                    return;
                case 12:
                    this.lbPullDownMenu = (ListBox)target;
                    return;
                // From here the ids come in five tab blocks: 15–20, 21–27, 28–34, 35–40 and 41–46.
                // Each block holds a TabItem, its grid, labels and one DatePicker. The second and
                // third blocks also carry a TextBlock, giving them seven ids instead of six.
                case 14:
                    this.tcFinancialEnterprises = (TabControl)target;
                    return;
                case 15:
                    this.YYKJ_ZCFZB = (TabItem)target;
                    return;
                case 16:
                    this.gFinancialStatementZCFZB = (Grid)target;
                    return;
                case 17:
                    this.lbSSQZ1 = (Label)target;
                    return;
                case 18:
                    this.lbYYKJ_ZCFZB_LRRQ = (Label)target;
                    return;
                case 19:
                    this.dpYYKJ_ZCFZB_BBRQ = (DatePicker)target;
                    // All five date pickers share dpBBRQ_SelectedDateChanged and
                    // dpBBRQ_PreviewMouseDown, so inside those handlers the picker that fired is
                    // known only from the sender argument.
                    this.dpYYKJ_ZCFZB_BBRQ.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(this.dpBBRQ_SelectedDateChanged);
                    this.dpYYKJ_ZCFZB_BBRQ.PreviewMouseDown += new MouseButtonEventHandler(this.dpBBRQ_PreviewMouseDown);
                    return;
                case 20:
                    this.lbYYKJ_ZCFZB_BZDW = (Label)target;
                    return;
                case 21:
                    this.YYKJ_SRFYZB = (TabItem)target;
                    return;
                case 22:
                    this.gFinancialStatementYYJK_SRFYZB = (Grid)target;
                    return;
                case 23:
                    this.tbYYKJ_SRFYZB = (TextBlock)target;
                    return;
                case 24:
                    this.lbSSQZ2 = (Label)target;
                    return;
                case 25:
                    this.lbYYKJ_SRFYZB_LRRQ = (Label)target;
                    return;
                case 26:
                    this.dpYYKJ_SRFYZB_BBRQ = (DatePicker)target;
                    this.dpYYKJ_SRFYZB_BBRQ.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(this.dpBBRQ_SelectedDateChanged);
                    this.dpYYKJ_SRFYZB_BBRQ.PreviewMouseDown += new MouseButtonEventHandler(this.dpBBRQ_PreviewMouseDown);
                    return;
                case 27:
                    this.lbYYKJ_SRFYZB_BZDW = (Label)target;
                    return;
                case 28:
                    this.YYKJ_YLSRFYMXB = (TabItem)target;
                    return;
                case 29:
                    this.gFinancialStatementYYKJ_YLSRFYMXB = (Grid)target;
                    return;
                case 30:
                    this.tbYYKJ_YLSRFYMXB = (TextBlock)target;
                    return;
                case 31:
                    this.lbSSQZ4 = (Label)target;
                    return;
                case 32:
                    this.lbYYKJ_YLSRFYMXB_LRRQ = (Label)target;
                    return;
                case 33:
                    this.dpYYKJ_YLSRFYMXB_BBRQ = (DatePicker)target;
                    this.dpYYKJ_YLSRFYMXB_BBRQ.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(this.dpBBRQ_SelectedDateChanged);
                    this.dpYYKJ_YLSRFYMXB_BBRQ.PreviewMouseDown += new MouseButtonEventHandler(this.dpBBRQ_PreviewMouseDown);
                    return;
                case 34:
                    this.lbYYKJ_YLSRFYMXB_BZDW = (Label)target;
                    return;
                case 35:
                    this.YYKJ_XJLLB = (TabItem)target;
                    return;
                case 36:
                    this.gFinancialStatementYYKJ_XJLLB = (Grid)target;
                    return;
                case 37:
                    this.lbSSQZ3 = (Label)target;
                    return;
                case 38:
                    this.lbYYKJ_XJLLB_LRRQ = (Label)target;
                    return;
                case 39:
                    this.dpYYKJ_XJLLB_BBRQ = (DatePicker)target;
                    this.dpYYKJ_XJLLB_BBRQ.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(this.dpBBRQ_SelectedDateChanged);
                    this.dpYYKJ_XJLLB_BBRQ.PreviewMouseDown += new MouseButtonEventHandler(this.dpBBRQ_PreviewMouseDown);
                    return;
                case 40:
                    this.lbYYKJ_XJLLB_BZDW = (Label)target;
                    return;
                case 41:
                    this.YYKJ_CZBZSZQKB = (TabItem)target;
                    return;
                case 42:
                    this.gFinancialStatementYYKJ_CZBZSZQKB = (Grid)target;
                    return;
                case 43:
                    this.lbSSQZ5 = (Label)target;
                    return;
                case 44:
                    this.lbYYKJ_CZBZSZQKB_LRRQ = (Label)target;
                    return;
                case 45:
                    this.dpYYKJ_CZBZSZQKB_BBRQ = (DatePicker)target;
                    this.dpYYKJ_CZBZSZQKB_BBRQ.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(this.dpBBRQ_SelectedDateChanged);
                    this.dpYYKJ_CZBZSZQKB_BBRQ.PreviewMouseDown += new MouseButtonEventHandler(this.dpBBRQ_PreviewMouseDown);
                    return;
                case 46:
                    this.lbYYKJ_CZBZSZQKB_BZDW = (Label)target;
                    return;
                // Any id not listed lands here and sets _contentLoaded to true rather than
                // assigning a field. That includes 13 and anything below 1 or above 46.
                default:
                    this._contentLoaded = true;
                    return;
            }
        }

        /// <summary>
        /// Called for elements declared inside a style or template, so it may run once for each
        /// copy WPF creates from it rather than once per control. The handlers are attached
        /// separately to every such StackPanel.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target)
        {
            int num = connectionId;
            // Only id 13 is handled, and any other id is ignored without error. The target is cast
            // to StackPanel three times, once per subscription. Mouse movement, mouse leaving and
            // left-button release each route to a separate handler in this class.
            if (num == 13)
            {
                ((System.Windows.Controls.StackPanel)target).MouseMove += new System.Windows.Input.MouseEventHandler(this.MenuItem_MouseMove);
                ((System.Windows.Controls.StackPanel)target).MouseLeave += new System.Windows.Input.MouseEventHandler(this.MenuItem_MouseLeave);
                ((System.Windows.Controls.StackPanel)target).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.PullDownMenu_MouseLeftButtonUp);
            }
        }
    }
}
