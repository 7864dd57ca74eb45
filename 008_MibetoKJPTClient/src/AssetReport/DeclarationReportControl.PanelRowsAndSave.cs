/*
 * Places report grids into panel rows and hooks up their events, reacts to row adds and deletes,
 * resets and reloads the report, and saves it. SetReportPanel puts a grid in a panel row,
 * subscribes this control's handlers to its events (one of them is reportDataGrid_DeleteOrAddRow)
 * and registers the grid's name. ResetReport unregisters names and hides tabs before starting a
 * background reload. SaveReport writes through one or both back ends chosen by a storage setting,
 * and on success marks grid entities unchanged. The shared reportStatus is set to "0" after row
 * edits and "-1" on reset, and each change goes to ChangeButtonStatus.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL.ReportFormsBLL.GLYWWL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Windows.Controls;
namespace Mibeto.KJPT.Client.AssetReport
{
	/// <summary>
	/// DeclarationReportControl.xaml 的交互逻辑
	/// </summary>
	public partial class DeclarationReportControl : UserControl
	{
		/// <summary>
		/// 初始化单元格选择器
		/// </summary>
		private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
		{
			try
			{
				// The row is set as an attached Grid property, so it decides where the grid sits
				// once it is added to the panel's children.
				Grid.SetRow(reportDataGrid, rowNumber);
				panel.Children.Add(reportDataGrid);
				reportDataGrid.CellValueChange += this.CellValueChange;
				reportDataGrid.CellMouseDoubleClick += this.CellMouseDoubleClick;
				reportDataGrid.DeleteOrAddRow += reportDataGrid_DeleteOrAddRow;
				reportDataGrid.CellLostFocus += this.CellLostFocus;
				reportDataGrid.FormTheInitialization = false;
				// WPF's RegisterName throws if the name is already registered in this scope, so a
				// grid name has to be unregistered before a grid with that name is set up again.
				RegisterName(reportDataGrid.Name, reportDataGrid);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 行删除和行添加代理事件
		/// </summary>
		private bool? reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)
		{
			try
			{
				// Any add or delete on any report marks the report as edited, before any
				// report-specific handling.
				reportStatus = "0";//增删行后表格状态改为已编辑
				ChangeButtonStatus(reportStatus);
				int k;
				// The refresh that runs depends on both the operation and the report name.
				// MGN2016CYFXX and MGN2016G112000JWGLFXXB refresh on both Add and Delete. The two
				// RTZJ reports refresh only on Add. Other names get no refresh here.
				switch (deleteoradd)
				{
					case "Delete":
						switch (reportname)
						{
							case "MGN2016CYFXX":
								SetCellIsReadOnlyG110000();
								break;
							case "MGN2016G112000JWGLFXXB":
								SetCellIsReadOnlyG112000();
								break;
						}
						break;
					case "Add":
						switch (reportname)
						{
							case "MGN2016CYFXX":
								SetCellIsReadOnlyG110000();
								break;
							case "MGN2016RTZJ":
								SetCellIsReadOnlyG107000_1();
								break;
							case "MGN2016RTZJ2":
								SetCellIsReadOnlyG107000_2();
								break;
							case "MGN2016G112000JWGLFXXB":
								SetCellIsReadOnlyG112000();
								break;

						}
						break;
				}
				// For either owner-table report name on Add, tooltips are reapplied to
				// ownerCapitalGrid. k counts only rows not marked Delete, so tooltips follow
				// visible row positions. For example, rows [normal, deleted, normal] get tooltips
				// at rows 0 and 1.
				if ("MGN2016G114021CYSTMD".Equals(reportname) && "Add".Equals(deleteoradd))
				{
					k = 0;
					for (int i = 0; i < ownerCapitalGrid.DataSource.Count; i++)
					{
						if (ownerCapitalGrid.DataSource[i].BES != BaseEntity.BaseEntityState.Delete)
						{
							// j runs from 4 to 16, covering 13 columns, whose keys are passed as
							// strings.
							for (int j = 4; j < 17; j++)
							{
								ownerCapitalGrid.SetCellTooltip(j.ToString(), k.ToString(), "勾选代表“是”，不勾选代表“否”");
							}
							k = k + 1;
						}

					}
				}
				if ("MGN2016CYSTMD".Equals(reportname) && "Add".Equals(deleteoradd))
				{
					k = 0;
					for (int i = 0; i < ownerCapitalGrid.DataSource.Count; i++)
					{
						if (ownerCapitalGrid.DataSource[i].BES != BaseEntity.BaseEntityState.Delete)
						{
							for (int j = 4; j < 17; j++)
							{
								ownerCapitalGrid.SetCellTooltip(j.ToString(), k.ToString(), "勾选代表“是”，不勾选代表“否”");
							}
							k = k + 1;
						}

					}
				}
			}
			catch (Exception ex)
			{
				// Errors are shown in a message box rather than propagated, so the caller always
				// gets null back.
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
			return null;
		}
		/// <summary>
		/// 重置报表
		/// </summary>
		void ResetReport(bool CZLX)
		{
			try
			{
				// The flag is set before the worker starts, so it is already true when the reload
				// runs.
				IsWriteA000000_400 = true;//重新预载数据开关

				reportStatus = "-1";//初始化
				ChangeButtonStatus(reportStatus);

				string applyKey;
				// When CZLX is true, stored report data is deleted under an apply key built from
				// the selected enterprise's QYSH, voucherTypeCode and periodEndDate. The deletion
				// goes through both DeleteGLYWWLNBReport and the BLL class. Title data is cleared,
				// and the choose button and choose view are reset. When CZLX is false, stored data
				// and titles are kept.
				if (CZLX)//为真则表示当前操作没有保存；为假示已保存，点击的重置按钮
				{
					//删除报表信息
					applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, voucherTypeCode, periodEndDate);

					DeleteGLYWWLNBReport(applyKey);

					new UC_GLYWWLDeleteReportBLL().DeleteGLYWWLReport(applyKey);
				}
				if (CZLX)
				{
					ClearTitleData("All");
				}

				// Names are unregistered here so that reloading can register grids with the same
				// names again without a duplicate-name error.
				UnregisterNameControl();
				HiddenTabItem();
				if (CZLX)
				{
					this.btnChoose.Content = "确认选择";
					isChoose = false;
					ChooseOrShow(!this.isChoose);//默认选择界面是隐藏的
				}
				this.tiQyndglywwlMaster.IsSelected = true;
				// A new worker is created on each reset, and loading runs in DoWork off the UI
				// thread. ResetReport returns before the load finishes, and RunWorkerCompleted
				// handles the end of the load.
				var ReportLoadingWorker = new System.ComponentModel.BackgroundWorker();
				ReportLoadingWorker.DoWork += this.ReportLoadingWorker_DoWork;
				ReportLoadingWorker.RunWorkerCompleted += this.ReportLoadingWorker_RunWorkerCompleted;

				ReportLoadingWorker.RunWorkerAsync();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 保存报表
		/// </summary>
		private string SaveReport()
		{
			string xx;
			int? storageType;
			string reportinfo;
			try
			{
				// The loading window is closed on every path: after a successful save, after an
				// empty result, and before an exception is rethrown.
				ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
				ldwindow.Topmost = true;
				ldwindow.Show();
				xx = null;
				storageType = App.dStorageLocation["Mibeto.KJPT.Client.GLYWWL.UCGLYWWL.GLYWWLSB"];
				// A null setting or any value other than 1, 2 or 3 becomes the default case. Then
				// no save happens, xx stays null and the method returns null.
				switch (storageType.GetValueOrDefault())
				{
					case 1://离线
						xx = SaveReportToAccess(null);
						break;
					case 2://联网
						xx = SaveReportToOracle();
						break;
					case 3://不跟随
						// The Oracle save runs first. Its result is passed to the Access save only
						// if it is non-empty, and the final xx is the Access result. In the
						// offline case the Access save gets null instead.
						xx = SaveReportToOracle();
						if (!string.IsNullOrEmpty(xx))
						{
							xx = SaveReportToAccess(xx);
						}
						break;
					default:
						break;
				}

				// A non-empty result counts as success. Every entity in every listed grid that is
				// not marked Delete is reset to UnChanged, and deleted entities keep their Delete
				// state.
				if (!string.IsNullOrEmpty(xx))
				{
					//保存完将所有的BES状态返回到编辑或者查看
					foreach (M_SB_GN2016_GLGXBEntity entity in relationGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}

					foreach (M_SB_GN2016_YXZCEntity entity in ReportGridG102000.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_WXZCEntity entity in ReportGridG103000.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_YXZCSYEntity entity in ReportGridG104000.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_WXZCSYEntity entity in ReportGridG105000.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_JYZCJYEntity entity in ReportGridG106000.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_RTZJEntity entity in FinancingGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_RTZJ2Entity entity in FinancingDetailGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_GLLWEntity entity in LaborGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_QYTZQKEntity entity in EquityInvestmentGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_QYFPQKEntity entity in ProfitAllocationGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_QYGDQKEntity entity in ShareholderStatusGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_CBJBXXEntity entity in CostSharingBasicGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_CYFXXEntity entity in CostSharingMemberGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_DWZFEntity entity in ExternalPaymentGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_CWZKGBEntity entity in SingleFinancialGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_CWZKHBEntity entity in ConsolidatedFinancialGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_YSFBBEntity entity in fundStatementGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_YSFBBEntity entity in fundStatementDetailGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_CYSTMDEntity entity in ownerCapitalGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_CYSTMDEntity entity in ownerCapitalDetailGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_GLHZMXEntity entity in managerSummaryGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_QYNBXXEntity entity in enterpriseInfoGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_GLRYXXEntity entity in managerInfoGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_QYGDXXEntity entity in shareholderGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					foreach (M_SB_GN2016_JWGLXXEntity entity in JwglxxGrid.DataSource)
					{
						if (entity.BES != BaseEntity.BaseEntityState.Delete)
						{
							entity.BES = BaseEntity.BaseEntityState.UnChanged;
						}
					}
					// The saved result becomes both documentNumber and the return value. On an
					// empty result documentNumber is left as it was.
					documentNumber = xx;
					ldwindow.Close();
					reportinfo = xx;
				}
				else
				{
					ldwindow.Close();
					reportinfo = null;
				}
			}
			catch (Exception ex)
			{
				ldwindow.Close();
				throw ex;
			}
			return reportinfo;
		}
	}
}
