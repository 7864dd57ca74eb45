/*
 * Builds the editable grids for the quarterly corporate income tax prepayment return (class A) by
 * laying the rows saved under the current `_CZWDBH` over blank row templates. Six reports follow
 * one path. A Screen call fetches the stored rows, and `ReportHelper.GetTemplate` parses template
 * rows from the matching `dTemplate` entry's `MBNR`. Each stored row's non-null values are copied
 * onto the template row at the same index and that row is marked `CLEAN`.
 * `ReportHelper.GenerateForm` then turns the rows into a `ReportDataGrid`, which is styled with
 * merges, alignment and bold cells. The grids are returned keyed by template name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Markup;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 企业所得税月(季)度预缴纳税申报(A类)
    /// </summary>
    public partial class UCCorporateIncomeTaxA : UserControl, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// Returns one grid per report, keyed by the same name used to look up its template.
        /// `dTemplate` must hold all six template keys, or the lookup throws
        /// `KeyNotFoundException`. `IsReadOnly` is passed unchanged to every `GenerateForm` call,
        /// so it sets the edit mode of all grids alike.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Empties the shared `dLoadingReports` collection on `ReportHelper` before any
                // grid is built, so entries from an earlier load do not carry over into this one.
                ReportHelper.dLoadingReports.Clear();
                // Each report name is added exactly once, so `Add` never meets a duplicate key
                // here.
                Dictionary<string, object> dictionary = new Dictionary<string, object>();

                // Stored rows are found by filtering on `CZWDBH`. A null result skips the overlay
                // and leaves the template rows as they are.
                List<SB_QYSDS_YJD_A_2014Entity> dataSource = this.ScreenSB_QYSDS_YJD_A_2014(new SB_QYSDS_YJD_A_2014Entity { CZWDBH = this._CZWDBH });
                // The loop below writes stored row i into template row i. The template must
                // therefore have at least as many rows as were stored, or indexing throws. For
                // example, 3 stored rows fill template rows 0 to 2, and the rest keep their
                // template values.
                List<QuarterlyReportA2014Entity> items = ReportHelper.GetTemplate<QuarterlyReportA2014Entity>("QuarterlyReportA2015", dTemplate["QuarterlyReportA2015"].MBNR);
                if (dataSource != null)
                {
                    for (int i = 0; i < dataSource.Count; i++)
                    {
                        // The key is taken only when it is non-empty, so a blank stored key keeps
                        // the template's own value. The stored `BQJE` is written into the
                        // template's `BNJE` field, and the amounts become strings through
                        // `ToString`.
                        if (!string.IsNullOrEmpty(dataSource[i].ZJ)) items[i].ZJ = dataSource[i].ZJ;
                        if (dataSource[i].BQJE != null) items[i].BNJE = dataSource[i].BQJE.ToString();
                        if (dataSource[i].LJJE != null) items[i].LJJE = dataSource[i].LJJE.ToString();
                        // Only rows that received stored data are set to `CLEAN`. Template rows
                        // past the stored count keep the state the template gave them.
                        items[i].BES = BaseEntity.BaseEntityState.CLEAN;
                    }
                }
                // Builds the grid from the overlaid rows. The report name is passed for both name
                // arguments, and the template text is passed again.
                ReportDataGrid<QuarterlyReportA2014Entity> grid = ReportHelper.GenerateForm<QuarterlyReportA2014Entity>("QuarterlyReportA2015", "QuarterlyReportA2015", dTemplate["QuarterlyReportA2015"].MBNR, items, IsReadOnly);
                // Each merge takes a start cell and an end cell. This one spans columns 2 to 3
                // within the single row 0.
                grid.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);

                // These merges run down column 2 instead of across it, covering rows 27 to 30 and
                // rows 31 to 32. Their last argument is `true`, whereas the across-the-row merges
                // pass `false`.
                grid.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 27 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 30 }, true);
                grid.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 31 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 32 }, true);

                // The string pairs follow the column-then-row pattern of the merges. Rows 27 and
                // 31 are the top cells of the two vertical merges, and row 26 sits just above
                // them.
                grid.SetCellAlignment("2", "26", System.Windows.TextAlignment.Center);
                grid.SetCellAlignment("2", "27", System.Windows.TextAlignment.Center);
                grid.SetCellAlignment("2", "31", System.Windows.TextAlignment.Center);


                // Column 2 is set bold at rows 0, 17, 24 and 26.
                grid.SetCellFontWeight("2", "0", System.Windows.FontWeights.Bold);
                grid.SetCellFontWeight("2", "17", System.Windows.FontWeights.Bold);
                grid.SetCellFontWeight("2", "24", System.Windows.FontWeights.Bold);

                grid.SetCellFontWeight("2", "26", System.Windows.FontWeights.Bold);
                dictionary.Add("QuarterlyReportA2015", grid);

                // Same pattern for the first allocation table, using the same `CZWDBH` filter.
                List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> list3 = this.ScreenSB_QYSDS_FZJGSDSFPB_2014_01(new SB_QYSDS_FZJGSDSFPB_2014_01Entity { CZWDBH = this._CZWDBH });
                // Stored row i again lands on template row i, so the template row count bounds how
                // many stored rows can be shown.
                List<IncomeTaxAllocationTable2014MX1Entity> list4 = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxAllocationTable2014MX1", dTemplate["IncomeTaxAllocationTable2014MX1"].MBNR);
                if (list3 != null)
                {
                    for (int i = 0; i < list3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(list3[i].ZJ))
                        {
                            list4[i].ZJ = list3[i].ZJ;
                        }
                        // Every field is null-checked one by one, so a missing stored value leaves
                        // that template field as it was.
                        if (list3[i].ZJGNSRSBH != null)
                        {
                            list4[i].ZJGNSRSBH = list3[i].ZJGNSRSBH.ToString();
                        }
                        if (list3[i].YNSDSE != null)
                        {
                            list4[i].YNSDSE = list3[i].YNSDSE.ToString();
                        }
                        if (list3[i].ZJGFTSDSE != null)
                        {
                            list4[i].ZJGFTSDSE = list3[i].ZJGFTSDSE.ToString();
                        }
                        if (list3[i].ZJGCZJZFPSDSE != null)
                        {
                            list4[i].ZJGCZJZFPSDSE = list3[i].ZJGCZJZFPSDSE.ToString();
                        }
                        if (list3[i].FZJGFTSDSE != null)
                        {
                            list4[i].FZJGFTSDSE = list3[i].FZJGFTSDSE.ToString();
                        }
                        list4[i].BES = BaseEntity.BaseEntityState.CLEAN;
                    }
                    // When both flags are set, the name text box takes `ZJGMC` from the first
                    // stored row. This path therefore expects at least one stored row, because an
                    // empty non-null list would fail on index 0.
                    if (this.IsFZJG && this.IsKDQSSZYQY)
                    {
                        txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = list3[0].ZJGMC;
                    }
                }
                // The grid is built from `list4` whether or not any stored rows were found.
                ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> grid3 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxAllocationTable2014MX1", "IncomeTaxAllocationTable2014MX1", dTemplate["IncomeTaxAllocationTable2014MX1"].MBNR, list4, IsReadOnly);
                dictionary.Add("IncomeTaxAllocationTable2014MX1", grid3);
                // Rows for the second allocation table, which can have more rows than its
                // template.
                List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> list6 = this.ScreenSB_QYSDS_FZJGSDSFPB_2014_02(new SB_QYSDS_FZJGSDSFPB_2014_02Entity { CZWDBH = this._CZWDBH });
                List<IncomeTaxAllocationTable2014MX2Entity> list7 = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxAllocationTable2014MX2", dTemplate["IncomeTaxAllocationTable2014MX2"].MBNR);
                if (list6 != null)
                {
                    // Unlike the other reports, this template is padded with blank entities until
                    // it matches the stored count, so every stored row has a slot. For example, a
                    // 1-row template with 4 stored rows gains 3 blank rows, and the loop then
                    // fills rows 0 to 3.
                    while (list7.Count < list6.Count)
                    {
                        list7.Add(new IncomeTaxAllocationTable2014MX2Entity());
                    }
                    for (int i = 0; i < list6.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(list6[i].ZJ))
                        {
                            list7[i].ZJ = list6[i].ZJ;
                        }
                        if (list6[i].FZJGNSRSBH != null)
                        {
                            list7[i].FZJGNSRSBH = list6[i].FZJGNSRSBH.ToString();
                        }
                        if (list6[i].FZJGMC != null)
                        {
                            list7[i].FZJGMC = list6[i].FZJGMC.ToString();
                        }
                        if (list6[i].YYSR != null)
                        {
                            list7[i].YYSR = list6[i].YYSR.ToString();
                        }
                        if (list6[i].ZGXQ != null)
                        {
                            list7[i].ZGXQ = list6[i].ZGXQ.ToString();
                        }
                        if (list6[i].ZCZE != null)
                        {
                            list7[i].ZCZE = list6[i].ZCZE.ToString();
                        }
                        if (list6[i].FPBL != null)
                        {
                            list7[i].FPBL = list6[i].FPBL.ToString();
                        }
                        if (list6[i].FPSDSE != null)
                        {
                            list7[i].FPSDSE = list6[i].FPSDSE.ToString();
                        }
                        list7[i].BES = BaseEntity.BaseEntityState.CLEAN;
                    }
                }
                ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> grid4 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxAllocationTable2014MX2", "IncomeTaxAllocationTable2014MX2", dTemplate["IncomeTaxAllocationTable2014MX2"].MBNR, list7, IsReadOnly);
                // When both flags are set, the add and delete buttons are turned off and the grid
                // is refreshed so the change shows. If the flags are not both set and nothing was
                // stored, the template rows are cleared so the grid starts empty. With both flags
                // set and nothing stored, the template rows stay.
                if (this.IsFZJG && this.IsKDQSSZYQY)
                {
                    grid4.isAddAndDeleteButton = false;
                    grid4.Refresh();
                }
                else if (list6 == null)
                {
                    grid4.DataSource.Clear();
                    grid4.Refresh();
                }
                dictionary.Add("IncomeTaxAllocationTable2014MX2", grid4);
                // The first attachment report follows the same overlay, plus a coded field.
                List<SB_QYSDS_YJD_A_2015_FB1Entity> contact = this.ScreenSB_QYSDS_YJD_A_2015_FB1(new SB_QYSDS_YJD_A_2015_FB1Entity { CZWDBH = this._CZWDBH });
                List<QuarterlyReportA2015FB1Entity> items2 = ReportHelper.GetTemplate<QuarterlyReportA2015FB1Entity>("QuarterlyReportA2015FB1", dTemplate["QuarterlyReportA2015FB1"].MBNR);
                if (contact != null)
                {
                    for (int i = 0; i < contact.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(contact[i].ZJ)) items2[i].ZJ = contact[i].ZJ;
                        if (contact[i].BQJE != null) items2[i].BQJE = contact[i].BQJE.ToString();
                        if (contact[i].LJJE != null) items2[i].LJJE = contact[i].LJJE.ToString();

                        // A non-empty `JMXZDM` code is looked up in `dicAll`. The looked-up value
                        // goes into `JMXZDM` and the raw code into `JMXZ`. A code missing from
                        // `dicAll` makes the indexer throw and aborts the whole load.
                        if (!string.IsNullOrEmpty(contact[i].JMXZDM))
                        {
                            items2[i].JMXZDM = dicAll[contact[i].JMXZDM];
                            items2[i].JMXZ = contact[i].JMXZDM;
                        }
                        items2[i].BES = BaseEntity.BaseEntityState.CLEAN;
                    }
                }
                // Built the same way as the main report, with the same row 0 merge across columns
                // 2 and 3.
                ReportDataGrid<QuarterlyReportA2015FB1Entity> grid5 = ReportHelper.GenerateForm<QuarterlyReportA2015FB1Entity>("QuarterlyReportA2015FB1", "QuarterlyReportA2015FB1", dTemplate["QuarterlyReportA2015FB1"].MBNR, items2, IsReadOnly);
                grid5.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                dictionary.Add("QuarterlyReportA2015FB1", grid5);

                // The second attachment report has many amount columns. Each one is copied only
                // when its stored value is non-null.
                List<SB_QYSDS_YJD_A_2015_FB2Entity> list12 = this.ScreenSB_QYSDS_YJD_A_2015_FB2(new SB_QYSDS_YJD_A_2015_FB2Entity { CZWDBH = this._CZWDBH });
                List<QuarterlyReportA2015FB2Entity> list13 = ReportHelper.GetTemplate<QuarterlyReportA2015FB2Entity>("QuarterlyReportA2015FB2", dTemplate["QuarterlyReportA2015FB2"].MBNR);
                if (list12 != null)
                {
                    for (int i = 0; i < list12.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(list12[i].ZJ))
                        {
                            list13[i].ZJ = list12[i].ZJ;
                        }
                        if (list12[i].FWJZWYZ != null)
                        {
                            list13[i].FWJZWYZ = list12[i].FWJZWYZ.ToString();
                        }
                        if (list12[i].FWJZWBQZJE != null)
                        {
                            list13[i].FWJZWBQZJE = list12[i].FWJZWBQZJE.ToString();
                        }
                        if (list12[i].FWJZWLJZJE != null)
                        {
                            list13[i].FWJZWLJZJE = list12[i].FWJZWLJZJE.ToString();
                        }
                        if (list12[i].JQSBHQTGDZCYZ != null)
                        {
                            list13[i].JQSBHQTGDZCYZ = list12[i].JQSBHQTGDZCYZ.ToString();
                        }
                        if (list12[i].JQSBHQTGDZCBQZJE != null)
                        {
                            list13[i].JQSBHQTGDZCBQZJE = list12[i].JQSBHQTGDZCBQZJE.ToString();
                        }
                        if (list12[i].JQSBHQTGDZCLJZJE != null)
                        {
                            list13[i].JQSBHQTGDZCLJZJE = list12[i].JQSBHQTGDZCLJZJE.ToString();
                        }
                        if (list12[i].HJYZ != null)
                        {
                            list13[i].HJYZ = list12[i].HJYZ.ToString();
                        }
                        if (list12[i].HJBQZJEKJZJE != null)
                        {
                            list13[i].HJBQZJEKJZJE = list12[i].HJBQZJEKJZJE.ToString();
                        }
                        if (list12[i].HJBQZJEZCZJE != null)
                        {
                            list13[i].HJBQZJEZCZJE = list12[i].HJBQZJEZCZJE.ToString();
                        }
                        if (list12[i].HJBQZJESSJSZJE != null)
                        {
                            list13[i].HJBQZJESSJSZJE = list12[i].HJBQZJESSJSZJE.ToString();
                        }
                        if (list12[i].HJBQZJENSTZE != null)
                        {
                            list13[i].HJBQZJENSTZE = list12[i].HJBQZJENSTZE.ToString();
                        }
                        if (list12[i].HJBQZJEJSZJYHTJE != null)
                        {
                            list13[i].HJBQZJEJSZJYHTJE = list12[i].HJBQZJEJSZJYHTJE.ToString();
                        }
                        if (list12[i].HJLJZJEKJZJE != null)
                        {
                            list13[i].HJLJZJEKJZJE = list12[i].HJLJZJEKJZJE.ToString();
                        }
                        if (list12[i].HJLJZJEZCZJE != null)
                        {
                            list13[i].HJLJZJEZCZJE = list12[i].HJLJZJEZCZJE.ToString();
                        }
                        if (list12[i].HJLJZJESSJSZJE != null)
                        {
                            list13[i].HJLJZJESSJSZJE = list12[i].HJLJZJESSJSZJE.ToString();
                        }
                        if (list12[i].HJLJZJENSTZE != null)
                        {
                            list13[i].HJLJZJENSTZE = list12[i].HJLJZJENSTZE.ToString();
                        }
                        if (list12[i].HJLJZJEJSZJTJE != null)
                        {
                            list13[i].HJLJZJEJSZJTJE = list12[i].HJLJZJEJSZJTJE.ToString();
                        }
                        // The text fields `LC` and `XM` are copied only when non-empty, so blank
                        // stored text keeps the template's label.
                        if (!string.IsNullOrEmpty(list12[i].LC))
                        {
                            list13[i].LC = list12[i].LC;
                        }
                        if (!string.IsNullOrEmpty(list12[i].XM))
                        {
                            list13[i].XM = list12[i].XM;
                        }
                        // Marked `CLEAN` after all fields are copied, matching the other reports.
                        list13[i].BES = BaseEntity.BaseEntityState.CLEAN;
                    }
                }
                ReportDataGrid<QuarterlyReportA2015FB2Entity> grid6 = ReportHelper.GenerateForm<QuarterlyReportA2015FB2Entity>("QuarterlyReportA2015FB2", "QuarterlyReportA2015FB2", dTemplate["QuarterlyReportA2015FB2"].MBNR, list13, IsReadOnly);
                // Two block merges cover rows 0 to 3. One spans columns 1 to 2 and the other
                // columns 3 to 4, giving a four-row header area.
                grid6.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 3 }, false);
                grid6.MergeCells(new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 3 }, false);
                dictionary.Add("QuarterlyReportA2015FB2", grid6);

                // The third attachment report repeats the first attachment's overlay, including
                // the `dicAll` lookup for `JMXZDM`.
                List<SB_QYSDS_YJD_A_2015_FB3Entity> list14 = this.ScreenSB_QYSDS_YJD_A_2015_FB3(new SB_QYSDS_YJD_A_2015_FB3Entity { CZWDBH = this._CZWDBH });
                List<QuarterlyReportA2015FB3Entity> items3 = ReportHelper.GetTemplate<QuarterlyReportA2015FB3Entity>("QuarterlyReportA2015FB3", dTemplate["QuarterlyReportA2015FB3"].MBNR);
                if (list14 != null)
                {
                    for (int i = 0; i < list14.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(list14[i].ZJ)) items3[i].ZJ = list14[i].ZJ;
                        if (list14[i].BQJE != null) items3[i].BQJE = list14[i].BQJE.ToString();
                        if (list14[i].LJJE != null) items3[i].LJJE = list14[i].LJJE.ToString();
                        // As in the first attachment, the code must be a key in `dicAll`. The
                        // looked-up value is shown in `JMXZDM` and the raw code is kept in `JMXZ`.
                        if (!string.IsNullOrEmpty(list14[i].JMXZDM))
                        {
                            items3[i].JMXZDM = dicAll[list14[i].JMXZDM];
                            items3[i].JMXZ = list14[i].JMXZDM;
                        }
                        items3[i].BES = BaseEntity.BaseEntityState.CLEAN;
                    }
                }
                ReportDataGrid<QuarterlyReportA2015FB3Entity> grid7 = ReportHelper.GenerateForm<QuarterlyReportA2015FB3Entity>("QuarterlyReportA2015FB3", "QuarterlyReportA2015FB3", dTemplate["QuarterlyReportA2015FB3"].MBNR, items3, IsReadOnly);
                // Row 0 is merged across columns 2 and 3, matching the other amount reports.
                grid7.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                dictionary.Add("QuarterlyReportA2015FB3", grid7);
                // Control reaches here only if all six grids were built, so callers get either the
                // full set or an exception.
                return dictionary;
            }
            catch (Exception)
            {
                // A bare `throw` rethrows the original exception with its stack trace intact. Any
                // failure in a fetch, template lookup, index or `dicAll` lookup propagates, and
                // the partly filled dictionary is discarded.
                throw;
            }
        }
    }
}
