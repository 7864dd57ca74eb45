/*
 * Two steps of a WPF battery-tax form screen: restyling or hiding its action controls for a status
 * code, and checking its grid figures before the next step. ChangeButtonStatus works on one of two
 * parallel control sets: the plain names when Menu_Ora is collapsed, the `_Ora` names otherwise.
 * Status codes "0" to "2" mark more shapes and buttons as reached, and "3" and "4" hide them.
 * VerificationForm reads cells from rdgBatteryZB, rdgBatteryFB1 and rdgBatteryJMSBMX and runs a
 * fixed chain of checks. The first failing check returns its message entity, and a full pass
 * returns an entity whose XXDM is "0".
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Expression.Shapes;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCBattery.xaml 的交互逻辑
    /// </summary>
    public partial class UCBattery : UserControl
    {

        /// <summary>
        /// 改变按钮状态
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // TBZT is compared as a string, so only the exact texts "0" to "4" match. Any
                // other value, including null, matches no case and leaves every control as it was.
                switch (TBZT)
                {
                    case "0":          //初始化电子笺
                        // Each case picks its control set from Menu_Ora: Collapsed means the plain
                        // controls, any other visibility means the `_Ora` controls. Only the plain
                        // branches set btnCutPayment in cases 0 to 2, where it stays disabled. In
                        // case 0 all three shapes get the #FFE4E4E4/#FFC7C7C7 brush pair and all
                        // four buttons get the Normal style.
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            //保存
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            // Every brush is a new SolidColorBrush built from a hex string through
                            // ReportHelper.ToColor, so no two controls share a brush object.
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //审核上传
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //上传
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //保存
                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //校验
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //上传
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //重置
                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //缴款
                            btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            //保存
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //审核上传
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //上传
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //保存
                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //校验
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //上传
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //重置
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    case "1":          //保存电子笺
                        // Case 1 differs from case 0 in two places: the first shape takes the
                        // #FF76B2EE/#FF63A5E8 pair, and btnSave takes the Activate style. Each
                        // later step of 0, 1, 2 marks one more shape and button this way.
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            //保存
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //审核上传
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //上传
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //保存
                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //校验
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //上传
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //重置
                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //缴款
                            btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            //保存
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //审核上传
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //上传
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //保存
                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //校验
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //上传
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //重置
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    case "2":          //校验电子笺
                        // Case 2 marks both the save and the verification shapes and their
                        // buttons. The submit shape and button keep the case 0 look, and btnReset
                        // stays Normal in every case.
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            //保存
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //审核上传
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //上传
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //保存
                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //校验
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //上传
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //重置
                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //缴款
                            btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            //保存
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //审核上传
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //上传
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //保存
                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //校验
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //上传
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //重置
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    case "3":          //上传电子笺
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Cases 3 and 4 set Visibility to Hidden rather than Collapsed, so the
                            // controls keep their layout space. Cases 0 to 2 only change brushes,
                            // styles and IsEnabled, never Visibility. Once hidden here, the
                            // controls stay hidden even if this method is later called with "0",
                            // "1" or "2". In this branch btnCutPayment stays visible and is
                            // enabled.
                            baSaveAndVerification.Visibility = Visibility.Hidden;
                            babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                            baSubmitAndCutPayment.Visibility = Visibility.Hidden;

                            btnSave.Visibility = Visibility.Hidden;
                            btnVerification.Visibility = Visibility.Hidden;
                            btnSubmit.Visibility = Visibility.Hidden;
                            btnReset.Visibility = Visibility.Hidden;
                            //缴款
                            btnCutPayment.IsEnabled = true;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Visibility = Visibility.Hidden;
                            babtnVerificationAndSubmit_Ora.Visibility = Visibility.Hidden;
                            baSubmitAndCutPayment_Ora.Visibility = Visibility.Hidden;

                            btnSave_Ora.Visibility = Visibility.Hidden;
                            btnVerification_Ora.Visibility = Visibility.Hidden;
                            btnSubmit_Ora.Visibility = Visibility.Hidden;
                            btnReset_Ora.Visibility = Visibility.Hidden;
                            // ZeroSubmit_Ora appears only in the `_Ora` branches of cases 3 and 4.
                            // No case in the plain branches touches a matching control.
                            ZeroSubmit_Ora.Visibility = Visibility.Hidden;
                        }
                        break;
                    case "4":          //上传缴款电子笺
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Case 4 also hides btnCutPayment, so none of the plain controls set
                            // by this method remain visible.
                            baSaveAndVerification.Visibility = Visibility.Hidden;
                            babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                            baSubmitAndCutPayment.Visibility = Visibility.Hidden;

                            btnSave.Visibility = Visibility.Hidden;
                            btnVerification.Visibility = Visibility.Hidden;
                            btnSubmit.Visibility = Visibility.Hidden;
                            btnReset.Visibility = Visibility.Hidden;
                            btnCutPayment.Visibility = Visibility.Hidden;

                        }
                        else
                        {
                            baSaveAndVerification_Ora.Visibility = Visibility.Hidden;
                            babtnVerificationAndSubmit_Ora.Visibility = Visibility.Hidden;
                            baSubmitAndCutPayment_Ora.Visibility = Visibility.Hidden;

                            btnSave_Ora.Visibility = Visibility.Hidden;
                            btnVerification_Ora.Visibility = Visibility.Hidden;
                            btnSubmit_Ora.Visibility = Visibility.Hidden;
                            btnReset_Ora.Visibility = Visibility.Hidden;
                            ZeroSubmit_Ora.Visibility = Visibility.Hidden;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is passed on to the caller, so a missing style or control fails
                // the whole call. Controls already changed before the failure keep their new
                // state.
                throw ex;
            }
        }

        /// <summary>
        /// 校验电子笺
        /// </summary>
        /// <returns></returns>
        private NewMessageEntity VerificationForm()
        {
            try
            {
                // This initial entity is what the method returns on success, unless the check at
                // 303 replaced it with null.
                NewMessageEntity common = new NewMessageEntity();

                //本期数据校验

                //第四栏销项（应税）金额不能小于0
                string SLTZYJE = string.Format("");
                try
                {
                    SLTZYJE = rdgBatteryZB.GetCellValue("2", "4", false);
                    // For example, -0.004 rounds to 0 and passes, while -0.01 fails with
                    // "11022000". The order of checks decides which message the user sees, because
                    // the first failure returns at once.
                    if (Math.Round(Convert.ToDouble(SLTZYJE), 2) < Convert.ToDouble(0))
                    {
                        return Common.NewMessageShow("11022000");
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                //第四栏销项（应税）金额税额不能为小于0
                string YNSE = string.Format("");
                // This read has no inner try, but a conversion failure ends the same way, through
                // the outer catch.
                YNSE = rdgBatteryZB.GetCellValue("2", "3", false);
                if (Math.Round(Convert.ToDouble(YNSE), 2) < Convert.ToDouble(0))
                {
                    return Common.NewMessageShow("11022201");
                }

                //第四栏退（免）税项目金额不能大于第5栏差额征税折扣额
                string THMSJE = string.Format("");
                string XPSE = string.Format("");
                try
                {
                    THMSJE = rdgBatteryZB.GetCellValue("2", "4", false);
                    XPSE = rdgBatteryZB.GetCellValue("5", "2", false);
                    // A zero in cell ("2","4") always passes. Otherwise it must not exceed cell
                    // ("5","2"). For example, 100 against 80 fails with "11022001", and 80 against
                    // 100 passes.
                    if ((Math.Round(Convert.ToDouble(THMSJE), 2) != (Convert.ToDouble(0))) && Math.Round(Convert.ToDouble(THMSJE), 2) > Math.Round(Convert.ToDouble(XPSE), 2))
                    {
                        return Common.NewMessageShow("11022001");
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                //附表1 减免税额汇总 减免税额 减免性质代码190999 
                if (!XFSCommon.CheckEqualValue(rdgBatteryFB1.DataSource[7].BQJMSE, rdgBatteryJMSBMX.GetFooterCellValue("8", "0", false)))
                {
                    // Reached when XFSCommon.CheckEqualValue reports that BQJMSE of item index 7
                    // in rdgBatteryFB1's data source differs from rdgBatteryJMSBMX's footer cell
                    // ("8","0"). Indexing item 7 requires at least eight items in that data
                    // source.
                    common = Common.NewMessageShow("11022002");
                    // If Common.NewMessageShow gives null, the mismatch does not stop validation.
                    // `common` is left null and is replaced at 337 if every later check passes.
                    if (common != null)
                    {
                        return common;
                    }
                }

                //免抵税额明细数据校验
                NewMessageEntity checkResult = XFSCommon.CheckNullForJMSBMX(rdgBatteryJMSBMX);
                // Each XFSCommon helper signals a failure by returning a non-null entity. That
                // entity is returned unchanged, so its message comes from the helper.
                if (checkResult != null)
                {
                    return checkResult;
                }

                //免税信息减免金额小于第四栏销项（应税）税额
                checkResult = XFSCommon.CompareJMJEWithYNSE(Common.GetPublicXFSEntity(rdgBatteryJMSBMX, rdgBatteryZB, TypeOfXFS.Battery), rdgBatteryJMSBMX);
                // The entity passed in is built by Common.GetPublicXFSEntity from both the detail
                // grid and the main grid for TypeOfXFS.Battery. It is compared against the detail
                // grid itself.
                if (checkResult != null)
                {
                    return checkResult;
                }

                //第四栏销项（应税）税额大于第5栏差额征税抵扣金额
                string YNS = string.Format("");
                string THMSJE2 = string.Format("");
                string XPSE2 = string.Format("");
                YNS = rdgBatteryZB.GetCellValue("2", "3", false);
                THMSJE2 = rdgBatteryZB.GetCellValue("2", "4", false);
                XPSE2 = rdgBatteryZB.GetCellValue("5", "2", false);
                string C1 = (Convert.ToDouble(XPSE2) - Convert.ToDouble(THMSJE2)).ToString("N2");
                // With C1 at 800, a value of 850 in cell ("2","3") fails with "11100005", while
                // 800 or less passes. The rounding on both sides keeps equal two-decimal values
                // from failing.
                if (Math.Round(Convert.ToDouble(YNS), 2) > Math.Round(Convert.ToDouble(C1), 2))
                {
                    return Common.NewMessageShow("11100005");
                }

                // `common` is null here only when NewMessageShow returned null at 303. A fresh
                // entity keeps the success result from being null.
                if (common == null)
                {
                    common = new NewMessageEntity();
                }
                // XXDM "0" on the returned entity marks a full pass. Each failure path instead
                // returns whatever entity Common.NewMessageShow or an XFSCommon helper produced.
                common.XXDM = "0";
                return common;
            }
            catch (Exception ex)
            {
                // Conversion errors, a short data source or a failing helper call all reach this
                // catch and go to the caller instead of becoming a message entity.
                throw ex;
            }
        }
    }
}
