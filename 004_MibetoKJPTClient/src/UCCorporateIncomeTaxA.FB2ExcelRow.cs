/*
 * Fills one row of an NPOI worksheet from two consecutive entries of the grid's data source.
 * AddeChoose copies three values of the entry at index row into columns 2 to 4 of sheet row num.
 * For fourteen further properties it parses that entry and the one after it, adds the two numbers,
 * and writes the sum with two decimals into columns 5 to 18. A value of an empty string or "*"
 * counts as zero, and one pair of working variables is shared by all fourteen sums, so each block
 * resets or overwrites both before adding.
 */
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Windows.Controls;


namespace Mibeto.KJPT.Client
{
    public partial class UCCorporateIncomeTaxA : UserControl
    {
        /// <summary>
        /// Grid whose DataSource list AddeChoose indexes by position, so the index passed as row
        /// must match the order of entries in this list.
        /// </summary>
        private ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2;

        /// <summary>
        /// Writes into sheet row num, which must already exist because GetRow returns null for an
        /// absent row and the following GetCell call would then throw. Entries row and row + 1 must
        /// both exist in DataSource, or indexing throws before or partway through writing. Values
        /// are read through this.rdgQuarterlyReportA2015FB2, the field, and every cell receives
        /// text rather than a number.
        /// </summary>
        private void AddeChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2, int row, int num)
        {
            // Holds the formatted text of the current sum; it is rebuilt before each of the
            // fourteen summed cells is written.
            string sumStr = "";
            // Parsed value of the current property on the entry at row; reused by every block, so
            // it may hold the previous property's number until the block resets or overwrites it.
            Double firstDouble = 0;
            // Parsed value of the same property on the entry at row + 1, with the same reuse
            // across blocks as firstDouble.
            Double secondDouble = 0;
            // A blank or "*" counts as zero. For this first property both variables already start
            // at 0, but the identical check in later blocks is what stops a previous property's
            // number from leaking into the next sum.
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCYZ == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCYZ == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCYZ == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCYZ == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCYZ != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCYZ != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCYZ);
            }
            // Second addend for column 5. Example: "1200.5" on row and "*" on row + 1 give 1200.5
            // + 0.
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCYZ != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCYZ != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCYZ);
            }
            // The addition is done in double, so small binary errors can appear, for example 0.1 +
            // 0.2 gives 0.30000000000000004. The formatting on the next line hides this by
            // rounding.
            var suiZi = firstDouble + secondDouble;
            // Format "0.00" rounds to two places and pads zeros, so 1200.5 becomes "1200.50",
            // 4.456 becomes "4.46" and 0 becomes "0.00". The decimal separator comes from the
            // current culture.
            sumStr = suiZi.ToString("0.00");
            // Columns 2 to 4 are copied from the entry at row only, with no contribution from row
            // + 1 and no parsing or formatting.
            sheet.GetRow(num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgQuarterlyReportA2015FB2.DataSource[row].FWJZWYZ);
            sheet.GetRow(num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgQuarterlyReportA2015FB2.DataSource[row].FWJZWBQZJE);
            sheet.GetRow(num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgQuarterlyReportA2015FB2.DataSource[row].FWJZWLJZJE);
            // CREATE_NULL_AS_BLANK makes GetCell create a missing cell instead of returning null,
            // so the template row needs no pre-existing cells here. Writing sumStr makes the cell
            // a string cell.
            sheet.GetRow(num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            // Same pattern for the property that goes to column 6. The reset matters here: if
            // JQSBHQTGDZCYZ on row was "50" and this property on row is "*", firstDouble would
            // otherwise still be 50.
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCBQZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCBQZJE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE == "*")
            {
                secondDouble = 0;
            }
            // Overwrites firstDouble with this property's number. After this block and the one
            // below, neither variable holds a value from the column 5 calculation.
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCBQZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCBQZJE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCBQZJE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Sum of both entries' JQSBHQTGDZCBQZJE goes to column 6. Example: "" and "300" give
            // "300.00".
            sheet.GetRow(num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            // Property for column 7, following the same reset, parse, add and format sequence as
            // the blocks above.
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCLJZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCLJZJE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCLJZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCLJZJE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCLJZJE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 7 receives the two-entry sum of JQSBHQTGDZCLJZJE.
            sheet.GetRow(num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            // Column 8 is built from HJYZ on both entries, using the same blank-or-star-means-zero
            // rule.
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJYZ == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJYZ == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJYZ == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJYZ == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJYZ != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJYZ != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJYZ);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJYZ != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJYZ != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJYZ);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 8 written; the next five blocks fill columns 9 to 13 in the order they appear
            // below, so moving a block shifts its value into another column.
            sheet.GetRow(num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            // Column 9 source, HJBQZJEKJZJE on both entries.
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEKJZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEKJZJE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEKJZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEKJZJE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEKJZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEKJZJE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEKJZJE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEKJZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEKJZJE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEKJZJE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 9 written; column 10 follows from HJBQZJEZCZJE.
            sheet.GetRow(num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEZCZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEZCZJE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEZCZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEZCZJE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEZCZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEZCZJE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEZCZJE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEZCZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEZCZJE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEZCZJE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 10 written; column 11 follows from HJBQZJESSJSZJE.
            sheet.GetRow(num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJESSJSZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJESSJSZJE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJESSJSZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJESSJSZJE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJESSJSZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJESSJSZJE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJESSJSZJE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJESSJSZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJESSJSZJE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJESSJSZJE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 11 written; column 12 follows from HJBQZJENSTZE.
            sheet.GetRow(num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJENSTZE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJENSTZE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJENSTZE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJENSTZE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJENSTZE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJENSTZE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJENSTZE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJENSTZE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJENSTZE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJENSTZE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 12 written; column 13 follows from HJBQZJEJSZJYHTJE.
            sheet.GetRow(num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEJSZJYHTJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEJSZJYHTJE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEJSZJYHTJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEJSZJYHTJE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEJSZJYHTJE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 13 written; the remaining five blocks fill columns 14 to 18, again one column
            // per block in code order.
            sheet.GetRow(num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            // Column 14 source, HJLJZJEKJZJE on both entries.
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEKJZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEKJZJE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEKJZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEKJZJE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEKJZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEKJZJE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEKJZJE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEKJZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEKJZJE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEKJZJE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 14 written; column 15 follows from HJLJZJEZCZJE.
            sheet.GetRow(num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEZCZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEZCZJE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEZCZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEZCZJE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEZCZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEZCZJE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEZCZJE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEZCZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEZCZJE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEZCZJE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 15 written; column 16 follows from HJLJZJESSJSZJE.
            sheet.GetRow(num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJESSJSZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJESSJSZJE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJESSJSZJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJESSJSZJE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJESSJSZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJESSJSZJE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJESSJSZJE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJESSJSZJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJESSJSZJE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJESSJSZJE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 16 written; column 17 follows from HJLJZJENSTZE.
            sheet.GetRow(num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJENSTZE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJENSTZE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJENSTZE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJENSTZE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJENSTZE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJENSTZE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJENSTZE);
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJENSTZE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJENSTZE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJENSTZE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Column 17 written; the final block reads HJLJZJEJSZJTJE for column 18.
            sheet.GetRow(num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEJSZJTJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEJSZJTJE == "*")
            {
                firstDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEJSZJTJE == "" || this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEJSZJTJE == "*")
            {
                secondDouble = 0;
            }
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEJSZJTJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEJSZJTJE != "*")
            {
                firstDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEJSZJTJE);
            }
            // Last use of the shared variables; nothing after column 18 reads them.
            if (this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEJSZJTJE != "" && this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEJSZJTJE != "*")
            {
                secondDouble = Convert.ToDouble(this.rdgQuarterlyReportA2015FB2.DataSource[row + 1].HJLJZJEJSZJTJE);
            }
            suiZi = firstDouble + secondDouble;
            sumStr = suiZi.ToString("0.00");
            // Final cell of the row. The method returns nothing, and its only effect is the set of
            // cells written into sheet row num.
            sheet.GetRow(num).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);
        }
    }
}
