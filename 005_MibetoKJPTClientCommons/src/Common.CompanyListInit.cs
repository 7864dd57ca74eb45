/*
 * Loads batch filing data for a list of companies. The companies are sorted by a pinyin initial,
 * their declaration statuses are queried in groups, and their payment records for the current
 * server month are then queried, with all results held in shared static dictionaries.
 * BatchInfoInit is the entry point: it uses _BatchDataStaus to turn away repeat calls, shows a
 * loading window and starts a background thread that calls CompanylistStatusInit and then
 * CompanylistPaymentInit. Group results pass through GetCompanyStatusbyList into
 * dicCompanylistStatus and App.EnterpriseReportStatusList, and CanclAndUpdateStatusChange sorts
 * chosen entries into diclistGYXXSBGZ and diclistStatusSBZF. Failures leave LoadPoint or
 * _BatchDataStausLoadError set, and the next load uses them to decide what to skip.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        #region 批量申报

        /// <summary>
        /// 查询企业申报、缴款状态(分组查询)
        /// </summary>
        /// <param name="list">企业</param>
        /// <param name="Num">每组数量</param>
        private static void GetCompanylistStatus(List<US_QYXXEntity> list, int Num)
        {
            // Buffer for the group being built. It is cleared after each send, whether the send
            // succeeds, fails or is skipped.
            List<US_QYXXEntity> listTemp = new List<US_QYXXEntity>();
            int loadNum = 0;
            // Skipping starts only when an earlier load left a resume point.
            bool skipping = !string.IsNullOrWhiteSpace(LoadPoint);
            foreach (var item in list)
            {
                // LoadPoint is set when a group fails (see GetCompanyStatusbyList). While a point
                // left by an earlier load is pending, full groups are collected and dropped without
                // being sent. It is cleared when the loop reaches that company, so sending resumes
                // from the group holding it.
                if (item.QYSH == LoadPoint)//上次加载停在该户，本次从该户开始加载
                {
                    LoadPoint = null;
                    skipping = false;
                }
                listTemp.Add(item);
                // Every company is indexed here, even while skipping. A later company with the
                // same QYBZZD_1 replaces the earlier one, so the last one wins.
                if (!dicBatchDjxh.ContainsKey(item.QYBZZD_1))
                {
                    dicBatchDjxh.Add(item.QYBZZD_1, item); //根据QYBZZD_1（登记序号有且仅有一值）索引QYSH和Qymc
                }
                else
                {
                    dicBatchDjxh[item.QYBZZD_1] = item; //根据QYBZZD_1（登记序号有且仅有一值）索引QYSH和Qymc
                }
                // A group is sent only once its count goes past Num, so each full group holds Num
                // + 1 companies. For example, with Num = 10 the request goes out after the 11th
                // company is added.
                if (listTemp.Count > Num)
                {
                    try
                    {
                        // While skipping, the full group is dropped without a request.
                        if (!skipping)
                        {
                            GetCompanyStatusbyList(listTemp);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed group is logged and written back as "false" once per company,
                        // with a 20 ms pause between companies. The loop then goes on to the next
                        // group, so one failure does not stop the load. GetCompanyStatusbyList has
                        // already set LoadPoint by this point.
                        foreach (var _x in listTemp)
                        {
                            ServerConfigManager.MibetoUserRecord("批量申报信息初始化->批量申报状态初始化", "企业信息：" + _x.QYSH + "，" + ex.Message);
                            ExecuteDataWriteBack("数据统计", "批量申报信息初始化->批量申报状态初始化", _x.QYSH, "false", ex.Message);
                            Thread.Sleep(20);
                        }
                    }
                    listTemp.Clear();
                    if (loadInit != null)
                    {
                        // loadNum is only raised after this report, so it equals the index of the
                        // current company. With Num = 10, the first report is 10 out of
                        // list.Count.
                        loadInit.loading(loadNum, list.Count, 30);
                    }
                }
                loadNum++;
            }
            // The last partial group is sent even if skipping is still set. It is also sent
            // outside the try, so an exception from it leaves this method after LoadPoint has been
            // set.
            if (listTemp.Count > 0)
            {
                GetCompanyStatusbyList(listTemp);
            }
            if (loadInit != null)
            {
                // Moves the progress bar to its final stretch after all groups are done.
                loadInit.loading(90, 99);
            }
        }
        /// <summary>
        /// 按照企业获取多个企业申报信息
        /// </summary>
        private static void CompanyStatusChange(US_QYXXEntity gsqyxx, List<EnterpriseReportStatusEntity> ListEnterpriseReportStatus)
        {
            // Merges a company's status entries into dicCompanylistStatus under that company,
            // keyed by PZZL_DM. A later entry with the same PZZL_DM overwrites an earlier one, and
            // each entry is also mirrored by QYSH through EnterpriseReportStatusListChange. Empty
            // or null input changes nothing.
            if (gsqyxx == null || ListEnterpriseReportStatus == null || ListEnterpriseReportStatus.Count == 0)
            {
                return;
            }
            foreach (EnterpriseReportStatusEntity item in ListEnterpriseReportStatus)
            {
                if (dicCompanylistStatus.ContainsKey(gsqyxx))
                {
                    if (dicCompanylistStatus[gsqyxx].ContainsKey(item.PZZL_DM))
                    {
                        dicCompanylistStatus[gsqyxx][item.PZZL_DM] = item;
                    }
                    else
                    {
                        dicCompanylistStatus[gsqyxx].Add(item.PZZL_DM, item);
                    }
                }
                else
                {
                    // The first entry for a new company creates its inner dictionary. Later
                    // entries in the same loop then find the company and take the update branch.
                    Dictionary<string, EnterpriseReportStatusEntity> dicCompanyStatus =
                            new Dictionary<string, EnterpriseReportStatusEntity>();
                    dicCompanyStatus.Add(item.PZZL_DM, item);
                    dicCompanylistStatus.Add(gsqyxx, dicCompanyStatus);
                }
                EnterpriseReportStatusListChange(gsqyxx.QYSH, item);
            }
        }
        /// <summary>
        /// 企业申报信息发生改变
        /// </summary>
        /// <param name="qysh">税号</param>
        /// <param name="Status">企业申报状态</param>
        private static void EnterpriseReportStatusListChange(string qysh, EnterpriseReportStatusEntity Status)
        {
            // A blank tax number or a null status is ignored without error.
            if (string.IsNullOrWhiteSpace(qysh) || Status == null)
            {
                return;
            }
            // The shared application-level map is created lazily on first use.
            if (App.EnterpriseReportStatusList == null)
            {
                App.EnterpriseReportStatusList = new Dictionary<string, Dictionary<string, EnterpriseReportStatusEntity>>();
            }
            // Upsert in two levels: the company by QYSH, then the status by PZZL_DM inside that
            // company's map.
            if (!App.EnterpriseReportStatusList.ContainsKey(qysh))
            {
                Dictionary<string, EnterpriseReportStatusEntity> Statuslist = new Dictionary<string, EnterpriseReportStatusEntity>();
                Statuslist.Add(Status.PZZL_DM, Status);
                App.EnterpriseReportStatusList.Add(qysh, Statuslist);
            }
            else
            {
                Dictionary<string, EnterpriseReportStatusEntity> Statuslist = App.EnterpriseReportStatusList[qysh];
                if (!Statuslist.ContainsKey(Status.PZZL_DM))
                {
                    Statuslist.Add(Status.PZZL_DM, Status);
                }
                else
                {
                    Statuslist[Status.PZZL_DM] = Status;
                }
            }
        }
        /// <summary>
        /// 按照企业获取多个企业申报信息
        /// </summary>
        private static void CanclAndUpdateStatusChange(US_QYXXEntity gsqyxx, Dictionary<string, EnterpriseReportStatusEntity> Status)
        {
            // Sorts one company's statuses into two derived dictionaries. Entries with SBZT_DM
            // "00" and a listed PZZL_DM are stamped with the company's identity fields and added.
            // Entries with any other SBZT_DM remove the matching data, so the dictionaries follow
            // status changes between loads.
            if (gsqyxx == null || Status == null)
            {
                return;
            }
            List<EnterpriseReportStatusEntity> liststatus;
            EnterpriseReportStatusEntity _temp;
            EnterpriseReportStatusEntity _temp2;
            // Only ZSXM_DM values 10101, 10104 and 10109 are handled. Statuses with any other
            // value are ignored, since there is no default case.
            foreach (var item in Status)
            {
                // A fresh list is made for each entry, but it is only stored when the company is
                // not yet in diclistStatusSBZF.
                liststatus = new List<EnterpriseReportStatusEntity>();
                switch (item.Value.ZSXM_DM)
                {
                    case "10101"://增值税
                        if (item.Value.SBZT_DM == "00")
                        {
                            if (item.Value.PZZL_DM == "BDA0610606" || item.Value.PZZL_DM == "BDA0610611")
                            {
                                item.Value.QYMC = gsqyxx.QYMC;
                                item.Value.QYSH = gsqyxx.QYSH;
                                item.Value.ssdabh = gsqyxx.BZZD_9;
                                item.Value.djxh = gsqyxx.QYBZZD_1;
                                // diclistGYXXSBGZ holds one entry per company, so if several
                                // qualifying 10101 entries exist, the last one processed wins.
                                if (diclistGYXXSBGZ.ContainsKey(gsqyxx))
                                {
                                    diclistGYXXSBGZ[gsqyxx] = item.Value;
                                }
                                else
                                {
                                    diclistGYXXSBGZ.Add(gsqyxx, item.Value);
                                }
                            }
                        }
                        else if (diclistGYXXSBGZ.ContainsKey(gsqyxx))
                        {
                            diclistGYXXSBGZ.Remove(gsqyxx);
                        }
                        break;
                    case "10104"://消费税
                        if (item.Value.SBZT_DM == "00")
                        {
                            if (item.Value.PZZL_DM == "BDA0610994" || item.Value.PZZL_DM == "BDA0610922" || item.Value.PZZL_DM == "BDA0611033" || item.Value.PZZL_DM == "BDA0611038")
                            {
                                item.Value.QYMC = gsqyxx.QYMC;
                                item.Value.QYSH = gsqyxx.QYSH;
                                item.Value.ssdabh = gsqyxx.BZZD_9;
                                item.Value.djxh = gsqyxx.QYBZZD_1;
                                item.Value.IsEnable = true;
                                if (diclistStatusSBZF.ContainsKey(gsqyxx))
                                {
                                    liststatus = diclistStatusSBZF[gsqyxx];
                                    // An entry already in the company's list is not added a second
                                    // time.
                                    if (!liststatus.Contains(item.Value))
                                    {
                                        liststatus.Add(item.Value);
                                    }
                                    diclistStatusSBZF[gsqyxx] = liststatus;
                                }
                                else
                                {
                                    liststatus.Add(item.Value);
                                    diclistStatusSBZF.Add(gsqyxx, liststatus);
                                }
                            }
                        }
                        else if (diclistStatusSBZF.ContainsKey(gsqyxx))
                        {
                            liststatus = diclistStatusSBZF[gsqyxx];
                            // For 10104, only the first list entry with the same PZZL_DM is
                            // removed. The company's other entries stay.
                            _temp = liststatus.Find(p => p.PZZL_DM == item.Value.PZZL_DM);
                            if (_temp != null)
                            {
                                liststatus.Remove(_temp);
                            }
                        }
                        break;
                    case "10109"://代扣代缴
                        if (item.Value.SBZT_DM == "00")
                        {
                            // 10109 shares diclistStatusSBZF with 10104, so one company's list can
                            // hold entries of both kinds.
                            if (item.Value.PZZL_DM == "BDA0610678")
                            {
                                item.Value.QYMC = gsqyxx.QYMC;
                                item.Value.QYSH = gsqyxx.QYSH;
                                item.Value.ssdabh = gsqyxx.BZZD_9;
                                item.Value.djxh = gsqyxx.QYBZZD_1;
                                item.Value.IsEnable = true;
                                if (diclistStatusSBZF.ContainsKey(gsqyxx))
                                {
                                    liststatus = diclistStatusSBZF[gsqyxx];
                                    if (!liststatus.Contains(item.Value))
                                    {
                                        liststatus.Add(item.Value);
                                    }
                                    diclistStatusSBZF[gsqyxx] = liststatus;
                                }
                                else
                                {
                                    liststatus.Add(item.Value);
                                    diclistStatusSBZF.Add(gsqyxx, liststatus);
                                }
                            }
                        }
                        else if (diclistStatusSBZF.ContainsKey(gsqyxx))
                        {
                            liststatus = diclistStatusSBZF[gsqyxx];
                            _temp2 = liststatus.Find(p => p.PZZL_DM == item.Value.PZZL_DM);
                            if (_temp2 != null)
                            {
                                liststatus.Remove(_temp2);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 获取企业申报详细信息
        /// </summary>
        /// <param name="listTemp">企业</param>
        private static void GetCompanyStatusbyList(List<US_QYXXEntity> listTemp)
        {
            try
            {
                // The single-argument overload queries one group and returns each company's
                // statuses keyed by PZZL_DM.
                Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>> dicCompanylistStatusTemp = GetCompanylistStatus(listTemp);
                if (App.EnterpriseReportStatusList == null)
                {
                    App.EnterpriseReportStatusList = new Dictionary<string, Dictionary<string, EnterpriseReportStatusEntity>>();
                }
                if (dicCompanylistStatusTemp != null)
                {
                    foreach (var item in dicCompanylistStatusTemp)
                    {
                        // A company already in dicCompanylistStatus keeps its existing inner map.
                        // App.EnterpriseReportStatusList, by contrast, is overwritten by QYSH with
                        // the new map.
                        if (!dicCompanylistStatus.ContainsKey(item.Key))
                        {
                            dicCompanylistStatus.Add(item.Key, item.Value);
                        }
                        if (!App.EnterpriseReportStatusList.ContainsKey(item.Key.QYSH))
                        {
                            App.EnterpriseReportStatusList.Add(item.Key.QYSH, item.Value);
                        }
                        else
                        {
                            App.EnterpriseReportStatusList[item.Key.QYSH] = item.Value;
                        }
                        // Updates the derived dictionaries from this group's fresh statuses.
                        CanclAndUpdateStatusChange(item.Key, item.Value);
                    }
                }

            }
            catch (Exception ex)
            {
                // The first company of the failed group is recorded as the resume point. A later
                // load then skips groups until it reaches it again, and the exception is rethrown
                // to the outer loop.
                LoadPoint = listTemp[0].QYSH;
                throw ex;
            }
        }

        /// <summary>
        /// 查询企业缴款状态
        /// </summary>
        /// <param name="list">企业数组</param>
        public static void CompanylistPaymentInit(List<US_QYXXEntity> list)
        {
            // Null or empty input returns before the payment dictionaries are cleared, so existing
            // data stays.
            if (list == null || list.Count == 0)
            {
                return;
            }
            dicCompanylistPayment.Clear();
            dicCompanylistPaymentFail.Clear();
            // Uses server time, not local time, so every company is queried for the same month.
            DateTime serverTime = GetServerDataTime();//获取服务器当前时间
            List<PaymentEntity> listsuccess;
            List<PaymentEntity> listfail;
            foreach (var item in list)
            {
                // The range runs from the first day of the server's month to that month's last
                // day. The end is found by adding one month to the first day and subtracting one
                // day, so in a leap-year February the range ends on the 29th. This overload stores
                // the result even when it is null or empty.
                listsuccess = BatchPaymentQuery(item, new DateTime(serverTime.Year, serverTime.Month, 1).ToString("yyyy-MM-dd"), new DateTime(serverTime.Year, serverTime.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
                if (!dicCompanylistPayment.ContainsKey(item))
                {
                    dicCompanylistPayment.Add(item, listsuccess);
                }
                // The not-successful query is keyed by QYBZZD_1 rather than by the company entity.
                listfail = BatchPaymentNotSusscessQuery(item.QYBZZD_1, new DateTime(serverTime.Year, serverTime.Month, 1).ToString("yyyy-MM-dd"), new DateTime(serverTime.Year, serverTime.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
                if (!dicCompanylistPaymentFail.ContainsKey(item))
                {
                    dicCompanylistPaymentFail.Add(item, listfail);
                }
                // There is no try here, so an exception from either query stops the loop and
                // leaves the dictionaries partly filled.
                Thread.Sleep(20);
            }
        }
        /// <summary>
        /// 查询企业缴款状态
        /// </summary>
        /// <param name="dicCompanylistStatus">企业申报状态</param>
        public static void CompanylistPaymentInit(Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>> dicCompanylistStatus)
        {
            // The outer catch sets LoadPayMentError, so the next BatchInfoInit keeps the status
            // data and reloads only payments.
            try
            {
                if (dicCompanylistStatus == null || dicCompanylistStatus.Count == 0)
                {
                    return;
                }
                DateTime serverTime = GetServerDataTime();//获取服务器当前时间
                List<PaymentEntity> listsuccess;
                List<PaymentEntity> listfail;
                List<EnterpriseReportStatusEntity> listEnterpriseReportStatus;
                // loadInit is used without a null check, so this expects the window that
                // BatchInfoInit creates before starting its thread.
                loadInit.loading(1, 100, "正在加载缴款数据，请稍后...");
                int loadNum = 0;
                foreach (var item in dicCompanylistStatus)
                {
                    loadNum++;
                    loadInit.loading(loadNum, dicCompanylistStatus.Count, 30);
                    if (item.Value == null || item.Value.Values == null)
                    {
                        continue;
                    }
                    listEnterpriseReportStatus = item.Value.Values.ToList();
                    if (listEnterpriseReportStatus == null || listEnterpriseReportStatus.Count == 0)
                    {
                        continue;
                    }
                    // Only companies with at least one entry that has a PZZL_DM, SBZT_DM "00" and
                    // a null CWBBLB_DM are queried. All other companies are skipped without a
                    // pause.
                    if (listEnterpriseReportStatus.Find(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && p.SBZT_DM == "00" && p.CWBBLB_DM == null) != null)
                    {
                        try
                        {
                            listsuccess = BatchPaymentQuery(item.Key, new DateTime(serverTime.Year, serverTime.Month, 1).ToString("yyyy-MM-dd"), new DateTime(serverTime.Year, serverTime.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
                            // An old entry is always removed first, so a company whose new query
                            // returns nothing ends up with no entry.
                            if (dicCompanylistPayment.ContainsKey(item.Key))
                            {
                                dicCompanylistPayment.Remove(item.Key);
                            }
                            if (listsuccess != null && listsuccess.Count > 0)
                            {
                                dicCompanylistPayment.Add(item.Key, listsuccess);
                                // When successful payments exist, the not-successful query is
                                // skipped for that company.
                                continue;
                            }
                            listfail = BatchPaymentNotSusscessQuery(item.Key.QYBZZD_1, new DateTime(serverTime.Year, serverTime.Month, 1).ToString("yyyy-MM-dd"), new DateTime(serverTime.Year, serverTime.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
                            if (dicCompanylistPaymentFail.ContainsKey(item.Key))
                            {
                                dicCompanylistPaymentFail.Remove(item.Key);
                            }
                            // Failure lists are stored only when they are non-empty.
                            if (listfail != null && listfail.Count > 0)
                            {
                                dicCompanylistPaymentFail.Add(item.Key, listfail);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A per-company error is logged and written back, and then the loop
                            // goes on. Such errors never reach the outer catch, so
                            // LoadPayMentError is set only by failures outside this try.
                            ServerConfigManager.MibetoUserRecord("批量申报信息初始化->缴款信息初始化", "企业信息：" + item.Key.QYSH + "，" + ex.Message);
                            ExecuteDataWriteBack("数据统计", "批量申报信息初始化->缴款信息初始化", item.Key.QYSH, "false", ex.Message);
                        }
                        // A 50 ms pause follows each company that was actually queried.
                        Thread.Sleep(50);
                    }
                }
                loadInit.loading(1, 1);
            }
            catch (Exception ex)
            {
                _BatchDataStausLoadError = BatchDataStaus.LoadPayMentError;
                throw ex;
            }
        }
        /// <summary>
        /// 功能描述：批量申报信息初始化（返回true，该次操作已经完成，该电脑批量申报信息已经初始化，返回false不需要做任何操作等待其他进程初始化完成即可）
        /// </summary>
        public static BatchDataStaus BatchInfoInit(List<US_QYXXEntity> list)
        {
            // Empty input starts nothing and returns defult.
            if (list == null || list.Count == 0)
            {
                return BatchDataStaus.defult;
            }
            // Loading returns at once, so no second thread is started. Loaded returns at once only
            // for the same user, since OrangeUserID equals LoginUserID. Every other state,
            // including LoadError, goes on to a full reload.
            switch (_BatchDataStaus)
            {
                case BatchDataStaus.Loading:
                    return _BatchDataStaus;
                case BatchDataStaus.Loaded:
                    if (OrangeUserID == LoginUserID)
                    {
                        return _BatchDataStaus;
                    }
                    break;
                default:
                    break;
            }
            LoginUserID = OrangeUserID;
            // StartTime becomes 1 January of the previous year and EndTime 31 December of that
            // year. Both are stored as strings formatted by the current culture.
            var currentTime = DateTime.Now;
            var oldTime = currentTime.AddYears(-1);
            StartTime = new DateTime(oldTime.Year, 1, 1).ToString();
            var newTime = Convert.ToDateTime(StartTime).AddYears(1);
            EndTime = (newTime.AddDays(-1)).ToString();
            // The state is set before the thread starts, so calls made during the load hit the
            // Loading case above.
            _BatchDataStaus = BatchDataStaus.Loading;
            // The sort fills BZZD_10 on the entities, and its order sets the group order and
            // progress order used below.
            list = CompanylistOrderByPinYin(list);
            dicCompanylistPayment.Clear();
            dicCompanylistPaymentFail.Clear();
            // After a payment-only failure, the status dictionaries are kept, because the thread
            // will not rebuild them.
            if (_BatchDataStausLoadError != BatchDataStaus.LoadPayMentError)
            {
                dicCompanylistStatus.Clear();
                diclistGYXXSBGZ.Clear();
                diclistStatusSBZF.Clear();
            }
            // The window is shown on the calling thread. The loading calls made from the worker go
            // through this same instance.
            loadInit = new ReportLoadingWindow("正在获取申报数据，请稍后...");
            loadInit.Show();
            System.Threading.Thread.Sleep(300);
            ThreadInit = new Thread(() =>//匿名方法(使用线程与跳出弹出框同时存在)
            {
                try
                {
                    var msg ="数据准备完成";
                    // The wording of the final message depends on this comparison with
                    // strProcessCA.
                    if (Common.strProcessCA == "S87669e7b8acf44a3a5111111HXGJLX")
                    {
                        msg = "数据准备完成，您可以继续了！";
                    }
                    // The status load is skipped after a payment-only failure, and payments are
                    // rebuilt from the dictionary that was kept.
                    if (_BatchDataStausLoadError != BatchDataStaus.LoadPayMentError)//只加载缴款信息
                    {
                        CompanylistStatusInit(list);
                    }
                    CompanylistPaymentInit(dicCompanylistStatus);
                    loadInit.loading(1, 1);
                    
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ReportErrorMes, msg, "温馨提示");
                    // Only a full success clears both flags. After that, the same user gets Loaded
                    // back without a reload.
                    _BatchDataStaus = BatchDataStaus.Loaded;
                    _BatchDataStausLoadError = BatchDataStaus.Loaded;
                }
                catch (Exception ex)
                {
                    // Any failure sets LoadError so the next call reloads.
                    // _BatchDataStausLoadError is left as it is, so after a payment failure the
                    // next load still skips statuses.
                    loadInit.loading(1, 1);
                    _BatchDataStaus = BatchDataStaus.LoadError;
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ReportErrorMes, "请重新加载数据，加载过程中出现以下异常：" + ex.Message, "温馨提示");
                }
            });
            // As a background thread, the worker does not keep the process alive when the
            // application exits.
            ThreadInit.IsBackground = true;
            ThreadInit.Start();
            // Returns while the worker is still running. Completion is reported later through the
            // tax message and _BatchDataStaus.
            return BatchDataStaus.Loading;
        }
        /// <summary>
        /// 查询企业概要信息状态
        /// </summary>
        /// <param name="dicCompanylistStatus">企业申报状态</param>
        public static void CompanylistGYXXInit(Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>> dicCompanylistStatus)
        {
            // Builds diclistGYXXSBGZ and diclistStatusSBZF from a status dictionary. Unlike
            // CanclAndUpdateStatusChange, it handles only 10101 and 10104, removes nothing, and
            // sets neither ssdabh nor IsEnable. It uses Add, so neither dictionary may already
            // hold a given company, and each company may have only one qualifying 10101 entry.
            if (dicCompanylistStatus == null || dicCompanylistStatus.Count == 0)
            {
                return;
            }
            DateTime serverTime = GetServerDataTime();//获取服务器当前时间
            List<EnterpriseReportStatusEntity> listEnterpriseReportStatus;
            loadInit.loading(1, 100, "正在加载概要信息数据，请稍后...");
            int loadNum = 0;
            foreach (var item in dicCompanylistStatus)
            {
                loadNum++;
                loadInit.loading(loadNum, dicCompanylistStatus.Count, 30);
                if (item.Value == null || item.Value.Values == null)
                {
                    continue;
                }
                listEnterpriseReportStatus = item.Value.Values.ToList();
                if (listEnterpriseReportStatus == null || listEnterpriseReportStatus.Count == 0)
                {
                    continue;
                }
                // Only entries with a PZZL_DM and SBZT_DM "00" are considered.
                List<EnterpriseReportStatusEntity> liststatus = listEnterpriseReportStatus.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && p.SBZT_DM == "00").ToList();
                List<EnterpriseReportStatusEntity> liststatustemp = new List<EnterpriseReportStatusEntity>();
                if (liststatus != null && liststatus.Count > 0)
                {
                    foreach (var item1 in liststatus)
                    {
                        switch (item1.ZSXM_DM)
                        {
                            case "10101"://增值税
                                if (item1.PZZL_DM == "BDA0610606" || item1.PZZL_DM == "BDA0610611")
                                {
                                    item1.QYMC = item.Key.QYMC;
                                    item1.QYSH = item.Key.QYSH;
                                    item1.djxh = item.Key.QYBZZD_1;
                                    diclistGYXXSBGZ.Add(item.Key, item1);
                                }
                                break;
                            case "10104"://消费税
                                if (item1.PZZL_DM == "BDA0610994" || item1.PZZL_DM == "BDA0610922" || item1.PZZL_DM == "BDA0611033" || item1.PZZL_DM == "BDA0611038")
                                {
                                    item1.QYMC = item.Key.QYMC;
                                    item1.QYSH = item.Key.QYSH;
                                    item1.djxh = item.Key.QYBZZD_1;
                                    liststatustemp.Add(item1);
                                }
                                break;
                        }
                    }
                    // Every company with at least one such entry gets a list here, even an empty
                    // one when none of its entries are 10104 forms.
                    diclistStatusSBZF.Add(item.Key, liststatustemp);
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// 批量申报根据拼音首字母排序
        /// </summary>
        /// <param name="list">列表</param>
        /// <returns></returns>
        public static List<US_QYXXEntity> CompanylistOrderByPinYin(List<US_QYXXEntity> list)
        {
            // Returns the companies sorted by BZZD_10. A missing value is filled from the pinyin
            // of the first character of the trimmed QYMC, and this changes the input entities.
            // OrderBy is stable, so ties keep their input order, and a null BZZD_10 sorts first.
            try
            {
                List<US_QYXXEntity> listTemp = new List<US_QYXXEntity>();
                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        if (string.IsNullOrWhiteSpace(item.BZZD_10) && !string.IsNullOrWhiteSpace(item.QYMC))//BZZD_10字段记录企业拼音首字母
                        {
                            // Only the first character is converted, so for example two names that
                            // start with the same character get the same key.
                            string strPinYin = ChineseToPinYin.ToPinYin(item.QYMC.Trim().Substring(0, 1));
                            if (!string.IsNullOrWhiteSpace(strPinYin))
                            {
                                item.BZZD_10 = strPinYin.Trim();//BZZD_10字段记录企业拼音首字母
                            }
                        }
                        listTemp.Add(item);
                    }
                    listTemp = listTemp.OrderBy(p => p.BZZD_10).ToList();
                }
                // Null or empty input gives a new empty list, not null.
                return listTemp;
            }
            catch (Exception)
            {
                // On any exception the original list comes back unsorted, though some entities may
                // already have had BZZD_10 filled in.
                return list;
            }
        }
        #endregion
    }
}
