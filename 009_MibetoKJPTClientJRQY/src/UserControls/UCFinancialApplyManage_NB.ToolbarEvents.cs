/*
 * Runs the toolbar of a financial report entry control: hover styling for pull-down menu items,
 * the actions behind those items, and the save, verify, submit, reset and back-filing buttons.
 * Save, verify and submit each call SaveReport first and go on only when it returns a non-empty
 * string. Verify and submit then read the dictionary from VerificationForm, where key "0" means
 * the check passed and key "1" carries the error message. The button state follows _TBZT, which is
 * set to "0", "1" or "2" here and passed to ChangeButtonStatus. Reset and ReloadReport both end by
 * reloading the report on a BackgroundWorker through ReportLoadingWorker_DoWork and
 * ReportLoadingWorker_RunWorkerCompleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Windows.Markup;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    public partial class UCFinancialApplyManage_NB : UserControl, IComponentConnector, IStyleConnector
    {
		/// <summary>
		/// Highlights a pull-down menu item on hover. The sender must be a StackPanel whose child 0
		/// is the icon Image and child 1 is the caption Label. The caption text picks the
		/// replacement icon: for example, hovering "报税向导" swaps in iGuideMenuInvert.png.
		/// </summary>
		private void MenuItem_MouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				// The handler depends on being attached to StackPanel items. Any other sender
				// gives null here, so the next line throws and the catch shows the error box.
				StackPanel stackPanel = sender as StackPanel;
				stackPanel.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
				// Children are read by position. A panel with fewer than two children throws, and
				// the catch handles it. A child of another type becomes null, which skips the icon
				// swap.
				System.Windows.Controls.Label label = stackPanel.Children[1] as System.Windows.Controls.Label;
				System.Windows.Controls.Image image = stackPanel.Children[0] as System.Windows.Controls.Image;
				if (image != null && label != null)
				{
					string text = label.Content.ToString();
					string text2 = text;
					if (text2 != null)
					{
                        // Captions not listed here leave the icon unchanged, and the caption still
                        // turns white below.
                        switch (text2)
                        {
                            case "报税向导":
                                image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                                break;

                            case "填写说明":
                                image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                                break;
                            case "导入Excel":
                                image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                                break;
                            case "模板下载":
                                image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                                break;
                            default:
                                break;

                        }
					}
				}
				// The colour change needs only the label, so it also runs when the icon swap was
				// skipped.
				if (label != null)
				{
					label.Foreground = new SolidColorBrush(Colors.White);
				}
			}
			catch (Exception ex)
			{
				// Any exception stops here and is shown in the system error box, so it does not
				// travel on through the WPF event route.
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}
		/// <summary>
		/// Undoes the hover: white background, black caption, and an icon chosen by the caption
		/// text. It expects the same child layout as MenuItem_MouseMove.
		/// </summary>
		private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
		{
			try
			{
				StackPanel stackPanel = sender as StackPanel;
				stackPanel.Background = new SolidColorBrush(Colors.White);
				System.Windows.Controls.Label label = stackPanel.Children[1] as System.Windows.Controls.Label;
				System.Windows.Controls.Image image = stackPanel.Children[0] as System.Windows.Controls.Image;
				// The icon is swapped only when both children have the expected types.
				if (image != null && label != null)
				{
					string text = label.Content.ToString();
					string text2 = text;
					if (text2 != null)
					{
                        switch (text2)
                        {
                            case "报税向导":
                                image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                                break;

                            case "填写说明":
                                image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                                break;
                            case "导入Excel":
                                image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                                break;
                            case "模板下载":
                                image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                                break;
                            default:
                                break;

                        }
					}
				}
				// As on hover, the caption colour is reset whenever the label exists, even if the
				// icon was not touched.
				if (label != null)
				{
					label.Foreground = new SolidColorBrush(Colors.Black);
				}
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		/// <summary>
		/// Runs the menu action named by the clicked item's caption. The item must have the same
		/// StackPanel layout with a Label at index 1.
		/// </summary>
		private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			try
			{
				// The popup is closed before the switch, so it also closes when the caption
				// matches no case.
				ppMenu.IsOpen = false;
				StackPanel stackPanel = sender as StackPanel;
				System.Windows.Controls.Label label = stackPanel.Children[1] as System.Windows.Controls.Label;
				string text = label.Content.ToString();
				string text2 = text;
				if (text2 != null)
				{
                    switch (text2)
                    {
                        case "报税向导":
                            // Opens the guide window with a fixed guide key and the tab control
                            // tcFinancialEnterprises.
                            Common.ShowGuideMenuWindow("FinancialEnterpriseReportOther", tcFinancialEnterprises);
                            return;
                        case "填写说明":
                            {
                                // The instructions document is chosen by CWBBLB_DM. For example,
                                // "ZL1001036" opens the bank-category .doc under
                                // FillingExplanation\FinancialEnterpriseReport in the application
                                // base directory. Any other code, including null, opens nothing.
                                string text3 = CWBBLB_DM;
                                string text4 = text3;
                                if (text4 != null)
                                {
                                    switch (text4)
                                    {
                                        case "ZL1001003":
                                            // Process.Start hands the path to the shell, which
                                            // opens it with the program associated with .doc
                                            // files. If the file is missing, the exception is
                                            // reported by the outer catch.
                                            System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\2013财务报表填写说明.doc");
                                            return;
                                        case "ZL1001036":
                                            System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\金融企业财务报表（银行类）.doc");
                                            return;
                                        case "ZL1001038":
                                            System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\金融企业财务报表（保险类）.doc");
                                            return;
                                        case "ZL1001037":
                                            System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\金融企业财务报表（证券类）.doc");
                                            return;
                                        case "ZL1001039":
                                            System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\金融企业财务报表（保险类）.doc");
                                            return;
                                        default:
                                            return;
                                    }
                                }
                                return;
                            }
                        case "导入Excel":
                            // Imports Excel data into the grids held in dicReport, keyed by this
                            // control's Name. Afterwards, RepeatComputationalFormulaGLBB runs on
                            // each of the two ZCFZB grids.
                            ReportInPutClass.ReportInPut(this.Name, dicReport, "");
                            // Either grid field may be null here. Each call happens only for a
                            // grid that exists.
                            if (rdgSmallEnterprisesZCFZB != null)
                            {
                                rdgSmallEnterprisesZCFZB.RepeatComputationalFormulaGLBB();
                            }
                            if (rdgGeneralCorporateZCFZB != null)
                            {
                                rdgGeneralCorporateZCFZB.RepeatComputationalFormulaGLBB();
                            }
                            return;
                        case "模板下载":
                            // The template offered for download is chosen by the current
                            // CWBBLB_DM.
                            ReportInPutClass.TemplateFileDownLoad(CWBBLB_DM);
                            return;
                        default:
                            return;

                    }
				}
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		/// <summary>
		/// Saves without verifying. A non-empty result from SaveReport counts as success and sets
		/// _TBZT to "1"; an empty or null result sets "0". Each outcome, and any exception, is
		/// written back under "数据统计" with strTJNR and the selected enterprise's QYSH.
		/// </summary>
		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
			try
			{
                // In correction mode the user needs the correction permission. If
                // WriteDataByFuncPower returns false, the handler returns before anything is
                // saved.
                if (IsUpdateReport) // 是否使用报表更正功能
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                        return;

				// Rewrites the statistics text so it describes a save. For example, a text
				// containing "提交" has it replaced by "保存" before it is written back.
				strTJNR = strTJNR.Replace("打开", "保存").Replace("提交", "保存");
				string text = this.SaveReport();
				if (!string.IsNullOrEmpty(text))
				{
					this._TBZT = "1";
					this.ChangeButtonStatus(this._TBZT);
					// The fourth argument is a "true"/"false" string. On failure, a reason is
					// passed as the fifth argument instead of null.
					Common.ExecuteDataWriteBack("数据统计", this.strTJNR, App.SelectedQYXX.QYSH, "true", null);
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "保存成功。");
					return;
				}
				this._TBZT = "0";
				this.ChangeButtonStatus(this._TBZT);
				Common.ExecuteDataWriteBack("数据统计", this.strTJNR, App.SelectedQYXX.QYSH, "false", "保存失败。");
				Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "保存失败。");
			}
			catch (Exception ex)
			{
				// An exception is recorded with its message as the failure reason before it is
				// shown.
				Common.ExecuteDataWriteBack("数据统计", this.strTJNR, App.SelectedQYXX.QYSH, "false", ex.Message);
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		/// <summary>
		/// Submits in a fixed order: permission check, external pre-check, previous-period check,
		/// choice of confirmation text, save, verification, user confirmation, then Submit. Every
		/// early return stops before the save.
		/// </summary>
		private void btnSubmit_Click(object sender, RoutedEventArgs e)
		{
			try
			{
                if (IsUpdateReport) // 是否使用报表更正功能
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                        return;

                // The pre-check gets the "N"-prefixed category code, the period start and end
                // dates, and the correction flag. If it returns false, submission stops with no
                // message from this handler.
                if (!CWBBProcedureHandle.ExternalCallMethodSubmit("N" + this.CWBBLB_DM, this.SSKSRQ, this.SSJSRQ, this.IsUpdateReport))
                {
                    return;
                }
				// Same rewrite as in save, but everything becomes "提交" so the written-back text
				// describes a submission.
				strTJNR = strTJNR.Replace("打开", "提交").Replace("保存", "提交");
				// When CWBBISCQY returns true for QYBZZD_1, the previous-period submission check
				// below is skipped.
				bool isCQY = Common.CWBBISCQY(App.SelectedQYXX.QYBZZD_1);
				if (!isCQY)
				{
					// Reads CWBBLB_MC from the status list by QYSH and then by CWBBLB_DM. A
					// missing entry throws, and the catch writes it back as a failure.
					if (!Common.ReportInitCheckLastIsSumbited(this.SSKSRQ, this.SSJSRQ, null, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].CWBBLB_MC, CWBBLB_DM))
					{
						return;
					}
				}
				// The confirmation text lists the statements the category needs. For example,
				// "ZL1001039" names three statements. For any code not listed, the text stays null
				// and is passed to the dialog as null.
				string text = null;
				string text2 = CWBBLB_DM;
				string text3 = text2;
				if (text3 != null)
				{
					switch (text3)
					{

					case "ZL1001003":
						text = "请您确认一下是不是《资产负债表》、《利润表》和《现金流量表》都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
						break;
					case "ZL1001001":
						text = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
						break;
					case "ZL1001036":
						text = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
						break;
					case "ZL1001038":
						text = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
						break;
					case "ZL1001037":
						text = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
						break;
					case "ZL1001039":
						text = "请您确认一下是不是《资产负债表》、《利润及利润分配表》和《所有者权益（或股东权益）增减变动表》都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
						break;
					}
				}
				// The report is saved before verification. An empty result skips verification
				// entirely and records a save failure instead.
				string text4 = this.SaveReport();
				if (!string.IsNullOrEmpty(text4))
				{
					Dictionary<string, NewMessageEntity> dictionary = VerificationForm();
					// Key "0" means verification passed. Submit runs only if the user answers Yes;
					// answering No leaves the saved data and _TBZT as they were.
					if (dictionary.ContainsKey("0"))
					{
						if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, text) == MibetoMessageResult.Yes)
						{
							Submit();
						}
					}
					else if (dictionary.ContainsKey("1"))
					{
						// Key "1" means verification failed. _TBZT becomes "1", and the message
						// XXNR is written back and shown with its code XXDM. A dictionary with
						// neither key leads to no further action.
						this._TBZT = "1";
						this.ChangeButtonStatus(this._TBZT);
						Common.ExecuteDataWriteBack("数据统计", this.strTJNR, App.SelectedQYXX.QYSH, "false", dictionary["1"].XXNR);
						Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warn, dictionary["1"].XXNR, "校验错误", MibetoMessageButtonType.Ok, dictionary["1"].XXDM);
					}
				}
				else
				{
					// This failure message is written back and also shown to the user.
					Common.ExecuteDataWriteBack("数据统计", this.strTJNR, App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.OptionError, "申报过程中保存失败。");
				}
			}
			catch (Exception ex)
			{
				// Same exception handling as save: the message is written back as the failure
				// reason, then shown.
				Common.ExecuteDataWriteBack("数据统计", this.strTJNR, App.SelectedQYXX.QYSH, "false", ex.Message);
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}
		/// <summary>
		/// Saves and verifies without submitting. A pass sets _TBZT to "2" and lists each statement
		/// that passed; a failure sets "1". Unlike save and submit, this handler writes nothing
		/// back.
		/// </summary>
		private void btnVerification_Click(object sender, RoutedEventArgs e)
		{
			try
			{
                if (IsUpdateReport) // 是否使用报表更正功能
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                        return;

				string text = this.SaveReport();
				if (!string.IsNullOrEmpty(text))
				{
					Dictionary<string, NewMessageEntity> dictionary = this.VerificationForm();
					// Key "0" is checked first, so a dictionary holding both keys is treated as a
					// pass.
					if (dictionary.ContainsKey("0"))
					{
						this._TBZT = "2";
						this.ChangeButtonStatus(this._TBZT);
						string text2 = CWBBLB_DM;
						string text3 = text2;
						if (text3 != null)
						{
							// The pass message lists the statements for the category. "ZL1001003"
							// and "ZL1001039" list three, and the other listed codes list four. An
							// unlisted code changes the state but shows no message.
							switch (text3)
							{

							case "ZL1001003":
								Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "《资产负债表》校验通过√" + Environment.NewLine + "《利润表》校验通过√" + Environment.NewLine + "《现金流量表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.Ok);
								break;
							case "ZL1001001":
								Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "《资产负债表》校验通过√" + Environment.NewLine + "《利润表》校验通过√" + Environment.NewLine + "《现金流量表》校验通过√" + Environment.NewLine + "《所有者权益变动表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.Ok);
								break;
							case "ZL1001036":
								Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "《资产负债表》校验通过√" + Environment.NewLine + "《利润表》校验通过√" + Environment.NewLine + "《现金流量表》校验通过√" + Environment.NewLine + "《所有者权益变动表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.Ok);
								break;
							case "ZL1001038":
								Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "《资产负债表》校验通过√" + Environment.NewLine + "《利润表》校验通过√" + Environment.NewLine + "《现金流量表》校验通过√" + Environment.NewLine + "《所有者权益变动表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.Ok);
								break;
							case "ZL1001037":
								Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "《资产负债表》校验通过√" + Environment.NewLine + "《利润表》校验通过√" + Environment.NewLine + "《现金流量表》校验通过√" + Environment.NewLine + "《所有者权益变动表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.Ok);
								break;
							case "ZL1001039":
								Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "《资产负债表》校验通过√" + Environment.NewLine + "《利润及利润分配表》校验通过√" + Environment.NewLine + "《所有者权益（或股东权益）增减变动表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.Ok);
								break;
							}
						}
						return;
					}
					// On failure only the first error, stored under key "1", is shown with its
					// XXDM code.
					if (dictionary.ContainsKey("1"))
					{
						this._TBZT = "1";
						this.ChangeButtonStatus(this._TBZT);
						Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warn, dictionary["1"].XXNR, "校验错误", MibetoMessageButtonType.Ok, dictionary["1"].XXDM);
						return;
					}
				}
				else
				{
					// After a failed save, _TBZT and the buttons are left unchanged.
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.OptionError, "校验过程中保存失败。");
				}
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}
		/// <summary>
		/// After a Yes answer, deletes the stored report on the server and locally, tears down the
		/// category's grids, clears _TBZT and _CZWDBH, and reloads the report in the background.
		/// </summary>
		private void btnReset_Click(object sender, RoutedEventArgs e)
		{
			try
			{
                if (IsUpdateReport) // 是否使用报表更正功能
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                        return;

                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    using (MibetoServiceClient webServiceClient = Common.GenerateMibetoServiceClient())
                    {
                        // The apply key is built from QYSH, the PZZL_DM of the "N"-prefixed status
                        // entry, and the period dates. Both deletes use the same key and code.
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + CWBBLB_DM].PZZL_DM, SSKSRQ, SSJSRQ);
                        // The using block disposes the client after both deletes. If either delete
                        // throws, the grid teardown and the reload are skipped.
                        webServiceClient.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, applyKey, CWBBLB_DM);
                        new UC_JRQYDeleteReportBLL().DeleteFinancialEnterprisesReport(applyKey, CWBBLB_DM);
                    }
                    string text = CWBBLB_DM;
                    string text2 = text;
                    if (text2 != null)
                    {
                        switch (text2)
                        {
                            // For "ZL1001003" each grid is checked for null, so grids that were
                            // never built are skipped. The other categories expect all their grids
                            // to exist.
                            case "ZL1001003":
                                if (this.rdgSmallEnterprisesLRB_YB != null)
                                {
                                    // UnregisterName frees the grid's name so the reload can
                                    // register a new grid under it; WPF rejects a duplicate
                                    // registration. RemoveAt(Count - 1) removes the container's
                                    // last child, so the grid must have been added last.
                                    base.UnregisterName(this.rdgSmallEnterprisesLRB_YB.Name);
                                    this.gLRB_YB_XQY.Children.RemoveAt(this.gLRB_YB_XQY.Children.Count - 1);
                                }
                                if (this.rdgSmallEnterprisesLRB_NB != null)
                                {
                                    base.UnregisterName(this.rdgSmallEnterprisesLRB_NB.Name);
                                    this.gLRB_NB_XQY.Children.RemoveAt(this.gLRB_NB_XQY.Children.Count - 1);
                                }
                                if (this.rdgSmallEnterprisesXJLLB_YB != null)
                                {
                                    base.UnregisterName(this.rdgSmallEnterprisesXJLLB_YB.Name);
                                    this.gXJLLB_YB_XQY.Children.RemoveAt(this.gXJLLB_YB_XQY.Children.Count - 1);
                                }
                                if (this.rdgSmallEnterprisesXJLLB_NB != null)
                                {
                                    base.UnregisterName(this.rdgSmallEnterprisesXJLLB_NB.Name);
                                    this.gXJLLB_NB_XQY.Children.RemoveAt(this.gXJLLB_NB_XQY.Children.Count - 1);
                                }
                                if (this.rdgSmallEnterprisesZCFZB != null)
                                {
                                    base.UnregisterName(this.rdgSmallEnterprisesZCFZB.Name);
                                    this.gZCFZB_XQY.Children.RemoveAt(this.gZCFZB_XQY.Children.Count - 1);
                                }
                                break;

                            case "ZL1001001":
                                // Here each grid field must be non-null. A null field throws
                                // NullReferenceException after the deletes have already run, and
                                // the catch shows it.
                                base.UnregisterName(this.rdgGeneralCorporateLRB.Name);
                                this.gLRB_YBQY.Children.RemoveAt(this.gLRB_YBQY.Children.Count - 1);
                                base.UnregisterName(this.rdgGeneralCorporateSYZQYBDBNB.Name);
                                this.gSYZQYBDB_YBQY.Children.RemoveAt(this.gSYZQYBDB_YBQY.Children.Count - 1);
                                base.UnregisterName(this.rdgGeneralCorporateXJLLB.Name);
                                this.gXJLLB_YBQY.Children.RemoveAt(this.gXJLLB_YBQY.Children.Count - 1);
                                base.UnregisterName(this.rdgGeneralCorporateZCFZB.Name);
                                this.gZCFZB_YBQY.Children.RemoveAt(this.gZCFZB_YBQY.Children.Count - 1);
                                break;
                            case "ZL1001036":
                                base.UnregisterName(this.rdgBankLRB.Name);
                                this.gLRB_YHL.Children.RemoveAt(this.gLRB_YHL.Children.Count - 1);
                                base.UnregisterName(this.rdgBankSYZQYBDB.Name);
                                this.gSYZQYBDB_YHL.Children.RemoveAt(this.gSYZQYBDB_YHL.Children.Count - 1);
                                base.UnregisterName(this.rdgBankXJLLB.Name);
                                this.gXJLLB_YHL.Children.RemoveAt(this.gXJLLB_YHL.Children.Count - 1);
                                base.UnregisterName(this.rdgBankZCFZB.Name);
                                this.gZCFZB_YHL.Children.RemoveAt(this.gZCFZB_YHL.Children.Count - 1);
                                break;
                            case "ZL1001038":
                                base.UnregisterName(this.rdgInsuranceLRB.Name);
                                this.gLRB_BXL.Children.RemoveAt(this.gLRB_BXL.Children.Count - 1);
                                base.UnregisterName(this.rdgInsuranceSYZQYBDB.Name);
                                this.gSYZQYBDB_BXL.Children.RemoveAt(this.gSYZQYBDB_BXL.Children.Count - 1);
                                base.UnregisterName(this.rdgInsuranceXJLLB.Name);
                                this.gXJLLB_BXL.Children.RemoveAt(this.gXJLLB_BXL.Children.Count - 1);
                                base.UnregisterName(this.rdgInsuranceZCFZB.Name);
                                this.gZCFZB_BXL.Children.RemoveAt(this.gZCFZB_BXL.Children.Count - 1);
                                break;
                            case "ZL1001037":
                                base.UnregisterName(this.rdgSecurityLRB.Name);
                                this.gLRB_ZQL.Children.RemoveAt(this.gLRB_ZQL.Children.Count - 1);
                                base.UnregisterName(this.rdgSecuritySYZQYBDB.Name);
                                this.gSYZQYBDB_ZQL.Children.RemoveAt(this.gSYZQYBDB_ZQL.Children.Count - 1);
                                base.UnregisterName(this.rdgSecurityXJLLB.Name);
                                this.gXJLLB_ZQL.Children.RemoveAt(this.gXJLLB_ZQL.Children.Count - 1);
                                base.UnregisterName(this.rdgSecurityZCFZB.Name);
                                this.gZCFZB_ZQL.Children.RemoveAt(this.gZCFZB_ZQL.Children.Count - 1);
                                break;
                            case "ZL1001039":
                                // This category has three grids, so three name-and-child pairs are
                                // removed instead of four.
                                base.UnregisterName(this.rdgGuaranteeLRJLRFPB.Name);
                                this.gLRJLRFPB_DBL.Children.RemoveAt(this.gLRJLRFPB_DBL.Children.Count - 1);
                                base.UnregisterName(this.rdgGuaranteeSYZQYZJBDB.Name);
                                this.gSYZQYZJBDB_DBL.Children.RemoveAt(this.gSYZQYZJBDB_DBL.Children.Count - 1);
                                base.UnregisterName(this.rdgGuaranteeZCFZB.Name);
                                this.gZCFZB_DBL.Children.RemoveAt(this.gZCFZB_DBL.Children.Count - 1);
                                break;
                            default:
                                break;
                        }
                    }
                    // Clears the state so the reloaded report starts with _TBZT "0" and no _CZWDBH
                    // value.
                    this._TBZT = "0";
                    this._CZWDBH = null;
                    // The reload runs on a worker thread. Because the worker is started from the
                    // UI thread, RunWorkerCompleted is raised back on the UI thread.
                    BackgroundWorker backgroundWorker = new BackgroundWorker();
                    backgroundWorker.DoWork += new DoWorkEventHandler(this.ReportLoadingWorker_DoWork);
                    backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ReportLoadingWorker_RunWorkerCompleted);
                    backgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

		/// <summary>
		/// Turns on back-filing: button state "3", date pickers enabled, and IsRepayAKindness set
		/// to true. ReloadReport later clears the flag and disables the pickers again.
		/// </summary>
		private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
		{
            try
            {
                if (IsUpdateReport) // 是否使用报表更正功能
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                        return;

				this.ChangeButtonStatus("3");
				this.SetDatePickerIsEnabled(true);
				this.IsRepayAKindness = true;
				Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "补报功能已开启，请在报表日期选择框中选择您要补报的年度！");
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}
		/// <summary>
		/// PreviewMouseDown tunnels, so this runs before the DatePicker handles the click. It
		/// records which picker was pressed in selectedDatePickerName.
		/// </summary>
		private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			try
			{
				this.selectedDatePickerName = (sender as DatePicker).Name;
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}
		/// <summary>
		/// Puts the picker back to SSJSRQ and shows the message if one is given. IsRepayAKindness
		/// is false while SelectedDate and Text are set and true again afterwards, so code reading
		/// the flag during those changes sees false.
		/// </summary>
		private void ReChoiceMessage(object sender, string informationMessage)
		{
			try
			{
				this.IsRepayAKindness = false;
				(sender as DatePicker).SelectedDate = new DateTime?(this.SSJSRQ);
				(sender as DatePicker).Text = this.SSJSRQ.ToString();
				this.IsRepayAKindness = true;
				// A null or empty message resets the picker without showing anything.
				if (!string.IsNullOrEmpty(informationMessage))
				{
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, informationMessage);
				}
			}
			catch (Exception)
			{
				// The bare throw passes the exception to the caller with its original stack trace.
				throw;
			}
		}
		/// <summary>
		/// Moves the report to a new period: writes the period end and start into the "N"-prefixed
		/// status entry as yyyy-MM-dd strings (a four-digit year, then a two-digit month and day
		/// joined by hyphens), stores BBRQ as ApplyEndDateForFinancial, sets SBZT_DM to "01",
		/// leaves back-filing mode, and reloads.
		/// </summary>
		private void ReloadReport(object sender, DateTime dtstarttime, DateTime dtendtime, DateTime BBRQ)
		{
			try
			{
				App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + this.CWBBLB_DM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
				App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + this.CWBBLB_DM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
				App.ApplyEndDateForFinancial = new DateTime?(BBRQ);
				// All status fields are written before the worker starts the reload below.
				App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + this.CWBBLB_DM].SBZT_DM = "01";
				// The flag is cleared and the pickers are disabled before reloading, so
				// back-filing has to be turned on again for each new period.
				this.IsRepayAKindness = false;
				this.SetDatePickerIsEnabled(false);
				// Uses the same background reload as btnReset_Click, with the same DoWork and
				// completion handlers.
				BackgroundWorker backgroundWorker = new BackgroundWorker();
				backgroundWorker.DoWork += new DoWorkEventHandler(this.ReportLoadingWorker_DoWork);
				backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ReportLoadingWorker_RunWorkerCompleted);
				backgroundWorker.RunWorkerAsync();
			}
			catch (Exception)
			{
				throw;
			}
		}
    }
}
