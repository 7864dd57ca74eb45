/*
 * Loads, saves, verifies, submits and resets one set of financial statement reports for the
 * selected enterprise and filing period. The constructor and the reset button each start a
 * BackgroundWorker whose DoWork picks the report category and correction mode from the control's
 * Name, asks CWBBProcedureHandle whether loading may go on, gathers templates, and then builds the
 * grids on the UI thread through Dispatcher.Invoke. The period dates, category code, templates,
 * report key and fill status set during loading are shared state that the button handlers read.
 * Verify and submit both save before they verify, and the handlers move _TBZT between "0", "1" and
 * "2" through ChangeButtonStatus.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Microsoft.Expression.Shapes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;
namespace Mibeto.KJPT.Client.CWBB.UserControls
{
	public partial class UCZXXX_CWBB : UserControl
	{
		/// <summary>
		/// Report key, filled by reference from DrawReportFromDataBase or built by
		/// GetApplyReportKey from category and period; reset sets it to null.
		/// </summary>
		private string _CZWDBH;
		/// <summary>
		/// Fill status: "0" means unsaved, and only then does btnSave call SaveReport; a good save
		/// sets "1", a passed verification sets "2", and reset returns it to "0".
		/// </summary>
		private string _TBZT;
		/// <summary>
		/// Period start and end, read in DoWork from App.EnterpriseReportStatusList for the
		/// selected enterprise and CWBBLBDM; their month difference decides whether the annual or
		/// the monthly income table is shown.
		/// </summary>
		private DateTime dtSSKSRQ;
		private DateTime dtSSJSRQ;
		private DateTime dtTBRQ;
		/// <summary>
		/// Server time taken in DoWork; it is the upper bound of the financial report detail
		/// queries and the input to GetVATMinApplyTime.
		/// </summary>
		private DateTime serverDate;
		/// <summary>
		/// Filing status code handed to DrawReportFromDataBase; set from the status list, or to
		/// "00" when the load call answers "01".
		/// </summary>
		private string SBZTBM;
		/// <summary>
		/// Correction mode, set in DoWork from the control's Name; it selects load type "02", adds
		/// the permission check on save, is passed to the submit call and hides btnRepayAKindness.
		/// </summary>
		private bool IsUpdateReport;
		private bool IsRepayAKindness;
		private string selectedDatePickerName;
		private ReportDataGrid<ZXXXKJ_ZCFZBEntity> rdgZXXXKJ_ZCFZB;
		private ReportDataGrid<ZXXXKJ_SRZCB_YBEntity> rdgZXXXKJ_SRZCB_YB;
		private ReportDataGrid<ZXXXKJ_SRZCB_NBEntity> rdgZXXXKJ_SRZCB_NB;
		private ReportDataGrid<ZXXXKJ_CZBZSRZCBEntity> rdgZXXXKJ_CZBZSRZCB;
		private Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity = new Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity();
		private LoadlingWindow ldwindow = new LoadlingWindow();
		/// <summary>
		/// Templates keyed by MBMC; the first template seen for a name is kept, and the dictionary
		/// is not cleared on reset, so a reload keeps earlier entries.
		/// </summary>
		private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
		/// <summary>
		/// Report category code; DoWork overwrites this default for the names it recognises, and it
		/// is the second key into EnterpriseReportStatusList.
		/// </summary>
		private string CWBBLBDM = "ZL1001025";
		private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
		private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
		private string ReportFormulaName_SRZC = "BussinessUnitSRZC";
		/// <summary>
		/// While true, DoWork asks CWBBProcedureHandle whether loading may proceed before any
		/// template or report is loaded.
		/// </summary>
		private bool IsLoadCWBBProcedure = true;
		private Dictionary<string, object> dicReport = new Dictionary<string, object>();

		public UCZXXX_CWBB()
		{
			this.InitializeComponent();
			// The login user is copied into the service's own entity type before loading starts;
			// loading runs asynchronously, so the constructor returns before any report is
			// present.
			Common.CopyToAll<Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity>(App.loginResultEntity.userEntity, this.userEntity);
			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += new DoWorkEventHandler(this.ReportLoadingWorker_DoWork);
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ReportLoadingWorker_RunWorkerCompleted);
			worker.RunWorkerAsync();
		}

		/// <summary>
		/// Runs on the worker thread; each Dispatcher.Invoke blocks it until the UI delegate ends,
		/// so mode selection, template loading and report building happen in that order.
		/// </summary>
		private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				this.dicReport.Clear();
				// A return inside the delegate only leaves the delegate, so this flag carries the
				// tab closing back to the worker and stops it.
				bool isTabClosed = false;
				this.Dispatcher.Invoke(new Action(() =>
				{
					try
					{
						// A Name not listed leaves CWBBLBDM at its current value and
						// IsUpdateReport unchanged.
						switch (this.Name)
						{
							case "JID82HFK9C094FWEDDFFR7D02D15FYX2":
								this.CWBBLBDM = "ZL1001025";
								break;
							case "JID82HFK9C094FWEDDFFR7D02D15FYY2":
								this.CWBBLBDM = "NZL1001025";
								break;
							case "Sd42a1d6a71d64a37a26825f4f512219":
								this.CWBBLBDM = "ZL1001025";
								this.IsUpdateReport = true;
								break;
							case "Sf35d84424d244f7e8e5942178e7f655":
								this.CWBBLBDM = "NZL1001025";
								this.IsUpdateReport = true;
								break;
						}
					}
					catch (Exception ex)
					{
						Common.ShowSystemErrorMesssgeBoxMibeto(ex);
					}
					// A missing enterprise or category key throws here; Dispatcher.Invoke passes
					// the exception back to the worker, where the outer catch logs and shows it.
					this.dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.CWBBLBDM].SBSSQZ);
					this.dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.CWBBLBDM].SBSSQQ);
					// Load type "00" opens a normal filing and "02" a correction. A result of "02"
					// closes the tab and stops the worker through the flag; "01" marks the status
					// as "00" and the worker goes on to load templates and the report.
					if (this.IsLoadCWBBProcedure)
					{
						string loadType = "";
						if (!this.IsUpdateReport)
						{
							loadType = "00";
						}
						else
						{
							loadType = "02";
						}
						string loadResult = CWBBProcedureHandle.ExternalCallMethodLoad(this.CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ, loadType);
						if (loadResult.Equals("02"))
						{
							Common.CloseTabItemByUserControl(this);
							isTabClosed = true;
							return;
						}
						if (loadResult.Equals("01"))
						{
							this.SBZTBM = "00";
							return;
						}
						this.SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.CWBBLBDM].SBZT_DM;
					}
				}));
				if (isTabClosed)
				{
					return;
				}
				this.serverDate = Common.GetServerDataTime();
				// Only templates of the MBLB group given here are fetched.
				List<UC_SB_BBMBEntity> templates = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "EA_ZXXX" });
				if (templates != null)
				{
					foreach (UC_SB_BBMBEntity template in templates)
					{
						if (!this.dTemplate.ContainsKey(template.MBMC))
						{
							this.dTemplate.Add(template.MBMC, template);
						}
					}
				}
				if (this.IsUpdateReport)
				{
					this.Dispatcher.Invoke(new Action(() =>
					{
						List<UC_JRQYCWGYXXFKEntity> reportDetails = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), this.serverDate);
						// A record matches when both period bounds equal the yyyy-MM-dd text and
						// its category is contained in this one, so with CWBBLBDM "NZL1001025" a
						// record of "ZL1001025" also matches.
						UC_JRQYCWGYXXFKEntity reportSummary = reportDetails.Find(p => p.SSSQQ == this.dtSSKSRQ.ToString("yyyy-MM-dd") && p.SSSQZ == this.dtSSJSRQ.ToString("yyyy-MM-dd") && this.CWBBLBDM.Contains(p.CWBBLBDM));
						if (reportSummary == null)
						{
							// With no matching summary, a chosen update falls back to a normal
							// filing load; otherwise only Initialization runs and no report data
							// is shown.
							if (CWBBProcedureHandle.ChoiceForUpdate == true)
							{
								this.IsUpdateReport = false;
								this.ReportLoading();
							}
							else
							{
								this.Initialization();
							}
						}
						else
						{
							this.UpdateReportLoading(reportSummary);
						}
						this.SetDatePickerIsEnabled(true);
						this.IsRepayAKindness = true;
						Common.ExecuteDataWriteBack("数据统计", "网上申报 > 纳税申报 > 财务报表月季报申报更正 > 打开", App.SelectedQYXX.QYSH, "true", null);
					}));
				}
				else
				{
					this.Dispatcher.Invoke(new Action(() =>
					{
						this.ReportLoading();
						Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "true", null);
					}));
				}
				// Runs after either branch, so the make-up filing button stays hidden in
				// correction mode even when the load fell back to a normal filing.
				this.Dispatcher.Invoke(new Action(() =>
				{
					if (this.IsUpdateReport)
					{
						this.btnRepayAKindness.Visibility = Visibility.Collapsed;
					}
				}));
			}
			catch (Exception ex)
			{
				// Load failures are recorded as a failed open with the exception text, then shown
				// to the user.
				this.Dispatcher.Invoke(new Action(() =>
				{
					Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
					Common.ShowErrorMesssgeBoxMibeto(ex.Message);
				}));
			}
		}

		/// <summary>
		/// Called from inside a UI-thread delegate in DoWork; Dispatcher.Invoke on the owning
		/// thread runs each delegate at once, so the loading window shows before the report is
		/// built.
		/// </summary>
		private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
		{
			try
			{
				this.Dispatcher.Invoke(new Action(() =>
				{
					try
					{
						// Replaces ldwindow; RunWorkerCompleted closes whatever window the field
						// holds when the worker ends.
						this.ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
						this.ldwindow.Topmost = true;
						this.ldwindow.Show();
					}
					catch (Exception ex)
					{
						Common.ShowSystemErrorMesssgeBoxMibeto(ex);
					}
				}));
				string qysh = App.SelectedQYXX.QYSH;
				this.Dispatcher.Invoke(new Action(() =>
				{
					this.Initialization();
					Dictionary<string, object> reportData = null;
					if (FinanceReportSummary != null)
					{
						reportData = CWBBReportShow.ReportLoadingFromSummaryInformations(FinanceReportSummary, this.dTemplate, false);
					}
					// The database path is used when the summary gives no data or a returnCode
					// other than "100"; data without a returnCode key counts as success.
					if (reportData == null || (reportData.ContainsKey("returnCode") && !reportData["returnCode"].Equals("100")))
					{
						if (reportData != null)
						{
							reportData.Clear();
						}
						reportData = this.DrawReportFromDataBase(ref this._TBZT, ref this._CZWDBH, this.dtSSKSRQ, this.dtSSJSRQ, qysh, this.dTemplate, this.SBZTBM);
					}
					else
					{
						// On the summary path no key comes back, so it is built from the category
						// and period.
						this._CZWDBH = Common.GetApplyReportKey(this.CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ);
					}
					List<string> errorList = new List<string>();
					if (reportData != null)
					{
						this.ReportShow(reportData, errorList);
					}
					// A difference of 11 means a January to December period, 12 − 1 = 11, so the
					// monthly tab is hidden; April to June gives 6 − 4 = 2 and hides the annual
					// tab. Years are not compared.
					if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 11)
					{
						this.tiSrzcb_YB.Visibility = Visibility.Collapsed;
						return;
					}
					this.tiSrzcb_NB.Visibility = Visibility.Collapsed;
				}));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs on the UI thread because the worker was started there; it closes the loading window
		/// whichever way DoWork ended.
		/// </summary>
		private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				this.ldwindow.Close();
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// When the status is not "0" no save happens and the success message is shown
				// directly.
				if (this._TBZT == "0")
				{
					if (this.IsUpdateReport && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
					{
						return;
					}
					string saveResult = this.SaveReport();
					// SaveReport signals failure with a null or empty result.
					if (!string.IsNullOrEmpty(saveResult))
					{
						this._TBZT = "1";
						this.ChangeButtonStatus(this._TBZT);
						Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "true", null);
						Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
					}
					else
					{
						this._TBZT = "0";
						this.ChangeButtonStatus(this._TBZT);
						Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", "保存失败。");
						Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
					}
				}
				else
				{
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
				}
			}
			catch (Exception ex)
			{
				Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", ex.Message);
				// The failure is logged, then shown.
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		private void btnVerification_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Verification only runs after a good save; a result holding key "0" means passed,
				// key "1" carries the error text and code, and a result with neither shows
				// nothing.
				if (!string.IsNullOrEmpty(this.SaveReport()))
				{
					Dictionary<string, NewMessageEntity> verifyResult = this.VerificationForm();
					if (verifyResult.ContainsKey("0"))
					{
						this._TBZT = "2";
						this.ChangeButtonStatus(this._TBZT);
						if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 11)
						{
							Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "《资产负债表》校验通过√" + Environment.NewLine + "《收入支出表(年报)》校验通过√" + Environment.NewLine + "《财政补助收入支出表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
						}
						else
						{
							Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "《资产负债表》校验通过√" + Environment.NewLine + "《收入支出表(月报)》校验通过√" + Environment.NewLine + "《财政补助收入支出表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
						}
					}
					else if (verifyResult.ContainsKey("1"))
					{
						this._TBZT = "1";
						this.ChangeButtonStatus(this._TBZT);
						Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, verifyResult["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, verifyResult["1"].XXDM);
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

		private void btnSubmit_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// When the procedure handler refuses, nothing is saved or refreshed.
				if (!CWBBProcedureHandle.ExternalCallMethodSubmit(this.CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ, this.IsUpdateReport))
				{
					return;
				}
				// These shared values are refreshed before saving, so they change even when the
				// later save or verification fails.
				Common.VATMinApplyTime = Common.GetVATMinApplyTime(this.serverDate.ToString("yyyy-MM-dd"));
				Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), this.serverDate);
				string confirmMessage = "";
				if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 11)
				{
					confirmMessage = "请您确认《资产负债表》、《收入支出表（年报）》、《财政补助收入支出表》是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";
				}
				else
				{
					confirmMessage = "请您确认《资产负债表》、《收入支出表（月报）》、《财政补助收入支出表》是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";
				}
				if (!string.IsNullOrEmpty(this.SaveReport()))
				{
					Dictionary<string, NewMessageEntity> verifyResult = this.VerificationForm();
					if (verifyResult.ContainsKey("0"))
					{
						// Submission needs a good save, a passed verification and a Yes to the
						// confirmation, in that order.
						if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, confirmMessage) == MibetoMessageResult.Yes)
						{
							this.Submit();
						}
					}
					else if (verifyResult.ContainsKey("1"))
					{
						this._TBZT = "1";
						this.ChangeButtonStatus(this._TBZT);
						Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", "校验错误。");
						Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, verifyResult["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, verifyResult["1"].XXDM);
					}
				}
				else
				{
					Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "申报过程中保存失败。");
				}
			}
			catch (Exception ex)
			{
				Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
				// Re-enables the control after a failure.
				this.IsEnabled = true;
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Status "3" sets the buttons for make-up filing, and every date picker is then
				// set to the period end from the status list.
				this.ChangeButtonStatus("3");
				this.SetDatePickerIsEnabled(true);
				this.IsRepayAKindness = true;
				Common.VATMinApplyTime = Common.GetVATMinApplyTime(this.serverDate.ToString("yyyy-MM-dd"));
				Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), this.serverDate);
				Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "补报功能已开启，请在报表日期选择框中选择您要补报的月季度!");
				this.Zcfzb_Bbrq.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.CWBBLBDM].SBSSQZ);
				this.Srzcb_YB_Bbrq.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.CWBBLBDM].SBSSQZ);
				this.Srzcb_NB_Bbrq.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.CWBBLBDM].SBSSQZ);
				this.Czbzsrzcb_Bbrq.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.CWBBLBDM].SBSSQZ);
			}
			catch (Exception ex)
			{
				Common.ShowErrorMesssgeBoxMibeto(ex.Message);
			}
		}

		private void btnReset_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.Yes)
				{
					// Cached loaded reports are dropped, then the saved report is deleted on the
					// service and locally under the same key.
					ReportHelper.dLoadingReports.Clear();
					using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
					{
						string reportKey = Common.GetApplyReportKey(this.CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ);
						mibetoServiceClient.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, reportKey);
						new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(reportKey);
					}
					// Each name is unregistered before its grid is removed, so the reload can
					// register the same names again; WPF throws when a name is registered twice.
					// RemoveAt takes the last child, so the report grid must be the last child of
					// each container.
					this.UnregisterName(this.rdgZXXXKJ_ZCFZB.Name);
					this.Grid_Ea_Zxxx_Zcfzb.Children.RemoveAt(this.Grid_Ea_Zxxx_Zcfzb.Children.Count - 1);
					this.UnregisterName(this.rdgZXXXKJ_SRZCB_YB.Name);
					this.Grid_Ea_Zxxx_Srzcb_YB.Children.RemoveAt(this.Grid_Ea_Zxxx_Srzcb_YB.Children.Count - 1);
					this.UnregisterName(this.rdgZXXXKJ_SRZCB_NB.Name);
					this.Grid_Ea_Zxxx_Srzcb_NB.Children.RemoveAt(this.Grid_Ea_Zxxx_Srzcb_NB.Children.Count - 1);
					this.UnregisterName(this.rdgZXXXKJ_CZBZSRZCB.Name);
					this.Grid_Ea_Zxxx_Czbzsrzcb.Children.RemoveAt(this.Grid_Ea_Zxxx_Czbzsrzcb.Children.Count - 1);
					this._TBZT = "0";
					this._CZWDBH = null;
					// Reloading reuses the same worker handlers as the constructor, after the
					// status and key have been cleared.
					BackgroundWorker worker = new BackgroundWorker();
					worker.DoWork += new DoWorkEventHandler(this.ReportLoadingWorker_DoWork);
					worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ReportLoadingWorker_RunWorkerCompleted);
					worker.RunWorkerAsync();
				}
			}
			catch (Exception ex)
			{
				Common.ShowErrorMesssgeBoxMibeto(ex.Message);
			}
		}
	}
}
