/*
 * Runs a batch filing of the general-taxpayer VAT report over the selected companies and returns
 * one outcome per company, keyed by QYSH. For each company it fetches full details by QYBZZD_1,
 * then a status map. Only a BDA0610606 entry with code 01 leads to a filing: the company becomes
 * App.SelectedQYXX, its map is cached in App.EnterpriseReportStatusList, and a VatReportControl
 * built with true does the work. Every outcome, filed or not, is recorded as a log row plus an XML
 * log file, through GetUS_LOGGL, JointXML, WriteXMLLogs and InsertUS_LOGGL in that order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Vat.GeneralReport;


namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    public static partial class CommonSmallHelper
    {
        /// <summary>
        /// 勾选企业批量申报
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetSBZZS(List<Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity> listqyxx)
        {
            // An exception for any one company ends the whole batch, and the results gathered for
            // earlier companies are not returned, although their log rows and XML files are
            // already written.
            try
            {
                Dictionary<string, Dictionary<string, string>> listRtn = new Dictionary<string, Dictionary<string, string>>();
                string Filepath = "";
                // A single record for the whole loop: every filing result, success or failure, is
                // passed through it to CallbackMesage.
                Mibeto.KJPT.Client.Server.MibetoService.SB_BBDREntity sbBBDREntity = new Server.MibetoService.SB_BBDREntity();
                foreach (var qyxx in listqyxx)
                {
                    string str = "";
                    Dictionary<string, string> dictionaryMessage = new Dictionary<string, string>();
                    // Created only when none exists, so the logged-in user is kept for this
                    // company's service calls and log rows.
                    if (App.loginResultEntity == null)
                        App.loginResultEntity = new Server.MibetoService.LoginResultEntity();
                    Server.MibetoService.US_LOGGLEntity logGLEntity = new Server.MibetoService.US_LOGGLEntity();
                    Filepath = "";

                    Dictionary<string, Mibeto.KJPT.ClientEntity.EnterpriseReportStatusEntity> enterpriseStatus = null;
                    // Looks the company up by QYBZZD_1 rather than by QYSH, yet QYSH stays the key
                    // for the log rows, the cache and the returned map.
                    Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity qyxxall = Mibeto.KJPT.Client.Commons.Common.GetCompanyInformationDJXH(qyxx.QYBZZD_1);

                    if (qyxxall != null)
                    {
                        enterpriseStatus = Mibeto.KJPT.Client.Commons.Common.GetCompanyStatusXGM(qyxxall);
                    }
                    // Three conditions choose this branch: details found, a status map returned,
                    // and a BDA0610606 entry in it. If any one is missing, the company goes to the
                    // not-found branch below.
                    if (qyxxall != null && enterpriseStatus != null && enterpriseStatus.ContainsKey("BDA0610606"))
                    {
                        // Set before the status code is checked, so a company that is skipped as
                        // already filed still becomes the selected company.
                        App.SelectedQYXX = qyxxall;
                        if (enterpriseStatus["BDA0610606"].SBZT_DM == "01")
                        {
                            logGLEntity.NSRSBH = qyxx.QYSH;
                            // Runs before LOGNAME is built, because the name reads logGLEntity.ZJ.
                            GetUS_LOGGL(logGLEntity);
                            logGLEntity.LOGTYPE = 4;
                            logGLEntity.CONTENT = "100";
                            logGLEntity.LOGNAME = "qyxx" + logGLEntity.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                            logGLEntity.RESULTS = 2;
                            Filepath = Mibeto.KJPT.Client.Commons.Common.WriteXMLLogs("qyxx" + logGLEntity.ZJ, JointXML(logGLEntity));
                            logGLEntity.FILEPATH = Filepath;
                            InsertUS_LOGGL(logGLEntity);

                            // Adds or overwrites, so a company seen again keeps its newest status
                            // map under its tax number without a duplicate-key error.
                            if (!App.EnterpriseReportStatusList.ContainsKey(qyxxall.QYSH))
                            {
                                App.EnterpriseReportStatusList.Add(qyxxall.QYSH, enterpriseStatus);
                            }
                            else
                            {
                                App.EnterpriseReportStatusList[qyxxall.QYSH] = enterpriseStatus;
                            }

                            // Created only after App.SelectedQYXX and the cache are set. GetReturn
                            // key 0 holds the success text; without it, the error text is read
                            // from key 1.
                            VatReportControl ucZzs = new VatReportControl(true);
                            if (ucZzs.GetReturn.ContainsKey(0))
                            {
                                str = ucZzs.GetReturn[0];
                                //写入XML批量数据
                                Mibeto.KJPT.Client.Commons.Common.CallbackMesage(sbBBDREntity, "100", str);
                                dictionaryMessage.Add("增值税一般纳税人", "成功");
                            }
                            else
                            {
                                str = ucZzs.GetReturn[1];
                                //写入XML批量数据
                                Mibeto.KJPT.Client.Commons.Common.CallbackMesage(sbBBDREntity, "999", str);
                                dictionaryMessage.Add("增值税一般纳税人", "失败:" + str);
                            }
                        }
                        else
                        {   //表示已预申报过日志
                            logGLEntity.NSRSBH = qyxx.QYSH;
                            GetUS_LOGGL(logGLEntity);
                            logGLEntity.LOGTYPE = 4;
                            // Reads the status of the checked BDA0610606 entry.
                            if (enterpriseStatus["BDA0610606"].SBZT_DM == "00")
                            {
                                logGLEntity.CONTENT = "该企业已申报";
                            }
                            else
                            {
                                logGLEntity.CONTENT = "该企业逾期未申报";
                            }

                            logGLEntity.LOGNAME = "sbzt" + logGLEntity.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                            logGLEntity.RESULTS = 0;
                            Filepath = Mibeto.KJPT.Client.Commons.Common.WriteXMLLogs("qyxx" + logGLEntity.ZJ, JointXML(logGLEntity));
                            logGLEntity.FILEPATH = Filepath;
                            InsertUS_LOGGL(logGLEntity);
                            // The same failure text is returned whether the code was 00 or any
                            // other value; only the log content tells the two cases apart.
                            dictionaryMessage.Add("增值税一般纳税人", "失败:重复申报");
                        }

                    }
                    else
                    {
                        Filepath = "";
                        //表示企业信息不存在
                        GetUS_LOGGL(logGLEntity);
                        logGLEntity.NSRSBH = qyxx.QYSH;
                        logGLEntity.LOGTYPE = 4;
                        // Here enterpriseStatus is non-null only when details were found, and then
                        // it must lack BDA0610606, so the inner check always holds. A null map
                        // covers both missing details and a missing status.
                        if (enterpriseStatus != null)
                        {
                            if (!enterpriseStatus.ContainsKey("BDA0610606"))
                            {
                                logGLEntity.CONTENT = "失败:企业不存在增值税一般纳税人模块";
                            }
                        }
                        else
                        {
                            logGLEntity.CONTENT = "失败:企业信息不存在";
                        }
                        logGLEntity.LOGNAME = "qyxx" + logGLEntity.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                        logGLEntity.RESULTS = 0;
                        Filepath = Mibeto.KJPT.Client.Commons.Common.WriteXMLLogs("qyxx" + logGLEntity.ZJ, JointXML(logGLEntity));
                        logGLEntity.FILEPATH = Filepath;
                        InsertUS_LOGGL(logGLEntity);
                        // The log content doubles as the result text, so each outcome in this
                        // branch starts with 失败.
                        dictionaryMessage.Add("增值税一般纳税人", logGLEntity.CONTENT);
                    }
                    // Every path sets exactly one result per company, including the ones that did
                    // not file. A company listed twice keeps the result of its last run.
                    listRtn[qyxx.QYSH] = dictionaryMessage;
                }
                return listRtn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
