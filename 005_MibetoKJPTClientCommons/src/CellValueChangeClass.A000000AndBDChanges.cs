/*
 * Keeps the check cells and derived code fields of the A000000 report and of the annual
 * form-selection report consistent after a user edits a cell, and recalculates parts of the
 * A202000_2 and A102030 grids. The change handlers take the edited row and column as strings, plus
 * the new value. They look up the grid by report name in a dictionary of grids and write
 * "True"/"False" text and the code fields L30 and L31 straight into the grid's DataSource rows,
 * which are the only state they share. In the A000000 handler the exclusion rules run before the
 * code derivation, so the codes match the cells as those rules leave them. The 109 routine works
 * out the small-enterprise choice from industry code, a monthly average, headcount and assets, and
 * writes it back through SetCellValue. The other helpers rebalance allocation amounts and lock all
 * but one amount row.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class CellValueChangeClass
    {
        #region  A000000 单元格处理
        //V41198
        //申请暂不缴纳（单元格变灰色）
        public static void SetCellValueA00000ForUnCheck(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Builds a name-to-grid map from dicReports, whose inner entries pair an SB_BBMBEntity
            // report definition (the key) with its grid (the value); grids are keyed by ITEMNANE.
            Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
            // Every inner dictionary of every report is walked; the outer string keys play no part
            // in the result.
            foreach (KeyValuePair<string, Dictionary<object, object>> item in dicReports)
            {
                foreach (KeyValuePair<object, object> field in item.Value)
                {
                    SB_BBMBEntity bbmb = field.Key as SB_BBMBEntity;
                    // When several entries share an ITEMNANE, only the first one met is kept and
                    // later ones are skipped, so Add never meets a duplicate key.
                    if (!reportList.ContainsKey(bbmb.ITEMNANE))
                    {
                        ReportDataGrid<SB_MBBEntity> report = field.Value as ReportDataGrid<SB_MBBEntity>;
                        reportList.Add(bbmb.ITEMNANE, report);
                    }
                }
            }
            if (reportList != null)
            {
                ReportDataGrid<SB_MBBEntity> rdgA1000 = null;
                // Without an A000000 grid the method does nothing; with it, row 10 is put into the
                // same state that CellValueChange_NewA000000 gives it when the row 10 column 4
                // selection is empty.
                if (reportList.ContainsKey("A000000"))
                {
                    rdgA1000 = reportList["A000000"];
                    // Arguments are column then row, so this locks columns 7, 8 and 9 of row 10,
                    // the same cells the change handler unlocks once a real selection is made.
                    rdgA1000.SetCellIsReadOnly("7", "10", true);
                    rdgA1000.SetCellIsReadOnly("8", "10", true);
                    rdgA1000.SetCellIsReadOnly("9", "10", true);
                    // Clearing L4 empties the row 10 column 4 selection that those three locked
                    // cells depend on.
                    rdgA1000.DataSource[10].L4 = "";
                    // Only a stored "True" is turned into "False"; null, empty or other text in L9
                    // and L7 is left untouched.
                    if (!string.IsNullOrEmpty(rdgA1000.DataSource[10].L9) && rdgA1000.DataSource[10].L9 == "True") //初创科技
                    {
                        rdgA1000.DataSource[10].L9 = "False";
                    }
                    if (!string.IsNullOrEmpty(rdgA1000.DataSource[10].L7) && rdgA1000.DataSource[10].L7 == "True")
                    {
                        rdgA1000.DataSource[10].L7 = "False";
                    }
                }
            }
        }
        #region A000000新版
        /// <summary>
        /// 用于处理A000000的日常事务
        /// </summary>
        /// <param name="dicReports">所有数据</param>
        /// <param name="row">修改的行号</param>
        /// <param name="colum">修改的列号</param>
        /// <param name="reportName">报表名字</param>
        /// <param name="value">传过来的值</param>
        public static void CellValueChange_NewA000000(string PZZLDM, string GNZJ, Dictionary<string, Dictionary<object, object>> dicReports, string row, string colum, string reportName, object value, Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            try
            {
                #region
                // rdg stays null when reportList lacks A000000, and the rules below use it without
                // a check, so callers must pass a list holding that grid. row is matched as text
                // and also, through Convert.ToInt32, used as the DataSource index, so screen row
                // "2" is DataSource[2].
                ReportDataGrid<SB_MBBEntity> rdg = null;
                if (reportList.ContainsKey("A000000"))
                {
                    rdg = reportList["A000000"];
                }
                #endregion
                //首位第二行是否为小微企业相关互斥操作
                if (value.ToString() == "True")
                {
                    //首位第二行和第一行 第9 10列
                    if (row.Equals("2") || row.Equals("3"))
                    {
                        // Rows 2 and 3 each hold a yes/no pair in columns 9 and 10, and ticking
                        // one clears the other. For example, value "True" with row "2" and colum
                        // "9" sets DataSource[2].L10 to "False".
                        if (colum == "9")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L10 = "False";
                        }
                        else if (colum == "10")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L9 = "False";
                        }

                    }
                }
                //弹框提示是否修改小微企业
                if (row.Equals("2") || row.Equals("3")) //选择国家限制或禁止的情况下，不允许为小微企业
                {
                    // The confirmation applies only to ticking column 9 of rows 2 and 3; the
                    // message text shown depends on which of the two rows was edited.
                    if (colum.Equals("9"))
                    {
                        //首位第一行小微企业为 L9否
                        #region 弹出提示框
                        string L9 = rdg.DataSource[Convert.ToInt32(row)].L9;
                        string L10 = rdg.DataSource[Convert.ToInt32(row)].L10;
                        //如果选择非小微企业 之前的情况 小微企业 且 （是:L9 是：L10）
                        //提示文字
                        if (value.Equals("True"))
                        {
                            // This branch is reached only when value is itself the string "True",
                            // because object.Equals is used here instead of the ToString
                            // comparison used by the other rules.
                            string shuomingmes = "";
                            if (row == "2")
                            {
                                shuomingmes = "您选择了从事国家限制或禁止行业，将不能享受小微企业优惠，点击“确定”继续修改；点击“取消”放弃修改。";
                            }
                            else if (row == "3")
                            {
                                shuomingmes = "108采用一般企业财务报表格式（2018年版）选择“是”时，A100000第10行“营业利润”直接填列，不再由第1行至第9行计算得出，请确认是否修改！点击“确定”继续修改；点击“取消”放弃修改。";
                            }
                            // Answering NO puts the pair back to column 10 ticked and column 9
                            // cleared, undoing the tick; any other answer keeps column 9 ticked
                            // and column 10 cleared, the state the first block already produced.
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage,
                                shuomingmes,
                                "温馨提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }) == MibetoMessageResult.NO)
                            {
                                rdg.DataSource[Convert.ToInt32(row)].L10 = "True";
                                rdg.DataSource[Convert.ToInt32(row)].L9 = "False";
                            }
                            else
                            {
                                rdg.DataSource[Convert.ToInt32(row)].L9 = "True";
                                rdg.DataSource[Convert.ToInt32(row)].L10 = "False";
                            }
                        }
                        #endregion
                    }
                }

                // On an untick in rows 2 or 3 the unticked cell is written back to "True" unless
                // the other cell of the pair already reads "True". So unticking column 9 while L10
                // is "False" leaves L9 "True" again, and an untick only sticks once the other cell
                // is ticked.
                if (value.ToString() == "False")//首位第二行小微企业相关互斥操作
                {
                    if (row.Equals("2") || row.Equals("3"))
                    {

                        string L9 = rdg.DataSource[Convert.ToInt32(row)].L9;
                        string L10 = rdg.DataSource[Convert.ToInt32(row)].L10;
                        //取消第二行的“是”选择，“否”自动勾选；同样取消第二行的“否”选择，“是”自动勾选
                        if (colum.Equals("9"))
                        {
                            // The test is "not True", so a null or empty value in column 10 also
                            // counts as unticked and triggers the restore.
                            if (L10 != "True") //objOld 第10行未选择
                            {
                                rdg.DataSource[Convert.ToInt32(row)].L9 = "True"; //选中本行第9列
                            }
                        }
                        else if (colum.Equals("10"))
                        {
                            // Mirror of the column 9 rule: column 10 is restored unless column 9
                            // reads "True".
                            if (L9 != "True") //objOld 第09行未选择
                            {
                                rdg.DataSource[Convert.ToInt32(row)].L10 = "True"; //选中本行第10列
                            }
                        }
                    }
                }
                //反选该复选框，当前表二格式，该复选框必须是选中状态
                #region
                //第四行和第五行小微企业相关互斥操作
                if (value.ToString() == "True" && row.Equals("4"))
                {
                    // Row 4 columns 4 and 5 are a pair that clear each other on tick; unlike the
                    // other groups, unticking either one is never reverted.
                    if (colum == "4")//小型微利企业
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L5 = "False";
                    }
                    else if (colum == "5")//大型企业
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L4 = "False";
                    }
                }
                //第4行和第8、9、10行的相关互斥操作
                if (value.ToString() == "True" && row.Equals("4"))
                {
                    // Row 4 columns 8, 9 and 10 form a group of three in which a tick clears the
                    // other two.
                    if (colum == "8")//营改增
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L9 = "False";
                        rdg.DataSource[Convert.ToInt32(row)].L10 = "False";
                    }
                    else if (colum == "9")//科技型中小
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L8 = "False";
                        rdg.DataSource[Convert.ToInt32(row)].L10 = "False";
                    }
                    else if (colum == "10")//集成电路生产企业
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L8 = "False";
                        rdg.DataSource[Convert.ToInt32(row)].L9 = "False";
                    }
                }
                //第4行的反选操作
                if (value.ToString() == "False" && row.Equals("4"))
                {
                    // Unticking a row 4 group cell restores it only when the other two read
                    // exactly "False"; if either is null or empty, the untick stands.
                    string L8 = rdg.DataSource[Convert.ToInt32(row)].L8;
                    string L9 = rdg.DataSource[Convert.ToInt32(row)].L9;
                    string L10 = rdg.DataSource[Convert.ToInt32(row)].L10;
                    if (colum.Equals("8"))
                    {
                        if (L9 == "False" && L10 == "False")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L8 = "True";
                        }
                    }
                    else if (colum.Equals("9"))
                    {
                        // Example: with L8 and L10 both "False", unticking column 9 writes "True"
                        // back into L9, so one cell of the group stays ticked.
                        if (L8 == "False" && L10 == "False")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L9 = "True";
                        }
                    }
                    else if (colum.Equals("10"))
                    {
                        if (L8 == "False" && L9 == "False")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L10 = "True";
                        }
                    }
                }
                //第7行的互斥操作
                if (row.Equals("7"))
                {
                    // Row 7 columns 4, 6 and 9 follow the same three-way rule: a tick clears the
                    // other two, and an untick is reverted only when both others read "False".
                    if (value.ToString() == "True")
                    {
                        if (colum == "4")//符合条件
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L6 = "False";
                            rdg.DataSource[Convert.ToInt32(row)].L9 = "False";
                        }
                        else if (colum == "6")//不符合条件
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L4 = "False";
                            rdg.DataSource[Convert.ToInt32(row)].L9 = "False";
                        }
                        else if (colum == "9")//年度中间终止
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L4 = "False";
                            rdg.DataSource[Convert.ToInt32(row)].L6 = "False";
                        }
                    }
                    if (value.ToString() == "False")
                    {
                        string L4 = rdg.DataSource[Convert.ToInt32(row)].L4;
                        string L6 = rdg.DataSource[Convert.ToInt32(row)].L6;
                        string L9 = rdg.DataSource[Convert.ToInt32(row)].L9;
                        if (colum.Equals("4"))
                        {
                            if (L6 == "False" && L9 == "False")
                            {
                                rdg.DataSource[Convert.ToInt32(row)].L4 = "True";
                            }
                        }
                        else if (colum.Equals("6"))
                        {
                            if (L4 == "False" && L9 == "False")
                            {
                                rdg.DataSource[Convert.ToInt32(row)].L6 = "True";
                            }
                        }
                        else if (colum.Equals("9"))
                        {
                            if (L4 == "False" && L6 == "False")
                            {
                                rdg.DataSource[Convert.ToInt32(row)].L9 = "True";
                            }
                        }
                    }
                }
                #endregion
                //根据行与列进行固定属性修改
                #region
                //修改L30的固定内容
                if (row.Equals("3") && colum == "4")
                {
                    // For row 3 column 4, the first three characters of the chosen text decide
                    // L30. Three listed prefixes give "1" and one other gives "2"; any other
                    // prefix leaves L30 unchanged. The text needs at least three characters for
                    // Substring(0, 3).
                    if (value != "")
                    {
                        if (value.ToString().Substring(0, 3).Equals("410") || value.ToString().Substring(0, 3).Equals("460") || value.ToString().Substring(0, 3).Equals("500"))
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "1"; //如果是控股企业和股份有限或*已上市
                        }
                        else if (value.ToString().Substring(0, 3).Equals("200"))
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "2";
                        }
                    }
                }
                //修改L31的固定内容
                if (row.Equals("3") && (colum == "9" || colum == "10"))
                {
                    // Runs after the pair rules, so L31 reflects the pair's final state: 1 for
                    // column 9, 2 for column 10, 0 for neither. For example, answering NO in the
                    // dialog leaves L10 "True", so L31 becomes "2".
                    if (rdg.DataSource[3].L9 == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L31 = "1";
                    }
                    else if (rdg.DataSource[3].L10 == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L31 = "2";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L31 = "0";
                    }
                }
                //修改L30的固定内容
                if (row.Equals("4"))
                {
                    // Row 4 column 4 sets L30 to 1 on tick and 0 on untick; ticking column 5 sets
                    // 0, and unticking column 5 leaves L30 as it was.
                    if (colum == "4")
                    {
                        if (value.ToString() == "True")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                        }
                        else
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                        }
                    }
                    else if (colum == "5")
                    {
                        if (value.ToString() == "True")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                        }
                    }
                }
                //修改L31的固定内容
                if (row.Equals("4"))
                {
                    if (colum == "8" || colum == "9" || colum == "10")
                    {
                        // Row 4 L31 takes the first "True" among L8, L9 and L10, in that order, as
                        // 1, 2 or 3. The group rules above clear the others on each tick, so the
                        // order only matters if the row already held several ticks.
                        if (rdg.DataSource[4].L8 == "True")
                        {
                            rdg.DataSource[4].L31 = "1";
                        }
                        else if (rdg.DataSource[4].L9 == "True")
                        {
                            rdg.DataSource[4].L31 = "2";
                        }
                        else if (rdg.DataSource[4].L10 == "True")
                        {
                            rdg.DataSource[4].L31 = "3";
                        }
                        else
                        {
                            // Reached when none of the three reads "True", for instance after an
                            // untick that the group rule let stand because another cell was null.
                            rdg.DataSource[4].L31 = "0";
                        }
                    }

                }
                //修改L30的固定内容
                if (row.Equals("6") && colum == "4")
                {
                    // Row 6 column 4 copies its tick into L30 as 1 or 0, with any value other than
                    // "True" counting as 0; row 8 column 4 below works the same way.
                    if (value.ToString() == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                    }
                }
                //修改L30的固定内容
                if (row.Equals("7"))
                {
                    if (colum == "4" || colum == "6" || colum == "9")
                    {
                        // Row 7 code is 1 for column 4, 2 for column 6 and 0 otherwise. Ticking
                        // column 9 clears columns 4 and 6, so the code becomes 0.
                        if (rdg.DataSource[7].L4 == "True")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                        }
                        else if (rdg.DataSource[7].L6 == "True")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "2";
                        }
                        else
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                        }
                    }
                }
                //修改L30的固定内容
                if (row.Equals("8") && colum == "4")
                {
                    if (value.ToString() == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                    }
                }
                //修改L30的固定内容
                if (row.Equals("8") && colum == "9")
                {
                    // Row 8 columns 4 and 9 both write the same L30, so whichever of the two was
                    // edited last decides it.
                    if (value.ToString() == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                    }
                }
                //修改L30的固定内容
                if (row.Equals("10") && colum == "4")
                {
                    // For row 10 column 4, a non-empty text gives L30 1 for two listed prefixes
                    // and 0 for all others, again needing at least three characters.
                    if (!string.IsNullOrEmpty(value.ToString()))
                    {
                        if (value.ToString().Substring(0, 3).Equals("500") || value.ToString().Substring(0, 3).Equals("600"))
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                        }
                        else
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                        }
                    }
                    else
                    {
                        // Empty text gives "0", the same as an unlisted prefix.
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                    }
                }
                //修改L30的固定内容
                if (row.Equals("15"))
                {
                    if (colum == "4" || colum == "5")
                    {
                        // Row 15 L30 is 1 if column 4 reads "True", else 2 if column 5 does, else
                        // 0. These two columns have no exclusion rule, so column 4 wins when both
                        // are ticked.
                        if (rdg.DataSource[Convert.ToInt32(row)].L4 == "True")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                        }
                        else if (rdg.DataSource[Convert.ToInt32(row)].L5 == "True")
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "2";
                        }
                        else
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                        }
                    }
                }
                if (row.Equals("15") && colum == "9")
                {
                    // Row 15 column 9 sets L31 to 1 when the text contains "0100" anywhere, not
                    // only at the start, and to 0 otherwise or when the text is empty.
                    if (!string.IsNullOrEmpty(value.ToString()))
                    {
                        if (value.ToString().Contains("0100"))
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L31 = "1";
                        }
                        else
                        {
                            rdg.DataSource[Convert.ToInt32(row)].L31 = "0";
                        }
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L31 = "0";
                    }
                }
                // Rows 17 to 20 share one pattern: column 4 drives L30 as 1 for "True" and 0 for
                // anything else; row 17 has no column 9 rule.
                if (row.Equals("17") && colum == "4")
                {
                    if (value.ToString() == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                    }
                }
                if (row.Equals("18") && colum == "4")
                {
                    if (value.ToString() == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                    }
                }
                // For rows 18 to 20, column 9 writes L31 and leaves L30 alone, so each of these
                // rows carries two independent codes.
                if (row.Equals("18") && colum == "9")
                {
                    if (value.ToString() == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L31 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L31 = "0";
                    }
                }
                if (row.Equals("19") && colum == "4")
                {
                    if (value.ToString() == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                    }
                }
                if (row.Equals("19") && colum == "9")
                {
                    if (value.ToString() == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L31 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L31 = "0";
                    }
                }
                if (row.Equals("20") && colum == "4")
                {
                    if (value.ToString() == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                    }
                }
                if (row.Equals("20") && colum == "9")
                {
                    if (value.ToString() == "True")
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L31 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L31 = "0";
                    }
                }
                #endregion
                // For row 10 column 4 the selection is read back from DataSource[10].L4 rather
                // than from value, so the grid must already hold the new text. An empty, null or
                // "请选择" selection locks columns 7 to 9 of row 10 and unticks L9 and L7; a real
                // selection unlocks those cells.
                if (reportList.ContainsKey("A000000") && row.Equals("10") && colum.Equals("4"))
                {
                    string wz = rdg.DataSource[10].L4;
                    //是否科技型中小企业之间；选否 全部置为空
                    if (wz == null || wz == "" || wz.Contains("请选择"))
                    {
                        //固定不能选择   
                        rdg.SetCellIsReadOnly("7", "10", true);
                        rdg.SetCellIsReadOnly("8", "10", true);
                        rdg.SetCellIsReadOnly("9", "10", true);
                        if (!string.IsNullOrEmpty(rdg.DataSource[10].L9) && rdg.DataSource[10].L9 == "True") //初创科技
                        {
                            rdg.DataSource[10].L9 = "False";
                        }
                        if (!string.IsNullOrEmpty(rdg.DataSource[10].L7) && rdg.DataSource[10].L7 == "True")
                        {
                            rdg.DataSource[10].L7 = "False";
                        }
                    }
                    else
                    {
                        // Unlocking leaves the current L7, L8 and L9 values as they are.
                        rdg.SetCellIsReadOnly("7", "10", false);
                        rdg.SetCellIsReadOnly("8", "10", false);
                        rdg.SetCellIsReadOnly("9", "10", false);
                    }
                }

                // For row 3 column 4 the chosen text is compared with DataSource[3].L27, a
                // comma-separated record whose fields at indexes 1 and 2 are used. Once L27
                // contains a comma it must have at least three fields, and the chosen text at
                // least three characters.
                if (reportList.ContainsKey("A000000") && row.Equals("3") && colum.Equals("4") && value != null && value != "")
                {
                    #region
                    string zyxx = rdg.DataSource[3].L27;
                    string kjzd = value.ToString();
                    if (!kjzd.Contains("请选择"))
                    {
                        if (zyxx != null && zyxx != "" && zyxx.Contains(","))
                        {
                            string kjzd1 = zyxx.Split(',')[1];
                            string kjzd2 = zyxx.Split(',')[2];
                            string kjzdDM = kjzd.Substring(0, 3);
                            bool isbegintips = false;
                            // A warning is due when field 2 is "101" and the chosen prefix is none
                            // of the five listed codes, or when field 2 is not "101" and field 1
                            // differs from the prefix. Example: L27 "a,310,205" with a choice
                            // starting "120" warns, since "205" is not "101" and "310" differs
                            // from "120".
                            if (kjzd2 == "101" && kjzdDM != "110" && kjzdDM != "120" && kjzdDM != "130" && kjzdDM != "140" && kjzdDM != "150")
                            {
                                isbegintips = true;
                            }
                            if (kjzd2 != "101" && kjzd1 != kjzdDM)
                            {
                                isbegintips = true;
                            }
                            if (isbegintips)
                            {
                                string mess = "您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过“财务会计制度备案”进行修改！";
                                // The message only informs; the selection and the L30 code set
                                // above are kept.
                                Common.ShowMesssgeBoxMibeto(mess);
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 用于处理109财会小企业小型微利企业是否
        /// </summary>
        /// <param name="reportList"></param>
        /// <param name="strA100000_23">取文件时传入A100000-23的值 月平均值</param>
        public static void CellValueChange_NewA000000_109(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList, string strA100000_23)
        {
            try
            {
                // Unlike the change handlers, this method indexes A000000 directly, so a missing
                // grid throws KeyNotFoundException, which the catch passes on.
                ReportDataGrid<SB_MBBEntity> rdgA1000 = reportList["A000000"];
                //是否小微企业= (企业从业人数<=80，资产总额<=一百万)||(企业从业人数<=100，资产总额<=三百万)
                string jezd = "0"; //月平均值
                // With no average passed in, it is read from DataSource[22].L4 (row 23) of the
                // grid stored under the key "A100000 ", including its trailing space. A missing
                // grid or an empty cell gives "0".
                if (string.IsNullOrEmpty(strA100000_23)) //为空从页面取，否则取传入的值
                {
                    if (reportList.ContainsKey("A100000 "))
                    {
                        ReportDataGrid<SB_MBBEntity> rdgA100000 = reportList["A100000 "];
                        jezd = rdgA100000.DataSource[22].L4; //第23行
                    }
                    if (string.IsNullOrEmpty(jezd))
                    {
                        jezd = "0"; //0
                    }
                }
                else
                {
                    jezd = strA100000_23;
                }
                // Inputs come from fixed cells of A000000: industry code from row 0 L4, economic
                // type from row 2 L4, headcount from row 1 L9 and assets from row 1 L4, the last
                // two through StrToDoubleTableValue.
                string strSSHYSSYH42020MXDM = rdgA1000.DataSource[0].L4; //A 所属行业
                string strJJLXDM = rdgA1000.DataSource[2].L4; //J 经济类型代码
                double writeRDQYCYRYS = StrToDoubleTableValue(rdgA1000.DataSource[1].L9); //写入的从业人员
                double writeRDQYZZC = StrToDoubleTableValue(rdgA1000.DataSource[1].L4); //写入的资产总计
                bool isXWQY = false;
                // With an empty industry code nothing is written, so row 4 keeps its current
                // choice.
                if (!string.IsNullOrEmpty(strSSHYSSYH42020MXDM))
                {
                    strSSHYSSYH42020MXDM = strSSHYSSYH42020MXDM.Substring(0, 3);
                    // Only three industry prefixes can qualify; for any other prefix isXWQY stays
                    // false and row 4 is switched to column 5.
                    if (strSSHYSSYH42020MXDM == "100" || strSSHYSSYH42020MXDM == "210" || strSSHYSSYH42020MXDM == "230")
                    {
                        // The economic type text is cut at the first '|'. The first entry of the
                        // returned map decides the thresholds, so that map must not be empty,
                        // because First throws on an empty sequence.
                        Dictionary<string, string> hyzbqyCol = Common.GetHyLXForSSYHMXDM(strJJLXDM.Split('|')[0]);
                        // jezd must parse as a number, and an average above 1000000 rules the flag
                        // out.
                        if (double.Parse(jezd) <= 1000000)
                        {
                            // Column 10 of row 2 must also be ticked for the enterprise to
                            // qualify.
                            if (rdgA1000.GetCheckBox("10", "2").IsChecked == true) //所属行业类型
                            {
                                // Key "01" allows up to 100 staff and assets up to 3000; any other
                                // key allows up to 80 and 1000. Example: 90 staff with assets of
                                // 2500 qualify under "01" but not otherwise, since 90 exceeds 80.
                                if (hyzbqyCol.First().Key.Equals("01")) //工业企业
                                {
                                    if (Convert.ToDecimal(writeRDQYCYRYS) <= 100
                                     && Convert.ToDecimal(writeRDQYZZC) <= 3000)
                                    {
                                        isXWQY = true;
                                    }
                                }
                                else
                                {
                                    if (Convert.ToDecimal(writeRDQYCYRYS) <= 80
                                     && Convert.ToDecimal(writeRDQYZZC) <= 1000)
                                    {
                                        isXWQY = true;
                                    }
                                }
                            }
                        }
                    }
                    // Arguments are value, column, row. A qualifying result ticks row 4 column 4
                    // only; a non-qualifying one unticks column 4 and ticks column 5.
                    if (isXWQY)
                    {
                        rdgA1000.SetCellValue("True", "4", "4", true, true);
                    }
                    else
                    {
                        rdgA1000.SetCellValue("False", "4", "4", true, true);
                        rdgA1000.SetCellValue("True", "5", "4", true, true);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passing an empty average makes the main overload read it from the A100000 grid.
        /// </summary>
        public static void CellValueChange_NewA000000_109(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            CellValueChange_NewA000000_109(reportList, "");
        }
        #endregion
        #endregion
        #region MainWindow.xaml.cs 变更事件处理
        #region TableValueChnaged - SL
        /// <summary>
        /// 用于处理BD的日常事务
        /// </summary>
        /// <param name="dicReports">所有数据</param>
        /// <param name="row">修改的行号</param>
        /// <param name="colum">修改的列号</param>
        /// <param name="reportName">报表名字</param>
        /// <param name="value">传过来的值</param>
        public static void CellValueChange_NewBD(string PZZLDM, string GNZJ, Dictionary<string, Dictionary<object, object>> dicReports, string row, string colum, string reportName, object value, Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            try
            {
                #region
                // The form-selection grid is found by its report name; when it is missing, or the
                // edit is not in column 3, the method changes nothing.
                ReportDataGrid<SB_MBBEntity> rdg = null;
                if (reportList.ContainsKey("企业所得税年度纳税申报表填报表单"))
                {
                    rdg = reportList["企业所得税年度纳税申报表填报表单"];
                }
                #endregion
                //修复搜索选择列报错
                if (rdg != null && colum == "3")
                {
                    #region 百分比表格
                    //修改L30的固定内容
                    if (value.ToString() == "True")
                    {
                        // Each edited row's L30 first mirrors its own column 3 tick: "1" for
                        // "True", "0" for any other value. The linked rows are handled after that.
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "1";
                    }
                    else
                    {
                        rdg.DataSource[Convert.ToInt32(row)].L30 = "0";
                    }
                    #region 互斥事件处理
                    //修改L30的固定内容
                    if (value.ToString() == "True")
                    {
                        // Ticking a child row ticks its parent's column 3 box and sets the
                        // parent's L30 to 1: rows 9 to 20 lead to row 8, rows 23 and 24 to 22,
                        // rows 28 and 29 to 27, and rows 32 to 34 to 31.
                        switch (row)
                        {
                            case "9":
                            case "10":
                            case "11":
                            case "12":
                            case "13":
                            case "14":
                            case "15":
                            case "16":
                            case "17":
                            case "18":
                            case "19":
                            case "20":
                                {
                                    rdg.GetCheckBox("3", "8").IsChecked = true;
                                    rdg.DataSource[8].L30 = "1";
                                    break;
                                }
                            case "23":
                            case "24":
                                {
                                    rdg.GetCheckBox("3", "22").IsChecked = true;
                                    rdg.DataSource[22].L30 = "1";
                                    break;
                                }
                            case "28":
                            case "29":
                                {
                                    rdg.GetCheckBox("3", "27").IsChecked = true;
                                    rdg.DataSource[27].L30 = "1";
                                    break;
                                }
                            case "32":
                            case "33":
                            case "34":
                                {
                                    rdg.GetCheckBox("3", "31").IsChecked = true;
                                    rdg.DataSource[31].L30 = "1";
                                    break;
                                }

                        }
                    }
                    //修改L30的固定内容
                    if (value.ToString() == "False")
                    {
                        // Unticking parent rows 22, 27 or 31 unticks their children and sets the
                        // children's L30 to 0, using the same groups as the tick rule.
                        switch (row)
                        {
                            case "22":
                                {
                                    rdg.GetCheckBox("3", "23").IsChecked = false;
                                    rdg.GetCheckBox("3", "24").IsChecked = false;
                                    rdg.DataSource[23].L30 = "0";
                                    rdg.DataSource[24].L30 = "0";
                                    break;
                                }
                            case "27":
                                {
                                    rdg.GetCheckBox("3", "28").IsChecked = false;
                                    rdg.GetCheckBox("3", "29").IsChecked = false;
                                    rdg.DataSource[28].L30 = "0";
                                    rdg.DataSource[29].L30 = "0";
                                    break;
                                }
                            case "31":
                                {
                                    rdg.GetCheckBox("3", "32").IsChecked = false;
                                    rdg.GetCheckBox("3", "33").IsChecked = false;
                                    rdg.GetCheckBox("3", "34").IsChecked = false;
                                    rdg.DataSource[32].L30 = "0";
                                    rdg.DataSource[33].L30 = "0";
                                    rdg.DataSource[34].L30 = "0";
                                    break;
                                }
                        }
                    }

                    // Rows 35 and 36 always follow each other: ticking or unticking either one
                    // does the same to the other, L30 included.
                    if (row == "35")
                    {
                        if (value.ToString() == "True")
                        {
                            rdg.GetCheckBox("3", "36").IsChecked = true;
                            rdg.DataSource[36].L30 = "1";
                        }
                        else if (value.ToString() == "False")
                        {
                            rdg.GetCheckBox("3", "36").IsChecked = false;
                            rdg.DataSource[36].L30 = "0";
                        }
                    }
                    if (row == "36")
                    {
                        if (value.ToString() == "True")
                        {
                            rdg.GetCheckBox("3", "35").IsChecked = true;
                            rdg.DataSource[35].L30 = "1";
                        }
                        else if (value.ToString() == "False")
                        {
                            rdg.GetCheckBox("3", "35").IsChecked = false;
                            rdg.DataSource[35].L30 = "0";
                        }
                    }
                    #endregion
                    //修改L30的固定内容
                    if (value.ToString() == "True")
                    {
                        // Rows 6 and 7 clear each other when either is ticked.
                        if (row.Equals("6"))
                        {
                            rdg.GetCheckBox("3", "7").IsChecked = false;
                        }
                        if (row.Equals("7"))
                        {
                            rdg.GetCheckBox("3", "6").IsChecked = false;
                        }
                    }
                    //修改L30的固定内容
                    if (value.ToString() == "True")
                    {
                        // Rows 2 and 4 form one pair and rows 3 and 5 another. Ticking a row of a
                        // pair ticks its partner and row 7 and clears the other pair and row 6.
                        // Only the check boxes are set; L30 of those rows is not written here.
                        // Example: ticking row 3 ticks 5 and 7 and clears 2, 4 and 6.
                        if (row.Equals("2"))
                        {
                            rdg.GetCheckBox("3", "4").IsChecked = true;
                            rdg.GetCheckBox("3", "7").IsChecked = true;
                            rdg.GetCheckBox("3", "3").IsChecked = false;
                            rdg.GetCheckBox("3", "5").IsChecked = false;
                            rdg.GetCheckBox("3", "6").IsChecked = false;
                        }
                        if (row.Equals("4"))
                        {
                            rdg.GetCheckBox("3", "2").IsChecked = true;
                            rdg.GetCheckBox("3", "7").IsChecked = true;
                            rdg.GetCheckBox("3", "3").IsChecked = false;
                            rdg.GetCheckBox("3", "5").IsChecked = false;
                            rdg.GetCheckBox("3", "6").IsChecked = false;
                        }
                        if (row.Equals("3"))
                        {
                            rdg.GetCheckBox("3", "5").IsChecked = true;
                            rdg.GetCheckBox("3", "7").IsChecked = true;
                            rdg.GetCheckBox("3", "2").IsChecked = false;
                            rdg.GetCheckBox("3", "4").IsChecked = false;
                            rdg.GetCheckBox("3", "6").IsChecked = false;
                        }
                        if (row.Equals("5"))
                        {
                            rdg.GetCheckBox("3", "3").IsChecked = true;
                            rdg.GetCheckBox("3", "7").IsChecked = true;
                            rdg.GetCheckBox("3", "2").IsChecked = false;
                            rdg.GetCheckBox("3", "4").IsChecked = false;
                            rdg.GetCheckBox("3", "6").IsChecked = false;
                        }
                        // Ticking row 6 clears both pairs; the rule above has already cleared row
                        // 7, so row 6 ends up the only tick among rows 2 to 7.
                        if (row.Equals("6"))
                        {
                            rdg.GetCheckBox("3", "2").IsChecked = false;
                            rdg.GetCheckBox("3", "4").IsChecked = false;
                            rdg.GetCheckBox("3", "3").IsChecked = false;
                            rdg.GetCheckBox("3", "5").IsChecked = false;
                        }
                    }

                    // Unticking a paired row unticks only its partner; row 7 stays as it is.
                    if (value.ToString() == "False")
                    {
                        if (row.Equals("2"))
                        {
                            rdg.GetCheckBox("3", "4").IsChecked = false;
                        }
                        if (row.Equals("4"))
                        {
                            rdg.GetCheckBox("3", "2").IsChecked = false;
                        }
                        if (row.Equals("3"))
                        {
                            rdg.GetCheckBox("3", "5").IsChecked = false;
                        }
                        if (row.Equals("5"))
                        {
                            rdg.GetCheckBox("3", "3").IsChecked = false;
                        }
                    }
                    #endregion
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 高级信息模版
        /// <summary>
        /// A202000  自动计算L列，N列和页脚
        /// </summary>
        /// <param name="reportList"></param>
        private static void SetA202000FPBL(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            try
            {
                // Both A202000 and A202000_2 must be present, since they are indexed directly.
                ReportDataGrid<SB_MBBEntity> rdgA2020000 = reportList["A202000"];
                ReportDataGrid<SB_MBBEntity> rdgA2020002 = reportList["A202000_2"];
                ReportDataGrid<SB_MBBEntity> rdgA200000_2 = null;
                if (reportList.ContainsKey("A200000_6"))
                {
                    rdgA200000_2 = reportList["A200000_6"];
                }
                // rdgA200000_2 stays null when A200000_6 is absent, and then nothing is
                // calculated.
                if (rdgA200000_2 != null && rdgA200000_2.DataSource[0].L31 == "1")
                {
                    // Allocation runs only when row 0 L31 of A200000_6 is "1" and A202000_2 has
                    // rows.
                    if (rdgA2020002.DataSource.Count > 0)
                    {
                        // M_Total sums the ratios in L6, T_Total sums the amounts written to L7,
                        // and bqjmsr holds the income from row 0 L4 of A202000; an empty income
                        // stays 0.
                        double M_Total = 0;  //页脚的数值
                        double T_Total = 0;
                        double bqjmsr = 0;
                        //拿到A2020000的营业收入
                        if (rdgA2020000 != null)
                        {
                            if (rdgA2020000.DataSource.Count > 0)
                            {
                                if (rdgA2020000.DataSource[0].L4 != null && rdgA2020000.DataSource[0].L4 != "")
                                {
                                    if (rdgA2020000.DataSource[0].L4.Contains(","))
                                    {
                                        // Commas are stripped because the income text may carry
                                        // group separators before double.Parse reads it.
                                        bqjmsr = double.Parse(rdgA2020000.DataSource[0].L4.Replace(",", ""));
                                    }
                                    else
                                    {
                                        bqjmsr = double.Parse(rdgA2020000.DataSource[0].L4);
                                    }
                                }
                            }
                        }
                        if (rdgA2020002 != null)
                        {
                            if (rdgA2020002.DataSource.Count > 0)
                            {
                                foreach (var item in rdgA2020002.DataSource)
                                {
                                    // Rows marked REMOVED are left out of every sum and are not
                                    // rewritten.
                                    if (item.BES != BaseEntity.BaseEntityState.REMOVED)
                                    {
                                        double Ksb = 0;

                                        // An empty ratio counts as 0, and the row still receives
                                        // an L7 of "0.00".
                                        if (!string.IsNullOrEmpty(item.L6))
                                        {
                                            Ksb = double.Parse(item.L6);

                                        }
                                        M_Total += Ksb;
                                        // L7 is the ratio times the income, formatted with two
                                        // decimals and group separators. T_Total adds that rounded
                                        // text back after stripping commas, so it sums the amounts
                                        // as shown rather than the exact products.
                                        item.L7 = (Ksb * bqjmsr).ToString("N2");
                                        if (!string.IsNullOrEmpty(item.L7))
                                        {
                                            T_Total += double.Parse(item.L7.Replace(",", ""));
                                        }
                                    }
                                }
                                // When the ratios total 1, the rounding remainder goes to the last
                                // active row with a nonzero ratio: its L7 becomes the income minus
                                // all other rows' L7. Example: income 100 with ratios
                                // 0.3333333333, 0.3333333333 and 0.3333333334 gives 33.33 each;
                                // the last becomes 100 − 66.66 = 33.34.
                                if (M_Total == 1 || M_Total.ToString("N10") == "1.0000000000")
                                {
                                    // Rows whose ratio is empty or the exact text "0.0000000000"
                                    // cannot take the remainder.
                                    SB_MBBEntity sB_MBBEntity = rdgA2020002.DataSource.FindLast(p => p.BES != BaseEntity.BaseEntityState.REMOVED && !string.IsNullOrEmpty(p.L6) && p.L6 != "0.0000000000");
                                    double tempTPTotal = rdgA2020002.DataSource.Sum(p => p.BES == BaseEntity.BaseEntityState.REMOVED || string.IsNullOrEmpty(p.L7) ? 0 : double.Parse(p.L7.Replace(",", "")));
                                    if (sB_MBBEntity != null && !string.IsNullOrEmpty(sB_MBBEntity.L7))
                                    {
                                        tempTPTotal = tempTPTotal - double.Parse(sB_MBBEntity.L7.Replace(",", ""));
                                        sB_MBBEntity.L7 = (Math.Round(bqjmsr - tempTPTotal, 2)).ToString("N2");
                                    }
                                    rdgA2020002.SetCellValue(rdgA2020002.GetCellValue("6", "0", true), "6", "0", true, true);
                                    // In this balanced case the ratio footer shows the ratio total
                                    // and the amount footer shows the income itself rather than
                                    // T_Total, so it agrees with the adjusted rows (1.0000000000
                                    // and 100.00 in the example).
                                    rdgA2020002.SetFooterCellValue("6", "0", M_Total.ToString("N10"));
                                    rdgA2020002.SetFooterCellValue("7", "0", bqjmsr.ToString("N2"));
                                }
                                else
                                {
                                    // Otherwise each footer is written only when its total is
                                    // positive, so a zero total leaves whatever text the footer
                                    // had before.
                                    if (M_Total > 0)
                                    {
                                        rdgA2020002.SetFooterCellValue("6", "0", M_Total.ToString("N10"));
                                    }
                                    if (T_Total > 0)
                                    {
                                        rdgA2020002.SetFooterCellValue("7", "0", T_Total.ToString("N2"));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A102030只能编辑一行，动态修改单元格是否为只读，最终选中那行能编辑，未选中行则不能编辑
        /// </summary>
        /// <param name="rdgA20103"></param>
        public static void SetA102030IsReadOnly(ReportDataGrid<SB_MBBEntity> rdgA20103)
        {
            // A null grid is ignored.
            if (rdgA20103 != null)
            {
                // Scans rows 1 to 27 of column 3 and keeps the first row whose text is neither "0"
                // nor "0.00"; any other text, "0.000" for instance, counts as an amount.
                int updateRowData = -1;
                for (int i = 1; i < 28; i++)
                {
                    string str = rdgA20103.GetCellValue("3", i.ToString(), false);
                    if (str != "0" && str != "0.00")
                    {
                        updateRowData = i;
                        break;
                    }
                }
                // With an amount row found, that row alone is editable and the other 26 rows are
                // locked, rows 2, 3 and 23 to 27 included. Example: an amount in row 5 unlocks row
                // 5 and locks rows 1 to 4 and 6 to 27.
                for (int i = 1; i < 28; i++)
                {
                    if (updateRowData != -1)
                    {
                        if (updateRowData == i)
                        {
                            //有金额的行，设置能编辑
                            rdgA20103.SetCellIsReadOnly("3", i.ToString(), false);
                        }
                        else
                        {
                            //无金额的行，设置不能编辑
                            rdgA20103.SetCellIsReadOnly("3", i.ToString(), true);
                        }
                    }
                    else
                    {//没有金额时，单元格均能编辑
                        // Without any amount, every row except 2, 3 and 23 to 27 is unlocked;
                        // those seven keep whatever read-only state they already had.
                        if (i != 2 && i != 3 && i != 23 && i != 24 && i != 25 && i != 26 && i != 27)
                        {
                            rdgA20103.SetCellIsReadOnly("3", i.ToString(), false);
                        }

                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
