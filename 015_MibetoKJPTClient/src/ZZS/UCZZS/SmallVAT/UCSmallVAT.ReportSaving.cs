/*
 * Saves the small-scale VAT report to a remote Oracle service, to a local Access store through a
 * BLL, or to both. The choice comes from App.dStorageLocation, looked up by this control's type
 * name. SaveReport dispatches on that value: 1 writes Access only, 2 writes Oracle only, and 3
 * writes Oracle first and then Access, reusing the number Oracle returned. Each saver builds a
 * main-table entity, a report-header entity and a declaration-record entity from the shared fields
 * reportKey, taxTypeCode, taxPeriodStart/End, TBRQ and reportStatus. It then attaches the
 * per-table row lists converted from the grids. After a successful save, SaveReport stores the
 * returned number in reportKey and re-marks grid rows, so the next save takes the update path.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVAT
    {
        #region 报表数据存储
        /// <summary>
        /// 报表数据存储到ORACLE数据库
        /// </summary>
        /// <returns></returns>
        private string SaveReportToOracle()
        {
            try
            {
                var sb_sbzbEntity = new MibetoService.SB_SBZBEntity();
                // The main-table key comes from the taxpayer ID, tax type code and period end, so
                // it is the same for every save of one taxpayer, type and period. UpdateSBZT
                // rebuilds the same value for F_SBZB_ZJ.
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, taxTypeCode, taxPeriodEnd);
                sb_sbzbEntity.SBBLB = taxTypeCode;

                var sb_small_zzssbbtEntity = new MibetoService.SB_SMALL_ZZSSBBTEntity();
                // The header's CZWDBH is the main-table key. That value is what gets passed into
                // the Oracle conversion a few lines below.
                sb_small_zzssbbtEntity.CZWDBH = sb_sbzbEntity.ZJ;
                // An empty reportKey means this report has never been saved. It gets a fresh
                // application key: a GUID in "N" format, which is 32 hex digits with no hyphens,
                // upper-cased. Otherwise the stored key is reused so the existing rows are
                // addressed.
                if (string.IsNullOrEmpty(reportKey))
                {
                    sb_small_zzssbbtEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();//申请表主键
                }
                else
                {
                    sb_small_zzssbbtEntity.F_SQZB_ZJ = reportKey;
                }
                sb_small_zzssbbtEntity.QYSBBH = App.SelectedQYXX.QYSH;//纳税人识别号
                sb_small_zzssbbtEntity.QYSBMC = App.SelectedQYXX.QYMC;//纳税人名称
                sb_small_zzssbbtEntity.SKQSRQ = taxPeriodStart;//税款期起
                sb_small_zzssbbtEntity.SKZZRQ = taxPeriodEnd;//税款期止
                sb_small_zzssbbtEntity.BBTBRQ = TBRQ;//报表填报日期
                sb_small_zzssbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;//更新人
                sb_small_zzssbbtEntity.GXSJ = Common.GetServerDataTime();//更新时间
                sb_small_zzssbbtEntity.TBZT = reportStatus;//填报状态

                var sb_sbjlbEntity = new MibetoService.SB_SBJLBEntity();
                // The declaration record uses the application key as both its own key and its
                // CZWDBH, and points back to the main table through F_SBZB_ZJ. UpdateSBZT later
                // rewrites this same record by using reportKey for both fields.
                sb_sbjlbEntity.ZJ = sb_small_zzssbbtEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.CZWDBH = sb_small_zzssbbtEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlbEntity.PZZLDM = taxTypeCode;
                sb_sbjlbEntity.SBLBDM = taxTypeCode;
                sb_sbjlbEntity.SSSQQ = taxPeriodStart;
                sb_sbjlbEntity.SSSQZ = taxPeriodEnd;
                // Every save writes declaration status 1. Only UpdateSBZT writes a caller-supplied
                // status.
                sb_sbjlbEntity.SBZT = 1;
                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();

                //转换成Oracle数据库操作实体
                var dataEntity = ReportTemplateToReportOracleEntity(sb_small_zzssbbtEntity.CZWDBH);

                MibetoService.SaveSMALLVATReportEntity saveSMALLVATReportEntity = new MibetoService.SaveSMALLVATReportEntity();
                saveSMALLVATReportEntity.sb_sbzbEntity = sb_sbzbEntity;
                saveSMALLVATReportEntity.sb_small_zzssbbtEntity = sb_small_zzssbbtEntity;
                saveSMALLVATReportEntity.sb_sbjlbEntity = sb_sbjlbEntity;
                // Each table list is optional. If its key is absent or holds a value of another
                // type, the matching array field is simply left unset. The service entity takes
                // arrays, so each list is copied with ToArray. The same pattern repeats for the
                // six further tables below.
                if (dataEntity.ContainsKey("M_SMALL_ZZSJMMXB_JMXM") && dataEntity["M_SMALL_ZZSJMMXB_JMXM"] is List<MibetoService.SB_SMALL_ZZSJMMXB_JMXMEntity>)
                    saveSMALLVATReportEntity.listSB_SMALL_ZZSJMMXB_JMXM = (dataEntity["M_SMALL_ZZSJMMXB_JMXM"] as List<MibetoService.SB_SMALL_ZZSJMMXB_JMXMEntity>).ToArray();
                if (dataEntity.ContainsKey("M_SMALL_ZZSJMMXB_MSXM") && dataEntity["M_SMALL_ZZSJMMXB_MSXM"] is List<MibetoService.SB_SMALL_ZZSJMMXB_MSXMEntity>)
                    saveSMALLVATReportEntity.listSB_SMALL_ZZSJMMXB_MSXM = (dataEntity["M_SMALL_ZZSJMMXB_MSXM"] as List<MibetoService.SB_SMALL_ZZSJMMXB_MSXMEntity>).ToArray();
                if (dataEntity.ContainsKey("M_SMALL_ZZSSBFB1") && dataEntity["M_SMALL_ZZSSBFB1"] is List<MibetoService.SB_SMALL_ZZSSBFB1Entity>)
                    saveSMALLVATReportEntity.listSB_SMALL_ZZSSBFB1 = (dataEntity["M_SMALL_ZZSSBFB1"] as List<MibetoService.SB_SMALL_ZZSSBFB1Entity>).ToArray();
                if (dataEntity.ContainsKey("M_SMALL_ZZSSBFB1MX") && dataEntity["M_SMALL_ZZSSBFB1MX"] is List<MibetoService.SB_SMALL_ZZSSBFB1MXEntity>)
                    saveSMALLVATReportEntity.listSB_SMALL_ZZSSBFB1MX = (dataEntity["M_SMALL_ZZSSBFB1MX"] as List<MibetoService.SB_SMALL_ZZSSBFB1MXEntity>).ToArray();
                if (dataEntity.ContainsKey("M_SMALL_ZZSSBFB1MX2") && dataEntity["M_SMALL_ZZSSBFB1MX2"] is List<MibetoService.SB_SMALL_ZZSSBFB1MX2Entity>)
                    saveSMALLVATReportEntity.listSB_SMALL_ZZSSBFB1MX2 = (dataEntity["M_SMALL_ZZSSBFB1MX2"] as List<MibetoService.SB_SMALL_ZZSSBFB1MX2Entity>).ToArray();
                if (dataEntity.ContainsKey("M_SMALL_ZZSSBFB1MX3") && dataEntity["M_SMALL_ZZSSBFB1MX3"] is List<MibetoService.SB_SMALL_ZZSSBFB1MX3Entity>)
                    saveSMALLVATReportEntity.listSB_SMALL_ZZSSBFB1MX3 = (dataEntity["M_SMALL_ZZSSBFB1MX3"] as List<MibetoService.SB_SMALL_ZZSSBFB1MX3Entity>).ToArray();
                if (dataEntity.ContainsKey("M_SMALL_ZZSSBZB") && dataEntity["M_SMALL_ZZSSBZB"] is List<MibetoService.SB_SMALL_ZZSSBZBEntity>)
                    saveSMALLVATReportEntity.listSB_SMALL_ZZSSBZB = (dataEntity["M_SMALL_ZZSSBZB"] as List<MibetoService.SB_SMALL_ZZSSBZBEntity>).ToArray();

                // The flag is true exactly when reportKey is empty, the same condition that chose
                // a new GUID above. The string returned by the service becomes this method's
                // result, and SaveReport treats null or empty as a failed save.
                if (string.IsNullOrEmpty(reportKey))
                    //返回操作唯一标识号
                    return SaveSMALLVATReport(saveSMALLVATReportEntity, true);
                else
                    //返回操作唯一标识号
                    return SaveSMALLVATReport(saveSMALLVATReportEntity, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表数据存储到ACCESS数据库
        /// </summary>
        /// <returns></returns>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The storage mode is read again here because it tells this method whether it is
                // running as the second half of mode 3.
                var intStorageLocation = App.dStorageLocation[this.GetType().ToString()];
                //申报主表实体
                var sb_sbzbEntity = new UC_SB_SBZBEntity();
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, taxTypeCode, taxPeriodEnd);
                sb_sbzbEntity.SBBLB = taxTypeCode;

                var sb_small_zzssbbtEntity = new UC_SB_SMALL_ZZSSBBTEntity();
                sb_small_zzssbbtEntity.CZWDBH = sb_sbzbEntity.ZJ;
                // In mode 3, when Oracle returned a number, the Access header takes that number as
                // CZWDBH, so both stores share it. F_SQZB_ZJ is assigned only in the else branch.
                // That branch covers mode 1 and any mode-3 call with an empty number, and it uses
                // the same new-GUID-or-reportKey rule as the Oracle path.
                if ((intStorageLocation == 3) && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    sb_small_zzssbbtEntity.CZWDBH = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(reportKey))
                    {
                        sb_small_zzssbbtEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();//申请表主键
                    }
                    else
                    {
                        sb_small_zzssbbtEntity.F_SQZB_ZJ = reportKey;
                    }
                }
                sb_small_zzssbbtEntity.QYSBBH = App.SelectedQYXX.QYSH;//纳税人识别号
                sb_small_zzssbbtEntity.QYSBMC = App.SelectedQYXX.QYMC;//纳税人名称
                // The Access entity holds dates as text in the 24-hour, zero-padded "yyyy-MM-dd
                // HH:mm:ss" format, unlike the Oracle path, which passes DateTime values directly.
                sb_small_zzssbbtEntity.SKQSRQ = taxPeriodStart.ToString("yyyy-MM-dd HH:mm:ss");  //税款期起
                sb_small_zzssbbtEntity.SKZZRQ = taxPeriodEnd.ToString("yyyy-MM-dd HH:mm:ss"); //税款期止                
                sb_small_zzssbbtEntity.BBTBRQ = TBRQ.ToString("yyyy-MM-dd HH:mm:ss"); //报表填报日期
                sb_small_zzssbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;//更新人
                sb_small_zzssbbtEntity.GXSJ = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss"); //更新时间
                sb_small_zzssbbtEntity.TBZT = reportStatus;//填报状态

                //转换成Access数据库操作实体
                var dataEntity = ReportTemplateToReportAccessEntity(sb_small_zzssbbtEntity.CZWDBH);

                UC_SaveSMALLVATReportEntity uC_VATSaveReportEntity = new UC_SaveSMALLVATReportEntity();
                uC_VATSaveReportEntity.uc_sb_sbzbEntity = sb_sbzbEntity;
                uC_VATSaveReportEntity.uc_sb_small_zzssbbtEntity = sb_small_zzssbbtEntity;
                // The Access BLL entity takes the lists themselves rather than array copies. A
                // missing or wrongly typed table again leaves its field unset.
                if (dataEntity.ContainsKey("M_SMALL_ZZSJMMXB_JMXM") && dataEntity["M_SMALL_ZZSJMMXB_JMXM"] is List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity>)
                    uC_VATSaveReportEntity.listUC_SB_SMALL_ZZSJMMXB_JMXM = (dataEntity["M_SMALL_ZZSJMMXB_JMXM"] as List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity>);
                if (dataEntity.ContainsKey("M_SMALL_ZZSJMMXB_MSXM") && dataEntity["M_SMALL_ZZSJMMXB_MSXM"] is List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity>)
                    uC_VATSaveReportEntity.listUC_SB_SMALL_ZZSJMMXB_MSXM = (dataEntity["M_SMALL_ZZSJMMXB_MSXM"] as List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity>);
                if (dataEntity.ContainsKey("M_SMALL_ZZSSBFB1") && dataEntity["M_SMALL_ZZSSBFB1"] is List<UC_SB_SMALL_ZZSSBFB1Entity>)
                    uC_VATSaveReportEntity.listUC_SB_SMALL_ZZSSBFB1 = (dataEntity["M_SMALL_ZZSSBFB1"] as List<UC_SB_SMALL_ZZSSBFB1Entity>);
                if (dataEntity.ContainsKey("M_SMALL_ZZSSBFB1MX") && dataEntity["M_SMALL_ZZSSBFB1MX"] is List<UC_SB_SMALL_ZZSSBFB1MXEntity>)
                    uC_VATSaveReportEntity.listUC_SB_SMALL_ZZSSBFB1MX = (dataEntity["M_SMALL_ZZSSBFB1MX"] as List<UC_SB_SMALL_ZZSSBFB1MXEntity>);
                if (dataEntity.ContainsKey("M_SMALL_ZZSSBFB1MX2") && dataEntity["M_SMALL_ZZSSBFB1MX2"] is List<UC_SB_SMALL_ZZSSBFB1MX2Entity>)
                    uC_VATSaveReportEntity.listUC_SB_SMALL_ZZSSBFB1MX2 = (dataEntity["M_SMALL_ZZSSBFB1MX2"] as List<UC_SB_SMALL_ZZSSBFB1MX2Entity>);
                if (dataEntity.ContainsKey("M_SMALL_ZZSSBFB1MX3") && dataEntity["M_SMALL_ZZSSBFB1MX3"] is List<UC_SB_SMALL_ZZSSBFB1MX3Entity>)
                    uC_VATSaveReportEntity.listUC_SB_SMALL_ZZSSBFB1MX3 = (dataEntity["M_SMALL_ZZSSBFB1MX3"] as List<UC_SB_SMALL_ZZSSBFB1MX3Entity>);
                if (dataEntity.ContainsKey("M_SMALL_ZZSSBZB") && dataEntity["M_SMALL_ZZSSBZB"] is List<UC_SB_SMALL_ZZSSBZBEntity>)
                    uC_VATSaveReportEntity.listUC_SB_SMALL_ZZSSBZB = (dataEntity["M_SMALL_ZZSSBZB"] as List<UC_SB_SMALL_ZZSSBZBEntity>);

                //初始化保存BLL
                var dataBLL = new UC_VATSaveReportBLL();

                string czwdbh = null;
                // The same insert-or-update flag rule as the Oracle path applies here. The BLL's
                // returned number is what this method returns.
                if (string.IsNullOrEmpty(reportKey))
                    czwdbh = dataBLL.SaveSMALLVATReport(uC_VATSaveReportEntity, true);
                else
                    czwdbh = dataBLL.SaveSMALLVATReport(uC_VATSaveReportEntity, false);

                // The declaration record is written from here only when this is not the mode-3
                // follow-up. In mode 3 the Oracle call already carried an SB_SBJLB entity inside
                // its save request.
                if (!((intStorageLocation == 3) && !string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    //初始化申报记录表实体
                    var sb_sbjlbEntity = new MibetoService.SB_SBJLBEntity();
                    // As in the Oracle path, the record's key and CZWDBH are the application key
                    // set above.
                    sb_sbjlbEntity.ZJ = sb_small_zzssbbtEntity.F_SQZB_ZJ;
                    sb_sbjlbEntity.CZWDBH = sb_small_zzssbbtEntity.F_SQZB_ZJ;
                    sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                    sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlbEntity.PZZLDM = taxTypeCode;
                    sb_sbjlbEntity.SBLBDM = taxTypeCode;
                    sb_sbjlbEntity.SSSQQ = taxPeriodStart;
                    sb_sbjlbEntity.SSSQZ = taxPeriodEnd;
                    sb_sbjlbEntity.SBZT = 1;
                    sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();

                    // A new report inserts the declaration record through ServerConfigManager. A
                    // report that already has a key updates it instead.
                    if (string.IsNullOrEmpty(reportKey))
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlbEntity);
                    else
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);
                }

                //返回操作唯一标识号
                return czwdbh;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新更改申报状态
        /// </summary>
        private void UpdateSBZT(short sbzt)
        {
            // This rebuilds the whole declaration record from the current fields rather than
            // patching only the status. It uses reportKey as ZJ and CZWDBH and stamps a fresh
            // saver and server time, so reportKey must already hold the saved report's number, for
            // example after SaveReport.
            ServerConfigManager.UpdateSB_SBJLB(new MibetoService.SB_SBJLBEntity()
            {
                ZJ = reportKey,
                CZWDBH = reportKey,
                F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, taxTypeCode, taxPeriodEnd),
                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                NSRSBH = App.SelectedQYXX.QYSH,
                NSRMC = App.SelectedQYXX.QYMC,
                PZZLDM = taxTypeCode,
                SBLBDM = taxTypeCode,
                SSSQQ = taxPeriodStart,
                SSSQZ = taxPeriodEnd,
                SBZT = sbzt,
                BCR = App.loginResultEntity.YHGLGUID,
                BCSJ = Common.GetServerDataTime()
            });
        }

        /// <summary>
        /// 报表保存
        /// </summary>
        /// <returns></returns>
        private string SaveReport()
        {
            try
            {
                // The loading window is closed on every exit: after a successful save, when no
                // number comes back, and in the catch block before rethrowing.
                ldwindow = new LoadlingWindow("报表临时保存中……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string czwdbh = null;
                var intStorageLocation = App.dStorageLocation[this.GetType().ToString()];
                // Any storage value other than 1, 2 or 3 leaves czwdbh null, so the method closes
                // the window and returns null without saving.
                switch (intStorageLocation)
                {
                    case 1:
                        czwdbh = SaveReportToAccess(null);
                        break;
                    case 2:
                        czwdbh = SaveReportToOracle();
                        break;
                    case 3:
                        czwdbh = SaveReportToOracle();
                        // The Access write runs only if Oracle produced a number, and that Oracle
                        // number becomes the Access CZWDBH. The value kept afterwards is the one
                        // the Access save returns.
                        if (!string.IsNullOrEmpty(czwdbh))
                        {
                            czwdbh = SaveReportToAccess(czwdbh);
                        }
                        break;
                }
                // A null or empty number means nothing was saved. Row states and reportKey stay
                // untouched, so a retry repeats the same insert-or-update choice.
                if (!string.IsNullOrEmpty(czwdbh))
                {
                    foreach (var data in reductionDetailGrid.DataSource)
                    {
                        // Rows marked Delete keep that state, and every other row, including the
                        // Added rows this save inserted, becomes Modified, so the next save
                        // updates them instead of inserting them again.
                        if (data.BES != BaseEntity.BaseEntityState.Delete)
                            data.BES = BaseEntity.BaseEntityState.Modified;
                    }
                    // The remaining seven grids follow the same rule: any row not marked Delete
                    // becomes Modified.
                    foreach (var data in rdgM_SMALL_ZZSJMMXB_MSXM.DataSource)
                    {
                        if (data.BES != BaseEntity.BaseEntityState.Delete)
                            data.BES = BaseEntity.BaseEntityState.Modified;
                    }
                    foreach (var data in exemptItemGrid.DataSource)
                    {
                        if (data.BES != BaseEntity.BaseEntityState.Delete)
                            data.BES = BaseEntity.BaseEntityState.Modified;
                    }
                    foreach (var data in rdgM_SMALL_ZZSSBFB1.DataSource)
                    {
                        if (data.BES != BaseEntity.BaseEntityState.Delete)
                            data.BES = BaseEntity.BaseEntityState.Modified;
                    }
                    foreach (var data in rdgM_SMALL_ZZSSBFB1MX.DataSource)
                    {
                        if (data.BES != BaseEntity.BaseEntityState.Delete)
                            data.BES = BaseEntity.BaseEntityState.Modified;
                    }
                    foreach (var data in rdgM_SMALL_ZZSSBFB1MX2.DataSource)
                    {
                        if (data.BES != BaseEntity.BaseEntityState.Delete)
                            data.BES = BaseEntity.BaseEntityState.Modified;
                    }
                    foreach (var data in rdgM_SMALL_ZZSSBFB1MX3.DataSource)
                    {
                        if (data.BES != BaseEntity.BaseEntityState.Delete)
                            data.BES = BaseEntity.BaseEntityState.Modified;
                    }
                    foreach (var data in rdgM_SMALL_ZZSSBZB.DataSource)
                    {
                        if (data.BES != BaseEntity.BaseEntityState.Delete)
                            data.BES = BaseEntity.BaseEntityState.Modified;
                    }
                    // Storing the returned number makes every later save, and UpdateSBZT, take the
                    // update path. The next save also reuses this number as F_SQZB_ZJ.
                    reportKey = czwdbh;
                    ldwindow.Close();
                    return czwdbh;
                }
                ldwindow.Close();
                return null;
            }
            catch (Exception ex)
            {
                // The window is closed before the exception is passed up, so a failed save does
                // not leave the topmost window open.
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
    }
}
