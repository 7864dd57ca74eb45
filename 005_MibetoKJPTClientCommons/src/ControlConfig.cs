using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Attached property: the report item a control is bound to (e.g. "ZCFZB_CWBB2005_BBRQ" on a report date picker).
    /// </summary>
    public static class ControlConfig
    {
        public static readonly DependencyProperty BindingTypeProperty = DependencyProperty.RegisterAttached(
            "BindingType", typeof(string), typeof(ControlConfig), new PropertyMetadata(null));

        public static string GetBindingType(DependencyObject obj) { return (string)obj.GetValue(BindingTypeProperty); }

        public static void SetBindingType(DependencyObject obj, string value) { obj.SetValue(BindingTypeProperty, value); }
    }
}
