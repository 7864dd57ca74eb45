/*
 * Builds a row of buttons from configuration entities and reports clicks as a bubbling routed
 * event that carries the clicked entity. ShowButtons moves onto the control's dispatcher, replaces
 * the panel's buttons through AddGuideButton, and can raise the event once for a chosen button, so
 * a default choice takes effect without a click. Every click, real or default, goes through
 * RaiseGuideButtonClicked, so handlers get the same kind of arguments either way.
 */
using Mibeto.KJPT.ClientEntity.EventArgs;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace LANVEREN.UserControls
{
    /// <summary>
    /// 按钮式导航：一排向导按钮，单击时引发 GuideButtonClicked（GroupButtonGuideControl 的每个分组页也是一个）
    /// </summary>
    public partial class ButtonGuideControl : UserControl
    {
        /// <summary>
        /// Bubble routing lets an ancestor element handle clicks from any ButtonGuideControl inside
        /// it through AddHandler, without subscribing to each control.
        /// </summary>
        public static readonly RoutedEvent GuideButtonClickedRoutedEvent = EventManager.RegisterRoutedEvent(
                                                                                                    "GuideButtonClicked",
                                                                                                     RoutingStrategy.Bubble,
                                                                                                    typeof(GuideButtonClickedEventHandler),
                                                                                                    typeof(ButtonGuideControl)
                                                                                                    );
        public delegate void GuideButtonClickedEventHandler(object sender, GuideButtonClickedRoutedEventArgs e);
        /// <summary>
        /// The CLR event only wraps AddHandler and RemoveHandler, so a handler attached here and a
        /// handler attached to the routed event on an ancestor both receive the same raise.
        /// </summary>
        public event GuideButtonClickedEventHandler GuideButtonClicked
        {
            add { AddHandler(GuideButtonClickedRoutedEvent, value); }
            remove { RemoveHandler(GuideButtonClickedRoutedEvent, value); }
        }
        public ButtonGuideControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 添加一个向导按钮（在界面线程调用）
        /// </summary>
        public void AddGuideButton(GuideButtonConfigEntity GBC)
        {
            Button button = new Button();
            // A size the configuration leaves at 0 stays unset, so the button takes its content's size.
            if (GBC.ButtonWidth > 0)
            {
                button.Width = GBC.ButtonWidth;
            }
            if (GBC.ButtonHeight > 0)
            {
                button.Height = GBC.ButtonHeight;
            }
            // JDMC is the tooltip in both cases, and it is also the visible text when there is no
            // image path.
            button.ToolTip = GBC.JDMC;
            button.Margin = new Thickness(4);
            if (!string.IsNullOrEmpty(GBC.ImagePathForNormal))
            {
                // RelativeOrAbsolute accepts both absolute and relative paths; a malformed path
                // throws here, before the button is added to the panel.
                button.Content = new Image() { Source = new BitmapImage(new Uri(GBC.ImagePathForNormal, UriKind.RelativeOrAbsolute)) };
            }
            else
            {
                button.Content = GBC.JDMC;
            }
            // The lambda captures this call's GBC, so each button reports its own configuration
            // however many buttons are added.
            button.Click += (sender, e) => RaiseGuideButtonClicked(GBC);
            ThePanel.Children.Add(button);
        }
        /// <summary>
        /// 显示向导按钮，随后对第 showDefaultButton 个按钮引发一次 GuideButtonClicked（可在后台线程调用）
        /// </summary>
        public void ShowButtons(List<GuideButtonConfigEntity> needShowGuideButtons, int showDefaultButton)
        {
            // Invoke is synchronous: a background caller waits until the buttons are rebuilt and
            // any handlers of the default click have run.
            this.Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    // Clearing first makes each call replace the previous buttons rather than
                    // append to them.
                    ThePanel.Children.Clear();
                    foreach (GuideButtonConfigEntity GBC in needShowGuideButtons)
                    {
                        AddGuideButton(GBC);
                    }
                    // An index outside the list raises nothing. With three buttons, 0 raises the
                    // event for the first button, while -1 or 3 raise none.
                    if (showDefaultButton >= 0 && showDefaultButton < needShowGuideButtons.Count)
                    {
                        RaiseGuideButtonClicked(needShowGuideButtons[showDefaultButton]);
                    }
                }
                catch (Exception ex)
                {
                    // Errors from building the buttons, or thrown by handlers of the default
                    // click, are shown in a message box and are not passed back to the caller.
                    Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                }
            }));
        }
        private void RaiseGuideButtonClicked(GuideButtonConfigEntity GBC)
        {
            // The control itself is the event source, and GBCClicked carries the configuration, so
            // handlers need not inspect the button.
            GuideButtonClickedRoutedEventArgs G = new GuideButtonClickedRoutedEventArgs(GuideButtonClickedRoutedEvent, this);
            G.GBCClicked = GBC;
            this.RaiseEvent(G);
        }
    }
}
