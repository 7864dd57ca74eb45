/*
 * Switches a form of paired choice controls between an editing layout and a read-only text layout.
 * ChooseOrShow(true) makes every control pair and cbAll1 and cbAll2 visible and collapses the txt
 * element beside each control. ChooseOrShow(false) does the reverse. For every pair it reads only
 * the first control's IsChecked and writes ☑ into one txt element and □ into its partner, each
 * with a matching font size and margin. The controls' own states are never written here, so the
 * glyphs reflect them only as they stood at the last call with false. Both branches handle the
 * same pairs in the same order.
 */
using System;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client
{
    public partial class UCAnnualIncomeTax : UserControl
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        /// <param name="isChooseOrShow">false选中 true显示</param>
        private void ChooseOrShow(bool isChooseOrShow)
        {
            // Any exception raised while switching is caught and thrown again to the caller.
            // Nothing set before the failing line is rolled back, so an error part way through can
            // leave some pairs switched and others not.
            try
            {
                if (isChooseOrShow)
                {

                    A000000TB.Visibility = System.Windows.Visibility.Visible;
                    // This branch neither reads IsChecked nor writes any Text. Whatever the user
                    // changes in the controls while they are visible is copied into the txt
                    // elements only by the next call with false.
                    this.txtA000000TB.Visibility = System.Windows.Visibility.Collapsed;
                    // A000000BTB is the second control of the first pair. It is made visible here
                    // like A000000TB, but neither branch ever reads its checked state.
                    A000000BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA000000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // The order of these assignments has no effect. Each line writes a different
                    // element and none reads another. WPF computes layout after the method
                    // returns, so no half-switched layout is drawn in between.
                    A100000TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA100000TB.Visibility = System.Windows.Visibility.Collapsed;
                    A100000BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA100000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // A101010 and A101020 are separate pairs. Each control line is followed by its
                    // txt line. If the control line is missed, neither element of that pair shows.
                    // If the txt line is missed, both show at once.
                    A101010TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA101010TB.Visibility = System.Windows.Visibility.Collapsed;
                    A101010BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA101010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A101020TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA101020TB.Visibility = System.Windows.Visibility.Collapsed;
                    A101020BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA101020BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // Some lines use the this. prefix and some do not. Both forms refer to the
                    // same fields, so the prefix changes nothing.
                    A102010TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA102010TB.Visibility = System.Windows.Visibility.Collapsed;
                    A102010BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA102010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // If this branch runs before any call with false, the txt elements still hold
                    // their initial content. They are collapsed here, so that content does not
                    // appear in the editing layout.
                    A102020TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA102020TB.Visibility = System.Windows.Visibility.Collapsed;
                    A102020BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA102020BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // Setting Visibility to the value it already has is harmless. Calling
                    // ChooseOrShow(true) twice in a row therefore gives the same layout as calling
                    // it once.
                    A103000TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA103000TB.Visibility = System.Windows.Visibility.Collapsed;
                    A103000BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA103000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A104000TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA104000TB.Visibility = System.Windows.Visibility.Collapsed;
                    A104000BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA104000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // The A105 rows run from A105000 to A105120. Between the round numbers they
                    // include A105081 and A105091, and every one of these is a full pair whose two
                    // controls must both be made visible here.
                    A105000TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105000TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105000BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // In the editing layout the two controls of a pair can hold any combination,
                    // including both checked or neither. Only text mode reduces each pair to
                    // exactly one element marked ☑.
                    A105010TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105010TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105010BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105020TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105020TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105020BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105020BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105030TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105030TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105030BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105030BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105040TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105040TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105040BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105040BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105050TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105050TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105050BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105050BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105060TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105060TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105060BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105060BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // Because nothing here depends on IsChecked, the result of this branch is the
                    // same whatever state the controls are in when it runs.
                    A105070TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105070TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105070BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105070BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105080TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105080TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105080BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105080BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105081TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105081TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105081BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105081BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105090TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105090TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105090BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105090BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105091TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105091TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105091BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105091BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105100TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105100TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105100BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105100BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105110TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105110TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105110BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105110BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A105120TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105120TB.Visibility = System.Windows.Visibility.Collapsed;
                    A105120BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA105120BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // These elements belong to the UI thread. WPF throws InvalidOperationException
                    // when another thread sets their Visibility, and the catch below passes that
                    // exception on. The method must therefore be called on the UI thread, for
                    // example through the Dispatcher.
                    A106000TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA106000TB.Visibility = System.Windows.Visibility.Collapsed;
                    A106000BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA106000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // The A107 rows begin here. They include the sub-numbered pairs A107011 to
                    // A107014 and A107041 to A107042, each a pair in its own right that needs both
                    // of its controls made visible.
                    A107010TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107010TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107010BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A107011TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107011TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107011BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107011BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A107012TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107012TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107012BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107012BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A107013TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107013TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107013BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107013BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A107014TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107014TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107014BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107014BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A107020TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107020TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107020BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107020BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A107030TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107030TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107030BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107030BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A107040TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107040TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107040BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107040BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A107041TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107041TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107041BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107041BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A107042TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107042TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107042BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107042BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A107050TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107050TB.Visibility = System.Windows.Visibility.Collapsed;
                    A107050BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA107050BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A108000TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA108000TB.Visibility = System.Windows.Visibility.Collapsed;
                    A108000BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA108000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A108010TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA108010TB.Visibility = System.Windows.Visibility.Collapsed;
                    A108010BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA108010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A108020TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA108020TB.Visibility = System.Windows.Visibility.Collapsed;
                    A108020BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA108020BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A108030TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA108030TB.Visibility = System.Windows.Visibility.Collapsed;
                    A108030BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA108030BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // The editing layout writes four Visibility values per pair. For the 44 pairs
                    // in each branch that is 176 writes, plus 2 for cbAll1 and cbAll2, giving 178
                    // in total.
                    A109000TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA109000TB.Visibility = System.Windows.Visibility.Collapsed;
                    A109000BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA109000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    A109010TB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA109010TB.Visibility = System.Windows.Visibility.Collapsed;
                    A109010BTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtA109010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    // The three pairs with lettered names are switched exactly like the numbered
                    // ones, and text mode also handles them with the same glyph rule.
                    this.FHBXZCTZDYNSTZMMBTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtFHBXZCTZDYNSTZMMBTB.Visibility = System.Windows.Visibility.Collapsed;
                    // The second control of this pair is AFHBXZCTZDYNSTZMMBBTB, whose name has a
                    // leading A. Its txt partner is txtFHBXZCTZDYNSTZMMBBTB, without the A.
                    // Renaming either side must keep these exact references in step in both
                    // branches.
                    this.AFHBXZCTZDYNSTZMMBBTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtFHBXZCTZDYNSTZMMBBTB.Visibility = System.Windows.Visibility.Collapsed;
                    // In this pair JMQYZCHZTSXSWCLSBBBTB is listed before JMQYZCHZTSXSWCLSBBTB in
                    // both branches. In text mode the BBB control is the one whose state decides
                    // the glyphs.
                    this.JMQYZCHZTSXSWCLSBBBTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtJMQYZCHZTSXSWCLSBBBTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.JMQYZCHZTSXSWCLSBBTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtJMQYZCHZTSXSWCLSBBTB.Visibility = System.Windows.Visibility.Collapsed;
                    // Here QYCZSDSTSXSWCLBGBZBTB comes first and QYCZSDSTSXSWCLBGBZBBTB second,
                    // the same order as the numbered rows. In text mode the first one decides the
                    // glyphs.
                    this.QYCZSDSTSXSWCLBGBZBTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtQYCZSDSTSXSWCLBGBZBTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.QYCZSDSTSXSWCLBGBZBBTB.Visibility = System.Windows.Visibility.Visible;
                    this.txtQYCZSDSTSXSWCLBGBZBBTB.Visibility = System.Windows.Visibility.Collapsed;
                    cbAll1.Visibility = System.Windows.Visibility.Visible;
                    cbAll2.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    A000000TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA000000TB.Visibility = System.Windows.Visibility.Visible;
                    A000000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA000000BTB.Visibility = System.Windows.Visibility.Visible;
                    // Only A000000TB decides the glyphs, and A000000BTB.IsChecked is never read in
                    // this method. The test is == true, so any other value falls to the else arm
                    // and marks the second txt element as chosen. That includes null if the
                    // property is nullable.
                    if (A000000TB.IsChecked == true)
                    {
                        // Checked arm, traced: txtA000000TB becomes ☑ at FontSize 18 with
                        // Thickness(0), which is zero on all four sides. txtA000000BTB becomes □
                        // at FontSize 24. FontSize is in WPF device-independent units of 1/96
                        // inch, so 18 is 0.1875 inch and 24 is 0.25 inch.
                        txtA000000TB.Text = "☑";
                        txtA000000TB.FontSize = 18;
                        txtA000000TB.Margin = new System.Windows.Thickness(0);
                        txtA000000BTB.Text = "□";
                        txtA000000BTB.FontSize = 24;
                        // Thickness(0, -6.2, 0, 0) takes left, top, right and bottom in that
                        // order, so only the top edge is offset, pulling the □ element 6.2 units
                        // up. The 6.2 is a little more than the 6-unit gap between sizes 24 and
                        // 18. Changing either FontSize or this offset on its own changes how the
                        // two glyphs line up.
                        txtA000000BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        // In the unchecked arm the glyphs trade places. In either arm exactly one
                        // of txtA000000TB and txtA000000BTB shows ☑ and the other □. The text
                        // layout therefore never shows a pair with both marked or both empty,
                        // whatever the two controls actually hold.
                        txtA000000TB.Text = "□";
                        txtA000000TB.FontSize = 24;
                        txtA000000TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        // Both arms write Text, FontSize and Margin on both txt elements. Each
                        // call with false therefore fully overwrites the pair's appearance, and
                        // calling it twice in a row gives the same result.
                        txtA000000BTB.Text = "☑";
                        txtA000000BTB.FontSize = 18;
                        txtA000000BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // The A100000 pair repeats the same visibility swap and glyph choice. Every
                    // pair is handled on its own, so its result depends only on A100000TB and not
                    // on any earlier pair.
                    A100000TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA100000TB.Visibility = System.Windows.Visibility.Visible;
                    A100000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA100000BTB.Visibility = System.Windows.Visibility.Visible;
                    // Trace with A100000TB.IsChecked true: txtA100000TB gets ☑, size 18, margin 0,
                    // and txtA100000BTB gets □, size 24, top margin -6.2. With any value other
                    // than true, the two elements exchange all three of those settings.
                    if (A100000TB.IsChecked == true)
                    {
                        txtA100000TB.Text = "☑";
                        txtA100000TB.FontSize = 18;
                        txtA100000TB.Margin = new System.Windows.Thickness(0);
                        txtA100000BTB.Text = "□";
                        txtA100000BTB.FontSize = 24;
                        txtA100000BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA100000TB.Text = "□";
                        txtA100000TB.FontSize = 24;
                        txtA100000TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA100000BTB.Text = "☑";
                        txtA100000BTB.FontSize = 18;
                        txtA100000BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Only A101010TB is read. If both A101010TB and A101010BTB are unchecked,
                    // txtA101010BTB still shows ☑, because the second element is shown as chosen
                    // whenever the first control is not checked.
                    A101010TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA101010TB.Visibility = System.Windows.Visibility.Visible;
                    A101010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA101010BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A101010TB.IsChecked == true)
                    {
                        txtA101010TB.Text = "☑";
                        txtA101010TB.FontSize = 18;
                        // The ☑ element is given Thickness(0) rather than left unchanged. This
                        // clears the -6.2 top offset that an earlier text-mode call applied when
                        // the same element showed □.
                        txtA101010TB.Margin = new System.Windows.Thickness(0);
                        txtA101010BTB.Text = "□";
                        txtA101010BTB.FontSize = 24;
                        txtA101010BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA101010TB.Text = "□";
                        txtA101010TB.FontSize = 24;
                        txtA101010TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA101010BTB.Text = "☑";
                        txtA101010BTB.FontSize = 18;
                        txtA101010BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Visibility is set before the if for each pair, but the two steps do not
                    // depend on each other. The glyphs are written to the txt elements whether or
                    // not they are visible yet, and layout runs only after the whole method
                    // returns.
                    A101020TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA101020TB.Visibility = System.Windows.Visibility.Visible;
                    A101020BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA101020BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A101020TB.IsChecked == true)
                    {
                        txtA101020TB.Text = "☑";
                        txtA101020TB.FontSize = 18;
                        txtA101020TB.Margin = new System.Windows.Thickness(0);
                        txtA101020BTB.Text = "□";
                        txtA101020BTB.FontSize = 24;
                        txtA101020BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA101020TB.Text = "□";
                        txtA101020TB.FontSize = 24;
                        txtA101020TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA101020BTB.Text = "☑";
                        txtA101020BTB.FontSize = 18;
                        txtA101020BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Trace with A102010TB unchecked: txtA102010TB shows □ at 24, lifted 6.2
                    // units, and txtA102010BTB shows ☑ at 18 with no margin. Nothing here writes
                    // to A102010TB or A102010BTB, so their states survive the switch and are still
                    // in place when the editing layout returns.
                    A102010TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA102010TB.Visibility = System.Windows.Visibility.Visible;
                    A102010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA102010BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A102010TB.IsChecked == true)
                    {
                        txtA102010TB.Text = "☑";
                        txtA102010TB.FontSize = 18;
                        txtA102010TB.Margin = new System.Windows.Thickness(0);
                        txtA102010BTB.Text = "□";
                        txtA102010BTB.FontSize = 24;
                        txtA102010BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA102010TB.Text = "□";
                        txtA102010TB.FontSize = 24;
                        txtA102010TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA102010BTB.Text = "☑";
                        txtA102010BTB.FontSize = 18;
                        txtA102010BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // A new pair needs lines in both branches to behave like this one. The true
                    // branch needs two control and two txt visibility lines. Here it needs the
                    // same four lines with the values reversed, plus the if/else glyph block.
                    // Without the true-branch lines, the new controls stay collapsed once text
                    // mode has run.
                    A102020TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA102020TB.Visibility = System.Windows.Visibility.Visible;
                    A102020BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA102020BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A102020TB.IsChecked == true)
                    {
                        txtA102020TB.Text = "☑";
                        txtA102020TB.FontSize = 18;
                        txtA102020TB.Margin = new System.Windows.Thickness(0);
                        txtA102020BTB.Text = "□";
                        txtA102020BTB.FontSize = 24;
                        txtA102020BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA102020TB.Text = "□";
                        txtA102020TB.FontSize = 24;
                        txtA102020TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA102020BTB.Text = "☑";
                        txtA102020BTB.FontSize = 18;
                        txtA102020BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // The glyph sizes and offsets are literal values repeated in every pair.
                    // Changing the look means editing each block the same way, or one pair will
                    // render differently from its neighbours.
                    A103000TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA103000TB.Visibility = System.Windows.Visibility.Visible;
                    A103000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA103000BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A103000TB.IsChecked == true)
                    {
                        txtA103000TB.Text = "☑";
                        txtA103000TB.FontSize = 18;
                        txtA103000TB.Margin = new System.Windows.Thickness(0);
                        txtA103000BTB.Text = "□";
                        txtA103000BTB.FontSize = 24;
                        txtA103000BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA103000TB.Text = "□";
                        txtA103000TB.FontSize = 24;
                        txtA103000TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA103000BTB.Text = "☑";
                        txtA103000BTB.FontSize = 18;
                        txtA103000BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // The same rule applies to A104000: the txt element whose control is checked
                    // gets ☑. When A104000TB is checked, A104000BTB's state has no influence on
                    // either glyph.
                    A104000TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA104000TB.Visibility = System.Windows.Visibility.Visible;
                    A104000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA104000BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A104000TB.IsChecked == true)
                    {
                        txtA104000TB.Text = "☑";
                        txtA104000TB.FontSize = 18;
                        txtA104000TB.Margin = new System.Windows.Thickness(0);
                        txtA104000BTB.Text = "□";
                        txtA104000BTB.FontSize = 24;
                        txtA104000BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA104000TB.Text = "□";
                        txtA104000TB.FontSize = 24;
                        txtA104000TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA104000BTB.Text = "☑";
                        txtA104000BTB.FontSize = 18;
                        txtA104000BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Trace with A105000TB checked: txtA105000TB holds ☑ at 18 with margin 0, and
                    // txtA105000BTB holds □ at 24 with Top -6.2. The two sizes stand in a 4:3
                    // ratio, 24 to 18.
                    A105000TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105000TB.Visibility = System.Windows.Visibility.Visible;
                    A105000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105000BTB.Visibility = System.Windows.Visibility.Visible;
                    // If A105000TB.IsChecked holds null, the lifted comparison null == true
                    // evaluates to false in C#. The else arm then runs, and txtA105000BTB shows ☑
                    // even though neither control is checked.
                    if (A105000TB.IsChecked == true)
                    {
                        txtA105000TB.Text = "☑";
                        txtA105000TB.FontSize = 18;
                        txtA105000TB.Margin = new System.Windows.Thickness(0);
                        txtA105000BTB.Text = "□";
                        txtA105000BTB.FontSize = 24;
                        txtA105000BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105000TB.Text = "□";
                        txtA105000TB.FontSize = 24;
                        txtA105000TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105000BTB.Text = "☑";
                        txtA105000BTB.FontSize = 18;
                        txtA105000BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // The hide-and-show step for each pair is four plain assignments. It can be
                    // repeated without harm, so a second call with false produces no visible
                    // change unless a control's state has moved in between.
                    A105010TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105010TB.Visibility = System.Windows.Visibility.Visible;
                    A105010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105010BTB.Visibility = System.Windows.Visibility.Visible;
                    // The decision uses the control's state at the moment of this call. A change
                    // made to A105010TB afterwards is not shown until ChooseOrShow(false) runs
                    // again, because the txt elements are not linked to the controls in this code.
                    if (A105010TB.IsChecked == true)
                    {
                        txtA105010TB.Text = "☑";
                        txtA105010TB.FontSize = 18;
                        txtA105010TB.Margin = new System.Windows.Thickness(0);
                        txtA105010BTB.Text = "□";
                        txtA105010BTB.FontSize = 24;
                        txtA105010BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105010TB.Text = "□";
                        txtA105010TB.FontSize = 24;
                        txtA105010TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105010BTB.Text = "☑";
                        txtA105010BTB.FontSize = 18;
                        txtA105010BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Collapsed removes the controls from layout entirely, so in text mode this
                    // row is sized by the txt elements alone.
                    A105020TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105020TB.Visibility = System.Windows.Visibility.Visible;
                    A105020BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105020BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105020TB.IsChecked == true)
                    {
                        txtA105020TB.Text = "☑";
                        txtA105020TB.FontSize = 18;
                        txtA105020TB.Margin = new System.Windows.Thickness(0);
                        txtA105020BTB.Text = "□";
                        txtA105020BTB.FontSize = 24;
                        txtA105020BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105020TB.Text = "□";
                        txtA105020TB.FontSize = 24;
                        txtA105020TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105020BTB.Text = "☑";
                        txtA105020BTB.FontSize = 18;
                        txtA105020BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // After this block, txtA105030TB and txtA105030BTB each hold one of the two
                    // strings ☑ and □, never the same one.
                    A105030TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105030TB.Visibility = System.Windows.Visibility.Visible;
                    A105030BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105030BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105030TB.IsChecked == true)
                    {
                        txtA105030TB.Text = "☑";
                        txtA105030TB.FontSize = 18;
                        txtA105030TB.Margin = new System.Windows.Thickness(0);
                        txtA105030BTB.Text = "□";
                        txtA105030BTB.FontSize = 24;
                        txtA105030BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105030TB.Text = "□";
                        txtA105030TB.FontSize = 24;
                        txtA105030TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105030BTB.Text = "☑";
                        txtA105030BTB.FontSize = 18;
                        txtA105030BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // The Margin is replaced with a new Thickness value on every run rather than
                    // adjusted. Any margin given to txtA105040TB or txtA105040BTB elsewhere is
                    // overwritten the first time text mode runs.
                    A105040TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105040TB.Visibility = System.Windows.Visibility.Visible;
                    A105040BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105040BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105040TB.IsChecked == true)
                    {
                        txtA105040TB.Text = "☑";
                        txtA105040TB.FontSize = 18;
                        txtA105040TB.Margin = new System.Windows.Thickness(0);
                        txtA105040BTB.Text = "□";
                        txtA105040BTB.FontSize = 24;
                        txtA105040BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105040TB.Text = "□";
                        txtA105040TB.FontSize = 24;
                        txtA105040TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105040BTB.Text = "☑";
                        txtA105040BTB.FontSize = 18;
                        txtA105040BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // FontSize is likewise assigned outright. A size given to these txt elements
                    // elsewhere lasts only until text mode runs, and afterwards it is 18 for the ☑
                    // element and 24 for the □ element.
                    A105050TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105050TB.Visibility = System.Windows.Visibility.Visible;
                    A105050BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105050BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105050TB.IsChecked == true)
                    {
                        txtA105050TB.Text = "☑";
                        txtA105050TB.FontSize = 18;
                        txtA105050TB.Margin = new System.Windows.Thickness(0);
                        txtA105050BTB.Text = "□";
                        txtA105050BTB.FontSize = 24;
                        txtA105050BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105050TB.Text = "□";
                        txtA105050TB.FontSize = 24;
                        txtA105050TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105050BTB.Text = "☑";
                        txtA105050BTB.FontSize = 18;
                        txtA105050BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Trace with A105060TB checked: txtA105060TB.Margin is Thickness(0) and
                    // txtA105060BTB.Margin has Top -6.2. Of the two elements, only the one showing
                    // □ is shifted.
                    A105060TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105060TB.Visibility = System.Windows.Visibility.Visible;
                    A105060BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105060BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105060TB.IsChecked == true)
                    {
                        txtA105060TB.Text = "☑";
                        txtA105060TB.FontSize = 18;
                        txtA105060TB.Margin = new System.Windows.Thickness(0);
                        txtA105060BTB.Text = "□";
                        txtA105060BTB.FontSize = 24;
                        txtA105060BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105060TB.Text = "□";
                        txtA105060TB.FontSize = 24;
                        txtA105060TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105060BTB.Text = "☑";
                        txtA105060BTB.FontSize = 18;
                        txtA105060BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // FontSize 18 always goes with Thickness(0), and FontSize 24 with the -6.2 top
                    // offset. Keep each size and its margin together when editing a block, or a
                    // glyph will sit at a height meant for the other size.
                    A105070TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105070TB.Visibility = System.Windows.Visibility.Visible;
                    A105070BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105070BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105070TB.IsChecked == true)
                    {
                        txtA105070TB.Text = "☑";
                        txtA105070TB.FontSize = 18;
                        txtA105070TB.Margin = new System.Windows.Thickness(0);
                        txtA105070BTB.Text = "□";
                        txtA105070BTB.FontSize = 24;
                        txtA105070BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105070TB.Text = "□";
                        txtA105070TB.FontSize = 24;
                        txtA105070TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105070BTB.Text = "☑";
                        txtA105070BTB.FontSize = 18;
                        txtA105070BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // A105080 and A105081 are separate pairs with separate controls. Checking
                    // A105080TB has no effect on how the A105081 glyphs are drawn.
                    A105080TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105080TB.Visibility = System.Windows.Visibility.Visible;
                    A105080BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105080BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105080TB.IsChecked == true)
                    {
                        txtA105080TB.Text = "☑";
                        txtA105080TB.FontSize = 18;
                        txtA105080TB.Margin = new System.Windows.Thickness(0);
                        txtA105080BTB.Text = "□";
                        txtA105080BTB.FontSize = 24;
                        txtA105080BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105080TB.Text = "□";
                        txtA105080TB.FontSize = 24;
                        txtA105080TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105080BTB.Text = "☑";
                        txtA105080BTB.FontSize = 18;
                        txtA105080BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // When A105081TB changes between two text-mode calls, all three properties
                    // swap between the elements. Each txt element alternates between ☑ with 18 and
                    // margin 0, and □ with 24 and top -6.2.
                    A105081TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105081TB.Visibility = System.Windows.Visibility.Visible;
                    A105081BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105081BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105081TB.IsChecked == true)
                    {
                        txtA105081TB.Text = "☑";
                        txtA105081TB.FontSize = 18;
                        txtA105081TB.Margin = new System.Windows.Thickness(0);
                        txtA105081BTB.Text = "□";
                        txtA105081BTB.FontSize = 24;
                        txtA105081BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105081TB.Text = "□";
                        txtA105081TB.FontSize = 24;
                        txtA105081TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105081BTB.Text = "☑";
                        txtA105081BTB.FontSize = 18;
                        txtA105081BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // A105090 and A105091 are likewise independent. The order in which pairs are
                    // processed does not affect the result, because no block reads any element
                    // written by another.
                    A105090TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105090TB.Visibility = System.Windows.Visibility.Visible;
                    A105090BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105090BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105090TB.IsChecked == true)
                    {
                        txtA105090TB.Text = "☑";
                        txtA105090TB.FontSize = 18;
                        txtA105090TB.Margin = new System.Windows.Thickness(0);
                        txtA105090BTB.Text = "□";
                        txtA105090BTB.FontSize = 24;
                        txtA105090BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105090TB.Text = "□";
                        txtA105090TB.FontSize = 24;
                        txtA105090TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105090BTB.Text = "☑";
                        txtA105090BTB.FontSize = 18;
                        txtA105090BTB.Margin = new System.Windows.Thickness(0);
                    }
                    A105091TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105091TB.Visibility = System.Windows.Visibility.Visible;
                    A105091BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105091BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105091TB.IsChecked == true)
                    {
                        txtA105091TB.Text = "☑";
                        txtA105091TB.FontSize = 18;
                        txtA105091TB.Margin = new System.Windows.Thickness(0);
                        txtA105091BTB.Text = "□";
                        txtA105091BTB.FontSize = 24;
                        txtA105091BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105091TB.Text = "□";
                        txtA105091TB.FontSize = 24;
                        txtA105091TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105091BTB.Text = "☑";
                        txtA105091BTB.FontSize = 18;
                        txtA105091BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Trace with A105100TB unchecked: txtA105100TB.Text is □ with FontSize 24 and
                    // Margin (0, -6.2, 0, 0), and txtA105100BTB.Text is ☑ with FontSize 18 and
                    // Margin 0.
                    A105100TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105100TB.Visibility = System.Windows.Visibility.Visible;
                    A105100BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105100BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105100TB.IsChecked == true)
                    {
                        txtA105100TB.Text = "☑";
                        txtA105100TB.FontSize = 18;
                        txtA105100TB.Margin = new System.Windows.Thickness(0);
                        txtA105100BTB.Text = "□";
                        txtA105100BTB.FontSize = 24;
                        txtA105100BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105100TB.Text = "□";
                        txtA105100TB.FontSize = 24;
                        txtA105100TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105100BTB.Text = "☑";
                        txtA105100BTB.FontSize = 18;
                        txtA105100BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // The Text of each txt element is overwritten here. Anything previously
                    // written into txtA105110TB.Text or txtA105110BTB.Text is lost when text mode
                    // runs.
                    A105110TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105110TB.Visibility = System.Windows.Visibility.Visible;
                    A105110BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105110BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105110TB.IsChecked == true)
                    {
                        txtA105110TB.Text = "☑";
                        txtA105110TB.FontSize = 18;
                        txtA105110TB.Margin = new System.Windows.Thickness(0);
                        txtA105110BTB.Text = "□";
                        txtA105110BTB.FontSize = 24;
                        txtA105110BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105110TB.Text = "□";
                        txtA105110TB.FontSize = 24;
                        txtA105110TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105110BTB.Text = "☑";
                        txtA105110BTB.FontSize = 18;
                        txtA105110BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // A105120 is the last of the A105 rows. Like every pair it is hidden and
                    // redrawn even when its control's state has not changed since the previous
                    // call.
                    A105120TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105120TB.Visibility = System.Windows.Visibility.Visible;
                    A105120BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA105120BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A105120TB.IsChecked == true)
                    {
                        txtA105120TB.Text = "☑";
                        txtA105120TB.FontSize = 18;
                        txtA105120TB.Margin = new System.Windows.Thickness(0);
                        txtA105120BTB.Text = "□";
                        txtA105120BTB.FontSize = 24;
                        txtA105120BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA105120TB.Text = "□";
                        txtA105120TB.FontSize = 24;
                        txtA105120TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA105120BTB.Text = "☑";
                        txtA105120BTB.FontSize = 18;
                        txtA105120BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // A106000 is a single pair between the A105 and A107 rows and is handled the
                    // same way. Its controls are hidden, its txt elements shown, and one ☑ and one
                    // □ are chosen from A106000TB alone.
                    A106000TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA106000TB.Visibility = System.Windows.Visibility.Visible;
                    A106000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA106000BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A106000TB.IsChecked == true)
                    {
                        txtA106000TB.Text = "☑";
                        txtA106000TB.FontSize = 18;
                        txtA106000TB.Margin = new System.Windows.Thickness(0);
                        txtA106000BTB.Text = "□";
                        txtA106000BTB.FontSize = 24;
                        txtA106000BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA106000TB.Text = "□";
                        txtA106000TB.FontSize = 24;
                        txtA106000TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA106000BTB.Text = "☑";
                        txtA106000BTB.FontSize = 18;
                        txtA106000BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Trace with A107010TB and A107010BTB both checked: only the first is read, so
                    // txtA107010TB shows ☑ and txtA107010BTB shows □, even though its own control
                    // is checked.
                    A107010TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107010TB.Visibility = System.Windows.Visibility.Visible;
                    A107010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107010BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107010TB.IsChecked == true)
                    {
                        txtA107010TB.Text = "☑";
                        txtA107010TB.FontSize = 18;
                        txtA107010TB.Margin = new System.Windows.Thickness(0);
                        txtA107010BTB.Text = "□";
                        txtA107010BTB.FontSize = 24;
                        txtA107010BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107010TB.Text = "□";
                        txtA107010TB.FontSize = 24;
                        txtA107010TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107010BTB.Text = "☑";
                        txtA107010BTB.FontSize = 18;
                        txtA107010BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // A107011 to A107014 are four separate pairs, each decided only by its own
                    // first control: A107011TB, A107012TB, A107013TB or A107014TB.
                    A107011TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107011TB.Visibility = System.Windows.Visibility.Visible;
                    A107011BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107011BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107011TB.IsChecked == true)
                    {
                        txtA107011TB.Text = "☑";
                        txtA107011TB.FontSize = 18;
                        txtA107011TB.Margin = new System.Windows.Thickness(0);
                        txtA107011BTB.Text = "□";
                        txtA107011BTB.FontSize = 24;
                        txtA107011BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107011TB.Text = "□";
                        txtA107011TB.FontSize = 24;
                        txtA107011TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107011BTB.Text = "☑";
                        txtA107011BTB.FontSize = 18;
                        txtA107011BTB.Margin = new System.Windows.Thickness(0);
                    }
                    A107012TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107012TB.Visibility = System.Windows.Visibility.Visible;
                    A107012BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107012BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107012TB.IsChecked == true)
                    {
                        txtA107012TB.Text = "☑";
                        txtA107012TB.FontSize = 18;
                        txtA107012TB.Margin = new System.Windows.Thickness(0);
                        txtA107012BTB.Text = "□";
                        txtA107012BTB.FontSize = 24;
                        txtA107012BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107012TB.Text = "□";
                        txtA107012TB.FontSize = 24;
                        txtA107012TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107012BTB.Text = "☑";
                        txtA107012BTB.FontSize = 18;
                        txtA107012BTB.Margin = new System.Windows.Thickness(0);
                    }
                    A107013TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107013TB.Visibility = System.Windows.Visibility.Visible;
                    A107013BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107013BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107013TB.IsChecked == true)
                    {
                        txtA107013TB.Text = "☑";
                        txtA107013TB.FontSize = 18;
                        txtA107013TB.Margin = new System.Windows.Thickness(0);
                        txtA107013BTB.Text = "□";
                        txtA107013BTB.FontSize = 24;
                        txtA107013BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107013TB.Text = "□";
                        txtA107013TB.FontSize = 24;
                        txtA107013TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107013BTB.Text = "☑";
                        txtA107013BTB.FontSize = 18;
                        txtA107013BTB.Margin = new System.Windows.Thickness(0);
                    }
                    A107014TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107014TB.Visibility = System.Windows.Visibility.Visible;
                    A107014BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107014BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107014TB.IsChecked == true)
                    {
                        txtA107014TB.Text = "☑";
                        txtA107014TB.FontSize = 18;
                        txtA107014TB.Margin = new System.Windows.Thickness(0);
                        txtA107014BTB.Text = "□";
                        txtA107014BTB.FontSize = 24;
                        txtA107014BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107014TB.Text = "□";
                        txtA107014TB.FontSize = 24;
                        txtA107014TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107014BTB.Text = "☑";
                        txtA107014BTB.FontSize = 18;
                        txtA107014BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // For A107020 the editing state of A107020BTB is visible only in the editing
                    // layout. Once this block runs, the text layout shows that control's side
                    // purely as the opposite of A107020TB.
                    A107020TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107020TB.Visibility = System.Windows.Visibility.Visible;
                    A107020BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107020BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107020TB.IsChecked == true)
                    {
                        txtA107020TB.Text = "☑";
                        txtA107020TB.FontSize = 18;
                        txtA107020TB.Margin = new System.Windows.Thickness(0);
                        txtA107020BTB.Text = "□";
                        txtA107020BTB.FontSize = 24;
                        txtA107020BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107020TB.Text = "□";
                        txtA107020TB.FontSize = 24;
                        txtA107020TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107020BTB.Text = "☑";
                        txtA107020BTB.FontSize = 18;
                        txtA107020BTB.Margin = new System.Windows.Thickness(0);
                    }
                    A107030TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107030TB.Visibility = System.Windows.Visibility.Visible;
                    A107030BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107030BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107030TB.IsChecked == true)
                    {
                        txtA107030TB.Text = "☑";
                        txtA107030TB.FontSize = 18;
                        txtA107030TB.Margin = new System.Windows.Thickness(0);
                        txtA107030BTB.Text = "□";
                        txtA107030BTB.FontSize = 24;
                        txtA107030BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107030TB.Text = "□";
                        txtA107030TB.FontSize = 24;
                        txtA107030TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107030BTB.Text = "☑";
                        txtA107030BTB.FontSize = 18;
                        txtA107030BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // A107040, A107041 and A107042 are three separate pairs. A107041TB and
                    // A107042TB each decide only their own glyphs, never those of A107040.
                    A107040TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107040TB.Visibility = System.Windows.Visibility.Visible;
                    A107040BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107040BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107040TB.IsChecked == true)
                    {
                        txtA107040TB.Text = "☑";
                        txtA107040TB.FontSize = 18;
                        txtA107040TB.Margin = new System.Windows.Thickness(0);
                        txtA107040BTB.Text = "□";
                        txtA107040BTB.FontSize = 24;
                        txtA107040BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107040TB.Text = "□";
                        txtA107040TB.FontSize = 24;
                        txtA107040TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107040BTB.Text = "☑";
                        txtA107040BTB.FontSize = 18;
                        txtA107040BTB.Margin = new System.Windows.Thickness(0);
                    }
                    A107041TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107041TB.Visibility = System.Windows.Visibility.Visible;
                    A107041BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107041BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107041TB.IsChecked == true)
                    {
                        txtA107041TB.Text = "☑";
                        txtA107041TB.FontSize = 18;
                        txtA107041TB.Margin = new System.Windows.Thickness(0);
                        txtA107041BTB.Text = "□";
                        txtA107041BTB.FontSize = 24;
                        txtA107041BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107041TB.Text = "□";
                        txtA107041TB.FontSize = 24;
                        txtA107041TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107041BTB.Text = "☑";
                        txtA107041BTB.FontSize = 18;
                        txtA107041BTB.Margin = new System.Windows.Thickness(0);
                    }
                    A107042TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107042TB.Visibility = System.Windows.Visibility.Visible;
                    A107042BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107042BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107042TB.IsChecked == true)
                    {
                        txtA107042TB.Text = "☑";
                        txtA107042TB.FontSize = 18;
                        txtA107042TB.Margin = new System.Windows.Thickness(0);
                        txtA107042BTB.Text = "□";
                        txtA107042BTB.FontSize = 24;
                        txtA107042BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107042TB.Text = "□";
                        txtA107042TB.FontSize = 24;
                        txtA107042TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107042BTB.Text = "☑";
                        txtA107042BTB.FontSize = 18;
                        txtA107042BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Each pair costs four Visibility writes and six glyph property writes, ten in
                    // all. With 44 pairs plus cbAll1 and cbAll2, text mode performs 442 property
                    // writes per call.
                    A107050TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107050TB.Visibility = System.Windows.Visibility.Visible;
                    A107050BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA107050BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A107050TB.IsChecked == true)
                    {
                        txtA107050TB.Text = "☑";
                        txtA107050TB.FontSize = 18;
                        txtA107050TB.Margin = new System.Windows.Thickness(0);
                        txtA107050BTB.Text = "□";
                        txtA107050BTB.FontSize = 24;
                        txtA107050BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA107050TB.Text = "□";
                        txtA107050TB.FontSize = 24;
                        txtA107050TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA107050BTB.Text = "☑";
                        txtA107050BTB.FontSize = 18;
                        txtA107050BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // The A108 rows start here. A pair whose first control is unchecked renders as
                    // □ on the first txt element and ☑ on the second. A form with every first
                    // control unchecked therefore shows every second element as chosen.
                    A108000TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA108000TB.Visibility = System.Windows.Visibility.Visible;
                    A108000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA108000BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A108000TB.IsChecked == true)
                    {
                        txtA108000TB.Text = "☑";
                        txtA108000TB.FontSize = 18;
                        txtA108000TB.Margin = new System.Windows.Thickness(0);
                        txtA108000BTB.Text = "□";
                        txtA108000BTB.FontSize = 24;
                        txtA108000BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA108000TB.Text = "□";
                        txtA108000TB.FontSize = 24;
                        txtA108000TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA108000BTB.Text = "☑";
                        txtA108000BTB.FontSize = 18;
                        txtA108000BTB.Margin = new System.Windows.Thickness(0);
                    }
                    A108010TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA108010TB.Visibility = System.Windows.Visibility.Visible;
                    A108010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA108010BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A108010TB.IsChecked == true)
                    {
                        txtA108010TB.Text = "☑";
                        txtA108010TB.FontSize = 18;
                        txtA108010TB.Margin = new System.Windows.Thickness(0);
                        txtA108010BTB.Text = "□";
                        txtA108010BTB.FontSize = 24;
                        txtA108010BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA108010TB.Text = "□";
                        txtA108010TB.FontSize = 24;
                        txtA108010TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA108010BTB.Text = "☑";
                        txtA108010BTB.FontSize = 18;
                        txtA108010BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Trace for A108020TB holding null, if its property is nullable: the else arm
                    // runs, so txtA108020TB becomes □ at 24 lifted 6.2, and txtA108020BTB becomes
                    // ☑ at 18.
                    A108020TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA108020TB.Visibility = System.Windows.Visibility.Visible;
                    A108020BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA108020BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A108020TB.IsChecked == true)
                    {
                        txtA108020TB.Text = "☑";
                        txtA108020TB.FontSize = 18;
                        txtA108020TB.Margin = new System.Windows.Thickness(0);
                        txtA108020BTB.Text = "□";
                        txtA108020BTB.FontSize = 24;
                        txtA108020BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA108020TB.Text = "□";
                        txtA108020TB.FontSize = 24;
                        txtA108020TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA108020BTB.Text = "☑";
                        txtA108020BTB.FontSize = 18;
                        txtA108020BTB.Margin = new System.Windows.Thickness(0);
                    }
                    A108030TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA108030TB.Visibility = System.Windows.Visibility.Visible;
                    A108030BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA108030BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A108030TB.IsChecked == true)
                    {
                        txtA108030TB.Text = "☑";
                        txtA108030TB.FontSize = 18;
                        txtA108030TB.Margin = new System.Windows.Thickness(0);
                        txtA108030BTB.Text = "□";
                        txtA108030BTB.FontSize = 24;
                        txtA108030BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA108030TB.Text = "□";
                        txtA108030TB.FontSize = 24;
                        txtA108030TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA108030BTB.Text = "☑";
                        txtA108030BTB.FontSize = 18;
                        txtA108030BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // A109000 and A109010 are the last numbered pairs. The three pairs with
                    // lettered names follow and go through the same steps.
                    A109000TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA109000TB.Visibility = System.Windows.Visibility.Visible;
                    A109000BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA109000BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A109000TB.IsChecked == true)
                    {
                        txtA109000TB.Text = "☑";
                        txtA109000TB.FontSize = 18;
                        txtA109000TB.Margin = new System.Windows.Thickness(0);
                        txtA109000BTB.Text = "□";
                        txtA109000BTB.FontSize = 24;
                        txtA109000BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA109000TB.Text = "□";
                        txtA109000TB.FontSize = 24;
                        txtA109000TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA109000BTB.Text = "☑";
                        txtA109000BTB.FontSize = 18;
                        txtA109000BTB.Margin = new System.Windows.Thickness(0);
                    }
                    A109010TB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA109010TB.Visibility = System.Windows.Visibility.Visible;
                    A109010BTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtA109010BTB.Visibility = System.Windows.Visibility.Visible;
                    if (A109010TB.IsChecked == true)
                    {
                        txtA109010TB.Text = "☑";
                        txtA109010TB.FontSize = 18;
                        txtA109010TB.Margin = new System.Windows.Thickness(0);
                        txtA109010BTB.Text = "□";
                        txtA109010BTB.FontSize = 24;
                        txtA109010BTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtA109010TB.Text = "□";
                        txtA109010TB.FontSize = 24;
                        txtA109010TB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtA109010BTB.Text = "☑";
                        txtA109010BTB.FontSize = 18;
                        txtA109010BTB.Margin = new System.Windows.Thickness(0);
                    }
                    // The visibility swap here uses the same four elements as the editing branch.
                    // Both branches must name them identically for each mode to undo the other.
                    this.FHBXZCTZDYNSTZMMBTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtFHBXZCTZDYNSTZMMBTB.Visibility = System.Windows.Visibility.Visible;
                    this.AFHBXZCTZDYNSTZMMBBTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtFHBXZCTZDYNSTZMMBBTB.Visibility = System.Windows.Visibility.Visible;
                    // Only FHBXZCTZDYNSTZMMBTB is read. The state of AFHBXZCTZDYNSTZMMBBTB never
                    // reaches the text layout, so txtFHBXZCTZDYNSTZMMBBTB shows ☑ whenever the
                    // first control is not checked.
                    if (FHBXZCTZDYNSTZMMBTB.IsChecked == true)
                    {
                        txtFHBXZCTZDYNSTZMMBTB.Text = "☑";
                        txtFHBXZCTZDYNSTZMMBTB.FontSize = 18;
                        txtFHBXZCTZDYNSTZMMBTB.Margin = new System.Windows.Thickness(0);
                        txtFHBXZCTZDYNSTZMMBBTB.Text = "□";
                        txtFHBXZCTZDYNSTZMMBBTB.FontSize = 24;
                        txtFHBXZCTZDYNSTZMMBBTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtFHBXZCTZDYNSTZMMBTB.Text = "□";
                        txtFHBXZCTZDYNSTZMMBTB.FontSize = 24;
                        txtFHBXZCTZDYNSTZMMBTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtFHBXZCTZDYNSTZMMBBTB.Text = "☑";
                        txtFHBXZCTZDYNSTZMMBBTB.FontSize = 18;
                        txtFHBXZCTZDYNSTZMMBBTB.Margin = new System.Windows.Thickness(0);
                    }
                    this.JMQYZCHZTSXSWCLSBBBTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtJMQYZCHZTSXSWCLSBBBTB.Visibility = System.Windows.Visibility.Visible;
                    this.JMQYZCHZTSXSWCLSBBTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtJMQYZCHZTSXSWCLSBBTB.Visibility = System.Windows.Visibility.Visible;
                    // Trace with JMQYZCHZTSXSWCLSBBBTB checked: txtJMQYZCHZTSXSWCLSBBBTB becomes ☑
                    // at 18, and txtJMQYZCHZTSXSWCLSBBTB becomes □ at 24, lifted 6.2. The state of
                    // JMQYZCHZTSXSWCLSBBTB is ignored.
                    if (JMQYZCHZTSXSWCLSBBBTB.IsChecked == true)
                    {
                        txtJMQYZCHZTSXSWCLSBBBTB.Text = "☑";
                        txtJMQYZCHZTSXSWCLSBBBTB.FontSize = 18;
                        txtJMQYZCHZTSXSWCLSBBBTB.Margin = new System.Windows.Thickness(0);
                        txtJMQYZCHZTSXSWCLSBBTB.Text = "□";
                        txtJMQYZCHZTSXSWCLSBBTB.FontSize = 24;
                        txtJMQYZCHZTSXSWCLSBBTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtJMQYZCHZTSXSWCLSBBBTB.Text = "□";
                        txtJMQYZCHZTSXSWCLSBBBTB.FontSize = 24;
                        txtJMQYZCHZTSXSWCLSBBBTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtJMQYZCHZTSXSWCLSBBTB.Text = "☑";
                        txtJMQYZCHZTSXSWCLSBBTB.FontSize = 18;
                        txtJMQYZCHZTSXSWCLSBBTB.Margin = new System.Windows.Thickness(0);
                    }
                    // QYCZSDSTSXSWCLBGBZBTB is the deciding control of the last pair and
                    // QYCZSDSTSXSWCLBGBZBBTB its partner, in the same order as the numbered rows.
                    this.QYCZSDSTSXSWCLBGBZBTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtQYCZSDSTSXSWCLBGBZBTB.Visibility = System.Windows.Visibility.Visible;
                    this.QYCZSDSTSXSWCLBGBZBBTB.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtQYCZSDSTSXSWCLBGBZBBTB.Visibility = System.Windows.Visibility.Visible;
                    // Trace with QYCZSDSTSXSWCLBGBZBTB unchecked: txtQYCZSDSTSXSWCLBGBZBTB shows □
                    // and txtQYCZSDSTSXSWCLBGBZBBTB shows ☑. Both are set with the usual size and
                    // margin for their glyph.
                    if (QYCZSDSTSXSWCLBGBZBTB.IsChecked == true)
                    {
                        txtQYCZSDSTSXSWCLBGBZBTB.Text = "☑";
                        txtQYCZSDSTSXSWCLBGBZBTB.FontSize = 18;
                        txtQYCZSDSTSXSWCLBGBZBTB.Margin = new System.Windows.Thickness(0);
                        txtQYCZSDSTSXSWCLBGBZBBTB.Text = "□";
                        txtQYCZSDSTSXSWCLBGBZBBTB.FontSize = 24;
                        txtQYCZSDSTSXSWCLBGBZBBTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        txtQYCZSDSTSXSWCLBGBZBTB.Text = "□";
                        txtQYCZSDSTSXSWCLBGBZBTB.FontSize = 24;
                        txtQYCZSDSTSXSWCLBGBZBTB.Margin = new System.Windows.Thickness(0, -6.2, 0, 0);
                        txtQYCZSDSTSXSWCLBGBZBBTB.Text = "☑";
                        txtQYCZSDSTSXSWCLBGBZBBTB.FontSize = 18;
                        txtQYCZSDSTSXSWCLBGBZBBTB.Margin = new System.Windows.Thickness(0);
                    }
                    // Once cbAll1 and cbAll2 are collapsed, no control handled by this method
                    // stays visible in text mode; only the txt glyphs remain. Their checked state
                    // is kept and reappears with them on the next call with true.
                    cbAll1.Visibility = System.Windows.Visibility.Collapsed;
                    cbAll2.Visibility = System.Windows.Visibility.Collapsed;
                }

            }
            catch (Exception ex)
            {
                // The exception is thrown again rather than handled. Pairs already processed keep
                // their new visibility and glyphs, while those after the failing line keep their
                // previous state.
                throw ex;
            }
        }
    }

}
