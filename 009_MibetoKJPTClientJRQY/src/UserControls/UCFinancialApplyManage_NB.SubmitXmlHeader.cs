/*
 * Builds the TaxML XML strings this control sends for financial report submission.
 * StringBuilderGetHeader appends a report fragment to a caller's builder: the taxpayer ID, the
 * escaped company name, today's date and the tax period. The two JointSubmitXMLHeadAndEnd
 * overloads clear a target builder and wrap a given form XML in an HXZGSB01341Request envelope,
 * then let Common.GetJRQYSubmit append to it before the root is closed. All three read the company
 * from Commons.App.SelectedQYXX and the period from SSKSRQ and SSJSRQ at call time, so those must
 * be set first.
 */
namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using Commons = Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;


    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        /// <summary>
        /// 声明一StringBuild对象保存当前报表的XML格式串 格式化为TaxML格式
        /// </summary>
        /// <param name="sb">StringBuilder</param>
        private void StringBuilderGetHeader(StringBuilder sb)
        {
            // Nothing here clears sb, so any text the caller already put in it stays ahead of the
            // XML declaration; pass an empty builder to get output that starts with the
            // declaration.
            try
            {
                //请求XML格式串 转换成TaxML格式串
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root sets the dataspec namespace as default, so every element appended after
                // it falls in that namespace.
                sb.Append("<taxML xsi:type=\"yhljrqycwbbzywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_yhljrqycwbb_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                // The grid list is written as an empty element; only the taxpayer form block below
                // carries values.
                sb.Append("<syyhljbqkbVO>");
                sb.Append("<syyhljbqkbxxGridlb></syyhljbqkbxxGridlb>" + Environment.NewLine);
                sb.Append("<NsrxxFormVO>" + Environment.NewLine);
                // The company name is XML-escaped, so a name containing '&' or '<' does not break
                // the XML.
                sb.Append("<nsrsbh>" + Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(Commons.App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // bsrq is the local clock's date when this runs, and "yyyy-MM-dd" gives a
                // four-digit year and a two-digit month and day joined by hyphens.
                sb.Append("<bsrq>" + System.DateTime.Now.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                // The period bounds are read from SSKSRQ and SSJSRQ on this control at call time,
                // so they must already hold the chosen period.
                sb.Append("<skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sb.Append("</NsrxxFormVO>" + Environment.NewLine);
                sb.Append("</syyhljbqkbVO>");

            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see it exactly as if there were no try block.
                throw;
            }
        }

        /// <summary>
        /// 联合提交中 保存时所用XML首尾标签拼接处理
        /// </summary>
        /// <param name="XML">表的XML</param>
        /// <param name="sbNew">StringBuilder提交XML容器</param>
        /// <param name="zlsl">资料数量</param>
        /// <param name="zlbsdlDm">申报资料大类代码</param>
        /// <param name="zlbsxlDm">申报资料小类代码</param>
        private void JointSubmitXMLHeadAndEnd(string XML, StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            try
            {
                // Clearing first makes a reused builder hold only this request; anything it held
                // before is discarded.
                sbNew.Clear();

                sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sbNew.Append("<SB100VO>" + Environment.NewLine);
                sbNew.Append("<SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                // The same QYBZZD_1 value is written again in the detail grid row below, so both
                // djxh elements always match.
                sbNew.Append("<djxh>" + Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<nsrsbh>" + Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbNew.Append("<nsrmc>" + Commons.App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                // The category codes and bszlDm are copied in as given, with no escaping.
                sbNew.Append("<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                sbNew.Append("<zllx>1</zllx>" + Environment.NewLine);
                // The int is formatted as plain decimal digits, so a count of 1 gives
                // <zlsl>1</zlsl>.
                sbNew.Append("<zlsl>" + zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append("<cfdz></cfdz>" + Environment.NewLine);


                //添加实质内容 
                sbNew.Append("<cjbdxml>" + XML + "</cjbdxml>" + Environment.NewLine);

                // The form XML above goes into cjbdxml as raw markup, not escaped text, so its
                // elements become children of cjbdxml and it must already be well-formed.
                sbNew.Append("<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("<bszlDm>" + sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGrid>" + Environment.NewLine);

                // The closing tags must follow the reverse of the opening order (grid list, grid,
                // SB100BdxxVO, then SB100VO), or the document will not nest.
                sbNew.Append("</SB100BdxxVO>" + Environment.NewLine);

                sbNew.Append("</SB100VO>" + Environment.NewLine);


                // ZlbssldjNsrxxVO is a sibling of SB100VO under the root and repeats the same
                // period bounds as the detail grid row.
                sbNew.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);

                // GetJRQYSubmit runs after every body element and before </taxML>, so whatever it
                // appends to sbNew lands as the last children of the root; calling it after the
                // closing tag would put that content outside the document element.
                Common.GetJRQYSubmit(sbNew);

                sbNew.Append("</taxML>" + Environment.NewLine);

            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 联合申报--新的保存方法
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="sbNew"></param>
        private void JointSubmitXMLHeadAndEnd(JointSubmitXMLHeadAndEndEntity entity, StringBuilder sbNew)
        {
            try
            {
                // This overload takes its variable values from the entity instead of separate
                // parameters; the fixed elements, the period fields and the company fields are
                // read the same way.
                sbNew.Clear();

                sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sbNew.Append("<SB100VO>" + Environment.NewLine);
                sbNew.Append("<SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<nsrsbh>" + Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(Commons.App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sbNew.Append("<zlbsdlDm>" + entity.zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + entity.zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                sbNew.Append("<zllx>1</zllx>" + Environment.NewLine);
                sbNew.Append("<zlsl>" + entity.zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append("<cfdz></cfdz>" + Environment.NewLine);
                // entity.XML is inserted as raw markup, just as in the parameter overload.
                sbNew.Append("<cjbdxml>" + entity.XML + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("<bszlDm>" + entity.sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("</SB100BdxxVO>" + Environment.NewLine);

                // These three elements are written after SB100BdxxVO closes but before SB100VO
                // closes, so they are children of SB100VO next to the form block; they and the
                // escaped name are what set this overload's output apart from the other one.
                sbNew.Append("<slswsxDm>" + entity.slswsxDm + "</slswsxDm>" + Environment.NewLine);
                sbNew.Append("<ywbwname>" + entity.ywbwname + "</ywbwname>" + Environment.NewLine);
                sbNew.Append("<xmlCode>" + entity.xmlCode + "</xmlCode>" + Environment.NewLine);
                sbNew.Append("</SB100VO>" + Environment.NewLine);
                sbNew.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);

                // As in the other overload, this call must stay just before the root's closing tag
                // so its additions stay inside taxML.
                Common.GetJRQYSubmit(sbNew);

                sbNew.Append("</taxML>" + Environment.NewLine);
            }
            catch (Exception)
            {
                throw;
            }
        }

    }



}
