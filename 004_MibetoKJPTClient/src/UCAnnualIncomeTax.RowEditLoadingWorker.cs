/*
 * Drives the annual income tax report screen: loading it, refreshing formulas after rows change,
 * reacting to one cell edit, styling the toolbar by filing status, and handling menu hover.
 * ReportLoadingWorker_DoWork runs on a background worker and fetches base data and templates off
 * the UI thread. It then runs each control change inside Dispatcher.Invoke, which blocks until the
 * UI thread has run it. Shared fields tie the steps together: _TBZT picks the button state,
 * ldwindow is shown at the start of loading and closed when the worker completes, ListCSGL is set
 * last and gates CellLostFocus, and IsLoadingOver is false while the grids are filled.
 */
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// AnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        /// <summary>
        /// 自定义新增行方法
        /// </summary>
        /// <param name="reportname">报表名称</param>
        /// <param name="deleteoradd">删除or添加</param>
        public bool? DeleteOrAddRow(string reportname, string deleteoradd)
        {
            // Every path returns null, including the error path after the message box, so callers
            // get no true or false answer from this method.
            try
            {
                // All four report names share one refresh: whichever of them changed, formula keys
                // are gathered from all four grids and handed to the A108000 grid's PerformFormula
                // in one call.
                if (reportname.Equals("MSBSDSNBA108000") || reportname.Equals("MSBSDSNBA108010") || reportname.Equals("MSBSDSNBA108020") || reportname.Equals("MSBSDSNBA108030"))
                {
                    #region 四大优惠明细表
                    //先刷新某些必要的公式
                    List<string> lstFormulaCellPositionKeys = new List<string>();
                    // Rows in the Delete state are skipped, so rows pending deletion get no keys.
                    // For example, 5 rows with one marked Delete give dataSize1 = 4 and row
                    // indexes 0 to 3.
                    int dataSize1 = rdgM_SB_SDSNBA108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList().Count;
                    for (int item = 0; item < dataSize1; item++)
                    {
                        // Each call passes the value "0" with two flags for column 2, 3, 4 or 10
                        // of the row, and the string it returns is collected as a formula key for
                        // PerformFormula below.
                        lstFormulaCellPositionKeys.Add(rdgM_SB_SDSNBA108000.SetCellValue("0", "2", item.ToString(), false, true));
                        lstFormulaCellPositionKeys.Add(rdgM_SB_SDSNBA108000.SetCellValue("0", "3", item.ToString(), false, true));
                        lstFormulaCellPositionKeys.Add(rdgM_SB_SDSNBA108000.SetCellValue("0", "4", item.ToString(), false, true));
                        lstFormulaCellPositionKeys.Add(rdgM_SB_SDSNBA108000.SetCellValue("0", "10", item.ToString(), false, true));
                    }
                    // For the other three grids the keys are built by hand as
                    // column_row_reportname. For example, row 2 of A108030 gives
                    // "13_2_MSBSDSNBA108030"; this grid contributes only column 13.
                    var l_rdgM_SB_SDSNBA108030 = rdgM_SB_SDSNBA108030.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (l_rdgM_SB_SDSNBA108030.Count > 0)
                        for (int item = 0; item < l_rdgM_SB_SDSNBA108030.Count; item++)
                            lstFormulaCellPositionKeys.Add(string.Concat("13_", item, "_MSBSDSNBA108030"));
                    // A108020 contributes columns 4 and 13 for each live row.
                    var l_rdgM_SB_SDSNBA108020 = rdgM_SB_SDSNBA108020.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (l_rdgM_SB_SDSNBA108020.Count > 0)
                        for (int item = 0; item < l_rdgM_SB_SDSNBA108020.Count; item++)
                        {
                            lstFormulaCellPositionKeys.Add(string.Concat("4_", item, "_MSBSDSNBA108020"));
                            lstFormulaCellPositionKeys.Add(string.Concat("13_", item, "_MSBSDSNBA108020"));
                        }
                    // A108010 contributes columns 13, 14 and 18 for each live row.
                    var l_rdgM_SB_SDSNBA108010 = rdgM_SB_SDSNBA108010.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (l_rdgM_SB_SDSNBA108010.Count > 0)
                        for (int item = 0; item < l_rdgM_SB_SDSNBA108010.Count; item++)
                        {
                            lstFormulaCellPositionKeys.Add(string.Concat("13_", item, "_MSBSDSNBA108010"));
                            lstFormulaCellPositionKeys.Add(string.Concat("14_", item, "_MSBSDSNBA108010"));
                            lstFormulaCellPositionKeys.Add(string.Concat("18_", item, "_MSBSDSNBA108010"));
                        }
                    // When no grid has live rows, PerformFormula is not called at all.
                    if (lstFormulaCellPositionKeys.Count > 0)
                    {
                        // Duplicate keys are dropped so each formula key is passed once.
                        lstFormulaCellPositionKeys = new HashSet<string>(lstFormulaCellPositionKeys).ToList();
                        rdgM_SB_SDSNBA108000.PerformFormula(lstFormulaCellPositionKeys);
                    }
                    #endregion
                }
                return null;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and not passed to the caller.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// 单元格失去焦点
        /// </summary>
        public bool? CellLostFocus(object sender, EventArgs e)
        {
            try
            {
                // Only TextBox senders are handled; any other sender falls through to return null.
                TextBox txtText = sender as TextBox;
                if (txtText != null)
                {
                    // The control name must have at least four underscore-separated parts: part 1
                    // is the column and part 3 is the report. For example, "x_7_y_MSBSDSNBA107020"
                    // gives column "7" and report "MSBSDSNBA107020". A shorter name throws here,
                    // and the error is shown by the catch below.
                    string ColumnIndex = txtText.Name.Split('_')[1];
                    string ReportName = txtText.Name.Split('_')[3];
                    // ListCSGL is assigned only at the end of ReportLoadingWorker_DoWork, so edits
                    // made before loading finishes change nothing here.
                    if (ListCSGL != null && ReportName.Equals("MSBSDSNBA107020") && ColumnIndex.Equals("7"))//固定资产 一般企业标记为7
                    {
                        if (A107020TB.IsChecked == true)
                        {
                            // Reads column 8, row 39 of the A107020 grid and rounds it to 2
                            // places. For example, 0.004 becomes 0 and takes the lock branch. An
                            // empty or non-numeric cell makes double.Parse throw, which the catch
                            // reports.
                            double value = Math.Round(double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("8", Convert.ToString(39), false)), 2);
                            if (value <= 0)
                            {
                                // A zero or negative value writes "0" to column 3, row 47 of the
                                // 2016 A107040 grid and locks that cell.
                                rdgM_SB_2016SDSNBA107040.SetCellValue("0", "3", Convert.ToString(47), true, true);
                                rdgM_SB_2016SDSNBA107040.SetCellIsReadOnly("3", Convert.ToString(47), true);

                            }
                            else
                            {
                                // A positive value only unlocks the cell and leaves its current
                                // content as it is.
                                rdgM_SB_2016SDSNBA107040.SetCellIsReadOnly("3", Convert.ToString(47), false);
                            }
                        }
                        else
                        {
                            // With the A107020 toggle off, the same cell is reset to zero but
                            // stays editable.
                            rdgM_SB_2016SDSNBA107040.SetCellValue("0", "3", Convert.ToString(47), true, true);//设置成0
                            rdgM_SB_2016SDSNBA107040.SetCellIsReadOnly("3", Convert.ToString(47), false);

                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 根据报表状态修改按钮状态
        /// </summary>
        /// <param name="TBZT">-1：空白;0：暂存;1：申报表未申报;2:申报表申报未成功;:3:申报成功;4:作废</param>
        private void ChangeButtonStatus(string TBZT)
        {
            // Maps a status code to toolbar looks. A code that matches no case changes nothing.
            // Cases "-1" to "2" set only fill, stroke, style and IsEnabled, never Visibility, so
            // buttons hidden by "3" or "4" stay hidden if a later call passes a lower code.
            try
            {
                switch (TBZT)
                {
                    // Status "-1" and "0" paint the same grey and differ only in whether Save,
                    // Verification, Submit and Reset are enabled.
                    case "-1"://空白
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = false;
                            btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnVerification.IsEnabled = false;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnSubmit.IsEnabled = false;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset.IsEnabled = false;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnCutPayment.IsEnabled = false;
                        }
                        break;
                    case "0"://暂存
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnCutPayment.IsEnabled = false;
                        }
                        break;
                    // From status "1", the first step is drawn in the blue colours and Save uses
                    // the activated style.
                    case "1"://申报表填写，且未申报
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnCutPayment.IsEnabled = false;
                        }
                        break;
                    // Status "2" also gives the second step and the Verification button the blue
                    // colours and activated style; cut payment stays disabled.
                    case "2":
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnCutPayment.IsEnabled = false;
                        }
                        break;
                    // Status "3" hides every step and button except cut payment, which it enables.
                    // Status "4" below hides cut payment as well.
                    case "3":
                        {
                            baSaveAndVerification.Visibility = Visibility.Hidden;
                            babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                            baSubmitAndCutPayment.Visibility = Visibility.Hidden;
                            btnSave.Visibility = Visibility.Hidden;
                            btnVerification.Visibility = Visibility.Hidden;
                            btnSubmit.Visibility = Visibility.Hidden;
                            btnReset.Visibility = Visibility.Hidden;
                            btnCutPayment.IsEnabled = true;
                        }
                        break;
                    case "4":
                        {
                            baSaveAndVerification.Visibility = Visibility.Hidden;
                            babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                            baSubmitAndCutPayment.Visibility = Visibility.Hidden;
                            btnSave.Visibility = Visibility.Hidden;
                            btnVerification.Visibility = Visibility.Hidden;
                            btnSubmit.Visibility = Visibility.Hidden;
                            btnReset.Visibility = Visibility.Hidden;
                            btnCutPayment.Visibility = Visibility.Hidden;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller. In ReportLoadingWorker_DoWork, that is
                // the catch inside the same Dispatcher.Invoke block.
                throw ex;
            }
        }

        /// <summary>
        /// 查询减免性质
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> QueryJMXZ()
        {

            // Builds a lookup from the parameter rows: the key is SCBM|SCSJ and the value is
            // BZ|SCMC. For example, SCBM "A" and SCSJ "B" give the key "A|B". Two rows with the
            // same key make Dictionary.Add throw, and a null list makes the foreach throw; this
            // method catches neither.
            Dictionary<string, string> dicre = new Dictionary<string, string>();
            US_CSGLEntity queryInfo = new US_CSGLEntity();
            queryInfo.ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D74";
            List<US_CSGLEntity> lstRe = ServerConfigManager.ScreenUS_CSGLJMMX(queryInfo);

            foreach (var item in lstRe)
            {
                dicre.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
            }
            return dicre;
        }

        /// <summary>
        /// Runs on the worker thread, so every touch of a control is wrapped in Dispatcher.Invoke.
        /// Data calls such as GetAnnualIncomeTaxBaseData run outside those blocks, so the UI is not
        /// held up by them.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The loading window must be created here before anything else, because both the
                // outer catch and RunWorkerCompleted call ldwindow.Close. Setting status "-1"
                // disables the toolbar while loading runs.
                this.Dispatcher.Invoke((Action)(() =>
                {
                    try
                    {
                        btnChoose.IsEnabled = false;
                        ldwindow = new LoadlingWindow("正在提取您在国税系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        _TBZT = "-1";
                        ChangeButtonStatus(_TBZT);
                    }
                    catch (Exception exInvokeInside)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(exInvokeInside);
                    }
                }));

                // Both lookups are filled before the UI block that later trims dicHYMX by industry
                // code.
                dicHYMX = GetHYMX();
                dicJJXZ = GetJJXZ();

                #region 专项优惠明细
                //专项优惠明细中的折旧方法旧的测算体系没有了，为了导入的时候方便，将这几项文字加上
                if (!dicTZYY.ContainsKey("A:折旧年限"))
                    dicTZYY.Add("A:折旧年限", "A:折旧年限");
                // The ContainsKey guards let this load run more than once without Add throwing on
                // keys that are already present.
                if (!dicTZYY.ContainsKey("B:折旧方法"))
                    dicTZYY.Add("B:折旧方法", "B:折旧方法");
                if (!dicTZYY.ContainsKey("C:计提原值"))
                    dicTZYY.Add("C:计提原值", "C:计提原值");
                #endregion
                // The period start and end come from the status entry keyed by the selected
                // company's tax ID and PZZLDM. A missing key or a bad date throws, and the outer
                // catch closes the loading window and the tab.
                annualIncomeTaxBaseDataEntity = GetReportBaseData.GetAnnualIncomeTaxBaseData(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ));
                // Only return code "100" goes on to draw the report. Any other code shows
                // returnMessage as an error and closes the tab.
                if (annualIncomeTaxBaseDataEntity.returnCode.Equals("100"))
                {
                    // Templates are keyed by MBMC; when two share a name, the first one returned
                    // is kept.
                    List<UC_SB_BBMBEntity> templateList = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "AnnualIncomeTax" });
                    dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (templateList != null)
                    {
                        foreach (UC_SB_BBMBEntity v in templateList)
                        {
                            if (!dTemplate.ContainsKey(v.MBMC))
                            {
                                dTemplate.Add(v.MBMC, v);
                            }
                        }
                    }
                    // dTemplate_GLB is passed into DrawReport empty. reportDictionary is declared
                    // here but filled inside the UI block below.
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate_GLB = new Dictionary<string, UC_SB_BBMBEntity>();
                    Dictionary<string, object> reportDictionary = null;
                    (this.Dispatcher).Invoke((Action)(() =>
                    {
                        try
                        {
                            #region 参数初始化
                            // SSKSRQ and SSJSRQ are parsed again here from the same status entry
                            // used for the base-data request, so the drawn report and the fetched
                            // data cover the same period.
                            string QYZT_DM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;

                            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);

                            string NSR_SHXYBM = App.SelectedQYXX.QYSH;

                            QYLXDM = annualIncomeTaxBaseDataEntity.QYLX;

                            //绑定企业名称
                            txtQYSDS_A109010_NSRMC.Text = App.SelectedQYXX.QYMC;
                            FDDBR = App.SelectedQYXX.QYFRDB;
                            tbfddbr.Text = FDDBR;
                            //绑定行业明细代码
                            if (annualIncomeTaxBaseDataEntity != null
                                && annualIncomeTaxBaseDataEntity.NSRJBXX.ContainsKey("sbQysdsczzsndsb2014NsrjbxxVO")
                                )
                            {
                                HYMXDM = annualIncomeTaxBaseDataEntity.NSRJBXX["sbQysdsczzsndsb2014NsrjbxxVO"].sshyDm;//该集合已经过处理，如果用户选了传统金融业且不适用《企业会计准则》，则“sshyDm”值为16行业对应的代码；否则就是业务数据中的实际值。
                            }
                            #endregion

                            //初始化
                            Initialization();

                            // _CZWDBH is cleared so that DrawReport, which takes it by ref
                            // together with _TBZT, sets both from the stored report state.
                            _CZWDBH = null;
                            UC_CSGLBLL ucBLL = new UC_CSGLBLL();
                            ListCsgl = ucBLL.ScreenUC_CSGL(new UC_CSGLEntity() { ZJ_CSLJGL = "283SFFS9272353415039532839248403" });
                            // The _TBZT returned by ref replaces the "-1" set at the start, and
                            // all later status checks in this block read that new value.
                            reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, NSR_SHXYBM, dTemplate, dTemplate_GLB, QYZT_DM);

                            List<string> lstFormulaCellPositionKeys = new List<string>();//用来存储需要执行的单元格公式的key

                            // Stays false through data binding and formula setup; only
                            // RunWorkerCompleted sets it back to true.
                            IsLoadingOver = false;
                            //首先绑定显示基础数据：NSR_JBXX、SDSNBBQYDJXXVO、QYJBXX、NSR_ZGJM等
                            WriteReportBasicData(ref reportDictionary, annualIncomeTaxBaseDataEntity, ref lstFormulaCellPositionKeys);

                            // A null dictionary skips ReportShow, but the button status and
                            // read-only setup below still run.
                            if (reportDictionary != null)
                            {
                                //--此方法中进行显示数据和设置只读数据
                                ReportShow(reportDictionary, lstFormulaCellPositionKeys);
                            }
                            // Applies the real status now, replacing the all-disabled state set
                            // when loading began.
                            ChangeButtonStatus(_TBZT);

                            //A103000
                            SetA103000IsReadOnly();
                            //A105010
                            SetA105010IsReadOnly(txtA000000_103_SSHYMXDM.Text, false);
                            GetHYLXDM();
                            GetHYLXDMA105081();
                            SetA107040IsReadOnly(); //A107040
                            SetA106000IsReadOnly();
                            SetA105000_15H2LToolTip();

                            // The report tabs stay hidden for a blank or staged report (status
                            // "-1" or "0") and are shown for every other status.
                            if (_TBZT.Equals("-1") || _TBZT.Equals("0"))
                                ShowOrHiddenReportTabItem(false);
                            else
                                ShowOrHiddenReportTabItem(true);

                            // With the A105050 toggle on, column 4 of rows 9 and 10 is forced to
                            // 0.05 and locked. The range string "4,9:4,10" names those same two
                            // cells.
                            if (A105050TB.IsChecked == true)
                            {
                                rdgM_SB_SDSNBA105050.SetCellValue("0.05", "4", "9", true, true);
                                rdgM_SB_SDSNBA105050.SetCellValue("0.05", "4", "10", true, true);
                                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("4,9:4,10", true);
                            }
                            SetA107040AndA107010ToolTip();
                            if (A107020TB.IsChecked == true)
                            {
                                A107020IsReadOnly();
                            }
                            //如果不是金融企业，去掉6600～6899的行业明细
                            if (!isJRQY)
                            {
                                // The three loops together remove string keys "6600" through
                                // "6899". For example, "6610" is removed and "6900" is kept; keys
                                // that are missing are skipped by the ContainsKey check.
                                for (int item = 6600; item <= 6699; item++)
                                {
                                    if (dicHYMX.ContainsKey(Convert.ToString(item)))
                                        dicHYMX.Remove(Convert.ToString(item));
                                }
                                for (int item = 6700; item <= 6799; item++)
                                {
                                    if (dicHYMX.ContainsKey(Convert.ToString(item)))
                                        dicHYMX.Remove(Convert.ToString(item));
                                }
                                for (int item = 6800; item <= 6899; item++)
                                {
                                    if (dicHYMX.ContainsKey(Convert.ToString(item)))
                                        dicHYMX.Remove(Convert.ToString(item));
                                }
                            }
                            // The choose button is re-enabled only on this success path; on
                            // failure the tab is closed instead.
                            btnChoose.IsEnabled = true;

                            A000000ZCSB.IsChecked = true;

                            //查设备器具
                            SetA201IsEnable();
                            SetA107040_9_10IsReadOnly();

                            //常数管理 -->存储减免信息
                            ListCSGL = Common.GetSDSNBJMFromAccess(annualIncomeTaxBaseDataEntity.ListUS_CSGL);

                        }
                        catch (Exception ex)
                        {
                            // A failure anywhere in the UI setup closes the tab. The worker still
                            // finishes, and RunWorkerCompleted closes the loading window.
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);

                            Common.CloseTabItemByUserControl(this);
                        }
                    }));
                }
                else
                {
                    (this.Dispatcher).Invoke((Action)(() =>
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, annualIncomeTaxBaseDataEntity.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }

            }
            catch (Exception exInvoke)
            {

                (this.Dispatcher).Invoke((Action)(() =>
                {
                    // Reached when a step outside the Dispatcher blocks throws, such as the
                    // base-data call or date parsing. The loading window is closed here, and the
                    // tab is removed.
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(exInvoke);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// Raised after DoWork returns on every path, including the ones that closed the tab, so
        /// IsLoadingOver ends up true even when loading failed.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                ldwindow.Close();
                IsLoadingOver = true;
            }
            catch (Exception ex)
            {
                // If the first Close throws, Close is tried once more before the error is shown.
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);

            }
        }

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the popup menu; items inside it use MenuItem_MouseMove for hover styling.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }



        /// <summary>
        /// Expects each menu item to be a StackPanel with an Image at child 0 and a Label at child
        /// 1. Another sender type or fewer children throws, and the error is shown by the catch.
        /// </summary>
        private void MenuItem_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // The highlight colour is applied before the children are checked, so a panel
                // without the expected image still turns highlighted.
                StackPanel stackPanel = sender as StackPanel;
                stackPanel.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label label = stackPanel.Children[1] as Label;
                System.Windows.Controls.Image image = stackPanel.Children[0] as System.Windows.Controls.Image;
                if (image != null && label != null)
                {
                    // The label text picks the inverted icon. Text not listed keeps the current
                    // image, and a null Content throws on ToString.
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        case "打印报表":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrintInvert.png", UriKind.Relative));
                            break;
                    }
                }
                // The label turns white even when no image was found.
                if (label != null)
                {
                    label.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
