/*
 * Sets the state of this control's toolbar from a status code, and checks the form's grids before
 * a save or submit. ChangeButtonStatus takes a code from "0" to "4". It sets the fill and stroke
 * of three shapes and the style, enabled state or visibility of the action buttons. It works on
 * either the plain set of controls or the "_Ora" set, depending on whether Menu_Ora is collapsed.
 * VerificationForm reads the dZSPMXX dictionary and the rdgProductOilFB2, rdgProductOilJMSBMX and
 * rdgProductOilZB grids. It runs its checks in a fixed order and returns the first message entity
 * that comes back non-null. When no check yields a message, it returns an entity whose XXDM is
 * "0".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCProductOil.xaml 的交互逻辑
    /// </summary>
    public partial class UCProductOil : UserControl
    {
        /// <summary>
        /// 改变按钮状态
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Each case first tests Menu_Ora and then updates only one of the two control
                // sets, so a single call never touches both the plain and the "_Ora" controls.
                switch (TBZT)
                {
                    case "0":
                        // When Menu_Ora is collapsed the plain controls are used; when it is
                        // Visible or Hidden, the "_Ora" controls are used.
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Status "0" gives all three shapes the #FFE4E4E4 fill with the
                            // #FFC7C7C7 stroke. It enables Save, Verification, Submit and Reset,
                            // all with the DataGridTitleButtonNormal style.
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            // In statuses "0" to "2", only the plain branch sets btnCutPayment,
                            // and it sets it to disabled; the "_Ora" branch does not change it.
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    case "1":

                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Status "1" differs from "0" in two ways. The first shape gets the
                            // #FF76B2EE fill with the #FF63A5E8 stroke, and Save switches to the
                            // DataGridTitleButtonActivate style; the other two shapes keep the
                            // #FFE4E4E4 pair.
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    case "2":
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Status "2" extends status "1": the first two shapes take the
                            // #FF76B2EE pair, and both Save and Verification use the Activate
                            // style. Submit, Reset and the third shape stay in their normal look.
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    case "3"://已人工审批通过
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Statuses "3" and "4" hide the shapes and buttons instead of
                            // restyling them. Statuses "0" to "2" never set Visibility, so a
                            // control hidden here stays hidden if a later call passes a lower
                            // code.
                            this.baSaveAndVerification.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = Visibility.Hidden;
                            this.btnSave.Visibility = Visibility.Hidden;
                            this.btnVerification.Visibility = Visibility.Hidden;
                            this.btnSubmit.Visibility = Visibility.Hidden;
                            this.btnReset.Visibility = Visibility.Hidden;
                            // Status "3" is the only case that enables btnCutPayment. The "_Ora"
                            // branch leaves it alone and hides ZeroSubmit_Ora instead.
                            this.btnCutPayment.IsEnabled = true;
                        }
                        else
                        {
                            this.baSaveAndVerification_Ora.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = Visibility.Hidden;
                            this.btnSave_Ora.Visibility = Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = Visibility.Hidden;
                            this.btnReset_Ora.Visibility = Visibility.Hidden;
                            // ZeroSubmit_Ora is changed only in statuses "3" and "4", and in both
                            // it is hidden.
                            this.ZeroSubmit_Ora.Visibility = Visibility.Hidden;
                        }
                        break;
                    case "4"://已通过税务机关的税库银接口二次抵扣,不允许作废
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = Visibility.Hidden;
                            this.btnSave.Visibility = Visibility.Hidden;
                            this.btnVerification.Visibility = Visibility.Hidden;
                            this.btnSubmit.Visibility = Visibility.Hidden;
                            this.btnReset.Visibility = Visibility.Hidden;
                            // Status "4" matches status "3" for the plain controls, except that
                            // btnCutPayment is hidden rather than enabled.
                            this.btnCutPayment.Visibility = Visibility.Hidden;//作废按钮不可见
                        }
                        else
                        {
                            this.baSaveAndVerification_Ora.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = Visibility.Hidden;
                            this.btnSave_Ora.Visibility = Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = Visibility.Hidden;
                            this.btnReset_Ora.Visibility = Visibility.Hidden;
                            this.ZeroSubmit_Ora.Visibility = Visibility.Hidden;
                        }
                        break;
                    // Any other code, including null (a null string matches no case label), leaves
                    // every control as it was.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {

                // Any exception from a missing resource or a brush assignment goes back to the
                // caller.
                throw ex;
            }
        }


        /// <summary>
        /// 界面校验
        /// </summary>
        /// <returns></returns>
        private NewMessageEntity VerificationForm()
        {
            string strShowCode;
            NewMessageEntity entity;
            // Each check returns as soon as it produces a non-null entity, so only the first
            // failure is reported. Parse and conversion exceptions are rethrown to the caller.
            try
            {
                // The tax-item checks against the relief table run only while the tiProductOilFB2
                // tab is visible. The start-point and relief-table checks below run whether or not
                // it is.
                if (this.tiProductOilFB2.Visibility == System.Windows.Visibility.Visible)// 品目税额小计类
                {
                    //增税品目数循环
                    for (int i = 0; i < dZSPMXX.Count; i++)
                    {
                        // Items are taken by position in the dictionary's enumeration order. A
                        // null value is skipped, but its index still uses up a column number, so
                        // later items keep their ZSPM numbering.
                        ZSPMXX zspmxx = dZSPMXX.ElementAt(i).Value;
                        if (zspmxx != null)
                        {
                            // The index i maps to a column property on the second data row (index
                            // 1): i = 0 reads property "ZSPM1", and i = 2 reads "ZSPM3".
                            strShowCode = "ZSPM" + (i + 1);
                            double dZSPM = 0;
                            object Obj = this.rdgProductOilFB2.DataSource[1].GetType().GetProperty(strShowCode).GetValue(this.rdgProductOilFB2.DataSource[1], null);
                            // A null cell leaves dZSPM at 0. Any other value must parse as a
                            // double, or double.Parse throws and the exception leaves the method.
                            if (Obj != null && Obj != (object)"")
                            {
                                dZSPM = double.Parse(Obj.ToString());
                            }
                            //在与减免税明细表进行比较
                            double dJMSE = 0;
                            //是按照征收品目代码进行匹配
                            List<LiquorJMSBMXEntity> lstProductOilJMSBMXEntity = rdgProductOilJMSBMX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.New && p.BBXMBM == zspmxx.ZSPMDM).ToList();
                            // The list holds relief-detail rows whose BBXMBM equals the item's
                            // ZSPMDM, excluding rows still in the New state. When none match,
                            // dJMSE stays 0.
                            if (lstProductOilJMSBMXEntity != null && lstProductOilJMSBMXEntity.Count > 0)
                            {
                                foreach (var item in lstProductOilJMSBMXEntity)
                                {
                                    if (!string.IsNullOrEmpty(item.JMSE))
                                    {
                                        // Rows with a null or empty JMSE are skipped. Every other
                                        // JMSE must parse as a double, and all of them are added
                                        // into dJMSE.
                                        dJMSE = dJMSE + double.Parse(item.JMSE);
                                    }
                                }
                            }

                            // Only the relief total is rounded to two places; the grid value is
                            // compared as it stands. Relief rows of 10.004 and 5 sum to 15.004,
                            // which rounds to 15.00. A cell of 15 then passes, while 15.01 or
                            // 15.004 fails.
                            if (dZSPM != Math.Round(dJMSE, 2))
                            {
                                // Message "11022233" gets four arguments in this order: the item
                                // name, the grid amount as N2, the item name again, and the
                                // rounded relief total as N2.
                                entity = Common.NewMessageShow("11022233", zspmxx.ZSPMMC, dZSPM.ToString("N2"), zspmxx.ZSPMMC, Math.Round(dJMSE, 2).ToString("N2"));
                                // If NewMessageShow returns null, the mismatch is not reported and
                                // the loop goes on to the next item.
                                if (entity != null)
                                {
                                    return entity;
                                }
                            }
                        }
                    }
                    //审核应纳税额总合计
                    if (!XFSCommon.CheckEqualValue(this.rdgProductOilFB2.DataSource[1].HJ, this.rdgProductOilJMSBMX.GetFooterCellValue("8", "0")))//应纳税额总合计类
                    {
                        // XFSCommon.CheckEqualValue compares the HJ value of the second FB2 row
                        // with the relief grid's footer cell at ("8", "0"). Message "11022002" is
                        // returned when they are not equal.
                        entity = Common.NewMessageShow("11022002");
                        if (entity != null)
                        {
                            return entity;
                        }
                    }
                }
                //校验查账征起征点金额填写值
                string dZZJE = this.rdgProductOilZB.GetCellValue("2", "23");
                if (!string.IsNullOrEmpty(dZZJE) && Convert.ToDouble(dZZJE) < 0)
                {
                    return (Common.NewMessageShow("11100008"));
                }
                //审核减免税明细表
                entity = XFSCommon.CheckNullForJMSBMX(this.rdgProductOilJMSBMX);
                // XFSCommon.CheckNullForJMSBMX inspects the relief-detail grid. Any message it
                // returns ends validation before the amount comparison below.
                if (entity != null)
                {
                    return entity;
                }

                // Common.GetPublicXFSEntity builds an entity from the relief grid and the main
                // grid, tagged with TypeOfXFS.YYXFYJMJZL. XFSCommon.CompareJMJEWithYNSE then
                // checks that entity against the relief grid.
                entity = XFSCommon.CompareJMJEWithYNSE(Common.GetPublicXFSEntity(this.rdgProductOilJMSBMX, this.rdgProductOilZB, TypeOfXFS.YYXFYJMJZL), this.rdgProductOilJMSBMX);
                if (entity != null)
                {
                    return entity;
                }

                // Reaching this point means every check came back with no message. The caller gets
                // a fresh entity with XXDM set to "0", never null.
                entity = new NewMessageEntity();
                entity.XXDM = "0";
                return entity;
            }
            catch (Exception ex)
            {
                // Parse, format and grid-access exceptions raised by the checks above reach the
                // caller from here.
                throw ex;
            }
        }
    }
}
