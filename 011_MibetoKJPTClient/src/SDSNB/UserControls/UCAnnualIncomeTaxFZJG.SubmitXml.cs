/*
 * Turns the branch annual income tax form held in this control's grids into one taxML request and
 * submits it through a remote service. Submit drives the flow: it shows a loading window, calls
 * JointSubmitXML to build the request, sends it, and reads returnCode and returnMessage from the
 * reply's taxML/business element. Code "100" sets reportStatus to "3", saves a submission record,
 * relabels the guide tree node, locks the linked tables and offers payment. Any other code sets
 * reportStatus to "2" and shows the returned message. Both methods use control state set
 * elsewhere: serverDate, TaxPeriodStart/TaxPeriodEnd, branchCode, reportCode and the summary, head
 * office and branch grids.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxFZJG : UserControl
    {
        #region Events

        /// <summary>
        /// Builds the annual branch return as one GBK-declared XML string by plain concatenation,
        /// so field values are inserted without XML escaping, except the company, head office and
        /// branch names, which are escaped. The profit and tax blocks under
        /// nsrJsYj, sndPjeYj and swjgQdfsYj are always zero; only the allocation section and the
        /// branch list carry user data.
        /// </summary>
        private string JointSubmitXML()
        {
            // The catch below only rethrows, so a missing grid row or a bad number fails the whole
            // build and reaches Submit's own catch, which closes the loading window.
            try
            {
                // Each element goes on its own line, with Environment.NewLine appended after every
                // tag except the closing taxML.
                StringBuilder sbXML = new StringBuilder();

                // The GBK declaration is text only. This method returns a .NET string, and turning
                // it into bytes happens after the string leaves here.
                sbXML.Append(@"<?xml version=""1.0"" encoding=""GBK""?>" + Environment.NewLine);
                // The root element carries the request type in both xsi:type and name, so the two
                // attributes must change together if the form year changes.
                sbXML.Append(@"<taxML xmlns=""http://www.chinatax.gov.cn/dataspec/"" xsi:type=""slSbbtjQysdsFzjg2014NdRequest"" cnName=""2014分支机构企业所得税年度纳税申报表"" name=""slSbbtjQysdsFzjg2014NdRequest"" version=""SW5001-2006"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);

                sbXML.Append(@"<sbbQysdsFzjg2014Nd>" + Environment.NewLine);
                sbXML.Append(@"<head>" + Environment.NewLine);
                sbXML.Append(@"<publicHead>" + Environment.NewLine);

                // The taxpayer id goes in as it stands. Only the name on the next line is escaped,
                // so a name such as "A&B" becomes "A&amp;B".
                sbXML.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + @"</nsrsbh>" + Environment.NewLine);
                sbXML.Append(@"<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + @"</nsrmc>" + Environment.NewLine);
                sbXML.Append(@"<tbrq>" + serverDate.ToString("yyyy-MM-dd") + @"</tbrq>" + Environment.NewLine);
                // QYBZZD_1 is sent here as djxh, and Submit stores the same value as NSRDZDAH in
                // the submission record, so both stay tied to one field of the selected
                // enterprise.
                sbXML.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>" + Environment.NewLine);
                sbXML.Append(@"<sssq>" + Environment.NewLine);
                // The period bounds use the yyyy-MM-dd format, for example 2014-01-01 to
                // 2014-12-31 for a calendar-year return.
                sbXML.Append(@"<rqQ>" + TaxPeriodStart.ToString("yyyy-MM-dd") + @"</rqQ>" + Environment.NewLine);
                sbXML.Append(@"<rqZ>" + TaxPeriodEnd.ToString("yyyy-MM-dd") + @"</rqZ>" + Environment.NewLine);
                sbXML.Append(@"</sssq>" + Environment.NewLine);
                sbXML.Append(@"</publicHead>" + Environment.NewLine);


                // Every privateHead child is written as an empty element. No signer, agent or
                // acceptance data is taken from the form.
                sbXML.Append(@"<privateHead>" + Environment.NewLine);
                sbXML.Append(@"<fddbr></fddbr>" + Environment.NewLine); //法定代表人（负责人）
                sbXML.Append(@"<fddbrQzrq></fddbrQzrq>" + Environment.NewLine); //法定代表人(负责人)签章日期
                sbXML.Append(@"<kjzg></kjzg>" + Environment.NewLine); //会计主管
                sbXML.Append(@"<dlsbZjjg></dlsbZjjg>" + Environment.NewLine); //代理申报中介机构公章
                sbXML.Append(@"<dlsbZjjgJbr></dlsbZjjgJbr>" + Environment.NewLine);//代理申报中介机构经办人
                sbXML.Append(@"<dlsbZjjgJbrZyzjhm></dlsbZjjgJbrZyzjhm>" + Environment.NewLine);//代理申报中介机构执业执照号码
                sbXML.Append(@"<dlSbrq></dlSbrq>" + Environment.NewLine);//代理申报日期
                sbXML.Append(@"<slSwjgDm></slSwjgDm>" + Environment.NewLine);
                sbXML.Append(@"<slSwjgMc></slSwjgMc>" + Environment.NewLine);
                sbXML.Append(@"<slSwjgSlrDm></slSwjgSlrDm>" + Environment.NewLine);
                sbXML.Append(@"<slSwjgSlrMc></slSwjgSlrMc>" + Environment.NewLine);
                sbXML.Append(@"<slrq></slrq>" + Environment.NewLine); //受理日期

                sbXML.Append(@"</privateHead>" + Environment.NewLine);
                sbXML.Append(@"</head>" + Environment.NewLine);


                sbXML.Append(@"<body>" + Environment.NewLine);

                sbXML.Append(@"<zb>" + Environment.NewLine);
                sbXML.Append(@"<nsrJsYj>" + Environment.NewLine);
                sbXML.Append(@"<bqjeNsrJsYj>" + Environment.NewLine);

                // The current-period block below and the cumulative block after it are fixed
                // literals. The cumulative block has three more elements: sjyjSdse, ybtSdse and
                // bqsjybtsdse.
                sbXML.Append(@"<yysr>0.00</yysr>" + Environment.NewLine);
                sbXML.Append(@"<yycb>0.00</yycb>" + Environment.NewLine);
                sbXML.Append(@"<lrze>0.00</lrze>" + Environment.NewLine);
                sbXML.Append(@"<tdywjsYnssde>0.00</tdywjsYnssde>" + Environment.NewLine);
                sbXML.Append(@"<bzssr>0.00</bzssr>" + Environment.NewLine);
                sbXML.Append(@"<mssr>0.00</mssr>" + Environment.NewLine);
                sbXML.Append(@"<jzmzYnssde>0.00</jzmzYnssde>" + Environment.NewLine);
                sbXML.Append(@"<mbyqndks>0.00</mbyqndks>" + Environment.NewLine);
                sbXML.Append(@"<sjlre>0.00</sjlre>" + Environment.NewLine);
                sbXML.Append(@"<ynsdse>0.00</ynsdse>" + Environment.NewLine);
                sbXML.Append(@"<jmsdse>0.00</jmsdse>" + Environment.NewLine);
                sbXML.Append(@"<xwqyJmsdse>0.00</xwqyJmsdse>" + Environment.NewLine);
                sbXML.Append(@"<tdywyyjsk>0.00</tdywyyjsk>" + Environment.NewLine);
                sbXML.Append(@"<yqnddjbqdjsdse>0.00</yqnddjbqdjsdse>" + Environment.NewLine);

                sbXML.Append(@"</bqjeNsrJsYj>" + Environment.NewLine);
                sbXML.Append(@"<ljjeNsrJsYj>" + Environment.NewLine);

                sbXML.Append(@"<yysr>0.00</yysr>" + Environment.NewLine);
                sbXML.Append(@"<yycb>0.00</yycb>" + Environment.NewLine);
                sbXML.Append(@"<lrze>0.00</lrze>" + Environment.NewLine);
                sbXML.Append(@"<tdywjsYnssde>0.00</tdywjsYnssde>" + Environment.NewLine);
                sbXML.Append(@"<bzssr>0.00</bzssr>" + Environment.NewLine);
                sbXML.Append(@"<mssr>0.00</mssr>" + Environment.NewLine);
                sbXML.Append(@"<jzmzYnssde>0.00</jzmzYnssde>" + Environment.NewLine);
                sbXML.Append(@"<mbyqndks>0.00</mbyqndks>" + Environment.NewLine);
                sbXML.Append(@"<sjlre>0.00</sjlre>" + Environment.NewLine);
                sbXML.Append(@"<ynsdse>0.00</ynsdse>" + Environment.NewLine);
                sbXML.Append(@"<jmsdse>0.00</jmsdse>" + Environment.NewLine);
                sbXML.Append(@"<xwqyJmsdse>0.00</xwqyJmsdse>" + Environment.NewLine);
                sbXML.Append(@"<sjyjSdse>0.00</sjyjSdse>" + Environment.NewLine);
                sbXML.Append(@"<tdywyyjsk>0.00</tdywyyjsk>" + Environment.NewLine);
                sbXML.Append(@"<ybtSdse>0.00</ybtSdse>" + Environment.NewLine);
                sbXML.Append(@"<yqnddjbqdjsdse>0.00</yqnddjbqdjsdse>" + Environment.NewLine);
                sbXML.Append(@"<bqsjybtsdse>0.00</bqsjybtsdse>" + Environment.NewLine);

                sbXML.Append(@"</ljjeNsrJsYj>" + Environment.NewLine);
                sbXML.Append(@"</nsrJsYj>" + Environment.NewLine);

                // sndPjeYj and swjgQdfsYj are also written as fixed 0.00 values, whatever the
                // grids hold.
                sbXML.Append(@"<sndPjeYj>" + Environment.NewLine);
                sbXML.Append(@"<bqjeBjYnssde>0.00</bqjeBjYnssde>" + Environment.NewLine);
                sbXML.Append(@"<bqjeBjYnsdse>0.00</bqjeBjYnsdse>" + Environment.NewLine);
                sbXML.Append(@"<ljjeSndYnssde>0.00</ljjeSndYnssde>" + Environment.NewLine);
                sbXML.Append(@"<ljjeBjYnssde>0.00</ljjeBjYnssde>" + Environment.NewLine);
                sbXML.Append(@"<ljjeBjYnsdse>0.00</ljjeBjYnsdse>" + Environment.NewLine);
                sbXML.Append(@"<bqjeXwqyJmsdse>0.00</bqjeXwqyJmsdse>" + Environment.NewLine);
                sbXML.Append(@"<ljjeXwqyJmsdse>0.00</ljjeXwqyJmsdse>" + Environment.NewLine);
                sbXML.Append(@"<bqjeBjSjYnssde>0.00</bqjeBjSjYnssde>" + Environment.NewLine);
                sbXML.Append(@"<ljjeBjSjYnssde>0.00</ljjeBjSjYnssde>" + Environment.NewLine);
                sbXML.Append(@"</sndPjeYj>" + Environment.NewLine);

                sbXML.Append(@"<swjgQdfsYj>" + Environment.NewLine);
                sbXML.Append(@"<bqjeBjqdYjse>0.00</bqjeBjqdYjse>" + Environment.NewLine);
                sbXML.Append(@"<ljjeBjqdYjse>0.00</ljjeBjqdYjse>" + Environment.NewLine);
                sbXML.Append(@"</swjgQdfsYj>" + Environment.NewLine);

                // zfzjg is filled from fixed summaryGrid rows 27 to 32. The bqje section reads
                // each row's BNJE and the ljje section reads LJJE, so the grid must have at least
                // 33 rows or the indexer throws.
                sbXML.Append(@"<zfzjg>" + Environment.NewLine);
                sbXML.Append(@"<bqjeZfzjgxx>" + Environment.NewLine);

                // A cell that is null, empty or holds the "— —" placeholder falls back to 0.00, so
                // "— —" never reaches the XML.
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[27].BNJE) && summaryGrid.DataSource[27].BNJE != "— —")
                {
                    sbXML.Append(@"<zjgYftSdse>" + summaryGrid.DataSource[27].BNJE + "</zjgYftSdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgYftSdse>0.00</zjgYftSdse>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[28].BNJE) && summaryGrid.DataSource[28].BNJE != "— —")
                {
                    sbXML.Append(@"<zjgZyjzfpSdse>" + summaryGrid.DataSource[28].BNJE + "</zjgZyjzfpSdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgZyjzfpSdse>0.00</zjgZyjzfpSdse>" + Environment.NewLine);
                }
                // For row 29's BNJE only null or empty falls back, and the fallback is "0", not
                // "0.00". Its LJJE counterpart below also tests for "— —".
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[29].BNJE))
                {
                    sbXML.Append(@"<zjgFzjgftSdse>" + summaryGrid.DataSource[29].BNJE + "</zjgFzjgftSdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgFzjgftSdse>0</zjgFzjgftSdse>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[30].BNJE) && summaryGrid.DataSource[30].BNJE != "— —")
                {
                    sbXML.Append(@"<zjgdlbmftsdse>" + summaryGrid.DataSource[30].BNJE + "</zjgdlbmftsdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgdlbmftsdse>0.00</zjgdlbmftsdse>" + Environment.NewLine);
                }
                // Row 31's BNJE fallback keeps ten decimals (0.0000000000). The cumulative fzjgFpb
                // fallback below is 0.00.
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[31].BNJE))
                {
                    sbXML.Append(@"<fzjgFpbl>" + summaryGrid.DataSource[31].BNJE + "</fzjgFpbl>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<fzjgFpbl>0.0000000000</fzjgFpbl>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[32].BNJE))
                {
                    sbXML.Append(@"<fzjgFpSdse>" + summaryGrid.DataSource[32].BNJE + "</fzjgFpSdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<fzjgFpSdse>0.00</fzjgFpSdse>" + Environment.NewLine);
                }

                sbXML.Append(@"</bqjeZfzjgxx>" + Environment.NewLine);
                // Mirrors the bqje section field for field, reading LJJE from the same six rows
                // and applying the "— —" test to all of them.
                sbXML.Append(@"<ljjeZfzjgxx>" + Environment.NewLine);

                if (!String.IsNullOrEmpty(summaryGrid.DataSource[27].LJJE) && summaryGrid.DataSource[27].LJJE != "— —")
                {
                    sbXML.Append(@"<zjgYftSdse>" + summaryGrid.DataSource[27].LJJE + "</zjgYftSdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgYftSdse>0.00</zjgYftSdse>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[28].LJJE) && summaryGrid.DataSource[28].LJJE != "— —")
                {
                    sbXML.Append(@"<zjgZyjzfpSdse>" + summaryGrid.DataSource[28].LJJE + "</zjgZyjzfpSdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgZyjzfpSdse>0.00</zjgZyjzfpSdse>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[29].LJJE) && summaryGrid.DataSource[29].LJJE != "— —")
                {
                    sbXML.Append(@"<zjgFzjgftSdse>" + summaryGrid.DataSource[29].LJJE + "</zjgFzjgftSdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgFzjgftSdse>0.00</zjgFzjgftSdse>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[30].LJJE) && summaryGrid.DataSource[30].LJJE != "— —")
                {
                    sbXML.Append(@"<zjgdlbmftsdse>" + summaryGrid.DataSource[30].LJJE + "</zjgdlbmftsdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgdlbmftsdse>0.00</zjgdlbmftsdse>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[31].LJJE) && summaryGrid.DataSource[31].LJJE != "— —")
                {
                    sbXML.Append(@"<fzjgFpbl>" + summaryGrid.DataSource[31].LJJE + "</fzjgFpbl>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<fzjgFpbl>0.00</fzjgFpbl>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(summaryGrid.DataSource[32].LJJE) && summaryGrid.DataSource[32].LJJE != "— —")
                {
                    sbXML.Append(@"<fzjgFpSdse>" + summaryGrid.DataSource[32].LJJE + "</fzjgFpSdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<fzjgFpSdse>0.00</fzjgFpSdse>" + Environment.NewLine);
                }

                sbXML.Append(@"</ljjeZfzjgxx>" + Environment.NewLine);
                sbXML.Append(@"</zfzjg>" + Environment.NewLine);
                sbXML.Append(@"</zb>" + Environment.NewLine);


                // The allocation table opens with the head office block. Its id and amounts come
                // from headOfficeGrid row 0, and its name comes from branchNameTextBox, so an
                // empty headOfficeGrid throws here.
                sbXML.Append(@"<fzjgFpb>" + Environment.NewLine);
                sbXML.Append(@"<zjgxx>" + Environment.NewLine);
                if (!String.IsNullOrEmpty(headOfficeGrid.DataSource[0].ZJGNSRSBH))
                {
                    sbXML.Append(@"<zjgNsrsbh>" + headOfficeGrid.DataSource[0].ZJGNSRSBH + "</zjgNsrsbh>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgNsrsbh></zjgNsrsbh>" + Environment.NewLine);
                }
                // The text is trimmed before the test, so a box holding only spaces produces an
                // empty zjgMc element.
                if (!String.IsNullOrEmpty(branchNameTextBox.Text.Trim()))
                {
                    sbXML.Append(@"<zjgMc>" + System.Security.SecurityElement.Escape(branchNameTextBox.Text.Trim()) + "</zjgMc>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgMc></zjgMc>" + Environment.NewLine);
                }
                // The head office amounts fall back to "0" when empty, unlike the "0.00" used in
                // the zfzjg section.
                if (!String.IsNullOrEmpty(headOfficeGrid.DataSource[0].YNSDSE))
                {
                    sbXML.Append(@"<zjgYnsdse>" + headOfficeGrid.DataSource[0].YNSDSE + "</zjgYnsdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgYnsdse>0</zjgYnsdse>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(headOfficeGrid.DataSource[0].ZJGFTSDSE))
                {
                    sbXML.Append(@"<zjgFtsdse>" + headOfficeGrid.DataSource[0].ZJGFTSDSE + "</zjgFtsdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zjgFtsdse>0</zjgFtsdse>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(headOfficeGrid.DataSource[0].ZJGCZJZFPSDSE))
                {
                    sbXML.Append(@"<zyFpsdse>" + headOfficeGrid.DataSource[0].ZJGCZJZFPSDSE + "</zyFpsdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<zyFpsdse>0</zyFpsdse>" + Environment.NewLine);
                }
                if (!String.IsNullOrEmpty(headOfficeGrid.DataSource[0].FZJGFTSDSE))
                {
                    sbXML.Append(@"<fzjgFtsdse>" + headOfficeGrid.DataSource[0].FZJGFTSDSE + "</fzjgFtsdse>" + Environment.NewLine);
                }
                else
                {
                    sbXML.Append(@"<fzjgFtsdse>0</fzjgFtsdse>" + Environment.NewLine);
                }
                sbXML.Append(@"</zjgxx>" + Environment.NewLine);


                // Rows marked BaseEntityState.Delete are skipped, both in this count and again
                // inside the loop. If every row is deleted, fzjgFpb holds only zjgxx.
                if (branchListGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    // Each remaining row becomes one fzjgxx element, in grid order.
                    foreach (QYSDSNB_FZJG_2014_02Entity item in branchListGrid.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            sbXML.Append(@"<fzjgxx>" + Environment.NewLine);
                            if (!String.IsNullOrEmpty(item.FZJGNSRSBH))
                            {
                                sbXML.Append(@"<fzjgNsrsbh>" + item.FZJGNSRSBH + "</fzjgNsrsbh>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append(@"<fzjgNsrsbh></fzjgNsrsbh>" + Environment.NewLine);
                            }
                            if (!String.IsNullOrEmpty(item.FZJGMC))
                            {
                                // Only the branch name is escaped. The id and the three amount
                                // fields are copied raw.
                                sbXML.Append(@"<fzjgMc>" + System.Security.SecurityElement.Escape(item.FZJGMC) + "</fzjgMc>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append(@"<fzjgMc></fzjgMc>" + Environment.NewLine);
                            }
                            if (!String.IsNullOrEmpty(item.YYSR))
                            {
                                sbXML.Append(@"<sxysSrze>" + item.YYSR + "</sxysSrze>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append(@"<sxysSrze>0</sxysSrze>" + Environment.NewLine);
                            }
                            if (!String.IsNullOrEmpty(item.ZGXQ))
                            {
                                sbXML.Append(@"<sxysGzze>" + item.ZGXQ + "</sxysGzze>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append(@"<sxysGzze>0</sxysGzze>" + Environment.NewLine);
                            }
                            if (!String.IsNullOrEmpty(item.ZCZE))
                            {
                                sbXML.Append(@"<sxysZcze>" + item.ZCZE + "</sxysZcze>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append(@"<sxysZcze>0</sxysZcze>" + Environment.NewLine);
                            }
                            // sxysHj is recomputed from the row's three amounts rather than read
                            // from the grid. For example, YYSR "100", ZGXQ "50" and ZCZE "25" give
                            // 175, and an empty field adds nothing.
                            double Hj = 0d;
                            if (!String.IsNullOrEmpty(item.YYSR))
                            {
                                Hj = Hj + Convert.ToDouble(item.YYSR);
                            }
                            if (!String.IsNullOrEmpty(item.ZGXQ))
                            {
                                Hj = Hj + Convert.ToDouble(item.ZGXQ);
                            }
                            if (!String.IsNullOrEmpty(item.ZCZE))
                            {
                                Hj = Hj + Convert.ToDouble(item.ZCZE);
                            }
                            // Hj is a double converted by the default ToString, so 175.0 is
                            // written as "175" with no fixed decimal places.
                            sbXML.Append(
                                @"<sxysHj>" + Hj + "</sxysHj>"
                  + Environment.NewLine);

                            if (!String.IsNullOrEmpty(item.FPBL))
                            {
                                sbXML.Append(@"<fpbl>" + item.FPBL + "</fpbl>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append(@"<fpbl>0</fpbl>" + Environment.NewLine);
                            }
                            if (!String.IsNullOrEmpty(item.FPSDSE))
                            {
                                sbXML.Append(@"<fpse>" + item.FPSDSE + "</fpse>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXML.Append(@"<fpse>0</fpse>" + Environment.NewLine);
                            }

                            // The two XXDFJM fields are passed to Common.GetApplyRowForCommon with
                            // their tag names exactly as written, and whatever it returns is
                            // appended inside the current fzjgxx.
                            sbXML.Append(Common.GetApplyRowForCommon(item.XXDFJMFD, @"xsdfjmfd", true, true));
                            sbXML.Append(Common.GetApplyRowForCommon(item.XXDFJMJE, @"xsdfjmje   ", true, true));
                            
                            sbXML.Append(@"</fzjgxx>" + Environment.NewLine);
                        }
                    }
                }
                sbXML.Append(@"</fzjgFpb>" + Environment.NewLine);


                sbXML.Append(@"</body>" + Environment.NewLine);
                // bodyAffix always carries the literal text "Text".
                sbXML.Append(@"<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                sbXML.Append(@"</sbbQysdsFzjg2014Nd>" + Environment.NewLine);
                sbXML.Append(@"</taxML>");

                // Every comma in the finished document is removed, which strips thousands
                // separators from amounts (for example "12,345.00" becomes "12345.00"). It also
                // removes commas from escaped names and any other text.
                return sbXML.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 提交数据
        /// </summary>
        private void Submit()
        {
            try
            {
                // The loading window is stored in the ldwindow field so that the success branch,
                // the failure branch and the catch can each close it.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                // The request is built before any network call, so a grid or conversion error
                // stops here without contacting the service.
                string strUpdateXML = JointSubmitXML();
                
                // The service id and the "Y" flag are passed as they stand to
                // Common.doServiceForNew, which returns the reply as an XML string.
                string retVal = @Common.doServiceForNew(@"hxzg.sds.ndsdsafzjgsb", strUpdateXML, "Y");

                string strVal = null;
                string strValMessage = null;
                XmlDocument doc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external resources such as DTDs
                // referenced in the reply.
                doc.XmlResolver = null;
                doc.LoadXml(retVal);

                // The path is matched without a namespace manager, so it finds business only when
                // taxML and business are unqualified. A reply without it makes the loop throw, and
                // the catch closes the window.
                XmlNode businessNode = doc.SelectSingleNode(@"taxML/business");
                // Only element children are read. If returnCode or returnMessage repeats, the last
                // one wins, and other elements are ignored.
                foreach (XmlNode node in businessNode.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case @"returnCode":
                                strVal = node.InnerText;
                                break;
                            case @"returnMessage":
                                strValMessage = node.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Success is exactly the text "100". Any other code, including "0100" or "100 "
                // with a space, takes the failure branch. A reply with no returnCode leaves strVal
                // null, and the Equals call throws.
                if (strVal.Equals(@"100"))
                {
                    // Status "3" marks a submitted report. ChangeButtonStatus uses it to update
                    // the buttons before any follow-up work runs.
                    reportStatus = @"3";
                    ChangeButtonStatus(reportStatus);

                    // The record's key comes from Common.GetApplyKey with the taxpayer id, the
                    // form code and the period end. The same code is used for PZZLDM and SBLBDM,
                    // and the record also stores the user GUID and the server time.
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity
                    {
                        ZJ = branchCode,
                        CZWDBH = branchCode,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, @"BDA0610570", TaxPeriodEnd),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = @"BDA0610570",
                        SBLBDM = @"BDA0610570",
                        SSSQQ = TaxPeriodStart,
                        SSSQZ = TaxPeriodEnd,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime(),
                    });

                    // This assumes the control sits in a TabItem inside a TabControl inside a Grid
                    // that owns GuideTreeView. Any other parent chain makes one of the "as" casts
                    // yield null and throws.
                    TreeView tv = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName(@"GuideTreeView") as TreeView;
                    // The node with this fixed id is relabelled as declared, and reportCode is
                    // passed along with the new text.
                    Common.SetTreeNodeTextByID(tv, @"EBCC12D8FFED402C90B5DCC12543HJwH", @"已申报", reportCode);

                    // The two linked tables are disabled after success so their data can no longer
                    // be edited for this submitted return.
                    gQuarterlyReportA2014.IsEnabled = false;
                    gIncomeTaxAllocationTable2014MX.IsEnabled = false;
                    
                    // The amount for the payment prompt is read from column "9" of the branch list
                    // footer, with "0" as the default when no value is returned.
                    string strYNSDSE = branchListGrid.GetFooterCellValue("9", @"0", false);

                    // Updates the in-memory status cache, keyed by taxpayer id and then by
                    // reportCode. Both keys must already exist, or the indexer throws.
                    App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][reportCode].SBZT_MC = "已申报";
                    // The window is closed before the statistics call and the payment dialog so
                    // that it does not stay on top of them.
                    ldwindow.Close();

                    // A successful submission is logged with "true" and no message. The failure
                    // branch logs "false" with the returned text.
                    Common.ExecuteDataWriteBack(@"数据统计", @"网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "true", null);
                    //缴款号是否下载
                    if (Menu_Ora.Visibility == Visibility.Visible && deductedTaxAmount > 1)
                    {
                        // The button is only enabled, never disabled, here. For example, a
                        // deductedTaxAmount of 1 leaves it unchanged and 1.5 enables it, provided
                        // Menu_Ora is visible.
                        btnCutPayment_Ora.IsEnabled = true;
                    }
                    Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(strYNSDSE), this,TaxPeriodStart,TaxPeriodEnd, "04",
                                                           "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。",
                                                           "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。",
                                                           "我要缴款", "暂不缴款");
                }
                else
                {
                    // Status "2" marks a failed submission, and the buttons are reset to match.
                    reportStatus = @"2";
                    ChangeButtonStatus(reportStatus);
                    ldwindow.Close();
                    // "|" in the returned message becomes a line break, so "A|B" is logged and
                    // shown as two lines. This assumes returnMessage was present, because a null
                    // strValMessage makes Replace throw.
                    Common.ExecuteDataWriteBack(@"数据统计", @"网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", strValMessage.Replace("|", Environment.NewLine));
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, strValMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // Any failure after the window opened, including one inside JointSubmitXML or
                // while parsing the reply, closes the window before the exception goes to the
                // caller.
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion

    }
}
