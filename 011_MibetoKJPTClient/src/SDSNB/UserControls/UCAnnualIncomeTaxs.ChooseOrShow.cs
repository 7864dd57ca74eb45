/*
 * Switches a set of form rows between an editable choosing mode and a read-only display mode,
 * driven by one boolean flag. In choosing mode, each row's Form…Radio control and its partner
 * input (A…BTB or form…Sub) are made visible, along with the two cbAll controls, and the row's
 * txtA…TB and txtA…BTB text blocks are hidden. Display mode reverses that and fills each text
 * block pair from the radio's IsChecked value. TB shows ☑ when it is true, and BTB shows the
 * opposite, so a pair holds exactly one tick. No fields are kept: all state lives in the named
 * controls, and the only value the method reads is each radio's IsChecked.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 全选按钮状态
        /// <summary>
        /// Takes one flag: true shows the interactive controls, false shows static glyph text in
        /// their place. The outcome depends only on the flag and, for false, on each
        /// Form…Radio.IsChecked at the moment of the call. Calling it again with false after a
        /// choice changes therefore refreshes the glyphs, and repeating a call with unchanged input
        /// reproduces the same state. It sets properties on WPF controls, so it must run on the
        /// thread that owns them.
        /// </summary>
        private void ChooseOrShow(bool isChooseOrShow)
        {
            // An exception raised partway through leaves the call half done. Groups already
            // processed stay switched, and later groups keep their previous look. The catch below
            // does not restore anything; it passes the exception back to the caller.
            try
            {
                // Choosing mode: for every one of the 41 row groups, both inputs become visible
                // and both text blocks are hidden. Text, FontSize and Margin of the text blocks
                // are not written here, so they keep the values from the last display-mode call
                // while hidden; the next call with false rewrites them anyway.
                if (isChooseOrShow)
                {
                    // Hidden, unlike Collapsed, keeps an element's layout slot, so swapping a
                    // radio for its text block does not shift neighbouring elements. Using
                    // Collapsed on either side would let the layout reflow every time the mode
                    // changes.
                    this.Form000000Radio.Visibility = Visibility.Visible;
                    this.txtA000000TB.Visibility = Visibility.Hidden;
                    // A000000BTB is the row's second input, and txtA000000BTB is the text block
                    // that stands in for it in display mode. The BTB pair is switched together
                    // with the TB pair, so a row never shows one input next to one glyph.
                    this.A000000BTB.Visibility = Visibility.Visible;
                    this.txtA000000BTB.Visibility = Visibility.Hidden;
                    // Same four-step swap for row 100000. The order of the four assignments
                    // carries no meaning, because nothing in this branch reads any of them back.
                    this.Form100000Radio.Visibility = Visibility.Visible;
                    this.txtA100000TB.Visibility = Visibility.Hidden;
                    this.A100000BTB.Visibility = Visibility.Visible;
                    this.txtA100000BTB.Visibility = Visibility.Hidden;
                    // From 101010 through 104000, the partner input is named form…Sub instead of
                    // A…BTB, while its text block still follows the txtA…BTB pattern. A rename on
                    // either side has to be repeated in the display branch, where the same
                    // controls are hidden again.
                    this.Form101010Radio.Visibility = Visibility.Visible;
                    this.txtA101010TB.Visibility = Visibility.Hidden;
                    // form101010Sub is only shown here; its own state is never read by this
                    // method. In display mode, txtA101010BTB is derived from Form101010Radio
                    // alone.
                    this.form101010Sub.Visibility = Visibility.Visible;
                    this.txtA101010BTB.Visibility = Visibility.Hidden;
                    this.Form101020Radio.Visibility = Visibility.Visible;
                    this.txtA101020TB.Visibility = Visibility.Hidden;
                    this.form101020Sub.Visibility = Visibility.Visible;
                    this.txtA101020BTB.Visibility = Visibility.Hidden;
                    // Row 102010, the third of the six rows with a form…Sub partner. It gets the
                    // same show-inputs, hide-text treatment as its neighbours.
                    this.Form102010Radio.Visibility = Visibility.Visible;
                    this.txtA102010TB.Visibility = Visibility.Hidden;
                    this.form102010Sub.Visibility = Visibility.Visible;
                    this.txtA102010BTB.Visibility = Visibility.Hidden;
                    this.Form102020Radio.Visibility = Visibility.Visible;
                    this.txtA102020TB.Visibility = Visibility.Hidden;
                    this.form102020Sub.Visibility = Visibility.Visible;
                    this.txtA102020BTB.Visibility = Visibility.Hidden;
                    // Rows 103000 and 104000 close the six-row run that uses form…Sub partners;
                    // the next group returns to the A…BTB naming.
                    this.Form103000Radio.Visibility = Visibility.Visible;
                    this.txtA103000TB.Visibility = Visibility.Hidden;
                    this.form103000Sub.Visibility = Visibility.Visible;
                    this.txtA103000BTB.Visibility = Visibility.Hidden;
                    this.Form104000Radio.Visibility = Visibility.Visible;
                    this.txtA104000TB.Visibility = Visibility.Hidden;
                    this.form104000Sub.Visibility = Visibility.Visible;
                    this.txtA104000BTB.Visibility = Visibility.Hidden;
                    // From here to 109010, every row uses the A…BTB partner name again. Each group
                    // touches only its own four controls, so adding or removing a row leaves the
                    // others alone. The row must be added to or removed from both branches,
                    // though, or the two modes fall out of step for it.
                    this.Form105000Radio.Visibility = Visibility.Visible;
                    this.txtA105000TB.Visibility = Visibility.Hidden;
                    this.A105000BTB.Visibility = Visibility.Visible;
                    this.txtA105000BTB.Visibility = Visibility.Hidden;
                    this.Form105010Radio.Visibility = Visibility.Visible;
                    this.txtA105010TB.Visibility = Visibility.Hidden;
                    this.A105010BTB.Visibility = Visibility.Visible;
                    this.txtA105010BTB.Visibility = Visibility.Hidden;
                    this.Form105020Radio.Visibility = Visibility.Visible;
                    this.txtA105020TB.Visibility = Visibility.Hidden;
                    this.A105020BTB.Visibility = Visibility.Visible;
                    this.txtA105020BTB.Visibility = Visibility.Hidden;
                    this.Form105030Radio.Visibility = Visibility.Visible;
                    this.txtA105030TB.Visibility = Visibility.Hidden;
                    this.A105030BTB.Visibility = Visibility.Visible;
                    this.txtA105030BTB.Visibility = Visibility.Hidden;
                    this.Form105040Radio.Visibility = Visibility.Visible;
                    this.txtA105040TB.Visibility = Visibility.Hidden;
                    this.A105040BTB.Visibility = Visibility.Visible;
                    this.txtA105040BTB.Visibility = Visibility.Hidden;
                    this.Form105050Radio.Visibility = Visibility.Visible;
                    this.txtA105050TB.Visibility = Visibility.Hidden;
                    this.A105050BTB.Visibility = Visibility.Visible;
                    this.txtA105050BTB.Visibility = Visibility.Hidden;
                    this.Form105060Radio.Visibility = Visibility.Visible;
                    this.txtA105060TB.Visibility = Visibility.Hidden;
                    this.A105060BTB.Visibility = Visibility.Visible;
                    this.txtA105060BTB.Visibility = Visibility.Hidden;
                    this.Form105070Radio.Visibility = Visibility.Visible;
                    this.txtA105070TB.Visibility = Visibility.Hidden;
                    this.A105070BTB.Visibility = Visibility.Visible;
                    this.txtA105070BTB.Visibility = Visibility.Hidden;
                    this.Form105080Radio.Visibility = Visibility.Visible;
                    this.txtA105080TB.Visibility = Visibility.Hidden;
                    this.A105080BTB.Visibility = Visibility.Visible;
                    this.txtA105080BTB.Visibility = Visibility.Hidden;
                    // Row 105081 sits between 105080 and 105090, here and in the display branch.
                    // The order of groups has no effect on the result, because no group reads
                    // another group's controls.
                    this.Form105081Radio.Visibility = Visibility.Visible;
                    this.txtA105081TB.Visibility = Visibility.Hidden;
                    this.A105081BTB.Visibility = Visibility.Visible;
                    this.txtA105081BTB.Visibility = Visibility.Hidden;
                    this.Form105090Radio.Visibility = Visibility.Visible;
                    this.txtA105090TB.Visibility = Visibility.Hidden;
                    this.A105090BTB.Visibility = Visibility.Visible;
                    this.txtA105090BTB.Visibility = Visibility.Hidden;
                    this.Form105091Radio.Visibility = Visibility.Visible;
                    this.txtA105091TB.Visibility = Visibility.Hidden;
                    this.A105091BTB.Visibility = Visibility.Visible;
                    this.txtA105091BTB.Visibility = Visibility.Hidden;
                    this.Form105100Radio.Visibility = Visibility.Visible;
                    this.txtA105100TB.Visibility = Visibility.Hidden;
                    this.A105100BTB.Visibility = Visibility.Visible;
                    this.txtA105100BTB.Visibility = Visibility.Hidden;
                    this.Form105110Radio.Visibility = Visibility.Visible;
                    this.txtA105110TB.Visibility = Visibility.Hidden;
                    this.A105110BTB.Visibility = Visibility.Visible;
                    this.txtA105110BTB.Visibility = Visibility.Hidden;
                    this.Form105120Radio.Visibility = Visibility.Visible;
                    this.txtA105120TB.Visibility = Visibility.Hidden;
                    this.A105120BTB.Visibility = Visibility.Visible;
                    this.txtA105120BTB.Visibility = Visibility.Hidden;
                    // Row 106000 is the single row between the 105… run and the 107… run, handled
                    // with the same four assignments.
                    this.Form106000Radio.Visibility = Visibility.Visible;
                    this.txtA106000TB.Visibility = Visibility.Hidden;
                    this.A106000BTB.Visibility = Visibility.Visible;
                    this.txtA106000BTB.Visibility = Visibility.Hidden;
                    this.Form107010Radio.Visibility = Visibility.Visible;
                    this.txtA107010TB.Visibility = Visibility.Hidden;
                    this.A107010BTB.Visibility = Visibility.Visible;
                    this.txtA107010BTB.Visibility = Visibility.Hidden;
                    // Rows 107011 to 107014 follow 107010 with the identical four-line pattern.
                    // Nothing links them beyond their position in the list.
                    this.Form107011Radio.Visibility = Visibility.Visible;
                    this.txtA107011TB.Visibility = Visibility.Hidden;
                    this.A107011BTB.Visibility = Visibility.Visible;
                    this.txtA107011BTB.Visibility = Visibility.Hidden;
                    this.Form107012Radio.Visibility = Visibility.Visible;
                    this.txtA107012TB.Visibility = Visibility.Hidden;
                    this.A107012BTB.Visibility = Visibility.Visible;
                    this.txtA107012BTB.Visibility = Visibility.Hidden;
                    this.Form107013Radio.Visibility = Visibility.Visible;
                    this.txtA107013TB.Visibility = Visibility.Hidden;
                    this.A107013BTB.Visibility = Visibility.Visible;
                    this.txtA107013BTB.Visibility = Visibility.Hidden;
                    this.Form107014Radio.Visibility = Visibility.Visible;
                    this.txtA107014TB.Visibility = Visibility.Hidden;
                    this.A107014BTB.Visibility = Visibility.Visible;
                    this.txtA107014BTB.Visibility = Visibility.Hidden;
                    this.Form107020Radio.Visibility = Visibility.Visible;
                    this.txtA107020TB.Visibility = Visibility.Hidden;
                    this.A107020BTB.Visibility = Visibility.Visible;
                    this.txtA107020BTB.Visibility = Visibility.Hidden;
                    this.Form107030Radio.Visibility = Visibility.Visible;
                    this.txtA107030TB.Visibility = Visibility.Hidden;
                    this.A107030BTB.Visibility = Visibility.Visible;
                    this.txtA107030BTB.Visibility = Visibility.Hidden;
                    this.Form107040Radio.Visibility = Visibility.Visible;
                    this.txtA107040TB.Visibility = Visibility.Hidden;
                    this.A107040BTB.Visibility = Visibility.Visible;
                    this.txtA107040BTB.Visibility = Visibility.Hidden;
                    // Rows 107041 and 107042 come after 107040 and before 107050. Each has its own
                    // radio, partner input and two text blocks.
                    this.Form107041Radio.Visibility = Visibility.Visible;
                    this.txtA107041TB.Visibility = Visibility.Hidden;
                    this.A107041BTB.Visibility = Visibility.Visible;
                    this.txtA107041BTB.Visibility = Visibility.Hidden;
                    this.Form107042Radio.Visibility = Visibility.Visible;
                    this.txtA107042TB.Visibility = Visibility.Hidden;
                    this.A107042BTB.Visibility = Visibility.Visible;
                    this.txtA107042BTB.Visibility = Visibility.Hidden;
                    this.Form107050Radio.Visibility = Visibility.Visible;
                    this.txtA107050TB.Visibility = Visibility.Hidden;
                    this.A107050BTB.Visibility = Visibility.Visible;
                    this.txtA107050BTB.Visibility = Visibility.Hidden;
                    // Rows 108000 to 108030, then 109000 and 109010, end the list of rows handled
                    // in choosing mode.
                    this.Form108000Radio.Visibility = Visibility.Visible;
                    this.txtA108000TB.Visibility = Visibility.Hidden;
                    this.A108000BTB.Visibility = Visibility.Visible;
                    this.txtA108000BTB.Visibility = Visibility.Hidden;
                    this.Form108010Radio.Visibility = Visibility.Visible;
                    this.txtA108010TB.Visibility = Visibility.Hidden;
                    this.A108010BTB.Visibility = Visibility.Visible;
                    this.txtA108010BTB.Visibility = Visibility.Hidden;
                    this.Form108020Radio.Visibility = Visibility.Visible;
                    this.txtA108020TB.Visibility = Visibility.Hidden;
                    this.A108020BTB.Visibility = Visibility.Visible;
                    this.txtA108020BTB.Visibility = Visibility.Hidden;
                    this.Form108030Radio.Visibility = Visibility.Visible;
                    this.txtA108030TB.Visibility = Visibility.Hidden;
                    this.A108030BTB.Visibility = Visibility.Visible;
                    this.txtA108030BTB.Visibility = Visibility.Hidden;
                    this.Form109000Radio.Visibility = Visibility.Visible;
                    this.txtA109000TB.Visibility = Visibility.Hidden;
                    this.A109000BTB.Visibility = Visibility.Visible;
                    this.txtA109000BTB.Visibility = Visibility.Hidden;
                    this.Form109010Radio.Visibility = Visibility.Visible;
                    this.txtA109010TB.Visibility = Visibility.Hidden;
                    this.A109010BTB.Visibility = Visibility.Visible;
                    this.txtA109010BTB.Visibility = Visibility.Hidden;

                    // cbAll1 and cbAll2 appear only in choosing mode and are hidden at the end of
                    // the display branch. This method sets only their visibility and leaves
                    // whatever else they hold unchanged.
                    this.cbAll1.Visibility = Visibility.Visible;
                    this.cbAll2.Visibility = Visibility.Visible;
                }
                else {
                    // Hiding the radio before reading it is harmless. Visibility and IsChecked are
                    // separate properties, so the value tested a few lines below is still the one
                    // the radio held on entry.
                    this.Form000000Radio.Visibility = Visibility.Hidden;
                    this.txtA000000TB.Visibility = Visibility.Visible;
                    this.A000000BTB.Visibility = Visibility.Hidden;
                    this.txtA000000BTB.Visibility = Visibility.Visible;
                    // IsChecked is a nullable bool, so the null test comes first: casting a null
                    // bool? to bool throws InvalidOperationException. The whole condition is true
                    // only for true. False and null both fall through to the else branch and show
                    // as unticked on TB and ticked on BTB.
                    if (this.Form000000Radio.IsChecked != null && (bool)Form000000Radio.IsChecked)
                    {
                        // Worked case, IsChecked true: txtA000000TB gets ☑ at size 18 with zero
                        // margin, and txtA000000BTB gets □ at size 24, raised 6.2.
                        this.txtA000000TB.Text = "☑";
                        this.txtA000000TB.FontSize = 18;
                        this.txtA000000TB.Margin = new Thickness(0);
                        // The BTB block is the inverse of TB, not a reading of A000000BTB, so the
                        // pair always ends with one ☑ and one □.
                        this.txtA000000BTB.Text = "□";
                        this.txtA000000BTB.FontSize = 24;
                        // Thickness(0, -6.2, 0, 0) is left, top, right, bottom, so only the top
                        // edge moves. The □ glyph, drawn at 24 rather than 18 (24 / 18 ≈ 1.33
                        // times larger), is pulled up 6.2 device-independent units, while ☑ keeps
                        // a zero margin. Size and offset travel with the glyph, not with the
                        // block.
                        this.txtA000000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else {
                        // Unchecked or null case: TB gets □ with the larger size and the raised
                        // margin, and BTB gets ☑ at 18 with no margin, the exact mirror of the
                        // branch above.
                        this.txtA000000TB.Text = "□";
                        this.txtA000000TB.FontSize = 24;
                        this.txtA000000TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA000000BTB.Text = "☑";
                        this.txtA000000BTB.FontSize = 18;
                        this.txtA000000BTB.Margin = new Thickness(0);
                    }
                    // Row 100000 repeats the swap and the glyph rule. All three properties, Text,
                    // FontSize and Margin, are set on both blocks in both outcomes; leaving one
                    // out would let a block keep the size or offset from its previous glyph.
                    this.Form100000Radio.Visibility = Visibility.Hidden;
                    this.txtA100000TB.Visibility = Visibility.Visible;
                    this.A100000BTB.Visibility = Visibility.Hidden;
                    this.txtA100000BTB.Visibility = Visibility.Visible;
                    // Example: with Form100000Radio.IsChecked false, the else branch runs, so
                    // txtA100000TB shows □ and txtA100000BTB shows ☑.
                    if (this.Form100000Radio.IsChecked != null && (bool)Form100000Radio.IsChecked)
                    {
                        this.txtA100000TB.Text = "☑";
                        this.txtA100000TB.FontSize = 18;
                        this.txtA100000TB.Margin = new Thickness(0);
                        this.txtA100000BTB.Text = "□";
                        this.txtA100000BTB.FontSize = 24;
                        this.txtA100000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA100000TB.Text = "□";
                        this.txtA100000TB.FontSize = 24;
                        this.txtA100000TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA100000BTB.Text = "☑";
                        this.txtA100000BTB.FontSize = 18;
                        this.txtA100000BTB.Margin = new Thickness(0);
                    }

                    // For row 101010, the second input hidden is form101010Sub, yet txtA101010BTB
                    // still takes its glyph from Form101010Radio, never from form101010Sub.
                    this.Form101010Radio.Visibility = Visibility.Hidden;
                    this.txtA101010TB.Visibility = Visibility.Visible;
                    this.form101010Sub.Visibility = Visibility.Hidden;
                    this.txtA101010BTB.Visibility = Visibility.Visible;
                    // Same null-then-cast guard as before. Swapping the two operands of && would
                    // let the cast run on null and throw.
                    if (this.Form101010Radio.IsChecked != null && (bool)Form101010Radio.IsChecked)
                    {
                        this.txtA101010TB.Text = "☑";
                        this.txtA101010TB.FontSize = 18;
                        this.txtA101010TB.Margin = new Thickness(0);
                        this.txtA101010BTB.Text = "□";
                        this.txtA101010BTB.FontSize = 24;
                        this.txtA101010BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA101010TB.Text = "□";
                        this.txtA101010TB.FontSize = 24;
                        this.txtA101010TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA101010BTB.Text = "☑";
                        this.txtA101010BTB.FontSize = 18;
                        this.txtA101010BTB.Margin = new Thickness(0);
                    }

                    // Row 101020 follows the form…Sub pattern: hide the radio and the sub control,
                    // show both text blocks, then pick glyphs from the radio alone.
                    this.Form101020Radio.Visibility = Visibility.Hidden;
                    this.txtA101020TB.Visibility = Visibility.Visible;
                    this.form101020Sub.Visibility = Visibility.Hidden;
                    this.txtA101020BTB.Visibility = Visibility.Visible;
                    // Worked case, IsChecked null: the first operand is false, so &&
                    // short-circuits and the cast is skipped. The else branch then draws □ on
                    // txtA101020TB and ☑ on txtA101020BTB.
                    if (this.Form101020Radio.IsChecked != null && (bool)Form101020Radio.IsChecked)
                    {
                        this.txtA101020TB.Text = "☑";
                        this.txtA101020TB.FontSize = 18;
                        this.txtA101020TB.Margin = new Thickness(0);
                        this.txtA101020BTB.Text = "□";
                        this.txtA101020BTB.FontSize = 24;
                        this.txtA101020BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA101020TB.Text = "□";
                        this.txtA101020TB.FontSize = 24;
                        this.txtA101020TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA101020BTB.Text = "☑";
                        this.txtA101020BTB.FontSize = 18;
                        this.txtA101020BTB.Margin = new Thickness(0);
                    }

                    // Row 102010. Visibility is set before the glyphs are written, so if one of
                    // the following assignments threw, this row would show its text blocks still
                    // carrying their earlier glyphs.
                    this.Form102010Radio.Visibility = Visibility.Hidden;
                    this.txtA102010TB.Visibility = Visibility.Visible;
                    this.form102010Sub.Visibility = Visibility.Hidden;
                    this.txtA102010BTB.Visibility = Visibility.Visible;
                    if (this.Form102010Radio.IsChecked != null && (bool)Form102010Radio.IsChecked)
                    {
                        this.txtA102010TB.Text = "☑";
                        this.txtA102010TB.FontSize = 18;
                        this.txtA102010TB.Margin = new Thickness(0);
                        this.txtA102010BTB.Text = "□";
                        this.txtA102010BTB.FontSize = 24;
                        this.txtA102010BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA102010TB.Text = "□";
                        this.txtA102010TB.FontSize = 24;
                        this.txtA102010TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA102010BTB.Text = "☑";
                        this.txtA102010BTB.FontSize = 18;
                        this.txtA102010BTB.Margin = new Thickness(0);
                    }

                    // Row 102020. FontSize and Margin are set here as local values, which in WPF
                    // take precedence over values from styles or inheritance, so the size and
                    // offset of these glyphs are controlled by these assignments.
                    this.Form102020Radio.Visibility = Visibility.Hidden;
                    this.txtA102020TB.Visibility = Visibility.Visible;
                    this.form102020Sub.Visibility = Visibility.Hidden;
                    this.txtA102020BTB.Visibility = Visibility.Visible;
                    if (this.Form102020Radio.IsChecked != null && (bool)Form102020Radio.IsChecked)
                    {
                        this.txtA102020TB.Text = "☑";
                        this.txtA102020TB.FontSize = 18;
                        this.txtA102020TB.Margin = new Thickness(0);
                        this.txtA102020BTB.Text = "□";
                        this.txtA102020BTB.FontSize = 24;
                        this.txtA102020BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA102020TB.Text = "□";
                        this.txtA102020TB.FontSize = 24;
                        this.txtA102020TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA102020BTB.Text = "☑";
                        this.txtA102020BTB.FontSize = 18;
                        this.txtA102020BTB.Margin = new Thickness(0);
                    }

                    // Row 103000, the fifth of the six rows whose partner input is a form…Sub
                    // control.
                    this.Form103000Radio.Visibility = Visibility.Hidden;
                    this.txtA103000TB.Visibility = Visibility.Visible;
                    this.form103000Sub.Visibility = Visibility.Hidden;
                    this.txtA103000BTB.Visibility = Visibility.Visible;
                    if (this.Form103000Radio.IsChecked != null && (bool)Form103000Radio.IsChecked)
                    {
                        this.txtA103000TB.Text = "☑";
                        this.txtA103000TB.FontSize = 18;
                        this.txtA103000TB.Margin = new Thickness(0);
                        this.txtA103000BTB.Text = "□";
                        this.txtA103000BTB.FontSize = 24;
                        this.txtA103000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA103000TB.Text = "□";
                        this.txtA103000TB.FontSize = 24;
                        this.txtA103000TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA103000BTB.Text = "☑";
                        this.txtA103000BTB.FontSize = 18;
                        this.txtA103000BTB.Margin = new Thickness(0);
                    }

                    // Row 104000 is the last row in this branch that hides a form…Sub control.
                    this.Form104000Radio.Visibility = Visibility.Hidden;
                    this.txtA104000TB.Visibility = Visibility.Visible;
                    this.form104000Sub.Visibility = Visibility.Hidden;
                    this.txtA104000BTB.Visibility = Visibility.Visible;
                    if (this.Form104000Radio.IsChecked != null && (bool)Form104000Radio.IsChecked)
                    {
                        this.txtA104000TB.Text = "☑";
                        this.txtA104000TB.FontSize = 18;
                        this.txtA104000TB.Margin = new Thickness(0);
                        this.txtA104000BTB.Text = "□";
                        this.txtA104000BTB.FontSize = 24;
                        this.txtA104000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA104000TB.Text = "□";
                        this.txtA104000TB.FontSize = 24;
                        this.txtA104000TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA104000BTB.Text = "☑";
                        this.txtA104000BTB.FontSize = 18;
                        this.txtA104000BTB.Margin = new Thickness(0);
                    }

                    // From row 105000 on, the hidden partner is an A…BTB control again, matching
                    // the choosing branch row for row.
                    this.Form105000Radio.Visibility = Visibility.Hidden;
                    this.txtA105000TB.Visibility = Visibility.Visible;
                    this.A105000BTB.Visibility = Visibility.Hidden;
                    this.txtA105000BTB.Visibility = Visibility.Visible;
                    // Example for 105000: if Form105000Radio is ticked when the method runs with
                    // false, txtA105000TB reads ☑ and txtA105000BTB reads □. Untick it and call
                    // again, and the two swap text, size and margin.
                    if (this.Form105000Radio.IsChecked != null && (bool)Form105000Radio.IsChecked)
                    {
                        this.txtA105000TB.Text = "☑";
                        this.txtA105000TB.FontSize = 18;
                        this.txtA105000TB.Margin = new Thickness(0);
                        this.txtA105000BTB.Text = "□";
                        this.txtA105000BTB.FontSize = 24;
                        this.txtA105000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105000TB.Text = "□";
                        this.txtA105000TB.FontSize = 24;
                        this.txtA105000TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105000BTB.Text = "☑";
                        this.txtA105000BTB.FontSize = 18;
                        this.txtA105000BTB.Margin = new Thickness(0);
                    }

                    // Row 105010 reads only Form105010Radio. A105010BTB is hidden, and whatever
                    // state it holds has no influence on the glyph in txtA105010BTB.
                    this.Form105010Radio.Visibility = Visibility.Hidden;
                    this.txtA105010TB.Visibility = Visibility.Visible;
                    this.A105010BTB.Visibility = Visibility.Hidden;
                    this.txtA105010BTB.Visibility = Visibility.Visible;
                    if (this.Form105010Radio.IsChecked != null && (bool)Form105010Radio.IsChecked)
                    {
                        this.txtA105010TB.Text = "☑";
                        this.txtA105010TB.FontSize = 18;
                        this.txtA105010TB.Margin = new Thickness(0);
                        this.txtA105010BTB.Text = "□";
                        this.txtA105010BTB.FontSize = 24;
                        this.txtA105010BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105010TB.Text = "□";
                        this.txtA105010TB.FontSize = 24;
                        this.txtA105010TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105010BTB.Text = "☑";
                        this.txtA105010BTB.FontSize = 18;
                        this.txtA105010BTB.Margin = new Thickness(0);
                    }

                    // Row 105020. The text blocks are made visible before their Text is set, but
                    // WPF renders only after the calling code returns control to the dispatcher,
                    // so the intermediate text is not drawn.
                    this.Form105020Radio.Visibility = Visibility.Hidden;
                    this.txtA105020TB.Visibility = Visibility.Visible;
                    this.A105020BTB.Visibility = Visibility.Hidden;
                    this.txtA105020BTB.Visibility = Visibility.Visible;
                    if (this.Form105020Radio.IsChecked != null && (bool)Form105020Radio.IsChecked)
                    {
                        this.txtA105020TB.Text = "☑";
                        this.txtA105020TB.FontSize = 18;
                        this.txtA105020TB.Margin = new Thickness(0);
                        this.txtA105020BTB.Text = "□";
                        this.txtA105020BTB.FontSize = 24;
                        this.txtA105020BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105020TB.Text = "□";
                        this.txtA105020TB.FontSize = 24;
                        this.txtA105020TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105020BTB.Text = "☑";
                        this.txtA105020BTB.FontSize = 18;
                        this.txtA105020BTB.Margin = new Thickness(0);
                    }

                    // Row 105030. Two consecutive calls with false give identical texts, sizes and
                    // margins, because each assignment depends only on the radio's current
                    // IsChecked.
                    this.Form105030Radio.Visibility = Visibility.Hidden;
                    this.txtA105030TB.Visibility = Visibility.Visible;
                    this.A105030BTB.Visibility = Visibility.Hidden;
                    this.txtA105030BTB.Visibility = Visibility.Visible;
                    if (this.Form105030Radio.IsChecked != null && (bool)Form105030Radio.IsChecked)
                    {
                        this.txtA105030TB.Text = "☑";
                        this.txtA105030TB.FontSize = 18;
                        this.txtA105030TB.Margin = new Thickness(0);
                        this.txtA105030BTB.Text = "□";
                        this.txtA105030BTB.FontSize = 24;
                        this.txtA105030BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105030TB.Text = "□";
                        this.txtA105030TB.FontSize = 24;
                        this.txtA105030TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105030BTB.Text = "☑";
                        this.txtA105030BTB.FontSize = 18;
                        this.txtA105030BTB.Margin = new Thickness(0);
                    }

                    // Row 105040 keeps the rule: TB shows ☑ only when IsChecked is true, and BTB
                    // shows ☑ in every other case, null included.
                    this.Form105040Radio.Visibility = Visibility.Hidden;
                    this.txtA105040TB.Visibility = Visibility.Visible;
                    this.A105040BTB.Visibility = Visibility.Hidden;
                    this.txtA105040BTB.Visibility = Visibility.Visible;
                    if (this.Form105040Radio.IsChecked != null && (bool)Form105040Radio.IsChecked)
                    {
                        this.txtA105040TB.Text = "☑";
                        this.txtA105040TB.FontSize = 18;
                        this.txtA105040TB.Margin = new Thickness(0);
                        this.txtA105040BTB.Text = "□";
                        this.txtA105040BTB.FontSize = 24;
                        this.txtA105040BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105040TB.Text = "□";
                        this.txtA105040TB.FontSize = 24;
                        this.txtA105040TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105040BTB.Text = "☑";
                        this.txtA105040BTB.FontSize = 18;
                        this.txtA105040BTB.Margin = new Thickness(0);
                    }

                    // Row 105050. Glyphs, sizes and margins are written out literally for each
                    // row, so a change to any of them has to be made in both the if and the else
                    // block of every row to keep the rows consistent.
                    this.Form105050Radio.Visibility = Visibility.Hidden;
                    this.txtA105050TB.Visibility = Visibility.Visible;
                    this.A105050BTB.Visibility = Visibility.Hidden;
                    this.txtA105050BTB.Visibility = Visibility.Visible;
                    if (this.Form105050Radio.IsChecked != null && (bool)Form105050Radio.IsChecked)
                    {
                        this.txtA105050TB.Text = "☑";
                        this.txtA105050TB.FontSize = 18;
                        this.txtA105050TB.Margin = new Thickness(0);
                        this.txtA105050BTB.Text = "□";
                        this.txtA105050BTB.FontSize = 24;
                        this.txtA105050BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105050TB.Text = "□";
                        this.txtA105050TB.FontSize = 24;
                        this.txtA105050TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105050BTB.Text = "☑";
                        this.txtA105050BTB.FontSize = 18;
                        this.txtA105050BTB.Margin = new Thickness(0);
                    }

                    // Row 105060. Each test names the radio of its own group; pointing it at
                    // another row's radio would make this row copy that row's glyphs.
                    this.Form105060Radio.Visibility = Visibility.Hidden;
                    this.txtA105060TB.Visibility = Visibility.Visible;
                    this.A105060BTB.Visibility = Visibility.Hidden;
                    this.txtA105060BTB.Visibility = Visibility.Visible;
                    if (this.Form105060Radio.IsChecked != null && (bool)Form105060Radio.IsChecked)
                    {
                        this.txtA105060TB.Text = "☑";
                        this.txtA105060TB.FontSize = 18;
                        this.txtA105060TB.Margin = new Thickness(0);
                        this.txtA105060BTB.Text = "□";
                        this.txtA105060BTB.FontSize = 24;
                        this.txtA105060BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105060TB.Text = "□";
                        this.txtA105060TB.FontSize = 24;
                        this.txtA105060TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105060BTB.Text = "☑";
                        this.txtA105060BTB.FontSize = 18;
                        this.txtA105060BTB.Margin = new Thickness(0);
                    }

                    // Row 105070, worked case with IsChecked false: txtA105070TB becomes □ at size
                    // 24, raised 6.2, and txtA105070BTB becomes ☑ at size 18 with zero margin.
                    this.Form105070Radio.Visibility = Visibility.Hidden;
                    this.txtA105070TB.Visibility = Visibility.Visible;
                    this.A105070BTB.Visibility = Visibility.Hidden;
                    this.txtA105070BTB.Visibility = Visibility.Visible;
                    if (this.Form105070Radio.IsChecked != null && (bool)Form105070Radio.IsChecked)
                    {
                        this.txtA105070TB.Text = "☑";
                        this.txtA105070TB.FontSize = 18;
                        this.txtA105070TB.Margin = new Thickness(0);
                        this.txtA105070BTB.Text = "□";
                        this.txtA105070BTB.FontSize = 24;
                        this.txtA105070BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105070TB.Text = "□";
                        this.txtA105070TB.FontSize = 24;
                        this.txtA105070TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105070BTB.Text = "☑";
                        this.txtA105070BTB.FontSize = 18;
                        this.txtA105070BTB.Margin = new Thickness(0);
                    }

                    // Row 105080 is followed by row 105081 with the same pattern. The two share no
                    // controls and are handled independently.
                    this.Form105080Radio.Visibility = Visibility.Hidden;
                    this.txtA105080TB.Visibility = Visibility.Visible;
                    this.A105080BTB.Visibility = Visibility.Hidden;
                    this.txtA105080BTB.Visibility = Visibility.Visible;
                    if (this.Form105080Radio.IsChecked != null && (bool)Form105080Radio.IsChecked)
                    {
                        this.txtA105080TB.Text = "☑";
                        this.txtA105080TB.FontSize = 18;
                        this.txtA105080TB.Margin = new Thickness(0);
                        this.txtA105080BTB.Text = "□";
                        this.txtA105080BTB.FontSize = 24;
                        this.txtA105080BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105080TB.Text = "□";
                        this.txtA105080TB.FontSize = 24;
                        this.txtA105080TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105080BTB.Text = "☑";
                        this.txtA105080BTB.FontSize = 18;
                        this.txtA105080BTB.Margin = new Thickness(0);
                    }

                    // Row 105081. Its radio, partner and both text blocks carry the 105081 suffix
                    // in both branches, so the two modes stay in step for this row.
                    this.Form105081Radio.Visibility = Visibility.Hidden;
                    this.txtA105081TB.Visibility = Visibility.Visible;
                    this.A105081BTB.Visibility = Visibility.Hidden;
                    this.txtA105081BTB.Visibility = Visibility.Visible;
                    if (this.Form105081Radio.IsChecked != null && (bool)Form105081Radio.IsChecked)
                    {
                        this.txtA105081TB.Text = "☑";
                        this.txtA105081TB.FontSize = 18;
                        this.txtA105081TB.Margin = new Thickness(0);
                        this.txtA105081BTB.Text = "□";
                        this.txtA105081BTB.FontSize = 24;
                        this.txtA105081BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105081TB.Text = "□";
                        this.txtA105081TB.FontSize = 24;
                        this.txtA105081TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105081BTB.Text = "☑";
                        this.txtA105081BTB.FontSize = 18;
                        this.txtA105081BTB.Margin = new Thickness(0);
                    }

                    // Row 105090: hide the input pair, reveal the text pair, then set the glyphs
                    // from Form105090Radio.
                    this.Form105090Radio.Visibility = Visibility.Hidden;
                    this.txtA105090TB.Visibility = Visibility.Visible;
                    this.A105090BTB.Visibility = Visibility.Hidden;
                    this.txtA105090BTB.Visibility = Visibility.Visible;
                    // Truth table for this test: true gives ☑ on txtA105090TB; false and null give
                    // □ there. txtA105090BTB takes the other glyph in all three cases.
                    if (this.Form105090Radio.IsChecked != null && (bool)Form105090Radio.IsChecked)
                    {
                        this.txtA105090TB.Text = "☑";
                        this.txtA105090TB.FontSize = 18;
                        this.txtA105090TB.Margin = new Thickness(0);
                        this.txtA105090BTB.Text = "□";
                        this.txtA105090BTB.FontSize = 24;
                        this.txtA105090BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105090TB.Text = "□";
                        this.txtA105090TB.FontSize = 24;
                        this.txtA105090TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105090BTB.Text = "☑";
                        this.txtA105090BTB.FontSize = 18;
                        this.txtA105090BTB.Margin = new Thickness(0);
                    }

                    // Row 105091 is handled like 105090 and independently of it; ticking one has
                    // no effect on the other's glyphs.
                    this.Form105091Radio.Visibility = Visibility.Hidden;
                    this.txtA105091TB.Visibility = Visibility.Visible;
                    this.A105091BTB.Visibility = Visibility.Hidden;
                    this.txtA105091BTB.Visibility = Visibility.Visible;
                    if (this.Form105091Radio.IsChecked != null && (bool)Form105091Radio.IsChecked)
                    {
                        this.txtA105091TB.Text = "☑";
                        this.txtA105091TB.FontSize = 18;
                        this.txtA105091TB.Margin = new Thickness(0);
                        this.txtA105091BTB.Text = "□";
                        this.txtA105091BTB.FontSize = 24;
                        this.txtA105091BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105091TB.Text = "□";
                        this.txtA105091TB.FontSize = 24;
                        this.txtA105091TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105091BTB.Text = "☑";
                        this.txtA105091BTB.FontSize = 18;
                        this.txtA105091BTB.Margin = new Thickness(0);
                    }

                    // Row 105100. Hidden inputs keep their layout slots, so the visible text
                    // blocks appear without moving the rows around them.
                    this.Form105100Radio.Visibility = Visibility.Hidden;
                    this.txtA105100TB.Visibility = Visibility.Visible;
                    this.A105100BTB.Visibility = Visibility.Hidden;
                    this.txtA105100BTB.Visibility = Visibility.Visible;
                    if (this.Form105100Radio.IsChecked != null && (bool)Form105100Radio.IsChecked)
                    {
                        this.txtA105100TB.Text = "☑";
                        this.txtA105100TB.FontSize = 18;
                        this.txtA105100TB.Margin = new Thickness(0);
                        this.txtA105100BTB.Text = "□";
                        this.txtA105100BTB.FontSize = 24;
                        this.txtA105100BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105100TB.Text = "□";
                        this.txtA105100TB.FontSize = 24;
                        this.txtA105100TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105100BTB.Text = "☑";
                        this.txtA105100BTB.FontSize = 18;
                        this.txtA105100BTB.Margin = new Thickness(0);
                    }

                    // Row 105110. Only IsChecked of Form105110Radio is consulted; A105110BTB's
                    // content plays no part in what txtA105110BTB shows.
                    this.Form105110Radio.Visibility = Visibility.Hidden;
                    this.txtA105110TB.Visibility = Visibility.Visible;
                    this.A105110BTB.Visibility = Visibility.Hidden;
                    this.txtA105110BTB.Visibility = Visibility.Visible;
                    if (this.Form105110Radio.IsChecked != null && (bool)Form105110Radio.IsChecked)
                    {
                        this.txtA105110TB.Text = "☑";
                        this.txtA105110TB.FontSize = 18;
                        this.txtA105110TB.Margin = new Thickness(0);
                        this.txtA105110BTB.Text = "□";
                        this.txtA105110BTB.FontSize = 24;
                        this.txtA105110BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105110TB.Text = "□";
                        this.txtA105110TB.FontSize = 24;
                        this.txtA105110TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105110BTB.Text = "☑";
                        this.txtA105110BTB.FontSize = 18;
                        this.txtA105110BTB.Margin = new Thickness(0);
                    }

                    // Row 105120, the last of the 105… rows in this branch, matching its position
                    // in the choosing branch.
                    this.Form105120Radio.Visibility = Visibility.Hidden;
                    this.txtA105120TB.Visibility = Visibility.Visible;
                    this.A105120BTB.Visibility = Visibility.Hidden;
                    this.txtA105120BTB.Visibility = Visibility.Visible;
                    if (this.Form105120Radio.IsChecked != null && (bool)Form105120Radio.IsChecked)
                    {
                        this.txtA105120TB.Text = "☑";
                        this.txtA105120TB.FontSize = 18;
                        this.txtA105120TB.Margin = new Thickness(0);
                        this.txtA105120BTB.Text = "□";
                        this.txtA105120BTB.FontSize = 24;
                        this.txtA105120BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA105120TB.Text = "□";
                        this.txtA105120TB.FontSize = 24;
                        this.txtA105120TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA105120BTB.Text = "☑";
                        this.txtA105120BTB.FontSize = 18;
                        this.txtA105120BTB.Margin = new Thickness(0);
                    }

                    // Row 106000, the single row between the 105… and 107… runs, with the same
                    // hide, show, test and write steps.
                    this.Form106000Radio.Visibility = Visibility.Hidden;
                    this.txtA106000TB.Visibility = Visibility.Visible;
                    this.A106000BTB.Visibility = Visibility.Hidden;
                    this.txtA106000BTB.Visibility = Visibility.Visible;
                    if (this.Form106000Radio.IsChecked != null && (bool)Form106000Radio.IsChecked)
                    {
                        this.txtA106000TB.Text = "☑";
                        this.txtA106000TB.FontSize = 18;
                        this.txtA106000TB.Margin = new Thickness(0);
                        this.txtA106000BTB.Text = "□";
                        this.txtA106000BTB.FontSize = 24;
                        this.txtA106000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA106000TB.Text = "□";
                        this.txtA106000TB.FontSize = 24;
                        this.txtA106000TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA106000BTB.Text = "☑";
                        this.txtA106000BTB.FontSize = 18;
                        this.txtA106000BTB.Margin = new Thickness(0);
                    }

                    // Row 107010 opens the 107… run. Worked case, IsChecked true: txtA107010TB ☑
                    // at 18, margin zero; txtA107010BTB □ at 24, top margin -6.2.
                    this.Form107010Radio.Visibility = Visibility.Hidden;
                    this.txtA107010TB.Visibility = Visibility.Visible;
                    this.A107010BTB.Visibility = Visibility.Hidden;
                    this.txtA107010BTB.Visibility = Visibility.Visible;
                    if (this.Form107010Radio.IsChecked != null && (bool)Form107010Radio.IsChecked)
                    {
                        this.txtA107010TB.Text = "☑";
                        this.txtA107010TB.FontSize = 18;
                        this.txtA107010TB.Margin = new Thickness(0);
                        this.txtA107010BTB.Text = "□";
                        this.txtA107010BTB.FontSize = 24;
                        this.txtA107010BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107010TB.Text = "□";
                        this.txtA107010TB.FontSize = 24;
                        this.txtA107010TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107010BTB.Text = "☑";
                        this.txtA107010BTB.FontSize = 18;
                        this.txtA107010BTB.Margin = new Thickness(0);
                    }

                    // Row 107011. The null guard matters here as everywhere: an IsChecked of null
                    // is drawn exactly like false.
                    this.Form107011Radio.Visibility = Visibility.Hidden;
                    this.txtA107011TB.Visibility = Visibility.Visible;
                    this.A107011BTB.Visibility = Visibility.Hidden;
                    this.txtA107011BTB.Visibility = Visibility.Visible;
                    if (this.Form107011Radio.IsChecked != null && (bool)Form107011Radio.IsChecked)
                    {
                        this.txtA107011TB.Text = "☑";
                        this.txtA107011TB.FontSize = 18;
                        this.txtA107011TB.Margin = new Thickness(0);
                        this.txtA107011BTB.Text = "□";
                        this.txtA107011BTB.FontSize = 24;
                        this.txtA107011BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107011TB.Text = "□";
                        this.txtA107011TB.FontSize = 24;
                        this.txtA107011TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107011BTB.Text = "☑";
                        this.txtA107011BTB.FontSize = 18;
                        this.txtA107011BTB.Margin = new Thickness(0);
                    }

                    // Row 107012, handled on its own; its glyphs depend on Form107012Radio and
                    // nothing else.
                    this.Form107012Radio.Visibility = Visibility.Hidden;
                    this.txtA107012TB.Visibility = Visibility.Visible;
                    this.A107012BTB.Visibility = Visibility.Hidden;
                    this.txtA107012BTB.Visibility = Visibility.Visible;
                    if (this.Form107012Radio.IsChecked != null && (bool)Form107012Radio.IsChecked)
                    {
                        this.txtA107012TB.Text = "☑";
                        this.txtA107012TB.FontSize = 18;
                        this.txtA107012TB.Margin = new Thickness(0);
                        this.txtA107012BTB.Text = "□";
                        this.txtA107012BTB.FontSize = 24;
                        this.txtA107012BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107012TB.Text = "□";
                        this.txtA107012TB.FontSize = 24;
                        this.txtA107012TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107012BTB.Text = "☑";
                        this.txtA107012BTB.FontSize = 18;
                        this.txtA107012BTB.Margin = new Thickness(0);
                    }

                    // Row 107013. After this group runs, exactly one of txtA107013TB and
                    // txtA107013BTB holds ☑.
                    this.Form107013Radio.Visibility = Visibility.Hidden;
                    this.txtA107013TB.Visibility = Visibility.Visible;
                    this.A107013BTB.Visibility = Visibility.Hidden;
                    this.txtA107013BTB.Visibility = Visibility.Visible;
                    if (this.Form107013Radio.IsChecked != null && (bool)Form107013Radio.IsChecked)
                    {
                        this.txtA107013TB.Text = "☑";
                        this.txtA107013TB.FontSize = 18;
                        this.txtA107013TB.Margin = new Thickness(0);
                        this.txtA107013BTB.Text = "□";
                        this.txtA107013BTB.FontSize = 24;
                        this.txtA107013BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107013TB.Text = "□";
                        this.txtA107013TB.FontSize = 24;
                        this.txtA107013TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107013BTB.Text = "☑";
                        this.txtA107013BTB.FontSize = 18;
                        this.txtA107013BTB.Margin = new Thickness(0);
                    }

                    // Row 107014, the last of the four sub-rows after 107010, with the same glyph
                    // rule.
                    this.Form107014Radio.Visibility = Visibility.Hidden;
                    this.txtA107014TB.Visibility = Visibility.Visible;
                    this.A107014BTB.Visibility = Visibility.Hidden;
                    this.txtA107014BTB.Visibility = Visibility.Visible;
                    if (this.Form107014Radio.IsChecked != null && (bool)Form107014Radio.IsChecked)
                    {
                        this.txtA107014TB.Text = "☑";
                        this.txtA107014TB.FontSize = 18;
                        this.txtA107014TB.Margin = new Thickness(0);
                        this.txtA107014BTB.Text = "□";
                        this.txtA107014BTB.FontSize = 24;
                        this.txtA107014BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107014TB.Text = "□";
                        this.txtA107014TB.FontSize = 24;
                        this.txtA107014TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107014BTB.Text = "☑";
                        this.txtA107014BTB.FontSize = 18;
                        this.txtA107014BTB.Margin = new Thickness(0);
                    }

                    // Row 107020. If an exception occurs from this point on, the rows above are
                    // already in display mode and the rows below, along with the cbAll controls,
                    // still show choosing mode.
                    this.Form107020Radio.Visibility = Visibility.Hidden;
                    this.txtA107020TB.Visibility = Visibility.Visible;
                    this.A107020BTB.Visibility = Visibility.Hidden;
                    this.txtA107020BTB.Visibility = Visibility.Visible;
                    if (this.Form107020Radio.IsChecked != null && (bool)Form107020Radio.IsChecked)
                    {
                        this.txtA107020TB.Text = "☑";
                        this.txtA107020TB.FontSize = 18;
                        this.txtA107020TB.Margin = new Thickness(0);
                        this.txtA107020BTB.Text = "□";
                        this.txtA107020BTB.FontSize = 24;
                        this.txtA107020BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107020TB.Text = "□";
                        this.txtA107020TB.FontSize = 24;
                        this.txtA107020TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107020BTB.Text = "☑";
                        this.txtA107020BTB.FontSize = 18;
                        this.txtA107020BTB.Margin = new Thickness(0);
                    }

                    // Row 107030. The raised □ keeps the same 6.2 top offset in both positions, TB
                    // and BTB, so the two blocks align the same way whichever one holds it.
                    this.Form107030Radio.Visibility = Visibility.Hidden;
                    this.txtA107030TB.Visibility = Visibility.Visible;
                    this.A107030BTB.Visibility = Visibility.Hidden;
                    this.txtA107030BTB.Visibility = Visibility.Visible;
                    if (this.Form107030Radio.IsChecked != null && (bool)Form107030Radio.IsChecked)
                    {
                        this.txtA107030TB.Text = "☑";
                        this.txtA107030TB.FontSize = 18;
                        this.txtA107030TB.Margin = new Thickness(0);
                        this.txtA107030BTB.Text = "□";
                        this.txtA107030BTB.FontSize = 24;
                        this.txtA107030BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107030TB.Text = "□";
                        this.txtA107030TB.FontSize = 24;
                        this.txtA107030TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107030BTB.Text = "☑";
                        this.txtA107030BTB.FontSize = 18;
                        this.txtA107030BTB.Margin = new Thickness(0);
                    }

                    // Row 107040, followed by the sub-rows 107041 and 107042 in the same order as
                    // in the choosing branch.
                    this.Form107040Radio.Visibility = Visibility.Hidden;
                    this.txtA107040TB.Visibility = Visibility.Visible;
                    this.A107040BTB.Visibility = Visibility.Hidden;
                    this.txtA107040BTB.Visibility = Visibility.Visible;
                    if (this.Form107040Radio.IsChecked != null && (bool)Form107040Radio.IsChecked)
                    {
                        this.txtA107040TB.Text = "☑";
                        this.txtA107040TB.FontSize = 18;
                        this.txtA107040TB.Margin = new Thickness(0);
                        this.txtA107040BTB.Text = "□";
                        this.txtA107040BTB.FontSize = 24;
                        this.txtA107040BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107040TB.Text = "□";
                        this.txtA107040TB.FontSize = 24;
                        this.txtA107040TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107040BTB.Text = "☑";
                        this.txtA107040BTB.FontSize = 18;
                        this.txtA107040BTB.Margin = new Thickness(0);
                    }

                    // Row 107041, worked case with IsChecked null: the else branch gives
                    // txtA107041TB □ and txtA107041BTB ☑.
                    this.Form107041Radio.Visibility = Visibility.Hidden;
                    this.txtA107041TB.Visibility = Visibility.Visible;
                    this.A107041BTB.Visibility = Visibility.Hidden;
                    this.txtA107041BTB.Visibility = Visibility.Visible;
                    if (this.Form107041Radio.IsChecked != null && (bool)Form107041Radio.IsChecked)
                    {
                        this.txtA107041TB.Text = "☑";
                        this.txtA107041TB.FontSize = 18;
                        this.txtA107041TB.Margin = new Thickness(0);
                        this.txtA107041BTB.Text = "□";
                        this.txtA107041BTB.FontSize = 24;
                        this.txtA107041BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107041TB.Text = "□";
                        this.txtA107041TB.FontSize = 24;
                        this.txtA107041TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107041BTB.Text = "☑";
                        this.txtA107041BTB.FontSize = 18;
                        this.txtA107041BTB.Margin = new Thickness(0);
                    }

                    // Row 107042. Its input and partner are hidden with Hidden, not Collapsed,
                    // consistent with every other row in this branch.
                    this.Form107042Radio.Visibility = Visibility.Hidden;
                    this.txtA107042TB.Visibility = Visibility.Visible;
                    this.A107042BTB.Visibility = Visibility.Hidden;
                    this.txtA107042BTB.Visibility = Visibility.Visible;
                    if (this.Form107042Radio.IsChecked != null && (bool)Form107042Radio.IsChecked)
                    {
                        this.txtA107042TB.Text = "☑";
                        this.txtA107042TB.FontSize = 18;
                        this.txtA107042TB.Margin = new Thickness(0);
                        this.txtA107042BTB.Text = "□";
                        this.txtA107042BTB.FontSize = 24;
                        this.txtA107042BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107042TB.Text = "□";
                        this.txtA107042TB.FontSize = 24;
                        this.txtA107042TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107042BTB.Text = "☑";
                        this.txtA107042BTB.FontSize = 18;
                        this.txtA107042BTB.Margin = new Thickness(0);
                    }

                    // Row 107050 closes the 107… run.
                    this.Form107050Radio.Visibility = Visibility.Hidden;
                    this.txtA107050TB.Visibility = Visibility.Visible;
                    this.A107050BTB.Visibility = Visibility.Hidden;
                    this.txtA107050BTB.Visibility = Visibility.Visible;
                    if (this.Form107050Radio.IsChecked != null && (bool)Form107050Radio.IsChecked)
                    {
                        this.txtA107050TB.Text = "☑";
                        this.txtA107050TB.FontSize = 18;
                        this.txtA107050TB.Margin = new Thickness(0);
                        this.txtA107050BTB.Text = "□";
                        this.txtA107050BTB.FontSize = 24;
                        this.txtA107050BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA107050TB.Text = "□";
                        this.txtA107050TB.FontSize = 24;
                        this.txtA107050TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA107050BTB.Text = "☑";
                        this.txtA107050BTB.FontSize = 18;
                        this.txtA107050BTB.Margin = new Thickness(0);
                    }

                    // Row 108000 opens the 108… run. Its text blocks are written fresh here,
                    // whatever they held before.
                    this.Form108000Radio.Visibility = Visibility.Hidden;
                    this.txtA108000TB.Visibility = Visibility.Visible;
                    this.A108000BTB.Visibility = Visibility.Hidden;
                    this.txtA108000BTB.Visibility = Visibility.Visible;
                    if (this.Form108000Radio.IsChecked != null && (bool)Form108000Radio.IsChecked)
                    {
                        this.txtA108000TB.Text = "☑";
                        this.txtA108000TB.FontSize = 18;
                        this.txtA108000TB.Margin = new Thickness(0);
                        this.txtA108000BTB.Text = "□";
                        this.txtA108000BTB.FontSize = 24;
                        this.txtA108000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA108000TB.Text = "□";
                        this.txtA108000TB.FontSize = 24;
                        this.txtA108000TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA108000BTB.Text = "☑";
                        this.txtA108000BTB.FontSize = 18;
                        this.txtA108000BTB.Margin = new Thickness(0);
                    }

                    // Row 108010. A radio that is ticked when the method runs with false shows as
                    // ☑ on txtA108010TB; a later change to the radio is not reflected until
                    // another call.
                    this.Form108010Radio.Visibility = Visibility.Hidden;
                    this.txtA108010TB.Visibility = Visibility.Visible;
                    this.A108010BTB.Visibility = Visibility.Hidden;
                    this.txtA108010BTB.Visibility = Visibility.Visible;
                    if (this.Form108010Radio.IsChecked != null && (bool)Form108010Radio.IsChecked)
                    {
                        this.txtA108010TB.Text = "☑";
                        this.txtA108010TB.FontSize = 18;
                        this.txtA108010TB.Margin = new Thickness(0);
                        this.txtA108010BTB.Text = "□";
                        this.txtA108010BTB.FontSize = 24;
                        this.txtA108010BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA108010TB.Text = "□";
                        this.txtA108010TB.FontSize = 24;
                        this.txtA108010TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA108010BTB.Text = "☑";
                        this.txtA108010BTB.FontSize = 18;
                        this.txtA108010BTB.Margin = new Thickness(0);
                    }

                    // Row 108020, with the same mirrored pair: ☑ and □ never appear twice in one
                    // row.
                    this.Form108020Radio.Visibility = Visibility.Hidden;
                    this.txtA108020TB.Visibility = Visibility.Visible;
                    this.A108020BTB.Visibility = Visibility.Hidden;
                    this.txtA108020BTB.Visibility = Visibility.Visible;
                    if (this.Form108020Radio.IsChecked != null && (bool)Form108020Radio.IsChecked)
                    {
                        this.txtA108020TB.Text = "☑";
                        this.txtA108020TB.FontSize = 18;
                        this.txtA108020TB.Margin = new Thickness(0);
                        this.txtA108020BTB.Text = "□";
                        this.txtA108020BTB.FontSize = 24;
                        this.txtA108020BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA108020TB.Text = "□";
                        this.txtA108020TB.FontSize = 24;
                        this.txtA108020TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA108020BTB.Text = "☑";
                        this.txtA108020BTB.FontSize = 18;
                        this.txtA108020BTB.Margin = new Thickness(0);
                    }

                    // Row 108030, the last of the 108… rows.
                    this.Form108030Radio.Visibility = Visibility.Hidden;
                    this.txtA108030TB.Visibility = Visibility.Visible;
                    this.A108030BTB.Visibility = Visibility.Hidden;
                    this.txtA108030BTB.Visibility = Visibility.Visible;
                    if (this.Form108030Radio.IsChecked != null && (bool)Form108030Radio.IsChecked)
                    {
                        this.txtA108030TB.Text = "☑";
                        this.txtA108030TB.FontSize = 18;
                        this.txtA108030TB.Margin = new Thickness(0);
                        this.txtA108030BTB.Text = "□";
                        this.txtA108030BTB.FontSize = 24;
                        this.txtA108030BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA108030TB.Text = "□";
                        this.txtA108030TB.FontSize = 24;
                        this.txtA108030TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA108030BTB.Text = "☑";
                        this.txtA108030BTB.FontSize = 18;
                        this.txtA108030BTB.Margin = new Thickness(0);
                    }

                    // Row 109000. Worked case, IsChecked false: □ at size 24, margin top -6.2 on
                    // txtA109000TB, and ☑ at size 18, margin zero on txtA109000BTB.
                    this.Form109000Radio.Visibility = Visibility.Hidden;
                    this.txtA109000TB.Visibility = Visibility.Visible;
                    this.A109000BTB.Visibility = Visibility.Hidden;
                    this.txtA109000BTB.Visibility = Visibility.Visible;
                    if (this.Form109000Radio.IsChecked != null && (bool)Form109000Radio.IsChecked)
                    {
                        this.txtA109000TB.Text = "☑";
                        this.txtA109000TB.FontSize = 18;
                        this.txtA109000TB.Margin = new Thickness(0);
                        this.txtA109000BTB.Text = "□";
                        this.txtA109000BTB.FontSize = 24;
                        this.txtA109000BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA109000TB.Text = "□";
                        this.txtA109000TB.FontSize = 24;
                        this.txtA109000TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA109000BTB.Text = "☑";
                        this.txtA109000BTB.FontSize = 18;
                        this.txtA109000BTB.Margin = new Thickness(0);
                    }

                    // Row 109010 is the final row group, matching the last group of the choosing
                    // branch.
                    this.Form109010Radio.Visibility = Visibility.Hidden;
                    this.txtA109010TB.Visibility = Visibility.Visible;
                    this.A109010BTB.Visibility = Visibility.Hidden;
                    this.txtA109010BTB.Visibility = Visibility.Visible;
                    if (this.Form109010Radio.IsChecked != null && (bool)Form109010Radio.IsChecked)
                    {
                        this.txtA109010TB.Text = "☑";
                        this.txtA109010TB.FontSize = 18;
                        this.txtA109010TB.Margin = new Thickness(0);
                        this.txtA109010BTB.Text = "□";
                        this.txtA109010BTB.FontSize = 24;
                        this.txtA109010BTB.Margin = new Thickness(0, -6.2, 0, 0);
                    }
                    else
                    {
                        this.txtA109010TB.Text = "□";
                        this.txtA109010TB.FontSize = 24;
                        this.txtA109010TB.Margin = new Thickness(0, -6.2, 0, 0);
                        this.txtA109010BTB.Text = "☑";
                        this.txtA109010BTB.FontSize = 18;
                        this.txtA109010BTB.Margin = new Thickness(0);
                    }

                    // Both cbAll controls are hidden last, after every row has switched. An
                    // exception earlier in this branch leaves them visible.
                    this.cbAll1.Visibility = Visibility.Hidden;
                    this.cbAll2.Visibility = Visibility.Hidden;
                }

            }
            catch (Exception ex)
            {
                // The caught exception is rethrown with its type and message, so callers receive
                // the same failure they would get without the try block.
                throw ex;
            }
        }

        #endregion 全选按钮状态
    }
}
