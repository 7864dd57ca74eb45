/*
 * Fetches tax report base data from remote services and reshapes each XML response into rows that
 * report forms can load. Every loader builds a request document by string concatenation and sends
 * it through Common.doServiceForNew. Each one then checks returnCode and walks fixed element names
 * into positional object arrays grouped under string keys in a Dictionary<string, List<object[]>>.
 * The loaders return that dictionary when returnCode is "100", the returnMessage text for any
 * other code, and null when any step throws. SDSNBB2018SBMX instead pushes parsed values into
 * report grids the caller has already loaded, and rethrows its errors.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons {
    public static partial class ReportInitClass {
        /// <summary>
        /// Fills the data sources of already-loaded report grids from the detail XML of the current
        /// declaration. It does not build a result. It writes only into the ReportDataGrid objects
        /// found in dicLondingReports, so the caller sees the changes through those same grid
        /// instances.
        /// </summary>
        public static void SDSNBB2018SBMX(Dictionary<string, Dictionary<object, object>> dicLondingReports, UC_GYXXEntity UC_GYXX) {
            try {
                // Asks Common.ReportDetailXML for the response text, passing the service name,
                // UC_GYXX.SBUUID and a title string. LoadXml throws on malformed text, and the
                // catch below passes that on.
                string reportDetailXml = Common.ReportDetailXML("HXZG.SDS.JDSDSB2018SBMX", UC_GYXX.SBUUID, "企业所得税月（季）度纳税申报表（B类）");
                XmlDocument reportXmlDocument = new XmlDocument();
                reportXmlDocument.LoadXml(reportDetailXml);
                // A return code other than "100" ends the method without touching any grid. A
                // response with no returnCode node makes SelectSingleNode return null, and the
                // InnerText access then throws to the caller.
                if (reportXmlDocument.SelectSingleNode("taxML/business/returnCode").InnerText == "100") {
                    // Flattens the two-level input into one map. Each key is a one-entry
                    // dictionary that pairs the outer report key with the template's ITEMNANE, and
                    // each value is the grid stored under that template.
                    Dictionary<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>> dictionary = new Dictionary<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>>();
                    // Outer keys identify reports. Inner keys are expected to be SB_BBMBEntity
                    // templates, and inner values ReportDataGrid<SB_MBBEntity> grids.
                    foreach (KeyValuePair<string, Dictionary<object, object>> keyValuePair2 in dicLondingReports) {
                        foreach (KeyValuePair<object, object> keyValuePair3 in keyValuePair2.Value) {
                            Dictionary<string, string> key = new Dictionary<string, string>();
                            // If an inner key is not an SB_BBMBEntity, the as-cast yields null.
                            // Reading ITEMNANE on the next line then throws a
                            // NullReferenceException, which is rethrown.
                            SB_BBMBEntity sbBbmbEntity = keyValuePair3.Key as SB_BBMBEntity;
                            // The single entry is the outer report key mapped to the item name.
                            // The loop below reads this entry back with First() to recover both
                            // parts.
                            key.Add(keyValuePair2.Key, sbBbmbEntity.ITEMNANE);
                            if (!dictionary.ContainsKey(key)) {
                                ReportDataGrid<SB_MBBEntity> reportDataGrid = keyValuePair3.Value as ReportDataGrid<SB_MBBEntity>;
                                dictionary.Add(key, reportDataGrid);
                            }
                        }
                    }
                    // Each flattened entry is routed by its outer report key. Only the four keys
                    // listed in the switch lead to any parsing.
                    foreach (KeyValuePair<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>> reportEntry in dictionary) {
                        if (reportEntry.Key != null) {
                            // str1 is the item name (the entry's value) and str2 is the outer
                            // report key (the entry's key). They come from the only entry in the
                            // key dictionary.
                            string str1 = reportEntry.Key.First<KeyValuePair<string, string>>().Value.ToString();
                            string str2 = reportEntry.Key.First<KeyValuePair<string, string>>().Key.ToString();
                            // Report keys outside the four listed cases match no label and are
                            // skipped without error.
                            switch (str2.ToString()) {
                                case "abe33a727d7d48eab68d3df89fc231a2":
                                case "2c5b721fa3c9448bb9c7240697f9a00a":
                                case "1eef587e18434758b992725262cf4193":
                                case "d96079653ddc47c686819173ebc65d3d":
                                    // All four keys read the same node under returnData. When the
                                    // node is absent, SelectSingleNode returns null and that grid
                                    // is left unchanged.
                                    XmlNode selectSingleNode = reportXmlDocument.SelectSingleNode("taxML/business/returnData/jdsdsb2018sbmx/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb");
                                    if (selectSingleNode != null) {
                                        // Passes the node, the grid's DataSource list, the item
                                        // name and true to
                                        // ReportSummaryInformationsClass.AnalysisXML_SDSJBB2018,
                                        // which writes the parsed values into that list.
                                        ReportSummaryInformationsClass.AnalysisXML_SDSJBB2018(selectSingleNode, reportEntry.Value.DataSource, str1, true);
                                        break;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Unlike the loaders below, which return null on failure, this method lets every
                // exception reach its caller.
                throw ex;
            }
        }

        /// <summary>
        /// Loads base data for the QSSDS report for taxpayer djxh over the period ssqq to ssqz. On
        /// success it returns up to three keyed row lists taken from the children of the first jcsj
        /// element. Only child names that appear there get a key.
        /// </summary>
        public static object GetReportBaseData_QSSDS(string djxh, string ssqq, string ssqz) {
            try {
                Dictionary<string, List<object[]>> dictionary = new Dictionary<string, List<object[]>>();
                // The three arguments are concatenated into the request XML as element text under
                // djxh, sssq_q and sssq_z.
                string xmlMessageContentString = Common.doServiceForNew("HXZG.SDS.QSQYSDSJCSJ", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML> <business comment=\"清算企业所得税基础数据请求报文\">         <djxh>" + djxh + "</djxh>         <sssq_q>" + ssqq + "</sssq_q>         <sssq_z>" + ssqz + "</sssq_z> </business></taxML>");
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(xmlMessageContentString);
                // A response with no returnCode element makes the [0] index yield null, and the
                // InnerText access throws. The catch then turns that into a null return.
                string innerText1 = xmlDocument.GetElementsByTagName("returnCode")[0].InnerText;
                // returnMessage is read before the success check. So a response that has code
                // "100" but no returnMessage element still ends in the catch and returns null.
                string str = xmlDocument.GetElementsByTagName("returnMessage")[0].InnerText;
                // Any code other than "100" returns the message string itself. Callers must
                // therefore test the runtime type of the result: a dictionary, a string or null.
                if (innerText1.Equals("100")) {
                    // Only the first jcsj element is used. Its direct children are matched by
                    // name, and any name not handled below is ignored through the default branch.
                    IEnumerator enumerator1 = xmlDocument.GetElementsByTagName("jcsj")[0].ChildNodes.GetEnumerator();
                    try {
                        while (enumerator1.MoveNext()) {
                            XmlNode xmlNode1 = (XmlNode)enumerator1.Current;
                            string name = xmlNode1.Name;
                            if (name != null) {
                                switch (name) {
                                    // mbksehj becomes a list holding one single-slot row with the
                                    // element's text. For example, <mbksehj>1200</mbksehj> gives
                                    // dictionary["mbksehj"] = [ ["1200"] ].
                                    case "mbksehj":
                                        List<object[]> objectArrayList1 = new List<object[]>();
                                        objectArrayList1.Add(new object[1] {
                        (object)xmlNode1.InnerText
                      });
                                        dictionary.Add("mbksehj", objectArrayList1);
                                        continue;
                                    // Each child of syccfpgdsjxxGrid becomes one row. Slot 0 holds
                                    // tzbl and slot 1 holds tzfhhhrmc.
                                    case "syccfpgdsjxxGrid":
                                        List<object[]> objectArrayList2 = new List<object[]>();
                                        IEnumerator enumerator2 = xmlNode1.ChildNodes.GetEnumerator();
                                        try {
                                            while (enumerator2.MoveNext()) {
                                                XmlNode xmlNode2 = (XmlNode)enumerator2.Current;
                                                // Slots whose element is missing from the row stay
                                                // null. If an element repeats, the later value
                                                // overwrites the earlier one.
                                                object[] objArray = new object[2];
                                                foreach (XmlNode xmlNode3 in xmlNode2.ChildNodes) {
                                                    string str2 = xmlNode3.Name;
                                                    string str3 = str2;
                                                    if (str2 != null) {
                                                        if (str3 == "tzbl") {
                                                            objArray[0] = (object)xmlNode3.InnerText;
                                                            continue;
                                                        }
                                                        if (str3 == "tzfhhhrmc") {
                                                            objArray[1] = (object)xmlNode3.InnerText;
                                                            continue;
                                                        }
                                                        continue;
                                                    }
                                                    continue;
                                                }
                                                // A row is added even when none of its children
                                                // matched, so the row count always equals the grid's
                                                // child-node count.
                                                objectArrayList2.Add(objArray);
                                            }
                                        }
                                        finally {
                                            if (enumerator2 is IDisposable)
                                                (enumerator2 as IDisposable).Dispose();
                                        }
                                        // Dictionary.Add throws if a second syccfpgdsjxxGrid
                                        // sibling appears. The catch then discards all parsed data
                                        // and returns null.
                                        dictionary.Add("syccfpgdsjxxGrid", objectArrayList2);
                                        continue;
                                    // Each child of jmxxGrid becomes a 17-slot row whose slot
                                    // order is set by the case list below, not by element order.
                                    // For example, jzed always lands in slot 15 wherever it
                                    // appears in the XML.
                                    case "jmxxGrid":
                                        List<object[]> objectArrayList3 = new List<object[]>();
                                        IEnumerator enumerator3 = xmlNode1.ChildNodes.GetEnumerator();
                                        try {
                                            while (enumerator3.MoveNext()) {
                                                XmlNode xmlNode2 = (XmlNode)enumerator3.Current;
                                                // Consumers read these rows by index, so inserting
                                                // or reordering a case shifts every later slot for
                                                // them.
                                                object[] objArray = new object[17];
                                                foreach (XmlNode xmlNode3 in xmlNode2.ChildNodes) {
                                                    switch (xmlNode3.Name) {
                                                        case "jmfsDm":
                                                            objArray[0] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "jmlxDm":
                                                            objArray[1] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "zsxmDm":
                                                            objArray[2] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "ssjmxzhzDm":
                                                            objArray[3] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "jmqxq":
                                                            objArray[4] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "jmxmdlDm":
                                                            objArray[5] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "jmzlxDm":
                                                            objArray[6] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "jmxmxlDm":
                                                            objArray[7] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "ssjmxzxlDm":
                                                            objArray[8] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "yhpzuuid":
                                                            objArray[9] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "jmqxz":
                                                            objArray[10] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "djxh":
                                                            objArray[11] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "jmsspsxDm":
                                                            objArray[12] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "jzsl":
                                                            objArray[13] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "jzfd":
                                                            objArray[14] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "jzed":
                                                            objArray[15] = (object)xmlNode3.InnerText;
                                                            break;
                                                        case "ssjmxzdlDm":
                                                            objArray[16] = (object)xmlNode3.InnerText;
                                                            break;
                                                    }
                                                }
                                                // Unmatched children leave their slot null, and the
                                                // row is still added.
                                                objectArrayList3.Add(objArray);
                                            }
                                        }
                                        finally {
                                            if (enumerator3 is IDisposable)
                                                (enumerator3 as IDisposable).Dispose();
                                        }
                                        // As with the other keys, a duplicate jmxxGrid element
                                        // makes Add throw, and the method then returns null.
                                        dictionary.Add("jmxxGrid", objectArrayList3);
                                        continue;
                                    default:
                                        continue;
                                }
                            }
                        }
                    }
                    finally {
                        if (enumerator1 is IDisposable)
                            ((IDisposable)enumerator1).Dispose();
                    }
                    // The dictionary may lack any of the three keys if the response omitted that
                    // element. Callers must check with ContainsKey or TryGetValue before reading.
                    return (object)dictionary;
                }
                else
                    return (object)str;
            }
            catch (Exception ex) {
                // Every failure collapses into null: network or service errors, malformed XML,
                // missing elements and duplicate keys alike.
                return (object)null;
            }
        }

        /// <summary>
        /// Builds a single seven-slot row under the key "主表" for the GZ variant. It combines fields
        /// from the service response with values read from a summary report grid obtained through
        /// ReportUpdateAndRepairClass.ReportUpdateSummaryInfo.
        /// </summary>
        public static object GetReportBaseData_KDQJYHZNSQY_GZ(string djxh, string ssqq, string ssqz, UC_GYXXEntity UC_GYXX, Dictionary<string, Dictionary<object, object>> dicLondingReports) {
			try {
				Dictionary<string, List<object[]>> dictionary = new Dictionary<string, List<object[]>>();
                // The request carries a fixed sbsxDm1 value plus the voucher type (PZZL), voucher
                // sequence (PZXH) and SBUUID from UC_GYXX, alongside the taxpayer and period.
                string messageContentString = Common.doServiceForNew("HXZG.SDS.SDSSBGZ2018JCSJ",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML> <business>" +
                    "         <djxh>" + djxh + "</djxh>" +
                    "         <sssqq>" + ssqq + "</sssqq>" +
                    "         <sssqz>" + ssqz + "</sssqz>" +
                    "         <sbsxDm1>11</sbsxDm1>" +
                    "         <yzpzzlDm>" + UC_GYXX.PZZL + "</yzpzzlDm>" +
                    "         <pzxh>" + UC_GYXX.PZXH + "</pzxh>" +
                    "         <sbuuid>" + UC_GYXX.SBUUID + "</sbuuid> </business></taxML>");
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(messageContentString);
                // Same contract as the other loaders: a missing returnCode or returnMessage leads
                // to null, and a code other than "100" returns the message text.
                string innerText1 = xmlDocument.GetElementsByTagName("returnCode")[0].InnerText;
                string str1 = xmlDocument.GetElementsByTagName("returnMessage")[0].InnerText;
                if (innerText1.Equals("100")) {
                    List<object[]> objectArrayList = new List<object[]>();
                    // Slot layout: 0 yjfs, 1 sbqylx, 2 grid row 16, 3 zjgdjxh or "0", 4 grid row
                    // 24, 5 grid row 25, 6 the flag "true". The other KDQJYHZNSQY loader fills the
                    // same seven slots, so slot 6 tells consumers which loader produced the row.
                    object[] objArray1 = new object[7];
                    // Only the first sbQysdsczzsyjdsbqtxxVO element is read. If it is absent, the
                    // indexer yields null, ChildNodes throws and the method returns null.
                    foreach (XmlNode xmlNode1 in xmlDocument.GetElementsByTagName("sbQysdsczzsyjdsbqtxxVO")[0].ChildNodes) {
                        string name = xmlNode1.Name;
                        string str2 = name;
                        if (name != null) {
                            if (str2 == "yjfs") {
                                objArray1[0] = (object)xmlNode1.InnerText;
                                continue;
                            }
                            if (str2 == "sbqylx") {
                                objArray1[1] = (object)xmlNode1.InnerText;
                                continue;
                            }
                            continue;
                        }
                        continue;
                    }
                    // Slots 2 and 5 default to empty strings so they hold text even when no
                    // summary grid is found. Slot 4 has no default and stays null in that case.
                    objArray1[2] = (object)"";
                    objArray1[5] = (object)"";
                    // A zjgdjxh element that is absent, empty or whitespace-only becomes "0". For
                    // example, <zjgdjxh> </zjgdjxh> yields "0", while <zjgdjxh>123</zjgdjxh>
                    // yields "123".
                    if (xmlDocument.GetElementsByTagName("zjgdjxh") != null && xmlDocument.GetElementsByTagName("zjgdjxh").Count > 0) {
                        if (!string.IsNullOrWhiteSpace(xmlDocument.GetElementsByTagName("zjgdjxh")[0].InnerText))
                            objArray1[3] = (object)xmlDocument.GetElementsByTagName("zjgdjxh")[0].InnerText;
                        else
                            objArray1[3] = (object)"0";
                    }
                    else
                        objArray1[3] = (object)"0";
                    // Fetches summary report data for the same period and voucher type, passing
                    // the code "10104". A null result leaves slots 2, 4 and 5 at their defaults.
                    Dictionary<string, Dictionary<object, object>> dictionary1 = ReportUpdateAndRepairClass.ReportUpdateSummaryInfo(ssqq, ssqz, UC_GYXX.PZZL, "10104");
                    if (dictionary1 != null) {
                        // Takes the first value of the first inner dictionary, in enumeration
                        // order. An empty outer or inner dictionary makes the [0] index throw,
                        // which returns null for the whole call.
                        ReportDataGrid<SB_MBBEntity> reportDataGrid = dictionary1.Values.ToList<Dictionary<object, object>>()[0].Values.ToList<object>()[0] as ReportDataGrid<SB_MBBEntity>;
						if (reportDataGrid != null) {
							// Reads column L9 from the grid rows at indexes 16, 24 and 25. A
							// DataSource with fewer than 26 rows throws, and the method returns
							// null.
							objArray1[2] = (object)reportDataGrid.DataSource[16].L9;
                            objArray1[4] = (object)reportDataGrid.DataSource[24].L9;
                            objArray1[5] = (object)reportDataGrid.DataSource[25].L9;
                        }
                    }
                    // Slot 6 is the text "true", not a Boolean, so consumers compare strings.
                    objArray1[6] = (object)"true";
                    objectArrayList.Add(objArray1);
                    // The result always holds exactly one key with exactly one row.
                    dictionary.Add("主表", objectArrayList);
                    return (object)dictionary;
                }
                else
                    return (object)str1;
            }
            catch (Exception ex) {
                return (object)null;
            }
        }

        /// <summary>
        /// Builds the same seven-slot "主表" row from a different service. Here slot 2 comes from
        /// sqyjje, and slots 4 and 5 come from the fzjgxxGrid entry that matches the selected
        /// enterprise.
        /// </summary>
        public static object GetReportBaseData_KDQJYHZNSQY(string djxh, string ssqq, string ssqz) {
            try {
                Dictionary<string, List<object[]>> dictionary = new Dictionary<string, List<object[]>>();
                // This request sends the period under skssqq and skssqz, unlike the sssqq and
                // sssqz names used by the GZ variant.
                string messageContentString = Common.doServiceForNew("HXZG.SDS.NDSDSAFZJG2018SBJCSJ",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML> <business comment=\"年度企业所得税A分支机构2018版申报基础数据\">" +
                    "         <djxh>" + djxh + "</djxh>" +
                    "         <skssqq>" + ssqq + "</skssqq>" +
                    "         <skssqz>" + ssqz + "</skssqz> </business></taxML>");
                XmlDocument xmlDocument1 = new XmlDocument();
                xmlDocument1.LoadXml(messageContentString);
                string innerText = xmlDocument1.GetElementsByTagName("returnCode")[0].InnerText;
                string str1 = xmlDocument1.GetElementsByTagName("returnMessage")[0].InnerText;
                if (innerText.Equals("100")) {
                    List<object[]> objectArrayList = new List<object[]>();
                    // Slot layout: 0 yjfs, 1 sbqylx, 2 sqyjje, 3 zjgdjxh or "0", 4 fpbl, 5 fpse, 6
                    // "false". Slots with no matching data stay null.
                    object[] objArray1 = new object[7];
                    // When yjfs, sbqylx or sqyjje is missing from the first sbQysdsczzsyjdsbqtxxVO
                    // element, its slot stays null. There is no empty-string default here.
                    foreach (XmlNode xmlNode1 in xmlDocument1.GetElementsByTagName("sbQysdsczzsyjdsbqtxxVO")[0].ChildNodes) {
                        string name = xmlNode1.Name;
                        string str2 = name;
                        if (name != null) {
                            if (str2 == "yjfs") {
                                objArray1[0] = (object)xmlNode1.InnerText;
                                continue;
                            }
                            if (str2 == "sbqylx") {
                                objArray1[1] = (object)xmlNode1.InnerText;
                                continue;
                            }
                            if (str2 == "sqyjje") {
                                objArray1[2] = (object)xmlNode1.InnerText;
                                continue;
                            }
                            continue;
                        }
                        continue;
                    }
                    // Same blank-to-"0" rule as the GZ variant: an absent or whitespace-only
                    // zjgdjxh becomes "0".
                    if (xmlDocument1.GetElementsByTagName("zjgdjxh") != null && xmlDocument1.GetElementsByTagName("zjgdjxh").Count > 0) {
                        if (!string.IsNullOrWhiteSpace(xmlDocument1.GetElementsByTagName("zjgdjxh")[0].InnerText))
                            objArray1[3] = (object)xmlDocument1.GetElementsByTagName("zjgdjxh")[0].InnerText;
                        else
                            objArray1[3] = (object)"0";
                    }
                    else
                        objArray1[3] = (object)"0";
                    // A response without fzjgxxGrid makes the [0] index yield null, and ChildNodes
                    // then throws. So that element must be present even when there are no branch
                    // rows.
                    IEnumerator enumerator = xmlDocument1.GetElementsByTagName("fzjgxxGrid")[0].ChildNodes.GetEnumerator();
                    try {
                        while (enumerator.MoveNext()) {
                            XmlNode xmlNode1 = (XmlNode)enumerator.Current;
                            string str2 = "";
                            string str3 = "";
                            string str4 = "";
                            // The three locals start as empty strings, so the Equals call below
                            // never runs on null even when a row lacks fzjgdjxh.
                            foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes) {
                                string name = xmlNode2.Name;
                                string str5 = name;
                                if (name != null) {
                                    if (str5 == "fzjgdjxh") {
                                        str2 = xmlNode2.InnerText;
                                        continue;
                                    }
                                    if (str5 == "fpbl") {
                                        str3 = xmlNode2.InnerText;
                                        continue;
                                    }
                                    if (str5 == "fpse") {
                                        str4 = xmlNode2.InnerText;
                                        continue;
                                    }
                                    continue;
                                }
                                continue;
                            }
                            // Matches the row's fzjgdjxh against App.SelectedQYXX.QYBZZD_1 from
                            // shared application state, not against the djxh argument. That state
                            // must be set before this call.
                            if (str2.Equals(App.SelectedQYXX.QYBZZD_1)) {
                                objArray1[4] = (object)str3;
                                objArray1[5] = (object)str4;
                                // Only the first matching row is used. If no row matches, slots 4
                                // and 5 stay null.
                                break;
                            }
                            continue;
                        }
                    }
                    finally {
                        if (enumerator is IDisposable)
                            ((IDisposable)enumerator).Dispose();
                    }
                    // Marks the row with the text "false" in slot 6, the counterpart of "true" in
                    // the GZ variant.
                    objArray1[6] = (object)"false";
                    objectArrayList.Add(objArray1);
                    dictionary.Add("主表", objectArrayList);
                    return (object)dictionary;
                }
                else
                    return (object)str1;
            }
            catch (Exception ex) {
                return (object)null;
            }
        }

        /// <summary>
        /// Loads FJMZXSB base data. Each sbxxGrid child becomes a three-slot row under "主表", but
        /// only slot 0 is ever filled.
        /// </summary>
        public static object GetReportBaseData_FJMZXSB(string djxh, string ssqq, string ssqz) {
            try {
                Dictionary<string, List<object[]>> dictionary = new Dictionary<string, List<object[]>>();
                // The voucher type code is fixed in the request, and pzxh and sbuuid are sent as
                // empty elements.
                string messageContentString = Common.doServiceForNew("HXZG.FJMSDS.FJMQYZXSBJCSJFOR2015",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML> <business comment=\"非居民企业所得税自行申报基础数据(2015)\">" +
                    "         <djxh>" + djxh + "</djxh>" +
                    "         <skssqq>"+ ssqq + "</skssqq>" +
                    "         <skssqz>"+ssqz+"</skssqz>" +
                    "         <yzpzzlDm>BDA0610780</yzpzzlDm>" +
                    "         <pzxh></pzxh>" +
                    "         <sbuuid></sbuuid> </business></taxML>");
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(messageContentString);
                string innerText1 = xmlDocument.GetElementsByTagName("returnCode")[0].InnerText;
                string str1 = xmlDocument.GetElementsByTagName("returnMessage")[0].InnerText;
                if (innerText1.Equals("100")) {
                    List<object[]> objectArrayList = new List<object[]>();
                    // The first sbxxGrid element must exist, or the method returns null.
                    IEnumerator enumerator = xmlDocument.GetElementsByTagName("sbxxGrid")[0].ChildNodes.GetEnumerator();
                    try {
                        while (enumerator.MoveNext()) {
                            XmlNode xmlNode1 = (XmlNode)enumerator.Current;
                            // Slots 1 and 2 are never assigned and stay null. Slot 0 receives zsl,
                            // and a later zsl in the same row overwrites an earlier one.
                            object[] objArray1 = new object[3];
                            foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes) {
                                string name = xmlNode2.Name;
                                string str2 = name;
                                if (name != null && str2 == "zsl")
                                    objArray1[0] = (object)xmlNode2.InnerText;
                            }
                            objectArrayList.Add(objArray1);
                        }
                    }
                    finally {
                        if (enumerator is IDisposable)
                            (enumerator as IDisposable).Dispose();
                    }
                    // One row per sbxxGrid child, including children that had no zsl, so the row
                    // count always equals the child count.
                    dictionary.Add("主表", objectArrayList);
                    return (object)dictionary;
                }
                else
                    return (object)str1;
            }
            catch (Exception ex) {
                return (object)null;
            }
        }



        /// <summary>
        /// Loads FQDQDZ base data into two keyed lists. "主表" holds product rows from sbxxGrid, and
        /// "主表01" holds amount rows from fqdqdzcpcljjsbyjjejs.
        /// </summary>
        public static object GetReportBaseData_FQDQDZ(string djxh, string ssqq, string ssqz) {
            try {
                Dictionary<string, List<object[]>> dictionary = new Dictionary<string, List<object[]>>();
                // This service takes the period under sssq_q and sssq_z.
                string messageContentString = Common.doServiceForNew("HXZG.FQDZ.FQDZCLJJJCSJ",
                   "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML> <business comment=\"废弃电器电子产品处理基金基础数据\">" +
                   "         <djxh>" + djxh + "</djxh>" +
                   "         <sssq_q>" + ssqq + "</sssq_q>" +
                   "         <sssq_z>" + ssqz + "</sssq_z> </business></taxML>");
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(messageContentString);
                string innerText1 = xmlDocument.GetElementsByTagName("returnCode")[0].InnerText;
                string str1 = xmlDocument.GetElementsByTagName("returnMessage")[0].InnerText;
                if (innerText1.Equals("100")) {
                    // Both sbxxGrid and fqdqdzcpcljjsbyjjejs must be present. A missing one
                    // throws, and the method returns null, discarding the first list too.
                    List<object[]> objectArrayList1 = new List<object[]>();
                    IEnumerator enumerator1 = xmlDocument.GetElementsByTagName("sbxxGrid")[0].ChildNodes.GetEnumerator();
                    try {
                        while (enumerator1.MoveNext()) {
                            XmlNode xmlNode1 = (XmlNode)enumerator1.Current;
                            // Product row layout: 0 yzjjcpmc, 1 zsbz, 2 zspmDm.
                            object[] objArray1 = new object[3];
                            foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes) {
                                string name = xmlNode2.Name;
                                string str2 = name;
                                if (name != null) {
                                    if (str2 == "yzjjcpmc") {
                                        objArray1[0] = (object)xmlNode2.InnerText;
                                        continue;
                                    }
                                    if (str2 == "zsbz") {
                                        objArray1[1] = (object)xmlNode2.InnerText;
                                        continue;
                                    }
                                    if (str2 == "zspmDm") {
                                        objArray1[2] = (object)xmlNode2.InnerText;
                                        continue;
                                    }
                                    continue;
                                }
                                continue;
                            }
                            objectArrayList1.Add(objArray1);
                        }
                    }
                    finally {
                        if (enumerator1 is IDisposable)
                            (enumerator1 as IDisposable).Dispose();
                    }
                    // The product list is stored before the second section is read. It is still
                    // lost if the second section fails, because the dictionary is only returned at
                    // the end.
                    dictionary.Add("主表", objectArrayList1);
                    List<object[]> objectArrayList2 = new List<object[]>();
                    // Unlike sbxxGrid, this section's children are filtered by name below, so
                    // children with other names produce no row.
                    IEnumerator enumerator2 = xmlDocument.GetElementsByTagName("fqdqdzcpcljjsbyjjejs")[0].ChildNodes.GetEnumerator();
                    try {
                        while (enumerator2.MoveNext()) {
                            XmlNode xmlNode1 = (XmlNode)enumerator2.Current;
                            // Only sBfqdqdzcpjjsbyjjejsVO children become rows.
                            if (xmlNode1.Name.Equals("sBfqdqdzcpjjsbyjjejsVO")) {
                                // Amount row layout, which differs from the element order: 0
                                // bqyzjehj, 1 bqkkcjehj, 2 bqjzje, 3 yyjje, 4 bqjzxqje, 5 bqyjje,
                                // 6 "0". For example, a bqyjje value always goes to slot 5 even
                                // though it is tested first.
                                object[] objArray1 = new object[7];
                                foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes) {
                                    string name = xmlNode2.Name;
                                    string str2 = name;
                                    if (name != null) {
                                        // The if-chain order only affects which test runs first.
                                        // Each name maps to exactly one slot, so reordering these
                                        // tests does not change the output.
                                        if (str2 == "bqyjje") {
                                            objArray1[5] = (object)xmlNode2.InnerText;
                                            continue;
                                        }
                                        if (str2 == "yyjje") {
                                            objArray1[3] = (object)xmlNode2.InnerText;
                                            continue;
                                        }
                                        if (str2 == "bqjzxqje") {
                                            objArray1[4] = (object)xmlNode2.InnerText;
                                            continue;
                                        }
                                        if (str2 == "bqyzjehj") {
                                            objArray1[0] = (object)xmlNode2.InnerText;
                                            continue;
                                        }
                                        if (str2 == "bqkkcjehj") {
                                            objArray1[1] = (object)xmlNode2.InnerText;
                                            continue;
                                        }
                                        if (str2 == "bqjzje") {
                                            objArray1[2] = (object)xmlNode2.InnerText;
                                            continue;
                                        }
                                        continue;
                                    }
                                    continue;
                                }
                                // Slot 6 is always the text "0" for every amount row.
                                objArray1[6] = (object)"0";
                                objectArrayList2.Add(objArray1);
                            }
                        }
                    }
                    finally {
                        if (enumerator2 is IDisposable)
                            (enumerator2 as IDisposable).Dispose();
                    }
                    // "主表01" can be an empty list when the section exists but holds no
                    // sBfqdqdzcpjjsbyjjejsVO children.
                    dictionary.Add("主表01", objectArrayList2);
                    return (object)dictionary;
                }
                else
                    return (object)str1;
            }
            catch (Exception ex) {
                return (object)null;
            }
        }

        /// <summary>
        /// Loads YBQY financial statement base data as four keyed lists: zcfzb, lrb, xjllb and
        /// syzqybdb. Each section's element children become string rows of fixed width.
        /// </summary>
        public static object GetReportBaseData_YBQY(string djxh, string ssqq, string ssqz) {
            try {
                Dictionary<string, List<object[]>> dictionary = new Dictionary<string, List<object[]>>();
                // This service takes the period under sssq_q and sssq_z.
                string messageContentString = Common.doServiceForNew("HXZG.CWBB.YBQYXJCSJ",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML> <business comment=\"新财务报表基础数据请求报文\">" +
                    "         <djxh>" + djxh + "</djxh>" +
                    "         <sssq_q>" + ssqq + "</sssq_q>" +
                    "         <sssq_z>" + ssqz + "</sssq_z> </business></taxML>");
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(messageContentString);
                string innerText1 = xmlDocument.GetElementsByTagName("returnCode")[0].InnerText;
                string str1 = xmlDocument.GetElementsByTagName("returnMessage")[0].InnerText;
                if (innerText1.Equals("100")) {
                    List<object[]> objectArrayList = new List<object[]>();
                    // All four sections are required. If any first-by-name lookup finds nothing,
                    // the method throws internally and returns null, even when earlier sections
                    // parsed.
                    IEnumerator enumerator = xmlDocument.GetElementsByTagName("zcfzb")[0].ChildNodes.GetEnumerator();
                    try {
                        while (enumerator.MoveNext()) {
                            XmlNode xmlNode1 = (XmlNode)enumerator.Current;
                            // Only element children become rows, so comments or text nodes inside
                            // the section add no empty rows. This differs from the loaders above,
                            // which turn every child node into a row.
                            if (xmlNode1.NodeType == XmlNodeType.Element) {
                                // The arrays are string[] stored as object[] through array
                                // covariance. Writing a non-string into one of these rows later
                                // throws ArrayTypeMismatchException.
                                string[] strArray = new string[3];
                                foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes) {
                                    if (xmlNode2.NodeType == XmlNodeType.Element) {
                                        string name = xmlNode2.Name;
                                        string str2 = name;
                                        if (name != null) {
                                            if (str2 == "zcfzb_tblc") {
                                                strArray[0] = xmlNode2.InnerText;
                                                continue;
                                            }
                                            if (str2 == "zcfzb_xmmc") {
                                                strArray[1] = xmlNode2.InnerText;
                                                continue;
                                            }
                                            if (str2 == "zcfzb_ncye") {
                                                strArray[2] = xmlNode2.InnerText;
                                                continue;
                                            }
                                            continue;
                                        }
                                        continue;
                                    }
                                }
                                // Row layout: 0 zcfzb_tblc, 1 zcfzb_xmmc, 2 zcfzb_ncye. Missing
                                // fields stay null.
                                objectArrayList.Add((object[])strArray);
                            }
                        }
                    }
                    finally {
                        if (enumerator is IDisposable)
                            (enumerator as IDisposable).Dispose();
                    }
                    // Keys here are the section names themselves, not "主表".
                    dictionary.Add("zcfzb", objectArrayList);
                    List<object[]> objectArrayList2 = new List<object[]>();
                    // The lrb rows use the same three-slot shape: 0 lrb_tblc, 1 lrb_hmc, 2
                    // lrb_snje.
                    IEnumerator enumerator1 = xmlDocument.GetElementsByTagName("lrb")[0].ChildNodes.GetEnumerator();
                    try {
                        while (enumerator1.MoveNext()) {
                            XmlNode xmlNode1 = (XmlNode)enumerator1.Current;
                            if (xmlNode1.NodeType == XmlNodeType.Element) {
                                string[] strArray = new string[3];
                                foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes) {
                                    if (xmlNode2.NodeType == XmlNodeType.Element) {
                                        string name = xmlNode2.Name;
                                        string str2 = name;
                                        if (name != null) {
                                            if (str2 == "lrb_tblc") {
                                                strArray[0] = xmlNode2.InnerText;
                                                continue;
                                            }
                                            if (str2 == "lrb_hmc") {
                                                strArray[1] = xmlNode2.InnerText;
                                                continue;
                                            }
                                            if (str2 == "lrb_snje") {
                                                strArray[2] = xmlNode2.InnerText;
                                                continue;
                                            }
                                            continue;
                                        }
                                        continue;
                                    }
                                }
                                objectArrayList2.Add((object[])strArray);
                            }
                        }
                    }
                    finally {
                        if (enumerator1 is IDisposable)
                            (enumerator1 as IDisposable).Dispose();
                    }
                    dictionary.Add("lrb", objectArrayList2);
                    List<object[]> objectArrayList3 = new List<object[]>();
                    // The xjllb rows use the same three-slot shape: 0 xjllb_ewbhxh, 1 xjllb_hmc, 2
                    // xjllb_snje.
                    IEnumerator enumerator2 = xmlDocument.GetElementsByTagName("xjllb")[0].ChildNodes.GetEnumerator();
                    try {
                        while (enumerator2.MoveNext()) {
                            XmlNode xmlNode1 = (XmlNode)enumerator2.Current;
                            if (xmlNode1.NodeType == XmlNodeType.Element) {
                                string[] strArray = new string[3];
                                foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes) {
                                    if (xmlNode2.NodeType == XmlNodeType.Element) {
                                        string name = xmlNode2.Name;
                                        string str2 = name;
                                        if (name != null) {
                                            if (str2 == "xjllb_ewbhxh") {
                                                strArray[0] = xmlNode2.InnerText;
                                                continue;
                                            }
                                            if (str2 == "xjllb_hmc") {
                                                strArray[1] = xmlNode2.InnerText;
                                                continue;
                                            }
                                            if (str2 == "xjllb_snje") {
                                                strArray[2] = xmlNode2.InnerText;
                                                continue;
                                            }
                                            continue;
                                        }
                                        continue;
                                    }
                                }
                                objectArrayList3.Add((object[])strArray);
                            }
                        }
                    }
                    finally {
                        if (enumerator2 is IDisposable)
                            (enumerator2 as IDisposable).Dispose();
                    }
                    dictionary.Add("xjllb", objectArrayList3);
                    List<object[]> objectArrayList4 = new List<object[]>();
                    // The syzqybdb rows are wider, with twelve slots.
                    IEnumerator enumerator3 = xmlDocument.GetElementsByTagName("syzqybdb")[0].ChildNodes.GetEnumerator();
                    try {
                        while (enumerator3.MoveNext()) {
                            XmlNode xmlNode1 = (XmlNode)enumerator3.Current;
                            if (xmlNode1.NodeType == XmlNodeType.Element) {
                                // Slot order is fixed by the case list below: 0 syzqybdb_tblc, 1
                                // syzqybdb_bnje_hmc, 2 syzqybdb_snje_sszb, 3 to 5 the three qtqygj
                                // fields, 6 zbgj, 7 kcg, 8 qtzhsy, 9 yygj, 10 wfplr and 11
                                // syzqyhj.
                                string[] strArray = new string[12];
                                foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes) {
                                    if (xmlNode2.NodeType == XmlNodeType.Element) {
                                        // Unknown element names fall to the default branch and are
                                        // ignored, leaving their slot null.
                                        switch (xmlNode2.Name) {
                                            case "syzqybdb_tblc":
                                                strArray[0] = xmlNode2.InnerText;
                                                continue;
                                            case "syzqybdb_bnje_hmc":
                                                strArray[1] = xmlNode2.InnerText;
                                                continue;
                                            case "syzqybdb_snje_sszb":
                                                strArray[2] = xmlNode2.InnerText;
                                                continue;
                                            case "qtqygjyxg2":
                                                strArray[3] = xmlNode2.InnerText;
                                                continue;
                                            case "qtqygjyxz2":
                                                strArray[4] = xmlNode2.InnerText;
                                                continue;
                                            case "qtqygjqt2":
                                                strArray[5] = xmlNode2.InnerText;
                                                continue;
                                            case "syzqybdb_snje_zbgj":
                                                strArray[6] = xmlNode2.InnerText;
                                                continue;
                                            case "syzqybdb_snje_kcg":
                                                strArray[7] = xmlNode2.InnerText;
                                                continue;
                                            case "syzqybdb_snje_qtzhsy":
                                                strArray[8] = xmlNode2.InnerText;
                                                continue;
                                            case "syzqybdb_snje_yygj":
                                                strArray[9] = xmlNode2.InnerText;
                                                continue;
                                            case "syzqybdb_snje_wfplr":
                                                strArray[10] = xmlNode2.InnerText;
                                                continue;
                                            case "syzqybdb_snje_syzqyhj":
                                                strArray[11] = xmlNode2.InnerText;
                                                continue;
                                            default:
                                                continue;
                                        }
                                    }
                                }
                                objectArrayList4.Add((object[])strArray);
                            }
                        }
                    }
                    finally {
                        if (enumerator3 is IDisposable)
                            (enumerator3 as IDisposable).Dispose();
                    }
                    // On success all four keys are present, though any of their lists may be
                    // empty.
                    dictionary.Add("syzqybdb", objectArrayList4);
                    return (object)dictionary;
                }
                else
                    return (object)str1;
            }
            catch (Exception ex) {
                // As with the other loaders, any failure returns null instead of a partial
                // dictionary.
                return (object)null;
            }
        }
    }
}
