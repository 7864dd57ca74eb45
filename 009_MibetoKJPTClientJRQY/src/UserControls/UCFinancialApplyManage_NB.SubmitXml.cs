/*
 * Turns the financial statements held in this control's data grids into a taxML filing string,
 * choosing one of six statement layouts by reportTypeCode. JointSubmitXML first settles
 * periodEndDate from the CWBBBaseEntity resource and calls Common.GetBSXQ. Each case then builds
 * its body in a local StringBuilder: the first two cases append elements directly, while the bank,
 * insurance, securities and guarantee cases start with StringBuilderGetHeader and describe each
 * row as a node list in the shared ListsbAppend field, which sbAppend.sbAppendOneLines writes out.
 * Every case fills a JointSubmitXMLHeadAndEndEntity with an escaped copy of the body and fixed
 * routing values, passes it with the builder to JointSubmitXMLHeadAndEnd, and returns the
 * builder's text. Taxpayer identity comes from App.SelectedQYXX and the dates from reportDate,
 * periodStartDate and periodEndDate; of these, only periodEndDate is ever assigned here.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using Mibeto.KJPT.Client.Server;
using UserControl = System.Windows.Controls.UserControl;
using Window = System.Windows.Window;
using MessageBox = System.Windows.MessageBox;
using System.Data.SqlClient;
using NPOI.SS.Formula.Functions;
using NPOI.XSSF.Streaming;
using NPOI.SS.Formula.Eval;
namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
       /// <summary>
       /// Builds the taxML filing for the statement set chosen by reportTypeCode. It passes the
       /// document with its routing codes to JointSubmitXMLHeadAndEnd and returns the builder's
       /// text. Each case reads only the grids of its own industry. Any exception inside a case is
       /// caught and thrown again.
       /// </summary>
       private string JointSubmitXML()
        {
           // The end date is taken from the CWBBBaseEntity resource when one is present. Without
           // it, periodEndDate keeps whatever value it already had. This has to happen before
           // GetBSXQ and before any date is written into the sections below.
           CWBBBaseEntity CWBBBase = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            if (CWBBBase != null)
                periodEndDate = CWBBBase.BBRQ;
            // Called with the final start and end dates; its return value is not used here.
            Common.GetBSXQ(periodStartDate, periodEndDate);
            // Only reportTypeCode picks the layout here; SaveReport switches on CWBBLB_DM over the
            // same six codes, and this method does not read that field. Each case ends inside its
            // own try block with either a return or a throw, so control never leaves one case for
            // the next.
            switch (reportTypeCode)
            {
                // Small-enterprise layout with three sections. It reads rdgSmallEnterprisesZCFZB,
                // rdgSmallEnterprisesLRB_YB and rdgSmallEnterprisesXJLLB_YB without null checks,
                // so all three must exist when this code is current, although SaveReport treats
                // them as optional. The _NB income and cash-flow grids are not read by this case
                // at all.
                case "ZL1001003":
                    try
                    {

                        // Each case declares its own builder inside its try block, so text from
                        // one layout cannot carry into another, and a builder left half-filled by
                        // an exception is simply dropped.
                        StringBuilder SB_TXMLFile = new StringBuilder();
                        // The declaration is ordinary text in the builder. It therefore also
                        // appears, escaped, at the start of the copy placed in the entity below,
                        // and at the start of the returned text unless JointSubmitXMLHeadAndEnd
                        // changes it.
                        SB_TXMLFile.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                        // The xsd named in schemaLocation is the same one passed as xmlCode below;
                        // the two must change together.
                        SB_TXMLFile.Append("<taxML xsi:type=\"xqycwkjzzcwbszywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_syxqykjzzcwbs_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                        // Sections are nested by hand: every opening tag appended here has a
                        // matching close appended later in the same case, and the order of Append
                        // calls is the element order of the output.
                        SB_TXMLFile.Append("<syxqyzcfzb>");
                        // Each statement section repeats the same taxpayer block with its own form
                        // name. Dates are written as yyyy-MM-dd.
                        SB_TXMLFile.Append("<nsrxxForm1>");
                        // QYSH and QYMC come from App.SelectedQYXX and are concatenated as they
                        // stand. Nothing escapes them on the way in; the later Replace calls act
                        // on the finished text, name included. A null value concatenates as an
                        // empty string, giving an empty element.
                        SB_TXMLFile.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                        SB_TXMLFile.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                        // In this layout only skssqq and skssqz are followed by a line break, so
                        // the other header elements run together on one line. The breaks always
                        // fall between elements, never inside a value.
                        SB_TXMLFile.Append("<bsrq>" + reportDate.ToString("yyyy-MM-dd") + "</bsrq>");
                        SB_TXMLFile.Append("<skssqq>" + periodStartDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                        SB_TXMLFile.Append("<skssqz>" + periodEndDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                        SB_TXMLFile.Append("</nsrxxForm1>");
                        SB_TXMLFile.Append("<syxqyzcfzbGrid>");
                        // Balance-sheet rows. The loop variable has an explicit type, so each
                        // DataSource item is cast to SmallEnterprisesZCFZBEntity. The asset half
                        // and equity half of one grid row become one numbered line.
                        foreach (SmallEnterprisesZCFZBEntity k in rdgSmallEnterprisesZCFZB.DataSource)
                        {
                            // ID is a nullable int, so a null ID already fails ID > 1 and the row
                            // is skipped, as is the row whose ID is 1. Rows with ID 2 and up are
                            // written.
                            if (k.ID > 1 && k.ID != null)
                            {
                                SB_TXMLFile.Append("<xqyzcfzbGridlb>");
                                SB_TXMLFile.Append(" <ewbhxh>" + (k.ID - 1) + "</ewbhxh>");
                                // The asset caption is concatenated directly rather than through
                                // GetApplyRowForCommon, so a null Asset gives an empty zcxmmc
                                // element.
                                SB_TXMLFile.Append(" <zcxmmc>"+k.Asset+"</zcxmmc>");
                                // Amounts are handed to Common.GetApplyRowForCommon with their
                                // element name as the second argument, and whatever text it
                                // returns is appended in place, so the element order follows the
                                // call order. QMYE1 and NCYE1 form the asset half, QMYE2 and NCYE2
                                // the equity half.
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(k.QMYE1, "qmyeZc"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(k.NCYE1, "ncyeZc"));
                                // GDQY is trimmed while the asset caption is written as it stands.
                                // A null GDQY on any written row throws, and the exception leaves
                                // this method through the catch below.
                                SB_TXMLFile.Append(" <qyxmmc>" + k.GDQY.Trim() + "</qyxmmc>");
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(k.QMYE2, "qmyeQy"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(k.NCYE2, "ncyeQy"));
                                SB_TXMLFile.Append("</xqyzcfzbGridlb>");
                            }
                        }
                        // The grid and then its section close before the next section starts, so
                        // the three sections sit side by side directly under taxML.
                        SB_TXMLFile.Append("</syxqyzcfzbGrid>");
                        SB_TXMLFile.Append("</syxqyzcfzb>");
                        // Income-statement section. Its header is nsrxxForm4 and the cash-flow
                        // header below is nsrxxForm5, while the balance sheet used nsrxxForm1; the
                        // numbers do not follow section order, so keep each as written.
                        SB_TXMLFile.Append("<xqylrbnb>");
                        SB_TXMLFile.Append("<nsrxxForm4>");
                        SB_TXMLFile.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                        SB_TXMLFile.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                        SB_TXMLFile.Append("<bsrq>" + reportDate.ToString("yyyy-MM-dd") + "</bsrq>");
                        SB_TXMLFile.Append("<skssqq>" + periodStartDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                        SB_TXMLFile.Append("<skssqz>" + periodEndDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                        SB_TXMLFile.Append("</nsrxxForm4>");
                        SB_TXMLFile.Append("<syxqylrbnbGrid>");
                        // Every income-statement row is written, with no filter on empty rows and
                        // the grid ID unchanged as the line number. The BYJE amount goes into the
                        // snje element.
                        foreach (SmallEnterprisesLRBYBEntity k in rdgSmallEnterprisesLRB_YB.DataSource)
                        {
                            SB_TXMLFile.Append("<xqylrbnbGridlb>");
                            // A null ID concatenates as an empty string, leaving an empty ewbhxh
                            // element for that row.
                            SB_TXMLFile.Append(" <ewbhxh>"+k.ID+"</ewbhxh>");
                            // Project goes in raw as hmc; like Asset above, it bypasses the
                            // helper.
                            SB_TXMLFile.Append(" <hmc>" + k.Project + "</hmc>");
                            // BNLJJE fills bnljje. These two are the only amounts written per
                            // income-statement row.
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(k.BNLJJE, "bnljje"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(k.BYJE, "snje"));                                
                            
                            SB_TXMLFile.Append("</xqylrbnbGridlb>");                            
                        }
                        SB_TXMLFile.Append("</syxqylrbnbGrid>");
                        SB_TXMLFile.Append("</xqylrbnb>");
                        // Cash-flow section, the third and last in this layout; zlsl below counts
                        // it.
                        SB_TXMLFile.Append("<syxqyxjllbnb>");
                        SB_TXMLFile.Append("<nsrxxForm5>");
                        SB_TXMLFile.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                        SB_TXMLFile.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                        SB_TXMLFile.Append("<bsrq>" + reportDate.ToString("yyyy-MM-dd") + "</bsrq>");
                        SB_TXMLFile.Append("<skssqq>" + periodStartDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                        SB_TXMLFile.Append("<skssqz>" + periodEndDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                        SB_TXMLFile.Append("</nsrxxForm5>");
                        // The grid and row elements are spelled xqyxjllbnGrid and xqyxjllbnGridlb.
                        // They are not built from the section name, so copy them exactly when
                        // editing.
                        SB_TXMLFile.Append("<xqyxjllbnGrid>");
                        foreach (SmallEnterprisesXJLLBYBEntity k in rdgSmallEnterprisesXJLLB_YB.DataSource)
                        {
                            // Only rows with a Field value are written, and Field itself becomes
                            // the line number.
                            if (!String.IsNullOrEmpty(k.Field))
                            {
                                SB_TXMLFile.Append("<xqyxjllbnGridlb>");                            
                                // Field is written unchanged, and String.IsNullOrEmpty above lets
                                // a Field that holds only spaces through, so such a row is written
                                // with that text as its line number.
                                SB_TXMLFile.Append(" <ewbhxh>"+k.Field+"</ewbhxh>");
                                SB_TXMLFile.Append(" <hmc>"+k.Project+"</hmc>");
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(k.BNLJJE, "bnljje"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(k.BYJE, "snje"));  
                                SB_TXMLFile.Append("</xqyxjllbnGridlb>");
                            }
                        }
                        SB_TXMLFile.Append("</xqyxjllbnGrid>");
                        SB_TXMLFile.Append("</syxqyxjllbnb>");
                        // The root closes with a line break, which the escaped copy keeps because
                        // none of the Replace calls touch line breaks.
                        SB_TXMLFile.Append("</taxML>" + Environment.NewLine);
                        // A fresh entity for each call carries the document and its routing values
                        // to JointSubmitXMLHeadAndEnd; nothing else in this method reads it
                        // afterwards.
                        JointSubmitXMLHeadAndEndEntity xml1222 = new JointSubmitXMLHeadAndEndEntity();
                        // The entity gets an escaped copy of the body, taken before
                        // JointSubmitXMLHeadAndEnd runs. It therefore holds only the taxML
                        // document up to its closing tag. Angle brackets become &lt; and &gt; so
                        // the whole document can be carried as element text; an ampersand is
                        // escaped for the body and again for the envelope. Every comma is
                        // removed, from amounts and equally from QYMC, item captions and any other
                        // text written above.
                        xml1222.XML = SB_TXMLFile.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", "");
                        // zlsl equals the number of statement sections written above: balance
                        // sheet, income statement and cash flow. Keep it in step if a section is
                        // added or dropped.
                        xml1222.zlsl = 3;
                        // zlbsdlDm is ZL1001 in every case of this method, and zlbsxlDm repeats
                        // the case label each time. The remaining codes, ywbwname and xmlCode are
                        // fixed for each layout; change them only together with the layout they
                        // belong to.
                        xml1222.zlbsdlDm = "ZL1001";
                        xml1222.zlbsxlDm = "ZL1001003";
                        xml1222.sBSZLDM = "ZLA0610219";
                        xml1222.ywbwname = "gov.gt3.vo.sbzs.sb.sb104.Xqycwkjzzcwbszywbw";
                        xml1222.slswsxDm = "SLSXA061008034"; 
                        xml1222.xmlCode = "TaxMLbw_syxqykjzzcwbs_V1.0.xsd";
                        // The entity must be fully filled before this call; none of its fields is
                        // set after it.
                        JointSubmitXMLHeadAndEnd(xml1222, SB_TXMLFile);
                        // The builder is read after JointSubmitXMLHeadAndEnd, so the returned text
                        // reflects any change that call makes to it. Commas are stripped from the
                        // returned text here and in the general-enterprise case. The bank,
                        // insurance, securities and guarantee cases return the builder text as it
                        // stands.
                        return SB_TXMLFile.ToString().Replace(",", "");
                    }
                    catch (Exception ex)
                    {
                        // Any failure while building, such as a null GDQY or a missing grid,
                        // leaves through here to the caller; the partly built text goes with the
                        // local builder.
                        throw ex;
                    }
                // General-enterprise layout with four sections. It reads rdgGeneralCorporateZCFZB,
                // rdgGeneralCorporateLRB, rdgGeneralCorporateXJLLB and
                // rdgGeneralCorporateSYZQYBDBNB without null checks, and the balance sheet indexes
                // fixed rows of its grid, so that grid must be loaded with the expected row
                // layout.
                case "ZL1001001":
                    try
                    {
                        StringBuilder SB_TXMLFile = new StringBuilder();
                        SB_TXMLFile.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                        // The xsd named in schemaLocation is the same one passed as xmlCode at the
                        // end of this case; the two must change together.
                        SB_TXMLFile.Append("<taxML xsi:type=\"ybqykjzzcwbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjzzybqycwbbbsycj_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);

                        // The balance-sheet header names its date element zcfzbr; the other
                        // sections of this filing use bsrq.
                        SB_TXMLFile.Append("<ybqyzcfzbVO>" + Environment.NewLine);
                        // Unlike the small-enterprise layout, every header element here ends with
                        // a line break, and nsrsbh also carries a leading space on its line.
                        SB_TXMLFile.Append("<nsrxxForm1>" + Environment.NewLine);
                        SB_TXMLFile.Append(" <nsrsbh>"+App.SelectedQYXX.QYSH+"</nsrsbh>" + Environment.NewLine); 
                        SB_TXMLFile.Append("<nsrmc>" +App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine); 
                        SB_TXMLFile.Append("<zcfzbr>" + reportDate.ToString("yyyy-MM-dd") + "</zcfzbr>" + Environment.NewLine); 
                        SB_TXMLFile.Append("<skssqq>" + periodStartDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine); 
                        SB_TXMLFile.Append("<skssqz>" + periodEndDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine); 
                        SB_TXMLFile.Append("</nsrxxForm1>" + Environment.NewLine);
                        // Each grid index becomes one numbered line holding an asset half and an
                        // equity half; the equity half may come from a different grid row, chosen
                        // by the branches below.
                        SB_TXMLFile.Append("<ybqyzcfzbzbGrid>" + Environment.NewLine);
                        // Starts at index 1 and stops before the last row, so the first and last
                        // grid rows are never written as numbered lines. ewbhxh is the grid index
                        // itself. Because the bound is Count - 1, the shifted reads stay inside
                        // the list. The largest is row 33 at i = 32, which the loop only reaches
                        // when there are at least 34 rows.
                        for (int i = 1; i < rdgGeneralCorporateZCFZB.DataSource.Count - 1; i++)
                        {
                            // b is the grid row used for the equity half and defaults to the asset
                            // row; the branches below move it. For i of 33 and above no branch
                            // matches, and no equity elements are written at all.
                            int b = i;
                            SB_TXMLFile.Append("<ybqyzcfzbzbGridlb>" + Environment.NewLine);
                            SB_TXMLFile.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                            // Here the asset caption goes through GetApplyRowForCommon under the
                            // name zcxmmc, while the small-enterprise case writes that element
                            // inline.
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[i].Asset, "zcxmmc"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[i].QMYE1, "qmyeZc"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[i].NCYE1, "ncyeZc"));
                            if ((i > 19 && i < 24) || ((i > 24 && i < 28) || i == 32))
                            {
                                b = i + 1;
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[b].GDQY, "qyxmmc"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[b].QMYE2, "qmyeQy"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[b].NCYE2, "ncyeQy"));
                            }
                            else if (i == 24 || i == 31)
                            {
                                // The empty caption is written as the literal <qyxmmc/>, while the
                                // two amounts still go through GetApplyRowForCommon with an empty
                                // string, so their form comes from that helper.
                                SB_TXMLFile.Append("<qyxmmc/>"); 
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon("", "qmyeQy"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon("", "ncyeQy"));
                            }
                            else if (i < 20)
                            {
                                
                                // Below index 20 the two halves stay aligned, because b keeps its
                                // default of i.
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[b].GDQY, "qyxmmc"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[b].QMYE2, "qmyeQy"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[b].NCYE2, "ncyeQy"));
                            }
                            else if (i > 27 && i < 31)
                            {
                                 // i 28 to 30 read rows 30 to 32.
                                 b = i+2;
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[b].GDQY, "qyxmmc"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[b].QMYE2, "qmyeQy"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[b].NCYE2, "ncyeQy"));                                
                            }
                            SB_TXMLFile.Append("</ybqyzcfzbzbGridlb>" + Environment.NewLine);
                        }
                        SB_TXMLFile.Append("<ybqyzcfzbzbGridlb>" + Environment.NewLine);
                        SB_TXMLFile.Append("<ewbhxh>" + 33 + "</ewbhxh>" + Environment.NewLine);
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon("", "zcxmmc"));
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon("", "qmyeZc"));
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon("", "ncyeZc"));
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[20].GDQY, "qyxmmc"));
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[20].QMYE2, "qmyeQy"));
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[20].NCYE2, "ncyeQy"));
                        SB_TXMLFile.Append("</ybqyzcfzbzbGridlb>" + Environment.NewLine);
                        SB_TXMLFile.Append("<ybqyzcfzbzbGridlb>" + Environment.NewLine);
                        SB_TXMLFile.Append("<ewbhxh>" + 34 + "</ewbhxh>" + Environment.NewLine);
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon("", "zcxmmc"));
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon("", "qmyeZc"));
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon("", "ncyeZc"));
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[29].GDQY, "qyxmmc"));
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[29].QMYE2, "qmyeQy"));
                        SB_TXMLFile.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[29].NCYE2, "ncyeQy"));
                        SB_TXMLFile.Append("</ybqyzcfzbzbGridlb>" + Environment.NewLine);
                        SB_TXMLFile.Append("</ybqyzcfzbzbGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</ybqyzcfzbVO>" + Environment.NewLine);
                        // Income-statement section, headed by nsrxxForm2 and dated with bsrq.
                        SB_TXMLFile.Append("<ybqylrbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<nsrxxForm2>" + Environment.NewLine);
                        SB_TXMLFile.Append(" <nsrsbh>"+App.SelectedQYXX.QYSH+"</nsrsbh>" + Environment.NewLine); 
                        SB_TXMLFile.Append("<nsrmc>" +App.SelectedQYXX.QYMC+ "</nsrmc>" + Environment.NewLine); 
                        SB_TXMLFile.Append("<bsrq>" + reportDate.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine); 
                        SB_TXMLFile.Append("<skssqq>" + periodStartDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine); 
                        SB_TXMLFile.Append("<skssqz>" + periodEndDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine); 
                        SB_TXMLFile.Append("</nsrxxForm2>" + Environment.NewLine);
                        SB_TXMLFile.Append("<ybqylrbGrid>" + Environment.NewLine);
                        // Rows are written in grid order, not in line-number order, so the
                        // renumbered ewbhxh values come out unsorted.
                        foreach (var s in rdgGeneralCorporateLRB.DataSource)
                        {
                            // ewbhxh starts empty and is set only by the chain below. A null ID
                            // matches no branch, because every comparison with a null nullable int
                            // is false, so that row gets an empty line number.
                            string ewbhxh = "";
                            SB_TXMLFile.Append("<ybqylrbGridlb>" + Environment.NewLine);
                            // Renumbering of the grid ID: 1 to 12 stay as they are, 13 becomes 21,
                            // 14 and 15 become 13 and 14, 16 to 18 drop by one to 15 to 17, 19 to
                            // 29 rise by three to 22 to 32, and 30 and above drop by twelve, so 30
                            // gives 18 and 32 gives 20.
                            if (s.ID < 13 && s.ID != null)
                                ewbhxh = s.ID.ToString();
                            else if (s.ID == 13 && s.ID != null)
                                ewbhxh = "21";
                            else if (s.ID == 14 && s.ID != null)
                                ewbhxh = "13";
                            else if (s.ID == 15 && s.ID != null)
                                ewbhxh = "14";
                            else if (s.ID >= 16 && s.ID <= 18 && s.ID != null)
                                ewbhxh = (s.ID-1).ToString();
                            else if (s.ID >= 19 && s.ID <= 29 && s.ID != null)
                                ewbhxh = (s.ID + 3).ToString();
                            else if (s.ID > 29 && s.ID != null)
                                ewbhxh = (s.ID - 12).ToString();
                            if (ewbhxh == "18")
                            {
                                //已经不要了
                                SB_TXMLFile.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                                // These empty elements are literal text and do not pass through
                                // GetApplyRowForCommon.
                                SB_TXMLFile.Append("<hmc/>" + Environment.NewLine);
                                SB_TXMLFile.Append("<bqje/>" + Environment.NewLine);
                                SB_TXMLFile.Append("<sqje1/>" + Environment.NewLine);
                            }
                            else
                            {
                                SB_TXMLFile.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                                SB_TXMLFile.Append("<hmc>" + s.Project + "</hmc>" + Environment.NewLine);
                                // BQJE fills bqje and SQJE fills sqje1; Project goes in raw as
                                // hmc.
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(s.BQJE, "bqje"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(s.SQJE, "sqje1"));
                            }
                            SB_TXMLFile.Append("</ybqylrbGridlb>" + Environment.NewLine);
                        }
                        SB_TXMLFile.Append("</ybqylrbGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</ybqylrbVO>" + Environment.NewLine);
                        // The cash-flow section is written without any line breaks, unlike the two
                        // sections before it; its header is nsrxxForm3.
                        SB_TXMLFile.Append("<ybqyxjllbVO>");
                        SB_TXMLFile.Append("<nsrxxForm3>");
                        SB_TXMLFile.Append("<nsrsbh>"+App.SelectedQYXX.QYSH+"</nsrsbh>"); 
                        SB_TXMLFile.Append("<nsrmc>"+App.SelectedQYXX.QYMC+"</nsrmc>"); 
                        SB_TXMLFile.Append("<bsrq>"+reportDate.ToString("yyyy-MM-dd")+"</bsrq>");
                        SB_TXMLFile.Append("<skssqq>"+periodStartDate.ToString("yyyy-MM-dd")+"</skssqq>");
                        SB_TXMLFile.Append("<skssqz>"+periodEndDate.ToString("yyyy-MM-dd")+"</skssqz>"); 
                        SB_TXMLFile.Append("</nsrxxForm3>");
                        SB_TXMLFile.Append("<ybqyxjllbGrid>");
                        // Only rows with a Field value are written, and Field is used as the line
                        // number as it stands. SNJE fills sqje1 here, while the income statement
                        // above fills it from SQJE.
                        foreach (var w in rdgGeneralCorporateXJLLB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(w.Field))
                            {
                                SB_TXMLFile.Append("<ybqyxjllbGridlb>");
                                // The Field value is written unchanged as ewbhxh; this section
                                // applies no renumbering, unlike the income statement above.
                                SB_TXMLFile.Append("<ewbhxh>" + w.Field + "</ewbhxh>");
                                SB_TXMLFile.Append("<hmc>" + w.Project + "</hmc>");
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(w.BQJE, "bqje"));
                                SB_TXMLFile.Append(Common.GetApplyRowForCommon(w.SNJE, "sqje1"));
                                SB_TXMLFile.Append("</ybqyxjllbGridlb>");
                            }
                        }
                        SB_TXMLFile.Append("</ybqyxjllbGrid>");
                        SB_TXMLFile.Append("</ybqyxjllbVO>");
                        // Equity-change section with header nsrxxForm4, the fourth and last
                        // section of this layout.
                        SB_TXMLFile.Append("<ybqysyzqybdbVO>");
                        SB_TXMLFile.Append("<nsrxxForm4>");
                        SB_TXMLFile.Append("<nsrsbh>"+App.SelectedQYXX.QYSH+"</nsrsbh>");
                        SB_TXMLFile.Append("<nsrmc>"+App.SelectedQYXX.QYMC+"</nsrmc>");
                        SB_TXMLFile.Append("<bsrq>"+reportDate.ToString("yyyy-MM-dd")+"</bsrq>");
                        SB_TXMLFile.Append("<skssqq>"+periodStartDate.ToString("yyyy-MM-dd")+"</skssqq>");
                        SB_TXMLFile.Append("<skssqz>" + periodEndDate.ToString("yyyy-MM-dd") + "</skssqz>");
                        SB_TXMLFile.Append("</nsrxxForm4>");
                        SB_TXMLFile.Append("<ybqysyzqybdbGrid>");
                        // Every equity-change row is written, with no filter, and each row carries
                        // seven amounts for the current year followed by seven for the prior year.
                        foreach (var p in rdgGeneralCorporateSYZQYBDBNB.DataSource)
                        {
                            // Each grid row opens one line; its line number is then derived from
                            // ID by the branches below.
                            SB_TXMLFile.Append("<ybqysyzqybdbGridlb>");
                            if (p.ID > 6 && p.ID != null)
                            {
                                if (p.ID == 11 && p.ID != null)
                                {
                                    SB_TXMLFile.Append("<ewbhxh>"+12+"</ewbhxh>");

                                }
                                else if (p.ID < 11 && p.ID != null)
                                {
                                    SB_TXMLFile.Append("<ewbhxh>" + (p.ID + 6) + "</ewbhxh>");

                                }
                                else
                                {
                                    SB_TXMLFile.Append("<ewbhxh>" + (p.ID+5) + "</ewbhxh>");
                                }
                            }
                            else
                            {
                                SB_TXMLFile.Append("<ewbhxh>" + p.ID + "</ewbhxh>");
                            }
                            SB_TXMLFile.Append("<hmc>"+p.Project+"</hmc>");
                            // The element names bnwfply and snwfply end in y in this layout, while
                            // the bank, insurance and securities layouts use names ending in r;
                            // keep each spelling as written.
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.BNJE_SSZB, "bnsszbhgb"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.BNJE_ZBGJ, "bnzbgj"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.BNJE_JKCG, "bnjkcg"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.BNJE_QTZHSY, "bnqtzhsy"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.BNJE_YYGJ, "bnyygj"));                            
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.BNJE_WFPLR, "bnwfply"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.BNJE_SYZQYHJ, "bnsyzqyhj"));
                            
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.SNJE_SSZB, "snsszbhgb"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.SNJE_ZBGJ, "snzbgj"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.SNJE_JKCG, "snjkcg"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.SNJE_QTZHSY, "snqtzhsy"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.SNJE_YYGJ, "snyygj"));                            
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.SNJE_WFPLR, "snwfply"));
                            SB_TXMLFile.Append(Common.GetApplyRowForCommon(p.SNJE_SYZQYHJ, "snsyzqyhj"));
                            SB_TXMLFile.Append("</ybqysyzqybdbGridlb>");
                        }
                        // After all grid rows, five placeholder lines numbered 7 to 11 are
                        // appended with every element empty. They fill the numbers the renumbering
                        // above skips, and because they come last, the line numbers in this grid
                        // are not in ascending order.
                        for (int i = 7; i < 12; i++)
                        {
                            SB_TXMLFile.Append("<ybqysyzqybdbGridlb>");
                            SB_TXMLFile.Append("<ewbhxh>" + i + "</ewbhxh>");
                            // Each placeholder carries the same fifteen elements as a real row,
                            // hmc plus seven current-year and seven prior-year amounts, in the
                            // same order, all as literal empty tags.
                            SB_TXMLFile.Append("<hmc/>");
                            SB_TXMLFile.Append("<bnsszbhgb/>");
                            SB_TXMLFile.Append("<bnzbgj/>");
                            SB_TXMLFile.Append("<bnjkcg/>");
                            SB_TXMLFile.Append("<bnqtzhsy/>");
                            SB_TXMLFile.Append("<bnyygj/>");
                            SB_TXMLFile.Append("<bnwfply/>");
                            SB_TXMLFile.Append("<bnsyzqyhj/>");
                            SB_TXMLFile.Append("<snsszbhgb/>");                            
                            SB_TXMLFile.Append("<snzbgj/>");
                            SB_TXMLFile.Append("<snjkcg/>");
                            SB_TXMLFile.Append("<snqtzhsy/>");
                            SB_TXMLFile.Append("<snyygj/>");
                            SB_TXMLFile.Append("<snwfply/>");
                            SB_TXMLFile.Append("<snsyzqyhj/>");
                            SB_TXMLFile.Append("</ybqysyzqybdbGridlb>");
                        }
                        SB_TXMLFile.Append("</ybqysyzqybdbGrid>");
                        SB_TXMLFile.Append("</ybqysyzqybdbVO>");
                        SB_TXMLFile.Append("</taxML>" + Environment.NewLine);
                        JointSubmitXMLHeadAndEndEntity xml1013 = new JointSubmitXMLHeadAndEndEntity();
                        // An ampersand is escaped for the body and again for the envelope.
                        xml1013.XML = SB_TXMLFile.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", "");
                        // zlsl equals the four sections written above: balance sheet, income
                        // statement, cash flow and equity changes.
                        xml1013.zlsl = 4;
                        // Routing values for the general-enterprise layout; zlbsxlDm repeats the
                        // case label, and xmlCode names the same xsd as the schemaLocation in the
                        // root element.
                        xml1013.zlbsdlDm = "ZL1001";
                        xml1013.zlbsxlDm = "ZL1001001";
                        xml1013.sBSZLDM = "ZLA0610202";
                        xml1013.ywbwname = "gov.gt3.vo.sbzs.sb.sb099.Ybqykjzzcwbywbw";
                         xml1013.slswsxDm = "SLSXA061008009";
                         xml1013.xmlCode = "TaxMLbw_qykjzzybqycwbbbsycj_V1.0.xsd";
                        JointSubmitXMLHeadAndEnd(xml1013, SB_TXMLFile);
                        return SB_TXMLFile.ToString().Replace(",", "");
                    }
                    catch (Exception ex)
                    {
                        // Failures such as an index past the end of the balance-sheet grid reach
                        // the caller from here.
                        throw ex;
                    }
                // Bank layout with four sections. It reads rdgBankZCFZB, rdgBankLRB, rdgBankXJLLB
                // and rdgBankSYZQYBDB without null checks. Row values are not concatenated
                // directly: each row is described as a list of nodes and written by
                // sbAppend.sbAppendOneLines.
                case "ZL1001036":
                    try
                    {


                        StringBuilder SB_TXMLFile = new StringBuilder();
                        // The bank, insurance, securities and guarantee filings start the document
                        // through StringBuilderGetHeader instead of an inline header, and each of
                        // these cases appends its own closing </taxML>.
                        StringBuilderGetHeader(SB_TXMLFile);
                        // The first section follows straight after the header from
                        // StringBuilderGetHeader; this method appends no nsrxxForm block in this
                        // layout.
                        SB_TXMLFile.Append("<syyhlzcfzbVO>" + Environment.NewLine);
                        // The grid element is spelled syyhlzcfzdxxGrid and each row element
                        // syyhlzcfzbdxxGridlb, with a b that the grid name lacks; both spellings
                        // are used as they stand throughout this section.
                        SB_TXMLFile.Append("<syyhlzcfzdxxGrid>" + Environment.NewLine);
                        // All left-column lines are written before any right-column line. Their
                        // numbers come straight from Field1 as held in the grid, and rows without
                        // one are left out.
                        foreach (var t in rdgBankZCFZB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(t.Field1))
                            {

                                // ListsbAppend is shared by every row in every case, so it is
                                // cleared before each row is built. Without that, the previous
                                // row's nodes would still be in the list when sbAppendOneLines
                                // writes it.
                                ListsbAppend.Clear();
                                // Every row list has the same shape: an opening node at position 0
                                // flagged true, value nodes numbered from 1, and a closing node of
                                // the same name flagged false at the next free position, here 5.
                                // In every list in this method the closing node sits one past the
                                // last value.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                    // The line number is Field1 as held in the grid; Project1,
                                    // NCS1 and NMS1 are the left-column values of the same row.
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", t.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCS1, 3, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.NMS1, 4, sbAppendXMLNodeProperty.Normal));

                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                
                                
                                // Output happens here, once per row, and only after the row's list
                                // is complete.
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                            }
                        }
                        for (int i = 1; i < rdgBankZCFZB.DataSource.Count; i++)
                        {
                            // Project2, not a line-number column, decides whether the right half
                            // is written; a Project2 holding only spaces passes the check.
                            if (!String.IsNullOrEmpty(rdgBankZCFZB.DataSource[i].Project2))
                            {


                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                              
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", (i + 27).ToString(), 1, sbAppendXMLNodeProperty.Normal));
                                // The same grid row is indexed for each value; Project2, NCS2 and
                                // NMS2 are its right-column values.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc",rdgBankZCFZB.DataSource[i].Project2 , 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", rdgBankZCFZB.DataSource[i].NCS2, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", rdgBankZCFZB.DataSource[i].NMS2, 4, sbAppendXMLNodeProperty.Normal));

                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));


                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                            }
                        }
                        SB_TXMLFile.Append("</syyhlzcfzdxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</syyhlzcfzbVO>" + Environment.NewLine);
                        // Income-statement section, written in two passes over rdgBankLRB.
                        SB_TXMLFile.Append("<syyhllrbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<syyhllrbxxGrid>" + Environment.NewLine);
                        // Left-column lines of the income statement are written first. The pass
                        // below then writes the right-column lines, using Field1, Project1 and the
                        // amounts ending in 1. One grid row can contribute a line to each pass.
                        foreach (var l in rdgBankLRB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(l.Field))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                // Field gives the line number; SNJE fills sns and BQJE fills bns.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", l.Field, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", l.Project, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", l.SNJE, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", l.BQJE, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));


                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        // Second pass over the same rows, for the right column; rows without
                        // Field1 are skipped.
                        foreach (var l in rdgBankLRB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(l.Field1))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                // In the right-column pass, Field1, Project1, SNJE1 and BQJE1 take
                                // those same places.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", l.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", l.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", l.SNJE1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", l.BQJE1, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));


                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);

                                

                            }
                        }
                        SB_TXMLFile.Append("</syyhllrbxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</syyhllrbVO>" + Environment.NewLine);
                        // Cash-flow section; its lines use the same four-value shape as the income
                        // statement.
                        SB_TXMLFile.Append("<syyhlxjllbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<syyhlxjllbxxGrid>" + Environment.NewLine);
                        // Same two-pass layout as the income statement: left column by Field
                        // first, then right column by Field1.
                        foreach (var n in rdgBankXJLLB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(n.Field))
                            {
  ListsbAppend.Clear();
  ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                    // Field, Project, SNJE and BQJE form the left-column line.
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", n.Field, 1, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", n.Project, 2, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", n.SNJE, 3, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", n.BQJE, 4, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                
                              
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        foreach (var n in rdgBankXJLLB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(n.Field1))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                // Right-column line from Field1, Project1, SNJE1 and BQJE1; a grid
                                // row with both Field and Field1 set produces one line in each
                                // pass.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", n.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", n.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", n.SNJE1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", n.BQJE1, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));

                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</syyhlxjllbxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</syyhlxjllbVO>" + Environment.NewLine);
                        // Equity-change section, the fourth of this layout.
                        SB_TXMLFile.Append("<syyhlqybVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<syyhlqybxxGrid>" + Environment.NewLine);
                        // The bank equity-change grid is a single column. Rows without Field are
                        // skipped, and each written row carries nine current-year and nine
                        // prior-year amounts in the order the node positions 3 to 20 give.
                        foreach (var qb in rdgBankSYZQYBDB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(qb.Field))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlqybxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                               
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", qb.Field, 1, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", qb.Project, 2, sbAppendXMLNodeProperty.Normal));
                                    // The MGS columns come first, then BNJE_SSGDQY and
                                    // BNJE_SYZQYHJ; the prior-year block from position 12 follows
                                    // the same column order with the SNJE prefix.
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsszbhgb", qb.BNJE_MGS_SSZB, 3, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnzbgj", qb.BNJE_MGS_ZBGJ, 4, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnjkcg", qb.BNJE_MGS_JKCG, 5, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnyygj", qb.BNJE_MGS_YYGJ, 6, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnybfxzb", qb.BNJE_MGS_YBFXZB, 7, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnwfplr", qb.BNJE_MGS_WFPLR, 8, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnqt", qb.BNJE_MGS_QT, 9, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnssgdqy", qb.BNJE_SSGDQY, 10, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsyzqyhj", qb.BNJE_SYZQYHJ, 11, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsszbhgb", qb.SNJE_MGS_SSZB, 12, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snzbgj", qb.SNJE_MGS_ZBGJ, 13, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snjkcg", qb.SNJE_MGS_JKCG, 14, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snyygj", qb.SNJE_MGS_YYGJ, 15, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snybfxzb", qb.SNJE_MGS_YBFXZB, 16, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snwfplr", qb.SNJE_MGS_WFPLR, 17, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snqt", qb.SNJE_MGS_QT, 18, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snssgdqy", qb.SNJE_SSGDQY, 19, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsyzqyhj", qb.SNJE_SYZQYHJ, 20, sbAppendXMLNodeProperty.Normal));
                                    // The closing node takes position 21, one past the last value
                                    // node.
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlqybxxGridlb", 21, sbAppendXMLNodeProperty.FrontNode, false));
                                
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</syyhlqybxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</syyhlqybVO>" + Environment.NewLine);




                        SB_TXMLFile.Append("</taxML>" + Environment.NewLine);
                        JointSubmitXMLHeadAndEndEntity xml606 = new JointSubmitXMLHeadAndEndEntity();
                        // The header escapes the company name; '&' is escaped again for the envelope.
                        xml606.XML = SB_TXMLFile.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", "");
                        // Four sections are written in this case: balance sheet, income statement,
                        // cash flow and equity changes.
                        xml606.zlsl = 4;
                        // Routing values for the bank layout; zlbsxlDm repeats the case label and
                        // xmlCode names its xsd.
                        xml606.zlbsdlDm = "ZL1001";
                        xml606.zlbsxlDm = "ZL1001036";
                        xml606.sBSZLDM = "ZLA0610095";
                        xml606.ywbwname = "gov.gt3.vo.sbzs.sb.sb211.Yhljrqycwbbzywbw";
                         xml606.slswsxDm = "SLSXA061009002";
                         xml606.xmlCode = "TaxMLbw_yhljrqycwbb_V1.0.xsd";
                        JointSubmitXMLHeadAndEnd(xml606, SB_TXMLFile);
                        // Commas stay in the returned text for this layout, although the escaped
                        // copy in the entity has them removed.
                        return SB_TXMLFile.ToString();
                    }
                    catch (Exception ex)
                    {
                        // A failure in any of the four sections reaches the caller from here.
                        throw ex;
                    }

                // Insurance layout with four sections, reading rdgInsuranceZCFZB, rdgInsuranceLRB,
                // rdgInsuranceXJLLB and rdgInsuranceSYZQYBDB without null checks. Apart from
                // element names, it differs from the bank layout only in how the balance-sheet
                // right column is chosen and numbered.
                case "ZL1001038":
                    try
                    {


                        StringBuilder SB_TXMLFile = new StringBuilder();
                        StringBuilderGetHeader(SB_TXMLFile);
                        // Element names in this layout carry sybxl where the bank layout has
                        // syyhl; the pattern of grid and row element names is otherwise the same.
                        SB_TXMLFile.Append("<sybxlzcfzbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<sybxlzcfzdxxGrid>" + Environment.NewLine);
                        foreach (var t in rdgInsuranceZCFZB.DataSource)
                        {
                            // Left column first: each row with Field1 gives a line numbered by
                            // Field1, with Project1, NCS1 and NMS1 as values.
                            if (!String.IsNullOrEmpty(t.Field1))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", t.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCS1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.NMS1, 4, sbAppendXMLNodeProperty.Normal));

                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                
                                
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        // Unlike the bank balance sheet, the insurance right column takes its line
                        // number from Field2, so empty rows do not leave gaps.
                        foreach (var t in rdgInsuranceZCFZB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(t.Field2))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));

                                // Field2 supplies the number, and Project2, NCS2 and NMS2 the
                                // values. This pass covers every row, row 0 included, unlike the
                                // indexed bank pass.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", t.Field2, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project2, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCS2, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.NMS2, 4, sbAppendXMLNodeProperty.Normal));

                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</sybxlzcfzdxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</sybxlzcfzbVO>" + Environment.NewLine);
                        // Income-statement section in two passes, left column by Field and right
                        // column by Field1.
                        SB_TXMLFile.Append("<sybxllrbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<sybxllrbxxGrid>" + Environment.NewLine);
                        foreach (var l in rdgInsuranceLRB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(l.Field))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", l.Field, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", l.Project, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", l.SNJE, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", l.BQJE, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        // Second pass over the same grid, for lines that carry Field1.
                        foreach (var l in rdgInsuranceLRB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(l.Field1))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", l.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", l.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", l.SNJE1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", l.BQJE1, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</sybxllrbxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</sybxllrbVO>" + Environment.NewLine);
                        // Cash-flow section, again with the left column first and the right column
                        // second.
                        SB_TXMLFile.Append("<sybxlxjllbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<sybxlxjllbxxGrid>" + Environment.NewLine);
                        foreach (var n in rdgInsuranceXJLLB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(n.Field))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", n.Field, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", n.Project, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", n.SNJE, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", n.BQJE, 4, sbAppendXMLNodeProperty.Normal));

                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                
                              
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        foreach (var n in rdgInsuranceXJLLB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(n.Field1))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", n.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", n.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", n.SNJE1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", n.BQJE1, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</sybxlxjllbxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</sybxlxjllbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<sybxlqybVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<sybxlqybxxGrid>" + Environment.NewLine);
                        // Equity-change rows use the same twenty value columns, in the same
                        // positions, as the bank layout.
                        foreach (var qb in rdgInsuranceSYZQYBDB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(qb.Field))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlqybxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                              
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", qb.Field, 1, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", qb.Project, 2, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsszbhgb", qb.BNJE_MGS_SSZB, 3, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnzbgj", qb.BNJE_MGS_ZBGJ, 4, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnjkcg", qb.BNJE_MGS_JKCG, 5, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnyygj", qb.BNJE_MGS_YYGJ, 6, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnybfxzb", qb.BNJE_MGS_YBFXZB, 7, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnwfplr", qb.BNJE_MGS_WFPLR, 8, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnqt", qb.BNJE_MGS_QT, 9, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnssgdqy", qb.BNJE_SSGDQY, 10, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsyzqyhj", qb.BNJE_SYZQYHJ, 11, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsszbhgb", qb.SNJE_MGS_SSZB, 12, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snzbgj", qb.SNJE_MGS_ZBGJ, 13, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snjkcg", qb.SNJE_MGS_JKCG, 14, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snyygj", qb.SNJE_MGS_YYGJ, 15, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snybfxzb", qb.SNJE_MGS_YBFXZB, 16, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snwfplr", qb.SNJE_MGS_WFPLR, 17, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snqt", qb.SNJE_MGS_QT, 18, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snssgdqy", qb.SNJE_SSGDQY, 19, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsyzqyhj", qb.SNJE_SYZQYHJ, 20, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlqybxxGridlb", 21, sbAppendXMLNodeProperty.FrontNode, false));
                                
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</sybxlqybxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</sybxlqybVO>" + Environment.NewLine);




                        SB_TXMLFile.Append("</taxML>" + Environment.NewLine);
                        JointSubmitXMLHeadAndEndEntity xml607 = new JointSubmitXMLHeadAndEndEntity();
                        // The header escapes the company name; '&' is escaped again for the envelope.
                        xml607.XML = SB_TXMLFile.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", "");
                        // Four sections are written in this case: balance sheet, income statement,
                        // cash flow and equity changes.
                        xml607.zlsl = 4;
                        // These values differ from the bank case in every field except zlbsdlDm
                        // and zlsl.
                        xml607.zlbsdlDm = "ZL1001";
                        xml607.zlbsxlDm = "ZL1001038";
                        xml607.sBSZLDM = "ZLA0610117";
                        xml607.ywbwname = "gov.gt3.vo.sbzs.sb.sb213.Bxljrqycwbbywbw";
                        xml607.slswsxDm = "SLSXA061011002";
                        xml607.xmlCode = "TaxMLbw_bxljrqycwbb_V1.0.xsd";
                        JointSubmitXMLHeadAndEnd(xml607, SB_TXMLFile);
                        return SB_TXMLFile.ToString();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                // Securities layout, reading rdgSecurityZCFZB, rdgSecurityLRB, rdgSecurityXJLLB
                // and rdgSecuritySYZQYBDB without null checks. Its balance sheet is numbered by a
                // running counter instead of a grid column, and is followed by memo lines with
                // fixed numbers.
                case "ZL1001037":
                    try
                    {

                        StringBuilder SB_TXMLFile = new StringBuilder();
                        StringBuilderGetHeader(SB_TXMLFile);
                        // Element names carry syzql in this layout.
                        SB_TXMLFile.Append("<syzqlzcfzbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<syzqlzcfzdxxGrid>" + Environment.NewLine);
                        // rowNo counts written balance-sheet lines across both the left and right
                        // passes and is not reset between them. Example: if five rows have Field1,
                        // the left lines are 1 to 5 and the first right line is 6. The memo lines
                        // further down neither use nor change it.
                        int rowNo=1;
                        foreach (var t in rdgSecurityZCFZB.DataSource)
                        {
                            
                            // Field1 only decides whether the row is written; its value is not
                            // used as the line number here.
                            if (!String.IsNullOrEmpty(t.Field1))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh",rowNo.ToString(), 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                // In the securities grid, ncs is filled from NCYE1 and nms from
                                // QMYE1. The bank, insurance and guarantee grids use their NCS and
                                // NMS columns instead.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCYE1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.QMYE1, 4, sbAppendXMLNodeProperty.Normal));

                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                // The counter moves only when a line is written, so skipped rows
                                // leave no gap in the numbering.
                                rowNo++;
                            }
                        }
                        foreach (var t in rdgSecurityZCFZB.DataSource)
                        {
                            // Right-column pass: a row is written when Field2 is set or, failing
                            // that, when its ID is 22.
                            if (!String.IsNullOrEmpty(t.Field2))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                  
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", rowNo.ToString(), 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project2, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCYE2, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.QMYE2, 4, sbAppendXMLNodeProperty.Normal));

                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                
                                    sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                    rowNo++;
                            }
                            else if (t.ID == 22 && t.ID != null)
                            {

                                // Row 22's right half is written even with an empty Field2, and it
                                // takes the next rowNo like any other right-column line. If Field2
                                // is set on that row, the first branch handles it and this one is
                                // not reached.
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                  
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", rowNo.ToString(), 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project2, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCYE2, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.QMYE2, 4, sbAppendXMLNodeProperty.Normal));

                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                rowNo++;
                            }
                        }
                        // Memo items are matched by exact caption, including the trailing
                        // full-width colon, and get the fixed line numbers 68 to 72 no matter what
                        // rowNo reached. Dictionary.Add throws on a repeated key, so each caption
                        // can be listed only once.
                        Dictionary<string, string> nodes = new Dictionary<string, string>();
                        nodes.Add("代保管证券(面值):", "68"); 
                        nodes.Add("受托投资管理业务收到的存入银行的客户资金存款:", "69"); 
                        nodes.Add("代理业务资产:", "70"); 
                        nodes.Add("受托投资管理业务转到结算备付金的客户备付金:", "71"); 
                        nodes.Add("代理业务负债:", "72");
                        // Third pass over the whole grid: a memo line is written for each caption
                        // found in nodes, in grid order, after all counted lines. One row can
                        // produce two memo lines, one from each column.
                        foreach (var t in rdgSecurityZCFZB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(t.Project1))
                            {
                                // The left-column caption is trimmed before the lookup, so
                                // surrounding spaces in Project1 do not stop a match.
                                if (nodes.ContainsKey(t.Project1.Trim()))
                                {
                                    ListsbAppend.Clear();
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));

                                    // The fixed number comes from the dictionary by the trimmed
                                    // caption, while xmmc gets Project1 untrimmed; the amounts
                                    // come from NCYE1 and QMYE1 as in the left pass.
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", nodes[t.Project1.Trim()], 1, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCYE1, 3, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.QMYE1, 4, sbAppendXMLNodeProperty.Normal));

                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                    sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                }
                            }
                            if (!String.IsNullOrEmpty(t.Project2))
                            {
                                // This lookup uses Project2 untrimmed, so a right-column caption
                                // with surrounding spaces does not match, even though the indexer
                                // on the next line trims it.
                                if (nodes.ContainsKey(t.Project2))
                                {
                                    ListsbAppend.Clear();
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));

                                    // Reaching this line means the untrimmed Project2 is already a
                                    // key, and none of the keys has surrounding spaces, so
                                    // trimming here yields the same key.
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", nodes[t.Project2.Trim()], 1, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project2, 2, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCYE2, 3, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.QMYE2, 4, sbAppendXMLNodeProperty.Normal));

                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                    sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                }
                            }
                        }

                        SB_TXMLFile.Append("</syzqlzcfzdxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</syzqlzcfzbVO>" + Environment.NewLine);
                        // Income-statement section: left lines by Field, then right lines by
                        // Field1, as in the bank and insurance layouts.
                        SB_TXMLFile.Append("<syzqllrbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<syzqllrbxxGrid>" + Environment.NewLine);
                        foreach (var l in rdgSecurityLRB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(l.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                // Field, Project, SNJE and BQJE form each left-column line.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", l.Field, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", l.Project, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", l.SNJE, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", l.BQJE, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                            }
                        }
                        foreach (var l in rdgSecurityLRB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(l.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                // Right-column values come from Field1, Project1, SNJE1 and BQJE1.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", l.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", l.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", l.SNJE1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", l.BQJE1, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</syzqllrbxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</syzqllrbVO>" + Environment.NewLine);
                        // Cash-flow section, written in the same two passes.
                        SB_TXMLFile.Append("<syzqlxjllbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<syzqlxjllbxxGrid>" + Environment.NewLine);
                        foreach (var n in rdgSecurityXJLLB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(n.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", n.Field, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", n.Project, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", n.SNJE, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", n.BQJE, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                            }
                        }
                        foreach (var n in rdgSecurityXJLLB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(n.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", n.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", n.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", n.SNJE1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", n.BQJE1, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</syzqlxjllbxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</syzqlxjllbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<syzqlqybVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<syzqlqybxxGrid>" + Environment.NewLine);
                        // Equity-change rows carry the twenty value nodes in the same positions as
                        // the bank and insurance layouts; only the element prefix differs.
                        foreach (var qb in rdgSecuritySYZQYBDB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(qb.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlqybxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", qb.Field, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", qb.Project, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsszbhgb", qb.BNJE_MGS_SSZB, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnzbgj", qb.BNJE_MGS_ZBGJ, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnjkcg", qb.BNJE_MGS_JKCG, 5, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnyygj", qb.BNJE_MGS_YYGJ, 6, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnybfxzb", qb.BNJE_MGS_YBFXZB, 7, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnwfplr", qb.BNJE_MGS_WFPLR, 8, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnqt", qb.BNJE_MGS_QT, 9, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnssgdqy", qb.BNJE_SSGDQY, 10, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsyzqyhj", qb.BNJE_SYZQYHJ, 11, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsszbhgb", qb.SNJE_MGS_SSZB, 12, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snzbgj", qb.SNJE_MGS_ZBGJ, 13, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snjkcg", qb.SNJE_MGS_JKCG, 14, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snyygj", qb.SNJE_MGS_YYGJ, 15, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snybfxzb", qb.SNJE_MGS_YBFXZB, 16, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snwfplr", qb.SNJE_MGS_WFPLR, 17, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snqt", qb.SNJE_MGS_QT, 18, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snssgdqy", qb.SNJE_SSGDQY, 19, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsyzqyhj", qb.SNJE_SYZQYHJ, 20, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlqybxxGridlb", 21, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</syzqlqybxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</syzqlqybVO>" + Environment.NewLine);




                        SB_TXMLFile.Append("</taxML>" + Environment.NewLine);
                        JointSubmitXMLHeadAndEndEntity xml605 = new JointSubmitXMLHeadAndEndEntity();
                        // The header escapes the company name; '&' is escaped again for the envelope.
                        xml605.XML = SB_TXMLFile.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", "");
                        // Four sections are written in this case: balance sheet, income statement,
                        // cash flow and equity changes.
                        xml605.zlsl = 4;
                        // zlsl stays 4 as in the bank and insurance cases; the memo lines sit
                        // inside the balance-sheet section and do not add a section.
                        xml605.zlbsdlDm = "ZL1001";
                        xml605.zlbsxlDm = "ZL1001037";
                        xml605.sBSZLDM = "ZLA0610107";
                        xml605.ywbwname = "gov.gt3.vo.sbzs.sb.sb105.Zqljrqycwbbzywbw";
                        xml605.slswsxDm = "SLSXA061010002";
                        xml605.xmlCode = "TaxMLbw_zqljrqycwbb_V1.0.xsd";
                        JointSubmitXMLHeadAndEnd(xml605,SB_TXMLFile);
                        return SB_TXMLFile.ToString();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                // Guarantee layout with three sections, reading rdgGuaranteeZCFZB,
                // rdgGuaranteeLRJLRFPB and rdgGuaranteeSYZQYZJBDB without null checks. Every
                // section is written in a left pass and then a right pass, and the balance sheet
                // adds memo lines with fixed numbers.
                case "ZL1001039":
                    try
                    {
                        StringBuilder SB_TXMLFile = new StringBuilder();
                        StringBuilderGetHeader(SB_TXMLFile);
                        // Element names carry sydbl in this layout.
                        SB_TXMLFile.Append("<sydblzcfzbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<sydblzcfzdxxGrid>" + Environment.NewLine);
                        foreach (var t in rdgGuaranteeZCFZB.DataSource)
                        {

                            // Left column of the balance sheet: Field1 is both the filter and the
                            // line number, with Project1, NCS1 and NMS1 as values.
                            if (!String.IsNullOrEmpty(t.Field1))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", t.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCS1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.NMS1, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        foreach (var t in rdgGuaranteeZCFZB.DataSource)
                        {

                            // Right column: Field2 is the filter and the line number, with
                            // Project2, NCS2 and NMS2 as values.
                            if (!String.IsNullOrEmpty(t.Field2))
                            {


                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", t.Field2, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project2, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCS2, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.NMS2, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));

                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        // Guarantee memo items get the fixed line numbers 86 to 89, matched on the
                        // trimmed caption, which here carries no colon. These are written after
                        // both column passes, whatever line numbers those passes used.
                        Dictionary<string, string> nodes = new Dictionary<string, string>();
                        nodes.Add("代管抵押资产", "86");
                        nodes.Add("存入抵押金", "87");
                        nodes.Add("代管担保基金", "88");
                        nodes.Add("存入抵押财产", "89");
                        // Memo pass over the whole grid after both numbered passes; each caption
                        // found in nodes yields one line, and a row can yield two, one per column.
                        foreach (var t in rdgGuaranteeZCFZB.DataSource)
                        {
                            // Only null is tested here. An empty caption trims to a key that is
                            // not in the dictionary, so it is skipped by the lookup instead.
                            if (t.Project1!=null)
                            {
                                if (nodes.ContainsKey(t.Project1.Trim()))
                                {
                                    ListsbAppend.Clear();
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));

                                    // The line number is looked up by the trimmed caption, while
                                    // xmmc carries Project1 untrimmed; the amounts come from NCS1
                                    // and NMS1 as in the left pass.
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", nodes[t.Project1.Trim()], 1, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCS1, 3, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.NMS1, 4, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                    sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                }
                            }
                            // The right-column caption gets the same null check and trimmed lookup
                            // as the left one.
                            if (t.Project2 != null)
                            {
                                if (nodes.ContainsKey(t.Project2.Trim()))
                                {
                                    ListsbAppend.Clear();
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));

                                    // Same lookup for the right column, with Project2, NCS2 and
                                    // NMS2.
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", nodes[t.Project2.Trim()], 1, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", t.Project2, 2, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", t.NCS2, 3, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", t.NMS2, 4, sbAppendXMLNodeProperty.Normal));
                                    ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                    sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                }
                            }
                        }

                        SB_TXMLFile.Append("</sydblzcfzdxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</sydblzcfzbVO>" + Environment.NewLine);
                        // Income-statement section, built from rdgGuaranteeLRJLRFPB.
                        SB_TXMLFile.Append("<sydbllrbVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<sydbllrbxxGrid>" + Environment.NewLine);
                        // The guarantee income grid keeps both columns in one row type. Field1
                        // with SNS1 and BNS1 forms the left column, written here first.
                        foreach (var ZB in rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(ZB.Field1))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                // Amounts come from SNS1 and BNS1 here, not from SNJE or BQJE
                                // columns as in the other node-list layouts.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", ZB.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", ZB.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", ZB.SNS1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", ZB.BNS1, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        // Right column of the same rows, written after every left-column line.
                        foreach (var ZB in rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(ZB.Field2))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                // Right-column line from Field2, Project2, SNS2 and BNS2.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", ZB.Field2, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", ZB.Project2, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", ZB.SNS2, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", ZB.BNS2, 4, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 5, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</sydbllrbxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</sydbllrbVO>" + Environment.NewLine);
                        // Equity-change section, the third and last in this layout.
                        SB_TXMLFile.Append("<sydblqybVO>" + Environment.NewLine);
                        SB_TXMLFile.Append("<sydblqybxxGrid>" + Environment.NewLine);
                        // The guarantee equity-change grid carries one amount per line, written as
                        // je, so the closing node sits at position 4 instead of 5.
                        foreach (var ZB in rdgGuaranteeSYZQYZJBDB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(ZB.Field1))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", ZB.Field1, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", ZB.Project1, 2, sbAppendXMLNodeProperty.Normal));
                                // JE1 is the single amount on a left-column line; JE2 fills the
                                // same je element on the right.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("je", ZB.JE1, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 4, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        foreach (var ZB in rdgGuaranteeSYZQYZJBDB.DataSource)
                        {
                            if (!String.IsNullOrEmpty(ZB.Field2))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 0, sbAppendXMLNodeProperty.FrontNode, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", ZB.Field2, 1, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", ZB.Project2, 2, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("je", ZB.JE2, 3, sbAppendXMLNodeProperty.Normal));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 4, sbAppendXMLNodeProperty.FrontNode, false));
                                sbAppend.sbAppendOneLines(SB_TXMLFile, ListsbAppend);
                                
                            }
                        }
                        SB_TXMLFile.Append("</sydblqybxxGrid>" + Environment.NewLine);
                        SB_TXMLFile.Append("</sydblqybVO>" + Environment.NewLine);




                        SB_TXMLFile.Append("</taxML>" + Environment.NewLine);
                        JointSubmitXMLHeadAndEndEntity xml609 = new JointSubmitXMLHeadAndEndEntity();
                        // The header escapes the company name; '&' is escaped again for the envelope.
                        xml609.XML = SB_TXMLFile.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", "");
                        // Only three sections are written in this case: balance sheet, income
                        // statement and equity changes, with no cash-flow section.
                        xml609.zlsl = 3;
                        // Routing values for the guarantee layout; as in the other cases, zlbsxlDm
                        // repeats the case label and xmlCode names its xsd.
                        xml609.zlbsdlDm = "ZL1001";
                        xml609.zlbsxlDm = "ZL1001039";
                        xml609.sBSZLDM = "ZLA0610127";
                        xml609.ywbwname = "gov.gt3.vo.sbzs.sb.sb214.Dbljrqycwbbywbw";
                        xml609.slswsxDm = "SLSXA061012005";
                        xml609.xmlCode = "TaxMLbw_dbljrqycwbb_V1.0.xsd";
                        JointSubmitXMLHeadAndEnd(xml609, SB_TXMLFile);
                        // Returned with commas kept, unlike the copy in the entity.
                        return SB_TXMLFile.ToString();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
            }
            // Reached only for a reportTypeCode that none of the cases handles, in which case the
            // caller gets null instead of a document.
            return null;
        }
    }
}
