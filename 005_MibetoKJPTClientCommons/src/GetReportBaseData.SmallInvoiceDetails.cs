/*
 * Queries an interface server for a small-scale taxpayer's invoice details over a reporting period
 * and maps the XML reply onto a SmallReportBaseDataEntity. The request is built by string
 * concatenation from the tax identifier and both period dates, sent through
 * Common.doServiceForNew, and the reply is loaded into an XmlDocument. Return code and message are
 * copied first. Only when the code is exactly "100" are the ptfp totals read and each ptfp or dkfp
 * child of returnData turned into a row in its own list.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.ServiceModel;
using System;
using System.Xml;
using System.Web.Script.Serialization;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 获取数据接口方法
    /// </summary>
    public static partial class GetReportBaseData
    {
        /// <summary>
        /// 获取小规模发票明细信息
        /// </summary>
        /// <param name="dutyParagraph">企业税号</param>
        /// <param name="beginTaxReportingPeriod">开始日期</param>
        /// <param name="endTaxReportingPeriod">结束日期</param>
        /// <returns>返回数据实体</returns>
        public static SmallReportBaseDataEntity GetFPCXReportBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod,
            DateTime endTaxReportingPeriod)
        {
            try
            {
                // The entity is created before the request so that, for any return code other than
                // "100", it comes back carrying just the code and message.
                SmallReportBaseDataEntity resentity = new SmallReportBaseDataEntity();

                #region 向接口服务器发送xml请求
                //构造发票明细信息查询报文
                string sendXmlStr1 = @"<?xml version=""1.0"" encoding=""UTF-8""?>" +
                                        "<taxML>" +
                                        "<business comment=\"小规模发票明细信息查询\">" +
                                        "   <djxh>" + dutyParagraph + "</djxh>" +
                                        "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>" +
                                        "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>" +
                                        "</business>" +
                                    "</taxML>";

                //调用接口服务器提交接口
                string xmlReturn = Common.doServiceForNew("YZSFWPT.NSRXX.FPMXCX", sendXmlStr1);

                // LoadXml throws XmlException on an empty or malformed reply. If returnCode or
                // returnMessage is absent, SelectSingleNode yields null and reading InnerText
                // throws NullReferenceException.
                XmlDocument xmldocreturn = new XmlDocument();
                xmldocreturn.LoadXml(xmlReturn);

                //业务结果返回码
                resentity.returnCode = xmldocreturn.SelectSingleNode("taxML/business/returnCode").InnerText;
                //业务结果详细描述
                resentity.returnMessage = xmldocreturn.SelectSingleNode("taxML/business/returnMessage").InnerText;

                //如果业务结果返回码等于100（成功），接口业务处理成功
                if (resentity.returnCode.Equals("100"))
                {
                    // String.Equals here is an ordinal, case-sensitive compare, so a padded code
                    // such as "100 " takes the non-success path.
                    XmlNode xnreturndatas = xmldocreturn.SelectSingleNode("taxML/business/returnData");
                    // Without a returnData node, the success path sets no totals and adds no rows.
                    if (xnreturndatas != null)
                    {
                        // SelectSingleNode returns the first match in document order, so all four
                        // totals, the dk ones included, come from the first ptfp element under
                        // returnData. A total that is absent leaves its field as the entity's
                        // constructor set it.
                        XmlNode ptfpjeHj = xmldocreturn.SelectSingleNode("taxML/business/returnData/ptfp/ptfpjeHj");
                        if (ptfpjeHj != null)
                        {
                            resentity.returnData.ptfpjeHj = ptfpjeHj.InnerText;
                        }
                        XmlNode ptfpseHj = xmldocreturn.SelectSingleNode("taxML/business/returnData/ptfp/ptfpseHj");
                        if (ptfpseHj != null)
                        {
                            resentity.returnData.ptfpseHj = ptfpseHj.InnerText;
                        }
                        XmlNode dkfpjeHj = xmldocreturn.SelectSingleNode("taxML/business/returnData/ptfp/dkfpjeHj");
                        if (dkfpjeHj != null)
                        {
                            resentity.returnData.dkfpjeHj = dkfpjeHj.InnerText;
                        }
                        XmlNode dkfpseHj = xmldocreturn.SelectSingleNode("taxML/business/returnData/ptfp/dkfpseHj");
                        if (dkfpseHj != null)
                        {
                            resentity.returnData.dkfpseHj = dkfpseHj.InnerText;
                        }
                        // Each matching node gets a new instance of its row type, which is added
                        // to its list.
                        PTFPReportData xml = new PTFPReportData();
                        DKFPReportData xml1 = new DKFPReportData();
                        //返回数据节点内容处理
                        //业务处理具体结果，具体的交易业务返回数据
                        foreach (XmlNode xnReturnData in xnreturndatas.ChildNodes)
                        {
                            // Only direct children named ptfp or dkfp become rows, and other
                            // children are passed over. The ptfp element that holds the totals
                            // also yields a row, because its total elements match no case below.
                            // For example, returnData with two ptfp children and one dkfp child
                            // gives returnDataPTFP two entries and returnDataDKFP one.
                            if (xnReturnData.Name == "ptfp")
                            {
                                // A fresh instance for each element keeps the rows separate.
                                // Reusing one object would make every list entry the same
                                // reference.
                                xml = new PTFPReportData();
                                // Fields are read from the direct children of the row node, matched
                                // by element name.
                                foreach (XmlNode item in xnReturnData.ChildNodes)
                                {
                                    // Only element children are read, so whitespace text between
                                    // tags is skipped. InnerText gathers all descendant text of
                                    // the element.
                                    if (item.NodeType == XmlNodeType.Element)
                                    {
                                        // Unknown element names are ignored. If a name repeats,
                                        // the later value overwrites the earlier one. Values stay
                                        // as strings and are not parsed.
                                        switch (item.Name)
                                        {
                                            case "je":
                                                xml.je = item.InnerText;
                                                break;
                                            case "se":
                                                xml.se = item.InnerText;
                                                break;
                                            case "kprq":
                                                xml.kprq = item.InnerText;
                                                break;
                                            case "gfmc":
                                                xml.gfmc = item.InnerText;
                                                break;
                                            case "xfmc":
                                                xml.xfmc = item.InnerText;
                                                break;
                                            case "fpdm":
                                                xml.fpdm = item.InnerText;
                                                break;
                                            case "fphm":
                                                xml.fphm = item.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Rows are appended in document order, so list order follows the
                                // reply.
                                resentity.returnDataPTFP.Add(xml);
                            }
                            if (xnReturnData.Name == "dkfp")
                            {
                                xml1 = new DKFPReportData();
                                foreach (XmlNode item in xnReturnData.ChildNodes)
                                {
                                    if (item.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item.Name)
                                        {
                                            case "je":
                                                xml1.je = item.InnerText;
                                                break;
                                            case "se":
                                                xml1.se = item.InnerText;
                                                break;
                                            case "kprq":
                                                xml1.kprq = item.InnerText;
                                                break;
                                            case "gfmc":
                                                xml1.gfmc = item.InnerText;
                                                break;
                                            case "xfmc":
                                                xml1.xfmc = item.InnerText;
                                                break;
                                            case "fpdm":
                                                xml1.fpdm = item.InnerText;
                                                break;
                                            case "fphm":
                                                xml1.fphm = item.InnerText;
                                                break;
                                            // bssj is read only for dkfp rows; a bssj inside a
                                            // ptfp element falls through the switch above.
                                            case "bssj":
                                                xml1.bssj = item.InnerText;
                                                break;
                                        }
                                    }
                                }
                                resentity.returnDataDKFP.Add(xml1);
                            }
                        }
                    }
                }
                #endregion
                return resentity;
            }
            catch (Exception ex)
            {
                // Every exception, whether from the service call, XML loading or a null lookup, is
                // rethrown to the caller rather than turned into a return code.
                throw ex;
            }
        }
        /// <summary>
        /// Public, static and mutable, so its value is shared by every caller in the process;
        /// nothing in this method reads or writes it.
        /// </summary>
        public static string SDSSQXW = "";
    }
}
