/*
 * Saves the general-taxpayer VAT return shown in this control to the configured storage and then
 * resets the grids' row states. SaveVATReport reads a per-control storage code from
 * App.dStorageLocation: 1 saves through the Access path, 2 through the Oracle path, and 3 saves to
 * Oracle first and then to Access using the Oracle result as the record key; any other value saves
 * to Access. The Access path assembles a summary entity, a header entity and every schedule list
 * into one save entity, hands it to UC_SaveReportBLL, and then inserts or updates a filing record.
 * The shared field _CZWDBH decides between first insert and later update. SaveVATReport sets it
 * after each successful save, so the next save from this control becomes an update.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;
using System.ServiceModel;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Utilities;
using Xceed.Wpf.Toolkit;
using NPOI.HSSF.UserModel;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VATReportForGeneralTaxpayer.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : UserControl
    {
        #region 保存报表成 *.ACCDB 类型


        /// <summary>
        /// 保存报表模板
        /// </summary>
        /// <param name="oracleCZWDBH">oracle备份的操作ID</param>
        /// <returns></returns>
        private string SaveVATReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The storage code is looked up under this control's full type name, the same key
                // SaveVATReport uses, so both methods always agree on which mode is active.
                int? iSaveType = App.dStorageLocation[this.GetType().ToString()];

                UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBEntity();
                // The summary key is derived from the selected company's tax number, the VAT form
                // code and the period end date. That date is parsed without an emptiness check, so
                // tbSSJSSJ must hold a valid date before saving.
                uc_sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text));
                uc_sb_sbzbEntity.SBBLB = str_ZZS_PZZLDM;
                UC_SB_YBNSR_ZZSSBBTEntity uc_sb_ybnsr_zzssbbtEntity = new UC_SB_YBNSR_ZZSSBBTEntity();
                uc_sb_ybnsr_zzssbbtEntity.CZWDBH = uc_sb_sbzbEntity.ZJ;
                // In dual-save mode (code 3) with an id passed in from the Oracle save, the Access
                // record reuses that id, so both stores key the same return identically.
                if (iSaveType != null && (int)iSaveType == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    // With no earlier save (_CZWDBH empty), a fresh key is made: a GUID in "N"
                    // format, which is 32 hex digits with no hyphens, upper-cased. After a save,
                    // the previously returned id is reused so the same record is addressed.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ = _CZWDBH;
                    }
                }
                uc_sb_ybnsr_zzssbbtEntity.QYSBBH = App.SelectedQYXX.QYSH;
                uc_sb_ybnsr_zzssbbtEntity.QYSBMC = App.SelectedQYXX.QYMC;
                // Each period and fill-in date is parsed only when its text box is non-empty.
                // Otherwise the entity property keeps whatever default it has.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    uc_sb_ybnsr_zzssbbtEntity.SKQSRQ = Convert.ToDateTime(tbSSKSSJ.Text);
                }
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    uc_sb_ybnsr_zzssbbtEntity.SKZZRQ = Convert.ToDateTime(tbSSJSSJ.Text);
                }
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    uc_sb_ybnsr_zzssbbtEntity.BBTBRQ = Convert.ToDateTime(tbTBSJ.Text);
                }
                uc_sb_ybnsr_zzssbbtEntity.HYLXBM = App.SelectedQYXX.HYLXBM;
                uc_sb_ybnsr_zzssbbtEntity.DJLXBM = App.SelectedQYXX.DJLXBM;
                uc_sb_ybnsr_zzssbbtEntity.QYFRDB = App.SelectedQYXX.QYFRDB;
                uc_sb_ybnsr_zzssbbtEntity.QYZCDZ = App.SelectedQYXX.QYZCDZ;
                uc_sb_ybnsr_zzssbbtEntity.QYLXDZ = App.SelectedQYXX.LXDZ;
                uc_sb_ybnsr_zzssbbtEntity.QYKHYH = App.SelectedQYXX.KHYHMC;
                uc_sb_ybnsr_zzssbbtEntity.QYYHZH = App.SelectedQYXX.YHZH;
                uc_sb_ybnsr_zzssbbtEntity.QYLXDH = App.SelectedQYXX.LXDH;
                // The header records who changed it and when, using the logged-in user's Guid and
                // the server's clock rather than the local one, plus the current fill status
                // _TBZT.
                uc_sb_ybnsr_zzssbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uc_sb_ybnsr_zzssbbtEntity.GXSJ = Common.GetServerDataTime();
                uc_sb_ybnsr_zzssbbtEntity.TBZT = _TBZT;
                // The grid contents are converted into a map from schedule name to entity list,
                // keyed by the header's record id so that the child rows point at it.
                Dictionary<string, object> dsReportMap = ReportTemplateToReportAccessEntity(uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ);
                UC_SaveVATGeneralTaxpayerReportEntity uC_SaveVATGeneralTaxpayerReportEntity = new UC_SaveVATGeneralTaxpayerReportEntity();
                uC_SaveVATGeneralTaxpayerReportEntity.uc_sb_sbzbEntity = uc_sb_sbzbEntity;
                uC_SaveVATGeneralTaxpayerReportEntity.uc_sb_ybnsr_zzssbbtEntity = uc_sb_ybnsr_zzssbbtEntity;
                // These first schedules are read with the indexer, so the map must contain every
                // one of these keys. A value of an unexpected type simply leaves the matching list
                // on the save entity unset.
                if (dsReportMap["VATScheduleMaster"] is List<UC_SB_YBNSR_ZZSSBZBEntity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBZB = dsReportMap["VATScheduleMaster"] as List<UC_SB_YBNSR_ZZSSBZBEntity>;
                }
                if (dsReportMap["VATSchedule1"] is List<UC_SB_YBNSR_ZZSSBFB1Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB1 = dsReportMap["VATSchedule1"] as List<UC_SB_YBNSR_ZZSSBFB1Entity>;
                }
                if (dsReportMap["VATSchedule2_MX1"] is List<UC_SB_YBNSR_ZZSSBFB201Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB201 = dsReportMap["VATSchedule2_MX1"] as List<UC_SB_YBNSR_ZZSSBFB201Entity>;
                }
                if (dsReportMap["VATSchedule2_MX2"] is List<UC_SB_YBNSR_ZZSSBFB202Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB202 = dsReportMap["VATSchedule2_MX2"] as List<UC_SB_YBNSR_ZZSSBFB202Entity>;
                }
                if (dsReportMap["VATSchedule2_MX3"] is List<UC_SB_YBNSR_ZZSSBFB203Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB203 = dsReportMap["VATSchedule2_MX3"] as List<UC_SB_YBNSR_ZZSSBFB203Entity>;
                }
                if (dsReportMap["VATSchedule2_MX4"] is List<UC_SB_YBNSR_ZZSSBFB204Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB204 = dsReportMap["VATSchedule2_MX4"] as List<UC_SB_YBNSR_ZZSSBFB204Entity>;
                }
                if (dsReportMap["VATSchedule3"] is List<UC_SB_YBNSR_ZZSSBFB3Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB3 = dsReportMap["VATSchedule3"] as List<UC_SB_YBNSR_ZZSSBFB3Entity>;
                }
                if (dsReportMap["VATSchedule4"] is List<UC_SB_YBNSR_ZZSSBFB4Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBFB4 = dsReportMap["VATSchedule4"] as List<UC_SB_YBNSR_ZZSSBFB4Entity>;
                }
                if (dsReportMap["VATFixedAssets"] is List<UC_SB_YBNSR_ZZSSBGDZCEntity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSSBGDZC = dsReportMap["VATFixedAssets"] as List<UC_SB_YBNSR_ZZSSBGDZCEntity>;
                }
                if (dsReportMap["VATTaxableDeduction_MX2"] is List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSYNSEDJQD01 = dsReportMap["VATTaxableDeduction_MX2"] as List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>;
                }
                if (dsReportMap["VATTaxableDeduction_MX3"] is List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSYNSEDJQD02 = dsReportMap["VATTaxableDeduction_MX3"] as List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>;
                }
                if (dsReportMap["VATTransportInvoiceDeduction"] is List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSYSFPDKQD = dsReportMap["VATTransportInvoiceDeduction"] as List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>;
                }
                if (dsReportMap["VATTheCustomsDutyOn"] is List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSHGWSPZDKQD = dsReportMap["VATTheCustomsDutyOn"] as List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>;
                }
                if (dsReportMap["VATRefinedOilSalesToSave"] is List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSCPYGXCQKMXB = dsReportMap["VATRefinedOilSalesToSave"] as List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>;
                }
                if (dsReportMap["VATProductSalesStatistics"] is List<UC_SB_YBNSR_BFCPXSTJBEntity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_BFCPXSTJB = dsReportMap["VATProductSalesStatistics"] as List<UC_SB_YBNSR_BFCPXSTJBEntity>;
                }
                // From here on the schedules are optional. Each key is checked with ContainsKey
                // first, so a map without it leaves that list unset rather than throwing.
                if (dsReportMap.ContainsKey("VATJSMSSBB_MX1") && dsReportMap["VATJSMSSBB_MX1"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX1 = dsReportMap["VATJSMSSBB_MX1"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>;
                }
                if (dsReportMap.ContainsKey("VATJSMSSBB_MX2") && dsReportMap["VATJSMSSBB_MX2"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX2 = dsReportMap["VATJSMSSBB_MX2"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>;
                }
                if (dsReportMap.ContainsKey("VATJSMSSBB_MX3") && dsReportMap["VATJSMSSBB_MX3"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX3 = dsReportMap["VATJSMSSBB_MX3"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>;
                }
                if (dsReportMap.ContainsKey("VATDXQYFZJG_MX1") && dsReportMap["VATDXQYFZJG_MX1"] is List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSDXQYFZJG_MX1 = dsReportMap["VATDXQYFZJG_MX1"] as List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>;
                }
                if (dsReportMap.ContainsKey("VATDXQYFZJG_MX2") && dsReportMap["VATDXQYFZJG_MX2"] is List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSDXQYFZJG_MX2 = dsReportMap["VATDXQYFZJG_MX2"] as List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>;
                }
                // Unlike the other entries, this key holds a single entity rather than a list, and
                // it is assigned to a single-entity property.
                if (dsReportMap.ContainsKey("SB_YBNSR_ZZSHZNSQY_ZJGXX") && dsReportMap["SB_YBNSR_ZZSHZNSQY_ZJGXX"] is UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity = dsReportMap["SB_YBNSR_ZZSHZNSQY_ZJGXX"] as UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity;
                }
                if (dsReportMap.ContainsKey("VATHZNSQY_FZJGXX") && dsReportMap["VATHZNSQY_FZJGXX"] is List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>)
                {
                    uC_SaveVATGeneralTaxpayerReportEntity.listUC_SB_YBNSR_ZZSHZNSQY_FZJGXX = dsReportMap["VATHZNSQY_FZJGXX"] as List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>;
                }


                string result = null;
                // The boolean tells the BLL whether this is a first save (true, no id yet) or a
                // resave of an existing return (false). For example, the first click has _CZWDBH
                // null and passes true, and a second click after success passes false.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    result = new UC_SaveReportBLL().SaveVATGeneralTaxpayerReport(uC_SaveVATGeneralTaxpayerReportEntity, true);
                }
                else
                {
                    result = new UC_SaveReportBLL().SaveVATGeneralTaxpayerReport(uC_SaveVATGeneralTaxpayerReportEntity, false);
                }

                // The filing record is written in every case except dual-save mode with an Oracle
                // id supplied. In that case only the report data itself is stored here.
                if (iSaveType == null || ((int)iSaveType) != 3 || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    SB_SBJLBEntity sB_SBJLBEntity = new SB_SBJLBEntity();
                    // The filing record's key and document id are both the header's record id, and
                    // it links back to the summary entity through F_SBZB_ZJ.
                    sB_SBJLBEntity.ZJ = uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ;
                    sB_SBJLBEntity.CZWDBH = uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ;
                    sB_SBJLBEntity.F_SBZB_ZJ = uc_sb_sbzbEntity.ZJ;
                    sB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sB_SBJLBEntity.PZZLDM = str_ZZS_PZZLDM;
                    sB_SBJLBEntity.SBLBDM = str_ZZS_PZZLDM;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                    {
                        sB_SBJLBEntity.SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text);
                    }
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                    {
                        sB_SBJLBEntity.SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text);
                    }
                    // The status is always set to 1 on save, whether this is an insert or an
                    // update.
                    sB_SBJLBEntity.SBZT = 1;
                    sB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                    // Save time comes from the server clock, but it is set only when the fill-in
                    // date box has text. Otherwise BCSJ stays at its default.
                    if (!string.IsNullOrEmpty(tbTBSJ.Text))
                    {
                        sB_SBJLBEntity.BCSJ = Common.GetServerDataTime();
                    }
                    // Insert versus update follows the same _CZWDBH test as the BLL call above, so
                    // the report data and the filing record are always created or updated
                    // together.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sB_SBJLBEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sB_SBJLBEntity);
                    }
                }

                // The result is whatever id the BLL returned. SaveVATReport treats null or empty
                // as failure.
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存报表模板
        /// </summary>
        private string SaveVATReport()
        {
            try
            {
                // A topmost progress window is shown for the whole save and closed on every exit
                // path below, including the exception path.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string resultID = null;

                int? iSaveType = App.dStorageLocation[this.GetType().ToString()];
                // A null code (a null stored value) falls through to the final else and saves to
                // Access, the same as code 1.
                if (iSaveType != null && (int)iSaveType == 1)
                {
                    //存access
                    resultID = SaveVATReportToAccess(null);
                }
                else if (iSaveType != null && (int)iSaveType == 2)
                {
                    //存oracle
                    resultID = SaveVATReportToOracle();
                }
                else if (iSaveType != null && (int)iSaveType == 3)
                {
                    // Dual save: Oracle runs first, and Access runs only if Oracle returned a
                    // non-empty id. That id is passed down so the Access copy uses it as its
                    // record id. If Oracle fails, resultID stays empty and the method returns
                    // null.
                    resultID = SaveVATReportToOracle();
                    if (!string.IsNullOrEmpty(resultID))
                    {
                        resultID = SaveVATReportToAccess(resultID);
                    }
                }
                else
                {
                    resultID = SaveVATReportToAccess(null);
                }

                //保存成功后设置报表数据为已存在状态
                if (!string.IsNullOrEmpty(resultID))
                {

                    // After a successful save, each grid's rows are marked Old so that later saves
                    // treat them as existing. Rows still flagged New keep that state in every grid
                    // except VATSchedule3.
                    foreach (VATScheduleMasterEntity rowData in rdgVATScheduleMaster.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATSchedule1Entity rowData in rdgVATSchedule1.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATSchedule2_MX1Entity rowData in rdgVATSchedule2_MX1.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATSchedule2_MX2Entity rowData in rdgVATSchedule2_MX2.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATSchedule2_MX3Entity rowData in rdgVATSchedule2_MX3.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATSchedule2_MX4Entity rowData in rdgVATSchedule2_MX4.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    // Unlike the other grids, every row here becomes Old, New rows included.
                    foreach (VATSchedule3Entity rowData in rdgVATSchedule3.DataSource)
                    {
                        rowData.BES = BaseEntity.BaseEntityState.Old;
                    }

                    foreach (VATSchedule4Entity rowData in rdgVATSchedule4.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATFixedAssetsEntity rowData in rdgVATFixedAssets.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATTaxableDeduction_MX2Entity rowData in rdgVATTaxableDeduction_MX2.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATTaxableDeduction_MX3Entity rowData in rdgVATTaxableDeduction_MX3.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATTransportInvoiceDeductionEntity rowData in rdgVATTransportInvoiceDeduction.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATTheCustomsDutyOnEntity rowData in rdgVATTheCustomsDutyOn.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATRefinedOilSalesToSaveEntity rowData in rdgVATRefinedOilSalesToSave.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    foreach (VATProductSalesStatisticsEntity rowData in rdgVATProductSalesStatistics.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    // The optional schedules are reset the same way. They are walked
                    // unconditionally, so their grids must have a DataSource even when the map
                    // above had no entry for them.
                    foreach (VATJSMSSBB_MX1Entity rowData in rdgVATJSMSSBB_MX1.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }
                    foreach (VATJSMSSBB_MX2Entity rowData in rdgVATJSMSSBB_MX2.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }
                    foreach (VATJSMSSBB_MX3Entity rowData in rdgVATJSMSSBB_MX3.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }
                    foreach (VATDXQYFZJG_MX1Entity rowData in rdgVATDXQYFZJG_MX1.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }
                    foreach (VATDXQYFZJG_MX2Entity rowData in rdgVATDXQYFZJG_MX2.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }
                    foreach (VATHZNSQY_FZJGXXEntity rowData in rdgVATHZNSQY_FZJGXX.DataSource)
                    {
                        if (rowData.BES != BaseEntity.BaseEntityState.New)
                        {
                            rowData.BES = BaseEntity.BaseEntityState.Old;
                        }
                    }

                    // Storing the returned id switches later calls into update mode:
                    // SaveVATReportToAccess will reuse it as the record id, pass false to the BLL,
                    // and call UpdateSB_SBJLB instead of inserting.
                    _CZWDBH = resultID;

                    ldwindow.Close();
                    return resultID;
                }
                // An empty result leaves row states and _CZWDBH unchanged, so the next attempt is
                // still treated as a first save.
                ldwindow.Close();
                return null;
            }
            catch (Exception ex)
            {
                // The window is closed before rethrowing, so a failed save never leaves the
                // progress dialog on screen. The caller receives the exception.
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
    }
}
