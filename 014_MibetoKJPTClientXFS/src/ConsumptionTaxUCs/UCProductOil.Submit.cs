/*
 * Builds the product-oil declaration XML from the grids bound by ReportShow and sends it to the
 * tax service. JointSubmitXML walks the main table, appendix 1 and appendix 2, then appends the
 * reduction detail. It relies on the BBXMBM codes that SetReportAvailableRowOrColumn wrote into
 * the main rows. Submit posts the XML and reads the return code. It then updates the fill status,
 * the server record, the guide tree and the grids' editability.
 */
using System;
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
    /// 成品油消费税申报表：报文与报送（报文同 UCTL 的，各元素名同已申报明细 sbbXfs2008CpyxfsBody：XFSReportShow 读回的主表、附表一、附表二；
    /// 附表三在已申报明细中没有元素，不报送）
    /// </summary>
    public partial class UCProductOil
    {
        /// <summary>
        /// 报送值：空、“— —”为 0
        /// </summary>
        private static string GetSubmitValue(string value)
        {
            // An exact match only: null or "" gives "0", "— —" gives "0", and "12.5" stays "12.5".
            // The export's "——" (no space) is not converted.
            return string.IsNullOrEmpty(value) || value.Equals("— —") ? "0" : value;
        }

        /// <summary>
        /// 拼接成品油消费税申报报文
        /// </summary>
        private string JointSubmitXML()
        {
            try
            {
                // The XML is built by concatenation. Only the company name and the item names go
                // through SecurityElement.Escape; all other values are inserted as they stand.
                StringBuilder xml = new StringBuilder();
                xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                xml.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" cnName=\"\" name=\"slSbbtjXfs2008Request\" xsi:type=\"slSbbtjXfs2008Request\" version=\"SW5001-2006\">" + Environment.NewLine);
                xml.Append("<sbbXfs2008>" + Environment.NewLine);
                xml.Append("<head>" + Environment.NewLine);
                xml.Append("<publicHead>" + Environment.NewLine);
                xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                xml.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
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
                xml.Append("<sbbXfs2008CpyxfsBody>" + Environment.NewLine);

                #region 主表：第 0～19 行为纳税人的征收品目，第 20 行合计，第 21～31 行税款计算
                xml.Append("<sbbXfs2008CpyxfsZb>" + Environment.NewLine);
                xml.Append("<ysxfpxx>" + Environment.NewLine);
                // Rows without an item code are skipped; these are the slots left empty because
                // the taxpayer has fewer than 20 items.
                for (int i = 0; i < ProductRowCount && i < rdgProductOilZB.DataSource.Count; i++)
                {
                    ProductOilZBEntity row = rdgProductOilZB.DataSource[i];
                    if (string.IsNullOrEmpty(row.BBXMBM))
                    {
                        continue;
                    }
                    xml.Append("<zspmXx>" + Environment.NewLine);
                    xml.Append("<zspmDm>" + row.BBXMBM + "</zspmDm>" + Environment.NewLine);
                    xml.Append("<ysxfpMc>" + System.Security.SecurityElement.Escape(row.Project) + "</ysxfpMc>" + Environment.NewLine);
                    xml.Append("<desl>" + GetSubmitValue(row.DZSL) + "</desl>" + Environment.NewLine);
                    xml.Append("<blsl>" + GetSubmitValue(row.BLSLS) + "</blsl>" + Environment.NewLine);
                    xml.Append("<xssl>" + GetSubmitValue(row.XSSL) + "</xssl>" + Environment.NewLine);
                    xml.Append("<xse>" + GetSubmitValue(row.XSE) + "</xse>" + Environment.NewLine);
                    xml.Append("<ynse>" + GetSubmitValue(row.YNSE) + "</ynse>" + Environment.NewLine);
                    xml.Append("</zspmXx>" + Environment.NewLine);
                }
                // Row 20 (ProductRowCount) is the total row; its YNSE becomes ynseHj.
                xml.Append("<ynseHj>" + GetSubmitValue(rdgProductOilZB.DataSource[ProductRowCount].YNSE) + "</ynseHj>" + Environment.NewLine);
                xml.Append("</ysxfpxx>" + Environment.NewLine);
                xml.Append("<skjsxx>" + Environment.NewLine);
                // The eleven names map in order to main rows 21–31, each taken from the DZSL
                // column. E.g. i = 0 reads row 21 as bqJmse, and i = 10 reads row 31 as qmWjse.
                string[] skjsNames = { "bqJmse", "qcldse", "bqZykcse", "bqydkse", "qcWjse", "qmldse", "bqsjdkse", "bqjnQqYnse", "bqYjse", "bqYbtse", "qmWjse" };
                for (int i = 0; i < skjsNames.Length; i++)
                {
                    xml.Append(Common.GetApplyRowForCommon(rdgProductOilZB.DataSource[ProductRowCount + 1 + i].DZSL, skjsNames[i], true, true));
                }
                xml.Append("</skjsxx>" + Environment.NewLine);
                xml.Append("</sbbXfs2008CpyxfsZb>" + Environment.NewLine);
                #endregion

                #region 附表一 本期准予扣除税额计算表：各油品一列，第 0～2 行为三种准予扣除的应纳税款，第 3 行合计
                // Pairs an appendix 1 property name with the item code sent for that column. The
                // property is found by reflection, so each name must match a ProductOilFB1Entity
                // property exactly.
                string[,] fb1Columns = { { "QY", "101020609" }, { "CY", "101020603" }, { "SNY", "101020605" }, { "RLY", "101020608" }, { "RHY", "101020607" } };
                xml.Append("<sbbXfs2008Cpyxfs2014Fb1>" + Environment.NewLine);
                for (int c = 0; c < fb1Columns.GetLength(0); c++)
                {
                    System.Reflection.PropertyInfo column = typeof(ProductOilFB1Entity).GetProperty(fb1Columns[c, 0]);
                    xml.Append("<zspmXx>" + Environment.NewLine);
                    xml.Append("<zspmDm>" + fb1Columns[c, 1] + "</zspmDm>" + Environment.NewLine);
                    // Rows 0–2 give the three deductible amounts. The as string cast yields null
                    // for a non-string property, which GetSubmitValue turns into "0".
                    xml.Append("<fb1ZykcWtjgYnsk>" + GetSubmitValue(column.GetValue(rdgProductOilFB1.DataSource[0], null) as string) + "</fb1ZykcWtjgYnsk>" + Environment.NewLine);
                    xml.Append("<fb1ZykcWgYnsk>" + GetSubmitValue(column.GetValue(rdgProductOilFB1.DataSource[1], null) as string) + "</fb1ZykcWgYnsk>" + Environment.NewLine);
                    xml.Append("<fb1ZykcJkYnsk>" + GetSubmitValue(column.GetValue(rdgProductOilFB1.DataSource[2], null) as string) + "</fb1ZykcJkYnsk>" + Environment.NewLine);
                    xml.Append("</zspmXx>" + Environment.NewLine);
                }
                // Row 3 holds the appendix 1 total.
                xml.Append("<fb1ZykcSkhj>" + GetSubmitValue(rdgProductOilFB1.DataSource[3].HJ) + "</fb1ZykcSkhj>" + Environment.NewLine);
                xml.Append("</sbbXfs2008Cpyxfs2014Fb1>" + Environment.NewLine);
                #endregion

                #region 附表二 本期减（免）税额计算表：主表第 i 个品目为第 i+1 列，第 0 行减免数量、第 1 行减免税额
                xml.Append("<sbbXfs2008Cpyxfs2009Fb2>" + Environment.NewLine);
                // Uses the same skip rule as the main table. Property ZSPM(i+1) is the column
                // titled with main row i's item.
                for (int i = 0; i < ProductRowCount && i < rdgProductOilZB.DataSource.Count; i++)
                {
                    if (string.IsNullOrEmpty(rdgProductOilZB.DataSource[i].BBXMBM))
                    {
                        continue;
                    }
                    System.Reflection.PropertyInfo column = typeof(ProductOilFB2Entity).GetProperty("ZSPM" + (i + 1));
                    xml.Append("<zspmXx>" + Environment.NewLine);
                    xml.Append("<zspmDm>" + rdgProductOilZB.DataSource[i].BBXMBM + "</zspmDm>" + Environment.NewLine);
                    xml.Append("<bqJmsl>" + GetSubmitValue(column.GetValue(rdgProductOilFB2.DataSource[0], null) as string) + "</bqJmsl>" + Environment.NewLine);
                    xml.Append("<bqJmse>" + GetSubmitValue(column.GetValue(rdgProductOilFB2.DataSource[1], null) as string) + "</bqJmse>" + Environment.NewLine);
                    xml.Append("</zspmXx>" + Environment.NewLine);
                }
                // Only row 1's total (reduced amount) is sent as Hj.
                xml.Append("<Hj>" + GetSubmitValue(rdgProductOilFB2.DataSource[1].HJ) + "</Hj>" + Environment.NewLine);
                xml.Append("</sbbXfs2008Cpyxfs2009Fb2>" + Environment.NewLine);
                #endregion

                // The reduction-detail elements are appended inside the body, after appendix 2.
                XFSCommon.JointSubmitXMLForXFSJMSBMX(this.rdgProductOilJMSBMX, xml, this.dZSPMXX);
                xml.Append("</sbbXfs2008CpyxfsBody>" + Environment.NewLine);
                xml.Append("</body>" + Environment.NewLine);
                xml.Append("<bodyAffix/>" + Environment.NewLine);
                xml.Append("</sbbXfs2008>" + Environment.NewLine);
                xml.Append("<headAffix>" + Environment.NewLine);
                xml.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                xml.Append("<zsxmDm>03</zsxmDm>" + Environment.NewLine);
                xml.Append("<pzzlDm>293</pzzlDm>" + Environment.NewLine);
                xml.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                xml.Append("<sbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</sbrq>" + Environment.NewLine);
                xml.Append("</headAffix>" + Environment.NewLine);
                xml.Append("</taxML>" + Environment.NewLine);
                // Removes every comma from the whole document, which strips thousands separators
                // and also any comma in a name.
                return xml.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 提交数据（服务 HXZG.XFS.CPYSB，同 Commons 的成品油申报，与已申报明细 CPYSBSBMX 同名；申报后同 UCTL 的 Submit）
        /// </summary>
        private void Submit()
        {
            try
            {
                // The loading window opens before the synchronous service call and is closed on
                // the success, failure and exception paths.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……"); ldwindow.Topmost = true; ldwindow.Show();
                string strResult = Common.doServiceForNew("HXZG.XFS.CPYSB", JointSubmitXML(), "Y");
                string strReturnCode = null; string remark = null;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(strResult);
                // Reads only the direct element children of taxML/business. A missing node or a
                // missing returnCode leads to a NullReferenceException, which the catch block logs
                // and rethrows.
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
                // Only return code "100" takes the success path; any other code is treated as a
                // rejection.
                if (strReturnCode.Equals("100"))
                {
                    ServerConfigManager.MibetoUserRecord("提交", "成功");
                    ldwindow.Close();
                    // The fill status becomes "3" after success and "2" after rejection;
                    // ChangeButtonStatus updates the buttons to match.
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "true");
                    // The record is stored with SBZT 2 and uses _CZWDBH as both its own key and
                    // CZWDBH. F_SBZB_ZJ is built from PZZLDM and the period end date.
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = PZZLDM,
                        SBLBDM = PZZLDM,
                        SSSQQ = SSKSRQ,
                        SSSQZ = SSJSRQ,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });
                    // Walks the Parent chain TabItem → TabControl → Grid to find the guide tree.
                    // It throws if the control is hosted any other way.
                    TreeView tv = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    Common.SetTreeNodeTextByID(tv, "AD78DB025AF54CDC93B6C3D36602CDCA", "已申报", PZZLDM);
                    // The grids are disabled so a submitted report cannot be edited.
                    gProductOilZB.IsEnabled = false;
                    gProductOilFB1.IsEnabled = false;
                    gProductOilFB2.IsEnabled = false;
                    gProductOilFB3.IsEnabled = false;
                    gProductOilJMSBMX.IsEnabled = false;
                    // Main row 30 is row 21 + 9, i.e. bqYbtse; its DZSL value decides which of the
                    // two messages is shown.
                    Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(GetSubmitValue(rdgProductOilZB.DataSource[30].DZSL)), this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
                }
                else
                {
                    // The service separates message lines with '|', and they are shown on separate
                    // lines. If returnMessage is missing, remark is null and Replace throws.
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
                // The error is logged, the loading window is closed, and the exception is rethrown
                // to the caller.
                ServerConfigManager.MibetoUserRecord("提交", e.Message);
                ldwindow.Close();
                throw e;
            }
        }
    }
}
