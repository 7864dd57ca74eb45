/*
 * Saves the financial report held in this control's grids, picking one of two save paths from a
 * per-control storage setting, or running both in sequence. SaveReport is the entry point: it
 * shows a loading window, dispatches to SaveReportToOracle and/or SaveReportToAccess, and on a
 * non-empty result marks every non-deleted grid row New and stores the result in _CZWDBH. Each
 * path builds header, declaration-record and row entities that all share one key, derived from
 * CWBBLBDM and the period dates. An empty _CZWDBH selects the insert form of each save call; a
 * filled one selects the update form.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCYYKJ_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCYYKJ_CWBB : UserControl
    {

        /// <summary>
        /// 保存报表
        /// </summary>
        string SaveReport()
        {
            // The result is the string returned by the chosen save path, used as the document
            // number. Null or empty counts as failure: SaveReport then returns null, leaves grid
            // row states untouched and keeps _CZWDBH unchanged.
            string CZWDBH = null;
            try
            {
                // The window is closed on every exit: after a successful save, when the path
                // returns empty, and in the catch block before the exception is rethrown.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                CZWDBH = null;
                // The setting is looked up by the runtime type name of this control. Values 1, 2
                // and 3 select a path; any other value, including null, falls to the default
                // branch.
                int? iStorageLocation = App.dStorageLocation[this.GetType().ToString()];
                switch (iStorageLocation)
                {
                    case 1:
                        //保存报表到Access
                        CZWDBH = SaveReportToAccess(null);
                        break;
                    case 2:
                        //保存报表到Oracle
                        CZWDBH = SaveReportToOracle();
                        break;
                    // Mode 3 runs the Oracle path first and the Access path only if that returned
                    // non-empty. The non-empty value is passed in as CZWDBH, which makes
                    // SaveReportToAccess skip writing the declaration record, so that record is
                    // written once, by the Oracle path. The final result is whatever the Access
                    // path returns, so an empty Access result fails the whole save even after the
                    // Oracle save succeeded.
                    case 3:
                        //先保存数据到oracle中，再同步至Access
                        CZWDBH = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(CZWDBH))
                        {
                            CZWDBH = SaveReportToAccess(CZWDBH);
                        }
                        break;
                    // The default branch behaves like mode 1 and passes null, so the declaration
                    // record is still written from the Access path.
                    default:
                        CZWDBH = SaveReportToAccess(null);
                        break;
                }
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    // After a successful save, every row not marked Delete gets state New,
                    // whatever its previous state was; deleted rows keep Delete. The cast to
                    // YYKJ_ZCFZBEntity requires every item in this grid to be of that type.
                    foreach (YYKJ_ZCFZBEntity item in rdgYYKJ_ZCFZB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.New;
                        }
                    }
                    //如果所属期的月相差11，取年报的列表
                    if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                    {
                        // Only the month numbers are compared, and years are ignored. Start
                        // January (1) and end December (12) gives 11, so the annual grid is used.
                        // Start July and end the following June gives 6 - 7 = -1, so the periodic
                        // grid is used. dtSSJSRQ may already have been replaced by the save path,
                        // so the updated end date decides which grid is reset.
                        foreach (var item in rdgYYKJ_SRFYZBNB.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.New;
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in rdgYYKJ_SRFYZB.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.New;
                            }
                        }
                    }
                    //如果所属期的月相差11，取年报的列表
                    if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                    {
                        // The same month test picks the annual or periodic detail grid. It must
                        // agree with the choice made when the rows were converted; otherwise the
                        // grid that was saved is not the grid that gets reset.
                        foreach (var item in rdgYYKJ_YLSRFYMXBNB.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.New;
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in rdgYYKJ_YLSRFYMXB.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.New;
                            }
                        }
                    }

                    #region 现金流量表
                    // The cash-flow grid and the three subsidy grids have no annual variant, so
                    // their rows are reset on every successful save.
                    foreach (var item in rdgYYKJ_XJLLB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.New;
                        }
                    }
                    #endregion

                    #region 财政补助收支情况表
                    //1表
                    foreach (var item in rdgYYKJ_CZBZSZQKB_1.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.New;
                        }
                    }
                    //2表
                    foreach (var item in rdgYYKJ_CZBZSZQKB_2.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.New;
                        }
                    }

                    //3表
                    foreach (var item in rdgYYKJ_CZBZSZQKB_3.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.New;
                        }
                    }
                    #endregion

                    // Stored only after success. The next save in this control then passes false
                    // to GYSaveFinancialStatementReport and updates the declaration record instead
                    // of inserting it.
                    _CZWDBH = CZWDBH;
                    ldwindow.Close();
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception exp)
            {
                ldwindow.Close();
                throw exp;
            }
            return CZWDBH;
        }
        /// <summary>
        /// 将报表保存至oracle数据库中
        /// </summary>
        /// <returns></returns>
        string SaveReportToOracle()
        {
            try
            {
                int? iStorageLocation = Commons.App.dStorageLocation[this.GetType().ToString()];
                // When the resource is present, its BBRQ replaces dtSSJSRQ before the key and
                // period are computed. The field keeps that value, so SaveReport's later month
                // test uses it too.
                CWBBBaseEntity cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (cwbbBaseEntity != null)
                {
                    dtSSJSRQ = cwbbBaseEntity.BBRQ;
                }

                #region 报表实体
                SB_SBZBEntity sbsbzb = new SB_SBZBEntity();
                // The key comes from the report type code and the start and end dates.
                // SaveReportToAccess computes it from the same inputs.
                sbsbzb.ZJ = Commons.Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                sbsbzb.SBBLB = CWBBLBDM;

                #endregion
                #region 财务报表公用申报标题
                SB_CWBB_GY_BTEntity sbcwbbgybt = new SB_CWBB_GY_BTEntity();
                // The one key is reused as the header's CZWDBH and F_SQZB_ZJ, and below as the
                // record's ZJ, CZWDBH and F_SBZB_ZJ. This ties the header, the record and the rows
                // together.
                sbcwbbgybt.CZWDBH = sbsbzb.ZJ;
                sbcwbbgybt.F_SQZB_ZJ = sbcwbbgybt.CZWDBH;
                sbcwbbgybt.QYSH = Commons.App.SelectedQYXX.QYSH;
                sbcwbbgybt.QYMC = Commons.App.SelectedQYXX.QYMC;
                sbcwbbgybt.SSKSRQ = dtSSKSRQ;
                sbcwbbgybt.SSJSRQ = dtSSJSRQ;
                sbcwbbgybt.TBRQ = dtTBRQ;
                sbcwbbgybt.GXR = Commons.App.loginResultEntity.userEntity.Guid;
                sbcwbbgybt.GXSJ = Commons.Common.GetServerDataTime();
                sbcwbbgybt.TBZT = _TBZT;
                #endregion
                #region 申报记录表
                SB_SBJLBEntity sbjlb = new SB_SBJLBEntity();
                sbjlb.ZJ = sbcwbbgybt.F_SQZB_ZJ;
                sbjlb.CZWDBH = sbcwbbgybt.F_SQZB_ZJ;
                sbjlb.F_SBZB_ZJ = sbsbzb.ZJ;
                sbjlb.NSRDZDAH = Commons.App.SelectedQYXX.QYBZZD_1;
                sbjlb.NSRSBH = Commons.App.SelectedQYXX.QYSH;
                sbjlb.NSRMC = Commons.App.SelectedQYXX.QYMC;
                sbjlb.PZZLDM = CWBBLBDM;
                sbjlb.SBLBDM = CWBBLBDM;
                sbjlb.SSSQQ = dtSSKSRQ;
                sbjlb.SSSQZ = dtSSJSRQ;
                sbjlb.SBZT = 1;
                sbjlb.BCR = Commons.App.loginResultEntity.YHGLGUID;
                sbjlb.BCSJ = Commons.Common.GetServerDataTime();
                #endregion
                // Rows are built with the header's CZWDBH, so every row carries the same key as
                // the header.
                Dictionary<string, object> reportAccessEntity = ReportTemplateToReportOracleEntity(sbcwbbgybt.CZWDBH);
                CommonSaveFinancialStatementEntity fse = new CommonSaveFinancialStatementEntity();
                fse.SB_SBZBEntity = sbsbzb;
                fse.SB_CWBB_GY_BT = sbcwbbgybt;
                fse.sb_sbjlb = sbjlb;
                // A row array is attached only when its key exists and holds a list of exactly the
                // matching entity type. Otherwise that field of fse keeps its default. Lists are
                // converted to arrays for the service call.
                if (reportAccessEntity.ContainsKey("SB_CWBB_GY_3L") && reportAccessEntity["SB_CWBB_GY_3L"] is List<SB_CWBB_GY_3LEntity>)
                {
                    fse.listSB_CWBB_GY_3L = (reportAccessEntity["SB_CWBB_GY_3L"] as List<SB_CWBB_GY_3LEntity>).ToArray();
                }
                if (reportAccessEntity.ContainsKey("SB_CWBB_GY_6L") && reportAccessEntity["SB_CWBB_GY_6L"] is List<SB_CWBB_GY_6LEntity>)
                {
                    fse.listSB_CWBB_GY_6L = (reportAccessEntity["SB_CWBB_GY_6L"] as List<SB_CWBB_GY_6LEntity>).ToArray();
                }
                if (reportAccessEntity.ContainsKey("SB_CWBB_GY_16L") && reportAccessEntity["SB_CWBB_GY_16L"] is List<SB_CWBB_GY_16LEntity>)
                {
                    fse.listSB_CWBB_GY_16L = (reportAccessEntity["SB_CWBB_GY_16L"] as List<SB_CWBB_GY_16LEntity>).ToArray();
                }

                string errors = null;
                // The flag is true only when no save has yet succeeded in this control, that is,
                // when _CZWDBH is still empty.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    errors = Commons.ServerConfigManager.GYSaveFinancialStatementReport(fse, this.userEntity, true);
                }
                else
                {
                    errors = Commons.ServerConfigManager.GYSaveFinancialStatementReport(fse, this.userEntity, false);
                }
                // SaveReport treats this returned string as the document number, and treats null
                // or empty as failure.
                return errors;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// 保存报表数据至Access中
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        string SaveReportToAccess(string CZWDBH)
        {
            try
            {
                // Read here only for the test below that decides whether the declaration record is
                // written.
                int? iStorageLocation = App.dStorageLocation[this.GetType().ToString()];
                // When the resource is present, its BBRQ overwrites dtSSJSRQ, as in
                // SaveReportToOracle, before the key is computed.
                CWBBBaseEntity cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (cwbbBaseEntity != null)
                {
                    dtSSJSRQ = cwbbBaseEntity.BBRQ;
                }

                #region 报表实体
                UC_SB_GY_SBZBEntity uc_sb_gy_sbzb = new UC_SB_GY_SBZBEntity();
                uc_sb_gy_sbzb.ZJ = Commons.Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                uc_sb_gy_sbzb.SBBLB = CWBBLBDM;
                #endregion
                #region 财务报表公用申报标题
                UC_SB_GY_BTEntity uc_sb_gy_bt = new UC_SB_GY_BTEntity();
                uc_sb_gy_bt.CZWDBH = uc_sb_gy_sbzb.ZJ;
                uc_sb_gy_bt.F_SQZB_ZJ = uc_sb_gy_bt.CZWDBH;
                uc_sb_gy_bt.QYSH = App.SelectedQYXX.QYSH;
                uc_sb_gy_bt.QYMC = App.SelectedQYXX.QYMC;
                // Dates are stored as yyyy-MM-dd strings, for example 2023-01-31. GXSJ instead
                // uses the default DateTime.ToString(), whose format follows the current culture.
                uc_sb_gy_bt.SSKSRQ = dtSSKSRQ.ToString("yyyy-MM-dd");
                uc_sb_gy_bt.SSJSRQ = dtSSJSRQ.ToString("yyyy-MM-dd");
                uc_sb_gy_bt.TBRQ = dtTBRQ.ToString("yyyy-MM-dd");
                uc_sb_gy_bt.GXSJ = Commons.Common.GetServerDataTime().ToString();
                uc_sb_gy_bt.GXR = Commons.App.loginResultEntity.userEntity.Guid;
                uc_sb_gy_bt.TBZT = _TBZT;
                #endregion
                // The converter receives F_SQZB_ZJ, the freshly computed key, not the CZWDBH
                // parameter; the parameter only affects the record check below.
                Dictionary<string, object> reportAccessEntity = ReportTemplateToReportAccessEntity(uc_sb_gy_bt.F_SQZB_ZJ);
                string errors = null;
                UCGYSaveFinancialStatementEntity fse = new UCGYSaveFinancialStatementEntity();
                fse.UC_SB_GY_SBZBEntity = uc_sb_gy_sbzb;
                fse.UC_SB_GY_BT = uc_sb_gy_bt;
                // Only the 3-column and 6-column lists are handled, which matches the two keys
                // that ReportTemplateToReportAccessEntity produces. The lists are passed as List
                // objects, not arrays.
                if (reportAccessEntity.ContainsKey("SB_CWBB_GY_3L") && reportAccessEntity["SB_CWBB_GY_3L"] is List<UC_SB_GY_3LEntity>)
                {
                    fse.listUC_SB_GY_3L = reportAccessEntity["SB_CWBB_GY_3L"] as List<UC_SB_GY_3LEntity>;
                }
                if (reportAccessEntity.ContainsKey("SB_CWBB_GY_6L") && reportAccessEntity["SB_CWBB_GY_6L"] is List<UC_SB_GY_6LEntity>)
                {
                    fse.listUC_SB_GY_6L = reportAccessEntity["SB_CWBB_GY_6L"] as List<UC_SB_GY_6LEntity>;
                }

                errors = null;
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    errors = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(fse, true, null);

                }
                else
                {
                    errors = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(fse, false, null);
                }
                // The record is written unless this call is the second half of mode 3. Modes 1, 2
                // and the default have iStorageLocation != 3, so the record is written. Mode 3
                // called with the Oracle result has a non-empty CZWDBH, so it is skipped. Mode 3
                // called with null still writes it.
                if (iStorageLocation != 3 || string.IsNullOrEmpty(CZWDBH))
                {
                    #region 申报记录
                    Server.MibetoService.SB_SBJLBEntity sbjlb = new Server.MibetoService.SB_SBJLBEntity();
                    sbjlb.ZJ = uc_sb_gy_bt.CZWDBH;
                    sbjlb.CZWDBH = uc_sb_gy_bt.CZWDBH;
                    sbjlb.F_SBZB_ZJ = uc_sb_gy_bt.F_SQZB_ZJ;
                    sbjlb.NSRDZDAH = Commons.App.SelectedQYXX.QYBZZD_1;
                    sbjlb.NSRSBH = Commons.App.SelectedQYXX.QYSH;
                    sbjlb.NSRMC = Commons.App.SelectedQYXX.QYMC;
                    sbjlb.PZZLDM = CWBBLBDM;
                    sbjlb.SBLBDM = CWBBLBDM;
                    sbjlb.SSSQQ = dtSSKSRQ;
                    sbjlb.SSSQZ = dtSSJSRQ;
                    sbjlb.SBZT = 1;
                    sbjlb.BCR = Commons.App.loginResultEntity.YHGLGUID;
                    sbjlb.BCSJ = Commons.Common.GetServerDataTime();
                    // Same insert/update rule as the report save: insert before the first
                    // successful save, update afterwards.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        Commons.ServerConfigManager.InsertSB_SBJLB(sbjlb);
                    }
                    else
                    {
                        Commons.ServerConfigManager.UpdateSB_SBJLB(sbjlb);

                    }
                    #endregion
                }
                return errors;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Builds a dictionary with exactly two entries, "SB_CWBB_GY_3L" and "SB_CWBB_GY_6L",
            // each a list of row entities converted from the grids. Every row is included, deleted
            // ones too, because BES is copied unchanged. Each row is tagged with the document key,
            // its template name in MBMC, and this control's Name in F_GNZJ.
            Dictionary<string, object> reportAccessEntity = new Dictionary<string, object>();
            try
            {
                List<UC_SB_GY_3LEntity> reportAccessZDYEntity = new List<UC_SB_GY_3LEntity>();
                #region 三列数据
                // The annual and periodic income grids both produce rows tagged "YYKJ_SRFYZB", so
                // MBMC names the template, not the grid the row came from.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    foreach (YYKJ_SRFYZBEntity item in rdgYYKJ_SRFYZBNB.DataSource)
                    {
                        UC_SB_GY_3LEntity uc_SB_GY_3L = new UC_SB_GY_3LEntity();
                        uc_SB_GY_3L.CZWDBH = CZWDBH;
                        // Convert.ToInt16 throws OverflowException for IDs outside -32768..32767,
                        // and that exception propagates through the catch to the caller.
                        uc_SB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                        uc_SB_GY_3L.ZJ = item.ZJ;
                        uc_SB_GY_3L.MBMC = "YYKJ_SRFYZB";
                        uc_SB_GY_3L.F_GNZJ = this.Name;
                        uc_SB_GY_3L.L1 = item.L1;
                        uc_SB_GY_3L.L2 = item.L2;
                        uc_SB_GY_3L.L3 = item.L3;
                        uc_SB_GY_3L.BES = item.BES;
                        reportAccessZDYEntity.Add(uc_SB_GY_3L);
                    }
                }
                else
                {
                    foreach (YYKJ_SRFYZBEntity item in rdgYYKJ_SRFYZB.DataSource)
                    {
                        UC_SB_GY_3LEntity uc_SB_GY_3L = new UC_SB_GY_3LEntity();
                        uc_SB_GY_3L.CZWDBH = CZWDBH;
                        uc_SB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                        uc_SB_GY_3L.ZJ = item.ZJ;
                        uc_SB_GY_3L.MBMC = "YYKJ_SRFYZB";
                        uc_SB_GY_3L.F_GNZJ = this.Name;
                        uc_SB_GY_3L.L1 = item.L1;
                        uc_SB_GY_3L.L2 = item.L2;
                        uc_SB_GY_3L.L3 = item.L3;
                        uc_SB_GY_3L.BES = item.BES;
                        reportAccessZDYEntity.Add(uc_SB_GY_3L);

                    }
                }
                #endregion
                #region 现金流量表
                // Cash-flow rows are appended to the same 3-column list and are told apart from
                // the income rows only by MBMC.
                foreach (YYKJ_XJLLBEntity item in rdgYYKJ_XJLLB.DataSource)
                {
                    UC_SB_GY_3LEntity uc_SB_GY_3L = new UC_SB_GY_3LEntity();
                    uc_SB_GY_3L.CZWDBH = CZWDBH;
                    uc_SB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    uc_SB_GY_3L.ZJ = item.ZJ;
                    uc_SB_GY_3L.MBMC = "YYKJ_XJLLB";
                    uc_SB_GY_3L.F_GNZJ = this.Name;
                    uc_SB_GY_3L.L1 = item.L1;
                    uc_SB_GY_3L.L2 = item.L2;
                    uc_SB_GY_3L.L3 = item.L3;
                    uc_SB_GY_3L.BES = item.BES;
                    reportAccessZDYEntity.Add(uc_SB_GY_3L);
                }
                #endregion
                #region 财政补助收支情况表
                //1表
                foreach (YYKJ_CZBZSZQKB_1Entity item in rdgYYKJ_CZBZSZQKB_1.DataSource)
                {
                    // Table 1 copies only L2; L1 and L3 stay at their defaults.
                    UC_SB_GY_3LEntity uc_SB_GY_3L = new UC_SB_GY_3LEntity();
                    uc_SB_GY_3L.CZWDBH = CZWDBH;
                    uc_SB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    uc_SB_GY_3L.ZJ = item.ZJ;
                    uc_SB_GY_3L.MBMC = "YYKJ_CZBZSZQKB_1";
                    uc_SB_GY_3L.F_GNZJ = this.Name;
                    uc_SB_GY_3L.L2 = item.L2;
                    uc_SB_GY_3L.BES = item.BES;
                    reportAccessZDYEntity.Add(uc_SB_GY_3L);
                }
                //2表
                foreach (YYKJ_CZBZSZQKB_2Entity item in rdgYYKJ_CZBZSZQKB_2.DataSource)
                {
                    // Table 2 copies all three columns, L1 to L3.
                    UC_SB_GY_3LEntity uc_SB_GY_3L = new UC_SB_GY_3LEntity();
                    uc_SB_GY_3L.CZWDBH = CZWDBH;
                    uc_SB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    uc_SB_GY_3L.ZJ = item.ZJ;
                    uc_SB_GY_3L.MBMC = "YYKJ_CZBZSZQKB_2";
                    uc_SB_GY_3L.F_GNZJ = this.Name;
                    uc_SB_GY_3L.L1 = item.L1;
                    uc_SB_GY_3L.L2 = item.L2;
                    uc_SB_GY_3L.L3 = item.L3;
                    uc_SB_GY_3L.BES = item.BES;
                    reportAccessZDYEntity.Add(uc_SB_GY_3L);
                }

                //3表
                foreach (YYKJ_CZBZSZQKB_3Entity item in rdgYYKJ_CZBZSZQKB_3.DataSource)
                {
                    // Table 3 copies L1 and L2 but not L3.
                    UC_SB_GY_3LEntity uc_SB_GY_3L = new UC_SB_GY_3LEntity();
                    uc_SB_GY_3L.CZWDBH = CZWDBH;
                    uc_SB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    uc_SB_GY_3L.ZJ = item.ZJ;
                    uc_SB_GY_3L.MBMC = "YYKJ_CZBZSZQKB_3";
                    uc_SB_GY_3L.F_GNZJ = this.Name;
                    uc_SB_GY_3L.L1 = item.L1;
                    uc_SB_GY_3L.L2 = item.L2;
                    uc_SB_GY_3L.BES = item.BES;
                    reportAccessZDYEntity.Add(uc_SB_GY_3L);
                }
                #endregion
                // The 3-column entry is added even when every grid is empty, so the savers always
                // find this key.
                reportAccessEntity.Add("SB_CWBB_GY_3L", reportAccessZDYEntity);
                List<UC_SB_GY_6LEntity> reportAccessCwbbEntity = new List<UC_SB_GY_6LEntity>();
                #region 六列数据
                // Balance-sheet rows copy L2, L3, L5 and L6; L1 and L4 of the 6-column entity are
                // never set here.
                foreach (YYKJ_ZCFZBEntity item in rdgYYKJ_ZCFZB.DataSource)
                {
                    UC_SB_GY_6LEntity uc_SB_GY_6L = new UC_SB_GY_6LEntity();
                    uc_SB_GY_6L.CZWDBH = CZWDBH;
                    uc_SB_GY_6L.CZWDXH = Convert.ToInt16(item.ID);
                    uc_SB_GY_6L.ZJ = item.ZJ;
                    uc_SB_GY_6L.MBMC = "YYKJ_ZCFZB";
                    uc_SB_GY_6L.F_GNZJ = this.Name;
                    uc_SB_GY_6L.L2 = item.L2;
                    uc_SB_GY_6L.L3 = item.L3;
                    uc_SB_GY_6L.L5 = item.L5;
                    uc_SB_GY_6L.L6 = item.L6;
                    uc_SB_GY_6L.BES = item.BES;
                    reportAccessCwbbEntity.Add(uc_SB_GY_6L);
                }

                // Same month test as for the income grids: a difference of 11 selects the annual
                // detail grid, and the rows keep the tag "YYKJ_YLSRFYMXB" either way.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXBNB.DataSource)
                    {
                        UC_SB_GY_6LEntity uc_SB_GY_6L = new UC_SB_GY_6LEntity();
                        uc_SB_GY_6L.CZWDBH = CZWDBH;
                        uc_SB_GY_6L.CZWDXH = Convert.ToInt16(item.ID);
                        uc_SB_GY_6L.ZJ = item.ZJ;
                        uc_SB_GY_6L.MBMC = "YYKJ_YLSRFYMXB";
                        uc_SB_GY_6L.F_GNZJ = this.Name;
                        uc_SB_GY_6L.L2 = item.L2;
                        uc_SB_GY_6L.L3 = item.L3;
                        uc_SB_GY_6L.L5 = item.L5;
                        uc_SB_GY_6L.L6 = item.L6;
                        uc_SB_GY_6L.BES = item.BES;
                        reportAccessCwbbEntity.Add(uc_SB_GY_6L);
                    }
                }
                else
                {
                    foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXB.DataSource)
                    {
                        UC_SB_GY_6LEntity uc_SB_GY_6L = new UC_SB_GY_6LEntity();
                        uc_SB_GY_6L.CZWDBH = CZWDBH;
                        uc_SB_GY_6L.CZWDXH = Convert.ToInt16(item.ID);
                        uc_SB_GY_6L.ZJ = item.ZJ;
                        uc_SB_GY_6L.MBMC = "YYKJ_YLSRFYMXB";
                        uc_SB_GY_6L.F_GNZJ = this.Name;
                        uc_SB_GY_6L.L2 = item.L2;
                        uc_SB_GY_6L.L3 = item.L3;
                        uc_SB_GY_6L.L5 = item.L5;
                        uc_SB_GY_6L.L6 = item.L6;
                        uc_SB_GY_6L.BES = item.BES;
                        reportAccessCwbbEntity.Add(uc_SB_GY_6L);
                    }
                }

                #endregion
                // Both lists are always present when the method returns normally.
                reportAccessEntity.Add("SB_CWBB_GY_6L", reportAccessCwbbEntity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
            // When a conversion throws, the exception is rethrown and no partial dictionary is
            // returned.
            return reportAccessEntity;
        }

    }
}
