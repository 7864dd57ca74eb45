/*
 * Builds the set of annual income tax report grids for a load that is not tied to a report batch,
 * and returns them keyed by table code. Each grid comes from ReportHelper.GenerateForm, using the
 * template text (MBNR) stored under the same key in the template dictionary. Only two detail
 * tables and the branch table are filled from the instance field annualIncomeTaxBaseDataEntity,
 * with code-to-name lookups through ListCsgl and an entity's ZJZLList. Every other grid starts
 * blank, and some get layout tweaks such as header labels, merged title cells, alignment,
 * backgrounds or an emptied data source. Results go into the caller's dictionary, which is filled
 * in place and also returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.TaxStatementEntity;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.ClientBLL.TaxStatementBLL;
using Microsoft.Practices.Prism.Regions;
using System.Windows.Threading;
using System.ServiceModel;
using Microsoft.Win32;
using Mibeto.KJPT.ClientBLL.CommonBLL;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        #region 对象 —— 上报

        /// <summary>
        /// 载入非上报批次
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> reportDictionary)
        {
            // Every key added below must be absent from reportDictionary and every key looked up
            // must exist in dTemplate, or Dictionary.Add and the indexer throw. IsReadOnly is
            // passed unchanged to every GenerateForm call.
            try
            {
                // The shared ReportHelper.dLoadingReports collection is emptied before any form is
                // generated, so nothing left in it from an earlier load remains once generation
                // begins.
                ReportHelper.dLoadingReports.Clear();
                // Running row ID for the first detail list. Each new row takes the current value
                // and then increments it, so three source rows get IDs 0, 1 and 2.
                int tagIndex = 0;
                // The list is created even when there is no source data, so the first detail grid
                // below gets an empty list rather than null.
                List<M_SB_SDSNBA000000MX1Entity> ListMX1 = new List<M_SB_SDSNBA000000MX1Entity>();
                // A null or empty source list skips the loop and leaves ListMX1 with no rows.
                if (annualIncomeTaxBaseDataEntity.ListA000000MX1 != null && annualIncomeTaxBaseDataEntity.ListA000000MX1.Count > 0)
                {
                    // This instance is not added to the list; it is only used to read its ZJZLList
                    // lookup for each row.
                    M_SB_SDSNBA000000MX1Entity entity0 = new M_SB_SDSNBA000000MX1Entity();
                    foreach (var item in annualIncomeTaxBaseDataEntity.ListA000000MX1)
                    {
                        string gjdq = ""; if (Initdic.ContainsKey(item.gjdqDm)) { gjdq = Initdic[item.gjdqDm]; }
                        string jjxz = "";
                        // Maps the row's jjxz code to a display name through ListCsgl by matching
                        // SCBM. If several entries match, the first one's SCMC wins; if none
                        // match, jjxz stays empty, while the raw code is still kept in JJXZDM.
                        var jjxzs = ListCsgl.Where(p => p.SCBM == item.jjxz).ToList();
                        if (jjxzs.Count > 0)
                        {
                            jjxz = jjxzs[0].SCMC;
                        }
                        string zjzl = "";
                        // Resolves the certificate-type code to its text through ZJZLList. An
                        // unknown code leaves ZJZLValue as an empty string instead of failing.
                        if (entity0.ZJZLList.ContainsKey(item.sfzjzlDm))
                        {
                            zjzl = entity0.ZJZLList[item.sfzjzlDm];
                        }
                        // Each row gets a fresh key: Guid format "N" gives 32 hex digits with no
                        // hyphens, upper-cased here. Other fields are copied straight from the
                        // source item.
                        ListMX1.Add(new M_SB_SDSNBA000000MX1Entity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                            GDMC = item.gdmc,
                            GJZCDDM = item.gjdqDm,
                            TZBL = item.tzbl,
                            JJXZ = jjxz,
                            JJXZDM = item.jjxz,
                            ZJHM = item.zjhm,
                            ZJZLValue = zjzl,
                            ID = tagIndex
                        });
                        tagIndex++;
                    }
                }

                // Same pattern as the first list. The second detail grid gets an empty list when
                // the source is null or empty.
                List<M_SB_SDSNBA000000MX2Entity> ListMX2 = new List<M_SB_SDSNBA000000MX2Entity>();
                if (annualIncomeTaxBaseDataEntity.ListA000000MX2 != null && annualIncomeTaxBaseDataEntity.ListA000000MX2.Count > 0)
                {
                    // IDs restart at 0 here, so the numbering of this list does not continue from
                    // the first list's count.
                    tagIndex = 0;
                    M_SB_SDSNBA000000MX2Entity entity0 = new M_SB_SDSNBA000000MX2Entity();
                    foreach (var item in annualIncomeTaxBaseDataEntity.ListA000000MX2)
                    {
                        string jjxz = "";
                        // Same first-match lookup as above. An unmatched code gives an empty JJXZ
                        // but keeps the code in JJXZDM.
                        var jjxzs = ListCsgl.Where(p => p.SCBM == item.jjxz).ToList();
                        if (jjxzs.Count > 0)
                        {
                            jjxz = jjxzs[0].SCMC;
                        }
                        // The source tzze value is copied into TZJE and btznsrmc into BTZZMC. Each
                        // row again gets a new upper-case GUID key and the next tagIndex.
                        ListMX2.Add(new M_SB_SDSNBA000000MX2Entity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                            NSRSBH = item.nsrsbh,
                            BTZZMC = item.btznsrmc,
                            JJXZ = jjxz,
                            JJXZDM = item.jjxz,
                            TZBL = item.tzbl,
                            ZCDZ = item.zcdz,
                            TZJE = item.tzze,
                            ID = tagIndex
                        });
                        tagIndex++;
                    }
                }

                // Only the two detail grids here and the branch grid further down get a data list.
                // The other GenerateForm calls use the overload without one.
                ReportDataGrid<M_SB_SDSNBA000000MX1Entity> reportDataGrid15 = ReportHelper.GenerateForm<M_SB_SDSNBA000000MX1Entity>("M_SB_SDSNBA000000MX1", "MSBSDSNBA000000MX1", dTemplate["M_SB_SDSNBA000000MX1"].MBNR, ListMX1, IsReadOnly);
                // Left-aligns one title cell, addressed by the string pair ("1", "1").
                reportDataGrid15.SetTitleCellAlignment("1", "1", TextAlignment.Left);
                reportDictionary.Add("M_SB_SDSNBA000000MX1", reportDataGrid15);
                ReportDataGrid<M_SB_SDSNBA000000MX2Entity> reportDataGrid16 = ReportHelper.GenerateForm<M_SB_SDSNBA000000MX2Entity>("M_SB_SDSNBA000000MX2", "MSBSDSNBA000000MX2", dTemplate["M_SB_SDSNBA000000MX2"].MBNR, ListMX2, IsReadOnly);
                // Same title alignment, but at ("1", "0") for this table's layout.
                reportDataGrid16.SetTitleCellAlignment("1", "0", TextAlignment.Left);
                reportDictionary.Add("M_SB_SDSNBA000000MX2", reportDataGrid16);
                // From here on, each table is generated from its template alone and added under
                // the same key used to look up its template.
                ReportDataGrid<M_SB_SDSNBA100000Entity> reportDataGrid17 = ReportHelper.GenerateForm<M_SB_SDSNBA100000Entity>("M_SB_SDSNBA100000", "MSBSDSNBA100000", dTemplate["M_SB_SDSNBA100000"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA100000", reportDataGrid17);
                ReportDataGrid<M_SB_SDSNBA101010Entity> reportDataGrid = ReportHelper.GenerateForm<M_SB_SDSNBA101010Entity>("M_SB_SDSNBA101010", "MSBSDSNBA101010", dTemplate["M_SB_SDSNBA101010"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA101010", reportDataGrid);
                ReportDataGrid<M_SB_SDSNBA101020Entity> reportDataGrid2 = ReportHelper.GenerateForm<M_SB_SDSNBA101020Entity>("M_SB_SDSNBA101020", "MSBSDSNBA101020", dTemplate["M_SB_SDSNBA101020"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA101020", reportDataGrid2);
                ReportDataGrid<M_SB_SDSNBA102010Entity> reportDataGrid3 = ReportHelper.GenerateForm<M_SB_SDSNBA102010Entity>("M_SB_SDSNBA102010", "MSBSDSNBA102010", dTemplate["M_SB_SDSNBA102010"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA102010", reportDataGrid3);
                ReportDataGrid<M_SB_SDSNBA102020Entity> reportDataGrid4 = ReportHelper.GenerateForm<M_SB_SDSNBA102020Entity>("M_SB_SDSNBA102020", "MSBSDSNBA102020", dTemplate["M_SB_SDSNBA102020"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA102020", reportDataGrid4);
                ReportDataGrid<M_SB_SDSNBA103000Entity> reportDataGrid5 = ReportHelper.GenerateForm<M_SB_SDSNBA103000Entity>("M_SB_SDSNBA103000", "MSBSDSNBA103000", dTemplate["M_SB_SDSNBA103000"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA103000", reportDataGrid5);
                ReportDataGrid<M_SB_SDSNBA104000Entity> reportDataGrid6 = ReportHelper.GenerateForm<M_SB_SDSNBA104000Entity>("M_SB_SDSNBA104000", "MSBSDSNBA104000", dTemplate["M_SB_SDSNBA104000"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA104000", reportDataGrid6);
                ReportDataGrid<M_SB_SDSNBA105000Entity> reportDataGrid7 = ReportHelper.GenerateForm<M_SB_SDSNBA105000Entity>("M_SB_SDSNBA105000", "MSBSDSNBA105000", dTemplate["M_SB_SDSNBA105000"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105000", reportDataGrid7);
                ReportDataGrid<M_SB_SDSNBA105010Entity> reportDataGrid8 = ReportHelper.GenerateForm<M_SB_SDSNBA105010Entity>("M_SB_SDSNBA105010", "MSBSDSNBA105010", dTemplate["M_SB_SDSNBA105010"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105010", reportDataGrid8);
                ReportDataGrid<M_SB_SDSNBA105020Entity> reportDataGrid9 = ReportHelper.GenerateForm<M_SB_SDSNBA105020Entity>("M_SB_SDSNBA105020", "MSBSDSNBA105020", dTemplate["M_SB_SDSNBA105020"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105020", reportDataGrid9);
                ReportDataGrid<M_SB_SDSNBA105030Entity> reportDataGrid10 = ReportHelper.GenerateForm<M_SB_SDSNBA105030Entity>("M_SB_SDSNBA105030", "MSBSDSNBA105030", dTemplate["M_SB_SDSNBA105030"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105030", reportDataGrid10);
                ReportDataGrid<M_SB_SDSNBA105040Entity> reportDataGrid11 = ReportHelper.GenerateForm<M_SB_SDSNBA105040Entity>("M_SB_SDSNBA105040", "MSBSDSNBA105040", dTemplate["M_SB_SDSNBA105040"].MBNR, IsReadOnly);
                // Right-aligns the single cell ("3", "6") in this grid.
                reportDataGrid11.SetCellAlignment("3", "6", TextAlignment.Right);
                reportDictionary.Add("M_SB_SDSNBA105040", reportDataGrid11);
                ReportDataGrid<M_SB_SDSNBA105050Entity> reportDataGrid12 = ReportHelper.GenerateForm<M_SB_SDSNBA105050Entity>("M_SB_SDSNBA105050", "MSBSDSNBA105050", dTemplate["M_SB_SDSNBA105050"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105050", reportDataGrid12);
                ReportDataGrid<M_SB_SDSNBA105060Entity> reportDataGrid13 = ReportHelper.GenerateForm<M_SB_SDSNBA105060Entity>("M_SB_SDSNBA105060", "MSBSDSNBA105060", dTemplate["M_SB_SDSNBA105060"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105060", reportDataGrid13);
                ReportDataGrid<M_SB_SDSNBA105070Entity> reportDataGrid14 = ReportHelper.GenerateForm<M_SB_SDSNBA105070Entity>("M_SB_SDSNBA105070", "MSBSDSNBA105070", dTemplate["M_SB_SDSNBA105070"].MBNR, IsReadOnly);
                // Writes the header label "行次" at ("0", "0") before the grid's rows are emptied.
                reportDataGrid14.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDictionary.Add("M_SB_SDSNBA105070", reportDataGrid14);
                // DataSource.Clear removes whatever rows GenerateForm produced, and Refresh
                // follows so the display matches the now empty source; the grid opens with only
                // its header and footer content.
                reportDataGrid14.DataSource.Clear();
                reportDataGrid14.Refresh();
                ReportDataGrid<M_SB_SDSNBA105070MXEntity> reportDataGrid18 = ReportHelper.GenerateForm<M_SB_SDSNBA105070MXEntity>("M_SB_SDSNBA105070MX", "MSBSDSNBA105070MX", dTemplate["M_SB_SDSNBA105070MX"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105070MX", reportDataGrid18);
                ReportDataGrid<M_SB_SDSNBA105080Entity> reportDataGrid19 = ReportHelper.GenerateForm<M_SB_SDSNBA105080Entity>("M_SB_SDSNBA105080", "MSBSDSNBA105080", dTemplate["M_SB_SDSNBA105080"].MBNR, IsReadOnly);
                // Walks positions 0 to 26 in the ("12", i) cell column and paints 22 of them
                // white. Positions 0, 7, 10, 18 and 26 are skipped and keep their template
                // background; for example, i = 8 becomes white while i = 7 does not.
                for (int i = 0; i < 27; i++)
                {
                    switch(i)
                    {
                        case 0:
                            continue;
                        case 7:
                            continue;
                        case 10:
                            continue;
                        case 18:
                            continue;
                        case 26:
                            continue;
                        default:
                            reportDataGrid19.SetCellBackground("12", i.ToString(), Colors.White);
                            break;
                    }
                }
                // Added only after the background loop, so the stored grid already carries the
                // white cells.
                reportDictionary.Add("M_SB_SDSNBA105080", reportDataGrid19);
                // The template and entity names for this table carry the 2016 prefix. The key used
                // for the template lookup and for the result must match exactly.
                ReportDataGrid<M_SB_2016SDSNBA105081Entity> reportDataGrid20 = ReportHelper.GenerateForm<M_SB_2016SDSNBA105081Entity>("M_SB_2016SDSNBA105081", "MSB2016SDSNBA105081", dTemplate["M_SB_2016SDSNBA105081"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_2016SDSNBA105081", reportDataGrid20);
                ReportDataGrid<M_SB_SDSNBA105090Entity> reportDataGrid21 = ReportHelper.GenerateForm<M_SB_SDSNBA105090Entity>("M_SB_SDSNBA105090", "MSBSDSNBA105090", dTemplate["M_SB_SDSNBA105090"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105090", reportDataGrid21);
                ReportDataGrid<M_SB_SDSNBA105091MX1Entity> reportDataGrid22 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX1Entity>("M_SB_SDSNBA105091MX1", "MSBSDSNBA105091MX1", dTemplate["M_SB_SDSNBA105091MX1"].MBNR, IsReadOnly);
                // Merges from column 1 to column 7 on row 2 into one span. The third argument is
                // false here and in the other merges below.
                reportDataGrid22.MergeCells(new GridPointEntity()
                {
                    ColumnPoint = 1,
                    RowPoint = 2
                }, new GridPointEntity()
                {
                    ColumnPoint = 7,
                    RowPoint = 2
                }, false);
                // The pair ("1", "2") matches the merge start point above (column 1, row 2), so
                // the merged title span is what gets left-aligned.
                reportDataGrid22.SetTitleCellAlignment("1", "2", TextAlignment.Left);
                reportDataGrid22.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                // Besides the "行次" header label, this grid gets the label "小计" at ("0", "0") in
                // the footer; both are set before the rows are cleared.
                reportDataGrid22.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.Footer);
                reportDataGrid22.DataSource.Clear();
                reportDataGrid22.Refresh();
                reportDictionary.Add("M_SB_SDSNBA105091MX1", reportDataGrid22);
                ReportDataGrid<M_SB_SDSNBA105091MX2Entity> reportDataGrid23 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX2Entity>("M_SB_SDSNBA105091MX2", "MSBSDSNBA105091MX2", dTemplate["M_SB_SDSNBA105091MX2"].MBNR, IsReadOnly);
                // Same merge, alignment, labels and clearing as the previous grid, but on row 0
                // (column 1 to 7) instead of row 2.
                reportDataGrid23.MergeCells(new GridPointEntity()
                {
                    ColumnPoint = 1,
                    RowPoint = 0
                }, new GridPointEntity()
                {
                    ColumnPoint = 7,
                    RowPoint = 0
                }, false);
                reportDataGrid23.SetTitleCellAlignment("1", "0", TextAlignment.Left);
                reportDataGrid23.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDataGrid23.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.Footer);
                reportDataGrid23.DataSource.Clear();
                reportDataGrid23.Refresh();
                reportDictionary.Add("M_SB_SDSNBA105091MX2", reportDataGrid23);
                ReportDataGrid<M_SB_SDSNBA105091MX3Entity> reportDataGrid24 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX3Entity>("M_SB_SDSNBA105091MX3", "MSBSDSNBA105091MX3", dTemplate["M_SB_SDSNBA105091MX3"].MBNR, IsReadOnly);
                // Repeats the row-0 merge from column 1 to 7, with title alignment, header and
                // footer labels, and clearing.
                reportDataGrid24.MergeCells(new GridPointEntity()
                {
                    ColumnPoint = 1,
                    RowPoint = 0
                }, new GridPointEntity()
                {
                    ColumnPoint = 7,
                    RowPoint = 0
                }, false);
                reportDataGrid24.SetTitleCellAlignment("1", "0", TextAlignment.Left);
                reportDataGrid24.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDataGrid24.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.Footer);
                reportDataGrid24.DataSource.Clear();
                reportDataGrid24.Refresh();
                reportDictionary.Add("M_SB_SDSNBA105091MX3", reportDataGrid24);
                ReportDataGrid<M_SB_SDSNBA105091MX4Entity> reportDataGrid25 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX4Entity>("M_SB_SDSNBA105091MX4", "MSBSDSNBA105091MX4", dTemplate["M_SB_SDSNBA105091MX4"].MBNR, IsReadOnly);
                // Last grid in this group with the row-0 merge and the header and footer labels.
                // The next one, MX5, is left as generated.
                reportDataGrid25.MergeCells(new GridPointEntity()
                {
                    ColumnPoint = 1,
                    RowPoint = 0
                }, new GridPointEntity()
                {
                    ColumnPoint = 7,
                    RowPoint = 0
                }, false);
                reportDataGrid25.SetTitleCellAlignment("1", "0", TextAlignment.Left);
                reportDataGrid25.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDataGrid25.SetCellValue("小计", "0", "0", false, false, ReportHelper.Location.Footer);
                reportDataGrid25.DataSource.Clear();
                reportDataGrid25.Refresh();
                reportDictionary.Add("M_SB_SDSNBA105091MX4", reportDataGrid25);
                ReportDataGrid<M_SB_SDSNBA105091MX5Entity> reportDataGrid26 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX5Entity>("M_SB_SDSNBA105091MX5", "MSBSDSNBA105091MX5", dTemplate["M_SB_SDSNBA105091MX5"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105091MX5", reportDataGrid26);
                ReportDataGrid<M_SB_SDSNBA105100Entity> reportDataGrid27 = ReportHelper.GenerateForm<M_SB_SDSNBA105100Entity>("M_SB_SDSNBA105100", "MSBSDSNBA105100", dTemplate["M_SB_SDSNBA105100"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105100", reportDataGrid27);
                ReportDataGrid<M_SB_SDSNBA105110Entity> reportDataGrid28 = ReportHelper.GenerateForm<M_SB_SDSNBA105110Entity>("M_SB_SDSNBA105110", "MSBSDSNBA105110", dTemplate["M_SB_SDSNBA105110"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105110", reportDataGrid28);
                ReportDataGrid<M_SB_SDSNBA105120Entity> reportDataGrid29 = ReportHelper.GenerateForm<M_SB_SDSNBA105120Entity>("M_SB_SDSNBA105120", "MSBSDSNBA105120", dTemplate["M_SB_SDSNBA105120"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA105120", reportDataGrid29);
                ReportDataGrid<M_SB_SDSNBA106000Entity> reportDataGrid30 = ReportHelper.GenerateForm<M_SB_SDSNBA106000Entity>("M_SB_SDSNBA106000", "MSBSDSNBA106000", dTemplate["M_SB_SDSNBA106000"].MBNR, IsReadOnly);
                // Left-aligns cell ("2", "6").
                reportDataGrid30.SetCellAlignment("2", "6", TextAlignment.Left);
                reportDictionary.Add("M_SB_SDSNBA106000", reportDataGrid30);
                ReportDataGrid<M_SB_SDSNBA107010Entity> reportDataGrid31 = ReportHelper.GenerateForm<M_SB_SDSNBA107010Entity>("M_SB_SDSNBA107010", "MSBSDSNBA107010", dTemplate["M_SB_SDSNBA107010"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA107010", reportDataGrid31);
                ReportDataGrid<M_SB_SDSNBA107011Entity> reportDataGrid32 = ReportHelper.GenerateForm<M_SB_SDSNBA107011Entity>("M_SB_SDSNBA107011", "MSBSDSNBA107011", dTemplate["M_SB_SDSNBA107011"].MBNR, IsReadOnly);
                reportDataGrid32.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDictionary.Add("M_SB_SDSNBA107011", reportDataGrid32);
                reportDataGrid32.DataSource.Clear();
                reportDataGrid32.Refresh();
                ReportDataGrid<M_SB_SDSNBA107012Entity> reportDataGrid33 = ReportHelper.GenerateForm<M_SB_SDSNBA107012Entity>("M_SB_SDSNBA107012", "MSBSDSNBA107012", dTemplate["M_SB_SDSNBA107012"].MBNR, IsReadOnly);
                reportDataGrid33.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDictionary.Add("M_SB_SDSNBA107012", reportDataGrid33);
                reportDataGrid33.DataSource.Clear();
                reportDataGrid33.Refresh();
                ReportDataGrid<M_SB_SDSNBA107013Entity> reportDataGrid34 = ReportHelper.GenerateForm<M_SB_SDSNBA107013Entity>("M_SB_SDSNBA107013", "MSBSDSNBA107013", dTemplate["M_SB_SDSNBA107013"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA107013", reportDataGrid34);
                ReportDataGrid<M_SB_SDSNBA107014Entity> reportDataGrid35 = ReportHelper.GenerateForm<M_SB_SDSNBA107014Entity>("M_SB_SDSNBA107014", "MSBSDSNBA107014", dTemplate["M_SB_SDSNBA107014"].MBNR, IsReadOnly);
                reportDataGrid35.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDictionary.Add("M_SB_SDSNBA107014", reportDataGrid35);
                reportDataGrid35.DataSource.Clear();
                reportDataGrid35.Refresh();
                ReportDataGrid<M_SB_SDSNBA107020Entity> reportDataGrid36 = ReportHelper.GenerateForm<M_SB_SDSNBA107020Entity>("M_SB_SDSNBA107020", "MSBSDSNBA107020", dTemplate["M_SB_SDSNBA107020"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA107020", reportDataGrid36);
                ReportDataGrid<M_SB_2016SDSNBA107030Entity> reportDataGrid37 = ReportHelper.GenerateForm<M_SB_2016SDSNBA107030Entity>("M_SB_2016SDSNBA107030", "MSB2016SDSNBA107030", dTemplate["M_SB_2016SDSNBA107030"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_2016SDSNBA107030", reportDataGrid37);
                ReportDataGrid<M_SB_2016SDSNBA107040Entity> reportDataGrid38 = ReportHelper.GenerateForm<M_SB_2016SDSNBA107040Entity>("M_SB_2016SDSNBA107040", "MSB2016SDSNBA107040", dTemplate["M_SB_2016SDSNBA107040"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_2016SDSNBA107040", reportDataGrid38);
                ReportDataGrid<M_SB_SDSNBA107041Entity> reportDataGrid39 = ReportHelper.GenerateForm<M_SB_SDSNBA107041Entity>("M_SB_SDSNBA107041", "MSBSDSNBA107041", dTemplate["M_SB_SDSNBA107041"].MBNR, IsReadOnly);
                // Left-aligns cell ("2", "25").
                reportDataGrid39.SetCellAlignment("2", "25", TextAlignment.Left);
                reportDictionary.Add("M_SB_SDSNBA107041", reportDataGrid39);
                ReportDataGrid<M_SB_SDSNBA107042Entity> reportDataGrid40 = ReportHelper.GenerateForm<M_SB_SDSNBA107042Entity>("M_SB_SDSNBA107042", "MSBSDSNBA107042", dTemplate["M_SB_SDSNBA107042"].MBNR, IsReadOnly);
                // Left-aligns cell ("2", "36").
                reportDataGrid40.SetCellAlignment("2", "36", TextAlignment.Left);
                reportDictionary.Add("M_SB_SDSNBA107042", reportDataGrid40);
                ReportDataGrid<M_SB_SDSNBA107050Entity> reportDataGrid41 = ReportHelper.GenerateForm<M_SB_SDSNBA107050Entity>("M_SB_SDSNBA107050", "MSBSDSNBA107050", dTemplate["M_SB_SDSNBA107050"].MBNR, IsReadOnly);
                // Five cells are left-aligned here. The three at ("3", "8") to ("3", "10") also
                // get a transparent background, so whatever is beneath them shows through.
                reportDataGrid41.SetCellAlignment("2", "6", TextAlignment.Left);
                reportDataGrid41.SetCellAlignment("2", "7", TextAlignment.Left);
                reportDataGrid41.SetCellAlignment("3", "8", TextAlignment.Left);
                reportDataGrid41.SetCellAlignment("3", "9", TextAlignment.Left);
                reportDataGrid41.SetCellAlignment("3", "10", TextAlignment.Left);
                reportDataGrid41.SetCellBackground("3", "8", Colors.Transparent);
                reportDataGrid41.SetCellBackground("3", "9", Colors.Transparent);
                reportDataGrid41.SetCellBackground("3", "10", Colors.Transparent);
                reportDictionary.Add("M_SB_SDSNBA107050", reportDataGrid41);
                ReportDataGrid<M_SB_SDSNBA108010Entity> reportDataGrid42 = ReportHelper.GenerateForm<M_SB_SDSNBA108010Entity>("M_SB_SDSNBA108010", "MSBSDSNBA108010", dTemplate["M_SB_SDSNBA108010"].MBNR, IsReadOnly);
                // Header label and emptied rows, as with the other tables that start with no rows.
                reportDataGrid42.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDictionary.Add("M_SB_SDSNBA108010", reportDataGrid42);
                reportDataGrid42.DataSource.Clear();
                reportDataGrid42.Refresh();
                ReportDataGrid<M_SB_SDSNBA108020Entity> reportDataGrid43 = ReportHelper.GenerateForm<M_SB_SDSNBA108020Entity>("M_SB_SDSNBA108020", "MSBSDSNBA108020", dTemplate["M_SB_SDSNBA108020"].MBNR, IsReadOnly);
                reportDataGrid43.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDictionary.Add("M_SB_SDSNBA108020", reportDataGrid43);
                reportDataGrid43.DataSource.Clear();
                reportDataGrid43.Refresh();
                ReportDataGrid<M_SB_SDSNBA108030Entity> reportDataGrid44 = ReportHelper.GenerateForm<M_SB_SDSNBA108030Entity>("M_SB_SDSNBA108030", "MSBSDSNBA108030", dTemplate["M_SB_SDSNBA108030"].MBNR, IsReadOnly);
                // Unlike its neighbours, this grid is emptied without the "行次" header label being
                // set first.
                reportDictionary.Add("M_SB_SDSNBA108030", reportDataGrid44);
                reportDataGrid44.DataSource.Clear();
                reportDataGrid44.Refresh();
                ReportDataGrid<M_SB_SDSNBA108000Entity> reportDataGrid45 = ReportHelper.GenerateForm<M_SB_SDSNBA108000Entity>("M_SB_SDSNBA108000", "MSBSDSNBA108000", dTemplate["M_SB_SDSNBA108000"].MBNR, IsReadOnly);
                reportDataGrid45.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                reportDictionary.Add("M_SB_SDSNBA108000", reportDataGrid45);
                reportDataGrid45.DataSource.Clear();
                reportDataGrid45.Refresh();
                ReportDataGrid<M_SB_SDSNBA109000Entity> reportDataGrid46 = ReportHelper.GenerateForm<M_SB_SDSNBA109000Entity>("M_SB_SDSNBA109000", "MSBSDSNBA109000", dTemplate["M_SB_SDSNBA109000"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA109000", reportDataGrid46);

                // Generated blank. The matching MX2 table below is the only one filled from the
                // branch data.
                ReportDataGrid<M_SB_SDSNBA109010MX1Entity> reportDataGrid47 = ReportHelper.GenerateForm<M_SB_SDSNBA109010MX1Entity>("M_SB_SDSNBA109010MX1", "MSBSDSNBA109010MX1", dTemplate["M_SB_SDSNBA109010MX1"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_SDSNBA109010MX1", reportDataGrid47);

                // Rows come from ListA109010FZJGFPB. Their ID is copied from each source item
                // instead of a running counter, so row ordering follows the source IDs.
                List<M_SB_SDSNBA109010MX2Entity> entIndexList = new List<M_SB_SDSNBA109010MX2Entity>();
                if (annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB != null && annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB.Count > 0)
                {
                    foreach (var itemIndex in annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB)
                    {
                        entIndexList.Add(new M_SB_SDSNBA109010MX2Entity
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                            FZJGNSRSBH = itemIndex.fzjgnsrsbh,//分支机构纳税人识别号
                            FZJGMC = itemIndex.fzjgmc,//分支机构名
                            ID = itemIndex.ID//排序
                        });
                    }

                    // The data overload is used only when branch rows exist.
                    ReportDataGrid<M_SB_SDSNBA109010MX2Entity> reportDataGrid48 = ReportHelper.GenerateForm<M_SB_SDSNBA109010MX2Entity>("M_SB_SDSNBA109010MX2", "MSBSDSNBA109010MX2", dTemplate["M_SB_SDSNBA109010MX2"].MBNR,
                        entIndexList, IsReadOnly);
                    reportDictionary.Add("M_SB_SDSNBA109010MX2", reportDataGrid48);
                }
                else
                {
                    // With no branch data, the grid is generated from the template alone and then
                    // emptied. Either way the key M_SB_SDSNBA109010MX2 ends up in the dictionary
                    // exactly once.
                    ReportDataGrid<M_SB_SDSNBA109010MX2Entity> reportDataGrid48 = ReportHelper.GenerateForm<M_SB_SDSNBA109010MX2Entity>("M_SB_SDSNBA109010MX2", "MSBSDSNBA109010MX2", dTemplate["M_SB_SDSNBA109010MX2"].MBNR, IsReadOnly);
                    reportDictionary.Add("M_SB_SDSNBA109010MX2", reportDataGrid48);
                    reportDataGrid48.DataSource.Clear();
                    reportDataGrid48.Refresh();
                }
                // For these tables the second name argument repeats the first with its
                // underscores. In the earlier calls, the second argument is the first name with
                // underscores removed.
                ReportDataGrid<M_SB_SDSNBA_CZ_TZMXBEntity> reportDataGrid49 = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_TZMXBEntity>("M_SB_SDSNBA_CZ_TZMXB", "M_SB_SDSNBA_CZ_TZMXB", dTemplate["M_SB_SDSNBA_CZ_TZMXB"].MBNR, IsReadOnly);
                // Here the rows are cleared and refreshed before the grid is added to the
                // dictionary, the reverse of the order used for earlier grids.
                reportDataGrid49.DataSource.Clear();
                reportDataGrid49.Refresh();
                reportDictionary.Add("M_SB_SDSNBA_CZ_TZMXB", reportDataGrid49);

                ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_GXEntity> reportDataGrid50 = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCHZ_GXEntity>("M_SB_SDSNBA_CZ_ZCHZ_GX", "M_SB_SDSNBA_CZ_ZCHZ_GX", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_GX"].MBNR, IsReadOnly);
                reportDataGrid50.DataSource.Clear();
                reportDataGrid50.Refresh();
                reportDictionary.Add("M_SB_SDSNBA_CZ_ZCHZ_GX", reportDataGrid50);

                ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> reportDataGrid51 = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity>("M_SB_SDSNBA_CZ_ZCHZ_HCF", "M_SB_SDSNBA_CZ_ZCHZ_HCF", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_HCF"].MBNR, IsReadOnly);
                reportDataGrid51.DataSource.Clear();
                reportDataGrid51.Refresh();
                reportDictionary.Add("M_SB_SDSNBA_CZ_ZCHZ_HCF", reportDataGrid51);

                ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> reportDataGrid52 = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity>("M_SB_SDSNBA_CZ_ZCHZ_HRF", "M_SB_SDSNBA_CZ_ZCHZ_HRF", dTemplate["M_SB_SDSNBA_CZ_ZCHZ_HRF"].MBNR, IsReadOnly);
                reportDataGrid52.DataSource.Clear();
                reportDataGrid52.Refresh();
                reportDictionary.Add("M_SB_SDSNBA_CZ_ZCHZ_HRF", reportDataGrid52);
                // Returns the same dictionary instance the caller passed in, now holding every
                // generated grid.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing template key or a key already present in
                // reportDictionary, reaches the caller. Grids added before the failure stay in
                // reportDictionary.
                throw ex;
            }
        }

        #endregion
    }
}
