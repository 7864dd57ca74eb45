// Stand-in for FabTab.FabTabItem (library FabTab, which no registry serves): a TabItem whose header
// carries a close button; closing raises TabClosing and then takes the item out of its tab control.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace FabTab
{
    public class FabTabItem : TabItem
    {
        public static readonly RoutedEvent TabClosingEvent =
            EventManager.RegisterRoutedEvent("TabClosing", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FabTabItem));

        private static readonly object CloseButtonTag = new object();

        public FabTabItem()
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(DockPanel));
            FrameworkElementFactory close = new FrameworkElementFactory(typeof(Button));
            close.SetValue(DockPanel.DockProperty, Dock.Right);
            close.SetValue(ContentControl.ContentProperty, "×");
            close.SetValue(FrameworkElement.TagProperty, CloseButtonTag);
            close.SetValue(FrameworkElement.MarginProperty, new Thickness(4, 0, 0, 0));
            panel.AppendChild(close);
            FrameworkElementFactory header = new FrameworkElementFactory(typeof(ContentPresenter));
            header.SetBinding(ContentPresenter.ContentProperty, new Binding());
            panel.AppendChild(header);
            HeaderTemplate = new DataTemplate { VisualTree = panel };
            AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnClick));
        }

        public event RoutedEventHandler TabClosing
        {
            add { AddHandler(TabClosingEvent, value); }
            remove { RemoveHandler(TabClosingEvent, value); }
        }

        private void OnClick(object sender, RoutedEventArgs e)
        {
            FrameworkElement source = e.OriginalSource as FrameworkElement;
            if (source == null || source.Tag != CloseButtonTag) return;
            e.Handled = true;
            RoutedEventArgs closing = new RoutedEventArgs(TabClosingEvent, this);
            RaiseEvent(closing);
            if (closing.Handled) return;
            ItemsControl owner = ItemsControl.ItemsControlFromItemContainer(this);
            if (owner != null) owner.Items.Remove(this);
        }
    }
}
