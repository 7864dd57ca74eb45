/*
 * Resets the annual income-tax return screen: one routine empties or unchecks input controls for a
 * chosen table, and another hides every tab but the basic-information one. ClearTitleData acts
 * only on the table name it is given. Only "All" checks a default set of form-selection radio
 * buttons and then clears every table's fields together. Both methods pass any exception on to the
 * caller.
 */
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    public partial class UCAnnualIncomeTaxs : UserControl, IComponentConnector, IStyleConnector
    {
		/// <summary>
		/// Clears the input controls that belong to the table named by tableName. The name is
		/// matched exactly and is case-sensitive, so only the seven listed strings have any effect.
		/// The two form-list cases set radio buttons inside FormGrid by the codes in their names.
		/// The per-table cases set fixed controls to null or unchecked. "All" does the radio-button
		/// pass and then the shared clearing block after the switch.
		/// </summary>
		private void ClearTitleData(string tableName)
		{
			try
			{
				// A null or empty name does nothing and returns without error.
				if (!string.IsNullOrEmpty(tableName))
				{
					string text = tableName;
					// Only "All" ends with break and so reaches the shared block after the switch.
					// Every other case, including default, returns from inside the switch.
					switch (text)
					{
					// Checks the radio buttons whose names contain one of seven form codes
					// followed by "TB", and unchecks all other radio buttons it finds.
					case "All":
						foreach (object obj in this.FormGrid.Children)
						{
							// Only looks one level down: a FormGrid child must be a Border whose
							// Child is a Grid. Radio buttons placed anywhere else are left
							// unchanged.
							if (obj is System.Windows.Controls.Border && (obj as System.Windows.Controls.Border).Child is Grid)
							{
								foreach (UIElement uIElement in ((obj as System.Windows.Controls.Border).Child as Grid).Children)
								{
									if (uIElement is System.Windows.Controls.RadioButton)
									{
										// This is a substring test, not an exact match. For
										// example, a button named "rbA105000TB" contains
										// "A105000TB" and ends up checked, while "rbA107010TB"
										// matches none of the seven codes and ends up unchecked. A
										// name that merely includes one of these codes anywhere
										// also counts as a match.
										if ((uIElement as System.Windows.Controls.RadioButton).Name.IndexOf("A000000TB") != -1 || (uIElement as System.Windows.Controls.RadioButton).Name.IndexOf("A100000TB") != -1 || (uIElement as System.Windows.Controls.RadioButton).Name.IndexOf("A105000TB") != -1 || (uIElement as System.Windows.Controls.RadioButton).Name.IndexOf("A105050TB") != -1 || (uIElement as System.Windows.Controls.RadioButton).Name.IndexOf("A104000TB") != -1 || (uIElement as System.Windows.Controls.RadioButton).Name.IndexOf("A105080TB") != -1 || (uIElement as System.Windows.Controls.RadioButton).Name.IndexOf("A106000TB") != -1)
										{
											(uIElement as System.Windows.Controls.RadioButton).IsChecked = new bool?(true);
										}
										else
										{
											(uIElement as System.Windows.Controls.RadioButton).IsChecked = new bool?(false);
										}
									}
								}
							}
						}
						// Falls through to the shared block below, which unchecks cbAll1 and
						// cbAll2 and empties every table's fields.
						break;
					// The form-list title resets the selection to just two default forms and does
					// not clear any table data.
					case "企业所得税年度纳税申报表填报表单":
					{
						foreach (object obj2 in this.FormGrid.Children)
						{
							if (obj2 is System.Windows.Controls.Border && (obj2 as System.Windows.Controls.Border).Child is Grid)
							{
								foreach (UIElement uIElement2 in ((obj2 as System.Windows.Controls.Border).Child as Grid).Children)
								{
									if (uIElement2 is System.Windows.Controls.RadioButton)
									{
										// Same substring rule as the "All" case, but only the
										// A000000TB and A100000TB codes stay checked.
										if ((uIElement2 as System.Windows.Controls.RadioButton).Name.IndexOf("A000000TB") != -1 || (uIElement2 as System.Windows.Controls.RadioButton).Name.IndexOf("A100000TB") != -1)
										{
											(uIElement2 as System.Windows.Controls.RadioButton).IsChecked = new bool?(true);
										}
										else
										{
											(uIElement2 as System.Windows.Controls.RadioButton).IsChecked = new bool?(false);
										}
									}
								}
							}
						}
						// Also clears both select-all check boxes, because the individual
						// selections were just changed. This case returns here, so the shared
						// block does not run.
						this.cbAll1.IsChecked = new bool?(false);
						this.cbAll2.IsChecked = new bool?(false);
						return;
					}
					// Clears the basic-information fields: text boxes set to null and every
					// yes/no, accounting-rule, currency, depreciation, inventory, allowance and
					// tax-method choice unchecked. The signer and date fields and
					// OriginalDeclarationRadio are not touched here. Only the "All" path clears
					// them.
					case "A000000":
						this.A000000_101_NOT.IsChecked = new bool?(false);
						this.ConsolidatedTaxpayerYesRadio.IsChecked = new bool?(false);
						this.BranchAllocationRadio.IsChecked = new bool?(false);
						this.RegisteredCapitalBox.Text = null;
						this.tbkjzgmc.Text = null;
						this.txtA000000_103_SSHYMXDM.Text = null;
						// Tag and ToolTip are cleared as well as Text, so no earlier selection
						// stays attached to this box.
						this.txtA000000_103_SSHYMXDM.Tag = null;
						this.txtA000000_103_SSHYMXDM.ToolTip = null;
						this.txtA000000_104_CYRS.Text = null;
						((TextBox)this.txtA000000_105_ZCZE).Text = null;
						this.OffshoreChineseControlledYesRadio.IsChecked = new bool?(false);
						this.OffshoreChineseControlledNoRadio.IsChecked = new bool?(false);
						this.RestrictedIndustryYesRadio.IsChecked = new bool?(false);
						this.RestrictedIndustryNoRadio.IsChecked = new bool?(false);
						this.OffshoreRelatedTradeYesRadio.IsChecked = new bool?(false);
						this.OffshoreRelatedTradeNoRadio.IsChecked = new bool?(false);
						this.ListedCompanyYesRadio.IsChecked = new bool?(false);
						this.ListedCompanyOverseasRadio.IsChecked = new bool?(false);
						this.rbA000000_109_NOTSSGS.IsChecked = new bool?(false);
						this.EnterpriseAccountingRulesRadio.IsChecked = new bool?(false);
						this.SmallEnterpriseStandardRadio.IsChecked = new bool?(false);
						this.PublicInstitutionRulesRadio.IsChecked = new bool?(false);
						this.ScientificInstitutionRulesRadio.IsChecked = new bool?(false);
						this.HospitalAccountingRulesRadio.IsChecked = new bool?(false);
						this.UniversityAccountingRulesRadio.IsChecked = new bool?(false);
						this.SchoolAccountingRulesRadio.IsChecked = new bool?(false);
						this.ProductionCooperativeRulesRadio.IsChecked = new bool?(false);
						this.GeneralEnterpriseStandardRadio.IsChecked = new bool?(false);
						this.BankStandardRadio.IsChecked = new bool?(false);
						this.SecuritiesStandardRadio.IsChecked = new bool?(false);
						this.InsuranceStandardRadio.IsChecked = new bool?(false);
						this.GuaranteeStandardRadio.IsChecked = new bool?(false);
						this.NonProfitOrgRulesRadio.IsChecked = new bool?(false);
						this.VillageCollectiveRulesRadio.IsChecked = new bool?(false);
						this.ForestryCooperativeRulesRadio.IsChecked = new bool?(false);
						this.OtherAccountingRulesRadio.IsChecked = new bool?(false);
						this.txtA000000_202_KJDACFD.Text = null;
						this.AccountingSoftwareBox.Text = null;
						this.RmbFunctionalCurrencyRadio.IsChecked = new bool?(false);
						this.rbA000000_204_NORMB.IsChecked = new bool?(false);
						this.PolicyChangeYesRadio.IsChecked = new bool?(false);
						this.PolicyChangeNoRadio.IsChecked = new bool?(false);
						this.DepreciationStraightLineCheck.IsChecked = new bool?(false);
						this.DepreciationWorkingHoursCheck.IsChecked = new bool?(false);
						this.DepreciationDoubleDecliningCheck.IsChecked = new bool?(false);
						this.DepreciationSumOfYearsCheck.IsChecked = new bool?(false);
						this.DepreciationOtherCheck.IsChecked = new bool?(false);
						this.InventoryFifoCheck.IsChecked = new bool?(false);
						this.InventoryMovingAverageCheck.IsChecked = new bool?(false);
						this.InventoryPeriodicAverageCheck.IsChecked = new bool?(false);
						this.InventorySpecificIdentificationCheck.IsChecked = new bool?(false);
						this.InventoryRetailMethodCheck.IsChecked = new bool?(false);
						this.InventoryStandardCostCheck.IsChecked = new bool?(false);
						this.InventoryPlanCostCheck.IsChecked = new bool?(false);
						this.InventoryOtherCheck.IsChecked = new bool?(false);
						this.AllowanceAgingRadio.IsChecked = new bool?(false);
						this.AllowanceDirectWriteOffRadio.IsChecked = new bool?(false);
						this.TaxAccrualRadio.IsChecked = new bool?(false);
						this.TaxBalanceSheetRadio.IsChecked = new bool?(false);
						this.TaxOtherRadio.IsChecked = new bool?(false);
						return;
					// Clears the certificate number, start date and source, and unchecks both
					// answers of the three yes/no pairs.
					case "A107041":
						this.EnterpriseCertificateNoBox.Text = null;
						this.EnterpriseCertificateStartDate.SelectedDate = null;
						this.EnterpriseSourceTextBox.Text = null;
						this.RadioDisasterReliefYes.IsChecked = new bool?(false);
						this.RadioDisasterReliefNo.IsChecked = new bool?(false);
						this.RadioPovertyReliefYes.IsChecked = new bool?(false);
						this.RadioPovertyReliefNo.IsChecked = new bool?(false);
						this.RadioDonationYes.IsChecked = new bool?(false);
						this.RadioDonationNo.IsChecked = new bool?(false);
						return;
					// Clears the date picker and the six recognition and record text boxes for
					// this table.
					case "A107042":
						this.EffectiveDateText.Text = null;
						this.EnterpriseCertificateDate.SelectedDate = null;
						this.EnterpriseRecognitionNoBox.Text = null;
						this.ProductRecordNoBox.Text = null;
						this.SoftwareRecognitionNoBox.Text = null;
						this.IntegratedCircuitEnterpriseBox.Text = null;
						this.IntegratedCircuitRecognitionNoBox.Text = null;
						return;
					// This table has a single clearable field.
					case "A109010":
						this.TaxpayerNameText.Text = null;
						return;
					// The branch-listing title clears four text boxes and nothing else.
					case "汇总纳税企业分支机构已备案优惠事项清单":
						this.txtjbr.Text = null;
						this.txtzjglxdh.Text = null;
						this.txtZJGNSRMC.Text = null;
						this.txtZJGNSRSBH.Text = null;
						return;
					// An unrecognised name returns quietly without clearing anything and without
					// raising an error.
					default:
						return;
					}
					// Reached only from "All". It first clears the select-all boxes and the signer
					// and date fields. It then repeats every field list of the per-table cases
					// above. A field added to one of those cases has to be added here too, or
					// "All" will leave it filled.
					this.cbAll1.IsChecked = new bool?(false);
					this.cbAll2.IsChecked = new bool?(false);
					this.LegalRepresentativeBox.Text = null;
					this.A000000SBRQ.SelectedDate = null;
					this.A000000TBRQ.SelectedDate = null;
					this.A000000DLJBR.Text = null;
					this.A000000DLJBRZYZJHM.Text = null;
					this.A000000DLSBRQ.SelectedDate = null;
					this.A000000SLR.Text = null;
					this.A000000SLRQ.SelectedDate = null;
					this.A000000SLSWJG.Text = null;
					this.ChiefAccountantBox.Text = null;
					// Only this shared block clears this radio button; no per-table case does.
					this.OriginalDeclarationRadio.IsChecked = new bool?(false);
					this.A000000_101_NOT.IsChecked = new bool?(false);
					this.ConsolidatedTaxpayerYesRadio.IsChecked = new bool?(false);
					this.BranchAllocationRadio.IsChecked = new bool?(false);
					this.tbkjzgmc.Text = null;
					this.RegisteredCapitalBox.Text = null;
					this.txtA000000_103_SSHYMXDM.Text = null;
					this.txtA000000_103_SSHYMXDM.Tag = null;
					this.txtA000000_103_SSHYMXDM.ToolTip = null;
					this.txtA000000_104_CYRS.Text = null;
					((TextBox)this.txtA000000_105_ZCZE).Text = null;
					this.OffshoreChineseControlledYesRadio.IsChecked = new bool?(false);
					this.OffshoreChineseControlledNoRadio.IsChecked = new bool?(false);
					this.RestrictedIndustryYesRadio.IsChecked = new bool?(false);
					this.RestrictedIndustryNoRadio.IsChecked = new bool?(false);
					this.OffshoreRelatedTradeYesRadio.IsChecked = new bool?(false);
					this.OffshoreRelatedTradeNoRadio.IsChecked = new bool?(false);
					this.ListedCompanyYesRadio.IsChecked = new bool?(false);
					this.ListedCompanyOverseasRadio.IsChecked = new bool?(false);
					this.rbA000000_109_NOTSSGS.IsChecked = new bool?(false);
					this.EnterpriseAccountingRulesRadio.IsChecked = new bool?(false);
					this.SmallEnterpriseStandardRadio.IsChecked = new bool?(false);
					this.PublicInstitutionRulesRadio.IsChecked = new bool?(false);
					this.ScientificInstitutionRulesRadio.IsChecked = new bool?(false);
					this.HospitalAccountingRulesRadio.IsChecked = new bool?(false);
					this.UniversityAccountingRulesRadio.IsChecked = new bool?(false);
					this.SchoolAccountingRulesRadio.IsChecked = new bool?(false);
					this.ProductionCooperativeRulesRadio.IsChecked = new bool?(false);
					this.GeneralEnterpriseStandardRadio.IsChecked = new bool?(false);
					this.BankStandardRadio.IsChecked = new bool?(false);
					this.SecuritiesStandardRadio.IsChecked = new bool?(false);
					this.InsuranceStandardRadio.IsChecked = new bool?(false);
					this.GuaranteeStandardRadio.IsChecked = new bool?(false);
					this.NonProfitOrgRulesRadio.IsChecked = new bool?(false);
					this.VillageCollectiveRulesRadio.IsChecked = new bool?(false);
					this.ForestryCooperativeRulesRadio.IsChecked = new bool?(false);
					this.OtherAccountingRulesRadio.IsChecked = new bool?(false);
					this.txtA000000_202_KJDACFD.Text = null;
					this.AccountingSoftwareBox.Text = null;
					this.RmbFunctionalCurrencyRadio.IsChecked = new bool?(false);
					this.rbA000000_204_NORMB.IsChecked = new bool?(false);
					this.PolicyChangeYesRadio.IsChecked = new bool?(false);
					this.PolicyChangeNoRadio.IsChecked = new bool?(false);
					this.DepreciationStraightLineCheck.IsChecked = new bool?(false);
					this.DepreciationWorkingHoursCheck.IsChecked = new bool?(false);
					this.DepreciationDoubleDecliningCheck.IsChecked = new bool?(false);
					this.DepreciationSumOfYearsCheck.IsChecked = new bool?(false);
					this.DepreciationOtherCheck.IsChecked = new bool?(false);
					this.InventoryFifoCheck.IsChecked = new bool?(false);
					this.InventoryMovingAverageCheck.IsChecked = new bool?(false);
					this.InventoryPeriodicAverageCheck.IsChecked = new bool?(false);
					this.InventorySpecificIdentificationCheck.IsChecked = new bool?(false);
					this.InventoryRetailMethodCheck.IsChecked = new bool?(false);
					this.InventoryStandardCostCheck.IsChecked = new bool?(false);
					this.InventoryPlanCostCheck.IsChecked = new bool?(false);
					this.InventoryOtherCheck.IsChecked = new bool?(false);
					this.AllowanceAgingRadio.IsChecked = new bool?(false);
					this.AllowanceDirectWriteOffRadio.IsChecked = new bool?(false);
					this.TaxAccrualRadio.IsChecked = new bool?(false);
					this.TaxBalanceSheetRadio.IsChecked = new bool?(false);
					this.TaxOtherRadio.IsChecked = new bool?(false);
					// From here on, the fields are the same as in the A107041, A107042, A109010
					// and branch-listing cases, in that order.
					this.EnterpriseCertificateNoBox.Text = null;
					this.EnterpriseCertificateStartDate.SelectedDate = null;
					this.EnterpriseSourceTextBox.Text = null;
					this.RadioDisasterReliefYes.IsChecked = new bool?(false);
					this.RadioDisasterReliefNo.IsChecked = new bool?(false);
					this.RadioPovertyReliefYes.IsChecked = new bool?(false);
					this.RadioPovertyReliefNo.IsChecked = new bool?(false);
					this.RadioDonationYes.IsChecked = new bool?(false);
					this.RadioDonationNo.IsChecked = new bool?(false);
					this.EffectiveDateText.Text = null;
					this.EnterpriseCertificateDate.SelectedDate = null;
					this.EnterpriseRecognitionNoBox.Text = null;
					this.ProductRecordNoBox.Text = null;
					this.SoftwareRecognitionNoBox.Text = null;
					this.IntegratedCircuitEnterpriseBox.Text = null;
					this.IntegratedCircuitRecognitionNoBox.Text = null;
					this.TaxpayerNameText.Text = null;
					this.txtjbr.Text = null;
					this.txtzjglxdh.Text = null;
					this.txtZJGNSRMC.Text = null;
					this.txtZJGNSRSBH.Text = null;
				}
			}
			catch (Exception ex)
			{
				// Passes the exception on to the caller. Rethrowing the caught object this way
				// starts its stack trace at this line.
				throw ex;
			}
		}

		/// <summary>
		/// Sets every tab's visibility so that BasicInfoTab is the only one shown. Collapsed tabs
		/// take up no layout space, so only that tab header remains visible in the tab strip.
		/// </summary>
		private void HiddenTabItem()
		{
			try
			{
				// MainReportTab is collapsed along with the numbered form tabs, leaving
				// BasicInfoTab as the only visible tab.
				this.MainReportTab.Visibility = Visibility.Collapsed;
				this.BasicInfoTab.Visibility = Visibility.Visible;
				this.Form100000Tab.Visibility = Visibility.Collapsed;
				this.Form101010Tab.Visibility = Visibility.Collapsed;
				this.Form101020Tab.Visibility = Visibility.Collapsed;
				this.Form102010Tab.Visibility = Visibility.Collapsed;
				this.Form102020Tab.Visibility = Visibility.Collapsed;
				this.Form103000Tab.Visibility = Visibility.Collapsed;
				this.Form104000Tab.Visibility = Visibility.Collapsed;
				this.Form105000Tab.Visibility = Visibility.Collapsed;
				this.Form105010Tab.Visibility = Visibility.Collapsed;
				this.Form105020Tab.Visibility = Visibility.Collapsed;
				this.Form105030Tab.Visibility = Visibility.Collapsed;
				this.Form105040Tab.Visibility = Visibility.Collapsed;
				this.Form105050Tab.Visibility = Visibility.Collapsed;
				this.Form105060Tab.Visibility = Visibility.Collapsed;
				this.Form105070Tab.Visibility = Visibility.Collapsed;
				this.Form105080Tab.Visibility = Visibility.Collapsed;
				this.Form105081Tab.Visibility = Visibility.Collapsed;
				this.Form105090Tab.Visibility = Visibility.Collapsed;
				this.Form105091Tab.Visibility = Visibility.Collapsed;
				this.Form105100Tab.Visibility = Visibility.Collapsed;
				this.Form105110Tab.Visibility = Visibility.Collapsed;
				this.Form105120Tab.Visibility = Visibility.Collapsed;
				this.Form106000Tab.Visibility = Visibility.Collapsed;
				this.Form107010Tab.Visibility = Visibility.Collapsed;
				this.Form107011Tab.Visibility = Visibility.Collapsed;
				this.Form107012Tab.Visibility = Visibility.Collapsed;
				this.Form107013Tab.Visibility = Visibility.Collapsed;
				this.Form107014Tab.Visibility = Visibility.Collapsed;
				this.Form107020Tab.Visibility = Visibility.Collapsed;
				// These two tab fields carry a year suffix in their names but are collapsed the
				// same way as the others.
				this.Form107030Tab2016.Visibility = Visibility.Collapsed;
				this.Form107040Tab2016.Visibility = Visibility.Collapsed;
				this.Form107041Tab.Visibility = Visibility.Collapsed;
				this.Form107042Tab.Visibility = Visibility.Collapsed;
				this.Form107050Tab.Visibility = Visibility.Collapsed;
				this.Form108000Tab.Visibility = Visibility.Collapsed;
				this.Form108010Tab.Visibility = Visibility.Collapsed;
				this.Form108020Tab.Visibility = Visibility.Collapsed;
				this.Form108030Tab.Visibility = Visibility.Collapsed;
				this.Form109000Tab.Visibility = Visibility.Collapsed;
				this.Form109010Tab.Visibility = Visibility.Collapsed;
				// The extra, development-expense and summary tabs are collapsed too. A new tab has
				// to be added to this list, or it stays visible after the reset.
				this.ExtraTab1.Visibility = Visibility.Collapsed;
				this.ExtraTab2.Visibility = Visibility.Collapsed;
				this.ExtraTab3.Visibility = Visibility.Collapsed;
				this.DevelopmentExpenseTab.Visibility = Visibility.Collapsed;
				this.summaryInfoTab.Visibility = Visibility.Collapsed;
			}
			catch (Exception ex)
			{
				// As in ClearTitleData, the exception goes to the caller with its stack trace
				// restarting here.
				throw ex;
			}
		}
	}
}
