/*
 * Builds a declaration save request from the form and hands it to SaveGLYWWLReporReport.
 * SaveReportToOracle reads text boxes, toggles, radios and date pickers into a header entity and
 * several sub-header entities, then adds the detail rows returned by
 * ReportTemplateToReportOracleEntity. It also uses the control's voucherTypeCode, periodStartDate,
 * periodEndDate, documentNumber and reportStatus fields, plus App.SelectedQYXX and
 * App.loginResultEntity. The header has to be filled first, because every other entity copies its
 * ZJ, CZWDBH, GXR and GXSJ so that all rows of one save share one key, author and timestamp.
 * Whether documentNumber is empty decides both the document number written and the flag passed to
 * the save call.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using NPOI.HSSF.UserModel;
using System.Windows.Markup;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;

namespace Mibeto.KJPT.Client.AssetReport
{
    public partial class DeclarationReportControl : UserControl
        {
            /// <summary>
            /// Returns whatever string SaveGLYWWLReporReport returns; this method only gathers and
            /// packages data. It reads control state directly, so it must run on the UI thread
            /// after the form is loaded. Every checkbox and radio test uses IsChecked == true, so
            /// an indeterminate (null) state counts the same as unchecked.
            /// </summary>
            private string SaveReportToOracle()
            {
                // Any exception raised while reading controls or converting values is passed on to
                // the caller by the catch below. If it happens before the final call, nothing is
                // sent to SaveGLYWWLReporReport.
                try
                {
                    //SB_SBZBEntity
                    SB_SBZBEntity _sb_sbzbEntity = new SB_SBZBEntity();
                    // The apply key comes from the selected company's QYSH together with
                    // voucherTypeCode and periodEndDate. It becomes the ZJ of the header and,
                    // through the header, the ZJ of every sub-entity.
                    _sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, voucherTypeCode, periodEndDate);
                    // SBBLB and, further down, both PZZLDM and SBLBDM of the record entity all
                    // take the same voucherTypeCode.
                    _sb_sbzbEntity.SBBLB = voucherTypeCode;

                    //SB_GN2016BTEntity
                    SB_GN2016BTEntity _sb_gn2016btEntity = new SB_GN2016BTEntity();
                    // The four sub-header entities are created empty here. They are filled only
                    // after the header, since they copy its key, document number, author and
                    // timestamp.
                    SB_GN2016_GLHZBTEntity _sb_gn2016_glhzbtEntity = new SB_GN2016_GLHZBTEntity();
                    SB_GN2016_CBBTEntity _sb_gn2016_cbbtEntity = new SB_GN2016_CBBTEntity();
                    SB_GN2016_CWZKGBBTEntity _sb_gn2016_cwzkgbbtEntity = new SB_GN2016_CWZKGBBTEntity();
                    SB_GN2016_CWZKHBBTEntity _sb_gn2016_cwzkhbbtEntity = new SB_GN2016_CWZKHBBTEntity();

                    // The header reuses the apply key as its ZJ, so the sub-entities that copy the
                    // header's ZJ end up with the same key as _sb_sbzbEntity.
                    _sb_gn2016btEntity.ZJ = _sb_sbzbEntity.ZJ;
                    // With no existing document number, the apply key also serves as the document
                    // number. For example, an empty documentNumber makes CZWDBH equal ZJ, and
                    // later the record entity's ZJ and CZWDBH as well.
                    if (string.IsNullOrEmpty(documentNumber))
                    {
                        _sb_gn2016btEntity.CZWDBH = _sb_sbzbEntity.ZJ;
                    }
                    else
                    {
                        // A non-empty documentNumber is kept unchanged. The same test decides the
                        // flag passed to SaveGLYWWLReporReport at the end.
                        _sb_gn2016btEntity.CZWDBH = documentNumber;
                    }
                    // 申报类型
                    if (this.CapitalChangeToggle.IsChecked == true)
                        _sb_gn2016btEntity.SBLX = 0;
                    else if (this.ReportChangeToggle.IsChecked == true)
                        _sb_gn2016btEntity.SBLX = 1;
                    else if (this.ChangeCorrectionToggle.IsChecked == true)
                        _sb_gn2016btEntity.SBLX = 2;
                    else
                        _sb_gn2016btEntity.SBLX = null;

                    // SBLX has just been set to 0, 1 or 2 for the first checked of the three
                    // toggles, in the order tested, or to null if none is checked. The assignments
                    // from here copy raw Text values into the header's fields, pairing each box
                    // with the field named on the left.
                    _sb_gn2016btEntity.NSRMC101 = this.TaxpayerNameBox.Text;
                    _sb_gn2016btEntity.NSRSBH102 = this.TaxpayerIdBox.Text;
                    _sb_gn2016btEntity.SSHYMXDM103 = this.RegAddressCountryBox.Text;
                    _sb_gn2016btEntity.CYRS104 = this.RegAddressProvinceBox.Text;
                    _sb_gn2016btEntity.ZCZE105 = this.RegAddressCityBox.Text;
                    _sb_gn2016btEntity.JWZZKGJMQY106 = this.OperAddressCountryBox.Text;
                    _sb_gn2016btEntity.CSGJFXZHJZHY107 = this.OperAddressProvinceBox.Text;
                    _sb_gn2016btEntity.JWGLJY108 = this.OperAddressCityBox.Text;
                    _sb_gn2016btEntity.SSGS109 = this.BusinessScopeBox.Text;
                    _sb_gn2016btEntity.SYDKJZZHKJZD201 = this.ParentTaxAuthorityBox.Text;
                    _sb_gn2016btEntity.KJDACFD202 = this.LocalTaxAuthorityBox.Text;
                    _sb_gn2016btEntity.KJHSRJ203 = this.RegCapitalNoteBox.Text;
                    _sb_gn2016btEntity.JZBWB204 = DataConvert.ToDouble(((TextBox)this.RegCapitalAmountBox).Text);
                    _sb_gn2016btEntity.KJZCHGJSFSSBH205 = this.InvestmentNoteBox.Text;
                    // Same cast and conversion as JZBWB204, applied to the txtG000000TZZEJE box.
                    _sb_gn2016btEntity.GDZCZJFF206 = DataConvert.ToDouble(((TextBox)this.txtG000000TZZEJE).Text);
                    _sb_gn2016btEntity.CHCBJSFF207 = this.RegisteredTypeBox.Text;
                    // This is the last plain text field of the first group. The yes/no toggle
                    // pairs that follow store "0" or 0 for the yes toggle and "1" or 1 for the no
                    // toggle.
                    _sb_gn2016btEntity.HZSSHSFF208 = this.txtG000000SSHY.Text;

                    // SDSKJHSFF209 is a string field. It gets "0" or "1", or an explicit null when
                    // neither toggle is checked.
                    if (this.LegalRepYesToggle.IsChecked == true)
                        _sb_gn2016btEntity.SDSKJHSFF209 = "0";
                    else if (this.LegalRepNoToggle.IsChecked == true)
                        _sb_gn2016btEntity.SDSKJHSFF209 = "1";
                    else
                        _sb_gn2016btEntity.SDSKJHSFF209 = null;

                    // QYSH takes its text from txtG000000FDDBR. The toggle pair after it fills
                    // QYMC.
                    _sb_gn2016btEntity.QYSH = this.txtG000000FDDBR.Text;
                    // Unlike SDSKJHSFF209, QYMC has no else branch. When neither toggle is checked
                    // it is not assigned and keeps whatever value the new entity started with.
                    // ListedYes/No, GroupControlledYes/No, GuaranteeYes/No, RegisteredAgentYes/No
                    // and ReportingEntityYes/No follow the same pattern.
                    if (this.AccountantYesToggle.IsChecked == true)
                        _sb_gn2016btEntity.QYMC = 0;
                    else if (this.AccountantNoToggle.IsChecked == true)
                        _sb_gn2016btEntity.QYMC = 1;

                    // The first checked toggle in this chain wins. EntityOption01 to
                    // EntityOption16 give "1" to "16", the final toggle gives "17", and null is
                    // stored when none is checked. If EntityOption03 and EntityOption05 were both
                    // checked, SSKSSJ would be "3", because later branches are skipped.
                    if (this.EntityOption01Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "1";
                    else if (this.EntityOption02Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "2";
                    else if (this.EntityOption03Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "3";
                    else if (this.EntityOption04Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "4";
                    else if (this.EntityOption05Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "5";
                    else if (this.EntityOption06Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "6";
                    else if (this.EntityOption07Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "7";
                    else if (this.EntityOption08Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "8";
                    else if (this.EntityOption09Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "9";
                    else if (this.EntityOption10Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "10";
                    else if (this.EntityOption11Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "11";
                    else if (this.EntityOption12Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "12";
                    else if (this.EntityOption13Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "13";
                    else if (this.EntityOption14Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "14";
                    else if (this.EntityOption15Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "15";
                    else if (this.EntityOption16Toggle.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "16";
                    else if (this.db.IsChecked == true)
                        _sb_gn2016btEntity.SSKSSJ = "17";
                    else
                        _sb_gn2016btEntity.SSKSSJ = null;

                    // SSJZRQ is 0 or 1, or left unassigned when neither listed toggle is checked.
                    if (this.ListedYesToggle.IsChecked == true)
                        _sb_gn2016btEntity.SSJZRQ = 0;
                    else if (this.ListedNoToggle.IsChecked == true)
                        _sb_gn2016btEntity.SSJZRQ = 1;

                    // These three text values are stored as they are, with no trimming or
                    // validation.
                    _sb_gn2016btEntity.GXJSQYZSBH = this.StockCodeBox.Text;
                    _sb_gn2016btEntity.GXJSQYZSQDSJ = this.ListingExchangeBox.Text;
                    _sb_gn2016btEntity.CPFWSYGDDFW = this.ControllerReportBox.Text;

                    // Same 0/1 pattern as the other yes/no pairs, with no assignment when neither
                    // toggle is checked.
                    if (this.GroupControlledYesToggle.IsChecked == true)
                        _sb_gn2016btEntity.SFFSZDAQZLSG = 0;
                    else if (this.GroupControlledNoToggle.IsChecked == true)
                        _sb_gn2016btEntity.SFFSZDAQZLSG = 1;

                    // Both group-control text boxes are saved whether or not a group-controlled
                    // toggle is checked.
                    _sb_gn2016btEntity.SDYHJDWFWGXW = this.GroupControllerNameBox.Text;
                    _sb_gn2016btEntity.SFFSTPSXW = this.GroupControlChainBox.Text;

                    // QYCLRQ follows the same yes = 0, no = 1, otherwise unassigned rule.
                    if (this.GuaranteeYesToggle.IsChecked == true)
                        _sb_gn2016btEntity.QYCLRQ = 0;
                    else if (this.GuaranteeNoToggle.IsChecked == true)
                        _sb_gn2016btEntity.QYCLRQ = 1;

                    // Four checkboxes are packed into one short as a string of digits. The string
                    // starts with "1", so leading zeros are not lost when it is parsed as a
                    // number. For example, only ReportNoteCheck02 checked gives "10100", stored as
                    // 10100; without the leading "1" it would become 100.
                    string _rjqyzsqdrq = "1";
                    // Each check appends "1" when checked and "0" otherwise. The order of the four
                    // checks fixes the digit positions and must match whatever later reads
                    // RJQYZSQDRQ.
                    if (this.ReportNoteCheck01.IsChecked == true)
                        _rjqyzsqdrq = _rjqyzsqdrq + "1";
                    else
                        _rjqyzsqdrq = _rjqyzsqdrq + "0";

                    if (this.ReportNoteCheck02.IsChecked == true)
                        _rjqyzsqdrq = _rjqyzsqdrq + "1";
                    else
                        _rjqyzsqdrq = _rjqyzsqdrq + "0";

                    if (this.ReportNoteCheck03.IsChecked == true)
                        _rjqyzsqdrq = _rjqyzsqdrq + "1";
                    else
                        _rjqyzsqdrq = _rjqyzsqdrq + "0";

                    if (this.G000000wu.IsChecked == true)
                        _rjqyzsqdrq = _rjqyzsqdrq + "1";
                    else
                        _rjqyzsqdrq = _rjqyzsqdrq + "0";

                    // The string always has exactly five digits with a leading 1, so its value
                    // lies between 10000 and 11111. short.Parse cannot overflow on it.
                    _sb_gn2016btEntity.RJQYZSQDRQ = short.Parse(_rjqyzsqdrq);

                    // RJQYRDZSBH uses the usual yes = 0, no = 1 mapping and is left unassigned
                    // otherwise.
                    if (this.RegisteredAgentYesToggle.IsChecked == true)
                        _sb_gn2016btEntity.RJQYRDZSBH = 0;
                    else if (this.RegisteredAgentNoToggle.IsChecked == true)
                        _sb_gn2016btEntity.RJQYRDZSBH = 1;

                    // RJCPDJZSBH uses the same mapping.
                    if (this.ReportingEntityYesToggle.IsChecked == true)
                        _sb_gn2016btEntity.RJCPDJZSBH = 0;
                    else if (this.ReportingEntityNoToggle.IsChecked == true)
                        _sb_gn2016btEntity.RJCPDJZSBH = 1;

                    // The current user's Guid becomes GXR. The sub-entities copy it from here
                    // rather than reading the login again.
                    _sb_gn2016btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                    // The server time is formatted to whole seconds and parsed back, which drops
                    // any fractional second. Every entity that copies GXSJ shares this one
                    // truncated value.
                    _sb_gn2016btEntity.GXSJ = Convert.ToDateTime(Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss"));
                    // If reportStatus cannot be converted to a 16-bit value, this throws, and the
                    // catch passes the exception on.
                    _sb_gn2016btEntity.TBZT = Convert.ToInt16(reportStatus);

                    // These two note boxes belong to the G113010 and G113020 reports; their toggle
                    // states are recorded separately in _sb_gn2016tbxzEntity.
                    _sb_gn2016btEntity.G113010_HFSM = this.SingleStatementNoteBox.Text;
                    _sb_gn2016btEntity.G113020_HFSM = this.ConsolidatedStatementNoteBox.Text;

                    //SB_GN2016_GLHZBTEntity
                    //SB_GN2016_CBBTEntity
                    //SB_GN2016_CWZKGBBTEntity
                    //SB_GN2016_CWZKHBBTEntity

                    _sb_gn2016_glhzbtEntity.PJGLZWTZJE = DataConvert.ToDouble(((TextBox)this.BondAmountBox).Text);
                    _sb_gn2016_glhzbtEntity.PJQYTZJE = DataConvert.ToDouble(((TextBox)this.EnterpriseAmountBox).Text);
                    // ZZBL is converted the same way as the amount fields next to it.
                    _sb_gn2016_glhzbtEntity.ZZBL = DataConvert.ToDouble(((TextBox)this.txtG100000ZZBL).Text);

                    // CBFTXY is a string: "0" when G100000FTXYS is checked, "1" for
                    // ForeignTradeNoToggle, and null otherwise.
                    if (this.G100000FTXYS.IsChecked == true)
                        _sb_gn2016_glhzbtEntity.CBFTXY = "0";
                    else if (this.ForeignTradeNoToggle.IsChecked == true)
                        _sb_gn2016_glhzbtEntity.CBFTXY = "1";
                    else
                        _sb_gn2016_glhzbtEntity.CBFTXY = null;

                    // The three remaining amounts of this entity are converted with the same
                    // cast-and-convert pattern.
                    _sb_gn2016_glhzbtEntity.SJFTCBJE = DataConvert.ToDouble(((TextBox)this.txtG100000CBJE).Text);
                    _sb_gn2016_glhzbtEntity.JRZFJE = DataConvert.ToDouble(((TextBox)this.PaidAmountBox).Text);
                    // This is the last numeric field before the second packed-checkbox value.
                    _sb_gn2016_glhzbtEntity.TCBCJE = DataConvert.ToDouble(((TextBox)this.txtG100000BCJE).Text);
                     
                    // ZBTQZL packs ReportNoteCheck04 to ReportNoteCheck07 exactly as RJQYZSQDRQ
                    // packs its four boxes. For example, 04 and 07 checked give "11001", stored as
                    // 11001.
                    string _zbtqzl = "1";
                    if (this.ReportNoteCheck04.IsChecked == true)
                        _zbtqzl = _zbtqzl + "1";
                    else
                        _zbtqzl = _zbtqzl + "0";

                    if (this.ReportNoteCheck05.IsChecked == true)
                        _zbtqzl = _zbtqzl + "1";
                    else
                        _zbtqzl = _zbtqzl + "0";

                    if (this.ReportNoteCheck06.IsChecked == true)
                        _zbtqzl = _zbtqzl + "1";
                    else
                        _zbtqzl = _zbtqzl + "0";

                    if (this.ReportNoteCheck07.IsChecked == true)
                        _zbtqzl = _zbtqzl + "1";
                    else
                        _zbtqzl = _zbtqzl + "0";

                    // The value always lies between 10000 and 11111, so it fits in a short.
                    _sb_gn2016_glhzbtEntity.ZBTQZL = short.Parse(_zbtqzl);

                    // The four shared columns are copied from the header, which is why the header
                    // must be fully built before this point.
                    _sb_gn2016_glhzbtEntity.ZJ = _sb_gn2016btEntity.ZJ;
                    _sb_gn2016_glhzbtEntity.CZWDBH = _sb_gn2016btEntity.CZWDBH;
                    _sb_gn2016_glhzbtEntity.GXR = _sb_gn2016btEntity.GXR;
                    _sb_gn2016_glhzbtEntity.GXSJ = _sb_gn2016btEntity.GXSJ;

                    // XYCGQK is 0, 1 or null depending on the two agreement radios.
                    if (this.AgreementSignedYesRadio.IsChecked == true)
                        _sb_gn2016_cbbtEntity.XYCGQK = 0;
                    else if (this.AgreementSignedNoRadio.IsChecked == true)
                        _sb_gn2016_cbbtEntity.XYCGQK = 1;
                    else
                        _sb_gn2016_cbbtEntity.XYCGQK = null;

                    // Three radios map to 0, 1 and 2, tested in that order, with null when none is
                    // selected.
                    if (this.ChangeRadio.IsChecked == true)
                        _sb_gn2016_cbbtEntity.XYBGHZZQK = 0;
                    else if (this.TransferRadio.IsChecked == true)
                        _sb_gn2016_cbbtEntity.XYBGHZZQK = 1;
                    else if (this.NoChangeTransferRadio.IsChecked == true)
                        _sb_gn2016_cbbtEntity.XYBGHZZQK = 2;
                    else
                        _sb_gn2016_cbbtEntity.XYBGHZZQK = null;

                    // The same four shared columns are copied from the header.
                    _sb_gn2016_cbbtEntity.ZJ = _sb_gn2016btEntity.ZJ;
                    _sb_gn2016_cbbtEntity.CZWDBH = _sb_gn2016btEntity.CZWDBH;
                    _sb_gn2016_cbbtEntity.GXR = _sb_gn2016btEntity.GXR;
                    _sb_gn2016_cbbtEntity.GXSJ = _sb_gn2016btEntity.GXSJ;
                    // Both text boxes are cast to TextBox before reading Text, so a control of
                    // another type would throw here.
                    _sb_gn2016_cbbtEntity.FXYCYFSM = ((TextBox)this.txtG110000300).Text;
                    _sb_gn2016_cbbtEntity.BGZZSM = ((TextBox)this.txtG110000400).Text;

                    // The first period's start and end come from the date pickers' Text, converted
                    // by DataConvert.ToDateTime rather than read from SelectedDate.
                    _sb_gn2016_cwzkgbbtEntity.KSRQ = DataConvert.ToDateTime(this.Period1StartDatePicker.Text);
                    _sb_gn2016_cwzkgbbtEntity.JSRQ = DataConvert.ToDateTime(this.Period1EndDatePicker.Text);
                    _sb_gn2016_cwzkgbbtEntity.ZJ = _sb_gn2016btEntity.ZJ;
                    _sb_gn2016_cwzkgbbtEntity.CZWDBH = _sb_gn2016btEntity.CZWDBH;
                    _sb_gn2016_cwzkgbbtEntity.GXR = _sb_gn2016btEntity.GXR;
                    _sb_gn2016_cwzkgbbtEntity.GXSJ = _sb_gn2016btEntity.GXSJ;

                    // The second period is filled the same way from its own pair of date pickers,
                    // followed by the same four shared columns.
                    _sb_gn2016_cwzkhbbtEntity.KSRQ = DataConvert.ToDateTime(this.Period2StartDatePicker.Text);
                    _sb_gn2016_cwzkhbbtEntity.JSRQ = DataConvert.ToDateTime(this.Period2EndDatePicker.Text);
                    _sb_gn2016_cwzkhbbtEntity.ZJ = _sb_gn2016btEntity.ZJ;
                    _sb_gn2016_cwzkhbbtEntity.CZWDBH = _sb_gn2016btEntity.CZWDBH;
                    _sb_gn2016_cwzkhbbtEntity.GXR = _sb_gn2016btEntity.GXR;
                    _sb_gn2016_cwzkhbbtEntity.GXSJ = _sb_gn2016btEntity.GXSJ;

                    //申报记录表
                    SB_SBJLBEntity _sb_sbjlb = new SB_SBJLBEntity();
                    // The record's ZJ is the document number, not the apply key. It matches the
                    // apply key only when documentNumber was empty.
                    _sb_sbjlb.ZJ = _sb_gn2016btEntity.CZWDBH;
                    _sb_sbjlb.CZWDBH = _sb_gn2016btEntity.CZWDBH;
                    // F_SBZB_ZJ links this record to _sb_sbzbEntity through its ZJ.
                    _sb_sbjlb.F_SBZB_ZJ = _sb_sbzbEntity.ZJ;
                    // Taxpayer identity here comes from App.SelectedQYXX, not from the form's
                    // taxpayer text boxes, so the two can differ if the boxes were edited.
                    _sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    _sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                    _sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                    // The same voucherTypeCode fills both code columns, and the period bounds come
                    // from the control's fields.
                    _sb_sbjlb.PZZLDM = voucherTypeCode;
                    _sb_sbjlb.SBLBDM = voucherTypeCode;
                    _sb_sbjlb.SSSQQ = periodStartDate;
                    _sb_sbjlb.SSSQZ = periodEndDate;
                    // SBZT is always written as 1 by this method.
                    _sb_sbjlb.SBZT = 1;
                    // BCR uses YHGLGUID, while the header's GXR uses the user entity's Guid.
                    _sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                    // This is a second server-time call and is not truncated to seconds, so BCSJ
                    // can differ slightly from the GXSJ shared by the other entities.
                    _sb_sbjlb.BCSJ = Common.GetServerDataTime();

                    //添加是否填报记录是/否（0为填写/勾选，1为未填写/未勾选）
                    SB_GN2016TBXZEntity _sb_gn2016tbxzEntity = new SB_GN2016TBXZEntity();
                    // Each report toggle maps to one column of _sb_gn2016tbxzEntity. Unlike the
                    // yes/no pairs above, every column gets a value, because unchecked or
                    // indeterminate falls into the else branch.
                    if (Report000000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G000000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G000000 = 1;
                    if (Report100000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G100000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G100000 = 1;
                    if (Report101000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G101000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G101000 = 1;
                    if (Report102000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G102000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G102000 = 1;
                    if (Report103000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G103000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G103000 = 1;
                    if (Report104000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G104000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G104000 = 1;
                    if (Report105000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G105000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G105000 = 1;
                    if (Report106000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G106000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G106000 = 1;
                    if (Report107000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G107000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G107000 = 1;
                    if (Report108000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G108000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G108000 = 1;
                    if (Report109000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G109000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G109000 = 1;
                    if (Report110000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G110000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G110000 = 1;
                    if (Report111000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G111000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G111000 = 1;
                    if (Report112000Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G112000 = 0;
                    else
                        _sb_gn2016tbxzEntity.G112000 = 1;
                    if (Report113010Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G113010 = 0;
                    else
                        _sb_gn2016tbxzEntity.G113010 = 1;
                    if (Report113020Toggle.IsChecked == true)
                        _sb_gn2016tbxzEntity.G113020 = 0;
                    else
                        _sb_gn2016tbxzEntity.G113020 = 1;
                    // The G114xxx columns are read from the radios named MainRadio rather than
                    // from Report toggles. A selected radio gives 0 and any other state gives 1.
                    if (G114010MainRadio.IsChecked == true)
                        _sb_gn2016tbxzEntity.G114010 = 0;
                    else
                        _sb_gn2016tbxzEntity.G114010 = 1;
                    if (G114011MainRadio.IsChecked == true)
                        _sb_gn2016tbxzEntity.G114011 = 0;
                    else
                        _sb_gn2016tbxzEntity.G114011 = 1;
                    if (G114020MainRadio.IsChecked == true)
                        _sb_gn2016tbxzEntity.G114020 = 0;
                    else
                        _sb_gn2016tbxzEntity.G114020 = 1;
                    if (G114021MainRadio.IsChecked == true)
                        _sb_gn2016tbxzEntity.G114021 = 0;
                    else
                        _sb_gn2016tbxzEntity.G114021 = 1;
                    if (G114030MainRadio.IsChecked == true)
                        _sb_gn2016tbxzEntity.G114030 = 0;
                    else
                        _sb_gn2016tbxzEntity.G114030 = 1;
                    if (G114031MainRadio.IsChecked == true)
                        _sb_gn2016tbxzEntity.G114031 = 0;
                    else
                        _sb_gn2016tbxzEntity.G114031 = 1;

                    // The shared columns are copied here as they are for every other sub-entity.
                    _sb_gn2016tbxzEntity.ZJ = _sb_gn2016btEntity.ZJ;
                    _sb_gn2016tbxzEntity.CZWDBH = _sb_gn2016btEntity.CZWDBH;
                    _sb_gn2016tbxzEntity.GXR = _sb_gn2016btEntity.GXR;
                    _sb_gn2016tbxzEntity.GXSJ = _sb_gn2016btEntity.GXSJ;
                    // The list holds zero, one or two attachment-note rows, depending on which of
                    // the two master panels is visible. It is sent as an array, which may be
                    // empty.
                    List<SB_GN2016_FJSMEntity> _sb_gn2016_fjsmEntities = new List<SB_GN2016_FJSMEntity>();
                    SB_GN2016_FJSMEntity _sb_gn2016_fjsmItem1;
                    SB_GN2016_FJSMEntity _sb_gn2016_fjsmItem2;
                    // Only visibility is tested, so a visible panel with empty text boxes still
                    // produces a row with empty KGJTMC and FJSM.
                    if (this.gG114030Master.Visibility==Visibility.Visible)
                    {
                        _sb_gn2016_fjsmItem1 = new SB_GN2016_FJSMEntity();
                        _sb_gn2016_fjsmItem1.KGJTMC = this.txtJTMCG114030.Text;
                        _sb_gn2016_fjsmItem1.FJSM = this.txtG114030SM.Text;
                        _sb_gn2016_fjsmItem1.BZ = "1";
                        // Each row gets its own key, a new Guid formatted with "N" (32 hex digits,
                        // no hyphens) and upper-cased, rather than the header's ZJ. BZ "1" marks
                        // the row that comes from the G114030 panel.
                        _sb_gn2016_fjsmItem1.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        _sb_gn2016_fjsmItem1.CZWDBH = _sb_gn2016btEntity.CZWDBH;
                        _sb_gn2016_fjsmItem1.GXR = _sb_gn2016btEntity.GXR;
                        _sb_gn2016_fjsmItem1.GXSJ = _sb_gn2016btEntity.GXSJ;
                        _sb_gn2016_fjsmEntities.Add(_sb_gn2016_fjsmItem1);
                    }
                    // The second panel is handled the same way, independently of the first.
                    if (this.gG114031Master.Visibility==Visibility.Visible)
                    {
                        _sb_gn2016_fjsmItem2 = new SB_GN2016_FJSMEntity();
                        _sb_gn2016_fjsmItem2.KGJTMC = this.txtJTMCG114031.Text;
                        _sb_gn2016_fjsmItem2.FJSM = this.txtG114031SM.Text;
                        // BZ "2" marks the row that comes from the G114031 panel.
                        _sb_gn2016_fjsmItem2.BZ = "2";
                        _sb_gn2016_fjsmItem2.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        _sb_gn2016_fjsmItem2.CZWDBH = _sb_gn2016btEntity.CZWDBH;
                        _sb_gn2016_fjsmItem2.GXR = _sb_gn2016btEntity.GXR;
                        _sb_gn2016_fjsmItem2.GXSJ = _sb_gn2016btEntity.GXSJ;
                        _sb_gn2016_fjsmEntities.Add(_sb_gn2016_fjsmItem2);
                    }
                    // Detail rows are fetched keyed by table name and built for this document
                    // number. Each entry is used below only if its key is present and its value is
                    // a List of the expected entity type.
                    Dictionary<string, object> _dic = ReportTemplateToReportOracleEntity(_sb_gn2016btEntity.CZWDBH);

                    // The request object carries the header, the record entity, the sub-entities
                    // and the detail arrays. Any array whose dictionary entry is missing or of
                    // another type stays unset.
                    SaveGLYWWLReporEntity _SaveGLYWWLReporEntity = new SaveGLYWWLReporEntity();
                    _SaveGLYWWLReporEntity.sb_sbzbEntity = _sb_sbzbEntity;
                    _SaveGLYWWLReporEntity.sb_sbjlbEntity = _sb_sbjlb;
                    _SaveGLYWWLReporEntity.sb_gn2016btEntity = _sb_gn2016btEntity;
                    _SaveGLYWWLReporEntity.sb_gn2016tbxzEntity = _sb_gn2016tbxzEntity;
                    _SaveGLYWWLReporEntity.sb_gn2016_glhzbtEntity = _sb_gn2016_glhzbtEntity;
                    _SaveGLYWWLReporEntity.sb_gn2016_cbbtEntity = _sb_gn2016_cbbtEntity;
                    _SaveGLYWWLReporEntity.sb_gn2016_cwzkgbbtEntity = _sb_gn2016_cwzkgbbtEntity;
                    _SaveGLYWWLReporEntity.sb_gn2016_cwzkhbbtEntity = _sb_gn2016_cwzkhbbtEntity;
                    // The list is assigned unconditionally, so this branch always runs and the
                    // attachment array is always set, possibly empty.
                    if (_sb_gn2016_fjsmEntities != null)
                        _SaveGLYWWLReporEntity.sb_gn2016_fjsmEntity = _sb_gn2016_fjsmEntities.ToArray();

                    // Each dictionary key must match exactly, and the value must be exactly the
                    // listed List type; a List of another element type is skipped without error.
                    if (_dic.ContainsKey("M_SB_GN2016_QYNBXX") && _dic["M_SB_GN2016_QYNBXX"] is List<SB_GN2016_QYNBXXEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_QYNBXXEntity = (_dic["M_SB_GN2016_QYNBXX"] as List<SB_GN2016_QYNBXXEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_GLRYXX") && _dic["M_SB_GN2016_GLRYXX"] is List<SB_GN2016_GLRYXXEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_GLRYXXEntity = (_dic["M_SB_GN2016_GLRYXX"] as List<SB_GN2016_GLRYXXEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_QYGDXX") && _dic["M_SB_GN2016_QYGDXX"] is List<SB_GN2016_QYGDXXEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_QYGDXXEntity = (_dic["M_SB_GN2016_QYGDXX"] as List<SB_GN2016_QYGDXXEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_GLHZMX") && _dic["M_SB_GN2016_GLHZMX"] is List<SB_GN2016_GLHZMXEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_GLHZMXEntity = (_dic["M_SB_GN2016_GLHZMX"] as List<SB_GN2016_GLHZMXEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_GLGXB") && _dic["M_SB_GN2016_GLGXB"] is List<SB_GN2016_GLGXBEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_GLGXBEntity = (_dic["M_SB_GN2016_GLGXB"] as List<SB_GN2016_GLGXBEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_YXZC") && _dic["M_SB_GN2016_YXZC"] is List<SB_GN2016_YXZCEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_YXZCEntity = (_dic["M_SB_GN2016_YXZC"] as List<SB_GN2016_YXZCEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_WXZC") && _dic["M_SB_GN2016_WXZC"] is List<SB_GN2016_WXZCEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_WXZCEntity = (_dic["M_SB_GN2016_WXZC"] as List<SB_GN2016_WXZCEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_YXZCSY") && _dic["M_SB_GN2016_YXZCSY"] is List<SB_GN2016_YXZCSYEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_YXZCSYEntity = (_dic["M_SB_GN2016_YXZCSY"] as List<SB_GN2016_YXZCSYEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_WXZCSY") && _dic["M_SB_GN2016_WXZCSY"] is List<SB_GN2016_WXZCSYEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_WXZCSYEntity = (_dic["M_SB_GN2016_WXZCSY"] as List<SB_GN2016_WXZCSYEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_JYZCJY") && _dic["M_SB_GN2016_JYZCJY"] is List<SB_GN2016_JYZCJYEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_JYZCJYEntity = (_dic["M_SB_GN2016_JYZCJY"] as List<SB_GN2016_JYZCJYEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_RTZJ") && _dic["M_SB_GN2016_RTZJ"] is List<SB_GN2016_RTZJEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_RTZJEntity = (_dic["M_SB_GN2016_RTZJ"] as List<SB_GN2016_RTZJEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_GLLW") && _dic["M_SB_GN2016_GLLW"] is List<SB_GN2016_GLLWEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_GLLWEntity = (_dic["M_SB_GN2016_GLLW"] as List<SB_GN2016_GLLWEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_QYTZQK") && _dic["M_SB_GN2016_QYTZQK"] is List<SB_GN2016_QYTZQKEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_QYTZQKEntity = (_dic["M_SB_GN2016_QYTZQK"] as List<SB_GN2016_QYTZQKEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_QYFPQK") && _dic["M_SB_GN2016_QYFPQK"] is List<SB_GN2016_QYFPQKEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_QYFPQKEntity = (_dic["M_SB_GN2016_QYFPQK"] as List<SB_GN2016_QYFPQKEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_QYGDQK") && _dic["M_SB_GN2016_QYGDQK"] is List<SB_GN2016_QYGDQKEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_QYGDQKEntity = (_dic["M_SB_GN2016_QYGDQK"] as List<SB_GN2016_QYGDQKEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_CBJBXX") && _dic["M_SB_GN2016_CBJBXX"] is List<SB_GN2016_CBJBXXEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_CBJBXXEntity = (_dic["M_SB_GN2016_CBJBXX"] as List<SB_GN2016_CBJBXXEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_CYFXX") && _dic["M_SB_GN2016_CYFXX"] is List<SB_GN2016_CYFXXEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_CYFXXEntity = (_dic["M_SB_GN2016_CYFXX"] as List<SB_GN2016_CYFXXEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_DWZF") && _dic["M_SB_GN2016_DWZF"] is List<SB_GN2016_DWZFEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_DWZFEntity = (_dic["M_SB_GN2016_DWZF"] as List<SB_GN2016_DWZFEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_CWZKGB") && _dic["M_SB_GN2016_CWZKGB"] is List<SB_GN2016_CWZKGBEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_CWZKGBEntity = (_dic["M_SB_GN2016_CWZKGB"] as List<SB_GN2016_CWZKGBEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_CWZKHB") && _dic["M_SB_GN2016_CWZKHB"] is List<SB_GN2016_CWZKHBEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_CWZKHBEntity = (_dic["M_SB_GN2016_CWZKHB"] as List<SB_GN2016_CWZKHBEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_YSFBB") && _dic["M_SB_GN2016_YSFBB"] is List<SB_GN2016_YSFBBEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_YSFBBEntity = (_dic["M_SB_GN2016_YSFBB"] as List<SB_GN2016_YSFBBEntity>).ToArray();
                    if (_dic.ContainsKey("M_SB_GN2016_CYSTMD") && _dic["M_SB_GN2016_CYSTMD"] is List<SB_GN2016_CYSTMDEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_CYSTMDEntity = (_dic["M_SB_GN2016_CYSTMD"] as List<SB_GN2016_CYSTMDEntity>).ToArray();
                    // This key does not follow the M_SB_GN2016_ pattern used by the others. It
                    // must be matched exactly as written, and its rows go to listSB_GN2016_JWGLXX.
                    if (_dic.ContainsKey("M_GN2016_G112000JWGLFXXB") && _dic["M_GN2016_G112000JWGLFXXB"] is List<SB_GN2016_JWGLXXEntity>)
                        _SaveGLYWWLReporEntity.listSB_GN2016_JWGLXX = (_dic["M_GN2016_G112000JWGLFXXB"] as List<SB_GN2016_JWGLXXEntity>).ToArray();

                    // The flag is true exactly when there was no existing document number, the
                    // same case in which CZWDBH was set to the apply key. The string returned by
                    // the save call is this method's result.
                    if (string.IsNullOrEmpty(documentNumber))
                        return this.SaveGLYWWLReporReport(_SaveGLYWWLReporEntity, true);
                    else
                        return this.SaveGLYWWLReporReport(_SaveGLYWWLReporEntity, false);
                }
                catch (Exception e10)
                {
                    // The catch passes on any exception from building or saving; nothing is
                    // handled here.
                    throw e10;
                }
            }
        }
}
