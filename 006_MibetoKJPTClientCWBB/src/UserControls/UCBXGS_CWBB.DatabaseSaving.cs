/*
 * Saves the report shown in this control in one of two forms, both built from the same shared
 * fields (CWBBLBDM, dtSSKSRQ, dtSSJSRQ, dtTBRQ, _TBZT, _CZWDBH) and the rows of four grids.
 * SaveReportToAccess builds UC_ entities with dates as text and saves them through
 * UC_CWBBSaveReportBLL. Under a condition, it then writes a SB_SBJLB record with a separate
 * ServerConfigManager call. SaveReportToOracle builds SB_ entities with DateTime fields, puts the
 * SB_SBJLB record inside the same payload, and sends everything in one ServerConfigManager call.
 * Each save turns the grid rows into 3-, 6- and 16-column lists through its matching
 * ReportTemplateTo...Entity builder, and returns whatever string its save call returns.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCBXGS_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCBXGS_CWBB : UserControl
    {
        #region 保存表内数据
        /// <summary>
        /// 保存表内数据
        /// </summary>
        /// <returns></returns>
        private String SaveReportToAccess(String CZWDBH)
        {
            try
            {
                // This lookup comes before anything is built. If the dictionary has no entry for
                // this control's full type name, the indexer throws KeyNotFoundException and the
                // save stops there. The value is used only in the condition that guards the
                // SB_SBJLB write further down.
                var isSetStorage = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCBXGS_CWBB"];

                //CWBBBaseEntity - 每次打开窗体时给资源赋值
                CWBBBaseEntity cb = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                // The report date from the CWBBBaseEntity resource overwrites the shared end date
                // here, before the key is generated. As a result, the key, SSJSRQ and SSSQZ all
                // use it. If the resource is absent or of another type, the as cast gives null and
                // the current dtSSJSRQ is kept.
                if (cb != null)
                {
                    dtSSJSRQ = cb.BBRQ;//用财务会计报表的会计报表日期 30 //保存时，重新赋一次期末时间(会计报表日期)
                }

                UC_SB_GY_SBZBEntity sBManagementReportEntity = new UC_SB_GY_SBZBEntity();
                // One generated key is reused as the summary ZJ, the header CZWDBH and F_SQZB_ZJ,
                // every row's CZWDBH, and the record's ZJ, CZWDBH and F_SBZB_ZJ. It is derived
                // from the category code and both period dates, so a different period gives a
                // different key.
                sBManagementReportEntity.ZJ = Mibeto.KJPT.Client.Commons.Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                sBManagementReportEntity.SBBLB = CWBBLBDM;
                UC_SB_GY_BTEntity ucsb_cwbb_gy_bt = new UC_SB_GY_BTEntity();
                ucsb_cwbb_gy_bt.CZWDBH = sBManagementReportEntity.ZJ;
                ucsb_cwbb_gy_bt.F_SQZB_ZJ = ucsb_cwbb_gy_bt.CZWDBH;
                ucsb_cwbb_gy_bt.QYSH = App.SelectedQYXX.QYSH;
                ucsb_cwbb_gy_bt.QYMC = App.SelectedQYXX.QYMC;
                // In this path the header holds dates as zero-padded year-month-day text. GXSJ
                // below uses DateTime.ToString() with no format, so it follows the current
                // culture's format instead.
                ucsb_cwbb_gy_bt.SSKSRQ = dtSSKSRQ.ToString("yyyy-MM-dd");
                ucsb_cwbb_gy_bt.SSJSRQ = dtSSJSRQ.ToString("yyyy-MM-dd");
                ucsb_cwbb_gy_bt.TBRQ = dtTBRQ.ToString("yyyy-MM-dd");
                ucsb_cwbb_gy_bt.GXR = App.loginResultEntity.userEntity.Guid;
                ucsb_cwbb_gy_bt.GXSJ = Common.GetServerDataTime().ToString();
                ucsb_cwbb_gy_bt.TBZT = _TBZT;//申报状态(0：暂存  1：申报)
                // The header key is passed in, so every row entity carries the same CZWDBH as the
                // header.
                Dictionary<string, object> dic = this.ReportTemplateToReportAccessEntity(ucsb_cwbb_gy_bt.F_SQZB_ZJ);
                UCGYSaveFinancialStatementEntity sfse = new UCGYSaveFinancialStatementEntity();
                sfse.UC_SB_GY_SBZBEntity = sBManagementReportEntity;
                sfse.UC_SB_GY_BT = ucsb_cwbb_gy_bt;
                // The builder always adds all three keys with exactly these list types, so these
                // checks pass for its output. A missing key or another list type would leave that
                // list on sfse unset rather than throw.
                if (dic.ContainsKey("SB_CWBB_GY_3L") && dic["SB_CWBB_GY_3L"] is List<UC_SB_GY_3LEntity>)
                {
                    sfse.listUC_SB_GY_3L = (List<UC_SB_GY_3LEntity>)dic["SB_CWBB_GY_3L"];
                }
                if (dic.ContainsKey("SB_CWBB_GY_6L") && dic["SB_CWBB_GY_6L"] is List<UC_SB_GY_6LEntity>)
                {
                    sfse.listUC_SB_GY_6L = (List<UC_SB_GY_6LEntity>)dic["SB_CWBB_GY_6L"];
                }
                if (dic.ContainsKey("SB_CWBB_GY_16L") && dic["SB_CWBB_GY_16L"] is List<UC_SB_GY_16LEntity>)
                {
                    sfse.listUC_SB_GY_16L = (List<UC_SB_GY_16LEntity>)dic["SB_CWBB_GY_16L"];
                }
                string czwdbh = null;
                // The _CZWDBH field is tested here, not the CZWDBH parameter. An empty field
                // passes true, and the same test below picks InsertSB_SBJLB over UpdateSB_SBJLB.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    czwdbh = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(sfse, true);
                }
                else
                {
                    czwdbh = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(sfse, false);
                }

                // The record write is skipped only when the storage setting equals 3 and the
                // CZWDBH argument is non-empty. In every other case it runs after the BLL save has
                // returned without throwing, as a call of its own.
                if (isSetStorage != 3 || string.IsNullOrEmpty(CZWDBH))
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sb_sbjlb = new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity();
                    // ZJ, CZWDBH and F_SBZB_ZJ are all the generated key, because F_SQZB_ZJ was
                    // copied from CZWDBH above.
                    sb_sbjlb.ZJ = ucsb_cwbb_gy_bt.CZWDBH;
                    sb_sbjlb.CZWDBH = ucsb_cwbb_gy_bt.CZWDBH;
                    sb_sbjlb.F_SBZB_ZJ = ucsb_cwbb_gy_bt.F_SQZB_ZJ;
                    sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlb.PZZLDM = CWBBLBDM;
                    sb_sbjlb.SBLBDM = CWBBLBDM;
                    sb_sbjlb.SSSQQ = this.dtSSKSRQ;
                    sb_sbjlb.SSSQZ = this.dtSSJSRQ;
                    sb_sbjlb.SBZT = 1;
                    sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlb.BCSJ = Common.GetServerDataTime();

                    // This is the same emptiness test as the one that chose the save flag, so an
                    // insert here pairs with passing true to the BLL.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlb);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlb);
                    }
                }
                // Returns the BLL's result, which is not necessarily the generated key used for
                // the header and record.
                return czwdbh;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same steps as SaveReportToAccess but with SB_ entity types: dates stay
        /// DateTime, each row's BES goes through ToProxyState, and row lists become arrays. The
        /// SB_SBJLB record is always built and travels inside the payload, so the service gets
        /// summary, header, record and rows in one call.
        /// </summary>
        private String SaveReportToOracle()
        {
            try
            {
                var isSetStorage = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCBXGS_CWBB"];
                //CWBBBaseEntity - 每次打开窗体时给资源赋值
                CWBBBaseEntity cb = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (cb != null)
                {
                    // This must stay ahead of the key generation below so that the key, SSJSRQ and
                    // SSSQZ all use the report date. A missing resource leaves dtSSJSRQ unchanged.
                    dtSSJSRQ = cb.BBRQ;//用财务会计报表的会计报表日期 30 //保存时，重新赋一次期末时间(会计报表日期)
                }
                SB_SBZBEntity sb_sbzb = new SB_SBZBEntity();
                sb_sbzb.ZJ = Mibeto.KJPT.Client.Commons.Common.GetApplyReportKey(CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ);
                sb_sbzb.SBBLB = CWBBLBDM;
                SB_CWBB_GY_BTEntity sb_cwbb_gy_bt = new SB_CWBB_GY_BTEntity();
                sb_cwbb_gy_bt.CZWDBH = sb_sbzb.ZJ;
                sb_cwbb_gy_bt.F_SQZB_ZJ = sb_cwbb_gy_bt.CZWDBH;
                sb_cwbb_gy_bt.QYSH = App.SelectedQYXX.QYSH;
                sb_cwbb_gy_bt.QYMC = App.SelectedQYXX.QYMC;
                sb_cwbb_gy_bt.SSKSRQ = dtSSKSRQ;
                sb_cwbb_gy_bt.SSJSRQ = dtSSJSRQ;
                sb_cwbb_gy_bt.TBRQ = dtTBRQ;
                sb_cwbb_gy_bt.GXR = App.loginResultEntity.userEntity.Guid;
                sb_cwbb_gy_bt.GXSJ = Common.GetServerDataTime();
                sb_cwbb_gy_bt.TBZT = _TBZT;

                // The record is filled before the rows are built. Its ZJ, CZWDBH and F_SBZB_ZJ all
                // hold the generated key, because the header's F_SQZB_ZJ was copied from that key.
                SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();
                sb_sbjlb.ZJ = sb_cwbb_gy_bt.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = sb_cwbb_gy_bt.F_SQZB_ZJ;
                sb_sbjlb.F_SBZB_ZJ = sb_sbzb.ZJ;
                sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlb.PZZLDM = CWBBLBDM;
                sb_sbjlb.SBLBDM = CWBBLBDM;
                sb_sbjlb.SSSQQ = this.dtSSKSRQ;
                sb_sbjlb.SSSQZ = this.dtSSJSRQ;
                sb_sbjlb.SBZT = 1;
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlb.BCSJ = Common.GetServerDataTime();


                // Rows are keyed with the header CZWDBH, which equals the generated key.
                Dictionary<string, object> dic = this.ReportTemplateToReportOracleEntity(sb_cwbb_gy_bt.CZWDBH);
                CommonSaveFinancialStatementEntity sfse = new CommonSaveFinancialStatementEntity();
                sfse.SB_SBZBEntity = sb_sbzb;
                sfse.SB_CWBB_GY_BT = sb_cwbb_gy_bt;
                sfse.sb_sbjlb = sb_sbjlb;
                if (dic.ContainsKey("SB_CWBB_GY_3L") && dic["SB_CWBB_GY_3L"] is List<SB_CWBB_GY_3LEntity>)
                {
                    // The payload fields hold arrays, so each list is copied with ToArray. A list
                    // that is skipped leaves its array field unset.
                    sfse.listSB_CWBB_GY_3L = ((List<SB_CWBB_GY_3LEntity>)dic["SB_CWBB_GY_3L"]).ToArray();
                }
                if (dic.ContainsKey("SB_CWBB_GY_6L") && dic["SB_CWBB_GY_6L"] is List<SB_CWBB_GY_6LEntity>)
                {
                    sfse.listSB_CWBB_GY_6L = ((List<SB_CWBB_GY_6LEntity>)dic["SB_CWBB_GY_6L"]).ToArray();
                }
                if (dic.ContainsKey("SB_CWBB_GY_16L") && dic["SB_CWBB_GY_16L"] is List<SB_CWBB_GY_16LEntity>)
                {
                    sfse.listSB_CWBB_GY_16L = ((List<SB_CWBB_GY_16LEntity>)dic["SB_CWBB_GY_16L"]).ToArray();
                }

                String czwdbh = null;
                // As in the other path, an empty _CZWDBH selects true. this.userEntity is sent
                // along with the payload.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    czwdbh = ServerConfigManager.GYSaveFinancialStatementReport(sfse, this.userEntity, true);
                }
                else
                {
                    czwdbh = ServerConfigManager.GYSaveFinancialStatementReport(sfse, this.userEntity, false);
                }

                // Returns the string the service call returns.
                return czwdbh;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 将模版界面的报表表体保存至XML对象
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(String CZWDBH)
        {
            try
            {
                // Builds one dictionary with exactly three keys, each naming a list sized by
                // column count. Rows from the four grids are mapped in a fixed order. An empty
                // grid still produces its key with an empty list, so callers never see a missing
                // key.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                #region SB_CWBB_GY_3L temp
                // The 3-column list merges two grids: all rdgBXGS_CWBB_LRB rows first, then all
                // rdgBXGS_CWBB_XJLLB rows. MBMC carries each grid's template name, so rows with
                // the same CZWDXH from the two grids stay distinguishable.
                List<UC_SB_GY_3LEntity> listUcCWBB_ZHTZZTQKB = new List<UC_SB_GY_3LEntity>();
                // The typed foreach casts every DataSource item, so an item of another type throws
                // InvalidCastException. Convert.ToInt16 on ID throws OverflowException for values
                // outside -32768..32767.
                foreach (BXGS_CWBB_LRBEntity item in rdgBXGS_CWBB_LRB.DataSource)
                {
                    UC_SB_GY_3LEntity ucsb_cwbb_gy_3l = new UC_SB_GY_3LEntity();
                    ucsb_cwbb_gy_3l.CZWDBH = CZWDBH;
                    ucsb_cwbb_gy_3l.CZWDXH = Convert.ToInt16(item.ID);
                    ucsb_cwbb_gy_3l.ZJ = item.ZJ;
                    ucsb_cwbb_gy_3l.MBMC = "BXGS_CWBB_LRB";
                    ucsb_cwbb_gy_3l.F_GNZJ = this.Name;
                    // Columns shift left by one: the grid's L2, L3 and L4 land in L1, L2 and L3,
                    // and the grid's L1 is not saved. For example, a row with L2=100, L3=80, L4=20
                    // is stored as L1=100, L2=80, L3=20.
                    ucsb_cwbb_gy_3l.L1 = item.L2;
                    ucsb_cwbb_gy_3l.L2 = item.L3;
                    ucsb_cwbb_gy_3l.L3 = item.L4;
                    // BES is copied as is here, while the other builder converts it with
                    // ToProxyState.
                    ucsb_cwbb_gy_3l.BES = item.BES;
                    listUcCWBB_ZHTZZTQKB.Add(ucsb_cwbb_gy_3l);
                }
                foreach (BXGS_CWBB_XJLLBEntity item in rdgBXGS_CWBB_XJLLB.DataSource)
                {
                    UC_SB_GY_3LEntity ucsb_cwbb_gy_3l = new UC_SB_GY_3LEntity();
                    ucsb_cwbb_gy_3l.CZWDBH = CZWDBH;
                    ucsb_cwbb_gy_3l.CZWDXH = Convert.ToInt16(item.ID);
                    ucsb_cwbb_gy_3l.ZJ = item.ZJ;
                    ucsb_cwbb_gy_3l.MBMC = "BXGS_CWBB_XJLLB";
                    ucsb_cwbb_gy_3l.F_GNZJ = this.Name;
                    // This uses the same one-column shift as the rows from the other grid, so both
                    // grids fill L1 to L3 the same way.
                    ucsb_cwbb_gy_3l.L1 = item.L2;
                    ucsb_cwbb_gy_3l.L2 = item.L3;
                    ucsb_cwbb_gy_3l.L3 = item.L4;
                    ucsb_cwbb_gy_3l.BES = item.BES;
                    listUcCWBB_ZHTZZTQKB.Add(ucsb_cwbb_gy_3l);
                }
                dic.Add("SB_CWBB_GY_3L", listUcCWBB_ZHTZZTQKB);
                #endregion
                #region SB_CWBB_GY_6L temp
                List<UC_SB_GY_6LEntity> listUcCWBB_ZF = new List<UC_SB_GY_6LEntity>();

                #region 资产负债表
                foreach (BXGS_CWBB_ZCFZBEntity item in rdgBXGS_CWBB_ZCFZB.DataSource)
                {
                    UC_SB_GY_6LEntity ucsb_cwbb_gy_6l = new UC_SB_GY_6LEntity();
                    ucsb_cwbb_gy_6l.CZWDBH = CZWDBH;
                    ucsb_cwbb_gy_6l.CZWDXH = Convert.ToInt16(item.ID);
                    ucsb_cwbb_gy_6l.ZJ = item.ZJ;
                    ucsb_cwbb_gy_6l.MBMC = "BXGS_CWBB_ZCFZB";
                    ucsb_cwbb_gy_6l.F_GNZJ = this.Name;
                    // Only L2, L3, L5 and L6 are copied, each under the same name. L1 and L4 of
                    // the 6-column entity keep their defaults.
                    ucsb_cwbb_gy_6l.L2 = item.L2;
                    ucsb_cwbb_gy_6l.L3 = item.L3;
                    ucsb_cwbb_gy_6l.L5 = item.L5;
                    ucsb_cwbb_gy_6l.L6 = item.L6;
                    ucsb_cwbb_gy_6l.BES = item.BES;

                    listUcCWBB_ZF.Add(ucsb_cwbb_gy_6l);
                }
                #endregion

                dic.Add("SB_CWBB_GY_6L", listUcCWBB_ZF);

                #endregion
                #region SB_CWBB_GY_16L temp
                List<UC_SB_GY_16LEntity> listUCSB_CWBB_GY_16L = new List<UC_SB_GY_16LEntity>();
                foreach (BXGS_CWBB_SYZQYBDBEntity item in rdgBXGS_CWBB_SYZQYBDB.DataSource)
                {
                    UC_SB_GY_16LEntity ucsb_cwbb_gy_16l = new UC_SB_GY_16LEntity();
                    ucsb_cwbb_gy_16l.CZWDBH = CZWDBH;
                    ucsb_cwbb_gy_16l.CZWDXH = Convert.ToInt16(item.ID);
                    ucsb_cwbb_gy_16l.ZJ = item.ZJ;
                    ucsb_cwbb_gy_16l.MBMC = "BXGS_CWBB_SYZQYBDB";
                    ucsb_cwbb_gy_16l.F_GNZJ = this.Name;
                    // L2 through L16 are copied name for name, and L1 of the 16-column entity
                    // keeps its default.
                    ucsb_cwbb_gy_16l.L2 = item.L2;
                    ucsb_cwbb_gy_16l.L3 = item.L3;
                    ucsb_cwbb_gy_16l.L4 = item.L4;
                    ucsb_cwbb_gy_16l.L5 = item.L5;
                    ucsb_cwbb_gy_16l.L6 = item.L6;
                    ucsb_cwbb_gy_16l.L7 = item.L7;
                    ucsb_cwbb_gy_16l.L8 = item.L8;
                    ucsb_cwbb_gy_16l.L9 = item.L9;
                    ucsb_cwbb_gy_16l.L10 = item.L10;
                    ucsb_cwbb_gy_16l.L11 = item.L11;
                    ucsb_cwbb_gy_16l.L12 = item.L12;
                    ucsb_cwbb_gy_16l.L13 = item.L13;
                    ucsb_cwbb_gy_16l.L14 = item.L14;
                    ucsb_cwbb_gy_16l.L15 = item.L15;
                    ucsb_cwbb_gy_16l.L16 = item.L16;
                    ucsb_cwbb_gy_16l.BES = item.BES;
                    listUCSB_CWBB_GY_16L.Add(ucsb_cwbb_gy_16l);
                }
                dic.Add("SB_CWBB_GY_16L", listUCSB_CWBB_GY_16L);
                #endregion

                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same row mapping as ReportTemplateToReportAccessEntity but produces SB_
        /// entities and converts each BES with ToProxyState. Any change to a column mapping has to
        /// be made in both builders, or the two save paths will store different columns for the
        /// same grid.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(String CZWDBH)
        {
            try
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                #region SB_CWBB_GY_3L temp
                List<SB_CWBB_GY_3LEntity> listUcCWBB_ZHTZZTQKB = new List<SB_CWBB_GY_3LEntity>();
                foreach (BXGS_CWBB_LRBEntity item in rdgBXGS_CWBB_LRB.DataSource)
                {
                    SB_CWBB_GY_3LEntity ucsb_cwbb_gy_3l = new SB_CWBB_GY_3LEntity();
                    ucsb_cwbb_gy_3l.CZWDBH = CZWDBH;
                    ucsb_cwbb_gy_3l.CZWDXH = Convert.ToInt16(item.ID);
                    ucsb_cwbb_gy_3l.ZJ = item.ZJ;
                    ucsb_cwbb_gy_3l.MBMC = "BXGS_CWBB_LRB";
                    ucsb_cwbb_gy_3l.F_GNZJ = this.Name;
                    // This uses the same one-column shift as the other builder: grid L2, L3 and L4
                    // go to L1, L2 and L3.
                    ucsb_cwbb_gy_3l.L1 = item.L2;
                    ucsb_cwbb_gy_3l.L2 = item.L3;
                    ucsb_cwbb_gy_3l.L3 = item.L4;
                    // BES passes through ToProxyState to become the service entity's value, unlike
                    // the direct copy in the other builder.
                    ucsb_cwbb_gy_3l.BES = item.BES.ToProxyState();
                    listUcCWBB_ZHTZZTQKB.Add(ucsb_cwbb_gy_3l);
                }
                foreach (BXGS_CWBB_XJLLBEntity item in rdgBXGS_CWBB_XJLLB.DataSource)
                {
                    SB_CWBB_GY_3LEntity ucsb_cwbb_gy_3l = new SB_CWBB_GY_3LEntity();
                    ucsb_cwbb_gy_3l.CZWDBH = CZWDBH;
                    ucsb_cwbb_gy_3l.CZWDXH = Convert.ToInt16(item.ID);
                    ucsb_cwbb_gy_3l.ZJ = item.ZJ;
                    ucsb_cwbb_gy_3l.MBMC = "BXGS_CWBB_XJLLB";
                    ucsb_cwbb_gy_3l.F_GNZJ = this.Name;
                    ucsb_cwbb_gy_3l.L1 = item.L2;
                    ucsb_cwbb_gy_3l.L2 = item.L3;
                    ucsb_cwbb_gy_3l.L3 = item.L4;
                    ucsb_cwbb_gy_3l.BES = item.BES.ToProxyState();
                    listUcCWBB_ZHTZZTQKB.Add(ucsb_cwbb_gy_3l);
                }
                dic.Add("SB_CWBB_GY_3L", listUcCWBB_ZHTZZTQKB);
                #endregion
                #region SB_CWBB_GY_6L temp
                List<SB_CWBB_GY_6LEntity> listUcCWBB_ZF = new List<SB_CWBB_GY_6LEntity>();

                #region 资产负债表
                foreach (BXGS_CWBB_ZCFZBEntity item in rdgBXGS_CWBB_ZCFZB.DataSource)
                {
                    SB_CWBB_GY_6LEntity ucsb_cwbb_gy_6l = new SB_CWBB_GY_6LEntity();
                    ucsb_cwbb_gy_6l.CZWDBH = CZWDBH;
                    ucsb_cwbb_gy_6l.CZWDXH = Convert.ToInt16(item.ID);
                    ucsb_cwbb_gy_6l.ZJ = item.ZJ;
                    ucsb_cwbb_gy_6l.MBMC = "BXGS_CWBB_ZCFZB";
                    ucsb_cwbb_gy_6l.F_GNZJ = this.Name;
                    // As in the other builder, L1 and L4 are left at their defaults.
                    ucsb_cwbb_gy_6l.L2 = item.L2;
                    ucsb_cwbb_gy_6l.L3 = item.L3;
                    ucsb_cwbb_gy_6l.L5 = item.L5;
                    ucsb_cwbb_gy_6l.L6 = item.L6;
                    ucsb_cwbb_gy_6l.BES = item.BES.ToProxyState();

                    listUcCWBB_ZF.Add(ucsb_cwbb_gy_6l);
                }
                #endregion

                dic.Add("SB_CWBB_GY_6L", listUcCWBB_ZF);

                #endregion
                #region SB_CWBB_GY_16L temp
                List<SB_CWBB_GY_16LEntity> listUCSB_CWBB_GY_16L = new List<SB_CWBB_GY_16LEntity>();
                foreach (BXGS_CWBB_SYZQYBDBEntity item in rdgBXGS_CWBB_SYZQYBDB.DataSource)
                {
                    SB_CWBB_GY_16LEntity ucsb_cwbb_gy_16l = new SB_CWBB_GY_16LEntity();
                    ucsb_cwbb_gy_16l.CZWDBH = CZWDBH;
                    ucsb_cwbb_gy_16l.CZWDXH = Convert.ToInt16(item.ID);
                    ucsb_cwbb_gy_16l.ZJ = item.ZJ;
                    ucsb_cwbb_gy_16l.MBMC = "BXGS_CWBB_SYZQYBDB";
                    ucsb_cwbb_gy_16l.F_GNZJ = this.Name;
                    // L2 through L16 are copied name for name, and L1 stays at its default.
                    ucsb_cwbb_gy_16l.L2 = item.L2;
                    ucsb_cwbb_gy_16l.L3 = item.L3;
                    ucsb_cwbb_gy_16l.L4 = item.L4;
                    ucsb_cwbb_gy_16l.L5 = item.L5;
                    ucsb_cwbb_gy_16l.L6 = item.L6;
                    ucsb_cwbb_gy_16l.L7 = item.L7;
                    ucsb_cwbb_gy_16l.L8 = item.L8;
                    ucsb_cwbb_gy_16l.L9 = item.L9;
                    ucsb_cwbb_gy_16l.L10 = item.L10;
                    ucsb_cwbb_gy_16l.L11 = item.L11;
                    ucsb_cwbb_gy_16l.L12 = item.L12;
                    ucsb_cwbb_gy_16l.L13 = item.L13;
                    ucsb_cwbb_gy_16l.L14 = item.L14;
                    ucsb_cwbb_gy_16l.L15 = item.L15;
                    ucsb_cwbb_gy_16l.L16 = item.L16;
                    ucsb_cwbb_gy_16l.BES = item.BES.ToProxyState();
                    listUCSB_CWBB_GY_16L.Add(ucsb_cwbb_gy_16l);
                }
                dic.Add("SB_CWBB_GY_16L", listUCSB_CWBB_GY_16L);
                #endregion

                // The dictionary always holds all three keys, which the type checks in
                // SaveReportToOracle rely on to fill the payload arrays.
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
