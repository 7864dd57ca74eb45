/*
 * Checks a single invoice. The code and number boxes must both be filled, and their trimmed,
 * XML-escaped values go into a request sent through Common.doServiceForNew under "QueryInvoice".
 * The response is parsed, and its returnCode decides the path. When the code is "100", recognised
 * child elements of returnData are copied into the InvoiceEntity resource. Otherwise returnMessage
 * is shown. Any exception, including a response missing the expected nodes, ends in the system
 * error message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Xml;

namespace Mibeto.KJPT.Client.UserControls
{
    /// <summary>
    /// UCInvoiceQuery.xaml 的交互逻辑
    /// </summary>
    public partial class UCInvoiceQuery : UserControl
    {
        public UCInvoiceQuery()
        {
            InitializeComponent();
            // Holds the page resource instance itself, so any binding that uses the InvoiceEntity
            // resource sees the values written by a query.
            returnInvoice = this.FindResource("InvoiceEntity") as UC_InvoiceEntity;

        }

        private UC_InvoiceEntity returnInvoice;

        #region 查询
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                string retcode = null;
                string retmsg = null;

                if (string.IsNullOrEmpty(txtFPDM.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("请输入查询发票代码");
                    return;
                }

                if (string.IsNullOrEmpty(txtFPHM.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("请输入查询发票号码码");
                    return;
                }

               // SecurityElement.Escape replaces <, >, &, quotes and apostrophes, so user input
               // cannot change the request's element structure.
               string request = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                 + "<taxML comment=\"发票真伪查询请求报文\">"
                 + "  <business>"
                 + "       <fpdm>" + System.Security.SecurityElement.Escape(txtFPDM.Text.Trim()) + "</fpdm>"
                 + "       <fphm>" + System.Security.SecurityElement.Escape(txtFPHM.Text.Trim()) + "</fphm>"
                 + "  </business>"
                 + "</taxML>";

                String response = Common.doServiceForNew("QueryInvoice", request);

                XmlDocument retxml = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the response are not
                // fetched.
                retxml.XmlResolver = null;
                retxml.LoadXml(response);
                // SelectSingleNode returns null if a node is missing, and reading InnerText then
                // throws into the outer catch.
                retmsg = Convert.ToString(retxml.SelectSingleNode("taxML/business/returnMessage").InnerText);
                retcode = Convert.ToString(retxml.SelectSingleNode("taxML/business/returnCode").InnerText);

                if (retcode.Equals("100"))
                {

                    XmlNode xn = retxml.SelectSingleNode("taxML/business/returnData");
                    // Only element children with a listed name are copied. Names match
                    // case-sensitively (note "Lgr"), and fields absent from this response keep
                    // values from an earlier query.
                    foreach (XmlNode xnn in xn.ChildNodes)
                    {
                        if (xnn.NodeType == XmlNodeType.Element)
                        {
                            switch (xnn.Name)
                            {
                                case "fpmc":
                                    returnInvoice.FPMC = xnn.InnerText;
                                    break;
                                case "fpdm":
                                    returnInvoice.FPDM = xnn.InnerText;
                                    break;
                                case "fphm":
                                    returnInvoice.FPHM = xnn.InnerText;
                                    break;
                                case "fpzt":
                                    returnInvoice.FPZT = xnn.InnerText;
                                    break;
                                case "fsdw":
                                    returnInvoice.FSDW = xnn.InnerText;
                                    break;
                                case "Lgr":
                                    returnInvoice.LGR = xnn.InnerText;
                                    break;
                                case "jshjje":
                                    returnInvoice.JSHJJE = xnn.InnerText;
                                    break;
                                case "fsrq":
                                    returnInvoice.FSRQ = xnn.InnerText;
                                    break;
                                case "yjrq":
                                    returnInvoice.YJRQ = xnn.InnerText;
                                    break;
                            }
                        }
                    }

                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto(retmsg);
                    return;
                }




            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        #endregion

    }
}
