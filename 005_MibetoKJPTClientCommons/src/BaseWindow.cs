using System;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Base class of the client's windows: it brings Commons' styles into the window's resources
    /// and takes MibetoBaseWindowStyle as its style (a Style set in a window's XAML wins).
    /// </summary>
    public class BaseWindow : Window
    {
        public BaseWindow()
        {
            Resources.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/Mibeto.KJPT.Client.Commons;component/Styles/CommonStyles.xaml", UriKind.Absolute) });
            SetResourceReference(StyleProperty, "MibetoBaseWindowStyle");
        }
    }
}
