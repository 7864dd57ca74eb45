/*
 * Loads, displays and drives the monthly or quarterly enterprise income tax prepayment report
 * (form A) inside a WPF tab. A background worker's DoWork marshals all of its work onto the UI
 * thread through Dispatcher.Invoke: it shows a loading window, reads the tax period and report
 * templates, and then takes either the first-load path (ReportLoading) or the update path
 * (UpdateReportLoading). Both paths use SETJCSJ to turn base data into the flags IsFZJG, IsHZQY
 * and IsKDQSSZYQY, then draw and fill the grid and finish in Getgyfs. The string field _TBZT is
 * shared by loading, save, verify and submit, and is passed to ChangeButtonStatus after each step.
 * The pop-up menu handlers swap icons on hover and open the guide or the filling instructions.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCCorporateIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        /// <summary>
        /// Builds a code-to-name map from the ListSDSAJMXZ field, keeping entries whose BY2 text
        /// contains reportRowKey. For example, with key "A1", entries whose BY2 is "A1,A2" or "A10"
        /// both match, because the test is a substring search, not an exact match.
        /// </summary>
        private Dictionary<string, string> GetSDSAJMXZ(string reportRowKey)
        {
            try
            {
                // Returns null rather than an empty map when the field list is null or empty, so
                // callers must handle null separately from "no match".
                if (ListSDSAJMXZ == null || ListSDSAJMXZ.Count == 0)
                {
                    return null;
                }
                Dictionary<string, string> dataSource = new Dictionary<string, string>();
                foreach (US_CSGLEntity var in ListSDSAJMXZ)
                {
                    if (!string.IsNullOrEmpty(var.BY2) && var.BY2.IndexOf(reportRowKey) != -1)
                    {
                        // When the same SCBM appears more than once, only the first matching
                        // entry's SCMC is kept; later duplicates are ignored instead of throwing
                        // from Add.
                        if (!dataSource.ContainsKey(var.SCBM))
                        {
                            dataSource.Add(var.SCBM, var.SCMC);
                        }
                    }
                }
                return dataSource;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 删除或添加明细行
        /// </summary>
        /// <param name="reportname">表名（显示的名字）</param>
        /// <param name="deleteoradd">增加或删除表的操作</param>
        private bool? DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {



            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }
        /// <summary>
        /// Runs on the worker thread, but every step that touches controls or App state is wrapped
        /// in a synchronous Dispatcher.Invoke. Each block therefore finishes on the UI thread
        /// before the next one starts, and the loading window exists before the data work begins.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The loading window is created and shown first so it stays visible during the
                // blocking work below. The later success, failure and RunWorkerCompleted paths all
                // close this same ldwindow instance.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                //初始化日期（增量更新）
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {

                        // The tax period start and end come from the status entry for the selected
                        // taxpayer (QYSH) and the report type key str_SDSA_PZZLDM. A missing key
                        // in either dictionary throws KeyNotFoundException, which the catch below
                        // logs and reports.
                        SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBSSQQ);

                        SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBSSQZ);



                        UC_SB_SDSNJBBMBBLL BLL = new UC_SB_SDSNJBBMBBLL();
                        // Templates with MBLB "IncomeTaxAFor2015" are cached in dTemplate under
                        // their MBMC. The first template with a given name wins. DrawReport later
                        // receives dTemplate.
                        List<UC_SB_BBMBEntity> list = BLL.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "IncomeTaxAFor2015" });

                        if (list != null)
                        {
                            foreach (UC_SB_BBMBEntity var in list)
                            {
                                if (!dTemplate.ContainsKey(var.MBMC))
                                {
                                    dTemplate.Add(var.MBMC, var);
                                }
                            }
                        }

                        serverDate = Common.GetServerDataTime();
                        SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBZT_DM;
                        QYSH = App.SelectedQYXX.QYSH;
                        // varReportStatus keeps the whole status entry, while SBZTBM keeps only
                        // its SBZT_DM status code for DrawReport.
                        varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM];

                        // This local list is separate from the ListSDSAJMXZ field read by
                        // GetSDSAJMXZ; the value taken from it here is only BNLJYNSSDESX.
                        List<US_CSGLEntity> ListSDSAJMXZ = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity
                        {
                            ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211JBA",
                            QYBZ = 1
                        });
                        // Only the first returned entry's SCSJ is used. int.Parse throws
                        // FormatException on non-numeric text, which lands in the catch below.
                        // When the list is empty or SCSJ is empty, BNLJYNSSDESX keeps its previous
                        // value.
                        if (ListSDSAJMXZ != null && ListSDSAJMXZ.Count > 0 && !string.IsNullOrEmpty(ListSDSAJMXZ[0].SCSJ))
                        {
                            BNLJYNSSDESX = int.Parse(ListSDSAJMXZ[0].SCSJ);
                        }


                        // IsUpdateReport selects the path. A first load uses the period from the
                        // status list, while an update replaces SSKSRQ and SSJSRQ with the SSSQQ
                        // and SSSQZ values of UC_GYXXS before loading.
                        if (!IsUpdateReport)
                        {
                            //加载报表
                            ReportLoading();
                        }
                        else
                        {
                            SSKSRQ = Convert.ToDateTime(UC_GYXXS.SSSQQ);
                            SSJSRQ = Convert.ToDateTime(UC_GYXXS.SSSQZ);


                            // _TBZT is set to "2" before UpdateReportLoading runs, and
                            // UpdateReportLoading reassigns it before drawing.
                            _TBZT = "2";
                            UpdateReportLoading();
                            // IsHZQY is only known after UpdateReportLoading has run SETJCSJ, so
                            // this check has to come after the load. When it is true, the tab is
                            // closed and the method returns before reaching the lines below.
                            if (IsHZQY == true)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "尊敬的纳税人，您属于汇总申报纳税企业，请到主管税务大厅更正申报");
                                Common.CloseTabItemByUserControl(this);
                                return;
                            }
                        }
                        ldwindow.Close();
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", App.SelectedQYXX.QYSH, "true", null);
                    }
                    catch (Exception ex)
                    {
                        // Any failure in this block is logged as a failed open with the exception
                        // message, the loading window is closed, and the message is shown in a
                        // plain MessageBox.
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                        ldwindow.Close();
                        MessageBox.Show(ex.Message);
                    }
                }));
                this.Dispatcher.Invoke(new Action(() =>
                {

                }));

            }
            catch (Exception ex)
            {
                // Reached only when something escapes the inner handlers, for example an exception
                // thrown from inside an inner catch. It closes the loading window, logs the
                // failure and removes the tab.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// Final UI setup shared by both load paths, run after the grid has been drawn and filled.
        /// It locks cells, applies button states for the current _TBZT, clears IsInitialize and
        /// IsReset, sets tooltips, adjusts read-only state and shows bdISxw.
        /// </summary>
        private void Getgyfs()//部分申报相关
        {
            try
            {
                SetReadOnlyCell();
                ChangeButtonStatus(_TBZT);
                IsInitialize = false;
                SetFbToolTip();
                IsReset = false;
                SetFBReadOnlyFalse();
                bdISxw.Visibility = Visibility.Visible;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// First-load path. It fetches base data without prior report details (false, null), draws
        /// the report from the templates, writes the base data into it and shows it. Any failure
        /// logs an unsuccessful open and closes the tab.
        /// </summary>
        private void ReportLoading()//第一次加载
        {
            try
            {

                IncomeTaxABaseData = new CorporateIncomeTaxABaseDataEntity();
                // ReturnDictionaryYSBMX is passed by ref, so this call can replace the field's
                // contents for later use.
                IncomeTaxABaseData = GetReportBaseData.GetCorporateIncomeTaxABaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, false, null,ref ReturnDictionaryYSBMX);//基础数据：税款所属日期、企业所得税月（季）度预缴纳税申报表基础数据、企业所得税月（季）度预缴纳税申报表优惠明细无
                
                // Only returnCode "100" is treated as success. Any other code shows returnMessage
                // as a warning, logs it and closes the tab without drawing anything.
                if (IncomeTaxABaseData.returnCode.Equals("100"))
                {
                    Dictionary<string, object> dictionarySource = null;
                    // This block is already running on the UI thread (it is called from inside
                    // DoWork's Invoke), so this Invoke executes inline and the steps stay in
                    // order.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            SETJCSJ(IncomeTaxABaseData);//设定基础数据
                            // Uses the entry at index 1 of listQYSDS_A_YJD_JCSJ, so the list must
                            // hold at least two entries. When both flags are "N", one combined
                            // reminder is shown; otherwise the reminder matches whichever single
                            // flag is "N", and none is shown when neither is.
                            if (IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].isysbsqcwbbbz=="N"&&IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].isysbbqcwbbbz=="N")
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "尊敬的纳税人：" + Environment.NewLine + "　　您本期和上期财务报表未申报，请记得申报财务报表！", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage { yesMessage = "确定" });
                            }
                            else if (IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].isysbsqcwbbbz == "N")
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "尊敬的纳税人：" + Environment.NewLine + "　　您上期财务报表未申报，请记得申报财务报表！", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage { yesMessage = "确定" });
                            }
                            else if (IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].isysbbqcwbbbz == "N")
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "尊敬的纳税人：" + Environment.NewLine + "　　您本期财务报表未申报，请记得申报财务报表！", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage { yesMessage = "确定" });
                            }
                            // IsLoadingOver stays false while the grid is built;
                            // RunWorkerCompleted sets it back to true.
                            IsLoadingOver = false;
                            Initialization();//初始化

                            _TBZT = "0";
                            _CZWDBH = null;

                            // The preferential detail list is added under the key
                            // "ReportTaxPreferentialDetail" only when present, so DrawReport
                            // receives an empty dictionary when there is none.
                            Dictionary<string, object> extendedPropertyDictionary = new Dictionary<string, object>();
                            if (IncomeTaxABaseData.listZzsyhmx != null)
                            {
                                extendedPropertyDictionary.Add("ReportTaxPreferentialDetail", IncomeTaxABaseData.listZzsyhmx);
                            }
                            // DrawReport takes _TBZT, _CZWDBH and dictionarySource by ref.
                            // dictionarySource starts as null and is only usable afterwards if
                            // DrawReport assigns it.
                            DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZTBM, ref dictionarySource, extendedPropertyDictionary);//底表模板列表、申报状态  //画表

                            List<string> RowsType = new List<string>();
                            // RowsType is filled by WriteReportBasicData and then passed to
                            // ReportShow together with the source dictionary.
                            WriteReportBasicData(dictionarySource, IncomeTaxABaseData, ref RowsType);//写数据//写数据

                            // A null dictionarySource skips ReportShow, but Getgyfs and the
                            // success log still run.
                            if (dictionarySource !=null)
                            {
                                ReportShow(dictionarySource, RowsType);//表格赋值//表格赋值
                            }

                            Getgyfs();//部分申报相关

                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>打开", App.SelectedQYXX.QYSH, "true", null);
                            ldwindow.Close();
                        }
                        catch (Exception ex)
                        {
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                            ldwindow.Close();
                            Common.CloseTabItemByUserControl(this);
                        }
                    }));
                }
                else
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, IncomeTaxABaseData.returnMessage);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>打开", App.SelectedQYXX.QYSH, "false", IncomeTaxABaseData.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }
        private bool IsUpdateMode()
        {
            try
            {
                bool isUpdate = false;
                string NameTag = this.Name;
                return isUpdate;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Update path. Unlike ReportLoading, it requests base data together with the prior report
        /// details in UC_GYXXS (true) and does not check returnCode before using the result.
        /// </summary>
        private void UpdateReportLoading()
        {
            try
            {
                string QYSH = App.SelectedQYXX.QYSH;
                this.Dispatcher.Invoke(new Action(() =>
                {

                    //基础数据：税款所属日期、企业所得税月（季）度预缴纳税申报表基础数据、企业所得税月（季）度预缴纳税申报表优惠明细有
                    IncomeTaxABaseData = GetReportBaseData.GetCorporateIncomeTaxABaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, true, UC_GYXXS, ref ReturnDictionaryYSBMX);


                    // SETJCSJ must run here, before Initialization and drawing, because it sets
                    // IsHZQY, which DoWork reads right after this method returns.
                    SETJCSJ(IncomeTaxABaseData);//设定基础数据

                    IsLoadingOver = false;
                    Initialization();//初始化

                    // This replaces the "2" assigned by DoWork. DrawReport receives _TBZT by ref,
                    // so the value that Getgyfs later passes to ChangeButtonStatus is whatever
                    // DrawReport leaves.
                    _TBZT = "0";
                    _CZWDBH = null;

                    Dictionary<string, object> dictionarySource = null;
                    Dictionary<string, object> extendedPropertyDictionary = new Dictionary<string, object>();
                    if (IncomeTaxABaseData.listZzsyhmx != null)
                    {
                        extendedPropertyDictionary.Add("ReportTaxPreferentialDetail", IncomeTaxABaseData.listZzsyhmx);
                    }

                    DrawReport(ref this._TBZT, ref this._CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZTBM, ref dictionarySource, extendedPropertyDictionary);//底表模板列表、申报状态

                    List<string> RowsType = new List<string>();
                    // Writes with WriteUpdateReportBasicData instead of WriteReportBasicData.
                    // Otherwise the draw, write and show sequence is the same as in the first-load
                    // path.
                    WriteUpdateReportBasicData(dictionarySource, IncomeTaxABaseData, ref RowsType);//写数据

                    if (dictionarySource != null)
                    {
                        ReportShow(dictionarySource, RowsType);//表格赋值
                    }

                    Getgyfs();//部分申报相关

                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>打开", App.SelectedQYXX.QYSH, "true", null);
                }));
            }
            catch (Exception ex)
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }
        /// <summary>
        /// Copies taxpayer attributes from the entry at index 1 of the base data into the control's
        /// fields. Any exception, such as a too-short list or a null code, is rethrown to the
        /// loader's catch.
        /// </summary>
        private void SETJCSJ(CorporateIncomeTaxABaseDataEntity IncomeTaxABaseData)
        {
            try
            {
                // The sense differs from the next two lines: IsFZJG becomes true when its code
                // equals "0", whereas IsHZQY and IsKDQSSZYQY become true when their codes are
                // anything other than "0". A null code throws NullReferenceException.
                IsFZJG = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].IsFZJG.Equals("0") ? true : false;
                IsHZQY = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].HZNSQYLB.Equals("0") ? false : true;
                IsKDQSSZYQY = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].KDQSSZYQY.Equals("0") ? false : true;
                IsSNBXWQY = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].IsXWQY;
                HYDM = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].HYDM;
                YJFSDM = IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].YJFSDM;
                if (!string.IsNullOrEmpty(IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].SNYNSSDE))
                {
                    SNYNSSDE = Convert.ToDouble(IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[1].SNYNSSDE);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs after DoWork returns. It marks loading as finished and closes the loading window
        /// again, whichever path DoWork took.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                #region 2014年

                // Convert.ToBoolean returns false for a null Tag, parses "True" or "False" text,
                // and throws FormatException on other strings; that exception is caught and shown.
                if (Convert.ToBoolean(ZeroSubmit_Ora.Tag))
                {
                    LoadReportFunc();
                }

                #endregion
                IsLoadingOver = true;
                ldwindow.Close();

            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Opens the ppMenu pop-up. It is anchored to btnMenu_Ora only when that button raised the
        /// event; other senders open it at its previous PlacementTarget.
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if ((sender as Button).Name == "btnMenu_Ora")
                {
                    ppMenu.PlacementTarget = btnMenu_Ora;
                }
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Hover highlight for a menu row. The sender is expected to be a StackPanel whose child 0
        /// is an Image and child 1 is a Label. The label text chooses the inverted icon, and a
        /// label that matches no case keeps its icon but still gets white text.
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel TempPanel = sender as StackPanel;
                TempPanel.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label TempName = TempPanel.Children[1] as Label;
                Image TempImage = TempPanel.Children[0] as Image;
                if (TempImage != null && TempName != null)
                {
                    switch (TempName.Content.ToString())
                    {
                        case "报税向导":
                            TempImage.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            TempImage.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            TempImage.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            TempImage.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                    }
                }
                if (TempName != null)
                {
                    TempName.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Reverses MenuItem_MouseLeave's counterpart: white background, normal icon for the same
        /// four labels, and black text.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel TempPanel = sender as StackPanel;
                TempPanel.Background = new SolidColorBrush(Colors.White);
                Label TempName = TempPanel.Children[1] as Label;
                Image TempImage = TempPanel.Children[0] as Image;
                if (TempImage != null && TempName != null)
                {
                    switch (TempName.Content.ToString())
                    {
                        case "报税向导":
                            TempImage.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            TempImage.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            TempImage.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            TempImage.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                    }

                }
                if (TempName != null)
                {
                    TempName.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Closes the pop-up before acting on the clicked row, which is identified by its Label
        /// text.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = false;
                StackPanel TempPanel = sender as StackPanel;
                Label TempName = TempPanel.Children[1] as Label;
                // "数据导入" and "手工申报" match but take no action here. Text that matches no case does
                // nothing.
                switch (TempName.Content.ToString())
                {
                    case "数据导入":
                        break;
                    case "手工申报":
                        break;
                    case "报税向导":
                        Common.ShowGuideMenuWindow("CorporateIncomeTaxA", tcCorporateIncomeTaxA);
                        break;
                    case "填写说明":
                        // Opens the instructions document from the FillingExplanation folder under
                        // the application base directory. A missing file makes Process.Start
                        // throw, and the catch shows the error.
                        Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\AnnualIncomeTax\\《中华人民共和国企业所得税月（季）度预缴纳税申报表（A类）》填报说明.doc");
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SaveReport signals failure with a null or empty string. "SuccessNoSave" returns
                // with no status change and no message; any other non-empty result counts as
                // saved.
                string Result = SaveReport();
                if (!string.IsNullOrEmpty(Result))
                {
                    if (Result.Equals("SuccessNoSave"))
                    {
                        return;
                    }
                    // After a successful save, _TBZT becomes "1"; after a failed save it becomes
                    // "0". Both values are applied to the buttons immediately.
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>保存", App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>保存", App.SelectedQYXX.QYSH, "false", "保存失败");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>保存", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 提交按钮
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Submitting always saves first and uses the same result handling as
                // btnSave_Click, but a failed save shows a warning without changing _TBZT.
                string Result = SaveReport();
                if (!string.IsNullOrEmpty(Result))
                {
                    if (Result.Equals("SuccessNoSave"))
                    {
                        return;
                    }
                    NewMessageEntity varNewMessage = new NewMessageEntity();

                    // When _TBZT is "2" (set after a passed verification), VerificationForm is
                    // skipped by creating a result with XXDM "0". When VerificationForm returns
                    // null, submission stops silently.
                    if (_TBZT.Equals("2"))
                    {
                        varNewMessage.XXDM = "0";
                    }
                    else
                    {
                        varNewMessage = VerificationForm();
                    }

                    if (varNewMessage == null)
                    {
                        return;
                    }
                    if (varNewMessage.XXDM.Equals("0"))
                    {
                        // Chooses the grid cell to read by YJFSDM: "10" reads ("5","14"), "20"
                        // reads ("4","23") and "30" reads ("4","25"). Any other code leaves ykkse
                        // at its previous value.
                        switch (YJFSDM)
                        {
                            case "10":

                                ykkse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("5", "14", false));

                                break;

                            case "20":

                                ykkse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "23", false));

                                break;

                            case "30":

                                ykkse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "25", false));

                                break;

                        }

                        // These checks run after the switch and therefore override it. For
                        // example, with YJFSDM "20", IsFZJG false and IsKDQSSZYQY true, ykkse ends
                        // up as cell ("4","29") instead of ("4","23").
                        if (!IsFZJG && IsKDQSSZYQY)
                        {
                            ykkse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "29", false));
                        }

                        if (IsFZJG && IsKDQSSZYQY)
                        {
                            ykkse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "32", false));
                        }

                        // The amount is shown in a Yes/No confirmation, and Submit runs only when
                        // the user chooses Yes.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, ReportCommon.YHSumbitInfomation(ykkse.ToString()), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                        {
                            Submit();
                        }
                    }
                    else
                    {
                        // On a failed verification the status drops back to "1", so the next
                        // submit runs VerificationForm again. The error text XXNR and its code
                        // XXBM are then shown.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>提交", App.SelectedQYXX.QYSH, "false", "校验错误");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Wraning, varNewMessage.XXNR, "校验错误", MibetoMessageButtonType.Ok, varNewMessage.XXBM);
                    }
                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 校验按钮
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification also saves first. A passed check sets _TBZT to "2", which lets
                // btnSubmit_Click skip re-verification; a failure sets it to "1".
                string Result = SaveReport();
                if (!string.IsNullOrEmpty(Result))
                {
                    if (Result.Equals("SuccessNoSave"))
                    {
                        return;
                    }
                    NewMessageEntity varNewMessage = VerificationForm();
                    if (varNewMessage == null)
                    {
                        return;
                    }
                    if (varNewMessage.XXDM.Equals("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "校验通过，请单击提交按钮将报表提交到税务局。");
                    }
                    else
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Wraning, varNewMessage.XXNR, "校验错误", MibetoMessageButtonType.Ok, varNewMessage.XXBM);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
