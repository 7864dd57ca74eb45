/*
 * Handles a double click on a cell TextBlock in the annual income tax grids. The TextBlock's name
 * is split into a column, a row and a grid name, and that triple picks one of several selection
 * dialogs. The dialog's choice is written back into the grid, either through the row entities in a
 * grid's DataSource or through the grid's SetCellValue, SetHiddenAttributeValue and SetCellTooltip
 * calls, so the visible text and the hidden code fields change together. Each SDSGLBXZWindow use
 * reads its choice back through Common.SDSNBTSZD() right after ShowDialog returns. The branch
 * conditions don't overlap, so one double click opens at most one dialog, and any exception ends
 * in the shared error message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.EDITWindow;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.GeneralWindow.CommonWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Exceptions;
using NPOI.SS.Util;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Navigation;
using Mibeto.KJPT.Client.Guide;
using ICSharpCode.SharpZipLib.Zip;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// Interaction logic for UCAnnualIncomeTax.xaml
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        #region 单元格双击
        /// <summary>
        /// Returns bool?, but result is never assigned after its declaration, so every path returns
        /// null, the catch included. A sender that is not a TextBlock does nothing.
        /// </summary>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            bool? result = null;
            try
            {
                if (sender is TextBlock)
                { 
                    // The name is read as parts separated by '_': part 1 is the column, part 2 the
                    // row and part 3 the grid name, while part 0 is not used. For example
                    // x_4_12_MSBSDSNBA000000MX1 gives column "4", row "12" and grid
                    // MSBSDSNBA000000MX1. Row and column stay strings and are compared as text
                    // below, so "04" would not match "4". A name with fewer than four parts throws
                    // here and ends in the catch.
                    string strRowIndex = (sender as TextBlock).Name.Split('_')[2];      //行索引
                    string strColIndex = (sender as TextBlock).Name.Split('_')[1];      //列索引
                    string strDataGridName = (sender as TextBlock).Name.Split('_')[3];  //行对应的DataGrid名称
                    string strChoiceValue = (sender as TextBlock).Text;
                    // A null Text is turned into "" so that the later IndexOf, Split and Replace
                    // calls have a string to work on.
                    if (strChoiceValue == null)
                        strChoiceValue = "";

                    //行业类型双击弹框事件
                    if (strDataGridName.Equals("MSB2016SDSNBA105081"))
                    {
                        // Only rows "1" and "8" of this grid open a dialog. Double clicks on any
                        // other row fall through the switch and change nothing.
                        switch (strRowIndex)
                        {
                            case "1":
                                {
                                    //调用行业类型选择
                                    string strTitle = "行业类型";
                                    string title = "行业类型的选择";
                                    // The tree is built from ListTreeNodeA105081. The config
                                    // passes the cell's current text with "|" as separator, the
                                    // same separator used when the choice is written back below.
                                    List<TreeNodeEntity> pList = ListTreeNodeA105081;

                                    MessageConfig config = new MessageConfig
                                    {
                                        ChoiceContent = strChoiceValue,
                                        Spilt = "|"
                                    };
                                    TreeFuntionConfig treeFuntionConfig = new TreeFuntionConfig()
                                    {
                                        CTNC =  CheckTreeNodeConfig.NotCheckFantherNodeAndCheckOneButtomNode,
                                        IsExpandedSearchNode = true //展开可以搜索到的树节点
                                    };
                                    List<TreeNodeEntity> result1 = Common.MibetoShowTree(strTitle, title, pList, config, treeFuntionConfig);
                                    // Only the first returned node is used, stored as ID|Name: ID
                                    // 01 with name X gives "01|X". A null or empty result clears
                                    // the cell rather than keeping the old text.
                                    if (result1 != null && result1.Count > 0)
                                    {
                                        (sender as TextBlock).Text = result1[0].TreeNodeID + "|" + result1[0].TreeNodeName;
                                    }
                                    else
                                        (sender as TextBlock).Text = "";
                                    // Entity row 1 is marked Update even when the cell was
                                    // cleared, so the row counts as changed either way. The fixed
                                    // index 1 matches this case label.
                                    rdgM_SB_2016SDSNBA105081.DataSource[1].BES = BaseEntity.BaseEntityState.Update;
                                    break;
                                }

                            //企业类型代码
                            case "8":
                                {
                                    // Shows the code-and-name list from Common.dicSDSQYLX with the
                                    // current text preselected. Whatever ReturnValue holds after
                                    // the modal dialog closes replaces the cell text, and entity
                                    // row 8 is then marked Update.
                                    JionTheCodeAndNameWindow st_QYLX = new JionTheCodeAndNameWindow
                                        (Common.dicSDSQYLX, strChoiceValue, "企业类型代码及名称", "类型代码", "类型名称");
                                    st_QYLX.ShowDialog();
                                    (sender as TextBlock).Text = st_QYLX.ReturnValue;
                                    rdgM_SB_2016SDSNBA105081.DataSource[8].BES = BaseEntity.BaseEntityState.Update;
                                    break;
                                }
                        }
                    }

                    //所得税优惠明细表5 企业所得税弹框选择事件处理
                    if (strDataGridName.Equals("MSB2016SDSNBA107040"))
                    {
                        // Only column "2" of row "46" opens the reduction dialog in this grid. The
                        // row is marked Update before the dialog opens, so it counts as changed
                        // even if nothing is picked.
                        if (strColIndex.Equals("2") && strRowIndex == "46")
                        {
                            rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].BES = BaseEntity.BaseEntityState.Update;
                            Dictionary<string, string> dicRI = new Dictionary<string, string>();
                            string strJMXZJSWSX = "";
                            // A "|" in the cell text means the row already carries codes. The
                            // preselection then becomes the row's JMXZDM|SWSXDM, and dicRemoveNode
                            // receives that pair. Otherwise dicRemoveNode() is called without it,
                            // and the preselection stays "".
                            if (strChoiceValue.IndexOf('|') != -1)
                            {
                                //左边传参有两个
                                strJMXZJSWSX = rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].JMXZDM + "|" + rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].SWSXDM;

                                //带时效性传参
                                dicRI = dicRemoveNode(strJMXZJSWSX);
                                
                            }
                            else
                            {
                                dicRI = dicRemoveNode();
                            }
                            // The dialog gets the dictionary built above, the preselection string
                            // and PZZLDM.
                            JionTheCodeAndNameWindow st_SDSJMSXZDM = new JionTheCodeAndNameWindow
                                (dicRI, strJMXZJSWSX, "所得税减免税性质代码及名称", "减免税性质代码", "减免税性质名称", PZZLDM);
                            st_SDSJMSXZDM.ShowDialog();
                            // An empty ReturnValue takes the else branch below, which cuts the
                            // text back to its prefix and empties both codes.
                            if (!string.IsNullOrEmpty(st_SDSJMSXZDM.ReturnValue))
                            {
                                //右边传参有四个
                                if (strChoiceValue.IndexOf('|') != -1)
                                {
                                    //带状态则赋值前加时效性 
                                    string[] strRight = st_SDSJMSXZDM.ReturnValue.Split('|');
                                    // ReturnValue is read as at least four "|" parts. Part 0 goes
                                    // to JMXZDM and part 1 to SWSXDM. XM is the prefix plus parts
                                    // 0, 2 and 3, so part 1 is not in the text. With cell "P|old"
                                    // and return "a|b|c|d", XM becomes "P|a|c|d", SWSXDM "b" and
                                    // JMXZDM "a". Only the text before the first "|" is kept as
                                    // prefix. Fewer than four parts throws and ends in the catch.
                                    rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].XM = strChoiceValue.Split('|')[0] + "|" + strRight[0] + "|" + strRight[2] + "|" + strRight[3];
                                    rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].SWSXDM = strRight[1];
                                    rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].JMXZDM = strRight[0];
                                }
                                else
                                {
                                    string[] strRight = st_SDSJMSXZDM.ReturnValue.Split('|');
                                    // Without a "|", the whole old text is the prefix: cell "P"
                                    // with return "a|b|c|d" gives XM "P|a|c|d", SWSXDM "b" and
                                    // JMXZDM "a".
                                    rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].XM = strChoiceValue + "|" + strRight[0] + "|" + strRight[2] + "|" + strRight[3];
                                    rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].SWSXDM = strRight[1];
                                    rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].JMXZDM = strRight[0];
                                }
                            }
                            else
                            {
                                //带状态则赋值前加时效性 
                                if (strChoiceValue.IndexOf('|') != -1)
                                {

                                    // When nothing was chosen, XM falls back to the prefix alone,
                                    // so "P|a|c|d" becomes "P". The two code fields are emptied
                                    // just after.
                                    rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].XM = strChoiceValue.Split('|')[0];
                                }
                                else
                                {
                                    rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].XM = strChoiceValue;
                                }
                                rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].SWSXDM = "";
                                rdgM_SB_2016SDSNBA107040.DataSource[int.Parse(strRowIndex)].JMXZDM = "";
                            }
                        }
                    }

                    //所得税优惠明细表2 优惠事项有效期双击选择事件
                    if (strDataGridName.Equals("MSBSDSNBA107012"))
                    {
                        // Any cell of this grid opens the period dialog with the current text and
                        // mode 2. The result is written to column "3" of the clicked row through
                        // SetCellValue, whichever column was clicked.
                        TimeChoiceWindow select5 = new TimeChoiceWindow("有效期选择", 2, strChoiceValue);
                        select5.ShowDialog();
                        rdgM_SB_SDSNBA107012.SetCellValue(select5.strRetTime, "3", strRowIndex, false, false);
                    }

                    #region 添加关联关系名称双击打开窗体
                    // Five grid and column pairs share one chooser, type 1 over dicGJZD, with the
                    // current cell text preselected.
                    if ((strDataGridName.Equals("MSBSDSNBA000000MX1") && strColIndex.Equals("6")) || (strDataGridName.Equals("MSBSDSNBA108000") && strColIndex.Equals("1")) || (strDataGridName.Equals("MSBSDSNBA108010") && strColIndex.Equals("1")) || (strDataGridName.Equals("MSBSDSNBA108020") && strColIndex.Equals("1")) || (strDataGridName.Equals("MSBSDSNBA108030") && strColIndex.Equals("1")))
                    {
                        SDSGLBXZWindow sdsgl = new SDSGLBXZWindow(1, dicGJZD, strChoiceValue); //新的控件转移用
                        sdsgl.ShowDialog();
                        Dictionary<string, string> ReturnvalueDic = Common.SDSNBTSZD();
                        // A null dictionary leaves the cell as it was. A non-null one, even an
                        // empty one, sets _TBZT to "0" and refreshes the buttons before the cell
                        // is written.
                        if (ReturnvalueDic != null)
                        {
                            //修改标志 注意这些因为都是TB开头 所以 点退出的时候会有保存提示
                            _TBZT = "0";
                            ChangeButtonStatus(_TBZT);
                            #region 添加关联关系名称双击打开窗体
                            // Each case writes the first entry's value as the visible text and its
                            // key into a hidden attribute. The attribute is GJZCDDM for
                            // MSBSDSNBA000000MX1 and GJDQDM for the 108 grids. Entries after the
                            // first are not stored. An empty dictionary writes null to both, which
                            // clears the choice.
                            switch (strDataGridName)
                            {
                                case "MSBSDSNBA000000MX1":
                                    if (ReturnvalueDic.Count > 0)
                                    {
                                        this.rdgM_SB_SDSNBA000000MX1.SetCellValue(ReturnvalueDic.First().Value, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA000000MX1.SetHiddenAttributeValue(ReturnvalueDic.First().Key, strRowIndex, "GJZCDDM");
                                    }
                                    else
                                    {
                                        this.rdgM_SB_SDSNBA000000MX1.SetCellValue(null, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA000000MX1.SetHiddenAttributeValue(null, strRowIndex, "GJZCDDM");
                                    }
                                    break;
                                case "MSBSDSNBA108000":
                                    if (ReturnvalueDic.Count > 0)
                                    {
                                        this.rdgM_SB_SDSNBA108000.SetCellValue(ReturnvalueDic.First().Value, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA108000.SetHiddenAttributeValue(ReturnvalueDic.First().Key, strRowIndex, "GJDQDM");
                                    }
                                    else
                                    {
                                        this.rdgM_SB_SDSNBA108000.SetCellValue(null, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA108000.SetHiddenAttributeValue(null, strRowIndex, "GJDQDM");
                                    }
                                    break;
                                case "MSBSDSNBA108010":
                                    if (ReturnvalueDic.Count > 0)
                                    {
                                        this.rdgM_SB_SDSNBA108010.SetCellValue(ReturnvalueDic.First().Value, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA108010.SetHiddenAttributeValue(ReturnvalueDic.First().Key, strRowIndex, "GJDQDM");
                                    }
                                    else
                                    {
                                        this.rdgM_SB_SDSNBA108010.SetCellValue(null, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA108010.SetHiddenAttributeValue(null, strRowIndex, "GJDQDM");
                                    }
                                    break;
                                case "MSBSDSNBA108020":
                                    if (ReturnvalueDic.Count > 0)
                                    {
                                        this.rdgM_SB_SDSNBA108020.SetCellValue(ReturnvalueDic.First().Value, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA108020.SetHiddenAttributeValue(ReturnvalueDic.First().Key, strRowIndex, "GJDQDM");
                                    }
                                    else
                                    {
                                        this.rdgM_SB_SDSNBA108020.SetCellValue(null, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA108020.SetHiddenAttributeValue(null, strRowIndex, "GJDQDM");
                                    }
                                    break;
                                case "MSBSDSNBA108030":
                                    if (ReturnvalueDic.Count > 0)
                                    {
                                        this.rdgM_SB_SDSNBA108030.SetCellValue(ReturnvalueDic.First().Value, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA108030.SetHiddenAttributeValue(ReturnvalueDic.First().Key, strRowIndex, "GJDQDM");
                                    }
                                    else
                                    {
                                        this.rdgM_SB_SDSNBA108030.SetCellValue(null, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA108030.SetHiddenAttributeValue(null, strRowIndex, "GJDQDM");
                                    }
                                    break;
                                // Only the five grid names tested above can reach this switch, so
                                // default never changes anything.
                                default: break;
                            }
                            #endregion

                        }

                    }
                    #endregion

                    #region 关联方证明
                    // Column "12" of MSBSDSNBA105080 opens a multi-choice over dicTZYY on every
                    // row except 0, 7, 10, 18 and 26. The cell stores codes separated by "|", but
                    // the dialog receives the same text with full-width "；" separators.
                    if (strDataGridName.Equals("MSBSDSNBA105080") && strColIndex.Equals("12") && !strRowIndex.Equals("0") && !strRowIndex.Equals("7") && !strRowIndex.Equals("10") && !strRowIndex.Equals("18") && !strRowIndex.Equals("26"))
                    {
                        SDSGLBXZWindow sdsgl = new SDSGLBXZWindow(4, dicTZYY, strChoiceValue.Replace("|", "；"));
                        sdsgl.ShowDialog();
                        Dictionary<string, string> ReturnvalueDic = Common.SDSNBTSZD();
                        if (ReturnvalueDic != null)
                        {
                            //修改标志 注意这些因为都是TB开头 所以 点退出的时候会有保存提示
                            _TBZT = "0";
                            ChangeButtonStatus(_TBZT);
                            if (ReturnvalueDic.Count > 0)
                            {
                                string strTZYYDM = null;
                                // Only keys are kept. They are joined with "|" and the trailing
                                // "|" is removed, so keys a and b give "a|b". Count > 0 guarantees
                                // strTZYYDM is non-null before Substring. No hidden attribute is
                                // set for this grid: the codes live in the cell text itself.
                                foreach (var item in ReturnvalueDic)
                                {
                                    strTZYYDM += item.Key + "|";
                                }
                                strTZYYDM = strTZYYDM.Substring(0, strTZYYDM.Length - 1);
                                rdgM_SB_SDSNBA105080.SetCellValue(strTZYYDM, strColIndex, strRowIndex, false, false);
                            }
                            else
                            {
                                // An empty dictionary clears the cell.
                                rdgM_SB_SDSNBA105080.SetCellValue(null, strColIndex, strRowIndex, false, false);
                            }
                        }
                    }
                    #endregion

                    #region 添加减免性质双击打开窗体
                    // Opens the chooser as type 5 over dicJJXZ, for column 4 of MX1 and column 3
                    // of MX2. Like the chooser above, any non-null result marks the form changed.
                    // The first entry's value becomes the text and its key goes to hidden JJXZDM,
                    // or both are set to null when the dictionary is empty.
                    if ((strDataGridName.Equals("MSBSDSNBA000000MX1") && strColIndex.Equals("4")) || (strDataGridName.Equals("MSBSDSNBA000000MX2") && strColIndex.Equals("3")))
                    {
                        SDSGLBXZWindow sdsgl = new SDSGLBXZWindow(5, dicJJXZ, strChoiceValue);
                        sdsgl.ShowDialog();
                        Dictionary<string, string> ReturnvalueDic = Common.SDSNBTSZD();
                        if (ReturnvalueDic != null)
                        {
                            _TBZT = "0";
                            ChangeButtonStatus(_TBZT);
                            #region 减免性质赋值
                            switch (strDataGridName)
                            {
                                case "MSBSDSNBA000000MX1":
                                    if (ReturnvalueDic.Count > 0)
                                    {
                                        this.rdgM_SB_SDSNBA000000MX1.SetCellValue(ReturnvalueDic.First().Value, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA000000MX1.SetHiddenAttributeValue(ReturnvalueDic.First().Key, strRowIndex, "JJXZDM");
                                    }
                                    else
                                    {
                                        this.rdgM_SB_SDSNBA000000MX1.SetCellValue(null, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA000000MX1.SetHiddenAttributeValue(null, strRowIndex, "JJXZDM");
                                    }
                                    break;
                                case "MSBSDSNBA000000MX2":
                                    if (ReturnvalueDic.Count > 0)
                                    {
                                        this.rdgM_SB_SDSNBA000000MX2.SetCellValue(ReturnvalueDic.First().Value, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA000000MX2.SetHiddenAttributeValue(ReturnvalueDic.First().Key, strRowIndex, "JJXZDM");
                                    }
                                    else
                                    {
                                        this.rdgM_SB_SDSNBA000000MX2.SetCellValue(null, strColIndex, strRowIndex, false, false);
                                        this.rdgM_SB_SDSNBA000000MX2.SetHiddenAttributeValue(null, strRowIndex, "JJXZDM");
                                    }
                                    break;

                                default: break;
                            }
                            #endregion

                        }

                    }
                    #endregion

                    #region 国家（地区）双击选择

                    object strTag = (sender as TextBlock).Tag;

                    int iType = 1;
                    // Country or region chooser, type 1 over Initdic, for the listed grid and
                    // column pairs. iType is a local that is set to 1 here and to 2 in the block
                    // after this one.
                    if ((strColIndex == "3" && strDataGridName == "MSBNDGLYWWL001") ||
                        (strColIndex == "2" && strDataGridName == "MSBNDGLYWWL004MX2") ||
                        (strColIndex == "2" && strDataGridName == "MSBNDGLYWWL004MX3") ||
                        (strColIndex == "2" && strDataGridName == "MSBNDGLYWWL004MX4") ||
                        (strColIndex == "2" && strDataGridName == "MSBNDGLYWWL004MX5") ||
                        (strColIndex == "2" && strDataGridName == "MSBNDGLYWWL003MX5") ||
                        (strColIndex == "2" && strDataGridName == "MSBNDGLYWWL003MX4") ||
                        (strColIndex == "2" && strDataGridName == "MSBNDGLYWWL003MX3") ||
                        (strColIndex == "2" && strDataGridName == "MSBNDGLYWWL003MX6") ||

                        (strColIndex == "3" && strDataGridName == "MSBNDGLYWWL007MX1") ||
                        (strColIndex == "3" && strDataGridName == "MSBNDGLYWWL007MX3") ||
                        (strColIndex == "2" && strDataGridName == "MSBNDGLYWWL008MX2"))
                    {
                        SDSGLBXZWindow sdsgl = new SDSGLBXZWindow(iType, Initdic, strChoiceValue);
                        sdsgl.ShowDialog();
                        string strRet = null;
                        Dictionary<string, string> ReturnvalueDic = Common.SDSNBTSZD();
                        if (ReturnvalueDic != null)
                        {
                            // The loop leaves strRet and the GJDQDM field holding the last entry's
                            // value and key. GJDQDM is a member, not a local, so it is reset first
                            // and stays null when the dictionary is empty.
                            GJDQDM = null;
                            foreach (var item in ReturnvalueDic)
                            {
                                strRet = item.Value;
                                GJDQDM = item.Key;
                            }

                            // Every case writes in the same order: the whole returned dictionary
                            // as hidden dicXZGJDQ, then the last value as cell text, then the last
                            // key as hidden GJDQDM. With an empty dictionary, strRet and GJDQDM
                            // are null, so the text and code are cleared while dicXZGJDQ holds the
                            // empty dictionary.
                            switch (strDataGridName)
                            {
                                case "MSBNDGLYWWL001":
                                    {
                                        rdgM_SB_NDGLYWWL001.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL001.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL001.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL004MX2":
                                    {
                                        rdgM_SB_NDGLYWWL004MX2.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL004MX2.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL004MX2.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL004MX3":
                                    {
                                        rdgM_SB_NDGLYWWL004MX3.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL004MX3.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL004MX3.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL004MX4":
                                    {
                                        rdgM_SB_NDGLYWWL004MX4.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL004MX4.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL004MX4.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL004MX5":
                                    {
                                        rdgM_SB_NDGLYWWL004MX5.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL004MX5.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL004MX5.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL003MX3":
                                    {
                                        rdgM_SB_NDGLYWWL003MX3.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL003MX3.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL003MX3.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL003MX4":
                                    {
                                        rdgM_SB_NDGLYWWL003MX4.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL003MX4.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL003MX4.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL003MX5":
                                    {
                                        rdgM_SB_NDGLYWWL003MX5.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL003MX5.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL003MX5.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL003MX6":
                                    {
                                        rdgM_SB_NDGLYWWL003MX6.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL003MX6.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL003MX6.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL007MX1":
                                    {
                                        rdgM_SB_NDGLYWWL007MX1.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL007MX1.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL007MX1.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL007MX3":
                                    {
                                        rdgM_SB_NDGLYWWL007MX3.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL007MX3.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL007MX3.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                case "MSBNDGLYWWL008MX2":
                                    {
                                        rdgM_SB_NDGLYWWL008MX2.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGJDQ");
                                        rdgM_SB_NDGLYWWL008MX2.SetCellValue(strRet, strColIndex, strRowIndex, false, false);
                                        rdgM_SB_NDGLYWWL008MX2.SetHiddenAttributeValue(GJDQDM, strRowIndex, "GJDQDM");
                                        break;
                                    }
                                default: break;
                            }                           
                        }
                    }
                    #endregion

                    //申报1国别管理业务类型双击事件处理
                    if ((strColIndex == "6") && (strDataGridName == "MSBNDGLYWWL001"))
                    {
                        // Column "6" of MSBNDGLYWWL001 opens the multi-choice over InitGLLXdic as
                        // type 2. A non-empty current value is first passed through
                        // Common.StrGLLXvalue with the same dictionary before being preselected;
                        // an empty one is passed unchanged.
                        iType = 2;
                        if (!string.IsNullOrEmpty(strChoiceValue))
                            strChoiceValue = Common.StrGLLXvalue(strChoiceValue, InitGLLXdic);
                        SDSGLBXZWindow sdsgl = new SDSGLBXZWindow(iType, InitGLLXdic, strChoiceValue);
                        sdsgl.ShowDialog();
                        string strRet = null;
                        string strGLLXDM = null;
                        string StrGLGXLXDM = null;
                        Dictionary<string, string> ReturnvalueDic = Common.SDSNBTSZD();
                        if (ReturnvalueDic != null)
                        {
                            // For each entry, the value is appended to strRet with no separator
                            // and the key is appended to strGLLXDM followed by ";". Keys "01" to
                            // "08" also add the letters "A" to "H", each followed by ";". Keys
                            // "01" and "03" with values V1 and V3 give strRet "V1V3", strGLLXDM
                            // "01;03;" and StrGLGXLXDM "A;C;" before trimming.
                            foreach (var item in ReturnvalueDic)
                            {
                                strRet += item.Value;
                                strGLLXDM = strGLLXDM + item.Key + ";";
                                switch (item.Key)
                                {
                                    case "01": StrGLGXLXDM += "A" + ";"; break;
                                    case "02": StrGLGXLXDM += "B" + ";"; break;
                                    case "03": StrGLGXLXDM += "C" + ";"; break;
                                    case "04": StrGLGXLXDM += "D" + ";"; break;
                                    case "05": StrGLGXLXDM += "E" + ";"; break;
                                    case "06": StrGLGXLXDM += "F" + ";"; break;
                                    case "07": StrGLGXLXDM += "G" + ";"; break;
                                    case "08": StrGLGXLXDM += "H" + ";"; break;
                                    default: break;
                                }

                            }
                            // Keys outside "01" to "08" add a code but no letter, so the letter
                            // list can be shorter than the code list. With an empty dictionary, or
                            // only unknown keys, StrGLGXLXDM is still null here and is left null,
                            // which clears the cell.
                            if (StrGLGXLXDM != null)
                                StrGLGXLXDM = StrGLGXLXDM.Substring(0, StrGLGXLXDM.Length - 1);
                            // Trims the final ";", so "01;03;" becomes "01;03". strGLLXDM is null
                            // here only when the dictionary is empty, and it is then stored as
                            // null.
                            if (strGLLXDM != null)
                                strGLLXDM = strGLLXDM.Substring(0, strGLLXDM.Length - 1);
                            string strby = strDataGridName;
                            // Only MSBNDGLYWWL001 reaches this block, so the switch has one real
                            // case. The returned dictionary goes to hidden dicXZGLLX, the letters
                            // become the cell text, the joined values become its tooltip, and the
                            // key list goes to hidden GLGXLXDM.
                            switch (strby)
                            {
                                case "MSBNDGLYWWL001":
                                    rdgM_SB_NDGLYWWL001.SetHiddenAttributeValue(ReturnvalueDic, strRowIndex, "dicXZGLLX");
                                    rdgM_SB_NDGLYWWL001.SetCellValue(StrGLGXLXDM, strColIndex, strRowIndex, false, false);
                                    rdgM_SB_NDGLYWWL001.SetCellTooltip(strColIndex, strRowIndex, strRet);
                                    rdgM_SB_NDGLYWWL001.SetHiddenAttributeValue(strGLLXDM, strRowIndex, "GLGXLXDM");

                                    break;
                                default: break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised above is caught here and shown through the shared error
                // box, for example from a TextBlock name with too few parts or a returned value
                // with too few "|" parts. The method then returns null, as every other path does.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex); 
            }
            return result;
        }
        #endregion
    }
}
