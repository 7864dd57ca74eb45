/*
 * Collects the annual income tax return from the form's controls, the selected company, the login
 * session and the schedule templates, then packs it into one SaveAnnualIncomeTaxReportEntity and
 * passes it to SaveAnnualIncomeTaxReport. The main key is built first, and the filing number comes
 * either from that key or from declarationNo. Every later record reads that number from
 * reportEntity, so those steps must stay after it. The summary header, consolidation header and
 * reorganization lists are attached only while their tabs are visible. Schedule rows come from a
 * dictionary keyed by table name and are copied only when both the key and the list type match.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{

    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// Builds every record of the annual income tax return from the form's controls and saves
        /// them through the server in one request. The filing number (CZWDBH) ties all the records
        /// together: the header, the consolidation and reorganization tables, and the schedule
        /// rows. Returns whatever SaveAnnualIncomeTaxReport returns.
        /// </summary>
        private string SaveReportToOracle()
        {
            // A new entity is made on every call, so nothing from an earlier save carries over. On
            // this record only the key and the voucher type are filled in.
            SB_SBZBEntity mainReportEntity = new SB_SBZBEntity();
            // The main record's key comes from the selected company's tax number, the voucher type
            // and the end of the tax period. For the same company and period it is the same key on
            // every save.
            mainReportEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, voucherTypeCode, taxPeriodEnd);
            // The same voucherTypeCode is written again to PZZLDM and SBLBDM of the filing record
            // further down, so these three fields always agree within one request.
            mainReportEntity.SBBLB = voucherTypeCode;
            // This is the header record of the return. Nearly every form field below is written
            // here, and its CZWDBH is the value the other records copy.
            SB_SDSNBABTEntity reportEntity = new SB_SDSNBABTEntity();
            // ZJ is copied from the main record, not computed again, so the header and the main
            // record always carry the same key within one save.
            reportEntity.ZJ = mainReportEntity.ZJ;
            // An empty declarationNo means this return has no filing number yet, so the new main
            // key becomes the filing number. This same test later chooses the boolean passed to
            // SaveAnnualIncomeTaxReport, so the two must stay in step.
            if (string.IsNullOrEmpty(declarationNo))
            {
                // Example: on a first save declarationNo is empty, so a key K becomes both ZJ and
                // CZWDBH, and every child record built below is tagged with K.
                reportEntity.CZWDBH = mainReportEntity.ZJ;
            }
            else
            {
                // On a resave the stored filing number is kept even when it differs from the key
                // just computed. Child records then stay linked to the filing that already exists.
                reportEntity.CZWDBH = declarationNo;
            }
            // The cover form and the main computation schedule are always marked as filed. The
            // ticks below only control the optional schedules.
            reportEntity.A000000 = 1;
            reportEntity.A100000 = 1;




            // Each schedule flag is 1 when its radio is ticked and 0 otherwise. An unset radio
            // (null IsChecked) counts as 0, never as null.
            if (Form101010Radio.IsChecked == true)
            {
                // These flags only mark the header. They do not decide which schedule rows are
                // sent, because the schedule arrays further down are copied from the dictionary
                // whatever these radios say.
                reportEntity.A101010 = 1;
            }
            else
            {
                reportEntity.A101010 = 0;
            }

            // Each radio is tested on its own rather than as a group, so any number of schedules
            // can be flagged 1 in the same save.
            if (Form101020Radio.IsChecked == true)
            {
                reportEntity.A101020 = 1;
            }
            else
            {
                reportEntity.A101020 = 0;
            }


            if (Form102010Radio.IsChecked == true)
            {
                reportEntity.A102010 = 1;
            }
            else
            {
                reportEntity.A102010 = 0;
            }

            if (Form102020Radio.IsChecked == true)
            {
                reportEntity.A102020 = 1;
            }
            else
            {
                reportEntity.A102020 = 0;
            }


            if (Form103000Radio.IsChecked == true)
            {
                reportEntity.A103000 = 1;
            }
            else
            {
                reportEntity.A103000 = 0;
            }

            if (Form104000Radio.IsChecked == true)
            {
                reportEntity.A104000 = 1;
            }
            else
            {
                reportEntity.A104000 = 0;
            }

            // Each radio named FormNNNNNNRadio maps to the header field ANNNNNN with the same
            // digits. Adding a schedule therefore takes both a radio and a matching assignment
            // here.
            if (Form105000Radio.IsChecked == true)
            {
                reportEntity.A105000 = 1;
            }
            else
            {
                reportEntity.A105000 = 0;
            }

            if (Form105010Radio.IsChecked == true)
            {
                reportEntity.A105010 = 1;
            }
            else
            {
                reportEntity.A105010 = 0;
            }

            if (Form105020Radio.IsChecked == true)
            {
                reportEntity.A105020 = 1;
            }
            else
            {
                reportEntity.A105020 = 0;
            }

            if (Form105030Radio.IsChecked == true)
            {
                reportEntity.A105030 = 1;
            }
            else
            {
                reportEntity.A105030 = 0;
            }

            if (Form105040Radio.IsChecked == true)
            {
                reportEntity.A105040 = 1;
            }
            else
            {
                reportEntity.A105040 = 0;
            }

            if (Form105050Radio.IsChecked == true)
            {
                reportEntity.A105050 = 1;
            }
            else
            {
                reportEntity.A105050 = 0;
            }

            if (Form105060Radio.IsChecked == true)
            {
                reportEntity.A105060 = 1;
            }
            else
            {
                reportEntity.A105060 = 0;
            }

            if (Form105070Radio.IsChecked == true)
            {
                reportEntity.A105070 = 1;
            }
            else
            {
                reportEntity.A105070 = 0;
            }

            if (Form105080Radio.IsChecked == true)
            {
                reportEntity.A105080 = 1;
            }
            else
            {
                reportEntity.A105080 = 0;
            }

            // A105081 is set from its own radio, while the rows for this schedule are read later
            // under a dictionary key with a 2016 prefix. The flag and the rows are matched by
            // number, not by key text.
            if (Form105081Radio.IsChecked == true)
            {
                reportEntity.A105081 = 1;
            }
            else
            {
                reportEntity.A105081 = 0;
            }

            if (Form105090Radio.IsChecked == true)
            {
                reportEntity.A105090 = 1;
            }
            else
            {
                reportEntity.A105090 = 0;
            }

            if (Form105091Radio.IsChecked == true)
            {
                reportEntity.A105091 = 1;
            }
            else
            {
                reportEntity.A105091 = 0;
            }

            if (Form105100Radio.IsChecked == true)
            {
                reportEntity.A105100 = 1;
            }
            else
            {
                reportEntity.A105100 = 0;
            }

            if (Form105110Radio.IsChecked == true)
            {
                reportEntity.A105110 = 1;
            }
            else
            {
                reportEntity.A105110 = 0;
            }

            if (Form105120Radio.IsChecked == true)
            {
                reportEntity.A105120 = 1;
            }
            else
            {
                reportEntity.A105120 = 0;
            }

            if (Form106000Radio.IsChecked == true)
            {
                reportEntity.A106000 = 1;
            }
            else
            {
                reportEntity.A106000 = 0;
            }

            if (Form107010Radio.IsChecked == true)
            {
                reportEntity.A107010 = 1;
            }
            else
            {
                reportEntity.A107010 = 0;
            }

            if (Form107011Radio.IsChecked == true)
            {
                reportEntity.A107011 = 1;
            }
            else
            {
                reportEntity.A107011 = 0;
            }

            if (Form107012Radio.IsChecked == true)
            {
                reportEntity.A107012 = 1;
            }
            else
            {
                reportEntity.A107012 = 0;
            }

            if (Form107013Radio.IsChecked == true)
            {
                reportEntity.A107013 = 1;
            }
            else
            {
                reportEntity.A107013 = 0;
            }

            if (Form107014Radio.IsChecked == true)
            {
                reportEntity.A107014 = 1;
            }
            else
            {
                reportEntity.A107014 = 0;
            }

            // CellLostFocus reads this same radio to decide whether cell 3, 47 of GridA107040 is
            // zeroed and locked, so its state affects editing as well as this flag.
            if (Form107020Radio.IsChecked == true)
            {
                reportEntity.A107020 = 1;
            }
            else
            {
                reportEntity.A107020 = 0;
            }

            if (Form107030Radio.IsChecked == true)
            {
                reportEntity.A107030 = 1;
            }
            else
            {
                reportEntity.A107030 = 0;
            }

            // This only sets the flag. The rows for schedule 107040 are read from the key
            // M_SB_2016SDSNBA107040 further down.
            if (Form107040Radio.IsChecked == true)
            {
                reportEntity.A107040 = 1;
            }
            else
            {
                reportEntity.A107040 = 0;
            }

            if (Form107041Radio.IsChecked == true)
            {
                reportEntity.A107041 = 1;
            }
            else
            {
                reportEntity.A107041 = 0;
            }

            if (Form107042Radio.IsChecked == true)
            {
                reportEntity.A107042 = 1;
            }
            else
            {
                reportEntity.A107042 = 0;
            }

            if (Form107050Radio.IsChecked == true)
            {
                reportEntity.A107050 = 1;
            }
            else
            {
                reportEntity.A107050 = 0;
            }

            // The 108000 to 108030 flags are set the same way. Rows of those schedules reach the
            // request only through the dictionary.
            if (Form108000Radio.IsChecked == true)
            {
                reportEntity.A108000 = 1;
            }
            else
            {
                reportEntity.A108000 = 0;
            }

            if (Form108010Radio.IsChecked == true)
            {
                reportEntity.A108010 = 1;
            }
            else
            {
                reportEntity.A108010 = 0;
            }

            if (Form108020Radio.IsChecked == true)
            {
                reportEntity.A108020 = 1;
            }
            else
            {
                reportEntity.A108020 = 0;
            }

            if (Form108030Radio.IsChecked == true)
            {
                reportEntity.A108030 = 1;
            }
            else
            {
                reportEntity.A108030 = 0;
            }

            if (Form109000Radio.IsChecked == true)
            {
                reportEntity.A109000 = 1;
            }
            else
            {
                reportEntity.A109000 = 0;
            }

            // A109010 is the last schedule flag. The header fields after it come from text boxes,
            // date pickers and other radio groups.
            if (Form109010Radio.IsChecked == true)
            {
                reportEntity.A109010 = 1;
            }
            else
            {
                reportEntity.A109010 = 0;
            }


            // The legal representative is copied as raw Text. Empty input stays an empty string
            // and is not turned into null or trimmed, unlike several fields further down.
            reportEntity.YXBY1 = LegalRepresentativeBox.Text;

            // SelectedDate is a nullable DateTime. When no date is picked, ToString gives an empty
            // string, and any picked date is formatted with the current culture.
            reportEntity.YXBY2 = A000000SBRQ.SelectedDate.ToString();
            // YXBY2 and YXBY3 are text fields that hold dates. The default DateTime.ToString
            // output includes the time part, so the stored text carries a time as well as a date.
            reportEntity.YXBY3 = A000000TBRQ.SelectedDate.ToString();

            // Saves the combo box position, not its text. Reordering the items changes the codes
            // that get stored. With nothing selected this gives "-1".
            reportEntity.A000000SBLX = A000000SBLX.SelectedIndex.ToString();
            // The agent name and certificate number are copied as raw Text, with no trimming and
            // no mapping from empty to null.
            reportEntity.A000000DLJBR = A000000DLJBR.Text;
            reportEntity.A000000DLJBRZYZJHM = A000000DLJBRZYZJHM.Text;
            // This uses the same nullable-date formatting as YXBY2, so an agent filing date that
            // was never picked is stored as an empty string.
            reportEntity.A000000DLSBRQ = A000000DLSBRQ.SelectedDate.ToString();
            reportEntity.A000000SLR = A000000SLR.Text;
            // The acceptance date follows the same text formatting, and the acceptor and tax
            // office names next to it are raw Text.
            reportEntity.A000000SLRQ = A000000SLRQ.SelectedDate.ToString();
            reportEntity.A000000SLSWJG = A000000SLSWJG.Text;
            // The chief accountant name is copied untrimmed.
            reportEntity.KJZGXM = ChiefAccountantBox.Text;

            // Only "original declaration" is coded, as 0. Any other choice saves null.
            if (OriginalDeclarationRadio.IsChecked == true)
            {
                // SBLX is a nullable field. Every choice other than the original declaration radio
                // ends in the same null.
                reportEntity.SBLX = 0;
            }
            else
            {
                reportEntity.SBLX = null;
            }

            // 1 means consolidated taxpayer, 2 means branch allocation, 0 means neither. If no
            // radio is ticked, HZNSQY101 is left unassigned, so it keeps whatever the new entity's
            // default is.
            if (ConsolidatedTaxpayerYesRadio.IsChecked == true)
            {
                // The radios are tested in order. If more than one were ticked, consolidated
                // taxpayer takes precedence over branch allocation, and branch allocation over the
                // third option.
                reportEntity.HZNSQY101 = 1;
            }
            else if (BranchAllocationRadio.IsChecked == true)
            {
                reportEntity.HZNSQY101 = 2;
            }
            else if (A000000_101_NOT.IsChecked == true)
            {
                reportEntity.HZNSQY101 = 0;
            }

            // Only the presence check is done here. The trimmed text is saved as-is without
            // checking it is a number. Blank input saves null, not an empty string.
            if (!string.IsNullOrEmpty(RegisteredCapitalBox.Text))
            {
                // IsNullOrEmpty checks the untrimmed text, so input made only of spaces passes the
                // check and saves an empty string after Trim, not null. Example: " 500 " saves
                // "500".
                reportEntity.ZCZB102 = RegisteredCapitalBox.Text.Trim();
            }
            else
            {
                reportEntity.ZCZB102 = null;
            }
            // Unlike the neighbouring fields, this industry code is saved without trimming.
            if (!string.IsNullOrEmpty(txtA000000_103_SSHYMXDM.Text))
            {
                reportEntity.SSHYMXDM103 = txtA000000_103_SSHYMXDM.Text;
            }
            else
            {
                reportEntity.SSHYMXDM103 = null;
            }
            if (!string.IsNullOrEmpty(txtA000000_104_CYRS.Text))
            {
                // The headcount is stored as trimmed text, not as a number, so input such as "12a"
                // is saved exactly as typed apart from the outer spaces.
                reportEntity.CYRS104 = txtA000000_104_CYRS.Text.Trim();
            }
            else
            {
                reportEntity.CYRS104 = null;
            }
            if (!string.IsNullOrEmpty(txtA000000_105_ZCZE.Text))
            {
                // Total assets follow the same text rule as registered capital: trimmed when
                // present, null when the box is empty.
                reportEntity.ZCZE105 = txtA000000_105_ZCZE.Text.Trim();
            }
            else
            {
                reportEntity.ZCZE105 = null;
            }
            if (OffshoreChineseControlledYesRadio.IsChecked == true)
            {
                // The values 1, 0 and null stand for ticked yes, ticked no and no answer. Unlike
                // HZNSQY101 above, this field is set to null when nothing is ticked.
                reportEntity.JWZZKGJMQY106 = 1;
            }
            else if (OffshoreChineseControlledNoRadio.IsChecked == true)
            {
                reportEntity.JWZZKGJMQY106 = 0;
            }
            else
            {
                reportEntity.JWZZKGJMQY106 = null;
            }
            if (RestrictedIndustryYesRadio.IsChecked == true)
            {
                // Uses the same three-way mapping as JWZZKGJMQY106.
                reportEntity.CSGJFXZHJZHY107 = 1;
            }
            else if (RestrictedIndustryNoRadio.IsChecked == true)
            {
                reportEntity.CSGJFXZHJZHY107 = 0;
            }
            else
            {
                reportEntity.CSGJFXZHJZHY107 = null;
            }
            if (OffshoreRelatedTradeYesRadio.IsChecked == true)
            {
                // Uses the same three-way mapping again: 1 for yes, 0 for no, null for neither.
                reportEntity.JWGLJY108 = 1;
            }
            else if (OffshoreRelatedTradeNoRadio.IsChecked == true)
            {
                reportEntity.JWGLJY108 = 0;
            }
            else
            {
                reportEntity.JWGLJY108 = null;
            }
            // This order differs from the other yes/no items: "Yes" (domestic listing) is 0,
            // overseas listing is 1, not listed is 2, and nothing ticked is null.
            if (ListedCompanyYesRadio.IsChecked == true)
            {
                reportEntity.SSGS109 = 0;
            }
            else if (ListedCompanyOverseasRadio.IsChecked == true)
            {
                reportEntity.SSGS109 = 1;
            }
            else if (rbA000000_109_NOTSSGS.IsChecked == true)
            {
                reportEntity.SSGS109 = 2;
            }
            else
            {
                reportEntity.SSGS109 = null;
            }
            // Maps each accounting-standard radio to a two-character code. Only the first ticked
            // radio in this chain is used, and if none is ticked the field is null.
            if (GeneralEnterpriseStandardRadio.IsChecked == true)
            {
                // The codes do not follow the radio order. The first five radios give 51 to 55,
                // and the rest give 10, 20, the 4x codes, then 60, 70, 80 and 99, so a new radio
                // needs its own explicit code.
                reportEntity.SYDKJZZHKJZD201 = "51";
            }
            else if (BankStandardRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "52";
            }
            else if (SecuritiesStandardRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "53";
            }
            else if (InsuranceStandardRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "54";
            }
            else if (GuaranteeStandardRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "55";
            }
            else if (EnterpriseAccountingRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "10";
            }
            else if (SmallEnterpriseStandardRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "20";
            }
            else if (PublicInstitutionRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "41";
            }
            else if (ScientificInstitutionRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "42";
            }
            else if (HospitalAccountingRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "43";
            }
            else if (UniversityAccountingRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "44";
            }
            else if (SchoolAccountingRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "45";
            }
            else if (ProductionCooperativeRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "46";
            }
            else if (NonProfitOrgRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "60";
            }
            else if (VillageCollectiveRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "70";
            }
            else if (ForestryCooperativeRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "80";
            }
            else if (OtherAccountingRulesRadio.IsChecked == true)
            {
                reportEntity.SYDKJZZHKJZD201 = "99";
            }
            else
            {
                reportEntity.SYDKJZZHKJZD201 = null;
            }
            if (!string.IsNullOrEmpty(txtA000000_202_KJDACFD.Text))
            {
                // The accounting record location is only checked for emptiness and is saved
                // without trimming.
                reportEntity.KJDACFD202 = txtA000000_202_KJDACFD.Text;
            }
            else
            {
                reportEntity.KJDACFD202 = null;
            }
            if (!string.IsNullOrEmpty(AccountingSoftwareBox.Text))
            {
                // The software name follows the same rule: untrimmed when present, null when
                // empty.
                reportEntity.KJHSRJ203 = AccountingSoftwareBox.Text;
            }
            else
            {
                reportEntity.KJHSRJ203 = null;
            }
            // When neither currency radio is ticked, JZBWB204 is not assigned, so there is no null
            // branch here, unlike the items further down.
            if (RmbFunctionalCurrencyRadio.IsChecked == true)
            {
                // The first radio gives 1 and the second gives 0. Because of the nesting, the
                // second radio is read only when the first is not ticked.
                reportEntity.JZBWB204 = 1;
            }
            else
            {
                if (rbA000000_204_NORMB.IsChecked == true)
                {
                    reportEntity.JZBWB204 = 0;
                }
            }
            // Same as above: if neither radio is ticked, KJZCHGJSFSSBH205 stays unassigned.
            if (PolicyChangeYesRadio.IsChecked == true)
            {
                // Same shape as JZBWB204: 1 for the yes radio, 0 for the no radio, and no
                // assignment when neither is ticked.
                reportEntity.KJZCHGJSFSSBH205 = 1;
            }
            else
            {
                if (PolicyChangeNoRadio.IsChecked == true)
                {
                    reportEntity.KJZCHGJSFSSBH205 = 0;
                }
            }
            // Several depreciation methods can be chosen. The codes are appended with a trailing
            // "|" in a fixed order and the last bar is cut off afterwards. For example, ticking
            // straight-line and double-declining gives "01|03". This relies on the field starting
            // null, because += onto null in C# gives just the new text.
            if (DepreciationStraightLineCheck.IsChecked == true)
            {
                // Each += reads the property, joins the new code and writes it back, so the order
                // of these checks fixes the order of the codes in the stored string.
                reportEntity.GDZCZJFF206 += "01|";
            }
            if (DepreciationWorkingHoursCheck.IsChecked == true)
            {
                reportEntity.GDZCZJFF206 += "02|";
            }
            if (DepreciationDoubleDecliningCheck.IsChecked == true)
            {
                reportEntity.GDZCZJFF206 += "03|";
            }
            if (DepreciationSumOfYearsCheck.IsChecked == true)
            {
                reportEntity.GDZCZJFF206 += "04|";
            }
            if (DepreciationOtherCheck.IsChecked == true)
            {
                // The last box adds code 09, so codes 05 to 08 never appear in this field.
                reportEntity.GDZCZJFF206 += "09|";
            }
            // The final "|" is removed only when something was appended. If no method is ticked
            // the field stays null.
            if (!string.IsNullOrEmpty(reportEntity.GDZCZJFF206))
            {
                // Example: with only working hours ticked the field is "02|", length 3, and
                // Substring(0, 2) leaves "02".
                reportEntity.GDZCZJFF206 = reportEntity.GDZCZJFF206.Substring(0, reportEntity.GDZCZJFF206.Length - 1);
            }
            // Inventory costing methods use the same "|"-joined coding. For example, FIFO plus
            // other gives "01|99".
            if (InventoryFifoCheck.IsChecked == true)
            {
                // Built the same way as the depreciation field, from eight boxes with codes 01 to
                // 07 plus 99.
                reportEntity.CHCBJSFF207 += "01|";
            }
            if (InventoryMovingAverageCheck.IsChecked == true)
            {
                reportEntity.CHCBJSFF207 += "02|";
            }
            if (InventoryPeriodicAverageCheck.IsChecked == true)
            {
                reportEntity.CHCBJSFF207 += "03|";
            }
            if (InventorySpecificIdentificationCheck.IsChecked == true)
            {
                reportEntity.CHCBJSFF207 += "04|";
            }
            if (InventoryRetailMethodCheck.IsChecked == true)
            {
                reportEntity.CHCBJSFF207 += "05|";
            }
            if (InventoryStandardCostCheck.IsChecked == true)
            {
                reportEntity.CHCBJSFF207 += "06|";
            }
            if (InventoryPlanCostCheck.IsChecked == true)
            {
                reportEntity.CHCBJSFF207 += "07|";
            }
            if (InventoryOtherCheck.IsChecked == true)
            {
                reportEntity.CHCBJSFF207 += "99|";
            }
            if (!string.IsNullOrEmpty(reportEntity.CHCBJSFF207))
            {
                // Example: FIFO, retail and standard cost give "01|05|06|", length 9, which is cut
                // to "01|05|06".
                reportEntity.CHCBJSFF207 = reportEntity.CHCBJSFF207.Substring(0, reportEntity.CHCBJSFF207.Length - 1);
            }
            // 1 means aging, 2 means direct write-off, and no choice means null.
            if (AllowanceAgingRadio.IsChecked == true)
            {
                // The two allowance radios are tested in order, and only one code is kept.
                reportEntity.HZSSHSFF208 = 1;
            }
            else if (AllowanceDirectWriteOffRadio.IsChecked == true)
            {
                reportEntity.HZSSHSFF208 = 2;
            }
            else
            {
                reportEntity.HZSSHSFF208 = null;
            }
            // Codes are 1, 2 and 9 (other). Codes 3 to 8 are not used here.
            if (TaxAccrualRadio.IsChecked == true)
            {
                reportEntity.SDSKJHSFF209 = 1;
            }
            else if (TaxBalanceSheetRadio.IsChecked == true)
            {
                reportEntity.SDSKJHSFF209 = 2;
            }
            else if (TaxOtherRadio.IsChecked == true)
            {
                reportEntity.SDSKJHSFF209 = 9;
            }
            else
            {
                reportEntity.SDSKJHSFF209 = null;
            }
            if (!string.IsNullOrEmpty(EnterpriseCertificateNoBox.Text))
            {
                // The certificate number follows the same trim and empty-to-null rule as the
                // company size fields.
                reportEntity.GXJSQYZSBH = EnterpriseCertificateNoBox.Text.Trim();
            }
            else
            {
                reportEntity.GXJSQYZSBH = null;
            }
            if (EnterpriseCertificateStartDate.SelectedDate != null)
            {
                // SelectedDate is copied as a nullable date rather than formatted as text like the
                // cover dates, so the current culture does not affect what is stored here.
                reportEntity.GXJSQYZSQDSJ = EnterpriseCertificateStartDate.SelectedDate;
            }
            else
            {
                reportEntity.GXJSQYZSQDSJ = null;
            }
            if (!string.IsNullOrEmpty(EnterpriseSourceTextBox.Text))
            {
                reportEntity.CPFWSYGDDFW = EnterpriseSourceTextBox.Text.Trim();
            }
            else
            {
                reportEntity.CPFWSYGDDFW = null;
            }
            if (RadioDisasterReliefYes.IsChecked == true)
            {
                // This nested if-else gives the same result as the else-if chains above: 1, 0 or
                // null.
                reportEntity.SFFSZDAQZLSG = 1;
            }
            else
            {
                if (RadioDisasterReliefNo.IsChecked == true)
                {
                    reportEntity.SFFSZDAQZLSG = 0;
                }
                else
                {
                    reportEntity.SFFSZDAQZLSG = null;
                }
            }
            if (RadioPovertyReliefYes.IsChecked == true)
            {
                // Uses the same 1, 0, null mapping for its own yes and no radios.
                reportEntity.SDYHJDWFWGXW = 1;
            }
            else
            {
                if (RadioPovertyReliefNo.IsChecked == true)
                {
                    reportEntity.SDYHJDWFWGXW = 0;
                }
                else
                {
                    reportEntity.SDYHJDWFWGXW = null;
                }
            }
            if (RadioDonationYes.IsChecked == true)
            {
                // Uses the same 1, 0, null mapping again.
                reportEntity.SFFSTPSXW = 1;
            }
            else
            {
                if (RadioDonationNo.IsChecked == true)
                {
                    reportEntity.SFFSTPSXW = 0;
                }
                else
                {
                    reportEntity.SFFSTPSXW = null;
                }
            }
            // DateTime.Parse uses the current culture and throws on text it cannot read. Any such
            // exception leaves this method before anything is sent.
            if (!string.IsNullOrEmpty(EffectiveDateText.Text))
            {
                reportEntity.QYCLRQ = DateTime.Parse(EffectiveDateText.Text);
            }
            else
            {
                // Blank text gives null, so the parse above runs only when something was typed.
                reportEntity.QYCLRQ = null;
            }
            if (EnterpriseCertificateDate.SelectedDate != null)
            {
                // This date comes from a date picker and is copied without parsing, so it cannot
                // raise the parse error that QYCLRQ can.
                reportEntity.RJQYZSQDRQ = EnterpriseCertificateDate.SelectedDate;
            }
            else
            {
                reportEntity.RJQYZSQDRQ = null;
            }
            if (!string.IsNullOrEmpty(EnterpriseRecognitionNoBox.Text))
            {
                // The software and integrated-circuit numbers from here down follow one rule:
                // trimmed text, or null when the box is empty.
                reportEntity.RJQYRDZSBH = EnterpriseRecognitionNoBox.Text.Trim();
            }
            else
            {
                reportEntity.RJQYRDZSBH = null;
            }
            if (!string.IsNullOrEmpty(ProductRecordNoBox.Text))
            {
                reportEntity.RJCPDJZSBH = ProductRecordNoBox.Text.Trim();
            }
            else
            {
                reportEntity.RJCPDJZSBH = null;
            }
            if (!string.IsNullOrEmpty(SoftwareRecognitionNoBox.Text))
            {
                reportEntity.JSJXXXTJCZZDJRDZSBH = SoftwareRecognitionNoBox.Text.Trim();
            }
            else
            {
                reportEntity.JSJXXXTJCZZDJRDZSBH = null;
            }
            if (!string.IsNullOrEmpty(IntegratedCircuitEnterpriseBox.Text))
            {
                reportEntity.JCDLSCQYRDWH = IntegratedCircuitEnterpriseBox.Text.Trim();
            }
            else
            {
                reportEntity.JCDLSCQYRDWH = null;
            }
            if (!string.IsNullOrEmpty(IntegratedCircuitRecognitionNoBox.Text))
            {
                reportEntity.JCDLSJQYRDZSBH = IntegratedCircuitRecognitionNoBox.Text.Trim();
            }
            else
            {
                reportEntity.JCDLSJQYRDZSBH = null;
            }
            // These fields come from the logged-in company and the session rather than from the
            // form, so they always match the company whose key was built above.
            reportEntity.ZJGMC = TaxpayerNameText.Text;
            // These values are read at save time, so if the selected company changed after the
            // form was loaded, the header records the company selected now.
            reportEntity.QYSH = App.SelectedQYXX.QYSH;
            reportEntity.QYMC = App.SelectedQYXX.QYMC;
            // The period start and end are also written to SSSQQ and SSSQZ of the filing record,
            // and the end also went into the main key.
            reportEntity.SSKSSJ = taxPeriodStart;
            reportEntity.SSJSRQ = taxPeriodEnd;
            // GXR here holds the user's Guid. The consolidation header stores the company's ZJ in
            // its GXR, and the filing record stores YHGLGUID, so these updater fields hold
            // different identifiers.
            reportEntity.GXR = App.loginResultEntity.userEntity.Guid;
            // The update time is taken from the server clock, so saves from clients with different
            // local clocks stay in order.
            reportEntity.GXSJ = Common.GetServerDataTime();
            // Convert.ToInt16 throws if reportStatus is outside the Int16 range or is text that
            // cannot be read as a number.
            reportEntity.TBZT = Convert.ToInt16(reportStatus);

            // This record is built on every save, even when ExtraTab2 is hidden. Its fields are
            // read directly from the consolidation tab's controls.
            SB_SDSNBA_CZ_ZCHZ_BTEntity SB_SDSNBA_CZ_ZCHZ_BTEntity = new SB_SDSNBA_CZ_ZCHZ_BTEntity();
            // This consolidation header uses the filing number as its own key, so each filing has
            // at most one such header.
            SB_SDSNBA_CZ_ZCHZ_BTEntity.ZJ = reportEntity.CZWDBH;
            // Calling Content.ToString() throws if either label's Content is null.
            SB_SDSNBA_CZ_ZCHZ_BTEntity.NSRMC = txtQYSDS_JMQYZCHZTSXSWCLB_NSRMC.Content.ToString();
            // The text boxes copied next to these labels are taken as plain Text, with no trimming
            // and no mapping from empty to null.
            SB_SDSNBA_CZ_ZCHZ_BTEntity.NSRSBH = txtQYSDS_JMQYZCHZTSXSWCLB_NSRSBH.Content.ToString();
            // The HCF controls fill the first set of fields, and the HRF controls fill the fields
            // with the 2 suffix.
            SB_SDSNBA_CZ_ZCHZ_BTEntity.CWFZR = txtSBH_HCF.Text;
            SB_SDSNBA_CZ_ZCHZ_BTEntity.DWDZ = lb_HCFQYMC.Text;
            SB_SDSNBA_CZ_ZCHZ_BTEntity.CWFZR2 = txtSBH_HRF.Text;
            SB_SDSNBA_CZ_ZCHZ_BTEntity.DWDZ2 = lb_HRFQYMC.Text;
            SB_SDSNBA_CZ_ZCHZ_BTEntity.ZGSWJG2 = lb_HRFZGSWJG.Text;
            SB_SDSNBA_CZ_ZCHZ_BTEntity.ZGSWJG = lb_HCFZGSWJG.Text;
            // If neither group radio is ticked, LXDH is left unassigned rather than cleared.
            if (rbGroupYes.IsChecked == true)
            {
                // LXDH receives the string codes "1" and "2", not numbers.
                SB_SDSNBA_CZ_ZCHZ_BTEntity.LXDH = "1";
            }
            else if (rbGroupNo.IsChecked == true)
            {
                SB_SDSNBA_CZ_ZCHZ_BTEntity.LXDH = "2";
            }
            // This record's update time is the local DateTime.Now, unlike the server time used for
            // the main report.
            SB_SDSNBA_CZ_ZCHZ_BTEntity.ZHWCR = dpHZWCR.SelectedDate;
            // These three fields copy their text boxes as they are, so empty boxes give empty
            // strings.
            SB_SDSNBA_CZ_ZCHZ_BTEntity.CZJYLX = txtZMJZ.Text;
            SB_SDSNBA_CZ_ZCHZ_BTEntity.DSFLX = txtJSJC.Text;
            SB_SDSNBA_CZ_ZCHZ_BTEntity.ZGSWJGSLYJ = txtQK.Text;
            SB_SDSNBA_CZ_ZCHZ_BTEntity.GXR = App.SelectedQYXX.ZJ;
            SB_SDSNBA_CZ_ZCHZ_BTEntity.GXSJ = DateTime.Now;

            // CZWDBH ends up equal to ZJ on this record, because both come from
            // reportEntity.CZWDBH.
            SB_SDSNBA_CZ_ZCHZ_BTEntity.CZWDBH = reportEntity.CZWDBH;
            // MGSLX stays unassigned when neither radio is ticked.
            if (rbHighTechFirst.IsChecked == true)
            {
                SB_SDSNBA_CZ_ZCHZ_BTEntity.MGSLX = 1;
            }
            else if (rbHighTechSecond.IsChecked == true)
            {
                SB_SDSNBA_CZ_ZCHZ_BTEntity.MGSLX = 2;
            }
            // KGQSSJ takes the picker's nullable date directly, so no selection gives null.
            SB_SDSNBA_CZ_ZCHZ_BTEntity.KGQSSJ = dpStartDate.SelectedDate;

            // The filing record also uses the filing number as its key, and it links back to the
            // main record through F_SBZB_ZJ. It is always saved with status 1.
            SB_SBJLBEntity bgjlEntity = new SB_SBJLBEntity();
            bgjlEntity.ZJ = reportEntity.CZWDBH;
            bgjlEntity.CZWDBH = reportEntity.CZWDBH;
            // F_SBZB_ZJ holds the main key. On a first save it equals CZWDBH; on a resave with a
            // stored filing number the two can differ.
            bgjlEntity.F_SBZB_ZJ = mainReportEntity.ZJ;
            // NSRDZDAH is read from QYBZZD_1 of the selected company and not from any form
            // control.
            bgjlEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
            bgjlEntity.NSRSBH = App.SelectedQYXX.QYSH;
            bgjlEntity.NSRMC = App.SelectedQYXX.QYMC;
            bgjlEntity.PZZLDM = voucherTypeCode;
            bgjlEntity.SBLBDM = voucherTypeCode;
            bgjlEntity.SSSQQ = taxPeriodStart;
            bgjlEntity.SSSQZ = taxPeriodEnd;
            bgjlEntity.SBZT = 1;
            bgjlEntity.BCR = App.loginResultEntity.YHGLGUID;
            // This is a second call for the server time, so BCSJ can be slightly later than the
            // header's GXSJ.
            bgjlEntity.BCSJ = Common.GetServerDataTime();

            // Gathers the schedule rows entered in the templates, keyed by table name. Entries are
            // expected to be already linked to the filing number passed in.
            Dictionary<string, object> resultDic = ReportTemplateToReportOracleEntity(reportEntity.CZWDBH);
            // Every list on this request starts unset. Any list not filled below is left null in
            // what is sent.
            Mibeto.KJPT.Client.Server.MibetoService.SaveAnnualIncomeTaxReportEntity srdEntity = new Mibeto.KJPT.Client.Server.MibetoService.SaveAnnualIncomeTaxReportEntity();

            // The summary-list header is sent only while its tab is shown. Data on a hidden tab is
            // not included in the request.
            if (summaryInfoTab.Visibility == Visibility.Visible)
            {
                // A one-element list is built only so it can be turned into the array the request
                // field expects.
                var tempSNEntity = new List<SB_SDSNBAHZNSYBAYHXXQDBTEntity>();
                var tempHb = new SB_SDSNBAHZNSYBAYHXXQDBTEntity();
                // This header is keyed by the main key, while the consolidation header is keyed by
                // the filing number. On a first save the two are the same value.
                tempHb.ZJ = mainReportEntity.ZJ;
                tempHb.CZWDBH = reportEntity.CZWDBH;
                // Name, tax number, contact person and phone come straight from the summary tab's
                // text boxes, untrimmed.
                tempHb.NSRMC = txtZJGNSRMC.Text;
                tempHb.NSRSBH = txtZJGNSRSBH.Text;
                tempHb.JBR = txtjbr.Text;
                tempHb.LXDH = txtzjglxdh.Text;

                tempSNEntity.Add(tempHb);

                srdEntity.listSB_SDSNBAHZNSYBAYHXXQDBT = tempSNEntity.ToArray();
            }

            // These three records are always attached, whichever tabs are shown.
            srdEntity.sb_sbzbEntity = mainReportEntity;
            srdEntity.sb_sdsnbabtEntity = reportEntity;
            srdEntity.sb_sbjlbEntity = bgjlEntity;
            // The consolidation header built above is sent only while ExtraTab2 is shown.
            // Otherwise the record is built but never used.
            if (ExtraTab2.Visibility == Visibility.Visible)
            {
                // Wraps the single consolidation header in a one-element array.
                srdEntity.listSB_SDSNBA_CZ_ZCHZ_BT = new List<SB_SDSNBA_CZ_ZCHZ_BTEntity> { SB_SDSNBA_CZ_ZCHZ_BTEntity }.ToArray();
            }

            // Each schedule is copied only if its key is there and the value is a List of the
            // exact entity type. A missing key or a different type leaves that schedule's array
            // null instead of throwing.
            if (resultDic.ContainsKey("M_SB_SDSNBA000000MX1") && resultDic["M_SB_SDSNBA000000MX1"] is List<SB_SDSNBA000000MX1Entity>)
            {
                // ToArray makes a new array that holds the same entity objects. Adding or removing
                // items in the dictionary's list afterwards does not change the request, but
                // changes to the objects themselves would show in it.
                srdEntity.listSB_SDSNBA000000MX1 = (resultDic["M_SB_SDSNBA000000MX1"] as List<SB_SDSNBA000000MX1Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA000000MX2") && resultDic["M_SB_SDSNBA000000MX2"] is List<SB_SDSNBA000000MX2Entity>)
            {
                srdEntity.listSB_SDSNBA000000MX2 = (resultDic["M_SB_SDSNBA000000MX2"] as List<SB_SDSNBA000000MX2Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA100000") && resultDic["M_SB_SDSNBA100000"] is List<SB_SDSNBA100000Entity>)
            {
                // The pattern repeats for each table: the dictionary key is the table name with an
                // M_ prefix, and the request field is list followed by the table name without that
                // prefix.
                srdEntity.listSB_SDSNBA100000 = (resultDic["M_SB_SDSNBA100000"] as List<SB_SDSNBA100000Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA101010") && resultDic["M_SB_SDSNBA101010"] is List<SB_SDSNBA101010Entity>)
            {
                srdEntity.listSB_SDSNBA101010 = (resultDic["M_SB_SDSNBA101010"] as List<SB_SDSNBA101010Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA101020") && resultDic["M_SB_SDSNBA101020"] is List<SB_SDSNBA101020Entity>)
            {
                srdEntity.listSB_SDSNBA101020 = (resultDic["M_SB_SDSNBA101020"] as List<SB_SDSNBA101020Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA102010") && resultDic["M_SB_SDSNBA102010"] is List<SB_SDSNBA102010Entity>)
            {
                srdEntity.listSB_SDSNBA102010 = (resultDic["M_SB_SDSNBA102010"] as List<SB_SDSNBA102010Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA102020") && resultDic["M_SB_SDSNBA102020"] is List<SB_SDSNBA102020Entity>)
            {
                srdEntity.listSB_SDSNBA102020 = (resultDic["M_SB_SDSNBA102020"] as List<SB_SDSNBA102020Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA103000") && resultDic["M_SB_SDSNBA103000"] is List<SB_SDSNBA103000Entity>)
            {
                srdEntity.listSB_SDSNBA103000 = (resultDic["M_SB_SDSNBA103000"] as List<SB_SDSNBA103000Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA104000") && resultDic["M_SB_SDSNBA104000"] is List<SB_SDSNBA104000Entity>)
            {
                srdEntity.listSB_SDSNBA104000 = (resultDic["M_SB_SDSNBA104000"] as List<SB_SDSNBA104000Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105000") && resultDic["M_SB_SDSNBA105000"] is List<SB_SDSNBA105000Entity>)
            {
                srdEntity.listSB_SDSNBA105000 = (resultDic["M_SB_SDSNBA105000"] as List<SB_SDSNBA105000Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105010") && resultDic["M_SB_SDSNBA105010"] is List<SB_SDSNBA105010Entity>)
            {
                srdEntity.listSB_SDSNBA105010 = (resultDic["M_SB_SDSNBA105010"] as List<SB_SDSNBA105010Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105020") && resultDic["M_SB_SDSNBA105020"] is List<SB_SDSNBA105020Entity>)
            {
                srdEntity.listSB_SDSNBA105020 = (resultDic["M_SB_SDSNBA105020"] as List<SB_SDSNBA105020Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105030") && resultDic["M_SB_SDSNBA105030"] is List<SB_SDSNBA105030Entity>)
            {
                srdEntity.listSB_SDSNBA105030 = (resultDic["M_SB_SDSNBA105030"] as List<SB_SDSNBA105030Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105040") && resultDic["M_SB_SDSNBA105040"] is List<SB_SDSNBA105040Entity>)
            {
                srdEntity.listSB_SDSNBA105040 = (resultDic["M_SB_SDSNBA105040"] as List<SB_SDSNBA105040Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105050") && resultDic["M_SB_SDSNBA105050"] is List<SB_SDSNBA105050Entity>)
            {
                srdEntity.listSB_SDSNBA105050 = (resultDic["M_SB_SDSNBA105050"] as List<SB_SDSNBA105050Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105060") && resultDic["M_SB_SDSNBA105060"] is List<SB_SDSNBA105060Entity>)
            {
                srdEntity.listSB_SDSNBA105060 = (resultDic["M_SB_SDSNBA105060"] as List<SB_SDSNBA105060Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105070") && resultDic["M_SB_SDSNBA105070"] is List<SB_SDSNBA105070Entity>)
            {
                // The main 105070 rows and its MX detail rows come under separate keys and fill
                // separate arrays.
                srdEntity.listSB_SDSNBA105070 = (resultDic["M_SB_SDSNBA105070"] as List<SB_SDSNBA105070Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105070MX") && resultDic["M_SB_SDSNBA105070MX"] is List<SB_SDSNBA105070MXEntity>)
            {
                srdEntity.listSB_SDSNBA105070MX = (resultDic["M_SB_SDSNBA105070MX"] as List<SB_SDSNBA105070MXEntity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105080") && resultDic["M_SB_SDSNBA105080"] is List<SB_SDSNBA105080Entity>)
            {
                srdEntity.listSB_SDSNBA105080 = (resultDic["M_SB_SDSNBA105080"] as List<SB_SDSNBA105080Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_2016SDSNBA105081") && resultDic["M_SB_2016SDSNBA105081"] is List<SB_2016SDSNBA105081Entity>)
            {
                // Here the 2016 prefix appears in both the dictionary key and the target list
                // name.
                srdEntity.listSB_2016SDSNBA105081 = (resultDic["M_SB_2016SDSNBA105081"] as List<SB_2016SDSNBA105081Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105090") && resultDic["M_SB_SDSNBA105090"] is List<SB_SDSNBA105090Entity>)
            {
                srdEntity.listSB_SDSNBA105090 = (resultDic["M_SB_SDSNBA105090"] as List<SB_SDSNBA105090Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105091MX1") && resultDic["M_SB_SDSNBA105091MX1"] is List<SB_SDSNBA105091MX1Entity>)
            {
                // The five 105091 detail lists, MX1 to MX5, are copied one at a time, so any one
                // can be missing without affecting the others.
                srdEntity.listSB_SDSNBA105091MX1 = (resultDic["M_SB_SDSNBA105091MX1"] as List<SB_SDSNBA105091MX1Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105091MX2") && resultDic["M_SB_SDSNBA105091MX2"] is List<SB_SDSNBA105091MX2Entity>)
            {
                srdEntity.listSB_SDSNBA105091MX2 = (resultDic["M_SB_SDSNBA105091MX2"] as List<SB_SDSNBA105091MX2Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105091MX3") && resultDic["M_SB_SDSNBA105091MX3"] is List<SB_SDSNBA105091MX3Entity>)
            {
                srdEntity.listSB_SDSNBA105091MX3 = (resultDic["M_SB_SDSNBA105091MX3"] as List<SB_SDSNBA105091MX3Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105091MX4") && resultDic["M_SB_SDSNBA105091MX4"] is List<SB_SDSNBA105091MX4Entity>)
            {
                srdEntity.listSB_SDSNBA105091MX4 = (resultDic["M_SB_SDSNBA105091MX4"] as List<SB_SDSNBA105091MX4Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105091MX5") && resultDic["M_SB_SDSNBA105091MX5"] is List<SB_SDSNBA105091MX5Entity>)
            {
                srdEntity.listSB_SDSNBA105091MX5 = (resultDic["M_SB_SDSNBA105091MX5"] as List<SB_SDSNBA105091MX5Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105100") && resultDic["M_SB_SDSNBA105100"] is List<SB_SDSNBA105100Entity>)
            {
                srdEntity.listSB_SDSNBA105100 = (resultDic["M_SB_SDSNBA105100"] as List<SB_SDSNBA105100Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105110") && resultDic["M_SB_SDSNBA105110"] is List<SB_SDSNBA105110Entity>)
            {
                srdEntity.listSB_SDSNBA105110 = (resultDic["M_SB_SDSNBA105110"] as List<SB_SDSNBA105110Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA105120") && resultDic["M_SB_SDSNBA105120"] is List<SB_SDSNBA105120Entity>)
            {
                srdEntity.listSB_SDSNBA105120 = (resultDic["M_SB_SDSNBA105120"] as List<SB_SDSNBA105120Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA106000") && resultDic["M_SB_SDSNBA106000"] is List<SB_SDSNBA106000Entity>)
            {
                srdEntity.listSB_SDSNBA106000 = (resultDic["M_SB_SDSNBA106000"] as List<SB_SDSNBA106000Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA107010") && resultDic["M_SB_SDSNBA107010"] is List<SB_SDSNBA107010Entity>)
            {
                srdEntity.listSB_SDSNBA107010 = (resultDic["M_SB_SDSNBA107010"] as List<SB_SDSNBA107010Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA107011") && resultDic["M_SB_SDSNBA107011"] is List<SB_SDSNBA107011Entity>)
            {
                srdEntity.listSB_SDSNBA107011 = (resultDic["M_SB_SDSNBA107011"] as List<SB_SDSNBA107011Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA107012") && resultDic["M_SB_SDSNBA107012"] is List<SB_SDSNBA107012Entity>)
            {
                srdEntity.listSB_SDSNBA107012 = (resultDic["M_SB_SDSNBA107012"] as List<SB_SDSNBA107012Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA107013") && resultDic["M_SB_SDSNBA107013"] is List<SB_SDSNBA107013Entity>)
            {
                srdEntity.listSB_SDSNBA107013 = (resultDic["M_SB_SDSNBA107013"] as List<SB_SDSNBA107013Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA107014") && resultDic["M_SB_SDSNBA107014"] is List<SB_SDSNBA107014Entity>)
            {
                srdEntity.listSB_SDSNBA107014 = (resultDic["M_SB_SDSNBA107014"] as List<SB_SDSNBA107014Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA107020") && resultDic["M_SB_SDSNBA107020"] is List<SB_SDSNBA107020Entity>)
            {
                srdEntity.listSB_SDSNBA107020 = (resultDic["M_SB_SDSNBA107020"] as List<SB_SDSNBA107020Entity>).ToArray();
            }
            // The dictionary keys for 107030 and 107040 carry a "2016" prefix that the target list
            // names do not. Both names must match what the dictionary builder writes.
            if (resultDic.ContainsKey("M_SB_2016SDSNBA107030") && resultDic["M_SB_2016SDSNBA107030"] is List<SB_SDSNBA107030Entity>)
            {
                srdEntity.listSB_SDSNBA107030 = (resultDic["M_SB_2016SDSNBA107030"] as List<SB_SDSNBA107030Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_2016SDSNBA107040") && resultDic["M_SB_2016SDSNBA107040"] is List<SB_SDSNBA107040Entity>)
            {
                srdEntity.listSB_SDSNBA107040 = (resultDic["M_SB_2016SDSNBA107040"] as List<SB_SDSNBA107040Entity>).ToArray();
            }
            // Here the key has no "MX" suffix but the value is the MX entity list. The key must
            // match the builder exactly, or the schedule is quietly skipped.
            if (resultDic.ContainsKey("M_SB_SDSNBA107041") && resultDic["M_SB_SDSNBA107041"] is List<SB_SDSNBA107041MXEntity>)
            {
                srdEntity.listSB_SDSNBA107041MX = (resultDic["M_SB_SDSNBA107041"] as List<SB_SDSNBA107041MXEntity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA107042") && resultDic["M_SB_SDSNBA107042"] is List<SB_SDSNBA107042MXEntity>)
            {
                srdEntity.listSB_SDSNBA107042MX = (resultDic["M_SB_SDSNBA107042"] as List<SB_SDSNBA107042MXEntity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA107050") && resultDic["M_SB_SDSNBA107050"] is List<SB_SDSNBA107050Entity>)
            {
                srdEntity.listSB_SDSNBA107050 = (resultDic["M_SB_SDSNBA107050"] as List<SB_SDSNBA107050Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA108000") && resultDic["M_SB_SDSNBA108000"] is List<SB_SDSNBA108000Entity>)
            {
                srdEntity.listSB_SDSNBA108000 = (resultDic["M_SB_SDSNBA108000"] as List<SB_SDSNBA108000Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA108010") && resultDic["M_SB_SDSNBA108010"] is List<SB_SDSNBA108010Entity>)
            {
                srdEntity.listSB_SDSNBA108010 = (resultDic["M_SB_SDSNBA108010"] as List<SB_SDSNBA108010Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA108020") && resultDic["M_SB_SDSNBA108020"] is List<SB_SDSNBA108020Entity>)
            {
                srdEntity.listSB_SDSNBA108020 = (resultDic["M_SB_SDSNBA108020"] as List<SB_SDSNBA108020Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA108030") && resultDic["M_SB_SDSNBA108030"] is List<SB_SDSNBA108030Entity>)
            {
                srdEntity.listSB_SDSNBA108030 = (resultDic["M_SB_SDSNBA108030"] as List<SB_SDSNBA108030Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA109000") && resultDic["M_SB_SDSNBA109000"] is List<SB_SDSNBA109000Entity>)
            {
                srdEntity.listSB_SDSNBA109000 = (resultDic["M_SB_SDSNBA109000"] as List<SB_SDSNBA109000Entity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA109010MX1") && resultDic["M_SB_SDSNBA109010MX1"] is List<SB_SDSNBA109010BTEntity>)
            {
                // The key ending in MX1 fills the BT array, and the key ending in MX2 fills the MX
                // array, so the key suffix does not match the target name.
                srdEntity.listSB_SDSNBA109010BT = (resultDic["M_SB_SDSNBA109010MX1"] as List<SB_SDSNBA109010BTEntity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA109010MX2") && resultDic["M_SB_SDSNBA109010MX2"] is List<SB_SDSNBA109010MXEntity>)
            {
                srdEntity.listSB_SDSNBA109010MX = (resultDic["M_SB_SDSNBA109010MX2"] as List<SB_SDSNBA109010MXEntity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA_CZ_TZMXB") && resultDic["M_SB_SDSNBA_CZ_TZMXB"] is List<SB_SDSNBA_CZ_TZMXBEntity>)
            {
                // Several CZ tables are also read from the dictionary, separately from the
                // reorganization window lists handled below.
                srdEntity.listSB_SDSNBA_CZ_TZMXB = (resultDic["M_SB_SDSNBA_CZ_TZMXB"] as List<SB_SDSNBA_CZ_TZMXBEntity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA_CZ_ZCHZ_GX") && resultDic["M_SB_SDSNBA_CZ_ZCHZ_GX"] is List<SB_SDSNBA_CZ_ZCHZ_GXEntity>)
            {
                srdEntity.listSB_SDSNBA_CZ_ZCHZ_GX = (resultDic["M_SB_SDSNBA_CZ_ZCHZ_GX"] as List<SB_SDSNBA_CZ_ZCHZ_GXEntity>).ToArray();
            }
            // The "HCF" key holds the KJCL entity list.
            if (resultDic.ContainsKey("M_SB_SDSNBA_CZ_ZCHZ_HCF") && resultDic["M_SB_SDSNBA_CZ_ZCHZ_HCF"] is List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity>)
            {
                srdEntity.listSB_SDSNBA_CZ_ZCHZ_KJCL = (resultDic["M_SB_SDSNBA_CZ_ZCHZ_HCF"] as List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB") && resultDic["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"] is List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>)
            {
                srdEntity.listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB = (resultDic["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"] as List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>).ToArray();
            }
            // Both research-expense keys hold the same entity type but fill two separate arrays.
            if (resultDic.ContainsKey("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2") && resultDic["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2"] is List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>)
            {
                srdEntity.listSB_SDSNBA_YFXMKJKCYJKFFYQKGJB2 = (resultDic["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2"] as List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>).ToArray();
            }
            if (resultDic.ContainsKey("M_SB_SDSNBAHZNSYBAYHXXQD") && resultDic["M_SB_SDSNBAHZNSYBAYHXXQD"] is List<SB_SDSNBAHZNSYBAYHXXQDEntity>)
            {
                // The summary list's rows come from the dictionary whether or not summaryInfoTab
                // is visible, unlike its header above.
                srdEntity.listSB_SDSNBAHZNSYBAYHXXQD = (resultDic["M_SB_SDSNBAHZNSYBAYHXXQD"] as List<SB_SDSNBAHZNSYBAYHXXQDEntity>).ToArray();
            }

            // Reorganization data is taken from the reorganization window only while its tab is
            // shown and the window has loaded data. Each list is skipped if it is null.
            if (ExtraTab3.Visibility == Visibility.Visible)
            {
                // If the window is null or its SaveNBSDS is null, all reorganization lists are
                // skipped and stay null in the request.
                if (ReorgWindow != null && ReorgWindow.SaveNBSDS != null)
                {
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                    {
                        // Every row is given this filing's number before sending. This changes the
                        // objects held by the window itself, so they keep the number after the
                        // save.
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        // The request field is given the window's collection itself, not a copy,
                        // unlike the dictionary schedules that go through ToArray.
                        srdEntity.listSB_SDSNBA_CZ_CLBG = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT.Count(); i++)
                        {
                            // Each list repeats the same two steps: stamp every row's CZWDBH, then
                            // attach the collection to the request.
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_ZWCZ_BT = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_ZWCZ_MX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_ZWCZ_WQ = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ;
                    }
                    // This list keeps the listM_ prefix on both the window side and the request
                    // side.
                    if (ReorgWindow.SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listM_SB_SDSNBA_CZ_ZWCZ_ZQ = ReorgWindow.SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_GQSG_BT = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_GQSG_GQSG = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1 != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_GQSG_GQSG1 = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_GQSG_GQZC = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_GQSG_XMMX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX;
                    }
                    // The listSSB_ name is spelled the same way on both sides.
                    if (ReorgWindow.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSSB_SDSNBA_CZ_GQSG_ZR = ReorgWindow.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_ZCSG_XM = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_ZCSG_ZR = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR;
                    }

                    // The ZCSG group continues with BT, MX, SR and SR1 after XM and ZR above. Each
                    // list is stamped and attached on its own.
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_ZCSG_BT = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_ZCSG_MX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_ZCSG_SR = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1 != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_ZCSG_SR1 = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1;
                    }
                    // The QYHB group follows with BT, GDXX, GQZC and QYXX, each skipped when null.
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_QYHB_BT = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_QYHB_GDXX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_QYHB_GQZC = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_QYHB_QYXX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX;
                    }
                    // The QYFL lists come last. A null list leaves its request field null, like
                    // the others.
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_QYFL_BT = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_QYFL_BFL = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_QYFL_FLXX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_QYFL_GDXX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX;
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX != null)
                    {
                        for (int i = 0; i < ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX.Count(); i++)
                        {
                            ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX[i].CZWDBH = reportEntity.CZWDBH;
                        }
                        srdEntity.listSB_SDSNBA_CZ_QYFL_QYXX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX;
                    }
                }
            }

            // Passes true when there was no filing number on entry, which is the same condition
            // under which the filing number was set to the new main key.
            if (string.IsNullOrEmpty(declarationNo))
            {
                // The string result of SaveAnnualIncomeTaxReport is returned to the caller
                // unchanged.
                return SaveAnnualIncomeTaxReport(srdEntity, true);
            }
            else
            {
                // false marks a resave under the filing number that was already stored in
                // declarationNo.
                return SaveAnnualIncomeTaxReport(srdEntity, false);
            }
        }
    }
}
