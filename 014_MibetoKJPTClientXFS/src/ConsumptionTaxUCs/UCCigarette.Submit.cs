/*
 * Checks, serializes and submits the cigarette wholesale consumption-tax return held in the three
 * report grids. VerificationForm walks the main-table detail rows and the non-deleted schedule-one
 * rows. It stops at the first problem and returns XXDM "1" with a message, or "0" when every row
 * passes. JointSubmitXML reads the same grids, the period dates and the selected enterprise to
 * build one taxML string. Submit sends that string to HXZG.XFS.YLPFSB and parses returnCode and
 * returnMessage, then either locks the form and records the filing or shows the returned error.
 * GetSubmitValue, GetSubmitText and GetAmount normalize cell text for both checking and output.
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
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 卷烟批发申报表的校验、报文与报送：报文各元素名同已申报明细（sbbXfs2008YlxfsSypfBody：主表 ysxfpxx/zspmXx、skjsxx，
    /// 附表一各行 bztm、jyphgg、jylb、jylx、xsjg、xssl、xse、beizhu），头部同 UCXQC；服务 HXZG.XFS.YLPFSB（与基础数据 YLPFJCSJ 同名）
    /// </summary>
    public partial class UCCigarette : UserControl
    {
        /// <summary>
        /// 税款计算各行（CigaretteZBMX21506 的行序）的报文元素名
        /// </summary>
        private static readonly string[] SkjsxxNames = { "qcWjse", "bqjnQqYnse", "bqYjse", "bqYbtse", "qmWjse" };

        /// <summary>
        /// 报送值：空、“— —”为 0
        /// </summary>
        private static string GetSubmitValue(string value)
        {
            // The placeholder "*" is also sent as "0". Any other text, including text with
            // thousands commas such as "1,200.50", is returned unchanged, so callers that need a
            // number still strip commas themselves.
            return string.IsNullOrEmpty(value) || value.Equals("— —") || value.Equals("*") ? "0" : value;
        }

        /// <summary>
        /// Escapes free text for the hand-built XML: SecurityElement.Escape replaces &amp;, &lt;,
        /// &gt;, quotes and apostrophes with entities, so "A&amp;B" becomes "A&amp;amp;B", and null
        /// becomes an empty element body.
        /// </summary>
        private static string GetSubmitText(string value)
        {
            return System.Security.SecurityElement.Escape(value ?? "");
        }

        /// <summary>
        /// 附表一未删除的行
        /// </summary>
        private List<CigaretteFB1Entity> GetFB1Rows()
        {
            // Rows whose BES is Delete stay in the grid's DataSource but are left out here, so
            // validation row numbers and the mxxx elements count only live rows; ToList returns a
            // separate list, so adding or removing grid rows later does not change it.
            return rdgCigaretteFB1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
        }

        /// <summary>
        /// Parses cell text as a number after the placeholder mapping and after removing thousands
        /// commas: "1,234.5" gives 1234.5, "— —" gives 0, and unparsable text such as "abc" also
        /// gives 0, so a malformed cell can never fail a negative-value check.
        /// </summary>
        private static double GetAmount(string value)
        {
            double result;
            return double.TryParse(GetSubmitValue(value).Replace(",", ""), out result) ? result : 0;
        }

        /// <summary>
        /// 校验：附表一每行要有商品条码和牌号规格（已申报明细只认两者都有的行）、卷烟类别和类型；
        /// 各类数不能为负；主表本期应补（退）税额取税款计算第 3 行
        /// </summary>
        private NewMessageEntity VerificationForm()
        {
            // Each check returns on its first failure, so at most one message is produced per
            // call.
            NewMessageEntity messageEntity = new NewMessageEntity();
            // Unlike schedule one, this loop does not filter by BES; it rejects only a negative
            // quantity or amount and names the line by its Project text.
            foreach (CigaretteZBMX1Entity row in rdgCigaretteZBMX1.DataSource)
            {
                if (GetAmount(row.XSSL) < 0 || GetAmount(row.XSE) < 0)
                {
                    messageEntity.XXDM = "1";
                    messageEntity.XXNR = "主表“" + row.Project + "”的销售数量、销售额不能小于 0。";
                    return messageEntity;
                }
            }
            List<CigaretteFB1Entity> fb1 = GetFB1Rows();
            for (int i = 0; i < fb1.Count; i++)
            {
                CigaretteFB1Entity row = fb1[i];
                // The barcode and the brand-specification must both be non-empty after
                // GetSaveValue; the message uses i + 1, so the first live row is reported as row 1
                // even when deleted rows come before it in the grid.
                if (string.IsNullOrEmpty(GetSaveValue(row.JYTBZSPTM)) || string.IsNullOrEmpty(GetSaveValue(row.JYPHGG)))
                {
                    messageEntity.XXDM = "1";
                    messageEntity.XXNR = "卷烟批发企业月份销售明细清单第 " + (i + 1) + " 行：请填写卷烟条包装商品条码和卷烟牌号规格。";
                    return messageEntity;
                }
                // A category or type passes when GetFB1Code yields a code, either the stored key
                // or a dropdown entry whose name or key equals the stored value; the same calls
                // produce the jylb and jylx elements in JointSubmitXML.
                if (GetFB1Code(row.JYLBKey, row.JYLBValue, row.JYLBLIST) == null || GetFB1Code(row.JYLXKey, row.JYLXValue, row.TransactionTypes) == null)
                {
                    messageEntity.XXDM = "1";
                    messageEntity.XXNR = "卷烟批发企业月份销售明细清单第 " + (i + 1) + " 行：请选择卷烟类型和卷烟类别。";
                    return messageEntity;
                }
                // XEJG is the price cell sent as xsjg; blank or placeholder cells count as 0 and
                // so pass.
                if (GetAmount(row.XEJG) < 0 || GetAmount(row.XSSL) < 0 || GetAmount(row.XSE) < 0)
                {
                    messageEntity.XXDM = "1";
                    messageEntity.XXNR = "卷烟批发企业月份销售明细清单第 " + (i + 1) + " 行：销售价格、销售数量、销售额不能小于 0。";
                    return messageEntity;
                }
            }
            // XXDM "0" marks success; XXNR is left unset in that case.
            messageEntity.XXDM = "0";
            return messageEntity;
        }

        /// <summary>
        /// 拼接卷烟批发消费税申报报文
        /// </summary>
        private string JointSubmitXML()
        {
            // The message is built by plain concatenation in a fixed element order: text fields go
            // through GetSubmitText, numeric cells through GetSubmitValue, and identifiers such as
            // QYSH and QYBZZD_1 are inserted as they are.
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            xml.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" cnName=\"\" name=\"slSbbtjXfs2008Request\" xsi:type=\"slSbbtjXfs2008Request\" version=\"SW5001-2006\">" + Environment.NewLine);
            xml.Append("<sbbXfs2008>" + Environment.NewLine);
            xml.Append("<head>" + Environment.NewLine);
            xml.Append("<publicHead>" + Environment.NewLine);
            xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
            xml.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
            xml.Append("<nsrmc>" + GetSubmitText(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
            // TBRQ comes from the server clock in Initialization; SSKSRQ and SSJSRQ come from the
            // report status entry; all three are written as yyyy-MM-dd.
            xml.Append("<tbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</tbrq>" + Environment.NewLine);
            xml.Append("<sssq>" + Environment.NewLine);
            xml.Append("<rqQ>" + SSKSRQ.ToString("yyyy-MM-dd") + "</rqQ>" + Environment.NewLine);
            xml.Append("<rqZ>" + SSJSRQ.ToString("yyyy-MM-dd") + "</rqZ>" + Environment.NewLine);
            xml.Append("</sssq>" + Environment.NewLine);
            xml.Append("</publicHead>" + Environment.NewLine);
            xml.Append("<privateHead>" + Environment.NewLine);
            // The private head is sent as empty elements only.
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
            xml.Append("<sbbXfs2008YlxfsSypfBody>" + Environment.NewLine);

            #region 主表
            xml.Append("<sbbXfs2008YlxfsSypfZb>" + Environment.NewLine);
            xml.Append("<ysxfpxx>" + Environment.NewLine);
            // ynseHj adds up the tax payable of each non-deleted detail row through GetAmount, so
            // "1,200.50" and "300.25" total 1500.75, written rounded to two decimals after the
            // zspmXx elements.
            double ynseHj = 0;
            foreach (CigaretteZBMX1Entity row in rdgCigaretteZBMX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
            {
                xml.Append("<zspmXx>" + Environment.NewLine);
                xml.Append("<zspmDm>" + row.ZSPMDM + "</zspmDm>" + Environment.NewLine);
                xml.Append("<ysxfpMc>" + GetSubmitText(row.Project) + "</ysxfpMc>" + Environment.NewLine);
                xml.Append("<blsl>" + GetSubmitValue(row.SYSL) + "</blsl>" + Environment.NewLine);
                xml.Append("<desl>" + GetSubmitValue(row.DESL) + "</desl>" + Environment.NewLine);
                xml.Append("<xssl>" + GetSubmitValue(row.XSSL) + "</xssl>" + Environment.NewLine);
                xml.Append("<xse>" + GetSubmitValue(row.XSE) + "</xse>" + Environment.NewLine);
                xml.Append("<ynse>" + GetSubmitValue(row.YNSE) + "</ynse>" + Environment.NewLine);
                xml.Append("</zspmXx>" + Environment.NewLine);
                ynseHj += GetAmount(row.YNSE);
            }
            xml.Append("<ynseHj>" + Math.Round(ynseHj, 2) + "</ynseHj>" + Environment.NewLine);
            xml.Append("</ysxfpxx>" + Environment.NewLine);
            xml.Append("<skjsxx>" + Environment.NewLine);
            // Calculation rows are matched to SkjsxxNames by position, so row 0 becomes qcWjse and
            // row 3 bqYbtse; the loop stops at the shorter of the two, so a three-row grid emits
            // three elements and grid rows past the fifth are not sent.
            for (int i = 0; i < SkjsxxNames.Length && i < rdgCigaretteZBMX2.DataSource.Count; i++)
            {
                xml.Append(Common.GetApplyRowForCommon(rdgCigaretteZBMX2.DataSource[i].NR, SkjsxxNames[i], true, true));
            }
            xml.Append("</skjsxx>" + Environment.NewLine);
            xml.Append("</sbbXfs2008YlxfsSypfZb>" + Environment.NewLine);
            #endregion

            #region 附表一 卷烟批发企业月份销售明细清单
            xml.Append("<sbbXfs2008YlxfsSypfFb1>" + Environment.NewLine);
            // One mxxx per live schedule-one row, in grid order; an empty schedule produces an
            // empty sbbXfs2008YlxfsSypfFb1 element.
            foreach (CigaretteFB1Entity row in GetFB1Rows())
            {
                xml.Append("<mxxx>" + Environment.NewLine);
                xml.Append("<bztm>" + GetSubmitText(GetSaveValue(row.JYTBZSPTM)) + "</bztm>" + Environment.NewLine);
                xml.Append("<jyphgg>" + GetSubmitText(GetSaveValue(row.JYPHGG)) + "</jyphgg>" + Environment.NewLine);
                // When no code is found, concatenating null yields an empty element;
                // VerificationForm rejects such rows before this point.
                xml.Append("<jylb>" + GetFB1Code(row.JYLBKey, row.JYLBValue, row.JYLBLIST) + "</jylb>" + Environment.NewLine);
                xml.Append("<jylx>" + GetFB1Code(row.JYLXKey, row.JYLXValue, row.TransactionTypes) + "</jylx>" + Environment.NewLine);
                xml.Append("<xsjg>" + GetSubmitValue(row.XEJG) + "</xsjg>" + Environment.NewLine);
                xml.Append("<xssl>" + GetSubmitValue(row.XSSL) + "</xssl>" + Environment.NewLine);
                xml.Append("<xse>" + GetSubmitValue(row.XSE) + "</xse>" + Environment.NewLine);
                xml.Append("<beizhu>" + GetSubmitText(row.BZ) + "</beizhu>" + Environment.NewLine);
                xml.Append("</mxxx>" + Environment.NewLine);
            }
            xml.Append("</sbbXfs2008YlxfsSypfFb1>" + Environment.NewLine);
            #endregion

            xml.Append("</sbbXfs2008YlxfsSypfBody>" + Environment.NewLine);
            xml.Append("</body>" + Environment.NewLine);
            xml.Append("<bodyAffix/>" + Environment.NewLine);
            xml.Append("</sbbXfs2008>" + Environment.NewLine);
            xml.Append("<headAffix>" + Environment.NewLine);
            // The head affix carries fixed codes and repeats the fill date as sbrq.
            xml.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
            xml.Append("<zsxmDm>03</zsxmDm>" + Environment.NewLine);
            xml.Append("<pzzlDm>293</pzzlDm>" + Environment.NewLine);
            xml.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
            xml.Append("<sbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</sbrq>" + Environment.NewLine);
            xml.Append("</headAffix>" + Environment.NewLine);
            xml.Append("</taxML>" + Environment.NewLine);
            // Every comma in the finished message is removed, not only those in numbers:
            // "1,200.50" becomes "1200.50", and commas also disappear from names and remarks.
            return xml.ToString().Replace(",", "");
        }

        /// <summary>
        /// 提交数据：成功时记申报记录为已申报、树节点为“已申报”，报表不可再改，提示缴款（同 UCXQC.Submit）
        /// </summary>
        private void Submit()
        {
            try
            {
                // The wait window is shown before the blocking service call; the success branch,
                // the failure branch and the catch each close it.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……"); ldwindow.Topmost = true; ldwindow.Show();
                // The third argument is passed as "Y"; the reply is parsed as a taxML document
                // whose business element holds returnCode and returnMessage.
                string strResult = Common.doServiceForNew("HXZG.XFS.YLPFSB", JointSubmitXML(), "Y");
                string strReturnCode = null; string remark = null;
                XmlDocument xmlDoc = new XmlDocument();
                // LoadXml throws on a reply that is not XML, and SelectSingleNode returns null
                // when taxML/business is absent, so ChildNodes then throws; both cases reach the
                // catch, which logs, closes the window and rethrows.
                xmlDoc.LoadXml(strResult);
                foreach (XmlNode node in xmlDoc.SelectSingleNode("taxML/business").ChildNodes)
                {
                    // Only element children are read; if an element repeats, the last one wins,
                    // and a missing returnMessage leaves remark null.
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
                // Pipe characters in the service message separate lines, so "a|b" is shown on two
                // lines.
                remark = (remark ?? "").Replace("|", Environment.NewLine);
                // Only the exact code "100" counts as success; any other value, including none at
                // all, takes the failure branch.
                if ("100".Equals(strReturnCode))
                {
                    ServerConfigManager.MibetoUserRecord("提交", "成功");
                    ldwindow.Close();
                    // Status "3" marks the return as filed; the tab SelectionChanged handler
                    // ignores tab switches in this state, so the buttons stay as
                    // ChangeButtonStatus left them.
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "true");
                    // The filing record is looked up by document number and by the apply key built
                    // from the tax number, PZZLDM and period end. It is then saved with PZZLDM
                    // overwritten to "293", the same value sent as pzzlDm.
                    SB_SBJLBEntity record = GetSBJLB(_CZWDBH, Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ), 2);
                    record.PZZLDM = "293";
                    ServerConfigManager.UpdateSB_SBJLB(record);
                    // The navigation tree is found by walking up through TabItem, TabControl and
                    // the host Grid, then looking up GuideTreeView by name; if any link is absent,
                    // the tree label is simply not updated.
                    TabItem tab = this.Parent as TabItem;
                    TabControl tabControl = tab == null ? null : tab.Parent as TabControl;
                    Grid host = tabControl == null ? null : tabControl.Parent as Grid;
                    TreeView tv = host == null ? null : host.FindName("GuideTreeView") as TreeView;
                    if (tv != null)
                    {
                        Common.SetTreeNodeTextByID(tv, TreeNodeID, "已申报", PZZLDM);
                    }
                    // Disabling both page grids makes the filed report read-only.
                    gCigaretteZB.IsEnabled = false;
                    gCigaretteFB1.IsEnabled = false;
                    double ybtse = GetYbtse();
                    // The payment button is enabled only while Menu_Ora is visible and the amount
                    // due from calculation row 3 exceeds 1; 0.80, for example, leaves it disabled.
                    if (Menu_Ora.Visibility.Equals(Visibility.Visible) && ybtse > 1)
                    {
                        btnCutPayment_Ora.IsEnabled = true;
                    }
                    Common.DeclarationAndCutPaymentMessage(ybtse, this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
                }
                else
                {
                    ServerConfigManager.MibetoUserRecord("提交", remark);
                    ldwindow.Close();
                    // On failure the status becomes "2", and the returned message is logged,
                    // counted as a failed submit and shown to the user.
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", remark);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, remark);
                }
            }
            catch (Exception e)
            {
                ServerConfigManager.MibetoUserRecord("提交", e.Message);
                ldwindow.Close();
                throw e;
            }
        }
    }
}
