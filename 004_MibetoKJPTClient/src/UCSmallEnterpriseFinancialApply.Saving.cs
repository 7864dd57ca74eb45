/*
 * Saves the report being edited in this control through an Oracle path, an Access path, or both,
 * depending on the storage mode stored under the UCFinancialApplyManage key in
 * App.dStorageLocation. SaveReport chooses the mode. Mode 2 uses only SaveReportToOracle, and mode
 * 1 or any other value uses only SaveReportToAccess. Mode 3 runs the Oracle path first and then
 * the Access path with the string it returned. Both paths take the period end date from the
 * CWBBBaseEntity resource, build a summary entity, a header entity and a filing-record entity, and
 * collect typed detail row lists from a template conversion. The shared field _CZWDBH picks
 * between the first-save and later-save branches; SaveReport sets it from a successful result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Markup;
using FabTab;
using System.ServiceModel;
using Mibeto.KJPT.Client.MibetoService;

using PTALib;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;
using Mibeto.KJPT.ClientBLL.OfflineDatabaseDALTableAdapters;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCSmallEnterpriseFinancialApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        //保存ORACLE信息
        private string SaveReportToOracle()
        {
            try
            {
                // The "as" cast yields null when the resource is missing or of another type.
                // SSJSRQ then keeps whatever value it already held, and that value feeds the
                // summary key below.
                CWBBBaseEntity tmpCWBBBase = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (tmpCWBBBase != null)
                {
                    SSJSRQ = tmpCWBBBase.BBRQ;
                }

                SB_SBZBEntity sb_sb_Entity = new SB_SBZBEntity();
                // The summary key combines the enterprise tax number, the voucher type code stored
                // for this report category (CWBBLB_DM) in EnterpriseReportStatusList, and the
                // period end date. If the nested dictionary has no entry for either key, the
                // lookup throws, and the catch rethrows to SaveReport.
                sb_sb_Entity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].PZZL_DM, SSJSRQ);
                sb_sb_Entity.SBBLB = "JRLCWBB";

                //企业财务报表报送表头
                SB_JRQYCWBBBTEntity sb_jrqycwbbbtEntity = new SB_JRQYCWBBBTEntity();
                // The header's CZWDBH carries the summary key. The header's own key is F_SQZB_ZJ,
                // set next.
                sb_jrqycwbbbtEntity.CZWDBH = sb_sb_Entity.ZJ;
                // Before the first successful save, _CZWDBH is null or empty, so the header gets a
                // fresh GUID formatted as 32 uppercase hex digits without dashes. Later saves
                // reuse _CZWDBH, so they address the same header again.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    sb_jrqycwbbbtEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    sb_jrqycwbbbtEntity.F_SQZB_ZJ = _CZWDBH;
                }
                sb_jrqycwbbbtEntity.QYSH = App.SelectedQYXX.QYSH;
                sb_jrqycwbbbtEntity.QYMC = App.SelectedQYXX.QYMC;
                sb_jrqycwbbbtEntity.SSKSRQ = SSKSRQ;
                sb_jrqycwbbbtEntity.SSJSRQ = SSJSRQ;
                sb_jrqycwbbbtEntity.TBRQ = TBRQ;
                sb_jrqycwbbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                sb_jrqycwbbbtEntity.GXSJ = Common.GetServerDataTime();
                sb_jrqycwbbbtEntity.TBZT = _TBZT;


                // The filing record uses the header key as both its ZJ and its CZWDBH. It links to
                // the summary through F_SBZB_ZJ, so all three entities are tied together by the
                // two keys built above.
                SB_SBJLBEntity sb_sbjlEntity = new SB_SBJLBEntity();
                sb_sbjlEntity.ZJ = sb_jrqycwbbbtEntity.F_SQZB_ZJ;
                sb_sbjlEntity.CZWDBH = sb_jrqycwbbbtEntity.F_SQZB_ZJ;
                sb_sbjlEntity.F_SBZB_ZJ = sb_sb_Entity.ZJ;
                sb_sbjlEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlEntity.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlEntity.PZZLDM = "JRLCWBB";
                sb_sbjlEntity.SBLBDM = CWBBLB_DM;

                sb_sbjlEntity.SSSQQ = SSKSRQ;
                sb_sbjlEntity.SSSQZ = SSJSRQ;
                sb_sbjlEntity.SBZT = 1;
                sb_sbjlEntity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlEntity.BCSJ = Common.GetServerDataTime();


                // The detail rows are converted with the header key so each row can reference its
                // header. The returned dictionary maps a grid name such as "NotionsCHPL" to a
                // typed list.
                Dictionary<string, object> tmplist = ReportTemplateToReportOracleEntity(sb_jrqycwbbbtEntity.F_SQZB_ZJ);
                SaveFinancialEnterprisesReportEntity saveFinancialEnterprisesReport = new SaveFinancialEnterprisesReportEntity();
                saveFinancialEnterprisesReport.SB_SBZBEntity = sb_sb_Entity;
                saveFinancialEnterprisesReport.SB_JRQYCWBBBTEntity = sb_jrqycwbbbtEntity;
                saveFinancialEnterprisesReport.sb_sbjlb = sb_sbjlEntity;
                // Each sheet is copied only when its key exists and the value is exactly the
                // expected list type. Otherwise the property stays unassigned and that sheet is
                // left out of the save without an error. This path converts each list to an array.
                if (tmplist.ContainsKey("NotionsDQTZDPL") && tmplist["NotionsDQTZDPL"] is List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>)
                    saveFinancialEnterprisesReport.listSB_JRQYCWBB_XQYFZ_DQTZDPL = (tmplist["NotionsDQTZDPL"] as List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>).ToArray();

                if (tmplist.ContainsKey("NotionsYSZKAZLJGPL") && tmplist["NotionsYSZKAZLJGPL"] is List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>)
                    saveFinancialEnterprisesReport.listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL = (tmplist["NotionsYSZKAZLJGPL"] as List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>).ToArray();

                if (tmplist.ContainsKey("NotionsCHPL") && tmplist["NotionsCHPL"] is List<SB_JRQYCWBB_XQYFZ_CHPLEntity>)
                    saveFinancialEnterprisesReport.listSB_JRQYCWBB_XQYFZ_CHPL = (tmplist["NotionsCHPL"] as List<SB_JRQYCWBB_XQYFZ_CHPLEntity>).ToArray();

                if (tmplist.ContainsKey("NotionsGDZCPL") && tmplist["NotionsGDZCPL"] is List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity>)
                    saveFinancialEnterprisesReport.listSB_JRQYCWBB_XQYFZ_GDZCPL = (tmplist["NotionsGDZCPL"] as List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity>).ToArray();

                if (tmplist.ContainsKey("NotionsYFZGXCMXB") && tmplist["NotionsYFZGXCMXB"] is List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>)
                    saveFinancialEnterprisesReport.listSB_JRQYCWBB_XQYFZ_YFZGXCMXB = (tmplist["NotionsYFZGXCMXB"] as List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>).ToArray();

                if (tmplist.ContainsKey("NotionsYJSFMXB") && tmplist["NotionsYJSFMXB"] is List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>)
                    saveFinancialEnterprisesReport.listSB_JRQYCWBB_XQYFZ_YJSFMXB = (tmplist["NotionsYJSFMXB"] as List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>).ToArray();

                if (tmplist.ContainsKey("NotionsLRFPB") && tmplist["NotionsLRFPB"] is List<SB_JRQYCWBB_XQYFZ_LRFPBEntity>)
                    saveFinancialEnterprisesReport.listSB_JRQYCWBB_XQYFZ_LRFPB = (tmplist["NotionsLRFPB"] as List<SB_JRQYCWBB_XQYFZ_LRFPBEntity>).ToArray();


                // The flag is true only on the first save, when _CZWDBH is empty. The returned
                // string is what SaveReport later stores in _CZWDBH.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    return SaveFinancialEnterprisesReport(saveFinancialEnterprisesReport, true);
                 }
                else
                {
                    return SaveFinancialEnterprisesReport(saveFinancialEnterprisesReport, false);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        //保存ACCESS
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The mode is read again here so this path can tell whether it is the second half
                // of a mode-3 save.
                int? dStorageLocationType = App.dStorageLocation["Mibeto.KJPT.Client.UCFinancialApplyManage"];
                
                // As in the Oracle path, a missing resource leaves SSJSRQ unchanged. The summary
                // key computed here therefore matches the Oracle one only when the date and status
                // entry are the same.
                CWBBBaseEntity tmpCWBBBase = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (tmpCWBBBase != null)
                {
                    SSJSRQ = tmpCWBBBase.BBRQ;
                }
                UC_SB_SBZBEntity uC_SB_SBZBEntity = new UC_SB_SBZBEntity();
                uC_SB_SBZBEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].PZZL_DM, SSJSRQ);
                uC_SB_SBZBEntity.SBBLB = "JRLCWBB";

                //企业财务报表报送表头
                UC_SB_JRQYCWBBBTEntity uC_SB_JRQYCWBBBTEntity = new UC_SB_JRQYCWBBBTEntity();
                uC_SB_JRQYCWBBBTEntity.CZWDBH = uC_SB_SBZBEntity.ZJ;

                //在保存ACCESS时，如果存储方式是分别方式，以及存在对应的ORACLE记录 则采用OR的F_SQZB_ZJ传参，数统一。访问数据访问方式不变

                if ((dStorageLocationType.HasValue && dStorageLocationType == 3) && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    uC_SB_JRQYCWBBBTEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        uC_SB_JRQYCWBBBTEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        uC_SB_JRQYCWBBBTEntity.F_SQZB_ZJ = _CZWDBH;
                    }
                 }
             
                uC_SB_JRQYCWBBBTEntity.QYSH = App.SelectedQYXX.QYSH;
                uC_SB_JRQYCWBBBTEntity.QYMC = App.SelectedQYXX.QYMC;
                uC_SB_JRQYCWBBBTEntity.SSKSRQ = SSKSRQ;
                uC_SB_JRQYCWBBBTEntity.SSJSRQ = SSJSRQ;
                uC_SB_JRQYCWBBBTEntity.TBRQ = TBRQ;
                uC_SB_JRQYCWBBBTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uC_SB_JRQYCWBBBTEntity.GXSJ = Common.GetServerDataTime();
                uC_SB_JRQYCWBBBTEntity.TBZT = _TBZT;


                // Same conversion as the Oracle path but producing the local entity types. The
                // lists are assigned directly rather than copied into arrays, and each sheet is
                // skipped when its key is absent or its type differs.
                Dictionary<string, object> tmplist = ReportTemplateToReportAccessEntity(uC_SB_JRQYCWBBBTEntity.F_SQZB_ZJ);
                UC_SaveFinancialEnterprisesReportEntity saveFinancialEnterprisesReport = new UC_SaveFinancialEnterprisesReportEntity();
                saveFinancialEnterprisesReport.UC_SB_SBZBEntity = uC_SB_SBZBEntity;
                saveFinancialEnterprisesReport.UC_SB_JRQYCWBBBTEntity = uC_SB_JRQYCWBBBTEntity;
                if (tmplist.ContainsKey("NotionsDQTZDPL") && tmplist["NotionsDQTZDPL"] is List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>)
                    saveFinancialEnterprisesReport.listUC_SB_JRQYCWBB_XQYFZ_DQTZDPL = tmplist["NotionsDQTZDPL"] as List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>;

                if (tmplist.ContainsKey("NotionsYSZKAZLJGPL") && tmplist["NotionsYSZKAZLJGPL"] is List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>)
                    saveFinancialEnterprisesReport.listUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL = tmplist["NotionsYSZKAZLJGPL"] as List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>;

                if (tmplist.ContainsKey("NotionsCHPL") && tmplist["NotionsCHPL"] is List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity>)
                    saveFinancialEnterprisesReport.listUC_SB_JRQYCWBB_XQYFZ_CHPL = tmplist["NotionsCHPL"] as List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity>;

                if (tmplist.ContainsKey("NotionsGDZCPL") && tmplist["NotionsGDZCPL"] is List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity>)
                    saveFinancialEnterprisesReport.listUC_SB_JRQYCWBB_XQYFZ_GDZCPL = tmplist["NotionsGDZCPL"] as List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity>;

                if (tmplist.ContainsKey("NotionsYFZGXCMXB") && tmplist["NotionsYFZGXCMXB"] is List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>)
                    saveFinancialEnterprisesReport.listUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB = tmplist["NotionsYFZGXCMXB"] as List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>;

                 

                if (tmplist.ContainsKey("NotionsYJSFMXB") && tmplist["NotionsYJSFMXB"] is List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>)
                    saveFinancialEnterprisesReport.listUC_SB_JRQYCWBB_XQYFZ_YJSFMXB = tmplist["NotionsYJSFMXB"] as List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>;

                if (tmplist.ContainsKey("NotionsLRFPB") && tmplist["NotionsLRFPB"] is List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity>)
                    saveFinancialEnterprisesReport.listUC_SB_JRQYCWBB_XQYFZ_LRFPB = tmplist["NotionsLRFPB"] as List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity>;

                string returnString = null;

                // The insert/update flag still follows _CZWDBH, not oracleCZWDBH. So in mode 3 the
                // first save passes true to both stores. CWBBLB_DM is passed so the business layer
                // knows the report category.
                if (string.IsNullOrEmpty(_CZWDBH))
                {

                    returnString = new Mibeto.KJPT.ClientBLL.UC_SaveReportBLL().SaveFinancialEnterprisesReport(saveFinancialEnterprisesReport, true, CWBBLB_DM);

                }
                else
                {
                    returnString = new Mibeto.KJPT.ClientBLL.UC_SaveReportBLL().SaveFinancialEnterprisesReport(saveFinancialEnterprisesReport, false, CWBBLB_DM);
                } 

                //只有在 其他存储方式或 分方式且不存在对应的ORACLE信息时执行保存SB_SBJL的动作，用于状态更新。   Oracle SB_SBJL 已在前置保存
                if (!((dStorageLocationType.HasValue && dStorageLocationType == 3) && !string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    SB_SBJLBEntity sb_sbjlEntity = new SB_SBJLBEntity();
                    // As in the Oracle path, the record's ZJ and CZWDBH both repeat the header
                    // key, and F_SBZB_ZJ points to the summary key.
                    sb_sbjlEntity.ZJ = uC_SB_JRQYCWBBBTEntity.F_SQZB_ZJ;
                    sb_sbjlEntity.CZWDBH = uC_SB_JRQYCWBBBTEntity.F_SQZB_ZJ;
                    sb_sbjlEntity.F_SBZB_ZJ = uC_SB_SBZBEntity.ZJ;
                    sb_sbjlEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlEntity.PZZLDM = "JRLCWBB";
                    sb_sbjlEntity.SBLBDM = CWBBLB_DM;

                    sb_sbjlEntity.SSSQQ = SSKSRQ;
                    sb_sbjlEntity.SSSQZ = SSJSRQ;
                    sb_sbjlEntity.SBZT = 1;
                    sb_sbjlEntity.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlEntity.BCSJ = Common.GetServerDataTime();

                    // The record is inserted on the first save and updated afterwards, following
                    // the same _CZWDBH test as the header.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlEntity);
                    }
                }

                // This result is used as-is by SaveReport. An empty or null value is treated there
                // as a failed save.
                return returnString;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存报表
        /// </summary>
        private string SaveReport()
        {
            try
            {
                // ldwindow is a field that is replaced on each call. The window is shown before
                // any storage work and closed on the success path, the empty-result path and the
                // exception path alike.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string returnString = null;

                int? dStorageLocationType = App.dStorageLocation["Mibeto.KJPT.Client.UCFinancialApplyManage"];
                // A null mode (no value) falls to the default branch and saves only through the
                // Access path, the same as mode 1.
                switch (dStorageLocationType)
                {
                    case 1://保存到Access
                        returnString = SaveReportToAccess(null);
                        break;
                    case 2://保存到Oracle
                        returnString = SaveReportToOracle();
                        break;
                    case 3:
                        // In mode 3, Access is written only after the Oracle path returns a
                        // non-empty key. That key becomes the Access header key, and the Access
                        // result replaces returnString as the value returned.
                        returnString = SaveReportToOracle();
                        // If the Oracle path returns null or empty, the Access path is skipped.
                        // The method then returns null without changing _CZWDBH or any row state.
                        if (!string.IsNullOrEmpty(returnString))
                        {
                            returnString = SaveReportToAccess(returnString);
                        }
                        break;
                    default:
                        returnString = SaveReportToAccess(null);
                        break;
                }

                // A null or empty result counts as failure, so rows keep their current states and
                // the next save still takes the first-save branch.
                if (!string.IsNullOrEmpty(returnString))
                {
                    // Only category "07" resets its grid rows. Any other code leaves the rows
                    // untouched while still recording the returned key.
                    switch (CWBBLB_DM)
                    {
                        case "07":
                            // The typed foreach casts each DataSource item to the named entity
                            // type. An item of another type throws, and the catch then closes the
                            // window and rethrows.
                            foreach (NotionsDQTZDPLEntity tmp in this.rdgNotionsDQTZDPL.DataSource)
                            {
                                // After a successful save, every row is set to Modified, so rows
                                // inserted by this save are updated on the next one.
                                if (tmp.BES != BaseEntity.BaseEntityState.Modified)
                                {
                                    tmp.BES = BaseEntity.BaseEntityState.Modified;
                                }
                            }
                            foreach (NotionsYSZKAZLJGPLEntity tmp in this.rdgNotionsYSZKAZLJGPL.DataSource)
                            {
                                if (tmp.BES != BaseEntity.BaseEntityState.Modified)
                                {
                                    tmp.BES = BaseEntity.BaseEntityState.Modified;
                                }
                            }
                            foreach (NotionsCHPLEntity tmp in this.rdgNotionsCHPL.DataSource)
                            {
                                if (tmp.BES != BaseEntity.BaseEntityState.Modified)
                                {
                                    tmp.BES = BaseEntity.BaseEntityState.Modified;
                                }
                            }
                            foreach (NotionsGDZCPLEntity tmp in this.rdgNotionsGDZCPL.DataSource)
                            {
                                if (tmp.BES != BaseEntity.BaseEntityState.Modified)
                                {
                                    tmp.BES = BaseEntity.BaseEntityState.Modified;
                                }
                            }
                            foreach (NotionsYFZGXCMXBEntity tmp in this.rdgNotionsYFZGXCMXB.DataSource)
                            {
                                if (tmp.BES != BaseEntity.BaseEntityState.Modified)
                                {
                                    tmp.BES = BaseEntity.BaseEntityState.Modified;
                                }
                            }
                            foreach (NotionsYJSFMXBEntity tmp in this.rdgNotionsYJSFMXB.DataSource)
                            {
                                if (tmp.BES != BaseEntity.BaseEntityState.Modified)
                                {
                                    tmp.BES = BaseEntity.BaseEntityState.Modified;
                                }
                            }
                            foreach (NotionsLRFPBEntity tmp in this.rdgNotionsLRFPB.DataSource)
                            {
                                if (tmp.BES != BaseEntity.BaseEntityState.Modified)
                                {
                                    tmp.BES = BaseEntity.BaseEntityState.Modified;
                                }
                            }
                            break;

                    }


                    // Storing the result switches both save paths to their later-save branch. It
                    // also makes them reuse this value as the header key F_SQZB_ZJ. In mode 3 the
                    // value stored is the one returned by the Access path.
                    _CZWDBH = returnString;

                    ldwindow.Close();

                    return returnString;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The window is closed before rethrowing so a failed save does not leave the
                // topmost loading window open over the application.
                ldwindow.Close();
                throw ex;
            }
        }
    }
}
