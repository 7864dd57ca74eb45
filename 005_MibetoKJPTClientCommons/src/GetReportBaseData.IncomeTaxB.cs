/*
 * Builds an XML query for the base data of a quarterly or annual income-tax return (type B) and
 * sends it to one of three remote services. Which service is called depends on isUpdateReport and
 * then isYearReport. The XML reply is parsed twice over: scalar fields are written into the
 * caller's incomeTaxBBaseDate object, and amounts go into a string dictionary that is returned.
 * Row amounts are keyed by row number, and correction-report items use the keys "Y1" to "Y21".
 * When the reply's return code is not "100", the dictionary instead holds only the key "999" with
 * the service message.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class GetReportBaseData
    {
        /// <summary>
        /// 向XML请求数据（更正报文需传入UC_GYXXEntity）
        /// </summary>
        public static Dictionary<string, string> GetInComeTaxBReportBaseData(DateTime SKSSQ_Q, DateTime SKSSQ_Z, ref Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate incomeTaxBBaseDate, bool isYearReport, bool isUpdateReport, ClientEntity.GeneralEntity.MyClasses.UC_GYXXEntity ysbGyxx)
        {
            // Any exception raised while building, calling or parsing is rethrown by the catch at
            // the end. The caller then gets no dictionary, but incomeTaxBBaseDate may already hold
            // some fields written before the failure.
            try
            {
                // The possible keys are row numbers from zb; "Y1" to "Y21", "qycyrsQnpjrs" and
                // "zczeQnpjs" for corrections; or "999" alone on failure. Add throws if a key
                // repeats.
                Dictionary<string, string> myDictionary = new Dictionary<string, string>();

                // Stays null only if no branch assigns it, but every branch below calls a service
                // before parsing.
                string returnVal = null;
                // This default request carries the tax number, the registration value and the
                // period bounds, and serves both the quarterly and the annual service. Dates are
                // formatted with Common.ConvertToStringForJS.
                string requestData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                    "<taxML><business comment=\"企业所得税月（季）度纳税申报表（B类）申报基础数据查询请求报文\">" +
                    "   <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                    "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                    "   <sssq_q>" + Common.ConvertToStringForJS(SKSSQ_Q) + "</sssq_q>" +
                    "   <sssq_z>" + Common.ConvertToStringForJS(SKSSQ_Z) + "</sssq_z></business></taxML>";

                //是否是更正报文
                if (isUpdateReport)
                {
                    // The correction request replaces the default one. It drops nsrsbh and adds
                    // pzxh and sbuuid from ysbGyxx, so ysbGyxx must be non-null when
                    // isUpdateReport is true; it is ignored otherwise.
                    requestData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                        "<taxML><business comment=\"季度所得税B申报更正基础数据\">" +
                    "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                    "   <sssq_q>" + Common.ConvertToStringForJS(SKSSQ_Q) + "</sssq_q>" +
                    "   <sssq_z>" + Common.ConvertToStringForJS(SKSSQ_Z) + "</sssq_z>" +
                    "   <pzxh>" + ysbGyxx.PZXH + "</pzxh>" +
                    "   <sbuuid>" + ysbGyxx.SBUUID + "</sbuuid></business></taxML>";
                    // A correction always goes to this single service, whatever isYearReport is.
                    returnVal = Common.doServiceForNew("HXZG.SDS.JDSDSBSBGZJCSJ", requestData);

                }
                else
                {
                    if (isYearReport)
                    {
                        // Only the annual query passes the extra "Y" argument.
                        returnVal = Common.doServiceForNew("HXZG.SDS.NDSDSBJCSJ", requestData, "Y");
                    }
                    else
                    {
                        returnVal = Common.doServiceForNew("HXZG.SDS.JDSDSBJCSJ", requestData);
                    }

                }


                XmlDocument doc = new XmlDocument();
                // LoadXml throws if the reply is not well-formed XML, and the catch then rethrows
                // that exception.
                doc.LoadXml(returnVal);

                // SelectSingleNode returns null for a missing path, so a reply without returnCode
                // or returnMessage fails here with a NullReferenceException.
                string ReturnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                string ReturnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;

                // Only the exact string "100" takes the parsing path; any other code, including
                // one with surrounding whitespace, ends in the "999" entry.
                if (ReturnCode.Equals("100"))
                {
                     //新增节点：是否汇总纳税企业分支机构isHznsqyFzjg，
                    XmlNode isHznsqyFzjg = doc.SelectSingleNode("taxML/business/returnData/zb/jcsj/isHznsqyFzjg");
                    // Each optional jcsj node is copied only when present, so fields missing from
                    // the reply keep whatever value the caller's object already had.
                    if (isHznsqyFzjg!=null)
                    {
                       incomeTaxBBaseDate.isHZNSQYFZJG= isHznsqyFzjg.InnerText;
                    }
                   
                    //新增节点：是否小微企业isXWQY,
                    XmlNode isXWQY = doc.SelectSingleNode("taxML/business/returnData/zb/jcsj/isXWQY");
                    if (isXWQY!=null)
                    {
                       incomeTaxBBaseDate.isXWQY= isXWQY.InnerText;
                    }

                      //新增节点：上一纳税年度应纳税所得额SYNYNSSDE,
                    XmlNode SYNYNSSDE = doc.SelectSingleNode("taxML/business/returnData/zb/jcsj/SYNYNSSDE");
                    if (SYNYNSSDE!=null)
                    {
                       incomeTaxBBaseDate.SYNYNSSDE= SYNYNSSDE.InnerText;
                       // An empty but present SYNYNSSDE element becomes "0.0". An absent element
                       // leaves the field untouched.
                       if (string.IsNullOrEmpty(incomeTaxBBaseDate.SYNYNSSDE))
                       {
                           incomeTaxBBaseDate.SYNYNSSDE = "0.0";
                       }
                    }

                    //行业代码
                    XmlNode HYDM = doc.SelectSingleNode("taxML/business/returnData/zb/jcsj/hydm");
                    if (HYDM != null)
                    {
                        incomeTaxBBaseDate.HYDM = HYDM.InnerText;
                    }

                    //预计数 YJS
                    XmlNode YJS = doc.SelectSingleNode("taxML/business/returnData/zb/jcsj/yjs");
                    if (YJS != null)
                    {
                        incomeTaxBBaseDate.YJS = YJS.InnerText;                        
                    }

                    //核定征收类型代码: HDZSLXDM, 
                    XmlNode HDZSLXDM = doc.SelectSingleNode("taxML/business/returnData/zb/jcsj/hdzsLxDm");
                    if (HDZSLXDM != null)
                    {
                        incomeTaxBBaseDate.HDZSLXDM = HDZSLXDM.InnerText;
                    }

                    //核定税额: HDSE,
                    XmlNode HDSE = doc.SelectSingleNode("taxML/business/returnData/zb/jcsj/hdse");
                    if (HDSE != null)
                    {
                        incomeTaxBBaseDate.HDSE = HDSE.InnerText;
                    }

                     //从事国家限制和禁止的行业: CSGJXZHJZHYBZ
                    XmlNode CSGJXZHJZHYBZ = doc.SelectSingleNode("taxML/business/returnData/zb/jcsj/csgjxzhjzhyBz");
                    if (CSGJXZHJZHYBZ != null)
                    {
                        // For an annual correction, this value is later overwritten from
                        // nsrxxFrom/gjxzhjzhy.
                        incomeTaxBBaseDate.CSGJXZHJZHYBZ = CSGJXZHJZHYBZ.InnerText;
                    }

                    //更正报文返回的本报信息添加到字典中
                    if (isUpdateReport) 
                    {
                        //字典从返回报文的子节点"taxML/business/returnData/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb/qysdsyddhndnssbbblFrom" 取值
                        XmlNode bbxxNodeList = doc.SelectSingleNode("taxML/business/returnData/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb/qysdsyddhndnssbbblFrom");
                        // Enumerating an XmlNode walks its child nodes. If the
                        // qysdsyddhndnssbbblFrom path is missing, bbxxNodeList is null and the
                        // loop throws.
                        foreach (XmlNode item in bbxxNodeList) 
                        {
                            // Text, whitespace and comment children are skipped, so only named
                            // elements reach the switch.
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    //本期金额

	                              case "asrzeSrze"://"营业收入"

                                     // Every mapped item is parsed as a double under the current
                                     // culture and formatted with "N2". For example, "12345.6"
                                     // becomes "12,345.60" where the culture groups thousands with
                                     // commas. Empty or non-numeric text throws a FormatException.
                                     myDictionary.Add("Y1", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                   // Each case maps one response element to a fixed "Y" key. The
                                   // same element appearing twice would make Add throw on the
                                   // repeated key.
                                   case "asrzeBzssr"://"其中：主营业务收入"

                                     myDictionary.Add("Y2", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                     case "asrzeMssr"://"减：主营业务折扣或折让"

                                     myDictionary.Add("Y3", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                    case "gzlxsrmssr"://"国债利息收入免税收入"

                                     myDictionary.Add("Y4", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                   case "dfzfzqlxsr"://地方政府债券利息收入免税收入

                                     myDictionary.Add("Y5", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                      case "fhtjjmqyzjgxhldqyxsy"://符合条件的居民企业之间的股息、红利等权益性收益免税收入

                                     myDictionary.Add("Y6", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                     case "fhtjdfylzzsr"://符合条件的非营利组织收入免税收入

                                     myDictionary.Add("Y7", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                       case "qtmssr": //其他免税收入

                                     myDictionary.Add("Y8", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                       case "asrzeYssre"://应税收入额

                                     myDictionary.Add("Y9", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                      // The elements from here to the end of the switch have no
                                      // description in the code. Their keys still follow the same
                                      // Y numbering in sequence.
                                      case "asrzeYssdl":

                                     myDictionary.Add("Y10", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                      case "asrzeYnssde":

                                     myDictionary.Add("Y11", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                      case "acbfyCbfyze":

                                     myDictionary.Add("Y12", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                       case "acbfyYssdl":

                                     myDictionary.Add("Y13", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                      case "acbfyYnssde":

                                     myDictionary.Add("Y14", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                        case "sl1":

                                     myDictionary.Add("Y15", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                     case "ynsdse":

                                     myDictionary.Add("Y16", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                         case "fhtjdxxwlqyjmsdse":

                                     myDictionary.Add("Y17", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                          case "jbzs":

                                     myDictionary.Add("Y18", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                           case "yyjsdse":

                                     myDictionary.Add("Y19", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                        case "ybtsdse":

                                     myDictionary.Add("Y20", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;
                                        case "swjghdynsdse":

                                     myDictionary.Add("Y21", Convert.ToDouble(item.InnerText).ToString("N2"));

			                          break;

       
                                    // Elements without a mapping are ignored and add no entry.
                                    default:
                                    break;
                                }

 
                            }

                        }

                        //年度报文无zb , 在nsrxxFrom取值 
                        if (isYearReport)
                        {

                            // The headcount is formatted with "N0", which rounds to a whole
                            // number. For example, "15.6" becomes "16". These three nsrxxFrom
                            // nodes are read without null checks, so each must exist in an annual
                            // correction reply.
                            myDictionary.Add("qycyrsQnpjrs", Convert.ToDouble(doc.SelectSingleNode("taxML/business/returnData/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb/nsrxxFrom/qycyrsQnpjrs").InnerText).ToString("N0"));
                            // Unlike the other amounts, the asset value is stored exactly as
                            // received, with no numeric formatting.
                            myDictionary.Add("zczeQnpjs", doc.SelectSingleNode("taxML/business/returnData/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb/nsrxxFrom/zczeQnpjs").InnerText);
                            incomeTaxBBaseDate.CSGJXZHJZHYBZ = doc.SelectSingleNode("taxML/business/returnData/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb/nsrxxFrom/gjxzhjzhy").InnerText;

                        }



                        // This runs for every correction, yearly or not. It overwrites the isXWQY
                        // value that may have been set from jcsj above, so nsrxxFrom/sfsyxxwlqy
                        // must exist in every correction reply.
                        incomeTaxBBaseDate.isXWQY = doc.SelectSingleNode("taxML/business/returnData/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb/nsrxxFrom/sfsyxxwlqy").InnerText;

                    }

                    //返回结果封装到字典对象
                    XmlNode zbNode = doc.SelectSingleNode("taxML/business/returnData/zb");
                    // The zb section is optional: when it is absent (as the comment above notes
                    // for annual replies), the dictionary keeps only the entries added so far.
                    if (zbNode != null)
                    {
                        // Each element child of zb other than jcsj becomes one dictionary entry,
                        // with its zblc value as the key and its ljje value as the value.
                        foreach (XmlNode childNode in zbNode.ChildNodes)
                        {
                            //跳过"returnData/zb/jcsj"
                            if (childNode.Name.Equals("jcsj"))
                            {
                                // jcsj holds the scalar base data that was already copied into
                                // incomeTaxBBaseDate above.
                                continue;
                            }

                            if (childNode.NodeType == XmlNodeType.Element)
                            {
                                // A fresh object is created per row and used only as a holder for
                                // HC and LJJE. It is never returned or kept.
                                Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate inCometaxBBaseItem = new Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate();

                                foreach (XmlNode grandChild in childNode.ChildNodes)
                                {
                                    if (grandChild.NodeType == XmlNodeType.Element)
                                    {
                                        switch (grandChild.Name)
                                        {
                                            //行次
                                            case "zblc":
                                                inCometaxBBaseItem.HC = grandChild.InnerText;
                                                break;
                                            //累计金额
                                            case "ljje":
                                                inCometaxBBaseItem.LJJE = grandChild.InnerText;
                                                //若为无金额，返回0，置为0.00
                                                if (inCometaxBBaseItem.LJJE == "0")
                                                {
                                                    inCometaxBBaseItem.LJJE = "0.00";
                                                }
                                                break;
                                        }
                                    }
                                }
                                //若为10和13行，则百分比显示的数据保留6位小数
                                if (inCometaxBBaseItem.HC.Equals("10") || inCometaxBBaseItem.HC.Equals("13"))
                                {
                                    // Rows 10 and 13 are reformatted as decimals with six places.
                                    // For example, "0.25" becomes "0.250000", and a "0" that was
                                    // already widened to "0.00" becomes "0.000000". Non-numeric
                                    // text throws.
                                    inCometaxBBaseItem.LJJE = Convert.ToDecimal(inCometaxBBaseItem.LJJE).ToString("N6");
                                }
                                // Two zb rows with the same zblc would make Add throw. A row
                                // number could also collide with a key added earlier, such as
                                // "999" never being present on this path.
                                myDictionary.Add(inCometaxBBaseItem.HC, inCometaxBBaseItem.LJJE);
                                
                            }

                        }

                    }
                }
                else
                {
                    // On failure this is the only entry, so callers can test for key "999" to
                    // detect a rejected query.
                    myDictionary.Add("999", ReturnMessage);

                }

                return myDictionary;
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex passes the same exception object on to the caller, but
                // it resets the stack trace to this line.
                throw ex;
            }
        }
    }
}
