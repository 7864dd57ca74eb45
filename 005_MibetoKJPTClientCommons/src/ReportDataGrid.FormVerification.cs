/*
 * Runs a report's validation rules against the cells of this grid control, and hides or restores
 * its columns. The list form of VerificationForm walks each rule entity. The single-rule form
 * parses the rule's cells and settings, then dispatches on VerType to a strategy: one check, row
 * by row, pairs of rows, table presence, or a date comparison. Those strategies call a cell-level
 * VerificationForm overload and, in several cases, VerificationShowMessage. Results travel as
 * strings in which "100" means passed and a "901|" prefix marks a warning the user refused.
 * Several strategies move rule cells between rows by rewriting RowNumber on the shared
 * CellAttributeEntity objects, so later steps see the rows set by earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportDataGrid
    /// </summary>
    public partial class ReportDataGrid<T> : UserControl
    {
        /// <summary>
        /// 此方法用于指定某列显示或隐藏，但有其它要求，比如宽度要自适应，但是要保留以前的列宽等等
        /// </summary>
        /// <param name="columnNumber">参数数组用于设定要隐藏的列，列的计算依据是从0开始</param>
        /// <param name="isVisible">true:显示，false:不显示</param>
        public void SetColumnVisibility(int[] columnNumber, bool isVisible)
        {
            try
            {
                // Every column index of GridDataGrid is matched against each requested number.
                // Numbers outside the grid's range are ignored, an empty array changes nothing,
                // and a repeated number only repeats the same setting. The same index is used on
                // GridDataTitle and, when the footer is shown, on GridDataFooter, so those grids
                // need at least as many column definitions as GridDataGrid.
                for (int i = 0; i < this.GridDataGrid.ColumnDefinitions.Count; i++)
                {
                    foreach (int c in columnNumber)
                    {
                        if (i == c)
                        {
                            if (isVisible)
                            {
                                // 改成显示时就要用以前的列宽来显示，如果以前的列宽不存在，那就用自动分配的宽度来显示的

                                if (dWidths[i].HasValue)
                                {
                                    // The width saved in dWidths for this index is restored as a
                                    // fixed pixel width on the title and data grids.
                                    // MinColumnWidth is set again so the visible column cannot
                                    // shrink below the usual minimum.
                                    this.GridDataTitle.ColumnDefinitions[i].MinWidth = MinColumnWidth;
                                    this.GridDataTitle.ColumnDefinitions[i].Width = new GridLength(Convert.ToDouble(dWidths[i]));

                                    this.GridDataGrid.ColumnDefinitions[i].Width = new GridLength(Convert.ToDouble(dWidths[i]));
                                    this.GridDataGrid.ColumnDefinitions[i].MinWidth = MinColumnWidth;

                                    // The footer grid is changed only while IsFooterDisplay is
                                    // true; otherwise its column definitions are left as they are.
                                    if (IsFooterDisplay)
                                    {
                                        this.GridDataFooter.ColumnDefinitions[i].MinWidth = MinColumnWidth;
                                        this.GridDataFooter.ColumnDefinitions[i].Width = new GridLength(Convert.ToDouble(dWidths[i]));
                                    }
                                }
                                else
                                {
                                    // Without a saved width the column gets one star unit, so it
                                    // shares the leftover space equally with the other star-sized
                                    // columns of its grid.
                                    this.GridDataTitle.ColumnDefinitions[i].MinWidth = MinColumnWidth;
                                    this.GridDataTitle.ColumnDefinitions[i].Width = new GridLength(1, GridUnitType.Star);

                                    this.GridDataGrid.ColumnDefinitions[i].Width = new GridLength(1, GridUnitType.Star);
                                    this.GridDataGrid.ColumnDefinitions[i].MinWidth = MinColumnWidth;

                                    if (IsFooterDisplay)
                                    {
                                        this.GridDataFooter.ColumnDefinitions[i].MinWidth = MinColumnWidth;
                                        this.GridDataFooter.ColumnDefinitions[i].Width = new GridLength(1, GridUnitType.Star);
                                    }
                                }
                            }
                            else
                            {
                                // Hiding clears MinWidth as well as Width, because WPF never
                                // renders a column narrower than its MinWidth; a zero Width alone
                                // would leave MinColumnWidth showing. dWidths is not written here,
                                // so a width saved earlier is still there when the column is shown
                                // again.
                                this.GridDataTitle.ColumnDefinitions[i].MinWidth = 0;
                                this.GridDataTitle.ColumnDefinitions[i].Width = new GridLength(0);

                                this.GridDataGrid.ColumnDefinitions[i].MinWidth = 0;
                                this.GridDataGrid.ColumnDefinitions[i].Width = new GridLength(0);

                                if (IsFooterDisplay)
                                {

                                    this.GridDataFooter.ColumnDefinitions[i].MinWidth = 0;
                                    this.GridDataFooter.ColumnDefinitions[i].Width = new GridLength(0);
                                }
                            }
                        }
                    }
                }
            }
            catch(System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 当GridView当前显示的内容需要刷新时，直接调用Refresh函数
        /// </summary>
        ///<remarks>比如GridView当前正在显示未审批的申报记录，当前申报记录被审批后，从未审批状态变成审批状态，那么这个时候就可以调用Refresh函数</remarks>
        public void Refresh()
        {

            try
            {
                // Rebinding the current DataSource rebuilds the display from the same data, so
                // changed rows are redrawn without the caller passing the data again.
                this.DataBinding(this.DataSource);
            }
            catch(System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 审核表单
        /// </summary>
        /// <param name="Listsbgyjy">规则校验实体列表</param>
        /// <param name="IsShowMessage">是否显示提示信息</param>
        /// <returns></returns>
        public object VerificationForm(List<Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity> Listsbgyjy,bool IsShowMessage)
        {
            try
            {
                // A missing or empty rule list returns null rather than "100". Callers of this
                // overload can therefore get null, a bool or a string back.
                if (Listsbgyjy == null || Listsbgyjy.Count == 0) return null;
                string RetMessage = null;
                bool IsConfirmed = false;
                foreach (var item in Listsbgyjy)
                {
                    // Each rule is evaluated by the single-rule overload. It returns "100" when
                    // the rule holds, null when the rule has no cells, or otherwise a failure
                    // text.
                    RetMessage = VerificationForm(item, IsShowMessage);
                    if (RetMessage != "100")
                    {
                        // With IsShowMessage false no dialog is shown, and the first result other
                        // than "100", null included, is returned unchanged by the else branch
                        // below.
                        if (IsShowMessage == true)
                        {
                            // A result starting with "901|" comes from VerificationShowMessage
                            // after a warning was already shown and refused. It ends the check
                            // with false without a second dialog.
                            if (!string.IsNullOrEmpty(RetMessage) && RetMessage.Contains("|"))
                            {
                                string sException = RetMessage.Split('|')[0];
                                switch (sException)
                                {
                                    case "901":
                                        return false;
                                }
                            }

                            // QZJY decides how a failure is handled. "0" shows an error and stops
                            // with false, and "1" lets the user choose whether to go on. Any other
                            // value leaves the failure unhandled, and the loop moves to the next
                            // rule.
                            switch (item.QZJY)
                            {
                                case "0":
                                    RetMessage = "不符合规则：" + System.Environment.NewLine + "　　" + RetMessage + "，请检查报表重新填写！";
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, RetMessage, "校验错误", MibetoMessageButtonType.OK, item.XXBM);
                                    return false;
                                case "1":
                                    bool Ispass = false;
                                    // A null result under a warning rule, which the single-rule
                                    // overload returns for a rule without cells, is skipped.
                                    if (RetMessage == null) continue;
                                    // A text containing ';' is a list of segments of the form
                                    // text@option. Take "Differs@Keep/Change/Please correct": it
                                    // shows "Differs" with Keep and Change buttons. A YES answer
                                    // shows "Please correct" and returns false, and any other
                                    // answer moves to the next segment. An option without '/'
                                    // shows the text with OK only, then returns false unless the
                                    // part after the first '_' is "true".
                                    if (RetMessage.Contains(";"))
                                    {
                                        var a = RetMessage.Split(';');
                                        foreach (var b in a)
                                        {
                                            if (!string.IsNullOrWhiteSpace(b))
                                            {
                                                // Each non-blank segment must contain '@', because
                                                // c[1] is read unconditionally and a segment without
                                                // it throws IndexOutOfRangeException.
                                                var c = b.Split('@');
                                                if (!string.IsNullOrWhiteSpace(c[1]) && c[1].Contains("/"))
                                                {
                                                    if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, c[0], "提示", MibetoMessageButtonType.YesAndNO,
                                                        new ButtonMessage()
                                                        {
                                                            yesMessage = c[1].Split('/')[0],
                                                            noMessage = c[1].Split('/')[1]
                                                        }, item.XXBM)
                                                        != MibetoMessageResult.YES)
                                                    {
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        // A third '/'-separated part, when present, is shown
                                                        // as an OK-only notice before the rule fails.
                                                        if (c[1].Split('/').Count() > 2)
                                                        {
                                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, c[1].Split('/')[2], "提示", MibetoMessageButtonType.OK, item.XXBM);
                                                        }
                                                        return false;
                                                    }
                                                }
                                                else
                                                {
                                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, c[0], "提示", MibetoMessageButtonType.OK, item.XXBM);
                                                    if (!string.IsNullOrWhiteSpace(c[1]) && c[1].Contains("_"))
                                                    {
                                                        // Only the text between the first and second '_' is
                                                        // compared with "true", case-insensitively. For
                                                        // "x_True" the segment passes and the next segment
                                                        // is checked.
                                                        if (c[1].Split('_')[1].ToLower() == "true")
                                                        {
                                                            Ispass = true;
                                                            continue;
                                                        }
                                                    }

                                                    return false;
                                                }
                                            }
                                        }
                                        // Ispass is set only by a "_true" segment. In that case
                                        // IsConfirmed is left unchanged and the loop moves to the
                                        // next rule.
                                        if (Ispass) continue;
                                        // Reaching the end without a "_true" segment also moves
                                        // on to the later rules, and the check ends with true.
                                        IsConfirmed = true;
                                        continue;
                                    }
                                    else
                                    {
                                        // A warning without ';' is wrapped in the standard prompt
                                        // and shown as a single Yes/No dialog labelled 确定 and 取消.
                                        RetMessage = "不符合规则：" + System.Environment.NewLine + "　　" + RetMessage + "，点击确认按钮继续， 点击取消按钮检查报表重新填写！";
                                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, RetMessage, "提示", MibetoMessageButtonType.YesAndNO,
                                            new ButtonMessage()
                                            {
                                                yesMessage = "确定",
                                                noMessage = "取消",
                                            },
                                            item.XXBM) == MibetoMessageResult.YES)
                                        {
                                            // Yes moves on to the later rules and the check ends
                                            // with true. Cancel falls through to false.
                                            IsConfirmed = true;
                                            continue;
                                        }
                                    }
                                    // Reached when the user does not answer YES to the single
                                    // warning dialog.
                                    return false;
                            }
                        }
                        else
                        {
                            return RetMessage;
                        }
                    }
                }
                // true means at least one warning was accepted by the user. When every rule passed
                // outright or was skipped, the string "100" is returned instead, so callers must
                // tell a bool from a string.
                if (IsConfirmed) return true;
                return "100";
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 带有设置焦点的表单验证
        /// </summary>
        /// <param name="FouseValue">焦点格式： 99,1,2，此字符串可为空</param>
        /// <param name="iRow">行数==-1时获取焦点行号</param>
        /// <param name="icol">列数==-1时获取焦点列号</param>
        public void VerificationFormFouse(string FouseValue, int iRow = -1, int icol = -1)
        {
            // A blank focus string leaves the selection and focus unchanged.
            if (string.IsNullOrWhiteSpace(FouseValue)) return;
            // Common.VerificationOthers turns the string into an entity whose VerType and Focus
            // are read below.
            Mibeto.KJPT.ClientEntity.VerificationOthersEntity Ver = Common.VerificationOthers(FouseValue);
            switch (Ver.VerType)
            {
                // For VerType "1" the row must come from the caller. With iRow left at -1 the
                // method stops without focusing anything.
                case "1":
                    if (iRow == -1) return; break;

            }
            // Focus is read as tab,row,column; for the form "99,1,2" the tab is "99", the row "1"
            // and the column "2". When iRow or icol is -1 the matching part must exist, or the
            // split index throws.
            string TabName = Ver.Focus.Split(',')[0];
            if (string.IsNullOrWhiteSpace(TabName)) return;
            string SRow = iRow.ToString();
            if (iRow == -1)
            {
                SRow = Ver.Focus.Split(',')[1];
                if (string.IsNullOrWhiteSpace(SRow)) return;
            }
            // iDIndex only checks that the row and column texts parse as integers. The strings
            // SRow and SCol, not the parsed number, are what the cell lookup receives.
            int iDIndex = 0;
            if (!int.TryParse(SRow, out iDIndex))
            {
                return;
            }
            string SCol = icol.ToString();
            if (icol == -1)
            {
                SCol = Ver.Focus.Split(',')[2];
                if (string.IsNullOrWhiteSpace(SCol)) return;
            }
            if (!int.TryParse(SCol, out iDIndex))
            {
                return;
            }
            // The tab is selected before the cell is looked up. When no tab matches, the lookup
            // still runs, with a null TabItem.
            TabItem vTabItem = VerificationSelectTabItem(TabName);
            if (vTabItem != null)
            {
                vTabItem.IsSelected = true;
            }
            Border vBorder = VerificationFindBorder(vTabItem, TabName, SCol, SRow);
            if (vBorder != null)
            {
                // Only a cell that was found gets focus; a missing row or column ends the call
                // without any message.
                SetCellFocus(vBorder);
            }
        }

        public string VerificationForm(Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity sbgyjy, bool IsShowMessage)
        {
            try
            {
                // QZ carries the rule's cells as JSON. A null rule or an empty QZ returns null
                // instead of "100".
                if (sbgyjy == null || string.IsNullOrEmpty(sbgyjy.QZ)) return null;

                // 表格、列的规则，包括viewname和colname
                Mibeto.KJPT.ClientEntity.VerificationOthersEntity Others = Common.VerificationOthers(sbgyjy.JDSZ);
                #region 校验操作
                // ListCell is parsed fresh from QZ on every call, so the RowNumber changes made by
                // the row strategies never carry over into the next evaluation.
                List<CellAttributeEntity> ListCell = Common.JsonToList<CellAttributeEntity>(sbgyjy.QZ);
                if (ListCell == null || ListCell.Count == 0)
                {
                    return null;
                }
                // Starting at "100" makes an unrecognised VerType pass without any check.
                string RetMessage = "100";
                switch (Others.VerType)
                {
                    case "0":
                        // VerType "0" is a single check of the cells at the rows written in QZ,
                        // with -1 for both row arguments.
                        RetMessage = VerificationForm(ListCell, sbgyjy, Others, -1, -1);
                        break;
                    case "1":
                        RetMessage = VerificationFormByRow(ListCell, sbgyjy, Others, IsShowMessage);
                        break;
                    case "101":
                        RetMessage = VerificationFormBy101(ListCell, sbgyjy, Others, IsShowMessage);
                        break;
                    case "102":
                        RetMessage = VerificationFormBy102(ListCell, sbgyjy, Others, IsShowMessage);
                        break;
                    case "103":
                        RetMessage = VerificationFormBy103(ListCell, sbgyjy, Others, IsShowMessage);
                        break;
                    case "104":
                        RetMessage = VerificationFormBy104(ListCell, sbgyjy, Others, IsShowMessage);
                        break;
                    case "105":
                        // Types "105" and "108" compare against SBSSQQ, and "106" and "109"
                        // against SBSSQZ. Both are read from the report status of the selected
                        // enterprise, keyed by QYSH and by the code Common.PZZLDM derives from
                        // F_GNZJ. Types "107" and "110" use the server time. The 105–107 group
                        // checks once and the 108–110 group checks row by row. A missing key or an
                        // unparsable date throws.
                        DateTime SJKSQQTime = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][Common.PZZLDM(sbgyjy.F_GNZJ)].SBSSQQ);
                        RetMessage = VerificationFormByDateTime(ListCell, sbgyjy, Others, SJKSQQTime, IsShowMessage);
                        break;
                    case "106":
                        DateTime SJKSQZTime = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][Common.PZZLDM(sbgyjy.F_GNZJ)].SBSSQZ);
                        RetMessage = VerificationFormByDateTime(ListCell, sbgyjy, Others, SJKSQZTime, IsShowMessage);
                        break;
                    case "107":
                        DateTime SeverTime = Common.GetServerDataTime();
                        RetMessage = VerificationFormByDateTime(ListCell, sbgyjy, Others, SeverTime, IsShowMessage);
                        break;
                    case "108":
                        DateTime SJKSQQTime2 = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][Common.PZZLDM(sbgyjy.F_GNZJ)].SBSSQQ);
                        RetMessage = VerificationFormByDateTimebyRow(ListCell, sbgyjy, Others, SJKSQQTime2, IsShowMessage);
                        break;
                    case "109":
                        DateTime SJKSQZTime2 = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][Common.PZZLDM(sbgyjy.F_GNZJ)].SBSSQZ);
                        RetMessage = VerificationFormByDateTimebyRow(ListCell, sbgyjy, Others, SJKSQZTime2, IsShowMessage);
                        break;
                    case "110":
                        DateTime SeverTime2 = Common.GetServerDataTime();
                        RetMessage = VerificationFormByDateTimebyRow(ListCell, sbgyjy, Others, SeverTime2, IsShowMessage);
                        break;
                }
                #endregion
                return RetMessage;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        private string VerificationFormByRow(List<CellAttributeEntity> ListCell, Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity sbgyjy, Mibeto.KJPT.ClientEntity.VerificationOthersEntity Others, bool IsShowMessage)
        {
            string RetMessage = "100";
            // The row count comes from probing column "1" of the first cell's control. A table
            // with no rows leaves the result at "100".
            int iRows = GetVerificationRows(ListCell[0].UserControlName);
            if (iRows > 0)
            {
                // The rule's own row is checked first, with RowNumber + 1 as the row argument.
                // Further rows are checked only when it passes, or when the user accepts the
                // warning.
                RetMessage = VerificationForm(ListCell, sbgyjy, Others, int.Parse(ListCell[0].RowNumber) + 1, -1);
                RetMessage = VerificationShowMessage(sbgyjy.QZJY, sbgyjy.JDSZ, sbgyjy.XXBM, RetMessage, int.Parse(ListCell[0].RowNumber), IsShowMessage);
                if (RetMessage == "100")
                {

                    // VerValue lists one-based, inclusive row ranges as start,end, separated by
                    // ';'. For "2,4", j takes 1, 2 and 3, which are the zero-based forms of rows 2
                    // to 4.
                    if (!string.IsNullOrWhiteSpace(Others.VerValue))
                    {
                        // 表格规则
                        string[] Rul = Others.VerValue.Split(';');

                        if (Rul != null && Rul.Count() > 0)
                        {
                            foreach (var item in Rul)
                            {
                                var ss = item.Split(',');
                                for (int j = int.Parse(ss[0]) - 1; j < int.Parse(ss[1]); j++)
                                {
                                    // The probe takes ListCell[0]'s last row plus one. From the
                                    // second step on it therefore asks whether row j exists, and
                                    // the range stops early at the first missing row. On the first
                                    // step it tests the row after the rule's own row. Unlike the
                                    // loop below, it probes the first cell's column rather than
                                    // column "1".
                                    Border vBorder = VerificationFindBorder(ListCell[0].ColumnNumber, (int.Parse(ListCell[0].RowNumber) + 1).ToString(), ListCell[0].UserControlName, null);
                                    if (vBorder == null)
                                        break;
                                    else
                                    {
                                        // Only cells in the same control as the first cell move to
                                        // row j. Cells of other controls keep their rows, so each
                                        // row is checked against those fixed cells.
                                        foreach (CellAttributeEntity CellAttribute in ListCell)
                                        {
                                            if (CellAttribute.UserControlName == ListCell[0].UserControlName)
                                            {
                                                CellAttribute.RowNumber = j.ToString();
                                            }
                                        }
                                        RetMessage = VerificationForm(ListCell, sbgyjy, Others, j + 1, -1);
                                        // The first result other than "100", whether a hard
                                        // failure or a refused warning, ends the whole range
                                        // check.
                                        RetMessage = VerificationShowMessage(sbgyjy.QZJY, sbgyjy.JDSZ, sbgyjy.XXBM, RetMessage, j, IsShowMessage);
                                        if (RetMessage != "100")
                                            return RetMessage;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without VerValue every following row is checked. Each pass moves the
                        // same-control cells down one row, and the loop ends when the next row has
                        // no cell in column "1" or a row fails.
                        while (true)
                        {
                            #region 验证表格
                            Border vBorder = VerificationFindBorder("1", (int.Parse(ListCell[0].RowNumber) + 1).ToString(), ListCell[0].UserControlName, null);
                            if (vBorder == null)
                                break;
                            else
                            {
                                foreach (CellAttributeEntity CellAttribute in ListCell)
                                {
                                    if (CellAttribute.UserControlName == ListCell[0].UserControlName)
                                    {
                                        CellAttribute.RowNumber = (int.Parse(CellAttribute.RowNumber) + 1).ToString();
                                    }
                                }
                                RetMessage = VerificationForm(ListCell, sbgyjy, Others, int.Parse(ListCell[0].RowNumber) + 1, -1);
                                RetMessage = VerificationShowMessage(sbgyjy.QZJY, sbgyjy.JDSZ, sbgyjy.XXBM, RetMessage, int.Parse(ListCell[0].RowNumber), IsShowMessage);
                                if (RetMessage != "100")
                                    return RetMessage;
                            }
                            #endregion
                        }
                    }
                }
            }
            return RetMessage;
        }

        public string VerificationShowMessage(string QZJY, string JDSZ, string XXBM, string RetMessage, int RowNumber, bool IsShowMessage)
        {
            // A pass is returned as "100" before QZJY is looked at.
            if (RetMessage == "100") return "100";
            // QZJY "0" returns the failure text unchanged, "1" turns it into a warning, and any
            // other value converts the failure into "100".
            switch (QZJY)
            {
                case "0":
                    return RetMessage;
                case "1":
                    RetMessage = "不符合规则：" + System.Environment.NewLine + "　　" + RetMessage + "，点击确认按钮继续， 点击取消按钮检查报表重新填写！";
                    // With IsShowMessage true, a YES answer accepts the warning and returns "100".
                    // Any other answer, or no dialog at all, returns the wrapped text prefixed
                    // with "901|", which the list overload turns into false when messages are
                    // shown.
                    if (IsShowMessage == true)
                    {
                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, RetMessage, "提示", MibetoMessageButtonType.YesAndNO,
                                   new ButtonMessage()
                                   {
                                       yesMessage = "确定",
                                       noMessage = "取消",
                                   },
                                   XXBM) == MibetoMessageResult.YES)
                        {
                            return "100";
                        }
                        return "901|" + RetMessage;
                    }
                    return "901|" + RetMessage;
            }
            return "100";
        }
        /// <summary>
        /// 获取表格行数
        /// </summary>
        ///<remarks> 表格未找到时默认从 0 开始</remarks>
        /// <param name="UserControlName"></param>
        /// <returns></returns>
        public int GetVerificationRows(string UserControlName)
        {
            // Rows are counted from 0 upward while column "1" of the control has a cell, so the
            // result is the length of the unbroken run from row 0. With rows 0, 1 and 2 present it
            // returns 3; with no row 0 it returns 0 even if later rows exist.
            int iRow = 0;
            while (true)
            {
                Border vBorder = VerificationFindBorder("1", iRow.ToString(), UserControlName, null);
                if (vBorder == null)
                {
                    break;
                }
                iRow++;
            }
            return iRow;
        }
        /// <summary>
        /// 验证表格行。根据行数重新创建一个新的CellAttributeEntity规则集合。
        /// </summary>
        /// <param name="ListCell"></param>
        /// <param name="NowRow"></param>
        /// <returns></returns>
        private List<CellAttributeEntity> VerificationFormNextRow(List<CellAttributeEntity> ListCell, int NowRow)
        {

            // The returned list holds new objects, so later row changes on it do not touch
            // ListCell. Only RowNumber, ColumnNumber, HiddenAttributeName, DecimalDigits and
            // UserControlName are copied.
            List<CellAttributeEntity> ListCellTemp = new List<CellAttributeEntity>();
            if (ListCell == null || ListCell.Count == 0) return ListCellTemp;
            // For any NowRow other than 0, the source cells themselves are first moved down one
            // row. Calling with 0, 1, 2 in turn therefore walks the originals one row per call: a
            // rule starting at rows 0 and 1 gives copies at rows 1 and 2 on the second call.
            if (NowRow != 0)
            {
                foreach (CellAttributeEntity Cell in ListCell)
                {
                    Cell.RowNumber = (int.Parse(Cell.RowNumber) + 1).ToString();
                    CellAttributeEntity CellEntity = new CellAttributeEntity();
                    CellEntity.RowNumber = Cell.RowNumber;
                    CellEntity.ColumnNumber = Cell.ColumnNumber;
                    CellEntity.HiddenAttributeName = Cell.HiddenAttributeName;
                    CellEntity.DecimalDigits = Cell.DecimalDigits;
                    CellEntity.UserControlName = Cell.UserControlName;
                    ListCellTemp.Add(CellEntity);
                }
            }
            else
            {
                foreach (CellAttributeEntity Cell in ListCell)
                {
                    CellAttributeEntity CellEntity = new CellAttributeEntity();
                    CellEntity.RowNumber = Cell.RowNumber;
                    CellEntity.ColumnNumber = Cell.ColumnNumber;
                    CellEntity.HiddenAttributeName = Cell.HiddenAttributeName;
                    CellEntity.DecimalDigits = Cell.DecimalDigits;
                    CellEntity.UserControlName = Cell.UserControlName;
                    ListCellTemp.Add(CellEntity);
                }
            }
            return ListCellTemp;
        }
        /// <summary>
        /// 验证表格（表格任意两行之间的校验）
        /// </summary>
        /// <param name="ListCell"></param>
        /// <param name="sbgyjy"></param>
        /// <param name="Others"></param>
        /// <param name="IsShowMessage"></param>
        /// <returns></returns>
        private string VerificationFormBy101(List<CellAttributeEntity> ListCell, Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity sbgyjy, Mibeto.KJPT.ClientEntity.VerificationOthersEntity Others, bool IsShowMessage)
        {
            string RetMessage = "100";
            // 获取表格行数
            int iRows = GetVerificationRows(ListCell[0].UserControlName);
            // A pair needs at least two rows; with fewer rows the rule passes.
            if (iRows > 1)
            {
                // i takes each row and j each later row. The copied cells are moved so that their
                // rows follow i and j as described below.
                for (int i = 0; i < iRows; i++)
                {
                    var ListCellTemp = VerificationFormNextRow(ListCell, i);
                    for (int j = i + 1; j < iRows; j++)
                    {
                        // After the first j, cells not on row i move down one row, while cells on
                        // row i stay fixed as one side of the pair. For a rule whose cells start
                        // at rows 0 and 1 and i = 0, the pairs are (0,1), (0,2), (0,3) and so on.
                        if (j != i + 1)
                        {
                            foreach (CellAttributeEntity cell in ListCellTemp)
                            {
                                if (int.Parse(cell.RowNumber) != i)
                                {
                                    cell.RowNumber = (int.Parse(cell.RowNumber) + 1).ToString();
                                }
                            }
                        }
                        // i + 1 and j + 1 are passed as the two row arguments. The first failing
                        // pair that is not accepted ends the check.
                        RetMessage = VerificationForm(ListCellTemp, sbgyjy, Others, i + 1, j + 1);
                        RetMessage = VerificationShowMessage(sbgyjy.QZJY, sbgyjy.JDSZ, sbgyjy.XXBM, RetMessage, int.Parse(ListCell[0].RowNumber), IsShowMessage);
                        if (RetMessage != "100")
                        {
                            return RetMessage;
                        }
                    }
                }
            }
            return RetMessage;
        }
        private string VerificationFormBy102(List<CellAttributeEntity> ListCell, Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity sbgyjy, Mibeto.KJPT.ClientEntity.VerificationOthersEntity Others, bool IsShowMessage)
        {
            // This rule passes if any row satisfies it. The rule's own row is checked first, other
            // rows are tried only when that fails, and the first passing row returns "100". When
            // every row fails, the last failure text is returned without going through
            // VerificationShowMessage.
            string RetMessage = VerificationForm(ListCell, sbgyjy, Others, int.Parse(ListCell[0].RowNumber) + 1, -1);
            // JSGZL is read as "{n:…", and n is the index in ListCell of the cell that moves
            // between rows; for example, "{1:…" moves the second cell. This parse runs even when
            // the first check passes, so JSGZL must always have that form.
            int Zd101Count = int.Parse(sbgyjy.JSGZL.Replace("{", "").Split(':')[0]);
            if (RetMessage != "100")
            {
                if (!string.IsNullOrWhiteSpace(Others.VerValue))
                {
                    // 表格规则
                    string[] Rul = Others.VerValue.Split(';');
                    if (Rul != null && Rul.Count() > 0)
                    {
                        foreach (var item in Rul)
                        {
                            var ss = item.Split(',');
                            // Here the range end is exclusive and the start row is skipped, so
                            // "1,5" tries only j = 1, 2 and 3.
                            for (int j = int.Parse(ss[0]) - 1; j < int.Parse(ss[1]) - 1; j++)
                            {
                                if (j == int.Parse(ss[0]) - 1) continue;
                                Border vBorder = VerificationFindBorder("1", (int.Parse(ListCell[0].RowNumber) + 1).ToString(), ListCell[0].UserControlName, null);
                                if (vBorder == null)
                                    break;
                                else
                                {
                                    ListCell[Zd101Count].RowNumber = j.ToString();
                                    RetMessage = VerificationForm(ListCell, sbgyjy, Others, j + 1, -1);
                                    if (RetMessage == "100")
                                    {
                                        return RetMessage;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without VerValue the chosen cell moves down one row at a time until its next
                    // row has no cell in column "1".
                    while (true)
                    {
                        Border vBorder = VerificationFindBorder("1", (int.Parse(ListCell[Zd101Count].RowNumber) + 1).ToString(), ListCell[Zd101Count].UserControlName, null);
                        if (vBorder == null)
                            break;
                        else
                        {
                            ListCell[Zd101Count].RowNumber = (int.Parse(ListCell[Zd101Count].RowNumber) + 1).ToString();
                            RetMessage = VerificationForm(ListCell, sbgyjy, Others, int.Parse(ListCell[Zd101Count].RowNumber) + 1, -1);
                            if (RetMessage == "100")
                            {
                                return RetMessage;
                            }
                        }
                    }
                }
            }
            return RetMessage;
        }
        /// <summary>
        /// 103 特定业务器校验；（表格存在 则不校验；表格不存在 则进行规则校验）
        /// </summary>
        /// <param name="ListCell"></param>
        /// <param name="sbgyjy"></param>
        /// <param name="Others"></param>
        /// <param name="IsShowMessage"></param>
        /// <returns></returns>
        private string VerificationFormBy103(List<CellAttributeEntity> ListCell, Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity sbgyjy, Mibeto.KJPT.ClientEntity.VerificationOthersEntity Others, bool IsShowMessage)
        {
            string RetMessage = "100";
            foreach (var item in ListCell)
            {
                // Every cell's control must have a visible tab. If any tab is missing or
                // collapsed, the rule is not applied and "100" is returned.
                TabItem TabAttribute = VerificationSelectTabItem(item.UserControlName);
                if (TabAttribute == null || TabAttribute.Visibility == Visibility.Collapsed)
                {
                    return RetMessage;
                }
            }
            // When every tab is shown, a table with no row 0 fails with XXNR, and a table with
            // rows passes.
            int iRow = GetVerificationRows(ListCell[0].UserControlName);
            if (iRow <= 0)
            {
                RetMessage = sbgyjy.XXNR;
            }
            return RetMessage;
        }
        /// <summary>
        /// 验证表格值（表格任意两行之间的值校验）
        /// </summary>
        /// <param name="ListCell"></param>
        /// <param name="sbgyjy"></param>
        /// <param name="Others"></param>
        /// <param name="IsShowMessage"></param>
        /// <returns></returns>
        private string VerificationFormBy104(List<CellAttributeEntity> ListCell, Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity sbgyjy, Mibeto.KJPT.ClientEntity.VerificationOthersEntity Others, bool IsShowMessage)
        {
            string RetMessage = "100";
            // 获取表格行数
            int iRows = GetVerificationRows(ListCell[0].UserControlName);
            if (iRows > 1)
            {
                // Row pairs follow the same scheme as in VerificationFormBy101, but the values are
                // compared here instead of by the cell-level overload.
                for (int i = 0; i < iRows; i++)
                {
                    var ListCellTemp = VerificationFormNextRow(ListCell, i);
                    for (int j = i + 1; j < iRows; j++)
                    {
                        if (j != i + 1)
                        {
                            foreach (CellAttributeEntity cell in ListCellTemp)
                            {
                                if (int.Parse(cell.RowNumber) != i)
                                {
                                    cell.RowNumber = (int.Parse(cell.RowNumber) + 1).ToString();
                                }
                            }
                        }

                        #region 2016.4.21 修改
                        /********为修正校验表格行校验错误，批量校验更改为行校验 ********/
                        Dictionary<string, CellAttributeEntity> ListCellDic = new Dictionary<string, CellAttributeEntity>(); ;
                        foreach (CellAttributeEntity Cell in ListCellTemp)
                        {
                            // Dictionary.Add throws ArgumentException when two cells give the same
                            // GetCellAttributeName, so a rule's cells must have distinct names.
                            ListCellDic.Add(Cell.GetCellAttributeName(), Cell);
                        }

                        ThroughVerificationFormCell(ref ListCellDic);

                        var VerfiParam = new List<object>();
                        VerfiParam.Add(i + 1);
                        VerfiParam.Add(j + 1);

                        // Only the first two cells of ListCellTemp are compared. Under GZ "2" the
                        // first pair of equal non-blank values returns "100"; if no such pair
                        // exists, XXNR is returned after all pairs. Under GZ "5", equal non-blank
                        // values fail.
                        switch (sbgyjy.GZ)
                        {
                            case "2":
                                if (!string.IsNullOrWhiteSpace(ListCellTemp[0].VerificationValue) && !string.IsNullOrWhiteSpace(ListCellTemp[1].VerificationValue))
                                {
                                    if (ListCellTemp[0].VerificationValue == ListCellTemp[1].VerificationValue)
                                    {
                                        return "100";
                                    }
                                }
                                break;
                            case "5":
                                if (!string.IsNullOrWhiteSpace(ListCellTemp[0].VerificationValue) && !string.IsNullOrWhiteSpace(ListCellTemp[1].VerificationValue))
                                {
                                    if (ListCellTemp[0].VerificationValue == ListCellTemp[1].VerificationValue)
                                    {
                                        // XXNR is formatted with {0} as i + 1 and {1} as j + 1, so
                                        // "rows {0} and {1}" becomes "rows 2 and 4" for i = 1 and
                                        // j = 3.
                                        if (!sbgyjy.XXNR.Contains("{") || VerfiParam.Count == 0)
                                        {
                                            RetMessage = sbgyjy.XXNR;
                                        }
                                        else
                                        {
                                            RetMessage = string.Format(sbgyjy.XXNR, VerfiParam.ToArray());
                                        }

                                        // A warning rule accepted by the user becomes "100" here,
                                        // so the search goes on to the next pair.
                                        RetMessage = VerificationShowMessage(sbgyjy.QZJY, sbgyjy.JDSZ, sbgyjy.XXBM, RetMessage, int.Parse(ListCell[0].RowNumber), IsShowMessage);
                                    }
                                }
                                break;
                        }
                        if (RetMessage != "100")
                        {
                            return RetMessage;
                        }
                        #endregion
                    }
                }
                // GZ values other than "2" and "5" pass. A table of fewer than two rows passes for
                // every GZ.
                switch (sbgyjy.GZ)
                {
                    case "2":
                        return sbgyjy.XXNR;
                }
            }
            return RetMessage;
        }
        /// <summary>
        /// 验证日期比较（相等或大于开始日期等）
        /// </summary>
        /// <param name="ListCell"></param>
        /// <param name="sbgyjy"></param>
        /// <param name="date"></param>
        /// <param name="IsShowMessage"></param>
        /// <returns></returns>
        private string VerificationFormByDateTime(List<CellAttributeEntity> ListCell, Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity sbgyjy, Mibeto.KJPT.ClientEntity.VerificationOthersEntity Others, DateTime date, bool IsShowMessage)
        {
            string RetMessage = "100";
            Dictionary<string, CellAttributeEntity> ListCellDic = new Dictionary<string, CellAttributeEntity>();
            foreach (CellAttributeEntity Cell in ListCell)
            {
                ListCellDic.Add(Cell.GetCellAttributeName(), Cell);
            }
            // ThroughVerificationFormCell is given the cells keyed by name, and only the first
            // dictionary entry's Value is then compared with the date.
            ThroughVerificationFormCell(ref ListCellDic);
            var firstCell = ListCellDic.First();
            // A first-cell value of 0 skips every comparison, so the rule passes.
            if (firstCell.Value.Value != 0)
            {
                // The date is turned into the eight-digit number yyyyMMdd, so the cell value must
                // use the same form for the comparison to follow day order. The rule fails with
                // XXNR when the value is at or before the date for GZ "0", at or after it for "1",
                // different for "2", before for "3", after for "4", and equal for "5". Other GZ
                // values pass.
                switch (sbgyjy.GZ)
                {
                    case "0":
                        if (ListCellDic.First().Value.Value <= (double.Parse(date.ToString("yyyyMMdd"))))
                        {
                            return sbgyjy.XXNR;
                        }
                        break;
                    case "1":
                        if (ListCellDic.First().Value.Value >= (double.Parse(date.ToString("yyyyMMdd"))))
                        {
                            return sbgyjy.XXNR;
                        }
                        break;
                    case "2":
                        if (ListCellDic.First().Value.Value != (double.Parse(date.ToString("yyyyMMdd"))))
                        {
                            return sbgyjy.XXNR;
                        }
                        break;
                    case "3":
                        if (ListCellDic.First().Value.Value < (double.Parse(date.ToString("yyyyMMdd"))))
                        {
                            return sbgyjy.XXNR;
                        }
                        break;
                    case "4":
                        if (ListCellDic.First().Value.Value > (double.Parse(date.ToString("yyyyMMdd"))))
                        {
                            return sbgyjy.XXNR;
                        }
                        break;
                    case "5":
                        if (ListCellDic.First().Value.Value == (double.Parse(date.ToString("yyyyMMdd"))))
                        {
                            return sbgyjy.XXNR;
                        }
                        break;
                }
            }

            return RetMessage;
        }
        /// <summary>
        /// 验证表格日期比较（相等或大于开始日期等）
        /// </summary>
        /// <param name="ListCell"></param>
        /// <param name="sbgyjy"></param>
        /// <param name="date"></param>
        /// <param name="IsShowMessage"></param>
        /// <returns></returns>
        private string VerificationFormByDateTimebyRow(List<CellAttributeEntity> ListCell, Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity sbgyjy, Mibeto.KJPT.ClientEntity.VerificationOthersEntity Others, DateTime date, bool IsShowMessage)
        {
            string RetMessage = "100";
            // 获取表格行数
            int iRows = GetVerificationRows(ListCell[0].UserControlName);

            // VerValue ranges here are one-based and inclusive, as in VerificationFormByRow, and
            // each row is checked without first probing whether it exists.
            if (!string.IsNullOrWhiteSpace(Others.VerValue))
            {
                // 表格规则
                string[] Rul = Others.VerValue.Split(';');

                if (Rul != null && Rul.Count() > 0)
                {
                    foreach (var item in Rul)
                    {
                        var ss = item.Split(',');
                        for (int j = int.Parse(ss[0]) - 1; j < int.Parse(ss[1]); j++)
                        {
                            foreach (CellAttributeEntity CellAttribute in ListCell)
                            {
                                if (CellAttribute.UserControlName == ListCell[0].UserControlName)
                                {
                                    CellAttribute.RowNumber = j.ToString();
                                }
                            }

                            // The first failing row is returned at once, with {0} in XXNR replaced
                            // by the one-based row. XXNR may therefore use only {0}, or
                            // string.Format throws FormatException.
                            RetMessage = VerificationFormByDateTime(ListCell, sbgyjy, Others, date, IsShowMessage);
                            if (RetMessage != "100")
                            {
                                var RetMessageParam1 = new List<object>();
                                RetMessageParam1.Add(j + 1);
                                return string.Format(RetMessage, RetMessageParam1.ToArray());
                            }
                        }
                    }
                }
            }
            else
            {
                // Without VerValue, rows 0 through iRows are checked, where iRows is the count
                // from GetVerificationRows. The same-control cells are set to each row in turn.
                for (int i = 0; i <= iRows; i++)
                {
                    foreach (CellAttributeEntity CellAttribute in ListCell)
                    {
                        if (CellAttribute.UserControlName == ListCell[0].UserControlName)
                        {
                            CellAttribute.RowNumber = i.ToString();
                        }
                    }

                    RetMessage = VerificationFormByDateTime(ListCell, sbgyjy, Others, date, IsShowMessage);
                    if (RetMessage != "100")
                    {
                        var RetMessageParam = new List<object>();
                        RetMessageParam.Add(i + 1);
                        return string.Format(RetMessage, RetMessageParam.ToArray());
                    }
                }
            }
            return RetMessage;
        }
    }
}
