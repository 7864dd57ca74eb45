/*
 * Turns the rows of a report grid into named string parameters for printing one page of a
 * template. The template's PZZLDM picks the template case and the form code MMBH picks a form
 * block. The page number num then picks which grid cells are copied. Each cell is copied as text
 * or, for checkbox cells, reduced to the strings "True" or "False". The method adds entries to the
 * list the caller passes in and returns that same list, so any pages the caller gathers into it
 * stay there. Each grid row is read by position in rdg.DataSource, so the layout of the grid and
 * the list of parameter names must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 设置专票模板打印BODY数据
        /// </summary>
        private static List<CellEntity> setReportPrintDataBODY(SB_BBMBEntity bbmb, List<CellEntity> listData, ReportDataGrid<SB_MBBEntity> rdg, string MMBH, int num)
        {
            // Adds CellEntity items to the caller's listData and returns the same list. No new
            // list is created, so entries appended by earlier calls stay in place and new ones are
            // added after them. Each item has a ReportParameterN name, DataType.String and a value
            // read from rdg.DataSource[row].Lk, where row and column are fixed per form and page.
            // Nothing here checks how many rows the grid has. If a page reads row 14, the grid
            // needs at least 15 rows, or the indexer throws.
            try
            {
                // Only bbmb.PZZLDM is read from the template entity. A template code with no case
                // leaves listData exactly as the caller passed it.
                switch (bbmb.PZZLDM)
                {
                    // Under this template code the form blocks below are separate if statements,
                    // not else-if. Each one compares MMBH with a different literal, so at most one
                    // block runs. An MMBH that matches none of them adds nothing.
                    case "BDA0610994":
                        #region 销售卡票
                        // Within one form, each page uses its own ReportParameter numbers. Here
                        // page 1 uses 2–13, page 2 uses 28–29 and page 3 uses 14–27 and 30–37. If
                        // several pages are gathered in one list, no name appears twice. New
                        // parameters should keep the sets apart.
                        if (MMBH == "SKWGQY")
                        {
                            // A num other than 1, 2 or 3 falls to default and adds nothing.
                            // Because of this, a page past the form's last one yields no entries
                            // and does not throw.
                            switch (num)
                            {
                                // Page 1 copies raw text from rows 1 and 3–7, which needs a grid
                                // of at least 8 rows. Row 0 and row 2 are not read on this page.
                                // For most rows it takes L2 and L5; row 6 gives L2, L4 and L6.
                                case 1:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L2 });
                                    // ReportParameter9 is skipped entirely when the cell is null
                                    // or empty, rather than added as an empty string. The list can
                                    // therefore hold one entry fewer than the page's full set.
                                    if (!string.IsNullOrEmpty(rdg.DataSource[5].L5))
                                    {
                                        // Convert.ToDateTime parses the text using the current
                                        // culture and throws FormatException if the text is not a
                                        // date. ToString("yyyy-MM-dd") then keeps only the date
                                        // with a four-digit year and two-digit month and day. Any
                                        // time part in the source is dropped. The format string
                                        // uses MM for months; mm would give minutes.
                                        listData.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = Convert.ToDateTime(rdg.DataSource[5].L5).ToString("yyyy-MM-dd") });
                                    }
                                    // Row 6 gives three values from every other column (L2, L4,
                                    // L6). Row 7 gives only its L2.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L2 });
                                    break;
                                // A flag cell counts as checked when it equals "True" or contains
                                // ☑. The || is evaluated before the ?: operator. For example, "☑"
                                // gives "True" and "True" gives "True" without calling Contains.
                                // "☐" or "False" gives "False". A null cell fails the == test and
                                // then throws NullReferenceException in Contains.
                                case 2:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter28", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 == "True" || rdg.DataSource[0].L2.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter29", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L3 == "True" || rdg.DataSource[0].L3.Contains("☑") ? "True" : "False" });
                                    break;
                                // Page 3 first converts six flags: columns L5 and L6 in rows 2, 4
                                // and 5. It then copies text pairs from rows 3 and 7–14, so the
                                // grid needs at least 15 rows. The same flag rule applies: "True"
                                // or ☑ becomes "True".
                                case 3://页3
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter30", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L5 == "True" || rdg.DataSource[2].L5.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter31", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L6 == "True" || rdg.DataSource[2].L6.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter32", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L5 == "True" || rdg.DataSource[4].L5.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter33", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L6 == "True" || rdg.DataSource[4].L6.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter34", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L5 == "True" || rdg.DataSource[5].L5.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter35", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L6 == "True" || rdg.DataSource[5].L6.Contains("☑") ? "True" : "False" });

                                    // Rows 7–12 each give an L2/L4 pair. The parameter numbers
                                    // jump (18–21, then 36–37, then 22–27), so the order of
                                    // entries in the list follows the code, not the numbers.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = rdg.DataSource[8].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = rdg.DataSource[8].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter36", CellDataType = DataType.String, CellValue = rdg.DataSource[9].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter37", CellDataType = DataType.String, CellValue = rdg.DataSource[9].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter22", CellDataType = DataType.String, CellValue = rdg.DataSource[10].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter23", CellDataType = DataType.String, CellValue = rdg.DataSource[10].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter24", CellDataType = DataType.String, CellValue = rdg.DataSource[11].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter25", CellDataType = DataType.String, CellValue = rdg.DataSource[11].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter26", CellDataType = DataType.String, CellValue = rdg.DataSource[12].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter27", CellDataType = DataType.String, CellValue = rdg.DataSource[12].L4 });

                                    // Row 13 gives only L2. Row 14 gives L2 and L4.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg.DataSource[13].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg.DataSource[14].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg.DataSource[14].L4 });
                                    // ReportParameter14 reads row 3, which is earlier in the grid
                                    // than the rows above it, yet it is added last. Moving this
                                    // line changes only its place in the list, not its value.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L4 });

                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion
                        #region 认证勾选清单
                        // Every value in this form is a raw copy with no flag conversion or date
                        // formatting. Page numbers keep the names apart: 1–9, 10–11, 12–14 and
                        // 15–17.
                        if (MMBH == "JMQY")
                        {
                            switch (num)
                            {
                                // Page 1 reads rows 0–3 and needs at least 4 rows. Rows 1 and 2
                                // give three values each (L2, L4, L6). Row 3 gives only L2.
                                case 1:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L2 });
                                    break;
                                // Page 2 copies L2 and L3 of row 0 as they are, so a cell holding
                                // ☑ reaches the report as its text, not as "True". The flag forms
                                // elsewhere in this method convert such cells.
                                case 2:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L3 });
                                    break;
                                // Pages 3 and 4 read only row 0, so a one-row grid is enough for
                                // them.
                                case 3://页3
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L6 });
                                    break;
                                // Page 4 starts at L3, not L2, and then takes L4 and L6 of the
                                // same row.
                                case 4:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L6 });
                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion
                        #region 企业资质证明
                        // This form reads most page 1 text from columns L3 and L5. On its flag
                        // pages only ☑ counts as checked. Names run 1–9, 10–23, 24–30 and 31–32
                        // across pages 1–4.
                        if (MMBH == "QYCZ_ZB")
                        {
                            switch (num)
                            {
                                // Rows 0–2 each give an L3/L5 pair. Row 3 then gives L2 and, if
                                // present, L4 and L6, so page 1 needs at least 4 rows.
                                case 1:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L2 });
                                    // An empty or null L4 in row 3 leaves ReportParameter8 out of
                                    // the list, not added blank.
                                    if (!string.IsNullOrEmpty(rdg.DataSource[3].L4))//注册资本开始日期
                                        listData.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L4 });

                                    // An empty L6 returns the list straight away instead of using
                                    // break. Since nothing follows the switches except return
                                    // listData, the result is the same list without
                                    // ReportParameter9. Any code added later after the switches
                                    // would not run on this path.
                                    if (string.IsNullOrEmpty(rdg.DataSource[3].L6)) return listData;
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L6 });
                                    break;
                                case 2:
                                    // Unlike the "True"-or-☑ rule used by the other forms, only ☑
                                    // counts here. A cell holding the text "True" gives "False".
                                    // Rows 1–6 are read and row 0 is not, so at least 7 rows are
                                    // needed. A null cell throws NullReferenceException in
                                    // Contains.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L4.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L4.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L5.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L4.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L4.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L5.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter22", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L4.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter23", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L5.Contains("☑") ? "True" : "False" });
                                    break;
                                case 3:
                                    // A null L3 in rows 0, 2 and 4 is replaced with "1", "2" or
                                    // "3" before Contains is called, so those calls cannot throw
                                    // on null. None of these strings holds ☑, so those flags come
                                    // out "False". The replacement is written back into the grid's
                                    // row objects, not a copy. Rows 1 and 3 get no such default,
                                    // so their L3 must not be null.
                                    if (rdg.DataSource[0].L3 == null) rdg.DataSource[0].L3 = "1";
                                    if (rdg.DataSource[2].L3 == null) rdg.DataSource[2].L3 = "2";
                                    if (rdg.DataSource[4].L3 == null) rdg.DataSource[4].L3 = "3";
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter24", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter25", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L3.Contains("☑") ? "True" : "False" });
                                    // ReportParameter26 and ReportParameter29 copy L4 of rows 1
                                    // and 3 as raw text. They are placed between the flags, so
                                    // this page mixes "True"/"False" strings and free text.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter26", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter27", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter28", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter29", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter30", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L3.Contains("☑") ? "True" : "False" });
                                    break;
                                // Page 4 copies L2 from rows 0 and 1 and needs 2 rows.
                                case 4:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter31", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter32", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion
                        #region 纳税人登记表
                        // Page 1 adds only ReportParameter21, the highest number in this form,
                        // while page 3 uses 3–20. The numbers do not follow the page order, but
                        // each name is still used on only one page.
                        if (MMBH == "QYCZ_ZWCZ")//业务接口0877.附加页2.一般纳税人资格认定
                        {
                            switch (num)
                            {
                                case 1:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    break;
                                case 2:
                                    // This uses the same flag rule as the other forms: "True" or a
                                    // ☑ in L2/L3 of row 0 gives "True", anything else gives
                                    // "False", and null throws.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 == "True" || rdg.DataSource[0].L2.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L3 == "True" || rdg.DataSource[0].L3.Contains("☑") ? "True" : "False" });
                                    break;
                                // Page 3 copies 18 raw values from rows 0–12 and needs at least 13
                                // rows. Most rows give L5 only. Rows 0 and 9 give L3 only, and
                                // rows 1, 5 and 10–12 give both L3 and L5.
                                case 3:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg.DataSource[8].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg.DataSource[9].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg.DataSource[10].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg.DataSource[10].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg.DataSource[11].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = rdg.DataSource[11].L5 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = rdg.DataSource[12].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = rdg.DataSource[12].L5 });
                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion
                        #region 国（境）纳税人登记表
                        // Page 3 adds ReportParameter21 between 15 and 16. Pages use 1–7, 8–12,
                        // 13–17 plus 21, and 18–20, so no name repeats across pages.
                        if (MMBH == "QYCZ_GQSG")
                        {
                            switch (num)
                            {
                                // Page 1 reads row 0's L2 and the L2/L4/L6 triples of rows 1 and
                                // 2.
                                case 1:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L6 });
                                    break;
                                // Page 2 reads row 1 at L3 and L6 rather than the L2/L4/L6 pattern
                                // it uses for row 2.
                                case 2:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L6 });
                                    break;
                                case 3:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L4 });
                                    // Columns L6 and L7 of rows 0 and 1 are converted with the
                                    // "True"-or-☑ rule. L7 is read only in this form.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L6 == "True" || rdg.DataSource[0].L6.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L7 == "True" || rdg.DataSource[0].L7.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L6 == "True" || rdg.DataSource[1].L6.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L7 == "True" || rdg.DataSource[1].L7.Contains("☑") ? "True" : "False" });
                                    break;
                                // Page 4 skips row 0 and takes row 1's L2 and row 2's L4 and L6.
                                case 4:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L6 });
                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion
                        #region 纳税人基本账户开户许可证
                        // Page 1 copies 14 raw values from rows 0–7. Rows 0–3 and 6 give L2, and
                        // rows 4, 5 and 7 give L2, L4 and L6. Page 2 uses names 15–21.
                        if (MMBH == "QYCZ_ZCSG")
                        {
                            switch (num)
                            {
                                case 1:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L6 });
                                    break;
                                case 2:
                                    // Row 0 mixes two converted flags (L3, L4) with raw L6 and L8.
                                    // Row 1 gives raw L2, L6 and L8, so both rows need an L8
                                    // column in the grid's row type.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L3 == "True" || rdg.DataSource[0].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L4 == "True" || rdg.DataSource[0].L4.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L8 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L8 });
                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion
                        #region 主体身份信息
                        // Page 1 needs 3 rows. Page 2 reads rows 1–10, so it needs at least 11
                        // rows. Names run 1–4 on page 1 and 5–25 on page 2.
                        if (MMBH == "QYCZ_HB")
                        {
                            switch (num)
                            {
                                case 1:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L2 });
                                    break;
                                case 2:
                                    // Most page 2 rows give an L2/L6 pair of raw text. Row 4 is
                                    // handled differently.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L6 });
                                    // Row 4 gives two converted flags from L3 and L4 and raw text
                                    // from L6, in place of the L2/L6 pair the rows around it give.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L3 == "True" || rdg.DataSource[4].L3.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L4 == "True" || rdg.DataSource[4].L4.Contains("☑") ? "True" : "False" });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = rdg.DataSource[8].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = rdg.DataSource[8].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter22", CellDataType = DataType.String, CellValue = rdg.DataSource[9].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter23", CellDataType = DataType.String, CellValue = rdg.DataSource[9].L6 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter24", CellDataType = DataType.String, CellValue = rdg.DataSource[10].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter25", CellDataType = DataType.String, CellValue = rdg.DataSource[10].L6 });
                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion
                        #region 附加税（费）减免税备案表
                        // Every value here is raw text, with names 1–4, 5–10 and 11–23 over pages
                        // 1–3.
                        if (MMBH == "QYCZ_FL")
                        {
                            switch (num)
                            {
                                case 1:
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L2 });
                                    break;
                                case 2:
                                    // Page 2 takes three adjacent columns, L2–L4, from each of
                                    // rows 0 and 1, unlike the every-other-column reads elsewhere.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L3 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L4 });
                                    break;
                                case 3:
                                    // Page 3 reads rows 1–7 and needs at least 8 rows. Row 0 is
                                    // not read.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg.DataSource[3].L4 });
                                    // Row 4 gives only L2, while the rows around it give L2 and
                                    // L4.
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg.DataSource[4].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = rdg.DataSource[6].L4 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter22", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L2 });
                                    listData.Add(new CellEntity() { ParameterName = "ReportParameter23", CellDataType = DataType.String, CellValue = rdg.DataSource[7].L4 });
                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion
                        // This ends the one template case. Control goes to the return below,
                        // whichever form block ran or none.
                        break;
                    // Any other template code adds nothing, so the caller gets back its own list
                    // unchanged.
                    default:
                        break;
                }
                // The returned reference is the listData that was passed in, not a copy. The
                // caller may use either.
                return listData;
            }
            catch (Exception ex)
            {
                // Exceptions from indexing past the grid's rows, from date parsing or from
                // Contains on a null cell go back to the caller. Entries added before the failure
                // stay in the caller's list.
                throw ex;
            }
        }
    }
}
