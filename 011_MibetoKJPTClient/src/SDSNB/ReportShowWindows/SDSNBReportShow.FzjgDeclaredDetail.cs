/*
 * Fetches the detail of an already filed annual enterprise income tax return for a taxpayer that
 * is not the head office, fills report templates from the returned XML, and opens a print preview.
 * The method calls Common.ReportDetailXML and continues only when returnCode is "100". It then
 * loads the report templates of category "AnnualIncomeFZJGTax" into a dictionary keyed by template
 * name, fills the main sheet from zbxx and the two allocation sheets from fzjgFpb, and adds a
 * table header entity and a QR code entity. The start year of the tax period picks either the 2014
 * or the 2018 templates and decides how line numbers map to rows. The filled dictionary and the
 * head-office name go to SDSNBFZJGReportShowWindow, which is shown modally after the loading
 * window closes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    public partial class SDSNBReportShow
    {

        #region SDS_NB_FZJG_Has_been_declared_detail 企业所得税年度申报_非总机构纳税人_已申报_明细报表
        /// <summary>
        /// 企业所得税年度申报_非总机构纳税人_已申报_明细报表
        /// </summary>
        public void SDS_NB_FZJG_Has_been_declared_detail(string strSBUUID, string ZSXMMC, string qysh, UC_GYXXEntity curEntity, string ZSXMDM)
        {
            //弹出加载窗口
            LoadlingWindow lw = new LoadlingWindow();
            // The loading window is shown inside the try block. Any failure, such as malformed
            // XML, a missing node or a missing template key, reaches the catch, which closes the
            // window before the exception leaves the method.
            try
            {
                lw.Show();
                // zjgmc stays null unless fzjgFpb/zjgxx contains a zjgMc element. It feeds both
                // the table header and the preview window constructor.
                string zjgmc = null;
                // dic collects every sheet and entity the preview window needs, under fixed keys.
                // Dictionary.Add throws on a duplicate key, so each key is added at most once.
                Dictionary<string, object> dic = new Dictionary<string, object>();

                //调用申报详细查询接口
                string returnXml = Common.ReportDetailXML("hxzg.sds.ndsdsafzjgsbmx", strSBUUID, ZSXMMC);

                //接收数据
                XmlDocument xd = new XmlDocument();
                // LoadXml throws XmlException on a response that is not well-formed XML. That
                // exception is handled by the catch below.
                xd.LoadXml(returnXml);
                // SelectSingleNode returns null when the path is missing, so reading InnerText
                // would throw. The response must therefore contain both returnMessage and
                // returnCode.
                string returnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                // Only code "100" builds and shows the report. For any other code the loading
                // window closes and nothing is displayed.
                if (returnCode.Equals("100"))
                {
                    //20170501 业务变更
                    DateTime ssksrq = Convert.ToDateTime(xd.SelectSingleNode("taxML/business/returnData/head/sssq_q").InnerText);
                    // The where entity sets MBLB to "AnnualIncomeFZJGTax". The resulting template
                    // list is indexed below by MBMC.
                    UC_SB_SDSNBBBMBBLL bll = new UC_SB_SDSNBBBMBBLL();
                    UC_SB_BBMBEntity whereEntity = new UC_SB_BBMBEntity {MBLB = "AnnualIncomeFZJGTax",};
                    List<UC_SB_BBMBEntity> list = bll.ScreenUC_SB_BBMB(whereEntity);
                    Dictionary<string, UC_SB_BBMBEntity> dictionaryBBMB = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (list != null)
                    {
                        // A null list leaves the dictionary empty, so the first template lookup
                        // further down throws KeyNotFoundException.
                        foreach (UC_SB_BBMBEntity BBMB in list)
                        {
                            // Add throws ArgumentException if two templates share an MBMC. Lookups
                            // use upper-cased names such as "QYSDSNB_FZJG_2018_ZB", so MBMC must
                            // match that exact case.
                            dictionaryBBMB.Add(BBMB.MBMC, BBMB);
                        }
                    }


                    //封装相应实体
                    //先去处zb的信息
                    XmlNode xnzbxx = xd.SelectSingleNode("taxML/business/returnData/zbxx");
                    // When zbxx is absent, no "QYSDSNB_FZJG_2014_ZB" entry is added to dic.
                    if (xnzbxx != null)
                    {
                        #region 制表
                        List<QYSDSNB_FZJG_2014_ZBEntity> entities = null;
                        // A period starting before 2017 uses the 2014 main-sheet template. A start
                        // year of 2017 or later uses the 2018 template, but the result is still
                        // stored under the 2014 key.
                        if (ssksrq.Year < 2017)
                        {
                            entities = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_ZBEntity>("QYSDSNB_FZJG_2014_ZB", dictionaryBBMB["QYSDSNB_FZJG_2014_ZB".ToUpper()].MBNR);
                        }
                        else
                        {
                            entities = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_ZBEntity>("QYSDSNB_FZJG_2018_ZB", dictionaryBBMB["QYSDSNB_FZJG_2018_ZB".ToUpper()].MBNR);
                        }
                        //处理小行
                        int row = 0;
                        // Each element child of zbxx is one line item whose children carry hc,
                        // bqje and ljje. row is not reset between items, so an item's amounts land
                        // on the row set by the most recent hc. That is row 0 if no hc has been
                        // seen yet.
                        foreach (XmlNode xnChil in xnzbxx.ChildNodes)
                        {
                            if (xnChil.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode xndxx in xnChil.ChildNodes)
                                {
                                    if (xndxx.NodeType == XmlNodeType.Element)
                                    {
                                        // Child elements with any other name are ignored.
                                        switch (xndxx.Name)
                                        {
                                            case "hc":
                                                {
                                                    if (ssksrq.Year >= 2017)
                                                    {
                                                        // In the 2018 layout, the line number maps directly
                                                        // to a zero-based index, for example hc 5 gives row
                                                        // 4. Convert.ToInt16 throws on non-numeric or
                                                        // out-of-range text.
                                                        row = Convert.ToInt16(xndxx.InnerText) - 1;
                                                        break;
                                                    }
                                                    // In the 2014 layout, lines from 30 upward are
                                                    // shifted two places further down the template. For
                                                    // example, hc 29 gives row 28, but hc 30 gives row
                                                    // 31.
                                                    if (Convert.ToInt16(xndxx.InnerText) >= 30)
                                                    {
                                                        row = Convert.ToInt16(xndxx.InnerText) + 1;
                                                    }
                                                    else
                                                    {
                                                        row = Convert.ToInt16(xndxx.InnerText) - 1;
                                                    }
                                                }
                                                break;
                                            case "bqje":
                                                {
                                                    // Rows 9 and 20 (hc 10 and 21 in either layout) are
                                                    // written as "0.00" for periods starting in 2017 or
                                                    // later, instead of taking the returned amount. For
                                                    // earlier periods they take the XML value like any
                                                    // other row.
                                                    if (row == 20 || row == 9)
                                                    {
                                                        if (ssksrq.Year >= 2017)
                                                        {
                                                            // The cell is written only when isSetValue returns
                                                            // true for its current content. Otherwise the
                                                            // template value stays.
                                                            if (isSetValue(entities[row].BNJE))
                                                            {
                                                                entities[row].BNJE = "0.00";
                                                            }
                                                            break;
                                                        }
                                                    }

                                                    // entities[row] throws ArgumentOutOfRangeException
                                                    // when hc maps past the number of template rows.
                                                    if (isSetValue(entities[row].BNJE))
                                                    {
                                                        entities[row].BNJE = xndxx.InnerText;
                                                    }
                                                    break;
                                                }
                                            // The cumulative amount follows exactly the same row
                                            // and year rules as bqje above, but is written to
                                            // LJJE.
                                            case "ljje":
                                                {
                                                    if (row == 20 || row == 9)
                                                    {
                                                        if (ssksrq.Year >= 2017)
                                                        {
                                                            if (isSetValue(entities[row].LJJE))
                                                            {
                                                                entities[row].LJJE = "0.00";
                                                            }
                                                            break;
                                                        }
                                                    }

                                                    if (isSetValue(entities[row].LJJE))
                                                    {
                                                        entities[row].LJJE = xndxx.InnerText;
                                                    }
                                                    break;
                                                }
                                        }
                                    }
                                }
                            }
                        }
                        // The key stays "QYSDSNB_FZJG_2014_ZB" whichever template was loaded, so
                        // the preview finds the main sheet under one name.
                        dic.Add("QYSDSNB_FZJG_2014_ZB", entities);
                        #endregion
                    }
                    //处理fzjgfpb这个根节点
                    xnzbxx = xd.SelectSingleNode("taxML/business/returnData/fzjgFpb");
                    {
                        #region 制表

                        // Sheet 01 is loaded before fzjgFpb is checked, so its template must exist
                        // even when the node is missing.
                        List < QYSDSNB_FZJG_2014_01Entity > entities1 = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_01Entity>("QYSDSNB_FZJG_2014_01", dictionaryBBMB["QYSDSNB_FZJG_2014_01".ToUpper()].MBNR);

                        List<QYSDSNB_FZJG_2014_02Entity> entities2 = null;
                        // Without an fzjgFpb node, neither allocation sheet is added to dic.
                        if (xnzbxx != null)
                        {
                            // The same year split as the main sheet chooses between the 2014 and
                            // 2018 layouts of sheet 02.
                            if (ssksrq.Year < 2017)
                            {
                                entities2 = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_02Entity>("QYSDSNB_FZJG_2014_02", dictionaryBBMB["QYSDSNB_FZJG_2014_02".ToUpper()].MBNR);
                            }
                            else
                            {
                               // Only the template lookup must succeed here, because the loaded
                               // rows are cleared on the next line.
                               entities2 = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_02Entity>("QYSDSNB_FZJG_2018_02", dictionaryBBMB["QYSDSNB_FZJG_2018_02".ToUpper()].MBNR);
                            }
                            // Clearing the list removes the template rows. Sheet 02 then holds
                            // only the rows built from fzjgxx elements, in document order.
                            entities2.Clear();
                            //处理小根节点
                            foreach (XmlNode xnChil in xnzbxx.ChildNodes)
                            {
                                if (xnChil.NodeType == XmlNodeType.Element)
                                {
                                    switch (xnChil.Name)
                                    {
                                        // zjgxx fills the single first row of sheet 01. If there
                                        // are several zjgxx elements, each later one overwrites
                                        // the same fields, and unknown child names are ignored.
                                        case "zjgxx":
                                            {
                                                //将总机构的内容填入，上面的表
                                                foreach (XmlNode xndxx in xnChil.ChildNodes)
                                                {
                                                    if (xndxx.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (xndxx.Name)
                                                        {
                                                            case "zjgNsrsbh":
                                                                {
                                                                    // entities1[0] requires the sheet 01 template to
                                                                    // hold at least one row.
                                                                    entities1[0].ZJGNSRSBH = xndxx.InnerText;
                                                                }
                                                                break;
                                                            case "zjgMc":
                                                                {
                                                                    // The head-office name is kept in a local variable
                                                                    // rather than the entity. It is used for the table
                                                                    // header and the window title argument.
                                                                    zjgmc = xndxx.InnerText;
                                                                }
                                                                break;
                                                            case "zjgYnsdse":
                                                                {
                                                                    entities1[0].YNSDSE = xndxx.InnerText;
                                                                }
                                                                break;
                                                            case "zjgFtsdse":
                                                                {
                                                                    entities1[0].ZJGFTSDSE = xndxx.InnerText;
                                                                }
                                                                break;
                                                            case "zyFpsdse":
                                                                {
                                                                    entities1[0].ZJGCZJZFPSDSE = xndxx.InnerText;
                                                                }
                                                                break;
                                                            case "fzjgFtsdse":
                                                                {
                                                                    entities1[0].FZJGFTSDSE = xndxx.InnerText;
                                                                }
                                                                break;
                                                        }
                                                    }
                                                }

                                                break;
                                            }
                                        // Each fzjgxx element becomes one new row. Fields missing
                                        // from the XML keep the entity's default values.
                                        case "fzjgxx":
                                            {
                                                //封装第二个表
                                                QYSDSNB_FZJG_2014_02Entity pro = new QYSDSNB_FZJG_2014_02Entity();

                                                foreach (XmlNode xndxx in xnChil.ChildNodes)
                                                {
                                                    if (xndxx.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (xndxx.Name)
                                                        {
                                                            // Each case copies one element's text unchanged into
                                                            // the matching column, with no numeric parsing.
                                                            case "fzjgNsrsbh":
                                                                {
                                                                    pro.FZJGNSRSBH = xndxx.InnerText;
                                                                    break;
                                                                }
                                                            case "fzjgMc":
                                                                {
                                                                    pro.FZJGMC = xndxx.InnerText;
                                                                    break;
                                                                }
                                                            case "sxysSrze":
                                                                {
                                                                    pro.YYSR = xndxx.InnerText;
                                                                    break;
                                                                }
                                                            case "sxysGzze":
                                                                {
                                                                    pro.ZGXQ = xndxx.InnerText;
                                                                    break;
                                                                }
                                                            case "sxysZcze":
                                                                {
                                                                    pro.ZCZE = xndxx.InnerText;
                                                                    break;
                                                                }
                                                            case "fpbl":
                                                                {
                                                                    pro.FPBL = xndxx.InnerText;
                                                                    break;
                                                                }
                                                            case "fpse":
                                                                {
                                                                    pro.FPSDSE = xndxx.InnerText;
                                                                    break;
                                                                }

                                                            case "xsdfjmfd":
                                                                {
                                                                    pro.XXDFJMFD = xndxx.InnerText;
                                                                    break;
                                                                }
                                                            case "xsdfjmje":
                                                                {
                                                                    pro.XXDFJMJE = xndxx.InnerText;
                                                                    break;
                                                                }
                                                        }
                                                    }
                                                }
                                                // Rows are appended in the order the fzjgxx elements
                                                // appear, which fixes their order on the printed
                                                // sheet.
                                                entities2.Add(pro);
                                                break;
                                            }
                                    }
                                }
                            }
                            // Both allocation sheets are added together, and only when fzjgFpb
                            // exists.
                            dic.Add("QYSDSNB_FZJG_2014_01", entities1);
                            dic.Add("QYSDSNB_FZJG_2014_02", entities2);
                        }
                        #endregion
                    }


                    //制表人的实体
                    UC_TableHeaderEntity tableHeader = new UC_TableHeaderEntity
                    {
                        ZJGMC = zjgmc,
                        QYMC = App.SelectedQYXX.QYMC,
                        QYSH = App.SelectedQYXX.QYSH,
                        SSSQQ = curEntity.SSSQQ,
                        SSSQZ = curEntity.SSSQZ,
                        SBRQ = curEntity.SBRQ,
                    };
                    // The header takes the enterprise name and tax number from App.SelectedQYXX.
                    // It takes the period and filing date from curEntity, and ZJGMC is null when
                    // no zjgMc was returned.
                    dic.Add("TableHeader", tableHeader);
                    //二维码的实体
                    EWMXX twoDimensionCode = new EWMXX
                    {
                        YZPZXH = curEntity.PZXH,
                        PZZL_DM = curEntity.PZZL,
                        ZSXM_DM = ZSXMDM
                    };
                    //将二维码相关信息添加到字典entity中
                    dic.Add("Ewmxx", twoDimensionCode);
                    // The loading window is closed before ShowDialog, so it is not left open
                    // behind the modal preview.
                    lw.Close();
                    //传值到打印显示窗口
                    SDSNBFZJGReportShowWindow inst = new SDSNBFZJGReportShowWindow(dic, zjgmc);
                    // ShowDialog blocks until the preview window is closed.
                    inst.ShowDialog();
                }
                else
                {
                    // The non-success branch closes the loading window without reporting
                    // returnMessage to the user.
                    lw.Close();
                }
            }
            catch (Exception ex)
            {
                // The loading window is closed before the caught exception is thrown on to the
                // caller.
                lw.Close();
                throw ex;
            }
        }
        #endregion
    }
}
