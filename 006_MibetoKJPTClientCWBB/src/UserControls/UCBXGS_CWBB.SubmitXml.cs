/*
 * Builds one XML document from four grids on this control and returns it as a string, with all
 * four sections written in a fixed order inside one taxML root through a single StringBuilder.
 * Each section opens with the same header block, filled from App.SelectedQYXX and the three date
 * fields, and then turns its grid's rows into numbered entries. The first grid is mapped slot by
 * slot to fixed row positions. The next two are numbered by running counters, with some rows held
 * back and written at set points, and the last is numbered by each row's ID. The finished text is
 * escaped and passed, together with the builder itself, to JointSubmitXMLHeadAndEnd, and the
 * builder's contents are then returned with every comma removed.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCBXGS_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCBXGS_CWBB : UserControl
    {
        #region 提交申报XML
        /// <summary>
        /// 提交申报XML
        /// </summary>
        private string JointSubmitXML()
        {
            // Declared before the try so the builder stays in scope to the end of the method; the
            // same instance is later handed to the validation call, so that call works on this
            // builder rather than on a copy of its text.
            StringBuilder str;
            // Assigned only inside the try. Because the catch always rethrows, the return at the
            // end is reached only after result has been set, which keeps C#'s definite-assignment
            // rule satisfied.
            string result;
            try
            {
                // A fresh builder on every call, so nothing from an earlier call carries into the
                // output. Every step below only appends, which means the order of the Append calls
                // is exactly the order of the XML text.
                str = new StringBuilder();
                #region XML文件头
                // Each piece ends with Environment.NewLine, so line breaks follow the platform.
                // The declaration only labels the text: the method returns a .NET string and does
                // no byte encoding itself.
                str.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                // Because xmlns sets a default namespace, every unprefixed element appended below
                // belongs to it. The xsi prefix declared here is what makes the xsi:type and
                // xsi:schemaLocation attributes valid on this root.
                str.Append(@"<taxML xsi:type=""qykjzzbxgsywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjbxgsxxcj_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                #endregion
                #region 资产负债表
                str.Append(@"<qykjzzbxgszcfzbVO>" + Environment.NewLine);
                str.Append(@"<nsrxxForm>" + Environment.NewLine);
                // All four sections repeat this taxpayer block with the same identifier, name,
                // filing date and period dates. bbssq is always written empty.
                str.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // QYSH and QYMC are read from App.SelectedQYXX at each use, four times across the
                // method, and are inserted without Trim. A selected enterprise must therefore be
                // set before this runs, since the property is dereferenced directly.
                str.Append(@"<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                // Dates go out as yyyy-MM-dd, and the three dates are taken as they are.
                str.Append(@"<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                str.Append(@"<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                str.Append(@"<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                str.Append(@"<bbssq></bbssq>" + Environment.NewLine);
                str.Append(@"</nsrxxForm>" + Environment.NewLine);
                // This element holds every entry of the first section, both the ones the loop
                // writes and the five fixed ones after it. It stays open until slot 47 has been
                // appended.
                str.Append(@"<bdxxGrid>" + Environment.NewLine);
                // i is the grid position of the current row, counted from 0, and it also becomes
                // the ewbhxh slot number. Row 0 matches no branch and is never written, so the
                // first slot is 1.
                int i = 0;
                // The foreach casts each item to the entity type, but most branches read
                // DataSource by index, so the output is tied to fixed grid positions. With at
                // least 43 rows, each slot from 1 to 42 matches exactly one branch, and entries
                // come out in ascending order with no gap or repeat. Rows at position 43 or later
                // match no branch. Inserting, removing or reordering a grid row shifts every
                // mapping below.
                foreach (BXGS_CWBB_ZCFZBEntity row in rdgBXGS_CWBB_ZCFZB.DataSource)
                {
                    // For slots 1 to 12 the grid row and the filed slot line up, so asset columns
                    // L1 to L3 and equity columns L4 to L6 come from the same row.
                    if (i > 0 && i < 13)
                    {
                        // Every entry in every branch writes the same children in the same order:
                        // ewbhxh, the three asset elements, then the three equity elements. The
                        // order must stay the same across branches for the entries to share one
                        // shape.
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        // Trim strips the name's own padding, but the literal then puts one space
                        // before the closing tag, so every filed name ends in a single space. This
                        // pattern repeats for all name fields below.
                        str.Append(@"<zcxmmc>" + row.L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        // Amount columns are concatenated with no Trim or formatting, so they go
                        // out in their text form. Any thousands separators in them survive until
                        // the very end, when every comma in the document is stripped.
                        str.Append(@"<qmyeZc>" + row.L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + row.L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc>" + row.L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + row.L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + row.L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // From slot 13 on, the two halves of a filed line come from different grid
                    // rows. Here the asset side is row i and the equity side is row i + 1; for
                    // example, slot 13 takes its assets from row 13 and its equity from row 14.
                    if (i == 13 || i == 14)
                    {
                        // Slot 13 reads rows 13 and 14, and slot 14 reads rows 14 and 15, so row
                        // 14 supplies the equity half of slot 13 and the asset half of slot 14.
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Asset side is two rows further on, equity side one row further on. For
                    // example, slot 15 takes its assets from row 17 and its equity from row 16,
                    // and slot 19 takes row 21 and row 20.
                    if (i == 15 || i == 16 || i == 17 || i == 18 || i == 19)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        // Across slots 15 to 19 the asset rows run from 17 to 21 and the equity
                        // rows from 16 to 20. Asset rows 15 and 16 are passed over here, and row
                        // 16's equity half is the one filed in slot 15.
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 2].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 2].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 2].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Asset offset is 3 and equity offset is 1. Slot 20 takes its assets from row
                    // 23 and its equity from row 21.
                    if (i == 20 || i == 21)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        // Slot 20 pairs assets from row 23 with equity from row 21, and slot 21
                        // pairs row 24 with row 22. Asset row 22 is passed over, and row 23's
                        // equity half goes on to slot 22.
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 3].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 3].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 3].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Slot 22 takes its assets from row 27 and its equity from row 23.
                    if (i == 22)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        // An asset offset of 5 jumps from row 24 to row 27, passing over asset
                        // rows 25 and 26. Row 27's equity half is not used here; it is filed
                        // later, in slot 39.
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 5].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 5].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 5].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Asset offset is 8 and equity offset is 1. Slot 23 takes rows 31 and 24, and
                    // slot 25 takes rows 33 and 26. Slot 24 is handled separately because its
                    // equity half is left empty.
                    if (i == 23 || i == 25)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        // Slot 23 pairs assets from row 31 with equity from row 24, so the two
                        // halves of one entry sit seven rows apart in the grid. The asset rows for
                        // slots 23, 24 and 25 are therefore 31, 32 and 33 in turn.
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 8].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 8].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 8].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 1].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Only the asset half is filled, from row 32. The equity elements are still
                    // emitted, empty, so every line carries all six fields.
                    if (i == 24)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 8].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 8].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 8].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc></qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy></qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy></ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Equity-only slots: rows 33 to 37 fill slots 26 to 30 (offset 7), and the
                    // asset elements are left empty.
                    if (i >= 26 && i <= 30)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc></zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc></qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc></ncyeZc>" + Environment.NewLine);
                        // Row 33 is read twice: its asset half goes to slot 25 in the offset-8
                        // branch, and its equity half goes to slot 26 here. Slot 30 reads row 37.
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 7].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 7].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 7].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Equity half from row 41.
                    if (i == 31)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc></zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc></qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc></ncyeZc>" + Environment.NewLine);
                        // An offset of 10 jumps from the equity row 37 used by slot 30 to row 41.
                        // The equity rows 38 to 40 in between are filed after the loop as slots 45
                        // to 47.
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 10].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 10].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 10].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Slot 32 takes both halves from row 42, which is the highest grid index this
                    // section touches.
                    if (i == 32)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 10].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 10].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 10].L3 + "</ncyeZc>" + Environment.NewLine);
                        // Reading row 42 at slot 32 needs the grid to hold at least 43 rows, even
                        // though the loop reaches i = 32 once it has 33.
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 10].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 10].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i + 10].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // This equity value comes from row 13, whose own equity half was never filed
                    // in slot 13 (that slot used row 14). It is placed late in the sequence.
                    if (i == 33)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc></zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc></qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc></ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[13].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[13].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[13].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Slots 34 to 38 pick up asset halves of rows 15, 16, 22, 25 and 26. Those
                    // rows' asset columns were skipped by the offset branches above.
                    if (i == 34)
                    {
                        // Slots 34 to 38 each have their own branch with a fixed row index. The
                        // rows they read (15, 16, 22, 25 and 26) are not evenly spaced, so no
                        // single offset from i would reach them.
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[15].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[15].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[15].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc></qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy></qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy></ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    if (i == 35)
                    {
                        // Asset half of row 16, whose equity half was filed in slot 15.
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[16].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[16].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[16].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc></qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy></qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy></ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    if (i == 36)
                    {
                        // Asset half of row 22, passed over by slots 20 and 21; its equity half
                        // went to slot 21.
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[22].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[22].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[22].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc></qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy></qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy></ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Asset half of row 25.
                    if (i == 37)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[25].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[25].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[25].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc></qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy></qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy></ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    if (i == 38)
                    {
                        // Asset half of row 26, the last of the rows the offset branches passed
                        // over; its equity half went to slot 25.
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[26].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[26].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[26].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc></qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy></qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy></ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Equity half of row 27.
                    if (i == 39)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<zcxmmc></zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc></qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc></ncyeZc>" + Environment.NewLine);
                        // Row 27's asset half was filed in slot 22, so this entry completes that
                        // row.
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[27].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[27].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[27].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // Both halves come from rows 28 to 30 (i - 12); slot 40, for example, reads
                    // row 28.
                    if (i >= 40 && i <= 42)
                    {
                        str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        // Asset rows 28 to 30 fall in the gap between row 27 (slot 22) and row 31
                        // (slot 23), and no other slot reads their equity halves either. Here both
                        // halves come from the same row, so slot 42 reads row 30 for all six
                        // fields.
                        str.Append(@"<zcxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i - 12].L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i - 12].L2 + "</qmyeZc>" + Environment.NewLine);
                        str.Append(@"<ncyeZc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i - 12].L3 + "</ncyeZc>" + Environment.NewLine);
                        str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[i - 12].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                        str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i - 12].L5 + "</qmyeQy>" + Environment.NewLine);
                        str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[i - 12].L6 + "</ncyeQy>" + Environment.NewLine);
                        str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // The increment sits at the end of the body, so every branch above sees the
                    // position of the row being visited, not the next one.
                    i++;
                }
                // Slots 43 to 47 are written after the loop whatever the grid length, from the
                // equity columns of rows 31, 32, 38, 39 and 40. They are always present, even when
                // the loop ends early.
                str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                str.Append(@"<ewbhxh>" + 43 + "</ewbhxh>" + Environment.NewLine);
                str.Append(@"<zcxmmc></zcxmmc>" + Environment.NewLine);
                str.Append(@"<qmyeZc></qmyeZc>" + Environment.NewLine);
                str.Append(@"<ncyeZc></ncyeZc>" + Environment.NewLine);
                // These five entries read rows 31, 32, 38, 39 and 40 by fixed index, so they need
                // at least 41 grid rows. Row 31's asset half went to slot 23.
                str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[31].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[31].L5 + "</qmyeQy>" + Environment.NewLine);
                str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[31].L6 + "</ncyeQy>" + Environment.NewLine);
                str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);

                str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                str.Append(@"<ewbhxh>" + 44 + "</ewbhxh>" + Environment.NewLine);
                str.Append(@"<zcxmmc></zcxmmc>" + Environment.NewLine);
                str.Append(@"<qmyeZc></qmyeZc>" + Environment.NewLine);
                str.Append(@"<ncyeZc></ncyeZc>" + Environment.NewLine);
                // Row 32's asset half was filed in slot 24, which left its equity elements empty;
                // this entry carries that equity half.
                str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[32].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[32].L5 + "</qmyeQy>" + Environment.NewLine);
                str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[32].L6 + "</ncyeQy>" + Environment.NewLine);
                str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                str.Append(@"<ewbhxh>" + 45 + "</ewbhxh>" + Environment.NewLine);
                str.Append(@"<zcxmmc></zcxmmc>" + Environment.NewLine);
                str.Append(@"<qmyeZc></qmyeZc>" + Environment.NewLine);
                str.Append(@"<ncyeZc></ncyeZc>" + Environment.NewLine);
                str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[38].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[38].L5 + "</qmyeQy>" + Environment.NewLine);
                str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[38].L6 + "</ncyeQy>" + Environment.NewLine);
                str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                str.Append(@"<ewbhxh>" + 46 + "</ewbhxh>" + Environment.NewLine);
                str.Append(@"<zcxmmc></zcxmmc>" + Environment.NewLine);
                str.Append(@"<qmyeZc></qmyeZc>" + Environment.NewLine);
                str.Append(@"<ncyeZc></ncyeZc>" + Environment.NewLine);
                str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[39].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[39].L5 + "</qmyeQy>" + Environment.NewLine);
                str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[39].L6 + "</ncyeQy>" + Environment.NewLine);
                str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                str.Append(@"<zcfzbdxxGridlb>" + Environment.NewLine);
                str.Append(@"<ewbhxh>" + 47 + "</ewbhxh>" + Environment.NewLine);
                str.Append(@"<zcxmmc></zcxmmc>" + Environment.NewLine);
                str.Append(@"<qmyeZc></qmyeZc>" + Environment.NewLine);
                str.Append(@"<ncyeZc></ncyeZc>" + Environment.NewLine);
                str.Append(@"<qyxmmc>" + rdgBXGS_CWBB_ZCFZB.DataSource[40].L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                str.Append(@"<qmyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[40].L5 + "</qmyeQy>" + Environment.NewLine);
                str.Append(@"<ncyeQy>" + rdgBXGS_CWBB_ZCFZB.DataSource[40].L6 + "</ncyeQy>" + Environment.NewLine);
                str.Append(@"</zcfzbdxxGridlb>" + Environment.NewLine);
                // The section's grid closes after slot 47, the highest fixed number. The section
                // element closes next, and the profit section follows directly inside the same
                // root.
                str.Append(@"</bdxxGrid>" + Environment.NewLine);
                str.Append(@"</qykjzzbxgszcfzbVO>" + Environment.NewLine);
                #endregion
                #region 利润表
                // The same header block is rebuilt here from the same fields. Any change to the
                // header has to be made in all four copies to keep the sections consistent.
                str.Append(@"<qykjzzbxgslrbVO>" + Environment.NewLine);
                str.Append(@"<nsrxxForm>" + Environment.NewLine);
                str.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                str.Append(@"<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                str.Append(@"<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                str.Append(@"<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                str.Append(@"<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                str.Append(@"<bbssq></bbssq>" + Environment.NewLine);
                str.Append(@"</nsrxxForm>" + Environment.NewLine);
                // Entries in this section have only a name and two amounts: bqje from L3 and sqje
                // from L4. L2 serves only to filter rows and to find where the held-back lines are
                // inserted.
                str.Append(@"<lrbGrid>" + Environment.NewLine);
                // ewbhxh here is a running counter starting at 1, not the line number in L2.
                // Skipped rows therefore leave no gaps, and rows written out of order are numbered
                // by where they land.
                int lrbIndex = 1;
                foreach (BXGS_CWBB_LRBEntity row in rdgBXGS_CWBB_LRB.DataSource)
                {
                    // Rows with no line number in L2 are not filed. Lines 10, 35 and 36 are held
                    // back here so that they can be written out of their grid order.
                    if (!string.IsNullOrEmpty(row.L2) && row.L2 != null && row.L2 != "10" && row.L2 != "35" && row.L2 != "36")
                    {
                        str.Append(@"<lrbGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + lrbIndex + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<xmmc>" + row.L1.Trim() + " </xmmc>" + Environment.NewLine);
                        str.Append(@"<bqje>" + row.L3 + "</bqje>" + Environment.NewLine);
                        str.Append(@"<sqje>" + row.L4 + "</sqje>" + Environment.NewLine);
                        str.Append(@"</lrbGridlb>" + Environment.NewLine);
                        lrbIndex++;
                    }
                    // Line 32 has already been written by the branch above. The held-back lines
                    // then follow it in the order grid position 35, 36, 9. This depends on those
                    // positions holding lines 35, 36 and 10; reordering the grid would file the
                    // wrong rows.
                    if (row.L2 == "32")
                    {
                        // These three entries depend on a row whose L2 is "32". If no row carries
                        // it, they are never written; if two rows carry it, the three are written
                        // twice, each time with new numbers.
                        str.Append(@"<lrbGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + lrbIndex + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<xmmc>" + rdgBXGS_CWBB_LRB.DataSource[35].L1.Trim() + " </xmmc>" + Environment.NewLine);
                        str.Append(@"<bqje>" + rdgBXGS_CWBB_LRB.DataSource[35].L3 + "</bqje>" + Environment.NewLine);
                        str.Append(@"<sqje>" + rdgBXGS_CWBB_LRB.DataSource[35].L4 + "</sqje>" + Environment.NewLine);
                        str.Append(@"</lrbGridlb>" + Environment.NewLine);
                        lrbIndex++;
                        str.Append(@"<lrbGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + lrbIndex + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<xmmc>" + rdgBXGS_CWBB_LRB.DataSource[36].L1.Trim() + " </xmmc>" + Environment.NewLine);
                        str.Append(@"<bqje>" + rdgBXGS_CWBB_LRB.DataSource[36].L3 + "</bqje>" + Environment.NewLine);
                        str.Append(@"<sqje>" + rdgBXGS_CWBB_LRB.DataSource[36].L4 + "</sqje>" + Environment.NewLine);
                        str.Append(@"</lrbGridlb>" + Environment.NewLine);
                        lrbIndex++;
                        str.Append(@"<lrbGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + lrbIndex + "</ewbhxh>" + Environment.NewLine);
                        // Grid position 9 comes before the other two in the grid but is written
                        // last of the three, after positions 35 and 36.
                        str.Append(@"<xmmc>" + rdgBXGS_CWBB_LRB.DataSource[9].L1.Trim() + " </xmmc>" + Environment.NewLine);
                        str.Append(@"<bqje>" + rdgBXGS_CWBB_LRB.DataSource[9].L3 + "</bqje>" + Environment.NewLine);
                        str.Append(@"<sqje>" + rdgBXGS_CWBB_LRB.DataSource[9].L4 + "</sqje>" + Environment.NewLine);
                        str.Append(@"</lrbGridlb>" + Environment.NewLine);
                        lrbIndex++;
                    }
                }
                str.Append(@"</lrbGrid>" + Environment.NewLine);
                str.Append(@"</qykjzzbxgslrbVO>" + Environment.NewLine);
                #endregion
                #region 现金流量表
                str.Append(@"<qykjzzbxgsxjllbVO>" + Environment.NewLine);
                str.Append(@"<nsrxxForm>" + Environment.NewLine);
                str.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                str.Append(@"<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                str.Append(@"<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                str.Append(@"<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                str.Append(@"<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                str.Append(@"<bbssq></bbssq>" + Environment.NewLine);
                str.Append(@"</nsrxxForm>" + Environment.NewLine);
                str.Append(@"<xjllbGrid>" + Environment.NewLine);
                // This counter works like lrbIndex, starting at 1 and rising once per written
                // entry. After the loop it already holds the number for the first appended entry.
                int xjllbIndex = 1;
                // For example, if 30 rows pass the filter they are numbered 1 to 30, and the
                // entries from grid positions 27 and 33 get 31 and 32.
                foreach (BXGS_CWBB_XJLLBEntity row in rdgBXGS_CWBB_XJLLB.DataSource)
                {
                    // Lines 25 and 31 and rows with no L2 are left out of the sequence. Grid
                    // positions 27 and 33 are appended after the loop instead.
                    if (!string.IsNullOrEmpty(row.L2) && row.L2 != null && row.L2 != "25" && row.L2 != "31")
                    {
                        str.Append("\t<xjllbGridlb>" + Environment.NewLine);
                        str.Append(@"<ewbhxh>" + xjllbIndex + "</ewbhxh>" + Environment.NewLine);
                        str.Append(@"<xmmc>" + row.L1.Trim() + " </xmmc>" + Environment.NewLine);
                        str.Append(@"<bqje>" + row.L3 + "</bqje>" + Environment.NewLine);
                        str.Append(@"<sqje>" + row.L4 + "</sqje>" + Environment.NewLine);
                        str.Append(@"</xjllbGridlb>" + Environment.NewLine);
                        xjllbIndex++;
                    }
                }
                // These two closing entries are numbered after the last counted row, so their
                // ewbhxh follows directly on from the loop. The leading tab only affects layout.
                str.Append("\t<xjllbGridlb>" + Environment.NewLine);
                str.Append(@"<ewbhxh>" + xjllbIndex + "</ewbhxh>" + Environment.NewLine);
                str.Append(@"<xmmc>" + rdgBXGS_CWBB_XJLLB.DataSource[27].L1.Trim() + " </xmmc>" + Environment.NewLine);
                str.Append(@"<bqje>" + rdgBXGS_CWBB_XJLLB.DataSource[27].L3 + "</bqje>" + Environment.NewLine);
                str.Append(@"<sqje>" + rdgBXGS_CWBB_XJLLB.DataSource[27].L4 + "</sqje>" + Environment.NewLine);
                str.Append(@"</xjllbGridlb>" + Environment.NewLine);
                // The counter advances between the two entries but not after the second, since
                // nothing later in the section reads it.
                xjllbIndex++;
                str.Append("\t<xjllbGridlb>" + Environment.NewLine);
                str.Append(@"<ewbhxh>" + xjllbIndex + "</ewbhxh>" + Environment.NewLine);
                str.Append(@"<xmmc>" + rdgBXGS_CWBB_XJLLB.DataSource[33].L1.Trim() + " </xmmc>" + Environment.NewLine);
                str.Append(@"<bqje>" + rdgBXGS_CWBB_XJLLB.DataSource[33].L3 + "</bqje>" + Environment.NewLine);
                str.Append(@"<sqje>" + rdgBXGS_CWBB_XJLLB.DataSource[33].L4 + "</sqje>" + Environment.NewLine);
                str.Append(@"</xjllbGridlb>" + Environment.NewLine);
                str.Append(@"</xjllbGrid>" + Environment.NewLine);
                str.Append(@"</qykjzzbxgsxjllbVO>" + Environment.NewLine);
                #endregion
                #region 所有者权益变动表
                // This section has no held-back or reordered rows: each grid row produces one
                // entry, in grid order.
                str.Append(@"<qykjzzbxgssyzqybdVO>" + Environment.NewLine);
                str.Append(@"<nsrxxForm>" + Environment.NewLine);
                str.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                str.Append(@"<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                str.Append(@"<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                str.Append(@"<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                str.Append(@"<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                str.Append(@"<bbssq></bbssq>" + Environment.NewLine);
                str.Append(@"</nsrxxForm>" + Environment.NewLine);
                str.Append(@"<syzqybdbGrid>" + Environment.NewLine);
                // Unlike the other sections, ewbhxh is taken from row.ID, so the numbering follows
                // the entity IDs rather than grid order or a counter.
                foreach (BXGS_CWBB_SYZQYBDBEntity row in rdgBXGS_CWBB_SYZQYBDB.DataSource)
                {
                    // No row is filtered out, so header or blank rows in this grid also produce
                    // entries.
                    str.Append(@"<srzcbybGridlb>" + Environment.NewLine);
                    // Because numbering comes from the ID, two rows with the same ID produce two
                    // entries with the same ewbhxh, and IDs out of order give entries numbered out
                    // of order.
                    str.Append(@"<ewbhxh>" + row.ID + "</ewbhxh>" + Environment.NewLine);
                    // The name comes from L1, and column L2 is not written anywhere in this
                    // section; the amounts start at L3.
                    str.Append(@"<xmmc>" + row.L1.Trim() + " </xmmc>" + Environment.NewLine);
                    // The bn fields come from columns L3 to L9 and the sn fields from columns L10
                    // to L16, in the same order.
                    str.Append(@"<bnsszbhgb>" + row.L3 + "</bnsszbhgb>" + Environment.NewLine);
                    str.Append(@"<bnzbgj>" + row.L4 + "</bnzbgj>" + Environment.NewLine);
                    str.Append(@"<bnjkcg>" + row.L5 + "</bnjkcg>" + Environment.NewLine);
                    str.Append(@"<bnyygj>" + row.L6 + "</bnyygj>" + Environment.NewLine);
                    str.Append(@"<bnybfxzb>" + row.L7 + "</bnybfxzb>" + Environment.NewLine);
                    str.Append(@"<bnwfplr>" + row.L8 + "</bnwfplr>" + Environment.NewLine);
                    // The "other" and minority-interest columns have no grid column and are always
                    // filed as 0, in both periods.
                    str.Append(@"<bnqt>0</bnqt>" + Environment.NewLine);
                    str.Append(@"<bnssgdqy>0</bnssgdqy>" + Environment.NewLine);
                    // The first total comes from L9 and the second from L16. The two zero-filled
                    // elements sit between the sixth component and the total in each period.
                    str.Append(@"<bnsyzqyhj>" + row.L9 + "</bnsyzqyhj>" + Environment.NewLine);
                    str.Append(@"<snsszbhgb>" + row.L10 + "</snsszbhgb>" + Environment.NewLine);
                    str.Append(@"<snzbgj>" + row.L11 + "</snzbgj>" + Environment.NewLine);
                    str.Append(@"<snjkcg>" + row.L12 + "</snjkcg>" + Environment.NewLine);
                    str.Append(@"<snyygj>" + row.L13 + "</snyygj>" + Environment.NewLine);
                    str.Append(@"<snybfxzb>" + row.L14 + "</snybfxzb>" + Environment.NewLine);
                    str.Append(@"<snwfplr>" + row.L15 + "</snwfplr>" + Environment.NewLine);
                    str.Append(@"<snqt>0</snqt>" + Environment.NewLine);
                    str.Append(@"<snssgdqy>0</snssgdqy>" + Environment.NewLine);
                    str.Append(@"<snsyzqyhj>" + row.L16 + "</snsyzqyhj>" + Environment.NewLine);
                    str.Append(@"</srzcbybGridlb>" + Environment.NewLine);
                }
                str.Append(@"</syzqybdbGrid>" + Environment.NewLine);
                str.Append(@"</qykjzzbxgssyzqybdVO>" + Environment.NewLine);
                #endregion
                #region XML文件尾
                // The root element is closed only after all four sections, which must appear in
                // this order inside taxML.
                str.Append("</taxML>" + Environment.NewLine);
                #endregion
                // 验证报表
                // An ampersand is escaped for the body and again for the envelope.
                JointSubmitXMLHeadAndEnd(str.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), str, 4, "ZL1001", "ZL1001020", "ZLA0610020");
                // The result is read from the builder after validation, so anything that call
                // appends is included. Every comma is removed here as well, so an amount shown as
                // 1,234.50 is filed as 1234.50.
                result = str.ToString().Replace(",", "");
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            // This is reached only when the try block finishes. result then holds the whole
            // document, read back from the builder after the validation call and stripped of
            // commas, and it is the only value the caller gets.
            return result;
        }
        #endregion
    }
}
