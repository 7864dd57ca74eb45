/*
 * Client-side helpers for the corporate income tax B report. The service wrappers each open their
 * own service client, send the logged-in user's entity, and pass the server's reply back. The rest
 * is a report workflow that shares state through the static fields of SDSJBBInitData, so each step
 * reads what an earlier one stored. listBaseDate sets the period dates and base values, which
 * GetModelSDSJBB and the save build on. ReportLoadingFromNull stores the grid, and
 * ReportShowSDSJBB wraps it in SDSJBBInitData.SDSJBB for WriteReportBasicData and the checks and
 * save. SaveReportToOracleSDSJBB runs SaveSDSJBBBefore and saves only when it returns null; every
 * method rethrows what it catches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    public static partial class CommonSDSJBHelp
    {
        #region 查询

        /// <summary>
        /// 根据主表GUID查询营改增减免城建税及附加信息 
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public static SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTByGUID(string queryGUID)
        {
            try
            {
                // A new service client is created for this single call, and the using block
                // disposes it whether the call returns or throws.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.QuerySB_JMQYCGWGQYXXBGB_BTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据申请主表中GUID查询营改增减免城建税及附加信息
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public static SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same pattern as the lookup above; only the service method differs, and the
                    // key is matched on the server side.
                    return client.QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 企业所得税居民企业申报表保存
        /// <summary>
        /// 企业所得税居民企业申报表保存
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="isFirstSave">是否是首次保存 true-是</param>
        /// <returns></returns>
        public static string SaveResidentEnterpriseReport(SaveResidentEnterpriseReportEntity listReport, bool isFirstSave)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // isFirstSave goes to the server unchanged, and the returned string is
                    // whatever the service replies.
                    return client.SaveResidentEnterpriseReport(App.loginResultEntity.userEntity, listReport, isFirstSave);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除企业所得税居民企业申报表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public static bool DeleteResidentEnterpriseReport(string SBZBZJ)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // SBZBZJ is not checked locally, so a null or empty key reaches the service as
                    // given; the bool comes straight from the reply.
                    return client.DeleteResidentEnterpriseReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 小型微利企业附表数据
        /// <summary>
        /// 小型微利企业附表 数据查询
        /// 小型微利企业填报信息表	SB_JMQYCGWGQYXXBGB_MX4
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_JMQYCGWGQYXXBGB_MX4Entity> ScreenSB_JMQYCGWGQYXXBGB_MX4(SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The service reply is turned into a List with ToList; a null reply stays null
                    // instead of becoming an empty list, so callers must test for null.
                    var entList = client.ScreenSB_JMQYCGWGQYXXBGB_MX4(App.loginResultEntity.userEntity, entity);
                    if (entList != null)
                    {
                        return entList.ToList();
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
        /// 企业符合条件的分支机构填报信息表	SB_JMQYCGWGQYXXBGB_MX3
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_JMQYCGWGQYXXBGB_MX3Entity> ScreenSB_JMQYCGWGQYXXBGB_MX3(SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same null-preserving conversion as the MX4 query.
                    var entList = client.ScreenSB_JMQYCGWGQYXXBGB_MX3(App.loginResultEntity.userEntity, entity);
                    if (entList != null)
                    {
                        return entList.ToList();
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
        /// 投资其他境内居民企业的情况表	SB_JMQYCGWGQYXXBGB_MX2
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_JMQYCGWGQYXXBGB_MX2Entity> ScreenSB_JMQYCGWGQYXXBGB_MX2(SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same null-preserving conversion as the MX4 query.
                    var entList = client.ScreenSB_JMQYCGWGQYXXBGB_MX2(App.loginResultEntity.userEntity, entity);
                    if (entList != null)
                    {
                        return entList.ToList();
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
        /// 跨地区经营汇总纳税企业总机构基本情况表	SB_JMQYCGWGQYXXBGB_MX1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<SB_JMQYCGWGQYXXBGB_MX1Entity> ScreenSB_JMQYCGWGQYXXBGB_MX1(SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same null-preserving conversion as the MX4 query.
                    var entList = client.ScreenSB_JMQYCGWGQYXXBGB_MX1(App.loginResultEntity.userEntity, entity);
                    if (entList != null)
                    {
                        return entList.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 获取企业所得税B表模板
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, UC_SB_BBMBEntity> GetModelSDSJBB()
        {
            try
            {
                // Templates are built only when the stored base data lacks key "100"; when the key
                // is present the method returns null and leaves dTemplate as it was. listBaseDate
                // must have filled SDSJBBInitData.listBaseDate first, since ContainsKey on a null
                // dictionary throws.
                if (!SDSJBBInitData.listBaseDate.ContainsKey("100"))
                {
                    Dictionary<string, UC_SB_BBMBEntity> dTemp = new Dictionary<string, UC_SB_BBMBEntity>();
                    // Every template row in category "IncomTaxB2015" is loaded through the BLL
                    // screen call.
                    List<UC_SB_BBMBEntity> ListReportTemplate = new UC_SB_SDSNJBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = ("IncomTaxB2015") });
                    if (ListReportTemplate != null)
                        foreach (UC_SB_BBMBEntity item in ListReportTemplate)
                        {
                            // Rows are keyed by MBMC and the first row for each name wins; two
                            // rows both named "IncomTaxB2015" leave only the earlier one. A null
                            // list yields an empty dictionary.
                            if (!dTemp.ContainsKey(item.MBMC))
                                dTemp.Add(item.MBMC, item);
                        }
                    // The dictionary is cached in SDSJBBInitData.dTemplate and that cached
                    // reference is what gets returned.
                    SDSJBBInitData.dTemplate = dTemp;
                    return SDSJBBInitData.dTemplate;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取报表数据
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> listBaseDate()
        {
            try
            {
                // Period start and end come from the status entry for the selected enterprise's
                // QYSH and the current PZZLDM; a missing key throws KeyNotFoundException and text
                // that is not a date makes Convert.ToDateTime throw.
                SDSJBBInitData.dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBBInitData.PZZLDM].SBSSQQ);
                SDSJBBInitData.dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBBInitData.PZZLDM].SBSSQZ);


                // A fresh IncomeTaxBBaseDate is passed by ref so the call fills it alongside the
                // dictionary it returns.
                SDSJBBInitData.incomeTaxBBaseDate = new IncomeTaxBBaseDate();
                SDSJBBInitData.listBaseDate = GetReportBaseData.GetInComeTaxBReportBaseData(SDSJBBInitData.dtSSKSRQ, SDSJBBInitData.dtSSJSRQ, ref SDSJBBInitData.incomeTaxBBaseDate, false, false, (UC_GYXXEntity)null);

                // Only when the result lacks key "999" are the base fields copied into
                // SDSJBBInitData; otherwise those fields keep what an earlier load left, while
                // listBaseDate itself is still replaced.
                if (!SDSJBBInitData.listBaseDate.ContainsKey("999"))
                {
                    SDSJBBInitData.isHznsqyFzjg = SDSJBBInitData.incomeTaxBBaseDate.isHZNSQYFZJG;
                    SDSJBBInitData.IsXWQY = SDSJBBInitData.incomeTaxBBaseDate.isXWQY;
                    SDSJBBInitData.SYNDYNSDSE = Convert.ToDouble(SDSJBBInitData.incomeTaxBBaseDate.SYNYNSSDE);
                    SDSJBBInitData.HYDM = SDSJBBInitData.incomeTaxBBaseDate.HYDM;
                    SDSJBBInitData.strYJS = SDSJBBInitData.incomeTaxBBaseDate.YJS;
                    SDSJBBInitData.HDZSDM = SDSJBBInitData.incomeTaxBBaseDate.HDZSLXDM;
                    SDSJBBInitData.strHDSE = SDSJBBInitData.incomeTaxBBaseDate.HDSE;
                }

                return SDSJBBInitData.listBaseDate;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region   SDSJB
        /// <summary>
        /// 写取报表基本数据
        /// </summary>
        /// <param name="reportDictionary"></param>
        public static void WriteReportBasicData(Dictionary<string, object> reportDictionary, Dictionary<string, string> dicBaseDate,
                                                ref List<string> formulaCellNames)
        {
            try
            {
                // Base values are written only when _CZWDBH is empty; with a document number
                // already set, the grid keeps the values it loaded.
                if (string.IsNullOrEmpty(SDSJBBInitData._CZWDBH))
                {

                    // Reads the grid in SDSJBBInitData.SDSJBB, so ReportShowSDSJBB must have run
                    // first.
                    foreach (var item in SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource)
                    {

                        // Rows with an empty HC, or an HC that dicBaseDate lacks, are left
                        // untouched; a row with HC "3" and dicBaseDate["3"] = "1200.50" gets LJJE
                        // "1200.50".
                        if (!string.IsNullOrEmpty(item.HC) && dicBaseDate.ContainsKey(item.HC))
                        {
                            item.LJJE = dicBaseDate[item.HC];
                        }
                    }
                }
            }
            catch (Exception ex)
            { throw ex; }
        }


        /// <summary>
        /// 创建报表模板-报表模板为空时
        /// </summary>
        public static Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {

            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // Clearing ReportHelper.dLoadingReports first drops anything an earlier load
                // registered there before the new grid is generated.
                ReportHelper.dLoadingReports.Clear();
                // dTemplate must contain "IncomTaxB2015", or the indexer throws
                // KeyNotFoundException; that template's MBNR drives the generated grid, which is
                // read-only when IsReadOnly is true.
                var rdgAuto = ReportHelper.GenerateForm<InComTaxReportBEntity>("IncomTaxB2015", "IncomTaxB2015", dTemplate["IncomTaxB2015"].MBNR, IsReadOnly);

                reportDictionary.Add("IncomTaxB2015", rdgAuto);
                // Stored in SDSJBBInitData.reportDictionary, where ReportShowSDSJBB looks it up by
                // the same key.
                SDSJBBInitData.reportDictionary = reportDictionary;

                return reportDictionary;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }





        /// <summary>
        /// 自动生成申报表（企业所得税B类-居民企业）
        /// </summary>
        public static SDSJBBReportClass ReportShowSDSJBB(List<string> formulaCellNames)
        {
            try
            {
                // Each call replaces SDSJBBInitData.SDSJBB with a new wrapper, so later steps
                // always work on the grid attached here.
                SDSJBBInitData.SDSJBB = new SDSJBBReportClass();

                // The as-cast gives null if the stored object is not a
                // ReportDataGrid<InComTaxReportBEntity>, and the SetCellIsReadOnly calls below
                // would then throw.
                SDSJBBInitData.SDSJBB.rdgInComTaxReportB = (SDSJBBInitData.reportDictionary["IncomTaxB2015"] as ReportDataGrid<InComTaxReportBEntity>);
                // Each case passes a colon-separated list of comma-paired cell addresses. The
                // default locks the union of both lists, nine cells, so any code other than "21"
                // or "22", including null, gets every one of them read-only.
                switch (SDSJBBInitData.HDZSDM)
                {

                    case ("22")://如果核定征收方式【按照收入核算】
                        SDSJBBInitData.SDSJBB.rdgInComTaxReportB.SetCellIsReadOnly("5,0:5,1:5,2:5,3:5,4:5,5:5,6:5,7", true);
                        break;
                    case ("21")://如果核定征收方式【按照成本费用核算】
                        SDSJBBInitData.SDSJBB.rdgInComTaxReportB.SetCellIsReadOnly("5,11", true);
                        break;
                    default:
                        SDSJBBInitData.SDSJBB.rdgInComTaxReportB.SetCellIsReadOnly("5,0:5,1:5,2:5,3:5,4:5,5:5,6:5,7:5,11", true);
                        break;
                }
                // Formulas run after the locks are set, over the cell names the caller supplies.
                SDSJBBInitData.SDSJBB.rdgInComTaxReportB.PerformFormula(formulaCellNames);


                return SDSJBBInitData.SDSJBB;
            }
            catch (Exception ex)
            { throw ex; }
        }


        /// <summary>
        /// 保存报表(将模板体检表写入ORACLE)-(企业所得税)-居民企业或企业所得税B
        /// </summary>
        public static string SaveReportToOracle()
        {
            try
            {
                SB_SBZBEntity ReportCorpIncTaxEntity = new SB_SBZBEntity();
                EnterpriseReportStatusEntity ReportStatusEntity = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBBInitData.PZZLDM];
                // The header key comes from GetApplyKey with the enterprise tax number, the status
                // entry's PZZL_DM and the period end; the detail header links to it through
                // F_SQZB_ZJ and the record through F_SBZB_ZJ.
                ReportCorpIncTaxEntity.ZJ = Mibeto.KJPT.Client.Commons.Common.GetApplyKey(App.SelectedQYXX.QYSH, ReportStatusEntity.PZZL_DM, Convert.ToDateTime(SDSJBBInitData.dtSSJSRQ));
                ReportCorpIncTaxEntity.SBBLB = SDSJBBInitData.PZZLDM;

                SB_QYSDSBLBTEntity SB_QYSDSBLBT = new SB_QYSDSBLBTEntity();
                SB_QYSDSBLBT.F_SQZB_ZJ = ReportCorpIncTaxEntity.ZJ;
                // On a first save (_CZWDBH empty) the document number is the header key itself; on
                // later saves the existing number is kept. The detail header, the record and every
                // detail row share this one CZWDBH.
                if (string.IsNullOrEmpty(SDSJBBInitData._CZWDBH))
                    SB_QYSDSBLBT.CZWDBH = ReportCorpIncTaxEntity.ZJ;
                else
                    SB_QYSDSBLBT.CZWDBH = SDSJBBInitData._CZWDBH;
                SB_QYSDSBLBT.QYSBBH = App.SelectedQYXX.QYSH;
                SB_QYSDSBLBT.QYSBMC = App.SelectedQYXX.QYMC;
                SB_QYSDSBLBT.SKQSRQ = Convert.ToDateTime(SDSJBBInitData.dtSSKSRQ);
                SB_QYSDSBLBT.SKZZRQ = Convert.ToDateTime(SDSJBBInitData.dtSSJSRQ);
                // SKSSSQ holds the period end as a six-digit year-and-month string.
                SB_QYSDSBLBT.SKSSSQ = Convert.ToDateTime(SDSJBBInitData.dtSSJSRQ).ToString("yyyyMM");
                // BBTBRQ and GXSJ each come from their own server-time call.
                SB_QYSDSBLBT.BBTBRQ = Common.GetServerDataTime();
                // With no logged-in user entity the updater is recorded as "SystemManager";
                // otherwise the user's Guid is used.
                if (App.loginResultEntity.userEntity == null)
                    SB_QYSDSBLBT.GXR = "SystemManager";
                else
                    SB_QYSDSBLBT.GXR = App.loginResultEntity.userEntity.Guid;// 当前用户
                SB_QYSDSBLBT.GXSJ = Common.GetServerDataTime(); //服务器当前时间

                SB_QYSDSBLBT.TBZT = SDSJBBInitData._TBZT;

                // CYRS and ZCZE are set only when the user entered text; ZCZE uses Decimal.Parse,
                // so non-numeric text throws FormatException, which is rethrown below.
                if (!string.IsNullOrEmpty(SDSJBBInitData.strSaveUserInputcyrs))
                    SB_QYSDSBLBT.CYRS = SDSJBBInitData.strSaveUserInputcyrs;
                if (!string.IsNullOrEmpty(SDSJBBInitData.strSaveUserInputzcze))
                    SB_QYSDSBLBT.ZCZE = Decimal.Parse(SDSJBBInitData.strSaveUserInputzcze);//资产总额	(从小微企业详细情况界面获取)
                SB_QYSDSBLBT.HYLX = SDSJBBInitData.HYDM;//行业类型

                // isXWLQY is set by SaveSDSJBBBefore, so that check has to run before this save
                // for "Y" or "N" to reflect the current relief decision.
                if (SDSJBBInitData.isXWLQY)
                    SB_QYSDSBLBT.ISXXWLQY = "Y";
                else
                    SB_QYSDSBLBT.ISXXWLQY = "N";


                SB_SBJLBEntity SB_SBJLB = new SB_SBJLBEntity();
                // The record's own key equals CZWDBH; SBZT is fixed at 1 and BCR is the login's
                // YHGLGUID.
                SB_SBJLB.ZJ = SB_QYSDSBLBT.CZWDBH;
                SB_SBJLB.CZWDBH = SB_QYSDSBLBT.CZWDBH;
                SB_SBJLB.F_SBZB_ZJ = ReportCorpIncTaxEntity.ZJ;
                SB_SBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                SB_SBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                SB_SBJLB.NSRMC = App.SelectedQYXX.QYMC;
                SB_SBJLB.PZZLDM = SDSJBBInitData.PZZLDM;
                SB_SBJLB.SBLBDM = SDSJBBInitData.PZZLDM;
                SB_SBJLB.SSSQQ = Convert.ToDateTime(SDSJBBInitData.dtSSKSRQ);
                SB_SBJLB.SSSQZ = Convert.ToDateTime(SDSJBBInitData.dtSSJSRQ);
                SB_SBJLB.SBZT = 1;
                SB_SBJLB.BCR = App.loginResultEntity.YHGLGUID;
                SB_SBJLB.BCSJ = Common.GetServerDataTime();



                // Grid rows are converted using the same CZWDBH chosen above.
                Dictionary<string, object> dataSource = ReportTemplateToReportOracleSDSBEntity(SB_QYSDSBLBT.CZWDBH);

                SaveCorporateIncomeTaxBReportEntity SaveCorporateIncomeTaxEntity = new SaveCorporateIncomeTaxBReportEntity();
                SaveCorporateIncomeTaxEntity.sb_sbzbentity = ReportCorpIncTaxEntity;
                SaveCorporateIncomeTaxEntity.sb_sbjlb = SB_SBJLB;
                SaveCorporateIncomeTaxEntity.sb_qysdsblbtentity = SB_QYSDSBLBT;

                // Cast back from the dictionary built by ReportTemplateToReportOracleSDSBEntity,
                // which stores a List<SB_QYSDSBLMXEntity> under "IncomTaxB2015".
                SaveCorporateIncomeTaxEntity.listsb_qysdsblmxentity = ((List<SB_QYSDSBLMXEntity>)dataSource["IncomTaxB2015"]).ToArray();


                string result;
                // The flag sent to the server is true exactly when _CZWDBH is empty, matching the
                // first-save branch that chose CZWDBH.
                if (string.IsNullOrEmpty(SDSJBBInitData._CZWDBH))
                    result = ServerConfigManager.SaveCorporateIncomeTaxBReport(SaveCorporateIncomeTaxEntity, true);
                else
                    result = ServerConfigManager.SaveCorporateIncomeTaxBReport(SaveCorporateIncomeTaxEntity, false);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 获取页面中报表控件中的数据
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, object> ReportTemplateToReportOracleSDSBEntity(string CZWDBH)
        {
            try
            {
                Dictionary<string, object> tableDictionary = new Dictionary<string, object>();

                List<SB_QYSDSBLMXEntity> IncomTaxB = new List<SB_QYSDSBLMXEntity>();



                // Every grid row becomes one detail entity, including rows whose HC or LJJE is
                // empty.
                foreach (InComTaxReportBEntity item in SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource)
                {
                    SB_QYSDSBLMXEntity entityIncomTaxB2015 = new SB_QYSDSBLMXEntity();
                    entityIncomTaxB2015.CZWDBH = CZWDBH;
                    entityIncomTaxB2015.ZJ = item.ZJ;
                    // Convert.ToInt16 throws OverflowException for values outside the Int16 range,
                    // that is above 32767 or below -32768.
                    entityIncomTaxB2015.CZWDXH = Convert.ToInt16(item.ID);
                    // A null or empty HC or LJJE leaves CZWDHC or LJJJE at its default instead of
                    // being converted.
                    if (item.HC != null && item.HC != "")
                        entityIncomTaxB2015.CZWDHC = Convert.ToInt16(item.HC);
                    if (item.LJJE != null && item.LJJE != "")
                        entityIncomTaxB2015.LJJJE = Convert.ToDecimal(item.LJJE);
                    // Each row's BES state goes to the proxy type; after ISSaveReportSDSJBB finds
                    // a saved report, this is NEW for every row.
                    entityIncomTaxB2015.BES = item.BES.ToProxyState();
                    IncomTaxB.Add(entityIncomTaxB2015);
                }
                tableDictionary.Add("IncomTaxB2015", IncomTaxB);

                return tableDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 保存企业所得税B表，保存前执行逻辑检查
        /// </summary>
        public static string SaveSDSJBBBefore()
        {
            try
            {
                // Returns the message for the first failed check and null when all pass. Only the
                // first grid row's LJJE is checked: empty skips the check, and "-5" returns the
                // message.
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[0].LJJE))
                {
                    if (Convert.ToDouble(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[0].LJJE) < 0)
                        return "“收入总额”不能为负数，请检查后重新填写。";
                }


                //“申报方式”是修改时才进来，此时当前年、月都已取得
                //获取是否是小型微利企业
                if (SDSJBBInitData._TBZT.Equals("0"))//只有申报和更正时，才计算小微企业减免
                {
                    // Before recomputing, the relief flag is cleared and cells 5/16 and 5/17 are
                    // set to "0", so an earlier relief amount does not carry into this run; if the
                    // check below returns 2, the method exits with them still zero.
                    SDSJBBInitData.rbIs_XWLQY = false;
                    SDSJBBInitData.SDSJBB.rdgInComTaxReportB.SetCellValue("0", "5", "16", true, true);
                    SDSJBBInitData.SDSJBB.rdgInComTaxReportB.SetCellValue("0", "5", "17", true, true);
                    //获取系统中是否是小微企业

                    #region 根据是否小微企业进行减计处理
                    int XWQY = IsSmallMicroEnterpriseSDSJBB();
                    // Result 2 stops the save with a message; 0 sets isXWLQY true and 1 sets it
                    // false.
                    if (XWQY == 2)//2 无法判断是否满足小微企业减免条件
                        return "系统无法判断您企业是否满足小微减免条件，请自行进行申报！";
                    if (XWQY == 0)//0 是小微企业
                        SDSJBBInitData.isXWLQY = true;
                    else//1 不是小微企业
                        SDSJBBInitData.isXWLQY = false;

                    if (SDSJBBInitData.isXWLQY)
                    {
                        // IsSmallMicroEnterpriseSDSJBB returns 0 only when HDZSDM is "21" or "22",
                        // so in this branch the switch always reads one of the two cells.
                        decimal acountVal = 0;
                        SDSJBBInitData.stISXWLQY = "Y";
                        switch (SDSJBBInitData.HDZSDM)
                        {
                            case ("21")://如果核定征收方式【按照成本费用核算】
                                acountVal = Convert.ToDecimal(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.GetCellValue("5", "10", false));
                                break;
                            case ("22")://如果核定征收方式【按照收入核算】
                                acountVal = Convert.ToDecimal(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.GetCellValue("5", "13", false));
                                break;
                        }

                        decimal cgbzxw = 0;//成功备注的金额
                        decimal cgbsdjz = 0;//成功备注的所得税金额
                        DateTime dBBQXSTART = Convert.ToDateTime(App.SelectedQYXX.BYZD_4);
                        // Relief is computed only for a positive amount; at zero, both results
                        // stay 0 and the cells receive "0.000". The same amount is passed as both
                        // first arguments, BYZD_4 supplies the start date, and the PZZLDM value
                        // tested below selects the season variant.
                        if (Convert.ToDouble(acountVal) > 0)
                        {
                            if (SDSJBBInitData.PZZLDM == "BDA0610764")
                                Common.GetAccountSmallValForSeason(acountVal, acountVal, dBBQXSTART, ref cgbzxw, ref cgbsdjz);
                            else
                                Common.GetAccountSmallVal(acountVal, acountVal, dBBQXSTART, ref cgbzxw, ref cgbsdjz);
                        }
                        // N3 gives three decimals with the culture's group separator, so 12345.6
                        // becomes "12,345.600" under an en-US culture; the cells receive that
                        // text.
                        SDSJBBInitData.SDSJBB.rdgInComTaxReportB.SetCellValue(cgbzxw.ToString("N3"), "5", "16", true, true);
                        SDSJBBInitData.SDSJBB.rdgInComTaxReportB.SetCellValue(cgbsdjz.ToString("N3"), "5", "17", true, true);
                        // rbIs_XWLQY is raised only for non-year reports; for year reports it
                        // stays false from the reset above.
                        if (!SDSJBBInitData.isYearReport)
                        {
                            SDSJBBInitData.rbIs_XWLQY = true;
                        }



                    }
                    else
                    {
                        // stISXWLQY records the decision as "Y" or "N", and it is what the branch
                        // for other _TBZT values reads back.
                        SDSJBBInitData.stISXWLQY = "N";
                        if (!SDSJBBInitData.isYearReport)
                        {
                            SDSJBBInitData.rbIs_XWLQY = false;
                        }
                    }
                    #endregion
                    double sJCS = Convert.ToDouble(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.GetCellValue("5", "16", false));
                    //获取合并 应补退税额
                    double h_SE = 0;
                    // The payable amount comes from cell 5/21 when HDZSDM is "11" and from 5/19
                    // for any other code.
                    if (SDSJBBInitData.HDZSDM.Equals("11"))
                    {
                        h_SE = Convert.ToDouble(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.GetCellValue("5", "21", false));
                    }
                    else
                    {
                        h_SE = Convert.ToDouble(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.GetCellValue("5", "19", false));
                    }

                    SDSJBBInitData.ykkse = h_SE;
                }
                else//删除减免标志位，再获取（上次保存报表的减免标志）
                {
                    // For any _TBZT other than "0" nothing is recomputed; isXWLQY is restored from
                    // the stored flag, and anything but "Y", null included, gives false.
                    if (SDSJBBInitData.stISXWLQY == "Y")
                        SDSJBBInitData.isXWLQY = true;
                    else
                        SDSJBBInitData.isXWLQY = false;
                }



                // This runs on every path that reaches it, so row_20_YBTSE and ykkse always end
                // equal, reading the same cell the "0" branch used for ykkse.
                if (SDSJBBInitData.HDZSDM.Equals("11"))//1按照成本费用核算
                {
                    SDSJBBInitData.row_20_YBTSE = Convert.ToDouble(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.GetCellValue("5", "21", false));
                    SDSJBBInitData.ykkse = SDSJBBInitData.row_20_YBTSE;
                }
                else//2按照收入核算
                {
                    SDSJBBInitData.row_20_YBTSE = Convert.ToDouble(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.GetCellValue("5", "19", false));
                    SDSJBBInitData.ykkse = SDSJBBInitData.row_20_YBTSE;
                }

                // null tells SaveReportToOracleSDSJBB that every check passed and the save may
                // proceed.
                return null;

            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// 企业所得税判断小微企业
        /// </summary>
        /// <returns>0 是小微企业 1 不是小微企业 2无法判断</returns>
        public static int IsSmallMicroEnterpriseSDSJBB()
        {
            try
            {
                // IsXWQY "B" always gives 1, as does any HDZSDM other than "21" or "22"; a null
                // IsXWQY makes Equals throw, which is rethrown.
                if (!SDSJBBInitData.IsXWQY.Equals("B"))
                {
                    bool isYearReport = SDSJBBInitData.isYearReport;
                    decimal Zcje = 0;
                    switch (SDSJBBInitData.HDZSDM)
                    {
                        case ("21")://如果核定征收方式【按照成本费用核算】
                            // Reads the same cells SaveSDSJBBBefore uses for the relief amount,
                            // chosen by the same HDZSDM codes.
                            Zcje = Convert.ToDecimal(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.GetCellValue("5", "10", false));
                            break;
                        case ("22")://如果核定征收方式【按照收入核算】
                            Zcje = Convert.ToDecimal(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.GetCellValue("5", "13", false));
                            break;
                        default:
                            return 1;
                    }

                    // For "N", an amount within BNLJYNSSDESX gives 2 on a non-year report and 0 on
                    // a year report; with a limit of 100, an amount of 80 gives 2 or 0, while 120
                    // gives 1 either way.
                    if (SDSJBBInitData.IsXWQY.Equals("N"))
                    {
                        if (Zcje <= (decimal)SDSJBBInitData.BNLJYNSSDESX)
                        {
                            if (!isYearReport)
                                return 2;

                            return 0;
                        }
                        return 1;

                    }
                    else
                    {
                        // For any other value the limit alone decides, and an amount equal to the
                        // limit still counts as 0.
                        return Zcje <= (decimal)SDSJBBInitData.BNLJYNSSDESX ? 0 : 1;
                    }

                }
                return 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 修改报表时判断是否已经申报（企业所得税）
        /// </summary>
        public static void ISSaveReportSDSJBB()
        {
            try
            {
                // The key is built from the voucher type and period end held in SDSJBBInitData.
                string billGuid = Common.GetApplyKey(App.SelectedQYXX.QYSH, SDSJBBInitData.PZZLDM, Convert.ToDateTime(SDSJBBInitData.dtSSJSRQ));
                // Nothing changes unless both the header and its detail header already exist on
                // the server.
                SB_SBZBEntity SB_SBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(billGuid);
                if (SB_SBZBEntity != null)
                {
                    SB_QYSDSBLBTEntity rtEntity = ServerConfigManager.QuerySB_QYSDSBLBTByGUID(SB_SBZBEntity.ZJ);
                    if (rtEntity != null)
                    {
                        //重新插入
                        foreach (InComTaxReportBEntity item in SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource)
                        {
                            // Every row is marked NEW before the next save, and CZWDBH is taken
                            // from the found detail header's F_SQZB_ZJ.
                            item.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.NEW;
                        }
                        SDSJBBInitData.CZWDBH = rtEntity.F_SQZB_ZJ;
                    }

                }
            }
            catch (Exception ex)
            { throw ex; }
        }


        /// <summary>
        /// 保存SDSJBB
        /// </summary>
        /// <returns></returns>
        public static string SaveReportToOracleSDSJBB()
        {
            try
            {
                // The checks run first and may change grid cells and static flags that
                // SaveReportToOracle then reads; a non-null message skips the save.
                // SaveReportToOracle's own result is not returned, so null here means the checks
                // passed and the save ran without throwing.
                string sDbView = SaveSDSJBBBefore();

                if (sDbView == null)
                    SaveReportToOracle();

                return sDbView;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
    }
}
