/*
 * Fetches an already filed cultural undertaking construction fee declaration, or its deduction
 * registration, and shows it read-only in a CulturalShowWindow. Each method follows the same path.
 * It opens a LoadlingWindow, requests the declared report XML through Common.ReportDetailXML and
 * checks returnCode. It loads the "CulturalUndertaking" report templates and overwrites template
 * rows with the returned values, addressing each row by its lc number. Finally it adds a table
 * header taken from App.SelectedQYXX and curEntity and opens the window modally. The shared
 * isSetValue check keeps template cells holding "— —" or "*" unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Windows;
using System.Xml;

namespace Mibeto.KJPT.Client.WHSYJSF.ReportShowWindows
{
    public class WHSYJSFReportShow
    {
        /// <summary>
        /// 验证报表数据是否为--、*
        /// </summary>
        /// <param name="ReportValue"></param>
        /// <returns></returns>
        public static bool isSetValue(string ReportValue)
        {
            // ReportValue must not be null, because Equals is called on it. For example, "*"
            // returns false, "— —" returns false, and "0.00" returns true.
            if (ReportValue.Equals("— —") || ReportValue.Equals("*"))
            {
                return false;
            }

            return true;
        }






        /// <summary>
        /// 文化事业建设费已申报次级详细
        /// </summary>
        /// <param name="strSBUUID">申报UUID</param>

        public void WHSYJSS_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC,UC_GYXXEntity curEntity,string ZSXM_DM)
        {
            // The loading window is closed on every exit path: before the result window, before
            // the error box, and in the catch block.
            var loading1 = new LoadlingWindow();
            try
            {
                loading1.Show();
                var dictHeaderEntities = new Dictionary<string, object>();


                UC_WHSYJSF nsrfyzyqkbEntityzxsb = new UC_WHSYJSF();

                var dictDataEntity = new Dictionary<string, object>();

                #region 获取已申报文化事业建设费详细
                //发送请求，获取已申报报表数据
                var dictrt = Common.ReportDetailXML("HXZG.WHSYJSF.YGZSBMX", strSBUUID, ZSXMMC);
                //对返回值进行XML转换
                XmlDocument xmldoc1 = new XmlDocument();
                // A malformed response makes LoadXml throw. A missing returnMessage or returnCode
                // node makes InnerText throw. Both are caught below, where the loading window is
                // closed and the exception is rethrown.
                xmldoc1.LoadXml(dictrt);
                //返回信息
                string returnMessage1 = Convert.ToString(xmldoc1.SelectSingleNode("taxML/business/returnMessage").InnerText);
                //返回CODE
                string returnCode1 = Convert.ToString(xmldoc1.SelectSingleNode("taxML/business/returnCode").InnerText);
                // Only return code "100" builds and shows the report; any other code closes the
                // loading window and shows the server's message.
                if (returnCode1.Equals("100"))
                {
                    //根据税费种类获取报表模板
                    var entitys = new UC_SB_WHSYJSFBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity
                    {
                        MBLB = "CulturalUndertaking"
                    });

                    // Templates are keyed by MBMC. Add throws if two templates share a name, and
                    // the indexers below throw KeyNotFoundException if "WHSYJSFSBB" or
                    // "YSFWJCXMQD" is absent.
                    var dictEntitys = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (entitys != null)
                    {
                        foreach (var item in entitys)
                        {
                            dictEntitys.Add(item.MBMC, item);
                        }
                    }


                    ////解析申报报表表模板
                    var rateEntities = ReportHelper.GetTemplate<WHSYJSFSBBEntity>("WHSYJSFSBB", dictEntitys["WHSYJSFSBB"].MBNR);

                    // Only the list object from this template is kept, because Clear empties its
                    // template rows at once. Its rows then come solely from the fb1mx elements of
                    // the response.
                    var qsrateEntities = ReportHelper.GetTemplate<YSFWJCXMQDEntity>("YSFWJCXMQD", dictEntitys["YSFWJCXMQD"].MBNR);
                    qsrateEntities.Clear();


                    //遍历已申报文化事业建设费报表,赋值前值已申报报表值
                    int index = 1;

                    // zb holds one element per report row. The lc child of each row selects the
                    // template row, and byjs and bnlj hold the amounts for that row.
                    var nodejsjzm = xmldoc1.SelectSingleNode("taxML/business/returnData/zb");
                    if (nodejsjzm != null)
                    {
                        // SBB is set to "1" only when the zb section exists. The flag travels to
                        // the window in the "whsy" entry.
                        nsrfyzyqkbEntityzxsb.SBB = "1";
                        foreach (XmlNode node in nodejsjzm.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode n in node.ChildNodes)
                                {
                                    if (n.NodeType == XmlNodeType.Element &&
                                        n.Name == "lc")
                                    {
                                        // lc is 1-based and rateEntities is 0-based, so lc "3"
                                        // writes into rateEntities[2]. A byjs or bnlj that comes
                                        // before any lc in a row uses the previous row's index, or
                                        // 1 (the second row) for the first row. A non-numeric lc
                                        // throws FormatException, and an lc above the template's
                                        // row count throws when the row is indexed.
                                        index = Convert.ToInt32(n.InnerText) - 1;
                                    }
                                    else if (n.NodeType == XmlNodeType.Element &&
                                        n.Name == "byjs")
                                    {

                                        // A template BYJE of "— —" or "*" marks a cell with no
                                        // value to fill, so the returned byjs is skipped. Any
                                        // other template text is replaced.
                                        if (!isSetValue(rateEntities[index].BYJE))
                                        {
                                            continue;
                                        }
                                        rateEntities[index].BYJE = n.InnerText;
                                    }
                                    else if (n.NodeType == XmlNodeType.Element &&
                                        n.Name == "bnlj")
                                    {
                                        // bnlj follows the same rule as byjs, written positively.
                                        // The template BNLJ is replaced unless it is "— —" or "*".
                                        if (isSetValue(rateEntities[index].BNLJ))
                                        {
                                            rateEntities[index].BNLJ = n.InnerText;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The filled template list is added even when zb is missing. In that case it
                    // carries the template's own values.
                    dictHeaderEntities.Add("WHSYJSFSBB", rateEntities);       //文化事业申报报表

                    nodejsjzm = xmldoc1.SelectSingleNode("taxML/business/returnData/fb1");

                    if (nodejsjzm != null)
                    {
                        // YSFW is set to "1" only when the fb1 section exists. Without fb1,
                        // "YSFWJCXMQD" is still added below as an empty list.
                        nsrfyzyqkbEntityzxsb.YSFW = "1";
                        foreach (XmlNode node in nodejsjzm.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element
                                && node.Name == "fb1mx")
                            {
                                // Each fb1mx element becomes one new list row. Child elements not
                                // named in the switch are ignored, and fields with no matching
                                // element keep the entity's defaults.
                                YSFWJCXMQDEntity yQD = new YSFWJCXMQDEntity();
                                foreach (XmlNode n in node.ChildNodes)
                                {
                                    if (n.NodeType == XmlNodeType.Element)
                                    {
                                        switch (n.Name)
                                        {
                                            case "kfpNsrsbh":
                                                yQD.KPFNSRSBH = n.InnerText;
                                                break;
                                            case "kpfDwmc":
                                                yQD.KPFDWMC = n.InnerText;
                                                break;
                                            case "whsyPzzlDm":
                                                yQD.PZZLValue = n.InnerText;
                                                break;
                                            case "fphm":
                                                yQD.PZHM = n.InnerText;
                                                break;
                                            case "fwxmMc":
                                                yQD.WFXMMC = n.InnerText;
                                                break;
                                            case "je":
                                                yQD.JE = n.InnerText;
                                                break;

                                        }
                                    }
                                }
                                // The row is added after all its children have been read, so the
                                // list order follows the order of fb1mx in the response.
                                qsrateEntities.Add(yQD);
                            }
                        }
                    }
                    dictHeaderEntities.Add("YSFWJCXMQD", qsrateEntities);       //应税服务减除项目清单

                    //表头信息
                    var myheader = new UC_TableHeaderEntity();
                    // The company name and tax number come from the enterprise currently selected
                    // in App, not from the qysh parameter. The period and filing date come from
                    // curEntity.
                    myheader.QYMC = App.SelectedQYXX.QYMC;
                    myheader.QYSH = App.SelectedQYXX.QYSH;
                    myheader.SSSQQ = curEntity.SSSQQ;
                    myheader.SSSQZ = curEntity.SSSQZ;
                    myheader.SBRQ = curEntity.SBRQ;
                    dictHeaderEntities.Add("TableHeader", myheader);

                    //文化事业特有数据
                    var dictzbEntities = new Dictionary<string, object>();

                    // The voucher sequence number, voucher type and levy item code are passed to
                    // the window under "Ewmxx" in the second dictionary.
                    var ewminfo = new EWMXX();
                    ewminfo.YZPZXH = curEntity.PZXH;
                    ewminfo.PZZL_DM = curEntity.PZZL;
                    ewminfo.ZSXM_DM = ZSXM_DM;
                    dictzbEntities.Add("Ewmxx", ewminfo);

                    dictzbEntities.Add("whsy", nsrfyzyqkbEntityzxsb);
                    loading1.Close();
                    // Mode 0 is passed here. The deduction registration method passes 1 and
                    // supplies no "Ewmxx" entry.
                    CulturalShowWindow window = new CulturalShowWindow(dictHeaderEntities, dictzbEntities, 0);

                    window.Topmost = true;
                    window.ShowDialog();

                }
                else
                {
                    loading1.Close();
                    Common.ShowErrorMesssgeBoxMibeto(returnMessage1);
                }
                #endregion
            }
            catch (Exception ex)
            {
                loading1.Close();
                // The catch only guarantees the loading window is closed. The exception itself
                // still reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 文化事业建设费抵扣登记已申报
        /// </summary>
        /// <param name="strSBUUID">申报UUID</param>

        public void WHSY_DKDJ_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_GYXXEntity curEntity)
        {
            var loading1 = new LoadlingWindow();
            try
            {
                loading1.Show();
                var dictHeaderEntities = new Dictionary<string, object>();


                UC_WHSYJSF nsrfyzyqkbEntityzxsb = new UC_WHSYJSF();
                var dictDataEntity = new Dictionary<string, object>();

                #region 获取已申报文化事业建设费抵扣登记
                //发送请求，获取已申报报表数据
                var dictrt = Common.ReportDetailXML("WHSY_BGB_Querysbmx", strSBUUID, ZSXMMC);
                //对返回值进行XML转换
                XmlDocument xmldoc1 = new XmlDocument();
                xmldoc1.LoadXml(dictrt);
                //返回信息
                string returnMessage1 = Convert.ToString(xmldoc1.SelectSingleNode("taxML/business/returnMessage").InnerText);
                //返回CODE
                string returnCode1 = Convert.ToString(xmldoc1.SelectSingleNode("taxML/business/returnCode").InnerText);

                // This zb node is read but not used afterwards. The rows come from the mx nodes
                // below.
                XmlNode nodejsjzm = xmldoc1.SelectSingleNode("taxML/business/returnData/zb");
                // The loading window is closed before the code is checked, so it is already gone
                // when either the error box or the report window appears.
                loading1.Close();
                // When the code is not "100", the returned message is shown and no window opens.
                if (returnCode1.Equals("100"))
                {
                    //根据税费种类获取报表模板
                    var entitys = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity
                    {
                        MBLB = "CulturalUndertaking"
                    });

                    var dictEntitys = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (entitys != null)
                    {
                        foreach (var item in entitys)
                        {
                            // Same MBMC keying as the declaration detail. A missing
                            // "WHSYJSFDKDJBGB" template throws KeyNotFoundException.
                            dictEntitys.Add(item.MBMC, item);
                        }
                    }


                    ////解析申报报表表模板
                    var rateEntities = ReportHelper.GetTemplate<WHSYJSFDKDJBGBEntity>("WHSYJSFDKDJBGB", dictEntitys["WHSYJSFDKDJBGB"].MBNR);

                    // Here each mx element directly under returnData is one row, rather than
                    // children of a single wrapper node. Its child elements are lc, bys and bns.
                    XmlNodeList nodejsjzmxx = xmldoc1.SelectNodes("taxML/business/returnData/mx");

                    if (nodejsjzmxx != null)
                    {
                        nsrfyzyqkbEntityzxsb.DKDJ = "1";
                    }

                    //遍历已申报文化事业建设费报表,赋值前值已申报报表值
                    int index = 1;
                    // The element check applies to the mx node itself. The inner loop additionally
                    // checks each child for element type and name.
                    foreach (XmlNode node in nodejsjzmxx)
                    {
                        if (node.NodeType == XmlNodeType.Element)
                            foreach (XmlNode n in node.ChildNodes)
                            {
                                if (n.NodeType == XmlNodeType.Element &&
                                        n.Name == "lc")
                                {
                                    // This uses the same 1-based to 0-based mapping as the
                                    // declaration detail: lc "1" addresses rateEntities[0].
                                    index = Convert.ToInt32(n.InnerText) - 1;
                                }
                                else if (n.NodeType == XmlNodeType.Element &&
                                    n.Name == "bys")
                                {
                                    // bys fills BYJE and bns fills BNLJ. The "— —" and "*"
                                    // placeholder cells of the template are kept as they are.
                                    if (!isSetValue(rateEntities[index].BYJE))
                                    {
                                        continue;
                                    }
                                    rateEntities[index].BYJE = n.InnerText;
                                }
                                else if (n.NodeType == XmlNodeType.Element &&
                                    n.Name == "bns")
                                {
                                    if (isSetValue(rateEntities[index].BNLJ))
                                    {
                                        rateEntities[index].BNLJ = n.InnerText;
                                    }
                                }
                            }
                    }
                    dictHeaderEntities.Add("WHSYJSFDKDJBGB", rateEntities);       //文化事业申报报表
                }
                else
                {
                    // This return skips the header, the window and the second Close, because the
                    // loading window was already closed above.
                    Common.ShowErrorMesssgeBoxMibeto(returnMessage1);
                    return;
                }



                //表头信息
                var myheader = new UC_TableHeaderEntity();
                // The header is built only after a "100" code, because the other branch returns
                // first.
                myheader.QYMC = App.SelectedQYXX.QYMC;
                myheader.QYSH = App.SelectedQYXX.QYSH;
                myheader.SSSQQ = curEntity.SSSQQ;
                myheader.SSSQZ = curEntity.SSSQZ;
                myheader.SBRQ = curEntity.SBRQ;
                dictHeaderEntities.Add("TableHeader", myheader);



                //文化事业特有数据
                var dictzbEntities = new Dictionary<string, object>();


                // Only the "whsy" entry is supplied. Its DKDJ flag was set to "1" when the mx list
                // was obtained.
                dictzbEntities.Add("whsy", nsrfyzyqkbEntityzxsb);
                loading1.Close();

                // Mode 1 is passed and Topmost is not set. The call blocks until the user closes
                // the window.
                CulturalShowWindow window = new CulturalShowWindow(dictHeaderEntities, dictzbEntities, 1);


                window.ShowDialog();
                #endregion


            }
            catch (Exception ex)
            {
                loading1.Close();
                throw ex;
            }
        }

    }
}
