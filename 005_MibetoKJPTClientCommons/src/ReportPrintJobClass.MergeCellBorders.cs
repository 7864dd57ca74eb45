/*
 * Expands each merged cell range into its single row and column points. For each column it then
 * builds left, right, top and bottom border expressions that set a border to "None" on rows where
 * the neighbouring point lies in the same merged range. Each non-empty expression is wrapped as
 * "=Switch(...)" and appended to the caller's location list. That list and the report streams then
 * go to ReportSetCellBorderStyle. Neighbours are looked up in the full expanded point list, so the
 * expansion must finish before any column is examined.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.Windows.Forms;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.Util;
using NPOI.SS.Converter;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.ClientBLL;
using NPOI.SS.Util;
using System.Drawing.Imaging;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// Returns without changes when there are no merge ranges. Otherwise it appends up to four
        /// border entities per column to ListPrintReportLoction, so that list must be non-null
        /// because Add is called on it.
        /// </summary>
        private static void ReportPrintMerageCell(Dictionary<string, System.IO.MemoryStream> dReportStream, string BBMC, string ReportPath, List<ReportPrintMerageCellEntity> ListMerageCell, List<PrintReportLoctionEntity> ListPrintReportLoction)
        {
            if (ListMerageCell == null || ListMerageCell.Count == 0)
            {
                return;
            }
            // Every later neighbour lookup searches this expanded list, not the original ranges.
            List<ReportPrintMerageCellEntity> ListMerageCellNew = PrintReportGetMerageCells(ListMerageCell); //获取合并单元格的集合
            // Serves only as a set of columns already handled, so a column covered by many points
            // is processed on its first point and skipped after that.
            Dictionary<int, int> dMerageCell = new Dictionary<int, int>();
            List<ReportPrintMerageCellEntity> List;
            PrintReportLoctionEntity PrintReportLoctionEntity;
            PrintReportLoctionEntity PrintReportLoctionEntityRight;
            PrintReportLoctionEntity PrintReportLoctionEntityBottom;
            PrintReportLoctionEntity PrintReportLoctionEntityLeft;
            foreach (var item in ListMerageCellNew)
            {
                if ((!dMerageCell.ContainsKey(item.startColumn)) == true) //只处理同一列不重复的单元格
                {
                    dMerageCell.Add(item.startColumn, item.startColumn);
                    // Holds every point in the current column, taken from every merged range that
                    // covers it; each point's own range key decides which neighbours count.
                    List = ListMerageCellNew.Where(p => p.startColumn == item.startColumn).ToList();  //List 是同一列中所有合并单元格点的集合
                    if (List != null && List.Count != 0)
                    {
                        // All four entities start with a null value, so += builds the text from
                        // nothing, and a side with no matches stays null and is not added below.
                        PrintReportLoctionEntityLeft = PrintReportLoctionLeft(item.startColumn, null);
                        PrintReportLoctionEntityRight = PrintReportLoctionRight(item.startColumn, null);
                        PrintReportLoctionEntityBottom = PrintReportLoctionBottom(item.startColumn, null);
                        PrintReportLoctionEntity = PrintReportLoctionTop(item.startColumn, null);
                        foreach (var Cell in List)
                        {
                            //判断一：左边一列同一行属于同一合并区域，则不显示左边框
                            if (ListMerageCellNew.Find(p => p.startColumn == (Cell.startColumn - 1) && p.startRow == Cell.startRow && p.MerageRange == Cell.MerageRange) != null)
                            {
                                // A neighbour counts only with the same MerageRange key, so two
                                // adjacent but separate ranges keep the border between them.
                                PrintReportLoctionEntityLeft.BoderValue += ("RowNumber(Nothing) =" + Cell.startRow + ",\"None\"" + ",");  //求值计算必须加上引号
                            }
                            //右边一列同一行属于同一合并区域，则不显示右边框
                            if (ListMerageCellNew.Find(p => p.startColumn == (Cell.startColumn + 1) && p.startRow == Cell.startRow && p.MerageRange == Cell.MerageRange) != null)
                            {
                                // Example with one range over rows 3–4 and columns 2–3 (key
                                // "3_4_2_3"): the point at row 3, column 2 finds row 3, column 3
                                // on its right, so column 2's right expression gains the pair for
                                // row 3, and likewise for row 4.
                                PrintReportLoctionEntityRight.BoderValue += ("RowNumber(Nothing) =" + Cell.startRow + ",\"None\"" + ",");  //求值计算必须加上引号
                            }
                            //判断二：上一行同一列属于同一合并区域，则不显示上边框
                            if (ListMerageCellNew.Find(p => p.startColumn == (Cell.startColumn) && p.startRow == (Cell.startRow - 1) && p.MerageRange == Cell.MerageRange) != null)
                            {
                                // For that same range, column 2's top expression gets row 4, which
                                // has row 3 above it, and its bottom expression gets row 3, which
                                // has row 4 below it.
                                PrintReportLoctionEntity.BoderValue += ("RowNumber(Nothing) =" + Cell.startRow + ",\"None\"" + ",");  //求值计算必须加上引号
                            }
                            //判断三：下一行同一列属于同一合并区域，则不显示下边框
                            if (ListMerageCellNew.Find(p => p.startColumn == (Cell.startColumn) && p.startRow == (Cell.startRow + 1) && p.MerageRange == Cell.MerageRange) != null)
                            {
                                PrintReportLoctionEntityBottom.BoderValue += ("RowNumber(Nothing) =" + Cell.startRow + ",\"None\"" + ",");  //求值计算必须加上引号
                            }
                        }
                        if (!string.IsNullOrEmpty(PrintReportLoctionEntityLeft.BoderValue))
                        {
                            // Substring drops the trailing comma left by the last pair, so rows 3
                            // and 4 give =Switch(RowNumber(Nothing) =3,"None",RowNumber(Nothing)
                            // =4,"None"). The IsNullOrEmpty check keeps Substring away from an
                            // empty value.
                            PrintReportLoctionEntityLeft.BoderValue = "=Switch(" + PrintReportLoctionEntityLeft.BoderValue.Substring(0, PrintReportLoctionEntityLeft.BoderValue.Length - 1) + ")";
                            ListPrintReportLoction.Add(PrintReportLoctionEntityLeft);
                        }

                        if (!string.IsNullOrEmpty(PrintReportLoctionEntityRight.BoderValue))
                        {
                            PrintReportLoctionEntityRight.BoderValue = "=Switch(" + PrintReportLoctionEntityRight.BoderValue.Substring(0, PrintReportLoctionEntityRight.BoderValue.Length - 1) + ")";
                            ListPrintReportLoction.Add(PrintReportLoctionEntityRight);
                        }
                        //检查上边框和下边框
                        if (!string.IsNullOrEmpty(PrintReportLoctionEntity.BoderValue))
                        {
                            PrintReportLoctionEntity.BoderValue = "=Switch(" + PrintReportLoctionEntity.BoderValue.Substring(0, PrintReportLoctionEntity.BoderValue.Length - 1) + ")";
                            ListPrintReportLoction.Add(PrintReportLoctionEntity);
                        }
                        if (!string.IsNullOrEmpty(PrintReportLoctionEntityBottom.BoderValue))
                        {
                            PrintReportLoctionEntityBottom.BoderValue = "=Switch(" + PrintReportLoctionEntityBottom.BoderValue.Substring(0, PrintReportLoctionEntityBottom.BoderValue.Length - 1) + ")";
                            ListPrintReportLoction.Add(PrintReportLoctionEntityBottom);
                        }
                    }
                }
            }
            // The list may already hold entries from the caller, so styling runs whenever it is
            // non-empty, even when this call added nothing.
            if (ListPrintReportLoction != null && ListPrintReportLoction.Count > 0)
            {
                ReportSetCellBorderStyle(dReportStream, BBMC, ReportPath, ListPrintReportLoction);
            }
        }

        /// <summary>
        /// 解析合并单元格数据
        /// </summary>
        /// <param name="ListMerageCell"></param>
        private static List<ReportPrintMerageCellEntity> PrintReportGetMerageCells(List<ReportPrintMerageCellEntity> ListMerageCell)
        {
            // Each merged range adds one point per covered cell, tagged with a key built from its
            // four bounds.
            List<ReportPrintMerageCellEntity> List = new List<ReportPrintMerageCellEntity>();
            foreach (var item in ListMerageCell)
            {
                int startRow = item.startRow;
                int endRow = item.EndRow;
                int startColumn = item.startColumn;
                int endColumn = item.endColumn;
                // Ranges with a negative bound, or with an end before its start, are dropped
                // without any report.
                if (startRow >= 0 && endRow >= 0 && startColumn >= 0 && endColumn >= 0 && endRow >= startRow && endColumn >= startColumn)
                {
                    //循环合并的区域，取出每一个点
                    for (int i = item.startRow; i <= item.EndRow; i++)
                    {
                        for (int j = item.startColumn; j <= item.endColumn; j++)
                        {
                            // Example: a range over rows 1–2 and columns 0–1 yields four points
                            // (1,0), (1,1), (2,0) and (2,1), all with MerageRange "1_2_0_1".
                            // Points from overlapping ranges stay apart because their keys differ.
                            List.Add(new ReportPrintMerageCellEntity() { startColumn = j, startRow = i, MerageRange = item.startRow + "_" + item.EndRow + "_" + item.startColumn + "_" + item.endColumn });
                        }
                    }
                }
            }
            List = List.Distinct().ToList();
            return List;
        }

        /// <summary>
        /// 打印设计器报表 检查左边的边框
        /// </summary>
        /// <param name="Column"></param>
        /// <param name="MerageCellFormaul"></param>
        /// <returns></returns>
        private static PrintReportLoctionEntity PrintReportLoctionLeft(int Column, string MerageCellFormaul)
        {
            // All four factories set ModeName to "L" plus the column number whatever the side, so
            // only BoderLoction tells the entities apart.
            return new PrintReportLoctionEntity { BoderLoction = PrintReportLoction.left, BoderValue = MerageCellFormaul, ModeName = "L" + Column };
        }
        /// <summary>
        /// 打印设计器报表 检查右边的边框
        /// </summary>
        /// <param name="Column"></param>
        /// <param name="MerageCellFormaul"></param>
        /// <returns></returns>
        private static PrintReportLoctionEntity PrintReportLoctionRight(int Column, string MerageCellFormaul)
        {
            // The caller passes null here as well, so the right-side value starts empty and grows
            // by one pair per matched row.
            return new PrintReportLoctionEntity { BoderLoction = PrintReportLoction.Right, BoderValue = MerageCellFormaul, ModeName = "L" + Column };
        }

        /// <summary>
        /// 打印设计器报表 检查上边的边框
        /// </summary>
        /// <param name="Column"></param>
        /// <param name="MerageCellFormaul"></param>
        /// <returns></returns>
        private static PrintReportLoctionEntity PrintReportLoctionTop(int Column, string MerageCellFormaul)
        {
            // Collects the rows whose point has a same-range point directly above it.
            return new PrintReportLoctionEntity { BoderLoction = PrintReportLoction.top, BoderValue = MerageCellFormaul, ModeName = "L" + Column };
        }
        /// <summary>
        /// 打印设计器报表 检查下边的边框
        /// </summary>
        /// <param name="Column"></param>
        /// <param name="MerageCellFormaul"></param>
        /// <returns></returns>
        private static PrintReportLoctionEntity PrintReportLoctionBottom(int Column, string MerageCellFormaul)
        {
            // Collects the rows whose point has a same-range point directly below it.
            return new PrintReportLoctionEntity { BoderLoction = PrintReportLoction.Bottom, BoderValue = MerageCellFormaul, ModeName = "L" + Column };
        }
    }
}
