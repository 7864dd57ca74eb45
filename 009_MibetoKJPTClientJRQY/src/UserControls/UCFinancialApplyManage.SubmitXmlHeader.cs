/*
 * Builds tax submission XML by hand in StringBuilder objects. StringBuilderGetHeader appends a
 * report header with the taxpayer ID, the escaped taxpayer name, today's date and the tax period.
 * The two JointSubmitXMLHeadAndEnd overloads clear the builder they are given and wrap an XML body
 * in a request envelope with category codes, an item count and the period. Common.GetJRQYSubmit
 * appends to that envelope before the root is closed. Taxpayer values come from App.SelectedQYXX
 * and the period from the SSKSRQ and SSJSRQ fields, so both must be set before any of these
 * methods runs.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Client.JRQY.UserControls {
    using System;
    using System.Resources;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
    using Mibeto.KJPT.Client.Commons;

    public partial class UCFinancialApplyManage : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// StringBuilderString
        /// </summary>
        /// <param name="sb">StringBuilder</param>
        private void StringBuilderGetHeader(StringBuilder sb)
        {
            // The catch only rethrows with a bare throw, which keeps the original stack trace, so
            // any exception, such as a null App.SelectedQYXX, reaches the caller unchanged.
            try
            {
                // The builder is not cleared here, unlike the overloads below, so the header is
                // appended after any text sb already holds.
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sb.Append("<taxML xsi:type=\"yhljrqycwbbzywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_yhljrqycwbb_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                // This opening tag gets no trailing newline, so the next element follows on the
                // same line.
                sb.Append("<syyhljbqkbVO>");
                sb.Append("<syyhljbqkbxxGridlb></syyhljbqkbxxGridlb>" + Environment.NewLine);
                sb.Append("<NsrxxFormVO>" + Environment.NewLine);
                // QYSH is inserted without escaping, while the name on the next line is escaped.
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // SecurityElement.Escape replaces <, >, &, quotes and apostrophes with entities,
                // so a name containing & cannot break the markup.
                sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The yyyy-MM-dd pattern gives a zero-padded, ten-character value from the current
                // local clock.
                sb.Append("<bsrq>" + DateTime.Now.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sb.Append("<skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sb.Append("</NsrxxFormVO>" + Environment.NewLine);
                // Only syyhljbqkbVO is closed here; the taxML root opened above stays open when
                // this method returns.
                sb.Append("</syyhljbqkbVO>");
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// XML
        /// </summary>
        /// <param name="XML">XML</param>
        /// <param name="sbNew">StringBulider</param>
        /// <param name="zlsl">zlsl</param>
        /// <param name="zlbsdlDm">zlbsdlDm</param>
        /// <param name="zlbsxlDm">zlbsxlDm</param>
        /// <param name="sBSZLDM">sBSZLDM</param>
        private void JointSubmitXMLHeadAndEnd(string XML, StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            // Takes the body XML, the item count and three codes as separate arguments and
            // overwrites sbNew with the full request.
            try
            {
                // Clearing lets one builder be reused; without it the new document would follow
                // the text of an earlier one.
                sbNew.Clear();

                sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sbNew.Append("<SB100VO>" + Environment.NewLine);
                sbNew.Append("<SB100BdxxVO>" + Environment.NewLine);
                // The uuid elements are written empty on purpose, as are cfdz and zlbscjuuid
                // below.
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                // djxh takes its value from the QYBZZD_1 field of the selected company.
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sbNew.Append("<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                // zllx is always written as 1 in this overload.
                sbNew.Append("<zllx>1</zllx>" + Environment.NewLine);
                // The int is turned into text by concatenation, so a count of 3 gives
                // <zlsl>3</zlsl>.
                sbNew.Append("<zlsl>" + zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append("<cfdz></cfdz>" + Environment.NewLine);
                // XML goes in as-is, without escaping, so its tags become child elements of
                // cjbdxml rather than text.
                sbNew.Append("<cjbdxml>" + XML + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // The same period is written twice: here in the grid row and again in
                // ZlbssldjNsrxxVO.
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
                // This call must come after ZlbssldjNsrxxVO is closed and before </taxML>, so
                // anything it appends lands inside the root element.
                Common.GetJRQYSubmit(sbNew);
                sbNew.Append("</taxML>" + Environment.NewLine);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Writes the same envelope as the overload above but reads the codes, count and body from
        /// entity. It also adds three extra elements inside SB100VO after SB100BdxxVO.
        /// </summary>
        private void JointSubmitXMLHeadAndEnd(JointSubmitXMLHeadAndEndEntity entity, StringBuilder sbNew)
        {
            try
            {
                // As in the other overload, clearing first means sbNew ends up holding only this
                // request.
                sbNew.Clear();

                sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sbNew.Append("<SB100VO>" + Environment.NewLine);
                sbNew.Append("<SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sbNew.Append("<zlbsdlDm>" + entity.zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + entity.zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                sbNew.Append("<zllx>1</zllx>" + Environment.NewLine);
                sbNew.Append("<zlsl>" + entity.zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append("<cfdz></cfdz>" + Environment.NewLine);
                // entity.XML is inserted unescaped, the same way as in the other overload.
                sbNew.Append("<cjbdxml>" + entity.XML + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("<bszlDm>" + entity.sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("</SB100BdxxVO>" + Environment.NewLine);
                // slswsxDm, ywbwname and xmlCode come straight from entity without escaping. They
                // must follow </SB100BdxxVO> and come before </SB100VO>.
                sbNew.Append("<slswsxDm>" + entity.slswsxDm + "</slswsxDm>" + Environment.NewLine);
                sbNew.Append("<ywbwname>" + entity.ywbwname + "</ywbwname>" + Environment.NewLine);
                sbNew.Append("<xmlCode>" + entity.xmlCode + "</xmlCode>" + Environment.NewLine);
                sbNew.Append("</SB100VO>" + Environment.NewLine);
                sbNew.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);
                // Same order rule as the other overload: the appended content goes before the
                // closing root tag.
                Common.GetJRQYSubmit(sbNew);
                sbNew.Append("</taxML>" + Environment.NewLine);
            }
            catch (Exception)
            {

                // The rethrow passes the exception on unchanged, and sbNew may be left holding a
                // partial document.
                throw;
            }
        }
    }
}

#pragma warning restore 1591
