/*
 * Collects everything entered on the declaration form into a set of entity objects, saves them
 * together through UC_SaveGLYWWLReportBLL, and then writes a matching SB_SBJLB record.
 * SaveReportToAccess fills baseInfo first, because its ZJ, CZWDBH, GXR and GXSJ are then copied
 * onto every other header entity, so that order has to stay. Grid rows are not read here:
 * ReportTemplateToReportAccessEntity returns them in a dictionary keyed by table name, and each
 * matching list is attached to the save entity. The method reads the control's documentNumber,
 * voucherTypeCode, periodStartDate, periodEndDate and reportStatus fields, which must be set
 * before it is called. An empty documentNumber switches both the BLL save and the SB_SBJLB write
 * into their new-record branch.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Client.AssetReport {
    
    
    /// <summary>
    /// DeclarationReportControl
    /// </summary>
    public partial class DeclarationReportControl : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Builds the save entity from the form and returns whatever string SaveGLYWWLReport gives
        /// back. oracleCZWDBH is used only when the stored template type is 3 and the argument is
        /// non-empty; in that case it becomes the CZWDBH and the SB_SBJLB write at the end is
        /// skipped. Otherwise the argument is ignored.
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH) {
            try {
                // The template type is a nullable int looked up by a fixed key in the shared
                // App.dStorageLocation store. It is only compared against 3, here and again before
                // the SB_SBJLB write, so any other value or null follows the ordinary path.
                int? templateType = Mibeto.KJPT.Client.Commons.App.dStorageLocation["Mibeto.KJPT.Client.GLYWWL.UCGLYWWL.GLYWWLSB"];
                ClientEntity.UC_SB_SBZBEntity model = new ClientEntity.UC_SB_SBZBEntity();
                // The ZJ key comes from the selected company's QYSH, voucherTypeCode and
                // periodEndDate through GetApplyKey. The same value is copied to baseInfo and
                // every child header, and later to F_SBZB_ZJ of the SB_SBJLB record, which links
                // them all to this model.
                model.ZJ = Mibeto.KJPT.Client.Commons.Common.GetApplyKey(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, voucherTypeCode, periodEndDate);
                model.SBBLB = voucherTypeCode;

                // These five header objects get their own fields from different parts of the form.
                // relatedSummary, costSharing and both statement headers take their key fields
                // from baseInfo only after baseInfo is complete.
                Mibeto.KJPT.ClientEntity.UC_SB_GN2016BTEntity baseInfo = new ClientEntity.UC_SB_GN2016BTEntity();
                Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLHZBTEntity relatedSummary = new ClientEntity.UC_SB_GN2016_GLHZBTEntity();
                Mibeto.KJPT.ClientEntity.UC_SB_GN2016_CBBTEntity costSharing = new ClientEntity.UC_SB_GN2016_CBBTEntity();
                Mibeto.KJPT.ClientEntity.UC_SB_GN2016_CWZKGBBTEntity singleStatementHeader = new ClientEntity.UC_SB_GN2016_CWZKGBBTEntity();
                Mibeto.KJPT.ClientEntity.UC_SB_GN2016_CWZKHBBTEntity consolidatedStatementHeader = new ClientEntity.UC_SB_GN2016_CWZKHBBTEntity();
                baseInfo.ZJ = model.ZJ;
                // CZWDBH is picked in three ways. With template type 3 and oracleCZWDBH "A1",
                // CZWDBH is "A1". Otherwise, an empty documentNumber produces a fresh GUID in "N"
                // format, which is 32 hex digits with no hyphens, upper-cased. A non-empty
                // documentNumber is reused, so saving again keeps the same CZWDBH.
                if (templateType.HasValue && templateType == 3 && !string.IsNullOrEmpty(oracleCZWDBH)) {
                    baseInfo.CZWDBH = oracleCZWDBH;
                }
                else {
                    // The GUID is created only for a document that has no number yet. It is then
                    // shared by every entity in this save and used as the key of the SB_SBJLB
                    // record.
                    if (string.IsNullOrEmpty(this.documentNumber)) {
                        baseInfo.CZWDBH = System.Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else {
                        baseInfo.CZWDBH = this.documentNumber;
                    }
                }
                
                // IsChecked is a nullable bool, so comparing with true treats both unchecked and
                // indeterminate as not selected. The first checked toggle in the chain wins. If
                // none is checked, SBLX is stored as null rather than a default code.
                if (CapitalChangeToggle.IsChecked == true) {
                    baseInfo.SBLX = "0";
                }
                else if (ReportChangeToggle.IsChecked == true) {
                    baseInfo.SBLX = "1";
                }
                else if (ChangeCorrectionToggle.IsChecked == true) {
                    baseInfo.SBLX = "2";
                }
                else {
                    baseInfo.SBLX = null;
                }
                
                // The text-box values are copied as typed, with no trimming, parsing or
                // validation. Numeric-looking boxes such as the amount fields also reach the
                // entity as raw strings.
                baseInfo.NSRMC101 = TaxpayerNameBox.Text;
                baseInfo.NSRSBH102 = TaxpayerIdBox.Text;
                baseInfo.SSHYMXDM103 = RegAddressCountryBox.Text;
                baseInfo.CYRS104 = RegAddressProvinceBox.Text;
                baseInfo.ZCZE105 = RegAddressCityBox.Text;
                baseInfo.JWZZKGJMQY106 = OperAddressCountryBox.Text;
                baseInfo.CSGJFXZHJZHY107 = OperAddressProvinceBox.Text;
                baseInfo.JWGLJY108 = OperAddressCityBox.Text;
                baseInfo.SSGS109 = BusinessScopeBox.Text;
                baseInfo.SYDKJZZHKJZD201 = ParentTaxAuthorityBox.Text;
                baseInfo.KJDACFD202 = LocalTaxAuthorityBox.Text;
                baseInfo.KJHSRJ203 = RegCapitalNoteBox.Text;
                baseInfo.JZBWB204 = this.RegCapitalAmountBox.Text;
                baseInfo.KJZCHGJSFSSBH205 = InvestmentNoteBox.Text;
                baseInfo.GDZCZJFF206 = this.txtG000000TZZEJE.Text;
                baseInfo.CHCBJSFF207 = RegisteredTypeBox.Text;
                baseInfo.HZSSHSFF208 = txtG000000SSHY.Text;
                // Yes/No pairs are coded "0" for the first toggle and "1" for the second, and null
                // when neither is checked. The same pattern repeats for QYMC, SSJZRQ,
                // SFFSZDAQZLSG, QYCLRQ and the two later RJ fields.
                if (LegalRepYesToggle.IsChecked == true) {
                    baseInfo.SDSKJHSFF209 = "0";
                }
                else if (LegalRepNoToggle.IsChecked == true) {
                    baseInfo.SDSKJHSFF209 = "1";
                }
                else {
                    baseInfo.SDSKJHSFF209 = null;
                }
                
                // QYSH here takes the text of txtG000000FDDBR from the form, not the selected
                // company's QYSH that was used for the ZJ key.
                baseInfo.QYSH = txtG000000FDDBR.Text;
                if (AccountantYesToggle.IsChecked == true) {
                    baseInfo.QYMC = "0";
                }
                else if (AccountantNoToggle.IsChecked == true) {
                    baseInfo.QYMC = "1";
                }
                else {
                    baseInfo.QYMC = null;
                }
                
                // This seventeen-way chain stores the position of the first checked toggle as a
                // string, from "1" to "17". For example, if only the third toggle is checked,
                // SSKSSJ becomes "3". If none is checked, SSKSSJ is null.
                if (EntityOption01Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "1";
                }
                else if (EntityOption02Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "2";
                }
                else if (EntityOption03Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "3";
                }
                else if (EntityOption04Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "4";
                }
                else if (EntityOption05Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "5";
                }
                else if (EntityOption06Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "6";
                }
                else if (EntityOption07Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "7";
                }
                else if (EntityOption08Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "8";
                }
                else if (EntityOption09Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "9";
                }
                else if (EntityOption10Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "10";
                }
                else if (EntityOption11Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "11";
                }
                else if (EntityOption12Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "12";
                }
                else if (EntityOption13Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "13";
                }
                else if (EntityOption14Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "14";
                }
                else if (EntityOption15Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "15";
                }
                else if (EntityOption16Toggle.IsChecked == true) {
                    baseInfo.SSKSSJ = "16";
                }
                else if (db.IsChecked == true) {
                    baseInfo.SSKSSJ = "17";
                }
                else {
                    baseInfo.SSKSSJ = null;
                }
                
                if (ListedYesToggle.IsChecked == true) {
                    baseInfo.SSJZRQ = "0";
                }
                else if (ListedNoToggle.IsChecked == true) {
                    baseInfo.SSJZRQ = "1";
                }
                else {
                    baseInfo.SSJZRQ = null;
                }
                
                baseInfo.GXJSQYZSBH = StockCodeBox.Text;
                baseInfo.GXJSQYZSQDSJ = ListingExchangeBox.Text;
                baseInfo.CPFWSYGDDFW = ControllerReportBox.Text;
                if (GroupControlledYesToggle.IsChecked == true) {
                    baseInfo.SFFSZDAQZLSG = "0";
                }
                else if (GroupControlledNoToggle.IsChecked == true) {
                    baseInfo.SFFSZDAQZLSG = "1";
                }
                else {
                    baseInfo.SFFSZDAQZLSG = null;
                }
                
                baseInfo.SDYHJDWFWGXW = GroupControllerNameBox.Text;
                baseInfo.SFFSTPSXW = GroupControlChainBox.Text;
                if (GuaranteeYesToggle.IsChecked == true) {
                    baseInfo.QYCLRQ = "0";
                }
                else if (GuaranteeNoToggle.IsChecked == true) {
                    baseInfo.QYCLRQ = "1";
                }
                else {
                    baseInfo.QYCLRQ = null;
                }
                
                // The flag string always starts with a literal "1", followed by one digit per
                // checkbox in a fixed order: "1" for checked and "0" otherwise. The result is
                // always five characters. For example, with checks 01 and 03 ticked and the other
                // two clear, the value is "1" + "1" + "0" + "1" + "0" = "11010". Reordering these
                // blocks changes the meaning of each position.
                var noteFlags = "1";
                if (ReportNoteCheck01.IsChecked == true) {
                    noteFlags += "1";
                }
                else {
                    noteFlags += "0";
                }
                
                if (ReportNoteCheck02.IsChecked == true) {
                    noteFlags += "1";
                }
                else {
                    noteFlags += "0";
                }
                
                if (ReportNoteCheck03.IsChecked == true) {
                    noteFlags += "1";
                }
                else {
                    noteFlags += "0";
                }
                
                if (G000000wu.IsChecked == true) {
                    noteFlags += "1";
                }
                else {
                    noteFlags += "0";
                }
                
                // The finished five-character flag string is stored in RJQYZSQDRQ, so that field
                // holds a bit pattern, not a date.
                baseInfo.RJQYZSQDRQ = noteFlags;
                if (RegisteredAgentYesToggle.IsChecked == true) {
                    baseInfo.RJQYRDZSBH = "0";
                }
                else if (RegisteredAgentNoToggle.IsChecked == true) {
                    baseInfo.RJQYRDZSBH = "1";
                }
                else {
                    baseInfo.RJQYRDZSBH = null;
                }
                
                if (ReportingEntityYesToggle.IsChecked == true) {
                    baseInfo.RJCPDJZSBH = "0";
                }
                else if (ReportingEntityNoToggle.IsChecked == true) {
                    baseInfo.RJCPDJZSBH = "1";
                }
                else {
                    baseInfo.RJCPDJZSBH = null;
                }
                
                // GXR is the logged-in user's Guid. GXSJ is taken once from the server clock, not
                // the local one, and formatted as "yyyy-MM-dd HH:mm:ss". Every child entity then
                // copies this exact string, so all rows in one save carry the same update time.
                baseInfo.GXR = Commons.App.loginResultEntity.userEntity.Guid;
                baseInfo.GXSJ = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");
                // TBZT takes the control's reportStatus field as it stands when the save runs.
                baseInfo.TBZT = reportStatus;
                // The two free-text notes for tables G113010 and G113020 are kept on baseInfo, not
                // on the statement header entities built further down.
                baseInfo.G113010_HFSM = this.SingleStatementNoteBox.Text;
                baseInfo.G113020_HFSM = this.ConsolidatedStatementNoteBox.Text;
                // The summary amounts and ratio are stored as the raw text of their boxes, in the
                // same way as the base fields.
                relatedSummary.PJGLZWTZJE = this.BondAmountBox.Text;
                relatedSummary.PJQYTZJE = this.EnterpriseAmountBox.Text;
                relatedSummary.ZZBL = this.txtG100000ZZBL.Text;
                
                // This Yes/No pair follows the same coding: "0" for the first radio, "1" for the
                // second, null for neither.
                if (G100000FTXYS.IsChecked == true) {
                    relatedSummary.CBFTXY = "0";
                }
                else if (ForeignTradeNoToggle.IsChecked == true) {
                    relatedSummary.CBFTXY = "1";
                }
                else {
                    relatedSummary.CBFTXY = null;
                }
                
                relatedSummary.SJFTCBJE = this.txtG100000CBJE.Text;
                relatedSummary.JRZFJE = this.PaidAmountBox.Text;
                relatedSummary.TCBCJE = this.txtG100000BCJE.Text;
                // Same scheme as the earlier flag string: a leading "1" plus four digits for
                // checks 04 to 07. For example, only 05 ticked gives "10100". The result goes into
                // ZBTQZL.
                var summaryNoteFlags = "1";
                if (ReportNoteCheck04.IsChecked == true) {
                    summaryNoteFlags += "1";
                }
                else {
                    summaryNoteFlags += "0";
                }
                
                if (ReportNoteCheck05.IsChecked == true) {
                    summaryNoteFlags += "1";
                }
                else {
                    summaryNoteFlags += "0";
                }
                
                if (ReportNoteCheck06.IsChecked == true) {
                    summaryNoteFlags += "1";
                }
                else {
                    summaryNoteFlags += "0";
                }
                
                if (ReportNoteCheck07.IsChecked == true) {
                    summaryNoteFlags += "1";
                }
                else {
                    summaryNoteFlags += "0";
                }
                
                relatedSummary.ZBTQZL = summaryNoteFlags;
                // The shared key fields are copied only after baseInfo has its CZWDBH, GXR and
                // GXSJ. Moving these copies above those assignments would leave the summary with
                // nulls.
                relatedSummary.ZJ = baseInfo.ZJ;
                relatedSummary.CZWDBH = baseInfo.CZWDBH;
                relatedSummary.GXR = baseInfo.GXR;
                relatedSummary.GXSJ = baseInfo.GXSJ;
                // Agreement status uses "0" for signed, "1" for not signed, and null when neither
                // radio is set.
                if (AgreementSignedYesRadio.IsChecked == true) {
                    costSharing.XYCGQK = "0";
                }
                else if (AgreementSignedNoRadio.IsChecked == true) {
                    costSharing.XYCGQK = "1";
                }
                else {
                    costSharing.XYCGQK = null;
                }
                
                // This three-way group maps change to "0", transfer to "1", and no change or
                // transfer to "2". It falls back to null only when none of the three radios is
                // checked.
                if (ChangeRadio.IsChecked == true) {
                    costSharing.XYBGHZZQK = "0";
                }
                else if (TransferRadio.IsChecked == true) {
                    costSharing.XYBGHZZQK = "1";
                }
                else if (NoChangeTransferRadio.IsChecked == true) {
                    costSharing.XYBGHZZQK = "2";
                }
                else {
                    costSharing.XYBGHZZQK = null;
                }
                
                // Both explanation texts go onto the cost-sharing header exactly as typed,
                // whichever XYBGHZZQK option was picked.
                costSharing.BGZZSM = this.txtG110000400.Text;
                costSharing.FXYCYFSM = this.txtG110000300.Text;
                costSharing.ZJ = baseInfo.ZJ;
                costSharing.CZWDBH = baseInfo.CZWDBH;
                costSharing.GXR = baseInfo.GXR;
                costSharing.GXSJ = baseInfo.GXSJ;
                // The period start and end are copied from the date pickers' displayed Text, so
                // their format follows the pickers' display and not a fixed date format.
                singleStatementHeader.KSRQ = Period1StartDatePicker.Text;
                singleStatementHeader.JSRQ = Period1EndDatePicker.Text;
                singleStatementHeader.ZJ = baseInfo.ZJ;
                singleStatementHeader.CZWDBH = baseInfo.CZWDBH;
                singleStatementHeader.GXR = baseInfo.GXR;
                singleStatementHeader.GXSJ = baseInfo.GXSJ;
                consolidatedStatementHeader.KSRQ = Period2StartDatePicker.Text;
                consolidatedStatementHeader.JSRQ = Period2EndDatePicker.Text;
                consolidatedStatementHeader.ZJ = baseInfo.ZJ;
                consolidatedStatementHeader.CZWDBH = baseInfo.CZWDBH;
                consolidatedStatementHeader.GXR = baseInfo.GXR;
                consolidatedStatementHeader.GXSJ = baseInfo.GXSJ;
                // Table selection reverses the usual coding and is never null. A checked toggle
                // stores "0", while unchecked or indeterminate stores "1". Each table code from
                // G000000 to G114031 gets exactly one flag.
                Mibeto.KJPT.ClientEntity.UC_SB_GN2016TBXZEntity tableSelection = new Mibeto.KJPT.ClientEntity.UC_SB_GN2016TBXZEntity();
                if (Report000000Toggle.IsChecked == true) {
                    tableSelection.G000000 = "0";
                }
                else {
                    tableSelection.G000000 = "1";
                }
                
                if (Report100000Toggle.IsChecked == true) {
                    tableSelection.G100000 = "0";
                }
                else {
                    tableSelection.G100000 = "1";
                }
                
                if (Report101000Toggle.IsChecked == true) {
                    tableSelection.G101000 = "0";
                }
                else {
                    tableSelection.G101000 = "1";
                }
                
                if (Report102000Toggle.IsChecked == true) {
                    tableSelection.G102000 = "0";
                }
                else {
                    tableSelection.G102000 = "1";
                }
                
                if (Report103000Toggle.IsChecked == true) {
                    tableSelection.G103000 = "0";
                }
                else {
                    tableSelection.G103000 = "1";
                }
                
                if (Report104000Toggle.IsChecked == true) {
                    tableSelection.G104000 = "0";
                }
                else {
                    tableSelection.G104000 = "1";
                }
                
                if (Report105000Toggle.IsChecked == true) {
                    tableSelection.G105000 = "0";
                }
                else {
                    tableSelection.G105000 = "1";
                }
                
                if (Report106000Toggle.IsChecked == true) {
                    tableSelection.G106000 = "0";
                }
                else {
                    tableSelection.G106000 = "1";
                }
                
                if (Report107000Toggle.IsChecked == true) {
                    tableSelection.G107000 = "0";
                }
                else {
                    tableSelection.G107000 = "1";
                }
                
                if (Report108000Toggle.IsChecked == true) {
                    tableSelection.G108000 = "0";
                }
                else {
                    tableSelection.G108000 = "1";
                }
                
                if (Report109000Toggle.IsChecked == true) {
                    tableSelection.G109000 = "0";
                }
                else {
                    tableSelection.G109000 = "1";
                }
                
                if (Report110000Toggle.IsChecked == true) {
                    tableSelection.G110000 = "0";
                }
                else {
                    tableSelection.G110000 = "1";
                }
                
                if (Report111000Toggle.IsChecked == true) {
                    tableSelection.G111000 = "0";
                }
                else {
                    tableSelection.G111000 = "1";
                }
                
                if (Report112000Toggle.IsChecked == true) {
                    tableSelection.G112000 = "0";
                }
                else {
                    tableSelection.G112000 = "1";
                }
                
                if (Report113010Toggle.IsChecked == true) {
                    tableSelection.G113010 = "0";
                }
                else {
                    tableSelection.G113010 = "1";
                }
                
                if (Report113020Toggle.IsChecked == true) {
                    tableSelection.G113020 = "0";
                }
                else {
                    tableSelection.G113020 = "1";
                }
                
                // The G114 tables use the main radio of each group in place of a toggle, but
                // follow the same coding: "0" when the main radio is checked, "1" otherwise.
                if (G114010MainRadio.IsChecked == true) {
                    tableSelection.G114010 = "0";
                }
                else {
                    tableSelection.G114010 = "1";
                }
                
                if (G114011MainRadio.IsChecked == true) {
                    tableSelection.G114011 = "0";
                }
                else {
                    tableSelection.G114011 = "1";
                }
                
                if (G114020MainRadio.IsChecked == true) {
                    tableSelection.G114020 = "0";
                }
                else {
                    tableSelection.G114020 = "1";
                }
                
                if (G114021MainRadio.IsChecked == true) {
                    tableSelection.G114021 = "0";
                }
                else {
                    tableSelection.G114021 = "1";
                }
                
                if (G114030MainRadio.IsChecked == true) {
                    tableSelection.G114030 = "0";
                }
                else {
                    tableSelection.G114030 = "1";
                }
                
                if (G114031MainRadio.IsChecked == true) {
                    tableSelection.G114031 = "0";
                }
                else {
                    tableSelection.G114031 = "1";
                }
                
                // The selection row shares the header's ZJ, CZWDBH, GXR and GXSJ, just like the
                // other headers.
                tableSelection.ZJ = baseInfo.ZJ;
                tableSelection.CZWDBH = baseInfo.CZWDBH;
                tableSelection.GXR = baseInfo.GXR;
                tableSelection.GXSJ = baseInfo.GXSJ;
                // Attachment notes are added only for the G114030 and G114031 panels that are
                // currently visible, so the list can hold zero, one or two entries. It is still
                // created when it stays empty.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_FJSMEntity> attachmentNotes = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_FJSMEntity>();
                if (gG114030Master.Visibility == System.Windows.Visibility.Visible) {
                    // Each note gets its own new upper-case GUID as ZJ, not the shared
                    // baseInfo.ZJ. BZ "1" marks that it came from the G114030 panel.
                    Mibeto.KJPT.ClientEntity.UC_SB_GN2016_FJSMEntity firstNote = new Mibeto.KJPT.ClientEntity.UC_SB_GN2016_FJSMEntity();
                    firstNote.KGJTMC = txtJTMCG114030.Text;
                    firstNote.FJSM = txtG114030SM.Text;
                    firstNote.BZ = "1";
                    firstNote.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    firstNote.CZWDBH = baseInfo.CZWDBH;
                    firstNote.GXR = baseInfo.GXR;
                    firstNote.GXSJ = baseInfo.GXSJ;
                    attachmentNotes.Add(firstNote);
                }
                
                if (gG114031Master.Visibility == System.Windows.Visibility.Visible) {
                    // BZ "2" marks the G114031 panel's note. It gets a separate GUID, so the two
                    // notes never share a ZJ.
                    Mibeto.KJPT.ClientEntity.UC_SB_GN2016_FJSMEntity secondNote = new Mibeto.KJPT.ClientEntity.UC_SB_GN2016_FJSMEntity();
                    secondNote.KGJTMC = txtJTMCG114031.Text;
                    secondNote.FJSM = txtG114031SM.Text;
                    secondNote.BZ = "2";
                    secondNote.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    secondNote.CZWDBH = baseInfo.CZWDBH;
                    secondNote.GXR = baseInfo.GXR;
                    secondNote.GXSJ = baseInfo.GXSJ;
                    attachmentNotes.Add(secondNote);
                }
                
                // Grid rows are fetched only now, after CZWDBH is final, because that value is
                // passed in to stamp the rows. The result maps table-name keys to lists of row
                // entities.
                System.Collections.Generic.Dictionary<string, object> tableData = ReportTemplateToReportAccessEntity(baseInfo.CZWDBH);
                // The save entity bundles the model, the header entities and the selection row, so
                // the BLL receives one object for the whole report.
                ClientEntity.UC_SaveGLYWWLReporEntity saveEntity = new ClientEntity.UC_SaveGLYWWLReporEntity();
                saveEntity.uc_sb_sbzbEntity = model;
                saveEntity.uc_sb_gn2016btEntity = baseInfo;
                saveEntity.uc_sb_gn2016tbxzEntity = tableSelection;
                saveEntity.uc_sb_gn2016_glhzbtEntity = relatedSummary;
                saveEntity.uc_sb_gn2016_cbbtEntity = costSharing;
                saveEntity.uc_sb_gn2016_cwzkgbbtEntity = singleStatementHeader;
                saveEntity.uc_sb_gn2016_cwzkhbbtEntity = consolidatedStatementHeader;
                if ((attachmentNotes != null)) {
                    saveEntity.listuc_sb_gn2016_fjsmEntity = attachmentNotes;
                }

                // Each grid list is attached only if its key is present and the value is a list of
                // exactly the expected row type. A missing key or a value of another type leaves
                // that property unset and no error is raised.
                if (tableData.ContainsKey("M_SB_GN2016_QYNBXX") && tableData["M_SB_GN2016_QYNBXX"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_QYNBXXEntity>) {
                    saveEntity.listUC_SB_GN2016_QYNBXXEntity = (tableData["M_SB_GN2016_QYNBXX"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_QYNBXXEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_GLRYXX") && tableData["M_SB_GN2016_GLRYXX"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_GLRYXXEntity>) {
                    saveEntity.listUC_SB_GN2016_GLRYXXEntity = (tableData["M_SB_GN2016_GLRYXX"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_GLRYXXEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_QYGDXX") && tableData["M_SB_GN2016_QYGDXX"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_QYGDXXEntity>) {
                    saveEntity.listUC_SB_GN2016_QYGDXXEntity = (tableData["M_SB_GN2016_QYGDXX"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_QYGDXXEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_GLHZMX") && tableData["M_SB_GN2016_GLHZMX"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_GLHZMXEntity>) {
                    saveEntity.listUC_SB_GN2016_GLHZMXEntity = (tableData["M_SB_GN2016_GLHZMX"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_GLHZMXEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_GLGXB") && tableData["M_SB_GN2016_GLGXB"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_GLGXBEntity>) {
                    saveEntity.listUC_SB_GN2016_GLGXBEntity = (tableData["M_SB_GN2016_GLGXB"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_GLGXBEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_YXZC") && tableData["M_SB_GN2016_YXZC"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_YXZCEntity>) {
                    saveEntity.listUC_SB_GN2016_YXZCEntity = (tableData["M_SB_GN2016_YXZC"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_YXZCEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_WXZC") && tableData["M_SB_GN2016_WXZC"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_WXZCEntity>) {
                    saveEntity.listUC_SB_GN2016_WXZCEntity = (tableData["M_SB_GN2016_WXZC"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_WXZCEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_YXZCSY") && tableData["M_SB_GN2016_YXZCSY"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_YXZCSYEntity>) {
                    saveEntity.listUC_SB_GN2016_YXZCSYEntity = (tableData["M_SB_GN2016_YXZCSY"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_YXZCSYEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_WXZCSY") && tableData["M_SB_GN2016_WXZCSY"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_WXZCSYEntity>) {
                    saveEntity.listUC_SB_GN2016_WXZCSYEntity = (tableData["M_SB_GN2016_WXZCSY"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_WXZCSYEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_JYZCJY") && tableData["M_SB_GN2016_JYZCJY"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_JYZCJYEntity>) {
                    saveEntity.listUC_SB_GN2016_JYZCJYEntity = (tableData["M_SB_GN2016_JYZCJY"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_JYZCJYEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_RTZJ") && tableData["M_SB_GN2016_RTZJ"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_RTZJEntity>) {
                    saveEntity.listUC_SB_GN2016_RTZJEntity = (tableData["M_SB_GN2016_RTZJ"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_RTZJEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_GLLW") && tableData["M_SB_GN2016_GLLW"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_GLLWEntity>) {
                    saveEntity.listUC_SB_GN2016_GLLWEntity = (tableData["M_SB_GN2016_GLLW"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_GLLWEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_QYTZQK") && tableData["M_SB_GN2016_QYTZQK"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_QYTZQKEntity>) {
                    saveEntity.listUC_SB_GN2016_QYTZQKEntity = (tableData["M_SB_GN2016_QYTZQK"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_QYTZQKEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_QYFPQK") && tableData["M_SB_GN2016_QYFPQK"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_QYFPQKEntity>) {
                    saveEntity.listUC_SB_GN2016_QYFPQKEntity = (tableData["M_SB_GN2016_QYFPQK"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_QYFPQKEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_QYGDQK") && tableData["M_SB_GN2016_QYGDQK"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_QYGDQKEntity>) {
                    saveEntity.listUC_SB_GN2016_QYGDQKEntity = (tableData["M_SB_GN2016_QYGDQK"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_QYGDQKEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_CBJBXX") && tableData["M_SB_GN2016_CBJBXX"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_CBJBXXEntity>) {
                    saveEntity.listUC_SB_GN2016_CBJBXXEntity = (tableData["M_SB_GN2016_CBJBXX"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_CBJBXXEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_CYFXX") && tableData["M_SB_GN2016_CYFXX"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_CYFXXEntity>) {
                    saveEntity.listUC_SB_GN2016_CYFXXEntity = (tableData["M_SB_GN2016_CYFXX"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_CYFXXEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_DWZF") && tableData["M_SB_GN2016_DWZF"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_DWZFEntity>) {
                    saveEntity.listUC_SB_GN2016_DWZFEntity = (tableData["M_SB_GN2016_DWZF"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_DWZFEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_CWZKGB") && tableData["M_SB_GN2016_CWZKGB"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_CWZKGBEntity>) {
                    saveEntity.listUC_SB_GN2016_CWZKGBEntity = (tableData["M_SB_GN2016_CWZKGB"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_CWZKGBEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_CWZKHB") && tableData["M_SB_GN2016_CWZKHB"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_CWZKHBEntity>) {
                    saveEntity.listUC_SB_GN2016_CWZKHBEntity = (tableData["M_SB_GN2016_CWZKHB"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_CWZKHBEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_YSFBB") && tableData["M_SB_GN2016_YSFBB"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_YSFBBEntity>) {
                    saveEntity.listUC_SB_GN2016_YSFBBEntity = (tableData["M_SB_GN2016_YSFBB"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_YSFBBEntity>);
                }
                if (tableData.ContainsKey("M_SB_GN2016_CYSTMD") && tableData["M_SB_GN2016_CYSTMD"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_CYSTMDEntity>) {
                    saveEntity.listUC_SB_GN2016_CYSTMDEntity = (tableData["M_SB_GN2016_CYSTMD"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_CYSTMDEntity>);
                }
                // This key is named in a different pattern from the others. It fills the JWGLXX
                // list, so it must match whatever name ReportTemplateToReportAccessEntity uses for
                // that table.
                if (tableData.ContainsKey("M_GN2016_G112000JWGLFXXB") && tableData["M_GN2016_G112000JWGLFXXB"] is System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_JWGLXXEntity>) {
                    saveEntity.listUC_SB_GN2016_JWGLXXEntity = (tableData["M_GN2016_G112000JWGLFXXB"] as System.Collections.Generic.List<ClientEntity.UC_SB_GN2016_JWGLXXEntity>);
                }
                // The second argument is true when documentNumber is empty and false when the
                // control already has a number. This is the same test that chose a new GUID for
                // CZWDBH earlier.
                string result = null;
                if (string.IsNullOrEmpty(documentNumber))
                    result = new Mibeto.KJPT.ClientBLL.UC_SaveGLYWWLReportBLL().SaveGLYWWLReport(saveEntity, true);
                else
                    result = new Mibeto.KJPT.ClientBLL.UC_SaveGLYWWLReportBLL().SaveGLYWWLReport(saveEntity, false);

                // This condition is the exact negation of the one that chose oracleCZWDBH. So the
                // SB_SBJLB record is written only when CZWDBH came from documentNumber or a new
                // GUID, and never when it came from the argument.
                if (!(templateType.HasValue && templateType == 3 && !string.IsNullOrEmpty(oracleCZWDBH))) {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sB_SBJLBEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity();
                    // ZJ and CZWDBH of the record both take baseInfo.CZWDBH, so one CZWDBH maps to
                    // one SB_SBJLB row. F_SBZB_ZJ links the row back to the model key.
                    sB_SBJLBEntity.ZJ = baseInfo.CZWDBH;
                    sB_SBJLBEntity.CZWDBH = baseInfo.CZWDBH;
                    sB_SBJLBEntity.F_SBZB_ZJ = model.ZJ;
                    // The company fields come from the globally selected company,
                    // App.SelectedQYXX, not from the text typed on the form.
                    sB_SBJLBEntity.NSRDZDAH = Commons.App.SelectedQYXX.QYBZZD_1;
                    sB_SBJLBEntity.NSRSBH = Commons.App.SelectedQYXX.QYSH;
                    sB_SBJLBEntity.NSRMC = Commons.App.SelectedQYXX.QYMC;
                    // PZZLDM and SBLBDM are both set from voucherTypeCode. SSSQQ and SSSQZ carry
                    // the period fields that also fed into the ZJ key.
                    sB_SBJLBEntity.PZZLDM = voucherTypeCode;
                    sB_SBJLBEntity.SBLBDM = voucherTypeCode;
                    sB_SBJLBEntity.SSSQQ = periodStartDate;
                    sB_SBJLBEntity.SSSQZ = periodEndDate;
                    // SBZT is fixed at 1 for every write from this method, whether it inserts or
                    // updates.
                    sB_SBJLBEntity.SBZT = 1;
                    // BCR uses YHGLGUID from the login result, which is a different member from
                    // the userEntity.Guid stored in GXR.
                    sB_SBJLBEntity.BCR = Commons.App.loginResultEntity.YHGLGUID;
                    // BCSJ makes a second call to the server clock and keeps a DateTime rather
                    // than a string. It can differ slightly from GXSJ.
                    sB_SBJLBEntity.BCSJ = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime();
                    // Insert or update follows the same empty-documentNumber test as the BLL call,
                    // so a first save inserts and later saves update the row keyed by that CZWDBH.
                    if (string.IsNullOrEmpty(documentNumber)) {
                        Mibeto.KJPT.Client.Commons.ServerConfigManager.InsertSB_SBJLB(sB_SBJLBEntity);
                    }
                    else {
                        Mibeto.KJPT.Client.Commons.ServerConfigManager.UpdateSB_SBJLB(sB_SBJLBEntity);
                    }
                }
                
                // The caller receives only the BLL save result. The SB_SBJLB write returns nothing
                // here, and it is judged only by whether it throws.
                return result;
            }
            catch (System.Exception ex) {
                // Any exception from the steps above reaches the caller, including a failure in
                // the BLL save or the SB_SBJLB write. If the SB_SBJLB write fails, the BLL save
                // has already run.
                throw ex;
            }
        }
    }
}
