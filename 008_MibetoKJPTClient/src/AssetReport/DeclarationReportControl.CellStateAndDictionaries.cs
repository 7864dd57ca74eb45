/*
 * Sets which cells in the declaration report grids can be edited and what tooltips they show,
 * restyles the workflow buttons for a status code, and builds code-to-name dictionaries from
 * parameter lookups. SetCellReadOnly_2017 locks fixed columns row by row, skipping a fixed set of
 * rows in the asset and labor grids. SetCellReadOnly_2018 unlocks column "5" of four summary rows
 * in six grids only when column "3" is filled in every row of the block above each one.
 * ChangeButtonStatus turns a status string into shape colors, button styles and enabled and
 * visibility states. The Get methods query parameter records by a fixed key and an enabled flag
 * and key the result by SCBM; every method here passes any exception on to its caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// 关联业务往来申报
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        #region 修改未保存的明细数据单元格只读属性
        /// <summary>
        /// 执行2017报表修改单元格状态
        /// </summary>
        private void SetCellReadOnly_2017()
        {
            try
            {
                // Grid cells are addressed as (column, row), both given as strings, so the loop
                // index is converted for each call. Every shareholder row first has columns "1",
                // "6" and "8" locked and the tooltips on "3" and "5" cleared, whatever the row
                // holds.
                for (int i = 0; i < this.shareholderGrid.DataSource.Count; i++)
                {   
                    //默认开始设置所有明细行只读属性为true
                    this.shareholderGrid.SetCellIsReadOnly("1", i.ToString(), true);
                    // These locks are applied on every call and nothing in this method undoes
                    // them, so any later unlocking has to happen after this method runs.
                    this.shareholderGrid.SetCellIsReadOnly("6", i.ToString(), true);
                    this.shareholderGrid.SetCellIsReadOnly("8", i.ToString(), true);

                    // An empty string clears any earlier tooltip on the cell.
                    this.shareholderGrid.SetCellTooltip("3", i.ToString(), "");
                    this.shareholderGrid.SetCellTooltip("5", i.ToString(), "");

                    // When a row has no GDMC, column "7" is also locked and the tooltips on "2"
                    // and "4" are cleared. Rows that have a GDMC keep whatever state those cells
                    // already had, because this method never unlocks them.
                    if (String.IsNullOrEmpty(this.shareholderGrid.DataSource[i].GDMC))
                    {
                        // The row index comes from the loop over DataSource, so grid rows and
                        // DataSource entries must line up one to one.
                        this.shareholderGrid.SetCellIsReadOnly("7", i.ToString(), true);
                        this.shareholderGrid.SetCellTooltip("2", i.ToString(), "");
                        this.shareholderGrid.SetCellTooltip("4", i.ToString(), "");
                    }
                }

                //有形资产
                for (int i = 0; i < this.ReportGridG102000.DataSource.Count() - 3; i++)
                {
                    //配置需要设置只读属性的行索引
                    if (!i.Equals(5) && !i.Equals(6) && !i.Equals(12) && !i.Equals(13) && !i.Equals(14) 
                        && !i.Equals(20) && !i.Equals(21) && !i.Equals(5))
                    {
                        // The loop stops three rows before the end, so the last three rows are
                        // never changed. For example, with 30 rows i runs from 0 to 26, and with
                        // fewer than three rows the body never runs. The skipped indices (5, 6,
                        // 12, 13, 14, 20, 21) keep their column "3" state, and every other row has
                        // column "3" locked.
                        this.ReportGridG102000.SetCellIsReadOnly("3", i.ToString(), true);

                        // The tooltip asks the user to double-click the cell to choose a value, so
                        // these cells are filled through a picker and not by typing.
                        this.ReportGridG102000.SetCellTooltip("3", i.ToString(), "请双击单元格选择");
                    }
                }

                //无形资产
                for (int i = 0; i < this.ReportGridG103000.DataSource.Count() - 3; i++)
                {
                    //配置需要设置只读属性的行索引
                    if (!i.Equals(5) && !i.Equals(6) && !i.Equals(12) && !i.Equals(13) && !i.Equals(14)
                        && !i.Equals(20) && !i.Equals(21))
                    {
                        // Uses the same exclusion set and the same three-row tail as the
                        // tangible-asset grid above. If the row layout changes, all of these loops
                        // must change together.
                        this.ReportGridG103000.SetCellIsReadOnly("3", i.ToString(), true);

                        this.ReportGridG103000.SetCellTooltip("3", i.ToString(), "请双击单元格选择");
                    }
                }

                //有形资产使用权
                for (int i = 0; i < this.ReportGridG104000.DataSource.Count() - 3; i++)
                {
                    //配置需要设置只读属性的行索引
                    if (!i.Equals(5) && !i.Equals(6) && !i.Equals(12) && !i.Equals(13) && !i.Equals(14)
                        && !i.Equals(20) && !i.Equals(21))
                    {
                        // Same per-row locking of column "3" for the right-of-use grid of tangible
                        // assets.
                        this.ReportGridG104000.SetCellIsReadOnly("3", i.ToString(), true);

                        this.ReportGridG104000.SetCellTooltip("3", i.ToString(), "请双击单元格选择");
                    }
                }

                //无形资产使用权
                for (int i = 0; i < this.ReportGridG105000.DataSource.Count() - 3; i++)
                {
                    //配置需要设置只读属性的行索引
                    if (!i.Equals(5) && !i.Equals(6) && !i.Equals(12) && !i.Equals(13) && !i.Equals(14)
                        && !i.Equals(20) && !i.Equals(21))
                    {
                        // Same per-row locking of column "3" for the right-of-use grid of
                        // intangible assets.
                        this.ReportGridG105000.SetCellIsReadOnly("3", i.ToString(), true);

                        this.ReportGridG105000.SetCellTooltip("3", i.ToString(), "请双击单元格选择");
                    }
                }

                //金融资产
                for (int i = 0; i < this.ReportGridG106000.DataSource.Count() - 3; i++)
                {
                    //配置需要设置只读属性的行索引
                    if (!i.Equals(5) && !i.Equals(6) && !i.Equals(12) && !i.Equals(13) && !i.Equals(14)
                        && !i.Equals(20) && !i.Equals(21))
                    {
                        // Same per-row locking of column "3" for the financial-asset grid.
                        this.ReportGridG106000.SetCellIsReadOnly("3", i.ToString(), true);

                        this.ReportGridG106000.SetCellTooltip("3", i.ToString(), "请双击单元格选择");
                    }
                }

                // The G107000 grid is handled by these two calls instead of the loop pattern, and
                // they run in this order between the financial-asset and labor grids.
                this.SetCellIsReadOnlyG107000_1();
                this.SetCellIsReadOnlyG107000_2();

                //关联劳务
                for (int i = 0; i < this.LaborGrid.DataSource.Count() - 3; i++)
                {
                    //配置需要设置只读属性的行索引
                    if (!i.Equals(5) && !i.Equals(6) && !i.Equals(12) && !i.Equals(13) && !i.Equals(14)
                        && !i.Equals(20) && !i.Equals(21))
                    {
                        // The labor grid follows the same pattern, so its column "3" cells outside
                        // the excluded rows are also filled by double-click.
                        this.LaborGrid.SetCellIsReadOnly("3", i.ToString(), true);

                        this.LaborGrid.SetCellTooltip("3", i.ToString(), "请双击单元格选择");
                    }
                }
            }
            catch (Exception ex)
            {
                // If any grid call fails, the exception reaches the caller and the cells already
                // changed stay changed.
                throw ex;
            }
        }
        /// <summary>
        /// 执行2018报表修改单元格状态
        /// </summary>
        private void SetCellReadOnly_2018()
        {
            try
            {
                // Each flag turns true once an empty column "3" cell is found in its row block for
                // its grid, and nothing resets it within this call. The flags are grouped by row
                // block: Is4_0, Is40, Is80, Is120, Is160 and Is223 cover rows 0–4 of G102000,
                // G103000, G104000, G105000, G106000 and LaborGrid.
                bool Is4_0 = false;
                bool Is11_7 = false;
                bool Is19_15 = false;
                bool Is26_22 = false;

                // These flags cover G103000 for the four row blocks, from rows 0–4 through rows
                // 22–26.
                bool Is40 = false;
                bool Is47 = false;
                bool Is59 = false;
                bool Is66 = false;

                // These flags cover G104000 for the four row blocks.
                bool Is80 = false;
                bool Is87 = false;
                bool Is99 = false;
                bool Is106 = false;

                // These flags cover G105000 for the four row blocks.
                bool Is120 = false;
                bool Is127 = false;
                bool Is139 = false;
                bool Is146 = false;

                // These flags cover G106000 for the four row blocks.
                bool Is160 = false;
                bool Is167 = false;
                bool Is179 = false;
                bool Is186 = false;

                // These and the two below cover LaborGrid. Is223 covers rows 0–4, Is229 rows 7–11,
                // Is239 rows 15–19 and Is256 rows 22–26.
                bool Is223 = false;
                bool Is229 = false;

                bool Is239 = false;
                bool Is256 = false;

                // This checks the first block, rows 0 to 4. A single empty or null column "3"
                // value in a grid is enough to set that grid's flag, and the loop does not stop
                // early.
                for (int i = 0; i < 5; i++)
                {
                    // The third argument of GetCellValue is passed as true in every check, so all
                    // blocks read the cells the same way.
                    if (String.IsNullOrEmpty(this.ReportGridG102000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is4_0 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG103000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is40 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG104000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is80 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG105000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is120 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG106000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is160 = true;
                    }
                    if (String.IsNullOrEmpty(this.LaborGrid.GetCellValue("3", i.ToString(), true)))
                    {
                        Is223 = true;
                    }

                }

                // Column "5" of row "5" becomes editable only if all five cells above it are
                // filled. For example, if row 2 of G102000 is empty, Is4_0 is true and that cell
                // is locked, while the same cell in another grid can still be unlocked. Both
                // branches always set a value, so calling this again after data changes updates
                // the state correctly.
                if (!Is4_0)
                {
                    this.ReportGridG102000.SetCellIsReadOnly("5", "5", false);
                }
                else
                {
                    this.ReportGridG102000.SetCellIsReadOnly("5", "5", true);
                }
                // Same rule for G103000, using Is40.
                if (!Is40)
                {
                    this.ReportGridG103000.SetCellIsReadOnly("5", "5", false);
                }
                else
                {
                    this.ReportGridG103000.SetCellIsReadOnly("5", "5", true);
                }
                // Same rule for G104000, using Is80.
                if (!Is80)
                {
                    this.ReportGridG104000.SetCellIsReadOnly("5", "5", false);
                }
                else
                {
                    this.ReportGridG104000.SetCellIsReadOnly("5", "5", true);
                }
                // Same rule for G105000, using Is120.
                if (!Is120)
                {
                    this.ReportGridG105000.SetCellIsReadOnly("5", "5", false);
                }
                else
                {
                    this.ReportGridG105000.SetCellIsReadOnly("5", "5", true);
                }
                // Same rule for G106000, using Is160.
                if (!Is160)
                {
                    this.ReportGridG106000.SetCellIsReadOnly("5", "5", false);
                }
                else
                {
                    this.ReportGridG106000.SetCellIsReadOnly("5", "5", true);
                }
                // Same rule for LaborGrid, using Is223.
                if (!Is223)
                {
                    this.LaborGrid.SetCellIsReadOnly("5", "5", false);
                }
                else
                {
                    this.LaborGrid.SetCellIsReadOnly("5", "5", true);
                }


                // The second block is rows 7 to 11, and it controls row "12". Row 6 is in no
                // block, so its value never affects these locks.
                for (int i = 7; i < 12; i++)
                {
                    if (String.IsNullOrEmpty(this.ReportGridG102000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is11_7 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG103000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is47 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG104000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is87 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG105000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is127 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG106000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is167 = true;
                    }
                    if (String.IsNullOrEmpty(this.LaborGrid.GetCellValue("3", i.ToString(), true)))
                    {
                        Is229 = true;
                    }
                }
                // Column "5" of row "12" in each grid is unlocked only when all of its rows 7–11
                // are filled, and locked otherwise.
                if (!Is11_7)
                {
                    this.ReportGridG102000.SetCellIsReadOnly("5", "12", false);
                }
                else
                {
                    this.ReportGridG102000.SetCellIsReadOnly("5", "12", true);
                }
                if (!Is47)
                {
                    this.ReportGridG103000.SetCellIsReadOnly("5", "12", false);
                }
                else
                {
                    this.ReportGridG103000.SetCellIsReadOnly("5", "12", true);
                }
                if (!Is87)
                {
                    this.ReportGridG104000.SetCellIsReadOnly("5", "12", false);
                }
                else
                {
                    this.ReportGridG104000.SetCellIsReadOnly("5", "12", true);
                }
                if (!Is127)
                {
                    this.ReportGridG105000.SetCellIsReadOnly("5", "12", false);
                }
                else
                {
                    this.ReportGridG105000.SetCellIsReadOnly("5", "12", true);
                }
                if (!Is167)
                {
                    this.ReportGridG106000.SetCellIsReadOnly("5", "12", false);
                }
                else
                {
                    this.ReportGridG106000.SetCellIsReadOnly("5", "12", true);
                }
                if (!Is229)
                {
                    this.LaborGrid.SetCellIsReadOnly("5", "12", false);
                }
                else
                {
                    this.LaborGrid.SetCellIsReadOnly("5", "12", true);
                }

                // The third block is rows 15 to 19, and it controls row "20". Rows 13 and 14 are
                // checked by no block.
                for (int i = 15; i < 20; i++)
                {
                    if (String.IsNullOrEmpty(this.ReportGridG102000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is19_15 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG103000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is59 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG104000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is99 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG105000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is139 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG106000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is179 = true;
                    }
                    if (String.IsNullOrEmpty(this.LaborGrid.GetCellValue("3", i.ToString(), true)))
                    {
                        Is239 = true;
                    }
                }
                // Row "20" follows the same fill rule, using the third-block flags for each grid.
                if (!Is19_15)
                {
                    this.ReportGridG102000.SetCellIsReadOnly("5", "20", false);
                }
                else
                {
                    this.ReportGridG102000.SetCellIsReadOnly("5", "20", true);
                }
                if (!Is59)
                {
                    this.ReportGridG103000.SetCellIsReadOnly("5", "20", false);
                }
                else
                {
                    this.ReportGridG103000.SetCellIsReadOnly("5", "20", true);
                }
                if (!Is99)
                {
                    this.ReportGridG104000.SetCellIsReadOnly("5", "20", false);
                }
                else
                {
                    this.ReportGridG104000.SetCellIsReadOnly("5", "20", true);
                }
                if (!Is139)
                {
                    this.ReportGridG105000.SetCellIsReadOnly("5", "20", false);
                }
                else
                {
                    this.ReportGridG105000.SetCellIsReadOnly("5", "20", true);
                }
                if (!Is179)
                {
                    this.ReportGridG106000.SetCellIsReadOnly("5", "20", false);
                }
                else
                {
                    this.ReportGridG106000.SetCellIsReadOnly("5", "20", true);
                }
                if (!Is239)
                {
                    this.LaborGrid.SetCellIsReadOnly("5", "20", false);
                }
                else
                {
                    this.LaborGrid.SetCellIsReadOnly("5", "20", true);
                }


                // The fourth block is rows 22 to 26, and it controls row "27". Row 21 is checked
                // by no block.
                for (int i = 22; i < 27; i++)
                {
                    if (String.IsNullOrEmpty(this.ReportGridG102000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is26_22 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG103000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is66 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG104000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is106 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG105000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is146 = true;
                    }
                    if (String.IsNullOrEmpty(this.ReportGridG106000.GetCellValue("3", i.ToString(), true)))
                    {
                        Is186 = true;
                    }
                    if (String.IsNullOrEmpty(this.LaborGrid.GetCellValue("3", i.ToString(), true)))
                    {
                        Is256 = true;
                    }
                }
                // Row "27" follows the same fill rule, using the fourth-block flags for each grid.
                if (!Is26_22)
                {
                    this.ReportGridG102000.SetCellIsReadOnly("5", "27", false);
                }
                else
                {
                    this.ReportGridG102000.SetCellIsReadOnly("5", "27", true);
                }
                if (!Is66)
                {
                    this.ReportGridG103000.SetCellIsReadOnly("5", "27", false);
                }
                else
                {
                    this.ReportGridG103000.SetCellIsReadOnly("5", "27", true);
                }
                if (!Is106)
                {
                    this.ReportGridG104000.SetCellIsReadOnly("5", "27", false);
                }
                else
                {
                    this.ReportGridG104000.SetCellIsReadOnly("5", "27", true);
                }
                if (!Is146)
                {
                    this.ReportGridG105000.SetCellIsReadOnly("5", "27", false);
                }
                else
                {
                    this.ReportGridG105000.SetCellIsReadOnly("5", "27", true);
                }
                if (!Is186)
                {
                    this.ReportGridG106000.SetCellIsReadOnly("5", "27", false);
                }
                else
                {
                    this.ReportGridG106000.SetCellIsReadOnly("5", "27", true);
                }
                if (!Is256)
                {
                    this.LaborGrid.SetCellIsReadOnly("5", "27", false);
                }
                else
                {
                    this.LaborGrid.SetCellIsReadOnly("5", "27", true);
                }
                // G112000 is handled separately after all six grids have been updated.
                this.SetCellIsReadOnlyG112000();
                // Checking any of the three note checkboxes disables G000000wu, and checking
                // G000000wu disables all three. IsChecked is a nullable bool, so comparing with
                // true counts an indeterminate state as unchecked. This method never sets
                // IsEnabled back to true, so a control disabled here stays disabled after a later
                // call unless other code re-enables it.
                if (this.ReportNoteCheck01.IsChecked == true || this.ReportNoteCheck02.IsChecked == true || this.ReportNoteCheck03.IsChecked == true)
                {
                    this.G000000wu.IsEnabled = false;
                }
                // If G000000wu and one of the notes are both checked, both branches run and all
                // four controls end up disabled.
                if (this.G000000wu.IsChecked == true)
                {
                    this.ReportNoteCheck01.IsEnabled = false;
                    this.ReportNoteCheck02.IsEnabled = false;
                    this.ReportNoteCheck03.IsEnabled = false;
                }

                //数据一致后，数据应该相同才对
                if (this.G100000FTXYS != null)
                {
                    // The null checks guard only the target toggles. ReportingEntityYesToggle and
                    // ReportingEntityNoToggle are read directly, so they must exist when this
                    // runs, and a null IsChecked is copied over as is.
                    this.G100000FTXYS.IsChecked = this.ReportingEntityYesToggle.IsChecked;
                }
                if (this.ForeignTradeNoToggle != null)
                {
                    // Together with the line above, this makes the two pairs match: the Yes value
                    // goes to G100000FTXYS and the No value goes to ForeignTradeNoToggle.
                    this.ForeignTradeNoToggle.IsChecked = this.ReportingEntityNoToggle.IsChecked;
                }

            }
            catch (Exception ex)
            {
                // Any failure while updating the grids or toggles reaches the caller unchanged.
                throw ex;
            }
        }

        #endregion 修改未保存的明细数据单元格只读属性

        #region 改变按钮样式
        /// <summary>
        /// 单据状态改变按钮样式
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Status values run from "-1" to "4". Any other string, including null, matches no
                // case, so the buttons keep their current state.
                switch (TBZT)
                {
                    //删除
                    case "-1":
                        // For status "-1", all three connector shapes are shown in the grey fill
                        // and stroke, and every action button is disabled with the normal style.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = false;
                        // FindResource throws if the style key cannot be found up the resource
                        // tree, and that exception reaches the caller through the catch below.
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnVerification.IsEnabled = false;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = false;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = false;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnCutPayment.IsEnabled = false;
                        break;

                    //填报状态-暂存
                    case "0":
                        // Status "0" keeps the shapes grey but enables save, verify, submit and
                        // reset. Cut-payment stays disabled.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnCutPayment.IsEnabled = false;
                        break;

                    //提交1/审核1
                    case "1":
                        // For status "1", only the first shape turns to the blue fill and stroke,
                        // and the save button gets the activated style, which marks the first step
                        // as done.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnCutPayment.IsEnabled = false;
                        break;

                    //审核2
                    case "2":
                        // For status "2", the first two shapes turn blue and both save and verify
                        // show the activated style. Submit and reset stay normal.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnCutPayment.IsEnabled = false;
                        break;

                    //已扣缴
                    case "3":
                        // Status "3" collapses the shapes and four buttons and enables only
                        // cut-payment. No other case sets Visibility back to Visible, so if a
                        // lower status is applied afterwards, these controls stay hidden.
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        this.btnCutPayment.IsEnabled = true;
                        break;
                    //反馈
                    case "4": this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        this.btnCutPayment.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Style or lookup failures reach the caller unchanged.
                throw ex;
            }
        }
        #endregion 改变按钮样式

        #region 业务代码

        /// <summary>
        /// 获取行业明细
        /// </summary>
        /// <returns>返回行业明细</returns>
        private Dictionary<string, string> GetHYMX()
        {
            try
            {
                // A new dictionary is built on every call, so each caller gets its own copy and
                // the lookup runs again each time.
                Dictionary<string, string> dic = new Dictionary<string, string>();

                KJPT.ClientBLL.UC_CSGLBLL ucBll = new KJPT.ClientBLL.UC_CSGLBLL();

                // The query filters by a fixed key and by QYBZ given as the string "1". The other
                // lookups below go through ServerConfigManager and pass QYBZ as the number 1.
                List<UC_CSGLEntity> ucList = ucBll.ScreenUC_CSGL(new UC_CSGLEntity() { ZJ_CSLJGL = "930DE91E041EASDRACC6C9EF19C6C433", QYBZ = "1" });

                // If the lookup returns null, the method returns an empty dictionary instead of
                // failing.
                if (null != ucList)
                {
                    foreach (UC_CSGLEntity item in ucList)
                    {
                        // The display value puts the code after the name in full-width
                        // parentheses. For example, SCMC "A" and SCBM "01" give "A（01）".
                        // Dictionary.Add throws on a duplicate or null SCBM, so the whole lookup
                        // fails instead of dropping that entry.
                        dic.Add(item.SCBM, item.SCMC + "（" + item.SCBM + "）");
                    }
                }

                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 证件类型明细
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetSFZLX()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Uses the same pattern as the other ServerConfigManager lookups. Only the fixed
                // key differs, and the value is the plain SCMC without the code.
                Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity param = new Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity();
                param.ZJ_CSLJGL = "579E414981B44D0ABD09771234567899";
                param.QYBZ = 1;
                List<Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity> list = Mibeto.KJPT.Client.Commons.ServerConfigManager.ScreenUS_CSGLJMMX(param);
                // A null result gives an empty dictionary.
                if (null != list)
                {
                    foreach (Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity item in list)
                    {
                        // A duplicate or null SCBM makes Add throw, and that exception reaches the
                        // caller through the catch.
                        dic.Add(item.SCBM, item.SCMC);
                    }
                }

                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 关联交易类型明细
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetGLJYLX()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity param = new Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity();
                // Same lookup pattern with a different fixed key, producing code-to-name pairs.
                param.ZJ_CSLJGL = "579E414981B44D0ABD09773332323545";
                param.QYBZ = 1;
                List<Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity> list = Mibeto.KJPT.Client.Commons.ServerConfigManager.ScreenUS_CSGLJMMX(param);
                if (null != list)
                {
                    foreach (Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity item in list)
                    {
                        // Entries are added in the order the service returns them, and no sorting
                        // is applied.
                        dic.Add(item.SCBM, item.SCMC);
                    }
                }

                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 参数明细
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetYXSJNR()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity param = new Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity();
                // Same lookup pattern with another fixed key, producing code-to-name pairs.
                param.ZJ_CSLJGL = "579E414981B44D0ABD09771234512350";
                param.QYBZ = 1;
                List<Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity> list = Mibeto.KJPT.Client.Commons.ServerConfigManager.ScreenUS_CSGLJMMX(param);
                if (null != list)
                {
                    foreach (Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity item in list)
                    {
                        // A duplicate SCBM throws, as in the other lookups.
                        dic.Add(item.SCBM, item.SCMC);
                    }
                }

                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 国家字典明细，按备注排序
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetdicGJZD()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity param = new Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity();
                // Same lookup pattern with another fixed key. This one also sorts the result
                // before building the dictionary.
                param.ZJ_CSLJGL = "579E414981B44D0ABD0977123121fd11";
                param.QYBZ = 1;
                List<Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity> list = Mibeto.KJPT.Client.Commons.ServerConfigManager.ScreenUS_CSGLJMMX(param);
                if (null != list)
                {
                    // OrderBy keeps the service order for equal BZ values. The sort only affects
                    // the order in which entries are added, so any display order built from the
                    // dictionary depends on it keeping that insertion order.
                    list = list.OrderBy(p => p.BZ).ToList();
                    foreach (Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity item in list)
                    {
                        // Keys are SCBM and values are the plain SCMC. A repeated SCBM throws and
                        // stops the whole build.
                        dic.Add(item.SCBM, item.SCMC);
                    }
                }

                return dic;
            }
            catch (Exception ex)
            {
                // Service or duplicate-key failures reach the caller unchanged.
                throw ex;
            }
        }

        #endregion 业务代码
    }
}
