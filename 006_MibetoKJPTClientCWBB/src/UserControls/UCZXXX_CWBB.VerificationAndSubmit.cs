/*
 * Checks the school accounting statement grids in this user control and sends them to the tax
 * service. VerificationForm reads the balance sheet and one of the two income-and-expense grids,
 * together with the period fields dtSSKSRQ and dtSSJSRQ and the date from
 * CWBBProcedureHandle.GetSZSJ. It returns a one-entry dictionary holding either the first failed
 * rule's message or a pass entry. Submit does not call VerificationForm. After the user confirms,
 * Submit builds the request with JoinSubmitXML, which writes all four grids plus dtTBRQ and
 * App.SelectedQYXX. It sends the request, reads returnCode from the reply, and then updates _TBZT,
 * the filing record, the guide tree and the grids' enabled state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using System.CodeDom.Compiler;
using System.Windows.Threading;
using System.Xml;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;

using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCZXXX_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCZXXX_CWBB : UserControl
    {
        #region 按钮事件

        #region 校验表单
        /// <summary>
        /// Rules run in a fixed order and the first failure returns at once, so at most one message
        /// comes back. Both balance-sheet totals are checked first. Next come the balance-sheet
        /// column checks, which depend on how the Szsj year compares with the year of dtSSJSRQ.
        /// Last come the income-table checks, which take the annual or the monthly/quarterly grid
        /// depending on the period length. The result is key "1" with the failure message from
        /// Common.NewMessageShow, or key "0" with XXDM "0" when every rule passes.
        /// </summary>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            try
            {
                // Szsj is nullable; when it is null, every column check that compares its year is
                // skipped, and only the totals and the monthly/quarterly check can fail.
                DateTime? Szsj = Mibeto.KJPT.Client.Commons.CWBBProcedureHandle.GetSZSJ();
                Dictionary<string, NewMessageEntity> NewMessage = new Dictionary<string, NewMessageEntity>();
                bool VerificationResult = true;

                #region 资产负债表
                // Cells are read as strings and converted with Convert.ToDecimal: a null cell
                // counts as 0, while an empty or non-numeric string throws FormatException, which
                // leaves the method through the catch below.
                String ZcHj = rdgZXXXKJ_ZCFZB.GetCellValue("2", "26");//资产合计-期末
                String FzHj = rdgZXXXKJ_ZCFZB.GetCellValue("5", "26");//负债和所有者权益合计--期末

                // Both totals are rounded to two places before comparing, so 100.001 and 100.004
                // both become 100.00 and pass. Math.Round rounds halves to even here: 100.005
                // becomes 100.00 but 100.015 becomes 100.02.
                if (Math.Round(Convert.ToDecimal(ZcHj), 2) != Math.Round(Convert.ToDecimal(FzHj), 2))
                {
                    NewMessage.Clear();
                    NewMessage.Add("1", Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11029003"));
                    return NewMessage;
                }
                // The same balance check is repeated for the second pair of total cells, after the
                // first pair has passed, and it has its own message code.
                String C6 = rdgZXXXKJ_ZCFZB.GetCellValue("3", "26");//资产合计-年初
                String F6 = rdgZXXXKJ_ZCFZB.GetCellValue("6", "26");//负债和所有者权益合计--年初
                if (Math.Round(Convert.ToDecimal(C6), 2) != Math.Round(Convert.ToDecimal(F6), 2))
                {
                    NewMessage.Clear();
                    NewMessage.Add("1", Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11029004"));

                    return NewMessage;
                }

                // Runs only when the Szsj year equals the year of dtSSJSRQ. If the Szsj year is
                // later than that year, none of the three balance-sheet column checks applies.
                if (Szsj != null)
                {
                    if (Convert.ToDateTime(Szsj).Year == dtSSJSRQ.Year)
                    {
                        VerificationResult = true;

                        // A cell counts as filled only when it is non-empty and not exactly the
                        // text "0.00". The comparison is on text, so "0", "0.0" or "-0.00" count
                        // as filled.
                        foreach (ZXXXKJ_ZCFZBEntity SRHJ in rdgZXXXKJ_ZCFZB.DataSource)


                        {
                            if (!String.IsNullOrEmpty(SRHJ.L2))
                            {
                                if (!SRHJ.L2.Equals("0.00"))
                                {
                                    VerificationResult = false;
                                    break;
                                }
                            }

                        }
                        // Reached only when column L2 has at least one filled cell; the flag is
                        // reset and column L5 is scanned the same way.
                        if (!VerificationResult)
                        {
                            VerificationResult = true;
                            foreach (ZXXXKJ_ZCFZBEntity SRHJ in rdgZXXXKJ_ZCFZB.DataSource)
                            {
                                if (!String.IsNullOrEmpty(SRHJ.L5))
                                {
                                    if (!SRHJ.L5.Equals("0.00"))
                                    {
                                        VerificationResult = false;
                                        break;
                                    }
                                }
                            }
                        }

                        // The flag is true when L2 was all empty or "0.00", or when L2 had data
                        // but L5 did not. So the check passes only when both columns hold at least
                        // one filled cell. Example: L2 has "12.00" in one row while every L5 cell
                        // is "0.00" or empty, so the message keyed 11029000 is returned.
                        if (VerificationResult)
                        {
                            NewMessage.Clear();
                            NewMessage.Add("1", Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11029000"));
                            return NewMessage;
                        }
                    }
                }

                // Runs when the Szsj year is earlier than the end year. It applies the same
                // two-column test to L2 and L5 but returns the message keyed 11029001. The inner
                // repeat of the null and year test gives the same result as the outer one.
                if (Szsj != null)
                {
                    if (Convert.ToDateTime(Szsj).Year < dtSSJSRQ.Year)
                    {

                        if (Szsj != null)
                        {
                            if (Convert.ToDateTime(Szsj).Year < dtSSJSRQ.Year)
                            {
                                VerificationResult = true;

                                foreach (ZXXXKJ_ZCFZBEntity SRHJ in rdgZXXXKJ_ZCFZB.DataSource)


                                {
                                    if (!String.IsNullOrEmpty(SRHJ.L2))
                                    {
                                        if (!SRHJ.L2.Equals("0.00"))
                                        {
                                            VerificationResult = false;
                                            break;
                                        }
                                    }

                                }
                                if (!VerificationResult)
                                {
                                    VerificationResult = true;
                                    foreach (ZXXXKJ_ZCFZBEntity SRHJ in rdgZXXXKJ_ZCFZB.DataSource)
                                    {
                                        if (!String.IsNullOrEmpty(SRHJ.L5))
                                        {
                                            if (!SRHJ.L5.Equals("0.00"))
                                            {
                                                VerificationResult = false;
                                                break;
                                            }
                                        }
                                    }
                                }

                                // Here the flag is true when L2 or L5 had no filled cell anywhere
                                // in the balance-sheet grid.
                                if (VerificationResult)
                                {
                                    NewMessage.Clear();
                                    NewMessage.Add("1", Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11029001"));
                                    return NewMessage;
                                }
                            }
                        }

                    }
                }

                // Reached only if the L2/L5 check above passed. It applies the same earlier-year
                // condition to the other pair of columns, L3 and L6.
                if (Szsj != null)
                {
                    if (Convert.ToDateTime(Szsj).Year < dtSSJSRQ.Year)
                    {

                        if (Szsj != null)
                        {
                            if (Convert.ToDateTime(Szsj).Year < dtSSJSRQ.Year)
                            {
                                VerificationResult = true;

                                // Same scan as before, but on L3; any filled cell clears the flag
                                // and ends the loop.
                                foreach (ZXXXKJ_ZCFZBEntity SRHJ in rdgZXXXKJ_ZCFZB.DataSource)
                                {
                                    if (!String.IsNullOrEmpty(SRHJ.L3))
                                    {
                                        if (!SRHJ.L3.Equals("0.00"))
                                        {
                                            VerificationResult = false;
                                            break;
                                        }
                                    }
                                }
                                if (!VerificationResult)
                                {
                                    VerificationResult = true;
                                    foreach (ZXXXKJ_ZCFZBEntity SRHJ in rdgZXXXKJ_ZCFZB.DataSource)
                                    {
                                        if (!String.IsNullOrEmpty(SRHJ.L6))
                                        {
                                            if (!SRHJ.L6.Equals("0.00"))
                                            {
                                                VerificationResult = false;
                                                break;
                                            }
                                        }
                                    }
                                }

                                // Fails with the message keyed 11029002 when L3 or L6 is entirely
                                // empty or "0.00".
                                if (VerificationResult)
                                {
                                    NewMessage.Clear();
                                    NewMessage.Add("1", Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11029002"));
                                    return NewMessage;
                                }
                            }
                        }

                    }
                }

                #endregion

                // Only the month numbers are compared, not the years. A January-to-December period
                // gives 12 - 1 = 11 and takes the annual branch. A single month gives 0 and a
                // quarter gives 2, and both take the else branch.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    #region 收入（年报）


                    // In the annual grid the earlier-year test covers three columns, L2, L5 and
                    // L8. Each later column is scanned only when every earlier column had a filled
                    // cell.
                    if (Szsj != null)
                    {
                        if (Convert.ToDateTime(Szsj).Year < dtSSJSRQ.Year)
                        {

                            VerificationResult = true;

                            foreach (ZXXXKJ_SRZCB_NBEntity SRHJ in rdgZXXXKJ_SRZCB_NB.DataSource)

                            {
                                if (!String.IsNullOrEmpty(SRHJ.L2))
                                {
                                    if (!SRHJ.L2.Equals("0.00"))
                                    {
                                        VerificationResult = false;
                                        break;
                                    }
                                }
                            }
                            if (!VerificationResult)
                            {
                                VerificationResult = true;
                                foreach (ZXXXKJ_SRZCB_NBEntity SRHJ in rdgZXXXKJ_SRZCB_NB.DataSource)
                                {
                                    if (!String.IsNullOrEmpty(SRHJ.L5))
                                    {
                                        if (!SRHJ.L5.Equals("0.00"))
                                        {
                                            VerificationResult = false;
                                            break;
                                        }
                                    }
                                }
                            }
                            // Column L8 is scanned only if both L2 and L5 had filled cells;
                            // otherwise the flag is already true and the check fails.
                            if (!VerificationResult)
                            {
                                VerificationResult = true;
                                foreach (ZXXXKJ_SRZCB_NBEntity SRHJ in rdgZXXXKJ_SRZCB_NB.DataSource)
                                {
                                    if (!String.IsNullOrEmpty(SRHJ.L8))
                                    {
                                        if (!SRHJ.L8.Equals("0.00"))
                                        {
                                            VerificationResult = false;
                                            break;
                                        }
                                    }
                                }
                            }

                            // Returns the message keyed 11029006 when any of L2, L5 or L8 in the
                            // annual grid holds nothing but empty or "0.00" cells.
                            if (VerificationResult)
                            {
                                NewMessage.Clear();
                                NewMessage.Add("1", Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11029006"));
                                return NewMessage;
                            }
                        }
                    }
                    // Same three-column test on L3, L6 and L9, run only after the L2/L5/L8 test
                    // has passed. It fails with the message keyed 11029007.
                    if (Szsj != null)
                    {
                        if (Convert.ToDateTime(Szsj).Year < dtSSJSRQ.Year)
                        {

                            VerificationResult = true;

                            foreach (ZXXXKJ_SRZCB_NBEntity SRHJ in rdgZXXXKJ_SRZCB_NB.DataSource)

                            {
                                if (!String.IsNullOrEmpty(SRHJ.L3))
                                {
                                    if (!SRHJ.L3.Equals("0.00"))
                                    {
                                        VerificationResult = false;
                                        break;
                                    }
                                }
                            }
                            if (!VerificationResult)
                            {
                                VerificationResult = true;
                                foreach (ZXXXKJ_SRZCB_NBEntity SRHJ in rdgZXXXKJ_SRZCB_NB.DataSource)
                                {
                                    if (!String.IsNullOrEmpty(SRHJ.L6))
                                    {
                                        if (!SRHJ.L6.Equals("0.00"))
                                        {
                                            VerificationResult = false;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (!VerificationResult)
                            {
                                VerificationResult = true;
                                foreach (ZXXXKJ_SRZCB_NBEntity SRHJ in rdgZXXXKJ_SRZCB_NB.DataSource)
                                {
                                    if (!String.IsNullOrEmpty(SRHJ.L9))
                                    {
                                        if (!SRHJ.L9.Equals("0.00"))
                                        {
                                            VerificationResult = false;
                                            break;
                                        }
                                    }
                                }
                            }

                            if (VerificationResult)
                            {
                                NewMessage.Clear();
                                NewMessage.Add("1", Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11029007"));
                                return NewMessage;
                            }
                        }
                    }

                    // When the Szsj year equals the end year, only L2 and L5 of the annual grid
                    // are tested, and the message keyed 11029008 is returned. The two earlier-year
                    // blocks above do not run in this case.
                    if (Szsj != null)
                    {
                        if (Convert.ToDateTime(Szsj).Year == dtSSJSRQ.Year)
                        {
                            VerificationResult = true;

                            foreach (ZXXXKJ_SRZCB_NBEntity SRHJ in rdgZXXXKJ_SRZCB_NB.DataSource)

                            {
                                if (!String.IsNullOrEmpty(SRHJ.L2))
                                {
                                    if (!SRHJ.L2.Equals("0.00"))
                                    {
                                        VerificationResult = false;
                                        break;
                                    }
                                }
                            }
                            if (!VerificationResult)
                            {
                                VerificationResult = true;
                                foreach (ZXXXKJ_SRZCB_NBEntity SRHJ in rdgZXXXKJ_SRZCB_NB.DataSource)
                                {
                                    if (!String.IsNullOrEmpty(SRHJ.L5))
                                    {
                                        if (!SRHJ.L5.Equals("0.00"))
                                        {
                                            VerificationResult = false;
                                            break;
                                        }
                                    }
                                }
                            }

                            if (VerificationResult)
                            {
                                NewMessage.Clear();
                                NewMessage.Add("1", Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11029008"));
                                return NewMessage;
                            }

                        }
                    }



                    #endregion
                }
                else
                {
                    #region 收入(月报、季报)


                    // For monthly and quarterly periods the L2/L5 test runs on the monthly grid
                    // whatever Szsj is, even when it is null.
                    VerificationResult = true;

                    foreach (ZXXXKJ_SRZCB_YBEntity SRHJ in rdgZXXXKJ_SRZCB_YB.DataSource)

                    {
                        if (!String.IsNullOrEmpty(SRHJ.L2))
                        {
                            if (!SRHJ.L2.Equals("0.00"))
                            {
                                VerificationResult = false;
                                break;
                            }
                        }

                    }
                    if (!VerificationResult)
                    {
                        VerificationResult = true;
                        foreach (ZXXXKJ_SRZCB_YBEntity SRHJ in rdgZXXXKJ_SRZCB_YB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(SRHJ.L5))
                            {
                                if (!SRHJ.L5.Equals("0.00"))
                                {
                                    VerificationResult = false;
                                    break;
                                }
                            }
                        }
                    }

                    // Fails with the message keyed 11029005 when L2 or L5 of the monthly grid is
                    // entirely empty or "0.00".
                    if (VerificationResult)
                    {
                        NewMessage.Clear();
                        NewMessage.Add("1", Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11029005"));
                        return NewMessage;
                    }

                    #endregion
                }
                // Reached only after every applicable rule has passed; the dictionary is cleared
                // so that the pass entry under key "0" is its only entry.
                NewMessage.Clear();
                NewMessageEntity n = new NewMessageEntity();
                n.XXDM = "0";
                n.XXNR = "校验通过";
                NewMessage.Add("0", n);
                return NewMessage;
            }
            catch (Exception ex)
            {
                // Any exception, such as a FormatException from a total cell, goes on to the
                // caller; no partial message dictionary is returned.
                throw ex;
            }
        }
        #endregion

        #region 提交
        /// <summary>
        /// Nothing is sent unless the CWBBBaseEntity resource exists and the user answers OK to the
        /// confirmation. On a "100" reply the filing is recorded, _TBZT becomes "3", the tree node
        /// is relabelled and all four grids are locked. Any other reply sets _TBZT to "2" and shows
        /// the service message. The loading window is closed on every path after it has been
        /// opened, including the exception path.
        /// </summary>
        private void Submit()
        {
            try
            {
                string RtnCode = null;
                string RtnDesc = null;

                // The resource is only tested for null or the wrong type; none of its contents are
                // read here.
                CWBBBaseEntity baseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (baseEntity != null)
                {
                    // Builds the confirmation text from the two period dates in year-month-day
                    // form joined by "至", so the user sees the exact period before sending.
                    string SbInfo = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "的中小学校会计制度财务报表报送与信息采集财务报表。";
                    // Any answer other than OK leaves the method without opening the loading
                    // window or building the XML.
                    if (Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.MibetoIsQuestIon, "您即将申报的是：" + SbInfo + Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.MibetoMessageResultOk)
                    {
                        // ldwindow is a field, so the catch block below can close the same window
                        // if anything after this point throws.
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        // The XML is built from the grids as they are at this moment; the grids
                        // are disabled only after a successful reply.
                        String InputXML = JoinSubmitXML();
                        // The call runs on the calling thread, and its string result must be an
                        // XML document, because the next lines parse it.
                        string result = Mibeto.KJPT.Client.Commons.Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", InputXML, "", CWBBLBDM);
                        XmlDocument xmldoc = new XmlDocument();
                        // LoadXml throws XmlException on a malformed reply; the catch records
                        // ex.Message, closes the loading window and rethrows.
                        xmldoc.LoadXml(result);
                        // The path is matched by element name with no namespace manager.
                        // SelectSingleNode returns null when no node matches, and reading
                        // ChildNodes from null then throws into the catch.
                        XmlNode XmlOutPut = xmldoc.SelectSingleNode("taxML/business");
                        foreach (XmlNode xmlNode in XmlOutPut.ChildNodes)
                        {
                            if (xmlNode.NodeType == XmlNodeType.Element)
                            {
                                // Only element children are considered. If returnCode or
                                // returnMessage appears more than once, the last occurrence wins.
                                switch (xmlNode.Name)
                                {
                                    case "returnCode":
                                        RtnCode = xmlNode.InnerText;
                                        break;
                                    case "returnMessage":
                                        RtnDesc = xmlNode.InnerText;
                                        break;
                                }
                            }
                        }
                        // The reply code is compared as text. If the reply had no returnCode
                        // element, RtnCode is still null, Equals throws NullReferenceException and
                        // the catch handles it.
                        if (RtnCode.Equals("100"))
                        {
                            Mibeto.KJPT.Client.Commons.ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
                            // The loading window is closed before any further dialog, so it does
                            // not stay on top of the message boxes that follow.
                            ldwindow.Close();
                            // _TBZT holds the filing state passed to ChangeButtonStatus; "3" is
                            // set after a "100" reply and "2" after any other reply or a missing
                            // resource.
                            _TBZT = "3";
                            ChangeButtonStatus(_TBZT);

                            // Records the submit outcome for statistics with the flag "true"; the
                            // failure branch makes the same call with "false" and the service
                            // message.
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "true", null);

                            // Stores the filing record. ZJ and CZWDBH both take _CZWDBH, and
                            // PZZLDM and SBLBDM both take CWBBLBDM. F_SBZB_ZJ is derived from the
                            // category code and the two period dates. SBZT is set to 2, and the
                            // saving time comes from the server clock rather than the local one.
                            Mibeto.KJPT.Client.Commons.ServerConfigManager.UpdateSB_SBJLB(new Server.MibetoService.SB_SBJLBEntity()
                            {
                                ZJ = _CZWDBH,
                                CZWDBH = _CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ),
                                NSRDZDAH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH,
                                NSRMC = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC,
                                PZZLDM = CWBBLBDM,
                                SBLBDM = CWBBLBDM,
                                SSSQQ = dtSSKSRQ,
                                SSSQZ = dtSSJSRQ,
                                SBZT = (short)2,
                                BCR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime()
                            });

                            // Walks three parents up, from this control to its TabItem, then the
                            // TabControl, then the Grid, and looks up GuideTreeView by name. With
                            // any other nesting an as-cast yields null and the next member access
                            // throws.
                            TreeView GuideTreeView_C = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid)
                                                      .FindName("GuideTreeView") as TreeView;

                            // The tree node is found by this control's Name and the category code,
                            // and its text is set to "已申报".
                            Common.SetTreeNodeTextByID(GuideTreeView_C, this.Name, "已申报", CWBBLBDM);
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.MibetoIsInformation, "申报成功。");//申报接收成功

                            // All four grids are disabled, even though only one of the two income
                            // tables was validated, because all four were sent.
                            rdgZXXXKJ_ZCFZB.IsEnabled = false;
                            rdgZXXXKJ_SRZCB_YB.IsEnabled = false;
                            rdgZXXXKJ_SRZCB_NB.IsEnabled = false;
                            rdgZXXXKJ_CZBZSRZCB.IsEnabled = false;

                            // The code "025" is passed through to GovernmentPushAuthentication
                            // unchanged.
                            Common.GovernmentPushAuthentication("025");

                        }
                        else
                        {
                            // The service packs several messages into one string with "|" between
                            // them; each "|" becomes a line break for the log, the statistics
                            // write-back and the error box.
                            Mibeto.KJPT.Client.Commons.ServerConfigManager.MibetoUserRecord("提交", RtnDesc.Replace("|", Environment.NewLine), null, null);
                            ldwindow.Close();
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", RtnDesc.Replace("|", Environment.NewLine));

                            // Returns straight after the error box, leaving the grids editable so
                            // the user can correct them and submit again.
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.MibetoIsError, RtnDesc.Replace("|", Environment.NewLine));
                            return;
                        }
                    }
                }
                else
                {
                    // Reached only when the CWBBBaseEntity resource is missing or is not a
                    // CWBBBaseEntity; no XML is built and no service call is made.
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.MibetoIsError, RtnDesc.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged as the submit outcome before the loading window
                // is closed and the exception goes to the caller.
                Mibeto.KJPT.Client.Commons.ServerConfigManager.MibetoUserRecord("提交", ex.Message, null, null);
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
        #endregion
        #region 方法
        #region 设置日历控件是否可用
        /// <summary>
        /// 设置日历控件是否可用
        /// </summary>
        /// <param name="IsEnabled"></param>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            // Turns all four report-date pickers on or off together, so one table's date cannot be
            // changed while the others are locked.
            try
            {
                Zcfzb_Bbrq.IsEnabled = IsEnabled;//资产负债表
                Srzcb_YB_Bbrq.IsEnabled = IsEnabled;  //收入支出表月报
                Srzcb_NB_Bbrq.IsEnabled = IsEnabled;//收入支出表年报
                Czbzsrzcb_Bbrq.IsEnabled = IsEnabled;//财政补助收入支出表

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 拼接XML
        /// <summary>
        /// 拼接XML
        /// </summary>
        /// <returns></returns>
        private string JoinSubmitXML()
        {
            try
            {
                // Builds the whole request as text in four sections: the balance sheet, the
                // monthly table, the annual table and the fiscal-subsidy table. All four are
                // written whatever the period length. Each section repeats the same taxpayer
                // header (nsrxxForm) and footer (slxxFrom) and numbers its rows from 1 in ewbhxh.
                // Cell values are appended as they stand in the grid entities.
                StringBuilder sb = new StringBuilder();

                // The declaration and root element are written into sb first, because the whole of
                // sb is later escaped and passed to JointSubmitXMLHeadAndEnd.
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sb.Append("<taxML xsi:type=\"zxxxkjzdcwbsywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_zxxxkjzdcwbs_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                #region 资产负债表


                // The header carries the taxpayer number and name from App.SelectedQYXX, the
                // filing date dtTBRQ and the period bounds, all written as yyyy-MM-dd.
                sb.Append("<zcfzbVO>" + Environment.NewLine);
                sb.Append("<nsrxxForm>" + Environment.NewLine);
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                sb.Append("<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sb.Append("<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // bbssq takes the period start date with spaces around each hyphen, unlike the
                // other date fields in the header.
                sb.Append("<bbssq>" + dtSSKSRQ.ToString("yyyy - MM - dd") + "</bbssq>" + Environment.NewLine);
                sb.Append("</nsrxxForm>" + Environment.NewLine);
                sb.Append("<zcfzbxxGrid>" + Environment.NewLine);
                // GridCount counts every row of the balance-sheet grid, while ewbhxh counts only
                // the rows that are written out.
                int GridCount = 0;
                int ewbhxh = 1;
                foreach (ZXXXKJ_ZCFZBEntity ze in rdgZXXXKJ_ZCFZB.DataSource)
                {
                    // Row 0 and row 15 of the grid are left out. Rows 1 to 14 get numbers 1 to 14,
                    // and row 16 follows on as number 15, so the numbering has no gap where row 15
                    // was dropped.
                    if (GridCount > 0 && GridCount != 15)
                    {
                        sb.Append("<zcfzbzxxxGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<zcxmmc>" + ze.L1 + "</zcxmmc>" + Environment.NewLine);
                        sb.Append("<qmyeZc>" + ze.L2 + "</qmyeZc>" + Environment.NewLine);
                        sb.Append("<ncyeZc>" + ze.L3 + "</ncyeZc>" + Environment.NewLine);
                        sb.Append("<qyxmmc>" + ze.L4 + "</qyxmmc>" + Environment.NewLine);
                        sb.Append("<qmyeQy>" + ze.L5 + "</qmyeQy>" + Environment.NewLine);
                        sb.Append("<ncyeQy>" + ze.L6 + "</ncyeQy>" + Environment.NewLine);
                        sb.Append("</zcfzbzxxxGridlb>" + Environment.NewLine);
                        ewbhxh++;
                    }
                    GridCount++;
                }
                sb.Append("</zcfzbxxGrid>" + Environment.NewLine);
                // The footer leaves swrymc and swjgmc empty and reuses dtTBRQ as lrrq.
                sb.Append("<slxxFrom>" + Environment.NewLine);
                sb.Append("<swrymc></swrymc>" + Environment.NewLine);
                sb.Append("<swjgmc></swjgmc>" + Environment.NewLine);
                sb.Append("<lrrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</lrrq>" + Environment.NewLine);
                sb.Append("</slxxFrom>" + Environment.NewLine);
                sb.Append("</zcfzbVO>" + Environment.NewLine);
                #endregion
                #region 收入支出表（月报）
                // The monthly section is written from rdgZXXXKJ_SRZCB_YB. Every row is included,
                // and columns L1 to L9 map to the income, expense and balance columns in order.
                sb.Append("<srzcbybVO>" + Environment.NewLine);
                sb.Append("<nsrxxForm>" + Environment.NewLine);
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                sb.Append("<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sb.Append("<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sb.Append("<bbssq>" + dtSSKSRQ.ToString("yyyy - MM - dd") + "</bbssq>" + Environment.NewLine);
                sb.Append("</nsrxxForm>" + Environment.NewLine);
                sb.Append("<srzcbybGrid>" + Environment.NewLine);
                // The row number restarts at 1 so that each table's rows are numbered on their
                // own.
                ewbhxh = 1;
                foreach (var zxxxkj_srzcb_ybentity in rdgZXXXKJ_SRZCB_YB.DataSource)
                {
                    sb.Append("<srzcbybGridlb>" + Environment.NewLine);
                    sb.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                    sb.Append("<srxmmc>" + zxxxkj_srzcb_ybentity.L1 + "</srxmmc>" + Environment.NewLine);
                    sb.Append("<srbys>" + zxxxkj_srzcb_ybentity.L2 + "</srbys>" + Environment.NewLine);
                    sb.Append("<srbnlj>" + zxxxkj_srzcb_ybentity.L3 + "</srbnlj>" + Environment.NewLine);

                    sb.Append("<zcxmmc1>" + zxxxkj_srzcb_ybentity.L4 + "</zcxmmc1>" + Environment.NewLine);
                    sb.Append("<zcbys>" + zxxxkj_srzcb_ybentity.L5 + "</zcbys>" + Environment.NewLine);
                    sb.Append("<bnlj>" + zxxxkj_srzcb_ybentity.L6 + "</bnlj>" + Environment.NewLine);

                    sb.Append("<jzjyxmmc>" + zxxxkj_srzcb_ybentity.L7 + "</jzjyxmmc>" + Environment.NewLine);
                    sb.Append("<jzjybys>" + zxxxkj_srzcb_ybentity.L8 + "</jzjybys>" + Environment.NewLine);
                    sb.Append("<jzjybnlj>" + zxxxkj_srzcb_ybentity.L9 + "</jzjybnlj>" + Environment.NewLine);

                    sb.Append("</srzcbybGridlb>" + Environment.NewLine);
                    ewbhxh++;
                }

                sb.Append("</srzcbybGrid>" + Environment.NewLine);
                sb.Append("<slxxFrom>" + Environment.NewLine);
                sb.Append("<swrymc></swrymc>" + Environment.NewLine);
                sb.Append("<swjgmc></swjgmc>" + Environment.NewLine);
                sb.Append("<lrrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</lrrq>" + Environment.NewLine);
                sb.Append("</slxxFrom>" + Environment.NewLine);
                sb.Append("</srzcbybVO>" + Environment.NewLine);
                #endregion

                #region 收入支出表（年报）
                // The annual section has the same nine-column layout as the monthly one, but it
                // uses the elements for this year and last year instead of this month and
                // year-to-date.
                sb.Append("<srzcbnbVO>" + Environment.NewLine);
                sb.Append("<nsrxxForm>" + Environment.NewLine);
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                sb.Append("<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sb.Append("<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sb.Append("<bbssq>" + dtSSKSRQ.ToString("yyyy - MM - dd") + "</bbssq>" + Environment.NewLine);
                sb.Append("</nsrxxForm>" + Environment.NewLine);
                sb.Append("<srzcbnbGrid>" + Environment.NewLine);
                ewbhxh = 1;
                foreach (var zxxxkj_srzcb_nbentity in rdgZXXXKJ_SRZCB_NB.DataSource)
                {
                    sb.Append("<srzcbnbGridlb>" + Environment.NewLine);
                    sb.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                    sb.Append("<srxmmc>" + zxxxkj_srzcb_nbentity.L1 + "</srxmmc>" + Environment.NewLine);
                    sb.Append("<srbns>" + zxxxkj_srzcb_nbentity.L2 + "</srbns>" + Environment.NewLine);
                    sb.Append("<srsns>" + zxxxkj_srzcb_nbentity.L3 + "</srsns>" + Environment.NewLine);
                    sb.Append("<zcxmmc1>" + zxxxkj_srzcb_nbentity.L4 + "</zcxmmc1>" + Environment.NewLine);
                    sb.Append("<zcbns>" + zxxxkj_srzcb_nbentity.L5 + "</zcbns>" + Environment.NewLine);
                    sb.Append("<zcsns>" + zxxxkj_srzcb_nbentity.L6 + "</zcsns>" + Environment.NewLine);
                    sb.Append("<jzjyxmmc>" + zxxxkj_srzcb_nbentity.L7 + "</jzjyxmmc>" + Environment.NewLine);
                    sb.Append("<jzjybns>" + zxxxkj_srzcb_nbentity.L8 + "</jzjybns>" + Environment.NewLine);
                    sb.Append("<jzjysns>" + zxxxkj_srzcb_nbentity.L9 + "</jzjysns>" + Environment.NewLine);
                    sb.Append("</srzcbnbGridlb>" + Environment.NewLine);
                    ewbhxh++;
                }
                sb.Append("</srzcbnbGrid>" + Environment.NewLine);
                sb.Append("<slxxFrom>" + Environment.NewLine);
                sb.Append("<swrymc></swrymc>" + Environment.NewLine);
                sb.Append("<swjgmc></swjgmc>" + Environment.NewLine);
                sb.Append("<lrrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</lrrq>" + Environment.NewLine);
                sb.Append("</slxxFrom>" + Environment.NewLine);
                sb.Append("</srzcbnbVO>" + Environment.NewLine);
                #endregion

                #region 财政补助收入支出表
                // The fiscal-subsidy grid has only three columns per row: a name (L1) and two
                // amounts (L2 and L3).
                sb.Append("<czbzsrzcbVO>" + Environment.NewLine);
                sb.Append("<nsrxxForm>" + Environment.NewLine);
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                sb.Append("<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sb.Append("<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sb.Append("<bbssq>" + dtSSKSRQ.ToString("yyyy - MM - dd") + "</bbssq>" + Environment.NewLine);
                sb.Append("</nsrxxForm>" + Environment.NewLine);

                sb.Append("<czbzsrzcGrid>" + Environment.NewLine);
                ewbhxh = 1;
                // This grid is not checked by VerificationForm; its rows are written out as they
                // are.
                foreach (var ZXXXKJ_CZBZSRZCB in rdgZXXXKJ_CZBZSRZCB.DataSource)
                {
                    sb.Append("<czbzsrzcGridlb>" + Environment.NewLine);
                    sb.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                    sb.Append("<xmmc>" + ZXXXKJ_CZBZSRZCB.L1 + "</xmmc>" + Environment.NewLine);
                    sb.Append("<bns>" + ZXXXKJ_CZBZSRZCB.L2 + "</bns>" + Environment.NewLine);
                    sb.Append("<sns>" + ZXXXKJ_CZBZSRZCB.L3 + "</sns>" + Environment.NewLine);
                    sb.Append("</czbzsrzcGridlb>" + Environment.NewLine);
                    ewbhxh++;
                }

                sb.Append("</czbzsrzcGrid>" + Environment.NewLine);
                sb.Append("<slxxFrom>" + Environment.NewLine);
                sb.Append("<swrymc></swrymc>" + Environment.NewLine);
                sb.Append("<swjgmc></swjgmc>" + Environment.NewLine);
                sb.Append("<lrrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</lrrq>" + Environment.NewLine);
                sb.Append("</slxxFrom>" + Environment.NewLine);
                sb.Append("</czbzsrzcbVO>" + Environment.NewLine);
                #endregion
                // Closes the root element; only after this is sb a complete document that can be
                // handed on.
                sb.Append("</taxML>" + Environment.NewLine);
                // The first argument is an escaped copy of the body with commas removed. The same
                // StringBuilder is passed as well, and the return value is read from it
                // afterwards, so whatever that call leaves in sb is what gets sent. An ampersand is
                // escaped for the body and again for the envelope.
                JointSubmitXMLHeadAndEnd(sb.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), sb, 3, "ZL1001", "ZL1001025", "ZLA0610223");
                // Commas are removed from everything left in sb, so a grouped amount such as
                // 1,234.56 is sent as 1234.56.
                string Input = sb.ToString().Replace(",", "");
                return Input;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
