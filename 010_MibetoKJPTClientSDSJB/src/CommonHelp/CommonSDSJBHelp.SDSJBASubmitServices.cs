/*
 * Files the quarterly A-type income tax report for a batch of companies, one company at a time.
 * For each company it looks up the company and its filing status, loads base data, builds and
 * adjusts the report, saves it, runs validation and submits it to a remote service. Every step
 * writes an XML log file and a log row. The steps share state through the static SDSJBAInitData
 * and App.SelectedQYXX, so they must run in the order GetSDSJBASubmit calls them. The rest of the
 * file wraps service-client calls that save or query the report tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.ServiceModel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System.Windows;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    public static partial class CommonSDSJBHelp
    {
        /// <summary>
        /// 提交申报请求
        /// 返回数据集
        /// taxML根节点
        /// business-用于存储返回结果节点
        /// RECEIPT_XML-用于存储返回解析流程实例的回执单
        /// </summary>
        /// <param name="SB_JMQYCGWGQYXXBGB_BT"></param>
        /// <returns></returns>
        public static string GetSubmit(SB_JMQYCGWGQYXXBGB_BTEntity SB_JMQYCGWGQYXXBGB_BT)
        {
            try
            {
                // JointSubmitXML builds the request from the entity, and the reply from
                // Common.doServiceForNew is returned as an unparsed string. GetSDSJBASubmit then
                // reads taxML/business/returnCode and returnMessage from it.
                string requestXML = JointSubmitXML(SB_JMQYCGWGQYXXBGB_BT);
                string result = Common.doServiceForNew("HXZG.SDS.JDSDSASB", requestXML);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表隐藏
        /// </summary>
        public static void ReportShowHideen()
        {
            try
            {
                // The four flag pairs tried below cover every combination. Whenever IsKDQSSZYQY is
                // false, one of the three clearing branches runs, whatever IsHZQY and IsFZJG hold.
                // With IsKDQSSZYQY true, the result depends only on IsFZJG.
                if (!SDSJBAInitData.IsHZQY && !SDSJBAInitData.IsKDQSSZYQY)
                {
                    SDSJBAInitData.tiIncomeTaxAllocationTable2014MX = false;
                    // Indices 27 to 32 are inclusive, so DataSource must hold at least 33 rows.
                    // Both the BNJE and LJJE columns of those six rows are cleared to null.
                    for (int i = 27; i <= 32; i++)
                    {
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[i].BNJE = null;
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[i].LJJE = null;
                    }
                }
                else if (!SDSJBAInitData.IsFZJG && !SDSJBAInitData.IsKDQSSZYQY)
                {
                    SDSJBAInitData.tiIncomeTaxAllocationTable2014MX = false;
                    for (int i = 27; i <= 32; i++)
                    {
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[i].BNJE = null;
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[i].LJJE = null;
                    }
                }
                else if (!SDSJBAInitData.IsFZJG && SDSJBAInitData.IsKDQSSZYQY)
                {
                    // Row 0 of the FZJGFPBMX1 grid gets the currently selected company's QYSH.
                    // This requires App.SelectedQYXX to be set before the call.
                    SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX1.DataSource[0].ZJGNSRSBH = App.SelectedQYXX.QYSH;
                }
                else if (SDSJBAInitData.IsFZJG && !SDSJBAInitData.IsKDQSSZYQY)
                {
                    SDSJBAInitData.tiIncomeTaxAllocationTable2014MX = false;
                    for (int i = 27; i <= 32; i++)
                    {
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[i].BNJE = null;
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[i].LJJE = null;
                    }
                }
                else if (SDSJBAInitData.IsFZJG && SDSJBAInitData.IsKDQSSZYQY)
                {
                    // All three report flags are turned off here, and rows 27 to 32 of the main
                    // grid are left untouched.
                    SDSJBAInitData.tiQuarterlyReportA2015FB1 = false;//（22,1）——（28,1）、（29,1）、（30,1）、（31,1）；
                    SDSJBAInitData.tiQuarterlyReportA2015FB2 = false;//（22,2）——（28,2）、（29,2）、（30,2）、（31,2）；
                    SDSJBAInitData.tiQuarterlyReportA2015FB3 = false;//（22,3）——（28,3）、（29,3）、（30,3）、（31,3）
                    // Entries are matched on FZJG_QYSH against the selected company. When several
                    // entries match, only the first one's FPBL is used below.
                    var FZJGXXList = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listFZJGXX.Where(cur => cur.FZJG_QYSH == App.SelectedQYXX.QYSH);
                    if (FZJGXXList != null && FZJGXXList.Count() > 0 && !string.IsNullOrEmpty(FZJGXXList.First().FPBL))
                    {
                        // FPBL is parsed as a double and printed with ten decimals. For example,
                        // "0.25" becomes "0.2500000000". A non-numeric FPBL throws, and the
                        // exception leaves this method through the catch below.
                        string val = double.Parse(FZJGXXList.First().FPBL).ToString("N10");
                        // The same formatted value goes into the two cells addressed by ("4",
                        // "31") and ("5", "31"). The "N10" format is passed along with it.
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.SetCellValue(val, "4", "31", false, false, "N10");
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.SetCellValue(val, "5", "31", false, false, "N10");
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取所得税A季报申报提交
        /// </summary>
        /// <param name="listqyxx"></param>
        /// <returns></returns>
        public static Dictionary<string, Dictionary<string, string>> GetSDSJBASubmit(List<US_QYXXEntity> listqyxx)
        {
            try
            {
                //结果集
                var DictSubmitAll = new Dictionary<string, Dictionary<string, string>>();
                // Reused by every logging step to carry the path returned by Common.WriteXMLLogs
                // into the log row's FILEPATH.
                string filepath = "";
                // Each company gets exactly one entry in the returned dictionary, holding a single
                // "所得税A类季报" result. Every branch below adds that result once, either as success or
                // as a message starting with "失败:".
                foreach (var item in listqyxx)
                {
                    // Replaces the shared report state so that nothing from the previous company
                    // leaks into this one. GetUS_LOGGL, JointXML and ReportShowHideen all read
                    // this object.
                    SDSJBAInitData = new SDSJBAInitData();
                    Dictionary<string, string> DictSubmitOnly = new Dictionary<string, string>();
                    // One log entity serves every step for this company. Each GetUS_LOGGL call
                    // gives it a fresh ZJ, so each step becomes a separate log file and log row.
                    US_LOGGLEntity US_LOGGL = new US_LOGGLEntity();
                    filepath = "";
                    //获取企业缓存信息
                    Dictionary<string, EnterpriseReportStatusEntity> DictStateOnly = null;
                    // The lookup is by QYBZZD_1, but results are keyed by item.QYSH, so of two
                    // items with the same QYSH the later one's result is kept.
                    US_QYXXEntity selqyxx = Common.GetCompanyInformationDJXH(item.QYBZZD_1);
                    // Filing status is fetched only for a found company, so DictStateOnly stays
                    // null when the lookup returns null.
                    if (selqyxx != null)
                    {
                        DictStateOnly = Common.GetCompanyStatusXGM(selqyxx);
                    }
                    //判断此登记序号是否存在于企业信息
                    if (selqyxx != null && DictStateOnly != null && DictStateOnly.ContainsKey("BDA0610756"))
                    {
                        // Later steps read the selected company through App.SelectedQYXX. This
                        // includes GetUS_LOGGL, ReportShowHideen's branch filter and the final
                        // record update.
                        App.SelectedQYXX = selqyxx;
                        //是可申报状态才进入申报状态
                        if (DictStateOnly["BDA0610756"].SBZT_DM == "01")
                        {
                            US_LOGGL.NSRSBH = item.QYSH;
                            // Every log step follows the same order. GetUS_LOGGL resets ZJ and the
                            // common fields first, then the step sets LOGTYPE, CONTENT, LOGNAME
                            // and RESULTS. JointXML serializes those values into the file, and
                            // FILEPATH is filled only after the file is written, before the row is
                            // inserted.
                            GetUS_LOGGL(US_LOGGL);
                            US_LOGGL.LOGTYPE = 4;
                            US_LOGGL.CONTENT = "100";
                            US_LOGGL.LOGNAME = "qyxx" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                            US_LOGGL.RESULTS = 2;
                            filepath = Common.WriteXMLLogs("qyxx" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                            US_LOGGL.FILEPATH = filepath;
                            InsertUS_LOGGL(US_LOGGL);

                            //缓存申报状态
                            if (!App.EnterpriseReportStatusList.ContainsKey(selqyxx.QYSH))
                            {
                                // Inserts the status dictionary, or replaces the one already
                                // cached under this QYSH, so the cache always holds the latest
                                // lookup.
                                App.EnterpriseReportStatusList.Add(selqyxx.QYSH, DictStateOnly);
                            }
                            else
                            {
                                App.EnterpriseReportStatusList[selqyxx.QYSH] = DictStateOnly;
                            }
                            //获取基础数据
                            var CIIT = GetCorporateIncomeTaxABaseData();
                            // Base data counts as loaded only for returnCode "100". Any other code
                            // ends this company's run with the service's returnMessage as the
                            // failure text.
                            if (CIIT.returnCode.Equals("100"))
                            {
                                GetUS_LOGGL(US_LOGGL);
                                US_LOGGL.LOGTYPE = 0;
                                US_LOGGL.CONTENT = CIIT.returnMessage;
                                US_LOGGL.LOGNAME = "JCSJ" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                US_LOGGL.RESULTS = 1;
                                filepath = Common.WriteXMLLogs("JCSJ" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                US_LOGGL.FILEPATH = filepath;
                                InsertUS_LOGGL(US_LOGGL);
                                //报表数据
                                GetModel();
                                // The list is passed by ref to WriteReportBasicData, so ReportShow
                                // receives whatever list that call leaves in the variable.
                                List<string> formfieledNmae = SDSJBAInitData.formulaCellNames;
                                // The report is loaded with a null CZWDBH.
                                SDSJBAInitData.CZWDBH = null;
                                var Model = ReportLoadingFromNull(false, SDSJBAInitData.dTemplate, SDSJBAInitData.CZWDBH, SDSJBAInitData.TBZT);
                                WriteReportBasicData(Model, SDSJBAInitData.CorporateIncomeTaxABaseDataEntity, ref formfieledNmae);
                                // ReportShow is skipped when loading returns no model, but
                                // ReportShowHideen and ISSaveReport still run.
                                if (Model != null)
                                {
                                    ReportShow(formfieledNmae);
                                }
                                ReportShowHideen();
                                ISSaveReport();
                                //保存数据
                                SB_JMQYCGWGQYXXBGB_BTEntity SB_JMQYCGWGQYXXBGB_BT = new SB_JMQYCGWGQYXXBGB_BTEntity();
                                #region 
                                // The entity is sent with a zero BGRCGBL and empty strings for
                                // every text field. The same instance then goes to the save,
                                // validation and submission calls.
                                SB_JMQYCGWGQYXXBGB_BT.BGRCGBL = 0;
                                SB_JMQYCGWGQYXXBGB_BT.WGQYMC = "";
                                SB_JMQYCGWGQYXXBGB_BT.SZGNSRSBH = "";
                                SB_JMQYCGWGQYXXBGB_BT.CLD = "";
                                SB_JMQYCGWGQYXXBGB_BT.ZYYWLX = "";
                                SB_JMQYCGWGQYXXBGB_BT.CLD_WW = "";
                                SB_JMQYCGWGQYXXBGB_BT.QYMC = "";
                                SB_JMQYCGWGQYXXBGB_BT.NSRSBH = "";
                                SB_JMQYCGWGQYXXBGB_BT.WGQYMC_WW = "";
                                #endregion
                                //报表数据校验
                                string resultsave = SaveBeforeGS();
                                //赋值数据
                                if (resultsave == "Y")
                                {
                                    // Saving is attempted only when SaveBeforeGS returned exactly
                                    // "Y". The save counts as successful only when it returns a
                                    // non-empty key.
                                    string SBZB_ZJ = SaveReportToOracle(SB_JMQYCGWGQYXXBGB_BT);
                                    if (!string.IsNullOrEmpty(SBZB_ZJ))
                                    {
                                        GetUS_LOGGL(US_LOGGL);
                                        US_LOGGL.LOGTYPE = 1;
                                        US_LOGGL.CONTENT = "100";
                                        US_LOGGL.LOGNAME = "SAVE" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                        US_LOGGL.RESULTS = 1;
                                        filepath = Common.WriteXMLLogs("SAVE" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                        US_LOGGL.FILEPATH = filepath;
                                        InsertUS_LOGGL(US_LOGGL);
                                        //获取主表信息
                                        var Entity = VerificationForm(SB_JMQYCGWGQYXXBGB_BT);
                                        // Validation passes only when XXDM is "0"; a null
                                        // Entity goes to the else branch below with an empty
                                        // message.
                                        if (Entity != null && Entity.XXDM.Equals("0"))
                                        {
                                            // A passed validation is logged with Entity.XXBM as
                                            // its content.
                                            GetUS_LOGGL(US_LOGGL);
                                            US_LOGGL.LOGTYPE = 2;
                                            US_LOGGL.CONTENT = Entity.XXBM;
                                            US_LOGGL.LOGNAME = "JY" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                            US_LOGGL.RESULTS = 1;
                                            filepath = Common.WriteXMLLogs("JY" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                            US_LOGGL.FILEPATH = filepath;
                                            InsertUS_LOGGL(US_LOGGL);
                                            //申报
                                            string BGSBXML = GetSubmit(SB_JMQYCGWGQYXXBGB_BT);
                                            // Parses the submission reply to decide between
                                            // success and failure for this company.
                                            XmlDocument doc = new XmlDocument();
                                            // With no resolver, LoadXml does not fetch any
                                            // external DTD or entity that the reply refers to.
                                            doc.XmlResolver = null;
                                            // SelectSingleNode returns null when the node is
                                            // missing, so a reply that is not XML or lacks
                                            // taxML/business/returnCode is recorded as a failure
                                            // for this company.
                                            string returnCode = "";
                                            string returnResult = "";
                                            try
                                            {
                                                // Malformed XML throws here. The catch below keeps
                                                // the exception text as the result and leaves
                                                // returnCode empty.
                                                doc.LoadXml(BGSBXML);
                                                // returnCode is assigned before returnMessage is
                                                // read. So if a reply has returnCode "100" but no
                                                // returnMessage, the catch still runs, yet the check
                                                // after the try treats the filing as successful.
                                                returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                                                if (returnCode.Equals("100"))
                                                {
                                                    returnResult = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                                }
                                                else
                                                {
                                                    returnResult = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                                }
                                            }
                                            catch (Exception xmlEx)
                                            {
                                                // Only the message text is kept. It becomes the
                                                // failure content in the else branch below.
                                                returnResult = xmlEx.Message;
                                            }
                                            //申报成功
                                            if (returnCode.Equals("100"))
                                            {
                                                GetUS_LOGGL(US_LOGGL);
                                                US_LOGGL.LOGTYPE = 3;
                                                US_LOGGL.CONTENT = "100";
                                                US_LOGGL.LOGNAME = "SB" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                                US_LOGGL.RESULTS = 1;
                                                filepath = Common.WriteXMLLogs("SB" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                                US_LOGGL.FILEPATH = filepath;
                                                InsertUS_LOGGL(US_LOGGL);

                                                // The shared state is marked "3" only after a reply
                                                // with returnCode "100".
                                                SDSJBAInitData.TBZT = "3";
                                                // The filing record is keyed by
                                                // SDSJBAInitData.CZWDBH for both ZJ and CZWDBH. Both
                                                // fields carry whatever value CZWDBH holds after the
                                                // load and save calls, since it was set to null
                                                // before the report was loaded.
                                                ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                                                {
                                                    ZJ = SDSJBAInitData.CZWDBH,
                                                    CZWDBH = SDSJBAInitData.CZWDBH,
                                                    F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, SDSJBAInitData.PZZLDM, SDSJBAInitData.dtSSJSRQ),//申报主表主键，用NSRSBH，PZZLDM(6)，TJML(2)，KSSJ(8)_JSSJ(8)组合起来的
                                                    NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                                    NSRSBH = App.SelectedQYXX.QYSH,
                                                    NSRMC = App.SelectedQYXX.QYMC,
                                                    PZZLDM = SDSJBAInitData.PZZLDM,
                                                    SBLBDM = SDSJBAInitData.PZZLDM,
                                                    SSSQQ = SDSJBAInitData.dtSSKSRQ,
                                                    SSSQZ = SDSJBAInitData.dtSSJSRQ,
                                                    SBZT = 2,//申报表状态：1已生成、2已保存、3已申报、4已审核、9已删除
                                                    BCR = App.loginResultEntity.YHGLGUID,
                                                    BCSJ = Common.GetServerDataTime(),
                                                });
                                                // DictSubmitOnly is new for each company, so this
                                                // single Add cannot hit an existing key.
                                                DictSubmitOnly.Add("所得税A类季报", "成功");
                                            }
                                            else
                                            {
                                                GetUS_LOGGL(US_LOGGL);
                                                US_LOGGL.LOGTYPE = 3;
                                                // Multiple messages joined by "|" are split onto
                                                // separate lines. For example, "A|B" is stored as
                                                // "A", a newline, then "B". The same text is used in
                                                // the log and in the result.
                                                US_LOGGL.CONTENT = returnResult.Replace("|", Environment.NewLine);
                                                US_LOGGL.LOGNAME = "SB" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                                US_LOGGL.RESULTS = 0;
                                                filepath = Common.WriteXMLLogs("SB" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                                US_LOGGL.FILEPATH = filepath;
                                                InsertUS_LOGGL(US_LOGGL);
                                                DictSubmitOnly.Add("所得税A类季报", "失败:" + returnResult.Replace("|", Environment.NewLine));
                                            }
                                        }
                                        else
                                        {
                                            GetUS_LOGGL(US_LOGGL);
                                            US_LOGGL.LOGTYPE = 2;
                                            // A null validation result is logged and reported with
                                            // an empty message after "失败:".
                                            US_LOGGL.CONTENT = Entity != null ? Entity.XXNR : "";
                                            US_LOGGL.LOGNAME = "JY" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                            US_LOGGL.RESULTS = 0;
                                            filepath = Common.WriteXMLLogs("JY" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                            US_LOGGL.FILEPATH = filepath;
                                            InsertUS_LOGGL(US_LOGGL);
                                            DictSubmitOnly.Add("所得税A类季报", "失败:" + (Entity != null ? Entity.XXNR : ""));
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the save call returns null or an empty key.
                                        // The result text appends that empty value after the fixed
                                        // message.
                                        GetUS_LOGGL(US_LOGGL);
                                        US_LOGGL.LOGTYPE = 1;
                                        US_LOGGL.CONTENT = "保存失败";
                                        US_LOGGL.LOGNAME = "SAVE" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                        US_LOGGL.RESULTS = 0;
                                        filepath = Common.WriteXMLLogs("SAVE" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                        US_LOGGL.FILEPATH = filepath;
                                        InsertUS_LOGGL(US_LOGGL);
                                        DictSubmitOnly.Add("所得税A类季报", "失败:保存数据失败" + SBZB_ZJ);
                                    }
                                }
                                else
                                {
                                    // Reached when SaveBeforeGS returned anything other than "Y".
                                    // That returned text is appended to the failure result.
                                    GetUS_LOGGL(US_LOGGL);
                                    US_LOGGL.LOGTYPE = 1;
                                    US_LOGGL.CONTENT = "保存失败";
                                    US_LOGGL.LOGNAME = "SAVE" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                    US_LOGGL.RESULTS = 0;
                                    filepath = Common.WriteXMLLogs("SAVE" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                    US_LOGGL.FILEPATH = filepath;
                                    InsertUS_LOGGL(US_LOGGL);
                                    DictSubmitOnly.Add("所得税A类季报", "失败:保存数据失败" + resultsave);
                                }
                            }
                            else
                            {
                                // A failed base-data load ends this company's run, and the
                                // service's message is used as both log content and result.
                                GetUS_LOGGL(US_LOGGL);
                                US_LOGGL.LOGTYPE = 0;
                                US_LOGGL.CONTENT = CIIT.returnMessage;
                                US_LOGGL.LOGNAME = "JCSJ" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                US_LOGGL.RESULTS = 0;
                                filepath = Common.WriteXMLLogs("JCSJ" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                                US_LOGGL.FILEPATH = filepath;
                                InsertUS_LOGGL(US_LOGGL);
                                DictSubmitOnly.Add("所得税A类季报", "失败:" + CIIT.returnMessage);
                            }

                        }
                        else
                        {
                            // This branch records the filing status in the log and in the result.
                            GetUS_LOGGL(US_LOGGL);
                            US_LOGGL.LOGTYPE = 0;
                            // Status "00" is reported as already filed. Any other code besides
                            // "01" is reported as overdue, and in both cases no report is built or
                            // submitted.
                            if (DictStateOnly["BDA0610756"].SBZT_DM == "00")
                            {
                                US_LOGGL.CONTENT = "所得税A类季报已申报";
                            }
                            else
                            {
                                US_LOGGL.CONTENT = "所得税A类季报逾期未申报";
                            }
                            US_LOGGL.LOGNAME = "SBZT" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                            US_LOGGL.RESULTS = 0;
                            filepath = Common.WriteXMLLogs("SBZT" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                            US_LOGGL.FILEPATH = filepath;
                            InsertUS_LOGGL(US_LOGGL);
                            // The result repeats the log content with the "失败:" prefix.
                            DictSubmitOnly.Add("所得税A类季报", "失败:" + US_LOGGL.CONTENT);
                        }

                    }
                    else
                    {
                        // Reached when the company was not found, its status could not be fetched,
                        // or its status lacks the report code.
                        filepath = "";
                        GetUS_LOGGL(US_LOGGL);
                        // NSRSBH is set after GetUS_LOGGL so that the row carries this item's
                        // QYSH. This matters because App.SelectedQYXX may still hold an earlier
                        // company from a previous iteration.
                        US_LOGGL.NSRSBH = item.QYSH;
                        US_LOGGL.LOGTYPE = 4;
                        // DictStateOnly can be non-null only when the company was found. A
                        // non-null dictionary here therefore always lacks the key, so every path
                        // through this if/else sets CONTENT.
                        if (DictStateOnly != null)
                        {
                            if (!DictStateOnly.ContainsKey("BDA0610756"))
                            {
                                US_LOGGL.CONTENT = "失败:企业不存在所得税A类季报";
                            }
                        }
                        else
                        {
                            US_LOGGL.CONTENT = "失败:企业信息不存在";
                        }
                        US_LOGGL.LOGNAME = "qyxx" + US_LOGGL.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                        US_LOGGL.RESULTS = 0;
                        filepath = Common.WriteXMLLogs("qyxx" + US_LOGGL.ZJ, JointXML(US_LOGGL));
                        US_LOGGL.FILEPATH = filepath;
                        InsertUS_LOGGL(US_LOGGL);
                        // CONTENT already starts with "失败:", so it is stored as the result without
                        // another prefix.
                        DictSubmitOnly.Add("所得税A类季报", US_LOGGL.CONTENT);
                    }
                    // The result is keyed by QYSH; a repeated QYSH keeps the result of its last
                    // run.
                    DictSubmitAll[item.QYSH] = DictSubmitOnly;
                }
                //返回结果集
                return DictSubmitAll;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stamps common fields onto a log entity before each step. It reads the period and PZZLDM
        /// from SDSJBAInitData and the company from App.SelectedQYXX, so both must be set for the
        /// current company. When App.SelectedQYXX is null, NSRSBH and BZ2 keep their previous
        /// values.
        /// </summary>
        public static void GetUS_LOGGL(US_LOGGLEntity US_LOGGL)
        {
            try
            {
                // The "N" format gives 32 hex digits without hyphens, upper-cased here. Each call
                // yields a new key, so repeated calls on one entity produce distinct log rows.
                US_LOGGL.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                US_LOGGL.SSKSSJ = SDSJBAInitData.dtSSKSRQ;
                US_LOGGL.SSJSSJ = SDSJBAInitData.dtSSJSRQ;
                US_LOGGL.PZZL = SDSJBAInitData.PZZLDM;
                if (App.SelectedQYXX != null)
                {
                    US_LOGGL.NSRSBH = App.SelectedQYXX.QYSH;
                    US_LOGGL.BZ2 = App.SelectedQYXX.QYBZZD_1;
                }
                US_LOGGL.GXSJ = DateTime.Now;
                // BZ1 holds the formatted local time, and JointXML writes it into the GXSJ
                // element.
                US_LOGGL.BZ1 = DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                US_LOGGL.QYBZ = 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the log file body as text. ZJ, NSRSBH, RESULTS, LOGTYPE and CONTENT come from the
        /// entity, while PZZLDM and the period come from the shared SDSJBAInitData. Values are
        /// appended as given, without XML escaping.
        /// </summary>
        public static string JointXML(US_LOGGLEntity US_LOGGL)
        {
            try
            {
                StringBuilder XML = new StringBuilder();
                XML.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                XML.Append(@"<taxML>" + Environment.NewLine);
                XML.Append(@"<sbxxGrid>" + Environment.NewLine);
                XML.Append(@"<ZJ>" + US_LOGGL.ZJ + "</ZJ>" + Environment.NewLine);
                XML.Append(@"<NSRSBH>" + US_LOGGL.NSRSBH + "</NSRSBH>" + Environment.NewLine);
                XML.Append(@"<PZZLDM>" + SDSJBAInitData.PZZLDM + "</PZZLDM>" + Environment.NewLine);
                XML.Append(@"<SSKSSJ>" + SDSJBAInitData.dtSSKSRQ + "</SSKSSJ>" + Environment.NewLine);
                XML.Append(@"<SSJSSJ>" + SDSJBAInitData.dtSSJSRQ + "</SSJSSJ>" + Environment.NewLine);
                XML.Append(@"<RESULTS>" + US_LOGGL.RESULTS + "</RESULTS>" + Environment.NewLine);
                XML.Append(@"<LOGTYPE>" + US_LOGGL.LOGTYPE + "</LOGTYPE>" + Environment.NewLine);
                XML.Append(@"<CONTENT>" + US_LOGGL.CONTENT + "</CONTENT>" + Environment.NewLine);
                XML.Append(@"<GXSJ>" + US_LOGGL.BZ1 + "</GXSJ>" + Environment.NewLine);
                XML.Append(@"</sbxxGrid>" + Environment.NewLine);
                XML.Append(@"</taxML>" + Environment.NewLine);
                // Every comma in the finished text is removed, including any inside CONTENT. For
                // example, a message "a,b" is written as "ab".
                string skipXML = XML.ToString().Replace(",", "");
                return skipXML;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends one log row through a fresh service client, which is disposed after the call. The
        /// row is sent together with the logged-in user entity, and the call returns the service's
        /// integer result unchanged.
        /// </summary>
        public static int InsertUS_LOGGL(US_LOGGLEntity entity)
        {
            try
            {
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

        #region 数据库操作及WebService操作


        /// <summary>
        /// 保存企业所得税月(季)预缴纳税申报(A类)申报表主附表数据
        /// </summary>
        /// <param name="listReport">返回值</param> 
        /// <param name="IsFirstSave">是否是第一次保存主表数据true 是第一次；false 非第一次</param>
        /// <returns></returns>
        public static string SaveCorporateIncomeTaxAReport(SaveCorporateIncomeTaxAReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                // Forwards the report and IsFirstSave to the service together with the logged-in
                // user entity. Only FaultException<ExceptionDetail> passes through the catch; any
                // other exception leaves the method without being caught there.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.SaveCorporateIncomeTaxAReport(App.loginResultEntity.userEntity, listReport, IsFirstSave);
                }
            }
            catch (FaultException<ExceptionDetail> ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按条件查询SB_QYSDS_FZJGSDSFPB_2014_01
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> ScreenSB_QYSDS_FZJGSDSFPB_2014_01(SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var lists = client.ScreenSB_QYSDS_FZJGSDSFPB_2014_01(App.loginResultEntity.userEntity, entity);
                    // A null reply from the service stays null rather than becoming an empty list,
                    // so callers must check for both cases.
                    if (lists != null)
                        return lists.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按条件查询SB_QYSDS_FZJGSDSFPB_2014_02
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> ScreenSB_QYSDS_FZJGSDSFPB_2014_02(SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var lists = client.ScreenSB_QYSDS_FZJGSDSFPB_2014_02(App.loginResultEntity.userEntity, entity);
                    // Same as the 2014_01 query: a null reply yields null, and any other reply is
                    // copied into a List.
                    if (lists != null)
                        return lists.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据SB_QYSDS_YJD_A_2014_BT中的SSSJ获得主表的信息（用开始时间，结束时间，主表主键一起组成的唯一键，在数据库中保持唯一确定性）
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public static SB_QYSDS_YJD_A_2014_BTEntity QuerySB_QYSDS_YJD_A_2014_BTByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Returns the service's entity for the given key unchanged, using a client
                    // that is disposed after the call.
                    return client.QuerySB_QYSDS_YJD_A_2014_BTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询SB_QYSDS_YJD_A_2014
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_QYSDS_YJD_A_2014Entity> ScreenSB_QYSDS_YJD_A_2014(SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var lists = client.ScreenSB_QYSDS_YJD_A_2014(App.loginResultEntity.userEntity, entity);
                    // A null reply yields null; otherwise the returned items are copied into a
                    // List.
                    if (lists != null)
                        return lists.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按条件查询SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_QYSDS_YJD_A_2015_FB1Entity> ScreenSB_QYSDS_YJD_A_2015_FB1(SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var lists = client.ScreenSB_QYSDS_YJD_A_2015_FB1(App.loginResultEntity.userEntity, entity);
                    // A null reply yields null; otherwise the returned items are copied into a
                    // List.
                    if (lists != null)
                        return lists.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按条件查询SB_QYSDS_YJD_A_2015_FB2
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_QYSDS_YJD_A_2015_FB2Entity> ScreenSB_QYSDS_YJD_A_2015_FB2(SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var lists = client.ScreenSB_QYSDS_YJD_A_2015_FB2(App.loginResultEntity.userEntity, entity);
                    // A null reply yields null; otherwise the returned items are copied into a
                    // List.
                    if (lists != null)
                        return lists.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按条件查询SB_QYSDS_YJD_A_2015_FB3
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_QYSDS_YJD_A_2015_FB3Entity> ScreenSB_QYSDS_YJD_A_2015_FB3(SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var lists = client.ScreenSB_QYSDS_YJD_A_2015_FB3(App.loginResultEntity.userEntity, entity);
                    // A null reply yields null; otherwise the returned items are copied into a
                    // List. Each of these query wrappers opens and disposes its own client.
                    if (lists != null)
                        return lists.ToList();
                    return null;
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
