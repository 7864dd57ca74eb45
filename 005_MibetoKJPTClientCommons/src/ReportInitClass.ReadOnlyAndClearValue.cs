/*
 * Applies edit rules to cells of declaration report grids held in ReportDataGrid instances. It
 * locks or unlocks cells, clears values that no longer fit, and sets tooltips and background
 * colours, driven by values in other reports or in base data. Grids are looked up by report code
 * in a dictionary. Cells are addressed by column and row passed as strings, and
 * DataSource[row].L{column} holds the same cell's text. SetA107042XBIsReadOnly and
 * SetA107042XBClearValue both read the code chosen in column 4 of row 10 of A000000, taking the
 * part of L4Key before the first ';'. Exceptions are caught and thrown again, so failures reach
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Automation;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 申报报表通用方法类
    /// </summary>
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 申报表A107042 列别规则及初始化
        /// </summary>
        /// <param name="reportList"></param>
        public static void SetA107042XBIsReadOnly(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            try
            {
                // Both lookups use the dictionary indexer, so a missing A000000 or A107042 entry
                // throws KeyNotFoundException, which the catch below rethrows.
                ReportDataGrid<SB_MBBEntity> rdgA000000 = reportList["A000000"];
                ReportDataGrid<SB_MBBEntity> rdgA107042 = reportList["A107042"];
                // Reset value for rows written straight into the data source after a cleared
                // input; ToString("N4") turns it into a zero with four decimal places.
                decimal Td0bg = new decimal(0);
                // Runs whatever A000000 holds: when column 5 of row 0 is empty, column 5 of row 1
                // is locked.
                if (string.IsNullOrEmpty(rdgA107042.DataSource[0].L5))//填政策性免税金额
                { rdgA107042.SetCellIsReadOnly("5", "1", true); }
                // Only a real selection counts. An empty text, or a text containing the
                // placeholder "请选择！", falls to the else branch at the end, which locks rows 16,
                // 19, 21 and 22 but leaves their values in place.
                if (!string.IsNullOrEmpty(rdgA000000.DataSource[10].L4) && !rdgA000000.DataSource[10].L4.Contains("请选择！"))
                {
                    if (!string.IsNullOrEmpty(rdgA000000.DataSource[10].L4Key))
                    {//如果代码已选择
                        // L4Key holds the code first, then further ';'-separated parts, and only
                        // the code is compared; "313;..." gives "313", and a key without ';' is
                        // used whole.
                        string str208 = rdgA000000.DataSource[10].L4Key.Split(';')[0];
                        #region 列都控制
                        // Worked case for "313": rows 16 and 19 become editable, rows 21 and 22
                        // are locked and emptied, row 24 is emptied because 313 is neither 500 nor
                        // 600, and rows 18 and 19 keep their values.
                        if (str208.Equals("210") || str208.Equals("220") || str208.Equals("230")
                            || str208.Equals("311") || str208.Equals("312") || str208.Equals("313") || str208.Equals("314")
                            || str208.Equals("321") || str208.Equals("322") || str208.Equals("323") || str208.Equals("324")
                            )
                        { rdgA107042.SetCellIsReadOnly("5", "16", false); }//软件产品增值税即征即退
                        else
                        {//不能操作   
                            // Any code outside the list above locks row 16.
                            rdgA107042.SetCellIsReadOnly("5", "16", true);
                            // Only when row 16 holds text is it cleared through the grid, and row
                            // 17 is then set to zero directly in the data source.
                            if (!string.IsNullOrEmpty(rdgA107042.DataSource[16].L5))
                            {
                                rdgA107042.SetCellValue("", "5", "16", true, true);
                                rdgA107042.DataSource[17].L5 = Td0bg.ToString("N4");
                            }

                        }

                        // Row 19 is editable only for 230, 313 and 323; when it is locked here its
                        // value is not touched yet, as clearing happens further down together with
                        // row 18.
                        if (str208.Equals("230") || str208.Equals("313") || str208.Equals("323"))
                        { rdgA107042.SetCellIsReadOnly("5", "19", false); }
                        else
                        {
                            rdgA107042.SetCellIsReadOnly("5", "19", true);
                        }
                        // 314 and 324 unlock rows 21 and 22 together. Every other code locks both,
                        // clears whichever holds text, and, when row 22 is cleared, also sets row
                        // 23 to zero.
                        if (str208.Equals("314") || str208.Equals("324"))
                        {
                            rdgA107042.SetCellIsReadOnly("5", "21", false);//即征即退
                            rdgA107042.SetCellIsReadOnly("5", "22", false);//即退
                        }
                        else
                        {
                            rdgA107042.SetCellIsReadOnly("5", "21", true);//即征即退
                            rdgA107042.SetCellIsReadOnly("5", "22", true);//即退
                            if (!string.IsNullOrEmpty(rdgA107042.DataSource[21].L5))
                            { rdgA107042.SetCellValue("", "5", "21", true, true); }
                            if (!string.IsNullOrEmpty(rdgA107042.DataSource[22].L5))
                            {
                                rdgA107042.SetCellValue("", "5", "22", true, true);
                                rdgA107042.DataSource[23].L5 = Td0bg.ToString("N4");
                            }
                        }
                        // Row 24 is emptied for codes other than 500 and 600, and it is locked
                        // below for every code, so it is only filled by the double-click selection
                        // its tooltip describes.
                        if (!str208.Equals("500") && !str208.Equals("600") && !string.IsNullOrEmpty(rdgA107042.DataSource[24].L5))
                        { rdgA107042.SetCellValue("", "5", "24", true, true); }//安置残疾人员本年实际安置人数
                        // Rows 18 and 19 are cleared when they hold a value, unless the code is 230,
                        // 313 or 323. Row 20 is reset to zero together with row 19.
                        if (str208 == "230" || str208 == "313" || str208 == "323")
                        {
                            if (!(str208 == "230" || str208 == "313" || str208 == "323"))             
                            {
                                if (!string.IsNullOrEmpty(rdgA107042.DataSource[18].L5)) 
                                { rdgA107042.SetCellValue("", "5", "18", true, true); }
                                if (!string.IsNullOrEmpty(rdgA107042.DataSource[19].L5)) 
                                { rdgA107042.SetCellValue("", "5", "19", true, true); rdgA107042.DataSource[20].L5 = Td0bg.ToString("N4"); }
                            }
                        }
                        else {
                            if (!string.IsNullOrEmpty(rdgA107042.DataSource[18].L5)) { rdgA107042.SetCellValue("", "5", "18", true, true); }
                            if (!string.IsNullOrEmpty(rdgA107042.DataSource[19].L5)) 
                            { rdgA107042.SetCellValue("", "5", "19", true, true); rdgA107042.DataSource[20].L5 = Td0bg.ToString("N4"); }
                        }
                        
                        #endregion
                    }
                }
                else {
                    // With no code selected, locking is the only change; existing values in these
                    // rows stay as they are.
                    rdgA107042.SetCellIsReadOnly("5", "16", true);
                    rdgA107042.SetCellIsReadOnly("5", "19", true);
                    rdgA107042.SetCellIsReadOnly("5", "21", true);
                    rdgA107042.SetCellIsReadOnly("5", "22", true);
                }
                // Rows 18 and 24 are locked on every path that reaches here, including when no
                // code is chosen; the tooltips tell the user which A000000 code 208 values allow
                // double-click selection.
                rdgA107042.SetCellIsReadOnly("5", "18", true);
                rdgA107042.SetCellIsReadOnly("5", "24", true);//安置残疾人员本年实际安置人数
                rdgA107042.SetCellTooltip("5", "18", "当A000000中“208软件、集成电路企业类型（填写代码）”选择 “230” “313” “323”其中一项时，允许双击选择；否则不允许录入");
                rdgA107042.SetCellTooltip("5", "24", "当A000000中“208软件、集成电路企业类型（填写代码）”选择 “500”“600”任一项目时，本栏次允许双击选择；否则不允许录入");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 当A000000中减免类型改变会清除A107042 的L3的值
        /// </summary>
        /// <param name="reportList"></param>
        public static void SetA107042XBClearValue(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            try
            {
                // A000000 must be present in the map; A107042 is only read after a ContainsKey
                // check further down.
                ReportDataGrid<SB_MBBEntity> rdgA000000 = reportList["A000000"];
                ReportDataGrid<SB_MBBEntity> rdgA100000 = reportList["A100000 "];
                ReportDataGrid<SB_MBBEntity> rdgA107042 = null;
                // strJMFS starts as the displayed text and is replaced by the code part of L4Key
                // when a code is chosen.
                string strJMFS = rdgA000000.DataSource[10].L4;
                // dicJMs starts as the whole dicJMDZB list. Where followed by ToList builds a new
                // list, so the filtering below never changes dicJMDZB. With no code selected, the
                // unfiltered list is used for matching.
                List<US_CSGLEntity> dicJMs = dicJMDZB;
                string strJMFS1 = null;
                string claimStr = null;
                List<US_CSGLEntity> query = null;
                string[] array = null;
                if (!string.IsNullOrEmpty(rdgA000000.DataSource[10].L4) && !rdgA000000.DataSource[10].L4.Contains(" 请选择！") && !string.IsNullOrEmpty(rdgA000000.DataSource[10].L4Key))
                {//如果代码已选择
                    strJMFS = rdgA000000.DataSource[10].L4Key.Split(';')[0];
                    if (dicJMs.Count > 0) 
                    {
                        // Keeps only entries whose SCBM equals the chosen code.
                        dicJMs = dicJMs.Where(p=>p.SCBM==strJMFS).ToList();
                    }
                }
                // Nothing is cleared or recalculated when the filtered list is empty, for example
                // when the chosen code has no entries, or when A107042 is not loaded.
                if (dicJMs.Count > 0 && reportList.ContainsKey("A107042"))
                {
                    rdgA107042 = reportList["A107042"];
                    // L3 of row 0, and of row 1 below, holds comma-separated items of the form
                    // "key|...". The part before '|' is matched against SCSJ of the filtered
                    // entries. Example: "A|x,B|y" with only SCSJ "A" available sets claimStr to
                    // "B|y", so the whole L3 is emptied, not just the unmatched item.
                    if (!string.IsNullOrEmpty(rdgA107042.DataSource[0].L3))
                    {
                        array = rdgA107042.DataSource[0].L3.ToString().Split(',');
                        for (int i = 0; i < array.Length; i++)
                        {
                            strJMFS1 = array[i].ToString().Split('|')[0];
                            query = dicJMs.Where(p => p.SCSJ == strJMFS1).ToList();
                            if (query.Count <= 0) { claimStr = array[i].ToString(); }
                        }
                        if (claimStr!=null) 
                        {
                            // Replacing the whole string with "" leaves L3 empty.
                            rdgA107042.DataSource[0].L3 = rdgA107042.DataSource[0].L3.Replace(rdgA107042.DataSource[0].L3, "");
                        }
                    }
                    if (!string.IsNullOrEmpty(rdgA107042.DataSource[1].L3))
                    {
                        // claimStr is reset so that an unmatched item in row 0 does not make row 1
                        // count as unmatched.
                        claimStr = null;
                        query = null;
                        array = rdgA107042.DataSource[1].L3.ToString().Split(',');
                        for (int i = 0; i < array.Length; i++)
                        {
                            strJMFS1 = array[i].ToString().Split('|')[0];
                            query = dicJMs.Where(p => p.SCSJ == strJMFS1).ToList();
                            if (query.Count <= 0) { claimStr = array[i].ToString(); }
                        }
                        if (claimStr != null)
                        {
                            rdgA107042.DataSource[1].L3 = rdgA107042.DataSource[1].L3.Replace(rdgA107042.DataSource[1].L3, "");
                        }
                    }
                    // claim2 joins the surviving lists as row 0, or row 0 + "," + row 1, e.g.
                    // "A|x" and "C|z" give "A|x,C|z". When row 0 is empty, L3 of rows 0 and 1 and
                    // L5 of row 25 are all set to "", so row 1 is then empty too and claim2 stays
                    // null.
                    string claim2 = null;
                    if (!string.IsNullOrEmpty(rdgA107042.DataSource[0].L3)) { claim2 = rdgA107042.DataSource[0].L3; }
                    else { rdgA107042.DataSource[0].L3 = ""; rdgA107042.DataSource[1].L3 = ""; rdgA107042.DataSource[25].L5 = ""; }
                    if (!string.IsNullOrEmpty(rdgA107042.DataSource[1].L3)) { claim2 = claim2 + "," + rdgA107042.DataSource[1].L3; } else { rdgA107042.DataSource[1].L3 = ""; }
                    // The joined string, which may be null, is passed on to the A107042 formula
                    // routine together with A100000. It is also passed to the A107040 routine, but
                    // only when that report is in the map.
                    CellValueChangeClass.SetA107042XBFormul(claim2, rdgA100000, rdgA107042);
                    if (reportList.ContainsKey("A107040"))
                    {
                        CellValueChangeClass.SetA107040XBFormul(reportList, claim2);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 根据增值税、营业税差额征收标记控制列是否可编辑
        /// </summary>
        /// <param name="rdgVATYGZSFFXCSMXB">报表</param>
        /// <param name="csglzj">参数主键</param>
        /// <param name="row">行值</param>
        public static void ISShowCell(ReportDataGrid<SB_MBBEntity> rdgVATYGZSFFXCSMXB, string csglzj, string row) 
        {
            try
            {
                List<US_CSGLEntity> dnwbh;
                US_CSGLEntity model;
                US_CSGLEntity modelsz = new US_CSGLEntity();
                modelsz.ZJ_CSLJGL = "579E414981B44D0ABD097785C1234567";
                // Parameter records under a fixed key are fetched from the server on every call,
                // before csglzj is checked, and are sorted by SCBM.
                dnwbh = ServerConfigManager.ScreenUS_CSGLJMMX(modelsz).OrderBy(p => p.SCBM).ToList();
                // An empty csglzj leaves every cell unchanged.
                if (!string.IsNullOrEmpty(csglzj))
                {
                    // Picks the record whose ZJ equals csglzj; First throws
                    // InvalidOperationException when none matches, and that exception is rethrown.
                    // BY1 drives column 8 of the given row, and BY2 drives columns 12 and 13.
                    model = dnwbh.Where(p => p.ZJ == csglzj).First();
                    if (model != null)
                    {
                        // "N" forces the cell to "0", locks it and sets a tooltip. Any other
                        // value, including null, unlocks it and clears the tooltip. The tooltip
                        // shows row + 1, so row "2" reads 第3行, and row must be an integer string
                        // on this path.
                        if (model.BY1 == "N")
                        {
                            rdgVATYGZSFFXCSMXB.SetCellValue("0", "8", row, true, true);
                            rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("8", row.ToString(), true);
                            rdgVATYGZSFFXCSMXB.SetCellTooltip("8", row.ToString(), "税务系统中获取的“增值税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行4列");
                        }
                        else
                        {
                            rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("8", row.ToString(), false);
                            rdgVATYGZSFFXCSMXB.SetCellTooltip("8", row.ToString(), "");
                        }
                    }
                    if (model != null)
                    {
                        // The same rule for BY2, applied to columns 12 and 13 together.
                        if (model.BY2 == "N")
                        {
                            rdgVATYGZSFFXCSMXB.SetCellValue("0", "12", row, true, true);
                            rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("12", row.ToString(), true);
                            rdgVATYGZSFFXCSMXB.SetCellTooltip("12", row.ToString(), "税务系统中获取的“营业税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行8列");
                            rdgVATYGZSFFXCSMXB.SetCellValue("0", "13", row, true, true);
                            rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("13", row.ToString(), true);
                            rdgVATYGZSFFXCSMXB.SetCellTooltip("13", row.ToString(), "税务系统中获取的“营业税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行9列");
                        }
                        else
                        {
                            rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("12", row.ToString(), false);
                            rdgVATYGZSFFXCSMXB.SetCellIsReadOnly("13", row.ToString(), false);
                            rdgVATYGZSFFXCSMXB.SetCellTooltip("12", row.ToString(), "");
                            rdgVATYGZSFFXCSMXB.SetCellTooltip("13", row.ToString(), "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }



        }

        /// <summary>
        /// 清除默认行是否列可编辑规则
        /// </summary>
        /// <param name="rdgVATSchedule1"></param>
        /// <param name="VATReportBaseData"></param>
        public static void SetFB1MessageAndReadOnly(ReportDataGrid<SB_MBBEntity> rdgVATSchedule1, VATReportBaseDataEntity VATReportBaseData)
        {
            try
            {
                string strMessage = null;
                // strMessage lists cells as "column,row" pairs joined by ':', in the same
                // column-then-row order as the other SetCellIsReadOnly calls. These base entries
                // lock column 19 in rows 5, 10 and 13 whatever SZLBDM holds.
                strMessage = "19,5:19,10:19,13";
                // Codes 11, 21 and 22 add further cells; any other code locks only the base cells.
                switch (VATReportBaseData.SZLBDM)
                {
                    //商业企业
                    case "11":
                        // In cases 11 and 21 the first matching branch wins. When all three flags
                        // hold (HZJNZG "N", YZSKDFPBZ "Y", ZCDTLZG "Y"), no row 15 or row 16 cells
                        // are added. HZJNZG "N" with YZSKDFPBZ "Y" adds row 16 cells. ZCDTLZG "Y"
                        // on its own adds row 15 cells. Otherwise both rows are added.
                        strMessage = strMessage + ":6,10:7,10:8,10:9,10:10,10:11,10:17,10:19,10";
                        // YZSKDFPBZ and ZCDTLZG are compared with Equals directly, so they must be
                        // non-null wherever they are evaluated; only HZJNZG is checked for empty
                        // first.
                        if (!string.IsNullOrEmpty(VATReportBaseData.HZJNZG) && VATReportBaseData.HZJNZG.Equals("N") && VATReportBaseData.YZSKDFPBZ.Equals("Y") && VATReportBaseData.ZCDTLZG.Equals("Y"))
                        {
                            strMessage = strMessage + ":6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:6,5:7,5:8,5:9,5:10,5:11,5:12,5:13,5:17,5:19,5:6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:8,20:10,20:17,20:18,20:6,22:7,22:8,22:10,22:17,22:6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4";
                        }
                        else if (!string.IsNullOrEmpty(VATReportBaseData.HZJNZG) && VATReportBaseData.HZJNZG.Equals("N") && VATReportBaseData.YZSKDFPBZ.Equals("Y"))
                        {
                            strMessage = strMessage + ":6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:6,5:7,5:8,5:9,5:10,5:11,5:12,5:13,5:17,5:19,5:6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:4,16:6,16:7,16:8,16:9,16:10,16:11,16:17,16:19,16:8,20:10,20:17,20:18,20:6,22:7,22:8,22:10,22:17,22:6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4";
                            // In every branch whose list includes cell 4,16, that cell also gets a
                            // light blue background.
                            rdgVATSchedule1.SetCellBackground("4", "16", Colors.LightBlue);//底色显示
                        }
                        else if (VATReportBaseData.ZCDTLZG.Equals("Y"))
                        {
                            strMessage = strMessage + ":6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:6,5:7,5:8,5:9,5:10,5:11,5:12,5:13,5:17,5:19,5:6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:6,15:7,15:8,15:9,15:10,15:11,15:17,15:19,15:8,20:10,20:17,20:18,20:6,22:7,22:8,22:10,22:17,22:6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4";
                        }
                        else
                        {
                            strMessage = strMessage + ":6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:6,5:7,5:8,5:9,5:10,5:11,5:12,5:13,5:17,5:19,5:6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:6,15:7,15:8,15:9,15:10,15:11,15:17,15:19,15:4,16:6,16:7,16:8,16:9,16:10,16:11,16:17,16:19,16:8,20:10,20:17,20:18,20:6,22:7,22:8,22:10,22:17,22:6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4";
                            rdgVATSchedule1.SetCellBackground("4", "16", Colors.LightBlue);//底色显示
                        }
                        break;
                    case "21"://工业企业
                        // Case 21 locks column 8 of rows 6 to 11 before the flag branches; the
                        // branch strings list those cells again.
                        strMessage = strMessage + ":6,8:7,8:8,8:9,8:10,8:11,8";
                        if (!string.IsNullOrEmpty(VATReportBaseData.HZJNZG) && VATReportBaseData.HZJNZG.Equals("N") && VATReportBaseData.YZSKDFPBZ.Equals("Y") && VATReportBaseData.ZCDTLZG.Equals("Y"))
                        {
                            strMessage = strMessage + ":6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:6,8:7,8:8,8:9,8:10,8:11,8:6,9:7,9:8,9:9,9:10,9:11,9:6,11:7,11:8,11:9,11:10,11:11,11:6,12:7,12:8,12:9,12:10,12:11,12:8,19:10,19:6,21:7,21:8,21:10,21";
                        }
                        else if (!string.IsNullOrEmpty(VATReportBaseData.HZJNZG) && VATReportBaseData.HZJNZG.Equals("N") && VATReportBaseData.YZSKDFPBZ.Equals("Y"))
                        {
                            strMessage = strMessage + ":6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:6,8:7,8:8,8:9,8:10,8:11,8:6,9:7,9:8,9:9,9:10,9:11,9:6,11:7,11:8,11:9,11:10,11:11,11:6,12:7,12:8,12:9,12:10,12:11,12:4,16:6,16:7,16:8,16:9,16:10,16:11,16:17,16:19,16:8,19:10,19:6,21:7,21:8,21:10,21";
                            rdgVATSchedule1.SetCellBackground("4", "16", Colors.LightBlue);//底色显示
                        }
                        else if (VATReportBaseData.ZCDTLZG.Equals("Y"))
                        {
                            strMessage = strMessage + ":6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:6,8:7,8:8,8:9,8:10,8:11,8:6,9:7,9:8,9:9,9:10,9:11,9:6,11:7,11:8,11:9,11:10,11:11,11:6,12:7,12:8,12:9,12:10,12:11,12:6,15:7,15:8,15:9,15:10,15:11,15:17,15:19,15:8,19:10,19:6,21:7,21:8,21:10,21";
                        }
                        else
                        {
                            strMessage = strMessage + ":6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:6,8:7,8:8,8:9,8:10,8:11,8:6,9:7,9:8,9:9,9:10,9:11,9:6,11:7,11:8,11:9,11:10,11:11,11:6,12:7,12:8,12:9,12:10,12:11,12:6,15:7,15:8,15:9,15:10,15:11,15:17,15:19,15:4,16:6,16:7,16:8,16:9,16:10,16:11,16:17,16:19,16:8,19:10,19:6,21:7,21:8,21:10,21";
                            rdgVATSchedule1.SetCellBackground("4", "16", Colors.LightBlue);//底色显示
                        }
                        break;
                    case "22":   //商贸企业
                        // Case 22 adds nothing beyond the base cells when all three flags hold.
                        // Otherwise its inner branches follow the same row 15 / row 16 pattern as
                        // the other cases, without their other cells.
                        if (string.IsNullOrEmpty(VATReportBaseData.HZJNZG) || !VATReportBaseData.HZJNZG.Equals("N") || !VATReportBaseData.YZSKDFPBZ.Equals("Y") || !VATReportBaseData.ZCDTLZG.Equals("Y"))
                        {
                            if (!string.IsNullOrEmpty(VATReportBaseData.HZJNZG) && VATReportBaseData.HZJNZG.Equals("N") && VATReportBaseData.YZSKDFPBZ.Equals("Y"))
                            {
                                strMessage = strMessage + ":4,16:6,16:7,16:8,16:9,16:10,16:11,16:17,16:19,16";
                                rdgVATSchedule1.SetCellBackground("4", "16", Colors.LightBlue);//底色显示
                            }
                            else if (VATReportBaseData.ZCDTLZG.Equals("Y"))
                            {
                                strMessage = strMessage + ":6,15:7,15:8,15:9,15:10,15:11,15:17,15:19,15";
                            }
                            else
                            {
                                strMessage = strMessage + ":6,15:7,15:8,15:9,15:10,15:11,15:17,15:19,15:4,16:6,16:7,16:8,16:9,16:10,16:11,16:17,16:19,16";
                                rdgVATSchedule1.SetCellBackground("4", "16", Colors.LightBlue);//底色显示
                            }

                        }
                        break;
                }//end switch
                if (!string.IsNullOrEmpty(strMessage))
                {
                    // The two-argument overload takes the whole list and locks each cell in it;
                    // this method never unlocks any cell.
                    rdgVATSchedule1.SetCellIsReadOnly(strMessage, true);//不可编辑行
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据第17列 判断是否第19列不可填写
        /// </summary>
        /// <param name="rdgVATSchedule1">该报表</param>
        /// <param name="row">行值</param>
        public static void GetFB1IsReadOnly(ReportDataGrid<SB_MBBEntity> rdgVATSchedule1, string row)
        {
            try
            {
                // Column 17 text is parsed as a double, and an empty or non-numeric value makes
                // double.Parse throw, which is rethrown. Example: "0.00" locks column 19 of the
                // row, while "12.5" unlocks it.
                double testValue = double.Parse(rdgVATSchedule1.GetCellValue("17", row, false));
                if (testValue == 0)
                {
                    rdgVATSchedule1.SetCellIsReadOnly("19", row, true);//不可编辑
                }
                else 
                {
                    rdgVATSchedule1.SetCellIsReadOnly("19", row, false);//可编辑
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 特殊情况报表清除值
        /// </summary>
        /// <param name="pzzldm"></param>
        /// <param name="dicReports"></param>
        public static void ReportClearValue(string pzzldm, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Only pzzldm "BDA0610994" leads to clearing, which is done by
            // CellValueChangeClass.A107040ClearValue with the whole report map; any other value
            // does nothing here.
            switch (pzzldm)
            { 
                case "BDA0610994":
                    CellValueChangeClass.A107040ClearValue( dicReports);
                    break;
            }
        }
    }//end class
}
