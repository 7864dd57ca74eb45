/*
 * Builds the annual income tax head-office declaration request envelope: the business XML and the
 * basic-information XML come from the control's other builders and are each wrapped in a CDATA
 * section inside one taxML business element.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.SDSNB;
using System.Xml.XPath;
using Mibeto.KJPT.Client.Server;
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 合并成XML
        public string JointSBBWXML()
        {
            try
            {
                string ywbw = JointSubmitXML();//拼接业务部份
                string jbxx = BuildDeclarationXml();//拼接基本部份
               
                StringBuilder str = new StringBuilder();
                str.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                str.Append("<taxML>");
                str.Append("<business comment=\"年度所得税A总机构申报请求报文\" sid=\"HXZG.SDS.NDSDSAZJGSB\">");
                // CDATA lets the inner XML document be embedded as text without escaping its angle
                // brackets.
                str.Append("<jbxxXml><![CDATA[" + jbxx + "]]></jbxxXml>");
                str.Append("<ywbw><![CDATA[" + ywbw + "]]></ywbw>");
                str.Append("</business>");
                str.Append("</taxML>");
                return str.ToString();
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so failures from either builder reach
                // the caller unchanged.
                throw;
            }
           
        }
        #endregion
    }
}
