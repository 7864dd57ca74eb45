/*
 * Wraps calls to the service client for saving, logging and querying small-scale VAT filing data,
 * and runs a batch filing over a list of companies. Each wrapper opens a fresh client from
 * Common.GenerateMibetoServiceClient, passes the logged-in user from App.loginResultEntity (the
 * save wrapper takes the user as a parameter), and disposes the client when the using block ends.
 * GetSB takes one company at a time through lookup, status check, base data check, form build,
 * save, validation, pre-submit check and submit. After each step it writes a log row through
 * GetUS_LOGGL, JointXML, Common.WriteXMLLogs and InsertUS_LOGGL. Shared state in App and
 * FinanceInitData carries the selected company and period between these steps, so the calls must
 * keep the order shown.
 */
using System;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mibeto.KJPT.ClientEntity;
using System.Xml;
using System.Web.Script.Serialization;

namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    public static partial class CommonSmallHelper
    {
        /// <summary>
        /// 判断string是否为空
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string StringIsNull(string str)
        {
            // Null, empty and the exact dash placeholder "— —" all become "0", so StringIsNull("—
            // —") returns "0" and StringIsNull("12.5") returns "12.5"; a placeholder with extra
            // spaces around it is returned unchanged.
            if (string.IsNullOrEmpty(str) || "— —".Equals(str))
            {
                return "0";
            }
            else
            {
                return str;
            }
        }
        /// <summary>
        /// 写入US_LOGGL
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static int InsertUS_LOGGL(US_LOGGLEntity entity)
        {
            try
            {
                // A new client is built for every call and disposed when the using block ends, so
                // no connection is kept between calls.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The service's integer result is passed back unchecked; GetSB ignores it and
                    // treats only a thrown exception as failure.
                    return client.InsertUS_LOGGL(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                // Exceptions reach the caller; inside GetSB a failed insert ends the whole batch,
                // and the results gathered for earlier companies are not returned.
                throw ex;
            }
        }
        /// <summary>
        /// 服务端拼写保存数据
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="listReport"></param>
        /// <param name="isFirstSave"></param>
        /// <returns></returns>
        public static string SaveSMALLVATReportTestServer(UserManagementEntity userEntity, SaveSMALLVATReportTestEntity listReport, bool isFirstSave)
        {
            try
            {
                // Unlike the other wrappers here, the user entity comes from the caller rather
                // than from App.loginResultEntity.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // isFirstSave is forwarded unchanged, and the service's message string is
                    // returned as it is.
                    return client.SaveSMALLVATTESTReport(userEntity, listReport, isFirstSave);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID查询申报基础数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public static SB_SMALL_ZZSSBTESTBTEntity QuerySB_SMALL_ZZSSBBTByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The wrapper forwards to the service's QuerySB_SMALL_ZZSSBTESTBTByGUID
                    // operation and returns its entity as is, with no null check.
                    return client.QuerySB_SMALL_ZZSSBTESTBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询申报表头信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_SMALL_ZZSSBTESTZBEntity> ScreenSB_SMALL_ZZSSBTESTZB(SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity is sent as is; the service decides which of its fields act
                    // as conditions.
                    SB_SMALL_ZZSSBTESTZBEntity[] entitys = client.ScreenSB_SMALL_ZZSSBTESTZB(App.loginResultEntity.userEntity, entity);
                    // A null array from the service gives null, not an empty list, so callers must
                    // check for null; an empty array gives an empty list.
                    if (entitys != null)
                    {
                        return entitys.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询申报主体收入本期发生额，应征增值税不含税销售额信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_SMALL_ZZSSBTESTFB1MX1Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX1(SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // This wrapper maps the MX1 entity onto the service operation
                    // ScreenSB_SMALL_ZZSSBTESTFB1_KC3; the MX2, MX3 and MX4 wrappers below use
                    // JS3, KC5 and JS5 in the same way.
                    SB_SMALL_ZZSSBTESTFB1MX1Entity[] entitys = client.ScreenSB_SMALL_ZZSSBTESTFB1_KC3(App.loginResultEntity.userEntity, entity);
                    // As in the other screen wrappers, null stays null and any array is copied
                    // into a new list.
                    if (entitys != null)
                    {
                        return entitys.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询申报主体收入本期发生额，防伪税控系统开具的增值税专用发票信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_SMALL_ZZSSBTESTFB1MX2Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX2(SB_SMALL_ZZSSBTESTFB1MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The MX2 entity goes to ScreenSB_SMALL_ZZSSBTESTFB1_JS3; a null result is
                    // returned as null.
                    SB_SMALL_ZZSSBTESTFB1MX2Entity[] entitys = client.ScreenSB_SMALL_ZZSSBTESTFB1_JS3(App.loginResultEntity.userEntity, entity);
                    if (entitys != null)
                    {
                        return entitys.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询申报主体收入本期实际扣除金额，应征增值税不含税销售额信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_SMALL_ZZSSBTESTFB1MX3Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX3(SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The MX3 entity goes to ScreenSB_SMALL_ZZSSBTESTFB1_KC5; a null result is
                    // returned as null.
                    SB_SMALL_ZZSSBTESTFB1MX3Entity[] entitys = client.ScreenSB_SMALL_ZZSSBTESTFB1_KC5(App.loginResultEntity.userEntity, entity);
                    if (entitys != null)
                    {
                        return entitys.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询申报主体收入本期实际扣除金额，防伪税控系统开具的增值税专用发票信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_SMALL_ZZSSBTESTFB1MX4Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX4(SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The MX4 entity goes to ScreenSB_SMALL_ZZSSBTESTFB1_JS5; a null result is
                    // returned as null.
                    SB_SMALL_ZZSSBTESTFB1MX4Entity[] entitys = client.ScreenSB_SMALL_ZZSSBTESTFB1_JS5(App.loginResultEntity.userEntity, entity);
                    if (entitys != null)
                    {
                        return entitys.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询税控设备抵扣税额计算
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ScreenSB_ZZSSBTESTJMSBMXB_JSXM(SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same pattern for the JSXM detail rows: the user from App.loginResultEntity
                    // plus the filter entity, with null passed back unchanged.
                    SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity[] entitys = client.ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(App.loginResultEntity.userEntity, entity);
                    if (entitys != null)
                    {
                        return entitys.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询本期抵减税额明细
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> ScreenSB_ZZSSBJMSBMXB_MSXMMX1(SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same pattern for the MSXMMX1 detail rows.
                    SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity[] entitys = client.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(App.loginResultEntity.userEntity, entity);
                    if (entitys != null)
                    {
                        return entitys.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Queries the MSXMMX2 detail rows in the same way as the MSXMMX1 wrapper above: null from
        /// the service gives null, and an array becomes a list.
        /// </summary>
        public static List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> ScreenSB_ZZSSBJMSBMXB_MSXMMX2(SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity[] entitys = client.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(App.loginResultEntity.userEntity, entity);
                    if (entitys != null)
                    {
                        return entitys.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the filing for each company in listqyxx and returns a map from company QYSH to a
        /// one-entry dictionary, keyed "增值税小规模", whose value is "成功" or a message starting "失败".
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetSB(List<US_QYXXEntity> listqyxx)
        {
            try
            {
                // Every branch below adds exactly one entry to SBResult, so each inner dictionary
                // holds a single result; an empty list gives an empty map, and a null list throws
                // on the foreach.
                Dictionary<string, Dictionary<string, string>> SBxx = new Dictionary<string, Dictionary<string, string>>();
                // Holds the path returned by Common.WriteXMLLogs for the step being logged, then
                // copied into FILEPATH.
                string sbjglj = "";
                foreach (US_QYXXEntity qyxx in listqyxx)
                {
                    Dictionary<string, string> SBResult = new Dictionary<string, string>();
                    // The shared login entity is created only when none exists, so the logged-in
                    // user is kept for this company's service calls and log rows.
                    if (App.loginResultEntity == null)
                        App.loginResultEntity = new LoginResultEntity();
                    // One log entity is reused for all steps of this company; each GetUS_LOGGL
                    // call gives it a new ZJ, so every inserted row has its own key while fields
                    // not reset carry over from the previous step.
                    US_LOGGLEntity US_LOGGL = new US_LOGGLEntity();
                    sbjglj = "";
                    Dictionary<string, EnterpriseReportStatusEntity> dic = null;//模块状态
                    // The company is looked up by its QYBZZD_1 value; the status map is fetched
                    // only when the lookup finds it.
                    var selectedQYXX = Common.GetCompanyInformationDJXH(qyxx.QYBZZD_1);
                    //是否有该企业的登记信息
                    if (selectedQYXX != null)
                    {
                        //是否有该企业的模块状态数据
                        dic = Common.GetCompanyStatusXGM(selectedQYXX);
                    }
                    // Filing goes ahead only when the company exists, has a status map and that
                    // map holds the "BDA0610611" entry; every other case falls to the else branch
                    // at the end.
                    if (selectedQYXX != null && dic != null && dic.ContainsKey("BDA0610611"))
                    {
                        // App.SelectedQYXX is set here and not cleared afterwards, so GetUS_LOGGL
                        // and the report steps below read this company until a later iteration
                        // replaces it.
                        App.SelectedQYXX = selectedQYXX;
                        //申报状态 --未申报 
                        if (dic["BDA0610611"].SBZT_DM == "01")
                        {
                            // GetUS_LOGGL then overwrites NSRSBH with App.SelectedQYXX.QYSH, set
                            // just above.
                            US_LOGGL.NSRSBH = qyxx.QYSH;
                            GetUS_LOGGL(US_LOGGL);
                            // In this method LOGTYPE follows the step (4 company check, 0 base
                            // data, 1 save, 2 validation, 3 submit), and RESULTS is 1 on success,
                            // 0 on failure and 2 only for this status-check row.
                            US_LOGGL.LOGTYPE = 4;
                            US_LOGGL.CONTENT = "100";
                            // LOGNAME joins a step prefix, the new 32-character ZJ and a local
                            // timestamp in the yyyy年MM月dd日HH时mm分ss秒 pattern.
                            US_LOGGL.LOGNAME = "qyxx" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                            US_LOGGL.RESULTS = 2;
                            // The XML log is written first so that its returned path can be stored
                            // in FILEPATH before the row is inserted.
                            sbjglj = Common.WriteXMLLogs("qyxx" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                            US_LOGGL.FILEPATH = sbjglj;
                            InsertUS_LOGGL(US_LOGGL);
                            // The status map is added, or replaced when this QYSH is already
                            // cached, so later reads see the latest status for the company.
                            if (!App.EnterpriseReportStatusList.ContainsKey(selectedQYXX.QYSH))
                            {
                                App.EnterpriseReportStatusList.Add(selectedQYXX.QYSH, dic);
                            }
                            else
                            {
                                App.EnterpriseReportStatusList[selectedQYXX.QYSH] = dic;
                            }
                            //查询申报数据是否回写成功
                            SmallReportBaseDataEntity reportBaseDataEntity = SmallReportBaseDataEntity();
                            // A returnCode of "100" counts as success here, the same code the
                            // submit step checks below.
                            if (reportBaseDataEntity.returnCode.Equals("100"))
                            {
                                GetUS_LOGGL(US_LOGGL);
                                US_LOGGL.LOGTYPE = 0;
                                US_LOGGL.CONTENT = reportBaseDataEntity.returnMessage;
                                US_LOGGL.LOGNAME = "JCSJ" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                US_LOGGL.RESULTS = 1;
                                sbjglj = Common.WriteXMLLogs("JCSJ" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                US_LOGGL.FILEPATH = sbjglj;
                                InsertUS_LOGGL(US_LOGGL);
                                // PeriodStatus is reset to 0 before the model is loaded for this
                                // company.
                                FinanceInitData.PeriodStatus = 0;
                                GetModel();
                                //获取大于零的
                                List<string> notNegativeList = FinanceInitData.formulaCellNames;
                                //界面展现赋值
                                var dicData = DrawReport();
                                // notNegativeList is passed by ref and may be replaced, so
                                // ReportShow gets the updated list; ReportShow runs only when
                                // DrawReport returned data, while WriteReportBasicDatakb runs even
                                // when it returned null.
                                WriteReportBasicDatakb(dicData, ref notNegativeList);
                                if (dicData != null)
                                {
                                    ReportShow(notNegativeList);
                                }
                            
                                //列隐藏/只读处理
                                SetTableColVisibility();
                                // Together with SetTableColVisibility this leaves FB1Show false
                                // whenever TaxTypeCode is "01", and true only when
                                // CurrentAmountFlag is set and the code is something else;
                                // otherwise FB1Show keeps its earlier value.
                                SetCellReadOnly();

                                // The report is prepared, turned into a save entity and sent
                                // through the one-argument SaveSMALLVATReportTestServer; the save
                                // counts as successful only when the returned message is
                                // non-empty.
                                ISSaveReport();
                                SaveSMALLVATReportTestEntity SaveSmallReportList = SaveSmallReportToOracle(null);
                                //保存表的所有数据
                                string messageContent = SaveSMALLVATReportTestServer(SaveSmallReportList);
                                if (!string.IsNullOrEmpty(messageContent))
                                {
                                    GetUS_LOGGL(US_LOGGL);
                                    US_LOGGL.LOGTYPE = 1;
                                    US_LOGGL.CONTENT = "100";
                                    US_LOGGL.LOGNAME = "SAVE" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                    US_LOGGL.RESULTS = 1;
                                    sbjglj = Common.WriteXMLLogs("SAVE" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                    US_LOGGL.FILEPATH = sbjglj;
                                    InsertUS_LOGGL(US_LOGGL);
                                    //验证
                                    NewMessageEntity messageEntity = VerificationForm();
                                    // Only XXDM "0" counts as passing validation. In the else
                                    // branch, XXNR is read only when messageEntity is not null.
                                    if (messageEntity != null && messageEntity.XXDM.Equals("0"))
                                    {
                                        GetUS_LOGGL(US_LOGGL);
                                        US_LOGGL.LOGTYPE = 2;
                                        US_LOGGL.CONTENT = messageEntity.XXBM;
                                        US_LOGGL.LOGNAME = "JY" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                        US_LOGGL.RESULTS = 1;
                                        sbjglj = Common.WriteXMLLogs("JY" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                        US_LOGGL.FILEPATH = sbjglj;
                                        InsertUS_LOGGL(US_LOGGL);
                                        // The pre-submit check is sent as XML built by
                                        // JointSubmitXML, and the reply is read as JSON.
                                        string resultData = Common.doServiceForNew("HXZG.ZZS.XGMNSRYCSBD", JointSubmitXML());

                                        JavaScriptSerializer jss = new JavaScriptSerializer();
                                        // Deserialize maps the JSON reply onto YCSBDEntity; a
                                        // malformed reply throws, which ends the whole batch
                                        // through the catch below.
                                        YCSBDEntity receiveXml = jss.Deserialize<YCSBDEntity>(resultData);
                                        BODYEntity BODY_Y = new BODYEntity();
                                        // Fields are copied only when deserialization yields an
                                        // object, and receiveXml.body is then read without a null
                                        // check.
                                        if (receiveXml != null)
                                        {
                                            BODY_Y.message = receiveXml.body.message;
                                            BODY_Y.msgCode = receiveXml.body.msgCode;
                                            BODY_Y.value = receiveXml.body.value;
                                            BODY_Y.success = receiveXml.body.success;
                                        }
                                        // Only the exact pair value "N" and success "False" stops
                                        // the company here; any other combination goes on to the
                                        // real submission.
                                        if (BODY_Y.value == "N" && BODY_Y.success == "False")
                                        {
                                            SBResult.Add("增值税小规模", "失败:"+BODY_Y.message);
                                        }
                                        else
                                        {
                                            //返回的申报结果  
                                            string tbjg = GetSubmit();

                                            XmlDocument xDoc2 = new XmlDocument();
                                            xDoc2.LoadXml(tbjg);
                                            //获取返回结果的标示
                                            string tbbs = xDoc2.SelectSingleNode("taxML/business/returnCode").InnerText;
                                            string sbjg = "";
                                            // sbjg takes returnMessage in both branches; only tbbs
                                            // decides between success and failure below.
                                            if (tbbs.Equals("100"))
                                            {
                                                sbjg = xDoc2.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                            }
                                            else
                                            {
                                                sbjg = xDoc2.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                            }

                                            //申报成功+成功数据回写+刷新数据
                                            if (tbbs.Equals("100"))
                                            {
                                                GetUS_LOGGL(US_LOGGL);
                                                US_LOGGL.LOGTYPE = 3;
                                                US_LOGGL.CONTENT = "100";
                                                US_LOGGL.LOGNAME = "SB" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                                US_LOGGL.RESULTS = 1;
                                                sbjglj = Common.WriteXMLLogs("SB" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                                US_LOGGL.FILEPATH = sbjglj;
                                                InsertUS_LOGGL(US_LOGGL);
                                                // TBZT is set to "3" only after a submission that
                                                // returned "100".
                                                FinanceInitData.TBZT = "3";
                                                //申报表主体回写
                                                SB_SBJLBEntity SB_SBJLB = new SB_SBJLBEntity()
                                                {
                                                    ZJ = FinanceInitData.CZWDBH,
                                                    CZWDBH = FinanceInitData.CZWDBH,
                                                    F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, FinanceInitData.VoucherTypeCode, FinanceInitData.dtSSJSRQ),//申报主表主键
                                                    NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                                    NSRSBH = App.SelectedQYXX.QYSH,
                                                    NSRMC = App.SelectedQYXX.QYMC,
                                                    PZZLDM = FinanceInitData.VoucherTypeCode,
                                                    SBLBDM = FinanceInitData.VoucherTypeCode,
                                                    SSSQQ = FinanceInitData.dtSSKSRQ,
                                                    SSSQZ = FinanceInitData.dtSSJSRQ,
                                                    SBZT = 2,
                                                    BCR = App.loginResultEntity.YHGLGUID,
                                                    BCSJ = Common.GetServerDataTime()
                                                };
                                                // The filing record is written with SBZT 2, keyed by
                                                // CZWDBH, and linked to the main filing key built
                                                // from QYSH, voucher type and period end.
                                                Mibeto.KJPT.Client.Commons.ServerConfigManager.UpdateSB_SBJLB(SB_SBJLB);
                                                // "成功" is added only after the record update
                                                // returns; if the update throws, the batch ends
                                                // instead.
                                                SBResult.Add("增值税小规模", "成功");
                                            }
                                            else
                                            {
                                                GetUS_LOGGL(US_LOGGL);
                                                US_LOGGL.LOGTYPE = 3;
                                                // Each "|" in the returned message becomes
                                                // Environment.NewLine, so "A|B" is stored as two
                                                // lines both in the log and in the result text.
                                                US_LOGGL.CONTENT = sbjg.Replace("|", Environment.NewLine);
                                                US_LOGGL.LOGNAME = "SB" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                                US_LOGGL.RESULTS = 0;
                                                sbjglj = Common.WriteXMLLogs("SB" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                                US_LOGGL.FILEPATH = sbjglj;
                                                InsertUS_LOGGL(US_LOGGL);
                                                SBResult.Add("增值税小规模", "失败:"+sbjg.Replace("|", Environment.NewLine));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        GetUS_LOGGL(US_LOGGL);
                                        US_LOGGL.LOGTYPE = 2;
                                        // With no validation result at all, the failure text is
                                        // empty, so the result reads "失败:" alone.
                                        string xxnr = messageEntity != null ? messageEntity.XXNR : "";
                                        US_LOGGL.CONTENT = xxnr;
                                        US_LOGGL.LOGNAME = "JY" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                        US_LOGGL.RESULTS = 0;
                                        sbjglj = Common.WriteXMLLogs("JY" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                        US_LOGGL.FILEPATH = sbjglj;
                                        InsertUS_LOGGL(US_LOGGL);
                                        SBResult.Add("增值税小规模", "失败:"+xxnr);
                                    }
                                }
                                else
                                {
                                    // A null or empty save message is logged as a save failure,
                                    // and validation and submission are skipped.
                                    GetUS_LOGGL(US_LOGGL);
                                    US_LOGGL.LOGTYPE = 1;
                                    US_LOGGL.CONTENT = "保存失败";
                                    US_LOGGL.LOGNAME = "SAVE" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                    US_LOGGL.RESULTS = 0;
                                    sbjglj = Common.WriteXMLLogs("SAVE" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                    US_LOGGL.FILEPATH = sbjglj;
                                    InsertUS_LOGGL(US_LOGGL);
                                    SBResult.Add("增值税小规模", "失败:保存数据失败");
                                }
                            }
                            else
                            {
                                // A base-data returnCode other than "100" stops this company, and
                                // the service's returnMessage is both logged and returned.
                                GetUS_LOGGL(US_LOGGL);
                                US_LOGGL.LOGTYPE = 0;
                                US_LOGGL.CONTENT = reportBaseDataEntity.returnMessage;
                                US_LOGGL.LOGNAME = "JCSJ" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                US_LOGGL.RESULTS = 0;
                                sbjglj = Common.WriteXMLLogs("JCSJ" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                US_LOGGL.FILEPATH = sbjglj;
                                InsertUS_LOGGL(US_LOGGL);
                                SBResult.Add("增值税小规模", "失败:" + reportBaseDataEntity.returnMessage);
                            }
                        }
                        else
                        {
                            // Any status code other than "01" means no filing is attempted.
                            US_LOGGL.NSRSBH = qyxx.QYSH;
                            GetUS_LOGGL(US_LOGGL);
                            US_LOGGL.LOGTYPE = 4;
                            // "00" logs the already-filed text, and every other code logs the
                            // overdue text, but the result is "失败:重复申报" in both cases.
                            if (dic["BDA0610611"].SBZT_DM == "00")
                            {
                                US_LOGGL.CONTENT = "该企业已申报";
                            }
                            else
                            {
                                US_LOGGL.CONTENT = "该企业逾期未申报";
                            }
                            US_LOGGL.LOGNAME = "sbzt" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                            US_LOGGL.RESULTS = 0;
                            // This row uses LOGNAME prefix "sbzt" but passes the name "qyxx" plus
                            // ZJ to WriteXMLLogs.
                            sbjglj = Common.WriteXMLLogs("qyxx" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                            US_LOGGL.FILEPATH = sbjglj;
                            InsertUS_LOGGL(US_LOGGL);
                            SBResult.Add("增值税小规模", "失败:重复申报");
                        }
                    }
                    else
                    {
                        // Reached when the company is not found, has no status map, or its map
                        // lacks the "BDA0610611" entry.
                        sbjglj = "";
                        GetUS_LOGGL(US_LOGGL);
                        // NSRSBH is set after GetUS_LOGGL because that call copies
                        // App.SelectedQYXX, which may still hold a company from an earlier
                        // iteration.
                        US_LOGGL.NSRSBH = qyxx.QYSH;
                        US_LOGGL.LOGTYPE = 4;
                        // dic is only fetched for a company that was found, so a non-null dic here
                        // always lacks the module entry, and a null dic gives the not-found
                        // message.
                        if (dic!=null)
                        {
                            if (!dic.ContainsKey("BDA0610611"))
                            {
                                US_LOGGL.CONTENT = "失败:企业不存在小规模模块";
                            }
                        }
                        else
                        {
                            US_LOGGL.CONTENT = "失败:企业信息不存在";
                        }
                        US_LOGGL.LOGNAME = "qyxx" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                        US_LOGGL.RESULTS = 0;
                        sbjglj = Common.WriteXMLLogs("qyxx" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                        US_LOGGL.FILEPATH = sbjglj;
                        InsertUS_LOGGL(US_LOGGL);
                        // The result text is the same CONTENT just logged.
                        SBResult.Add("增值税小规模", US_LOGGL.CONTENT);
                    }
                    // Results are keyed by QYSH. A company listed twice keeps the result of its
                    // last run.
                    SBxx[qyxx.QYSH] = SBResult;
                }
                // Returned only when every company finished without an exception.
                return SBxx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 公共日志表头拼接
        /// </summary>
        /// <param name="US_LOGGL"></param>
        public static void GetUS_LOGGL(US_LOGGLEntity US_LOGGL)
        {
            try
            {
                // Format "N" gives 32 hex digits with no hyphens, upper-cased here, and a new key
                // on every call.
                US_LOGGL.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                // Period and voucher type come from FinanceInitData, so they match whatever report
                // state the batch loaded last.
                US_LOGGL.SSKSSJ = FinanceInitData.dtSSKSRQ;
                US_LOGGL.SSJSSJ = FinanceInitData.dtSSJSRQ;
                US_LOGGL.PZZL = FinanceInitData.VoucherTypeCode;
                // Without a selected company, NSRSBH and BZ2 keep the values the caller set.
                if (App.SelectedQYXX != null)
                {
                    US_LOGGL.NSRSBH = App.SelectedQYXX.QYSH;
                    US_LOGGL.BZ2 = App.SelectedQYXX.QYBZZD_1;
                }
                US_LOGGL.GXSJ = DateTime.Now;
                // BZ1 keeps the local time as formatted text, which JointXML writes into the GXSJ
                // element; GXSJ and BZ1 come from separate DateTime.Now reads.
                US_LOGGL.BZ1 = DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");//查询条件
                US_LOGGL.QYBZ = 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 拼接XML 公共日志记录
        /// </summary>
        /// <param name="US_LOGGL"></param>
        /// <returns></returns>
        public static string JointXML(US_LOGGLEntity US_LOGGL)
        {

            try
            {
                // Builds the log document by string concatenation, one element per line, with the
                // root taxML holding a single sbxxGrid.
                StringBuilder connectXML = new StringBuilder();
                connectXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                connectXML.Append("<taxML>" + Environment.NewLine);
                connectXML.Append("<sbxxGrid>" + Environment.NewLine);
                connectXML.Append("<ZJ>" + US_LOGGL.ZJ + "</ZJ>" + Environment.NewLine);
                connectXML.Append("<NSRSBH>" + US_LOGGL.NSRSBH + "</NSRSBH>" + Environment.NewLine);
                // PZZLDM, SSKSSJ and SSJSSJ are read from FinanceInitData directly, not from the
                // entity, which GetUS_LOGGL filled from the same source.
                connectXML.Append("<PZZLDM>" + FinanceInitData.VoucherTypeCode + "</PZZLDM>" + Environment.NewLine);
                connectXML.Append("<SSKSSJ>" + FinanceInitData.dtSSKSRQ + "</SSKSSJ>" + Environment.NewLine);
                connectXML.Append("<SSJSSJ>" + FinanceInitData.dtSSJSRQ + "</SSJSSJ>" + Environment.NewLine);
                // RESULTS and LOGTYPE are written with their default string form.
                connectXML.Append("<RESULTS>" + US_LOGGL.RESULTS + "</RESULTS>" + Environment.NewLine);
                connectXML.Append("<LOGTYPE>" + US_LOGGL.LOGTYPE + "</LOGTYPE>" + Environment.NewLine);
                connectXML.Append("<CONTENT>" + US_LOGGL.CONTENT + "</CONTENT>" + Environment.NewLine);
                connectXML.Append("<GXSJ>" + US_LOGGL.BZ1 + "</GXSJ>" + Environment.NewLine);
                connectXML.Append("</sbxxGrid>" + Environment.NewLine);
                connectXML.Append("</taxML>" + Environment.NewLine);
                // Every comma in the whole document is removed, including inside CONTENT, so "a,b"
                // becomes "ab".
                string jointXML = connectXML.ToString().Replace(",", "");
                return jointXML;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 单元格禁用填报
        /// </summary>
        private static void SetCellReadOnly()
        {
            try
            {
                // Only TaxTypeCode "01" changes anything here, turning FB1Show off; other codes
                // leave it as it was.
                string szlb = FinanceInitData.TaxTypeCode;
                switch (szlb)
                {
                    case "01"://税种类别为01的，税务机关代开发票本期发生额单元格置为灰色禁止填报
                        FinanceInitData.FB1Show = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }//单元格禁用
        /// <summary>
        /// 列的隐藏处理
        /// </summary>
        private static void SetTableColVisibility()
        {
            try
            {
                // Nothing changes unless CurrentAmountFlag is set; when it is, FB1Show depends on
                // TaxTypeCode and the JMMXB section is always hidden.
                if (FinanceInitData.CurrentAmountFlag)//月销售额适用免税标准为是
                {
                    if (FinanceInitData.TaxTypeCode != "01")
                    {
                        FinanceInitData.FB1Show = true;
                    }
                    else
                    {
                        FinanceInitData.FB1Show = false;
                    }
                    FinanceInitData.JMMXBShow = false;//如果是免税月销售额后续明细都无须显示
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }//列隐藏
    }
}
