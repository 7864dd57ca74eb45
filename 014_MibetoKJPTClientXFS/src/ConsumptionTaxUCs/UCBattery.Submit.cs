/*
 * Builds the battery consumption-tax declaration message as a taxML string and submits it to the
 * tax service. JointSubmitXML appends the header from the selected enterprise and the period
 * dates. It then appends the body from three grids: main-table item rows and tax-calculation rows,
 * schedule 1 rows matched to item codes by name, and the exemption detail via XFSCommon. Finally
 * it strips all commas from the message. Submit sends this message as "HXZG.XFS.DCSB" and reads
 * returnCode and returnMessage from taxML/business. On "100" it sets _TBZT to "3", records SBZT 2,
 * relabels the guide tree node and locks the grids; on any other code it sets _TBZT to "2" and
 * shows the returned message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 电池消费税申报表：报文与报送（报文同 UCTL 的，各元素名同已申报明细 sbbXfs2015DcBody：XFSReportShow 读回的主表、附表一，
    /// 减免税明细表 jmmxb）
    /// </summary>
    public partial class UCBattery
    {
        /// <summary>
        /// 报送值：空、“— —”为 0
        /// </summary>
        private static string GetSubmitValue(string value)
        {
            // Blank cells are sent as zero: "" → "0" and "— —" → "0". Unlike SaveValue, "*" is
            // passed through unchanged.
            return string.IsNullOrEmpty(value) || value.Equals("— —") ? "0" : value;
        }

        /// <summary>
        /// 拼接电池消费税申报报文
        /// </summary>
        private string JointSubmitXML()
        {
            try
            {
                StringBuilder xml = new StringBuilder();
                xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root element and its namespace, name, type and version attributes are fixed
                // text.
                xml.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" cnName=\"\" name=\"slSbbtjXfs2008Request\" xsi:type=\"slSbbtjXfs2008Request\" version=\"SW5001-2006\">" + Environment.NewLine);
                xml.Append("<sbbXfs2008>" + Environment.NewLine);
                xml.Append("<head>" + Environment.NewLine);
                xml.Append("<publicHead>" + Environment.NewLine);
                xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                xml.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // The company name and item names are escaped so that characters such as & or <
                // keep the XML well formed. Numeric cells and codes are appended as they are.
                xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                xml.Append("<tbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</tbrq>" + Environment.NewLine);
                xml.Append("<sssq>" + Environment.NewLine);
                xml.Append("<rqQ>" + SSKSRQ.ToString("yyyy-MM-dd") + "</rqQ>" + Environment.NewLine);
                xml.Append("<rqZ>" + SSJSRQ.ToString("yyyy-MM-dd") + "</rqZ>" + Environment.NewLine);
                xml.Append("</sssq>" + Environment.NewLine);
                xml.Append("</publicHead>" + Environment.NewLine);
                xml.Append("<privateHead>" + Environment.NewLine);
                // The private-head fields are always sent as empty elements.
                xml.Append("<jbrqz/>" + Environment.NewLine);
                xml.Append("<cwfzrqz/>" + Environment.NewLine);
                xml.Append("<lxdh/>" + Environment.NewLine);
                xml.Append("<dlsbrMc/>" + Environment.NewLine);
                xml.Append("<dlsbrDz/>" + Environment.NewLine);
                xml.Append("<sqrqz/>" + Environment.NewLine);
                xml.Append("<slSwjgDm/>" + Environment.NewLine);
                xml.Append("<slSwjgMc/>" + Environment.NewLine);
                xml.Append("<slSwjgSlrDm/>" + Environment.NewLine);
                xml.Append("<slSwjgSlrMc/>" + Environment.NewLine);
                xml.Append("<slrq/>" + Environment.NewLine);
                xml.Append("</privateHead>" + Environment.NewLine);
                xml.Append("</head>" + Environment.NewLine);
                xml.Append("<body>" + Environment.NewLine);
                xml.Append("<sbbXfs2015DcBody>" + Environment.NewLine);

                #region 主表：第 0、1 行为品目，第 2 行合计，第 3～9 行税款计算（税率列）
                xml.Append("<sbbXfs2015Dc>" + Environment.NewLine);
                xml.Append("<ysxfpxx>" + Environment.NewLine);
                // Only the first BatteryZSPMDM.Length rows are item rows. Of those, rows with an
                // empty BBXMBM are left out entirely rather than sent as zeros.
                foreach (BatteryZBEntity row in rdgBatteryZB.DataSource.Take(BatteryZSPMDM.Length).Where(p => !string.IsNullOrEmpty(p.BBXMBM)))
                {
                    xml.Append("<zspmXx>" + Environment.NewLine);
                    xml.Append("<zspmDm>" + row.BBXMBM + "</zspmDm>" + Environment.NewLine);
                    xml.Append("<ysxfpMc>" + System.Security.SecurityElement.Escape(row.Project) + "</ysxfpMc>" + Environment.NewLine);
                    xml.Append("<blsl>" + GetSubmitValue(row.SYSL) + "</blsl>" + Environment.NewLine);
                    xml.Append("<xssl>" + GetSubmitValue(row.XSSL) + "</xssl>" + Environment.NewLine);
                    xml.Append("<xse>" + GetSubmitValue(row.XSE) + "</xse>" + Environment.NewLine);
                    xml.Append("<ynse>" + GetSubmitValue(row.YNSE) + "</ynse>" + Environment.NewLine);
                    xml.Append("</zspmXx>" + Environment.NewLine);
                }
                // Row index 2 is the total row, and its YNSE cell is sent as the total tax
                // payable.
                xml.Append("<ynseHj>" + GetSubmitValue(rdgBatteryZB.DataSource[2].YNSE) + "</ynseHj>" + Environment.NewLine);
                xml.Append("</ysxfpxx>" + Environment.NewLine);
                xml.Append("<skjsxx>" + Environment.NewLine);
                // The names map in order to rows 3 to 9 of the SYSL column. For example, i = 0 →
                // row 3 → bqZykcse, i = 5 → row 8 → bqYbtse, and i = 6 → row 9 → qmWjse.
                // Reordering either the names or the grid rows would send values under the wrong
                // element.
                string[] skjsNames = { "bqZykcse", "bqJmse", "qcWjse", "bqjnQqYnse", "bqYjse", "bqYbtse", "qmWjse" };
                for (int i = 0; i < skjsNames.Length; i++)
                {
                    xml.Append(Common.GetApplyRowForCommon(rdgBatteryZB.DataSource[3 + i].SYSL, skjsNames[i], true, true));
                }
                xml.Append("</skjsxx>" + Environment.NewLine);
                xml.Append("</sbbXfs2015Dc>" + Environment.NewLine);
                #endregion

                #region 附表一 本期减（免）税额计算表：各减免的电池一行（品目代码按 Common.XFSZSPM 的名称），合计行不报
                // zspm maps item code to item name; the loop below looks it up in reverse, by
                // name.
                Dictionary<string, string> zspm = Common.XFSZSPM();
                xml.Append("<sbbXfs2015DcFb1>" + Environment.NewLine);
                for (int i = 0; i < rdgBatteryFB1.DataSource.Count; i++)
                {
                    BatteryFB1Entity row = rdgBatteryFB1.DataSource[i];
                    // If no name matches row.Project, FirstOrDefault returns a default pair whose
                    // Key is null, so that row (for example the total row) is skipped.
                    string zspmDm = zspm.FirstOrDefault(p => p.Value == row.Project).Key;
                    if (zspmDm == null)
                    {
                        continue;
                    }
                    xml.Append("<mxxx>" + Environment.NewLine);
                    // lc is the row's position in the grid, not a count of emitted rows. If only
                    // rows 0 and 2 match, they are sent as lc 1 and lc 3.
                    xml.Append("<lc>" + (i + 1) + "</lc>" + Environment.NewLine);
                    xml.Append("<zspmDm>" + zspmDm + "</zspmDm>" + Environment.NewLine);
                    xml.Append("<bqjmssl>" + GetSubmitValue(row.BQJMSL) + "</bqjmssl>" + Environment.NewLine);
                    xml.Append("<bqjmsxse>" + GetSubmitValue(row.BQJMXSE) + "</bqjmsxse>" + Environment.NewLine);
                    xml.Append("<sysl>" + GetSubmitValue(row.SYSL) + "</sysl>" + Environment.NewLine);
                    xml.Append("<bqjmse>" + GetSubmitValue(row.BQJMSE) + "</bqjmse>" + Environment.NewLine);
                    xml.Append("</mxxx>" + Environment.NewLine);
                }
                xml.Append("</sbbXfs2015DcFb1>" + Environment.NewLine);
                #endregion

                // The exemption-detail section is appended into the same builder, so it must come
                // before the body's closing tags.
                XFSCommon.JointSubmitXMLForXFSJMSBMX(this.rdgBatteryJMSBMX, xml, this.dZSPMXX);
                xml.Append("</sbbXfs2015DcBody>" + Environment.NewLine);
                xml.Append("</body>" + Environment.NewLine);
                xml.Append("<bodyAffix/>" + Environment.NewLine);
                xml.Append("</sbbXfs2008>" + Environment.NewLine);
                xml.Append("<headAffix>" + Environment.NewLine);
                // The declaration method, tax item and voucher type codes in the trailing affix
                // are fixed values.
                xml.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                xml.Append("<zsxmDm>03</zsxmDm>" + Environment.NewLine);
                xml.Append("<pzzlDm>293</pzzlDm>" + Environment.NewLine);
                xml.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                xml.Append("<sbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</sbrq>" + Environment.NewLine);
                xml.Append("</headAffix>" + Environment.NewLine);
                xml.Append("</taxML>" + Environment.NewLine);
                // Every comma in the whole message is removed, including any in names. For
                // example, "1,234.50" → "1234.50".
                return xml.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 提交数据（服务 HXZG.XFS.DCSB，与基础数据 DCJCSJ、已申报明细 DCSBSBMX 同名；申报后同 UCTL 的 Submit）
        /// </summary>
        private void Submit()
        {
            try
            {
                // The loading window stays open while the message is built and the service call
                // runs; each outcome below closes it.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……"); ldwindow.Topmost = true; ldwindow.Show();
                string strResult = Common.doServiceForNew("HXZG.XFS.DCSB", JointSubmitXML(), "Y");
                string strReturnCode = null; string remark = null;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(strResult);
                // Only element children of taxML/business are read; other nodes are ignored.
                foreach (XmlNode node in xmlDoc.SelectSingleNode("taxML/business").ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                strReturnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                remark = node.InnerText;
                                break;
                        }
                    }
                }
                // "100" is the only code treated as success; any other code takes the failure
                // branch.
                if (strReturnCode.Equals("100"))
                {
                    ServerConfigManager.MibetoUserRecord("提交", "成功");
                    ldwindow.Close();
                    // On success the status goes to "3". The else branch puts it back to "2", so
                    // the user can submit again.
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "true");
                    // A new record is built from the _CZWDBH left by the last successful save,
                    // with SBZT raised to 2, and stored as an update.
                    SB_SBJLBEntity sbjlb = NewSBJLB(_CZWDBH, Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ));
                    sbjlb.SBZT = 2;
                    ServerConfigManager.UpdateSB_SBJLB(sbjlb);
                    // This lookup works only when the control sits in a TabItem inside a
                    // TabControl inside a Grid that holds a "GuideTreeView".
                    TreeView tv = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    Common.SetTreeNodeTextByID(tv, "A9D4C3DD5CA848C7AB1A6B9F9A96FE5B", "已申报", PZZLDM);
                    // The three grids are disabled so the submitted figures cannot be edited.
                    gBatteryZB.IsEnabled = false;
                    gBatteryFB1.IsEnabled = false;
                    gBatteryJMSBMX.IsEnabled = false;
                    Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(GetSubmitValue(rdgBatteryZB.DataSource[8].SYSL)), this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
                }
                else
                {
                    // The service separates message parts with "|", and each is shown on its own
                    // line.
                    ServerConfigManager.MibetoUserRecord("提交", remark.Replace("|", Environment.NewLine));
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", remark.Replace("|", Environment.NewLine));
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, remark.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception e)
            {
                // The exception message is logged and the window closed before the exception goes
                // back to the caller.
                ServerConfigManager.MibetoUserRecord("提交", e.Message);
                ldwindow.Close();
                throw e;
            }
        }
    }
}
