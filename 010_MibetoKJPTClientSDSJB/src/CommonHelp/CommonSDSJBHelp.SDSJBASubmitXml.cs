/*
 * Builds the XML request text for a quarterly A-class enterprise income tax return and returns it
 * as one string. JointSubmitXML reads the grid data held in the shared SDSJBAInitData state and
 * the selected company in App.SelectedQYXX, then appends elements to a single StringBuilder in a
 * fixed order. That order is: a fixed header and filing head, the main table, acceptance info,
 * optional attachments switched by flags in SDSJBAInitData, and a closing block. Grid rows are
 * read by fixed position, so each grid must already hold every row the method indexes. As a side
 * effect the method sets SDSJBAInitData.isNull_JMQYXX, and it strips every comma from the finished
 * text before returning it.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;


namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    public static partial class CommonSDSJBHelp
    {
        /// <summary>
        /// 企业所得税A类申报XML组合
        /// </summary>
        /// <param name="SB_JMQYCGWGQYXXBGB_BT"></param>
        /// <returns></returns>
        public static string JointSubmitXML(SB_JMQYCGWGQYXXBGB_BTEntity SB_JMQYCGWGQYXXBGB_BT)
        {
            //企业类型
            Dictionary<string, string> dicQYLX = SDSJBAInitData.dicSDSACSFL["dic_CsglAll"];
            // Item 2 of the FB2 grid is read here whether or not the FB2 attachment flag is on, so
            // that grid needs at least three items on every call. FinddicKey runs only when that
            // item's XM is non-empty and the lookup table fetched under the key dic_CsglAll holds
            // at least one entry. Both the table fetch and this check happen before the try block
            // below, so a failure here is not routed through its catch.
            if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.DataSource[2].XM) && dicQYLX.Count > 0)
            {
                Common.FinddicKey(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.DataSource[2].XM, dicQYLX);
            }

            // Everything that builds the request sits in this try block. Its catch passes the same
            // exception object on to the caller, so nothing is returned when the build fails.
            // Typical failures are an index past the end of a grid, Trim called on a null string,
            // or a date that Convert.ToDateTime cannot parse. The caller never receives a partial
            // document.
            try
            {
                // One StringBuilder collects the whole request. Each Append adds one complete
                // element or tag followed by Environment.NewLine, so the output has one element
                // per line. The order of the Append calls is the element order in the request, so
                // moving a block of appends moves those elements in the output as well.
                StringBuilder sbsubmitXML = new StringBuilder();
                // The declaration names GBK, but the method returns a .NET string, which holds
                // UTF-16 text. The declaration only describes the bytes correctly if whatever
                // writes or sends this text encodes it as GBK.
                sbsubmitXML.Append(@"<?xml version=""1.0"" encoding=""GBK""?>" + System.Environment.NewLine);
                // The root element declares a default namespace and the XML Schema instance
                // namespace, which is used by xsi:type and xsi:schemaLocation. Every element below
                // is written without a prefix, so each one lands in that default namespace. The
                // bbh, xmlbh and xmlmc attributes carry the literal text String here and on the
                // other wrappers that repeat them.
                sbsubmitXML.Append(@"<taxML xsi:type=""HXZGSB00863Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_00863_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + System.Environment.NewLine);
                // This wrapper stays open almost to the end of the method. It contains the main
                // return element, every optional attachment and the trailing jzmzlx element, and
                // it is closed just before the sbSBbcTjqtxxVO block.
                sbsubmitXML.Append(@"<qysdsczzsyjdSbbdxxVO bbh=""String"" xmlbh=""String"" xmlmc=""String"">" + System.Environment.NewLine);
                // This element holds three parts: the filing head, the main table form and the
                // acceptance info. It is closed right after the slxx block, so the optional
                // attachments become its siblings rather than its children.
                sbsubmitXML.Append(@"<qysdsyjdyjnssbbal>" + System.Environment.NewLine);
                // The filing head holds the taxpayer id and name from the selected company and
                // three dates from SDSJBAInitData. It also holds a fixed sbsxDm1 code and two
                // empty elements. No grid data is read inside the head.
                sbsubmitXML.Append(@"<sbbhead>" + System.Environment.NewLine);
                // Values are concatenated in without XML escaping, except the company, branch and
                // shareholder names and the legal representative, which are escaped. Any other
                // free-text value containing "&", "<" or ">" makes the document malformed.
                sbsubmitXML.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                // All three dates are turned into text by Common.ConvertToStringForJS, and the
                // element text is whatever that helper returns. The same dtTBRQ value is reused
                // later for tbrq and slrq, so those three elements always carry identical text.
                sbsubmitXML.Append(@"<sbrq1>" + Common.ConvertToStringForJS(SDSJBAInitData.dtTBRQ) + "</sbrq1>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<skssqq>" + Common.ConvertToStringForJS(SDSJBAInitData.dtSSKSRQ) + "</skssqq>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<skssqz>" + Common.ConvertToStringForJS(SDSJBAInitData.dtSSJSRQ) + "</skssqz>" + System.Environment.NewLine);
                // sbsxDm1 is always the fixed text 11. zfjglxDm and kdqzylx are always empty
                // self-closing elements, whatever the company, period or grid content.
                sbsubmitXML.Append(@"<sbsxDm1>11</sbsxDm1>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<zfjglxDm/>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<kdqzylx/>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"</sbbhead>" + System.Environment.NewLine);
                // Main table form. Each value comes from a fixed item of
                // rdgIncomeTaxA_ZB.DataSource: an item's BNJE feeds the element ending in Bq and
                // its LJJE feeds the element ending in Lj. A null or empty cell is sent as a
                // default, mostly 0.00, so every element is always present. Items up to index 32
                // are read, so this grid must hold at least 33 items. Items 0, 17, 24 and 26 are
                // never read.
                sbsubmitXML.Append(@"<qysdsyjdyjnssbbalFrom>" + System.Environment.NewLine);
                //A类--A类A表
                #region 企业所得税A类A表
                //A.2.1.行号1广东省营业收入填报值[BQJE_SR, LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[1].BNJE))
                {
                    // Item 1 BNJE becomes yysrBq, copied as text with no numeric parsing. Example:
                    // a BNJE of 1,234.50 is appended unchanged, and the final comma removal turns
                    // it into 1234.50 in the returned request.
                    sbsubmitXML.Append(@"<yysrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[1].BNJE + "</yysrBq>" + System.Environment.NewLine);
                }
                else
                {
                    // string.IsNullOrEmpty treats null and empty text alike, so a cell never
                    // filled and a cell cleared by the user both give 0.00. Text made only of
                    // spaces is neither null nor empty and would be sent exactly as it is.
                    sbsubmitXML.Append(@"<yysrBq>" + @"0.00" + "</yysrBq>" + System.Environment.NewLine);
                }
                //A.2.2.行号1广东省营业收入填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[1].LJJE))
                {
                    // Item 1 LJJE fills yysrLj. The Bq and Lj elements are tested independently,
                    // so one can carry a value while the other falls back to 0.00.
                    sbsubmitXML.Append(@"<yysrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[1].LJJE + "</yysrLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<yysrLj>" + @"0.00" + "</yysrLj>" + System.Environment.NewLine);
                }
                //A.2.3.行号2广东省营业成本填报值[BQJE_SR, LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[2].BNJE))
                {
                    // Item 2 feeds the yycb pair. The item index, not the label shown in the grid,
                    // decides which figures land here. Reordering the items in the grid's data
                    // source therefore changes which amounts are sent under these tags.
                    sbsubmitXML.Append(@"<yycbBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[2].BNJE + "</yycbBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<yycbBq>" + @"0.00" + "</yycbBq>" + System.Environment.NewLine);
                }
                //A.2.4.行号2广东省营业成本填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[2].LJJE))
                {
                    // Item 2 LJJE is copied as text. A value of 12.3 keeps its single decimal, and
                    // a non-numeric string is passed through unchanged, because this method never
                    // parses amounts.
                    sbsubmitXML.Append(@"<yycbLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[2].LJJE + "</yycbLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<yycbLj>" + @"0.00" + "</yycbLj>" + System.Environment.NewLine);
                }
                //A.2.5.行号3广东省利润总额填报值[BQJE_SR, LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[3].BNJE))
                {
                    // Item 3 feeds lrzeBq here and lrzeLj just below, using the same empty-to-0.00
                    // rule.
                    sbsubmitXML.Append(@"<lrzeBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[3].BNJE + "</lrzeBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<lrzeBq>" + @"0.00" + "</lrzeBq>" + System.Environment.NewLine);
                }
                //A.2.6.行号3广东省利润总额填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[3].LJJE))
                {
                    // Item 3 LJJE is sent as lrzeLj. If the cell is empty, the 0.00 default below
                    // is written instead.
                    sbsubmitXML.Append(@"<lrzeLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[3].LJJE + "</lrzeLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<lrzeLj>" + @"0.00" + "</lrzeLj>" + System.Environment.NewLine);
                }
                //A.2.7.行号4广东省弥补以前年度亏损填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[4].BNJE))
                {
                    // Item 4 feeds the tdywjsdynssde pair. Its BNJE is sent here and its LJJE in
                    // the next block.
                    sbsubmitXML.Append(@"<tdywjsdynssdeBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[4].BNJE + "</tdywjsdynssdeBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<tdywjsdynssdeBq>" + @"0.00" + "</tdywjsdynssdeBq>" + System.Environment.NewLine);
                }
                //A.2.8.行号4广东省弥补以前年度亏损填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[4].LJJE))
                {
                    // Item 4 LJJE is sent as tdywjsdynssdeLj.
                    sbsubmitXML.Append(@"<tdywjsdynssdeLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[4].LJJE + "</tdywjsdynssdeLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<tdywjsdynssdeLj>" + @"0.00" + "</tdywjsdynssdeLj>" + System.Environment.NewLine);
                }
                //A.2.9.行号4广东省弥补以前年度亏损填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[5].BNJE))
                {
                    // Item 5 BNJE is read twice in this section: here for bzssrBq and again a few
                    // blocks below for bzssrhsjjmynssdeBq. Both elements therefore always carry
                    // the same current-period figure. Example: BNJE 80.00 puts 80.00 into both
                    // tags.
                    sbsubmitXML.Append(@"<bzssrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[5].BNJE + "</bzssrBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<bzssrBq>" + @"0.00" + "</bzssrBq>" + System.Environment.NewLine);
                }
                //A.2.10.行号5广东省不征税收入填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[5].LJJE))
                {
                    // Item 5 LJJE fills bzssrLj. It is read again below for bzssrhsjjmynssdeLj, so
                    // the two cumulative elements always match as well.
                    sbsubmitXML.Append(@"<bzssrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[5].LJJE + "</bzssrLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<bzssrLj>" + @"0.00" + "</bzssrLj>" + System.Environment.NewLine);
                }
                //A.2.11.行号5广东省不征税收入填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[5].BNJE))
                {
                    // The same item 5 BNJE already written as bzssrBq is used again. Any change to
                    // item 5 moves both elements together, and a blank cell gives 0.00 in both.
                    sbsubmitXML.Append(@"<bzssrhsjjmynssdeBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[5].BNJE + "</bzssrhsjjmynssdeBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<bzssrhsjjmynssdeBq>" + @"0.00" + "</bzssrhsjjmynssdeBq>" + System.Environment.NewLine);
                }
                //A.2.12.行号5广东省不征税收入填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[5].LJJE))
                {
                    // Item 5 LJJE is read a second time for bzssrhsjjmynssdeLj, so this element
                    // mirrors bzssrLj.
                    sbsubmitXML.Append(@"<bzssrhsjjmynssdeLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[5].LJJE + "</bzssrhsjjmynssdeLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<bzssrhsjjmynssdeLj>" + @"0.00" + "</bzssrhsjjmynssdeLj>" + System.Environment.NewLine);
                }
                //A.2.13.行号6广东省免税收入填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[6].BNJE))
                {
                    // Item 6 feeds the gdzcjszjkcte pair, with the usual 0.00 default for a blank
                    // cell.
                    sbsubmitXML.Append(@"<gdzcjszjkctjeBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[6].BNJE + "</gdzcjszjkctjeBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<gdzcjszjkctjeBq>" + @"0.00" + "</gdzcjszjkctjeBq>" + System.Environment.NewLine);
                }
                //A.2.14.行号6广东省免税收入填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[6].LJJE))
                {
                    // Item 6 LJJE is sent as gdzcjszjkcteLj.
                    sbsubmitXML.Append(@"<gdzcjszjkctjeLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[6].LJJE + "</gdzcjszjkctjeLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<gdzcjszjkctjeLj>" + @"0.00" + "</gdzcjszjkctjeLj>" + System.Environment.NewLine);
                }
                //A.2.15.行号7广东省使用企业改征前尚未抵扣的减免所得税额项目金额填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[7].BNJE))
                {
                    // Item 7 feeds the mbyqndks pair: BNJE here, LJJE next.
                    sbsubmitXML.Append(@"<mbyqndksBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[7].BNJE + "</mbyqndksBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<mbyqndksBq>" + @"0.00" + "</mbyqndksBq>" + System.Environment.NewLine);
                }
                //A.2.16.行号7广东省使用企业改征前尚未抵扣的减免所得税额项目金额[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[7].LJJE))
                {
                    // Item 7 LJJE is sent as mbyqndksLj.
                    sbsubmitXML.Append(@"<mbyqndksLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[7].LJJE + "</mbyqndksLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<mbyqndksLj>" + @"0.00" + "</mbyqndksLj>" + System.Environment.NewLine);
                }
                //A.2.17.行号8广东省实际利润额填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[8].BNJE))
                {
                    // Item 8 feeds the sjlre pair.
                    sbsubmitXML.Append(@"<sjlreBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[8].BNJE + "</sjlreBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<sjlreBq>" + @"0.00" + "</sjlreBq>" + System.Environment.NewLine);
                }
                //A.2.18.行号8广东省实际利润额填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[8].LJJE))
                {
                    // Item 8 LJJE is sent as sjlreLj.
                    sbsubmitXML.Append(@"<sjlreLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[8].LJJE + "</sjlreLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<sjlreLj>" + @"0.00" + "</sjlreLj>" + System.Environment.NewLine);
                }
                //A.2.19.行号9广东省税率填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[9].BNJE))
                {
                    // Item 9 BNJE is sent as sl1, which has no Bq suffix. Its empty default is the
                    // bare 0 rather than 0.00. Example: BNJE 0.25 gives <sl1>0.25</sl1>, and a
                    // blank cell gives <sl1>0</sl1>.
                    sbsubmitXML.Append(@"<sl1>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[9].BNJE + "</sl1>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<sl1>" + @"0" + "</sl1>" + System.Environment.NewLine);
                }
                //A.2.20.行号9广东省税率填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[9].LJJE))
                {
                    // Item 9 LJJE goes to slLj with the ordinary 0.00 default, unlike sl1 above,
                    // which falls back to 0.
                    sbsubmitXML.Append(@"<slLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[9].LJJE + "</slLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<slLj>" + @"0.00" + "</slLj>" + System.Environment.NewLine);
                }
                //A.2.21.行号10广东省减：弥补以前年度亏损填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[10].BNJE))
                {
                    // Item 10 feeds the ynsdse pair.
                    sbsubmitXML.Append(@"<ynsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[10].BNJE + "</ynsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<ynsdseBq>" + @"0.00" + "</ynsdseBq>" + System.Environment.NewLine);
                }
                //A.2.22.行号10广东省减：弥补以前年度亏损填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[10].LJJE))
                {
                    // Item 10 LJJE is sent as ynsdseLj.
                    sbsubmitXML.Append(@"<ynsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[10].LJJE + "</ynsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<ynsdseLj>" + @"0.00" + "</ynsdseLj>" + System.Environment.NewLine);
                }
                //A.2.23.行号11广东省减：小微企业减免税额填报值[BQJE_SR]
                sbsubmitXML.Append(@"<xxwlqyjmsdseBq>" + @"0.00" + "</xxwlqyjmsdseBq>" + System.Environment.NewLine);
                //A.2.24.行号11广东省减：小微企业减免税额填报值[LJJE_SR]
                sbsubmitXML.Append(@"<xxwlqyjmsdseLj>" + @"0.00" + "</xxwlqyjmsdseLj>" + System.Environment.NewLine);
                //A.2.25.行号12广东省减免税额填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[11].BNJE))
                {
                    // Item 11 feeds the jmsdse pair. The xxwlqyjmsdse pair written just before it
                    // is the constant 0.00 for both periods and reads no grid item. Grid content
                    // can therefore never change those two elements.
                    sbsubmitXML.Append(@"<jmsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[11].BNJE + "</jmsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<jmsdseBq>" + @"0.00" + "</jmsdseBq>" + System.Environment.NewLine);
                }
                //A.2.26.行号12广东省减免税额填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[11].LJJE))
                {
                    // Item 11 LJJE is sent as jmsdseLj.
                    sbsubmitXML.Append(@"<jmsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[11].LJJE + "</jmsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<jmsdseLj>" + @"0.00" + "</jmsdseLj>" + System.Environment.NewLine);
                }
                //A.2.27.行号14广东省实缴（退）企业所得税填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[12].LJJE))
                {
                    // Only the LJJE of item 12 is sent, as sjyyjsdseLj. Item 12's BNJE is not read
                    // anywhere in this method.
                    sbsubmitXML.Append(@"<sjyyjsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[12].LJJE + "</sjyyjsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<sjyyjsdseLj>" + @"0.00" + "</sjyyjsdseLj>" + System.Environment.NewLine);
                }
                //A.2.28.行号15广东省减：本年实际已缴纳的所得税额填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[13].BNJE) && !SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[13].BNJE.Equals("— —"))
                {
                    // Item 13 BNJE is tested for emptiness and also against the marker text "— —".
                    // A cell holding that marker is sent as 0.00 instead of being copied. Example:
                    // "— —" gives 0.00, and 500.00 gives 500.00.
                    sbsubmitXML.Append(@"<tdywyjzsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[13].BNJE + "</tdywyjzsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<tdywyjzsdseBq>" + @"0.00" + "</tdywyjzsdseBq>" + System.Environment.NewLine);
                }
                //A.2.29.行号15广东省减：本年实际已缴纳的所得税额填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[13].LJJE))
                {
                    // The LJJE of item 13 gets only the emptiness test. Any text other than null
                    // or empty, a marker included, is copied as it stands.
                    sbsubmitXML.Append(@"<tdywyjzsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[13].LJJE + "</tdywyjzsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<tdywyjzsdseLj>" + @"0.00" + "</tdywyjzsdseLj>" + System.Environment.NewLine);
                }
                //A.2.30.行号16广东省减：延期缴纳税款(本期入库) 填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[14].LJJE))
                {
                    // Only LJJE of item 14 is sent, as ybtsdseLj. Item 14's BNJE is not read.
                    sbsubmitXML.Append(@"<ybtsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[14].LJJE + "</ybtsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<ybtsdseLj>" + @"0.00" + "</ybtsdseLj>" + System.Environment.NewLine);
                }
                //A.2.31.行号17广东省减：延期缴纳企业所得税（本期滞纳） 填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[15].BNJE) && !SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[15].BNJE.Equals("— —"))
                {
                    // Item 15 BNJE uses the same marker test as item 13: "— —" and blank both
                    // become 0.00.
                    sbsubmitXML.Append(@"<yqnddjzbqdjsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[15].BNJE + "</yqnddjzbqdjsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<yqnddjzbqdjsdseBq>" + @"0.00" + "</yqnddjzbqdjsdseBq>" + System.Environment.NewLine);
                }
                //A.2.32.行号17广东省减：延期缴纳企业所得税（本期滞纳） 填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[15].LJJE))
                {
                    // Item 15 LJJE has no marker test. It is copied whenever it is non-empty.
                    sbsubmitXML.Append(@"<yqnddjzbqdjsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[15].LJJE + "</yqnddjzbqdjsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<yqnddjzbqdjsdseLj>" + @"0.00" + "</yqnddjzbqdjsdseLj>" + System.Environment.NewLine);
                }
                //A.2.33.行号1广东省减：本年已缴纳企业所得税（上期滞纳） 填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[16].LJJE))
                {
                    // Only LJJE of item 16 is sent, as byjsjybtsdseLj.
                    sbsubmitXML.Append(@"<byjsjybtsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[16].LJJE + "</byjsjybtsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<byjsjybtsdseLj>" + @"0.00" + "</byjsjybtsdseLj>" + System.Environment.NewLine);
                }
                //A.2.34.行号18广东省上年年度应补(退)企业所得税额填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[18].LJJE))
                {
                    // Item 18 LJJE feeds synsndynssdeLj. Item 17 of the main grid is passed over,
                    // and item 18's BNJE is not read.
                    sbsubmitXML.Append(@"<synsndynssdeLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[18].LJJE + "</synsndynssdeLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<synsndynssdeLj>" + @"0.00" + "</synsndynssdeLj>" + System.Environment.NewLine);
                }
                //A.2.35.行号19广东省本月(季)应纳企业所得税额税款属期起填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[19].BNJE))
                {
                    // Item 19 feeds the byjynssde pair.
                    sbsubmitXML.Append(@"<byjynssdeBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[19].BNJE + "</byjynssdeBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<byjynssdeBq>" + @"0.00" + "</byjynssdeBq>" + System.Environment.NewLine);
                }
                //A.2.36.行号19广东省本月(季)应纳企业所得税额税款属期起填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[19].LJJE))
                {
                    // Item 19 LJJE is sent as byjynssdeLj.
                    sbsubmitXML.Append(@"<byjynssdeLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[19].LJJE + "</byjynssdeLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<byjynssdeLj>" + @"0.00" + "</byjynssdeLj>" + System.Environment.NewLine);
                }
                //A.2.37.行号20广东省按上一纳税年度应纳税所得额平均额确定的应纳所得税额填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[20].BNJE))
                {
                    // Item 20 feeds the asnpjeyjSl pair.
                    sbsubmitXML.Append(@"<asnpjeyjSlBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[20].BNJE + "</asnpjeyjSlBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<asnpjeyjSlBq>" + @"0.00" + "</asnpjeyjSlBq>" + System.Environment.NewLine);
                }
                //A.2.38.行号20广东省按上一纳税年度应纳税所得额平均额确定的应纳所得税额填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[20].LJJE))
                {
                    // Item 20 LJJE is sent as asnpjeyjSlLj.
                    sbsubmitXML.Append(@"<asnpjeyjSlLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[20].LJJE + "</asnpjeyjSlLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<asnpjeyjSlLj>" + @"0.00" + "</asnpjeyjSlLj>" + System.Environment.NewLine);
                }
                //A.2.39.行号21广东省减：本月(季)应纳所得税额税款属期起填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[21].BNJE))
                {
                    // Item 21 feeds the byjynsdse pair. This tag stem differs by one letter from
                    // the item 19 pair, so check the exact tag name when editing either block.
                    sbsubmitXML.Append(@"<byjynsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[21].BNJE + "</byjynsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<byjynsdseBq>" + @"0.00" + "</byjynsdseBq>" + System.Environment.NewLine);
                }
                //A.2.40.行号21广东省减：本月(季)应纳所得税额税款属期起填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[21].LJJE))
                {
                    // Item 21 LJJE is sent as byjynsdseLj.
                    sbsubmitXML.Append(@"<byjynsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[21].LJJE + "</byjynsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<byjynsdseLj>" + @"0.00" + "</byjynsdseLj>" + System.Environment.NewLine);
                }
                //A.2.41.行号22广东省减：按上一纳税年度应纳税所得额平均额确定的应纳税额减免税额税款 属期起填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[22].BNJE))
                {
                    // Item 22 feeds the asnpjeXxwlqyjmsdse pair.
                    sbsubmitXML.Append(@"<asnpjeXxwlqyjmsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[22].BNJE + "</asnpjeXxwlqyjmsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<asnpjeXxwlqyjmsdseBq>" + @"0.00" + "</asnpjeXxwlqyjmsdseBq>" + System.Environment.NewLine);
                }
                //A.2.42.行号22广东省减：按上一纳税年度应纳税所得额平均额确定的应纳税额减免税额税款 属期起填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[22].LJJE))
                {
                    // Item 22 LJJE is sent as asnpjeXxwlqyjmsdseLj.
                    sbsubmitXML.Append(@"<asnpjeXxwlqyjmsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[22].LJJE + "</asnpjeXxwlqyjmsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<asnpjeXxwlqyjmsdseLj>" + @"0.00" + "</asnpjeXxwlqyjmsdseLj>" + System.Environment.NewLine);
                }
                //A.2.43.行号22广东省减：本月(季)实际应纳所得税额额税款属期起填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[23].BNJE))
                {
                    // Item 23 feeds the byjsjynsdse pair.
                    sbsubmitXML.Append(@"<byjsjynsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[23].BNJE + "</byjsjynsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<byjsjynsdseBq>" + @"0.00" + "</byjsjynsdseBq>" + System.Environment.NewLine);
                }
                //A.2.44.行号22广东省减：本月(季)实际应纳所得税额额税款属期起填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[23].LJJE))
                {
                    // Item 23 LJJE is sent as byjsjynsdseLj.
                    sbsubmitXML.Append(@"<byjsjynsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[23].LJJE + "</byjsjynsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<byjsjynsdseLj>" + @"0.00" + "</byjsjynsdseLj>" + System.Environment.NewLine);
                }
                //A.2.45.行号24广东省减：本月(季)累计实际应纳所得税额税款属期起填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[25].BNJE))
                {
                    // Item 25 feeds byjswjgqdyjsdse. Item 24 of the main grid is not read by this
                    // method.
                    sbsubmitXML.Append(@"<byjswjgqdyjsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[25].BNJE + "</byjswjgqdyjsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<byjswjgqdyjsdseBq>" + @"0.00" + "</byjswjgqdyjsdseBq>" + System.Environment.NewLine);
                }
                //A.2.46.行号24广东省减：本月(季)累计实际应纳所得税额税款属期起填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[25].LJJE))
                {
                    // Item 25 LJJE is sent as byjswjgqdyjsdseLj.
                    sbsubmitXML.Append(@"<byjswjgqdyjsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[25].LJJE + "</byjswjgqdyjsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<byjswjgqdyjsdseLj>" + @"0.00" + "</byjswjgqdyjsdseLj>" + System.Environment.NewLine);
                }
                //A.2.47.行号26广东省减：总机构应结算下年付税（调入方）填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[27].BNJE))
                {
                    // Item 27 BNJE goes to zjgyftsdseBq. Item 26 is not read.
                    sbsubmitXML.Append(@"<zjgyftsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[27].BNJE + "</zjgyftsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<zjgyftsdseBq>" + @"0.00" + "</zjgyftsdseBq>" + System.Environment.NewLine);
                }
                //A.2.48.行号26广东省减：总机构应结算下年付税（调入方）填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[27].LJJE))
                {
                    // Item 27 LJJE goes to zjgljyftdsdse. That tag has no Lj suffix and a
                    // different stem from zjgyftsdseBq above, yet it is still fed from the same
                    // grid item.
                    sbsubmitXML.Append(@"<zjgljyftdsdse>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[27].LJJE + "</zjgljyftdsdse>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<zjgljyftdsdse>" + @"0.00" + "</zjgljyftdsdse>" + System.Environment.NewLine);
                }
                //A.2.49.行号27广东省减：总机构抵减的分支机构所得税分配比例当年应补[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[28].BNJE))
                {
                    // Item 28 feeds the czjzfpsdse pair.
                    sbsubmitXML.Append(@"<czjzfpsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[28].BNJE + "</czjzfpsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<czjzfpsdseBq>" + @"0.00" + "</czjzfpsdseBq>" + System.Environment.NewLine);
                }
                //A.2.50.行号27广东省减：总机构抵减的分支机构所得税分配比例当年应补[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[28].LJJE))
                {
                    // Item 28 LJJE is sent as czjzfpsdseLj.
                    sbsubmitXML.Append(@"<czjzfpsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[28].LJJE + "</czjzfpsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<czjzfpsdseLj>" + @"0.00" + "</czjzfpsdseLj>" + System.Environment.NewLine);
                }
                //A.2.51.行号28广东省减：分支机构应分摊所得税额（抵减方）填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[29].BNJE))
                {
                    // Item 29 feeds the fzjgyftsdse pair.
                    sbsubmitXML.Append(@"<fzjgyftsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[29].BNJE + "</fzjgyftsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<fzjgyftsdseBq>" + @"0.00" + "</fzjgyftsdseBq>" + System.Environment.NewLine);
                }
                //A.2.52.行号28广东省减：分支机构应分摊所得税额（抵减方）填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[29].LJJE))
                {
                    // Item 29 LJJE is sent as fzjgyftsdseLj.
                    sbsubmitXML.Append(@"<fzjgyftsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[29].LJJE + "</fzjgyftsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<fzjgyftsdseLj>" + @"0.00" + "</fzjgyftsdseLj>" + System.Environment.NewLine);
                }
                //A.2.53.行号29广东省减：全部分支机构已分摊所得税额（抵减方）填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[30].BNJE))
                {
                    // Item 30 feeds the zjgdlscjybmyftsdse pair. The two zjgycxfjjgyftsdse
                    // elements after it are constant 0.00 and read no grid item.
                    sbsubmitXML.Append(@"<zjgdlscjybmyftsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[30].BNJE + "</zjgdlscjybmyftsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<zjgdlscjybmyftsdseBq>" + @"0.00" + "</zjgdlscjybmyftsdseBq>" + System.Environment.NewLine);
                }
                //A.2.54.行号29广东省减：全部分支机构已分摊所得税额（抵减方）填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[30].LJJE))
                {
                    // Item 30 LJJE is sent as zjgdlscjybmyftsdseLj.
                    sbsubmitXML.Append(@"<zjgdlscjybmyftsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[30].LJJE + "</zjgdlscjybmyftsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<zjgdlscjybmyftsdseLj>" + @"0.00" + "</zjgdlscjybmyftsdseLj>" + System.Environment.NewLine);
                }
                //A.2.55.行号30广东省减：总机构所在市县分得的已分摊所得税额（抵减方）填报值[BQJE_SR]
                sbsubmitXML.Append(@"<zjgycxfjjgyftsdsebqje>" + @"0.00" + "</zjgycxfjjgyftsdsebqje>" + System.Environment.NewLine);
                //A.2.56.行号30广东省减：总机构所在市县分得的已分摊所得税额（抵减方）填报值[LJJE_SR]
                sbsubmitXML.Append(@"<zjgycxfjjgyftsdseljje>" + @"0.00" + "</zjgycxfjjgyftsdseljje>" + System.Environment.NewLine);
                //A.2.57.行号32广东省分配比例填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[31].BNJE))
                {
                    // Item 31 BNJE is sent as fpbl with a six-decimal default of 0.000000. Its
                    // LJJE goes to fzjgfpblLj with the usual two-decimal default. Example: a blank
                    // BNJE gives <fpbl>0.000000</fpbl>.
                    sbsubmitXML.Append(@"<fpbl>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[31].BNJE + "</fpbl>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<fpbl>" + @"0.000000" + "</fpbl>" + System.Environment.NewLine);
                }
                //A.2.58.行号32广东省分配比例填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[31].LJJE))
                {
                    // Item 31 LJJE is sent as fzjgfpblLj and falls back to 0.00, not to the
                    // six-decimal form used by fpbl.
                    sbsubmitXML.Append(@"<fzjgfpblLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[31].LJJE + "</fzjgfpblLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<fzjgfpblLj>" + @"0.00" + "</fzjgfpblLj>" + System.Environment.NewLine);
                }
                //A.2.59.行号33广东省分配应纳所得税额填报值[BQJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[32].BNJE))
                {
                    // Item 32 is the last main-grid item read, and it feeds the fzjgfpsdse pair.
                    sbsubmitXML.Append(@"<fzjgfpsdseBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[32].BNJE + "</fzjgfpsdseBq>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<fzjgfpsdseBq>" + @"0.00" + "</fzjgfpsdseBq>" + System.Environment.NewLine);
                }
                //A.2.60.行号33广东省分配应纳所得税额填报值[LJJE_SR]
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[32].LJJE))
                {
                    // Item 32 LJJE is sent as fzjgfpsdseLj.
                    sbsubmitXML.Append(@"<fzjgfpsdseLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[32].LJJE + "</fzjgfpsdseLj>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<fzjgfpsdseLj>" + @"0.00" + "</fzjgfpsdseLj>" + System.Environment.NewLine);
                }
                //附加信息_是否使用小微企业判断标志
                if (SDSJBAInitData.IsXWQY)
                {
                    // sfsyxxwlqy is Y when IsXWQY is set, or failing that when ISXXWLQY is set,
                    // and N only when both flags are false. The two true branches write identical
                    // text, so setting either flag gives Y.
                    sbsubmitXML.Append(@"<sfsyxxwlqy>Y</sfsyxxwlqy>" + System.Environment.NewLine);
                }
                else if (SDSJBAInitData.ISXXWLQY)
                {
                    sbsubmitXML.Append(@"<sfsyxxwlqy>Y</sfsyxxwlqy>" + System.Environment.NewLine);
                }
                else
                {
                    sbsubmitXML.Append(@"<sfsyxxwlqy>N</sfsyxxwlqy>" + System.Environment.NewLine);
                }
                #endregion
                // Closes the main table form. The acceptance block follows inside the same main
                // return element.
                sbsubmitXML.Append(@"</qysdsyjdyjnssbbalFrom>" + System.Environment.NewLine);

                //受理信息
                sbsubmitXML.Append(@"<slxx>" + System.Environment.NewLine);
                // Acceptance info. Only fddbr and nsrmc carry data. smrq, the agent and handler
                // fields, the tax office and acceptor codes, and dlsbrq are always written as
                // empty open and close pairs.
                sbsubmitXML.Append(@"<fddbr>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYFRDB) + "</fddbr>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<smrq></smrq>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<dlsbzjjgzyzjhm></dlsbzjjgzyzjhm>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<zgswjgDm></zgswjgDm>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<hjzg></hjzg>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<jbr></jbr>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<jbrzyzjhm></jbrzyzjhm>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<slrDm></slrDm>" + System.Environment.NewLine);
                // tbrq goes through the same helper and the same dtTBRQ value as sbrq1 in the
                // filing head, so the texts always match.
                sbsubmitXML.Append(@"<tbrq>" + Common.ConvertToStringForJS(SDSJBAInitData.dtTBRQ) + "</tbrq>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<dlsbrq></dlsbrq>" + System.Environment.NewLine);
                //暂存时为申报日期
                sbsubmitXML.Append(@"<slrq>" + Common.ConvertToStringForJS(SDSJBAInitData.dtTBRQ) + "</slrq>" + System.Environment.NewLine);
                // slrq also takes dtTBRQ, so tbrq, slrq and sbrq1 carry the same date text.
                sbsubmitXML.Append(@"</slxx>" + System.Environment.NewLine);

                // Closes the main return element. Each optional attachment below is appended as
                // its sibling inside qysdsczzsyjdSbbdxxVO, and only when its flag in
                // SDSJBAInitData is true. A false flag leaves the attachment out entirely. The
                // allocation table is the exception: it always writes at least an empty wrapper.
                sbsubmitXML.Append(@"</qysdsyjdyjnssbbal>" + System.Environment.NewLine);
                // FB1 attachment. Items 0 through 33 of rdgIncomeTaxA_FB1.DataSource are read by
                // position, so that grid must hold at least 34 items whenever this flag is on.
                // Amounts come from BQJE and LJJE, not from the BNJE used by the main grid, and
                // empty cells are sent as 0.00.
                if (SDSJBAInitData.tiQuarterlyReportA2015FB1)
                {
                    //A类--A类B表1
                    #region 企业所得税A类B表1
                    sbsubmitXML.Append(@"<bzssrhsjljmbw bbh=""String"" xmlbh=""String"" xmlmc=""String"">" + System.Environment.NewLine);
                    // Inner form element for FB1. Every FB1 value below goes inside it, and it is
                    // closed before the outer bzssrhsjljmbw element.
                    sbsubmitXML.Append(@"<qysdsyjdyjnssbFbOne>" + System.Environment.NewLine);
                    //A.2.61.行号1广东省合计填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[0].BQJE))
                    {
                        // Item 0 is the hj total pair. The total is copied exactly as the grid
                        // holds it; this method does not add up the detail items, so whatever sum
                        // the grid already shows is what gets sent.
                        sbsubmitXML.Append("<hjBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[0].BQJE + "</hjBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<hjBq>" + @"0.00" + "</hjBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[0].LJJE))
                    {
                        // Item 0 LJJE is sent as hjLj.
                        sbsubmitXML.Append("<hjLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[0].LJJE + "</hjLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<hjLj>" + @"0.00" + "</hjLj>" + System.Environment.NewLine);
                    }
                    //A.2.62.行号2广东省不征税收入填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[1].BQJE))
                    {
                        // Item 1 BQJE goes to bzssrBq. The main table uses the same tag name, but
                        // the two elements sit under different parents, so each is read in its own
                        // context.
                        sbsubmitXML.Append("<bzssrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[1].BQJE + "</bzssrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<bzssrBq>" + @"0.00" + "</bzssrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[1].LJJE))
                    {
                        // Item 1 LJJE is written under bzzsrLj, whose stem differs from bzssrBq
                        // just above. The element names are fixed text, so this pair always
                        // carries the two different stems.
                        sbsubmitXML.Append("<bzzsrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[1].LJJE + "</bzzsrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<bzzsrLj>" + @"0.00" + "</bzzsrLj>" + System.Environment.NewLine);
                    }
                    //A.2.63.行号3广东省免税收入_国债利息收入填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[2].BQJE))
                    {
                        // Item 2 feeds the mssr pair.
                        sbsubmitXML.Append("<mssrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[2].BQJE + "</mssrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<mssrBq>" + @"0.00" + "</mssrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[2].LJJE))
                    {
                        // Item 2 LJJE is sent as mssrLj.
                        sbsubmitXML.Append("<mssrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[2].LJJE + "</mssrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<mssrLj>" + @"0.00" + "</mssrLj>" + System.Environment.NewLine);
                    }
                    //A.2.64.行号4广东省免税收入_符合条件的居民企业之间的股息、红利等权益性投资收益填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[3].BQJE))
                    {
                        // Item 3 feeds the gzlxsr pair.
                        sbsubmitXML.Append("<gzlxsrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[3].BQJE + "</gzlxsrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<gzlxsrBq>" + @"0.00" + "</gzlxsrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[3].LJJE))
                    {
                        // Item 3 LJJE is sent as gzlxsrLj.
                        sbsubmitXML.Append("<gzlxsrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[3].LJJE + "</gzlxsrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<gzlxsrLj>" + @"0.00" + "</gzlxsrLj>" + System.Environment.NewLine);
                    }
                    //A.2.65.行号5广东省免税收入_符合条件的非营利组织的收入填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[4].BQJE))
                    {
                        // Item 4 feeds the dfzfzqlxsr pair.
                        sbsubmitXML.Append("<dfzfzqlxsrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[4].BQJE + "</dfzfzqlxsrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<dfzfzqlxsrBq>" + @"0.00" + "</dfzfzqlxsrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[4].LJJE))
                    {
                        // Item 4 LJJE is sent as dfzfzqlxsrLj.
                        sbsubmitXML.Append("<dfzfzqlxsrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[4].LJJE + "</dfzfzqlxsrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<dfzfzqlxsrLj>" + @"0.00" + "</dfzfzqlxsrLj>" + System.Environment.NewLine);
                    }
                    //A.2.66.行号6广东省免税收入_符合条件的非营利组织的收入填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[5].BQJE))
                    {
                        // Item 5 feeds the fhtjdjmqyzjdgxhldqyxsy pair.
                        sbsubmitXML.Append("<fhtjdjmqyzjdgxhldqyxsyBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[5].BQJE + "</fhtjdjmqyzjdgxhldqyxsyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<fhtjdjmqyzjdgxhldqyxsyBq>" + @"0.00" + "</fhtjdjmqyzjdgxhldqyxsyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[5].LJJE))
                    {
                        // Item 5 LJJE is sent as fhtjdjmqyzjdgxhldqyxsyLj.
                        sbsubmitXML.Append("<fhtjdjmqyzjdgxhldqyxsyLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[5].LJJE + "</fhtjdjmqyzjdgxhldqyxsyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<fhtjdjmqyzjdgxhldqyxsyLj>" + @"0.00" + "</fhtjdjmqyzjdgxhldqyxsyLj>" + System.Environment.NewLine);
                    }
                    //A.2.67.行号7广东省免税收入_符合条件的非营利组织的收入填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[6].BQJE))
                    {
                        // Item 6 feeds the fhtjdfylzzdsr pair.
                        sbsubmitXML.Append("<fhtjdfylzzdsrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[6].BQJE + "</fhtjdfylzzdsrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<fhtjdfylzzdsrBq>" + @"0.00" + "</fhtjdfylzzdsrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[6].LJJE))
                    {
                        // Item 6 LJJE is sent as fhtjdfylzzdsrLj.
                        sbsubmitXML.Append("<fhtjdfylzzdsrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[6].LJJE + "</fhtjdfylzzdsrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<fhtjdfylzzdsrLj>" + @"0.00" + "</fhtjdfylzzdsrLj>" + System.Environment.NewLine);
                    }
                    //A.2.68.行号8广东省免税收入_投资者从证券投资基金分配中取得的收入填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[7].BQJE))
                    {
                        // Item 7 feeds the zqtzjjtzzqddmssr pair.
                        sbsubmitXML.Append("<zqtzjjtzzqddmssrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[7].BQJE + "</zqtzjjtzzqddmssrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<zqtzjjtzzqddmssrBq>" + @"0.00" + "</zqtzjjtzzqddmssrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[7].LJJE))
                    {
                        // Item 7 LJJE is sent as zqtzjjtzzqddmssrLj.
                        sbsubmitXML.Append("<zqtzjjtzzqddmssrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[7].LJJE + "</zqtzjjtzzqddmssrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<zqtzjjtzzqddmssrLj>" + @"0.00" + "</zqtzjjtzzqddmssrLj>" + System.Environment.NewLine);
                    }
                    //A.2.69.行号9广东省免税收入_投资者从证券投资基金分配中取得的收入填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[8].BQJE))
                    {
                        // Item 8 feeds the zqtzjjglrqddmssr pair.
                        sbsubmitXML.Append("<zqtzjjglrqddmssrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[8].BQJE + "</zqtzjjglrqddmssrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<zqtzjjglrqddmssrBq>" + @"0.00" + "</zqtzjjglrqddmssrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[8].LJJE))
                    {
                        // Item 8 LJJE is sent as zqtzjjglrqddmssrLj.
                        sbsubmitXML.Append("<zqtzjjglrqddmssrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[8].LJJE + "</zqtzjjglrqddmssrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<zqtzjjglrqddmssrLj>" + @"0.00" + "</zqtzjjglrqddmssrLj>" + System.Environment.NewLine);
                    }
                    //A.2.70.行号10广东省免税收入_中央企业股权无偿划转收入备案信息。如有多户中央企业股权划转，可根据执行需要调整行次。填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[9].BQJE))
                    {
                        // Item 9 feeds the zgqjfzjzjjqddsr pair.
                        sbsubmitXML.Append("<zgqjfzjzjjqddsrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[9].BQJE + "</zgqjfzjzjjqddsrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<zgqjfzjzjjqddsrBq>" + @"0.00" + "</zgqjfzjzjjqddsrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[9].LJJE))
                    {
                        // Item 9 LJJE is sent as zgqjfzjzjjqddsrLj.
                        sbsubmitXML.Append("<zgqjfzjzjjqddsrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[9].LJJE + "</zgqjfzjzjjqddsrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<zgqjfzjzjjqddsrLj>" + @"0.00" + "</zgqjfzjzjjqddsrLj>" + System.Environment.NewLine);
                    }
                    //A.2.71.行号11广东省免税收入_对企业关联方从事符合条件的资产收购取得的股权、资产弥补亏损的暂免确认债务重组所得填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[10].BQJE))
                    {
                        // Item 10 feeds the szdqqyqddjzhzhhfcjkxdsr pair.
                        sbsubmitXML.Append("<szdqqyqddjzhzhhfcjkxdsrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[10].BQJE + "</szdqqyqddjzhzhhfcjkxdsrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<szdqqyqddjzhzhhfcjkxdsrBq>" + @"0.00" + "</szdqqyqddjzhzhhfcjkxdsrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[10].LJJE))
                    {
                        // Item 10 LJJE is sent as szdqqyqddjzhzhhfcjkxdsrLj.
                        sbsubmitXML.Append("<szdqqyqddjzhzhhfcjkxdsrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[10].LJJE + "</szdqqyqddjzhzhhfcjkxdsrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<szdqqyqddjzhzhhfcjkxdsrLj>" + @"0.00" + "</szdqqyqddjzhzhhfcjkxdsrLj>" + System.Environment.NewLine);
                    }
                    //A.2.72.行号12广东省免税收入_企业重组中取得的股权支付额暂不确认有关资产转让所得部分的金额填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[11].JMXZ))
                    {
                        // Items 11, 12, 17, 27, 28, 31, 32 and 33 of FB1 are free-text items.
                        // Besides BQJE and LJJE they carry a JMXZ text, written as its own element
                        // just before the two amounts.
                        sbsubmitXML.Append("<mssrqt1>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[11].JMXZ + "</mssrqt1>" + System.Environment.NewLine);
                    }
                    else
                    {
                        // An empty JMXZ is written as an empty open and close pair, not as 0.00,
                        // because this element holds text rather than an amount.
                        sbsubmitXML.Append("<mssrqt1>" + "" + "</mssrqt1>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[11].BQJE))
                    {
                        // Item 11 BQJE is sent as mssrqt1Bq.
                        sbsubmitXML.Append("<mssrqt1Bq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[11].BQJE + "</mssrqt1Bq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<mssrqt1Bq>" + @"0.00" + "</mssrqt1Bq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[11].LJJE))
                    {
                        // Item 11 LJJE is sent as mssrqt1Lj.
                        sbsubmitXML.Append("<mssrqt1Lj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[11].LJJE + "</mssrqt1Lj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<mssrqt1Lj>" + @"0.00" + "</mssrqt1Lj>" + System.Environment.NewLine);
                    }
                    //A.2.73.行号13广东省免税收入_其他行填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[12].JMXZ))
                    {
                        // Item 12 is the second free-text item. Its JMXZ fills mssrqt2, with an
                        // empty element when the text is blank.
                        sbsubmitXML.Append("<mssrqt2>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[12].JMXZ + "</mssrqt2>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<mssrqt2>" + "" + "</mssrqt2>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[12].BQJE))
                    {
                        // Item 12 BQJE is sent as mssrqt2Bq.
                        sbsubmitXML.Append("<mssrqt2Bq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[12].BQJE + "</mssrqt2Bq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<mssrqt2Bq>" + @"0.00" + "</mssrqt2Bq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[12].LJJE))
                    {
                        // Item 12 LJJE is sent as mssrqt2Lj.
                        sbsubmitXML.Append("<mssrqt2Lj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[12].LJJE + "</mssrqt2Lj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<mssrqt2Lj>" + @"0.00" + "</mssrqt2Lj>" + System.Environment.NewLine);
                    }
                    //A.2.74.行号14广东省减计收入填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[13].BQJE))
                    {
                        // Item 13 feeds the jjsr pair.
                        sbsubmitXML.Append("<jjsrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[13].BQJE + "</jjsrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jjsrBq>" + @"0.00" + "</jjsrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[13].LJJE))
                    {
                        // Item 13 LJJE is sent as jjsrLj.
                        sbsubmitXML.Append("<jjsrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[13].LJJE + "</jjsrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jjsrLj>" + @"0.00" + "</jjsrLj>" + System.Environment.NewLine);
                    }
                    //A.2.75.行号15广东省减计收入_综合利用资源生产产品取得的收入填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[14].BQJE))
                    {
                        // Item 14 feeds the zhlyzysccpqddsr pair.
                        sbsubmitXML.Append("<zhlyzysccpqddsrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[14].BQJE + "</zhlyzysccpqddsrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<zhlyzysccpqddsrBq>" + @"0.00" + "</zhlyzysccpqddsrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[14].LJJE))
                    {
                        // Item 14 LJJE is sent as zhlyzysccpqddsrLj.
                        sbsubmitXML.Append("<zhlyzysccpqddsrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[14].LJJE + "</zhlyzysccpqddsrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<zhlyzysccpqddsrLj>" + @"0.00" + "</zhlyzysccpqddsrLj>" + System.Environment.NewLine);
                    }
                    //A.2.76.行号16广东省减计收入_金融保险等机构取得的涉农利息.保费减计收入填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[15].BQJE))
                    {
                        // Item 15 feeds the jrbxdjgqddsllxbfsr pair.
                        sbsubmitXML.Append("<jrbxdjgqddsllxbfsrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[15].BQJE + "</jrbxdjgqddsllxbfsrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jrbxdjgqddsllxbfsrBq>" + @"0.00" + "</jrbxdjgqddsllxbfsrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[15].LJJE))
                    {
                        // Item 15 LJJE is sent as jrbxdjgqddsllxbfsrLj.
                        sbsubmitXML.Append("<jrbxdjgqddsllxbfsrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[15].LJJE + "</jrbxdjgqddsllxbfsrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jrbxdjgqddsllxbfsrLj>" + @"0.00" + "</jrbxdjgqddsllxbfsrLj>" + System.Environment.NewLine);
                    }
                    //A.2.77.行号17广东省减计收入_取得的地方及时性债券利息收入减半征收企业所得税填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[16].BQJE))
                    {
                        // Item 16 feeds the qddzgtljszqlxsr pair.
                        sbsubmitXML.Append("<qddzgtljszqlxsrBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[16].BQJE + "</qddzgtljszqlxsrBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qddzgtljszqlxsrBq>" + @"0.00" + "</qddzgtljszqlxsrBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[16].LJJE))
                    {
                        // Item 16 LJJE is sent as qddzgtljszqlxsrLj.
                        sbsubmitXML.Append("<qddzgtljszqlxsrLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[16].LJJE + "</qddzgtljszqlxsrLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qddzgtljszqlxsrLj>" + @"0.00" + "</qddzgtljszqlxsrLj>" + System.Environment.NewLine);
                    }
                    //A.2.78.行号18广东省减计收入_其他行填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[17].JMXZ))
                    {
                        // Item 17 is a free-text item. Its JMXZ fills jjsrqt, and its amounts
                        // follow as jjsrqtBq and jjsrqtLj.
                        sbsubmitXML.Append("<jjsrqt>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[17].JMXZ + "</jjsrqt>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jjsrqt>" + "" + "</jjsrqt>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[17].BQJE))
                    {
                        // Item 17 BQJE is sent as jjsrqtBq.
                        sbsubmitXML.Append("<jjsrqtBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[17].BQJE + "</jjsrqtBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jjsrqtBq>" + @"0.00" + "</jjsrqtBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[17].LJJE))
                    {
                        // Item 17 LJJE is sent as jjsrqtLj.
                        sbsubmitXML.Append("<jjsrqtLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[17].LJJE + "</jjsrqtLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jjsrqtLj>" + @"0.00" + "</jjsrqtLj>" + System.Environment.NewLine);
                    }
                    //A.2.79.行号19广东省减计收入_税额减免填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[18].BQJE))
                    {
                        // Item 18 feeds the sdjm pair.
                        sbsubmitXML.Append("<sdjmBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[18].BQJE + "</sdjmBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<sdjmBq>" + @"0.00" + "</sdjmBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[18].LJJE))
                    {
                        // Item 18 LJJE is sent as sdjmLj.
                        sbsubmitXML.Append("<sdjmLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[18].LJJE + "</sdjmLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<sdjmLj>" + @"0.00" + "</sdjmLj>" + System.Environment.NewLine);
                    }
                    //A.2.80.行号20广东省减免税_鼓励类产业企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[19].BQJE))
                    {
                        // Item 19 feeds the llmyyxm pair.
                        sbsubmitXML.Append("<llmyyxmBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[19].BQJE + "</llmyyxmBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<llmyyxmBq>" + @"0.00" + "</llmyyxmBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[19].LJJE))
                    {
                        // Item 19 LJJE is sent as llmyyxmLj.
                        sbsubmitXML.Append("<llmyyxmLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[19].LJJE + "</llmyyxmLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<llmyyxmLj>" + @"0.00" + "</llmyyxmLj>" + System.Environment.NewLine);
                    }
                    //A.2.81.行号21广东省减免税_农、林，牧，渔业项目填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[20].BQJE))
                    {
                        // Item 20 feeds the msxm pair.
                        sbsubmitXML.Append("<msxmBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[20].BQJE + "</msxmBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<msxmBq>" + @"0.00" + "</msxmBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[20].LJJE))
                    {
                        // Item 20 LJJE is sent as msxmLj.
                        sbsubmitXML.Append("<msxmLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[20].LJJE + "</msxmLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<msxmLj>" + @"0.00" + "</msxmLj>" + System.Environment.NewLine);
                    }
                    //A.2.82.行号22广东省减免税_国家重点扶持的公共基础设施项目填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[21].BQJE))
                    {
                        // Item 21 feeds the jbzsxm pair.
                        sbsubmitXML.Append("<jbzsxmBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[21].BQJE + "</jbzsxmBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jbzsxmBq>" + @"0.00" + "</jbzsxmBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[21].LJJE))
                    {
                        // Item 21 LJJE is sent as jbzsxmLj.
                        sbsubmitXML.Append("<jbzsxmLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[21].LJJE + "</jbzsxmLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jbzsxmLj>" + @"0.00" + "</jbzsxmLj>" + System.Environment.NewLine);
                    }
                    //A.2.83.行号23广东省减免税_符合条件的小型微利企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[22].BQJE))
                    {
                        // Item 22 feeds the gjzdfcdggjcssxm pair.
                        sbsubmitXML.Append("<gjzdfcdggjcssxmBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[22].BQJE + "</gjzdfcdggjcssxmBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<gjzdfcdggjcssxmBq>" + @"0.00" + "</gjzdfcdggjcssxmBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[22].LJJE))
                    {
                        // Item 22 LJJE is sent as gjzdfcdggjcssxmLj.
                        sbsubmitXML.Append("<gjzdfcdggjcssxmLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[22].LJJE + "</gjzdfcdggjcssxmLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<gjzdfcdggjcssxmLj>" + @"0.00" + "</gjzdfcdggjcssxmLj>" + System.Environment.NewLine);
                    }
                    //A.2.84广东省减免税_符合条件片区项目[A][BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[23].BQJE))
                    {
                        // Item 23 feeds the fhtjdhjbhjnjsxm pair.
                        sbsubmitXML.Append("<fhtjdhjbhjnjsxmBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[23].BQJE + "</fhtjdhjbhjnjsxmBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<fhtjdhjbhjnjsxmBq>" + @"0.00" + "</fhtjdhjbhjnjsxmBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[23].LJJE))
                    {
                        // Item 23 LJJE is sent as fhtjdhjbhjnjsxmLj.
                        sbsubmitXML.Append("<fhtjdhjbhjnjsxmLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[23].LJJE + "</fhtjdhjbhjnjsxmLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<fhtjdhjbhjnjsxmLj>" + @"0.00" + "</fhtjdhjbhjnjsxmLj>" + System.Environment.NewLine);
                    }
                    //A.2.85.行号25广东省减免税_符合条件的集中新建重点安置区项目填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[24].BQJE))
                    {
                        // Item 24 feeds the fhtjdjszrxm pair.
                        sbsubmitXML.Append("<fhtjdjszrxmBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[24].BQJE + "</fhtjdjszrxmBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<fhtjdjszrxmBq>" + @"0.00" + "</fhtjdjszrxmBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[24].LJJE))
                    {
                        // Item 24 LJJE is sent as fhtjdjszrxmLj.
                        sbsubmitXML.Append("<fhtjdjszrxmLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[24].LJJE + "</fhtjdjszrxmLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<fhtjdjszrxmLj>" + @"0.00" + "</fhtjdjszrxmLj>" + System.Environment.NewLine);
                    }
                    //A.2.86.行号26广东省减免税_中国农村扶贫开发纲要（2011—2020年）填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[25].BQJE))
                    {
                        // Item 25 feeds the ssqjfzjzxm pair.
                        sbsubmitXML.Append("<ssqjfzjzxmBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[25].BQJE + "</ssqjfzjzxmBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<ssqjfzjzxmBq>" + @"0.00" + "</ssqjfzjzxmBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[25].LJJE))
                    {
                        // Item 25 LJJE is sent as ssqjfzjzxmLj.
                        sbsubmitXML.Append("<ssqjfzjzxmLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[25].LJJE + "</ssqjfzjzxmLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<ssqjfzjzxmLj>" + @"0.00" + "</ssqjfzjzxmLj>" + System.Environment.NewLine);
                    }
                    //A.2.87.行号27广东省减免税_技术先进型服务企业填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[26].BQJE))
                    {
                        // Item 26 feeds the jnfwgssshtnyglxm pair.
                        sbsubmitXML.Append("<jnfwgssshtnyglxmBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[26].BQJE + "</jnfwgssshtnyglxmBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jnfwgssshtnyglxmBq>" + @"0.00" + "</jnfwgssshtnyglxmBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[26].LJJE))
                    {
                        // Item 26 LJJE is sent as jnfwgssshtnyglxmLj.
                        sbsubmitXML.Append("<jnfwgssshtnyglxmLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[26].LJJE + "</jnfwgssshtnyglxmLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<jnfwgssshtnyglxmLj>" + @"0.00" + "</jnfwgssshtnyglxmLj>" + System.Environment.NewLine);
                    }
                    //A.2.88.行号28广东省减免税_其他行1填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[27].JMXZ))
                    {
                        // Item 27 is a free-text item. Its JMXZ fills sdjmqt1, followed by its two
                        // amounts.
                        sbsubmitXML.Append("<sdjmqt1>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[27].JMXZ + "</sdjmqt1>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<sdjmqt1>" + "" + "</sdjmqt1>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[27].BQJE))
                    {
                        // Item 27 BQJE is sent as sdjmqt1Bq.
                        sbsubmitXML.Append("<sdjmqt1Bq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[27].BQJE + "</sdjmqt1Bq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<sdjmqt1Bq>" + @"0.00" + "</sdjmqt1Bq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[27].LJJE))
                    {
                        // Item 27 LJJE is sent as sdjmqt1Lj.
                        sbsubmitXML.Append("<sdjmqt1Lj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[27].LJJE + "</sdjmqt1Lj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<sdjmqt1Lj>" + @"0.00" + "</sdjmqt1Lj>" + System.Environment.NewLine);
                    }
                    //A.2.89.行号29广东省减免税_其他行2填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[28].JMXZ))
                    {
                        // Item 28 is a free-text item. Its JMXZ fills sdjmqt2.
                        sbsubmitXML.Append("<sdjmqt2>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[28].JMXZ + "</sdjmqt2>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<sdjmqt2>" + "" + "</sdjmqt2>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[28].BQJE))
                    {
                        // Item 28 BQJE is sent as sdjmqt2Bq.
                        sbsubmitXML.Append("<sdjmqt2Bq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[28].BQJE + "</sdjmqt2Bq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<sdjmqt2Bq>" + @"0.00" + "</sdjmqt2Bq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[28].LJJE))
                    {
                        // Item 28 LJJE is sent as sdjmqt2Lj.
                        sbsubmitXML.Append("<sdjmqt2Lj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[28].LJJE + "</sdjmqt2Lj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<sdjmqt2Lj>" + @"0.00" + "</sdjmqt2Lj>" + System.Environment.NewLine);
                    }
                    //A.2.90.行号30广东省抵扣应纳税所得额项目填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[29].BQJE))
                    {
                        // Item 29 feeds the xcpxgyxjsyffyjjkc pair.
                        sbsubmitXML.Append("<xcpxgyxjsyffyjjkcBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[29].BQJE + "</xcpxgyxjsyffyjjkcBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<xcpxgyxjsyffyjjkcBq>" + @"0.00" + "</xcpxgyxjsyffyjjkcBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[29].LJJE))
                    {
                        // Item 29 LJJE is sent as xcpxgyxjsyffyjjkcLj.
                        sbsubmitXML.Append("<xcpxgyxjsyffyjjkcLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[29].LJJE + "</xcpxgyxjsyffyjjkcLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<xcpxgyxjsyffyjjkcLj>" + @"0.00" + "</xcpxgyxjsyffyjjkcLj>" + System.Environment.NewLine);
                    }
                    //A.2.91.行号31广东省抵免应纳所得税额填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[30].BQJE))
                    {
                        // Item 30 feeds the dkynssde pair.
                        sbsubmitXML.Append("<dkynssdeBq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[30].BQJE + "</dkynssdeBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<dkynssdeBq>" + @"0.00" + "</dkynssdeBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[30].LJJE))
                    {
                        // Item 30 LJJE is sent as dkynssdeLj.
                        sbsubmitXML.Append("<dkynssdeLj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[30].LJJE + "</dkynssdeLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<dkynssdeLj>" + @"0.00" + "</dkynssdeLj>" + System.Environment.NewLine);
                    }
                    //A.2.92.行号32广东省其他1填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[31].JMXZ))
                    {
                        // Items 31, 32 and 33 are the three free-text items qt1, qt2 and qt3. Each
                        // writes its JMXZ text, then its BQJE and LJJE amounts.
                        sbsubmitXML.Append("<qt1>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[31].JMXZ + "</qt1>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qt1>" + "" + "</qt1>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[31].BQJE))
                    {
                        // Item 31 BQJE is sent as qt1Bq.
                        sbsubmitXML.Append("<qt1Bq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[31].BQJE + "</qt1Bq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qt1Bq>" + @"0.00" + "</qt1Bq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[31].LJJE))
                    {
                        // Item 31 LJJE is sent as qt1Lj.
                        sbsubmitXML.Append("<qt1Lj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[31].LJJE + "</qt1Lj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qt1Lj>" + @"0.00" + "</qt1Lj>" + System.Environment.NewLine);
                    }
                    //A.2.93.行号33广东省其他2填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[32].JMXZ))
                    {
                        // Item 32 JMXZ fills qt2.
                        sbsubmitXML.Append("<qt2>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[32].JMXZ + "</qt2>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qt2>" + "" + "</qt2>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[32].BQJE))
                    {
                        // Item 32 BQJE is sent as qt2Bq.
                        sbsubmitXML.Append("<qt2Bq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[32].BQJE + "</qt2Bq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qt2Bq>" + @"0.00" + "</qt2Bq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[32].LJJE))
                    {
                        // Item 32 LJJE is sent as qt2Lj.
                        sbsubmitXML.Append("<qt2Lj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[32].LJJE + "</qt2Lj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qt2Lj>" + @"0.00" + "</qt2Lj>" + System.Environment.NewLine);
                    }
                    //A.2.94.行号34广东省其他3填报值[BQJE,LJJE]
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[33].JMXZ))
                    {
                        // Item 33 is the last FB1 item read, which is why the grid needs 34 items
                        // when this flag is on.
                        sbsubmitXML.Append("<qt3>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[33].JMXZ + "</qt3>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qt3>" + "" + "</qt3>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[33].BQJE))
                    {
                        // Item 33 BQJE is sent as qt3Bq.
                        sbsubmitXML.Append("<qt3Bq>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[33].BQJE + "</qt3Bq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qt3Bq>" + @"0.00" + "</qt3Bq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[33].LJJE))
                    {
                        // Item 33 LJJE is sent as qt3Lj.
                        sbsubmitXML.Append("<qt3Lj>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[33].LJJE + "</qt3Lj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qt3Lj>" + @"0.00" + "</qt3Lj>" + System.Environment.NewLine);
                    }
                    #endregion
                    // Closes the FB1 form. The outer bzssrhsjljmbw element closes right after it.
                    sbsubmitXML.Append(@"</qysdsyjdyjnssbFbOne>" + System.Environment.NewLine);
                    sbsubmitXML.Append(@"</bzssrhsjljmbw>" + System.Environment.NewLine);
                }

                // FB2 attachment. Unlike FB1 and FB3, it loops over every item of
                // rdgIncomeTaxA_FB2.DataSource and writes one gdzcjszjMx element per item in grid
                // order, so the detail count equals the grid item count. Items 1 and 8 of the same
                // grid are also read directly to supply the codes for hyDm and qyLx.
                if (SDSJBAInitData.tiQuarterlyReportA2015FB2)
                {
                    //A类--A类B表2
                    #region 企业所得税A类B表2
                    sbsubmitXML.Append(@"<gdzcjszjbYjdbw bbh=""String"" xmlbh=""String"" xmlmc=""String"">" + System.Environment.NewLine);
                    // Inner form for FB2. It holds only the repeated detail elements.
                    sbsubmitXML.Append(@"<gdzcjszjkcFbFrie>" + System.Environment.NewLine);
                    //A.2.95.行号1广东固定资产填报值[FWJZWZ, FWJZWBQZJE,FWJZWLJZJE,JQSBHQTGDZCZ,JQSBHQTGDZCBQZJE,JQSBHQTGDZCLJZJE,HS,HSBQZJEJSZJYHTJE,HSLJZJEJSZJYHTJE,ID]
                    //A.2.96.行号2广东生物资产填报值[FWJZWZ, FWJZWBQZJE,FWJZWLJZJE,JQSBHQTGDZCZ,JQSBHQTGDZCBQZJE,JQSBHQTGDZCLJZJE,HS,HSBQZJEJSZJYHTJE,HSLJZJEJSZJYHTJE,ID]
                    //A.2.97.行号3广东无形资产填报值[FWJZWZ, FWJZWBQZJE,FWJZWLJZJE,JQSBHQTGDZCZ,JQSBHQTGDZCBQZJE,JQSBHQTGDZCLJZJE,HS,HSBQZJEJSZJYHTJE,HSLJZJEJSZJYHTJE,ID]
                    //A.2.98.行号4广东长期待摊费用填报值[FWJZWZ, FWJZWBQZJE,FWJZWLJZJE,JQSBHQTGDZCZ,JQSBHQTGDZCBQZJE,JQSBHQTGDZCLJZJE,HS,HSBQZJEJSZJYHTJE,HSLJZJEJSZJYHTJE,ID]
                    //A.2.99.行号14广东金融企业贷（g）款损失_大中型商业银行填报值[HS,HSBQZJEJSZJYHTJE,HSLJZJEJSZJYHTJE,ID]
                    //A.2.100.行号15广东金融企业贷（g）款损失_大中型商业银行填报值[HS,HSBQZJEJSZJYHTJE,HSLJZJEJSZJYHTJE,ID]
                    //A.2.101.行号16广东金融企业贷（g）款损失_大中型商业银行填报值[HS,HSBQZJEJSZJYHTJE,HSLJZJEJSZJYHTJE,ID]
                    //A.2.102.行号17广东金融企业贷（g）款损失_大中型商业银行填报值[HS,HSBQZJEJSZJYHTJE,HSLJZJEJSZJYHTJE,ID]
                    foreach (QuarterlyReportA2015FB2Entity varQuarterlyReportA2015FB2Item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.DataSource)
                    {
                        // Each grid item gets one detail element with no state or emptiness
                        // filter. Items whose amounts are all blank are still sent, with 0.00 in
                        // every amount.
                        sbsubmitXML.Append(@"<gdzcjszjMx>" + System.Environment.NewLine);
                        //A.2.103.行次-序号[ID]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.ID.ToString()))
                        {
                            // ewbhxh carries the item ID as text. The same ID also decides the
                            // row-name source and whether hyDm and qyLx receive codes further
                            // down.
                            sbsubmitXML.Append("<ewbhxh>" + varQuarterlyReportA2015FB2Item.ID + "</ewbhxh>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<ewbhxh>" + "</ewbhxh>" + System.Environment.NewLine);
                        }
                        //A.2.104.行次-名称[XM]
                        if (varQuarterlyReportA2015FB2Item.ID == 1 | varQuarterlyReportA2015FB2Item.ID == 4 | varQuarterlyReportA2015FB2Item.ID == 7 | varQuarterlyReportA2015FB2Item.ID == 8 | varQuarterlyReportA2015FB2Item.ID == 11 | varQuarterlyReportA2015FB2Item.ID == 14)
                        {
                            // For IDs 1, 4, 7, 8, 11 and 14 the row name comes from XM, and every
                            // other ID uses XM1. The single | operator evaluates all six
                            // comparisons, which gives the same result as || because the
                            // comparisons have no side effects. Example: ID 4 sends XM, ID 5 sends
                            // XM1.
                            sbsubmitXML.Append("<hmc>" + varQuarterlyReportA2015FB2Item.XM + "</hmc>" + System.Environment.NewLine);
                        }
                        else
                        {
                            // IDs outside the six listed above send XM1 unchanged. An empty or
                            // null XM1 gives an empty hmc.
                            sbsubmitXML.Append("<hmc>" + varQuarterlyReportA2015FB2Item.XM1 + "</hmc>" + System.Environment.NewLine);
                        }
                        //A.2.105.行次-房屋、建筑物类固定资产-原值[FWJZWYZ]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.FWJZWYZ) && varQuarterlyReportA2015FB2Item.FWJZWYZ != "*")
                        {
                            // A cell that is empty or holds the asterisk marker * is sent as 0.00,
                            // and every amount in this detail follows the same rule. Example:
                            // FWJZWYZ * gives 0.00, and 3,000.00 becomes 3000.00 after the final
                            // comma removal.
                            sbsubmitXML.Append("<fwjzwyz>" + varQuarterlyReportA2015FB2Item.FWJZWYZ + "</fwjzwyz>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<fwjzwyz>" + "0.00" + "</fwjzwyz>" + System.Environment.NewLine);
                        }
                        //A.2.106.行次-房屋、建筑物类固定资产-本期折旧额[FWJZWBQZJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.FWJZWBQZJE) && varQuarterlyReportA2015FB2Item.FWJZWBQZJE != "*")
                        {
                            // FWJZWBQZJE is sent as fwjzwbqzjkce.
                            sbsubmitXML.Append("<fwjzwbqzjkce>" + varQuarterlyReportA2015FB2Item.FWJZWBQZJE + "</fwjzwbqzjkce>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<fwjzwbqzjkce>" + "0.00" + "</fwjzwbqzjkce>" + System.Environment.NewLine);
                        }
                        //A.2.107.行次-房屋、建筑物类固定资产-累计折旧额[FWJZWLJZJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.FWJZWLJZJE) && varQuarterlyReportA2015FB2Item.FWJZWLJZJE != "*")
                        {
                            // FWJZWLJZJE is sent as fwjzwljzjkce.
                            sbsubmitXML.Append("<fwjzwljzjkce>" + varQuarterlyReportA2015FB2Item.FWJZWLJZJE + "</fwjzwljzjkce>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<fwjzwljzjkce>" + "0.00" + "</fwjzwljzjkce>" + System.Environment.NewLine);
                        }
                        //A.2.108.行次-其他类固定资产-原值[JQSBHQTGDZCYZ]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.JQSBHQTGDZCYZ) && varQuarterlyReportA2015FB2Item.JQSBHQTGDZCYZ != "*")
                        {
                            // JQSBHQTGDZCYZ is sent as jqsbhqtgdzcyz.
                            sbsubmitXML.Append("<jqsbhqtgdzcyz>" + varQuarterlyReportA2015FB2Item.JQSBHQTGDZCYZ + "</jqsbhqtgdzcyz>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<jqsbhqtgdzcyz>" + "0.00" + "</jqsbhqtgdzcyz>" + System.Environment.NewLine);
                        }
                        //A.2.109.行次-其他类固定资产_本期折旧额[JQSBHQTGDZCBQZJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.JQSBHQTGDZCBQZJE) && varQuarterlyReportA2015FB2Item.JQSBHQTGDZCBQZJE != "*")
                        {
                            // JQSBHQTGDZCBQZJE is sent as jqsbhqtgdzcbqzjkce.
                            sbsubmitXML.Append("<jqsbhqtgdzcbqzjkce>" + varQuarterlyReportA2015FB2Item.JQSBHQTGDZCBQZJE + "</jqsbhqtgdzcbqzjkce>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<jqsbhqtgdzcbqzjkce>" + "0.00" + "</jqsbhqtgdzcbqzjkce>" + System.Environment.NewLine);
                        }
                        //A.2.110.行次-其他类固定资产_累计折旧额[JQSBHQTGDZCLJZJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.JQSBHQTGDZCLJZJE) && varQuarterlyReportA2015FB2Item.JQSBHQTGDZCLJZJE != "*")
                        {
                            // JQSBHQTGDZCLJZJE is sent as jqsbhqtgdzcljzjkce.
                            sbsubmitXML.Append("<jqsbhqtgdzcljzjkce>" + varQuarterlyReportA2015FB2Item.JQSBHQTGDZCLJZJE + "</jqsbhqtgdzcljzjkce>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<jqsbhqtgdzcljzjkce>" + "0.00" + "</jqsbhqtgdzcljzjkce>" + System.Environment.NewLine);
                        }
                        //A.2.111.行次-合计-原值[HJYZ]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJYZ) && varQuarterlyReportA2015FB2Item.HJYZ != "*")
                        {
                            // HJYZ is sent as hjyz. Like the other totals, it is copied from the
                            // grid and not recomputed from the building and other-asset columns.
                            sbsubmitXML.Append("<hjyz>" + varQuarterlyReportA2015FB2Item.HJYZ + "</hjyz>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjyz>" + "0.00" + "</hjyz>" + System.Environment.NewLine);
                        }
                        //A.2.112.行次-合计-会计折旧额_本期折旧额[HJBQZJEKJZJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJBQZJEKJZJE) && varQuarterlyReportA2015FB2Item.HJBQZJEKJZJE != "*")
                        {
                            // HJBQZJEKJZJE is sent as hjkjzjebqzje. It is the first of five
                            // current-period totals, written in a fixed order.
                            sbsubmitXML.Append("<hjkjzjebqzje>" + varQuarterlyReportA2015FB2Item.HJBQZJEKJZJE + "</hjkjzjebqzje>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjkjzjebqzje>" + "0.00" + "</hjkjzjebqzje>" + System.Environment.NewLine);
                        }
                        //A.2.113.行次-合计-会计折旧额_本期折旧额[HJBQZJEZCZJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJBQZJEZCZJE) && varQuarterlyReportA2015FB2Item.HJBQZJEZCZJE != "*")
                        {
                            // HJBQZJEZCZJE is sent as hjzczjebqzje.
                            sbsubmitXML.Append("<hjzczjebqzje>" + varQuarterlyReportA2015FB2Item.HJBQZJEZCZJE + "</hjzczjebqzje>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjzczjebqzje>" + "0.00" + "</hjzczjebqzje>" + System.Environment.NewLine);
                        }
                        //A.2.114.行次-合计-税收折旧额_本期折旧额[HJBQZJESSJSZJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJBQZJESSJSZJE) && varQuarterlyReportA2015FB2Item.HJBQZJESSJSZJE != "*")
                        {
                            // HJBQZJESSJSZJE is sent as hjbqzjkcebqzje.
                            sbsubmitXML.Append("<hjbqzjkcebqzje>" + varQuarterlyReportA2015FB2Item.HJBQZJESSJSZJE + "</hjbqzjkcebqzje>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjbqzjkcebqzje>" + "0.00" + "</hjbqzjkcebqzje>" + System.Environment.NewLine);
                        }
                        //A.2.115.行次-合计-税会差异调整额_本期折旧额[HJBQZJENSTZE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJBQZJENSTZE) && varQuarterlyReportA2015FB2Item.HJBQZJENSTZE != "*")
                        {
                            // HJBQZJENSTZE is sent as hjnstzebqzje.
                            sbsubmitXML.Append("<hjnstzebqzje>" + varQuarterlyReportA2015FB2Item.HJBQZJENSTZE + "</hjnstzebqzje>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjnstzebqzje>" + "0.00" + "</hjnstzebqzje>" + System.Environment.NewLine);
                        }
                        //A.2.116.行次-合计-加速折旧额_本期折旧额[HJBQZJEJSZJYHTJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJBQZJEJSZJYHTJE) && varQuarterlyReportA2015FB2Item.HJBQZJEJSZJYHTJE != "*")
                        {
                            // HJBQZJEJSZJYHTJE is sent as hjjszjyhtjebqzje, the last
                            // current-period total.
                            sbsubmitXML.Append("<hjjszjyhtjebqzje>" + varQuarterlyReportA2015FB2Item.HJBQZJEJSZJYHTJE + "</hjjszjyhtjebqzje>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjjszjyhtjebqzje>" + "0.00" + "</hjjszjyhtjebqzje>" + System.Environment.NewLine);
                        }
                        //A.2.117.行次-合计-原值[HJLJZJEKJZJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJLJZJEKJZJE) && varQuarterlyReportA2015FB2Item.HJLJZJEKJZJE != "*")
                        {
                            // HJLJZJEKJZJE starts the cumulative totals, sent as hjkjzjeljzjkce.
                            // The cumulative group follows the same order as the current-period
                            // group above.
                            sbsubmitXML.Append("<hjkjzjeljzjkce>" + varQuarterlyReportA2015FB2Item.HJLJZJEKJZJE + "</hjkjzjeljzjkce>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjkjzjeljzjkce>" + "0.00" + "</hjkjzjeljzjkce>" + System.Environment.NewLine);
                        }
                        //A.2.118.行次-合计-会计折旧额_累计折旧额[HJLJZJEZCZJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJLJZJEZCZJE) && varQuarterlyReportA2015FB2Item.HJLJZJEZCZJE != "*")
                        {
                            // HJLJZJEZCZJE is sent as hjzczjeljzjkce.
                            sbsubmitXML.Append("<hjzczjeljzjkce>" + varQuarterlyReportA2015FB2Item.HJLJZJEZCZJE + "</hjzczjeljzjkce>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjzczjeljzjkce>" + "0.00" + "</hjzczjeljzjkce>" + System.Environment.NewLine);
                        }
                        //A.2.119.行次-合计-税收折旧额_累计折旧额[HJLJZJESSJSZJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJLJZJESSJSZJE) && varQuarterlyReportA2015FB2Item.HJLJZJESSJSZJE != "*")
                        {
                            // HJLJZJESSJSZJE is sent as hjbqzjkceljzjkce.
                            sbsubmitXML.Append("<hjbqzjkceljzjkce>" + varQuarterlyReportA2015FB2Item.HJLJZJESSJSZJE + "</hjbqzjkceljzjkce>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjbqzjkceljzjkce>" + "0.00" + "</hjbqzjkceljzjkce>" + System.Environment.NewLine);
                        }
                        //A.2.120.行次-合计-税会差异调整额_累计折旧额[HJLJZJENSTZE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJLJZJENSTZE) && varQuarterlyReportA2015FB2Item.HJLJZJENSTZE != "*")
                        {
                            // HJLJZJENSTZE is sent as hjnstzeljzjkce.
                            sbsubmitXML.Append("<hjnstzeljzjkce>" + varQuarterlyReportA2015FB2Item.HJLJZJENSTZE + "</hjnstzeljzjkce>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjnstzeljzjkce>" + "0.00" + "</hjnstzeljzjkce>" + System.Environment.NewLine);
                        }
                        //A.2.121.行次-合计-加速折旧额_累计折旧额[HJLJZJEJSZJTJE]
                        if (!string.IsNullOrEmpty(varQuarterlyReportA2015FB2Item.HJLJZJEJSZJTJE) && varQuarterlyReportA2015FB2Item.HJLJZJEJSZJTJE != "*")
                        {
                            // The cumulative accelerated amount is read from HJLJZJEJSZJTJE. That
                            // property name differs from the current-period HJBQZJEJSZJYHTJE, so
                            // edit the two separately.
                            sbsubmitXML.Append("<hjjszjyhtjeljzjkce>" + varQuarterlyReportA2015FB2Item.HJLJZJEJSZJTJE + "</hjjszjyhtjeljzjkce>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append("<hjjszjyhtjeljzjkce>" + "0.00" + "</hjjszjyhtjeljzjkce>" + System.Environment.NewLine);
                        }
                        //A.2.122.行次-所属国民经济行业[HY]
                        if (varQuarterlyReportA2015FB2Item.ID == 2 | varQuarterlyReportA2015FB2Item.ID == 3)
                        {
                            //省控件
                            if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.DataSource[1].XM))
                            {
                            // Only for IDs 2 and 3, hyDm gets the part of item 1's XM before the
                            // first | character. Split returns the whole text when no | is
                            // present: A|B gives A, and plain A gives A. Both IDs read item 1, not
                            // the current item.
                            sbsubmitXML.Append(@"<hyDm>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.DataSource[1].XM.Split('|')[0] + "</hyDm>" + System.Environment.NewLine);
                            }
                            else
                            {
                                // IDs 2 and 3 get an empty hyDm when item 1's XM is empty.
                                sbsubmitXML.Append(@"<hyDm>" + @"" + "</hyDm>" + System.Environment.NewLine);
                            }
                        }
                        else
                        {
                            // Every ID other than 2 and 3 gets an empty hyDm.
                            sbsubmitXML.Append(@"<hyDm>" + @"" + "</hyDm>" + System.Environment.NewLine);
                        }
                        //A.2.123.行次-所属企业类型[QYLX]
                        if (varQuarterlyReportA2015FB2Item.ID == 9 | varQuarterlyReportA2015FB2Item.ID == 10)
                        {
                            //省控件
                            if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.DataSource[8].XM))
                            {
                                // IDs 9 and 10 take qyLx from item 8's XM, cut at the first | in
                                // the same way as hyDm. The grid must therefore hold at least nine
                                // items whenever an item with ID 9 or 10 is present.
                                sbsubmitXML.Append(@"<qyLx>" + SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.DataSource[8].XM.Split('|')[0] + "</qyLx>" + System.Environment.NewLine);
                            }
                            else
                            {
                                // IDs 9 and 10 get an empty qyLx when item 8's XM is empty.
                                sbsubmitXML.Append(@"<qyLx>" + "" + "</qyLx>" + System.Environment.NewLine);
                            }
                        }
                        else
                        {
                            // Every ID other than 9 and 10 gets an empty qyLx.
                            sbsubmitXML.Append(@"<qyLx>" + "" + "</qyLx>" + System.Environment.NewLine);
                        }
                        // Closes this item's detail element before the next grid item begins.
                        sbsubmitXML.Append(@"</gdzcjszjMx>" + System.Environment.NewLine);
                    }
                    #endregion
                    // Closes the FB2 form once every grid item has been written. The outer
                    // gdzcjszjbYjdbw element closes next.
                    sbsubmitXML.Append(@"</gdzcjszjkcFbFrie>" + System.Environment.NewLine);
                    sbsubmitXML.Append(@"</gdzcjszjbYjdbw>" + System.Environment.NewLine);
                }
                // FB3 attachment. A local reference to the grid's list is taken once, and items 0
                // through 29 are read by position, so the list needs at least 30 items whenever
                // this flag is on. Amounts use BQJE and LJJE with 0.00 for empty cells.
                if (SDSJBAInitData.tiQuarterlyReportA2015FB3)
                {
                    //A类--A类B表3
                    #region 企业所得税A类B表3
                    List<QuarterlyReportA2015FB3Entity> listQuarterlyReportA2015FB3 = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource;
                    // Outer FB3 element with the same three String attributes as the other
                    // attachment wrappers.
                    sbsubmitXML.Append(@"<jmsdsemxbbw bbh=""String"" xmlbh=""String"" xmlmc=""String"">" + System.Environment.NewLine);
                    sbsubmitXML.Append(@"<jmsdsemxbFbThree>" + System.Environment.NewLine);
                    //A.2.124.行号1广东省合计填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[0].BQJE))
                    {
                        // Item 0 is the hj total pair. As in FB1, the total is sent as the grid
                        // holds it, not summed from the items below.
                        sbsubmitXML.Append(@"<hjBq>" + listQuarterlyReportA2015FB3[0].BQJE + "</hjBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<hjBq>" + "0.00" + "</hjBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[0].LJJE))
                    {
                        // Item 0 LJJE is sent as hjLj.
                        sbsubmitXML.Append(@"<hjLj>" + listQuarterlyReportA2015FB3[0].LJJE + "</hjLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<hjLj>" + "0.00" + "</hjLj>" + System.Environment.NewLine);
                    }
                    //A.2.125.行号2广东省符合条件小型微利企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[1].BQJE))
                    {
                        // Item 1 feeds the fhtjdxxwlqy pair.
                        sbsubmitXML.Append(@"<fhtjdxxwlqyBq>" + listQuarterlyReportA2015FB3[1].BQJE + "</fhtjdxxwlqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<fhtjdxxwlqyBq>" + "0.00" + "</fhtjdxxwlqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[1].LJJE))
                    {
                        // Item 1 LJJE is sent as fhtjdxxwlqyLj.
                        sbsubmitXML.Append(@"<fhtjdxxwlqyLj>" + listQuarterlyReportA2015FB3[1].LJJE + "</fhtjdxxwlqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<fhtjdxxwlqyLj>" + "0.00" + "</fhtjdxxwlqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.126.行号3广东省集中新建重点铁路运输企业按15%税率征税填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[2].BQJE))
                    {
                        // Item 2 feeds the jbzs pair.
                        sbsubmitXML.Append(@"<jbzsBq>" + listQuarterlyReportA2015FB3[2].BQJE + "</jbzsBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jbzsBq>" + "0.00" + "</jbzsBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[2].LJJE))
                    {
                        // Item 2 LJJE is sent as jbzsLj.
                        sbsubmitXML.Append(@"<jbzsLj>" + listQuarterlyReportA2015FB3[2].LJJE + "</jbzsLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jbzsLj>" + "0.00" + "</jbzsLj>" + System.Environment.NewLine);
                    }
                    //A.2.127.行号4广东省国家扶持的公共基础设施项目投资经营的所得填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[3].BQJE))
                    {
                        // Item 3 feeds the gjxyzdfcdgxjsqy pair.
                        sbsubmitXML.Append(@"<gjxyzdfcdgxjsqyBq>" + listQuarterlyReportA2015FB3[3].BQJE + "</gjxyzdfcdgxjsqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<gjxyzdfcdgxjsqyBq>" + "0.00" + "</gjxyzdfcdgxjsqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[3].LJJE))
                    {
                        // Item 3 LJJE is sent as gjxyzdfcdgxjsqyLj.
                        sbsubmitXML.Append(@"<gjxyzdfcdgxjsqyLj>" + listQuarterlyReportA2015FB3[3].LJJE + "</gjxyzdfcdgxjsqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<gjxyzdfcdgxjsqyLj>" + "0.00" + "</gjxyzdfcdgxjsqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.128.行号5广东省生产国家试点鼓励发展的重大技术装备或产品的企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[4].BQJE))
                    {
                        // Item 4 feeds the jmdffxsdsdmzzzdfqy pair.
                        sbsubmitXML.Append(@"<jmdffxsdsdmzzzdfqyBq>" + listQuarterlyReportA2015FB3[4].BQJE + "</jmdffxsdsdmzzzdfqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jmdffxsdsdmzzzdfqyBq>" + "0.00" + "</jmdffxsdsdmzzzdfqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[4].LJJE))
                    {
                        // Item 4 LJJE is sent as jmdffxsdsdmzzzdfqyLj.
                        sbsubmitXML.Append(@"<jmdffxsdsdmzzzdfqyLj>" + listQuarterlyReportA2015FB3[4].LJJE + "</jmdffxsdsdmzzzdfqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jmdffxsdsdmzzzdfqyLj>" + "0.00" + "</jmdffxsdsdmzzzdfqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.129.行号6广东省其他专项优惠填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[5].BQJE))
                    {
                        // Item 5 feeds the qtzxyh pair.
                        sbsubmitXML.Append(@"<qtzxyhBq>" + listQuarterlyReportA2015FB3[5].BQJE + "</qtzxyhBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<qtzxyhBq>" + "0.00" + "</qtzxyhBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[5].LJJE))
                    {
                        // Item 5 LJJE is sent as qtzxyhLj.
                        sbsubmitXML.Append(@"<qtzxyhLj>" + listQuarterlyReportA2015FB3[5].LJJE + "</qtzxyhLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<qtzxyhLj>" + "0.00" + "</qtzxyhLj>" + System.Environment.NewLine);
                    }
                    //A.2.130.行号7广东省经济特区和上海浦东新区新设立的高新技术企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[6].BQJE))
                    {
                        // Item 6 feeds the jjtqhshpdxqxsldgxjsqy pair.
                        sbsubmitXML.Append(@"<jjtqhshpdxqxsldgxjsqyBq>" + listQuarterlyReportA2015FB3[6].BQJE + "</jjtqhshpdxqxsldgxjsqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jjtqhshpdxqxsldgxjsqyBq>" + "0.00" + "</jjtqhshpdxqxsldgxjsqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[6].LJJE))
                    {
                        // Item 6 LJJE is sent as jjtqhshpdxqxsldgxjsqyLj.
                        sbsubmitXML.Append(@"<jjtqhshpdxqxsldgxjsqyLj>" + listQuarterlyReportA2015FB3[6].LJJE + "</jjtqhshpdxqxsldgxjsqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jjtqhshpdxqxsldgxjsqyLj>" + "0.00" + "</jjtqhshpdxqxsldgxjsqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.131.行号8广东省依照《西部地区鼓励类产业目录》规定减按15%税率缴纳企业所得税的企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[7].BQJE))
                    {
                        // Item 7 feeds the yjxwhsydwzzqy pair.
                        sbsubmitXML.Append(@"<yjxwhsydwzzqyBq>" + listQuarterlyReportA2015FB3[7].BQJE + "</yjxwhsydwzzqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<yjxwhsydwzzqyBq>" + "0.00" + "</yjxwhsydwzzqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[7].LJJE))
                    {
                        // Item 7 LJJE is sent as yjxwhsydwzzqyLj.
                        sbsubmitXML.Append(@"<yjxwhsydwzzqyLj>" + listQuarterlyReportA2015FB3[7].LJJE + "</yjxwhsydwzzqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<yjxwhsydwzzqyLj>" + "0.00" + "</yjxwhsydwzzqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.132.行号9广东省民族自治地区的企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[8].BQJE))
                    {
                        // Item 8 feeds the dmqy pair.
                        sbsubmitXML.Append(@"<dmqyBq>" + listQuarterlyReportA2015FB3[8].BQJE + "</dmqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<dmqyBq>" + "0.00" + "</dmqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[8].LJJE))
                    {
                        // Item 8 LJJE is sent as dmqyLj.
                        sbsubmitXML.Append(@"<dmqyLj>" + listQuarterlyReportA2015FB3[8].LJJE + "</dmqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<dmqyLj>" + "0.00" + "</dmqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.133.行号10广东省享受过渡性税收优惠的企业_实施税率高于新税率填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[9].BQJE))
                    {
                        // Item 9 feeds the szdqssyzdqy pair.
                        sbsubmitXML.Append(@"<szdqssyzdqyBq>" + listQuarterlyReportA2015FB3[9].BQJE + "</szdqssyzdqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<szdqssyzdqyBq>" + "0.00" + "</szdqssyzdqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[9].LJJE))
                    {
                        // Item 9 LJJE is sent as szdqssyzdqyLj.
                        sbsubmitXML.Append(@"<szdqssyzdqyLj>" + listQuarterlyReportA2015FB3[9].LJJE + "</szdqssyzdqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<szdqssyzdqyLj>" + "0.00" + "</szdqssyzdqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.134.行号11广东省享受过渡性税收优惠的企业_老税法不享受新税法可享受的优惠过渡优惠占新优惠的比例填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[10].BQJE))
                    {
                        // Item 10 feeds the szdqlcxys pair.
                        sbsubmitXML.Append(@"<szdqlcxysBq>" + listQuarterlyReportA2015FB3[10].BQJE + "</szdqlcxysBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<szdqlcxysBq>" + "0.00" + "</szdqlcxysBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[10].LJJE))
                    {
                        // Item 10 LJJE is sent as szdqlcxysLj.
                        sbsubmitXML.Append(@"<szdqlcxysLj>" + listQuarterlyReportA2015FB3[10].LJJE + "</szdqlcxysLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<szdqlcxysLj>" + "0.00" + "</szdqlcxysLj>" + System.Environment.NewLine);
                    }
                    //A.2.135.行号12广东省享受过渡性税收优惠的企业_定期减免税 填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[11].BQJE))
                    {
                        // Item 11 feeds the szdqdcjjyqy pair.
                        sbsubmitXML.Append(@"<szdqdcjjyqyBq>" + listQuarterlyReportA2015FB3[11].BQJE + "</szdqdcjjyqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<szdqdcjjyqyBq>" + "0.00" + "</szdqdcjjyqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[11].LJJE))
                    {
                        // Item 11 LJJE is sent as szdqdcjjyqyLj.
                        sbsubmitXML.Append(@"<szdqdcjjyqyLj>" + listQuarterlyReportA2015FB3[11].LJJE + "</szdqdcjjyqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<szdqdcjjyqyLj>" + "0.00" + "</szdqdcjjyqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.136.行号13广东省减按15%税率征收企业所得税的鼓励类产业企业_技术先进型服务企业[A][BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[12].BQJE))
                    {
                        // Item 12 feeds the jsxjxfwqy pair.
                        sbsubmitXML.Append(@"<jsxjxfwqyBq>" + listQuarterlyReportA2015FB3[12].BQJE + "</jsxjxfwqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jsxjxfwqyBq>" + "0.00" + "</jsxjxfwqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[12].LJJE))
                    {
                        // Item 12 LJJE is sent as jsxjxfwqyLj.
                        sbsubmitXML.Append(@"<jsxjxfwqyLj>" + listQuarterlyReportA2015FB3[12].LJJE + "</jsxjxfwqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jsxjxfwqyLj>" + "0.00" + "</jsxjxfwqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.137.行号14广东省减按15%税率征收企业所得税的鼓励类产业企业_新疆困难地区企业[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[13].BQJE))
                    {
                        // Item 13 feeds the xjkndqxbqy pair.
                        sbsubmitXML.Append(@"<xjkndqxbqyBq>" + listQuarterlyReportA2015FB3[13].BQJE + "</xjkndqxbqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<xjkndqxbqyBq>" + "0.00" + "</xjkndqxbqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[13].LJJE))
                    {
                        // Item 13 LJJE is sent as xjkndqxbqyLj.
                        sbsubmitXML.Append(@"<xjkndqxbqyLj>" + listQuarterlyReportA2015FB3[13].LJJE + "</xjkndqxbqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<xjkndqxbqyLj>" + "0.00" + "</xjkndqxbqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.138.行号15广东省减按15%税率征收企业所得税的鼓励类产业企业_新疆喀什、霍尔果斯特殊经济开发区新办企业[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[14].BQJE))
                    {
                        // Item 14 feeds the xjkshegstsjjkfqxbqy pair.
                        sbsubmitXML.Append(@"<xjkshegstsjjkfqxbqyBq>" + listQuarterlyReportA2015FB3[14].BQJE + "</xjkshegstsjjkfqxbqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<xjkshegstsjjkfqxbqyBq>" + "0.00" + "</xjkshegstsjjkfqxbqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[14].LJJE))
                    {
                        // Item 14 LJJE is sent as xjkshegstsjjkfqxbqyLj.
                        sbsubmitXML.Append(@"<xjkshegstsjjkfqxbqyLj>" + listQuarterlyReportA2015FB3[14].LJJE + "</xjkshegstsjjkfqxbqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<xjkshegstsjjkfqxbqyLj>" + "0.00" + "</xjkshegstsjjkfqxbqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.139.行号16广东省减按15%税率征收企业所得税的鼓励类产业企业_西藏困难地区新办企业、喀什和霍尔果斯特殊经济开发区新办企业[BQJE, LJJE]广东省减按15%税率征收企业所得税的鼓励类产业企业_西藏困难地区新办企业、喀什和霍尔果斯特殊经济开发区新办企业[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[15].BQJE))
                    {
                        // Item 15 feeds the zchcjzdqtcyjyqy pair.
                        sbsubmitXML.Append(@"<zchcjzdqtcyjyqyBq>" + listQuarterlyReportA2015FB3[15].BQJE + "</zchcjzdqtcyjyqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<zchcjzdqtcyjyqyBq>" + "0.00" + "</zchcjzdqtcyjyqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[15].LJJE))
                    {
                        // Item 15 LJJE is sent as zchcjzdqtcyjyqyLj.
                        sbsubmitXML.Append(@"<zchcjzdqtcyjyqyLj>" + listQuarterlyReportA2015FB3[15].LJJE + "</zchcjzdqtcyjyqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<zchcjzdqtcyjyqyLj>" + "0.00" + "</zchcjzdqtcyjyqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.140.行号17广东省减按15%税率征收企业所得税的鼓励类产业企业_西部大开发鼓励类产业企业[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[16].BQJE))
                    {
                        // Item 16 feeds the jcdlxkxyldbjcdlqy pair.
                        sbsubmitXML.Append(@"<jcdlxkxyldbjcdlqyBq>" + listQuarterlyReportA2015FB3[16].BQJE + "</jcdlxkxyldbjcdlqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jcdlxkxyldbjcdlqyBq>" + "0.00" + "</jcdlxkxyldbjcdlqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[16].LJJE))
                    {
                        // Item 16 LJJE is sent as jcdlxkxyldbjcdlqyLj.
                        sbsubmitXML.Append(@"<jcdlxkxyldbjcdlqyLj>" + listQuarterlyReportA2015FB3[16].LJJE + "</jcdlxkxyldbjcdlqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jcdlxkxyldbjcdlqyLj>" + "0.00" + "</jcdlxkxyldbjcdlqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.141.行号18广东省减按15%税率征收企业所得税的鼓励类产业企业_其他[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[17].BQJE))
                    {
                        // Item 17 feeds the jcdlxkxyldewjcdlqy pair.
                        sbsubmitXML.Append(@"<jcdlxkxyldewjcdlqyBq>" + listQuarterlyReportA2015FB3[17].BQJE + "</jcdlxkxyldewjcdlqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jcdlxkxyldewjcdlqyBq>" + "0.00" + "</jcdlxkxyldewjcdlqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[17].LJJE))
                    {
                        // Item 17 LJJE is sent as jcdlxkxyldewjcdlqyLj.
                        sbsubmitXML.Append(@"<jcdlxkxyldewjcdlqyLj>" + listQuarterlyReportA2015FB3[17].LJJE + "</jcdlxkxyldewjcdlqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<jcdlxkxyldewjcdlqyLj>" + "0.00" + "</jcdlxkxyldewjcdlqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.142.行号19广东省技术改造国产设备投资抵免项目企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[18].BQJE))
                    {
                        // Item 18 feeds the tzcgbsyrmbjcdlqy pair.
                        sbsubmitXML.Append(@"<tzcgbsyrmbjcdlqyBq>" + listQuarterlyReportA2015FB3[18].BQJE + "</tzcgbsyrmbjcdlqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<tzcgbsyrmbjcdlqyBq>" + "0.00" + "</tzcgbsyrmbjcdlqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[18].LJJE))
                    {
                        // Item 18 LJJE is sent as tzcgbsyrmbjcdlqyLj.
                        sbsubmitXML.Append(@"<tzcgbsyrmbjcdlqyLj>" + listQuarterlyReportA2015FB3[18].LJJE + "</tzcgbsyrmbjcdlqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<tzcgbsyrmbjcdlqyLj>" + "0.00" + "</tzcgbsyrmbjcdlqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.143.行号20广东省线宽小于130纳米的集成电路生产企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[19].BQJE))
                    {
                        // Item 19 feeds the xbjcdlsjqy pair.
                        sbsubmitXML.Append(@"<xbjcdlsjqyBq>" + listQuarterlyReportA2015FB3[19].BQJE + "</xbjcdlsjqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<xbjcdlsjqyBq>" + "0.00" + "</xbjcdlsjqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[19].LJJE))
                    {
                        // Item 19 LJJE is sent as xbjcdlsjqyLj.
                        sbsubmitXML.Append(@"<xbjcdlsjqyLj>" + listQuarterlyReportA2015FB3[19].LJJE + "</xbjcdlsjqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<xbjcdlsjqyLj>" + "0.00" + "</xbjcdlsjqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.144.行号21广东省国家规划布局内的集成电路设计企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[20].BQJE))
                    {
                        // Item 20 feeds the gjghbjnzdjcdlsjqy pair.
                        sbsubmitXML.Append(@"<gjghbjnzdjcdlsjqyBq>" + listQuarterlyReportA2015FB3[20].BQJE + "</gjghbjnzdjcdlsjqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<gjghbjnzdjcdlsjqyBq>" + "0.00" + "</gjghbjnzdjcdlsjqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[20].LJJE))
                    {
                        // Item 20 LJJE is sent as gjghbjnzdjcdlsjqyLj.
                        sbsubmitXML.Append(@"<gjghbjnzdjcdlsjqyLj>" + listQuarterlyReportA2015FB3[20].LJJE + "</gjghbjnzdjcdlsjqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<gjghbjnzdjcdlsjqyLj>" + "0.00" + "</gjghbjnzdjcdlsjqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.145.行号22广东省符合条件的软件企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[21].BQJE))
                    {
                        // Item 21 feeds the fhtjdrjqy pair.
                        sbsubmitXML.Append(@"<fhtjdrjqyBq>" + listQuarterlyReportA2015FB3[21].BQJE + "</fhtjdrjqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<fhtjdrjqyBq>" + "0.00" + "</fhtjdrjqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[21].LJJE))
                    {
                        // Item 21 LJJE is sent as fhtjdrjqyLj.
                        sbsubmitXML.Append(@"<fhtjdrjqyLj>" + listQuarterlyReportA2015FB3[21].LJJE + "</fhtjdrjqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<fhtjdrjqyLj>" + "0.00" + "</fhtjdrjqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.146.行号23广东省国家规划布局内的重点软件企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[22].BQJE))
                    {
                        // Item 22 feeds the gjghbjnzdrjqy pair.
                        sbsubmitXML.Append(@"<gjghbjnzdrjqyBq>" + listQuarterlyReportA2015FB3[22].BQJE + "</gjghbjnzdrjqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<gjghbjnzdrjqyBq>" + "0.00" + "</gjghbjnzdrjqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[22].LJJE))
                    {
                        // Item 22 LJJE is sent as gjghbjnzdrjqyLj.
                        sbsubmitXML.Append(@"<gjghbjnzdrjqyLj>" + listQuarterlyReportA2015FB3[22].LJJE + "</gjghbjnzdrjqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<gjghbjnzdrjqyLj>" + "0.00" + "</gjghbjnzdrjqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.147.行号24广东省设在西部地区的鼓励类产业且主营业务收入占企业收入总额70%以上的企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[23].BQJE))
                    {
                        // Item 23 feeds the szxbdqdgllcyqy pair.
                        sbsubmitXML.Append(@"<szxbdqdgllcyqyBq>" + listQuarterlyReportA2015FB3[23].BQJE + "</szxbdqdgllcyqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<szxbdqdgllcyqyBq>" + "0.00" + "</szxbdqdgllcyqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[23].LJJE))
                    {
                        // Item 23 LJJE is sent as szxbdqdgllcyqyLj.
                        sbsubmitXML.Append(@"<szxbdqdgllcyqyLj>" + listQuarterlyReportA2015FB3[23].LJJE + "</szxbdqdgllcyqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<szxbdqdgllcyqyLj>" + "0.00" + "</szxbdqdgllcyqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.148.行号25广东省符合条件的生产和装配伤残人员专门用品企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[24].BQJE))
                    {
                        // Item 24 feeds the fhtjdschzpscryzmypqy pair.
                        sbsubmitXML.Append(@"<fhtjdschzpscryzmypqyBq>" + listQuarterlyReportA2015FB3[24].BQJE + "</fhtjdschzpscryzmypqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<fhtjdschzpscryzmypqyBq>" + "0.00" + "</fhtjdschzpscryzmypqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[24].LJJE))
                    {
                        // Item 24 LJJE is sent as fhtjdschzpscryzmypqyLj.
                        sbsubmitXML.Append(@"<fhtjdschzpscryzmypqyLj>" + listQuarterlyReportA2015FB3[24].LJJE + "</fhtjdschzpscryzmypqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<fhtjdschzpscryzmypqyLj>" + "0.00" + "</fhtjdschzpscryzmypqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.149.行号26广东省原有国家重点扶持的高新技术企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[25].BQJE))
                    {
                        // Item 25 feeds the zgcgjgxjsqy pair.
                        sbsubmitXML.Append(@"<zgcgjgxjsqyBq>" + listQuarterlyReportA2015FB3[25].BQJE + "</zgcgjgxjsqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<zgcgjgxjsqyBq>" + "0.00" + "</zgcgjgxjsqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[25].LJJE))
                    {
                        // Item 25 LJJE is sent as zgcgjgxjsqyLj.
                        sbsubmitXML.Append(@"<zgcgjgxjsqyLj>" + listQuarterlyReportA2015FB3[25].LJJE + "</zgcgjgxjsqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<zgcgjgxjsqyLj>" + "0.00" + "</zgcgjgxjsqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.150.行号27广东省享受过渡性税收优惠的企业_享受过渡优惠的企业不享受新税法规定的定期减免税填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[26].BQJE))
                    {
                        // Item 26 feeds the xsgdqssyhqy pair.
                        sbsubmitXML.Append(@"<xsgdqssyhqyBq>" + listQuarterlyReportA2015FB3[26].BQJE + "</xsgdqssyhqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<xsgdqssyhqyBq>" + "0.00" + "</xsgdqssyhqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[26].LJJE))
                    {
                        // Item 26 LJJE is sent as xsgdqssyhqyLj.
                        sbsubmitXML.Append(@"<xsgdqssyhqyLj>" + listQuarterlyReportA2015FB3[26].LJJE + "</xsgdqssyhqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<xsgdqssyhqyLj>" + "0.00" + "</xsgdqssyhqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.151.行号28广东省享受过渡性税收优惠的企业_享受过渡优惠的企业和定期减免税企业的高新技术企业填报值[BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[27].BQJE))
                    {
                        // Item 27 feeds the xdhfwyhzqqy pair, the last fixed-meaning item before
                        // the two free-text items.
                        sbsubmitXML.Append(@"<xdhfwyhzqqyBq>" + listQuarterlyReportA2015FB3[27].BQJE + "</xdhfwyhzqqyBq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<xdhfwyhzqqyBq>" + "0.00" + "</xdhfwyhzqqyBq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[27].LJJE))
                    {
                        // Item 27 LJJE is sent as xdhfwyhzqqyLj.
                        sbsubmitXML.Append(@"<xdhfwyhzqqyLj>" + listQuarterlyReportA2015FB3[27].LJJE + "</xdhfwyhzqqyLj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<xdhfwyhzqqyLj>" + "0.00" + "</xdhfwyhzqqyLj>" + System.Environment.NewLine);
                    }
                    //A.2.152.行号6其他专项优惠广东省其他1填报值[JMXZ,BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[28].JMXZ))
                    {
                        // Items 28 and 29 are the only FB3 free-text items. Each writes its JMXZ
                        // text first, as an empty element when blank, then its two amounts.
                        sbsubmitXML.Append("<qtzxyhqt1>" + listQuarterlyReportA2015FB3[28].JMXZ + "</qtzxyhqt1>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qtzxyhqt1>" + "" + "</qtzxyhqt1>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[28].BQJE))
                    {
                        // Item 28 BQJE is sent as qtzxyhqt1Bq.
                        sbsubmitXML.Append("<qtzxyhqt1Bq>" + listQuarterlyReportA2015FB3[28].BQJE + "</qtzxyhqt1Bq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qtzxyhqt1Bq>" + "0.00" + "</qtzxyhqt1Bq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[28].LJJE))
                    {
                        // Item 28 LJJE is sent as qtzxyhqt1Lj.
                        sbsubmitXML.Append("<qtzxyhqt1Lj>" + listQuarterlyReportA2015FB3[28].LJJE + "</qtzxyhqt1Lj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qtzxyhqt1Lj>" + "0.00" + "</qtzxyhqt1Lj>" + System.Environment.NewLine);
                    }
                    //A.2.153.行号7广东省其他2填报值[JMXZ,BQJE, LJJE]
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[29].JMXZ))
                    {
                        // Item 29 is the last FB3 item read. Its JMXZ fills qtzxyhqt2.
                        sbsubmitXML.Append("<qtzxyhqt2>" + listQuarterlyReportA2015FB3[29].JMXZ + "</qtzxyhqt2>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qtzxyhqt2>" + "" + "</qtzxyhqt2>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[29].BQJE))
                    {
                        // Item 29 BQJE is sent as qtzxyhqt2Bq.
                        sbsubmitXML.Append("<qtzxyhqt2Bq>" + listQuarterlyReportA2015FB3[29].BQJE + "</qtzxyhqt2Bq>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qtzxyhqt2Bq>" + "0.00" + "</qtzxyhqt2Bq>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(listQuarterlyReportA2015FB3[29].LJJE))
                    {
                        // Item 29 LJJE is sent as qtzxyhqt2Lj.
                        sbsubmitXML.Append("<qtzxyhqt2Lj>" + listQuarterlyReportA2015FB3[29].LJJE + "</qtzxyhqt2Lj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append("<qtzxyhqt2Lj>" + "0.00" + "</qtzxyhqt2Lj>" + System.Environment.NewLine);
                    }
                    #endregion
                    // Closes the FB3 form. The outer jmsdsemxbbw element closes next.
                    sbsubmitXML.Append(@"</jmsdsemxbFbThree>" + System.Environment.NewLine);
                    sbsubmitXML.Append(@"</jmsdsemxbbw>" + System.Environment.NewLine);
                }
                // Allocation table. When the flag is on, the head values come from item 0 of
                // rdgIncomeTaxA_FZJGFPBMX1 and from the base data entity, and each branch row
                // comes from rdgIncomeTaxA_FZJGFPBMX2. When the flag is off, the else branch still
                // writes this wrapper with an empty grid, so the element appears in every request.
                if (SDSJBAInitData.tiIncomeTaxAllocationTable2014MX)
                {
                    //广东源泉分支机构YYSR//GDZCZ//HS
                    List<IncomeTaxAllocationTable2014MX1Entity> listSBJMXX_MX1 = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX1.DataSource;
                    // Opens the allocation wrapper. It holds a head-office form followed by a grid
                    // of branch rows.
                    sbsubmitXML.Append(@"<qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbb>" + System.Environment.NewLine);
                    #region 企业所得税A类分支机构企业所得税分配表
                    //A.2.154.总机构名称[ZJGMC]
                    sbsubmitXML.Append(@"<qysdshznsfzjgsdsfpsbbzjgFrom>" + System.Environment.NewLine);
                    // The name is trimmed before the emptiness test, so a name of only spaces
                    // gives an empty zjgmc. The trimmed text is escaped before it is written. The
                    // value must not be null, because Trim is called on it before any check.
                    if (!string.IsNullOrEmpty(SDSJBAInitData.QYSDS_FZJGSDSFPB_2014_NSRMC.Trim()))
                    {
                        sbsubmitXML.Append(@"<zjgmc>" + System.Security.SecurityElement.Escape(SDSJBAInitData.QYSDS_FZJGSDSFPB_2014_NSRMC.Trim()) + "</zjgmc>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<zjgmc>" + "</zjgmc>" + System.Environment.NewLine);
                    }
                    //A.2.155.总机构纳税人识别号[ZJGNSRSBH]
                    if (!string.IsNullOrEmpty(listSBJMXX_MX1[0].ZJGNSRSBH))
                    {
                        // Item 0 of the MX1 grid supplies the head-office id and the four amounts
                        // that follow. That grid must therefore hold at least one item whenever
                        // this flag is on.
                        sbsubmitXML.Append(@"<zjgnsrsbh>" + listSBJMXX_MX1[0].ZJGNSRSBH + "</zjgnsrsbh>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<zjgnsrsbh>" + "</zjgnsrsbh>" + System.Environment.NewLine);
                    }
                    //A.2.156.应纳税额[YNSDSE]
                    if (!string.IsNullOrEmpty(listSBJMXX_MX1[0].YNSDSE))
                    {
                        // YNSDSE of item 0 is sent as ynsdse, or 0.00 when empty.
                        sbsubmitXML.Append(@"<ynsdse>" + listSBJMXX_MX1[0].YNSDSE + "</ynsdse>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<ynsdse>" + "0.00" + "</ynsdse>" + System.Environment.NewLine);
                    }
                    //A.2.157.分摊税额[ZJGFTSDSE]
                    if (!string.IsNullOrEmpty(listSBJMXX_MX1[0].ZJGFTSDSE))
                    {
                        // ZJGFTSDSE is sent as zjgftsdse.
                        sbsubmitXML.Append(@"<zjgftsdse>" + listSBJMXX_MX1[0].ZJGFTSDSE + "</zjgftsdse>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<zjgftsdse>" + "0.00" + "</zjgftsdse>" + System.Environment.NewLine);
                    }
                    //A.2.158.总机构查账征收分配税额[ZJGCZJZFPSDSE]
                    if (!string.IsNullOrEmpty(listSBJMXX_MX1[0].ZJGCZJZFPSDSE))
                    {
                        // ZJGCZJZFPSDSE is sent as zjgczjzfpsdse.
                        sbsubmitXML.Append(@"<zjgczjzfpsdse>" + listSBJMXX_MX1[0].ZJGCZJZFPSDSE + "</zjgczjzfpsdse>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<zjgczjzfpsdse>" + "0.00" + "</zjgczjzfpsdse>" + System.Environment.NewLine);
                    }
                    //A.2.159.分支机构分摊税额[FZJGFTSDSE]
                    if (!string.IsNullOrEmpty(listSBJMXX_MX1[0].FZJGFTSDSE))
                    {
                        // FZJGFTSDSE is sent as fzjgftdsdse, a tag whose spelling differs slightly
                        // from the property name.
                        sbsubmitXML.Append(@"<fzjgftdsdse>" + listSBJMXX_MX1[0].FZJGFTSDSE + "</fzjgftdsdse>" + System.Environment.NewLine);
                    }
                    else
                    {
                        sbsubmitXML.Append(@"<fzjgftdsdse>" + "0.00" + "</fzjgftdsdse>" + System.Environment.NewLine);
                    }
                    //A.2.160.是否享受小微企业优惠[SFXSDFJM(固定：N)]
                    sbsubmitXML.Append(@"<sfxsdfjm>" + SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.SFXSDFJM + "</sfxsdfjm>" + System.Environment.NewLine);
                    //A.2.161.享受小微企业优惠减免税额[XSDFJMFD(固定：0.00)]
                    sbsubmitXML.Append(@"<xsdfjmfd>" + SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.XSDFJMFD + "</xsdfjmfd>" + System.Environment.NewLine);
                    // The sfxsdfjm and xsdfjmfd values just above are copied from
                    // QYSDS_A_ZJG_JCSJEntity with no emptiness check. A null property value
                    // concatenates as empty text, giving an empty element rather than a default.
                    sbsubmitXML.Append(@"</qysdshznsfzjgsdsfpsbbzjgFrom>" + System.Environment.NewLine);
                    #endregion
                    //A.2.162.分支机构行为[HZZGSSJEN_JCSJ]列表
                    #region 企业所得税A类分支机构企业所得税分配表
                    sbsubmitXML.Append(@"<qysdshznsfzjgsdsfpsbbfzjgGrid>" + System.Environment.NewLine);
                    // Rows in Delete state are skipped. Every other row, including rows whose
                    // amounts are all blank, becomes one Gridlb element, in grid order.
                    foreach (IncomeTaxAllocationTable2014MX2Entity varFZJGXX in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.DataSource)
                    {
                        if (varFZJGXX.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            sbsubmitXML.Append(@"<qysdshznsfzjgsdsfpsbbfzjgGridlb>" + System.Environment.NewLine);
                            //A.2.163.分支机构登记序号[FZJG_DJXH]
                            if (SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listFZJGXX.Count > 0 && SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listFZJGXX.FindIndex(cur => cur.FZJG_QYSH == varFZJGXX.FZJGNSRSBH) > -1)
                            {
                                // The branch registration number comes from the first listFZJGXX
                                // entry whose FZJG_QYSH equals the row's FZJGNSRSBH. FindIndex has
                                // already confirmed such an entry exists, so First cannot fail
                                // here. If several entries share the id, the earliest in list
                                // order wins.
                                QYSDS_A_FZJGQYXX_JCSJEntity varFZJGQYXX_JCSJEntity = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listFZJGXX.First(cur => cur.FZJG_QYSH == varFZJGXX.FZJGNSRSBH);
                                sbsubmitXML.Append(@"<fzjgdjxh>" + varFZJGQYXX_JCSJEntity.FZJG_DJXH + "</fzjgdjxh>" + System.Environment.NewLine);
                            }
                            else   //20131022以外省审核为默认值
                            {
                                if (varFZJGXX.FZJGNSRSBH == App.SelectedQYXX.QYSH)
                                {
                                    // With no match in listFZJGXX, a row whose id equals the
                                    // selected company's QYSH uses that company's QYBZZD_1. The
                                    // same value is written later as djxh.
                                    sbsubmitXML.Append(@"<fzjgdjxh>" + App.SelectedQYXX.QYBZZD_1 + "</fzjgdjxh>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    // Any other unmatched id is resolved through
                                    // Common.GetCompanyInformation, one call per such row.
                                    US_QYXXEntity varUS_QYXXEntity = Common.GetCompanyInformation(varFZJGXX.FZJGNSRSBH);
                                    if (varUS_QYXXEntity != null)
                                    {
                                        // A found company supplies its QYBZZD_1. A null result
                                        // falls to the self-closing empty fzjgdjxh below.
                                        sbsubmitXML.Append(@"<fzjgdjxh>" + varUS_QYXXEntity.QYBZZD_1 + "</fzjgdjxh>" + System.Environment.NewLine);
                                    }
                                    else
                                    {
                                        sbsubmitXML.Append(@"<fzjgdjxh/>" + System.Environment.NewLine);
                                    }
                                }
                            }
                            //a.2.164.分支机构类别[FZJG_LXLB]
                            if (!string.IsNullOrEmpty(varFZJGXX.ZJ))
                            {
                                if (SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listFZJGXX.Count > 0 && SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listFZJGXX.FindIndex(cur => cur.FZJG_QYSH == varFZJGXX.FZJGNSRSBH) > -1)
                                {
                                    QYSDS_A_FZJGQYXX_JCSJEntity varQYSDS_A_FZJGQYXX_JCSJEntity = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listFZJGXX.First(cur => cur.FZJG_QYSH == varFZJGXX.FZJGNSRSBH);
                                    // fzjglxlb is filled only when the row's ZJ is non-empty. The
                                    // value is the matching entry's FZJG_LXLB when one exists.
                                    // Without a match it is the fixed text fzjg, whether or not
                                    // the id is the selected company's.
                                    sbsubmitXML.Append(@"<fzjglxlb>" + varQYSDS_A_FZJGQYXX_JCSJEntity.FZJG_LXLB + "</fzjglxlb>" + System.Environment.NewLine);
                                }
                                else   //20131022
                                {
                                    if (varFZJGXX.FZJGNSRSBH == App.SelectedQYXX.QYSH)
                                    {
                                        // Both unmatched branches write the same fixed text fzjg,
                                        // so the QYSH comparison has no effect on the output.
                                        sbsubmitXML.Append(@"<fzjglxlb>" + "fzjg" + "</fzjglxlb>" + System.Environment.NewLine);
                                    }
                                    else
                                    {
                                        sbsubmitXML.Append(@"<fzjglxlb>" + "fzjg" + "</fzjglxlb>" + System.Environment.NewLine);
                                    }
                                }
                            }
                            else
                            {
                                // With ZJ empty, fzjglxlb is always empty, even when listFZJGXX
                                // holds a matching entry. The registration number above is still
                                // looked up regardless of ZJ.
                                sbsubmitXML.Append(@"<fzjglxlb/>" + System.Environment.NewLine);
                            }
                            //a.2.165.分支机构主管税务机关代码[FZJG_ZGSWJGDM]
                            if (!string.IsNullOrEmpty(varFZJGXX.ZJ))
                            {
                                // fzjgzgswjDm has no content on either side of the ZJ test, so it
                                // is always written empty.
                                sbsubmitXML.Append(@"<fzjgzgswjDm>" + "" + "</fzjgzgswjDm>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<fzjgzgswjDm>" + "" + "</fzjgzgswjDm>" + System.Environment.NewLine);
                            }
                            //a.2.166.分支机构纳税人识别号[FZJG_QYSH]
                            if (!string.IsNullOrEmpty(varFZJGXX.FZJGNSRSBH))
                            {
                                // The branch id is copied as text, or written empty when blank.
                                sbsubmitXML.Append(@"<fzjgnsrsbh>" + varFZJGXX.FZJGNSRSBH + "</fzjgnsrsbh>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<fzjgnsrsbh>" + "</fzjgnsrsbh>" + System.Environment.NewLine);
                            }
                            //a.2.167.分支机构名称[FZJGMC]
                            if (!string.IsNullOrEmpty(varFZJGXX.FZJGMC))
                            {
                                // The branch name is escaped before it is written. A blank name
                                // gives an empty element.
                                sbsubmitXML.Append(@"<fzjgmc>" + System.Security.SecurityElement.Escape(varFZJGXX.FZJGMC) + "</fzjgmc>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<fzjgmc>" + "</fzjgmc>" + System.Environment.NewLine);
                            }
                            //a.2.168.收入总额[YYSR]
                            if (!string.IsNullOrEmpty(varFZJGXX.YYSR))
                            {
                                // YYSR is sent as fzjgsrze, with 0.00 when blank.
                                sbsubmitXML.Append(@"<fzjgsrze>" + varFZJGXX.YYSR + "</fzjgsrze>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<fzjgsrze>" + "0.00" + "</fzjgsrze>" + System.Environment.NewLine);
                            }
                            //a.2.169.工资薪金[ZGXQ]
                            if (!string.IsNullOrEmpty(varFZJGXX.ZGXQ))
                            {
                                // ZGXQ is sent as fzjggzze.
                                sbsubmitXML.Append(@"<fzjggzze>" + varFZJGXX.ZGXQ + "</fzjggzze>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<fzjggzze>" + "0.00" + "</fzjggzze>" + System.Environment.NewLine);
                            }
                            //a.2.170.资产总额[ZCZE]
                            if (!string.IsNullOrEmpty(varFZJGXX.ZCZE))
                            {
                                // ZCZE is sent as fzjgzcze.
                                sbsubmitXML.Append(@"<fzjgzcze>" + varFZJGXX.ZCZE + "</fzjgzcze>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<fzjgzcze>" + "0.00" + "</fzjgzcze>" + System.Environment.NewLine);
                            }
                            //a.2.171.分配比例[FPBL]
                            if (!string.IsNullOrEmpty(varFZJGXX.FPBL))
                            {
                                // A blank FPBL defaults to 0.00, with two decimals. The fpbl
                                // element of the main table defaults to 0.000000 instead, although
                                // both elements share the tag name.
                                sbsubmitXML.Append(@"<fpbl>" + varFZJGXX.FPBL + "</fpbl>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<fpbl>" + "0.00" + "</fpbl>" + System.Environment.NewLine);
                            }
                            //a.2.172.分配企业所得税额[FPSDSE]
                            if (!string.IsNullOrEmpty(varFZJGXX.FPSDSE))
                            {
                                // FPSDSE is sent as fpse.
                                sbsubmitXML.Append(@"<fpse>" + varFZJGXX.FPSDSE + "</fpse>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<fpse>" + "0.00" + "</fpse>" + System.Environment.NewLine);
                            }
                            //a.2.173.是否享受小微企业优惠[SFXSDFJM]
                            if (!string.IsNullOrEmpty(varFZJGXX.SFXSDFJM))
                            {
                                // A blank SFXSDFJM gives an empty element, not N, so this flag
                                // carries no default value.
                                sbsubmitXML.Append(@"<sfxsdfjm>" + varFZJGXX.SFXSDFJM + "</sfxsdfjm>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<sfxsdfjm></sfxsdfjm>" + System.Environment.NewLine);
                            }
                            //a.2.174.享受小微企业优惠减免税额[XSDFJMJE]
                            if (!string.IsNullOrEmpty(varFZJGXX.XSDFJMJE))
                            {
                                // XSDFJMJE is sent as xsdfjmje, with 0.00 when blank.
                                sbsubmitXML.Append(@"<xsdfjmje>" + varFZJGXX.XSDFJMJE + "</xsdfjmje>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<xsdfjmje>" + "0.00" + "</xsdfjmje>" + System.Environment.NewLine);
                            }
                            //a.2.175.享受小微企业优惠减免税额[XSDFJMFD]
                            if (!string.IsNullOrEmpty(varFZJGXX.XSDFJMFD))
                            {
                                // XSDFJMFD is sent as xsdfjmfd, with 0.00 when blank.
                                sbsubmitXML.Append(@"<xsdfjmfd>" + varFZJGXX.XSDFJMFD + "</xsdfjmfd>" + System.Environment.NewLine);
                            }
                            else
                            {
                                sbsubmitXML.Append(@"<xsdfjmfd>" + "0.00" + "</xsdfjmfd>" + System.Environment.NewLine);
                            }
                            // Closes this branch row before the next grid row is processed.
                            sbsubmitXML.Append(@"</qysdshznsfzjgsdsfpsbbfzjgGridlb>" + System.Environment.NewLine);
                        }
                    }
                    // Closes the branch grid once every non-deleted row has been written.
                    sbsubmitXML.Append(@"</qysdshznsfzjgsdsfpsbbfzjgGrid>" + System.Environment.NewLine);
                    #endregion
                    sbsubmitXML.Append(@"</qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbb>" + System.Environment.NewLine);
                }
                else
                {
                    // Flag off: the wrapper is still written, holding only an empty self-closing
                    // grid and no head-office form, so every request contains the element.
                    sbsubmitXML.Append(@"<qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbb>" + System.Environment.NewLine);
                    sbsubmitXML.Append(@"<qysdshznsfzjgsdsfpsbbfzjgGrid/>" + System.Environment.NewLine);
                    sbsubmitXML.Append(@"</qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbb>" + System.Environment.NewLine);
                }
                // Report attachment. isNull_JMQYXX is reset to false, then raised to true when any
                // tested header field or any filtered detail list has content. It decides whether
                // the full section or an empty skeleton is written. It also stays set on
                // SDSJBAInitData after this method returns.
                if (SDSJBAInitData.tiM_SB_JMQYCGWGQYXXBGB)
                {
                    //20160615//企业所得税月(季)度预缴和年度纳税申请表附表_境内企业重大事项报告表、重组初始事项下企业受让企业股权（非100%控股）情况
                    #region 企业所得税月（季）度预缴和年度纳税申请表附表_境内企业重大事项报告表、重组初始事项下企业受让企业股权（非100%控股）情况
                    SDSJBAInitData.isNull_JMQYXX = false;
                    // Each header text is trimmed before the test, so these header properties must
                    // not be null when this flag is on. Both halves of each condition test the
                    // same thing, so any non-blank value raises the flag, while spaces alone do
                    // not.
                    if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.WGQYMC.Trim()) || SB_JMQYCGWGQYXXBGB_BT.WGQYMC.Trim() != "")
                    {
                        SDSJBAInitData.isNull_JMQYXX = true;
                    }
                    if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.SZGNSRSBH.Trim()) || SB_JMQYCGWGQYXXBGB_BT.SZGNSRSBH.Trim() != "")
                    {
                        SDSJBAInitData.isNull_JMQYXX = true;
                    }
                    if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.CLD.Trim()) || SB_JMQYCGWGQYXXBGB_BT.CLD.Trim() != "")
                    {
                        SDSJBAInitData.isNull_JMQYXX = true;
                    }
                    if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.ZYYWLX.Trim()) || SB_JMQYCGWGQYXXBGB_BT.ZYYWLX.Trim() != "")
                    {
                        SDSJBAInitData.isNull_JMQYXX = true;
                    }
                    // BGRCGBL can be null. Only a value that is both present and non-zero raises
                    // the flag, so a ratio of exactly zero on its own leaves the section as a
                    // skeleton.
                    if (SB_JMQYCGWGQYXXBGB_BT.BGRCGBL != null)
                    {
                        if (SB_JMQYCGWGQYXXBGB_BT.BGRCGBL != 0)
                        {
                            SDSJBAInitData.isNull_JMQYXX = true;
                        }
                    }

                    // Working copies of the four detail grids leave out rows in Delete state.
                    // Where(...).ToList() builds new lists, so the RemoveAll calls that follow
                    // change only these copies, never the grid data sources.
                    List<JMQYCGWGQYXXBGB_MX1Entity> listJMQYCGWGQYXXBGB_MX1 = SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // MX1 rows without a CGGDMC are dropped, even when their other cells hold
                    // data.
                    listJMQYCGWGQYXXBGB_MX1.RemoveAll(q => q.CGGDMC == null || q.CGGDMC == "");

                    List<JMQYCGWGQYXXBGB_MX2Entity> listJMQYCGWGQYXXBGB_MX2 = SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // MX2 rows without a ZGJMGRXM are dropped, whatever their other cells hold.
                    listJMQYCGWGQYXXBGB_MX2.RemoveAll(q => q.ZGJMGRXM == null || q.ZGJMGRXM == "");

                    List<JMQYCGWGQYXXBGB_MX3Entity> listJMQYCGWGQYXXBGB_MX3 = SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // An MX3 row is dropped only when all five listed fields are empty. One filled
                    // field keeps the row, and its blank fields are then written as empty
                    // elements.
                    listJMQYCGWGQYXXBGB_MX3.RemoveAll(q => string.IsNullOrEmpty(q.BSGGFLXKey) && string.IsNullOrEmpty(q.JYRQ) && string.IsNullOrEmpty(q.SGFS) &&
                        string.IsNullOrEmpty(q.SGQCGFE) && string.IsNullOrEmpty(q.SGHCGFE));

                    List<JMQYCGWGQYXXBGB_MX4Entity> listJMQYCGWGQYXXBGB_MX4 = SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // MX4 uses the same rule: a row survives as long as any one of its five fields
                    // is filled.
                    listJMQYCGWGQYXXBGB_MX4.RemoveAll(q => string.IsNullOrEmpty(q.BCZGFLXKey) && string.IsNullOrEmpty(q.CZRQ) && string.IsNullOrEmpty(q.CZFS) &&
                        string.IsNullOrEmpty(q.CZQCGFE) && string.IsNullOrEmpty(q.CZHCGFE));

                    // Any surviving detail row raises the flag, even when every header field is
                    // blank.
                    if (listJMQYCGWGQYXXBGB_MX1.Count != 0 || listJMQYCGWGQYXXBGB_MX2.Count != 0 || listJMQYCGWGQYXXBGB_MX3.Count != 0 || listJMQYCGWGQYXXBGB_MX4.Count != 0)
                    {
                        SDSJBAInitData.isNull_JMQYXX = true;
                    }

                    if (SDSJBAInitData.isNull_JMQYXX)
                    {
                        // The full section carries the three String attributes. The skeleton in
                        // the else branch omits them.
                        sbsubmitXML.Append(@"<cgwgqyxxbgbYw bbh=""String"" xmlbh=""String"" xmlmc=""String"">" + System.Environment.NewLine);
                        sbsubmitXML.Append(@"<cgwgqyxxbgbYwFrie>" + System.Environment.NewLine);
                        #region 重组情形（X）和（1）受让企业股权基本信息
                        // Header block. Each value is trimmed before it is written, and a blank
                        // value gives an empty element.
                        sbsubmitXML.Append(@"<cgwgxxbgbZbxx>" + System.Environment.NewLine);
                        //（1）受让企业的境内股权（投资）企业名称
                        if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.WGQYMC.Trim()))
                        {
                            sbsubmitXML.Append(@"<wgqyzwmc>" + System.Security.SecurityElement.Escape(SB_JMQYCGWGQYXXBGB_BT.WGQYMC.Trim()) + "</wgqyzwmc>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append(@"<wgqyzwmc>" + "" + "</wgqyzwmc>" + System.Environment.NewLine);
                        }
                        //（2）受让企业的境内股权（投资）企业的税务登记证件号码
                        if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.CLD.Trim()))
                        {
                            // CLD is trimmed and written unescaped.
                            sbsubmitXML.Append(@"<wgqyzwcld>" + SB_JMQYCGWGQYXXBGB_BT.CLD.Trim() + "</wgqyzwcld>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append(@"<wgqyzwcld>" + "" + "</wgqyzwcld>" + System.Environment.NewLine);
                        }
                        //（3）受让企业的境外股权（投资）企业名称
                        if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.WGQYMC_WW.Trim()))
                        {
                            // WGQYMC_WW and CLD_WW are written here but are not among the tested
                            // header fields. A header holding only these two leaves isNull_JMQYXX
                            // false, and the skeleton is written instead.
                            sbsubmitXML.Append(@"<wgqywwmc>" + System.Security.SecurityElement.Escape(SB_JMQYCGWGQYXXBGB_BT.WGQYMC_WW.Trim()) + "</wgqywwmc>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append(@"<wgqywwmc>" + "" + "</wgqywwmc>" + System.Environment.NewLine);
                        }
                        //（4）受让企业的境外（投资）企业的税务登记证件号码
                        if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.CLD_WW.Trim()))
                        {
                            // CLD_WW is trimmed and written unescaped. It must not be null,
                            // because Trim runs before the check.
                            sbsubmitXML.Append(@"<wgqywwcld>" + SB_JMQYCGWGQYXXBGB_BT.CLD_WW.Trim() + "</wgqywwcld>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append(@"<wgqywwcld>" + "" + "</wgqywwcld>" + System.Environment.NewLine);
                        }
                        //（5）受让股权企业的居民纳税人税务登记证件号码
                        if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.SZGNSRSBH.Trim()))
                        {
                            // SZGNSRSBH is trimmed and written unescaped.
                            sbsubmitXML.Append(@"<szgnssbh>" + SB_JMQYCGWGQYXXBGB_BT.SZGNSRSBH.Trim() + "</szgnssbh>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append(@"<szgnssbh>" + "" + "</szgnssbh>" + System.Environment.NewLine);
                        }
                        //（6）主要业务类型
                        if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.ZYYWLX.Trim()))
                        {
                            // ZYYWLX is trimmed and written unescaped.
                            sbsubmitXML.Append(@"<zyywlx>" + SB_JMQYCGWGQYXXBGB_BT.ZYYWLX.Trim() + "</zyywlx>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append(@"<zyywlx>" + "" + "</zyywlx>" + System.Environment.NewLine);
                        }
                        //（7）本年外国投资方（居民企业）投资比例
                        if (SB_JMQYCGWGQYXXBGB_BT.BGRCGBL != null)
                        {
                            // BGRCGBL is written using its own text form. Only a null value takes
                            // the 0.00 default, so a zero value is written as the number itself.
                            sbsubmitXML.Append(@"<bgrcgbl>" + SB_JMQYCGWGQYXXBGB_BT.BGRCGBL + "</bgrcgbl>" + System.Environment.NewLine);
                        }
                        else
                        {
                            sbsubmitXML.Append(@"<bgrcgbl>" + "0.00" + "</bgrcgbl>" + System.Environment.NewLine);
                        }
                        //（8）序号
                        sbsubmitXML.Append(@"<mxxh>" + "" + "</mxxh>" + System.Environment.NewLine);
                        // The header's mxxh is always empty. The detail rows below carry their own
                        // ID in mxxh.
                        sbsubmitXML.Append(@"</cgwgxxbgbZbxx>" + System.Environment.NewLine);
                        #endregion
                        // Each detail list is written only if it kept at least one row after
                        // filtering. An empty list is left out entirely here, whereas the skeleton
                        // branch writes an empty element for each list.
                        if (listJMQYCGWGQYXXBGB_MX1.Count > 0)
                        {
                            sbsubmitXML.Append(@"<cywgqyTengqGdxx>" + System.Environment.NewLine);
                            // Rows are written in the order of the filtered list, which keeps the
                            // grid order.
                            for (int i = 0; i < listJMQYCGWGQYXXBGB_MX1.Count; i++)
                            {
                                sbsubmitXML.Append(@"<cywgqyTenGdxx>" + System.Environment.NewLine);
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX1[i].CGGDMC))
                                {
                                    // Every MX1 row reaching this point has a CGGDMC, because rows
                                    // without one were removed above. The name is escaped.
                                    sbsubmitXML.Append(@"<cggdzwmc>" + System.Security.SecurityElement.Escape(listJMQYCGWGQYXXBGB_MX1[i].CGGDMC) + "</cggdzwmc>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<cggdzwmc>" + "" + "</cggdzwmc>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX1[i].CGGDMC_WW))
                                {
                                    // The second name column CGGDMC_WW is escaped, and an empty
                                    // element is written when it is blank.
                                    sbsubmitXML.Append(@"<cggdwwmc>" + System.Security.SecurityElement.Escape(listJMQYCGWGQYXXBGB_MX1[i].CGGDMC_WW) + "</cggdwwmc>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<cggdwwmc>" + "" + "</cggdwwmc>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX1[i].JZDHCLD))
                                {
                                    // JZDHCLD is copied unescaped, and an empty element is written
                                    // when it is blank.
                                    sbsubmitXML.Append(@"<jzdhcldzw>" + listJMQYCGWGQYXXBGB_MX1[i].JZDHCLD + "</jzdhcldzw>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<jzdhcldzw>" + "" + "</jzdhcldzw>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX1[i].JZDHCLD_WW))
                                {
                                    sbsubmitXML.Append(@"<jzdhcldww>" + listJMQYCGWGQYXXBGB_MX1[i].JZDHCLD_WW + "</jzdhcldww>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<jzdhcldww>" + "" + "</jzdhcldww>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX1[i].CGLXKey))
                                {
                                    // CGLXKey is sent as the cglx code.
                                    sbsubmitXML.Append(@"<cglx>" + listJMQYCGWGQYXXBGB_MX1[i].CGLXKey + "</cglx>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<cglx>" + "" + "</cglx>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX1[i].CGBL))
                                {
                                    // A blank CGBL gives an empty element rather than 0.00. Every
                                    // text cell in these detail lists follows this rule.
                                    sbsubmitXML.Append(@"<cgbl>" + listJMQYCGWGQYXXBGB_MX1[i].CGBL + "</cgbl>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<cgbl>" + "" + "</cgbl>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX1[i].QSRQ))
                                {
                                    // QSRQ is parsed by Convert.ToDateTime using the current
                                    // culture and written as eight digits in yyyyMMdd order with
                                    // no separators. Text that does not parse throws
                                    // FormatException, which abandons the whole build through the
                                    // catch.
                                    sbsubmitXML.Append(@"<qyfeqsrq>" + System.Convert.ToDateTime(listJMQYCGWGQYXXBGB_MX1[i].QSRQ).ToString("yyyyMMdd") + "</qyfeqsrq>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<qyfeqsrq>" + "" + "</qyfeqsrq>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX1[i].ID.ToString()))
                                {
                                    // mxxh carries the row's own ID, not its position in the
                                    // filtered list. Gaps left by removed rows therefore stay
                                    // visible in the numbering.
                                    sbsubmitXML.Append(@"<mxxh>" + listJMQYCGWGQYXXBGB_MX1[i].ID + "</mxxh>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<mxxh>" + "" + "</mxxh>" + System.Environment.NewLine);
                                }
                                sbsubmitXML.Append(@"</cywgqyTenGdxx>" + System.Environment.NewLine);
                            }
                            sbsubmitXML.Append(@"</cywgqyTengqGdxx>" + System.Environment.NewLine);
                        }
                        if (listJMQYCGWGQYXXBGB_MX2.Count > 0)
                        {
                            // Opens the MX2 list. Every row here has a ZGJMGRXM, because the
                            // filter removed those without one.
                            sbsubmitXML.Append(@"<zgjmgrdrwgqyggqkVo>" + System.Environment.NewLine);
                            for (int i = 0; i < listJMQYCGWGQYXXBGB_MX2.Count; i++)
                            {
                                sbsubmitXML.Append(@"<zgjmgrdrwgqyggqkMxxx>" + System.Environment.NewLine);
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX2[i].ZGJMGRXM))
                                {
                                    // ZGJMGRXM is copied as text.
                                    sbsubmitXML.Append(@"<zgmjgrxm>" + listJMQYCGWGQYXXBGB_MX2[i].ZGJMGRXM + "</zgmjgrxm>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<zgmjgrxm>" + "" + "</zgmjgrxm>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX2[i].ZGJNCZD))
                                {
                                    // ZGJNCZD is copied as text, or written empty when blank.
                                    sbsubmitXML.Append(@"<zgjnczd>" + listJMQYCGWGQYXXBGB_MX2[i].ZGJNCZD + "</zgjnczd>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<zgjnczd>" + "" + "</zgjnczd>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX2[i].ZJZLKey))
                                {
                                    // ZJZLKey is sent as the sfzjlx code.
                                    sbsubmitXML.Append(@"<sfzjlx>" + listJMQYCGWGQYXXBGB_MX2[i].ZJZLKey + "</sfzjlx>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<sfzjlx>" + "" + "</sfzjlx>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX2[i].SFSBH))
                                {                            
                                    // SFSBH is copied as text. A blank value gives an empty open
                                    // and close pair.
                                    sbsubmitXML.Append(@"<sfzjhm>" + listJMQYCGWGQYXXBGB_MX2[i].SFSBH +"</sfzjhm>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<sfzjhm>" + "</sfzjhm>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX2[i].ZW))
                                {
                                    // ZW is copied as text, or written empty when blank.
                                    sbsubmitXML.Append(@"<zw>" + listJMQYCGWGQYXXBGB_MX2[i].ZW + "</zw>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<zw>" + "" + "</zw>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX2[i].RZRQ_Q))
                                {
                                    // RZRQ_Q goes through the same parse and yyyyMMdd formatting
                                    // as the MX1 date, and fails the same way on text it cannot
                                    // parse.
                                    sbsubmitXML.Append(@"<rzrqq>" + System.Convert.ToDateTime(listJMQYCGWGQYXXBGB_MX2[i].RZRQ_Q).ToString("yyyyMMdd") + "</rzrqq>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<rzrqq>" + "" + "</rzrqq>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX2[i].RZRQ_Z))
                                {
                                    // RZRQ_Z uses the same parse and format.
                                    sbsubmitXML.Append(@"<rzrqz>" + System.Convert.ToDateTime(listJMQYCGWGQYXXBGB_MX2[i].RZRQ_Z).ToString("yyyyMMdd") + "</rzrqz>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<rzrqz>" + "" + "</rzrqz>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX2[i].ID.ToString()))
                                {
                                    // The row ID is written as mxxh.
                                    sbsubmitXML.Append(@"<mxxh>" + listJMQYCGWGQYXXBGB_MX2[i].ID + "</mxxh>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<mxxh>" + "" + "</mxxh>" + System.Environment.NewLine);
                                }
                                sbsubmitXML.Append(@"</zgjmgrdrwgqyggqkMxxx>" + System.Environment.NewLine);
                            }
                            sbsubmitXML.Append(@"</zgjmgrdrwgqyggqkVo>" + System.Environment.NewLine);
                        }
                        if (listJMQYCGWGQYXXBGB_MX3.Count > 0)
                        {
                            // Opens the MX3 list. A row is present here when at least one of its
                            // five tested fields is filled.
                            sbsubmitXML.Append(@"<bgrsgwgqygfqkVo>" + System.Environment.NewLine);
                            for (int i = 0; i < listJMQYCGWGQYXXBGB_MX3.Count; i++)
                            {
                                sbsubmitXML.Append(@"<bgrsgwgqygfqkMxxx>" + System.Environment.NewLine);
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX3[i].BSGGFLXKey))
                                {
                                    // BSGGFLXKey is sent as the bsggflx code.
                                    sbsubmitXML.Append(@"<bsggflx>" + listJMQYCGWGQYXXBGB_MX3[i].BSGGFLXKey + "</bsggflx>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<bsggflx>" + "" + "</bsggflx>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX3[i].JYRQ))
                                {
                                    // JYRQ is reformatted to yyyyMMdd. An unparsable date throws
                                    // and ends the build.
                                    sbsubmitXML.Append(@"<jyrq>" + System.Convert.ToDateTime(listJMQYCGWGQYXXBGB_MX3[i].JYRQ).ToString("yyyyMMdd") + "</jyrq>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<jyrq>" + "" + "</jyrq>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX3[i].SGFS))
                                {
                                    // SGFS is copied as text.
                                    sbsubmitXML.Append(@"<sgfs>" + listJMQYCGWGQYXXBGB_MX3[i].SGFS + "</sgfs>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<sgfs>" + "" + "</sgfs>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX3[i].SGQCGFE))
                                {
                                    // SGQCGFE is sent as sgqbgrzwgqycgfe, with an empty element,
                                    // not 0.00, when blank.
                                    sbsubmitXML.Append(@"<sgqbgrzwgqycgfe>" + listJMQYCGWGQYXXBGB_MX3[i].SGQCGFE + "</sgqbgrzwgqycgfe>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<sgqbgrzwgqycgfe>" + "" + "</sgqbgrzwgqycgfe>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX3[i].SGHCGFE))
                                {
                                    // SGHCGFE is sent as sghbgrzwgqycgfe.
                                    sbsubmitXML.Append(@"<sghbgrzwgqycgfe>" + listJMQYCGWGQYXXBGB_MX3[i].SGHCGFE + "</sghbgrzwgqycgfe>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<sghbgrzwgqycgfe>" + "" + "</sghbgrzwgqycgfe>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX3[i].ID.ToString()))
                                {
                                    // The row ID is written as mxxh.
                                    sbsubmitXML.Append(@"<mxxh>" + listJMQYCGWGQYXXBGB_MX3[i].ID + "</mxxh>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<mxxh>" + "" + "</mxxh>" + System.Environment.NewLine);
                                }
                                sbsubmitXML.Append(@"</bgrsgwgqygfqkMxxx>" + System.Environment.NewLine);
                            }
                            sbsubmitXML.Append(@"</bgrsgwgqygfqkVo>" + System.Environment.NewLine);
                        }
                        if (listJMQYCGWGQYXXBGB_MX4.Count > 0)
                        {
                            // Opens the MX4 list, which mirrors MX3 field by field.
                            sbsubmitXML.Append(@"<bgrczwgqygfqkVo>" + System.Environment.NewLine);
                            for (int i = 0; i < listJMQYCGWGQYXXBGB_MX4.Count; i++)
                            {
                                sbsubmitXML.Append(@"<bgrczwgqygfqkMxxx>" + System.Environment.NewLine);
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX4[i].BCZGFLXKey))
                                {
                                    // BCZGFLXKey is sent as the bczgflx code.
                                    sbsubmitXML.Append(@"<bczgflx>" + listJMQYCGWGQYXXBGB_MX4[i].BCZGFLXKey + "</bczgflx>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<bczgflx>" + "" + "</bczgflx>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX4[i].CZRQ))
                                {
                                    // CZRQ is reformatted to yyyyMMdd. An unparsable date throws
                                    // and ends the build.
                                    sbsubmitXML.Append(@"<czrq>" + System.Convert.ToDateTime(listJMQYCGWGQYXXBGB_MX4[i].CZRQ).ToString("yyyyMMdd") + "</czrq>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<czrq>" + "" + "</czrq>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX4[i].CZFS))
                                {
                                    // CZFS is copied as text.
                                    sbsubmitXML.Append(@"<czfs>" + listJMQYCGWGQYXXBGB_MX4[i].CZFS + "</czfs>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<czfs>" + "" + "</czfs>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX4[i].CZQCGFE))
                                {
                                    // CZQCGFE is sent as czqbgrzwgqycgfe.
                                    sbsubmitXML.Append(@"<czqbgrzwgqycgfe>" + listJMQYCGWGQYXXBGB_MX4[i].CZQCGFE + "</czqbgrzwgqycgfe>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<czqbgrzwgqycgfe>" + "" + "</czqbgrzwgqycgfe>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX4[i].CZHCGFE))
                                {
                                    // CZHCGFE is sent as czhbgrzwgqycgfe.
                                    sbsubmitXML.Append(@"<czhbgrzwgqycgfe>" + listJMQYCGWGQYXXBGB_MX4[i].CZHCGFE + "</czhbgrzwgqycgfe>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<czhbgrzwgqycgfe>" + "" + "</czhbgrzwgqycgfe>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(listJMQYCGWGQYXXBGB_MX4[i].ID.ToString()))
                                {
                                    // The row ID is written as mxxh.
                                    sbsubmitXML.Append(@"<mxxh>" + listJMQYCGWGQYXXBGB_MX4[i].ID + "</mxxh>" + System.Environment.NewLine);
                                }
                                else
                                {
                                    sbsubmitXML.Append(@"<mxxh>" + "" + "</mxxh>" + System.Environment.NewLine);
                                }
                                sbsubmitXML.Append(@"</bgrczwgqygfqkMxxx>" + System.Environment.NewLine);
                            }
                            sbsubmitXML.Append(@"</bgrczwgqygfqkVo>" + System.Environment.NewLine);
                        }
                        // Closes the inner and outer report elements of the full section.
                        sbsubmitXML.Append(@"</cgwgqyxxbgbYwFrie>" + System.Environment.NewLine);
                        sbsubmitXML.Append(@"</cgwgqyxxbgbYw>" + System.Environment.NewLine);
                    }
                    else
                    {
                        // Skeleton branch: no header block and no attributes, just the four list
                        // elements, each empty and self-closing.
                        sbsubmitXML.Append(@"<cgwgqyxxbgbYw>" + System.Environment.NewLine);
                        sbsubmitXML.Append(@"<cgwgqyxxbgbYwFrie>" + System.Environment.NewLine);
                        sbsubmitXML.Append(@"<cywgqyTengqGdxx/>" + System.Environment.NewLine);
                        sbsubmitXML.Append(@"<zgjmgrdrwgqyggqkVo/>" + System.Environment.NewLine);
                        sbsubmitXML.Append(@"<bgrsgwgqygfqkVo/>" + System.Environment.NewLine);
                        sbsubmitXML.Append(@"<bgrczwgqygfqkVo/>" + System.Environment.NewLine);
                        sbsubmitXML.Append(@"</cgwgqyxxbgbYwFrie>" + System.Environment.NewLine);
                        sbsubmitXML.Append(@"</cgwgqyxxbgbYw>" + System.Environment.NewLine);
                    }
                    #endregion
                }
                // jzmzlx is always empty. It is the last child of qysdsczzsyjdSbbdxxVO and comes
                // after every optional attachment.
                sbsubmitXML.Append(@"<jzmzlx></jzmzlx>" + System.Environment.NewLine);
                // Closes the wrapper opened just after the root element.
                sbsubmitXML.Append(@"</qysdsczzsyjdSbbdxxVO>" + System.Environment.NewLine);

                // Trailer block, placed directly under the root: djxh repeats the selected
                // company's QYBZZD_1, and scenceCs is the fixed text zcsb.
                sbsubmitXML.Append(@"<sbSBbcTjqtxxVO>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"<scenceCs>" + "zcsb" + "</scenceCs>" + System.Environment.NewLine);
                sbsubmitXML.Append(@"</sbSBbcTjqtxxVO>" + System.Environment.NewLine);

                // Closes the root element, which completes the document.
                sbsubmitXML.Append(@"</taxML>" + System.Environment.NewLine);

                // Removes every comma from the finished text, not only from amounts. 1,234.56
                // becomes 1234.56, and a comma inside a company name, branch name or free-text
                // cell is removed as well. Newlines and all other characters are kept.
                string strsubmitXML = sbsubmitXML.ToString().Replace(",", "");
                return strsubmitXML;
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }
       
    }
}
