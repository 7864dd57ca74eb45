/*
 * Builds the XML filing text for one set of financial statements. It walks the report grids passed
 * in, picks out four statement row lists by template key, and writes each list as a section of a
 * taxML document with taxpayer details and the filing period. The period dates come from the
 * App-wide report status table for the selected enterprise and the given PZZLDM. The finished
 * document is escaped as a whole, stored with fixed codes on a JointSubmitXMLHeadAndEndEntity and
 * wrapped by Common.JointSubmitXMLHeadAndEnd, whose text is returned with commas removed. Nothing
 * is kept between calls, but App.SelectedQYXX is read, so an enterprise must be selected before
 * calling.
 */
using Mibeto.KJPT.Client.Commons.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// 把企业会计准则下的各个报表拼接成对应的企业共性会计准则征调查问卷报表的XML格式
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private static string JoinXmlInKCSJQYKJZDCWBBBSYXXCJ(string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports)
        {

            try
            {
                // The four lists start null and stay null for any statement whose template key is
                // not found. The owner-equity and profit sections check for null and are left out
                // in that case, while the balance sheet and cash flow sections are written without
                // such a check.
                List<SB_MBBEntity> zcfzbMBBList = null, sybMBBList = null,
                                        jzkjlrbbMBBList = null, tzchbMBBList = null;

                SB_BBMBEntity bbmbEntity;
                ReportDataGrid<SB_MBBEntity> dataGrid;
                // Each outer entry holds pairs of template entity and grid. Only the template's ZJ
                // is used, and if two grids share a key, the one enumerated later supplies the
                // list.
                foreach (KeyValuePair<string, Dictionary<object, object>> reportInfo in dicReports)
                {
                    foreach (KeyValuePair<object, object> kv in reportInfo.Value)
                    {
                        bbmbEntity = kv.Key as SB_BBMBEntity;
                        dataGrid = kv.Value as ReportDataGrid<SB_MBBEntity>;
                        // Keys not listed here fall through with no effect, so extra reports in
                        // the dictionary are ignored.
                        switch (bbmbEntity.ZJ)
                        {
                            case "a125dcd0799345aa8abf43eb831f3cf3"://资产负债表
                                zcfzbMBBList = dataGrid.DataSource;
                                break;
                            case "e9b281a65d2e4ee4ba010f76eea05416"://所有者权益表
                                sybMBBList = dataGrid.DataSource;
                                break;
                            case "33e4472edc814a978238ab5de0a64d7e"://利润表   
                                jzkjlrbbMBBList = dataGrid.DataSource;
                                break;
                            case "5995e60cde9a4844a800652ee4726b43"://现金流量表
                                tzchbMBBList = dataGrid.DataSource;
                                break;
                        }
                    }
                }


                StringBuilder strBuilder = new StringBuilder();
                StringBuilder submitParams = new StringBuilder();
                JointSubmitXMLHeadAndEndEntity submitModel = new JointSubmitXMLHeadAndEndEntity();


                //开始日期和结束日期
                DateTime ksrq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                // Both dates come from the same status record. The start date fills skssqq and
                // bbssq, the end date fills bsrq and skssqz, and each is formatted yyyy-MM-dd.
                DateTime jsrq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                Int32 count = 1;

                // The declaration is written here as text, but because the whole document is
                // escaped at the end, it reaches the envelope as character data rather than
                // markup.
                strBuilder.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                strBuilder.Append("<taxML xsi:type=\"Kcsjqykjzdcwbbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_kcsjqykjzdcwbb_V1.0.xsd\" " +
                                  "xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);

                #region 资产负债表数据拼接

                strBuilder.Append("<zcfzbVO>" + Environment.NewLine);
                strBuilder.Append("\t<nsrxxForm>" + Environment.NewLine);    //纳税人信息开始
                strBuilder.Append("\t\t<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only the name is escaped; the tax ID QYSH is inserted as it stands.
                strBuilder.Append("\t\t<nsrmc>" + SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                strBuilder.Append("\t\t<bsrq>" + jsrq.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                strBuilder.Append("\t\t<skssqq>" + ksrq.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                strBuilder.Append("\t\t<skssqz>" + jsrq.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                strBuilder.Append("\t\t<bbssq>" + ksrq.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                strBuilder.Append("\t</nsrxxForm>" + Environment.NewLine);      //纳税人信息结束


                strBuilder.Append("\t<KcsjqykjzdZcfzbGrid>" + Environment.NewLine);  //资产负债表开始

                //资产项开始
                count = 1;
                // Left-hand columns: a row is used only when L2 is non-empty, but its name comes
                // from L1 and its two amounts from L3 and L4. The check at the top stops once
                // count reaches 32, so this pass writes at most 31 rows, numbered 1 to 31.
                foreach (SB_MBBEntity item in zcfzbMBBList)
                {
                    if (count >= 32)
                        break;

                    if (string.IsNullOrEmpty(item.L2))
                        continue;

                    strBuilder.Append("\t\t<KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<xmmc>" + SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<ncs>" + item.L3 + "</ncs>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<qms>" + item.L4 + "</qms>" + Environment.NewLine);
                    strBuilder.Append("\t\t</KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);

                    count++;
                }

                // Right-hand columns continue the same numbering: L6 decides whether a row is
                // used, L5 names it, and L7 and L8 give the amounts. The limit of 62 caps the
                // combined count at 61. For example, with 31 left rows the right rows take numbers
                // 32 to 61, but with only 20 left rows they start at 21.
                foreach (SB_MBBEntity item in zcfzbMBBList)
                {
                    if (count >= 62)
                        break;

                    if (string.IsNullOrEmpty(item.L6))
                        continue;

                    strBuilder.Append("\t\t<KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<xmmc>" + SecurityElement.Escape(item.L5) + "</xmmc>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<ncs>" + item.L7 + "</ncs>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<qms>" + item.L8 + "</qms>" + Environment.NewLine);
                    strBuilder.Append("\t\t</KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);

                    count++;
                }

                // Supplementary items are matched by their exact label text, including the
                // full-width period, and are numbered after the main rows with no upper limit. For
                // these items, ncs and qms both carry the same column: L4 for left-side labels and
                // L7 for right-side ones.
                foreach (SB_MBBEntity item in zcfzbMBBList)
                {
                    if (item.L2 != null && !item.L2.Equals(""))
                    {
                        if (item.L2.Equals("1．已包括在固定资产原价内的融资租人固定资产原价")
                        || item.L2.Equals("2．国家资本"))
                        {
                            strBuilder.Append("\t\t<KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);
                            strBuilder.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                            strBuilder.Append("\t\t\t<xmmc>" + SecurityElement.Escape(item.L2) + "</xmmc>" + Environment.NewLine);
                            strBuilder.Append("\t\t\t<ncs>" + item.L4 + "</ncs>" + Environment.NewLine);
                            strBuilder.Append("\t\t\t<qms>" + item.L4 + "</qms>" + Environment.NewLine);
                            strBuilder.Append("\t\t</KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);

                            count++;
                        }
                    }

                    // The null and empty checks add nothing beyond the Equals comparison. A row
                    // whose L2 and L5 both match yields two rows, the L2 one first.
                    if (item.L5 != null && !item.L5.Equals("") && item.L5.Equals("3．法人资本"))
                    {
                        strBuilder.Append("\t\t<KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<xmmc>" + SecurityElement.Escape(item.L5) + "</xmmc>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<ncs>" + item.L7 + "</ncs>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<qms>" + item.L7 + "</qms>" + Environment.NewLine);
                        strBuilder.Append("\t\t</KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);

                        count++;
                    }
                }

                // A second pass over the same rows puts items 4 and 5 after items 1 to 3,
                // whichever rows hold those labels.
                foreach (SB_MBBEntity item in zcfzbMBBList)
                {

                    if (item.L2 != null && !item.L2.Equals("") && item.L2.Equals("4．个人资本"))
                    {
                        strBuilder.Append("\t\t<KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<xmmc>" + SecurityElement.Escape(item.L2) + "</xmmc>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<ncs>" + item.L4 + "</ncs>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<qms>" + item.L4 + "</qms>" + Environment.NewLine);
                        strBuilder.Append("\t\t</KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);
                        count++;
                    }

                    if (item.L5 != null && !item.L5.Equals("") && item.L5.Equals("5．外商资本"))
                    {
                        strBuilder.Append("\t\t<KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<xmmc>" + SecurityElement.Escape(item.L5) + "</xmmc>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<ncs>" + item.L7 + "</ncs>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<qms>" + item.L7 + "</qms>" + Environment.NewLine);
                        strBuilder.Append("\t\t</KcsjqykjzdZcfzbGridlb>" + Environment.NewLine);
                        count++;
                    }
                }

                strBuilder.Append("\t</KcsjqykjzdZcfzbGrid>" + Environment.NewLine); //资产负债表结束
                strBuilder.Append("</zcfzbVO>" + Environment.NewLine);
                #endregion

                #region 所有者权益表数据拼接

                // Every row is written, empty or not, with L1 as the name and L3 and L4 as the two
                // amounts; numbering restarts at 1.
                if (sybMBBList != null)
                {
                    strBuilder.Append("<sybVO>" + Environment.NewLine);
                    strBuilder.Append("\t<KcsjqykjzdSybGrid>" + Environment.NewLine);

                    count = 1;
                    foreach (SB_MBBEntity syEntity in sybMBBList)
                    {
                        strBuilder.Append("\t\t<KcsjqykjzdSybGridlb>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<xmmc>" + SecurityElement.Escape(syEntity.L1) + "</xmmc>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<bys>" + syEntity.L3 + "</bys>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<bnljs>" + syEntity.L4 + "</bnljs>" + Environment.NewLine);
                        strBuilder.Append("\t\t</KcsjqykjzdSybGridlb>" + Environment.NewLine);
                        count++;
                    }

                    strBuilder.Append("\t</KcsjqykjzdSybGrid>" + Environment.NewLine);
                    strBuilder.Append("</sybVO>" + Environment.NewLine);
                }


                #endregion

                #region 利润表数据拼接

                // Same layout as the owner-equity section, but the amount elements are bnsj and
                // snsj.
                if (jzkjlrbbMBBList != null)
                {
                    strBuilder.Append("<lrfpbVO>" + Environment.NewLine);
                    strBuilder.Append("\t<KcsjqykjzdLrfpbGrid>" + Environment.NewLine);

                    count = 1;
                    foreach (SB_MBBEntity lyEntity in jzkjlrbbMBBList)
                    {
                        strBuilder.Append("\t\t<KcsjqykjzdLrfpbGridlb>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<xmmc>" + SecurityElement.Escape(lyEntity.L1) + "</xmmc>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<bnsj>" + lyEntity.L3 + "</bnsj>" + Environment.NewLine);
                        strBuilder.Append("\t\t\t<snsj>" + lyEntity.L4 + "</snsj>" + Environment.NewLine);
                        strBuilder.Append("\t\t</KcsjqykjzdLrfpbGridlb>" + Environment.NewLine);
                        count++;
                    }

                    strBuilder.Append("\t</KcsjqykjzdLrfpbGrid>" + Environment.NewLine);
                    strBuilder.Append("</lrfpbVO>" + Environment.NewLine);
                }


                #endregion

                #region 现金流量表数据拼接


                // Rows come from two column groups, as in the balance sheet, but with a single
                // amount each and no cap on the count. First come the L2-selected rows, named from
                // L1 with amount L3, then the L5-selected rows, named from L4 with amount L6,
                // sharing one running number.
                strBuilder.Append("<cwzkbdbVO>" + Environment.NewLine);
                strBuilder.Append("\t<KcsjqykjzdCwzkbdbGrid>" + Environment.NewLine);

                count = 1;
                //经营活动表数据拼接开始
                foreach (SB_MBBEntity lyEntity in tzchbMBBList)
                {
                    if (string.IsNullOrEmpty(lyEntity.L2))
                        continue;

                    strBuilder.Append("\t\t<KcsjqykjzdCwzkbdbGridlb>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<xmmc>" + SecurityElement.Escape(lyEntity.L1) + "</xmmc>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<je>" + lyEntity.L3 + "</je>" + Environment.NewLine);
                    strBuilder.Append("\t\t</KcsjqykjzdCwzkbdbGridlb>" + Environment.NewLine);
                    count++;
                }

                foreach (SB_MBBEntity lyEntity in tzchbMBBList)
                {
                    if (string.IsNullOrEmpty(lyEntity.L5))
                        continue;

                    strBuilder.Append("\t\t<KcsjqykjzdCwzkbdbGridlb>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<xmmc>" + SecurityElement.Escape(lyEntity.L4) + "</xmmc>" + Environment.NewLine);
                    strBuilder.Append("\t\t\t<je>" + lyEntity.L6 + "</je>" + Environment.NewLine);
                    strBuilder.Append("\t\t</KcsjqykjzdCwzkbdbGridlb>" + Environment.NewLine);
                    count++;
                }

                strBuilder.Append("\t</KcsjqykjzdCwzkbdbGrid>" + Environment.NewLine);
                strBuilder.Append("</cwzkbdbVO>" + Environment.NewLine);
                // Company and item names are XML-escaped; amounts are written as entered.
                strBuilder.Append("</taxML>");

                #endregion


                // The codes and schema names set below are fixed for this report type and reach
                // the envelope through the helper.
                submitModel.sBSZLDM = "ZLA0610250";
                submitModel.slswsxDm = "SLSXA061008016";
                submitModel.SSJSRQ = jsrq;
                submitModel.SSKSRQ = ksrq;
                // Escaping turns the whole taxML into text that can sit inside the envelope. '&'
                // is replaced first so the entities made by the next two replacements are not
                // escaped again. Names already escaped above end up double-escaped, e.g. 'A&B'
                // becomes 'A&amp;B' and then 'A&amp;amp;B', which decodes back to 'A&amp;B' inside
                // the inner document. Removing commas turns an amount such as 1,234.56 into
                // 1234.56, and it also drops commas from names.
                submitModel.XML = strBuilder.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", "");
                submitModel.xmlCode = "TaxMLbw_kcsjqykjzdcwbb_V1.0.xsd";
                submitModel.ywbwname = "gov.gt3.vo.sbzs.sb.sb418.Kcsjqykjzdcwbbywbw";
                submitModel.zlbsdlDm = "ZL1001";
                submitModel.zlbsxlDm = "ZL1001016";
                submitModel.zlsl = 4;

                // The helper receives the still-empty builder, and the builder it returns is the
                // one used from here on.
                submitParams = Common.JointSubmitXMLHeadAndEnd(submitModel, submitParams);

                // Commas are stripped a second time, now covering the envelope text added by the
                // helper as well.
                var spXML = submitParams.ToString().Replace(",", "");

                return spXML;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing status entry, a date that cannot be parsed or a
                // statement list that was not found, reaches the caller as an exception, so no
                // partial text is returned.
                throw ex;
            }

        }

    }
}
