/*
 * Runs the batch quarterly declaration for the income tax A report over a list of enterprises, and
 * builds the report control that the batch drives. GetSDSJBASubmit handles one enterprise at a
 * time. For each it looks up the enterprise and its report status, then loads base data into the
 * grids and saves through SaveBeforeGS and SaveReportToOracle. It then validates, submits an XML
 * request to the service and returns a pass or fail text per tax number. Every stage writes a log
 * row through GetUS_LOGGL, JointXML, Common.WriteXMLLogs and InsertUS_LOGGL. These methods share
 * App.SelectedQYXX, SSKSRQ, SSJSRQ, str_SDSA_PZZLDM and the grid controls, so the selected
 * enterprise and tax period must be set before logging or saving.
 */
namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Text;
    using System.Xml;
    using Mibeto.KJPT.Client.Server.MibetoService;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
    using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

    public partial class UCIncomeTaxA
    {
        #region 公共方法

        /// <summary>
        /// 获取所得税A表数据，从A03表到A07，汇总完后返回对象存储到Dictionary
        /// </summary>
        /// <param name="listqyxx"></param>
        /// <returns></returns>
        public Dictionary<string, Dictionary<string, string>> GetSDSJBASubmit(List<US_QYXXEntity> listqyxx)
        {
            // Any exception raised for one enterprise leaves the loop and is rethrown, so the
            // results already gathered for earlier enterprises are not returned.
            try
            {
                 // Outer key is the enterprise tax number (QYSH). The inner dictionary holds the
                 // outcome text under the single key "所得税A类季报".
                 Dictionary<string, Dictionary<string, string>> returnDictionary = new Dictionary<string, Dictionary<string, string>>();
                 string ZJ = "";
                // Enterprises are processed strictly in list order, and each one overwrites the
                // shared selection, period and grid state left by the one before.
                foreach (US_QYXXEntity models in listqyxx)
                {
                    // Exactly one of the branches below adds the outcome entry, so each inner
                    // dictionary ends with one key.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // One log entity is reused for every stage of this enterprise. Each
                    // GetUS_LOGGL call gives it a new ZJ, so every InsertUS_LOGGL stores a
                    // separate row, and fields not reset by a stage carry over from the previous
                    // one.
                    US_LOGGLEntity US_LOGGL = new US_LOGGLEntity();
                    ZJ = "";
                    Dictionary<string, EnterpriseReportStatusEntity> sblist = null;
                    // The enterprise is matched by QYBZZD_1, not by QYSH. A null result means no
                    // match and leads to the final else branch.
                    US_QYXXEntity UserInfo = Common.GetCompanyInformationDJXH(models.QYBZZD_1);
                    if (UserInfo != null)//判断企业是否存在
                    {
                        sblist = Common.GetCompanyStatusXGM(UserInfo);
                    }
                    // The declaration path runs only when the enterprise exists, its status list
                    // was returned and that list has the "BDA0610756" entry. Every other case goes
                    // to the final else branch.
                    if (UserInfo != null && sblist != null && sblist.ContainsKey("BDA0610756"))//判断企业是否有预缴
                    {
                        // App.SelectedQYXX is read by GetUS_LOGGL, ISSaveReport, SaveBeforeGS and
                        // the submission code, so it must be set before any of them runs.
                        App.SelectedQYXX = UserInfo;
                        // Only status code "01" starts the load, save and submit path. Any other
                        // code is logged as a failure in the else branch.
                        if (sblist["BDA0610756"].SBZT_DM == "01")//判断企业表单是否已申报
                        {
                            #region 申报
                            //=========================写企业信息日志=========================
                            US_LOGGL.NSRSBH = models.QYSH;
                            // GetUS_LOGGL gives a fresh ZJ and then overwrites NSRSBH with
                            // App.SelectedQYXX.QYSH, which was just set to UserInfo. SSKSRQ and
                            // SSJSRQ are only assigned further down, so this first log row carries
                            // whatever period the fields already hold.
                            GetUS_LOGGL(US_LOGGL);
                            US_LOGGL.LOGTYPE = 4;
                            US_LOGGL.CONTENT = "100";
                            // The log name joins a stage prefix, the new ZJ and a formatted local
                            // time. The same prefix plus ZJ is passed to WriteXMLLogs, and its
                            // return value is kept as FILEPATH.
                            US_LOGGL.LOGNAME = "qyxx" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                            US_LOGGL.RESULTS = 2;
                            // ZJ is reused here to hold the value returned by WriteXMLLogs. It is
                            // not the log key, which stays in US_LOGGL.ZJ.
                            ZJ = Common.WriteXMLLogs("qyxx" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                            US_LOGGL.FILEPATH = ZJ;
                            InsertUS_LOGGL(US_LOGGL);
                            //===============================================================
                            //加载主表与公用信息
                            if (!App.EnterpriseReportStatusList.ContainsKey(UserInfo.QYSH))
                                App.EnterpriseReportStatusList.Add(UserInfo.QYSH, sblist);
                            else
                                App.EnterpriseReportStatusList[UserInfo.QYSH] = sblist;
                            // The tax period comes from the str_SDSA_PZZLDM entry of the cached
                            // status list. If that entry is missing, the indexer throws and the
                            // whole batch is aborted through the outer catch.
                            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBSSQQ);
                            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBSSQZ);
                            CorporateIncomeTaxABaseDataEntity entity = new CorporateIncomeTaxABaseDataEntity();
                            // The false and null arguments are passed as shown.
                            // ReturnDictionaryYSBMX is passed by ref, so the call can replace it.
                            // The result is also stored in IncomeTaxABaseData for the other
                            // methods of this control.
                            entity = GetReportBaseData.GetCorporateIncomeTaxABaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, false, null, ref ReturnDictionaryYSBMX);
                            IncomeTaxABaseData = entity;
                            // Only returnCode "100" continues to report loading. Any other code is
                            // logged and reported using entity.returnMessage.
                            if (entity.returnCode.Equals("100"))
                            {
                                //=========================写基础数据日志=========================
                                GetUS_LOGGL(US_LOGGL);
                                US_LOGGL.LOGTYPE = 0;
                                US_LOGGL.CONTENT = entity.returnMessage;
                                US_LOGGL.LOGNAME = "JCSJ" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                US_LOGGL.RESULTS = 1;
                                ZJ = Common.WriteXMLLogs("JCSJ" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                US_LOGGL.FILEPATH = ZJ;
                                InsertUS_LOGGL(US_LOGGL);
                                //===============================================================

                                Dictionary<string, UC_SB_BBMBEntity> dic_tablemodels = Common.GetSDSJBABBMB("IncomeTaxAFor2015");
                                List<string> KeyList = new List<string>();
                                // dicSDSACSFL and dicAll are fields of the control, refreshed for
                                // every enterprise before the blank report is built.
                                dicSDSACSFL = Common.InitCSFLSJ();
                                dicAll = dicSDSACSFL["dic_CsglAll"];
                                string ZJ2 = null;
                                //加载空白报表A类
                                Dictionary<string, object> dic_reportloading = ReportLoadingFromNull(false, dic_tablemodels);
                                // Base data is applied after the blank report is built and before
                                // the basic values are written into it, so the grids exist when
                                // the entity is applied.
                                SETJCSJ(entity);
                                //写入基本数据
                                WriteReportBasicData(dic_reportloading, entity, ref KeyList);
                                // WriteReportBasicData runs even when ReportLoadingFromNull
                                // returned null. Only the display step is skipped in that case.
                                if (dic_reportloading != null)
                                {
                                    //加载报表
                                    ReportShow(dic_reportloading, KeyList);
                                }
                                // Cells are made read-only before ISSaveReport resets row states
                                // and before SaveBeforeGS. SaveBeforeGS tests cell read-only state
                                // on the FB3 grid.
                                SetReadOnlyCell();
                                //保存
                                ISSaveReport();
                                SB_JMQYCGWGQYXXBGB_BTEntity entity2 = new SB_JMQYCGWGQYXXBGB_BTEntity();
                                entity2.BGRCGBL = 0;
                                entity2.WGQYMC = "";
                                entity2.SZGNSRSBH = "";
                                entity2.CLD = "";
                                entity2.ZYYWLX = "";
                                entity2.CLD_WW = "";
                                entity2.QYMC = "";
                                entity2.NSRSBH = "";
                                entity2.WGQYMC_WW = "";
                                // SaveBeforeGS returns "Y" to go on. Any other string is a message
                                // to the user, which becomes part of the failure text below.
                                string SaveReportMSBH = SaveBeforeGS();
                                if (SaveReportMSBH == "Y")
                                {
                                    // _TBZT is set to "1" before the save and to "3" only after
                                    // the submission succeeds.
                                    _TBZT = "1";
                                    // A non-empty return counts as a successful save. The string
                                    // is then kept as ZJ2, which later becomes both ZJ and CZWDBH
                                    // of the declaration record.
                                    string ERRMSG = SaveReportToOracle();
                                    // The failure text in the else branch is "保存数据失败" followed by
                                    // ERRMSG, which is null or empty there.
                                    if (!string.IsNullOrEmpty(ERRMSG))//保存成功
                                    {
                                        // ZJ2 keeps the key returned by the save so that the
                                        // declaration record written after a successful submission
                                        // points to this saved data.
                                        ZJ2 = ERRMSG;
                                        //=========================写保存日志=========================
                                        GetUS_LOGGL(US_LOGGL);
                                        US_LOGGL.LOGTYPE = 1;
                                        US_LOGGL.CONTENT = "100";
                                        US_LOGGL.LOGNAME = "SAVE" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                        US_LOGGL.RESULTS = 1;
                                        ZJ = Common.WriteXMLLogs("SAVE" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                        US_LOGGL.FILEPATH = ZJ;
                                        InsertUS_LOGGL(US_LOGGL);
                                        //===============================================================

                                        //=========================开始校验公式=========================
                                        NewMessageEntity vc_obj = VerificationForm();
                                        // Validation counts as passed only when the result is
                                        // non-null and XXDM is "0". A null result goes to the
                                        // else branch with an empty message.
                                        if (vc_obj != null && vc_obj.XXDM.Equals("0"))
                                        {
                                            //=========================写校验日志=========================
                                            GetUS_LOGGL(US_LOGGL);
                                            // LOGTYPE codes used in this method: 0 base data or
                                            // status, 1 save, 2 validation, 3 submission, 4
                                            // enterprise lookup.
                                            US_LOGGL.LOGTYPE = 2;
                                            US_LOGGL.CONTENT = vc_obj.XXBM;
                                            US_LOGGL.LOGNAME = "JY" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                            US_LOGGL.RESULTS = 1;
                                            ZJ = Common.WriteXMLLogs("JY" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                            US_LOGGL.FILEPATH = ZJ;
                                            InsertUS_LOGGL(US_LOGGL);
                                            //===============================================================

                                            //=========================开始申报=========================
                                            string XmlSubmitStr = JointSubmitXML();
                                            //=======================================================
                                            string returnXList = Common.doServiceForNew("HXZG.SDS.JDSDSASB", XmlSubmitStr);
                                            //=======================================================
                                            XmlDocument doc = new XmlDocument();
                                            // LoadXml throws XmlException on a malformed reply.
                                            // SelectSingleNode returns null when
                                            // business/returnCode or returnMessage is missing, so
                                            // reading InnerText then throws. Either case is recorded
                                            // as a failure for this enterprise.
                                            string returnCode = "";
                                            // returnCode stays "" when LoadXml or the returnCode
                                            // lookup throws, so the test below sends that case
                                            // down the failure branch with the exception message.
                                            string returnMessage = "";
                                            try
                                            {
                                                doc.LoadXml(returnXList);
                                                // The path is relative to the document node, so the
                                                // reply must have taxML as its root element with
                                                // business/returnCode under it.
                                                returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                                                if (returnCode.Equals("100"))
                                                {
                                                    returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                                }
                                                else
                                                {
                                                    returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                                }
                                            }
                                            catch (Exception xmlEx)
                                            {
                                                returnMessage = xmlEx.Message;
                                            }
                                            // Only the literal code "100" counts as a successful
                                            // submission. Any other code, or an empty one after a
                                            // parse error, is a failure.
                                            if (returnCode.Equals("100"))//申报成功
                                            {
                                                //=========================写申报日志=========================
                                                GetUS_LOGGL(US_LOGGL);
                                                US_LOGGL.LOGTYPE = 3;
                                                US_LOGGL.CONTENT = "100";
                                                US_LOGGL.LOGNAME = "SB" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                                US_LOGGL.RESULTS = 1;
                                                ZJ = Common.WriteXMLLogs("SB" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                                US_LOGGL.FILEPATH = ZJ;
                                                InsertUS_LOGGL(US_LOGGL);
                                                //===============================================================
                                                _TBZT = "3";
                                                // The declaration record links to the saved data
                                                // through ZJ2 and to the main report through the
                                                // same GetApplyKey(QYSH, str_SDSA_PZZLDM, SSJSRQ)
                                                // key that ISSaveReport looks up. BCSJ uses the
                                                // server time, not the local clock.
                                                ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                                                {
                                                    ZJ = ZJ2,
                                                    CZWDBH = ZJ2,
                                                    F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, SSJSRQ),
                                                    NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                                    NSRSBH = App.SelectedQYXX.QYSH,
                                                    NSRMC = App.SelectedQYXX.QYMC,
                                                    PZZLDM = str_SDSA_PZZLDM,
                                                    SBLBDM = str_SDSA_PZZLDM,
                                                    SSSQQ = SSKSRQ,
                                                    SSSQZ = SSJSRQ,
                                                    SBZT = 2,
                                                    BCR = App.loginResultEntity.YHGLGUID,
                                                    BCSJ = Common.GetServerDataTime()
                                                });
                                                // Outcome texts are either "成功" or start with "失败:",
                                                // followed by the reason.
                                                dic.Add("所得税A类季报", "成功");

                                            }
                                            else
                                            {
                                                //=========================写申报日志=========================
                                                GetUS_LOGGL(US_LOGGL);
                                                US_LOGGL.LOGTYPE = 3;
                                                // "|" in the service message is turned into line
                                                // breaks, both for the log and for the returned
                                                // text.
                                                US_LOGGL.CONTENT = returnMessage.Replace("|", Environment.NewLine);
                                                US_LOGGL.LOGNAME = "SB" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                                US_LOGGL.RESULTS = 0;
                                                ZJ = Common.WriteXMLLogs("SB" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                                US_LOGGL.FILEPATH = ZJ;
                                                InsertUS_LOGGL(US_LOGGL);
                                                //===============================================================
                                                dic.Add("所得税A类季报", "失败:" + returnMessage.Replace("|", Environment.NewLine));
                                            }
                                            //=========================结束申报=========================
                                        }
                                        else
                                        {
                                            //=========================写校验日志=========================
                                            GetUS_LOGGL(US_LOGGL);
                                            US_LOGGL.LOGTYPE = 2;
                                            // vc_obj can be null on this branch, so an empty
                                            // reason is logged and returned in that case.
                                            US_LOGGL.CONTENT = vc_obj != null ? vc_obj.XXNR : "";
                                            US_LOGGL.LOGNAME = "JY" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                            US_LOGGL.RESULTS = 0;
                                            ZJ = Common.WriteXMLLogs("JY" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                            US_LOGGL.FILEPATH = ZJ;
                                            InsertUS_LOGGL(US_LOGGL);
                                            //===============================================================
                                            dic.Add("所得税A类季报", "失败:" + (vc_obj != null ? vc_obj.XXNR : ""));
                                        }
                                        //===============================================================
                                    }
                                    else//保存失败
                                    {
                                        //=========================写保存日志=========================
                                        GetUS_LOGGL(US_LOGGL);
                                        // The log content is a fixed text here. The actual reason
                                        // returned by the save reaches the caller only through the
                                        // outcome entry below.
                                        US_LOGGL.LOGTYPE = 1;
                                        US_LOGGL.CONTENT = "保存失败";
                                        US_LOGGL.LOGNAME = "SAVE" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                        US_LOGGL.RESULTS = 0;
                                        ZJ = Common.WriteXMLLogs("SAVE" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                        US_LOGGL.FILEPATH = ZJ;
                                        InsertUS_LOGGL(US_LOGGL);
                                        //===============================================================
                                        dic.Add("所得税A类季报", "失败:保存数据失败" + ERRMSG);
                                    }
                                }
                                else
                                {
                                    //=========================写保存日志=========================
                                    GetUS_LOGGL(US_LOGGL);
                                    // This branch is reached when SaveBeforeGS returns anything
                                    // other than "Y". Its message is appended to the returned
                                    // failure text.
                                    US_LOGGL.LOGTYPE = 1;
                                    US_LOGGL.CONTENT = "保存失败";
                                    US_LOGGL.LOGNAME = "SAVE" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                    US_LOGGL.RESULTS = 0;
                                    ZJ = Common.WriteXMLLogs("SAVE" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                    US_LOGGL.FILEPATH = ZJ;
                                    InsertUS_LOGGL(US_LOGGL);
                                    //===============================================================
                                    dic.Add("所得税A类季报", "失败:保存数据失败" + SaveReportMSBH);
                                }
                            }
                            else//初始化基本数据失败
                            {
                                //=========================写基础数据日志=========================
                                GetUS_LOGGL(US_LOGGL);
                                // The base-data failure writes its log row and then records
                                // entity.returnMessage as the outcome.
                                US_LOGGL.LOGTYPE = 0;
                                US_LOGGL.CONTENT = entity.returnMessage;
                                US_LOGGL.LOGNAME = "JCSJ" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                US_LOGGL.RESULTS = 0;
                                ZJ = Common.WriteXMLLogs("JCSJ" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                US_LOGGL.FILEPATH = ZJ;
                                InsertUS_LOGGL(US_LOGGL);
                                // The message from the base-data service is passed through
                                // unchanged, with no "|" replacement.
                                dic.Add("所得税A类季报", "失败:" + entity.returnMessage);
                                //===============================================================
                            }
                            #endregion
                        }
                        else
                        {
                            // This path writes a status log row without calling the
                            // enterprise-info log first. SSKSRQ and SSJSRQ still hold the period
                            // set for an earlier enterprise, or their initial values.
                            GetUS_LOGGL(US_LOGGL);
                            US_LOGGL.LOGTYPE = 0;
                            // Code "00" is reported as already declared. Every code other than
                            // "00" and "01" is reported as overdue and not declared.
                            if (sblist["BDA0610756"].SBZT_DM == "00")//已申报
                                US_LOGGL.CONTENT = "所得税A类季报已申报";
                            else
                                US_LOGGL.CONTENT = "所得税A类季报逾期未申报";
                            US_LOGGL.LOGNAME = "SBZT" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                            US_LOGGL.RESULTS = 0;
                            ZJ = Common.WriteXMLLogs("SBZT" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                            US_LOGGL.FILEPATH = ZJ;
                            InsertUS_LOGGL(US_LOGGL);
                            // CONTENT has just been set by one of the two branches above, so the
                            // returned text always carries a reason.
                            dic.Add("所得税A类季报", "失败:" + US_LOGGL.CONTENT);
                        }
                    }
                    else//企业在协总服务端与客户端企业表未比对成功
                    {
                        // This branch covers three cases: no matching enterprise, no status list,
                        // or a status list without the "BDA0610756" entry.
                        ZJ = "";
                        // GetUS_LOGGL on the next line overwrites NSRSBH whenever App.SelectedQYXX
                        // is set, so this value survives only while no enterprise has been
                        // selected yet in the batch.
                        US_LOGGL.NSRSBH = models.QYSH;
                        GetUS_LOGGL(US_LOGGL);
                        US_LOGGL.LOGTYPE = 4;
                        // A non-null status list here means the enterprise exists but lacks the
                        // "BDA0610756" entry. A null list, whether from a missing enterprise or a
                        // missing status, gets the "not found" text.
                        if (sblist != null)
                        {
                            if (!sblist.ContainsKey("BDA0610756"))
                                US_LOGGL.CONTENT = "失败:企业不存在所得税A类季报";
                        }
                        else
                        {
                            // This text already starts with "失败:", so it is returned as is without
                            // another prefix.
                            US_LOGGL.CONTENT = "失败:企业信息不存在";
                        }
                        US_LOGGL.LOGNAME = "qyxx" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                        US_LOGGL.RESULTS = 0;
                        ZJ = Common.WriteXMLLogs("qyxx" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                        US_LOGGL.FILEPATH = ZJ;
                        InsertUS_LOGGL(US_LOGGL);
                        // The content is used as the outcome directly, because both texts set
                        // above already carry the failure prefix.
                        dic.Add("所得税A类季报", US_LOGGL.CONTENT);

                    }
                    // Add throws on a duplicate QYSH, so the same tax number appearing twice in
                    // listqyxx aborts the batch.
                    returnDictionary.Add(models.QYSH, dic);
                }
                // The returned dictionary has exactly one entry per enterprise in listqyxx.
                return returnDictionary;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 获取保存状态
        /// <summary>
        /// 是否保存成功
        /// </summary>
        public void ISSaveReport()
        {
            // Resets the saved state only when both the main declaration record and its detail row
            // exist on the server. Otherwise the grids and _CZWDBH are left as they were.
            try
            {
                // The key is built from the selected tax number, the form code and the period end
                // date. Both SSJSRQ and App.SelectedQYXX must therefore be set before this is
                // called.
                string ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, SSJSRQ);
                SB_SBZBEntity sbzbentity = ServerConfigManager.QuerySB_SBZBByGUID(ZJ);
                // A null result means nothing has been saved yet for this enterprise and period,
                // so the method does nothing.
                if (sbzbentity != null)
                {
                    // The detail row is looked up by the ZJ of the main record, not by the
                    // computed key.
                    SB_QYSDS_YJD_A_2014_BTEntity entity = QuerySB_QYSDS_YJD_A_2014_BTByGUID(sbzbentity.ZJ);
                    if (entity != null)
                    {
                        #region 初始化保存状态
                        //初始化报表状态(否则刷新报表不显示)
                        foreach (QuarterlyReportA2014Entity t in rdgIncomeTaxA_ZB.DataSource)
                        {
                            // Marking every row UNCHANGED in all six grids clears pending edits,
                            // so the next save and refresh treat the loaded data as already
                            // stored.
                            t.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UNCHANGED;
                        }
                        foreach (IncomeTaxAllocationTable2014MX1Entity t in rdgIncomeTaxA_FZJGFPBMX1.DataSource)
                        {
                            t.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UNCHANGED;
                        }
                        foreach (IncomeTaxAllocationTable2014MX2Entity t in rdgIncomeTaxA_FZJGFPBMX2.DataSource)
                        {
                            t.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UNCHANGED;
                        }
                        foreach (QuarterlyReportA2015FB1Entity t in rdgIncomeTaxA_FB1.DataSource)
                        {
                            t.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UNCHANGED;
                        }
                        foreach (QuarterlyReportA2015FB2Entity t in rdgIncomeTaxA_FB2.DataSource)
                        {
                            t.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UNCHANGED;
                        }
                        foreach (QuarterlyReportA2015FB3Entity t in rdgIncomeTaxA_FB3.DataSource)
                        {
                            t.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UNCHANGED;
                        }
                        #endregion
                        // _CZWDBH takes the F_SQZB_ZJ of the saved detail row.
                        _CZWDBH = entity.F_SQZB_ZJ;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the server lookups or the grid loops are rethrown to the caller.
                throw ex;
            }
        }
        #endregion
        #region 写日志
        /// <summary>
        /// 插入报表日志表
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUS_LOGGL(US_LOGGLEntity entity)
        {
            // Sends one log entity to the server together with the logged-in user and returns the
            // service's integer result.
            try
            {
                // A new service client is created for every log row and disposed by the using
                // block as soon as the call returns.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.InsertUS_LOGGL(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取日志的基础数据
        /// </summary>
        /// <param name="US_LOGGL"></param>
        public void GetUS_LOGGL(US_LOGGLEntity US_LOGGL)
        {
            // Fills the shared fields of a log row. Callers then set LOGTYPE, CONTENT, LOGNAME,
            // RESULTS and FILEPATH themselves.
            try
            {
                // Format "N" gives 32 hex digits with no hyphens, upper-cased here, so every call
                // produces a new log key.
                US_LOGGL.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                // The period and form code are copied from the control's current fields, so they
                // reflect whichever enterprise was loaded last.
                US_LOGGL.SSKSSJ = SSKSRQ;
                US_LOGGL.SSJSSJ = SSJSRQ;
                US_LOGGL.PZZL = str_SDSA_PZZLDM;
                // With no selected enterprise, NSRSBH and BZ2 keep whatever the caller already put
                // in them.
                if (App.SelectedQYXX != null)
                {
                    US_LOGGL.NSRSBH = App.SelectedQYXX.QYSH;
                    US_LOGGL.BZ2 = App.SelectedQYXX.QYBZZD_1;
                }
                // GXSJ and BZ1 come from two separate DateTime.Now readings, so they can differ by
                // a tick.
                US_LOGGL.GXSJ = DateTime.Now;
                // BZ1 is the formatted timestamp that JointXML writes into the GXSJ element.
                US_LOGGL.BZ1 = DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                US_LOGGL.QYBZ = 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 日志信息拼接
        /// </summary>
        /// <param name="US_LOGGL"></param>
        /// <returns></returns>
        public string JointXML(US_LOGGLEntity US_LOGGL)
        {
            // Builds the log XML by plain string concatenation of the entity's values and the
            // control's period fields.
            try
            {
                StringBuilder xmlDoc = new StringBuilder();
                // Every line, including the XML declaration, ends with Environment.NewLine.
                xmlDoc.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                xmlDoc.Append("<taxML>" + Environment.NewLine);
                xmlDoc.Append("<sbxxGrid>" + Environment.NewLine);
                xmlDoc.Append("<ZJ>" + US_LOGGL.ZJ + "</ZJ>" + Environment.NewLine);
                xmlDoc.Append("<NSRSBH>" + US_LOGGL.NSRSBH + "</NSRSBH>" + Environment.NewLine);
                xmlDoc.Append("<PZZLDM>" + str_SDSA_PZZLDM + "</PZZLDM>" + Environment.NewLine);
                // Dates are turned into text by DateTime.ToString() with the current culture, so
                // the format follows the machine's settings.
                xmlDoc.Append("<SSKSSJ>" + SSKSRQ + "</SSKSSJ>" + Environment.NewLine);
                xmlDoc.Append("<SSJSSJ>" + SSJSRQ + "</SSJSSJ>" + Environment.NewLine);
                xmlDoc.Append("<RESULTS>" + US_LOGGL.RESULTS + "</RESULTS>" + Environment.NewLine);
                xmlDoc.Append("<LOGTYPE>" + US_LOGGL.LOGTYPE + "</LOGTYPE>" + Environment.NewLine);
                xmlDoc.Append("<CONTENT>" + US_LOGGL.CONTENT + "</CONTENT>" + Environment.NewLine);
                xmlDoc.Append("<GXSJ>" + US_LOGGL.BZ1 + "</GXSJ>" + Environment.NewLine);
                xmlDoc.Append("</sbxxGrid>" + Environment.NewLine);
                xmlDoc.Append("</taxML>" + Environment.NewLine);
                // Every comma in the whole text is removed, including commas inside CONTENT. For
                // example, a CONTENT of "a,b" is logged as "ab".
                string XmlString = xmlDoc.ToString().Replace(",", "");
                return XmlString;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 保存加载状态【新预缴】

        

        /// <summary>
        /// 保存前执行的事件
        /// </summary>
        /// <returns></returns>
        public string SaveBeforeGS()
        {
            // Prepares the small-enterprise part of the report before a save. It returns "Y" when
            // the save may go on, or a message explaining why it should stop.
            try
            {
                //本年累计实际利润额为0的FB3报表小微企业标识应自动选为明细表
                if (rdgIncomeTaxA_FB3.CellIsReadOnly("4", "29"))
                {
                    rdgIncomeTaxA_FB3.SetCellValue("", "3", "29", false, false);
                }
                #region 添加【小微企业标识】

                //判断是否小微企业
                int microtype = IsSmallMicroEnterprises();
                // 2 means IsSmallMicroEnterprises could not decide, and the save stops with this
                // message.
                if (microtype == 2)
                {
                    return "系统无法判断您企业是否满足小微减免条件，请自行进行申报！";
                }
                // 0 counts as a small enterprise. Any other result, here only 1, counts as not
                // small.
                bool XWQY = microtype == 0 ? true : false;

                //判断其是否满足FB3的条件
                IsXWQY = XWQY;

                // getfb3returnXWQY stays false unless one of the small-enterprise branches below
                // runs FB3SmallInfo.
                bool getfb3returnXWQY = false;

                //判断FB3没有数据
                if (IsXWQY == true)
                {
                    //强制勾选不判断FB3
                    ISXXWLQY.IsChecked = true;
                    #region 本期累计值
                    // YJFSDM "10" and "20" each fill FB3 cells. For "30" or any other value,
                    // nothing is filled and getfb3returnXWQY stays false.
                    if (YJFSDM.Equals("10"))//季初
                    {
                        //取出A类本年累计应纳税额(ZB ZBH=8)
                        decimal DQYSNSDE = Convert.ToDecimal(rdgIncomeTaxA_ZB.GetCellValue("5", "8"));
                        //根据本年累计应纳税额数取出符合的小微企业信息
                        decimal Actual_profits1 = 0;
                        decimal Actual_profits2 = 0;
                        // The same amount is passed as both of the first two arguments. The two
                        // ref outputs are written into cells 1 and 2 of both FB3 columns "4" and
                        // "5".
                        Common.GetAccountSmallValForSeason(DQYSNSDE, DQYSNSDE, Convert.ToDateTime(App.SelectedQYXX.BYZD_4), ref Actual_profits1, ref Actual_profits2);
                        rdgIncomeTaxA_FB3.SetCellValue(Actual_profits1.ToString(), "5", "1", true, true);
                        rdgIncomeTaxA_FB3.SetCellValue(Actual_profits2.ToString(), "5", "2", true, true);
                        rdgIncomeTaxA_FB3.SetCellValue(Actual_profits1.ToString(), "4", "1", true, true);
                        rdgIncomeTaxA_FB3.SetCellValue(Actual_profits2.ToString(), "4", "2", true, true);
                        // The amount is rounded to two decimals before the FB3 check. For example,
                        // 12345.678 becomes 12345.68.
                        getfb3returnXWQY = FB3SmallInfo(Math.Round(Convert.ToDouble(Actual_profits1), 2));
                    }
                    // The half-year path calls GetAccountSmallValForSeason twice, once with the
                    // previous quarter's cumulative amount and once with the current quarter's.
                    if (YJFSDM.Equals("20"))//半年
                    {
                        //取出A类本年累计实际利润额(ZB ZBH=18)
                        decimal BNLJYNSSDE = Convert.ToDecimal(rdgIncomeTaxA_ZB.GetCellValue("5", "18"));
                        //取出A类上季度本年累计实际利润额(ZB ZBH=19) 
                        decimal PQSJDBNLJSDE_SJD = Convert.ToDecimal(rdgIncomeTaxA_ZB.GetCellValue("4", "19"));
                        //取出A类本季度本年累计实际利润额(ZB ZBH=19) 
                        decimal PQSJDBNLJSDE_BJD = Convert.ToDecimal(rdgIncomeTaxA_ZB.GetCellValue("5", "19"));
                        //根据本年累计实际利润额数取出符合的小微企业信息
                        decimal Actual_profits1 = 0;
                        decimal Actual_profits2 = 0;
                        // The first call supplies cell 1 of FB3 columns "4" and "5" through
                        // Actual_profits1.
                        Common.GetAccountSmallValForSeason(BNLJYNSSDE, PQSJDBNLJSDE_SJD, Convert.ToDateTime(App.SelectedQYXX.BYZD_4), ref Actual_profits1, ref Actual_profits2);
                        rdgIncomeTaxA_FB3.SetCellValue(Actual_profits1.ToString(), "4", "1", true, true);
                        rdgIncomeTaxA_FB3.SetCellValue(Actual_profits1.ToString(), "5", "1", true, true);
                        // The second call overwrites both ref values. Only Actual_profits2 from
                        // this call is written to cell 2.
                        Common.GetAccountSmallValForSeason(BNLJYNSSDE, PQSJDBNLJSDE_BJD, Convert.ToDateTime(App.SelectedQYXX.BYZD_4), ref Actual_profits1, ref Actual_profits2);
                        rdgIncomeTaxA_FB3.SetCellValue(Actual_profits2.ToString(), "4", "2", true, true);
                        rdgIncomeTaxA_FB3.SetCellValue(Actual_profits2.ToString(), "5", "2", true, true);
                        // Actual_profits1 here is the value left by the second call, not the one
                        // written to cell 1 above.
                        getfb3returnXWQY = FB3SmallInfo(Math.Round(Convert.ToDouble(Actual_profits1), 2));
                    }
                    #endregion
                }
                else
                {
                    //取消选择不判断FB3
                    NOTXXWLQY.IsChecked = true;
                    // The non-small case selects the other option and clears the small-enterprise
                    // data, passing "0".
                    ClearSmallOrOthersData("0");
                }
                #endregion

                // DQYCKSSDESX stays 0 for YJFSDM "30" and any other value. It is passed to the
                // reminder messages below.
                double DQYCKSSDESX = 0;
                #region 判断【本期累计应补（退）所得税额】
                switch (YJFSDM)
                {
                    case "10":
                        // Season-start reads FB3 column "5", cell 1, which SaveBeforeGS has just
                        // filled when the enterprise counts as small.
                        DQYCKSSDESX = Convert.ToDouble(rdgIncomeTaxA_FB3.GetCellValue("5", "1"));
                        Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("5", "14"));
                        break;
                    case "20":
                        // Half-year reads FB3 column "4", cell 1, which the half-year branch above
                        // fills.
                        DQYCKSSDESX = Convert.ToDouble(rdgIncomeTaxA_FB3.GetCellValue("4", "1"));
                        Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "23"));
                        break;
                    case "30":
                        Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "25"));
                        break;
                }
                #endregion

                #region 【分支机构应纳所得税额】
                if (IsFZJG == true && IsKDQSSZYQY == true)//总机构已弃用
                {
                    //分支机构实际分摊的所得税额
                    Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "32"));
                }
                // Rows are matched by branch name equal to the selected enterprise name. Rows
                // marked Deleted are ignored.
                if (IsFZJG == false && IsKDQSSZYQY == true)//分支机构未弃用
                {
                    //----------------变更分支机构应纳所得税额带出的逻辑------------------------

                    //取出关联信息
                    List<IncomeTaxAllocationTable2014MX2Entity> item = rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.FZJGMC == App.SelectedQYXX.QYMC && p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    // ToList never returns null, so the branch choice depends only on whether any
                    // row matched.
                    if (item != null && item.Count > 0)
                    {
                        //分支机构应纳所得税额=本季度A类预缴的应纳所得税额乘以分支机构分配比例 (int)
                        Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "27"));
                        //分支机构实际分摊的所得税额=本季度A类预缴的应纳所得税额乘以分支机构分配比例 (double) (int)
                        Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "28"));
                        //本季度预征比例 
                        Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "30"));
                    }
                    else
                    {
                        //分支机构应摊派的所得税额
                        Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "29"));
                    }
                    //--------------------------------------------------------------------------
                }
                #endregion

                #region 小微企业判断

                //信手拈来模式：用户随便申报小微模式或者非小微模式，我们做提醒！
                if (IsSNBXWQY.Equals("N"))
                {
                    // In mode "N", a reminder is raised only when the enterprise counts as small
                    // but the FB3 check did not confirm it.
                    if (IsXWQY && !getfb3returnXWQY)
                    {
                        // On the first submit, a non-blank message from AddInfoMessage_CH stops
                        // the save. Later submits only call AddInfoMessage, and the method still
                        // returns "Y".
                        if (ISFristSubmit)
                        {
                            string returnBox = AddInfoMessage_CH(DQYCKSSDESX, BNLJYNSSDESX);
                            if (!string.IsNullOrWhiteSpace(returnBox))
                                return returnBox;
                        }
                        else
                        {
                            AddInfoMessage(DQYCKSSDESX, BNLJYNSSDESX);
                        }
                    }
                }

                //自主判断模式：用户明确自己勾选小微模式或者快速路径的用户
                if (IsSNBXWQY.Equals("Y"))
                {
                    // In mode "Y", any failed FB3 check raises the reminder, whether or not the
                    // enterprise counted as small.
                    if (!getfb3returnXWQY)
                    {
                        if (ISFristSubmit)
                        {
                            string returnBox = AddInfoMessage_CH(DQYCKSSDESX, BNLJYNSSDESX);
                            if (!string.IsNullOrWhiteSpace(returnBox))
                                return returnBox;
                        }
                        else
                        {
                            AddInfoMessage(DQYCKSSDESX, BNLJYNSSDESX);
                        }
                    }
                }
                #endregion

                // Any IsSNBXWQY value other than "N" or "Y" skips both reminder blocks and goes
                // straight to "Y".
                return "Y";
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #endregion

        #region 判断是否为小微企业及版本

        /// <summary>
        /// 获取是否小微企业
        /// </summary>
        /// <returns></returns>
        public int IsSmallMicroEnterprises()
        {
            // Returns 0 when the enterprise counts as small, 1 when it does not or the check is
            // skipped, and 2 when it cannot be decided.
            try
            {
                //#-------------------------------#
                //#--     判断是否为小微企业！   +--#
                var qyxx = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                // This one fixed tax number always yields 1, before any other test.
                if (qyxx.Equals("513233309307502")) { return 1; };
                // The same IsFZJG and IsKDQSSZYQY combination that SaveBeforeGS tests also yields
                // 1 here.
                if (IsFZJG == true && IsKDQSSZYQY == true) { return 1; };
                //#-------------------------------#

                #region  信手拈来小微模式验证
                if (!IsSNBXWQY.Equals("B"))//只要为'B'就表示勾选了必须满足小微规定
                {
                    // DQYSDS stays 0 for any YJFSDM value other than "10", "20" or "30", so it
                    // then falls at or below any non-negative threshold.
                    decimal DQYSDS = new decimal(0);
                    // Only "10" and "20" read a grid value. "30" returns 1 straight away.
                    switch (YJFSDM)
                    {
                        case "10"://季初
                            //季初预缴报表取本年累计应纳税额(ZB ZBH=8)
                            DQYSDS = Convert.ToDecimal(rdgIncomeTaxA_ZB.GetCellValue("5", "8"));
                            break;
                            //判断：实际利润额
                        case "20"://半年
                            //半年预缴报表取本年累计实际利润额(ZB ZBH=18)
                            DQYSDS = Convert.ToDecimal(rdgIncomeTaxA_ZB.GetCellValue("5", "18"));
                            break;
                        case "30":
                            //季末预缴(从小报表EXCEL的SQL看不出验证只要季末预缴预缴就是小微企业)
                            return 1;
                    }
                    // Both branches compare with BNLJYNSSDESX. For example, with a threshold of
                    // 300000 and a value of 250000, mode "N" returns 2, any other mode except "B"
                    // returns 0, and a value of 350000 returns 1 in both.
                    if (IsSNBXWQY.Equals("N"))
                    {
                        // In mode "N", an amount at or below the threshold gives 2, which makes
                        // SaveBeforeGS stop with a message.
                        if (DQYSDS <= System.Convert.ToDecimal(BNLJYNSSDESX))
                        {
                            return 2;
                        }
                    }
                    else//勾选年度未满足小微模式
                    {
                        // Reached for any value other than "N" and "B". The comparison includes
                        // equality, so an amount exactly at the threshold counts as small.
                        if (DQYSDS <= System.Convert.ToDecimal(BNLJYNSSDESX))
                        {
                            return 0;
                        }
                    }
                    // An amount above the threshold yields 1 in either mode.
                    return 1;
                }
                #endregion

                // IsSNBXWQY "B" skips the check and always yields 1.
                return 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #endregion

        #region 加载

        #region 初始化构造函数

        /// <summary>
        /// 初始化构造函数
        /// </summary>
        /// <param name="UC_GYXX">公用信息</param>
        public UCIncomeTaxA(Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.UC_GYXXEntity UC_GYXX)
        {
            // Initialises the control, loads base settings, shows a tip, then starts loading the
            // report in the background. The constructor returns before the loading finishes.
            try
            {
                //初始化控件
                this.InitializeComponent();
                //标记报表可以保存
                IsUpdateReport = true;
                // The shared public information is stored before GetInitialization runs, so it is
                // available there.
                UC_GYXXS = UC_GYXX;
                // GetInitialization returns the text shown in the balloon tip.
                string txt = GetInitialization();//初始化基本数据（数据库、是否季初、初始化地税局编码、加载申报幅度、加载本期税款属期、加载企业基本信息）
                // The timeout argument is 1, so the tip's display time is left to the system.
                Common.notifyIcon.ShowBalloonTip(1, "温馨提示", txt, System.Windows.Forms.ToolTipIcon.Info);
                // DoWork runs on a thread-pool thread. The completed handler is raised when the
                // load ends, even if DoWork threw, with the error reported in the event arguments.
                System.ComponentModel.BackgroundWorker reportloader = new BackgroundWorker();
                reportloader.DoWork += ReportLoadingWorker_DoWork;//加载报表
                reportloader.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                // Loading starts only after both handlers are attached, so the completion event
                // cannot be missed.
                reportloader.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #endregion
    }
}
