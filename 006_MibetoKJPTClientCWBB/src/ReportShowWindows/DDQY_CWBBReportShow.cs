/*
 * Shows a pawn-shop financial report that has already been declared. The public method opens a
 * loading window, gathers the "FinancialEnterprises" report templates keyed by name, and passes
 * them with the declaration entity to CWBBReportShow to build the report data. It then closes the
 * loading window and opens DDQY_CWBBShowWindow modally with that data and the entity's dates.
 * ReportDetailXML builds a taxML request for one service ID, and isSetValue screens out
 * placeholder cell values.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// 典当行财务报表查看
    /// </summary>
    public class DDQY_CWBBReportShow
    {
        /// <summary>
        /// 判断该值是否有意义
        /// </summary>
        /// <param name="ReportValue"></param>
        /// <returns></returns>
        public static bool isSetValue(string ReportValue)
        {
            // Returns false only for the markers "— —" and "*". Any other text, including an empty
            // string, counts as set, and a null argument throws because Equals is called on it.
            if (ReportValue.Equals("— —") || ReportValue.Equals("*"))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 典当行财务报表基础数据查看
        /// </summary>
        /// <param name="strSBUUID">申报编号</param>
        /// <param name="strPZZLDM">凭证种类代码</param>
        /// <param name="qysh">纳税人识别号</param>
        /// <param name="ZSXMMC">征收项目名称</param>
        /// <param name="curEntity"></param>
        public void DDQY_CWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
            // The window is created outside the try so the catch block can close it when loading
            // fails.
            LoadlingWindow w = new LoadlingWindow();
            try
            {
                w.Show();
                //征收品目数据
                Dictionary<String, ZSPMXX> ysSPMXXDic = new Dictionary<string, ZSPMXX>();
                //获取数据库中所有典当行财务报表模板
                Dictionary<string, UC_SB_BBMBEntity> dic = new Dictionary<string, UC_SB_BBMBEntity>();
                UC_SB_CWBBBBMBBLL bll = new UC_SB_CWBBBBMBBLL();
                // A null result leaves dic empty, and report assembly still proceeds.
                List<UC_SB_BBMBEntity> list = bll.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "FinancialEnterprises" });
                if (null != list)
                {
                    foreach (UC_SB_BBMBEntity entity in list)
                    {
                        // When several templates share an MBMC, the first one returned is kept, so
                        // Add never throws on a duplicate name.
                        if (!dic.ContainsKey(entity.MBMC))
                        {
                            dic.Add(entity.MBMC, entity);
                        }
                    }
                }
                //组装典当行财务报表数据，在界面展示
                Dictionary<String, Object> dataDic = CWBBReportShow.ReportLoadingFromSummaryInformations(curEntity, dic, true);
                // The loading window is closed before ShowDialog, which blocks until the report
                // window is dismissed.
                w.Close();
                // Each date goes through Convert.ToDateTime, so an unparsable value throws here
                // and is handled by the catch.
                DDQY_CWBBShowWindow win = new DDQY_CWBBShowWindow(dataDic, ysSPMXXDic, Convert.ToDateTime(curEntity.SBRQ), Convert.ToDateTime(curEntity.SSSQZ), Convert.ToDateTime(curEntity.SSSQQ));
                win.ShowDialog();
            }
            catch (Exception ex)
            {
                // On any failure the loading window is closed and the exception is passed to the
                // caller.
                w.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 典当行财务报表基础数据查看
        /// </summary>
        /// <param name="curEntity">申报实体</param>
        /// <param name="strSID">服务ID</param>
        /// <returns>XML串</returns>
        private String ReportDetailXML(UC_JRQYCWGYXXFKEntity curEntity,string strSID)
        {
            try
            {
                String returnStr = null;
                //典当企业查看明细服务ID，返回XML数据
                if (strSID == "HXZG.CWBB.DDQYCWBBMX")
                {
                    // The request carries only CWBBXH, concatenated directly into the zlbscjuuid
                    // element.
                    String TaxMLDetail = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                  "<taxML>" +
                                  "  <business  comment=\"典当企业财务报表基础数据\">" +
                                  "       <zlbscjuuid>" + curEntity.CWBBXH + "</zlbscjuuid>" +
                                  "  </business>" +
                                  "</taxML>";
                    // The service reply string becomes the method's result.
                    returnStr = Common.doServiceForNew(strSID, TaxMLDetail);
                }
                // For any other service ID, no request is sent and null is returned.
                return returnStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
