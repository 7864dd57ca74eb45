/*
 * Queries filed-declaration summaries and financial-statement filing history. ReportSummaryInfor
 * appends rows to a caller's collection and turns any exception into false plus
 * ReportSummaryInforErrorMessage. FinancialReportDetail builds its request in
 * FinancialReportDetailReply, sends it through Common.doServiceForNew, and maps the XML reply into
 * entities.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {
        /// <summary>
        /// 查询已申报记录（申报概要信息，Common.Getsbgyxxslpt）加入 list；查询出错返回 false，
        /// 错误信息记入 ReportSummaryInforErrorMessage，isShowMessage 为 true 时提示
        /// </summary>
        public static bool ReportSummaryInfor(string djxh, string zsxmdm, string startTime, string endTime, ObservableCollection<UC_GYXXEntity> list, bool isShowMessage = true)
        {
            // Reset on every call, so a message from an earlier failure never outlives a later
            // success.
            ReportSummaryInforErrorMessage = "";
            try
            {
                // App.SelectedQYXX is read inside the try, so a missing selection also ends in
                // false. Rows added before a failure stay in list.
                foreach (UC_GYXXEntity gyxx in Common.Getsbgyxxslpt(djxh, zsxmdm, startTime, endTime, App.SelectedQYXX.QYSH, App.SelectedQYXX.QYMC))
                {
                    list.Add(gyxx);
                }
                return true;
            }
            catch (Exception ex)
            {
                ReportSummaryInforErrorMessage = ex.Message;
                if (isShowMessage)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Always shows the message box, through the default value of isShowMessage.
        /// </summary>
        public static bool ReportSummaryInformess(string djxh, string zsxmdm, string startTime, string endTime, ObservableCollection<UC_GYXXEntity> list)
        {
            return ReportSummaryInfor(djxh, zsxmdm, startTime, endTime, list);
        }

        /// <summary>
        /// 财务报表历史申报概要信息查询（一户）：与 023 CwbbgyxxSreach 的批量查询同一服务和报文，
        /// 返回数据按企业、按每次申报给出；查询失败时返回空列表
        /// </summary>
        public static List<UC_JRQYCWGYXXFKEntity> FinancialReportDetail(string djxh, DateTime startTime, DateTime endTime)
        {
            List<UC_JRQYCWGYXXFKEntity> list = new List<UC_JRQYCWGYXXFKEntity>();
            XmlDocument doc = new XmlDocument();
            // With no resolver, external references in the reply are not fetched while loading.
            doc.XmlResolver = null;
            // A reply that is not well-formed XML throws from LoadXml and reaches the caller.
            doc.LoadXml(FinancialReportDetailReply(djxh, startTime, endTime));
            XmlNode returnData = doc.SelectSingleNode("taxML/business/returnData");
            // returnCode is tested first. Any value other than 100, or a missing returnData, gives
            // the empty list.
            if (doc.SelectSingleNode("taxML/business/returnCode").InnerText != "100" || returnData == null)
            {
                return list;
            }
            // The reply is read on two levels: each child of returnData is one company, and each
            // element under it is one filing. Two companies with three filings each give six
            // entities, in document order.
            foreach (XmlNode company in returnData.ChildNodes)
            {
                foreach (XmlNode filing in company.ChildNodes)
                {
                    if (filing.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    UC_JRQYCWGYXXFKEntity entity = new UC_JRQYCWGYXXFKEntity();
                    foreach (XmlNode leaf in filing.ChildNodes)
                    {
                        // Unknown leaves are ignored, and a leaf that is absent leaves its
                        // property null.
                        switch (leaf.Name)
                        {
                            case "zlbsxl_dm": entity.CWBBLBDM = leaf.InnerText; break;
                            case "zlbsxl_mc": entity.CWBBLBMC = leaf.InnerText; break;
                            case "zlsl": entity.ZLSL = leaf.InnerText; break;
                            case "sbrq": entity.SBRQ = leaf.InnerText; break;
                            case "sssq_q": entity.SSSQQ = leaf.InnerText; break;
                            case "sssq_z": entity.SSSQZ = leaf.InnerText; break;
                            case "zlbscjuuid": entity.CWBBXH = leaf.InnerText; break;
                        }
                    }
                    list.Add(entity);
                }
            }
            return list;
        }

        /// <summary>
        /// 一户的财务报表历史申报概要信息查询（YZSFWPT.NSRXX.PLCXCWBBLSSB）的应答
        /// </summary>
        private static string FinancialReportDetailReply(string djxh, DateTime startTime, DateTime endTime)
        {
            // Uses the same message shape as the batch query, with a single djxh inside qyshs;
            // both dates are formatted by Common.ConvertToStringForJS.
            string request = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"批量查询财务报表历史申报概要信息请求报文\"><business>" +
                "<sssq_q>" + Common.ConvertToStringForJS(startTime) + "</sssq_q><sssq_z>" + Common.ConvertToStringForJS(endTime) + "</sssq_z>" +
                "<qyshs><djxh>" + djxh + "</djxh></qyshs></business></taxML>";
            return Common.doServiceForNew("YZSFWPT.NSRXX.PLCXCWBBLSSB", request);
        }
    }
}
