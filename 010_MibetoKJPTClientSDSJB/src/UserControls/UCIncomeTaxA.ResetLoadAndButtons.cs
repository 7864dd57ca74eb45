/*
 * Resets and reloads the income-tax A report shown by this control, then sets the action buttons
 * to match the fill status that drawing the report returns. RestReport deletes the saved report
 * for the current period on the server and locally. It then removes each report grid from its host
 * after freeing the grid's registered name, and calls LoadReportFunc to rebuild everything.
 * LoadReportFunc fills dTemplate, reads the period dates, fetches base data, and, only when the
 * return code is "100", draws and fills the report on the Dispatcher thread. ChangeButtonStatus
 * takes the resulting TBZT code and styles one of two button sets, chosen by whether Menu_Ora is
 * collapsed.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region 方法
        /// <summary>
        /// 重置报表
        /// </summary>
        private void RestReport()
        {
            // Any exception from the deletions, the grid removals or the reload is rethrown to the
            // caller, so a failure part way leaves whatever was already deleted or removed in that
            // state.
            try
            {
                #region 把保存的该企业当前所属期的所得税预缴年报删除
                using (MibetoServiceClient client = Mibeto.KJPT.Client.Commons.Common.GenerateMibetoServiceClient())
                {
                    // SSJSRQ here still holds the period end from the previous LoadReportFunc run,
                    // because the reload below only reassigns it afterwards; the key is built from
                    // the taxpayer id QYSH, str_SDSA_PZZLDM and that date.
                    string ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, SSJSRQ);
                    // The server copy is deleted before the local one; if this call throws, the
                    // local report is not deleted and none of the reset steps below run.
                    client.DeleteCorporateIncomeTaxAReport(App.loginResultEntity.userEntity, ApplyKey);//服务器端保存报表
                    UC_SDSJBDeleteReportBLL deleteReportBLL = new UC_SDSJBDeleteReportBLL();
                    deleteReportBLL.DeleteCorporateIncomeTaxAReport(ApplyKey);//本地保存报表
                }
                #endregion

                // Raised before the grids are torn down; the dispatched block in LoadReportFunc
                // lowers it again near its end, but only if the base data returns code "100".
                IsReset = true;

                #region 影响纳税性质的3个选项
                // Both options are cleared and bdISxw is hidden while reloading; LoadReportFunc
                // makes bdISxw visible again once the report has been redrawn.
                NOTXXWLQY.IsChecked = false;
                ISXXWLQY.IsChecked = false;
                bdISxw.Visibility = System.Windows.Visibility.Hidden;
                #endregion

                #region 重新加载报表
                //重写附表1-3
                this.UnregisterName(this.rdgIncomeTaxA_FB1.Name);
                // RemoveAt(Count - 1) drops whatever child is last in the host, so this relies on
                // the report grid being the host's last child. The name is unregistered first
                // because WPF throws when a name already in the scope is registered again. If the
                // host has no children, RemoveAt(-1) throws and the catch rethrows it.
                this.gIncomeTaxA_FB1.Children.RemoveAt(this.gIncomeTaxA_FB1.Children.Count - 1);

                this.UnregisterName(this.rdgIncomeTaxA_FB2.Name);
                // Same pattern as the first attached table: free the grid's name, then drop the
                // last child of its host.
                this.gIncomeTaxA_FB2.Children.RemoveAt(this.gIncomeTaxA_FB2.Children.Count - 1);

                this.UnregisterName(this.rdgIncomeTaxA_FB3.Name);
                // Same pattern for the third attached table.
                this.gIncomeTaxA_FB3.Children.RemoveAt(this.gIncomeTaxA_FB3.Children.Count - 1);

                //重写分支机构分配比例明细
                this.UnregisterName(this.rdgIncomeTaxA_FZJGFPBMX1.Name);
                // Both detail grids share one host, so this and the next removal together drop
                // that host's last two children, one per call.
                this.gIncomeTaxA_FZJGFPBMX.Children.RemoveAt(this.gIncomeTaxA_FZJGFPBMX.Children.Count - 1);

                this.UnregisterName(this.rdgIncomeTaxA_FZJGFPBMX2.Name);
                // Second removal from the same host; it now takes what was the second-to-last
                // child before the previous line ran.
                this.gIncomeTaxA_FZJGFPBMX.Children.RemoveAt(this.gIncomeTaxA_FZJGFPBMX.Children.Count - 1);

                //重写主表
                this.UnregisterName(this.rdgIncomeTaxA_ZB.Name);
                // The main table is rebuilt the same way, after its attached tables.
                this.gIncomeTaxA_ZB.Children.RemoveAt(this.gIncomeTaxA_ZB.Children.Count - 1);

                //重写居民企业参股外国企业信息报告表
                this.UnregisterName(this.rdgJMQYCGWGQYXXBGB_MX1.Name);
                // Four grids share gdJMQYCGWGQYBGB, so these four paired calls free four names and
                // remove the host's last four children, one at a time from the end.
                this.gdJMQYCGWGQYBGB.Children.RemoveAt(this.gdJMQYCGWGQYBGB.Children.Count - 1);
                this.UnregisterName(this.rdgJMQYCGWGQYXXBGB_MX2.Name);
                this.gdJMQYCGWGQYBGB.Children.RemoveAt(this.gdJMQYCGWGQYBGB.Children.Count - 1);
                this.UnregisterName(this.rdgJMQYCGWGQYXXBGB_MX3.Name);
                this.gdJMQYCGWGQYBGB.Children.RemoveAt(this.gdJMQYCGWGQYBGB.Children.Count - 1);
                this.UnregisterName(this.rdgJMQYCGWGQYXXBGB_MX4.Name);
                this.gdJMQYCGWGQYBGB.Children.RemoveAt(this.gdJMQYCGWGQYBGB.Children.Count - 1);

                //强制刷新报表
                this.LoadReportFunc();
                #endregion
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 加载报表数据
        /// </summary>
        private void LoadReportFunc()
        {
            #region 加载模板
            // Templates are filtered by MBLB "IncomeTaxAFor2015" and kept in dTemplate keyed by
            // MBMC for DrawReport to use.
            UC_SB_SDSNJBBMBBLL templateBLL = new UC_SB_SDSNJBBMBBLL();
            UC_SB_BBMBEntity bbmbEntity = new UC_SB_BBMBEntity() { MBLB = "IncomeTaxAFor2015" };
            List<UC_SB_BBMBEntity> templateList = templateBLL.ScreenUC_SB_BBMB(bbmbEntity);
            // A null result is skipped, which leaves dTemplate with whatever it already held.
            if (templateList != null)
            {
                foreach (UC_SB_BBMBEntity template in templateList)
                {
                    // Duplicate MBMC values keep the first template seen, and entries left from an
                    // earlier load are not replaced, so a reset reuses the templates already
                    // cached.
                    if (!dTemplate.ContainsKey(template.MBMC))
                    {
                        dTemplate.Add(template.MBMC, template);
                    }
                }
            }
            #endregion

            #region 取得当前申报属期
            // The period start and end come from the app-wide status table, looked up first by
            // taxpayer id QYSH and then by str_SDSA_PZZLDM. Convert.ToDateTime throws on text it
            // cannot parse and returns DateTime.MinValue for a null string.
            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBSSQQ);
            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBSSQZ);
            #endregion

            #region 获取报表基础数据
            // Reads one configuration entry by its fixed key, restricted to rows with QYBZ = 1.
            List<US_CSGLEntity> csxxList = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
            {
                ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211JBA",
                QYBZ = 1
            });
            // Only the first returned row is used. An empty list or an empty SCSJ leaves
            // BNLJYNSSDESX at its previous value. Int32.Parse accepts only whole numbers, so
            // "300000" sets 300000 while "300000.00" throws.
            if (csxxList != null && csxxList.Count > 0 && !string.IsNullOrEmpty(csxxList[0].SCSJ))
            {
                this.BNLJYNSSDESX = Int32.Parse(csxxList[0].SCSJ);//汇缴应纳税所得额
            }

            IncomeTaxABaseData = new CorporateIncomeTaxABaseDataEntity();
            // The entity created on the line above is replaced by this call's result.
            // ReturnDictionaryYSBMX is passed by ref so the call can fill or replace that field.
            IncomeTaxABaseData = GetReportBaseData.GetCorporateIncomeTaxABaseData(App.SelectedQYXX.QYSH, this.SSKSRQ, SSJSRQ, false, null, ref this.ReturnDictionaryYSBMX);
            // Any return code other than "100" skips all drawing, so the old grids stay removed
            // and IsReset stays true after a reset. A null returnCode makes Equals throw.
            if (IncomeTaxABaseData.returnCode.Equals("100"))
            {
                Dictionary<string, object> reportDictionary = null;
                // Dispatcher.Invoke blocks until the block finishes, so LoadReportFunc returns
                // only after the report is drawn. When it is already called on the UI thread, the
                // block runs inline.
                this.Dispatcher.Invoke(new System.Action(() =>//将表格添加到layout里面，因为之前报错，线程是独立的，在子线程里不能添加到主线程界面。  
                {

                    #region 二、报表数据初始化

                    #region 基础数据初始化
                    // Every flag below reads entry [1], the second element, so a list with fewer
                    // than two entries throws here. The mappings differ: IsFZJG is true when the
                    // value is "0", while IsHZQY and IsKDQSSZYQY are false for "0" and true for
                    // any other non-null value, e.g. "1".
                    this.IsFZJG = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].IsFZJG.Equals("0") ? true : false;//"IsFZJG";//是否分支机构

                    this.IsHZQY = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].HZNSQYLB.Equals("0") ? false : true;//HZNSQYLB 汇总纳税企业类型0-不属于，1-分支机构
                    this.IsKDQSSZYQY = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].KDQSSZYQY.Equals("0") ? false : true;//"KDQSSZYQY";//重点行业
                    this.IsSNBXWQY = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].IsXWQY;//"IsSNBXWQY";//小微企业  

                    // HYDM and YJFSDM are copied as-is from the same base-data entry.
                    this.HYDM = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].HYDM;
                    this.YJFSDM = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].YJFSDM;



                    if (!String.IsNullOrEmpty(IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].SNYNSSDE))
                    {
                        this.SNYNSSDE = Convert.ToDouble(IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].SNYNSSDE);
                    }

                    //是否已申报上期和本期财务报表 
                    if (IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].isysbsqcwbbbz == "N" && IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].isysbbqcwbbbz == "N")
                    {
                        // Only one reminder is shown. Both flags "N" gives the combined message,
                        // and otherwise either the previous-period or the current-period one. Any
                        // other value, such as "Y" or null, shows no reminder.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "尊敬的纳税人：" + Environment.NewLine + "　　您本期和上期财务报表未申报，请记得申报财务报表！", "温馨提示", MibetoMessageButtonType.Single, new ButtonMessage { yesMessage = "确定" });
                    }
                    else if (IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].isysbsqcwbbbz == "N")
                    {
                        // Reached only when just the previous-period flag is "N".
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "尊敬的纳税人：" + Environment.NewLine + "　　您上期财务报表未申报，请记得申报财务报表！", "温馨提示", MibetoMessageButtonType.Single, new ButtonMessage { yesMessage = "确定" });
                    }
                    else if (IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].isysbbqcwbbbz == "N")
                    {
                        // Reached only when just the current-period flag is "N".
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "尊敬的纳税人：" + Environment.NewLine + "　　您本期财务报表未申报，请记得申报财务报表！", "温馨提示", MibetoMessageButtonType.Single, new ButtonMessage { yesMessage = "确定" });
                    }
                    #endregion
                    // SBZT_DM goes to DrawReport, and the whole status entry is kept in
                    // varReportStatus for use elsewhere in the control.
                    string SBZT_DM = Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBZT_DM;
                    string nsrsbh = App.SelectedQYXX.QYSH;
                    varReportStatus = Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][str_SDSA_PZZLDM];
                    // Cleared before Initialization and drawing so that cell values written during
                    // the load are not recalculated.
                    IsLoadingOver = false;//加载报表过程中不计算
                    Initialization();

                    // _TBZT and _CZWDBH are reset before DrawReport, which takes them by ref and
                    // may change them. If it leaves _TBZT alone, ChangeButtonStatus below applies
                    // the "0" layout.
                    _TBZT = "0";//默认不填报
                    _CZWDBH = null;
                    reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, this.SSKSRQ, this.SSJSRQ, nsrsbh, this.dTemplate, SBZT_DM);

                    List<string> lockCellKeys = new List<string>();
                    // lockCellKeys is passed by ref so WriteReportBasicData can fill or replace
                    // it, and the result is then handed to ReportShow.
                    WriteReportBasicData(reportDictionary, IncomeTaxABaseData, ref lockCellKeys);
                    #endregion

                    //显示报表并设置按钮状态
                    if (reportDictionary != null)
                    {
                        // Only this display step depends on a non-null dictionary; the read-only,
                        // button, tooltip and flag steps below run either way.
                        ReportShow(reportDictionary, lockCellKeys);
                    }
                    SetReadOnlyCell();
                    // The button layout follows the _TBZT value left by DrawReport.
                    ChangeButtonStatus(_TBZT);
                    IsInitialize = false;//关闭加载报表过程
                    SetFbToolTip();


                    // Lowered only here, at the end of a successful dispatched load, pairing with
                    // the raise in RestReport.
                    IsReset = false;


                    // Runs after IsReset is lowered and after the read-only cells are set by
                    // SetReadOnlyCell above.
                    SetFBReadOnlyFalse();
                    // Re-shows bdISxw, which RestReport hid before reloading.
                    bdISxw.Visibility = System.Windows.Visibility.Visible;
                    // Records a usage event for this taxpayer id after the report opens.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>打开", Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "true", null);
                }));
            }
            #endregion
        }

        /// <summary>
        /// Maps the fill status code "0" to "4" onto the Save, Verify, Submit, Reset and payment
        /// buttons and the three step shapes. Each case picks the plain set when Menu_Ora is
        /// collapsed and the "_Ora" set otherwise. Any other code leaves the buttons unchanged.
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                #region 根据申报状态改变表格按钮状态
                // Cases "0" to "2" set only colours, enablement and styles and never set
                // Visibility, so elements hidden by "3" or "4" are not shown again by them.
                switch (TBZT)
                {
                    case "0":

                        // Status "0": all three step shapes get the grey fill #FFE4E4E4 and the
                        // grey stroke #FFC7C7C7, and all four buttons are enabled with the normal
                        // style.
                        if (Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)//Ribbon菜单的按钮(申报表下面3个，纵式带Menu的)
                        {
                            SolidColorBrush brushBorderTop = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSaveAndVerification.Fill = brushBorderTop;

                            SolidColorBrush brushBorder = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSaveAndVerification.Stroke = brushBorder;

                            SolidColorBrush brushBodyTop2 = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Fill = brushBodyTop2;

                            SolidColorBrush brushBorder2 = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.babtnVerificationAndSubmit.Stroke = brushBorder2;

                            SolidColorBrush brushBodyTop3 = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Fill = brushBodyTop3;

                            SolidColorBrush brushBorder3 = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Stroke = brushBorder3;

                            this.btnSave.IsEnabled = true;
                            // FindResource throws when the key is not found in scope, and the
                            // catch rethrows that exception.
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            // Only the plain set disables the payment button for status "0"; the
                            // "_Ora" branch below leaves it as it was.
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {////横式带Menu菜单的按钮
                            SolidColorBrush brushBorderTop = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSaveAndVerification_Ora.Fill = brushBorderTop;

                            SolidColorBrush brushBorder = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSaveAndVerification_Ora.Stroke = brushBorder;

                            SolidColorBrush brushBodyTop2 = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit_Ora.Fill = brushBodyTop2;

                            SolidColorBrush brushBorder2 = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = brushBorder2;

                            SolidColorBrush brushBodyTop3 = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Fill = brushBodyTop3;

                            SolidColorBrush brushBorder3 = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment_Ora.Stroke = brushBorder3;

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    // The condition is written the other way round here, with the "_Ora" set
                    // first, but the mapping matches the other cases: not collapsed uses the
                    // "_Ora" controls.
                    case "1":
                        if (Menu_Ora.Visibility != System.Windows.Visibility.Collapsed)////横式带Menu菜单的按钮
                        {
                            // Status "1": only the first step shape turns blue (fill #FF76B2EE,
                            // stroke #FF63A5E8), and only Save gets the activated style.
                            SolidColorBrush brushBorderTop = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification_Ora.Fill = brushBorderTop;

                            SolidColorBrush brushBorder = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.baSaveAndVerification_Ora.Stroke = brushBorder;

                            SolidColorBrush brushBodyTop2 = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit_Ora.Fill = brushBodyTop2;

                            SolidColorBrush brushBorder2 = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = brushBorder2;

                            SolidColorBrush brushBodyTop3 = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Fill = brushBodyTop3;

                            SolidColorBrush brushBorder3 = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment_Ora.Stroke = brushBorder3;

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        else
                        {////Ribbon菜单的按钮(申报表下面3个，纵式带Menu的)
                            // Same status "1" layout for the plain set, which also disables the
                            // payment button.
                            SolidColorBrush brushBorderTop = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Fill = brushBorderTop;

                            SolidColorBrush brushBorder = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.baSaveAndVerification.Stroke = brushBorder;

                            SolidColorBrush brushBodyTop2 = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Fill = brushBodyTop2;

                            SolidColorBrush brushBorder2 = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.babtnVerificationAndSubmit.Stroke = brushBorder2;

                            SolidColorBrush brushBodyTop3 = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Fill = brushBodyTop3;

                            SolidColorBrush brushBorder3 = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Stroke = brushBorder3;

                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnCutPayment.IsEnabled = false;
                        }
                        break;
                    // Status "2": the first two step shapes turn blue, and both Save and Verify
                    // get the activated style while Submit and Reset stay normal.
                    case "2":

                        if (Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            SolidColorBrush brushBorderTop2 = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Fill = brushBorderTop2;

                            SolidColorBrush brushBorder21 = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.baSaveAndVerification.Stroke = brushBorder21;

                            SolidColorBrush brushBodyTop21 = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit.Fill = brushBodyTop21;

                            SolidColorBrush brushBorder231 = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit.Stroke = brushBorder231;

                            SolidColorBrush brushBodyTop32 = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Fill = brushBodyTop32;

                            SolidColorBrush brushBorder32 = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Stroke = brushBorder32;

                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            // The plain set keeps payment disabled at status "2"; the "_Ora"
                            // branch again leaves it untouched.
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            SolidColorBrush brushBorderTop2 = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification_Ora.Fill = brushBorderTop2;

                            SolidColorBrush brushBorder21 = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.baSaveAndVerification_Ora.Stroke = brushBorder21;

                            SolidColorBrush brushBodyTop21 = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit_Ora.Fill = brushBodyTop21;

                            SolidColorBrush brushBorder231 = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = brushBorder231;

                            SolidColorBrush brushBodyTop32 = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Fill = brushBodyTop32;

                            SolidColorBrush brushBorder32 = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment_Ora.Stroke = brushBorder32;

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        }
                        break;
                    // Status "3": the shapes and the four edit buttons are hidden, and the payment
                    // button is enabled, in both branches.
                    case "3":
                        if (Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)////Ribbon菜单的按钮(申报表下面3个，纵式带Menu的)
                        {
                            this.baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;

                            this.btnSave.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset.Visibility = System.Windows.Visibility.Hidden;

                            this.btnCutPayment.IsEnabled = true;
                        }
                        else
                        {////横式带Menu菜单的按钮
                            this.baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Hidden;

                            this.btnSave_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnCutPayment.IsEnabled = true;
                            // The "_Ora" branch also hides ZeroSubmit_Ora, which the plain branch
                            // does not touch.
                            this.ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;

                        }
                        break;
                    // Status "4": everything in case "3" is hidden, and the plain branch also
                    // hides the payment button.
                    case "4":
                        if (Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)////Ribbon菜单的按钮(申报表下面3个，纵式带Menu的)
                        {
                            this.baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;

                            this.btnSave.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset.Visibility = System.Windows.Visibility.Hidden;

                            this.btnCutPayment.Visibility = System.Windows.Visibility.Hidden;
                        }
                        else
                        {////横式带Menu菜单的按钮
                            this.baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Hidden;

                            this.btnSave_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset_Ora.Visibility = System.Windows.Visibility.Hidden;

                            // In the "_Ora" branch the payment button is neither hidden nor
                            // disabled at status "4", so it keeps its previous state.
                            this.ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        }
                        break;
                }
                #endregion
            }
            catch (Exception e)
            {
                // Exceptions from resource lookup or control access are rethrown to the caller.
                throw e;
            }
        }
        #endregion
    }
}
