/*
 * Two sets of attached properties extend the WPF DatePicker. DatePickerDateFormat rewrites the
 * template's text box to show the selected date in a custom format, and it reapplies the format on
 * every selection change and on load. When no date is selected, it parses typed text back using
 * that format. DatePickerCalendar switches the dropdown calendar to decade or year view when it
 * opens. It treats the next drill-down click as the final pick, sets SelectedDate to the first day
 * of that year or month, and closes the dropdown.
 */
using System;
using CultureInfo = System.Globalization.CultureInfo;
using DateTimeStyles = System.Globalization.DateTimeStyles;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Attached property: the text a DatePicker shows for its selected date, in the given format.
    /// </summary>
    public static class DatePickerDateFormat
    {
        public static readonly DependencyProperty DateFormatProperty = DependencyProperty.RegisterAttached(
            "DateFormat", typeof(string), typeof(DatePickerDateFormat), new PropertyMetadata(null, OnDateFormatChanged));

        public static string GetDateFormat(DependencyObject obj) { return (string)obj.GetValue(DateFormatProperty); }

        public static void SetDateFormat(DependencyObject obj, string value) { obj.SetValue(DateFormatProperty, value); }

        private static void OnDateFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DatePicker picker = d as DatePicker;
            if (picker == null) return;
            // Removing before adding keeps repeated format changes from stacking duplicate
            // handlers. Loaded is needed because the template, and so the text box, may not exist
            // yet when the property is set.
            picker.SelectedDateChanged -= ApplyFormat;
            picker.Loaded -= ApplyFormat;
            picker.SelectedDateChanged += ApplyFormat;
            picker.Loaded += ApplyFormat;
            // This applies the format at once to pickers that are already templated; the null args
            // is fine because ApplyFormat never reads them.
            ApplyFormat(picker, null);
        }

        private static void ApplyFormat(object sender, RoutedEventArgs e)
        {
            DatePicker picker = (DatePicker)sender;
            string format = GetDateFormat(picker);
            // Without an applied template, or with no format set, the picker's own text is left as
            // it is.
            DatePickerTextBox box = picker.Template == null ? null : picker.Template.FindName("PART_TextBox", picker) as DatePickerTextBox;
            if (box == null || string.IsNullOrEmpty(format)) return;
            DateTime date;
            // A format of "yyyy-MM" shows only year and month. With nothing selected, text that
            // matches the format exactly sets SelectedDate, which raises SelectedDateChanged and
            // re-enters here to reformat. Text that doesn't parse is left untouched.
            if (picker.SelectedDate.HasValue)
                box.Text = picker.SelectedDate.Value.ToString(format, CultureInfo.CurrentCulture);
            else if (DateTime.TryParseExact(picker.Text, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                picker.SelectedDate = date;
        }
    }

    /// <summary>
    /// Attached properties: a DatePicker whose calendar picks a year (IsYear) or a month (IsMonthYear)
    /// and closes when it is picked.
    /// </summary>
    public static class DatePickerCalendar
    {
        public static readonly DependencyProperty IsYearProperty = DependencyProperty.RegisterAttached(
            "IsYear", typeof(bool), typeof(DatePickerCalendar), new PropertyMetadata(false, OnModeChanged));

        public static readonly DependencyProperty IsMonthYearProperty = DependencyProperty.RegisterAttached(
            "IsMonthYear", typeof(bool), typeof(DatePickerCalendar), new PropertyMetadata(false, OnModeChanged));

        public static bool GetIsYear(DependencyObject obj) { return (bool)obj.GetValue(IsYearProperty); }

        public static void SetIsYear(DependencyObject obj, bool value) { obj.SetValue(IsYearProperty, value); }

        public static bool GetIsMonthYear(DependencyObject obj) { return (bool)obj.GetValue(IsMonthYearProperty); }

        public static void SetIsMonthYear(DependencyObject obj, bool value) { obj.SetValue(IsMonthYearProperty, value); }

        private static CalendarMode PickMode(DatePicker picker)
        {
            // Year pickers open in decade view so a year can be clicked, and month pickers open in
            // year view so a month can be clicked. IsYear wins when both flags are set.
            return GetIsYear(picker) ? CalendarMode.Decade : CalendarMode.Year;
        }

        private static void OnModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DatePicker picker = d as DatePicker;
            if (picker == null) return;
            // Unsubscribing first keeps at most one handler attached. With both flags false the
            // picker keeps its normal calendar.
            picker.CalendarOpened -= OnCalendarOpened;
            if (GetIsYear(picker) || GetIsMonthYear(picker)) picker.CalendarOpened += OnCalendarOpened;
        }

        private static void OnCalendarOpened(object sender, RoutedEventArgs e)
        {
            DatePicker picker = (DatePicker)sender;
            Popup popup = picker.Template.FindName("PART_Popup", picker) as Popup;
            Calendar calendar = popup == null ? null : popup.Child as Calendar;
            if (calendar == null) return;
            calendar.DisplayModeChanged -= OnDisplayModeChanged;
            // The mode is set while the handler is detached, so this forced switch is not taken
            // for a user pick.
            calendar.DisplayMode = PickMode(picker);
            calendar.DisplayModeChanged += OnDisplayModeChanged;
        }

        private static void OnDisplayModeChanged(object sender, CalendarModeChangedEventArgs e)
        {
            Calendar calendar = (Calendar)sender;
            DatePicker picker = ((Popup)calendar.Parent).PlacementTarget as DatePicker;
            // CalendarMode orders Month, Year and Decade as 0, 1 and 2. A mode below the picking
            // mode, such as Decade dropping to Year, therefore means the user drilled in.
            if (picker == null || calendar.DisplayMode >= PickMode(picker)) return;
            // Going one level down from the picking mode means a year or month was clicked.
            DateTime picked = calendar.DisplayDate;
            // The day is forced to 1, and for IsYear the month is forced to January, whatever part
            // of DisplayDate the click set.
            picker.SelectedDate = GetIsYear(picker) ? new DateTime(picked.Year, 1, 1) : new DateTime(picked.Year, picked.Month, 1);
            // Detaching stops later mode changes in this open session from picking again;
            // OnCalendarOpened attaches the handler anew on the next open.
            calendar.DisplayModeChanged -= OnDisplayModeChanged;
            picker.IsDropDownOpen = false;
        }
    }
}
