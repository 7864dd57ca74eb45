/*
 * Saves the small-enterprise financial report to a remote store, a local store or both, depending
 * on the storage type configured for this control. SaveReport is the entry point: it shows a
 * loading window and dispatches to SaveReportToOracle, SaveReportToAccess, or both in sequence. In
 * combined mode the remote save runs first, and its returned key is handed to the local save so
 * both copies share one header key. The shared field _CZWDBH decides insert versus update in each
 * path and is set to the returned key after a successful save. SSJSRQ is refreshed from the
 * CWBBBaseEntity resource before any keys are built.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;
using Microsoft.Win32;
using System.Windows.Markup;
using System.Runtime.InteropServices;
namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCSmallEnterpriseFinancialApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        #region 数据存储
        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns></returns>
        /// OracleCWBBMethod
        private string SaveReportToOracle()
        {
            try
            {
                // If the page holds a CWBBBaseEntity resource, its report date becomes the period
                // end date. Otherwise SSJSRQ keeps its current value.
                CWBBBaseEntity ce = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (ce != null)
                {
                    this.SSJSRQ = ce.BBRQ;
                }

                SB_SBZBEntity sen = new SB_SBZBEntity();
                // This must run after SSJSRQ is refreshed, because the main record key is derived
                // from the enterprise tax id, the PZZL_DM of the status entry for CWBBLB_DM, and
                // the period end date. Saving the same enterprise and period again yields the same
                // key.
                sen.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].PZZL_DM, SSJSRQ);
                sen.SBBLB = "JRLCWBB";
                SB_JRQYCWBBBTEntity cen = new SB_JRQYCWBBBTEntity();
                cen.CZWDBH = sen.ZJ;
                // A report with no document number yet gets a new key: a GUID in "N" format,
                // uppercased, which is 32 hex characters with no hyphens. A report that already
                // has a number reuses it, so the save targets the same rows.
                if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    cen.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    cen.F_SQZB_ZJ = this._CZWDBH;
                }
                cen.QYSH = App.SelectedQYXX.QYSH;
                cen.QYMC = App.SelectedQYXX.QYMC;
                cen.SSKSRQ = this.SSKSRQ;
                cen.SSJSRQ = this.SSJSRQ;
                cen.TBRQ = this.TBRQ;
                cen.GXR = App.loginResultEntity.userEntity.Guid;
                cen.GXSJ = Common.GetServerDataTime();
                cen.TBZT = this._TBZT;

                // The filing record reuses the header key as both its own key and its CZWDBH, and
                // links back to the main record through F_SBZB_ZJ. This ties all three entities to
                // one report.
                SB_SBJLBEntity sbjlb = new SB_SBJLBEntity();
                sbjlb.ZJ = cen.F_SQZB_ZJ;
                sbjlb.CZWDBH = cen.F_SQZB_ZJ;
                sbjlb.F_SBZB_ZJ = sen.ZJ;
                sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                sbjlb.PZZLDM = "JRLCWBB";
                sbjlb.SBLBDM = CWBBLB_DM;
                sbjlb.SSSQQ = this.SSKSRQ;
                sbjlb.SSSQZ = this.SSJSRQ;
                sbjlb.SBZT = (short)1;
                sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                sbjlb.BCSJ = Common.GetServerDataTime();

                // Detail rows are built under the header key and returned in a dictionary keyed by
                // grid name. Each list below is copied only if its key is present and holds the
                // expected list type. Otherwise that property of the payload stays unset.
                Dictionary<string, object> reportOracleEntityD = ReportTemplateToReportOracleEntity(cen.F_SQZB_ZJ);
                SaveFinancialEnterprisesReportEntity sfer = new SaveFinancialEnterprisesReportEntity();
                sfer.SB_SBZBEntity = sen;
                sfer.SB_JRQYCWBBBTEntity = cen;
                sfer.sb_sbjlb = sbjlb;
                if (reportOracleEntityD.ContainsKey("NotionsDQTZDPL") && reportOracleEntityD["NotionsDQTZDPL"] is List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>)
                {
                    // The remote service entity takes arrays, so each list is converted. The local
                    // path assigns the lists directly.
                    sfer.listSB_JRQYCWBB_XQYFZ_DQTZDPL = (reportOracleEntityD["NotionsDQTZDPL"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>).ToArray();
                }
                if (reportOracleEntityD.ContainsKey("NotionsYSZKAZLJGPL") && reportOracleEntityD["NotionsYSZKAZLJGPL"] is List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>)
                {
                    sfer.listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL = (reportOracleEntityD["NotionsYSZKAZLJGPL"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>).ToArray();
                }
                if (reportOracleEntityD.ContainsKey("NotionsCHPL") && reportOracleEntityD["NotionsCHPL"] is List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_CHPLEntity>)
                {
                    sfer.listSB_JRQYCWBB_XQYFZ_CHPL = (reportOracleEntityD["NotionsCHPL"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_CHPLEntity>).ToArray();
                }
                if (reportOracleEntityD.ContainsKey("NotionsGDZCPL") && reportOracleEntityD["NotionsGDZCPL"] is List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_GDZCPLEntity>)
                {
                    sfer.listSB_JRQYCWBB_XQYFZ_GDZCPL = (reportOracleEntityD["NotionsGDZCPL"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_GDZCPLEntity>).ToArray();
                }
                if (reportOracleEntityD.ContainsKey("NotionsYFZGXCMXB") && reportOracleEntityD["NotionsYFZGXCMXB"] is List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>)
                {
                    sfer.listSB_JRQYCWBB_XQYFZ_YFZGXCMXB = (reportOracleEntityD["NotionsYFZGXCMXB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>).ToArray();
                }
                if (reportOracleEntityD.ContainsKey("NotionsYJSFMXB") && reportOracleEntityD["NotionsYJSFMXB"] is List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>)
                {
                    sfer.listSB_JRQYCWBB_XQYFZ_YJSFMXB = (reportOracleEntityD["NotionsYJSFMXB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>).ToArray();
                }
                if (reportOracleEntityD.ContainsKey("NotionsLRFPB") && reportOracleEntityD["NotionsLRFPB"] is List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_LRFPBEntity>)
                {
                    sfer.listSB_JRQYCWBB_XQYFZ_LRFPB = (reportOracleEntityD["NotionsLRFPB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_XQYFZ_LRFPBEntity>).ToArray();
                }

                // The second argument is true (insert) when no document number exists yet, and
                // false (update) otherwise. The returned string becomes this method's result, and
                // SaveReport later stores it as _CZWDBH.
                if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    return SaveFinancialEnterprisesReport(sfer, true);
                }
                else
                {
                    return SaveFinancialEnterprisesReport(sfer, false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns></returns>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The storage type is read here again because the header key rule and the filing
                // record step below depend on whether this call is part of a combined
                // remote-plus-local save.
                int? storageLocationType = App.dStorageLocation["Mibeto.KJPT.Client.JRQY.UserControls.UCSmallEnterpriseFinancialApply"];
                CWBBBaseEntity ce = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (ce != null)
                {
                    this.SSJSRQ = ce.BBRQ;
                }

                UC_SB_SBZBEntity UC_sen = new UC_SB_SBZBEntity();
                UC_sen.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].PZZL_DM, SSJSRQ);
                UC_sen.SBBLB = "JRLCWBB";
                UC_SB_JRQYCWBBBTEntity UC_cen = new UC_SB_JRQYCWBBBTEntity();
                UC_cen.CZWDBH = UC_sen.ZJ;
                // In combined mode a non-empty oracleCZWDBH is the key returned by the remote
                // save. Using it keeps the local header key identical to the remote one. Without a
                // remote key, the same new-or-existing rule as the remote path applies.
                if (storageLocationType != null && storageLocationType == (int)Mibeto.KJPT.ClientEntity.Common.StorageLocation.remoteDBAndLocalDB)
                {
                    if (!string.IsNullOrEmpty(oracleCZWDBH))
                    {
                        UC_cen.F_SQZB_ZJ = oracleCZWDBH;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(this._CZWDBH))
                        {
                            UC_cen.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            UC_cen.F_SQZB_ZJ = this._CZWDBH;
                        }
                    }
                }
                else
                {
                    // For local-only or unrecognised storage types, the key is either a fresh
                    // uppercase GUID or the existing document number.
                    if (string.IsNullOrEmpty(this._CZWDBH))
                    {
                        UC_cen.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        UC_cen.F_SQZB_ZJ = this._CZWDBH;
                    }
                }
                UC_cen.QYSH = App.SelectedQYXX.QYSH;
                UC_cen.QYMC = App.SelectedQYXX.QYMC;
                UC_cen.SSKSRQ = this.SSKSRQ;
                UC_cen.SSJSRQ = this.SSJSRQ;
                UC_cen.TBRQ = this.TBRQ;
                UC_cen.GXR = App.loginResultEntity.userEntity.Guid;
                UC_cen.GXSJ = Common.GetServerDataTime();
                UC_cen.TBZT = this._TBZT;

                // Local detail entities are built under the header key chosen above, so detail
                // rows and header share the same F_SQZB_ZJ.
                Dictionary<string, object> reportAccessEntityD = ReportTemplateToReportAccessEntity(UC_cen.F_SQZB_ZJ);

                UC_SaveFinancialEnterprisesReportEntity ufse = new UC_SaveFinancialEnterprisesReportEntity();
                ufse.UC_SB_SBZBEntity = UC_sen;
                ufse.UC_SB_JRQYCWBBBTEntity = UC_cen;
                // Local entity types are matched here, not the service types. A list of the wrong
                // type is silently skipped, just as a missing key is.
                if (reportAccessEntityD.ContainsKey("NotionsDQTZDPL") && reportAccessEntityD["NotionsDQTZDPL"] is List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>)
                {
                    ufse.listUC_SB_JRQYCWBB_XQYFZ_DQTZDPL = reportAccessEntityD["NotionsDQTZDPL"] as List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>;
                }
                if (reportAccessEntityD.ContainsKey("NotionsYSZKAZLJGPL") && reportAccessEntityD["NotionsYSZKAZLJGPL"] is List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>)
                {
                    ufse.listUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL = reportAccessEntityD["NotionsYSZKAZLJGPL"] as List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>;
                }
                if (reportAccessEntityD.ContainsKey("NotionsCHPL") && reportAccessEntityD["NotionsCHPL"] is List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity>)
                {
                    ufse.listUC_SB_JRQYCWBB_XQYFZ_CHPL = reportAccessEntityD["NotionsCHPL"] as List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity>;
                }
                if (reportAccessEntityD.ContainsKey("NotionsGDZCPL") && reportAccessEntityD["NotionsGDZCPL"] is List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity>)
                {
                    ufse.listUC_SB_JRQYCWBB_XQYFZ_GDZCPL = reportAccessEntityD["NotionsGDZCPL"] as List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity>;
                }
                if (reportAccessEntityD.ContainsKey("NotionsYFZGXCMXB") && reportAccessEntityD["NotionsYFZGXCMXB"] is List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>)
                {
                    ufse.listUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB = reportAccessEntityD["NotionsYFZGXCMXB"] as List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>;
                }
                if (reportAccessEntityD.ContainsKey("NotionsYJSFMXB") && reportAccessEntityD["NotionsYJSFMXB"] is List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>)
                {
                    ufse.listUC_SB_JRQYCWBB_XQYFZ_YJSFMXB = reportAccessEntityD["NotionsYJSFMXB"] as List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>;
                }
                if (reportAccessEntityD.ContainsKey("NotionsLRFPB") && reportAccessEntityD["NotionsLRFPB"] is List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity>)
                {
                    ufse.listUC_SB_JRQYCWBB_XQYFZ_LRFPB = reportAccessEntityD["NotionsLRFPB"] as List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity>;
                }
                string result = null;
                // The insert or update choice follows _CZWDBH, exactly as in the remote path.
                // CWBBLB_DM is passed along with the payload.
                if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    result = new UC_JRQYSaveReportBLL().SaveFinancialEnterprisesReport(ufse, true, CWBBLB_DM);
                }
                else
                {
                    result = new UC_JRQYSaveReportBLL().SaveFinancialEnterprisesReport(ufse, false, CWBBLB_DM);
                }


                // The filing record is written separately unless this is a combined save with a
                // remote key. In that case the record was already sent inside the remote payload
                // as sb_sbjlb. Local-only saves, and combined saves with no remote key, reach this
                // block.
                if (!(storageLocationType != null && storageLocationType == (int)Mibeto.KJPT.ClientEntity.Common.StorageLocation.remoteDBAndLocalDB && !string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    SB_SBJLBEntity sbjlb = new SB_SBJLBEntity();
                    sbjlb.ZJ = UC_cen.F_SQZB_ZJ;
                    sbjlb.CZWDBH = UC_cen.F_SQZB_ZJ;
                    sbjlb.F_SBZB_ZJ = UC_sen.ZJ;
                    sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                    sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                    sbjlb.PZZLDM = "JRLCWBB";
                    sbjlb.SBLBDM = CWBBLB_DM;
                    sbjlb.SSSQQ = this.SSKSRQ;
                    sbjlb.SSSQZ = this.SSJSRQ;
                    sbjlb.SBZT = (short)1;
                    sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                    sbjlb.BCSJ = Common.GetServerDataTime();
                    // With no document number the filing record is inserted; otherwise the
                    // existing record under the same key is updated.
                    if (string.IsNullOrEmpty(this._CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sbjlb);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sbjlb);
                    }
                }

                // The result is the local save's return value. In combined mode this replaces the
                // remote key that SaveReport held before the call.
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns></returns>
        private string SaveReport()
        {
            try
            {
                // The loading window is closed on every exit: after a successful save, after an
                // empty result, and in the catch block before rethrowing.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string result = null;
                // A null or unrecognised storage type falls to the default case and saves locally,
                // the same as localDB.
                int? storageLocationType = App.dStorageLocation["Mibeto.KJPT.Client.JRQY.UserControls.UCSmallEnterpriseFinancialApply"];
                switch (storageLocationType)
                {
                    case (int)Mibeto.KJPT.ClientEntity.Common.StorageLocation.localDB:
                        result = SaveReportToAccess(null);
                        break;
                    case (int)Mibeto.KJPT.ClientEntity.Common.StorageLocation.remoteDB:
                        result = SaveReportToOracle();
                        break;
                    case (int)Mibeto.KJPT.ClientEntity.Common.StorageLocation.remoteDBAndLocalDB:
                        // In combined mode the local save runs only if the remote save returned a
                        // non-empty key. An empty remote result skips the local save and leaves
                        // result empty, so the method returns null.
                        result = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(result))
                        {
                            result = SaveReportToAccess(result);
                        }
                        break;
                    default:
                        result = SaveReportToAccess(null);
                        break;
                }

                // A null or empty result counts as failure. No grid rows change state, and _CZWDBH
                // keeps its previous value.
                if (!string.IsNullOrEmpty(result))
                {
                    // Grid row states are adjusted only when the report category code is "07".
                    // Other categories skip straight to recording the document number.
                    if (CWBBLB_DM == "07")
                    {
                        #region 前端转换未保存行到增加行
                        foreach (NotionsDQTZDPLEntity item in rdgNotionsDQTZDPL.DataSource)
                        {
                            // In every grid, a row whose state is anything other than Normal is
                            // set to Insert. Normal rows are left as they are.
                            if (item.BES != BaseEntity.BaseEntityState.Normal)
                            {
                                item.BES = BaseEntity.BaseEntityState.Insert;
                            }
                        }
                        foreach (NotionsYSZKAZLJGPLEntity item in rdgNotionsYSZKAZLJGPL.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Normal)
                            {
                                item.BES = BaseEntity.BaseEntityState.Insert;
                            }
                        }
                        foreach (NotionsCHPLEntity item in rdgNotionsCHPL.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Normal)
                            {
                                item.BES = BaseEntity.BaseEntityState.Insert;
                            }
                        }
                        foreach (NotionsGDZCPLEntity item in rdgNotionsGDZCPL.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Normal)
                            {
                                item.BES = BaseEntity.BaseEntityState.Insert;
                            }
                        }
                        foreach (NotionsYFZGXCMXBEntity item in rdgNotionsYFZGXCMXB.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Normal)
                            {
                                item.BES = BaseEntity.BaseEntityState.Insert;
                            }
                        }
                        foreach (NotionsYJSFMXBEntity item in rdgNotionsYJSFMXB.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Normal)
                            {
                                item.BES = BaseEntity.BaseEntityState.Insert;
                            }
                        }
                        foreach (NotionsLRFPBEntity item in rdgNotionsLRFPB.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Normal)
                            {
                                item.BES = BaseEntity.BaseEntityState.Insert;
                            }
                        }
                        #endregion
                    }

                    // After a successful save the returned key becomes the document number. The
                    // next save of this report therefore takes the update branch and reuses this
                    // key as F_SQZB_ZJ.
                    this._CZWDBH = result;
                    ldwindow.Close();
                    return result;
                }

                ldwindow.Close();
                // Reached only when the save returned an empty result. The caller sees null and
                // the document number is not changed.
                return null;
            }
            catch (Exception ex)
            {
                // The window is closed before the exception propagates, so a failed save does not
                // leave the loading window on screen.
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
    }
}
