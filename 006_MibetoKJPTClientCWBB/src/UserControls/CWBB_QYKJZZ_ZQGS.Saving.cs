/*
 * Builds, styles and saves the four report grids held in firm_balances, firm_profit, firm_CFS and
 * firm_SOCIE. ReportLoadingFromNull creates the grids from templates, and ChangeButtonStatus maps
 * a status code to how the title buttons look. SaveReport is the saving entry point: it picks a
 * store from App.dStorageLocation and calls SaveReportToOracle, SaveReportToAccess or both. On
 * success it keeps the returned number in _CZWDBH and marks loaded rows Modified, and from then on
 * every save method takes its update branch. SaveReportToAccess flattens the grids into 3-, 6- and
 * 17-column row entities through ReportTemplateToReportAccessEntity and passes them to the
 * business layer with a header and a filing record. The methods share _CZWDBH, _TBZT, the
 * dtSSKSRQ, dtSSJSRQ and dtTBRQ dates, CWBBLBDM and IsUpdateReport.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.CWBBService;
using System.Windows.Markup;


namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 企业会计制度财务报表
    /// </summary>
    public partial class CWBB_QYKJZZ_ZQGS : UserControl
    {
        #region FromNull
        /// <summary>
        /// 生成报表
        /// </summary>
        Dictionary<string, object> ReportLoadingFromNull(Boolean IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Creates one grid per template name and returns them keyed by that same name, in the
            // order Balance, Profit, CFS, SOCIE. dTemplate must hold all four keys. A missing one
            // makes the indexer throw KeyNotFoundException, which the catch passes on, so no
            // partial dictionary is returned. IsReadOnly is handed to every grid unchanged.
            try
            {
                Dictionary<string, object> reports = new Dictionary<string, object>();

                // ReportHelper.dLoadingReports is a static collection, so clearing it here removes
                // whatever an earlier load left in it before the new grids are generated.
                ReportHelper.dLoadingReports.Clear();

                // The first two arguments are the same name, and the MBNR of the matching template
                // entry supplies the content the grid is built from.
                ReportDataGrid<FirmAccountantBalanceEntity> balances = ReportHelper.GenerateForm<FirmAccountantBalanceEntity>("FirmAccountantBalance", "FirmAccountantBalance", dTemplate["FirmAccountantBalance"].MBNR, IsReadOnly);
                reports.Add("FirmAccountantBalance", balances);

                ReportDataGrid<FirmAccountantProfitEntity> profits = ReportHelper.GenerateForm<FirmAccountantProfitEntity>("FirmAccountantProfit", "FirmAccountantProfit", dTemplate["FirmAccountantProfit"].MBNR, IsReadOnly);
                reports.Add("FirmAccountantProfit", profits);

                ReportDataGrid<FirmAccountantCFSEntity> css = ReportHelper.GenerateForm<FirmAccountantCFSEntity>("FirmAccountantCFS", "FirmAccountantCFS", dTemplate["FirmAccountantCFS"].MBNR, IsReadOnly);
                reports.Add("FirmAccountantCFS", css);

                ReportDataGrid<FirmAccountantSOCIEEntity> incomes = ReportHelper.GenerateForm<FirmAccountantSOCIEEntity>("FirmAccountantSOCIE", "FirmAccountantSOCIE", dTemplate["FirmAccountantSOCIE"].MBNR, IsReadOnly);
                reports.Add("FirmAccountantSOCIE", incomes);
                return reports;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region 改变按钮颜色
        /// <summary>
        /// Maps the status code TBZT to the look of the two shapes and four title buttons. Example:
        /// "2" paints both shapes blue and gives Save and Verification the Activate style, while
        /// Submit and Reset keep the Normal style. Any code other than "0" to "4", null included,
        /// matches no case and leaves every control as it was.
        /// </summary>
        void ChangeButtonStatus(string TBZT)
        {
            try
            {
                switch (TBZT)
                {
                    // Status "0" turns both shapes grey and puts all four buttons in the Normal
                    // style. Each of the cases "0" to "2" also makes all six controls visible
                    // again, which undoes an earlier "3" or "4".
                    case "0":
                        baSaveAndVerification.Fill = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FFC7C7C7"));

                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FFC7C7C7"));


                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    // Status "1" turns only the first shape blue and gives only Save the Activate
                    // style.
                    case "1":
                        baSaveAndVerification.Fill = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FF63A5E8"));

                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;


                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    // Status "2" turns both shapes blue; Save and Verification become Activate,
                    // while Submit and Reset stay Normal.
                    case "2":
                        baSaveAndVerification.Fill = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FF63A5E8"));

                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(Mibeto.KJPT.Client.Commons.ReportHelper.ToColor("#FF63A5E8"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;

                    // Statuses "3" and "4" collapse all six controls. They leave fill, stroke,
                    // style and enabled state untouched, so those keep whatever an earlier call
                    // set.
                    case "3":
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;

                    case "4":
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        string SaveReport()
        {
            // Shows a topmost loading window, saves through the store set for this control type,
            // and returns the number the store gave back. It returns null when that number is null
            // or empty. The window is closed on success, on an empty result, and when an exception
            // is thrown, before the exception is passed on.
            try
            {
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string CZWDBH = null;

                // The storage setting is looked up by this control's full type name; a name that
                // isn't a key makes the indexer throw, and the catch closes the window. Mode 1
                // calls SaveReportToAccess and mode 2 calls SaveReportToOracle. Mode 3 calls both,
                // Oracle first. Any other value, null included, falls back to SaveReportToAccess.
                switch (App.dStorageLocation[this.GetType().ToString()])
                {
                    case 1:
                        CZWDBH = SaveReportToAccess(null);
                        break;
                    case 2:
                        CZWDBH = SaveReportToOracle();
                        break;
                    case 3:
                        // In mode 3 the Access save runs only if the Oracle save returned a
                        // number, and it receives that number. That non-empty argument makes
                        // SaveReportToAccess skip writing the filing record, because the Oracle
                        // save already sends one. The value kept is what the Access save returns.
                        CZWDBH = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(CZWDBH))
                            CZWDBH = SaveReportToAccess(CZWDBH);
                        break;
                    default:
                        CZWDBH = SaveReportToAccess(null);
                        break;
                }

                // After a successful save, every row not in the Insert state is set to Modified,
                // while rows marked Insert keep that state. Rows stay untouched when the save
                // returned nothing.
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    foreach (FirmAccountantBalanceEntity firmAccountantBalanceEntity in firm_balances.DataSource)
                    {
                        if (firmAccountantBalanceEntity.BES != FirmAccountantBalanceEntity.BaseEntityState.Insert)
                            firmAccountantBalanceEntity.BES = FirmAccountantBalanceEntity.BaseEntityState.Modified;

                    }
                    foreach (FirmAccountantProfitEntity firmAccountantProfitEntity in firm_profit.DataSource)
                    {
                        if (firmAccountantProfitEntity.BES != FirmAccountantProfitEntity.BaseEntityState.Insert)
                            firmAccountantProfitEntity.BES = FirmAccountantProfitEntity.BaseEntityState.Modified;

                    }
                    foreach (FirmAccountantCFSEntity firmAccountantCFSEntity in firm_CFS.DataSource)
                    {
                        if (firmAccountantCFSEntity.BES != FirmAccountantCFSEntity.BaseEntityState.Insert)
                            firmAccountantCFSEntity.BES = FirmAccountantCFSEntity.BaseEntityState.Modified;
                    }
                    foreach (FirmAccountantSOCIEEntity firmAccountantSOCIEEntity in firm_SOCIE.DataSource)
                    {
                        if (firmAccountantSOCIEEntity.BES != FirmAccountantSOCIEEntity.BaseEntityState.Insert)
                            firmAccountantSOCIEEntity.BES = FirmAccountantSOCIEEntity.BaseEntityState.Modified;
                    }

                    // _CZWDBH is set only here, after every store has run, so in mode 3 the Oracle
                    // and Access saves both see the same first-save or later-save state. A
                    // non-empty _CZWDBH makes the next call pass false to the save services and
                    // use UpdateSB_SBJLB.
                    _CZWDBH = CZWDBH;
                    ldwindow.Close();
                    return CZWDBH;
                }
                ldwindow.Close();
                return null;
            }
            catch (Exception err)
            {
                ldwindow.Close();
                throw err;
            }
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// Saves the grids through UC_CWBBSaveReportBLL and, except on the second half of a mode-3
        /// save, inserts or updates the filing record through ServerConfigManager. The CZWDBH
        /// parameter only steers that record step; the keys written come from
        /// Common.GetApplyReportKey. Returns the business layer's result string, which SaveReport
        /// treats as the document number.
        /// </summary>
        string SaveReportToAccess(string CZWDBH)
        {
            try
            {
                int? SaveToStorgeLocation = App.dStorageLocation[this.GetType().ToString()];
                CWBBBaseEntity cWBBBaseEntity = (this.Resources["CWBBBaseEntity"] as CWBBBaseEntity);

                // When the control holds a CWBBBaseEntity resource, its BBRQ replaces the period
                // end date in the shared field, so the key and dates below use it. Without the
                // resource the previous dtSSJSRQ stays.
                if (cWBBBaseEntity != null)
                    dtSSJSRQ = cWBBBaseEntity.BBRQ;

                //申报主表
                UC_SB_GY_SBZBEntity uC_SB_GY_SBZBEntity = new UC_SB_GY_SBZBEntity();
                // One key, built from the report type code and the period start and end, serves
                // here as the main table key, the header's document number and the header's
                // foreign key.
                uC_SB_GY_SBZBEntity.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                uC_SB_GY_SBZBEntity.SBBLB = CWBBLBDM;

                //报表
                UC_SB_GY_BTEntity uC_SB_GY_BTEntity = new UC_SB_GY_BTEntity();
                uC_SB_GY_BTEntity.CZWDBH = uC_SB_GY_SBZBEntity.ZJ;
                uC_SB_GY_BTEntity.F_SQZB_ZJ = uC_SB_GY_SBZBEntity.ZJ;
                uC_SB_GY_BTEntity.QYSH = App.SelectedQYXX.QYSH;
                uC_SB_GY_BTEntity.QYMC = App.SelectedQYXX.QYMC;
                // This header stores the dates as text in yyyy-MM-dd form and the update time as
                // the server time's default string form. The Oracle header takes DateTime values
                // instead.
                uC_SB_GY_BTEntity.SSKSRQ = dtSSKSRQ.ToString("yyyy-MM-dd");
                uC_SB_GY_BTEntity.SSJSRQ = dtSSJSRQ.ToString("yyyy-MM-dd");
                uC_SB_GY_BTEntity.TBRQ = dtTBRQ.ToString("yyyy-MM-dd");
                uC_SB_GY_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uC_SB_GY_BTEntity.GXSJ = Common.GetServerDataTime().ToString();
                uC_SB_GY_BTEntity.TBZT = _TBZT;


                // Rows are built with the header's foreign key as their document number. Each list
                // is copied only when its key is present and holds the expected list type.
                // ReportTemplateToReportAccessEntity adds all three keys, so all three lists are
                // set, even for an empty grid.
                Dictionary<string, object> reports = ReportTemplateToReportAccessEntity(uC_SB_GY_BTEntity.F_SQZB_ZJ);
                UCGYSaveFinancialStatementEntity uCGYSaveFinancialStatementEntity = new UCGYSaveFinancialStatementEntity();
                uCGYSaveFinancialStatementEntity.UC_SB_GY_SBZBEntity = uC_SB_GY_SBZBEntity;
                uCGYSaveFinancialStatementEntity.UC_SB_GY_BT = uC_SB_GY_BTEntity;

                if (reports.ContainsKey("SB_CWBB_GY_3L") && reports["SB_CWBB_GY_3L"] is List<UC_SB_GY_3LEntity>)
                {
                    uCGYSaveFinancialStatementEntity.listUC_SB_GY_3L = reports["SB_CWBB_GY_3L"] as List<UC_SB_GY_3LEntity>;
                }
                if (reports.ContainsKey("SB_CWBB_GY_6L") && reports["SB_CWBB_GY_6L"] is List<UC_SB_GY_6LEntity>)
                {
                    uCGYSaveFinancialStatementEntity.listUC_SB_GY_6L = reports["SB_CWBB_GY_6L"] as List<UC_SB_GY_6LEntity>;
                }
                if (reports.ContainsKey("SB_CWBB_GY_17L") && reports["SB_CWBB_GY_17L"] is List<UC_SB_GY_17LEntity>)
                {
                    uCGYSaveFinancialStatementEntity.listUC_SB_GY_17L = reports["SB_CWBB_GY_17L"] as List<UC_SB_GY_17LEntity>;
                }

                string Result = null;

                // _CZWDBH stays null or empty until SaveReport stores a returned number. While it
                // is empty the business layer is called with true, and afterwards with false.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    Result = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(uCGYSaveFinancialStatementEntity, true);
                }
                else
                {
                    Result = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(uCGYSaveFinancialStatementEntity, false);
                }

                // The filing record is skipped only when the storage mode is 3 and a number was
                // passed in, which is how SaveReport calls this after a successful Oracle save.
                // Every other call writes the record.
                if (SaveToStorgeLocation != 3 || string.IsNullOrEmpty(CZWDBH))
                {
                    //更新申报记录表数据
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sB_SBJLBEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity();
                    // The record's key and document number are both the generated key. The status
                    // is set to 1, the saver is the login's YHGLGUID and the save time is the
                    // server time.
                    sB_SBJLBEntity.ZJ = uC_SB_GY_BTEntity.CZWDBH;
                    sB_SBJLBEntity.CZWDBH = uC_SB_GY_BTEntity.CZWDBH;
                    sB_SBJLBEntity.F_SBZB_ZJ = uC_SB_GY_BTEntity.F_SQZB_ZJ;
                    sB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sB_SBJLBEntity.PZZLDM = CWBBLBDM;
                    sB_SBJLBEntity.SBLBDM = CWBBLBDM;
                    sB_SBJLBEntity.SSSQQ = dtSSKSRQ;
                    sB_SBJLBEntity.SSSQZ = dtSSJSRQ;
                    sB_SBJLBEntity.SBZT = 1;
                    sB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                    sB_SBJLBEntity.BCSJ = Common.GetServerDataTime();

                    // Uses the same first-save test as the business-layer call: insert while
                    // _CZWDBH is empty, update afterwards.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sB_SBJLBEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sB_SBJLBEntity);
                    }
                }

                return Result;
            }

            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Builds the server-side main, header and filing-record entities plus the row arrays. It
        /// sends them in one call to ServerConfigManager.GYSaveFinancialStatementReport with
        /// userEntity, passing true on a first save and false afterwards. Returns the service's
        /// result, which SaveReport stores as _CZWDBH and hands to the Access save in mode 3.
        /// </summary>
        string SaveReportToOracle()
        {
            try
            {
                int? SaveToStorgeLocation = App.dStorageLocation[this.GetType().ToString()];
                CWBBBaseEntity cWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;

                // As in the Access path, a CWBBBaseEntity resource overrides the period end date
                // before the key is built.
                if (cWBBBaseEntity != null)
                    dtSSJSRQ = cWBBBaseEntity.BBRQ;

                //申报主表
                SB_SBZBEntity sB_SBZBEntity = new SB_SBZBEntity();
                sB_SBZBEntity.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                sB_SBZBEntity.SBBLB = CWBBLBDM;

                //报表
                SB_CWBB_GY_BTEntity sB_CWBB_GY_BTEntity = new SB_CWBB_GY_BTEntity();
                sB_CWBB_GY_BTEntity.CZWDBH = sB_SBZBEntity.ZJ;
                // On a first save the header's foreign key is a new GUID written as 32 uppercase
                // hex digits without hyphens. On later saves it reuses _CZWDBH, the number a
                // previous SaveReport stored.
                if (string.IsNullOrEmpty(_CZWDBH))
                    sB_CWBB_GY_BTEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                else
                    sB_CWBB_GY_BTEntity.F_SQZB_ZJ = _CZWDBH;

                sB_CWBB_GY_BTEntity.QYSH = App.SelectedQYXX.QYSH;
                sB_CWBB_GY_BTEntity.QYMC = App.SelectedQYXX.QYMC;
                sB_CWBB_GY_BTEntity.SSKSRQ = dtSSKSRQ;
                sB_CWBB_GY_BTEntity.SSJSRQ = dtSSJSRQ;
                sB_CWBB_GY_BTEntity.TBRQ = dtTBRQ;
                sB_CWBB_GY_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                sB_CWBB_GY_BTEntity.GXSJ = Common.GetServerDataTime();
                sB_CWBB_GY_BTEntity.TBZT = _TBZT;

                // The filing record here takes the header's foreign key as its key and document
                // number, and the main table key as F_SBZB_ZJ. That is the reverse of the Access
                // path. It travels inside the same save entity rather than through a separate
                // insert or update.
                SB_SBJLBEntity sB_SBJLBEntity = new SB_SBJLBEntity();
                sB_SBJLBEntity.ZJ = sB_CWBB_GY_BTEntity.F_SQZB_ZJ;
                sB_SBJLBEntity.CZWDBH = sB_CWBB_GY_BTEntity.F_SQZB_ZJ;
                sB_SBJLBEntity.F_SBZB_ZJ = sB_SBZBEntity.ZJ;
                sB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                sB_SBJLBEntity.PZZLDM = CWBBLBDM;
                sB_SBJLBEntity.SBLBDM = CWBBLBDM;
                sB_SBJLBEntity.SSSQQ = dtSSKSRQ;
                sB_SBJLBEntity.SSSQZ = dtSSJSRQ;
                sB_SBJLBEntity.SBZT = 1;
                sB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                sB_SBJLBEntity.BCSJ = Common.GetServerDataTime();



                // Rows are keyed by the header's document number, which is the generated key. Each
                // list becomes an array for the service entity; a key that is missing or holds
                // another list type leaves that array unset.
                Dictionary<string, object> reports = ReportTemplateToReportOracleEntity(sB_CWBB_GY_BTEntity.CZWDBH);
                CommonSaveFinancialStatementEntity commonSaveFinancialStatementEntity = new CommonSaveFinancialStatementEntity();
                commonSaveFinancialStatementEntity.SB_SBZBEntity = sB_SBZBEntity;
                commonSaveFinancialStatementEntity.SB_CWBB_GY_BT = sB_CWBB_GY_BTEntity;
                commonSaveFinancialStatementEntity.sb_sbjlb = sB_SBJLBEntity;


                if (reports.ContainsKey("SB_CWBB_GY_3L") && reports["SB_CWBB_GY_3L"] is List<SB_CWBB_GY_3LEntity>)
                {
                    commonSaveFinancialStatementEntity.listSB_CWBB_GY_3L = (reports["SB_CWBB_GY_3L"] as List<SB_CWBB_GY_3LEntity>).ToArray();
                }
                if (reports.ContainsKey("SB_CWBB_GY_6L") && reports["SB_CWBB_GY_6L"] is List<SB_CWBB_GY_6LEntity>)
                {
                    commonSaveFinancialStatementEntity.listSB_CWBB_GY_6L = (reports["SB_CWBB_GY_6L"] as List<SB_CWBB_GY_6LEntity>).ToArray();
                }
                if (reports.ContainsKey("SB_CWBB_GY_17L") && reports["SB_CWBB_GY_17L"] is List<SB_CWBB_GY_17LEntity>)
                {
                    commonSaveFinancialStatementEntity.listSB_CWBB_GY_17L = (reports["SB_CWBB_GY_17L"] as List<SB_CWBB_GY_17LEntity>).ToArray();
                }


                string Result = null;


                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    Result = ServerConfigManager.GYSaveFinancialStatementReport(commonSaveFinancialStatementEntity, userEntity, true);
                }
                else
                {
                    Result = ServerConfigManager.GYSaveFinancialStatementReport(commonSaveFinancialStatementEntity, userEntity, false);
                }
                return Result;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region GetReportData
        /// <summary>
        /// 将报表数据转换为本地保存实体
        /// </summary>
        /// <returns></returns>
        Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Flattens the four grids into local row entities grouped by column count. Profit and
            // CFS rows go into the 3-column list and are told apart by MBMC. Balance rows go into
            // the 6-column list and SOCIE rows into the 17-column list. Every row gets the given
            // document number and copies its grid row's ZJ, column values and BES state. Returns a
            // dictionary with all three keys, each holding a list that may be empty.
            try
            {
                Dictionary<string, object> effectReport = new Dictionary<string, object>();

                List<UC_SB_GY_3LEntity> list3 = new List<UC_SB_GY_3LEntity>();

                foreach (FirmAccountantProfitEntity firmAccountantProfitEntity in firm_profit.DataSource)
                {
                    UC_SB_GY_3LEntity entity = new UC_SB_GY_3LEntity();
                    entity.CZWDBH = CZWDBH;
                    // The row ID becomes a 16-bit sequence number; Convert.ToInt16 throws when the
                    // value doesn't fit, for example 40000, and the exception reaches the caller
                    // through the catch.
                    entity.CZWDXH = Convert.ToInt16(firmAccountantProfitEntity.ID);
                    entity.ZJ = firmAccountantProfitEntity.ZJ;
                    entity.MBMC = "FirmAccountantProfit";
                    // F_GNZJ gets this control's Name only when IsUpdateReport is false; otherwise
                    // it is left unset on the new entity.
                    if (!IsUpdateReport)
                    {
                        entity.F_GNZJ = this.Name;
                    }
                    entity.L1 = firmAccountantProfitEntity.L1;
                    entity.L2 = firmAccountantProfitEntity.L2;
                    entity.L3 = firmAccountantProfitEntity.L3;
                    entity.BES = firmAccountantProfitEntity.BES;
                    list3.Add(entity);
                }

                // CFS rows share the 3-column list with the Profit rows and are added after them,
                // so the list holds all Profit rows first.
                foreach (FirmAccountantCFSEntity firmAccountantCFSEntity in firm_CFS.DataSource)
                {
                    UC_SB_GY_3LEntity entity = new UC_SB_GY_3LEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.CZWDXH = Convert.ToInt16(firmAccountantCFSEntity.ID);
                    entity.ZJ = firmAccountantCFSEntity.ZJ;
                    entity.MBMC = "FirmAccountantCFS";
                    if (!IsUpdateReport)
                    {
                        entity.F_GNZJ = this.Name;
                    }
                    entity.L1 = firmAccountantCFSEntity.L1;
                    entity.L2 = firmAccountantCFSEntity.L2;
                    entity.L3 = firmAccountantCFSEntity.L3;
                    entity.BES = firmAccountantCFSEntity.BES;
                    list3.Add(entity);
                }

                // The key names match the ones SaveReportToAccess checks, so renaming them here
                // silently leaves that list unsaved.
                effectReport.Add("SB_CWBB_GY_3L", list3);

                List<UC_SB_GY_6LEntity> list6 = new List<UC_SB_GY_6LEntity>();

                // Balance rows carry six columns, L1 to L6, plus the same key, name and state
                // fields as the other lists.
                foreach (FirmAccountantBalanceEntity firmAccountantBalanceEntity in firm_balances.DataSource)
                {
                    UC_SB_GY_6LEntity entity = new UC_SB_GY_6LEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.CZWDXH = Convert.ToInt16(firmAccountantBalanceEntity.ID);
                    entity.ZJ = firmAccountantBalanceEntity.ZJ;
                    entity.MBMC = "FirmAccountantBalance";
                    if (!IsUpdateReport)
                    {
                        entity.F_GNZJ = this.Name;
                    }
                    entity.L1 = firmAccountantBalanceEntity.L1;
                    entity.L2 = firmAccountantBalanceEntity.L2;
                    entity.L3 = firmAccountantBalanceEntity.L3;
                    entity.L4 = firmAccountantBalanceEntity.L4;
                    entity.L5 = firmAccountantBalanceEntity.L5;
                    entity.L6 = firmAccountantBalanceEntity.L6;
                    entity.BES = firmAccountantBalanceEntity.BES;
                    list6.Add(entity);
                }

                effectReport.Add("SB_CWBB_GY_6L", list6);


                List<UC_SB_GY_17LEntity> list17 = new List<UC_SB_GY_17LEntity>();

                // SOCIE rows carry seventeen columns, L1 to L17, copied one to one.
                foreach (FirmAccountantSOCIEEntity firmAccountantSOCIEEntity in firm_SOCIE.DataSource)
                {
                    UC_SB_GY_17LEntity entity = new UC_SB_GY_17LEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.CZWDXH = Convert.ToInt16(firmAccountantSOCIEEntity.ID);
                    entity.ZJ = firmAccountantSOCIEEntity.ZJ;
                    entity.MBMC = "FirmAccountantSOCIE";
                    if (!IsUpdateReport)
                    {
                        entity.F_GNZJ = this.Name;
                    }
                    entity.L1 = firmAccountantSOCIEEntity.L1;
                    entity.L2 = firmAccountantSOCIEEntity.L2;
                    entity.L3 = firmAccountantSOCIEEntity.L3;
                    entity.L4 = firmAccountantSOCIEEntity.L4;
                    entity.L5 = firmAccountantSOCIEEntity.L5;
                    entity.L6 = firmAccountantSOCIEEntity.L6;
                    entity.L7 = firmAccountantSOCIEEntity.L7;
                    entity.L8 = firmAccountantSOCIEEntity.L8;
                    entity.L9 = firmAccountantSOCIEEntity.L9;
                    entity.L10 = firmAccountantSOCIEEntity.L10;
                    entity.L11 = firmAccountantSOCIEEntity.L11;
                    entity.L12 = firmAccountantSOCIEEntity.L12;
                    entity.L13 = firmAccountantSOCIEEntity.L13;
                    entity.L14 = firmAccountantSOCIEEntity.L14;
                    entity.L15 = firmAccountantSOCIEEntity.L15;
                    entity.L16 = firmAccountantSOCIEEntity.L16;
                    entity.L17 = firmAccountantSOCIEEntity.L17;
                    entity.BES = firmAccountantSOCIEEntity.BES;
                    list17.Add(entity);
                }

                effectReport.Add("SB_CWBB_GY_17L", list17);

                return effectReport;
            }
            catch (Exception err)
            {
                throw err;
            }

        }
        #endregion
    }
}
