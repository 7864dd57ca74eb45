/*
 * Validates and submits an insurance-company financial statement report. VerificationForm scans
 * the balance-sheet grid and the income-statement grid. It stops at the first failed rule and
 * returns a one-entry dictionary keyed "1" with the looked-up message, or a single "0" entry when
 * every rule passes. Submit asks for confirmation, sends the XML built by JointSubmitXML to the
 * tax service and reads returnCode and returnMessage from the reply. On "100" it logs, records the
 * filing, updates the buttons, may mark the guide tree and locks the grids; otherwise it logs and
 * shows the returned message.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Microsoft.Win32;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCBXGS_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCBXGS_CWBB : UserControl
    {
        /// <summary>
        /// Every rule returns at once on failure, so at most one error comes back, always under key
        /// "1". Only the order of the checks decides which message the user sees.
        /// </summary>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            try
            {
                // Parsed with Convert.ToDateTime and used only for its year and month. When it is
                // empty, every check that depends on an earlier year is skipped. A string that
                // does not parse throws, and the exception leaves through the catch.
                string lrq = App.SelectedQYXX.BYZD_4;
                Dictionary<string, NewMessageEntity> itemErr = new Dictionary<string, NewMessageEntity>();

                // Reset to true before each column scan. It stays true only when every cell in
                // that column is empty, "0.00" or "0".
                bool isFiled = true;
                #region 资产负债表校验
                isFiled = true;
                // When the grid has no rows, this loop never runs and the method returns here. The
                // later DataSource[Count - 1] lookups are therefore reached only with at least one
                // row.
                foreach (BXGS_CWBB_ZCFZBEntity source in rdgBXGS_CWBB_ZCFZB.DataSource)
                {
                    // Zero is matched as exact text, so a cell holding "0.0" or "0,00" counts as
                    // filled and ends the scan.
                    if (!(string.IsNullOrEmpty(source.L2) || source.L2.Equals("0.00") || source.L2.Equals("0")))
                    {
                        isFiled = false;
                        break;
                    }
                }
                if (isFiled)
                {
                    itemErr.Clear();
                    itemErr.Add("1", Common.NewMessageShow("11105823"));
                    return itemErr;
                }

                if (!string.IsNullOrEmpty(lrq))
                {
                    // Columns L3 and L6 must be filled only when the lrq year is earlier than the
                    // period end year. For example, lrq in 2022 with a period ending in 2023
                    // requires them, while lrq in 2023 does not.
                    if (Convert.ToDateTime(lrq).Year < dtSSJSRQ.Year)
                    {
                        isFiled = true;
                        foreach (BXGS_CWBB_ZCFZBEntity source in rdgBXGS_CWBB_ZCFZB.DataSource)
                        {
                            if (!(string.IsNullOrEmpty(source.L3) || source.L3.Equals("0.00") || source.L3.Equals("0")))
                            {
                                isFiled = false;
                                break;
                            }
                        }
                        if (isFiled)
                        {
                            itemErr.Clear();
                            itemErr.Add("1", Common.NewMessageShow("11105824"));
                            return itemErr;
                        }
                    }
                }

                isFiled = true;
                foreach (BXGS_CWBB_ZCFZBEntity source in rdgBXGS_CWBB_ZCFZB.DataSource)
                {
                    if (!(string.IsNullOrEmpty(source.L5) || source.L5.Equals("0.00") || source.L5.Equals("0")))
                    {
                        isFiled = false;
                        break;
                    }
                }
                if (isFiled)
                {
                    itemErr.Clear();
                    itemErr.Add("1", Common.NewMessageShow("11105825"));
                    return itemErr;
                }
                if (!string.IsNullOrEmpty(lrq))
                {
                    if (Convert.ToDateTime(lrq).Year < dtSSJSRQ.Year)
                    {
                        isFiled = true;
                        foreach (BXGS_CWBB_ZCFZBEntity source in rdgBXGS_CWBB_ZCFZB.DataSource)
                        {
                            if (!(string.IsNullOrEmpty(source.L6) || source.L6.Equals("0.00") || source.L6.Equals("0")))
                            {
                                isFiled = false;
                                break;
                            }
                        }
                        if (isFiled)
                        {
                            itemErr.Clear();
                            itemErr.Add("1", Common.NewMessageShow("11105826"));
                            return itemErr;
                        }
                    }
                }
                #endregion

                #region 资产负债表中“资产总计”上年年末余额不等于“负债和所有者权益总计”上年年末余额
                // The last grid row is treated as the totals row, and L2 is compared with L5 as
                // text, so "100" and "100.00" count as different. An empty value on one side
                // passes only when the other side is exactly "0.00".
                if (rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L2 != rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L5)
                {
                    if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L2))
                    {
                        if (!rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L5.Equals("0.00"))
                        {
                            itemErr.Clear();
                            itemErr.Add("1", Common.NewMessageShow("11105811"));
                            return itemErr;
                        }
                    }
                    else if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L5))
                    {
                        if (!rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L2.Equals("0.00"))
                        {
                            itemErr.Clear();
                            itemErr.Add("1", Common.NewMessageShow("11105811"));
                            return itemErr;
                        }
                    }
                    else
                    {
                        itemErr.Clear();
                        itemErr.Add("1", Common.NewMessageShow("11105811"));
                        return itemErr;
                    }
                }
                #endregion

                #region 资产负债表中“资产总计”年初余额不等于“负债和所有者权益总计”年初余额
                // Same pairing rule for L3 against L6, but it runs without the lrq condition. When
                // both are empty, the strings are equal and the check passes.
                if (rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L3 != rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L6)
                {
                    if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L3))
                    {
                        if (!rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L6.Equals("0.00"))
                        {
                            itemErr.Clear();
                            itemErr.Add("1", Common.NewMessageShow("11105812"));
                            return itemErr;
                        }
                    }
                    else if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L6))
                    {
                        if (!rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L3.Equals("0.00"))
                        {
                            itemErr.Clear();
                            itemErr.Add("1", Common.NewMessageShow("11105812"));
                            return itemErr;
                        }
                    }
                    else
                    {
                        itemErr.Clear();
                        itemErr.Add("1", Common.NewMessageShow("11105812"));
                        return itemErr;
                    }
                }
                #endregion

                #region 利润表校验
                // The income statement must have at least one non-zero L3 cell, whatever the lrq
                // date.
                isFiled = true;
                foreach (BXGS_CWBB_LRBEntity source in rdgBXGS_CWBB_LRB.DataSource)
                {
                    if (!(string.IsNullOrEmpty(source.L3) || source.L3.Equals("0.00") || source.L3.Equals("0")))
                    {
                        isFiled = false;
                        break;
                    }
                }
                if (isFiled)
                {
                    itemErr.Clear();
                    itemErr.Add("1", Common.NewMessageShow("11105810"));
                    return itemErr;
                }
                if (!string.IsNullOrEmpty(lrq))
                {
                    // L4 must be filled when lrq falls at least one calendar year before the
                    // period end. With a gap of exactly one year, this applies only when the end
                    // month is not earlier than the lrq month. With lrq in June 2022: an end in
                    // September 2023 gives 9 - 6 = 3, so L4 is checked. An end in March 2023 gives
                    // 3 - 6 < 0, so it is skipped. An end in 2024 always checks.
                    if (dtSSJSRQ.Year - Convert.ToDateTime(lrq).Year >= 1)
                    {
                        if (dtSSJSRQ.Year - Convert.ToDateTime(lrq).Year == 1)
                        {
                            if ((dtSSJSRQ.Month - Convert.ToDateTime(lrq).Month) >= 0)
                            {
                                isFiled = true;
                                foreach (BXGS_CWBB_LRBEntity source in rdgBXGS_CWBB_LRB.DataSource)
                                {
                                    if (!(string.IsNullOrEmpty(source.L4) || source.L4.Equals("0.00") || source.L4.Equals("0")))
                                    {
                                        isFiled = false;
                                        break;
                                    }
                                }
                                if (isFiled)
                                {
                                    itemErr.Clear();
                                    itemErr.Add("1", Common.NewMessageShow("11105828"));
                                    return itemErr;
                                }
                            }
                        }
                        else
                        {
                            isFiled = true;
                            foreach (BXGS_CWBB_LRBEntity source in rdgBXGS_CWBB_LRB.DataSource)
                            {
                                if (!(string.IsNullOrEmpty(source.L4) || source.L4.Equals("0.00") || source.L4.Equals("0")))
                                {
                                    isFiled = false;
                                    break;
                                }
                            }
                            if (isFiled)
                            {
                                itemErr.Clear();
                                itemErr.Add("1", Common.NewMessageShow("11105828"));
                                return itemErr;
                            }
                        }
                    }
                }
                #endregion

                // Success is a separate dictionary with key "0" and XXDM "0", so a passing result
                // never carries a key "1" entry.
                Dictionary<string, NewMessageEntity> dictResponseMess = new Dictionary<string, NewMessageEntity>();
                NewMessageEntity newMessageEntity = new NewMessageEntity();
                newMessageEntity.XXDM = "0";
                newMessageEntity.XXNR = "校验通过";
                dictResponseMess.Add("0", newMessageEntity);
                return dictResponseMess;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// eCode and eChrLine start as null and are set only from matching reply elements. The
        /// loading window created below is closed on the success path, on the error path and in the
        /// catch.
        /// </summary>
        private void Submit()
        {
            string eCode = null;
            string eChrLine = null;
            try
            {
                // The period and BBRQ come from the CWBBBaseEntity resource. Confirmation and
                // sending happen only when that resource is present.
                CWBBBaseEntity cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (cwbbBaseEntity != null)
                {
                    // For a period from 2024-01-01 to 2024-03-31 the text reads
                    // "2024年01月01日至2024年03月31日".
                    string year = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Waring, "您即将申报的是：" + year + "的企业会计准则（保险公司）财务报表。" + Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.Yes)
                    {
                        // The topmost loading window is shown before the service call and stays up
                        // until the reply has been parsed.
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        string xmlWithHead = JointSubmitXML();
                        // The service code, the XML with its header and CWBBLBDM are passed on.
                        // The reply string is loaded as an XML document.
                        string soapMessge = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", xmlWithHead, "", CWBBLBDM);
                        XmlDocument xmlResponse = new XmlDocument();
                        xmlResponse.LoadXml(soapMessge);
                        // The path is read from the document root, taxML, down to its business
                        // child. Only the direct children of business are examined.
                        XmlNode xnlResponse = xmlResponse.SelectSingleNode("taxML/business");
                        foreach (XmlNode node in xnlResponse.ChildNodes)
                        {
                            // Only element children are matched, so text and comment nodes are
                            // skipped. A repeated returnCode or returnMessage overwrites the
                            // earlier value.
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "returnCode":
                                        eCode = node.InnerText;
                                        break;
                                    case "returnMessage":
                                        eChrLine = node.InnerText;
                                        break;
                                }
                            }
                        }
                        // Only the exact code "100" takes the success path; any other code is
                        // treated as a rejection.
                        if (eCode.Equals("100"))
                        {
                            ServerConfigManager.MibetoUserRecord("提交", "成功");
                            ldwindow.Close();
                            // Status "3" is set on success and "2" on rejection, and it is passed
                            // to ChangeButtonStatus to update the buttons.
                            _TBZT = "3";
                            ChangeButtonStatus(_TBZT);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "true", null);
                            // The filing record uses _CZWDBH as both ZJ and CZWDBH and CWBBLBDM as
                            // both PZZLDM and SBLBDM. Its report key comes from the category code
                            // and the two period dates, and its save time comes from the server
                            // clock.
                            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                            {
                                ZJ = _CZWDBH,
                                CZWDBH = _CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ),
                                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = App.SelectedQYXX.QYSH,
                                NSRMC = App.SelectedQYXX.QYMC,
                                PZZLDM = CWBBLBDM,
                                SBLBDM = CWBBLBDM,
                                SSSQQ = dtSSKSRQ,
                                SSSQZ = dtSSJSRQ,
                                SBZT = 2,//申报已成功
                                BCR = App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime(),
                            });
                            // The guide tree node is marked as filed only while the server month
                            // lies between the BBRQ month and three months later. For example, a
                            // BBRQ month of 4 gives months 4 to 7. Months are counted with their
                            // years, so the window carries over a January boundary.
                            DateTime bbrqDate = cwbbBaseEntity.BBRQ.AddMonths(3);
                            if (bbrqDate.Year * 12 + bbrqDate.Month >= serverDate.Year * 12 + serverDate.Month)
                            {
                                if (serverDate.Year * 12 + serverDate.Month >= cwbbBaseEntity.BBRQ.Year * 12 + cwbbBaseEntity.BBRQ.Month)
                                {
                                    // The tree is found by walking Parent from a TabItem to a
                                    // TabControl to a Grid and looking up the name GuideTreeView.
                                    // If the control is hosted in any other layout, a cast gives
                                    // null and the chain throws.
                                    System.Windows.Controls.TreeView tvGuideTreeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as System.Windows.Controls.TreeView;
                                    Common.SetTreeNodeTextByID(tvGuideTreeView, this.Name, "已申报", CWBBLBDM);
                                }
                            }
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, "申报成功。");
                            // All four grids are disabled only after a successful filing. A
                            // rejection leaves them editable.
                            rdgBXGS_CWBB_LRB.IsEnabled = false;
                            rdgBXGS_CWBB_ZCFZB.IsEnabled = false;
                            rdgBXGS_CWBB_XJLLB.IsEnabled = false;
                            rdgBXGS_CWBB_SYZQYBDB.IsEnabled = false;
                        }
                        else
                        {
                            // Lines in returnMessage are joined with "|". Each one is turned into
                            // a line break before the same text is logged, written back and shown
                            // in the error box.
                            ServerConfigManager.MibetoUserRecord("提交", eChrLine.Replace("|", Environment.NewLine));
                            ldwindow.Close();
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", eChrLine.Replace("|", Environment.NewLine));
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, eChrLine.Replace("|", Environment.NewLine));
                        }
                    }
                }
                else
                {
                    // Without the CWBBBaseEntity resource, no confirmation or service call
                    // happens, and the button status is set to "2".
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, eChrLine.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception e)
            {
                // Any exception is logged with its message and the loading window is closed before
                // the exception is rethrown to the caller.
                ServerConfigManager.MibetoUserRecord("提交", e.Message);
                ldwindow.Close();
                throw e;
            }
        }

    }
}
