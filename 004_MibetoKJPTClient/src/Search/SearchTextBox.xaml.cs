/*
 * Provides a search box control that reports three kinds of action to its ancestors as bubbling
 * routed events: typing, clicks on its search image and picks from a popup list. Each event
 * carries the relevant text in SearchRoutedEventArgs.SearchText. The host fills the popup by
 * calling SetSearchContent, which replaces the contents of SearchResults and opens the popup.
 * SearchResults is the collection set as the control's DataContext. Typed text is mirrored into
 * the SearchTextProperty dependency property on each change.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.EventArgs;

namespace Mibeto.KJPT.Client.Search
{ 
    /// <summary>
    /// SearchTextBox.xaml 的交互逻辑
    /// </summary>
    public partial class SearchTextBox : UserControl
    {
        /// <summary>
        /// SetSearchContent refills this collection in place rather than replacing it, so anything
        /// bound through DataContext sees the change.
        /// </summary>
        public ObservableCollection<string> SearchResults { get; set; }

        /// <summary>
        /// Defaults to the empty string; the metadata has no change callback, so setting the
        /// property from outside does not update the text box.
        /// </summary>
        public static readonly DependencyProperty SearchTextPropertyProperty = DependencyProperty.Register("SearchTextProperty", typeof(string), typeof(SearchTextBox), new PropertyMetadata(""));
        /// <summary>
        /// 搜索框内容
        /// </summary>
        public string SearchTextProperty
        {
            get { return (string)GetValue(SearchTextPropertyProperty); }
            set
            {
                SetValue(SearchTextPropertyProperty, value);
            }
        }

        /// <summary>
        /// 搜索单击事件
        /// </summary>
        public event RoutedEventHandler SearchClick
        {
            // Subscribers through this CLR event receive a RoutedEventHandler and must cast the
            // args to SearchRoutedEventArgs to read SearchText.
            add { AddHandler(SearchClickRoutedEvent, value); }
            remove { RemoveHandler(SearchClickRoutedEvent, value); }
        }
        /// <summary>
        /// Registered with handler type EventHandler&lt;SearchRoutedEventArgs&gt;; because it
        /// bubbles, any ancestor element can handle it too.
        /// </summary>
        public static readonly RoutedEvent SearchClickRoutedEvent = EventManager.RegisterRoutedEvent(
            "SearchClick", RoutingStrategy.Bubble, typeof(EventHandler<SearchRoutedEventArgs>), typeof(SearchTextBox));

        /// <summary>
        /// 搜索框值改变事件
        /// </summary>
        public event RoutedEventHandler SearchTextChanged
        {
            add { AddHandler(SearchTextChangedRoutedEvent, value); }
            remove { RemoveHandler(SearchTextChangedRoutedEvent, value); }
        }
        public static readonly RoutedEvent SearchTextChangedRoutedEvent = EventManager.RegisterRoutedEvent(
            "SearchTextChanged", RoutingStrategy.Bubble, typeof(EventHandler<SearchRoutedEventArgs>), typeof(SearchTextBox));

        /// <summary>
        /// 搜索结果列表单击事件
        /// </summary>
        public event RoutedEventHandler SearchTextClick
        {
            add { AddHandler(SearchTextClickRoutedEvent, value); }
            remove { RemoveHandler(SearchTextClickRoutedEvent, value); }
        }
        public static readonly RoutedEvent SearchTextClickRoutedEvent = EventManager.RegisterRoutedEvent(
            "SearchTextClick", RoutingStrategy.Bubble, typeof(EventHandler<SearchRoutedEventArgs>), typeof(SearchTextBox));

        public SearchTextBox()
        {
            InitializeComponent();
            SearchResults = new ObservableCollection<string>();

            // Bindings in the control's XAML resolve against SearchResults.
            this.DataContext = SearchResults;
        }

        private void ImageSearch_MouseEnter(object sender, MouseEventArgs e)
        {
            // Swaps the search image on hover; both URIs point into the Images folder of the
            // client assembly.
            ImageSearch.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/ssbot.png", UriKind.Relative));
        }

        private void ImageSearch_MouseLeave(object sender, MouseEventArgs e)
        {
            ImageSearch.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/ssbot_hover.png", UriKind.Relative));
        }

        private void ImageSearch_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Sends the current text box content, which may be empty.
            SearchRoutedEventArgs args = new SearchRoutedEventArgs(SearchClickRoutedEvent, this);
            args.SearchText = TextBoxSearch.Text;
            RaiseEvent(args);
        }

        private void TextBoxSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Updates the dependency property before raising the event, so handlers that read
            // SearchTextProperty see the new text.
            SearchTextProperty = TextBoxSearch.Text;
            SearchRoutedEventArgs args = new SearchRoutedEventArgs(SearchTextChangedRoutedEvent, this);
            args.SearchText = SearchTextProperty;

            RaiseEvent(args);
        }

        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            // Uses the element that actually received the event; events from anything other than a
            // TextBlock are ignored.
            TextBlock textBlock = e.OriginalSource as TextBlock;
            if (textBlock != null)
            {
                textBlock.Foreground = Brushes.Yellow;
                textBlock.Background = Brushes.Black;
            }
        }

        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            TextBlock textBlock = e.OriginalSource as TextBlock;
            if (textBlock != null)
            {
                textBlock.Foreground = Brushes.Black;
                textBlock.Background = Brushes.Gray;
            }
        }

        private void TextBlock_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            TextBlock textBlock = e.OriginalSource as TextBlock;
            if (textBlock != null)
            {
                // Setting Text raises TextChanged synchronously when the text differs, so
                // SearchTextChanged fires before SearchTextClick.
                TextBoxSearch.Text = textBlock.Text;

                SearchRoutedEventArgs args = new SearchRoutedEventArgs(SearchTextClickRoutedEvent, this);
                args.SearchText = textBlock.Text;
                RaiseEvent(args);
            }
        }

        /// <summary>
        /// A null collection throws at the foreach; an empty one clears the list and still opens
        /// the popup.
        /// </summary>
        public void SetSearchContent(System.Collections.Generic.ICollection<string> strs)
        {
            SearchResults.Clear();
            foreach (var str in strs)
            {
                SearchResults.Add(str);
            }

            if (!PopupShowResult.IsOpen)
            {
                PopupShowResult.IsOpen = true;
            }
        }
    }
}
