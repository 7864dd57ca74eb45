/*
 * Turns the restructuring report form into data for saving and printing, in one save-button
 * handler. After validation and a confirmation prompt, it copies the header fields into one new
 * CLBG entity. For each visible restructuring tab (ZWCZ, GQSG, ZCSG, QYHB, QYFL) it builds service
 * entities from text boxes and grid rows, ties each to the header key through F_CLBG_ZJ, and
 * writes the arrays into the shared SaveNBSDS object. It then assembles an XML string for the
 * printed report from the same controls, stores it on the header and on a CzSaveReportEntity
 * appended to listCzSaveReport, and closes the window. CZLX decides whether every entity is marked
 * Insert or Update.
 */
namespace Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs
{
    #region using....
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media.Animation;
    using Mibeto.Common.PlatformServices;
    using Mibeto.KJPT.Client.Controls;
    using Mibeto.KJPT.Client.MibetoService;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.Exceptions;
    using MibetoCommon = Mibeto.KJPT.Client.Common;
    using Mibeto.KJPT.ClientEntity.ReportSearch;
    using System.Data;
    using Mibeto.KJPT.Client;
    using Mibeto.KJPT.ClientBLL;
    using System.Windows.Controls.Primitives;
    using Mibeto.KJPT.ClientEntity.ReportFormsEntity;
    using Mibeto.KJPT.Client.PrintReport;
    using Mibeto.KJPT.ClientEntity.DataConverter;
    using Mibeto.KJPT.Client.UserControls.SearchReport;
    using Mibeto.KJPT.Client.UserControls.RelatedQualification;
    using Mibeto.KJPT.Client.ReportViewer;
    using QuickMark;
    #endregion
    /// <summary>
    /// CZQYWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CZQYWindow : BaseWindow
    {
        /// <summary>
        /// Runs the save in fixed stages: validate, confirm, optionally refresh SaveNBSDS, build
        /// the header entity, fill each visible tab's arrays, build the print XML, then attach the
        /// XML to the header and close. The header entity must exist before the tab sections
        /// because each child row copies its key. The XML must be finished before the header is
        /// appended, because FB_XML is set just before that step. Shared state touched here
        /// includes SaveNBSDS, listReport_NEW, CzSaveReport, listCzSaveReport and
        /// ReportHelper.dLoadingReports.
        /// </summary>
        private void btnSaveReport_Click(object sender, RoutedEventArgs e)
        {
            // Any exception in the body reaches the catch and is thrown again, and this.Close is
            // skipped, so the window stays open. Examples are a FormatException from Convert on
            // text such as "12a", or an index error from the fixed-position grid reads further
            // down. Arrays already assigned to SaveNBSDS by sections that finished before the
            // failure stay assigned.
            try
            {
                // When VerificationForm returns false the handler returns at once. Nothing in
                // SaveNBSDS or the shared lists has changed at that point, and the window stays
                // open for correction.
                if (!VerificationForm()) { return; }
                // Only these five checkboxes allow a save; cbFLXSGB is not among them. If cbFLXSGB
                // is the only box ticked, control goes to the else branch at the bottom, which
                // shows the "no restructuring type" message and then closes the window without
                // building anything.
                if (CB_ZCSG.IsChecked == true || CB_GQSG.IsChecked == true || cbZWCZ.IsChecked == true || CB_HB.IsChecked == true || CB_FL.IsChecked == true)
                {
                    // The confirmation dialog uses custom labels for its yes and no buttons.
                    // Answering NO returns before any shared state is cleared or written, so the
                    // user can go back and check the form.
                    if (MibetoCommon.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "请确认您所要保存的报表。", "温馨提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage { yesMessage = "已确认", noMessage = "重新检查" })
                        == MibetoMessageResult.NO)
                        return;
                    // The shared loading-report dictionary is cleared only after the user
                    // confirms, so a cancelled prompt leaves it as it was.
                    ReportHelper.dLoadingReports.Clear();
                    // In update mode (CZLX "1") SaveNBSDS is replaced by whatever UpdateZWCZNew
                    // returns for the current key. This happens before any section writes into it,
                    // so every array assigned below lands on the returned object and not on the
                    // old one.
                    if (CZLX == "1")
                    {
                        SaveNBSDS = MibetoCommon.UpdateZWCZNew(_strCurKey, SaveNBSDS);
                    }
                    SaveAnnualIncomeTaxReportEntity saveReport = new SaveAnnualIncomeTaxReportEntity();
                    // Collects each section's raw grid DataSource lists as they are processed.
                    // These lists still include rows marked Delete, unlike the filtered lists used
                    // to build the service entities.
                    M_SaveReportEntity saveReport_new = new M_SaveReportEntity();
                    //保存报表的时间
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                    // A fresh empty dictionary is assigned on every confirmed save, so entries
                    // from an earlier save in the same window do not carry over.
                    listReport_NEW = new Dictionary<string, M_SaveReportEntity>();
                    //实体类
                    List<MibetoService.SB_SDSNBA_CZ_CLBGEntity> listCLBG = new List<MibetoService.SB_SDSNBA_CZ_CLBGEntity>();
                    // One header row is built per save. Every child entity below points back to it
                    // through F_CLBG_ZJ, and the print XML is later stored in its FB_XML.
                    MibetoService.SB_SDSNBA_CZ_CLBGEntity CLBGEntity = new MibetoService.SB_SDSNBA_CZ_CLBGEntity();
                    // The "N" format gives 32 hex digits with no hyphens. A new key is made on
                    // every save, even in update mode, and the tab sections copy it into
                    // F_CLBG_ZJ. It must be set before those sections run.
                    CLBGEntity.ZJ = Guid.NewGuid().ToString("N");
                    // Header text boxes are copied as typed, with no trimming or checks here. An
                    // empty box stores an empty string.
                    CLBGEntity.NSRMC = txtNSRMC.Text;
                    CLBGEntity.NSRSBH = txtNSRSBH.Text;
                    CLBGEntity.CZWDBH = _CZWDBH;
                    CLBGEntity.DWDZ = txtDWDZ.Text;
                    CLBGEntity.CWFZR = txtCWFZR.Text;
                    CLBGEntity.ZGSWJGBM = txtZGSWJG.Text;
                    CLBGEntity.LXDH = txtLXDH.Text;
                    // CZR is set from SelectedDate, not from the text, and only when the trimmed
                    // text is non-empty. If the box is blank, CZR keeps the entity's default.
                    if (txtCZR.Text.Trim() != "")
                    {
                        CLBGEntity.CZR = txtCZR.SelectedDate;
                    }
                    // The start and finish years are stored as text, and only when the box is not
                    // empty. An empty box leaves the field at its default instead of an empty
                    // string.
                    if (txtCZ_KSND.Text != "")
                    {
                        CLBGEntity.CZYWKSND = txtCZ_KSND.Text;
                    }
                    if (txtCZ_WCND.Text != "")
                    {
                        CLBGEntity.CZYWWCND = txtCZ_WCND.Text;
                    }
                    // DSFLX is set by independent if tests, one per party radio button, each
                    // writing its own label. If more than one were checked, the value from the
                    // later test would remain. If none is checked, DSFLX is never assigned.
                    if (rb_ZWR.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "债务人";
                    }
                    if (rb_ZQR.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "债权人";
                    }
                    if (rb_SGF.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "股权收购收购方";
                    }
                    if (rb_ZRF.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "股权收购转让方";
                    }
                    if (rb_BSGQY.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "股权收购被收购企业";
                    }
                    if (RB_ZCSG_SGF.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "资产收购收购方";
                    }
                    if (RB_ZCSG_ZRF.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "资产收购转让方";
                    }
                    if (RB_HBQY.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "合并企业";
                    }
                    if (RB_BHBQY.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "被合并企业";
                    }
                    if (RB_BHBGD.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "被合并企业股东";
                    }
                    if (RB_FLQY.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "分立企业";
                    }
                    if (RB_FL_BHBQY.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "被分立企业";
                    }
                    if (RB_BFLQYGD.IsChecked == true)
                    {
                        CLBGEntity.DSFLX = "被分立企业股东";
                    }
                    // CZJYLX follows the same rule: later tests overwrite earlier ones. For
                    // example, with cbZWCZ and CB_HB both ticked, the CB_HB label is the one
                    // stored. CzSaveReport.CZJYLX later copies whatever value ends up here.
                    if (cbFLXSGB.IsChecked == true)
                    {
                        CLBGEntity.CZJYLX = "法律形式改变";
                    }
                    if (cbZWCZ.IsChecked == true)
                    {
                        CLBGEntity.CZJYLX = "债务重组";
                    }
                    if (CB_GQSG.IsChecked == true)
                    {
                        CLBGEntity.CZJYLX = "股权收购";
                    }
                    if (CB_ZCSG.IsChecked == true)
                    {
                        CLBGEntity.CZJYLX = "资产收购";
                    }
                    if (CB_HB.IsChecked == true)
                    {
                        CLBGEntity.CZJYLX = "合并";
                    }
                    if (CB_FL.IsChecked == true)
                    {
                        CLBGEntity.CZJYLX = "分立";
                    }

                    // Unlike DSFLX, each of the five special-treatment flags is always assigned, 1
                    // when ticked and 0 otherwise. The stored entity therefore never holds a
                    // leftover value for these flags.
                    if (CK_TSXSWCLTJ_1.IsChecked == true)
                    {
                        CLBGEntity.TSXSWCL_1 = 1;
                    }
                    else
                    {
                        CLBGEntity.TSXSWCL_1 = 0;
                    }

                    if (CK_TSXSWCLTJ_2.IsChecked == true)
                    {
                        CLBGEntity.TSXSWCL_2 = 1;
                    }
                    else
                    {
                        CLBGEntity.TSXSWCL_2 = 0;
                    }
                    if (CK_TSXSWCLTJ_3.IsChecked == true)
                    {
                        CLBGEntity.TSXSWCL_3 = 1;
                    }
                    else
                    {
                        CLBGEntity.TSXSWCL_3 = 0;
                    }
                    if (CK_TSXSWCLTJ_4.IsChecked == true)
                    {
                        CLBGEntity.TSXSWCL_4 = 1;
                    }
                    else
                    {
                        CLBGEntity.TSXSWCL_4 = 0;
                    }
                    if (CK_TSXSWCLTJ_5.IsChecked == true)
                    {
                        CLBGEntity.TSXSWCL_5 = 1;
                    }
                    else
                    {
                        CLBGEntity.TSXSWCL_5 = 0;
                    }
                    if (TXT_TSXSWCLTJ_1.Text != "")
                    {
                        CLBGEntity.TSXSWCL_2_BL = Convert.ToDouble(TXT_TSXSWCLTJ_1.Text);
                    }
                    if (TXT_TSXSWCLTJ_2.Text != "")
                    {
                        CLBGEntity.TSXSWCL_5_BL = Convert.ToDouble(TXT_TSXSWCLTJ_2.Text);
                    }
                    // Every entity built in this handler gets its own GXSJ from a separate
                    // server-time call and the logged-in user's Guid as GXR. The time is fetched
                    // again per entity rather than once per save.
                    CLBGEntity.GXSJ = MibetoCommon.GetServerDataTime();
                    CLBGEntity.GXR = App.loginResultEntity.userEntity.Guid;
                    // The same state rule is used for every entity in this handler: CZLX "0" gives
                    // Insert, and any other value, including "1" or null, gives Update.
                    CLBGEntity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                    // listCLBG starts as a copy of the existing header array, or empty when that
                    // array is null. The new header is added to its end after the XML is built, so
                    // the array grows by one on each save: two existing headers become three. The
                    // child-row arrays below are replaced instead of appended to.
                    if (SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                    {
                        listCLBG = SaveNBSDS.listSB_SDSNBA_CZ_CLBG.ToList();
                    }

                    // Each section runs only when its tab item is visible. A hidden tab leaves
                    // that section's SaveNBSDS arrays exactly as they were before this save.
                    if (tiM_SB_SDSNBA_ZWCZ.Visibility == Visibility.Visible)
                    {
                        List<MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity> listZWCZ = new List<MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity>();
                        // The ZWCZ header is a single row with its own new key, linked to the
                        // report header through F_CLBG_ZJ.
                        MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity ZWCZEntity = new MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity();
                        ZWCZEntity.ZJ = Guid.NewGuid().ToString("N");
                        ZWCZEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        ZWCZEntity.CZWDBH = _CZWDBH;
                        // ZWCZFS is 0 when cbCZSD is ticked and 1 when cbZZG is ticked. The second
                        // test overwrites the first, so ticking both stores 1. Ticking neither
                        // leaves the default.
                        if (cbCZSD.IsChecked == true)
                        {
                            ZWCZEntity.ZWCZFS = 0;
                        }
                        if (cbZZG.IsChecked == true)
                        {
                            ZWCZEntity.ZWCZFS = 1;
                        }
                        // The book value is parsed only when the box has text. Parsing uses the
                        // current culture, so malformed text throws into the catch.
                        if (!string.IsNullOrEmpty(txtZWCZ_ZMJZ.Text))
                        {
                            ZWCZEntity.ZMJZ = Convert.ToDouble(txtZWCZ_ZMJZ.Text);
                        }

                        ZWCZEntity.GXSJ = MibetoCommon.GetServerDataTime();
                        ZWCZEntity.GXR = App.loginResultEntity.userEntity.Guid;
                        ZWCZEntity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                        listZWCZ.Add(ZWCZEntity);
                        // The array is replaced with a one-element array holding only this save's
                        // ZWCZ header. Earlier ZWCZ headers are not kept here, unlike the CLBG
                        // array.
                        SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT = listZWCZ.ToArray();
                        //债务人转债务重组（企业所得税）                 
                        List<MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity> list_ZWR = new List<MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity>();
                        // Casts the grid's DataSource to a sequence of its row type and drops rows
                        // whose BES is Delete. The result is a new list, so the loop below works
                        // on a snapshot and not on the grid itself.
                        List<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> listM_SB_SDSNBA_CZ_ZWCZ_MX = ((IEnumerable<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>)rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZWCZ_MXEntity.BaseEntityState.Delete).ToList();
                        // Each remaining grid row becomes one service entity. It keeps the row's
                        // own ZJ, so the row keeps the same key across saves, while F_CLBG_ZJ
                        // points to the header key created in this save.
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_ZWCZ_MX.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity ZWCZMXEntity = new MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity();
                            ZWCZMXEntity.ZJ = listM_SB_SDSNBA_CZ_ZWCZ_MX[i].ZJ;
                            ZWCZMXEntity.CZWDBH = _CZWDBH;
                            ZWCZMXEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            ZWCZMXEntity.GXSJ = MibetoCommon.GetServerDataTime();
                            ZWCZMXEntity.GXR = App.loginResultEntity.userEntity.Guid;
                            ZWCZMXEntity.XMMC1 = listM_SB_SDSNBA_CZ_ZWCZ_MX[i].XMMC1;
                            ZWCZMXEntity.XMMC2 = listM_SB_SDSNBA_CZ_ZWCZ_MX[i].XMMC2;
                            ZWCZMXEntity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;

                            if (listM_SB_SDSNBA_CZ_ZWCZ_MX[i].XMJE1 != "")
                            {
                                ZWCZMXEntity.XMJE1 = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZWCZ_MX[i].XMJE1);
                            }
                            ZWCZMXEntity.XMMC3 = listM_SB_SDSNBA_CZ_ZWCZ_MX[i].XMMC3;
                            if (listM_SB_SDSNBA_CZ_ZWCZ_MX[i].XMJE2 != "")
                            {
                                ZWCZMXEntity.XMJE2 = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZWCZ_MX[i].XMJE2);
                            }
                            list_ZWR.Add(ZWCZMXEntity);
                        }
                        // The debt-restructuring detail array is replaced with the mapped rows.
                        // The full DataSource, deleted rows included, goes into saveReport_new.
                        SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX = list_ZWR.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_ZWCZ_MX = rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource;

                        //债务债务重组债权人（企业所得税）
                        List<MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity> list_ZQR = new List<MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity>();
                        // The creditor grid is filtered the same way. Its rows share the WQ entity
                        // type with the debtor grid further down and are told apart only by ZWLX.
                        List<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> listM_SB_SDSNBA_CZ_ZWCZ_ZQ = ((IEnumerable<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>)rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZWCZ_ZQEntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_ZWCZ_ZQ.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity ZWCZZQRJEntity = new MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity();
                            ZWCZZQRJEntity.ZJ = listM_SB_SDSNBA_CZ_ZWCZ_ZQ[i].ZJ;
                            ZWCZZQRJEntity.CZWDBH = _CZWDBH;
                            ZWCZZQRJEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            ZWCZZQRJEntity.GXSJ = MibetoCommon.GetServerDataTime();
                            ZWCZZQRJEntity.GXR = App.loginResultEntity.userEntity.Guid;
                            // ZWLX "1" marks rows from this creditor grid; rows from the debtor
                            // grid below get "0". The two lists are stored in different SaveNBSDS
                            // arrays even though they use the same type.
                            ZWCZZQRJEntity.ZWLX = "1";
                            ZWCZZQRJEntity.ZWRMC = listM_SB_SDSNBA_CZ_ZWCZ_ZQ[i].ZWRMC;
                            ZWCZZQRJEntity.ZWRSBH = listM_SB_SDSNBA_CZ_ZWCZ_ZQ[i].ZWRSBH;
                            ZWCZZQRJEntity.ZWRSSZGSWJG = listM_SB_SDSNBA_CZ_ZWCZ_ZQ[i].ZWRSSZGSWJG;
                            ZWCZZQRJEntity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            list_ZQR.Add(ZWCZZQRJEntity);
                        }
                        // Creditor rows go into listM_SB_SDSNBA_CZ_ZWCZ_ZQ on SaveNBSDS, the
                        // property name as it stands.
                        SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ = list_ZQR.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_ZWCZ_ZQ = rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource;

                        //债务债务重组债务人增值税附表五
                        List<MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity> list_ZWR_ZZS = new List<MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity>();
                        List<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> listM_SB_SDSNBA_CZ_ZWCZ_ZW = ((IEnumerable<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>)rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZWCZ_ZWEntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_ZWCZ_ZW.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity ZWCZZWREntity = new MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity();
                            ZWCZZWREntity.ZJ = listM_SB_SDSNBA_CZ_ZWCZ_ZW[i].ZJ;
                            ZWCZZWREntity.CZWDBH = _CZWDBH;
                            ZWCZZWREntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            ZWCZZWREntity.GXSJ = MibetoCommon.GetServerDataTime();
                            ZWCZZWREntity.GXR = App.loginResultEntity.userEntity.Guid;
                            // ZWLX "0" marks rows from the debtor grid ZW, as opposed to "1" for
                            // the creditor grid above.
                            ZWCZZWREntity.ZWLX = "0";
                            ZWCZZWREntity.ZWRMC = listM_SB_SDSNBA_CZ_ZWCZ_ZW[i].ZWRMC;
                            ZWCZZWREntity.ZWRSBH = listM_SB_SDSNBA_CZ_ZWCZ_ZW[i].ZWRSBH;
                            ZWCZZWREntity.ZWRSSZGSWJG = listM_SB_SDSNBA_CZ_ZWCZ_ZW[i].ZWRSSZGSWJG;
                            ZWCZZWREntity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            list_ZWR_ZZS.Add(ZWCZZWREntity);
                        }
                        // Debtor rows go into listSB_SDSNBA_CZ_ZWCZ_WQ, a different array from the
                        // creditor rows.
                        SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ = list_ZWR_ZZS.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_ZWCZ_ZW = rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource;
                    }
                    // The equity-acquisition section builds one header row and then five
                    // grid-based arrays, all linked to the report header key.
                    if (tiM_SB_SDSNBA_GQSG.Visibility == Visibility.Visible)
                    {
                        List<MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity> list_SB_SDSNBA_CZ_GQSG_BT = new List<MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity>();
                        MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity GQSGBT_Entity = new MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity();
                        // The GQSG header gets its own new key on every save, like the other
                        // section headers.
                        GQSGBT_Entity.ZJ = Guid.NewGuid().ToString("N");
                        GQSGBT_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        GQSGBT_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                        GQSGBT_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                        GQSGBT_Entity.CZWDBH = _CZWDBH;
                        GQSGBT_Entity.BSGQYMC = txtBSGQYMC.Text;
                        GQSGBT_Entity.BSGQYSH = txtBSGQYSBH.Text;
                        GQSGBT_Entity.BSGQYSWJG = txtBSGQYSSSWJGMC.Text;
                        GQSGBT_Entity.GQSGFMC = txtGQSGFMC.Text;
                        GQSGBT_Entity.GQSGFSH = txtGQSGFNSRSBH.Text;
                        GQSGBT_Entity.GQSGFSWJG = txtGQSGFSSZGSWJGMC.Text;
                        GQSGBT_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                        // Each numeric box is parsed only when it is not empty. Non-numeric text
                        // throws FormatException into the catch, and the entity keeps whatever the
                        // previous boxes already set.
                        if (txt_GQSGFGQBL.Text != "")
                        {
                            GQSGBT_Entity.GQSGFGQBL = Convert.ToDouble(txt_GQSGFGQBL.Text);
                        }

                        if (txt_GQSGFZEBL.Text != "")
                        {
                            GQSGBT_Entity.GQSGFZEBL = Convert.ToDouble(txt_GQSGFZEBL.Text);
                        }

                        if (txt_GQSGZFZE.Text != "")
                        {
                            GQSGBT_Entity.GQSGZFZE = Convert.ToDouble(txt_GQSGZFZE.Text);
                        }

                        if (txt_GQZFE.Text != "")
                        {
                            GQSGBT_Entity.GQZFE = Convert.ToDouble(txt_GQZFE.Text);
                        }

                        if (txt_FGQZFE.Text != "")
                        {
                            GQSGBT_Entity.FGQZFE = Convert.ToDouble(txt_FGQZFE.Text);
                        }

                        // The two dates are parsed from the box text with Convert.ToDateTime. Text
                        // that is not a valid date throws into the catch, and an empty box leaves
                        // the field unset.
                        if (txt_SXR.Text != "")
                        {
                            GQSGBT_Entity.SXR = Convert.ToDateTime(txt_SXR.Text);
                        }

                        if (txt_BGDJR.Text != "")
                        {
                            GQSGBT_Entity.BGDJR = Convert.ToDateTime(txt_BGDJR.Text);
                        }


                        // SFGLQY has three states: rb_yes_Zr gives 0, rb_no_zr gives 1, and
                        // neither gives 2. The print XML further down encodes the same buttons as
                        // "1", "2" or "", so with neither checked the entity stores 2 and the XML
                        // gets an empty element.
                        if (rb_yes_Zr.IsChecked == true)
                        {
                            GQSGBT_Entity.SFGLQY = 0;
                        }
                        else
                        {
                            if (rb_no_zr.IsChecked == true)
                            {
                                GQSGBT_Entity.SFGLQY = 1;
                            }
                            else
                            {
                                GQSGBT_Entity.SFGLQY = 2;
                            }

                        }
                        // SFBCBB uses the same three-state rule for rb_yes and rb_no: 0, 1, or 2
                        // when neither is checked.
                        if (rb_yes.IsChecked == true)
                        {
                            GQSGBT_Entity.SFBCBB = 0;
                        }
                        else
                        {
                            if (rb_no.IsChecked == true)
                            {
                                GQSGBT_Entity.SFBCBB = 1;
                            }
                            else
                            {
                                GQSGBT_Entity.SFBCBB = 2;
                            }
                        }

                        if (txt_ZCZRSDHSS.Text != "")
                        {
                            GQSGBT_Entity.ZCZRSDHSS = Convert.ToDouble(txt_ZCZRSDHSS.Text);
                        }

                        if (txt_gyjz.Text != "")
                        {
                            GQSGBT_Entity.GYJZ = Convert.ToDouble(txt_gyjz.Text);
                        }

                        if (txt_jsjc.Text != "")
                        {
                            GQSGBT_Entity.JSJC = Convert.ToDouble(txt_jsjc.Text);
                        }

                        list_SB_SDSNBA_CZ_GQSG_BT.Add(GQSGBT_Entity);
                        // The GQSG header array is replaced with this single new row.
                        SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT = list_SB_SDSNBA_CZ_GQSG_BT.ToArray();

                        //股权股权收购股权收购方(qyssds)                  
                        List<MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity> list_GQSGF = new List<MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity>();
                        // The acquirer grid uses the same filter-then-map pattern. Rows marked
                        // Delete are left out of the saved array but stay in the DataSource used
                        // for printing.
                        List<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> listM_SB_SDSNBA_CZ_GQSG_GQSG = ((IEnumerable<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>)rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_GQSG_GQSGEntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_GQSG_GQSG.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity GQSGEntity = new MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity();
                            GQSGEntity.ZJ = listM_SB_SDSNBA_CZ_GQSG_GQSG[i].ZJ;
                            GQSGEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            GQSGEntity.GXSJ = MibetoCommon.GetServerDataTime();
                            GQSGEntity.GXR = App.loginResultEntity.userEntity.Guid;
                            GQSGEntity.CZWDBH = _CZWDBH;
                            GQSGEntity.XMMC = listM_SB_SDSNBA_CZ_GQSG_GQSG[i].XMMC;
                            // GQLX "0" marks rows from this grid. Rows from the GQSGF grid below
                            // use the same entity type with GQLX "1" and are stored in a separate
                            // array.
                            GQSGEntity.GQLX = "0";
                            // These grid amounts use string.IsNullOrEmpty, so both null and ""
                            // leave the field unset, unlike the != "" tests on the ZWCZ detail
                            // rows.
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_GQSG[i].GYJZ))
                            {
                                GQSGEntity.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_GQSG[i].GYJZ);
                            }

                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_GQSG[i].ZMJZ))
                            {
                                GQSGEntity.ZMJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_GQSG[i].ZMJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_GQSG[i].YJSJC))
                            {
                                GQSGEntity.YJSJC = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_GQSG[i].YJSJC);
                            }
                            GQSGEntity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            list_GQSGF.Add(GQSGEntity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG = list_GQSGF.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_GQSG_GQSG = rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource;

                        //股权收购股权收购方增值税附表五
                        List<MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity> list_GQSGF_ZZS = new List<MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity>();
                        // The GQSGF grid is mapped to the same GQSG entity type as the grid above,
                        // only with GQLX "1".
                        List<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> listM_SB_SDSNBA_CZ_GQSG_GQSGF = ((IEnumerable<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>)rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_GQSG_GQSGFEntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_GQSG_GQSGF.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity GQSGEntity_ZZS = new MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity();
                            GQSGEntity_ZZS.ZJ = listM_SB_SDSNBA_CZ_GQSG_GQSGF[i].ZJ;
                            GQSGEntity_ZZS.F_CLBG_ZJ = CLBGEntity.ZJ;
                            GQSGEntity_ZZS.GXSJ = MibetoCommon.GetServerDataTime();
                            GQSGEntity_ZZS.GXR = App.loginResultEntity.userEntity.Guid;
                            GQSGEntity_ZZS.CZWDBH = _CZWDBH;
                            GQSGEntity_ZZS.GQLX = "1";
                            GQSGEntity_ZZS.XMMC = listM_SB_SDSNBA_CZ_GQSG_GQSGF[i].XMMC;

                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_GQSGF[i].GYJZ))
                            {
                                GQSGEntity_ZZS.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_GQSGF[i].GYJZ);
                            }

                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_GQSGF[i].ZMJZ))
                            {
                                GQSGEntity_ZZS.ZMJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_GQSGF[i].ZMJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_GQSGF[i].YJSJC))
                            {
                                GQSGEntity_ZZS.YJSJC = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_GQSGF[i].YJSJC);
                            }
                            GQSGEntity_ZZS.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            list_GQSGF_ZZS.Add(GQSGEntity_ZZS);
                        }
                        // These rows go into listSB_SDSNBA_CZ_GQSG_GQSG1, kept apart from the GQLX
                        // "0" rows.
                        SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1 = list_GQSGF_ZZS.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_GQSG_GQSGF = rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource;

                        //股权收购股权转让方取得股权及其他资产
                        List<MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity> list_GQSG_GQZC = new List<MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity>();
                        // The transferor's received equity and other assets carry only NSRSBH,
                        // XMMC, GYJZ and JSJC. Other fields of the entity stay at their defaults.
                        List<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> listM_SB_SDSNBA_CZ_GQSG_GQZC = ((IEnumerable<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>)rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_GQSG_GQZCEntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_GQSG_GQZC.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity GQZCEntity = new MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity();
                            GQZCEntity.ZJ = listM_SB_SDSNBA_CZ_GQSG_GQZC[i].ZJ;
                            GQZCEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            GQZCEntity.GXSJ = MibetoCommon.GetServerDataTime();
                            GQZCEntity.GXR = App.loginResultEntity.userEntity.Guid;
                            GQZCEntity.CZWDBH = _CZWDBH;
                            GQZCEntity.NSRSBH = listM_SB_SDSNBA_CZ_GQSG_GQZC[i].NSRSBH;
                            GQZCEntity.XMMC = listM_SB_SDSNBA_CZ_GQSG_GQZC[i].XMMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_GQZC[i].GYJZ))
                            {
                                GQZCEntity.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_GQZC[i].GYJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_GQZC[i].JSJC))
                            {
                                GQZCEntity.JSJC = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_GQZC[i].JSJC);
                            }
                            GQZCEntity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            list_GQSG_GQZC.Add(GQZCEntity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC = list_GQSG_GQZC.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_GQSG_GQZC = rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource;

                        //股权收购项目明细
                        List<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> listM_SB_SDSNBA_CZ_GQSG_XMMX = ((IEnumerable<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>)rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_GQSG_XMMXEntity.BaseEntityState.Delete).ToList();
                        // The XMMX list is built only from rows that survived the Delete filter
                        // above.
                        List<MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity> list_GQSG_XMMX = new List<MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity>();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_GQSG_XMMX.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity XMMXEntity = new MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity();
                            XMMXEntity.ZJ = listM_SB_SDSNBA_CZ_GQSG_XMMX[i].ZJ;
                            XMMXEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            XMMXEntity.GXSJ = MibetoCommon.GetServerDataTime();
                            XMMXEntity.GXR = App.loginResultEntity.userEntity.Guid;
                            XMMXEntity.CZWDBH = _CZWDBH;
                            XMMXEntity.NSRSBH = listM_SB_SDSNBA_CZ_GQSG_XMMX[i].NSRSBH;
                            XMMXEntity.XMMC = listM_SB_SDSNBA_CZ_GQSG_XMMX[i].XMMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_XMMX[i].GYJZ))
                            {
                                XMMXEntity.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_XMMX[i].GYJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_XMMX[i].ZMJZ))
                            {
                                XMMXEntity.ZMJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_XMMX[i].ZMJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_XMMX[i].YJSJC))
                            {
                                XMMXEntity.YJSJC = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_XMMX[i].YJSJC);
                            }
                            XMMXEntity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            list_GQSG_XMMX.Add(XMMXEntity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX = list_GQSG_XMMX.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_GQSG_XMMX = rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource;


                        //股权收购股权转让方（企业所得税）                  
                        List<MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity> list_GQSGZR = new List<MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity>();
                        // Transferor rows bring taxpayer identity fields plus a ratio (BL) and an
                        // amount (SDHSS). Each number is parsed only when it is present.
                        List<M_SB_SDSNBA_CZ_GQSG_ZREntity> listM_SB_SDSNBA_CZ_GQSG_ZR = ((IEnumerable<M_SB_SDSNBA_CZ_GQSG_ZREntity>)rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_GQSG_ZREntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_GQSG_ZR.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity GQSGEntity_ZR = new MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity();
                            GQSGEntity_ZR.ZJ = listM_SB_SDSNBA_CZ_GQSG_ZR[i].ZJ;
                            GQSGEntity_ZR.F_CLBG_ZJ = CLBGEntity.ZJ;
                            GQSGEntity_ZR.GXSJ = MibetoCommon.GetServerDataTime();
                            GQSGEntity_ZR.GXR = App.loginResultEntity.userEntity.Guid;
                            GQSGEntity_ZR.CZWDBH = _CZWDBH;
                            GQSGEntity_ZR.NSRSBH = listM_SB_SDSNBA_CZ_GQSG_ZR[i].NSRSBH;
                            GQSGEntity_ZR.NSRMC = listM_SB_SDSNBA_CZ_GQSG_ZR[i].NSRMC;
                            GQSGEntity_ZR.ZGSWJG = listM_SB_SDSNBA_CZ_GQSG_ZR[i].ZGSWJG;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_ZR[i].BL))
                            {
                                GQSGEntity_ZR.BL = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_ZR[i].BL);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_GQSG_ZR[i].SDHSS))
                            {
                                GQSGEntity_ZR.SDHSS = Convert.ToDouble(listM_SB_SDSNBA_CZ_GQSG_ZR[i].SDHSS);
                            }

                            GQSGEntity_ZR.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            list_GQSGZR.Add(GQSGEntity_ZR);
                        }
                        // The transferor array is written to listSSB_SDSNBA_CZ_GQSG_ZR, the
                        // property name as it stands.
                        SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR = list_GQSGZR.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_GQSG_ZR = rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource;
                    }

                    // The asset-acquisition section builds one header row and five grid-based
                    // arrays, following the same pattern as the equity section.
                    if (tiM_SB_SDSNBA_ZCSG.Visibility == Visibility.Visible)
                    {
                        //资产收股权转让方信息（基本信息）                      
                        List<MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity> list_ZCSG_BT = new List<MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity>();
                        MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity GQSG_ZCSG_BT = new MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity();
                        // A new key on every save. The row is linked to the report header, not to
                        // any earlier asset-acquisition header.
                        GQSG_ZCSG_BT.ZJ = Guid.NewGuid().ToString("N");
                        GQSG_ZCSG_BT.F_CLBG_ZJ = CLBGEntity.ZJ;
                        GQSG_ZCSG_BT.GXSJ = MibetoCommon.GetServerDataTime();
                        GQSG_ZCSG_BT.GXR = App.loginResultEntity.userEntity.Guid;
                        GQSG_ZCSG_BT.CZWDBH = _CZWDBH;
                        GQSG_ZCSG_BT.SBQYMC = TXTQYSBMC.Text;
                        GQSG_ZCSG_BT.ZCZRFSH = txtZCZRFNSRSBH.Text;
                        GQSG_ZCSG_BT.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                        GQSG_ZCSG_BT.ZCZRFMC = TXTZCZRFMC.Text;
                        GQSG_ZCSG_BT.ZCZRFSWJG = txtZCZRFSSSWJGQC.Text;

                        // Amount boxes are parsed only when non-empty, using the current culture.
                        if (txt_ZCZRFQBJZ.Text != "")
                        {
                            GQSG_ZCSG_BT.ZCZRFQBJZ = Convert.ToDouble(txt_ZCZRFQBJZ.Text);
                        }
                        if (txt_ZCZRFGYJZ.Text != "")
                        {
                            GQSG_ZCSG_BT.ZCZRFGYJZ = Convert.ToDouble(txt_ZCZRFGYJZ.Text);
                        }
                        if (txt_ZCZB.Text != "")
                        {
                            GQSG_ZCSG_BT.ZCZB = Convert.ToDouble(txt_ZCZB.Text);
                        }
                        // The asset-receiver identity fields are copied as typed, with no
                        // emptiness test, so blank boxes store empty strings.
                        GQSG_ZCSG_BT.ZCSRFSH = txt_ZCSRFSH.Text;
                        GQSG_ZCSG_BT.ZCSRFMC = txtZCSRFMC.Text;
                        GQSG_ZCSG_BT.ZCSRFSWJG = txt_ZCSRFSWJG.Text;
                        if (txt_ZFZB.Text != "")
                        {
                            GQSG_ZCSG_BT.ZFZB = Convert.ToDouble(txt_ZFZB.Text);
                        }
                        if (txt_ZCSGZFZE.Text != "")
                        {
                            GQSG_ZCSG_BT.ZCSGZFZE = Convert.ToDouble(txt_ZCSGZFZE.Text);
                        }
                        if (!string.IsNullOrEmpty(txtGQZFE.Text))
                        {
                            GQSG_ZCSG_BT.GQZFE = Convert.ToDouble(txtGQZFE.Text);
                        }

                        if (txt_FGQZFE1.Text != "")
                        {
                            GQSG_ZCSG_BT.FGQZFE = Convert.ToDouble(txt_FGQZFE1.Text);
                        }
                        // SFCZZCSG is 0 for rbSFJC_YES and 1 for rbSFJC_NO. With neither checked
                        // the field is never assigned, unlike SFGLQY, which falls back to 2.
                        if (rbSFJC_YES.IsChecked == true)
                        {
                            GQSG_ZCSG_BT.SFCZZCSG = 0;
                        }
                        if (rbSFJC_NO.IsChecked == true)
                        {
                            GQSG_ZCSG_BT.SFCZZCSG = 1;
                        }
                        // Year counts are parsed with Convert.ToInt16, which accepts whole numbers
                        // from -32768 to 32767. "40000" throws OverflowException and "2.5" throws
                        // FormatException, and both reach the catch.
                        if (txt_YHYZXNX.Text != "")
                        {
                            GQSG_ZCSG_BT.YHYZXNX = Convert.ToInt16(txt_YHYZXNX.Text);
                        }
                        if (txt_YHSYNX.Text != "")
                        {
                            GQSG_ZCSG_BT.YHSYNX = Convert.ToInt16(txt_YHSYNX.Text);
                        }
                        list_ZCSG_BT.Add(GQSG_ZCSG_BT);
                        SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT = list_ZCSG_BT.ToArray();


                        //资产收股权转让方所得税损益调整明细
                        List<MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity> list_ZCSG_MX = new List<MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity>();
                        // The asset detail grid maps GYJZ and JSJZ only. Note that this entity's
                        // field is named JSJZ where similar grids use JSJC.
                        List<M_SB_SDSNBA_CZ_ZCSG_MXEntity> listM_SB_SDSNBA_CZ_ZCSG_MX = ((IEnumerable<M_SB_SDSNBA_CZ_ZCSG_MXEntity>)rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZCSG_MXEntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_ZCSG_MX.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity ZCSG_MX_Entity = new MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity();
                            ZCSG_MX_Entity.ZJ = listM_SB_SDSNBA_CZ_ZCSG_MX[i].ZJ;
                            ZCSG_MX_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            ZCSG_MX_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                            ZCSG_MX_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                            ZCSG_MX_Entity.CZWDBH = _CZWDBH;
                            ZCSG_MX_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            ZCSG_MX_Entity.XMMC = listM_SB_SDSNBA_CZ_ZCSG_MX[i].XMMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_MX[i].GYJZ))
                            {
                                ZCSG_MX_Entity.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_MX[i].GYJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_MX[i].JSJZ))
                            {
                                ZCSG_MX_Entity.JSJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_MX[i].JSJZ);
                            }
                            list_ZCSG_MX.Add(ZCSG_MX_Entity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX = list_ZCSG_MX.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_ZCSG_MX = rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource;

                        //资产收股权收购方信息 （增值税附表三）                            
                        List<MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity> list_ZCSG_SR = new List<MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity>();
                        // Rows from the SR grid get XMLX 0. Rows from the SRF grid below use the
                        // same entity type with XMLX 1 and go to a different array.
                        List<M_SB_SDSNBA_CZ_ZCSG_SREntity> listM_SB_SDSNBA_CZ_ZCSG_SR = ((IEnumerable<M_SB_SDSNBA_CZ_ZCSG_SREntity>)rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZCSG_SREntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_ZCSG_SR.Count; i++)

                        {
                            MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity ZCSG_SR_Entity = new MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity();
                            ZCSG_SR_Entity.ZJ = listM_SB_SDSNBA_CZ_ZCSG_SR[i].ZJ;
                            ZCSG_SR_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            ZCSG_SR_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                            ZCSG_SR_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                            ZCSG_SR_Entity.CZWDBH = _CZWDBH;
                            ZCSG_SR_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            // XMLX 0 is the only difference, apart from the target array, between
                            // these rows and the SRF rows.
                            ZCSG_SR_Entity.XMLX = 0;
                            ZCSG_SR_Entity.XMMC = listM_SB_SDSNBA_CZ_ZCSG_SR[i].XMMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_SR[i].GYJZ))
                            {
                                ZCSG_SR_Entity.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_SR[i].GYJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_SR[i].ZMJZ))
                            {
                                ZCSG_SR_Entity.ZMJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_SR[i].ZMJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_SR[i].YJSJZ))
                            {
                                ZCSG_SR_Entity.YJSJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_SR[i].YJSJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_SR[i].ZRSDHSS))
                            {
                                ZCSG_SR_Entity.ZRSDHSS = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_SR[i].ZRSDHSS);
                            }
                            list_ZCSG_SR.Add(ZCSG_SR_Entity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR = list_ZCSG_SR.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_ZCSG_SR = rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource;


                        //资产收股权收购方金融商品转让情况2015
                        List<MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity> list_ZCSG_SR2 = new List<MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity>();
                        // The SRF grid has its own row type, but it is mapped into the same SR
                        // service entity.
                        List<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> listM_SB_SDSNBA_CZ_ZCSG_SRF = ((IEnumerable<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>)rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZCSG_SRFEntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_ZCSG_SRF.Count; i++)

                        {
                            MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity ZCSG_SR_Entity = new MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity();
                            ZCSG_SR_Entity.ZJ = listM_SB_SDSNBA_CZ_ZCSG_SRF[i].ZJ;
                            ZCSG_SR_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            ZCSG_SR_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                            ZCSG_SR_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                            ZCSG_SR_Entity.CZWDBH = _CZWDBH;
                            ZCSG_SR_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            // XMLX 1 marks rows from the SRF grid.
                            ZCSG_SR_Entity.XMLX = 1;
                            ZCSG_SR_Entity.XMMC = listM_SB_SDSNBA_CZ_ZCSG_SRF[i].XMMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_SRF[i].GYJZ))
                            {
                                ZCSG_SR_Entity.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_SRF[i].GYJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_SRF[i].ZMJZ))
                            {
                                ZCSG_SR_Entity.ZMJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_SRF[i].ZMJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_SRF[i].YJSJZ))
                            {
                                ZCSG_SR_Entity.YJSJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_SRF[i].YJSJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_SRF[i].ZRSDHSS))
                            {
                                ZCSG_SR_Entity.ZRSDHSS = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_SRF[i].ZRSDHSS);
                            }
                            list_ZCSG_SR2.Add(ZCSG_SR_Entity);
                        }
                        // SRF rows go into listSB_SDSNBA_CZ_ZCSG_SR1, beside the XMLX 0 rows in
                        // listSB_SDSNBA_CZ_ZCSG_SR.
                        SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1 = list_ZCSG_SR2.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_ZCSG_SRF = rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource;

                        //企业收股权转让方信息 （增值税附录二）
                        List<MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity> list_ZCSG_XM = new List<MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity>();
                        // XM grid rows carry XMMC, GYJZ and JSJC only.
                        List<M_SB_SDSNBA_CZ_ZCSG_XMEntity> listM_SB_SDSNBA_CZ_ZCSG_XM = ((IEnumerable<M_SB_SDSNBA_CZ_ZCSG_XMEntity>)rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZCSG_XMEntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_ZCSG_XM.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity ZCSG_ZWR = new MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity();
                            ZCSG_ZWR.ZJ = listM_SB_SDSNBA_CZ_ZCSG_XM[i].ZJ;
                            ZCSG_ZWR.F_CLBG_ZJ = CLBGEntity.ZJ;
                            ZCSG_ZWR.GXSJ = MibetoCommon.GetServerDataTime();
                            ZCSG_ZWR.GXR = App.loginResultEntity.userEntity.Guid;
                            ZCSG_ZWR.CZWDBH = _CZWDBH;
                            ZCSG_ZWR.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            ZCSG_ZWR.XMMC = listM_SB_SDSNBA_CZ_ZCSG_XM[i].XMMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_XM[i].GYJZ))
                            {
                                ZCSG_ZWR.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_XM[i].GYJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_XM[i].JSJC))
                            {
                                ZCSG_ZWR.JSJC = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_XM[i].JSJC);
                            }
                            list_ZCSG_XM.Add(ZCSG_ZWR);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM = list_ZCSG_XM.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_ZCSG_XM = rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource;


                        //资产收股权转让方增值税附录二 
                        List<MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity> list_ZCSG_ZR = new List<MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity>();
                        // ZR grid rows carry four amounts. Each is parsed only when present.
                        List<M_SB_SDSNBA_CZ_ZCSG_ZREntity> listM_SB_SDSNBA_CZ_ZCSG_ZR = ((IEnumerable<M_SB_SDSNBA_CZ_ZCSG_ZREntity>)rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZCSG_ZREntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_ZCSG_ZR.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity ZCSG_QYZR = new MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity();
                            ZCSG_QYZR.ZJ = listM_SB_SDSNBA_CZ_ZCSG_ZR[i].ZJ;
                            ZCSG_QYZR.F_CLBG_ZJ = CLBGEntity.ZJ;
                            ZCSG_QYZR.GXSJ = MibetoCommon.GetServerDataTime();
                            ZCSG_QYZR.GXR = App.loginResultEntity.userEntity.Guid;
                            ZCSG_QYZR.CZWDBH = _CZWDBH;
                            ZCSG_QYZR.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            ZCSG_QYZR.XMMC = listM_SB_SDSNBA_CZ_ZCSG_ZR[i].XMMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_ZR[i].GYJZ))
                            {
                                ZCSG_QYZR.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_ZR[i].GYJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_ZR[i].ZMJZ))
                            {
                                ZCSG_QYZR.ZMJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_ZR[i].ZMJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_ZR[i].YJSJC))
                            {
                                ZCSG_QYZR.YJSJC = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_ZR[i].YJSJC);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_ZCSG_ZR[i].ZRSDHSS))
                            {
                                ZCSG_QYZR.ZRSDHSS = Convert.ToDouble(listM_SB_SDSNBA_CZ_ZCSG_ZR[i].ZRSDHSS);
                            }
                            list_ZCSG_ZR.Add(ZCSG_QYZR);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR = list_ZCSG_ZR.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_ZCSG_ZR = rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource;
                    }
                    // The merger section builds one header row from many text boxes and three
                    // grid-based arrays.
                    if (tiM_SB_SDSNBA_QYHB.Visibility == Visibility.Visible)
                    {
                        //基本信息
                        List<MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity> list_SB_SDSNBA_CZ_HB_BT = new List<MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity>();
                        MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity QYHB_BT_Entity = new MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity();
                        // The merger header gets its own new key, linked to the report header.
                        QYHB_BT_Entity.ZJ = Guid.NewGuid().ToString("N");
                        QYHB_BT_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        QYHB_BT_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                        QYHB_BT_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                        QYHB_BT_Entity.CZWDBH = _CZWDBH;
                        QYHB_BT_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                        QYHB_BT_Entity.SBQYMC = txtSBQYMC_QYHB.Text;
                        QYHB_BT_Entity.HBQYSH = txtHBQYNSRSBH.Text;
                        QYHB_BT_Entity.HBQYMC = txtHBQYMC.Text;
                        QYHB_BT_Entity.HBQYSWJG = txHBSSZGSWJGMC.Text;
                        // Each merger amount is parsed only when its box has text. The boxes with
                        // a trailing 1 in their names belong to this tab and not to the QYFL tab.
                        if (txt_HBJYZFZE1.Text != "")
                        {
                            QYHB_BT_Entity.HBJYZFZE = Convert.ToDouble(txt_HBJYZFZE1.Text);
                        }
                        if (txt_ZFZEBL1.Text != "")
                        {
                            QYHB_BT_Entity.ZFZEBL = Convert.ToDouble(txt_ZFZEBL1.Text);
                        }
                        if (txt_GQZFE_GY1.Text != "")
                        {
                            QYHB_BT_Entity.GQZFE_GY = Convert.ToDouble(txt_GQZFE_GY1.Text);
                        }
                        if (txt_GQZFE_JS.Text != "")
                        {
                            QYHB_BT_Entity.GQZFE_JS = Convert.ToDouble(txt_GQZFE_JS.Text);
                        }

                        if (txt_FGQZFE_GY.Text != "")
                        {
                            QYHB_BT_Entity.FGQZFE_GY = Convert.ToDouble(txt_FGQZFE_GY.Text);
                        }
                        if (txt_FGQZFE_JS.Text != "")
                        {
                            QYHB_BT_Entity.FGQZFE_JS = Convert.ToDouble(txt_FGQZFE_JS.Text);
                        }
                        // SFHB is 1 for rb_yes_hb and 0 for rb_no_hb, and stays unset when neither
                        // is checked. The print XML encodes the same choice as "Y", "N" or "".
                        if (rb_yes_hb.IsChecked == true)
                        {
                            QYHB_BT_Entity.SFHB = 1;
                        }
                        if (rb_no_hb.IsChecked == true)
                        {
                            QYHB_BT_Entity.SFHB = 0;
                        }
                        if (!string.IsNullOrEmpty(txt_ZRSDHSS.Text))
                        {
                            QYHB_BT_Entity.ZRSDHSS = Convert.ToDouble(txt_ZRSDHSS.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_MBDKSE.Text))
                        {
                            QYHB_BT_Entity.MBDKSE = Convert.ToDouble(txt_MBDKSE.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_JZCGYJZ.Text))
                        {
                            QYHB_BT_Entity.JZCGYJZ = Convert.ToDouble(txt_JZCGYJZ.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_GZLL.Text))
                        {
                            QYHB_BT_Entity.GZLL = Convert.ToDouble(txt_GZLL.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_KSDXE.Text))
                        {
                            QYHB_BT_Entity.KSDXE = Convert.ToDouble(txt_KSDXE.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_BHBZCYJSJC.Text))
                        {
                            QYHB_BT_Entity.BHBZCYJSJC = Convert.ToDouble(txt_BHBZCYJSJC.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_HBZCYJSJC.Text))
                        {
                            QYHB_BT_Entity.HBZCYJSJC = Convert.ToDouble(txt_HBZCYJSJC.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_BHBFZYJSJC.Text))
                        {
                            QYHB_BT_Entity.BHBFZYJSJC = Convert.ToDouble(txt_BHBFZYJSJC.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_HBFZJSJC.Text))
                        {
                            QYHB_BT_Entity.HBFZJSJC = Convert.ToDouble(txt_HBFZJSJC.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_WQRDZCSS.Text))
                        {
                            QYHB_BT_Entity.WQRDZCSS = Convert.ToDouble(txt_WQRDZCSS.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_FQQRDSR.Text))
                        {
                            QYHB_BT_Entity.FQQRDSR = Convert.ToDouble(txt_FQQRDSR.Text);
                        }
                        // KSNX and JSNX go through Convert.ToInt16, so values outside
                        // -32768..32767, or values with decimals, throw into the catch.
                        if (!string.IsNullOrEmpty(txt_KSNX.Text))
                        {
                            QYHB_BT_Entity.KSNX = Convert.ToInt16(txt_KSNX.Text);
                        }
                        if (!string.IsNullOrEmpty(txt_JSNX.Text))
                        {
                            QYHB_BT_Entity.JSNX = Convert.ToInt16(txt_JSNX.Text);
                        }








                        list_SB_SDSNBA_CZ_HB_BT.Add(QYHB_BT_Entity);
                        // The merger header array is replaced with this save's single row.
                        SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT = list_SB_SDSNBA_CZ_HB_BT.ToArray();




                        // Shareholder rows of the merged company carry the shareholding ratio CGBL
                        // as a parsed number. Names and tax office are copied as text.
                        List<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> listM_SB_SDSNBA_CZ_QYHB_GDXX = ((IEnumerable<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>)rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYHB_GDXXEntity.BaseEntityState.Delete).ToList();
                        List<MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity> list_CZ_QYHB_GDXX = new List<MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity>();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_QYHB_GDXX.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity CZ_QYHB_GDXX_Entity = new MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity();
                            CZ_QYHB_GDXX_Entity.ZJ = listM_SB_SDSNBA_CZ_QYHB_GDXX[i].ZJ;
                            CZ_QYHB_GDXX_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            CZ_QYHB_GDXX_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                            CZ_QYHB_GDXX_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                            CZ_QYHB_GDXX_Entity.CZWDBH = _CZWDBH;
                            CZ_QYHB_GDXX_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            CZ_QYHB_GDXX_Entity.NSRSBH = listM_SB_SDSNBA_CZ_QYHB_GDXX[i].NSRSBH;
                            CZ_QYHB_GDXX_Entity.BHBQYGDMC = listM_SB_SDSNBA_CZ_QYHB_GDXX[i].BHBQYGDMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYHB_GDXX[i].CGBL))
                            {
                                CZ_QYHB_GDXX_Entity.CGBL = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYHB_GDXX[i].CGBL);
                            }
                            CZ_QYHB_GDXX_Entity.BHBSWJG = listM_SB_SDSNBA_CZ_QYHB_GDXX[i].BHBSWJG;
                            list_CZ_QYHB_GDXX.Add(CZ_QYHB_GDXX_Entity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX = list_CZ_QYHB_GDXX.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_QYHB_GDXX = rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource;


                        // Asset rows carry a shareholder name, an item name and two parsed
                        // amounts.
                        List<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> listM_SB_SDSNBA_CZ_QYHB_GQZC = ((IEnumerable<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>)rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYHB_GQZCEntity.BaseEntityState.Delete).ToList();
                        List<MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity> list_CZ_QYHB_GQZC = new List<MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity>();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_QYHB_GQZC.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity CZ_QYHB_GQZC_Entity = new MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity();
                            CZ_QYHB_GQZC_Entity.ZJ = listM_SB_SDSNBA_CZ_QYHB_GQZC[i].ZJ;
                            CZ_QYHB_GQZC_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            CZ_QYHB_GQZC_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                            CZ_QYHB_GQZC_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                            CZ_QYHB_GQZC_Entity.CZWDBH = _CZWDBH;
                            CZ_QYHB_GQZC_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            CZ_QYHB_GQZC_Entity.GDMC = listM_SB_SDSNBA_CZ_QYHB_GQZC[i].GDMC;
                            CZ_QYHB_GQZC_Entity.XMMC = listM_SB_SDSNBA_CZ_QYHB_GQZC[i].XMMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYHB_GQZC[i].GYJZ))
                            {
                                CZ_QYHB_GQZC_Entity.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYHB_GQZC[i].GYJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYHB_GQZC[i].JSJC))
                            {
                                CZ_QYHB_GQZC_Entity.JSJC = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYHB_GQZC[i].JSJC);
                            }
                            list_CZ_QYHB_GQZC.Add(CZ_QYHB_GQZC_Entity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC = list_CZ_QYHB_GQZC.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_QYHB_GQZC = rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource;


                        // Merged-company rows hold only text fields, so nothing in this loop can
                        // throw a parse error.
                        List<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> listM_SB_SDSNBA_CZ_QYHB_QYXX = ((IEnumerable<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>)rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYHB_QYXXEntity.BaseEntityState.Delete).ToList();
                        List<MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity> list_CZ_QYHB_QYXX = new List<MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity>();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_QYHB_QYXX.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity CZ_QYHB_QYXX_Entity = new MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity();
                            CZ_QYHB_QYXX_Entity.ZJ = listM_SB_SDSNBA_CZ_QYHB_QYXX[i].ZJ;
                            CZ_QYHB_QYXX_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            CZ_QYHB_QYXX_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                            CZ_QYHB_QYXX_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                            CZ_QYHB_QYXX_Entity.CZWDBH = _CZWDBH;
                            CZ_QYHB_QYXX_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            CZ_QYHB_QYXX_Entity.BHBNSRSBH = listM_SB_SDSNBA_CZ_QYHB_QYXX[i].BHBNSRSBH;
                            CZ_QYHB_QYXX_Entity.BHBQYMC = listM_SB_SDSNBA_CZ_QYHB_QYXX[i].BHBQYMC;
                            CZ_QYHB_QYXX_Entity.BHBSWJG = listM_SB_SDSNBA_CZ_QYHB_QYXX[i].BHBSWJG;
                            list_CZ_QYHB_QYXX.Add(CZ_QYHB_QYXX_Entity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX = list_CZ_QYHB_QYXX.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_QYHB_QYXX = rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource;
                    }

                    // The split section builds one header row and four grid-based arrays, using
                    // the same key linking as the other sections.
                    if (tiM_SB_SDSNBA_QYFL.Visibility == Visibility.Visible)
                    {
                        //基本信息
                        List<MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity> list_SB_SDSNBA_CZ_QYFL_BT = new List<MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity>();
                        MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity QYFL_BT_Entity = new MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity();
                        // The split header gets its own new key, linked to the report header.
                        QYFL_BT_Entity.ZJ = Guid.NewGuid().ToString("N");
                        QYFL_BT_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        QYFL_BT_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                        QYFL_BT_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                        QYFL_BT_Entity.CZWDBH = _CZWDBH;
                        QYFL_BT_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                        QYFL_BT_Entity.SBQYMC = _CZWDBH;
                        // Although their names say HBQY, these boxes belong to the split tab. The
                        // print XML writes them under bflqy tags.
                        QYFL_BT_Entity.HBQYSH = txt_HBQYSH.Text;
                        QYFL_BT_Entity.HBQYMC = txt_HBQYMC.Text;
                        QYFL_BT_Entity.HBQYSWJG = txt_HBQYSWJG.Text;

                        // Six amount boxes are parsed only when non-empty. Boxes whose names end
                        // in 2 fill the fields that also end in 2.
                        if (txt_HBJYZFZE.Text != "")
                        {
                            QYFL_BT_Entity.HBJYZFZE = Convert.ToDouble(txt_HBJYZFZE.Text);
                        }

                        if (txt_ZFZEBL.Text != "")
                        {
                            QYFL_BT_Entity.ZFZEBL = Convert.ToDouble(txt_ZFZEBL.Text);
                        }
                        if (txt_GQZFE_GY.Text != "")
                        {
                            QYFL_BT_Entity.GQZFE_GY = Convert.ToDouble(txt_GQZFE_GY.Text);
                        }

                        if (txt_HBJYZFZE2.Text != "")
                        {
                            QYFL_BT_Entity.HBJYZFZE2 = Convert.ToDouble(txt_HBJYZFZE2.Text);
                        }

                        if (txt_ZFZEBL2.Text != "")
                        {
                            QYFL_BT_Entity.ZFZEBL2 = Convert.ToDouble(txt_ZFZEBL2.Text);
                        }

                        if (txt_GQZFE_GY2.Text != "")
                        {
                            QYFL_BT_Entity.GQZFE_GY2 = Convert.ToDouble(txt_GQZFE_GY2.Text);
                        }
                        list_SB_SDSNBA_CZ_QYFL_BT.Add(QYFL_BT_Entity);
                        SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT = list_SB_SDSNBA_CZ_QYFL_BT.ToArray();

                        // The BFL grid is filtered before mapping. The unfiltered DataSource goes
                        // to saveReport_new.
                        List<M_SB_SDSNBA_CZ_QYFL_BFLEntity> listM_SB_SDSNBA_CZ_QYFL_BFL = ((IEnumerable<M_SB_SDSNBA_CZ_QYFL_BFLEntity>)rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYFL_BFLEntity.BaseEntityState.Delete).ToList();

                        #region 保存
                        List<MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity> list_CZ_QYFL_BFL = new List<MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity>();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_QYFL_BFL.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity CZ_QYFL_GDXXH_Entity = new MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity();
                            CZ_QYFL_GDXXH_Entity.ZJ = listM_SB_SDSNBA_CZ_QYFL_BFL[i].ZJ;
                            CZ_QYFL_GDXXH_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            CZ_QYFL_GDXXH_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                            CZ_QYFL_GDXXH_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                            CZ_QYFL_GDXXH_Entity.CZWDBH = _CZWDBH;
                            CZ_QYFL_GDXXH_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            CZ_QYFL_GDXXH_Entity.GDMC = listM_SB_SDSNBA_CZ_QYFL_BFL[i].GDMC;
                            CZ_QYFL_GDXXH_Entity.XMMC = listM_SB_SDSNBA_CZ_QYFL_BFL[i].XMMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_BFL[i].GYJZ))
                            {
                                CZ_QYFL_GDXXH_Entity.GYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_BFL[i].GYJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_BFL[i].JSJC))
                            {
                                CZ_QYFL_GDXXH_Entity.JSJC = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_BFL[i].JSJC);
                            }
                            list_CZ_QYFL_BFL.Add(CZ_QYFL_GDXXH_Entity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL = list_CZ_QYFL_BFL.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_QYFL_BFL = rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource;
                        #endregion



                        // FLXX rows are filtered here for saving, but the print section reads this
                        // grid unfiltered and by position.
                        List<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> listM_SB_SDSNBA_CZ_QYFL_FLXX = ((IEnumerable<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>)rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYFL_FLXXEntity.BaseEntityState.Delete).ToList();

                        #region 保存
                        List<MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity> list_CZ_QYFL_FLXX = new List<MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity>();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_QYFL_FLXX.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity CZ_QYFL_FLXX_Entity = new MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity();
                            CZ_QYFL_FLXX_Entity.ZJ = listM_SB_SDSNBA_CZ_QYFL_FLXX[i].ZJ;
                            CZ_QYFL_FLXX_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            CZ_QYFL_FLXX_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                            CZ_QYFL_FLXX_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                            CZ_QYFL_FLXX_Entity.CZWDBH = _CZWDBH;
                            CZ_QYFL_FLXX_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            CZ_QYFL_FLXX_Entity.NSRSBH = listM_SB_SDSNBA_CZ_QYFL_FLXX[i].NSRSBH;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_FLXX[i].JSJCZC))
                            {
                                CZ_QYFL_FLXX_Entity.JSJCZC = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_FLXX[i].JSJCZC);
                            }
                            CZ_QYFL_FLXX_Entity.QYMC = listM_SB_SDSNBA_CZ_QYFL_FLXX[i].QYMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_FLXX[i].JSJCFZ))
                            {
                                CZ_QYFL_FLXX_Entity.JSJCFZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_FLXX[i].JSJCFZ);
                            }

                            list_CZ_QYFL_FLXX.Add(CZ_QYFL_FLXX_Entity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX = list_CZ_QYFL_FLXX.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_QYFL_FLXX = rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource;
                        #endregion

                        // Shareholder rows of the split company carry a ratio and two amounts.
                        List<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> listM_SB_SDSNBA_CZ_QYFL_GDXX = ((IEnumerable<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>)rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYFL_GDXXEntity.BaseEntityState.Delete).ToList();

                        #region 保存01
                        List<MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity> list_CZ_QYFL_GDXX = new List<MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity>();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_QYFL_GDXX.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity CZ_QYFL_FLXX_Entity = new MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity();
                            CZ_QYFL_FLXX_Entity.ZJ = listM_SB_SDSNBA_CZ_QYFL_GDXX[i].ZJ;
                            CZ_QYFL_FLXX_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            CZ_QYFL_FLXX_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                            CZ_QYFL_FLXX_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                            CZ_QYFL_FLXX_Entity.CZWDBH = _CZWDBH;
                            CZ_QYFL_FLXX_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            CZ_QYFL_FLXX_Entity.BFLNSRSBH = listM_SB_SDSNBA_CZ_QYFL_GDXX[i].BFLNSRSBH;
                            CZ_QYFL_FLXX_Entity.BFLGDMC = listM_SB_SDSNBA_CZ_QYFL_GDXX[i].BFLGDMC;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_GDXX[i].CGBL))
                            {
                                CZ_QYFL_FLXX_Entity.CGBL = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_GDXX[i].CGBL);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_GDXX[i].GQGYJZ))
                            {
                                CZ_QYFL_FLXX_Entity.GQGYJZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_GDXX[i].GQGYJZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_GDXX[i].GQYJSJC))
                            {
                                CZ_QYFL_FLXX_Entity.GQYJSJC = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_GDXX[i].GQYJSJC);
                            }
                            // The tax office is copied only when non-empty, so a blank cell leaves
                            // the entity field unset instead of storing "".
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_GDXX[i].BFLSWJG))
                            {
                                CZ_QYFL_FLXX_Entity.BFLSWJG = listM_SB_SDSNBA_CZ_QYFL_GDXX[i].BFLSWJG;
                            }
                            list_CZ_QYFL_GDXX.Add(CZ_QYFL_FLXX_Entity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX = list_CZ_QYFL_GDXX.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_QYFL_GDXX = rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource;
                        #endregion

                        // Split-company rows carry three tax-basis and three fair-value figures,
                        // each parsed only when present.
                        List<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> listM_SB_SDSNBA_CZ_QYFL_QYXX = ((IEnumerable<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>)rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYFL_QYXXEntity.BaseEntityState.Delete).ToList();

                        #region 保存
                        List<MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity> list_CZ_QYFL_QYXXH = new List<MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity>();
                        for (int i = 0; i < listM_SB_SDSNBA_CZ_QYFL_QYXX.Count; i++)
                        {
                            MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity CZ_QYFL_QYXX_Entity = new MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity();
                            CZ_QYFL_QYXX_Entity.ZJ = listM_SB_SDSNBA_CZ_QYFL_QYXX[i].ZJ;
                            CZ_QYFL_QYXX_Entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                            CZ_QYFL_QYXX_Entity.GXSJ = MibetoCommon.GetServerDataTime();
                            CZ_QYFL_QYXX_Entity.GXR = App.loginResultEntity.userEntity.Guid;
                            CZ_QYFL_QYXX_Entity.CZWDBH = _CZWDBH;
                            CZ_QYFL_QYXX_Entity.BES = this.CZLX == "0" ? MibetoService.BaseEntity.BaseEntityState.Insert : MibetoService.BaseEntity.BaseEntityState.Update;
                            // Every row from this grid is saved with FLLX 0.
                            CZ_QYFL_QYXX_Entity.FLLX = 0;
                            CZ_QYFL_QYXX_Entity.NSRSBH = listM_SB_SDSNBA_CZ_QYFL_QYXX[i].NSRSBH;
                            CZ_QYFL_QYXX_Entity.QYMC = listM_SB_SDSNBA_CZ_QYFL_QYXX[i].QYMC;
                            CZ_QYFL_QYXX_Entity.SWJG = listM_SB_SDSNBA_CZ_QYFL_QYXX[i].SWJG;
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].JSJCZC))
                            {
                                CZ_QYFL_QYXX_Entity.JSJCZC = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].JSJCZC);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].JSJCFZ))
                            {
                                CZ_QYFL_QYXX_Entity.JSJCFZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].JSJCFZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].JSJCJZC))
                            {
                                CZ_QYFL_QYXX_Entity.JSJCJZC = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].JSJCJZC);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].GYJZZC))
                            {
                                CZ_QYFL_QYXX_Entity.GYJZZC = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].GYJZZC);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].GYJZFZ))
                            {
                                CZ_QYFL_QYXX_Entity.GYJZFZ = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].GYJZFZ);
                            }
                            if (!string.IsNullOrEmpty(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].GYJZJZC))
                            {
                                CZ_QYFL_QYXX_Entity.GYJZJZC = Convert.ToDouble(listM_SB_SDSNBA_CZ_QYFL_QYXX[i].GYJZJZC);
                            }
                            list_CZ_QYFL_QYXXH.Add(CZ_QYFL_QYXX_Entity);
                        }
                        SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX = list_CZ_QYFL_QYXXH.ToArray();
                        saveReport_new.listM_SB_SDSNBA_CZ_QYFL_QYXX = rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource;
                        #endregion

                    }


                    #region 报表打印
                    // From here on, the print XML is built from the same controls. The order of
                    // Append calls fixes the element order in the output.
                    StringBuilder strBuilder = new StringBuilder();

                    // The outer root element is closed at the very end. The header element opened
                    // next is closed before any section is added.
                    strBuilder.Append("<qyczsdstsxswclbgbFormVO>" + Environment.NewLine);
                    strBuilder.Append("<qyczsdstsxswcbbgb>" + Environment.NewLine);
                    // Each field goes through GetApplyRowForCommon with a value, an element name
                    // and two flags. Keep the flags as written when copying a line, because they
                    // differ between fields.
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon(this.txtNSRMC.Text, "nsrmc", true, false));
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon(this.txtNSRSBH.Text, "nsrsbh", true, false));
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon(this.txtDWDZ.Text, "zcdz", true, false));
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon(this.txtCWFZR.Text, "cwfzrxm", true, false));
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon(this.txtZGSWJG.Text, "zgswjgmc", true, false));
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon(this.txtLXDH.Text, "zcdlxdh", true, false));
                    // The date comes from DisplayDate, which is a plain DateTime here, so a
                    // formatted date is written even when no date was chosen. The entity's CZR, by
                    // contrast, is set only when the text is non-empty.
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon(this.txtCZR.DisplayDate.ToString("yyyy-MM-dd"), "czri", true, false));
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon(this.txtCZ_KSND.Text, "czywksnd", true, false));
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon(this.txtCZ_WCND.Text, "czywwcnd", true, false));
                    // The legal-form flag is printed as "1" when ticked and as an empty element
                    // otherwise. It is printed even though cbFLXSGB alone cannot start a save.
                    if (this.cbFLXSGB.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("1", "flxsgb", true, false));
                    }
                    else
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "flxsgb", true, false));
                    }

                    // Each party group writes exactly one element, chosen by nested else-if, so
                    // the first checked button wins. Codes: zwcz 2 or 3, gqsg 4 to 6, zcsg 7 or 8,
                    // hb 9 to 11, fenl 12 to 14. An empty value means none is checked.
                    if (this.rb_ZWR.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("2", "zwcz", true, false));
                    }
                    else
                    {
                        if (this.rb_ZQR.IsChecked == true)
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("3", "zwcz", true, false));
                        }
                        else
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "zwcz", true, false));
                        }
                    }

                    // Equity-acquisition party: rb_SGF "4", rb_ZRF "5", rb_BSGQY "6", otherwise
                    // empty.
                    if (this.rb_SGF.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("4", "gqsg", true, false));
                    }
                    else
                    {
                        if (this.rb_ZRF.IsChecked == true)
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("5", "gqsg", true, false));
                        }
                        else
                        {
                            if (this.rb_BSGQY.IsChecked == true)
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("6", "gqsg", true, false));
                            }
                            else
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "gqsg", true, false));
                            }
                        }
                    }

                    // Asset-acquisition party: RB_ZCSG_SGF "7", RB_ZCSG_ZRF "8", otherwise empty.
                    if (this.RB_ZCSG_SGF.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("7", "zcsg", true, false));
                    }
                    else
                    {
                        if (this.RB_ZCSG_ZRF.IsChecked == true)
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("8", "zcsg", true, false));
                        }
                        else
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "zcsg", true, false));
                        }
                    }

                    // Merger party: RB_HBQY "9", RB_BHBQY "10", RB_BHBGD "11", otherwise empty.
                    if (this.RB_HBQY.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("9", "hb", true, false));
                    }
                    else
                    {
                        if (this.RB_BHBQY.IsChecked == true)
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("10", "hb", true, false));
                        }
                        else
                        {
                            if (this.RB_BHBGD.IsChecked == true)
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("11", "hb", true, false));
                            }
                            else
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "hb", true, false));
                            }
                        }
                    }

                    // Split party: for example, with RB_FL_BHBQY checked the element fenl gets
                    // "13". RB_FLQY gives "12", RB_BFLQYGD gives "14", otherwise empty.
                    if (this.RB_FLQY.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("12", "fenl", true, false));
                    }
                    else
                    {
                        if (this.RB_FL_BHBQY.IsChecked == true)
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("13", "fenl", true, false));
                        }
                        else
                        {
                            if (this.RB_BFLQYGD.IsChecked == true)
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("14", "fenl", true, false));
                            }
                            else
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "fenl", true, false));
                            }
                        }
                    }

                    // Special-treatment flags are printed as "1" or "", while the entity above
                    // stores 1 or 0 for the same boxes.
                    if (this.CK_TSXSWCLTJ_1.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("1", "tsxswcltjsymd", true, false));
                    }
                    else
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "tsxswcltjsymd", true, false));
                    }

                    // The ratio from TXT_TSXSWCLTJ_1 is appended in both branches, so its element
                    // is always present. Only the flag element's value and last argument differ
                    // between the branches.
                    if (this.CK_TSXSWCLTJ_2.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("1", "tsxswcltjbsghbflbz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(TXT_TSXSWCLTJ_1.Text, "tsxswcltjbsghbflbzbl", true, true));
                    }
                    else
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "tsxswcltjbsghbflbz", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(TXT_TSXSWCLTJ_1.Text, "tsxswcltjbsghbflbzbl", true, true));
                    }

                    if (this.CK_TSXSWCLTJ_3.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("1", "tsxswcltjqyczhd", true, false));
                    }
                    else
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "tsxswcltjqyczhd", true, false));
                    }

                    // The fourth flag pairs with the ratio in TXT_TSXSWCLTJ_2, which is likewise
                    // printed whether or not the box is ticked.
                    if (this.CK_TSXSWCLTJ_4.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("1", "tsxswcltjczjydjbz", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(TXT_TSXSWCLTJ_2.Text, "tsxswcltjczjydjbl", true, true));
                    }
                    else
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "tsxswcltjczjydjbz", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(TXT_TSXSWCLTJ_2.Text, "tsxswcltjczjydjbl", true, true));
                    }

                    if (this.CK_TSXSWCLTJ_5.IsChecked == true)
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("1", "tsxswcltjgqzf", true, false));
                    }
                    else
                    {
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "tsxswcltjgqzf", true, false));
                    }

                    // These two elements are always written empty.
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "zgswjgslyj", true, false));
                    strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "qtxysmdshx", true, false));

                    // The header element closes here. Section elements follow as siblings inside
                    // the root.
                    strBuilder.Append("</qyczsdstsxswcbbgb>" + Environment.NewLine);
                    #endregion

                    #region 债务重组
                    // The print section uses the same visibility test as the save section, so a
                    // report holds print blocks only for tabs that were saved.
                    if (tiM_SB_SDSNBA_ZWCZ.Visibility == Visibility.Visible)
                    {
                        //企业所得税
                        List<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> listM_SB_SDSNBA_CZ_ZWCZ_MX = rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource;
                        //债权人
                        List<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> listM_SB_SDSNBA_CZ_ZWCZ_ZQ = ((IEnumerable<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>)rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZWCZ_ZQEntity.BaseEntityState.Delete).ToList();
                        //增值税
                        List<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> listM_SB_SDSNBA_CZ_ZWCZ_ZW = ((IEnumerable<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>)rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZWCZ_ZWEntity.BaseEntityState.Delete).ToList();

                        // The section element carries three attributes, each with the literal
                        // value "String".
                        strBuilder.Append("<zwcz bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                        #region 企业所得税
                        strBuilder.Append("<zwczFormVO>" + Environment.NewLine);
                        // The company name here comes from App.SelectedQYXX.QYMC, not from the
                        // txtNSRMC box used in the header.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc", true, false));
                        // zwczfs is "1" for cbCZSD, otherwise "2" for cbZZG, otherwise "". Because
                        // of the else-if, ticking both prints "1".
                        if (this.cbCZSD.IsChecked == true)
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("1", "zwczfs", true, false));
                        }
                        else
                        {
                            if (this.cbZZG.IsChecked == true)
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("2", "zwczfs", true, false));
                            }
                            else
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "zwczfs", true, false));
                            }

                        }
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtZWCZ_ZMJZ.Text, "zwzmjz", true, false));
                        // The detail grid is read by fixed position from its unfiltered
                        // DataSource, so rows marked Delete still hold their slots. Rows 0 to 11
                        // must exist; a shorter grid throws ArgumentOutOfRangeException into the
                        // catch.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[0].XMJE1, "zwrczywjsjc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[0].XMJE2, "yfzkjsjc", true, false));
                        // Rows 1 to 3 give only their second amount; the first amount of those
                        // rows is not printed.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[1].XMJE2, "qtyfkjsjc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[2].XMJE2, "jkjsjc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[3].XMJE2, "qtzwjsjc", true, false));
                        // Row 4 gives two elements: XMJE1 as zcgyjz and XMJE2 as xjin.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[4].XMJE1, "zcgyjz", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[4].XMJE2, "xjin", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[5].XMJE2, "yhck", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[6].XMJE2, "fhbzc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[7].XMJE2, "qtjsjc", true, false));
                        // Rows 8 to 11 fill the last seven elements. Rows 9 to 11 each give both
                        // amounts and row 8 gives only XMJE1.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[8].XMJE1, "zwrzwczsd", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[9].XMJE1, "zwrbndynssde", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[9].XMJE2, "sdebz", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[10].XMJE1, "gqzzwrqbgqbl", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[10].XMJE2, "gyjz", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[11].XMJE1, "jsjc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZWCZ_MX[11].XMJE2, "bqrzwczsd", true, false));
                        strBuilder.Append("</zwczFormVO>" + Environment.NewLine);
                        // The debtor grid (the ZWLX "0" rows when saved) goes into zwrxxGrid. An
                        // empty list writes the self-closing form "<zwrxxGrid/>".
                        if (listM_SB_SDSNBA_CZ_ZWCZ_ZW != null && listM_SB_SDSNBA_CZ_ZWCZ_ZW.Count > 0)
                        {
                            strBuilder.Append("<zwrxxGrid>" + Environment.NewLine);
                            // Each debtor row writes one zwrxxMx holding identifier, name and tax
                            // office, in that order.
                            foreach (var item in listM_SB_SDSNBA_CZ_ZWCZ_ZW)
                            {
                                strBuilder.Append("<zwrxxMx>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZWRSBH, "nsrsbh", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZWRMC, "nsrmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZWRSSZGSWJG, "swjgmc", true, false));
                                strBuilder.Append("</zwrxxMx>" + Environment.NewLine);
                            }
                            strBuilder.Append("</zwrxxGrid>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<zwrxxGrid/>" + Environment.NewLine);
                        }
                        // The creditor grid reads the same ZWR-prefixed fields but writes them
                        // under zqr element names.
                        if (listM_SB_SDSNBA_CZ_ZWCZ_ZQ != null && listM_SB_SDSNBA_CZ_ZWCZ_ZQ.Count > 0)
                        {
                            strBuilder.Append("<zqrxxGrid>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_ZWCZ_ZQ)
                            {
                                strBuilder.Append("<zqrxxMx>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZWRSBH, "zqrnssbh", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZWRMC, "zqrmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZWRSSZGSWJG, "zqrsszgswjg", true, false));
                                strBuilder.Append("</zqrxxMx>" + Environment.NewLine);
                            }
                            strBuilder.Append("</zqrxxGrid>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<zqrxxGrid/>" + Environment.NewLine);
                        }
                        #endregion
                        // Closes the debt-restructuring section element.
                        strBuilder.Append("</zwcz>" + Environment.NewLine);

                    }

                    #endregion

                    #region 股权收购
                    // The equity-acquisition print block reads the acquirer grid unfiltered and
                    // the other four grids filtered.
                    if (tiM_SB_SDSNBA_GQSG.Visibility == Visibility.Visible)//股权收购
                    {
                        //企业所得税股权收购收购方
                        List<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> listM_SB_SDSNBA_CZ_GQSG_GQSG = rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource;
                        //企业所得税股权转让方
                        List<M_SB_SDSNBA_CZ_GQSG_ZREntity> listM_SB_SDSNBA_CZ_GQSG_ZR = ((IEnumerable<M_SB_SDSNBA_CZ_GQSG_ZREntity>)rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_GQSG_ZREntity.BaseEntityState.Delete).ToList();
                        //增值税附种一
                        List<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> listM_SB_SDSNBA_CZ_GQSG_XMMX = ((IEnumerable<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>)rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_GQSG_XMMXEntity.BaseEntityState.Delete).ToList();
                        //增值税附种二
                        List<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> listM_SB_SDSNBA_CZ_GQSG_GQZC = ((IEnumerable<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>)rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_GQSG_GQZCEntity.BaseEntityState.Delete).ToList();
                        //增值税附种三
                        List<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> listM_SB_SDSNBA_CZ_GQSG_GQSGF = ((IEnumerable<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>)rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_GQSG_GQSGFEntity.BaseEntityState.Delete).ToList();


                        // Same fixed attribute values as the other section elements.
                        strBuilder.Append("<gqsg bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                        #region 企业所得税
                        strBuilder.Append("<gqsgFormVO>" + Environment.NewLine);
                        // Company name from the selected enterprise, followed by the target's and
                        // the acquirer's identity boxes.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtBSGQYSBH.Text, "bsgqynssbh", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtBSGQYMC.Text, "bsgqymc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtBSGQYSSSWJGMC.Text, "bsgqysszgswjg", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtGQSGFNSRSBH.Text, "gqsgfnssbh", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtGQSGFMC.Text, "gqsgfmc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtGQSGFSSZGSWJGMC.Text, "gqsgfsszgswjgqc", true, false));
                        // Ratios and amounts are printed as raw box text. Any thousands commas are
                        // removed only when the whole string is finished.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_GQSGFGQBL.Text, "gmgqbl", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_GQSGFZEBL.Text, "zfjebl", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_GQSGZFZE.Text, "gqsgjyzfze", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_GQZFE.Text, "gqzfe", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_FGQZFE.Text, "fgqzfe", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_SXR.Text, "gqzrhtsxr", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_BGDJR.Text, "gsbgdjr", true, false));
                        // sfwglqy is "1", "2" or "" for the same buttons that the entity stores as
                        // 0, 1 or 2.
                        if (rb_yes_Zr.IsChecked == true)
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("1", "sfwglqy", true, true));
                        }
                        else
                        {
                            if (rb_no_zr.IsChecked == true)
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("2", "sfwglqy", true, true));
                            }
                            else
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "sfwglqy", true, true));
                            }
                        }

                        // jsjcsfbcbb follows the same "1", "2", "" mapping for rb_yes and rb_no.
                        if (rb_yes.IsChecked == true)
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("1", "jsjcsfbcbb", true, true));
                        }
                        else
                        {
                            if (rb_no.IsChecked == true)
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("2", "jsjcsfbcbb", true, true));
                            }
                            else
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "jsjcsfbcbb", true, true));
                            }
                        }

                        // Three more header amounts are printed straight from their boxes.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZCZRSDHSS.Text, "zczrsdhss", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_gyjz.Text, "gyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_jsjc.Text, "jsjc", true, true));
                        // Rows 0 to 4 of the unfiltered acquirer grid each give GYJZ, ZMJZ and
                        // YJSJC, which makes 15 elements. The grid must hold at least five rows,
                        // or the index throws into the catch.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[0].GYJZ, "hjgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[0].ZMJZ, "hjzmjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[0].YJSJC, "hjyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[1].GYJZ, "fgqzfegyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[1].ZMJZ, "fgqzfezmjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[1].YJSJC, "fgqzfeyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[2].GYJZ, "gqzfegyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[2].ZMJZ, "gqzfezmjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[2].YJSJC, "gqzfeyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[3].GYJZ, "bqygqgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[3].ZMJZ, "bqygqzmjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[3].YJSJC, "bqygqyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[4].GYJZ, "qkgqygqgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[4].ZMJZ, "qkgqygqzmjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_GQSG_GQSG[4].YJSJC, "qkgqyyjsjc", true, true));
                        // Closes the equity form element before the grid elements are added.
                        strBuilder.Append("</gqsgFormVO>" + Environment.NewLine);


                        // Transferor rows become gqzrfMx entries; an empty list writes
                        // "<gqzrfGrid/>".
                        if (listM_SB_SDSNBA_CZ_GQSG_ZR != null && listM_SB_SDSNBA_CZ_GQSG_ZR.Count > 0)
                        {
                            strBuilder.Append("<gqzrfGrid>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_GQSG_ZR)
                            {
                                strBuilder.Append("<gqzrfMx>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.NSRSBH, "gqzrfnssbh", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.NSRMC, "gqzrfmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZGSWJG, "gqzrfsszgswjgqc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.BL, "zrgqbl", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.SDHSS, "fgqzfdydzczrsdhss", true, true));
                                strBuilder.Append("</gqzrfMx>" + Environment.NewLine);
                            }
                            strBuilder.Append("</gqzrfGrid>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<gqzrfGrid/>" + Environment.NewLine);
                        }

                        #endregion

                        #region 增值税
                        // Detail rows (XMMX) become xmmxMx entries with three amounts each.
                        if (listM_SB_SDSNBA_CZ_GQSG_XMMX != null && listM_SB_SDSNBA_CZ_GQSG_XMMX.Count > 0)
                        {
                            strBuilder.Append("<xmmxGrid>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_GQSG_XMMX)
                            {
                                strBuilder.Append("<xmmxMx>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.NSRSBH, "nsrsbh", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.XMMC, "xmmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZ, "gyjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZMJZ, "zmjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.YJSJC, "yjsjc", true, true));
                                strBuilder.Append("</xmmxMx>" + Environment.NewLine);
                            }
                            strBuilder.Append("</xmmxGrid>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<xmmxGrid/>" + Environment.NewLine);
                        }
                        #endregion

                        #region
                        // Received-assets rows are written under gqzrfxxsjqdgqjqtzc with one
                        // sjqdgqjqtzcMx per row.
                        if (listM_SB_SDSNBA_CZ_GQSG_GQZC != null && listM_SB_SDSNBA_CZ_GQSG_GQZC.Count > 0)
                        {
                            strBuilder.Append("<gqzrfxxsjqdgqjqtzc>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_GQSG_GQZC)
                            {
                                strBuilder.Append("<sjqdgqjqtzcMx>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.NSRSBH, "nsrsbh", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.XMMC, "xmmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZ, "gyjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.JSJC, "jsjc", true, true));
                                strBuilder.Append("</sjqdgqjqtzcMx>" + Environment.NewLine);
                            }
                            strBuilder.Append("</gqzrfxxsjqdgqjqtzc>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<gqzrfxxsjqdgqjqtzc/>" + Environment.NewLine);
                        }

                        #endregion

                        #region
                        // Here the container is sgfmx and each row is sgfmxGrid, the reverse of
                        // the Grid/Mx naming used by the other lists.
                        if (listM_SB_SDSNBA_CZ_GQSG_GQSGF != null && listM_SB_SDSNBA_CZ_GQSG_GQSGF.Count > 0)
                        {
                            strBuilder.Append("<sgfmx>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_GQSG_GQSGF)
                            {
                                strBuilder.Append("<sgfmxGrid>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.XMMC, "xmmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZ, "gyjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZMJZ, "zmjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.YJSJC, "yjsjc", true, true));
                                strBuilder.Append("</sgfmxGrid>" + Environment.NewLine);
                            }
                            strBuilder.Append("</sgfmx>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<sgfmx/>" + Environment.NewLine);
                        }

                        #endregion

                        // Closes the equity-acquisition section element.
                        strBuilder.Append("</gqsg>" + Environment.NewLine);
                    }

                    #endregion

                    #region 资产收购
                    // The asset-acquisition print block reads the SR grid unfiltered and the other
                    // grids filtered.
                    if (tiM_SB_SDSNBA_ZCSG.Visibility == Visibility.Visible)//资产收购
                    {
                        //企业所得税
                        List<M_SB_SDSNBA_CZ_ZCSG_SREntity> listM_SB_SDSNBA_CZ_ZCSG_SR = rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource;
                        //企业所得税股权转让方
                        List<M_SB_SDSNBA_CZ_ZCSG_ZREntity> listM_SB_SDSNBA_CZ_ZCSG_ZR = ((IEnumerable<M_SB_SDSNBA_CZ_ZCSG_ZREntity>)rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZCSG_ZREntity.BaseEntityState.Delete).ToList();

                        List<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> listM_SB_SDSNBA_CZ_ZCSG_SRF = ((IEnumerable<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>)rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZCSG_SRFEntity.BaseEntityState.Delete).ToList();

                        List<M_SB_SDSNBA_CZ_ZCSG_XMEntity> listM_SB_SDSNBA_CZ_ZCSG_XM = ((IEnumerable<M_SB_SDSNBA_CZ_ZCSG_XMEntity>)rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZCSG_XMEntity.BaseEntityState.Delete).ToList();

                        List<M_SB_SDSNBA_CZ_ZCSG_MXEntity> listM_SB_SDSNBA_CZ_ZCSG_MX = ((IEnumerable<M_SB_SDSNBA_CZ_ZCSG_MXEntity>)rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_ZCSG_MXEntity.BaseEntityState.Delete).ToList();

                        // Section element with the usual fixed attribute values.
                        strBuilder.Append("<zcsg bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                        #region 企业所得税
                        // The form element name zcsgFormmVO is used with this exact spelling in
                        // both the open and the close tag.
                        strBuilder.Append("<zcsgFormmVO>" + Environment.NewLine);
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtZCZRFNSRSBH.Text, "zczrfnssbh", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(TXTZCZRFMC.Text, "zczrfmc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtZCZRFSSSWJGQC.Text, "zczrfsszgswjgqc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZCZRFQBJZ.Text, "qbzcgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZCZRFGYJZ.Text, "szrzcgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZCZB.Text, "szrzczqbzcbl", true, true));
                        // Receiver fields are interleaved with amount fields. The output order is
                        // exactly the order of these calls, not the order of the boxes on screen.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZCSRFSH.Text, "zcsrfnssbh", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZCSRFSWJG.Text, "zcsrfsszgswjgqc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZFZB.Text, "qgzfjezjyzfzedbl", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtZCSRFMC.Text, "zcsrfmc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZCSGZFZE.Text, "zcsgjyzfze", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtGQZFE.Text, "gqzfe", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_FGQZFE1.Text, "fgqzfe", true, true));
                        // Rows 0 to 4 of the unfiltered SR grid each give four values, GYJZ, ZMJZ,
                        // YJSJZ and ZRSDHSS, which makes 20 elements. The grid needs at least five
                        // rows.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[0].GYJZ, "hjgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[0].ZMJZ, "hjzmjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[0].YJSJZ, "hjyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[0].ZRSDHSS, "hjzczrsdhss", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[1].GYJZ, "fgqzfegyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[1].ZMJZ, "fgqzfezmjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[1].YJSJZ, "fgqzfeyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[1].ZRSDHSS, "fgqzfezczrsdhss", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[2].GYJZ, "gqzfegyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[2].ZMJZ, "gqzfezmjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[2].YJSJZ, "gqzfeyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[2].ZRSDHSS, "gqzfezczrsdhss", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[3].GYJZ, "bqygqgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[3].ZMJZ, "bqygqzmjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[3].YJSJZ, "bqygqyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[3].ZRSDHSS, "bqygqzczrsdhss", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[4].GYJZ, "qkgqygqgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[4].ZMJZ, "qkgqygqzmjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[4].YJSJZ, "qkgqyyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_ZCSG_SR[4].ZRSDHSS, "qkgqyzczrsdhss", true, true));

                        // sfczyhjc is "0", "1" or "", the same numbers the entity uses for
                        // SFCZZCSG.
                        if (rbSFJC_YES.IsChecked == true)
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("0", "sfczyhjc", true, false));
                        }
                        else
                        {
                            if (rbSFJC_NO.IsChecked == true)
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("1", "sfczyhjc", true, false));
                            }
                            else
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "sfczyhjc", true, false));
                            }
                        }

                        // Year counts are printed as typed, without the Int16 parsing applied when
                        // saving.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_YHYZXNX.Text, "yhyzxnx", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_YHSYNX.Text, "yhsynx", true, false));
                        strBuilder.Append("</zcsgFormmVO>" + Environment.NewLine);

                        #region
                        // ZR grid rows become zcsgzrfMx entries with four amounts.
                        if (listM_SB_SDSNBA_CZ_ZCSG_ZR != null && listM_SB_SDSNBA_CZ_ZCSG_ZR.Count > 0)
                        {
                            strBuilder.Append("<zcsgzrfGrid>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_ZCSG_ZR)
                            {
                                strBuilder.Append("<zcsgzrfMx>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.XMMC, "xmmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZ, "gyjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZMJZ, "zmjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.YJSJC, "yjsjc", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZRSDHSS, "zczrsdhss", true, true));
                                strBuilder.Append("</zcsgzrfMx>" + Environment.NewLine);
                            }
                            strBuilder.Append("</zcsgzrfGrid>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<zcsgzrfGrid/>" + Environment.NewLine);
                        }

                        #endregion

                        #region
                        // SRF rows print YJSJZ under the element name yjsjc.
                        if (listM_SB_SDSNBA_CZ_ZCSG_SRF != null && listM_SB_SDSNBA_CZ_ZCSG_SRF.Count > 0)
                        {
                            strBuilder.Append("<zcsgmxGrid>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_ZCSG_SRF)
                            {
                                strBuilder.Append("<zcsgMxxx>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.XMMC, "xmmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZ, "gyjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZMJZ, "zmjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.YJSJZ, "yjsjc", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.ZRSDHSS, "zczrsdhss", true, true));
                                strBuilder.Append("</zcsgMxxx>" + Environment.NewLine);
                            }
                            strBuilder.Append("</zcsgmxGrid>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<zcsgmxGrid/>" + Environment.NewLine);
                        }

                        #endregion

                        #region
                        // XM rows print their JSJC value under yjsjc, not jsjc.
                        if (listM_SB_SDSNBA_CZ_ZCSG_XM != null && listM_SB_SDSNBA_CZ_ZCSG_XM.Count > 0)
                        {
                            strBuilder.Append("<zczrfsjqdgqjqqtzc>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_ZCSG_XM)
                            {
                                strBuilder.Append("<zczrfsjqdgqjqqtzcMx>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.XMMC, "xmmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZ, "gyjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.JSJC, "yjsjc", true, true));
                                strBuilder.Append("</zczrfsjqdgqjqqtzcMx>" + Environment.NewLine);
                            }
                            strBuilder.Append("</zczrfsjqdgqjqqtzc>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<zczrfsjqdgqjqqtzc/>" + Environment.NewLine);
                        }

                        #endregion

                        #region
                        // MX rows print JSJZ under jsjc.
                        if (listM_SB_SDSNBA_CZ_ZCSG_MX != null && listM_SB_SDSNBA_CZ_ZCSG_MX.Count > 0)
                        {
                            strBuilder.Append("<zcsrfsjqdgqjqqtzc>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_ZCSG_MX)
                            {
                                strBuilder.Append("<zcsrfsjqdgqjqqtzcMx>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.XMMC, "xmmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZ, "gyjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.JSJZ, "jsjc", true, true));
                                strBuilder.Append("</zcsrfsjqdgqjqqtzcMx>" + Environment.NewLine);
                            }
                            strBuilder.Append("</zcsrfsjqdgqjqqtzc>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<zcsrfsjqdgqjqqtzc/>" + Environment.NewLine);
                        }

                        #endregion



                        #endregion
                        // Closes the asset-acquisition section element.
                        strBuilder.Append("</zcsg>" + Environment.NewLine);
                    }

                    #endregion

                    #region 合併
                    // The merger print block reads all three grids with the Delete filter and uses
                    // no fixed positions, so it does not depend on row counts.
                    if (tiM_SB_SDSNBA_QYHB.Visibility == Visibility.Visible)//企业合并
                    {
                        //收购企业
                        List<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> listM_SB_SDSNBA_CZ_QYHB_QYXX = ((IEnumerable<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>)rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYHB_QYXXEntity.BaseEntityState.Delete).ToList();
                        //股东信息
                        List<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> listM_SB_SDSNBA_CZ_QYHB_GDXX = ((IEnumerable<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>)rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYHB_GDXXEntity.BaseEntityState.Delete).ToList();
                        //资产情况
                        List<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> listM_SB_SDSNBA_CZ_QYHB_GQZC = ((IEnumerable<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>)rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYHB_GQZCEntity.BaseEntityState.Delete).ToList();

                        // An inner element also named qyhb sits inside qyhbFormVO and is closed
                        // before the grids. The outer section element of the same name is closed
                        // last.
                        strBuilder.Append("<qyhb bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                        strBuilder.Append("<qyhbFormVO>" + Environment.NewLine);
                        strBuilder.Append("<qyhb>" + Environment.NewLine);

                        // Merger header fields come from the same boxes the entity used.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtHBQYNSRSBH.Text, "hbqynssbh", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txHBSSZGSWJGMC.Text, "hbqysszgswjgqc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txtHBQYMC.Text, "hbqymc", true, false));

                        // Amounts from the boxes ending in 1 belong to the merger tab.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_HBJYZFZE1.Text, "hbjydzfze", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZFZEBL1.Text, "gqzfezjyzedbl", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_GQZFE_GY1.Text, "gqzfegyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_GQZFE_JS.Text, "gqzfeyjsjc", true, true));
                        // The merger choice is printed as "Y", "N" or "" and saved as 1, 0 or
                        // unset.
                        if (rb_yes_hb.IsChecked == true)
                        {
                            strBuilder.Append(MibetoCommon.GetApplyRowForCommon("Y", "sftykzbxyzwdjdhb", true, false));
                        }
                        else
                        {
                            if (rb_no_hb.IsChecked == true)
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("N", "sftykzbxyzwdjdhb", true, false));
                            }
                            else
                            {
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon("", "sftykzbxyzwdjdhb", true, false));
                            }
                        }

                        // These amounts are printed in a different order from the one used to fill
                        // the entity. The order here decides the XML order.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZRSDHSS.Text, "fgqzfdydzczrsdhss", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_FGQZFE_JS.Text, "fgqzfeyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_FGQZFE_GY.Text, "fgqzfegyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_MBDKSE.Text, "bhbqysqswmbdkse", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_JZCGYJZ.Text, "bhbqyjzcgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_GZLL.Text, "zcqxgzll", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_KSDXE.Text, "bhbqyksxe", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_BHBFZYJSJC.Text, "bhbqyfzdyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_HBFZJSJC.Text, "hbqyjsbhbqyfzdjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_BHBZCYJSJC.Text, "bhbqyzcdyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_HBZCYJSJC.Text, "hbqyjsbhbqyzcdjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_WQRDZCSS.Text, "wqrdzcss", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_FQQRDSR.Text, "fqqrdsr", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_KSNX.Text, "ksnx", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_JSNX.Text, "jsnx", true, false));

                        // Closes the inner qyhb element and then the form element, in that order.
                        strBuilder.Append("</qyhb>" + Environment.NewLine);
                        strBuilder.Append("</qyhbFormVO>" + Environment.NewLine);

                        // Merged-company rows become bhbqyxxMX entries with identifier, name and
                        // tax office.
                        if (listM_SB_SDSNBA_CZ_QYHB_QYXX != null && listM_SB_SDSNBA_CZ_QYHB_QYXX.Count > 0)
                        {
                            strBuilder.Append("<bhbqyxx>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_QYHB_QYXX)
                            {
                                strBuilder.Append("<bhbqyxxMX>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.BHBNSRSBH, "nsrsbh", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.BHBQYMC, "nsrmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.BHBSWJG, "swjgmc", true, false));
                                strBuilder.Append("</bhbqyxxMX>" + Environment.NewLine);
                            }
                            strBuilder.Append("</bhbqyxx>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<bhbqyxx/>" + Environment.NewLine);
                        }


                        // Shareholder rows add the ratio cgbl between name and tax office.
                        if (listM_SB_SDSNBA_CZ_QYHB_GDXX != null && listM_SB_SDSNBA_CZ_QYHB_GDXX.Count > 0)
                        {
                            strBuilder.Append("<bhbqygdxx>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_QYHB_GDXX)
                            {
                                strBuilder.Append("<bhbqygdxxMX>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.NSRSBH, "nsrsbh", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.BHBQYGDMC, "nsrmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.CGBL, "cgbl", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.BHBSWJG, "swjgmc", true, false));
                                strBuilder.Append("</bhbqygdxxMX>" + Environment.NewLine);
                            }
                            strBuilder.Append("</bhbqygdxx>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<bhbqygdxx/>" + Environment.NewLine);
                        }

                        // Asset rows become bhbqyxxzcqkMX entries.
                        if (listM_SB_SDSNBA_CZ_QYHB_GQZC != null && listM_SB_SDSNBA_CZ_QYHB_GQZC.Count > 0)
                        {
                            strBuilder.Append("<bhbqyxxzcqk>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_QYHB_GQZC)
                            {
                                strBuilder.Append("<bhbqyxxzcqkMX>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GDMC, "gdmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.XMMC, "xmmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZ, "gyjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.JSJC, "jsjc", true, true));
                                strBuilder.Append("</bhbqyxxzcqkMX>" + Environment.NewLine);
                            }
                            strBuilder.Append("</bhbqyxxzcqk>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<bhbqyxxzcqk/>" + Environment.NewLine);
                        }
                        // Closes the outer merger section element.
                        strBuilder.Append("</qyhb>" + Environment.NewLine);
                    }


                    #endregion

                    #region 分立
                    // The split print block reads FLXX unfiltered and by position; the other three
                    // grids are filtered.
                    if (tiM_SB_SDSNBA_QYFL.Visibility == Visibility.Visible)//企业分立
                    {
                        //分立
                        List<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> listM_SB_SDSNBA_CZ_QYFL_FLXX = rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource;

                        List<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> listM_SB_SDSNBA_CZ_QYFL_GDXX = ((IEnumerable<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>)rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYFL_GDXXEntity.BaseEntityState.Delete).ToList();
                        //企业信息
                        List<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> listM_SB_SDSNBA_CZ_QYFL_QYXX = ((IEnumerable<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>)rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYFL_QYXXEntity.BaseEntityState.Delete).ToList();
                        //被分立
                        List<M_SB_SDSNBA_CZ_QYFL_BFLEntity> listM_SB_SDSNBA_CZ_QYFL_BFL = ((IEnumerable<M_SB_SDSNBA_CZ_QYFL_BFLEntity>)rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource).Where(p => p.BES != M_SB_SDSNBA_CZ_QYFL_BFLEntity.BaseEntityState.Delete).ToList();

                        // Same layout as the merger block: section element, form element, then an
                        // inner element with the section's name.
                        strBuilder.Append("<qyfl bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                        strBuilder.Append("<qyflFormVO>" + Environment.NewLine);
                        strBuilder.Append("<qyfl>" + Environment.NewLine);
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc", true, false));
                        // Boxes with HBQY in their names supply the bflqy identity elements.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_HBQYSH.Text, "bflqynssbh", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_HBQYSWJG.Text, "bflqysszgswjgqc", true, false));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_HBQYMC.Text, "bflqymc", true, false));
                        // The six header amounts are written under jsjc and gyjz element names, in
                        // the order shown.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_HBJYZFZE.Text, "jsjczc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZFZEBL.Text, "jsjcfz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_GQZFE_GY.Text, "jsjcjzc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_HBJYZFZE2.Text, "gyjzzc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_ZFZEBL2.Text, "gyjzfz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(txt_GQZFE_GY2.Text, "gyjzjzc", true, true));
                        // Rows 0 to 6 of the unfiltered FLXX grid supply 13 elements. Row 3 gives
                        // only JSJCZC, so the grid needs at least seven rows.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[0].JSJCZC, "fljydzfze", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[0].JSJCFZ, "gqzfezjyzedbl", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[1].JSJCZC, "gqzfegyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[1].JSJCFZ, "gqzfeyjsjc", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[2].JSJCZC, "fgqzfegyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[2].JSJCFZ, "fgqzfeyjsjc", true, true));
                        // Row 3 has a single element; its JSJCFZ is not printed.
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[3].JSJCZC, "zczrsdhss", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[4].JSJCZC, "bflqyflzcgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[4].JSJCFZ, "bflqyqbzcgyjz", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[5].JSJCZC, "bflqywcgfdmbqxdkse", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[5].JSJCFZ, "flqykmbdbflqyswmbdkse", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[6].JSJCZC, "wqrdzcss", true, true));
                        strBuilder.Append(MibetoCommon.GetApplyRowForCommon(listM_SB_SDSNBA_CZ_QYFL_FLXX[6].JSJCFZ, "fqqrdsr", true, true));
                        // Closes the inner qyfl element and then the form element.
                        strBuilder.Append("</qyfl>" + Environment.NewLine);
                        strBuilder.Append("</qyflFormVO>" + Environment.NewLine);


                        // Shareholder rows of the split company print a ratio, two amounts and the
                        // tax office last.
                        if (listM_SB_SDSNBA_CZ_QYFL_GDXX != null && listM_SB_SDSNBA_CZ_QYFL_GDXX.Count > 0)
                        {
                            strBuilder.Append("<bflqygdxx>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_QYFL_GDXX)
                            {
                                strBuilder.Append("<bflqygdxxMX>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.BFLNSRSBH, "nsrsbh", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.BFLGDMC, "nsrmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.CGBL, "cgbl", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GQGYJZ, "gyjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GQYJSJC, "yjsjc", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.BFLSWJG, "swjgmc", true, false));
                                strBuilder.Append("</bflqygdxxMX>" + Environment.NewLine);
                            }
                            strBuilder.Append("</bflqygdxx>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<bflqygdxx/>" + Environment.NewLine);
                        }

                        // Split-company rows print three tax-basis and three fair-value amounts
                        // after the identity fields.
                        if (listM_SB_SDSNBA_CZ_QYFL_QYXX != null && listM_SB_SDSNBA_CZ_QYFL_QYXX.Count > 0)
                        {
                            strBuilder.Append("<flqyxx>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_QYFL_QYXX)
                            {
                                strBuilder.Append("<flqyxxMX>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.NSRSBH, "nsrsbh", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.QYMC, "nsrmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.SWJG, "swjgmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.JSJCZC, "jsjczc", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.JSJCFZ, "jsjcfz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.JSJCJZC, "jsjcjzc", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZZC, "gyjzzc", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZFZ, "gyjzfz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZJZC, "gyjzjzc", true, true));
                                strBuilder.Append("</flqyxxMX>" + Environment.NewLine);
                            }
                            strBuilder.Append("</flqyxx>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<flqyxx/>" + Environment.NewLine);
                        }

                        // Asset rows become bflqyxxzcqkMX entries.
                        if (listM_SB_SDSNBA_CZ_QYFL_BFL != null && listM_SB_SDSNBA_CZ_QYFL_BFL.Count > 0)
                        {
                            strBuilder.Append("<bflqyxxzcqk>" + Environment.NewLine);
                            foreach (var item in listM_SB_SDSNBA_CZ_QYFL_BFL)
                            {
                                strBuilder.Append("<bflqyxxzcqkMX>" + Environment.NewLine);
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GDMC, "gdmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.XMMC, "xmmc", true, false));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.GYJZ, "gyjz", true, true));
                                strBuilder.Append(MibetoCommon.GetApplyRowForCommon(item.JSJC, "jsjc", true, true));
                                strBuilder.Append("</bflqyxxzcqkMX>" + Environment.NewLine);
                            }
                            strBuilder.Append("</bflqyxxzcqk>" + Environment.NewLine);
                        }
                        else
                        {
                            strBuilder.Append("<bflqyxxzcqk/>" + Environment.NewLine);
                        }




                        // Closes the outer split section element.
                        strBuilder.Append("</qyfl>" + Environment.NewLine);
                    }
                    #endregion
                    // Closes the root element, so the string now holds one complete document whose
                    // sections depend on which tabs were visible.
                    strBuilder.Append("</qyczsdstsxswclbgbFormVO>" + Environment.NewLine);
                    //存储数据到保存表，执行保存时使用
                    CLBGEntity.FB_XML = strBuilder.ToString().Replace(",", "");
                    // The header is added only after FB_XML is set, so the stored header always
                    // carries this save's XML.
                    listCLBG.Add(CLBGEntity);
                    // The header array is replaced by the grown copy, which holds the earlier
                    // headers plus this one.
                    SaveNBSDS.listSB_SDSNBA_CZ_CLBG = listCLBG.ToArray();

                    // A new object is assigned to the CzSaveReport field on every save.
                    CzSaveReport = new CzSaveReportEntity();

                    // The summary record uses the header's key, so the two records can be matched
                    // later.
                    CzSaveReport.ZJ = CLBGEntity.ZJ;
                    // CZR is kept as raw text here, while the header stores the picker's
                    // SelectedDate.
                    CzSaveReport.CZR = txtCZR.Text;
                    CzSaveReport.CZYWKSND = txtCZ_KSND.Text;
                    CzSaveReport.CZYWWCND = txtCZ_WCND.Text;
                    // The type is copied from the header, so it is whichever checkbox label was
                    // assigned last.
                    CzSaveReport.CZJYLX = CLBGEntity.CZJYLX;

                    // The builder is turned into a string a second time and gets the same comma
                    // removal as FB_XML. For example, "1,200.50" becomes "1200.50", and commas
                    // inside names are removed as well.
                    CzSaveReport.XML = strBuilder.ToString().Replace(",", "");

                    // Summary records build up across saves in this window, one per confirmed
                    // save.
                    listCzSaveReport.Add(CzSaveReport);
                }
                else
                {
                    // With no qualifying type ticked, nothing is built or stored. The user only
                    // sees the message, and the window then closes.
                    Common.ShowMesssgeBoxMibeto("未选择重组类型，添加无效");
                }

                // The window closes after a completed save and after the no-type message. The
                // early returns for failed validation or a NO answer leave it open.
                this.Close();
            }
            catch (Exception ex)
            {
                // The exception goes on to the caller. Because this happens before Close, the
                // window remains open.
                throw ex;
            }
        }
    }
}
