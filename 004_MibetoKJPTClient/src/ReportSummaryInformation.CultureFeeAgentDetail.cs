/*
 * Queries the declared detail of the cultural undertaking construction fee agency return (代开代缴)
 * and shows it in a modal report window. The method builds an XML request from the given voucher
 * number and the tax number typed in TextBoxCompanyTaxNumber, then sends it to the
 * "WHSY_BGB_Querysbmx" service. It reads the reply's code, message and mx rows, and writes those
 * rows into a template loaded from the stored "CulturalUndertaking" report templates. It then adds
 * a header taken from App.SelectedQYXX and the selected ReportDataGrid row, and passes everything
 * to CulturalShowWindow. A loading window covers the service call.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.GeneralPages.WebService;
using System.Xml;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions.Common;
using Mibeto.KJPT.Exceptions.Report;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    ///  汇总信息
    /// </summary>
    public partial class ReportSummaryInformation : UserControl
    {

        #region 文化事业建设费税申报_代开代缴
        /// <summary>
        /// 文化事业建设费税申报明细信息查询
        /// </summary>
        /// <param name="strSBUUID">专业系统唯一编号</param>
        /// <param name="strPZZLDM">凭证种类代码</param>
        private void WHSY_DKDJ_Has_been_declared_detail(string strSBUUID, string strPZZLDM)
        {
            // Created before the try so the catch can close it when any later step throws; the
            // exception is then passed on to the caller.
            LoadlingWindow winloading = new LoadlingWindow();
            try
            {
                winloading.Show();
                Dictionary<string, object> dListTable = new Dictionary<string, object>();
                string strnsrsbh = this.TextBoxCompanyTaxNumber.Text.Trim();

                // Carries the flags handed to the viewer under "whsy"; only DKDJ is set here.
                Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.WHSYJSF whsy = new Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.WHSYJSF();

                // Collects what the viewer shows: the filled report rows under "WHSYJSFDKDJBGB"
                // and the header under "TableHeader".
                Dictionary<string, object> dicboxlistTables = new Dictionary<string, object>();

                #region 2016年2月24日 调用专业系统明细查询接口组装送专报文报文
                // The request carries strSBUUID as yzpzxh and the trimmed tax number from the text
                // box as nsrsbh.
                string strRequestMessageDetail = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                   + "<taxML comment=\"文化事业建设税申报明细查询接口请求报文\">"
                   + "  <business>"
                   + "       <yzpzxh>" + strSBUUID + "</yzpzxh>"
                   + "       <nsrsbh>" + strnsrsbh + "</nsrsbh>"
                   + "  </business>"
                   + "</taxML>";
                string strResponseMessageDetail = Mibeto.KJPT.Client.GeneralPages.WebService.Common.doService("WHSY_BGB_Querysbmx", strRequestMessageDetail);
                XmlDocument xmlReturnMessageStateDetail = new XmlDocument();
                xmlReturnMessageStateDetail.LoadXml(strResponseMessageDetail);
                // SelectSingleNode returns null when a path is absent, so a reply lacking
                // returnMessage or returnCode ends in an exception that reaches the catch.
                string strReturnMessageDetail = Convert.ToString(xmlReturnMessageStateDetail.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string strReturnCodeDetail = Convert.ToString(xmlReturnMessageStateDetail.SelectSingleNode("taxML/business/returnCode").InnerText);
                XmlNode zb = xmlReturnMessageStateDetail.SelectSingleNode("taxML/business/returnData/zb");

                #endregion
                // Closed before the result is checked, so the loading window is gone before a
                // message box or the report window appears.
                winloading.Close();
               
                // Only a reply code of "100" fills the return's rows; any other code shows the
                // returned message and no window opens.
                if (strReturnCodeDetail.Equals("100"))
                {
                    #region 2016年2月24日 获取报表模板
                    // Templates are keyed by MBMC. A duplicate name makes Dictionary.Add throw,
                    // and a missing "WHSYJSFDKDJBGB" entry makes the lookup below throw
                    // KeyNotFoundException.
                    List<UC_SB_BBMBEntity> listReportTemplateList = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "CulturalUndertaking" });
                    Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dListReportTemplate = new Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity>();
                    if (listReportTemplateList != null)
                    {
                        foreach (Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity bbmbrecord in listReportTemplateList)
                        {
                            dListReportTemplate.Add(bbmbrecord.MBMC, bbmbrecord);
                        }
                    }
                    #endregion

                    // Builds the row list from the template's MBNR content; each mx node below
                    // writes into one row of it by index.
                    List<WHSYJSFDKDJBGBEntity> listboxtemplate = ReportHelper.GetTemplate<WHSYJSFDKDJBGBEntity>("WHSYJSFDKDJBGB", dListReportTemplate["WHSYJSFDKDJBGB"].MBNR);


                    #region 解析报文数据
                    //代开代缴报告表
                    XmlNodeList xmlDKDJlistNodes = xmlReturnMessageStateDetail.SelectNodes("taxML/business/returnData/mx");
                    if (xmlDKDJlistNodes != null)
                    {
                        // Marks whsy as holding the agency (DKDJ) return whenever the mx query
                        // yields a node list.
                        whsy.DKDJ = "1";
                    }
                    // Row index for the values that follow. It starts at 1 and is not reset
                    // between mx nodes, so a node without an lc child writes into the row last
                    // selected.
                    int linenumber = 1;
                    foreach (XmlNode xNode1 in xmlDKDJlistNodes)
                    {
                        if (xNode1.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode xNode in xNode1.ChildNodes)
                            {
                                if (xNode.NodeType == XmlNodeType.Element)
                                {
                                    switch (xNode.Name)
                                    {
                                        case "lc":
                                            // lc is a one-based row number turned into a
                                            // zero-based index, so lc "3" selects
                                            // listboxtemplate[2]. A value past the template's
                                            // length makes the indexer throw. Because lc sets the
                                            // row, it must come before bys and bns within a node.
                                            linenumber = Convert.ToInt32(xNode.InnerText) - 1;
                                            break;
                                        case "bys"://本月(期)数 
                                            // The monthly amount goes into BYJE only when
                                            // isSetValue accepts the row's current BYJE; otherwise
                                            // the template's value stays.
                                            if (isSetValue(listboxtemplate[linenumber].BYJE))
                                            {
                                                listboxtemplate[linenumber].BYJE = xNode.InnerText;

                                            }
                                            break;
                                        case "bns"://本年累计 
                                            // Applies the same rule to the year-to-date amount in
                                            // BNLJ.
                                            if (isSetValue(listboxtemplate[linenumber].BNLJ))
                                            {
                                                listboxtemplate[linenumber].BNLJ = xNode.InnerText;

                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    dicboxlistTables.Add("WHSYJSFDKDJBGB", listboxtemplate);

                    #endregion
                }
                else
                {
                    MessageBox.Show(strReturnMessageDetail);
                    return;
                }



                #region 2016年2月24日

                // Header values come from the selected company and from the grid row. The row must
                // be a UC_GYXXEntity; otherwise the as-cast yields null and reading SSSQQ throws.
                UC_TableHeaderEntity uc_TableHeaderEntity = new UC_TableHeaderEntity();
                uc_TableHeaderEntity.QYMC = App.SelectedQYXX.QYMC;             
                uc_TableHeaderEntity.QYSH = App.SelectedQYXX.QYSH;
                uc_TableHeaderEntity.SSSQQ = (ReportDataGrid.SelectedItem as Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.UC_GYXXEntity).SSSQQ;
                uc_TableHeaderEntity.SSSQZ = (ReportDataGrid.SelectedItem as Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.UC_GYXXEntity).SSSQZ;
                uc_TableHeaderEntity.SBRQ = (ReportDataGrid.SelectedItem as Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.UC_GYXXEntity).SBRQ;
                dicboxlistTables.Add("TableHeader", uc_TableHeaderEntity);
                dListTable.Add("whsy", whsy);


                // Receives the filled tables, the whsy flags and the value 1; ShowDialog blocks
                // until the window closes.
                GeneralWindow.ReportShowWindows.CulturalShowWindow HadBeenDelcaredWindows = new GeneralWindow.ReportShowWindows.CulturalShowWindow(dicboxlistTables, dListTable, 1);
                HadBeenDelcaredWindows.ShowDialog();

                #endregion

            }
            catch (Exception ex)
            {
                winloading.Close();
                throw ex;
            }
        }
        #endregion
    }
}
