/*
 * Builds two print pages by hand, runs them through GLYWWLExportExcel.BuildWorkbook with false as
 * its second argument, then reads cells back by row and column to check where each page's
 * parameters and table land.
 */
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Client.GLYWWL;
using Mibeto.KJPT.ClientEntity;
using NPOI.SS.UserModel;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// The related-party report's Excel export writes its print pages: one sheet per page, the
    /// page's parameters as name/value rows and its tables as a header row and data rows, from
    /// row 1 (row 0 is left for the filing status).
    /// </summary>
    public class GLYWWLExportExcelTests
    {
        /// <summary>
        /// Each CellEntity holds either a plain value or, as the "Data" cell does, a DataTable.
        /// </summary>
        private static PrintPreviewEntity Page(params CellEntity[] cells)
        {
            return new PrintPreviewEntity() { CellEntities = new List<CellEntity>(cells) };
        }

        [Fact]
        public void EachPageIsASheetWithItsParametersAndTables()
        {
            // Two columns and two rows here give a header at row 2 and data at rows 3 and 4, right
            // after the single parameter row 1.
            DataTable table = new DataTable();
            table.Columns.Add("XM");
            table.Columns.Add("JE");
            table.Rows.Add("关联交易", "100.5");
            table.Rows.Add("合计", "100.5");
            Dictionary<string, PrintPreviewEntity> pages = new Dictionary<string, PrintPreviewEntity>
            {
                { "G101000关联关系表", Page(new CellEntity { ParameterName = "rpNSRMC", CellValue = "某公司" }, new CellEntity { ParameterName = "Data", CellValue = table }) },
                { "G102000关联交易汇总表", Page(new CellEntity { ParameterName = "rpND", CellValue = 2016 }) }
            };

            IWorkbook workbook = GLYWWLExportExcel.BuildWorkbook(pages, false);

            // Each dictionary key becomes one sheet, found by that key as its name.
            Assert.Equal(2, workbook.NumberOfSheets);
            ISheet first = workbook.GetSheet("G101000关联关系表");
            // Row 0 is never created, so GetRow returns null.
            Assert.Null(first.GetRow(0));
            Assert.Equal("rpNSRMC", first.GetRow(1).GetCell(0).StringCellValue);
            Assert.Equal("某公司", first.GetRow(1).GetCell(1).StringCellValue);
            Assert.Equal("XM", first.GetRow(2).GetCell(0).StringCellValue);
            Assert.Equal("JE", first.GetRow(2).GetCell(1).StringCellValue);
            Assert.Equal("关联交易", first.GetRow(3).GetCell(0).StringCellValue);
            Assert.Equal("100.5", first.GetRow(4).GetCell(1).StringCellValue);
            ISheet second = workbook.GetSheet("G102000关联交易汇总表");
            // The int 2016 is read back as the string "2016", so values that are not strings are
            // still written as text cells.
            Assert.Equal("2016", second.GetRow(1).GetCell(1).StringCellValue);
        }
    }
}
