/*
 * Sets up the liquor declaration control's toolbar to match the report's status, and checks the
 * report before it is submitted. ChangeButtonStatus takes a status code string and sets how three
 * indicator shapes and five buttons look and whether they can be used. Each higher status
 * highlights more of the save, verify and submit stages, and the top two statuses hide the editing
 * controls. VerificationForm reads rows straight from the main grid, the FB1MX2 grid and the
 * JMSBMX grid, so these grids must already hold data. It runs its checks in a fixed order and
 * returns the first message that fails, or a message with XXDM "0" when every check passes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.ClientBLL.DataBase;
using Mibeto.KJPT.ClientBLL.Reported;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.Init;
using Mibeto.KJPT.ClientEntity.TransferStruct;
using Mibeto.KJPT.Common;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCLiquor.xaml 的交互逻辑
    /// </summary>
    public partial class UCLiquor : UserControl
    {
        #region========分割线...
        /// <summary>
        /// 酒类ZB Grid
        /// </summary>
        private ReportDataGrid<LiquorZBEntity> rdgLiquorZB;
        /// <summary>
        /// 酒类FB1MX2 Grid
        /// </summary>
        private ReportDataGrid<LiquorFB1MX2Entity> rdgLiquorFB1MX2;
        /// <summary>
        /// 酒类JMSBMX Grid
        /// </summary>
        private ReportDataGrid<LiquorJMSBMXEntity> rdgLiquorJMSBMX;

        #endregion //==================

        /// <summary>
        /// 设置主表与附表1的相关控件
        /// </summary>
        /// <param name="TBZT">申报表状态</param>
        private void ChangeButtonStatus(string TBZT)
        {
            // Any exception from resource lookup or the colour helper is caught and thrown again,
            // so the caller sees the failure.
            try
            {
                // Status codes other than "0" to "4" fall to default, which leaves every control
                // as it was.
                switch (TBZT)
                {
                    // Here no indicator shape gets the second fill and stroke pair, every button
                    // except cut-payment is enabled, and all of them use the normal style.
                    case "0": //填写中
                        {
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            // Cut-payment stays disabled in each of the first three statuses and
                            // is enabled only when the status is "3".
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnCutPayment.IsEnabled = false;
                            break;
                        }
                    // Compared with "0", only the first shape (baSaveAndVerification) gets the
                    // second colour pair, and only btnSave gets the activated style.
                    case "1": //暂存
                        {
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnCutPayment.IsEnabled = false;
                            break;
                        }
                    // The first two shapes now get the second colour pair, and btnSave and
                    // btnVerification both get the activated style; submit and reset stay normal.
                    case "2": //已校验
                        {
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnCutPayment.IsEnabled = false;
                            break;
                        }
                    // Editing is over, so all three shapes and the save, verify, submit and reset
                    // buttons are collapsed, and cut-payment becomes the only action left enabled.
                    case "3": //已上报
                        {
                            // Cases "0" to "2" never set Visibility, so they change only Fill,
                            // Stroke, IsEnabled and Style.
                            this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                            this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                            this.baSubmitAndCutPayment.Visibility = Visibility.Collapsed;

                            this.btnSave.Visibility = Visibility.Collapsed;
                            this.btnVerification.Visibility = Visibility.Collapsed;
                            this.btnSubmit.Visibility = Visibility.Collapsed;
                            this.btnReset.Visibility = Visibility.Collapsed;
                            this.btnCutPayment.IsEnabled = true;
                            break;
                        }
                    // Same as "3" except that the cut-payment button is collapsed too, so none of
                    // the toolbar controls stays visible.
                    case "4": //缴款书生成成功
                        {
                            this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                            this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                            this.baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                            this.btnSave.Visibility = Visibility.Collapsed;
                            this.btnVerification.Visibility = Visibility.Collapsed;
                            this.btnSubmit.Visibility = Visibility.Collapsed;
                            this.btnReset.Visibility = Visibility.Collapsed;
                            this.btnCutPayment.Visibility = Visibility.Collapsed;
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ce)
            {
                throw ce;
            }
        }

        /// <summary>
        /// 基层填报校验
        /// </summary>
        /// <returns>校验结果</returns>
        private NewMessageEntity VerificationForm()
        {
            // The checks run in order and stop at the first failure, so the user sees only one
            // message per run.
            try
            {
                //校验申报表主表第11行的DZSL
                NewMessageEntity msg = new NewMessageEntity();
                // Index 10 is the eleventh row of the main table, so its DataSource must hold at
                // least 11 rows or the indexer throws. The message created just above is replaced
                // here.
                msg = ReportCommon.CheckZBBQZYKCSE(rdgLiquorZB.DataSource[10].DZSL);
                if (msg != null)
                {
                    return msg;
                }

                //附表一（一）,号码、开票日期不能为空
                var itemsFB1MX2 = rdgLiquorFB1MX2.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Build).ToList();
                // The loop only covers rows whose BES is not Build. The row number in the message
                // is the position inside this filtered list plus one, so it can differ from the
                // grid row when Build rows sit in between.
                for (int i = 0; i < itemsFB1MX2.Count; i++)
                {
                    // HM is checked before KPRQ, so when a row has both empty only the HM message
                    // ("11022012") is returned, for example "1" for the first filtered row.
                    if (string.IsNullOrEmpty(itemsFB1MX2[i].HM))
                        return Common.NewMessageShow("11022012", new object[] { (i + 1).ToString() });
                    if (string.IsNullOrEmpty(itemsFB1MX2[i].KPRQ))
                        return Common.NewMessageShow("11022013", new object[] { (i + 1).ToString() });
                }

                //校验减免明细是否为空
                msg = ReportCommon.CheckNullForJMSBMX(rdgLiquorJMSBMX);
                // The detail rows are checked for nulls before any amount comparison, so the
                // comparison below only runs on detail rows that passed this check.
                if (msg != null)
                {
                    return msg;
                }

                //校验减免金额合计数与应纳税额是否相等
                msg = ReportCommon.CompareJMJEWithYNSE(Common.GetPublicXFSEntity(rdgLiquorJMSBMX, rdgLiquorZB, TypeOfXFS.JL), rdgLiquorJMSBMX);
                if (msg != null)
                {
                    return msg;
                }

                // Each check returns a message only when it fails. On success a fresh message is
                // returned with XXDM set to "0", which is how a passing result is told apart.
                msg = new NewMessageEntity();
                msg.XXDM = "0";
                return msg;
            }
            catch (Exception ce)
            {
                // Exceptions, such as a main table with fewer than 11 rows, are thrown again and
                // not turned into a message.
                throw ce;
            }
        }
    }
}
