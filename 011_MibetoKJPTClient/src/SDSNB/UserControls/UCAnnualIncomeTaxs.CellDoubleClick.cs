/*
 * Handles a double-click on a cell of the annual income tax forms by opening a picker dialog and
 * writing the choice back into the grid or data row behind that cell. The clicked TextBlock's Name
 * carries the column, the row and a table key, and a chain of independent if blocks tests the
 * (table, column) pair; no two blocks accept the same pair, so at most one picker opens per click.
 * Most pickers are SDSGLBXZWindow instances whose answer is read afterwards from
 * Common.SDSNBTSZD(), where a null result leaves the cell as it was. Several branches then set
 * reportStatus to "0" and call ChangeButtonStatus, while others write without touching it. Any
 * exception is shown in an error dialog, and the method returns null in every case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using NPOI.HSSF.Util;
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl{
        /// <summary>
        /// Returns null on every path, including after an error, so callers get no success flag
        /// from it; all its effects are the cell, row and button-state changes made inside the
        /// matched branch. A sender that is not a TextBlock passes straight through to return null.
        /// </summary>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBlock)
                {
                    // The Name is split on '_' and read by position: part 2 is the row and part 1
                    // the column. For example, a name "tb_2_1_MSB2016SDSNBA105081" gives
                    // ColumnIndex "2", RowIndex "1" and iscollection "MSB2016SDSNBA105081".
                    string RowIndex = (sender as TextBlock).Name.Split('_')[2];
                    string ColumnIndex = (sender as TextBlock).Name.Split('_')[1];
                    // Part 3 is the table key that every branch below tests. A name with fewer
                    // than four parts makes the indexing throw, which lands in the catch block and
                    // shows the error dialog.
                    string iscollection = (sender as TextBlock).Name.Split('_')[3];
                    string text = (sender as TextBlock).Text;
                    // A null Text becomes "" so the later IndexOf, Replace and Split calls run on
                    // an empty string.
                    if (text == null)
                        text = "";
                    // Table 105081, column 2: only rows 1 and 8 open a picker; other rows in this
                    // column fall through the switch with no change.
                    if (iscollection.Equals("MSB2016SDSNBA105081") && ColumnIndex.Equals("2"))
                    {
                        switch (RowIndex)
                        {
                            case "1":
                                // Single-select tree picker over ListTreeNodeA105081, with the
                                // current text, split on "|", passed as the preselection.
                                List<TreeNodeEntity> tnEntity = Common.MibetoShowTree("行业类型", "行业类型的选择", ListTreeNodeA105081, new MessageConfig { ChoiceContent = text, Spilt = "|" }, new TreeFuntionConfig { CTNC = CheckTreeNodeConfig.单选, IsExpandedSearchNode = true });
                                // Only the first returned node is used and the cell becomes
                                // "ID|Name"; a null or empty result clears the cell.
                                if (tnEntity != null && tnEntity.Count > 0)
                                {
                                    (sender as TextBlock).Text = tnEntity[0].TreeNodeID + "|" + tnEntity[0].TreeNodeName;
                                }
                                else
                                {
                                    (sender as TextBlock).Text = "";
                                }
                                // DataSource index 1 is the row clicked, and it is marked Modified
                                // even when the pick was cleared or left the same value.
                                this.Form105081Grid.DataSource[1].BES = BaseEntity.BaseEntityState.Modified;
                                // The status reset runs only when IsLoadingOver is true; otherwise
                                // the cell still changes but reportStatus and the buttons stay as
                                // they were.
                                if (this.IsLoadingOver)
                                {//state为0不用处理
                                    this.reportStatus = "0";
                                    ChangeButtonStatus(this.reportStatus);
                                }
                                break;
                            case "8":
                                // Row 8 uses a code-and-name window over Common.dicSDSQYLX, opened
                                // with the current cell text.
                                JionTheCodeAndNameWindow strategic_emerging_industry = new JionTheCodeAndNameWindow(Common.dicSDSQYLX, text, "企业类型代码及名称", "类型代码", "类型名称");
                                // After ShowDialog returns, ReturnValue is written to the cell as
                                // it stands, so whatever the window leaves there, an empty value
                                // included, replaces the text.
                                strategic_emerging_industry.ShowDialog();
                                (sender as TextBlock).Text = strategic_emerging_industry.ReturnValue;
                                // DataSource index 8 matches row 8; like row 1, it is flagged
                                // Modified whatever the outcome of the dialog.
                                this.Form105081Grid.DataSource[8].BES = BaseEntity.BaseEntityState.Modified;
                                if (this.IsLoadingOver)
                                {//state为0不用处理
                                    this.reportStatus = "0";
                                    ChangeButtonStatus(this.reportStatus);
                                }
                                break;
                        }
                    }
                    // Table 107040 opens its picker only for row 46 in column 2; other rows of
                    // this table are not handled here.
                    if (iscollection.Equals("MSB2016SDSNBA107040") && ColumnIndex.Equals("2") && RowIndex.Equals("46"))//弹出适用性质窗口
                    {
                        // The row is flagged Modified before the dialog opens, so even a cancelled
                        // pick counts as an edit.
                        this.GridA107040.DataSource[int.Parse(RowIndex)].BES = BaseEntity.BaseEntityState.Modified;
                        Dictionary<string, string> diccccc = new Dictionary<string, string>();
                        string strName = "";
                        // A "|" in the text means an earlier pick is already stored, so the
                        // preselection strName is rebuilt from the row's JMXZDM and SWSXDM and
                        // given to dicRemoveNode; otherwise strName stays "" and the parameterless
                        // dicRemoveNode() supplies the list.
                        if (text.IndexOf("|") != -1)
                        {
                            strName = this.GridA107040.DataSource[int.Parse(RowIndex)].JMXZDM + "|" + this.GridA107040.DataSource[int.Parse(RowIndex)].SWSXDM;
                            diccccc = dicRemoveNode(strName);
                        } else
                            diccccc = dicRemoveNode();
                        // The window gets the filtered dictionary, the preselection and
                        // voucherTypeCode, and its answer comes back in ReturnValue.
                        JionTheCodeAndNameWindow JionTheCodeAndNameWindow = new JionTheCodeAndNameWindow(diccccc, strName, "所得税减免税性质代码及名称", "减免税性质代码", "减免税性质名称", voucherTypeCode);
                        JionTheCodeAndNameWindow.ShowDialog();
                        // A non-empty ReturnValue is read as at least four "|"-separated parts;
                        // fewer parts make the indexing below throw into the catch block.
                        if (!string.IsNullOrEmpty(JionTheCodeAndNameWindow.ReturnValue))
                        {
                            if (text.IndexOf("|") != -1)
                            {
                                string[] strArray = JionTheCodeAndNameWindow.ReturnValue.Split('|');
                                // The base is the text before the first "|", so a repeated pick
                                // replaces the old suffix instead of stacking it. Example: text
                                // "Item|A|C|D" and a new answer "E|F|G|H" give XM "Item|E|G|H",
                                // SWSXDM "F" and JMXZDM "E".
                                this.GridA107040.DataSource[int.Parse(RowIndex)].XM = text.Split('|')[0] + "|" + strArray[0] + "|" + strArray[2] + "|" + strArray[3];
                                this.GridA107040.DataSource[int.Parse(RowIndex)].SWSXDM = strArray[1];
                                this.GridA107040.DataSource[int.Parse(RowIndex)].JMXZDM = strArray[0];
                            }
                            else
                            {
                                string[] strArray = JionTheCodeAndNameWindow.ReturnValue.Split('|');
                                // First pick on a plain text: the whole text is the base, so
                                // "Item" with answer "A|B|C|D" becomes XM "Item|A|C|D", SWSXDM "B"
                                // and JMXZDM "A".
                                this.GridA107040.DataSource[int.Parse(RowIndex)].XM = text + "|" + strArray[0] + "|" + strArray[2] + "|" + strArray[3]; ;
                                this.GridA107040.DataSource[int.Parse(RowIndex)].SWSXDM = strArray[1];
                                this.GridA107040.DataSource[int.Parse(RowIndex)].JMXZDM = strArray[0];
                            }
                        }else
                        {
                            // An empty answer strips any earlier pick, leaving XM as only the part
                            // before the first "|".
                            if (text.IndexOf("|") != -1)
                            {
                                this.GridA107040.DataSource[int.Parse(RowIndex)].XM = text.Split('|')[0];
                            }else
                            {
                                this.GridA107040.DataSource[int.Parse(RowIndex)].XM = text;
                            }
                            // Both codes are cleared together so XM and the code fields stay
                            // consistent after an empty answer.
                            this.GridA107040.DataSource[int.Parse(RowIndex)].SWSXDM = "";
                            this.GridA107040.DataSource[int.Parse(RowIndex)].JMXZDM = "";
                        }
                       
                        // As in the 105081 branch, the status reset is gated on IsLoadingOver.
                        if (this.IsLoadingOver)
                        {//state为0不用处理
                            this.reportStatus = "0";
                            ChangeButtonStatus(this.reportStatus);
                        }
                    }
                    //清单表5选择有效日期
                    if (iscollection.Equals("MSBSDSNBA107012"))
                    {
                        // Any column of table 107012 opens the time picker in mode 2, seeded with
                        // the current cell text.
                        TimeChoiceWindow choose = new TimeChoiceWindow("有效期选择", 2,text);
                        choose.ShowDialog();
                        // The result always lands in column "3" of the clicked row, whichever
                        // column was double-clicked, and strRetTime is written whatever its value
                        // after the dialog closes.
                        this.rdgM_SB_SDSNBA107012.SetCellValue(choose.strRetTime, "3", RowIndex);
                        // Same IsLoadingOver gate as the earlier branches.
                        if (this.IsLoadingOver)
                        {//state为0不用处理
                            this.reportStatus = "0";
                            ChangeButtonStatus(this.reportStatus);
                        }
                    }
                    //境外所得详情表1-抵免国别(地区) 
                    //度缴纳可抵免境外所得税表 1-国家（地区）
                    if ((iscollection.Equals("MSBSDSNBA000000MX1") && ColumnIndex.Equals("6")) || (iscollection.Equals("MSBSDSNBA108000") && ColumnIndex.Equals("1")) || (iscollection.Equals("MSBSDSNBA108010") && ColumnIndex.Equals("1")) || (iscollection.Equals("MSBSDSNBA108020") && ColumnIndex.Equals("1")) || (iscollection.Equals("MSBSDSNBA108030") && ColumnIndex.Equals("1")))
                    {
                        // Country and region picker in mode 1 over dicGJZD; it serves column 6 of
                        // MX1 and column 1 of the four 108xxx tables.
                        SDSGLBXZWindow SDSGLBXZWindow1 = new SDSGLBXZWindow(1, dicGJZD, text);
                        //国家字典
                        SDSGLBXZWindow1.ShowDialog();
                        // The answer is read from Common.SDSNBTSZD() after the dialog closes, not
                        // from the window object; null means the picker returned nothing and
                        // nothing below runs.
                        Dictionary<string, string> dicre = Common.SDSNBTSZD();
                        if (dicre != null)
                        {//判断是否有返回值
                            // Here the status reset happens whenever an answer exists, without the
                            // IsLoadingOver check used by the branches above.
                            this.reportStatus = "0";
                            ChangeButtonStatus("0");
                            switch (iscollection)
                            {

                                // Each case picks its grid from the table key; ColumnIndex and
                                // RowIndex pass through unchanged, so the write lands in the
                                // clicked cell.
                                case "MSBSDSNBA000000MX1":
                                    if (dicre.Count > 0)
                                    {
                                        // Only the first dictionary entry is used: its Value is
                                        // shown in the cell and its Key goes to the hidden
                                        // GJZCDDM, while the 108xxx tables store the same key
                                        // under GJDQDM.
                                        this.ShareholderGrid.SetCellValue(dicre.First().Value, ColumnIndex, RowIndex);
                                        this.ShareholderGrid.SetHiddenAttributeValue(dicre.First().Key, RowIndex, "GJZCDDM");
                                    }
                                    else
                                    {
                                        // An empty dictionary means the choice was cleared, so
                                        // both the shown name and the hidden code are set to null.
                                        this.ShareholderGrid.SetCellValue(null, ColumnIndex, RowIndex);
                                        this.ShareholderGrid.SetHiddenAttributeValue(null, RowIndex, "GJZCDDM");
                                    }
                                    break;
                                case "MSBSDSNBA108000":
                                    if (dicre.Count > 0)
                                    {
                                        // Same first-entry rule as MX1, with the code kept in the
                                        // hidden GJDQDM field.
                                        this.GridA108000.SetCellValue(dicre.First().Value, ColumnIndex, RowIndex);
                                        //隐藏列存code
                                        this.GridA108000.SetHiddenAttributeValue(dicre.First().Key, RowIndex, "GJDQDM");
                                    }
                                    else
                                    {
                                        this.GridA108000.SetCellValue(null, ColumnIndex, RowIndex);
                                        this.GridA108000.SetHiddenAttributeValue(null, RowIndex, "GJDQDM");
                                    }
                                    break;
                                case "MSBSDSNBA108010":
                                    if (dicre.Count > 0)
                                    {
                                        // Tables 108010, 108020 and 108030 repeat the 108000
                                        // pattern on their own grids.
                                        this.rdgM_SB_SDSNBA108010.SetCellValue(dicre.First().Value, ColumnIndex, RowIndex);
                                        //隐藏列存code
                                        this.rdgM_SB_SDSNBA108010.SetHiddenAttributeValue(dicre.First().Key, RowIndex, "GJDQDM");
                                    }
                                    else
                                    {
                                        this.rdgM_SB_SDSNBA108010.SetCellValue(null, ColumnIndex, RowIndex);
                                        this.rdgM_SB_SDSNBA108010.SetHiddenAttributeValue(null, RowIndex, "GJDQDM");
                                    }
                                    break;
                                case "MSBSDSNBA108020":
                                    if (dicre.Count > 0)
                                    {
                                        this.rdgM_SB_SDSNBA108020.SetCellValue(dicre.First().Value, ColumnIndex, RowIndex);
                                        //隐藏列存code
                                        this.rdgM_SB_SDSNBA108020.SetHiddenAttributeValue(dicre.First().Key, RowIndex, "GJDQDM");
                                    }
                                    else
                                    {
                                        this.rdgM_SB_SDSNBA108020.SetCellValue(null, ColumnIndex, RowIndex);
                                        this.rdgM_SB_SDSNBA108020.SetHiddenAttributeValue(null, RowIndex, "GJDQDM");
                                    }
                                    break;
                                case "MSBSDSNBA108030":
                                    if (dicre.Count > 0)
                                    {
                                        this.rdgM_SB_SDSNBA108030.SetCellValue(dicre.First().Value, ColumnIndex, RowIndex);
                                        //隐藏列存code
                                        this.rdgM_SB_SDSNBA108030.SetHiddenAttributeValue(dicre.First().Key, RowIndex, "GJDQDM");
                                    }
                                    else
                                    {
                                        this.rdgM_SB_SDSNBA108030.SetCellValue(null, ColumnIndex, RowIndex);
                                        this.rdgM_SB_SDSNBA108030.SetHiddenAttributeValue(null, RowIndex, "GJDQDM");
                                    }
                                    break;

                            }

                        }
                    }

                    // Table 105080, column 12, every row except row 26, opens the
                    // adjustment-reason picker.
                    if (iscollection.Equals("MSBSDSNBA105080") && ColumnIndex.Equals("12") && !RowIndex.Equals("26"))
                    {
                        // Mode 4 over adjustmentReasons; the stored "|"-separated codes are passed
                        // with each "|" replaced by "；", the separator this call hands to the
                        // picker.
                        SDSGLBXZWindow SDSGLBXZWindow1 = new SDSGLBXZWindow(4, adjustmentReasons, text.Replace("|", "；"));
                        //调整原因
                        SDSGLBXZWindow1.ShowDialog();
                        Dictionary<string, string> dicre = Common.SDSNBTSZD();
                        if (dicre != null)
                        {//判断是否有返回值
                            this.reportStatus = "0";
                            ChangeButtonStatus("0");
                            // An answer with entries is stored as codes; an empty answer clears
                            // the cell.
                            if (dicre.Count > 0)
                            {
                                string str = null;
                                // Keys are joined in enumeration order with a trailing "|", for
                                // example keys "01" and "03" give "01|03|".
                                foreach (KeyValuePair<string, string> readInfo1 in dicre)
                                {
                                    str += readInfo1.Key + "|";
                                }
                                // The trailing "|" is cut off, giving "01|03"; str cannot be null
                                // here because Count was checked above.
                                str = str.Substring(0, str.Length - 1);
                                // Only the codes are stored in the cell; no hidden attribute is
                                // set in this branch.
                                this.Form105080Grid.SetCellValue(str, ColumnIndex, RowIndex);
                            }
                            else
                            {
                                this.Form105080Grid.SetCellValue(null, ColumnIndex, RowIndex);
                            }

                        }
                    }

                    //境外所得详情表-境外所得减免企业所得税的优惠方式
                    //度缴纳可抵免境外所得税表2-所得项目
                    if ((iscollection.Equals("MSBSDSNBA000000MX1") && ColumnIndex.Equals("4")) || (iscollection.Equals("MSBSDSNBA000000MX2") && ColumnIndex.Equals("3")))
                    {
                        // Mode 5 over economicNatureMap, for column 4 of MX1 and column 3 of MX2.
                        SDSGLBXZWindow SDSGLBXZWindow1 = new SDSGLBXZWindow(5, economicNatureMap, text);
                        SDSGLBXZWindow1.ShowDialog();
                        Dictionary<string, string> dicre = Common.SDSNBTSZD();
                        if (dicre != null)
                        {//判断是否有返回值
                            this.reportStatus = "0";
                            ChangeButtonStatus("0");
                            switch (iscollection)
                            {
                                case "MSBSDSNBA000000MX1":
                                    if (dicre.Count > 0)
                                    {
                                        // First entry only: the Value is shown and the Key is kept
                                        // in the hidden JJXZDM field.
                                        this.ShareholderGrid.SetCellValue(dicre.First().Value, ColumnIndex, RowIndex);
                                        //隐藏列存code
                                        this.ShareholderGrid.SetHiddenAttributeValue(dicre.First().Key, RowIndex, "JJXZDM");
                                    }
                                    else
                                    {
                                        this.ShareholderGrid.SetCellValue(null, ColumnIndex, RowIndex);
                                        this.ShareholderGrid.SetHiddenAttributeValue(null, RowIndex, "JJXZDM");
                                    }
                                    break;
                                case "MSBSDSNBA000000MX2":
                                    if (dicre.Count > 0)
                                    {
                                        // MX2 writes the same pair into InvestmentGrid.
                                        this.InvestmentGrid.SetCellValue(dicre.First().Value, ColumnIndex, RowIndex);
                                        //隐藏列存code
                                        this.InvestmentGrid.SetHiddenAttributeValue(dicre.First().Key, RowIndex, "JJXZDM");

                                    }
                                    else
                                    {
                                        this.InvestmentGrid.SetCellValue(null, ColumnIndex, RowIndex);
                                        this.InvestmentGrid.SetHiddenAttributeValue(null, RowIndex, "JJXZDM");
                                    }
                                    break;

                            }

                        }
                    }
                    //弹出关联方国家区弹框
                    int Index = 1;
                    //表1-其他事项情况，表4-预约限价，表6-支付情况已按要求填写，表7-A-B，表7-A-V，表8-A-B，表8-A-V
                    if ((ColumnIndex == "3" && iscollection == "MSBNDGLYWWL001") || (ColumnIndex == "2" && iscollection == "MSBNDGLYWWL004MX2") || (ColumnIndex == "2" && iscollection == "MSBNDGLYWWL004MX3") || (ColumnIndex == "2" && iscollection == "MSBNDGLYWWL004MX4") || (ColumnIndex == "2" && iscollection == "MSBNDGLYWWL004MX5") || (ColumnIndex == "2" && iscollection == "MSBNDGLYWWL003MX5") || (ColumnIndex == "2" && iscollection == "MSBNDGLYWWL003MX4") || (ColumnIndex == "2" && iscollection == "MSBNDGLYWWL003MX3") || (ColumnIndex == "2" && iscollection == "MSBNDGLYWWL003MX6") || (ColumnIndex == "3" && iscollection == "MSBNDGLYWWL007MX1") || (ColumnIndex == "3" && iscollection == "MSBNDGLYWWL007MX3") || (ColumnIndex == "2" && iscollection == "MSBNDGLYWWL008MX2"))
                    {
                        // Index is still 1 here, so this related-party country picker runs in mode
                        // 1 over Initdic.
                        SDSGLBXZWindow SDSGLBXZWindow1 = new SDSGLBXZWindow(Index, Initdic, text);//关联方国家确定
                        SDSGLBXZWindow1.ShowDialog();
                        string GJDQ = null;
                        Dictionary<string, string> dicre = Common.SDSNBTSZD();
                        if (dicre != null)
                        {//判断是否有返回值

                            // If more than one entry comes back, the last one enumerated wins,
                            // both for the shown name and for countryRegionCode. countryRegionCode
                            // is a field, so it is reset first and a cleared pick writes null
                            // into GJDQDM for this row.
                            countryRegionCode = null;
                            foreach (KeyValuePair<string, string> readInfo1 in dicre)
                            {
                                GJDQ = readInfo1.Value;
                                countryRegionCode = readInfo1.Key;
                            }
                            switch (iscollection)
                            {
                                case "MSBNDGLYWWL001":
                                    // The whole answer dictionary is kept in the hidden dicXZGJDQ
                                    // before the cell is written. An empty dictionary leaves GJDQ
                                    // and countryRegionCode null, which clears the name and code.
                                    // No branch in this block touches reportStatus or the buttons.
                                    this.rdgM_SB_NDGLYWWL001.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL001.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL001.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL004MX2":
                                    // Each remaining case repeats the same three writes on the
                                    // grid named after its table key.
                                    this.rdgM_SB_NDGLYWWL004MX2.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL004MX2.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL004MX2.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL004MX3":
                                    this.rdgM_SB_NDGLYWWL004MX3.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL004MX3.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL004MX3.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL004MX4":
                                    this.rdgM_SB_NDGLYWWL004MX4.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL004MX4.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL004MX4.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL004MX5":
                                    this.rdgM_SB_NDGLYWWL004MX5.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL004MX5.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL004MX5.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;

                                case "MSBNDGLYWWL003MX3":
                                    this.rdgM_SB_NDGLYWWL003MX3.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL003MX3.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL003MX3.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL003MX4":
                                    this.rdgM_SB_NDGLYWWL003MX4.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL003MX4.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL003MX4.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL003MX5":
                                    this.rdgM_SB_NDGLYWWL003MX5.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL003MX5.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL003MX5.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL003MX6":
                                    this.rdgM_SB_NDGLYWWL003MX6.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL003MX6.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL003MX6.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;

                                case "MSBNDGLYWWL007MX1":
                                    this.rdgM_SB_NDGLYWWL007MX1.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL007MX1.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL007MX1.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL007MX3":
                                    this.rdgM_SB_NDGLYWWL007MX3.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL007MX3.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL007MX3.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL008MX2":
                                    this.rdgM_SB_NDGLYWWL008MX2.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGJDQ");
                                    this.rdgM_SB_NDGLYWWL008MX2.SetCellValue(GJDQ, ColumnIndex, RowIndex);
                                    this.rdgM_SB_NDGLYWWL008MX2.SetHiddenAttributeValue(countryRegionCode, RowIndex, "GJDQDM");
                                    break;

                            }
                        }
                    }
                    //表1-其他事项情况，相联关系类型
                    if (ColumnIndex == "6" && iscollection == "MSBNDGLYWWL001")
                    {
                        // The relation-type picker for table MSBNDGLYWWL001, column 6, runs in
                        // mode 2 over InitGLLXdic.
                        Index = 2;
                        if (!String.IsNullOrEmpty(text))
                        {
                            // Non-empty text is first converted through Common.StrGLLXvalue with
                            // the same dictionary before being used as the preselection; empty
                            // text is passed as is.
                            text = Common.StrGLLXvalue(text, InitGLLXdic);
                        }
                        SDSGLBXZWindow SDSGLBXZWindow1 = new SDSGLBXZWindow(Index, InitGLLXdic, text);
                        //传入相联关系字典
                        SDSGLBXZWindow1.ShowDialog();
                        string GLLX = null;
                        string GLGXLXDM = null;//传出去解析修改-服务器
                        string GLGXLXMC = null;//显示页面
                        Dictionary<string, string> dicre = Common.SDSNBTSZD();
                        if (dicre != null)
                        {//判断是否有返回值
                            // Three strings are built from every entry. Example: entries "02"→x
                            // and "05"→y give GLLX "xy", GLGXLXDM "02;05;" and GLGXLXMC "B;E;"
                            // before trimming.
                            foreach (KeyValuePair<string, string> readInfo1 in dicre)
                            {
                                GLLX += readInfo1.Value;
                                GLGXLXDM += readInfo1.Key + ";";

                                // Keys "01" to "08" map to the letters A to H in order; any other
                                // key still adds to GLLX and GLGXLXDM but adds no letter.
                                switch (readInfo1.Key)
                                {
                                    case "01":
                                        GLGXLXMC += "A;";
                                        break;
                                    case "02":
                                        GLGXLXMC += "B;";
                                        break;
                                    case "03":
                                        GLGXLXMC += "C;";
                                        break;
                                    case "04":
                                        GLGXLXMC += "D;";
                                        break;
                                    case "05":
                                        GLGXLXMC += "E;";
                                        break;
                                    case "06":
                                        GLGXLXMC += "F;";
                                        break;
                                    case "07":
                                        GLGXLXMC += "G;";
                                        break;
                                    case "08":
                                        GLGXLXMC += "H;";
                                        break;
                                }

                            }
                            //去除最后一个，
                            if (GLGXLXMC != null)
                            {
                                // Cuts the trailing ";", so "B;E;" becomes "B;E".
                                GLGXLXMC = GLGXLXMC.Substring(0, GLGXLXMC.Length - 1);
                            }
                            // If the dictionary is empty, both strings are still null and are
                            // left null, which clears the cell. GLGXLXMC also stays null when no
                            // key is in "01" to "08".
                            if (GLGXLXDM != null)
                            {
                                GLGXLXDM = GLGXLXDM.Substring(0, GLGXLXDM.Length - 1);
                            }
                            // This switch has a single case, and it always matches because the
                            // outer condition already requires table MSBNDGLYWWL001.
                            switch (iscollection)
                            {
                                case "MSBNDGLYWWL001":
                                    // The full dictionary goes to dicXZGLLX, the letters to the
                                    // cell, the joined values to the tooltip and the ";"-separated
                                    // codes to the hidden GLGXLXDM; reportStatus is not changed
                                    // here.
                                    this.rdgM_SB_NDGLYWWL001.SetHiddenAttributeValue(dicre, RowIndex, "dicXZGLLX");
                                    this.rdgM_SB_NDGLYWWL001.SetCellValue(GLGXLXMC, ColumnIndex, RowIndex);//相联关系
                                    this.rdgM_SB_NDGLYWWL001.SetCellTooltip(ColumnIndex, RowIndex,GLLX);
                                    this.rdgM_SB_NDGLYWWL001.SetHiddenAttributeValue(GLGXLXDM, RowIndex, "GLGXLXDM");
                                    break;


                            }

                        }
                    }

                    if (iscollection.Equals("MSBSDSNBAHZNSYBAYHXXQD") && ColumnIndex.Equals("3"))
                    {
                        // Mode 13 over preferentialItems with the extra "glbbnew" argument, for
                        // column 3 of table MSBSDSNBAHZNSYBAYHXXQD.
                        SDSGLBXZWindow SDSGLBXZWindow1 = new SDSGLBXZWindow(13, preferentialItems, text,"glbbnew");
                        SDSGLBXZWindow1.ShowDialog();
                        Dictionary<string, string> dicre = Common.SDSNBTSZD();
                        if (dicre != null)
                        {//判断是否有返回值
                            this.reportStatus = "0";
                            ChangeButtonStatus("0");
                            if (dicre.Count > 0)
                            {
                                // Unlike the country pickers, the cell shows "Key|Value" of the
                                // first entry, while the Key alone goes to the hidden GJZCDDM.
                                this.rdgM_SB_SDSNBAHZNSYBAYHXXQD.SetCellValue(dicre.First().Key + "|" + dicre.First().Value, ColumnIndex, RowIndex);
                                this.rdgM_SB_SDSNBAHZNSYBAYHXXQD.SetHiddenAttributeValue(dicre.First().Key, RowIndex, "GJZCDDM");
                            }
                            else
                            {
                                // An empty answer clears both the cell and the hidden code.
                                this.rdgM_SB_SDSNBAHZNSYBAYHXXQD.SetCellValue(null, ColumnIndex, RowIndex);
                                this.rdgM_SB_SDSNBAHZNSYBAYHXXQD.SetHiddenAttributeValue(null, RowIndex, "GJZCDDM");
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception in the lookups, the parsing or the dialogs is shown through this
                // dialog and is not rethrown, so the edit stops part way and earlier writes stay
                // in place.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            // Reached after both normal completion and a caught error, so null is the only value
            // this method returns.
            return null;
        }

    }
}
