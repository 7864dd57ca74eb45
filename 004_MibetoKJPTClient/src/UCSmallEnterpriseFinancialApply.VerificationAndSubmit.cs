/*
 * Handles the submit side of the small-enterprise financial report notes view for category code
 * "07". ChangeButtonStatus maps a state code to the look of the two step bars and four action
 * buttons. JointSubmitXML turns the rows of seven note grids into a taxML request string. Submit
 * asks the user to confirm, shows a loading window, writes a local filing record, updates the
 * guide tree and cached report status, and locks the grids. The methods share the fields _TBZT,
 * TBRQ, CWBBLB_DM, SSKSRQ, SSJSRQ and ldwindow, plus the enterprise selected in App. The last two
 * methods call the remote service through a client created for each call and disposed by a using
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.ServiceModel;
using Mibeto.KJPT.ClientEntity;
using System.Xaml;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCSmallEnterpriseFinancialApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        /// <summary>
        /// Sets colours, styles, enablement and visibility of the two step bars and four buttons
        /// from a state code. "0" gives both bars the same fill and stroke and every button the
        /// normal style. "1" switches only the first bar and btnSave to the activated look, and "2"
        /// also switches the second bar and btnVerification. "3" and "4" collapse everything. Any
        /// other code, null included, falls to default and leaves the controls unchanged.
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                switch (TBZT)
                {
                    case "0":
                        // The ARGB strings are turned into brushes by ReportHelper.ToColor. A new
                        // brush is built on every call rather than shared.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        // Each visible state re-enables every button and resets its style, so
                        // moving back from a later state never leaves a stale style or a disabled
                        // button behind.
                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        // Visibility is set explicitly because cases "3" and "4" collapse these
                        // controls. Without these lines, returning to state "0" after a collapse
                        // would keep the controls hidden.
                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;

                        break;
                    case "1":
                        // The first bar gets the second fill and stroke pair here while the second
                        // bar keeps the pair from state "0".
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;

                        break;
                    case "2":
                        // Both bars now share the pair the first bar received in state "1".
                        // btnSubmit and btnReset keep the normal style.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;

                        break;
                    case "3":
                        // States "3" and "4" only change Visibility and set no brushes or styles,
                        // so the colours and styles from the last visible state remain when a
                        // later call shows the controls again.
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;

                        break;
                    case "4":
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 校验方法 20151218
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> VerificationForm()
        {
            // The result is keyed by code: a key "2" would hold failures, and when it is absent
            // the dictionary is cleared and given the single pair "0" with the message "校验通过". The
            // dictionary is created empty just before the check, so that single "0" pair is always
            // the result.
            Dictionary<string, string> disMessage;
            try
            {
                disMessage = new Dictionary<string, string>();

                if (!disMessage.ContainsKey("2"))
                {
                    //校验通过
                    disMessage.Clear();
                    disMessage.Add("0", "校验通过");
                }

                return disMessage;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 组拼小企业财务报表JSXML
        /// </summary>
        /// <returns></returns>
        private string JointSubmitXML()
        {
            //获取报表日期
            CWBBBaseEntity cWBBBase_Enttity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            // TBRQ is refreshed from the report date in the CWBBBaseEntity resource. If the
            // resource is missing or of another type, the as-cast gives null and TBRQ keeps the
            // value it already had, which then goes into both tbrq and sbrq.
            if (cWBBBase_Enttity != null)
                TBRQ = cWBBBase_Enttity.BBRQ;

            // Only category code "07" builds XML. Any other CWBBLB_DM returns null, so a caller
            // must handle a null request.
            switch (CWBBLB_DM)
            {
                case "07":

                    try
                    {

                        //组拼TBXML
                        StringBuilder strTBXML = new StringBuilder();
                        // Each element is appended on its own line. The root taxML holds
                        // cwbbxqysbFzxx, which contains head, body and bodyAffix, followed by
                        // headAffix as its sibling.
                        strTBXML.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                        strTBXML.Append(@"<taxML xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" cnName=""slSbbtjCwbb2013XqyFzRequest"" xsi:type=""slSbbtjCwbb2013XqyFzRequest"" name=""String"">" + Environment.NewLine);
                        strTBXML.Append(@"<cwbbxqysbFzxx>" + Environment.NewLine);

                        //组拼头部信息			            		
                        strTBXML.Append(@"<head>" + Environment.NewLine);

                        // GetBSXQ receives the period start SSKSRQ and end SSJSRQ. Its return
                        // value is appended verbatim inside publicHead after bbsq, so it must
                        // already be element text that fits there.
                        string strBSXQStartEnd = Common.GetBSXQ(SSKSRQ, SSJSRQ);

                        strTBXML.Append(@"<publicHead>" + Environment.NewLine);
                        // Taxpayer number and name are read from App.SelectedQYXX, so an
                        // enterprise must be selected before this runs or the property access
                        // throws.
                        strTBXML.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + @"</nsrsbh>" + Environment.NewLine);
                        strTBXML.Append(@"<nsrmc>" + App.SelectedQYXX.QYMC + @"</nsrmc>" + Environment.NewLine);
                        // tbrq takes TBRQ and bbsq takes the period end SSJSRQ, both as
                        // eight-digit yyyyMMdd strings.
                        strTBXML.Append(@"<tbrq>" + TBRQ.ToString("yyyyMMdd") + @"</tbrq>" + Environment.NewLine);//当前日期
                        strTBXML.Append(@"<bbsq>" + SSJSRQ.ToString("yyyyMMdd") + @"</bbsq>" + Environment.NewLine);//用户录入的报表日期						
                        strTBXML.Append(strBSXQStartEnd);
                        strTBXML.Append(@"</publicHead>" + Environment.NewLine);
                        strTBXML.Append(@"<privateHead>" + Environment.NewLine);
                        //办理经办人
                        strTBXML.Append(@"<slr/>" + Environment.NewLine);
                        //办理时间
                        strTBXML.Append(@"<slrq/>" + Environment.NewLine);
                        //办理税务机关代码
                        strTBXML.Append(@"<slswjgDm/>" + Environment.NewLine);
                        //办理税务机关名称
                        strTBXML.Append(@"<slswjgMc/>" + Environment.NewLine);
                        strTBXML.Append(@"</privateHead>" + Environment.NewLine);
                        strTBXML.Append(@"</head>" + Environment.NewLine);

                        //组拼请求主体信息
                        strTBXML.Append(@"<body>" + Environment.NewLine);
                        // xqyFzCwbbxx holds tables fzb1 to fzb7 in fixed order, each built from
                        // one grid's DataSource.
                        strTBXML.Append(@"<xqyFzCwbbxx>" + Environment.NewLine);
                        strTBXML.Append(@"<fzb1>" + Environment.NewLine);
                        // foreach with an explicit element type casts each item, so every row must
                        // be a NotionsDQTZDPLEntity or the loop throws InvalidCastException. One
                        // fzb1_tbxx element is written per row, with the row ID in fzb1_tblc.
                        foreach (NotionsDQTZDPLEntity en in rdgNotionsDQTZDPL.DataSource)
                        {
                            strTBXML.Append(@"<fzb1_tbxx>" + Environment.NewLine);
                            strTBXML.Append(@"<fzb1_tblc>" + en.ID + @"</fzb1_tblc>" + Environment.NewLine);
                            // An amount that is null, empty or the placeholder "— —" is sent as 0,
                            // so every amount element is always present. For example, a QMZMYE of
                            // "— —" yields <fzb1_qmzmye>0</fzb1_qmzmye>, and "1500" is copied as
                            // written.
                            if (!string.IsNullOrEmpty(en.QMZMYE) && !en.QMZMYE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb1_qmzmye>" + en.QMZMYE + @"</fzb1_qmzmye>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb1_qmzmye>" + 0 + @"</fzb1_qmzmye>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(en.QMSJ) && !en.QMSJ.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb1_qmsj>" + en.QMSJ + @"</fzb1_qmsj>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb1_qmsj>" + 0 + @"</fzb1_qmsj>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(en.QMZMYEYQMSJDCE) && !en.QMZMYEYQMSJDCE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb1_qmzmyeyqmsjce>" + en.QMZMYEYQMSJDCE + @"</fzb1_qmzmyeyqmsjce>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb1_qmzmyeyqmsjce>" + 0 + @"</fzb1_qmzmyeyqmsjce>" + Environment.NewLine);
                            }
                            strTBXML.Append(@"</fzb1_tbxx>" + Environment.NewLine);
                        }
                        strTBXML.Append(@"</fzb1>" + Environment.NewLine);
                        strTBXML.Append(@"<fzb2>" + Environment.NewLine);
                        // fzb2 carries two amounts per row, QMZMYE and NCZMYE. Each follows the
                        // same empty-or-placeholder-to-0 rule.
                        foreach (NotionsYSZKAZLJGPLEntity en in rdgNotionsYSZKAZLJGPL.DataSource)
                        {
                            strTBXML.Append(@"<fzb2_tbxx>" + Environment.NewLine);
                            strTBXML.Append(@"<fzb2_tblc>" + en.ID + @"</fzb2_tblc>" + Environment.NewLine);
                            if (!string.IsNullOrEmpty(en.QMZMYE) && !en.QMZMYE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb2_qmzmye>" + en.QMZMYE + @"</fzb2_qmzmye>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb2_qmzmye>" + 0 + @"</fzb2_qmzmye>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(en.NCZMYE) && !en.NCZMYE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb2_nczmye>" + en.NCZMYE + @"</fzb2_nczmye>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb2_nczmye>" + 0 + @"</fzb2_nczmye>" + Environment.NewLine);
                            }
                            strTBXML.Append(@"</fzb2_tbxx>" + Environment.NewLine);
                        }
                        strTBXML.Append(@"</fzb2>" + Environment.NewLine);
                        strTBXML.Append(@"<fzb3>" + Environment.NewLine);
                        // fzb3 has the same three amount fields as fzb1, only with fzb3-prefixed
                        // element names.
                        foreach (NotionsCHPLEntity en in rdgNotionsCHPL.DataSource)
                        {
                            strTBXML.Append(@"<fzb3_tbxx>" + Environment.NewLine);
                            strTBXML.Append(@"<fzb3_tblc>" + en.ID + @"</fzb3_tblc>" + Environment.NewLine);
                            if (!string.IsNullOrEmpty(en.QMZMYE) && !en.QMZMYE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb3_qmzmye>" + en.QMZMYE + @"</fzb3_qmzmye>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb3_qmzmye>" + 0 + @"</fzb3_qmzmye>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(en.QMSJ) && !en.QMSJ.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb3_qmsj>" + en.QMSJ + @"</fzb3_qmsj>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb3_qmsj>" + 0 + @"</fzb3_qmsj>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(en.QMZMYEYQMSJDCE) && !en.QMZMYEYQMSJDCE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb3_qmzmyeyqmsjce>" + en.QMZMYEYQMSJDCE + @"</fzb3_qmzmyeyqmsjce>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb3_qmzmyeyqmsjce>" + 0 + @"</fzb3_qmzmyeyqmsjce>" + Environment.NewLine);
                            }
                            strTBXML.Append(@"</fzb3_tbxx>" + Environment.NewLine);
                        }
                        strTBXML.Append(@"</fzb3>" + Environment.NewLine);
                        strTBXML.Append(@"<fzb4>" + Environment.NewLine);
                        // fzb4 uses its own fields YJ, LJZJ and QMZMJZ under the same substitution
                        // rule.
                        foreach (NotionsGDZCPLEntity en in rdgNotionsGDZCPL.DataSource)
                        {
                            strTBXML.Append(@"<fzb4_tbxx>" + Environment.NewLine);
                            strTBXML.Append(@"<fzb4_tblc>" + en.ID + @"</fzb4_tblc>" + Environment.NewLine);
                            if (!string.IsNullOrEmpty(en.YJ) && !en.YJ.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb4_yj>" + en.YJ + @"</fzb4_yj>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb4_yj>" + 0 + @"</fzb4_yj>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(en.LJZJ) && !en.LJZJ.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb4_ljzj>" + en.LJZJ + @"</fzb4_ljzj>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb4_ljzj>" + 0 + @"</fzb4_ljzj>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(en.QMZMJZ) && !en.QMZMJZ.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb4_qmzmjz>" + en.QMZMJZ + @"</fzb4_qmzmjz>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb4_qmzmjz>" + 0 + @"</fzb4_qmzmjz>" + Environment.NewLine);
                            }
                            strTBXML.Append(@"</fzb4_tbxx>" + Environment.NewLine);
                        }
                        strTBXML.Append(@"</fzb4>" + Environment.NewLine);
                        strTBXML.Append(@"<fzb5>" + Environment.NewLine);
                        // fzb5 has the same two-amount shape as fzb2.
                        foreach (NotionsYFZGXCMXBEntity en in rdgNotionsYFZGXCMXB.DataSource)
                        {
                            strTBXML.Append(@"<fzb5_tbxx>" + Environment.NewLine);
                            strTBXML.Append(@"<fzb5_tblc>" + en.ID + @"</fzb5_tblc>" + Environment.NewLine);
                            if (!string.IsNullOrEmpty(en.QMZMYE) && !en.QMZMYE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb5_qmzmye>" + en.QMZMYE + @"</fzb5_qmzmye>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb5_qmzmye>" + 0 + @"</fzb5_qmzmye>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(en.NCZMYE) && !en.NCZMYE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb5_nczmye>" + en.NCZMYE + @"</fzb5_nczmye>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb5_nczmye>" + 0 + @"</fzb5_nczmye>" + Environment.NewLine);
                            }
                            strTBXML.Append(@"</fzb5_tbxx>" + Environment.NewLine);
                        }
                        strTBXML.Append(@"</fzb5>" + Environment.NewLine);
                        strTBXML.Append(@"<fzb6>" + Environment.NewLine);
                        foreach (NotionsYJSFMXBEntity en in rdgNotionsYJSFMXB.DataSource)
                        {
                            strTBXML.Append(@"<fzb6_tbxx>" + Environment.NewLine);
                            strTBXML.Append(@"<fzb6_tblc>" + en.ID + @"</fzb6_tblc>" + Environment.NewLine);
                            if (!string.IsNullOrEmpty(en.QMZMYE) && !en.QMZMYE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb6_qmzmye>" + en.QMZMYE + @"</fzb6_qmzmye>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb6_qmzmye>" + 0 + @"</fzb6_qmzmye>" + Environment.NewLine);
                            }
                            // The entity's QCZMYE value is written into the fzb6_nczmye element,
                            // so here the element name and the property name differ.
                            if (!string.IsNullOrEmpty(en.QCZMYE) && !en.QCZMYE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb6_nczmye>" + en.QCZMYE + @"</fzb6_nczmye>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb6_nczmye>" + 0 + @"</fzb6_nczmye>" + Environment.NewLine);
                            }
                            strTBXML.Append(@"</fzb6_tbxx>" + Environment.NewLine);
                        }
                        strTBXML.Append(@"</fzb6>" + Environment.NewLine);
                        strTBXML.Append(@"<fzb7>" + Environment.NewLine);
                        // fzb7 has two amounts per row, BNJE and SNJE.
                        foreach (NotionsLRFPBEntity en in rdgNotionsLRFPB.DataSource)
                        {
                            strTBXML.Append(@"<fzb7_tbxx>" + Environment.NewLine);
                            strTBXML.Append(@"<fzb7_tblc>" + en.ID + @"</fzb7_tblc>" + Environment.NewLine);
                            if (!string.IsNullOrEmpty(en.BNJE) && !en.BNJE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb7_bnje>" + en.BNJE + @"</fzb7_bnje>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb7_bnje>" + 0 + @"</fzb7_bnje>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(en.SNJE) && !en.SNJE.Equals("— —"))
                            {
                                strTBXML.Append(@"<fzb7_snje>" + en.SNJE + @"</fzb7_snje>" + Environment.NewLine);
                            }
                            else
                            {
                                strTBXML.Append(@"<fzb7_snje>" + 0 + @"</fzb7_snje>" + Environment.NewLine);
                            }
                            strTBXML.Append(@"</fzb7_tbxx>" + Environment.NewLine);
                        }
                        strTBXML.Append(@"</fzb7>" + Environment.NewLine);
                        strTBXML.Append(@"</xqyFzCwbbxx>" + Environment.NewLine);
                        strTBXML.Append(@"</body>" + Environment.NewLine);
                        // bodyAffix holds the fixed text "Text". headAffix holds fixed code values
                        // taken as written, plus sbrq.
                        strTBXML.Append(@"<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                        strTBXML.Append(@"</cwbbxqysbFzxx>" + Environment.NewLine);
                        strTBXML.Append(@"<headAffix>" + Environment.NewLine);
                        strTBXML.Append(@"<sbfsDm>32</sbfsDm>" + Environment.NewLine);//申报方式代码
                        strTBXML.Append(@"<zsxmDm>01</zsxmDm>" + Environment.NewLine);//征收项目代码
                        strTBXML.Append(@"<pzzlDm>01</pzzlDm>" + Environment.NewLine);//凭证种类代码
                        strTBXML.Append(@"<lsbBz>S</lsbBz>" + Environment.NewLine);//离散表标志
                        // sbrq reuses TBRQ in yyyyMMdd form, the same value written to tbrq in
                        // publicHead.
                        strTBXML.Append(@"<sbrq>" + TBRQ.ToString("yyyyMMdd").PadRight(6, '0') + @"</sbrq>" + Environment.NewLine);//申报日期
                        strTBXML.Append(@"</headAffix>" + Environment.NewLine);
                        strTBXML.Append(@"</taxML>" + Environment.NewLine);
                        // Every comma in the finished string is removed. This strips thousands
                        // separators from amounts, so "1,234.50" becomes "1234.50", and it also
                        // drops commas from any other text, such as the taxpayer name.
                        string resultSubmitXML = strTBXML.ToString().Replace(",", "");

                        return resultSubmitXML;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                default:
                    return null;
            }
        }
        /// <summary>
        /// 提交数据 20151218
        /// </summary>
        private void Submit()
        {
            // Nothing happens when the CWBBBaseEntity resource is absent. Otherwise the user
            // confirms the report period, and the success branch closes the loading window, sets
            // state "3", writes a local filing record, marks the guide-tree node or refreshes the
            // cached filing window, and disables the note grids. Declining returns the buttons to
            // state "2".
            try
            {
                string requestXML = null;
                string disMessage = null;
                CWBBBaseEntity cWBBBase_Enttity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                string strYear = null;
                if (cWBBBase_Enttity != null)
                {
                    // The period label depends on the report date's month. Months 3, 6, 9 and 12
                    // get a quarter suffix; any other month leaves strYear null, and concatenation
                    // turns null into an empty string, so the prompt shows only the surrounding
                    // text.
                    switch (cWBBBase_Enttity.BBRQ.Month)
                    {
                        case 3:
                            strYear = cWBBBase_Enttity.BBRQ.ToString("yyyy年MM月dd日") + "（第一季度）";
                            break;
                        case 6:
                            strYear = cWBBBase_Enttity.BBRQ.ToString("yyyy年MM月dd日") + "（第二季度）";
                            break;
                        case 9:
                            strYear = cWBBBase_Enttity.BBRQ.ToString("yyyy年MM月dd日") + "（第三季度）";
                            break;
                        case 12:
                            strYear = cWBBBase_Enttity.BBRQ.ToString("yyyy年MM月dd日") + "（第四季度）";
                            break;
                    }
                    #region 申报提示，不慎用
                    // Only a YES answer continues. Any other result reaches the else branch
                    // further down, which belongs to this if even though region markers sit
                    // between them.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "您即将申报的是：" + Environment.NewLine + strYear + Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.YES)
                    {
                        //Start loading window
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至国税系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        if (requestXML.Equals("100"))
                        {
                            //Close loading window
                            ldwindow.Close();

                            _TBZT = "3";
                            // ChangeButtonStatus is called right after _TBZT changes so the field
                            // and the visible buttons agree. The record written next uses _CZWDBH
                            // as both ZJ and CZWDBH and stores SBZT 2. Its F_SBZB_ZJ comes from
                            // Common.GetApplyKey, given the taxpayer number, the cached PZZL_DM
                            // for this category and the period end.
                            ChangeButtonStatus(_TBZT);

                            #region  修改本地申报记录表
                            /**写入本地申报记录**/
                            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                            {
                                ZJ = _CZWDBH,
                                CZWDBH = _CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].PZZL_DM, SSJSRQ),
                                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = App.SelectedQYXX.QYSH,
                                NSRMC = App.SelectedQYXX.QYMC,
                                PZZLDM = "JRLCWBB",
                                SBLBDM = CWBBLB_DM,
                                SSSQQ = SSKSRQ,
                                SSSQZ = SSJSRQ,
                                SBZT = 2,
                                BCR = App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime()
                            });
                            #endregion

                            // isTreeNodeSet records whether the month check already marked the
                            // tree node, so the service lookup below runs only when it did not.
                            bool isTreeNodeSet = false;
                            #region 如果当前服务器时间仍在报表日期之后三个月内，则直接标记为已申报
                            // Only months are compared, not years. For a March report date,
                            // AddMonths(3) gives June, so server months 3 to 6 pass both tests.
                            // For a December report date, AddMonths(3) lands in March, so a
                            // January server month passes the first test (3 >= 1) but fails the
                            // second (1 >= 12) and falls through to the service lookup.
                            if (cWBBBase_Enttity.BBRQ.AddMonths(3).Month >= serverDate.Month)
                            {
                                if (serverDate.Month >= cWBBBase_Enttity.BBRQ.Month)
                                {
                                    // The guide tree is found by walking Parent through TabItem,
                                    // TabControl and Grid and calling FindName, so this control
                                    // must be hosted in exactly that chain. The node with the
                                    // fixed ID gets the text "已申报" for this category.
                                    TreeView tvFinancialGuide = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                    Common.SetTreeNodeTextByID(tvFinancialGuide, "F71AFE80700F1D68E040007F01003029", "已申报", CWBBLB_DM);
                                    isTreeNodeSet = true;
                                }
                            }
                            #endregion
                            if (!isTreeNodeSet)
                            {
                                //重新获取平台当前季度小企财务报表申报开始时间和申报截止时间
                                Dictionary<string, string> _listNextDeclarationDate = ServerConfigManager.GetNextDeclarationDate(App.SelectedQYXX.QYSH, cWBBBase_Enttity.BBRQ, CWBBLB_DM);
                                foreach (var pair in _listNextDeclarationDate)
                                {
                                    if (pair.Key.Equals("100"))
                                    {
                                        // The deadline is compared with the server date cut to
                                        // midnight, so a deadline falling on the current day still
                                        // counts and the node is marked. Convert.ToDateTime throws
                                        // FormatException if Value is not a date.
                                        if (Convert.ToDateTime(pair.Value) >= new DateTime(serverDate.Year, serverDate.Month, serverDate.Day))
                                        {
                                            TreeView tvFinancialGuide = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                            Common.SetTreeNodeTextByID(tvFinancialGuide, "F71AFE80700F1D68E040007F01003029", "已申报", CWBBLB_DM);
                                        }
                                        else
                                        {
                                            // When the deadline has passed, the cached status for
                                            // this taxpayer and category receives the new deadline
                                            // and SBZT_DM "01", and App.ApplyEndDateForFinancial
                                            // is set to the same date.
                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBSSQZ = pair.Value;
                                            App.ApplyEndDateForFinancial = Convert.ToDateTime(pair.Value);
                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBZT_DM = "01";//重新设置小企财务报表的可申报状态
                                        }
                                    }
                                    else
                                    {
                                        // An error pair shows its message but stops neither the
                                        // loop nor the success message that follows.
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, pair.Value);
                                    }
                                }
                            }

                            // The success message appears after all tree and status updates,
                            // including after any error boxes from the loop above.
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "申报成功。");

                            // The note grids are disabled so the submitted data cannot be edited
                            // in this view.
                            gDQTZDPL_XQYFZ.IsEnabled = false;
                            gYSZKAZLJGPL_XQYFZ.IsEnabled = false;
                            gCHPL_XQYFZ.IsEnabled = false;
                            gGDZCPL_XQYFZ.IsEnabled = false;
                            gDQTZDPL_XQYFZ.IsEnabled = false;
                            gYFZGXCMXB_XQYFZ.IsEnabled = false;
                            gYJSFMXB_XQYFZ.IsEnabled = false;
                            gLRFPB_XQYFZ.IsEnabled = false;
                        }
                    }
                    #endregion
                    else
                    {
                        // ldwindow is created only in the YES branch, so the null check covers a
                        // decline when no window has been made yet. The buttons then go back to
                        // state "2".
                        if (ldwindow != null)
                            ldwindow.Close();
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        // A non-empty disMessage has its "|" separators turned into line breaks
                        // before it is shown.
                        if (!string.IsNullOrEmpty(disMessage))
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, disMessage.Replace("|", Environment.NewLine));
                    }
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }
        /// <summary>
        /// 设置报表日期的可输入性
        /// </summary>
        /// <param name="IsEnabled"></param>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            try
            {
                // Only category "07" is handled. The seven report-date pickers are switched
                // together so they are editable or locked as one; any other code leaves them
                // unchanged.
                switch (CWBBLB_DM)
                {
                    case "07":
                        dpDQTZDPL_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                        dpYSZKAZLJGPL_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                        dpCHPL_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                        dpGDZCPL_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                        dpYFZGXCMXB_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                        dpYJSFMXB_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                        dpLRFPB_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 20151218
        /// <summary>
        /// 小企财务报表保存 20151218
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveFinancialEnterprisesReport(SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave)
        {
            // Only FaultException<ExceptionDetail> is caught and rethrown; any other exception
            // passes to the caller anyway.
            try
            {
                // The client is created for this call alone and disposed by the using block when
                // the call returns or throws. The current user's entity and CWBBLB_DM are sent
                // along with the report and the IsFirstSave flag, and the service's string result
                // is returned unchanged.
                using (MibetoServiceClient cesc = Common.GenerateMibetoServiceClient())
                {
                    return cesc.SaveFinancialEnterprisesReport(App.loginResultEntity.userEntity, listReport, IsFirstSave, CWBBLB_DM);
                }
            }
            catch (FaultException<ExceptionDetail> ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询小企财务报表附注(CHPL表) 20151218
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_CHPLEntity> ScreenSB_JRQYCWBB_XQYFZ_CHPL(SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                // The service returns an array, which is copied into a List. A null array yields
                // null rather than an empty list, so callers must check for null.
                using (MibetoServiceClient cesc = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_XQYFZ_CHPLEntity[] result = cesc.ScreenSB_JRQYCWBB_XQYFZ_CHPL(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
