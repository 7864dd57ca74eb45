/*
 * Switches the annual income tax control between a form-selection mode and a report mode, and
 * loads code-to-name lookups. In report mode, the main report tab is shown and, for each form
 * radio button that is checked, its tab is shown too. The button caption and the shared isChoose
 * flag are then set, and ChooseOrShow is called with the opposite of that flag. In selection mode,
 * reportStatus decides whether the main report tab or the basic-info tab stays visible and
 * selected, and the per-form tabs are collapsed. The three lookup methods each run a parameter
 * query and map every returned SCBM code to its SCMC name.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 控制报表页签显示或隐藏
        /// </summary>
        /// <param name="isShow"></param>
        private void ShowOrHiddenReportTabItem(bool isShow)
        {

            try
            {
                // isShow true enters report mode and only adds tabs; false returns to selection
                // mode and collapses them, so the two branches are not mirror images.
                if (isShow)
                {
                    // The main report tab is made visible whenever isShow is true, whatever the
                    // radio buttons say.
                    MainReportTab.Visibility = Visibility.Visible;  //年度纳税申报(A类)
                    // IsChecked is a nullable bool, so comparing with true treats both unchecked
                    // and indeterminate (null) as not selected.
                    if (this.Form000000Radio.IsChecked == true)
                    {
                        BasicInfoTab.Visibility = Visibility.Visible;
                    }
                    // Every block below follows the same rule: a tab becomes visible only when its
                    // matching radio button is checked, and an unchecked form's tab keeps whatever
                    // visibility it already had.
                    if (this.Form100000Radio.IsChecked == true)
                    {
                        Form100000Tab.Visibility = Visibility.Visible;
                    }
                     //利润总额计算事项
                    if (this.Form101010Radio.IsChecked == true)
                    {
                        Form101010Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form101020Radio.IsChecked == true)
                    {
                        Form101020Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form102010Radio.IsChecked == true)
                    {
                        Form102010Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form102020Radio.IsChecked == true)
                    {
                        Form102020Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form103000Radio.IsChecked == true)
                    {
                        Form103000Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form104000Radio.IsChecked == true)
                    {
                        Form104000Tab.Visibility = Visibility.Visible;
                    }
                    //应纳税额计算事项
                    if (this.Form105000Radio.IsChecked == true)
                    {
                        Form105000Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105010Radio.IsChecked == true)
                    {
                        Form105010Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105020Radio.IsChecked == true)
                    {
                        Form105020Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105030Radio.IsChecked == true)
                    {
                        Form105030Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105040Radio.IsChecked == true)
                    {
                        Form105040Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105050Radio.IsChecked == true)
                    {
                        Form105050Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105060Radio.IsChecked == true)
                    {
                        Form105060Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105070Radio.IsChecked == true)
                    {
                        Form105070Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105080Radio.IsChecked == true)
                    {
                        Form105080Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105081Radio.IsChecked == true)
                    {
                        Form105081Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105090Radio.IsChecked == true)
                    {
                        Form105090Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105091Radio.IsChecked == true)
                    {
                        Form105091Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105100Radio.IsChecked == true)
                    {
                        Form105100Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105110Radio.IsChecked == true)
                    {
                        Form105110Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form105120Radio.IsChecked == true)
                    {
                        Form105120Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form106000Radio.IsChecked == true)
                    {
                        Form106000Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form107010Radio.IsChecked == true)
                    {
                        Form107010Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form107011Radio.IsChecked == true)
                    {
                        Form107011Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form107012Radio.IsChecked == true)
                    {
                        Form107012Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form107013Radio.IsChecked == true)
                    {
                        Form107013Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form107014Radio.IsChecked == true)
                    {
                        Form107014Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form107020Radio.IsChecked == true)
                    {
                        Form107020Tab.Visibility = Visibility.Visible;
                    }
                    // The 107030 and 107040 radios drive the tabs with the 2016 suffix, not tabs
                    // named exactly after the radio, so renaming either side must keep this
                    // pairing.
                    if (this.Form107030Radio.IsChecked == true)
                    {
                        Form107030Tab2016.Visibility = Visibility.Visible;
                    }
                    if (this.Form107040Radio.IsChecked == true)
                    {
                        Form107040Tab2016.Visibility = Visibility.Visible;
                    }
                    if (this.Form107041Radio.IsChecked == true)
                    {
                        Form107041Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form107042Radio.IsChecked == true)
                    {
                        Form107042Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form107050Radio.IsChecked == true)
                    {
                        Form107050Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form108000Radio.IsChecked == true)
                    {
                        Form108000Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form108010Radio.IsChecked == true)
                    {
                        Form108010Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form108020Radio.IsChecked == true)
                    {
                        Form108020Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form108030Radio.IsChecked == true)
                    {
                        Form108030Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form109000Radio.IsChecked == true)
                    {
                        Form109000Tab.Visibility = Visibility.Visible;
                    }
                    if (this.Form109010Radio.IsChecked == true)
                    {
                        // Nothing in this branch touches DevelopmentExpenseTab or the three
                        // ExtraTab items; they stay as they were before the call.
                        Form109010Tab.Visibility = Visibility.Visible;
                    }

                    // The caption means "modify selection", telling the user that pressing the
                    // button again returns to choosing forms.
                    this.btnChoose.Content = "修改选择";
                    // isChoose is class state shared with ChooseOrShow and the button logic; here
                    // true marks that a selection has been confirmed.
                    isChoose = true;
                    // Passes false after confirming a selection; in the other branch the same
                    // expression passes true.
                    ChooseOrShow(!isChoose);
                }
                else
                {
                    // reportStatus is compared as a string. With "-2" only the basic-info tab
                    // stays, and it is selected.
                    if (reportStatus == "-2")
                    {
                        MainReportTab.Visibility = Visibility.Collapsed;
                        BasicInfoTab.Visibility = Visibility.Visible;
                        BasicInfoTab.IsSelected = true;
                    }
                    // With "-1" only the main report tab stays, and it is selected. Any other
                    // status leaves both tabs and the current selection unchanged.
                    if (reportStatus == "-1")
                    {
                        MainReportTab.Visibility = Visibility.Visible;
                        BasicInfoTab.Visibility = Visibility.Collapsed;
                        MainReportTab.IsSelected = true;
                    }
                   
                    // From here every per-form tab, plus the development-expense and extra tabs,
                    // is collapsed regardless of which radios are checked, so the user sees only
                    // the tab chosen above while picking forms.
                    Form100000Tab.Visibility = Visibility.Collapsed;
                    DevelopmentExpenseTab.Visibility=Visibility.Collapsed;
                    Form101010Tab.Visibility = Visibility.Collapsed;
                    Form101020Tab.Visibility = Visibility.Collapsed;
                    Form102010Tab.Visibility = Visibility.Collapsed;
                    Form102020Tab.Visibility = Visibility.Collapsed;
                    Form103000Tab.Visibility = Visibility.Collapsed;
                    Form104000Tab.Visibility = Visibility.Collapsed;
                    Form105000Tab.Visibility = Visibility.Collapsed;
                    Form105010Tab.Visibility = Visibility.Collapsed;
                    Form105020Tab.Visibility = Visibility.Collapsed;
                    Form105030Tab.Visibility = Visibility.Collapsed;
                    Form105040Tab.Visibility = Visibility.Collapsed;
                    Form105050Tab.Visibility = Visibility.Collapsed;
                    Form105060Tab.Visibility = Visibility.Collapsed;
                    Form105070Tab.Visibility = Visibility.Collapsed;
                    Form105080Tab.Visibility = Visibility.Collapsed;
                    Form105081Tab.Visibility = Visibility.Collapsed;
                    Form105090Tab.Visibility = Visibility.Collapsed;
                    Form105091Tab.Visibility = Visibility.Collapsed;
                    Form105100Tab.Visibility = Visibility.Collapsed;
                    Form105110Tab.Visibility = Visibility.Collapsed;
                    Form105120Tab.Visibility = Visibility.Collapsed;
                    Form106000Tab.Visibility = Visibility.Collapsed;
                    Form107010Tab.Visibility = Visibility.Collapsed;
                    Form107011Tab.Visibility = Visibility.Collapsed;
                    Form107012Tab.Visibility = Visibility.Collapsed;
                    Form107013Tab.Visibility = Visibility.Collapsed;
                    Form107014Tab.Visibility = Visibility.Collapsed;
                    Form107020Tab.Visibility = Visibility.Collapsed;
                    // These collapse the 2016-suffixed tabs, matching the names the show branch
                    // makes visible for 107030 and 107040.
                    Form107030Tab2016.Visibility = Visibility.Collapsed;
                    Form107040Tab2016.Visibility = Visibility.Collapsed;
                    Form107041Tab.Visibility = Visibility.Collapsed;
                    Form107042Tab.Visibility = Visibility.Collapsed;
                    Form107050Tab.Visibility = Visibility.Collapsed;
                    Form108000Tab.Visibility = Visibility.Collapsed;
                    Form108010Tab.Visibility = Visibility.Collapsed;
                    Form108020Tab.Visibility = Visibility.Collapsed;
                    Form108030Tab.Visibility = Visibility.Collapsed;
                    Form109000Tab.Visibility = Visibility.Collapsed;
                    Form109010Tab.Visibility = Visibility.Collapsed;
                    ExtraTab1.Visibility = Visibility.Collapsed;
                    ExtraTab2.Visibility = Visibility.Collapsed;
                    ExtraTab3.Visibility = Visibility.Collapsed;
                    DevelopmentExpenseTab.Visibility = Visibility.Collapsed;
                    // The caption means "confirm selection"; pressing it is expected to lead back
                    // into the isShow true path.
                    this.btnChoose.Content = "确认选择";
                    // Resetting the flag records that the control is back in selection mode, and
                    // ChooseOrShow then receives true.
                    isChoose = false;

                    ChooseOrShow(!isChoose);
                }

            }
            catch (Exception ex)
            {
                // Any exception from a tab update is passed on to the caller, so a failure
                // part-way leaves some tabs already changed.
                throw ex;
            }
        }
        /// <summary>
        /// 获取行业明细
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetHYMX()
        {
            try
            {
                // Starts empty and is returned empty when the query yields null or no rows.
                Dictionary<string, string> ht = new Dictionary<string, string>();
                // Queries parameter rows through UC_CSGLBLL using the fixed path key; QYBZ is
                // passed as the string "1" on this entity type.
                List<UC_CSGLEntity> scList = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity()
                {
                    ZJ_CSLJGL = "930DE91E041EASDRACC6C9EF19C6C433",
                    QYBZ = "1"
                });
                if (scList != null)
                {
                    foreach (UC_CSGLEntity sc in scList)
                    {
                        // Dictionary.Add throws ArgumentException if two rows share an SCBM code,
                        // and the catch below passes that on, so codes in this parameter set must
                        // be unique.
                        ht.Add(sc.SCBM, sc.SCMC);
                    }
                }
                // The result maps each code to its display name, for example a row with SCBM "01"
                // and SCMC "A" yields the entry "01" → "A".
                return ht;
            }
            catch (Exception ex)
            {
                // Query or duplicate-key failures reach the caller instead of returning a partial
                // dictionary.
                throw ex;
            }
        }

        //获取数据字段值 
        private Dictionary<string, string> GetYHXM()
        {
            try
            {
                // Returned empty when the server query gives null or nothing.
                Dictionary<string, string> ht = new Dictionary<string, string>();
                // Unlike the other two lookups, this one goes through ServerConfigManager with
                // US_CSGLEntity, whose QYBZ takes the integer 1 rather than a string.
                List<US_CSGLEntity> scList = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "5CA2BC51FDAE41D285E5B3wwrermlk13",
                    QYBZ = 1
                });
                if (scList != null)
                {
                    foreach (US_CSGLEntity sc in scList)
                    {
                        // As in GetHYMX, a repeated SCBM makes Add throw and the whole lookup
                        // fails.
                        ht.Add(sc.SCBM, sc.SCMC);
                    }
                }
                // Keys are SCBM codes and values SCMC names, in the order the query returned them.
                return ht;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //获取经济性质
        private Dictionary<string, string> GetEconomicTypes()
        {
            try
            {
                Dictionary<string, string> ht = new Dictionary<string, string>();
                // Same query shape as GetHYMX, differing only in the path key, so both depend on
                // UC_CSGLBLL returning SCBM and SCMC for each row.
                List<UC_CSGLEntity> scList = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity()
                {
                    ZJ_CSLJGL = "283SFFS9272353415039532839248403",
                    QYBZ = "1"
                });
                // A null result is treated like an empty one, giving an empty dictionary rather
                // than an error.
                if (scList != null)
                {
                    foreach (UC_CSGLEntity sc in scList)
                    {
                        // Duplicate SCBM codes make Add throw, which the catch rethrows to the
                        // caller.
                        ht.Add(sc.SCBM, sc.SCMC);
                    }
                }
                // The caller receives a code-to-name map of economic types; no default entry is
                // added when nothing is found.
                return ht;
            }
            catch (Exception ex)
            {
                // Failures are rethrown to the caller rather than turned into an empty result.
                throw ex;
            }
        }
    }
}
