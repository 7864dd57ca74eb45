/*
 * Tests the Excel import and export helpers. SheetGetCellValue reads NPOI cells as the grid shows
 * them, GetTemplateFile maps a form code to its export workbook, and JoinCodeAndName and FindCode
 * match imported code text against a dictionary. SheetName builds sheet names that are unique and
 * acceptable to Excel.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ReportInPutOutPutTests
    {
        [Fact]
        public void ImportedCellsReadAsTheGridsTextAmountsWithTwoDecimals()
        {
            ISheet sheet = new HSSFWorkbook().CreateSheet("资产负债表");
            IRow row = sheet.CreateRow(5);
            row.CreateCell(2).SetCellValue(1234.5);
            row.CreateCell(3).SetCellValue("  货币资金 ");
            // -12.345 is expected back rounded to -12.35.
            row.CreateCell(6).SetCellValue(-12.345);

            Assert.Equal("1,234.50", ReportInPutClass.SheetGetCellValue(sheet, 5, 2));
            Assert.Equal("货币资金", ReportInPutClass.SheetGetCellValue(sheet, 5, 3));
            // a negative amount is not taken for a date
            Assert.Equal("-12.35", ReportInPutClass.SheetGetCellValue(sheet, 5, 6));
            // a missing cell or row reads empty
            Assert.Equal("", ReportInPutClass.SheetGetCellValue(sheet, 5, 7));
            Assert.Equal("", ReportInPutClass.SheetGetCellValue(sheet, 9, 2));
        }

        [Fact]
        public void TemplateDownloadGivesTheWorkbookTheFormsScreenExportsInto()
        {
            // The N prefix picks the annual workbook where one exists.
            Assert.Equal(@"FinanceReports\民间非营利组织会计制度财务报表报送与信息采集（年报）.xls", ReportInPutClass.GetTemplateFile("NZL1001023"));
            Assert.Equal(@"FinanceReports\民间非营利组织会计制度财务报表报送与信息采集（月季报）.xls", ReportInPutClass.GetTemplateFile("ZL1001023"));
            // an annual code with no annual template of its own takes the monthly one
            Assert.Equal(@"FinanceReports\企业会计准则（农民专业）财务报表报送与信息采集.xls", ReportInPutClass.GetTemplateFile("NZL1001015"));
            // A code with no template and a null code both give null, not an exception.
            Assert.Null(ReportInPutClass.GetTemplateFile("293005"));
            Assert.Null(ReportInPutClass.GetTemplateFile(null));
        }

        [Fact]
        public void ConsumptionTaxTemplateDownloadGivesTheWorkbookEachScreenExportsInto()
        {
            // the codes the 014 screens hand to TemplateFileDownLoad, and the workbook each screen's export opens
            Dictionary<string, string> screens = new Dictionary<string, string>
            {
                { "BDA0610091", @"ConsumptionTaxReport\消费税小汽车导出模板.xls" },
                { "BDA0610735", @"ConsumptionTaxReport\消费税涂料导出模板.xls" },
                { "BDA0610090", @"ConsumptionTaxReport\消费税烟类导出模板.xls" },
                { "BDA0610732", @"ConsumptionTaxReport\消费税电池导出模板.xls" },
                { "293002", @"ConsumptionTaxReport\消费税酒类导出模板.xls" },
                { "BDA0610017", @"2015Report\卷烟批发环节消费税纳税申报表_2015导出模版.xls" },
            };
            foreach (KeyValuePair<string, string> screen in screens)
            {
                Assert.Equal(screen.Value, ReportInPutClass.GetTemplateFile(screen.Key));
            }
        }

        [Fact]
        public void ImportedCodeTextIsMatchedByCodeThenByNameAndJoinedAsThePickerWritesIt()
        {
            // Keys and values may themselves contain |, as 0200|1 does.
            Dictionary<string, string> dicCode = new Dictionary<string, string>
            {
                { "0100", "一般性重组" },
                { "0200|1", "特殊性重组|附" },
            };

            // Worked: 0100|随便 matches the code 0100 and takes that code's dictionary name. 特殊性重组
            // matches the name of 0200|1. 0300 matches nothing and is dropped. The 、 and ，
            // separators come back as commas.
            Assert.Equal("0100|一般性重组,0200|1|特殊性重组|附", ReportInPutClass.JoinCodeAndName(dicCode, "0100|随便、特殊性重组，0300"));
            // A bare 0200 finds the 0200|1 entry, while 附加 matches neither a code nor a name.
            Assert.Equal("0200|1", ReportInPutClass.FindCode(dicCode, "0200").Value.Key);
            Assert.Null(ReportInPutClass.FindCode(dicCode, "附加"));
            Assert.Equal("", ReportInPutClass.JoinCodeAndName(dicCode, " "));
        }

        [Fact]
        public void ExportSheetsGetUniqueNamesExcelAccepts()
        {
            IWorkbook workbook = new XSSFWorkbook();
            workbook.CreateSheet(ReportOutPutClass.SheetName(workbook, "资产负债表", ""));
            // The trailing space is trimmed, the name is already taken, and so _2 is added.
            string second = ReportOutPutClass.SheetName(workbook, "资产负债表 ", "");
            workbook.CreateSheet(second);

            Assert.Equal("资产负债表_2", second);
            Assert.Equal("资产负债表(1)", ReportOutPutClass.SheetName(workbook, "资产负债表", "(1)"));
            string odd = ReportOutPutClass.SheetName(workbook, "收入/支出:表[月报]", "");
            Assert.DoesNotContain("/", odd);
            Assert.DoesNotContain(":", odd);
            // Excel limits sheet names to 31 characters and forbids / and :.
            Assert.True(ReportOutPutClass.SheetName(workbook, new string('表', 40), "").Length <= 31);
        }
    }
}
