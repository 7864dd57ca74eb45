/*
 * Rebuilds the annual income tax declaration screen from stored data. It first sets every schedule
 * switch and header control from bt. It then builds each schedule's grid and returns the grids in
 * reportDictionary, keyed by template name. For each schedule, the template rows come from
 * ReportHelper.GetTemplate using the matching dTemplate content. Saved rows for declarationNo are
 * fetched through LoadRows only when that schedule's switch is checked. Non-empty values are
 * copied onto template rows by position, each loaded row is marked Updated, and
 * ReportHelper.GenerateForm turns the list into a grid. The switches must therefore be set before
 * any schedule section runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.Util;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
	public partial class UCAnnualIncomeTaxs : UserControl
	{
		/// <summary>
		/// IsReadOnly is passed unchanged to every GenerateForm call. dTemplate supplies the
		/// template content (MBNR) for each key, and bt supplies the header values.
		/// reportDictionary is filled and returned as the same instance. Every dTemplate key used
		/// here must exist, because the Dictionary indexer throws KeyNotFoundException on a missing
		/// key. reportDictionary must not already hold any key added here, because Dictionary.Add
		/// throws ArgumentException on a duplicate. Two entries are added only when
		/// EnterpriseInfoTab is visible, so callers cannot assume every key is present.
		/// </summary>
		private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, UC_SB_SDSNBABTEntity bt, Dictionary<string, object> reportDictionary)
		{
            // Empties the static dLoadingReports collection on ReportHelper before any
            // GenerateForm call in this method runs, so this load starts from an empty collection
            // rather than from whatever an earlier load left there.
            ReportHelper.dLoadingReports.Clear();
			// Every flag pair below follows one rule. The exact string "1" checks the schedule's
			// Form...Radio, and null, empty or any other value checks its alternative control
			// instead. Equals is only reached after the null test, so a null flag never throws.
			// The schedule sections later read these Form...Radio states, not bt, to decide
			// whether to load saved rows.
			if (bt.A000000 != null && bt.A000000.Equals("1"))
			{
				Form000000Radio.IsChecked = true;
			}
			else
			{
				A000000BTB.IsChecked = true;
			}
			// For example, A100000 = "1" checks Form100000Radio, so the A100000 section loads and
			// overlays saved rows. A100000 = "0" or null checks A100000BTB, and that schedule's
			// grid is still built but holds only its template rows.
			if (bt.A100000 != null && bt.A100000.Equals("1"))
			{
				Form100000Radio.IsChecked = true;
			}
			else
			{
				A100000BTB.IsChecked = true;
			}
			// From A101010 through A104000, the alternative controls are the form...Sub ones
			// rather than ...BTB ones; the "1" test is the same.
			if (bt.A101010 != null && bt.A101010.Equals("1"))
			{
				Form101010Radio.IsChecked = true;
			}
			else
			{
				form101010Sub.IsChecked = true;
			}
			if (bt.A101020 != null && bt.A101020.Equals("1"))
			{
				Form101020Radio.IsChecked = true;
			}
			else
			{
				form101020Sub.IsChecked = true;
			}
			if (bt.A102010 != null && bt.A102010.Equals("1"))
			{
				Form102010Radio.IsChecked = true;
			}
			else
			{
				form102010Sub.IsChecked = true;
			}
			if (bt.A102020 != null && bt.A102020.Equals("1"))
			{
				Form102020Radio.IsChecked = true;
			}
			else
			{
				form102020Sub.IsChecked = true;
			}
			if (bt.A103000 != null && bt.A103000.Equals("1"))
			{
				Form103000Radio.IsChecked = true;
			}
			else
			{
				form103000Sub.IsChecked = true;
			}
			if (bt.A104000 != null && bt.A104000.Equals("1"))
			{
				Form104000Radio.IsChecked = true;
			}
			else
			{
				form104000Sub.IsChecked = true;
			}
			// The 105xxx switches start here. Each one decides whether the matching section loads
			// rows for that schedule.
			if (bt.A105000 != null && bt.A105000.Equals("1"))
			{
				Form105000Radio.IsChecked = true;
			}
			else
			{
				A105000BTB.IsChecked = true;
			}
			if (bt.A105010 != null && bt.A105010.Equals("1"))
			{
				Form105010Radio.IsChecked = true;
			}
			else
			{
				A105010BTB.IsChecked = true;
			}
			if (bt.A105020 != null && bt.A105020.Equals("1"))
			{
				Form105020Radio.IsChecked = true;
			}
			else
			{
				A105020BTB.IsChecked = true;
			}
			if (bt.A105030 != null && bt.A105030.Equals("1"))
			{
				Form105030Radio.IsChecked = true;
			}
			else
			{
				A105030BTB.IsChecked = true;
			}
			if (bt.A105040 != null && bt.A105040.Equals("1"))
			{
				Form105040Radio.IsChecked = true;
			}
			else
			{
				A105040BTB.IsChecked = true;
			}
			if (bt.A105050 != null && bt.A105050.Equals("1"))
			{
				Form105050Radio.IsChecked = true;
			}
			else
			{
				A105050BTB.IsChecked = true;
			}
			if (bt.A105060 != null && bt.A105060.Equals("1"))
			{
				Form105060Radio.IsChecked = true;
			}
			else
			{
				A105060BTB.IsChecked = true;
			}
			// Form105070Radio gates two grids further down, A105070 and A105070MX, which share its
			// saved-row query pattern and field mapping.
			if (bt.A105070 != null && bt.A105070.Equals("1"))
			{
				Form105070Radio.IsChecked = true;
			}
			else
			{
				A105070BTB.IsChecked = true;
			}
			if (bt.A105080 != null && bt.A105080.Equals("1"))
			{
				Form105080Radio.IsChecked = true;
			}
			else
			{
				A105080BTB.IsChecked = true;
			}
			if (bt.A105081 != null && bt.A105081.Equals("1"))
			{
				Form105081Radio.IsChecked = true;
			}
			else
			{
				A105081BTB.IsChecked = true;
			}
			if (bt.A105081 != null && bt.A105081.Equals("1"))
			{
				Form105081Radio.IsChecked = true;
			}
			else
			{
				A105081BTB.IsChecked = true;
			}
			if (bt.A105090 != null && bt.A105090.Equals("1"))
			{
				Form105090Radio.IsChecked = true;
			}
			else
			{
				A105090BTB.IsChecked = true;
			}
			// Form105091Radio gates five row loads at once, A105091MX1 to A105091MX5.
			if (bt.A105091 != null && bt.A105091.Equals("1"))
			{
				Form105091Radio.IsChecked = true;
			}
			else
			{
				A105091BTB.IsChecked = true;
			}
			if (bt.A105100 != null && bt.A105100.Equals("1"))
			{
				Form105100Radio.IsChecked = true;
			}
			else
			{
				A105100BTB.IsChecked = true;
			}
			if (bt.A105110 != null && bt.A105110.Equals("1"))
			{
				Form105110Radio.IsChecked = true;
			}
			else
			{
				A105110BTB.IsChecked = true;
			}
			if (bt.A105120 != null && bt.A105120.Equals("1"))
			{
				Form105120Radio.IsChecked = true;
			}
			else
			{
				A105120BTB.IsChecked = true;
			}
			if (bt.A106000 != null && bt.A106000.Equals("1"))
			{
				Form106000Radio.IsChecked = true;
			}
			else
			{
				A106000BTB.IsChecked = true;
			}
			// The A107xxx switches. For Form107011Radio, Form107012Radio and Form107014Radio, an
			// unchecked switch also leads to their grids being emptied, because their row lists
			// then stay null.
			if (bt.A107010 != null && bt.A107010.Equals("1"))
			{
				Form107010Radio.IsChecked = true;
			}
			else
			{
				A107010BTB.IsChecked = true;
			}
			if (bt.A107011 != null && bt.A107011.Equals("1"))
			{
				Form107011Radio.IsChecked = true;
			}
			else
			{
				A107011BTB.IsChecked = true;
			}
			if (bt.A107012 != null && bt.A107012.Equals("1"))
			{
				Form107012Radio.IsChecked = true;
			}
			else
			{
				A107012BTB.IsChecked = true;
			}
			if (bt.A107013 != null && bt.A107013.Equals("1"))
			{
				Form107013Radio.IsChecked = true;
			}
			else
			{
				A107013BTB.IsChecked = true;
			}
			if (bt.A107014 != null && bt.A107014.Equals("1"))
			{
				Form107014Radio.IsChecked = true;
			}
			else
			{
				A107014BTB.IsChecked = true;
			}
			if (bt.A107020 != null && bt.A107020.Equals("1"))
			{
				Form107020Radio.IsChecked = true;
			}
			else
			{
				A107020BTB.IsChecked = true;
			}
			if (bt.A107030 != null && bt.A107030.Equals("1"))
			{
				Form107030Radio.IsChecked = true;
			}
			else
			{
				A107030BTB.IsChecked = true;
			}
			if (bt.A107040 != null && bt.A107040.Equals("1"))
			{
				Form107040Radio.IsChecked = true;
			}
			else
			{
				A107040BTB.IsChecked = true;
			}
			if (bt.A107041 != null && bt.A107041.Equals("1"))
			{
				Form107041Radio.IsChecked = true;
			}
			else
			{
				A107041BTB.IsChecked = true;
			}
			if (bt.A107042 != null && bt.A107042.Equals("1"))
			{
				Form107042Radio.IsChecked = true;
			}
			else
			{
				A107042BTB.IsChecked = true;
			}
			if (bt.A107050 != null && bt.A107050.Equals("1"))
			{
				Form107050Radio.IsChecked = true;
			}
			else
			{
				A107050BTB.IsChecked = true;
			}
			// For the A108000 to A108030 schedules, an unchecked switch leaves the row list null,
			// which later clears the grid instead of showing template rows.
			if (bt.A108000 != null && bt.A108000.Equals("1"))
			{
				Form108000Radio.IsChecked = true;
			}
			else
			{
				A108000BTB.IsChecked = true;
			}
			if (bt.A108010 != null && bt.A108010.Equals("1"))
			{
				Form108010Radio.IsChecked = true;
			}
			else
			{
				A108010BTB.IsChecked = true;
			}
			if (bt.A108020 != null && bt.A108020.Equals("1"))
			{
				Form108020Radio.IsChecked = true;
			}
			else
			{
				A108020BTB.IsChecked = true;
			}
			if (bt.A108030 != null && bt.A108030.Equals("1"))
			{
				Form108030Radio.IsChecked = true;
			}
			else
			{
				A108030BTB.IsChecked = true;
			}
			if (bt.A109000 != null && bt.A109000.Equals("1"))
			{
				Form109000Radio.IsChecked = true;
			}
			else
			{
				A109000BTB.IsChecked = true;
			}
			// Form109010Radio gates both the A109010MX1 and the A109010MX2 loads.
			if (bt.A109010 != null && bt.A109010.Equals("1"))
			{
				Form109010Radio.IsChecked = true;
			}
			else
			{
				A109010BTB.IsChecked = true;
			}
			// Header controls: each is written only when its bt field is non-null. A null
			// therefore leaves whatever the control already shows rather than clearing it.
			if (bt.YXBY1 != null)
			{
				LegalRepresentativeBox.Text = bt.YXBY1;
			}
			if (bt.YXBY2 != null)
			{
				// YXBY2 and YXBY3 are parsed with Convert.ToDateTime, which uses the current
				// culture and throws FormatException if the stored text is not a date. Null is
				// excluded by the guard.
				A000000SBRQ.SelectedDate = Convert.ToDateTime(bt.YXBY2);
			}
			if (bt.YXBY3 != null)
			{
				A000000TBRQ.SelectedDate = Convert.ToDateTime(bt.YXBY3);
			}
			if (bt.A000000SBLX != null)
			{
				// The stored string is used as an item position, so "2" selects the third item of
				// A000000SBLX. int.Parse throws FormatException on non-numeric text such as "a".
				A000000SBLX.SelectedIndex = int.Parse(bt.A000000SBLX);
			}
			if (bt.A000000DLJBR != null)
			{
				A000000DLJBR.Text = bt.A000000DLJBR;
			}
			if (bt.A000000DLJBRZYZJHM != null)
			{
				A000000DLJBRZYZJHM.Text = bt.A000000DLJBRZYZJHM;
			}
			// Same null-guarded date parse as above, applied to the agent filing date picker.
			if (bt.A000000DLSBRQ != null)
			{
				A000000DLSBRQ.SelectedDate = Convert.ToDateTime(bt.A000000DLSBRQ);
			}
			if (bt.A000000SLR != null)
			{
				A000000SLR.Text = bt.A000000SLR;
			}
			if (bt.A000000SLRQ != null)
			{
				A000000SLRQ.SelectedDate = Convert.ToDateTime(bt.A000000SLRQ);
			}
			if (bt.A000000SLSWJG != null)
			{
				A000000SLSWJG.Text = bt.A000000SLSWJG;
			}
			if (bt.KJZGXM != null)
			{
				ChiefAccountantBox.Text = bt.KJZGXM;
			}
            // Unlike ChiefAccountantBox just above, tbkjzgmc is assigned with no null test, so it
            // always receives KJZGXM as it stands.
            tbkjzgmc.Text = bt.KJZGXM;
			// Only "0" has a case here. Any other non-empty SBLX leaves the declaration-type
			// controls as they were.
			if (!string.IsNullOrEmpty(bt.SBLX))
			{
				switch (bt.SBLX)
				{
					case "0":
						OriginalDeclarationRadio.IsChecked = true;
						break;
				}
			}
			// Three-way choice: "1", "2" and "0" each check one control, and any other value
			// checks none.
			if (!string.IsNullOrEmpty(bt.HZNSQY101))
			{
				switch (bt.HZNSQY101)
				{
					case "1":
						ConsolidatedTaxpayerYesRadio.IsChecked = true;
						break;
					case "2":
						BranchAllocationRadio.IsChecked = true;
						break;
					case "0":
						A000000_101_NOT.IsChecked = true;
						break;
				}
			}
			if (!string.IsNullOrEmpty(bt.ZCZB102))
			{
				RegisteredCapitalBox.Text = bt.ZCZB102;
			}
			// Besides the code itself, the Tag and ToolTip receive the industryDetails entry for
			// that code. There is no ContainsKey test here, unlike the economicNatureMap and
			// dicGJZD lookups further down, so the code must already be a key of industryDetails.
			if (!string.IsNullOrEmpty(bt.SSHYMXDM103))
			{
				txtA000000_103_SSHYMXDM.Text = bt.SSHYMXDM103;
				txtA000000_103_SSHYMXDM.Tag = industryDetails[bt.SSHYMXDM103];
				txtA000000_103_SSHYMXDM.ToolTip = industryDetails[bt.SSHYMXDM103];
			}
			if (!string.IsNullOrEmpty(bt.CYRS104))
			{
				txtA000000_104_CYRS.Text = bt.CYRS104;
			}
			if (!string.IsNullOrEmpty(bt.ZCZE105))
			{
				((TextBox)txtA000000_105_ZCZE).Text = bt.ZCZE105;
			}
			// Yes/No pairs: "1" checks the Yes control and "0" the No control; other values check
			// neither. The same coding holds for the next two pairs.
			if (!string.IsNullOrEmpty(bt.JWZZKGJMQY106))
			{
				switch (bt.JWZZKGJMQY106)
				{
					case "1":
						OffshoreChineseControlledYesRadio.IsChecked = true;
						break;
					case "0":
						OffshoreChineseControlledNoRadio.IsChecked = true;
						break;
				}
			}
			if (!string.IsNullOrEmpty(bt.CSGJFXZHJZHY107))
			{
				switch (bt.CSGJFXZHJZHY107)
				{
					case "1":
						RestrictedIndustryYesRadio.IsChecked = true;
						break;
					case "0":
						RestrictedIndustryNoRadio.IsChecked = true;
						break;
				}
			}
			if (!string.IsNullOrEmpty(bt.JWGLJY108))
			{
				switch (bt.JWGLJY108)
				{
					case "1":
						OffshoreRelatedTradeYesRadio.IsChecked = true;
						break;
					case "0":
						OffshoreRelatedTradeNoRadio.IsChecked = true;
						break;
				}
			}
			// The coding is reversed here: "0" checks ListedCompanyYesRadio, "1" the overseas
			// option and "2" rbA000000_109_NOTSSGS.
			if (!string.IsNullOrEmpty(bt.SSGS109))
			{
				switch (bt.SSGS109)
				{
					case "0":
						ListedCompanyYesRadio.IsChecked = true;
						break;
					case "1":
						ListedCompanyOverseasRadio.IsChecked = true;
						break;
					case "2":
						rbA000000_109_NOTSSGS.IsChecked = true;
						break;
				}
			}
			// Two-digit codes each select one accounting-rules radio. An unknown code, for example
			// "30", matches no case and checks nothing, leaving the group as it was.
			if (!string.IsNullOrEmpty(bt.SYDKJZZHKJZD201))
			{
				switch (bt.SYDKJZZHKJZD201)
				{
					case "51":
						GeneralEnterpriseStandardRadio.IsChecked = true;
						break;
					case "52":
						BankStandardRadio.IsChecked = true;
						break;
					case "53":
						SecuritiesStandardRadio.IsChecked = true;
						break;
					case "54":
						InsuranceStandardRadio.IsChecked = true;
						break;
					case "55":
						GuaranteeStandardRadio.IsChecked = true;
						break;
					case "10":
						EnterpriseAccountingRulesRadio.IsChecked = true;
						break;
					case "20":
						SmallEnterpriseStandardRadio.IsChecked = true;
						break;
					case "41":
						PublicInstitutionRulesRadio.IsChecked = true;
						break;
					case "42":
						ScientificInstitutionRulesRadio.IsChecked = true;
						break;
					case "43":
						HospitalAccountingRulesRadio.IsChecked = true;
						break;
					case "44":
						UniversityAccountingRulesRadio.IsChecked = true;
						break;
					case "45":
						SchoolAccountingRulesRadio.IsChecked = true;
						break;
					case "46":
						ProductionCooperativeRulesRadio.IsChecked = true;
						break;
					case "60":
						NonProfitOrgRulesRadio.IsChecked = true;
						break;
					case "70":
						VillageCollectiveRulesRadio.IsChecked = true;
						break;
					case "80":
						ForestryCooperativeRulesRadio.IsChecked = true;
						break;
					case "99":
						OtherAccountingRulesRadio.IsChecked = true;
						break;
				}
			}
			if (!string.IsNullOrEmpty(bt.KJDACFD202))
			{
				txtA000000_202_KJDACFD.Text = bt.KJDACFD202;
			}
			if (!string.IsNullOrEmpty(bt.KJHSRJ203))
			{
				AccountingSoftwareBox.Text = bt.KJHSRJ203;
			}
			// "0" checks rbA000000_204_NORMB and "1" checks RmbFunctionalCurrencyRadio.
			if (!string.IsNullOrEmpty(bt.JZBWB204))
			{
				switch (bt.JZBWB204)
				{
					case "0":
						rbA000000_204_NORMB.IsChecked = true;
						break;
					case "1":
						RmbFunctionalCurrencyRadio.IsChecked = true;
						break;
				}
			}
			// "0" is the No answer and "1" the Yes answer for the policy-change pair.
			if (!string.IsNullOrEmpty(bt.KJZCHGJSFSSBH205))
			{
				switch (bt.KJZCHGJSFSSBH205)
				{
					case "0":
						PolicyChangeNoRadio.IsChecked = true;
						break;
					case "1":
						PolicyChangeYesRadio.IsChecked = true;
						break;
				}
			}
			if (!string.IsNullOrEmpty(bt.GDZCZJFF206))
			{
				// GDZCZJFF206 can hold several codes joined by '|', and each recognised code ticks
				// its own box. For example, "01|09" ticks both the straight-line box and the other
				// box. Boxes are only ever set to true here, so a box already ticked before this
				// call stays ticked.
				string[] depreciationCodes = bt.GDZCZJFF206.Split('|');
				foreach (var item in depreciationCodes)
				{
					switch (item)
					{
						case "01":
							DepreciationStraightLineCheck.IsChecked = true;
							break;
						case "02":
							DepreciationWorkingHoursCheck.IsChecked = true;
							break;
						// Codes "03" and "04" both tick DepreciationDoubleDecliningCheck.
						case "03":
							DepreciationDoubleDecliningCheck.IsChecked = true;
							break;
						case "04":
							DepreciationDoubleDecliningCheck.IsChecked = true;
							break;
						case "09":
							DepreciationOtherCheck.IsChecked = true;
							break;
						// Unknown codes, and the empty pieces produced by "01||02" or a trailing
						// '|', fall to default and tick nothing.
						default:
							break;
					}
				}
			}
			if (!string.IsNullOrEmpty(bt.CHCBJSFF207))
			{
				// Same '|' scheme for inventory methods. For example, "02|05" ticks the
				// moving-average and retail-method boxes.
				string[] inventoryCodes = bt.CHCBJSFF207.Split('|');
				foreach (var item in inventoryCodes)
				{
					switch (item)
					{
						case "01":
							InventoryFifoCheck.IsChecked = true;
							break;
						case "02":
							InventoryMovingAverageCheck.IsChecked = true;
							break;
						case "03":
							InventoryPeriodicAverageCheck.IsChecked = true;
							break;
						case "04":
							InventorySpecificIdentificationCheck.IsChecked = true;
							break;
						case "05":
							InventoryRetailMethodCheck.IsChecked = true;
							break;
						case "06":
							InventoryStandardCostCheck.IsChecked = true;
							break;
						case "07":
							InventoryPlanCostCheck.IsChecked = true;
							break;
						case "99":
							InventoryOtherCheck.IsChecked = true;
							break;
						default:
							break;
					}
				}
			}
			// Only "1" (aging) and "2" (direct write-off) are recognised.
			if (!string.IsNullOrEmpty(bt.HZSSHSFF208))
			{
				switch (bt.HZSSHSFF208)
				{
					case "1":
						AllowanceAgingRadio.IsChecked = true;
						break;
					case "2":
						AllowanceDirectWriteOffRadio.IsChecked = true;
						break;
				}
			}
			// Codes "1", "2" and "9" select the tax accounting method; any other value selects
			// none.
			if (!string.IsNullOrEmpty(bt.SDSKJHSFF209))
			{
				switch (bt.SDSKJHSFF209)
				{
					case "1":
						TaxAccrualRadio.IsChecked = true;
						break;
					case "2":
						TaxBalanceSheetRadio.IsChecked = true;
						break;
					case "9":
						TaxOtherRadio.IsChecked = true;
						break;
				}
			}
			if (!string.IsNullOrEmpty(bt.GXJSQYZSBH))
			{
				EnterpriseCertificateNoBox.Text = bt.GXJSQYZSBH;
			}
			// An empty or null value clears the picker by setting SelectedDate to null. The header
			// pickers above only write when a value exists and otherwise keep their prior date.
			if (!string.IsNullOrEmpty(bt.GXJSQYZSQDSJ))
			{
				EnterpriseCertificateStartDate.SelectedDate = Convert.ToDateTime(bt.GXJSQYZSQDSJ);
			}
			else
			{
				EnterpriseCertificateStartDate.SelectedDate = null;
			}
			if (!string.IsNullOrEmpty(bt.CPFWSYGDDFW))
			{
				EnterpriseSourceTextBox.Text = bt.CPFWSYGDDFW;
			}
			// Three Yes/No pairs follow, each using "1" for Yes and "0" for No.
			if (!string.IsNullOrEmpty(bt.SFFSZDAQZLSG))
			{
				switch (bt.SFFSZDAQZLSG)
				{
					case "1":
						RadioDisasterReliefYes.IsChecked = true;
						break;
					case "0":
						RadioDisasterReliefNo.IsChecked = true;
						break;
				}
			}
			if (!string.IsNullOrEmpty(bt.SDYHJDWFWGXW))
			{
				switch (bt.SDYHJDWFWGXW)
				{
					case "1":
						RadioPovertyReliefYes.IsChecked = true;
						break;
					case "0":
						RadioPovertyReliefNo.IsChecked = true;
						break;
				}
			}
			if (!string.IsNullOrEmpty(bt.SFFSTPSXW))
			{
				switch (bt.SFFSTPSXW)
				{
					case "1":
						RadioDonationYes.IsChecked = true;
						break;
					case "0":
						RadioDonationNo.IsChecked = true;
						break;
				}
			}
			if (!string.IsNullOrEmpty(bt.QYCLRQ))
			{
				// The date is shown as text using DateTime.ToString() with no format, so it uses
				// the current culture's default pattern with the time part included. Empty input
				// sets Text to null.
				EffectiveDateText.Text = Convert.ToDateTime(bt.QYCLRQ).ToString();
			}
			else
			{
				EffectiveDateText.Text = null;
			}
			// Same clearing rule as the certificate start date: an empty value sets SelectedDate
			// to null.
			if (!string.IsNullOrEmpty(bt.RJQYZSQDRQ))
			{
				EnterpriseCertificateDate.SelectedDate = Convert.ToDateTime(bt.RJQYZSQDRQ);
			}
			else
			{
				EnterpriseCertificateDate.SelectedDate = null;
			}
			if (!string.IsNullOrEmpty(bt.RJQYRDZSBH))
			{
				// These fields are strings (they pass through IsNullOrEmpty), so ToString()
				// returns the same string unchanged.
				EnterpriseRecognitionNoBox.Text = bt.RJQYRDZSBH.ToString();
			}
			if (!string.IsNullOrEmpty(bt.RJCPDJZSBH))
			{
				ProductRecordNoBox.Text = bt.RJCPDJZSBH.ToString();
			}
			if (!string.IsNullOrEmpty(bt.JSJXXXTJCZZDJRDZSBH))
			{
				SoftwareRecognitionNoBox.Text = bt.JSJXXXTJCZZDJRDZSBH.ToString();
			}
			if (!string.IsNullOrEmpty(bt.JCDLSCQYRDWH))
			{
				IntegratedCircuitEnterpriseBox.Text = bt.JCDLSCQYRDWH.ToString();
			}
			if (!string.IsNullOrEmpty(bt.JCDLSJQYRDZSBH))
			{
				IntegratedCircuitRecognitionNoBox.Text = bt.JCDLSJQYRDZSBH.ToString();
			}
			// TaxpayerNameText is written only when ZJGMC is non-empty.
			if (!string.IsNullOrEmpty(bt.ZJGMC))
			{
				this.TaxpayerNameText.Text = bt.ZJGMC;
			}
			// Header work ends here, and every schedule from now on follows the
			// template-then-overlay pattern. Both A000000 templates are fetched up front, but
			// their grids are generated and added only when Form000000Radio is checked. Otherwise
			// the two M_SB_SDSNBA000000MX keys are absent from reportDictionary.
			List<M_SB_SDSNBA000000MX1Entity> A000000MX1 = ReportHelper.GetTemplate<M_SB_SDSNBA000000MX1Entity>("M_SB_SDSNBA000000MX1", dTemplate["M_SB_SDSNBA000000MX1"].MBNR);
			List<M_SB_SDSNBA000000MX2Entity> A000000MX2 = ReportHelper.GetTemplate<M_SB_SDSNBA000000MX2Entity>("M_SB_SDSNBA000000MX2", dTemplate["M_SB_SDSNBA000000MX2"].MBNR);
			if (Form000000Radio.IsChecked == true)
			{
				// LoadRows receives two delegates, one querying through UC_SB_SDSNBA000000MX1BLL
				// and one through ScreenSB_SDSNBA000000MX1, both filtered by CZWDBH =
				// declarationNo. Its result may be null, and every section tests for that before
				// copying.
				List<UC_SB_SDSNBA000000MX1Entity> A000000MX1List = LoadRows(() => new UC_SB_SDSNBA000000MX1BLL().ScreenUC_SB_SDSNBA000000MX1(new UC_SB_SDSNBA000000MX1Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA000000MX1(new SB_SDSNBA000000MX1Entity() { CZWDBH = declarationNo }));
				if (A000000MX1List != null)
				{
					// Sorting by CZWDXH puts saved rows in sequence order before copying by
					// position. For example, saved sequences 3, 1, 2 fill template rows 0, 1, 2
					// with sequences 1, 2, 3. The template must hold at least as many rows as were
					// saved, because indexing past its end throws ArgumentOutOfRangeException.
					A000000MX1List = A000000MX1List.OrderBy(p => p.CZWDXH).ToList();
					for (int i = 0; i < A000000MX1List.Count; i++)
					{
						// Each field is copied only when non-empty, so a blank saved value keeps
						// the template's own value for that cell.
						if (!string.IsNullOrEmpty(A000000MX1List[i].GDMC))
						{
							A000000MX1[i].GDMC = A000000MX1List[i].GDMC;
						}
						if (!string.IsNullOrEmpty(A000000MX1List[i].ZJZL))
						{
							// The saved ZJZL goes into the template's ZJZLValue property, not a
							// same-named one.
							A000000MX1[i].ZJZLValue = A000000MX1List[i].ZJZL;
						}
						if (!string.IsNullOrEmpty(A000000MX1List[i].ZJHM))
						{
							A000000MX1[i].ZJHM = A000000MX1List[i].ZJHM;
						}
						if (!string.IsNullOrEmpty(A000000MX1List[i].JJXZ))
						{
							// The raw JJXZ code is always kept in JJXZDM. JJXZ itself is replaced
							// by the mapped text only when economicNatureMap knows the code, so an
							// unknown code sets JJXZDM but leaves JJXZ as the template had it.
							A000000MX1[i].JJXZDM = A000000MX1List[i].JJXZ;
							if (economicNatureMap.ContainsKey(A000000MX1List[i].JJXZ))
							{
								A000000MX1[i].JJXZ = economicNatureMap[A000000MX1List[i].JJXZ];
							}
						}
						if (!string.IsNullOrEmpty(A000000MX1List[i].TZBL))
						{
							A000000MX1[i].TZBL = A000000MX1List[i].TZBL;
						}
						// The country needs both a non-empty code and a dicGJZD entry. An unknown
						// code copies nothing, not even the raw code into GJZCDDM.
						if (!string.IsNullOrEmpty(A000000MX1List[i].GJ) && dicGJZD.ContainsKey(A000000MX1List[i].GJ))
						{
							A000000MX1[i].GJZCD = dicGJZD[A000000MX1List[i].GJ];
							A000000MX1[i].GJZCDDM = A000000MX1List[i].GJ;
						}
						if (!string.IsNullOrEmpty(A000000MX1List[i].ZJ))
						{
							A000000MX1[i].ZJ = A000000MX1List[i].ZJ;
						}
						// Every loaded row is marked BaseEntityState.Updated, even one whose
						// fields were all empty and so copied nothing. Template rows past the
						// loaded count keep whatever state GetTemplate gave them.
						A000000MX1[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}

				// Same load for the second A000000 table, also sorted by CZWDXH before copying by
				// position.
				List<UC_SB_SDSNBA000000MX2Entity> A000000MX2List = LoadRows(() => new UC_SB_SDSNBA000000MX2BLL().ScreenUC_SB_SDSNBA000000MX2(new UC_SB_SDSNBA000000MX2Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA000000MX2(new SB_SDSNBA000000MX2Entity() { CZWDBH = declarationNo }));

				if (A000000MX2List != null)
				{
					A000000MX2List = A000000MX2List.OrderBy(p => p.CZWDXH).ToList();
					for (int i = 0; i < A000000MX2List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A000000MX2List[i].BTZZMC))
						{
							A000000MX2[i].BTZZMC = A000000MX2List[i].BTZZMC;
						}
						if (A000000MX2List[i].CZWDXH != null)
						{
							// ID is overwritten with Convert.ToInt32(CZWDXH) whenever CZWDXH is
							// non-null.
							A000000MX2[i].ID = Convert.ToInt32(A000000MX2List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A000000MX2List[i].JJXZ))
						{
							A000000MX2[i].JJXZDM = A000000MX2List[i].JJXZ;
							if (economicNatureMap.ContainsKey(A000000MX2List[i].JJXZ))
							{
								A000000MX2[i].JJXZ = economicNatureMap[A000000MX2List[i].JJXZ];
							}
						}
						if (!string.IsNullOrEmpty(A000000MX2List[i].NSRSBH))
						{
							A000000MX2[i].NSRSBH = A000000MX2List[i].NSRSBH;
						}
						if (!string.IsNullOrEmpty(A000000MX2List[i].TZBL))
						{
							A000000MX2[i].TZBL = A000000MX2List[i].TZBL;
						}
						if (!string.IsNullOrEmpty(A000000MX2List[i].TZJE))
						{
							A000000MX2[i].TZJE = A000000MX2List[i].TZJE;
						}
						if (!string.IsNullOrEmpty(A000000MX2List[i].ZCDZ))
						{
							A000000MX2[i].ZCDZ = A000000MX2List[i].ZCDZ;
						}
						if (!string.IsNullOrEmpty(A000000MX2List[i].ZJ))
						{
							A000000MX2[i].ZJ = A000000MX2List[i].ZJ;
						}
						A000000MX2[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
				// GenerateForm takes the template key, the key without underscores, the template
				// content again, the filled list and IsReadOnly. SetTitleCellAlignment then
				// left-aligns the title cell addressed "1","1"; it acts on the generated object,
				// so it must come after GenerateForm.
				var A000000MX1R = ReportHelper.GenerateForm("M_SB_SDSNBA000000MX1", "MSBSDSNBA000000MX1", dTemplate["M_SB_SDSNBA000000MX1"].MBNR, A000000MX1, IsReadOnly);
				A000000MX1R.SetTitleCellAlignment("1", "1", TextAlignment.Left);
				reportDictionary.Add("M_SB_SDSNBA000000MX1", A000000MX1R);

				var A000000MX2R = ReportHelper.GenerateForm("M_SB_SDSNBA000000MX2", "MSBSDSNBA000000MX2", dTemplate["M_SB_SDSNBA000000MX2"].MBNR, A000000MX2, IsReadOnly);
				// The MX2 title cell is addressed "1","0" rather than "1","1".
				A000000MX2R.SetTitleCellAlignment("1", "0", TextAlignment.Left);
				reportDictionary.Add("M_SB_SDSNBA000000MX2", A000000MX2R);
			}
			// From A100000 on, the template is fetched and the grid is generated and added on
			// every call. Only the overlay of saved rows depends on the switch, so an unchecked
			// schedule still appears with its template rows.
			List<M_SB_SDSNBA100000Entity> A100000 = ReportHelper.GetTemplate<M_SB_SDSNBA100000Entity>("M_SB_SDSNBA100000", dTemplate["M_SB_SDSNBA100000"].MBNR);
			if (Form100000Radio.IsChecked == true)
			{

				// Same two-delegate load as above, here through UC_SB_SDSNBA100000BLL or
				// ScreenSB_SDSNBA100000.
				List<UC_SB_SDSNBA100000Entity> A100000List = LoadRows(() => new UC_SB_SDSNBA100000BLL().ScreenUC_SB_SDSNBA100000(new UC_SB_SDSNBA100000Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA100000(new SB_SDSNBA100000Entity() { CZWDBH = declarationNo }));
				if (A100000List != null)
				{

					// No sorting here: saved rows are copied in the order LoadRows returns them,
					// row i onto template row i.
					for (int i = 0; i < A100000List.Count; i++)
					{
						if (A100000List[i].CZWDXH != null)
						{
							// A non-null CZWDXH replaces the template row's ID with the stored
							// sequence.
							A100000[i].ID = Convert.ToInt32(A100000List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A100000List[i].JE))
						{
							A100000[i].JE = A100000List[i].JE;
						}
						if (!string.IsNullOrEmpty(A100000List[i].LB))
						{
							A100000[i].LB = A100000List[i].LB;
						}
						if (!string.IsNullOrEmpty(A100000List[i].ZJ))
						{
							A100000[i].ZJ = A100000List[i].ZJ;
						}
						A100000[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			// Added under the same key string that selected its template, M_SB_SDSNBA100000.
			var A100000R = ReportHelper.GenerateForm("M_SB_SDSNBA100000", "MSBSDSNBA100000", dTemplate["M_SB_SDSNBA100000"].MBNR, A100000, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA100000", A100000R);

			// A101010 copies only ID, JE and ZJ.
			List<M_SB_SDSNBA101010Entity> A101010 = ReportHelper.GetTemplate<M_SB_SDSNBA101010Entity>("M_SB_SDSNBA101010", dTemplate["M_SB_SDSNBA101010"].MBNR);
			if (Form101010Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA101010Entity> A101010List = LoadRows(() => new UC_SB_SDSNBA101010BLL().ScreenUC_SB_SDSNBA101010(new UC_SB_SDSNBA101010Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA101010(new SB_SDSNBA101010Entity() { CZWDBH = declarationNo }));
				if (A101010List != null)
				{
					for (int i = 0; i < A101010List.Count; i++)
					{
						if (A101010List[i].CZWDXH != null)
						{
							A101010[i].ID = Convert.ToInt32(A101010List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A101010List[i].JE))
						{
							A101010[i].JE = A101010List[i].JE;
						}
						if (!string.IsNullOrEmpty(A101010List[i].ZJ))
						{
							A101010[i].ZJ = A101010List[i].ZJ;
						}
						A101010[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			// The grid is built from the A101010 list whether it was overlaid or left as the
			// template produced it.
			var A101010R = ReportHelper.GenerateForm("M_SB_SDSNBA101010", "MSBSDSNBA101010", dTemplate["M_SB_SDSNBA101010"].MBNR, A101010, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA101010", A101010R);


			// A101020 follows the same ID, JE and ZJ overlay as A101010 but has its own template
			// and switch.
			List<M_SB_SDSNBA101020Entity> A101020 = ReportHelper.GetTemplate<M_SB_SDSNBA101020Entity>("M_SB_SDSNBA101020", dTemplate["M_SB_SDSNBA101020"].MBNR);
			if (Form101020Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA101020Entity> A101020List = LoadRows(() => new UC_SB_SDSNBA101020BLL().ScreenUC_SB_SDSNBA101020(new UC_SB_SDSNBA101020Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA101020(new SB_SDSNBA101020Entity() { CZWDBH = declarationNo }));
				if (A101020List != null)
				{
					for (int i = 0; i < A101020List.Count; i++)
					{
						if (A101020List[i].CZWDXH != null)
						{
							A101020[i].ID = Convert.ToInt32(A101020List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A101020List[i].JE))
						{
							A101020[i].JE = A101020List[i].JE;
						}
						if (!string.IsNullOrEmpty(A101020List[i].ZJ))
						{
							A101020[i].ZJ = A101020List[i].ZJ;
						}
						A101020[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A101020R = ReportHelper.GenerateForm("M_SB_SDSNBA101020", "MSBSDSNBA101020", dTemplate["M_SB_SDSNBA101020"].MBNR, A101020, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA101020", A101020R);

			// A102010 also copies ID, JE and ZJ only.
			List<M_SB_SDSNBA102010Entity> A102010 = ReportHelper.GetTemplate<M_SB_SDSNBA102010Entity>("M_SB_SDSNBA102010", dTemplate["M_SB_SDSNBA102010"].MBNR);
			if (Form102010Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA102010Entity> A102010List = LoadRows(() => new UC_SB_SDSNBA102010BLL().ScreenUC_SB_SDSNBA102010(new UC_SB_SDSNBA102010Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA102010(new SB_SDSNBA102010Entity() { CZWDBH = declarationNo }));
				if (A102010List != null)
				{
					for (int i = 0; i < A102010List.Count; i++)
					{
						if (A102010List[i].CZWDXH != null)
						{
							A102010[i].ID = Convert.ToInt32(A102010List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A102010List[i].JE))
						{
							A102010[i].JE = A102010List[i].JE;
						}
						if (!string.IsNullOrEmpty(A102010List[i].ZJ))
						{
							A102010[i].ZJ = A102010List[i].ZJ;
						}
						A102010[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A102010R = ReportHelper.GenerateForm("M_SB_SDSNBA102010", "MSBSDSNBA102010", dTemplate["M_SB_SDSNBA102010"].MBNR, A102010, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA102010", A102010R);


			// A102020 uses the same three-field overlay, gated by Form102020Radio.
			List<M_SB_SDSNBA102020Entity> A102020 = ReportHelper.GetTemplate<M_SB_SDSNBA102020Entity>("M_SB_SDSNBA102020", dTemplate["M_SB_SDSNBA102020"].MBNR);
			if (Form102020Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA102020Entity> A102020List = LoadRows(() => new UC_SB_SDSNBA102020BLL().ScreenUC_SB_SDSNBA102020(new UC_SB_SDSNBA102020Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA102020(new SB_SDSNBA102020Entity() { CZWDBH = declarationNo }));
				if (A102020List != null)
				{
					for (int i = 0; i < A102020List.Count; i++)
					{
						if (A102020List[i].CZWDXH != null)
						{
							A102020[i].ID = Convert.ToInt32(A102020List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A102020List[i].JE))
						{
							A102020[i].JE = A102020List[i].JE;
						}
						if (!string.IsNullOrEmpty(A102020List[i].ZJ))
						{
							A102020[i].ZJ = A102020List[i].ZJ;
						}
						A102020[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A102020R = ReportHelper.GenerateForm("M_SB_SDSNBA102020", "MSBSDSNBA102020", dTemplate["M_SB_SDSNBA102020"].MBNR, A102020, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA102020", A102020R);

			// A103000 uses the same three-field overlay, gated by Form103000Radio.
			List<M_SB_SDSNBA103000Entity> A103000 = ReportHelper.GetTemplate<M_SB_SDSNBA103000Entity>("M_SB_SDSNBA103000", dTemplate["M_SB_SDSNBA103000"].MBNR);
			if (Form103000Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA103000Entity> A103000List = LoadRows(() => new UC_SB_SDSNBA103000BLL().ScreenUC_SB_SDSNBA103000(new UC_SB_SDSNBA103000Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA103000(new SB_SDSNBA103000Entity() { CZWDBH = declarationNo }));
				if (A103000List != null)
				{
					for (int i = 0; i < A103000List.Count; i++)
					{
						if (A103000List[i].CZWDXH != null)
						{
							A103000[i].ID = Convert.ToInt32(A103000List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A103000List[i].JE))
						{
							A103000[i].JE = A103000List[i].JE;
						}
						if (!string.IsNullOrEmpty(A103000List[i].ZJ))
						{
							A103000[i].ZJ = A103000List[i].ZJ;
						}
						A103000[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A103000R = ReportHelper.GenerateForm("M_SB_SDSNBA103000", "MSBSDSNBA103000", dTemplate["M_SB_SDSNBA103000"].MBNR, A103000, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA103000", A103000R);


			// A104000 carries several expense columns rather than a single JE.
			List<M_SB_SDSNBA104000Entity> A104000 = ReportHelper.GetTemplate<M_SB_SDSNBA104000Entity>("M_SB_SDSNBA104000", dTemplate["M_SB_SDSNBA104000"].MBNR);
			if (Form104000Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA104000Entity> A104000List = LoadRows(() => new UC_SB_SDSNBA104000BLL().ScreenUC_SB_SDSNBA104000(new UC_SB_SDSNBA104000Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA104000(new SB_SDSNBA104000Entity() { CZWDBH = declarationNo }));
				if (A104000List != null)
				{
					for (int i = 0; i < A104000List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A104000List[i].CWFY))
						{
							A104000[i].CWFY = A104000List[i].CWFY;
						}
						if (!string.IsNullOrEmpty(A104000List[i].GLFY))
						{
							A104000[i].GLFY = A104000List[i].GLFY;
						}
						if (A104000List[i].CZWDXH != null)
						{
							A104000[i].ID = Convert.ToInt32(A104000List[i].CZWDXH);
						}
						// Three saved names end in JWZF and map to template names that start with
						// JWZF. For example, CWFYJWZF goes into JWZFCWFY.
						if (!string.IsNullOrEmpty(A104000List[i].CWFYJWZF))
						{
							A104000[i].JWZFCWFY = A104000List[i].CWFYJWZF;
						}
						if (!string.IsNullOrEmpty(A104000List[i].GLFYJWZF))
						{
							A104000[i].JWZFGLFY = A104000List[i].GLFYJWZF;
						}
						if (!string.IsNullOrEmpty(A104000List[i].XSFYJWZF))
						{
							A104000[i].JWZFXSFY = A104000List[i].XSFYJWZF;
						}
						if (!string.IsNullOrEmpty(A104000List[i].XSFY))
						{
							A104000[i].XSFY = A104000List[i].XSFY;
						}
						if (!string.IsNullOrEmpty(A104000List[i].ZJ))
						{
							A104000[i].ZJ = A104000List[i].ZJ;
						}
						A104000[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A104000R = ReportHelper.GenerateForm("M_SB_SDSNBA104000", "MSBSDSNBA104000", dTemplate["M_SB_SDSNBA104000"].MBNR, A104000, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA104000", A104000R);

			// A105000 copies ID plus four amount columns and ZJ.
			List<M_SB_SDSNBA105000Entity> A105000 = ReportHelper.GetTemplate<M_SB_SDSNBA105000Entity>("M_SB_SDSNBA105000", dTemplate["M_SB_SDSNBA105000"].MBNR);
			if (Form105000Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105000Entity> A105000List = LoadRows(() => new UC_SB_SDSNBA105000BLL().ScreenUC_SB_SDSNBA105000(new UC_SB_SDSNBA105000Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105000(new SB_SDSNBA105000Entity() { CZWDBH = declarationNo }));
				if (A105000List != null)
				{
					for (int i = 0; i < A105000List.Count; i++)
					{
						if (A105000List[i].CZWDXH != null)
						{
							A105000[i].ID = Convert.ToInt32(A105000List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A105000List[i].SSJE))
						{
							A105000[i].SSJE = A105000List[i].SSJE;
						}
						if (!string.IsNullOrEmpty(A105000List[i].TJJE))
						{
							A105000[i].TJJE = A105000List[i].TJJE;
						}
						if (!string.IsNullOrEmpty(A105000List[i].TZJE))
						{
							A105000[i].TZJE = A105000List[i].TZJE;
						}
						if (!string.IsNullOrEmpty(A105000List[i].ZZJE))
						{
							A105000[i].ZZJE = A105000List[i].ZZJE;
						}
						if (!string.IsNullOrEmpty(A105000List[i].ZJ))
						{
							A105000[i].ZJ = A105000List[i].ZJ;
						}
						A105000[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105000R = ReportHelper.GenerateForm("M_SB_SDSNBA105000", "MSBSDSNBA105000", dTemplate["M_SB_SDSNBA105000"].MBNR, A105000, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105000", A105000R);

			// A105010 copies ID, NSTZJE, SSJE and ZJ; the template's other columns stay as
			// GetTemplate produced them.
			List<M_SB_SDSNBA105010Entity> A105010 = ReportHelper.GetTemplate<M_SB_SDSNBA105010Entity>("M_SB_SDSNBA105010", dTemplate["M_SB_SDSNBA105010"].MBNR);
			if (Form105010Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105010Entity> A105010List = LoadRows(() => new UC_SB_SDSNBA105010BLL().ScreenUC_SB_SDSNBA105010(new UC_SB_SDSNBA105010Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105010(new SB_SDSNBA105010Entity() { CZWDBH = declarationNo }));
				if (A105010List != null)
				{
					for (int i = 0; i < A105010List.Count; i++)
					{
						if (A105010List[i].CZWDXH != null)
						{
							A105010[i].ID = Convert.ToInt32(A105010List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A105010List[i].NSTZJE))
						{
							A105010[i].NSTZJE = A105010List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105010List[i].SSJE))
						{
							A105010[i].SSJE = A105010List[i].SSJE;
						}
						if (!string.IsNullOrEmpty(A105010List[i].ZJ))
						{
							A105010[i].ZJ = A105010List[i].ZJ;
						}
						A105010[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105010R = ReportHelper.GenerateForm("M_SB_SDSNBA105010", "MSBSDSNBA105010", dTemplate["M_SB_SDSNBA105010"].MBNR, A105010, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105010", A105010R);

			// A105020 holds both BN and LJ variants of SSJE and ZZJE, and each is copied into the
			// same-named template field.
			List<M_SB_SDSNBA105020Entity> A105020 = ReportHelper.GetTemplate<M_SB_SDSNBA105020Entity>("M_SB_SDSNBA105020", dTemplate["M_SB_SDSNBA105020"].MBNR);
			if (Form105020Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105020Entity> A105020List = LoadRows(() => new UC_SB_SDSNBA105020BLL().ScreenUC_SB_SDSNBA105020(new UC_SB_SDSNBA105020Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105020(new SB_SDSNBA105020Entity() { CZWDBH = declarationNo }));
				if (A105020List != null)
				{
					for (int i = 0; i < A105020List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105020List[i].HTJE))
						{
							A105020[i].HTJE = A105020List[i].HTJE;
						}
						if (A105020List[i].CZWDXH != null)
						{
							A105020[i].ID = Convert.ToInt32(A105020List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A105020List[i].NSTZJE))
						{
							A105020[i].NSTZJE = A105020List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105020List[i].SSJEBN))
						{
							A105020[i].SSJEBN = A105020List[i].SSJEBN;
						}
						if (!string.IsNullOrEmpty(A105020List[i].SSJELJ))
						{
							A105020[i].SSJELJ = A105020List[i].SSJELJ;
						}
						if (!string.IsNullOrEmpty(A105020List[i].ZZJEBN))
						{
							A105020[i].ZZJEBN = A105020List[i].ZZJEBN;
						}
						if (!string.IsNullOrEmpty(A105020List[i].ZZJELJ))
						{
							A105020[i].ZZJELJ = A105020List[i].ZZJELJ;
						}
						if (!string.IsNullOrEmpty(A105020List[i].ZJ))
						{
							A105020[i].ZJ = A105020List[i].ZJ;
						}
						A105020[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105020R = ReportHelper.GenerateForm("M_SB_SDSNBA105020", "MSBSDSNBA105020", dTemplate["M_SB_SDSNBA105020"].MBNR, A105020, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105020", A105020R);

			// A105030 has the most renamed columns of the 105 group.
			List<M_SB_SDSNBA105030Entity> A105030 = ReportHelper.GetTemplate<M_SB_SDSNBA105030Entity>("M_SB_SDSNBA105030", dTemplate["M_SB_SDSNBA105030"].MBNR);
			if (Form105030Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105030Entity> A105030List = LoadRows(() => new UC_SB_SDSNBA105030BLL().ScreenUC_SB_SDSNBA105030(new UC_SB_SDSNBA105030Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105030(new SB_SDSNBA105030Entity() { CZWDBH = declarationNo }));
				if (A105030List != null)
				{
					for (int i = 0; i < A105030List.Count; i++)
					{
						// The stored names carry CZSY or CYSY parts that the template names drop
						// or move. For example, CZSYCZTZDJSJC goes into CZTZDJSJC and CYSYNSTZJE
						// into NSTZJECYSY. A mapping change must be made on both sides of each
						// assignment.
						if (!string.IsNullOrEmpty(A105030List[i].CZSYCZTZDJSJC))
						{
							A105030[i].CZTZDJSJC = A105030List[i].CZSYCZTZDJSJC;
						}
						if (!string.IsNullOrEmpty(A105030List[i].CZSYCZTZDZMJZ))
						{
							A105030[i].CZTZDZMJZ = A105030List[i].CZSYCZTZDZMJZ;
						}
						if (A105030List[i].CZWDXH != null)
						{
							A105030[i].ID = Convert.ToInt32(A105030List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A105030List[i].CZSYKJQRDCZSDHSS))
						{
							// CZSYKJQRDCZSDHSS lands in KJQRDCZSDFSS. The names differ by more
							// than the dropped prefix, so match columns by this line and not by
							// name.
							A105030[i].KJQRDCZSDFSS = A105030List[i].CZSYKJQRDCZSDHSS;
						}
						if (!string.IsNullOrEmpty(A105030List[i].CZSYKJQRDCZSR))
						{
							A105030[i].KJQRDCZSR = A105030List[i].CZSYKJQRDCZSR;
						}
						if (!string.IsNullOrEmpty(A105030List[i].NSTZJE))
						{
							A105030[i].NSTZJE = A105030List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105030List[i].CYSYNSTZJE))
						{
							A105030[i].NSTZJECYSY = A105030List[i].CYSYNSTZJE;
						}
						if (!string.IsNullOrEmpty(A105030List[i].CZSYNSTZJE))
						{
							A105030[i].NSTZJECZSY = A105030List[i].CZSYNSTZJE;
						}
						// Only the CYSY variants feed SSJE and ZZJE, while both variants feed the
						// NSTZJE fields.
						if (!string.IsNullOrEmpty(A105030List[i].CYSYSSJE))
						{
							A105030[i].SSJE = A105030List[i].CYSYSSJE;
						}
						if (!string.IsNullOrEmpty(A105030List[i].CZSYSSJSDCZSD))
						{
							A105030[i].SSJSDCZSD = A105030List[i].CZSYSSJSDCZSD;
						}
						if (!string.IsNullOrEmpty(A105030List[i].CZSYSSJSDCZSR))
						{
							A105030[i].SSJSDCZSR = A105030List[i].CZSYSSJSDCZSR;
						}
						if (!string.IsNullOrEmpty(A105030List[i].CYSYZZJE))
						{
							A105030[i].ZZJE = A105030List[i].CYSYZZJE;
						}
						if (!string.IsNullOrEmpty(A105030List[i].ZJ))
						{
							A105030[i].ZJ = A105030List[i].ZJ;
						}
						A105030[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105030R = ReportHelper.GenerateForm("M_SB_SDSNBA105030", "MSBSDSNBA105030", dTemplate["M_SB_SDSNBA105030"].MBNR, A105030, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105030", A105030R);

			// A105040 copies fifteen columns, including the per-year QDND to QWUND fields.
			List<M_SB_SDSNBA105040Entity> A105040 = ReportHelper.GetTemplate<M_SB_SDSNBA105040Entity>("M_SB_SDSNBA105040", dTemplate["M_SB_SDSNBA105040"].MBNR);
			if (Form105040Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105040Entity> A105040List = LoadRows(() => new UC_SB_SDSNBA105040BLL().ScreenUC_SB_SDSNBA105040(new UC_SB_SDSNBA105040Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105040(new SB_SDSNBA105040Entity() { CZWDBH = declarationNo }));
				if (A105040List != null)
				{
					for (int i = 0; i < A105040List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105040List[i].CZXZJ))
						{
							A105040[i].CZXZJ = A105040List[i].CZXZJ;
						}
						if (!string.IsNullOrEmpty(A105040List[i].FYHZCJE))
						{
							A105040[i].FYHZCJE = A105040List[i].FYHZCJE;
						}
						if (!string.IsNullOrEmpty(A105040List[i].JE))
						{
							A105040[i].JE = A105040List[i].JE;
						}
						if (!string.IsNullOrEmpty(A105040List[i].JRBNSYDJE))
						{
							A105040[i].JRBNSYDJE = A105040List[i].JRBNSYDJE;
						}
						if (!string.IsNullOrEmpty(A105040List[i].JYJE))
						{
							A105040[i].JYJE = A105040List[i].JYJE;
						}
						if (!string.IsNullOrEmpty(A105040List[i].QDND))
						{
							A105040[i].QDND = A105040List[i].QDND;
						}
						if (!string.IsNullOrEmpty(A105040List[i].QERND))
						{
							A105040[i].QERND = A105040List[i].QERND;
						}
						if (!string.IsNullOrEmpty(A105040List[i].QSANND))
						{
							A105040[i].QSANND = A105040List[i].QSANND;
						}
						if (!string.IsNullOrEmpty(A105040List[i].QSIND))
						{
							A105040[i].QSIND = A105040List[i].QSIND;
						}
						if (!string.IsNullOrEmpty(A105040List[i].QWUND))
						{
							A105040[i].QWUND = A105040List[i].QWUND;
						}
						if (!string.IsNullOrEmpty(A105040List[i].QYIND))
						{
							A105040[i].QYIND = A105040List[i].QYIND;
						}
						if (!string.IsNullOrEmpty(A105040List[i].SJCZJE))
						{
							A105040[i].SJCZJE = A105040List[i].SJCZJE;
						}
						// YJRBNYSSRJE is stored under YJRBNYNSJE in the template.
						if (!string.IsNullOrEmpty(A105040List[i].YJRBNYSSRJE))
						{
							A105040[i].YJRBNYNSJE = A105040List[i].YJRBNYSSRJE;
						}
						if (!string.IsNullOrEmpty(A105040List[i].ZCJE))
						{
							A105040[i].ZCJE = A105040List[i].ZCJE;
						}
						if (!string.IsNullOrEmpty(A105040List[i].ZJ))
						{
							A105040[i].ZJ = A105040List[i].ZJ;
						}
						A105040[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105040R = ReportHelper.GenerateForm("M_SB_SDSNBA105040", "MSBSDSNBA105040", dTemplate["M_SB_SDSNBA105040"].MBNR, A105040, IsReadOnly);
			// Right-aligns the cell addressed "3","6". Like every formatting call here, it works
			// on the generated object and so must follow GenerateForm.
			A105040R.SetCellAlignment("3", "6", TextAlignment.Right);
			reportDictionary.Add("M_SB_SDSNBA105040", A105040R);

			// A105050 copies six amounts and ZJ; it has no ID column.
			List<M_SB_SDSNBA105050Entity> A105050 = ReportHelper.GetTemplate<M_SB_SDSNBA105050Entity>("M_SB_SDSNBA105050", dTemplate["M_SB_SDSNBA105050"].MBNR);
			if (Form105050Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105050Entity> A105050List = LoadRows(() => new UC_SB_SDSNBA105050BLL().ScreenUC_SB_SDSNBA105050(new UC_SB_SDSNBA105050Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105050(new SB_SDSNBA105050Entity() { CZWDBH = declarationNo }));
				if (A105050List != null)
				{
					for (int i = 0; i < A105050List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105050List[i].LJJZYHNDKCE))
						{
							A105050[i].LJJZYHNDKCE = A105050List[i].LJJZYHNDKCE;
						}
						if (!string.IsNullOrEmpty(A105050List[i].NSTZJE))
						{
							A105050[i].NSTZJE = A105050List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105050List[i].SSGDKCL))
						{
							A105050[i].SSGDKCL = A105050List[i].SSGDKCL;
						}
						if (!string.IsNullOrEmpty(A105050List[i].SSJE))
						{
							A105050[i].SSJE = A105050List[i].SSJE;
						}
						// YQNDLJJZKCE maps to YQNDZKCE.
						if (!string.IsNullOrEmpty(A105050List[i].YQNDLJJZKCE))
						{
							A105050[i].YQNDZKCE = A105050List[i].YQNDLJJZKCE;
						}
						if (!string.IsNullOrEmpty(A105050List[i].ZZJE))
						{
							A105050[i].ZZJE = A105050List[i].ZZJE;
						}
						if (!string.IsNullOrEmpty(A105050List[i].ZJ))
						{
							A105050[i].ZJ = A105050List[i].ZJ;
						}
						A105050[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}

			var A105050R = ReportHelper.GenerateForm("M_SB_SDSNBA105050", "MSBSDSNBA105050", dTemplate["M_SB_SDSNBA105050"].MBNR, A105050, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105050", A105050R);

			// A105060 copies only JE and ZJ.
			List<M_SB_SDSNBA105060Entity> A105060 = ReportHelper.GetTemplate<M_SB_SDSNBA105060Entity>("M_SB_SDSNBA105060", dTemplate["M_SB_SDSNBA105060"].MBNR);
			if (Form105060Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105060Entity> A105060List = LoadRows(() => new UC_SB_SDSNBA105060BLL().ScreenUC_SB_SDSNBA105060(new UC_SB_SDSNBA105060Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105060(new SB_SDSNBA105060Entity() { CZWDBH = declarationNo }));
				if (A105060List != null)
				{
					for (int i = 0; i < A105060List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105060List[i].JE))
						{
							A105060[i].JE = A105060List[i].JE;
						}
						if (!string.IsNullOrEmpty(A105060List[i].ZJ))
						{
							A105060[i].ZJ = A105060List[i].ZJ;
						}
						A105060[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105060R = ReportHelper.GenerateForm("M_SB_SDSNBA105060", "MSBSDSNBA105060", dTemplate["M_SB_SDSNBA105060"].MBNR, A105060, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105060", A105060R);

			#region A105070graph
			// A105070 is a growable table. Its row list is declared outside the if so the code
			// after GenerateForm can tell whether anything was loaded.
			List<M_SB_SDSNBA105070Entity> A105070 = ReportHelper.GetTemplate<M_SB_SDSNBA105070Entity>("M_SB_SDSNBA105070", dTemplate["M_SB_SDSNBA105070"].MBNR);
			List<UC_SB_SDSNBA105070Entity> A105070List = null;
			if (Form105070Radio.IsChecked == true)
			{
				A105070List = LoadRows(() => new UC_SB_SDSNBA105070BLL().ScreenUC_SB_SDSNBA105070(new UC_SB_SDSNBA105070Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105070(new SB_SDSNBA105070Entity() { CZWDBH = declarationNo }));
				if (A105070List != null)
				{
                    // Pads the template with blank entities until every saved row has a slot. For
                    // example, 4 template rows and 6 saved rows add 2 new entities. With 6
                    // template rows and 4 saved rows nothing is added, and the last 2 template
                    // rows stay unchanged.
                    while(A105070.Count < A105070List.Count){
                        A105070.Add(new ClientEntity.M_SB_SDSNBA105070Entity());
                    }
					for (int i = 0; i < A105070List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105070List[i].GYXJZASSGDJSDKCXE))
						{
							A105070[i].ASSGDDKCXE = A105070List[i].GYXJZASSGDJSDKCXE;
						}
						if (!string.IsNullOrEmpty(A105070List[i].NSTZJE))
						{
							A105070[i].NSTZJE = A105070List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105070List[i].GYXJZNSTZJE))
						{
							A105070[i].NSTZJEGYXJZ = A105070List[i].GYXJZNSTZJE;
						}
						// GYXJZSSJE goes to SSJE, and the GYXJZ and FGYXJZ amounts go to suffixed
						// template fields such as ZZJEGYXJZ and ZZJEFGYXJZ.
						if (!string.IsNullOrEmpty(A105070List[i].GYXJZSSJE))
						{
							A105070[i].SSJE = A105070List[i].GYXJZSSJE;
						}
						if (!string.IsNullOrEmpty(A105070List[i].SZDWMC))
						{
							A105070[i].SZDWMC = A105070List[i].SZDWMC;
						}
						if (!string.IsNullOrEmpty(A105070List[i].FGYXJZZZJE))
						{
							A105070[i].ZZJEFGYXJZ = A105070List[i].FGYXJZZZJE;
						}
						if (!string.IsNullOrEmpty(A105070List[i].GYXJZZZJE))
						{
							A105070[i].ZZJEGYXJZ = A105070List[i].GYXJZZZJE;
						}
						if (!string.IsNullOrEmpty(A105070List[i].ZJ))
						{
							A105070[i].ZJ = A105070List[i].ZJ;
						}
						A105070[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105070R = ReportHelper.GenerateForm("M_SB_SDSNBA105070", "MSBSDSNBA105070", dTemplate["M_SB_SDSNBA105070"].MBNR, A105070, IsReadOnly);
			// Writes the literal 行次 at the cell addressed "0","0" using Location.ColumnPoint,
			// before any clearing below.
			A105070R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			// When the switch is unchecked (list null) or nothing was saved, DataSource is cleared
			// and Refresh is called. The grid then shows no data rows instead of the template's
			// rows.
			if (A105070List == null || A105070List.Count == 0)
			{
				A105070R.DataSource.Clear();
				A105070R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA105070", A105070R);
			#endregion

			#region A105070MXgraph
			// A105070MX reuses A105070's switch and field mapping but is neither padded nor
			// cleared. It therefore always shows at least the template rows and needs as many of
			// them as saved rows.
			List<M_SB_SDSNBA105070MXEntity> A105070MX = ReportHelper.GetTemplate<M_SB_SDSNBA105070MXEntity>("M_SB_SDSNBA105070MX", dTemplate["M_SB_SDSNBA105070MX"].MBNR);
			if (Form105070Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105070MXEntity> A105070MXList = LoadRows(() => new UC_SB_SDSNBA105070MXBLL().ScreenUC_SB_SDSNBA105070MX(new UC_SB_SDSNBA105070MXEntity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105070MX(new SB_SDSNBA105070MXEntity() { CZWDBH = declarationNo }));
				if (A105070MXList != null)
				{
					for (int i = 0; i < A105070MXList.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105070MXList[i].GYXJZASSGDJSDKCXE))
						{
							A105070MX[i].ASSGDDKCXE = A105070MXList[i].GYXJZASSGDJSDKCXE;
						}
						if (!string.IsNullOrEmpty(A105070MXList[i].NSTZJE))
						{
							A105070MX[i].NSTZJE = A105070MXList[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105070MXList[i].GYXJZNSTZJE))
						{
							A105070MX[i].NSTZJEGYXJZ = A105070MXList[i].GYXJZNSTZJE;
						}
						if (!string.IsNullOrEmpty(A105070MXList[i].GYXJZSSJE))
						{
							A105070MX[i].SSJE = A105070MXList[i].GYXJZSSJE;
						}
						if (!string.IsNullOrEmpty(A105070MXList[i].SZDWMC))
						{
							A105070MX[i].SZDWMC = A105070MXList[i].SZDWMC;
						}
						if (!string.IsNullOrEmpty(A105070MXList[i].FGYXJZZZJE))
						{
							A105070MX[i].ZZJEFGYXJZ = A105070MXList[i].FGYXJZZZJE;
						}
						if (!string.IsNullOrEmpty(A105070MXList[i].GYXJZZZJE))
						{
							A105070MX[i].ZZJEGYXJZ = A105070MXList[i].GYXJZZZJE;
						}
						if (!string.IsNullOrEmpty(A105070MXList[i].ZJ))
						{
							A105070MX[i].ZJ = A105070MXList[i].ZJ;
						}
						A105070MX[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105070MXR = ReportHelper.GenerateForm("M_SB_SDSNBA105070MX", "MSBSDSNBA105070MX", dTemplate["M_SB_SDSNBA105070MX"].MBNR, A105070MX, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105070MX", A105070MXR);
			#endregion

			// A105080's stored names put SSJE or ZZJE first, and the template reorders them.
			List<M_SB_SDSNBA105080Entity> A105080 = ReportHelper.GetTemplate<M_SB_SDSNBA105080Entity>("M_SB_SDSNBA105080", dTemplate["M_SB_SDSNBA105080"].MBNR);
			if (Form105080Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105080Entity> A105080List = LoadRows(() => new UC_SB_SDSNBA105080BLL().ScreenUC_SB_SDSNBA105080(new UC_SB_SDSNBA105080Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105080(new SB_SDSNBA105080Entity() { CZWDBH = declarationNo }));
				if (A105080List != null)
				{
					for (int i = 0; i < A105080List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105080List[i].SSJEBNJSSJE))
						{
							// For example, SSJEBNJSSJE goes into BNJSZJE and ZZJEBNSJTXE into
							// BNZJTXE. NSTZJE is stored into JE, not NSTZJE.
							A105080[i].BNJSZJE = A105080List[i].SSJEBNJSSJE;
						}
						if (!string.IsNullOrEmpty(A105080List[i].ZZJEBNSJTXE))
						{
							A105080[i].BNZJTXE = A105080List[i].ZZJEBNSJTXE;
						}
						if (!string.IsNullOrEmpty(A105080List[i].SSJEGDZCJSSJE))
						{
							A105080[i].GDZCJSZJE = A105080List[i].SSJEGDZCJSSJE;
						}
						if (!string.IsNullOrEmpty(A105080List[i].NSTZJE))
						{
							A105080[i].JE = A105080List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105080List[i].SSJELJZJTXE))
						{
							A105080[i].LJZJTXESSJE = A105080List[i].SSJELJZJTXE;
						}
						if (!string.IsNullOrEmpty(A105080List[i].ZZJELJSJTXE))
						{
							A105080[i].LJZJTXEZZJE = A105080List[i].ZZJELJSJTXE;
						}
						if (!string.IsNullOrEmpty(A105080List[i].TZYY))
						{
							A105080[i].TZYY = A105080List[i].TZYY;
						}
						if (!string.IsNullOrEmpty(A105080List[i].SSJEZCJSJC))
						{
							A105080[i].ZCJSJC = A105080List[i].SSJEZCJSJC;
						}
						if (!string.IsNullOrEmpty(A105080List[i].ZZJEZCZZJE))
						{
							A105080[i].ZCZZJE = A105080List[i].ZZJEZCZZJE;
						}
						if (!string.IsNullOrEmpty(A105080List[i].SSJEBNZJTXE))
						{
							A105080[i].ZJTXE = A105080List[i].SSJEBNZJTXE;
						}
						if (!string.IsNullOrEmpty(A105080List[i].ZJ))
						{
							A105080[i].ZJ = A105080List[i].ZJ;
						}
						A105080[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105080R = ReportHelper.GenerateForm("M_SB_SDSNBA105080", "MSBSDSNBA105080", dTemplate["M_SB_SDSNBA105080"].MBNR, A105080, IsReadOnly);
			{
				// Colours white the cells whose first address is "12" and whose second runs from 0
				// to 26, skipping 0, 7, 10, 18 and 26. That is 22 cells, applied whether or not
				// saved rows were loaded. The bare braces around the loop only scope i.
				for (int i = 0; i < 27; ++i)
				{
					if (i == 0 || i == 7 || i == 10 || i == 18 || i == 26) continue;
					A105080R.SetCellBackground("12", i.ToString(), System.Windows.Media.Colors.White);
				}
			}
			reportDictionary.Add("M_SB_SDSNBA105080", A105080R);

			// A105081 uses the 2016 template key and the 2016 entity types, while its switch is
			// still Form105081Radio.
			List<ClientEntity.M_SB_2016SDSNBA105081Entity> A105081 = ReportHelper.GetTemplate<ClientEntity.M_SB_2016SDSNBA105081Entity>("M_SB_2016SDSNBA105081", dTemplate["M_SB_2016SDSNBA105081"].MBNR);
			if (Form105081Radio.IsChecked == true)
			{
				List<ClientEntity.UC_SB_2016SDSNBA105081Entity> A105081List = LoadRows(() => new UC_SB_2016SDSNBA105081BLL().ScreenUC_SB_2016SDSNBA105081(new ClientEntity.UC_SB_2016SDSNBA105081Entity() { CZWDBH = declarationNo }), () => ScreenSB_2016SDSNBA105081(new SB_2016SDSNBA105081Entity() { CZWDBH = declarationNo }));
				if (A105081List != null)
				{
					for (int i = 0; i < A105081List.Count; i++)
					{
						// These fields are tested only against null, so any non-null stored value
						// replaces the template value. XH, XM and ZJ below also skip empty
						// strings.
						if (A105081List[i].FWJZWYZ != null)
						{
							A105081[i].FWJZWYZ = A105081List[i].FWJZWYZ;
						}
						if (A105081List[i].FWJZWSSZJKCE != null)
						{
							A105081[i].FWJZWSSZJKCE = A105081List[i].FWJZWSSZJKCE;
						}
						if (A105081List[i].FJHCLCJXHQTSCSBYZ != null)
						{
							A105081[i].FJHCLCJXHQTSCSBYZ = A105081List[i].FJHCLCJXHQTSCSBYZ;
						}
						if (A105081List[i].FJHCLCJXHQTSCSBSSZJKCE != null)
						{
							A105081[i].FJHCLCJXHQTSCSBSSZJKCE = A105081List[i].FJHCLCJXHQTSCSBSSZJKCE;
						}
						if (A105081List[i].YSCJYHDXGDQJGJJJYZ != null)
						{
							A105081[i].YSCJYHDXGDQJGJJJYZ = A105081List[i].YSCJYHDXGDQJGJJJYZ;
						}
						if (A105081List[i].YSCJYHDXGDQJGJJJSSZJKCE != null)
						{
							A105081[i].YSCJYHDXGDQJGJJJSSZJKCE = A105081List[i].YSCJYHDXGDQJGJJJSSZJKCE;
						}
						if (A105081List[i].FJHCLCYWDYSGJYZ != null)
						{
							A105081[i].FJHCLCYWDYSGJYZ = A105081List[i].FJHCLCYWDYSGJYZ;
						}
						if (A105081List[i].FJHCLCYWDYSGJSSZJKCE != null)
						{
							A105081[i].FJHCLCYWDYSGJSSZJKCE = A105081List[i].FJHCLCYWDYSGJSSZJKCE;
						}
						if (A105081List[i].DZSBYZ != null)
						{
							A105081[i].DZSBYZ = A105081List[i].DZSBYZ;
						}
						if (A105081List[i].DZSBSSZJKCE != null)
						{
							A105081[i].DZSBSSZJKCE = A105081List[i].DZSBSSZJKCE;
						}
						if (A105081List[i].QTYZ != null)
						{
							A105081[i].QTYZ = A105081List[i].QTYZ;
						}
						if (A105081List[i].QTSSZJKCE != null)
						{
							A105081[i].QTSSZJKCE = A105081List[i].QTSSZJKCE;
						}
						if (A105081List[i].SSZJKCEHJYZ != null)
						{
							A105081[i].SSZJKCEHJYZ = A105081List[i].SSZJKCEHJYZ;
						}
						if (A105081List[i].SSZJKCEHJKJZJE != null)
						{
							A105081[i].SSZJKCEHJKJZJE = A105081List[i].SSZJKCEHJKJZJE;
						}
						if (A105081List[i].SSZJKCEHJZCZJE != null)
						{
							A105081[i].SSZJKCEHJZCZJE = A105081List[i].SSZJKCEHJZCZJE;
						}
						if (A105081List[i].SSZJKCEHJSSZJE != null)
						{
							A105081[i].SSZJKCEHJSSZJE = A105081List[i].SSZJKCEHJSSZJE;
						}
						if (A105081List[i].SSZJKCEHJNSJSE != null)
						{
							A105081[i].SSZJKCEHJNSJSE = A105081List[i].SSZJKCEHJNSJSE;
						}
						if (A105081List[i].SSZJKCEHJJSZJYHTJE != null)
						{
							A105081[i].SSZJKCEHJJSZJYHTJE = A105081List[i].SSZJKCEHJJSZJYHTJE;
						}
						if (!string.IsNullOrEmpty(A105081List[i].XH))
						{
							A105081[i].XH = A105081List[i].XH;
						}
						if (!string.IsNullOrEmpty(A105081List[i].XM))
						{
							A105081[i].XM = A105081List[i].XM;
						}
						if (!string.IsNullOrEmpty(A105081List[i].ZJ))
						{
							A105081[i].ZJ = A105081List[i].ZJ;
						}
						A105081[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			// Both the key and the second GenerateForm argument carry the 2016 prefix, matching
			// the template lookup.
			var A105081R = ReportHelper.GenerateForm("M_SB_2016SDSNBA105081", "MSB2016SDSNBA105081", dTemplate["M_SB_2016SDSNBA105081"].MBNR, A105081, IsReadOnly);
			reportDictionary.Add("M_SB_2016SDSNBA105081", A105081R);

			// A105090 copies three amounts and ZJ.
			List<M_SB_SDSNBA105090Entity> A105090 = ReportHelper.GetTemplate<M_SB_SDSNBA105090Entity>("M_SB_SDSNBA105090", dTemplate["M_SB_SDSNBA105090"].MBNR);
			if (Form105090Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105090Entity> A105090List = LoadRows(() => new UC_SB_SDSNBA105090BLL().ScreenUC_SB_SDSNBA105090(new UC_SB_SDSNBA105090Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105090(new SB_SDSNBA105090Entity() { CZWDBH = declarationNo }));
				if (A105090List != null)
				{
					for (int i = 0; i < A105090List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105090List[i].NSTZJE))
						{
							A105090[i].NSTZJE = A105090List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105090List[i].SSJE))
						{
							A105090[i].SSJE = A105090List[i].SSJE;
						}
						if (!string.IsNullOrEmpty(A105090List[i].ZZJE))
						{
							A105090[i].ZZJE = A105090List[i].ZZJE;
						}
						if (!string.IsNullOrEmpty(A105090List[i].ZJ))
						{
							A105090[i].ZJ = A105090List[i].ZJ;
						}
						A105090[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105090R = ReportHelper.GenerateForm("M_SB_SDSNBA105090", "MSBSDSNBA105090", dTemplate["M_SB_SDSNBA105090"].MBNR, A105090, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105090", A105090R);


			#region A105091graph

			// All five A105091 templates are fetched and their row lists declared before the
			// switch test. The lists stay null unless Form105091Radio is checked, and that null is
			// later read to decide clearing.
			List<M_SB_SDSNBA105091MX1Entity> A105091MX1 = ReportHelper.GetTemplate<M_SB_SDSNBA105091MX1Entity>("M_SB_SDSNBA105091MX1", dTemplate["M_SB_SDSNBA105091MX1"].MBNR);

			List<UC_SB_SDSNBA105091MX1Entity> A105091MX1List = null;
			List<M_SB_SDSNBA105091MX2Entity> A105091MX2 = ReportHelper.GetTemplate<M_SB_SDSNBA105091MX2Entity>("M_SB_SDSNBA105091MX2", dTemplate["M_SB_SDSNBA105091MX2"].MBNR);
			List<UC_SB_SDSNBA105091MX2Entity> A105091MX2List = null;
			List<M_SB_SDSNBA105091MX3Entity> A105091MX3 = ReportHelper.GetTemplate<M_SB_SDSNBA105091MX3Entity>("M_SB_SDSNBA105091MX3", dTemplate["M_SB_SDSNBA105091MX3"].MBNR);
			List<UC_SB_SDSNBA105091MX3Entity> A105091MX3List = null;
			List<M_SB_SDSNBA105091MX4Entity> A105091MX4 = ReportHelper.GetTemplate<M_SB_SDSNBA105091MX4Entity>("M_SB_SDSNBA105091MX4", dTemplate["M_SB_SDSNBA105091MX4"].MBNR);
			List<UC_SB_SDSNBA105091MX4Entity> A105091MX4List = null;
			List<M_SB_SDSNBA105091MX5Entity> A105091MX5 = ReportHelper.GetTemplate<M_SB_SDSNBA105091MX5Entity>("M_SB_SDSNBA105091MX5", dTemplate["M_SB_SDSNBA105091MX5"].MBNR);
			List<UC_SB_SDSNBA105091MX5Entity> A105091MX5List = null;
			if (Form105091Radio.IsChecked == true)
			{
                
				A105091MX1List = LoadRows(() => new UC_SB_SDSNBA105091MX1BLL().ScreenUC_SB_SDSNBA105091MX1(new UC_SB_SDSNBA105091MX1Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105091MX1(new SB_SDSNBA105091MX1Entity() { CZWDBH = declarationNo }));
				if (A105091MX1List != null)
				{
                    // MX1 to MX4 are padded to the saved row count the same way as A105070.
                    while(A105091MX1.Count < A105091MX1List.Count){
                        A105091MX1.Add(new ClientEntity.M_SB_SDSNBA105091MX1Entity()); }
					for (int i = 0; i < A105091MX1List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105091MX1List[i].CZSR))
						{
							A105091MX1[i].CZSR = A105091MX1List[i].CZSR;
						}
						if (!string.IsNullOrEmpty(A105091MX1List[i].JSJC))
						{
							A105091MX1[i].JSJC = A105091MX1List[i].JSJC;
						}
						if (!string.IsNullOrEmpty(A105091MX1List[i].NSTZJE))
						{
							A105091MX1[i].NSTZJE = A105091MX1List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105091MX1List[i].PCSR))
						{
							A105091MX1[i].PCSR = A105091MX1List[i].PCSR;
						}
						if (!string.IsNullOrEmpty(A105091MX1List[i].SSJE))
						{
							A105091MX1[i].SSJE = A105091MX1List[i].SSJE;
						}
						if (!string.IsNullOrEmpty(A105091MX1List[i].XM))
						{
							A105091MX1[i].XM = A105091MX1List[i].XM;
						}
						if (!string.IsNullOrEmpty(A105091MX1List[i].ZZJE))
						{
							A105091MX1[i].ZZJE = A105091MX1List[i].ZZJE;
						}
						if (!string.IsNullOrEmpty(A105091MX1List[i].ZJ))
						{
							A105091MX1[i].ZJ = A105091MX1List[i].ZJ;
						}
						A105091MX1[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
				A105091MX2List = LoadRows(() => new UC_SB_SDSNBA105091MX2BLL().ScreenUC_SB_SDSNBA105091MX2(new UC_SB_SDSNBA105091MX2Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105091MX2(new SB_SDSNBA105091MX2Entity() { CZWDBH = declarationNo }));
				if (A105091MX2List != null)
				{
                    while(A105091MX2.Count < A105091MX2List.Count){
                        A105091MX2.Add(new ClientEntity.M_SB_SDSNBA105091MX2Entity()); }
					for (int i = 0; i < A105091MX2List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105091MX2List[i].CZSR))
						{
							A105091MX2[i].CZSR = A105091MX2List[i].CZSR;
						}
						if (!string.IsNullOrEmpty(A105091MX2List[i].JSJC))
						{
							A105091MX2[i].JSJC = A105091MX2List[i].JSJC;
						}
						if (!string.IsNullOrEmpty(A105091MX2List[i].NSTZJE))
						{
							A105091MX2[i].NSTZJE = A105091MX2List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105091MX2List[i].PCSR))
						{
							A105091MX2[i].PCSR = A105091MX2List[i].PCSR;
						}
						if (!string.IsNullOrEmpty(A105091MX2List[i].SSJE))
						{
							A105091MX2[i].SSJE = A105091MX2List[i].SSJE;
						}
						if (!string.IsNullOrEmpty(A105091MX2List[i].XM))
						{
							A105091MX2[i].XM = A105091MX2List[i].XM;
						}
						if (!string.IsNullOrEmpty(A105091MX2List[i].ZZJE))
						{
							A105091MX2[i].ZZJE = A105091MX2List[i].ZZJE;
						}
						if (!string.IsNullOrEmpty(A105091MX2List[i].ZJ))
						{
							A105091MX2[i].ZJ = A105091MX2List[i].ZJ;
						}
						A105091MX2[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
				A105091MX3List = LoadRows(() => new UC_SB_SDSNBA105091MX3BLL().ScreenUC_SB_SDSNBA105091MX3(new UC_SB_SDSNBA105091MX3Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105091MX3(new SB_SDSNBA105091MX3Entity() { CZWDBH = declarationNo }));
				if (A105091MX3List != null)
				{
                    while(A105091MX3.Count < A105091MX3List.Count){
                        A105091MX3.Add(new ClientEntity.M_SB_SDSNBA105091MX3Entity()); }
					for (int i = 0; i < A105091MX3List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105091MX3List[i].CZSR))
						{
							A105091MX3[i].CZSR = A105091MX3List[i].CZSR;
						}
						if (!string.IsNullOrEmpty(A105091MX3List[i].JSJC))
						{
							A105091MX3[i].JSJC = A105091MX3List[i].JSJC;
						}
						if (!string.IsNullOrEmpty(A105091MX3List[i].NSTZJE))
						{
							A105091MX3[i].NSTZJE = A105091MX3List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105091MX3List[i].PCSR))
						{
							A105091MX3[i].PCSR = A105091MX3List[i].PCSR;
						}
						if (!string.IsNullOrEmpty(A105091MX3List[i].SSJE))
						{
							A105091MX3[i].SSJE = A105091MX3List[i].SSJE;
						}
						if (!string.IsNullOrEmpty(A105091MX3List[i].XM))
						{
							A105091MX3[i].XM = A105091MX3List[i].XM;
						}
						if (!string.IsNullOrEmpty(A105091MX3List[i].ZZJE))
						{
							A105091MX3[i].ZZJE = A105091MX3List[i].ZZJE;
						}
						if (!string.IsNullOrEmpty(A105091MX3List[i].ZJ))
						{
							A105091MX3[i].ZJ = A105091MX3List[i].ZJ;
						}
						A105091MX3[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
				A105091MX4List = LoadRows(() => new UC_SB_SDSNBA105091MX4BLL().ScreenUC_SB_SDSNBA105091MX4(new UC_SB_SDSNBA105091MX4Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105091MX4(new SB_SDSNBA105091MX4Entity() { CZWDBH = declarationNo }));
				if (A105091MX4List != null)
				{
                    while(A105091MX4.Count < A105091MX4List.Count){
                        A105091MX4.Add(new ClientEntity.M_SB_SDSNBA105091MX4Entity()); }
					for (int i = 0; i < A105091MX4List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105091MX4List[i].CZSR))
						{
							A105091MX4[i].CZSR = A105091MX4List[i].CZSR;
						}
						if (!string.IsNullOrEmpty(A105091MX4List[i].JSJC))
						{
							A105091MX4[i].JSJC = A105091MX4List[i].JSJC;
						}
						if (!string.IsNullOrEmpty(A105091MX4List[i].NSTZJE))
						{
							A105091MX4[i].NSTZJE = A105091MX4List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105091MX4List[i].PCSR))
						{
							A105091MX4[i].PCSR = A105091MX4List[i].PCSR;
						}
						if (!string.IsNullOrEmpty(A105091MX4List[i].SSJE))
						{
							A105091MX4[i].SSJE = A105091MX4List[i].SSJE;
						}
						if (!string.IsNullOrEmpty(A105091MX4List[i].XM))
						{
							A105091MX4[i].XM = A105091MX4List[i].XM;
						}
						if (!string.IsNullOrEmpty(A105091MX4List[i].ZZJE))
						{
							A105091MX4[i].ZZJE = A105091MX4List[i].ZZJE;
						}
						if (!string.IsNullOrEmpty(A105091MX4List[i].ZJ))
						{
							A105091MX4[i].ZJ = A105091MX4List[i].ZJ;
						}
						A105091MX4[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
				// MX5 is copied by index without padding, so its template must already have as
				// many rows as were saved.
				A105091MX5List = LoadRows(() => new UC_SB_SDSNBA105091MX5BLL().ScreenUC_SB_SDSNBA105091MX5(new UC_SB_SDSNBA105091MX5Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105091MX5(new SB_SDSNBA105091MX5Entity() { CZWDBH = declarationNo }));
				if (A105091MX5List != null)
				{
					for (int i = 0; i < A105091MX5List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105091MX5List[i].CZSR))
						{
							A105091MX5[i].CZSR = A105091MX5List[i].CZSR;
						}
						if (!string.IsNullOrEmpty(A105091MX5List[i].JSJC))
						{
							A105091MX5[i].JSJC = A105091MX5List[i].JSJC;
						}
						if (!string.IsNullOrEmpty(A105091MX5List[i].NSTZJE))
						{
							A105091MX5[i].NSTZJE = A105091MX5List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105091MX5List[i].PCSR))
						{
							A105091MX5[i].PCSR = A105091MX5List[i].PCSR;
						}
						if (!string.IsNullOrEmpty(A105091MX5List[i].SSJE))
						{
							A105091MX5[i].SSJE = A105091MX5List[i].SSJE;
						}
						if (!string.IsNullOrEmpty(A105091MX5List[i].XM))
						{
							A105091MX5[i].XM = A105091MX5List[i].XM;
						}
						if (!string.IsNullOrEmpty(A105091MX5List[i].ZZJE))
						{
							A105091MX5[i].ZZJE = A105091MX5List[i].ZZJE;
						}
						if (!string.IsNullOrEmpty(A105091MX5List[i].ZJ))
						{
							A105091MX5[i].ZJ = A105091MX5List[i].ZJ;
						}
                        A105091MX5[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}

			var A105091MX1R = ReportHelper.GenerateForm("M_SB_SDSNBA105091MX1", "MSBSDSNBA105091MX1", dTemplate["M_SB_SDSNBA105091MX1"].MBNR, A105091MX1, IsReadOnly);
            // Merges columns 1 to 7 of row 2 in the MX1 grid, then left-aligns that title cell.
            // MX2 to MX4 below do the same on row 0.
            A105091MX1R.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 2}, new GridPointEntity() {ColumnPoint = 7 , RowPoint = 2 }, false);
			A105091MX1R.SetTitleCellAlignment("1", "2", TextAlignment.Left);
			A105091MX1R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			// Writes 小计 at the RowPoint location, beside the 行次 label written on the column side.
			A105091MX1R.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.RowPoint);
			// Empty or unloaded MX1 data empties the grid, as for A105070.
			if (A105091MX1List == null || A105091MX1List.Count == 0)
			{
				A105091MX1R.DataSource.Clear();
				A105091MX1R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA105091MX1", A105091MX1R);

			var A105091MX2R = ReportHelper.GenerateForm("M_SB_SDSNBA105091MX2", "MSBSDSNBA105091MX2", dTemplate["M_SB_SDSNBA105091MX2"].MBNR, A105091MX2, IsReadOnly);
            A105091MX2R.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() {ColumnPoint = 7 , RowPoint = 0 }, false);
			A105091MX2R.SetTitleCellAlignment("1", "0", TextAlignment.Left);
			A105091MX2R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			A105091MX2R.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.RowPoint);
			if (A105091MX2List == null || A105091MX2List.Count == 0)
			{
				A105091MX2R.DataSource.Clear();
				A105091MX2R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA105091MX2", A105091MX2R);

			var A105091MX3R = ReportHelper.GenerateForm("M_SB_SDSNBA105091MX3", "MSBSDSNBA105091MX3", dTemplate["M_SB_SDSNBA105091MX3"].MBNR, A105091MX3, IsReadOnly);
            A105091MX3R.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() {ColumnPoint = 7 , RowPoint = 0 }, false);
			A105091MX3R.SetTitleCellAlignment("1", "0", TextAlignment.Left);
			A105091MX3R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			A105091MX3R.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.RowPoint);
			if (A105091MX3List == null || A105091MX3List.Count == 0)
			{
				A105091MX3R.DataSource.Clear();
				A105091MX3R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA105091MX3", A105091MX3R);

			var A105091MX4R = ReportHelper.GenerateForm("M_SB_SDSNBA105091MX4", "MSBSDSNBA105091MX4", dTemplate["M_SB_SDSNBA105091MX4"].MBNR, A105091MX4, IsReadOnly);
            A105091MX4R.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() {ColumnPoint = 7 , RowPoint = 0 }, false);
			A105091MX4R.SetTitleCellAlignment("1", "0", TextAlignment.Left);
			A105091MX4R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			A105091MX4R.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.RowPoint);
			if (A105091MX4List == null || A105091MX4List.Count == 0)
			{
				A105091MX4R.DataSource.Clear();
				A105091MX4R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA105091MX4", A105091MX4R);

			// MX5 gets none of the merging, labels or clearing applied to MX1 to MX4.
			var A105091MX5R = ReportHelper.GenerateForm("M_SB_SDSNBA105091MX5", "MSBSDSNBA105091MX5", dTemplate["M_SB_SDSNBA105091MX5"].MBNR, A105091MX5, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105091MX5", A105091MX5R);
			#endregion

			// The A105100 stored names lead with TSXSWCL or YBXSWCL, and the template puts that
			// part after the amount kind. For example, TSXSWCLSSJE goes into SSJETSXSWCL.
			List<M_SB_SDSNBA105100Entity> A105100 = ReportHelper.GetTemplate<M_SB_SDSNBA105100Entity>("M_SB_SDSNBA105100", dTemplate["M_SB_SDSNBA105100"].MBNR);
			if (Form105100Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105100Entity> A105100List = LoadRows(() => new UC_SB_SDSNBA105100BLL().ScreenUC_SB_SDSNBA105100(new UC_SB_SDSNBA105100Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105100(new SB_SDSNBA105100Entity() { CZWDBH = declarationNo }));
				if (A105100List != null)
				{
					for (int i = 0; i < A105100List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105100List[i].NSTZJE))
						{
							A105100[i].NSTZJE = A105100List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105100List[i].TSXSWCLSTZJE))
						{
							A105100[i].NSTZJETSXSWCL = A105100List[i].TSXSWCLSTZJE;
						}
						if (!string.IsNullOrEmpty(A105100List[i].YBXSWCLNSTZJE))
						{
							A105100[i].NSTZJEYBXSWCL = A105100List[i].YBXSWCLNSTZJE;
						}
						if (!string.IsNullOrEmpty(A105100List[i].TSXSWCLSSJE))
						{
							A105100[i].SSJETSXSWCL = A105100List[i].TSXSWCLSSJE;
						}
						if (!string.IsNullOrEmpty(A105100List[i].YBXSWCLSSJE))
						{
							A105100[i].SSJEYBXSWCL = A105100List[i].YBXSWCLSSJE;
						}
						if (!string.IsNullOrEmpty(A105100List[i].TSXSWCLZZJE))
						{
							A105100[i].ZZJETSXSWCL = A105100List[i].TSXSWCLZZJE;
						}
						if (!string.IsNullOrEmpty(A105100List[i].YBXSWCLZZJE))
						{
							A105100[i].ZZJEYBXSWCL = A105100List[i].YBXSWCLZZJE;
						}
						if (!string.IsNullOrEmpty(A105100List[i].ZJ))
						{
							A105100[i].ZJ = A105100List[i].ZJ;
						}
						A105100[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105100R = ReportHelper.GenerateForm("M_SB_SDSNBA105100", "MSBSDSNBA105100", dTemplate["M_SB_SDSNBA105100"].MBNR, A105100, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105100", A105100R);

			// A105110 copies only JE and ZJ.
			List<M_SB_SDSNBA105110Entity> A105110 = ReportHelper.GetTemplate<M_SB_SDSNBA105110Entity>("M_SB_SDSNBA105110", dTemplate["M_SB_SDSNBA105110"].MBNR);
			if (Form105110Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105110Entity> A105110List = LoadRows(() => new UC_SB_SDSNBA105110BLL().ScreenUC_SB_SDSNBA105110(new UC_SB_SDSNBA105110Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105110(new SB_SDSNBA105110Entity() { CZWDBH = declarationNo }));
				if (A105110List != null)
				{
					for (int i = 0; i < A105110List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105110List[i].JE))
						{
							A105110[i].JE = A105110List[i].JE;
						}
						if (!string.IsNullOrEmpty(A105110List[i].ZJ))
						{
							A105110[i].ZJ = A105110List[i].ZJ;
						}
						A105110[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105110R = ReportHelper.GenerateForm("M_SB_SDSNBA105110", "MSBSDSNBA105110", dTemplate["M_SB_SDSNBA105110"].MBNR, A105110, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105110", A105110R);

			// A105120 copies three amounts and ZJ.
			List<M_SB_SDSNBA105120Entity> A105120 = ReportHelper.GetTemplate<M_SB_SDSNBA105120Entity>("M_SB_SDSNBA105120", dTemplate["M_SB_SDSNBA105120"].MBNR);
			if (Form105120Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA105120Entity> A105120List = LoadRows(() => new UC_SB_SDSNBA105120BLL().ScreenUC_SB_SDSNBA105120(new UC_SB_SDSNBA105120Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA105120(new SB_SDSNBA105120Entity() { CZWDBH = declarationNo }));
				if (A105120List != null)
				{
					for (int i = 0; i < A105120List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A105120List[i].NSTZJE))
						{
							A105120[i].NSTZJE = A105120List[i].NSTZJE;
						}
						if (!string.IsNullOrEmpty(A105120List[i].SSJE))
						{
							A105120[i].SSJE = A105120List[i].SSJE;
						}
						if (!string.IsNullOrEmpty(A105120List[i].ZZJE))
						{
							A105120[i].ZZJE = A105120List[i].ZZJE;
						}
						if (!string.IsNullOrEmpty(A105120List[i].ZJ))
						{
							A105120[i].ZJ = A105120List[i].ZJ;
						}
						A105120[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A105120R = ReportHelper.GenerateForm("M_SB_SDSNBA105120", "MSBSDSNBA105120", dTemplate["M_SB_SDSNBA105120"].MBNR, A105120, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA105120", A105120R);


			// A106000 copies the per-year loss columns, the ND year and ID.
			List<M_SB_SDSNBA106000Entity> A106000 = ReportHelper.GetTemplate<M_SB_SDSNBA106000Entity>("M_SB_SDSNBA106000", dTemplate["M_SB_SDSNBA106000"].MBNR);
			if (Form106000Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA106000Entity> A106000List = LoadRows(() => new UC_SB_SDSNBA106000BLL().ScreenUC_SB_SDSNBA106000(new UC_SB_SDSNBA106000Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA106000(new SB_SDSNBA106000Entity() { CZWDBH = declarationNo }));
				if (A106000List != null)
				{
					for (int i = 0; i < A106000List.Count; i++)
					{
						// BNDSJMBDYQNDKSE maps to BNSJMBDYQNDKSE, and further down QSANDU maps to
						// QSANND.
						if (!string.IsNullOrEmpty(A106000List[i].BNDSJMBDYQNDKSE))
						{
							A106000[i].BNSJMBDYQNDKSE = A106000List[i].BNDSJMBDYQNDKSE;
						}
						if (!string.IsNullOrEmpty(A106000List[i].DNKMBDKSE))
						{
							A106000[i].DNKMBDKSE = A106000List[i].DNKMBDKSE;
						}
						if (!string.IsNullOrEmpty(A106000List[i].HBFLZRKMBDKSE))
						{
							A106000[i].HBFLZRKMBDKSE = A106000List[i].HBFLZRKMBDKSE;
						}
						if (!string.IsNullOrEmpty(A106000List[i].HJ))
						{
							A106000[i].HJ = A106000List[i].HJ;
						}

						if (A106000List[i].CZWDXH != null)
						{
							A106000[i].ID = Convert.ToInt32(A106000List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A106000List[i].KJZYHNDMBDKSE))
						{
							A106000[i].KJZYHNDMBDKSE = A106000List[i].KJZYHNDMBDKSE;
						}
						if (!string.IsNullOrEmpty(A106000List[i].ND))
						{
							A106000[i].ND = A106000List[i].ND;
						}
						if (!string.IsNullOrEmpty(A106000List[i].NSTZHSD))
						{
							A106000[i].NSTZHSD = A106000List[i].NSTZHSD;
						}
						if (!string.IsNullOrEmpty(A106000List[i].QERND))
						{
							A106000[i].QERND = A106000List[i].QERND;
						}
						if (!string.IsNullOrEmpty(A106000List[i].QSANDU))
						{
							A106000[i].QSANND = A106000List[i].QSANDU;
						}
						if (!string.IsNullOrEmpty(A106000List[i].QSIND))
						{
							A106000[i].QSIND = A106000List[i].QSIND;
						}
						if (!string.IsNullOrEmpty(A106000List[i].QYIND))
						{
							A106000[i].QYIND = A106000List[i].QYIND;
						}
						if (!string.IsNullOrEmpty(A106000List[i].ZJ))
						{
							A106000[i].ZJ = A106000List[i].ZJ;
						}
						A106000[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A106000R = ReportHelper.GenerateForm("M_SB_SDSNBA106000", "MSBSDSNBA106000", dTemplate["M_SB_SDSNBA106000"].MBNR, A106000, IsReadOnly);
			// Left-aligns the cell addressed "2","6" of A106000.
			A106000R.SetCellAlignment("2", "6", TextAlignment.Left);
			reportDictionary.Add("M_SB_SDSNBA106000", A106000R);


			#region A107spliter
			// In the A107 group, 107011, 107012 and 107014 are padded and emptied like A105070,
			// while the rest copy by index onto fixed templates.
			List<M_SB_SDSNBA107010Entity> A107010 = ReportHelper.GetTemplate<M_SB_SDSNBA107010Entity>("M_SB_SDSNBA107010", dTemplate["M_SB_SDSNBA107010"].MBNR);
			if (Form107010Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA107010Entity> A107010List = LoadRows(() => new UC_SB_SDSNBA107010BLL().ScreenUC_SB_SDSNBA107010(new UC_SB_SDSNBA107010Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107010(new SB_SDSNBA107010Entity() { CZWDBH = declarationNo }));
				if (A107010List != null)
				{
					for (int i = 0; i < A107010List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A107010List[i].JE))
						{
							A107010[i].JE = A107010List[i].JE;
						}
						if (!string.IsNullOrEmpty(A107010List[i].XM))
						{
							A107010[i].XM = A107010List[i].XM;
						}
						if (!string.IsNullOrEmpty(A107010List[i].ZJ))
						{
							A107010[i].ZJ = A107010List[i].ZJ;
						}
						A107010[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A107010R = ReportHelper.GenerateForm("M_SB_SDSNBA107010", "MSBSDSNBA107010", dTemplate["M_SB_SDSNBA107010"].MBNR, A107010, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA107010", A107010R);

			List<M_SB_SDSNBA107011Entity> A107011 = ReportHelper.GetTemplate<M_SB_SDSNBA107011Entity>("M_SB_SDSNBA107011", dTemplate["M_SB_SDSNBA107011"].MBNR);
			List<UC_SB_SDSNBA107011Entity> A107011List = null;
			if (Form107011Radio.IsChecked == true)
			{
				A107011List = LoadRows(() => new UC_SB_SDSNBA107011BLL().ScreenUC_SB_SDSNBA107011(new UC_SB_SDSNBA107011Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107011(new SB_SDSNBA107011Entity() { CZWDBH = declarationNo }));
				if (A107011List != null)
				{
                    while(A107011.Count < A107011List.Count){
                        A107011.Add(new ClientEntity.M_SB_SDSNBA107011Entity());
                    }
					for (int i = 0; i < A107011List.Count; i++)
					{
						// Nearly every A107011 field changes name between the stored and template
						// entity. For example, BTZQYTB goes into BTZDQY and TZXZTB into TZXZValue,
						// so keep each pair as written.
						if (!string.IsNullOrEmpty(A107011List[i].BQSQYLJWFPLRHLJYYGJJYXYBF))
						{
							A107011[i].BQSQYLJWFPLRHLJYYYXYBF = A107011List[i].BQSQYLJWFPLRHLJYYGJJYXYBF;
						}
						if (!string.IsNullOrEmpty(A107011List[i].BTZQYTB))
						{
							A107011[i].BTZDQY = A107011List[i].BTZQYTB;
						}
						if (!string.IsNullOrEmpty(A107011List[i].BTZQYZCLRFPHZGJDSJ))
						{
							A107011[i].BTZQYZCLRFPFZGJDSJ = A107011List[i].BTZQYZCLRFPHZGJDSJ;
						}
						if (!string.IsNullOrEmpty(A107011List[i].CBTZQYCHHJSTZQDDZC))
						{
							A107011[i].CBTZDQYCHHJSZC = A107011List[i].CBTZQYCHHJSTZQDDZC;
						}
						if (!string.IsNullOrEmpty(A107011List[i].CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ))
						{
							A107011[i].CHFJSTZXYBTZQYLJWFPLRHLJYYGJ = A107011List[i].CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ;
						}
						if (!string.IsNullOrEmpty(A107011List[i].FDDBTZQYQSSYZC))
						{
							A107011[i].FDDBQZDQYQSSYZC = A107011List[i].FDDBTZQYQSSYZC;
						}
						if (!string.IsNullOrEmpty(A107011List[i].HJ))
						{
							A107011[i].HJ = A107011List[i].HJ;
						}
						if (!string.IsNullOrEmpty(A107011List[i].JSTZBL))
						{
							A107011[i].JSTZBL = A107011List[i].JSTZBL;
						}
						if (!string.IsNullOrEmpty(A107011List[i].QDZCZCGHSCSTZCBBF))
						{
							A107011[i].QDZCZCGSHCSTZCBBF = A107011List[i].QDZCZCGHSCSTZCBBF;
						}
						// SHCSTZBL is stored into SHCSTZCB.
						if (!string.IsNullOrEmpty(A107011List[i].SHCSTZBL))
						{
							A107011[i].SHCSTZCB = A107011List[i].SHCSTZBL;
						}
						if (!string.IsNullOrEmpty(A107011List[i].TZBL))
						{
							A107011[i].TZBL = A107011List[i].TZBL;
						}
						if (!string.IsNullOrEmpty(A107011List[i].TZCB))
						{
							A107011[i].TZCB = A107011List[i].TZCB;
						}
						if (!string.IsNullOrEmpty(A107011List[i].TZXZTB))
						{
							A107011[i].TZXZValue = A107011List[i].TZXZTB;
						}
						if (!string.IsNullOrEmpty(A107011List[i].YJDGSYBGSDLXHLDQYXZTZSYJE))
						{
							A107011[i].YJDGSBGSDGXHLDQYXTZSYJE = A107011List[i].YJDGSYBGSDLXHLDQYXZTZSYJE;
						}
						if (!string.IsNullOrEmpty(A107011List[i].BTZQYQSQRJEYQRDGXSD))
						{
							A107011[i].YQRDGXSDBTZQYQSJE = A107011List[i].BTZQYQSQRJEYQRDGXSD;
						}
						if (!string.IsNullOrEmpty(A107011List[i].CHHJSTZQRJEYQRDGXSD))
						{
							A107011[i].YQRDGXSDCHFJSTZJE = A107011List[i].CHHJSTZQRJEYQRDGXSD;
						}
						if (!string.IsNullOrEmpty(A107011List[i].ZJ))
						{
							A107011[i].ZJ = A107011List[i].ZJ;
						}
						A107011[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A107011R = ReportHelper.GenerateForm("M_SB_SDSNBA107011", "MSBSDSNBA107011", dTemplate["M_SB_SDSNBA107011"].MBNR, A107011, IsReadOnly);
			A107011R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			// An unchecked Form107011Radio or zero saved rows empties the A107011 grid.
			if (A107011List == null || A107011List.Count == 0)
			{
				A107011R.DataSource.Clear();
				A107011R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA107011", A107011R);

			List<M_SB_SDSNBA107012Entity> A107012 = ReportHelper.GetTemplate<M_SB_SDSNBA107012Entity>("M_SB_SDSNBA107012", dTemplate["M_SB_SDSNBA107012"].MBNR);
			List<UC_SB_SDSNBA107012Entity> A107012List = null;
			if (Form107012Radio.IsChecked == true)
			{
				A107012List = LoadRows(() => new UC_SB_SDSNBA107012BLL().ScreenUC_SB_SDSNBA107012(new UC_SB_SDSNBA107012Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107012(new SB_SDSNBA107012Entity() { CZWDBH = declarationNo }));
				if (A107012List != null)
				{
                    while(A107012.Count < A107012List.Count){
                        A107012.Add(new ClientEntity.M_SB_SDSNBA107012Entity());
                    }
					for (int i = 0; i < A107012List.Count; i++)
					{
						// The A107012 stored names use ZGLY where the template uses ZHLY. For
						// example, ZGLYDZY goes into ZHLYDZY.
						if (!string.IsNullOrEmpty(A107012List[i].FGTJDZGLYZYSCCPQDDSRZE))
						{
							A107012[i].FHTJDZHLYZYSCCPDSRZE = A107012List[i].FGTJDZGLYZYSCCPQDDSRZE;
						}
						if (!string.IsNullOrEmpty(A107012List[i].SCDCPMC))
						{
							A107012[i].SCDCPMC = A107012List[i].SCDCPMC;
						}
						// The category code goes to a ...Value property, as ZJZL and TZXZ do
						// elsewhere.
						if (!string.IsNullOrEmpty(A107012List[i].SYZYZGLYQYSDSYHMLLB))
						{
							A107012[i].SYZYZHLYQYSDSYFMLLBValue = A107012List[i].SYZYZGLYQYSDSYHMLLB;
						}
						if (!string.IsNullOrEmpty(A107012List[i].ZGLYDZY))
						{
							A107012[i].ZHLYDZY = A107012List[i].ZGLYDZY;
						}
						if (!string.IsNullOrEmpty(A107012List[i].ZGLYDZYZSCCPCLDBL))
						{
							A107012[i].ZHLYDZYZSCCPCLDBL = A107012List[i].ZGLYDZYZSCCPCLDBL;
						}
						if (!string.IsNullOrEmpty(A107012List[i].ZGLYZYJJSR))
						{
							A107012[i].ZHLYZYJJSR = A107012List[i].ZGLYZYJJSR;
						}
						if (!string.IsNullOrEmpty(A107012List[i].ZYZGLYQYSDSYHMLGDDBZ))
						{
							A107012[i].ZYZHLYQYSDSYFMLGDDBZ = A107012List[i].ZYZGLYQYSDSYHMLGDDBZ;
						}
						if (!string.IsNullOrEmpty(A107012List[i].ZYZGLYRDZSBH))
						{
							A107012[i].ZYZHLYSBH = A107012List[i].ZYZGLYRDZSBH;
						}
						if (!string.IsNullOrEmpty(A107012List[i].ZYZGLYRDZSQDSJ))
						{
							A107012[i].ZYZHLYSQDSJ = A107012List[i].ZYZGLYRDZSQDSJ;
						}
						if (!string.IsNullOrEmpty(A107012List[i].ZYZGLYRDZSYXJ))
						{
							A107012[i].ZYZHLYSYXQ = A107012List[i].ZYZGLYRDZSYXJ;
						}
						if (!string.IsNullOrEmpty(A107012List[i].ZJ))
						{
							A107012[i].ZJ = A107012List[i].ZJ;
						}
						A107012[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A107012R = ReportHelper.GenerateForm("M_SB_SDSNBA107012", "MSBSDSNBA107012", dTemplate["M_SB_SDSNBA107012"].MBNR, A107012, IsReadOnly);
			A107012R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			if (A107012List == null || A107012List.Count == 0)
			{
				A107012R.DataSource.Clear();
				A107012R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA107012", A107012R);

			// A107013 copies only JE and ZJ and is not padded.
			List<M_SB_SDSNBA107013Entity> A107013 = ReportHelper.GetTemplate<M_SB_SDSNBA107013Entity>("M_SB_SDSNBA107013", dTemplate["M_SB_SDSNBA107013"].MBNR);
			if (Form107013Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA107013Entity> A107013List = LoadRows(() => new UC_SB_SDSNBA107013BLL().ScreenUC_SB_SDSNBA107013(new UC_SB_SDSNBA107013Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107013(new SB_SDSNBA107013Entity() { CZWDBH = declarationNo }));
				if (A107013List != null)
				{
					for (int i = 0; i < A107013List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A107013List[i].JE))
						{
							A107013[i].JE = A107013List[i].JE;
						}
						if (!string.IsNullOrEmpty(A107013List[i].ZJ))
						{
							A107013[i].ZJ = A107013List[i].ZJ;
						}
						A107013[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A107013R = ReportHelper.GenerateForm("M_SB_SDSNBA107013", "MSBSDSNBA107013", dTemplate["M_SB_SDSNBA107013"].MBNR, A107013, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA107013", A107013R);

			// A107014 is padded and sets ID from a non-null CZWDXH. The MXZC parts of the stored
			// names become WXZC in the template.
			List<M_SB_SDSNBA107014Entity> A107014 = ReportHelper.GetTemplate<M_SB_SDSNBA107014Entity>("M_SB_SDSNBA107014", dTemplate["M_SB_SDSNBA107014"].MBNR);
			List<UC_SB_SDSNBA107014Entity> A107014List = null;
			if (Form107014Radio.IsChecked == true)
			{
				A107014List = LoadRows(() => new UC_SB_SDSNBA107014BLL().ScreenUC_SB_SDSNBA107014(new UC_SB_SDSNBA107014Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107014(new SB_SDSNBA107014Entity() { CZWDBH = declarationNo }));
				if (A107014List != null)
				{
					while (A107014.Count < A107014List.Count)
					{
						A107014.Add(new ClientEntity.M_SB_SDSNBA107014Entity());
					}
					for (int i = 0; i < A107014List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A107014List[i].BNXCMXZCDJE))
						{
							A107014[i].BNXCWXZCDJE = A107014List[i].BNXCMXZCDJE;
						}
						if (!string.IsNullOrEmpty(A107014List[i].BNXCMXZCJJTXE))
						{
							A107014[i].BNXCWXZCDJJTXE = A107014List[i].BNXCMXZCJJTXE;
						}
						if (!string.IsNullOrEmpty(A107014List[i].BNYFFYJJKCEGJ))
						{
							A107014[i].BNYFFYJJKCSEHJ = A107014List[i].BNYFFYJJKCEGJ;
						}
						if (!string.IsNullOrEmpty(A107014List[i].HC))
						{
							A107014[i].HC = A107014List[i].HC;
						}
						if (A107014List[i].CZWDXH != null)
						{
							A107014[i].ID = Convert.ToInt32(A107014List[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(A107014List[i].JRBNSYDJE))
						{
							A107014[i].JRBNSYDJE = A107014List[i].JRBNSYDJE;
						}
						if (!string.IsNullOrEmpty(A107014List[i].JRBNYFFYJJKCE))
						{
							A107014[i].JRBNYFYJJKCE = A107014List[i].JRBNYFFYJJKCE;
						}
						if (!string.IsNullOrEmpty(A107014List[i].KJJKCDYFFYGJ))
						{
							A107014[i].KJJKCDYFFYHJ = A107014List[i].KJJKCDYFFYGJ;
						}
						if (!string.IsNullOrEmpty(A107014List[i].KTKFJSDXCSYFXYYZDLCSYF))
						{
							A107014[i].KTKFJSDXCSYFXYYZDLCSYF = A107014List[i].KTKFJSDXCSYFXYYZDLCSYF;
						}
						if (!string.IsNullOrEmpty(A107014List[i].NDYFFYGJ))
						{
							A107014[i].NDYFFYHJ = A107014List[i].NDYFFYGJ;
						}
						if (!string.IsNullOrEmpty(A107014List[i].SJZDZLHFYFY))
						{
							A107014[i].SJDZHFYFY = A107014List[i].SJZDZLHFYFY;
						}
						if (!string.IsNullOrEmpty(A107014List[i].MXZCBNJJTXE))
						{
							A107014[i].WXZCJJTXE = A107014List[i].MXZCBNJJTXE;
						}
						if (!string.IsNullOrEmpty(A107014List[i].YFCGLZPSYSJDFY))
						{
							A107014[i].YFCGLZPSYSJDFY = A107014List[i].YFCGLZPSYSJDFY;
						}
						if (!string.IsNullOrEmpty(A107014List[i].YFHDZJXHDCLRLHDLFY))
						{
							A107014[i].YFHDZJXHDCLRLHDLFY = A107014List[i].YFHDZJXHDCLRLHDLFY;
						}
						if (!string.IsNullOrEmpty(A107014List[i].YFXM))
						{
							A107014[i].YFXM = A107014List[i].YFXM;
						}
						if (!string.IsNullOrEmpty(A107014List[i].YQNDXCMXZCBNJJTXE))
						{
							A107014[i].YQNDXCWXZCDJJTXE = A107014List[i].YQNDXCMXZCBNJJTXE;
						}
						if (!string.IsNullOrEmpty(A107014List[i].ZJSYHCPSZDYGFYYPYJJYBCSSDGZF))
						{
							A107014[i].ZJCPDYGFYYPYJJYBCSGZF = A107014List[i].ZJSYHCPSZDYGFYYPYJJYBCSSDGZF;
						}
						if (!string.IsNullOrEmpty(A107014List[i].ZJCSYFHDDBQYZZRYFY))
						{
							A107014[i].ZJCSDBQYZZRYFY = A107014List[i].ZJCSYFHDDBQYZZRYFY;
						}
						if (!string.IsNullOrEmpty(A107014List[i].ZMYYYFHDDYGMXZCTXF))
						{
							A107014[i].ZMYYYFHDDYGWXZCTXF = A107014List[i].ZMYYYFHDDYGMXZCTXF;
						}
						if (!string.IsNullOrEmpty(A107014List[i].ZMYYYFHDDYGSJFZLFYHWHF))
						{
							A107014[i].ZMYYYFHDDZJFZLFYXWFF = A107014List[i].ZMYYYFHDDYGSJFZLFYHWHF;
						}
						if (!string.IsNullOrEmpty(A107014List[i].ZWBZSSRCLDCZXZJYYYFDBF))
						{
							A107014[i].ZWBZSSRCLDCZXZJYYYFDBF = A107014List[i].ZWBZSSRCLDCZXZJYYYFDBF;
						}
						if (!string.IsNullOrEmpty(A107014List[i].ZJ))
						{
							A107014[i].ZJ = A107014List[i].ZJ;
						}
						A107014[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A107014R = ReportHelper.GenerateForm("M_SB_SDSNBA107014", "MSBSDSNBA107014", dTemplate["M_SB_SDSNBA107014"].MBNR, A107014, IsReadOnly);
			A107014R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			if (A107014List == null || A107014List.Count == 0)
			{
				A107014R.DataSource.Clear();
				A107014R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA107014", A107014R);

			// A107020 renames two fields: JMSDS goes into XMJME and XMSDS into XMSDE.
			List<M_SB_SDSNBA107020Entity> A107020 = ReportHelper.GetTemplate<M_SB_SDSNBA107020Entity>("M_SB_SDSNBA107020", dTemplate["M_SB_SDSNBA107020"].MBNR);
			if (Form107020Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA107020Entity> A107020List = LoadRows(() => new UC_SB_SDSNBA107020BLL().ScreenUC_SB_SDSNBA107020(new UC_SB_SDSNBA107020Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107020(new SB_SDSNBA107020Entity() { CZWDBH = declarationNo }));
				if (A107020List != null)
				{
					for (int i = 0; i < A107020List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A107020List[i].NSTZE))
						{
							A107020[i].NSTZE = A107020List[i].NSTZE;
						}
						if (!string.IsNullOrEmpty(A107020List[i].XGSF))
						{
							A107020[i].XGSF = A107020List[i].XGSF;
						}
						if (!string.IsNullOrEmpty(A107020List[i].XMCB))
						{
							A107020[i].XMCB = A107020List[i].XMCB;
						}
						if (!string.IsNullOrEmpty(A107020List[i].JMSDS))
						{
							A107020[i].XMJME = A107020List[i].JMSDS;
						}
						if (!string.IsNullOrEmpty(A107020List[i].XMSDS))
						{
							A107020[i].XMSDE = A107020List[i].XMSDS;
						}
						if (!string.IsNullOrEmpty(A107020List[i].XMSR))
						{
							A107020[i].XMSR = A107020List[i].XMSR;
						}
						if (!string.IsNullOrEmpty(A107020List[i].YFTQJFY))
						{
							A107020[i].YFTQJFY = A107020List[i].YFTQJFY;
						}
						if (!string.IsNullOrEmpty(A107020List[i].ZJ))
						{
							A107020[i].ZJ = A107020List[i].ZJ;
						}
						A107020[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A107020R = ReportHelper.GenerateForm("M_SB_SDSNBA107020", "MSBSDSNBA107020", dTemplate["M_SB_SDSNBA107020"].MBNR, A107020, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA107020", A107020R);


			// A107030 and A107040 use the 2016 template entities but the non-2016 UC entities and
			// BLLs for the saved rows.
			List<ClientEntity.M_SB_2016SDSNBA107030Entity> A107030 = ReportHelper.GetTemplate<ClientEntity.M_SB_2016SDSNBA107030Entity>("M_SB_2016SDSNBA107030", dTemplate["M_SB_2016SDSNBA107030"].MBNR);
			if (Form107030Radio.IsChecked == true)
			{
				List<ClientEntity.UC_SB_SDSNBA107030Entity> A107030List = LoadRows(() => new UC_SB_SDSNBA107030BLL().ScreenUC_SB_SDSNBA107030(new UC_SB_SDSNBA107030Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107030(new SB_SDSNBA107030Entity() { CZWDBH = declarationNo }));
				if (A107030List != null)
				{
					for (int i = 0; i < A107030List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A107030List[i].JE))
						{
							A107030[i].JE = A107030List[i].JE;
						}
						if (!string.IsNullOrEmpty(A107030List[i].ZJ))
						{
							A107030[i].ZJ = A107030List[i].ZJ;
						}
						A107030[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A107030R = ReportHelper.GenerateForm("M_SB_2016SDSNBA107030", "MSB2016SDSNBA107030", dTemplate["M_SB_2016SDSNBA107030"].MBNR, A107030, IsReadOnly);
			reportDictionary.Add("M_SB_2016SDSNBA107030", A107030R);

			List<ClientEntity.M_SB_2016SDSNBA107040Entity> A107040 = ReportHelper.GetTemplate<ClientEntity.M_SB_2016SDSNBA107040Entity>("M_SB_2016SDSNBA107040", dTemplate["M_SB_2016SDSNBA107040"].MBNR);
			if (Form107040Radio.IsChecked == true)
			{
				List<ClientEntity.UC_SB_SDSNBA107040Entity> A107040List = LoadRows(() => new UC_SB_SDSNBA107040BLL().ScreenUC_SB_SDSNBA107040(new UC_SB_SDSNBA107040Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107040(new SB_SDSNBA107040Entity() { CZWDBH = declarationNo }));
				if (A107040List != null)
				{
					for (int i = 0; i < A107040List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A107040List[i].JE))
						{
							A107040[i].JE = A107040List[i].JE;
						}
						if (!string.IsNullOrEmpty(A107040List[i].XM))
						{
							A107040[i].XM = A107040List[i].XM;
						}
						if (!string.IsNullOrEmpty(A107040List[i].ZJ))
						{
							A107040[i].ZJ = A107040List[i].ZJ;
						}
						A107040[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A107040R = ReportHelper.GenerateForm("M_SB_2016SDSNBA107040", "MSB2016SDSNBA107040", dTemplate["M_SB_2016SDSNBA107040"].MBNR, A107040, IsReadOnly);
			reportDictionary.Add("M_SB_2016SDSNBA107040", A107040R);

			// A107041 and A107042 load through the ...MX BLLs and copy only NR and ZJ.
			List<M_SB_SDSNBA107041Entity> A107041 = ReportHelper.GetTemplate<M_SB_SDSNBA107041Entity>("M_SB_SDSNBA107041", dTemplate["M_SB_SDSNBA107041"].MBNR);
			if (Form107041Radio.IsChecked == true)
			{
				List<ClientEntity.UC_SB_SDSNBA107041MXEntity> A107041List = LoadRows(() => new UC_SB_SDSNBA107041MXBLL().ScreenUC_SB_SDSNBA107041MX(new UC_SB_SDSNBA107041MXEntity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107041MX(new SB_SDSNBA107041MXEntity() { CZWDBH = declarationNo }));
				if (A107041List != null)
				{
					for (int i = 0; i < A107041List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A107041List[i].NR))
						{
							A107041[i].NR = A107041List[i].NR;
						}
						if (!string.IsNullOrEmpty(A107041List[i].ZJ))
						{
							A107041[i].ZJ = A107041List[i].ZJ;
						}
						A107041[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			// Left-aligns the cell addressed "2","25" of A107041; A107042 below uses "2","36".
			var A107041R = ReportHelper.GenerateForm("M_SB_SDSNBA107041", "MSBSDSNBA107041", dTemplate["M_SB_SDSNBA107041"].MBNR, A107041, IsReadOnly);
            A107041R.SetCellAlignment("2", "25", TextAlignment.Left);
			reportDictionary.Add("M_SB_SDSNBA107041", A107041R);

			List<M_SB_SDSNBA107042Entity> A107042 = ReportHelper.GetTemplate<M_SB_SDSNBA107042Entity>("M_SB_SDSNBA107042", dTemplate["M_SB_SDSNBA107042"].MBNR);
			if (Form107042Radio.IsChecked == true)
			{
				List<ClientEntity.UC_SB_SDSNBA107042MXEntity> A107042List = LoadRows(() => new UC_SB_SDSNBA107042MXBLL().ScreenUC_SB_SDSNBA107042MX(new UC_SB_SDSNBA107042MXEntity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107042MX(new SB_SDSNBA107042MXEntity() { CZWDBH = declarationNo }));
				if (A107042List != null)
				{
					for (int i = 0; i < A107042List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A107042List[i].NR))
						{
							A107042[i].NR = A107042List[i].NR;
						}
						if (!string.IsNullOrEmpty(A107042List[i].ZJ))
						{
							A107042[i].ZJ = A107042List[i].ZJ;
						}
						A107042[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A107042R = ReportHelper.GenerateForm("M_SB_SDSNBA107042", "MSBSDSNBA107042", dTemplate["M_SB_SDSNBA107042"].MBNR, A107042, IsReadOnly);
            A107042R.SetCellAlignment("2", "36", TextAlignment.Left);
			reportDictionary.Add("M_SB_SDSNBA107042", A107042R);

			// A107050 copies the year-by-year credit columns, including ND and the subtotal XJ.
			List<M_SB_SDSNBA107050Entity> A107050 = ReportHelper.GetTemplate<M_SB_SDSNBA107050Entity>("M_SB_SDSNBA107050", dTemplate["M_SB_SDSNBA107050"].MBNR);
			if (Form107050Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA107050Entity> A107050List = LoadRows(() => new UC_SB_SDSNBA107050BLL().ScreenUC_SB_SDSNBA107050(new UC_SB_SDSNBA107050Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA107050(new SB_SDSNBA107050Entity() { CZWDBH = declarationNo }));
				if (A107050List != null)
				{
					for (int i = 0; i < A107050List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A107050List[i].BNDMQYNSE))
						{
							A107050[i].BNDMQYNSE = A107050List[i].BNDMQYNSE;
						}
						if (!string.IsNullOrEmpty(A107050List[i].BNKDMSE))
						{
							A107050[i].BNKDMSE = A107050List[i].BNKDMSE;
						}
						if (!string.IsNullOrEmpty(A107050List[i].BNSJDMDGNDSE))
						{
							A107050[i].BNSJDMDGNDSE = A107050List[i].BNSJDMDGNDSE;
						}
						if (!string.IsNullOrEmpty(A107050List[i].BNYHDMDZYSBTZE))
						{
							A107050[i].BNYYDMDZYSBTZE = A107050List[i].BNYHDMDZYSBTZE;
						}
						if (!string.IsNullOrEmpty(A107050List[i].KJZYHNDDMDSE))
						{
							A107050[i].KJZYHNDDMDSE = A107050List[i].KJZYHNDDMDSE;
						}
						if (!string.IsNullOrEmpty(A107050List[i].ND))
						{
							A107050[i].ND = A107050List[i].ND;
						}
						if (!string.IsNullOrEmpty(A107050List[i].QERND))
						{
							A107050[i].QERND = A107050List[i].QERND;
						}
						if (!string.IsNullOrEmpty(A107050List[i].QSANND))
						{
							A107050[i].QSANND = A107050List[i].QSANND;
						}
						if (!string.IsNullOrEmpty(A107050List[i].QSIND))
						{
							A107050[i].QSIND = A107050List[i].QSIND;
						}
						if (!string.IsNullOrEmpty(A107050List[i].QWUND))
						{
							A107050[i].QWUND = A107050List[i].QWUND;
						}
						if (!string.IsNullOrEmpty(A107050List[i].QYIND))
						{
							A107050[i].QYIND = A107050List[i].QYIND;
						}
						if (!string.IsNullOrEmpty(A107050List[i].XJ))
						{
							A107050[i].XJ = A107050List[i].XJ;
						}
						if (!string.IsNullOrEmpty(A107050List[i].ZJ))
						{
							A107050[i].ZJ = A107050List[i].ZJ;
						}
						A107050[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A107050R = ReportHelper.GenerateForm("M_SB_SDSNBA107050", "MSBSDSNBA107050", dTemplate["M_SB_SDSNBA107050"].MBNR, A107050, IsReadOnly);
			// Five A107050 cells are left-aligned, and three of them, "3","8" to "3","10", also
			// get a transparent background after generation.
			A107050R.SetCellAlignment("2", "6", TextAlignment.Left);
			A107050R.SetCellAlignment("2", "7", TextAlignment.Left);
			A107050R.SetCellAlignment("3", "8", TextAlignment.Left);
			A107050R.SetCellAlignment("3", "9", TextAlignment.Left);
			A107050R.SetCellAlignment("3", "10", TextAlignment.Left);
			A107050R.SetCellBackground("3", "8", System.Windows.Media.Colors.Transparent);
			A107050R.SetCellBackground("3", "9", System.Windows.Media.Colors.Transparent);
			A107050R.SetCellBackground("3", "10", System.Windows.Media.Colors.Transparent);
			reportDictionary.Add("M_SB_SDSNBA107050", A107050R);


			#endregion

			#region A108
			// All four A108 tables are padded to the saved count and emptied when nothing is
			// loaded. A108030 is the only one of the four without the 行次 label.
			List<M_SB_SDSNBA108010Entity> A108010 = ReportHelper.GetTemplate<M_SB_SDSNBA108010Entity>("M_SB_SDSNBA108010", dTemplate["M_SB_SDSNBA108010"].MBNR);
			List<UC_SB_SDSNBA108010Entity> A108010List = null;
			if (Form108010Radio.IsChecked == true)
			{
				A108010List = LoadRows(() => new UC_SB_SDSNBA108010BLL().ScreenUC_SB_SDSNBA108010(new UC_SB_SDSNBA108010Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA108010(new SB_SDSNBA108010Entity() { CZWDBH = declarationNo }));
				if (A108010List != null)
				{
                    while(A108010.Count<A108010List.Count){
                        A108010.Add(new ClientEntity.M_SB_SDSNBA108010Entity());
                    }
					for (int i = 0; i < A108010List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A108010List[i].CCZRSD))
						{
							A108010[i].CCZRSD = A108010List[i].CCZRSD;
						}
						if (!string.IsNullOrEmpty(A108010List[i].FZJGYNSD))
						{
							A108010[i].FZJGYNSD = A108010List[i].FZJGYNSD;
						}
						// The country name comes from dicGJZD and the raw code goes to GJDQDM,
						// both only when the code is known; the same rule is used in A108020,
						// A108030 and A108000.
						if (!string.IsNullOrEmpty(A108010List[i].GJDQ) && dicGJZD.ContainsKey(A108010List[i].GJDQ))
						{
							A108010[i].GJDQ = dicGJZD[A108010List[i].GJDQ];
							A108010[i].GJDQDM = A108010List[i].GJDQ;
						}
						if (!string.IsNullOrEmpty(A108010List[i].GXHLDQYXTZSD))
						{
							A108010[i].GXHLDQYXTZSD = A108010List[i].GXHLDQYXTZSD;
						}
						if (!string.IsNullOrEmpty(A108010List[i].JJFDDSDSE))
						{
							A108010[i].JJFDDSDSE = A108010List[i].JJFDDSDSE;
						}
						if (!string.IsNullOrEmpty(A108010List[i].JWFZJGTZFTKCDYGCBFY))
						{
							A108010[i].JWFZJGTZFTKCDYGCBFY = A108010List[i].JWFZJGTZFTKCDYGCBFY;
						}
						if (!string.IsNullOrEmpty(A108010List[i].JWFZJGYZCNSTZE))
						{
							A108010[i].JWFZJGYZCNSTZE = A108010List[i].JWFZJGYZCNSTZE;
						}
						if (!string.IsNullOrEmpty(A108010List[i].JWSDKDMDSDSEXJ))
						{
							A108010[i].JWSDKDMDSDSEXJ = A108010List[i].JWSDKDMDSDSEXJ;
						}
						if (!string.IsNullOrEmpty(A108010List[i].JWSDTZDXGCPFYZC))
						{
							A108010[i].JWSDTZDXGCPFYZC = A108010List[i].JWSDTZDXGCPFYZC;
						}
						if (!string.IsNullOrEmpty(A108010List[i].JWSHSDXJ))
						{
							A108010[i].JWSHSDXJ = A108010List[i].JWSHSDXJ;
						}
						if (!string.IsNullOrEmpty(A108010List[i].JWSQSD))
						{
							A108010[i].JWSQSD = A108010List[i].JWSQSD;
						}
						if (!string.IsNullOrEmpty(A108010List[i].JWTZNSSD))
						{
							A108010[i].JWTZNSSD = A108010List[i].JWTZNSSD;
						}
						if (!string.IsNullOrEmpty(A108010List[i].LXSD))
						{
							A108010[i].LXSD = A108010List[i].LXSD;
						}
						if (!string.IsNullOrEmpty(A108010List[i].QTSD))
						{
							A108010[i].QTSD = A108010List[i].QTSD;
						}
						if (!string.IsNullOrEmpty(A108010List[i].TXQSYHSD))
						{
							A108010[i].TXQSYHSD = A108010List[i].TXQSYHSD;
						}
						if (!string.IsNullOrEmpty(A108010List[i].XSSSRRDMSE))
						{
							A108010[i].XSSSRRDMSE = A108010List[i].XSSSRRDMSE;
						}
						if (!string.IsNullOrEmpty(A108010List[i].ZJJNDSDSE))
						{
							A108010[i].ZJJNDSDSE = A108010List[i].ZJJNDSDSE;
						}
						if (!string.IsNullOrEmpty(A108010List[i].ZJSD))
						{
							A108010[i].ZJSD = A108010List[i].ZJSD;
						}
						if (!string.IsNullOrEmpty(A108010List[i].ZJ))
						{
							A108010[i].ZJ = A108010List[i].ZJ;
						}
						A108010[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A108010R = ReportHelper.GenerateForm("M_SB_SDSNBA108010", "MSBSDSNBA108010", dTemplate["M_SB_SDSNBA108010"].MBNR, A108010, IsReadOnly);
			A108010R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			if (A108010List == null || A108010List.Count == 0)
			{
				A108010R.DataSource.Clear();
				A108010R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA108010", A108010R);

			// A108020 copies the per-year columns for earlier years (YQND...) and for the current
			// year (JZYHND...).
			List<M_SB_SDSNBA108020Entity> A108020 = ReportHelper.GetTemplate<M_SB_SDSNBA108020Entity>("M_SB_SDSNBA108020", dTemplate["M_SB_SDSNBA108020"].MBNR);
			List<UC_SB_SDSNBA108020Entity> A108020List = null;
			if (Form108020Radio.IsChecked == true)
			{
				A108020List = LoadRows(() => new UC_SB_SDSNBA108020BLL().ScreenUC_SB_SDSNBA108020(new UC_SB_SDSNBA108020Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA108020(new SB_SDSNBA108020Entity() { CZWDBH = declarationNo }));
				if (A108020List != null)
				{
                    while(A108020.Count< A108020List.Count){
                        A108020.Add(new ClientEntity.M_SB_SDSNBA108020Entity());
                    }
					for (int i = 0; i < A108020List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A108020List[i].BNFSDFSJKSE))
						{
							A108020[i].BNFSDFSJKSE = A108020List[i].BNFSDFSJKSE;
						}
						if (!string.IsNullOrEmpty(A108020List[i].BNFSDSJKSE))
						{
							A108020[i].BNFSDSJKSE = A108020List[i].BNFSDSJKSE;
						}
						if (!string.IsNullOrEmpty(A108020List[i].BNMBDYQNDFSJKSE))
						{
							A108020[i].BNMBDYQNDFSJKSE = A108020List[i].BNMBDYQNDFSJKSE;
						}
						if (!string.IsNullOrEmpty(A108020List[i].BNMBDYQNDSJKSE))
						{
							A108020[i].BNMBDYQNDSJKSE = A108020List[i].BNMBDYQNDSJKSE;
						}
						if (!string.IsNullOrEmpty(A108020List[i].GJDQ) && dicGJZD.ContainsKey(A108020List[i].GJDQ))
						{
							A108020[i].GJDQ = dicGJZD[A108020List[i].GJDQ];
							A108020[i].GJDQDM = A108020List[i].GJDQ;
						}
						if (!string.IsNullOrEmpty(A108020List[i].JZYHNDBN))
						{
							A108020[i].JZYHNDBN = A108020List[i].JZYHNDBN;
						}
						if (!string.IsNullOrEmpty(A108020List[i].JZYHNDMBDFSJKSE))
						{
							A108020[i].JZYHNDMBDFSJKSE = A108020List[i].JZYHNDMBDFSJKSE;
						}
						if (!string.IsNullOrEmpty(A108020List[i].JZYHNDQERN))
						{
							A108020[i].JZYHNDQERN = A108020List[i].JZYHNDQERN;
						}
						if (!string.IsNullOrEmpty(A108020List[i].JZYHNDQSANN))
						{
							A108020[i].JZYHNDQSANN = A108020List[i].JZYHNDQSANN;
						}
						if (!string.IsNullOrEmpty(A108020List[i].JZYHNDQSIN))
						{
							A108020[i].JZYHNDQSIN = A108020List[i].JZYHNDQSIN;
						}
						if (!string.IsNullOrEmpty(A108020List[i].JZYHNDQYIN))
						{
							A108020[i].JZYHNDQYIN = A108020List[i].JZYHNDQYIN;
						}
						if (!string.IsNullOrEmpty(A108020List[i].JZYHNDXJ))
						{
							A108020[i].JZYHNDXJ = A108020List[i].JZYHNDXJ;
						}
						if (!string.IsNullOrEmpty(A108020List[i].YQNDJZSWMBDFSJKSE))
						{
							A108020[i].YQNDJZSWMBDFSJKSE = A108020List[i].YQNDJZSWMBDFSJKSE;
						}
						if (!string.IsNullOrEmpty(A108020List[i].YQNDQERN))
						{
							A108020[i].YQNDQERN = A108020List[i].YQNDQERN;
						}
						if (!string.IsNullOrEmpty(A108020List[i].YQNDQSANN))
						{
							A108020[i].YQNDQSANN = A108020List[i].YQNDQSANN;
						}
						if (!string.IsNullOrEmpty(A108020List[i].YQNDQSIN))
						{
							A108020[i].YQNDQSIN = A108020List[i].YQNDQSIN;
						}
						if (!string.IsNullOrEmpty(A108020List[i].YQNDQWUN))
						{
							A108020[i].YQNDQWUN = A108020List[i].YQNDQWUN;
						}
						if (!string.IsNullOrEmpty(A108020List[i].YQNDQYIN))
						{
							A108020[i].YQNDQYIN = A108020List[i].YQNDQYIN;
						}
						if (!string.IsNullOrEmpty(A108020List[i].YQNDXJ))
						{
							A108020[i].YQNDXJ = A108020List[i].YQNDXJ;
						}
						if (!string.IsNullOrEmpty(A108020List[i].ZJ))
						{
							A108020[i].ZJ = A108020List[i].ZJ;
						}
						A108020[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A108020R = ReportHelper.GenerateForm("M_SB_SDSNBA108020", "MSBSDSNBA108020", dTemplate["M_SB_SDSNBA108020"].MBNR, A108020, IsReadOnly);
			A108020R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			if (A108020List == null || A108020List.Count == 0)
			{
				A108020R.DataSource.Clear();
				A108020R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA108020", A108020R);

			// A108030 fields keep the same names on both sides, apart from the country lookup.
			List<M_SB_SDSNBA108030Entity> A108030 = ReportHelper.GetTemplate<M_SB_SDSNBA108030Entity>("M_SB_SDSNBA108030", dTemplate["M_SB_SDSNBA108030"].MBNR);
			List<UC_SB_SDSNBA108030Entity> A108030List = null;
			if (Form108030Radio.IsChecked == true)
			{
				A108030List = LoadRows(() => new UC_SB_SDSNBA108030BLL().ScreenUC_SB_SDSNBA108030(new UC_SB_SDSNBA108030Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA108030(new SB_SDSNBA108030Entity() { CZWDBH = declarationNo }));
				if (A108030List != null)
				{
					while (A108030.Count < A108030List.Count)
					{
						A108030.Add(new ClientEntity.M_SB_SDSNBA108030Entity());
					}
					for (int i = 0; i < A108030List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEQERN))
						{
							A108030[i].BNSJDMYQNDWDMDYQJWYJSDSEQERN = A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEQERN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEQSANN))
						{
							A108030[i].BNSJDMYQNDWDMDYQJWYJSDSEQSANN = A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEQSANN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEQSIN))
						{
							A108030[i].BNSJDMYQNDWDMDYQJWYJSDSEQSIN = A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEQSIN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEQWUN))
						{
							A108030[i].BNSJDMYQNDWDMDYQJWYJSDSEQWUN = A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEQWUN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEQYIN))
						{
							A108030[i].BNSJDMYQNDWDMDYQJWYJSDSEQYIN = A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEQYIN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEXJ))
						{
							A108030[i].BNSJDMYQNDWDMDYQJWYJSDSEXJ = A108030List[i].BNSJDMYQNDWDMDYQJWYJSDSEXJ;
						}
						if (!string.IsNullOrEmpty(A108030List[i].GJDQ) && dicGJZD.ContainsKey(A108030List[i].GJDQ))
						{
							A108030[i].GJDQ = dicGJZD[A108030List[i].GJDQ];
							A108030[i].GJDQDM = A108030List[i].GJDQ;
						}
						if (!string.IsNullOrEmpty(A108030List[i].JZYHNDDMDJWSDYJSDSEBN))
						{
							A108030[i].JZYHNDDMDJWSDYJSDSEBN = A108030List[i].JZYHNDDMDJWSDYJSDSEBN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].JZYHNDDMDJWSDYJSDSEQERN))
						{
							A108030[i].JZYHNDDMDJWSDYJSDSEQERN = A108030List[i].JZYHNDDMDJWSDYJSDSEQERN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].JZYHNDDMDJWSDYJSDSEQSANN))
						{
							A108030[i].JZYHNDDMDJWSDYJSDSEQSANN = A108030List[i].JZYHNDDMDJWSDYJSDSEQSANN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].JZYHNDDMDJWSDYJSDSEQSIN))
						{
							A108030[i].JZYHNDDMDJWSDYJSDSEQSIN = A108030List[i].JZYHNDDMDJWSDYJSDSEQSIN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].JZYHNDDMDJWSDYJSDSEQYIN))
						{
							A108030[i].JZYHNDDMDJWSDYJSDSEQYIN = A108030List[i].JZYHNDDMDJWSDYJSDSEQYIN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].JZYHNDDMDJWSDYJSDSEXJ))
						{
							A108030[i].JZYHNDDMDJWSDYJSDSEXJ = A108030List[i].JZYHNDDMDJWSDYJSDSEXJ;
						}
						if (!string.IsNullOrEmpty(A108030List[i].QWNJWSDYJSDSWDMSEQERN))
						{
							A108030[i].QWNJWSDYJSDSWDMSEQERN = A108030List[i].QWNJWSDYJSDSWDMSEQERN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].QWNJWSDYJSDSWDMSEQSANN))
						{
							A108030[i].QWNJWSDYJSDSWDMSEQSANN = A108030List[i].QWNJWSDYJSDSWDMSEQSANN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].QWNJWSDYJSDSWDMSEQSIN))
						{
							A108030[i].QWNJWSDYJSDSWDMSEQSIN = A108030List[i].QWNJWSDYJSDSWDMSEQSIN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].QWNJWSDYJSDSWDMSEQWUN))
						{
							A108030[i].QWNJWSDYJSDSWDMSEQWUN = A108030List[i].QWNJWSDYJSDSWDMSEQWUN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].QWNJWSDYJSDSWDMSEQYIN))
						{
							A108030[i].QWNJWSDYJSDSWDMSEQYIN = A108030List[i].QWNJWSDYJSDSWDMSEQYIN;
						}
						if (!string.IsNullOrEmpty(A108030List[i].QWNJWSDYJSDSWDMSEXJ))
						{
							A108030[i].QWNJWSDYJSDSWDMSEXJ = A108030List[i].QWNJWSDYJSDSWDMSEXJ;
						}
						if (!string.IsNullOrEmpty(A108030List[i].ZJ))
						{
							A108030[i].ZJ = A108030List[i].ZJ;
						}
						A108030[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A108030R = ReportHelper.GenerateForm("M_SB_SDSNBA108030", "MSBSDSNBA108030", dTemplate["M_SB_SDSNBA108030"].MBNR, A108030, IsReadOnly);
			if (A108030List == null || A108030List.Count == 0)
			{
				A108030R.DataSource.Clear();
				A108030R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA108030", A108030R);

			// A108000 is handled last in the A108 region, although its number is the lowest.
			List<M_SB_SDSNBA108000Entity> A108000 = ReportHelper.GetTemplate<M_SB_SDSNBA108000Entity>("M_SB_SDSNBA108000", dTemplate["M_SB_SDSNBA108000"].MBNR);
			List<UC_SB_SDSNBA108000Entity> A108000List = null;
			if (Form108000Radio.IsChecked == true)
			{
				A108000List = LoadRows(() => new UC_SB_SDSNBA108000BLL().ScreenUC_SB_SDSNBA108000(new UC_SB_SDSNBA108000Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA108000(new SB_SDSNBA108000Entity() { CZWDBH = declarationNo }));
				if (A108000List != null)
				{
                    while(A108000.Count<A108000List.Count){
                        A108000.Add(new ClientEntity.M_SB_SDSNBA108000Entity());
                    }
					for (int i = 0; i < A108000List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A108000List[i].A12D5JSDDME))
						{
							A108000[i].A12D5JSDDME = A108000List[i].A12D5JSDDME;
						}
						if (!string.IsNullOrEmpty(A108000List[i].A25JSDDME))
						{
							A108000[i].A25JSDDME = A108000List[i].A25JSDDME;
						}
						if (!string.IsNullOrEmpty(A108000List[i].ADY12D5DSJSLJSDDME))
						{
							A108000[i].ADY12D5DSJSLJSDDME = A108000List[i].ADY12D5DSJSLJSDDME;
						}
						if (!string.IsNullOrEmpty(A108000List[i].BNKDMQWSDSE))
						{
							A108000[i].BNKDMQWSDSE = A108000List[i].BNKDMQWSDSE;
						}
						if (!string.IsNullOrEmpty(A108000List[i].BNKDMYQNDWDMJWSDSE))
						{
							A108000[i].BNKDMYQNDWDMJWSDSE = A108000List[i].BNKDMYQNDWDMJWSDSE;
						}
						if (!string.IsNullOrEmpty(A108000List[i].DJQLKS))
						{
							A108000[i].DJQLKS = A108000List[i].DJQLKS;
						}
						if (!string.IsNullOrEmpty(A108000List[i].DJQLKSDJWYNSSDE))
						{
							A108000[i].DJQLKSDJWYNSSDE = A108000List[i].DJQLKSDJWYNSSDE;
						}
						if (!string.IsNullOrEmpty(A108000List[i].GJDQ) && dicGJZD.ContainsKey(A108000List[i].GJDQ))
						{
							A108000[i].GJDQ = dicGJZD[A108000List[i].GJDQ];
							A108000[i].GJDQDM = A108000List[i].GJDQ;
						}
						if (!string.IsNullOrEmpty(A108000List[i].JWSDDMSDSEDHJ))
						{
							A108000[i].JWSDDMSDSEDHJ = A108000List[i].JWSDDMSDSEDHJ;
						}
						if (!string.IsNullOrEmpty(A108000List[i].JWYNSSDE))
						{
							A108000[i].JWYNSSDE = A108000List[i].JWYNSSDE;
						}
						if (!string.IsNullOrEmpty(A108000List[i].MBQWQYNDKS))
						{
							A108000[i].MBQWQYNDKS = A108000List[i].MBQWQYNDKS;
						}
						if (!string.IsNullOrEmpty(A108000List[i].QWNSTZHSD))
						{
							A108000[i].QWNSTZHSD = A108000List[i].QWNSTZHSD;
						}
						if (!string.IsNullOrEmpty(A108000List[i].QWSDDMXE))
						{
							A108000[i].QWSDDMXE = A108000List[i].QWSDDMXE;
						}
						if (!string.IsNullOrEmpty(A108000List[i].QWSDKDMSE))
						{
							A108000[i].QWSDKDMSE = A108000List[i].QWSDKDMSE;
						}
						if (!string.IsNullOrEmpty(A108000List[i].QWSDYNSE))
						{
							A108000[i].QWSDYNSE = A108000List[i].QWSDYNSE;
						}
						if (!string.IsNullOrEmpty(A108000List[i].QWSQSD))
						{
							A108000[i].QWSQSD = A108000List[i].QWSQSD;
						}
						// SL goes into SLValue.
						if (!string.IsNullOrEmpty(A108000List[i].SL))
						{
							A108000[i].SLValue = A108000List[i].SL;
						}
						if (!string.IsNullOrEmpty(A108000List[i].WCGJWSDSDMXEDYE))
						{
							A108000[i].WCGJWSDSDMXEDYE = A108000List[i].WCGJWSDSDMXEDYE;
						}
						if (!string.IsNullOrEmpty(A108000List[i].XJ))
						{
							A108000[i].XJ = A108000List[i].XJ;
						}
						if (!string.IsNullOrEmpty(A108000List[i].ZJ))
						{
							A108000[i].ZJ = A108000List[i].ZJ;
						}
						A108000[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A108000R = ReportHelper.GenerateForm("M_SB_SDSNBA108000", "MSBSDSNBA108000", dTemplate["M_SB_SDSNBA108000"].MBNR, A108000, IsReadOnly);
			A108000R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			if (A108000List == null || A108000List.Count == 0)
			{
				A108000R.DataSource.Clear();
				A108000R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA108000", A108000R);
			#endregion

			// A109000 copies only JE and ZJ.
			List<M_SB_SDSNBA109000Entity> A109000 = ReportHelper.GetTemplate<M_SB_SDSNBA109000Entity>("M_SB_SDSNBA109000", dTemplate["M_SB_SDSNBA109000"].MBNR);
			if (Form109000Radio.IsChecked == true)
			{
				List<UC_SB_SDSNBA109000Entity> A109000List = LoadRows(() => new UC_SB_SDSNBA109000BLL().ScreenUC_SB_SDSNBA109000(new UC_SB_SDSNBA109000Entity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA109000(new SB_SDSNBA109000Entity() { CZWDBH = declarationNo }));
				if (A109000List != null)
				{
					for (int i = 0; i < A109000List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A109000List[i].JE))
						{
							A109000[i].JE = A109000List[i].JE;
						}
						if (!string.IsNullOrEmpty(A109000List[i].ZJ))
						{
							A109000[i].ZJ = A109000List[i].ZJ;
						}
						A109000[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A109000R = ReportHelper.GenerateForm("M_SB_SDSNBA109000", "MSBSDSNBA109000", dTemplate["M_SB_SDSNBA109000"].MBNR, A109000, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA109000", A109000R);

			// A109010 has a header-style list (BT) that fills MX1 by index without padding, and a
			// detail list (MX) that fills MX2 with padding.
			List<M_SB_SDSNBA109010MX1Entity> A109010MX1 = ReportHelper.GetTemplate<M_SB_SDSNBA109010MX1Entity>("M_SB_SDSNBA109010MX1", dTemplate["M_SB_SDSNBA109010MX1"].MBNR);
			List<UC_SB_SDSNBA109010BTEntity> UC_SB_SDSNBA109010BTList = null;
			List<M_SB_SDSNBA109010MX2Entity> A109010MX2 = ReportHelper.GetTemplate<M_SB_SDSNBA109010MX2Entity>("M_SB_SDSNBA109010MX2", dTemplate["M_SB_SDSNBA109010MX2"].MBNR);
			List<UC_SB_SDSNBA109010MXEntity> UC_SB_SDSNBA109010MXList = null;
			if (Form109010Radio.IsChecked == true)
			{
				UC_SB_SDSNBA109010BTList = LoadRows(() => new UC_SB_SDSNBA109010BTBLL().ScreenUC_SB_SDSNBA109010BT(new UC_SB_SDSNBA109010BTEntity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA109010BT(new SB_SDSNBA109010BTEntity() { CZWDBH = declarationNo }));
				if (UC_SB_SDSNBA109010BTList != null)
				{
					for (int i = 0; i < UC_SB_SDSNBA109010BTList.Count; i++)
					{
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010BTList[i].FJZGFTSDSE))
						{
							A109010MX1[i].FJZGFTSDSE = UC_SB_SDSNBA109010BTList[i].FJZGFTSDSE;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010BTList[i].YNSDSE))
						{
							A109010MX1[i].YNSDSE = UC_SB_SDSNBA109010BTList[i].YNSDSE;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010BTList[i].ZJGCZJZFPSDSE))
						{
							A109010MX1[i].ZJGCZJZFPSDSE = UC_SB_SDSNBA109010BTList[i].ZJGCZJZFPSDSE;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010BTList[i].ZJGFTSDSE))
						{
							A109010MX1[i].ZJGFTSDSE = UC_SB_SDSNBA109010BTList[i].ZJGFTSDSE;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010BTList[i].ZJGNSRSBH))
						{
							A109010MX1[i].ZJGNSRSBH = UC_SB_SDSNBA109010BTList[i].ZJGNSRSBH;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010BTList[i].ZJ))
						{
							A109010MX1[i].ZJ = UC_SB_SDSNBA109010BTList[i].ZJ;
						}
						A109010MX1[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
				UC_SB_SDSNBA109010MXList = LoadRows(() => new UC_SB_SDSNBA109010MXBLL().ScreenUC_SB_SDSNBA109010MX(new UC_SB_SDSNBA109010MXEntity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBA109010MX(new SB_SDSNBA109010MXEntity() { CZWDBH = declarationNo }));
				if (UC_SB_SDSNBA109010MXList != null)
				{
                    while(A109010MX2.Count < UC_SB_SDSNBA109010MXList.Count){
                        A109010MX2.Add(new ClientEntity.M_SB_SDSNBA109010MX2Entity());
                    }
					for (int i = 0; i < UC_SB_SDSNBA109010MXList.Count; i++)
					{
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010MXList[i].HC))
						{
							// ID comes from HC through int.Parse, which throws FormatException on
							// text such as "1a".
							A109010MX2[i].ID = int.Parse(UC_SB_SDSNBA109010MXList[i].HC);
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010MXList[i].FPBL))
						{
							A109010MX2[i].FPBL = UC_SB_SDSNBA109010MXList[i].FPBL;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010MXList[i].FPSDSE))
						{
							A109010MX2[i].FPSDSE = UC_SB_SDSNBA109010MXList[i].FPSDSE;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010MXList[i].FZJGMC))
						{
							A109010MX2[i].FZJGMC = UC_SB_SDSNBA109010MXList[i].FZJGMC;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010MXList[i].FZJGNSRSBH))
						{
							A109010MX2[i].FZJGNSRSBH = UC_SB_SDSNBA109010MXList[i].FZJGNSRSBH;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010MXList[i].YYSR))
						{
							A109010MX2[i].YYSR = UC_SB_SDSNBA109010MXList[i].YYSR;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010MXList[i].ZCZE))
						{
							A109010MX2[i].ZCZE = UC_SB_SDSNBA109010MXList[i].ZCZE;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010MXList[i].ZGXC))
						{
							A109010MX2[i].ZGXC = UC_SB_SDSNBA109010MXList[i].ZGXC;
						}
						if (!string.IsNullOrEmpty(UC_SB_SDSNBA109010MXList[i].ZJ))
						{
							A109010MX2[i].ZJ = UC_SB_SDSNBA109010MXList[i].ZJ;
						}
						A109010MX2[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			var A109010MX1R = ReportHelper.GenerateForm("M_SB_SDSNBA109010MX1", "MSBSDSNBA109010MX1", dTemplate["M_SB_SDSNBA109010MX1"].MBNR, A109010MX1, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA109010MX1", A109010MX1R);

			var A109010MX2R = ReportHelper.GenerateForm("M_SB_SDSNBA109010MX2", "MSBSDSNBA109010MX2", dTemplate["M_SB_SDSNBA109010MX2"].MBNR, A109010MX2, IsReadOnly);
			// Only MX2 is emptied when nothing was loaded; MX1 always keeps its template rows.
			if (UC_SB_SDSNBA109010MXList == null || UC_SB_SDSNBA109010MXList.Count == 0)
			{
				A109010MX2R.DataSource.Clear();
				A109010MX2R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBA109010MX2", A109010MX2R);

			#region A109040_20150523修改
			// Two grids share AnnualIncomeEntity and one query, split by BY1 = "1" and BY1 = "2".
			// Loading is gated by DevelopmentExpenseTab being visible rather than by a radio.
			List <AnnualIncomeEntity >A109040 = ReportHelper.GetTemplate<AnnualIncomeEntity>("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB", dTemplate["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"].MBNR);
			List<AnnualIncomeEntity> A109040_2 = ReportHelper.GetTemplate<AnnualIncomeEntity>("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", dTemplate["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2"].MBNR);
			if (DevelopmentExpenseTab.Visibility == Visibility.Visible)
			{
                
				List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>A109040List = LoadRows(() => new UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL().ScreenUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(new UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity() { CZWDBH = declarationNo,BY1="1" }), () => ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity() { CZWDBH = declarationNo,BY1="1" }));

				if (A109040List != null)
				{
					for (int i = 0; i < A109040List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A109040List[i].HC))
						{
							A109040[i].HC = A109040List[i].HC;
						}
						if (!string.IsNullOrEmpty(A109040List[i].XM1))
						{
							A109040[i].XM1 = A109040List[i].XM1;
						}
						if (!string.IsNullOrEmpty(A109040List[i].XM2))
						{
							A109040[i].XM2 = A109040List[i].XM2;
						}
						// FSE is tested only for null and is stored through ToString().
						if (A109040List[i].FSE != null)
						{
							A109040[i].FSE = A109040List[i].FSE.ToString();
						}
						A109040[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
				List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> A109040_2List = LoadRows(() => new UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL().ScreenUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(new UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity() { CZWDBH = declarationNo,BY1="2"}), () => ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity() { CZWDBH = declarationNo,BY1="2"}));
				// The second list is emptied before padding, so after loading it holds exactly one
				// entity per saved row; for example, 3 saved rows give 3 new entities. A null
				// result leaves it empty. When the tab is hidden this line does not run and the
				// template rows stay.
				A109040_2.Clear();
				if (A109040_2List != null)
				{
                    while(A109040_2.Count<A109040_2List.Count){
                        A109040_2.Add(new ClientEntity.AnnualIncomeEntity());
                    }
					for (int i = 0; i < A109040_2List.Count; i++)
					{
						if (!string.IsNullOrEmpty(A109040_2List[i].HC))
						{
							A109040_2[i].HC = A109040_2List[i].HC;
						}
						if (!string.IsNullOrEmpty(A109040_2List[i].XM1))
						{
							A109040_2[i].XM1 = A109040_2List[i].XM1;
						}
						if (!string.IsNullOrEmpty(A109040_2List[i].XM2))
						{
							A109040_2[i].XM2 = A109040_2List[i].XM2;
						}
						if (A109040_2List[i].FSE != null)
						{
							A109040_2[i].FSE = A109040_2List[i].FSE.ToString();
						}
						A109040_2[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
			}
			// Both grids are added whether or not the tab was visible.
			var A109040R = ReportHelper.GenerateForm("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB", "MSBSDSNBAYFXMKJKCYJKFFYQKGJB", dTemplate["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"].MBNR, A109040, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB", A109040R);
			var A109040R2 = ReportHelper.GenerateForm("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", "MSBSDSNBAYFXMKJKCYJKFFYQKGJB2", dTemplate["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2"].MBNR, A109040_2, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", A109040R2);
			#endregion

			// The consolidated-filing header is loaded on every call, with no switch. A non-null
			// result must contain at least one row, because element 0 is read directly.
			List<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity> ListUC_SB_SDSNBAHZNSYBAYHXXQDBT = LoadRows(() => new UC_SB_SDSNBAHZNSYBAYHXXQDBTBLL().ScreenUC_SB_SDSNBAHZNSYBAYHXXQDBT(new UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBAHZNSYBAYHXXQDBT(new SB_SDSNBAHZNSYBAYHXXQDBTEntity() { CZWDBH = declarationNo }));
			if (ListUC_SB_SDSNBAHZNSYBAYHXXQDBT != null)
			{
				txtZJGNSRMC.Text = ListUC_SB_SDSNBAHZNSYBAYHXXQDBT[0].NSRMC;
				txtZJGNSRSBH.Text = ListUC_SB_SDSNBAHZNSYBAYHXXQDBT[0].NSRSBH;
				txtjbr.Text = ListUC_SB_SDSNBAHZNSYBAYHXXQDBT[0].JBR;
				txtzjglxdh.Text = ListUC_SB_SDSNBAHZNSYBAYHXXQDBT[0].LXDH;
			}
			// The detail list is padded to the saved count. Its four text fields are copied when
			// non-null, and ZJ when non-empty.
			List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> ListUC_SB_SDSNBAHZNSYBAYHXXQD = LoadRows(() => new UC_SB_SDSNBAHZNSYBAYHXXQDBLL().ScreenUC_SB_SDSNBAHZNSYBAYHXXQD(new UC_SB_SDSNBAHZNSYBAYHXXQDEntity() { CZWDBH = declarationNo }), () => ScreenSB_SDSNBAHZNSYBAYHXXQD(new SB_SDSNBAHZNSYBAYHXXQDEntity() { CZWDBH = declarationNo }));
			List<M_SB_SDSNBAHZNSYBAYHXXQDEntity> M_SB_SDSNBAHZNSYBAYHXXQD = ReportHelper.GetTemplate<M_SB_SDSNBAHZNSYBAYHXXQDEntity>("M_SB_SDSNBAHZNSYBAYHXXQD", dTemplate["M_SB_SDSNBAHZNSYBAYHXXQD"].MBNR);
			if (ListUC_SB_SDSNBAHZNSYBAYHXXQD != null)
			{
                while(M_SB_SDSNBAHZNSYBAYHXXQD.Count < ListUC_SB_SDSNBAHZNSYBAYHXXQD.Count){
                    M_SB_SDSNBAHZNSYBAYHXXQD.Add(new ClientEntity.M_SB_SDSNBAHZNSYBAYHXXQDEntity());
                }
				for (int i = 0; i < ListUC_SB_SDSNBAHZNSYBAYHXXQD.Count; i++)
				{
					if (ListUC_SB_SDSNBAHZNSYBAYHXXQD[i].NSRSBH != null)
					{
						M_SB_SDSNBAHZNSYBAYHXXQD[i].NSRSBH = ListUC_SB_SDSNBAHZNSYBAYHXXQD[i].NSRSBH;
					}
					if (ListUC_SB_SDSNBAHZNSYBAYHXXQD[i].NSRMC != null)
					{
						M_SB_SDSNBAHZNSYBAYHXXQD[i].NSRMC = ListUC_SB_SDSNBAHZNSYBAYHXXQD[i].NSRMC;
					}
					if (ListUC_SB_SDSNBAHZNSYBAYHXXQD[i].YHXMMC != null)
					{
						M_SB_SDSNBAHZNSYBAYHXXQD[i].YHXMMC = ListUC_SB_SDSNBAHZNSYBAYHXXQD[i].YHXMMC;
					}
					if (ListUC_SB_SDSNBAHZNSYBAYHXXQD[i].FZJGZGSWJG != null)
					{
						M_SB_SDSNBAHZNSYBAYHXXQD[i].FZJGZGSWJG = ListUC_SB_SDSNBAHZNSYBAYHXXQD[i].FZJGZGSWJG;
					}
					if (!string.IsNullOrEmpty(ListUC_SB_SDSNBAHZNSYBAYHXXQD[i].ZJ))
					{
						M_SB_SDSNBAHZNSYBAYHXXQD[i].ZJ = ListUC_SB_SDSNBAHZNSYBAYHXXQD[i].ZJ;
					}
					M_SB_SDSNBAHZNSYBAYHXXQD[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
				}
			}
			var M_SB_SDSNBAHZNSYBAYHXXQD_R = ReportHelper.GenerateForm("M_SB_SDSNBAHZNSYBAYHXXQD", "MSBSDSNBAHZNSYBAYHXXQD", dTemplate["M_SB_SDSNBAHZNSYBAYHXXQD"].MBNR, M_SB_SDSNBAHZNSYBAYHXXQD, IsReadOnly);
			M_SB_SDSNBAHZNSYBAYHXXQD_R.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.ColumnPoint);
			// Turns off the add and delete buttons on this grid and rebinds its DataSource. The
			// grid is then emptied below if nothing was saved.
			M_SB_SDSNBAHZNSYBAYHXXQD_R.isAddAndDeleteButton = false;
			M_SB_SDSNBAHZNSYBAYHXXQD_R.DataBinding(M_SB_SDSNBAHZNSYBAYHXXQD_R.DataSource);
			if (ListUC_SB_SDSNBAHZNSYBAYHXXQD == null || ListUC_SB_SDSNBAHZNSYBAYHXXQD.Count == 0)
			{
				M_SB_SDSNBAHZNSYBAYHXXQD_R.DataSource.Clear();
				M_SB_SDSNBAHZNSYBAYHXXQD_R.Refresh();
			}
			reportDictionary.Add("M_SB_SDSNBAHZNSYBAYHXXQD", M_SB_SDSNBAHZNSYBAYHXXQD_R);

			#region 主辅表管理
			// This generic GenerateForm overload gets only the entity type, and no row list is
			// passed for M_SB_SDSNBA_CZ_TZMXB.
			var SB_SDSNBA_CZ_TZMX_R = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_TZMXBEntity>("M_SB_SDSNBA_CZ_TZMXB", "M_SB_SDSNBA_CZ_TZMXB", dTemplate["M_SB_SDSNBA_CZ_TZMXB"].MBNR, IsReadOnly);
			reportDictionary.Add("M_SB_SDSNBA_CZ_TZMXB", SB_SDSNBA_CZ_TZMX_R);

			// Read through ScreenSB_SDSNBA_CZ_ZCHZ_BT directly rather than through LoadRows, on
			// every call. A non-null list must have a first element.
			List<SB_SDSNBA_CZ_ZCHZ_BTEntity> SB_SDSNBA_CZ_ZCHZ_BT = ScreenSB_SDSNBA_CZ_ZCHZ_BT(new SB_SDSNBA_CZ_ZCHZ_BTEntity() { CZWDBH = declarationNo });
			if (SB_SDSNBA_CZ_ZCHZ_BT != null)
			{
				txtQYSDS_JMQYZCHZTSXSWCLB_NSRMC.Content = SB_SDSNBA_CZ_ZCHZ_BT[0].NSRMC;
				txtQYSDS_JMQYZCHZTSXSWCLB_NSRSBH.Content = SB_SDSNBA_CZ_ZCHZ_BT[0].NSRSBH;
                txtSBH_HCF.Text = SB_SDSNBA_CZ_ZCHZ_BT[0].CWFZR;
                lb_HCFQYMC.Text = SB_SDSNBA_CZ_ZCHZ_BT[0].DWDZ;
                lb_HRFQYMC.Text = SB_SDSNBA_CZ_ZCHZ_BT[0].DWDZ2;
                txtSBH_HRF.Text = SB_SDSNBA_CZ_ZCHZ_BT[0].CWFZR2;
                lb_HCFZGSWJG.Text = SB_SDSNBA_CZ_ZCHZ_BT[0].ZGSWJG;
                lb_HRFZGSWJG.Text = SB_SDSNBA_CZ_ZCHZ_BT[0].ZGSWJG2;
                lb_HCFZGSWJG.Text = SB_SDSNBA_CZ_ZCHZ_BT[0].ZGSWJG;
				txtZMJZ.Text = SB_SDSNBA_CZ_ZCHZ_BT[0].CZJYLX;
				txtJSJC.Text = SB_SDSNBA_CZ_ZCHZ_BT[0].DSFLX;
				txtQK.Text = SB_SDSNBA_CZ_ZCHZ_BT[0].ZGSWJGSLYJ;
				// ZHWCR and KGQSSJ are assigned to SelectedDate with no parsing.
				dpHZWCR.SelectedDate = SB_SDSNBA_CZ_ZCHZ_BT[0].ZHWCR;
				dpStartDate.SelectedDate = SB_SDSNBA_CZ_ZCHZ_BT[0].KGQSSJ;
				// LXDH is compared as a string ("1" or "2"), while MGSLX below is compared as a
				// number. Any other value checks neither radio of its pair.
				if (SB_SDSNBA_CZ_ZCHZ_BT[0].LXDH == "1")
				{
					rbGroupYes.IsChecked = true;
				}
				else if (SB_SDSNBA_CZ_ZCHZ_BT[0].LXDH == "2")
				{
					rbGroupNo.IsChecked = true;
				}
                if (SB_SDSNBA_CZ_ZCHZ_BT[0].MGSLX== 1)
				{
					rbHighTechFirst.IsChecked = true;
				}
                else if (SB_SDSNBA_CZ_ZCHZ_BT[0].MGSLX==2)
				{
					rbHighTechSecond.IsChecked = true;
				}
			}


            // The shareholding change list is loaded on every call and padded to the saved row
            // count.
            List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> SB_SDSNBA_CZ_ZCHZ_GX_List = LoadRows(() => new Mibeto.KJPT.ClientBLL.UC_SB_SDSNBA_CZ_ZCHZ_GXBLL().ScreenUC_SB_SDSNBA_CZ_ZCHZ_GX(new Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA_CZ_ZCHZ_GXEntity()
            {
                CZWDBH = declarationNo
            }), () => ScreenSB_SDSNBA_CZ_ZCHZ_GX(new SB_SDSNBA_CZ_ZCHZ_GXEntity()
            {
                CZWDBH = declarationNo
            }));
            List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_GXEntity> SB_SDSNBA_CZ_ZCHZ_GX = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_GXEntity>("M_SB_SDSNBA_CZ_ZCHZ_GX", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_GX"].MBNR);
            if (SB_SDSNBA_CZ_ZCHZ_GX_List != null)
            {
                while(SB_SDSNBA_CZ_ZCHZ_GX.Count < SB_SDSNBA_CZ_ZCHZ_GX_List.Count){
                    SB_SDSNBA_CZ_ZCHZ_GX.Add(new ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_GXEntity());
                }
                for (int i = 0; i < SB_SDSNBA_CZ_ZCHZ_GX_List.Count; i++)
                {
                    if (!string.IsNullOrEmpty(SB_SDSNBA_CZ_ZCHZ_GX_List[i].GDMC))
                    {
                        SB_SDSNBA_CZ_ZCHZ_GX[i].GDMC = SB_SDSNBA_CZ_ZCHZ_GX_List[i].GDMC;
                    }
                    if (SB_SDSNBA_CZ_ZCHZ_GX_List[i].HCCGBL != null)
                    {
                        // HCCGBL is converted with ToString() when non-null.
                        SB_SDSNBA_CZ_ZCHZ_GX[i].HCCGBL = SB_SDSNBA_CZ_ZCHZ_GX_List[i].HCCGBL.ToString();
                    }
                    if (!string.IsNullOrEmpty(SB_SDSNBA_CZ_ZCHZ_GX_List[i].HCCGSJ))
                    {
                        //2016-6-6修改判断当截取到第一位为"|"时，HCCGSJ_Z变量直接为HCCGSJ中的变量
                        if (SB_SDSNBA_CZ_ZCHZ_GX_List[i].HCCGSJ.IndexOf("|") == 0)
                        {
                            // Drops the leading '|' and keeps the rest, so "|b" gives HCCGSJ_Z =
                            // "b" and leaves HCCGSJ_Q as the template had it.
                            SB_SDSNBA_CZ_ZCHZ_GX[i].HCCGSJ_Z = SB_SDSNBA_CZ_ZCHZ_GX_List[i].HCCGSJ.Substring(1, SB_SDSNBA_CZ_ZCHZ_GX_List[i].HCCGSJ.Length - 1);
                        }
                        else
                        {
                            // Here "a|b" gives HCCGSJ_Q = "a" and HCCGSJ_Z = "b", while "a" alone
                            // sets only HCCGSJ_Q. In "a|b|c" the third part is ignored.
                            SB_SDSNBA_CZ_ZCHZ_GX[i].HCCGSJ_Q = SB_SDSNBA_CZ_ZCHZ_GX_List[i].HCCGSJ.Split('|')[0];
                            if (SB_SDSNBA_CZ_ZCHZ_GX_List[i].HCCGSJ.IndexOf('|') != -1)
                            {
                                SB_SDSNBA_CZ_ZCHZ_GX[i].HCCGSJ_Z = SB_SDSNBA_CZ_ZCHZ_GX_List[i].HCCGSJ.Split('|')[1];
                            }
                        }
                        
                    }
                    if (SB_SDSNBA_CZ_ZCHZ_GX_List[i].HRCGBL != null)
                    {
                        SB_SDSNBA_CZ_ZCHZ_GX[i].HRCGBL = SB_SDSNBA_CZ_ZCHZ_GX_List[i].HRCGBL.ToString();
                    }
                    // HRCGSJ follows the same '|' rule into HRCGSJ_Q and HRCGSJ_Z.
                    if (!string.IsNullOrEmpty(SB_SDSNBA_CZ_ZCHZ_GX_List[i].HRCGSJ))
                    {
                        //2016-6-6修改判断当截取到第一位为"|"时，HRCGSJ_Z变量直接为HRCGSJ中的变量
                        if (SB_SDSNBA_CZ_ZCHZ_GX_List[i].HRCGSJ.IndexOf("|") == 0)
                        {
                            SB_SDSNBA_CZ_ZCHZ_GX[i].HRCGSJ_Z = SB_SDSNBA_CZ_ZCHZ_GX_List[i].HRCGSJ.Substring(1, SB_SDSNBA_CZ_ZCHZ_GX_List[i].HRCGSJ.Length - 1);
                        }
                        else
                        {
                            SB_SDSNBA_CZ_ZCHZ_GX[i].HRCGSJ_Q = SB_SDSNBA_CZ_ZCHZ_GX_List[i].HRCGSJ.Split('|')[0];
                            if (SB_SDSNBA_CZ_ZCHZ_GX_List[i].HRCGSJ.IndexOf('|') != -1)
                            {
                                SB_SDSNBA_CZ_ZCHZ_GX[i].HRCGSJ_Z = SB_SDSNBA_CZ_ZCHZ_GX_List[i].HRCGSJ.Split('|')[1];
                            }
                        }
                        
                    }
                    if (!string.IsNullOrEmpty(SB_SDSNBA_CZ_ZCHZ_GX_List[i].ZJ))
                    {
                        SB_SDSNBA_CZ_ZCHZ_GX[i].ZJ = SB_SDSNBA_CZ_ZCHZ_GX_List[i].ZJ;
                    }
                    SB_SDSNBA_CZ_ZCHZ_GX[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
                }
            }
            var SB_SDSNBA_CZ_ZCHZ_GX_R = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZCHZ_GX", "M_SB_SDSNBA_CZ_ZCHZ_GX", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_GX"].MBNR, SB_SDSNBA_CZ_ZCHZ_GX, IsReadOnly);
            if (SB_SDSNBA_CZ_ZCHZ_GX_List == null || SB_SDSNBA_CZ_ZCHZ_GX_List.Count == 0)
            {
                SB_SDSNBA_CZ_ZCHZ_GX_R.DataSource.Clear();
                SB_SDSNBA_CZ_ZCHZ_GX_R.Refresh();
            }
            reportDictionary.Add("M_SB_SDSNBA_CZ_ZCHZ_GX", SB_SDSNBA_CZ_ZCHZ_GX_R);


            // The same KJCL query runs twice with different GDMC filters: the quoted list '0','1'
            // feeds the HCF grid, and '2','3' feeds the HRF grid below.
            List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity> SB_SDSNBA_CZ_ZCHZ_KJCL_List = LoadRows(() => new Mibeto.KJPT.ClientBLL.UC_SB_SDSNBA_CZ_ZCHZ_KJCLBLL().ScreenUC_SB_SDSNBA_CZ_ZCHZ_KJCL(new Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity()
            {
                CZWDBH = declarationNo,
                GDMC = "'0','1'"
            }), () => ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(new SB_SDSNBA_CZ_ZCHZ_KJCLEntity()
            {
                CZWDBH = declarationNo,
                GDMC = "'0','1'"
            }));
            List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> SB_SDSNBA_CZ_ZCHZ_KJCL_HCF = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HCFEntity>("M_SB_SDSNBA_CZ_ZCHZ_HCF", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_HCF"].MBNR);
            if (SB_SDSNBA_CZ_ZCHZ_KJCL_List != null)
            {
                while(SB_SDSNBA_CZ_ZCHZ_KJCL_HCF.Count < SB_SDSNBA_CZ_ZCHZ_KJCL_List.Count){
                    SB_SDSNBA_CZ_ZCHZ_KJCL_HCF.Add(new ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HCFEntity());
                }
                for (int i = 0; i < SB_SDSNBA_CZ_ZCHZ_KJCL_List.Count; i++)
                {
                    // GDMC "0" writes 借 and "1" writes 贷 into GDMCValue. Any other value leaves
                    // GDMCValue as the template had it.
                    if (SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].GDMC != null)
                    {
                        if (SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].GDMC.Equals("0"))
                        {
                            SB_SDSNBA_CZ_ZCHZ_KJCL_HCF[i].GDMCValue = "借";
                        }
                        else if (SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].GDMC.Equals("1"))
                        {
                            SB_SDSNBA_CZ_ZCHZ_KJCL_HCF[i].GDMCValue = "贷";
                        }
                    }
                    if (!string.IsNullOrEmpty(SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].ZJ))
                    {
                        SB_SDSNBA_CZ_ZCHZ_KJCL_HCF[i].ZJ = SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].ZJ;
                    }
                    // JINE and ZCJSJC are tested only for null and are stored through ToString().
                    if (SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].JINE != null)
                    {
                        SB_SDSNBA_CZ_ZCHZ_KJCL_HCF[i].JINE = SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].JINE.ToString();
                    }
                    if (!string.IsNullOrEmpty(SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].KJKM))
                    {
                        SB_SDSNBA_CZ_ZCHZ_KJCL_HCF[i].KJKM = SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].KJKM;
                    }
                    if (SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].ZCJSJC != null)
                    {
                        SB_SDSNBA_CZ_ZCHZ_KJCL_HCF[i].ZCJSJC = SB_SDSNBA_CZ_ZCHZ_KJCL_List[i].ZCJSJC.ToString();
                    }
                    SB_SDSNBA_CZ_ZCHZ_KJCL_HCF[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
                }
            }
            var SB_SDSNBA_CZ_ZCHZ_KJCL_HCF_R = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZCHZ_HCF", "M_SB_SDSNBA_CZ_ZCHZ_HCF", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_HCF"].MBNR, SB_SDSNBA_CZ_ZCHZ_KJCL_HCF, IsReadOnly);
            if (SB_SDSNBA_CZ_ZCHZ_KJCL_List == null || SB_SDSNBA_CZ_ZCHZ_KJCL_List.Count == 0)
            {
                SB_SDSNBA_CZ_ZCHZ_KJCL_HCF_R.DataSource.Clear();
                SB_SDSNBA_CZ_ZCHZ_KJCL_HCF_R.Refresh();
            }
            reportDictionary.Add("M_SB_SDSNBA_CZ_ZCHZ_HCF", SB_SDSNBA_CZ_ZCHZ_KJCL_HCF_R);

            List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity> SB_SDSNBA_CZ_ZCHZ_KJCL_List2 = LoadRows(() => new Mibeto.KJPT.ClientBLL.UC_SB_SDSNBA_CZ_ZCHZ_KJCLBLL().ScreenUC_SB_SDSNBA_CZ_ZCHZ_KJCL(new Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity()
            {
                CZWDBH = declarationNo,
                GDMC = "'2','3'"
            }), () => ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(new SB_SDSNBA_CZ_ZCHZ_KJCLEntity()
            {
                CZWDBH = declarationNo,
                GDMC = "'2','3'"
            }));
            List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> SB_SDSNBA_CZ_ZCHZ_KJCL_HRF = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HRFEntity>("M_SB_SDSNBA_CZ_ZCHZ_HRF", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_HRF"].MBNR);
            if (SB_SDSNBA_CZ_ZCHZ_KJCL_List2 != null)
            {
                while(SB_SDSNBA_CZ_ZCHZ_KJCL_HRF.Count < SB_SDSNBA_CZ_ZCHZ_KJCL_List2.Count){
                    SB_SDSNBA_CZ_ZCHZ_KJCL_HRF.Add(new ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HRFEntity());
                }
                for (int i = 0; i < SB_SDSNBA_CZ_ZCHZ_KJCL_List2.Count; i++)
                {
                    if (SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].GDMC != null)
                    {
                        // In the HRF grid, the codes are "2" for 借 and "3" for 贷.
                        if (SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].GDMC.Equals("2"))
                        {
                            SB_SDSNBA_CZ_ZCHZ_KJCL_HRF[i].GDMCValue = "借";
                        }
                        else if (SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].GDMC.Equals("3"))
                        {
                            SB_SDSNBA_CZ_ZCHZ_KJCL_HRF[i].GDMCValue = "贷";
                        }
                    }
                    if (!string.IsNullOrEmpty(SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].ZJ))
                    {
                        SB_SDSNBA_CZ_ZCHZ_KJCL_HRF[i].ZJ = SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].ZJ;
                    }
                    if (SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].JINE != null)
                    {
                        SB_SDSNBA_CZ_ZCHZ_KJCL_HRF[i].JINE = SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].JINE.ToString();
                    }
                    if (!string.IsNullOrEmpty(SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].KJKM))
                    {
                        SB_SDSNBA_CZ_ZCHZ_KJCL_HRF[i].KJKM = SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].KJKM;
                    }
                    if (SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].ZCJSJC != null)
                    {
                        SB_SDSNBA_CZ_ZCHZ_KJCL_HRF[i].ZCJSJC = SB_SDSNBA_CZ_ZCHZ_KJCL_List2[i].ZCJSJC.ToString();
                    }
                    SB_SDSNBA_CZ_ZCHZ_KJCL_HRF[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
                }
            }
            var SB_SDSNBA_CZ_ZCHZ_KJCL_HRF_R = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZCHZ_HRF", "M_SB_SDSNBA_CZ_ZCHZ_HRF", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_HRF"].MBNR, SB_SDSNBA_CZ_ZCHZ_KJCL_HRF, IsReadOnly);
            if (SB_SDSNBA_CZ_ZCHZ_KJCL_List2 == null || SB_SDSNBA_CZ_ZCHZ_KJCL_List2.Count == 0)
            {
                SB_SDSNBA_CZ_ZCHZ_KJCL_HRF_R.DataSource.Clear();
                SB_SDSNBA_CZ_ZCHZ_KJCL_HRF_R.Refresh();
            }
            reportDictionary.Add("M_SB_SDSNBA_CZ_ZCHZ_HRF", SB_SDSNBA_CZ_ZCHZ_KJCL_HRF_R);
			#endregion

			#region A109050_20150209修改

			// These two grids are built and added only when EnterpriseInfoTab is visible.
			// Otherwise M_CYSKWGQYDZGJMGDCGXX and M_SKWGLRFP are absent from reportDictionary.
			if ((Visibility)EnterpriseInfoTab.Visibility == Visibility.Visible)
			{
				List<M_CYSKWGQYDZGJMGDCGXXEntity> M_CYSKWGQYDZGJMGDCGXX = ReportHelper.GetTemplate<M_CYSKWGQYDZGJMGDCGXXEntity>("M_CYSKWGQYDZGJMGDCGXX", dTemplate["M_CYSKWGQYDZGJMGDCGXX"].MBNR);
				List<M_SKWGLRFPEntity> M_SKWGLRFP = ReportHelper.GetTemplate<M_SKWGLRFPEntity>("M_SKWGLRFP", dTemplate["M_SKWGLRFP"].MBNR);
				List<UC_SB_SKWGQYXXBGB_BTEntity> UC_SB_SKWGQYXXBGB_BTList = LoadRows(() => new UC_SB_SKWGQYXXBGB_BTBLL().ScreenUC_SB_SKWGQYXXBGB_BT(new UC_SB_SKWGQYXXBGB_BTEntity() { CZWDBH = declarationNo }), () => ScreenSB_SKWGQYXXBGB_BT(new SB_SKWGQYXXBGB_BTEntity() { CZWDBH = declarationNo }));
				if (UC_SB_SKWGQYXXBGB_BTList != null)
				{
					// Values go either into properties of SKWGQYXXBGBBT or straight into controls,
					// and each is written only when non-null.
					if (UC_SB_SKWGQYXXBGB_BTList[0].BGRQYMC != null)
					{
						SKWGQYXXBGBBT.BGRQYMC = UC_SB_SKWGQYXXBGB_BTList[0].BGRQYMC;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].BGRNSRSBH != null)
					{
						SKWGQYXXBGBBT.BGRNSRSBH = UC_SB_SKWGQYXXBGB_BTList[0].BGRNSRSBH;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKRQYMC != null)
					{
						SKWGQYXXBGBBT.SKRQYMC = UC_SB_SKWGQYXXBGB_BTList[0].SKRQYMC;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKRNSRSBH != null)
					{
						SKWGQYXXBGBBT.SKRNSRSBH = UC_SB_SKWGQYXXBGB_BTList[0].SKRNSRSBH;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKRZCDZ != null)
					{
						SKWGQYXXBGBBT.SKRZCDZ = UC_SB_SKWGQYXXBGB_BTList[0].SKRZCDZ;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKRFDDBR != null)
					{
						SKWGQYXXBGBBT.SKRFDDBR = UC_SB_SKWGQYXXBGB_BTList[0].SKRFDDBR;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKRCLSJ != null)
					{
						SKQYXXX_CLSJ_ITEM.Text = UC_SB_SKWGQYXXBGB_BTList[0].SKRCLSJ;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKRZHRMBHLXY != null)
					{
						((TextBox)ControlledRmbAmountBox).Text = UC_SB_SKWGQYXXBGB_BTList[0].SKRZHRMBHLXY;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKRJZBWHB != null)
					{
						ControlledCurrencyComboBox.SelectedValue = UC_SB_SKWGQYXXBGB_BTList[0].SKRJZBWHB;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKRZYYWFW != null)
					{
						SKWGQYXXBGBBT.SKRZYYWFW = UC_SB_SKWGQYXXBGB_BTList[0].SKRZYYWFW;
					}
					// SKWGQYGCTJ "0" checks HoldingRatioYesRadio and "1" checks
					// ControlledByResidentYesRadio. Any other value checks neither.
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKWGQYGCTJ == "0")
					{
						HoldingRatioYesRadio.IsChecked = true;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKWGQYGCTJ == "1")
					{
						ControlledByResidentYesRadio.IsChecked = true;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKRNSNDQ != null)
					{
						((TextBox)SKQYXXX_NSNDQ_ITEM).Text = UC_SB_SKWGQYXXBGB_BTList[0].SKRNSNDQ;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].SKRNSNDZ != null)
					{
						((TextBox)SKQYXXX_NSNDZ_ITEM).Text = UC_SB_SKWGQYXXBGB_BTList[0].SKRNSNDZ;
					}
					// The next three Yes/No flags use "0" for Yes and "1" for No, the reverse of
					// the header flags.
					if (UC_SB_SKWGQYXXBGB_BTList[0].LWQKFDSGJ == "0")
					{
						ReportFlagYesRadio.IsChecked = true;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].LWQKFDSGJ == "1")
					{
						rb_NOT.IsChecked = true;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].LWQKNDLRSFBGY == "0")
					{
						RmbYesRadio.IsChecked = true;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].LWQKNDLRSFBGY == "1")
					{
						rb_NOTRMB.IsChecked = true;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].LWSKWGQYHDSD == "0")
					{
						EquityTransferYesRadio.IsChecked = true;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].LWSKWGQYHDSD == "1")
					{
						EquityTransferNoRadio.IsChecked = true;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].BZ != null)
					{
						SKWGQYXXBGBBT.BZ = UC_SB_SKWGQYXXBGB_BTList[0].BZ;
					}
					if (UC_SB_SKWGQYXXBGB_BTList[0].LWQKSJSF != null)
					{
						((TextBox)ControlledSettlementMethodBox).Text = UC_SB_SKWGQYXXBGB_BTList[0].LWQKSJSF;
					}
				}
				List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity> UC_SB_CYSKWGQYDZGJMGDCGXXList = LoadRows(() => new UC_SB_CYSKWGQYDZGJMGDCGXXBLL().ScreenUC_SB_CYSKWGQYDZGJMGDCGXX(new UC_SB_CYSKWGQYDZGJMGDCGXXEntity() { CZWDBH = declarationNo }), () => ScreenSB_CYSKWGQYDZGJMGDCGXX(new SB_CYSKWGQYDZGJMGDCGXXEntity() { CZWDBH = declarationNo }));
				if (UC_SB_CYSKWGQYDZGJMGDCGXXList != null)
				{
					// These rows are copied by index without padding, so the template needs as
					// many rows as were saved.
					for (int i = 0; i < UC_SB_CYSKWGQYDZGJMGDCGXXList.Count; i++)
					{
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].CGBL))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].CGBL = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].CGBL;
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].CGSL))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].CGSL = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].CGSL;
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].GDMC))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].GDMC = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].GDMC;
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].CZWDXH.ToString()))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].ID = Convert.ToInt32(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].JJCGSL))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].JJCGSL = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].JJCGSL;
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].JJCGBL))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].JJCGBL = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].JJCGBL;
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].JJKSSJ))
						{
							// JJKSSJ and JJJSSJ pass through ToString(), while ZJKSSJ and ZJJSSJ
							// are assigned as they are.
							M_CYSKWGQYDZGJMGDCGXX[i].JJKSSJ = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].JJKSSJ.ToString();
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].JJJSSJ))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].JJJSSJ = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].JJJSSJ.ToString();
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].ZJCGSL))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].ZJCGSL = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].ZJCGSL;
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].ZJCGBL))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].ZJCGBL = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].ZJCGBL;
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].ZJKSSJ))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].ZJKSSJ = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].ZJKSSJ;
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].ZJJSSJ))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].ZJJSSJ = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].ZJJSSJ;
						}
						if (!string.IsNullOrEmpty(UC_SB_CYSKWGQYDZGJMGDCGXXList[i].ZJ))
						{
							M_CYSKWGQYDZGJMGDCGXX[i].ZJ = UC_SB_CYSKWGQYDZGJMGDCGXXList[i].ZJ;
						}
						M_CYSKWGQYDZGJMGDCGXX[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
				List<UC_SB_SKWGLRFPEntity> UC_SB_SKWGLRFPList = LoadRows(() => new UC_SB_SKWGLRFPBLL().ScreenUC_SB_SKWGLRFP(new UC_SB_SKWGLRFPEntity() { CZWDBH = declarationNo }), () => ScreenSB_SKWGLRFP(new SB_SKWGLRFPEntity() { CZWDBH = declarationNo }));
				if (UC_SB_SKWGLRFPList != null)
				{
					for (int i = 0; i < UC_SB_SKWGLRFPList.Count; i++)
					{
						if (!string.IsNullOrEmpty(UC_SB_SKWGLRFPList[i].CZWDXH.ToString()))
						{
							M_SKWGLRFP[i].ID = Convert.ToInt32(UC_SB_SKWGLRFPList[i].CZWDXH);
						}
						if (!string.IsNullOrEmpty(UC_SB_SKWGLRFPList[i].WB1))
						{
							M_SKWGLRFP[i].WB1 = UC_SB_SKWGLRFPList[i].WB1;
						}
						if (!string.IsNullOrEmpty(UC_SB_SKWGLRFPList[i].WB2))
						{
							M_SKWGLRFP[i].WB2 = UC_SB_SKWGLRFPList[i].WB2;
						}
						if (!string.IsNullOrEmpty(UC_SB_SKWGLRFPList[i].WZ1))
						{
							M_SKWGLRFP[i].WZ1 = UC_SB_SKWGLRFPList[i].WZ1;
						}
						if (!string.IsNullOrEmpty(UC_SB_SKWGLRFPList[i].WZ2))
						{
							M_SKWGLRFP[i].WZ2 = UC_SB_SKWGLRFPList[i].WZ2;
						}
						if (!string.IsNullOrEmpty(UC_SB_SKWGLRFPList[i].ZJ))
						{
							M_SKWGLRFP[i].ZJ = UC_SB_SKWGLRFPList[i].ZJ;
						}
						M_SKWGLRFP[i].BES = ClientEntity.BaseEntity.BaseEntityState.Updated;
					}
				}
				// Neither grid is padded or cleared, so each shows its template rows when nothing
				// was saved.
				var M_CYSKWGQYDZGJMGDCGXX_R = ReportHelper.GenerateForm("M_CYSKWGQYDZGJMGDCGXX", "MCYSKWGQYDZGJMGDCGXX", dTemplate["M_CYSKWGQYDZGJMGDCGXX"].MBNR, M_CYSKWGQYDZGJMGDCGXX, IsReadOnly);
				reportDictionary.Add("M_CYSKWGQYDZGJMGDCGXX", M_CYSKWGQYDZGJMGDCGXX_R);
				var M_SKWGLRFP_R = ReportHelper.GenerateForm("M_SKWGLRFP", "MSKWGLRFP", dTemplate["M_SKWGLRFP"].MBNR, M_SKWGLRFP, IsReadOnly);
				reportDictionary.Add("M_SKWGLRFP", M_SKWGLRFP_R);
			}
			#endregion

            // Called after every grid has been added and right before the dictionary is returned.
            GetReportLoadingFromOracleQYCZ();
			// Returns the same dictionary instance the caller passed in, now holding every
			// generated grid.
			return reportDictionary;
		}
	}
}
