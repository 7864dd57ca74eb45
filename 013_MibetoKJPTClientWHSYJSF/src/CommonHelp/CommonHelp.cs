/*
 * Files the culture construction fee declaration for each company in a list and returns one result
 * text per company. For each input entity it looks the company up, fetches its declaration status
 * map, and files only when the fee module has status "01" and at least one of two other modules
 * has status "00". Before filing it writes to the shared App.EnterpriseReportStatusList and
 * App.SelectedQYXX. The result maps each input QYSH to a dictionary holding one entry, keyed
 * "文化事业建设费".
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.WHSYJSF.CulturalUndertakingUCs;

namespace Mibeto.KJPT.Client.WHSYJSF.CommonHelp
{
    public class CommonHelp
    {
        /// <summary>
        /// 申报数字化文化事业建设费
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetSBWHSYJSF(List<US_QYXXEntity> listqyxx)
        {
            // Any exception, including one from a single company, is passed to the caller, so no
            // partial result is returned.
            try
            {
                Dictionary<string, Dictionary<string, string>> Lgjg = new Dictionary<string, Dictionary<string, string>>();

                // One instance is passed to every CallbackMesage call, for all companies in the
                // loop.
                SB_BBDREntity tz = new SB_BBDREntity();
                foreach (US_QYXXEntity entity in listqyxx)
                {
                    #region 公用
                    string message = "";

                    Dictionary<string, string> djzsllist = new Dictionary<string, string>();

                    US_LOGGLEntity log = new US_LOGGLEntity();
                    Dictionary<string, EnterpriseReportStatusEntity> sb_qysbztlist = null;
                    // A null result here leads to the "企业信息不存在" branch below.
                    US_QYXXEntity qyxx = Common.GetCompanyInformationDJXH(entity.QYBZZD_1);
                    #endregion

                    #region 执行文化事业建设费申报
                    if (qyxx != null)
                    {
                        sb_qysbztlist = Common.GetCompanyStatusXGM(qyxx);
                    }

                    if (qyxx != null && sb_qysbztlist != null && sb_qysbztlist.ContainsKey("BDA0610334") == true)//判断企业的申报数据状态表中是否存在文化专项资金模块
                    {
                        // This is set before the control is built, so code reading
                        // App.SelectedQYXX during the filing sees this company.
                        App.SelectedQYXX = qyxx;

                        if (sb_qysbztlist["BDA0610334"].SBZT_DM == "01")//未申报
                        {
                            // && binds tighter than ||, so this is true when either module exists
                            // with status "00".
                            if (sb_qysbztlist.ContainsKey("BDA0610606") == true && sb_qysbztlist["BDA0610606"].SBZT_DM == "00" || sb_qysbztlist.ContainsKey("BDA0610611") == true && sb_qysbztlist["BDA0610611"].SBZT_DM == "00")
                            {
                                // This adds or overwrites the entry, so the cached status for this
                                // QYSH is always the latest fetched.
                                if (App.EnterpriseReportStatusList.ContainsKey(qyxx.QYSH) == false)
                                {
                                    App.EnterpriseReportStatusList.Add(qyxx.QYSH, sb_qysbztlist);
                                }
                                else
                                {
                                    App.EnterpriseReportStatusList[qyxx.QYSH] = sb_qysbztlist;
                                }

                                // Building the control with 1 runs the filing; GetReturn key 0
                                // carries a success message and key 1 a failure message.
                                UCTheCultureConstructionFee1 sbfselist = new UCTheCultureConstructionFee1(1);
                                if (sbfselist.GetReturn.ContainsKey(0))
                                {
                                    message = sbfselist.GetReturn[0];

                                    Common.CallbackMesage(tz, "100", message);
                                    djzsllist.Add("文化事业建设费", "成功");
                                }
                                else
                                {
                                    message = sbfselist.GetReturn[1];

                                    Common.CallbackMesage(tz, "999", message);
                                    djzsllist.Add("文化事业建设费", "失败:" + message);
                                }
                            }
                            else
                            {
                                djzsllist.Add("文化事业建设费", "增值税一般纳税人未申报");
                            }
                        }
                        else
                        {
                            // sb_qysbztlist is already non-null here, so "00" means already
                            // declared and any other code besides "01" is reported as overdue.
                            if (sb_qysbztlist != null && sb_qysbztlist["BDA0610334"].SBZT_DM == "00")
                            {
                                log.CONTENT = "该企业已申报";
                            }
                            else
                            {
                                log.CONTENT = "该企业逾期未申报";
                            }
                            djzsllist.Add("文化事业建设费", log.CONTENT);
                        }
                    }
                    else
                    {
                        // The module message appears only when the status map exists but lacks the
                        // module; a null company or null map both give "企业信息不存在".
                        if (sb_qysbztlist != null && sb_qysbztlist.ContainsKey("BDA0610334") == false)
                        {
                            log.CONTENT = "失败:企业不存在文化事业建设费模块";
                        }
                        else
                        {
                            log.CONTENT = "失败:企业信息不存在";
                        }
                        djzsllist.Add("文化事业建设费", log.CONTENT);
                    }

                    // The key is the input entity's QYSH, so a repeated QYSH in listqyxx makes Add
                    // throw and ends the whole batch.
                    Lgjg.Add(entity.QYSH, djzsllist);
                    #endregion
                }

                return Lgjg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
