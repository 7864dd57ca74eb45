/*
 * Builds the XML text submitted for a financial report and picks one of six layouts by the
 * category code in CWBBLB_DM. First it may replace SSJSRQ with the report date held in a page
 * resource. It then builds one fragment from SSKSRQ and SSJSRQ, which only the two hand-written
 * layouts use. Those two layouts write every element from the small-enterprise or
 * general-corporate grids and strip all commas. The bank, insurance, security and guarantee
 * layouts write a header through StringBuilderGetHeader and add rows through the shared
 * ListsbAppend list and the sbAppend helpers. They then pass an entity-escaped copy to
 * JointSubmitXMLHeadAndEnd and return what the builder holds after that call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using MessageBox = System.Windows.MessageBox;
using Mibeto.KJPT.Exceptions;
using System.ServiceModel;
using System.Windows.Threading;
using Microsoft.Reporting.WinForms;
using System.ServiceModel.Description;
using Microsoft.Win32;
using Mibeto.KJPT.ClientBLL.Common;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.Util;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Xceed.Wpf.Toolkit;
using PTALib;
using System.Net.Sockets;
using ThoughtWorks.QRCode.Codec;
using System.Windows.Markup;
using System.Xml.Xsl;
namespace Mibeto.KJPT.Client
{
/// <summary>
    /// 财务报表等上报console
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// 拼接上报XML报文
        /// </summary>
        /// <returns>返回上报XML；报表类别未知时返回null</returns>
        private string JointSubmitXML()
        {
            // The `as` cast yields null when the resource is missing or holds another type, so a
            // page without this resource goes on with whatever SSJSRQ already held.
            CWBBBaseEntity baseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            if (baseEntity != null)
            {
                // This must run before GetBSXQ and before any branch writes bbsq, because both
                // read SSJSRQ. Once this line runs, the report date BBRQ from the page resource
                // drives every date that is derived from SSJSRQ.
                SSJSRQ = baseEntity.BBRQ;
            }

            // Computed once before the switch. Only the 2012 and 2013 branches append it; the four
            // branches built on StringBuilderGetHeader ignore it.
            string sXMLNodeBSXQ = Common.GetBSXQ(SSKSRQ, SSJSRQ);

            // A code that matches no case, including a null CWBBLB_DM, skips every branch and
            // reaches the final return null. Every case ends in a return or a rethrow, so control
            // never falls from one case into the next.
            switch (CWBBLB_DM)
            {
                #region//小企业财务会计报告（2012年）接口[ZL1001003]
                // In this branch every element is written by hand as a literal string, each
                // followed by Environment.NewLine. So the output's line breaks follow the
                // platform, and a maintainer adding an element must close it by hand in the same
                // order.
                case "ZL1001003"://2012
                    // The builder is local to this branch. Nothing else in the method shares it,
                    // and its whole content becomes the return value after the comma strip at the
                    // end of the branch.
                    StringBuilder sbXMLDecl = new StringBuilder();//xml申报节点

                    //xml文件
                    sbXMLDecl.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                    // The default namespace declared here applies to every unprefixed element
                    // written below, so all child elements of the message belong to that
                    // namespace. The xsi prefix declared here is used only by the type attribute
                    // on this element.
                    sbXMLDecl.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"  cnName=\"String\" name=\"slSbbtjCwbb2012XqyRequest\" xsi:type=\"slSbbtjCwbb2013XqyRequest\">" + Environment.NewLine);

                    //cwbbxqysbxx

                    sbXMLDecl.Append("<cwbbxqysbxx>" + Environment.NewLine);
                    sbXMLDecl.Append("<head>" + Environment.NewLine);
                    sbXMLDecl.Append("<publicHead>" + Environment.NewLine);
                    // The company name is XML-escaped. The comma strip at the end of the branch
                    // also applies to the company fields, so a comma in the company name does not
                    // reach the output.
                    sbXMLDecl.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sbXMLDecl.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sbXMLDecl.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1/*区域编码*/ + "</djxh>" + Environment.NewLine);
                    // Both header dates go through the ConvertToStringForJS extension, while sbrq
                    // further down formats TBRQ directly with a pattern. Changing one does not
                    // change the other. bbsq carries SSJSRQ, which may already hold BBRQ from the
                    // top of the method.
                    sbXMLDecl.Append("<tbrq>" + TBRQ.ConvertToStringForJS() + "</tbrq>" + Environment.NewLine);
                    sbXMLDecl.Append("<bbsq>" + SSJSRQ.ConvertToStringForJS() + "</bbsq>" + Environment.NewLine);
                    // The fragment is inserted as it was built, with no escaping and no added line
                    // break. It must therefore be well-formed on its own and end with whatever
                    // whitespace the layout needs before the closing publicHead tag.
                    sbXMLDecl.Append(sXMLNodeBSXQ);
                    sbXMLDecl.Append("</publicHead>" + Environment.NewLine);


                    // These four elements are always written empty, whatever the grid or company
                    // data holds.
                    sbXMLDecl.Append("<privateHead>" + Environment.NewLine);
                    sbXMLDecl.Append("<slr/>" + Environment.NewLine);
                    sbXMLDecl.Append("<slrq/>" + Environment.NewLine);
                    sbXMLDecl.Append("<slswjgDm/>" + Environment.NewLine);
                    sbXMLDecl.Append("<slswjgMc/>" + Environment.NewLine);
                    sbXMLDecl.Append("</privateHead>" + Environment.NewLine);
                    sbXMLDecl.Append("</head>" + Environment.NewLine);

                    // The body holds five sections in a fixed order: balance sheet, monthly and
                    // yearly income, then monthly and yearly cash flow. Each section comes from
                    // its own grid.
                    sbXMLDecl.Append("<body>" + Environment.NewLine);
                    sbXMLDecl.Append("<xqyCwbbxx>" + Environment.NewLine);

                    //zcfzb

                    sbXMLDecl.Append("<zcfzb>" + Environment.NewLine);

                    // The balance sheet grid holds two line items per grid row, one in the fields
                    // ending in 1 and one in the fields ending in 2. This pass writes every first
                    // item in grid order before the next pass writes any second item.
                    foreach (var item in rdgSmallEnterprisesZCFZB.DataSource)
                    {
                        // A row whose Field1 is null or empty writes nothing in this pass. It
                        // still counts in the second pass if its Field2 is set.
                        if (!string.IsNullOrEmpty(item.Field1))
                        {
                            sbXMLDecl.Append("<zcfzb_tbxx>" + Environment.NewLine);
                            sbXMLDecl.Append("<zcfzb_tblc>" + item.Field1 + "</zcfzb_tblc>" + Environment.NewLine);
                            // A cell that is null, empty or holds the dash placeholder becomes a
                            // literal 0. Any other text is copied as is, so a value such as
                            // 1,234.00 leaves here with its comma and loses it only in the final
                            // Replace.
                            if (!string.IsNullOrEmpty(item.QMYE1) && !item.QMYE1.Equals("——"))
                            {
                                sbXMLDecl.Append("<zcfzb_qmye>" + item.QMYE1 + "</zcfzb_qmye>" + Environment.NewLine);
                            }
                            else
                            {
                                // The zero default keeps every item element present with both
                                // amounts, so each zcfzb_tbxx always has exactly three children.
                                sbXMLDecl.Append("<zcfzb_qmye>0</zcfzb_qmye>" + Environment.NewLine);
                            }
                            // The second amount of the first item is read from NCYE1 and written
                            // as zcfzb_qcye. The 2013 branch writes the same column as zcfzb_ncye.
                            if (!string.IsNullOrEmpty(item.NCYE1) && !item.NCYE1.Equals("——"))
                            {
                                sbXMLDecl.Append("<zcfzb_qcye>" + item.NCYE1 + "</zcfzb_qcye>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<zcfzb_qcye>0</zcfzb_qcye>" + Environment.NewLine);
                            }
                            sbXMLDecl.Append("</zcfzb_tbxx>" + Environment.NewLine);
                        }
                    }

                    // Second pass over the same grid for the items in the second half of each row.
                    // Example: rows with Field1 values 1, 2, 3 and Field2 values 4, empty, 6
                    // produce the item order 1, 2, 3, 4, 6.
                    foreach (var item in rdgSmallEnterprisesZCFZB.DataSource)
                    {
                        // The filter, line number, and both amounts all come from the second set
                        // of fields, so a row's first-half values never leak into its second-half
                        // item.
                        if (!string.IsNullOrEmpty(item.Field2))
                        {
                            sbXMLDecl.Append("<zcfzb_tbxx>" + Environment.NewLine);
                            sbXMLDecl.Append("<zcfzb_tblc>" + item.Field2 + "</zcfzb_tblc>" + Environment.NewLine);

                            // The same dash-or-empty to zero rule applies to each amount on its
                            // own. A row can have a real closing amount and a zero opening amount.
                            if (!string.IsNullOrEmpty(item.QMYE2) && !item.QMYE2.Equals("——"))
                            {
                                sbXMLDecl.Append("<zcfzb_qmye>" + item.QMYE2 + "</zcfzb_qmye>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<zcfzb_qmye>0</zcfzb_qmye>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.NCYE2) && !item.NCYE2.Equals("——"))
                            {
                                sbXMLDecl.Append("<zcfzb_qcye>" + item.NCYE2 + "</zcfzb_qcye>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<zcfzb_qcye>0</zcfzb_qcye>" + Environment.NewLine);
                            }
                            sbXMLDecl.Append("</zcfzb_tbxx>" + Environment.NewLine);
                        }
                    }

                    // The section closes only after both passes, so every item from the two halves
                    // sits inside one zcfzb element.
                    sbXMLDecl.Append("</zcfzb>" + Environment.NewLine);

                    //lrbyb
                    sbXMLDecl.Append("<lrb_yb>" + Environment.NewLine);

                    // The monthly income grid has one item per row. Rows with an empty Field are
                    // skipped, so header or blank rows in the grid produce no element.
                    foreach (var item in rdgSmallEnterprisesLRB_YB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.Field))
                        {
                            sbXMLDecl.Append("<lrb_yb_tbxx>" + Environment.NewLine);
                            sbXMLDecl.Append("<lrb_yb_tblc>" + item.Field + "</lrb_yb_tblc>" + Environment.NewLine);
                            // BNLJJE fills the first amount element and BYJE the second. The same
                            // dash-or-empty to zero rule applies to each.
                            if (!string.IsNullOrEmpty(item.BNLJJE) && !item.BNLJJE.Equals("——"))
                            {
                                sbXMLDecl.Append("<lrb_yb_bnljje>" + item.BNLJJE + "</lrb_yb_bnljje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<lrb_yb_bnljje>0</lrb_yb_bnljje>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.BYJE) && !item.BYJE.Equals("——"))
                            {
                                sbXMLDecl.Append("<lrb_yb_byje>" + item.BYJE + "</lrb_yb_byje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<lrb_yb_byje>0</lrb_yb_byje>" + Environment.NewLine);
                            }
                            sbXMLDecl.Append("</lrb_yb_tbxx>" + Environment.NewLine);
                        }
                    }


                    sbXMLDecl.Append("</lrb_yb>" + Environment.NewLine);
                    sbXMLDecl.Append("<lrb_nb>" + Environment.NewLine);

                    //lrbnb
                    foreach (var item in rdgSmallEnterprisesLRB_NB.DataSource)
                    {
                        // The yearly income grid uses the same row model as the monthly one:
                        // BNLJJE fills the first amount and BYJE the second.
                        if (!string.IsNullOrEmpty(item.Field))
                        {
                            sbXMLDecl.Append("<lrb_nb_tbxx>" + Environment.NewLine);
                            sbXMLDecl.Append("<lrb_nb_tblc>" + item.Field + "</lrb_nb_tblc>" + Environment.NewLine);

                            if (!string.IsNullOrEmpty(item.BNLJJE) && !item.BNLJJE.Equals("——"))
                            {
                                sbXMLDecl.Append("<lrb_nb_bnljje>" + item.BNLJJE + "</lrb_nb_bnljje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<lrb_nb_bnljje>0</lrb_nb_bnljje>" + Environment.NewLine);
                            }
                            // BYJE is written into the element named lrb_nb_snje. The
                            // column-to-element pairing here differs from the monthly section,
                            // where BYJE fills lrb_yb_byje.
                            if (!string.IsNullOrEmpty(item.BYJE) && !item.BYJE.Equals("——"))
                            {
                                sbXMLDecl.Append("<lrb_nb_snje>" + item.BYJE + "</lrb_nb_snje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<lrb_nb_snje>0</lrb_nb_snje>" + Environment.NewLine);
                            }

                            sbXMLDecl.Append("</lrb_nb_tbxx>" + Environment.NewLine);
                        }
                    }


                    sbXMLDecl.Append("</lrb_nb>" + Environment.NewLine);

                    sbXMLDecl.Append("<xjllb_yb>" + Environment.NewLine);

                    //xjllbyb
                    foreach (var item in rdgSmallEnterprisesXJLLB_YB.DataSource)
                    {
                        // The monthly cash flow section follows the same per-row rule as the
                        // income sections, one item per non-empty Field, amounts from BNLJJE and
                        // BYJE.
                        if (!string.IsNullOrEmpty(item.Field))
                        {
                            sbXMLDecl.Append("<xjllb_yb_tbxx>" + Environment.NewLine);
                            sbXMLDecl.Append("<xjllb_yb_tblc>" + item.Field + "</xjllb_yb_tblc>" + Environment.NewLine);

                            if (!string.IsNullOrEmpty(item.BNLJJE) && !item.BNLJJE.Equals("——"))
                            {
                                sbXMLDecl.Append("<xjllb_yb_bnljje>" + item.BNLJJE + "</xjllb_yb_bnljje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<xjllb_yb_bnljje>0</xjllb_yb_bnljje>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.BYJE) && !item.BYJE.Equals("——"))
                            {
                                sbXMLDecl.Append("<xjllb_yb_byje>" + item.BYJE + "</xjllb_yb_byje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<xjllb_yb_byje>0</xjllb_yb_byje>" + Environment.NewLine);
                            }

                            sbXMLDecl.Append("</xjllb_yb_tbxx>" + Environment.NewLine);
                        }
                    }
                    sbXMLDecl.Append("</xjllb_yb>" + Environment.NewLine);

                    sbXMLDecl.Append("<xjllb_nb>" + Environment.NewLine);
                    //xjllbnb
                    foreach (var item in rdgSmallEnterprisesXJLLB_NB.DataSource)
                    {
                        // As in the yearly income section, BYJE goes into the element ending in
                        // snje.
                        if (!string.IsNullOrEmpty(item.Field))
                        {
                            sbXMLDecl.Append("<xjllb_nb_tbxx>" + Environment.NewLine);
                            sbXMLDecl.Append("<xjllb_nb_tblc>" + item.Field + "</xjllb_nb_tblc>" + Environment.NewLine);

                            if (!string.IsNullOrEmpty(item.BNLJJE) && !item.BNLJJE.Equals("——"))
                            {
                                sbXMLDecl.Append("<xjllb_nb_bnljje>" + item.BNLJJE + "</xjllb_nb_bnljje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<xjllb_nb_bnljje>0</xjllb_nb_bnljje>" + Environment.NewLine);
                            }
                            // A dash or empty cell yields 0 here as well, so every xjllb_nb_tbxx
                            // item carries both amount elements.
                            if (!string.IsNullOrEmpty(item.BYJE) && !item.BYJE.Equals("——"))
                            {
                                sbXMLDecl.Append("<xjllb_nb_snje>" + item.BYJE + "</xjllb_nb_snje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl.Append("<xjllb_nb_snje>0</xjllb_nb_snje>" + Environment.NewLine);
                            }
                            sbXMLDecl.Append("</xjllb_nb_tbxx>" + Environment.NewLine);
                        }
                    }
                    sbXMLDecl.Append("</xjllb_nb>" + Environment.NewLine);

                    // The closing tags must mirror the opening order written above: the body
                    // wrapper, the body, then after the body affix the branch wrapper.
                    sbXMLDecl.Append("</xqyCwbbxx>" + Environment.NewLine);
                    sbXMLDecl.Append("</body>" + Environment.NewLine);
                    // The body affix always carries the fixed text Text. It sits inside the branch
                    // wrapper, after the body.
                    sbXMLDecl.Append("<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                    sbXMLDecl.Append("</cwbbxqysbxx>" + Environment.NewLine);

                    //pulic
                    sbXMLDecl.Append("<headAffix>" + Environment.NewLine);
                    // headAffix is a sibling of the branch wrapper directly under the root. Its
                    // four code values are constants of this branch: 32, 01, 01 and S here,
                    // against 10, 01, 101 and N in the 2013 branch.
                    sbXMLDecl.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                    sbXMLDecl.Append("<zsxmDm>01</zsxmDm>" + Environment.NewLine);
                    sbXMLDecl.Append("<pzzlDm>01</pzzlDm>" + Environment.NewLine);
                    sbXMLDecl.Append("<lsbBz>S</lsbBz>" + Environment.NewLine);
                    // The yyyyMMdd pattern gives a four-digit year, two-digit month and two-digit
                    // day with no separators.
                    sbXMLDecl.Append("<sbrq>" + TBRQ.ToString("yyyyMMdd").PadRight(6,'0') + "</sbrq>" + Environment.NewLine);
                    sbXMLDecl.Append("</headAffix>" + Environment.NewLine);
                    sbXMLDecl.Append("</taxML>" + Environment.NewLine);

                    // The comma strip runs over the whole document, not only over amounts: company
                    // name, the GetBSXQ fragment and any grid text lose their commas too. Example:
                    // an amount typed as 12,345.60 is sent as 12345.60.
                    return sbXMLDecl.ToString().Replace(",", "");
                    #endregion
                #region//2013小企业财务会计报告（2013年）接口[ZL1001001]
                // Same hand-written scheme as the 2012 branch, fed from the general-corporate
                // grids. The body has four sections: balance sheet, income, cash flow and the
                // section built from the SYZQYBDB grid.
                case "ZL1001001"://2013
                    StringBuilder sbXMLDecl2013 = new StringBuilder();//xml申报节点

                    //xml文件
                    sbXMLDecl2013.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                    // Unlike the 2012 root, this element carries a version attribute, and its name
                    // and type attributes hold the same value.
                    sbXMLDecl2013.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" cnName=\"String\" name=\"slSbbtjCwbb2013YbqyRequest\" version=\"SW5001-2006\" xsi:type=\"slSbbtjCwbb2013YbqyRequest\">" + Environment.NewLine);

                    //cwbbybqysbxx

                    sbXMLDecl2013.Append("<cwbbybqysbxx>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<head>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<publicHead>" + Environment.NewLine);
                    // The public header is written with the same values and order as in the 2012
                    // branch. Only QYMC passes through Escape, and the comma strip at the end of
                    // the branch also applies here.
                    sbXMLDecl2013.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<tbrq>" + TBRQ.ConvertToStringForJS() + "</tbrq>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<bbsq>" + SSJSRQ.ConvertToStringForJS() + "</bbsq>" + Environment.NewLine);
                    // The shared fragment from before the switch is reused unchanged, so both
                    // hand-written layouts carry the same value for it.
                    sbXMLDecl2013.Append(sXMLNodeBSXQ);

                    sbXMLDecl2013.Append("</publicHead>" + Environment.NewLine);


                    sbXMLDecl2013.Append("<privateHead>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<slr/>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<slrq/>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<slswjgDm/>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<slswjgMc/>" + Environment.NewLine);
                    sbXMLDecl2013.Append("</privateHead>" + Environment.NewLine);
                    sbXMLDecl2013.Append("</head>" + Environment.NewLine);

                    sbXMLDecl2013.Append("<body>" + Environment.NewLine);
                    // The body wrapper element differs from the 2012 layout's, and the closing tag
                    // further down must use the same spelling and capitals.
                    sbXMLDecl2013.Append("<YbqyCwbbxx>" + Environment.NewLine);

                    //zcfzb

                    sbXMLDecl2013.Append("<zcfzb>" + Environment.NewLine);

                    // Two passes again: all first-half items in grid order, then all second-half
                    // items. The same Field1 and Field2 filters apply as in the 2012 branch.
                    foreach (var item in rdgGeneralCorporateZCFZB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.Field1))
                        {
                            sbXMLDecl2013.Append("<zcfzb_tbxx>" + Environment.NewLine);
                            sbXMLDecl2013.Append("<zcfzb_tblc>" + item.Field1 + "</zcfzb_tblc>" + Environment.NewLine);

                            if (!string.IsNullOrEmpty(item.QMYE1) && !item.QMYE1.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<zcfzb_qmye>" + item.QMYE1 + "</zcfzb_qmye>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<zcfzb_qmye>0</zcfzb_qmye>" + Environment.NewLine);
                            }
                            // The first item's second amount comes from NCYE1 but is written as
                            // zcfzb_ncye, not zcfzb_qcye as in 2012.
                            if (!string.IsNullOrEmpty(item.NCYE1) && !item.NCYE1.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<zcfzb_ncye>" + item.NCYE1 + "</zcfzb_ncye>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<zcfzb_ncye>0</zcfzb_ncye>" + Environment.NewLine);
                            }
                            sbXMLDecl2013.Append("</zcfzb_tbxx>" + Environment.NewLine);
                        }
                    }

                    // Second-half items follow every first-half item. Each uses only the fields
                    // ending in 2.
                    foreach (var item in rdgGeneralCorporateZCFZB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.Field2))
                        {
                            sbXMLDecl2013.Append("<zcfzb_tbxx>" + Environment.NewLine);
                            sbXMLDecl2013.Append("<zcfzb_tblc>" + item.Field2 + "</zcfzb_tblc>" + Environment.NewLine);

                            if (!string.IsNullOrEmpty(item.QMYE2) && !item.QMYE2.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<zcfzb_qmye>" + item.QMYE2 + "</zcfzb_qmye>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<zcfzb_qmye>0</zcfzb_qmye>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.NCYE2) && !item.NCYE2.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<zcfzb_ncye>" + item.NCYE2 + "</zcfzb_ncye>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<zcfzb_ncye>0</zcfzb_ncye>" + Environment.NewLine);
                            }
                            sbXMLDecl2013.Append("</zcfzb_tbxx>" + Environment.NewLine);
                        }
                    }

                    sbXMLDecl2013.Append("</zcfzb>" + Environment.NewLine);

                    //lrb

                    sbXMLDecl2013.Append("<lrb>" + Environment.NewLine);


                    // One item per row with a non-empty Field. BQJE fills lrb_bnje and SQJE fills
                    // lrb_snje, each with the dash-or-empty to zero rule.
                    foreach (var item in rdgGeneralCorporateLRB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.Field))
                        {
                            sbXMLDecl2013.Append("<lrb_tbxx>" + Environment.NewLine);
                            sbXMLDecl2013.Append("<lrb_tblc>" + item.Field + "</lrb_tblc>" + Environment.NewLine);

                            if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<lrb_bnje>" + item.BQJE + "</lrb_bnje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<lrb_bnje>0</lrb_bnje>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.SQJE) && !item.SQJE.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<lrb_snje>" + item.SQJE + "</lrb_snje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<lrb_snje>0</lrb_snje>" + Environment.NewLine);
                            }


                            sbXMLDecl2013.Append("</lrb_tbxx>" + Environment.NewLine);
                        }
                    }

                    sbXMLDecl2013.Append("</lrb>" + Environment.NewLine);

                    //xjllb

                    sbXMLDecl2013.Append("<xjllb>" + Environment.NewLine);


                    foreach (var item in rdgGeneralCorporateXJLLB.DataSource)
                    {
                        // Besides empty rows, a row whose Field is the label text 行次 is skipped,
                        // so that label row never becomes a data item. Only this section applies
                        // that extra check.
                        if (!string.IsNullOrEmpty(item.Field) && !item.Field.Equals("行次"))
                        {
                            sbXMLDecl2013.Append("<xjllb_tbxx>" + Environment.NewLine);
                            sbXMLDecl2013.Append("<xjllb_tblc>" + item.Field + "</xjllb_tblc>" + Environment.NewLine);

                            // The current amount is read from BQJE here, the same property the
                            // income section uses.
                            if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<xjllb_bnje>" + item.BQJE + "</xjllb_bnje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<xjllb_bnje>0</xjllb_bnje>" + Environment.NewLine);
                            }
                            // The cash flow grid's prior amount is read from SNJE, while the
                            // income grid's is read from SQJE.
                            if (!string.IsNullOrEmpty(item.SNJE) && !item.SNJE.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<xjllb_snje>" + item.SNJE + "</xjllb_snje>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<xjllb_snje>0</xjllb_snje>" + Environment.NewLine);
                            }

                            sbXMLDecl2013.Append("</xjllb_tbxx>" + Environment.NewLine);
                        }
                    }

                    sbXMLDecl2013.Append("</xjllb>" + Environment.NewLine);

                    //syzqybdb

                    sbXMLDecl2013.Append("<syzqybdb>" + Environment.NewLine);


                    // Each non-empty row writes twelve amounts: six ending in bnje followed by six
                    // ending in snje, each six in the same column order.
                    foreach (var item in rdgGeneralCorporateSYZQYBDB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.Field))
                        {
                            sbXMLDecl2013.Append("<syzqybdb_tbxx>" + Environment.NewLine);
                            sbXMLDecl2013.Append("<syzqybdb_tblc>" + item.Field + "</syzqybdb_tblc>" + Environment.NewLine);

                            if (!string.IsNullOrEmpty(item.BNJE_SSZB) && !item.BNJE_SSZB.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_sszb>" + item.BNJE_SSZB + "</syzqybdb_bnje_sszb>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_sszb>0</syzqybdb_bnje_sszb>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_ZBGJ) && !item.BNJE_ZBGJ.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_zbgj>" + item.BNJE_ZBGJ + "</syzqybdb_bnje_zbgj>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_zbgj>0</syzqybdb_bnje_zbgj>" + Environment.NewLine);
                            }
                            // The property BNJE_JKCG feeds the element named syzqybdb_bnje_kcg.
                            // Element and property names do not match one to one here, so a rename
                            // must change both sides together.
                            if (!string.IsNullOrEmpty(item.BNJE_JKCG) && !item.BNJE_JKCG.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_kcg>" + item.BNJE_JKCG + "</syzqybdb_bnje_kcg>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_kcg>0</syzqybdb_bnje_kcg>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_YYGJ) && !item.BNJE_YYGJ.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_yygj>" + item.BNJE_YYGJ + "</syzqybdb_bnje_yygj>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_yygj>0</syzqybdb_bnje_yygj>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.BNJE_WFPLR) && !item.BNJE_WFPLR.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_wfplr>" + item.BNJE_WFPLR + "</syzqybdb_bnje_wfplr>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_wfplr>0</syzqybdb_bnje_wfplr>" + Environment.NewLine);
                            }
                            // The last of the six current-period amounts. Each of the twelve keeps
                            // its own zero default, so a partly filled row still writes all twelve
                            // elements.
                            if (!string.IsNullOrEmpty(item.BNJE_SYZQYHJ) && !item.BNJE_SYZQYHJ.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_syzqyhj>" + item.BNJE_SYZQYHJ + "</syzqybdb_bnje_syzqyhj>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_bnje_syzqyhj>0</syzqybdb_bnje_syzqyhj>" + Environment.NewLine);
                            }

                            // The prior-period amounts repeat the same six columns in the same
                            // order, read from the SNJE properties.
                            if (!string.IsNullOrEmpty(item.SNJE_SSZB) && !item.SNJE_SSZB.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_sszb>" + item.SNJE_SSZB + "</syzqybdb_snje_sszb>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_sszb>0</syzqybdb_snje_sszb>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_ZBGJ) && !item.SNJE_ZBGJ.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_zbgj>" + item.SNJE_ZBGJ + "</syzqybdb_snje_zbgj>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_zbgj>0</syzqybdb_snje_zbgj>" + Environment.NewLine);
                            }
                            // As with the current-period set, SNJE_JKCG is written under the kcg
                            // element name.
                            if (!string.IsNullOrEmpty(item.SNJE_JKCG) && !item.SNJE_JKCG.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_kcg>" + item.SNJE_JKCG + "</syzqybdb_snje_kcg>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_kcg>0</syzqybdb_snje_kcg>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_YYGJ) && !item.SNJE_YYGJ.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_yygj>" + item.SNJE_YYGJ + "</syzqybdb_snje_yygj>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_yygj>0</syzqybdb_snje_yygj>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_WFPLR) && !item.SNJE_WFPLR.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_wfplr>" + item.SNJE_WFPLR + "</syzqybdb_snje_wfplr>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_wfplr>0</syzqybdb_snje_wfplr>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.SNJE_SYZQYHJ) && !item.SNJE_SYZQYHJ.Equals("——"))
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_syzqyhj>" + item.SNJE_SYZQYHJ + "</syzqybdb_snje_syzqyhj>" + Environment.NewLine);
                            }
                            else
                            {
                                sbXMLDecl2013.Append("<syzqybdb_snje_syzqyhj>0</syzqybdb_snje_syzqyhj>" + Environment.NewLine);
                            }


                            sbXMLDecl2013.Append("</syzqybdb_tbxx>" + Environment.NewLine);
                        }
                    }

                    // The section closes after the single pass, since this grid has one item per
                    // row.
                    sbXMLDecl2013.Append("</syzqybdb>" + Environment.NewLine);

                    sbXMLDecl2013.Append("</YbqyCwbbxx>" + Environment.NewLine);
                    sbXMLDecl2013.Append("</body>" + Environment.NewLine);
                    // The closing sequence matches the 2012 branch apart from the body wrapper
                    // name.
                    sbXMLDecl2013.Append("<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                    sbXMLDecl2013.Append("</cwbbybqysbxx>" + Environment.NewLine);

                    //pulic
                    sbXMLDecl2013.Append("<headAffix>" + Environment.NewLine);
                    // These headAffix constants differ from the 2012 branch; the date element is
                    // formatted in the same way.
                    sbXMLDecl2013.Append("<sbfsDm>10</sbfsDm>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<zsxmDm>01</zsxmDm>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<pzzlDm>101</pzzlDm>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                    sbXMLDecl2013.Append("<sbrq>" + TBRQ.ToString("yyyyMMdd").PadRight(6, '0') + "</sbrq>" + Environment.NewLine);
                    sbXMLDecl2013.Append("</headAffix>" + Environment.NewLine);
                    sbXMLDecl2013.Append("</taxML>" + Environment.NewLine);

                    // The same whole-document comma strip as in the 2012 branch applies before
                    // returning.
                    return sbXMLDecl2013.ToString().Replace(",", "");

                    #endregion
                #region///银行类上报接口[ZL1001036]
                // The bank layout delegates each row to the sbAppend helpers instead of writing
                // literal tags. Amounts are passed through as the grid holds them; the
                // dash-to-zero substitution of the hand-written branches does not apply here.
                case "ZL1001036"://银行类
                    // The catch only rethrows, so any failure while building, such as a null
                    // DataSource or a failing helper, reaches the caller unchanged in type.
                    try
                    {
                        #region///正式接口1

                        StringBuilder bankBuilder = new StringBuilder();//xml申报节点
                        // The header is written first, into the same builder, so it is part of the
                        // text that gets escaped and handed on at the end of the branch.
                        StringBuilderGetHeader(bankBuilder);
                        //银行类资产负债表
                        bankBuilder.Append("<syyhlzcfzbVO>" + Environment.NewLine);


                        bankBuilder.Append("<syyhlzcfzdxxGrid>" + Environment.NewLine);



                        // First pass over the bank balance sheet grid: one row element per grid
                        // row whose Field1 is set, built from the first-half fields.
                        foreach (var item in rdgBankZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                #region///

                                // ListsbAppend is shared by every row and every branch. Clearing
                                // it first ensures the list handed to sbAppendOneLines holds only
                                // this row's nodes.
                                ListsbAppend.Clear();
                                // The row element's name is added twice, flagged true at position
                                // 0 and false at the last position, with the leaf nodes numbered
                                // in between. A new leaf must shift the closing position up by
                                // one.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1  , 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS1    , 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS1   , 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(bankBuilder, ListsbAppend);
                                #endregion
                            }
                        }

                        // Starts at index 1, so the second half of grid row 0 is never read. The
                        // loop indexes DataSource directly, which is why it uses a for loop rather
                        // than foreach.
                        for (int i = 1; i < rdgBankZCFZB.DataSource.Count; i++)
                        {
                            // Unlike the other branches, this pass filters on Project2 rather than
                            // on a line-number field.
                            if (!string.IsNullOrEmpty(rdgBankZCFZB.DataSource[i].Project2))
                            {
                                #region///

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                // The line number is derived from the row index instead of read
                                // from the grid. Row index 1 gives 28 and index 5 gives 32, so
                                // moving rows in the grid changes the numbers sent.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", (i + 27).ToString(), 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", rdgBankZCFZB.DataSource[i].Project2, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", rdgBankZCFZB.DataSource[i].NCS2, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", rdgBankZCFZB.DataSource[i].NMS2, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(bankBuilder, ListsbAppend);
                                #endregion
                            }
                        }

                        // Both passes share one grid element, so first-half rows are followed by
                        // second-half rows inside it.
                        bankBuilder.Append("</syyhlzcfzdxxGrid>" + Environment.NewLine);

                        bankBuilder.Append("</syyhlzcfzbVO>" + Environment.NewLine);



                        //银行类利润表
                        bankBuilder.Append("<syyhllrbVO>" + Environment.NewLine);


                        bankBuilder.Append("<syyhllrbxxGrid>" + Environment.NewLine);


                        // The income section makes two passes over one grid: first the items keyed
                        // by Field, then those keyed by Field1, each in grid order.
                        foreach (var item in rdgBankLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2));
                                // The prior amount goes to sns from SNJE and the current amount to
                                // bns from BQJE. The order of positions 3 and 4 fixes the element
                                // order.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(bankBuilder, ListsbAppend);
                            }
                        }

                        // Second pass: the items in the second half of each row, using the fields
                        // ending in 1.
                        foreach (var item in rdgBankLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(bankBuilder, ListsbAppend);
                            }
                        }

                        bankBuilder.Append("</syyhllrbxxGrid>" + Environment.NewLine);

                        bankBuilder.Append("</syyhllrbVO>" + Environment.NewLine);


                        //银行类现金流量表
                        bankBuilder.Append("<syyhlxjllbVO>" + Environment.NewLine);

                        bankBuilder.Append("<syyhlxjllbxxGrid>" + Environment.NewLine);


                        // The cash flow section repeats the income section's two-pass pattern with
                        // the same leaf names and property pairing.
                        foreach (var item in rdgBankXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project  , 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE     , 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE      , 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(bankBuilder, ListsbAppend);
                            }
                        }
                        // Items keyed by Field1 come after every item keyed by Field.
                        foreach (var item in rdgBankXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(bankBuilder, ListsbAppend);
                            }
                        }

                        bankBuilder.Append("</syyhlxjllbxxGrid>" + Environment.NewLine);

                        bankBuilder.Append("</syyhlxjllbVO>" + Environment.NewLine);



                        bankBuilder.Append("<syyhlqybVO>" + Environment.NewLine);

                        bankBuilder.Append("<syyhlqybxxGrid>" + Environment.NewLine);

                        // The equity section writes one row element per non-empty Field, with two
                        // labels and eighteen amounts between the bracketing row element.
                        foreach (var item in rdgBankSYZQYBDB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlqybxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));

                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project                , 2));
                                // Positions 3 to 11 hold the current-period amounts and 12 to 20
                                // the prior-period ones, each nine in the same column order. The
                                // closing row element sits at position 21.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsszbhgb", item.BNJE_MGS_SSZB         , 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnzbgj", item.BNJE_MGS_ZBGJ          , 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnjkcg", item.BNJE_MGS_JKCG         , 5));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnyygj", item.BNJE_MGS_YYGJ          , 6));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnybfxzb", item.BNJE_MGS_YBFXZB        , 7));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnwfplr", item.BNJE_MGS_WFPLR         , 8));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnqt", item.BNJE_MGS_QT             , 9));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnssgdqy", item.BNJE_SSGDQY          , 10));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsyzqyhj", item.BNJE_SYZQYHJ         , 11));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsszbhgb", item.SNJE_MGS_SSZB         , 12));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snzbgj", item.SNJE_MGS_ZBGJ          , 13));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snjkcg", item.SNJE_MGS_JKCG         , 14));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snyygj", item.SNJE_MGS_YYGJ          , 15));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snybfxzb", item.SNJE_MGS_YBFXZB        , 16));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snwfplr", item.SNJE_MGS_WFPLR         , 17));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snqt", item.SNJE_MGS_QT             , 18));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snssgdqy", item.SNJE_SSGDQY          , 19));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsyzqyhj", item.SNJE_SYZQYHJ         , 20));
                                // If a leaf is added or removed, the closing position must stay
                                // one past the last leaf.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlqybxxGridlb", 21, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(bankBuilder, ListsbAppend);
                            }
                        }

                        bankBuilder.Append("</syyhlqybxxGrid>" + Environment.NewLine);

                        bankBuilder.Append("</syyhlqybVO>" + Environment.NewLine);



                        // This branch appends no opening root tag, so this closing tag pairs with
                        // whatever StringBuilderGetHeader wrote at the start.
                        bankBuilder.Append("</taxML>" + Environment.NewLine);

#endregion
                        // A snapshot of the whole built text, header included, taken before the
                        // builder is passed on.
                        string sXML = bankBuilder.ToString();


                        // The header escapes the company name, so ampersands are escaped again
                        // for the envelope before the angle brackets, and commas are stripped in
                        // the same pass. The two bracket replacements can run in either order,
                        // because neither entity contains a bracket. The category code passed
                        // equals this case's label.
                        JointSubmitXMLHeadAndEnd(sXML.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), bankBuilder, 1, "ZL1001", "ZL1001036", "ZLA0610095");
                        // The returned text is whatever the builder holds after
                        // JointSubmitXMLHeadAndEnd, which receives both the escaped snapshot and
                        // the builder itself.
                        return bankBuilder.ToString();
                    }
                    catch (Exception ex)
                    {
                        // Rethrows the caught exception to the caller.
                        throw ex;
                    }

                    #endregion
                #region///保险类上报接口[ZL1001038]
                // Same structure as the bank branch, fed from the insurance grids and using the
                // insurance element names.
                case "ZL1001038":
                    try
                    {
                        #region///正式接口1
                        StringBuilder insuranceBuilder = new StringBuilder();//xml申报节点
                        // The header goes into this branch's own builder first, before any table
                        // content.
                        StringBuilderGetHeader(insuranceBuilder);

                        insuranceBuilder.Append("<sybxlzcfzbVO>" + Environment.NewLine);

                        insuranceBuilder.Append("<sybxlzcfzdxxGrid>" + Environment.NewLine);


                        // First-half balance sheet items, one per row whose Field1 is set.
                        foreach (var item in rdgInsuranceZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(insuranceBuilder, ListsbAppend);
                            }
                        }

                        // Unlike the bank branch, the second half is filtered and numbered by
                        // Field2, and row 0 is included.
                        foreach (var item in rdgInsuranceZCFZB.DataSource )
                        {
                            if (!string.IsNullOrEmpty(item.Field2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field2, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc",  item.Project2, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs",  item.NCS2, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms",  item.NMS2, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(insuranceBuilder, ListsbAppend);
                            }
                        }

                        insuranceBuilder.Append("</sybxlzcfzdxxGrid>" + Environment.NewLine);

                        insuranceBuilder.Append("</sybxlzcfzbVO>" + Environment.NewLine);

                        insuranceBuilder.Append("<sybxllrbVO>" + Environment.NewLine);


                        insuranceBuilder.Append("<sybxllrbxxGrid>" + Environment.NewLine);
                        // Income items keyed by Field come first, then those keyed by Field1. SNJE
                        // goes to sns and BQJE to bns in both passes.
                        foreach (var item in rdgInsuranceLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(insuranceBuilder, ListsbAppend);
                            }
                        }
                        foreach (var item in rdgInsuranceLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(insuranceBuilder, ListsbAppend);
                            }
                        }
                        insuranceBuilder.Append("</sybxllrbxxGrid>" + Environment.NewLine);

                        insuranceBuilder.Append("</sybxllrbVO>" + Environment.NewLine);


                        insuranceBuilder.Append("<sybxlxjllbVO>" + Environment.NewLine);

                        insuranceBuilder.Append("<sybxlxjllbxxGrid>" + Environment.NewLine);


                        // The cash flow section uses the same two-pass order and property pairing
                        // as the income section.
                        foreach (var item in rdgInsuranceXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(insuranceBuilder, ListsbAppend);
                            }
                        }
                        foreach (var item in rdgInsuranceXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(insuranceBuilder, ListsbAppend);
                            }
                        }
                        insuranceBuilder.Append("</sybxlxjllbxxGrid>" + Environment.NewLine);

                        insuranceBuilder.Append("</sybxlxjllbVO>" + Environment.NewLine);

                        insuranceBuilder.Append("<sybxlqybVO>" + Environment.NewLine);

                        insuranceBuilder.Append("<sybxlqybxxGrid>" + Environment.NewLine);


                        // Eighteen amounts per row at positions 3 to 20, current period first. The
                        // closing row element is at position 21, as in the bank branch.
                        foreach (var item in rdgInsuranceSYZQYBDB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlqybxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));

                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsszbhgb", item.BNJE_MGS_SSZB, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnzbgj", item.BNJE_MGS_ZBGJ, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnjkcg", item.BNJE_MGS_JKCG, 5));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnyygj", item.BNJE_MGS_YYGJ, 6));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnybfxzb", item.BNJE_MGS_YBFXZB, 7));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnwfplr", item.BNJE_MGS_WFPLR, 8));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnqt", item.BNJE_MGS_QT, 9));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnssgdqy", item.BNJE_SSGDQY, 10));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsyzqyhj", item.BNJE_SYZQYHJ, 11));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsszbhgb", item.SNJE_MGS_SSZB, 12));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snzbgj", item.SNJE_MGS_ZBGJ, 13));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snjkcg", item.SNJE_MGS_JKCG, 14));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snyygj", item.SNJE_MGS_YYGJ, 15));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snybfxzb", item.SNJE_MGS_YBFXZB, 16));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snwfplr", item.SNJE_MGS_WFPLR, 17));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snqt", item.SNJE_MGS_QT, 18));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snssgdqy", item.SNJE_SSGDQY, 19));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsyzqyhj", item.SNJE_SYZQYHJ, 20));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlqybxxGridlb", 21, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(insuranceBuilder, ListsbAppend);
                            }
                        }

                        insuranceBuilder.Append("</sybxlqybxxGrid>" + Environment.NewLine);

                        insuranceBuilder.Append("</sybxlqybVO>" + Environment.NewLine);

                        insuranceBuilder.Append("</taxML>" + Environment.NewLine);

                        #endregion
                        // Ampersands are replaced before the angle brackets, so the entities
                        // created for brackets are not escaped again. Example: a tag written as
                        // <ewbhxh> becomes &lt;ewbhxh&gt;, not &amp;lt;ewbhxh&amp;gt;. The comma
                        // strip runs last, and no entity contains a comma.
                        JointSubmitXMLHeadAndEnd(insuranceBuilder.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), insuranceBuilder, 4, "ZL1001", "ZL1001038", "ZLA0610117");
                        // As in the bank branch, the result is the builder's content after
                        // JointSubmitXMLHeadAndEnd has received it.
                        return insuranceBuilder.ToString();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    #endregion
                #region///证券类上报接口[ZL1001037]
                // The security layout numbers balance sheet items with its own counter and then
                // appends labelled items at fixed numbers.
                case "ZL1001037":
                    try
                    {
                        #region///正式接口1
                        StringBuilder securityBuilder = new StringBuilder();//xml申报节点
                        StringBuilderGetHeader(securityBuilder);

                        securityBuilder.Append("<syzqlzcfzbVO>" + Environment.NewLine);

                        securityBuilder.Append("<syzqlzcfzdxxGrid>" + Environment.NewLine);

                        // iJ runs across both balance sheet passes and the row-22 case. Example:
                        // with 30 first-half items numbered 1 to 30, the first second-half item
                        // gets 31.
                        int iJ = 1;
                        foreach (var item in rdgSecurityZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                // The grid's own Field1 only gates the row; the line number sent
                                // is the counter.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", iJ.ToString(), 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1  , 2));
                                // The first amount, ncs, is read from NCYE1 and the second, nms,
                                // from QMYE1.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCYE1    , 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.QMYE1 , 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(securityBuilder, ListsbAppend);
                                // The counter advances only when a row is written, so skipped rows
                                // leave no gaps.
                                iJ = iJ + 1;
                            }
                        }

                        // The second pass continues numbering where the first pass stopped.
                        foreach (var item in rdgSecurityZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", iJ.ToString(), 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCYE2, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.QMYE2, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(securityBuilder, ListsbAppend);
                                iJ = iJ + 1;
                            }
                            else if (item.ID == 22 && item.ID.HasValue)
                            {
                                #region///

                                // Reached when Field2 is empty. The comparison with 22 is false
                                // for a null ID, so only a row whose ID is exactly 22 is written
                                // here with the next counter value.
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", iJ.ToString(), 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCYE2, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.QMYE2, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(securityBuilder, ListsbAppend);
                                iJ = iJ + 1;
                                #endregion
                            }
                        }

                        // Labels map to fixed line numbers. Lookups compare the trimmed project
                        // text exactly and case-sensitively, so the text must match a key
                        // character for character, colon included.
                        Dictionary<string, string> dicqbq = new Dictionary<string, string>();
                        dicqbq.Add("代保管证券(面值):", "68");
                        dicqbq.Add("受托投资管理业务收到的存入银行的客户资金存款:", "69");
                        dicqbq.Add("代理业务资产:", "70");
                        dicqbq.Add("受托投资管理业务转到结算备付金的客户备付金:", "71");
                        dicqbq.Add("代理业务负债:", "72");
                        foreach (var item in rdgSecurityZCFZB.DataSource)
                        {
                            // The null-or-empty test comes before Trim, so a null Project1 never
                            // throws. ContainsKey guards the indexer on the next lines.
                            if (!string.IsNullOrEmpty(item.Project1) && dicqbq.ContainsKey(item.Project1.Trim()))
                            {
                                #region///

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                // The number comes from the dictionary, not from iJ, and the
                                // counter does not advance for these items.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", dicqbq[item.Project1.Trim()], 1));
                                // The label is sent as stored; only the lookup key is trimmed.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCYE1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.QMYE1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(securityBuilder, ListsbAppend);
                                #endregion
                            }

                            // Each grid row is checked for both halves, so one row can add two
                            // labelled items.
                            if (!string.IsNullOrEmpty(item.Project2) && dicqbq.ContainsKey(item.Project2.Trim()))
                            {
                                #region///

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", dicqbq[item.Project2.Trim()], 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCYE2, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.QMYE2, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(securityBuilder, ListsbAppend);
                                #endregion
                            }
                        }



                        securityBuilder.Append("</syzqlzcfzdxxGrid>" + Environment.NewLine);

                        securityBuilder.Append("</syzqlzcfzbVO>" + Environment.NewLine);

                        securityBuilder.Append("<syzqllrbVO>" + Environment.NewLine);


                        securityBuilder.Append("<syzqllrbxxGrid>" + Environment.NewLine);



                        // Income items keyed by Field come first, then those keyed by Field1, each
                        // with the line number taken from the grid.
                        foreach (var item in rdgSecurityLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(securityBuilder, ListsbAppend);
                            }
                        }


                        foreach (var item in rdgSecurityLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(securityBuilder, ListsbAppend);
                            }
                        }
                        securityBuilder.Append("</syzqllrbxxGrid>" + Environment.NewLine);

                        securityBuilder.Append("</syzqllrbVO>" + Environment.NewLine);


                        securityBuilder.Append("<syzqlxjllbVO>" + Environment.NewLine);

                        securityBuilder.Append("<syzqlxjllbxxGrid>" + Environment.NewLine);


                        // The cash flow section follows the same two-pass order as income.
                        foreach (var item in rdgSecurityXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(securityBuilder, ListsbAppend);
                            }
                        }

                        foreach (var item in rdgSecurityXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(securityBuilder, ListsbAppend);
                            }
                        }
                        securityBuilder.Append("</syzqlxjllbxxGrid>" + Environment.NewLine);

                        securityBuilder.Append("</syzqlxjllbVO>" + Environment.NewLine);


                        securityBuilder.Append("<syzqlqybVO>" + Environment.NewLine);

                        securityBuilder.Append("<syzqlqybxxGrid>" + Environment.NewLine);


                        // Eighteen amounts per row, current period at positions 3 to 11 and prior
                        // period at 12 to 20, as in the bank and insurance branches.
                        foreach (var item in rdgSecuritySYZQYBDB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlqybxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsszbhgb", item.BNJE_MGS_SSZB, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnzbgj", item.BNJE_MGS_ZBGJ, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnjkcg", item.BNJE_MGS_JKCG, 5));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnyygj", item.BNJE_MGS_YYGJ, 6));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnybfxzb", item.BNJE_MGS_YBFXZB, 7));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnwfplr", item.BNJE_MGS_WFPLR, 8));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnqt", item.BNJE_MGS_QT, 9));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnssgdqy", item.BNJE_SSGDQY, 10));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsyzqyhj", item.BNJE_SYZQYHJ, 11));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsszbhgb", item.SNJE_MGS_SSZB, 12));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snzbgj", item.SNJE_MGS_ZBGJ, 13));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snjkcg", item.SNJE_MGS_JKCG, 14));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snyygj", item.SNJE_MGS_YYGJ, 15));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snybfxzb", item.SNJE_MGS_YBFXZB, 16));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snwfplr", item.SNJE_MGS_WFPLR, 17));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snqt", item.SNJE_MGS_QT, 18));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snssgdqy", item.SNJE_SSGDQY, 19));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsyzqyhj", item.SNJE_SYZQYHJ, 20));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlqybxxGridlb", 21, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(securityBuilder, ListsbAppend);
                            }
                        }
                        securityBuilder.Append("</syzqlqybxxGrid>" + Environment.NewLine);

                        securityBuilder.Append("</syzqlqybVO>" + Environment.NewLine);

                        securityBuilder.Append("</taxML>" + Environment.NewLine);

                        // The header escapes the company name; '&' is escaped again for the envelope.
                        JointSubmitXMLHeadAndEnd(securityBuilder.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), securityBuilder, 4, "ZL1001", "ZL1001037", "ZLA0610107");
                        // As in the other delegated branches, the return value is the builder's
                        // content after JointSubmitXMLHeadAndEnd has run.
                        return securityBuilder.ToString();


                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Rethrows to the caller with the same exception object.
                        throw ex;
                    }


                    #endregion
                #region///担保类上报接口[ZL1001039]
                // The guarantee layout has three sections: balance sheet, income and the equity
                // section. Every section reads two halves per grid row.
                case "ZL1001039":
                    try
                    {
                        #region///正式接口1
                        StringBuilder sBuilder = new StringBuilder();//xml申报节点
                        StringBuilderGetHeader(sBuilder);

                        //担保类资产负债表
                        sBuilder.Append("<sydblzcfzbVO>" + Environment.NewLine);

                        sBuilder.Append("<sydblzcfzdxxGrid>" + Environment.NewLine);


                        // First-half balance sheet items, numbered by Field1.
                        foreach (var item in rdgGuaranteeZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(sBuilder, ListsbAppend);
                            }
                        }
                        // Second-half items, numbered by Field2. Unlike the bank branch, this pass
                        // includes row 0.
                        foreach (var item in rdgGuaranteeZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field2, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS2, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS2, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(sBuilder, ListsbAppend);
                            }
                        }


                        // Four labels map to fixed line numbers. The keys have no colon, unlike
                        // the security labels, and the same exact, trimmed, case-sensitive match
                        // applies.
                        Dictionary<string, string> dicqbqx = new Dictionary<string, string>();

                        dicqbqx.Add("代管抵押资产", "86");
                        dicqbqx.Add("存入抵押资金", "87");
                        dicqbqx.Add("代管担保资金", "88");
                        dicqbqx.Add("存入抵押财产", "89");

                        foreach (var item in rdgGuaranteeZCFZB.DataSource)
                        {
                            // Only null is excluded before Trim. An empty or blank label trims to
                            // an empty string, which matches no key, so the result is the same as
                            // with IsNullOrEmpty.
                            if (item.Project1 != null && dicqbqx.ContainsKey(item.Project1.Trim()))
                            {
                                #region///

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                // The fixed number replaces any grid number, and this pass has no
                                // counter.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", dicqbqx[item.Project1.Trim()], 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(sBuilder, ListsbAppend);
                                #endregion
                            }

                            // The second half of the same row is checked on its own, so one row
                            // may produce two labelled items.
                            if (item.Project2 != null && dicqbqx.ContainsKey(item.Project2.Trim()))
                            {
                                #region///

                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", dicqbqx[item.Project2.Trim()], 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS2, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS2, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(sBuilder, ListsbAppend);
                                #endregion
                            }
                        }

                        sBuilder.Append("</sydblzcfzdxxGrid>" + Environment.NewLine);

                        sBuilder.Append("</sydblzcfzbVO>" + Environment.NewLine);

                        //担保类利润表
                        sBuilder.Append("<sydbllrbVO>" + Environment.NewLine);


                        sBuilder.Append("<sydbllrbxxGrid>" + Environment.NewLine);


                        // The income grid is read in two halves. Prior and current amounts come
                        // from SNS1 and BNS1 here, and from SNS2 and BNS2 in the second pass.
                        foreach (var item in rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNS1, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BNS1, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(sBuilder, ListsbAppend);
                            }
                        }
                        foreach (var item in rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field2, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNS2, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BNS2, 4));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 5, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(sBuilder, ListsbAppend);
                            }
                        }
                        sBuilder.Append("</sydbllrbxxGrid>" + Environment.NewLine);

                        sBuilder.Append("</sydbllrbVO>" + Environment.NewLine);

                        sBuilder.Append("<sydblqybVO>" + Environment.NewLine);

                        sBuilder.Append("<sydblqybxxGrid>" + Environment.NewLine);


                        // The equity section has a single amount per item, je, so each row element
                        // has three leaves.
                        foreach (var item in rdgGuaranteeSYZQYZJBDB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("je", item.JE1, 3));
                                // With three leaves the closing row element moves to position 4.
                                // This is the only section whose closing position is not 5 or 21.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 4, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(sBuilder, ListsbAppend);
                            }
                        }
                        // Second-half equity items follow every first-half item and use Field2,
                        // Project2 and JE2.
                        foreach (var item in rdgGuaranteeSYZQYZJBDB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 0, sbAppendXMLNodeProperty.HasChild, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field2, 1));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("je", item.JE2, 3));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 4, sbAppendXMLNodeProperty.HasChild, false));

                                sbAppend.sbAppendOneLines(sBuilder, ListsbAppend);
                            }
                        }
                        sBuilder.Append("</sydblqybxxGrid>" + Environment.NewLine);

                        sBuilder.Append("</sydblqybVO>" + Environment.NewLine);

                        sBuilder.Append("</taxML>" + Environment.NewLine);

                        // Only this branch trims the escaped text before handing it over. Leading
                        // and trailing whitespace is removed after the brackets are escaped. As in
                        // the bank branch, '&' is escaped again for the envelope.
                        JointSubmitXMLHeadAndEnd(sBuilder.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", "").Trim(), sBuilder, 3, "ZL1001", "ZL1001039", "ZLA0610127");
                        // Returns the builder's content after JointSubmitXMLHeadAndEnd; the
                        // trimmed escaped text was only its argument.
                        return sBuilder.ToString();
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Rethrows the caught exception to the caller.
                        throw ex;
                    }
                    #endregion
            }
            // Reached only when no case matched. Callers must handle a null result for an unknown
            // or null category code.
            return null;
        }

    }
}
