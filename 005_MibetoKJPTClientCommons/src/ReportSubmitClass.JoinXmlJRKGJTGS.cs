/*
 * Builds one XML tax-report message from seven report grids and returns it wrapped in a submission
 * envelope. The method first walks the nested report dictionary and picks out seven row lists by
 * matching each template's ZJ value against fixed keys. It then writes a taxML document with one
 * section per list, in a fixed order, restarting the sequence counter for each section. Two
 * section types read the same rows twice, once for one set of columns and once for another. The
 * finished body is entity-escaped and stripped of commas, placed with fixed codes and the period
 * dates into a JointSubmitXMLHeadAndEndEntity, and passed to Common.JointSubmitXMLHeadAndEnd,
 * whose output is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        #region 金融控股公司（集团）母公司财务报表与其他相关信息 XML报文xml报文                            
        /// <summary>
        /// 金融控股公司（集团）母公司财务报表与其他相关信息 XML报文
        /// </summary>
        /// <param name="PZZLDM">凭证种类代码</param>
        /// <param name="dicReports">报表</param>
        private static string JoinXmlInJRKGJTGSLJRQYCWBBBSYXXCJ(string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            #region 获取数据
            // One list per section of the message. A list stays null when no template in
            // dicReports matches its key. Each list is enumerated below without a null check, so
            // all seven must be present in the input.
            List<SB_MBBEntity> item1 = null;
            List<SB_MBBEntity> item2 = null;
            List<SB_MBBEntity> item3 = null;
            List<SB_MBBEntity> item4 = null;
            List<SB_MBBEntity> item5 = null;
            List<SB_MBBEntity> item6 = null;
            List<SB_MBBEntity> item7 = null;
            // The outer dictionary key is never read; only the inner template/grid pairs are used.
            // If two templates carry the same ZJ value, the one enumerated last overwrites the
            // earlier list.
            foreach (KeyValuePair<string, Dictionary<object, object>> kvp in dicReports)
            {
                foreach (KeyValuePair<object, object> kvp2 in kvp.Value)
                {
                    // Both casts use "as", so a key or value of another type becomes null rather
                    // than throwing here. The switch then reads module.ZJ, so every inner key must
                    // be an SB_BBMBEntity.
                    SB_BBMBEntity module = kvp2.Key as SB_BBMBEntity;
                    ReportDataGrid<SB_MBBEntity> report = kvp2.Value as ReportDataGrid<SB_MBBEntity>;
                    // Only the seven fixed ZJ values are recognised. Any other template is skipped
                    // silently, and its grid adds nothing to the message.
                    switch (module.ZJ)
                    {
                        case "b5f97b57ad394cb2a2fa57ad54029ab2":
                            item1 = report.DataSource;
                            break;
                        case "627851b119f347cb8113466ae54e7365":
                            item2 = report.DataSource;
                            break;
                        case "fb89da5790844ce2af47c8b82a25565f":
                            item3 = report.DataSource;
                            break;
                        case "a36b9d5cd03242cfaa344a88c5d287af":
                            item4 = report.DataSource;
                            break;
                        case "3fc6f5773e744260a3edc2e2a858018a":
                            item5 = report.DataSource;
                            break;
                        case "9a5021d6d54144fc96b6a330f880fcfb":
                            item6 = report.DataSource;
                            break;
                        case "c1c2b3832f464c45b55f3d49772c19f0":
                            item7 = report.DataSource;
                            break;
                    }
                }
            }
            #endregion

            #region 定义变量
            // result holds the taxML body. result1 starts empty and is replaced by the builder
            // that Common.JointSubmitXMLHeadAndEnd returns.
            StringBuilder result = new StringBuilder();
            StringBuilder result1 = new StringBuilder();
            JointSubmitXMLHeadAndEndEntity model = new JointSubmitXMLHeadAndEndEntity();
            // The period start (SBSSQQ) and end (SBSSQZ) are looked up first by the selected
            // enterprise's QYSH and then by PZZLDM. Convert.ToDateTime parses the stored text
            // using the current culture. The values are reused for the taxpayer block and for the
            // envelope model.
            DateTime SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
            DateTime SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
            // Running sequence number written to each ewbhxh element. It is reset to 1 at the
            // start of every section. Within a section it keeps counting across both passes over
            // the same rows, so the second pass continues where the first stopped.
            int i = 1;
            #endregion

            #region 拼接XML
            // Each element is followed by Environment.NewLine. Indentation differs between
            // sections and only affects whitespace, not structure.
            result.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
            result.Append(@"<taxML xsi:type=""jrkgjtgslcwbbywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLbw_jrkgjtgslcwbb_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);

            result.Append(@"<jrkgjtzcfzbVO>" + Environment.NewLine);
            result.Append("\t<jrkgjtzcfzdxxGrid>" + Environment.NewLine);
            // First pass over the first grid writes L1, L3 and L4 for each row whose L2 is
            // non-empty. Example: with three rows where only row 2 has an empty L2, this pass
            // writes ewbhxh 1 and 2.
            foreach (var model1 in item1)
            {
                if (string.IsNullOrEmpty(model1.L2)) continue;
                result.Append("\t\t<jrkgjtzcfzbdxxGridlb>" + Environment.NewLine);
                result.Append("\t\t    <ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("\t\t    <xmmc>" + model1.L1 + "</xmmc>" + Environment.NewLine);
                result.Append("\t\t    <ncs>" + model1.L3 + "</ncs>" + Environment.NewLine);
                result.Append("\t\t    <nms>" + model1.L4 + "</nms>" + Environment.NewLine);
                result.Append("\t\t</jrkgjtzcfzbdxxGridlb>" + Environment.NewLine);
                i++;
            }
            // Second pass writes L5, L7 and L8 for each row whose L6 is non-empty. It continues
            // the numbering, so in the three-row example, with L6 set on every row, it writes
            // ewbhxh 3, 4 and 5.
            foreach (var model2 in item1)
            {
                if (string.IsNullOrEmpty(model2.L6)) continue;
                result.Append("\t\t<jrkgjtzcfzbdxxGridlb>" + Environment.NewLine);
                result.Append("\t\t    <ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("\t\t    <xmmc>" + model2.L5 + "</xmmc>" + Environment.NewLine);
                result.Append("\t\t    <ncs>" + model2.L7 + "</ncs>" + Environment.NewLine);
                result.Append("\t\t    <nms>" + model2.L8 + "</nms>" + Environment.NewLine);
                result.Append("\t\t</jrkgjtzcfzbdxxGridlb>" + Environment.NewLine);
                i++;
            }
            result.Append("\t</jrkgjtzcfzdxxGrid>" + Environment.NewLine);
            result.Append("</jrkgjtzcfzbVO>" + Environment.NewLine);

            result.Append(@"<jrkgjtlrbVO>" + Environment.NewLine);
            result.Append("\t<jrkgjtlrbxxGrid>" + Environment.NewLine);
            i = 1;
            // Neither pass over the second grid filters rows. A grid of n rows therefore always
            // yields 2n entries numbered 1 to 2n: first L1/L3/L4 per row, then L5/L7/L8 per row.
            foreach (var model1 in item2)
            {
                result.Append("\t\t<jrkgjtlrbxxGridlb>" + Environment.NewLine);
                result.Append("\t\t\t<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("\t\t\t<xmmc>" + model1.L1 + "</xmmc>" + Environment.NewLine);
                result.Append("\t\t\t<sns>" + model1.L3 + "</sns>" + Environment.NewLine);
                result.Append("\t\t\t<bns>" + model1.L4 + "</bns>" + Environment.NewLine);
                result.Append("\t\t</jrkgjtlrbxxGridlb>" + Environment.NewLine);
                i++;
            }
            foreach (var model2 in item2)
            {
                result.Append("\t\t<jrkgjtlrbxxGridlb>" + Environment.NewLine);
                result.Append("\t\t\t<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("\t\t\t<xmmc>" + model2.L5 + "</xmmc>" + Environment.NewLine);
                result.Append("\t\t\t<sns>" + model2.L7 + "</sns>" + Environment.NewLine);
                result.Append("\t\t\t<bns>" + model2.L8 + "</bns>" + Environment.NewLine);
                result.Append("\t\t</jrkgjtlrbxxGridlb>" + Environment.NewLine);
                i++;
            }
            result.Append("\t</jrkgjtlrbxxGrid>" + Environment.NewLine);
            result.Append("</jrkgjtlrbVO>" + Environment.NewLine);

            result.Append(@"<jrkgjtqybVO>" + Environment.NewLine);
            result.Append("\t<jrkgjtqybxxGrid>" + Environment.NewLine);
            i = 1;
            // One pass and one entry per row of the third grid, with nineteen values from L1 and
            // L3 through L20. Each value that is null, empty or exactly the long-dash marker
            // "────" is written as an empty element. Any other value is copied as is.
            foreach (var model3 in item3)
            {
                result.Append("\t\t<jrkgjtqybxxGridlb>" + Environment.NewLine);
                result.Append("\t\t\t<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("\t\t\t<xmmc>" + (string.IsNullOrEmpty(model3.L1) || model3.L1.Equals("────") ? "" : model3.L1) + "</xmmc>" + Environment.NewLine);
                result.Append("\t\t\t<bnsszbhgb>" + (string.IsNullOrEmpty(model3.L3) || model3.L3.Equals("────") ? "" : model3.L3) + "</bnsszbhgb>" + Environment.NewLine);
                result.Append("\t\t\t<bnzbgj>" + (string.IsNullOrEmpty(model3.L4) || model3.L4.Equals("────") ? "" : model3.L4) + "</bnzbgj>" + Environment.NewLine);
                result.Append("\t\t\t<bnjkcg>" + (string.IsNullOrEmpty(model3.L5) || model3.L5.Equals("────") ? "" : model3.L5) + "</bnjkcg>" + Environment.NewLine);
                result.Append("\t\t\t<bnyygj>" + (string.IsNullOrEmpty(model3.L6) || model3.L6.Equals("────") ? "" : model3.L6) + "</bnyygj>" + Environment.NewLine);
                result.Append("\t\t\t<bnybfxzb>" + (string.IsNullOrEmpty(model3.L7) || model3.L7.Equals("────") ? "" : model3.L7) + "</bnybfxzb>" + Environment.NewLine);
                result.Append("\t\t\t<bnwfplr>" + (string.IsNullOrEmpty(model3.L8) || model3.L8.Equals("────") ? "" : model3.L8) + "</bnwfplr>" + Environment.NewLine);
                result.Append("\t\t\t<bnqt>" + (string.IsNullOrEmpty(model3.L9) || model3.L9.Equals("────") ? "" : model3.L9) + "</bnqt>" + Environment.NewLine);
                result.Append("\t\t\t<bnssgdqy>" + (string.IsNullOrEmpty(model3.L10) || model3.L10.Equals("────") ? "" : model3.L10) + "</bnssgdqy>" + Environment.NewLine);
                result.Append("\t\t\t<bnsyzqyhj>" + (string.IsNullOrEmpty(model3.L11) || model3.L11.Equals("────") ? "" : model3.L11) + "</bnsyzqyhj>" + Environment.NewLine);
                result.Append("\t\t\t<snsszbhgb>" + (string.IsNullOrEmpty(model3.L12) || model3.L12.Equals("────") ? "" : model3.L12) + "</snsszbhgb>" + Environment.NewLine);
                result.Append("\t\t\t<snzbgj>" + (string.IsNullOrEmpty(model3.L13) || model3.L13.Equals("────") ? "" : model3.L13) + "</snzbgj>" + Environment.NewLine);
                result.Append("\t\t\t<snjkcg>" + (string.IsNullOrEmpty(model3.L14) || model3.L14.Equals("────") ? "" : model3.L14) + "</snjkcg>" + Environment.NewLine);
                result.Append("\t\t\t<snyygj>" + (string.IsNullOrEmpty(model3.L15) || model3.L15.Equals("────") ? "" : model3.L15) + "</snyygj>" + Environment.NewLine);
                result.Append("\t\t\t<snybfxzb>" + (string.IsNullOrEmpty(model3.L16) || model3.L16.Equals("────") ? "" : model3.L16) + "</snybfxzb>" + Environment.NewLine);
                result.Append("\t\t\t<snwfplr>" + (string.IsNullOrEmpty(model3.L17) || model3.L17.Equals("────") ? "" : model3.L17) + "</snwfplr>" + Environment.NewLine);
                result.Append("\t\t\t<snqt>" + (string.IsNullOrEmpty(model3.L18) || model3.L18.Equals("────") ? "" : model3.L18) + "</snqt>" + Environment.NewLine);
                result.Append("\t\t\t<snssgdqy>" + (string.IsNullOrEmpty(model3.L19) || model3.L19.Equals("────") ? "" : model3.L19) + "</snssgdqy>" + Environment.NewLine);
                result.Append("\t\t\t<snsyzqyhj>" + (string.IsNullOrEmpty(model3.L20) || model3.L20.Equals("────") ? "" : model3.L20) + "</snsyzqyhj>" + Environment.NewLine);
                result.Append("\t\t</jrkgjtqybxxGridlb>" + Environment.NewLine);
                i++;
            }
            result.Append("\t</jrkgjtqybxxGrid>" + Environment.NewLine);
            result.Append("</jrkgjtqybVO>" + Environment.NewLine);
            result.Append(@"<jrkgjtjbqkbVO>" + Environment.NewLine);
            result.Append("  <jrkgjtjbqkbxxGrid>" + Environment.NewLine);
            i = 1;
            // The first pass over the fourth grid writes L1 and L3 only where L2 is non-empty.
            // Unlike the other two-pass sections, the second pass has no row filter.
            foreach (var model1 in item4)
            {
                if (string.IsNullOrEmpty(model1.L2)) continue;
                result.Append("  <jrkgjtjbqkbxxGridlb>" + Environment.NewLine);
                result.Append("    <ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("    <xmmc>" + model1.L1 + "</xmmc>" + Environment.NewLine);
                result.Append("    <sl>" + model1.L3 + "</sl>" + Environment.NewLine);
                result.Append("  </jrkgjtjbqkbxxGridlb>" + Environment.NewLine);
                i++;
            }
            // The second pass writes L4 and L6 for every row. It blanks L6 when it is empty or
            // equals "——", which is a shorter dash string than the marker checked in the third
            // section.
            foreach (var model2 in item4)
            {
                result.Append("  <jrkgjtjbqkbxxGridlb>" + Environment.NewLine);
                result.Append("    <ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("    <xmmc>" + model2.L4 + "</xmmc>" + Environment.NewLine);
                result.Append("    <sl>" + (string.IsNullOrEmpty(model2.L6) || model2.L6.Equals("——") ? "" : model2.L6) + "</sl>" + Environment.NewLine);
                result.Append("  </jrkgjtjbqkbxxGridlb>" + Environment.NewLine);
                i++;
            }
            result.Append("  </jrkgjtjbqkbxxGrid>" + Environment.NewLine);
            // The taxpayer block sits inside the fourth section, after its grid. QYSH and QYMC
            // come from App.SelectedQYXX. bsrq and skssqz both take the period end date, while
            // skssqq and bbssq take the period start date, all formatted yyyy-MM-dd.
            result.Append("  <NsrxxFormVO>" + Environment.NewLine);
            result.Append("    <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
            result.Append("    <nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
            result.Append("    <bsrq>" + SSJSRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
            result.Append("    <skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
            result.Append("    <skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
            result.Append("    <bbssq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
            result.Append("  </NsrxxFormVO>" + Environment.NewLine);
            result.Append("</jrkgjtjbqkbVO>" + Environment.NewLine);
            result.Append(@"<jrkgjtsjjsbfjnqkbVO>" + Environment.NewLine);
            result.Append("\t<jrkgjtsjjsbfjnqkbxxGrid>" + Environment.NewLine);
            i = 1;
            // One entry per row of the fifth grid, copying L1 and L3 through L6 unchanged. Empty
            // rows are not skipped.
            foreach (var model5 in item5)
            {
                result.Append("\t\t<jrkgjtsjjsbfjnqkbxxGridlb>" + Environment.NewLine);
                result.Append("\t\t\t<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("\t\t\t<xmmc>" + model5.L1 + "</xmmc>" + Environment.NewLine);
                result.Append("\t\t\t<ncwjs>" + model5.L3 + "</ncwjs>" + Environment.NewLine);
                result.Append("\t\t\t<bnyjs1>" + model5.L4 + "</bnyjs1>" + Environment.NewLine);
                result.Append("\t\t\t<bnyjs>" + model5.L5 + "</bnyjs>" + Environment.NewLine);
                result.Append("\t\t\t<nmmjs>" + model5.L6 + "</nmmjs>" + Environment.NewLine);
                result.Append("\t\t</jrkgjtsjjsbfjnqkbxxGridlb>" + Environment.NewLine);
                i++;
            }
            result.Append("\t</jrkgjtsjjsbfjnqkbxxGrid>" + Environment.NewLine);
            result.Append("</jrkgjtsjjsbfjnqkbVO>" + Environment.NewLine);
            result.Append(@"<jrkgjtywjglfyyywszmxbVO>" + Environment.NewLine);
            result.Append("\t<jrkgjtywjglfyyywszmxbbxxGrid>" + Environment.NewLine);
            i = 1;
            // The first pass over the sixth grid writes L1 and L3 for every row. The second pass
            // writes L4 and L6 only for rows with a non-empty L5, continuing the same numbering.
            foreach (var model6 in item6)
            {
                result.Append("\t\t<jrkgjtywjglfyyywszmxbbxxGridlb>" + Environment.NewLine);
                result.Append("\t\t\t<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("\t\t\t<xmmc>" + model6.L1 + "</xmmc>" + Environment.NewLine);
                result.Append("\t\t\t<je>" + model6.L3 + "</je>" + Environment.NewLine);
                result.Append("\t\t</jrkgjtywjglfyyywszmxbbxxGridlb>" + Environment.NewLine);
                i++;
            }
            foreach (var model7 in item6)
            {
                if (string.IsNullOrEmpty(model7.L5)) continue;
                result.Append("\t\t<jrkgjtywjglfyyywszmxbbxxGridlb>" + Environment.NewLine);
                result.Append("\t\t\t<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("\t\t\t<xmmc>" + model7.L4 + "</xmmc>" + Environment.NewLine);
                result.Append("\t\t\t<je>" + model7.L6 + "</je>" + Environment.NewLine);
                result.Append("\t\t</jrkgjtywjglfyyywszmxbbxxGridlb>" + Environment.NewLine);
                i++;
            }
            result.Append("\t</jrkgjtywjglfyyywszmxbbxxGrid>" + Environment.NewLine);
            result.Append("</jrkgjtywjglfyyywszmxbVO>" + Environment.NewLine);
            result.Append(@"<jrkgjtzcjzzbmxbVO>" + Environment.NewLine);
            result.Append("\t<jrkgjtzcjzzbmxbxxGrid>" + Environment.NewLine);
            i = 1;
            // One entry per row of the seventh grid, copying L1 and L3 through L9 unchanged.
            foreach (var model8 in item7)
            {
                result.Append("\t\t<jrkgjtzcjzzbmxbxxGridlb>" + Environment.NewLine);
                result.Append("\t\t\t<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                result.Append("\t\t\t<xmmc>" + model8.L1 + "</xmmc>" + Environment.NewLine);
                result.Append("\t\t\t<ncye>" + model8.L3 + "</ncye>" + Environment.NewLine);
                result.Append("\t\t\t<bnjt>" + model8.L4 + "</bnjt>" + Environment.NewLine);
                result.Append("\t\t\t<hxhsh>" + model8.L5 + "</hxhsh>" + Environment.NewLine);
                result.Append("\t\t\t<cxmczc>" + model8.L6 + "</cxmczc>" + Environment.NewLine);
                result.Append("\t\t\t<yzcjzhszhs>" + model8.L7 + "</yzcjzhszhs>" + Environment.NewLine);
                result.Append("\t\t\t<qtbh1>" + model8.L8 + "</qtbh1>" + Environment.NewLine);
                result.Append("\t\t\t<nmye>" + model8.L9 + "</nmye>" + Environment.NewLine);
                result.Append("\t\t</jrkgjtzcjzzbmxbxxGridlb>" + Environment.NewLine);
                i++;
            }
            result.Append("\t</jrkgjtzcjzzbmxbxxGrid>" + Environment.NewLine);
            result.Append("</jrkgjtzcjzzbmxbVO>" + Environment.NewLine);

            // Cell values are concatenated directly into element text without escaping. Their
            // content is only altered by the whole-body replacements applied when the body is
            // stored in the model.
            result.Append("</taxML>");
            #endregion

            #region 增加文件头尾 （归集中的所有信息）

            // The codes and schema names here are fixed for this message type. zlsl is set to 7,
            // matching the seven sections written above.
            model.sBSZLDM = "ZLA0610135";
            model.slswsxDm = "SLSXA061013059";
            model.SSJSRQ = SSJSRQ;
            model.SSKSRQ = SSKSRQ;
            // The body is embedded as escaped text rather than as nested XML. Ampersands are
            // replaced first, so the "&" that "&lt;" and "&gt;" introduce is not rewritten
            // afterwards. Commas are then removed from the escaped text, so a value such as
            // "1,234.50" becomes "1234.50".
            model.XML = result.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", "");
            model.xmlCode = "TaxMLbw_jrkgjtgslcwbbywbw_V1.0.xsd";
            model.ywbwname = "gov.gt3.vo.sbzs.sb.sb215.Jrkgjtgslcwbbywbw";
            model.zlbsdlDm = "ZL1001";
            model.zlbsxlDm = "ZL1001040";
            model.zlsl = 7;
            // The builder returned by JointSubmitXMLHeadAndEnd replaces result1, and only that
            // returned builder is read afterwards.
            result1 = Common.JointSubmitXMLHeadAndEnd(model, result1);
            #endregion
            // Commas are stripped again over the whole envelope, so text added around the body by
            // JointSubmitXMLHeadAndEnd also loses any commas.
            return result1.ToString().Replace(",", "");
        }
        #endregion
    }
}
