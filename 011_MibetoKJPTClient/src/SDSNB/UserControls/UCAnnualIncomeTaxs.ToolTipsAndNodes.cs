/*
 * Attaches explanatory tooltips to rows of the report-selection form, decides from form fields and
 * a main-table cell whether the enterprise counts as small and micro, and models the report codes
 * as a tree for lookups. SetToolTip depends only on the row layout of FormGrid.
 * IsSmallMicroEnterprise reads ReportGrid, two radio buttons, three text boxes, several fields of
 * the control and App.SelectedQYXX. GetListNode builds a fresh tree of nodeInformation on each
 * call, and GetFatherAndSonNode walks such a list recursively, appending the ancestors and
 * descendants of one report code to two lists the caller supplies. Every method passes any
 * exception on to its caller.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.UserControls;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.MultiLanguage;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region ToolTip
        /// <summary>
        /// ToolTip
        /// </summary>
        private void SetToolTip()
        {
            // Tooltip targets are found by layout position: Grid.GetRow of each Border picks the
            // text, so moving a Border to another row changes or removes its tooltip. Each tip is
            // set with 300 as the third argument on the Border's child and, when that child is a
            // Grid, also on each of that Grid's children.
            try
            {
                foreach (var child in FormGrid.Children)
                {
                    // Only direct children of FormGrid that are Borders are handled; other
                    // elements, and Borders in rows not listed below, get no tooltip here.
                    if (child is Border)
                    {
                        switch (Grid.GetRow(child as Border))
                        {
                            // Row 2 gets the text for the mandatory basic-information table, which
                            // is to be filled in before the others.
                            case 2:
                                ReportHelper.SetControlToolTip((child as Border).Child, "       本表为必填表。主要反映纳税人的基本信息，包括纳税人基本信息、主要会计政策、股东结构和对外投资情况等。纳税人填报申报表时，首先填报此表，为后续申报提供指引。", 300);
                                if ((child as Border).Child is Grid)
                                {
                                    // Only this Grid's direct children are covered; elements
                                    // nested deeper get no tooltip of their own from this loop.
                                    foreach (UIElement uie in ((child as Border).Child as Grid).Children)
                                        ReportHelper.SetControlToolTip(uie, "       本表为必填表。主要反映纳税人的基本信息，包括纳税人基本信息、主要会计政策、股东结构和对外投资情况等。纳税人填报申报表时，首先填报此表，为后续申报提供指引。", 300);
                                }
                                break;
                            // Row 3 gets the text for the mandatory main table used to compute the
                            // enterprise income tax.
                            case 3:
                                ReportHelper.SetControlToolTip((child as Border).Child, "       本表为必填表。是纳税人计算申报缴纳企业所得税的主表。", 300);
                                if ((child as Border).Child is Grid)
                                {
                                    foreach (UIElement uie in ((child as Border).Child as Grid).Children)
                                        ReportHelper.SetControlToolTip(uie, "       本表为必填表。是纳税人计算申报缴纳企业所得税的主表。", 300);
                                }
                                break;
                            // Rows 4 to 9 fall through to one shared text, which lists the
                            // default-selection and mutual-exclusion rules among A101010, A102010,
                            // A101020, A102020, A103000 and A104000.
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                                ReportHelper.SetControlToolTip((child as Border).Child, "       1、A101010和A102010、A101020和A102020、A103000三种企业类型从后台基础数据判定，默认勾选，允许手动修改，当从一般企业收入支出类型转为金融企业类型时，A101020和A102020同时勾选；" +
                                    "    2、A104000和A103000不能同时勾选，互斥；" +
                                    "     3、当勾选A101010和A102010、A101020和A102020时，默认勾选A104000；", 300);
                                if ((child as Border).Child is Grid)
                                {
                                    foreach (UIElement uie in ((child as Border).Child as Grid).Children)
                                        ReportHelper.SetControlToolTip(uie, "       1、A101010和A102010、A101020和A102020、A103000三种企业类型从后台基础数据判定，默认勾选，允许手动修改，当从一般企业收入支出类型转为金融企业类型时，A101020和A102020同时勾选；" +
                                    "    2、A104000和A103000不能同时勾选，互斥；" +
                                    "     3、当勾选A101010和A102010、A101020和A102020时，默认勾选A104000；", 300);
                                }
                                break;
                            // Rows 10, 15, 18 and 25 each get a text saying that their table
                            // (A105000, A105050, A105080 and A106000 in that order) is selected by
                            // default and cannot be changed by hand.
                            case 10:
                                ReportHelper.SetControlToolTip((child as Border).Child, "       A105000默认勾选填报，不允许手动修改", 300);
                                if ((child as Border).Child is Grid)
                                {
                                    foreach (UIElement uie in ((child as Border).Child as Grid).Children)
                                        ReportHelper.SetControlToolTip(uie, "       A105000默认勾选填报，不允许手动修改 ", 300);
                                }
                                break;
                            case 15:
                                ReportHelper.SetControlToolTip((child as Border).Child, "       A105050默认勾选填报，不允许手动修改", 300);
                                if ((child as Border).Child is Grid)
                                {
                                    foreach (UIElement uie in ((child as Border).Child as Grid).Children)
                                        ReportHelper.SetControlToolTip(uie, "       A105050默认勾选填报，不允许手动修改", 300);
                                }
                                break;
                            case 18:
                                ReportHelper.SetControlToolTip((child as Border).Child, "       A105080默认勾选填报，不允许手动修改", 300);
                                if ((child as Border).Child is Grid)
                                {
                                    foreach (UIElement uie in ((child as Border).Child as Grid).Children)
                                        ReportHelper.SetControlToolTip(uie, "       A105080默认勾选填报，不允许手动修改", 300);
                                }
                                break;
                            case 25:
                                ReportHelper.SetControlToolTip((child as Border).Child, "       A106000默认勾选填报，不允许手动修改", 300);
                                if ((child as Border).Child is Grid)
                                {
                                    foreach (UIElement uie in ((child as Border).Child as Grid).Children)
                                        ReportHelper.SetControlToolTip(uie, "       A106000默认勾选填报，不允许手动修改", 300);
                                }
                                break;
                            // Rows 41 and 42 are separate cases with identical text about A109000
                            // and A109010 applying to a cross-region head office, so both rows
                            // behave the same.
                            case 41:
                                ReportHelper.SetControlToolTip((child as Border).Child, "       A109000和A109010适用跨地区总机构，跨地区总机构默认勾选填报，其他情况默认勾选不填报，不允许手动修改", 300);
                                if ((child as Border).Child is Grid)
                                {
                                    foreach (UIElement uie in ((child as Border).Child as Grid).Children)
                                        ReportHelper.SetControlToolTip(uie, "       A109000和A109010适用跨地区总机构，跨地区总机构默认勾选填报，其他情况默认勾选不填报，不允许手动修改", 300);
                                }
                                break;
                            case 42:
                                ReportHelper.SetControlToolTip((child as Border).Child, "       A109000和A109010适用跨地区总机构，跨地区总机构默认勾选填报，其他情况默认勾选不填报，不允许手动修改", 300);
                                if ((child as Border).Child is Grid)
                                {
                                    foreach (UIElement uie in ((child as Border).Child as Grid).Children)
                                        ReportHelper.SetControlToolTip(uie, "       A109000和A109010适用跨地区总机构，跨地区总机构默认勾选填报，其他情况默认勾选不填报，不允许手动修改", 300);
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
        #region 公共函数
        /// <summary>
        /// 判断是否为小型微利企业
        /// </summary>
        /// <returns></returns>
        private bool IsSmallMicroEnterprise()
        {
            // True is returned only when every check passes in order: BranchAllocationRadio
            // unchecked, cell row 4 column 22 above zero, the two numeric text boxes numeric and
            // the industry code non-empty, RestrictedIndustryNoRadio checked, the cell at most
            // NDYNSDSE, QYBZZD_3 and isSummaryTaxBranch both "N", and both limits for the industry
            // class met. Any failed check ends in false.
            try
            {
                //跨地区经营汇总纳税企业的分支机构不是小型微利企业
                if (BranchAllocationRadio.IsChecked == true)
                    return false;
                //A100000第4行第22列须大于0
                decimal cell4_22 = Convert.ToDecimal(ReportGrid.GetCellValue("4", "22", false));
                // Zero or a negative cell value decides at once: for 0 the method returns false
                // without reading any text box.
                if (cell4_22 <= 0)
                    return false;
                //资产总额、所属行业明细代码、从业人数均须填写
                if (ReportHelper.IsNumerical(((TextBox)txtA000000_105_ZCZE).Text) && !string.IsNullOrEmpty(txtA000000_103_SSHYMXDM.Text) && ReportHelper.IsNumerical(txtA000000_104_CYRS.Text))
                {
                    // The bound on cell4_22 is inclusive, so a value exactly equal to NDYNSDSE
                    // still passes. The string comparisons are case-sensitive, so "n" does not
                    // match "N", and a null QYBZZD_3 or isSummaryTaxBranch would throw
                    // NullReferenceException rather than yield false.
                    if (RestrictedIndustryNoRadio.IsChecked == true && cell4_22 <= NDYNSDSE && App.SelectedQYXX.QYBZZD_3.Equals("N") && isSummaryTaxBranch.Equals("N"))
                    {
                        //按所属行业区分工业企业与其他企业的从业人数、资产总额标准
                        Dictionary<string, string> industryTypes = Common.GetHyLXForSSYHMXDM(txtA000000_103_SSHYMXDM.Text);
                        // Only the first entry of the returned dictionary decides the class: key
                        // "01" selects the CYRS_GY and AssetLimitIndustrial limits, and any other
                        // key selects the CYRS_FGY and AssetLimitNonIndustrial limits. An empty
                        // dictionary makes First throw InvalidOperationException.
                        if (industryTypes.First().Key.Equals("01"))
                        {
                            // Both limits are inclusive and both must hold; a count equal to
                            // CYRS_GY with assets above AssetLimitIndustrial falls through to
                            // false.
                            if (Convert.ToDecimal(txtA000000_104_CYRS.Text) <= CYRS_GY && Convert.ToDecimal(((TextBox)txtA000000_105_ZCZE).Text) <= AssetLimitIndustrial)
                                return true;
                        }
                        else if (Convert.ToDecimal(txtA000000_104_CYRS.Text) <= CYRS_FGY && Convert.ToDecimal(((TextBox)txtA000000_105_ZCZE).Text) <= AssetLimitNonIndustrial)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached when a check above fails, including when the industry limits are not met.
            return false;
        }

        /// <summary>
        /// 获取特色报表节点
        /// </summary>
        /// <returns></returns>
        private List<nodeInformation> GetListNode()
        {
            // A new tree is built on each call, so changes made to one result do not affect the
            // next. The top-level list holds only A000000 and A100000; A100000 gets 15 children,
            // and some of those have children of their own, down to four levels for A105081 and
            // A105091.
            try
            {
                List<nodeInformation> listNodes = new List<nodeInformation>();
                nodeInformation node_A000000 = new nodeInformation();
                node_A000000.nodeName = "A000000";
                // Every node, leaves included, gets an empty childNodes list rather than null,
                // because GetFatherAndSonNode iterates the childNodes of each node it visits
                // without checking for null.
                node_A000000.childNodes = new List<nodeInformation>();
                listNodes.Add(node_A000000);

                nodeInformation node_A100000 = new nodeInformation();
                node_A100000.nodeName = "A100000";
                node_A100000.childNodes = new List<nodeInformation>();
                listNodes.Add(node_A100000);

                // The direct children of A100000 are added in this order, and a search visits them
                // in the same order.
                nodeInformation node_A101010 = new nodeInformation();
                node_A101010.nodeName = "A101010";
                node_A101010.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A101010);

                nodeInformation node_A101020 = new nodeInformation();
                node_A101020.nodeName = "A101020";
                node_A101020.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A101020);

                nodeInformation node_A102010 = new nodeInformation();
                node_A102010.nodeName = "A102010";
                node_A102010.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A102010);

                nodeInformation node_A102020 = new nodeInformation();
                node_A102020.nodeName = "A102020";
                node_A102020.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A102020);

                nodeInformation node_A103000 = new nodeInformation();
                node_A103000.nodeName = "A103000";
                node_A103000.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A103000);

                nodeInformation node_A104000 = new nodeInformation();
                node_A104000.nodeName = "A104000";
                node_A104000.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A104000);

                nodeInformation node_A105000 = new nodeInformation();
                node_A105000.nodeName = "A105000";
                node_A105000.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A105000);

                nodeInformation node_A106000 = new nodeInformation();
                node_A106000.nodeName = "A106000";
                node_A106000.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A106000);

                nodeInformation node_A107010 = new nodeInformation();
                node_A107010.nodeName = "A107010";
                node_A107010.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A107010);

                nodeInformation node_A107020 = new nodeInformation();
                node_A107020.nodeName = "A107020";
                node_A107020.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A107020);

                nodeInformation node_A107030 = new nodeInformation();
                node_A107030.nodeName = "A107030";
                node_A107030.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A107030);

                nodeInformation node_A107040 = new nodeInformation();
                node_A107040.nodeName = "A107040";
                node_A107040.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A107040);

                nodeInformation node_A107050 = new nodeInformation();
                node_A107050.nodeName = "A107050";
                node_A107050.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A107050);

                nodeInformation node_A108000 = new nodeInformation();
                node_A108000.nodeName = "A108000";
                node_A108000.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A108000);

                nodeInformation node_A109000 = new nodeInformation();
                node_A109000.nodeName = "A109000";
                node_A109000.childNodes = new List<nodeInformation>();
                node_A100000.childNodes.Add(node_A109000);

                // Children are attached to node_A105000 after it was added to A100000; that list
                // holds the same object, so they still appear in the returned tree. A105000 ends
                // with 12 children, A105010 through A105120.
                nodeInformation node_A105010 = new nodeInformation();
                node_A105010.nodeName = "A105010";
                node_A105010.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105010);

                nodeInformation node_A105020 = new nodeInformation();
                node_A105020.nodeName = "A105020";
                node_A105020.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105020);

                nodeInformation node_A105030 = new nodeInformation();
                node_A105030.nodeName = "A105030";
                node_A105030.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105030);

                nodeInformation node_A105040 = new nodeInformation();
                node_A105040.nodeName = "A105040";
                node_A105040.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105040);
                
                nodeInformation node_A105050 = new nodeInformation();
                node_A105050.nodeName = "A105050";
                node_A105050.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105050);

                nodeInformation node_A105060 = new nodeInformation();
                node_A105060.nodeName = "A105060";
                node_A105060.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105060);

                nodeInformation node_A105070 = new nodeInformation();
                node_A105070.nodeName = "A105070";
                node_A105070.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105070);

                nodeInformation node_A105080 = new nodeInformation();
                node_A105080.nodeName = "A105080";
                node_A105080.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105080);

                nodeInformation node_A105090 = new nodeInformation();
                node_A105090.nodeName = "A105090";
                node_A105090.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105090);

                nodeInformation node_A105100 = new nodeInformation();
                node_A105100.nodeName = "A105100";
                node_A105100.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105100);

                nodeInformation node_A105110 = new nodeInformation();
                node_A105110.nodeName = "A105110";
                node_A105110.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105110);

                nodeInformation node_A105120 = new nodeInformation();
                node_A105120.nodeName = "A105120";
                node_A105120.childNodes = new List<nodeInformation>();
                node_A105000.childNodes.Add(node_A105120);

                // A107010 gets four children, A107011 to A107014; after it, A107040, A108000 and
                // A109000 get two, three and one children.
                nodeInformation node_A107011 = new nodeInformation();
                node_A107011.nodeName = "A107011";
                node_A107011.childNodes = new List<nodeInformation>();
                node_A107010.childNodes.Add(node_A107011);

                nodeInformation node_A107012 = new nodeInformation();
                node_A107012.nodeName = "A107012";
                node_A107012.childNodes = new List<nodeInformation>();
                node_A107010.childNodes.Add(node_A107012);

                nodeInformation node_A107013 = new nodeInformation();
                node_A107013.nodeName = "A107013";
                node_A107013.childNodes = new List<nodeInformation>();
                node_A107010.childNodes.Add(node_A107013);

                nodeInformation node_A107014 = new nodeInformation();
                node_A107014.nodeName = "A107014";
                node_A107014.childNodes = new List<nodeInformation>();
                node_A107010.childNodes.Add(node_A107014);

                nodeInformation node_A107041 = new nodeInformation();
                node_A107041.nodeName = "A107041";
                node_A107041.childNodes = new List<nodeInformation>();
                node_A107040.childNodes.Add(node_A107041);

                nodeInformation node_A107042 = new nodeInformation();
                node_A107042.nodeName = "A107042";
                node_A107042.childNodes = new List<nodeInformation>();
                node_A107040.childNodes.Add(node_A107042);

                nodeInformation node_A108010 = new nodeInformation();
                node_A108010.nodeName = "A108010";
                node_A108010.childNodes = new List<nodeInformation>();
                node_A108000.childNodes.Add(node_A108010);

                nodeInformation node_A108020 = new nodeInformation();
                node_A108020.nodeName = "A108020";
                node_A108020.childNodes = new List<nodeInformation>();
                node_A108000.childNodes.Add(node_A108020);

                nodeInformation node_A108030 = new nodeInformation();
                node_A108030.nodeName = "A108030";
                node_A108030.childNodes = new List<nodeInformation>();
                node_A108000.childNodes.Add(node_A108030);

                nodeInformation node_A109010 = new nodeInformation();
                node_A109010.nodeName = "A109010";
                node_A109010.childNodes = new List<nodeInformation>();
                node_A109000.childNodes.Add(node_A109010);

                // A105081 and A105091 sit one level below A105080 and A105090 and are the deepest
                // nodes in the tree.
                nodeInformation node_A105081 = new nodeInformation();
                node_A105081.nodeName = "A105081";
                node_A105081.childNodes = new List<nodeInformation>();
                node_A105080.childNodes.Add(node_A105081);

                nodeInformation node_A105091 = new nodeInformation();
                node_A105091.nodeName = "A105091";
                node_A105091.childNodes = new List<nodeInformation>();
                node_A105090.childNodes.Add(node_A105091);
                // The returned list holds only the two top-level nodes; every other code can be
                // reached only through childNodes.
                return listNodes;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 查找需要复制的节点名称
        /// </summary>
        /// <param name="nodeName">当前选择的单元格</param>
        /// <param name="listSonNodeNames">子节点</param>
        /// <param name="listFatherNodeNames">父节点</param>
        /// <param name="listNodes">所有可以节点</param>
        /// <param name="isFindNode">是否已这个节点为搜索起点</param>
        /// <returns>是否找到这个节点，false表示没有找到；true：找到了</returns>
        private bool GetFatherAndSonNode(string nodeName, List<string> listSonNodeNames, List<string> listFatherNodeNames, List<nodeInformation> listNodes, bool isFindNode)
        {
            // Walks listNodes depth-first. With isFindNode false it searches for nodeName; on a
            // match it collects every descendant into listSonNodeNames, and each ancestor on the
            // way back up is appended to listFatherNodeNames. With isFindNode true, every node of
            // the subtree counts as a descendant. The lists are only appended to, never cleared,
            // so reusing them across calls accumulates entries.
            try
            {
                bool flg = false;
                foreach (nodeInformation node in listNodes)
                {
                    // Example with GetListNode's tree and nodeName A105081: A000000 has no
                    // children and yields false; under A100000 the search reaches A105000, then
                    // A105080, and matches A105081, whose empty childNodes adds no sons. Unwinding
                    // appends A105080, A105000 and A100000 to listFatherNodeNames, and the call
                    // returns true.
                    if (node.nodeName.Equals(nodeName))
                    {
                        // Switching to collection mode makes the whole subtree below the match
                        // count as sons. For A105000 this gives A105010 through A105080, A105081,
                        // A105090, A105091, then A105100 through A105120, in pre-order.
                        GetFatherAndSonNode(nodeName, listSonNodeNames, listFatherNodeNames, node.childNodes, true);
                        // A match at this level makes the call report true even when nothing is
                        // collected, as happens for a leaf.
                        flg = true;
                    }
                    else if (isFindNode)//查找子节点
                    {
                        // A node is added before its own children, which gives parent-before-child
                        // order. The name check above runs first, so a node carrying the target
                        // name is never added as a son.
                        listSonNodeNames.Add(node.nodeName);
                        // The result of this inner call is ignored, so in collection mode flg
                        // stays false unless a node at this level matched.
                        GetFatherAndSonNode(nodeName, listSonNodeNames, listFatherNodeNames, node.childNodes, true);
                    }
                    else if (GetFatherAndSonNode(nodeName, listSonNodeNames, listFatherNodeNames, node.childNodes, false))
                    {
                        // Appended only after the recursive call has returned true, so ancestors
                        // land nearest first, for example A105080 before A100000. If nodeName
                        // occurs under two branches, the ancestors of both are appended.
                        listFatherNodeNames.Add(node.nodeName);
                        flg = true;
                    }
                }
                // False means nodeName was not found at this level or below; in search mode both
                // lists are then left unchanged.
                return flg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
