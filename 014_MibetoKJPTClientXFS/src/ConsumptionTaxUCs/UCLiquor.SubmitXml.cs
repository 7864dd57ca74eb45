/*
 * Turns the liquor return shown on screen into the XML text that gets submitted. JointSubmitXML
 * reads the selected company and the filing dates, then walks the main grid, the two schedule 1
 * grids, the schedule 2 and 3 grids and the schedule 4 list in a fixed order, appending tags to
 * one StringBuilder. Most sections read cells at fixed row positions. Schedules 2 and 3 instead
 * read one product's column by reflection. Empty and placeholder cells mostly become 0 or empty
 * elements. A shared helper appends the reduction detail to the same builder, and every comma is
 * stripped from the finished text before it is returned.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using FabTab.Controls;
using FabTab.Model;
using Microsoft.Practices.Prism.Regions;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows;
using Common = Mibeto.KJPT.Client.Commons.Common;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCLiquor.xaml 的交互逻辑
    /// </summary>
    public partial class UCLiquor : UserControl
    {
        /// <summary>
        /// Builds the complete submission XML for the liquor return from the main form and
        /// schedules 1 to 4 plus the reduction detail. Empty and placeholder cells are normalised
        /// to 0 or empty elements.
        /// </summary>
        private string JointSubmitXML()
        {
            // The method returns nothing on failure. The catch below rethrows, so a bad cell, an
            // unparsable number or a missing selected company ends in an exception instead of
            // partial XML.
            try
            {
                // The document is assembled as text in a fixed element order. Moving an Append
                // changes the element order of the submitted file.
                StringBuilder xml = new StringBuilder();
                // The declaration names UTF-8, but the result is a .NET string with no encoding of
                // its own. The bytes match the declaration only if whoever writes the string out
                // uses UTF-8.
                xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root element declares the default namespace and the schema-instance prefix,
                // and every later element sits in that default namespace. The name attribute and
                // xsi:type carry the same request type value.
                xml.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" cnName=\"\" name=\"slSbbtjXfs2008Request\" xsi:type=\"slSbbtjXfs2008Request\" version=\"SW5001-2006\">" + Environment.NewLine);
                // sbbXfs2008 wraps head and body. headAffix is written later as its sibling,
                // directly under taxML.
                xml.Append("<sbbXfs2008>" + Environment.NewLine);
                xml.Append("<head>" + Environment.NewLine);
                xml.Append("<publicHead>" + Environment.NewLine);
                // The selected company supplies the taxpayer number, registration number and name,
                // so a company must be selected before this runs.
                xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only the company name on the next line goes through SecurityElement.Escape. QYSH
                // and QYBZZD_1 are inserted exactly as stored.
                xml.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // Escape turns <, >, &, quotes and apostrophes into entities, so a name such as
                // A&B is written as A&amp;B and the document stays well-formed.
                xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // Both the fill date here and sbrq in headAffix come from TBRQ, so the two dates
                // always match.
                xml.Append("<tbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</tbrq>" + Environment.NewLine);
                // The tax period is nested in sssq as a start and end pair, inside publicHead.
                xml.Append("<sssq>" + Environment.NewLine);
                // The period start and end are written as yyyy-MM-dd from SSKSRQ and SSJSRQ.
                xml.Append("<rqQ>" + SSKSRQ.ToString("yyyy-MM-dd") + "</rqQ>" + Environment.NewLine);
                xml.Append("<rqZ>" + SSJSRQ.ToString("yyyy-MM-dd") + "</rqZ>" + Environment.NewLine);
                xml.Append("</sssq>" + Environment.NewLine);
                xml.Append("</publicHead>" + Environment.NewLine);
                // Every privateHead element is sent empty.
                xml.Append("<privateHead>" + Environment.NewLine);
                xml.Append("<jbrqz/>" + Environment.NewLine);
                xml.Append("<cwfzrqz/>" + Environment.NewLine);
                xml.Append("<lxdh/>" + Environment.NewLine);
                xml.Append("<dlsbrMc/>" + Environment.NewLine);
                xml.Append("<dlsbrDz/>" + Environment.NewLine);
                xml.Append("<sqrqz/>" + Environment.NewLine);
                xml.Append("<slSwjgDm/>" + Environment.NewLine);
                xml.Append("<slSwjgMc/>" + Environment.NewLine);
                xml.Append("<slSwjgSlrDm/>" + Environment.NewLine);
                xml.Append("<slSwjgSlrMc/>" + Environment.NewLine);
                xml.Append("<slrq/>" + Environment.NewLine);
                xml.Append("</privateHead>" + Environment.NewLine);
                xml.Append("</head>" + Environment.NewLine);//head
                // A single sbbXfs2008JlxfsBody holds the main form, schedules 1 to 4 and the
                // reduction detail, in that order.
                xml.Append("<body>" + Environment.NewLine);
                xml.Append("<sbbXfs2008JlxfsBody>" + Environment.NewLine);
                // The main form holds the product lines in ysxfpxx, then the settlement figures in
                // skjsxx.
                xml.Append("<sbbXfs2008JlxfsZb>" + Environment.NewLine);
                xml.Append("<ysxfpxx>" + Environment.NewLine);
                // Grid rows 0 to 7 are the eight taxable products, in grid order and not in code
                // order. For example, row 4 is 101020206 and row 6 is 101020205. Reordering grid
                // rows means changing this switch too.
                for (int i = 0; i <= 7; i++)
                {
                    // A product row is written only when the grid reports cell ("4", i) as
                    // editable. Read-only products are left out of ysxfpxx entirely rather than
                    // sent as zero rows, so the number of zspmXx entries depends on which products
                    // the form unlocked.
                    if (!rdgLiquorZB.CellIsReadOnly("4", i.ToString()))
                    {
                        // The zspmXx wrapper is opened before the switch. The switch has a case
                        // for every value from 0 to 7, so each opened entry gets its code, name
                        // and unit before the figures.
                        xml.Append("<zspmXx>" + Environment.NewLine);
                        // Rows 0 and 1 share a name and differ in zspmDm and dedw, and rows 2 and
                        // 3 do the same. Rows 4 and 5 share both name and dedw and differ only in
                        // zspmDm, so the code is the only thing that tells those two entries
                        // apart.
                        switch (i)
                        {
                            case 0:
                                xml.Append("<zspmDm>101020201</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpMc>粮食白酒</ysxfpMc>" + Environment.NewLine);
                                xml.Append("<dedw>0110</dedw>" + Environment.NewLine);
                                break;
                            case 1:
                                xml.Append("<zspmDm>101020202</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpMc>粮食白酒</ysxfpMc>" + Environment.NewLine);
                                xml.Append("<dedw>0213</dedw>" + Environment.NewLine);
                                break;
                            case 2:
                                xml.Append("<zspmDm>101020203</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpMc>薯类白酒</ysxfpMc>" + Environment.NewLine);
                                xml.Append("<dedw>0110</dedw>" + Environment.NewLine);
                                break;
                            case 3:
                                xml.Append("<zspmDm>101020204</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpMc>薯类白酒</ysxfpMc>" + Environment.NewLine);
                                xml.Append("<dedw>0213</dedw>" + Environment.NewLine);
                                break;
                            case 4:
                                xml.Append("<zspmDm>101020206</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpMc>啤酒</ysxfpMc>" + Environment.NewLine);
                                xml.Append("<dedw>0211</dedw>" + Environment.NewLine);
                                break;
                            case 5:
                                xml.Append("<zspmDm>101020207</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpMc>啤酒</ysxfpMc>" + Environment.NewLine);
                                xml.Append("<dedw>0211</dedw>" + Environment.NewLine);
                                break;
                            case 6:
                                xml.Append("<zspmDm>101020205</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpMc>黄酒</ysxfpMc>" + Environment.NewLine);
                                xml.Append("<dedw>0211</dedw>" + Environment.NewLine);
                                break;
                            case 7:
                                xml.Append("<zspmDm>101020299</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpMc>其他酒</ysxfpMc>" + Environment.NewLine);
                                xml.Append("<dedw>0110</dedw>" + Environment.NewLine);
                                break;
                        }
                        // The grid shows "— —" in cells that do not apply. That placeholder and an
                        // empty cell are both sent as 0, so every numeric element of a written
                        // product is always present.
                        if (!string.IsNullOrEmpty(rdgLiquorZB.DataSource[i].DZSL) && !rdgLiquorZB.DataSource[i].DZSL.Equals("— —"))
                        {
                            // DZSL is copied as text, with no parsing and no escaping. A thousands
                            // separator in it survives until the comma strip at the end.
                            xml.Append("<desl>" + rdgLiquorZB.DataSource[i].DZSL + "</desl>" + Environment.NewLine);
                        }
                        else
                        {
                            xml.Append("<desl>0</desl>" + Environment.NewLine);
                        }
                        // Inside zspmXx the order is zspmDm, ysxfpMc, dedw, then desl, blsl, xssl,
                        // xse and ynse. These take DZSL, BLSLS, XSSL, XSE and YNSE from the same
                        // row i.
                        if (!string.IsNullOrEmpty(rdgLiquorZB.DataSource[i].BLSLS) && !rdgLiquorZB.DataSource[i].BLSLS.Equals("— —"))
                        {
                            xml.Append("<blsl>" + rdgLiquorZB.DataSource[i].BLSLS + "</blsl>" + Environment.NewLine);
                        }
                        else
                        {
                            xml.Append("<blsl>0</blsl>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(rdgLiquorZB.DataSource[i].XSSL) && !rdgLiquorZB.DataSource[i].XSSL.Equals("— —"))
                        {
                            xml.Append("<xssl>" + rdgLiquorZB.DataSource[i].XSSL + "</xssl>" + Environment.NewLine);
                        }
                        else
                        {
                            xml.Append("<xssl>0</xssl>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(rdgLiquorZB.DataSource[i].XSE) && !rdgLiquorZB.DataSource[i].XSE.Equals("— —"))
                        {
                            xml.Append("<xse>" + rdgLiquorZB.DataSource[i].XSE + "</xse>" + Environment.NewLine);
                        }
                        else
                        {
                            xml.Append("<xse>0</xse>" + Environment.NewLine);
                        }
                        // A read-only product never reaches this point, so its YNSE is not sent.
                        // The row 8 total below is still written whichever products are editable.
                        if (!string.IsNullOrEmpty(rdgLiquorZB.DataSource[i].YNSE) && !rdgLiquorZB.DataSource[i].YNSE.Equals("— —"))
                        {
                            xml.Append("<ynse>" + rdgLiquorZB.DataSource[i].YNSE + "</ynse>" + Environment.NewLine);
                        }
                        else
                        {
                            xml.Append("<ynse>0</ynse>" + Environment.NewLine);
                        }

                        xml.Append("</zspmXx>" + Environment.NewLine);
                    }
                }
                // Row 8 is the total row for the products above. Only emptiness is checked here,
                // so the value is passed through as the grid holds it.
                if (!string.IsNullOrEmpty(rdgLiquorZB.DataSource[8].YNSE))
                {
                    // The leading tab is only indentation whitespace and does not change the
                    // ynseHj element.
                    xml.Append("\t<ynseHj>" + rdgLiquorZB.DataSource[8].YNSE + "</ynseHj>" + Environment.NewLine);
                }
                else
                {
                    xml.Append("\t<ynseHj>0</ynseHj>" + Environment.NewLine);
                }
                xml.Append("</ysxfpxx>" + Environment.NewLine);
                // skjsxx receives the output of seven helper calls, one for each of rows 9 to 15,
                // whatever the product rows above contained.
                xml.Append("<skjsxx>" + Environment.NewLine);
                // Rows 9 to 15 each carry one settlement figure in their DZSL column. The calls
                // must stay in this order because element order in skjsxx follows it.
                xml.Append(Common.GetApplyRowForCommon(rdgLiquorZB.DataSource[9].DZSL, "bqJmse", true, true));
                // Each call gets the raw DZSL text and an element name, and its returned text is
                // appended. How empty or placeholder cells are handled here depends on that
                // helper, not on the checks used in ysxfpxx.
                xml.Append(Common.GetApplyRowForCommon(rdgLiquorZB.DataSource[10].DZSL, "bqZykcse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgLiquorZB.DataSource[11].DZSL, "qcWjse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgLiquorZB.DataSource[12].DZSL, "bqjnQqYnse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgLiquorZB.DataSource[13].DZSL, "bqYjse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgLiquorZB.DataSource[14].DZSL, "bqYbtse", true, true));
                xml.Append(Common.GetApplyRowForCommon(rdgLiquorZB.DataSource[15].DZSL, "qmWjse", true, true));
                xml.Append("</skjsxx>" + Environment.NewLine);
                xml.Append("</sbbXfs2008JlxfsZb>" + Environment.NewLine);

                // Schedule 1 combines a fixed summary, taken from rdgLiquorFB1MX1, with an invoice
                // list taken from rdgLiquorFB1MX2.
                xml.Append("<sbbXfs2008JlxfsFb1>" + Environment.NewLine);
                // Inside fb1ZydjWgYnsk the order is qckcWgSl, dqgjSl, qmkcWgSl and dqzydjWgYnsk,
                // taken from the NR column of rows 0, 1, 2 and 3.
                xml.Append("<fb1ZydjWgYnsk>" + Environment.NewLine);

                // Schedule 1 detail rows are read by fixed position. Rows 0 to 3 fill
                // fb1ZydjWgYnsk, and rows 4 and 5 are written as siblings outside that element.
                if (!string.IsNullOrEmpty(rdgLiquorFB1MX1.DataSource[0].NR) && !rdgLiquorFB1MX1.DataSource[0].NR.Equals("— —"))
                {
                    // Each row here has one value column, NR. The fixed indices 0 to 5 mean
                    // rdgLiquorFB1MX1 must hold at least six rows.
                    xml.Append("<qckcWgSl>" + rdgLiquorFB1MX1.DataSource[0].NR + "</qckcWgSl>" + Environment.NewLine);
                }
                else
                {
                    xml.Append("<qckcWgSl>0</qckcWgSl>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(rdgLiquorFB1MX1.DataSource[1].NR) && !rdgLiquorFB1MX1.DataSource[1].NR.Equals("— —"))
                {
                    xml.Append("<dqgjSl>" + rdgLiquorFB1MX1.DataSource[1].NR + "</dqgjSl>" + Environment.NewLine);
                }
                else
                {
                    xml.Append("<dqgjSl>0</dqgjSl>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(rdgLiquorFB1MX1.DataSource[2].NR) && !rdgLiquorFB1MX1.DataSource[2].NR.Equals("— —"))
                {
                    xml.Append("<qmkcWgSl>" + rdgLiquorFB1MX1.DataSource[2].NR + "</qmkcWgSl>" + Environment.NewLine);
                }
                else
                {
                    xml.Append("<qmkcWgSl>0</qmkcWgSl>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(rdgLiquorFB1MX1.DataSource[3].NR) && !rdgLiquorFB1MX1.DataSource[3].NR.Equals("— —"))
                {
                    xml.Append("<dqzydjWgYnsk>" + rdgLiquorFB1MX1.DataSource[3].NR + "</dqzydjWgYnsk>" + Environment.NewLine);
                }
                else
                {
                    xml.Append("<dqzydjWgYnsk>0</dqzydjWgYnsk>" + Environment.NewLine);
                }
                xml.Append("</fb1ZydjWgYnsk>" + Environment.NewLine);

                // The two sibling elements come after the closed fb1ZydjWgYnsk and before the
                // invoice list fb1ZydjxfsPzmx.
                if (!string.IsNullOrEmpty(rdgLiquorFB1MX1.DataSource[4].NR) && !rdgLiquorFB1MX1.DataSource[4].NR.Equals("— —"))
                {
                    xml.Append("<fb1ZydjJkptjYnsk>" + rdgLiquorFB1MX1.DataSource[4].NR + "</fb1ZydjJkptjYnsk>" + Environment.NewLine);
                }
                else
                {
                    xml.Append("<fb1ZydjJkptjYnsk>0</fb1ZydjJkptjYnsk>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(rdgLiquorFB1MX1.DataSource[5].NR) && !rdgLiquorFB1MX1.DataSource[5].NR.Equals("— —"))
                {
                    xml.Append("<fb1ZydjSkhj>" + rdgLiquorFB1MX1.DataSource[5].NR + "</fb1ZydjSkhj>" + Environment.NewLine);
                }
                else
                {
                    xml.Append("<fb1ZydjSkhj>0</fb1ZydjSkhj>" + Environment.NewLine);
                }

                // The invoice list always contains at least one mxxx. Live rows are written when
                // any exist, and otherwise a single zero row is written.
                xml.Append("<fb1ZydjxfsPzmx>" + Environment.NewLine);
                xml.Append("<pj>" + Environment.NewLine);
                // Rows marked Delete stay in the data source until saved, so they are skipped both
                // in this count and in the loop below.
                if (rdgLiquorFB1MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    // slHj exists only in this branch. The zero-row branch writes a literal 0
                    // instead.
                    double slHj = 0;
                    // The loop walks the unfiltered source and casts each item to
                    // LiquorFB1MX2Entity, so the Delete test is repeated inside. Rows are written
                    // in grid order.
                    foreach (LiquorFB1MX2Entity item in rdgLiquorFB1MX2.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            // Each live invoice row becomes one mxxx, with hm, kprq, shuliang, dj
                            // and desl in that order.
                            xml.Append("<mxxx>" + Environment.NewLine);
                            if (!string.IsNullOrEmpty(item.HM) && !item.HM.Equals("— —"))
                            {
                                // hm is the only escaped invoice field. For example, an invoice
                                // number typed as A<1 is written as A&lt;1.
                                xml.Append("<hm>" + System.Security.SecurityElement.Escape(item.HM) + "</hm>" + Environment.NewLine);
                            }
                            else
                            {
                                // Text fields with no value become empty elements, while numeric
                                // fields get 0 instead.
                                xml.Append("<hm/>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.KPRQ) && !item.KPRQ.Equals("— —"))
                            {
                                // The invoice date is parsed with the current culture and
                                // reformatted as yyyy-MM-dd. Text that is not a date throws and
                                // ends the whole build.
                                xml.Append("<kprq>" + Convert.ToDateTime(item.KPRQ).ToString("yyyy-MM-dd") + "</kprq>" + Environment.NewLine);
                            }
                            else
                            {
                                xml.Append("<kprq/>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.SL) && !item.SL.Equals("— —"))
                            {
                                xml.Append("<shuliang>" + item.SL + "</shuliang>" + Environment.NewLine);
                                // slHj adds only the quantities actually written. For example,
                                // rows of 1.5 and 2.25 plus one empty row give slHj 3.75.
                                slHj += Convert.ToDouble(item.SL);
                            }
                            else
                            {
                                xml.Append("<shuliang>0</shuliang>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.DJ) && !item.DJ.Equals("— —"))
                            {
                                // DJ and DESLValue are copied as text and never summed. Only SL
                                // feeds slHj.
                                xml.Append("<dj>" + item.DJ + "</dj>" + Environment.NewLine);
                            }
                            else
                            {
                                xml.Append("<dj>0</dj>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.DESLValue) && !item.DESLValue.Equals("— —"))
                            {
                                xml.Append("<desl>" + item.DESLValue + "</desl>" + Environment.NewLine);
                            }
                            else
                            {
                                xml.Append("<desl>0</desl>" + Environment.NewLine);
                            }
                            xml.Append("</mxxx>" + Environment.NewLine);
                        }
                    }
                    // slHj is rounded to two decimals with banker's rounding, in the same way as
                    // bqDsdjskHj.
                    xml.Append("<slHj>" + Math.Round(slHj, 2) + "</slHj>" + Environment.NewLine);
                }
                else
                {
                    // This placeholder invoice has empty hm and kprq and zero numbers. It keeps pj
                    // from being empty when the list is empty or every row is marked Delete.
                    xml.Append("<mxxx>" + Environment.NewLine);
                    xml.Append("<hm/>" + Environment.NewLine);
                    xml.Append("<kprq/>" + Environment.NewLine);
                    xml.Append("<shuliang>0</shuliang>" + Environment.NewLine);
                    xml.Append("<dj>0</dj>" + Environment.NewLine);
                    xml.Append("<desl>0</desl>" + Environment.NewLine);
                    xml.Append("</mxxx>" + Environment.NewLine);
                    xml.Append("<slHj>0</slHj>" + Environment.NewLine);
                }
                xml.Append("</pj>" + Environment.NewLine);
                xml.Append("</fb1ZydjxfsPzmx>" + Environment.NewLine);
                xml.Append("</sbbXfs2008JlxfsFb1>" + Environment.NewLine);

                // Schedule 2 is always written. If no product is editable, it contains only a
                // bqDsdjskHj of 0.
                xml.Append("<sbbXfs2008JlxfsFb2>" + Environment.NewLine);
                // hkjeTotal collects only the row 5 values, bqDsdjsk, of products that are written
                // in this section.
                double hkjeTotal = 0;
                // For i = 0 the check is CellIsReadOnly("3", "0"), and for i = 5 it is
                // CellIsReadOnly("8", "0"). Here the loop value goes in the first argument,
                // whereas the main-form check passes it second.
                for (int i = 0; i <= 5; i++)
                {
                    // Only editable products get a zspmXx entry. A locked product adds nothing to
                    // bqDsdjskHj either, because the total is summed inside this block.
                    if (!rdgLiquorFB2.CellIsReadOnly((i + 3).ToString(), "0"))
                    {
                        xml.Append("<zspmXx>" + Environment.NewLine);
                        // Every case from 0 to 5 assigns sLXSDH, so the reflection lookup below is
                        // always given a name for these indices.
                        string sLXSDH = null;
                        // Here case 2 is the 220 beer column and case 3 is the 250 beer column,
                        // the reverse of schedule 3's order. The index i must match the
                        // editable-cell check above, which uses row i + 3.
                        switch (i)
                        {
                            // desl, dedw and blsl are literals for each product, not grid values.
                            // Changing any of them means editing these lines.
                            case 0:
                                xml.Append("<zspmDm>101020201</zspmDm>" + Environment.NewLine);
                                xml.Append("<desl>0.5</desl>" + Environment.NewLine);
                                xml.Append("<dedw>0110</dedw>" + Environment.NewLine);
                                xml.Append("<blsl>0.20</blsl>" + Environment.NewLine);
                                sLXSDH = "LSBJ";
                                break;
                            case 1:
                                xml.Append("<zspmDm>101020202</zspmDm>" + Environment.NewLine);
                                xml.Append("<desl>0.5</desl>" + Environment.NewLine);
                                xml.Append("<dedw>0110</dedw>" + Environment.NewLine);
                                xml.Append("<blsl>0.20</blsl>" + Environment.NewLine);
                                sLXSDH = "SLBJ";
                                break;
                            // Case 3 is listed before case 2. A switch matches by value, so the
                            // listing order has no effect on the output.
                            case 3:
                                xml.Append("<zspmDm>101020206</zspmDm>" + Environment.NewLine);
                                xml.Append("<desl>250</desl>" + Environment.NewLine);
                                xml.Append("<dedw>0211</dedw>" + Environment.NewLine);
                                xml.Append("<blsl>0</blsl>" + Environment.NewLine);
                                sLXSDH = "PJ250";
                                break;
                            case 2:
                                xml.Append("<zspmDm>101020207</zspmDm>" + Environment.NewLine);
                                xml.Append("<desl>220</desl>" + Environment.NewLine);
                                xml.Append("<dedw>0211</dedw>" + Environment.NewLine);
                                xml.Append("<blsl>0</blsl>" + Environment.NewLine);
                                sLXSDH = "PJ220";
                                break;
                            case 4:
                                xml.Append("<zspmDm>101020205</zspmDm>" + Environment.NewLine);
                                xml.Append("<desl>240</desl>" + Environment.NewLine);
                                xml.Append("<dedw>0211</dedw>" + Environment.NewLine);
                                xml.Append("<blsl>0</blsl>" + Environment.NewLine);
                                sLXSDH = "HJ";
                                break;
                            case 5:
                                xml.Append("<zspmDm>101020299</zspmDm>" + Environment.NewLine);
                                xml.Append("<desl>0</desl>" + Environment.NewLine);
                                xml.Append("<dedw>0110</dedw>" + Environment.NewLine);
                                xml.Append("<blsl>0.1</blsl>" + Environment.NewLine);
                                sLXSDH = "QTJ";
                                break;
                        }
                        // This schedule is stored transposed: each grid row is one field and each
                        // product is a column. Rows 0 to 5 map to stjgSl, tlcpXsjg, clcb, jgf,
                        // zcJsjg and bqDsdjsk. Rows past 5 fall through the switch and are not
                        // written.
                        for (int j = 0; j < rdgLiquorFB2.DataSource.Count; j++)
                        {
                            // sLXSDH names the property on the row object that holds this
                            // product's column, and the value is read by reflection. If the entity
                            // type has no property with that exact name, GetProperty returns null
                            // and the call throws. The names LSBJ, SLBJ, PJ250, PJ220, HJ and QTJ
                            // must match the entity's property names.
                            var af = rdgLiquorFB2.DataSource[j].GetType().GetProperty(sLXSDH).GetValue(rdgLiquorFB2.DataSource[j], null);
                            // A null value, an empty string or the placeholder takes the 0 branch.
                            // The af != null test comes first, so ToString is never called on
                            // null.
                            switch (j)
                            {
                                case 0:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<stjgSl>" + af + "</stjgSl>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<stjgSl>0</stjgSl>" + Environment.NewLine);
                                    }
                                    break;
                                case 1:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<tlcpXsjg>" + af + "</tlcpXsjg>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<tlcpXsjg>0</tlcpXsjg>" + Environment.NewLine);
                                    }
                                    break;
                                case 2:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<clcb>" + af + "</clcb>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<clcb>0</clcb>" + Environment.NewLine);
                                    }
                                    break;
                                case 3:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<jgf>" + af + "</jgf>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<jgf>0</jgf>" + Environment.NewLine);
                                    }
                                    break;
                                case 4:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<zcJsjg>" + af + "</zcJsjg>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<zcJsjg>0</zcJsjg>" + Environment.NewLine);
                                    }
                                    break;
                                case 5:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        // The value is appended as the cell holds it and only then
                                        // parsed for the total. The XML therefore shows the
                                        // original text, apart from the final comma strip.
                                        xml.Append("<bqDsdjsk>" + af + "</bqDsdjsk>" + Environment.NewLine);
                                        hkjeTotal += Convert.ToDouble(af);
                                    }
                                    else
                                    {
                                        // A blank or placeholder bqDsdjsk adds nothing to
                                        // hkjeTotal.
                                        xml.Append("<bqDsdjsk>0</bqDsdjsk>" + Environment.NewLine);
                                    }
                                    break;
                            }
                        }
                        xml.Append("</zspmXx>" + Environment.NewLine);
                    }
                }

                // Math.Round with two digits uses banker's rounding. For example, a total of 2.125
                // is written as 2.12, not 2.13.
                xml.Append("<bqDsdjskHj>" + Math.Round(hkjeTotal, 2) + "</bqDsdjskHj>" + Environment.NewLine);
                // bqDsdjskHj is the last child of schedule 2, after all its zspmXx entries.
                xml.Append("</sbbXfs2008JlxfsFb2>" + Environment.NewLine);
                // Schedule 3 is included only while its tab is visible, so tab visibility decides
                // whether the section exists. Unlike schedule 2, all six products are always
                // written here, with no editable-cell check.
                if (tiLiquorFB3.Visibility == Visibility.Visible)
                {
                    // Each fb3Zspmxx carries zspmDm, then ysxfpmc, then six figures. XML names are
                    // case-sensitive, so ysxfpmc here and ysxfpMc in the main form are different
                    // element names.
                    xml.Append("<sbbXfs2008JlxfsFb3>" + Environment.NewLine);
                    for (int i = 0; i <= 5; i++)
                    {
                        xml.Append("<fb3Zspmxx>" + Environment.NewLine);
                        // Every case below sets sLXSDH before the reflection read uses it.
                        string sLXSDH = null;
                        switch (i)
                        {
                            case 0:
                                xml.Append("<zspmDm>101020201</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpmc>粮食白酒</ysxfpmc>" + Environment.NewLine);
                                sLXSDH = "LSBJ";
                                break;
                            case 1:
                                xml.Append("<zspmDm>101020202</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpmc>薯类白酒</ysxfpmc>" + Environment.NewLine);
                                sLXSDH = "SLBJ";
                                break;
                            case 2:
                                xml.Append("<zspmDm>101020206</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpmc>啤酒（适用税率250元/吨）</ysxfpmc>" + Environment.NewLine);
                                sLXSDH = "PJ250";
                                break;
                            case 3:
                                xml.Append("<zspmDm>101020207</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpmc>啤酒（适用税率220元/吨）</ysxfpmc>" + Environment.NewLine);
                                sLXSDH = "PJ220";
                                break;
                            case 4:
                                xml.Append("<zspmDm>101020205</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpmc>黄酒</ysxfpmc>" + Environment.NewLine);
                                sLXSDH = "HJ";
                                break;
                            case 5:
                                xml.Append("<zspmDm>101020299</zspmDm>" + Environment.NewLine);
                                xml.Append("<ysxfpmc>其他酒</ysxfpmc>" + Environment.NewLine);
                                sLXSDH = "QTJ";
                                break;
                        }
                        // This grid is transposed like schedule 2. Rows 0 to 5 map to scsl, xssl,
                        // wtjgshZjxssl, wtjgshZjxse, ckmsXssl and ckmsXse, and further rows are
                        // ignored.
                        for (int j = 0; j < rdgLiquorFB3.DataSource.Count; j++)
                        {
                            // rdgLiquorFB3 rows must expose the same six property names that
                            // schedule 2 uses, because sLXSDH takes the same values here.
                            var af = rdgLiquorFB3.DataSource[j].GetType().GetProperty(sLXSDH).GetValue(rdgLiquorFB3.DataSource[j], null);
                            switch (j)
                            {
                                case 0:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<scsl>" + af + "</scsl>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<scsl>0</scsl>" + Environment.NewLine);
                                    }
                                    break;
                                case 1:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<xssl>" + af + "</xssl>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<xssl>0</xssl>" + Environment.NewLine);
                                    }
                                    break;
                                case 2:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<wtjgshZjxssl>" + af + "</wtjgshZjxssl>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<wtjgshZjxssl>0</wtjgshZjxssl>" + Environment.NewLine);
                                    }
                                    break;
                                case 3:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<wtjgshZjxse>" + af + "</wtjgshZjxse>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<wtjgshZjxse>0</wtjgshZjxse>" + Environment.NewLine);
                                    }
                                    break;
                                case 4:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<ckmsXssl>" + af + "</ckmsXssl>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<ckmsXssl>0</ckmsXssl>" + Environment.NewLine);
                                    }
                                    break;
                                case 5:
                                    if (af != null && !string.IsNullOrEmpty(af.ToString()) && !af.ToString().Equals("— —"))
                                    {
                                        xml.Append("<ckmsXse>" + af + "</ckmsXse>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        xml.Append("<ckmsXse>0</ckmsXse>" + Environment.NewLine);
                                    }
                                    break;

                            }
                        }
                        // Each of the six products closes its own fb3Zspmxx, so the section always
                        // holds six entries.
                        xml.Append("</fb3Zspmxx>" + Environment.NewLine);

                    }
                    xml.Append("</sbbXfs2008JlxfsFb3>" + Environment.NewLine);
                }
                // Schedule 4 is omitted completely when it has no live rows. Its text fields are
                // written XML-escaped, and a null property concatenates as an empty element.
                if (rdgLiquorFB4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    // Each live row gives one fb4Yhdbjqdxx, with pm, gg, ccjg, hdJsjg and bz in
                    // that order.
                    xml.Append("<sbbXfs2008JlxfsFb4>" + Environment.NewLine);
                    // The Delete filter is applied again here, so the source is enumerated twice,
                    // once for the count and once for the rows.
                    foreach (LiquorFB4Entity item in rdgLiquorFB4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        xml.Append("<fb4Yhdbjqdxx>" + Environment.NewLine);
                        xml.Append("<pm>" + System.Security.SecurityElement.Escape(item.PM) + "</pm>" + Environment.NewLine);
                        xml.Append("<gg>" + System.Security.SecurityElement.Escape(item.GG) + "</gg>" + Environment.NewLine);
                        // ccjg and hdJsjg are copied without escaping and without the
                        // 0-or-placeholder rule of the other sections. An empty value gives an
                        // empty element, and "— —" would be sent as it stands.
                        xml.Append("<ccjg>" + item.CCJG + "</ccjg>" + Environment.NewLine);
                        // The hdJsjg element takes its value from HDXFSZDJSJG.
                        xml.Append("<hdJsjg>" + item.HDXFSZDJSJG + "</hdJsjg>" + Environment.NewLine);
                        xml.Append("<bz>" + System.Security.SecurityElement.Escape(item.BZ) + "</bz>" + Environment.NewLine);

                        xml.Append("</fb4Yhdbjqdxx>" + Environment.NewLine);
                    }
                    xml.Append("</sbbXfs2008JlxfsFb4>" + Environment.NewLine);
                }
                // The reduction-detail section is appended to this same builder. It must come
                // after schedule 4 and before the body closes, because element order follows call
                // order.
                XFSCommon.JointSubmitXMLForXFSJMSBMX(this.rdgLiquorJMSBMX, xml, this.dZSPMXX);
                xml.Append("</sbbXfs2008JlxfsBody>" + Environment.NewLine);
                xml.Append("</body>" + Environment.NewLine);
                // bodyAffix is always sent as an empty element.
                xml.Append("<bodyAffix/>" + Environment.NewLine);
                xml.Append("</sbbXfs2008>" + Environment.NewLine);
                // headAffix comes after sbbXfs2008 and is a direct child of taxML.
                xml.Append("<headAffix>" + Environment.NewLine);
                // These four headAffix values are the same for every submission from this form.
                xml.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                xml.Append("<zsxmDm>03</zsxmDm>" + Environment.NewLine);
                xml.Append("<pzzlDm>293</pzzlDm>" + Environment.NewLine);
                xml.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                xml.Append("<sbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</sbrq>" + Environment.NewLine);
                xml.Append("</headAffix>" + Environment.NewLine);
                xml.Append("</taxML>" + Environment.NewLine);

                // Every comma is removed from the whole document, not only from numbers. Grid
                // values with thousands separators, such as "1,234.56", reach the XML as
                // "1234.56". Any comma typed into the company name or the schedule 4 text fields
                // is removed as well.
                string szxml = xml.ToString().Replace(",", "");
                // Callers receive this comma-stripped text. The StringBuilder itself is not
                // exposed.
                return szxml;
            }
            catch (Exception ex)
            {
                // Any exception raised while building reaches the caller through this rethrow.
                throw ex;
            }
        }
    }
}
