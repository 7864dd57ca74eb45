/*
 * Two reset helpers for the annual income tax user control. ClearTitleData takes a form name and
 * puts the matching controls back to an unfilled state. For the two whole-form names it also
 * re-marks the table-selection radio buttons in the gQYSDSNDSBBTBBD panel. HiddenTabItem collapses
 * every table tab in the control. The helpers share no fields, only the named XAML controls.
 * Neither depends on being called before the other, and both pass any exception on to their
 * caller.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Common;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Class;
using Mibeto.KJPT.Client.Enum;
using Mibeto.KJPT.Client.Model;
using Mibeto.KJPT.Client.Helper;
using Mibeto.KJPT.Client.ViewModel.Tax;
using Mibeto.KJPT.Exceptions.Validate;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client {
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl {
        /// <summary>
        /// 清空表单的表头数据
        /// </summary>
        /// <param name="tableName">菜单项所关联的表单名称</param>
        private void ClearTitleData(string tableName) {
            // Any exception raised while touching a control is caught and thrown again from the
            // catch block below, so the caller still receives it.
            try {
                // A null or empty name skips the switch entirely, so no control is changed.
                if (!string.IsNullOrEmpty(tableName)) {
                    // The match is an exact, case-sensitive string comparison. A name that matches
                    // no case falls to the default branch and does nothing.
                    switch (tableName) {
                        // The "All" case is the broadest reset. It runs the radio-button pass with
                        // seven name fragments, clears both select-all checkboxes, and then clears
                        // the header fields of A000000, A107041, A107042 and A109010 in one pass.
                        case "All":
                            // Only Border elements whose Child is a Grid are examined, and only
                            // the Grid's direct children are looked at. A RadioButton nested
                            // deeper than that, or placed outside a Border, is neither checked nor
                            // unchecked.
                            foreach (object obj in gQYSDSNDSBBTBBD.Children) {
                                // The "is" test is done before the "as" cast, so the cast can't
                                // yield null here.
                                if (obj is Border && (obj as Border).Child is Grid) {
                                    foreach (object obj1 in ((obj as Border).Child as Grid).Children) {
                                        // Controls other than RadioButton in the same Grid, such
                                        // as checkboxes or labels, are left as they are.
                                        if (obj1 is RadioButton) {
                                            // The test is a substring search on the control name,
                                            // so the fragment may sit anywhere in it. For example,
                                            // a button named rbA105000TB contains "A105000TB" and
                                            // is set checked here. Every RadioButton that contains
                                            // none of the seven fragments is set unchecked. The
                                            // result is a fixed default set of selected tables.
                                            if ((obj1 as RadioButton).Name.IndexOf("A000000TB") != -1 || (obj1 as RadioButton).Name.IndexOf("A100000TB") != -1
                                                || (obj1 as RadioButton).Name.IndexOf("A105000TB") != -1 || (obj1 as RadioButton).Name.IndexOf("A105050TB") != -1
                                                || (obj1 as RadioButton).Name.IndexOf("A104000TB") != -1 || (obj1 as RadioButton).Name.IndexOf("A105080TB") != -1 || (obj1 as RadioButton).Name.IndexOf("A106000TB") != -1) {
                                                (obj1 as RadioButton).IsChecked = true;
                                            } else {
                                                (obj1 as RadioButton).IsChecked = false;
                                            }
                                        }
                                    }
                                }
                            }

                            // Both select-all checkboxes are cleared after the pass, so they don't
                            // claim "all selected" while only the default tables are checked.
                            cbAll1.IsChecked = false;
                            cbAll2.IsChecked = false;

                            // A000000ZCSB is reset only in this "All" branch. The single-table
                            // "A000000" case below leaves it as it is.
                            this.A000000ZCSB.IsChecked = false;
                            this.A000000_101_NOT.IsChecked = false;
                            this.A000000_101_ISZJG.IsChecked = false;
                            this.A000000_101_ISABLJNZJG.IsChecked = false;
                            // Setting Text to null empties the input box.
                            this.tbkjzgmc.Text = null;
                            this.txtA000000_102_ZCZB.Text = null;
                            this.txtA000000_103_SSHYMXDM.Text = null;
                            // This field also carries a Tag and a ToolTip beside its Text. All
                            // three are cleared so that no value from before stays behind the
                            // emptied box.
                            this.txtA000000_103_SSHYMXDM.Tag = null;
                            this.txtA000000_103_SSHYMXDM.ToolTip = null;
                            this.txtA000000_104_CYRS.Text = null;
                            this.txtA000000_105_ZCZE.Text = null;
                            // Each yes/no pair has both options set to false, and the same is done
                            // for the larger groups below. WPF unchecks the other members of a
                            // group only when one member becomes checked. Setting every member to
                            // false is therefore what leaves the group with no answer selected.
                            this.A000000_106_ISJWZZKGJMQY.IsChecked = false;
                            this.A000000_106_NOTJWZZKGJMQY.IsChecked = false;
                            this.rbA000000_107_ISCSGJXZHJZHY.IsChecked = false;
                            this.rbA000000_107_NOCSGJXZHJZHY.IsChecked = false;
                            this.rbA000000_108_ISCZJWGLJY.IsChecked = false;
                            this.rbA000000_108_NOTCZJWGLJY.IsChecked = false;
                            this.rbA000000_109_ISSSGSJN.IsChecked = false;
                            this.rbA000000_109_ISSSGSJW.IsChecked = false;
                            this.rbA000000_109_NOTSSGS.IsChecked = false;
                            // The eighteen 201 options are one choice group. Clearing all of them
                            // leaves no option picked.
                            this.rbA000000_201_ISQYKJZD.IsChecked = false;
                            this.rbA000000_201_ISXQYKJZZ.IsChecked = false;
                            this.rbA000000_201_ISSYDWKJZD.IsChecked = false;
                            this.rbA000000_201_ISKXSYDWKJZD.IsChecked = false;
                            this.rbA000000_201_ISYYKJZD.IsChecked = false;
                            this.rbA000000_201_ISGDXXKJZD.IsChecked = false;
                            this.rbA000000_201_ISZXXKJZD.IsChecked = false;
                            this.rbA000000_201_ISCPJGKJZD.IsChecked = false;
                            this.rbA000000_201_ISYBQY.IsChecked = false;
                            this.rbA000000_201_ISYH.IsChecked = false;
                            this.rbA000000_201_ISZJ.IsChecked = false;
                            this.rbA000000_201_ISBX.IsChecked = false;
                            this.rbA000000_201_ISDB.IsChecked = false;
                            this.rbA000000_201_ISMJFYLZZKJZD.IsChecked = false;
                            this.rbA000000_201_ISCJTJJZZKJZD.IsChecked = false;
                            this.rbA000000_201_ISLCZYHZSCWKJZD.IsChecked = false;
                            this.rbA000000_201_ISQT.IsChecked = false;
                            // Plain text entries for items 202 and 203 are emptied.
                            this.txtA000000_202_KJDACFD.Text = null;
                            this.txtA000000_203_KJHSRJ.Text = null;
                            this.rbA000000_204_ISRMB.IsChecked = false;
                            this.rbA000000_204_NORMB.IsChecked = false;
                            this.rbA000000_205_ISKJZCHGJFSBF.IsChecked = false;
                            this.rbA000000_205_NOTKJZCHGJFSBF.IsChecked = false;
                            // The 206 and 207 items are checkboxes, not radio buttons. Each box is
                            // independent, so each one has to be cleared on its own.
                            this.cbA000000_206_NXPJF.IsChecked = false;
                            this.cbA000000_206_GZLF.IsChecked = false;
                            this.cbA000000_206_SBYEDJF.IsChecked = false;
                            this.cbA000000_206_NSZHF.IsChecked = false;
                            this.cbA000000_206_QT.IsChecked = false;
                            this.cbA000000_207_XJXCF.IsChecked = false;
                            this.cbA000000_207_YDJQPJF.IsChecked = false;
                            this.cbA000000_207_YMYCJQPJF.IsChecked = false;
                            this.cbA000000_207_GBJJF.IsChecked = false;
                            this.cbA000000_207_MLLF.IsChecked = false;
                            this.cbA000000_207_LSJF.IsChecked = false;
                            this.cbA000000_207_JFCBF.IsChecked = false;
                            this.cbA000000_207_QT.IsChecked = false;
                            this.rbA000000_208_BDF.IsChecked = false;
                            this.rbA000000_208_ZJHXF.IsChecked = false;
                            this.rbA000000_209_YFSKF.IsChecked = false;
                            this.rbA000000_209_ZCFZBZWF.IsChecked = false;
                            this.rbA000000_209_QT.IsChecked = false;
                            // The A107041 header fields are cleared here, the same set the
                            // "A107041" case clears.
                            this.A107041GXJSQYZSBH.Text = null;
                            // This is a date control. Setting SelectedDate to null removes the
                            // chosen date rather than setting a default.
                            this.A107041GXJSQYZSQDSJ.SelectedDate = null;
                            this.A107041GJZDZCDGXKJLY.Text = null;
                            // The three A107041 yes/no pairs get the same both-false treatment as
                            // the A000000 pairs.
                            this.A107041_ISFSZDAQZLSG.IsChecked = false;
                            this.A107041_NOTFSZDAQZLSG.IsChecked = false;
                            this.A107041_ISFSYHJDWF.IsChecked = false;
                            this.A107041_NOTFSYHJDWF.IsChecked = false;
                            this.A107041_ISFSTPXW.IsChecked = false;
                            this.A107041_NOTFSTPXW.IsChecked = false;
                            // The A107042 fields, the same set the "A107042" case clears, begin
                            // here. The first two are date controls, cleared through SelectedDate,
                            // and the remaining five are text entries.
                            this.A107042GXJSQYZSBH.SelectedDate = null;
                            this.A107042RJQYZSQDRQ.SelectedDate = null;
                            this.A107042RJQYRDZSBH.Text = null;
                            this.A107042RJCPDJZSBH.Text = null;
                            this.A107042JSJXXXTJCZZDJRDZSBH.Text = null;
                            this.A107042JCDLSCQYRDWH.Text = null;
                            this.A107042JCDLSJQYRDZSBH.Text = null;
                            // A109010 has a single header field, cleared here as in the "A109010"
                            // case.
                            this.txtQYSDS_A109010_NSRMC.Text = null;

                            break;
                        // This whole-form name resets only the table selection and leaves every
                        // header field untouched.
                        case "企业所得税年度纳税申报表填报表单":
                            foreach (object obj in gQYSDSNDSBBTBBD.Children) {
                                if (obj is Border && (obj as Border).Child is Grid) {
                                    foreach (object obj1 in ((obj as Border).Child as Grid).Children) {
                                        if (obj1 is RadioButton) {
                                            // Only two fragments count here, against seven in the
                                            // "All" case. A button named rbA105000TB would be
                                            // checked by "All" but unchecked by this branch, so
                                            // the two branches give different default selections.
                                            if ((obj1 as RadioButton).Name.IndexOf("A000000TB") != -1 || (obj1 as RadioButton).Name.IndexOf("A100000TB") != -1) {
                                                (obj1 as RadioButton).IsChecked = true;
                                            } else {
                                                (obj1 as RadioButton).IsChecked = false;
                                            }
                                        }
                                    }
                                }
                            }

                            // The select-all checkboxes are cleared here as well, to match the
                            // newly set default selection.
                            cbAll1.IsChecked = false;
                            cbAll2.IsChecked = false;
                            break;
                        // This case resets only the A000000 header inputs. It doesn't touch the
                        // table-selection radio buttons or A000000ZCSB.
                        case "A000000":
                            // The steps are the same as the A000000 part of the "All" case, apart
                            // from the order of two text fields. The order has no effect, because
                            // each line sets a separate control.
                            this.A000000_101_NOT.IsChecked = false;
                            this.A000000_101_ISZJG.IsChecked = false;
                            this.A000000_101_ISABLJNZJG.IsChecked = false;
                            this.txtA000000_102_ZCZB.Text = null;
                            this.tbkjzgmc.Text = null;
                            this.txtA000000_103_SSHYMXDM.Text = null;
                            this.txtA000000_103_SSHYMXDM.Tag = null;
                            this.txtA000000_103_SSHYMXDM.ToolTip = null;
                            this.txtA000000_104_CYRS.Text = null;
                            this.txtA000000_105_ZCZE.Text = null;
                            this.A000000_106_ISJWZZKGJMQY.IsChecked = false;
                            this.A000000_106_NOTJWZZKGJMQY.IsChecked = false;
                            this.rbA000000_107_ISCSGJXZHJZHY.IsChecked = false;
                            this.rbA000000_107_NOCSGJXZHJZHY.IsChecked = false;
                            this.rbA000000_108_ISCZJWGLJY.IsChecked = false;
                            this.rbA000000_108_NOTCZJWGLJY.IsChecked = false;
                            this.rbA000000_109_ISSSGSJN.IsChecked = false;
                            this.rbA000000_109_ISSSGSJW.IsChecked = false;
                            this.rbA000000_109_NOTSSGS.IsChecked = false;
                            this.rbA000000_201_ISQYKJZD.IsChecked = false;
                            this.rbA000000_201_ISXQYKJZZ.IsChecked = false;
                            this.rbA000000_201_ISSYDWKJZD.IsChecked = false;
                            this.rbA000000_201_ISKXSYDWKJZD.IsChecked = false;
                            this.rbA000000_201_ISYYKJZD.IsChecked = false;
                            this.rbA000000_201_ISGDXXKJZD.IsChecked = false;
                            this.rbA000000_201_ISZXXKJZD.IsChecked = false;
                            this.rbA000000_201_ISCPJGKJZD.IsChecked = false;
                            this.rbA000000_201_ISYBQY.IsChecked = false;
                            this.rbA000000_201_ISYH.IsChecked = false;
                            this.rbA000000_201_ISZJ.IsChecked = false;
                            this.rbA000000_201_ISBX.IsChecked = false;
                            this.rbA000000_201_ISDB.IsChecked = false;
                            this.rbA000000_201_ISMJFYLZZKJZD.IsChecked = false;
                            this.rbA000000_201_ISCJTJJZZKJZD.IsChecked = false;
                            this.rbA000000_201_ISLCZYHZSCWKJZD.IsChecked = false;
                            this.rbA000000_201_ISQT.IsChecked = false;
                            this.txtA000000_202_KJDACFD.Text = null;
                            this.txtA000000_203_KJHSRJ.Text = null;
                            this.rbA000000_204_ISRMB.IsChecked = false;
                            this.rbA000000_204_NORMB.IsChecked = false;
                            this.rbA000000_205_ISKJZCHGJFSBF.IsChecked = false;
                            this.rbA000000_205_NOTKJZCHGJFSBF.IsChecked = false;
                            this.cbA000000_206_NXPJF.IsChecked = false;
                            this.cbA000000_206_GZLF.IsChecked = false;
                            this.cbA000000_206_SBYEDJF.IsChecked = false;
                            this.cbA000000_206_NSZHF.IsChecked = false;
                            this.cbA000000_206_QT.IsChecked = false;
                            this.cbA000000_207_XJXCF.IsChecked = false;
                            this.cbA000000_207_YDJQPJF.IsChecked = false;
                            this.cbA000000_207_YMYCJQPJF.IsChecked = false;
                            this.cbA000000_207_GBJJF.IsChecked = false;
                            this.cbA000000_207_MLLF.IsChecked = false;
                            this.cbA000000_207_LSJF.IsChecked = false;
                            this.cbA000000_207_JFCBF.IsChecked = false;
                            this.cbA000000_207_QT.IsChecked = false;
                            this.rbA000000_208_BDF.IsChecked = false;
                            this.rbA000000_208_ZJHXF.IsChecked = false;
                            this.rbA000000_209_YFSKF.IsChecked = false;
                            this.rbA000000_209_ZCFZBZWF.IsChecked = false;
                            this.rbA000000_209_QT.IsChecked = false;
                            break;
                        // This case resets only the A107041 inputs: two text boxes, one date
                        // control and three yes/no pairs left with neither option chosen.
                        case "A107041":
                            this.A107041GXJSQYZSBH.Text = null;
                            this.A107041GXJSQYZSQDSJ.SelectedDate = null;
                            this.A107041GJZDZCDGXKJLY.Text = null;
                            this.A107041_ISFSZDAQZLSG.IsChecked = false;
                            this.A107041_NOTFSZDAQZLSG.IsChecked = false;
                            this.A107041_ISFSYHJDWF.IsChecked = false;
                            this.A107041_NOTFSYHJDWF.IsChecked = false;
                            this.A107041_ISFSTPXW.IsChecked = false;
                            this.A107041_NOTFSTPXW.IsChecked = false;
                            break;
                        // This case resets only the A107042 inputs: the two date controls and five
                        // text boxes.
                        case "A107042":
                            this.A107042GXJSQYZSBH.SelectedDate = null;
                            this.A107042RJQYZSQDRQ.SelectedDate = null;
                            this.A107042RJQYRDZSBH.Text = null;
                            this.A107042RJCPDJZSBH.Text = null;
                            this.A107042JSJXXXTJCZZDJRDZSBH.Text = null;
                            this.A107042JCDLSCQYRDWH.Text = null;
                            this.A107042JCDLSJQYRDZSBH.Text = null;
                            break;
                        // This case resets only the taxpayer name field of A109010.
                        case "A109010":
                            this.txtQYSDS_A109010_NSRMC.Text = null;
                            break;
                        // Form names not listed above fall through here without changing any
                        // control.
                        default:
                            break;
                    }
                }
            } catch (Exception ex) {
                // The caught exception is thrown again, so a failure on any line stops the
                // remaining resets and reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 隐藏所有选项卡
        /// </summary>
        private void HiddenTabItem() {
            // Every tab listed below is set to Collapsed. Collapsed removes the tab from layout
            // instead of only hiding it, so no gap is left in the tab strip. Nothing in this
            // method makes a tab visible again, so a tab stays collapsed until other code sets its
            // Visibility.
            try {
                // The tabs are collapsed one at a time in a fixed list. A tab added to the XAML
                // but not named here stays visible after this call.
                this.tiM_SB_SDSNBA000000.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA100000.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA101010.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA101020.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA102010.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA102020.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA103000.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA104000.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105000.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105010.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105020.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105030.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105040.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105050.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105060.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105070.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105080.Visibility = Visibility.Collapsed;
                // Two entries in the list carry "2016" in their names, this one and two in the 107
                // group. They are collapsed the same way as the rest.
                this.tiM_SB_2016SDSNBA105081.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105090.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105091.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105100.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105110.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA105120.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA106000.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA107010.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA107011.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA107012.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA107013.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA107014.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA107020.Visibility = Visibility.Collapsed;
                this.tiM_SB_2016SDSNBA107030.Visibility = Visibility.Collapsed;
                this.tiM_SB_2016SDSNBA107040.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA107041.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA107042.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA107050.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA108000.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA108010.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA108020.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA108030.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA109000.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNBA109010.Visibility = Visibility.Collapsed;
                // The last three tabs don't follow the table-code pattern, but they are collapsed
                // like the others.
                this.tiM_SB_SDSNB_FHBTZDYNSTZB.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNB_JMQYZCHZTSXSWCLB.Visibility = Visibility.Collapsed;
                this.tiM_SB_SDSNB_QYCZ_ZB.Visibility = Visibility.Collapsed;
            } catch (Exception ex) {
                // Any exception from setting Visibility is passed on to the caller. Tabs already
                // collapsed before the failure stay collapsed.
                throw ex;
            }
        }
    }
}
