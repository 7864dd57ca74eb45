/*
 * Builds the tobacco consumption-tax filing message from the control's report grids, sends it and
 * reacts to the reply; it also seeds cells of the main form and schedule 1 from base data. Submit
 * drives the flow: it shows a loading window, calls JointSubmitXML, passes the text to
 * Common.doServiceForNew and reads returnCode and returnMessage from the reply. A code of "100"
 * records success, locks the grids, updates the filing record and routes the user to the follow-up
 * filing and payment prompts; any other code records and shows the failure. State shared across
 * these steps includes ldwindow, _TBZT, _CZWDBH, the TBRQ/SSKSRQ/SSJSRQ dates and the grids.
 * WriteReportBasicData writes cells only while _CZWDBH is empty, and it hands back through its ref
 * list the names of the cells it set.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Commons.UserControls;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCSmokeApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmokeApply : UserControl
    {
        /// <summary>
        /// 拼接申报报文字符串
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// modified date:2014-01-23
        /// </remarks>
        private string JointSubmitXML()
        {
            // Builds the filing as plain text in a fixed element order: head, then main form,
            // schedules 1 to 3, relief details, then headAffix. The company name and the text
            // cells of schedule 3 are XML-escaped; other values go in exactly as entered.
            try
            {
                // Every element is appended with Environment.NewLine, so the message has one
                // element per line; the whole string is post-processed once at the return.
                StringBuilder sbXXZL = new StringBuilder();
                sbXXZL.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbXXZL.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"slSbbtjXfs2008Request\" cnName=\"\" name=\"slSbbtjXfs2008Request\" version=\"SW5001-2006\">" + Environment.NewLine);
                sbXXZL.Append("<sbbXfs2008>" + Environment.NewLine);
                sbXXZL.Append("<head>" + Environment.NewLine);
                sbXXZL.Append("<publicHead>" + Environment.NewLine);
                // The taxpayer number and the QYBZZD_1 value go into nsrsbh and djxh. Both are
                // read again from App.SelectedQYXX in Submit when the filing record is updated.
                sbXXZL.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbXXZL.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbXXZL.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The dates are written as eight digits, year then month then day, each
                // zero-padded, as in 20240305. TBRQ is also reused for sbrq in headAffix, so the
                // two elements always carry the same date.
                sbXXZL.Append("<tbrq>" + this.TBRQ.ToString("yyyyMMdd") + "</tbrq>" + Environment.NewLine);
                sbXXZL.Append("<sssq>" + Environment.NewLine);
                sbXXZL.Append("<rqQ>" + this.SSKSRQ.ToString("yyyyMMdd") + "</rqQ>" + Environment.NewLine);
                sbXXZL.Append("<rqZ>" + this.SSJSRQ.ToString("yyyyMMdd") + "</rqZ>" + Environment.NewLine);
                sbXXZL.Append("</sssq>" + Environment.NewLine);
                sbXXZL.Append("</publicHead>" + Environment.NewLine);
                // The privateHead children are always written as empty self-closing elements;
                // nothing from the form reaches them.
                sbXXZL.Append("<privateHead>" + Environment.NewLine);
                sbXXZL.Append("<jbrqz/>" + Environment.NewLine);
                sbXXZL.Append("<cwfzrqz/>" + Environment.NewLine);
                sbXXZL.Append("<lxdh/>" + Environment.NewLine);
                sbXXZL.Append("<dlsbrMc/>" + Environment.NewLine);
                sbXXZL.Append("<dlsbrDz/>" + Environment.NewLine);
                sbXXZL.Append("<sqrqz/>" + Environment.NewLine);
                sbXXZL.Append("<slSwjgDm/>" + Environment.NewLine);
                sbXXZL.Append("<slSwjgMc/>" + Environment.NewLine);
                sbXXZL.Append("<slSwjgSlrDm/>" + Environment.NewLine);
                sbXXZL.Append("<slSwjgSlrMc/>" + Environment.NewLine);
                sbXXZL.Append("<slrq/>" + Environment.NewLine);
                sbXXZL.Append("</privateHead>" + Environment.NewLine);
                sbXXZL.Append("</head>" + Environment.NewLine);
                sbXXZL.Append("<body>" + Environment.NewLine);
                sbXXZL.Append("<sbbXfs2008YlxfsBody>" + Environment.NewLine);

                sbXXZL.Append("<sbbXfs2008YlxfsZb>" + Environment.NewLine);//卷烟消费税申报表-主表-烟类表
                sbXXZL.Append("<ysxfpxx>" + Environment.NewLine);
                // Indexes 0 to 5 walk the first six rows of rdgSedanSmokeZB.DataSource. The switch
                // attaches a fixed code, name and unit to each index, so a row's position in the
                // grid decides which product it is reported as. Reordering the grid rows would
                // silently relabel the amounts.
                for (int i = 0; i <= 5; i++)
                {
                    sbXXZL.Append("<zspmXx>" + Environment.NewLine);

                    switch (i)
                    {
                        case 0:
                            sbXXZL.Append("<zspmDm>101020108</zspmDm>" + Environment.NewLine);
                            sbXXZL.Append("<ysxfpMc>烟丝</ysxfpMc>" + Environment.NewLine);
                            sbXXZL.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;
                        case 1:
                            sbXXZL.Append("<zspmDm>101020101</zspmDm>" + Environment.NewLine);
                            sbXXZL.Append("<ysxfpMc>卷烟</ysxfpMc>" + Environment.NewLine);
                            sbXXZL.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;
                        case 2:
                            sbXXZL.Append("<zspmDm>101020102</zspmDm>" + Environment.NewLine);
                            sbXXZL.Append("<ysxfpMc>卷烟</ysxfpMc>" + Environment.NewLine);
                            sbXXZL.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;
                        case 3:
                            sbXXZL.Append("<zspmDm>101020104</zspmDm>" + Environment.NewLine);
                            sbXXZL.Append("<ysxfpMc>卷烟</ysxfpMc>" + Environment.NewLine);
                            sbXXZL.Append("<dedw>1111</dedw>" + Environment.NewLine);
                            break;
                        case 4:
                            sbXXZL.Append("<zspmDm>101020105</zspmDm>" + Environment.NewLine);
                            sbXXZL.Append("<ysxfpMc>卷烟</ysxfpMc>" + Environment.NewLine);
                            sbXXZL.Append("<dedw>1111</dedw>" + Environment.NewLine);
                            break;
                        case 5:
                            sbXXZL.Append("<zspmDm>101020107</zspmDm>" + Environment.NewLine);
                            sbXXZL.Append("<ysxfpMc>雪茄烟</ysxfpMc>" + Environment.NewLine);
                            sbXXZL.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            break;
                    }
                    // Each of the five cells follows the same rule. Null, empty or the "— —"
                    // placeholder becomes 0, and anything else is copied as typed; for example, a
                    // DESL of "— —" yields <desl>0</desl>.
                    if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[i].DESL) && !rdgSedanSmokeZB.DataSource[i].DESL.Equals("— —"))
                        sbXXZL.Append("<desl>" + rdgSedanSmokeZB.DataSource[i].DESL + "</desl>" + Environment.NewLine);
                    else
                        sbXXZL.Append("<desl>0</desl>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[i].BLSLS) && !rdgSedanSmokeZB.DataSource[i].BLSLS.Equals("— —"))
                        sbXXZL.Append("<blsl>" + rdgSedanSmokeZB.DataSource[i].BLSLS + "</blsl>" + Environment.NewLine);
                    else
                        sbXXZL.Append("<blsl>0</blsl>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[i].XSSL) && !rdgSedanSmokeZB.DataSource[i].XSSL.Equals("— —"))
                        sbXXZL.Append("<xssl>" + rdgSedanSmokeZB.DataSource[i].XSSL + "</xssl>" + Environment.NewLine);
                    else
                        sbXXZL.Append("<xssl>0</xssl>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[i].XSE) && !rdgSedanSmokeZB.DataSource[i].XSE.Equals("— —"))
                        sbXXZL.Append("<xse>" + rdgSedanSmokeZB.DataSource[i].XSE + "</xse>" + Environment.NewLine);
                    else
                        sbXXZL.Append("<xse>0</xse>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[i].YNSE) && !rdgSedanSmokeZB.DataSource[i].YNSE.Equals("— —"))
                        sbXXZL.Append("<ynse>" + rdgSedanSmokeZB.DataSource[i].YNSE + "</ynse>" + Environment.NewLine);
                    else
                        sbXXZL.Append("<ynse>0</ynse>" + Environment.NewLine);

                    sbXXZL.Append("</zspmXx>" + Environment.NewLine);
                }
                // Row 6 supplies the total for ynseHj. Here the fallback to 0 happens only for
                // null or empty text. The leading empty string and tab add whitespace only.
                if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[6].YNSE))
                    sbXXZL.Append("" +
                        "\t<ynseHj>" + rdgSedanSmokeZB.DataSource[6].YNSE + "</ynseHj>" + Environment.NewLine);//应纳消费税合计
                else
                    sbXXZL.Append("" +
                        "\t<ynseHj>0</ynseHj>" + Environment.NewLine);//应纳消费税合计
                sbXXZL.Append("</ysxfpxx>" + Environment.NewLine);
                // Rows 7 to 13 each feed one skjsxx element, always from their DESL column and in
                // this fixed order. The DataSource must therefore hold at least 14 rows, or the
                // indexer throws into the catch below.
                sbXXZL.Append("<skjsxx>" + Environment.NewLine);
                if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[7].DESL) && !rdgSedanSmokeZB.DataSource[7].DESL.Equals("— —"))
                    sbXXZL.Append("<bqJmse>" + rdgSedanSmokeZB.DataSource[7].DESL + "</bqJmse>" + Environment.NewLine);//本期减免税额
                else
                    sbXXZL.Append("<bqJmse>0</bqJmse>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[8].DESL) && !rdgSedanSmokeZB.DataSource[8].DESL.Equals("— —"))
                    sbXXZL.Append("<bqZykcse>" + rdgSedanSmokeZB.DataSource[8].DESL + "</bqZykcse>" + Environment.NewLine);//本期准予扣除税额
                else
                    sbXXZL.Append("<bqZykcse>0</bqZykcse>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[9].DESL) && !rdgSedanSmokeZB.DataSource[9].DESL.Equals("— —"))
                    sbXXZL.Append("<qcWjse>" + rdgSedanSmokeZB.DataSource[9].DESL + "</qcWjse>" + Environment.NewLine);//期初未缴税额
                else
                    sbXXZL.Append("<qcWjse>0</qcWjse>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[10].DESL) && !rdgSedanSmokeZB.DataSource[10].DESL.Equals("— —"))
                    sbXXZL.Append("<bqjnQqYnse>" + rdgSedanSmokeZB.DataSource[10].DESL + "</bqjnQqYnse>" + Environment.NewLine);//本期缴纳前期应纳税额
                else
                    sbXXZL.Append("<bqjnQqYnse>0</bqjnQqYnse>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[11].DESL) && !rdgSedanSmokeZB.DataSource[11].DESL.Equals("— —"))
                    sbXXZL.Append("<bqYjse>" + rdgSedanSmokeZB.DataSource[11].DESL + "</bqYjse>" + Environment.NewLine);//本期预缴税额
                else
                    sbXXZL.Append("<bqYjse>0</bqYjse>" + Environment.NewLine);

                // Row 12's DESL becomes bqYbtse. Submit reads the same cell again to decide on the
                // payment button and the payment prompt.
                if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[12].DESL) && !rdgSedanSmokeZB.DataSource[12].DESL.Equals("— —"))
                    sbXXZL.Append("<bqYbtse>" + rdgSedanSmokeZB.DataSource[12].DESL + "</bqYbtse>" + Environment.NewLine);//本期应补(退)税额
                else
                    sbXXZL.Append("<bqYbtse>0</bqYbtse>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(rdgSedanSmokeZB.DataSource[13].DESL) && !rdgSedanSmokeZB.DataSource[13].DESL.Equals("— —"))
                    sbXXZL.Append("<qmWjse>" + rdgSedanSmokeZB.DataSource[13].DESL + "</qmWjse>" + Environment.NewLine);//期末未缴税额
                else
                    sbXXZL.Append("<qmWjse>0</qmWjse>" + Environment.NewLine);

                sbXXZL.Append("</skjsxx>" + Environment.NewLine);
                sbXXZL.Append("</sbbXfs2008YlxfsZb>" + Environment.NewLine);//卷烟消费税申报表-主表-烟类表

                sbXXZL.Append("<sbbXfs2008YlxfsFb1>" + Environment.NewLine);//卷烟消费税申报表-附表1-外购及委托加工收回卷烟库存
                sbXXZL.Append("<fb1ZykcWtjgYnsk>" + Environment.NewLine);//IV.外购及委托加工收回卷烟准予扣除
                // Schedule 1 cells are read by the key pair "3" and an index. Indexes 1 to 4 feed
                // the first group and 6 to 9 the second, 5 is never read, and 10 gives the total.
                // Values are inserted without the placeholder fallback or escaping used elsewhere.
                sbXXZL.Append("<qckcWtjgYnsk>" + rdgSedanSmokeFB1.GetCellValue("3", "1", false) + "</qckcWtjgYnsk>" + Environment.NewLine);//期初库存外购及委托加工收回烟卷
                sbXXZL.Append("<dqshWtjgYnsk>" + rdgSedanSmokeFB1.GetCellValue("3", "2", false) + "</dqshWtjgYnsk>" + Environment.NewLine);//当期收回外购及委托加工收回烟卷
                sbXXZL.Append("<qmkcWtjgYnsk>" + rdgSedanSmokeFB1.GetCellValue("3", "3", false) + "</qmkcWtjgYnsk>" + Environment.NewLine);//期末库存外购及委托加工收回烟卷
                sbXXZL.Append("<dqzykcWtjgYnsk>" + rdgSedanSmokeFB1.GetCellValue("3", "4", false) + "</dqzykcWtjgYnsk>" + Environment.NewLine);//当期准予扣除外购及委托加工收回烟卷
                sbXXZL.Append("</fb1ZykcWtjgYnsk>" + Environment.NewLine);
                sbXXZL.Append("<fb1ZykcWgYnsk>" + Environment.NewLine);//V.外购及委托加工收回卷烟库存
                sbXXZL.Append("<qckcWgMj>" + rdgSedanSmokeFB1.GetCellValue("3", "6", false) + "</qckcWgMj>" + Environment.NewLine);//期初库存外购烟卷买价
                sbXXZL.Append("<dqgjMj>" + rdgSedanSmokeFB1.GetCellValue("3", "7", false) + "</dqgjMj>" + Environment.NewLine);//当期购进烟卷买价
                sbXXZL.Append("<qmkcWgMj>" + rdgSedanSmokeFB1.GetCellValue("3", "8", false) + "</qmkcWgMj>" + Environment.NewLine);//期末库存外购烟卷买价
                sbXXZL.Append("<dqzykcWgYnsk>" + rdgSedanSmokeFB1.GetCellValue("3", "9", false) + "</dqzykcWgYnsk>" + Environment.NewLine);//当期准予扣除外购烟卷买价
                sbXXZL.Append("</fb1ZykcWgYnsk>" + Environment.NewLine);
                sbXXZL.Append("<fb1ZykcSkhj>" + rdgSedanSmokeFB1.GetCellValue("3", "10", false) + "</fb1ZykcSkhj>" + Environment.NewLine);//当期准予扣除税款合计
                sbXXZL.Append("</sbbXfs2008YlxfsFb1>" + Environment.NewLine);


                sbXXZL.Append("<sbbXfs2008YlxfsFb2>" + Environment.NewLine);//卷烟消费税申报表-附表2-卷烟生产消费税计算


                // Here i plays two roles. It picks a fixed code, quota, unit and rate block, and
                // it is also the first key passed to rdgSedanSmokeFB2.GetCellValue. Grid key "3"
                // is therefore always reported under the first code here, and the code order
                // differs from the main-table loop above.
                for (int i = 3; i <= 6; i++)
                {
                    sbXXZL.Append("<zspmXx>" + Environment.NewLine);
                    switch (i)
                    {
                        case 3:
                            sbXXZL.Append("<zspmDm>101020104</zspmDm>" + Environment.NewLine);
                            sbXXZL.Append("<desl>30</desl>" + Environment.NewLine);
                            sbXXZL.Append("<dedw>1111</dedw>" + Environment.NewLine);
                            sbXXZL.Append("<blsl>0.56</blsl>" + Environment.NewLine);
                            break;
                        case 4:
                            sbXXZL.Append("<zspmDm>101020102</zspmDm>" + Environment.NewLine);
                            sbXXZL.Append("<desl>30</desl>" + Environment.NewLine);
                            sbXXZL.Append("<dedw>1111</dedw>" + Environment.NewLine);
                            sbXXZL.Append("<blsl>0.36</blsl>" + Environment.NewLine);
                            break;
                        case 5:
                            sbXXZL.Append("<zspmDm>101020107</zspmDm>" + Environment.NewLine);
                            sbXXZL.Append("<desl>0</desl>" + Environment.NewLine);
                            sbXXZL.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            sbXXZL.Append("<blsl>0.36</blsl>" + Environment.NewLine);
                            break;
                        case 6:
                            sbXXZL.Append("<zspmDm>101020108</zspmDm>" + Environment.NewLine);
                            sbXXZL.Append("<desl>0</desl>" + Environment.NewLine);
                            sbXXZL.Append("<dedw>0110</dedw>" + Environment.NewLine);
                            sbXXZL.Append("<blsl>0.30</blsl>" + Environment.NewLine);
                            break;
                    }
                    // For each product, six cells are read with second keys "0" to "5", in the
                    // element order the schedule expects.
                    sbXXZL.Append("<stjgSl>" + rdgSedanSmokeFB2.GetCellValue(i.ToString(), "0", false) + "</stjgSl>" + Environment.NewLine);
                    sbXXZL.Append("<tlcpXsjg>" + rdgSedanSmokeFB2.GetCellValue(i.ToString(), "1", false) + "</tlcpXsjg>" + Environment.NewLine);
                    sbXXZL.Append("<clcb>" + rdgSedanSmokeFB2.GetCellValue(i.ToString(), "2", false) + "</clcb>" + Environment.NewLine);//材料成本
                    sbXXZL.Append("<jgf>" + rdgSedanSmokeFB2.GetCellValue(i.ToString(), "3", false) + "</jgf>" + Environment.NewLine);//加工费
                    sbXXZL.Append("<zcJsjg>" + rdgSedanSmokeFB2.GetCellValue(i.ToString(), "4", false) + "</zcJsjg>" + Environment.NewLine);
                    sbXXZL.Append("<bqDsdjsk>" + rdgSedanSmokeFB2.GetCellValue(i.ToString(), "5", false) + "</bqDsdjsk>" + Environment.NewLine);//本期提供材料卷烟的卷烟生产企业代收代缴消费税款
                    sbXXZL.Append("</zspmXx>" + Environment.NewLine);
                }
                // The schedule 2 total comes from DataSource row 1's HJ column. Null, empty or the
                // placeholder becomes 0.
                if (!string.IsNullOrEmpty(rdgSedanSmokeFB2.DataSource[1].HJ) && !rdgSedanSmokeFB2.DataSource[1].HJ.Equals("— —"))
                    sbXXZL.Append("<bqDsdjskHj>" + rdgSedanSmokeFB2.DataSource[1].HJ + "</bqDsdjskHj>" + Environment.NewLine);//本期提供材料卷烟的卷烟生产企业代收代缴消费税款
                else
                    sbXXZL.Append("<bqDsdjskHj>0</bqDsdjskHj>" + Environment.NewLine);//本期提供材料卷烟的卷烟生产企业代收代缴消费税款
                sbXXZL.Append("</sbbXfs2008YlxfsFb2>" + Environment.NewLine);


                sbXXZL.Append("<sbbXfs2008YlxfsFb3>" + Environment.NewLine);//卷烟消费税申报表-附表3-卷烟进销存明细表
                // Only rows whose BES differs from Kong become fb3Mxxx entries, so blank grid rows
                // add nothing. With no such rows, the schedule contains only the footer totals.
                foreach (var item in rdgSedanSmokeFB3.DataSource)
                {
                    if (item.BES != BaseEntity.BaseEntityState.Kong)
                    {
                        sbXXZL.Append("<fb3Mxxx>" + Environment.NewLine);
                        // The free-text cells (Project, Project1, BZ) are escaped before
                        // GetApplyRowForCommon wraps them. The numeric cells pass two true flags
                        // to the helper instead of being escaped.
                        sbXXZL.Append(Common.GetApplyRowForCommon(System.Security.SecurityElement.Escape(item.Project), "jyph", false));
                        sbXXZL.Append(Common.GetApplyRowForCommon(System.Security.SecurityElement.Escape(item.Project1), "yzbzgg", false));
                        sbXXZL.Append(Common.GetApplyRowForCommon(item.CL, "cl", true, true));
                        sbXXZL.Append(Common.GetApplyRowForCommon(item.XL, "xl", true, true));
                        sbXXZL.Append(Common.GetApplyRowForCommon(item.XFSJSJG, "xfsJsjg", true, true));
                        sbXXZL.Append(Common.GetApplyRowForCommon(item.XSE, "xse", true, true));
                        sbXXZL.Append(Common.GetApplyRowForCommon(System.Security.SecurityElement.Escape(item.BZ), "beizhu", false));
                        sbXXZL.Append("</fb3Mxxx>" + Environment.NewLine);
                    }
                }
                // The fb3Hjxx totals are read from the grid footer with the keys "3" and "8", each
                // paired with "0".
                sbXXZL.Append("<fb3Hjxx>" + Environment.NewLine);
                sbXXZL.Append(Common.GetApplyRowForCommon(rdgSedanSmokeFB3.GetFooterCellValue("3", "0", false), "cl", false));
                sbXXZL.Append(Common.GetApplyRowForCommon(rdgSedanSmokeFB3.GetFooterCellValue("8", "0", false), "xl", false));
                sbXXZL.Append("</fb3Hjxx>" + Environment.NewLine);

                sbXXZL.Append("</sbbXfs2008YlxfsFb3>" + Environment.NewLine);

                // The relief-detail section is appended into the same builder from rdgSmokeJMSBMX
                // and dZSPMXX. It must run at this point so its elements land inside
                // sbbXfs2008YlxfsBody, before the closing tags below.
                XFSCommon.JointSubmitXMLForXFSJMSBMX(rdgSmokeJMSBMX, sbXXZL, dZSPMXX);

                sbXXZL.Append("</sbbXfs2008YlxfsBody>" + Environment.NewLine);
                sbXXZL.Append("</body>" + Environment.NewLine);
                sbXXZL.Append("<bodyAffix/>" + Environment.NewLine);
                sbXXZL.Append("</sbbXfs2008>" + Environment.NewLine);
                // headAffix sits after sbbXfs2008 closes and carries fixed codes. pzzlDm 293 is
                // the same value Submit stores as PZZLDM in the filing record.
                sbXXZL.Append("<headAffix>" + Environment.NewLine);
                sbXXZL.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                sbXXZL.Append("<zsxmDm>03</zsxmDm>" + Environment.NewLine);
                sbXXZL.Append("<pzzlDm>293</pzzlDm>" + Environment.NewLine);
                sbXXZL.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                sbXXZL.Append("<sbrq>" + TBRQ.ToString("yyyyMMdd") + "</sbrq>" + Environment.NewLine);
                sbXXZL.Append("</headAffix>" + Environment.NewLine);
                sbXXZL.Append("</taxML>" + Environment.NewLine);

                // Every comma in the whole message is removed, including any inside the company
                // name or remarks, not only digit-group separators. For example, a cell holding
                // 1,234.50 is sent as 1234.50.
                return sbXXZL.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                // Any failure is rethrown to Submit, whose catch records the message and closes
                // the loading window.
                throw ex;
            }
        }
        /// <summary>
        /// 正式申报
        /// </summary>
        private void Submit()
        {
            try
            {
                // The loading window opens before the message is built, so failures from
                // JointSubmitXML onward also close it. It is closed in the success branch, the
                // failure branch and the catch.
                this.ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                this.ldwindow.Topmost = true;
                this.ldwindow.Show();
                
                string xml = this.JointSubmitXML();

                // The service is called with an identifier, the message and "Y". The returned
                // string, despite its variable name, is parsed below as the reply XML.
                string url = Common.doServiceForNew("HXZG.XFS.YLSB", xml, "Y");

                string ReturnCode = null;
                string ReturnMessage = null;


                // LoadXml throws on text that is not well-formed XML. SelectSingleNode is given no
                // namespace manager, so taxML/business matches only unqualified elements. If the
                // node is absent, xn is null and the loop throws; both cases end in the catch
                // below.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(url);
                XmlNode xn = doc.SelectSingleNode("taxML/business");
                // Only element children are inspected. If returnCode or returnMessage appears
                // twice, the last one wins.
                foreach (XmlNode xn1 in xn.ChildNodes)
                {
                    if (xn1.NodeType == XmlNodeType.Element)
                    {
                        switch (xn1.Name)
                        {
                            case "returnCode":
                                ReturnCode = xn1.InnerText;
                                break;
                            case "returnMessage":
                                ReturnMessage = xn1.InnerText;
                                break;
                        }
                    }
                }

                // Only the exact code "100" counts as success. A reply without returnCode leaves
                // ReturnCode null, so Equals throws into the catch instead of taking the failure
                // branch.
                if (ReturnCode.Equals("100"))
                {
                    ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
                    
                    this.ldwindow.Close();
                    // _TBZT becomes "3" after a successful submission and "2" after a rejected
                    // one. ChangeButtonStatus is called right after so the toolbar matches the new
                    // state.
                    this._TBZT = "3";
                    ChangeButtonStatus(this._TBZT);
                    
                    Common.ExecuteDataWriteBack("数据统计",
                        "网上申报>纳税申报>消费税>提交",
                        App.SelectedQYXX.QYSH, "true", null);

                    // The filing record is keyed by _CZWDBH, used for both ZJ and CZWDBH, and is
                    // saved with SBZT 2. Its timestamp comes from the server clock, not the local
                    // one.
                    ServerConfigManager.UpdateSB_SBJLB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity()
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, this.SSJSRQ),
                        NSRDZDAH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH,
                        NSRMC = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC,
                        PZZLDM = "293",
                        SBLBDM = "001",
                        SSSQQ = this.SSKSRQ,
                        SSSQZ = this.SSJSRQ,
                        SBZT = 2,
                        BCR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });

                    // The navigation tree is found by walking up the parents: TabItem, then
                    // TabControl, then a Grid holding an element named GuideTreeView. Any other
                    // hosting makes one step null and throws.
                    TreeView tv = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    
                    // The tree node with this fixed ID is relabelled "已申报" for this PZZLDM.
                    Common.SetTreeNodeTextByID(tv, "EBCC12D8FFED401C90B5DCC8F7SFSF56", "已申报", PZZLDM);

                    // The five grid containers are disabled so the submitted figures can no longer
                    // be edited from this control.
                    this.gSedanSmokeZB.IsEnabled = false;
                    this.gSedanSmokeFB1.IsEnabled = false;
                    this.gSedanSmokeFB2.IsEnabled = false;
                    this.gSedanSmokeFB3.IsEnabled = false;
                    this.gSmokeJMSBMX.IsEnabled = false;

                    //判断是否大于1元，如果大于启用缴款按钮

                    if (this.Menu_Ora.Visibility == System.Windows.Visibility.Visible)
                        if (Convert.ToDouble(rdgSedanSmokeZB.DataSource[12].DESL) > 1)
                            this.btnCutPayment_Ora.IsEnabled = true;

                    //是否弹出申报附加
                    bool isC360221 = true;
                    // Scans the selected company's entries in App.EnterpriseReportStatusList. The
                    // first entry with ZSXM_DM "10101" and an SBZT_DM other than "00" clears
                    // isC360221 and stops the scan, which skips the follow-up filing prompt
                    // entirely. A company missing from the dictionary makes the indexer throw.
                    foreach (KeyValuePair<string, EnterpriseReportStatusEntity> kvpErse
                                                               in App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH])
                    {
                        if (kvpErse.Value.ZSXM_DM != null && kvpErse.Value.ZSXM_DM.Equals("10101") && !kvpErse.Value.SBZT_DM.Equals("00"))
                        {
                            isC360221 = false;
                            break;
                        }
                    }

                    if (isC360221)
                    {
                        // The lookup takes QYBZZD_1 and the period dates in yyyy-MM-dd form. A
                        // null or empty result keeps doFjsbb true.
                        List<string> codeList = Mibeto.KJPT.Client.Commons.Common.GetIsDQDECognizanceInfo(App.SelectedQYXX.QYBZZD_1,
                            SSKSRQ.ToString("yyyy-MM-dd"), SSJSRQ.ToString("yyyy-MM-dd"), true);
                        bool doFjsbb = true;
                        if (codeList != null && codeList.Count > 0)
                        {
                            // If any one of the three codes is present, the user is sent to the
                            // other filing route below instead of the surcharge-tax form.
                            if (codeList.Contains("10109")
                                || codeList.Contains("30203")
                                || codeList.Contains("30216"))
                            {
                                doFjsbb = false;
                            }
                        }
                        if (!doFjsbb)
                        {
                            // The message box comes first, then Common.RentLogin is called with
                            // QYBZZD_1 passed twice plus a fixed host and address.
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine
                                + "增值税（消费税）申报成功后，请完成定期定额自行申报。");
                            Common.RentLogin(
                                App.SelectedQYXX.QYBZZD_1,
                                App.SelectedQYXX.QYBZZD_1,
                                "12366.sc-l-tax.gov.cn",
                                "https://12366.sc-l-tax.gov.cn/etax/sso/dqdezxsb.do");
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine
                                + "增值税（消费税）申报成功后，请完成附加税申报。");
                            // Which way the surcharge form is opened depends on whether the
                            // current process name contains a fixed substring. One branch sends a
                            // message through BravatorMiddleWare; the other opens a tab through
                            // Common.OpenNodeFunc. Both pass the same form identifier.
                            Process pc = Process.GetCurrentProcess();
                            if (pc.ProcessName.Contains("Orange"))
                            {
                                BravatorMiddleWare.SendMessageToTax(
                                    MibetoTaxMessage._0, new object[] { "S63625f420ad940feae73db0476f8f2e" }
                                    );
                            }
                            else
                            {
                                Common.OpenNodeFunc(Common.tabControl, "附加税申报表", "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable", "S63625f420ad940feae73db0476f8f2e", "Mibeto.KJPT.Client.Commons.dll");
                            }
                        }
                    }

                    Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgSedanSmokeZB.DataSource[12].DESL),
                    this, SSKSRQ, SSJSRQ, "03",
                    "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。",
                    "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。",
                    "我要缴款", "暂不缴款");
                }
                else
                {
                    // In the failure branch, every "|" in ReturnMessage becomes a line break
                    // before the text is logged, written back and shown. A reply without
                    // returnMessage makes Replace throw into the catch.
                    ServerConfigManager.MibetoUserRecord("提交", ReturnMessage.Replace("|", Environment.NewLine),
                       null, null);

                    this.ldwindow.Close();
                    this._TBZT = "2";
                    ChangeButtonStatus(this._TBZT);
                    
                    Common.ExecuteDataWriteBack("数据统计",
                        "网上申报>纳税申报>消费税>提交",
                        App.SelectedQYXX.QYSH, "false",
                        ReturnMessage.Replace("|", Environment.NewLine));
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.未申报失败, ReturnMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // The exception text is recorded and the loading window closed before the
                // exception is passed on to the caller.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message,
                    null, null);

                this.ldwindow.Close();

                throw ex;
            }
        }
        /// <summary>
        /// 将SB界面数据加载至原始数据
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="consumptionTaxBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        /// <returns></returns>
        /// <remarks>
        /// modified date:2014-01-23
        /// </remarks>
        private Dictionary<string, Object> WriteReportBasicData(Dictionary<string, Object> reportDictionary, ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity, ref List<string> formulaCellNames)
        {
            // Fills the grids in reportDictionary with the opening amounts from
            // consumptionTaxBaseDataEntity. Each SetCellValue call may return a cell name, and
            // non-empty names are collected into the caller's formulaCellNames. The dictionary is
            // changed in place and returned as the same object.
            try
            {
                string cellName = null;
                // The cells are written only while _CZWDBH is empty. Once it holds a value, only
                // the de-duplication below runs.
                if (string.IsNullOrEmpty(_CZWDBH))
                {

                    // Each grid is fetched by a fixed key: a missing key throws
                    // KeyNotFoundException, and a value of another type becomes null and fails on
                    // the next call.
                    ReportDataGrid<SedanSmokeZBEntity> dgSedanSmokeZB = reportDictionary["SedanSmokeZB"] as ReportDataGrid<SedanSmokeZBEntity>;
                    cellName = dgSedanSmokeZB.SetCellValue(consumptionTaxBaseDataEntity.QCWJSE, "2", "9", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                        formulaCellNames.Add(cellName);
                    cellName = dgSedanSmokeZB.SetCellValue(consumptionTaxBaseDataEntity.BQJNQQYNSE, "2", "10", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                        formulaCellNames.Add(cellName);
                    cellName = dgSedanSmokeZB.SetCellValue(consumptionTaxBaseDataEntity.YJS, "2", "11", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                        formulaCellNames.Add(cellName);

                    // The schedule 1 cells written here use the key pairs "3"/"1" and "3"/"6",
                    // which are the same pairs JointSubmitXML reads for qckcWtjgYnsk and qckcWgMj.
                    ReportDataGrid<SedanSmokeFB1Entity> dgSedanSmokeFB1 = reportDictionary["SedanSmokeFB1"] as ReportDataGrid<SedanSmokeFB1Entity>;
                    cellName = dgSedanSmokeFB1.SetCellValue(consumptionTaxBaseDataEntity.ylfb1_dqzykcqckcwtjgysynsk, "3", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                        formulaCellNames.Add(cellName);
                    cellName = dgSedanSmokeFB1.SetCellValue(consumptionTaxBaseDataEntity.ylfb1_dqzykcqckcwgysj, "3", "6", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                        formulaCellNames.Add(cellName);
                }
                // Duplicates are removed by passing through a HashSet, so a list of A, B, A comes
                // back with two names. The caller's list is replaced by this new list, and HashSet
                // enumeration makes no promise about keeping the original order.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Errors are rethrown unchanged to the caller.
                throw ex;
            }
        }
    }
}
