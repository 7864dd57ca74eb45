/*
 * Fills the declaration form for the document held in the class field documentNumber, reading
 * every table through its BLL Screen method with that number as CZWDBH. Header codes from bt, and
 * from the first row of several single-row tables, become checked toggles, radio buttons, text
 * boxes and date pickers; in each yes/no pair the code "0" checks the first control and any other
 * non-empty value checks the second. Each detail grid goes through the same steps: template rows
 * come from dTemplate, fetched rows are sorted by CZWDXH and written over the template rows in
 * order, ReportHelper.GenerateForm builds a ReportDataGrid, and that grid is stored in
 * reportDictionary under its template key. The method first clears the shared
 * ReportHelper.dLoadingReports and returns the same dictionary it was given. The caller must
 * therefore pass a dictionary that holds none of these keys, and a template set that holds every
 * one of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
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
        /// 申报表加载
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <param name="dTemplate">模板</param>
        /// <param name="bt">表头</param>
        /// <param name="reportDictionary">对象集</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, UC_SB_GN2016BTEntity bt, Dictionary<string, object> reportDictionary)
        {
            // The whole load sits in one try block. A failure at any step (a missing template key,
            // a duplicate dictionary key, an empty result list, a bad int.Parse) stops the rest of
            // the load. Controls set and grids added before the failure stay as they are, because
            // the caller's reportDictionary is filled in place rather than built as a copy.
            try
            {
                // dLoadingReports is static state shared through ReportHelper, and it is emptied
                // before any grid is generated. Whatever GenerateForm records in it during this
                // call then belongs to this form alone, with no leftovers from an earlier load.
                // Moving this line below the first GenerateForm call would mix the two loads.
                ReportHelper.dLoadingReports.Clear();
                //申报表格类型
                if (!string.IsNullOrEmpty(bt.SBLX))
                {
                    // The header's SBLX code picks one of three toggles: "0" CapitalChangeToggle,
                    // "1" ReportChangeToggle, "2" ChangeCorrectionToggle. Any other value, such as
                    // "3" or " 1", falls to default and checks nothing. This method only ever sets
                    // IsChecked to true and never clears a toggle.
                    switch (bt.SBLX)
                    { 
                        case "0":
                            CapitalChangeToggle.IsChecked = true;
                            break;
                        case "1":
                            ReportChangeToggle.IsChecked = true;
                            break;
                        case "2":
                            ChangeCorrectionToggle.IsChecked = true;
                            break;
                        default:
                            break; 
                    }
                }
                //纳税人名称（公章）
                TaxpayerNameBox.Text = bt.NSRMC101;
                //纳税人识别号
                TaxpayerIdBox.Text = bt.NSRSBH102;
                //纳税人注册地址国家（地区）
                RegAddressCountryBox.Text = bt.SSHYMXDM103;
                //纳税人注册地址省市
                RegAddressProvinceBox.Text = bt.CYRS104;
                //纳税人注册地址地级市
                RegAddressCityBox.Text = bt.ZCZE105;
                //纳税人经营地址国家（地区）
                OperAddressCountryBox.Text = bt.JWZZKGJMQY106;
                //纳税人经营地址省市
                OperAddressProvinceBox.Text = bt.CSGJFXZHJZHY107;
                //纳税人经营地址地级市
                OperAddressCityBox.Text = bt.JWGLJY108;
                //经营范围
                BusinessScopeBox.Text = bt.SSGS109;
                // The property names on bt do not line up with the boxes they fill; for example
                // ParentTaxAuthorityBox takes SYDKJZZHKJZD201. The pairing lives only in these
                // assignments. Renaming or moving a box therefore means keeping the same bt
                // property here, and in whatever writes the header back, or values will land in
                // the wrong field.
                ParentTaxAuthorityBox.Text = bt.SYDKJZZHKJZD201;
                LocalTaxAuthorityBox.Text = bt.KJDACFD202;
                RegCapitalNoteBox.Text = bt.KJHSRJ203;
                RegCapitalAmountBox.Text = bt.JZBWB204;
                InvestmentNoteBox.Text = bt.KJZCHGJSFSSBH205;
                txtG000000TZZEJE.Text = bt.GDZCZJFF206;
                RegisteredTypeBox.Text = bt.CHCBJSFF207;
                txtG000000SSHY.Text = bt.HZSSHSFF208;
                SingleStatementNoteBox.Text = bt.G113010_HFSM;
                ConsolidatedStatementNoteBox.Text = bt.G113020_HFSM;
                // Yes/no pattern used from here on: an empty or null code leaves both toggles
                // untouched, "0" checks the Yes toggle, and any other text, whether "1", "N" or
                // "00", checks the No toggle. Only the exact one-character string "0" counts as
                // yes.
                if (!string.IsNullOrEmpty(bt.SDSKJHSFF209))
                {
                    if (bt.SDSKJHSFF209 == "0") LegalRepYesToggle.IsChecked = true;
                    else LegalRepNoToggle.IsChecked = true;
                }
                //法定代表人（负责人）姓名
                txtG000000FDDBR.Text = bt.QYSH;
                // The same "0"-means-yes rule applies to QYMC, which drives the accountant
                // toggles. A null or empty QYMC leaves both toggles as they were, so a form reused
                // without being rebuilt keeps its earlier choice.
                if (!string.IsNullOrEmpty(bt.QYMC))
                {
                    if (bt.QYMC == "0") AccountantYesToggle.IsChecked = true;
                    else AccountantNoToggle.IsChecked = true;
                }
                //适用的会计准则或会计制度
                if (!string.IsNullOrEmpty(bt.SSKSSJ))
                {
                    // Codes "1" to "16" each check the EntityOption toggle with the same two-digit
                    // number; for example "7" checks EntityOption07Toggle and "12" checks
                    // EntityOption12Toggle. "17" has its own case. Matching is on exact strings,
                    // so a zero-padded "07" or any value outside the listed cases checks nothing.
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
                            db.IsChecked = true;
                            break;
                        default:
                            break;
                    }
                }
                //是否上市公司
                if (!string.IsNullOrEmpty(bt.SSJZRQ))
                {
                    // Listed-company flag: "0" checks ListedYesToggle and any other non-empty
                    // value checks ListedNoToggle. The stock code and exchange boxes below are
                    // filled either way, whatever this flag says.
                    if (bt.SSJZRQ == "0") ListedYesToggle.IsChecked = true;
                    else ListedNoToggle.IsChecked = true;
                }
                //所属股票代码
                StockCodeBox.Text = bt.GXJSQYZSBH;
                //所属交易所
                ListingExchangeBox.Text = bt.GXJSQYZSQDSJ;
                // CPFWSYGDDFW is copied as plain text, with no check or conversion. A null value
                // is handed to the TextBox as is.
                ControllerReportBox.Text = bt.CPFWSYGDDFW;
                //企业集团最终控股企业
                if (!string.IsNullOrEmpty(bt.SFFSZDAQZLSG))
                {
                    // The "0" code checks GroupControlledYesToggle. The group name and chain boxes
                    // below are filled regardless of which toggle ends up checked.
                    if (bt.SFFSZDAQZLSG == "0") GroupControlledYesToggle.IsChecked = true;
                    else GroupControlledNoToggle.IsChecked = true;
                }
                //企业集团最终控股企业名称
                GroupControllerNameBox.Text = bt.SDYHJDWFWGXW;
                // Like the other text assignments, this copies the header property straight into
                // the box. Nothing here checks that it agrees with the group-controlled toggle set
                // just above.
                GroupControlChainBox.Text = bt.SFFSTPSXW;
                // QYCLRQ drives the guarantee toggles under the same rule: "0" checks
                // GuaranteeYesToggle, and anything else non-empty checks GuaranteeNoToggle.
                if (!string.IsNullOrEmpty(bt.QYCLRQ))
                {
                    if (bt.QYCLRQ == "0") GuaranteeYesToggle.IsChecked = true;
                    else GuaranteeNoToggle.IsChecked = true;
                }
                // RJQYZSQDRQ comes in two layouts, told apart by length. A five-character string
                // is read as a set of flags, one per character. Any other length is taken as a
                // single code for the switch below.
                if (!string.IsNullOrEmpty(bt.RJQYZSQDRQ))
                {
                    // The character array is used only for its length and for positions 1 to 4.
                    // Position 0 is never read, so its content has no effect on which boxes get
                    // checked.
                    char[] c = bt.RJQYZSQDRQ.ToCharArray();
                    //2014版
                    if (c.Count() == 5)
                    {
                        // Each flag position checks its own box when it holds the character '1'.
                        // Worked example: "01010" has '1' at positions 1 and 3, so
                        // ReportNoteCheck01 and ReportNoteCheck03 are checked. Positions 2 and 4
                        // hold '0', so ReportNoteCheck02 and G000000wu are left alone. Several
                        // boxes can be checked at once in this layout.
                        if (c[1].ToString() == "1") ReportNoteCheck01.IsChecked = true;
                        if (c[2].ToString() == "1") ReportNoteCheck02.IsChecked = true;
                        if (c[3].ToString() == "1") ReportNoteCheck03.IsChecked = true;
                        if (c[4].ToString() == "1") G000000wu.IsChecked = true;
                    }
                    //2015-2016版
                    else
                    {
                        // In the single-code layout only one box is checked. "1", "2" and "3" go
                        // to ReportNoteCheck01 to 03, and "0" goes to G000000wu. A string of two
                        // to four characters, or one longer than five, matches no case and checks
                        // nothing.
                        switch (bt.RJQYZSQDRQ)
                        {
                            case "1":
                                ReportNoteCheck01.IsChecked = true;
                                break;
                            case "2":
                                ReportNoteCheck02.IsChecked = true;
                                break;
                            case "3":
                                ReportNoteCheck03.IsChecked = true;
                                break;
                            case "0":
                                G000000wu.IsChecked = true;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // RJQYRDZSBH follows the yes/no rule: "0" checks RegisteredAgentYesToggle, any
                // other non-empty value checks RegisteredAgentNoToggle.
                if (!string.IsNullOrEmpty(bt.RJQYRDZSBH))
                {
                    if (bt.RJQYRDZSBH == "0") RegisteredAgentYesToggle.IsChecked = true;
                    else RegisteredAgentNoToggle.IsChecked = true;
                }
                // RJCPDJZSBH follows the same rule for the reporting-entity pair. These two
                // lookups finish the header entity bt; everything after this reads tables by
                // documentNumber.
                if (!string.IsNullOrEmpty(bt.RJCPDJZSBH))
                {
                    if (bt.RJCPDJZSBH == "0") ReportingEntityYesToggle.IsChecked = true;
                    else ReportingEntityNoToggle.IsChecked = true;
                }
                //主表部分
                //获取主表数据
                List<UC_SB_GN2016_GLHZBTEntity> _gLHZBT = new UC_SB_GN2016_GLHZBTBLL().ScreenUC_SB_GN2016_GLHZBT(new UC_SB_GN2016_GLHZBTEntity() { CZWDBH = documentNumber });
                // A null result skips the whole block. Once the list is non-null it must contain
                // at least one row, because only element 0 is read; an empty list would throw here
                // and end the load through the catch below.
                if (_gLHZBT != null)
                {
                    // Only the first row of the result is used. Any further rows returned for the
                    // same document number are ignored.
                    BondAmountBox.Text = _gLHZBT[0].PJGLZWTZJE;
                    EnterpriseAmountBox.Text = _gLHZBT[0].PJQYTZJE;
                    txtG100000ZZBL.Text = _gLHZBT[0].ZZBL;
                    // CBFTXY uses the yes/no rule, but the yes side is G100000FTXYS and the no
                    // side is ForeignTradeNoToggle. The pair is fixed by these two names, not by a
                    // shared naming pattern.
                    if (!string.IsNullOrEmpty(_gLHZBT[0].CBFTXY))
                    {
                        if (_gLHZBT[0].CBFTXY == "0") G100000FTXYS.IsChecked = true;
                        else ForeignTradeNoToggle.IsChecked = true;
                    }
                    txtG100000CBJE.Text = _gLHZBT[0].SJFTCBJE;
                    PaidAmountBox.Text = _gLHZBT[0].JRZFJE;
                    txtG100000BCJE.Text = _gLHZBT[0].TCBCJE;
                    // ZBTQZL has the same two layouts as RJQYZSQDRQ above: five characters are
                    // read as flags in positions 1 to 4, and any other length is read as a single
                    // code.
                    if (!string.IsNullOrEmpty(_gLHZBT[0].ZBTQZL))
                    {
                        char[] c = _gLHZBT[0].ZBTQZL.ToCharArray();
                        //2014版
                        if (c.Count() == 5)
                        {
                            // Flag positions map in order to ReportNoteCheck04 to 07. Example:
                            // "00011" checks ReportNoteCheck06 (position 3) and ReportNoteCheck07
                            // (position 4), and leaves 04 and 05 unchecked.
                            if (c[1].ToString() == "1") ReportNoteCheck04.IsChecked = true;
                            if (c[2].ToString() == "1") ReportNoteCheck05.IsChecked = true;
                            if (c[3].ToString() == "1") ReportNoteCheck06.IsChecked = true;
                            if (c[4].ToString() == "1") ReportNoteCheck07.IsChecked = true;
                        }
                        //2015-2016版
                        else
                        {
                            // The single-code mapping here starts at "0": "0" checks
                            // ReportNoteCheck04 and "3" checks ReportNoteCheck07. The header
                            // switch above maps "0" to G000000wu and "1" to ReportNoteCheck01, so
                            // the two switches must not be merged or copied one from the other.
                            switch (_gLHZBT[0].ZBTQZL)
                            {
                                case "0":
                                    ReportNoteCheck04.IsChecked = true;
                                    break;
                                case "1":
                                    ReportNoteCheck05.IsChecked = true;
                                    break;
                                case "2":
                                    ReportNoteCheck06.IsChecked = true;
                                    break;
                                case "3":
                                    ReportNoteCheck07.IsChecked = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                    }
                }
                // This table is also read for its first row only. A non-null but empty list would
                // throw on the [0] index in the lines below.
                List<UC_SB_GN2016_CBBTEntity> _cBBT = new UC_SB_GN2016_CBBTBLL().ScreenUC_SB_GN2016_CBBT(new UC_SB_GN2016_CBBTEntity() { CZWDBH = documentNumber });
                if (_cBBT != null)
                {
                    if (!string.IsNullOrEmpty(_cBBT[0].XYCGQK))
                    {
                        if (_cBBT[0].XYCGQK == "0") AgreementSignedYesRadio.IsChecked = true;
                        else AgreementSignedNoRadio.IsChecked = true;
                    }
                    if (!string.IsNullOrEmpty(_cBBT[0].XYBGHZZQK))
                    {
                        // XYBGHZZQK picks one of three radios: "0" ChangeRadio, "1" TransferRadio,
                        // "2" NoChangeTransferRadio. Other values check none of them.
                        switch (_cBBT[0].XYBGHZZQK)
                        {
                            case "0":
                                ChangeRadio.IsChecked = true;
                                break;
                            case "1":
                                TransferRadio.IsChecked = true;
                                break;
                            case "2":
                                NoChangeTransferRadio.IsChecked = true;
                                break;
                            default:
                                break;
                        }

                    }
                    // The two explanation boxes are filled whatever the radio codes above hold,
                    // including when those codes are empty.
                    txtG110000300.Text = _cBBT[0].FXYCYFSM;
                    txtG110000400.Text = _cBBT[0].BGZZSM;

                }
                // KSRQ and JSRQ are assigned as text to the date pickers, so the date picker has
                // to parse them. The first row of this table fills the Period1 pickers.
                List<UC_SB_GN2016_CWZKGBBTEntity> _cWZKGBBT = new UC_SB_GN2016_CWZKGBBTBLL().ScreenUC_SB_GN2016_CWZKGBBT(new UC_SB_GN2016_CWZKGBBTEntity() { CZWDBH = documentNumber });
                if (_cWZKGBBT != null)
                {
                    Period1StartDatePicker.Text = _cWZKGBBT[0].KSRQ;
                    Period1EndDatePicker.Text = _cWZKGBBT[0].JSRQ;
                }
                // The consolidated-statement table fills the Period2 pickers in the same way,
                // again from its first row only.
                List<UC_SB_GN2016_CWZKHBBTEntity> _cWZKHBBT = new UC_SB_GN2016_CWZKHBBTBLL().ScreenUC_SB_GN2016_CWZKHBBT(new UC_SB_GN2016_CWZKHBBTEntity() { CZWDBH = documentNumber });
                if (_cWZKHBBT != null)
                {
                    Period2StartDatePicker.Text = _cWZKHBBT[0].KSRQ;
                    Period2EndDatePicker.Text = _cWZKHBBT[0].JSRQ;
                }
                //是否填报
                List<UC_SB_GN2016TBXZEntity> _tBXZ = new UC_SB_GN2016TBXZBLL().ScreenUC_SB_GN2016TBXZ(new UC_SB_GN2016TBXZEntity() { CZWDBH = documentNumber });
                // This result is indexed straight away, with no null test around it as the earlier
                // lookups have. The fill-in selection query must therefore return at least one row
                // for the document, or the load stops here. Each G code below follows the yes/no
                // rule, with the Report toggle for "0" and the matching BTB control otherwise.
                if (!string.IsNullOrEmpty(_tBXZ[0].G000000))
                {
                    if (_tBXZ[0].G000000 == "0") Report000000Toggle.IsChecked = true;
                    else G000000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G100000))
                {
                    if (_tBXZ[0].G100000 == "0") Report100000Toggle.IsChecked = true;
                    else G100000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G101000))
                {
                    if (_tBXZ[0].G101000 == "0") Report101000Toggle.IsChecked = true;
                    else G101000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G102000))
                {
                    if (_tBXZ[0].G102000 == "0") Report102000Toggle.IsChecked = true;
                    else G102000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G103000))
                {
                    if (_tBXZ[0].G103000 == "0") Report103000Toggle.IsChecked = true;
                    else G103000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G104000))
                {
                    if (_tBXZ[0].G104000 == "0") Report104000Toggle.IsChecked = true;
                    else G104000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G105000))
                {
                    if (_tBXZ[0].G105000 == "0") Report105000Toggle.IsChecked = true;
                    else G105000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G106000))
                {
                    if (_tBXZ[0].G106000 == "0") Report106000Toggle.IsChecked = true;
                    else G106000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G107000))
                {
                    if (_tBXZ[0].G107000 == "0") Report107000Toggle.IsChecked = true;
                    else G107000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G108000))
                {
                    if (_tBXZ[0].G108000 == "0") Report108000Toggle.IsChecked = true;
                    else G108000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G109000))
                {
                    if (_tBXZ[0].G109000 == "0") Report109000Toggle.IsChecked = true;
                    else G109000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G110000))
                {
                    if (_tBXZ[0].G110000 == "0") Report110000Toggle.IsChecked = true;
                    else G110000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G111000))
                {
                    if (_tBXZ[0].G111000 == "0") Report111000Toggle.IsChecked = true;
                    else G111000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G112000))
                {
                    if (_tBXZ[0].G112000 == "0") Report112000Toggle.IsChecked = true;
                    else G112000BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G113010))
                {
                    if (_tBXZ[0].G113010 == "0") Report113010Toggle.IsChecked = true;
                    else G113010BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G113020))
                {
                    if (_tBXZ[0].G113020 == "0") Report113020Toggle.IsChecked = true;
                    else G113020BTB.IsChecked = true;
                }
                // From G114010 on, "0" checks a MainRadio and any other non-empty value checks a
                // BranchRadio, in place of the Report/BTB pair used above. The rule is otherwise
                // the same.
                if (!string.IsNullOrEmpty(_tBXZ[0].G114010))
                {
                    if (_tBXZ[0].G114010 == "0") G114010MainRadio.IsChecked = true;
                    else G114010BranchRadio.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G114011))
                {
                    if (_tBXZ[0].G114011 == "0") G114011MainRadio.IsChecked = true;
                    else G114011BranchRadio.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G114011))
                {
                    if (_tBXZ[0].G114011 == "0") G114011MainRadio.IsChecked = true;
                    else G114011BranchRadio.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G114020))
                {
                    if (_tBXZ[0].G114020 == "0") G114020MainRadio.IsChecked = true;
                    else G114020BranchRadio.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G114021))
                {
                    if (_tBXZ[0].G114021 == "0") G114021MainRadio.IsChecked = true;
                    else G114021BranchRadio.IsChecked = true;
                }
                // For G114030 and G114031 the alternative to MainRadio is the BTB control, not a
                // BranchRadio.
                if (!string.IsNullOrEmpty(_tBXZ[0].G114030))
                {
                    if (_tBXZ[0].G114030 == "0") G114030MainRadio.IsChecked = true;
                    else G114030BTB.IsChecked = true;
                }
                if (!string.IsNullOrEmpty(_tBXZ[0].G114031))
                {
                    if (_tBXZ[0].G114031 == "0") G114031MainRadio.IsChecked = true;
                    else G114031BTB.IsChecked = true;
                }
                //集团模版境内境外附件
                List<UC_SB_GN2016_FJSMEntity> jteanli = new UC_SB_GN2016_FJSMBLL().ScreenUC_SB_GN2016_FJSM(new UC_SB_GN2016_FJSMEntity() { CZWDBH = documentNumber,BZ="1"});
                // FJSM is queried twice with different BZ values: "1" fills the G114030 boxes and
                // "2" fills the G114031 boxes. Each query reads its first row only, so a non-null
                // result must not be empty.
                if (jteanli != null)
                {
                    txtJTMCG114030.Text = jteanli[0].KGJTMC;
                    txtG114030SM.Text = jteanli[0].FJSM;
                }
                // The second query differs from the first only in its BZ value, so the two result
                // sets, and the boxes they fill, stay separate.
                List<UC_SB_GN2016_FJSMEntity> jnteanli = new UC_SB_GN2016_FJSMBLL().ScreenUC_SB_GN2016_FJSM(new UC_SB_GN2016_FJSMEntity() { CZWDBH = documentNumber, BZ = "2" });
                if (jnteanli != null)
                {
                    txtJTMCG114031.Text = jnteanli[0].KGJTMC;
                    txtG114031SM.Text = jnteanli[0].FJSM;
                }
                //企业内部机构设置
                List<UC_SB_GN2016_QYNBXXEntity> _qYNBXX = new UC_SB_GN2016_QYNBXXBLL().ScreenUC_SB_GN2016_QYNBXX(new UC_SB_GN2016_QYNBXXEntity() { CZWDBH = documentNumber }); ;
                // The template rows come from the MBNR text of the M_GN2016_QYNBXX template;
                // dTemplate must hold that key or indexing throws KeyNotFoundException. The same
                // key string is used again in GenerateForm and as the dictionary key, so all three
                // must change together.
                List<M_SB_GN2016_QYNBXXEntity> rEntities = ReportHelper.GetTemplate<M_SB_GN2016_QYNBXXEntity>("M_GN2016_QYNBXX", dTemplate["M_GN2016_QYNBXX"].MBNR);
                // When the query result is null, the template rows are kept here and later cleared
                // from the grid by the null branch after GenerateForm.
                if (_qYNBXX != null)
                {
                    // Rows are ordered by CZWDXH before being placed, so grid position follows the
                    // stored sequence number and not the order the query returns. Example: fetched
                    // sequence numbers 3, 1, 2 land at positions 0, 1, 2 as 1, 2, 3.
                    _qYNBXX = _qYNBXX.OrderBy(p => p.CZWDXH).ToList();
                    // The template list is padded with blank entities until it is at least as long
                    // as the data. Example: a template of 2 rows and 5 fetched rows gets 3 blanks,
                    // so indexes 0 to 4 exist for the loop below. If the template is longer than
                    // the data, its extra rows are kept after the copied ones.
                    while (rEntities.Count < _qYNBXX.Count)
                    {
                        rEntities.Add(new M_SB_GN2016_QYNBXXEntity());
                    }

                    for (int i = 0; i < _qYNBXX.Count; i++)
                    {
                        // A fresh entity is built for each data row and replaces the template row
                        // at the same index. Any values that template row held are discarded, and
                        // properties not copied below keep the new entity's defaults.
                        M_SB_GN2016_QYNBXXEntity rEntity = new M_SB_GN2016_QYNBXXEntity();
                        UC_SB_GN2016_QYNBXXEntity findEntity = _qYNBXX[i];

                        // The test only skips the ID when CZWDXH prints as an empty string. Any
                        // other text must be a whole number for int.Parse; a sequence value of 4
                        // gives ID 4, while non-numeric text throws and ends the load through the
                        // catch.
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        // Each text field is copied only when it is non-empty, so an empty string
                        // in the stored row leaves the new entity's default in place rather than
                        // writing "".
                        if (!string.IsNullOrEmpty(findEntity.BMMC)) rEntity.BMMC = findEntity.BMMC;
                        if (!string.IsNullOrEmpty(findEntity.ZZFW)) rEntity.ZZFW = findEntity.ZZFW;
                        if (!string.IsNullOrEmpty(findEntity.YGSL)) rEntity.YGSL = findEntity.YGSL;
                        if (!string.IsNullOrEmpty(findEntity.SJBMMC)) rEntity.SJBMMC = findEntity.SJBMMC;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        // Every loaded row is marked AddNew, not as an existing record, including
                        // rows that came from storage.
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities[i] = rEntity;
                    }
                }
                // GenerateForm receives the template key, a second name without underscores, the
                // same template text, the filled rows and the read-only flag. IsReadOnly is passed
                // unchanged to every grid in this method.
                ReportDataGrid<M_SB_GN2016_QYNBXXEntity> rp = ReportHelper.GenerateForm<M_SB_GN2016_QYNBXXEntity>("M_GN2016_QYNBXX", "MGN2016QYNBXX", dTemplate["M_GN2016_QYNBXX"].MBNR, rEntities, IsReadOnly);
                // With no data at all, the generated grid's DataSource is emptied and DataBinding
                // is run again on it, so the template rows placed by GetTemplate are not shown as
                // content. Grids without this branch keep their template rows when the query
                // returns null.
                if (_qYNBXX == null)
                {
                    rp.DataSource.Clear();
                    rp.DataBinding(rp.DataSource);
                }
                // Dictionary.Add throws ArgumentException if the key already exists, so
                // reportDictionary must not already hold this key. Calling the method twice with
                // the same dictionary fails at the first grid.
                reportDictionary.Add("M_GN2016_QYNBXX", rp);
                //企业管理人员基本情况
                List<UC_SB_GN2016_GLRYXXEntity> _gLRYXX = new UC_SB_GN2016_GLRYXXBLL().ScreenUC_SB_GN2016_GLRYXX(new UC_SB_GN2016_GLRYXXEntity() { CZWDBH = documentNumber });
                // The management-staff grid follows the same template, pad, sort and copy steps
                // under the key M_GN2016_GLRYXX.
                List<M_SB_GN2016_GLRYXXEntity> rEntities1 = ReportHelper.GetTemplate<M_SB_GN2016_GLRYXXEntity>("M_GN2016_GLRYXX", dTemplate["M_GN2016_GLRYXX"].MBNR);
                if (_gLRYXX != null)
                {
                    // Here padding runs before the sort. The order does not matter, because
                    // sorting keeps the count of fetched rows and padding depends only on that
                    // count.
                    while (rEntities1.Count < _gLRYXX.Count)
                    {
                        rEntities1.Add(new M_SB_GN2016_GLRYXXEntity());
                    }
                    _gLRYXX = _gLRYXX.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _gLRYXX.Count; i++)
                    {
                        UC_SB_GN2016_GLRYXXEntity findEntity = _gLRYXX[i];
                        M_SB_GN2016_GLRYXXEntity rEntity = new M_SB_GN2016_GLRYXXEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.ZWMC)) rEntity.ZWMC = findEntity.ZWMC;
                        if (!string.IsNullOrEmpty(findEntity.XM)) rEntity.XM = findEntity.XM;
                        if (!string.IsNullOrEmpty(findEntity.GJDQ)) rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.ZJMC)) rEntity.ZJMC = findEntity.ZJMC;
                        if (!string.IsNullOrEmpty(findEntity.ZJHM)) rEntity.ZJHM = findEntity.ZJHM;
                        if (!string.IsNullOrEmpty(findEntity.QSRQ)) rEntity.QSRQ = findEntity.QSRQ;
                        if (!string.IsNullOrEmpty(findEntity.JZRQ)) rEntity.JZRQ = findEntity.JZRQ;
                        if (!string.IsNullOrEmpty(findEntity.WRFMC)) rEntity.WRFMC = findEntity.WRFMC;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities1[i] = rEntity;
                    }
                }
                // The generated grid is cleared and rebound below when the query returned null,
                // matching the first grid's handling.
                ReportDataGrid<M_SB_GN2016_GLRYXXEntity> rp1 = ReportHelper.GenerateForm<M_SB_GN2016_GLRYXXEntity>("M_GN2016_GLRYXX", "MGN2016GLRYXX", dTemplate["M_GN2016_GLRYXX"].MBNR, rEntities1, IsReadOnly);
                if (_gLRYXX == null)
                {
                    rp1.DataSource.Clear();
                    rp1.DataBinding(rp1.DataSource);
                }
                reportDictionary.Add("M_GN2016_GLRYXX", rp1);
                //企业股东基本信息
                List<UC_SB_GN2016_QYGDXXEntity> _qYGDXX = new UC_SB_GN2016_QYGDXXBLL().ScreenUC_SB_GN2016_QYGDXX(new UC_SB_GN2016_QYGDXXEntity() { CZWDBH = documentNumber }); ;
                // The shareholder-information grid pads and sorts like the ones above, but its
                // copy loop below does not set rEntity.ID.
                List<M_SB_GN2016_QYGDXXEntity> rEntities2 = ReportHelper.GetTemplate<M_SB_GN2016_QYGDXXEntity>("M_GN2016_QYGDXX", dTemplate["M_GN2016_QYGDXX"].MBNR);
                if (_qYGDXX != null)
                {
                    while (rEntities2.Count < _qYGDXX.Count)
                    {
                        rEntities2.Add(new M_SB_GN2016_QYGDXXEntity());
                    }
                    _qYGDXX = _qYGDXX.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _qYGDXX.Count; i++)
                    {
                        UC_SB_GN2016_QYGDXXEntity findEntity = _qYGDXX[i];
                        M_SB_GN2016_QYGDXXEntity rEntity = new M_SB_GN2016_QYGDXXEntity();
                        // ID stays at the new entity's default for every row of this grid; CZWDXH
                        // is used only for ordering. The remaining fields follow the non-empty
                        // copy rule.
                        if (!string.IsNullOrEmpty(findEntity.GDMC)) rEntity.GDMC = findEntity.GDMC;
                        if (!string.IsNullOrEmpty(findEntity.GDLX)) rEntity.GDLX = findEntity.GDLX;
                        if (!string.IsNullOrEmpty(findEntity.GJDQ)) rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.ZCLX)) rEntity.ZCLX = findEntity.ZCLX;
                        if (!string.IsNullOrEmpty(findEntity.ZJZL)) rEntity.ZJZL = findEntity.ZJZL;
                        if (!string.IsNullOrEmpty(findEntity.ZJHM)) rEntity.ZJHM = findEntity.ZJHM;
                        if (!string.IsNullOrEmpty(findEntity.CGQSRQ)) rEntity.CGQSRQ = findEntity.CGQSRQ;
                        if (!string.IsNullOrEmpty(findEntity.CGBL)) rEntity.CGBL = findEntity.CGBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities2[i] = rEntity;
                    }
                }
                // This grid has no null branch, so when the query returns null the template rows
                // from GetTemplate stay in the grid as generated.
                ReportDataGrid<M_SB_GN2016_QYGDXXEntity> rp2 = ReportHelper.GenerateForm<M_SB_GN2016_QYGDXXEntity>("M_GN2016_QYGDXX", "MGN2016QYGDXX", dTemplate["M_GN2016_QYGDXX"].MBNR, rEntities2, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYGDXX", rp2);

                //关联交易汇总明细表
                List<UC_SB_GN2016_GLHZMXEntity> _gLHZMX = new UC_SB_GN2016_GLHZMXBLL().ScreenUC_SB_GN2016_GLHZMX(new UC_SB_GN2016_GLHZMXEntity() { CZWDBH = documentNumber });
                // The GLHZMX template is not padded before the loop. The template must already
                // have at least as many rows as the query returns; a data row at an index past the
                // template's end throws ArgumentOutOfRangeException on assignment.
                List<M_SB_GN2016_GLHZMXEntity> rEntities3 = ReportHelper.GetTemplate<M_SB_GN2016_GLHZMXEntity>("M_GN2016_GLHZMX", dTemplate["M_GN2016_GLHZMX"].MBNR);
                if (_gLHZMX != null)
                {
                    _gLHZMX = _gLHZMX.OrderBy(p => p.CZWDXH).ToList();
                    // Sorted data rows replace template rows 0 to Count-1. Template rows at higher
                    // indexes keep their template contents, and with null data every template row
                    // stays.
                    for (int i = 0; i < _gLHZMX.Count; i++)
                    {
                        UC_SB_GN2016_GLHZMXEntity findEntity = _gLHZMX[i];
                        M_SB_GN2016_GLHZMXEntity rEntity = new M_SB_GN2016_GLHZMXEntity();
                        // HC is copied along with the value fields, and ID is parsed from CZWDXH
                        // under the same whole-number rule as the other grids.
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.JWGLJYJE)) rEntity.JWGLJYJE = findEntity.JWGLJYJE;
                        if (!string.IsNullOrEmpty(findEntity.JNGLJYJE)) rEntity.JNGLJYJE = findEntity.JNGLJYJE;
                        if (!string.IsNullOrEmpty(findEntity.GLJYHJ)) rEntity.GLJYHJ = findEntity.GLJYHJ;
                        if (!string.IsNullOrEmpty(findEntity.JYZJE)) rEntity.JYZJE = findEntity.JYZJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities3[i] = rEntity;
                    }
                }
                // There is no clearing branch after this GenerateForm call, so a null result
                // leaves the grid showing template rows.
                ReportDataGrid<M_SB_GN2016_GLHZMXEntity> rp3 = ReportHelper.GenerateForm<M_SB_GN2016_GLHZMXEntity>("M_GN2016_GLHZMX", "MGN2016GLHZMX", dTemplate["M_GN2016_GLHZMX"].MBNR, rEntities3, IsReadOnly);
                reportDictionary.Add("M_GN2016_GLHZMX", rp3);

                //企业关联关系信息表
                List<UC_SB_GN2016_GLGXBEntity> _gLGXB = new UC_SB_GN2016_GLGXBBLL().ScreenUC_SB_GN2016_GLGXB(new UC_SB_GN2016_GLGXBEntity() { CZWDBH = documentNumber });
                // The related-party relationship grid pads the template to the data count, so any
                // number of fetched rows fits. It also clears the grid when the result is null.
                List<M_SB_GN2016_GLGXBEntity> rEntities4 = ReportHelper.GetTemplate<M_SB_GN2016_GLGXBEntity>("M_GN2016_GLGXB", dTemplate["M_GN2016_GLGXB"].MBNR);

                if (_gLGXB != null)
                {
                    _gLGXB = _gLGXB.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities4.Count < _gLGXB.Count)
                    {
                        rEntities4.Add(new M_SB_GN2016_GLGXBEntity());
                    }
                    for (int i = 0; i < _gLGXB.Count; i++)
                    {
                        UC_SB_GN2016_GLGXBEntity findEntity = _gLGXB[i];
                        M_SB_GN2016_GLGXBEntity rEntity = new M_SB_GN2016_GLGXBEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLFLX)) rEntity.GLFLX = findEntity.GLFLX;
                        if (!string.IsNullOrEmpty(findEntity.GJDQ)) rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.ZJZL)) rEntity.ZJZL = findEntity.ZJZL;
                        if (!string.IsNullOrEmpty(findEntity.ZJHM)) rEntity.ZJHM = findEntity.ZJHM;
                        if (!string.IsNullOrEmpty(findEntity.GLGXLX)) rEntity.GLGXLX = findEntity.GLGXLX;
                        if (!string.IsNullOrEmpty(findEntity.QSRQ)) rEntity.QSRQ = findEntity.QSRQ;
                        if (!string.IsNullOrEmpty(findEntity.JZRQ)) rEntity.JZRQ = findEntity.JZRQ;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities4[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_GLGXBEntity> rp4 = ReportHelper.GenerateForm<M_SB_GN2016_GLGXBEntity>("M_GN2016_GLGXB", "MGN2016GLGXB", dTemplate["M_GN2016_GLGXB"].MBNR, rEntities4, IsReadOnly);
                if (_gLGXB == null)
                {
                    rp4.DataSource.Clear();
                    rp4.DataBinding(rp4.DataSource);
                }
                reportDictionary.Add("M_GN2016_GLGXB", rp4);

                //与有形资产相关的交易明细表 
                List<UC_SB_GN2016_YXZCEntity> _yXZC = new UC_SB_GN2016_YXZCBLL().ScreenUC_SB_GN2016_YXZC(new UC_SB_GN2016_YXZCEntity() { CZWDBH = documentNumber });
                // The tangible-asset grid, like the next several, has no padding and no null
                // branch. Its row count is bounded by the template length, and template rows
                // remain when there is no data.
                List<M_SB_GN2016_YXZCEntity> rEntities5 = ReportHelper.GetTemplate<M_SB_GN2016_YXZCEntity>("M_GN2016_YXZC", dTemplate["M_GN2016_YXZC"].MBNR);
                if (_yXZC != null)
                {
                    _yXZC = _yXZC.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _yXZC.Count; i++)
                    {
                        UC_SB_GN2016_YXZCEntity findEntity = _yXZC[i];
                        M_SB_GN2016_YXZCEntity rEntity = new M_SB_GN2016_YXZCEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities5[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_YXZCEntity> rp5 = ReportHelper.GenerateForm<M_SB_GN2016_YXZCEntity>("M_GN2016_YXZC", "MGN2016YXZC", dTemplate["M_GN2016_YXZC"].MBNR, rEntities5, IsReadOnly);
                reportDictionary.Add("M_GN2016_YXZC", rp5);

                //与无形资产相关的交易明细表 
                List<UC_SB_GN2016_WXZCEntity> _wXZC = new UC_SB_GN2016_WXZCBLL().ScreenUC_SB_GN2016_WXZC(new UC_SB_GN2016_WXZCEntity() { CZWDBH = documentNumber });
                // The WXZC grid copies the same field set as YXZC (HC, GLJYLX, GLFMC, GLJYNR,
                // JYJE, JYBL, ZJ) under the same limits: no padding and no clearing.
                List<M_SB_GN2016_WXZCEntity> rEntities6 = ReportHelper.GetTemplate<M_SB_GN2016_WXZCEntity>("M_GN2016_WXZC", dTemplate["M_GN2016_WXZC"].MBNR);
                if (_wXZC != null)
                {
                    _wXZC = _wXZC.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _wXZC.Count; i++)
                    {
                        UC_SB_GN2016_WXZCEntity findEntity = _wXZC[i];
                        M_SB_GN2016_WXZCEntity rEntity = new M_SB_GN2016_WXZCEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities6[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_WXZCEntity> rp6 = ReportHelper.GenerateForm<M_SB_GN2016_WXZCEntity>("M_GN2016_WXZC", "MGN2016WXZC", dTemplate["M_GN2016_WXZC"].MBNR, rEntities6, IsReadOnly);
                reportDictionary.Add("M_GN2016_WXZC", rp6);

                //与有形资产使用及让渡相关的交易明细表 
                List<UC_SB_GN2016_YXZCSYEntity> _yXZCSY = new UC_SB_GN2016_YXZCSYBLL().ScreenUC_SB_GN2016_YXZCSY(new UC_SB_GN2016_YXZCSYEntity() { CZWDBH = documentNumber });
                // The YXZCSY grid uses the same field set and the same unpadded replacement, keyed
                // as M_GN2016_YXZCSY.
                List<M_SB_GN2016_YXZCSYEntity> rEntities7 = ReportHelper.GetTemplate<M_SB_GN2016_YXZCSYEntity>("M_GN2016_YXZCSY", dTemplate["M_GN2016_YXZCSY"].MBNR);
                if (_yXZCSY != null)
                {
                    _yXZCSY = _yXZCSY.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _yXZCSY.Count; i++)
                    {
                        UC_SB_GN2016_YXZCSYEntity findEntity = _yXZCSY[i];
                        M_SB_GN2016_YXZCSYEntity rEntity = new M_SB_GN2016_YXZCSYEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities7[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_YXZCSYEntity> rp7 = ReportHelper.GenerateForm<M_SB_GN2016_YXZCSYEntity>("M_GN2016_YXZCSY", "MGN2016YXZCSY", dTemplate["M_GN2016_YXZCSY"].MBNR, rEntities7, IsReadOnly);
                reportDictionary.Add("M_GN2016_YXZCSY", rp7);

                //与无形资产使用及让渡相关的交易明细表 
                List<UC_SB_GN2016_WXZCSYEntity> _wXZCSY = new UC_SB_GN2016_WXZCSYBLL().ScreenUC_SB_GN2016_WXZCSY(new UC_SB_GN2016_WXZCSYEntity() { CZWDBH = documentNumber });
                // The WXZCSY grid follows the same pattern, so its fetched row count must not
                // exceed its template row count.
                List<M_SB_GN2016_WXZCSYEntity> rEntities8 = ReportHelper.GetTemplate<M_SB_GN2016_WXZCSYEntity>("M_GN2016_WXZCSY", dTemplate["M_GN2016_WXZCSY"].MBNR);
                if (_wXZCSY != null)
                {
                    _wXZCSY = _wXZCSY.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _wXZCSY.Count; i++)
                    {
                        UC_SB_GN2016_WXZCSYEntity findEntity = _wXZCSY[i];
                        M_SB_GN2016_WXZCSYEntity rEntity = new M_SB_GN2016_WXZCSYEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities8[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_WXZCSYEntity> rp8 = ReportHelper.GenerateForm<M_SB_GN2016_WXZCSYEntity>("M_GN2016_WXZCSY", "MGN2016WXZCSY", dTemplate["M_GN2016_WXZCSY"].MBNR, rEntities8, IsReadOnly);
                reportDictionary.Add("M_GN2016_WXZCSY", rp8);

                //金融资产交易明细表
                List<UC_SB_GN2016_JYZCJYEntity> _jYZCJY = new UC_SB_GN2016_JYZCJYBLL().ScreenUC_SB_GN2016_JYZCJY(new UC_SB_GN2016_JYZCJYEntity() { CZWDBH = documentNumber });
                // The JYZCJY grid follows the same unpadded pattern; template rows past the
                // fetched count remain as generated.
                List<M_SB_GN2016_JYZCJYEntity> rEntities9 = ReportHelper.GetTemplate<M_SB_GN2016_JYZCJYEntity>("M_GN2016_JYZCJY", dTemplate["M_GN2016_JYZCJY"].MBNR);
                if (_jYZCJY != null)
                {
                    _jYZCJY = _jYZCJY.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _jYZCJY.Count; i++)
                    {
                        UC_SB_GN2016_JYZCJYEntity findEntity = _jYZCJY[i];
                        M_SB_GN2016_JYZCJYEntity rEntity = new M_SB_GN2016_JYZCJYEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities9[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_JYZCJYEntity> rp9 = ReportHelper.GenerateForm<M_SB_GN2016_JYZCJYEntity>("M_GN2016_JYZCJY", "MGN2016JYZCJY", dTemplate["M_GN2016_JYZCJY"].MBNR, rEntities9, IsReadOnly);
                reportDictionary.Add("M_GN2016_JYZCJY", rp9);

                //融通资金情况表[第1种]
                List<UC_SB_GN2016_RTZJEntity> _rTZJ = new UC_SB_GN2016_RTZJBLL().ScreenUC_SB_GN2016_RTZJ(new UC_SB_GN2016_RTZJEntity() { CZWDBH = documentNumber,BZ="0" });
                // Funding data is split by BZ: rows with BZ "0" feed this grid and rows with BZ
                // "1" feed the RTZJ2 grid below. Both read through the same BLL method, so the BZ
                // value alone decides which grid a row lands in.
                List<M_SB_GN2016_RTZJEntity> rEntities10 = ReportHelper.GetTemplate<M_SB_GN2016_RTZJEntity>("M_GN2016_RTZJ", dTemplate["M_GN2016_RTZJ"].MBNR);
                if (_rTZJ != null)
                {
                    _rTZJ = _rTZJ.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities10.Count < _rTZJ.Count)
                    {
                        rEntities10.Add(new M_SB_GN2016_RTZJEntity());
                    }
                    for (int i = 0; i < _rTZJ.Count; i++)
                    {
                        UC_SB_GN2016_RTZJEntity findEntity = _rTZJ[i];
                        M_SB_GN2016_RTZJEntity rEntity = new M_SB_GN2016_RTZJEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GLFMC))
                            rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR))
                            rEntity.GLJYNR = findEntity.GLJYNR;
                        // These source fields are tested for null rather than for empty strings
                        // and are converted with ToString. A present value is shown in its default
                        // string form, for example an amount of 1500 becomes "1500".
                        if (findEntity.JDJE != null)
                            rEntity.JDJE = findEntity.JDJE.ToString();
                        if (findEntity.SJZYTS != null)
                            rEntity.SJZYTS = findEntity.SJZYTS.ToString();
                        if (findEntity.JWGLJYJE != null)
                            rEntity.JWGLJYJE = findEntity.JWGLJYJE.ToString();
                        if (findEntity.JNGLJYJE != null)
                            rEntity.JNGLJYJE = findEntity.JNGLJYJE.ToString();
                        if (findEntity.PJGLZQTZJE != null)
                            rEntity.PJGLZQTZJE = findEntity.PJGLZQTZJE.ToString();
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        // BZ is copied onto the grid row too, so each row keeps the split value it
                        // was queried with.
                        if (!string.IsNullOrEmpty(findEntity.BZ))
                            rEntity.BZ = findEntity.BZ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities10[i] = rEntity;
                    }
                }
                // Like the first grid, this one is cleared and rebound when the BZ "0" query
                // returns null.
                ReportDataGrid<M_SB_GN2016_RTZJEntity> rp10 = ReportHelper.GenerateForm<M_SB_GN2016_RTZJEntity>("M_GN2016_RTZJ", "MGN2016RTZJ", dTemplate["M_GN2016_RTZJ"].MBNR, rEntities10, IsReadOnly);
                if (_rTZJ == null)
                {
                    rp10.DataSource.Clear();
                    rp10.DataBinding(rp10.DataSource);
                }
                reportDictionary.Add("M_GN2016_RTZJ", rp10);

                //融通资金情况表[第2种]
                List<UC_SB_GN2016_RTZJEntity> _rTZJ1 = new UC_SB_GN2016_RTZJBLL().ScreenUC_SB_GN2016_RTZJ(new UC_SB_GN2016_RTZJEntity() { CZWDBH = documentNumber, BZ = "1" });
                // The second funding grid uses its own entity type and template key,
                // M_GN2016_RTZJ2, while taking its rows from the same source entity type as the
                // first.
                List<M_SB_GN2016_RTZJ2Entity> rEntities11 = ReportHelper.GetTemplate<M_SB_GN2016_RTZJ2Entity>("M_GN2016_RTZJ2", dTemplate["M_GN2016_RTZJ2"].MBNR);
                if (_rTZJ1 != null)
                {
                    _rTZJ1 = _rTZJ1.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities11.Count < _rTZJ1.Count)
                    {
                        rEntities11.Add(new M_SB_GN2016_RTZJ2Entity());
                    }
                    for (int i = 0; i < _rTZJ1.Count; i++)
                    {
                        // The copy rules repeat the first funding grid exactly, including ToString
                        // for null-tested fields, so a change to one grid's mapping usually has to
                        // be made in both.
                        UC_SB_GN2016_RTZJEntity findEntity = _rTZJ1[i];
                        M_SB_GN2016_RTZJ2Entity rEntity = new M_SB_GN2016_RTZJ2Entity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GLFMC))
                            rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR))
                            rEntity.GLJYNR = findEntity.GLJYNR;
                        if (findEntity.JDJE != null)
                            rEntity.JDJE = findEntity.JDJE.ToString();
                        if (findEntity.SJZYTS != null)
                            rEntity.SJZYTS = findEntity.SJZYTS.ToString();
                        if (findEntity.JWGLJYJE != null)
                            rEntity.JWGLJYJE = findEntity.JWGLJYJE.ToString();
                        if (findEntity.JNGLJYJE != null)
                            rEntity.JNGLJYJE = findEntity.JNGLJYJE.ToString();
                        if (findEntity.PJGLZQTZJE != null)
                            rEntity.PJGLZQTZJE = findEntity.PJGLZQTZJE.ToString();
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        if (!string.IsNullOrEmpty(findEntity.BZ))
                            rEntity.BZ = findEntity.BZ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities11[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_RTZJ2Entity> rp11 = ReportHelper.GenerateForm<M_SB_GN2016_RTZJ2Entity>("M_GN2016_RTZJ2", "MGN2016RTZJ2", dTemplate["M_GN2016_RTZJ2"].MBNR, rEntities11, IsReadOnly);
                if (_rTZJ1 == null)
                {
                    rp11.DataSource.Clear();
                    rp11.DataBinding(rp11.DataSource);
                }
                reportDictionary.Add("M_GN2016_RTZJ2", rp11);

                //关联劳务情况表 
                List<UC_SB_GN2016_GLLWEntity> _gLLW = new UC_SB_GN2016_GLLWBLL().ScreenUC_SB_GN2016_GLLW(new UC_SB_GN2016_GLLWEntity() { CZWDBH = documentNumber });
                // The GLLW grid has no padding and no null branch; it is bounded by the template
                // length like the YXZC group.
                List<M_SB_GN2016_GLLWEntity> rEntities12 = ReportHelper.GetTemplate<M_SB_GN2016_GLLWEntity>("M_GN2016_GLLW", dTemplate["M_GN2016_GLLW"].MBNR);
                if (_gLLW != null)
                {
                    _gLLW = _gLLW.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _gLLW.Count; i++)
                    {
                        UC_SB_GN2016_GLLWEntity findEntity = _gLLW[i];
                        M_SB_GN2016_GLLWEntity rEntity = new M_SB_GN2016_GLLWEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities12[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_GLLWEntity> rp12 = ReportHelper.GenerateForm<M_SB_GN2016_GLLWEntity>("M_GN2016_GLLW", "MGN2016GLLW", dTemplate["M_GN2016_GLLW"].MBNR, rEntities12, IsReadOnly);
                reportDictionary.Add("M_GN2016_GLLW", rp12);

                //企业投资情况
                List<UC_SB_GN2016_QYTZQKEntity> _qYTZQK = new UC_SB_GN2016_QYTZQKBLL().ScreenUC_SB_GN2016_QYTZQK(new UC_SB_GN2016_QYTZQKEntity() { CZWDBH = documentNumber });
                // The investment grid copies HC, YF and three amount fields as strings under the
                // non-empty rule, without padding.
                List<M_SB_GN2016_QYTZQKEntity> rEntities13 = ReportHelper.GetTemplate<M_SB_GN2016_QYTZQKEntity>("M_GN2016_QYTZQK", dTemplate["M_GN2016_QYTZQK"].MBNR);
                if (_qYTZQK != null)
                {
                    _qYTZQK = _qYTZQK.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _qYTZQK.Count; i++)
                    {
                        UC_SB_GN2016_QYTZQKEntity findEntity = _qYTZQK[i];
                        M_SB_GN2016_QYTZQKEntity rEntity = new M_SB_GN2016_QYTZQKEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.YF)) rEntity.YF = findEntity.YF;
                        if (!string.IsNullOrEmpty(findEntity.SYZQYJE)) rEntity.SYZQYJE = findEntity.SYZQYJE;
                        if (!string.IsNullOrEmpty(findEntity.SSZBJE)) rEntity.SSZBJE = findEntity.SSZBJE;
                        if (!string.IsNullOrEmpty(findEntity.ZBFJJE)) rEntity.ZBFJJE = findEntity.ZBFJJE;
                        if (!string.IsNullOrEmpty(findEntity.PJQYTZJE)) rEntity.PJQYTZJE = findEntity.PJQYTZJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities13[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_QYTZQKEntity> rp13 = ReportHelper.GenerateForm<M_SB_GN2016_QYTZQKEntity>("M_GN2016_QYTZQK", "MGN2016QYTZQK", dTemplate["M_GN2016_QYTZQK"].MBNR, rEntities13, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYTZQK", rp13);

                //企业分配情况
                List<UC_SB_GN2016_QYFPQKEntity> _qYFPQK = new UC_SB_GN2016_QYFPQKBLL().ScreenUC_SB_GN2016_QYFPQK(new UC_SB_GN2016_QYFPQKEntity() { CZWDBH = documentNumber });
                // The distribution grid pads its template to the data count, so any number of rows
                // fits. It has no null branch, so template rows stay when there is no data.
                List<M_SB_GN2016_QYFPQKEntity> rEntities14 = ReportHelper.GetTemplate<M_SB_GN2016_QYFPQKEntity>("M_GN2016_QYFPQK", dTemplate["M_GN2016_QYFPQK"].MBNR);
                if (_qYFPQK != null)
                {
                    _qYFPQK = _qYFPQK.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities14.Count < _qYFPQK.Count)
                    {
                        rEntities14.Add(new M_SB_GN2016_QYFPQKEntity());
                    }
                    for (int i = 0; i < _qYFPQK.Count; i++)
                    {
                        UC_SB_GN2016_QYFPQKEntity findEntity = _qYFPQK[i];
                        M_SB_GN2016_QYFPQKEntity rEntity = new M_SB_GN2016_QYFPQKEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GXHLJE)) rEntity.GXHLJE = findEntity.GXHLJE;
                        if (!string.IsNullOrEmpty(findEntity.JWGLJE)) rEntity.JWGLJE = findEntity.JWGLJE;
                        if (!string.IsNullOrEmpty(findEntity.JWFGLJE)) rEntity.JWFGLJE = findEntity.JWFGLJE;
                        if (!string.IsNullOrEmpty(findEntity.JNGLJE)) rEntity.JNGLJE = findEntity.JNGLJE;
                        if (!string.IsNullOrEmpty(findEntity.JNFGLJE)) rEntity.JNFGLJE = findEntity.JNFGLJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities14[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_QYFPQKEntity> rp14 = ReportHelper.GenerateForm<M_SB_GN2016_QYFPQKEntity>("M_GN2016_QYFPQK", "MGN2016QYFPQK", dTemplate["M_GN2016_QYFPQK"].MBNR, rEntities14, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYFPQK", rp14);

                //企业股东情况表
                List<UC_SB_GN2016_QYGDQKEntity> _qYGDQK = new UC_SB_GN2016_QYGDQKBLL().ScreenUC_SB_GN2016_QYGDQK(new UC_SB_GN2016_QYGDQKEntity() { CZWDBH = documentNumber });
                // The QYGDQK grid is unpadded, so more fetched rows than template rows throws on
                // assignment.
                List<M_SB_GN2016_QYGDQKEntity> rEntities15 = ReportHelper.GetTemplate<M_SB_GN2016_QYGDQKEntity>("M_GN2016_QYGDQK", dTemplate["M_GN2016_QYGDQK"].MBNR);
                if (_qYGDQK != null)
                {
                    _qYGDQK = _qYGDQK.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _qYGDQK.Count; i++)
                    {
                        UC_SB_GN2016_QYGDQKEntity findEntity = _qYGDQK[i];
                        M_SB_GN2016_QYGDQKEntity rEntity = new M_SB_GN2016_QYGDQKEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GDMC)) rEntity.GDMC = findEntity.GDMC;
                        if (!string.IsNullOrEmpty(findEntity.GDLX)) rEntity.GDLX = findEntity.GDLX;
                        if (!string.IsNullOrEmpty(findEntity.GJDQ)) rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.GXHLJE)) rEntity.GXHLJE = findEntity.GXHLJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities15[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_QYGDQKEntity> rp15 = ReportHelper.GenerateForm<M_SB_GN2016_QYGDQKEntity>("M_GN2016_QYGDQK", "MGN2016QYGDQK", dTemplate["M_GN2016_QYGDQK"].MBNR, rEntities15, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYGDQK", rp15);

                //成本分摊协议基本信息
                List<UC_SB_GN2016_CBJBXXEntity> _cBJBXX = new UC_SB_GN2016_CBJBXXBLL().ScreenUC_SB_GN2016_CBJBXX(new UC_SB_GN2016_CBJBXXEntity() { CZWDBH = documentNumber });
                // The cost-sharing agreement grid pads its template and clears on null, the same
                // as the first grid.
                List<M_SB_GN2016_CBJBXXEntity> rEntities16 = ReportHelper.GetTemplate<M_SB_GN2016_CBJBXXEntity>("M_GN2016_CBJBXX", dTemplate["M_GN2016_CBJBXX"].MBNR);
                if (_cBJBXX != null)
                {
                    _cBJBXX = _cBJBXX.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities16.Count < _cBJBXX.Count)
                    {
                        rEntities16.Add(new M_SB_GN2016_CBJBXXEntity());
                    }
                    for (int i = 0; i < _cBJBXX.Count; i++)
                    {
                        UC_SB_GN2016_CBJBXXEntity findEntity = _cBJBXX[i];
                        M_SB_GN2016_CBJBXXEntity rEntity = new M_SB_GN2016_CBJBXXEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.CBFTXY)) rEntity.CBFTXY = findEntity.CBFTXY;
                        if (!string.IsNullOrEmpty(findEntity.YXSJNR)) rEntity.YXSJNR = findEntity.YXSJNR;
                        if (!string.IsNullOrEmpty(findEntity.QDRQ)) rEntity.QDRQ = findEntity.QDRQ;
                        if (!string.IsNullOrEmpty(findEntity.XYQSRQ)) rEntity.XYQSRQ = findEntity.XYQSRQ;
                        if (!string.IsNullOrEmpty(findEntity.XYZZRQ)) rEntity.XYZZRQ = findEntity.XYZZRQ;
                        if (!string.IsNullOrEmpty(findEntity.YQSYZEBZ)) rEntity.YQSYZEBZ = findEntity.YQSYZEBZ;
                        if (!string.IsNullOrEmpty(findEntity.YQSYZEJE)) rEntity.YQSYZEJE = findEntity.YQSYZEJE;
                        if (!string.IsNullOrEmpty(findEntity.SJFSCBZEBZ)) rEntity.SJFSCBZEBZ = findEntity.SJFSCBZEBZ;
                        if (!string.IsNullOrEmpty(findEntity.SJFSCBZEJE)) rEntity.SJFSCBZEJE = findEntity.SJFSCBZEJE;
                        if (!string.IsNullOrEmpty(findEntity.SJSYZEBZ)) rEntity.SJSYZEBZ = findEntity.SJSYZEBZ;
                        if (!string.IsNullOrEmpty(findEntity.SJSYZEJE)) rEntity.SJSYZEJE = findEntity.SJSYZEJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities16[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CBJBXXEntity> rp16 = ReportHelper.GenerateForm<M_SB_GN2016_CBJBXXEntity>("M_GN2016_CBJBXX", "MGN2016CBJBXX", dTemplate["M_GN2016_CBJBXX"].MBNR, rEntities16, IsReadOnly);
                if (_cBJBXX == null)
                {
                    rp16.DataSource.Clear();
                    rp16.DataBinding(rp16.DataSource);
                }
                reportDictionary.Add("M_GN2016_CBJBXX", rp16);

                //成本分摊协议参与方信息
                List<UC_SB_GN2016_CYFXXEntity> _cYFXX = new UC_SB_GN2016_CYFXXBLL().ScreenUC_SB_GN2016_CYFXX(new UC_SB_GN2016_CYFXXEntity() { CZWDBH = documentNumber });
                // The participant grid also pads and clears on null. It copies amount, currency
                // and RMB field groups for three value sets.
                List<M_SB_GN2016_CYFXXEntity> rEntities17 = ReportHelper.GetTemplate<M_SB_GN2016_CYFXXEntity>("M_GN2016_CYFXX", dTemplate["M_GN2016_CYFXX"].MBNR);
                if (_cYFXX != null)
                {
                    _cYFXX = _cYFXX.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities17.Count < _cYFXX.Count)
                    {
                        rEntities17.Add(new M_SB_GN2016_CYFXXEntity());
                    }
                    for (int i = 0; i < _cYFXX.Count; i++)
                    {
                        UC_SB_GN2016_CYFXXEntity findEntity = _cYFXX[i];
                        M_SB_GN2016_CYFXXEntity rEntity = new M_SB_GN2016_CYFXXEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.XYGCYFMC)) rEntity.XYGCYFMC = findEntity.XYGCYFMC;
                        if (!string.IsNullOrEmpty(findEntity.GJDQ)) rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.GLGXLX)) rEntity.GLGXLX = findEntity.GLGXLX;
                        if (!string.IsNullOrEmpty(findEntity.XYQSRQ)) rEntity.XYQSRQ = findEntity.XYQSRQ;
                        if (!string.IsNullOrEmpty(findEntity.XYZZRQ)) rEntity.XYZZRQ = findEntity.XYZZRQ;
                        if (!string.IsNullOrEmpty(findEntity.SJFTCBBZ)) rEntity.SJFTCBBZ = findEntity.SJFTCBBZ;
                        if (!string.IsNullOrEmpty(findEntity.SJFTCBJE)) rEntity.SJFTCBJE = findEntity.SJFTCBJE;
                        if (!string.IsNullOrEmpty(findEntity.SJFTCBRMB)) rEntity.SJFTCBRMB = findEntity.SJFTCBRMB;
                        if (!string.IsNullOrEmpty(findEntity.JRZFBZ)) rEntity.JRZFBZ = findEntity.JRZFBZ;
                        if (!string.IsNullOrEmpty(findEntity.JRZFJE)) rEntity.JRZFJE = findEntity.JRZFJE;
                        if (!string.IsNullOrEmpty(findEntity.JRZFRMB)) rEntity.JRZFRMB = findEntity.JRZFRMB;
                        if (!string.IsNullOrEmpty(findEntity.TCBCBZ)) rEntity.TCBCBZ = findEntity.TCBCBZ;
                        if (!string.IsNullOrEmpty(findEntity.TCBCJE)) rEntity.TCBCJE = findEntity.TCBCJE;
                        if (!string.IsNullOrEmpty(findEntity.TCBCRMB)) rEntity.TCBCRMB = findEntity.TCBCRMB;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        // CBFTXYMC is copied last, after ZJ; the order of these copies has no
                        // effect, since each writes a separate property.
                        if (!string.IsNullOrEmpty(findEntity.CBFTXYMC)) rEntity.CBFTXYMC = findEntity.CBFTXYMC;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities17[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CYFXXEntity> rp17 = ReportHelper.GenerateForm<M_SB_GN2016_CYFXXEntity>("M_GN2016_CYFXX", "MGN2016CYFXX", dTemplate["M_GN2016_CYFXX"].MBNR, rEntities17, IsReadOnly);
                if (_cYFXX == null)
                {
                    rp17.DataSource.Clear();
                    rp17.DataBinding(rp17.DataSource);
                }
                reportDictionary.Add("M_GN2016_CYFXX", rp17);

                //对外支付款项情况表
                List<UC_SB_GN2016_DWZFEntity> _dWZF = new UC_SB_GN2016_DWZFBLL().ScreenUC_SB_GN2016_DWZF(new UC_SB_GN2016_DWZFEntity() { CZWDBH = documentNumber });
                // The DWZF grid has no padding and no null branch, so its row count is bounded by
                // its template.
                List<M_SB_GN2016_DWZFEntity> rEntities18 = ReportHelper.GetTemplate<M_SB_GN2016_DWZFEntity>("M_GN2016_DWZF", dTemplate["M_GN2016_DWZF"].MBNR);
                if (_dWZF != null)
                {
                    _dWZF = _dWZF.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _dWZF.Count; i++)
                    {
                        UC_SB_GN2016_DWZFEntity findEntity = _dWZF[i];
                        M_SB_GN2016_DWZFEntity rEntity = new M_SB_GN2016_DWZFEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.XM)) rEntity.XM = findEntity.XM;
                        if (!string.IsNullOrEmpty(findEntity.BNDXJWZFJE)) rEntity.BNDXJWZFJE = findEntity.BNDXJWZFJE;
                        if (!string.IsNullOrEmpty(findEntity.JWGLFJFJE)) rEntity.JWGLFJFJE = findEntity.JWGLFJFJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities18[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_DWZFEntity> rp18 = ReportHelper.GenerateForm<M_SB_GN2016_DWZFEntity>("M_GN2016_DWZF", "MGN2016DWZF", dTemplate["M_GN2016_DWZF"].MBNR, rEntities18, IsReadOnly);
                reportDictionary.Add("M_GN2016_DWZF", rp18);

                //财务状况（个别报表）
                List<UC_SB_GN2016_CWZKGBEntity> _cWZKGB = new UC_SB_GN2016_CWZKGBBLL().ScreenUC_SB_GN2016_CWZKGB(new UC_SB_GN2016_CWZKGBEntity() { CZWDBH = documentNumber });
                // The individual-statement grid copies the four category columns plus HJ as text.
                // The totals are not recomputed here; HJ is taken as stored.
                List<M_SB_GN2016_CWZKGBEntity> rEntities19 = ReportHelper.GetTemplate<M_SB_GN2016_CWZKGBEntity>("M_GN2016_CWZKGB", dTemplate["M_GN2016_CWZKGB"].MBNR);
                if (_cWZKGB != null)
                {
                    _cWZKGB = _cWZKGB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _cWZKGB.Count; i++)
                    {
                        UC_SB_GN2016_CWZKGBEntity findEntity = _cWZKGB[i];
                        M_SB_GN2016_CWZKGBEntity rEntity = new M_SB_GN2016_CWZKGBEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.XM)) rEntity.XM = findEntity.XM;
                        if (!string.IsNullOrEmpty(findEntity.JWGLJY)) rEntity.JWGLJY = findEntity.JWGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JWFGLJY)) rEntity.JWFGLJY = findEntity.JWFGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JNGLJY)) rEntity.JNGLJY = findEntity.JNGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JNFGLJY)) rEntity.JNFGLJY = findEntity.JNFGLJY;
                        if (!string.IsNullOrEmpty(findEntity.HJ)) rEntity.HJ = findEntity.HJ;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities19[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CWZKGBEntity> rp19 = ReportHelper.GenerateForm<M_SB_GN2016_CWZKGBEntity>("M_GN2016_CWZKGB", "MGN2016CWZKGB", dTemplate["M_GN2016_CWZKGB"].MBNR, rEntities19, IsReadOnly);
                reportDictionary.Add("M_GN2016_CWZKGB", rp19);

                //财务状况（合并报表）
                List<UC_SB_GN2016_CWZKHBEntity> _cWZKHB = new UC_SB_GN2016_CWZKHBBLL().ScreenUC_SB_GN2016_CWZKHB(new UC_SB_GN2016_CWZKHBEntity() { CZWDBH = documentNumber });
                // The consolidated-statement grid mirrors the individual one field for field,
                // under key M_GN2016_CWZKHB.
                List<M_SB_GN2016_CWZKHBEntity> rEntities20 = ReportHelper.GetTemplate<M_SB_GN2016_CWZKHBEntity>("M_GN2016_CWZKHB", dTemplate["M_GN2016_CWZKHB"].MBNR);
                if (_cWZKHB != null)
                {
                    _cWZKHB = _cWZKHB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _cWZKHB.Count; i++)
                    {
                        UC_SB_GN2016_CWZKHBEntity findEntity = _cWZKHB[i];
                        M_SB_GN2016_CWZKHBEntity rEntity = new M_SB_GN2016_CWZKHBEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.XM)) rEntity.XM = findEntity.XM;
                        if (!string.IsNullOrEmpty(findEntity.JWGLJY)) rEntity.JWGLJY = findEntity.JWGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JWFGLJY)) rEntity.JWFGLJY = findEntity.JWFGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JNGLJY)) rEntity.JNGLJY = findEntity.JNGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JNFGLJY)) rEntity.JNFGLJY = findEntity.JNFGLJY;
                        if (!string.IsNullOrEmpty(findEntity.HJ)) rEntity.HJ = findEntity.HJ;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities20[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CWZKHBEntity> rp20 = ReportHelper.GenerateForm<M_SB_GN2016_CWZKHBEntity>("M_GN2016_CWZKHB", "MGN2016CWZKHB", dTemplate["M_GN2016_CWZKHB"].MBNR, rEntities20, IsReadOnly);
                reportDictionary.Add("M_GN2016_CWZKHB", rp20);

                //国别报告——所得、税收和业务活动国别分布表
                List<UC_SB_GN2016_YSFBBEntity> _ysfbb = new UC_SB_GN2016_YSFBBBLL().ScreenUC_SB_GN2016_YSFBB(new UC_SB_GN2016_YSFBBEntity() { CZWDBH = documentNumber,BZ="1" });
                // BZ "1" selects the first country-distribution set. The grid pads to the data
                // count and clears on null.
                List<M_SB_GN2016_YSFBBEntity> rEntitiesysfbb = ReportHelper.GetTemplate<M_SB_GN2016_YSFBBEntity>("M_GN2016_YSFBB", dTemplate["M_GN2016_YSFBB"].MBNR);
                if (_ysfbb != null)
                {
                    _ysfbb = _ysfbb.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntitiesysfbb.Count < _ysfbb.Count)
                    {
                        rEntitiesysfbb.Add(new M_SB_GN2016_YSFBBEntity());
                    }
                    for (int i = 0; i < _ysfbb.Count; i++)
                    {
                        UC_SB_GN2016_YSFBBEntity findEntity = _ysfbb[i];
                        M_SB_GN2016_YSFBBEntity rEntity = new M_SB_GN2016_YSFBBEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GJDQ))
                            rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.SRFGL))
                            rEntity.SRFGL = findEntity.SRFGL;
                        if (!string.IsNullOrEmpty(findEntity.SRGLF))
                            rEntity.SRGLF = findEntity.SRGLF;
                        if (!string.IsNullOrEmpty(findEntity.SRZJ))
                            rEntity.SRZJ = findEntity.SRZJ;
                        if (!string.IsNullOrEmpty(findEntity.SQLR))
                            rEntity.SQLR = findEntity.SQLR;
                        if (!string.IsNullOrEmpty(findEntity.YJNQYSDS))
                            rEntity.YJNQYSDS = findEntity.YJNQYSDS;
                        if (!string.IsNullOrEmpty(findEntity.JTQYSDS))
                            rEntity.JTQYSDS = findEntity.JTQYSDS;
                        if (!string.IsNullOrEmpty(findEntity.ZCZB))
                            rEntity.ZCZB = findEntity.ZCZB;
                        if (!string.IsNullOrEmpty(findEntity.CLSY))
                            rEntity.CLSY = findEntity.CLSY;
                        if (!string.IsNullOrEmpty(findEntity.GYRS))
                            rEntity.GYRS = findEntity.GYRS;
                        if (!string.IsNullOrEmpty(findEntity.YXZC))
                            rEntity.YXZC = findEntity.YXZC;
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntitiesysfbb[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_YSFBBEntity> rpysfbb = ReportHelper.GenerateForm<M_SB_GN2016_YSFBBEntity>("M_GN2016_YSFBB", "MGN2016YSFBB", dTemplate["M_GN2016_YSFBB"].MBNR, rEntitiesysfbb, IsReadOnly);
                if (_ysfbb == null)
                {
                    rpysfbb.DataSource.Clear();
                    rpysfbb.DataBinding(rpysfbb.DataSource);
                }
                reportDictionary.Add("M_GN2016_YSFBB", rpysfbb);

                //国别报告——所得、税收和业务活动国别分布表（第二张）
                List<SB_GN2016_YSFBBEntity> _ysfbb2 = ScreenSB_GN2016_YSFBB(new SB_GN2016_YSFBBEntity() { CZWDBH = documentNumber, BZ = "2" });
                // The second set is read through this class's own ScreenSB_GN2016_YSFBB with BZ
                // "2" and a different source entity type, but it fills the same grid entity type
                // under template key M_GN2016_G114011YSFBB.
                List<M_SB_GN2016_YSFBBEntity> rEntitiesysfbb2 = ReportHelper.GetTemplate<M_SB_GN2016_YSFBBEntity>("M_GN2016_G114011YSFBB", dTemplate["M_GN2016_G114011YSFBB"].MBNR);
                if (_ysfbb2 != null)
                {
                    _ysfbb2 = _ysfbb2.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntitiesysfbb2.Count < _ysfbb2.Count)
                    {
                        rEntitiesysfbb2.Add(new M_SB_GN2016_YSFBBEntity());
                    }
                    for (int i = 0; i < _ysfbb2.Count; i++)
                    {
                        // The source rows here are SB_GN2016_YSFBBEntity, not the UC_ type used
                        // for the first set, so the value fields are tested for null and
                        // converted, not copied as strings.
                        SB_GN2016_YSFBBEntity findEntity = _ysfbb2[i];
                        M_SB_GN2016_YSFBBEntity rEntity = new M_SB_GN2016_YSFBBEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GJDQ))
                            rEntity.GJDQ = findEntity.GJDQ;
                        // ToString gives the value's default text; for example a SQLR of 250000
                        // becomes "250000". A null field leaves the grid property at its default.
                        if (findEntity.SRFGL !=null)
                            rEntity.SRFGL = findEntity.SRFGL.ToString();
                        if (findEntity.SRGLF != null)
                            rEntity.SRGLF = findEntity.SRGLF.ToString();
                        if (findEntity.SRZJ != null)
                            rEntity.SRZJ = findEntity.SRZJ.ToString();
                        if (findEntity.SQLR != null)
                            rEntity.SQLR = findEntity.SQLR.ToString();
                        if (findEntity.YJNQYSDS != null)
                            rEntity.YJNQYSDS = findEntity.YJNQYSDS.ToString();
                        if (findEntity.JTQYSDS != null)
                            rEntity.JTQYSDS = findEntity.JTQYSDS.ToString();
                        if (findEntity.ZCZB != null)
                            rEntity.ZCZB = findEntity.ZCZB.ToString();
                        if (findEntity.CLSY != null)
                            rEntity.CLSY = findEntity.CLSY.ToString();
                        if (findEntity.GYRS != null)
                            rEntity.GYRS = findEntity.GYRS.ToString();
                        if (findEntity.YXZC != null)
                            rEntity.YXZC = findEntity.YXZC.ToString();
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntitiesysfbb2[i] = rEntity;
                    }
                }
                // The G114011 grid is cleared and rebound on null, like its BZ "1" counterpart.
                ReportDataGrid<M_SB_GN2016_YSFBBEntity> rpysfbb2 = ReportHelper.GenerateForm<M_SB_GN2016_YSFBBEntity>("M_GN2016_G114011YSFBB", "MGN2016G114011YSFBB", dTemplate["M_GN2016_G114011YSFBB"].MBNR, rEntitiesysfbb2, IsReadOnly);
                if (_ysfbb2 == null)
                {
                    rpysfbb2.DataSource.Clear();
                    rpysfbb2.DataBinding(rpysfbb2.DataSource);
                }
                reportDictionary.Add("M_GN2016_G114011YSFBB", rpysfbb2);

                //成员实体名单
                List<UC_SB_GN2016_CYSTMDEntity> _cystmd = new UC_SB_GN2016_CYSTMDBLL().ScreenUC_SB_GN2016_CYSTMD(new UC_SB_GN2016_CYSTMDEntity() { CZWDBH = documentNumber, BZ = "1" });
                // The member-entity grid with BZ "1" pads and clears on null. Its activity columns
                // hold booleans, converted from the stored strings below.
                List<M_SB_GN2016_CYSTMDEntity> rEntitiescystmd = ReportHelper.GetTemplate<M_SB_GN2016_CYSTMDEntity>("M_GN2016_CYSTMD", dTemplate["M_GN2016_CYSTMD"].MBNR);
                if (_cystmd != null)
                {
                    _cystmd = _cystmd.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntitiescystmd.Count < _cystmd.Count)
                    {
                        rEntitiescystmd.Add(new M_SB_GN2016_CYSTMDEntity());
                    }
                    for (int i = 0; i < _cystmd.Count; i++)
                    {
                        UC_SB_GN2016_CYSTMDEntity findEntity = _cystmd[i];
                        M_SB_GN2016_CYSTMDEntity rEntity = new M_SB_GN2016_CYSTMDEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GJDQ))
                            rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.STMC))
                            rEntity.STMC = findEntity.STMC;
                        if (!string.IsNullOrEmpty(findEntity.STZCDZ))
                            rEntity.STZCDZ = findEntity.STZCDZ;
                        // Each activity flag is converted with DataConvert.ToBool only when the
                        // stored string is non-empty; otherwise the property keeps the new
                        // entity's default.
                        if (!string.IsNullOrEmpty(findEntity.YF))
                            rEntity.YF = DataConvert.ToBool(findEntity.YF);
                        if (!string.IsNullOrEmpty(findEntity.CYGLWXZC))
                            rEntity.CYGLWXZC = DataConvert.ToBool(findEntity.CYGLWXZC);
                        if (!string.IsNullOrEmpty(findEntity.CG))
                            rEntity.CG = DataConvert.ToBool(findEntity.CG);
                        if (!string.IsNullOrEmpty(findEntity.SCZZ))
                            rEntity.SCZZ = DataConvert.ToBool(findEntity.SCZZ);
                        if (!string.IsNullOrEmpty(findEntity.XSSCYXFX))
                            rEntity.XSSCYXFX = DataConvert.ToBool(findEntity.XSSCYXFX);
                        if (!string.IsNullOrEmpty(findEntity.XZGLZFZC))
                            rEntity.XZGLZFZC = DataConvert.ToBool(findEntity.XZGLZFZC);
                        if (!string.IsNullOrEmpty(findEntity.LWFW))
                            rEntity.LWFW = DataConvert.ToBool(findEntity.LWFW);
                        if (!string.IsNullOrEmpty(findEntity.JTNBRZ))
                            rEntity.JTNBRZ = DataConvert.ToBool(findEntity.JTNBRZ);
                        if (!string.IsNullOrEmpty(findEntity.JRFW))
                            rEntity.JRFW = DataConvert.ToBool(findEntity.JRFW);
                        if (!string.IsNullOrEmpty(findEntity.BX))
                            rEntity.BX = DataConvert.ToBool(findEntity.BX);
                        if (!string.IsNullOrEmpty(findEntity.CYGFHQTQYSY))
                            rEntity.CYGFHQTQYSY = DataConvert.ToBool(findEntity.CYGFHQTQYSY);
                        if (!string.IsNullOrEmpty(findEntity.FYYQY))
                            rEntity.FYYQY = DataConvert.ToBool(findEntity.FYYQY);
                        if (!string.IsNullOrEmpty(findEntity.QT))
                            rEntity.QT = DataConvert.ToBool(findEntity.QT);
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntitiescystmd[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CYSTMDEntity> rpcystmd = ReportHelper.GenerateForm<M_SB_GN2016_CYSTMDEntity>("M_GN2016_CYSTMD", "MGN2016CYSTMD", dTemplate["M_GN2016_CYSTMD"].MBNR, rEntitiescystmd, IsReadOnly);
                if (_cystmd == null)
                {
                    rpcystmd.DataSource.Clear();
                    rpcystmd.DataBinding(rpcystmd.DataSource);
                }
                reportDictionary.Add("M_GN2016_CYSTMD", rpcystmd);

                //成员实体名单（第二张）
                List<SB_GN2016_CYSTMDEntity> _cystmd4 = ScreenSB_GN2016_CYSTMD(new SB_GN2016_CYSTMDEntity() { CZWDBH = documentNumber, BZ = "2" });
                // The second member-entity set comes from ScreenSB_GN2016_CYSTMD with BZ "2", with
                // its own template key M_GN2016_G114021CYSTMD.
                List<M_SB_GN2016_CYSTMDEntity> rEntitiescystmd4 = ReportHelper.GetTemplate<M_SB_GN2016_CYSTMDEntity>("M_GN2016_G114021CYSTMD", dTemplate["M_GN2016_G114021CYSTMD"].MBNR);
                if (_cystmd4 != null)
                {
                    _cystmd4 = _cystmd4.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntitiescystmd4.Count < _cystmd4.Count)
                    {
                        rEntitiescystmd4.Add(new M_SB_GN2016_CYSTMDEntity());
                    }
                    for (int i = 0; i < _cystmd4.Count; i++)
                    {
                        SB_GN2016_CYSTMDEntity findEntity = _cystmd4[i];
                        M_SB_GN2016_CYSTMDEntity rEntity = new M_SB_GN2016_CYSTMDEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GJDQ))
                            rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.STMC))
                            rEntity.STMC = findEntity.STMC;
                        if (!string.IsNullOrEmpty(findEntity.STZCDZ))
                            rEntity.STZCDZ = findEntity.STZCDZ;
                        // These flags are tested for null instead of empty, because the source is
                        // the SB_ entity type. A non-null empty value would still be handed to
                        // DataConvert.ToBool.
                        if (findEntity.YF != null)
                            rEntity.YF = DataConvert.ToBool(findEntity.YF);
                        if (findEntity.CYGLWXZC != null)
                            rEntity.CYGLWXZC = DataConvert.ToBool(findEntity.CYGLWXZC);
                        if (findEntity.CG != null)
                            rEntity.CG = DataConvert.ToBool(findEntity.CG);
                        if (findEntity.SCZZ != null)
                            rEntity.SCZZ = DataConvert.ToBool(findEntity.SCZZ);
                        if (findEntity.XSSCYXFX != null)
                            rEntity.XSSCYXFX = DataConvert.ToBool(findEntity.XSSCYXFX);
                        if (findEntity.XZGLZFZC != null)
                            rEntity.XZGLZFZC = DataConvert.ToBool(findEntity.XZGLZFZC);
                        if (findEntity.LWFW != null)
                            rEntity.LWFW = DataConvert.ToBool(findEntity.LWFW);
                        if (findEntity.JTNBRZ != null)
                            rEntity.JTNBRZ = DataConvert.ToBool(findEntity.JTNBRZ);
                        if (findEntity.JRFW != null)
                            rEntity.JRFW = DataConvert.ToBool(findEntity.JRFW);
                        if (findEntity.BX != null)
                            rEntity.BX = DataConvert.ToBool(findEntity.BX);
                        if (findEntity.CYGFHQTQYSY != null)
                            rEntity.CYGFHQTQYSY = DataConvert.ToBool(findEntity.CYGFHQTQYSY);
                        if (findEntity.FYYQY != null)
                            rEntity.FYYQY = DataConvert.ToBool(findEntity.FYYQY);
                        if (findEntity.QT != null)
                            rEntity.QT = DataConvert.ToBool(findEntity.QT);
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntitiescystmd4[i] = rEntity;
                    }
                }
                // The variable is named rpcystmd2 while the list is rEntitiescystmd4. They belong
                // together through this call, and the result is stored under
                // M_GN2016_G114021CYSTMD.
                ReportDataGrid<M_SB_GN2016_CYSTMDEntity> rpcystmd2 = ReportHelper.GenerateForm<M_SB_GN2016_CYSTMDEntity>("M_GN2016_G114021CYSTMD", "MGN2016G114021CYSTMD", dTemplate["M_GN2016_G114021CYSTMD"].MBNR, rEntitiescystmd4, IsReadOnly);
                if (_cystmd4 == null)
                {
                    rpcystmd2.DataSource.Clear();
                    rpcystmd2.DataBinding(rpcystmd2.DataSource);
                }
                reportDictionary.Add("M_GN2016_G114021CYSTMD", rpcystmd2);

                //境外关联方信息表
                List<UC_SB_GN2016_JWGLXXEntity> _jwglxx = new UC_SB_GN2016_JWGLXXBLL().ScreenUC_SB_GN2016_JWGLXX(new UC_SB_GN2016_JWGLXXEntity() { CZWDBH = documentNumber });
                // The foreign related-party grid reads under the template key
                // M_GN2016_G112000JWGLFXXB, which GenerateForm and the dictionary entry must
                // match.
                List<M_SB_GN2016_JWGLXXEntity> rEntitiesjwglxx = ReportHelper.GetTemplate<M_SB_GN2016_JWGLXXEntity>("M_GN2016_G112000JWGLFXXB", dTemplate["M_GN2016_G112000JWGLFXXB"].MBNR);
                if (_jwglxx != null)
                {
                    _jwglxx = _jwglxx.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntitiesjwglxx.Count < _jwglxx.Count)
                    {
                        rEntitiesjwglxx.Add(new M_SB_GN2016_JWGLXXEntity());
                    }
                    for (int i = 0; i < _jwglxx.Count; i++)
                    {
                        UC_SB_GN2016_JWGLXXEntity findEntity = _jwglxx[i];
                        M_SB_GN2016_JWGLXXEntity rEntity = new M_SB_GN2016_JWGLXXEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        if (!string.IsNullOrEmpty(findEntity.FDDBR)) rEntity.FDDBR = findEntity.FDDBR;
                        if (!string.IsNullOrEmpty(findEntity.NSRSBH)) rEntity.NSRSBH = findEntity.NSRSBH;
                        // DLFr and the similar null-tested fields below are turned into text with
                        // ToString, so their shown form is the value's default string.
                        if (findEntity.DLFr != null) rEntity.DLFr = findEntity.DLFr.ToString();
                        if (!string.IsNullOrEmpty(findEntity.NSRMC)) rEntity.NSRMC = findEntity.NSRMC;
                        // Dates go through Convert.ToDateTime and are formatted as yyyy-MM-dd, so
                        // any time part is dropped and the grid always gets a ten-character date.
                        // A value that cannot be converted throws and ends the load.
                        if (findEntity.JZRQ != null) rEntity.JZRQ = Convert.ToDateTime(findEntity.JZRQ).ToString("yyyy-MM-dd");
                        if (!string.IsNullOrEmpty(findEntity.JZBWB)) rEntity.JZBWB = findEntity.JZBWB;
                        if (!string.IsNullOrEmpty(findEntity.JYDZGJDQ)) rEntity.JYDZGJDQ = findEntity.JYDZGJDQ;
                        if (!string.IsNullOrEmpty(findEntity.JYDZ)) rEntity.JYDZ = findEntity.JYDZ;
                        if (findEntity.QSRQ != null) rEntity.QSRQ = Convert.ToDateTime(findEntity.QSRQ).ToString("yyyy-MM-dd");
                        if (findEntity.SJSF != null) rEntity.SJSF = findEntity.SJSF.ToString();
                        if (!string.IsNullOrEmpty(findEntity.SSGPDM)) rEntity.SSGPDM = findEntity.SSGPDM;
                        if (findEntity.SSGS != null) rEntity.SSGS = findEntity.SSGS.ToString();
                        if (findEntity.DLHS != null) rEntity.DLHS = findEntity.DLHS.ToString();
                        if (findEntity.BZGBCWBB != null) rEntity.BZGBCWBB = findEntity.BZGBCWBB.ToString();
                        if (!string.IsNullOrEmpty(findEntity.SSHY)) rEntity.SSHY = findEntity.SSHY;
                        if (!string.IsNullOrEmpty(findEntity.SSJYS)) rEntity.SSJYS = findEntity.SSJYS;
                        // SSYH, TZZEJE and ZCZBJE are assigned without conversion, unlike the
                        // other null-tested fields, so their source and target types must stay
                        // compatible.
                        if (findEntity.SSYH != null) rEntity.SSYH = findEntity.SSYH;
                        if (!string.IsNullOrEmpty(findEntity.SZMC)) rEntity.SZMC = findEntity.SZMC;
                        if (!string.IsNullOrEmpty(findEntity.TZZEBZ)) rEntity.TZZEBZ = findEntity.TZZEBZ;
                        if (findEntity.TZZEJE != null) rEntity.TZZEJE = findEntity.TZZEJE;
                        if (!string.IsNullOrEmpty(findEntity.YYFW)) rEntity.YYFW = findEntity.YYFW;
                        if (!string.IsNullOrEmpty(findEntity.ZCDZ)) rEntity.ZCDZ = findEntity.ZCDZ;
                        if (!string.IsNullOrEmpty(findEntity.ZCDZGJDQ)) rEntity.ZCDZGJDQ = findEntity.ZCDZGJDQ;
                        if (!string.IsNullOrEmpty(findEntity.ZCZBBZ)) rEntity.ZCZBBZ = findEntity.ZCZBBZ;
                        if (findEntity.ZCZBJE != null) rEntity.ZCZBJE = findEntity.ZCZBJE;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntitiesjwglxx[i] = rEntity;
                    }
                }
                // This last grid is cleared and rebound when the query returns null, so it shows
                // no template rows without data.
                ReportDataGrid<M_SB_GN2016_JWGLXXEntity> rpjwglxx = ReportHelper.GenerateForm<M_SB_GN2016_JWGLXXEntity>("M_GN2016_G112000JWGLFXXB", "MGN2016G112000JWGLFXXB", dTemplate["M_GN2016_G112000JWGLFXXB"].MBNR, rEntitiesjwglxx, IsReadOnly);
                if (_jwglxx == null)
                {
                    rpjwglxx.DataSource.Clear();
                    rpjwglxx.DataBinding(rpjwglxx.DataSource);
                }
                // After this Add, reportDictionary holds one entry for every grid built above,
                // each under its template key.
                reportDictionary.Add("M_GN2016_G112000JWGLFXXB", rpjwglxx);
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller, so nothing here recovers from it. Any
                // entries already added to reportDictionary and any controls already set stay as
                // they are.
                throw ex;
            }
            // The return value is the same dictionary object the caller passed in, now holding the
            // grids. Callers can use either the argument or the result.
            return reportDictionary;
        }
    }
}
