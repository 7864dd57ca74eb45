/*
 * Fetches value-added tax base data for one small-scale taxpayer period from a remote tax service,
 * in either a first-filing mode or a correction mode, and turns the returned taxML XML into a
 * SmallReportBaseDataEntity. GetReportBaseData_ZSSSmall builds a request document, sends it
 * through Common.doServiceForNew, checks returnCode, and copies named elements into the entity's
 * returnData, its Ybdgz and Fb1Jcxx parts, a row dictionary ZbJcxx and a list of VATZZSJMMXB rows.
 * In correction mode it also finds the newest earlier filing in a window before the period through
 * ServerConfigManager.ReportSummaryInformess, loads that filing's detail with
 * Common.ReportDetailXML and takes row totals and balances from it. When loaded report grids are
 * passed in, ZZSXGMSBMX then loads the detail of the filing being corrected and pushes its
 * sections into those grids. Exceptions from any step are rethrown to the caller.
 */
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Xml;
using System.ServiceModel;
using System.Data.OleDb;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表初始化
    /// </summary>
    public static partial class ReportInitClass
    {
        #region 小规模基础数据查询
        /// <summary> 基础数据查询 </summary>
        /// <param name="djxh">登记序号</param>
        /// <param name="ssqq">所属期起</param>
        /// <param name="ssqz">所属期止</param>
        /// <returns></returns>
        public static SmallReportBaseDataEntity GetReportBaseData_ZSSSmall(string djxh, string ssqq, string ssqz, bool IsUpdateReport = false, UC_GYXXEntity UC_GYXX = null, Dictionary<string, Dictionary<object, object>> dicLondingReports = null)
        {
            // The entity is created before any call so that a response whose returnCode is not
            // "100" still comes back with returnCode and returnMessage set; in that case
            // returnData is never assigned here.
            SmallReportBaseDataEntity retreportFormData = new SmallReportBaseDataEntity();
            try
            {
                // The first-filing request carries djxh, ssqq and ssqz inserted exactly as passed
                // in; correction mode overwrites this string with its own request before anything
                // is sent.
                string xmlSend = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"增值税（小规模纳税人适用）基础数据请求报文\">" +
                              "   <djxh>" + djxh + "</djxh>" +
                              "   <sssq_q>" + ssqq + "</sssq_q>" +
                              "   <sssq_z>" + ssqz + "</sssq_z>" +
                              "</business></taxML>";
                // strreturn receives the base-data response from whichever service is called
                // below; it must be well-formed XML, because LoadXml throws on an empty or
                // malformed string.
                string strreturn = "";
                // retValue stays empty unless correction mode finds an earlier filing; that
                // emptiness alone later decides whether the row dictionary, Fb1Jcxx and relief
                // rows are filled from an earlier filing's detail.
                string retValue = "";
                // Correction mode needs UC_GYXX to be non-null, because its PZXH and SBUUID are
                // written into the request; the registration element takes
                // App.SelectedQYXX.QYBZZD_1 in this mode.
                if (IsUpdateReport)
                {
                    //增值税（小规模纳税人适用）申报更正基础数据查询
                    xmlSend = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"小规模申报更正基础数据请求报文\">" +
                               "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                               "   <sssq_q>" + ssqq + "</sssq_q>" +
                               "   <sssq_z>" + ssqz + "</sssq_z>" +
                               "   <pzxh>" + UC_GYXX.PZXH + "</pzxh>" +
                               "  <sbuuid>" + UC_GYXX.SBUUID + "</sbuuid>" +
                               "</business></taxML>";
                    // The correction request goes to a different service code than the
                    // first-filing request at the else branch, so the two responses are parsed by
                    // separate blocks further down.
                    strreturn = Common.doServiceForNew("HXZG.ZZS.XGMSBGZJCSJ", xmlSend);

                    string qssqq = "";
                    string zssqz = "";
                    // The search window starts three months before ssqq on the same day of the
                    // month; for example, ssqq on day 1 of month 4 gives a start on day 1 of month
                    // 1. Both period strings must be parseable by Convert.ToDateTime in the
                    // current culture.
                    qssqq = Convert.ToDateTime(ssqq).AddMonths(-3).ToString("yyyy-MM-dd");
                    // Moving back to day 1 of ssqz's month and then one more day gives the last
                    // day of the previous month; for example, ssqz on day 30 of month 6 becomes
                    // day 1 of month 6, then day 31 of month 5. The window therefore ends before
                    // the period being corrected.
                    zssqz = Convert.ToDateTime(ssqz).AddDays(1 - Convert.ToDateTime(ssqz).Day).AddDays(-1).ToString("yyyy-MM-dd");
                    #region 2017-08-07根据输入的月份获取申报表主表Uuid

                    // The collection is handed to ReportSummaryInformess, which fills it; an empty
                    // collection after the call means no earlier filing was listed in the window.
                    ObservableCollection<UC_GYXXEntity> modelObservable = new System.Collections.ObjectModel.ObservableCollection<UC_GYXXEntity>();
                    // The result flag and the collection are both checked, so a failed query or an
                    // empty result simply leaves retValue empty rather than raising an error.
                    bool IsSuccess = ServerConfigManager.ReportSummaryInformess(App.SelectedQYXX.QYBZZD_1, "10101", qssqq, zssqz, modelObservable);
                    if (IsSuccess && modelObservable != null && modelObservable.Count > 0)
                    {

                        // Only summaries whose PZZL equals the fixed code are kept; if none match,
                        // no detail is fetched and retValue stays empty.
                        var modelNodes = modelObservable.Where(p => p.PZZL == "BDA0610611").ToList();
                        if (modelNodes != null && modelNodes.Count > 0)
                        {
                            // Among matching summaries the one with the largest SSSQQ value is
                            // chosen, so a window holding several earlier filings uses the newest
                            // one.
                            var model = modelNodes.OrderByDescending(p => p.SSSQQ).First();
                            // The detail XML of that earlier filing is loaded by its SBUUID; it is
                            // parsed further down only after the correction base response has
                            // returned "100".
                            retValue = Common.ReportDetailXML("HXZG.ZZS.XGMSBMX", model.SBUUID, "增值税");
                        }
                    }

                    #endregion
                }
                else
                {
                    // The first-filing path sends the request built above, with djxh, to the
                    // base-data service.
                    strreturn = Common.doServiceForNew("HXZG.ZZS.XGMJCSJ", xmlSend);
                }

                XmlDocument xmlDocSon = new XmlDocument();
                // A null or empty service reply makes LoadXml throw here, and the exception leaves
                // through the rethrow at the end of the method.
                xmlDocSon.LoadXml(strreturn);
                // The response must contain both taxML/business/returnCode and returnMessage; if
                // either node is missing, SelectSingleNode returns null and reading InnerText
                // throws.
                retreportFormData.returnCode = xmlDocSon.SelectSingleNode("taxML/business/returnCode").InnerText;
                retreportFormData.returnMessage = xmlDocSon.SelectSingleNode("taxML/business/returnMessage").InnerText;

                // Only the exact text "100" leads to parsing; any other code returns the entity
                // with just the code and message filled.
                if (retreportFormData.returnCode.Equals("100"))
                {
                    // returnData is created only on this path, so callers must check returnCode
                    // before reading returnData.
                    retreportFormData.returnData = new SmallReportData();
                    #region 转换json数据

                    // In first-filing mode every value comes from the one base response, including
                    // the row dictionary and Fb1Jcxx balances.
                    if (!IsUpdateReport)
                    {
                        System.Xml.XmlNode selectNode = null;
                        // Each scalar is copied only when its element exists, so a missing element
                        // leaves the property at whatever SmallReportData gives it by default;
                        // each value is kept as raw text with no number or date parsing.
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/yshwyjs");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.yshwyjs = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/ysfwYjs");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.ysfwYjs = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/zsl");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.zsl = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/zsl1");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.zsl1 = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/ydkzyfpje");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.ydkzyfpje = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/ysfwFpdkbhsxse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.ysfwFpdkbhsxse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/ysfwFpdkbhsxse5");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.ysfwFpdkbhsxse5 = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/dqdeBz");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.dqdeBz = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/dqdeYshwlwHdxse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.dqdeYshwlwHdxse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/dqdeYsfwHdxse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.dqdeYsfwHdxse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/dqdeYshwlwHdynse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.dqdeYshwlwHdynse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/dqdeYsfwHdynse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.dqdeYsfwHdynse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/szlbDm");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.szlbDm = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/isYbnsr");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.isYbnsr = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/zfjgBz");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.zfjgBz = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/xgmqylxDm");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.xgmqylxDm = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/isGT");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.isGT = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/isXW");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.isXW = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/zzsqzd");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.zzsqzd = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/zzsysfwqzd");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.zzsysfwqzd = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/tbrq");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.tbrq = selectNode.InnerText;
                        }
                        // Ybdgz is created even when the response has no Ybdgz element, so callers
                        // can read its properties without a null check on Ybdgz itself.
                        retreportFormData.returnData.Ybdgz = new SmallYbdgz();
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/Ybdgz/fwskptfpje");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.Ybdgz.fwskptfpje = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/Ybdgz/zgxtdkfpzse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.Ybdgz.zgxtdkfpzse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/Ybdgz/zgxtdkfpje");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.Ybdgz.zgxtdkfpje = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/yqwrdzzsybnsrBz");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.yqwrdzzsybnsrBz = selectNode.InnerText;
                        }
                        // ZbJcxx maps each row's lcxx value to its row; it is created empty even
                        // when ZbJcxx is absent from the response.
                        retreportFormData.returnData.ZbJcxx = new Dictionary<string, SmallJcMx>();
                        SmallJcMx jcMx;
                        var zbnode = xmlDocSon.SelectSingleNode("taxML/business/returnData/ZbJcxx");
                        if (zbnode != null)
                        {
                            // Only element children count as rows; whitespace or comment nodes
                            // between them are skipped by the NodeType check.
                            foreach (XmlNode son in zbnode.ChildNodes)
                            {
                                if (son.NodeType == XmlNodeType.Element)
                                {
                                    jcMx = new SmallJcMx();
                                    foreach (XmlNode gson in son.ChildNodes)
                                    {
                                        if (gson.NodeType == XmlNodeType.Element)
                                        {
                                            // Only lcxx, yshwlw_ljje and ysfw_ljje are recognized
                                            // inside a row; any other child element is ignored.
                                            switch (gson.Name)
                                            {
                                                case "lcxx":
                                                    jcMx.lcxx = gson.InnerText;
                                                    break;
                                                case "yshwlw_ljje":
                                                    jcMx.yshwlw_ljje = gson.InnerText;
                                                    break;
                                                case "ysfw_ljje":
                                                    jcMx.ysfw_ljje = gson.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // A row without lcxx is dropped; two rows with the same lcxx
                                    // make Dictionary.Add throw ArgumentException, which ends the
                                    // whole call through the rethrow.
                                    if (!string.IsNullOrEmpty(jcMx.lcxx))
                                    {
                                        retreportFormData.returnData.ZbJcxx.Add(jcMx.lcxx, jcMx);
                                    }
                                }
                            }
                        }
                        // Fb1Jcxx is always created here; qcye and flzlqcye5 are filled only when
                        // their elements exist.
                        retreportFormData.returnData.Fb1Jcxx = new SmallFb1Jcxx();
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/qcye");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.Fb1Jcxx.qcye = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/flzlqcye5");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.Fb1Jcxx.flzlqcye5 = selectNode.InnerText;

                        }
                        VATZZSJMMXB jmMx;
                        XmlNode zzsJmsMx = xmlDocSon.SelectSingleNode("taxML/business/returnData/ZzsJmsMx");
                        XmlNode sccjbz = xmlDocSon.SelectSingleNode("taxML/business/returnData/ZzsJmsMx/sccjbz");
                        // The VATZZSJMMXB list is built only when ZzsJmsMx exists, contains an
                        // sccjbz element, and sccjbz is not exactly "Y"; for example, sccjbz "Y"
                        // or a missing sccjbz leaves listVATZZSJMMXB unassigned.
                        if (zzsJmsMx != null && sccjbz != null && sccjbz.InnerText != "Y")
                        {
                            retreportFormData.returnData.listVATZZSJMMXB = new List<VATZZSJMMXB>();
                            foreach (XmlNode son in zzsJmsMx.ChildNodes)
                            {
                                if (son.NodeType == XmlNodeType.Element)
                                {
                                    // An object is created for every element child, but only
                                    // children named JmsMx are filled and added, so sccjbz and any
                                    // other sibling are skipped.
                                    jmMx = new VATZZSJMMXB();
                                    if (son.Name == "JmsMx")
                                    {
                                        foreach (XmlNode gson in son.ChildNodes)
                                        {
                                            if (gson.NodeType == XmlNodeType.Element)
                                            {
                                                // Only jsxzdm, jsxzmc and qcye are copied into each
                                                // row; other elements inside JmsMx are ignored.
                                                switch (gson.Name)
                                                {
                                                    case "jsxzdm":
                                                        jmMx.jsxzdm = gson.InnerText;
                                                        break;
                                                    case "jsxzmc":
                                                        jmMx.jsxzmc = gson.InnerText;
                                                        break;
                                                    case "qcye":
                                                        jmMx.qcye = gson.InnerText;
                                                        break;

                                                }
                                            }
                                        }
                                        retreportFormData.returnData.listVATZZSJMMXB.Add(jmMx);
                                    }
                                }

                            }
                        }
                    }
                    else
                    {

                        // The correction branch reads the same scalar elements and the same Ybdgz
                        // elements from the correction base response, with the same rule that a
                        // missing element leaves its property untouched.
                        System.Xml.XmlNode selectNode = null;
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/yshwyjs");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.yshwyjs = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/ysfwYjs");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.ysfwYjs = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/zsl");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.zsl = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/zsl1");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.zsl1 = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/ydkzyfpje");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.ydkzyfpje = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/ysfwFpdkbhsxse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.ysfwFpdkbhsxse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/ysfwFpdkbhsxse5");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.ysfwFpdkbhsxse5 = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/dqdeBz");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.dqdeBz = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/dqdeYshwlwHdxse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.dqdeYshwlwHdxse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/dqdeYsfwHdxse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.dqdeYsfwHdxse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/dqdeYshwlwHdynse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.dqdeYshwlwHdynse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/dqdeYsfwHdynse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.dqdeYsfwHdynse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/szlbDm");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.szlbDm = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/isYbnsr");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.isYbnsr = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/zfjgBz");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.zfjgBz = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/xgmqylxDm");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.xgmqylxDm = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/isGT");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.isGT = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/isXW");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.isXW = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/zzsqzd");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.zzsqzd = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/zzsysfwqzd");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.zzsysfwqzd = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/tbrq");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.tbrq = selectNode.InnerText;
                        }
                        retreportFormData.returnData.Ybdgz = new SmallYbdgz();
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/Ybdgz/fwskptfpje");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.Ybdgz.fwskptfpje = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/Ybdgz/zgxtdkfpzse");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.Ybdgz.zgxtdkfpzse = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/Ybdgz/zgxtdkfpje");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.Ybdgz.zgxtdkfpje = selectNode.InnerText;
                        }
                        selectNode = xmlDocSon.SelectSingleNode("taxML/business/returnData/yqwrdzzsybnsrBz");
                        if (selectNode != null)
                        {
                            retreportFormData.returnData.yqwrdzzsybnsrBz = selectNode.InnerText;
                        }
                        // Row totals, Fb1Jcxx and relief rows are filled only when an earlier
                        // filing's detail was found; otherwise ZbJcxx, Fb1Jcxx and listVATZZSJMMXB
                        // stay as SmallReportData leaves them after construction.
                        if (!string.IsNullOrWhiteSpace(retValue))
                        {
                            XmlDocument xmlDocDetailSon = new XmlDocument();

                            xmlDocDetailSon.LoadXml(retValue);
                            // The detail has its own returnCode, which is checked separately from
                            // the base response's code already tested above.
                            if (xmlDocDetailSon.SelectSingleNode("taxML/business/returnCode").InnerText == "100")
                            {
                                retreportFormData.returnData.ZbJcxx = new Dictionary<string, SmallJcMx>();
                                SmallJcMx jcMx;
                                // With code "100" the detail must contain returnData/zb, since its
                                // ChildNodes are read without a null check; each element child of
                                // zb becomes one row.
                                foreach (XmlNode son in xmlDocDetailSon.SelectSingleNode("taxML/business/returnData/zb").ChildNodes)
                                {
                                    if (son.NodeType == XmlNodeType.Element)
                                    {
                                        jcMx = new SmallJcMx();
                                        foreach (XmlNode gson in son.ChildNodes)
                                        {
                                            // Detail rows use the element names lc, bnyshw and
                                            // bnysfw, which are mapped onto lcxx, yshwlw_ljje and
                                            // ysfw_ljje of the same row type used in first-filing
                                            // mode; other names fall through the switch.
                                            switch (gson.Name)
                                            {
                                                case "lc":
                                                    jcMx.lcxx = gson.InnerText;
                                                    break;
                                                case "bnyshw":
                                                    // When ssqq falls in month 1 the year-to-date goods
                                                    // amount is set to "0.00" instead of being taken
                                                    // from the earlier filing; for example, ssqq in
                                                    // month 1 gives "0.00", while ssqq in month 4 copies
                                                    // bnyshw as is.
                                                    if (Convert.ToDateTime(ssqq).Month != 1)
                                                    {
                                                        jcMx.yshwlw_ljje = gson.InnerText;
                                                    }
                                                    else
                                                    {
                                                        jcMx.yshwlw_ljje = "0.00";
                                                    }
                                                    break;
                                                case "bnysfw":
                                                    // The services amount follows the same month 1 rule
                                                    // as the goods amount above.
                                                    if (Convert.ToDateTime(ssqq).Month != 1)
                                                    {
                                                        jcMx.ysfw_ljje = gson.InnerText;
                                                    }
                                                    else
                                                    {
                                                        jcMx.ysfw_ljje = "0.00";
                                                    }
                                                    break;
                                            }
                                        }
                                        // As in first-filing mode, rows without lc are skipped and
                                        // a repeated lc makes Add throw.
                                        if (!string.IsNullOrEmpty(jcMx.lcxx))
                                        {
                                            retreportFormData.returnData.ZbJcxx.Add(jcMx.lcxx, jcMx);
                                        }
                                    }
                                }
                                // The earlier filing's closing balances qmye and qmye5 become this
                                // period's opening balances qcye and flzlqcye5.
                                retreportFormData.returnData.Fb1Jcxx = new SmallFb1Jcxx();
                                XmlNode child = null;
                                child = xmlDocDetailSon.SelectSingleNode("taxML/business/returnData/fb1/qmye");
                                if (child != null)//本期期初余额
                                {
                                    retreportFormData.returnData.Fb1Jcxx.qcye = child.InnerText;
                                }
                                child = xmlDocDetailSon.SelectSingleNode("taxML/business/returnData/fb1/qmye5");
                                if (child != null)//小微企业免征增值税
                                {
                                    retreportFormData.returnData.Fb1Jcxx.flzlqcye5 = child.InnerText;
                                }
                                VATZZSJMMXB jmMx;
                                // The relief rows are read from the correction base response
                                // xmlDocSon, not from the earlier filing's detail, under the same
                                // sccjbz rule as the first-filing branch.
                                XmlNode zzsJmsMx = xmlDocSon.SelectSingleNode("taxML/business/returnData/ZzsJmsMx");
                                XmlNode sccjbz = xmlDocSon.SelectSingleNode("taxML/business/returnData/ZzsJmsMx/sccjbz");
                                if (zzsJmsMx != null && sccjbz != null && sccjbz.InnerText != "Y")
                                {
                                    retreportFormData.returnData.listVATZZSJMMXB = new List<VATZZSJMMXB>();
                                    foreach (XmlNode son in zzsJmsMx.ChildNodes)
                                    {
                                        if (son.NodeType == XmlNodeType.Element)
                                        {
                                            jmMx = new VATZZSJMMXB();
                                            if (son.Name == "JmsMx")
                                            {
                                                foreach (XmlNode gson in son.ChildNodes)
                                                {
                                                    if (gson.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (gson.Name)
                                                        {
                                                            case "jsxzdm":
                                                                jmMx.jsxzdm = gson.InnerText;
                                                                break;
                                                            case "jsxzmc":
                                                                jmMx.jsxzmc = gson.InnerText;
                                                                break;
                                                            case "qcye":
                                                                jmMx.qcye = gson.InnerText;
                                                                break;

                                                        }
                                                    }
                                                }
                                                retreportFormData.returnData.listVATZZSJMMXB.Add(jmMx);
                                            }
                                        }

                                    }
                                }
                            }
                            else
                            {
                                // When the detail fails, its code and message replace the base
                                // response's "100", so the caller sees a failure even though
                                // returnData already holds the scalar values copied above.
                                retreportFormData.returnCode = xmlDocDetailSon.SelectSingleNode("taxML/business/returnCode").InnerText;
                                retreportFormData.returnMessage = xmlDocDetailSon.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            }
                        }
                        #region 获取当前期的数据

                        // The grid update runs after the detail handling whatever its outcome, and
                        // only when loaded reports exist and UC_GYXX is present.
                        if (dicLondingReports != null && dicLondingReports.Count > 0 && UC_GYXX != null)
                        {
                            ZZSXGMSBMX(dicLondingReports, UC_GYXX);
                        }

                        #endregion

                    }
                    #endregion
                }
                // Reached on success and on a non-"100" base response; the two cases are told
                // apart only by returnCode.
                return retreportFormData;
            }
            catch (Exception exp)
            {
                // Every exception from the service calls, XML parsing or dictionary inserts leaves
                // the method here.
                throw exp;
            }

        }

        /// <summary>
        /// Loads the detail of the filing identified by UC_GYXX.SBUUID and pushes its zb, fb1 or
        /// fb5 section into each loaded report grid, choosing the section by the report key.
        /// dicLondingReports maps a report key to pairs whose keys are SB_BBMBEntity items and
        /// whose values are ReportDataGrid&lt;SB_MBBEntity&gt; grids. A detail returnCode other
        /// than "100" makes the method do nothing and report no error.
        /// </summary>
        public static void ZZSXGMSBMX(Dictionary<string, Dictionary<object, object>> dicLondingReports, UC_GYXXEntity UC_GYXX)
        {
            try
            {
                // This is the detail of the filing being corrected itself, unlike the earlier
                // filing looked up in GetReportBaseData_ZSSSmall.
                string retValue = Common.ReportDetailXML("HXZG.ZZS.XGMSBMX", UC_GYXX.SBUUID, "增值税");
                XmlDocument xmlDocDetailSon = new XmlDocument();
                xmlDocDetailSon.LoadXml(retValue);
                // The detail must contain taxML/business/returnCode, or reading InnerText on the
                // null node throws.
                string returnCode = xmlDocDetailSon.SelectSingleNode("taxML/business/returnCode").InnerText;
                if (returnCode == "100")
                {
                    // Each key is a one-entry dictionary pairing the report key with one item
                    // name, so one grid can be reached later with both values.
                    Dictionary<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>> dicNodes = new Dictionary<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>>();
                    foreach (KeyValuePair<string, Dictionary<object, object>> item in dicLondingReports)
                    {
                        foreach (KeyValuePair<object, object> sonItem in item.Value)
                        {
                            Dictionary<string, string> dicReportItemName = new Dictionary<string, string>();
                            // Each inner key is cast to SB_BBMBEntity, and its ITEMNANE becomes
                            // the name passed on with the grid.
                            SB_BBMBEntity model = sonItem.Key as SB_BBMBEntity;
                            dicReportItemName.Add(item.Key, model.ITEMNANE);

                            if (!dicNodes.ContainsKey(dicReportItemName))
                            {
                                // Each inner value is cast to ReportDataGrid<SB_MBBEntity>; the
                                // cast yields null when the value has another type.
                                var gridSource = sonItem.Value as ReportDataGrid<SB_MBBEntity>;
                                dicNodes.Add(dicReportItemName, gridSource);
                            }

                        }
                    }
                    // Each collected grid is filled from the detail section chosen by its report
                    // key.
                    foreach (KeyValuePair<Dictionary<string, string>, ReportDataGrid<SB_MBBEntity>> SKv in dicNodes)
                    {
                        if (SKv.Key != null)
                        {
                            // The key dictionary holds one entry, so First gives the item name as
                            // the value and the report key as the key.
                            string VlaueName = SKv.Key.First().Value.ToString();
                            string KeyUuid = SKv.Key.First().Key.ToString();
                            // Report keys are matched against fixed identifiers; the first two
                            // select section zb, the next selects fb1, and the last three select
                            // fb5, and any other key leaves its grid unchanged.
                            switch (KeyUuid.ToString())
                            {
                                case "06f0737b1a5f43b19a99c8dfe02e071d":
                                case "081de6f9578f4a6f85376f06e5c301ce":
                                    XmlNode returnDataZBchildNode = xmlDocDetailSon.SelectSingleNode("taxML/business/returnData/zb");
                                    if (returnDataZBchildNode != null)
                                    {
                                        // The zb section node, the grid's DataSource and the item
                                        // name are handed to
                                        // ReportSummaryInformationsClass.AnalysisXML_ZZSXGM; when
                                        // zb is missing the grid is left as it is.
                                        ReportSummaryInformationsClass.AnalysisXML_ZZSXGM(returnDataZBchildNode, SKv.Value.DataSource, VlaueName);
                                    }
                                    break;
                                case "b300dd5a6ca04020af3b91b89592af30":
                                    XmlNode returnDataFB1childNode = xmlDocDetailSon.SelectSingleNode("taxML/business/returnData/fb1");
                                    if (returnDataFB1childNode != null)
                                    {
                                        // The fb1 section goes through the same call; nothing
                                        // happens when fb1 is absent.
                                        ReportSummaryInformationsClass.AnalysisXML_ZZSXGM(returnDataFB1childNode, SKv.Value.DataSource, VlaueName);
                                    }
                                    break;
                                case "8e6b2b55473d405bbae6c7ad80027ffd":
                                case "7e98e5866293494299249907e411a9c3":
                                case "cdab71d610a54f1ba96ae94ab5d9aac9":
                                    XmlNode returnDatafb5childNode = xmlDocDetailSon.SelectSingleNode("taxML/business/returnData/fb5");
                                    if (returnDatafb5childNode != null)
                                    {
                                        // The fb5 section goes through the same call, and only
                                        // this group refreshes its grid afterwards.
                                        ReportSummaryInformationsClass.AnalysisXML_ZZSXGM(returnDatafb5childNode, SKv.Value.DataSource, VlaueName);
                                        if (SKv.Value != null)
                                        {
                                            // Refresh is called only for the fb5 group and only
                                            // when fb5 was present in the detail.
                                            SKv.Value.Refresh();
                                        }
                                    }
                                    break;
                            }


                        }

                    }

                }


            }
            catch (Exception exp)
            {
                // Failures in loading the detail, parsing it or filling a grid are rethrown to
                // GetReportBaseData_ZSSSmall, which rethrows them to its own caller.
                throw exp;
            }
        }

        #endregion
    }
}
