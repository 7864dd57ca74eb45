/*
 * Validates a newly chosen reporting period against earlier submissions, reloads the report grids,
 * and saves the grid contents to Access, Oracle or both. ReloadReport rejects a period through
 * ReChoiceMessage when the matching monthly or quarterly report or the prior period's report is in
 * the wrong state. Otherwise it writes the new period into the shared
 * App.EnterpriseReportStatusList entry, removes the four current grids and starts a
 * BackgroundWorker to rebuild them. SaveReport shows a loading window and picks the save path from
 * App.dStorageLocation. The save methods build a header, an index record and flattened row lists
 * keyed by a report key. The returned document number is stored in _CZWDBH, which turns later
 * saves into updates rather than inserts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Server.CWBBService;
using Common = Mibeto.KJPT.Client.Commons.Common;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class CWBB_QYKJZZ_SYYH : UserControl
    {
        /// <summary>
        /// 重新加载报表
        /// </summary>
        /// <param name="dtstarttime">所属期开始</param>
        /// <param name="dtendtime">所属期结束</param>
        /// <param name="BBRQ">报表日期</param>
        private void ReloadReport(object sender, DateTime dtstarttime, DateTime dtendtime, DateTime BBRQ)
        {
            // The catch only rethrows with `throw;`, so the original stack trace reaches the
            // caller unchanged.
            try
            {
                // Picking the period that is already loaded (dtSSKSRQ to dtSSJSRQ) skips the
                // reload entirely. It only restores the button state from _TBZT and calls
                // ReChoiceMessage with an empty string.
                if (dtSSJSRQ == dtendtime && dtSSKSRQ == dtstarttime)
                {
                    ChangeButtonStatus(_TBZT);
                    ReChoiceMessage(sender, "");
                    return;
                }

                //求两个日期相差几月
                int monthDis = dtendtime.Month - dtstarttime.Month;
                // Holds the message text for any rejection below. In the quarterly branch it first
                // holds the quarter label.
                string str = "";

                // Period checks run only when the chosen end date is on or after
                // Common.VATMinApplyTime and IsUpdateReport is false. Any other selection goes
                // straight to the reload.
                if (dtendtime >= Common.VATMinApplyTime && !IsUpdateReport)
                {
                    // monthDis is a plain difference of month numbers. A range such as 1 May to 31
                    // May gives 0 and is checked as a monthly period, and any other value is
                    // checked as a quarterly one.
                    if (monthDis == 0)
                    {
                        #region 判断是否按季申报
                        // Maps the end month to a quarter index 0 to 3. For example, May gives (5
                        // - 1) / 3 = 1, so the quarter is 1 April to 30 June of the same year.
                        int month = (dtendtime.Month - 1) / 3;
                        DateTime starttime = default(DateTime);
                        DateTime endtime = default(DateTime);
                        switch (month)
                        {
                            case 0:
                                starttime = new DateTime(dtendtime.Year, 1, 1);
                                endtime = new DateTime(dtendtime.Year, 3, 31);
                                break;
                            case 1:
                                starttime = new DateTime(dtendtime.Year, 4, 1);
                                endtime = new DateTime(dtendtime.Year, 6, 30);
                                break;
                            case 2:
                                starttime = new DateTime(dtendtime.Year, 7, 1);
                                endtime = new DateTime(dtendtime.Year, 9, 30);
                                break;
                            case 3:
                                starttime = new DateTime(dtendtime.Year, 10, 1);
                                endtime = new DateTime(dtendtime.Year, 12, 31);
                                break;
                        }
                        // If a report is already recorded for the enclosing quarter, the single
                        // month is refused with a message that the period was already filed
                        // quarterly.
                        bool IsSubMonthReport = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, starttime, endtime, Common.VATMinApplyTime);
                        if (IsSubMonthReport)
                        {
                            str = string.Concat(new string[]{
                            "您所选择的月份：" +
                                 dtendtime.ToString("yyyy年MM月"),Environment.NewLine+"已经按季申报，请重新选择需要申报的所属期。"});
                            ReChoiceMessage(sender, str);
                            return;
                        }
                        #endregion
                        #region 如果上期没有申报
                        // The previous month runs from one month before the start to the day
                        // before it. For example, a start of 1 May checks 1 April to 30 April.
                        bool isUpReport = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-1), dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                        bool is2iUpReport=true;
                        // The previous-quarter window is only queried when Common.VATMinApplyTime
                        // lies before start minus three months. Otherwise is2iUpReport stays true
                        // and the check below can never block.
                        if (Common.VATMinApplyTime < dtstarttime.AddMonths(-3))
                        {
                            is2iUpReport= Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                        }
                        // The month is refused only when neither the previous month nor the
                        // previous three months has a submission.
                        if (!isUpReport && !is2iUpReport)
                        {
                            str = string.Concat(new string[]{
                                "您所选择的月份：" +
                                dtendtime.ToString("yyyy年MM月"),Environment.NewLine+"上期未申报，请重新选择需要申报的所属期。"});
                            ReChoiceMessage(sender, str);
                            return;
                        }
                        #endregion
                    }
                    else
                    {
                        #region 判断所选季度是否已经按月申报
                        // Builds the quarter label from the end month. For an end month other than
                        // 3, 6, 9 or 12, str stays empty.
                        switch (dtendtime.Month)
                        {
                            case 3: str = dtendtime.ToString("yyyy年MM月dd日") + "（第一季度）"; break;
                            case 6: str = dtendtime.ToString("yyyy年MM月dd日") + "（第二季度）"; break;
                            case 9: str = dtendtime.ToString("yyyy年MM月dd日") + "（第三季度）"; break;
                            case 12: str = dtendtime.ToString("yyyy年MM月dd日") + "（第四季度）"; break;
                        }
                        // Checks the last month of the quarter, from the first day of the end
                        // month to the end date. For example, an end of 30 June checks 1 June to
                        // 30 June. Unlike the other calls, this one passes 3 instead of
                        // Common.VATMinApplyTime as the last argument.
                        bool IsSubMonthReport = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, new DateTime(dtendtime.Year, dtendtime.Month, 1), dtendtime, 3);
                        if (IsSubMonthReport)
                        {
                            // Wraps the quarter label held in str into the rejection message.
                            str = string.Concat(new string[]{"您所选择的季度：",Environment.NewLine+
                                str,Environment.NewLine+"已经按月申报，请重新选择需要申报的所属期。"});
                            ReChoiceMessage(sender, str);
                            return;
                        }
                        #endregion
                        #region 判断上期没有申报

                        // The previous-period check runs only when the start is after
                        // Common.VATMinApplyTime. For a start of 1 July, it looks at 1 April to 30
                        // June and at 1 June to 30 June, and it refuses only if both show no
                        // submission.
                        if (Common.VATMinApplyTime < dtstarttime)
                        {
                            bool isUpReport =
                                Common.GetJRQYSubmitStatus(
                                    Common.ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1),
                                    Common.VATMinApplyTime);
                            bool isUpMOReport =
                                Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-1),
                                                           dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                            if (!isUpReport && !isUpMOReport)
                            {
                                str = string.Concat(new string[]{
                                    "您所选择的季度：" ,Environment.NewLine+ str,Environment.NewLine+"上期未申报，请重新选择需要申报的所属期。"});
                                ReChoiceMessage(sender, str);
                                return;
                            }
                        }

                        #endregion
                    }
                }

                // The shared status entry is indexed by the selected company's QYSH and this
                // report's CWBBLBDM. It receives the new period as yyyy-MM-dd strings, and
                // App.ApplyEndDateForFinancial receives BBRQ, before the grids are rebuilt.
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
                App.ApplyEndDateForFinancial = BBRQ;

                // Resets the entry's status code to "01" for the newly selected period.
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM = "01";
                // The grids exist only after an earlier load, so a null first grid means there is
                // nothing to tear down. This single check guards all four removals.
                if (rdg_EA_SYYHC00125 != null)
                {

                    // Each grid's name is unregistered from the control's name scope so the
                    // rebuilt grid can register the same name without a duplicate-name error.
                    // RemoveAt(Count - 1) removes the last child of each container, so each grid
                    // has to be the last child added to its container.
                    this.UnregisterName(rdg_EA_SYYHC00125.Name);
                    this.Grid_Ea_Syyh_Zcfzb.Children.RemoveAt(this.Grid_Ea_Syyh_Zcfzb.Children.Count - 1);

                    this.UnregisterName(rdg_EA_SYYHC00126.Name);
                    this.Grid_Ea_Syyh_Lrb.Children.RemoveAt(this.Grid_Ea_Syyh_Lrb.Children.Count - 1);

                    this.UnregisterName(rdg_EA_SYYHC00127.Name);
                    this.Grid_Ea_Syyh_Xjllb.Children.RemoveAt(this.Grid_Ea_Syyh_Xjllb.Children.Count - 1);

                    this.UnregisterName(rdg_EA_SYYHA06148.Name);
                    this.Grid_Ea_Syyh_Syzqybdb.Children.RemoveAt(this.Grid_Ea_Syyh_Syzqybdb.Children.Count - 1);
                }

                // IsRepayAKindness is cleared and the date pickers are disabled before the
                // asynchronous load starts.
                IsRepayAKindness = false;
                SetDatePickerIsEnabled(false);
                //重新加载报表
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                // A new worker is created on each reload. ReportLoadingWorker_DoWork runs on a
                // thread-pool thread. ReportLoadingWorker_RunWorkerCompleted is raised back on the
                // UI thread when RunWorkerAsync is called from it.
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }


        #region 保存报表

        /// <summary>
        /// 保存报表（保存按钮点击）
        /// </summary>
        /// <returns>null表示保存失败</returns>
        private string SaveReport()
        {
            try
            {
                // The topmost loading window is closed on every exit: after a successful save,
                // after a failed save, and before an exception is rethrown.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string CZWDBH = null;
                // The storage mode is looked up by this control's full type name. 1 saves to
                // Access, 2 to Oracle, and 3 to both, while any other value falls back to Access.
                switch (App.dStorageLocation[GetType().ToString()])
                {
                    case 1://Access
                        {
                            CZWDBH = SaveReportToAccess(null);
                            break;
                        }
                    case 2://Oracle
                        {
                            CZWDBH = SaveReportToOracle();
                            break;
                        }
                    case 3://双写
                        {
                            // In dual-write mode Oracle is written first. Access is written only
                            // if Oracle returned a non-empty number, and that number is passed on
                            // so the Access path skips its own index record.
                            CZWDBH = SaveReportToOracle();
                            if (!string.IsNullOrEmpty(CZWDBH))
                            {
                                CZWDBH = SaveReportToAccess(CZWDBH);
                            }
                            break;
                        }
                    default:
                        {
                            CZWDBH = SaveReportToAccess(null);
                            break;
                        }
                }

                // A non-empty number counts as success. Rows of all four grids that are not in the
                // New state are then flagged Modify, while New rows keep their state.
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    foreach (EA_SYYHC00125Entity entity in this.rdg_EA_SYYHC00125.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Modify;
                        }
                    }
                    foreach (EA_SYYHC00126Entity entity in this.rdg_EA_SYYHC00126.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Modify;
                        }
                    }
                    foreach (EA_SYYHC00127Entity entity in this.rdg_EA_SYYHC00127.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Modify;
                        }
                    }
                    foreach (EA_SYYHA06148Entity entity in this.rdg_EA_SYYHA06148.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Modify;
                        }
                    }
                    // Remembering the number makes the next save update the index record (Access)
                    // or pass false as the last argument (Oracle) instead of inserting.
                    _CZWDBH = CZWDBH;
                    ldwindow.Close();
                    return CZWDBH;
                }
                else
                {
                    // A null return tells the caller that the save failed without an exception.
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Closes the loading window before the exception is passed on.
                ldwindow.Close();
                throw ex;
            }
        }


        /// <summary>
        /// 保存财务报表数据入Access数据库中
        /// </summary>
        /// <param name="CZWDBH">是否为数据双写功能，双写则不为null</param>
        /// <returns></returns>
        private string SaveReportToAccess(string CZWDBH)
        {
            try
            {
                // The storage mode is read here only to decide whether this method writes the
                // index record itself.
                int? iStorageLocation = App.dStorageLocation[GetType().ToString()];//数据存储位置
                // When a CWBBBaseEntity resource is present, its BBRQ replaces dtSSJSRQ. The saved
                // period end therefore follows the bound report date rather than the last selected
                // end.
                CWBBBaseEntity _CWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (_CWBBBaseEntity != null)
                {
                    this.dtSSJSRQ = _CWBBBaseEntity.BBRQ;
                }
                // The key comes from Common.GetApplyReportKey with the same three inputs used in
                // SaveReportToOracle.
                UC_SB_GY_SBZBEntity enUcSbGySbzbEntity = new UC_SB_GY_SBZBEntity
                                                            {
                                                                ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ),
                                                                SBBLB = CWBBLBDM,
                                                            };

                // The header uses the key as both CZWDBH and F_SQZB_ZJ. For this store, dates are
                // written as yyyy-MM-dd strings and GXSJ as the server time's ToString().
                UC_SB_GY_BTEntity enUcSbGyBt = new UC_SB_GY_BTEntity
                                                {
                                                    CZWDBH = enUcSbGySbzbEntity.ZJ,
                                                    F_SQZB_ZJ = enUcSbGySbzbEntity.ZJ,
                                                    QYSH = App.SelectedQYXX.QYSH,
                                                    QYMC = App.SelectedQYXX.QYMC,
                                                    SSKSRQ = dtSSKSRQ.ToString("yyyy-MM-dd"),
                                                    SSJSRQ = dtSSJSRQ.ToString("yyyy-MM-dd"),
                                                    TBRQ = dtTBRQ.ToString("yyyy-MM-dd"),
                                                    GXR = App.loginResultEntity.userEntity.Guid,
                                                    GXSJ = Common.GetServerDataTime().ToString(),
                                                    TBZT = _TBZT,
                                                };

                // Flattens the grid rows, stamping every row with the report key as its CZWDBH.
                Dictionary<string, object> reportDic = ReportTemplateToReportAccessEntity(enUcSbGyBt.F_SQZB_ZJ);
                UCGYSaveFinancialStatementEntity enUcgySaveFinancialStatementEntity = new UCGYSaveFinancialStatementEntity();
                enUcgySaveFinancialStatementEntity.UC_SB_GY_SBZBEntity = enUcSbGySbzbEntity;
                enUcgySaveFinancialStatementEntity.UC_SB_GY_BT = enUcSbGyBt;
                // A list is attached only if the key exists and holds the expected list type.
                // ReportTemplateToReportAccessEntity adds all three keys, so each list is
                // attached, possibly empty.
                if (reportDic.ContainsKey("SB_CWBB_GY_3L") && reportDic["SB_CWBB_GY_3L"] is List<UC_SB_GY_3LEntity>)
                    enUcgySaveFinancialStatementEntity.listUC_SB_GY_3L = reportDic["SB_CWBB_GY_3L"] as List<UC_SB_GY_3LEntity>;
                if (reportDic.ContainsKey("SB_CWBB_GY_6L") && reportDic["SB_CWBB_GY_6L"] is List<UC_SB_GY_6LEntity>)
                    enUcgySaveFinancialStatementEntity.listUC_SB_GY_6L = reportDic["SB_CWBB_GY_6L"] as List<UC_SB_GY_6LEntity>;
                if (reportDic.ContainsKey("SB_CWBB_GY_15L") && reportDic["SB_CWBB_GY_15L"] is List<UC_SB_GY_15LEntity>)
                    enUcgySaveFinancialStatementEntity.listUC_SB_GY_15L = reportDic["SB_CWBB_GY_15L"] as List<UC_SB_GY_15LEntity>;

                string result = null;
                // The first save while AccessIsNull is set calls the overload with an extra true
                // argument. The flag is then cleared, so later saves use the plain overload.
                if (AccessIsNull)
                {
                    result = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(enUcgySaveFinancialStatementEntity, true);
                    AccessIsNull = false;
                }
                else
                {
                    result = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(enUcgySaveFinancialStatementEntity);
                }

                // The index record is written unless this is the Access half of a dual write that
                // received a number from Oracle. In that case the Oracle call already carried its
                // own index entity.
                if (iStorageLocation != 3 || string.IsNullOrEmpty(CZWDBH))
                {
                    //创建检索记录表实体
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity enSbSbjlb = new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity
                    {
                        ZJ = enUcSbGyBt.CZWDBH,
                        CZWDBH = enUcSbGyBt.CZWDBH,
                        F_SBZB_ZJ = enUcSbGyBt.F_SQZB_ZJ,
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = CWBBLBDM,
                        SBLBDM = CWBBLBDM,
                        SSSQQ = dtSSKSRQ,
                        SSSQZ = dtSSJSRQ,
                        SBZT = 1,//申报表保存
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    };
                    // An empty _CZWDBH means no earlier successful save, so the record is
                    // inserted. After any success it is updated instead.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(enSbSbjlb);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(enSbSbjlb);
                    }
                }
                // The business-layer result is returned as is, and SaveReport treats it as the
                // document number.
                return result;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存财务报表数据入Oracle数据库中
        /// </summary>
        /// <returns></returns>
        private string SaveReportToOracle()
        {
            try
            {
                int? iStorageLocation = App.dStorageLocation[GetType().ToString()];//数据存储位置
                CWBBBaseEntity _CWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (_CWBBBaseEntity != null)
                {
                    this.dtSSJSRQ = _CWBBBaseEntity.BBRQ;
                }
                // Uses the same key derivation as the Access path. Here the header keeps the
                // DateTime values instead of strings.
                SB_SBZBEntity enSbSbzb = new SB_SBZBEntity
                {
                    ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ),
                    SBBLB = CWBBLBDM,
                };

                SB_CWBB_GY_BTEntity enSbCwbbGyBt = new SB_CWBB_GY_BTEntity
                {
                    CZWDBH = enSbSbzb.ZJ,
                    F_SQZB_ZJ = enSbSbzb.ZJ,
                    QYSH = App.SelectedQYXX.QYSH,
                    QYMC = App.SelectedQYXX.QYMC,
                    SSKSRQ = dtSSKSRQ,
                    SSJSRQ = dtSSJSRQ,
                    TBRQ = dtTBRQ,
                    GXR = App.loginResultEntity.userEntity.Guid,
                    GXSJ = Common.GetServerDataTime(),
                    TBZT = _TBZT,
                };

                // The index record is built here and sent in the same service call as the report,
                // with the key as ZJ, CZWDBH and F_SBZB_ZJ.
                Mibeto.KJPT.Client.Server.CWBBService.SB_SBJLBEntity enSbSbjlb = new Mibeto.KJPT.Client.Server.CWBBService.SB_SBJLBEntity
                {
                    ZJ = enSbCwbbGyBt.F_SQZB_ZJ,
                    CZWDBH = enSbCwbbGyBt.F_SQZB_ZJ,
                    F_SBZB_ZJ =enSbSbzb.ZJ,
                    NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                    NSRSBH = App.SelectedQYXX.QYSH,
                    NSRMC = App.SelectedQYXX.QYMC,
                    PZZLDM = CWBBLBDM,
                    SBLBDM = CWBBLBDM,
                    SSSQQ = dtSSKSRQ,
                    SSSQZ = dtSSJSRQ,
                    SBZT = 1,//申报表保存
                    BCR = App.loginResultEntity.YHGLGUID,
                    BCSJ = Common.GetServerDataTime()
                };

                // Oracle rows come from a separate converter that builds the service entity types
                // checked below.
                Dictionary<string, object> reportDic = ReportTemplateToReportOracleEntity(enSbCwbbGyBt.CZWDBH);

                CommonSaveFinancialStatementEntity enCsf = new CommonSaveFinancialStatementEntity();
                enCsf.SB_SBZBEntity = enSbSbzb;
                enCsf.SB_CWBB_GY_BT = enSbCwbbGyBt;
                enCsf.sb_sbjlb = enSbSbjlb;

                // Each list is converted to an array for the service entity and attached only when
                // it has the expected type.
                if (reportDic.ContainsKey("SB_CWBB_GY_3L") && reportDic["SB_CWBB_GY_3L"] is List<SB_CWBB_GY_3LEntity>)
                    enCsf.listSB_CWBB_GY_3L = (reportDic["SB_CWBB_GY_3L"] as List<SB_CWBB_GY_3LEntity>).ToArray();
                if (reportDic.ContainsKey("SB_CWBB_GY_6L") && reportDic["SB_CWBB_GY_6L"] is List<SB_CWBB_GY_6LEntity>)
                    enCsf.listSB_CWBB_GY_6L = (reportDic["SB_CWBB_GY_6L"] as List<SB_CWBB_GY_6LEntity>).ToArray();
                if (reportDic.ContainsKey("SB_CWBB_GY_15L") && reportDic["SB_CWBB_GY_15L"] is List<SB_CWBB_GY_15LEntity>)
                    enCsf.listSB_CWBB_GY_15L = (reportDic["SB_CWBB_GY_15L"] as List<SB_CWBB_GY_15LEntity>).ToArray();
                string result = null;
                // The last argument is true on the first save and false once _CZWDBH holds a
                // number from an earlier success.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    result = ServerConfigManager.GYSaveFinancialStatementReport(enCsf, userEntity, true);
                }
                else
                {
                    result = ServerConfigManager.GYSaveFinancialStatementReport(enCsf, userEntity, false);
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表数据转换为Access实体集合
        /// </summary>
        /// <param name="CZWDBH">财务唯一序号</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {

                // The three keys added here are the ones SaveReportToAccess looks up.
                Dictionary<string, object> reportDic = new Dictionary<string, object>();


                List<UC_SB_GY_3LEntity> ucSbGy3LEntity = new List<UC_SB_GY_3LEntity>();
                // For each row, grid columns shift down by one (L3 to L2, L4 to L3). The row order
                // number is ID minus one, so ID 1 becomes 0. Convert.ToInt16 throws if an ID
                // cannot be converted to a 16-bit integer.
                foreach (EA_SYYHC00126Entity entity in this.rdg_EA_SYYHC00126.DataSource)
                {
                    UC_SB_GY_3LEntity local = new UC_SB_GY_3LEntity
                    {
                        CZWDBH = CZWDBH,
                        CZWDXH = Convert.ToInt16(entity.ID) - 1,
                        ZJ = entity.ZJ,
                        MBMC = "EA_SYYHC00126",
                        F_GNZJ = this.Name,
                        L2 = entity.L3,
                        L3 = entity.L4,
                        BES = entity.BES,
                    };
                    ucSbGy3LEntity.Add(local);

                }
                // EA_SYYHC00127 rows share the 3-column list with EA_SYYHC00126 and are told apart
                // by MBMC. Their order number keeps ID unchanged, so ID 1 stays 1.
                foreach (EA_SYYHC00127Entity entity in this.rdg_EA_SYYHC00127.DataSource)
                {
                    UC_SB_GY_3LEntity local = new UC_SB_GY_3LEntity
                    {
                        CZWDBH = CZWDBH,
                        CZWDXH = Convert.ToInt16(entity.ID),
                        ZJ = entity.ZJ,
                        MBMC = "EA_SYYHC00127",
                        F_GNZJ = this.Name,
                        L2 = entity.L3,
                        L3 = entity.L4,
                        BES = entity.BES,
                    };
                    ucSbGy3LEntity.Add(local);

                }
                // Both grids' rows are stored under one key as a single list.
                reportDic.Add("SB_CWBB_GY_3L", ucSbGy3LEntity);

                List<UC_SB_GY_6LEntity> ucSbGy6LEntity = new List<UC_SB_GY_6LEntity>();
                // 6-column rows map grid L3, L4, L6 and L7 to L2, L3, L5 and L6. Target L4 is left
                // unset, and the order number is again ID minus one.
                foreach (EA_SYYHC00125Entity entity in this.rdg_EA_SYYHC00125.DataSource)
                {
                    UC_SB_GY_6LEntity local = new UC_SB_GY_6LEntity
                    {
                        CZWDBH = CZWDBH,
                        CZWDXH = Convert.ToInt16(entity.ID) - 1,
                        ZJ = entity.ZJ,
                        MBMC = "EA_SYYHC00125",
                        F_GNZJ = this.Name,
                        L2 = entity.L3,
                        L3 = entity.L4,
                        L5 = entity.L6,
                        L6 = entity.L7,
                        BES = entity.BES,
                    };
                    ucSbGy6LEntity.Add(local);
                }
                reportDic.Add("SB_CWBB_GY_6L", ucSbGy6LEntity);

                List<UC_SB_GY_15LEntity> ucSbGy15LEntity = new List<UC_SB_GY_15LEntity>();
                foreach (EA_SYYHA06148Entity entity in this.rdg_EA_SYYHA06148.DataSource)
                {
                    // 15-column rows use ID as the order number. Grid L3 to L9 go to L2 to L8,
                    // grid L10 is not copied, and grid L11 to L17 go to L9 to L15.
                    UC_SB_GY_15LEntity local = new UC_SB_GY_15LEntity
                    {
                        CZWDBH = CZWDBH,
                        CZWDXH = Convert.ToInt16(entity.ID),
                        ZJ = entity.ZJ,
                        MBMC = "EA_SYYHA06148",
                        F_GNZJ = this.Name,
                        L2 = entity.L3,
                        L3 = entity.L4,
                        L4 = entity.L5,
                        L5 = entity.L6,
                        L6 = entity.L7,
                        L7 = entity.L8,
                        L8 = entity.L9,

                        L9 = entity.L11,

                        L10 = entity.L12,
                        L11 = entity.L13,
                        L12 = entity.L14,
                        L13 = entity.L15,
                        L14 = entity.L16,
                        L15 = entity.L17,
                        BES = entity.BES
                    };

                    ucSbGy15LEntity.Add(local);
                }
                reportDic.Add("SB_CWBB_GY_15L", ucSbGy15LEntity);

                // The dictionary always holds all three keys, each with a list that is empty when
                // its grids have no rows.
                return reportDic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
