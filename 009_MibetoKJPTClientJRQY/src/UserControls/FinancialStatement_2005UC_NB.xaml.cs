/*
 * Loads, edits, checks, saves, submits, exports and prints a four-grid annual financial report
 * inside a WPF tab, and switches behaviour on which of two fixed Name values the control carries.
 * The constructor starts a BackgroundWorker. Its handler reads the period from
 * App.EnterpriseReportStatusList on the UI thread and fetches templates and filing history. It
 * then picks ReportLoading for a new report or UpdateReportLoading when the history already holds
 * one, and both end in ReportShow, which places the grids and keeps them in dicReport. Save, check
 * and submit each run SaveReport first, which writes through the Access and/or Oracle methods
 * chosen by App.dStorageLocation and keeps the returned key in _CZWDBH. The _TBZT code moves from
 * 0 to 1 on save, 2 on passing the checks and 3 on a submit that succeeds, drives
 * ChangeButtonStatus, and drops back to 0 on every cell edit.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.JRQY.PrintWindow;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
namespace Mibeto.KJPT.Client.JRQY.UserControls
{
	public partial class FinancialStatement_2005UC_NB : UserControl
	{
		/// <summary>
		/// Report streams that the ReportPrintClass fill methods write into while a print preview
		/// is built; the same dictionary is handed to ReportPrintWindow, so it lives as long as the
		/// control and is reused by later prints.
		/// </summary>
		private Dictionary<string, MemoryStream> dReportStream = new System.Collections.Generic.Dictionary<string, System.IO.MemoryStream>();
		/// <summary>
		/// Progress window. Each long step (ReportLoading, UpdateReportLoading, SaveReport, Submit)
		/// replaces it with a new LoadlingWindow carrying its own text, and the worker's completion
		/// handler closes whichever instance is current at that moment.
		/// </summary>
		private LoadlingWindow ldwindow = new LoadlingWindow();
		/// <summary>
		/// Items shown in the pull-down list, rebuilt by Initialization. The hover and click
		/// handlers switch on the caption text, so renaming an entry here means changing those
		/// switch cases too.
		/// </summary>
		private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
		/// <summary>
		/// Date fetched from the service once and then cached, used as the lower limit in the
		/// submit-status checks. If the fetch fails in Initialization it stays null, and the lifted
		/// comparisons against it in btnSubmit_Click and IsLastSumbited then evaluate to false.
		/// </summary>
		private DateTime? dtMinVATtime = null;
		/// <summary>
		/// Filing history for the selected taxpayer. ReportLoadingWorker_DoWork searches it for a
		/// record matching the current period and category, and Common.GetJRQYSubmitStatus reads it
		/// to decide whether a period was already filed.
		/// </summary>
		private List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited;
		private string strMessage = Environment.NewLine + "消息编码：";
		/// <summary>
		/// Key of the saved report. While it is null or empty nothing has been saved yet: both save
		/// methods then run as a first insert, and WriteReportBasicData fills the opening figures
		/// from the fetched base data instead of leaving the stored ones.
		/// </summary>
		private string _CZWDBH;
		/// <summary>
		/// Fill state code that selects the button layout in ChangeButtonStatus and is stored with
		/// each save as TBZT.
		/// </summary>
		private string _TBZT;
		/// <summary>
		/// Report category code. Lookups in App.EnterpriseReportStatusList prefix it with "N"
		/// (giving "NZL1001002"), while the save keys, the apply key and the history search use it
		/// without the prefix.
		/// </summary>
		private string strCWBBLB_DM = "ZL1001002";
		/// <summary>
		/// Period start, read from the shared status entry by ReportLoadingWorker_DoWork and used
		/// in every save key, XML header and label.
		/// </summary>
		private DateTime dtSSKSRQ;
		/// <summary>
		/// Period end. The worker reads it from the status entry, but JointSubmitXML and both save
		/// methods overwrite it with BBRQ of the CWBBBaseEntity resource before they use it.
		/// </summary>
		private DateTime dtSSJSRQ;
		/// <summary>
		/// Fill date, set to the server date by Initialization; it goes out as bsrq in the
		/// submitted XML and as TBRQ in each save.
		/// </summary>
		private DateTime dtTBRQ;
		private DateTime serverDate;
		/// <summary>
		/// Cleared by CheckLastApply when the service reports the previous period as not filed; set
		/// back to true at the start of each such check.
		/// </summary>
		private bool blLastFalse = true;
		private bool IsUpdateReport = true;//是否是更改报表
		/// <summary>
		/// Arms dpBBRQ_SelectedDateChanged. Code that resets a picker turns it off first, so the
		/// SelectedDateChanged event that the reset itself raises is ignored, then turns it back
		/// on.
		/// </summary>
		private bool IsRepayAKindness;
		/// <summary>
		/// Statistics text sent with Common.ExecuteDataWriteBack. The save and submit handlers
		/// rewrite its last segment so each record names the action that ran.
		/// </summary>
		string strTJNR = "网上申报>纳税申报>财务报表年报>打开";
		/// <summary>
		/// When false, the worker skips ExternalCallMethodLoad, so SBZTBM keeps the value that
		/// dpBBRQ_SelectedDateChanged set just before the reload.
		/// </summary>
		private bool IsLoadCWBBProcedure = true;//是否加载财务报表的修改存储过程
		/// <summary>
		/// Name of the date picker the user last pressed on; dpBBRQ_SelectedDateChanged reacts only
		/// to events from that picker.
		/// </summary>
		private string selectedDatePickerName;
		/// <summary>
		/// Status code that steers DrawReport ("01" loads saved data, "00" marks the report as
		/// done) and makes ReportLoading take its header-only branch when it is "00".
		/// </summary>
		private string SBZTBM;
		/// <summary>
		/// The four grids are assigned in ReportShow and stay null until a report is first shown;
		/// save, check, submit, export and print all read their DataSource.
		/// </summary>
		private ReportDataGrid<FinancialStatement2005ZCFZBEntity> rdgFinancial2005ZCFZB;
		private ReportDataGrid<FinancialStatement2005SYBEntity> rdgFinancial2005SYB;
		private ReportDataGrid<FinancialStatement2005XJLLBEntity> rdgFinancial2005XJLLB;
		private ReportDataGrid<FinancialStatement2005SYZQYBEntity> rdgFinancial2005SYZQYB;
		/// <summary>
		/// Grids of the report currently shown, keyed by grid name; ReportShow replaces it and the
		/// Excel import writes into it.
		/// </summary>
		Dictionary<string, object> dicReport = new Dictionary<string, object>();
		/// <summary>
		/// Loading runs on a BackgroundWorker so the tab can appear before the service calls
		/// finish; btnReset_Click and ReloadReport start the same worker the same way to reload.
		/// </summary>
		public FinancialStatement_2005UC_NB()
		{
			try
			{
				InitializeComponent();

				BackgroundWorker bw = new BackgroundWorker();
				bw.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
				bw.RunWorkerAsync();
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		/// <summary>
		/// Fills the pull-down menu and the header labels of the four tabs. Every load path calls
		/// it before the grids are drawn; history and the cached date are fetched here only if
		/// still missing, and failures in that fetch are swallowed so the headers still fill.
		/// </summary>
		void Initialization()
		{
			try
			{
				//载入菜单
				menuList.Clear();
				menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
				menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "模板下载" });
				menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导入Excel" });
				lbPullDownMenu.ItemsSource = menuList;

				serverDate = Common.GetServerDataTime();
				try
				{
					if (!dtMinVATtime.HasValue)
					{
						dtMinVATtime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
					}
					if (ListJRQYSumbited == null || ListJRQYSumbited.Count == 0)
					{
						// A fixed early lower bound and the server date as upper bound ask for the
						// whole filing history of the registration number.
						ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);//用登记序号加载历史报表数据
					}
				}
				catch { }


				// The fill date follows the server clock rather than the local clock.
				dtTBRQ = serverDate;
				// All four tabs show the same period: start and end formatted as yyyy年MM月dd日 and
				// joined with 至.
				lbSSQZ1.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
				lbSSQZ2.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
				lbSSQZ3.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
				lbSSQZ4.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

				// Each report-date picker starts at the period end; dpBBRQ_SelectedDateChanged
				// later compares the year picked against dtSSJSRQ.
				dpZCFZB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
				lbZCFZB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
				lbZCFZB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;

				dpSYB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
				lbSYB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
				lbSYB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;

				dpXJLLB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
				lbXJLLB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
				lbXJLLB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;

				dpSYZQYB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
				lbSYZQYB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
				lbSYZQYB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#region "[ReportLoading]初始化与读取报表和校验报文"
		/// <summary>
		/// Runs on a worker thread, so every read of controls or App state and every UI change is
		/// wrapped in Dispatcher.Invoke; only the service calls between the invokes run off the UI
		/// thread. Any exception closes the progress window, records a failed statistic, shows the
		/// error and closes the tab.
		/// </summary>
		private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				this.Dispatcher.Invoke(new Action(() =>
				{
					this.dicReport.Clear();
					// The period comes from the shared status entry; ReloadReport writes a new
					// period there before restarting this worker, which is how a catch-up year
					// takes effect.
					dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + strCWBBLB_DM].SBSSQZ);
					dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + strCWBBLB_DM].SBSSQQ);
					if (IsLoadCWBBProcedure)
					{
						string Flag = "";
						// The flag passed to the load procedure depends on the control's Name; any
						// Name other than the two listed passes an empty string.
						switch (this.Name)
						{
							case "F71AFE80700F1D68E040007F21504007":
								Flag = "02";
								break;
							case "F71AFE80700F1D68E040007F02004007":
								Flag = "00";
								break;
						}
						string flagLoad = CWBBProcedureHandle.ExternalCallMethodLoad("N" + strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ, Flag);
						// "02" closes the tab; "01" sets SBZTBM to "00", which later sends
						// ReportLoading to its header-only branch; any other result copies the
						// status code from the shared entry.
						if (flagLoad.Equals("02"))
						{
							Common.CloseTabItemByUserControl(this);
							return;
						}
						else if (flagLoad.Equals("01"))
						{
							SBZTBM = "00";
							return;
						}
						else
						{
							SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + strCWBBLB_DM].SBZT_DM;
						}
					}
				}));
				// These service calls run on the worker thread, between the two UI invokes.
				serverDate = Common.GetServerDataTime();
				// Templates keyed by grid name; the ReportLoadingFrom methods index it with the
				// four grid names, so a template missing from the reply throws
				// KeyNotFoundException.
				dTemplate = Common.GetBBMB("FinancialStatement2005");
				if (!dtMinVATtime.HasValue)
				{
					dtMinVATtime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
				}
				// The history is fetched again on every load, unlike Initialization, so a period
				// filed since the last load is found.
				ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);//用登记序号加载历史报表数据
				this.Dispatcher.Invoke(new Action(() =>
				{
					// The 02004007 instance always goes through ReportLoading; the 21504007
					// instance branches on the history record found below.
					if (this.Name == "F71AFE80700F1D68E040007F02004007")
					{
						ReportLoading();
					}
					else if (this.Name == "F71AFE80700F1D68E040007F21504007")
					{
						// Matches the period by comparing yyyy-MM-dd text with SSSQQ and SSSQZ. If
						// no record matches, ReportLoading runs only when ChoiceForUpdate is true
						// and otherwise just the headers are filled; a match loads the stored
						// report through UpdateReportLoading.
						UC_JRQYCWGYXXFKEntity FinanceReportSummary = ListJRQYSumbited.Find(p => p.SSSQQ == dtSSKSRQ.ToString("yyyy-MM-dd") && p.SSSQZ == dtSSJSRQ.ToString("yyyy-MM-dd") && p.CWBBLBDM == strCWBBLB_DM);
						if (FinanceReportSummary == null)
						{
							if (CWBBProcedureHandle.ChoiceForUpdate.HasValue && CWBBProcedureHandle.ChoiceForUpdate.Value)
							{
								ReportLoading();
							}
							else
							{
								Initialization();
							}
						}
						else
						{
							strTJNR = "网上申报>纳税申报>财务报表年报申报更正>打开";
							UpdateReportLoading(FinanceReportSummary);
						}
						// For this instance the date pickers are enabled and catch-up mode is
						// armed straight away, so a date pick reloads another year without
						// pressing the catch-up button.
						Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", this.Name);
						SetDatePickerIsEnabled(true);
						IsRepayAKindness = true;
						ldwindow.Close();
					}
				}));
				// The catch-up button is hidden for the 21504007 instance, which is already in
				// catch-up mode from the branch above.
				this.Dispatcher.Invoke(new Action(() =>
				{
					if (this.Name.Equals("F71AFE80700F1D68E040007F21504007"))
					{
						btnRepayAKindness.Visibility = Visibility.Collapsed;
					}
				}));

			}
			catch (Exception ex)
			{
				this.Dispatcher.Invoke(new Action(() =>
				{
					ldwindow.Close();
					Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
					Common.ShowSystemErrorMesssgeBoxMibeto(ex);
					Common.CloseTabItemByUserControl(this);
				}));
			}
		}

		/// <summary>
		/// Only the progress window is closed here; failures inside DoWork are already caught and
		/// reported there.
		/// </summary>
		private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				ldwindow.Close();
			}
			catch (Exception ex)
			{
				ldwindow.Close();
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#region "[NaviBar]菜单操作区"
		Dictionary<string, UC_SB_BBMBEntity> dTemplate;

		#region "弹出菜单"

		/// <summary>
		/// Opens the popup holding lbPullDownMenu.
		/// </summary>
		private void btnMenu_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				ppMenu.IsOpen = true;
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#region "弹出菜单项选中、未选中状态改变"

		/// <summary>
		/// Highlights a menu row. Each item is a StackPanel whose first child is the icon Image and
		/// second the caption Label; the caption picks an inverted icon, and captions not listed
		/// keep their icon.
		/// </summary>
		private void MenuItem_MouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				StackPanel sp = sender as StackPanel;
				sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
				Label lb = sp.Children[1] as Label;
				Image img = sp.Children[0] as Image;
				if (img != null && lb != null)
				{
					switch (lb.Content.ToString())
					{
						case "报税向导":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
							break;
						case "填写说明":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
							break;
						case "数据导入":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
							break;
						case "手工申报":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
							break;
						case "导入Excel":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
							break;
						case " 模板下载":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
							break;
						default:
							break;
					}
				}
				if (lb != null)
				{
					lb.Foreground = new SolidColorBrush(Colors.White);
				}
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		/// <summary>
		/// Restores the row when the pointer leaves: white background, black caption, and the
		/// normal icon chosen by the caption text.
		/// </summary>
		private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
		{
			try
			{
				StackPanel sp = sender as StackPanel;
				sp.Background = new SolidColorBrush(Colors.White);
				Label lb = sp.Children[1] as Label;
				Image img = sp.Children[0] as Image;
				if (img != null && lb != null)
				{
					switch (lb.Content.ToString())
					{
						case "报税向导":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
							break;
						case "填写说明":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
							break;
						case "数据导入":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
							break;
						case "手工申报":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
							break;
						case "导入Excel":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
							break;
						case " 模板下载":
							img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
							break;
						default:
							break;
					}
				}
				if (lb != null)
				{
					lb.Foreground = new SolidColorBrush(Colors.Black);
				}
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#region "弹出菜单单击"

		/// <summary>
		/// Closes the popup, then runs the action named by the caption of the clicked row; captions
		/// not listed do nothing.
		/// </summary>
		private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			try
			{
				ppMenu.IsOpen = false;
				StackPanel sp = sender as StackPanel;
				Label lb = sp.Children[1] as Label;
				switch (lb.Content.ToString())
				{
					case "报税向导":
						Common.ShowGuideMenuWindow("FinancialEnterpriseReport2005", tcFinancialEnterprises);
						break;
					case "填写说明":
						System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\2013财务报表填写说明.doc");
						break;

					case "导入Excel":
						// The import writes into the grids held in dicReport; the XJLLB formulas
						// are then run again so the derived cells match the imported values.
						ReportInPutClass.ReportInPut(this.Name, dicReport, "");
						rdgFinancial2005XJLLB.RepeatComputationalFormulaGLBB();
						break;

					case "模板下载":
						ReportInPutClass.TemplateFileDownLoad(strCWBBLB_DM);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#region "保存"

		/// <summary>
		/// Saves the grids as they stand. A non-empty key from SaveReport counts as success and
		/// sets state 1, which lights the save band; an empty key sets state 0. Both outcomes are
		/// recorded as statistics.
		/// </summary>
		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				//【网上申报】更改报表，权限管理
				if (this.Name == "F71AFE80700F1D68E040007F21504007")
				{
					if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
					{
						return;
					}
				}

				// Turns "...>打开" or "...>提交" into "...>保存", so the statistic records a save; a
				// later submit turns it into "...>提交" again.
				strTJNR = strTJNR.Replace("打开", "保存").Replace("提交", "保存");

				string flagSaveAccess = SaveReport();
				if (!string.IsNullOrEmpty(flagSaveAccess))
				{
					_TBZT = "1";
					ChangeButtonStatus(_TBZT);
					Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", this.Name);
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "保存成功。");
				}
				else
				{
					_TBZT = "0";
					ChangeButtonStatus(_TBZT);
					Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "保存失败。");
				}
			}
			catch (Exception ex)
			{
				Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#region "校验"

		/// <summary>
		/// Saves first so the checks run on stored data. VerificationForm returns one entry: key
		/// "0" on a pass, which moves the state to 2, or key "1" with the message of the first rule
		/// that failed, which sets state 1.
		/// </summary>
		private void btnVerification_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				//【网上申报】更改报表，权限管理
				if (this.Name == "F71AFE80700F1D68E040007F21504007")
				{
					if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
					{
						return;
					}
				}

				string flagSaveAccess = SaveReport();
				if (!string.IsNullOrEmpty(flagSaveAccess))
				{
					Dictionary<string, NewMessageEntity> ResultVerification = VerificationForm();
					if (ResultVerification.ContainsKey("0"))
					{
						_TBZT = "2";
						ChangeButtonStatus(_TBZT);
						Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "　　您现填报的 财务报表【2005】版 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
					}
					else if (ResultVerification.ContainsKey("1"))
					{
						_TBZT = "1";
						ChangeButtonStatus(_TBZT);
						Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.CRITICAL, ResultVerification["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, ResultVerification["1"].XXDM);
					}
				}
				else
				{
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.ERROR, "校验过程中保存失败。");
				}
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#region "提交"

		/// <summary>
		/// Order: permission, the procedure gate, the period checks, save, the rule checks, the
		/// user's confirmation, then Submit. The control is disabled while Submit runs, and the
		/// catch enables it again if Submit throws.
		/// </summary>
		private void btnSubmit_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				//【网上申报】更改报表，权限管理
				if (this.Name == "F71AFE80700F1D68E040007F21504007")
				{
					if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
					{
						return;
					}
				}

				// The external procedure can veto the submit; IsUpdateReport is passed to it
				// unchanged.
				if (!CWBBProcedureHandle.ExternalCallMethodSubmit("N" + strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ, IsUpdateReport))
				{
					return;
				}

				strTJNR = strTJNR.Replace("打开", "提交").Replace("保存", "提交");

				// When Common.CWBBISCQY is true the period checks below are skipped.
				bool CWBBISCQY = Common.CWBBISCQY(App.SelectedQYXX.QYBZZD_1);
				if (!CWBBISCQY)
				{
					// If the cached date is null the lifted comparison is false, so the else-if
					// applies and the 02004007 instance is told it need not file.
					if (dtMinVATtime < dtSSJSRQ)
					{
						if (this.Name == "F71AFE80700F1D68E040007F02004007")
						{
							// A true status means the period was already filed, so the submit
							// stops with a notice.
							bool status = Common.GetJRQYSubmitStatus(ListJRQYSumbited, dtSSKSRQ, dtSSJSRQ, dtMinVATtime);
							if (status)
							{
								Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSJSRQ.ToString("yyyy年") + "已经申报！");
								return;
							}
						}
					}
					else if (this.Name == "F71AFE80700F1D68E040007F02004007")
					{
						Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您不需要申报" + dtSSJSRQ.ToString("yyyy年") + "财务报表！");
						return;
					}
				}

				string sbTZXX = "请您确认一下是不是 财务报表【2005】版 已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
				string flagSaveAccess = SaveReport();
				if (!string.IsNullOrEmpty(flagSaveAccess))
				{
					Dictionary<string, NewMessageEntity> ResultVerification = VerificationForm();
					if (ResultVerification.ContainsKey("0"))
					{
						// Only a "Yes" answer submits; answering "No" leaves the saved and checked
						// state as it is.
						if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, sbTZXX).Equals(MibetoMessageResult.Yes))
						{
							// Disabling the whole control blocks input while the blocking Submit
							// call runs.
							IsEnabled = false;
							Submit();
							IsEnabled = true;
						}
					}
					else if (ResultVerification.ContainsKey("1"))
					{
						_TBZT = "1";
						ChangeButtonStatus(_TBZT);
						Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
						Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.CRITICAL, ResultVerification["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, ResultVerification["1"].XXDM);
					}
				}
				else
				{
					Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.ERROR, "申报过程中保存失败。");
				}
			}
			catch (Exception ex)
			{
				this.IsEnabled = true;
				Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#region "重置报表"

		/// <summary>
		/// Clears the report after a confirmation. Both the remote copy and the local copy under
		/// the apply key are deleted, each panel's last child is removed and its name unregistered,
		/// and the key and state are reset before the worker reloads, so the reload finds no saved
		/// data.
		/// </summary>
		private void btnReset_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				//【网上申报】更改报表，权限管理
				if (this.Name == "F71AFE80700F1D68E040007F21504007")
				{
					if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
					{
						return;
					}
				}

				if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？").Equals(MibetoMessageResult.Yes))
				{
					ReportHelper.dLoadingReports.Clear();
					using (MibetoServiceClient Client = Common.GenerateMibetoServiceClient())
					{
						// The apply key combines the taxpayer number, the PZZL_DM code from the
						// status entry and the period dates.
						string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + strCWBBLB_DM].PZZL_DM, dtSSKSRQ, dtSSJSRQ);
						Client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, applyKey, strCWBBLB_DM);
						new UC_JRQYDeleteReportBLL().DeleteFinancialEnterprisesReport(applyKey, strCWBBLB_DM);
					}
					this.UnregisterName(rdgFinancial2005ZCFZB.Name);
					// Removing the last child assumes the grid is still the element SetReportPanel
					// appended last, and unregistering first lets the reload register the same
					// name again.
					this.gFinancialStatement2005ZCFZB.Children.RemoveAt(this.gFinancialStatement2005ZCFZB.Children.Count - 1);
					this.UnregisterName(rdgFinancial2005SYB.Name);
					this.gFinancialStatement2005SYB.Children.RemoveAt(this.gFinancialStatement2005SYB.Children.Count - 1);
					this.UnregisterName(rdgFinancial2005XJLLB.Name);
					this.gFinancialStatement2005XJLLB.Children.RemoveAt(this.gFinancialStatement2005XJLLB.Children.Count - 1);
					this.UnregisterName(rdgFinancial2005SYZQYB.Name);
					this.gFinancialStatement2005SYZQYB.Children.RemoveAt(this.gFinancialStatement2005SYZQYB.Children.Count - 1);
					_TBZT = "0";
					_CZWDBH = null;
					BackgroundWorker bw = new BackgroundWorker();
					bw.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
					bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
					bw.RunWorkerAsync();
				}
			}
			catch (Exception ex)
			{
				Common.ShowMesssgeBoxMibeto(MibetoMessageType.ERROR, ex.ToString());
			}
		}

		#endregion

		#region "重开功能"

		/// <summary>
		/// Hides the save, check, submit and reset buttons (state 3), enables the four date pickers
		/// and arms catch-up mode, so the next date pick reloads another year.
		/// </summary>
		private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				ChangeButtonStatus("3");
				SetDatePickerIsEnabled(true);
				IsRepayAKindness = true;
				Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "补报功能已开启，请在报表日期选择框中选择您要补报的年度!");
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#region "报表日期选择事件和选择改变事件"

		/// <summary>
		/// Records which picker the user pressed, so only that picker's change is acted on later.
		/// </summary>
		private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			try
			{
				selectedDatePickerName = (sender as DatePicker).Name;
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		/// <summary>
		/// Acts only in catch-up mode and only for the picker the user pressed; programmatic
		/// changes on the other three pickers are ignored.
		/// </summary>
		private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
		{
			try
			{
				if (IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
				{
					//判断是否满足重报
					CWBBBaseEntity cwbbbase = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
					if (cwbbbase != null)
					{
						// A BBRQ in year N gives the range N-01-01 to N-12-31; if that end equals
						// the current period end, the picker is reset with no message.
						DateTime dtstarttime = new DateTime(cwbbbase.BBRQ.Year, 1, 1);
						DateTime endtime = new DateTime(cwbbbase.BBRQ.Year, 12, 31);

						if (dtSSJSRQ == endtime)
						{
							ReChoiceMessage(sender, "");
							return;
						}

						// A year that has not ended by the server time is refused; with an end on
						// the last day of the year, only years before the server's current year
						// pass.
						if (endtime >= Common.GetServerDataTime())
						{
							Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
							ReChoiceMessage(sender, "");
							return;
						}
						string flagLoad = "";
						switch (this.Name)
						{
							case "F71AFE80700F1D68E040007F02004007":
								flagLoad = "01";
								// For the 02004007 instance, result "00" reloads unless
								// ChoiceForUpdate is false; any other result puts the picker back
								// on the current period end.
								string flag = CWBBProcedureHandle.ExternalCallMethodLoad("N" + strCWBBLB_DM, dtstarttime, endtime, flagLoad);
								if (flag.Equals("00"))
								{
									if (!CWBBProcedureHandle.ChoiceForUpdate.HasValue || CWBBProcedureHandle.ChoiceForUpdate.Value)
									{
										ReloadReport(sender, dtstarttime, endtime, cwbbbase.BBRQ);
									}
								}
								else
								{
									// The guard flag is off while the picker is reset, so the
									// SelectedDateChanged event raised by the reset does nothing.
									IsRepayAKindness = false;
									(sender as DatePicker).SelectedDate = dtSSJSRQ;
									(sender as DatePicker).Text = dtSSJSRQ.ToString();
									IsRepayAKindness = true;
								}
								break;
							case "F71AFE80700F1D68E040007F21504007":
								// For the 21504007 instance, "03" puts the picker back. Otherwise
								// SBZTBM becomes "01" and the worker skips the procedure, so
								// DrawReport loads the saved data for that year or blank
								// templates.
								string flags = CWBBProcedureHandle.ExternalCallMethodLoad("N" + strCWBBLB_DM, dtstarttime, endtime, "02");
								if (flags.Equals("03"))
								{
									(sender as DatePicker).SelectedDate = dtSSJSRQ;
									(sender as DatePicker).Text = dtSSJSRQ.ToString();
								}
								else
								{
									SBZTBM = "01";
									IsLoadCWBBProcedure = false;
									ReloadReport(sender, dtstarttime, endtime, cwbbbase.BBRQ);
								}
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#region "导出Excel"

		/// <summary>
		/// Asks for a file path whose default name includes the period; nothing is written if the
		/// dialog returns no path.
		/// </summary>
		private void btnOutPut_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				//【网上申报】更改报表，权限管理
				if (this.Name == "F71AFE80700F1D68E040007F21504007")
				{
					if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
					{
						return;
					}
				}


				string savePath = Common.ExcelGetSavePath("财务报表【2005】版（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");
				if (!string.IsNullOrEmpty(savePath))
				{
					ExportExcel(savePath);
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
				}
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#region "报表打印"

		/// <summary>
		/// The 21504007 instance checks the permission first; the preview itself is built by
		/// PrintLoading.
		/// </summary>
		private void btnPrint_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				//【网上申报】更改报表，权限管理
				if (this.Name == "F71AFE80700F1D68E040007F21504007")
				{
					if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
					{
						return;
					}
				}

				PrintLoading();
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
		}

		#endregion

		#endregion

		#region "[NaviArea]通用报表读取与加载"
		/// <summary>
		/// 报表无数据时的读取方法，新增时使用
		/// </summary>
		private void ReportLoading()
		{
			// Runs inside the UI-thread invoke of ReportLoadingWorker_DoWork, so its own
			// Dispatcher.Invoke calls run inline and the base-data call also runs on the UI
			// thread. Return code 103207 or SBZTBM "00" show only the headers with editing, export
			// and print hidden; otherwise the grids are drawn, base data is written in and the
			// report is shown.
			try
			{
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
				string QYSH = App.SelectedQYXX.QYSH;
				FinancialBaseDataEntity financialBaseDataEntity = null;
				// Base data for the registration number, period and category; a null result means
				// none was found and the user must fill in every figure.
				financialBaseDataEntity = GetReportBaseData.GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1, dtSSKSRQ, dtSSJSRQ, strCWBBLB_DM);

				if (financialBaseDataEntity != null && financialBaseDataEntity.returnCode == "103207")
				{
					this.Dispatcher.Invoke(new Action(() =>
					{
						Initialization();
						Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
						// State 3 hides the save, check, submit and reset buttons, and export and
						// print are hidden as well, so this branch only displays the headers.
						ChangeButtonStatus("3");
						btnOutPut.Visibility = Visibility.Collapsed;
						btnPrint.Visibility = Visibility.Collapsed;
					}));
					return;
				}
				// Any return code other than "100" and "105", or the 103207 case above, shows the
				// service message and closes the tab. A null financialBaseDataEntity skips this
				// check and goes on to manual entry.
				if (financialBaseDataEntity != null && !financialBaseDataEntity.returnCode.Equals("100") && !financialBaseDataEntity.returnCode.Equals("105"))
				{
					this.Dispatcher.Invoke(new Action(() =>
					{
						ldwindow.Close();
						Common.ShowMesssgeBoxMibeto(MibetoMessageType.ERROR, financialBaseDataEntity.returnMessage);
						Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
						Common.CloseTabItemByUserControl(this);
					}));
					return;
				}

				if (!SBZTBM.Equals("00"))
				{
					this.Dispatcher.Invoke(new Action(() =>
					{
						Initialization();

						// The ref arguments let DrawReport and the methods it calls update _TBZT
						// and _CZWDBH directly.
						Dictionary<string, object> reportDictionary = DrawReport(ref this._TBZT, ref this._CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
						List<String> formulaCellNames = new List<string>();
						this.Dispatcher.Invoke(new System.Action(() =>
						{
							// Shows the progress window again, since the loading steps above may
							// have replaced it.
							this.ldwindow.Show();
						}));
						if (financialBaseDataEntity == null)
						{
							Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "   当期数据未获取到基础数据，请手工填写所有数据！", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
						}
						else
						{
							// The 105 message is shown as a warning only while the report is
							// unsaved (state "0").
							if (financialBaseDataEntity.returnCode.Equals("105") && this._TBZT.Equals("0"))
							{
								Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARN, financialBaseDataEntity.returnMessage);
							}
							// Fills formulaCellNames with the cells it wrote, so ReportShow can
							// recompute the formulas that depend on them.
							WriteReportBasicData(reportDictionary, financialBaseDataEntity, ref formulaCellNames);
						}
						if (reportDictionary != null)
						{
							ReportShow(reportDictionary, formulaCellNames);
						}
						// The button layout follows the state that DrawReport left in _TBZT.
						ChangeButtonStatus(this._TBZT);
					}));
				}
				else
				{
					this.Dispatcher.Invoke(new Action(() =>
					{
						Initialization();
						Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
						ChangeButtonStatus("3");
						btnOutPut.Visibility = Visibility.Collapsed;
						btnPrint.Visibility = Visibility.Collapsed;
					}));
				}
			}
			catch (Exception ex)
			{
				this.Dispatcher.Invoke(new Action(() =>
				{
					ldwindow.Close();
					Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
					Common.ShowSystemErrorMesssgeBoxMibeto(ex);
					Common.CloseTabItemByUserControl(this);
				}));
			}
		}
		/// <summary>
		/// 报表有数据时的读取方法，更改企业历史的报表时使用
		/// </summary>
		/// <param name="FinanceReportSummary"></param>
		private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
		{
			// Loads a report already recorded in the history. It tries the summary service first
			// and falls back to saved data, then always sets state 2, so saving and checking show
			// as done.
			try
			{
				this.Dispatcher.Invoke(new Action(() =>
				{
					try
					{
						ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
						ldwindow.Topmost = true;
						ldwindow.Show();
					}
					catch (Exception ex)
					{
						Common.ShowSystemErrorMesssgeBoxMibeto(ex);
					}
				}));
				string QYSH = App.SelectedQYXX.QYSH;

				this.Dispatcher.Invoke(new Action(() =>
				{
					Initialization();
					Dictionary<string, object> reportDictionary = null;
					if (FinanceReportSummary != null)
					{
						reportDictionary = FinanceReportSummaryInformations.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);
					}
					// Falls back when no dictionary came back or when its returnCode entry is not
					// "100"; a dictionary without a returnCode entry is shown as is.
					if (reportDictionary == null || (reportDictionary.ContainsKey("returnCode") && !reportDictionary["returnCode"].Equals("100")))
					{
						if (reportDictionary != null)
						{
							reportDictionary.Clear();
						}
						reportDictionary = DrawReportFromDataBase(ref this._TBZT, ref this._CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
					}
					else
					{
						// With the key set, later saves update the stored report instead of
						// inserting a new one.
						this._CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);
					}
					List<string> formulaCellNames = new List<string>();

					if (reportDictionary != null)
					{
						ReportShow(reportDictionary, formulaCellNames);
					}
					ChangeButtonStatus("2");
				}));
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Looks for a saved report under the apply key, first in the local store and then on the
		/// server. The result is empty when neither holds one, or when a local header exists but
		/// its detail header does not, because the server is not tried in that case.
		/// </summary>
		private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
		{
			try
			{
				Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
				string ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);

				UC_SB_SBZBEntity uc_sb_sbzbe = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(ApplyKey);
				if (uc_sb_sbzbe != null)
				{
					UC_SB_JRQYCWBBBTEntity uc_sb_jrqycwbbbt = new UC_SB_JRQYCWBBBTBLL().QueryUC_SB_JRQYCWBBBTByGUID(uc_sb_sbzbe.ZJ);
					if (uc_sb_jrqycwbbbt != null)
					{
						// A stored state of "0" is loaded as "1", so a saved draft counts as saved
						// once it is reopened.
						if (uc_sb_jrqycwbbbt.TBZT.Equals("0"))
						{
							TBZT = "1";
						}
						else
						{
							TBZT = uc_sb_jrqycwbbbt.TBZT;
						}

						// Callers pass ref this._CZWDBH, so this assignment updates the field
						// before ReportLoadingFromAccess runs, and that method filters its rows by
						// _CZWDBH.
						CZWDBH = uc_sb_jrqycwbbbt.F_SQZB_ZJ;
						reportDictionary = ReportLoadingFromAccess(false, dTemplate);
					}
				}
				else
				{
					// The server is tried only when the local store has no header row for the key.
					SB_SBZBEntity sb_sbzbe = ServerConfigManager.QuerySB_SBZBByGUID(ApplyKey);
					if (sb_sbzbe != null)
					{
						SB_JRQYCWBBBTEntity sb_jrqycwbbbt = QuerySB_JRQYCWBBBTByGUID(sb_sbzbe.ZJ);
						if (sb_jrqycwbbbt != null)
						{
							if (sb_jrqycwbbbt.TBZT.Equals("0"))
							{
								TBZT = "1";
							}
							else
							{
								TBZT = sb_jrqycwbbbt.TBZT;
							}

							CZWDBH = sb_jrqycwbbbt.F_SQZB_ZJ;
							reportDictionary = ReportLoadingFromOracle(false, dTemplate);
						}
					}
				}
				return reportDictionary;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Writes the chosen year into the shared status entry as a period with status "01" and
		/// sets App.ApplyEndDateForFinancial. It then turns catch-up mode off, locks the pickers
		/// and reruns the worker, which reads the new period back.
		/// </summary>
		private void ReloadReport(object sender, DateTime dtstarttime, DateTime dtendtime, DateTime BBRQ)
		{
			try
			{
				App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + strCWBBLB_DM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
				App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + strCWBBLB_DM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
				App.ApplyEndDateForFinancial = BBRQ;
				App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + strCWBBLB_DM].SBZT_DM = "01";
				IsRepayAKindness = false;
				SetDatePickerIsEnabled(false);
				BackgroundWorker bw = new BackgroundWorker();
				bw.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
				bw.RunWorkerAsync();
			}
			catch (Exception)
			{
				throw;
			}
		}

		///是否可以补报
		private bool IsLastSumbited(object sender, CWBBBaseEntity cwbbbase, DateTime dtendtime)
		{
			// Checks the year before BBRQ: a BBRQ in year N looks up the filing status for
			// N-1-01-01 to N-1-12-31. When that end is not after the cached date, or the date is
			// null, the year counts as filed.
			try
			{
				DateTime dtstime = new DateTime(cwbbbase.BBRQ.Year - 1, 1, 1);
				DateTime endtime = new DateTime(cwbbbase.BBRQ.Year - 1, 12, 31);
				bool blLast = true;
				if (endtime > dtMinVATtime)
				{
					blLast = Common.GetJRQYSubmitStatus(ListJRQYSumbited, dtstime, endtime, dtMinVATtime);
				}
				if (!blLast)
				{
					// On failure the picker is put back on the current period end and the message
					// names the year that was picked.
					string informationMessage = "您所选择的年度：" + dtendtime.ToString("yyyy年") + Environment.NewLine + "上期未申报，请重新选择补报年度。";
					ReChoiceMessage(sender, informationMessage);
					return false;
				}
				else
				{
					return true;
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Puts the picker back on the current period end with the guard flag off, then shows the
		/// message unless it is null or empty.
		/// </summary>
		private void ReChoiceMessage(object sender, string informationMessage)
		{
			try
			{
				IsRepayAKindness = false;
				(sender as DatePicker).SelectedDate = dtSSJSRQ;
				(sender as DatePicker).Text = dtSSJSRQ.ToString();
				IsRepayAKindness = true;
				if (!string.IsNullOrEmpty(informationMessage))
				{
					Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, informationMessage);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Asks the service for the declaration status; a "100" key with value "LastFalse" clears
		/// blLastFalse and warns that the year-to-date figures fetched automatically must be
		/// entered by hand.
		/// </summary>
		private void CheckLastApply(DateTime sssq_z)
		{
			try
			{
				blLastFalse = true;
				Dictionary<string, string> estatus = ServerConfigManager.GetDeclarationStatusForJS(App.SelectedQYXX.QYBZZD_1, strCWBBLB_DM, sssq_z);
				foreach (KeyValuePair<string, string> param in estatus)
				{
					if (param.Key.Equals("100") && param.Value.Equals("LastFalse"))
					{
						blLastFalse = false;
						Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, " 尊敬的纳税人，您上期未申报，系统自动获取的《利润表》“本年累计数”基础数据有误，请自行填写《利润表》“本年累计数”。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Sends the report after a second confirmation of the year. Reply code "100" sets state 3,
		/// marks the record as filed and locks all four grids; any other code sets state 2 and
		/// shows the reply message. Errors are logged, close the progress window and are rethrown
		/// to btnSubmit_Click.
		/// </summary>
		private void Submit()
		{
			try
			{
				string Msg = null;
				string flag = null;
				CWBBBaseEntity cwbbbase = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
				if (cwbbbase != null)
				{
					string sbqj = cwbbbase.BBRQ.ToString("yyyy年");
					if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "您即将申报的是：" + sbqj + "年报请确认是否继续提交！").Equals(MibetoMessageResult.Yes))
					{
						ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
						ldwindow.Topmost = true;
						ldwindow.Show();
						// JointSubmitXML also moves dtSSJSRQ to the BBRQ of the CWBBBaseEntity
						// resource, so the period sent follows the picker.
						string data = JointSubmitXML();
						string TaxML_Result = Common.doServiceForNew("HXZG.CWBB.CWBB2005SB", data, "Y");
						System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
						// With no resolver, the reply is parsed without fetching any external DTD
						// or entity it refers to.
						doc.XmlResolver = null;
						doc.LoadXml(TaxML_Result);
						// Only element children of taxML/business are read, and only returnCode
						// and returnMessage are kept; a reply without that path leaves root null,
						// and the loop then throws into the catch below.
						System.Xml.XmlNode root = doc.SelectSingleNode("taxML/business");
						foreach (System.Xml.XmlNode node in root.ChildNodes)
						{
							if (node.NodeType == System.Xml.XmlNodeType.Element)
							{
								switch (node.Name)
								{
									case "returnCode":
										flag = node.InnerText;
										break;
									case "returnMessage":
										Msg = node.InnerText;
										break;
								}
							}
						}
						if (flag.Equals("100"))
						{
							#region "申报成功。"
							ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
							ldwindow.Close();
							this._TBZT = "3";
							ChangeButtonStatus(this._TBZT);
							Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", this.Name);
							// The record is rewritten with SBZT 2, where both save methods write
							// SBZT 1.
							ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity() { ZJ = this._CZWDBH, CZWDBH = this._CZWDBH, F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ), NSRDZDAH = App.SelectedQYXX.QYBZZD_1, NSRSBH = App.SelectedQYXX.QYSH, NSRMC = App.SelectedQYXX.QYMC, PZZLDM = strCWBBLB_DM, SBLBDM = strCWBBLB_DM, SSSQQ = dtSSKSRQ, SSSQZ = dtSSJSRQ, SBZT = 2, BCR = App.loginResultEntity.YHGLGUID, BCSJ = Common.GetServerDataTime() });
							// The guide tree is updated only for a recent year: a BBRQ in year N
							// qualifies while the server year is N+1 or earlier.
							if (cwbbbase.BBRQ.AddYears(1).Year >= serverDate.Year)
							{
								// Climbs Parent from the hosting TabItem to its TabControl and
								// then to a Grid to find GuideTreeView, so the control must be
								// hosted in that layout.
								TreeView treeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
								Common.SetTreeNodeTextByID(treeView, "F71AFE80700F1D68E040007F02004007", "已申报", "N" + strCWBBLB_DM);
							}
							Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "申报成功。");
							// All four grids are disabled after a submit that succeeds, so the
							// filed figures can no longer be edited.
							this.gFinancialStatement2005ZCFZB.IsEnabled = false;
							this.gFinancialStatement2005XJLLB.IsEnabled = false;
							this.gFinancialStatement2005SYB.IsEnabled = false;
							this.gFinancialStatement2005SYZQYB.IsEnabled = false;
							Common.GovernmentPushAuthentication("025");
							#endregion
						}
						else
						{
							#region "申报失败。"
							// The service separates message lines with "|", and they are turned
							// into line breaks for the log and for the message box.
							ServerConfigManager.MibetoUserRecord("提交", Msg.Replace("|", Environment.NewLine), null, null);
							ldwindow.Close();
							this._TBZT = "2";
							ChangeButtonStatus(this._TBZT);
							Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", this.Name);
							Common.ShowMesssgeBoxMibeto(MibetoMessageType.ERROR, Msg.Replace("|", Environment.NewLine));
							#endregion
						}
					}
				}
				else
				{
					ldwindow.Close();
					this._TBZT = "2";
					ChangeButtonStatus(this._TBZT);

					Common.ShowMesssgeBoxMibeto(MibetoMessageType.ERROR, Msg.Replace("|", Environment.NewLine));
				}

			}
			catch (Exception ex)
			{
				ServerConfigManager.MibetoUserRecord("提交", ex.Message, null, null);
				ldwindow.Close();
				throw ex;
			}
		}

		/// <summary>
		/// Builds the submit message. An inner document holds one section per grid with the same
		/// taxpayer header; it is escaped and placed as text inside cjbdxml of an outer request.
		/// Each section numbers its rows from 1 in ewbhxh, counting only the rows it writes.
		/// </summary>
		private string JointSubmitXML()
		{
			//TaxML-XML的初始化
			CWBBBaseEntity cwbbbase = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
			if (cwbbbase != null)
			{
				// The period end sent follows the BBRQ of the resource, not the value read when
				// the report was loaded.
				dtSSJSRQ = cwbbbase.BBRQ;
			}
			List<FinancialStatement2005ZCFZBEntity> financialStatement2005ZCFZBs = rdgFinancial2005ZCFZB.DataSource;
			List<FinancialStatement2005SYBEntity> financialStatement2005SYBs = rdgFinancial2005SYB.DataSource;
			List<FinancialStatement2005XJLLBEntity> financialStatement2005XJLLBs = rdgFinancial2005XJLLB.DataSource;
			List<FinancialStatement2005SYZQYBEntity> financialStatement2005SYZQYBs = rdgFinancial2005SYZQYB.DataSource;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + Environment.NewLine);
			sb.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\">" + Environment.NewLine);
			sb.Append("<qykjzdcwbbzcfzbVO>" + Environment.NewLine);
			sb.Append("<nsrxxForm>" + Environment.NewLine);
			sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
			sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
			sb.Append("<bsrq>" + Common.ConvertToStringForJS(this.dtTBRQ) + "</bsrq>" + Environment.NewLine);
			sb.Append("<skssqq>" + Common.ConvertToStringForJS(this.dtSSKSRQ) + "</skssqq>" + Environment.NewLine);
			sb.Append("<skssqz>" + Common.ConvertToStringForJS(this.dtSSJSRQ) + "</skssqz>" + Environment.NewLine);
			sb.Append("</nsrxxForm>" + Environment.NewLine);
			sb.Append("<bdxxGrid>" + Environment.NewLine);
			int ix = 1;
			foreach (FinancialStatement2005ZCFZBEntity item in financialStatement2005ZCFZBs)
			{
				// Rows with ID 1 or 16 are left out and do not use up an ewbhxh number.
				if (item.ID == 1 || item.ID == 16)
					continue;

				sb.Append("<zcfzbdxxGridlb>" + Environment.NewLine);
				sb.Append("<ewbhxh>" + ix + "</ewbhxh>" + Environment.NewLine);
				ix++;
				// An empty Field1 writes empty name and value tags for the left half; otherwise an
				// empty figure is sent as 0.0.
				if (!string.IsNullOrEmpty(item.Field1))
				{
					// Both ASCII and full-width spaces are removed from the item names, and the
					// cleaned name is written back into the grid row itself.
					item.Asset = item.Asset.Replace(" ", "");
					item.Asset = item.Asset.Replace("　", "");
					sb.Append("<zcxmmc>" + item.Asset + "</zcxmmc>" + Environment.NewLine);
					if (!string.IsNullOrEmpty(item.NCS1))
					{
						sb.Append("<ncsZc>" + item.NCS1 + "</ncsZc>" + Environment.NewLine);
					}
					else
					{
						sb.Append("<ncsZc>0.0</ncsZc>" + Environment.NewLine);
					}
					if (!string.IsNullOrEmpty(item.NMS1))
					{
						sb.Append("<qmsZc>" + item.NMS1 + "</qmsZc>" + Environment.NewLine);
					}
					else
					{
						sb.Append("<qmsZc>0.0</qmsZc>" + Environment.NewLine);
					}
				}
				else
				{
					sb.Append("<zcxmmc></zcxmmc>" + Environment.NewLine);
					sb.Append("<ncsZc></ncsZc>" + Environment.NewLine);
					sb.Append("<qmsZc></qmsZc>" + Environment.NewLine);
				}

				if (!string.IsNullOrEmpty(item.Field2))
				{
					item.GDQY = item.GDQY.Replace(" ", "");
					item.GDQY = item.GDQY.Replace("　", "");
					sb.Append("<qyxmmc>" + item.GDQY + "</qyxmmc>" + Environment.NewLine);
					if (!string.IsNullOrEmpty(item.NCS2))
					{
						sb.Append("<ncsQy>" + item.NCS2 + "</ncsQy>" + Environment.NewLine);
					}
					else
					{
						sb.Append("<ncsQy>0.0</ncsQy>" + Environment.NewLine);
					}
					if (!string.IsNullOrEmpty(item.NMS2))
					{
						sb.Append("<qmsQy>" + item.NMS2 + "</qmsQy>" + Environment.NewLine);
					}
					else
					{
						sb.Append("<qmsQy>0.0</qmsQy>" + Environment.NewLine);
					}
				}
				else
				{
					sb.Append("<qyxmmc></qyxmmc>" + Environment.NewLine);
					sb.Append("<ncsQy></ncsQy>" + Environment.NewLine);
					sb.Append("<qmsQy></qmsQy>" + Environment.NewLine);
				}
				sb.Append("</zcfzbdxxGridlb>" + Environment.NewLine);
			}
			sb.Append("</bdxxGrid>" + Environment.NewLine);
			sb.Append("</qykjzdcwbbzcfzbVO>" + Environment.NewLine);
			sb.Append("<qykjzdcwbblrbVO>" + Environment.NewLine);
			sb.Append("<nsrxxForm>" + Environment.NewLine);
			sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
			sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
			sb.Append("<bsrq>" + Common.ConvertToStringForJS(this.dtTBRQ) + "</bsrq>" + Environment.NewLine);
			sb.Append("<skssqq>" + Common.ConvertToStringForJS(this.dtSSKSRQ) + "</skssqq>" + Environment.NewLine);
			sb.Append("<skssqz>" + Common.ConvertToStringForJS(this.dtSSJSRQ) + "</skssqz>" + Environment.NewLine);
			sb.Append("</nsrxxForm>" + Environment.NewLine);
			sb.Append("<qykjzdcwbblrbxxGrid>" + Environment.NewLine);
			ix = 1;
			foreach (FinancialStatement2005SYBEntity item in financialStatement2005SYBs)
			{
				// Rows with ID 17 or 18 are left out; every other row is written with its BYS and
				// BNLJS figures, an empty one sent as 0.0.
				if (item.ID == 17 || item.ID == 18)
					continue;

				sb.Append("<qykjzdcwbblrbxxGridlb>" + Environment.NewLine);
				sb.Append("<ewbhxh>" + ix + "</ewbhxh>" + Environment.NewLine);
				ix++;
				sb.Append("<hmc>" + item.Project + "</hmc>" + Environment.NewLine);
				if (!string.IsNullOrEmpty(item.BYS))
				{
					sb.Append("<bys>" + item.BYS + "</bys>" + Environment.NewLine);
				}
				else
				{
					sb.Append("<bys>0.0</bys>" + Environment.NewLine);
				}

				if (!string.IsNullOrEmpty(item.BNLJS))
				{
					sb.Append("<bnljs>" + item.BNLJS + "</bnljs>" + Environment.NewLine);
				}
				else
				{
					sb.Append("<bnljs>0.0</bnljs>" + Environment.NewLine);
				}
				sb.Append("</qykjzdcwbblrbxxGridlb>" + Environment.NewLine);
			}
			sb.Append("</qykjzdcwbblrbxxGrid>" + Environment.NewLine);
			sb.Append("</qykjzdcwbblrbVO>" + Environment.NewLine);
			sb.Append("<qykjzdcwbbxjllbVO>" + Environment.NewLine);
			sb.Append("<nsrxxForm>" + Environment.NewLine);
			sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
			sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
			sb.Append("<bsrq>" + Common.ConvertToStringForJS(this.dtTBRQ) + "</bsrq>" + Environment.NewLine);
			sb.Append("<skssqq>" + Common.ConvertToStringForJS(this.dtSSKSRQ) + "</skssqq>" + Environment.NewLine);
			sb.Append("<skssqz>" + Common.ConvertToStringForJS(this.dtSSJSRQ) + "</skssqz>" + Environment.NewLine);
			sb.Append("</nsrxxForm>" + Environment.NewLine);
			sb.Append("<qykjzdcwbbxjllbxxGrid>" + Environment.NewLine);
			ix = 1;
			foreach (FinancialStatement2005XJLLBEntity item in financialStatement2005XJLLBs)
			{
				// Only rows with a Field code are written, with an empty JE sent as 0.0.
				if (!string.IsNullOrEmpty(item.Field))
				{
					sb.Append("<qykjzdcwbbxjllbxxGridlb>" + Environment.NewLine);
					sb.Append("<ewbhxh>" + ix + "</ewbhxh>" + Environment.NewLine);
					ix++;
					sb.Append("<hmc>" + item.Project + "</hmc>" + Environment.NewLine);
					if (!string.IsNullOrEmpty(item.JE))
					{
						sb.Append("<je>" + item.JE + "</je>" + Environment.NewLine);
					}
					else
					{
						sb.Append("<je>0.0</je>" + Environment.NewLine);
					}
					sb.Append("</qykjzdcwbbxjllbxxGridlb>" + Environment.NewLine);
				}
			}
			sb.Append("</qykjzdcwbbxjllbxxGrid>" + Environment.NewLine);
			sb.Append("</qykjzdcwbbxjllbVO>" + Environment.NewLine);
			sb.Append("<qykjzdcwbbqybVO>" + Environment.NewLine);
			sb.Append("<nsrxxForm>" + Environment.NewLine);
			sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
			sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
			sb.Append("<bsrq>" + Common.ConvertToStringForJS(this.dtTBRQ) + "</bsrq>" + Environment.NewLine);
			sb.Append("<skssqq>" + Common.ConvertToStringForJS(this.dtSSKSRQ) + "</skssqq>" + Environment.NewLine);
			sb.Append("<skssqz>" + Common.ConvertToStringForJS(this.dtSSJSRQ) + "</skssqz>" + Environment.NewLine);
			sb.Append("</nsrxxForm>" + Environment.NewLine);
			sb.Append("<qykjzdcwbbqybxxGrid>" + Environment.NewLine);
			ix = 1;
			foreach (FinancialStatement2005SYZQYBEntity item in financialStatement2005SYZQYBs)
			{
				// Only rows with a Row value are written; an empty BNS or SNS is sent as 0.0.
				if (!string.IsNullOrEmpty(item.Row))
				{
					sb.Append("<qykjzdcwbbqybxxGridlb>" + Environment.NewLine);
					sb.Append("<ewbhxh>" + ix + "</ewbhxh>" + Environment.NewLine);
					ix++;
					sb.Append("<hmc>" + item.Project + "</hmc>" + Environment.NewLine);
					if (!string.IsNullOrEmpty(item.BNS))
					{
						sb.Append("<bns>" + item.BNS + "</bns>" + Environment.NewLine);
					}
					else
					{
						sb.Append("<bns>0.0</bns>" + Environment.NewLine);
					}

					if (!string.IsNullOrEmpty(item.SNS))
					{
						sb.Append("<sns>" + item.SNS + "</sns>" + Environment.NewLine);
					}
					else
					{
						sb.Append("<sns>0.0</sns>" + Environment.NewLine);
					}
					sb.Append("</qykjzdcwbbqybxxGridlb>" + Environment.NewLine);
				}
			}
			sb.Append("</qykjzdcwbbqybxxGrid>" + Environment.NewLine);
			sb.Append("</qykjzdcwbbqybVO>" + Environment.NewLine);
			sb.Append("</taxML>" + Environment.NewLine);

			// Every "*" and "," is removed from the whole inner text, values and names alike; a
			// value shown as "1,234.50" goes out as "1234.50".
			string dataBW = sb.ToString().Replace("*", "");
			dataBW = dataBW.Replace(",", "");
			// After this step every tag of the inner document reads as &lt;tag&gt;. The outer
			// parser sees one text node rather than nested elements. An ampersand is escaped for
			// the body and again for the envelope.
			dataBW = dataBW.Replace("&", "&amp;amp;");
			dataBW = dataBW.Replace("<", "&lt;");
			dataBW = dataBW.Replace(">", "&gt;");

			// The outer request holds the fixed codes, the registration number, the taxpayer
			// number and the escaped inner document.
			StringBuilder sb2 = new StringBuilder();
			sb2.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
			sb2.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
			sb2.Append("<SB100VO>" + Environment.NewLine);
			sb2.Append("<SB100BdxxVO>" + Environment.NewLine);
			sb2.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
			sb2.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
			sb2.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
			// The name is escaped with SecurityElement.Escape here, so characters such as & or <
			// in it do not break the outer XML.
			sb2.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
			sb2.Append("<zlbsdlDm>ZL1001</zlbsdlDm>" + Environment.NewLine);
			sb2.Append("<zlbsxlDm>ZL1001002</zlbsxlDm>" + Environment.NewLine);
			sb2.Append("<zllx>1</zllx>" + Environment.NewLine);
			sb2.Append("<zlsl>4</zlsl>" + Environment.NewLine);
			sb2.Append("<cfdz></cfdz>" + Environment.NewLine);
			sb2.Append("<cjbdxml>" + dataBW + "</cjbdxml>" + Environment.NewLine);
			sb2.Append("<SBCjbmxGrid>" + Environment.NewLine);
			sb2.Append("<SBCjbmxGridlb>" + Environment.NewLine);
			sb2.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
			sb2.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
			sb2.Append("<ssqq>" + Common.ConvertToStringForJS(this.dtSSKSRQ) + "</ssqq>" + Environment.NewLine);
			sb2.Append("<ssqz>" + Common.ConvertToStringForJS(this.dtSSJSRQ) + "</ssqz>" + Environment.NewLine);
			sb2.Append("<bszlDm>ZLA0610211</bszlDm>" + Environment.NewLine);
			sb2.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
			sb2.Append("</SBCjbmxGridlb>" + Environment.NewLine);
			sb2.Append("</SBCjbmxGrid>" + Environment.NewLine);
			sb2.Append("</SB100BdxxVO>" + Environment.NewLine);
			sb2.Append("<slswsxDm>SLSXA061008020</slswsxDm>" + Environment.NewLine);
			sb2.Append("<ywbwname>gov.gt3.vo.sbzs.sb.sb100.Qykjzdcwbbywbw</ywbwname>" + Environment.NewLine);
			sb2.Append("<xmlCode>TaxMLbw_qykjzdcwbb_V1.0.xsd</xmlCode>" + Environment.NewLine);
			sb2.Append("</SB100VO>" + Environment.NewLine);
			sb2.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
			sb2.Append("<ssqq>" + Common.ConvertToStringForJS(this.dtSSKSRQ) + "</ssqq>" + Environment.NewLine);
			sb2.Append("<ssqz>" + Common.ConvertToStringForJS(this.dtSSJSRQ) + "</ssqz>" + Environment.NewLine);
			sb2.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);
			// Common.GetJRQYSubmit appends further elements before the closing taxML tag.
			Common.GetJRQYSubmit(sb2);
			sb2.Append("</taxML>" + Environment.NewLine);
			return sb2.ToString();
		}

		/// <summary>
		/// Runs the rules in a fixed order and returns at the first failure, with key "1" and the
		/// message built from its code. When every rule passes it returns key "0" with the pass
		/// text; callers test which key is present.
		/// </summary>
		private Dictionary<string, NewMessageEntity> VerificationForm()
		{
			Dictionary<string, NewMessageEntity> dCheckResult = new Dictionary<string, NewMessageEntity>();
			NewMessageEntity newMessageEntity = null;
			try
			{
				// The opening-figure rule applies only when SZSJ is set and its year is earlier
				// than the year of the period end.
				DateTime? SZSJ = CWBBProcedureHandle.GetSZSJ();
				dCheckResult = new Dictionary<string, NewMessageEntity>();
				bool bIsNullOrEmpty = true;
				if (SZSJ != null)
				{
					if (Convert.ToDateTime(SZSJ).Year < dtSSJSRQ.Year)
					{
						foreach (FinancialStatement2005ZCFZBEntity fZCFZBEntity in rdgFinancial2005ZCFZB.DataSource)
						{
							// Only the exact text "0.00" counts as zero in these scans, so a cell
							// holding "0" or "0.0" counts as filled.
							if ((!string.IsNullOrEmpty(fZCFZBEntity.NCS1)) && (!string.IsNullOrEmpty(fZCFZBEntity.NCS1.Trim())) && (!fZCFZBEntity.NCS1.Equals("0.00")))
							{
								bIsNullOrEmpty = false;
								break;
							}

							if (!string.IsNullOrEmpty(fZCFZBEntity.NCS2) && !string.IsNullOrEmpty(fZCFZBEntity.NCS2.Trim()) && !fZCFZBEntity.NCS2.Equals("0.00"))
							{
								bIsNullOrEmpty = false;
								break;
							}
						}

						if (bIsNullOrEmpty)
						{
							dCheckResult.Clear();
							dCheckResult.Add("1", Common.NewMessageShow("11100020", new object[] { }));
							return dCheckResult;
						}
					}
				}

				bIsNullOrEmpty = true;
				// At least one NMS1 or NMS2 figure must be filled and not "0.00".
				foreach (FinancialStatement2005ZCFZBEntity fZCFZBEntity in rdgFinancial2005ZCFZB.DataSource)
				{
					if (!string.IsNullOrEmpty(fZCFZBEntity.NMS1) && !string.IsNullOrEmpty(fZCFZBEntity.NMS1.Trim()) && !fZCFZBEntity.NMS1.Equals("0.00"))
					{
						bIsNullOrEmpty = false;
						break;
					}

					if (!string.IsNullOrEmpty(fZCFZBEntity.NMS2) && !string.IsNullOrEmpty(fZCFZBEntity.NMS2.Trim()) && !fZCFZBEntity.NMS2.Equals("0.00"))
					{
						bIsNullOrEmpty = false;
						break;
					}
				}
				if (bIsNullOrEmpty)
				{
					dCheckResult.Clear();
					dCheckResult.Add("1", Common.NewMessageShow("11023129", new object[] { }));
					return dCheckResult;
				}

				// The first argument is the column and the second the row, as in
				// WriteReportBasicData, which writes NCS1 into column 3 and NCS2 into column 7;
				// row 37 of those columns must agree to two decimals.
				string G16 = rdgFinancial2005ZCFZB.GetCellValue("3", "37", false);
				string K16 = rdgFinancial2005ZCFZB.GetCellValue("7", "37", false);
				// Convert.ToDecimal turns a null string into 0, but text that is not a number
				// throws FormatException, which the caller's catch shows as an error.
				if (Math.Round(Convert.ToDecimal(G16), 2) != Math.Round(Convert.ToDecimal(K16), 2))
				{
					dCheckResult.Clear();
					dCheckResult.Add("1", Common.NewMessageShow("11023130", new object[] { }));
					return dCheckResult;
				}

				// Columns 4 and 8 of row 37 must also agree when both are rounded to two decimals.
				string H16 = rdgFinancial2005ZCFZB.GetCellValue("4", "37", false);
				string L16 = rdgFinancial2005ZCFZB.GetCellValue("8", "37", false);
				if (Math.Round(Convert.ToDecimal(H16), 2) != Math.Round(Convert.ToDecimal(L16), 2))
				{
					dCheckResult.Clear();
					dCheckResult.Add("1", Common.NewMessageShow("11023131", new object[] { }));
					return dCheckResult;
				}

				bIsNullOrEmpty = true;
				for (int ix = 0; ix < rdgFinancial2005SYB.DataSource.Count; ix++)
				{
					// Positions 16 and 17 are skipped, so figures there cannot satisfy the rule;
					// this counts list positions, not ID values.
					if (!string.IsNullOrEmpty(rdgFinancial2005SYB.DataSource[ix].BYS) && ix != 16 && ix != 17 && !string.IsNullOrEmpty(rdgFinancial2005SYB.DataSource[ix].BYS.Trim()) && !rdgFinancial2005SYB.DataSource[ix].BYS.Equals("0.00"))
					{
						bIsNullOrEmpty = false;
						break;
					}
				}

				if (bIsNullOrEmpty)
				{
					dCheckResult.Clear();
					dCheckResult.Add("1", Common.NewMessageShow("11023132", new object[] { }));
					return dCheckResult;
				}

				bIsNullOrEmpty = true;
				for (int iy = 0; iy < rdgFinancial2005SYB.DataSource.Count; iy++)
				{
					// The same scan for BNLJS: at least one year-to-date figure outside positions
					// 16 and 17 must be filled.
					if (!string.IsNullOrEmpty(rdgFinancial2005SYB.DataSource[iy].BNLJS) && iy != 16 && iy != 17 && !string.IsNullOrEmpty(rdgFinancial2005SYB.DataSource[iy].BNLJS.Trim()) && !rdgFinancial2005SYB.DataSource[iy].BNLJS.Equals("0.00"))
					{
						bIsNullOrEmpty = false;
						break;
					}
				}

				if (bIsNullOrEmpty)
				{
					dCheckResult.Clear();
					dCheckResult.Add("1", Common.NewMessageShow("11023133", new object[] { }));
					return dCheckResult;
				}

				dCheckResult.Clear();
				newMessageEntity = new NewMessageEntity();
				newMessageEntity.XXDM = "0";
				newMessageEntity.XXNR = "校验通过";
				dCheckResult.Add("0", newMessageEntity);
				return dCheckResult;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Builds the grid dictionary for ReportLoading according to SBZTBM. "01" loads the saved
		/// report, or blank templates with state 0 and no key when none is saved; "00" leaves the
		/// dictionary empty and sets state 3; "02" and any other code return it empty.
		/// </summary>
		private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
		{
			try
			{
				Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
				switch (SBZTBM)
				{
					case "01":
						reportDictionary = DrawReportFromDataBase(ref this._TBZT, ref this._CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
						if (reportDictionary.Count == 0)
						{
							TBZT = "0";
							CZWDBH = null;
							reportDictionary = ReportLoadingFromNull(false, dTemplate);
						}
						break;
					case "02":
						break;
					case "00":
						TBZT = "3";
						break;
					default:
						break;
				}
				return reportDictionary;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Maps a state code to the button layout. "0" shows all four buttons with both bands grey,
		/// "1" lights the save band and the save button, "2" lights both bands and the check
		/// button, and "3" and "4" hide all of them; any other code changes nothing.
		/// </summary>
		private void ChangeButtonStatus(string TBZT)
		{
			try
			{
				switch (TBZT)
				{
					case "0":
						this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
						this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
						this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
						this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
						this.btnSave.IsEnabled = true;
						this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
						this.btnVerification.IsEnabled = true;
						this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
						this.btnSubmit.IsEnabled = true;
						this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
						this.btnReset.IsEnabled = true;
						this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
						this.baSaveAndVerification.Visibility = Visibility.Visible;
						this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
						this.btnSave.Visibility = Visibility.Visible;
						this.btnVerification.Visibility = Visibility.Visible;
						this.btnSubmit.Visibility = Visibility.Visible;
						this.btnReset.Visibility = Visibility.Visible;
						break;
					case "1":
						this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
						this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
						this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
						this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
						this.btnSave.IsEnabled = true;
						this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
						this.btnVerification.IsEnabled = true;
						this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
						this.btnSubmit.IsEnabled = true;
						this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
						this.btnReset.IsEnabled = true;
						this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
						this.baSaveAndVerification.Visibility = Visibility.Visible;
						this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
						this.btnSave.Visibility = Visibility.Visible;
						this.btnVerification.Visibility = Visibility.Visible;
						this.btnSubmit.Visibility = Visibility.Visible;
						this.btnReset.Visibility = Visibility.Visible;
						break;
					case "2":
						this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
						this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
						this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
						this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
						this.btnSave.IsEnabled = true;
						this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
						this.btnVerification.IsEnabled = true;
						this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
						this.btnSubmit.IsEnabled = true;
						this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
						this.btnReset.IsEnabled = true;
						this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
						this.baSaveAndVerification.Visibility = Visibility.Visible;
						this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
						this.btnSave.Visibility = Visibility.Visible;
						this.btnVerification.Visibility = Visibility.Visible;
						this.btnSubmit.Visibility = Visibility.Visible;
						this.btnReset.Visibility = Visibility.Visible;
						break;
					case "3":
						this.baSaveAndVerification.Visibility = Visibility.Collapsed;
						this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
						this.btnSave.Visibility = Visibility.Collapsed;
						this.btnVerification.Visibility = Visibility.Collapsed;
						this.btnSubmit.Visibility = Visibility.Collapsed;
						this.btnReset.Visibility = Visibility.Collapsed;
						break;
					case "4":
						this.baSaveAndVerification.Visibility = Visibility.Collapsed;
						this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
						this.btnSave.Visibility = Visibility.Collapsed;
						this.btnVerification.Visibility = Visibility.Collapsed;
						this.btnSubmit.Visibility = Visibility.Collapsed;
						this.btnReset.Visibility = Visibility.Collapsed;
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

		/// <summary>
		/// Enables or locks all four report-date pickers together; catch-up mode enables them and
		/// ReloadReport locks them.
		/// </summary>
		private void SetDatePickerIsEnabled(bool IsEnabled)
		{
			try
			{
				dpZCFZB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
				dpSYB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
				dpXJLLB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
				dpSYZQYB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Writes the fetched base data into the drawn grids and collects the names of the cells it
		/// set, for formula recalculation. The collection is done only while the report is unsaved;
		/// a saved report keeps its figures and only gets SQBNLJJE.
		/// </summary>
		Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
		{
			try
			{
				string cell = null;
				//资产负债表的年初数
				if (string.IsNullOrEmpty(_CZWDBH))
				{
					ReportDataGrid<FinancialStatement2005ZCFZBEntity> r2005ZCFZB = reportDictionary["FinancialStatement2005ZCFZB"] as ReportDataGrid<FinancialStatement2005ZCFZBEntity>;
					for (int i = 0; i < r2005ZCFZB.DataSource.Count; i++)
					{
						if (financialBaseDataEntity.dZCFZB == null)
						{
							break;
						}
						if (!string.IsNullOrEmpty(r2005ZCFZB.DataSource[i].Field1))
						{
							if (financialBaseDataEntity.dZCFZB.ContainsKey(r2005ZCFZB.DataSource[i].Field1))
							{
								// Values are matched by the row's Field1 code, NCYE goes into
								// column 3 of row i, and a non-empty returned cell name is kept
								// for recalculation.
								cell = r2005ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[r2005ZCFZB.DataSource[i].Field1].NCYE, "3", i.ToString(), false, false);
								if (!string.IsNullOrEmpty(cell))
								{
									formulaCellNames.Add(cell);
								}
							}
						}

						if (!string.IsNullOrEmpty(r2005ZCFZB.DataSource[i].Field2))
						{
							if (financialBaseDataEntity.dZCFZB.ContainsKey(r2005ZCFZB.DataSource[i].Field2))
							{
								cell = r2005ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[r2005ZCFZB.DataSource[i].Field2].NCYE, "7", i.ToString(), false, false);
								if (!string.IsNullOrEmpty(cell))
								{
									formulaCellNames.Add(cell);
								}
							}
						}
					}
				}

				if (string.IsNullOrEmpty(_CZWDBH) && financialBaseDataEntity.dLRB != null)
				{
					ReportDataGrid<FinancialStatement2005SYBEntity> r2005SYB = reportDictionary["FinancialStatement2005SYB"] as ReportDataGrid<FinancialStatement2005SYBEntity>;
					for (int i = 0; i < r2005SYB.DataSource.Count; i++)
					{
						if (financialBaseDataEntity.dLRB == null)
						{
							break;
						}
						if (!string.IsNullOrEmpty(r2005SYB.DataSource[i].Field))
						{
							if (financialBaseDataEntity.dLRB.ContainsKey(r2005SYB.DataSource[i].Field))
							{
								// BNLJS goes into column 4 of row i and is also kept in SQBNLJJE.
								cell = r2005SYB.SetCellValue(financialBaseDataEntity.dLRB[r2005SYB.DataSource[i].Field].BNLJS, "4", i.ToString(), true, true);
								if (!string.IsNullOrEmpty(cell))
								{
									formulaCellNames.Add(cell);
								}
								r2005SYB.DataSource[i].SQBNLJJE = financialBaseDataEntity.dLRB[r2005SYB.DataSource[i].Field].BNLJS;
							}
						}
					}
				}
				else
				{
					// Reached when the report is saved or when dLRB is null; in the second case
					// the loop stops at once, so nothing is written.
					ReportDataGrid<FinancialStatement2005SYBEntity> r2005SYB = reportDictionary["FinancialStatement2005SYB"] as ReportDataGrid<FinancialStatement2005SYBEntity>;
					for (int i = 0; i < r2005SYB.DataSource.Count; i++)
					{
						if (financialBaseDataEntity.dLRB == null)
						{
							break;
						}
						if (!string.IsNullOrEmpty(r2005SYB.DataSource[i].Field))
						{
							if (financialBaseDataEntity.dLRB.ContainsKey(r2005SYB.DataSource[i].Field))
							{
								r2005SYB.DataSource[i].SQBNLJJE = financialBaseDataEntity.dLRB[r2005SYB.DataSource[i].Field].BNLJS;
							}
						}
					}
				}

				// Duplicate cell names are removed, and the ref parameter hands the new list back
				// to the caller.
				formulaCellNames = new List<string>((new HashSet<string>(formulaCellNames)));
				return reportDictionary;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		///无数据文件时的报表加载
		/// </summary>
		/// <exception cref="System.Exception">控件初始化出错</exception>
		Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
		{
			// Builds the four grids from the template text alone, with no stored values, after
			// clearing the shared list of loading reports.
			try
			{
				Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
				ReportHelper.dLoadingReports.Clear();

				ReportDataGrid<FinancialStatement2005SYBEntity> rdgFinancial2005SYB = ReportHelper.GenerateForm<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", "FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005SYB", rdgFinancial2005SYB);

				ReportDataGrid<FinancialStatement2005XJLLBEntity> rdgFinancial2005XJLLB = ReportHelper.GenerateForm<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", "FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005XJLLB", rdgFinancial2005XJLLB);

				ReportDataGrid<FinancialStatement2005ZCFZBEntity> rdgFinancial2005ZCFZB = ReportHelper.GenerateForm<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", "FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005ZCFZB", rdgFinancial2005ZCFZB);

				ReportDataGrid<FinancialStatement2005SYZQYBEntity> rdgFinancial2005SYZQYB = ReportHelper.GenerateForm<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", "FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005SYZQYB", rdgFinancial2005SYZQYB);
				return reportDictionary;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		///有数据文件时的报表加载（oracle）
		/// </summary>
		/// <exception cref="System.Exception">控件初始化出错</exception>
		Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
		{
			// Fills the templates with the rows the server holds under _CZWDBH. Rows are matched
			// by position, so the server list must follow template order and be no longer than the
			// template; every row it covers is marked as coming from the data source.
			try
			{
				ReportHelper.dLoadingReports.Clear();
				Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

				List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> template2005ZCFZB = ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(new SB_JRQYCWBB_CWBB2005_ZCFZBEntity { CZWDBH = _CZWDBH });
				List<FinancialStatement2005ZCFZBEntity> report2005ZCFZB = ReportHelper.GetTemplate<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR);
				if (template2005ZCFZB != null)
				{
					for (int i = 0; i < template2005ZCFZB.Count; i++)
					{
						if (!string.IsNullOrEmpty(template2005ZCFZB[i].ZJ))
							report2005ZCFZB[i].ZJ = template2005ZCFZB[i].ZJ;
						if (template2005ZCFZB[i].NCS1 != null)
							report2005ZCFZB[i].NCS1 = template2005ZCFZB[i].NCS1.ToString();
						if (template2005ZCFZB[i].NMS1 != null)
							report2005ZCFZB[i].NMS1 = template2005ZCFZB[i].NMS1.ToString();
						if (template2005ZCFZB[i].NCS2 != null)
							report2005ZCFZB[i].NCS2 = template2005ZCFZB[i].NCS2.ToString();
						if (template2005ZCFZB[i].NMS2 != null)
							report2005ZCFZB[i].NMS2 = template2005ZCFZB[i].NMS2.ToString();
						report2005ZCFZB[i].BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
					}
				}
				ReportDataGrid<FinancialStatement2005ZCFZBEntity> rdgFinancial2005ZCFZB = ReportHelper.GenerateForm<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", "FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR, report2005ZCFZB, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005ZCFZB", rdgFinancial2005ZCFZB);

				List<SB_JRQYCWBB_CWBB2005_SYBEntity> template2005SYB = ScreenSB_JRQYCWBB_CWBB2005_SYB(new SB_JRQYCWBB_CWBB2005_SYBEntity { CZWDBH = _CZWDBH });
				List<FinancialStatement2005SYBEntity> report2005SYB = ReportHelper.GetTemplate<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR);
				if (template2005SYB != null)
				{
					for (int i = 0; i < template2005SYB.Count; i++)
					{
						if (!string.IsNullOrEmpty(template2005SYB[i].ZJ))
							report2005SYB[i].ZJ = template2005SYB[i].ZJ;
						if (template2005SYB[i].BYS != null)
							report2005SYB[i].BYS = template2005SYB[i].BYS.ToString();
						if (template2005SYB[i].BNLJS != null)
							report2005SYB[i].BNLJS = template2005SYB[i].BNLJS.ToString();
						report2005SYB[i].BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
					}
				}
				ReportDataGrid<FinancialStatement2005SYBEntity> rdgFinancial2005SYB = ReportHelper.GenerateForm<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", "FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR, report2005SYB, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005SYB", rdgFinancial2005SYB);

				List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> template2005XJLLB = ScreenSB_JRQYCWBB_CWBB2005_XJLLB(new SB_JRQYCWBB_CWBB2005_XJLLBEntity { CZWDBH = _CZWDBH });
				List<FinancialStatement2005XJLLBEntity> report2005XJLLB = ReportHelper.GetTemplate<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR);
				if (template2005XJLLB != null)
				{
					for (int i = 0; i < template2005XJLLB.Count; i++)
					{
						if (!string.IsNullOrEmpty(template2005XJLLB[i].ZJ))
							report2005XJLLB[i].ZJ = template2005XJLLB[i].ZJ;
						if (template2005XJLLB[i].JE != null)
							report2005XJLLB[i].JE = template2005XJLLB[i].JE.ToString();
						report2005XJLLB[i].BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
					}
				}
				ReportDataGrid<FinancialStatement2005XJLLBEntity> rdgFinancial2005XJLLB = ReportHelper.GenerateForm<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", "FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR, report2005XJLLB, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005XJLLB", rdgFinancial2005XJLLB);

				List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> template2005SYZQYB = ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(new SB_JRQYCWBB_CWBB2005_SYZQYBEntity { CZWDBH = _CZWDBH });
				List<FinancialStatement2005SYZQYBEntity> report2005SYZQYB = ReportHelper.GetTemplate<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR);
				if (template2005SYZQYB != null)
				{
					for (int i = 0; i < template2005SYZQYB.Count; i++)
					{
						// BNS and SNS are nullable, and ToString of an empty nullable gives "", so
						// missing values leave the template text as it is.
						if (!string.IsNullOrEmpty(template2005SYZQYB[i].BNS.ToString()))
							report2005SYZQYB[i].BNS = template2005SYZQYB[i].BNS.ToString();
						if (!string.IsNullOrEmpty(template2005SYZQYB[i].CZWDXH.ToString()))
							report2005SYZQYB[i].ID = Convert.ToInt32(template2005SYZQYB[i].CZWDXH);
						if (!string.IsNullOrEmpty(template2005SYZQYB[i].HC))
							report2005SYZQYB[i].Row = template2005SYZQYB[i].HC;
						if (!string.IsNullOrEmpty(template2005SYZQYB[i].SNS.ToString()))
							report2005SYZQYB[i].SNS = template2005SYZQYB[i].SNS.ToString();
						if (!string.IsNullOrEmpty(template2005SYZQYB[i].ZJ))
							report2005SYZQYB[i].ZJ = template2005SYZQYB[i].ZJ;
						report2005SYZQYB[i].BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
					}
				}
				ReportDataGrid<FinancialStatement2005SYZQYBEntity> rdgFinancial2005SYZQYB = ReportHelper.GenerateForm<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", "FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR, report2005SYZQYB, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005SYZQYB", rdgFinancial2005SYZQYB);

				return reportDictionary;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		///有数据文件时的报表加载（access）
		/// </summary>
		/// <exception cref="System.Exception">控件初始化出错</exception>
		Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
		{
			// Same positional fill as the Oracle variant, but from the local store: values are
			// copied as text, and the last grid also takes its Project text from XMMC.
			try
			{
				ReportHelper.dLoadingReports.Clear();
				Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

				List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> template2005ZCFZB = new UC_SB_JRQYCWBB_CWBB2005_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_CWBB2005_ZCFZB(new UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity { CZWDBH = _CZWDBH });
				List<FinancialStatement2005ZCFZBEntity> report2005ZCFZB = ReportHelper.GetTemplate<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR);
				if (template2005ZCFZB != null)
				{
					for (int i = 0; i < template2005ZCFZB.Count; i++)
					{
						if (!string.IsNullOrEmpty(template2005ZCFZB[i].ZJ))
							report2005ZCFZB[i].ZJ = template2005ZCFZB[i].ZJ;
						if (template2005ZCFZB[i].NCS1 != null)
							report2005ZCFZB[i].NCS1 = template2005ZCFZB[i].NCS1;
						if (template2005ZCFZB[i].NMS1 != null)
							report2005ZCFZB[i].NMS1 = template2005ZCFZB[i].NMS1;
						if (template2005ZCFZB[i].NCS2 != null)
							report2005ZCFZB[i].NCS2 = template2005ZCFZB[i].NCS2;
						if (template2005ZCFZB[i].NMS2 != null)
							report2005ZCFZB[i].NMS2 = template2005ZCFZB[i].NMS2;
						report2005ZCFZB[i].BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
					}
				}
				ReportDataGrid<FinancialStatement2005ZCFZBEntity> rdgFinancial2005ZCFZB = ReportHelper.GenerateForm<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", "FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR, report2005ZCFZB, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005ZCFZB", rdgFinancial2005ZCFZB);

				List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> template2005SYB = new UC_SB_JRQYCWBB_CWBB2005_SYBBLL().ScreenUC_SB_JRQYCWBB_CWBB2005_SYB(new UC_SB_JRQYCWBB_CWBB2005_SYBEntity { CZWDBH = _CZWDBH });
				List<FinancialStatement2005SYBEntity> report2005SYB = ReportHelper.GetTemplate<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR);
				if (template2005SYB != null)
				{
					for (int i = 0; i < template2005SYB.Count; i++)
					{
						if (!string.IsNullOrEmpty(template2005SYB[i].ZJ))
							report2005SYB[i].ZJ = template2005SYB[i].ZJ;
						if (template2005SYB[i].BYS != null)
							report2005SYB[i].BYS = template2005SYB[i].BYS;
						if (template2005SYB[i].BNLJS != null)
							report2005SYB[i].BNLJS = template2005SYB[i].BNLJS;
						report2005SYB[i].BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
					}
				}
				ReportDataGrid<FinancialStatement2005SYBEntity> rdgFinancial2005SYB = ReportHelper.GenerateForm<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", "FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR, report2005SYB, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005SYB", rdgFinancial2005SYB);

				List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> template2005XJLLB = new UC_SB_JRQYCWBB_CWBB2005_XJLLBBLL().ScreenUC_SB_JRQYCWBB_CWBB2005_XJLLB(new UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity { CZWDBH = _CZWDBH });
				List<FinancialStatement2005XJLLBEntity> report2005XJLLB = ReportHelper.GetTemplate<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR);
				if (template2005XJLLB != null)
				{
					for (int i = 0; i < template2005XJLLB.Count; i++)
					{
						if (!string.IsNullOrEmpty(template2005XJLLB[i].ZJ))
							report2005XJLLB[i].ZJ = template2005XJLLB[i].ZJ;
						if (template2005XJLLB[i].JE != null)
							report2005XJLLB[i].JE = template2005XJLLB[i].JE;
						report2005XJLLB[i].BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
					}
				}
				ReportDataGrid<FinancialStatement2005XJLLBEntity> rdgFinancial2005XJLLB = ReportHelper.GenerateForm<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", "FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR, report2005XJLLB, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005XJLLB", rdgFinancial2005XJLLB);

				List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> template2005SYZQYB = new UC_SB_JRQYCWBB_CWBB2005_SYZQYBBLL().ScreenUC_SB_JRQYCWBB_CWBB2005_SYZQYB(new UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity { CZWDBH = _CZWDBH });
				List<FinancialStatement2005SYZQYBEntity> report2005SYZQYB = ReportHelper.GetTemplate<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR);
				if (template2005SYZQYB != null)
				{
					for (int i = 0; i < template2005SYZQYB.Count; i++)
					{
						if (!string.IsNullOrEmpty(template2005SYZQYB[i].BNS))
							report2005SYZQYB[i].BNS = template2005SYZQYB[i].BNS;
						if (template2005SYZQYB[i].CZWDXH != null)
							report2005SYZQYB[i].ID = Convert.ToInt32(template2005SYZQYB[i].CZWDXH);
						if (!string.IsNullOrEmpty(template2005SYZQYB[i].XMMC))
							report2005SYZQYB[i].Project = template2005SYZQYB[i].XMMC;
						if (!string.IsNullOrEmpty(template2005SYZQYB[i].HC))
							report2005SYZQYB[i].Row = template2005SYZQYB[i].HC;
						if (!string.IsNullOrEmpty(template2005SYZQYB[i].SNS))
							report2005SYZQYB[i].SNS = template2005SYZQYB[i].SNS;
						if (!string.IsNullOrEmpty(template2005SYZQYB[i].ZJ))
							report2005SYZQYB[i].ZJ = template2005SYZQYB[i].ZJ;
						report2005SYZQYB[i].BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
					}
				}
				ReportDataGrid<FinancialStatement2005SYZQYBEntity> rdgFinancial2005SYZQYB = ReportHelper.GenerateForm<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", "FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR, report2005SYZQYB, IsReadOnly);
				reportDictionary.Add("FinancialStatement2005SYZQYB", rdgFinancial2005SYZQYB);
				return reportDictionary;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 展示报表
		/// </summary>
		private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
		{
			// Binds the four grids to their panels, centres a few fixed cells and makes them
			// transparent, and runs each grid's formulas for the cells written from base data. It
			// then keeps the grids in the fields and in dicReport for save, import and print.
			try
			{
				rdgFinancial2005ZCFZB = reportDictionary["FinancialStatement2005ZCFZB"] as ReportDataGrid<FinancialStatement2005ZCFZBEntity>;
				SetReportPanel<FinancialStatement2005ZCFZBEntity>(this.gFinancialStatement2005ZCFZB, 4, rdgFinancial2005ZCFZB);

				rdgFinancial2005SYB = reportDictionary["FinancialStatement2005SYB"] as ReportDataGrid<FinancialStatement2005SYBEntity>;
				rdgFinancial2005SYB.SetCellAlignment("1", "16", TextAlignment.Center);
				rdgFinancial2005SYB.SetCellAlignment("1", "17", TextAlignment.Center);
				rdgFinancial2005SYB.SetCellAlignment("3", "17", TextAlignment.Center);
				rdgFinancial2005SYB.SetCellAlignment("4", "17", TextAlignment.Center);
				rdgFinancial2005SYB.SetCellBackground("1", "16", Colors.Transparent);
				rdgFinancial2005SYB.SetCellBackground("1", "17", Colors.Transparent);
				rdgFinancial2005SYB.SetCellBackground("3", "17", Colors.Transparent);
				rdgFinancial2005SYB.SetCellBackground("4", "17", Colors.Transparent);
				this.SetReportPanel<FinancialStatement2005SYBEntity>(this.gFinancialStatement2005SYB, 4, rdgFinancial2005SYB);

				rdgFinancial2005XJLLB = reportDictionary["FinancialStatement2005XJLLB"] as ReportDataGrid<FinancialStatement2005XJLLBEntity>;
				rdgFinancial2005XJLLB.SetCellAlignment("1", "34", TextAlignment.Center);
				rdgFinancial2005XJLLB.SetCellAlignment("1", "35", TextAlignment.Center);
				rdgFinancial2005XJLLB.SetCellAlignment("2", "35", TextAlignment.Center);
				rdgFinancial2005XJLLB.SetCellAlignment("3", "35", TextAlignment.Center);
				rdgFinancial2005XJLLB.SetCellBackground("1", "34", Colors.Transparent);
				rdgFinancial2005XJLLB.SetCellBackground("1", "35", Colors.Transparent);
				rdgFinancial2005XJLLB.SetCellBackground("2", "35", Colors.Transparent);
				rdgFinancial2005XJLLB.SetCellBackground("3", "35", Colors.Transparent);
				this.SetReportPanel<FinancialStatement2005XJLLBEntity>(this.gFinancialStatement2005XJLLB, 4, rdgFinancial2005XJLLB);

				rdgFinancial2005SYZQYB = reportDictionary["FinancialStatement2005SYZQYB"] as ReportDataGrid<FinancialStatement2005SYZQYBEntity>;
				this.SetReportPanel<FinancialStatement2005SYZQYBEntity>(this.gFinancialStatement2005SYZQYB, 4, rdgFinancial2005SYZQYB);

				// Runs after all four grids are placed; each grid receives the full list of
				// written cell names.
				rdgFinancial2005ZCFZB.PerformFormula(formulaCellNames);
				rdgFinancial2005SYB.PerformFormula(formulaCellNames);
				rdgFinancial2005XJLLB.PerformFormula(formulaCellNames);
				rdgFinancial2005SYZQYB.PerformFormula(formulaCellNames);

				this.dicReport = reportDictionary;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Puts the grid in the given row of the panel, hooks the change and binding events, and
		/// registers its name in this control's name scope.
		/// </summary>
		void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
		{
			try
			{
				Grid.SetRow(reportDataGrid, rowNumber);
				panel.Children.Add(reportDataGrid);
				reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
				reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
				reportDataGrid.FormTheInitialization = false;
				// RegisterName throws if the name is already registered, so an old registration
				// left by an earlier load is removed first.
				if (FindName(reportDataGrid.Name) != null)
				{
					UnregisterName(reportDataGrid.Name);
				}
				this.RegisterName(reportDataGrid.Name, reportDataGrid);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 保存并显示
		/// </summary>
		private string SaveReport()
		{
			// Chooses where to save from App.dStorageLocation: 1 or any other value, or no value
			// at all, saves locally; 2 saves to the server; 3 saves to the server and then locally
			// under the server's key. On success every changed row is marked as coming from the
			// data source and the key is kept in _CZWDBH; an empty key returns null.
			try
			{
				ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
				ldwindow.Topmost = true;
				ldwindow.Show();

				string savedCZWDBH = null;
				if (App.dStorageLocation["Mibeto.KJPT.Client.JRQY.UserControls.FinancialStatement_2005UC_NB"].HasValue)
				{
					switch (App.dStorageLocation["Mibeto.KJPT.Client.JRQY.UserControls.FinancialStatement_2005UC_NB"].Value)
					{
						case 1:
							savedCZWDBH = SaveReportToAccess(null);
							break;
						case 2:
							savedCZWDBH = SaveReportToOracle();
							break;
						case 3:
							savedCZWDBH = SaveReportToOracle();
							if (!string.IsNullOrEmpty(savedCZWDBH))
							{
								// The local save runs only when the server save returned a key,
								// and it reuses that key.
								savedCZWDBH = SaveReportToAccess(savedCZWDBH);
							}
							break;
						default:
							savedCZWDBH = SaveReportToAccess(null);
							break;
					}
				}
				else
				{
					savedCZWDBH = SaveReportToAccess(null);
				}

				// Rows that changed are marked as coming from the data source, so the next save
				// treats them as stored rows.
				if (!string.IsNullOrEmpty(savedCZWDBH))
				{
					foreach (FinancialStatement2005ZCFZBEntity item in rdgFinancial2005ZCFZB.DataSource)
					{
						if (item.BES != BaseEntity.BaseEntityState.EntityStateUnchanged)
						{
							item.BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
						}
					}
					foreach (FinancialStatement2005SYBEntity item in rdgFinancial2005SYB.DataSource)
					{
						if (item.BES != BaseEntity.BaseEntityState.EntityStateUnchanged)
						{
							item.BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
						}
					}

					foreach (FinancialStatement2005XJLLBEntity item in rdgFinancial2005XJLLB.DataSource)
					{
						if (item.BES != BaseEntity.BaseEntityState.EntityStateUnchanged)
						{
							item.BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
						}
					}

					foreach (FinancialStatement2005SYZQYBEntity item in rdgFinancial2005SYZQYB.DataSource)
					{
						if (item.BES != BaseEntity.BaseEntityState.EntityStateUnchanged)
						{
							item.BES = BaseEntity.BaseEntityState.EntityStateFromDatasource;
						}
					}

					_CZWDBH = savedCZWDBH;
					ldwindow.Close();
					return _CZWDBH;
				}
				else
				{
					ldwindow.Close();
					return null;
				}
			}
			catch (Exception ex)
			{
				ldwindow.Close();
				throw ex;
			}
		}
		/// <summary>
		/// 公共方法
		/// </summary>
		/// <returns></returns>
		string SaveReportToOracle()
		{
			// Saves the report to the server. Its key is the apply key built from the taxpayer
			// number, category and period; the report key is _CZWDBH, or the apply key itself on a
			// first save. It returns the key the service sends back.
			try
			{
				//TaxML-XML的初始化
				CWBBBaseEntity cwbbbase = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
				if (cwbbbase != null)
				{
					dtSSJSRQ = cwbbbase.BBRQ;
				}

				SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();
				sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);
				sb_sbzbEntity.SBBLB = strCWBBLB_DM;

				SB_JRQYCWBBBTEntity sb_jrqycwbbbtEntity = new SB_JRQYCWBBBTEntity();
				sb_jrqycwbbbtEntity.CZWDBH = sb_sbzbEntity.ZJ;
				if (string.IsNullOrEmpty(_CZWDBH))
				{
					sb_jrqycwbbbtEntity.F_SQZB_ZJ = sb_sbzbEntity.ZJ;
				}
				else
				{
					sb_jrqycwbbbtEntity.F_SQZB_ZJ = _CZWDBH;
				}
				sb_jrqycwbbbtEntity.QYSH = App.SelectedQYXX.QYSH;
				sb_jrqycwbbbtEntity.QYMC = App.SelectedQYXX.QYMC;
				sb_jrqycwbbbtEntity.SSKSRQ = dtSSKSRQ;
				sb_jrqycwbbbtEntity.SSJSRQ = dtSSJSRQ;
				sb_jrqycwbbbtEntity.TBRQ = dtTBRQ;
				sb_jrqycwbbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
				sb_jrqycwbbbtEntity.GXSJ = Common.GetServerDataTime();
				sb_jrqycwbbbtEntity.TBZT = _TBZT;

				// A filing record with SBZT 1 goes along with the report, keyed by the report key.
				SB_SBJLBEntity sbjlb = new SB_SBJLBEntity
				{
					ZJ = sb_jrqycwbbbtEntity.F_SQZB_ZJ,
					CZWDBH = sb_jrqycwbbbtEntity.F_SQZB_ZJ,
					F_SBZB_ZJ = sb_sbzbEntity.ZJ,
					NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
					NSRSBH = App.SelectedQYXX.QYSH,
					NSRMC = App.SelectedQYXX.QYMC,
					PZZLDM = strCWBBLB_DM,
					SBLBDM = strCWBBLB_DM,
					SSSQQ = dtSSKSRQ,
					SSSQZ = dtSSJSRQ,
					SBZT = 1,
					BCR = App.loginResultEntity.YHGLGUID,
					BCSJ = Common.GetServerDataTime()
				};

				Dictionary<string, object> workDictionary = ReportTemplateToReportOracleEntity(sb_jrqycwbbbtEntity.F_SQZB_ZJ);
				SaveFinancialEnterprisesReportEntity saveFinansialEnterprisesReportEntity = new SaveFinancialEnterprisesReportEntity();
				saveFinansialEnterprisesReportEntity.SB_SBZBEntity = sb_sbzbEntity;
				saveFinansialEnterprisesReportEntity.SB_JRQYCWBBBTEntity = sb_jrqycwbbbtEntity;
				saveFinansialEnterprisesReportEntity.sb_sbjlb = sbjlb;
				if (workDictionary.ContainsKey("FinancialStatement2005ZCFZB") && workDictionary["FinancialStatement2005ZCFZB"] is List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>)
				{
					saveFinansialEnterprisesReportEntity.listSB_JRQYCWBB_CWBB2005_ZCFZB = (workDictionary["FinancialStatement2005ZCFZB"] as List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>).ToArray();
				}

				if (workDictionary.ContainsKey("FinancialStatement2005SYB") && workDictionary["FinancialStatement2005SYB"] is List<SB_JRQYCWBB_CWBB2005_SYBEntity>)
				{
					saveFinansialEnterprisesReportEntity.listSB_JRQYCWBB_CWBB2005_SYB = (workDictionary["FinancialStatement2005SYB"] as List<SB_JRQYCWBB_CWBB2005_SYBEntity>).ToArray();
				}

				if (workDictionary.ContainsKey("FinancialStatement2005XJLLB") && workDictionary["FinancialStatement2005XJLLB"] is List<SB_JRQYCWBB_CWBB2005_XJLLBEntity>)
				{
					saveFinansialEnterprisesReportEntity.listSB_JRQYCWBB_CWBB2005_XJLLB = (workDictionary["FinancialStatement2005XJLLB"] as List<SB_JRQYCWBB_CWBB2005_XJLLBEntity>).ToArray();
				}

				if (workDictionary.ContainsKey("FinancialStatement2005SYZQYB") && workDictionary["FinancialStatement2005SYZQYB"] is List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity>)
				{
					saveFinansialEnterprisesReportEntity.listSB_JRQYCWBB_CWBB2005_SYZQYB = (workDictionary["FinancialStatement2005SYZQYB"] as List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity>).ToArray();
				}
				// An empty _CZWDBH makes the save a first insert on the service side.
				if (string.IsNullOrEmpty(_CZWDBH))
				{
					return SaveFinancialEnterprisesReport(saveFinansialEnterprisesReportEntity, true);
				}
				else
				{
					return SaveFinancialEnterprisesReport(saveFinansialEnterprisesReportEntity, false);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Saves the report to the local store. The report key is the server key in mode 3,
		/// otherwise _CZWDBH, or a new GUID on a first save. Unless this is the second leg of mode
		/// 3, it also inserts or updates a filing record on the server.
		/// </summary>
		string SaveReportToAccess(string oracleCZWDBH)
		{
			try
			{
				int? storageLocation = App.dStorageLocation["Mibeto.KJPT.Client.JRQY.UserControls.FinancialStatement_2005UC_NB"];
				CWBBBaseEntity cwbbbase = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
				if (cwbbbase != null)
				{
					dtSSJSRQ = cwbbbase.BBRQ;
				}

				UC_SB_SBZBEntity ucSb_SbzbEntity = new UC_SB_SBZBEntity();
				ucSb_SbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);
				ucSb_SbzbEntity.SBBLB = strCWBBLB_DM;

				UC_SB_JRQYCWBBBTEntity ucSb_JrqycwbbbtEntity = new UC_SB_JRQYCWBBBTEntity();
				ucSb_JrqycwbbbtEntity.CZWDBH = ucSb_SbzbEntity.ZJ;
				if (storageLocation.HasValue && (storageLocation == 3 && !string.IsNullOrEmpty(oracleCZWDBH)))
				{
					ucSb_JrqycwbbbtEntity.F_SQZB_ZJ = oracleCZWDBH;
				}
				else
				{
					if (string.IsNullOrEmpty(_CZWDBH))
					{
						// The "N" format gives 32 hex digits without hyphens, upper-cased here.
						ucSb_JrqycwbbbtEntity.F_SQZB_ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
					}
					else
					{
						ucSb_JrqycwbbbtEntity.F_SQZB_ZJ = _CZWDBH;
					}
				}

				ucSb_JrqycwbbbtEntity.QYSH = App.SelectedQYXX.QYSH;
				ucSb_JrqycwbbbtEntity.QYMC = App.SelectedQYXX.QYMC;
				ucSb_JrqycwbbbtEntity.SSKSRQ = dtSSKSRQ;
				ucSb_JrqycwbbbtEntity.SSJSRQ = dtSSJSRQ;
				ucSb_JrqycwbbbtEntity.TBRQ = dtTBRQ;
				ucSb_JrqycwbbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
				ucSb_JrqycwbbbtEntity.GXSJ = Common.GetServerDataTime();
				ucSb_JrqycwbbbtEntity.TBZT = _TBZT;

				Dictionary<string, object> workDictionary = ReportTemplateToReportAccessEntity(ucSb_JrqycwbbbtEntity.F_SQZB_ZJ);

				UC_SaveFinancialEnterprisesReportEntity sbjb01Enity = new UC_SaveFinancialEnterprisesReportEntity();
				sbjb01Enity.UC_SB_SBZBEntity = ucSb_SbzbEntity;
				sbjb01Enity.UC_SB_JRQYCWBBBTEntity = ucSb_JrqycwbbbtEntity;
				if (workDictionary.ContainsKey("FinancialStatement2005ZCFZB") && workDictionary["FinancialStatement2005ZCFZB"] is List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>)
				{
					sbjb01Enity.listUC_SB_JRQYCWBB_CWBB2005_ZCFZB = workDictionary["FinancialStatement2005ZCFZB"] as List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>;
				}

				if (workDictionary.ContainsKey("FinancialStatement2005SYB") && workDictionary["FinancialStatement2005SYB"] is List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>)
				{
					sbjb01Enity.listUC_SB_JRQYCWBB_CWBB2005_SYB = workDictionary["FinancialStatement2005SYB"] as List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>;
				}

				if (workDictionary.ContainsKey("FinancialStatement2005XJLLB") && workDictionary["FinancialStatement2005XJLLB"] is List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>)
				{
					sbjb01Enity.listUC_SB_JRQYCWBB_CWBB2005_XJLLB = workDictionary["FinancialStatement2005XJLLB"] as List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>;
				}
				if (workDictionary.ContainsKey("FinancialStatement2005SYZQYB") && workDictionary["FinancialStatement2005SYZQYB"] is List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity>)
				{
					sbjb01Enity.listUC_SB_JRQYCWBB_CWBB2005_SYZQYB = workDictionary["FinancialStatement2005SYZQYB"] as List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity>;
				}

				string CZWDBH01 = null;
				if (string.IsNullOrEmpty(_CZWDBH))
				{
					CZWDBH01 = new UC_JRQYSaveReportBLL().SaveFinancialEnterprisesReport(sbjb01Enity, true, strCWBBLB_DM);
				}
				else
				{
					CZWDBH01 = new UC_JRQYSaveReportBLL().SaveFinancialEnterprisesReport(sbjb01Enity, false, strCWBBLB_DM);
				}

				// In mode 3 with a server key, the server save already sent the filing record, so
				// none is sent here.
				if (!storageLocation.HasValue || storageLocation != 3 || string.IsNullOrEmpty(oracleCZWDBH))
				{
					SB_SBJLBEntity sb_SbjlbEntity = new SB_SBJLBEntity();
					sb_SbjlbEntity.ZJ = ucSb_JrqycwbbbtEntity.F_SQZB_ZJ;
					sb_SbjlbEntity.CZWDBH = ucSb_JrqycwbbbtEntity.F_SQZB_ZJ;
					sb_SbjlbEntity.F_SBZB_ZJ = ucSb_JrqycwbbbtEntity.CZWDBH;
					sb_SbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
					sb_SbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
					sb_SbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
					sb_SbjlbEntity.PZZLDM = strCWBBLB_DM;
					sb_SbjlbEntity.SBLBDM = strCWBBLB_DM;
					sb_SbjlbEntity.SSSQQ = dtSSKSRQ;
					sb_SbjlbEntity.SSSQZ = dtSSJSRQ;
					sb_SbjlbEntity.SBZT = 1;
					sb_SbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
					sb_SbjlbEntity.BCSJ = Common.GetServerDataTime();

					if (string.IsNullOrEmpty(_CZWDBH))
					{
						ServerConfigManager.InsertSB_SBJLB(sb_SbjlbEntity);
					}
					else
					{
						ServerConfigManager.UpdateSB_SBJLB(sb_SbjlbEntity);
					}
				}
				return CZWDBH01;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Converts the grid rows into server entities tagged with the report key. Placeholder text
		/// "— —" (and "*" for the last grid) is left unset, figures become decimals, and each row's
		/// state is converted with ToProxyState.
		/// </summary>
		Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
		{
			try
			{
				Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

				#region "资产负债表"

				List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> reportTemp = new List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity>();
				foreach (FinancialStatement2005ZCFZBEntity item in rdgFinancial2005ZCFZB.DataSource)
				{
					SB_JRQYCWBB_CWBB2005_ZCFZBEntity tempEnrity = new SB_JRQYCWBB_CWBB2005_ZCFZBEntity();
					tempEnrity.CZWDBH = CZWDBH;
					tempEnrity.ZJ = item.ZJ;
					tempEnrity.BBXMBM1 = item.Field1;
					// Convert.ToInt16 throws OverflowException for an ID outside -32768 to 32767.
					tempEnrity.CZWDXH = Convert.ToInt16(item.ID);

					if (!string.IsNullOrEmpty(item.NCS1) && !item.NCS1.Equals("— —"))
					{
						tempEnrity.NCS1 = Convert.ToDecimal(item.NCS1);
					}
					if (!string.IsNullOrEmpty(item.NMS1) && !item.NMS1.Equals("— —"))
					{
						tempEnrity.NMS1 = Convert.ToDecimal(item.NMS1);
					}

					tempEnrity.BBXMBM2 = item.Field2;
					if (!string.IsNullOrEmpty(item.NCS2) && !item.NCS2.Equals("— —"))
					{
						tempEnrity.NCS2 = Convert.ToDecimal(item.NCS2);
					}
					if (!string.IsNullOrEmpty(item.NMS2) && !item.NMS2.Equals("— —"))
					{
						tempEnrity.NMS2 = Convert.ToDecimal(item.NMS2);
					}
					tempEnrity.BES = item.BES.ToProxyState();
					reportTemp.Add(tempEnrity);
				}
				reportDictionary.Add("FinancialStatement2005ZCFZB", reportTemp);
				#endregion

				#region "利润表"

				List<SB_JRQYCWBB_CWBB2005_SYBEntity> reportTemp1 = new List<SB_JRQYCWBB_CWBB2005_SYBEntity>();
				foreach (FinancialStatement2005SYBEntity item in rdgFinancial2005SYB.DataSource)
				{
					SB_JRQYCWBB_CWBB2005_SYBEntity tempEnrity = new SB_JRQYCWBB_CWBB2005_SYBEntity();
					tempEnrity.CZWDBH = CZWDBH;
					tempEnrity.ZJ = item.ZJ;
					tempEnrity.BBXMBM = item.Field;
					tempEnrity.CZWDXH = Convert.ToInt16(item.ID);

					if (!string.IsNullOrEmpty(item.BYS) && !item.BYS.Equals("— —"))
					{
						tempEnrity.BYS = item.BYS;
					}
					if (!string.IsNullOrEmpty(item.BNLJS) && !item.BNLJS.Equals("— —"))
					{
						tempEnrity.BNLJS = item.BNLJS;
					}
					tempEnrity.BES = item.BES.ToProxyState();

					reportTemp1.Add(tempEnrity);
				}
				reportDictionary.Add("FinancialStatement2005SYB", reportTemp1);
				#endregion

				#region "现金流量表"

				List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> reportTemp2 = new List<SB_JRQYCWBB_CWBB2005_XJLLBEntity>();
				foreach (FinancialStatement2005XJLLBEntity item in rdgFinancial2005XJLLB.DataSource)
				{
					SB_JRQYCWBB_CWBB2005_XJLLBEntity tempEnrity = new SB_JRQYCWBB_CWBB2005_XJLLBEntity();
					tempEnrity.CZWDBH = CZWDBH;
					tempEnrity.ZJ = item.ZJ;
					tempEnrity.BBXMBM = item.Field;
					if (!string.IsNullOrEmpty(item.ID.ToString()))
					{
						tempEnrity.CZWDXH = Convert.ToInt16(item.ID);
					}
					double tempJE = 0;
					// A cell that does not parse as a number, such as the header text "金额", leaves
					// JE unset instead of throwing.
					if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("金额"))
					{
						if (double.TryParse(item.JE, out tempJE))
						{
							tempEnrity.JE = Convert.ToDecimal(item.JE);
						}
					}
					tempEnrity.BES = item.BES.ToProxyState();
					reportTemp2.Add(tempEnrity);
				}
				reportDictionary.Add("FinancialStatement2005XJLLB", reportTemp2);
				#endregion

				#region "所有者权益"

				List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> reportTemp3 = new List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity>();
				foreach (FinancialStatement2005SYZQYBEntity item in rdgFinancial2005SYZQYB.DataSource)
				{
					SB_JRQYCWBB_CWBB2005_SYZQYBEntity tempEnrity = new SB_JRQYCWBB_CWBB2005_SYZQYBEntity();
					tempEnrity.CZWDBH = CZWDBH;
					tempEnrity.ZJ = item.ZJ;
					if (!string.IsNullOrEmpty(item.BNS) && !item.BNS.Equals("— —") && !item.BNS.Equals("*"))
					{
						tempEnrity.BNS = Convert.ToDecimal(item.BNS);
					}

					if (!string.IsNullOrEmpty(item.ID.ToString()))
					{
						if (!item.ID.Equals("— —"))
						{
							if (!item.ID.Equals("*"))
							{
								tempEnrity.CZWDXH = Convert.ToInt16(item.ID);
							}
						}
					}
					if (!string.IsNullOrEmpty(item.Row) && !item.Row.Equals("— —") && !item.Row.Equals("*"))
					{
						tempEnrity.HC = item.Row;
					}
					if (!string.IsNullOrEmpty(item.SNS) && !item.SNS.Equals("— —") && !item.SNS.Equals("*"))
					{
						tempEnrity.SNS = Convert.ToDecimal(item.SNS);
					}

					tempEnrity.BES = item.BES.ToProxyState();
					reportTemp3.Add(tempEnrity);
				}
				reportDictionary.Add("FinancialStatement2005SYZQYB", reportTemp3);
				#endregion
				return reportDictionary;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Converts the grid rows into local-store entities, keeping figures as text and carrying
		/// the item names as well; placeholder text is left unset and row states are copied
		/// unchanged.
		/// </summary>
		Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
		{
			try
			{
				Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

				#region "资产负债表"

				List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> reportTemp = new List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>();
				foreach (FinancialStatement2005ZCFZBEntity item in rdgFinancial2005ZCFZB.DataSource)
				{
					UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity tempEnrity = new UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity();
					tempEnrity.CZWDBH = CZWDBH;
					tempEnrity.ZJ = item.ZJ;
					tempEnrity.BBXMBM1 = item.Field1;
					tempEnrity.BBXMMC1 = item.Asset;
					// The ID passes through Int16, so it must lie between -32768 and 32767.
					tempEnrity.CZWDXH = Convert.ToInt32(Convert.ToInt16(item.ID));

					if (!string.IsNullOrEmpty(item.NCS1) && !item.NCS1.Equals("— —"))
					{
						tempEnrity.NCS1 = item.NCS1;
					}
					if (!string.IsNullOrEmpty(item.NMS1) && !item.NMS1.Equals("— —"))
					{
						tempEnrity.NMS1 = item.NMS1;
					}
					tempEnrity.BBXMBM2 = item.Field2;
					tempEnrity.BBXMMC2 = item.GDQY;
					if (!string.IsNullOrEmpty(item.NCS2) && !item.NCS2.Equals("— —"))
					{
						tempEnrity.NCS2 = item.NCS2;
					}
					if (!string.IsNullOrEmpty(item.NMS2) && !item.NMS2.Equals("— —"))
					{
						tempEnrity.NMS2 = item.NMS2;
					}
					tempEnrity.BES = item.BES;
					reportTemp.Add(tempEnrity);
				}
				reportDictionary.Add("FinancialStatement2005ZCFZB", reportTemp);
				#endregion

				#region "利润表"

				List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> reportTemp1 = new List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>();
				foreach (FinancialStatement2005SYBEntity item in rdgFinancial2005SYB.DataSource)
				{
					UC_SB_JRQYCWBB_CWBB2005_SYBEntity tempEnrity = new UC_SB_JRQYCWBB_CWBB2005_SYBEntity();
					tempEnrity.CZWDBH = CZWDBH;
					tempEnrity.ZJ = item.ZJ;
					tempEnrity.BBXMBM = item.Field;
					tempEnrity.BBXMMC = item.Project;
					tempEnrity.CZWDXH = Convert.ToInt32(Convert.ToInt16(item.ID));

					if (!string.IsNullOrEmpty(item.BYS) && !item.BYS.Equals("— —"))
					{
						tempEnrity.BYS = item.BYS;
					}
					if (!string.IsNullOrEmpty(item.BNLJS) && !item.BNLJS.Equals("— —"))
					{
						tempEnrity.BNLJS = item.BNLJS;
					}
					tempEnrity.BES = item.BES;
					reportTemp1.Add(tempEnrity);
				}
				reportDictionary.Add("FinancialStatement2005SYB", reportTemp1);
				#endregion

				#region "现金流量表"

				List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> reportTemp2 = new List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>();
				foreach (FinancialStatement2005XJLLBEntity item in rdgFinancial2005XJLLB.DataSource)
				{
					UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity tempEnrity = new UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity();
					tempEnrity.CZWDBH = CZWDBH;
					tempEnrity.ZJ = item.ZJ;
					tempEnrity.BBXMBM = item.Field;
					tempEnrity.BBXMMC = item.Project;
					tempEnrity.CZWDXH = Convert.ToInt32(Convert.ToInt16(item.ID));

					if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("金额"))
					{
						tempEnrity.JE = item.JE;
					}
					tempEnrity.BES = item.BES;
					reportTemp2.Add(tempEnrity);
				}
				reportDictionary.Add("FinancialStatement2005XJLLB", reportTemp2);
				#endregion

				#region "所有者权益"

				List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> reportTemp3 = new List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity>();
				foreach (FinancialStatement2005SYZQYBEntity item in rdgFinancial2005SYZQYB.DataSource)
				{
					UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity tempEnrity = new UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity();
					tempEnrity.CZWDBH = CZWDBH;
					tempEnrity.ZJ = item.ZJ;
					if (!string.IsNullOrEmpty(item.BNS) && !item.BNS.Equals("— —") && !item.BNS.Equals("*"))
					{
						tempEnrity.BNS = item.BNS;
					}
					// The ID is copied without the Int16 step used for the other grids.
					if (!string.IsNullOrEmpty(item.ID.ToString()))
					{
						tempEnrity.CZWDXH = item.ID;

					}
					if (!string.IsNullOrEmpty(item.Project) && !item.Project.Equals("— —") && !item.Project.Equals("*"))
					{
						tempEnrity.XMMC = item.Project;
					}
					if (!string.IsNullOrEmpty(item.Row) && !item.Row.Equals("— —") && !item.Row.Equals("*"))
					{
						tempEnrity.HC = item.Row;
					}
					if (!string.IsNullOrEmpty(item.SNS) && !item.SNS.Equals("— —") && !item.SNS.Equals("*"))
					{
						tempEnrity.SNS = item.SNS;
					}

					tempEnrity.BES = item.BES;
					reportTemp3.Add(tempEnrity);
				}
				reportDictionary.Add("FinancialStatement2005SYZQYB", reportTemp3);
				#endregion
				return reportDictionary;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Fills a copy of the 97-2003 Excel template with the four grids and saves it to the
		/// chosen path. Each sheet is filled only if its tab is visible; rows 3 and 4 get the
		/// header fields, and grid row i goes to sheet row i+6.
		/// </summary>
		private void ExportExcel(string savePath, bool isSubmitOut = false)
		{
			try
			{
				string houzhiming = Path.GetExtension(savePath);
				HSSFWorkbook hssfworkbook = null;
				XSSFWorkbook xssfworkbook = null;
				ISheet sheetZCFZB = null;//拿到页面sheeet的对象
				#region "资产负债表"
				//通过excel结构，先创建一个excel
				string strSS = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\【2005】版财务报表.xls";
				// The sheets are looked up by their Chinese names, so the template must contain
				// them under those names.
				hssfworkbook = Common.ExcelOpen_97_2003(strSS);
				sheetZCFZB = null;
				if (hssfworkbook != null)
				{
					sheetZCFZB = hssfworkbook.GetSheet("资产负债表"); //拿到页面sheeet的对象
				}

				#region "拿到内容，让后放到对象里"

				string cellValue = "";//页面内容，用作绑定模板的变量,公式计算的值

				#endregion "拿到内容，让后放到对象里"

				if (tiZCFZB_CWBB2005.Visibility == Visibility.Visible)
				{
					#region "制表单位的模板绑定"

					sheetZCFZB.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
					sheetZCFZB.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);

					#endregion "制表单位的模板绑定"

					#region "申报所属期起止的模板绑定"

					cellValue = lbZCFZB_CWBB2005_LRRQ.Content.ToString();
					sheetZCFZB.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);
					sheetZCFZB.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSKSRQ.ToString("yyyy年MM月dd日"));
					sheetZCFZB.GetRow(4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSJSRQ.ToString("yyyy年MM月dd日"));

					#endregion "申报所属期起止的模板绑定"

					#region "内容的模板绑定"

					// Data rows start at sheet row 6; Field1 and its two figures go in columns 1
					// to 3, Field2 and its figures in columns 5 to 7.
					int rowCoust = 6;
					for (int i = 0; i < rdgFinancial2005ZCFZB.DataSource.Count; i++)
					{
						sheetZCFZB.GetRow(i + rowCoust).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].Field1);
						sheetZCFZB.GetRow(i + rowCoust).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].NCS1);
						sheetZCFZB.GetRow(i + rowCoust).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].NMS1);
						sheetZCFZB.GetRow(i + rowCoust).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].Field2);
						sheetZCFZB.GetRow(i + rowCoust).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].NCS2);
						sheetZCFZB.GetRow(i + rowCoust).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].NMS2);
					}
					#endregion

				}
				#endregion
				#region "利润表"
				sheetZCFZB = null;//拿到页面sheeet的对象
				if (hssfworkbook != null)
				{
					sheetZCFZB = hssfworkbook.GetSheet("利润表"); //拿到页面sheeet的对象
				}
				#region "拿到内容，让后放到对象里"

				cellValue = "";//页面内容，用作绑定模板的变量,公式计算的值

				#endregion "拿到内容，让后放到对象里"

				if (tiSYB_CWBB2005.Visibility == Visibility.Visible)
				{
					#region "制表单位的模板绑定"

					sheetZCFZB.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);

					sheetZCFZB.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);

					#endregion "制表单位的模板绑定"

					#region "申报所属期起止的模板绑定"

					cellValue = lbSYB_CWBB2005_LRRQ.Content.ToString();
					sheetZCFZB.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);
					sheetZCFZB.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSKSRQ.ToString("yyyy年MM月dd日"));
					sheetZCFZB.GetRow(4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSJSRQ.ToString("yyyy年MM月dd日"));

					#endregion "申报所属期起止的模板绑定"

					#region "内容的模板绑定"

					// Row i goes to sheet row i+6, with the code in column 4 and the two figures
					// in columns 5 and 6.
					for (int i = 0; i < rdgFinancial2005SYB.DataSource.Count; i++)
					{
						sheetZCFZB.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005SYB.DataSource[i].Field);
						sheetZCFZB.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005SYB.DataSource[i].BYS);
						sheetZCFZB.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005SYB.DataSource[i].BNLJS);
					}
					#endregion

				}
				#endregion

				#region "现金流量表"
				sheetZCFZB = null;//拿到页面sheeet的对象
				if (hssfworkbook != null)
				{
					sheetZCFZB = hssfworkbook.GetSheet("现金流量表"); //拿到页面sheeet的对象
				}
				#region "拿到内容，让后放到对象里"

				cellValue = "";//页面内容，用作绑定模板的变量,公式计算的值

				#endregion "拿到内容，让后放到对象里"

				if (tiXJLLB_CWBB2005.Visibility == Visibility.Visible)
				{
					#region "制表单位的模板绑定"

					sheetZCFZB.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);

					sheetZCFZB.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);

					#endregion "制表单位的模板绑定"

					#region "申报所属期起止的模板绑定"

					cellValue = lbXJLLB_CWBB2005_LRRQ.Content.ToString();
					sheetZCFZB.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);
					sheetZCFZB.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSKSRQ.ToString("yyyy年MM月dd日"));
					sheetZCFZB.GetRow(4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSJSRQ.ToString("yyyy年MM月dd日"));

					#endregion "申报所属期起止的模板绑定"

					#region "内容的模板绑定"

					for (int i = 0; i < rdgFinancial2005XJLLB.DataSource.Count; i++)
					{
						sheetZCFZB.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005XJLLB.DataSource[i].Field);
						sheetZCFZB.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005XJLLB.DataSource[i].JE);
					}
					#endregion

				}
				#endregion

				#region "所有者权益（或股东权益）增减变动表"
				sheetZCFZB = null;//拿到页面sheeet的对象
				if (hssfworkbook != null)
				{
					sheetZCFZB = hssfworkbook.GetSheet("所有者权益（或股东权益）增减变动表"); //拿到页面sheeet的对象
				}
				#region "拿到内容，让后放到对象里"

				cellValue = "";//页面内容，用作绑定模板的变量,公式计算的值

				#endregion "拿到内容，让后放到对象里"

				if (tiSYZQYB_CWBB2005.Visibility == Visibility.Visible)
				{
					#region "制表单位的模板绑定"

					sheetZCFZB.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);

					sheetZCFZB.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);

					#endregion "制表单位的模板绑定"

					#region "申报所属期起止的模板绑定"

					cellValue = lbSYZQYB_CWBB2005_LRRQ.Content.ToString();
					sheetZCFZB.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);
					sheetZCFZB.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSKSRQ.ToString("yyyy年MM月dd日"));
					sheetZCFZB.GetRow(4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSJSRQ.ToString("yyyy年MM月dd日"));

					#endregion "申报所属期起止的模板绑定"

					#region "内容的模板绑定"
					// Only BNS and SNS are written for this sheet, in columns 5 and 6.
					for (int i = 0; i < rdgFinancial2005SYZQYB.DataSource.Count; i++)
					{
						sheetZCFZB.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005SYZQYB.DataSource[i].BNS);
						sheetZCFZB.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005SYZQYB.DataSource[i].SNS);
					}
					#endregion

				}
				#endregion

				#region "主要的导出设置"
				// The status text written into the workbook comes from the status code of the
				// shared entry; the sheets are then protected and the workbook is saved.
				string nn = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001002"].SBZT_DM);
				if (isSubmitOut)
				{
					SBZTBM = "已申报";
				}
				Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, nn);
				Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
				Common.ExcelSetProtect(hssfworkbook, xssfworkbook);
				Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
				#endregion "主要的导出设置"
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#region "打印预览"
		/// <summary>
		/// 打印预览
		/// </summary>
		private void PrintLoading()
		{
			// Each of the four grids adds its page to the preview using the fill date, the period
			// start and the date in its own picker. Every page shares dReportStream, and the
			// status name is added before the modal print window opens.
			Dictionary<string, PrintPreviewEntity> printPreview = new Dictionary<string, PrintPreviewEntity>();
			FinancePrintReportClassEntity fpr = new FinancePrintReportClassEntity();
			fpr = FinancePrintReportClassEntity.ToV2005CwbbZcfzb;
			printPreview = ReportPrintClass.Fill2005CWBBZCFZB(printPreview, fpr, rdgFinancial2005ZCFZB, dtTBRQ, dtSSKSRQ, Convert.ToDateTime(dpZCFZB_CWBB2005_BBRQ.SelectedDate), dReportStream);
			fpr = FinancePrintReportClassEntity.ToV2005CwbbSyb;
			printPreview = ReportPrintClass.Fill2005CWBBSYB(printPreview, fpr, rdgFinancial2005SYB, dtTBRQ, dtSSKSRQ, Convert.ToDateTime(dpSYB_CWBB2005_BBRQ.SelectedDate), dReportStream);
			fpr = FinancePrintReportClassEntity.ToV2005CwbbXjllb;
			printPreview = ReportPrintClass.Fill2005CWBBXJLLB(printPreview, fpr, rdgFinancial2005XJLLB, dtTBRQ, dtSSKSRQ, Convert.ToDateTime(dpXJLLB_CWBB2005_BBRQ.SelectedDate), dReportStream);
			fpr = FinancePrintReportClassEntity.ToV2005CwbbSyzqyb;
			printPreview = ReportPrintClass.Fill2005CWBBSYZQYB(printPreview, fpr, rdgFinancial2005SYZQYB, dtTBRQ, dtSSKSRQ, Convert.ToDateTime(dpSYZQYB_CWBB2005_BBRQ.SelectedDate), dReportStream);
			printPreview = Common.PrintAddSBZT(printPreview, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + strCWBBLB_DM].SBZT_MC);
			ReportPrintWindow reportPrintWindow = new ReportPrintWindow(printPreview, dReportStream);
			reportPrintWindow.ShowDialog();
		}

		#endregion

		#region "公用事件"
		/// <summary>
		/// 内容变更是发生的事件
		/// </summary>
		/// <param name="sender">报表中控件的父类 （ControlTemplate）</param>
		/// <param name="e"></param>
		public bool? CellValueChange(object sender, EventArgs e)
		{
			// Any edit in any grid drops the state to 0 and greys the bands, so the report must be
			// saved and checked again before the submit flow moves on.
			try
			{
				_TBZT = "0";
				ChangeButtonStatus("0");
				TextBox cell = sender as TextBox;
				ComboBox cellCBB = sender as ComboBox;
				CheckBox cellCKB = sender as CheckBox;

				return null;
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
				return null;
			}
		}
		/// <summary>
		/// 报表加载完成后发生的事件
		/// </summary>
		/// <param name="uc"></param>
		/// <returns> </returns>
		private bool? DataBindingFinish(UserControl uc)
		{
			// Hooked to every grid by SetReportPanel; it returns null and does nothing else.
			try
			{
				return null;
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
				return null;
			}
		}
		#endregion
		#region "WebService"

		/// <summary>
		/// 财务报表【2005】版保存
		/// </summary>
		/// <param name="listReport"></param>
		/// <param name="IsFirstSave">第一次保存</param>
		public string SaveFinancialEnterprisesReport(SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave)
		{
			// Sends the report to the service with the logged-in user and the category code; a new
			// client is opened for each call and disposed by the using block.
			try
			{
				using (MibetoServiceClient Client = Common.GenerateMibetoServiceClient())
				{
					return Client.SaveFinancialEnterprisesReport(App.loginResultEntity.userEntity, listReport, IsFirstSave,strCWBBLB_DM);
				}
			}
			catch (FaultException<ExceptionDetail> de)
			{
				throw de;
			}
		}


		/// <summary>
		/// 根据GUID获取财务报表操作记录
		/// </summary>
		/// <param name="queryGUID">Guid，生成原则使用报税区域代码+税号+申报表种类代码+所属期起+所属期止的，然后按照系统整理好的报文格式</param>
		/// <returns></returns>
		public SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(string queryGUID)
		{
			// Reads the report header stored on the server under the given apply key; a null
			// result makes DrawReportFromDataBase return an empty dictionary.
			try
			{
				using (MibetoServiceClient Client = Common.GenerateMibetoServiceClient())
				{
					return Client.QuerySB_JRQYCWBBBTByGUID(App.loginResultEntity.userEntity, queryGUID);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// 获取财务报表【2005】版的利润表实体[只能获取一年的数据]
		/// </summary>
		/// <param name="entity">SB_JRQYCWBB_CWBB2005_SYBEntity 实体对象</param>
		/// <returns></returns>
		public List<SB_JRQYCWBB_CWBB2005_SYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYB(SB_JRQYCWBB_CWBB2005_SYBEntity entity)
		{
			// Fetches the stored SYB rows for the report key set in entity; a null reply becomes
			// null, which makes ReportLoadingFromOracle keep the template values.
			try
			{
				using (MibetoServiceClient Client = Common.GenerateMibetoServiceClient())
				{
					SB_JRQYCWBB_CWBB2005_SYBEntity[] sB_JRQYCWBB_CWBB2005_SYBEntitys = Client.ScreenSB_JRQYCWBB_CWBB2005_SYB(App.loginResultEntity.userEntity, entity);
					if (sB_JRQYCWBB_CWBB2005_SYBEntitys != null)
					{
						return sB_JRQYCWBB_CWBB2005_SYBEntitys.ToList();
					}
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// 获取财务报表【2005】版的现金流量表实体[只能获取一年的数据]
		/// </summary>
		/// <param name="entity">SB_JRQYCWBB_CWBB2005_XJLLBEntity 实体对象</param>
		/// <returns></returns>
		public List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> ScreenSB_JRQYCWBB_CWBB2005_XJLLB(SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
		{
			// Fetches the stored XJLLB rows for the report key set in entity; a null reply becomes
			// null, which makes ReportLoadingFromOracle keep the template values.
			try
			{
				using (MibetoServiceClient Client = Common.GenerateMibetoServiceClient())
				{
					SB_JRQYCWBB_CWBB2005_XJLLBEntity[] sB_JRQYCWBB_CWBB2005_XJLLBEntitys = Client.ScreenSB_JRQYCWBB_CWBB2005_XJLLB(App.loginResultEntity.userEntity, entity);
					if (sB_JRQYCWBB_CWBB2005_XJLLBEntitys != null)
					{
						return sB_JRQYCWBB_CWBB2005_XJLLBEntitys.ToList();
					}
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// 获取财务报表【2005】版的资产负债表实体[只能获取一年的数据]
		/// </summary>
		/// <param name="entity">SB_JRQYCWBB_CWBB2005_ZCFZBEntity 实体对象</param>
		/// <returns></returns>
		public List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
		{
			// Fetches the stored ZCFZB rows for the report key set in entity; a null reply becomes
			// null, which makes ReportLoadingFromOracle keep the template values.
			try
			{
				using (MibetoServiceClient Client = Common.GenerateMibetoServiceClient())
				{
					SB_JRQYCWBB_CWBB2005_ZCFZBEntity[] sB_JRQYCWBB_CWBB2005_ZCFZBEntitys = Client.ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(App.loginResultEntity.userEntity, entity);
					if (sB_JRQYCWBB_CWBB2005_ZCFZBEntitys != null)
					{
						return sB_JRQYCWBB_CWBB2005_ZCFZBEntitys.ToList();
					}
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// 获取财务报表【2005】版的所有者权益表实体[只能获取一年的数据]
		/// </summary>
		/// <param name="entity">SB_JRQYCWBB_CWBB2005_SYZQYBEntity 实体对象</param>
		/// <returns></returns>
		public List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
		{
			// Fetches the stored SYZQYB rows for the report key set in entity; a null reply
			// becomes null, which makes ReportLoadingFromOracle keep the template values.
			try
			{
				using (MibetoServiceClient Client = Common.GenerateMibetoServiceClient())
				{
					SB_JRQYCWBB_CWBB2005_SYZQYBEntity[] sB_JRQYCWBB_CWBB2005_SYZQYBEntitys = Client.ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(App.loginResultEntity.userEntity, entity);
					if (sB_JRQYCWBB_CWBB2005_SYZQYBEntitys != null)
					{
						return sB_JRQYCWBB_CWBB2005_SYZQYBEntitys.ToList();
					}
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#endregion
	}
}
