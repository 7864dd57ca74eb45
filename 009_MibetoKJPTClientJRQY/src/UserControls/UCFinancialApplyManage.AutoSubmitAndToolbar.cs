/*
 * Drives the financial report control's fill, save, check and submit work.
 * ReportLoadingWorkerHT_DoWork runs the whole chain in one pass with no prompts: it reads the
 * filing period, pulls base data, draws and fills the report, saves it, validates it and, if the
 * report is valid, sends it to the tax service and records the success. It leaves a code and a
 * message in GetReturn. The toolbar handlers run the same steps one action at a time, each behind
 * a permission check in correction mode, and set _TBZT so ChangeButtonStatus can update the
 * buttons. The popup menu handlers rely on each menu StackPanel holding an image first and a label
 * second.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using System.Windows.Controls.Primitives;
using MenuItem = System.Windows.Controls.MenuItem;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
	/// <summary>
	/// 金融企业报表 - 货币金融企业、保险公司通用报表填写主控件。
	/// </summary>
	public partial class UCFinancialApplyManage : UserControl
	{
        /// <summary>
        /// Runs the full automatic filing chain for the selected enterprise and report category
        /// (CWBBLB_DM). It reports its outcome as code 0 for success and code 1 for any failure,
        /// with a message, through GetReturn. An exception at any step skips that record and only
        /// shows the exception text in a message box.
        /// </summary>
        private void ReportLoadingWorkerHT_DoWork()
        {
            try
            {
                // rmsg and code are filled on every branch below and recorded together once, after
                // the branches.
                string rmsg = "";
                int code = 0;

                // Correction mode is fixed here, before any drawing or saving, so the later steps
                // all see the same mode.
                IsUpdateReport = UpdateModeczwdbh();
                // The period end (SBSSQZ) and period start (SBSSQQ) come from the status entry
                // keyed first by taxpayer id and then by report category. Convert.ToDateTime
                // throws on text it can't parse, which ends the run in the catch block.
                SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBSSQZ);
                SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBSSQQ);
                SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBZT_DM;

                // The template, the server date and the minimum apply time are loaded before base
                // data is fetched. The server date is formatted as yyyy-MM-dd for the apply-time
                // lookup.
                dTemplate = Common.GetBBMB("JSFinancialEnterprises");
                serverDate = Common.GetServerDataTime();
                dtMinVATtime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                string sbQYSH = App.SelectedQYXX.QYSH;

                // 获取财务报表基础数据(需要纳税申报服务端)
                FinancialBaseDataEntity fBaseData = GetReportBaseData.GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1, SSKSRQ, SSJSRQ, CWBBLB_DM);
                // Only 100 and 105 go on to draw the report. With 105 the report is still drawn,
                // saved and validated, but it is not prefilled, because the write step below needs
                // 100.
                if (fBaseData.returnCode.Equals("100") || fBaseData.returnCode.Equals("105"))
                {
                    // return_code		100，表示可以获取数据; 101，表示不需要更正; 102，没有生成申报报文;
                    // 申报查询后可以更正筹资活动产生的现金流量表项目中的其他项，其他情况不予更正; 103，没有生成申报报文;
                    // 申报查询后可以更正投资活动产生的现金流量表项目中的其他项，其他情况不予更正;
                    // 200，其他严重错误; 104, 没有明细数据; 105, 没有数据

                    Initialization();

                    // 绘制报表
                    Dictionary<string, object> dicReport = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, sbQYSH, dTemplate, SBZTBM);                    

                    // Collects messages from the base-data write so that ReportShow can display
                    // them with the report.
                    List<string> lstReportMSG = new List<string>();
                    // The document key is cleared after drawing and rebuilt further down, once the
                    // report has been filled.
                    _CZWDBH = null;

                    // Prefills the drawn report with the fetched figures only when the service
                    // returned usable data (100).
                    if (fBaseData.returnCode.Equals("100"))
                    {                        
                        WriteReportBasicData(dicReport, fBaseData, ref lstReportMSG);
                    }

                    // dicReport here is a local variable holding what DrawReport returned. It is
                    // separate from the dicReport field used by the Excel import menu.
                    if (dicReport != null)
                    {
                        ReportShow(dicReport, lstReportMSG);
                    }

                    // Cell values and read-only flags are applied after ReportShow, so they act on
                    // the displayed report.
                    SetCellValue();
                    SetCellIsReadOnly();

                    // The key built from the taxpayer id, the category and the period end is
                    // stored first. The id returned by SaveReportToOracle then replaces it, and
                    // that id becomes the record key written on success.
                    _CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, SSJSRQ);
                    _CZWDBH = SaveReportToOracle();

                    // Validation runs on the saved data. Key "0" means it passed, and key "1"
                    // carries the error text in XXNR.
                    Dictionary<string, NewMessageEntity> retDic = VerificationForm();

                    if (retDic.ContainsKey("0"))
                    {
                        string sbzt = null;
                        string msg = null;
                        // The XML to submit is assembled only after validation has passed.
                        var taxMl = JointSubmitXML();
                        string xd = null;

                        // Each category code listed below calls the same service name with the
                        // same arguments.
                        switch (CWBBLB_DM)
                        {
                            case "ZL1001003":
                                xd = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", taxMl, "", CWBBLB_DM);
                                break;
                            case "ZL1001001":
                                xd = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", taxMl, "", CWBBLB_DM);
                                break;
                            case "ZL1001036":
                                xd = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", taxMl, "", CWBBLB_DM);
                                break;
                            case "ZL1001038":
                                xd = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", taxMl, "", CWBBLB_DM);
                                break;
                            case "ZL1001037":
                                xd = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", taxMl, "", CWBBLB_DM);
                                break;
                            case "ZL1001039":
                                xd = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", taxMl, "", CWBBLB_DM);
                                break;
                        }

                        XmlDocument xmlDoc = new XmlDocument();
                        // With no resolver, external resources referenced by the response XML are
                        // not fetched while it is parsed.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.LoadXml(xd);

                        // Only the direct element children of taxML/business are read. returnCode
                        // gives the filing status and returnMessage gives the text shown if the
                        // filing fails.
                        XmlNode rootNode = xmlDoc.SelectSingleNode("taxML/business");
                        foreach (XmlNode xNode in rootNode.ChildNodes)
                        {
                            if (xNode.NodeType == XmlNodeType.Element)
                            {
                                switch (xNode.Name)
                                {
                                    case "returnCode":
                                        sbzt = xNode.InnerText;
                                        break;
                                    case "returnMessage":
                                        msg = xNode.InnerText;
                                        break;
                                }
                            }
                        }

                        // A return code of 100 from the service counts as a successful filing. Any
                        // other value takes the failure branch.
                        if (sbzt.Equals("100"))
                        {
                            // Records the filing as status 2 under the saved document key.
                            // F_SBZB_ZJ uses the four-argument key, which also takes the period
                            // start, unlike the three-argument key built earlier.
                            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                            {
                                ZJ = _CZWDBH,
                                CZWDBH = _CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, SSKSRQ, SSJSRQ),
                                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = App.SelectedQYXX.QYSH,       //纳税人识别号
                                NSRMC = App.SelectedQYXX.QYMC,
                                PZZLDM = CWBBLB_DM,
                                SBLBDM = CWBBLB_DM,  //税种/表类型
                                SSSQQ = SSKSRQ,
                                SSSQZ = SSJSRQ,
                                SBZT = 2,   // 0保存， 1申报失败，2申报成功，3通过审核 ，4.评估中，5评估失败，6，更正
                                BCR = App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime()
                            }); 
                            code = 0;
                            rmsg = "申报成功";
                            // _TBZT 3 marks the report as submitted for the button state.
                            _TBZT = "3";
                        }
                        else
                        {
                            code = 1;
                            // The service separates message parts with '|'. Each part is put on
                            // its own line, so "a|b" is shown as two lines.
                            rmsg = "申报失败：" + msg.Replace("|", Environment.NewLine);
                        }
                    }
                    else
                    {
                        code = 1;
                        // On a validation failure the error text from key "1" becomes the result
                        // message.
                        rmsg = "校验失败：" + retDic["1"].XXNR;
                    }
                }
                else
                {
                    code = 1;
                    rmsg = "获取基础数据失败：" + fBaseData.returnMessage;
                }

                // The result is recorded once per run. This line is reached only if no step above
                // threw.
                GetReturn.Add(code, rmsg);
                
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        #region 页面按钮与事件[保存][提交][校验]
        /// <summary> 保存 </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Save handler. _TBZT becomes "1" after a successful save and "0" after a failed one.
            // Each outcome is logged through ExecuteDataWriteBack and reported in a message box.
            try
            {
                // In correction mode the user must hold the correction function right. Without it
                // the handler returns before anything is saved.
                if (IsUpdateReport && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                // strTJNR is the statistics text sent with the log call. Its action word is
                // rewritten in place, so text that said 打开 or 提交 now says 保存.
                strTJNR = strTJNR.Replace("打开", "保存").Replace("提交", "保存");
                string reportID = SaveReport();
                // SaveReport signals success by returning a non-empty report id. Null or empty
                // means the save failed.
                if (!String.IsNullOrEmpty(reportID))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", "保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存失败。");
                }
            }
            catch (Exception sys_err)
            {
                Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", sys_err.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(sys_err);
            }

        }

        /// <summary>
        /// Runs the action of a clicked popup menu row. The popup closes first, and then the second
        /// child label's text decides the action.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = false;

                StackPanel panel = sender as StackPanel;
                // Relies on each menu row being a StackPanel with the image at index 0 and the
                // label at index 1.
                Label label = panel.Children[1] as Label;
                switch (label.Content.ToString())
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("FinancialEnterpriseReportOther", tcFinancialEnterprises);
                        break;
                    case "填写说明":
                        // Opens the filling guide document for the category from the
                        // FillingExplanation folder under the app base directory. ZL1001038 and
                        // ZL1001039 open the same insurance document. ZL1001001 and any unlisted
                        // code open nothing.
                        switch (CWBBLB_DM)
                        {
                            case "ZL1001003":
                                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\2013财务报表填写说明.doc");
                                break;
                            case "ZL1001036":
                                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\金融企业财务报表（银行类）.doc");
                                break;
                            case "ZL1001038":
                                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\金融企业财务报表（保险类）.doc");
                                break;
                            case "ZL1001037":
                                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\金融企业财务报表（证券类）.doc");
                                break;
                            case "ZL1001039":
                                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\金融企业财务报表（保险类）.doc");
                                break;
                            default:
                                break;
                        }
                        break;
                    case "导入Excel":
                        // Imports Excel data into the report held in the dicReport field.
                        // Afterwards each balance-sheet grid that exists re-runs its formulas, so
                        // the derived cells reflect the imported values.
                        ReportInPutClass.ReportInPut(this.Name, dicReport, "");
                        if (rdgSmallEnterprisesZCFZB != null)
                        {
                            rdgSmallEnterprisesZCFZB.RepeatComputationalFormulaGLBB();//小企业资产负债表
                        }
                        if (rdgGeneralCorporateZCFZB != null)
                        {
                            rdgGeneralCorporateZCFZB.RepeatComputationalFormulaGLBB();
                        }
                        break;
                    case "模板下载":
                        // Downloads the import template that matches the current report category.
                        ReportInPutClass.TemplateFileDownLoad(CWBBLB_DM);
                        break;
                }
            }
            catch (Exception sys_err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(sys_err);
            }
        }

		#region 切换到“提交纳税申报报告...”的显示状态
		/// <summary> 界面上的“提交纳税申报报告”按钮的按下事件。 </summary>
		private void btnSubmit_Click(object sender, RoutedEventArgs e)
		{
			// Submit handler. The order is: permission check, external procedure check, save,
			// validate, user confirmation, and then the submit path that fits the mode. A failed
			// save stops the submit before validation runs.
			try
			{
                if (IsUpdateReport && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
				{
                    return;
				}
                // The external procedure check for this category and period can stop the submit
                // before anything is saved.
                if (!CWBBProcedureHandle.ExternalCallMethodSubmit(CWBBLB_DM, SSKSRQ, SSJSRQ, IsUpdateReport))
                {
                    return;
                }
                // Rewrites the action word in the statistics text so the log reads as a submit.
                strTJNR = strTJNR.Replace("打开", "提交").Replace("保存", "提交");
                string message = null;
                
                // Picks the confirmation text that names the statements of this category. The
                // ZL1001039 text lists three statements, ZL1001003 lists three other statements,
                // and the remaining codes list four.
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        message = "请您确认一下是不是《资产负债表》、《利润表》和《现金流量表》" +
                            "都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    case "ZL1001001":
                        message = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》" +
                            "都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    case "ZL1001036":
                        message = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》" +
                            "都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    case "ZL1001038":
                        message = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》" +
                            "都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    case "ZL1001037":
                        message = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》" +
                            "都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    case "ZL1001039":
                        message = "请您确认一下是不是《资产负债表》、《利润及利润分配表》和《所有者权益（或股东权益）增减变动表》" +
                            "都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                }
                
                // Saves before validating, so validation and submission work on the current
                // on-screen data.
                if (String.IsNullOrEmpty(SaveReport()))
				{
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.ALERT, "申报过程中保存失败。");                        
					return;
				}

                Dictionary<string, NewMessageEntity> retDic = VerificationForm();
                if (retDic.ContainsKey("0")) // 校验通过
                {
                    // Nothing is sent unless the user answers yes. In correction mode Submit is
                    // called, and otherwise SumbitReport is called.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, message) == MibetoMessageResult.YES)
                    {
                        if (IsUpdateReport)
                        {
                            Submit();
                        }
                        else
                        {
                            SumbitReport();
                            
                        }
                    }
                }
                else if (retDic.ContainsKey("1"))  // 校验错误
				{
                    // A validation error sets the button state back to saved ("1"), logs the error
                    // text, and shows the message together with its error code XXDM.
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", retDic["1"].XXNR);
					Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ERROR, retDic["1"].XXNR, "校验错误", MibetoMessageButtonType.YES, retDic["1"].XXDM);
				}

			}
			catch ( Exception sys_err  )
			{
                Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", sys_err.Message);
				Common.ShowSystemErrorMesssgeBoxMibeto( sys_err );
			}
		}
		#endregion

        #region 校验
        /// <summary>校验</summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            // Check handler. It saves first and validates only if the save succeeded. A pass sets
            // _TBZT to "2" and shows a per-category list of the statements that passed.
            try
            {
                // The same correction-mode permission rule applies as for save and submit.
                if (IsUpdateReport && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                if (!String.IsNullOrEmpty(SaveReport()))
                {
                    Dictionary<string, NewMessageEntity> retDic = VerificationForm();
                    if (retDic.ContainsKey("0")) // 校验通过
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        // The pass message lists the statements that belong to each category.
                        // ZL1001039 names its own three statements, and ZL1001003 names three
                        // without the owner's equity statement.
                        switch (CWBBLB_DM)
                        {
                            case "ZL1001003":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "《资产负债表》校验通过√" + Environment.NewLine +
                                                "《利润表》校验通过√" + Environment.NewLine +
                                                "《现金流量表》校验通过√" + Environment.NewLine +
                                                "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.YES);
                                break;
                            case "ZL1001001":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "《资产负债表》校验通过√" + Environment.NewLine +
                                                "《利润表》校验通过√" + Environment.NewLine +
                                                "《现金流量表》校验通过√" + Environment.NewLine +
                                                "《所有者权益变动表》校验通过√" + Environment.NewLine +
                                                "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.YES);
                                break;
                            case "ZL1001036":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "《资产负债表》校验通过√" + Environment.NewLine +
                                                "《利润表》校验通过√" + Environment.NewLine +
                                                "《现金流量表》校验通过√" + Environment.NewLine +
                                                "《所有者权益变动表》校验通过√" + Environment.NewLine +
                                                "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.YES);
                                break;
                            case "ZL1001038":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "《资产负债表》校验通过√" + Environment.NewLine +
                                                "《利润表》校验通过√" + Environment.NewLine +
                                                "《现金流量表》校验通过√" + Environment.NewLine +
                                                "《所有者权益变动表》校验通过√" + Environment.NewLine +
                                                "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.YES);
                                break;
                            case "ZL1001037":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "《资产负债表》校验通过√" + Environment.NewLine +
                                                "《利润表》校验通过√" + Environment.NewLine +
                                                "《现金流量表》校验通过√" + Environment.NewLine +
                                                "《所有者权益变动表》校验通过√" + Environment.NewLine +
                                                "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.YES);
                                break;
                            case "ZL1001039":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "《资产负债表》校验通过√" + Environment.NewLine +
                                                "《利润及利润分配表》校验通过√" + Environment.NewLine +
                                                "《所有者权益（或股东权益）增减变动表》校验通过√" + Environment.NewLine +
                                                "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.YES);
                                break;
                        }
                    }
                    else if (retDic.ContainsKey("1"))  // 校验错误
                    {
                        // Same error handling as in submit: state "1", with the text and code
                        // taken from key "1". Unlike submit, the check handler does not log the
                        // error.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ERROR, retDic["1"].XXNR, "校验错误", MibetoMessageButtonType.YES, retDic["1"].XXDM);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ALERT, "校验过程中保存失败。");                    
                }
            }
            catch (Exception sys_err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(sys_err);
            }
        }
        #endregion

        /// <summary> 鼠标松开弹出下拉菜单 </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the popup menu whose rows are handled by the mouse handlers below.
                ppMenu.IsOpen = true;
            }
            catch (Exception sys_err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(sys_err);
            }
        }

        /// <summary>
        /// Hover highlight for a menu row. It sets the highlight background, switches the icon to
        /// its inverted image, and turns the label white. MenuItem_MouseLeave undoes these changes.
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel panel = sender as StackPanel;
                panel.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label label = panel.Children[1] as Label;
                System.Windows.Controls.Image img = panel.Children[0] as System.Windows.Controls.Image;
                // The icon is swapped only when both the image and the label were found at their
                // expected child positions.
                if (img != null && label != null)
                {
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "导入Excel":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                        case "模板下载":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                    }
                }

                if (label != null) label.Foreground = new SolidColorBrush(Colors.White);
            }
            catch (Exception sys_err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(sys_err);
            }
        }

        /// <summary>
        /// Restores a menu row after the pointer leaves: white background, black label, and the
        /// normal icon. The import row gets the print icon, and the template row keeps the same
        /// inverted icon it shows on hover.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel panel = sender as StackPanel;
                panel.Background = new SolidColorBrush(Colors.White);
                Label label = panel.Children[1] as Label;
                System.Windows.Controls.Image img = panel.Children[0] as System.Windows.Controls.Image;
                if (img != null && label != null)
                {
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "导入Excel":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                        case "模板下载":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                    }
                }

                // The label colour is reset even when the image could not be found.
                if (label != null) label.Foreground = new SolidColorBrush(Colors.Black);
            }
            catch (Exception sys_err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(sys_err);
            }
        }
        #endregion

    }
}
