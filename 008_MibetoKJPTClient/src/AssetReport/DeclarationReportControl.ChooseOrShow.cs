/*
 * Switches the report form between an editing state and a display state for its paired tick-box
 * groups. Each group has a first control (a toggle or a main radio), a second control, and one
 * text block standing in for each control. In the editing state the controls are shown and the
 * text blocks are hidden. In the display state the controls are hidden, and each pair of text
 * blocks shows one ticked glyph and one empty box. Which block gets the tick depends on the first
 * control's IsChecked value at the moment of the call. No state is kept between calls, so the
 * display glyphs only reflect later control changes if the method is called again.
 */
namespace Mibeto.KJPT.Client.AssetReport
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// 主报表.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
      /// <summary>
    /// 选择checkBox的时候，显示或隐藏
    /// </summary>
    /// <param name="isChooseOrShow">选择为true,显示为false</param>
    private void ChooseOrShow(bool isChooseOrShow)
    {
        // All work happens in one try block, so the method either finishes switching every group
        // or stops at the first property set that throws. These are WPF controls, so the call has
        // to run on the thread that owns them; setting Visibility or Text from another thread
        // raises an exception, which the catch below passes on.
        try
        {
            if (isChooseOrShow)
            {
                this.Report000000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG000000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G000000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG0000000BTB.Visibility = System.Windows.Visibility.Hidden;
                // The toggle groups that follow repeat the same four-line pattern with their own
                // code in each name. Adding a group means adding its four lines here and a
                // matching block, including the glyph choice, in the display branch.
                this.Report100000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG100000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G100000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG100000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report101000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG101000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G101000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG101000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report102000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG102000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G102000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG102000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report103000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG103000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G103000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG103000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report104000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG104000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G104000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG104000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report105000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG105000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G105000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG105000BTB.Visibility = System.Windows.Visibility.Hidden;
                // Like every group in this branch, the 106000 group is switched without regard to
                // its current checked state; whatever the user chose before is kept by the control
                // and read back only when display mode is entered.
                this.Report106000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG106000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G106000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG106000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report107000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG107000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G107000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG107000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report108000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG108000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G108000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG108000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report109000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG109000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G109000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG109000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report110000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG110000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G110000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG110000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report111000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG111000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G111000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG111000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report112000Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG112000TB.Visibility = System.Windows.Visibility.Hidden;
                this.G112000BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG112000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report113010Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG113010TB.Visibility = System.Windows.Visibility.Hidden;
                this.G113010BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG113010BTB.Visibility = System.Windows.Visibility.Hidden;
                this.Report113020Toggle.Visibility = System.Windows.Visibility.Visible;
                this.txtG113020TB.Visibility = System.Windows.Visibility.Hidden;
                this.G113020BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG113020BTB.Visibility = System.Windows.Visibility.Hidden;
                // From this group on, the first control is a main radio. For codes 114010 to
                // 114021 the second control is a branch radio, and both radios are shown so one of
                // the pair can be picked.
                this.G114010MainRadio.Visibility = System.Windows.Visibility.Visible;
                this.txtG114010TB.Visibility = System.Windows.Visibility.Hidden;
                this.G114010BranchRadio.Visibility = System.Windows.Visibility.Visible;
                this.txtG114010BTB.Visibility = System.Windows.Visibility.Hidden;
                this.G114011MainRadio.Visibility = System.Windows.Visibility.Visible;
                this.txtG114011TB.Visibility = System.Windows.Visibility.Hidden;
                this.G114011BranchRadio.Visibility = System.Windows.Visibility.Visible;
                this.txtG114011BTB.Visibility = System.Windows.Visibility.Hidden;
                this.G114020MainRadio.Visibility = System.Windows.Visibility.Visible;
                this.txtG114020TB.Visibility = System.Windows.Visibility.Hidden;
                this.G114020BranchRadio.Visibility = System.Windows.Visibility.Visible;
                this.txtG114020BTB.Visibility = System.Windows.Visibility.Hidden;
                this.G114021MainRadio.Visibility = System.Windows.Visibility.Visible;
                this.txtG114021TB.Visibility = System.Windows.Visibility.Hidden;
                this.G114021BranchRadio.Visibility = System.Windows.Visibility.Visible;
                this.txtG114021BTB.Visibility = System.Windows.Visibility.Hidden;
                // For 114030 and 114031 the first control is still a main radio, but the second
                // element is G114030BTB or G114031BTB rather than a branch radio. In display mode
                // only the main radio is read for these groups as well.
                this.G114030MainRadio.Visibility = System.Windows.Visibility.Visible;
                this.txtG114030TB.Visibility = System.Windows.Visibility.Hidden;
                this.G114030BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG114030BTB.Visibility = System.Windows.Visibility.Hidden;
                this.G114031MainRadio.Visibility = System.Windows.Visibility.Visible;
                this.txtG114031TB.Visibility = System.Windows.Visibility.Hidden;
                this.G114031BTB.Visibility = System.Windows.Visibility.Visible;
                this.txtG114031BTB.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                this.Report000000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG000000TB.Visibility = System.Windows.Visibility.Visible;
                this.G000000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG0000000BTB.Visibility = System.Windows.Visibility.Visible;
                // IsChecked is a nullable bool, so comparing it with true sends both false and
                // null (an indeterminate toggle) to the else branch. Example: with IsChecked null,
                // txtG000000TB shows □ and txtG0000000BTB shows ☑.
                if (this.Report000000Toggle.IsChecked == true)
                {
                    // The ticked glyph is written at font size 18 with a zero margin. WPF font
                    // sizes are in device-independent units of 1/96 inch, so 18 is 13.5 points.
                    this.txtG000000TB.Text = "☑";
                    this.txtG000000TB.FontSize = 18;
                    // The margin is reset explicitly because an earlier display pass may have left
                    // the -6.2 offset on this block when it held the empty box; without the reset,
                    // a block switching from □ to ☑ would keep the upward shift.
                    this.txtG000000TB.Margin = new Thickness(0, 0, 0, 0);
                    // The empty box is written at size 24, which is 18 points. Thickness takes
                    // left, top, right, bottom, so Thickness(0, -6.2, 0, 0) draws the larger glyph
                    // 6.2 units above the top edge of its slot.
                    this.txtG0000000BTB.Text = "□";
                    this.txtG0000000BTB.FontSize = 24;
                    this.txtG0000000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG000000TB.Text = "□";
                    this.txtG000000TB.FontSize = 24;
                    this.txtG000000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG0000000BTB.Text = "☑";
                    this.txtG0000000BTB.FontSize = 18;
                    this.txtG0000000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report100000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG100000TB.Visibility = System.Windows.Visibility.Visible;
                this.G100000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG100000BTB.Visibility = System.Windows.Visibility.Visible;
                // Worked case: if Report100000Toggle.IsChecked is true, txtG100000TB becomes ☑ at
                // 18 with no margin and txtG100000BTB becomes □ at 24 lifted by 6.2. If it is
                // false, the pair is reversed.
                if (this.Report100000Toggle.IsChecked == true)
                {
                    this.txtG100000TB.Text = "☑";
                    this.txtG100000TB.FontSize = 18;
                    this.txtG100000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG100000BTB.Text = "□";
                    this.txtG100000BTB.FontSize = 24;
                    this.txtG100000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG100000TB.Text = "□";
                    this.txtG100000TB.FontSize = 24;
                    this.txtG100000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG100000BTB.Text = "☑";
                    this.txtG100000BTB.FontSize = 18;
                    this.txtG100000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                // The visibility swap and the glyph writes set different properties of different
                // elements, so their order within a group does not change the final state.
                this.Report101000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG101000TB.Visibility = System.Windows.Visibility.Visible;
                this.G101000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG101000BTB.Visibility = System.Windows.Visibility.Visible;
                // The 101000 group's second glyph depends only on Report101000Toggle; G101000BTB,
                // hidden two lines above, plays no part in choosing it.
                if (this.Report101000Toggle.IsChecked == true)
                {
                    this.txtG101000TB.Text = "☑";
                    this.txtG101000TB.FontSize = 18;
                    this.txtG101000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG101000BTB.Text = "□";
                    this.txtG101000BTB.FontSize = 24;
                    this.txtG101000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG101000TB.Text = "□";
                    this.txtG101000TB.FontSize = 24;
                    this.txtG101000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG101000BTB.Text = "☑";
                    this.txtG101000BTB.FontSize = 18;
                    this.txtG101000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report102000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG102000TB.Visibility = System.Windows.Visibility.Visible;
                this.G102000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG102000BTB.Visibility = System.Windows.Visibility.Visible;
                // Any change to the glyph sizes or margins has to be made in both arms of a group,
                // and in every group, to keep each pair's ticked and empty glyphs matching across
                // the report.
                if (this.Report102000Toggle.IsChecked == true)
                {
                    this.txtG102000TB.Text = "☑";
                    this.txtG102000TB.FontSize = 18;
                    this.txtG102000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG102000BTB.Text = "□";
                    this.txtG102000BTB.FontSize = 24;
                    this.txtG102000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG102000TB.Text = "□";
                    this.txtG102000TB.FontSize = 24;
                    this.txtG102000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG102000BTB.Text = "☑";
                    this.txtG102000BTB.FontSize = 18;
                    this.txtG102000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report103000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG103000TB.Visibility = System.Windows.Visibility.Visible;
                this.G103000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG103000BTB.Visibility = System.Windows.Visibility.Visible;
                // For the 103000 group, a toggle that was never touched and still reports false
                // yields □ on txtG103000TB and ☑ on txtG103000BTB.
                if (this.Report103000Toggle.IsChecked == true)
                {
                    this.txtG103000TB.Text = "☑";
                    this.txtG103000TB.FontSize = 18;
                    this.txtG103000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG103000BTB.Text = "□";
                    this.txtG103000BTB.FontSize = 24;
                    this.txtG103000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG103000TB.Text = "□";
                    this.txtG103000TB.FontSize = 24;
                    this.txtG103000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG103000BTB.Text = "☑";
                    this.txtG103000BTB.FontSize = 18;
                    this.txtG103000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report104000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG104000TB.Visibility = System.Windows.Visibility.Visible;
                this.G104000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG104000BTB.Visibility = System.Windows.Visibility.Visible;
                if (this.Report104000Toggle.IsChecked == true)
                {
                    this.txtG104000TB.Text = "☑";
                    this.txtG104000TB.FontSize = 18;
                    this.txtG104000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG104000BTB.Text = "□";
                    this.txtG104000BTB.FontSize = 24;
                    this.txtG104000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG104000TB.Text = "□";
                    this.txtG104000TB.FontSize = 24;
                    this.txtG104000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG104000BTB.Text = "☑";
                    this.txtG104000BTB.FontSize = 18;
                    this.txtG104000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report105000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG105000TB.Visibility = System.Windows.Visibility.Visible;
                this.G105000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG105000BTB.Visibility = System.Windows.Visibility.Visible;
                // Example for 105000: ticking Report105000Toggle in editing mode and then
                // switching to display gives txtG105000TB = ☑ and txtG105000BTB = □. Unticking it
                // and switching again swaps both the glyphs and their size and margin values.
                if (this.Report105000Toggle.IsChecked == true)
                {
                    this.txtG105000TB.Text = "☑";
                    this.txtG105000TB.FontSize = 18;
                    this.txtG105000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG105000BTB.Text = "□";
                    this.txtG105000BTB.FontSize = 24;
                    this.txtG105000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG105000TB.Text = "□";
                    this.txtG105000TB.FontSize = 24;
                    this.txtG105000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG105000BTB.Text = "☑";
                    this.txtG105000BTB.FontSize = 18;
                    this.txtG105000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report106000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG106000TB.Visibility = System.Windows.Visibility.Visible;
                this.G106000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG106000BTB.Visibility = System.Windows.Visibility.Visible;
                if (this.Report106000Toggle.IsChecked == true)
                {
                    this.txtG106000TB.Text = "☑";
                    this.txtG106000TB.FontSize = 18;
                    this.txtG106000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG106000BTB.Text = "□";
                    this.txtG106000BTB.FontSize = 24;
                    this.txtG106000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG106000TB.Text = "□";
                    this.txtG106000TB.FontSize = 24;
                    this.txtG106000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG106000BTB.Text = "☑";
                    this.txtG106000BTB.FontSize = 18;
                    this.txtG106000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report107000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG107000TB.Visibility = System.Windows.Visibility.Visible;
                this.G107000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG107000BTB.Visibility = System.Windows.Visibility.Visible;
                if (this.Report107000Toggle.IsChecked == true)
                {
                    this.txtG107000TB.Text = "☑";
                    this.txtG107000TB.FontSize = 18;
                    this.txtG107000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG107000BTB.Text = "□";
                    this.txtG107000BTB.FontSize = 24;
                    this.txtG107000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG107000TB.Text = "□";
                    this.txtG107000TB.FontSize = 24;
                    this.txtG107000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG107000BTB.Text = "☑";
                    this.txtG107000BTB.FontSize = 18;
                    this.txtG107000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report108000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG108000TB.Visibility = System.Windows.Visibility.Visible;
                this.G108000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG108000BTB.Visibility = System.Windows.Visibility.Visible;
                if (this.Report108000Toggle.IsChecked == true)
                {
                    this.txtG108000TB.Text = "☑";
                    this.txtG108000TB.FontSize = 18;
                    this.txtG108000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG108000BTB.Text = "□";
                    this.txtG108000BTB.FontSize = 24;
                    this.txtG108000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG108000TB.Text = "□";
                    this.txtG108000TB.FontSize = 24;
                    this.txtG108000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG108000BTB.Text = "☑";
                    this.txtG108000BTB.FontSize = 18;
                    this.txtG108000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report109000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG109000TB.Visibility = System.Windows.Visibility.Visible;
                this.G109000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG109000BTB.Visibility = System.Windows.Visibility.Visible;
                // For the 109000 group the glyph state is read after the visibility swap. Hiding
                // the toggle does not change IsChecked, so the value read still reflects what the
                // user selected.
                if (this.Report109000Toggle.IsChecked == true)
                {
                    this.txtG109000TB.Text = "☑";
                    this.txtG109000TB.FontSize = 18;
                    this.txtG109000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG109000BTB.Text = "□";
                    this.txtG109000BTB.FontSize = 24;
                    this.txtG109000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG109000TB.Text = "□";
                    this.txtG109000TB.FontSize = 24;
                    this.txtG109000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG109000BTB.Text = "☑";
                    this.txtG109000BTB.FontSize = 18;
                    this.txtG109000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report110000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG110000TB.Visibility = System.Windows.Visibility.Visible;
                this.G110000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG110000BTB.Visibility = System.Windows.Visibility.Visible;
                // The 110000 group's glyphs follow the same rule: IsChecked of true gives the tick
                // on txtG110000TB, anything else gives it on txtG110000BTB.
                if (this.Report110000Toggle.IsChecked == true)
                {
                    this.txtG110000TB.Text = "☑";
                    this.txtG110000TB.FontSize = 18;
                    this.txtG110000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG110000BTB.Text = "□";
                    this.txtG110000BTB.FontSize = 24;
                    this.txtG110000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG110000TB.Text = "□";
                    this.txtG110000TB.FontSize = 24;
                    this.txtG110000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG110000BTB.Text = "☑";
                    this.txtG110000BTB.FontSize = 18;
                    this.txtG110000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report111000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG111000TB.Visibility = System.Windows.Visibility.Visible;
                this.G111000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG111000BTB.Visibility = System.Windows.Visibility.Visible;
                // Worked case for 111000: IsChecked false leads to txtG111000TB = □ at 24 with top
                // margin -6.2 and txtG111000BTB = ☑ at 18 with zero margin.
                if (this.Report111000Toggle.IsChecked == true)
                {
                    this.txtG111000TB.Text = "☑";
                    this.txtG111000TB.FontSize = 18;
                    this.txtG111000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG111000BTB.Text = "□";
                    this.txtG111000BTB.FontSize = 24;
                    this.txtG111000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG111000TB.Text = "□";
                    this.txtG111000TB.FontSize = 24;
                    this.txtG111000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG111000BTB.Text = "☑";
                    this.txtG111000BTB.FontSize = 18;
                    this.txtG111000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report112000Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG112000TB.Visibility = System.Windows.Visibility.Visible;
                this.G112000BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG112000BTB.Visibility = System.Windows.Visibility.Visible;
                // The 112000 group is the last of the groups whose codes end in 000 and uses the
                // same toggle-based rule.
                if (this.Report112000Toggle.IsChecked == true)
                {
                    this.txtG112000TB.Text = "☑";
                    this.txtG112000TB.FontSize = 18;
                    this.txtG112000TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG112000BTB.Text = "□";
                    this.txtG112000BTB.FontSize = 24;
                    this.txtG112000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG112000TB.Text = "□";
                    this.txtG112000TB.FontSize = 24;
                    this.txtG112000TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG112000BTB.Text = "☑";
                    this.txtG112000BTB.FontSize = 18;
                    this.txtG112000BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report113010Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG113010TB.Visibility = System.Windows.Visibility.Visible;
                this.G113010BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG113010BTB.Visibility = System.Windows.Visibility.Visible;
                // The 113010 and 113020 groups keep the toggle-based rule; only the code in the
                // element names differs from the groups above.
                if (this.Report113010Toggle.IsChecked == true)
                {
                    this.txtG113010TB.Text = "☑";
                    this.txtG113010TB.FontSize = 18;
                    this.txtG113010TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG113010BTB.Text = "□";
                    this.txtG113010BTB.FontSize = 24;
                    this.txtG113010BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG113010TB.Text = "□";
                    this.txtG113010TB.FontSize = 24;
                    this.txtG113010TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG113010BTB.Text = "☑";
                    this.txtG113010BTB.FontSize = 18;
                    this.txtG113010BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.Report113020Toggle.Visibility = System.Windows.Visibility.Hidden;
                this.txtG113020TB.Visibility = System.Windows.Visibility.Visible;
                this.G113020BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG113020BTB.Visibility = System.Windows.Visibility.Visible;
                // As with the other toggles, a null IsChecked on Report113020Toggle is handled
                // like false and puts the tick on txtG113020BTB.
                if (this.Report113020Toggle.IsChecked == true)
                {
                    this.txtG113020TB.Text = "☑";
                    this.txtG113020TB.FontSize = 18;
                    this.txtG113020TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG113020BTB.Text = "□";
                    this.txtG113020BTB.FontSize = 24;
                    this.txtG113020BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG113020TB.Text = "□";
                    this.txtG113020TB.FontSize = 24;
                    this.txtG113020TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG113020BTB.Text = "☑";
                    this.txtG113020BTB.FontSize = 18;
                    this.txtG113020BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.G114010MainRadio.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114010TB.Visibility = System.Windows.Visibility.Visible;
                this.G114010BranchRadio.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114010BTB.Visibility = System.Windows.Visibility.Visible;
                // Only the main radio's IsChecked is read. If neither radio of the 114010 pair is
                // selected, the main radio reports false and txtG114010BTB receives the tick, the
                // same as when the branch radio is selected.
                if (this.G114010MainRadio.IsChecked == true)
                {
                    this.txtG114010TB.Text = "☑";
                    this.txtG114010TB.FontSize = 18;
                    this.txtG114010TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG114010BTB.Text = "□";
                    this.txtG114010BTB.FontSize = 24;
                    this.txtG114010BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG114010TB.Text = "□";
                    this.txtG114010TB.FontSize = 24;
                    this.txtG114010TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG114010BTB.Text = "☑";
                    this.txtG114010BTB.FontSize = 18;
                    this.txtG114010BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.G114011MainRadio.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114011TB.Visibility = System.Windows.Visibility.Visible;
                this.G114011BranchRadio.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114011BTB.Visibility = System.Windows.Visibility.Visible;
                // Example for 114011: with G114011MainRadio checked, txtG114011TB shows ☑ and
                // txtG114011BTB shows □. With the branch radio checked instead, the main radio
                // reads false and the glyphs are reversed.
                if (this.G114011MainRadio.IsChecked == true)
                {
                    this.txtG114011TB.Text = "☑";
                    this.txtG114011TB.FontSize = 18;
                    this.txtG114011TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG114011BTB.Text = "□";
                    this.txtG114011BTB.FontSize = 24;
                    this.txtG114011BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG114011TB.Text = "□";
                    this.txtG114011TB.FontSize = 24;
                    this.txtG114011TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG114011BTB.Text = "☑";
                    this.txtG114011BTB.FontSize = 18;
                    this.txtG114011BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.G114020MainRadio.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114020TB.Visibility = System.Windows.Visibility.Visible;
                this.G114020BranchRadio.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114020BTB.Visibility = System.Windows.Visibility.Visible;
                // The branch radio's state is again inferred from the main radio, so the 114020
                // pair always displays exactly one tick, whether or not either radio was actually
                // chosen.
                if (this.G114020MainRadio.IsChecked == true)
                {
                    this.txtG114020TB.Text = "☑";
                    this.txtG114020TB.FontSize = 18;
                    this.txtG114020TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG114020BTB.Text = "□";
                    this.txtG114020BTB.FontSize = 24;
                    this.txtG114020BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG114020TB.Text = "□";
                    this.txtG114020TB.FontSize = 24;
                    this.txtG114020TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG114020BTB.Text = "☑";
                    this.txtG114020BTB.FontSize = 18;
                    this.txtG114020BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.G114021MainRadio.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114021TB.Visibility = System.Windows.Visibility.Visible;
                this.G114021BranchRadio.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114021BTB.Visibility = System.Windows.Visibility.Visible;
                // For 114021 the rule is the same: a main radio value of true gives the tick to
                // txtG114021TB, and false or null gives it to txtG114021BTB.
                if (this.G114021MainRadio.IsChecked == true)
                {
                    this.txtG114021TB.Text = "☑";
                    this.txtG114021TB.FontSize = 18;
                    this.txtG114021TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG114021BTB.Text = "□";
                    this.txtG114021BTB.FontSize = 24;
                    this.txtG114021BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG114021TB.Text = "□";
                    this.txtG114021TB.FontSize = 24;
                    this.txtG114021TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG114021BTB.Text = "☑";
                    this.txtG114021BTB.FontSize = 18;
                    this.txtG114021BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.G114030MainRadio.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114030TB.Visibility = System.Windows.Visibility.Visible;
                this.G114030BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114030BTB.Visibility = System.Windows.Visibility.Visible;
                // G114030BTB is not read; the tick goes to txtG114030BTB whenever G114030MainRadio
                // is not exactly true.
                if (this.G114030MainRadio.IsChecked == true)
                {
                    this.txtG114030TB.Text = "☑";
                    this.txtG114030TB.FontSize = 18;
                    this.txtG114030TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG114030BTB.Text = "□";
                    this.txtG114030BTB.FontSize = 24;
                    this.txtG114030BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG114030TB.Text = "□";
                    this.txtG114030TB.FontSize = 24;
                    this.txtG114030TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG114030BTB.Text = "☑";
                    this.txtG114030BTB.FontSize = 18;
                    this.txtG114030BTB.Margin = new Thickness(0, 0, 0, 0);
                }
                this.G114031MainRadio.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114031TB.Visibility = System.Windows.Visibility.Visible;
                this.G114031BTB.Visibility = System.Windows.Visibility.Hidden;
                this.txtG114031BTB.Visibility = System.Windows.Visibility.Visible;
                // The final group, 114031, likewise takes both glyphs from G114031MainRadio alone
                // and ignores the state of G114031BTB.
                if (this.G114031MainRadio.IsChecked == true)
                {
                    this.txtG114031TB.Text = "☑";
                    this.txtG114031TB.FontSize = 18;
                    this.txtG114031TB.Margin = new Thickness(0, 0, 0, 0);
                    this.txtG114031BTB.Text = "□";
                    this.txtG114031BTB.FontSize = 24;
                    this.txtG114031BTB.Margin = new Thickness(0, -6.2, 0, 0);
                }
                else
                {
                    this.txtG114031TB.Text = "□";
                    this.txtG114031TB.FontSize = 24;
                    this.txtG114031TB.Margin = new Thickness(0, -6.2, 0, 0);
                    this.txtG114031BTB.Text = "☑";
                    this.txtG114031BTB.FontSize = 18;
                    this.txtG114031BTB.Margin = new Thickness(0, 0, 0, 0);
                }
            }
        }
        catch (Exception e)
        {
            // The catch passes the same exception object on, so a failure while setting any
            // control property reaches the caller. Groups switched before the failure keep their
            // new values, which leaves the form partly switched.
            throw e;
        }
    }
    }
}
