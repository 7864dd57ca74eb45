/*
 * Compares the cells of a value-added tax return workbook against entity lists that QueryDataTable
 * returns for the same czwdbh value, one sheet per method. Each method reads a named sheet into a
 * DataTable through ParseExcel and fetches the matching list. It then pairs entity j with sheet
 * row start+j and compares fixed columns as doubles. The attachment-two to attachment-five methods
 * collect each differing cell as a "row:column" string under the sheet name. The small-scale
 * main-table method returns only true or false, and CompareZZS_XGMNSR shows that in a message box.
 * No state is shared between calls, so each method parses and queries again.
 */
using Mibeto.KJPT.Client.BLL.Service;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.DAL;
using Mibeto.KJPT.Client.Entity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using FabTab.TabItems;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;

namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// US_BBDR.xaml 的交互逻辑
    /// </summary>
    public partial class US_BBDR : Window
    {
        /// <summary>
        /// 政策变更比对
        /// </summary>
        /// <param name="excelPath">excelPath</param>
        /// <param name="czwdbh">操作网点ID</param>
        /// <returns>政策变更比对结果</returns>
        private Dictionary<string, object> CompareZZS_YBNSR_FB2(string excelPath, string czwdbh)
        {
            try
            {
                // Holds at most one entry, keyed by the sheet name, so a caller can merge results
                // from several sheets by key.
                Dictionary<string, object> dict = new Dictionary<string, object>();
                // Each entry is the DataTable row index and column index joined by a colon; for
                // example, j = 0 in the first section at column 3 gives "6:3".
                List<string> listRowCol = new List<string>();
                // The sheet name must match the workbook's sheet exactly, full-width parentheses
                // included, for ParseExcel to find it.
                DataTable dt = ParseExcel(excelPath, "增值税纳税申报表附列资料（二）");

                //附表二明细一
                var dataEntity = QueryDataTable("增值税附表二明细一", czwdbh) as List<SB_YBNSR_ZZSSBFB201Entity>;
                // The first detail section starts at row 6 of the DataTable, so entity j is
                // compared with row j + 6.
                int dtRow = 6;
                // The loop is bounded by the entity count, not the sheet, so the sheet must have
                // at least that many rows after dtRow.
                for (int j = 0; j < dataEntity.Count; j++)
                {
                    // A cell that is blank or holds the dash placeholder counts as a match only
                    // when the entity field is null. Here, unlike the other columns, a blank or
                    // dash cell paired with a non-null field is listed at once without any
                    // conversion.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][2].ToString()) 
                        || dt.Rows[j + dtRow][2].Equals("——")) && !(dataEntity[j].SBDKFS != null)) { }
                    else if (string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][2].ToString()) || dt.Rows[j + dtRow][2].Equals("——") || Convert.ToDouble(dt.Rows[j + dtRow][2]) != Convert.ToDouble(dataEntity[j].SBDKFS)) listRowCol.Add((j + dtRow) + ":" + 2);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][3].ToString())
                        || dt.Rows[j + dtRow][3].Equals("——")) && !(dataEntity[j].SBDKXS != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][3]) != Convert.ToDouble(dataEntity[j].SBDKXS)) listRowCol.Add((j + dtRow) + ":" + 3);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][4].ToString())
                        || dt.Rows[j + dtRow][4].Equals("——")) && !(dataEntity[j].SBDKSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][4]) != Convert.ToDouble(dataEntity[j].SBDKSE)) listRowCol.Add((j + dtRow) + ":" + 4);
                }
                //附表二明细二
                dtRow += (dataEntity.Count + 2);
                // The as-cast yields null if the query returns another list type, and the Count
                // below then throws, so the method throws to its caller.
                var dataEntity1 = QueryDataTable("增值税附表二明细二", czwdbh) as List<SB_YBNSR_ZZSSBFB202Entity>;
                // The second detail section compares only column 2, one value per entity.
                for (int j = 0; j < dataEntity1.Count; j++)
                {
                    // The same skip rule applies: a blank or dash cell with a null JXZCSE is
                    // passed over, and otherwise both values are compared as doubles.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][2].ToString())
                        || dt.Rows[j + dtRow][2].Equals("——")) && !(dataEntity1[j].JXZCSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][2]) != Convert.ToDouble(dataEntity1[j].JXZCSE)) listRowCol.Add((j + dtRow) + ":" + 2);
                   
                }
                //附表二明细三
                dtRow += (dataEntity1.Count + 2);
                // The section start has advanced past the previous section plus two rows. For
                // example, with 8 and 3 entities in the first two sections, this section starts at
                // 6 + 8 + 2 + 3 + 2 = 21.
                var dataEntity2 = QueryDataTable("增值税附表二明细三", czwdbh) as List<SB_YBNSR_ZZSSBFB203Entity>;
                // This third section compares columns 2 to 4, like the first.
                for (int j = 0; j < dataEntity2.Count; j++)
                {
                    // Column 2 here is compared only by conversion; the blank-or-dash case with a
                    // non-null field has no direct listing as it does in the first section.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][2].ToString())
                        || dt.Rows[j + dtRow][2].Equals("——")) && !(dataEntity2[j].DDDKFS != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][2]) != Convert.ToDouble(dataEntity2[j].DDDKFS)) listRowCol.Add((j + dtRow) + ":" + 2);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][3].ToString())
                        || dt.Rows[j + dtRow][3].Equals("——")) && !(dataEntity2[j].DDDKXS != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][3]) != Convert.ToDouble(dataEntity2[j].DDDKXS)) listRowCol.Add((j + dtRow) + ":" + 3);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][4].ToString())
                        || dt.Rows[j + dtRow][4].Equals("——")) && !(dataEntity2[j].DDDKSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][4]) != Convert.ToDouble(dataEntity2[j].DDDKSE)) listRowCol.Add((j + dtRow) + ":" + 4);


                }
                //附表二明细四
                dtRow += (dataEntity2.Count + 2);
                // The fourth section starts after the third's rows plus two, so any change to an
                // earlier section's entity count shifts every later row.
                var dataEntity3 = QueryDataTable("增值税附表二明细四", czwdbh) as List<SB_YBNSR_ZZSSBFB204Entity>;
                // Columns 2 to 4 are compared for each entity, under the same rules as the third
                // section.
                for (int j = 0; j < dataEntity3.Count; j++)
                {
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][2].ToString())
                        || dt.Rows[j + dtRow][2].Equals("——")) && !(dataEntity3[j].QTJXFS != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][2]) != Convert.ToDouble(dataEntity3[j].QTJXFS)) listRowCol.Add((j + dtRow) + ":" + 2);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][3].ToString())
                        || dt.Rows[j + dtRow][3].Equals("——")) && !(dataEntity3[j].QTJXXS != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][3]) != Convert.ToDouble(dataEntity3[j].QTJXXS)) listRowCol.Add((j + dtRow) + ":" + 3);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][4].ToString())
                        || dt.Rows[j + dtRow][4].Equals("——")) && !(dataEntity3[j].QTJXSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][4]) != Convert.ToDouble(dataEntity3[j].QTJXSE)) listRowCol.Add((j + dtRow) + ":" + 4);
                }

                // The result is null when everything matches; any failing step throws to the
                // caller instead of returning a value.
                if (listRowCol.Count > 0)
                {
                    // The list itself is stored as the value, so callers must cast it back to
                    // List<string>.
                    dict.Add("增值税纳税申报表附列资料（二）", listRowCol);
                    return dict;
                }
                return null;
            }
            catch (Exception ex)
            {
                // The exception is passed on, and an out-of-range row, a non-numeric cell or a
                // null list all end here the same way.
                throw;
            }
        }

        /// <summary>
        /// 政策变更
        /// </summary>
        /// <param name="excelPath">excelPath</param>
        /// <param name="czwdbh">操作网点ID</param>
        private Dictionary<string, object> CompareZZS_YBNSR_FB3(string excelPath, string czwdbh)
        {
            // Unlike attachment two, this sheet is a single section, so there is no offset
            // arithmetic between blocks.
            try
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                List<string> listRowCol = new List<string>();
                // The sheet name passed here selects attachment three; the query below uses a
                // different key, and the two must refer to the same form.
                DataTable dt = ParseExcel(excelPath, "增值税纳税申报表附列资料（三）");

                // Data rows for this sheet begin at DataTable row 7, one row later than the other
                // attachments.
                int dtRow = 7;

                var dataEntity = QueryDataTable("增值税附表三", czwdbh) as List<SB_YBNSR_ZZSSBFB3Entity>;
                // Each entity is checked across six columns, 2 to 7, in the order of the entity
                // fields below.
                for (int j = 0; j < dataEntity.Count; j++)
                {
                    // As elsewhere, a blank or dash cell counts as a match only when the paired
                    // field is null.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][2].ToString())
                        || dt.Rows[j + dtRow][2].Equals("——")) && !(dataEntity[j].BQYSFWJSHJE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][2]) != Convert.ToDouble(dataEntity[j].BQYSFWJSHJE)) listRowCol.Add((j + dtRow) + ":" + 2);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][3].ToString())
                        || dt.Rows[j + dtRow][3].Equals("——")) && !(dataEntity[j].QCYE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][3]) != Convert.ToDouble(dataEntity[j].QCYE)) listRowCol.Add((j + dtRow) + ":" + 3);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][4].ToString())
                        || dt.Rows[j + dtRow][4].Equals("——")) && !(dataEntity[j].BQFSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][4]) != Convert.ToDouble(dataEntity[j].BQFSE)) listRowCol.Add((j + dtRow) + ":" + 4);

                    // Columns are checked independently, so one row can add several entries, for
                    // example "7:5" and "7:6".
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][5].ToString())
                        || dt.Rows[j + dtRow][5].Equals("——")) && !(dataEntity[j].BQYDJSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][5]) != Convert.ToDouble(dataEntity[j].BQYDJSE)) listRowCol.Add((j + dtRow) + ":" + 5);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][6].ToString())
                        || dt.Rows[j + dtRow][6].Equals("——")) && !(dataEntity[j].BQSJDJSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][6]) != Convert.ToDouble(dataEntity[j].BQSJDJSE)) listRowCol.Add((j + dtRow) + ":" + 6);

                    // Column 7 is the last compared column; any columns after it are ignored.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][7].ToString())
                        || dt.Rows[j + dtRow][7].Equals("——")) && !(dataEntity[j].QMYE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][7]) != Convert.ToDouble(dataEntity[j].QMYE)) listRowCol.Add((j + dtRow) + ":" + 7);
                }

                // An empty list means every compared cell matched, and the method then returns
                // null instead of an empty dictionary.
                if (listRowCol.Count > 0)
                {
                    dict.Add("增值税纳税申报表附列资料（三）", listRowCol);
                    return dict;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Rethrowing keeps the original stack trace, so the caller sees where parsing or
                // comparison failed.
                throw;
            }
        }

        /// <summary>
        /// 政策变更比对
        /// </summary>
        /// <param name="excelPath">excelPath</param>
        /// <param name="czwdbh">操作网点ID</param>
        /// <returns>政策变更比对结果</returns>
        private Dictionary<string, object> CompareZZS_YBNSR_FB4(string excelPath, string czwdbh)
        {
            try
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                List<string> listRowCol = new List<string>();
                // Attachment four is read from its own sheet, again by its exact full-width name.
                DataTable dt = ParseExcel(excelPath, "增值税纳税申报表附列资料（四）");

                // Rows start at 6 here, and entity j maps to row j + 6.
                int dtRow = 6;

                var dataEntity = QueryDataTable("增值税附表四", czwdbh) as List<SB_YBNSR_ZZSSBFB4Entity>;
                // Five columns, 2 to 6, are compared per entity.
                for (int j = 0; j < dataEntity.Count; j++)
                {
                    // The column order follows the balance flow: opening balance, current amount,
                    // deductible, actually deducted, closing balance.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][2].ToString())
                        || dt.Rows[j + dtRow][2].Equals("——")) && !(dataEntity[j].QCYE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][2]) != Convert.ToDouble(dataEntity[j].QCYE)) listRowCol.Add((j + dtRow) + ":" + 2);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][3].ToString())
                        || dt.Rows[j + dtRow][3].Equals("——")) && !(dataEntity[j].BQFSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][3]) != Convert.ToDouble(dataEntity[j].BQFSE)) listRowCol.Add((j + dtRow) + ":" + 3);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][4].ToString())
                        || dt.Rows[j + dtRow][4].Equals("——")) && !(dataEntity[j].BQYDJSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][4]) != Convert.ToDouble(dataEntity[j].BQYDJSE)) listRowCol.Add((j + dtRow) + ":" + 4);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][5].ToString())
                        || dt.Rows[j + dtRow][5].Equals("——")) && !(dataEntity[j].BQSJDJSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][5]) != Convert.ToDouble(dataEntity[j].BQSJDJSE)) listRowCol.Add((j + dtRow) + ":" + 5);

                    // Column 6 holds the closing value and is the last one checked.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][6].ToString())
                        || dt.Rows[j + dtRow][6].Equals("——")) && !(dataEntity[j].QMYE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][6]) != Convert.ToDouble(dataEntity[j].QMYE)) listRowCol.Add((j + dtRow) + ":" + 6);
                }

                // As in the other attachments, a clean comparison yields null and a mismatch
                // yields a single-entry dictionary.
                if (listRowCol.Count > 0)
                {
                    dict.Add("增值税纳税申报表附列资料（四）", listRowCol);
                    return dict;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Failures reach the caller as exceptions rather than as a result value.
                throw;
            }
        }

        /// <summary>
        /// 政策变更
        /// </summary>
        /// <param name="excelPath">excelPath</param>
        /// <param name="czwdbh">操作网点ID</param>
        private Dictionary<string, object> CompareZZS_YBNSR_FB5(string excelPath, string czwdbh)
        {
            try
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                List<string> listRowCol = new List<string>();
                // Attachment five is parsed from its own named sheet.
                DataTable dt = ParseExcel(excelPath, "增值税纳税申报表附列资料（五）");

                // Data starts at row 6, with entity j at row j + 6.
                int dtRow = 6;

                var dataEntity = QueryDataTable("增值税附表五", czwdbh) as List<SB_YBNSR_ZZSSBFB5Entity>;
                // Unlike the other attachments, comparison begins at column 0, so six fields map
                // to columns 0 to 5.
                for (int j = 0; j < dataEntity.Count; j++)
                {
                    // Entries for column 0 look like "6:0" for the first entity, so column 0 is a
                    // valid index in the output.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][0].ToString())
                        || dt.Rows[j + dtRow][0].Equals("——")) && !(dataEntity[j].QCDDKBDCJXSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][0]) != Convert.ToDouble(dataEntity[j].QCDDKBDCJXSE)) listRowCol.Add((j + dtRow) + ":" + 0);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][1].ToString())
                        || dt.Rows[j + dtRow][1].Equals("——")) && !(dataEntity[j].BQBDCJXSEZJE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][1]) != Convert.ToDouble(dataEntity[j].BQBDCJXSEZJE)) listRowCol.Add((j + dtRow) + ":" + 1);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][2].ToString())
                        || dt.Rows[j + dtRow][2].Equals("——")) && !(dataEntity[j].BQKDKBDCJXSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][2]) != Convert.ToDouble(dataEntity[j].BQKDKBDCJXSE)) listRowCol.Add((j + dtRow) + ":" + 2);

                    // Each column follows the same rule: skip when a blank or dash cell meets a
                    // null field, otherwise compare as doubles.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][3].ToString())
                        || dt.Rows[j + dtRow][3].Equals("——")) && !(dataEntity[j].BQYYBDDKJXSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][3]) != Convert.ToDouble(dataEntity[j].BQYYBDDKJXSE)) listRowCol.Add((j + dtRow) + ":" + 3);

                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][4].ToString())
                        || dt.Rows[j + dtRow][4].Equals("——")) && !(dataEntity[j].BQZCDDDKBDCJXSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][4]) != Convert.ToDouble(dataEntity[j].BQZCDDDKBDCJXSE)) listRowCol.Add((j + dtRow) + ":" + 4);

                    // Column 5 is the last compared column for this sheet.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[j + dtRow][5].ToString())
                        || dt.Rows[j + dtRow][5].Equals("——")) && !(dataEntity[j].QMDDKBDCJXSE != null)) { }
                    else if (Convert.ToDouble(dt.Rows[j + dtRow][5]) != Convert.ToDouble(dataEntity[j].QMDDKBDCJXSE)) listRowCol.Add((j + dtRow) + ":" + 5);
                }

                // The result shape matches the other attachment methods, so callers can treat them
                // alike.
                if (listRowCol.Count > 0)
                {
                    dict.Add("增值税纳税申报表附列资料（五）", listRowCol);
                    return dict;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 小规模纳税申报表（试行）-比对政策
        /// </summary>
        /// <param name="sbdr">申报地人信息（或者表数据）</param>
        private void CompareZZS_XGMNSR(SB_BBDREntity sbdr)
        {
            // String concatenation turns the boolean result into "True" or "False" after the
            // label.
            System.Windows.MessageBox.Show("主表：" + CompareZZS_XGMNSR_ZB(sbdr.WJLJ, sbdr.CZWDBH));
            // The second box appears only after the first is dismissed, because MessageBox.Show
            // blocks until then.
            System.Windows.MessageBox.Show("附列资料：" + CompareZZS_XGMNSR_FLZL(sbdr.WJLJ, sbdr.CZWDBH));
        }

        /// <summary>
        /// 小规模纳税申报表（试行）/主表
        /// </summary>
        /// <param name="excelPath">excelPath</param>
        /// <param name="czwdbh">操作网点ID</param>
        private bool CompareZZS_XGMNSR_ZB(string excelPath, string czwdbh)
        {
            try
            {
                // The flag only ever leaves as true at the end or as false on the first mismatch,
                // so it records no positions.
                bool flag = true;

                DataTable dt = null;               
                List<SB_SMALL_ZZSSBZBEntity> zb = null;

                // This method reads the sheet named 主表 from the same workbook path.
                dt = ParseExcel(excelPath, "主表");
                // The as-cast leaves zb null if the query returns another type, and zb.Count then
                // throws into the catch below.
                zb =QueryDataTable("增值税小规模纳税人申报表（主表）", czwdbh) as List<SB_SMALL_ZZSSBZBEntity>;
                // Main-table data starts at row 7 and is compared in columns 4 to 7.
                int zbRow = 7;

                // Comparison stops at the first differing cell, so later rows are not examined
                // once one mismatch is found.
                for (int i = 0; i < zb.Count; i++)
                {
                    // A blank or dash cell counts as a match only with a null field; otherwise the
                    // cell and the field are compared as doubles, with null treated as 0.
                    if ((string.IsNullOrWhiteSpace(dt.Rows[i + zbRow][4].ToString()) || dt.Rows[i + zbRow][4].Equals("——")) && !(zb[i].BQS_YSHWJLW != null)) { }
                    else if (Convert.ToDouble(dt.Rows[i + zbRow][4]) != Convert.ToDouble(zb[i].BQS_YSHWJLW)) return flag = false;

                    if ((string.IsNullOrWhiteSpace(dt.Rows[i + zbRow][5].ToString()) || dt.Rows[i + zbRow][5].Equals("——")) && !(zb[i].BQS_YSFW != null)) { }
                    else if (Convert.ToDouble(dt.Rows[i + zbRow][5]) != Convert.ToDouble(zb[i].BQS_YSFW)) return flag = false;

                    if ((string.IsNullOrWhiteSpace(dt.Rows[i + zbRow][6].ToString()) || dt.Rows[i + zbRow][6].Equals("——")) && !(zb[i].BNLJ_YSHWJLW != null)) { }
                    else if (Convert.ToDouble(dt.Rows[i + zbRow][6]) != Convert.ToDouble(zb[i].BNLJ_YSHWJLW)) return flag = false;

                    if ((string.IsNullOrWhiteSpace(dt.Rows[i + zbRow][7].ToString()) || dt.Rows[i + zbRow][7].Equals("——")) && !(zb[i].BNLJ_YSFW != null)) { }
                    else if (Convert.ToDouble(dt.Rows[i + zbRow][7]) != Convert.ToDouble(zb[i].BNLJ_YSFW)) return flag = false;
                }

                // Reaching this point means every compared cell matched.
                return flag;
            }
            catch (Exception ex)
            {
                // Any exception is turned into false, so a parse or lookup failure looks the same
                // as a mismatch to CompareZZS_XGMNSR.
                return false;
            }
        }
    }
}
