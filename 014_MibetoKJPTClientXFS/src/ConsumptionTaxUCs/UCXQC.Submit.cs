/*
 * Prepares the sedan-car consumption tax form and sends it. For a new filing, base amounts go into
 * the main grid, and each product the taxpayer is registered for gets its entry cells unlocked.
 * The filing is then built as a taxML message from the three grids and the relief list.
 * SetReportAvailableRowOrColumn must run before JointSubmitXML, because the read-only state of
 * main-table cell 4 in each product row decides whether that product appears in the message.
 * Submit sends the message, reads the return code, and then either records the filing, locks the
 * grids and offers payment, or shows the rejection text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    /// 小汽车消费税申报表：基础数据写入、可填写单元格、报文与报送（同 UCLiquor 的做法；报文各元素名同已申报明细 sbbXfs2008XqcxfsBody）
    /// </summary>
    public partial class UCXQC
    {
        /// <summary>
        /// 主表第 0～7 行的征收品目（与已申报明细的行对应）
        /// </summary>
        private static readonly string[] XQCZSPMDM = { "101020901", "101020902", "101020903", "101020904", "101020905", "101020906", "101020907", "101021000" };

        /// <summary>
        /// 附表的各品目列
        /// </summary>
        private static readonly string[] XQCFBColumn = { "CYC10", "CYC10_15", "CYC15_20", "CYC20_25", "CYC25_30", "CYC30_40", "CYC40", "ZQXSYKC" };

        /// <summary>
        /// 填充基础数据：新申报（无操作文档编号）时，期初未缴税额、本期缴纳前期应纳税额、本期预缴税额写入主表 11、12、13 行
        /// </summary>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity, ref List<string> formulaCellNames)
        {
            // Only a new filing, with no _CZWDBH yet, gets the base amounts; an existing document
            // keeps the grid as loaded. Main-table rows 11, 12 and 13 written here are the rows
            // whose DESL values JointSubmitXML later sends as qcWjse, bqjnQqYnse and bqYjse.
            try
            {
                if (reportDictionary != null && string.IsNullOrEmpty(_CZWDBH))
                {
                    ReportDataGrid<SedanCarZBEntity> rdgZB = reportDictionary["XQCZB"] as ReportDataGrid<SedanCarZBEntity>;
                    // A non-empty result from SetCellValue is collected in formulaCellNames, a
                    // list shared with the caller by ref.
                    string sFlag = rdgZB.SetCellValue(consumptionTaxBaseDataEntity.QCWJSE, "2", "11", false, true);
                    if (!string.IsNullOrEmpty(sFlag))
                    {
                        formulaCellNames.Add(sFlag);
                    }
                    sFlag = rdgZB.SetCellValue(consumptionTaxBaseDataEntity.BQJNQQYNSE, "2", "12", false, true);
                    if (!string.IsNullOrEmpty(sFlag))
                    {
                        formulaCellNames.Add(sFlag);
                    }
                    sFlag = rdgZB.SetCellValue(consumptionTaxBaseDataEntity.YJS, "2", "13", false, true);
                    if (!string.IsNullOrEmpty(sFlag))
                    {
                        formulaCellNames.Add(sFlag);
                    }
                }
                // Rebuilding through a HashSet keeps each cell name once, including names the
                // caller had already put in the list; afterwards the order is not guaranteed to
                // follow insertion.
                formulaCellNames = ((new HashSet<string>(formulaCellNames)).ToList());
                return reportDictionary;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 设置可填写的单元格：纳税人有的品目，主表该行的销售数量、销售额可填，附表1该列的受托加工数量至加工费、附表2该列可填
        /// </summary>
        private void SetReportAvailableRowOrColumn(ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity)
        {
            try
            {
                // Index i is both the main-table row and the position in XQCFBColumn, while the
                // attached tables are addressed one column to the right. Each cell is given as
                // column,row, and cells are joined by colons. For example, with i = 2 the main
                // cells 4,2 and 5,2 and column 3 of both attached tables are unlocked.
                for (int i = 0; i < XQCZSPMDM.Length; i++)
                {
                    if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey(XQCZSPMDM[i]))
                    {
                        string column = (i + 1).ToString();
                        rdgXQCZB.DataSource[i].BBXMBM = XQCZSPMDM[i];
                        // JointSubmitXML tests exactly cell 4 of this row to decide whether the
                        // product is sent. A product missing from dZSPMXX therefore stays locked
                        // and is left out of all three grid parts of the message.
                        rdgXQCZB.SetCellIsReadOnly("4," + i + ":5," + i, false);
                        // Attached table 1 opens rows 1 to 4 of the column and leaves row 0 as it
                        // was; attached table 2 opens rows 0 to 5, the same six rows its message
                        // entry sends.
                        rdgXQCFB1.SetCellIsReadOnly(column + ",1:" + column + ",2:" + column + ",3:" + column + ",4", false);
                        rdgXQCFB2.SetCellIsReadOnly(column + ",0:" + column + ",1:" + column + ",2:" + column + ",3:" + column + ",4:" + column + ",5", false);
                    }
                }
                // The relief list is set up after the loop from its own grid, whichever products
                // were unlocked.
                Common.SetJMMXBCJORCL(rdgXQCJMSBMX, Common.GetPublicXFSEntity(rdgXQCJMSBMX));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 报送值：空、“— —”为 0
        /// </summary>
        private static string GetSubmitValue(string value)
        {
            // Null, empty and the "— —" dash text all become "0"; anything else passes unchanged.
            // So "" gives "0", while "1,200.00" stays as it is until JointSubmitXML strips its
            // comma. Callers pass the value with as string, so a non-string property value also
            // turns into "0".
            return string.IsNullOrEmpty(value) || value.Equals("— —") ? "0" : value;
        }

        /// <summary>
        /// 拼接小汽车消费税申报报文
        /// </summary>
        private string JointSubmitXML()
        {
            try
            {
                StringBuilder xml = new StringBuilder();
                xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                xml.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" cnName=\"\" name=\"slSbbtjXfs2008Request\" xsi:type=\"slSbbtjXfs2008Request\" version=\"SW5001-2006\">" + Environment.NewLine);
                xml.Append("<sbbXfs2008>" + Environment.NewLine);
                xml.Append("<head>" + Environment.NewLine);
                xml.Append("<publicHead>" + Environment.NewLine);
                xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                xml.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // Names go through SecurityElement.Escape so that characters such as & or < keep
                // the XML valid.
                xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // Dates are written as yyyy-MM-dd; TBRQ also fills sbrq in headAffix, so both
                // carry the same day.
                xml.Append("<tbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</tbrq>" + Environment.NewLine);
                xml.Append("<sssq>" + Environment.NewLine);
                xml.Append("<rqQ>" + SSKSRQ.ToString("yyyy-MM-dd") + "</rqQ>" + Environment.NewLine);
                xml.Append("<rqZ>" + SSJSRQ.ToString("yyyy-MM-dd") + "</rqZ>" + Environment.NewLine);
                xml.Append("</sssq>" + Environment.NewLine);
                xml.Append("</publicHead>" + Environment.NewLine);
                xml.Append("<privateHead>" + Environment.NewLine);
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
                xml.Append("<sbbXfs2008XqcxfsBody>" + Environment.NewLine);
                xml.Append("<sbbXfs2008XqcxfsZb>" + Environment.NewLine);
                xml.Append("<ysxfpxx>" + Environment.NewLine);
                // Main-table rows 0 to 7 hold the eight products in XQCZSPMDM order; row 8 is the
                // total, and rows 9 to 15 are the tax computation rows read below.
                for (int i = 0; i < XQCZSPMDM.Length; i++)
                {
                    // Only the products the form unlocked are sent, as in UCLiquor.
                    if (!rdgXQCZB.CellIsReadOnly("4", i.ToString()))
                    {
                        SedanCarZBEntity row = rdgXQCZB.DataSource[i];
                        xml.Append("<zspmXx>" + Environment.NewLine);
                        xml.Append("<zspmDm>" + XQCZSPMDM[i] + "</zspmDm>" + Environment.NewLine);
                        xml.Append("<ysxfpMc>" + System.Security.SecurityElement.Escape(row.Project) + "</ysxfpMc>" + Environment.NewLine);
                        xml.Append("<desl>" + GetSubmitValue(row.DESL) + "</desl>" + Environment.NewLine);
                        xml.Append("<blsl>" + GetSubmitValue(row.BLSLS) + "</blsl>" + Environment.NewLine);
                        xml.Append("<xssl>" + GetSubmitValue(row.XSSL) + "</xssl>" + Environment.NewLine);
                        xml.Append("<xse>" + GetSubmitValue(row.XSE) + "</xse>" + Environment.NewLine);
                        xml.Append("<ynse>" + GetSubmitValue(row.YNSE) + "</ynse>" + Environment.NewLine);
                        xml.Append("</zspmXx>" + Environment.NewLine);
                    }
                }
                // The row 8 total is sent even when no product row was unlocked.
                xml.Append("<ynseHj>" + GetSubmitValue(rdgXQCZB.DataSource[8].YNSE) + "</ynseHj>" + Environment.NewLine);
                xml.Append("</ysxfpxx>" + Environment.NewLine);
                xml.Append("<skjsxx>" + Environment.NewLine);
                // Each of rows 9 to 15 supplies its DESL value under the element name given, so
                // the row order here must match the main table.
                xml.Append(Common.GetApplyRowForCommon(rdgXQCZB.DataSource[9].DESL, "bqZykcse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgXQCZB.DataSource[10].DESL, "bqJmse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgXQCZB.DataSource[11].DESL, "qcWjse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgXQCZB.DataSource[12].DESL, "bqjnQqYnse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgXQCZB.DataSource[13].DESL, "bqYjse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgXQCZB.DataSource[14].DESL, "bqYbtse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgXQCZB.DataSource[15].DESL, "qmWjse", true, true));
                xml.Append("</skjsxx>" + Environment.NewLine);
                xml.Append("</sbbXfs2008XqcxfsZb>" + Environment.NewLine);

                #region 附表1 代收代缴税款
                // Element names follow attached table 1 row by row: row r of the product's column
                // is sent as fb1Names[r]. For example, c = 0 reads property CYC10, and row 3's
                // value goes out as clcb. The loop stops at whichever is shorter, the names or the
                // grid rows. Each XQCFBColumn entry must name a property of the entity exactly,
                // since it is looked up by reflection.
                string[] fb1Names = { "blsl", "stjgSl", "tlcpXsjg", "clcb", "jgf", "zcJsjg", "bqDsdjsk" };
                xml.Append("<sbbXfs2008XqcxfsFb1>" + Environment.NewLine);
                for (int c = 0; c < XQCZSPMDM.Length; c++)
                {
                    if (!rdgXQCZB.CellIsReadOnly("4", c.ToString()))
                    {
                        xml.Append("<fb1Zspmxx>" + Environment.NewLine);
                        xml.Append("<zspmDm>" + XQCZSPMDM[c] + "</zspmDm>" + Environment.NewLine);
                        for (int r = 0; r < fb1Names.Length && r < rdgXQCFB1.DataSource.Count; r++)
                        {
                            object value = typeof(SedanCarFB1Entity).GetProperty(XQCFBColumn[c]).GetValue(rdgXQCFB1.DataSource[r], null);
                            xml.Append("<" + fb1Names[r] + ">" + GetSubmitValue(value as string) + "</" + fb1Names[r] + ">" + Environment.NewLine);
                        }
                        xml.Append("</fb1Zspmxx>" + Environment.NewLine);
                    }
                }
                // Row 6 of attached table 1, the row sent as bqDsdjsk, supplies its HJ total here.
                xml.Append("<bqDsdjskHj>" + GetSubmitValue(rdgXQCFB1.DataSource[6].HJ) + "</bqDsdjskHj>" + Environment.NewLine);
                xml.Append("</sbbXfs2008XqcxfsFb1>" + Environment.NewLine);
                #endregion

                #region 附表2 生产、销售情况
                // Attached table 2 uses the same column-to-product mapping with six row names.
                // Unlike table 1, each entry also carries the product name from main row c, and no
                // total follows.
                string[] fb2Names = { "scsl", "xssl", "wtjgshZjxssl", "wtjgshZjxse", "ckmsXssl", "ckmsXse" };
                xml.Append("<sbbXfs2008XqcxfsFb2>" + Environment.NewLine);
                for (int c = 0; c < XQCZSPMDM.Length; c++)
                {
                    if (!rdgXQCZB.CellIsReadOnly("4", c.ToString()))
                    {
                        xml.Append("<fb2Zspmxx>" + Environment.NewLine);
                        xml.Append("<zspmDm>" + XQCZSPMDM[c] + "</zspmDm>" + Environment.NewLine);
                        xml.Append("<ysxfpMc>" + System.Security.SecurityElement.Escape(rdgXQCZB.DataSource[c].Project) + "</ysxfpMc>" + Environment.NewLine);
                        for (int r = 0; r < fb2Names.Length && r < rdgXQCFB2.DataSource.Count; r++)
                        {
                            object value = typeof(SedanCarFB2Entity).GetProperty(XQCFBColumn[c]).GetValue(rdgXQCFB2.DataSource[r], null);
                            xml.Append("<" + fb2Names[r] + ">" + GetSubmitValue(value as string) + "</" + fb2Names[r] + ">" + Environment.NewLine);
                        }
                        xml.Append("</fb2Zspmxx>" + Environment.NewLine);
                    }
                }
                xml.Append("</sbbXfs2008XqcxfsFb2>" + Environment.NewLine);
                #endregion

                XFSCommon.JointSubmitXMLForXFSJMSBMX(this.rdgXQCJMSBMX, xml, this.dZSPMXX);
                xml.Append("</sbbXfs2008XqcxfsBody>" + Environment.NewLine);
                xml.Append("</body>" + Environment.NewLine);
                xml.Append("<bodyAffix/>" + Environment.NewLine);
                xml.Append("</sbbXfs2008>" + Environment.NewLine);
                xml.Append("<headAffix>" + Environment.NewLine);
                // The headAffix codes are fixed text. pzzlDm 293 is also the code the filing
                // record gets after success; it is not the PZZLDM field used for the template
                // download, the guide tree node and F_SBZB_ZJ.
                xml.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                xml.Append("<zsxmDm>03</zsxmDm>" + Environment.NewLine);
                xml.Append("<pzzlDm>293</pzzlDm>" + Environment.NewLine);
                xml.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                xml.Append("<sbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</sbrq>" + Environment.NewLine);
                xml.Append("</headAffix>" + Environment.NewLine);
                xml.Append("</taxML>" + Environment.NewLine);
                // Every comma in the finished text is removed, in amounts and names alike, so
                // 1,234.50 is sent as 1234.50.
                return xml.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 提交数据（服务 HXZG.XFS.CLSB，与基础数据 CLJCSJ、已申报明细 CLSBSBMX 同名）
        /// </summary>
        private void Submit()
        {
            try
            {
                // The loading window is opened here on the calling thread and closed in each of
                // the three outcomes below.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……"); ldwindow.Topmost = true; ldwindow.Show();
                string strResult = Common.doServiceForNew("HXZG.XFS.CLSB", JointSubmitXML(), "Y");
                string strReturnCode = null; string remark = null;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(strResult);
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
                // Only the code "100" takes the success branch; any other code is handled as a
                // rejection, with returnMessage as the reason.
                if (strReturnCode.Equals("100"))
                {
                    ServerConfigManager.MibetoUserRecord("提交", "成功");
                    ldwindow.Close();
                    // The fill status becomes "3" after success and "2" after a rejection, and
                    // ChangeButtonStatus sets the buttons from it.
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "true");
                    // The filing record uses _CZWDBH as both its key and its document number,
                    // builds F_SBZB_ZJ from the taxpayer id, PZZLDM and period end, and stores
                    // SBZT 2.
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = "293",
                        SBLBDM = "004",
                        SSSQQ = SSKSRQ,
                        SSSQZ = SSJSRQ,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });
                    // Walks three parents up, so the control must sit in a TabItem of a TabControl
                    // placed in a Grid that holds an element named GuideTreeView.
                    TreeView tv = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    Common.SetTreeNodeTextByID(tv, "EBCC12D8FFED401C90B5DCC8F79FDA60", "已申报", PZZLDM);
                    gXQCZB.IsEnabled = false;
                    gXQCFB1.IsEnabled = false;
                    gXQCFB2.IsEnabled = false;
                    gXQCJMSBMX.IsEnabled = false;
                    // The payable amount is read from main-table column 2, row 14, the row sent as
                    // bqYbtse.
                    double ybtse = Convert.ToDouble(rdgXQCZB.GetCellValue("2", "14", false));
                    // The cut-payment button is enabled only when Menu_Ora is visible and the
                    // amount is above 1: 1.00 leaves it off, 1.01 turns it on. The message helper
                    // gets the same amount along with both texts.
                    if (Menu_Ora.Visibility.Equals(Visibility.Visible) && ybtse > 1)
                    {
                        btnCutPayment_Ora.IsEnabled = true;
                    }
                    Common.DeclarationAndCutPaymentMessage(ybtse, this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
                }
                else
                {
                    // The return message uses "|" between parts; each becomes a line break for the
                    // user record, the write-back and the error box.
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
                ServerConfigManager.MibetoUserRecord("提交", e.Message);
                ldwindow.Close();
                throw e;
            }
        }
    }
}
