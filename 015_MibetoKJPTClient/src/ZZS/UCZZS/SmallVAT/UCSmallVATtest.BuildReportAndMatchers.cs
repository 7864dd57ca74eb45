/*
 * Builds the small VAT report screen from base data already held by the parent view, then wires up
 * its editing events. BuildReport copies fields of returnData onto the owning control, draws the
 * report through DrawReport, shows it, and sets column visibility and read-only cells. When
 * DrawReport leaves no operation node code, it also numbers the detail rows and rewrites some
 * main-grid cells. Any exception in that sequence goes to ReportErrorHandler on the owner's
 * dispatcher. The small classes at the end pair a list holder with a row index so that a predicate
 * can compare one code field against that row.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
	public partial class UCSmallVATtest : UserControl
	{
		private sealed partial class ReportBuilder
		{
			public void BuildReport()
			{
				try
				{
					// IsFB1show is only cleared for code "01". Any other code, including null or
					// empty, leaves it at its previous value.
					bool flag = !string.IsNullOrEmpty(this.Parent.smallReportBaseDataEntity.returnData.szlbDm) && this.Parent.smallReportBaseDataEntity.returnData.szlbDm == "01";
					if (flag)
					{
						this.Parent.Owner.IsFB1show = false;
					}
					this.Parent.Owner.TaxCategoryCode = this.Parent.smallReportBaseDataEntity.returnData.szlbDm;
					// Picks the starting amount by category. "01" parses zzsqzd and "02" parses
					// zzsysfwqzd. Any other code leaves dStartTaxMoney unchanged. double.Parse
					// throws on null or non-numeric text, which sends control to the catch block.
					bool flag2 = this.Parent.Owner.TaxCategoryCode == "01";
					if (flag2)
					{
						this.Parent.Owner.dStartTaxMoney = double.Parse(this.Parent.smallReportBaseDataEntity.returnData.zzsqzd);
					}
					else
					{
						bool flag3 = this.Parent.Owner.TaxCategoryCode == "02";
						if (flag3)
						{
							this.Parent.Owner.dStartTaxMoney = double.Parse(this.Parent.smallReportBaseDataEntity.returnData.zzsysfwqzd);
						}
					}
					this.Parent.Owner.CurrentLimitFlag = (this.Parent.smallReportBaseDataEntity.returnData.dqdeBz == "Y");
					this.Parent.Owner.IsXw = (this.Parent.smallReportBaseDataEntity.returnData.isXW == "Y");
					this.Parent.Owner.IsGt = (this.Parent.smallReportBaseDataEntity.returnData.isGT == "Y");
					this.Parent.Owner.TaxRate = this.Parent.smallReportBaseDataEntity.returnData.zsl;
					this.Parent.Owner.SecondaryTaxRate = this.Parent.smallReportBaseDataEntity.returnData.zsl1;
					this.Parent.Owner.ServiceInvoiceAmount = this.Parent.smallReportBaseDataEntity.returnData.Ybdgz.fwskptfpje;
					this.EnterpriseCode = App.SelectedQYXX.QYSH;
					// Both indexers throw KeyNotFoundException if the enterprise or the voucher
					// type has no entry, and that also ends in the catch block.
					this.Parent.Owner.varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.Parent.Owner.VoucherTypeCode];
					this.Parent.Owner.Initialization();
					// A new ControlCommon is created here, before the event subscriptions further
					// down, so those handlers attach to this instance.
					this.Parent.Owner.Control = new ControlCommon(this.Parent.Owner.Resources);
					this.Parent.Owner.DeclarationSourceCode = "0";
					// DrawReport may rewrite FilingStatus and OperationNodeCode through ref. The
					// emptiness check on OperationNodeCode below reads the value it leaves.
					this.reportDictionary = this.Parent.Owner.DrawReport(ref this.Parent.Owner.FilingStatus, ref this.Parent.Owner.OperationNodeCode, this.ReportStartDate, this.ReportEndDate, this.EnterpriseCode, this.Parent.smallReportBaseDataEntity, this.dTemplate);
					List<string> list = new List<string>();
					// The list is filled through ref and then handed to ReportShow together with
					// the dictionary.
					this.Parent.Owner.WriteReportBasicData(this.reportDictionary, this.Parent.smallReportBaseDataEntity, ref list);
					bool flag4 = this.reportDictionary != null;
					if (flag4)
					{
						this.Parent.Owner.ReportShow(this.reportDictionary, list);
					}
					this.Parent.Owner.ChangeButtonStatus(this.Parent.Owner.DeclarationSourceCode);
					this.Parent.Owner.SetTableColVisibility();
					this.Parent.Owner.SetCellReadOnly();
					this.Parent.Owner.SetSFMXBFootToolTip();
					// The numbering and cell rewrites below run only when DrawReport produced no
					// operation node code.
					bool flag5 = string.IsNullOrEmpty(this.Parent.Owner.OperationNodeCode);
					if (flag5)
					{
						this.Parent.Owner.rdgM_SMALL_ZZSSBTESTZB.RepeatComputationalFormulaGLBB();
						// The null test short-circuits before DataSource is read, and an empty
						// grid skips the loop.
						bool flag6 = this.Parent.Owner.ExemptionDeductionGrid != null && this.Parent.Owner.ExemptionDeductionGrid.DataSource.Count<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>() > 0;
						if (flag6)
						{
							// Writes a running index into column "3" of the row keyed by each
							// entity's QCYE. For example, three rows receive "0", "1" and "2" in
							// enumeration order.
							int num = 0;
							foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity current in this.Parent.Owner.ExemptionDeductionGrid.DataSource)
							{
								string rowIndex = current.QCYE;
								this.Parent.Owner.ExemptionDeductionGrid.SetCellValue(rowIndex, "3", num.ToString(), true, true);
								num++;
							}
						}
						bool flag7 = this.Parent.Owner.ExemptionDeductionDeclarationGrid != null && this.Parent.Owner.ExemptionDeductionDeclarationGrid.DataSource.Count<M_SMALLZNBS_JSXMEntity>() > 0;
						if (flag7)
						{
							int num2 = 0;
							foreach (M_SMALLZNBS_JSXMEntity current2 in this.Parent.Owner.ExemptionDeductionDeclarationGrid.DataSource)
							{
								string rowIndex2 = current2.QCYE;
								this.Parent.Owner.ExemptionDeductionDeclarationGrid.SetCellValue(rowIndex2, "3", num2.ToString(), true, true);
								num2++;
							}
						}
						this.Parent.Owner.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.Parent.smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14", true, true);
						// These three calls read a cell and write the same value back with both
						// flags set to true. The data is unchanged, so any effect comes from what
						// SetCellValue does with the write.
						this.Parent.Owner.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.Parent.Owner.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "14", false), "4", "14", true, true);
						this.Parent.Owner.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.Parent.Owner.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false), "4", "16", true, true);
						this.Parent.Owner.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.Parent.Owner.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false), "5", "16", true, true);
					}
					// CellValueChange and ButtonDelClick each get two handlers. A multicast
					// delegate invokes both, in subscription order.
					this.Parent.Owner.Control.CellValueChange += new ControlCommon.CellValueChangeHandler(this.Parent.Owner.txtTaxExemptoinCellValueChange);
					this.Parent.Owner.Control.ButtonTaxExemptoinClick += new ControlCommon.ButtonTaxExemptoinClickHandler(this.Parent.Owner.btnTaxExemptoin_Click);
					this.Parent.Owner.Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(this.Parent.Owner.btnDelTaxExemptoin_Click);
					this.Parent.Owner.Control.CellValueChange += new ControlCommon.CellValueChangeHandler(this.Parent.Owner.txtTaxReductionCellValueChange);
					this.Parent.Owner.Control.ButtonTaxReductionClick += new ControlCommon.ButtonTaxReductionClickHandler(this.Parent.Owner.btnTaxReduction_Click);
					this.Parent.Owner.Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(this.Parent.Owner.btnDelTaxReduction_Click);
					this.Parent.Owner.ISFrist = true;
					this.Parent.Owner.GetInformationMessageZNSB();
					// Records a successful run with "true". The failure paths send "false"
					// together with the exception message.
					Common.ExecuteDataWriteBack("数据统计", this.Parent.Owner.strTZLR, App.SelectedQYXX.QYSH, "true", null);
				}
				catch (Exception ex)
				{
					ReportErrorHandler handler = new ReportErrorHandler();
					handler.Builder = this;
					handler.View = this.Parent;
					handler.ex = ex;
					Action action = new Action(handler.ShowErrorAndClose);
					// Dispatcher.Invoke runs the handler on the owner's UI thread and blocks until
					// it returns.
					this.Parent.Owner.Dispatcher.Invoke(action, new object[0]);
				}
			}

			/// <summary>
			/// Carries the builder, view and exception into a single parameterless method so it can
			/// be passed to the dispatcher as an Action.
			/// </summary>
			internal sealed class ReportErrorHandler
			{
				public ReportBuilder Builder;

				public ReportView View;

				public Exception ex;

				/// <summary>
				/// Records the failure first, then shows the message box, then closes the tab that
				/// hosts the owner control.
				/// </summary>
				public void ShowErrorAndClose()
				{
					Common.ExecuteDataWriteBack("数据统计", this.View.Owner.strTZLR, App.SelectedQYXX.QYSH, "false", this.ex.Message);
					Common.ShowSystemErrorMesssgeBoxMibeto(this.ex);
					Common.CloseTabItemByUserControl(this.View.Owner);
				}
			}
		}

		private sealed class WindowErrorHandler
		{
			public Exception ex;

			public UCSmallVATtest Owner;

			/// <summary>
			/// Closes the loading window before the message box is shown. It then records the
			/// failure and closes the tab that hosts this control.
			/// </summary>
			public void HandleLoadError()
			{
				this.Owner.ldwindow.Close();
				Common.ExecuteDataWriteBack("数据统计", this.Owner.strTZLR, App.SelectedQYXX.QYSH, "false", this.ex.Message);
				Common.ShowSystemErrorMesssgeBoxMibeto(this.ex);
				Common.CloseTabItemByUserControl(this.Owner);
			}
		}

		private sealed class DetailListHolder
		{
			public List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ListJMXM;

			public List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> ListMSXM;
		}

		private sealed class JmxmRowMatcher
		{
			public DetailListHolder Lists;

			public int row;

			/// <summary>
			/// Matches q when its JSXZDM equals that of ListJMXM at index row. An index outside the
			/// list throws ArgumentOutOfRangeException.
			/// </summary>
			public bool MatchesJmxmRow(M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity q)
			{
				return q.JSXZDM == this.Lists.ListJMXM[this.row].JSXZDM;
			}
		}

		private sealed class MsxmDuplicateCheck
		{
			public DetailListHolder Lists;

			public int row;

			/// <summary>
			/// Matches q when its MSXZDM equals that of ListMSXM at index row.
			/// </summary>
			public bool MatchesMsxmRow(M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity q)
			{
				return q.MSXZDM == this.Lists.ListMSXM[this.row].MSXZDM;
			}
		}

		private sealed class VatFormData
		{
			public List<M_SMALLZNBS_JSXMEntity> ListJMXM;

			public List<M_SMALLZNBS_MSXMEntity> M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB;

			public List<M_SMALLZNBS_JSXMEntity> ListJMXM2;
		}

		private sealed class JmxmRowScope
		{
			public VatFormData Lists;

			public int row;

			/// <summary>
			/// Matches q when its JSXZDM equals that of VatFormData.ListJMXM at index row.
			/// </summary>
			public bool MatchesZnsbJmxmRow(M_SMALLZNBS_JSXMEntity q)
			{
				return q.JSXZDM == this.Lists.ListJMXM[this.row].JSXZDM;
			}
		}

		private sealed class JmxmPairScope
		{
			public JmxmRowScope RowMatcher;

			public VatFormData Lists;

			public int RowIndex;

			/// <summary>
			/// Compares against ListJMXM2 using RowIndex, not against ListJMXM.
			/// </summary>
			public bool MatchesZnsbJmxmSecondRow(M_SMALLZNBS_JSXMEntity q)
			{
				return q.JSXZDM == this.Lists.ListJMXM2[this.RowIndex].JSXZDM;
			}
		}

		private sealed class MsxmRowScope
		{
			public VatFormData Lists;

			public int row;

			/// <summary>
			/// Matches q when its MSXZDM equals that of the MSXM list at index row.
			/// </summary>
			public bool MatchesZnsbMsxmRow(M_SMALLZNBS_MSXMEntity q)
			{
				return q.MSXZDM == this.Lists.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB[this.row].MSXZDM;
			}
		}
	}
}
