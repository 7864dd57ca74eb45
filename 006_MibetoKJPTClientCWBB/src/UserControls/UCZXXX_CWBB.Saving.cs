/*
 * Turns the rows of four financial-statement grids on this control into entity lists, sends them
 * to the server with header and register records, and restyles the save, verify and submit buttons
 * for a fill-in status. Two conversion methods walk the same grids in the same order and tag each
 * row with the document number they are given. One fills UC_SB_GY_* entities and copies BES
 * unchanged. The other fills SB_CWBB_GY_* entities and passes BES through ToProxyState.
 * SaveReportToOracle builds one report key, uses it as the document number for every record, calls
 * the second conversion and sends the bundle in a single ServerConfigManager call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System.Data.OleDb;
using Mibeto.KJPT.Client.Server;
using System.Xml;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class UCZXXX_CWBB : UserControl
    {
        #region 保存表函数
        /// <summary>
        /// 保存表
        /// </summary>
        /// <param name="CZWDBH">业务单账号ID</param>
        Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                // The result always holds the same three keys, SB_CWBB_GY_6L, SB_CWBB_GY_9L and
                // SB_CWBB_GY_3L, each mapped to a List of the matching UC_SB_GY_* entity type. A
                // grid with no rows still adds its key, with an empty list.
                Dictionary<string, object> dictionaryDataSource =
                    new Dictionary<string, object>();

                #region ZXXXKJ_ZCFZB
                // Rows of the rdgZXXXKJ_ZCFZB grid become six-column entities; only L2, L3, L5, L6
                // and BES are copied from each row.
                List<UC_SB_GY_6LEntity> listUC_SB_GY_6L =
                    new List<UC_SB_GY_6LEntity>();
                foreach (var item in this.rdgZXXXKJ_ZCFZB.DataSource)
                {
                    UC_SB_GY_6LEntity modelUC_SB_GY_6L =
                        new UC_SB_GY_6LEntity();
                    modelUC_SB_GY_6L.CZWDBH = CZWDBH;
                    // Convert.ToInt16 throws OverflowException for an ID outside -32768..32767,
                    // which aborts the whole conversion and adds no keys.
                    modelUC_SB_GY_6L.CZWDXH = Convert.ToInt16(item.ID);
                    modelUC_SB_GY_6L.ZJ = item.ZJ;
                    // MBMC records which grid a row came from, so rows that share a list can still
                    // be told apart.
                    modelUC_SB_GY_6L.MBMC = "ZXXXKJ_ZCFZB";
                    // F_GNZJ is the runtime Name of this control, the same for every row.
                    modelUC_SB_GY_6L.F_GNZJ = this.Name;
                    modelUC_SB_GY_6L.L2 = item.L2;
                    modelUC_SB_GY_6L.L3 = item.L3;
                    modelUC_SB_GY_6L.L5 = item.L5;
                    modelUC_SB_GY_6L.L6 = item.L6;
                    // BES is copied as-is here, while the Oracle conversion passes it through
                    // ToProxyState.
                    modelUC_SB_GY_6L.BES = item.BES;
                    listUC_SB_GY_6L.Add(modelUC_SB_GY_6L);
                }
                dictionaryDataSource.Add("SB_CWBB_GY_6L", listUC_SB_GY_6L);
                #endregion

                #region ZXXXKJ_SRZCB
                // One list collects rows from two grids, YB first and then NB, separated only by
                // MBMC. For example, 3 YB rows and 2 NB rows give 5 entries, and the first 3 have
                // MBMC "ZXXXKJ_SRZCB_YB".
                List<UC_SB_GY_9LEntity> listUC_SB_GY_9L =
                    new List<UC_SB_GY_9LEntity>();

                #region ZXXXKJ_SRZCB_YB
                foreach (var item in this.rdgZXXXKJ_SRZCB_YB.DataSource)
                {
                    UC_SB_GY_9LEntity modelUC_SB_GY_9L =
                        new UC_SB_GY_9LEntity();
                    modelUC_SB_GY_9L.CZWDBH = CZWDBH;
                    modelUC_SB_GY_9L.CZWDXH = Convert.ToInt16(item.ID);
                    modelUC_SB_GY_9L.ZJ = item.ZJ;
                    modelUC_SB_GY_9L.MBMC = "ZXXXKJ_SRZCB_YB";
                    modelUC_SB_GY_9L.F_GNZJ = this.Name;
                    modelUC_SB_GY_9L.L2 = item.L2;
                    modelUC_SB_GY_9L.L3 = item.L3;
                    modelUC_SB_GY_9L.L5 = item.L5;
                    modelUC_SB_GY_9L.L6 = item.L6;
                    modelUC_SB_GY_9L.L8 = item.L8;
                    modelUC_SB_GY_9L.L9 = item.L9;
                    modelUC_SB_GY_9L.BES = item.BES;
                    listUC_SB_GY_9L.Add(modelUC_SB_GY_9L);
                }
                #endregion

                #region ZXXXKJ_SRZCB_NB
                // The NB loop appends to the same list the YB loop filled, so YB rows always come
                // first.
                foreach (var item in this.rdgZXXXKJ_SRZCB_NB.DataSource)
                {
                    UC_SB_GY_9LEntity modelUC_SB_GY_9L =
                        new UC_SB_GY_9LEntity();
                    modelUC_SB_GY_9L.CZWDBH = CZWDBH;
                    modelUC_SB_GY_9L.CZWDXH = Convert.ToInt16(item.ID);
                    modelUC_SB_GY_9L.ZJ = item.ZJ;
                    modelUC_SB_GY_9L.MBMC = "ZXXXKJ_SRZCB_NB";
                    modelUC_SB_GY_9L.F_GNZJ = this.Name;
                    modelUC_SB_GY_9L.L2 = item.L2;
                    modelUC_SB_GY_9L.L3 = item.L3;
                    modelUC_SB_GY_9L.L5 = item.L5;
                    modelUC_SB_GY_9L.L6 = item.L6;
                    modelUC_SB_GY_9L.L8 = item.L8;
                    modelUC_SB_GY_9L.L9 = item.L9;
                    modelUC_SB_GY_9L.BES = item.BES;
                    listUC_SB_GY_9L.Add(modelUC_SB_GY_9L);
                }
                #endregion

                // The key is added only after both loops, so the list already holds both grids'
                // rows.
                dictionaryDataSource.Add("SB_CWBB_GY_9L", listUC_SB_GY_9L);
                #endregion

                #region ZXXXKJ_CZBZSRZCB
                // Three-column entities carry only L2, L3 and BES from each row of
                // rdgZXXXKJ_CZBZSRZCB.
                List<UC_SB_GY_3LEntity> listUC_SB_GY_3L =
                    new List<UC_SB_GY_3LEntity>();
                foreach (var item in this.rdgZXXXKJ_CZBZSRZCB.DataSource)
                {
                    UC_SB_GY_3LEntity modelUC_SB_GY_3L =
                        new UC_SB_GY_3LEntity();
                    modelUC_SB_GY_3L.CZWDBH = CZWDBH;
                    modelUC_SB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    modelUC_SB_GY_3L.ZJ = item.ZJ;
                    modelUC_SB_GY_3L.MBMC = "ZXXXKJ_CZBZSRZCB";
                    modelUC_SB_GY_3L.F_GNZJ = this.Name;
                    modelUC_SB_GY_3L.L2 = item.L2;
                    modelUC_SB_GY_3L.L3 = item.L3;
                    modelUC_SB_GY_3L.BES = item.BES;
                    listUC_SB_GY_3L.Add(modelUC_SB_GY_3L);
                }
                dictionaryDataSource.Add("SB_CWBB_GY_3L", listUC_SB_GY_3L);
                #endregion

                return dictionaryDataSource;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the summary, header, register and detail entities for the current statement and
        /// sends them in one call. It returns the server's string result unchanged. Exceptions from
        /// any step reach the caller.
        /// </summary>
        string SaveReportToOracle()
        {
            try
            {
                int? xml = App.dStorageLocation[typeof(UCZXXX_CWBB).FullName];
                // The "as" cast yields null when the resource is missing or of another type, and
                // dtSSJSRQ then keeps its current value.
                CWBBBaseEntity modelCWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (modelCWBBBaseEntity != null)
                {
                    // This must run before the key is built on the next lines, because the key
                    // depends on dtSSJSRQ.
                    dtSSJSRQ = modelCWBBBaseEntity.BBRQ;
                }
                SB_SBZBEntity sb_sbzb = new SB_SBZBEntity();
                // This one key becomes the document number of the header, the register and every
                // detail row, which ties all records of one save together.
                sb_sbzb.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                sb_sbzb.SBBLB = CWBBLBDM;

                SB_CWBB_GY_BTEntity sb_cwbb_gy_bt = new SB_CWBB_GY_BTEntity();
                sb_cwbb_gy_bt.CZWDBH = sb_sbzb.ZJ;
                // The header's CZWDBH and F_SQZB_ZJ both equal the report key.
                sb_cwbb_gy_bt.F_SQZB_ZJ = sb_cwbb_gy_bt.CZWDBH;
                sb_cwbb_gy_bt.QYSH = App.SelectedQYXX.QYSH;
                sb_cwbb_gy_bt.QYMC = App.SelectedQYXX.QYMC;
                sb_cwbb_gy_bt.SSKSRQ = dtSSKSRQ;
                sb_cwbb_gy_bt.SSJSRQ = dtSSJSRQ;
                sb_cwbb_gy_bt.TBRQ = dtTBRQ;
                sb_cwbb_gy_bt.GXR = App.loginResultEntity.userEntity.Guid;
                // GetServerDataTime is called again for BCSJ below, so the two stamps come from
                // separate calls and need not be identical.
                sb_cwbb_gy_bt.GXSJ = Common.GetServerDataTime();
                // The header stores the control's _TBZT field as its fill-in status.
                sb_cwbb_gy_bt.TBZT = _TBZT;

                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                // ZJ, CZWDBH and F_SBZB_ZJ of the register entity all equal the report key.
                sb_sbjlbEntity.ZJ = sb_cwbb_gy_bt.F_SQZB_ZJ;
                sb_sbjlbEntity.CZWDBH = sb_cwbb_gy_bt.F_SQZB_ZJ;
                sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzb.ZJ;
                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                // CWBBLBDM serves as both the voucher-kind code and the declaration-kind code.
                sb_sbjlbEntity.PZZLDM = CWBBLBDM;
                sb_sbjlbEntity.SBLBDM = CWBBLBDM;
                sb_sbjlbEntity.SSSQQ = dtSSKSRQ;
                sb_sbjlbEntity.SSSQZ = dtSSJSRQ;
                // The register row is always written with the Saveed status, converted to Int16.
                sb_sbjlbEntity.SBZT = Convert.ToInt16((int)DeclarationStatus.Saveed);
                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();

                // Detail rows are tagged with the header's CZWDBH, which is the report key, so
                // they match the header and register.
                Dictionary<string, object> dictionaryDataSource = ReportTemplateToReportOracleEntity(sb_cwbb_gy_bt.CZWDBH);
                CommonSaveFinancialStatementEntity saveFinancialStatementEntity = new CommonSaveFinancialStatementEntity();
                saveFinancialStatementEntity.SB_SBZBEntity = sb_sbzb;
                saveFinancialStatementEntity.SB_CWBB_GY_BT = sb_cwbb_gy_bt;
                saveFinancialStatementEntity.sb_sbjlb = sb_sbjlbEntity;
                // ReportTemplateToReportOracleEntity always adds all three keys with these exact
                // list types. So each of the three arrays is set whenever it returns, possibly to
                // an empty array.
                if (dictionaryDataSource.ContainsKey("SB_CWBB_GY_6L")
                    && dictionaryDataSource["SB_CWBB_GY_6L"] is List<SB_CWBB_GY_6LEntity>)
                    saveFinancialStatementEntity.listSB_CWBB_GY_6L = (dictionaryDataSource["SB_CWBB_GY_6L"] as List<SB_CWBB_GY_6LEntity>).ToArray();
                if (dictionaryDataSource.ContainsKey("SB_CWBB_GY_9L")
                    && dictionaryDataSource["SB_CWBB_GY_9L"] is List<SB_CWBB_GY_9LEntity>)
                    saveFinancialStatementEntity.listSB_CWBB_GY_9L = (dictionaryDataSource["SB_CWBB_GY_9L"] as List<SB_CWBB_GY_9LEntity>).ToArray();
                if (dictionaryDataSource.ContainsKey("SB_CWBB_GY_3L")
                    && dictionaryDataSource["SB_CWBB_GY_3L"] is List<SB_CWBB_GY_3LEntity>)
                    saveFinancialStatementEntity.listSB_CWBB_GY_3L = (dictionaryDataSource["SB_CWBB_GY_3L"] as List<SB_CWBB_GY_3LEntity>).ToArray();

                string strError = null;
                // A null or empty _CZWDBH passes true as the last argument; any other value passes
                // false.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    strError = ServerConfigManager.GYSaveFinancialStatementReport(saveFinancialStatementEntity, userEntity, true);
                }
                else
                {
                    strError = ServerConfigManager.GYSaveFinancialStatementReport(saveFinancialStatementEntity, userEntity, false);
                }
                // The string from the server call is passed back untouched; this method does not
                // interpret it.
                return strError;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存表
        /// </summary>
        /// <param name="CZWDBH">业务单账号ID</param>
        Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            try
            {
                // Walks the same grids in the same order and copies the same fields as
                // ReportTemplateToReportAccessEntity, but builds SB_CWBB_GY_* entities.
                // SaveReportToOracle relies on the three keys and list types added here.
                Dictionary<string, object> dictionaryDataSource =
                    new Dictionary<string, object>();

                #region ZXXXKJ_ZCFZB
                List<SB_CWBB_GY_6LEntity> listUC_SB_GY_6L =
                    new List<SB_CWBB_GY_6LEntity>();
                foreach (var item in this.rdgZXXXKJ_ZCFZB.DataSource)
                {
                    // Each row gets a new SB_CWBB_GY_6LEntity; only L2, L3, L5, L6 and BES are
                    // copied.
                    var modelUC_SB_GY_6L = new SB_CWBB_GY_6LEntity();
                    modelUC_SB_GY_6L.CZWDBH = CZWDBH;
                    // Same Int16 conversion as in the other method, with the same overflow failure
                    // for IDs outside -32768..32767.
                    modelUC_SB_GY_6L.CZWDXH = Convert.ToInt16(item.ID);
                    modelUC_SB_GY_6L.ZJ = item.ZJ;
                    modelUC_SB_GY_6L.MBMC = "ZXXXKJ_ZCFZB";
                    modelUC_SB_GY_6L.F_GNZJ = this.Name;
                    modelUC_SB_GY_6L.L2 = item.L2;
                    modelUC_SB_GY_6L.L3 = item.L3;
                    modelUC_SB_GY_6L.L5 = item.L5;
                    modelUC_SB_GY_6L.L6 = item.L6;
                    // BES goes through ToProxyState instead of being copied directly, unlike the
                    // UC_SB_GY_* conversion.
                    modelUC_SB_GY_6L.BES = item.BES.ToProxyState();
                    listUC_SB_GY_6L.Add(modelUC_SB_GY_6L);
                }
                dictionaryDataSource.Add("SB_CWBB_GY_6L", listUC_SB_GY_6L);
                #endregion

                #region ZXXXKJ_SRZCB
                List<SB_CWBB_GY_9LEntity> listUC_SB_GY_9L =
                    new List<SB_CWBB_GY_9LEntity>();

                #region ZXXXKJ_SRZCB_YB
                // YB rows are added before NB rows, the same order as in
                // ReportTemplateToReportAccessEntity, and MBMC again tells them apart.
                foreach (var item in this.rdgZXXXKJ_SRZCB_YB.DataSource)
                {
                    var modelUC_SB_GY_9L = new SB_CWBB_GY_9LEntity();
                    modelUC_SB_GY_9L.CZWDBH = CZWDBH;
                    modelUC_SB_GY_9L.CZWDXH = Convert.ToInt16(item.ID);
                    modelUC_SB_GY_9L.ZJ = item.ZJ;
                    modelUC_SB_GY_9L.MBMC = "ZXXXKJ_SRZCB_YB";
                    modelUC_SB_GY_9L.F_GNZJ = this.Name;
                    modelUC_SB_GY_9L.L2 = item.L2;
                    modelUC_SB_GY_9L.L3 = item.L3;
                    modelUC_SB_GY_9L.L5 = item.L5;
                    modelUC_SB_GY_9L.L6 = item.L6;
                    modelUC_SB_GY_9L.L8 = item.L8;
                    modelUC_SB_GY_9L.L9 = item.L9;
                    modelUC_SB_GY_9L.BES = item.BES.ToProxyState();
                    listUC_SB_GY_9L.Add(modelUC_SB_GY_9L);
                }
                #endregion

                #region ZXXXKJ_SRZCB_NB
                // NB rows append to the list the YB loop started.
                foreach (var item in this.rdgZXXXKJ_SRZCB_NB.DataSource)
                {
                    var modelUC_SB_GY_9L = new SB_CWBB_GY_9LEntity();
                    modelUC_SB_GY_9L.CZWDBH = CZWDBH;
                    modelUC_SB_GY_9L.CZWDXH = Convert.ToInt16(item.ID);
                    modelUC_SB_GY_9L.ZJ = item.ZJ;
                    modelUC_SB_GY_9L.MBMC = "ZXXXKJ_SRZCB_NB";
                    modelUC_SB_GY_9L.F_GNZJ = this.Name;
                    modelUC_SB_GY_9L.L2 = item.L2;
                    modelUC_SB_GY_9L.L3 = item.L3;
                    modelUC_SB_GY_9L.L5 = item.L5;
                    modelUC_SB_GY_9L.L6 = item.L6;
                    modelUC_SB_GY_9L.L8 = item.L8;
                    modelUC_SB_GY_9L.L9 = item.L9;
                    modelUC_SB_GY_9L.BES = item.BES.ToProxyState();
                    listUC_SB_GY_9L.Add(modelUC_SB_GY_9L);
                }
                #endregion

                // The combined nine-column list is stored only after both grids have been read.
                dictionaryDataSource.Add("SB_CWBB_GY_9L", listUC_SB_GY_9L);
                #endregion

                #region ZXXXKJ_CZBZSRZCB
                // Only L2, L3 and BES are copied for the three-column table.
                List<SB_CWBB_GY_3LEntity> listUC_SB_GY_3L = new List<SB_CWBB_GY_3LEntity>();
                foreach (var item in this.rdgZXXXKJ_CZBZSRZCB.DataSource)
                {
                    var modelUC_SB_GY_3L = new SB_CWBB_GY_3LEntity();
                    modelUC_SB_GY_3L.CZWDBH = CZWDBH;
                    modelUC_SB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    modelUC_SB_GY_3L.ZJ = item.ZJ;
                    modelUC_SB_GY_3L.MBMC = "ZXXXKJ_CZBZSRZCB";
                    modelUC_SB_GY_3L.F_GNZJ = this.Name;
                    modelUC_SB_GY_3L.L2 = item.L2;
                    modelUC_SB_GY_3L.L3 = item.L3;
                    modelUC_SB_GY_3L.BES = item.BES.ToProxyState();
                    listUC_SB_GY_3L.Add(modelUC_SB_GY_3L);
                }
                dictionaryDataSource.Add("SB_CWBB_GY_3L", listUC_SB_GY_3L);
                #endregion

                return dictionaryDataSource;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 按照填报状态改变表单主要按钮的功能
        /// <summary>
        /// 按照填报状态改变表单主要按钮的功能
        /// </summary>
        void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Matches the string exactly against "0" to "4". Any other value, including null,
                // falls to default and leaves every control as it was.
                switch (TBZT)
                {
                    // Status 0: both bars get the grey fill and stroke, and all four buttons are
                    // enabled with the normal style and made visible again.
                    case "0":
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        // FindResource throws if the key cannot be found. The "as" cast gives a
                        // null Style if the resource is some other type.
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        this.baSaveAndVerification.Visibility = System.Windows.Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Visible;
                        this.btnSave.Visibility = System.Windows.Visibility.Visible;
                        this.btnVerification.Visibility = System.Windows.Visibility.Visible;
                        this.btnSubmit.Visibility = System.Windows.Visibility.Visible;
                        this.btnReset.Visibility = System.Windows.Visibility.Visible;
                        break;
                    // Status 1: the save-and-verify bar turns blue and the save button gets the
                    // activate style. The verify-and-submit bar stays grey.
                    case "1":
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        this.baSaveAndVerification.Visibility = System.Windows.Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Visible;
                        this.btnSave.Visibility = System.Windows.Visibility.Visible;
                        this.btnVerification.Visibility = System.Windows.Visibility.Visible;
                        this.btnSubmit.Visibility = System.Windows.Visibility.Visible;
                        this.btnReset.Visibility = System.Windows.Visibility.Visible;
                        break;
                    // Status 2: both bars turn blue, and save and verify get the activate style.
                    // Submit and reset keep the normal style.
                    case "2":
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        this.baSaveAndVerification.Visibility = System.Windows.Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Visible;
                        this.btnSave.Visibility = System.Windows.Visibility.Visible;
                        this.btnVerification.Visibility = System.Windows.Visibility.Visible;
                        this.btnSubmit.Visibility = System.Windows.Visibility.Visible;
                        this.btnReset.Visibility = System.Windows.Visibility.Visible;
                        break;
                    // Status 3 collapses both bars and all four buttons but leaves their fills,
                    // styles and IsEnabled unchanged. A later call with 0, 1 or 2 makes them
                    // visible again.
                    case "3":
                        this.baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnReset.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    // Status 4 does exactly what status 3 does.
                    case "4":
                        this.baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnReset.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
