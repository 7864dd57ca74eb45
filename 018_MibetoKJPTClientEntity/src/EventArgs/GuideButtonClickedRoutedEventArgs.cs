/*
 * Routed event data for a guide button click. The constructor only forwards the event and source
 * to RoutedEventArgs, so GBCClicked stays null until the code raising the event assigns it.
 */
using System.Windows;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.ClientEntity.EventArgs
{
    /// <summary>
    /// 导航按钮点击的路由事件参数，带被点击按钮的配置
    /// </summary>
    public class GuideButtonClickedRoutedEventArgs : RoutedEventArgs
    {
        public GuideButtonConfigEntity GBCClicked { get; set; }

        public GuideButtonClickedRoutedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }
    }
}
