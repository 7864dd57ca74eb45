/*
 * Builds the corporate income tax return as one XML string from this control's form fields and the
 * rows of rdgInComTaxReportB, and returns it to the caller. IsUpdateReport chooses between two
 * layouts. One is a UTF-8, namespaced request written without line breaks. The other is a GBK
 * head/body document with one element per line and an optional year-end block. Both layouts read
 * grid rows by fixed position, close the shared taxML root, and strip every comma from the
 * finished text. The method keeps no state of its own; it only reads fields and controls of the
 * partial class.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using NPOI.HSSF.UserModel;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxB.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxB : UserControl
    {
        /// <summary>
        /// 拼成申报表XML
        /// </summary>
        /// <returns></returns>
        private string JointSubmitXML()
        {
            try
            {
                // The buffer starts with the GBK declaration and the opening taxML tag. Only the
                // non-update layout keeps this prefix, because the update branch clears it and
                // writes its own.
                StringBuilder sb = new StringBuilder();
                sb.Append(@"<?xml version=""1.0"" encoding=""GBK""?>" + Environment.NewLine);
                sb.Append(@"<taxML>" + Environment.NewLine);
                // True selects the namespaced update request. False selects the head/body layout
                // in the else branch, whose own flags decide the year-end block and the
                // small-enterprise marker.
                if (IsUpdateReport)
                {
                    // Clear drops the GBK prefix so that the UTF-8 declaration becomes the first
                    // line. Without it the output would hold two XML declarations and two root
                    // openings.
                    sb.Clear();
                    sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                    // The root carries the dataspec default namespace and a schema location, so
                    // every child written below falls into that namespace. The bbh, xmlbh and
                    // xmlmc attributes are the literal text "String", not values taken from the
                    // form.
                    sb.Append("<taxML xsi:type=\"HXZGSB01902Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01902_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                    // These three grids are written as empty open/close pairs, and the branch
                    // never adds child rows to them.
                    sb.Append("<sbxxGrid>");
                    sb.Append("</sbxxGrid>");
                    sb.Append("<jmxxGrid>");
                    sb.Append("</jmxxGrid>");
                    sb.Append("<yjxxGrid>");
                    sb.Append("</yjxxGrid>");
                    sb.Append("<qysdshdzsSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">");
                    sb.Append("<qysdshdzsyjdndsb>");
                    sb.Append("<nsrxxFrom>");
                    // QYSH goes in as it stands, while QYMC is passed through
                    // SecurityElement.Escape. For example, a name "A&B" is written as "A&amp;B"
                    // and a "<" becomes "&lt;".
                    sb.Append("	<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                    sb.Append("	<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>");
                    // This layout writes the tax period from dtSSKSSJ and dtSSJSSJ with dashes,
                    // for example 2015-01-01 and 2015-03-31. The other layout takes the period
                    // from text boxes and drops the dashes.
                    sb.Append("	<skssqq>" + dtSSKSSJ.ToString("yyyy-MM-dd") + "</skssqq>");
                    sb.Append("	<skssqz>" + dtSSJSSJ.ToString("yyyy-MM-dd") + "</skssqz>");
                    sb.Append("	<sbsxDm1>11</sbsxDm1>");
                    sb.Append("	<sfyjdndsbDm>0</sfyjdndsbDm>");
                    // The filing date comes from Common.GetServerDataTime, not DateTime.Now,
                    // formatted as yyyy-MM-dd.
                    sb.Append("	<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>");
                    // IsChecked is a bool?, and the == true test already rules out null. Both
                    // unchecked (false) and indeterminate (null) therefore produce "N".
                    sb.Append("	<sfsyxxwlqy>" + ((rbIs_XWLQY.IsChecked == true && rbIs_XWLQY.IsChecked != null) ? "Y" : "N") + "</sfsyxxwlqy>");
                    sb.Append("	<hyDm>" + HYDM + "</hyDm>");
                    // Text that is empty or only whitespace gives "0". Any other text is written
                    // trimmed but otherwise unchanged, with no numeric check.
                    sb.Append("	<qycyrsQnpjrs>" + (!string.IsNullOrEmpty(txtCYRS.Text.Trim()) ? txtCYRS.Text.Trim() : "0") + "</qycyrsQnpjrs>");
                    // A non-blank value is parsed as double and printed back, so "1200.50" becomes
                    // "1200.5" and "1,200" is read using the current culture. Text that is not a
                    // number makes double.Parse throw, and the exception leaves the method through
                    // the catch below.
                    sb.Append("	<zczeQnpjs>" + (string.IsNullOrEmpty(txtZCZE.Text.Trim()) ? "0" : double.Parse(txtZCZE.Text.Trim()).ToString()) + "</zczeQnpjs>");
                    sb.Append("	<gjxzhjzhy>" + ((rbIs_JZHY.IsChecked == true && rbIs_JZHY.IsChecked != null) ? "Y" : "N") + "</gjxzhjzhy>");
                    sb.Append("</nsrxxFrom>");
                    sb.Append("<qysdsyddhndnssbbblFrom>");
                    // Each element takes the LJJE value of one grid row chosen by position, so the
                    // order of rows in DataSource defines the mapping. Reordering rows would move
                    // values into other elements. The grid must hold at least 22 rows, because
                    // index 21 is read. In this layout an empty or null LJJE writes an empty
                    // element rather than a zero.
                    sb.Append("	<asrzeSrze>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[0].LJJE) ? "" : rdgInComTaxReportB.DataSource[0].LJJE) + "</asrzeSrze>");
                    sb.Append("	<asrzeBzssr>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[1].LJJE) ? "" : rdgInComTaxReportB.DataSource[1].LJJE) + "</asrzeBzssr>");
                    sb.Append("	<asrzeMssr>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[2].LJJE) ? "" : rdgInComTaxReportB.DataSource[2].LJJE) + "</asrzeMssr>");
                    sb.Append("	<gzlxsrmssr>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[3].LJJE) ? "" : rdgInComTaxReportB.DataSource[3].LJJE) + "</gzlxsrmssr>");
                    sb.Append("	<dfzfzqlxsr>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[4].LJJE) ? "" : rdgInComTaxReportB.DataSource[4].LJJE) + "</dfzfzqlxsr>");
                    sb.Append("	<fhtjjmqyzjgxhldqyxsy>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[5].LJJE) ? "" : rdgInComTaxReportB.DataSource[5].LJJE) + "</fhtjjmqyzjgxhldqyxsy>");
                    sb.Append("	<fhtjdfylzzsr>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[6].LJJE) ? "" : rdgInComTaxReportB.DataSource[6].LJJE) + "</fhtjdfylzzsr>");
                    sb.Append("	<qtmssr>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[7].LJJE) ? "" : rdgInComTaxReportB.DataSource[7].LJJE) + "</qtmssr>");
                    sb.Append("	<asrzeYssre>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[8].LJJE) ? "" : rdgInComTaxReportB.DataSource[8].LJJE) + "</asrzeYssre>");
                    sb.Append("	<asrzeYssdl>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[9].LJJE) ? "" : rdgInComTaxReportB.DataSource[9].LJJE) + "</asrzeYssdl>");
                    sb.Append("	<asrzeYnssde>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[10].LJJE) ? "" : rdgInComTaxReportB.DataSource[10].LJJE) + "</asrzeYnssde>");
                    sb.Append("	<acbfyCbfyze>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[11].LJJE) ? "" : rdgInComTaxReportB.DataSource[11].LJJE) + "</acbfyCbfyze>");
                    sb.Append("	<acbfyYssdl>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[12].LJJE) ? "" : rdgInComTaxReportB.DataSource[12].LJJE) + "</acbfyYssdl>");
                    sb.Append("	<acbfyYnssde>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[13].LJJE) ? "" : rdgInComTaxReportB.DataSource[13].LJJE) + "</acbfyYnssde>");
                    sb.Append("	<sl1>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[14].LJJE) ? "" : rdgInComTaxReportB.DataSource[14].LJJE) + "</sl1>");
                    // This row is the only one in the update layout that falls back to "0" when
                    // LJJE is empty; every other row falls back to an empty string.
                    sb.Append("	<ynsdse>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[15].LJJE) ? "0" : rdgInComTaxReportB.DataSource[15].LJJE) + "</ynsdse>");
                    sb.Append("	<fhtjdxxwlqyjmsdse>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[16].LJJE) ? "" : rdgInComTaxReportB.DataSource[16].LJJE) + "</fhtjdxxwlqyjmsdse>");
                    sb.Append("	<jbzs>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[17].LJJE) ? "" : rdgInComTaxReportB.DataSource[17].LJJE) + "</jbzs>");
                    sb.Append("	<yyjsdse>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[18].LJJE) ? "" : rdgInComTaxReportB.DataSource[18].LJJE) + "</yyjsdse>");
                    sb.Append("	<ybtsdse>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[19].LJJE) ? "" : rdgInComTaxReportB.DataSource[19].LJJE) + "</ybtsdse>");
                    // The read jumps from index 19 to index 21, so row 20 is not written by this
                    // layout or by the other one.
                    sb.Append("	<swjghdynsdse>" + (string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[21].LJJE) ? "" : rdgInComTaxReportB.DataSource[21].LJJE) + "</swjghdynsdse>");
                    sb.Append("</qysdsyddhndnssbbblFrom>");
                    sb.Append("</qysdshdzsyjdndsb>");
                    sb.Append("<jmqycgwgqyxxbgbGrid>");
                    sb.Append("</jmqycgwgqyxxbgbGrid>");
                    sb.Append("</qysdshdzsSbbdxxVO>");
                    sb.Append("<sbSBbcTjqtxxVO>");
                    // QYBZZD_1 is written as djxh here and again in nsrxxJhVO below, so both
                    // blocks carry the same value.
                    sb.Append("	<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>");
                    // These six elements are always sent empty, including a second hyDm that stays
                    // blank even though HYDM is filled in above.
                    sb.Append("	<zxbztzsuuid></zxbztzsuuid>");
                    sb.Append("	<qzdbz></qzdbz>");
                    sb.Append("	<scenceCs></scenceCs>");
                    sb.Append("	<hyDm></hyDm>");
                    sb.Append("	<xzqhszDm></xzqhszDm>");
                    sb.Append("	<jdxzDm></jdxzDm>");
                    sb.Append("	<zgswskfjDm></zgswskfjDm>");
                    sb.Append("</sbSBbcTjqtxxVO>");
                    sb.Append("<nsrxxJhVO>");
                    sb.Append("	<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>");
                    sb.Append("	<skssqq>" + dtSSKSSJ.ToString("yyyy-MM-dd") + "</skssqq>");
                    sb.Append("	<skssqz>" + dtSSJSSJ.ToString("yyyy-MM-dd") + "</skssqz>");
                    sb.Append("	<sbsxDm1>11</sbsxDm1>");
                    // A fixed literal, the same on every call.
                    sb.Append("	<yzpzzlDm>BDA0610764</yzpzzlDm>");
                    // ysbGyxx supplies PZXH and SBUUID. It has to be set before an update report
                    // is built; if it is null, this line throws NullReferenceException.
                    sb.Append("	<pzxh>" + ysbGyxx.PZXH + "</pzxh>");
                    sb.Append("	<sbuuid>" + ysbGyxx.SBUUID + "</sbuuid>");
                    sb.Append("</nsrxxJhVO>");
                }
                else
                {
                    // From here on every element is followed by Environment.NewLine. The GBK
                    // declaration and taxML opening written before the branch remain in front of
                    // this content.
                    sb.Append("<sbbQysds2015JdB>" + Environment.NewLine);
                    sb.Append("<head>" + Environment.NewLine);
                    sb.Append("<publicHead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    // Both tbrq and sbrq use the compact yyyyMMdd form, for example 20150415, and
                    // each calls GetServerDataTime separately.
                    sb.Append("<tbrq>" + Common.GetServerDataTime().ToString("yyyyMMdd") + "</tbrq>" + Environment.NewLine);
                    sb.Append("<sbrq>" + Common.GetServerDataTime().ToString("yyyyMMdd") + "</sbrq>" + Environment.NewLine);

                    #region 年度终了操作
                    // Only a year-end report adds cyrs, zcze, hydm and gjxzhjzhy. They are placed
                    // inside publicHead between sbrq and jbrmc, so for other reports these four
                    // elements are absent, not empty.
                    if (isYearReport == true)
                    {
                        // Blank text writes a zero, and any other text is copied trimmed and
                        // unchecked, the same as the qycyrsQnpjrs rule in the update layout.
                        if (!string.IsNullOrEmpty(txtCYRS.Text.Trim()))
                        {
                            sb.Append("<cyrs>" + txtCYRS.Text.Trim() + "</cyrs>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<cyrs>0</cyrs>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(txtZCZE.Text.Trim()))
                        {
                            sb.Append("<zcze>" + double.Parse(txtZCZE.Text.Trim()).ToString() + "</zcze>" + Environment.NewLine);
                        }
                        else
                        {
                            // An empty ZCZE writes "0.0" here, while the update layout writes "0"
                            // for the same case.
                            sb.Append("<zcze>0.0</zcze>" + Environment.NewLine);
                        }
                        sb.Append("<hydm>" + HYDM + "</hydm>" + Environment.NewLine);
                        // As in the update layout, null and false both count as not checked and
                        // give N.
                        if (rbIs_JZHY.IsChecked == true && rbIs_JZHY.IsChecked != null)
                        {
                            sb.Append("<gjxzhjzhy>Y</gjxzhjzhy>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<gjxzhjzhy>N</gjxzhjzhy>" + Environment.NewLine);
                        }
                    }
                    #endregion

                    // jbrmc and jbrdh are always empty. slrmc and slrdh hold fixed literals that
                    // do not depend on the form.
                    sb.Append("<jbrmc></jbrmc>" + Environment.NewLine);
                    sb.Append("<jbrdh></jbrdh>" + Environment.NewLine);
                    sb.Append("<slrmc>省局外围接口</slrmc>" + Environment.NewLine);
                    sb.Append("<slrdh>151000999999</slrdh>" + Environment.NewLine);
                    sb.Append("<sssq>" + Environment.NewLine);
                    // The period comes from the text of tbSSKSSJ and tbSSJSSJ, parsed by
                    // Convert.ToDateTime under the current culture, for example "2015-01-01"
                    // becomes 20150101. Text that cannot be parsed throws FormatException. Text
                    // that is null gives DateTime.MinValue, written as 00010101.
                    sb.Append("<rqQ>" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMMdd") + "</rqQ>" + Environment.NewLine);
                    sb.Append("<rqZ>" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyyMMdd") + "</rqZ>" + Environment.NewLine);
                    sb.Append("</sssq>" + Environment.NewLine);
                    sb.Append("</publicHead>" + Environment.NewLine);
                    sb.Append("<privateHead>" + Environment.NewLine);
                    // Every privateHead child is written empty on each call; nothing from the form
                    // reaches this block.
                    sb.Append("<fddbr></fddbr>" + Environment.NewLine);
                    sb.Append("<fddbrQzrq></fddbrQzrq>" + Environment.NewLine);
                    sb.Append("<kjzg></kjzg>" + Environment.NewLine);
                    sb.Append("<dlsbZjjg></dlsbZjjg>" + Environment.NewLine);
                    sb.Append("<dlsbZjjgJbr></dlsbZjjgJbr>" + Environment.NewLine);
                    sb.Append("<dlsbZjjgJbrZyzjhm></dlsbZjjgJbrZyzjhm>" + Environment.NewLine);
                    sb.Append("<dlSbrq></dlSbrq>" + Environment.NewLine);
                    sb.Append("<slSwjgDm></slSwjgDm>" + Environment.NewLine);
                    sb.Append("<slSwjgMc></slSwjgMc>" + Environment.NewLine);
                    sb.Append("<slSwjgSlrDm></slSwjgSlrDm>" + Environment.NewLine);
                    sb.Append("<slSwjgSlrMc></slSwjgSlrMc>" + Environment.NewLine);
                    sb.Append("<slrq></slrq>" + Environment.NewLine);
                    sb.Append("</privateHead>" + Environment.NewLine);
                    // When isXWLQY is true, the marker is Y whatever the radio button shows. Only
                    // when isXWLQY is false does rbIs_XWLQY decide between Y and N.
                    if (isXWLQY == true)
                    {
                        sb.Append("<xxwlqyBz>Y</xxwlqyBz>" + Environment.NewLine);
                    }
                    else
                    {
                        if (rbIs_XWLQY.IsChecked == true && rbIs_XWLQY.IsChecked != null)
                        {
                            sb.Append("<xxwlqyBz>Y</xxwlqyBz>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<xxwlqyBz>N</xxwlqyBz>" + Environment.NewLine);
                        }
                    }
                    sb.Append("</head>" + Environment.NewLine);
                    sb.Append("<body>" + Environment.NewLine);
                    sb.Append("<ynssdeAsrze>" + Environment.NewLine);
                    // From here on each grid row follows one pattern. A non-empty LJJE is copied
                    // verbatim and an empty or null LJJE becomes "0". Row 0 maps to srze, row 1 to
                    // bzssr, and so on in grid order.
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[0].LJJE))
                    {
                        sb.Append("<srze>" + rdgInComTaxReportB.DataSource[0].LJJE + "</srze>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<srze>0</srze>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[1].LJJE))
                    {
                        sb.Append("<bzssr>" + rdgInComTaxReportB.DataSource[1].LJJE + "</bzssr>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<bzssr>0</bzssr>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[2].LJJE))
                    {
                        sb.Append("<mssr>" + rdgInComTaxReportB.DataSource[2].LJJE + "</mssr>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<mssr>0</mssr>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[3].LJJE))
                    {
                        sb.Append("<gzlxsr>" + rdgInComTaxReportB.DataSource[3].LJJE + "</gzlxsr>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<gzlxsr>0</gzlxsr>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[4].LJJE))
                    {
                        sb.Append("<dfzfzqlxsr>" + rdgInComTaxReportB.DataSource[4].LJJE + "</dfzfzqlxsr>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<dfzfzqlxsr>0</dfzfzqlxsr>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[5].LJJE))
                    {
                        sb.Append("<gxhlqyxsy>" + rdgInComTaxReportB.DataSource[5].LJJE + "</gxhlqyxsy>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<gxhlqyxsy>0</gxhlqyxsy>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[6].LJJE))
                    {
                        sb.Append("<fylzzsr>" + rdgInComTaxReportB.DataSource[6].LJJE + "</fylzzsr>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<fylzzsr>0</fylzzsr>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[7].LJJE))
                    {
                        sb.Append("<qtmssr>" + rdgInComTaxReportB.DataSource[7].LJJE + "</qtmssr>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<qtmssr>0</qtmssr>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[8].LJJE))
                    {
                        sb.Append("<yssre>" + rdgInComTaxReportB.DataSource[8].LJJE + "</yssre>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<yssre>0</yssre>" + Environment.NewLine);
                    }
                    // swjghdYssdl and ynssde each appear twice: rows 9 and 10 inside ynssdeAsrze,
                    // and rows 12 and 13 inside ynssdeAcbfy. Only the parent element tells them
                    // apart, so moving a line across the closing tag at 277 changes the meaning of
                    // the value.
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[9].LJJE))
                    {
                        sb.Append("<swjghdYssdl>" + rdgInComTaxReportB.DataSource[9].LJJE + "</swjghdYssdl>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<swjghdYssdl>0</swjghdYssdl>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[10].LJJE))
                    {
                        sb.Append("<ynssde>" + rdgInComTaxReportB.DataSource[10].LJJE + "</ynssde>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<ynssde>0</ynssde>" + Environment.NewLine);
                    }
                    sb.Append("</ynssdeAsrze>" + Environment.NewLine);
                    // The second section is filled from rows 11 to 13.
                    sb.Append("<ynssdeAcbfy>" + Environment.NewLine);
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[11].LJJE))
                    {
                        sb.Append("<cbfyze>" + rdgInComTaxReportB.DataSource[11].LJJE + "</cbfyze>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<cbfyze>0</cbfyze>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[12].LJJE))
                    {
                        sb.Append("<swjghdYssdl>" + rdgInComTaxReportB.DataSource[12].LJJE + "</swjghdYssdl>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<swjghdYssdl>0</swjghdYssdl>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[13].LJJE))
                    {
                        sb.Append("<ynssde>" + rdgInComTaxReportB.DataSource[13].LJJE + "</ynssde>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<ynssde>0</ynssde>" + Environment.NewLine);
                    }
                    sb.Append("</ynssdeAcbfy>" + Environment.NewLine);
                    // Rows 14 and 15 sit directly under body, outside both ynssde sections.
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[14].LJJE))
                    {
                        sb.Append("<ynsdseSysl>" + rdgInComTaxReportB.DataSource[14].LJJE + "</ynsdseSysl>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<ynsdseSysl>0</ynsdseSysl>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[15].LJJE))
                    {
                        sb.Append("<ynsdse>" + rdgInComTaxReportB.DataSource[15].LJJE + "</ynsdse>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<ynsdse>0</ynsdse>" + Environment.NewLine);
                    }
                    // This element is always the literal 0.00 and does not read any grid row.
                    sb.Append("<ynsdseJmsdse>0.00</ynsdseJmsdse>" + Environment.NewLine);
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[16].LJJE))
                    {
                        sb.Append("<xwqyJmsdse>" + rdgInComTaxReportB.DataSource[16].LJJE + "</xwqyJmsdse>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<xwqyJmsdse>0</xwqyJmsdse>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[17].LJJE))
                    {
                        sb.Append("<jbzs>" + rdgInComTaxReportB.DataSource[17].LJJE + "</jbzs>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<jbzs>0</jbzs>" + Environment.NewLine);
                    }
                    // Row 18 fills ybtsdseYyjsdse and row 19 fills ybtsdse. Row 21 follows, with
                    // row 20 again skipped.
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[18].LJJE))
                    {
                        sb.Append("<ybtsdseYyjsdse>" + rdgInComTaxReportB.DataSource[18].LJJE + "</ybtsdseYyjsdse>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<ybtsdseYyjsdse>0</ybtsdseYyjsdse>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[19].LJJE))
                    {
                        sb.Append("<ybtsdse>" + rdgInComTaxReportB.DataSource[19].LJJE + "</ybtsdse>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<ybtsdse>0</ybtsdse>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[21].LJJE))
                    {
                        sb.Append("<swjghdYnsdse>" + rdgInComTaxReportB.DataSource[21].LJJE + "</swjghdYnsdse>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<swjghdYnsdse>0</swjghdYnsdse>" + Environment.NewLine);
                    }
                    sb.Append("</body>" + Environment.NewLine);
                    // bodyAffix always carries the literal text "Text".
                    sb.Append("<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                    sb.Append("</sbbQysds2015JdB>" + Environment.NewLine);
                    // headAffix is opened after sbbQysds2015JdB closes, so it is a sibling of the
                    // form element inside taxML, not part of head.
                    sb.Append("<headAffix>" + Environment.NewLine);
                    sb.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                    sb.Append("<zsxmDm>04</zsxmDm>" + Environment.NewLine);
                    // The pzzlDm value is taken from the str_SDSB_PZZLDM field as is; sbfsDm,
                    // zsxmDm and lsbBz above it are fixed literals.
                    sb.Append("<pzzlDm>" + str_SDSB_PZZLDM + "</pzzlDm>" + Environment.NewLine);
                    sb.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                    // The eight-digit date is padded with zeros to 14 characters, so 20150415
                    // becomes 20150415000000.
                    sb.Append("<sbrq>" + Common.GetServerDataTime().ToString("yyyyMMdd").PadRight(14, '0') + "</sbrq>" + Environment.NewLine);
                    sb.Append("</headAffix>" + Environment.NewLine);
                }

                // Both branches end here, so the single closing taxML tag matches either the GBK
                // opening or the namespaced opening.
                sb.Append("</taxML>" + Environment.NewLine);

                // Replace removes every ASCII comma in the whole document, not only in amounts.
                // For example, an LJJE of "1,234.56" is sent as 1234.56, and a comma inside the
                // escaped company name is also dropped.
                string str = sb.ToString().Replace(",", "");   //去除“，”
                return str;
            }
            catch (Exception ex)
            {
                // Any exception from parsing, indexing or null access reaches the caller; nothing
                // is swallowed and no partial XML is returned.
                throw ex;
            }
        }
    }
}
