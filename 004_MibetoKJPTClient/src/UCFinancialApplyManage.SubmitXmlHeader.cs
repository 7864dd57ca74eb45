/*
 * Builds two XML documents in StringBuilders for a tax filing: a report header and a submission
 * envelope. Both methods read the selected company from App.SelectedQYXX and the period bounds
 * SSKSRQ and SSJSRQ. StringBuilderGetHeader appends to whatever the caller's builder already
 * holds. JointSubmitXMLHeadAndEnd first empties its builder, then writes a full request that
 * embeds the caller's XML string and report codes.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Reporting.WinForms;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using View.Common;
using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.Primitives;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        #region 生成监测报表申报报文
        /// <summary>
        /// 生成报表XML数据头
        /// </summary>
        /// <param name="sb"></param>
        private void StringBuilderGetHeader(StringBuilder sb)
        {
            // The catch only rethrows with throw;, so any exception reaches the caller with its
            // original stack trace, for example a NullReferenceException when App.SelectedQYXX is
            // null.
            try
            {
                // Nothing is cleared first, so the header lands after any content already in sb.
                sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                // The taxML root opened here is still open when the method returns; only
                // syyhljbqkbVO is closed below.
                sb.Append(@"<taxML xsi:type=""yhljrqycwbbzywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLbw_yhljrqycwbb_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                sb.Append(@"<syyhljbqkbVO>");
                sb.Append(@"<syyhljbqkbxxGridlb></syyhljbqkbxxGridlb>" + Environment.NewLine);
                sb.Append(@"<NsrxxFormVO>" + Environment.NewLine);  //纳税人信息
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // SecurityElement.Escape turns &, <, >, double quote and apostrophe into entities,
                // so the company name cannot break the markup; the tax number on the line above is
                // appended unescaped.
                sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // bsrq is today's local date, while skssqq and skssqz come from the shared period
                // fields; the pattern gives a four-digit year, then two-digit month and day joined
                // by hyphens.
                sb.Append("<bsrq>" + DateTime.Now.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sb.Append("<skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sb.Append("</NsrxxFormVO>" + Environment.NewLine);
                sb.Append(@"</syyhljbqkbVO>");
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 提交CXM申报报文
        /// </summary>
        /// <param name="XML"></param>
        /// <param name="sbNew"></param>
        /// <param name="zlsl"></param>
        /// <param name="zlbsdlDm"></param>
        /// <param name="zlbsxlDm"></param>
        /// <param name="sBSZLDM"></param>
        private void JointSubmitXMLHeadAndEnd(string XML, StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            try
            {
                // Clearing first discards earlier content, so after the call sbNew holds only this
                // request, and the caller reads the result from it.
                sbNew.Clear();
                sbNew.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                sbNew.Append(@"<taxML xsi:type=""HXZGSB01341Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                sbNew.Append(@"<SB100VO>" + Environment.NewLine);
                sbNew.Append(@"<SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append(@"<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                // The same QYBZZD_1 value is written to djxh here and again in the grid row below.
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sbNew.Append("<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                // zllx is always 1; zlsl uses the int's default text, so zlsl = 3 yields
                // <zlsl>3</zlsl>.
                sbNew.Append(@"<zllx>1</zllx>" + Environment.NewLine);
                sbNew.Append("<zlsl>" + zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append("<cfdz></cfdz>" + Environment.NewLine);
                // XML is inserted without escaping, so its markup becomes child elements of
                // cjbdxml rather than text; the whole request is well-formed only if XML is a
                // well-formed fragment.
                sbNew.Append(@"<cjbdxml>" + XML + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // The period is written here and again in ZlbssldjNsrxxVO, both read from SSKSRQ
                // and SSJSRQ at call time, so the two copies always match.
                sbNew.Append("<ssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("<bszlDm>" + sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("</SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("</SB100VO>" + Environment.NewLine);
                sbNew.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);
                // Unlike the header method, this closes the taxML root, so sbNew ends as a
                // complete document.
                sbNew.Append("</taxML>" + Environment.NewLine);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
