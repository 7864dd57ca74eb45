/*
 * Builds a request XML from a registration number and a tax-period start and end, sends it through
 * Common.doServiceForNew under a fixed service code, and parses the XML reply into one entity. The
 * reply's returnCode and returnMessage are always copied. The nested returnData/jcsj content is
 * read only when the code is "100". That content fills a list of detail rows and a set of scalar
 * fields. Any exception raised while building, calling or parsing reaches the caller, so no partly
 * filled entity is returned.
 */
using System;
using System.Xml;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 获取非居民企业所得税核定征收-基础数据
        /// </summary>
        public static FJMQY_SDSjdhndHDZSBaseDataEntity GetReportBaseData_FJMQYHDZSjdhnd(string djxh, string ssqq, string ssqz)
        {
            try
            {
                FJMQY_SDSjdhndHDZSBaseDataEntity entity = new FJMQY_SDSjdhndHDZSBaseDataEntity();

                string yjdndsbbj = "0";
                // Only the month parts are compared and years are ignored: 2015-01-01 to
                // 2015-12-31 gives 12 - 1 = 11 and sets the flag to "1", while 2015-04-01 to
                // 2015-06-30 gives 6 - 4 = 2 and keeps "0". A string DateTime.Parse cannot read
                // throws FormatException.
                if (DateTime.Parse(ssqz).Month - DateTime.Parse(ssqq).Month == 11)
                {
                    yjdndsbbj = "1";
                }

                // The three arguments and the flag are concatenated into the markup as given, so
                // they must not hold characters that XML treats as markup.
                string strXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"非居民企业所得税核定征收请求报文\"> <business>" +
                      "         <djxh>" + djxh + "</djxh>" +
                        "         <sssq_q>" + ssqq + "</sssq_q>" +
                        "         <sssq_z>" + ssqz + "</sssq_z>" +
                        "         <yjdndsbbj>" + yjdndsbbj + "</yjdndsbbj>" +
                        " </business></taxML>";

                var resultStr = Common.doServiceForNew("HXZG.FJMSDS.FJMHDZSJCSJ", strXml);

                XmlDocument docXml1 = new XmlDocument();

                // LoadXml throws XmlException if the reply is not well-formed XML.
                docXml1.LoadXml(resultStr);
                // SelectSingleNode returns null when the path is absent, and the loop below would
                // then throw NullReferenceException.
                XmlNode root = docXml1.SelectSingleNode("taxML/business");

                // Only element children are read, and any element other than the two codes is
                // ignored.
                foreach (XmlNode x in root.ChildNodes)
                {
                    if (x.NodeType == XmlNodeType.Element)
                    {
                        switch (x.Name)
                        {
                            case "returnCode":
                                entity.returnCode = x.InnerText;
                                break;
                            case "returnMessage":
                                entity.returnMessage = x.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Only code "100" goes on to read returnData; for any other code the entity
                // carries just the code and message.
                if (entity.returnCode.Equals("100"))
                {
                    // The same null rule applies here: a reply with code "100" but no returnData
                    // element makes root1 null.
                    XmlNode root1 = docXml1.SelectSingleNode("taxML/business/returnData");
                    foreach (XmlNode x in root1.ChildNodes)
                    {
                        if (x.NodeType == XmlNodeType.Element)
                        {
                            switch (x.Name)
                            {
                                // jcsj holds two kinds of child, a grid of detail rows and one
                                // block of scalar fields; other children are skipped.
                                case "jcsj":
                                    foreach (XmlNode x1 in x.ChildNodes)
                                    {
                                        if (x1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (x1.Name)
                                            {
                                                case "fjmqysdsjdnssbbsyyhdzsqy2015Grid":
                                                    // Each element child of the grid becomes one detail
                                                    // row, added in document order.
                                                    foreach (XmlNode x2 in x1.ChildNodes)
                                                    {
                                                        if (x2.NodeType == XmlNodeType.Element)
                                                        {
                                                            ASYZEHDYNSSDEMXXXEntity temp = new ASYZEHDYNSSDEMXXXEntity();

                                                            foreach (XmlNode y in x2.ChildNodes)
                                                            {
                                                                if (y.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (y.Name)
                                                                    {
                                                                        case "xmmc":
                                                                            temp.xmmc = y.InnerText;
                                                                            break;
                                                                        case "zzjesre":
                                                                            // The text is turned into a number by
                                                                            // StrToDoubleTableValue and formatted with "N2",
                                                                            // which uses the current culture's group separator
                                                                            // and two decimals, so 1234.5 becomes "1,234.50"
                                                                            // under en-US.
                                                                            temp.zzjesre = StrToDoubleTableValue(y.InnerText).ToString("N2");
                                                                            break;
                                                                        case "asrzehdsre":
                                                                            // The reply's tag names differ from the property
                                                                            // names: asrzehdsre fills yfsbjesre, and
                                                                            // asrzehdhdlrl fills yfsbjelrl.
                                                                            temp.yfsbjesre = StrToDoubleTableValue(y.InnerText).ToString("N2");
                                                                            break;
                                                                        case "asrzehdhdlrl":
                                                                            temp.yfsbjelrl = StrToDoubleTableValue(y.InnerText).ToString("N2");
                                                                            break;
                                                                        case "asrzehdynssde":
                                                                            // Unlike the three amounts above, this value is
                                                                            // stored as the raw text with no numeric formatting.
                                                                            temp.yfsbjeynssde = y.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // A row is added even when none of its children
                                                            // matched a known name, leaving its properties at
                                                            // the entity's defaults.
                                                            entity.ListASYZEHDYNSSDEMXXX.Add(temp);
                                                        }
                                                    }
                                                    break;
                                                case "sbFjmQysdshdzshdzsqtxxVO":
                                                    // These fields are copied as plain text with no
                                                    // numeric conversion, and a repeated tag overwrites
                                                    // the earlier value.
                                                    foreach (XmlNode x3 in x1.ChildNodes)
                                                    {
                                                        if (x3.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (x3.Name)
                                                            {
                                                                case "sqyjje":
                                                                    entity.sqyjje = x3.InnerText;
                                                                    break;
                                                                case "kyyjye":
                                                                    entity.kyyjye = x3.InnerText;
                                                                    break;
                                                                case "yyyjje":
                                                                    entity.yyyjje = x3.InnerText;
                                                                    break;
                                                                case "yjfsDm":
                                                                    entity.yjfsDm = x3.InnerText;
                                                                    break;
                                                                case "zsfsDm":
                                                                    entity.zsfsDm = x3.InnerText;
                                                                    break;
                                                                case "lrl":
                                                                    entity.lrl = x3.InnerText;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }

                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    break;

                            }
                        }
                    }
                }
                // On a non-"100" code this holds only returnCode and returnMessage; on "100" it
                // also holds whatever grid rows and scalar fields were present.
                return entity;
            }
            catch (Exception ex)
            {
                // Every exception from parsing, the service call or the XML navigation is
                // rethrown, so the caller sees it instead of a returned entity.
                throw ex;
            }
        }

    }
}
