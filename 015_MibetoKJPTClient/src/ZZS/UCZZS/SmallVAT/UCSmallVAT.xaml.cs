/*
 * Runs the small-scale VAT return screen. On construction and after a reset, a BackgroundWorker
 * fetches the period's base data from the tax service. On success, the UI thread builds the report
 * grids from the "SmallVAT" templates and fills them. The string reportStatus drives the buttons:
 * "1" after a successful save, "2" after a passed check, "0" after a failed save, with the
 * starting value set by DrawReport. Verify and submit save first and then run VerificationForm,
 * unless the status is already "2". Reset deletes the stored data, removes the grids from their
 * panels and reruns the same loading worker.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
		/// <summary>
		/// 小规模VAT申报表
		/// </summary>
		public partial class UCSmallVAT : UserControl
		{
				/// <summary>
				/// Both are passed by ref to DrawReport, which sets them during loading. The button
				/// handlers call Equals on reportStatus, so it must be set before any of them runs.
				/// </summary>
				private string reportKey;
				private string reportStatus;
				/// <summary>
				/// Created on the UI thread inside the loading worker. It is closed by the
				/// completion handler, or earlier when the load fails.
				/// </summary>
				LoadlingWindow ldwindow;
				ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
				/// <summary>
				/// Fill-in date taken from the base data's tbrq, set only when the load succeeds.
				/// </summary>
				private DateTime TBRQ;
				/// <summary>
				/// Period bounds read from the enterprise's status entry for taxTypeCode.
				/// taxPeriodEnd also goes into the apply key used by reset.
				/// </summary>
				private DateTime taxPeriodStart;
				private DateTime taxPeriodEnd;
				/// <summary>
				/// Second-level key into App.EnterpriseReportStatusList and part of the apply key.
				/// Changing it makes the screen read another status entry.
				/// </summary>
				private string taxTypeCode = "BDA0610611";

				Dictionary<string, string> InitdicForJS = new Dictionary<string, string>();
				Dictionary<string, string> InitdicForMS = new Dictionary<string, string>();
				Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

				#region 报表数据过滤

				/// <summary>
				/// 判断上来的MSXM中是否有需要隐藏的行
				/// </summary>
				private string MSXM_HideZSL;
				#endregion

				#region 报表DataGrid对象定义
				/// <summary>
				/// btnReset_Click tears each grid down by unregistering its Name and removing the
				/// last child of its panel. These grids must therefore be the last children added
				/// to ReductionDetailPanel, gM_SMALL_ZZSSBFB1 and gM_SMALL_ZZSSBZB.
				/// </summary>
				private ReportDataGrid<M_SMALL_ZZSJMMXB_JMXMEntity> reductionDetailGrid;
				private ReportDataGrid<M_SMALL_ZZSJMMXB_MSXMEntity> rdgM_SMALL_ZZSJMMXB_MSXM;
				private ReportDataGrid<M_SMALL_ZZSJMMXB_MSXMMXEntity> exemptItemGrid;
				private ReportDataGrid<M_SMALL_ZZSSBFB1Entity> rdgM_SMALL_ZZSSBFB1;
				private ReportDataGrid<M_SMALL_ZZSSBZBEntity> rdgM_SMALL_ZZSSBZB;
				private ReportDataGrid<M_SMALL_ZZSSBFB1MXEntity> rdgM_SMALL_ZZSSBFB1MX;
				private ReportDataGrid<M_SMALL_ZZSSBFB1MX2Entity> rdgM_SMALL_ZZSSBFB1MX2;
				private ReportDataGrid<M_SMALL_ZZSSBFB1MX3Entity> rdgM_SMALL_ZZSSBFB1MX3;
				#endregion

				/// <summary>
				/// Keeps the default menu and starts loading at once. An error before the worker
				/// starts is shown, but the control stays open.
				/// </summary>
				public UCSmallVAT()
				{
						try
						{
								InitializeComponent();
								ConnectEvents();

								//显示报表
								BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
								ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
								ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
								ReportLoadingWorker.RunWorkerAsync();
						}
						catch (Exception err)
						{
								Common.ShowSystemErrorMesssgeBoxMibeto(err);
						}
				}
				/// <summary>
				/// When state is true, Menu_Ora replaces Menu_Def. Loading then proceeds exactly as
				/// in the default constructor.
				/// </summary>
				public UCSmallVAT(bool state)
				{
						try
						{
								InitializeComponent();
								ConnectEvents();
								if (state)
								{
										Menu_Def.Visibility = Visibility.Collapsed;
										Menu_Ora.Visibility = Visibility.Visible;
								}

								//显示报表
								BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
								ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
								ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
								ReportLoadingWorker.RunWorkerAsync();
						}
						catch (Exception err)
						{
								Common.ShowSystemErrorMesssgeBoxMibeto(err);
						}
				}

				/// <summary>
				/// 后台线程运行体
				/// </summary>
				/// <param name="sender"></param>
				/// <param name="e"></param>
				private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
				{

						try
						{
								List<UC_SB_BBMBEntity> ListUC_SB_BBMB;
								// The worker runs off the UI thread, so the loading window is
								// created through the Dispatcher. Invoke waits until the window is
								// shown before the service call starts.
								this.Dispatcher.Invoke((Action)(() =>
								{
										try
										{
												ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
												ldwindow.Topmost = true;
												ldwindow.Show();
										}
										catch (Exception err)
										{
												Common.ShowSystemErrorMesssgeBoxMibeto(err);
										}
								}));

								//得到申报时间
								taxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][taxTypeCode].SBSSQQ);
								taxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][taxTypeCode].SBSSQZ);
								//到税局获取基础数据
								SmallScaleBaseDataEntity ReportBaseData = GetReportBaseData.GetSmallScaleReportBaseData(App.SelectedQYXX.QYBZZD_1, taxPeriodStart, taxPeriodEnd);
								// Only return code "100" counts as success. Any other code closes
								// the window, shows the service's message and closes the tab.
								if (ReportBaseData.returnCode.Equals("100"))
								{
										TBRQ = Convert.ToDateTime(ReportBaseData.returnData.tbrq);
										//取报表模版配置表
										ListUC_SB_BBMB = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "SmallVAT" });

										// Templates are keyed by MBMC. When names repeat, the
										// first one returned wins, and a null list gives an empty
										// dictionary.
										Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
										if (ListUC_SB_BBMB != null)
												foreach (UC_SB_BBMBEntity item in ListUC_SB_BBMB)
														if (!dTemplate.ContainsKey(item.MBMC))
																dTemplate.Add(item.MBMC, item);

										//声明和初始化一个空报表数据对象，并通过调用DrawReport()方法获得报表数据
										Dictionary<string, object> reportDictionary = null;
										// All drawing runs in one Invoke on the UI thread, in a
										// fixed order: Initialization, DrawReport, base-data
										// write, display, then button state. ChangeButtonStatus
										// therefore sees the status DrawReport produced. A failure
										// at any step shows the error and closes the tab.
										this.Dispatcher.Invoke(new Action(delegate()
										{
												try
												{
														//获取基础数据
														Initialization();

														//生成报表元素和数据
														reportDictionary = DrawReport(ref reportStatus, ref reportKey, taxPeriodStart, taxPeriodEnd, App.SelectedQYXX.QYSH, ReportBaseData, dTemplate);

														//将报表基础数据写入报表
														List<string> listErrorMsg = new List<string>();
														// Problems are gathered into listErrorMsg, which
														// ReportShow then displays. This call runs even when
														// DrawReport returned null.
														WriteReportBasicData(reportDictionary, ReportBaseData, ref listErrorMsg);

														//将报表元素和数据加入界面并显示
														if (reportDictionary != null)
																ReportShow(reportDictionary, listErrorMsg);

														//根据报表当前状态改变操作按钮能否可用
														ChangeButtonStatus(reportStatus);

												}
												catch (Exception ex)
												{
														this.Dispatcher.Invoke(new Action(delegate()
														{
																Common.ShowSystemErrorMesssgeBoxMibeto(ex);
																Common.CloseTabItemByUserControl(this);
														}));
												}
										}));
								}
								else
								{
										this.Dispatcher.Invoke(new Action(delegate()
										{
												ldwindow.Close();
												Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, ReportBaseData.returnMessage);
												Common.CloseTabItemByUserControl(this);
										}));
								}
								this.Dispatcher.Invoke(new Action(delegate()
								{

								}));
						}
						catch (Exception ex)
						{
								// Covers failures outside the UI block, such as the service call
								// or the status lookup.
								this.Dispatcher.Invoke(new Action(delegate()
								{
										ldwindow.Close();
										Common.ShowSystemErrorMesssgeBoxMibeto(ex);
										Common.CloseTabItemByUserControl(this);
								}));
						}
				}

				/// <summary>
				/// 后台线程完成
				/// </summary>
				/// <param name="sender"></param>
				/// <param name="e"></param>
				void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
				{

						try
						{
								//无税申报HTML打印数据
								if (Convert.ToBoolean(ZeroSubmit_Ora.Tag))
								{
										LoadReportFunc();
								}
								// On a successful load nothing in DoWork closes the window, so it
								// stays up through drawing and the zero-return print data until
								// this point.
								ldwindow.Close();
						}
						catch (Exception ex)
						{
								ldwindow.Close();
								Common.ShowSystemErrorMesssgeBoxMibeto(ex);
						}
				}

				/// <summary>
				/// 保存按钮
				/// </summary>
				/// <param name="sender"></param>
				/// <param name="e"></param>
				private void btnSave_Click(object sender, RoutedEventArgs e)
				{
						try
						{
								// Statuses "1" and "2" mean the data is already saved, so success
								// is reported without calling SaveReport.
								if (reportStatus.Equals("1") || reportStatus.Equals("2"))
								{
										Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存成功。");
										return;
								}

								// SaveReport signals success with a non-empty HID. A null or empty
								// result drops the status to "0" and disables the buttons
								// accordingly.
								String HID = SaveReport();
								if (!string.IsNullOrEmpty(HID))
								{
										reportStatus = "1";
										ChangeButtonStatus(reportStatus);
										Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存成功。");

								}
								else
								{
										reportStatus = "0";
										ChangeButtonStatus(reportStatus);
										Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存失败。");
								}
						}
						catch (Exception ex)
						{
								Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
						}
				}

				/// <summary>
				/// 校验按钮
				/// </summary>
				/// <param name="sender"></param>
				/// <param name="e"></param>
				private void btnVerification_Click(object sender, RoutedEventArgs e)
				{
						try
						{
								// Already verified, so only the prompt is shown and no save or
								// server check runs.
								if (reportStatus.Equals("2"))
								{
										Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "校验通过，请单击提交按钮将报表提交到国税局。");
								}
								else
								{
										// The status is set to verified before saving; it is
										// lowered again if the save or the server check fails.
										reportStatus = "2";

										string isSaveFlag = SaveReport();
										if (!string.IsNullOrEmpty(isSaveFlag))
										{
												// The server check runs only after a successful
												// save. XXDM "0" passes and records status 2 through
												// UpdateSBZT. Any other code drops the status back
												// to "1" and shows XXNR with XXBM.
												NewMessageEntity newMessage = VerificationForm();
												if (newMessage != null)
												{
														if (newMessage.XXDM.Equals("0"))//校验通过
														{
																reportStatus = "2";
																ChangeButtonStatus(reportStatus);
																Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "校验通过，请单击提交按钮将报表提交到国税局。");

																//更新申报状态‘2’已校验
																UpdateSBZT(2);
														}
														else
														{
																reportStatus = "1";
																ChangeButtonStatus(reportStatus);
																Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXBM);
														}
												}
												else
												{
														// A null check result leaves the report saved but
														// unverified, with no message.
														reportStatus = "1";
														ChangeButtonStatus(reportStatus);
												}
										}
										else
										{
												reportStatus = "0";
												ChangeButtonStatus(reportStatus);
												Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "校验过程中保存失败。");
										}
								}
						}
						catch (Exception ex)
						{
								Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
						}


				}

				/// <summary>
				/// 重置按钮
				/// </summary>
				/// <param name="sender"></param>
				/// <param name="e"></param>
				private void btnReset_Click(object sender, RoutedEventArgs e)
				{
						try
						{
								if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmationYesNo, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.Yes)
								{
										// Built from tax number, taxTypeCode and period end. Both
										// deletes below use this key.
										string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, taxTypeCode, taxPeriodEnd);
										// Stored data is deleted before the grids are touched. If
										// a delete throws, the screen keeps its current grids and
										// only the warning appears.
										DeleteSMALLVATReport(applyKey);
										//清空临时数据
										new UC_VATDeleteReportBLL().DeleteSMALLVATReport(applyKey);


										// Names are unregistered so the rebuilt grids can take
										// them again. Each RemoveAt drops the panel's current last
										// child: three from ReductionDetailPanel, four from
										// gM_SMALL_ZZSSBFB1 and one from gM_SMALL_ZZSSBZB.
										this.UnregisterName(reductionDetailGrid.Name);
										ReductionDetailPanel.Children.RemoveAt(ReductionDetailPanel.Children.Count - 1);

										this.UnregisterName(rdgM_SMALL_ZZSJMMXB_MSXM.Name);
										ReductionDetailPanel.Children.RemoveAt(ReductionDetailPanel.Children.Count - 1);

										this.UnregisterName(exemptItemGrid.Name);
										ReductionDetailPanel.Children.RemoveAt(ReductionDetailPanel.Children.Count - 1);

										this.UnregisterName(rdgM_SMALL_ZZSSBFB1.Name);
										gM_SMALL_ZZSSBFB1.Children.RemoveAt(gM_SMALL_ZZSSBFB1.Children.Count - 1);

										this.UnregisterName(rdgM_SMALL_ZZSSBFB1MX.Name);
										gM_SMALL_ZZSSBFB1.Children.RemoveAt(gM_SMALL_ZZSSBFB1.Children.Count - 1);

										this.UnregisterName(rdgM_SMALL_ZZSSBFB1MX2.Name);
										gM_SMALL_ZZSSBFB1.Children.RemoveAt(gM_SMALL_ZZSSBFB1.Children.Count - 1);

										this.UnregisterName(rdgM_SMALL_ZZSSBFB1MX3.Name);
										gM_SMALL_ZZSSBFB1.Children.RemoveAt(gM_SMALL_ZZSSBFB1.Children.Count - 1);

										this.UnregisterName(rdgM_SMALL_ZZSSBZB.Name);
										gM_SMALL_ZZSSBZB.Children.RemoveAt(gM_SMALL_ZZSSBZB.Children.Count - 1);

										// Reruns the full load, which rebuilds every grid from
										// fresh base data and templates and resets reportStatus
										// through DrawReport.
										BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
										ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
										ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
										ReportLoadingWorker.RunWorkerAsync();
								}
						}
						catch (Exception ex)
						{
								// Reset errors appear as a warning carrying the full exception
								// text, not as the system error box.
								Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, ex.ToString());
						}
				}

				/// <summary>
				/// 申报按钮
				/// </summary>
				/// <param name="sender"></param>
				/// <param name="e"></param>
				private void btnSubmit_Click(object sender, RoutedEventArgs e)
				{
						try
						{
								// Verified reports go straight to Submit. Otherwise the report is
								// saved and checked first, and Submit runs only on XXDM "0".
								if (reportStatus.Equals("2"))
								{
										Submit();
								}
								else
								{
										string isSaveFlag = SaveReport();
										if (!string.IsNullOrEmpty(isSaveFlag))
										{
												NewMessageEntity newMessage = VerificationForm();
												if (newMessage != null)
												{
														if (newMessage.XXDM.Equals("0"))//校验通过
														{
																Submit();
														}
														else
														{
																reportStatus = "1";
																ChangeButtonStatus(reportStatus);
																// Code "-999990" suppresses the error box, although
																// the status still drops to "1". A null check result
																// does nothing at all.
																if (newMessage != null && newMessage.XXDM != "-999990")
																{
																		Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXBM);
																}
														}
												}

										}
										else
										{
												Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "申报过程中保存失败。");
										}
								}

						}
						catch (Exception ex)
						{
								Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
						}
				}

				/// <summary>
				/// 划款按钮
				/// </summary>
				/// <param name="sender"></param>
				/// <param name="e"></param>
				private void btnCutPayment_Click(object sender, RoutedEventArgs e)
				{
				}

				/// <summary>
				/// 菜单
				/// </summary>
				/// <param name="sender"></param>
				/// <param name="e"></param>
				private void btnMenu_Click(object sender, RoutedEventArgs e)
				{
						try
						{
							 
								// Only btnMenu_Ora retargets the popup. Any other button opens it
								// at whatever PlacementTarget it already has.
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
		}
}
