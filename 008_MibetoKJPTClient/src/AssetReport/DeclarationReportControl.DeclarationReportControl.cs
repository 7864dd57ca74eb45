/*
 * Event handlers for a WPF report-declaration control, covering picker cells, the choose/confirm
 * button for the list of forms, and change tracking. Most double-click handlers open a modal
 * SDSGLBXZWindow seeded with the box's current text, then read the pick back through
 * Common.SDSNBTSZD and write it into the box as "key|value". When content changes, reportStatus is
 * set to "0" and pushed through ChangeButtonStatus; the change-event handlers only do this while
 * IsLoadingOver is true. Country, province and city boxes form a cascade, where a new upper value
 * clears or re-prompts the lower boxes. btnChoose_Click switches between editing the list of
 * forms, which snapshots the radio buttons into dicOldChecked, and confirming it, which fills
 * dicNewChecked and then runs UnCheckedReport, SaveReport and ResetReport in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.AssetReport;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.AssetReport
{
    public partial class DeclarationReportControl
    {
        #region 点击事件


        /// <summary>
        /// Collects the distinct, non-empty GLFMC values of the G101000 rows for use as a pick
        /// list; the first occurrence of a value wins and later duplicates are skipped.
        /// </summary>
        private static Dictionary<string, string> GetGLFMC(List<M_SB_GN2016_GLGXBEntity> listrdgG101000)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                for (int i = 0; i < listrdgG101000.Count(); i++)
                {
                    if (!string.IsNullOrEmpty(listrdgG101000[i].GLFMC))
                    {
                        // ContainsValue scans every entry already added, so deduplication is by
                        // exact string value and the cost grows with the square of the row count.
                        if (!dic.ContainsValue(listrdgG101000[i].GLFMC))
                        {
                            // The key is the row's list index, so keys keep gaps: GLFMC values
                            // ["A", "", "A", "B"] give {"0":"A", "3":"B"}.
                            dic.Add(i.ToString(), listrdgG101000[i].GLFMC);
                        }
                    }
                }
                // With no usable rows the user is told to first fill in the "related party name"
                // in the G101000 relationship table. An empty dictionary, not null, is still
                // returned, so callers must check Count themselves.
                if (dic.Count() == 0)
                {
                    Common.ShowMesssgeBoxMibeto("请先填写《G101000关联关系表》中的“关联方名称”。");
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Works like GetGLFMC over ZJHM, but keeps only rows whose GJDQ is not exactly
        /// "156|中华人民共和国". The comparison is an exact string match, so a row with a null or blank
        /// GJDQ passes the filter.
        /// </summary>
        private static Dictionary<string, string> GetNSRSBH(List<M_SB_GN2016_GLGXBEntity> listrdgG101000)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                for (int i = 0; i < listrdgG101000.Count(); i++)
                {
                    if (!string.IsNullOrEmpty(listrdgG101000[i].ZJHM) && listrdgG101000[i].GJDQ != "156|中华人民共和国")
                    {
                        // Deduplicates by value: rows 0 and 2 with the same ZJHM "X1" and a
                        // foreign GJDQ give the single entry {"0":"X1"}.
                        if (!dic.ContainsValue(listrdgG101000[i].ZJHM))
                        {
                            dic.Add(i.ToString(), listrdgG101000[i].ZJHM);
                        }
                    }
                }
                // The message asks for the taxpayer identification or ID number column of G101000
                // to be filled first; the empty dictionary is returned either way.
                if (dic.Count() == 0)
                {
                    Common.ShowMesssgeBoxMibeto("请先填写《G101000关联关系表》中的“纳税人识别号或身份证件号码”。");
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 有数据填入的文本框双击事件
        /// </summary>
        public void Cell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Serves the key-field boxes, including both country boxes and GroupControlChainBox.
            // The dialog is modal, so SDSNBTSZD is read only after it closes. A null result leaves
            // the box and reportStatus untouched. A non-null result marks the report modified even
            // if it is empty.
            try
            {
                if (sender is TextBox)
                {
                    var txtName = (sender as TextBox).Name;
                    SDSGLBXZWindow win = null;
                    // The dialog is filled from keyFields and gets the box's current text, so the
                    // existing "key|value" can be shown as the current pick.
                    win = new SDSGLBXZWindow(1, keyFields, (sender as TextBox).Text, "glbbnew");
                    win.ShowDialog();
                    // Only the first entry of the returned dictionary is used, so the pick is
                    // single-valued even if more entries come back.
                    Dictionary<string, string> TSNBZD = Common.SDSNBTSZD();//获取当前下拉列表选中数据

                    if (TSNBZD != null)
                    {
                        // Status becomes "0" whenever a non-null result arrives, even when the
                        // user picks the value the box already held.
                        reportStatus = "0";//状态改成修改
                        ChangeButtonStatus(reportStatus);
                        if (TSNBZD.Count > 0)
                        {
                            // GroupControlChainBox has no dependent boxes, so it skips the cascade
                            // and goes straight to writing the value.
                            if (txtName != "GroupControlChainBox")
                            {
                                string str = "";
                                // The old country text is read here, before the box is overwritten
                                // below, so that the comparison sees the previous value.
                                if (txtName == "OperAddressCountryBox")
                                {
                                    str = OperAddressCountryBox.Text;
                                }
                                else
                                {
                                    str = RegAddressCountryBox.Text;
                                }
                                // The cascade runs only when the pick differs from the old text.
                                // Re-picking "156|中华人民共和国" over the same value keeps the province
                                // and city already entered.
                                if (str != (TSNBZD.First().Key + '|' + TSNBZD.First().Value))
                                {
                                    // For a country keyed other than "156",
                                    // SFCell_MouseDoubleClick offers no province list, so any
                                    // province and city text is cleared and their prompts removed.
                                    // The else branch serves OperAddressCountryBox.
                                    if (TSNBZD.First().Key != "156")
                                    {
                                        if (txtName == "RegAddressCountryBox")
                                        {
                                            RegAddressProvinceBox.Text = "";
                                            RegAddressCityBox.Text = "";
                                            RegAddressProvinceBox.ToolTip = null;
                                            RegAddressCityBox.ToolTip = null;
                                        }
                                        else
                                        {
                                            OperAddressProvinceBox.Text = "";
                                            OperAddressCityBox.Text = "";
                                            OperAddressProvinceBox.ToolTip = null;
                                            OperAddressCityBox.ToolTip = null;
                                        }
                                    }
                                    else
                                    {
                                        // For "156" only the "double-click to choose" prompts are
                                        // restored; the province and city text is left as it is.
                                        if (txtName == "RegAddressCountryBox")
                                        {
                                            RegAddressProvinceBox.ToolTip = "请双击单元格选择";
                                            RegAddressCityBox.ToolTip = "请双击单元格选择";
                                        }
                                        else
                                        {
                                            OperAddressProvinceBox.ToolTip = "请双击单元格选择";
                                            OperAddressCityBox.ToolTip = "请双击单元格选择";
                                        }
                                    }
                                }
                            }
                            (sender as TextBox).Text = TSNBZD.First().Key + '|' + TSNBZD.First().Value;//获取窗体返回值赋值给textBox                     
                            (sender as TextBox).ToolTip = (sender as TextBox).Text;//设置ToolTip
                        }
                        else
                        {
                            (sender as TextBox).Text = "";//获取窗体返回值赋值给textBox                     
                            (sender as TextBox).ToolTip = "请双击单元格选择";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of propagating out of the WPF event.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 上市交易所的文本框双击事件
        /// </summary>
        public void SBLXCell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only ListingExchangeBox is handled; a double-click on any other box does nothing,
            // not even a status change.
            try
            {
                if (sender is TextBox)
                {
                    string txtName = (sender as TextBox).Name;

                    if (txtName.Equals("ListingExchangeBox"))
                    {
                        //构造数据源
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        // The key of each fixed entry becomes the prefix of the stored text.
                        // Picking "1" writes "1|上海证券交易所", and "0" means not a listed company.
                        dic.Add("0", "非上市公司");
                        dic.Add("1", "上海证券交易所");
                        dic.Add("2", "深圳证券交易所");
                        dic.Add("3", "香港证券交易所");
                        dic.Add("4", "纳斯达克上市公司");
                        dic.Add("5", "美国证券交易所");
                        dic.Add("6", "纽约证券交易所");
                        dic.Add("7", "伦敦证券交易所");
                        dic.Add("8", "新加坡证券交易所");
                        if (dic.Count > 0)
                        {
                            var win = new SDSGLBXZWindow(14, dic, (sender as TextBox).Text, "glbbnew");
                            win.ShowDialog();
                        }
                        // As in the other pickers, a null result changes nothing, and an empty one
                        // clears the box and restores the prompt.
                        Dictionary<string, string> TSNBZD = Common.SDSNBTSZD();//获取当前下拉列表选中数据
                        if (TSNBZD != null)
                        {
                            reportStatus = "0";//状态改成修改
                            ChangeButtonStatus(reportStatus);
                            if (TSNBZD.Count > 0)
                            {
                                //获取窗体返回值赋值给textBox  
                                (sender as TextBox).Text = TSNBZD.First().Key + '|' + TSNBZD.First().Value;
                                (sender as TextBox).ToolTip = (sender as TextBox).Text;
                            }
                            else
                            {
                                //获取窗体返回值赋值给textBox                     
                                (sender as TextBox).Text = "";
                                (sender as TextBox).ToolTip = "请双击单元格选择";
                            }
                        }
                    } 
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        /// <summary>
        /// 所属行业的文本框双击事件
        /// </summary>
        public void SSHYCell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Uses the tree picker over ListTreeNodeSSHY instead of SDSGLBXZWindow. Unlike the
            // dictionary pickers, this handler does not set reportStatus itself.
            try
            {
                if (sender is TextBox)
                {
                    string txtName = (sender as TextBox).Name;
                    //数据加载
                    string title = "所属行业";
                    string message = "所属行业的选择";
                    List<TreeNodeEntity> listTreeNode = ListTreeNodeSSHY;
                    // The current text and the "|" separator are passed to the tree along with the
                    // nodes.
                    MessageConfig messageConfig = new MessageConfig
                    {
                        ChoiceContent = (sender as TextBox).Text,
                        Spilt = "|"
                    };
                    // Multi-choice is enabled, so several industry nodes can come back, and the
                    // search expands to matching nodes and shows their children.
                    TreeFuntionConfig treeFuntionConfig = new TreeFuntionConfig
                    {
                        CTNC = CheckTreeNodeConfig.MultiChoice,
                        IsExpandedSearchNode = true,
                        TNSC = TreeNodeShowConfig.ShowChildren
                    };
                    List<TreeNodeEntity> listReturn;
                    listReturn = Common.MibetoShowTree(title, message, listTreeNode, messageConfig, treeFuntionConfig);
                    // A null or empty result clears the box and restores the prompt, so closing
                    // the tree without a pick empties a filled box.
                    if (listReturn != null && listReturn.Count > 0)
                    {
                        string strText = "";
                        for (int i = 0; i < listReturn.Count; i++)
                        {
                            // Each node becomes "id|name," and the last comma is cut off: nodes
                            // (A01, X) and (B02, Y) give "A01|X,B02|Y".
                            strText = strText + listReturn[i].TreeNodeID + '|' + listReturn[i].TreeNodeName + ',';
                        }
                        (sender as TextBox).Text = strText.Substring(0, strText.Length - 1);
                        (sender as TextBox).ToolTip = (sender as TextBox).Text;
                    }
                    else
                    {
                        (sender as TextBox).Text = "";
                        (sender as TextBox).ToolTip = "请双击单元格选择";
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }



        /// <summary>
        /// 登记注册类型的文本框双击事件
        /// </summary>
        public void DJZCDLXCell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Same single-pick flow as BZCell_MouseDoubleClick, filled from registeredAssetTypes.
            try
            {
                if (sender is TextBox)
                {
                    var txtName = (sender as TextBox).Name;
                    //数据加载
                    SDSGLBXZWindow win = null;
                    // The first argument differs from the other pickers (10 here); it is passed
                    // through unchanged.
                    win = new SDSGLBXZWindow(10, registeredAssetTypes, (sender as TextBox).Text, "glbbnew");
                    win.ShowDialog();
                    Dictionary<string, string> TSNBZD = Common.SDSNBTSZD();//获取当前下拉列表选中数据
                    if (TSNBZD != null)
                    {
                        reportStatus = "0";//状态改成修改
                        ChangeButtonStatus(reportStatus);
                        if (TSNBZD.Count > 0)
                        {

                            (sender as TextBox).Text = TSNBZD.First().Key + '|' + TSNBZD.First().Value;//获取窗体返回值赋值给textBox                     
                            (sender as TextBox).ToolTip = (sender as TextBox).Text;//设置ToolTip
                        }
                        else
                        {
                            (sender as TextBox).Text = "";//获取窗体返回值赋值给textBox                     
                            (sender as TextBox).ToolTip = "请双击单元格选择";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 币种的Cell双击事件
        /// </summary>
        public void BZCell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Single-pick currency chooser filled from currencyDictionary; null keeps everything
            // unchanged, and empty clears the box.
            try
            {
                if (sender is TextBox)
                {
                    var txtName = (sender as TextBox).Name;
                    //数据加载
                    SDSGLBXZWindow win = null;
                    win = new SDSGLBXZWindow(1, currencyDictionary, (sender as TextBox).Text, "glbbnew");
                    win.ShowDialog();
                    Dictionary<string, string> dicResult = Common.SDSNBTSZD();//获取当前下拉列表选中数据
                    if (dicResult != null)
                    {
                        reportStatus = "0";//状态改成修改
                        ChangeButtonStatus(reportStatus);
                        if (dicResult.Count > 0)
                        {
                            (sender as TextBox).Text = dicResult.First().Key + '|' + dicResult.First().Value;//获取窗体返回值赋值给textBox                     
                            (sender as TextBox).ToolTip = (sender as TextBox).Text;//设置ToolTip
                        }
                        else
                        {
                            (sender as TextBox).Text = "";//获取窗体返回值赋值给textBox                     
                            (sender as TextBox).ToolTip = "请双击单元格选择";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 省份的Cell双击事件
        /// </summary>
        public void SFCell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Province picker whose list depends on the country box of the same address group. The
            // Reg box uses RegAddressCountryBox, and any other sender uses OperAddressCountryBox.
            try
            {
                if (sender is TextBox)
                {
                    var txtName = (sender as TextBox).Name;
                    //数据加载
                    SDSGLBXZWindow win = null;
                    if (txtName == "RegAddressProvinceBox")
                    {
                        // A province list exists only when the country text is exactly
                        // "156|中华人民共和国"; otherwise the shared yesNoDictionary field is emptied.
                        if (RegAddressCountryBox.Text != "156|中华人民共和国" || RegAddressCountryBox.Text == "")
                        {
                            // Clear works on the instance the field holds at that moment; the next
                            // time the country matches, GetdicSF assigns a fresh list.
                            yesNoDictionary.Clear();
                        }
                        else
                        {
                            // yesNoDictionary is a shared field, so the province list stays in it
                            // after this call until the next province double-click replaces or
                            // clears it.
                            yesNoDictionary = GetdicSF();
                        }
                    }
                    else
                    {
                        if (OperAddressCountryBox.Text != "156|中华人民共和国" || OperAddressCountryBox.Text == "")
                        {
                            yesNoDictionary.Clear();
                        }
                        else
                        {
                            yesNoDictionary = GetdicSF();
                        }
                    }
                    // With no list (for example, a foreign or empty country) no dialog opens, and
                    // the box and reportStatus stay unchanged.
                    if (yesNoDictionary.Count > 0)
                    {
                        win = new SDSGLBXZWindow(1, yesNoDictionary, (sender as TextBox).Text, "glbbnew");
                        win.ShowDialog();
                        Dictionary<string, string> TSNBZD = Common.SDSNBTSZD();//获取当前下拉列表选中数据
                        if (TSNBZD != null)
                        {
                            reportStatus = "0";//状态改成修改
                            ChangeButtonStatus(reportStatus);
                            if (TSNBZD.Count > 0)
                            {
                                // The new and old "key|value" strings are compared so that
                                // dependent data is reset only on a real change.
                                string binSIn = TSNBZD.First().Key + '|' + TSNBZD.First().Value;
                                string bin2SIn = "";
                                if (txtName == "RegAddressProvinceBox")
                                {
                                    bin2SIn = RegAddressProvinceBox.Text;
                                }
                                else
                                {
                                    bin2SIn = OperAddressProvinceBox.Text;
                                }
                                // The city list is filtered by province code (see
                                // DJSCell_MouseDoubleClick), so a new province empties the
                                // matching city box. Re-picking the same province keeps the city.
                                if (binSIn != bin2SIn)
                                {
                                    if (txtName == "RegAddressProvinceBox")
                                    {
                                        RegAddressCityBox.Text = "";
                                        RegAddressCityBox.ToolTip = "请双击单元格选择";
                                    }
                                    else
                                    {
                                        OperAddressCityBox.Text = "";
                                        OperAddressCityBox.ToolTip = "请双击单元格选择";
                                    }
                                }
                                (sender as TextBox).Text = TSNBZD.First().Key + '|' + TSNBZD.First().Value;//获取窗体返回值赋值给textBox                     
                                (sender as TextBox).ToolTip = (sender as TextBox).Text;//设置ToolTip
                            }
                            else
                            {
                                (sender as TextBox).Text = null;//获取窗体返回值赋值给textBox                     
                                (sender as TextBox).ToolTip = "请双击单元格选择";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the dialog or the list are shown to the user rather than
                // rethrown.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 地级市的Cell双击事件
        /// </summary>
        public void DJSCell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // City picker whose list is rebuilt on each double-click from djsCodeDictionary,
            // filtered by the code part of the matching province box.
            try
            {
                if (sender is TextBox)
                {
                    var txtName = (sender as TextBox).Name;
                    //数据加载
                    SDSGLBXZWindow win = null;
                    // Clearing first keeps cities from an earlier province from mixing into this
                    // list.
                    djsHistoryDictionary.Clear();
                    string[] strSF = null;
                    if (txtName == "RegAddressCityBox")
                    {
                        // Province text "A1|Name" splits into ["A1", "Name"]; only element 0, the
                        // code, is used for filtering.
                        strSF = RegAddressProvinceBox.Text.Split('|');
                    }
                    else
                    {
                        strSF = OperAddressProvinceBox.Text.Split('|');
                    }

                    // Keys are expected as "cityCode|provinceCode"; keys without a "|" are
                    // skipped.
                    foreach (var item in djsCodeDictionary)
                    {
                        var strItem = item.Key.Split('|');
                        if (strItem != null && strItem.Count() > 1)
                        {
                            // Key "C7|A1" with value "Town" matches province "A1|Name" and adds
                            // "C7" → "Town".
                            if (strItem[1] == strSF[0])
                            {
                                // Add throws if two matching keys share the same city code; the
                                // exception is caught below and shown as an error.
                                djsHistoryDictionary.Add(strItem[0], item.Value);
                            }
                        }
                    }


                    // The dialog opens only when the province text has both parts. An empty
                    // province splits into [""], so nothing opens and the box stays unchanged.
                    if (strSF != null && strSF.Count() > 1)
                    {
                        win = new SDSGLBXZWindow(1, djsHistoryDictionary, (sender as TextBox).Text, "glbbnew");
                        win.ShowDialog();
                        Dictionary<string, string> TSNBZD = Common.SDSNBTSZD();//获取当前下拉列表选中数据
                        if (TSNBZD != null)
                        {
                            reportStatus = "0";//状态改成修改
                            ChangeButtonStatus(reportStatus);
                            if (TSNBZD.Count > 0)
                            {
                                (sender as TextBox).Text = TSNBZD.First().Key + '|' + TSNBZD.First().Value;//获取窗体返回值赋值给textBox                     
                                (sender as TextBox).ToolTip = (sender as TextBox).Text;//设置ToolTip
                            }
                            else
                            {
                                (sender as TextBox).Text = "";//获取窗体返回值赋值给textBox                     
                                (sender as TextBox).ToolTip = "请双击单元格选择";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        /// <summary>
        /// Toggle between two modes chosen by isChoose: editing the list of forms to fill, and
        /// confirming it. The snapshot taken in the editing branch is what the confirming branch
        /// compares against.
        /// </summary>
        private void btnChoose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (isChoose)
                {
                    // Asks "Confirm you need to modify the fill list?"; answering No leaves every
                    // state unchanged.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "确认需要修改填报清单？", "温馨提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.NO)
                    {
                        return;
                    }
                    // IsLoadingOver stays false during the steps below, so the change handlers in
                    // this class do not overwrite the "-1" status while the tabs and radio buttons
                    // are being processed.
                    IsWriteA000000_400 = false;
                    IsLoadingOver = false;
                    // "-1" is passed to ChangeButtonStatus as the editing-list state, distinct
                    // from the "0" set by edits to cell content.
                    reportStatus = "-1";//状态改成修改
                    ChangeButtonStatus(reportStatus);
                    // The report tabs are hidden while the list is being changed.
                    ShowOrHiddenReportTabItem(false);
                    // The snapshot is rebuilt from scratch, so forms removed from the layout do
                    // not leave stale entries behind.
                    dicOldChecked.Clear();
                    // Only radio buttons that are direct children of a Grid inside a top-level
                    // Border are scanned; deeper nesting is not visited.
                    foreach (var itemTopBorder in this.gQyndglywwlMaster.Children)
                    {
                        if (itemTopBorder is Border && (itemTopBorder as Border).Child is Grid)
                        {
                            foreach (var itemGrid in (((itemTopBorder as Border).Child as Grid)).Children)
                            {
                                // The "do not fill" buttons (BTB, BranchRadio) are left out of the
                                // snapshot. Each form's "fill" button is recorded as Y or N.
                                if (itemGrid is RadioButton && GetReportCode((itemGrid as RadioButton).Name) != null)
                                {
                                    RadioButton radioButton = itemGrid as RadioButton;
                                    if (radioButton.IsChecked == true)
                                    {
                                        // The key is the form's code, as UnCheckedReport compares it
                                        // (Report102000Toggle gives G102000).
                                        dicOldChecked[GetReportCode(radioButton.Name)] = "Y";
                                    }
                                    else
                                    {
                                        dicOldChecked[GetReportCode(radioButton.Name)] = "N";
                                    }
                                }
                            }
                        }
                    }
                    // Change tracking resumes once the snapshot is complete.
                    IsLoadingOver = true;
                }
                else
                {
                    // Asks the user to confirm that the checked forms are correct. "Re-check"
                    // returns without saving, so the control stays in editing mode.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "请确认您所勾选填报表单正确。", "温馨提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "已确认", noMessage = "重新检查" }) == MibetoMessageResult.NO)
                    {
                        return;
                    }
                    // The basic G000000 data is written into reportDictionary and formulaCellNames
                    // before the new snapshot and the save that use them.
                    WriteReportBasicData_G000000_400(ref reportDictionary, GLYWWLBaseData, ref formulaCellNames);
                    // Change tracking is paused so the save and reset below do not flip the status
                    // to "0".
                    IsLoadingOver = false;
                    // dicNewChecked uses the same keys as dicOldChecked (form codes from
                    // GetReportCode) so the two can be compared one to one.
                    dicNewChecked.Clear();
                    foreach (var itemTopBorder in this.gQyndglywwlMaster.Children)
                    {
                        if (itemTopBorder is Border && (itemTopBorder as Border).Child is Grid)
                        {
                            foreach (var itemGrid in (((itemTopBorder as Border).Child as Grid)).Children)
                            {
                                if (itemGrid is RadioButton && GetReportCode((itemGrid as RadioButton).Name) != null)
                                {
                                    RadioButton radioButton = itemGrid as RadioButton;
                                    if (radioButton.IsChecked == true)
                                    {
                                        dicNewChecked[GetReportCode(radioButton.Name)] = "Y";
                                    }
                                    else
                                    {
                                        dicNewChecked[GetReportCode(radioButton.Name)] = "N";
                                    }
                                }
                            }
                        }
                    }
                    // The order matters: UnCheckedReport needs both snapshots filled, and
                    // SaveReport and ResetReport(false) run only after the forms that were
                    // unchecked have been handled.
                    UnCheckedReport();
                    SaveReport();
                    ResetReport(false);
                    // Tracking resumes only after the reset, so edits made by the reset itself are
                    // not counted as user changes.
                    IsLoadingOver = true;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #region 文本框变化后回调函数。
        /// <summary>
        /// 文本框变化后回调函数。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Typing marks the report modified only once loading has finished; text set while
                // IsLoadingOver is false leaves the status alone.
                if (IsLoadingOver)
                {
                    reportStatus = "0";//状态改成修改
                    ChangeButtonStatus(reportStatus);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        private void txtG000000SSJYS_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The same IsLoadingOver gate as txt_TextChanged, applied to the listing-exchange
                // selector.
                if (IsLoadingOver)
                {
                    reportStatus = "0";//状态改成修改
                    ChangeButtonStatus(reportStatus);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Keeps paired radio buttons in step and marks the report modified. It handles the
        /// ReportNoteCheck and G000000wu names when they arrive as radio buttons, mirroring
        /// ChangeButtonStatusClick.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is RadioButton)
                {
                    string radioName = (sender as RadioButton).Name;
                    switch (radioName)
                    {
                        case "ReportingEntityYesToggle":
                            // The null check lets the handler run when the event arrives before
                            // the paired element's field is assigned, which can happen during XAML
                            // loading.
                            if (G100000FTXYS != null)
                            {
                                // Checking ReportingEntityYesToggle checks G100000FTXYS with it,
                                // and checking ReportingEntityNoToggle checks
                                // ForeignTradeNoToggle.
                                G100000FTXYS.IsChecked = ReportingEntityYesToggle.IsChecked;
                            }
                            break;
                        case "ReportingEntityNoToggle":
                            if (ForeignTradeNoToggle != null)
                            {
                                ForeignTradeNoToggle.IsChecked = ReportingEntityNoToggle.IsChecked;
                            }
                            break;
                    }
                    switch (radioName)
                    {
                        // Each note option is mirrored onto its partner: 01 to 04, 02 to 05, 03 to
                        // 06, and G000000wu to 07.
                        case "ReportNoteCheck01":
                            if (ReportNoteCheck04 != null)
                            {
                                ReportNoteCheck04.IsChecked = ReportNoteCheck01.IsChecked;
                            }
                            break;
                        case "ReportNoteCheck02":
                            if (ReportNoteCheck05 != null)
                            {
                                ReportNoteCheck05.IsChecked = ReportNoteCheck02.IsChecked;
                            }
                            break;
                        case "ReportNoteCheck03":
                            if (ReportNoteCheck06 != null)
                            {
                                ReportNoteCheck06.IsChecked = ReportNoteCheck03.IsChecked;
                            }
                            break;
                        case "G000000wu":
                            if (ReportNoteCheck07 != null)
                            {
                                ReportNoteCheck07.IsChecked = G000000wu.IsChecked;
                            }
                            break;
                    }
                    // Status changes only after loading, so IsChecked values restored from saved
                    // data do not count as edits.
                    if (IsLoadingOver)
                    {
                        reportStatus = "0";//状态改成修改
                        ChangeButtonStatus(reportStatus);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void ChangeButtonStatusClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // Click handler for the note check boxes. It mirrors them onto their partners
                // without null checks, because clicks happen only after the fields are assigned.
                if (sender is CheckBox)
                {
                    string radioName = (sender as CheckBox).Name;
                    switch (radioName)
                    {
                        case "ReportNoteCheck01":
                            ReportNoteCheck04.IsChecked = ReportNoteCheck01.IsChecked;
                            break;
                        case "ReportNoteCheck02":
                            ReportNoteCheck05.IsChecked = ReportNoteCheck02.IsChecked;
                            break;
                        case "ReportNoteCheck03":
                            ReportNoteCheck06.IsChecked = ReportNoteCheck03.IsChecked;
                            break;
                        case "G000000wu":
                            ReportNoteCheck07.IsChecked = G000000wu.IsChecked;
                            break;
                    }
                    // G000000wu and options 01–03 exclude each other. Checking any of 01–03
                    // disables G000000wu, and it is re-enabled only when all three are unchecked.
                    // With 01 and 02 checked, unchecking 01 leaves G000000wu disabled.
                    switch (radioName)
                    {
                        case "ReportNoteCheck01":
                            if (ReportNoteCheck01.IsChecked == true)
                            {
                                G000000wu.IsEnabled = false;
                            }
                            else
                            {
                                if (ReportNoteCheck02.IsChecked != true && ReportNoteCheck03.IsChecked != true)
                                {
                                    G000000wu.IsEnabled = true;
                                }
                            }
                            break;
                        case "ReportNoteCheck02":
                            if (ReportNoteCheck02.IsChecked == true)
                            {
                                G000000wu.IsEnabled = false;
                            }
                            else
                            {
                                if (ReportNoteCheck01.IsChecked != true && ReportNoteCheck03.IsChecked != true)
                                {
                                    G000000wu.IsEnabled = true;
                                }
                            }
                            break;
                        case "ReportNoteCheck03":
                            if (ReportNoteCheck03.IsChecked == true)
                            {
                                G000000wu.IsEnabled = false;
                            }
                            else
                            {
                                if (ReportNoteCheck01.IsChecked != true && ReportNoteCheck02.IsChecked != true)
                                {
                                    G000000wu.IsEnabled = true;
                                }
                            }
                            break;
                        case "G000000wu":
                            // Checking G000000wu disables all three options, and unchecking it
                            // enables them again. Their checked state is left as it is.
                            if (G000000wu.IsChecked == true)
                            {
                                ReportNoteCheck01.IsEnabled = false;
                                ReportNoteCheck02.IsEnabled = false;
                                ReportNoteCheck03.IsEnabled = false;
                            }
                            else
                            {
                                ReportNoteCheck01.IsEnabled = true;
                                ReportNoteCheck02.IsEnabled = true;
                                ReportNoteCheck03.IsEnabled = true;
                            }
                            break;
                    }
                    // The same IsLoadingOver gate as the other change handlers.
                    if (IsLoadingOver)
                    {
                        reportStatus = "0";//状态改成修改
                        ChangeButtonStatus(reportStatus);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 点击事件。
        /// </summary>
        /// <param name="row"></param>
        public void GetG112000(int row)
        {
            try
            {
                // Marks the shown entity modified when it has a BZ of "0". Other BZ values leave
                // both the entity and reportStatus unchanged.
                var model = reportShowWindow.ReportEntity;
                if (model.BZ == "0")
                {
                    // Only the Stop state is moved to Modify; entities already in another state
                    // keep it.
                    if (model.BES == M_SB_GN2016_JWGLXXEntity.BaseEntityState.Stop)
                    {
                        model.BES = M_SB_GN2016_JWGLXXEntity.BaseEntityState.Modify;
                    }
                    reportStatus = "0";//状态改成修改
                    ChangeButtonStatus(reportStatus);
                }
            }
            catch (Exception ex)
            {
                // The exception goes to the caller instead of being shown here as the double-click
                // handlers do.
                throw ex;
            }
        }
    }
}
