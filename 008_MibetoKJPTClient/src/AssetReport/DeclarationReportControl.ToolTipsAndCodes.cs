/*
 * Works out which report forms the user chose to fill, splits code|label selection strings, and
 * sets a descriptive tooltip on each form's row. It also builds a fixed tree of form codes.
 * GetTBBD and SetToolTip walk the same layout in gQyndglywwlMaster, where each form is a Border
 * wrapping a Grid of controls. GetTBBD depends on the order of those Borders and their children,
 * while SetToolTip picks each form's text from its Grid row. GetCodes, GetjxName and
 * GetjxNameForExport share one parsing scheme and differ only in which half they keep and what
 * they return for empty input. Every method catches and rethrows, so any exception reaches the
 * caller.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using System.Windows.Media.Animation;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        /// 获取0/1字符串
        /// </summary>
        /// <returns></returns>
        private string GetTBBD()
        {
            try
            {
                // The result gets one character per counted radio button, in the order the buttons
                // are met: the master's children first, then each grid's own children. Example:
                // three forms whose fill buttons are checked, unchecked and checked give "101".
                // Moving forms or buttons in the layout changes what each position means.
                string strResult = "";

                foreach (var item in gQyndglywwlMaster.Children)
                {
                    Border br = null;
                    Grid grd = null;

                    // Only Borders that wrap a Grid are scanned. Any other child of the master, or
                    // a Border holding something other than a Grid, adds nothing and so does not
                    // shift the positions of later forms.
                    if (item is Border && (item as Border).Child is Grid)
                    {
                        br = item as Border;
                        grd = br.Child as Grid;

                        // A character is added for each qualifying button in the grid, so a grid
                        // holding two such buttons takes two positions in the string.
                        foreach (var gitem in grd.Children)
                        {
                            // The "do not fill" buttons (BTB, BranchRadio) are left out and add no
                            // character, so each form gets one position from its "fill" button.
                            if (gitem is RadioButton && GetReportCode((gitem as RadioButton).Name) != null)
                            {
                                RadioButton rb = gitem as RadioButton;
                                // Applying ! to the nullable IsChecked gives null when IsChecked
                                // is null, and ?? false turns that into false. So only an explicit
                                // false writes '0', while both true and null write '1'.
                                if (!rb.IsChecked ?? false)
                                {
                                    strResult += "0";
                                }
                                else
                                {
                                    strResult += "1";
                                }
                            }
                        }
                    }
                }
                // Returns an empty string when the master holds no Border-wrapped Grid with a
                // qualifying radio button.
                return strResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region "公共方法"

        //取得节点或节点序列
        public string GetCodes(string strconment)
        {
            try
            {
                string strResult = "";

                // Null, empty and the two dash placeholder values all end here with an empty
                // string, so the placeholder text never comes back as a code.
                if (strconment == null || strconment == "" || strconment == "一 一" || strconment == "— —")
                {
                    return strResult;
                }

                // A comma means several items were selected. Each item is written as code|label,
                // and the items are joined by commas.
                if (strconment.Contains(","))
                {
                    string[] shqt = strconment.Split(new char[] { ',' });
                    foreach (string str in shqt)
                    {
                        string[] str1 = str.Split(new char[] { '|' });
                        // Element 0 is the text before the first '|', or the whole segment when it
                        // has no '|'. Split always returns at least one element, so this line does
                        // not throw for a missing separator.
                        strResult += str1[0] + ",";
                    }
                    // Drops the comma added after the last item. Example: "A|x,B|y" builds "A,B,"
                    // and is trimmed to "A,B". An empty segment, as in "A|x,", becomes an empty
                    // item and gives "A,".
                    strResult = strResult.Substring(0, strResult.Length - 1);
                }
                else
                {
                    // Single item: "A|x" gives "A", and "A" with no separator gives "A".
                    string[] str2 = strconment.Split(new char[] { '|' });
                    strResult = str2[0];
                }

                return strResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //取得节点或节点序列
        public string GetjxName(string strconment)
        {
            try
            {
                string strResult = "";

                // Same early exit as GetCodes: null, empty and the two placeholders give an empty
                // string.
                if (strconment == null || strconment == "" || strconment == "一 一" || strconment == "— —")
                {
                    return strResult;
                }


                // Several items are joined by commas. This branch keeps the label part of each
                // item instead of the code part.
                if (strconment.Contains(","))//多选
                {
                    string[] shqt = strconment.Split(new char[] { ',' });
                    foreach (string str in shqt)
                    {
                        string[] str1 = str.Split(new char[] { '|' });
                        // Element 1 is the text between the first and any second '|'. A segment
                        // without '|' has no element 1, so the index throws
                        // IndexOutOfRangeException, which the catch passes on.
                        strResult += str1[1] + ",";
                    }
                    // Drops the trailing comma. Example: "A|x,B|y" builds "x,y," and is trimmed to
                    // "x,y".
                    strResult = strResult.Substring(0, strResult.Length - 1);
                }
                else
                {
                    string[] str2 = strconment.Split(new char[] { '|' });
                    // Single item: "A|x" gives "x", and "A|x|z" also gives "x" because only
                    // element 1 is read. Plain "A" throws here for the same reason as in the loop.
                    strResult = str2[1];
                }

                return strResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //取得节点或节点序列(导入导出模式)
        public string GetjxNameForExport(string strconment)
        {
            try
            {
                string strResult = "";

                // Unlike GetjxName, empty and placeholder input is returned exactly as it came.
                // Null stays null and "— —" stays "— —", so callers get the original marker back
                // instead of an empty string.
                if (strconment == null || strconment == "" || strconment == "一 一" || strconment == "— —")
                {
                    return strconment;
                }


                // From here the parsing matches GetjxName. It keeps the part after '|' for each
                // comma-separated item and throws when an item has no '|'.
                if (strconment.Contains(","))//多选
                {
                    string[] shqt = strconment.Split(new char[] { ',' });
                    foreach (string str in shqt)
                    {
                        string[] str1 = str.Split(new char[] { '|' });
                        strResult += str1[1] + ",";
                    }
                    // Example: "A|x,B|y" gives "x,y" after the trailing comma is removed.
                    strResult = strResult.Substring(0, strResult.Length - 1);
                }
                else
                {
                    string[] str2 = strconment.Split(new char[] { '|' });
                    // Single item: "A|x" gives "x".
                    strResult = str2[1];
                }

                return strResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region "工具提示"

        private void SetToolTip()
        {
            try
            {
                // Only Borders placed directly in the master are handled. Other children, and
                // Borders nested deeper, get no tooltip from here.
                foreach (var item in gQyndglywwlMaster.Children)
                {
                    if (item is Border)
                    {
                        // The Border's Grid.Row chooses the text, so the order of Children does
                        // not matter here, unlike in GetTBBD. Borders in rows outside 2 to 23 get
                        // no tooltip. Moving a form to another row moves its text with it.
                        switch (Grid.GetRow(item as Border))
                        {
                            case 2:
                                // Each case sets the same text twice. It goes first on the
                                // Border's Child, then on every element inside that Child when it
                                // is a Grid, so the hint appears whichever control in the row is
                                // under the pointer. The third argument is 300 in every case. Row
                                // 2 describes the required basic-information form that is filled
                                // in first.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表为必填表，主要反映企业的基本信息，包括企业基本信息、内部部门信息、高级管理人员信息、股东信息情况等。企业填报报告表时，首先填报此表，为后续申报提供指引。", 300);

                                // The cast is checked first, so a Border whose Child is not a Grid
                                // still gets the tooltip on the Child itself but nothing further.
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表为必填表，主要反映企业的基本信息，包括企业基本信息、内部部门信息、高级管理人员信息、股东信息情况等。企业填报报告表时，首先填报此表，为后续申报提供指引。", 300);
                                    }
                                }

                                break;
                            case 3:
                                // Row 3 describes the required main form for related-party
                                // dealings.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表为必填表，是企业报告关联业务往来情况的主表。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表为必填表，是企业报告关联业务往来情况的主表。", 300);
                                    }
                                }

                                break;
                            case 4:
                                // Row 4 describes the required form listing the related parties
                                // the company dealt with during the year.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表为必填表，填报本报告年度所属期间内与企业发生关联交易的关联方基本信息。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表为必填表，填报本报告年度所属期间内与企业发生关联交易的关联方基本信息。", 300);
                                    }
                                }

                                break;
                            case 5:
                                // Rows 5 and 6 cover transfers of ownership of tangible and
                                // intangible assets.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内企业与其关联方发生的有形资产所有权交易情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内企业与其关联方发生的有形资产所有权交易情况。", 300);
                                    }
                                }

                                break;
                            case 6:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内企业与其关联方发生的无形资产所有权交易情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内企业与其关联方发生的无形资产所有权交易情况。", 300);
                                    }
                                }

                                break;
                            case 7:
                                // Rows 7 and 8 cover rights to use tangible and intangible assets.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内企业与其关联方发生的有形资产使用权交易情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内企业与其关联方发生的有形资产使用权交易情况。", 300);
                                    }
                                }

                                break;
                            case 8:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内企业与其关联方发生的无形资产使用权交易情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内企业与其关联方发生的无形资产使用权交易情况。", 300);
                                    }
                                }

                                break;
                            case 9:
                                // Rows 9 and 10 cover financial-asset dealings and financing
                                // between the company and its related parties.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内企业与其关联方发生的金融资产交易情况。 ", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内企业与其关联方发生的金融资产交易情况。 ", 300);
                                    }
                                }

                                break;
                            case 10:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内企业与其关联方发生的融通资金情况。 ", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内企业与其关联方发生的融通资金情况。 ", 300);
                                    }
                                }

                                break;
                            case 11:
                                // Row 11 covers service dealings with related parties.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内企业与其关联方发生的劳务交易情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内企业与其关联方发生的劳务交易情况。", 300);
                                    }
                                }

                                break;
                            case 12:
                                // Row 12 covers equity investment received and the sharing of its
                                // returns.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内企业接受权益性投资及投资收益分配情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内企业接受权益性投资及投资收益分配情况。", 300);
                                    }
                                }

                                break;
                            case 13:
                                // Row 13 covers cost-sharing agreements with related parties and
                                // how they were carried out.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内企业与其关联方已签订的成本分摊协议及其执行情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内企业与其关联方已签订的成本分摊协议及其执行情况。", 300);
                                    }
                                }

                                break;
                            case 14:
                                // Row 14 covers payments to parties abroad, related or not.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内企业向境外企业、机构或者个人（包括非关联方和关联方）支付款项情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内企业向境外企业、机构或者个人（包括非关联方和关联方）支付款项情况。", 300);
                                    }
                                }

                                break;
                            case 15:
                                // Row 15 covers the main foreign related parties.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报本报告年度所属期间内与企业存在关联关系的主要境外关联方基本情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表填报本报告年度所属期间内与企业存在关联关系的主要境外关联方基本情况。", 300);
                                    }
                                }

                                break;
                            case 16:
                                // Rows 16 and 17 separate companies that prepare individual
                                // financial statements from those that prepare consolidated ones.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表适用于本报告年度所属期间内编制个别财务报表的企业填报。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表适用于本报告年度所属期间内编制个别财务报表的企业填报。", 300);
                                    }
                                }

                                break;
                            case 17:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表适用于本报告年度所属期间内编制合并财务报表的企业填报。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表适用于本报告年度所属期间内编制合并财务报表的企业填报。", 300);
                                    }
                                }

                                break;
                            case 18:
                                // Rows 18 to 23 hold the country-by-country report forms. Rows 18,
                                // 20 and 22 give the Chinese description, and rows 19, 21 and 23
                                // say the same form is filled in English, naming the form code in
                                // the text. If those codes change, these texts must be edited by
                                // hand.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表适用于本报告年度所属期间内需填报国别报告的居民企业，填报跨国企业集团全球所得、税收和业务活动国别分布情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表适用于本报告年度所属期间内需填报国别报告的居民企业，填报跨国企业集团全球所得、税收和业务活动国别分布情况。", 300);
                                    }
                                }

                                break;
                            case 19:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表内容同G114010，以英文填报。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表内容同G114010，以英文填报。", 300);
                                    }
                                }

                                break;
                            case 20:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表适用于本报告年度所属期间内需填报国别报告的居民企业，填报跨国企业集团成员实体情况。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表适用于本报告年度所属期间内需填报国别报告的居民企业，填报跨国企业集团成员实体情况。", 300);
                                    }
                                }

                                break;
                            case 21:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表内容同G114020，以英文填报。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表内容同G114020，以英文填报。", 300);
                                    }
                                }

                                break;
                            case 22:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表适用于本报告年度所属期间内需填报国别报告的居民企业，填报跨国企业集团成员实体具体业务活动情况说明。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表适用于本报告年度所属期间内需填报国别报告的居民企业，填报跨国企业集团成员实体具体业务活动情况说明。", 300);
                                    }
                                }

                                break;
                            case 23:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表内容同G114030，以英文填报。", 300);

                                if ((item as Border).Child is Grid)
                                {
                                    foreach (UIElement gitem in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(gitem, "       本表内容同G114030，以英文填报。", 300);
                                    }
                                }

                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 往来概要附表与国外部分系统附表节点对应
        /// </summary>
        private List<nodeInformation> GetListNode()
        {
            try
            {
                // The returned list holds only the two top-level nodes. Every deeper node is
                // reached through childNodes, so a caller must walk the tree to find, for example,
                // A105081.
                List<nodeInformation> lstNode = new List<nodeInformation>();

                //往来概要
                nodeInformation node000000 = new nodeInformation()
                {
                    nodeName = "A000000",
                    childNodes = new List<nodeInformation>()
                };
                // A000000 is a root that never gets children, and its empty list marks it as a
                // leaf.
                lstNode.Add(node000000);

                nodeInformation node100000 = new nodeInformation()
                {
                    nodeName = "A100000",
                    childNodes = new List<nodeInformation>()
                };
                // A100000 is the second root and holds every other node in the tree.
                lstNode.Add(node100000);


                // Each node gets its own new, empty childNodes list and never null, so code
                // walking the tree can loop over any node's children without a null check.
                nodeInformation node101010 = new nodeInformation()
                {
                    nodeName = "A101010",
                    childNodes = new List<nodeInformation>()
                };
                // A100000 gets fifteen children, added in the order written from A101010 to
                // A109000. That order is the order a walker sees.
                node100000.childNodes.Add(node101010);


                nodeInformation node101020 = new nodeInformation()
                {
                    nodeName = "A101020",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node101020);

                nodeInformation node102010 = new nodeInformation()
                {
                    nodeName = "A102010",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node102010);

                nodeInformation node102020 = new nodeInformation()
                {
                    nodeName = "A102020",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node102020);

                nodeInformation node103000 = new nodeInformation()
                {
                    nodeName = "A103000",
                    childNodes = new List<nodeInformation>()
                };
                // A103000, A104000 and A106000 stay leaves, while A105000, A107010, A107040,
                // A108000 and A109000 get children further down.
                node100000.childNodes.Add(node103000);

                nodeInformation node104000 = new nodeInformation()
                {
                    nodeName = "A104000",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node104000);

                nodeInformation node105000 = new nodeInformation()
                {
                    nodeName = "A105000",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node105000);

                nodeInformation node106000 = new nodeInformation()
                {
                    nodeName = "A106000",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node106000);

                nodeInformation node107010 = new nodeInformation()
                {
                    nodeName = "A107010",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node107010);

                nodeInformation node107020 = new nodeInformation()
                {
                    nodeName = "A107020",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node107020);

                nodeInformation node107030 = new nodeInformation()
                {
                    nodeName = "A107030",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node107030);

                nodeInformation node107040 = new nodeInformation()
                {
                    nodeName = "A107040",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node107040);

                nodeInformation node107050 = new nodeInformation()
                {
                    nodeName = "A107050",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node107050);

                nodeInformation node108000 = new nodeInformation()
                {
                    nodeName = "A108000",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node108000);

                nodeInformation node109000 = new nodeInformation()
                {
                    nodeName = "A109000",
                    childNodes = new List<nodeInformation>()
                };
                node100000.childNodes.Add(node109000);


                // Grandchildren are added after their parent was already placed under A100000.
                // This works because the parent's childNodes list is the same list object
                // reachable from the tree, so later additions show up there.
                nodeInformation node105010 = new nodeInformation()
                {
                    nodeName = "A105010",
                    childNodes = new List<nodeInformation>()
                };
                // A105000 gets twelve children, A105010 to A105120 in steps of ten.
                node105000.childNodes.Add(node105010);

                nodeInformation node105020 = new nodeInformation()
                {
                    nodeName = "A105020",
                    childNodes = new List<nodeInformation>()
                };
                node105000.childNodes.Add(node105020);

                nodeInformation node105030 = new nodeInformation()
                {
                    nodeName = "A105030",
                    childNodes = new List<nodeInformation>()
                };
                node105000.childNodes.Add(node105030);

                nodeInformation node105040 = new nodeInformation()
                {
                    nodeName = "A105040",
                    childNodes = new List<nodeInformation>()
                };
                node105000.childNodes.Add(node105040);

                nodeInformation node105050 = new nodeInformation()
                {
                    nodeName = "A105050",
                    childNodes = new List<nodeInformation>()
                };
                node105000.childNodes.Add(node105050);

                nodeInformation node105060 = new nodeInformation()
                {
                    nodeName = "A105060",
                    childNodes = new List<nodeInformation>()
                };
                node105000.childNodes.Add(node105060);

                nodeInformation node105070 = new nodeInformation()
                {
                    nodeName = "A105070",
                    childNodes = new List<nodeInformation>()
                };
                node105000.childNodes.Add(node105070);

                nodeInformation node105080 = new nodeInformation()
                {
                    nodeName = "A105080",
                    childNodes = new List<nodeInformation>()
                };
                // A105080 and A105090 get one child each further down, which makes them the only
                // third-level nodes with children.
                node105000.childNodes.Add(node105080);

                nodeInformation node105090 = new nodeInformation()
                {
                    nodeName = "A105090",
                    childNodes = new List<nodeInformation>()
                };
                node105000.childNodes.Add(node105090);

                nodeInformation node105100 = new nodeInformation()
                {
                    nodeName = "A105100",
                    childNodes = new List<nodeInformation>()
                };
                node105000.childNodes.Add(node105100);

                nodeInformation node105110 = new nodeInformation()
                {
                    nodeName = "A105110",
                    childNodes = new List<nodeInformation>()
                };
                node105000.childNodes.Add(node105110);

                nodeInformation node105120 = new nodeInformation()
                {
                    nodeName = "A105120",
                    childNodes = new List<nodeInformation>()
                };
                node105000.childNodes.Add(node105120);


                // A107010 gets A107011 to A107014. Each child code differs from its parent only in
                // the last digit.
                nodeInformation node107011 = new nodeInformation()
                {
                    nodeName = "A107011",
                    childNodes = new List<nodeInformation>()
                };
                node107010.childNodes.Add(node107011);

                nodeInformation node107012 = new nodeInformation()
                {
                    nodeName = "A107012",
                    childNodes = new List<nodeInformation>()
                };
                node107010.childNodes.Add(node107012);

                nodeInformation node107013 = new nodeInformation()
                {
                    nodeName = "A107013",
                    childNodes = new List<nodeInformation>()
                };
                node107010.childNodes.Add(node107013);

                nodeInformation node107014 = new nodeInformation()
                {
                    nodeName = "A107014",
                    childNodes = new List<nodeInformation>()
                };
                node107010.childNodes.Add(node107014);

                nodeInformation node107041 = new nodeInformation()
                {
                    nodeName = "A107041",
                    childNodes = new List<nodeInformation>()
                };
                // A107040 gets two children, A107041 and A107042.
                node107040.childNodes.Add(node107041);

                nodeInformation node107042 = new nodeInformation()
                {
                    nodeName = "A107042",
                    childNodes = new List<nodeInformation>()
                };
                node107040.childNodes.Add(node107042);

                nodeInformation node108010 = new nodeInformation()
                {
                    nodeName = "A108010",
                    childNodes = new List<nodeInformation>()
                };
                // A108000 gets A108010, A108020 and A108030.
                node108000.childNodes.Add(node108010);

                nodeInformation node108020 = new nodeInformation()
                {
                    nodeName = "A108020",
                    childNodes = new List<nodeInformation>()
                };
                node108000.childNodes.Add(node108020);

                nodeInformation node108030 = new nodeInformation()
                {
                    nodeName = "A108030",
                    childNodes = new List<nodeInformation>()
                };
                node108000.childNodes.Add(node108030);

                nodeInformation node109010 = new nodeInformation()
                {
                    nodeName = "A109010",
                    childNodes = new List<nodeInformation>()
                };
                // A109000 gets a single child, A109010.
                node109000.childNodes.Add(node109010);

                nodeInformation node105081 = new nodeInformation()
                {
                    nodeName = "A105081",
                    childNodes = new List<nodeInformation>()
                };
                // A105081 and A105091 sit at the deepest level, four nodes down: A100000, A105000,
                // A105080 and then A105081.
                node105080.childNodes.Add(node105081);

                nodeInformation node105091 = new nodeInformation()
                {
                    nodeName = "A105091",
                    childNodes = new List<nodeInformation>()
                };
                node105090.childNodes.Add(node105091);


                // The finished tree has 41 nodes: 2 roots, 15 under A100000, 12 under A105000, 4
                // under A107010, 2 under A107040, 3 under A108000, and 1 each under A109000,
                // A105080 and A105090. Any change here changes the count and shape that callers
                // walk.
                return lstNode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
