/*
 * Sets the enabled state, style, brushes and visibility of the annual income tax control's action
 * buttons and of the ba* elements, which take Fill and Stroke brushes, from one status code
 * string. ChangeButtonStatus runs two switches on the same code. The first changes the plain set
 * (btnSave, btnVerification, btnRisk, btnSubmit, btnReset, btnCutPayment and their ba* elements)
 * only while Menu_Ora is collapsed. The second changes the _Ora set only while Menu_Ora is not
 * collapsed, so one call alters at most one set. The method keeps no fields of its own: the next
 * call starts from whatever the controls were left showing, which matters for code "3" and for
 * elements it has collapsed, since it never makes anything visible again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 用户事件
        /// <summary>
        /// Applies status code TBZT to whichever button set is active. The case labels are compared
        /// as exact, case-sensitive strings, so "01" or " 1" match nothing. A null or unlisted code
        /// falls through both switches and leaves every control as it was. The method touches WPF
        /// elements, so it must run on the thread that owns the control, or WPF throws
        /// InvalidOperationException.
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            // The try block covers both switches. If an exception is thrown part way, for example
            // by FindResource when a style key cannot be found, the assignments made before it
            // stay in effect and the rest of the case is skipped.
            try
            {
                // Every case re-checks that Menu_Ora is collapsed inside its own body, so this
                // switch is still evaluated while the Ora menu is showing but then changes
                // nothing.
                switch (TBZT)
                {

                    // With Menu_Ora collapsed, "-2" dims three ba elements and disables all five
                    // title buttons and btnCutPayment. Unlike "-1", it leaves the brushes of
                    // babtnVerificationAndSubmit as they were, so a highlight put there by an
                    // earlier "3" stays visible.
                    case "-2": // 全部不可用
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Each assignment builds a new SolidColorBrush from a string through
                            // ReportHelper.ToColor. The #FFE4E4E4 fill with #FFC7C7C7 stroke is
                            // the pair used for elements that are not highlighted. The #FF76B2EE
                            // fill with #FF63A5E8 stroke is used where the case comments say
                            // highlighted.
                            baSaveAndVerification.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndRisk.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndRisk.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            // Disabling a button and resetting its Style to
                            // DataGridTitleButtonNormal go together. A button given the Activate
                            // style by an earlier "1", "2" or "3" therefore does not keep that
                            // style while disabled.
                            this.btnSave.IsEnabled = false;
                            // FindResource searches this control's resources, then its ancestors,
                            // then application resources, and throws if the key is not found. The
                            // "as" cast gives null if the resource is not a Style, and a null
                            // Style returns the button to its default look.
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnVerification.IsEnabled = false;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnRisk.IsEnabled = false;
                            this.btnRisk.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnSubmit.IsEnabled = false;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnReset.IsEnabled = false;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            // btnCutPayment only has IsEnabled set, never a Style, so its
                            // appearance depends on whatever style it already carries.
                            this.btnCutPayment.IsEnabled = false;
                        }
                        break;
                         
                    // "-1" does the same as "-2" for the plain set but also dims
                    // babtnVerificationAndSubmit, which clears a highlight that code "3" may have
                    // applied.
                    case "-1": // 全部不可用
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            // In the first switch, "-1" is the only code that dims
                            // babtnVerificationAndSubmit. Codes "0", "1" and "2" do not touch it,
                            // so after a "3" its highlight survives them until a "-1" comes in.
                            babtnVerificationAndSubmit.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            babtnVerificationAndRisk.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndRisk.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.btnSave.IsEnabled = false;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnVerification.IsEnabled = false;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnRisk.IsEnabled = false;
                            this.btnRisk.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnSubmit.IsEnabled = false;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnReset.IsEnabled = false;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnCutPayment.IsEnabled = false;
                        }
                        break;
                    // "0" enables save, verification, risk, submit and reset with the Normal
                    // style, dims three ba elements, and keeps btnCutPayment disabled. It is the
                    // baseline that "1" and "2" build on.
                    case "0": // 可核查可风控可提交可重置可保存
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // babtnVerificationAndSubmit is not part of this reset. For example,
                            // the sequence "3" then "0" leaves it highlighted while every button
                            // shows the Normal style.
                            baSaveAndVerification.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndRisk.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndRisk.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            // Each button is enabled and given the Normal style together. That
                            // removes an Activate style left behind by "1", "2" or "3".
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnRisk.IsEnabled = true;
                            this.btnRisk.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            // For codes "-2" through "2", btnCutPayment stays disabled; only "4"
                            // enables it.
                            this.btnCutPayment.IsEnabled = false;
                        }
                        break;
                    // "1" is "0" with the save step highlighted: baSaveAndVerification gets the
                    // highlight pair and btnSave gets the Activate style. The verification and
                    // risk elements stay dimmed and Normal, and all five buttons remain enabled.
                    case "1": // 可保存可核查可风控可提交可重置,核查和风控按钮不亮
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // The highlight pair goes onto the element after save. Its neighbours
                            // babtnVerificationAndRisk and baSubmitAndCutPayment are dimmed
                            // explicitly, so a brighter earlier state such as "2" is undone.
                            baSaveAndVerification.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndRisk.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndRisk.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave.IsEnabled = true;
                            // DataGridTitleButtonActivate marks the button to press next. Here
                            // only btnSave gets it, and the other four are set back to Normal.
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnRisk.IsEnabled = true;
                            this.btnRisk.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnCutPayment.IsEnabled = false;
                        }
                        break;
                    // "2" extends "1" by also highlighting babtnVerificationAndRisk and giving
                    // btnVerification the Activate style. Going "0", "1", "2" lights one more step
                    // each time, and submit and reset stay enabled with the Normal style
                    // throughout.
                    case "2": // 保存和核查按钮高亮
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            // In either switch, babtnVerificationAndRisk gets the highlight pair
                            // only under code "2". Every other brush-setting code except "3" dims
                            // it.
                            babtnVerificationAndRisk.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndRisk.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            baSubmitAndCutPayment.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            this.btnVerification.IsEnabled = true;
                            // btnVerification and btnSave both carry Activate here. btnRisk is
                            // reset to Normal, so a risk highlight from an earlier "3" is removed.
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            this.btnRisk.IsEnabled = true;
                            this.btnRisk.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnCutPayment.IsEnabled = false;
                        }
                        break;
                    // "3" builds on the current state instead of setting a full one. It changes
                    // only babtnVerificationAndSubmit's brushes and btnRisk's Style, not
                    // IsEnabled. For example, after "2" btnRisk stays enabled and turns Activate,
                    // but after "-1" it becomes Activate-styled while still disabled.
                    case "3": // 风控按钮高亮
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // This and "-1" are the only places in the first switch that set
                            // babtnVerificationAndSubmit's brushes. "3" turns it on, and only "-1"
                            // turns it off again.
                            babtnVerificationAndSubmit.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            // Only Style changes here. Save and verification keep the Activate
                            // style if a "2" came before, so several buttons can show Activate at
                            // once.
                            this.btnRisk.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        }
                        break;
                    // "4" collapses all four ba elements and the save, verification, submit and
                    // reset buttons, then enables btnCutPayment. btnRisk is neither collapsed nor
                    // changed, so it keeps the state and style from the previous code.
                    case "4":// 隐藏保存、核查、提交、重置按钮，可扣款
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Collapsed removes an element from layout, not just from view.
                            // Nothing in this method sets Visibility back to Visible, so these
                            // stay collapsed across later calls.
                            baSaveAndVerification.Visibility = Visibility.Collapsed;
                            babtnVerificationAndRisk.Visibility = Visibility.Collapsed;
                            babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                            baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                            // Only Visibility changes; IsEnabled and Style of these buttons keep
                            // their previous values. A later code such as "0" can then enable
                            // buttons that are still collapsed.
                            this.btnSave.Visibility = Visibility.Collapsed;
                            this.btnVerification.Visibility = Visibility.Collapsed;
                            this.btnSubmit.Visibility = Visibility.Collapsed;
                            this.btnReset.Visibility = Visibility.Collapsed;
                            // This is the only assignment in the method that enables
                            // btnCutPayment. Any later code from "-2" to "2" disables it again,
                            // while "3" leaves it alone.
                            this.btnCutPayment.IsEnabled = true;
                        }
                        break;
                    // "5" collapses the same eight elements as "4" and also collapses
                    // btnCutPayment instead of enabling it. btnRisk again stays visible with its
                    // previous state.
                    case "5":// 全部功能不可用
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Visibility = Visibility.Collapsed;
                            babtnVerificationAndRisk.Visibility = Visibility.Collapsed;
                            babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                            baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                            this.btnSave.Visibility = Visibility.Collapsed;
                            this.btnVerification.Visibility = Visibility.Collapsed;
                            this.btnSubmit.Visibility = Visibility.Collapsed;
                            this.btnReset.Visibility = Visibility.Collapsed;
                            // Once "4" or "5" has run, later codes only change the brushes, styles
                            // and enabled flags of collapsed elements. btnCutPayment can still be
                            // enabled by a later "4", but it is not shown again.
                            this.btnCutPayment.Visibility = Visibility.Collapsed;
                        }
                        break;
                }

                #region  ora相关按钮的颜色判定
                // Mirrors the first switch for the _Ora controls, which this method handles only
                // while Menu_Ora is Visible or Hidden. This set has no cut-payment button in this
                // method; codes "4" and "5" collapse ZeroSubmit_Ora instead.
                switch (TBZT)
                {
                    // For the Ora set, "-2" and "-1" are identical. Both dim all four _Ora ba
                    // elements, including babtnVerificationAndSubmit_Ora, and disable the five
                    // buttons with the Normal style.
                    case "-2": // 全部不可用
                        // "!= Visibility.Collapsed" is true for both Visible and Hidden. A hidden
                        // Ora menu is therefore still updated here, and the plain set is left
                        // alone.
                        if (this.Menu_Ora.Visibility != Visibility.Collapsed)
                        {
                            // Unlike plain "-2", this dims babtnVerificationAndSubmit_Ora too, so
                            // any earlier "3" highlight on the Ora side is cleared.
                            baSaveAndVerification_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndRisk_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndRisk_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            // Only five buttons are disabled, because this set has no cut-payment
                            // counterpart in this method.
                            this.btnSave_Ora.IsEnabled = false;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnVerification_Ora.IsEnabled = false;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnRisk_Ora.IsEnabled = false;
                            this.btnRisk_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnSubmit_Ora.IsEnabled = false;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnReset_Ora.IsEnabled = false;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        }
                        break;
                    // Same assignments as Ora "-2", in the same order, so either code gives the
                    // same Ora state.
                    case "-1": // 全部不可用
                        if (this.Menu_Ora.Visibility != Visibility.Collapsed)
                        {
                            baSaveAndVerification_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndRisk_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndRisk_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.btnSave_Ora.IsEnabled = false;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnVerification_Ora.IsEnabled = false;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnRisk_Ora.IsEnabled = false;
                            this.btnRisk_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnSubmit_Ora.IsEnabled = false;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnReset_Ora.IsEnabled = false;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        }
                        break;
                    // Unlike the plain "0", this also dims babtnVerificationAndSubmit_Ora. On the
                    // Ora side, codes "0", "1" and "2" each clear a highlight left by "3", instead
                    // of letting it persist.
                    case "0": // 可核查可风控可提交可重置可保存
                        if (this.Menu_Ora.Visibility != Visibility.Collapsed)
                        {
                            baSaveAndVerification_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndRisk_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndRisk_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            // All five Ora buttons are enabled with the Normal style, which undoes
                            // any Activate style or disabling from earlier codes.
                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnRisk_Ora.IsEnabled = true;
                            this.btnRisk_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        }
                        break;
                    // Ora "1" highlights only baSaveAndVerification_Ora and gives btnSave_Ora the
                    // Activate style. The other three _Ora ba elements are dimmed, so the result
                    // does not depend on the previous code.
                    case "1": // 可保存可核查可风控可提交可重置,核查和风控按钮不亮
                        if (this.Menu_Ora.Visibility != Visibility.Collapsed)
                        {
                            baSaveAndVerification_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndRisk_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndRisk_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            // Only the save button gets Activate; verification, risk, submit and
                            // reset are enabled and set back to Normal.
                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnRisk_Ora.IsEnabled = true;
                            this.btnRisk_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        }
                        break;
                    // Ora "2" highlights baSaveAndVerification_Ora and
                    // babtnVerificationAndRisk_Ora and gives save and verification the Activate
                    // style. The submit-side elements are dimmed.
                    case "2": // 保存和核查按钮高亮
                        if (this.Menu_Ora.Visibility != Visibility.Collapsed)
                        {
                            baSaveAndVerification_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndRisk_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndRisk_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            this.btnVerification_Ora.IsEnabled = true;
                            // With this, two Ora buttons carry Activate at once. btnRisk_Ora is
                            // reset to Normal, so it changes only if a later "3" arrives.
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            this.btnRisk_Ora.IsEnabled = true;
                            this.btnRisk_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        }
                        break;
                    // Ora "3" also builds on the current state. It highlights
                    // babtnVerificationAndSubmit_Ora and sets btnRisk_Ora's Style without changing
                    // IsEnabled, so after "-1" btnRisk_Ora is Activate-styled but disabled.
                    case "3": // 风控按钮高亮
                        if (this.Menu_Ora.Visibility != Visibility.Collapsed)
                        {
                            babtnVerificationAndSubmit_Ora.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit_Ora.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            // Other buttons keep their style from the previous call. After Ora
                            // "2", save, verification and risk all show Activate together.
                            this.btnRisk_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        }
                        break;
                    // Ora "4" collapses the four _Ora ba elements, the save, verification, submit
                    // and reset buttons, and ZeroSubmit_Ora. Unlike plain "4", it enables nothing,
                    // and btnRisk_Ora stays visible in its previous state.
                    case "4":// 隐藏保存、核查、提交、重置和零申报按钮
                        if (this.Menu_Ora.Visibility != Visibility.Collapsed)
                        {
                            baSaveAndVerification_Ora.Visibility = Visibility.Collapsed;
                            babtnVerificationAndRisk_Ora.Visibility = Visibility.Collapsed;
                            babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                            baSubmitAndCutPayment_Ora.Visibility = Visibility.Collapsed;
                            this.btnSave_Ora.Visibility = Visibility.Collapsed;
                            this.btnVerification_Ora.Visibility = Visibility.Collapsed;
                            this.btnSubmit_Ora.Visibility = Visibility.Collapsed;
                            this.btnReset_Ora.Visibility = Visibility.Collapsed;
                            // ZeroSubmit_Ora is collapsed only under codes "4" and "5". No code in
                            // this method restores its visibility.
                            this.ZeroSubmit_Ora.Visibility = Visibility.Collapsed;
                        }
                        break;
                    // Ora "5" makes the same assignments as Ora "4", because the Ora set has no
                    // cut-payment button here for "5" to hide separately.
                    case "5":// 全部功能不可用
                        if (this.Menu_Ora.Visibility != Visibility.Collapsed)
                        {
                            baSaveAndVerification_Ora.Visibility = Visibility.Collapsed;
                            babtnVerificationAndRisk_Ora.Visibility = Visibility.Collapsed;
                            babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                            baSubmitAndCutPayment_Ora.Visibility = Visibility.Collapsed;
                            this.btnSave_Ora.Visibility = Visibility.Collapsed;
                            this.btnVerification_Ora.Visibility = Visibility.Collapsed;
                            this.btnSubmit_Ora.Visibility = Visibility.Collapsed;
                            this.btnReset_Ora.Visibility = Visibility.Collapsed;
                            this.ZeroSubmit_Ora.Visibility = Visibility.Collapsed;
                        }
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so the caller receives it. Controls
                // already changed earlier in the call keep their new values; nothing is rolled
                // back.
                throw ex;
            }
        }
        #endregion
    }
}
