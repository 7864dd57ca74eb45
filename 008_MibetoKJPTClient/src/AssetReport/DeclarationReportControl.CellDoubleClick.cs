using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.Util;  //命名空间
using NPOI.HPSF;
using NPOI.POIFS;
using NPOI.Util;
using NPOI.HSSF.Model;
using NPOI.SS.Util;
using Mibeto.KJPT.ClientBLL;
using NPOI;
using NPOI.SS.UserModel;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GLYWWL.ReportShowWindows;


namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {

        /// <summary>
        ///G100报表的相关填表操作
        /// </summary>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            // Any exception from parsing the cell name, opening a dialog or writing a grid is
            // caught at the bottom and shown in a message box, so one bad cell never ends the
            // double-click handling.
            try
            {
                // TextBlock cells are the read-only display cells; they are filled only by picking
                // from a code list, a related-party list or a tree. TextBox cells are handled
                // further down.
                if (sender is TextBlock)
                {
                    // The control name is expected to have at least four parts split by '_', in
                    // the order prefix_X_Y_Tab. For example "c_4_3_MGN2016YXZC" gives column "4",
                    // row "3" and the tab "MGN2016YXZC". A name with fewer parts throws here, and
                    // the catch below reports it.
                    var SenderName_Y = (sender as TextBlock).Name.Split('_')[2];//单元格Y坐标
                    var SenderName_X = (sender as TextBlock).Name.Split('_')[1];//单元格X坐标
                    var tabName = (sender as TextBlock).Name.Split('_')[3];//单元格所在的Tab
                    // The current text is passed to each picker as the existing choice, so the
                    // dialog can open with it preselected.
                    String textContext = (sender as TextBlock).Text;
                    if (textContext == null)
                    {
                        textContext = "";
                    }
                    // The tab key chooses which grid is written and which code list is offered.
                    // The column and row stay strings, because the grids take them as strings.
                    switch (tabName)
                    {
                        // Every picker branch below follows the same rule. A null result leaves
                        // the cell and the save state untouched. A non-null result marks the
                        // report unsaved. An empty result clears the cell and puts back the
                        // "double-click to choose" tooltip. A non-empty result writes "code|name"
                        // using only the first entry.
                        case ("MGN2016QYGDQK")://企业股权情况
                            //股权出质情况
                            if (SenderName_X.Equals("2"))
                            {
                                {
                                    // The first argument is the dialog mode and the second is the
                                    // code dictionary it lists. The result is not returned by
                                    // ShowDialog; it is read afterwards from Common.SDSNBTSZD.
                                    SDSGLBXZWindow selectUI = new SDSGLBXZWindow(12, InitdicForGLJYLX, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                    Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        // reportStatus "0" together with ChangeButtonStatus("0")
                                        // marks the report as changed, so it must be saved again.
                                        // This is set even when the user only clears the cell.
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            // The grid, the TextBlock text and the tooltip are all
                                            // set to the same "code|name" string, so that what is
                                            // shown matches what will be saved.
                                            this.ShareholderStatusGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                            (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                        }
                                        else
                                        {
                                            // Clearing writes an empty string into the grid. The
                                            // relation grid further down writes null instead.
                                            this.ShareholderStatusGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = "";
                                            (sender as TextBlock).ToolTip = "请双击单元格选择";
                                        }
                                    }
                                }
                            }
                            else if (SenderName_X.Equals("3"))
                            {
                                {
                                    //关联方名称和社会信用代码
                                    SDSGLBXZWindow selectUI = new SDSGLBXZWindow(1, keyFields, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                    Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.ShareholderStatusGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                            (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                        }
                                        else
                                        {
                                            this.ShareholderStatusGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = "";
                                            (sender as TextBlock).ToolTip = "请双击单元格选择";
                                        }
                                    }
                                }
                            }
                            break;
                        // Related-person tab. Column 3 picks a related party from keyFields, and
                        // column 4 picks an ID document type.
                        case ("MGN2016GLRYXX")://关联人员信息
                            if (SenderName_X.Equals("3"))
                            {
                                {
                                    //关联方名称和社会信用代码
                                    SDSGLBXZWindow selectUI = new SDSGLBXZWindow(1, keyFields, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                    Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.managerInfoGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                            (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                        }
                                        else
                                        {
                                            this.managerInfoGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = "";
                                            (sender as TextBlock).ToolTip = "请双击单元格选择";
                                        }
                                    }
                                }
                            }
                            else if (SenderName_X.Equals("4"))
                            {
                                {
                                    //证件类型
                                    SDSGLBXZWindow selectUI = new SDSGLBXZWindow(8, InitdicForSFZLX, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                    Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.managerInfoGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                            (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                        }
                                        else
                                        {
                                            this.managerInfoGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = "";
                                            (sender as TextBlock).ToolTip = "请双击单元格选择";
                                        }
                                    }
                                }
                            }
                            break;
                        // Related-party tab. Columns 2 and 4 can be chosen only after column 1 of
                        // the same row has a value. Otherwise the double-click does nothing.
                        case ("MGN2016QYGDXX") ://企业及其关联方
                            // GetCellValue is read with column "1" and the row of the clicked
                            // cell, so the check is always against the same row.
                            if (SenderName_X.Equals("4") && !string.IsNullOrEmpty(this.shareholderGrid.GetCellValue("1", SenderName_Y, true)))
                            {
                                {
                                    SDSGLBXZWindow selectUI = new SDSGLBXZWindow(10, registeredAssetTypes, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                    Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.shareholderGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                            (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                        }
                                        else
                                        {
                                            this.shareholderGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = "";
                                            (sender as TextBlock).ToolTip = "请双击单元格选择";
                                        }
                                    }
                                }
                            }
                            else if (SenderName_X.Equals("2") && !string.IsNullOrEmpty(this.shareholderGrid.GetCellValue("1", SenderName_Y, true)))
                            {
                                #region 关联关系
                                {
                                    SDSGLBXZWindow selectUI = new SDSGLBXZWindow(7, InitdicForGLJYLX, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                    Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.shareholderGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                            (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                        }
                                        else
                                        {
                                            this.shareholderGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                            (sender as TextBlock).Text = "";
                                            (sender as TextBlock).ToolTip = "请双击单元格选择";
                                        }
                                    }
                                }
                                #endregion
                            }
                            break;
                        // Overseas related-party row. The detail dialog is opened for the entity
                        // that matches this row.
                        case "MGN2016G112000JWGLFXXB":
                            // The row number is used as an index into the list of rows that are
                            // not deleted. Row Y is therefore the Y-th live entity, counting from
                            // 0. A row at or past that count throws and is reported by the catch.
                            int index = Convert.ToInt32(SenderName_Y);
                            // Deleted rows stay in DataSource with state Delete, so they have to
                            // be filtered out before indexing.
                            List<M_SB_GN2016_JWGLXXEntity> jwglxxlist = JwglxxGrid.DataSource.Where(p => p.BES != M_SB_GN2016_JWGLXXEntity.BaseEntityState.Delete).ToList();
                            // The dialog gets the currency list, the industry tree and the
                            // related-party dictionary along with the selected entity. It edits
                            // that entity directly.
                            reportShowWindow = new Mibeto.KJPT.Client.GLYWWL.ReportShowWindows.GlbbReportWindow(currencyDictionary,
                                                                                                                                   ListTreeNodeSSHY,
                                                                                                                                  keyFields,
                                                                                                                                  jwglxxlist[index]);
                            reportShowWindow.ShowDialog();
                            // After the dialog closes, the grid row is reloaded from the entity it
                            // edited. The same index is used, so the list must not change order
                            // while the dialog is open.
                            this.GetG112000(index);
                            break;
                        #region 成员
                        // Member tab. Column 3 is a related party, column 4 allows several
                        // relation types, and columns 7, 10 and 13 are currency codes. These
                        // writes use false,false as the last two grid arguments.
                        case ("MGN2016CYFXX")://成员
                            if (SenderName_X.Equals("3"))
                            {
                                SDSGLBXZWindow selectUI = new SDSGLBXZWindow(1, keyFields, textContext, "glbbnew");
                                selectUI.ShowDialog();
                                Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.CostSharingMemberGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                        (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                    }
                                    else
                                    {
                                        (sender as TextBlock).Text = "";
                                        this.CostSharingMemberGrid.SetCellValue("", SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    }
                                }
                            }
                            else if (SenderName_X.Equals("4"))
                            {
                                {
                                    // Mode 11 with InitGLLXdic can return several entries. All of
                                    // them are kept, not only the first.
                                    SDSGLBXZWindow selectUI = new SDSGLBXZWindow(11, InitGLLXdic, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                    Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            // The entries are joined as "code|name," and the
                                            // trailing comma is then removed. For example, {A:x,
                                            // B:y} gives "A|x,B|y,", which is trimmed to
                                            // "A|x,B|y". The Count > 0 check makes sure there is a
                                            // comma to remove.
                                            string retStr = "";
                                            foreach (KeyValuePair<string, string> item in selectResult)
                                            {
                                                retStr = retStr + item.Key + "|" + item.Value + ",";
                                            }
                                            this.CostSharingMemberGrid.SetCellValue(retStr.Substring(0, retStr.Length - 1), SenderName_X, SenderName_Y, false, false);
                                            (sender as TextBlock).Text = retStr.Substring(0, retStr.Length - 1);
                                            (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                        }
                                        else
                                        {
                                            this.CostSharingMemberGrid.SetCellValue("", SenderName_X, SenderName_Y, false, false);
                                            (sender as TextBlock).Text = "";
                                            (sender as TextBlock).ToolTip = "请双击单元格选择";
                                        }
                                    }
                                }
                            }
                            else if (SenderName_X.Equals("7") || SenderName_X.Equals("10") || SenderName_X.Equals("13"))
                            {

                                // Columns 7, 10 and 13 all use the same currency list, so one
                                // branch serves all three.
                                SDSGLBXZWindow selectUI = new SDSGLBXZWindow(1, currencyDictionary, textContext, "glbbnew");
                                selectUI.ShowDialog();
                                Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.CostSharingMemberGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                        (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                    }
                                    else
                                    {
                                        this.CostSharingMemberGrid.SetCellValue("", SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = "";
                                        (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    }
                                }
                            }
                            break;

                        #endregion
                        #region 管理关系
                        // Relation tab. These are separate if statements rather than else-if, but
                        // X can match only one value, so at most one picker opens.
                        case ("MGN2016GLGXB")://管理关系
                            if (SenderName_X.Equals("3"))
                            {
                                SDSGLBXZWindow selectUI = new SDSGLBXZWindow(1, keyFields, textContext, "glbbnew");
                                selectUI.ShowDialog();
                                Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.relationGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                        (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                    }
                                    else
                                    {
                                        // This tab clears a cell with null rather than an empty
                                        // string.
                                        this.relationGrid.SetCellValue(null, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = "";
                                        (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    }
                                }
                            }
                            if (SenderName_X.Equals("6"))
                            {
                                // Mode 2 lets the user pick several relation types, joined the
                                // same way as the member tab's column 4.
                                int newYS = 2;//增加的参数
                                var selectUI = new SDSGLBXZWindow(newYS, InitGLLXdic, textContext, "glbbnew");
                                selectUI.ShowDialog();
                                var selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        string retStr = "";
                                        foreach (var item in selectResult)
                                        {
                                            retStr = retStr + item.Key + "|" + item.Value + ",";
                                        }
                                        this.relationGrid.SetCellValue(retStr.Substring(0, retStr.Length - 1), SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = retStr.Substring(0, retStr.Length - 1);
                                        (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                    }
                                    else
                                    {
                                        this.relationGrid.SetCellValue(null, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = "";
                                        (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    }
                                }
                            }
                            //管理关系
                            if (SenderName_X.Equals("2"))
                            {
                                {
                                    SDSGLBXZWindow selectUI = new SDSGLBXZWindow(7, InitdicForGLJYLX, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                    Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.relationGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                            (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                            (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                        }
                                        else
                                        {
                                            this.relationGrid.SetCellValue(null, SenderName_X, SenderName_Y, false, false);
                                            (sender as TextBlock).Text = "";
                                            (sender as TextBlock).ToolTip = "请双击单元格选择";
                                        }
                                    }
                                }

                            }

                            //管理关系
                            if (SenderName_X.Equals("4"))
                            {
                                {
                                    SDSGLBXZWindow selectUI = new SDSGLBXZWindow(8, InitdicForSFZLX, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                    Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.relationGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                            (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                            (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                        }
                                        else
                                        {
                                            this.relationGrid.SetCellValue(null, SenderName_X, SenderName_Y, false, false);
                                            (sender as TextBlock).Text = "";
                                            (sender as TextBlock).ToolTip = "请双击单元格选择";
                                        }
                                    }
                                }

                            }
                            break;
                        #endregion
                        #region 固定资产
                        // Tangible-asset tab. Only column 4, the transaction content, opens the
                        // tree, and it allows several choices.
                        case ("MGN2016YXZC")://有形资产

                            if (SenderName_X.Equals("4"))
                            {
                                // Cells that show a dash placeholder, either "— —" or "一 一", are
                                // not to be filled. Returning early skips the tree and leaves the
                                // save state as it is.
                                if (textContext == "— —" || textContext == "一 一")
                                {
                                    return null;
                                }
                                // Column 4 can be chosen only once column 3 of the same row
                                // has a value. Column 4 is also read here, and the placeholder
                                // check is repeated on the grid value.
                                string q4_1 = ReportGridG102000.GetCellValue((Convert.ToUInt32(SenderName_X) - 1).ToString(), SenderName_Y, true);
                                string q4_3 = ReportGridG102000.GetCellValue(Convert.ToUInt32(SenderName_X).ToString(), SenderName_Y, true);
                                if (q4_1 == null || q4_1 == "" || q4_3 == "一 一")
                                {
                                    return null;
                                }
                                // The tree is opened with the current text as the preselection,
                                // split on "|", with multiple checkboxes and codes shown. It
                                // returns the checked nodes.
                                var selectResult = Common.MibetoShowTree("关联交易内容", "关联交易内容的选择", ListTreeNodeG102000, new MessageConfig()
                              {
                                  ChoiceContent = textContext,
                                  Spilt = "|"
                              }, new TreeFuntionConfig()
                              {
                                  CTNC = CheckTreeNodeConfig.MultipleCheck,
                                  IsExpandedSearchNode = true,
                                  TNSC = TreeNodeShowConfig.Code
                              });
                                // In the tree branches, a cancelled tree (null) and an empty
                                // selection both clear the cell. The report is marked unsaved only
                                // when something was chosen.
                                if (null != selectResult && selectResult.Count > 0)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    string retStr = "";
                                    for (int i = 0; i < selectResult.Count; i++)
                                    {
                                        // Nodes are joined as "ID|Name," and then trimmed, the
                                        // same way as the picker lists. For example, two nodes
                                        // give "01|a,02|b".
                                        retStr = retStr + selectResult[i].TreeNodeID + "|" + selectResult[i].TreeNodeName + ",";
                                    }
                                    // The column is written as the literal "4", not SenderName_X.
                                    // This is the same because the branch only runs when X is "4".
                                    this.ReportGridG102000.SetCellValue(retStr.Substring(0, retStr.Length - 1), "4", SenderName_Y, true, true);
                                    (sender as TextBlock).Text = retStr.Substring(0, retStr.Length - 1);
                                    // On this grid the tooltip is set through the grid, not on the
                                    // TextBlock, so it stays with the cell data.
                                    this.ReportGridG102000.SetCellTooltip("4", SenderName_Y, (sender as TextBlock).Text);
                                }
                                else
                                {
                                    this.ReportGridG102000.SetCellValue("", "4", SenderName_Y, true, true);
                                    this.ReportGridG102000.SetCellTooltip("4", SenderName_Y, "请双击单元格选择");
                                }
                            }
                            break;
                        // Intangible-asset tab. It follows the same rules as the tangible one, but
                        // there is no check for a placeholder in column 4 of the grid.
                        case ("MGN2016WXZC"):
                            if (SenderName_X.Equals("4"))
                            {
                                if (textContext == "— —" || textContext == "一 一")
                                {
                                    return null;
                                }
                                string q4_1 = ReportGridG103000.GetCellValue((Convert.ToUInt32(SenderName_X) - 1).ToString(), SenderName_Y, true);
                                if (q4_1 == null || q4_1 == "")
                                {
                                    return null;
                                }
                                var selectResult = Common.MibetoShowTree("关联交易内容", "关联交易内容的选择", ListTreeNodeG103000, new MessageConfig()
                              {
                                  ChoiceContent = textContext,
                                  Spilt = "|"
                              }, new TreeFuntionConfig()
                              {
                                  CTNC = CheckTreeNodeConfig.MultipleCheck,
                                  IsExpandedSearchNode = true,
                                  TNSC = TreeNodeShowConfig.Code
                              });
                                if (null != selectResult && selectResult.Count > 0)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    string retStr = "";
                                    for (int i = 0; i < selectResult.Count; i++)
                                    {
                                        retStr = retStr + selectResult[i].TreeNodeID + "|" + selectResult[i].TreeNodeName + ",";
                                    }
                                    this.ReportGridG103000.SetCellValue(retStr.Substring(0, retStr.Length - 1), "4", SenderName_Y, true, true);
                                    (sender as TextBlock).Text = retStr.Substring(0, retStr.Length - 1);
                                    this.ReportGridG103000.SetCellTooltip("4", SenderName_Y, (sender as TextBlock).Text);
                                }
                                else
                                {
                                    this.ReportGridG103000.SetCellValue("", "4", SenderName_Y, true, true);
                                    this.ReportGridG103000.SetCellTooltip("4", SenderName_Y, "请双击单元格选择");
                                }
                            }
                            break;
                        case ("MGN2016YXZCSY"):
                            if (SenderName_X.Equals("4"))
                            {
                                if (textContext == "— —" || textContext == "一 一")
                                {
                                    return null;
                                }
                                string q4_1 = ReportGridG104000.GetCellValue((Convert.ToUInt32(SenderName_X) - 1).ToString(), SenderName_Y, true);
                                if (q4_1 == null || q4_1 == "")
                                {
                                    return null;
                                }
                                var selectResult = Common.MibetoShowTree("关联交易内容", "关联交易内容的选择", ListTreeNodeG104000, new MessageConfig()
                              {
                                  ChoiceContent = textContext,
                                  Spilt = "|"
                              }, new TreeFuntionConfig()
                              {
                                  CTNC = CheckTreeNodeConfig.MultipleCheck,
                                  IsExpandedSearchNode = true,
                                  TNSC = TreeNodeShowConfig.Code
                              });
                                if (null != selectResult && selectResult.Count > 0)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    string retStr = "";
                                    for (int i = 0; i < selectResult.Count; i++)
                                    {
                                        retStr = retStr + selectResult[i].TreeNodeID + "|" + selectResult[i].TreeNodeName + ",";
                                    }
                                    this.ReportGridG104000.SetCellValue(retStr.Substring(0, retStr.Length - 1), "4", SenderName_Y, true, true);
                                    (sender as TextBlock).Text = retStr.Substring(0, retStr.Length - 1);
                                    this.ReportGridG104000.SetCellTooltip("4", SenderName_Y, (sender as TextBlock).Text);

                                }
                                else
                                {
                                    this.ReportGridG104000.SetCellValue("", "4", SenderName_Y, true, true);
                                    this.ReportGridG104000.SetCellTooltip("4", SenderName_Y, "请双击单元格选择");
                                }
                            }
                            break;
                        case ("MGN2016WXZCSY"):
                            if (SenderName_X.Equals("4"))
                            {
                                if (textContext == "— —" || textContext == "一 一")
                                {
                                    return null;
                                }
                                string q4_1 = ReportGridG105000.GetCellValue((Convert.ToUInt32(SenderName_X) - 1).ToString(), SenderName_Y, true);
                                if (q4_1 == null || q4_1 == "")
                                {
                                    return null;
                                }
                                // This tab is offered the ListTreeNodeG103000 tree, the same one
                                // used by MGN2016WXZC.
                                var selectResult = Common.MibetoShowTree("关联交易内容", "关联交易内容的选择", ListTreeNodeG103000, new MessageConfig()
                              {
                                  ChoiceContent = textContext,
                                  Spilt = "|"
                              }, new TreeFuntionConfig()
                              {
                                  CTNC = CheckTreeNodeConfig.MultipleCheck,
                                  IsExpandedSearchNode = true,
                                  TNSC = TreeNodeShowConfig.Code
                              });
                                if (null != selectResult && selectResult.Count > 0)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    string retStr = "";
                                    for (int i = 0; i < selectResult.Count(); i++)
                                    {
                                        retStr = retStr + selectResult[i].TreeNodeID + "|" + selectResult[i].TreeNodeName + ",";
                                    }
                                    this.ReportGridG105000.SetCellValue(retStr.Substring(0, retStr.Length - 1), "4", SenderName_Y, true, true);
                                    (sender as TextBlock).Text = retStr.Substring(0, retStr.Length - 1);
                                    this.ReportGridG105000.SetCellTooltip("4", SenderName_Y, (sender as TextBlock).Text);
                                }
                                else
                                {
                                    this.ReportGridG105000.SetCellValue("", "4", SenderName_Y, true, true);
                                    (sender as TextBlock).Text = "";
                                    this.ReportGridG105000.SetCellTooltip("4", SenderName_Y, "请双击单元格选择");
                                }
                            }
                            break;
                        #endregion
                        #region 无形资产
                        // Asset operation tab. Same rules, using the G106000 tree.
                        case ("MGN2016JYZCJY")://无形资产经营

                            if (SenderName_X.Equals("4"))
                            {
                                if (textContext == "— —" || textContext == "一 一")
                                {
                                    return null;
                                }
                                string q4_1 = ReportGridG106000.GetCellValue((Convert.ToUInt32(SenderName_X) - 1).ToString(), SenderName_Y, true);

                                if (q4_1 == null || q4_1 == "")
                                {
                                    return null;
                                }
                                var selectResult = Common.MibetoShowTree("关联交易内容", "关联交易内容的选择", ListTreeNodeG106000, new MessageConfig()
                              {
                                  ChoiceContent = textContext,
                                  Spilt = "|"
                              }, new TreeFuntionConfig()
                              {
                                  CTNC = CheckTreeNodeConfig.MultipleCheck,
                                  IsExpandedSearchNode = true,
                                  TNSC = TreeNodeShowConfig.Code
                              });
                                if (null != selectResult && selectResult.Count > 0)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    string retStr = "";
                                    for (int i = 0; i < selectResult.Count; i++)
                                    {
                                        retStr = retStr + selectResult[i].TreeNodeID + "|" + selectResult[i].TreeNodeName + ",";
                                    }
                                    this.ReportGridG106000.SetCellValue(retStr.Substring(0, retStr.Length - 1), "4", SenderName_Y, true, true);
                                    (sender as TextBlock).Text = retStr.Substring(0, retStr.Length - 1);
                                    this.ReportGridG106000.SetCellTooltip("4", SenderName_Y, (sender as TextBlock).Text);
                                }
                                else
                                {
                                    this.ReportGridG106000.SetCellValue("", "4", SenderName_Y, true, true);
                                    (sender as TextBlock).Text = "";
                                    this.ReportGridG106000.SetCellTooltip("4", SenderName_Y, "请双击单元格选择");
                                }
                            }
                            break;
                        #endregion
                        #region 其他债权
                        // Other-claims tab on LaborGrid, using the G108000 tree.
                        case ("MGN2016GLLW")://其他债权

                            if (SenderName_X.Equals("4"))
                            {
                                if (textContext == "— —" || textContext == "一 一")
                                {
                                    return null;
                                }
                                string q4_1 = LaborGrid.GetCellValue((Convert.ToUInt32(SenderName_X) - 1).ToString(), SenderName_Y, true);

                                if (q4_1 == null || q4_1 == "")
                                {
                                    return null;
                                }
                                var selectResult = Common.MibetoShowTree("关联交易内容", "关联交易内容的选择", ListTreeNodeG108000, new MessageConfig()
                              {
                                  ChoiceContent = textContext,
                                  Spilt = "|"
                              }, new TreeFuntionConfig()
                              {
                                  CTNC = CheckTreeNodeConfig.MultipleCheck,
                                  IsExpandedSearchNode = true,
                                  TNSC = TreeNodeShowConfig.Code
                              });
                                if (null != selectResult && selectResult.Count > 0)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    string retStr = "";
                                    for (int i = 0; i < selectResult.Count; i++)
                                    {
                                        retStr = retStr + selectResult[i].TreeNodeID + "|" + selectResult[i].TreeNodeName + ",";
                                    }
                                    this.LaborGrid.SetCellValue(retStr.Substring(0, retStr.Length - 1), "4", SenderName_Y, true, true);
                                    (sender as TextBlock).Text = retStr.Substring(0, retStr.Length - 1);
                                    this.LaborGrid.SetCellTooltip("4", SenderName_Y, (sender as TextBlock).Text);
                                }
                                else
                                {
                                    this.LaborGrid.SetCellValue("", "4", SenderName_Y, true, true);
                                    (sender as TextBlock).Text = "";
                                    this.LaborGrid.SetCellTooltip("4", SenderName_Y, "请双击单元格选择");
                                }
                            }
                            break;
                        #endregion
                        #region 融资情况
                        // Financing tab. The tree is in column 3 and needs column 2 to be filled.
                        // There is no placeholder check on this tab.
                        case ("MGN2016RTZJ")://融资情况
                            if (SenderName_X.Equals("3"))
                            {
                                string q4_1 = FinancingGrid.GetCellValue((Convert.ToUInt32(SenderName_X) - 1).ToString(), SenderName_Y, true);
                                if (q4_1 == null || q4_1 == "")
                                {
                                    return null;
                                }
                                var selectResult = Common.MibetoShowTree("关联交易内容", "关联交易内容的选择", ListTreeNodeG107000, new MessageConfig()
                              {
                                  ChoiceContent = textContext,
                                  Spilt = "|"
                              }, new TreeFuntionConfig()
                              {
                                  CTNC = CheckTreeNodeConfig.MultipleCheck,
                                  IsExpandedSearchNode = true,
                                  TNSC = TreeNodeShowConfig.Code
                              });
                                if (null != selectResult && selectResult.Count > 0)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    string retStr = "";
                                    for (int i = 0; i < selectResult.Count; i++)
                                    {
                                        retStr = retStr + selectResult[i].TreeNodeID + "|" + selectResult[i].TreeNodeName + ",";
                                    }
                                    // Here the tooltip is set on the TextBlock itself, not through
                                    // SetCellTooltip.
                                    this.FinancingGrid.SetCellValue(retStr.Substring(0, retStr.Length - 1), SenderName_X, SenderName_Y, true, true);
                                    (sender as TextBlock).Text = retStr.Substring(0, retStr.Length - 1);
                                    (sender as TextBlock).ToolTip = retStr.Substring(0, retStr.Length - 1);
                                }
                                else
                                {
                                    this.FinancingGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                    (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    this.FinancingGrid.SetCellTooltip("4", SenderName_Y, "请双击单元格选择");
                                }
                            }
                            break;
                        // Second financing grid. It uses the same tree and the same rule that
                        // column 2 must be filled.
                        case ("MGN2016RTZJ2")://融资情况

                            if (SenderName_X.Equals("3"))
                            {
                                string q4_1 = FinancingDetailGrid.GetCellValue((Convert.ToUInt32(SenderName_X) - 1).ToString(), SenderName_Y, true);

                                if (q4_1 == null || q4_1 == "")
                                {
                                    return null;
                                }
                                var selectResult = Common.MibetoShowTree("关联交易内容", "关联交易内容的选择", ListTreeNodeG107000, new MessageConfig()
                              {
                                  ChoiceContent = textContext,
                                  Spilt = "|"
                              }, new TreeFuntionConfig()
                              {
                                  CTNC = CheckTreeNodeConfig.MultipleCheck,
                                  IsExpandedSearchNode = true,
                                  TNSC = TreeNodeShowConfig.Code
                              });
                                if (null != selectResult && selectResult.Count > 0)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    string retStr = "";
                                    for (int i = 0; i < selectResult.Count; i++)
                                    {
                                        retStr = retStr + selectResult[i].TreeNodeID + "|" + selectResult[i].TreeNodeName + ",";
                                    }
                                    this.FinancingDetailGrid.SetCellValue(retStr.Substring(0, retStr.Length - 1), SenderName_X, SenderName_Y, true, true);
                                    (sender as TextBlock).Text = retStr.Substring(0, retStr.Length - 1);
                                    this.FinancingDetailGrid.SetCellTooltip((sender as TextBlock).Text, SenderName_Y, "请双击单元格选择");
                                }
                                else
                                {
                                    this.FinancingDetailGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                    (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    this.FinancingDetailGrid.SetCellTooltip("4", SenderName_Y, "请双击单元格选择");
                                }
                            }
                            break;
                        #endregion
                        #region 财务信息
                        // Financial-information tab. Column 2 is a code from InitdicForYXSJNR, and
                        // columns 6, 8 and 10 are currency codes.
                        case ("MGN2016CBJBXX")://财务信息
                            if (SenderName_X.Equals("2"))
                            {

                                SDSGLBXZWindow selectUI = new SDSGLBXZWindow(9, InitdicForYXSJNR, textContext, "glbbnew");
                                selectUI.ShowDialog();
                                Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.CostSharingBasicGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                        (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                    }
                                    else
                                    {
                                        // The clear path passes true,true, while the set path
                                        // above passes false,false.
                                        this.CostSharingBasicGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                        (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    }
                                }
                            }
                            else if (SenderName_X.Equals("6") || SenderName_X.Equals("8") || SenderName_X.Equals("10"))
                            {
                                SDSGLBXZWindow selectUI = new SDSGLBXZWindow(1, currencyDictionary, textContext, "glbbnew");
                                selectUI.ShowDialog();
                                Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.CostSharingBasicGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                        (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                    }
                                    else
                                    {
                                        this.CostSharingBasicGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                        (sender as TextBlock).Text = "";
                                        (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    }
                                }
                            }
                            break;




                        // Tabs from here on take a related party in column 1 only.
                        case ("MGN2016CYSTMD")://对外提供劳务情况
                            if (SenderName_X.Equals("1"))
                            {
                                SDSGLBXZWindow selectUI = new SDSGLBXZWindow(1, keyFields, textContext, "glbbnew");
                                selectUI.ShowDialog();
                                Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.ownerCapitalGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                        (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                    }
                                    else
                                    {
                                        this.ownerCapitalGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                        (sender as TextBlock).Text = "";
                                        (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    }
                                }
                            }
                            break;
                        case ("MGN2016YSFBB")://向关联方提供用用费表
                            if (SenderName_X.Equals("1"))
                            {
                                SDSGLBXZWindow selectUI = new SDSGLBXZWindow(1, keyFields, textContext, "glbbnew");
                                selectUI.ShowDialog();
                                Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.fundStatementGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                        (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                    }
                                    else
                                    {
                                        this.fundStatementGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                        (sender as TextBlock).Text = "";
                                        (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    }
                                }
                            }
                            break;
                        // This tab writes into fundStatementGrid, the same grid used by
                        // MGN2016YSFBB.
                        case ("MGN2016G114021CYSTMD")://涉税报告（风险疑点）单表情况
                            if (SenderName_X.Equals("1"))
                            {
                                SDSGLBXZWindow selectUI = new SDSGLBXZWindow(1, keyFields, textContext, "glbbnew");
                                selectUI.ShowDialog();
                                Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.fundStatementGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                        (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                    }
                                    else
                                    {
                                        this.fundStatementGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                        (sender as TextBlock).Text = "";
                                        (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    }
                                }
                            }
                            break;
                        // This tab writes into fundStatementDetailGrid.
                        case ("MGN2016G114011YSFBB")://向关联方提供用用费表
                            if (SenderName_X.Equals("1"))
                            {
                                SDSGLBXZWindow selectUI = new SDSGLBXZWindow(1, keyFields, textContext, "glbbnew");
                                selectUI.ShowDialog();
                                Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.fundStatementDetailGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, false, false);
                                        (sender as TextBlock).Text = selectResult.First().Key + "|" + selectResult.First().Value;
                                        (sender as TextBlock).ToolTip = (sender as TextBlock).Text;
                                    }
                                    else
                                    {
                                        this.fundStatementDetailGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                        (sender as TextBlock).Text = "";
                                        (sender as TextBlock).ToolTip = "请双击单元格选择";
                                    }
                                }
                            }
                            break;
                        #endregion
                    }
                }
                // TextBox cells are editable, but some of their columns are filled from the
                // related parties already entered on the relation tab. The name follows the same
                // prefix_X_Y_Tab layout.
                if (sender is TextBox)
                {
                    #region

                    var SenderName_Y = (sender as TextBox).Name.Split('_')[2];//单元格Y坐标
                    var SenderName_X = (sender as TextBox).Name.Split('_')[1];//单元格X坐标
                    var tabName = (sender as TextBox).Name.Split('_')[3];//单元格所在的Tab
                    String textContext = (sender as TextBox).Text;
                    if (textContext == null)
                    {
                        textContext = "";
                    }
                    switch (tabName)
                    {
                        // Column 3 of the asset and claim tabs holds the related party's name.
                        case ("MGN2016YXZC")://有形资产
                            if (SenderName_X.Equals("3"))
                            {

                                // Rows 5, 12, 20 and 27 are excluded, so a double-click there does
                                // nothing.
                                if (!SenderName_Y.Equals("5") && !SenderName_Y.Equals("12") && !SenderName_Y.Equals("20") && !SenderName_Y.Equals("27"))
                                {
                                    #region 名称的选择
                                    // The choices are built from the relation grid's live rows, so
                                    // a party has to be entered there before it can be picked
                                    // here.
                                    List<M_SB_GN2016_GLGXBEntity> z1list = relationGrid.DataSource.Where(t => t.BES != M_SB_GN2016_GLGXBEntity.BaseEntityState.Delete).ToList();//关联方信息的数据
                                    Dictionary<string, string> getGLFMC = GetGLFMC(z1list);
                                    // The dialog opens only when there is at least one party. The
                                    // result is still read from Common.SDSNBTSZD whether or not
                                    // the dialog was shown.
                                    if (getGLFMC.Count > 0)
                                    {

                                        var selectUI = new SDSGLBXZWindow(15, getGLFMC, textContext, "glbbnew");
                                        selectUI.ShowDialog();
                                    }
                                    var selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            // The grid is written but not the TextBox text. The
                                            // grid is expected to refresh the TextBox.
                                            this.ReportGridG102000.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value,
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                        else
                                        {
                                            this.ReportGridG102000.SetCellValue("",
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                    }
                                    #endregion
                                }

                            }
                            break;
                        case ("MGN2016WXZC"):
                            if (SenderName_X.Equals("3"))
                            {

                                if (!SenderName_Y.Equals("5") && !SenderName_Y.Equals("12") && !SenderName_Y.Equals("20") && !SenderName_Y.Equals("27"))
                                {
                                    #region 名称的选择
                                    List<M_SB_GN2016_GLGXBEntity> z1list = relationGrid.DataSource.Where(t => t.BES != M_SB_GN2016_GLGXBEntity.BaseEntityState.Delete).ToList();//关联方信息的数据
                                    Dictionary<string, string> getGLFMC = GetGLFMC(z1list);
                                    if (getGLFMC.Count > 0)
                                    {
                                        var selectUI = new SDSGLBXZWindow(15, getGLFMC, textContext, "glbbnew");
                                        selectUI.ShowDialog();
                                    }
                                    var selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.ReportGridG103000.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value,
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                        else
                                        {
                                            this.ReportGridG103000.SetCellValue("",
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                    }
                                    #endregion
                                }

                            }
                            break;
                        case ("MGN2016YXZCSY"):
                            if (SenderName_X.Equals("3"))
                            {

                                if (!SenderName_Y.Equals("5") && !SenderName_Y.Equals("12") && !SenderName_Y.Equals("20") && !SenderName_Y.Equals("27"))
                                {
                                    #region 名称的选择
                                    List<M_SB_GN2016_GLGXBEntity> z1list = relationGrid.DataSource.Where(t => t.BES != M_SB_GN2016_GLGXBEntity.BaseEntityState.Delete).ToList();//关联方信息的数据
                                    Dictionary<string, string> getGLFMC = GetGLFMC(z1list);
                                    if (getGLFMC.Count > 0)
                                    {
                                        var selectUI = new SDSGLBXZWindow(15, getGLFMC, textContext, "glbbnew");
                                        selectUI.ShowDialog();
                                    }
                                    var selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.ReportGridG104000.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value,
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                        else
                                        {
                                            this.ReportGridG104000.SetCellValue("",
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                    }
                                    #endregion
                                }

                            }
                            break;
                        case ("MGN2016WXZCSY"):
                            if (SenderName_X.Equals("3"))
                            {

                                if (!SenderName_Y.Equals("5") && !SenderName_Y.Equals("12") && !SenderName_Y.Equals("20") && !SenderName_Y.Equals("27"))
                                {
                                    #region 名称的选择
                                    List<M_SB_GN2016_GLGXBEntity> z1list = relationGrid.DataSource.Where(t => t.BES != M_SB_GN2016_GLGXBEntity.BaseEntityState.Delete).ToList();//关联方信息的数据
                                    Dictionary<string, string> getGLFMC = GetGLFMC(z1list);
                                    if (getGLFMC.Count > 0)
                                    {
                                        var selectUI = new SDSGLBXZWindow(15, getGLFMC, textContext, "glbbnew");
                                        selectUI.ShowDialog();
                                    }
                                    var selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.ReportGridG105000.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value,
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                        else
                                        {
                                            this.ReportGridG105000.SetCellValue("",
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                    }
                                    #endregion
                                }
                            }
                            break;
                        case ("MGN2016JYZCJY"):
                            if (SenderName_X.Equals("3"))
                            {

                                if (!SenderName_Y.Equals("5") && !SenderName_Y.Equals("12") && !SenderName_Y.Equals("20") && !SenderName_Y.Equals("27"))
                                {
                                    #region 名称的选择
                                    List<M_SB_GN2016_GLGXBEntity> z1list = relationGrid.DataSource.Where(t => t.BES != M_SB_GN2016_GLGXBEntity.BaseEntityState.Delete).ToList();//关联方信息的数据
                                    Dictionary<string, string> getGLFMC = GetGLFMC(z1list);
                                    if (getGLFMC.Count > 0)
                                    {
                                        var selectUI = new SDSGLBXZWindow(15, getGLFMC, textContext, "glbbnew");
                                        selectUI.ShowDialog();
                                    }
                                    var selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.ReportGridG106000.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value,
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                        else
                                        {
                                            this.ReportGridG106000.SetCellValue("",
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                    }
                                    #endregion
                                }

                            }
                            break;
                        // Financing tabs take the name in column 2, and no rows are excluded.
                        case ("MGN2016RTZJ")://融资情况
                            if (SenderName_X.Equals("2"))
                            {
                                #region 名称的选择
                                List<M_SB_GN2016_GLGXBEntity> z1list = relationGrid.DataSource.Where(t => t.BES != M_SB_GN2016_GLGXBEntity.BaseEntityState.Delete).ToList();//关联方信息的数据
                                Dictionary<string, string> getGLFMC = GetGLFMC(z1list);
                                if (getGLFMC.Count > 0)
                                {
                                    var selectUI = new SDSGLBXZWindow(15, getGLFMC, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                }
                                var selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.FinancingGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value,
                                            SenderName_X, SenderName_Y, true, true);
                                    }
                                    else
                                    {
                                        this.FinancingGrid.SetCellValue("",
                                            SenderName_X, SenderName_Y, true, true);
                                    }
                                }
                                #endregion
                            }
                            break;
                        case ("MGN2016RTZJ2")://融资情况2
                            if (SenderName_X.Equals("2"))
                            {
                                #region 名称的选择
                                List<M_SB_GN2016_GLGXBEntity> z1list = relationGrid.DataSource.Where(t => t.BES != M_SB_GN2016_GLGXBEntity.BaseEntityState.Delete).ToList();//关联方信息的数据
                                Dictionary<string, string> getGLFMC = GetGLFMC(z1list);
                                if (getGLFMC.Count > 0)
                                {
                                    var selectUI = new SDSGLBXZWindow(15, getGLFMC, textContext, "glbbnew");
                                    selectUI.ShowDialog();
                                }
                                var selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                    if (selectResult.Count > 0)
                                    {
                                        this.FinancingDetailGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value,
                                            SenderName_X, SenderName_Y, true, true);
                                    }
                                    else
                                    {
                                        this.FinancingDetailGrid.SetCellValue("",
                                            SenderName_X, SenderName_Y, true, true);
                                    }
                                }
                                #endregion
                            }

                            break;
                        case ("MGN2016GLLW")://关联往来
                            if (SenderName_X.Equals("3"))
                            {

                                if (!SenderName_Y.Equals("5") && !SenderName_Y.Equals("12") && !SenderName_Y.Equals("20") && !SenderName_Y.Equals("27"))
                                {
                                    #region 名称的选择
                                    List<M_SB_GN2016_GLGXBEntity> z1list = relationGrid.DataSource.Where(t => t.BES != M_SB_GN2016_GLGXBEntity.BaseEntityState.Delete).ToList();//关联方信息的数据
                                    Dictionary<string, string> getGLFMC = GetGLFMC(z1list);
                                    if (getGLFMC.Count > 0)
                                    {
                                        var selectUI = new SDSGLBXZWindow(15, getGLFMC, textContext, "glbbnew");
                                        selectUI.ShowDialog();
                                    }
                                    var selectResult = Common.SDSNBTSZD();
                                    if (selectResult != null)
                                    {
                                        reportStatus = "0";
                                        ChangeButtonStatus("0");
                                        if (selectResult.Count > 0)
                                        {
                                            this.LaborGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value,
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                        else
                                        {
                                            this.LaborGrid.SetCellValue("",
                                                SenderName_X, SenderName_Y, true, true);
                                        }
                                    }
                                    #endregion
                                }

                            }
                            break;
                        // On the overseas tab, column 1 picks a taxpayer ID from the relation
                        // grid's live rows. Column 2 then receives that party's name.
                        case ("MGN2016G112000JWGLFXXB"):

                            if (SenderName_X.Equals("1"))
                            {
                                List<M_SB_GN2016_GLGXBEntity> z1list = relationGrid.DataSource.Where(t => t.BES != M_SB_GN2016_GLGXBEntity.BaseEntityState.Delete).ToList();//关联方信息的数据
                                Dictionary<string, string> getNSRSBH = GetNSRSBH(z1list);
                                if (getNSRSBH.Count > 0)
                                {
                                    // Mode 0 is used with the dictionary built by GetNSRSBH.
                                    var selectUI = new SDSGLBXZWindow(0,
                                                                      getNSRSBH,
                                                                      textContext,
                                                                      "glbbnew");
                                    selectUI.ShowDialog();
                                }
                                Dictionary<string, string> selectResult = Common.SDSNBTSZD();
                                if (selectResult != null)
                                {
                                    reportStatus = "0";
                                    ChangeButtonStatus("0");
                                  
                                    if (selectResult.Count > 0)
                                    {
                                          bool bCheckResult = false;
                                          // The key chosen from the GetNSRSBH list is parsed as a
                                          // row index into z1list. A key that is not an integer,
                                          // or that is out of range, throws and is reported by the
                                          // catch.
                                          int rowIndex = int.Parse(selectResult.First().Key);
                                          // Deleted rows are left out, so the loop index i is
                                          // compared with the row number in the same way as in the
                                          // double-click case above.
                                          List<M_SB_GN2016_JWGLXXEntity> jwglxxlist = JwglxxGrid.DataSource.Where(p => p.BES != M_SB_GN2016_JWGLXXEntity.BaseEntityState.Delete).ToList();
                                          for (int i = 0; i < jwglxxlist.Count(); i++)
                                          {
                                              // A duplicate is a different row that has the same
                                              // party name and the same "code|name" value. Picking
                                              // the same value again on the cell's own row is
                                              // allowed.
                                              if (jwglxxlist[i].NSRMC == z1list[rowIndex].GLFMC)
                                              {
                                                  if (jwglxxlist[i].NSRSBH == (selectResult.First().Key + "|" + selectResult.First().Value) 
                                                      && i.ToString() != SenderName_Y)
                                                  {
                                                      // The message can show once for each duplicate row,
                                                      // and any duplicate stops both writes below.
                                                      Common.ShowMesssgeBoxMibeto("已添加不能重复勾选!");
                                                      bCheckResult = true;
                                                  }
                                              }
                                          }
                                          if (!bCheckResult)
                                          {
                                              // The ID goes into the clicked column, and the party
                                              // name is written into column "2" of the same row.
                                              this.JwglxxGrid.SetCellValue(selectResult.First().Key + "|" + selectResult.First().Value, SenderName_X, SenderName_Y, true, true);
                                              this.JwglxxGrid.SetCellValue(z1list[rowIndex].GLFMC, "2", SenderName_Y, true, true);
                                          }
                                    }
                                    else
                                    {

                                        // Clearing empties the clicked column and the party name
                                        // in column "2" of the same row.
                                        this.JwglxxGrid.SetCellValue("", SenderName_X, SenderName_Y, true, true);
                                        this.JwglxxGrid.SetCellValue("", "2", SenderName_Y, true, true);
                                    }
                                }
                            }
                            break;
                        #endregion


                    }
                }

                // The method always returns null. Its nullable bool result is never true or false
                // in the code here.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
    }
}
