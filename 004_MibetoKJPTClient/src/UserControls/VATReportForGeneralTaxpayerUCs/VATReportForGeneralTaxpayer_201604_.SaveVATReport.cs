/*
 * Saves the VAT return shown in this control through the Access path, the Oracle path, or Oracle
 * followed by Access, depending on the storage mode registered under this control's full type
 * name. SaveVATReport is the entry point. It shows a wait window, dispatches by mode, and after a
 * non-empty report number comes back it marks grid rows as unchanged and stores the number in
 * _CZWDBH. SaveVATReportToAccess builds header entities from the selected enterprise, the period
 * text boxes and the logged-in user. It then gathers the schedule lists from
 * ReportTemplateToReportAccessEntity into one save entity and hands it to UC_SaveReportBLL. Unless
 * it is writing the local copy of a mode-3 server save, it also inserts or updates a declaration
 * record. The shared _CZWDBH field selects first-save or later-save behaviour in both methods:
 * empty means the report has not yet been saved from this control.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// VATReportForGeneralTaxpayer_201604_.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        /// <summary>
        /// Builds the complete save entity for the return, passes it to UC_SaveReportBLL, and
        /// outside the mode-3 case inserts or updates the declaration record. oracleCZWDBH is the
        /// number SaveVATReportToOracle returned in mode 3, and null on every other call from
        /// SaveVATReport. The return value is whatever the business layer returns; SaveVATReport
        /// treats an empty result as a failed save.
        /// </summary>
        private string SaveVATReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The mode is tested twice below: once to choose F_SQZB_ZJ and once to decide
                // whether the record table is written.
                int? int_YSCZLJ = App.dStorageLocation["Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs.VATReportForGeneralTaxpayer_201604_"];
                UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBEntity();
                // ZJ is derived by Common.GetApplyKey from the taxpayer id, the form type code
                // str_ZZS_PZZLDM and the period end date parsed from tbSSJSSJ. The same ZJ later
                // becomes the header's CZWDBH and the record's F_SBZB_ZJ.
                uc_sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text));
                uc_sb_sbzbEntity.SBBLB = this.str_ZZS_PZZLDM;

                UC_SB_YBNSR_ZZSSBBTEntity uc_sb_ybnsr_zzssbbtEntity = new UC_SB_YBNSR_ZZSSBBTEntity();
                // The header's CZWDBH reuses the main-table key, not the F_SQZB_ZJ chosen next.
                uc_sb_ybnsr_zzssbbtEntity.CZWDBH = uc_sb_sbzbEntity.ZJ;
                // F_SQZB_ZJ has three possible sources, tried in order. In mode 3 with a non-empty
                // server number, that number is used. Otherwise a number kept in _CZWDBH from an
                // earlier successful save is reused. Only when neither exists is a new id
                // generated.
                if (int_YSCZLJ != null && int_YSCZLJ == 3 && int_YSCZLJ.HasValue && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    // Example: in mode 3 SaveVATReportToOracle returned a number, SaveVATReport
                    // passed it in, and it becomes the local F_SQZB_ZJ here; the record-table
                    // block further down is then skipped.
                    uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        // Format "N" gives 32 hexadecimal digits with no hyphens, and ToUpper
                        // turns the letters a–f into A–F.
                        uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ = _CZWDBH;
                    }
                }

                // Identity, address, bank and contact fields are copied from App.SelectedQYXX, so
                // an enterprise must be selected before saving.
                uc_sb_ybnsr_zzssbbtEntity.QYSBBH = App.SelectedQYXX.QYSH;
                uc_sb_ybnsr_zzssbbtEntity.QYSBMC = App.SelectedQYXX.QYMC;
                // Each period date is set only when its text box has text; an empty box leaves the
                // property at its default. Non-empty text that is not a valid date makes
                // Convert.ToDateTime throw, and the exception reaches the caller.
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
                // GXR takes the user's Guid, while the record table's BCR below takes YHGLGUID;
                // the two fields come from different login properties.
                uc_sb_ybnsr_zzssbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The update time is taken from Common.GetServerDataTime, not from the local
                // clock.
                uc_sb_ybnsr_zzssbbtEntity.GXSJ = Common.GetServerDataTime();
                uc_sb_ybnsr_zzssbbtEntity.TBZT = this._TBZT;

                // ReportTemplateToReportAccessEntity turns the sheets into entities keyed by sheet
                // name, using F_SQZB_ZJ. Keys read directly with the indexer, from
                // VATScheduleMaster through VATProductSalesStatistics, must be present or a
                // KeyNotFoundException is thrown. Later keys are optional and checked with
                // ContainsKey.
                Dictionary<string, object> dicEntity = this.ReportTemplateToReportAccessEntity(uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ);
                UC_SaveVATGeneralTaxpayerReportEntity ucEntity = new UC_SaveVATGeneralTaxpayerReportEntity();
                ucEntity.uc_sb_sbzbEntity = uc_sb_sbzbEntity;
                // The two header entities are attached first. Each schedule below is attached only
                // when its dictionary value is a non-null list of the expected type; a null or
                // differently typed value leaves that property unset.
                ucEntity.uc_sb_ybnsr_zzssbbtEntity = uc_sb_ybnsr_zzssbbtEntity;
                // 汇总表
                if (dicEntity["VATScheduleMaster"] is List<UC_SB_YBNSR_ZZSSBZBEntity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSSBZB = dicEntity["VATScheduleMaster"] as List<UC_SB_YBNSR_ZZSSBZBEntity>;
                }
                // 附表1
                if (dicEntity["VATSchedule1"] is List<UC_SB_YBNSR_ZZSSBFB1Entity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSSBFB1 = dicEntity["VATSchedule1"] as List<UC_SB_YBNSR_ZZSSBFB1Entity>;
                }
                // 附表2 -明细表1、附表2 -明细表2、附表2 -明细表3、附表2 -明细表4
                if (dicEntity["VATSchedule2_MX1"] is List<UC_SB_YBNSR_ZZSSBFB201Entity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSSBFB201 = dicEntity["VATSchedule2_MX1"] as List<UC_SB_YBNSR_ZZSSBFB201Entity>;
                }
                if (dicEntity["VATSchedule2_MX2"] is List<UC_SB_YBNSR_ZZSSBFB202Entity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSSBFB202 = dicEntity["VATSchedule2_MX2"] as List<UC_SB_YBNSR_ZZSSBFB202Entity>;
                }
                if (dicEntity["VATSchedule2_MX3"] is List<UC_SB_YBNSR_ZZSSBFB203Entity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSSBFB203 = dicEntity["VATSchedule2_MX3"] as List<UC_SB_YBNSR_ZZSSBFB203Entity>;
                }
                if (dicEntity["VATSchedule2_MX4"] is List<UC_SB_YBNSR_ZZSSBFB204Entity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSSBFB204 = dicEntity["VATSchedule2_MX4"] as List<UC_SB_YBNSR_ZZSSBFB204Entity>;
                }
                // 附表3 
                if (dicEntity["VATSchedule3"] is List<UC_SB_YBNSR_ZZSSBFB3Entity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSSBFB3 = dicEntity["VATSchedule3"] as List<UC_SB_YBNSR_ZZSSBFB3Entity>;
                }
                // 附表4 
                if (dicEntity["VATSchedule4"] is List<UC_SB_YBNSR_ZZSSBFB4Entity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSSBFB4 = dicEntity["VATSchedule4"] as List<UC_SB_YBNSR_ZZSSBFB4Entity>;
                }
                // 固定资产情况表 
                if (dicEntity["VATFixedAssets"] is List<UC_SB_YBNSR_ZZSSBGDZCEntity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSSBGDZC = dicEntity["VATFixedAssets"] as List<UC_SB_YBNSR_ZZSSBGDZCEntity>;
                }

                // These dictionary keys match this control's grid names without the rdg prefix,
                // e.g. VATTaxableDeduction_MX2 and rdgVATTaxableDeduction_MX2. SaveVATReport
                // resets row states on those same grids after a successful save.
                if (dicEntity["VATTaxableDeduction_MX2"] is List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSYNSEDJQD01 = dicEntity["VATTaxableDeduction_MX2"] as List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>;
                }
                if (dicEntity["VATTaxableDeduction_MX3"] is List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSYNSEDJQD02 = dicEntity["VATTaxableDeduction_MX3"] as List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>;
                }
                if (dicEntity["VATTransportInvoiceDeduction"] is List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSYSFPDKQD = dicEntity["VATTransportInvoiceDeduction"] as List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>;
                }


                if (dicEntity["VATTheCustomsDutyOn"] is List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSHGWSPZDKQD = dicEntity["VATTheCustomsDutyOn"] as List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>;
                }

                // 石油制品购销存情况明细表
                if (dicEntity["VATRefinedOilSalesToSave"] is List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>)
                {
                    ucEntity.listUC_SB_YBNSR_ZZSCPYGXCQKMXB = dicEntity["VATRefinedOilSalesToSave"] as List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>;
                }

                if (dicEntity["VATProductSalesStatistics"] is List<UC_SB_YBNSR_BFCPXSTJBEntity>)
                {
                    ucEntity.listUC_SB_YBNSR_BFCPXSTJB = dicEntity["VATProductSalesStatistics"] as List<UC_SB_YBNSR_BFCPXSTJBEntity>;
                }
                // From here on each key is checked with ContainsKey first. A dictionary without
                // these sheets still saves, and the related properties stay unset.
                if (dicEntity.ContainsKey("VATJSMSSBB_MX1"))
                {
                    if (dicEntity["VATJSMSSBB_MX1"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>)
                    {
                        ucEntity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX1 = dicEntity["VATJSMSSBB_MX1"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>;
                    }
                }
                if (dicEntity.ContainsKey("VATJSMSSBB_MX2"))
                {
                    if (dicEntity["VATJSMSSBB_MX2"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>)
                    {
                        ucEntity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX2 = dicEntity["VATJSMSSBB_MX2"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>;
                    }
                }
                if (dicEntity.ContainsKey("VATJSMSSBB_MX3"))
                {
                    if (dicEntity["VATJSMSSBB_MX3"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>)
                    {
                        ucEntity.listUC_SB_YBNSR_ZZSJMSSBMXB_MX3 = dicEntity["VATJSMSSBB_MX3"] as List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>;
                    }
                }
                // 大型企业内部分支机构跨市（地区）之间抵减增值税计算表(表一、表二)
                if (dicEntity.ContainsKey("VATDXQYFZJG_MX1"))
                {
                    if (dicEntity["VATDXQYFZJG_MX1"] is List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>)
                    {
                        ucEntity.listUC_SB_YBNSR_ZZSDXQYFZJG_MX1 = dicEntity["VATDXQYFZJG_MX1"] as List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>;
                    }
                }
                if (dicEntity.ContainsKey("VATDXQYFZJG_MX2"))
                {
                    if (dicEntity["VATDXQYFZJG_MX2"] is List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>)
                    {
                        ucEntity.listUC_SB_YBNSR_ZZSDXQYFZJG_MX2 = dicEntity["VATDXQYFZJG_MX2"] as List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>;
                    }
                }

                // 航天航空企业增值税税源转移分配表(适用于航天军工企业)【适用于航天军工企业】
                if (dicEntity.ContainsKey("SB_YBNSR_ZZSHZNSQY_ZJGXX"))
                {
                    // Unlike the other entries, this key holds a single entity rather than a list,
                    // and fills uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity.
                    if (dicEntity["SB_YBNSR_ZZSHZNSQY_ZJGXX"] is UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity)
                    {
                        ucEntity.uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity = dicEntity["SB_YBNSR_ZZSHZNSQY_ZJGXX"] as UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity;
                    }
                }
                // 各地区分支机构 
                if (dicEntity.ContainsKey("VATHZNSQY_FZJGXX"))
                {
                    if (dicEntity["VATHZNSQY_FZJGXX"] is List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>)
                    {
                        ucEntity.listUC_SB_YBNSR_ZZSHZNSQY_FZJGXX = dicEntity["VATHZNSQY_FZJGXX"] as List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>;
                    }
                }


                // An empty _CZWDBH means the report has not been saved from this control, so true
                // is passed. Once SaveVATReport stores a returned number in _CZWDBH, later calls
                // pass false.
                string ridReport = null;
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    ridReport = new UC_SaveReportBLL().SaveVATGeneralTaxpayerReport(ucEntity, true);
                }
                else
                {
                    ridReport = new UC_SaveReportBLL().SaveVATGeneralTaxpayerReport(ucEntity, false);
                }
                // 当存储方式为ORACLE方式，并且请求成功时，不需要进行本地操作
                if (int_YSCZLJ != null && int_YSCZLJ == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                {

                }
                else
                {
                    #region  涉及申报记录表更新
                    // This branch is reached whenever the mode-3 condition fails. From
                    // SaveVATReport that means mode 1 or an unmatched mode, because mode 3 calls
                    // this method only with a non-empty number. The record's ZJ and CZWDBH both
                    // take F_SQZB_ZJ, and F_SBZB_ZJ links it to the main-table key from
                    // GetApplyKey.
                    MibetoService.SB_SBJLBEntity sbjlbEntity = new MibetoService.SB_SBJLBEntity();
                    sbjlbEntity.ZJ = uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ;
                    sbjlbEntity.CZWDBH = uc_sb_ybnsr_zzssbbtEntity.F_SQZB_ZJ;
                    sbjlbEntity.F_SBZB_ZJ = uc_sb_sbzbEntity.ZJ;
                    sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sbjlbEntity.PZZLDM = this.str_ZZS_PZZLDM;
                    sbjlbEntity.SBLBDM = str_ZZS_PZZLDM;

                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                    {
                        sbjlbEntity.SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text);
                    }
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                    {
                        sbjlbEntity.SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text);
                    }
                    // SBZT is written as 1 on both insert and update.
                    sbjlbEntity.SBZT = 1;
                    sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    // BCSJ is the server time and is set only when tbTBSJ has text; that text is
                    // checked but not parsed here.
                    if (!string.IsNullOrEmpty(tbTBSJ.Text))
                    {
                        sbjlbEntity.BCSJ = Common.GetServerDataTime();
                    }

                    // 修改申报记录表
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        // The first save inserts a record keyed by F_SQZB_ZJ. Later saves reuse
                        // _CZWDBH as F_SQZB_ZJ, so the update's ZJ is whatever number the previous
                        // save returned.
                        ServerConfigManager.InsertSB_SBJLB(sbjlbEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sbjlbEntity);
                    }
                    #endregion
                }
                // ridReport comes from the business layer in every mode; the record-table work
                // does not change it.
                return ridReport;
            }
            catch (Exception ex)
            {
                // Exceptions pass up to SaveVATReport, which closes its loading window before
                // rethrowing them.
                throw ex;
            }
        }

        /// <summary>
        /// 保存增值税报表
        /// </summary>
        /// <returns>操作问单编号</returns>
        private string SaveVATReport()
        {
            try
            {
                // ldwindow is a field shown topmost while saving. It is closed on each exit below:
                // a returned number, an empty result, or an exception.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string CZWDBH = null;
                // The mode is read under this control's full type name. SaveVATReportToAccess
                // reads its mode under the same key to decide whether to reuse the server
                // number.
                int? int_YSCZLJ = App.dStorageLocation["Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs.VATReportForGeneralTaxpayer_201604_"];
                // A switch on int? sends null, like any value other than 1, 2 or 3, to default,
                // which takes the Access path. In mode 3 the Access result replaces CZWDBH, so an
                // empty Access result makes the whole save count as failed even after Oracle
                // succeeded.
                switch (int_YSCZLJ)
                {
                    case 1:
                        // Access
                        CZWDBH = SaveVATReportToAccess(null);
                        break;
                    case 2:
                        // Oracle
                        CZWDBH = SaveVATReportToOracle();
                        break;
                    case 3:
                        // Oracle保存成功同时将数据保存到本地
                        CZWDBH = SaveVATReportToOracle();
                        if (!string.IsNullOrEmpty(CZWDBH))
                        {
                            // The server's number is passed in so the Access path uses it as
                            // F_SQZB_ZJ and skips the declaration record.
                            CZWDBH = SaveVATReportToAccess(CZWDBH);
                        }
                        break;
                    default:
                        // A missing mode entry (null) lands here as well as unknown values, so the
                        // Access path is the fallback.
                        CZWDBH = SaveVATReportToAccess(null);
                        break;
                }
                // 操作问单编号保存成功
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    #region  将所有状态改为未修改状态
                    #region 汇总表
                    // After a save that returned a number, rows in each grid are set to Unchanged
                    // except rows marked New, which keep that state. Each block covers one grid,
                    // so a grid added to the save entity would need its own block here to be reset
                    // as well.
                    foreach (var entity in this.rdgVATScheduleMaster.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 附表1
                    foreach (var entity in this.rdgVATSchedule1.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 附表2-明细表1
                    foreach (var entity in this.rdgVATSchedule2_MX1.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 附表2-明细表2
                    foreach (var entity in this.rdgVATSchedule2_MX2.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 附表2-明细表3
                    foreach (var entity in this.rdgVATSchedule2_MX3.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 附表2-明细表4
                    foreach (var entity in this.rdgVATSchedule2_MX4.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 附表3
                    // In this grid every row is set to Unchanged, New rows included, unlike the
                    // other grids.
                    foreach (var entity in this.rdgVATSchedule3.DataSource)
                    {
                        entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                    #endregion

                    #region 附表4
                    foreach (var entity in this.rdgVATSchedule4.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 固定资产情况表
                    foreach (var entity in this.rdgVATFixedAssets.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region  抵扣明细表
                    foreach (var entity in this.rdgVATTaxableDeduction_MX2.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }

                    #endregion

                    #region  抵扣明细表
                    foreach (var entity in this.rdgVATTaxableDeduction_MX3.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }

                    #endregion

                    #region  运输发票抵扣清单
                    foreach (var entity in this.rdgVATTransportInvoiceDeduction.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }

                    #endregion

                    #region  海关完税凭证抵扣清单
                    foreach (var entity in this.rdgVATTheCustomsDutyOn.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }

                    #endregion

                    #region 成品油购销存情况明细表(适用于减免成品油消费税的石化企业)
                    foreach (var entity in this.rdgVATRefinedOilSalesToSave.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 23栏：“未达起征点-增值税纳税申报表（适用于增值税小规模纳税人）”产品销售统计表

                    foreach (var entity in this.rdgVATProductSalesStatistics.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 减征城市维护建设税、教育费附加、地方教育费附加报表表（第2张）
                    foreach (var entity in this.rdgVATJSMSSBB_MX1.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 减征城市维护建设税、教育费附加、地方教育费附加报表表（第3张）
                    foreach (var entity in this.rdgVATJSMSSBB_MX2.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 减征城市维护建设税、教育费附加、地方教育费附加报表表（第4张）
                    foreach (var entity in this.rdgVATJSMSSBB_MX3.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 《大型企业内部分支机构跨市（地区）之间抵减增值税计算表（表一：定向支付）》
                    foreach (var entity in this.rdgVATDXQYFZJG_MX1.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 《大型企业内部分支机构跨市（地区）之间抵减增值税计算表（表二：强制执行）》
                    foreach (var entity in this.rdgVATDXQYFZJG_MX2.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion

                    #region 《航天军工集团总部及所属企业增值税税源转移分配表（适用于航天军工企业）》
                    // Only the branch-list grid is reset here; the single ZJGXX entity taken from
                    // the dictionary has no loop of its own.
                    foreach (var entity in this.rdgVATHZNSQY_FZJGXX.DataSource)
                    {
                        if (entity.BES != ClientEntity.BaseEntity.BaseEntityState.New)
                        {
                            entity.BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    #endregion
                    #endregion

                    // _CZWDBH is set only here, after the states are reset. Example: a first save
                    // returns "A1". On the next save SaveVATReportToAccess sees "A1" in _CZWDBH,
                    // uses it as F_SQZB_ZJ, passes false to the business layer, and calls
                    // UpdateSB_SBJLB with ZJ "A1" instead of inserting.
                    _CZWDBH = CZWDBH;
                    ldwindow.Close();
                    return CZWDBH;
                }
                else
                {
                    // An empty number leaves _CZWDBH and all row states untouched, so the next
                    // attempt takes the same path as this one.
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The window is closed before the exception is rethrown, so a failed save does not
                // leave it on screen.
                ldwindow.Close();
                throw ex;
            }
        }
    }
}
