/*
 * Requests VAT base data for one filing period of a general taxpayer from a remote service and
 * turns the XML reply into objects. GetVATReportBaseData_ZZS builds a taxML request, sends it to
 * either the first-filing service or the correction service, and loads the reply into an
 * XmlDocument. Only when returnCode is "100" does it walk returnData section by section. Flags and
 * invoice totals go into the shared static vatBasicDataEntity, which is replaced at the start of
 * each call. Table rows, bank accounts, branches and code lists go into a new
 * VATReportBaseDataEntity, which is returned, so callers must read the static only after the call
 * returns.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Exceptions;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 公用初始化数据接口类
    /// </summary>
    public static partial class ReportInitClass
    {
        /// <summary>
        /// This method never assigns this static; it writes the zjggdfpbz value into the returned
        /// entity's own ZJGNSRFPBLZ property instead.
        /// </summary>
        public static string ZJGNSRFPBLZ = "";

        /// <summary>
        /// Shared across calls: GetVATReportBaseData_ZZS swaps in a fresh instance before
        /// contacting the service, so a failed or non-"100" reply leaves an empty entity here
        /// rather than the previous period's data.
        /// </summary>
        public static VATBasicDataEntity vatBasicDataEntity = null;
        /// <summary>
        /// 增值税基础数据初始化
        /// </summary>
        /// <param name="dutyParagraph">登记序号</param>
        /// <param name="ssqq">所属期起</param>
        /// <param name="ssqz">所属期止</param>
        /// <returns>增值税申报需要查询和计算的基础数据</returns>
        public static VATReportBaseDataEntity GetVATReportBaseData_ZZS(string dutyParagraph, string ssqq, string ssqz,
            bool IsUpdateReport = false, UC_GYXXEntity UC_GYXX = null)
        {
            // Stays null only if an exception is thrown before the next assignment; every normal
            // return hands back a non-null entity.
            VATReportBaseDataEntity reportBaseData = null;
            // A new instance is assigned before the request, so no flag or amount from an earlier
            // call can leak into this period's data.
            vatBasicDataEntity = new VATBasicDataEntity();
            Dictionary<string, object> reportDic = new Dictionary<string, object>();
            try
            {
                reportBaseData = new VATReportBaseDataEntity();

                // This is the first-filing request. The three arguments are placed between the
                // djxh, sssq_q and sssq_z tags exactly as given. The whole string is replaced when
                // IsUpdateReport is true.
                string msginfo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
         "<taxML>" +
            "<business comment=\"增值税（适用于一般纳税人）申报基础数据请求报文\">" +
               "   <djxh>" + dutyParagraph + "</djxh>" +
               "   <sssq_q>" + ssqq + "</sssq_q>" +
               "   <sssq_z>" + ssqz + "</sssq_z>" +
            "</business>" +
         "</taxML>";


                string result = "";

                // The correction path requires UC_GYXX to be non-null, because its PZXH and SBUUID
                // are read directly to build the request.
                if (IsUpdateReport)
                {
                    // In the correction request, djxh is taken from App.SelectedQYXX.QYBZZD_1, not
                    // from dutyParagraph, so the dutyParagraph argument has no effect on this
                    // path. It also adds the voucher number and filing uuid of the return being
                    // corrected.
                    msginfo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
          "<taxML>" +
          "<business comment=\"增值税（一般纳税人）申报更正基础数据\">" +
              "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
              "   <sssq_q>" + ssqq + "</sssq_q>" +
              "   <sssq_z>" + ssqz + "</sssq_z>" +
              "   <pzxh>" + UC_GYXX.PZXH + "</pzxh>" +
              "   <sbuuid>" + UC_GYXX.SBUUID + "</sbuuid>" +
          "</business>" +
          "</taxML>";
                    // The correction service and the first-filing service below both receive the
                    // request through Common.doServiceForNew. The rest of the method parses either
                    // reply with the same paths.
                    result = Common.doServiceForNew("HXZG.ZZS.YBNSRSBGZJCSJ", msginfo);
                }
                else
                {
                    result = Common.doServiceForNew("HXZG.ZZS.YBNSRJCSJ", msginfo);
                }

                XmlDocument doc = new XmlDocument();
                // LoadXml throws if the reply is not well-formed XML; the exception reaches the
                // catch below and propagates to the caller.
                doc.LoadXml(result);
                // The reply must contain both returnCode and returnMessage, because their
                // InnerText is read without a null check. These two are copied for every reply,
                // whatever the code.
                reportBaseData.returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                reportBaseData.returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                // Any code other than "100" skips all of returnData. The caller then gets an
                // entity holding only returnCode and returnMessage, and a freshly created
                // vatBasicDataEntity.
                if (reportBaseData.returnCode.Equals("100"))
                {
                    XmlNode xn007 = doc.SelectSingleNode("taxML/business/returnData/hylxDm");
                    if (xn007 != null)
                    {
                        // Each optional node below is read only if present; a missing node leaves
                        // the target property as the new entity created it.
                        ReportInitClass.vatBasicDataEntity.HYLXDM = xn007.InnerText; ;
                    }
                    XmlNode xn008 = doc.SelectSingleNode("taxML/business/returnData/dxqybz");
                    if (xn008 != null)
                    {
                        // The returned entity keeps the trimmed text, but the flag test on the
                        // next line uses the untrimmed text. For example, " Y" stores "Y" but
                        // leaves IsDXQYBZ unset.
                        reportBaseData.dxqybz = xn008.InnerText.Trim();
                        if (xn008.InnerText.Equals("Y"))
                        {
                            ReportInitClass.vatBasicDataEntity.IsDXQYBZ = true;
                        }
                    }
                    XmlNode xn009 = doc.SelectSingleNode("taxML/business/returnData/hznsqybz");
                    if (xn009 != null)
                    {
                        // Like the other Y/N flags in this block, this one is only ever set to
                        // true; "N", an empty value or any other text leaves the property
                        // untouched.
                        if (xn009.InnerText.Equals("Y"))
                        {
                            ReportInitClass.vatBasicDataEntity.IsHZNSQYBZ = true;
                        }
                    }
                    XmlNode xn011 = doc.SelectSingleNode("taxML/business/returnData/zfjgBz");
                    if (xn011 != null)
                    {
                        if (xn011.InnerText.Equals("Y"))
                        {
                            // zfjgBz sets IsHZNSQYCDDBZ, a different property from the one
                            // hznsqybz sets just above.
                            ReportInitClass.vatBasicDataEntity.IsHZNSQYCDDBZ = true;
                        }
                    }
                    XmlNode xn012 = doc.SelectSingleNode("taxML/business/returnData/isCktsQy"); //是否出口退税企业
                    if (xn012 != null)
                    {
                        if (xn012.InnerText.Equals("Y"))
                        {
                            ReportInitClass.vatBasicDataEntity.IsCKTSQY = true;
                        }
                    }
                    XmlNode xn013 = doc.SelectSingleNode("taxML/business/returnData/hasJmsWs"); //是否减免税备案
                    if (xn013 != null)
                    {
                        if (xn013.InnerText.Equals("Y"))
                        {
                            ReportInitClass.vatBasicDataEntity.IsJMSWS = true;
                        }
                    }
                    XmlNode xn014 = doc.SelectSingleNode("taxML/business/returnData/hasJyzsWs");
                    if (xn014 != null)
                    {
                        if (xn014.InnerText.Equals("Y"))
                        {
                            ReportInitClass.vatBasicDataEntity.IsJYZSWS = true;
                        }
                    }
                    XmlNode xn015 = doc.SelectSingleNode("taxML/business/returnData/ncpbaxxbz");
                    if (xn015 != null)
                    {
                        if (xn015.InnerText.Equals("Y"))
                        {
                            ReportInitClass.vatBasicDataEntity.IsNcpbaxxbz = true;
                        }
                    }
                    XmlNode xn016 = doc.SelectSingleNode("taxML/business/returnData/zyfpRzxx/zzszyfp/je");
                    if (xn016 != null)
                    {
                        ReportInitClass.vatBasicDataEntity.ZZSZYFP_JE = Convert.ToDouble(xn016.InnerText); ;
                    }
                    XmlNode xn017 = doc.SelectSingleNode("taxML/business/returnData/zyfpRzxx/zzszyfp/se");
                    if (xn017 != null)
                    {
                        ReportInitClass.vatBasicDataEntity.ZZSZYFP_SE = Convert.ToDouble(xn017.InnerText); ;
                    }
                    XmlNode xn018 = doc.SelectSingleNode("taxML/business/returnData/zyfpRzxx/jdczyfp/je"); //机动车专用
                    if (xn018 != null)
                    {
                        ReportInitClass.vatBasicDataEntity.JDCZYFP_JE = Convert.ToDouble(xn018.InnerText); ;
                    }
                    XmlNode xn019 = doc.SelectSingleNode("taxML/business/returnData/zyfpRzxx/jdczyfp/se"); //机动车专用
                    if (xn019 != null)
                    {
                        ReportInitClass.vatBasicDataEntity.JDCZYFP_SE = Convert.ToDouble(xn019.InnerText); ;
                    }
                    XmlNode xn020 = doc.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hyzyfp/je");
                    if (xn020 != null)
                    {
                        ReportInitClass.vatBasicDataEntity.HYZYFP_JE = Convert.ToDouble(xn020.InnerText); ;
                    }
                    XmlNode xn021 = doc.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hyzyfp/se");
                    if (xn021 != null)
                    {
                        ReportInitClass.vatBasicDataEntity.HYZYFP_SE = Convert.ToDouble(xn021.InnerText); ;
                    }
                    // The glnhrz pair is stored as row 8 of schedule 2 and the hzfptrz tax below
                    // as row 20, so these fields keep the schedule row numbers instead of
                    // invoice-kind names.
                    XmlNode xn022 = doc.SelectSingleNode("taxML/business/returnData/zyfpRzxx/glnhrz/je");
                    if (xn022 != null)
                    {
                        ReportInitClass.vatBasicDataEntity.FB2_Row8_Je = Convert.ToDouble(xn022.InnerText); ;
                    }
                    XmlNode xn023 = doc.SelectSingleNode("taxML/business/returnData/zyfpRzxx/glnhrz/se");
                    if (xn023 != null)
                    {
                        ReportInitClass.vatBasicDataEntity.FB2_Row8_Se = Convert.ToDouble(xn023.InnerText); ;
                    }
                    XmlNode xn024 = doc.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hzfptrz/se");
                    if (xn024 != null)
                    {
                        ReportInitClass.vatBasicDataEntity.FB2_Row20_Se = Convert.ToDouble(xn024.InnerText); ;
                    }



                    // From here, values are copied to the returned entity as raw strings with no
                    // parsing, so empty text stays empty.
                    XmlNode xn033 = doc.SelectSingleNode("taxML/business/returnData/zjggdfpbz");
                    if (xn033 != null)
                        reportBaseData.ZJGNSRFPBLZ = xn033.InnerText;

                    XmlNode xn034 = doc.SelectSingleNode("taxML/business/returnData/jzjtbz");
                    if (xn034 != null)
                        reportBaseData.IsJzjtbz = xn034.InnerText;

                    XmlNode xn035 = doc.SelectSingleNode("taxML/business/returnData/bstljsjj");
                    if (xn035 != null)
                    {
                        reportBaseData.TljsjjBz = xn035.InnerText;
                    }

                    // dxqybz is read a second time here. Its raw, untrimmed text overwrites the
                    // trimmed value stored earlier; the IsDXQYBZ flag is not affected.
                    XmlNode xn036 = doc.SelectSingleNode("taxML/business/returnData/dxqybz");
                    if (xn036 != null)
                        reportBaseData.dxqybz = xn036.InnerText;

                    XmlNode xn037 = doc.SelectSingleNode("taxML/business/returnData/hkysqybz");
                    if (xn037 != null)
                        reportBaseData.hkysqybz = xn037.InnerText;

                    XmlNode xn038 = doc.SelectSingleNode("taxML/business/returnData/yzqybz");
                    if (xn038 != null)
                        reportBaseData.yzqybz = xn038.InnerText;

                    XmlNode xn039 = doc.SelectSingleNode("taxML/business/returnData/fgdqybz");
                    if (xn039 != null)
                        reportBaseData.fgdqybz = xn039.InnerText;

                    XmlNode xn040 = doc.SelectSingleNode("taxML/business/returnData/tlysqybz");
                    if (xn040 != null)
                        reportBaseData.tlysqybz = xn040.InnerText;

                    XmlNode xn041 = doc.SelectSingleNode("taxML/business/returnData/ygzsfqybz");
                    if (xn041 != null)
                        reportBaseData.ygzsfqybz = xn041.InnerText;

                    XmlNode xn042 = doc.SelectSingleNode("taxML/business/returnData/ygzsfqybbbz");
                    if (xn042 != null)
                        reportBaseData.ygzsfqybbbz = xn042.InnerText;

                    XmlNode xn0041 = doc.SelectSingleNode("taxML/business/returnData/jybfzsbz");
                    if (xn0041 != null)
                        reportBaseData.JYBFZSBZ = xn0041.InnerText;

                    XmlNode xn043 = doc.SelectSingleNode("taxML/business/returnData/szlbDm");
                    if (xn043 != null)
                        reportBaseData.SZLBDM = xn043.InnerText;

                    XmlNode xn044 = doc.SelectSingleNode("taxML/business/returnData/isfwskqy");
                    if (xn044 != null)
                        reportBaseData.ISFWSKQY = xn044.InnerText;

                    XmlNode xn045 = doc.SelectSingleNode("taxML/business/returnData/ybnsrHzjnzg");
                    if (xn045 != null)
                        reportBaseData.HZJNZG = xn045.InnerText;

                    // These three values come from inside Fb1Jcxx; the same section is scanned
                    // again further down for ybnsrFzjgyzl.
                    XmlNode xn046 = doc.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrYzskdfpbz");
                    if (xn046 != null)
                        reportBaseData.YZSKDFPBZ = xn046.InnerText;

                    XmlNode xn047 = doc.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrFzjgDfpyzl");
                    if (xn047 != null)
                        reportBaseData.FZFGDFPYZL = xn047.InnerText;

                    XmlNode xn048 = doc.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrZcdtlzg");
                    if (xn048 != null)
                        reportBaseData.ZCDTLZG = xn048.InnerText;

                    // ZbJcxx holds one child per main-table row. Each row carries a row number
                    // (lcxx) followed by current-month and year-to-date amounts for the general
                    // and the immediate-refund columns.
                    XmlNode xn017_2 = doc.SelectSingleNode("taxML/business/returnData/ZbJcxx");
                    if (xn017_2 != null)
                    {
                        foreach (XmlNode xn017_3 in xn017_2.ChildNodes)
                        {
                            if (xn017_3.NodeType == XmlNodeType.Element)
                            {
                                // xmlhh is reset for every row. The row number must come before
                                // the amount elements, because each property name is built from
                                // whatever xmlhh holds when the amount is seen.
                                string xmlhh = "";

                                foreach (XmlNode xn017_4 in xn017_3.ChildNodes)
                                {
                                    if (xn017_4.NodeType == XmlNodeType.Element)
                                    {
                                        // Empty text is written back into the XML node as "0.0"
                                        // before the switch. This applies to every child, so an
                                        // empty lcxx would make the row number "0.0".
                                        if (string.IsNullOrEmpty(xn017_4.InnerText))
                                        {
                                            xn017_4.InnerText = "0.0";
                                        }
                                        switch (xn017_4.Name)
                                        {
                                            case "lcxx":
                                                xmlhh = xn017_4.InnerText;
                                                break;
                                            case "ybhwlw_bys":
                                                // The target property is found by name via
                                                // reflection. For example, lcxx "1" followed by
                                                // ybhwlw_bys "500.00" sets ZBLC1YBBYS to "500.00".
                                                // If no property has the built name, GetProperty
                                                // returns null and the SetValue call throws.
                                                reportBaseData.GetType().GetProperty("ZBLC" + xmlhh + "YBBYS").SetValue(reportBaseData,
                                                    xn017_4.InnerText, null);
                                                break;
                                            case "ybhwlw_bnlj":
                                               reportBaseData.GetType().GetProperty("ZBLC" + xmlhh + "YBBNLJ").SetValue(reportBaseData,
                                                   xn017_4.InnerText, null);
                                                break;
                                            case "jzjthwlw_bys":
                                                reportBaseData.GetType().GetProperty("ZBLC" + xmlhh + "JZJTBYS").SetValue(reportBaseData,
                                                   xn017_4.InnerText, null);
                                                break;
                                            case "jzjthwlw_bnlj":
                                                reportBaseData.GetType().GetProperty("ZBLC" + xmlhh + "JZJTBNLJ").SetValue(reportBaseData,
                                                   xn017_4.InnerText, null);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    XmlNode xn050 = doc.SelectSingleNode("taxML/business/returnData/Fb1Jcxx");
                    if (xn050 != null)
                    {
                        foreach (XmlNode xn051 in xn050.ChildNodes)
                        {
                            if (xn051.NodeType == XmlNodeType.Element)
                            {
                                // Among Fb1Jcxx's children, only ybnsrFzjgyzl is handled here; the
                                // other children were read earlier by direct path or are ignored.
                                switch (xn051.Name)
                                {
                                    case "ybnsrFzjgyzl":
                                        // A value of exactly "0" is normalised to "0.00". Any
                                        // other text, such as "12.5", is copied as is, and an
                                        // empty string is also copied unchanged.
                                        if (xn051.InnerText == "0" || xn051.InnerText == null)
                                        {
                                            reportBaseData.FB1LC13YZL = "0.00";
                                        }
                                        else
                                        {
                                            reportBaseData.FB1LC13YZL = xn051.InnerText;
                                        }
                                        break;
                                }

                            }
                        }
                    }

                    XmlNode xn052 = doc.SelectSingleNode("taxML/business/returnData/Fb2Jcxx");
                    if (xn052 != null)
                    {
                        foreach (XmlNode xn053 in xn052.ChildNodes)
                        {
                            if (xn053.NodeType == XmlNodeType.Element)
                            {
                                switch (xn053.Name)
                                {
                                    // Each matched child of Fb2Jcxx is copied as raw text to one
                                    // schedule-2 property. Children with other names are skipped.
                                    case "sqldseTs":
                                        reportBaseData.FB2LC22SQLDSETS = xn053.InnerText;
                                        break;
                                    case "hgjkzzsjks":
                                        reportBaseData.FB2LC5HGJKZZSZYJKSFS = xn053.InnerText;
                                        break;
                                    case "hgjkzzsse":
                                        reportBaseData.FB2LC5HGJKZZSZYJKSSE = xn053.InnerText;
                                        break;
                                    case "sqldsedjqs":
                                        reportBaseData.sqldqjse = xn053.InnerText;
                                        break;
                                    case "ybdsj":
                                        // The lookup starts from the document root, not from the
                                        // current child, so it always reads lc_6 under the first
                                        // ybdsj in the reply. The je and se nodes must exist,
                                        // because their InnerText is read before any null check.
                                        XmlNode xn_b = doc.SelectSingleNode("taxML/business/returnData/Fb2Jcxx/ybdsj/lc_6/je");
                                        if (xn_b.InnerText != null && xn_b.InnerText != "")
                                        {
                                            // Unlike the ZbJcxx loop, an empty value here is not
                                            // replaced with zero; it is skipped, and FB2_Row6_Je
                                            // keeps its initial value.
                                            ReportInitClass.vatBasicDataEntity.FB2_Row6_Je = Convert.ToDouble(xn_b.InnerText);
                                        }

                                        XmlNode xn_c = doc.SelectSingleNode("taxML/business/returnData/Fb2Jcxx/ybdsj/lc_6/se");
                                        if (xn_c.InnerText != null && xn_c.InnerText != "")
                                        {
                                            ReportInitClass.vatBasicDataEntity.FB2_Row6_Se = Convert.ToDouble(xn_c.InnerText);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    XmlNode xn054 = doc.SelectSingleNode("taxML/business/returnData/Fb3Jcxx");
                    if (xn054 != null)
                    {
                        foreach (XmlNode xn055 in xn054.ChildNodes)
                        {
                            if (xn055.NodeType == XmlNodeType.Element)
                            {
                                // As with the main table, the row number element (lc) must come
                                // before je. For example, lc "3" then je "80.00" sets FB3D3HQCYE
                                // to "80.00". Empty amounts are not replaced with zero in this
                                // section.
                                string xmlLC = "";
                                foreach (XmlNode xn056 in xn055.ChildNodes)
                                {
                                    if (xn056.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn056.Name)
                                        {
                                            case "lc":
                                                xmlLC = xn056.InnerText;
                                                break;
                                            case "je":
                                                reportBaseData.GetType().GetProperty("FB3D" + xmlLC + "HQCYE").SetValue(reportBaseData,
                                                   xn056.InnerText, null);
                                                break;

                                        }
                                    }
                                }

                            }
                        }
                    }

                    XmlNode xn057 = doc.SelectSingleNode("taxML/business/returnData/Fb4Jcxx");
                    if (xn057 != null)
                    {
                        foreach (XmlNode xn058 in xn057.ChildNodes)
                        {
                            if (xn058.NodeType == XmlNodeType.Element)
                            {
                                // Schedule 4 uses lcxx for the row number and qcye for the amount.
                                // For example, lcxx "2" then qcye "10" sets FB4D2HQCYE; the name
                                // is built the same way as for schedule 3.
                                string xmlLC = "";
                                foreach (XmlNode xn059 in xn058.ChildNodes)
                                {
                                    if (xn059.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn059.Name)
                                        {
                                            case "lcxx":
                                                xmlLC = xn059.InnerText;
                                                break;
                                            case "qcye":
                                                reportBaseData.GetType().GetProperty("FB4D" + xmlLC + "HQCYE").SetValue(reportBaseData,
                                                   xn059.InnerText, null);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Only the first JcMx under Fb5jcxx is read, because SelectSingleNode returns
                    // the first match.
                    XmlNode xn098 = doc.SelectSingleNode("taxML/business/returnData/Fb5jcxx/JcMx/qcye");
                    if (xn098 != null)
                        reportBaseData.FB5JCSJ = xn098.InnerText;

                    // This entity is created on every successful reply, even when none of the four
                    // opening-stock values below is present.
                    reportBaseData.zzscpgxcmxb = new CPYGXCMXBEntity();
                    XmlNode xn5099 = doc.SelectSingleNode("taxML/business/returnData/qckczgsl");
                    if (xn5099 != null)
                        reportBaseData.zzscpgxcmxb.qckczgsl = xn5099.InnerText;
                    XmlNode xn50991 = doc.SelectSingleNode("taxML/business/returnData/qckcdcsl");
                    if (xn50991 != null)
                        reportBaseData.zzscpgxcmxb.qckcdcsl = xn50991.InnerText;
                    XmlNode xn50992 = doc.SelectSingleNode("taxML/business/returnData/qckcdcje");
                    if (xn50992 != null)
                        reportBaseData.zzscpgxcmxb.qckcdcje = xn50992.InnerText;

                    XmlNode xn509911 = doc.SelectSingleNode("taxML/business/returnData/qckczgje");
                    if (xn509911 != null)
                        reportBaseData.zzscpgxcmxb.qckczgje = xn509911.InnerText;

                    XmlNode xn071 = doc.SelectSingleNode("taxML/business/returnData/yhzhxx");//开户银行账户
                    // The bank list is always created on success, so an absent yhzhxx node gives
                    // an empty list rather than null.
                    reportBaseData.listYHXX = new List<KHYHXXEntity>();
                    if (xn071 != null)
                    {
                        foreach (XmlNode xn072 in xn071.ChildNodes)
                        {
                            if (xn072.NodeType == XmlNodeType.Element)
                            {
                                // One account object is added per element child, even if none of
                                // its fields match. Unknown field names are ignored.
                                KHYHXXEntity yhxx = new KHYHXXEntity();

                                foreach (XmlNode xn073 in xn072.ChildNodes)
                                {
                                    if (xn073.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn073.Name)
                                        {
                                            case "yhwdDm":
                                                yhxx.KHYHDM = xn073.InnerText;
                                                break;
                                            case "yhwdMc":
                                                yhxx.KHYHMC = xn073.InnerText;
                                                break;
                                            case "yhzh":
                                                yhxx.KHYHZH = xn073.InnerText;
                                                break;
                                            case "zhmc":
                                                yhxx.KHYHZHMC = xn073.InnerText;
                                                break;
                                        }
                                    }
                                }

                                reportBaseData.listYHXX.Add(yhxx);
                            }
                        }
                    }

                    XmlNode xn074 = doc.SelectSingleNode("taxML/business/returnData/fzjgxx");
                    // Like the bank list, the branch list is always created, so an absent fzjgxx
                    // node gives an empty list.
                    reportBaseData.listhznsfzjg = new List<SummaryTaxBranchEntity>();
                    if (xn074 != null)
                    {
                        foreach (XmlNode xn075 in xn074.ChildNodes)
                        {
                            if (xn075.NodeType == XmlNodeType.Element)
                            {
                                SummaryTaxBranchEntity fzjgxxs = new SummaryTaxBranchEntity();
                                foreach (XmlNode xn076 in xn075.ChildNodes)
                                {
                                    if (xn076.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn076.Name)
                                        {
                                            case "fzjgNsrsbh":
                                                fzjgxxs.fzjgNsrsbh = xn076.InnerText;
                                                break;
                                            case "fzjgMc":
                                                fzjgxxs.fzjgMc = xn076.InnerText;
                                                break;
                                            case "fzjgDjxh":
                                                fzjgxxs.fzjgDjxh = xn076.InnerText;
                                                break;
                                        }
                                    }
                                }
                                reportBaseData.listhznsfzjg.Add(fzjgxxs);
                            }
                        }
                    }

                    XmlNode gdzcjxsedkqkbxg = doc.SelectSingleNode("taxML/business/returnData/Gdzcjxsedkqkb");
                    if (gdzcjxsedkqkbxg != null)
                    {
                        foreach (XmlNode xn077 in gdzcjxsedkqkbxg.ChildNodes)
                        {
                            if (xn077.NodeType == XmlNodeType.Element)
                            {
                                // This inner loop has no element-type check; text and comment
                                // nodes carry names such as "#text" and simply fall through the
                                // switch.
                                foreach (XmlNode xn078 in xn077.ChildNodes)
                                {
                                    switch (xn078.Name)
                                    {
                                        case "zzszyfpJxselj":
                                            // If several children carry these fields, the last one
                                            // read wins. An empty value is stored explicitly as
                                            // "", replacing anything an earlier child set.
                                            if (!string.IsNullOrEmpty(xn078.InnerText))
                                            {
                                                reportBaseData.ZZSZYFJXSELJ = xn078.InnerText;
                                            }
                                            else
                                            {
                                                reportBaseData.ZZSZYFJXSELJ = "";
                                            }
                                            break;
                                        case "hgjkzzszyjksJxselj":
                                            if (!string.IsNullOrEmpty(xn078.InnerText))
                                            {
                                                reportBaseData.HGJKZZSZYJKSJXSELJ = xn078.InnerText;
                                            }
                                            else
                                            {
                                                reportBaseData.HGJKZZSZYJKSJXSELJ = "";
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    XmlNode xn079 = doc.SelectSingleNode("taxML/business/returnData/zspmxxs");
                    if (xn079 != null)
                    {
                        // This list is created only when zspmxxs exists, so without that node
                        // listYGJMXB keeps whatever the entity held before.
                        reportBaseData.listYGJMXB = new List<VATYGJMXB>();
                        foreach (XmlNode xn080 in xn079.ChildNodes)
                        {
                            if (xn080.NodeType == XmlNodeType.Element)
                            {
                                VATYGJMXB ygjmxb = new VATYGJMXB();
                                foreach (XmlNode xn081 in xn080.ChildNodes)
                                {

                                    switch (xn081.Name)
                                    {
                                        case "zspm_dm":
                                            ygjmxb.zspm_dm = xn081.InnerText;
                                            break;
                                        // The reply element zspmmc is stored in the zspm_mc
                                        // property; the other names map directly.
                                        case "zspmmc":
                                            ygjmxb.zspm_mc = xn081.InnerText;
                                            break;
                                        case "sl1":
                                            ygjmxb.sl1 = xn081.InnerText;
                                            break;
                                        case "zsl":
                                            ygjmxb.zsl = xn081.InnerText;
                                            break;
                                        case "sfygzzspmbz":
                                            ygjmxb.sfygzzspmbz = xn081.InnerText;
                                            break;
                                        case "sf2016ygzbz":
                                            ygjmxb.sf2016ygzbz = xn081.InnerText;
                                            break;
                                    }
                                }

                                reportBaseData.listYGJMXB.Add(ygjmxb);
                            }
                        }
                    }

                    XmlNode xn088 = doc.SelectSingleNode("taxML/business/returnData/tljsjjnssbb");
                    if (xn088 != null)
                    {
                        // ewbxh is declared outside the row loop, so a row without its own ewbhxh
                        // reuses the previous row's number.
                        string ewbxh = null;
                        foreach (XmlNode xn0888 in xn088.ChildNodes)
                        {
                            if (xn0888.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode xn0889 in xn0888.ChildNodes)
                                {
                                    switch (xn0889.Name)
                                    {
                                        case "ewbhxh":
                                            ewbxh = xn0889.InnerText;
                                            break;
                                        case "bnlj":
                                            // A bnlj seen before any row number is skipped.
                                            // continue moves to the next child in the inner loop.
                                            if (string.IsNullOrEmpty(ewbxh))
                                            {
                                                continue;
                                            }
                                            // Only row numbers "1" and "2" are stored; bnlj values
                                            // for any other row number are dropped.
                                            if (ewbxh == "1")
                                                reportBaseData.TLJSJJHC1BNLJ = xn0889.InnerText;
                                            else if (ewbxh == "2")
                                                reportBaseData.TLJSJJHC2BNLJ = xn0889.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    XmlNode xn089 = doc.SelectSingleNode("taxML/business/returnData/YzqyJcxx/yzl");
                    if (xn089 != null)
                    {
                        reportBaseData.YZQYYZL = xn089.InnerText;
                    }
                    #region 减免税信息

                    // Both variables refer to the same node. The list is built only when ZzsJmsMx
                    // exists and its whole text is not exactly "Y".
                    XmlNode xn090 = doc.SelectSingleNode("taxML/business/returnData/ZzsJmsMx");
                    XmlNode xn0911 = doc.SelectSingleNode("taxML/business/returnData/ZzsJmsMx");
                    if (xn090 != null && xn0911 != null && xn0911.InnerText != "Y")
                    {
                        reportBaseData.listVATZZSJMMXB = new List<VATZZSJMMXB>();
                        foreach (XmlNode xn091 in xn090.ChildNodes)
                        {
                            if (xn091.NodeType == XmlNodeType.Element)
                            {
                                VATZZSJMMXB zzsjmmxb = new VATZZSJMMXB();
                                // Only children named JmsMx become entries. A VATZZSJMMXB is
                                // created for every element child but is added to the list only
                                // inside this branch.
                                if (xn091.Name == "JmsMx")
                                {
                                    foreach (XmlNode xn092 in xn091.ChildNodes)
                                    {
                                        if (xn092.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn092.Name)
                                            {
                                                case "jsxzdm":
                                                    zzsjmmxb.jsxzdm = xn092.InnerText;
                                                    break;
                                                case "jsxzmc":
                                                    zzsjmmxb.jsxzmc = xn092.InnerText;
                                                    break;
                                                case "qcye":
                                                    zzsjmmxb.qcye = xn092.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    reportBaseData.listVATZZSJMMXB.Add(zzsjmmxb);
                                }
                            }
                        }
                    }
                    #endregion

                    XmlNode xn0901 = doc.SelectSingleNode("taxML/business/returnData/Yysxx");
                    if (xn0901 != null)
                    {
                        // This list is created only when Yysxx exists. Each element child adds one
                        // entry, even if none of its fields match.
                        reportBaseData.listVATYGZSFMXB = new List<VATYGZSFMXB>();
                        foreach (XmlNode xn0912 in xn0901.ChildNodes)
                        {
                            if (xn0912.NodeType == XmlNodeType.Element)
                            {
                                VATYGZSFMXB ygzsfmxb = new VATYGZSFMXB();
                                foreach (XmlNode xn093 in xn0912.ChildNodes)
                                {
                                    switch (xn093.Name)
                                    {
                                        case "ysxmdmjmc":
                                            // The combined code-and-name field ysxmdmjmc is stored
                                            // in zspm_dm as one string, without being split.
                                            ygzsfmxb.zspm_dm = xn093.InnerText;
                                            break;
                                        case "qcye":
                                            ygzsfmxb.qcye = xn093.InnerText;
                                            break;
                                        case "zzsslhzsl":
                                            ygzsfmxb.zzssl = xn093.InnerText;
                                            break;
                                        case "yyssl":
                                            ygzsfmxb.yyssl = xn093.InnerText;
                                            break;
                                    }
                                }

                                reportBaseData.listVATYGZSFMXB.Add(ygzsfmxb);
                            }
                        }
                    }
                    XmlNode xn095 = doc.SelectSingleNode("taxML/business/returnData/ncpxx");

                    // These two variables live outside the row loop. A row without ncpmc reuses
                    // the previous row's name, and a row without ncpdm reuses the previous code.
                    string ncpdm = null, ncpmc = null;
                    if (xn095 != null)
                    {
                        foreach (XmlNode xn094 in xn095.ChildNodes)
                        {
                            if (xn094.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode xn096 in xn094.ChildNodes)
                                {
                                    if (xn096.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn096.Name)
                                        {
                                            case "ncpdm":
                                                ncpdm = xn096.InnerText;
                                                break;
                                            case "ncpmc":
                                                ncpmc = xn096.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Ncpxx is keyed by product code, so for a duplicate code the
                                // first name read is kept. For example, two rows with code "01"
                                // keep the first row's name.
                                if (!reportBaseData.Ncpxx.ContainsKey(ncpdm))
                                {
                                    reportBaseData.Ncpxx.Add(ncpdm, ncpmc);
                                }
                            }

                        }
                    }

                }

                // Returned on both paths: with full data when the code was "100", otherwise with
                // just the return code and message.
                return reportBaseData;
            }
            catch (Exception ex)
            {
                // Every failure, whether from the service call, XML parsing, number conversion or
                // reflection, leaves the method here, so the caller never gets a partly filled
                // entity back.
                throw ex;
            }
        }
    }
}
