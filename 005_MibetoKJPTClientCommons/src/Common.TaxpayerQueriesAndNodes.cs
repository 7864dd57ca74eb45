/*
 * Wraps a set of tax-service queries and UI helpers as static members of the shared Common class.
 * Each query builds a taxML request as a string, sends it through doServiceForNew under a service
 * id, reads returnCode and returnMessage, and treats only "100" as success; most then check one
 * flag and show a message box before returning a bool. The period dialog fills the shared
 * DicShowTableName, and the static tabControl must be set before the two node-opening helpers can
 * open module tabs. The rest builds a filing envelope, loads images, tags print data with a status
 * cell, downloads and launches an installer, reads a registry path, positions a guide window and
 * reads connection types from an OleDb database.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.Diagnostics;
using System.Xml;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.MibetoUpdateService;
using System.Data.OleDb;
using FabTab;
using System.Data;
using System.Windows.Controls;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Windows;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

/// <summary>
/// 通用类
/// </summary>
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        #region 增值税申报     

        /// <summary>
        /// 公用获取申报表类型
        /// </summary>
        /// <param name="strMBLB"></param>
        /// <returns></returns>
        public static Dictionary<string, UC_SB_BBMBEntity> GetSDSJBBBBMB(string strMBLB)
        {
            try
            {
                // The BLL call filters templates only by MBLB; the result is then indexed by MBMC
                // so callers can look a template up by its name.
                List<UC_SB_BBMBEntity> ListUC_SB_BBMBEntity = new UC_SB_SDSNJBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = strMBLB });
                Dictionary<string, UC_SB_BBMBEntity> dicUC_SB_BBMBEntity = new Dictionary<string, UC_SB_BBMBEntity>();
                // A null list from the BLL gives an empty dictionary, so callers never receive
                // null from this method.
                if (ListUC_SB_BBMBEntity != null)
                {
                    foreach (UC_SB_BBMBEntity item in ListUC_SB_BBMBEntity)
                    {
                        // When two templates share an MBMC, the first one returned is kept and
                        // later ones are dropped. For example, rows ("A",1), ("A",2) give a
                        // dictionary holding only ("A",1).
                        if (!dicUC_SB_BBMBEntity.ContainsKey(item.MBMC))
                        {
                            dicUC_SB_BBMBEntity.Add(item.MBMC, item);
                        }
                    }
                }
                return dicUC_SB_BBMBEntity;
            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace, so the try/catch has no
                // effect on what callers see.
                throw;
            }
        }


        /// <summary>
        /// 公用黑名单企业信息查询
        /// </summary>
        /// <returns></returns>
        public static bool BlacklistInfoQuery(string djxh)
        {
            try
            {
                // In this request the sid attribute is on taxML, while the other requests here put
                // it on business; the id that doServiceForNew receives is its first argument.
                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sb.Append("<taxML comment=\"黑名单企业信息查询请求报文\" sid=\"WSSB.NSRXX.HMDQYXXCX\">");
                sb.Append("<business>");
                sb.Append("<djxh>" + djxh + "</djxh>");
                sb.Append("</business>");
                sb.Append("</taxML>");
                string result = doServiceForNew("WSSB.NSRXX.HMDQYXXCX", sb.ToString());
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(result);
                // SelectSingleNode returns null for a missing node, so InnerText would throw
                // NullReferenceException; every reply must carry both returnCode and
                // returnMessage.
                string message = xml.SelectSingleNode("taxML/business/returnCode").InnerText;
                string msg =xml.SelectSingleNode("taxML/business/returnMessage").InnerText;
                List<BlackListMessage> ListBlackListMessage = new List<BlackListMessage>();
                // Only "100" counts as success. Any other code leaves the list empty, so the
                // method returns false without showing returnMessage.
                if (message.Equals("100"))//返回正确
                {//解析
                    var root = xml.SelectSingleNode("taxML/business/returnData");
                    if (root != null)
                    {
                        // Each element child of returnData becomes one BlackListMessage. Text
                        // nodes and comments between entries are skipped.
                        foreach (XmlNode node1 in root)
                        {
                            if (node1.NodeType == XmlNodeType.Element)
                            {
                                BlackListMessage item = new BlackListMessage();
                                foreach (XmlNode node2 in node1)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        // Fields are matched by element name. Unknown names are
                                        // ignored, and a field whose element is absent keeps its
                                        // default value.
                                        switch (node2.Name)
                                        {
                                            case "sjlybm":
                                                item.sjlybm = node2.InnerText;
                                                break;
                                            case "sjlymc":
                                                item.sjlymc = node2.InnerText;
                                                break;
                                            case "jkhjdm":
                                                item.jkhjdm = node2.InnerText;
                                                break;
                                            case "jkxx":
                                                item.jkxx = node2.InnerText;
                                                break;
                                            case "tsxx":
                                                item.tsxx = node2.InnerText;
                                                break;
                                            case "qzxbz":
                                                item.qzxbz = node2.InnerText;
                                                break;
                                        }
                                    }

                                }
                                ListBlackListMessage.Add(item);
                            }
                        }
                    }
                }
                // A blocking result needs an entry whose jkhjdm contains "02" and whose qzxbz is
                // "Y"; the check runs on the entries in reply order.
                if (ListBlackListMessage != null && ListBlackListMessage.Count > 0)
                {
                    foreach (BlackListMessage item in ListBlackListMessage)
                    {
                        // The code list is comma-separated, for example "01,02,05" splits into
                        // "01", "02" and "05". jkhjdm must be present, because Split on a null
                        // string throws.
                        string[] ary = item.jkhjdm.Split(',');//禁用环节代码
                        if (ary != null && ary.Count() > 0)
                        {
                            foreach(string strDm in ary)
                            {
                                if (strDm == "02")
                                {
                                    // Each matching entry shows its own tsxx prompt, so a reply
                                    // with several matching entries shows several message boxes.
                                    ShowMesssgeBoxMibeto(item.tsxx, "黑名单提示");
                                    if (item.qzxbz == "Y")
                                    {
                                        // The first matching entry with qzxbz "Y" ends the scan at
                                        // once. For example, entries (02, N) then (02, Y) show two
                                        // prompts and return true.
                                        return true;
                                    }
                                    // This break leaves only the inner loop, so an entry listing
                                    // "02" twice prompts once and the scan goes on to the next
                                    // entry.
                                    break;
                                }
                            }
                        }
                    }
                }

                // False covers an empty reply, a non-"100" code, no "02" in any entry, or "02"
                // entries that all lack qzxbz "Y".
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 公用实名认证信息查询
        /// </summary>
        /// <returns></returns>
        public static bool SmrzxxQuery(string djxh, string sflxdm, bool ISinformation)
        {
            try
            {
                // The request carries a fixed ywlxdm of 1006, the caller's sflxdm, and empty cslx
                // and rzsfxx elements.
                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sb.Append("<taxML>" + Environment.NewLine);
                sb.Append("<business comment=\"实名认证信息查询请求报文\" sid=\"HXZG.DJ.SMRZCX\">" + Environment.NewLine);
                sb.Append("<djxh>" + djxh + "</djxh>" + Environment.NewLine);
                sb.Append("<ywlxdm>1006</ywlxdm>" + Environment.NewLine);
                sb.Append("<sflxdm>" + sflxdm + "</sflxdm>" + Environment.NewLine);
                sb.Append("<cslx></cslx>" + Environment.NewLine);
                sb.Append("<rzsfxx></rzsfxx>" + Environment.NewLine);
                sb.Append("</business>" + Environment.NewLine);
                sb.Append("</taxML>");
                string result = doServiceForNew("HXZG.DJ.SMRZCX", sb.ToString());
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(result);
                string message = xml.SelectSingleNode("taxML/business/returnCode").InnerText;
                string msg = xml.SelectSingleNode("taxML/business/returnMessage").InnerText;
                if (message == "100")
                {
                    // On success returnData/smrzxx/code must exist. Any value other than "0000"
                    // returns false here without any message.
                    string code = xml.SelectSingleNode("taxML/business/returnData/smrzxx/code").InnerText;
                    if (code != "0000")
                    {
                        return false;
                    }

                }
                else
                {
                    // ISinformation only controls whether returnMessage is shown; the result is
                    // false either way.
                    if (ISinformation)
                    {
                        ShowErrorMesssgeBoxMibeto(msg);
                    }
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 公用实名认证信息查询
        /// </summary>
        /// <returns></returns>
        public static bool SmrzxxQuery(string djxh)
        {
            try
            {
                // This request matches the three-argument overload, with sflxdm fixed to "03".
                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sb.Append("<taxML>" + Environment.NewLine);
                sb.Append("<business comment=\"实名认证信息查询请求报文\" sid=\"HXZG.DJ.SMRZCX\">" + Environment.NewLine);
                sb.Append("<djxh>" + djxh + "</djxh>" + Environment.NewLine);
                sb.Append("<ywlxdm>1006</ywlxdm>" + Environment.NewLine);
                sb.Append("<sflxdm>03</sflxdm>" + Environment.NewLine);
                sb.Append("<cslx></cslx>" + Environment.NewLine);
                sb.Append("<rzsfxx></rzsfxx>" + Environment.NewLine);
                sb.Append("</business>" + Environment.NewLine);
                sb.Append("</taxML>");
                string result = doServiceForNew("HXZG.DJ.SMRZCX", sb.ToString());
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(result);
                string message = xml.SelectSingleNode("taxML/business/returnCode").InnerText;
                string msg = xml.SelectSingleNode("taxML/business/returnMessage").InnerText;
                if (message == "100")
                {
                    // Unlike the other overload, a code other than "0000" shows smrzxx/msg under
                    // its own title, so returnData/smrzxx/msg must also be present in that case.
                    string code = xml.SelectSingleNode("taxML/business/returnData/smrzxx/code").InnerText;
                    if (code != "0000")
                    {
                        ShowErrorMesssgeBoxMibeto(xml.SelectSingleNode("taxML/business/returnData/smrzxx/msg").InnerText, "实名认证提示");
                        return false;
                    }

                }
                else
                {
                    // A non-"100" return code always shows returnMessage here, with no option to
                    // suppress it.
                    ShowErrorMesssgeBoxMibeto(msg);
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 公用留抵税款信息查询
        /// </summary>
        /// <returns></returns>
        public static bool OfficeCopyTaxPaymnetQuery(string djxh,string skssqq, string skssqz)
        {
            // With no try/catch here, service and XML-parsing exceptions reach the caller
            // unchanged, just as the rethrows above do.
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            sb.Append("<taxML>" + Environment.NewLine);
            sb.Append("<business comment=\"留底税款信息查询\" sid=\"HXZG.DJ.SMRZCX\">" + Environment.NewLine);
            sb.Append("<djxh>" + djxh + "</djxh>" + Environment.NewLine);
            sb.Append("<skssqq>" + skssqq + "</skssqq>" + Environment.NewLine);
            sb.Append("<skssqz>" + skssqz + "</skssqz>" + Environment.NewLine);
            sb.Append("</business>" + Environment.NewLine);
            sb.Append("</taxML>");
            // Routing uses the id passed here (LDSKCX). The sid text in the request body is a
            // separate value and is not read by this method.
            string result = doServiceForNew("WSSB.NSRXX.LDSKCX", sb.ToString());
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(result);
            string message = xml.SelectSingleNode("taxML/business/returnCode").InnerText;
            string msg = xml.SelectSingleNode("taxML/business/returnMessage").InnerText;
            if (message == "100")
            {
                // On success returnData/djxx/bz must exist. Only "Y" blocks, with a fixed prompt
                // and false; any other value, including empty, returns true.
                string bz = xml.SelectSingleNode("taxML/business/returnData/djxx/bz").InnerText;
                if (bz == "Y")
                {
                    ShowErrorMesssgeBoxMibeto("期末留抵税款已用于抵缴，请到办税服务厅更正!");
                    return false;
                }

            }
            else
            {
                ShowErrorMesssgeBoxMibeto(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 公用多缴税款信息查询
        /// </summary>
        /// <returns></returns>
        public static bool OverTaxPaymnetQuery(string djxh, string yzpzxh)
        {
            // Same request-check-flag pattern as the carried-over credit query, keyed by yzpzxh
            // and sent under WSSB.NSRXX.DJSKCX.
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            sb.Append("<taxML>" + Environment.NewLine);
            sb.Append("<business comment=\"多缴税款信息查询\" sid=\"HXZG.DJ.SMRZCX\">" + Environment.NewLine);
            sb.Append("<djxh>" + djxh + "</djxh>" + Environment.NewLine);
            sb.Append("<yzpzxh>" + yzpzxh + "</yzpzxh>" + Environment.NewLine);
            sb.Append("</business>" + Environment.NewLine);
            sb.Append("</taxML>");
            string result = doServiceForNew("WSSB.NSRXX.DJSKCX", sb.ToString());
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(result);
            string message = xml.SelectSingleNode("taxML/business/returnCode").InnerText;
            string msg = xml.SelectSingleNode("taxML/business/returnMessage").InnerText;
            if (message == "100")
            {
                // The flag sits at the same djxx/bz path. "Y" gives false with the
                // refund-or-offset prompt, and anything else passes.
                string bz = xml.SelectSingleNode("taxML/business/returnData/djxx/bz").InnerText;
                if (bz == "Y")
                {
                    ShowErrorMesssgeBoxMibeto("多缴税款已用于退税或抵缴，请到办税服务厅更正!");
                    return false;
                }

            }
            else
            {
                ShowErrorMesssgeBoxMibeto(msg);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 公用涉税及征管档案接收调库信息
        /// </summary>
        /// <returns></returns>
        public static bool TaxRelatedInformation(string djxh, string yzpzxh)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            sb.Append("<taxML>" + Environment.NewLine);
            sb.Append("<business comment=\"涉税及征管档案接收调库信息请求报文\" sid=\"WSSB.NSRXX.TAXJZGDAJSDKXX\">" + Environment.NewLine);
            sb.Append("<djxh>" + djxh + "</djxh>" + Environment.NewLine);
            sb.Append("<yzpzxh>" + yzpzxh + "</yzpzxh>" + Environment.NewLine);
            sb.Append("</business>" + Environment.NewLine);
            sb.Append("</taxML>");
            string result = doServiceForNew("WSSB.NSRXX.TAXJZGDAJSDKXX", sb.ToString());
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(result);
            string message = xml.SelectSingleNode("taxML/business/returnCode").InnerText;
            string msg = xml.SelectSingleNode("taxML/business/returnMessage").InnerText;
            // On success returnData is not read at all. Only the return code decides the result:
            // "100" gives true, anything else shows returnMessage and gives false.
            if (message == "100")
            {
            }
            else
            {
                ShowErrorMesssgeBoxMibeto(msg);
                return false;
            }
            return true;
        }



        /// <summary>
        /// 公用出口退税审核接口
        /// </summary>
        /// <returns></returns>
        public static bool ExportRebateMark(string pzxh)
        {
            // The request carries only pzxh. The reply is routed by WSSB.NSRXX.CXCKTSBZ.
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            sb.Append("<taxML>" + Environment.NewLine);
            sb.Append("<business comment=\"多缴税款信息查询\" sid=\"HXZG.DJ.SMRZCX\">" + Environment.NewLine);
            sb.Append("<pzxh>" + pzxh + "</pzxh>" + Environment.NewLine);  
            sb.Append("</business>" + Environment.NewLine);
            sb.Append("</taxML>");
            string result = doServiceForNew("WSSB.NSRXX.CXCKTSBZ", sb.ToString());
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(result);
            string message = xml.SelectSingleNode("taxML/business/returnCode").InnerText;
            string msg = xml.SelectSingleNode("taxML/business/returnMessage").InnerText;
            if (message == "100")
            {
                // Unlike the djxx-based queries, the flag is read directly under returnData as
                // cktsBz. "Y" blocks with the prompt, and any other value returns true.
                string bz = xml.SelectSingleNode("taxML/business/returnData/cktsBz").InnerText;
                if (bz == "Y")
                {
                    ShowErrorMesssgeBoxMibeto("出口退税系统审核通过，不允许更正!");
                    return false;
                }

            }
            else
            {
                ShowErrorMesssgeBoxMibeto(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 公用变量
        /// </summary>
        public static Dictionary<string, string> DicShowTableName { get; set; }

        public static bool IsAdd { get; set; }
        public static string YBJBZJ { get; set; }
        /// <summary>
        /// Shared tab host for TransferOpenNodeFunc and JBYBOpenNodeFunc; while it is null, both of
        /// those calls do nothing.
        /// </summary>
        public static FabTab.FabTabControl tabControl { get; set; }
        /// <summary>
        /// 公用 所属期间【九表一报】
        /// </summary>
        /// <returns></returns>
        public static bool SelectReporting(FabTabControl tabControl)
        {
            try
            {
                // ShowDialog blocks until the period window closes, so DicResultData is read only
                // after the user has finished with it.
                VATSelectReportingWindow TheVATSelectReportingWindow = new VATSelectReportingWindow(tabControl);
                TheVATSelectReportingWindow.ShowDialog();
                // A null or empty DicResultData returns false and leaves DicShowTableName as it
                // was. A non-empty one replaces the shared DicShowTableName, which later screens
                // read.
                if (TheVATSelectReportingWindow.DicResultData != null && TheVATSelectReportingWindow.DicResultData.Count > 0)
                {
                    DicShowTableName = TheVATSelectReportingWindow.DicResultData;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 增值税企业个人调整

        /// <summary>
        /// 公用 基本银行账户
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_JBYBEntity> ScreenSB_JBYB(SB_JBYBEntity entity)
        {
            try
            {
                // The using block disposes the service client after the call, including when
                // ScreenSB_JBYB throws.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The call is made on behalf of the logged-in user held in
                    // App.loginResultEntity.
                    SB_JBYBEntity[] arryEntity = client.ScreenSB_JBYB(App.loginResultEntity.userEntity, entity);
                    if (arryEntity != null)
                    {
                        return arryEntity.ToList();
                    }
                    // A null array gives null rather than an empty list, so callers must check for
                    // null.
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 公用 打开相关菜单
        /// </summary>
        /// <param name="fabTableControl"></param>
        /// <param name="header"></param>
        /// <param name="path"></param>
        /// <param name="zj"></param>
        /// <param name="dll"></param>
        public static void OpenNodeFunc(FabTabControl fabTableControl, string header, string path, string zj, string dll)
        {
            try
            {
                // The tab header is the uniqueness key. An open FabTabItem whose header text
                // equals header blocks the new tab with a prompt. Items of any other type are
                // ignored.
                foreach (var item in fabTableControl.Items)
                {
                    if (item is FabTabItem)
                    {
                        FabTabItem item1 = (FabTabItem)item;
                        if (item1.Header.ToString() == header)
                        {
                            ShowMesssgeBoxMibeto("不能同时打开多个《" + header + "》模块！");
                            return;
                        }
                    }
                }
                FabTabItem tabItem = new FabTabItem();
                tabItem.Header = header;
                //控件方式
                UserControl user = AppConfigManager.ResolveAction(path, zj, dll);
                tabItem.Content = user;
                fabTableControl.Items.Add(tabItem);
                // Selecting the new tab brings the module to the front right after it is added.
                fabTableControl.SelectedItem = tabItem;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 公用 打开增值税申报表
        /// </summary>
        public static void TransferOpenNodeFunc()
        {
            try
            {
                // With no tabControl assigned, the call silently does nothing.
                if (tabControl != null)
                {
                    // Because the header doubles as the duplicate key, a second call while this
                    // tab is open only shows the "cannot open several" prompt.
                    OpenNodeFunc(tabControl, "增值税申报表", "Mibeto.KJPT.Client.ZZS.UCZZS.UcZZS", "F71AFE80700F1D68E040007F01003010", "Mibeto.KJPT.Client.ZZS.dll");
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// 增值税九表一报
        /// </summary>
        public static void JBYBOpenNodeFunc()
        {
            try
            {
                if (tabControl != null)
                {
                    // The module opens only after the period dialog has produced a selection. This
                    // order guarantees DicShowTableName is filled before the module's control is
                    // created. An empty selection opens nothing.
                    if (SelectReporting(tabControl))
                    {
                        OpenNodeFunc(tabControl, "增值税九表一报", "Mibeto.KJPT.Client.ZZS.UCZZS.UcZZSYBJB", "F71AFE80700F1D68E040007F01004010", "Mibeto.KJPT.Client.ZZS.dll");
                    }


                }
            }
            catch (Exception)
            {

                throw;
            }

        }
        /// <summary>
        /// 公用金融企银执行命令
        /// </summary>
        /// <param name="sbNew"></param>
        public static void GetJRQYSubmit(StringBuilder sbNew)
        {
            try
            {
                // Appends empty sxjbxxVO and fileGrid elements, the first preceded by a tab
                // character. JointSubmitXMLHeadAndEnd calls this just before closing taxML, so
                // these become the last children of the envelope.
                sbNew.Append("\t<sxjbxxVO>");
                sbNew.Append("</sxjbxxVO>");
                sbNew.Append("<fileGrid>");
                sbNew.Append("</fileGrid>");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 签约申报公共接口-返回值
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="sbNew"></param>
        public static StringBuilder JointSubmitXMLHeadAndEnd(JointSubmitXMLHeadAndEndEntity entity, StringBuilder sbNew)
        {
            try
            {
                // The caller's builder is cleared first, so any earlier content is lost. The same
                // instance is filled and returned.
                sbNew.Clear();
                sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sbNew.Append("<SB100VO>" + Environment.NewLine);
                sbNew.Append("<SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                // djxh, nsrsbh and nsrmc come from App.SelectedQYXX, so a company must be selected
                // before this call.
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only the taxpayer name is escaped; for example "A&B" becomes "A&amp;B", so the
                // name cannot break the surrounding markup.
                sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sbNew.Append("<zlbsdlDm>" + entity.zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + entity.zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                sbNew.Append("<zllx>1</zllx>" + Environment.NewLine);
                sbNew.Append("<zlsl>" + entity.zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append("<cfdz></cfdz>" + Environment.NewLine);
                // entity.XML is inserted as raw child content of cjbdxml, so its markup becomes
                // part of this document and it must already be well-formed.
                sbNew.Append("<cjbdxml>" + entity.XML + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine); //从缓存取
                // Dates use the "yyyy-MM-dd" pattern: four-digit year, two-digit month and day,
                // joined by hyphens.
                sbNew.Append("<ssqq>" + entity.SSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + entity.SSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("<bszlDm>" + entity.sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("</SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("<slswsxDm>" + entity.slswsxDm + "</slswsxDm>" + Environment.NewLine);
                sbNew.Append("<ywbwname>" + entity.ywbwname + "</ywbwname>" + Environment.NewLine);
                sbNew.Append("<xmlCode>" + entity.xmlCode + "</xmlCode>" + Environment.NewLine);
                sbNew.Append("</SB100VO>" + Environment.NewLine);
                sbNew.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
                // The same period bounds are written again in ZlbssldjNsrxxVO, so both blocks
                // always agree.
                sbNew.Append("<ssqq>" + entity.SSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + entity.SSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);
                // GetJRQYSubmit must run after ZlbssldjNsrxxVO is closed and before taxML is
                // closed, so that its elements land at the end of the root.
                GetJRQYSubmit(sbNew);
                sbNew.Append("</taxML>" + Environment.NewLine);
                return sbNew;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 图片切图

        /// <summary>
        /// 根据传进来的控件与名称 返回Image控件图片信息
        /// </summary>
        /// <param name="image">Image控件名称</param>
        /// <param name="SourceName">图片名称</param>
        public static void ImageSourceBing(Image image, string SourceName)
        {
            try
            {
                // Delegates to the string overload and assigns the resulting bitmap to the
                // control.
                image.Source = ImageSourceBing(SourceName);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 根据传进来的控件与名称 返回Image控件图片信息
        /// </summary>
        /// <param name="SourceName">图片名称</param>
        public static BitmapImage ImageSourceBing(string SourceName)
        {
            try
            {
                // Builds an absolute file URI under the Images folder of the application base
                // directory. For example, "a.png" resolves to the base directory followed by
                // Images\a.png.
                return new BitmapImage(new Uri(AppDomain.CurrentDomain.BaseDirectory + @"Images\" + SourceName, UriKind.Absolute));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取图片的路径
        /// </summary>
        /// <param name="UrlPath"></param>
        /// <returns></returns>
        public static BitmapFrame IconUri(string UrlPath)
        {
            try
            {
                //如果没有参数 则使用当前程序的图片
                if (string.IsNullOrEmpty(UrlPath))
                {
                    UrlPath = AppDomain.CurrentDomain.BaseDirectory + @"Images\logo.ico";
                }
                // RelativeOrAbsolute accepts both a full path and a relative URI string.
                Uri UriIcon = new Uri(UrlPath, UriKind.RelativeOrAbsolute);
                return BitmapFrame.Create(UriIcon);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取图片的路径
        /// </summary>
        /// <returns></returns>
        public static BitmapFrame IconUri()
        {
            try
            {
                // Passing an empty string triggers the logo.ico fallback in the other overload.
                return IconUri("");
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 转换路径为Stream对象
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static Stream FileToStream(string fileName)
        {
            try
            {
                // 打开文件
                FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                // 读取文件的 byte[]
                byte[] bytes = new byte[fileStream.Length];
                fileStream.Read(bytes, 0, bytes.Length);
                // The file is closed before returning. The caller gets a MemoryStream over the
                // copied bytes, positioned at 0, and holds no file handle.
                fileStream.Close();
                // 把 byte[] 转换成 Stream
                Stream stream = new MemoryStream(bytes);
                return stream;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 处理打印申报表状态
        /// </summary>
        /// <param name="CellValue"></param>
        /// <param name="ParameterName"></param>
        /// <returns></returns>
        static CellEntity PrintAddSBZT(string CellValue, string ParameterName)
        {
            try
            {
                CellEntity ce = new CellEntity();
                ce.CellDataType = DataType.String;
                // A null or empty parameter name falls back to "SBZT". A given name is used as
                // passed.
                if (!string.IsNullOrEmpty(ParameterName))
                {
                    ce.ParameterName = ParameterName;
                }
                else
                {
                    ce.ParameterName = "SBZT";
                }
                ce.CellValue = CellValue;
                return ce;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 处理打印申报表状态
        /// </summary>
        /// <param name="CellValue"></param>
        /// <returns></returns>
        static CellEntity PrintAddSBZT(string CellValue)
        {
            try
            {
                // This overload always uses the "SBZT" parameter name.
                return PrintAddSBZT(CellValue, "");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 处理打印申报表状态码
        /// </summary>
        /// <param name="SBZTDM">申报表码</param>
        /// <returns></returns>
        public static string PrintGetSBZTM(string SBZTDM)
        {
            try
            {
                // Only "01" maps to 未申报. Every other value, including null and empty, maps to 已申报.
                if (SBZTDM == "01")
                {
                    return "未申报";
                }
                else
                {
                    return "已申报";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 新增单元格
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SBZT"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> PrintAddSBZT(Dictionary<string, PrintPreviewEntity> listReport, string SBZT)
        {
            try
            {
                //处理打印进入相关的参数方法
                foreach (var item in listReport)
                {
                    // Adds one string cell named "SBZT" to every report in the dictionary. The
                    // passed dictionary is changed in place, and calling this twice adds two such
                    // cells to each report.
                    item.Value.CellEntities.Add(PrintAddSBZT(SBZT));
                }
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region ossp文件下载
        /// <summary>
        /// 公用 下载文件
        /// </summary>
        /// <param name="BBH"></param>
        public static void DownLoadOSSP(long BBH)
        {
            try
            {
                // Fetches the file rows for version BBH, keeping only rows with QYBZ set to 1.
                List<US_RJBBMX2Entity> ListUS_RJBBMX2 = ServerConfigManager.ScreenUS_RJBBMX2(new US_RJBBMX2Entity { BBH = BBH, QYBZ = 1 });
                // Only a null result shows "file not found". An empty list still goes on to the
                // download window.
                if (ListUS_RJBBMX2 == null)
                {
                    ShowMesssgeBoxMibeto("文件不存在！");
                    return;
                }
                //下载目录
                string newPath = AppDomain.CurrentDomain.BaseDirectory + "DownLoad";
                //创建下载文件夹
                if (!Directory.Exists(newPath))
                {
                    // The DownLoad folder is created under the base directory on the first use, so
                    // the download window always has a target folder.
                    Directory.CreateDirectory(newPath);
                }
                //进度条界面没有执行点击是否下载完成
                if (!DownLoadFile(ListUS_RJBBMX2, newPath))
                {
                    // OsspSetup.exe is launched from the DownLoad folder only when DownLoadFile
                    // returns false, meaning IsClose was false when the window closed.
                    Process.Start(newPath + @"\OsspSetup.exe");
                }

            }
            catch (Exception)
            {
                throw;
            }



        }

        /// <summary>
        /// 公用 下载电子文件
        /// </summary>
        /// <param name="ListUS_RJBBMX2"></param>
        /// <param name="DownLoadFilePath"></param>
        /// <returns></returns>
        public static bool DownLoadFile(List<US_RJBBMX2Entity> ListUS_RJBBMX2, string DownLoadFilePath)
        {
            try
            {
                DownLoadWindow TheDownLoadWindow = new DownLoadWindow(ListUS_RJBBMX2, DownLoadFilePath);
                // ShowDialog blocks until the download window closes. IsClose is read afterwards
                // and becomes the return value.
                TheDownLoadWindow.ShowDialog();
                return TheDownLoadWindow.IsClose;
            }
            catch (Exception)
            {
                throw;
            }

        }


        /// <summary>
        /// 获取注册表的ossp安装路径
        /// </summary>
        /// <returns></returns>
        public static string GetOSSPPathByReg()
        {
            try
            {
                RegistryKey RSoftWare = Registry.CurrentUser;
                // Reads from the current user's hive, opening the key writable. An absent key
                // returns null.
                RegistryKey RSubKey = RSoftWare.OpenSubKey(@"Software\MIBETO\OSSP", true);
                if (RSubKey != null)
                {
                    // A present key without an OSSPPath value returns an empty string rather than
                    // null.
                    return RSubKey.GetValue("OSSPPath", string.Empty).ToString();
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 纳税辅导导航
        /// <summary>
        /// 纳税辅导导航
        /// </summary>
        /// <param name="SB_BBLB">报表类型代码</param>
        public static void ShowGuideMenuWindow(string SB_BBLB, TabControl tc)
        {
            try
            {
                // The shared guideMenuWindow field keeps at most one guide window: any previous
                // one is closed before a new one is created.
                if (guideMenuWindow != null)
                {
                    guideMenuWindow.Close();
                }
                guideMenuWindow = new GuidMenuWindow(SB_BBLB, tc);

                #region 设置导航窗口的显示位置
                // When BravatorMiddleWare.TaxDeclare holds a non-zero handle, Left is fixed at
                // 200. Otherwise it uses GuidMenuWindowShowPointX. Top always comes from
                // GuidMenuWindowShowPointY.
                if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)
                {
                    guideMenuWindow.Left = 200;
                }
                else
                {
                    guideMenuWindow.Left = GuidMenuWindowShowPointX;
                }
                guideMenuWindow.Top = GuidMenuWindowShowPointY; 
                #endregion

                // Show is non-modal, so this method returns while the window stays open.
                guideMenuWindow.Show();
            }
            catch (Exception ex)
            {
                // Unlike the other helpers here, failures are shown to the user and not rethrown,
                // so callers never see an exception from this method.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        #endregion


        #region  获取网络地址

        /// <summary>
        /// 公用获取网络地址
        /// </summary>
        /// <returns></returns>
        public static List<UC_CSLXGLEntity> GetNetworkList()
        {
            try
            {
                List<UC_CSLXGLEntity> lstUC_CSLXGLEntity = new List<UC_CSLXGLEntity>();
                Dictionary<string, string> KeyValue = new Dictionary<string, string>();
                // The connection uses the shared accessConnection string.
                OleDbConnection conn = new OleDbConnection(accessConnection);
                // The % wildcards match any LXBM that contains webserviceConnectionType anywhere
                // in the text.
                string sqlQuery = "select * from [UC_CSLXGL] where [LXBM] like '%webserviceConnectionType%'";
                OleDbCommand command = new OleDbCommand(sqlQuery, conn);
                try
                {
                    conn.Open();
                    OleDbDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // Each row becomes one entity. A database NULL reaches ToString as DBNull
                        // and yields an empty string.
                        lstUC_CSLXGLEntity.Add(new UC_CSLXGLEntity
                        {
                            ZJ_CSLJGL = reader["ZJ_CSLJGL"].ToString(),
                            LXMC = reader["LXMC"].ToString(),
                            QYBZ = reader["QYBZ"].ToString()
                        });
                    }
                    // An empty table gives an empty list, never null.
                    return lstUC_CSLXGLEntity;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // The finally block closes the connection after the list has been read or
                    // after a failure, before the result or the exception leaves the method.
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
