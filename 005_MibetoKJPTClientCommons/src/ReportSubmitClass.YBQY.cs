/*
 * Builds the general-enterprise financial statement submission. Four fixed grids are read by name
 * from dicReports; a missing name throws KeyNotFoundException from the indexer. Each grid is
 * written as its own VO section with taxpayer details from GetYBQYNsrxx and a row grid. The whole
 * body is then escaped as text and wrapped in the submission envelope by
 * Common.JointSubmitXMLHeadAndEnd.
 */
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Text;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        #region 一般企业财务报表申报
        /// <summary>
        /// 一般企业财务报表（ZL1001001）申报报文：资产负债表、利润表、现金流量表、所有者权益变动表四张报表，
        /// 报文结构与报送代码同财务报表模块一般企业的申报（ybqy*VO）。
        /// 资产负债表每一行（左栏行次 L2 或右栏行次 L6 有值）为一条，左栏 L1/L3/L4 为资产项目、期末、年初，右栏 L5/L7/L8 为负债和所有者权益；
        /// 其余三表每一有项目名称（L1）的行为一条，利润表、现金流量表 L2 本期、L3 上期，所有者权益变动表 L2～L11 本年、L12～L21 上年；
        /// 二维表行序号按写出的顺序从 1 起编。
        /// </summary>
        private static string GetSubmitXML_YBQY(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            string str;
            try
            {
                StringBuilder ZB = new StringBuilder();
                // One server date is taken and reused for all four sections, so they carry the
                // same filing date.
                string bsrq = Common.GetServerDataTime().ToString("yyyy-MM-dd");
                int ewbhxh;

                ZB.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                ZB.Append("<taxML xsi:type=\"ybqykjzzcwbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjzzybqycwbbbsycj_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);

                ZB.Append("<ybqyzcfzbVO>" + Environment.NewLine);
                ZB.Append("<nsrxxForm1>" + Environment.NewLine);
                ZB.Append(GetYBQYNsrxx("zcfzbr", bsrq, StartTime, EndTime));
                ZB.Append("</nsrxxForm1>" + Environment.NewLine);
                ZB.Append("<ybqyzcfzbzbGrid>" + Environment.NewLine);
                // Row numbers restart at 1 in each of the four sections.
                ewbhxh = 1;
                foreach (SB_MBBEntity item in dicReports["资产负债表"].DataSource)
                {
                    // A balance sheet row is written if either side has a row number, so a row
                    // with only a right-hand entry is still sent. The left-side columns may then
                    // be empty.
                    if (string.IsNullOrWhiteSpace(item.L2) && string.IsNullOrWhiteSpace(item.L6))
                        continue;
                    ZB.Append("<ybqyzcfzbzbGridlb>" + Environment.NewLine);
                    // The post-increment writes the current number and then advances it.
                    ZB.Append("<ewbhxh>" + ewbhxh++ + "</ewbhxh>" + Environment.NewLine);
                    // Every column value goes through Common.GetApplyRowForCommon with its element
                    // name and the same two true flags, and the result is appended as returned.
                    ZB.Append(Common.GetApplyRowForCommon(item.L1, "zcxmmc", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L3, "qmyeZc", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L4, "ncyeZc", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L5, "qyxmmc", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L7, "qmyeQy", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L8, "ncyeQy", true, true));
                    ZB.Append("</ybqyzcfzbzbGridlb>" + Environment.NewLine);
                }
                ZB.Append("</ybqyzcfzbzbGrid>" + Environment.NewLine);
                ZB.Append("</ybqyzcfzbVO>" + Environment.NewLine);

                ZB.Append("<ybqylrbVO>" + Environment.NewLine);
                ZB.Append("<nsrxxForm2>" + Environment.NewLine);
                // The income statement, cash flow statement and equity statement all use bsrq as
                // the date element. Only the balance sheet uses zcfzbr.
                ZB.Append(GetYBQYNsrxx("bsrq", bsrq, StartTime, EndTime));
                ZB.Append("</nsrxxForm2>" + Environment.NewLine);
                ZB.Append("<ybqylrbGrid>" + Environment.NewLine);
                ewbhxh = 1;
                foreach (SB_MBBEntity item in dicReports["利润表"].DataSource)
                {
                    // The income statement and the two sections after it skip rows with no item
                    // name.
                    if (string.IsNullOrWhiteSpace(item.L1))
                        continue;
                    ZB.Append("<ybqylrbGridlb>" + Environment.NewLine);
                    ZB.Append("<ewbhxh>" + ewbhxh++ + "</ewbhxh>" + Environment.NewLine);
                    ZB.Append("<hmc>" + item.L1 + "</hmc>" + Environment.NewLine);
                    ZB.Append(Common.GetApplyRowForCommon(item.L2, "bqje", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L3, "sqje1", true, true));
                    ZB.Append("</ybqylrbGridlb>" + Environment.NewLine);
                }
                ZB.Append("</ybqylrbGrid>" + Environment.NewLine);
                ZB.Append("</ybqylrbVO>" + Environment.NewLine);

                ZB.Append("<ybqyxjllbVO>" + Environment.NewLine);
                ZB.Append("<nsrxxForm3>" + Environment.NewLine);
                ZB.Append(GetYBQYNsrxx("bsrq", bsrq, StartTime, EndTime));
                ZB.Append("</nsrxxForm3>" + Environment.NewLine);
                ZB.Append("<ybqyxjllbGrid>" + Environment.NewLine);
                ewbhxh = 1;
                foreach (SB_MBBEntity item in dicReports["现金流量表"].DataSource)
                {
                    if (string.IsNullOrWhiteSpace(item.L1))
                        continue;
                    ZB.Append("<ybqyxjllbGridlb>" + Environment.NewLine);
                    ZB.Append("<ewbhxh>" + ewbhxh++ + "</ewbhxh>" + Environment.NewLine);
                    ZB.Append("<hmc>" + item.L1 + "</hmc>" + Environment.NewLine);
                    ZB.Append(Common.GetApplyRowForCommon(item.L2, "bqje", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L3, "sqje1", true, true));
                    ZB.Append("</ybqyxjllbGridlb>" + Environment.NewLine);
                }
                ZB.Append("</ybqyxjllbGrid>" + Environment.NewLine);
                ZB.Append("</ybqyxjllbVO>" + Environment.NewLine);

                ZB.Append("<ybqysyzqybdbVO>" + Environment.NewLine);
                ZB.Append("<nsrxxForm4>" + Environment.NewLine);
                ZB.Append(GetYBQYNsrxx("bsrq", bsrq, StartTime, EndTime));
                ZB.Append("</nsrxxForm4>" + Environment.NewLine);
                ZB.Append("<ybqysyzqybdbGrid>" + Environment.NewLine);
                ewbhxh = 1;
                // Columns L2 to L11 map to the current-year elements and L12 to L21 to the
                // prior-year elements, in the same order.
                foreach (SB_MBBEntity item in dicReports["所有者权益变动表"].DataSource)
                {
                    if (string.IsNullOrWhiteSpace(item.L1))
                        continue;
                    ZB.Append("<ybqysyzqybdbGridlb>" + Environment.NewLine);
                    ZB.Append("<ewbhxh>" + ewbhxh++ + "</ewbhxh>" + Environment.NewLine);
                    ZB.Append("<hmc>" + item.L1 + "</hmc>" + Environment.NewLine);
                    ZB.Append(Common.GetApplyRowForCommon(item.L2, "bnsszbhgb", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L3, "qtqygjyxg1", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L4, "qtqygjyxz1", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L5, "qtqygjqt1", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L6, "bnzbgj", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L7, "bnjkcg", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L8, "bnqtzhsy", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L9, "bnyygj", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L10, "bnwfply", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L11, "bnsyzqyhj", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L12, "snsszbhgb", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L13, "qtqygjyxg2", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L14, "qtqygjyxz2", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L15, "qtqygjqt2", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L16, "snzbgj", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L17, "snjkcg", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L18, "snqtzhsy", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L19, "snyygj", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L20, "snwfply", true, true));
                    ZB.Append(Common.GetApplyRowForCommon(item.L21, "snsyzqyhj", true, true));
                    ZB.Append("</ybqysyzqybdbGridlb>" + Environment.NewLine);
                }
                ZB.Append("</ybqysyzqybdbGrid>" + Environment.NewLine);
                ZB.Append("</ybqysyzqybdbVO>" + Environment.NewLine);
                ZB.Append("</taxML>" + Environment.NewLine);

                // & is replaced before < and > so that the &lt; and &gt; added next are not
                // escaped again. zlsl is 4, matching the four sections written above.
                ZB = Common.JointSubmitXMLHeadAndEnd(new JointSubmitXMLHeadAndEndEntity()
                {
                    // An ampersand is escaped for the body and again for the envelope.
                    XML = ZB.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 4,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001001",
                    sBSZLDM = "ZLA0610202",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb099.Ybqykjzzcwbywbw",
                    slswsxDm = "SLSXA061008009",
                    xmlCode = "TaxMLbw_qykjzzybqycwbbbsycj_V1.0.xsd",
                    SSKSRQ = StartTime,
                    SSJSRQ = EndTime
                }, ZB);
                // Commas are removed again after wrapping, which also affects any commas the
                // envelope adds.
                str = ZB.ToString().Replace(",", "");
            }
            catch (Exception)
            {
                // The rethrow keeps the original stack trace.
                throw;
            }
            return str;
        }

        /// <summary>
        /// 一般企业各表的纳税人信息：税号、名称、报送日期（资产负债表为 zcfzbr，其余为 bsrq）、所属期起止
        /// </summary>
        private static string GetYBQYNsrxx(string rqName, string bsrq, DateTime StartTime, DateTime EndTime)
        {
            // Name and tax number come from App.SelectedQYXX, the enterprise selected in the app.
            // Both period dates use yyyy-MM-dd, the same format as bsrq.
            return "<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine
                 + "<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine
                 + "<" + rqName + ">" + bsrq + "</" + rqName + ">" + Environment.NewLine
                 + "<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine
                 + "<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine;
        }
        #endregion
    }
}
