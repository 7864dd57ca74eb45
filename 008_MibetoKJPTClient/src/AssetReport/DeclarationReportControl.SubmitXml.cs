/*
 * Builds the XML request for this report as one string. It reads the selected enterprise on App,
 * this form's text boxes and toggles, and the rows of each report tab's grid. One method appends
 * to one StringBuilder in a fixed order: first a header block, then, inside a body wrapper, one
 * element per report section from G000000 to G114031. A section's content is written only when its
 * tab item is visible, and rows whose BES state is Delete are left out. Coded values pass through
 * GetCodes, amounts through the Common helpers, and dates are rewritten as yyyy-MM-dd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        #region 拼接提交XML
        /// <summary>
        /// 提交XML
        /// </summary>
        /// <returns></returns>
        private string JointSubmitXML()
        {
            // The result is produced only by appending text, with no XML document object in
            // between. The order of elements in the output is therefore exactly the order of the
            // Append calls below, and every tag must be opened and closed by hand. Nothing is
            // returned until the closing root tag has been appended. Any exception on the way,
            // such as a failed date or number conversion or a grid index, leaves the caller with
            // no partial text.
            try
            {
                // All output goes into this one builder. The literals contain tabs but no line
                // breaks, so the result is a single long line whose only whitespace between tags
                // is those tabs.
                StringBuilder strXml = new StringBuilder();
                // The declaration names UTF-8, but the returned value is still a .NET string with
                // no bytes. For the declaration to hold, whatever writes this text out has to
                // encode it as UTF-8.
                strXml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                // The root element sets a default namespace, so every unprefixed element appended
                // later belongs to it. It also declares the xsi prefix used by its own type and
                // schemaLocation attributes. The bbh, xmlbh and xmlmc attributes carry the fixed
                // text String, exactly as on the body wrapper opened further down.
                strXml.Append("<taxML xsi:type=\"HXZGSB01891Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/TaxMLBw_HXZG_SB_01891_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\"  xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">");
                // The header block is written every time, whatever tabs are visible. Only djxh,
                // hyDm and zgswskfjDm carry data, read from App.SelectedQYXX; the other five
                // elements are always empty. App.SelectedQYXX must be set before this runs, or the
                // first property read throws NullReferenceException and nothing is returned.
                strXml.Append("	<SBSBbcTjqtxxVO>");
                strXml.Append("		<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>");
                strXml.Append("		<zxbztzsuuid></zxbztzsuuid>");
                strXml.Append("		<qzdbz></qzdbz>");
                strXml.Append("		<scenceCs></scenceCs>");
                strXml.Append("		<hyDm>" + App.SelectedQYXX.HYMX_DM + "</hyDm>");
                strXml.Append("		<xzqhszDm></xzqhszDm>");
                strXml.Append("		<jdxzDm></jdxzDm>");
                strXml.Append("		<zgswskfjDm>" + App.SelectedQYXX.SWJGBM + "</zgswskfjDm>");
                strXml.Append("	</SBSBbcTjqtxxVO>");
                // Every section element below sits inside this wrapper, which is closed just
                // before the root. Sections from G100000 onward always write their own open and
                // close tags, left empty when their tab is hidden. G000000 is the only section
                // whose element is left out entirely when its tab is hidden.
                strXml.Append("	<qyndglywwlbgywbw bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">");

                // Visibility decides whether a section is included. Hidden and Collapsed both fail
                // this test, so a section's data is dropped even if its grid still holds rows. For
                // G000000, every part of the section, down to tbbd, depends on this one check.
                if (tiG000000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    // Inside the G000000 element the parts appear in this order: shareholder grid,
                    // jbxxForm, manager grid, nsrxxForm, department grid, slxxForm, and finally
                    // tbbd.
                    strXml.Append("		<qyndglywwlbg2016_G000000>");
                    strXml.Append("<qygdxxGrid>");
                    //把IList转换成List以方便调用Where和ToList方法
                    List<M_SB_GN2016_QYGDXXEntity> QYGDXXEntity = shareholderGrid.DataSource.Where<M_SB_GN2016_QYGDXXEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_QYGDXXEntity>();
                    // Only rows whose BES state is not Delete are sent, the same filter used for
                    // every grid below. Rows removed in the grid but still held in DataSource with
                    // that state never reach the output. The loop walks the new list built by
                    // ToList, not DataSource itself.
                    foreach (var item in QYGDXXEntity)
                    {
                        // d marks a row as blank. A row is skipped only when all seven text
                        // columns are null or empty and CGBL is null, empty or exactly 0.000000.
                        // For example, a row holding only CGBL 0.000000 is skipped. A row whose
                        // CGBL is 0 or 0.000001 is kept, because the zero test is an exact string
                        // comparison.
                        Boolean d=false;
                        if ((item.GDMC=="" || item.GDMC==null) && (item.GDLX=="" || item.GDLX==null) && (item.GJDQ=="" || item.GJDQ==null)
                            && (item.ZCLX == "" || item.ZCLX == null) && (item.ZJZL == "" || item.ZJZL == null) && (item.ZJHM=="" || item.ZJHM==null)
                            && (item.CGQSRQ=="" || item.CGQSRQ==null) && (item.CGBL=="" || item.CGBL==null || item.CGBL=="0.000000"))
                        {
                            d = true;
                        }
                        if (!d)
                        {
                            strXml.Append("	<qygdxxGridlbVO>");
                            // SecurityElement.Escape replaces &, <, >, quote and apostrophe with
                            // entities, so a name such as A&B is written as A&amp;B. For a null
                            // GDMC it returns null, and concatenating null yields an empty gdmc
                            // element.
                            strXml.Append("<gdmc>" + System.Security.SecurityElement.Escape(item.GDMC) + "</gdmc>");
                            // The four code columns are written as whatever GetCodes returns for
                            // the grid text, not as the text itself. The number in ZJHM, written
                            // two elements later, is copied as entered.
                            String gdlx = GetCodes(item.GDLX);
                            strXml.Append("<gdglflxDm>" + gdlx + "</gdglflxDm>");
                            String gjdq = GetCodes(item.GJDQ);
                            strXml.Append("<gjhdqszDm>" + gjdq + "</gjhdqszDm>");
                            String zclx = GetCodes(item.ZCLX);
                            strXml.Append("<djzclxDm>" + zclx + "</djzclxDm>");
                            String zjzl = GetCodes(item.ZJZL);
                            strXml.Append("<sfzjlxDm>" + zjzl + "</sfzjlxDm>");
                            strXml.Append("<sfzjhm>" + item.ZJHM + "</sfzjhm>");
                            // A blank start date gives an empty cgqssj element. A non-blank one is
                            // parsed by Convert.ToDateTime under the current culture and rewritten
                            // as yyyy-MM-dd, so single-digit months and days come out zero-padded.
                            // Text that does not parse throws FormatException, which stops the
                            // whole build.
                            if (item.CGQSRQ != "" && item.CGQSRQ != null)
                            {
                                strXml.Append("<cgqssj>" + Convert.ToDateTime(item.CGQSRQ).ToString("yyyy-MM-dd") + "</cgqssj>");
                            }
                            else
                            {
                                strXml.Append("<cgqssj></cgqssj>");
                            }
                            // No tags are written around this call, so
                            // Common.GetApplyRowForCommonGLBB must supply the whole cgbl fragment
                            // from the raw CGBL text. The same holds for every amount written
                            // through this helper below. Amount columns pass true as the last
                            // argument; label columns written under ewbhmc pass false.
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.CGBL, "cgbl", true, true));
                            strXml.Append("	</qygdxxGridlbVO>");
                        }
                        
                    }
                    strXml.Append("</qygdxxGrid>");
                    // jbxxForm is read from the boxes and toggles on the G000000 tab rather than
                    // from a grid. It is therefore written exactly once, even when the shareholder
                    // grid is empty.
                    strXml.Append("<jbxxForm>");
                    strXml.Append("	<nsrmc>" + System.Security.SecurityElement.Escape(TaxpayerNameBox.Text) + "</nsrmc>");
                    // Each country, province and city box, for both the registered and the
                    // operating address, is turned into a code with GetCodes. The taxpayer id box
                    // between them is copied as typed.
                    String zcdzgjdq = GetCodes(RegAddressCountryBox.Text);
                    strXml.Append("	<zcdgj>" + zcdzgjdq + "</zcdgj>");
                    String zcdzsf = GetCodes(RegAddressProvinceBox.Text);
                    strXml.Append("	<zcdsf>" + zcdzsf + "</zcdsf>");
                    String zcdzdjs = GetCodes(RegAddressCityBox.Text);
                    strXml.Append("	<zcddjs>" + zcdzdjs + "</zcddjs>");
                    strXml.Append("	<nsrsbh>" + TaxpayerIdBox.Text + "</nsrsbh>");
                    String jydzgjdq = GetCodes(OperAddressCountryBox.Text);
                    strXml.Append("	<jydgj>" + jydzgjdq + "</jydgj>");
                    String jydzsf = GetCodes(OperAddressProvinceBox.Text);
                    strXml.Append("	<jydsf>" + jydzsf + "</jydsf>");
                    String jydzdzs = GetCodes(OperAddressCityBox.Text);
                    strXml.Append("	<jyddjs>" + jydzdzs + "</jyddjs>");
                    if (!String.IsNullOrEmpty(BusinessScopeBox.Text))
                    {
                        // '&', '<' and '>' are replaced here, so the business scope text cannot
                        // open a tag. For example, "a<b" becomes "a&lt;b".
                        strXml.Append("	<jyfw>" + BusinessScopeBox.Text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</jyfw>");
                    }
                    else
                    {
                        strXml.Append("	<jyfw></jyfw>");
                    }
                    // Both tax-authority boxes, zggsjg here and zgdsjg further down, are copied as
                    // typed without GetCodes.
                    strXml.Append("	<zggsjg>" + ParentTaxAuthorityBox.Text + "</zggsjg>");
                    String zczbbz = GetCodes(RegCapitalNoteBox.Text);
                    strXml.Append("	<zczbbz>" + zczbbz + "</zczbbz>");
                    // Registered capital and total investment are each written as a pair: first a
                    // code from GetCodes for the note box, then the amount fragment from the
                    // helper. The two halves of each pair are appended next to each other.
                    strXml.Append(Common.GetApplyRowForCommonGLBB(RegCapitalAmountBox.Text, "zczb", true, true));
                    String djzclx = GetCodes(RegisteredTypeBox.Text);
                    strXml.Append("	<djzclxDm>" + djzclx + "</djzclxDm>");
                    strXml.Append("	<zgdsjg>" + LocalTaxAuthorityBox.Text + "</zgdsjg>");
                    String tzzebz = GetCodes(InvestmentNoteBox.Text);
                    strXml.Append("	<tzzebz>" + tzzebz + "</tzzebz>");
                    strXml.Append(Common.GetApplyRowForCommonGLBB(txtG000000TZZEJE.Text, "tzze", true, true));
                    String sakmslm = GetCodes(txtG000000SSHY.Text);
                    // This hyDm comes from the G000000 industry box. It is separate from the
                    // header's hyDm, which comes from App.SelectedQYXX, so the two can carry
                    // different values.
                    strXml.Append("	<hyDm>" + sakmslm + "</hyDm>");
                    // Yes/no toggle pairs are read as three states. If the Yes toggle is checked
                    // the value is 1; otherwise, if the No toggle is checked, it is 0; otherwise
                    // the element is empty. IsChecked is a nullable bool, and comparing it with
                    // true treats null like false. If both toggles were checked, Yes wins because
                    // it is tested first.
                    String sfjsdlfr = LegalRepYesToggle.IsChecked == true ? "1" : (LegalRepNoToggle.IsChecked == true ? "0" : "");
                    strXml.Append("	<sfdlfr>" + sfjsdlfr + "</sfdlfr>");
                    strXml.Append("	<fddbr>" + txtG000000FDDBR.Text + "</fddbr>");
                    String sfdlhs = AccountantYesToggle.IsChecked == true ? "1" : (AccountantNoToggle.IsChecked == true ? "0" : "");
                    strXml.Append("	<sfdlhs>" + sfdlhs + "</sfdlhs>");
                    // The first checked toggle in this chain decides qykjzz. EntityOption01 to 04
                    // give 0 to 3, the fifth toggle tested gives 4, and with none checked the
                    // element is empty. Because the chain stops at the first match, a later
                    // checked toggle is ignored when an earlier one is also checked.
                    if (EntityOption01Toggle.IsChecked == true)
                    {
                        strXml.Append("	<qykjzz>0</qykjzz>");
                    }
                    else if (EntityOption02Toggle.IsChecked == true)
                    {
                        strXml.Append("	<qykjzz>1</qykjzz>");
                    }
                    else if (EntityOption03Toggle.IsChecked == true)
                    {
                        strXml.Append("	<qykjzz>2</qykjzz>");
                    }
                    else if (EntityOption04Toggle.IsChecked == true)
                    {
                        strXml.Append("	<qykjzz>3</qykjzz>");
                    }
                    else if (db.IsChecked == true)
                    {
                        strXml.Append("	<qykjzz>4</qykjzz>");
                    }
                    else
                    {
                        strXml.Append("<qykjzz></qykjzz>");
                    }
                    // The single options from here on are independent flags. Each one writes its
                    // own value when checked and an empty element when not, so, unlike qykjzz and
                    // sydwkjzz, several can be set at once.
                    String xqykjzz = EntityOption05Toggle.IsChecked == true ? "Y" : "";
                    strXml.Append("	<xqykjzz>" + xqykjzz + "</xqykjzz>");
                    String qykjzd = EntityOption06Toggle.IsChecked == true ? "Y" : "";
                    strXml.Append("	<qykjzd>" + qykjzd + "</qykjzd>");
                    // sydwkjzz follows the same first-match rule as qykjzz over EntityOption07 to
                    // 12, giving 0 to 5, or an empty element when none is checked. For example,
                    // with 09 and 11 both checked the value is 2, because 09 is tested first.
                    if (EntityOption07Toggle.IsChecked == true)
                    {
                        strXml.Append("	<sydwkjzz>0</sydwkjzz>");
                    }
                    else if (EntityOption08Toggle.IsChecked == true)
                    {
                        strXml.Append("	<sydwkjzz>1</sydwkjzz>");
                    }
                    else if (EntityOption09Toggle.IsChecked == true)
                    {
                        strXml.Append("	<sydwkjzz>2</sydwkjzz>");
                    }
                    else if (EntityOption10Toggle.IsChecked == true)
                    {
                        strXml.Append("	<sydwkjzz>3</sydwkjzz>");
                    }
                    else if (EntityOption11Toggle.IsChecked == true)
                    {
                        strXml.Append("	<sydwkjzz>4</sydwkjzz>");
                    }
                    else if (EntityOption12Toggle.IsChecked == true)
                    {
                        strXml.Append("	<sydwkjzz>5</sydwkjzz>");
                    }
                    else
                    {
                        strXml.Append("	<sydwkjzz></sydwkjzz>");
                    }
                    String mjfylzzkjzd = EntityOption13Toggle.IsChecked == true ? "Y" : "";
                    strXml.Append("	<mjfylzzkjzd>" + mjfylzzkjzd + "</mjfylzzkjzd>");
                    // When checked, cjtjjzzkjzd and nmzyhzscwkjzd carry 0, while mjfylzzkjzd,
                    // kjzdqt and the other single flags carry Y.
                    String cjtjjzzkjzd = EntityOption14Toggle.IsChecked == true ? "0" : "";
                    strXml.Append("	<cjtjjzzkjzd>" + cjtjjzzkjzd + "</cjtjjzzkjzd>");
                    String nmzyhzscwkjzd = EntityOption15Toggle.IsChecked == true ? "0" : "";
                    strXml.Append("	<nmzyhzscwkjzd>" + nmzyhzscwkjzd + "</nmzyhzscwkjzd>");
                    String kjzdqt = EntityOption16Toggle.IsChecked == true ? "Y" : "";
                    strXml.Append("	<kjzdqt>" + kjzdqt + "</kjzdqt>");
                    String sfyss = ListedYesToggle.IsChecked == true ? "1" : (ListedNoToggle.IsChecked == true ? "0" : "");
                    strXml.Append("	<sfyss>" + sfyss + "</sfyss>");
                    // The stock code is copied as typed; only the exchange name written next is
                    // trimmed.
                    strXml.Append("	<ssgpdm>" + StockCodeBox.Text + "</ssgpdm>");
                    if (!String.IsNullOrEmpty(ListingExchangeBox.Text))
                    {
                        // Only the text before the first '|' is sent, so a box value of code|name
                        // becomes code. The box text must contain '|'. Without it, IndexOf returns
                        // -1, Substring throws ArgumentOutOfRangeException, and the build ends.
                        strXml.Append("	<ssjysmc>" + ListingExchangeBox.Text.Substring(0,ListingExchangeBox.Text.IndexOf("|")) + "</ssjysmc>");
                    }
                    else
                    {
                        strXml.Append("	<ssjysmc></ssjysmc>");
                    }
                    // The box behind jzbwb goes through GetCodes like the other coded boxes.
                    String zzbwb = GetCodes(ControllerReportBox.Text);
                    strXml.Append("	<jzbwb>" + zzbwb + "</jzbwb>");
                    String sfqyjtzzkgqy = GroupControlledYesToggle.IsChecked == true ? "1" : (GroupControlledNoToggle.IsChecked == true ? "0" : "");
                    strXml.Append("	<sfqyjtzzkgqy>" + sfqyjtzzkgqy + "</sfqyjtzzkgqy>");
                    // The group controller's name is escaped. The chain box written next goes
                    // through GetCodes instead.
                    strXml.Append("	<qyjtzzkgqymc>" + System.Security.SecurityElement.Escape(GroupControllerNameBox.Text) + "</qyjtzzkgqymc>");
                    String zzkgqyszgj = GetCodes(GroupControlChainBox.Text);
                    strXml.Append("	<zzkgqyszgj>" + zzkgqyszgj + "</zzkgqyszgj>");
                    String sfgbbsqy = GuaranteeYesToggle.IsChecked == true ? "1" : (GuaranteeNoToggle.IsChecked == true ? "0" : "");
                    strXml.Append("	<sfgbbsqy>" + sfgbbsqy + "</sfgbbsqy>");
                    // gljyndtqzllxDm is built as a comma-separated list of codes for the checked
                    // boxes, in the fixed order 0, 1, 2, 3. It starts as null, and appending to
                    // null yields just the appended text. Each later code gets a leading comma
                    // only once the list is non-empty. For example, checking ReportNoteCheck01 and
                    // ReportNoteCheck03 gives 0,2, while checking only ReportNoteCheck02 gives 1.
                    String gljyndtqzllxDm = null;
                    if (ReportNoteCheck01.IsChecked == true)
                    {
                        gljyndtqzllxDm += "0";
                    }
                    if (ReportNoteCheck02.IsChecked == true)
                    {
                        if (!String.IsNullOrEmpty(gljyndtqzllxDm))
                        {
                            gljyndtqzllxDm += ",1";
                        }
                        else
                        {
                            gljyndtqzllxDm += "1";
                        }
                    }
                    if (ReportNoteCheck03.IsChecked == true)
                    {
                        if (!String.IsNullOrEmpty(gljyndtqzllxDm))
                        {
                            gljyndtqzllxDm += ",2";
                        }
                        else
                        {
                            gljyndtqzllxDm += "2";
                        }
                    }
                    // G000000wu contributes code 3, the last code in the list.
                    if (G000000wu.IsChecked == true)
                    {
                        if (!String.IsNullOrEmpty(gljyndtqzllxDm))
                        {
                            gljyndtqzllxDm += ",3";
                        }
                        else
                        {
                            gljyndtqzllxDm += "3";
                        }
                    }
                    // With no box checked the value is still null, and an empty element is
                    // written.
                    if (!String.IsNullOrEmpty(gljyndtqzllxDm))
                    {
                        strXml.Append("	<gljyndtqzllxDm>" + gljyndtqzllxDm + "</gljyndtqzllxDm>");
                    }
                    else
                    {
                        strXml.Append("	<gljyndtqzllxDm></gljyndtqzllxDm>");
                    }
                    // The last two yes/no pairs follow the same three-state rule, and then
                    // jbxxForm closes.
                    String sfyydj = RegisteredAgentYesToggle.IsChecked == true ? "1" : (RegisteredAgentNoToggle.IsChecked == true ? "0" : "");
                    strXml.Append("	<sfyydj>" + sfyydj + "</sfyydj>");
                    String sfqdcbftxy = ReportingEntityYesToggle.IsChecked == true ? "1" : (ReportingEntityNoToggle.IsChecked == true ? "0" : "");
                    strXml.Append("	<sfqdcbftxy>" + sfqdcbftxy + "</sfqdcbftxy>");
                    strXml.Append("</jbxxForm>");
                    strXml.Append("<qygjglryxxGrid>");
                    // Manager rows are filtered only for the deleted state. Unlike the shareholder
                    // grid there is no blank-row test, so an empty row still produces a full
                    // qygjglryxxGridlbVO with empty child elements.
                    List<M_SB_GN2016_GLRYXXEntity> qygjglryxxGridEntity = managerInfoGrid.DataSource.Where<M_SB_GN2016_GLRYXXEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_GLRYXXEntity>();
                    foreach(var item in qygjglryxxGridEntity){
                        strXml.Append("	<qygjglryxxGridlbVO>");
                        // ZWMC, XM and ZJHM are copied as typed, while GJDQ and ZJMC go through
                        // GetCodes.
                        strXml.Append("<zwmc>" + item.ZWMC + "</zwmc>");
                        strXml.Append("<xm>" + item.XM + "</xm>");
                        String gjdq = GetCodes(item.GJDQ);
                        strXml.Append("<gjhdqszDm>" + gjdq + "</gjhdqszDm>");
                        String sfzjlx = GetCodes(item.ZJMC);
                        strXml.Append("<sfzjlxDm>" + sfzjlx + "</sfzjlxDm>");
                        strXml.Append("<sfzjhm>" + item.ZJHM + "</sfzjhm>");
                        // Both dates start as empty strings and are replaced only when their
                        // source text is non-blank. They use the same parse-and-reformat rule as
                        // the shareholder date, so either one can be present without the other.
                        String rzrqq = "",rzrqz="";
                        if (item.QSRQ != "" && item.QSRQ != null)
                        {
                            rzrqq = Convert.ToDateTime(item.QSRQ).ToString("yyyy-MM-dd");
                        }
                        if (item.JZRQ != "" && item.JZRQ != null)
                        {
                            rzrqz = Convert.ToDateTime(item.JZRQ).ToString("yyyy-MM-dd");
                        }
                        strXml.Append("<rzrqq>" + rzrqq + "</rzrqq>");
                        strXml.Append("<rzrqz>" + rzrqz + "</rzrqz>");
                        // WRFMC is written under the wtfmc tag. It is escaped, so a null value
                        // leaves the element empty.
                        strXml.Append("<wtfmc>" + System.Security.SecurityElement.Escape(item.WRFMC) + "</wtfmc>");
                        strXml.Append("	</qygjglryxxGridlbVO>");
                    }
                    strXml.Append("</qygjglryxxGrid>");
                    // nsrxxForm is filled from the selected enterprise and the app-wide report
                    // status, not from this form's boxes. The taxpayer name and id written here
                    // can therefore differ from the nsrmc and nsrsbh typed into jbxxForm.
                    strXml.Append("<nsrxxForm>");
                    // nsrsbh is the enterprise's QYSH as stored; the name from QYMC is escaped.
                    strXml.Append("	<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                    strXml.Append("	<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>");
                    // App.EnterpriseReportStatusList is indexed first by the enterprise's QYSH and
                    // then by voucherTypeCode. The entry for this pair must exist, and its SBSSQQ
                    // and SBSSQZ must parse as dates, or the build throws. Both values are
                    // rewritten as yyyy-MM-dd.
                    strXml.Append("	<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>");
                    strXml.Append("	<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>");
                    // This fddbr comes from the enterprise's QYFRDB, while the fddbr in jbxxForm
                    // comes from txtG000000FDDBR.
                    strXml.Append("	<fddbr>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYFRDB) + "</fddbr>");
                    // kjzgmc, sbsxDm1 and, in slxxForm, slr are fixed literals that do not depend
                    // on any input.
                    strXml.Append("	<kjzgmc>1234</kjzgmc>");
                    // sbrq1, tbrq, and later dlsbrq and slrq all take today's local date from
                    // DateTime.Now, formatted as yyyy-MM-dd. Each one reads the clock separately.
                    strXml.Append("	<sbrq1>" + DateTime.Now.ToString("yyyy-MM-dd") + "</sbrq1>");
                    strXml.Append("	<tbrq>" + DateTime.Now.ToString("yyyy-MM-dd") + "</tbrq>");
                    strXml.Append("	<sbsxDm1>11</sbsxDm1>");
                    strXml.Append("</nsrxxForm>");
                    strXml.Append("<qybmxxGrid>");
                    // Department rows copy every column as typed, with no code lookup and no
                    // escaping. ZZFW is written under ywfw and YGSL under zgrs, so the tag names
                    // do not follow the property names.
                    List<M_SB_GN2016_QYNBXXEntity> qybmxxGridEntity = enterpriseInfoGrid.DataSource.Where<M_SB_GN2016_QYNBXXEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_QYNBXXEntity>();
                    foreach (var item in qybmxxGridEntity)
                    {
                        strXml.Append("	<qybmxxGridlbVO>");
                        strXml.Append("<bmmc>"+item.BMMC +"</bmmc>");
                        strXml.Append("<ywfw>" + item.ZZFW + "</ywfw>");
                        strXml.Append("<zgrs>" + item.YGSL + "</zgrs>");
                        strXml.Append("<sjbmmc>" + item.SJBMMC + "</sjbmmc>");
                        strXml.Append("	</qybmxxGridlbVO>");
                    }
                    strXml.Append("</qybmxxGrid>");
                    // Most of the acceptance block is empty: dljbr, dljbrzyzjhm and slswjg are
                    // always blank. Only the two dates and the fixed slr carry text.
                    strXml.Append("<slxxForm>");
                    strXml.Append("	<dljbr></dljbr>");
                    strXml.Append("	<dljbrzyzjhm></dljbrzyzjhm>");
                    strXml.Append("	<dlsbrq>"+DateTime.Now.ToString("yyyy-MM-dd")+"</dlsbrq>");
                    strXml.Append("	<slr>15100wsbst0</slr>");
                    strXml.Append("	<slrq>"+DateTime.Now.ToString("yyyy-MM-dd")+"</slrq>");
                    strXml.Append("	<slswjg></slswjg>");
                    strXml.Append("</slxxForm>");
                    // GetTBBD is called last in the section, and whatever it returns is placed
                    // between the tbbd tags as is.
                    strXml.Append("<tbbd>" + GetTBBD() + "</tbbd>");
                    strXml.Append("		</qyndglywwlbg2016_G000000>");
                }

                // From here on, each section wrapper is appended whether or not its tab is
                // visible. A hidden tab therefore still produces the open and close tags, with
                // only tab whitespace between them.
                strXml.Append("		<qyndglywwlbg2016_G100000>");
                if (tiG100000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<qtglxxForm>");
                    // qtglxxForm is built entirely from this tab's boxes: amounts and a ratio
                    // through the helper, one yes/no pair, and the checked note boxes.
                    strXml.Append(Common.GetApplyRowForCommonGLBB(BondAmountBox.Text, "glzqtzje", true, true));
                    strXml.Append(Common.GetApplyRowForCommonGLBB(EnterpriseAmountBox.Text, "qytzje", true, true));
                    strXml.Append(Common.GetApplyRowForCommonGLBB(txtG100000ZZBL.Text, "zzbl", true, true));
                    // G100000FTXYS is the Yes side and ForeignTradeNoToggle the No side. The
                    // three-state rule is the same as in jbxxForm, giving 1, 0 or empty.
                    String sfqdcbftxy = G100000FTXYS.IsChecked == true ? "1" : (ForeignTradeNoToggle.IsChecked == true ? "0" : "");
                    strXml.Append("	<sfqdcbftxy>" + sfqdcbftxy + "</sfqdcbftxy>");
                    strXml.Append(Common.GetApplyRowForCommonGLBB(txtG100000CBJE.Text, "sjftcbje", true, true));
                    strXml.Append(Common.GetApplyRowForCommonGLBB(PaidAmountBox.Text, "bnjrzfje", true, true));
                    strXml.Append(Common.GetApplyRowForCommonGLBB(txtG100000BCJE.Text, "bntcbcje", true, true));
                    // This is the same list-building as for the G000000 note boxes, but over
                    // ReportNoteCheck04 to 07, which map to 0 to 3. For example, 05 and 07 checked
                    // give 1,3. It is a separate local variable, so the two sections never share
                    // values.
                    String gljyndtqzllxDm = null;
                    if (ReportNoteCheck04.IsChecked == true)
                    {
                        gljyndtqzllxDm += "0";
                    }
                    if (ReportNoteCheck05.IsChecked == true)
                    {
                        if (!String.IsNullOrEmpty(gljyndtqzllxDm))
                        {
                            gljyndtqzllxDm += ",1";
                        }
                        else
                        {
                            gljyndtqzllxDm += "1";
                        }
                    }
                    if (ReportNoteCheck06.IsChecked == true)
                    {
                        if (!String.IsNullOrEmpty(gljyndtqzllxDm))
                        {
                            gljyndtqzllxDm += ",2";
                        }
                        else
                        {
                            gljyndtqzllxDm += "2";
                        }
                    }
                    if (ReportNoteCheck07.IsChecked == true)
                    {
                        if (!String.IsNullOrEmpty(gljyndtqzllxDm))
                        {
                            gljyndtqzllxDm += ",3";
                        }
                        else
                        {
                            gljyndtqzllxDm += "3";
                        }
                    }
                    if (!String.IsNullOrEmpty(gljyndtqzllxDm))
                    {
                        strXml.Append("	<gljyndtqzllxDm>" + gljyndtqzllxDm + "</gljyndtqzllxDm>");
                    }
                    else
                    {
                        strXml.Append("	<gljyndtqzllxDm></gljyndtqzllxDm>");
                    }
                    strXml.Append("</qtglxxForm>");
                    strXml.Append("<gljyxxGrid>");

                    // Summary rows write HC as ewbhxh. GLJYLX goes through the helper with false
                    // as the last argument, while the four amount columns pass true.
                    List<M_SB_GN2016_GLHZMXEntity> gljyxxGridEntity = managerSummaryGrid.DataSource.Where<M_SB_GN2016_GLHZMXEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_GLHZMXEntity>();
                    foreach (var item in gljyxxGridEntity)
                    {
                        strXml.Append("	<gljyxxGridlbVO>");
                        strXml.Append("<ewbhxh>" + item.HC.ToString() + "</ewbhxh>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.GLJYLX, "ewbhmc", true, false));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JWGLJYJE, "jwgljyje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JNGLJYJE, "jngljyje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.GLJYHJ, "gljyhj", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JYZJE, "jyzje", true, true));
                        strXml.Append("	</gljyxxGridlbVO>");
                    }
                    strXml.Append("</gljyxxGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G100000>");
                strXml.Append("		<qyndglywwlbg2016_G101000>");
                // G101000 writes relation rows. The name is escaped, the four code columns go
                // through GetCodes, and ZJHM is written under the nsrsbh tag.
                if (tiG101000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<glgxbGrid>");
                    List<M_SB_GN2016_GLGXBEntity> glgxbGridEntity = relationGrid.DataSource.Where<M_SB_GN2016_GLGXBEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_GLGXBEntity>();
                    foreach (var item in glgxbGridEntity)
                    {
                        strXml.Append("	<glgxbGridlbVO>");
                        strXml.Append("<glfmc>" + System.Security.SecurityElement.Escape(item.GLFMC) + "</glfmc>");
                        String glflx = GetCodes(item.GLFLX);
                        strXml.Append("<gdglflxDm>" + glflx + "</gdglflxDm>");
                        String gjdq = GetCodes(item.GJDQ);
                        strXml.Append("<gjhdqszDm>" + gjdq + "</gjhdqszDm>");
                        String zjzl = GetCodes(item.ZJZL);
                        strXml.Append("<sfzjlxDm>" + zjzl + "</sfzjlxDm>");
                        strXml.Append("<nsrsbh>" + item.ZJHM + "</nsrsbh>");
                        String glgxlx = GetCodes(item.GLGXLX);
                        strXml.Append("<glgxlxDm>" + glgxlx + "</glgxlxDm>");
                        // Start and end dates are optional and independent. A row with only an end
                        // date gets an empty qsrq and a formatted jzrq.
                        String qsrq = "", jzrq = "";
                        if (item.QSRQ != "" && item.QSRQ != null)
                        {
                            qsrq = Convert.ToDateTime(item.QSRQ).ToString("yyyy-MM-dd");
                        }
                        if (item.JZRQ != "" && item.JZRQ != null)
                        {
                            jzrq = Convert.ToDateTime(item.JZRQ).ToString("yyyy-MM-dd");
                        }
                        strXml.Append("<qsrq>" + qsrq + "</qsrq>");
                        strXml.Append("<jzrq>" + jzrq + "</jzrq>");
                        strXml.Append("	</glgxbGridlbVO>");
                    }
                    strXml.Append("</glgxbGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G101000>");
                strXml.Append("		<qyndglywwlbg2016_G102000>");
                // G102000 to G106000 and G108000 share one row layout keyed on HC: row number,
                // label, related-party name, content code, amount and ratio. Between these
                // sections only the source grid and the row element name change.
                if (tiG102000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<yxzcsyqjybGrid>");
                    List<M_SB_GN2016_YXZCEntity> yxzcsyqjybGridEntity = ReportGridG102000.DataSource.Where<M_SB_GN2016_YXZCEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_YXZCEntity>();
                    foreach (var item in yxzcsyqjybGridEntity)
                    {
                        strXml.Append("	<yxzcsyqjybGridlbVO>");
                        // ewbhxh is the HC text as stored, so the row number in the output matches
                        // this grid even when the label is taken from another grid.
                        strXml.Append("<ewbhxh>" + item.HC.ToString() + "</ewbhxh>");

                        // The label depends on HC parsed as an integer and is read from rows of
                        // ReportGridG103000, not from this grid. HC below 6 uses row 0, 8 to 12
                        // use row 7, 16 to 20 use row 15, 23 to 27 use row 22, and 6, 13, 21 and
                        // 28 get ---. For example, HC 9 is above 7 and below 13, so row 7's GLJYLX
                        // is used. HC 14 fails every test and falls through to the row's own
                        // GLJYLX, as do 7, 15, 22, 29 and 30.
                        if (Convert.ToInt32(item.HC) < 6)
                        {
                            // These index reads require ReportGridG103000.DataSource to hold at
                            // least 23 rows whenever an HC between 23 and 27 appears, and
                            // correspondingly fewer for the lower ranges. HC must also be numeric
                            // text, since Convert.ToInt32 throws FormatException otherwise.
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[0].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (item.HC == "6" || item.HC == "13" || item.HC == "21" || item.HC == "28")
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB("---", "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 7 && Convert.ToInt32(item.HC) < 13)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[7].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 15 && Convert.ToInt32(item.HC) < 21)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[15].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 22 && Convert.ToInt32(item.HC) < 28)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[22].GLJYLX, "ewbhmc", true, false));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.GLJYLX, "ewbhmc", true, false));
                        }
                        // Rows 7, 14, 15, 22, 29 and 30 always get empty glfmc and gljynr,
                        // whatever the grid holds. All other rows take both values from the row.
                        if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                        {
                            strXml.Append("<glfmc></glfmc>");
                            strXml.Append("<gljynr></gljynr>");
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(item.GLFMC))
                            {
                                // Only the text after the first '|' is kept, so A01|Name becomes
                                // Name. With no '|', IndexOf returns -1, the start index becomes
                                // 0, and the whole value is sent. The result is escaped before it
                                // is written.
                                strXml.Append("<glfmc>" + System.Security.SecurityElement.Escape(item.GLFMC.Substring(item.GLFMC.IndexOf("|") + 1)) + "</glfmc>");
                            }
                            else
                            {
                                strXml.Append("<glfmc></glfmc>");
                            }
                            String GLJYNR = GetCodes(item.GLJYNR);
                            strXml.Append("<gljynr>" + GLJYNR + "</gljynr>");
                        }

                        // The amount is sent for every row, including rows whose name and content
                        // were blanked above.
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JYJE, "jyje", true, true));
                        // Rows 15 and 30 always send a ratio of 1.0000, whatever JYBL holds; every
                        // other row sends its own JYBL. Ratios go through GetApplyRowForCommonbl,
                        // a different helper from the one used for amounts.
                        if (item.HC == "15" || item.HC == "30")
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl("1.0000", "bl", true, true));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl(item.JYBL, "bl", true, true));
                        }
                        strXml.Append("	</yxzcsyqjybGridlbVO>");
                    }
                    strXml.Append("</yxzcsyqjybGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G102000>");
                strXml.Append("		<qyndglywwlbg2016_G103000>");
                // G103000 applies the same HC rules. Here the label source is the grid being
                // written, so label rows are read from the same grid as the data.
                if (tiG103000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<wxzcsyqjybGrid>");
                    // This filter builds a separate list from ReportGridG103000.DataSource. The
                    // label lookups index DataSource directly, so they see every row there,
                    // deleted or not.
                    List<M_SB_GN2016_WXZCEntity> wxzcsyqjybGridEntity = ReportGridG103000.DataSource.Where<M_SB_GN2016_WXZCEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_WXZCEntity>();
                    foreach (var item in wxzcsyqjybGridEntity)
                    {
                        strXml.Append("	<wxzcsyqjybGridlbVO>");
                        strXml.Append("<ewbhxh>" + item.HC.ToString() + "</ewbhxh>");
                        if (Convert.ToInt32(item.HC) < 6)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[0].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (item.HC == "6" || item.HC == "13" || item.HC == "21" || item.HC == "28")
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB("---", "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 7 && Convert.ToInt32(item.HC) < 13)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[7].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 15 && Convert.ToInt32(item.HC) < 21)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[15].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 22 && Convert.ToInt32(item.HC) < 28)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[22].GLJYLX, "ewbhmc", true, false));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.GLJYLX, "ewbhmc", true, false));
                        }
                        if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                        {
                            strXml.Append("<glfmc></glfmc>");
                            strXml.Append("<gljynr></gljynr>");
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(item.GLFMC))
                            {
                                strXml.Append("<glfmc>" + System.Security.SecurityElement.Escape(item.GLFMC.Substring(item.GLFMC.IndexOf("|") + 1)) + "</glfmc>");
                            }
                            else
                            {
                                strXml.Append("<glfmc></glfmc>");
                            }
                            String GLJYNR = GetCodes(item.GLJYNR);
                            strXml.Append("<gljynr>" + GLJYNR + "</gljynr>");
                        }

                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JYJE, "jyje", true, true));
                        if (item.HC == "15" || item.HC == "30")
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl("1.0000", "bl", true, true));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl(item.JYBL, "bl", true, true));
                        }
                        strXml.Append("	</wxzcsyqjybGridlbVO>");
                    }
                    strXml.Append("</wxzcsyqjybGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G103000>");
                strXml.Append("		<qyndglywwlbg2016_G104000>");
                // G104000 repeats the G102000 row layout over ReportGridG104000, with labels still
                // taken from ReportGridG103000.
                if (tiG104000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<yxzcshyqjybGrid>");
                    List<M_SB_GN2016_YXZCSYEntity> yxzcshyqjybGridEntity = ReportGridG104000.DataSource.Where<M_SB_GN2016_YXZCSYEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_YXZCSYEntity>();
                    foreach (var item in yxzcshyqjybGridEntity)
                    {
                        strXml.Append("	<yxzcshyqjybGridlbVO>");
                        strXml.Append("<ewbhxh>" + item.HC.ToString() + "</ewbhxh>");

                        if (Convert.ToInt32(item.HC) < 6)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[0].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (item.HC == "6" || item.HC == "13" || item.HC == "21" || item.HC == "28")
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB("---", "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 7 && Convert.ToInt32(item.HC) < 13)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[7].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 15 && Convert.ToInt32(item.HC) < 21)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[15].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 22 && Convert.ToInt32(item.HC) < 28)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[22].GLJYLX, "ewbhmc", true, false));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.GLJYLX, "ewbhmc", true, false));
                        }
                        if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                        {
                            strXml.Append("<glfmc></glfmc>");
                            strXml.Append("<gljynr></gljynr>");
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(item.GLFMC))
                            {
                                strXml.Append("<glfmc>" + System.Security.SecurityElement.Escape(item.GLFMC.Substring(item.GLFMC.IndexOf("|") + 1)) + "</glfmc>");
                            }
                            else
                            {
                                strXml.Append("<glfmc></glfmc>");
                            }
                            String GLJYNR = GetCodes(item.GLJYNR);
                            strXml.Append("<gljynr>" + GLJYNR + "</gljynr>");
                        }
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JYJE, "jyje", true, true));
                        if (item.HC == "15" || item.HC == "30")
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl("1.0000", "bl", true, true));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl(item.JYBL, "bl", true, true));
                        }
                        strXml.Append("	</yxzcshyqjybGridlbVO>");
                    }
                    strXml.Append("</yxzcshyqjybGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G104000>");
                strXml.Append("		<qyndglywwlbg2016_G105000>");
                // G105000 uses the same row layout over ReportGridG105000, under
                // wxzcshyqjybGridlbVO.
                if (tiG105000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<wxzcshyqjybGrid>");
                    List<M_SB_GN2016_WXZCSYEntity> wxzcshyqjybGridEntity = ReportGridG105000.DataSource.Where<M_SB_GN2016_WXZCSYEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_WXZCSYEntity>();
                    foreach (var item in wxzcshyqjybGridEntity)
                    {
                        strXml.Append("	<wxzcshyqjybGridlbVO>");
                        strXml.Append("<ewbhxh>" + item.HC.ToString() + "</ewbhxh>");
                        

                        if (Convert.ToInt32(item.HC) < 6)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[0].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (item.HC == "6" || item.HC == "13" || item.HC == "21" || item.HC == "28")
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB("---", "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 7 && Convert.ToInt32(item.HC) < 13)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[7].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 15 && Convert.ToInt32(item.HC) < 21)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[15].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 22 && Convert.ToInt32(item.HC) < 28)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[22].GLJYLX, "ewbhmc", true, false));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.GLJYLX, "ewbhmc", true, false));
                        }
                        if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                        {
                            strXml.Append("<glfmc></glfmc>");
                            strXml.Append("<gljynr></gljynr>");
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(item.GLFMC))
                            {
                                strXml.Append("<glfmc>" + System.Security.SecurityElement.Escape(item.GLFMC.Substring(item.GLFMC.IndexOf("|") + 1)) + "</glfmc>");
                            }
                            else
                            {
                                strXml.Append("<glfmc></glfmc>");
                            }
                            String GLJYNR = GetCodes(item.GLJYNR);
                            strXml.Append("<gljynr>" + GLJYNR + "</gljynr>");
                        }
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JYJE, "jyje", true, true));
                        if (item.HC == "15" || item.HC == "30")
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl("1.0000", "bl", true, true));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl(item.JYBL, "bl", true, true));
                        }
                        strXml.Append("	</wxzcshyqjybGridlbVO>");
                    }
                    strXml.Append("</wxzcshyqjybGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G105000>");
                strXml.Append("		<qyndglywwlbg2016_G106000>");
                // G106000 uses the same row layout over ReportGridG106000, under jrzcjybGridlbVO.
                if (tiG106000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<jrzcjybGrid>");
                    List<M_SB_GN2016_JYZCJYEntity> jrzcjybGridEntity = ReportGridG106000.DataSource.Where<M_SB_GN2016_JYZCJYEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_JYZCJYEntity>();
                    foreach (var item in jrzcjybGridEntity)
                    {
                        strXml.Append("	<jrzcjybGridlbVO>");
                        strXml.Append("<ewbhxh>" + item.HC.ToString() + "</ewbhxh>");

                        if (Convert.ToInt32(item.HC) < 6)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[0].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (item.HC == "6" || item.HC == "13" || item.HC == "21" || item.HC == "28")
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB("---", "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 7 && Convert.ToInt32(item.HC) < 13)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[7].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 15 && Convert.ToInt32(item.HC) < 21)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[15].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 22 && Convert.ToInt32(item.HC) < 28)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[22].GLJYLX, "ewbhmc", true, false));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.GLJYLX, "ewbhmc", true, false));
                        }
                        if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                        {
                            strXml.Append("<glfmc></glfmc>");
                            strXml.Append("<gljynr></gljynr>");
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(item.GLFMC))
                            {
                                strXml.Append("<glfmc>" + System.Security.SecurityElement.Escape(item.GLFMC.Substring(item.GLFMC.IndexOf("|") + 1)) + "</glfmc>");
                            }
                            else
                            {
                                strXml.Append("<glfmc></glfmc>");
                            }
                            String GLJYNR = GetCodes(item.GLJYNR);
                            strXml.Append("<gljynr>" + GLJYNR + "</gljynr>");
                        }
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JYJE, "jyje", true, true));
                        if (item.HC == "15" || item.HC == "30")
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl("1.0000", "bl", true, true));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl(item.JYBL, "bl", true, true));
                        }
                        strXml.Append("	</jrzcjybGridlbVO>");
                    }
                    strXml.Append("</jrzcjybGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G106000>");
                strXml.Append("		<qyndglywwlbg2016_G107000>");
                // G107000 writes two grids with the same shape: FinancingGrid under glrrzjGrid,
                // then FinancingDetailGrid under glrczjGrid. These rows have no HC rules. GLJYLX
                // is copied as typed, and every row carries its name, a content code and five
                // amounts.
                if (tiG107000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<glrrzjGrid>");
                    List<M_SB_GN2016_RTZJEntity> glrrzjGridEntity = FinancingGrid.DataSource.Where<M_SB_GN2016_RTZJEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_RTZJEntity>();
                    foreach (var item in glrrzjGridEntity)
                    {
                        strXml.Append("	<glrrzjGridlbVO>");
                        strXml.Append("<gljylx>" + item.GLJYLX + "</gljylx>");
                        if (!String.IsNullOrEmpty(item.GLFMC))
                        {
                            strXml.Append("<glfmc>" + System.Security.SecurityElement.Escape(item.GLFMC.Substring(item.GLFMC.IndexOf("|") + 1)) + "</glfmc>");
                        }
                        else
                        {
                            strXml.Append("<glfmc></glfmc>");
                        }
                        
                        String gljynr = GetCodes(item.GLJYNR);
                        strXml.Append("<gljynr>" + gljynr + "</gljynr>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JDJE, "jdje", true, true));
                        // SJZYTS is written under bnsjzyts, and JWGLJYJE and JNGLJYJE under the
                        // tags ending in lx, so the tag names do not follow the property names.
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.SJZYTS, "bnsjzyts", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JWGLJYJE, "jwgljyjelx", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JNGLJYJE, "jngljyjelx", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.PJGLZQTZJE, "ndpjglzqtzje", true, true));
                        strXml.Append("	</glrrzjGridlbVO>");
                    }
                    strXml.Append("</glrrzjGrid>");

                    // The second grid starts only after the first has been closed; swapping the
                    // two blocks would swap their order in the output.
                    strXml.Append("<glrczjGrid>");
                    List<M_SB_GN2016_RTZJ2Entity> glrczjGridEntity = FinancingDetailGrid.DataSource.Where<M_SB_GN2016_RTZJ2Entity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_RTZJ2Entity>();
                    foreach (var item in glrczjGridEntity)
                    {
                        strXml.Append("	<glrczjGridlbVO>");
                        strXml.Append("<gljylx>" + item.GLJYLX + "</gljylx>");
                        if (!String.IsNullOrEmpty(item.GLFMC))
                        {
                            strXml.Append("<glfmc>" + System.Security.SecurityElement.Escape(item.GLFMC.Substring(item.GLFMC.IndexOf("|") + 1)) + "</glfmc>");
                        }
                        else
                        {
                            strXml.Append("<glfmc></glfmc>");
                        }
                        String gljynr = GetCodes(item.GLJYNR);
                        strXml.Append("<gljynr>" + gljynr + "</gljynr>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JDJE, "jdje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.SJZYTS, "bnsjzyts", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JWGLJYJE, "jwgljyjelx", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JNGLJYJE, "jngljyjelx", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.PJGLZQTZJE, "ndpjglzqtzje", true, true));
                        strXml.Append("	</glrczjGridlbVO>");
                    }
                    strXml.Append("</glrczjGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G107000>");
                strXml.Append("		<qyndglywwlbg2016_G108000>");
                // G108000 writes LaborGrid with the same HC-keyed row layout as G102000, again
                // taking labels from ReportGridG103000.
                if (tiG108000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<gllwbGrid>");
                    List<M_SB_GN2016_GLLWEntity> gllwbGridEntity = LaborGrid.DataSource.Where<M_SB_GN2016_GLLWEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_GLLWEntity>();
                    foreach (var item in gllwbGridEntity)
                    {
                        strXml.Append("	<gllwbGridlbVO>");
                        strXml.Append("<ewbhxh>" + item.HC.ToString() + "</ewbhxh>");

                        if (Convert.ToInt32(item.HC) < 6)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[0].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (item.HC == "6" || item.HC == "13" || item.HC == "21" || item.HC == "28")
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB("---", "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 7 && Convert.ToInt32(item.HC) < 13)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[7].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 15 && Convert.ToInt32(item.HC) < 21)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[15].GLJYLX, "ewbhmc", true, false));
                        }
                        else if (Convert.ToInt32(item.HC) > 22 && Convert.ToInt32(item.HC) < 28)
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(ReportGridG103000.DataSource[22].GLJYLX, "ewbhmc", true, false));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.GLJYLX, "ewbhmc", true, false));
                        }
                        if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                        {
                            strXml.Append("<glfmc></glfmc>");
                            strXml.Append("<gljynr></gljynr>");
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(item.GLFMC))
                            {
                                strXml.Append("<glfmc>" + System.Security.SecurityElement.Escape(item.GLFMC.Substring(item.GLFMC.IndexOf("|") + 1)) + "</glfmc>");
                            }
                            else
                            {
                                strXml.Append("<glfmc></glfmc>");
                            }
                            String GLJYNR = GetCodes(item.GLJYNR);
                            strXml.Append("<gljynr>" + GLJYNR + "</gljynr>");
                        }
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JYJE, "jyje", true, true));
                        if (item.HC == "15" || item.HC == "30")
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl("1.0000", "bl", true, true));
                        }
                        else
                        {
                            strXml.Append(Common.GetApplyRowForCommonbl(item.JYBL, "bl", true, true));
                        }
                        strXml.Append("	</gllwbGridlbVO>");
                    }
                    strXml.Append("</gllwbGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G108000>");
                strXml.Append("		<qyndglywwlbg2016_G109000>");
                // G109000 writes three parts in order: gxhlfpForm, the shareholder grid
                // qwwgdqkGrid, and the investment grid qyxtzbGrid.
                if (tiG109000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<gxhlfpForm>");
                    List<M_SB_GN2016_QYFPQKEntity> gxhlfpFormEntity = ProfitAllocationGrid.DataSource.Where<M_SB_GN2016_QYFPQKEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_QYFPQKEntity>();
                    // gxhlfpForm has no element per row. Every non-deleted row appends its five
                    // amount fragments directly inside the one form. Two rows therefore produce
                    // each tag twice in sequence, and zero rows leave the form empty.
                    foreach (var item in gxhlfpFormEntity)
                    {
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.GXHLJE, "gxhlje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JWGLJE, "jwglfgd", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JWFGLJE, "jwfglfgd", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JNGLJE, "jnglfgd", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JNFGLJE, "jnfglfgd", true, true));
                    }
                    strXml.Append("</gxhlfpForm>");
                    strXml.Append("<qwwgdqkGrid>");
                    List<M_SB_GN2016_QYGDQKEntity> qwwgdqkGridEntity = ShareholderStatusGrid.DataSource.Where<M_SB_GN2016_QYGDQKEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_QYGDQKEntity>();
                    foreach (var item in qwwgdqkGridEntity)
                    {
                        // A row in this grid is skipped only when GDMC, GDLX and GJDQ are all null
                        // or empty and GXHLJE is null, empty or exactly 0.00. A row with GXHLJE 0
                        // is kept, because the comparison is on the text.
                        Boolean d = false;
                        if((item.GDMC=="" || item.GDMC==null) && (item.GDLX=="" || item.GDLX==null)
                            && (item.GJDQ=="" || item.GJDQ==null) && (item.GXHLJE=="" || item.GXHLJE==null || item.GXHLJE=="0.00"))
                        {
                            d = true;
                        }
                        if (!d)
                        {
                            strXml.Append("	<qwwgdqkGridlbVO>");
                            // The shareholder name here goes through GetCodes, unlike the G000000
                            // shareholder name, which is sent as typed (XML-escaped).
                            String gdmc = GetCodes(item.GDMC);
                            strXml.Append("<gdmc>" + gdmc + "</gdmc>");
                            String gdlxDm = GetCodes(item.GDLX);
                            strXml.Append("<gdglflxDm>" + gdlxDm + "</gdglflxDm>");
                            String gjhdqszDm = GetCodes(item.GJDQ);
                            strXml.Append("<gjhdqszDm>" + gjhdqszDm + "</gjhdqszDm>");
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.GXHLJE, "gxhlje", true, true));
                            strXml.Append("	</qwwgdqkGridlbVO>");
                        }
                    }
                    strXml.Append("</qwwgdqkGrid>");
                    strXml.Append("<qyxtzbGrid>");
                    List<M_SB_GN2016_QYTZQKEntity> qyxtzbGridEntity = EquityInvestmentGrid.DataSource.Where<M_SB_GN2016_QYTZQKEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_QYTZQKEntity>();
                    foreach (var item in qyxtzbGridEntity)
                    {
                        // The total row, whose YF is 合计, is not sent. Every other row writes HC
                        // and YF as typed, followed by its four amounts through the helper.
                        if (item.YF != "合计")
                        {
                            strXml.Append("	<qyxtzbGridlbVO>");
                            strXml.Append("<ewbhxh>" + item.HC.ToString() + "</ewbhxh>");
                            strXml.Append("<ewbhmc>" + item.YF + "</ewbhmc>");
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.SYZQYJE, "syzqyje", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.SSZBJE, "sszbje", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.ZBFJJE, "zbgjje", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(item.PJQYTZJE, "pjqytzje", true, true));
                            strXml.Append("	</qyxtzbGridlbVO>");
                        }
                        
                    }
                    strXml.Append("</qyxtzbGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G109000>");
                strXml.Append("		<qyndglywwlbg2016_G110000>");
                // G110000 writes, in order, the member grid, the qtxxForm boxes, and the
                // basic-info grid.
                if (tiG110000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<cyfxxGrid>");
                    List<M_SB_GN2016_CYFXXEntity> cyfxxGridEntity = CostSharingMemberGrid.DataSource.Where<M_SB_GN2016_CYFXXEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_CYFXXEntity>();
                    foreach (var item in cyfxxGridEntity)
                    {
                        strXml.Append("	<cyfxxGridlbVO>");
                        strXml.Append("<cbftxymc>" + System.Security.SecurityElement.Escape(item.CBFTXYMC) + "</cbftxymc>");
                        strXml.Append("<xygcyfmc>" + System.Security.SecurityElement.Escape(item.XYGCYFMC) + "</xygcyfmc>");
                        // Names are escaped, and GJDQ, GLGXLX and the three BZ columns further
                        // down go through GetCodes.
                        String gjhdqszDm = GetCodes(item.GJDQ);
                        strXml.Append("<gjhdqszDm>" + gjhdqszDm + "</gjhdqszDm>");
                        String glgxlxDm = GetCodes(item.GLGXLX);
                        strXml.Append("<glgxlxDm>" + glgxlxDm + "</glgxlxDm>");
                        // Both agreement dates are optional and independent, and each uses the
                        // same parse-and-reformat rule as the other grids.
                        String xyqxq = "", xyzxrqz = "";
                        if (item.XYQSRQ != "" && item.XYQSRQ != null)
                        {
                            xyqxq = Convert.ToDateTime(item.XYQSRQ).ToString("yyyy-MM-dd");
                        }
                        if (item.XYZZRQ != "" && item.XYZZRQ != null)
                        {
                            xyzxrqz = Convert.ToDateTime(item.XYZZRQ).ToString("yyyy-MM-dd");
                        }
                        strXml.Append("<xyzxrqq>" + xyqxq + "</xyzxrqq>");
                        strXml.Append("<xyzxrqz>" + xyzxrqz + "</xyzxrqz>");
                        // Each of the three money items is written as a code from GetCodes
                        // followed by two amount fragments: ftcbje and ftcbrmb, jrzfje and
                        // jrzfrmb, then tcbcje and tcbcrmb.
                        String ftcbbz = GetCodes(item.SJFTCBBZ);
                        strXml.Append("<ftcbbz>" + ftcbbz + "</ftcbbz>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.SJFTCBJE, "ftcbje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.SJFTCBRMB, "ftcbrmb", true, true));
                        String jrzfbz = GetCodes(item.JRZFBZ);
                        strXml.Append("<jrzfbz>" + jrzfbz + "</jrzfbz>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JRZFJE, "jrzfje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JRZFRMB, "jrzfrmb", true, true));
                        String tcbcbz = GetCodes(item.TCBCBZ);
                        strXml.Append("<tcbcbz>" + tcbcbz + "</tcbcbz>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.TCBCJE, "tcbcje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.TCBCRMB, "tcbcrmb", true, true));
                        strXml.Append("	</cyfxxGridlbVO>");
                    }
                    strXml.Append("</cyfxxGrid>");
                    strXml.Append("<qtxxForm>");
                    // The AgreementSigned radios map to 1, 0 or empty under the three-state rule.
                    // The two explanation boxes are copied as typed.
                    String sfczfxycyf = AgreementSignedYesRadio.IsChecked == true ? "1" : (AgreementSignedNoRadio.IsChecked == true ? "0" : "");
                    strXml.Append("	<sfczfxycyf>" + sfczfxycyf + "</sfczfxycyf>");
                    strXml.Append("	<fxycyfsm>" + txtG110000300.Text + "</fxycyfsm>");
                    // bgzzqk takes the first checked radio: ChangeRadio gives 1, TransferRadio
                    // gives 2, and NoChangeTransferRadio gives 0. With none checked the element is
                    // empty. The values do not follow the order in which the radios are tested.
                    if (ChangeRadio.IsChecked == true)
                    {
                        strXml.Append("	<bgzzqk>1</bgzzqk>");
                    }
                    else if (TransferRadio.IsChecked == true)
                    {
                        strXml.Append("	<bgzzqk>2</bgzzqk>");
                    }
                    else if (NoChangeTransferRadio.IsChecked == true)
                    {
                        strXml.Append("	<bgzzqk>0</bgzzqk>");
                    }
                    else
                    {
                        strXml.Append("	<bgzzqk></bgzzqk>");
                    }
                    strXml.Append("	<bgzzsm>" + txtG110000400.Text + "</bgzzsm>");
                    strXml.Append("</qtxxForm>");
                    strXml.Append("<jbxxGrid>");
                    // Each basic-info row carries three optional dates, each handled on its own.
                    // It then writes three code-and-amount pairs, built the same way as in the
                    // member grid.
                    List<M_SB_GN2016_CBJBXXEntity> jbxxGridEntity = CostSharingBasicGrid.DataSource.Where<M_SB_GN2016_CBJBXXEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_CBJBXXEntity>();
                    foreach (var item in jbxxGridEntity)
                    {
                        strXml.Append("	<jbxxGridlbVO>");
                        // CBFTXY is written under cbftxymc, the same tag the member grid fills
                        // from CBFTXYMC.
                        strXml.Append("<cbftxymc>" + System.Security.SecurityElement.Escape(item.CBFTXY) + "</cbftxymc>");
                        String cbftxysjnrlxDm = GetCodes(item.YXSJNR);
                        strXml.Append("<cbftxysjnrlxDm>" + cbftxysjnrlxDm + "</cbftxysjnrlxDm>");
                        String qdrq1 = "", xyqxq = "", xyqxz = "";
                        if (item.QDRQ != "" && item.QDRQ != null)
                        {
                            qdrq1 = Convert.ToDateTime(item.QDRQ).ToString("yyyy-MM-dd");
                        }
                        if (item.XYQSRQ != "" && item.XYQSRQ != null)
                        {
                            xyqxq = Convert.ToDateTime(item.XYQSRQ).ToString("yyyy-MM-dd");
                        }
                        if (item.XYZZRQ != "" && item.XYZZRQ != null)
                        {
                            xyqxz = Convert.ToDateTime(item.XYZZRQ).ToString("yyyy-MM-dd");
                        }
                        strXml.Append("<qdrq1>" + qdrq1 + "</qdrq1>");
                        strXml.Append("<xyqxq>" + xyqxq + "</xyqxq>");
                        strXml.Append("<xyqxz>" + xyqxz + "</xyqxz>");
                        String bndyqsybz = GetCodes(item.YQSYZEBZ);
                        strXml.Append("<bndyqsybz>" + bndyqsybz + "</bndyqsybz>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.YQSYZEJE, "bndyqsyje", true, true));
                        String bndsjfscbbz = GetCodes(item.SJFSCBZEBZ);
                        strXml.Append("<bndsjfscbbz>" + bndsjfscbbz + "</bndsjfscbbz>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.SJFSCBZEJE, "bndsjfscbje", true, true));
                        String bndsjsybz = GetCodes(item.SJSYZEBZ);
                        strXml.Append("<bndsjsybz>" + bndsjsybz + "</bndsjsybz>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.SJSYZEJE, "bndsjsyje", true, true));
                        strXml.Append("	</jbxxGridlbVO>");
                    }
                    strXml.Append("</jbxxGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G110000>");
                strXml.Append("		<qyndglywwlbg2016_G111000>");
                // G111000 writes each payment row's HC, the XM label through the helper with
                // false, and two amounts with true.
                if (tiG111000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<dwzfkxqkbGrid>");
                    List<M_SB_GN2016_DWZFEntity> dwzfkxqkbGridEntity = ExternalPaymentGrid.DataSource.Where<M_SB_GN2016_DWZFEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_DWZFEntity>();
                    foreach (var item in dwzfkxqkbGridEntity)
                    {
                        strXml.Append("	<dwzfkxqkbGridlbVO>");
                        strXml.Append("<ewbhxh>" + item.HC.ToString() + "</ewbhxh>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.XM, "ewbhmc", true, false));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.BNDXJWZFJE, "bndxjwzfje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JWGLFJFJE, "bndxjwglfzfje", true, true));
                        strXml.Append("	</dwzfkxqkbGridlbVO>");
                    }
                    strXml.Append("</dwzfkxqkbGrid>");
                }
                strXml.Append("		</qyndglywwlbg2016_G111000>");
                // This section's tag ends in hj. Unlike earlier sections, its inner glfxxhj
                // element is written only when at least one non-deleted row exists.
                strXml.Append("		<qyndglywwlbg2016_G112000hj>");
                if (tiG112000Master.Visibility == System.Windows.Visibility.Visible)
                {
                    List<M_SB_GN2016_JWGLXXEntity> glfxxhjLV = JwglxxGrid.DataSource.Where<M_SB_GN2016_JWGLXXEntity>(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_JWGLXXEntity>();
                    // ToList never returns null, so the row count alone decides. With zero rows
                    // the section element stays empty.
                    if (glfxxhjLV != null && glfxxhjLV.Count > 0)
                    {
                        strXml.Append("<glfxxhj>");
                        foreach (M_SB_GN2016_JWGLXXEntity model in glfxxhjLV)
                        {
                            strXml.Append("	<glfxxhjlbVO>");
                            strXml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(model.NSRMC) + "</nsrmc>");
                            // NSRSBH keeps only the text after the first '|', as related-party
                            // names do. Substring is called on it directly, so it must not be null
                            // here.
                            strXml.Append("<nsrsbh>" + model.NSRSBH.Substring(model.NSRSBH.IndexOf("|") + 1) + "</nsrsbh>");
                            String country = GetCodes(model.ZCDZGJDQ);
                            strXml.Append("<zcdgj>" + country + "</zcdgj>");
                            String country1 = GetCodes(model.JYDZGJDQ);
                            strXml.Append("<jydgj>" + country1 + "</jydgj>");
                            strXml.Append("<jyfw>" + model.YYFW + "</jyfw>");
                            strXml.Append("<sysdsxzdszmc>" + model.SZMC + "</sysdsxzdszmc>");
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.SJSF, "sjsf", true, true));
                            String sd = GetCodes(model.ZCZBBZ);
                            strXml.Append("<zczbbz>" + sd + "</zczbbz>");
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.ZCZBJE, "zczb", true, true));
                            String sd1 = GetCodes(model.TZZEBZ);
                            strXml.Append("<tzzebz>" + sd1 + "</tzzebz>");
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.TZZEJE, "tzze", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.SSYH, "ssyh", true, true));
                            String sakmslm = GetCodes(model.SSHY);
                            strXml.Append("<hyDm>" + sakmslm + "</hyDm>");
                            // QSRQ and JZRQ are optional. A blank value gives an empty element;
                            // otherwise the date is reformatted as yyyy-MM-dd.
                            if (model.QSRQ == "" || model.QSRQ == null)
                            {
                                strXml.Append("<nsndqsrq></nsndqsrq>");
                            }
                            else
                            {
                                strXml.Append("<nsndqsrq>" + Convert.ToDateTime(model.QSRQ).ToString("yyyy-MM-dd") + "</nsndqsrq>");
                            }
                            if (model.JZRQ == "" || model.JZRQ == null )
                            {
                                strXml.Append("<nsndjzrq></nsndjzrq>");
                            }
                            else
                            {
                                strXml.Append("<nsndjzrq>" + Convert.ToDateTime(model.JZRQ).ToString("yyyy-MM-dd") + "</nsndjzrq>");
                            }
                            
                            // These four yes/no columns are written inverted: a stored 1 is sent
                            // as 0 and a stored 0 as 1, and any other value gives an empty
                            // element. For example, DLFr 1 produces sfdlfr 0, and DLFr 0 produces
                            // sfdlfr 1.
                            String sfdlfr = (model.DLFr == "1") ? "0" : ((model.DLFr == "0") ? "1" : "");
                            strXml.Append("<sfdlfr>" + sfdlfr + "</sfdlfr>");
                            strXml.Append("<fddbr>" + model.FDDBR + "</fddbr>");
                            String sfdlhs = (model.DLHS == "1") ? "0" : ((model.DLHS == "0") ? "1" : "");
                            strXml.Append("<sfdlhs>" + sfdlhs + "</sfdlhs>");
                            String sfbzgbcwbb = (model.BZGBCWBB == "1") ? "0" : ((model.BZGBCWBB == "0") ? "1" : "");
                            strXml.Append("<sfbzgbcwbb>" + sfbzgbcwbb + "</sfbzgbcwbb>");
                            String sfyss = (model.SSGS == "1") ? "0" : ((model.SSGS == "0") ? "1" : "");
                            strXml.Append("<sfyss>" + sfyss + "</sfyss>");
                            // SSGPDM and SSJYS are copied as typed, with no trimming at '|',
                            // unlike the exchange box in jbxxForm.
                            strXml.Append("<ssgpdm>" + model.SSGPDM + "</ssgpdm>");
                            strXml.Append("<ssjysmc>" + model.SSJYS + "</ssjysmc>");
                            String jzbwb = GetCodes(model.JZBWB);
                            strXml.Append("<jzbwb>" + jzbwb + "</jzbwb>");
                            strXml.Append("	</glfxxhjlbVO>");
                        }
                        strXml.Append("</glfxxhj>");
                    }
                }
                strXml.Append("		</qyndglywwlbg2016_G112000hj>");
                strXml.Append("		<qyndglywwlbg2016_G113010>");
                // G113010 writes the financial grid and then the note box. Its grid element and bz
                // are written even when the grid has no rows.
                if (tiG113010Master.Visibility == System.Windows.Visibility.Visible)
                {
                    strXml.Append("<ndgljycwzkGrid>");
                    List<M_SB_GN2016_CWZKGBEntity> ndgljycwzkGridEntity = SingleFinancialGrid.DataSource.Where<M_SB_GN2016_CWZKGBEntity>(t => t.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_CWZKGBEntity>();
                    foreach (var item in ndgljycwzkGridEntity)
                    {
                        strXml.Append("	<ndgljycwzkGridlbVO>");
                        strXml.Append("<ewbhxh>" + item.HC.ToString() + "</ewbhxh>");
                        // The XM label goes through the helper with false and the five amounts
                        // with true. The consolidated section below writes the same columns.
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.XM, "ewbhmc", true, false));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JWGLJY, "jwgljyje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JWFGLJY, "jwfgljyje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JNGLJY, "jngljyje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.JNFGLJY, "jnfgljyje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(item.HJ, "hj", true, true));
                        strXml.Append("	</ndgljycwzkGridlbVO>");
                    }
                    strXml.Append("</ndgljycwzkGrid>");
                    strXml.Append("<bz>" + SingleStatementNoteBox.Text + "</bz>");
                }
                strXml.Append("		</qyndglywwlbg2016_G113010>");
                strXml.Append("		<qyndglywwlbg2016_G113020>");
                if (tiG113020Master.Visibility == System.Windows.Visibility.Visible)
                {
                    List<M_SB_GN2016_CWZKHBEntity> hbGridLV = ConsolidatedFinancialGrid.DataSource.Where<M_SB_GN2016_CWZKHBEntity>(o => o.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_CWZKHBEntity>();
                    // Here the grid tags depend on rows existing, checked once before and once
                    // after the loop. With no rows the loop body never runs, so the section holds
                    // only bz. The two checks must stay the same for the open and close tags to
                    // stay paired.
                    if (hbGridLV != null && hbGridLV.Count > 0)
                    {
                        strXml.Append("<ndgljycwzkhbGrid>");
                    }
                    foreach (M_SB_GN2016_CWZKHBEntity model in hbGridLV)
                    {
                        strXml.Append("	<ndgljycwzkhbGridlbVO>");
                        strXml.Append("<ewbhxh>" + model.HC.ToString() + "</ewbhxh>");
                        strXml.Append(Common.GetApplyRowForCommonGLBB(model.XM, "ewbhmc", true, false));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(model.JWGLJY, "jwgljyje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(model.JWFGLJY, "jwfgljyje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(model.JNGLJY, "jngljyje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(model.JNFGLJY, "jnfgljyje", true, true));
                        strXml.Append(Common.GetApplyRowForCommonGLBB(model.HJ, "hj", true, true));
                        strXml.Append("	</ndgljycwzkhbGridlbVO>");
                    }
                    if (hbGridLV != null && hbGridLV.Count > 0)
                    {
                        strXml.Append("</ndgljycwzkhbGrid>");
                    }
                    // bz is written whenever the tab is visible, even when the grid tags were
                    // skipped.
                    strXml.Append("<bz>" + ConsolidatedStatementNoteBox.Text + "</bz>");
                }
                strXml.Append("		</qyndglywwlbg2016_G113020>");
                strXml.Append("		<qyndglywwlbg2016_G114010>");
                // G114010 and G114011 use the same row type and columns, taken from
                // fundStatementGrid and fundStatementDetailGrid and written under gbbgGrid and
                // gbbgywbGrid. Each grid element is written only when at least one non-deleted row
                // exists.
                if (tiG114010Master.Visibility == System.Windows.Visibility.Visible)
                {
                    List<M_SB_GN2016_YSFBBEntity> gbbgGridLV = fundStatementGrid.DataSource.Where<M_SB_GN2016_YSFBBEntity>(o => o.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_YSFBBEntity>();
                    if (gbbgGridLV != null && gbbgGridLV.Count > 0)
                    {
                        strXml.Append("<gbbgGrid>");
                        foreach (M_SB_GN2016_YSFBBEntity model in gbbgGridLV)
                        {
                            strXml.Append("	<gbbgGridlbVO>");
                            String country = GetCodes(model.GJDQ);
                            strXml.Append("<gjhdqszDm>" + country + "</gjhdqszDm>");
                            // The tag names do not follow the property names: SRFGL goes to
                            // fglfsr, SRGLF to glfsr, and CLSY to lcsy.
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.SRFGL, "fglfsr", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.SRGLF, "glfsr", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.SRZJ, "zjsr", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.SQLR, "sqlr", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.YJNQYSDS, "yjnqysds", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.JTQYSDS, "bnjtdsqysds", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.ZCZB, "zczb", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.CLSY, "lcsy", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.GYRS, "gyrs", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.YXZC, "yxzc", true, true));
                            strXml.Append("	</gbbgGridlbVO>");
                        }
                        strXml.Append("</gbbgGrid>");
                    }
                }
                strXml.Append("		</qyndglywwlbg2016_G114010>");
                strXml.Append("		<qyndglywwlbg2016_G114011>");
                if (tiG114011Master.Visibility == System.Windows.Visibility.Visible)
                {
                    // Apart from the source grid and the element names, this body matches G114010
                    // line for line, so both blocks must change together to keep their output
                    // alike.
                    List<M_SB_GN2016_YSFBBEntity> gbbgywbGridLV = fundStatementDetailGrid.DataSource.Where<M_SB_GN2016_YSFBBEntity>(o => o.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_YSFBBEntity>();
                    if (gbbgywbGridLV != null && gbbgywbGridLV.Count > 0)
                    {
                        strXml.Append("<gbbgywbGrid>");
                        foreach (M_SB_GN2016_YSFBBEntity model in gbbgywbGridLV)
                        {
                            strXml.Append("	<gbbgywbGridlbVO>");
                            String country = GetCodes(model.GJDQ);
                            strXml.Append("<gjhdqszDm>" + country + "</gjhdqszDm>");
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.SRFGL, "fglfsr", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.SRGLF, "glfsr", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.SRZJ, "zjsr", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.SQLR, "sqlr", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.YJNQYSDS, "yjnqysds", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.JTQYSDS, "bnjtdsqysds", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.ZCZB, "zczb", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.CLSY, "lcsy", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.GYRS, "gyrs", true, true));
                            strXml.Append(Common.GetApplyRowForCommonGLBB(model.YXZC, "yxzc", true, true));
                            strXml.Append("	</gbbgywbGridlbVO>");
                        }
                        strXml.Append("</gbbgywbGrid>");
                    }
                }
                strXml.Append("		</qyndglywwlbg2016_G114011>");
                strXml.Append("		<qyndglywwlbg2016_G114020>");
                // G114020 and G114021 write activity flags for each entity. Each boolean column
                // becomes 1 when true and 0 otherwise, so, unlike the yes/no toggles, a flag is
                // never empty.
                if (tiG114020Master.Visibility == System.Windows.Visibility.Visible)
                {
                    List<M_SB_GN2016_CYSTMDEntity> kgqyywhdxxGridLV = ownerCapitalGrid.DataSource.Where<M_SB_GN2016_CYSTMDEntity>(o => o.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_CYSTMDEntity>();
                    if (kgqyywhdxxGridLV != null && kgqyywhdxxGridLV.Count > 0)
                    {
                        strXml.Append("<kgqyywhdxxGrid>");
                        foreach (M_SB_GN2016_CYSTMDEntity model in kgqyywhdxxGridLV)
                        {
                            strXml.Append("	<kgqyywhdxxGridlbVO>");
                            String country = GetCodes(model.GJDQ);
                            strXml.Append("<gjhdqszDm>" + country + "</gjhdqszDm>");
                            // STMC is escaped; STZCDZ is copied as typed under zcszd.
                            strXml.Append("<cystmc>" + System.Security.SecurityElement.Escape(model.STMC) + "</cystmc>");
                            strXml.Append("<zcszd>" + model.STZCDZ + "</zcszd>");
                            // Only true gives 1, so if these columns are nullable, null is sent as
                            // 0 just like false.
                            String yffy = (model.YF == true) ? "1" : "0";
                            strXml.Append("<yffy>" + yffy + "</yffy>");
                            String wxzcje = (model.CYGLWXZC == true) ? "1" : "0";
                            strXml.Append("<wxzcje>" + wxzcje + "</wxzcje>");
                            String wpcgfje = (model.CG == true) ? "1" : "0";
                            strXml.Append("<wpcgfje>" + wpcgfje + "</wpcgfje>");
                            String sccb = (model.SCZZ == true) ? "1" : "0";
                            // SCZZ is written under sccb1, the only flag tag that contains a
                            // digit.
                            strXml.Append("<sccb1>" + sccb + "</sccb1>");
                            String xsfyje = (model.XSSCYXFX == true) ? "1" : "0";
                            strXml.Append("<xsfyje>" + xsfyje + "</xsfyje>");
                            String glfyje = (model.XZGLZFZC == true) ? "1" : "0";
                            strXml.Append("<glfyje>" + glfyje + "</glfyje>");
                            String tglwcbje = (model.LWFW == true) ? "1" : "0";
                            strXml.Append("<tglwcbje>" + tglwcbje + "</tglwcbje>");
                            String rzje = (model.JTNBRZ == true) ? "1" : "0";
                            strXml.Append("<rzje>" + rzje + "</rzje>");
                            String jrfw = (model.JRFW == true) ? "1" : "0";
                            strXml.Append("<jrfw>" + jrfw + "</jrfw>");
                            String bxfje = (model.BX == true) ? "1" : "0";
                            strXml.Append("<bxfje>" + bxfje + "</bxfje>");
                            String cygf = (model.CYGFHQTQYSY == true) ? "1" : "0";
                            strXml.Append("<cygf>" + cygf + "</cygf>");
                            String fyyqy = (model.FYYQY == true) ? "1" : "0";
                            strXml.Append("<fyyqy>" + fyyqy + "</fyyqy>");
                            String qt = (model.QT == true) ? "1" : "0";
                            strXml.Append("<qt>" + qt + "</qt>");
                            strXml.Append("	</kgqyywhdxxGridlbVO>");
                        }
                        strXml.Append("</kgqyywhdxxGrid>");
                    }
                }
                strXml.Append("		</qyndglywwlbg2016_G114020>");
                strXml.Append("		<qyndglywwlbg2016_G114021>");
                // G114021 repeats G114020 over ownerCapitalDetailGrid, under kgqyywhdxxywbGrid.
                if (tiG114021Master.Visibility == System.Windows.Visibility.Visible)
                {
                    List<M_SB_GN2016_CYSTMDEntity> kgqyywhdxxywbGridLV = ownerCapitalDetailGrid.DataSource.Where<M_SB_GN2016_CYSTMDEntity>(o => o.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList<M_SB_GN2016_CYSTMDEntity>();
                    if (kgqyywhdxxywbGridLV != null && kgqyywhdxxywbGridLV.Count > 0)
                    {
                        strXml.Append("<kgqyywhdxxywbGrid>");
                        foreach (M_SB_GN2016_CYSTMDEntity model in kgqyywhdxxywbGridLV)
                        {
                            strXml.Append("	<kgqyywhdxxywbGridlbVO>");
                            String country = GetCodes(model.GJDQ);
                            strXml.Append("<gjhdqszDm>" + country + "</gjhdqszDm>");
                            strXml.Append("<cystmc>" + System.Security.SecurityElement.Escape(model.STMC) + "</cystmc>");
                            strXml.Append("<zcszd>" + model.STZCDZ + "</zcszd>");
                            String yffy = (model.YF == true) ? "1" : "0";
                            strXml.Append("<yffy>" + yffy + "</yffy>");
                            String wxzcje = (model.CYGLWXZC == true) ? "1" : "0";
                            strXml.Append("<wxzcje>" + wxzcje + "</wxzcje>");
                            String wpcgfje = (model.CG == true) ? "1" : "0";
                            strXml.Append("<wpcgfje>" + wpcgfje + "</wpcgfje>");
                            String sccb = (model.SCZZ == true) ? "1" : "0";
                            strXml.Append("<sccb1>" + sccb + "</sccb1>");
                            String xsfyje = (model.XSSCYXFX == true) ? "1" : "0";
                            strXml.Append("<xsfyje>" + xsfyje + "</xsfyje>");
                            String glfyje = (model.XZGLZFZC == true) ? "1" : "0";
                            strXml.Append("<glfyje>" + glfyje + "</glfyje>");
                            String tglwcbje = (model.LWFW == true) ? "1" : "0";
                            strXml.Append("<tglwcbje>" + tglwcbje + "</tglwcbje>");
                            String rzje = (model.JTNBRZ == true) ? "1" : "0";
                            strXml.Append("<rzje>" + rzje + "</rzje>");
                            String jrfw = (model.JRFW == true) ? "1" : "0";
                            strXml.Append("<jrfw>" + jrfw + "</jrfw>");
                            String bxfje = (model.BX == true) ? "1" : "0";
                            strXml.Append("<bxfje>" + bxfje + "</bxfje>");
                            String cygf = (model.CYGFHQTQYSY == true) ? "1" : "0";
                            strXml.Append("<cygf>" + cygf + "</cygf>");
                            String fyyqy = (model.FYYQY == true) ? "1" : "0";
                            strXml.Append("<fyyqy>" + fyyqy + "</fyyqy>");
                            String qt = (model.QT == true) ? "1" : "0";
                            strXml.Append("<qt>" + qt + "</qt>");
                            strXml.Append("	</kgqyywhdxxywbGridlbVO>");
                        }
                        strXml.Append("</kgqyywhdxxywbGrid>");
                    }
                }
                strXml.Append("		</qyndglywwlbg2016_G114021>");
                strXml.Append("		<qyndglywwlbg2016_G114030>");
                // G114030 needs the tab to be visible and the note box to be non-empty. A visible
                // tab with empty text leaves the section element empty instead of writing an empty
                // form.
                if (tiG114030Master.Visibility == System.Windows.Visibility.Visible && txtG114030SM.Text != "")
                {
                    strXml.Append("<fjsmbForm>");
                    strXml.Append("	<bz>" + txtG114030SM.Text + "</bz>");
                    strXml.Append("</fjsmbForm>");
                }
                strXml.Append("		</qyndglywwlbg2016_G114030>");
                strXml.Append("		<qyndglywwlbg2016_G114031>");
                // G114031 applies the same two conditions to txtG114031SM and writes fjsmbywbForm.
                if (tiG114031Master.Visibility == System.Windows.Visibility.Visible && txtG114031SM.Text != "")
                {
                    strXml.Append("<fjsmbywbForm>");
                    strXml.Append("	<bz>" + txtG114031SM.Text + "</bz>");
                    strXml.Append("</fjsmbywbForm>");
                }
                strXml.Append("		</qyndglywwlbg2016_G114031>");
                // Closing the body wrapper and then the root completes the document; every section
                // wrapper has already been closed above.
                strXml.Append("	</qyndglywwlbgywbw>");
                strXml.Append("</taxML>");
                // The text is returned only as a whole, after every section has been appended.
                return strXml.ToString();
            }
            catch (Exception ex)
            {
                // Any exception passes on to the caller unchanged, for example a FormatException
                // from a date or number, or an index error from a grid lookup.
                throw ex;
            }
        }
        #endregion
    }
}
