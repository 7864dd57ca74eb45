/*
 * Loads a saved corporate income tax return for the declaration in UC_GYXX.SBUUID and fills its
 * sections into report grids the caller has already built. One method handles the annual A-class
 * form and the other handles the monthly or quarterly A-class form. Each method fetches a taxML
 * reply through Common.ReportDetailXML and continues only when taxML/business/returnCode is "100".
 * It then flattens the caller's nested dictionary into one entry per grid and switches on the
 * report identifier to choose that grid's XML element, which a ReportSummaryInformationsClass
 * parser writes into the grid's DataSource. The quarterly method also reads the shared
 * ReportComboxData and refreshes some grids.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表初始化加载类
    /// </summary>
    public static partial class ReportInitClass
    {
        #region   所得税申报报表  企业所得税年度申报报表
        /// <summary>
        /// 企业所得税A类，2018版
        /// </summary>
        /// <param name="dicLondingReports"></param>
        public static void SDSNBA2018SBMX(Dictionary<string, Dictionary<object, object>> dicLondingReports, UC_GYXXEntity UC_GYXX)
        {
            // Fills the annual-return grids in three steps: fetch and parse the reply, pair each
            // grid with its identifier and item name, then match each identifier to an element
            // under returnData/ndsdsA2017sbmx and parse that element into the grid.
            // dicLondingReports must map each report identifier to a dictionary whose keys are
            // SB_BBMBEntity objects and whose values are the ReportDataGrid<SB_MBBEntity> controls
            // to fill. UC_GYXX must be non-null because its SBUUID is read first. A grid is left
            // untouched when its element is absent or its identifier has no case.
            try
            {
                // The service name and the display label are fixed for the annual A-class form, so
                // only UC_GYXX.SBUUID changes between calls. The reply is a complete taxML
                // document as text, and every later step reads from it without another request.
                string taxML_Return = Common.ReportDetailXML("HXZG.SDS.NDSDSA2017SBMX", UC_GYXX.SBUUID, "企业所得税A类年报");
                XmlDocument xDoc = new XmlDocument();
                // LoadXml throws an XmlException when the reply is not well-formed XML. That
                // exception leaves through the catch below before any grid has been touched.
                xDoc.LoadXml(taxML_Return);
                // The path is absolute from the document root. If the reply has no returnCode
                // element, SelectSingleNode returns null and reading InnerText throws, so a reply
                // with a different shape fails here instead of loading nothing.
                string tax_ReturnCode = xDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                // Any other code, including an error reply that is still valid XML, ends the
                // method normally and leaves every grid as it was.
                if (tax_ReturnCode == "100")
                {
                    #region 数据分类
                    //数据分类
                    Dictionary<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>> dicTaxList = new Dictionary<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>>();
                    // Each outer key is a report identifier, the same value the switch below
                    // tests. Each inner pair is one grid of that report: the key describes the
                    // template entry and the value is the grid control. One identifier can
                    // therefore own several grids.
                    foreach (KeyValuePair<string, Dictionary<object, object>> item in dicLondingReports)//遍历传入字典中的国税、地税报表与名称(e50003 国税附表——一般企业收入明细表)
                    {
                        foreach (var itemD in item.Value)
                        {
                            // Packs the identifier and item name into a one-pair dictionary so
                            // both travel together as the key of dicTaxList. For example, outer
                            // key "e4df9773a5b049dfb49d05647db76bd0" with an entity whose ITEMNANE
                            // is N becomes { "e4df9773a5b049dfb49d05647db76bd0": N }.
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            // The inner key must be an SB_BBMBEntity. For any other type the as
                            // cast yields null, the next line throws, and the whole load ends
                            // through the catch.
                            SB_BBMBEntity sbBBEntity = itemD.Key as SB_BBMBEntity;
                            dic.Add(item.Key, sbBBEntity.ITEMNANE);//列字段
                            if (!dicTaxList.ContainsKey(dic))
                            {
                                // The value is cast the same way, so an entry that is not a
                                // ReportDataGrid<SB_MBBEntity> is stored as null. The fill step
                                // reads item.Value.DataSource, so such an entry throws only once a
                                // matching case finds its element.
                                ReportDataGrid<SB_MBBEntity> tb = itemD.Value as ReportDataGrid<SB_MBBEntity>;
                                dicTaxList.Add(dic, tb);
                            }

                        }
                    }
                    #endregion

                    #region 数据报表填充
                    //数据填充
                    foreach (KeyValuePair<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>> item in dicTaxList)//item 窗体上的报表数据内容（唯一）
                    {
                        if (item.Key != null)
                        {
                            // Each key built above holds exactly one pair, so First() recovers it.
                            // The pair's value is the item name passed to the parser, and its key
                            // is the identifier that chooses the case.
                            string SBBname = item.Key.First().Value.ToString();
                            string SBBuuid = item.Key.First().Key.ToString();
                            {
                                // Each case pairs one or more identifiers with one child element
                                // of returnData/ndsdsA2017sbmx, and the comment above a case names
                                // that element. An identifier with no case falls to default, and
                                // its grid keeps whatever data it already had. In the example
                                // above, identifier "e4df9773a5b049dfb49d05647db76bd0" lands in
                                // the A100000 case.
                                switch (SBBuuid.ToString())
                                {
                                    //sbbQysds2014NdATbbd
                                    case "594eddd5ab8e4462b9deafa1f4944762":
                                        // The element is looked up with an absolute path on the
                                        // shared xDoc. Every case reads the same parsed reply, and
                                        // no lookup depends on another case having run first.
                                        XmlNode XaTbbd = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/sbbQysds2014NdATbbd");
                                        // continue here leaves the switch and moves the foreach on
                                        // to the next grid. A return that lacks this schedule is
                                        // therefore not an error; the grid is simply not filled.
                                        if (XaTbbd == null) continue;
                                        // Every annual case calls the parser with the same shape:
                                        // the element, the grid's DataSource, the item name, two
                                        // null arguments, the identifier, and true. Apart from the
                                        // grid's own values, only the element changes from case to
                                        // case.
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaTbbd, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A000000
                                    case "fbda0335c395434fa36d3c4e56e9f083":
                                    // Two identifiers share the A000000 element, so grids
                                    // registered under either of them are each filled from the
                                    // same node.
                                    case "e471ce4c27334f76bf73f570e71dbb2c":
                                        XmlNode XaA000000 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A000000");
                                        if (XaA000000 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA000000, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A100000		
                                    case "e4df9773a5b049dfb49d05647db76bd0":
                                        // From here on most cases follow one pattern: look up one
                                        // element, skip the grid when it is missing, and otherwise
                                        // parse it in. To add a schedule, copy a case, give it its
                                        // identifiers and element name, and keep the continue for
                                        // the missing-element path.
                                        XmlNode XaA100000 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A100000");
                                        if (XaA100000 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA100000, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //101010
                                    case "d296713b19c24ec5ab0e2e080ba3fd4a":
                                        XmlNode XaA101010 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A101010");
                                        if (XaA101010 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA101010, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //101020
                                    case "9cd6bb8cd38d4f839b5ec6b09955bc5a":
                                        XmlNode XaA101020 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A101020");
                                        if (XaA101020 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA101020, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //102010
                                    case "02149a8084eb415b8011299de5d198a7":
                                        XmlNode XaA102010 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A102010");
                                        if (XaA102010 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA102010, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //102020
                                    case "6e3d052800374c428c9945cddb12fe28":
                                        XmlNode XaA102020 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A102020");
                                        if (XaA102020 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA102020, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A103000		
                                    case "ef13dd9bee454b74b083593af307bd1b":
                                        XmlNode XaA103000 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A103000");
                                        if (XaA103000 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA103000, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A104000		
                                    case "1893ba64831641fb9716104a141181cf":
                                        XmlNode XaA104000 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A104000");
                                        if (XaA104000 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA104000, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105000		
                                    case "626ce0c4f0ee46f7a9adc7fea694f117":
                                        // A105000 and the A105010 to A105120 elements below are
                                        // separate siblings under ndsdsA2017sbmx. Each grid
                                        // receives only its own element, never a merged set.
                                        XmlNode XaA105000 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105000");
                                        if (XaA105000 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105000, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105010		
                                    case "7726ff1f82414539b01307985f68d7f0":
                                        XmlNode XaA105010 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105010");
                                        if (XaA105010 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105010, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105020		
                                    case "4da0d723877f4a53ae58a37d284395de":
                                        XmlNode XaA105020 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105020");
                                        if (XaA105020 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105020, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105030		
                                    case "dcb8539f05bf44058981bd2cb7efe1b8":
                                        XmlNode XaA105030 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105030");
                                        if (XaA105030 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105030, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105040		
                                    case "365b2b5c3e434ea3aaa36fe076f8ea7e":
                                        XmlNode XaA105040 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105040");
                                        if (XaA105040 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105040, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105050		
                                    case "ace2bdb86c54400c9e55d0d1354d4f1c":
                                        XmlNode XaA105050 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105050");
                                        if (XaA105050 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105050, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105060		
                                    case "72f7bbc93d7546c890316b13f87aabfd":
                                        XmlNode XaA105060 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105060");
                                        if (XaA105060 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105060, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105070		
                                    case "4259a833753c48e5ae2fe5dcc85c3905":
                                        XmlNode XaA105070 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105070");
                                        if (XaA105070 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105070, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105080		
                                    case "fb1a8882b2484a81afbf0b986f65bfc5":
                                        XmlNode XaA105080 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105080");
                                        if (XaA105080 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105080, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105090		
                                    case "d3d2b105d1eb4072a6dae26d1a6d74e5":
                                        XmlNode XaA105090 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105090");
                                        if (XaA105090 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105090, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105100		
                                    case "5af0289bceaa4405a0abe000aa3acad3":
                                        XmlNode XaA105100 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105100");
                                        if (XaA105100 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105100, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105110		
                                    case "1368af4220914f1bad442ad597f43925":
                                        XmlNode XaA105110 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105110");
                                        if (XaA105110 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105110, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A105120		
                                    case "c3fe096229c8488fbb81ae522886f6f2":
                                        XmlNode XaA105120 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105120");
                                        if (XaA105120 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA105120, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A106000		
                                    case "1234ad4f4e3c43bb9af73858fb5cda3c":
                                        XmlNode XaA106000 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A106000");
                                        if (XaA106000 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA106000, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A107010		
                                    case "7060e493241248f8b0853f87e746c222":
                                        XmlNode XaA107010 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107010");
                                        if (XaA107010 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA107010, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A107011		
                                    case "824735d10774484ba901ac33b50d1e89":
                                    // Two identifiers map to A107011. Which grid shows the data
                                    // depends only on the identifier it was registered under.
                                    case "9441887180bd43a08be2bb34073699d6":
                                        XmlNode XaA107011 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107011");
                                        if (XaA107011 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA107011, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A107012		
                                    case "6b7cf4bab77e4a57929e6b15d852b34e":
                                        XmlNode XaA107012 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107012");
                                        if (XaA107012 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA107012, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A107020		
                                    case "d5962961c6b24d3d89ad2532cade6b01":
                                    // Nine identifiers share the A107020 element. Each matching
                                    // grid passes through this case separately, so the same node
                                    // is looked up and parsed once per grid, with that grid's own
                                    // name and identifier.
                                    case "16d4a28bfaad409cb53d38f644d84d16":
                                    case "022fdbc9946f4bad9b3bdbcfc0dcef39":
                                    case "afc8485e05de4118866bff5c07d67f5e":
                                    case "90d3afb0919340aaa15e9b91bdc01404":
                                    case "d341f12516774e8583f492a1a114a04b":
                                    case "af1a673a266a486a9ce767bcfcaf7cc6":
                                    case "539ec7703ed244d997277c5c26ed686e":
                                    case "8ec785e85f9e4278a9ea753fd3033835":
                                        XmlNode XaA107020 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107020");
                                        if (XaA107020 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA107020, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A107030		
                                    case "18b8535133044b48b44fbce4438f0f43":
                                        XmlNode XaA107030 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107030");
                                        if (XaA107030 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA107030, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A107040		
                                    case "9c2abf78489941fe9433b53d3e39e24f":
                                        XmlNode XaA107040 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107040");
                                        if (XaA107040 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA107040, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A107041		
                                    case "a4c5208892974ffc8e1433bc73e01acd":
                                        XmlNode XaA107041 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107041");
                                        if (XaA107041 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA107041, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A107042		
                                    case "e4e8555cb7fe46acb11d63df62d7f7fa":
                                    // Two identifiers share A107042, following the same
                                    // skip-when-missing rule as the cases above.
                                    case "5ed218e696f84cf6b5579c80a6df37db":
                                        XmlNode XaA107042 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107042");
                                        if (XaA107042 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA107042, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A107050
                                    case "bfa2f1901e394798bcc73d305a7211c7":
                                        // Unlike the other cases, A107050 is filled only when the
                                        // return itself lists it. The element must exist, and
                                        // A000000/qyjcxxb2018Form/tbbdqk must be present and
                                        // contain a comma.
                                        XmlNode XaA107050 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107050");
                                        XmlNode XaA000000tbbdqk = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A000000/qyjcxxb2018Form/tbbdqk");
                                        // A tbbdqk value with no comma, even one that is exactly
                                        // "A107050", fails this test, and the case then breaks
                                        // without filling the grid.
                                        if (XaA107050 != null && XaA000000tbbdqk != null && XaA000000tbbdqk.InnerText.Contains(","))
                                        {
                                            // Split keeps surrounding spaces, so the check below
                                            // needs the exact token. For example,
                                            // "A105000,A107050" yields ["A105000", "A107050"] and
                                            // passes, while "A105000, A107050" yields " A107050"
                                            // and does not.
                                            string[] XaA000000tbbdqkArray = XaA000000tbbdqk.InnerText.Split(',');
                                            // When the token is absent, continue skips to the next
                                            // grid. This has the same effect as the break reached
                                            // by the failing path above.
                                            if (XaA000000tbbdqkArray.Count() <= 0 || !(XaA000000tbbdqkArray.Contains("A107050"))) continue;
                                            // The parser receives the A107050 element, not the
                                            // tbbdqk list; the list only decides whether the grid
                                            // is filled.
                                            ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA107050, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        }
                                        break;
                                    //A108000		
                                    case "c4109e8a39ca41d096dc5d326c215317":
                                        XmlNode XaA108000 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A108000");
                                        if (XaA108000 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA108000, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A108010		
                                    case "fcc1179ea1d747ab97321a5b832d9897":
                                        XmlNode XaA108010 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A108010");
                                        if (XaA108010 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA108010, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A108020		
                                    case "21730c0b2026433d9e95bc4300de74ca":
                                        XmlNode XaA108020 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A108020");
                                        if (XaA108020 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA108020, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A108030		
                                    case "f0a9af0847fb44ae8ae3e6e67fc876f9":
                                        XmlNode XaA108030 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A108030");
                                        if (XaA108030 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA108030, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A109000		
                                    case "47dbda2b489c414fb029dab227a71cc7":
                                        // A109000 and the A109010 case after it read sibling
                                        // elements, and each grid gets only the element its
                                        // identifier names.
                                        XmlNode XaA109000 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A109000");
                                        if (XaA109000 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA109000, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //A109010 
                                    case "0946549390ae464ab7fdc905519a9a20":
                                    // Two identifiers share the A109010 element.
                                    case "d55df7628c6640e2b79c5fb10d6bd594":
                                        XmlNode XaA109010 = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A109010 ");
                                        if (XaA109010 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(XaA109010, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //填充报表xml yfxmkjjkcyjkffyqkgjb
                                    case "41e53a4b8d69424487dc837afbd0144f":
                                    case "9b820114bf6f43d494eb716c932b403f":
                                    case "eff2856c67a04ba3ad6dba376d9ec0f1":
                                        XmlNode YfxmkjjkcyjkffyqkgjbNode = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/yfxmkjjkcyjkffyqkgjb");
                                        if (YfxmkjjkcyjkffyqkgjbNode == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(YfxmkjjkcyjkffyqkgjbNode, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //skwgqyskbgb
                                    case "a5eaa655977c480c8b10fc89bbb56ab6":
                                    // Two identifiers share skwgqyskbgb, and the next two cases
                                    // also map two identifiers each to one element.
                                    case "837ea7117dcf402586b4446456890374":
                                        XmlNode skwgqyskbgbNode = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/skwgqyskbgb");
                                        if (skwgqyskbgbNode == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(skwgqyskbgbNode, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //fhbxzctzdynstzmxb
                                    case "dc5d7b37b8744ed8a2e255f55f5ac6ad":
                                    case "f36aef4006b14c1abc009694c5433216":
                                        XmlNode fhbxzctzdynstzmxbNode = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/fhbxzctzdynstzmxb");
                                        if (fhbxzctzdynstzmxbNode == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(fhbxzctzdynstzmxbNode, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //jmqyzcgqhztsxswclsbb
                                    case "e425280ff8e8415982c15c5b23554d55":
                                        // jmqyzcgqhztsxswclsbb has a single identifier and follows
                                        // the same skip-when-missing rule.
                                        XmlNode jmqyzcgqhztsxswclsbbNode = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/jmqyzcgqhztsxswclsbb");
                                        if (jmqyzcgqhztsxswclsbbNode == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(jmqyzcgqhztsxswclsbbNode, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //hznsqyfzjgybayhsxqd
                                    case "3df292af33e14feda653f5884b2e4b14":
                                    case "254d971f82b74e41be085a89c09626db":
                                        XmlNode hznsqyfzjgybayhsxqdNode = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/hznsqyfzjgybayhsxqd");
                                        if (hznsqyfzjgybayhsxqdNode == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(hznsqyfzjgybayhsxqdNode, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //hsyqscssqzfqkb
                                    case "8d0958afe99440ccb4597f3362875277":
                                    case "a7c4de6849b34333adbca100b3fc9054":
                                        XmlNode hsyqscssqzfqkbNode = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/hsyqscssqzfqkb");
                                        if (hsyqscssqzfqkbNode == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSND(hsyqscssqzfqkbNode, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        break;
                                    //qyczsdstsxswclbgb
                                    case "a786a4a3bad14ebebb83c68438c7f1a6":
                                        XmlNode qyczsdstsxswclbgbNode = xDoc.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/qyczsdstsxswclbgb");
                                        // This case tests for the element with an if instead of
                                        // continue. Both paths reach the break, so a missing
                                        // element again leaves the grid unfilled.
                                        if (qyczsdstsxswclbgbNode != null)
                                        {
                                            ReportSummaryInformationsClass.AnalysisXML_SDSND(qyczsdstsxswclbgbNode, item.Value.DataSource, SBBname, null, null, SBBuuid, true);
                                        }
                                        break;
                                    // Identifiers not listed above end up here, and their grids
                                    // are not changed.
                                    default: break;
                                }
                            }
                        }

                    }
                    #endregion
                }

            }
            catch (Exception ex)
            {
                // Every failure, whether from the fetch, the XML parse, or any parser call,
                // reaches the caller. Grids handled before the failure keep the data already
                // written into them, so a load can stop partway.
                throw ex;
            }
        }


        /// <summary>
        /// 企业所得税A类，2018版月季度
        /// </summary>
        /// <param name="dicLondingReports"></param>
        public static void SDSJBA2018SBMX(Dictionary<string, Dictionary<object, object>> dicLondingReports, UC_GYXXEntity UC_GYXX)
        {
            // Fills the monthly or quarterly A-class grids with the same three steps as the annual
            // method. It calls the JDSDSA2018SBMX service, reads the
            // returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO subtree, and uses
            // AnalysisXML_SDSJBA2018 as the parser. Its inputs follow the same rules as the annual
            // method's. Some cases also apply shared combo-box data and refresh the grid once its
            // data source is filled.
            try
            {
                // Same call shape as the annual fetch with a different service name and label, so
                // the same SBUUID loads either form depending on which method is called.
                string taxML_Return = Common.ReportDetailXML("HXZG.SDS.JDSDSA2018SBMX", UC_GYXX.SBUUID, "企业所得税A类（月季报，2018版）");
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(taxML_Return);
                // As in the annual method, a missing returnCode element throws here, and the
                // exception leaves through the catch.
                string tax_ReturnCode = xDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                // Only "100" continues; any other code returns normally with every grid untouched.
                if (tax_ReturnCode == "100")
                {
                    #region 数据分类
                    //数据分类
                    Dictionary<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>> dicTaxList = new Dictionary<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>>();
                    // This gathering step is the same as in the annual method: each inner entry
                    // becomes one dicTaxList entry keyed by a one-pair dictionary of identifier
                    // and item name.
                    foreach (KeyValuePair<string, Dictionary<object, object>> item in dicLondingReports)//遍历传入字典中的国税、地税报表与名称(e50003 国税附表——一般企业收入明细表)
                    {
                        foreach (var itemD in item.Value)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            // A key that is not an SB_BBMBEntity makes the cast null and the next
                            // line throw, which ends the load.
                            SB_BBMBEntity sbBBEntity = itemD.Key as SB_BBMBEntity;
                            dic.Add(item.Key, sbBBEntity.ITEMNANE);//列字段
                            if (!dicTaxList.ContainsKey(dic))
                            {
                                ReportDataGrid<SB_MBBEntity> tb = itemD.Value as ReportDataGrid<SB_MBBEntity>;
                                dicTaxList.Add(dic, tb);
                            }

                        }
                    }
                    #endregion
                    #region 数据报表填充
                    //数据填充
                    foreach (KeyValuePair<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>> item in dicTaxList)//item 窗体上的报表数据内容（唯一）
                    {
                        if (item.Key != null)
                        {
                            // The single pair supplies the item name and the identifier. The
                            // identifier picks the case, and the name goes to the parser.
                            string SBBname = item.Key.First().Value.ToString();
                            string SBBuuid = item.Key.First().Key.ToString();
                            {
                                // Each case maps identifiers to an element ending in Ywbd, or to
                                // cgwgqyxxbgbVO, under qysdsczzsyjdSbbdxxVO. The last argument to
                                // AnalysisXML_SDSJBA2018 is true only in the A200000Ywbd and
                                // A201030Ywbd cases and false in the others, so it is fixed per
                                // element rather than per grid.
                                switch (SBBuuid.ToString())
                                {
                                    // Six identifiers share the A200000Ywbd element. The local
                                    // variable is named XaA201000 but holds that element.
                                    case "df1fef6cf4e24f4392179b50d6c6c180":
                                    case "486e9921fadb45159e1a79cbd4416ec5":
                                    case "c4533a817f73407cac2bb977ed1d43b9":
                                    case "4020dbe7fe864280a2007e440fd4fbfa":
                                    case "1027c4ffab4f4e05a8a0593ae6432dc0":
                                    case "32855ecae9e046f6b7569dc8d3a5efad":
                                        XmlNode XaA201000 = xDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A200000Ywbd");
                                        // When the reply has no such element, continue moves on to
                                        // the next grid, the same rule as in the annual method.
                                        if (XaA201000 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSJBA2018(XaA201000, item.Value.DataSource, SBBname, true);
                                        break;

                                    case "54e1b50c2dee40ac939e34b9b4b3cf59":
                                        // A201010Ywbd is parsed with false as the last argument,
                                        // unlike the A200000Ywbd case above.
                                        XmlNode XaA201010 = xDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A201010Ywbd");
                                        if (XaA201010 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSJBA2018(XaA201010, item.Value.DataSource, SBBname, false);
                                        break;

                                    case "b9bba027db854eb18094142054cb5a56":
                                        XmlNode XaA201020 = xDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A201020Ywbd");
                                        if (XaA201020 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSJBA2018(XaA201020, item.Value.DataSource, SBBname, false);
                                        break;

                                    // Two identifiers share A201030Ywbd, the second element parsed
                                    // with true.
                                    case "63cc3c73a9b0499caca4fbda6f600bcb":
                                    case "d34637cdadad4959a95c54609a82f524":
                                        XmlNode XaA201030 = xDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A201030Ywbd");
                                        if (XaA201030 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSJBA2018(XaA201030, item.Value.DataSource, SBBname, true);
                                        break;

                                    // Two identifiers share A202000Ywbd, but only one of them is
                                    // refreshed after parsing.
                                    case "4b326f3f47574d5fb338b6a246b98439":
                                    case "0a0d2c8857eb4a3f8a2dce15a19214b0":
                                        XmlNode XaA202000 = xDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A202000Ywbd");
                                        if (XaA202000 == null) continue;
                                        ReportSummaryInformationsClass.AnalysisXML_SDSJBA2018(XaA202000, item.Value.DataSource, SBBname, false);
                                        // The grid is refreshed when its identifier is not
                                        // "4b326f3f47574d5fb338b6a246b98439". Within this case,
                                        // that means only a grid registered as
                                        // "0a0d2c8857eb4a3f8a2dce15a19214b0" is refreshed, and the
                                        // other grid is not refreshed here.
                                        if (item.Value != null && SBBuuid.ToString() != "4b326f3f47574d5fb338b6a246b98439")
                                        {
                                            item.Value.Refresh();
                                        }
                                        break;
                                    case "e8aea41021144f658a705e8f4d9ec428":
                                        // This case reads cgwgqyxxbgbYwbd/cgwgqyxxbgbVO, one level
                                        // deeper than the other elements, and fills the grid only
                                        // when that node exists.
                                        XmlNode XaA202010 = xDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/cgwgqyxxbgbYwbd/cgwgqyxxbgbVO");
                                        if (XaA202010 != null)
                                        {
                                            ReportSummaryInformationsClass.AnalysisXML_SDSJBA2018(XaA202010, item.Value.DataSource, SBBname, false);
                                            if (item.Value != null && SBBuuid.ToString() != "e8aea41021144f658a705e8f4d9ec428")
                                            {
                                                if (ReportInitClass.ReportComboxData.ContainsKey("S87669e7b8acf44a3a501e79c81a114c") && ReportInitClass.ReportComboxData["S87669e7b8acf44a3a501e79c81a114c"].ContainsKey(item.Value.Name))
                                                {
                                                    ReportCombox(ReportInitClass.ReportComboxData["S87669e7b8acf44a3a501e79c81a114c"][item.Value.Name], item.Value);
                                                }
                                                item.Value.Refresh();
                                            }
                                        }
                                        break;        
                                    // Four more identifiers read the same cgwgqyxxbgbVO node as
                                    // the case above. None of them equals
                                    // "e8aea41021144f658a705e8f4d9ec428", so for a found node the
                                    // block after parsing runs.
                                    case "55c5cd904eab4d9f91dc5a5b5a27b97c":
                                    case "10731601d5074facb15c4fde0f3638c1":
                                    case "8d049a7069bc487ea05f03278911e669":
                                    case "c617105d0a7843f083118d6a3a8a22a3":
                                        XmlNode XaA202010_other = xDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/cgwgqyxxbgbYwbd/cgwgqyxxbgbVO");
                                        if (XaA202010_other != null)
                                        {
                                            ReportSummaryInformationsClass.AnalysisXML_SDSJBA2018(XaA202010_other, item.Value.DataSource, SBBname, false);
                                            if (item.Value != null && SBBuuid.ToString() != "e8aea41021144f658a705e8f4d9ec428")
                                            {
                                                // ReportComboxData is shared static state on
                                                // ReportInitClass, keyed first by
                                                // "S87669e7b8acf44a3a501e79c81a114c" and then by
                                                // grid Name. Both lookups must succeed before
                                                // ReportCombox is called; otherwise the combo step
                                                // is skipped and only the refresh happens.
                                                if (ReportInitClass.ReportComboxData.ContainsKey("S87669e7b8acf44a3a501e79c81a114c") && ReportInitClass.ReportComboxData["S87669e7b8acf44a3a501e79c81a114c"].ContainsKey(item.Value.Name))
                                                {
                                                    // ReportCombox receives the entry stored under this
                                                    // grid's Name together with the grid itself. It runs
                                                    // after the parser has filled the data source.
                                                    ReportCombox(ReportInitClass.ReportComboxData["S87669e7b8acf44a3a501e79c81a114c"][item.Value.Name], item.Value);
                                                }
                                                // The refresh comes last, after both the parse and
                                                // the optional combo step.
                                                item.Value.Refresh();
                                            }
                                        }
                                        break;
                                    // Identifiers with no case here leave their grids unchanged.
                                    default: break;
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // As in the annual method, failures reach the caller, and grids filled before the
                // failure keep their new data.
                throw ex;
            }
        }
        #endregion
    }
}
