/*
 * Saves a general-taxpayer VAT report through the remote service and to the local database, resets
 * the report, and handles the save-and-jump button, the invoice view labels and the help links.
 * SaveReportToAccess builds a main record and a header from the declaration period fields and
 * App.SelectedQYXX, collects the schedule lists returned by ReportTemplateToReportAccessEntity,
 * hands them to UC_VATSaveReportBLL and may also write a record through ServerConfigManager. The
 * control's fields documentCode, filingStatus, str_ZZS_PZZLDM, the two period fields, ldwindow and
 * FPLX are shared across these handlers. Reset deletes data under the same period key that the
 * save uses, then tears down named grids and restarts ReportLoadingWorker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Runtime.InteropServices;
using Mibeto.KJPT.Client.Commons;
using System.ServiceModel;
using Mibeto.KJPT.Client.Server.MibetoService;
using FabTab;
using System.Diagnostics;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl
    {
        #region 我方服务模块

        /// <summary>
        /// 服务端模块 普通纳税人增值税申报数据保存
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="listReport">增值税报表实体集合</param>
        /// <returns></returns>
        public string SaveVATGeneralTaxpayerReport(UserManagementEntity userEntity, SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave)
        {
            // Opens a fresh service client for this one call, forwards the user, the report entity
            // and the first-save flag unchanged, and returns the string the service gives back.
            try
            {
                using (MibetoServiceClient cnctserver = Common.GenerateMibetoServiceClient())
                {
                    string strReturn = cnctserver.SaveVATGeneralTaxpayerReport(userEntity, listReport, IsFirstSave);
                    // The result is already read when Abort tears the channel down without a
                    // graceful close, so the dispose at the end of the using block finds it
                    // closed.
                    cnctserver.Abort();
                    return strReturn;
                }
            }
            catch (FaultException<ExceptionDetail> ex)
            {
                // Service faults are rethrown to the caller; any other exception type is not
                // caught here and propagates as well.
                throw ex;
            }
        }

        

        #endregion

        #region 我方服务模块
        /// <summary>
        /// 保存报表到本地数据库
        /// </summary>
        /// <param name="oracleCZWDBH"></param>
        /// <returns></returns>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // Any exception below is rethrown, so the caller decides whether the user sees it.
            try
            {
                UC_SB_SBZBEntity accesszb = new UC_SB_SBZBEntity();
                // The key comes from the report type code and the two period dates, so one period
                // of one report type always maps to the same ZJ; btnReset_Click computes its
                // deletion key the same way.
                accesszb.ZJ = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(declarationPeriodStart), Convert.ToDateTime(declarationPeriodEnd));
                accesszb.SBBLB = str_ZZS_PZZLDM;
                UC_SB_YBNSR_ZZSSBBTEntity accessJHZZSsbbt = new UC_SB_YBNSR_ZZSSBBTEntity();
                // The local header is keyed by the same ZJ as the main record, and F_SQZB_ZJ links
                // it to the server-side key passed in, or with local storage (no server key) takes
                // that ZJ, as the server save keys it.
                accessJHZZSsbbt.CZWDBH = accesszb.ZJ;
                accessJHZZSsbbt.F_SQZB_ZJ = string.IsNullOrEmpty(oracleCZWDBH) ? accesszb.ZJ : oracleCZWDBH;
                // Enterprise fields are copied from App.SelectedQYXX, so a selected enterprise
                // must exist before saving or this throws.
                accessJHZZSsbbt.QYSBBH = App.SelectedQYXX.QYSH;
                accessJHZZSsbbt.QYSBMC = App.SelectedQYXX.QYMC;
                accessJHZZSsbbt.SKQSRQ = Convert.ToDateTime(declarationPeriodStart);
                accessJHZZSsbbt.SKZZRQ = Convert.ToDateTime(declarationPeriodEnd);
                // BBTBRQ here and GXSJ below each call GetServerDataTime separately, so the two
                // stamps can differ slightly.
                accessJHZZSsbbt.BBTBRQ = Common.GetServerDataTime();
                accessJHZZSsbbt.HYLXBM = App.SelectedQYXX.HYLXBM;
                accessJHZZSsbbt.DJLXBM = App.SelectedQYXX.DJLXBM;
                accessJHZZSsbbt.QYFRDB = App.SelectedQYXX.QYFRDB;
                accessJHZZSsbbt.QYZCDZ = App.SelectedQYXX.QYZCDZ;
                accessJHZZSsbbt.QYLXDZ = App.SelectedQYXX.LXDZ;
                accessJHZZSsbbt.QYKHYH = App.SelectedQYXX.KHYHMC;
                accessJHZZSsbbt.QYYHZH = App.SelectedQYXX.YHZH;
                accessJHZZSsbbt.QYLXDH = App.SelectedQYXX.LXDH;
                //报表数据迁移到ACCESS数据库
                accessJHZZSsbbt.GXR = App.loginResultEntity.userEntity.Guid;
                accessJHZZSsbbt.GXSJ = Common.GetServerDataTime();
                // TBZT takes the current filingStatus; a reset sets that field back to "0".
                accessJHZZSsbbt.TBZT = filingStatus;

                // The dictionary maps schedule names to entity lists built for the F_SQZB_ZJ key,
                // so child rows carry the same link as the header.
                Dictionary<string, object> dictreportDataTableAccess = ReportTemplateToReportAccessEntity(accessJHZZSsbbt.F_SQZB_ZJ);
                UC_SaveVATGeneralTaxpayerReportEntity listAccessJHZZSReort = new UC_SaveVATGeneralTaxpayerReportEntity();
                listAccessJHZZSReort.uc_sb_sbzbEntity = accesszb;
                listAccessJHZZSReort.uc_sb_ybnsr_zzssbbtEntity = accessJHZZSsbbt;
                // This and the other keys read without ContainsKey must be present, or the indexer
                // throws KeyNotFoundException; the is-check skips a null or differently typed
                // value, leaving that list unset on the save entity.
                if (dictreportDataTableAccess["VATScheduleMaster_201604"] is List<UC_SB_YBNSR_ZZSSBZBEntity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSSBZB = (List<UC_SB_YBNSR_ZZSSBZBEntity>)dictreportDataTableAccess["VATScheduleMaster_201604"];

                }

                if (dictreportDataTableAccess["VATSchedule1"] is List<UC_SB_YBNSR_ZZSSBFB1Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSSBFB1 = (List<UC_SB_YBNSR_ZZSSBFB1Entity>)dictreportDataTableAccess["VATSchedule1"];
                }

                if (dictreportDataTableAccess["VATSchedule2_MX1_201604"] is List<UC_SB_YBNSR_ZZSSBFB201Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSSBFB201 = (List<UC_SB_YBNSR_ZZSSBFB201Entity>)dictreportDataTableAccess["VATSchedule2_MX1_201604"];
                }
                if (dictreportDataTableAccess["VATSchedule2_MX2_201604"] is List<UC_SB_YBNSR_ZZSSBFB202Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSSBFB202 = (List<UC_SB_YBNSR_ZZSSBFB202Entity>)dictreportDataTableAccess["VATSchedule2_MX2_201604"];
                }
                if (dictreportDataTableAccess["VATSchedule2_MX3_201604"] is List<UC_SB_YBNSR_ZZSSBFB203Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSSBFB203 = (List<UC_SB_YBNSR_ZZSSBFB203Entity>)dictreportDataTableAccess["VATSchedule2_MX3_201604"];
                }
                if (dictreportDataTableAccess["VATSchedule2_MX4_201604"] is List<UC_SB_YBNSR_ZZSSBFB204Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSSBFB204 = (List<UC_SB_YBNSR_ZZSSBFB204Entity>)dictreportDataTableAccess["VATSchedule2_MX4_201604"];
                }
                if (dictreportDataTableAccess["VATSchedule3_201604"] is List<UC_SB_YBNSR_ZZSSBFB3Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSSBFB3 = (List<UC_SB_YBNSR_ZZSSBFB3Entity>)dictreportDataTableAccess["VATSchedule3_201604"];
                }
                if (dictreportDataTableAccess["VATSchedule4_201604"] is List<UC_SB_YBNSR_ZZSSBFB4Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSSBFB4 = (List<UC_SB_YBNSR_ZZSSBFB4Entity>)dictreportDataTableAccess["VATSchedule4_201604"];
                }
                // These four keys are checked with ContainsKey first, so the dictionary may omit
                // them and the matching lists then stay unset.
                if (dictreportDataTableAccess.ContainsKey("VATJSMSSBB_MX1") && dictreportDataTableAccess["VATJSMSSBB_MX1"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSJMSSBMXB_MX1 = (List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>)dictreportDataTableAccess["VATJSMSSBB_MX1"];
                }
                if (dictreportDataTableAccess.ContainsKey("VATJSMSSBB_MX2") && dictreportDataTableAccess["VATJSMSSBB_MX2"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSJMSSBMXB_MX2 = (List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>)dictreportDataTableAccess["VATJSMSSBB_MX2"];
                }
                if (dictreportDataTableAccess.ContainsKey("VATJSMSSBB_MX3_201604") && dictreportDataTableAccess["VATJSMSSBB_MX3_201604"] is List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSJMSSBMXB_MX3 = (List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>)dictreportDataTableAccess["VATJSMSSBB_MX3_201604"];
                }
                if (dictreportDataTableAccess.ContainsKey("VATFB5") && dictreportDataTableAccess["VATFB5"] is List<UC_SB_YBNSR_ZZSSBFB5Entity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSSBFB5 = (List<UC_SB_YBNSR_ZZSSBFB5Entity>)dictreportDataTableAccess["VATFB5"];
                }
                // This key is read without a ContainsKey guard, like the fixed schedules above,
                // and its list goes into the property named for a different entity type.
                if (dictreportDataTableAccess["VATYGZSFFXCSMXB"] is List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>)
                {
                    listAccessJHZZSReort.listUC_SB_YBNSR_ZZSCPYGXCQKMXBEntity = (List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>)dictreportDataTableAccess["VATYGZSFFXCSMXB"];
                }

                string strReturn = null;
                // An empty documentCode means no saved document yet, so the BLL gets true as the
                // first-save flag; otherwise false. The same test chooses insert or update for the
                // record below.
                if (string.IsNullOrEmpty(documentCode))
                {
                    strReturn = new UC_VATSaveReportBLL().SaveVATGeneralTaxpayerReport(listAccessJHZZSReort, true);
                }
                else
                {
                    strReturn = new UC_VATSaveReportBLL().SaveVATGeneralTaxpayerReport(listAccessJHZZSReort, false);
                }
                // The indexer throws if this module name is missing from App.dStorageLocation; a
                // null value compares unequal to 3, so it counts as not 3.
                int? StorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.JHZZS.JhZZS"];
                // The record is written unless storage location is 3 and a server key was passed.
                // Example: location 3 with key "A" skips it; location 3 with an empty key, or
                // location 1 with any key, writes it.
                if (StorageLocation != 3 || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    SB_SBJLBEntity sbjlentity = new SB_SBJLBEntity();
                    // Both ZJ and CZWDBH take the header's F_SQZB_ZJ, while F_SBZB_ZJ points back
                    // to the local main record, linking the record to both.
                    sbjlentity.ZJ = accessJHZZSsbbt.F_SQZB_ZJ;
                    sbjlentity.CZWDBH = accessJHZZSsbbt.F_SQZB_ZJ;
                    sbjlentity.F_SBZB_ZJ = accesszb.ZJ;
                    sbjlentity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sbjlentity.NSRSBH = App.SelectedQYXX.QYSH;
                    sbjlentity.NSRMC = App.SelectedQYXX.QYMC;
                    sbjlentity.PZZLDM = str_ZZS_PZZLDM;
                    sbjlentity.SBLBDM = str_ZZS_PZZLDM;
                    sbjlentity.SSSQQ = Convert.ToDateTime(declarationPeriodStart);
                    sbjlentity.SSSQZ = Convert.ToDateTime(declarationPeriodEnd);
                    // SBZT is set to 1 on every insert or update made here.
                    sbjlentity.SBZT = 1;
                    sbjlentity.BCR = App.loginResultEntity.YHGLGUID;
                    sbjlentity.BCSJ = Common.GetServerDataTime();
                    if (string.IsNullOrEmpty(documentCode))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sbjlentity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sbjlentity);
                    }
                }
                // Only the BLL's result is returned; the outcome of the record insert or update is
                // not part of it.
                return strReturn;
            }
            catch (Exception ex)
            {
                // Rethrows whatever failed in building or saving, including the
                // KeyNotFoundException from a missing schedule key.
                throw ex;
            }
        }
       
        #endregion

        #region 窗体按钮处理

        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
        }


        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
        }


        /// <summary>
        /// //重置报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            // Only the Left result of the confirmation dialog runs the reset; any other answer
            // leaves data and layout unchanged.
            try
            {
                MibetoMessageResult result = Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "重置报表会清空已填写的报表数据，是否确认重置报表？");
                if (result == MibetoMessageResult.Left)
                {
                    // Deletion runs in three steps under one key: the server report, the server
                    // national-platform records, then the local database copy, so a failure part
                    // way leaves the later stores untouched.
                    using (MibetoServiceClient  cnctserver = Common.GenerateMibetoServiceClient())
                    {
                        // Built from the same type code and period as the ZJ in
                        // SaveReportToAccess, so it targets exactly the report saved for this
                        // period.
                        string CZWDBH = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(declarationPeriodStart), Convert.ToDateTime(declarationPeriodEnd));
                        cnctserver.DeleteVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, CZWDBH);
                        cnctserver.DeleteSB_YBNSR_ZZSGJBByCZWDBH(App.loginResultEntity.userEntity, CZWDBH);//删除国家平台报文相关记录
                        //清除ACCESS数据
                        new UC_VATDeleteReportBLL().DeleteVATGeneralTaxpayerReport(CZWDBH);
                    }
                    // Frees these names from the control's name scope; WPF throws
                    // ArgumentException when a name still registered there is registered again.
                    this.UnregisterName(this.rdgVATScheduleMaster.Name);
                    this.UnregisterName(this.rdgVATSchedule1.Name);
                    this.UnregisterName(this.rdgVATSchedule2_MX4.Name);
                    this.UnregisterName(this.rdgVATSchedule2_MX3.Name);
                    this.UnregisterName(this.rdgVATSchedule2_MX2.Name);
                    this.UnregisterName(this.rdgVATSchedule2_MX1.Name);
                    this.UnregisterName(this.rdgVATSchedule3.Name);
                    this.UnregisterName(this.rdgVATSchedule4.Name);
                    this.UnregisterName(this.rdgVATFB5.Name);
                    this.UnregisterName(this.rdgVATFixedAssets.Name);
                    this.UnregisterName(this.rdgVATJSMSSBB_MX1.Name);
                    this.UnregisterName(this.rdgVATJSMSSBB_MX2.Name);
                    this.UnregisterName(this.rdgVATJSMSSBB_MX3.Name);
                    this.UnregisterName(this.rdgVATBQDKJXSEJGMXB.Name);
                    this.UnregisterName(this.rdgVATYGZSFFXCSMXB.Name);

                    // Each name below is unregistered and then the last child of gVATMaster is
                    // removed by position, not by reference. Thirteen children go, so this relies
                    // on these grids being gVATMaster's last children; with fewer children
                    // RemoveAt(-1) throws ArgumentOutOfRangeException.
                    this.UnregisterName(this.rdgVATMaster.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.rdgVATJMSSB_MX1.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.rdgVATJMSSB_MX2.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.rdgVATJMSSB_MX3.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.rdgVATSEDJ.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.rdgVATYGZSFFXCSMX.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.vatServiceDetailGrid.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.rdgVATBQXS_Max2.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.rdgVATBQXS_Max1.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.rdgVATBQJX_MX3.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.vatInputDetailGrid.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.rdgVATBQJX_MX1.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                    this.UnregisterName(this.rdgVATBDCFQDK.Name);
                    gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);

                    // Ten decimal fields holding schedule cell values are set back to zero so no
                    // amounts carry into the reloaded report.
                    rdgVATBQJX_M14H_5L = 0M;
                    rdgVATBQJX_M14H_6L = 0M;
                    rdgVATBQJX_M12H_5L = 0M;
                    rdgVATBQJX_M12H_6L = 0M;
                    rdgVATBQJX_M10H_2L = 0M;
                    rdgVATBQJX_M10H_3L = 0M;
                    rdgVATBQJX_M13H_2L = 0M;
                    rdgVATBQJX_M13H_3L = 0M;
                    rdgVATBQJX_M15H_2L = 0M;
                    rdgVATBQJX_M15H_3L = 0M;
                    // Empties the four enterprise-info and four invoice-info panels that ShowJCXX
                    // fills.
                    StackQYXX1.Children.Clear();
                    StackQYXX2.Children.Clear();
                    StackQYXX3.Children.Clear();
                    StackQYXX4.Children.Clear();
                    StackFPXX1.Children.Clear();
                    StackFPXX2.Children.Clear();
                    StackFPXX3.Children.Clear();
                    StackFPXX4.Children.Clear();

                    // Restores the label styling of the not-yet-collected views, bold on white,
                    // and the collected views, normal on the light fill; button width 80 matches
                    // what Fpgj_Click sets for the not-yet-collected views.
                    XxWgjfpxx.Background = Brushes.White;
                    XxWgjfpxx.FontWeight = FontWeights.Bold;

                    XxYgjfpxx.Background = (SolidColorBrush)new BrushConverter().ConvertFromString("#F8F7F7");
                    XxYgjfpxx.FontWeight = FontWeights.Normal;
                    btnxxfp.Width = 80;

                    JxWgjfpxx.Background = Brushes.White;
                    JxWgjfpxx.FontWeight = FontWeights.Bold;

                    JxYgjfpxx.Background = (SolidColorBrush)new BrushConverter().ConvertFromString("#F8F7F7");
                    JxYgjfpxx.FontWeight = FontWeights.Normal;
                    btnjxfp.Width = 80;
                    // Back to the first tab; with documentCode null the next save counts as a
                    // first save and inserts rather than updates the record.
                    tcVATReportForGeneral.SelectedIndex = 0;
                    filingStatus = "0";
                    documentCode = null;
                    // A new worker is created on each reset; ReportLoadingWorker_DoWork runs off
                    // the UI thread, and the completed handler is raised back on the UI thread by
                    // BackgroundWorker.
                    StResult = "正在提取您在税务系统的基础数据，请稍候……";
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                    ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                    ReportLoadingWorker.RunWorkerAsync();
                }

            }
            catch (Exception ex)
            {
                // Errors from any step are shown to the user and not rethrown, so the handler
                // always returns normally.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


       

        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
        }


        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
        }
        
        #endregion

        #region 下拉菜单处理

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
        }

        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion

        private void btntz_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Errors from saving or tab switching end up in the system error dialog.
                GetcommonSave();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        public void GetcommonSave()
        {
            try
            {
                // Saving runs first; if SaveReport throws, the notice is not shown and no tab is
                // closed or opened.
                SaveReport();
                Common.ShowMesssgeBoxMibeto("系统会自动将发票数据填充至常规申报表中，请在常规申报表中核实您的申报信息，若核实无误，请点击“提交”完成申报！");
                //关闭当前标签页
                Process process = Process.GetCurrentProcess();    //定义当前进程的实例
                // Which way the tab is closed depends only on the running process name: for the
                // two listed names the tab is closed and a fixed message goes through
                // BravatorMiddleWare.
                if (process.ProcessName == "Orange" || process.ProcessName == "Orange.vshost")
                {
                    Common.CloseTabItemByUserControl(this);
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ModuleTitleChanged, "F71AFE80700F1D68E040007F01003010", "0");
                }
                else
                {
                    // The tab control is found by walking Parent from TabItem to TabControl to
                    // Grid and looking up "MyTableControl"; if any step is not of the expected
                    // type the as-cast yields null and this throws.
                    FabTabControl myTabControlFabTabControl = ((((Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("MyTableControl") as FabTabControl);//获取控件;    
                    // Looks for a tab already hosting a GeneralReport.VatReportControl; on a match
                    // it only selects that tab and returns, leaving the loading window and this
                    // tab as they are.
                    foreach (object mystrTitlenew in myTabControlFabTabControl.Items)//判断选项卡是否已经打开
                    {
                        if (mystrTitlenew is FabTabItem)
                        {
                            FabTabItem fti = (FabTabItem)mystrTitlenew;
                            GeneralReport.VatReportControl ucZZS = fti.Content as GeneralReport.VatReportControl;
                            if (ucZZS != null)
                            {
                                myTabControlFabTabControl.SelectedItem = fti;
                                return;
                            }
                        }
                    }
                    // No such tab is open, so one is created with the argument "0", added and
                    // selected.
                    FabTabItem mystrTitlenew1 = new FabTabItem
                    {
                        Header = "增值税申报表",
                        Content = new GeneralReport.VatReportControl("0")
                    };
                    myTabControlFabTabControl.Items.Add(mystrTitlenew1);//选项卡栏添加一项 
                    myTabControlFabTabControl.SelectedItem = mystrTitlenew1;//赋值
                }
                // Closes the loading window held in the shared field, then removes this control's
                // own tab.
                ldwindow.Close();
                Common.CloseTabItemByUserControl(this);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void Fpgj_Click(object sender, MouseButtonEventArgs e)
        {
            // The clicked label's Tag chooses one of four invoice views; in each case the action
            // runs only when that label's foreground is still black, which marks it as not the
            // active view.
            try
            {
                // A new loading window replaces the field on each click; GetcommonSave later
                // closes whichever one is stored there.
                ldwindow = new LoadlingWindow("请稍候……");
                ldwindow.Topmost = true;
                // A label without a Tag throws here, which is caught below.
                string strtag = (sender as Label).Tag.ToString();
                switch (strtag)
                {
                    case "XXWGJ":
                        // Foregrounds are compared by their string form, so a label counts as
                        // inactive whenever its brush prints the same as Brushes.Black.
                        if (XxWgjfpxx.Foreground.ToString() == Brushes.Black.ToString())
                        {
                            // FPLX is 0 for the two WGJ views and 1 for the two YGJ views;
                            // ShowFPGJ receives the same tag as the switch.
                            FPLX = 0;
                            XxWgjBorder.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFromString("#0982C7");
                            XxWgjfpxx.Foreground = (SolidColorBrush)new BrushConverter().ConvertFromString("#0982C7");
                            XxYgjBorder.BorderBrush = Brushes.White;
                            XxYgjfpxx.Foreground = Brushes.Black;
                            ldwindow.Show();
                            ShowFPGJ("XXWGJ");
                            btnxxfp.Width = 80;
                        }
                        break;
                    case "XXYGJ":
                        if (XxYgjfpxx.Foreground.ToString() == Brushes.Black.ToString())
                        {
                            FPLX = 1;
                            XxWgjBorder.BorderBrush = Brushes.White;
                            XxWgjfpxx.Foreground = Brushes.Black;
                            XxYgjBorder.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFromString("#0982C7");
                            XxYgjfpxx.Foreground = (SolidColorBrush)new BrushConverter().ConvertFromString("#0982C7");
                            ldwindow.Show();
                            ShowFPGJ("XXYGJ");
                            // Width 0 hides this button in the YGJ view, while the WGJ view sets
                            // it back to 80.
                            btnxxfp.Width = 0;
                        }
                        break;
                    case "JXWGJ":
                        if (JxWgjfpxx.Foreground.ToString() == Brushes.Black.ToString())
                        {
                            FPLX = 0;
                            JxWgjBorder.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFromString("#DAAA58");
                            JxWgjfpxx.Foreground = (SolidColorBrush)new BrushConverter().ConvertFromString("#DAAA58");
                            JxYgjBorder.BorderBrush = Brushes.White;
                            JxYgjfpxx.Foreground = Brushes.Black;
                            ldwindow.Show();
                            ShowFPGJ("JXWGJ");
                            btnjxfp.Width = 80;
                        }
                        break;
                    case "JXYGJ":
                        if (JxYgjfpxx.Foreground.ToString() == Brushes.Black.ToString())
                        {
                            FPLX = 1;
                            JxWgjBorder.BorderBrush = Brushes.White;
                            JxWgjfpxx.Foreground = Brushes.Black;
                            JxYgjBorder.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFromString("#DAAA58");
                            JxYgjfpxx.Foreground = (SolidColorBrush)new BrushConverter().ConvertFromString("#DAAA58");
                            ldwindow.Show();
                            ShowFPGJ("JXYGJ");
                            btnjxfp.Width = 0;
                        }
                        break;
                    default:
                        break;
                }
                // These panels are cleared and refilled by ShowJCXX after every click, including a
                // click on the label that is already active.
                StackQYXX1.Children.Clear();
                StackQYXX2.Children.Clear();
                StackQYXX3.Children.Clear();
                StackQYXX4.Children.Clear();
                StackFPXX1.Children.Clear();
                StackFPXX2.Children.Clear();
                StackFPXX3.Children.Clear();
                StackFPXX4.Children.Clear();
                ShowJCXX();
                // Blocks the UI thread for 100 ms before the loading window is closed.
                System.Threading.Thread.Sleep(100);
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                // The loading window is closed on the UI thread before the error is shown, so it
                // does not stay open after a failure.
                Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                }));
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnXTJS_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the document through the shell's file association; a missing file or
                // missing association throws and is shown as a system error.
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\系统介绍.docx");

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        private void btnCZZN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The manual's path is relative to the application base directory, so it must be
                // deployed under that folder structure.
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\VATReport\\增值税一表集成辅助系统操作手册.doc");

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
    }
}
