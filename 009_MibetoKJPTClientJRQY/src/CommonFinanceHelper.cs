/*
 * Works out the current financial report category code and loads a report for editing.
 * GetCwbblb_DM maps the tree node ID that Commons.Common holds as shared static state to a
 * category code. ReportLoading draws the report first and then writes its basic data onto the same
 * object. DrawReport reads the template and branches on SBZT. For "01" it looks up the saved
 * report locally first, then on the server, and finally falls back to a template-only load.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
namespace Mibeto.KJPT.Client.JRQY
{
    /// <summary>
    /// 财务报表帮助类
    /// </summary>
    public static partial class CommonFinanceHelper
    {
        /// <summary>
        /// 获取当前财务报表类别代码
        /// </summary>
        public static string GetCwbblb_DM()
        {
            try
            {
                // An ID that matches no case leaves this empty, and the empty value is returned to
                // the caller.
                string realName = "";
                // The result depends on whichever node was clicked last, because the ID is static
                // state set outside this method.
                switch (Commons.Common.newTabItemTreeNodeID)//获取当前财务报表子树上被点击的节点的ID以确定所依据的二级报表类别 
                {
                    case "FCA97C6A9C654C899A959F8BDECBF234": realName = "ZL1001039"; break;            //金融企="资产负债表", 按企会计准则
                    case "F796F463D167400AB41AA4929A84F852": realName = "ZL1001037"; break;            //金融企="利润表", 按企会计准则
                    case "F86E7E2892D645E995C7EA1E63F69FE7": realName = "ZL1001038"; break;            //金融企="所有者权益变动表", 按企会计准则
                    case "F84A49E54E744E6D999B0127326A680C": realName = "ZL1001036"; break;            //金融企="现金流量表", 按企会计准则
                    case "F7566FB09E814945A2151D47DF0D2CE9": realName = "ZL1001001"; break;            //金融企="资产负债表", 按企业会计制度
                    case "F71AFE80700F1D68E040007F01003022": realName = "ZL1001003"; break;            //金融企="利润表", 按企业会计制度
                    default: break;
                }
                return realName;
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw passes the exception to the caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// 填入当前报表会计表类别的基本信息
        /// </summary>
        /// <param FinanceInitData="FinanceInitData">FinanceInitData对象</param>
        public static FinanceInitData ReportLoading(FinanceInitData FinanceInitData)
        {
            try
            {
                // DrawReport sets TBZT, CZWDBH and reportDictionary, and WriteReportBasicData then
                // works on that returned object, so the calls must stay in this order.
                FinanceInitData = DrawReport(FinanceInitData);              //画表
                FinanceInitData = WriteReportBasicData(FinanceInitData);   //写入报表基本属性（报表标题、单位、编号、联系电话、报表时间范围）
                return FinanceInitData;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 画表
        /// </summary>
        /// <param FinanceInitData="FinanceInitData">FinanceInitData对象</param>
        public static FinanceInitData DrawReport(FinanceInitData FinanceInitData)
        {
            try
            {
                //报表初始化时，从模板表中读取报表初始格式
                Dictionary<string, UC_SB_BBMBEntity> dicBBMB = Commons.Common.GetBBMB(FinanceInitData.MBMC);
                // Only "00" and "01" change anything here. "02" and any other value leave the
                // object as it arrived.
                switch (FinanceInitData.SBZT)
                {
                    case "02":                             //国税申报正常（已上传）
                        break;
                    case "00":			                       //第一次建表
                        // Only the status is set, and reportDictionary stays as it was on entry.
                        FinanceInitData.TBZT = "3";
                        break;
                    case "01":
                        #region Client 获取
                        // The key combines the selected enterprise's QYSH, the category code and
                        // the start and end dates, and both lookups below use it.
                        string strGUID = Commons.Common.GetApplyKey(Commons.App.SelectedQYXX.QYSH, FinanceInitData.cwbblb_dm, FinanceInitData.dtSSKSRQ, FinanceInitData.dtSSJSRQ);
                        UC_SB_SBZBEntity ucSbSbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(strGUID);
                        // The server is queried only when no local main record exists. A local
                        // main record without a header row leaves the object unchanged.
                        if (null != ucSbSbzbEntity)
                        {
                            UC_SB_JRQYCWBBBTEntity ucSbJrqycwbbbtentity = new UC_SB_JRQYCWBBBTBLL().QueryUC_SB_JRQYCWBBBTByGUID(ucSbSbzbEntity.ZJ);
                            if (null != ucSbJrqycwbbbtentity)
                            {
                                // A stored status of "0" becomes "1", and other values such as "2"
                                // pass through unchanged. This keeps "0" for the case where no
                                // saved report is found anywhere.
                                if (ucSbJrqycwbbbtentity.TBZT.Equals("0"))
                                {
                                    FinanceInitData.TBZT = "1";
                                }
                                else
                                {
                                    FinanceInitData.TBZT = ucSbJrqycwbbbtentity.TBZT;
                                }
                                // The header's F_SQZB_ZJ becomes CZWDBH and is passed to the
                                // loader to pick the saved rows.
                                FinanceInitData.CZWDBH = ucSbJrqycwbbbtentity.F_SQZB_ZJ;
                                FinanceInitData.reportDictionary = ReportLoadingFromAccess(false, dicBBMB, FinanceInitData.cwbblb_dm, FinanceInitData.CZWDBH);//载入
                            }
                        }
                        #endregion
                        #region Server 获取
                        else
                        {
                            SB_SBZBEntity sbzbEntity = Commons.ServerConfigManager.QuerySB_SBZBByGUID(strGUID);
                            if (null != sbzbEntity)
                            {
                                // As in the local path, the main record's ZJ is the key for the
                                // header row.
                                SB_JRQYCWBBBTEntity jrqycwbbbtEntity = QuerySB_JRQYCWBBBTByGUID(sbzbEntity.ZJ);
                                if (null != jrqycwbbbtEntity)
                                {
                                    if (jrqycwbbbtEntity.TBZT.Equals("0"))
                                    {
                                        FinanceInitData.TBZT = "1";
                                    }
                                    else
                                    {
                                        FinanceInitData.TBZT = jrqycwbbbtEntity.TBZT;
                                    }
                                    FinanceInitData.CZWDBH = jrqycwbbbtEntity.F_SQZB_ZJ;
                                    FinanceInitData.reportDictionary = ReportLoadingFromOracle(false, dicBBMB, FinanceInitData.cwbblb_dm, FinanceInitData.CZWDBH);//载入
                                }
                            }
                            else
                            {
                                // No saved report exists, so the status is reset and the loader
                                // gets only the template and category, with no stored key.
                                FinanceInitData.TBZT = "0";
                                FinanceInitData.CZWDBH = null;
                                FinanceInitData.reportDictionary = ReportLoadingFromNull(false, dicBBMB, FinanceInitData.cwbblb_dm);
                            }
                        }
                        #endregion
                        break;
                    default: break;
                }
                // Branches that never assign reportDictionary skip conversion unless the caller
                // passed a dictionary in.
                if (null != FinanceInitData.reportDictionary)
                {
                    FinanceInitData = ReportDictionaryToEntity(FinanceInitData);
                }
                return FinanceInitData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
