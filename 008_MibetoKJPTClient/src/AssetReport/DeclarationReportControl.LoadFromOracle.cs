/*
 * Fills the declaration report screen for one document from stored data. It first copies the
 * main-table entity bt onto text boxes, toggles and radio buttons. It then queries each related
 * table with the control's documentNumber and turns the rows into grids. Each grid starts from a
 * template list read from dTemplate, is merged with the queried rows sorted by SXH, is built by
 * ReportHelper.GenerateForm with the IsReadOnly flag, and is added to reportDictionary under its
 * template key. The merge either builds new rows at each server index or overwrites fields inside
 * the existing template rows. The caller must supply every template key used here and a
 * reportDictionary that holds none of the keys this method adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        /// 获取申报报表信息
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <param name="dTemplate">模版字典</param>
        /// <param name="bt">申报主表</param>
        /// <param name="reportDictionary">报表字典</param>
        private Dictionary<string, object> ReportLoadingFromOracle(Boolean IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, SB_GN2016BTEntity bt, Dictionary<string, object> reportDictionary)
        {
            #region 获取申报报表信息
            // Everything runs inside one try block and nothing is undone on failure. Text boxes
            // and toggles set before an exception keep their new values, and grids already added
            // stay in reportDictionary. The exception then reaches the caller.
            try
            {
                // The static dLoadingReports collection on ReportHelper is emptied before any
                // GenerateForm call below. This load therefore begins with no entries left from an
                // earlier call.
                ReportHelper.dLoadingReports.Clear();
                // SBLX is nullable. When it is null, none of the three change-type toggles is
                // touched and each keeps the state it already had on screen.
                if (bt.SBLX != null)
                {
                    // The value is cast to int before matching. 0 checks CapitalChangeToggle, 1
                    // checks ReportChangeToggle and 2 checks ChangeCorrectionToggle. Any other
                    // value, e.g. 3, changes nothing. This code only ever sets a toggle to true
                    // and never clears one, so it relies on the toggles being mutually exclusive
                    // in the view.
                    switch ((int)bt.SBLX.GetValueOrDefault())
                    {
                        case 0:
                            CapitalChangeToggle.IsChecked = true;
                            break;
                        case 1:
                            ReportChangeToggle.IsChecked = true;
                            break;
                        case 2:
                            ChangeCorrectionToggle.IsChecked = true;
                            break;
                        default:
                            break;
                    }
                }
                // Each box receives exactly the property named on its line, with no formatting or
                // trimming. This block is the only place that pairs these boxes with the
                // main-table columns, so pointing a box at another column means changing that one
                // line.
                TaxpayerNameBox.Text = bt.NSRMC101;
                TaxpayerIdBox.Text = bt.NSRSBH102;
                RegAddressCountryBox.Text = bt.SSHYMXDM103;
                RegAddressProvinceBox.Text = bt.CYRS104;
                RegAddressCityBox.Text = bt.ZCZE105;
                OperAddressCountryBox.Text = bt.JWZZKGJMQY106;
                OperAddressProvinceBox.Text = bt.CSGJFXZHJZHY107;
                OperAddressCityBox.Text = bt.JWGLJY108;
                BusinessScopeBox.Text = bt.SSGS109;
                ParentTaxAuthorityBox.Text = bt.SYDKJZZHKJZD201;
                LocalTaxAuthorityBox.Text = bt.KJDACFD202;
                RegCapitalNoteBox.Text = bt.KJHSRJ203;
                // The single and consolidated statement note boxes read the main-table columns
                // with the G113010 and G113020 prefixes. These match the two period-picker pairs
                // filled further down from the tables queried under the same codes.
                SingleStatementNoteBox.Text = bt.G113010_HFSM;
                ConsolidatedStatementNoteBox.Text = bt.G113020_HFSM;
                if ((double?)bt.JZBWB204 != null)
                {
                    RegCapitalAmountBox.Text = Convert.ToDouble(bt.JZBWB204).ToString("N2");
                }
                else
                {
                    // Reached only when the amount is null. The box then gets that value's own
                    // ToString result rather than an N2 string.
                    RegCapitalAmountBox.Text = bt.JZBWB204.ToString();
                }
                InvestmentNoteBox.Text = bt.KJZCHGJSFSSBH205;
                // Same null test and N2 formatting as the amount above, applied to GDZCZJFF206 and
                // shown in txtG000000TZZEJE. For example, 50000 shows as 50,000.00.
                if ((double?)bt.GDZCZJFF206 != null)
                {
                    txtG000000TZZEJE.Text = Convert.ToDouble(bt.GDZCZJFF206).ToString("N2");
                }
                else
                {
                    txtG000000TZZEJE.Text = bt.GDZCZJFF206.ToString();
                }
                RegisteredTypeBox.Text = bt.CHCBJSFF207;
                txtG000000SSHY.Text = bt.HZSSHSFF208;
                // This flag is text. Exactly "0" checks LegalRepYesToggle. Any other non-empty
                // text, e.g. "1" or "N", checks LegalRepNoToggle. Null or empty text touches
                // neither, leaving both as they were.
                if (String.IsNullOrEmpty(bt.SDSKJHSFF209) == false)
                {
                    if (bt.SDSKJHSFF209 == "0")
                    {
                        LegalRepYesToggle.IsChecked = true;
                    }
                    else
                    {
                        LegalRepNoToggle.IsChecked = true;
                    }
                }
                // QYSH goes to txtG000000FDDBR as plain text. QYMC, checked next, is a nullable
                // number that drives a pair of toggles instead.
                txtG000000FDDBR.Text = bt.QYSH;
                // QYMC uses the zero-means-yes rule. 0 checks AccountantYesToggle, and any other
                // value, e.g. 1 or 2, checks AccountantNoToggle. Null skips both.
                if (bt.QYMC != null)
                {
                    if (bt.QYMC.GetValueOrDefault() == 0 && bt.QYMC != null)
                    {
                        AccountantYesToggle.IsChecked = true;
                    }
                    else
                    {
                        AccountantNoToggle.IsChecked = true;
                    }
                }
                // SSKSSJ holds the option as text, so matching is an exact string comparison. "1"
                // to "16" check EntityOption01Toggle to EntityOption16Toggle, and "17" checks the
                // control named db. Anything else, such as "01", " 3" or "18", checks nothing.
                if (String.IsNullOrEmpty(bt.SSKSSJ) == false)
                {
                    switch (bt.SSKSSJ)
                    {
                        case "1":
                            EntityOption01Toggle.IsChecked = true;
                            break;
                        case "2":
                            EntityOption02Toggle.IsChecked = true;
                            break;
                        case "3":
                            EntityOption03Toggle.IsChecked = true;
                            break;
                        case "4":
                            EntityOption04Toggle.IsChecked = true;
                            break;
                        case "5":
                            EntityOption05Toggle.IsChecked = true;
                            break;
                        case "6":
                            EntityOption06Toggle.IsChecked = true;
                            break;
                        case "7":
                            EntityOption07Toggle.IsChecked = true;
                            break;
                        case "8":
                            EntityOption08Toggle.IsChecked = true;
                            break;
                        case "9":
                            EntityOption09Toggle.IsChecked = true;
                            break;
                        case "10":
                            EntityOption10Toggle.IsChecked = true;
                            break;
                        case "11":
                            EntityOption11Toggle.IsChecked = true;
                            break;
                        case "12":
                            EntityOption12Toggle.IsChecked = true;
                            break;
                        case "13":
                            EntityOption13Toggle.IsChecked = true;
                            break;
                        case "14":
                            EntityOption14Toggle.IsChecked = true;
                            break;
                        case "15":
                            EntityOption15Toggle.IsChecked = true;
                            break;
                        case "16":
                            EntityOption16Toggle.IsChecked = true;
                            break;
                        case "17":
                            // Option "17" is bound to the control named db rather than to an
                            // EntityOption-named toggle. Extending the list means adding a case
                            // that names the right control.
                            db.IsChecked = true;
                            break;
                        default:
                            break;
                    }
                }
                // SSJZRQ uses the same zero-means-yes rule as QYMC. 0 checks ListedYesToggle and
                // any other non-null value checks ListedNoToggle.
                if (bt.SSJZRQ != null)
                {
                    if (bt.SSJZRQ.GetValueOrDefault() == 0 && bt.SSJZRQ != null)
                    {
                        ListedYesToggle.IsChecked = true;
                    }
                    else
                    {
                        ListedNoToggle.IsChecked = true;
                    }
                }
                // The stock code, listing exchange and controller report boxes take string columns
                // unchanged, with no number or date formatting.
                StockCodeBox.Text = bt.GXJSQYZSBH;
                ListingExchangeBox.Text = bt.GXJSQYZSQDSJ;
                ControllerReportBox.Text = bt.CPFWSYGDDFW;
                // SFFSZDAQZLSG: 0 checks GroupControlledYesToggle and any other value checks
                // GroupControlledNoToggle. Null leaves both alone.
                if (bt.SFFSZDAQZLSG != null)
                {
                    if (bt.SFFSZDAQZLSG.GetValueOrDefault() == 0)
                    {
                        GroupControlledYesToggle.IsChecked = true;
                    }
                    else
                    {
                        GroupControlledNoToggle.IsChecked = true;
                    }
                }
                // The group controller name and control chain are plain strings copied as stored.
                GroupControllerNameBox.Text = bt.SDYHJDWFWGXW;
                GroupControlChainBox.Text = bt.SFFSTPSXW;
                // QYCLRQ drives the guarantee pair by the same rule. 0 means yes, any other number
                // means no, and null means neither.
                if (bt.QYCLRQ != null)
                {
                    if (bt.QYCLRQ.GetValueOrDefault() == 0)
                    {
                        GuaranteeYesToggle.IsChecked = true;
                    }
                    else
                    {
                        GuaranteeNoToggle.IsChecked = true;
                    }
                }
                // RJQYZSQDRQ is read in one of two encodings, chosen by the length of its text
                // form rather than by its numeric size.
                if (bt.RJQYZSQDRQ != null)
                {
                    // The number's text is split into characters. A five-character form is treated
                    // as a flag string: positions 1 to 4 each switch on one checkbox, and position
                    // 0 is never read.
                    char[] charWD = bt.RJQYZSQDRQ.ToString().ToCharArray();
                    // Worked example: 11010 gives '1','1','0','1','0'. Position 1 checks
                    // ReportNoteCheck01 and position 3 checks ReportNoteCheck03, while positions 2
                    // and 4 leave their boxes alone. Several boxes can be checked at once this
                    // way.
                    if (charWD.Count() == 5)
                    {
                        if (charWD[1].ToString() == "1")
                        {
                            ReportNoteCheck01.IsChecked = true;
                        }
                        if (charWD[2].ToString() == "1")
                        {
                            ReportNoteCheck02.IsChecked = true;
                        }
                        if (charWD[3].ToString() == "1")
                        {
                            ReportNoteCheck03.IsChecked = true;
                        }
                        if (charWD[4].ToString() == "1")
                        {
                            G000000wu.IsChecked = true;
                        }
                    }
                    else
                    {
                        // Any other length is read as a single index. 0 to 3 check exactly one of
                        // ReportNoteCheck01, ReportNoteCheck02, ReportNoteCheck03 or G000000wu;
                        // e.g. 2 checks ReportNoteCheck03. Values such as 4 or 12 check nothing.
                        switch ((int)bt.RJQYZSQDRQ.GetValueOrDefault())
                        {
                            case 0:
                                ReportNoteCheck01.IsChecked = true;
                                break;
                            case 1:
                                ReportNoteCheck02.IsChecked = true;
                                break;
                            case 2:
                                ReportNoteCheck03.IsChecked = true;
                                break;
                            case 3:
                                G000000wu.IsChecked = true;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // RJQYRDZSBH: 0 checks RegisteredAgentYesToggle and any other non-null value
                // checks RegisteredAgentNoToggle.
                if (bt.RJQYRDZSBH != null)
                {
                    if (bt.RJQYRDZSBH.GetValueOrDefault() == 0)
                    {
                        RegisteredAgentYesToggle.IsChecked = true;
                    }
                    else
                    {
                        RegisteredAgentNoToggle.IsChecked = true;
                    }
                }
                // RJCPDJZSBH follows the same zero-means-yes rule for the reporting-entity toggle
                // pair.
                if (bt.RJCPDJZSBH != null)
                {
                    if (bt.RJCPDJZSBH.GetValueOrDefault() == 0)
                    {
                        ReportingEntityYesToggle.IsChecked = true;
                    }
                    else
                    {
                        ReportingEntityNoToggle.IsChecked = true;
                    }
                }
                //G100000
                SB_GN2016_GLHZBTEntity entGLHZBT = new SB_GN2016_GLHZBTEntity();
                // Each related table is queried with a fresh filter entity whose key is CZWDBH set
                // to the control's documentNumber. That field must hold the current document's
                // number before this method runs, because every query below depends on it.
                entGLHZBT.CZWDBH = documentNumber;
                // A null result means nothing was found and skips the whole block. A non-null list
                // is read only at index 0, so it must hold at least one row; any further rows are
                // ignored.
                List<SB_GN2016_GLHZBTEntity> GLHZBT = ScreenSB_GN2016_GLHZBT(entGLHZBT);
                if (GLHZBT != null)
                {
                    // BondAmountBox gets the plain ToString of PJGLZWTZJE with no N2 formatting,
                    // unlike EnterpriseAmountBox on the next lines.
                    BondAmountBox.Text = GLHZBT[0].PJGLZWTZJE.ToString();
                    // A null PJQYTZJE shows "0.00" rather than an empty box. A value such as 5000
                    // shows as 5,000.00 with format N2.
                    if (GLHZBT[0].PJQYTZJE != null)
                    {
                        EnterpriseAmountBox.Text = Convert.ToDouble(GLHZBT[0].PJQYTZJE).ToString("N2");
                    }
                    else
                    {
                        EnterpriseAmountBox.Text = "0.00";
                    }
                    // ZZBL is shown through plain ToString, so it keeps whatever digits the stored
                    // value has.
                    txtG100000ZZBL.Text = GLHZBT[0].ZZBL.ToString();
                    // CBFTXY is text. "0" checks G100000FTXYS, any other non-empty text checks
                    // ForeignTradeNoToggle, and null or empty checks neither.
                    if (String.IsNullOrEmpty(GLHZBT[0].CBFTXY) == false)
                    {
                        if (GLHZBT[0].CBFTXY == "0")
                        {
                            G100000FTXYS.IsChecked = true;
                        }
                        else
                        {
                            ForeignTradeNoToggle.IsChecked = true;
                        }
                    }
                    // These three amounts also use plain ToString and are not rounded or grouped.
                    txtG100000CBJE.Text = GLHZBT[0].SJFTCBJE.ToString();
                    PaidAmountBox.Text = GLHZBT[0].JRZFJE.ToString();
                    txtG100000BCJE.Text = GLHZBT[0].TCBCJE.ToString();
                    // ZBTQZL uses the same two encodings as RJQYZSQDRQ above, but drives
                    // ReportNoteCheck04 to ReportNoteCheck07.
                    if (GLHZBT[0].ZBTQZL != null)
                    {
                        char[] charWD = GLHZBT[0].ZBTQZL.ToString().ToCharArray();
                        // Five characters: e.g. 10001 has '1' only at position 4 (position 0 is
                        // not read), so only ReportNoteCheck07 is checked.
                        if (charWD.Count() == 5)
                        {
                            if (charWD[1].ToString() == "1")
                            {
                                ReportNoteCheck04.IsChecked = true;
                            }
                            if (charWD[2].ToString() == "1")
                            {
                                ReportNoteCheck05.IsChecked = true;
                            }
                            if (charWD[3].ToString() == "1")
                            {
                                ReportNoteCheck06.IsChecked = true;
                            }
                            if (charWD[4].ToString() == "1")
                            {
                                ReportNoteCheck07.IsChecked = true;
                            }
                        }
                        else
                        {
                            // Any other length is a single index. 0 to 3 select ReportNoteCheck04
                            // to ReportNoteCheck07, e.g. 0 checks ReportNoteCheck04. Other values
                            // check nothing.
                            switch ((int)GLHZBT[0].ZBTQZL.GetValueOrDefault())
                            {
                                case 0:
                                    ReportNoteCheck04.IsChecked = true;
                                    break;
                                case 1:
                                    ReportNoteCheck05.IsChecked = true;
                                    break;
                                case 2:
                                    ReportNoteCheck06.IsChecked = true;
                                    break;
                                case 3:
                                    ReportNoteCheck07.IsChecked = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                //G110000
                SB_GN2016_CBBTEntity entCBBT = new SB_GN2016_CBBTEntity();
                entCBBT.CZWDBH = documentNumber;
                // Same query pattern: filter by documentNumber, skip on null, read only the first
                // row.
                List<SB_GN2016_CBBTEntity> CBBT = ScreenSB_GN2016_CBBT(entCBBT);
                if (CBBT != null)
                {
                    // XYCGQK: 0 checks AgreementSignedYesRadio and any other value checks
                    // AgreementSignedNoRadio. Null leaves both untouched.
                    if (CBBT[0].XYCGQK != null)
                    {
                        if (CBBT[0].XYCGQK.GetValueOrDefault() == 0)
                        {
                            AgreementSignedYesRadio.IsChecked = true;
                        }
                        else
                        {
                            AgreementSignedNoRadio.IsChecked = true;
                        }
                    }
                    if (CBBT[0].XYBGHZZQK != null)
                    {
                        // 0, 1 and 2 check ChangeRadio, TransferRadio or NoChangeTransferRadio
                        // respectively. Any other value leaves all three as they were.
                        switch ((int)CBBT[0].XYBGHZZQK.GetValueOrDefault())
                        {
                            case 0:
                                ChangeRadio.IsChecked = true;
                                break;
                            case 1:
                                TransferRadio.IsChecked = true;
                                break;
                            case 2:
                                NoChangeTransferRadio.IsChecked = true;
                                break;
                            default:
                                break;
                        }
                    }
                    // Two free-text explanations are copied to their boxes unchanged.
                    txtG110000300.Text = CBBT[0].FXYCYFSM;
                    txtG110000400.Text = CBBT[0].BGZZSM;
                }
                //G113010 G113020
                SB_GN2016_CWZKGBBTEntity entCWBT = new SB_GN2016_CWZKGBBTEntity();
                // The single-statement header and the consolidated header each supply one start
                // date and one end date, read from their first row.
                entCWBT.CZWDBH = documentNumber;
                List<SB_GN2016_CWZKGBBTEntity> G113010 = ScreenSB_GN2016_CWZKGBBT(entCWBT);
                if (G113010 != null)
                {
                    // Convert.ToString turns the stored date into text using the current culture's
                    // default format, and turns a null into an empty string. The DatePicker then
                    // parses that text back, so both conversions depend on the same culture.
                    Period1StartDatePicker.Text = Convert.ToString(G113010[0].KSRQ);
                    Period1EndDatePicker.Text = Convert.ToString(G113010[0].JSRQ);
                }
                SB_GN2016_CWZKHBBTEntity entCWHBT = new SB_GN2016_CWZKHBBTEntity();
                // Same pattern for the consolidated header, feeding the second pair of date
                // pickers.
                entCWHBT.CZWDBH = documentNumber;
                List<SB_GN2016_CWZKHBBTEntity> G113020 = ScreenSB_GN2016_CWZKHBBT(entCWHBT);
                if (G113020 != null)
                {
                    Period2StartDatePicker.Text = Convert.ToString(G113020[0].KSRQ);
                    Period2EndDatePicker.Text = Convert.ToString(G113020[0].JSRQ);
                }
                //是否选中接口数据
                SB_GN2016TBXZEntity entSBYN = new SB_GN2016TBXZEntity();
                entSBYN.CZWDBH = documentNumber;
                // One row holds a flag per report code, each deciding which of two choices is
                // shown for that report. Every flag below is read from the first row only.
                List<SB_GN2016TBXZEntity> G000000 = ScreenSB_GN2016TBXZ(entSBYN);
                // Rule for every flag in this run: exactly 0 checks the ReportNNNNNNToggle (or
                // MainRadio) control, and any other value, null included, checks the matching BTB
                // (or BranchRadio) control. For example, G000000 = 0 checks Report000000Toggle,
                // while 1 or null checks G000000BTB. If the whole list is null, none of these
                // controls is touched.
                if (G000000 != null)
                {
                    if (G000000[0].G000000 == 0 && G000000[0].G000000 != null)
                    {
                        Report000000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G000000BTB.IsChecked = true;
                    }
                }
                // G100000 pairs Report100000Toggle with G100000BTB under the same
                // zero-versus-anything-else rule.
                if (G000000 != null)
                {
                    if (G000000[0].G100000 == 0 && G000000[0].G100000 != null)
                    {
                        Report100000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G100000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G101000 == 0 && G000000[0].G101000 != null)
                    {
                        Report101000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G101000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G102000 == 0 && G000000[0].G102000 != null)
                    {
                        Report102000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G102000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G103000 == 0 && G000000[0].G103000 != null)
                    {
                        Report103000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G103000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G104000 == 0 && G000000[0].G104000 != null)
                    {
                        Report104000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G104000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G105000 == 0 && G000000[0].G105000 != null)
                    {
                        Report105000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G105000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G106000 == 0 && G000000[0].G106000 != null)
                    {
                        Report106000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G106000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G107000 == 0 && G000000[0].G107000 != null)
                    {
                        Report107000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G107000BTB.IsChecked = true;
                    }
                }

                // The same rule continues through G108000 to G113020, one Report toggle and one
                // BTB control per code.
                if (G000000 != null)
                {
                    if (G000000[0].G108000 == 0 && G000000[0].G108000 != null)
                    {
                        Report108000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G108000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G109000 == 0 && G000000[0].G109000 != null)
                    {
                        Report109000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G109000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G110000 == 0 && G000000[0].G110000 != null)
                    {
                        Report110000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G110000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G111000 == 0 && G000000[0].G111000 != null)
                    {
                        Report111000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G111000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G112000 == 0 && G000000[0].G112000 != null)
                    {
                        Report112000Toggle.IsChecked = true;
                    }
                    else
                    {
                        G112000BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G113010 == 0 && G000000[0].G113010 != null)
                    {
                        Report113010Toggle.IsChecked = true;
                    }
                    else
                    {
                        G113010BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G113020 == 0 && G000000[0].G113020 != null)
                    {
                        Report113020Toggle.IsChecked = true;
                    }
                    else
                    {
                        G113020BTB.IsChecked = true;
                    }
                }
                // From G114010 on, the zero branch checks a MainRadio. For G114010 to G114021 the
                // other branch checks a BranchRadio instead of a BTB control.
                if (G000000 != null)
                {
                    if (G000000[0].G114010 == 0 && G000000[0].G114010 != null)
                    {
                        G114010MainRadio.IsChecked = true;
                    }
                    else
                    {
                        G114010BranchRadio.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G114011 == 0 && G000000[0].G114011 != null)
                    {
                        G114011MainRadio.IsChecked = true;
                    }
                    else
                    {
                        G114011BranchRadio.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G114011 == 0 && G000000[0].G114011 != null)
                    {
                        G114011MainRadio.IsChecked = true;
                    }
                    else
                    {
                        G114011BranchRadio.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G114020 == 0 && G000000[0].G114020 != null)
                    {
                        G114020MainRadio.IsChecked = true;
                    }
                    else
                    {
                        G114020BranchRadio.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G114021 == 0 && G000000[0].G114021 != null)
                    {
                        G114021MainRadio.IsChecked = true;
                    }
                    else
                    {
                        G114021BranchRadio.IsChecked = true;
                    }
                }
                // For G114030 and G114031 the zero branch still checks a MainRadio, but the
                // non-zero branch checks a BTB control.
                if (G000000 != null)
                {
                    if (G000000[0].G114030 == 0 && G000000[0].G114030 != null)
                    {
                        G114030MainRadio.IsChecked = true;
                    }
                    else
                    {
                        G114030BTB.IsChecked = true;
                    }
                }
                if (G000000 != null)
                {
                    if (G000000[0].G114031 == 0 && G000000[0].G114031 != null)
                    {
                        G114031MainRadio.IsChecked = true;
                    }
                    else
                    {
                        G114031BTB.IsChecked = true;
                    }
                }
                //G114030 G114031 附件说明
                SB_GN2016_FJSMEntity entG114030F = new SB_GN2016_FJSMEntity();
                // Both queries share one entity type and one query method. BZ "1" selects the rows
                // for G114030 and BZ "2" those for G114031. Each fills a name box and a note box
                // from its first row.
                SB_GN2016_FJSMEntity entG114031F = new SB_GN2016_FJSMEntity();
                entG114030F.CZWDBH = documentNumber;
                entG114030F.BZ = "1";
                List<SB_GN2016_FJSMEntity> G114030F = ScreenSB_GN2016_FJSM(entG114030F);
                if (G114030F != null)
                {
                    txtJTMCG114030.Text = G114030F[0].KGJTMC;
                    txtG114030SM.Text = G114030F[0].FJSM;
                }
                entG114031F.CZWDBH = documentNumber;
                entG114031F.BZ = "2";
                List<SB_GN2016_FJSMEntity> G114031F = ScreenSB_GN2016_FJSM(entG114031F);
                if (G114031F != null)
                {
                    txtJTMCG114031.Text = G114031F[0].KGJTMC;
                    txtG114031SM.Text = G114031F[0].FJSM;
                }
                #region 企业内部信息
                // First grid built by rebuilding rows. Server rows are sorted by SXH, the template
                // list is grown to at least the server count, and a newly built client row is put
                // at each server index.
                SB_GN2016_QYNBXXEntity entQYNBXX = new SB_GN2016_QYNBXXEntity();
                entQYNBXX.CZWDBH = documentNumber;
                List<SB_GN2016_QYNBXXEntity> S_G115000 = ScreenSB_GN2016_QYNBXX(entQYNBXX);
                // The template list comes from the MBNR text of the dTemplate entry with the same
                // key as the first argument. If dTemplate lacks that key, KeyNotFoundException
                // stops the whole load.
                List<M_SB_GN2016_QYNBXXEntity> lstGN2016_QYNBXX = ReportHelper.GetTemplate<M_SB_GN2016_QYNBXXEntity>("M_GN2016_QYNBXX", dTemplate["M_GN2016_QYNBXX"].MBNR);
                if (S_G115000 != null)
                {
                    // Sorting by SXH fixes the row order, so the server row with the i-th smallest
                    // SXH lands at template position i, whatever order the query returned.
                    S_G115000 = S_G115000.OrderBy(p => p.SXH).ToList();

                    // Padding keeps the indexed assignment below in range. Example: template 3
                    // rows and server 5 rows gives 2 blank rows appended, then all five replaced.
                    // Template 3 rows and server 1 row replaces only row 0, and rows 1 and 2 stay
                    // as template rows.
                    while (lstGN2016_QYNBXX.Count < S_G115000.Count)
                    {
                        lstGN2016_QYNBXX.Add(new M_SB_GN2016_QYNBXXEntity());
                    }

                    for (int i = 0; i < S_G115000.Count; i++)
                    {
                        // A fresh ClientInfo starts without template content, so whatever the
                        // template row held at this index is discarded rather than merged with
                        // server data.
                        M_SB_GN2016_QYNBXXEntity ClientInfo = new M_SB_GN2016_QYNBXXEntity();
                        SB_GN2016_QYNBXXEntity ServerInfo = S_G115000[i];

                        // ID is parsed only when the text form of CZWDXH is non-empty. int.Parse
                        // then needs plain integer text; text such as "12.0" would throw
                        // FormatException and end the load.
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        // String columns are copied only when non-empty, so an empty server string
                        // leaves the property as the new ClientInfo had it.
                        if (!string.IsNullOrEmpty(ServerInfo.BMMC))
                        {
                            ClientInfo.BMMC = ServerInfo.BMMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZZFW))
                        {
                            ClientInfo.ZZFW = ServerInfo.ZZFW;
                        }
                        // YGSL is the only nullable non-string column here and is stored as its
                        // ToString text.
                        if (ServerInfo.YGSL != null)
                        {
                            ClientInfo.YGSL = ServerInfo.YGSL.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.SJBMMC))
                        {
                            ClientInfo.SJBMMC = ServerInfo.SJBMMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        // Each filled row is marked Unchanged, so rows just loaded from the server
                        // start out unmodified. Template rows beyond the server count keep
                        // whatever state the template gave them.
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_QYNBXX[i] = ClientInfo;
                    }
                }
                // GenerateForm receives the template key, the grid name, the template text, the
                // merged list and IsReadOnly, and returns the grid bound to that list.
                ReportDataGrid<M_SB_GN2016_QYNBXXEntity> MGN2016QYNBXX = ReportHelper.GenerateForm<M_SB_GN2016_QYNBXXEntity>("M_GN2016_QYNBXX", "MGN2016QYNBXX", dTemplate["M_GN2016_QYNBXX"].MBNR, lstGN2016_QYNBXX, IsReadOnly);
                // With no server rows, the bound data source is emptied and rebound. The grid then
                // shows no rows at all instead of the template rows.
                if (S_G115000 == null)
                {
                    MGN2016QYNBXX.DataSource.Clear();
                    MGN2016QYNBXX.DataBinding(MGN2016QYNBXX.DataSource);
                }
                // Dictionary.Add throws ArgumentException if the key already exists. That is why
                // reportDictionary must arrive without any of the keys added in this method.
                reportDictionary.Add("M_GN2016_QYNBXX", MGN2016QYNBXX);
                #endregion
                #region M_GN2016_GLRYXX
                // Same rebuild-rows merge as the previous grid, applied to the M_GN2016_GLRYXX
                // template.
                SB_GN2016_GLRYXXEntity entQYGLRYXX = new SB_GN2016_GLRYXXEntity();
                entQYGLRYXX.CZWDBH = documentNumber;
                List<SB_GN2016_GLRYXXEntity> S_G118000 = ScreenSB_GN2016_GLRYXX(entQYGLRYXX);
                List<M_SB_GN2016_GLRYXXEntity> lstGN2016_GLRYXX = ReportHelper.GetTemplate<M_SB_GN2016_GLRYXXEntity>("M_GN2016_GLRYXX", dTemplate["M_GN2016_GLRYXX"].MBNR);
                if (S_G118000 != null)
                {
                    S_G118000 = S_G118000.OrderBy(p => p.SXH).ToList();

                    while (lstGN2016_GLRYXX.Count < S_G118000.Count)
                    {
                        lstGN2016_GLRYXX.Add(new M_SB_GN2016_GLRYXXEntity());
                    }

                    for (int i = 0; i < S_G118000.Count; i++)
                    {
                        SB_GN2016_GLRYXXEntity ServerInfo = S_G118000[i];
                        M_SB_GN2016_GLRYXXEntity ClientInfo = new M_SB_GN2016_GLRYXXEntity();
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZWMC))
                        {
                            ClientInfo.ZWMC = ServerInfo.ZWMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.XM))
                        {
                            ClientInfo.XM = ServerInfo.XM;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GJDQ))
                        {
                            ClientInfo.GJDQ = ServerInfo.GJDQ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJMC))
                        {
                            ClientInfo.ZJMC = ServerInfo.ZJMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJHM))
                        {
                            ClientInfo.ZJHM = ServerInfo.ZJHM;
                        }
                        // QSRQ and JZRQ are stored as their default ToString text, which follows
                        // the current culture. Only the foreign related-party grid at the end
                        // formats its dates with an explicit pattern.
                        if (ServerInfo.QSRQ != null)
                        {
                            ClientInfo.QSRQ = ServerInfo.QSRQ.ToString();
                        }
                        if (ServerInfo.JZRQ != null)
                        {
                            ClientInfo.JZRQ = ServerInfo.JZRQ.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.WRFMC))
                        {
                            ClientInfo.WRFMC = ServerInfo.WRFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_GLRYXX[i] = ClientInfo;
                    }
                }
                ReportDataGrid<M_SB_GN2016_GLRYXXEntity> MGN2016GLRYXX = ReportHelper.GenerateForm<M_SB_GN2016_GLRYXXEntity>("M_GN2016_GLRYXX", "MGN2016GLRYXX", dTemplate["M_GN2016_GLRYXX"].MBNR, lstGN2016_GLRYXX, IsReadOnly);
                // An empty server result again removes the template rows from the grid, leaving it
                // with no rows.
                if (S_G118000 == null)
                {
                    MGN2016GLRYXX.DataSource.Clear();
                    MGN2016GLRYXX.DataBinding(MGN2016GLRYXX.DataSource);
                }
                reportDictionary.Add("M_GN2016_GLRYXX", MGN2016GLRYXX);
                #endregion
                #region 企业股东信息表
                // This grid uses the in-place merge: template rows stay, and only the fields the
                // server row supplies are overwritten.
                SB_GN2016_QYGDXXEntity entQYGDXX = new SB_GN2016_QYGDXXEntity();
                entQYGDXX.CZWDBH = documentNumber;
                List<SB_GN2016_QYGDXXEntity> S_G120000 = ScreenSB_GN2016_QYGDXX(entQYGDXX);
                List<M_SB_GN2016_QYGDXXEntity> lstGN2016_QYGDXX = ReportHelper.GetTemplate<M_SB_GN2016_QYGDXXEntity>("M_GN2016_QYGDXX", dTemplate["M_GN2016_QYGDXX"].MBNR);
                if (S_G120000 != null)
                {
                    S_G120000 = S_G120000.OrderBy(p => p.SXH).ToList();

                    // Padding with blank entities keeps lstGN2016_QYGDXX[i] in range when the
                    // server returns more rows than the template holds.
                    while (lstGN2016_QYGDXX.Count < S_G120000.Count)
                    {
                        lstGN2016_QYGDXX.Add(new M_SB_GN2016_QYGDXXEntity());
                    }

                    for (int i = 0; i < S_G120000.Count; i++)
                    {
                        SB_GN2016_QYGDXXEntity ServerInfo = S_G120000[i];
                        // Writing into the existing template row keeps its values for any field
                        // the server leaves null or empty. For example, if the template row has
                        // GDLX set and the server's GDLX is empty, the template's GDLX is kept.
                        if (!string.IsNullOrEmpty(ServerInfo.GDMC))
                        {
                            lstGN2016_QYGDXX[i].GDMC = ServerInfo.GDMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GDLX))
                        {
                            lstGN2016_QYGDXX[i].GDLX = ServerInfo.GDLX;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GJDQ))
                        {
                            lstGN2016_QYGDXX[i].GJDQ = ServerInfo.GJDQ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZCLX))
                        {
                            lstGN2016_QYGDXX[i].ZCLX = ServerInfo.ZCLX;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJZL))
                        {
                            lstGN2016_QYGDXX[i].ZJZL = ServerInfo.ZJZL;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJHM))
                        {
                            lstGN2016_QYGDXX[i].ZJHM = ServerInfo.ZJHM;
                        }
                        if (ServerInfo.CGQSRQ != null)
                        {
                            lstGN2016_QYGDXX[i].CGQSRQ = ServerInfo.CGQSRQ.ToString();
                        }
                        // CGBL is copied as its plain text with no percentage or decimal
                        // formatting.
                        if (ServerInfo.CGBL != null)
                        {
                            lstGN2016_QYGDXX[i].CGBL = ServerInfo.CGBL.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_QYGDXX[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_QYGDXX[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        // Only rows reached by the loop are marked Unchanged; template rows past
                        // the server count keep their own state.
                        lstGN2016_QYGDXX[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                // No clearing step follows, so when the server returns nothing the grid shows the
                // template rows unchanged.
                ReportDataGrid<M_SB_GN2016_QYGDXXEntity> MGN2016QYGDXX = ReportHelper.GenerateForm<M_SB_GN2016_QYGDXXEntity>("M_GN2016_QYGDXX", "MGN2016QYGDXX", dTemplate["M_GN2016_QYGDXX"].MBNR, lstGN2016_QYGDXX, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYGDXX", MGN2016QYGDXX);
                #endregion
                #region M_GN2016_GLHZMX

                SB_GN2016_GLHZMXEntity entGLHZMX = new SB_GN2016_GLHZMXEntity();
                entGLHZMX.CZWDBH = documentNumber;
                List<SB_GN2016_GLHZMXEntity> S_G130000 = ScreenSB_GN2016_GLHZMX(entGLHZMX);
                // For this grid the template length fixes the maximum row count, and no padding is
                // added.
                List<M_SB_GN2016_GLHZMXEntity> lstGN2016_GLHZMX = ReportHelper.GetTemplate<M_SB_GN2016_GLHZMXEntity>("M_GN2016_GLHZMX", dTemplate["M_GN2016_GLHZMX"].MBNR);
                if (S_G130000 != null)
                {
                    // This loop runs over the template row count and stops early when the server
                    // returns fewer rows than the template has.
                    S_G130000 = S_G130000.OrderBy(p => p.SXH).ToList();
                    for (int i = 0; i < lstGN2016_GLHZMX.Count && i < S_G130000.Count; i++)
                    {
                        // Example: template 4 rows and server 6 rows fills rows 0 to 3, and the
                        // two server rows with the highest SXH are dropped. Template 4 rows and
                        // server 2 rows fills rows 0 and 1 and leaves rows 2 and 3 as template
                        // rows.
                        SB_GN2016_GLHZMXEntity ServerInfo = S_G130000[i];
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_GLHZMX[i].ZJ = ServerInfo.ZJ;
                        }
                        // The four amount columns are copied as plain ToString text, not N2.
                        if (ServerInfo.JWGLJYJE != null)
                        {
                            lstGN2016_GLHZMX[i].JWGLJYJE = ServerInfo.JWGLJYJE.ToString();
                        }
                        if (ServerInfo.JNGLJYJE != null)
                        {
                            lstGN2016_GLHZMX[i].JNGLJYJE = ServerInfo.JNGLJYJE.ToString();
                        }
                        if (ServerInfo.GLJYHJ != null)
                        {
                            lstGN2016_GLHZMX[i].GLJYHJ = ServerInfo.GLJYHJ.ToString();
                        }
                        if (ServerInfo.JYZJE != null)
                        {
                            lstGN2016_GLHZMX[i].JYZJE = ServerInfo.JYZJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_GLHZMX[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_GLHZMX[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        lstGN2016_GLHZMX[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<M_SB_GN2016_GLHZMXEntity> MGN2016GLHZMX = ReportHelper.GenerateForm<M_SB_GN2016_GLHZMXEntity>("M_GN2016_GLHZMX", "MGN2016GLHZMX", dTemplate["M_GN2016_GLHZMX"].MBNR, lstGN2016_GLHZMX, IsReadOnly);
                // No clearing step follows, so an empty result leaves the template rows in the
                // grid.
                reportDictionary.Add("M_GN2016_GLHZMX", MGN2016GLHZMX);
                #endregion
                #region 关联关系表

                // Rebuild-rows merge again. The template sets the minimum row count, and every row
                // up to the server count is rebuilt from server data alone.
                SB_GN2016_GLGXBEntity entGLGX = new SB_GN2016_GLGXBEntity();
                entGLGX.CZWDBH = documentNumber;
                List<SB_GN2016_GLGXBEntity> S_G140000 = ScreenSB_GN2016_GLGXB(entGLGX);
                List<M_SB_GN2016_GLGXBEntity> lstGN2016_GLGXBEntity = ReportHelper.GetTemplate<M_SB_GN2016_GLGXBEntity>("M_GN2016_GLGXB", dTemplate["M_GN2016_GLGXB"].MBNR);
                if (S_G140000 != null)
                {
                    S_G140000 = S_G140000.OrderBy(p => p.SXH).ToList();

                    while (lstGN2016_GLGXBEntity.Count < S_G140000.Count)
                    {
                        lstGN2016_GLGXBEntity.Add(new M_SB_GN2016_GLGXBEntity());
                    }

                    for (int i = 0; i < S_G140000.Count; i++)
                    {
                        SB_GN2016_GLGXBEntity ServerInfo = S_G140000[i];
                        M_SB_GN2016_GLGXBEntity ClientInfo = new M_SB_GN2016_GLGXBEntity();
                        // As in the other rebuilt grids, the ID is taken from CZWDXH and is not
                        // checked for duplicates across rows.
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLFMC))
                        {
                            ClientInfo.GLFMC = ServerInfo.GLFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLFLX))
                        {
                            ClientInfo.GLFLX = ServerInfo.GLFLX;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GJDQ))
                        {
                            ClientInfo.GJDQ = ServerInfo.GJDQ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJZL))
                        {
                            ClientInfo.ZJZL = ServerInfo.ZJZL;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJHM))
                        {
                            ClientInfo.ZJHM = ServerInfo.ZJHM;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLGXLX))
                        {
                            ClientInfo.GLGXLX = ServerInfo.GLGXLX;
                        }
                        if (ServerInfo.QSRQ != null)
                        {
                            ClientInfo.QSRQ = ServerInfo.QSRQ.ToString();
                        }
                        if (ServerInfo.JZRQ != null)
                        {
                            ClientInfo.JZRQ = ServerInfo.JZRQ.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_GLGXBEntity[i] = ClientInfo;
                    }
                }
                ReportDataGrid<M_SB_GN2016_GLGXBEntity> MGN2016GLGXB = ReportHelper.GenerateForm<M_SB_GN2016_GLGXBEntity>("M_GN2016_GLGXB", "MGN2016GLGXB", dTemplate["M_GN2016_GLGXB"].MBNR, lstGN2016_GLGXBEntity, IsReadOnly);
                // An empty result clears and rebinds, leaving an empty grid rather than the
                // template rows.
                if (S_G140000 == null)
                {
                    MGN2016GLGXB.DataSource.Clear();
                    MGN2016GLGXB.DataBinding(MGN2016GLGXB.DataSource);
                }
                reportDictionary.Add("M_GN2016_GLGXB", MGN2016GLGXB);
                #endregion
                #region 有形资产转让情况表
                // In-place merge without padding. The template list must have at least as many
                // rows as the server returns; otherwise the indexer throws
                // ArgumentOutOfRangeException, which ends the load.
                SB_GN2016_YXZCEntity entYXZC = new SB_GN2016_YXZCEntity();
                entYXZC.CZWDBH = documentNumber;
                List<SB_GN2016_YXZCEntity> S_G150000_1 = ScreenSB_GN2016_YXZC(entYXZC);
                List<M_SB_GN2016_YXZCEntity> lstGN2016_YXZCEntity = ReportHelper.GetTemplate<M_SB_GN2016_YXZCEntity>("M_GN2016_YXZC", dTemplate["M_GN2016_YXZC"].MBNR);
                if (S_G150000_1 != null)
                {
                    S_G150000_1 = S_G150000_1.OrderBy(p => p.SXH).ToList();
                    // Example: template 5 rows and server 3 rows fills rows 0 to 2 field by field,
                    // while rows 3 and 4 keep their template content and state.
                    for (int i = 0; i < S_G150000_1.Count; i++)
                    {
                        SB_GN2016_YXZCEntity ServerInfo = S_G150000_1[i];
                        if (!string.IsNullOrEmpty(ServerInfo.GLFMC))
                        {
                            lstGN2016_YXZCEntity[i].GLFMC = ServerInfo.GLFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLJYNR))
                        {
                            lstGN2016_YXZCEntity[i].GLJYNR = ServerInfo.GLJYNR;
                        }
                        // JYJE and JYBL are copied as raw ToString text and are not rounded or
                        // formatted.
                        if (ServerInfo.JYJE != null)
                        {
                            lstGN2016_YXZCEntity[i].JYJE = ServerInfo.JYJE.ToString();
                        }
                        if (ServerInfo.JYBL != null)
                        {
                            lstGN2016_YXZCEntity[i].JYBL = ServerInfo.JYBL.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_YXZCEntity[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_YXZCEntity[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        lstGN2016_YXZCEntity[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                // The template rows stay visible when the server returns nothing, because no
                // clearing step follows.
                ReportDataGrid<M_SB_GN2016_YXZCEntity> MGN2016YXZC = ReportHelper.GenerateForm<M_SB_GN2016_YXZCEntity>("M_GN2016_YXZC", "MGN2016YXZC", dTemplate["M_GN2016_YXZC"].MBNR, lstGN2016_YXZCEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_YXZC", MGN2016YXZC);
                #endregion
                #region 无形资产转让情况表
                // Same in-place merge, same template-length precondition and the same five columns
                // as the previous table.
                SB_GN2016_WXZCEntity entWXZC = new SB_GN2016_WXZCEntity();
                entWXZC.CZWDBH = documentNumber;
                List<SB_GN2016_WXZCEntity> S_G170000 = ScreenSB_GN2016_WXZC(entWXZC);
                List<M_SB_GN2016_WXZCEntity> lstGN2016_WXZCEntity = ReportHelper.GetTemplate<M_SB_GN2016_WXZCEntity>("M_GN2016_WXZC", dTemplate["M_GN2016_WXZC"].MBNR);
                if (S_G170000 != null)
                {
                    S_G170000 = S_G170000.OrderBy(p => p.SXH).ToList();
                    // Row i of the sorted server list overwrites template row i; template rows
                    // keep values for any column the server leaves empty.
                    for (int i = 0; i < S_G170000.Count; i++)
                    {
                        SB_GN2016_WXZCEntity ServerInfo = S_G170000[i];
                        if (!string.IsNullOrEmpty(ServerInfo.GLFMC))
                        {
                            lstGN2016_WXZCEntity[i].GLFMC = ServerInfo.GLFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLJYNR))
                        {
                            lstGN2016_WXZCEntity[i].GLJYNR = ServerInfo.GLJYNR;
                        }
                        if (ServerInfo.JYJE != null)
                        {
                            lstGN2016_WXZCEntity[i].JYJE = ServerInfo.JYJE.ToString();
                        }
                        if (ServerInfo.JYBL != null)
                        {
                            lstGN2016_WXZCEntity[i].JYBL = ServerInfo.JYBL.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_WXZCEntity[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_WXZCEntity[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        lstGN2016_WXZCEntity[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<M_SB_GN2016_WXZCEntity> MGN2016WXZC = ReportHelper.GenerateForm<M_SB_GN2016_WXZCEntity>("M_GN2016_WXZC", "MGN2016WXZC", dTemplate["M_GN2016_WXZC"].MBNR, lstGN2016_WXZCEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_WXZC", MGN2016WXZC);
                #endregion
                #region M_GN2016_YXZCSY
                // A third table with the GLFMC, GLJYNR, JYJE, JYBL and ZJ columns, merged in place
                // into its own template rows without padding.
                SB_GN2016_YXZCSYEntity entYHZCSY = new SB_GN2016_YXZCSYEntity();
                entYHZCSY.CZWDBH = documentNumber;
                List<SB_GN2016_YXZCSYEntity> S_G170000_1 = ScreenSB_GN2016_YXZCSY(entYHZCSY);
                List<M_SB_GN2016_YXZCSYEntity> lstGN2016_YXZCSYEntity = ReportHelper.GetTemplate<M_SB_GN2016_YXZCSYEntity>("M_GN2016_YXZCSY", dTemplate["M_GN2016_YXZCSY"].MBNR);
                if (S_G170000_1 != null)
                {
                    S_G170000_1 = S_G170000_1.OrderBy(p => p.SXH).ToList();
                    for (int i = 0; i < S_G170000_1.Count; i++)
                    {
                        SB_GN2016_YXZCSYEntity ServerInfo = S_G170000_1[i];
                        if (!string.IsNullOrEmpty(ServerInfo.GLFMC))
                        {
                            lstGN2016_YXZCSYEntity[i].GLFMC = ServerInfo.GLFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLJYNR))
                        {
                            lstGN2016_YXZCSYEntity[i].GLJYNR = ServerInfo.GLJYNR;
                        }
                        if (ServerInfo.JYJE != null)
                        {
                            lstGN2016_YXZCSYEntity[i].JYJE = ServerInfo.JYJE.ToString();
                        }
                        if (ServerInfo.JYBL != null)
                        {
                            lstGN2016_YXZCSYEntity[i].JYBL = ServerInfo.JYBL.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_YXZCSYEntity[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_YXZCSYEntity[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        lstGN2016_YXZCSYEntity[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<M_SB_GN2016_YXZCSYEntity> MGN2016YXZCSY = ReportHelper.GenerateForm<M_SB_GN2016_YXZCSYEntity>("M_GN2016_YXZCSY", "MGN2016YXZCSY", dTemplate["M_GN2016_YXZCSY"].MBNR, lstGN2016_YXZCSYEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_YXZCSY", MGN2016YXZCSY);
                #endregion
                #region 无形资产使用情况表

                // Same in-place merge for the WXZCSY table. The template must be at least as long
                // as the server result.
                SB_GN2016_WXZCSYEntity entWXZCSY = new SB_GN2016_WXZCSYEntity();
                entWXZCSY.CZWDBH = documentNumber;
                List<SB_GN2016_WXZCSYEntity> S_G170000_2 = ScreenSB_GN2016_WXZCSY(entWXZCSY);
                List<M_SB_GN2016_WXZCSYEntity> lstGN2016_WXZCSYEntity = ReportHelper.GetTemplate<M_SB_GN2016_WXZCSYEntity>("M_GN2016_WXZCSY", dTemplate["M_GN2016_WXZCSY"].MBNR);
                if (S_G170000_2 != null)
                {

                    S_G170000_2 = S_G170000_2.OrderBy(p => p.SXH).ToList();
                    for (int i = 0; i < S_G170000_2.Count; i++)
                    {
                        SB_GN2016_WXZCSYEntity ServerInfo = S_G170000_2[i];
                        if (!string.IsNullOrEmpty(ServerInfo.GLFMC))
                        {
                            lstGN2016_WXZCSYEntity[i].GLFMC = ServerInfo.GLFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLJYNR))
                        {
                            lstGN2016_WXZCSYEntity[i].GLJYNR = ServerInfo.GLJYNR;
                        }
                        if (ServerInfo.JYJE != null)
                        {
                            lstGN2016_WXZCSYEntity[i].JYJE = ServerInfo.JYJE.ToString();
                        }
                        if (ServerInfo.JYBL != null)
                        {
                            lstGN2016_WXZCSYEntity[i].JYBL = ServerInfo.JYBL.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_WXZCSYEntity[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_WXZCSYEntity[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        lstGN2016_WXZCSYEntity[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<M_SB_GN2016_WXZCSYEntity> MGN2016WXZCSY = ReportHelper.GenerateForm<M_SB_GN2016_WXZCSYEntity>("M_GN2016_WXZCSY", "MGN2016WXZCSY", dTemplate["M_GN2016_WXZCSY"].MBNR, lstGN2016_WXZCSYEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_WXZCSY", MGN2016WXZCSY);
                #endregion
                #region M_GN2016_JYZCJY

                // The JYZCJY table uses the same in-place merge and the same five columns as the
                // three tables before it.
                SB_GN2016_JYZCJYEntity entJYZCJYEntity = new SB_GN2016_JYZCJYEntity();
                entJYZCJYEntity.CZWDBH = documentNumber;
                List<SB_GN2016_JYZCJYEntity> S_G180000_1 = ScreenSB_GN2016_JYZCJY(entJYZCJYEntity);
                List<M_SB_GN2016_JYZCJYEntity> lstGN2016_JYZCJYEntity = ReportHelper.GetTemplate<M_SB_GN2016_JYZCJYEntity>("M_GN2016_JYZCJY", dTemplate["M_GN2016_JYZCJY"].MBNR);
                if (S_G180000_1 != null)
                {
                    S_G180000_1 = S_G180000_1.OrderBy(p => p.SXH).ToList();

                    for (int i = 0; i < S_G180000_1.Count; i++)
                    {
                        SB_GN2016_JYZCJYEntity ServerInfo = S_G180000_1[i];
                        if (!string.IsNullOrEmpty(ServerInfo.GLFMC))
                        {
                            lstGN2016_JYZCJYEntity[i].GLFMC = ServerInfo.GLFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLJYNR))
                        {
                            lstGN2016_JYZCJYEntity[i].GLJYNR = ServerInfo.GLJYNR;
                        }
                        if (ServerInfo.JYJE != null)
                        {
                            lstGN2016_JYZCJYEntity[i].JYJE = ServerInfo.JYJE.ToString();
                        }
                        if (ServerInfo.JYBL != null)
                        {
                            lstGN2016_JYZCJYEntity[i].JYBL = ServerInfo.JYBL.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_JYZCJYEntity[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_JYZCJYEntity[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        // Rows filled here become Unchanged; the ID comes from CZWDXH when its
                        // text is non-empty.
                        lstGN2016_JYZCJYEntity[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<M_SB_GN2016_JYZCJYEntity> MGN2016JYZCJY = ReportHelper.GenerateForm<M_SB_GN2016_JYZCJYEntity>("M_GN2016_JYZCJY", "MGN2016JYZCJY", dTemplate["M_GN2016_JYZCJY"].MBNR, lstGN2016_JYZCJYEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_JYZCJY", MGN2016JYZCJY);
                #endregion
                #region M_GN2016_RTZJ
                // RTZJ rows are split by BZ: "0" here feeds M_GN2016_RTZJ and "1" below feeds
                // M_GN2016_RTZJ2. Both go through ScreenSB_GN2016_RTZJ with the same
                // documentNumber.
                SB_GN2016_RTZJEntity entStzj = new SB_GN2016_RTZJEntity();
                entStzj.CZWDBH = documentNumber;
                entStzj.BZ = "0";
                List<SB_GN2016_RTZJEntity> S_G190000_1_1 = ScreenSB_GN2016_RTZJ(entStzj);
                List<M_SB_GN2016_RTZJEntity> lstGN2016_RTZJEntity = ReportHelper.GetTemplate<M_SB_GN2016_RTZJEntity>("M_GN2016_RTZJ", dTemplate["M_GN2016_RTZJ"].MBNR);
                if (S_G190000_1_1 != null)
                {
                    S_G190000_1_1 = S_G190000_1_1.OrderBy(p => p.SXH).ToList();

                    while (lstGN2016_RTZJEntity.Count < S_G190000_1_1.Count)
                    {
                        lstGN2016_RTZJEntity.Add(new M_SB_GN2016_RTZJEntity());
                    }

                    // Rebuild-rows merge. BZ itself is also copied onto each client row, so every
                    // row carries the flag value it was queried with.
                    for (int i = 0; i < S_G190000_1_1.Count; i++)
                    {
                        SB_GN2016_RTZJEntity ServerInfo = S_G190000_1_1[i];
                        M_SB_GN2016_RTZJEntity ClientInfo = new M_SB_GN2016_RTZJEntity();
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLFMC))
                        {
                            ClientInfo.GLFMC = ServerInfo.GLFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLJYNR))
                        {
                            ClientInfo.GLJYNR = ServerInfo.GLJYNR;
                        }
                        // The five numeric columns from JDJE to PJGLZQTZJE are stored as plain
                        // ToString text when non-null.
                        if (ServerInfo.JDJE != null)
                        {
                            ClientInfo.JDJE = ServerInfo.JDJE.ToString();
                        }
                        if (ServerInfo.SJZYTS != null)
                        {
                            ClientInfo.SJZYTS = ServerInfo.SJZYTS.ToString();
                        }
                        if (ServerInfo.JWGLJYJE != null)
                        {
                            ClientInfo.JWGLJYJE = ServerInfo.JWGLJYJE.ToString();
                        }
                        if (ServerInfo.JNGLJYJE != null)
                        {
                            ClientInfo.JNGLJYJE = ServerInfo.JNGLJYJE.ToString();
                        }
                        if (ServerInfo.PJGLZQTZJE != null)
                        {
                            ClientInfo.PJGLZQTZJE = ServerInfo.PJGLZQTZJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.BZ))
                        {
                            ClientInfo.BZ = ServerInfo.BZ;
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_RTZJEntity[i] = ClientInfo;
                    }
                }
                ReportDataGrid<M_SB_GN2016_RTZJEntity> MGN2016RTZJ = ReportHelper.GenerateForm<M_SB_GN2016_RTZJEntity>("M_GN2016_RTZJ", "MGN2016RTZJ", dTemplate["M_GN2016_RTZJ"].MBNR, lstGN2016_RTZJEntity, IsReadOnly);
                // An empty result gives an empty grid instead of the template rows.
                if (S_G190000_1_1 == null)
                {
                    MGN2016RTZJ.DataSource.Clear();
                    MGN2016RTZJ.DataBinding(MGN2016RTZJ.DataSource);
                }
                reportDictionary.Add("M_GN2016_RTZJ", MGN2016RTZJ);
                #endregion
                #region M_GN2016_RTZJ2
                // Second query on the same table with BZ "1". Its rows are built into
                // M_SB_GN2016_RTZJ2Entity, a different client type with the same fields.
                SB_GN2016_RTZJEntity entrtzj = new SB_GN2016_RTZJEntity();
                entrtzj.CZWDBH = documentNumber;
                entrtzj.BZ = "1";
                List<SB_GN2016_RTZJEntity> S_G190000_2 = ScreenSB_GN2016_RTZJ(entrtzj);
                List<M_SB_GN2016_RTZJ2Entity> lstGN2016_RTZJ2Entity = ReportHelper.GetTemplate<M_SB_GN2016_RTZJ2Entity>("M_GN2016_RTZJ2", dTemplate["M_GN2016_RTZJ2"].MBNR);
                if (S_G190000_2 != null)
                {
                    S_G190000_2 = S_G190000_2.OrderBy(p => p.SXH).ToList();
                    while (lstGN2016_RTZJ2Entity.Count < S_G190000_2.Count)
                    {
                        lstGN2016_RTZJ2Entity.Add(new M_SB_GN2016_RTZJ2Entity());
                    }

                    for (int i = 0; i < S_G190000_2.Count; i++)
                    {
                        SB_GN2016_RTZJEntity ServerInfo = S_G190000_2[i];
                        M_SB_GN2016_RTZJ2Entity ClientInfo = new M_SB_GN2016_RTZJ2Entity();
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLFMC))
                        {
                            ClientInfo.GLFMC = ServerInfo.GLFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLJYNR))
                        {
                            ClientInfo.GLJYNR = ServerInfo.GLJYNR;
                        }
                        if (ServerInfo.JDJE != null)
                        {
                            ClientInfo.JDJE = ServerInfo.JDJE.ToString();
                        }
                        if (ServerInfo.SJZYTS != null)
                        {
                            ClientInfo.SJZYTS = ServerInfo.SJZYTS.ToString();
                        }
                        if (ServerInfo.JWGLJYJE != null)
                        {
                            ClientInfo.JWGLJYJE = ServerInfo.JWGLJYJE.ToString();
                        }
                        if (ServerInfo.JNGLJYJE != null)
                        {
                            ClientInfo.JNGLJYJE = ServerInfo.JNGLJYJE.ToString();
                        }
                        if (ServerInfo.PJGLZQTZJE != null)
                        {
                            ClientInfo.PJGLZQTZJE = ServerInfo.PJGLZQTZJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.BZ))
                        {
                            ClientInfo.BZ = ServerInfo.BZ;
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_RTZJ2Entity[i] = ClientInfo;
                    }
                }
                ReportDataGrid<M_SB_GN2016_RTZJ2Entity> MGN2016RTZJ2 = ReportHelper.GenerateForm<M_SB_GN2016_RTZJ2Entity>("M_GN2016_RTZJ2", "MGN2016RTZJ2", dTemplate["M_GN2016_RTZJ2"].MBNR, lstGN2016_RTZJ2Entity, IsReadOnly);
                // As for the first RTZJ grid, an empty result clears the template rows.
                if (S_G190000_2 == null)
                {
                    MGN2016RTZJ2.DataSource.Clear();
                    MGN2016RTZJ2.DataBinding(MGN2016RTZJ2.DataSource);
                }
                reportDictionary.Add("M_GN2016_RTZJ2", MGN2016RTZJ2);
                #endregion
                #region 关联劳务情况表
                // In-place merge without padding for the GLLW table. The template must provide at
                // least as many rows as the server returns.
                SB_GN2016_GLLWEntity entGLLW = new SB_GN2016_GLLWEntity();
                entGLLW.CZWDBH = documentNumber;
                List<SB_GN2016_GLLWEntity> S_G200000 = ScreenSB_GN2016_GLLW(entGLLW);
                List<M_SB_GN2016_GLLWEntity> lstGN2016_GLLWEntity = ReportHelper.GetTemplate<M_SB_GN2016_GLLWEntity>("M_GN2016_GLLW", dTemplate["M_GN2016_GLLW"].MBNR);
                if (S_G200000 != null)
                {
                    S_G200000 = S_G200000.OrderBy(p => p.SXH).ToList();

                    for (int i = 0; i < S_G200000.Count; i++)
                    {
                        SB_GN2016_GLLWEntity ServerInfo = S_G200000[i];
                        if (!string.IsNullOrEmpty(ServerInfo.GLFMC))
                        {
                            lstGN2016_GLLWEntity[i].GLFMC = ServerInfo.GLFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GLJYNR))
                        {
                            lstGN2016_GLLWEntity[i].GLJYNR = ServerInfo.GLJYNR;
                        }
                        if (ServerInfo.JYJE != null)
                        {
                            lstGN2016_GLLWEntity[i].JYJE = ServerInfo.JYJE.ToString();
                        }
                        if (ServerInfo.JYBL != null)
                        {
                            lstGN2016_GLLWEntity[i].JYBL = ServerInfo.JYBL.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_GLLWEntity[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_GLLWEntity[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        lstGN2016_GLLWEntity[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<M_SB_GN2016_GLLWEntity> MGN2016GLLW = ReportHelper.GenerateForm<M_SB_GN2016_GLLWEntity>("M_GN2016_GLLW", "MGN2016GLLW", dTemplate["M_GN2016_GLLW"].MBNR, lstGN2016_GLLWEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_GLLW", MGN2016GLLW);
                #endregion
                #region 企业投资情况
                // In-place merge without padding. The four amount columns are copied as plain text
                // only when the server value is non-null.
                SB_GN2016_QYTZQKEntity entTZQK = new SB_GN2016_QYTZQKEntity();
                entTZQK.CZWDBH = documentNumber;
                List<SB_GN2016_QYTZQKEntity> S_G210000 = ScreenSB_GN2016_QYTZQK(entTZQK);
                List<M_SB_GN2016_QYTZQKEntity> lstGN2016_QYTZQKEntity = ReportHelper.GetTemplate<M_SB_GN2016_QYTZQKEntity>("M_GN2016_QYTZQK", dTemplate["M_GN2016_QYTZQK"].MBNR);
                if (S_G210000 != null)
                {
                    S_G210000 = S_G210000.OrderBy(p => p.SXH).ToList();

                    for (int i = 0; i < S_G210000.Count; i++)
                    {
                        SB_GN2016_QYTZQKEntity ServerInfo = S_G210000[i];
                        if (ServerInfo.SYZQYJE != null)
                        {
                            lstGN2016_QYTZQKEntity[i].SYZQYJE = ServerInfo.SYZQYJE.ToString();
                        }
                        if (ServerInfo.SSZBJE != null)
                        {
                            lstGN2016_QYTZQKEntity[i].SSZBJE = ServerInfo.SSZBJE.ToString();
                        }
                        // The value is written only when the server row has one.
                        if (ServerInfo.ZBFJJE != null)
                        {
                            lstGN2016_QYTZQKEntity[i].ZBFJJE = ServerInfo.ZBFJJE.ToString();
                        }
                        if (ServerInfo.PJQYTZJE != null)
                        {
                            lstGN2016_QYTZQKEntity[i].PJQYTZJE = ServerInfo.PJQYTZJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_QYTZQKEntity[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_QYTZQKEntity[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        lstGN2016_QYTZQKEntity[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<M_SB_GN2016_QYTZQKEntity> MGN2016QYTZQK = ReportHelper.GenerateForm<M_SB_GN2016_QYTZQKEntity>("M_GN2016_QYTZQK", "MGN2016QYTZQK", dTemplate["M_GN2016_QYTZQK"].MBNR, lstGN2016_QYTZQKEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYTZQK", MGN2016QYTZQK);
                #endregion
                #region 企业分配情况
                // Rebuild-rows merge. GXHLJE is a string on this server entity and is copied only
                // when non-empty, while the other four amounts are nullable values turned into
                // text.
                SB_GN2016_QYFPQKEntity entFPQK = new SB_GN2016_QYFPQKEntity();
                entFPQK.CZWDBH = documentNumber;
                List<SB_GN2016_QYFPQKEntity> S_G230000 = ScreenSB_GN2016_QYFPQK(entFPQK);
                List<M_SB_GN2016_QYFPQKEntity> lstGN2016_QYFPQKEntity = ReportHelper.GetTemplate<M_SB_GN2016_QYFPQKEntity>("M_GN2016_QYFPQK", dTemplate["M_GN2016_QYFPQK"].MBNR);
                if (S_G230000 != null)
                {
                    S_G230000 = S_G230000.OrderBy(p => p.SXH).ToList();
                    while (lstGN2016_QYFPQKEntity.Count < S_G230000.Count)
                    {
                        lstGN2016_QYFPQKEntity.Add(new M_SB_GN2016_QYFPQKEntity());
                    }

                    for (int i = 0; i < S_G230000.Count; i++)
                    {
                        SB_GN2016_QYFPQKEntity ServerInfo = S_G230000[i];
                        M_SB_GN2016_QYFPQKEntity ClientInfo = new M_SB_GN2016_QYFPQKEntity();
                        if (!string.IsNullOrEmpty(ServerInfo.GXHLJE))
                        {
                            ClientInfo.GXHLJE = ServerInfo.GXHLJE;
                        }
                        if (ServerInfo.JWGLJE != null)
                        {
                            ClientInfo.JWGLJE = ServerInfo.JWGLJE.ToString();
                        }
                        if (ServerInfo.JWFGLJE != null)
                        {
                            ClientInfo.JWFGLJE = ServerInfo.JWFGLJE.ToString();
                        }
                        if (ServerInfo.JNGLJE != null)
                        {
                            ClientInfo.JNGLJE = ServerInfo.JNGLJE.ToString();
                        }
                        if (ServerInfo.JNFGLJE != null)
                        {
                            ClientInfo.JNFGLJE = ServerInfo.JNFGLJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_QYFPQKEntity[i] = ClientInfo;
                    }
                }
                // Unlike most rebuilt grids, no clearing step follows here, so a null result
                // leaves the template rows in the grid.
                ReportDataGrid<M_SB_GN2016_QYFPQKEntity> MGN2016QYFPQK = ReportHelper.GenerateForm<M_SB_GN2016_QYFPQKEntity>("M_GN2016_QYFPQK", "MGN2016QYFPQK", dTemplate["M_GN2016_QYFPQK"].MBNR, lstGN2016_QYFPQKEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYFPQK", MGN2016QYFPQK);
                #endregion
                #region 企业股东情况
                // Rebuild-rows merge. On this entity GXHLJE is numeric and HC is copied through
                // ToString.
                SB_GN2016_QYGDQKEntity entQYGDQK = new SB_GN2016_QYGDQKEntity();
                entQYGDQK.CZWDBH = documentNumber;
                List<SB_GN2016_QYGDQKEntity> S_G240000 = ScreenSB_GN2016_QYGDQK(entQYGDQK);
                List<M_SB_GN2016_QYGDQKEntity> lstGN2016_QYGDQKEntity = ReportHelper.GetTemplate<M_SB_GN2016_QYGDQKEntity>("M_GN2016_QYGDQK", dTemplate["M_GN2016_QYGDQK"].MBNR);
                if (S_G240000 != null)
                {
                    S_G240000 = S_G240000.OrderBy(p => p.SXH).ToList();
                    while (lstGN2016_QYGDQKEntity.Count < S_G240000.Count)
                    {
                        lstGN2016_QYGDQKEntity.Add(new M_SB_GN2016_QYGDQKEntity());
                    }

                    for (int i = 0; i < S_G240000.Count; i++)
                    {
                        SB_GN2016_QYGDQKEntity ServerInfo = S_G240000[i];
                        M_SB_GN2016_QYGDQKEntity ClientInfo = new M_SB_GN2016_QYGDQKEntity();
                        if (ServerInfo.HC != null)
                        {
                            ClientInfo.HC = ServerInfo.HC.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GDMC))
                        {
                            ClientInfo.GDMC = ServerInfo.GDMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GDLX))
                        {
                            ClientInfo.GDLX = ServerInfo.GDLX;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GJDQ))
                        {
                            ClientInfo.GJDQ = ServerInfo.GJDQ;
                        }
                        if (ServerInfo.GXHLJE != null)
                        {
                            ClientInfo.GXHLJE = ServerInfo.GXHLJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_QYGDQKEntity[i] = ClientInfo;
                    }
                }
                // No clearing step follows, so a null result shows the template rows.
                ReportDataGrid<M_SB_GN2016_QYGDQKEntity> MGN2016QYGDQK = ReportHelper.GenerateForm<M_SB_GN2016_QYGDQKEntity>("M_GN2016_QYGDQK", "MGN2016QYGDQK", dTemplate["M_GN2016_QYGDQK"].MBNR, lstGN2016_QYGDQKEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYGDQK", MGN2016QYGDQK);
                #endregion
                #region 成本归集、分摊情况

                // Rebuild-rows merge. Each column ending in BZ is copied as text when non-empty,
                // and each column ending in JE is copied as text when non-null; the two are never
                // combined.
                SB_GN2016_CBJBXXEntity entCBJBXXEntity = new SB_GN2016_CBJBXXEntity();
                entCBJBXXEntity.CZWDBH = documentNumber;
                List<SB_GN2016_CBJBXXEntity> CBJBXX = ScreenSB_GN2016_CBJBXX(entCBJBXXEntity);
                List<M_SB_GN2016_CBJBXXEntity> lstGN2016_CBJBXXEntity = ReportHelper.GetTemplate<M_SB_GN2016_CBJBXXEntity>("M_GN2016_CBJBXX", dTemplate["M_GN2016_CBJBXX"].MBNR);
                if (CBJBXX != null)
                {
                    CBJBXX = CBJBXX.OrderBy(p => p.SXH).ToList();

                    while (lstGN2016_CBJBXXEntity.Count < CBJBXX.Count)
                    {
                        lstGN2016_CBJBXXEntity.Add(new M_SB_GN2016_CBJBXXEntity());
                    }

                    for (int i = 0; i < CBJBXX.Count; i++)
                    {
                        SB_GN2016_CBJBXXEntity ServerInfo = CBJBXX[i];
                        M_SB_GN2016_CBJBXXEntity ClientInfo = new M_SB_GN2016_CBJBXXEntity();
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.YXSJNR))
                        {
                            ClientInfo.YXSJNR = ServerInfo.YXSJNR;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CBFTXY))
                        {
                            ClientInfo.CBFTXY = ServerInfo.CBFTXY;
                        }
                        // QDRQ, XYQSRQ and XYZZRQ are stored as default ToString text, which
                        // follows the current culture.
                        if (ServerInfo.QDRQ != null)
                        {
                            ClientInfo.QDRQ = ServerInfo.QDRQ.ToString();
                        }
                        if (ServerInfo.XYQSRQ != null)
                        {
                            ClientInfo.XYQSRQ = ServerInfo.XYQSRQ.ToString();
                        }
                        if (ServerInfo.XYZZRQ != null)
                        {
                            ClientInfo.XYZZRQ = ServerInfo.XYZZRQ.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.YQSYZEBZ))
                        {
                            ClientInfo.YQSYZEBZ = ServerInfo.YQSYZEBZ;
                        }
                        if (ServerInfo.YQSYZEJE != null)
                        {
                            ClientInfo.YQSYZEJE = ServerInfo.YQSYZEJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.SJFSCBZEBZ))
                        {
                            ClientInfo.SJFSCBZEBZ = ServerInfo.SJFSCBZEBZ;
                        }
                        if (ServerInfo.SJFSCBZEJE != null)
                        {
                            ClientInfo.SJFSCBZEJE = ServerInfo.SJFSCBZEJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.SJSYZEBZ))
                        {
                            ClientInfo.SJSYZEBZ = ServerInfo.SJSYZEBZ;
                        }
                        if (ServerInfo.SJSYZEJE != null)
                        {
                            ClientInfo.SJSYZEJE = ServerInfo.SJSYZEJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_CBJBXXEntity[i] = ClientInfo;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CBJBXXEntity> MGN2016CBJBXX = ReportHelper.GenerateForm<M_SB_GN2016_CBJBXXEntity>("M_GN2016_CBJBXX", "MGN2016CBJBXX", dTemplate["M_GN2016_CBJBXX"].MBNR, lstGN2016_CBJBXXEntity, IsReadOnly);
                // An empty result clears the template rows and leaves the grid empty.
                if (CBJBXX == null)
                {
                    MGN2016CBJBXX.DataSource.Clear();
                    MGN2016CBJBXX.DataBinding(MGN2016CBJBXX.DataSource);
                }
                reportDictionary.Add("M_GN2016_CBJBXX", MGN2016CBJBXX);
                #endregion
                #region M_GN2016_CYFXX
                // Rebuild-rows merge. The three amount groups each have a BZ text column and two
                // numeric columns, and each column is copied separately.
                SB_GN2016_CYFXXEntity entCYFXXE = new SB_GN2016_CYFXXEntity();
                entCYFXXE.CZWDBH = documentNumber;
                List<SB_GN2016_CYFXXEntity> S_G260000 = ScreenSB_GN2016_CYFXX(entCYFXXE);
                List<M_SB_GN2016_CYFXXEntity> lstGN2016_CYFXXEntity = ReportHelper.GetTemplate<M_SB_GN2016_CYFXXEntity>("M_GN2016_CYFXX", dTemplate["M_GN2016_CYFXX"].MBNR);
                if (S_G260000 != null)
                {
                    S_G260000 = S_G260000.OrderBy(p => p.SXH).ToList();
                    while (lstGN2016_CYFXXEntity.Count < S_G260000.Count)
                    {
                        lstGN2016_CYFXXEntity.Add(new M_SB_GN2016_CYFXXEntity());
                    }

                    for (int i = 0; i < S_G260000.Count; i++)
                    {
                        SB_GN2016_CYFXXEntity ServerInfo = S_G260000[i];
                        M_SB_GN2016_CYFXXEntity ClientInfo = new M_SB_GN2016_CYFXXEntity();
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.XYGCYFMC))
                        {
                            ClientInfo.XYGCYFMC = ServerInfo.XYGCYFMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GJDQ))
                        {
                            ClientInfo.GJDQ = ServerInfo.GJDQ;
                        }
                        // GLGXLX is checked for null, not for emptiness, and is stored through
                        // ToString.
                        if (ServerInfo.GLGXLX != null)
                        {
                            ClientInfo.GLGXLX = ServerInfo.GLGXLX.ToString();
                        }
                        if (ServerInfo.XYQSRQ != null)
                        {
                            ClientInfo.XYQSRQ = ServerInfo.XYQSRQ.ToString();
                        }
                        if (ServerInfo.XYZZRQ != null)
                        {
                            ClientInfo.XYZZRQ = ServerInfo.XYZZRQ.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.SJFTCBBZ))
                        {
                            ClientInfo.SJFTCBBZ = ServerInfo.SJFTCBBZ;
                        }
                        if (ServerInfo.SJFTCBJE != null)
                        {
                            ClientInfo.SJFTCBJE = ServerInfo.SJFTCBJE.ToString();
                        }
                        if (ServerInfo.SJFTCBRMB != null)
                        {
                            ClientInfo.SJFTCBRMB = ServerInfo.SJFTCBRMB.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.JRZFBZ))
                        {
                            ClientInfo.JRZFBZ = ServerInfo.JRZFBZ;
                        }
                        if (ServerInfo.JRZFJE != null)
                        {
                            ClientInfo.JRZFJE = ServerInfo.JRZFJE.ToString();
                        }
                        if (ServerInfo.JRZFRMB != null)
                        {
                            ClientInfo.JRZFRMB = ServerInfo.JRZFRMB.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.TCBCBZ))
                        {
                            ClientInfo.TCBCBZ = ServerInfo.TCBCBZ;
                        }
                        if (ServerInfo.TCBCJE != null)
                        {
                            ClientInfo.TCBCJE = ServerInfo.TCBCJE.ToString();
                        }
                        if (ServerInfo.TCBCRMB != null)
                        {
                            ClientInfo.TCBCRMB = ServerInfo.TCBCRMB.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CBFTXYMC))
                        {
                            ClientInfo.CBFTXYMC = ServerInfo.CBFTXYMC;
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_CYFXXEntity[i] = ClientInfo;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CYFXXEntity> MGN2016CYFXX = ReportHelper.GenerateForm<M_SB_GN2016_CYFXXEntity>("M_GN2016_CYFXX", "MGN2016CYFXX", dTemplate["M_GN2016_CYFXX"].MBNR, lstGN2016_CYFXXEntity, IsReadOnly);
                // An empty result clears and rebinds the grid.
                if (S_G260000 == null)
                {
                    MGN2016CYFXX.DataSource.Clear();
                    MGN2016CYFXX.DataBinding(MGN2016CYFXX.DataSource);
                }
                reportDictionary.Add("M_GN2016_CYFXX", MGN2016CYFXX);
                #endregion
                #region 对外支付情况
                // In-place merge without padding; only the two amounts, ZJ and the ID are written
                // into each template row.
                SB_GN2016_DWZFEntity entDWZF = new SB_GN2016_DWZFEntity();
                entDWZF.CZWDBH = documentNumber;
                List<SB_GN2016_DWZFEntity> S_G270000 = ScreenSB_GN2016_DWZF(entDWZF);
                List<M_SB_GN2016_DWZFEntity> lstGN2016_DWZFEntity = ReportHelper.GetTemplate<M_SB_GN2016_DWZFEntity>("M_GN2016_DWZF", dTemplate["M_GN2016_DWZF"].MBNR);
                if (S_G270000 != null)
                {
                    S_G270000 = S_G270000.OrderBy(p => p.SXH).ToList();

                    for (int i = 0; i < S_G270000.Count; i++)
                    {
                        SB_GN2016_DWZFEntity ServerInfo = S_G270000[i];
                        if (ServerInfo.BNDXJWZFJE != null)
                        {
                            lstGN2016_DWZFEntity[i].BNDXJWZFJE = ServerInfo.BNDXJWZFJE.ToString();
                        }
                        if (ServerInfo.JWGLFJFJE != null)
                        {
                            lstGN2016_DWZFEntity[i].JWGLFJFJE = ServerInfo.JWGLFJFJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_DWZFEntity[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_DWZFEntity[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        lstGN2016_DWZFEntity[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<M_SB_GN2016_DWZFEntity> MGN2016DWZF = ReportHelper.GenerateForm<M_SB_GN2016_DWZFEntity>("M_GN2016_DWZF", "MGN2016DWZF", dTemplate["M_GN2016_DWZF"].MBNR, lstGN2016_DWZFEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_DWZF", MGN2016DWZF);
                #endregion
                #region 财务状况
                // Two tables with identical columns, CWZKGB and CWZKHB, are queried separately.
                // Each is merged in place into its own template.
                SB_GN2016_CWZKGBEntity entCWZKGB = new SB_GN2016_CWZKGBEntity();
                entCWZKGB.CZWDBH = documentNumber;
                List<SB_GN2016_CWZKGBEntity> S_G280000 = ScreenSB_GN2016_CWZKGB(entCWZKGB);
                List<M_SB_GN2016_CWZKGBEntity> lstGN2016_CWZKGBEntity = ReportHelper.GetTemplate<M_SB_GN2016_CWZKGBEntity>("M_GN2016_CWZKGB", dTemplate["M_GN2016_CWZKGB"].MBNR);
                if (S_G280000 != null)
                {
                    S_G280000 = S_G280000.OrderBy(p => p.SXH).ToList();

                    for (int i = 0; i < S_G280000.Count; i++)
                    {
                        SB_GN2016_CWZKGBEntity ServerInfo = S_G280000[i];
                        if (ServerInfo.JWGLJY != null)
                        {
                            lstGN2016_CWZKGBEntity[i].JWGLJY = ServerInfo.JWGLJY.ToString();
                        }
                        if (ServerInfo.JWFGLJY != null)
                        {
                            lstGN2016_CWZKGBEntity[i].JWFGLJY = ServerInfo.JWFGLJY.ToString();
                        }
                        if (ServerInfo.JNGLJY != null)
                        {
                            lstGN2016_CWZKGBEntity[i].JNGLJY = ServerInfo.JNGLJY.ToString();
                        }
                        if (ServerInfo.JNFGLJY != null)
                        {
                            lstGN2016_CWZKGBEntity[i].JNFGLJY = ServerInfo.JNFGLJY.ToString();
                        }
                        // HJ is copied as stored. It is not recomputed from the four columns
                        // above, so a mismatch between them would show as it is.
                        if (ServerInfo.HJ != null)
                        {
                            lstGN2016_CWZKGBEntity[i].HJ = ServerInfo.HJ.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_CWZKGBEntity[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_CWZKGBEntity[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        lstGN2016_CWZKGBEntity[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CWZKGBEntity> MGN2016CWZKGB = ReportHelper.GenerateForm<M_SB_GN2016_CWZKGBEntity>("M_GN2016_CWZKGB", "MGN2016CWZKGB", dTemplate["M_GN2016_CWZKGB"].MBNR, lstGN2016_CWZKGBEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_CWZKGB", MGN2016CWZKGB);


                // Same in-place merge for the CWZKHB table under its own template key.
                SB_GN2016_CWZKHBEntity entGN2016_CWZKHB = new SB_GN2016_CWZKHBEntity();
                entGN2016_CWZKHB.CZWDBH = documentNumber;
                List<SB_GN2016_CWZKHBEntity> S_G280000_1 = ScreenSB_GN2016_CWZKHB(entGN2016_CWZKHB);
                List<M_SB_GN2016_CWZKHBEntity> lstGN2016_CWZKHBEntity = ReportHelper.GetTemplate<M_SB_GN2016_CWZKHBEntity>("M_GN2016_CWZKHB", dTemplate["M_GN2016_CWZKHB"].MBNR);
                if (S_G280000_1 != null)
                {
                    S_G280000_1 = S_G280000_1.OrderBy(p => p.SXH).ToList();

                    for (int i = 0; i < S_G280000_1.Count; i++)
                    {
                        SB_GN2016_CWZKHBEntity ServerInfo = S_G280000_1[i];
                        if (ServerInfo.JWGLJY != null)
                        {
                            lstGN2016_CWZKHBEntity[i].JWGLJY = ServerInfo.JWGLJY.ToString();
                        }
                        if (ServerInfo.JWFGLJY != null)
                        {
                            lstGN2016_CWZKHBEntity[i].JWFGLJY = ServerInfo.JWFGLJY.ToString();
                        }
                        if (ServerInfo.JNGLJY != null)
                        {
                            lstGN2016_CWZKHBEntity[i].JNGLJY = ServerInfo.JNGLJY.ToString();
                        }
                        if (ServerInfo.JNFGLJY != null)
                        {
                            lstGN2016_CWZKHBEntity[i].JNFGLJY = ServerInfo.JNFGLJY.ToString();
                        }
                        if (ServerInfo.HJ != null)
                        {
                            lstGN2016_CWZKHBEntity[i].HJ = ServerInfo.HJ.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            lstGN2016_CWZKHBEntity[i].ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            lstGN2016_CWZKHBEntity[i].ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        lstGN2016_CWZKHBEntity[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CWZKHBEntity> MGN2016CWZKHB = ReportHelper.GenerateForm<M_SB_GN2016_CWZKHBEntity>("M_GN2016_CWZKHB", "MGN2016CWZKHB", dTemplate["M_GN2016_CWZKHB"].MBNR, lstGN2016_CWZKHBEntity, IsReadOnly);
                reportDictionary.Add("M_GN2016_CWZKHB", MGN2016CWZKHB);
                #endregion
                #region M_GN2016_YSFBB
                // BZ "1" selects rows for M_GN2016_YSFBB, and BZ "2" below selects rows for the
                // template M_GN2016_G114011YSFBB. Both grids use the same client entity type.
                SB_GN2016_YSFBBEntity entSBSFBB = new SB_GN2016_YSFBBEntity();
                entSBSFBB.CZWDBH = documentNumber;
                entSBSFBB.BZ = "1";
                List<SB_GN2016_YSFBBEntity> S_G114010 = ScreenSB_GN2016_YSFBB(entSBSFBB);
                List<M_SB_GN2016_YSFBBEntity> lstGN2016_YSFBBEntity = ReportHelper.GetTemplate<M_SB_GN2016_YSFBBEntity>("M_GN2016_YSFBB", dTemplate["M_GN2016_YSFBB"].MBNR);
                if (S_G114010 != null)
                {
                    S_G114010 = S_G114010.OrderBy(p => p.SXH).ToList();

                    while (lstGN2016_YSFBBEntity.Count < S_G114010.Count)
                    {
                        lstGN2016_YSFBBEntity.Add(new M_SB_GN2016_YSFBBEntity());
                    }

                    // Rebuild-rows merge. Ten nullable numeric columns from SRFGL to YXZC become
                    // plain ToString text, and GJDQ and ZJ are copied when non-empty.
                    for (int i = 0; i < S_G114010.Count; i++)
                    {
                        SB_GN2016_YSFBBEntity ServerInfo = S_G114010[i];
                        M_SB_GN2016_YSFBBEntity ClientInfo = new M_SB_GN2016_YSFBBEntity();
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GJDQ))
                        {
                            ClientInfo.GJDQ = ServerInfo.GJDQ;
                        }
                        if (ServerInfo.SRFGL != null)
                        {
                            ClientInfo.SRFGL = ServerInfo.SRFGL.ToString();
                        }
                        if (ServerInfo.SRGLF != null)
                        {
                            ClientInfo.SRGLF = ServerInfo.SRGLF.ToString();
                        }
                        if (ServerInfo.SRZJ != null)
                        {
                            ClientInfo.SRZJ = ServerInfo.SRZJ.ToString();
                        }
                        if (ServerInfo.SQLR != null)
                        {
                            ClientInfo.SQLR = ServerInfo.SQLR.ToString();
                        }
                        if (ServerInfo.YJNQYSDS != null)
                        {
                            ClientInfo.YJNQYSDS = ServerInfo.YJNQYSDS.ToString();
                        }
                        if (ServerInfo.JTQYSDS != null)
                        {
                            ClientInfo.JTQYSDS = ServerInfo.JTQYSDS.ToString();
                        }
                        if (ServerInfo.ZCZB != null)
                        {
                            ClientInfo.ZCZB = ServerInfo.ZCZB.ToString();
                        }
                        if (ServerInfo.CLSY != null)
                        {
                            ClientInfo.CLSY = ServerInfo.CLSY.ToString();
                        }
                        if (ServerInfo.GYRS != null)
                        {
                            ClientInfo.GYRS = ServerInfo.GYRS.ToString();
                        }
                        if (ServerInfo.YXZC != null)
                        {
                            ClientInfo.YXZC = ServerInfo.YXZC.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_YSFBBEntity[i] = ClientInfo;
                    }
                }
                ReportDataGrid<M_SB_GN2016_YSFBBEntity> MGN2016YSFBB = ReportHelper.GenerateForm<M_SB_GN2016_YSFBBEntity>("M_GN2016_YSFBB", "MGN2016YSFBB", dTemplate["M_GN2016_YSFBB"].MBNR, lstGN2016_YSFBBEntity, IsReadOnly);
                // An empty BZ "1" result clears the grid.
                if (S_G114010 == null)
                {
                    MGN2016YSFBB.DataSource.Clear();
                    MGN2016YSFBB.DataBinding(MGN2016YSFBB.DataSource);
                }
                reportDictionary.Add("M_GN2016_YSFBB", MGN2016YSFBB);

                // Second query on the same table with BZ "2". It is merged the same way into a
                // separate template list.
                SB_GN2016_YSFBBEntity entSBKTTZ = new SB_GN2016_YSFBBEntity();
                entSBKTTZ.CZWDBH = documentNumber;
                entSBKTTZ.BZ = "2";
                List<SB_GN2016_YSFBBEntity> S_G114011 = ScreenSB_GN2016_YSFBB(entSBKTTZ);
                List<M_SB_GN2016_YSFBBEntity> lstGN2016_YSFBBEntity_2 = ReportHelper.GetTemplate<M_SB_GN2016_YSFBBEntity>("M_GN2016_G114011YSFBB", dTemplate["M_GN2016_G114011YSFBB"].MBNR);
                if (S_G114011 != null)
                {
                    S_G114011 = S_G114011.OrderBy(p => p.SXH).ToList();

                    while (lstGN2016_YSFBBEntity_2.Count < S_G114011.Count)
                    {
                        lstGN2016_YSFBBEntity_2.Add(new M_SB_GN2016_YSFBBEntity());
                    }

                    for (int i = 0; i < S_G114011.Count; i++)
                    {
                        SB_GN2016_YSFBBEntity ServerInfo = S_G114011[i];
                        M_SB_GN2016_YSFBBEntity ClientInfo = new M_SB_GN2016_YSFBBEntity();
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.GJDQ))
                        {
                            ClientInfo.GJDQ = ServerInfo.GJDQ;
                        }
                        if (ServerInfo.SRFGL != null)
                        {
                            ClientInfo.SRFGL = ServerInfo.SRFGL.ToString();
                        }
                        if (ServerInfo.SRGLF != null)
                        {
                            ClientInfo.SRGLF = ServerInfo.SRGLF.ToString();
                        }
                        if (ServerInfo.SRZJ != null)
                        {
                            ClientInfo.SRZJ = ServerInfo.SRZJ.ToString();
                        }
                        if (ServerInfo.SQLR != null)
                        {
                            ClientInfo.SQLR = ServerInfo.SQLR.ToString();
                        }
                        if (ServerInfo.YJNQYSDS != null)
                        {
                            ClientInfo.YJNQYSDS = ServerInfo.YJNQYSDS.ToString();
                        }
                        if (ServerInfo.JTQYSDS != null)
                        {
                            ClientInfo.JTQYSDS = ServerInfo.JTQYSDS.ToString();
                        }
                        if (ServerInfo.ZCZB != null)
                        {
                            ClientInfo.ZCZB = ServerInfo.ZCZB.ToString();
                        }
                        if (ServerInfo.CLSY != null)
                        {
                            ClientInfo.CLSY = ServerInfo.CLSY.ToString();
                        }
                        if (ServerInfo.GYRS != null)
                        {
                            ClientInfo.GYRS = ServerInfo.GYRS.ToString();
                        }
                        if (ServerInfo.YXZC != null)
                        {
                            ClientInfo.YXZC = ServerInfo.YXZC.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_YSFBBEntity_2[i] = ClientInfo;
                    }
                }
                // The second grid has its own template key and grid name, so both YSFBB grids can
                // sit in reportDictionary together.
                ReportDataGrid<M_SB_GN2016_YSFBBEntity> MGN2016G114011YSFBB = ReportHelper.GenerateForm<M_SB_GN2016_YSFBBEntity>("M_GN2016_G114011YSFBB", "MGN2016G114011YSFBB", dTemplate["M_GN2016_G114011YSFBB"].MBNR, lstGN2016_YSFBBEntity_2, IsReadOnly);
                if (S_G114011 == null)
                {
                    MGN2016G114011YSFBB.DataSource.Clear();
                    MGN2016G114011YSFBB.DataBinding(MGN2016G114011YSFBB.DataSource);
                }
                reportDictionary.Add("M_GN2016_G114011YSFBB", MGN2016G114011YSFBB);
                #endregion
                #region M_GN2016_CYSTMD
                // BZ "1" rows fill M_GN2016_CYSTMD, and BZ "2" rows below fill
                // M_GN2016_G114021CYSTMD.
                SB_GN2016_CYSTMDEntity entSBSR = new SB_GN2016_CYSTMDEntity();
                entSBSR.CZWDBH = documentNumber;
                entSBSR.BZ = "1";
                List<SB_GN2016_CYSTMDEntity> S_G114020 = ScreenSB_GN2016_CYSTMD(entSBSR);
                List<M_SB_GN2016_CYSTMDEntity> lstGN2016_CYSTMDEntity = ReportHelper.GetTemplate<M_SB_GN2016_CYSTMDEntity>("M_GN2016_CYSTMD", dTemplate["M_GN2016_CYSTMD"].MBNR);
                if (S_G114020 != null)
                {
                    S_G114020 = S_G114020.OrderBy(p => p.SXH).ToList();

                    while (lstGN2016_CYSTMDEntity.Count < S_G114020.Count)
                    {
                        lstGN2016_CYSTMDEntity.Add(new M_SB_GN2016_CYSTMDEntity());
                    }

                    for (int i = 0; i < S_G114020.Count; i++)
                    {
                        SB_GN2016_CYSTMDEntity ServerInfo = S_G114020[i];
                        M_SB_GN2016_CYSTMDEntity ClientInfo = new M_SB_GN2016_CYSTMDEntity();
                        if (!string.IsNullOrEmpty(ServerInfo.GJDQ))
                        {
                            ClientInfo.GJDQ = ServerInfo.GJDQ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.STMC))
                        {
                            ClientInfo.STMC = ServerInfo.STMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.STZCDZ))
                        {
                            ClientInfo.STZCDZ = ServerInfo.STZCDZ;
                        }
                        // The thirteen columns from YF to QT go through DataConvert.ToBool only
                        // when non-null. A null leaves that property as the new ClientInfo had it.
                        if (ServerInfo.YF != null)
                        {
                            ClientInfo.YF = DataConvert.ToBool(ServerInfo.YF);
                        }
                        if (ServerInfo.CYGLWXZC != null)
                        {
                            ClientInfo.CYGLWXZC = DataConvert.ToBool(ServerInfo.CYGLWXZC);
                        }
                        if (ServerInfo.CG != null)
                        {
                            ClientInfo.CG = DataConvert.ToBool(ServerInfo.CG);
                        }
                        if (ServerInfo.SCZZ != null)
                        {
                            ClientInfo.SCZZ = DataConvert.ToBool(ServerInfo.SCZZ);
                        }
                        if (ServerInfo.XSSCYXFX != null)
                        {
                            ClientInfo.XSSCYXFX = DataConvert.ToBool(ServerInfo.XSSCYXFX);
                        }
                        if (ServerInfo.XZGLZFZC != null)
                        {
                            ClientInfo.XZGLZFZC = DataConvert.ToBool(ServerInfo.XZGLZFZC);
                        }
                        if (ServerInfo.LWFW != null)
                        {
                            ClientInfo.LWFW = DataConvert.ToBool(ServerInfo.LWFW);
                        }
                        if (ServerInfo.JTNBRZ != null)
                        {
                            ClientInfo.JTNBRZ = DataConvert.ToBool(ServerInfo.JTNBRZ);
                        }
                        if (ServerInfo.JRFW != null)
                        {
                            ClientInfo.JRFW = DataConvert.ToBool(ServerInfo.JRFW);
                        }
                        if (ServerInfo.BX != null)
                        {
                            ClientInfo.BX = DataConvert.ToBool(ServerInfo.BX);
                        }
                        if (ServerInfo.CYGFHQTQYSY != null)
                        {
                            ClientInfo.CYGFHQTQYSY = DataConvert.ToBool(ServerInfo.CYGFHQTQYSY);
                        }
                        if (ServerInfo.FYYQY != null)
                        {
                            ClientInfo.FYYQY = DataConvert.ToBool(ServerInfo.FYYQY);
                        }
                        if (ServerInfo.QT != null)
                        {
                            ClientInfo.QT = DataConvert.ToBool(ServerInfo.QT);
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_CYSTMDEntity[i] = ClientInfo;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CYSTMDEntity> MGN2016CYSTMD = ReportHelper.GenerateForm<M_SB_GN2016_CYSTMDEntity>("M_GN2016_CYSTMD", "MGN2016CYSTMD", dTemplate["M_GN2016_CYSTMD"].MBNR, lstGN2016_CYSTMDEntity, IsReadOnly);
                // An empty BZ "1" result clears the grid.
                if (S_G114020 == null)
                {
                    MGN2016CYSTMD.DataSource.Clear();
                    MGN2016CYSTMD.DataBinding(MGN2016CYSTMD.DataSource);
                }
                reportDictionary.Add("M_GN2016_CYSTMD", MGN2016CYSTMD);

                // Second query on the same table with BZ "2", merged into the template read under
                // M_GN2016_G114021CYSTMD.
                SB_GN2016_CYSTMDEntity entSBKT = new SB_GN2016_CYSTMDEntity();
                entSBKT.CZWDBH = documentNumber;
                entSBKT.BZ = "2";
                List<SB_GN2016_CYSTMDEntity> S_G114030 = ScreenSB_GN2016_CYSTMD(entSBKT);
                List<M_SB_GN2016_CYSTMDEntity> lstGN2016_CYSTMDEntity_1 = ReportHelper.GetTemplate<M_SB_GN2016_CYSTMDEntity>("M_GN2016_G114021CYSTMD", dTemplate["M_GN2016_G114021CYSTMD"].MBNR);
                if (S_G114030 != null)
                {
                    S_G114030 = S_G114030.OrderBy(p => p.SXH).ToList();

                    while (lstGN2016_CYSTMDEntity_1.Count < S_G114030.Count)
                    {
                        lstGN2016_CYSTMDEntity_1.Add(new M_SB_GN2016_CYSTMDEntity());
                    }

                    for (int i = 0; i < S_G114030.Count; i++)
                    {
                        SB_GN2016_CYSTMDEntity ServerInfo = S_G114030[i];
                        M_SB_GN2016_CYSTMDEntity ClientInfo = new M_SB_GN2016_CYSTMDEntity();
                        if (!string.IsNullOrEmpty(ServerInfo.GJDQ))
                        {
                            ClientInfo.GJDQ = ServerInfo.GJDQ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.STMC))
                        {
                            ClientInfo.STMC = ServerInfo.STMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.STZCDZ))
                        {
                            ClientInfo.STZCDZ = ServerInfo.STZCDZ;
                        }
                        if (ServerInfo.YF != null)
                        {
                            ClientInfo.YF = DataConvert.ToBool(ServerInfo.YF);
                        }
                        if (ServerInfo.CYGLWXZC != null)
                        {
                            ClientInfo.CYGLWXZC = DataConvert.ToBool(ServerInfo.CYGLWXZC);
                        }
                        if (ServerInfo.CG != null)
                        {
                            ClientInfo.CG = DataConvert.ToBool(ServerInfo.CG);
                        }
                        if (ServerInfo.SCZZ != null)
                        {
                            ClientInfo.SCZZ = DataConvert.ToBool(ServerInfo.SCZZ);
                        }
                        if (ServerInfo.XSSCYXFX != null)
                        {
                            ClientInfo.XSSCYXFX = DataConvert.ToBool(ServerInfo.XSSCYXFX);
                        }
                        if (ServerInfo.XZGLZFZC != null)
                        {
                            ClientInfo.XZGLZFZC = DataConvert.ToBool(ServerInfo.XZGLZFZC);
                        }
                        if (ServerInfo.LWFW != null)
                        {
                            ClientInfo.LWFW = DataConvert.ToBool(ServerInfo.LWFW);
                        }
                        if (ServerInfo.JTNBRZ != null)
                        {
                            ClientInfo.JTNBRZ = DataConvert.ToBool(ServerInfo.JTNBRZ);
                        }
                        if (ServerInfo.JRFW != null)
                        {
                            ClientInfo.JRFW = DataConvert.ToBool(ServerInfo.JRFW);
                        }
                        if (ServerInfo.BX != null)
                        {
                            ClientInfo.BX = DataConvert.ToBool(ServerInfo.BX);
                        }
                        if (ServerInfo.CYGFHQTQYSY != null)
                        {
                            ClientInfo.CYGFHQTQYSY = DataConvert.ToBool(ServerInfo.CYGFHQTQYSY);
                        }
                        if (ServerInfo.FYYQY != null)
                        {
                            ClientInfo.FYYQY = DataConvert.ToBool(ServerInfo.FYYQY);
                        }
                        if (ServerInfo.QT != null)
                        {
                            ClientInfo.QT = DataConvert.ToBool(ServerInfo.QT);
                        }

                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_CYSTMDEntity_1[i] = ClientInfo;
                    }
                }
                // The grid is named and stored under M_GN2016_G114021CYSTMD, the key also used for
                // its template. Callers find it by that key, not by the local variable's name.
                ReportDataGrid<M_SB_GN2016_CYSTMDEntity> MGN2016G114031CYSTMD = ReportHelper.GenerateForm<M_SB_GN2016_CYSTMDEntity>("M_GN2016_G114021CYSTMD", "MGN2016G114021CYSTMD", dTemplate["M_GN2016_G114021CYSTMD"].MBNR, lstGN2016_CYSTMDEntity_1, IsReadOnly);
                if (S_G114030 == null)
                {
                    MGN2016G114031CYSTMD.DataSource.Clear();
                    MGN2016G114031CYSTMD.DataBinding(MGN2016G114031CYSTMD.DataSource);
                }
                reportDictionary.Add("M_GN2016_G114021CYSTMD", MGN2016G114031CYSTMD);
                #endregion
                #region 境外关联方信息
                // Foreign related-party rows use the rebuild-rows merge with explicit formatting:
                // dates use the yyyy-MM-dd pattern and amounts use N2.
                SB_GN2016_JWGLXXEntity entSBBB = new SB_GN2016_JWGLXXEntity();
                entSBBB.CZWDBH = documentNumber;
                List<SB_GN2016_JWGLXXEntity> S_G112000 = ScreenSB_GN2016_JWGLXX(entSBBB);
                List<M_SB_GN2016_JWGLXXEntity> lstGN2016_JWGLXXEntity = ReportHelper.GetTemplate<M_SB_GN2016_JWGLXXEntity>("M_GN2016_G112000JWGLFXXB", dTemplate["M_GN2016_G112000JWGLFXXB"].MBNR);
                if (S_G112000 != null)
                {
                    S_G112000 = S_G112000.OrderBy(p => p.SXH).ToList();
                    while (lstGN2016_JWGLXXEntity.Count < S_G112000.Count)
                    {
                        lstGN2016_JWGLXXEntity.Add(new M_SB_GN2016_JWGLXXEntity());
                    }

                    for (int i = 0; i < S_G112000.Count; i++)
                    {
                        SB_GN2016_JWGLXXEntity ServerInfo = S_G112000[i];
                        M_SB_GN2016_JWGLXXEntity ClientInfo = new M_SB_GN2016_JWGLXXEntity();

                        if (!string.IsNullOrEmpty(ServerInfo.ZJ))
                        {
                            ClientInfo.ZJ = ServerInfo.ZJ;
                        }

                        if (!string.IsNullOrEmpty(ServerInfo.FDDBR))
                        {
                            ClientInfo.FDDBR = ServerInfo.FDDBR;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.NSRSBH))
                        {
                            ClientInfo.NSRSBH = ServerInfo.NSRSBH;
                        }
                        // Server column DLFR is written to the client property spelled DLFr, which
                        // is how the client type names that member.
                        if (ServerInfo.DLFR != null)
                        {
                            ClientInfo.DLFr = ServerInfo.DLFR.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.NSRMC))
                        {
                            ClientInfo.NSRMC = ServerInfo.NSRMC;
                        }
                        if (ServerInfo.JZRQ != null)
                        {
                            // Convert.ToDateTime followed by yyyy-MM-dd gives a four-digit year,
                            // two-digit month and two-digit day joined by hyphens, whatever the
                            // culture's usual date order.
                            ClientInfo.JZRQ = Convert.ToDateTime(ServerInfo.JZRQ).ToString("yyyy-MM-dd");
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.JZBWB))
                        {
                            ClientInfo.JZBWB = ServerInfo.JZBWB;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.JYDZGJDQ))
                        {
                            ClientInfo.JYDZGJDQ = ServerInfo.JYDZGJDQ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.JYDZ))
                        {
                            ClientInfo.JYDZ = ServerInfo.JYDZ;
                        }
                        if (ServerInfo.QSRQ != null)
                        {
                            ClientInfo.QSRQ = Convert.ToDateTime(ServerInfo.QSRQ).ToString("yyyy-MM-dd");
                        }
                        if (ServerInfo.SJSF != null)
                        {
                            ClientInfo.SJSF = Convert.ToDouble(ServerInfo.SJSF).ToString("N2");
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.SSGPDM))
                        {
                            ClientInfo.SSGPDM = ServerInfo.SSGPDM;
                        }
                        if (ServerInfo.SSGS != null)
                        {
                            ClientInfo.SSGS = ServerInfo.SSGS.ToString();
                        }
                        if (ServerInfo.DLHS != null)
                        {
                            ClientInfo.DLHS = ServerInfo.DLHS.ToString();
                        }
                        if (ServerInfo.BZGBCWBB != null)
                        {
                            ClientInfo.BZGBCWBB = ServerInfo.BZGBCWBB.ToString();
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.SSHY))
                        {
                            ClientInfo.SSHY = ServerInfo.SSHY;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.SSJYS))
                        {
                            ClientInfo.SSJYS = ServerInfo.SSJYS;
                        }
                        // SSYH is assigned directly after only a null check, without conversion to
                        // text.
                        if (ServerInfo.SSYH != null)
                        {
                            ClientInfo.SSYH = ServerInfo.SSYH;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.SZMC))
                        {
                            ClientInfo.SZMC = ServerInfo.SZMC;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.TZZEBZ))
                        {
                            ClientInfo.TZZEBZ = ServerInfo.TZZEBZ;
                        }
                        if (ServerInfo.TZZEJE != null)
                        {
                            ClientInfo.TZZEJE = Convert.ToDouble(ServerInfo.TZZEJE).ToString("N2");
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.YYFW))
                        {
                            ClientInfo.YYFW = ServerInfo.YYFW;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZCDZ))
                        {
                            ClientInfo.ZCDZ = ServerInfo.ZCDZ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZCDZGJDQ))
                        {
                            ClientInfo.ZCDZGJDQ = ServerInfo.ZCDZGJDQ;
                        }
                        if (!string.IsNullOrEmpty(ServerInfo.ZCZBBZ))
                        {
                            ClientInfo.ZCZBBZ = ServerInfo.ZCZBBZ;
                        }
                        if (ServerInfo.ZCZBJE != null)
                        {
                            ClientInfo.ZCZBJE = Convert.ToDouble(ServerInfo.ZCZBJE).ToString("N2");
                        }

                        // The ID is set last here, from CZWDXH, when its text form is non-empty.
                        if (!string.IsNullOrEmpty(ServerInfo.CZWDXH.ToString()))
                        {
                            ClientInfo.ID = int.Parse(ServerInfo.CZWDXH.ToString());
                        }
                        ClientInfo.BES = BaseEntity.BaseEntityState.Unchanged;
                        lstGN2016_JWGLXXEntity[i] = ClientInfo;
                    }
                }
                ReportDataGrid<M_SB_GN2016_JWGLXXEntity> MGN2016G112000JWGLFXXB = ReportHelper.GenerateForm<M_SB_GN2016_JWGLXXEntity>("M_GN2016_G112000JWGLFXXB", "MGN2016G112000JWGLFXXB", dTemplate["M_GN2016_G112000JWGLFXXB"].MBNR, lstGN2016_JWGLXXEntity, IsReadOnly);
                // An empty result clears the template rows from this last grid as well.
                if (S_G112000 == null)
                {
                    MGN2016G112000JWGLFXXB.DataSource.Clear();
                    MGN2016G112000JWGLFXXB.DataBinding(MGN2016G112000JWGLFXXB.DataSource);
                }
                reportDictionary.Add("M_GN2016_G112000JWGLFXXB", MGN2016G112000JWGLFXXB);
                #endregion
                // The same dictionary object the caller passed in is returned. It now holds 26
                // grids added by this method, one per template key above.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing dTemplate key, a duplicate reportDictionary key
                // or a failed int.Parse, leaves the method here and reaches the caller.
                throw ex;
            }
            #endregion
        }
    }
}
