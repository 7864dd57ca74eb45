/*
 * Routed event data that adds a search string for handlers to read.
 */
using System.Windows;

namespace Mibeto.KJPT.ClientEntity.EventArgs
{
    public class SearchRoutedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 获取或设置搜索文本
        /// </summary>
        public string SearchText { get; set; }

        /// <summary>
        /// The constructor leaves SearchText null; the raiser must assign it before raising.
        /// </summary>
        public SearchRoutedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }
    }
}
