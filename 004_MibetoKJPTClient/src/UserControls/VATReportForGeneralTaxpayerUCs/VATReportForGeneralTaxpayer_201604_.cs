/*
 * Assembles one joint-filing XML document for a VAT return form and its schedules by walking the
 * control's grids and header fields in a fixed order. The order is a header and main table,
 * schedules one to four, a fixed-asset table with a computed total row, and then the optional
 * lists. The oil, customs and transport lists appear only when they hold rows not marked Delete.
 * The product statistics table depends on App.SelectedQYXX.HYLXBM, and the two branch-office
 * sections depend on tab visibility, while the reduction and exemption block is always written.
 * ComparisonXML and the _CZWDBH field supply the two closing elements, and App.SelectedQYXX must
 * be set before the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Media.Animation;
using Microsoft.Practices.Prism.Regions;
using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.Core.Utilities;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// 增值税纳税申报表(适用于增值税一般纳税人)UserControl
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_
    {
        /// <summary>
        /// 拼接纳税申报XML(联合申报)
        /// </summary>
        /// <returns></returns>
        private string JointSubmitXML()
        {
            // Builds the whole joint filing package as one XML string, concatenating text read
            // straight from the view's text boxes, grids and tab visibility. Because it reads
            // TextBox.Text and Visibility, it must run on the UI thread. A date or number cell
            // that does not parse throws, and no partial string is returned. Values are inserted
            // as typed, apart from XML escaping of the taxpayer names and the final comma removal.
            var sbXML = new StringBuilder();

            // The builder is a local variable, so each call starts from an empty document and
            // earlier calls leave nothing behind. The order of the appends below is the order in
            // which sections appear in the output, so moving a block moves its section in the
            // document.
            try
            {
                #region 申报信息

                // The declaration names UTF-8, but the result is a .NET string, so whoever turns
                // it into bytes has to encode it as UTF-8 for the declaration to hold. It is the
                // only declaration in the output, even though later sections switch to lowercase,
                // unindented tags.
                sbXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // DZSBB is the single root element. Every section below is appended as its child,
                // and it is closed only after the comparison result and the record key, so any new
                // section has to be inserted before that final closing tag.
                sbXML.Append("<DZSBB>" + Environment.NewLine);

                #region 申报.xml

                // The main return comes first. Its header mixes text-box values for the taxpayer's
                // own details with codes read from App.SelectedQYXX, whose first member access
                // throws NullReferenceException if no enterprise is selected.
                sbXML.Append("\t<SB_NSSBB>" + Environment.NewLine);
                sbXML.Append("\t\t<!-- 表头信息 -->" + Environment.NewLine);
                sbXML.Append("\t\t<SB_NSSBB_BTXX>" + Environment.NewLine);
                // The taxpayer number here comes from the tbSH text box. The customs, transport
                // and branch sections later take it from App.SelectedQYXX.QYSH, so the two sources
                // can disagree if the box has been edited.
                sbXML.Append("\t\t\t<SB_NSSBB_NSRSBH>" + this.tbSH.Text + "</SB_NSSBB_NSRSBH>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_NSSBB_NSRMC>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_DJXH>" + App.SelectedQYXX.QYBZZD_1 + "</SB_NSSBB_DJXH>" + Environment.NewLine);
                // SBRQ and TBRQ below both come from tbTBSJ, so the same fill date is written
                // twice, while the period start and end come from tbSSKSSJ and tbSSJSSJ. Each
                // Convert.ToDateTime call parses with the current culture. The same fill-date and
                // start-date texts are parsed again in every schedule header, so they must stay
                // parseable for the whole build.
                sbXML.Append("\t\t\t<SB_NSSBB_SBRQ>" + Common.ConvertToStringForJS(Convert.ToDateTime(this.tbTBSJ.Text)) + "</SB_NSSBB_SBRQ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_QSRQ>" + Common.ConvertToStringForJS(Convert.ToDateTime(this.tbSSKSSJ.Text)) + "</SB_NSSBB_QSRQ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_JZRQ>" + Common.ConvertToStringForJS(Convert.ToDateTime(this.tbSSJSSJ.Text)) + "</SB_NSSBB_JZRQ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_TBRQ>" + Common.ConvertToStringForJS(Convert.ToDateTime(this.tbTBSJ.Text)) + "</SB_NSSBB_TBRQ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_HY>" + App.SelectedQYXX.HYLXBM + "</SB_NSSBB_HY>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_DJLX>" + App.SelectedQYXX.DJLXBM + "</SB_NSSBB_DJLX>" + Environment.NewLine);
                // KHYH and YHZH here, and SQR and SMR a few elements later, are always written as
                // empty self-closing elements, regardless of anything on screen. The only bank
                // value in the document is the khyh element of the summary-table section, taken
                // from cmbKHYH.
                sbXML.Append("\t\t\t<SB_NSSBB_KHYH/>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_YHZH/>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_FRXM>" + this.tbFRDBXM.Text + "</SB_NSSBB_FRXM>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_ZCDZ>" + this.tbZCDZ.Text + "</SB_NSSBB_ZCDZ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_YYDZ>" + this.tbSCDZ.Text + "</SB_NSSBB_YYDZ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_LXDH>" + this.tbDHHM.Text + "</SB_NSSBB_LXDH>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_SQR/>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_NSSBB_SMR/>" + Environment.NewLine);
                sbXML.Append("\t\t</SB_NSSBB_BTXX>" + Environment.NewLine);
                sbXML.Append("\t\t<!-- 主表 -->" + Environment.NewLine);
                sbXML.Append("\t\t<SB_NSSBB_MXXX>" + Environment.NewLine);
                // Every row of the main-table grid is written in grid order, with no
                // deletion-state check. LC is the 1-based position, so index 0 becomes 1, and the
                // grid order has to match the form's row order.
                for (int i = 0; i < this.rdgVATScheduleMaster.DataSource.Count; i++)
                {
                    sbXML.Append("\t\t\t<SB_NSSBB_JEXX>" + Environment.NewLine);
                    sbXML.Append("\t\t\t\t<SB_NSSBB_LC>" + (i + 1).ToString() + "</SB_NSSBB_LC>" + Environment.NewLine);
                    // Each amount follows the rule used throughout this method. Null, empty or
                    // whitespace-only text, or exactly the "— —" placeholder, becomes 0, and
                    // anything else is appended untrimmed. For example, " 12.50 " is written with
                    // its spaces, and "— — " with a trailing space fails the ordinal Equals and is
                    // written as it stands.
                    if (this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_NSSBB_YBBYS>" + this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD + "</SB_NSSBB_YBBYS>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_NSSBB_YBBYS>0</SB_NSSBB_YBBYS>" + Environment.NewLine);
                    }
                    // All four amount elements of a row are always present, in the order ordinary
                    // month, ordinary year-to-date, IsTheBack month, IsTheBack year-to-date. A row
                    // whose cells are all blank therefore still yields four zero elements.
                    if (this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_NSSBB_YBBNLJ>" + this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD + "</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_NSSBB_YBBNLJ>0</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
                    }
                    if (this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_NSSBB_JZJTBYS>" + this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD + "</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_NSSBB_JZJTBYS>0</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
                    }

                    if (this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_NSSBB_JZJTBNLJ>" + this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD + "</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_NSSBB_JZJTBNLJ>0</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t</SB_NSSBB_JEXX>" + Environment.NewLine);
                }

                sbXML.Append("\t\t</SB_NSSBB_MXXX>" + Environment.NewLine);
                // Closing SB_NSSBB here ends the main return. The schedules that follow are
                // siblings under DZSBB, not children of the main return.
                sbXML.Append("\t</SB_NSSBB>" + Environment.NewLine);

                #endregion

                #region 附表1(1)

                sbXML.Append("\t<!-- 附表一 -->" + Environment.NewLine);
                sbXML.Append("\t<SB_FLZLY>" + Environment.NewLine);
                sbXML.Append("\t\t<SB_FLZLY_BTXX>" + Environment.NewLine);
                // SKSSQ is the month of the period start date as yyyyMM, so a start of 2016-04-01
                // gives 201604. The period end box, tbSSJSSJ, is read only in the main header and
                // never in a schedule header.
                sbXML.Append("\t\t\t<SB_FLZLY_SKSSQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLY_SKSSQ>" + Environment.NewLine);
                // The schedule-one and schedule-two headers format the fill date directly as
                // yyyy-MM-dd. The main return and schedules three and four pass it through
                // Common.ConvertToStringForJS instead, so a change of date format has to be made
                // in each place separately.
                sbXML.Append("\t\t\t<SB_FLZLY_TBRQ>" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyy-MM-dd") + "</SB_FLZLY_TBRQ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLY_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_FLZLY_NSRMC>" + Environment.NewLine);
                sbXML.Append("\t\t</SB_FLZLY_BTXX>" + Environment.NewLine);

                // SB_FLZLY_MXXX, opened here, stays open across three child blocks (YBJS, JYZS and
                // MZ) and is closed only after the MZ rows. A block inserted between them ends up
                // inside this element.
                sbXML.Append("\t\t<SB_FLZLY_MXXX>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLY_YBJS>" + Environment.NewLine);
                // Schedule one is a single grid whose rows are split by fixed index ranges: 0–6
                // here, then 7–11, 12–14 and 15–16 for JYZS, and 17–20 for MZ. The grid therefore
                // needs at least 21 rows, and inserting or reordering a row shifts every later
                // range.
                for (int i = 0; i < 7; i++)
                {
                    sbXML.Append("\t\t\t\t<SB_FLZLY_YBJS_MX>" + Environment.NewLine);
                    // Unlike the other tables, LC is copied from each row's Project5 cell rather
                    // than computed from the index. The row number written is whatever that cell
                    // holds, with no zero fallback when it is blank.
                    sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_YBJS_LC>" + Environment.NewLine);
                    // Each row yields fourteen amount elements in a fixed order. First come the
                    // VAT, Other, No and Check pairs, each as Saleroom then SalesTax. Then come
                    // TotalSaleroom, TotalSalesTax, TotalLeviedInTotal, ActualAmount, and the
                    // After pair. The same fourteen properties feed the JYZS and MZ rows, only
                    // under other tag prefixes.
                    if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJZZSZYFP_XSE>0</SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJZZSZYFP_XXE>0</SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_YBJS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJPTFP_XSE>0</SB_FLZLY_YBJS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_YBJS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJPTFP_XXE>0</SB_FLZLY_YBJS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_YBJS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_WKJFP_XSE>0</SB_FLZLY_YBJS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_YBJS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_WKJFP_XXE>0</SB_FLZLY_YBJS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_YBJS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_NSRJCTZ_XSE>0</SB_FLZLY_YBJS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_YBJS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_NSRJCTZ_XXE>0</SB_FLZLY_YBJS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_YBJS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_XSE>0</SB_FLZLY_YBJS_HJ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_YBJS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_XXE>0</SB_FLZLY_YBJS_HJ_XXE>" + Environment.NewLine);
                    }
                    // TotalLeviedInTotal goes out as HJ_JSHJ, the one total that is not a
                    // Saleroom/SalesTax pair. It is copied as typed and is not checked against the
                    // other cells of the row.
                    if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_YBJS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_JSHJ>0</SB_FLZLY_YBJS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_YBJS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_BQSJKCJE>0</SB_FLZLY_YBJS_BQSJKCJE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_YBJS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KCH_XSE>0</SB_FLZLY_YBJS_KCH_XSE>" + Environment.NewLine);
                    }


                    if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_YBJS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KCH_XXE>0</SB_FLZLY_YBJS_KCH_XXE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t\t</SB_FLZLY_YBJS_MX>" + Environment.NewLine);
                }
                // Only YBJS closes here. The enclosing SB_FLZLY_MXXX stays open for the JYZS and
                // MZ blocks that follow.
                sbXML.Append("\t\t\t</SB_FLZLY_YBJS>" + Environment.NewLine);

                #endregion

                #region 附表1(2)即征即退项目

                // JYZS holds rows 7–16 of the schedule-one grid, written as three runs in index
                // order. First comes a run of MX rows, then a run of MXXX rows carrying an extra
                // YZL element, then two more MX rows. As a result the MXXX rows sit between the
                // two MX runs in the output.
                sbXML.Append("\t\t\t<SB_FLZLY_JYZS>" + Environment.NewLine);
                // Rows 7–11 use the same fourteen-field layout as rows 0–6, only with the
                // SB_FLZLY_JYZS_ prefix.
                for (int i = 7; i < 12; i++)
                {
                    sbXML.Append("\t\t\t\t<SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                    // LC again comes from Project5, as in the YBJS rows, so blank cells give an
                    // empty LC element here too.
                    sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);

                    if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>0</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>0</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>0</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>0</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>0</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>0</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>0</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>0</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>0</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>0</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>0</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>0</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t\t</SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                }

                // Rows 12–14 use the MXXX wrapper and end with an SB_FLZLY_JYZS_YZL element after
                // the fourteen amounts. This loop ends at 15, where the next loop starts, so the
                // ranges must stay adjacent or a row is skipped or written twice.
                for (int i = 12; i < 15; i++)
                {
                    sbXML.Append("\t\t\t\t<SB_FLZLY_JYZS_MXXX>" + Environment.NewLine);
                    sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);

                    if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>0</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>0</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>0</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>0</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>0</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>0</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>0</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>0</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>0</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>0</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>0</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>0</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }

                    // Rows 12 and 13 take YZL from the TaxRate cell as typed. Row 14 takes it from
                    // Project4 instead and converts it from a percentage. In every case, an empty,
                    // whitespace-only or "— —" cell gives 0.
                    if (i == 12 || i == 13)
                    {
                        if (this.rdgVATSchedule1.DataSource[i].TaxRate != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TaxRate.Trim()) && !this.rdgVATSchedule1.DataSource[i].TaxRate.Equals("— —"))
                        {
                            sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_YZL>" + this.rdgVATSchedule1.DataSource[i].TaxRate + "</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                        else
                        {
                            sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_YZL>0</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                    }
                    else
                    {
                        if (this.rdgVATSchedule1.DataSource[i].Project4 != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].Project4.Trim()) && !this.rdgVATSchedule1.DataSource[i].Project4.Equals("— —"))
                        {
                            // Project4 is parsed as a double in the current culture, divided by
                            // 100, rounded to six decimals with ties away from zero, and printed
                            // with the default double format. For example, "3" gives 0.03, and
                            // "3.3333333" gives 0.033333333, rounded to 0.033333. Text that is not
                            // a number throws FormatException and ends the whole build.
                            sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_YZL>" + Math.Round((Convert.ToDouble(this.rdgVATSchedule1.DataSource[i].Project4) / 100), 6, MidpointRounding.AwayFromZero).ToString() + "</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                        else
                        {
                            sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_YZL>0</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                    }
                    sbXML.Append("\t\t\t\t</SB_FLZLY_JYZS_MXXX>" + Environment.NewLine);
                }

                // Rows 15 and 16 switch back to the MX wrapper and carry no YZL, matching rows
                // 7–11 rather than 12–14.
                for (int i = 15; i < 17; i++)
                {
                    sbXML.Append("\t\t\t\t<SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                    sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);

                    if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>0</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>0</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>0</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>0</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>0</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>0</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>0</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>0</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>0</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>0</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>0</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>0</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t\t</SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                }
                sbXML.Append("\t\t\t</SB_FLZLY_JYZS>" + Environment.NewLine);

                #endregion

                #region 附表1(3)免征增值税项目明细表

                sbXML.Append("\t\t\t<SB_FLZLY_MZ>" + Environment.NewLine);
                // MZ takes rows 17–20, four rows, and index 20 is the last one read from the
                // schedule-one grid. The same fourteen properties go out under the SB_FLZLY_MZ_
                // prefix, with LC from Project5.
                for (int i = 17; i < 21; i++)
                {
                    sbXML.Append("\t\t\t\t<SB_FLZLY_MZ_MX>" + Environment.NewLine);
                    sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_MZ_LC>" + Environment.NewLine);

                    if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_MZ_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJZZSZYFP_XSE>0</SB_FLZLY_MZ_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_MZ_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJZZSZYFP_XXE>0</SB_FLZLY_MZ_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_MZ_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJPTFP_XSE>0</SB_FLZLY_MZ_KJPTFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_MZ_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJPTFP_XXE>0</SB_FLZLY_MZ_KJPTFP_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_MZ_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_WKJFP_XSE>0</SB_FLZLY_MZ_WKJFP_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_MZ_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_WKJFP_XXE>0</SB_FLZLY_MZ_WKJFP_XXE>" + Environment.NewLine);
                    }


                    if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_MZ_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_NSRJCTZ_XSE>0</SB_FLZLY_MZ_NSRJCTZ_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_MZ_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_NSRJCTZ_XXE>0</SB_FLZLY_MZ_NSRJCTZ_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_MZ_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_XSE>0</SB_FLZLY_MZ_HJ_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_MZ_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_XXE>0</SB_FLZLY_MZ_HJ_XXE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_MZ_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_JSHJ>0</SB_FLZLY_MZ_HJ_JSHJ>" + Environment.NewLine);
                    }


                    if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_MZ_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_BQSJKCJE>0</SB_FLZLY_MZ_BQSJKCJE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_MZ_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KCH_XSE>0</SB_FLZLY_MZ_KCH_XSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_MZ_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLY_MZ_KCH_XXE>0</SB_FLZLY_MZ_KCH_XXE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t\t</SB_FLZLY_MZ_MX>" + Environment.NewLine);
                }
                sbXML.Append("\t\t\t</SB_FLZLY_MZ>" + Environment.NewLine);

                // Closing SB_FLZLY_MXXX and SB_FLZLY here ends schedule one. Both were opened
                // before the YBJS block, so YBJS, JYZS and MZ all sit inside them.
                sbXML.Append("\t\t</SB_FLZLY_MXXX>" + Environment.NewLine);
                sbXML.Append("\t</SB_FLZLY>" + Environment.NewLine);

                #endregion

                #region 附表2

                sbXML.Append("\t<!-- 附表二 -->" + Environment.NewLine);
                sbXML.Append("\t<SB_FLZLE>" + Environment.NewLine);
                sbXML.Append("\t\t<SB_FLZLE_BTXX>" + Environment.NewLine);
                // Schedule two's header repeats schedule one's: the period month as yyyyMM from
                // tbSSKSSJ, the fill date as yyyy-MM-dd, and the escaped taxpayer name.
                sbXML.Append("\t\t\t<SB_FLZLE_SKSSQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLE_SKSSQ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLE_TBRQ>" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyy-MM-dd") + "</SB_FLZLE_TBRQ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLE_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_FLZLE_NSRMC>" + Environment.NewLine);
                sbXML.Append("\t\t</SB_FLZLE_BTXX>" + Environment.NewLine);

                //附表2数据
                sbXML.Append("\t\t<SB_FLZLE_MXXX>" + Environment.NewLine);

                sbXML.Append("\t\t\t<!-- 附表二明细一 -->" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLE_SBDKDJXSE>" + Environment.NewLine);
                // Schedule two is spread over four grids, each in its own wrapper. Every row of
                // each grid is written in grid order, with no deletion-state filter.
                for (int i = 0; i < this.rdgVATSchedule2_MX1.DataSource.Count; i++)
                {
                    sbXML.Append("\t\t\t\t<SB_FLZLE_SBDKDJXSE_MXXX>" + Environment.NewLine);
                    // In the first grid, LC is the 1-based index. The next three grids start from
                    // fixed offsets of their own, not from where this grid stopped.
                    sbXML.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_LC>" + (i + 1).ToString() + "</SB_FLZLE_SBDKDJXSE_LC>" + Environment.NewLine);
                    // Each row carries Copies, Money and TaxAmount, written as FS, JE and SE. A
                    // blank Copies cell falls back to 0 exactly as an amount does.
                    if (this.rdgVATSchedule2_MX1.DataSource[i].Copies != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX1.DataSource[i].Copies.Trim()) && !this.rdgVATSchedule2_MX1.DataSource[i].Copies.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_FS>" + this.rdgVATSchedule2_MX1.DataSource[i].Copies + "</SB_FLZLE_SBDKDJXSE_FS>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_FS>0</SB_FLZLE_SBDKDJXSE_FS>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX1.DataSource[i].Money != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX1.DataSource[i].Money.Trim()) && !this.rdgVATSchedule2_MX1.DataSource[i].Money.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_JE>" + this.rdgVATSchedule2_MX1.DataSource[i].Money + "</SB_FLZLE_SBDKDJXSE_JE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_JE>0</SB_FLZLE_SBDKDJXSE_JE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX1.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX1.DataSource[i].TaxAmount.Trim()) && !this.rdgVATSchedule2_MX1.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_SE>" + this.rdgVATSchedule2_MX1.DataSource[i].TaxAmount + "</SB_FLZLE_SBDKDJXSE_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_SE>0</SB_FLZLE_SBDKDJXSE_SE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t\t</SB_FLZLE_SBDKDJXSE_MXXX>" + Environment.NewLine);
                }
                sbXML.Append("\t\t\t</SB_FLZLE_SBDKDJXSE>" + Environment.NewLine);

                sbXML.Append("\t\t\t<!-- 附表二明细二 -->" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLE_JXSEZCE>" + Environment.NewLine);
                for (int i = 0; i < this.rdgVATSchedule2_MX2.DataSource.Count; i++)
                {
                    sbXML.Append("\t\t\t\t<SB_FLZLE_JXSEZCE_MXXX>" + Environment.NewLine);
                    // The second grid's numbers start at 13 regardless of the first grid's length,
                    // so its first row is 13 and its fifth is 17. Each row carries only TaxAmount,
                    // as SE, and this block writes no FS or JE elements.
                    sbXML.Append("\t\t\t\t\t<SB_FLZLE_JXSEZCE_LC>" + (i + 13).ToString() + "</SB_FLZLE_JXSEZCE_LC>" + Environment.NewLine);
                    if (this.rdgVATSchedule2_MX2.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX2.DataSource[i].TaxAmount.Trim()) && !this.rdgVATSchedule2_MX2.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_JXSEZCE_SE>" + this.rdgVATSchedule2_MX2.DataSource[i].TaxAmount + "</SB_FLZLE_JXSEZCE_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_JXSEZCE_SE>0</SB_FLZLE_JXSEZCE_SE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t\t</SB_FLZLE_JXSEZCE_MXXX>" + Environment.NewLine);
                }
                sbXML.Append("\t\t\t</SB_FLZLE_JXSEZCE>" + Environment.NewLine);

                sbXML.Append("\t\t\t<!-- 附表二明细三 -->" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLE_DDKJXSE>" + Environment.NewLine);
                for (int i = 0; i < this.rdgVATSchedule2_MX3.DataSource.Count; i++)
                {
                    sbXML.Append("\t\t\t\t<SB_FLZLE_DDKJXSE_MXXX>" + Environment.NewLine);
                    // The third grid numbers from 24, so index 0 gives 24 and index 2 gives 26. It
                    // writes the same FS, JE and SE trio as the first grid.
                    sbXML.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_LC>" + (i + 24).ToString() + "</SB_FLZLE_DDKJXSE_LC>" + Environment.NewLine);
                    if (this.rdgVATSchedule2_MX3.DataSource[i].Copies != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX3.DataSource[i].Copies.Trim()) && !this.rdgVATSchedule2_MX3.DataSource[i].Copies.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_FS>" + this.rdgVATSchedule2_MX3.DataSource[i].Copies + "</SB_FLZLE_DDKJXSE_FS>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_FS>0</SB_FLZLE_DDKJXSE_FS>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX3.DataSource[i].Money != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX3.DataSource[i].Money.Trim()) && !this.rdgVATSchedule2_MX3.DataSource[i].Money.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_JE>" + this.rdgVATSchedule2_MX3.DataSource[i].Money + "</SB_FLZLE_DDKJXSE_JE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_JE>0</SB_FLZLE_DDKJXSE_JE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX3.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX3.DataSource[i].TaxAmount.Trim()) && !this.rdgVATSchedule2_MX3.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_SE>" + this.rdgVATSchedule2_MX3.DataSource[i].TaxAmount + "</SB_FLZLE_DDKJXSE_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_SE>0</SB_FLZLE_DDKJXSE_SE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t\t</SB_FLZLE_DDKJXSE_MXXX>" + Environment.NewLine);
                }
                sbXML.Append("\t\t\t</SB_FLZLE_DDKJXSE>" + Environment.NewLine);

                sbXML.Append("\t\t\t<!-- 附表二明细四 -->" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLE_QT>" + Environment.NewLine);
                for (int i = 0; i < this.rdgVATSchedule2_MX4.DataSource.Count; i++)
                {
                    sbXML.Append("\t\t\t\t<SB_FLZLE_QT_MXXX>" + Environment.NewLine);
                    // The fourth grid numbers from 35, so index 0 gives 35 and index 3 gives 38,
                    // again with the FS, JE and SE trio.
                    sbXML.Append("\t\t\t\t\t<SB_FLZLE_QT_LC>" + (i + 35).ToString() + "</SB_FLZLE_QT_LC>" + Environment.NewLine);
                    if (this.rdgVATSchedule2_MX4.DataSource[i].Copies != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX4.DataSource[i].Copies.Trim()) && !this.rdgVATSchedule2_MX4.DataSource[i].Copies.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_QT_FS>" + this.rdgVATSchedule2_MX4.DataSource[i].Copies + "</SB_FLZLE_QT_FS>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_QT_FS>0</SB_FLZLE_QT_FS>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX4.DataSource[i].Money != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX4.DataSource[i].Money.Trim()) && !this.rdgVATSchedule2_MX4.DataSource[i].Money.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_QT_JE>" + this.rdgVATSchedule2_MX4.DataSource[i].Money + "</SB_FLZLE_QT_JE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_QT_JE>0</SB_FLZLE_QT_JE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX4.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX4.DataSource[i].TaxAmount.Trim()) && !this.rdgVATSchedule2_MX4.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_QT_SE>" + this.rdgVATSchedule2_MX4.DataSource[i].TaxAmount + "</SB_FLZLE_QT_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FLZLE_QT_SE>0</SB_FLZLE_QT_SE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t\t</SB_FLZLE_QT_MXXX>" + Environment.NewLine);
                }
                sbXML.Append("\t\t\t</SB_FLZLE_QT>" + Environment.NewLine);

                sbXML.Append("\t\t</SB_FLZLE_MXXX>" + Environment.NewLine);
                sbXML.Append("\t</SB_FLZLE>" + Environment.NewLine);

                #endregion

                #region 附表3

                sbXML.Append("\t<!-- 附表三 -->" + Environment.NewLine);
                sbXML.Append("\t<SB_FLZLS>" + Environment.NewLine);
                sbXML.Append("\t\t<SB_FLZLS_BTXX>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLS_SKSSQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLS_SKSSQ>" + Environment.NewLine);
                // Schedule three's header formats the fill date through
                // Common.ConvertToStringForJS, unlike the yyyy-MM-dd text of schedules one and
                // two. The period month stays yyyyMM.
                sbXML.Append("\t\t\t<SB_FLZLS_TBRQ>" + Common.ConvertToStringForJS(Convert.ToDateTime(this.tbTBSJ.Text)) + "</SB_FLZLS_TBRQ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLS_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_FLZLS_NSRMC>" + Environment.NewLine);
                sbXML.Append("\t\t</SB_FLZLS_BTXX>" + Environment.NewLine);

                sbXML.Append("\t\t<SB_FLZLS_MXXX>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLBDXX>" + Environment.NewLine);
                for (int i = 0; i < this.rdgVATSchedule3.DataSource.Count; i++)
                {
                    sbXML.Append("\t\t\t\t<SB_FLZLS_SBXX>" + Environment.NewLine);
                    // Every schedule-three row is written with LC as its 1-based index. The field
                    // tags use the SB_FSZLS_ prefix while the wrappers use SB_FLZLS_, and both are
                    // emitted exactly as spelled.
                    sbXML.Append("\t\t\t\t\t<SB_FSZLS_LC>" + (i + 1).ToString() + "</SB_FSZLS_LC>" + Environment.NewLine);

                    // Six cells per row map in order to YSFWJSHJ, QCYE, BQFSE, BQKKCJE, BQSJKCJE
                    // and QMYE. They are DutyFreeSales, InitialBalance, CurrentPeriod,
                    // ThisAmountShallBeDeducted, TheActualAmountDeducted and EndingBalance. Each
                    // is copied as entered, and the ending balance is not recomputed from the
                    // other columns.
                    if (this.rdgVATSchedule3.DataSource[i].DutyFreeSales != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].DutyFreeSales.Trim()) && !this.rdgVATSchedule3.DataSource[i].DutyFreeSales.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_YSFWJSHJ>" + this.rdgVATSchedule3.DataSource[i].DutyFreeSales + "</SB_FSZLS_YSFWJSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_YSFWJSHJ>0</SB_FSZLS_YSFWJSHJ>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule3.DataSource[i].InitialBalance != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].InitialBalance.Trim()) && !this.rdgVATSchedule3.DataSource[i].InitialBalance.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_QCYE>" + this.rdgVATSchedule3.DataSource[i].InitialBalance + "</SB_FSZLS_QCYE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_QCYE>0</SB_FSZLS_QCYE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule3.DataSource[i].CurrentPeriod != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].CurrentPeriod.Trim()) && !this.rdgVATSchedule3.DataSource[i].CurrentPeriod.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_BQFSE>" + this.rdgVATSchedule3.DataSource[i].CurrentPeriod + "</SB_FSZLS_BQFSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_BQFSE>0</SB_FSZLS_BQFSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted.Trim()) && !this.rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_BQKKCJE>" + this.rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted + "</SB_FSZLS_BQKKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_BQKKCJE>0</SB_FSZLS_BQKKCJE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule3.DataSource[i].TheActualAmountDeducted != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].TheActualAmountDeducted.Trim()) && !this.rdgVATSchedule3.DataSource[i].TheActualAmountDeducted.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_BQSJKCJE>" + this.rdgVATSchedule3.DataSource[i].TheActualAmountDeducted + "</SB_FSZLS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_BQSJKCJE>0</SB_FSZLS_BQSJKCJE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule3.DataSource[i].EndingBalance != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].EndingBalance.Trim()) && !this.rdgVATSchedule3.DataSource[i].EndingBalance.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_QMYE>" + this.rdgVATSchedule3.DataSource[i].EndingBalance + "</SB_FSZLS_QMYE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t\t<SB_FSZLS_QMYE>0</SB_FSZLS_QMYE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t\t</SB_FLZLS_SBXX>" + Environment.NewLine);

                }
                sbXML.Append("\t\t\t</SB_FLZLBDXX>" + Environment.NewLine);
                sbXML.Append("\t\t</SB_FLZLS_MXXX>" + Environment.NewLine);
                sbXML.Append("\t</SB_FLZLS>" + Environment.NewLine);

                #endregion

                #region 附表四

                sbXML.Append("\t<!-- 附表四 -->" + Environment.NewLine);
                // Schedule four has its own wrapper, SB_FLZL_SEDJQK. Its header reuses the
                // schedule-three tag names (SB_FLZLS_BTXX, SB_FLZLS_SKSSQ and the rest) with the
                // same date formats.
                sbXML.Append("\t<SB_FLZL_SEDJQK>" + Environment.NewLine);
                sbXML.Append("\t\t<SB_FLZLS_BTXX>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLS_SKSSQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLS_SKSSQ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLS_TBRQ>" + Common.ConvertToStringForJS(Convert.ToDateTime(this.tbTBSJ.Text)) + "</SB_FLZLS_TBRQ>" + Environment.NewLine);
                sbXML.Append("\t\t\t<SB_FLZLS_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_FLZLS_NSRMC>" + Environment.NewLine);
                sbXML.Append("\t\t</SB_FLZLS_BTXX>" + Environment.NewLine);

                sbXML.Append("\t\t<SB_FLZL_SEDJQK_MXXX>" + Environment.NewLine);
                // Exactly two rows are written, indices 0 and 1, numbered 1 and 2. Any further
                // grid rows are left out, and the grid must hold at least two rows for the
                // indexing to succeed.
                for (int i = 0; i < 2; i++)
                {
                    sbXML.Append("\t\t\t<SB_FLZL_SEDJQK_SBXX>" + Environment.NewLine);
                    sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_LC>" + (i + 1).ToString() + "</SB_FLZL_SEDJQK_LC>" + Environment.NewLine);
                    // This table tests only string.IsNullOrEmpty, without Trim. A cell holding
                    // only spaces is therefore written as spaces instead of 0, unlike the tables
                    // above, which trim before testing.
                    if (!string.IsNullOrEmpty(this.rdgVATSchedule4.DataSource[i].InitialBalance) && !this.rdgVATSchedule4.DataSource[i].InitialBalance.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_QCYE>" + this.rdgVATSchedule4.DataSource[i].InitialBalance + "</SB_FLZL_SEDJQK_QCYE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_QCYE>0</SB_FLZL_SEDJQK_QCYE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(this.rdgVATSchedule4.DataSource[i].CurrentPeriod) && !this.rdgVATSchedule4.DataSource[i].CurrentPeriod.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQFSE>" + this.rdgVATSchedule4.DataSource[i].CurrentPeriod + "</SB_FLZL_SEDJQK_BQFSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQFSE>0</SB_FLZL_SEDJQK_BQFSE>" + Environment.NewLine);
                    }

                    // Here ThisAmountShallBeDeducted and TheActualAmountDeducted go out as BQYDJSE
                    // and BQSJDJSE. These are different tag names from the ones the same
                    // properties get in schedule three.
                    if (!string.IsNullOrEmpty(this.rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted) && !this.rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQYDJSE>" + this.rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted + "</SB_FLZL_SEDJQK_BQYDJSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQYDJSE>0</SB_FLZL_SEDJQK_BQYDJSE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(this.rdgVATSchedule4.DataSource[i].TheActualAmountDeducted) && !this.rdgVATSchedule4.DataSource[i].TheActualAmountDeducted.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQSJDJSE>" + this.rdgVATSchedule4.DataSource[i].TheActualAmountDeducted + "</SB_FLZL_SEDJQK_BQSJDJSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQSJDJSE>0</SB_FLZL_SEDJQK_BQSJDJSE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(this.rdgVATSchedule4.DataSource[i].EndingBalance) && !this.rdgVATSchedule4.DataSource[i].EndingBalance.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_QMYE>" + this.rdgVATSchedule4.DataSource[i].EndingBalance + "</SB_FLZL_SEDJQK_QMYE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_SEDJQK_QMYE>0</SB_FLZL_SEDJQK_QMYE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t</SB_FLZL_SEDJQK_SBXX>" + Environment.NewLine);
                }
                sbXML.Append("\t\t</SB_FLZL_SEDJQK_MXXX>" + Environment.NewLine);
                sbXML.Append("\t</SB_FLZL_SEDJQK>" + Environment.NewLine);

                #endregion

                #region 固定资产进项税额抵扣情况表

                sbXML.Append("\t<!-- 固定资产进项税额抵扣情况表 -->" + Environment.NewLine);
                sbXML.Append("\t<SB_FLZL_GDZCB>" + Environment.NewLine);
                sbXML.Append("\t\t<SB_FLZL_GDZCB_MXXX>" + Environment.NewLine);
                // Every fixed-asset row is written, with no deletion-state filter and LC as its
                // 1-based index. Each row has two cells, InputTax as JXSE and InputTaxTotal as
                // JXSELJ. One summary row computed from the same grid follows.
                for (int i = 0; i < this.rdgVATFixedAssets.DataSource.Count; i++)
                {
                    sbXML.Append("\t\t\t<SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                    sbXML.Append("\t\t\t\t<SB_FLZL_GDZCB_LC>" + (i + 1).ToString() + "</SB_FLZL_GDZCB_LC>" + Environment.NewLine);

                    if (this.rdgVATFixedAssets.DataSource[i].InputTax != null && !string.IsNullOrEmpty(this.rdgVATFixedAssets.DataSource[i].InputTax.Trim()) && !this.rdgVATFixedAssets.DataSource[i].InputTax.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSE>" + this.rdgVATFixedAssets.DataSource[i].InputTax + "</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSE>0</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATFixedAssets.DataSource[i].InputTaxTotal != null && !string.IsNullOrEmpty(this.rdgVATFixedAssets.DataSource[i].InputTaxTotal.Trim()) && !this.rdgVATFixedAssets.DataSource[i].InputTaxTotal.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSELJ>" + this.rdgVATFixedAssets.DataSource[i].InputTaxTotal + "</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSELJ>0</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t\t</SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                }

                sbXML.Append("\t\t\t<SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                // The summary row's number is the grid count plus one, so after 2 detail rows it
                // is 3. With an empty grid it is 1, and both totals are 0.
                sbXML.Append("\t\t\t\t<SB_FLZL_GDZCB_LC>" + (this.rdgVATFixedAssets.DataSource.Count + 1).ToString() + "</SB_FLZL_GDZCB_LC>" + Environment.NewLine);

                // EndingBalance accumulates the InputTax column and CurrentBalance accumulates
                // InputTaxTotal. They become the JXSE and JXSELJ elements of the summary row,
                // respectively.
                double EndingBalance = 0;
                double CurrentBalance = 0;
                foreach (var item in this.rdgVATFixedAssets.DataSource)
                {
                    // Cells are skipped by the same blank and "— —" rule used when writing them,
                    // so the detail rows and the totals agree on what counts as zero. For example,
                    // InputTax cells "100.5", "— —" and "20" sum to 120.5. Any other text must
                    // parse as a double in the current culture, or FormatException ends the build.
                    if (item.InputTax != null && !string.IsNullOrEmpty(item.InputTax.Trim()) && !item.InputTax.Equals("— —"))
                    {
                        EndingBalance += Convert.ToDouble(item.InputTax);
                    }

                    if (item.InputTaxTotal != null && !string.IsNullOrEmpty(item.InputTaxTotal.Trim()) && !item.InputTaxTotal.Equals("— —"))
                    {
                        CurrentBalance += Convert.ToDouble(item.InputTaxTotal);
                    }
                }

                // The sums are printed with double's default ToString, so a total of 120.50
                // appears as 120.5, with no fixed two-decimal format.
                sbXML.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSE>" + EndingBalance.ToString() + "</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
                sbXML.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSELJ>" + CurrentBalance.ToString() + "</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
                sbXML.Append("\t\t\t</SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                sbXML.Append("\t\t</SB_FLZL_GDZCB_MXXX>" + Environment.NewLine);
                sbXML.Append("\t</SB_FLZL_GDZCB>" + Environment.NewLine);

                #endregion

                #region 成品油购销存情况明细表

                // The oil table is written only when at least one row is not in the Delete state.
                // When there is none, the whole SB_CPYGXCMX element is left out rather than
                // written empty.
                if (this.rdgVATRefinedOilSalesToSave.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    sbXML.Append("\t<!-- 成品油购销存情况明细表 -->" + Environment.NewLine);
                    sbXML.Append("\t<SB_CPYGXCMX>" + Environment.NewLine);
                    sbXML.Append("\t\t<SB_CPYGXCMX_BTXX>" + Environment.NewLine);
                    sbXML.Append("\t\t\t<SB_CPYGXCMX_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_CPYGXCMX_NSRMC>" + Environment.NewLine);
                    sbXML.Append("\t\t\t<SB_CPYGXCMX_SKSSQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_CPYGXCMX_SKSSQ>" + Environment.NewLine);
                    sbXML.Append("\t\t</SB_CPYGXCMX_BTXX>" + Environment.NewLine);
                    sbXML.Append("\t\t<SB_CPYGXCMX_MXXX>" + Environment.NewLine);
                    for (int i = 0; i < this.rdgVATRefinedOilSalesToSave.DataSource.Count; i++)
                    {
                        if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete)
                        {
                            sbXML.Append("\t\t\t<SB_CPYGXCMX_MXXX_LC>" + Environment.NewLine);
                            // Deleted rows are skipped inside the loop, but HXH is the 1-based
                            // index in the full list, so the numbers can have gaps. For example,
                            // rows A, deleted, B are written as 1 and 3.
                            sbXML.Append("\t\t\t\t<SB_CPYGXCMX_HXH>" + (i + 1).ToString() + "</SB_CPYGXCMX_HXH>" + Environment.NewLine);
                            // ProductTypeValue goes to YPXH with the same 0 fallback as the
                            // amounts, so a row with no product type is written with YPXH 0.
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_YPXH>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue + "</SB_CPYGXCMX_YPXH>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_YPXH>0</SB_CPYGXCMX_YPXH>" + Environment.NewLine);
                            }
                            // Grid properties and tag names are not spelled alike, so the pairing
                            // must be kept exactly as written when editing a field. For instance,
                            // CQKCZGSL feeds QCKCZGSL, BQCKYSBFSL feeds BQCKYSSL, BQCKYSBFLE feeds
                            // BQCKYSJE, and BQCKFYSBFZGSL feeds BQCKFYSZYSL.
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QCKCZGSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL + "</SB_CPYGXCMX_QCKCZGSL>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QCKCZGSL>0</SB_CPYGXCMX_QCKCZGSL>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QCKCDCSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL + "</SB_CPYGXCMX_QCKCDCSL>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QCKCDCSL>0</SB_CPYGXCMX_QCKCDCSL>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QCKCZGJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE + "</SB_CPYGXCMX_QCKCZGJE>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QCKCZGJE>0</SB_CPYGXCMX_QCKCZGJE>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QCKCDCJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE + "</SB_CPYGXCMX_QCKCDCJE>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QCKCDCJE>0</SB_CPYGXCMX_QCKCDCJE>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQRKZGSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL + "</SB_CPYGXCMX_BQRKZGSL>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQRKZGSL>0</SB_CPYGXCMX_BQRKZGSL>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQRKDCSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL + "</SB_CPYGXCMX_BQRKDCSL>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQRKDCSL>0</SB_CPYGXCMX_BQRKDCSL>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQRKZGJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE + "</SB_CPYGXCMX_BQRKZGJE>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQRKZGJE>0</SB_CPYGXCMX_BQRKZGJE>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQRKDCJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE + "</SB_CPYGXCMX_BQRKDCJE>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQRKDCJE>0</SB_CPYGXCMX_BQRKDCJE>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKYSSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL + "</SB_CPYGXCMX_BQCKYSSL>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKYSSL>0</SB_CPYGXCMX_BQCKYSSL>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKYSJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE + "</SB_CPYGXCMX_BQCKYSJE>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKYSJE>0</SB_CPYGXCMX_BQCKYSJE>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSZYSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL + "</SB_CPYGXCMX_BQCKFYSZYSL>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSZYSL>0</SB_CPYGXCMX_BQCKFYSZYSL>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSDCSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL + "</SB_CPYGXCMX_BQCKFYSDCSL>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSDCSL>0</SB_CPYGXCMX_BQCKFYSDCSL>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSZYJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE + "</SB_CPYGXCMX_BQCKFYSZYJE>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSZYJE>0</SB_CPYGXCMX_BQCKFYSZYJE>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSDCJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE + "</SB_CPYGXCMX_BQCKFYSDCJE>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSDCJE>0</SB_CPYGXCMX_BQCKFYSDCJE>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QMKCZGSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL + "</SB_CPYGXCMX_QMKCZGSL>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QMKCZGSL>0</SB_CPYGXCMX_QMKCZGSL>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QMKCDCSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL + "</SB_CPYGXCMX_QMKCDCSL>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QMKCDCSL>0</SB_CPYGXCMX_QMKCDCSL>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QMKCZGJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE + "</SB_CPYGXCMX_QMKCZGJE>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QMKCZGJE>0</SB_CPYGXCMX_QMKCZGJE>" + Environment.NewLine);
                            }
                            if (this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE.Equals("— —"))
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QMKCDCJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE + "</SB_CPYGXCMX_QMKCDCJE>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("\t\t\t\t<SB_CPYGXCMX_QMKCDCJE>0</SB_CPYGXCMX_QMKCDCJE>" + Environment.NewLine);
                            }
                            sbXML.Append("\t\t\t</SB_CPYGXCMX_MXXX_LC>" + Environment.NewLine);
                        }
                    }
                    sbXML.Append("\t\t</SB_CPYGXCMX_MXXX>" + Environment.NewLine);
                    sbXML.Append("\t</SB_CPYGXCMX>" + Environment.NewLine);
                }
                #endregion

                #region 海关完税凭证抵扣清单

                // The customs list is written only when some row is not in the Delete state.
                // Otherwise the HGWSPZ element is left out entirely.
                if (this.rdgVATTheCustomsDutyOn.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    sbXML.Append("\t<!-- 海关完税凭证抵扣清单 -->" + Environment.NewLine);
                    sbXML.Append("\t<HGWSPZ>" + Environment.NewLine);
                    // The period appears as yyyyMM twice: in SSSQ and inside the CRC attribute.
                    // CRC is a file-name-style text built from that month and
                    // App.SelectedQYXX.QYSH. For example, a start date in April 2016 gives
                    // HGWSPZDKL201604_<QYSH>_CRC.xml.
                    sbXML.Append("\t\t<SCHEMA NAME=\"HGWSPZ\" CHSNAME=\"海关完税凭证抵扣清单\" SSSQ=\"" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "\" CRC=\"HGWSPZDKL" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml\">" + Environment.NewLine);
                    // RECORDCOUNT is recomputed with the same Delete filter as the loop below, so
                    // it equals the number of Record elements written. SWSBH and CJRDM both come
                    // from QYSH, CJLX is the fixed text DKZK, and the fill date is written as
                    // yyyy-MM-dd.
                    sbXML.Append("\t\t\t<TAXPAYER SWSBH=\"" + App.SelectedQYXX.QYSH + "\" NSRMC=\"" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "\" SBRQ=\"" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyy-MM-dd") + "\" RECORDCOUNT=\"" + this.rdgVATTheCustomsDutyOn.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).Count().ToString() + "\" CJLX=\"DKZK\" CJRDM=\"" + App.SelectedQYXX.QYSH + "\" CJRMC=\"" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "\">" + Environment.NewLine);
                    sbXML.Append("\t\t\t\t<Records>" + Environment.NewLine);
                    for (int i = 0; i < this.rdgVATTheCustomsDutyOn.DataSource.Count; i++)
                    {
                        if (this.rdgVATTheCustomsDutyOn.DataSource[i].BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete)
                        {
                            // Each Record is one start tag with its attributes appended in
                            // sequence. The tag stays open until the BZ attribute closes it with
                            // "/>", so BZ has to remain the last attribute written.
                            sbXML.Append("\t\t\t\t\t<Record ");
                            if (this.rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber.Equals("— —"))
                            {
                                // The text attributes FPHM, JKKADM, JKKAMC, TFRQ and BZ fall back
                                // to an empty string, while the SE amount falls back to "0". Each
                                // value is placed between double quotes as typed.
                                sbXML.Append("FPHM=\"" + this.rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber + "\" ");
                            }
                            else
                            {
                                sbXML.Append("FPHM=\"\" ");
                            }


                            if (this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo.Equals("— —"))
                            {
                                sbXML.Append("JKKADM=\"" + this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo + "\" ");
                            }
                            else
                            {
                                sbXML.Append("JKKADM=\"\" ");
                            }


                            if (this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName.Equals("— —"))
                            {
                                sbXML.Append("JKKAMC=\"" + this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName + "\" ");
                            }
                            else
                            {
                                sbXML.Append("JKKAMC=\"\" ");
                            }


                            if (this.rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate.Equals("— —"))
                            {
                                // A filled-in issue date is parsed with Convert.ToDateTime and
                                // rewritten as yyyy-MM-dd. For example, a parseable 2016/4/5
                                // becomes 2016-04-05, while text that does not parse throws and
                                // ends the build.
                                sbXML.Append("TFRQ=\"" + Convert.ToDateTime(this.rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate).ToString("yyyy-MM-dd") + "\" ");
                            }
                            else
                            {
                                sbXML.Append("TFRQ=\"\" ");
                            }


                            if (this.rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount.Equals("— —"))
                            {
                                sbXML.Append("SE=\"" + this.rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount + "\" ");
                            }
                            else
                            {
                                sbXML.Append("SE=\"0\" ");
                            }

                            if (this.rdgVATTheCustomsDutyOn.DataSource[i].Remark != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].Remark.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].Remark.Equals("— —"))
                            {
                                sbXML.Append("BZ=\"" + this.rdgVATTheCustomsDutyOn.DataSource[i].Remark + "\"/>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("BZ=\"\"/>" + Environment.NewLine);
                            }
                        }
                    }
                    sbXML.Append("\t\t\t\t</Records>" + Environment.NewLine);
                    sbXML.Append("\t\t\t</TAXPAYER>" + Environment.NewLine);
                    sbXML.Append("\t\t</SCHEMA>" + Environment.NewLine);
                    sbXML.Append("\t</HGWSPZ>" + Environment.NewLine);
                }

                #endregion

                #region  增值税运输发票抵扣清单

                // The transport list follows the customs list's layout with two differences. Its
                // SSSQ goes through Common.ConvertToStringForJS instead of yyyyMM, and its CRC
                // attribute is empty. It is left out when every row is deleted.
                if (this.rdgVATTransportInvoiceDeduction.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    sbXML.Append("\t<!-- 增值税运输发票抵扣清单 -->" + Environment.NewLine);
                    sbXML.Append("\t<YSFPDKL>" + Environment.NewLine);
                    sbXML.Append("\t\t<SCHEMA NAME=\"YSFPDKL\" CHSNAME=\"增值税运输发票抵扣清单\" SSSQ=\"" + Common.ConvertToStringForJS(Convert.ToDateTime(this.tbSSKSSJ.Text)) + "\" CRC = \"\">" + Environment.NewLine);
                    // As with customs, RECORDCOUNT uses the same Delete filter as the loop, so it
                    // matches the number of Record elements.
                    sbXML.Append("\t\t\t<TAXPAYER SWSBH=\"" + App.SelectedQYXX.QYSH + "\" NSRMC=\"" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "\" SBRQ=\"" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyy-MM-dd") + "\" RECORDCOUNT=\"" + this.rdgVATTransportInvoiceDeduction.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).Count().ToString() + "\" CJLX=\"DKZK\" CJRDM=\"" + App.SelectedQYXX.QYSH + "\" CJRMC=\"" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "\">" + Environment.NewLine);
                    sbXML.Append("\t\t\t\t<Records>" + Environment.NewLine);
                    for (int i = 0; i < this.rdgVATTransportInvoiceDeduction.DataSource.Count; i++)
                    {
                        if (this.rdgVATTransportInvoiceDeduction.DataSource[i].BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete)
                        {
                            sbXML.Append("\t\t\t\t\t<Record ");


                            // XH is the 1-based position in the full list, deleted rows included,
                            // while RECORDCOUNT counts only written rows. With three rows and the
                            // middle one deleted, RECORDCOUNT is 2 and the XH values are 1 and 3.
                            sbXML.Append("XH=\"" + (i + 1).ToString() + "\" ");


                            // Eight descriptive attributes fall back to an empty string: FPZL,
                            // FPDM, FPHM, KPRQ, YSDWMC, YSDWSWSBH, YSDWSWJGMC and YSDWSWJG. FPFS,
                            // YFJE, YXDKYFJE and JXSE fall back to "0".
                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue.Equals("— —"))
                            {
                                sbXML.Append("FPZL=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue + "\" ");
                            }
                            else
                            {
                                sbXML.Append("FPZL=\"\" ");
                            }


                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode.Equals("— —"))
                            {
                                sbXML.Append("FPDM=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode + "\" ");
                            }
                            else
                            {
                                sbXML.Append("FPDM=\"\" ");
                            }


                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber.Equals("— —"))
                            {
                                sbXML.Append("FPHM=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber + "\" ");
                            }
                            else
                            {
                                sbXML.Append("FPHM=\"\" ");
                            }


                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate.Equals("— —"))
                            {
                                // KPRQ is parsed and rewritten as yyyy-MM-dd, in the same way as
                                // the customs issue date.
                                sbXML.Append("KPRQ=\"" + Convert.ToDateTime(this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate).ToString("yyyy-MM-dd") + "\" ");
                            }
                            else
                            {
                                sbXML.Append("KPRQ=\"\" ");
                            }


                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName.Equals("— —"))
                            {
                                sbXML.Append("YSDWMC=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName + "\" ");
                            }
                            else
                            {
                                sbXML.Append("YSDWMC=\"\" ");
                            }


                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits.Equals("— —"))
                            {
                                sbXML.Append("YSDWSWSBH=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits + "\" ");
                            }
                            else
                            {
                                sbXML.Append("YSDWSWSBH=\"\" ");
                            }


                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau.Equals("— —"))
                            {
                                sbXML.Append("YSDWSWJGMC=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau + "\" ");
                            }
                            else
                            {
                                sbXML.Append("YSDWSWJGMC=\"\" ");
                            }


                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau.Equals("— —"))
                            {
                                sbXML.Append("YSDWSWJG=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau + "\" ");
                            }
                            else
                            {
                                sbXML.Append("YSDWSWJG=\"\" ");
                            }


                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber.Equals("— —"))
                            {
                                sbXML.Append("FPFS=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber + "\" ");
                            }
                            else
                            {
                                sbXML.Append("FPFS=\"0\" ");
                            }


                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount.Equals("— —"))
                            {
                                sbXML.Append("YFJE=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount + "\" ");
                            }
                            else
                            {
                                sbXML.Append("YFJE=\"0\" ");
                            }


                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount.Equals("— —"))
                            {
                                sbXML.Append("YXDKYFJE=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount + "\" ");
                            }
                            else
                            {
                                sbXML.Append("YXDKYFJE=\"0\" ");
                            }

                            if (this.rdgVATTransportInvoiceDeduction.DataSource[i].InputTax != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].InputTax.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].InputTax.Equals("— —"))
                            {
                                // JXSE closes each Record with "/>", so an attribute appended
                                // after it would land outside the tag.
                                sbXML.Append("JXSE=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].InputTax + "\"/>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append("JXSE=\"0\"/>" + Environment.NewLine);
                            }
                        }
                    }
                    sbXML.Append("\t\t\t\t</Records>" + Environment.NewLine);
                    sbXML.Append("\t\t\t</TAXPAYER>" + Environment.NewLine);
                    sbXML.Append("\t\t</SCHEMA>" + Environment.NewLine);
                    sbXML.Append("\t</YSFPDKL>" + Environment.NewLine);
                }

                #endregion

                #region 部分产品销售统计表 (2013-09-13 18:24:15)

                // The product statistics table is written only when App.SelectedQYXX.HYLXBM equals
                // one of three fixed codes; any other code skips the section entirely. Because
                // Equals is called on HYLXBM itself, it must be non-null when this point is
                // reached.
                if (App.SelectedQYXX.HYLXBM.Equals("3751") || App.SelectedQYXX.HYLXBM.Equals("1511") || App.SelectedQYXX.HYLXBM.Equals("2911"))
                {
                    sbXML.Append("\t<!-- 部分产品销售统计表 -->" + Environment.NewLine);
                    sbXML.Append("\t<SB_ZZS_BFCPXSTJB>" + Environment.NewLine);
                    sbXML.Append("\t\t<SB_ZZS_BFCPXSTJB_MXXX>" + Environment.NewLine);

                    // Every row is written, with no Delete filter and numbered by its 1-based
                    // index. The blank test is IsNullOrEmpty without Trim, so a whitespace-only
                    // XSSL or XSE is written as spaces.
                    for (int i = 0; i < this.rdgVATProductSalesStatistics.DataSource.Count; i++)
                    {
                        sbXML.Append("\t\t<SB_ZZS_BFCPXSTJB_XM>" + Environment.NewLine);
                        sbXML.Append("\t\t\t<SB_ZZS_BFCPXSTJB_LC>" + (i + 1).ToString() + "</SB_ZZS_BFCPXSTJB_LC>" + Environment.NewLine);

                        if (!string.IsNullOrEmpty(this.rdgVATProductSalesStatistics.DataSource[i].XSSL) && !this.rdgVATProductSalesStatistics.DataSource[i].XSSL.Equals("— —"))
                        {
                            sbXML.Append("\t\t\t<SB_ZZS_BFCPXSTJB_XSSL>" + this.rdgVATProductSalesStatistics.DataSource[i].XSSL + "</SB_ZZS_BFCPXSTJB_XSSL>" + Environment.NewLine);
                        }
                        else
                        {
                            sbXML.Append("\t\t\t<SB_ZZS_BFCPXSTJB_XSSL>0</SB_ZZS_BFCPXSTJB_XSSL>" + Environment.NewLine);
                        }

                        if (!string.IsNullOrEmpty(this.rdgVATProductSalesStatistics.DataSource[i].XSE) && !this.rdgVATProductSalesStatistics.DataSource[i].XSE.Equals("— —"))
                        {
                            sbXML.Append("\t\t\t<SB_ZZS_BFCPXSTJB_XSE>" + this.rdgVATProductSalesStatistics.DataSource[i].XSE + "</SB_ZZS_BFCPXSTJB_XSE>" + Environment.NewLine);
                        }
                        else
                        {
                            sbXML.Append("\t\t\t<SB_ZZS_BFCPXSTJB_XSE>0</SB_ZZS_BFCPXSTJB_XSE>" + Environment.NewLine);
                        }
                        sbXML.Append("\t\t</SB_ZZS_BFCPXSTJB_XM>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t</SB_ZZS_BFCPXSTJB_MXXX>" + Environment.NewLine);
                    sbXML.Append("\t</SB_ZZS_BFCPXSTJB>" + Environment.NewLine);
                }

                #endregion

                #region 减免税申报明细表(2013-09-16 10:51:49)

                //过滤已删除的记录
                List<VATJSMSSBB_MX1Entity> dt = this.rdgVATJSMSSBB_MX1.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                // Together with the list built just before, these are deletion-filtered copies
                // made by ToList. Padding them below adds to the copies only and leaves the grids'
                // own collections unchanged.
                List<VATJSMSSBB_MX2Entity> ee = this.rdgVATJSMSSBB_MX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                List<VATJSMSSBB_MX3Entity> ex = this.rdgVATJSMSSBB_MX3.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                // An empty reduction list gets one new entity so that JSXM still contains one
                // ITEM. If that entity's fields are unset, the item carries an empty JSXMJMXZDM
                // and zero amounts.
                if (dt.Count == 0)
                {
                    dt.Add(new VATJSMSSBB_MX1Entity());
                }
                // The exemption list is padded the same way, so MSXM always starts with at least
                // one ITEM before the fixed export item is added.
                if (ee.Count == 0)
                {
                    ee.Add(new VATJSMSSBB_MX2Entity());
                }

                sbXML.Append("\t<!-- 减免税申报明细表 -->" + Environment.NewLine);
                sbXML.Append("\t<JMSMXB>" + Environment.NewLine);

                #region 减税项目信息

                sbXML.Append("\t<JSXM>" + Environment.NewLine);
                // Each reduction item writes its code, JSXZDM, with a blank code giving an empty
                // element rather than 0. It then writes QCYE, BQFSE, BQYDJSE, BQSJDJSE and QMYE,
                // each defaulting to 0, tested without Trim.
                foreach (VATJSMSSBB_MX1Entity entity1 in dt)
                {
                    sbXML.Append("\t\t<ITEM>" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(entity1.JSXZDM) && !entity1.JSXZDM.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<JSXMJMXZDM>" + entity1.JSXZDM + "</JSXMJMXZDM>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<JSXMJMXZDM></JSXMJMXZDM>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(entity1.QCYE) && !entity1.QCYE.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<JSXMQCYE>" + entity1.QCYE + "</JSXMQCYE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<JSXMQCYE>0</JSXMQCYE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(entity1.BQFSE) && !entity1.BQFSE.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<JSXMBQFSE>" + entity1.BQFSE + "</JSXMBQFSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<JSXMBQFSE>0</JSXMBQFSE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(entity1.BQYDJSE) && !entity1.BQYDJSE.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<JSXMBQYDJSE>" + entity1.BQYDJSE + "</JSXMBQYDJSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<JSXMBQYDJSE>0</JSXMBQYDJSE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(entity1.BQSJDJSE) && !entity1.BQSJDJSE.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<JSXMBQSJDJSE>" + entity1.BQSJDJSE + "</JSXMBQSJDJSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<JSXMBQSJDJSE>0</JSXMBQSJDJSE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(entity1.QMYE) && !entity1.QMYE.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<JSXMQMYE>" + entity1.QMYE + "</JSXMQMYE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<JSXMQMYE>0</JSXMQMYE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t</ITEM>" + Environment.NewLine);
                }
                sbXML.Append("\t</JSXM>" + Environment.NewLine);

                #endregion

                #region 免税项目信息

                sbXML.Append("\t<MSXM>" + Environment.NewLine);
                foreach (VATJSMSSBB_MX2Entity entity2 in ee)
                {
                    sbXML.Append("\t\t<ITEM>" + Environment.NewLine);

                    // Exemption items write MSXZDM as the code (empty element when blank). The
                    // amounts then go out under MSXM tag names: MZXSE, SJKCJE, KCHMSXSE, JXSE and
                    // MSE become MSXMMZMSE, MSXMBQSJKCE, MSXMKCHXSE, MSXMJXSE and MSXMMSE.
                    if (!string.IsNullOrEmpty(entity2.MSXZDM) && !entity2.MSXZDM.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<MSXMJMXZDM>" + entity2.MSXZDM + "</MSXMJMXZDM>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<MSXMJMXZDM></MSXMJMXZDM>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(entity2.MZXSE) && !entity2.MZXSE.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<MSXMMZMSE>" + entity2.MZXSE + "</MSXMMZMSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<MSXMMZMSE>0</MSXMMZMSE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(entity2.SJKCJE) && !entity2.SJKCJE.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<MSXMBQSJKCE>" + entity2.SJKCJE + "</MSXMBQSJKCE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<MSXMBQSJKCE>0</MSXMBQSJKCE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(entity2.KCHMSXSE) && !entity2.KCHMSXSE.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<MSXMKCHXSE>" + entity2.KCHMSXSE + "</MSXMKCHXSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<MSXMKCHXSE>0</MSXMKCHXSE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(entity2.JXSE) && !entity2.JXSE.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<MSXMJXSE>" + entity2.JXSE + "</MSXMJXSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<MSXMJXSE>0</MSXMJXSE>" + Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(entity2.MSE) && !entity2.MSE.Equals("— —"))
                    {
                        sbXML.Append("\t\t\t<MSXMMSE>" + entity2.MSE + "</MSXMMSE>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("\t\t\t<MSXMMSE>0</MSXMMSE>" + Environment.NewLine);
                    }
                    sbXML.Append("\t\t</ITEM>" + Environment.NewLine);
                }


                #region 出口退税信息
                // After the exemption rows, one more ITEM with the fixed code 01CKTS01 is always
                // appended inside MSXM. Together with the padding above, MSXM therefore always
                // holds at least two items.
                sbXML.Append("\t\t<ITEM>" + Environment.NewLine);
                sbXML.Append("\t\t\t<MSXMJMXZDM>01CKTS01</MSXMJMXZDM>" + Environment.NewLine);

                // Only the first non-deleted row of the MX3 grid is read, and only its MZXSE cell;
                // further rows are ignored. This list is not padded, so it must hold at least one
                // row, or ex[0] throws ArgumentOutOfRangeException and ends the build.
                if (!string.IsNullOrEmpty(ex[0].MZXSE) && !ex[0].MZXSE.Equals("— —"))
                {
                    sbXML.Append("\t\t\t<MSXMMZMSE>" + ex[0].MZXSE + "</MSXMMZMSE>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append("\t\t\t<MSXMMZMSE>0</MSXMMZMSE>" + Environment.NewLine);
                }
                // The other four amounts of the fixed item are constant zeros, whatever the MX3
                // grid holds.
                sbXML.Append("\t\t\t<MSXMBQSJKCE>0</MSXMBQSJKCE>" + Environment.NewLine);
                sbXML.Append("\t\t\t<MSXMKCHXSE>0</MSXMKCHXSE>" + Environment.NewLine);
                sbXML.Append("\t\t\t<MSXMJXSE>0</MSXMJXSE>" + Environment.NewLine);
                sbXML.Append("\t\t\t<MSXMMSE>0</MSXMMSE>" + Environment.NewLine);
                sbXML.Append("\t\t</ITEM>" + Environment.NewLine);
                #endregion

                sbXML.Append("\t</MSXM>" + Environment.NewLine);

                #endregion

                // JMSMXB closes here. This block is written on every call, whether or not any
                // reduction or exemption data exists.
                sbXML.Append("\t</JMSMXB>" + Environment.NewLine);
                #endregion

                #region 电信企业总分机构增值税年申报信息(2013-09-13 18:24:15)

                // This section is written only while tiVATDXQYFZJGHZNSXX is Visible, so Hidden and
                // Collapsed both skip it. Its tags are lowercase and unindented. The period comes
                // from the dtSBSSQ_Q and dtSBSSQ_Z fields rather than from the date text boxes.
                if (this.tiVATDXQYFZJGHZNSXX.Visibility == Visibility.Visible)
                {
                    sbXML.Append("<zzsybnsrsb_dxqyfzjgzzshznsxxcdd>" + Environment.NewLine);
                    sbXML.Append("<sbbheadVO>" + Environment.NewLine);
                    sbXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sbXML.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sbXML.Append("<skssqq>" + Common.ConvertToStringForJS(this.dtSBSSQ_Q) + "</skssqq>" + Environment.NewLine);
                    sbXML.Append("<skssqz>" + Common.ConvertToStringForJS(this.dtSBSSQ_Z) + "</skssqz>" + Environment.NewLine);
                    sbXML.Append("</sbbheadVO>" + Environment.NewLine);

                    sbXML.Append("<dxyjnzzsqkGrid>" + Environment.NewLine);
                    // Every MX1 row is written, with no Delete filter. Every cell except ID is
                    // trimmed first, so none of XM, XSE, YSK, YZL, YJSE, CBXSE, SYSL, CBSE or BZ
                    // may be null, or Trim throws NullReferenceException.
                    for (int i = 0; i < this.rdgVATDXQYFZJG_MX1.DataSource.Count(); i++)
                    {
                        sbXML.Append("<dxyjnzzsqkGridlbVO>" + Environment.NewLine);
                        // Each field's element text comes from Common.GetApplyRowForCommon, given
                        // the value and the tag name. ID supplies the ewbhxh field through
                        // ToString.
                        sbXML.Append(Common.GetApplyRowForCommon((this.rdgVATDXQYFZJG_MX1.DataSource[i].ID.ToString()), "ewbhxh", true, true));
                        sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX1.DataSource[i].XM.Trim(), "xm1", true, true));
                        sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX1.DataSource[i].XSE.Trim(), "xse", true, true));
                        sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX1.DataSource[i].YSK.Trim(), "yskje", true, true));
                        sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX1.DataSource[i].YZL.Trim(), "yzl", true, true));
                        sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX1.DataSource[i].YJSE.Trim(), "yjse1", true, true));
                        sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX1.DataSource[i].CBXSE.Trim(), "cbxse", true, true));
                        sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX1.DataSource[i].SYSL.Trim(), "sysl", true, true));
                        sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX1.DataSource[i].CBSE.Trim(), "cbse", true, true));
                        sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX1.DataSource[i].BZ.Trim(), "bz", true, true));
                        sbXML.Append("</dxyjnzzsqkGridlbVO>" + Environment.NewLine);
                    }
                    sbXML.Append("</dxyjnzzsqkGrid>" + Environment.NewLine);

                    sbXML.Append("<qdjxseqkGrid>" + Environment.NewLine);
                    // Deleted MX2 rows are skipped with continue. When no row survives,
                    // qdjxseqkGrid is still written, but empty.
                    if (this.rdgVATDXQYFZJG_MX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).Count() > 0)
                    {
                        for (int i = 0; i < this.rdgVATDXQYFZJG_MX2.DataSource.Count(); i++)
                        {
                            if (this.rdgVATDXQYFZJG_MX2.DataSource[i].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete)
                            {
                                continue;
                            }
                            sbXML.Append("<qdjxseGridlbVO>" + Environment.NewLine);
                            sbXML.Append(Common.GetApplyRowForCommon((this.rdgVATDXQYFZJG_MX2.DataSource[i].ID.ToString()), "ewbhxh", true, true));
                            // Unlike MX1, these cells are passed untrimmed. The exception is BZ,
                            // whose Trim requires it to be non-null.
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX2.DataSource[i].RZJHYF, "rzhjhyf", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX2.DataSource[i].SKSBJSFWF, "sksbjjsfwf", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX2.DataSource[i].JXSE, "jxse", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX2.DataSource[i].JE, "je", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX2.DataSource[i].PZZL, "pzzlDm1", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATDXQYFZJG_MX2.DataSource[i].BZ.Trim(), "bz", true, true));
                            sbXML.Append("</qdjxseGridlbVO>" + Environment.NewLine);
                        }
                    }
                    sbXML.Append("</qdjxseqkGrid>" + Environment.NewLine);
                    sbXML.Append("</zzsybnsrsb_dxqyfzjgzzshznsxxcdd>" + Environment.NewLine);
                }

                #endregion

                #region 汇总纳税企业增值税分配表(2013-09-16 18:11:49)
                // This section is written only while tiVATHZNSQYFPB is Visible. Its header has the
                // same shape as the telecom section's, under sbbhead, with the same dtSBSSQ_Q and
                // dtSBSSQ_Z period.
                if (this.tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                {
                    sbXML.Append("<zzssyyybnsr_hznsqyzzsfpb>" + Environment.NewLine);
                    sbXML.Append("<sbbhead>" + Environment.NewLine);
                    sbXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);   //纳税人识别号
                    sbXML.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);             //纳税人名称
                    sbXML.Append("<skssqq>" + Common.ConvertToStringForJS(this.dtSBSSQ_Q) + "</skssqq>" + Environment.NewLine);    //税款所属期起
                    sbXML.Append("<skssqz>" + Common.ConvertToStringForJS(this.dtSBSSQ_Z) + "</skssqz>" + Environment.NewLine);   //税款所属期止
                    sbXML.Append("</sbbhead>" + Environment.NewLine);

                    sbXML.Append("<hznsqyzzsfpbGrid>" + Environment.NewLine);
                    // Branch rows in the Delete state are skipped, and with none left the grid
                    // element is written empty.
                    if (this.rdgVATHZNSQY_FZJGXX.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).Count() > 0)
                    {
                        for (int i = 0; i < this.rdgVATHZNSQY_FZJGXX.DataSource.Count(); i++)
                        {
                            if (this.rdgVATHZNSQY_FZJGXX.DataSource[i].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete)
                            {
                                continue;
                            }
                            sbXML.Append("<hznsqyzzsfpbGridlbVO>" + Environment.NewLine);
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].NSRSBH, "fzjgnsrsbh", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].NSRMC, "fzjgmc", true, true));
                            // For every branch, fzjgxssr and fzjgfpse are always 0.00 and fzjgFpbl
                            // is always 1.00. Only the split income, ratio and tax columns come
                            // from the row.
                            sbXML.Append(Common.GetApplyRowForCommon("0.00", "fzjgxssr", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_XSSR, "fzjgybhwjlwxssr", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_JZJTXSSR, "fzjgybhwjlwjzjtxssr", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_XSSR, "fzjgysfwxssr", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_JXJTXSSR, "fzjgysfwjzjtxssr", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon("1.00", "fzjgFpbl", true, true));
                            // The ratio and tax values are passed as the grid holds them,
                            // untrimmed, and are not checked against the fixed 1.00 total written
                            // above.
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_FPBL, "fzjgybhwjlwfpbl", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_JZJTFPBL, "fzjgybhwjlwjzjtfpbl", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_FPBL, "fzjgysfwfpbl", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_JXJTFPBL, "fzjgysfwjzjtfpbl", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon("0.00", "fzjgfpse", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_FPSE, "fzjgybhwjlwfpse", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_JZJTFPSE, "fzjgybhwjlwjzjtfpse", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_FPSE, "fzjgysfwfpse", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(this.rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_JXJTFPSE, "fzjgysfwjzjtfpse", true, true));
                            sbXML.Append("</hznsqyzzsfpbGridlbVO>" + Environment.NewLine);
                        }
                    }
                    sbXML.Append("</hznsqyzzsfpbGrid>" + Environment.NewLine);

                    sbXML.Append("<hznsqyzzsfpbForm>" + Environment.NewLine);
                    // The head-office identity fields come from the txtZJG_ text boxes, not from
                    // App.SelectedQYXX, so they can differ from the sbbhead values above.
                    sbXML.Append("<zjgnsrmc>" + this.txtZJG_NSRMC.Text + "</zjgnsrmc>" + Environment.NewLine);
                    sbXML.Append("<fddbrxm>" + this.txtZJG_FDDBRMC.Text + "</fddbrxm>" + Environment.NewLine);
                    sbXML.Append("<yydz>" + this.txtZJG_YYDZ.Text + "</yydz>" + Environment.NewLine);
                    // With no bank selected (SelectedIndex -1), an empty khyh element is written.
                    // Otherwise SelectedValue is joined in by string concatenation, so its text is
                    // whatever that object converts to.
                    if (this.cmbKHYH.SelectedIndex != -1)
                    {
                        sbXML.Append("<khyh>" + this.cmbKHYH.SelectedValue + "</khyh>" + Environment.NewLine);
                    }
                    else
                    {
                        sbXML.Append("<khyh/>" + Environment.NewLine);
                    }  //开户银行
                    sbXML.Append("<yhzh>" + this.txtZJG_YHZH.Text + "</yhzh>" + Environment.NewLine);
                    sbXML.Append("<lxdh>" + this.txtZJG_LXDH.Text + "</lxdh>" + Environment.NewLine);
                    sbXML.Append("<zjgnsrsbh>" + this.txtZJG_NSRSBH.Text + "</zjgnsrsbh>" + Environment.NewLine);
                    // The head-office amounts go through Common.GetApplyRowForCommon, while the
                    // identity fields above are written directly between literal tags.
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YBTSE.Text, "ybtse", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_XSEHJ.Text, "zfjgxsehj", true, true));
                    // As in the branch rows, zfjgxssr and zjgfpse are fixed at 0.00 and fpbl at
                    // 1.00. Only the split income, ratio and tax boxes supply values.
                    sbXML.Append(Common.GetApplyRowForCommon("0.00", "zfjgxssr", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YBHWLW_XSSR.Text, "zjgybhwjlwxssr", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YBHWLW_JZJTXSSR.Text, "zjgybhwjlwjzjtxssr", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YSFW_XSSR.Text, "zjgysfwxssr", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YSFW_JZJTXSSR.Text, "zjgysfwjzjtxssr", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon("1.00", "fpbl", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YBHWLW_FPBL.Text, "zjgybhwjlwfpbl", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YBHWLW_JZJTFPBL.Text, "zjgybhwjlwjzjtfpbl", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YSFW_FPBL.Text, "zjgysfwfpbl", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YSFW_JZJTFPBL.Text, "zjgysfwjzjtfpbl", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon("0.00", "zjgfpse", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YBHWLW_FPSE.Text, "zjgybhwjlwfpse", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YBHWLW_JZJTFPSE.Text, "zjgybhwjlwjzjtfpse", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YSFW_FPSE.Text, "zjgysfwfpse", true, true));
                    sbXML.Append(Common.GetApplyRowForCommon(this.txtZJG_YSFW_JZJTFPSE.Text, "zjgysfwjzjtfpse", true, true));
                    sbXML.Append("</hznsqyzzsfpbForm>" + Environment.NewLine);

                    sbXML.Append("<slxx>" + Environment.NewLine);
                    // slrDm and slswjgDm are always empty. slrq reuses the fill-date text from
                    // tbTBSJ through Common.ConvertToStringForJS.
                    sbXML.Append("<slrDm></slrDm>" + Environment.NewLine);
                    sbXML.Append("<slswjgDm></slswjgDm>" + Environment.NewLine);
                    sbXML.Append("<slrq>" + Common.ConvertToStringForJS(Convert.ToDateTime(this.tbTBSJ.Text)) + "</slrq>" + Environment.NewLine);
                    sbXML.Append("</slxx>" + Environment.NewLine);
                    sbXML.Append("</zzssyyybnsr_hznsqyzzsfpb>" + Environment.NewLine);
                }
                #endregion

                #endregion

                // ComparisonXML runs only after every section above has been appended. An
                // exception from it ends the build like any other failure.
                string szTable = this.ComparisonXML();   //两表XML比对结果            

                // The comparison result goes inside ZZSYBD unchanged, and then through the comma
                // removal below like everything else.
                sbXML.Append("<ZZSYBD>" + szTable + "</ZZSYBD>" + Environment.NewLine); //两表XML比对结果    
                // _CZWDBH is written into SBJLBZJ as it stands, and the code does not check
                // whether it has been set.
                sbXML.Append("<SBJLBZJ>" + this._CZWDBH + "</SBJLBZJ>" + Environment.NewLine);  //填充申报记录表ID
                sbXML.Append("</DZSBB>" + Environment.NewLine);

                // The Replace works on the finished text, comparison result included, and removes
                // every ASCII comma wherever it appears. For example, an amount typed as 1,234.56
                // becomes 1234.56, and a name or address loses its commas too. Full-width commas
                // in Chinese text are left alone.
                return sbXML.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
