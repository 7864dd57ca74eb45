/*
 * Builds one report onto an NPOI sheet from three named grids in ReportList. A header comes first,
 * then a checkbox row from "B100000", a titled table from "B100000_1" and six fixed rows from
 * "B100000_2019_2". Every row added after the header is then restyled by its absolute row index. A
 * footer, column widths, merged regions and print settings finish the sheet. Each block appends at
 * sheet.PhysicalNumberOfRows, so the order of the steps decides where every block lands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using Mibeto.KJPT.Client.Server;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// Each section key maps to a dictionary of grids, and only the first grid in its Values
        /// order is used. The keys "B100000", "B100000_1" and "B100000_2019_2" must all be present.
        /// "B100000" needs at least two rows and "B100000_2019_2" at least six. Otherwise the
        /// lookups throw, and the catch block passes the exception on.
        /// </summary>
        public static void ReportOutPut__SDSBLYJB_B100000(ISheet sheet, int ColumnNums, string ReportKey, Dictionary<string, Dictionary<int, ReportDataGrid<SB_MBBEntity>>> ReportList)
        {
            try
            {

                string CellValue = GetReportName(ReportKey);
                SetReportHead(sheet, ColumnNums, CellValue, ReportKey);
                // This is the first row below the header, so the styling loop further down starts
                // here and leaves the header styles alone.
                int rowCount = sheet.PhysicalNumberOfRows;


                ReportDataGrid<SB_MBBEntity> B100000 = ReportList["B100000"].Values.ToList()[0];
                // SheetCreatRow appends one row of ColumnNums cells, so the new row is read back
                // as PhysicalNumberOfRows - 1. That index is correct only while the sheet has no
                // gaps between rows.
                SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(B100000.DataSource[0].L1);
                // A box is drawn filled as "■" when the field is "True" or already holds the
                // ticked "☑" label, and as "□" otherwise. Row 0 supplies L2 and L3, and row 1
                // supplies L2 for the option after the line break.
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(2).SetCellValue((B100000.DataSource[0].L2.Equals("True") || B100000.DataSource[0].L2.Contains("☑核定应税所得率（能核算收入总额的）") ? "■" : "□") + "核定应税所得率（能核算收入总额的)    " + (B100000.DataSource[0].L3.Equals("True") || B100000.DataSource[0].L3.Contains("☑核定应税所得率（能核算成本费用总额的）") ? "■" : "□") + "核定应税所得率（能核算成本费用总额的)" + System.Environment.NewLine + (B100000.DataSource[1].L2.Equals("True") || B100000.DataSource[1].L2.Contains("☑核定应纳所得税额") ? "■" : "□") + "核定应纳所得税额");
                // The height is set in twentieths of a point, so 700 gives 35 pt, which leaves
                // room for the two lines of text in cell 2.
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).Height = 700;

                ReportDataGrid<SB_MBBEntity> B100000_1 = ReportList["B100000_1"].Values.ToList()[0];
                SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                // The column titles 1, 2 and 3 of the grid go into cells 0, 1 and 7, the same
                // cells the data rows below fill.
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(B100000_1.GetTitleValue(1, 0, false));
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue(B100000_1.GetTitleValue(2, 0, false));
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(7).SetCellValue(B100000_1.GetTitleValue(3, 0, false));
                // The base row is captured before the loop because each CreateRow inside it raises
                // PhysicalNumberOfRows.
                int rowCount1 = sheet.PhysicalNumberOfRows;
                for (int i = 0; i < B100000_1.DataSource.Count; i++)
                {
                    // These rows are built here instead of through SheetCreatRow, and each of
                    // their ColumnNums cells gets the body style. Only cells 0, 1 and 7 receive
                    // values.
                    sheet.CreateRow(i + rowCount1);
                    for (int j = 0; j < ColumnNums; j++)
                    {
                        sheet.GetRow(i + rowCount1).CreateCell(j);
                        SetSheetReportBodyStyle(sheet, i + rowCount1, j);
                    }
                    sheet.GetRow(i + rowCount1).GetCell(0).SetCellValue(B100000_1.DataSource[i].L1);
                    sheet.GetRow(i + rowCount1).GetCell(1).SetCellValue(B100000_1.DataSource[i].L2);
                    sheet.GetRow(i + rowCount1).GetCell(7).SetCellValue(B100000_1.DataSource[i].L3);
                    
                }

                // DataSource indices 0 to 5 are each written to their own row. Rows 0 and 4 fill
                // only cell 0, while the rest also fill cells 3, 4 and 6.
                ReportDataGrid<SB_MBBEntity> B100000_2019_2 = ReportList["B100000_2019_2"].Values.ToList()[0];
                SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(B100000_2019_2.DataSource[0].L1);
                SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(B100000_2019_2.DataSource[1].L1);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue(B100000_2019_2.DataSource[1].L2);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue(B100000_2019_2.DataSource[1].L4);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(6).SetCellValue(B100000_2019_2.DataSource[1].L5);
                SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(B100000_2019_2.DataSource[2].L1);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue(B100000_2019_2.DataSource[2].L2);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue(B100000_2019_2.DataSource[2].L4);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(6).SetCellValue(B100000_2019_2.DataSource[2].L5);
                SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(B100000_2019_2.DataSource[3].L1);
                // The same checked-box rule applies to a yes/no pair. Cell 3 is driven by L2 and
                // L3, and cell 6 by L5 and L6.
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue((B100000_2019_2.DataSource[3].L2.Equals("True") || B100000_2019_2.DataSource[3].L2.Contains("☑是") ? "■" : "□") + "是  "+ (B100000_2019_2.DataSource[3].L3.Equals("True") || B100000_2019_2.DataSource[3].L3.Contains("☑否") ? "■" : "□") + "否");
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue(B100000_2019_2.DataSource[3].L4);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(6).SetCellValue((B100000_2019_2.DataSource[3].L5.Equals("True") || B100000_2019_2.DataSource[3].L5.Contains("☑是") ? "■" : "□") + "是  " + (B100000_2019_2.DataSource[3].L6.Equals("True") || B100000_2019_2.DataSource[3].L6.Contains("☑否") ? "■" : "□") + "否");
                SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(B100000_2019_2.DataSource[4].L1);
                SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(B100000_2019_2.DataSource[5].L1);
                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue((B100000_2019_2.DataSource[5].L2.Equals("True") || B100000_2019_2.DataSource[5].L2.Contains("☑是") ? "■" : "□") + "是  " + (B100000_2019_2.DataSource[5].L3.Equals("True") || B100000_2019_2.DataSource[5].L3.Contains("☑否") ? "■" : "□") + "否");
               


                // The branches test absolute sheet rows, so they assume the header and table end
                // at fixed rows. The first matching branch wins: row 7 is centred in every column.
                // Cell 0 is centred in rows 8 to 25 and in row 29. Cell 7 is right-aligned in rows
                // 8 to 24. Cells 3 and 6 are right-aligned in rows 26 and 27. For example, row 25
                // cell 7 and row 26 cell 0 fall through to left alignment.
                for (int i = rowCount; i < sheet.PhysicalNumberOfRows; i++)
                {
                    for (int j = 0; j < ColumnNums; j++)
                    {
                        if (i == 7)
                        {
                            sheet.GetRow(i).GetCell(j).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 11);
                        }
                        else if (((i > 7 && i < 26) || i == 29) && j == 0)
                        {
                            sheet.GetRow(i).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 11);
                        }
                        else if (i > 7 && i < 25 && j == 7)
                        {
                            sheet.GetRow(i).GetCell(7).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 11);
                        }
                        else if ((i == 26 || i == 27) && (j == 3 || j == 6))
                        {
                            sheet.GetRow(i).GetCell(j).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 11);
                        }
                        else
                        {
                            sheet.GetRow(i).GetCell(j).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false,11);
                        }


                    }
                }


                // The footer is added after the styling loop, so the loop does not restyle it.
                ReportFooterOutPut(sheet, ColumnNums, B100000_2019_2);

                // The widths and merged regions are chosen by the report name obtained at the
                // start.
                SheetSetColumnWidth(sheet, CellValue);

                SheetAddMergedRegion(sheet, CellValue);
                SetPrint(sheet, ColumnNums);

            }
            catch (Exception ex)
            { throw ex; }

        }
    }
}
