/*
 * Merges two consecutive records of the quarterly report grid into one row of an NPOI worksheet.
 * Records `row` and `row + 1` of `this.mdgQuarterlyReportA2015FB2Entity.DataSource` are read, and
 * their fourteen amount fields are added field by field. Each sum is written as two-decimal text
 * into columns 5 to 18 of sheet row `num`. Three more fields are copied, without adding, from the
 * first record into columns 2 to 4. The caller must supply a sheet that already has row `num` and
 * a data source that holds at least `row + 2` records.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Linq.Expressions;
using Microsoft.Win32;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.SDSJB.Windows
{
    public partial class SDSA2015ShowWindow : BaseWindow
    {
        /// <summary>
        /// Static, so one value is shared by every SDSA2015ShowWindow instance in the process; it
        /// starts null, and AddeChoose neither reads nor writes it.
        /// </summary>
        public static string zjgmc = null;

        /// <summary>
        /// 报表填充行的方法
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="hssfWorkbook"></param>
        /// <param name="xssfworkbook"></param>
        /// <param name="mdgQuarterlyReportA2015FB2Entity"></param>
        /// <param name="row"></param>
        /// <param name="num"></param>
        private void AddeChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook,
                                                                         ReportDataGrid<QuarterlyReportA2015FB2Entity> mdgQuarterlyReportA2015FB2Entity,
                                                                         int row, int num)
        {
            // Each step overwrites this with the current sum before it is written, so only the
            // last step's text is left at the end; passing `row` as the last record's index makes
            // `DataSource[row + 1]` go out of range before anything is written.
            string cellValue = "";
            // tempDouble holds the first record's value and tempDouble1 the second's; both are
            // reused by all fourteen steps, and each step assigns them again before adding.
            double tempDouble = 0;
            double tempDouble1 = 0;
            //第一步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ == "*")
            {
                // Blank and "*" both count as zero here, so a record marked with an asterisk adds
                // nothing to the sum instead of stopping the conversion.
                tempDouble = 0;
            }
            // The second record is checked on its own, so one side can be blank while the other
            // carries a number.
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCYZ == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCYZ == "*")
            {
                tempDouble1 = 0;
            }
            // This test is the exact opposite of the one above for any non-null string, so each
            // variable is set by exactly one of the two branches; a null field fails both equality
            // tests of the first branch and lands here.
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCYZ != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCYZ != "*")
            {
                // The same parse for the second record; a failure here leaves columns 2 to 4
                // untouched, because they are only written after both values have parsed.
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCYZ);
            }
            // Example: "1200.5" in the first record and "*" in the second give 1200.5 + 0 =
            // 1200.5; "0.1" plus "0.2" gives 0.30000000000000004 in double arithmetic.
            double tempDecimal = tempDouble + tempDouble1;
            // The "0.00" pattern rounds to two places and always shows them, so 1200.5 becomes
            // "1200.50" and 0.30000000000000004 becomes "0.30"; the decimal separator follows the
            // current culture.
            cellValue = tempDecimal.ToString("0.00");
            // Columns 2 to 4 take the first record's fields as they are, with no blank or "*"
            // handling and no value from `row + 1`; GetRow returns null for a row the sheet lacks,
            // so the template must already contain row `num`.
            sheet.GetRow(num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWYZ);
            // CREATE_NULL_AS_BLANK makes GetCell create the cell when it is missing, so the setter
            // never works on a null cell, even in a sparse template.
            sheet.GetRow(num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWBQZJE);
            // Column 4 is the last cell copied without summing; from column 5 onward every cell
            // holds a two-record sum.
            sheet.GetRow(num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWLJZJE);
            // The sum goes in as a string, so the cell is stored as text, not as a number, and
            // spreadsheet formulas that point at it see text.
            sheet.GetRow(num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);

            //第二步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE == "" ||
                     this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE == "*")
            {
                // The same blank, "*" and parse rules now apply to the second amount field, and
                // the result lands one column to the right.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCBQZJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCBQZJE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE != "*")
            {
                // A value parsed in step 1 cannot carry into this step, because one of the two
                // assignments always overwrites tempDouble first.
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCBQZJE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCBQZJE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCBQZJE);
            }
            // A separate local per step keeps each sum apart, though only cellValue is passed on
            // to the sheet.
            double tempDecimal1 = tempDouble + tempDouble1;
            cellValue = tempDecimal1.ToString("0.00");
            // Step 2 fills column 6, and later steps keep moving one column right: step k writes
            // column k + 4.
            sheet.GetRow(num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);

            //第三步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE == "" ||
                     this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE == "*")
            {
                // Step 3 uses the same zero default for the third amount field.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCLJZJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCLJZJE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCLJZJE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCLJZJE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].JQSBHQTGDZCLJZJE);
            }
            double tempDecimal2 = tempDouble + tempDouble1;
            cellValue = tempDecimal2.ToString("0.00");
            // Column 7 takes the combined value of the third field.
            sheet.GetRow(num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);

            //第四步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ == "" ||
                     this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ == "*")
            {
                // Step 4 starts on the HJ fields; they still follow the same blank and "*" rules.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJYZ == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJYZ == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJYZ != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJYZ != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJYZ);
            }
            double tempDecimal3 = tempDouble + tempDouble1;
            cellValue = tempDecimal3.ToString("0.00");
            // Column 8 takes the sum of HJYZ from both records.
            sheet.GetRow(num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);

            //第五步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE == "" ||
                     this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE == "*")
            {
                // Step 5 applies the same rules to HJBQZJEKJZJE.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEKJZJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEKJZJE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEKJZJE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEKJZJE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEKJZJE);
            }
            double tempDecimal4 = tempDouble + tempDouble1;
            cellValue = tempDecimal4.ToString("0.00");
            // Column 9 gets the step 5 total; for example "3" and "4.456" give 7.456, which prints
            // as "7.46".
            sheet.GetRow(num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);

            //第六步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE == "" ||
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE == "*")
            {
                // Step 6 applies the same rules to HJBQZJEZCZJE.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEZCZJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEZCZJE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEZCZJE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEZCZJE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEZCZJE);
            }
            double tempDecimal5 = tempDouble + tempDouble1;
            cellValue = tempDecimal5.ToString("0.00");
            // Column 10 gets the step 6 total.
            sheet.GetRow(num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);

            //第七步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE == "" ||
                     this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE == "*")
            {
                // Step 7 applies the same rules to HJBQZJESSJSZJE.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJESSJSZJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJESSJSZJE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJESSJSZJE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJESSJSZJE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJESSJSZJE);
            }
            double tempDecimal6 = tempDouble + tempDouble1;
            cellValue = tempDecimal6.ToString("0.00");
            // Column 11 gets the step 7 total.
            sheet.GetRow(num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);

            //第八步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE == "" ||
                     this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE == "*")
            {
                // Step 8 applies the same rules to HJBQZJENSTZE.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJENSTZE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJENSTZE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJENSTZE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJENSTZE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJENSTZE);
            }
            double tempDecimal7 = tempDouble + tempDouble1;
            cellValue = tempDecimal7.ToString("0.00");
            // Column 12 gets the step 8 total.
            sheet.GetRow(num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);

            //第九步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE == "" ||
                     this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE == "*")
            {
                // Step 9 applies the same rules to HJBQZJEJSZJYHTJE.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEJSZJYHTJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEJSZJYHTJE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEJSZJYHTJE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEJSZJYHTJE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJBQZJEJSZJYHTJE);
            }
            double tempDecimal8 = tempDouble + tempDouble1;
            cellValue = tempDecimal8.ToString("0.00");
            // Column 13 gets the step 9 total, the last of the HJBQ group.
            sheet.GetRow(num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);


            //第十步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE == "" ||
                     this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE == "*")
            {
                // Step 10 switches to the HJLJ fields, which fill columns 14 to 18.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEKJZJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEKJZJE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEKJZJE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEKJZJE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEKJZJE);
            }
            double tempDecimal11 = tempDouble + tempDouble1;
            cellValue = tempDecimal11.ToString("0.00");
            // Column 14 gets the step 10 total.
            sheet.GetRow(num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);


            //第十一步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE == "*")
            {
                // Step 11 applies the same rules to HJLJZJEZCZJE.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEZCZJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEZCZJE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEZCZJE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEZCZJE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEZCZJE);
            }
            double tempDecimal12 = tempDouble + tempDouble1;
            cellValue = tempDecimal12.ToString("0.00");
            // Column 15 gets the step 11 total.
            sheet.GetRow(num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);
            //第十二步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE == "*")
            {
                // Step 12 applies the same rules to HJLJZJESSJSZJE.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJESSJSZJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJESSJSZJE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJESSJSZJE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJESSJSZJE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJESSJSZJE);
            }
            double tempDecimal13 = tempDouble + tempDouble1;
            cellValue = tempDecimal13.ToString("0.00");
            // Column 16 gets the step 12 total.
            sheet.GetRow(num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);
            //第十三步 
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE == "" ||
                     this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE == "*")
            {
                // Step 13 applies the same rules to HJLJZJENSTZE.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJENSTZE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJENSTZE == "*")
            {
                tempDouble1 = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJENSTZE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJENSTZE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJENSTZE);
            }
            double tempDecimal14 = tempDouble + tempDouble1;
            cellValue = tempDecimal14.ToString("0.00");
            // Column 17 gets the step 13 total.
            sheet.GetRow(num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);
            //第十四步
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE == "*")
            {
                // Step 14 uses HJLJZJEJSZJTJE, whose name differs from step 9's HJBQZJEJSZJYHTJE
                // by more than its prefix, so renaming either one needs its own check.
                tempDouble = 0;
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEJSZJTJE == "" ||
                    this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEJSZJTJE == "*")
            {
                tempDouble1 = 0;
            }

            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE != "" &&
               this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE != "*")
            {
                tempDouble = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE);
            }
            if (this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEJSZJTJE != "" &&
                this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEJSZJTJE != "*")
            {
                tempDouble1 = Convert.ToDouble(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row + 1].HJLJZJEJSZJTJE);
            }


            // If both records are blank or "*", this is 0 and the cell shows "0.00", not an empty
            // string.
            double tempDecimal15 = tempDouble + tempDouble1;
            cellValue = tempDecimal15.ToString("0.00");
            // Column 18 is the last cell filled; the method only changes the sheet in memory and
            // does not save any workbook or touch columns 0 and 1.
            sheet.GetRow(num).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cellValue);
        }
    }
}
